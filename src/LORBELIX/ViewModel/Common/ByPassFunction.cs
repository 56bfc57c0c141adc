/*
 * Holds six string settings as plain auto-properties, with no validation or conversion.
 */
namespace LORBELIX.ViewModel.Common
{
    class ByPassFunction
    {
        public string 旁通模式 { get; set; }
        public string 旁通触发时差 { get; set; }
        public string 有无先后顺序 { get; set; }
        public string 旁通上限 { get; set; }
        public string 旁通撤销迟滞 { get; set; }
        public string 旁通撤销时限 { get; set; }
    }
}
