/*
 * Holds one string setting and two integer settings as plain auto-properties.
 */
namespace LORBELIX.ViewModel.Common
{
    class EmitterSelectionOfTiming
    {
        public string 时序 { get; set; }
        public int 通道数 { get; set; }
        public int 扫描周期 { get; set; }
    }
}
