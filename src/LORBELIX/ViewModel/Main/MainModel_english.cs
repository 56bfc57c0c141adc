/*
 * Holds the view state for a main window that talks over a serial port. It keeps the port object,
 * selected options, the arrays of choices, permission strings and button states. Only Color, Tag,
 * Flag, Sampling_status and width call RaisePropertyChanged from their setters. Every other member
 * is a plain auto-property or public field, so changing it in code raises no notification and a
 * bound view keeps its old value until something reads it again.
 */
using LORBELIX.ViewModel.Common;
using System.IO.Ports;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

namespace LORBELIX.ViewModel.Main
{
    class MainModel_english : NotificationObject
    {
        /// <summary>
        /// Public fields such as this one are not properties, so WPF bindings cannot use them as a
        /// source at all.
        /// </summary>
        public string connection_state_color;
        /// <summary>
        /// Backing field for Color. Writing it directly skips the notification that the Color
        /// setter raises.
        /// </summary>
        public string color;
        public string tag;
        public bool flag;
        public int sampling_status;

        /// <summary>
        /// A new, unopened SerialPort is created with each instance. So com is not null unless a
        /// caller assigns null.
        /// </summary>
        public SerialPort com { get; set; } = new SerialPort();
        public string port { get; set; }
        public string sequential { get; set; }
        /// <summary>
        /// Many settings come as a single value plus an array with the same name and _set. Nothing
        /// here checks that the value is one of the array's entries, so callers must keep them
        /// consistent.
        /// </summary>
        public string[] sequential_set { get; set; }
        public string sequential_receive { get; set; }
        public string[] sequential_receive_set { get; set; }
        public string selectedItem_First { get; set; }
        public string receiving_timing_selection { get; set; }
        public string launch_timing_selection { get; set; }

        public string floating_first { get; set; }
        public string selectedItem_Last { get; set; }
        public string[] serialport { get; set; }
        public string light_text { get; set; }
        public string first_light_num { get; set; }
        public string[] first_light_num_set { get; set; }
        public string last_light_num { get; set; }
        public string[] last_light_num_set { get; set; }
        public string[] str { get; set; }
        public double time { get; set; }
        public int shading { get; set; }       //遮光灯有效时间
        public double recovery_time_text { get; set; } //恢复时间
        public int channel_number { get; set; }    //发送通道起始通道号
        public int channel_number_receive { get; set; }//接收通道数量
        public int scan_cycle { get; set; }    //扫描周期
        public int scan_cycle_receive { get; set; }
        public string trigger_the_jet_lag { get; set; }
        public string super_control_limit { get; set; }
        public string[] super_control_limit_set { get; set; }

        public string bypass_triggers_jet_lag { get; set; }
        public string[] bypass_triggers_jet_lag_set { get; set; }

        public string bypass_cap { get; set; }
        public string[] bypass_cap_set { get; set; }

        public string bypass_undo_hysteresis { get; set; }
        public string[] bypass_undo_hysteresis_set { get; set; }

        public string time_limit_for_bypass_revocation { get; set; }
        public string[] time_limit_for_bypass_revocation_set { get; set; }

        public int response_time { get; set; }
        /// <summary>
        /// No bounds check ties this index to response_time_set. The array may also still be null,
        /// so indexing it needs a guard.
        /// </summary>
        public int response_time_num_select { get; set; }
        public int[] response_time_set { get; set; }

        public string floating_shield_num { get; set; }
        public string[] floating_shield_num_set { get; set; }

        public string restore_conditions { get; set; }
        public string[] restore_conditions_set { get; set; }

        public int recovery_time { get; set; }
        public int recovery_time_num_select { get; set; }
        public int[] recovery_time_set { get; set; }

        public string peripheral_monitoring { get; set; }
        public string[] peripheral_monitoring_set { get; set; }

        public string input_sequence { get; set; }
        public string[] input_sequence_set { get; set; }

        /// <summary>
        /// The getter turns null into an empty string, so a binding never receives null. For
        /// example, after Color = null, reading Color gives "". The setter raises even when the new
        /// value equals the old one.
        /// </summary>
        public string Color
        {
            get { return color??""; }
            set
            {
                color = value;
                RaisePropertyChanged("Color");
            }
        }
        /// <summary>
        /// Follows the same rule as Color: a stored null reads back as "", and every set raises the
        /// change.
        /// </summary>
        public string Tag
        {
            get { return tag ?? ""; }
            set
            {
                tag = value;
                RaisePropertyChanged("Tag");
            }
        }

        public int light_num { get; set; }
        /// <summary>
        /// Raises a change on every assignment, including when the same value is assigned again.
        /// </summary>
        public bool Flag
        {
            get { return flag; }
            set
            {
                flag = value;
                RaisePropertyChanged("Flag");
            }
        }
        public int Enter_the_trigger { get; set; }
        public int scanning_mode { get; set; }            //发送扫描模式
        public int scanning_mode_receive { get; set; }    //接收扫描模式
        public int Start_manual { get; set; }         //启动手动
        public int Restart_manual { get; set; }       //复位手动
        public int Output_self_diagnosis { get; set; } //输出自检
        public int Floating_shield_mode { get; set; } //浮动屏蔽模式
        public int Fixed_shielding_mode { get; set; } //固定屏蔽模式
        public string[] writedata { get; set; }
        /// <summary>
        /// The setter stores the value and raises Sampling_status with no range check, so any int
        /// is accepted.
        /// </summary>
        public int Sampling_status
        {
            get { return sampling_status; }
            set
            {
                sampling_status = value;
                RaisePropertyChanged("Sampling_status");
            }
        }
        public string s_light { get; set; } //存放光栅的状态
        public bool isSelected_left { get; set; }
        public bool isSelected_right { get; set; }

        //权限
        public string permissions { get; set; }
        public string connect_the_grating { get; set; }
        public string start_sampling { get; set; }
        public string permissions_main { get; set; }
        public string permissions_launch { get; set; }
        public string permissions_receive { get; set; }

        public int width_;

        /// <summary>
        /// The string passed to RaisePropertyChanged must match this property's name exactly,
        /// including its lowercase spelling. Renaming the property without changing the string
        /// would silently stop view updates. The value is stored in width_.
        /// </summary>
        public int width
        {
            get { return width_; }
            set
            {
                width_ = value;
                RaisePropertyChanged("width");
            }
        }

        /// <summary>
        /// These are fields, so they can't be binding sources. Their values reach a view only
        /// through code that reads them.
        /// </summary>
        public int main_width;
        public int main_height;



        //界面
        public string please_connection;
        public string on_the_line;
        public string grating_state_text { get; set; }

        public bool isTabLeft { get; set; }
        public bool isTabRight { get; set; }
        /// <summary>
        /// Unlike the neighbouring isTab flags, this is a field rather than a property.
        /// </summary>
        public bool disable;

        public bool selectNULL { get; set; }
        public string tableControlVisibility { get; set; }
        public string real_time { get; set; }
        public bool fastShieldingState { get; set; }
        public bool automaticShieldingState { get; set; }
        public bool clearingMaskingState { get; set; }
        public bool applicationMaskingStatus { get; set; }
        public bool sampingButtonState { get; set; }
        public bool readButtonState { get; set; }
        public bool writeButtonState { get; set; }
        /// <summary>
        /// Declares two string fields at once. Both are public fields with no notification.
        /// </summary>
        public string loginContact, loginContactIcon;
    }
}
