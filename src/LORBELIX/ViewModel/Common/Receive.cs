/*
 * Plain data holders for a set of received settings, grouped by topic. Receive keeps one public
 * member per group. Each starts null, because nothing here creates the group objects, so they must
 * be assigned before their properties are read. The group classes hold only auto-properties with
 * no checks, so any value is accepted, including null strings and zero counts.
 */
namespace LORBELIX.ViewModel.Common
{
    /// <summary>
    /// The group members are public fields, not properties, so WPF data binding cannot reach them
    /// through this class.
    /// </summary>
    class Receive
    {
        public string s { get; set; }
        //时序选择
        public ReceiveSelectionOfTiming 时序选择;
        //扫描模式
        public ReceiveScanMode 扫描模式;
        //启动模式
        public StartUpMode 启动模式;
        //响应时间
        public ResponseTime 响应时间;
        //恢复时间
        public RecoveryTime 恢复时间;
        //输出自诊断
        public OutputSelf_Diagnosis 输出自诊断;
        //外设监视
        public PeripheralMonitoring 外设监视;
        //浮动屏蔽
        public FloatingShielding 浮动屏蔽;
        //固定屏蔽
        public FixedShielding 固定屏蔽;
        

    }
    //时序选择
    class ReceiveSelectionOfTiming
    {
        public string 时序 { get; set; }
        public int 通道数 { get; set; }
        public int 扫描周期 { get; set; }
    }
    //扫描模式
    class ReceiveScanMode
    {
        public string 扫描模式 { get; set; }
    }
    //启动模式
    class StartUpMode
    {
        public string 启动 { get; set; }
        public string 重启 { get; set; }
    }
    //响应时间
    class ResponseTime
    {
        public int 圈数 { get; set; }
        public double 时间 { get; set; }
    }
    //恢复时间
    class RecoveryTime
    {
         public int 圈数 { get; set; }
        public double 时间 { get; set; }
    }
    //输出自诊断
    class OutputSelf_Diagnosis
    {
        public string 输出自诊断 { get; set; }
    }
    //外设监视
    class PeripheralMonitoring
    {
        public string 外设监视 { get; set; }
    }
    //浮动屏蔽
    class FloatingShielding
    {
        public string 模式 { get; set; }
        public int 浮动光轴数 { get; set; }
        public string 恢复条件_允许遮挡的光轴数 { get; set; }
    }
    //固定屏蔽
    class FixedShielding
    {
        public int 固定遮光数 { get; set; }
        public string 模式 { get; set; }

        public string 屏蔽状态 { get; set; }
    }
}
