/*
 * Groups a timing selection, Override, scan mode and ByPassFunction settings in one object.
 */
namespace LORBELIX.ViewModel.Common
{
    class Emitter
    {
        public string s { get; set; }
        public EmitterSelectionOfTiming 时序选择;
        public Override 超控功能;
        public EmitterScanMode 扫描模式;
        public ByPassFunction 旁通功能;
    }
}
