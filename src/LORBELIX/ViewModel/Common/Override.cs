/*
 * Holds two string settings as plain auto-properties, without validation.
 */
namespace LORBELIX.ViewModel.Common
{
    class Override
    {
        public string 超控触发时差 { get; set; }
        public string 超控上限 { get; set; }
    }
}
