/*
 * Wraps a single string setting in an auto-property, without validation.
 */
namespace LORBELIX.ViewModel.Common
{
    class EmitterScanMode
    {
        public string 扫描模式 { get; set; }
    }
}
