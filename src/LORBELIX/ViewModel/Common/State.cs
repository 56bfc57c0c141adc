using System;

namespace LORBELIX.ViewModel.Common
{
    /// <summary>
    /// Process-wide static values shared by every window and thread. Nothing here locks, so any
    /// ordering between the read and write thread flags must be arranged by the callers. The
    /// nullable integers start as null, which is distinct from a stored 0. None of these raise
    /// change notifications.
    /// </summary>
    public class State
    {
        #region 光栅连接检测
        /// <summary>
        /// 光栅连接检测(控制命令状态）
        /// </summary>
        /// <returns></returns>
        public static Int32? Grating_connection_state { get; set; }

        #endregion
        #region 连接检测
        /// <summary>
        /// 连接检测
        /// </summary>
        /// <returns></returns>
        public static Int32? Connection_detection { get; set; }
        #endregion
        #region 接收接口返回值
        /// <summary>
        /// 接收接口返回值
        /// </summary>
        /// <returns></returns>
        public static Int32? str_connection { get; set; }
        #endregion
        /// <summary>
        /// 检测接口状态
        /// </summary>
        /// <returns></returns>
        public static Int32? interfaces { get; set; }

        /// <summary>
        /// 串口号
        /// </summary>
        public static string The_port_number { get; set; }
        /// <summary>
        /// 字节数据
        /// </summary>
        public static string[] Wdata { get; set; }
        /// <summary>
        /// 读线程状态
        /// </summary>
        /// <returns></returns>
        public static bool tread_state { get; set; }
        /// <summary>
        /// 写线程状态
        /// </summary>
        /// <returns></returns>
        public static bool write_state { get; set; }
        /// <summary>
        /// 管理员用户是否登录
        /// </summary>
        public static bool LoginMark { get; set; } = false;
        /// <summary>
        /// 登录是否成功
        /// </summary>
        public static bool Login_state { get; set; } = false;
        /// <summary>
        /// 判断是admin登录还是user登录
        /// </summary>
        /// <returns></returns>
        public static bool useroradmin { get; set; } =false;

        /// <summary>
        /// 时间记录
        /// </summary>
        /// <returns></returns>
        public static Int64? Swith_time { get; set; }
    }
}
