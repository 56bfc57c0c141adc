/*
 * Builds a BaseCommand from an action alone, with no predicate, so it is always executable.
 */
using System;

namespace LORBELIX.ViewModel.Common
{
    /// <summary>
    /// 带参数的绑定命令（光轴的鼠标事件）
    /// </summary>
    public class RelayCommand : BaseCommand
    {
        public RelayCommand(Action<object> execute) : base(execute)
        {
        }
    }
}
