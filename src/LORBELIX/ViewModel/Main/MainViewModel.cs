/*
 * Drives a WPF main window that configures and monitors a two-role serial device: frames whose
 * second byte is 0x50 belong to the emitter side, frames with 0x40 to the receiver side.
 * ReadData's DataReceived handler queues raw byte chunks, and the background ReadQueue loop checks
 * each chunk's CRC16 and dispatches on role and token count, decoding 62-token parameter frames
 * into bound properties stored in the shared obj model. Writes run the other way: properties are
 * encoded back into obj.writedata, a CRC is appended, the bytes are sent, and the parameters are
 * read back and compared, with timers retrying up to three times. Whether_to_call, the heartbeat
 * counters, the Connect_the_grating caption and the static State class are the shared state that
 * ties these paths together. Main_Loaded must run first, because it attaches the serial handler,
 * starts the reader thread and starts the timers that the other commands rely on.
 */
using LORBELIX.ViewModel.Common;
using LORBELIX.ViewModel.Login;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Timers;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using System.Xml.Linq;

namespace LORBELIX.ViewModel.Main
{
    /// <summary>
    /// Nearly every bound property is a thin wrapper over a field of obj, so the decoders, encoders
    /// and the view all share one model object. The Chinese captions in Connect_the_grating and
    /// LoginContact double as the connection state and the login state that the commands test.
    /// </summary>
    class MainViewModel : NotificationObject, IValidationExceptionHandler
    {

        #region 增加接口
        /// <summary>
        /// Handler type for isWriteParameter. The disconnect commands add EmiterDisconnection or
        /// ReceiverDisconnection to that event, and Connection clears it again.
        /// </summary>
        public delegate void ISWriteParameter();//声明一个事件接口;
        /// <summary>
        /// Raised by ReadQueue when a 62-token reply arrives while Whether_to_call is 3, or by
        /// Disconnects if that reply has not come within a second. Connection resets it to null, so
        /// each disconnect request adds exactly one handler.
        /// </summary>
        public event ISWriteParameter isWriteParameter;//定义事件
        #endregion

        /// <summary>
        /// Count of automatic write resends made by timing_write. Every write command resets it to
        /// 0, and after three resends without a verified reply the write is reported as failed.
        /// </summary>
        private int WriteParmeterNum;
        /// <summary>
        /// Count of automatic read resends made by timing_read. The read commands reset it to 0,
        /// and after three resends it is reset again and a failure message is shown.
        /// </summary>
        private int ReadParmeterNum;
        /// <summary>
        /// Set true when a user read starts, and set false on success or on final failure.
        /// </summary>
        private bool ReadParmeter;
        /// <summary>
        /// Set true when a write or default restore starts, and set false on verified success or on
        /// final failure.
        /// </summary>
        private bool ReceiverWriteParameter;
        /// <summary>
        /// Set false when a user read of emitter parameters succeeds.
        /// </summary>
        private bool EmitterReadMark;
        /// <summary>
        /// Set false when a user read of receiver parameters succeeds.
        /// </summary>
        private bool ReceiverReadMark;
        /// <summary>
        /// Set true by ReadQueue when a 6-token disconnect reply arrives, and cleared just before a
        /// disconnect frame is sent. One second later DisconnectTiming reads it to pick the success
        /// or the failure message.
        /// </summary>
        private bool disconnected;
        /// <summary>
        /// Set true once the confirmation read that comes before a disconnect has returned.
        /// Disconnects checks it so that it does not raise isWriteParameter a second time.
        /// </summary>
        private bool disconnect;
        /// <summary>
        /// One-second DispatcherTimer that drives ShowCurTimer to refresh Real_time. It is created
        /// in Main_Loaded.
        /// </summary>
        private DispatcherTimer ShowTimer;
        /// <summary>
        /// DispatcherTimer that calls readports every 100 ms so the port list follows devices being
        /// plugged in or removed.
        /// </summary>
        private DispatcherTimer portsTimer;
        /// <summary>
        /// While true, the next 62-token frame is only stored into obj.writedata and the flag is
        /// cleared. The read methods also skip scheduling a retry timer while it is set.
        /// </summary>
        private bool Initialization;
        /// <summary>
        /// Idle seconds counted by Count on loginTimer. MainMouseMove sets it back to 0, and
        /// reaching 300 logs the user out.
        /// </summary>
        private int time;
        /// <summary>
        /// Cleared when a connection attempt starts and set by any connect reply (14, 16 or 22
        /// tokens). timing_connect checks it three seconds after the attempt.
        /// </summary>
        private bool Connection_mark;
        /// <summary>
        /// Cleared when a write is sent and set when the read-back matches the written bytes.
        /// timing_write keeps resending while it stays false.
        /// </summary>
        private bool Write_by_judgment;
        /// <summary>
        /// Cleared when a user read is sent and set when a 62-token reply is handled. timing_read
        /// keeps resending while it stays false.
        /// </summary>
        private bool Reading_by_judgment;
        /// <summary>
        /// Byte image of the last frame sent by a write or a default restore. compare checks
        /// read-back replies against it.
        /// </summary>
        private byte[] writedata;
        /// <summary>
        /// Tells ReadQueue what a 62-token reply answers: 0 is a user read (show success), 1 is the
        /// read made right after connecting (decode only), 2 is a write verification (compare with
        /// writedata) and 3 is the read that comes before a disconnect (raise isWriteParameter and
        /// skip decoding).
        /// </summary>
        private int Whether_to_call;
        /// <summary>
        /// Loop condition for the SendConnectedGrating probe thread. Connection sets it true;
        /// timing_connect_wait clears it after two seconds, and the first connect reply clears it
        /// as well.
        /// </summary>
        private bool Successful_connection_status;
        /// <summary>
        /// Incremented by Connection_status on each 500 ms heartbeat. With repliesReceived it forms
        /// the unanswered-heartbeat gap that greys out the status when it reaches 3.
        /// </summary>
        private int heartbeatsSent;
        /// <summary>
        /// Incremented on 62-token and 46-token replies. It is reset together with heartbeatsSent
        /// on connect replies and whenever a chunk arrives while the gap is below 3.
        /// </summary>
        private int repliesReceived;
        /// <summary>
        /// Port names seen at the last poll. readports compares only their count with the current
        /// list.
        /// </summary>
        private string[] ports;
        /// <summary>
        /// Heartbeat timer that fires Connection_status on a pool thread every 500 ms. Each send
        /// elsewhere calls Stop and then Start on it, so a heartbeat only goes out after 500 ms
        /// without other outgoing traffic.
        /// </summary>
        private System.Timers.Timer connectionTimer = new System.Timers.Timer(500);
        /// <summary>
        /// Ticks Count once a second while a user is logged in, to measure idle time.
        /// </summary>
        private System.Timers.Timer loginTimer = new System.Timers.Timer(1000);

        #region 绑定方法
        private BaseCommand versionInformation;
        /// <summary>
        /// Shows a fixed version note. Nothing is read from the device.
        /// </summary>
        public BaseCommand VersionInformation
        {
            get
            {
                return versionInformation ?? (versionInformation = new BaseCommand(o => 
                {
                    MessageBox.Show("2.3:" + "\n" + "修复部分已知BUG");
                }));
            }
        }

        public BaseCommand passwordClick;
        /// <summary>
        /// Chooses the Chinese or the English change-password window from the language value stored
        /// in the registry by ChineseClick and EnglishClick.
        /// </summary>
        public BaseCommand PasswordClick
        {
            get { return passwordClick ?? (passwordClick = new BaseCommand(o =>
            {
                if(readWrite.Registry_get("language")=="chinese")
                    WindowManager.Show("ChangePassword");
                else
                    WindowManager.Show("ChangePassword_english");
            })); }
        }

        bool maintoClose;//关闭主窗口
        /// <summary>
        /// The setter raises PropertyChanged only when the new value is true, so setting it to
        /// false changes the field without notifying the view.
        /// </summary>
        public bool MainToClose
        {
            get { return maintoClose; }
            set
            {
                maintoClose = value;
                if (maintoClose)
                {
                    RaisePropertyChanged("MainToClose");
                }
            }
        }

        public BaseCommand chineseClick;//中英文切换
        /// <summary>
        /// Only stores the language choice in the registry. Unlike EnglishClick it neither switches
        /// windows nor touches the port.
        /// </summary>
        public BaseCommand ChineseClick
        {
            get
            {
                return chineseClick ?? (chineseClick = new BaseCommand(o =>
                {
                    readWrite.Registry_Set("language", "chinese");
                }));
            }
        }

        public BaseCommand englishClick;//.中英文切换
        /// <summary>
        /// Hands the session over to the English main window. It saves the login state, the current
        /// parameter frame and the port into the static State, stops the timers and the reader
        /// loop, closes the port, and opens the other window before asking this one to close.
        /// </summary>
        public BaseCommand EnglishClick
        {
            get
            {
                return englishClick ?? (englishClick=new BaseCommand(o =>
                {

                    try
                    {
                        // DateTime ticks are 100 ns, so 15,000,000 ticks is 1.5 s. For example, a
                        // second click 1.2 s after the last switch differs by 12,000,000 and is
                        // refused with a message.
                        long s = DateTime.Now.Ticks;
                        if ((s - State.Swith_time) < 15000000 && State.Swith_time != null)
                        {
                            MessageBox.Show("切换速度过快！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                            return;
                        }
                        State.Swith_time = s;

                        // The login caption stands in for the login state: "登录" is only shown
                        // while logged out, so any other caption is saved as logged in.
                        if (LoginContact == "登录")
                            State.Login_state = false;
                        else
                            State.Login_state = true;

                        // Stopped here so the idle counter of this window stops before the window
                        // is replaced.
                        loginTimer.Stop();

                        // Clearing tread_state ends the ReadQueue loop of this window, so it no
                        // longer competes for queued data.
                        State.write_state = false;
                        State.tread_state = false;
                        // read() rebuilds the frame from the current properties for the connected
                        // role, or returns null when nothing is connected. Main_Loaded of the next
                        // window only reconnects when this value is not null.
                        State.Wdata = read();
                        State.The_port_number = Port;
                        // interfaces set to 1 tells the next window's Main_Loaded to reconnect to
                        // State.The_port_number. On the connect reply, ReadQueue then shows
                        // State.Wdata through Echodata instead of reading the device.
                        State.interfaces = 1;
                        connectionTimer.Stop();
                        readWrite.Registry_Set("language", "english");
                        // The port has to be released here, because the next window opens the same
                        // port name through its own model.
                        obj.com.Close();
                        WindowManager.Show("MainWindow_english");//转到英语主窗口
                        MainToClose = true;//关闭主窗口

                    }
                    catch (Exception)
                    {
                        MessageBox.Show("切换语言失败！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                    }
                }));
            }
        }

        public BaseCommand help_file;
        /// <summary>
        /// Opens the help document from a path relative to the working directory. Any exception,
        /// such as a missing file, only shows the failure message.
        /// </summary>
        public BaseCommand Help_file
        {
            get
            {
                return help_file ?? (help_file = new BaseCommand(o =>
                    {
                        try
                        {
                            Process.Start(@".\setting\帮助文件.pdf");
                        }
                        catch
                        {
                            MessageBox.Show("打开文件失败！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                        }
                    }));
            }
        }

        public BaseCommand version_information;
        /// <summary>
        /// Shows a fixed version number in an information box.
        /// </summary>
        public BaseCommand Version_information
        {
            get { return version_information ?? (version_information = new BaseCommand(o =>
            {
                MessageBox.Show("2.3", "版本信息", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            })); }
        }
        public BaseCommand contact_us;
        /// <summary>
        /// Shows a fixed contact text in an information box. Nothing in it is computed.
        /// </summary>
        public BaseCommand Contact_us
        {
            get { return contact_us ?? (contact_us = new BaseCommand(o =>
            {
                MessageBox.Show(
                    "Example Co." + "\n" + "电话：000-00000000" + "\n" + "http://www.company.example" + "\n" +
                    "E-mail：sales@company.example", "联系我们", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            })); }
        }



        #endregion 绑定方法

        #region 绑定变量
        /// <summary>
        /// Backed by obj.port and returns "" instead of null. Connection relies on this when it
        /// refuses an empty port name.
        /// </summary>
        public string Port
        {
            get
            {
                if (obj.port != null)
                    return obj.port;
                else
                    return "";
            }
            set
            {
                obj.port = value;
                RaisePropertyChanged("Port");
            }
        }
        /// <summary>
        /// Emitter scan-timing name. It must be one of the three strings installed by
        /// Sequential_set, because the encoders switch on those exact texts.
        /// </summary>
        public string Sequential
        {
            get
            {
                if (obj.sequential != null)
                    return obj.sequential;
                else
                    return "";
            }
            set
            {
                obj.sequential = value;
                RaisePropertyChanged("Sequential");
            }
        }
        /// <summary>
        /// The setter ignores the assigned value and always installs the same three timing names.
        /// Code assigns obj.writedata or null only to trigger that refill. Index 0, 1 and 2 match
        /// the digits '1', '2' and '3' in the second character of token 4.
        /// </summary>
        public string[] Sequential_set
        {
            get
            {
                return obj.sequential_set;
            }
            set
            {
                string input = "时序1,时序2,时序3";
                obj.sequential_set = input.Split(',');

                RaisePropertyChanged("Sequential_set");
            }
        }

        /// <summary>
        /// Receiver scan-timing name, chosen from Sequential_receive_set by the second digit of
        /// token 4.
        /// </summary>
        public string Sequential_receive
        {
            get
            {
                if (obj.sequential_receive != null)
                    return obj.sequential_receive;
                else
                    return "";
            }
            set
            {
                obj.sequential_receive = value;
                RaisePropertyChanged("Sequential_receive");
            }
        }
        /// <summary>
        /// Like Sequential_set, the setter discards its value and reinstalls the three fixed timing
        /// names.
        /// </summary>
        public string[] Sequential_receive_set
        {
            get
            {
                return obj.sequential_receive_set;
            }
            set
            {
                string input = "时序1,时序2,时序3";
                obj.sequential_receive_set = input.Split(',');
                RaisePropertyChanged("Sequential_receive_set");
            }
        }

        /// <summary>
        /// Emitter super-control limit. It holds either a label from the fixed list, in the
        /// option-index layout, or a minute count as text, in the numeric layout.
        /// </summary>
        public string Super_control_limit
        {
            get
            {
                if (obj.super_control_limit != null)
                    return obj.super_control_limit;
                else
                    return "";
            }
            set
            {
                obj.super_control_limit = value;
                RaisePropertyChanged("Super_control_limit");
            }
        }
        /// <summary>
        /// The setter ignores its value and installs five fixed labels. Their positions 0 to 4
        /// match the option byte that the emitter decoder reads from token 16.
        /// </summary>
        public string[] Super_control_limit_set
        {
            get
            {
                return obj.super_control_limit_set;
            }
            set
            {
                string input = "1min,5min,10min,20min,无规定";
                obj.super_control_limit_set = input.Split(',');
                RaisePropertyChanged("Super_control_limit_set");
            }
        }

        /// <summary>
        /// Bypass limit. It holds a label in the option-index layout, or a plain number capped to
        /// the text "1201" in the numeric layout.
        /// </summary>
        public string Bypass_cap
        {
            get
            {
                if (obj.bypass_cap != null)
                    return obj.bypass_cap;
                else
                    return "";
            }
            set
            {
                obj.bypass_cap = value;
                RaisePropertyChanged("Bypass_cap");
            }
        }
        /// <summary>
        /// The setter discards its value and installs five labels whose positions are the option
        /// codes 0 to 4 used for token 11.
        /// </summary>
        public string[] Bypass_cap_set
        {
            get
            {
                return obj.bypass_cap_set;
            }
            set
            {

                string input = "1min,5min,10min,20min,无规定";
                obj.bypass_cap_set = input.Split(',');
                RaisePropertyChanged("Bypass_cap_set");
            }
        }

        /// <summary>
        /// Bypass-undo hysteresis. It holds "0s" or "4s" in the option-index layout, or the raw
        /// 32-bit value as text in the numeric layout.
        /// </summary>
        public string Bypass_undo_hysteresis
        {
            get
            {

                if (obj.bypass_undo_hysteresis != null)
                    return obj.bypass_undo_hysteresis;
                else
                    return "";
            }
            set
            {
                obj.bypass_undo_hysteresis = value;
                RaisePropertyChanged("Bypass_undo_hysteresis");
            }
        }
        /// <summary>
        /// The setter discards its value. The fixed text is split on a space rather than a comma
        /// and gives two entries.
        /// </summary>
        public string[] Bypass_undo_hysteresis_set
        {
            get
            {

                return obj.bypass_undo_hysteresis_set;
            }
            set
            {

                string input = "0s 4s";
                obj.bypass_undo_hysteresis_set = input.Split(' ');
                RaisePropertyChanged("Bypass_undo_hysteresis_set");
            }
        }


        /// <summary>
        /// Bypass revocation time limit. It holds a label in the option layout, or a number capped
        /// to the text "3601" in the numeric layout.
        /// </summary>
        public string Time_limit_for_bypass_revocation
        {
            get
            {
                if (obj.time_limit_for_bypass_revocation != null)
                    return obj.time_limit_for_bypass_revocation;
                else
                    return "";
            }
            set
            {
                obj.time_limit_for_bypass_revocation = value;
                RaisePropertyChanged("Time_limit_for_bypass_revocation");
            }
        }
        /// <summary>
        /// The setter discards its value and installs six labels, split on spaces, whose positions
        /// are the codes 0 to 5 for token 13.
        /// </summary>
        public string[] Time_limit_for_bypass_revocation_set
        {
            get
            {
                return obj.time_limit_for_bypass_revocation_set;
            }
            set
            {
                string input = "1min 5min 10min 20min 60min 10hour";
                obj.time_limit_for_bypass_revocation_set = input.Split(' ');
                RaisePropertyChanged("Time_limit_for_bypass_revocation_set");
            }
        }
        /// <summary>
        /// Bypass trigger time difference. It holds a range label in the option layout, or a number
        /// capped to the text "61" in the numeric layout.
        /// </summary>
        public string Bypass_triggers_jet_lag
        {
            get
            {
                if (obj.bypass_triggers_jet_lag != null)
                    return obj.bypass_triggers_jet_lag;
                else
                    return "";
            }
            set
            {
                obj.bypass_triggers_jet_lag = value;
                RaisePropertyChanged("Bypass_triggers_jet_lag");
            }
        }
        /// <summary>
        /// The setter discards its value and installs five range labels whose positions are the
        /// codes 0 to 4 for token 10.
        /// </summary>
        public string[] Bypass_triggers_jet_lag_set
        {
            get
            {
                return obj.bypass_triggers_jet_lag_set;
            }
            set
            {
                string input = "0.04-1s,0.04-3s,0.04-10s,0.04-30s,0.04-无规定";
                obj.bypass_triggers_jet_lag_set = input.Split(',');
                RaisePropertyChanged("Bypass_triggers_jet_lag_set");
            }
        }

        /// <summary>
        /// Caption of the sampling button. The Sampling command toggles it between its start and
        /// stop texts.
        /// </summary>
        public string Start_sampling
        {
            get { return obj.start_sampling; }
            set
            {
                obj.start_sampling = value;
                RaisePropertyChanged("Start_sampling");
            }
        }

        /// <summary>
        /// Receiver response time counted in scan cycles, taken from token 12. Time is derived as
        /// Scan_cycle_receive × Response_time / 1000.
        /// </summary>
        public int Response_time
        {
            get { return obj.response_time; }
            set
            {
                obj.response_time = value;
                RaisePropertyChanged("Response_time");
            }
        }
        /// <summary>
        /// Count picked in the response-time list. The Response_time_num command turns it into
        /// Time.
        /// </summary>
        public int Response_time_num_select
        {
            get { return obj.response_time_num_select; }
            set
            {
                obj.response_time_num_select = value;
                RaisePropertyChanged("Response_time_num_select");
            }
        }

        /// <summary>
        /// The setter discards its value and always installs nine choices from 2 to 10. Callers
        /// pass arrays or null only to refresh the list.
        /// </summary>
        public int[] Response_time_set
        {
            get
            {
                return obj.response_time_set;
            }
            set
            {
                obj.response_time_set = new int[] { 2, 3, 4, 5, 6, 7, 8, 9, 10 };
                RaisePropertyChanged("Response_time_set");
            }
        }

        /// <summary>
        /// Floating-shield channel count as text. Encoders int.Parse it, so it has to hold digits.
        /// </summary>
        public string Floating_shield_num
        {
            get { return obj.floating_shield_num; }
            set
            {
                obj.floating_shield_num = value;
                RaisePropertyChanged("Floating_shield_num");
            }
        }
        /// <summary>
        /// Unlike the fixed option lists, this setter stores the array it is given. The decoders
        /// build it as "0" up to half the channel count.
        /// </summary>
        public string[] Floating_shield_num_set
        {
            get
            {
                return obj.floating_shield_num_set;
            }
            set
            {
                obj.floating_shield_num_set = value;
                RaisePropertyChanged("Floating_shield_num_set");
            }
        }

        /// <summary>
        /// Allowed number of blocked channels for recovery, as decimal text. ReceiverParameter
        /// writes it to token 9 in hex, or as "00" when it does not parse.
        /// </summary>
        public string Restore_conditions
        {
            get { return obj.restore_conditions; }
            set
            {
                obj.restore_conditions = value;
                RaisePropertyChanged("Restore_conditions");
            }
        }
        /// <summary>
        /// Stored as given. It holds the choices 0 up to the current floating-shield count.
        /// </summary>
        public string[] Restore_conditions_set
        {
            get
            {
                return obj.restore_conditions_set;
            }
            set
            {
                obj.restore_conditions_set = value;
                RaisePropertyChanged("Restore_conditions_set");
            }
        }
        /// <summary>
        /// Receiver recovery time in scan cycles, from token 13. Recovery_time_text is derived from
        /// it.
        /// </summary>
        public int Recovery_time
        {
            get { return obj.recovery_time; }
            set
            {
                obj.recovery_time = value;
                RaisePropertyChanged("Recovery_time");
            }
        }
        /// <summary>
        /// Count picked in the recovery-time list. The Recovery_time_num command turns it into
        /// Recovery_time_text.
        /// </summary>
        public int Recovery_time_num_select {
            get { return obj.recovery_time_num_select; }
            set
            {
                obj.recovery_time_num_select = value;
                RaisePropertyChanged("Recovery_time_num_select");
            }
        }

        /// <summary>
        /// The setter discards its value and fills 99 entries with 2 to 100: i = 0 gives 2, i = 98
        /// gives 100.
        /// </summary>
        public int[] Recovery_time_set
        {
            get
            {
                return obj.recovery_time_set;
            }
            set
            {
                obj.recovery_time_set = new int[99];
                for (int i = 0; i < 99; i++)
                    obj.recovery_time_set[i] = i + 2;
                RaisePropertyChanged("Recovery_time_set");
            }
        }

        /// <summary>
        /// Either the no-EDM label or a text such as "300ms". Encoders strip the last two
        /// characters before parsing, so any other suffix breaks the parse.
        /// </summary>
        public string Peripheral_monitoring
        {
            get
            {
                if (obj.peripheral_monitoring != null)
                    return obj.peripheral_monitoring;
                else
                    return "";
            }
            set
            {
                obj.peripheral_monitoring = value;
                RaisePropertyChanged("Peripheral_monitoring");
            }
        }

        /// <summary>
        /// The setter discards its value and installs the no-EDM label followed by four millisecond
        /// options.
        /// </summary>
        public string[] Peripheral_monitoring_set
        {
            get
            {
                return obj.peripheral_monitoring_set;
            }
            set
            {
                string input = "无EDM功能,150ms,300ms,600ms,3000ms";
                obj.peripheral_monitoring_set = input.Split(',');
                RaisePropertyChanged("Peripheral_monitoring_set");
            }
        }


        /// <summary>
        /// 1-based first channel of the masking range, as text. Apply and SelectionChanged_first
        /// int.Parse it.
        /// </summary>
        public string SelectedItem_First
        {
            get
            {
                if (obj.selectedItem_First != null)
                    return obj.selectedItem_First;
                else
                    return "";
            }
            set
            {
                obj.selectedItem_First = value;
                RaisePropertyChanged("SelectedItem_First");
            }
        }
        /// <summary>
        /// Floating-shield count picked in the list. Floatingchang_first builds the
        /// restore-condition choices from it.
        /// </summary>
        public string Floating_first
        {
            get
            {
                if (obj.floating_first != null)
                    return obj.floating_first;
                else
                    return "";
            }
            set
            {
                obj.floating_first = value;
                RaisePropertyChanged("Floating_first");
            }
        }
        /// <summary>
        /// 1-based last channel of the masking range. It bounds Apply and SelectionChanged_last.
        /// </summary>
        public string SelectedItem_Last
        {
            get
            {
                if (obj.selectedItem_Last != null)
                    return obj.selectedItem_Last;
                else
                    return "";
            }
            set
            {
                obj.selectedItem_Last = value;
                RaisePropertyChanged("SelectedItem_Last");
            }
        }
        /// <summary>
        /// Receiver timing picked in the view. Sequential_select_receive switches on it to
        /// recompute the scan cycle.
        /// </summary>
        public string Receiving_timing_selection
        {
            get
            {
                if (obj.receiving_timing_selection != null)
                    return obj.receiving_timing_selection;
                else
                    return "";
            }
            set
            {
                obj.receiving_timing_selection = value;
                RaisePropertyChanged("Receiving_timing_selection");
            }
        }
        /// <summary>
        /// Emitter timing picked in the view. Sequential_select_launch switches on it to recompute
        /// Scan_cycle.
        /// </summary>
        public string Launch_timing_selection
        {
            get
            {
                if (obj.launch_timing_selection != null)
                    return obj.launch_timing_selection;
                else
                    return "";
            }
            set
            {
                obj.launch_timing_selection = value;
                RaisePropertyChanged("Launch_timing_selection");
            }
        }
        /// <summary>
        /// Response time shown to the user: Scan_cycle_receive × Response_time / 1000, rounded to
        /// two decimals.
        /// </summary>
        public double Time
        {
            get
            {

                return obj.time;
            }
            set
            {
                obj.time = value;
                RaisePropertyChanged("Time");
            }
        }
        /// <summary>
        /// Recovery time shown to the user, computed like Time but from the recovery count.
        /// </summary>
        public double Recovery_time_text
        {
            get
            {

                return obj.recovery_time_text;
            }
            set
            {
                obj.recovery_time_text = value;
                RaisePropertyChanged("Recovery_time_text");
            }
        }
        /// <summary>
        /// Serial port names offered in the view. readports and Main_Loaded assign it from
        /// SerialPort.GetPortNames.
        /// </summary>
        public string[] SerialPorttext
        {
            get
            {
                return obj.serialport;
            }
            set
            {
                obj.serialport = value;
                RaisePropertyChanged("SerialPorttext");//当集合发生改变的时候触发通知
            }
        }
        /// <summary>
        /// Emitter channel count from tokens 5 (high byte) and 6 (low byte). It feeds
        /// Calculate_scan_period.
        /// </summary>
        public int Channel_number
        {
            get
            {


                return obj.channel_number;
            }
            set
            {
                obj.channel_number = value;
                RaisePropertyChanged("Channel_number");
            }
        }
        /// <summary>
        /// Receiver channel count. It sets how many Items exist, how many bitmap groups are decoded
        /// and encoded, and the half-length masking limit.
        /// </summary>
        public int Channel_number_receive
        {
            get
            {

                return obj.channel_number_receive;
            }
            set
            {
                obj.channel_number_receive = value;
                RaisePropertyChanged("Channel_number_receive");
            }
        }
        /// <summary>
        /// Emitter scan period, from tokens 7 and 8 or computed by Calculate_scan_period.
        /// </summary>
        public int Scan_cycle
        {
            get { return obj.scan_cycle; }
            set
            {
                obj.scan_cycle = value;
                RaisePropertyChanged("Scan_cycle");
            }
        }
        /// <summary>
        /// Receiver scan period. It is the base for the Time and Recovery_time_text values.
        /// </summary>
        public int Scan_cycle_receive
        {
            get
            {



                return obj.scan_cycle_receive;
            }
            set
            {
                obj.scan_cycle_receive = value;
                RaisePropertyChanged("Scan_cycle_receive");
            }
        }
        /// <summary>
        /// Display-only text. The decoders always set the same fixed value.
        /// </summary>
        public string Trigger_the_jet_lag
        {
            get
            {
                return obj.trigger_the_jet_lag;
            }
            set
            {
                obj.trigger_the_jet_lag = value;
                RaisePropertyChanged("Trigger_the_jet_lag");
            }
        }

        /// <summary>
        /// Bound selection for the first channel. The decoders only fill its choice list.
        /// </summary>
        public string First_light_num
        {
            get
            {
                if (obj.first_light_num != null)
                    return obj.first_light_num;
                else
                    return "";
            }
            set
            {
                obj.first_light_num = value;
                RaisePropertyChanged("First_light_num");
            }
        }
        /// <summary>
        /// Choices 2 to the channel count, built by the decoders or narrowed by
        /// SelectionChanged_last.
        /// </summary>
        public string[] First_light_num_set
        {
            get
            {
                return obj.first_light_num_set;
            }
            set
            {
                obj.first_light_num_set = value;

                RaisePropertyChanged("First_light_num_set");
            }
        }


        /// <summary>
        /// Input-order label. It is encoded as 00 or 01 into token 34 in the numeric layout, or
        /// into token 19 in the option layout.
        /// </summary>
        public string Input_sequence
        {
            get
            {
                if (obj.input_sequence != null)
                    return obj.input_sequence;
                else
                    return "";
            }
            set
            {
                obj.input_sequence = value;
                RaisePropertyChanged("Input_sequence");
            }
        }
        /// <summary>
        /// The setter discards its value and installs the two order labels. Callers assign null
        /// only to refresh it.
        /// </summary>
        public string[] Input_sequence_set
        {
            get
            {
                return obj.input_sequence_set;
            }
            set
            {
                string input = "有先后顺序,无先后顺序";
                obj.input_sequence_set = input.Split(',');
                RaisePropertyChanged("Input_sequence_set");
            }
        }


        /// <summary>
        /// Bound selection for the last channel. The decoders only fill its choice list.
        /// </summary>
        public string Last_light_num
        {
            get
            {
                if (obj.last_light_num != null)
                    return obj.last_light_num;
                else
                    return "";
            }
            set
            {

                obj.last_light_num = value;
                RaisePropertyChanged("Last_light_num");
            }
        }
        /// <summary>
        /// Choices from the selected first channel up to the channel count, rebuilt by
        /// SelectionChanged_first.
        /// </summary>
        public string[] Last_light_num_set
        {
            get
            {
                return obj.last_light_num_set;
            }
            set
            {
                obj.last_light_num_set = value;

                RaisePropertyChanged("Last_light_num_set");
            }
        }

        private string bypass_triggers_jet_lagVisibility1;
        /// <summary>
        /// The *Visibility1 and *Visibility2 pairs swap between two editors for each bypass
        /// setting. Bypass_triggers_jet_lagVisibility2 also acts as the emitter layout switch: when
        /// it is "Visible", the decoders and encoders use four-byte numeric fields instead of
        /// one-byte option codes.
        /// </summary>
        public string Bypass_triggers_jet_lagVisibility1
        {
            get { return bypass_triggers_jet_lagVisibility1; }
            set
            {
                bypass_triggers_jet_lagVisibility1 = value;
                RaisePropertyChanged("Bypass_triggers_jet_lagVisibility1");
            }
        }
        private string bypass_triggers_jet_lagVisibility2;
        public string Bypass_triggers_jet_lagVisibility2
        {
            get { return bypass_triggers_jet_lagVisibility2; }
            set
            {
                bypass_triggers_jet_lagVisibility2 = value;
                RaisePropertyChanged("Bypass_triggers_jet_lagVisibility2");
            }
        }

        private string bypass_capVisibility1;
        /// <summary>
        /// Second pair of editors, for the bypass limit. The 16-token connect reply shows the
        /// numeric editor and Main_Loaded collapses it again.
        /// </summary>
        public string Bypass_capVisibility1
        {
            get { return bypass_capVisibility1; }
            set
            {
                bypass_capVisibility1 = value;
                RaisePropertyChanged("Bypass_capVisibility1");
            }
        }
        private string bypass_capVisibility2;
        public string Bypass_capVisibility2
        {
            get { return bypass_capVisibility2; }
            set
            {
                bypass_capVisibility2 = value;
                RaisePropertyChanged("Bypass_capVisibility2");
            }
        }

        private string bypass_undo_hysteresisVisibility1;
        /// <summary>
        /// Editor pair for the bypass-undo hysteresis, switched together with the other pairs.
        /// </summary>
        public string Bypass_undo_hysteresisVisibility1
        {
            get { return bypass_undo_hysteresisVisibility1; }
            set
            {
                bypass_undo_hysteresisVisibility1 = value;
                RaisePropertyChanged("Bypass_undo_hysteresisVisibility1");
            }
        }

        private string bypass_undo_hysteresisVisibility2;
        public string Bypass_undo_hysteresisVisibility2
        {
            get { return bypass_undo_hysteresisVisibility2; }
            set
            {
                bypass_undo_hysteresisVisibility2 = value;
                RaisePropertyChanged("Bypass_undo_hysteresisVisibility2");
            }
        }

        private string time_limit_for_bypass_revocationVisibility1;
        /// <summary>
        /// Editor pair for the bypass revocation limit, switched together with the other pairs.
        /// </summary>
        public string Time_limit_for_bypass_revocationVisibility1
        {
            get { return time_limit_for_bypass_revocationVisibility1; }
            set
            {
                time_limit_for_bypass_revocationVisibility1 = value;
                RaisePropertyChanged("Time_limit_for_bypass_revocationVisibility1");
            }
        }
        private string time_limit_for_bypass_revocationVisibility2;
        public string Time_limit_for_bypass_revocationVisibility2
        {
            get { return time_limit_for_bypass_revocationVisibility2; }
            set
            {
                time_limit_for_bypass_revocationVisibility2 = value;
                RaisePropertyChanged("Time_limit_for_bypass_revocationVisibility2");
            }
        }

        private string super_control_limitVisibility1;
        /// <summary>
        /// Editor pair for the super-control limit, switched together with the other pairs.
        /// </summary>
        public string Super_control_limitVisibility1
        {
            get { return super_control_limitVisibility1; }
            set
            {
                super_control_limitVisibility1 = value;
                RaisePropertyChanged("Super_control_limitVisibility1");
            }
        }
        private string super_control_limitVisibility2;
        public string Super_control_limitVisibility2
        {
            get { return super_control_limitVisibility2; }
            set
            {
                super_control_limitVisibility2 = value;
                RaisePropertyChanged("Super_control_limitVisibility2");
            }
        }
        #endregion 绑定变量

        #region 控制按钮上色


        //绑定光栅的状态
        public void change_state(int? s)
        {
            // Values other than 1 and 2, including the null set on load and on disconnect, leave
            // the tabs and panels as they are. Both roles show the table and both permission
            // panels and hide the main panel; only the selected tab differs.
            if (s == 1)
            {
                TableControlVisibility = "Visible";
                Permissions_launch = "Visible";
                Permissions_receive = "Visible";

                IsSelected_left = true;
                IsSelected_right = false;
                SelectNULL = false;

                Permissions_main = "Collapsed";
            }
            else if (s == 2)
            {
                IsSelected_left = false;
                IsSelected_right = true;
                SelectNULL = false;
                TableControlVisibility = "Visible";
                Permissions_launch = "Visible";
                Permissions_receive = "Visible";
                Permissions_main = "Collapsed";
            }
        }
        #endregion 控制按钮上色

        //设置列表元素
        public ObservableCollection<MainModel_english> items = new ObservableCollection<MainModel_english>();
        /// <summary>
        /// One MainModel_english per receiver channel, in channel order, with Tag holding the
        /// 1-based number. A Color of "Gray" marks a masked channel; "#fc1e1e" and "#54eb7d"
        /// reflect the bit from the latest parameter or sampling frame.
        /// </summary>
        public ObservableCollection<MainModel_english> Items
        {
            get
            {
                return items;
            }
            set
            {
                items = value;
                RaisePropertyChanged("Items");//当集合发生改变的时候触发通知
            }
        }
        /// <summary>
        /// 必须严格 相同
        /// </summary>
        public bool compare(byte[] buf1, byte[] buf2)
        {
            // Both buffers must have the same length and at least 5 bytes. Bytes 0 to 4 and the
            // last two CRC bytes are never compared, and any position where buf2 holds 0xFF
            // matches anything. For two 62-byte frames, indices 5 to 59 are checked.
            if (buf1.Length != buf2.Length || buf2.Length < 5 || buf1.Length < 5)
            {
                return false;
            }

            for (int i = 5; i < (buf1.Length - 2); i++)
            {
                if (buf2[i] != 0xff && buf1[i] != buf2[i])
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// The shared model. Its writedata holds the working parameter frame as hex text tokens,
        /// its com is the SerialPort, and its s_light is the last decoded channel bitmap.
        /// </summary>
        MainModel_english obj = new MainModel_english();

        /// <summary>
        /// Registry helper used for the stored language choice.
        /// </summary>
        ReadWrite readWrite = new ReadWrite();

        /// <summary>
        /// Hand-off buffer between the serial event thread and the ReadQueue thread. Both enqueue
        /// and dequeue take the lock on the queue itself.
        /// </summary>
        private Queue<byte[]> queue = new Queue<byte[]>();
        /// <summary>
        /// Attaches a DataReceived handler. Each call adds a further handler, so Main_Loaded is the
        /// only caller.
        /// </summary>
        public void ReadData()
        {
            try
            {
                // The event is not raised until at least 6 bytes are buffered, which is the size
                // of the shortest frame handled, the 6-token disconnect reply.
                obj.com.ReceivedBytesThreshold = 6;
                obj.com.DataReceived += new SerialDataReceivedEventHandler((sender, e) =>
                {
                    try
                    {
                        // Waits 50 ms so the rest of the frame can arrive before reading.
                        // ReadQueue treats each chunk as exactly one frame and dispatches on its
                        // length, so a chunk that is split or merged matches no case.
                        Thread.Sleep(50);
                        int leg = obj.com.BytesToRead;
                        byte[] recbuf = new byte[leg];
                        obj.com.Read(recbuf, 0, leg);
                        
                        try
                        {
                           // Every exception here is swallowed, so a read failure just drops that
                           // chunk.
                           lock (queue) queue.Enqueue(recbuf);
                        }
                        catch { }
                    }
                    catch { }
                });
            }
            catch { }
        }

        /// <summary>
        /// Standard CRC-16 with the reflected polynomial 0xA001 and start value 0xFFFF. It skips
        /// the last two bytes of buf, which hold the CRC, so a received frame can be passed whole.
        /// Callers compare result % 256 with the second-to-last byte and result / 256 with the
        /// last. A buffer of two bytes or fewer returns 0xFFFF.
        /// </summary>
        public int CRC16(byte[] buf)
        {
            int start = 0xFFFF;
            for (int i = 0; i < buf.Length - 2; i++)
            {
                start ^= buf[i];
                for (int j = 0; j < 8; j++)
                {
                    // Processes one bit at a time, least significant bit first: shift right and
                    // fold in the polynomial whenever the bit shifted out was 1.
                    if ((start & 1) == 1)
                    {
                        start >>= 1;
                        start ^= 0xA001;
                    }
                    else
                    {
                        start >>= 1;
                    }
                }
            }
            return start;
        }
        /// <summary>
        /// Runs on the background thread started by Main_Loaded until State.tread_state turns
        /// false. It also updates bound properties directly from this thread, and only message
        /// boxes and Items changes are marshalled to the dispatcher.
        /// </summary>
        public void ReadQueue()
        {
            while (State.tread_state)
            {
                try
                {
                    if (queue.Count > 0)
                    {
                        // When fewer than three heartbeats are unanswered, any incoming chunk
                        // resets both counters, so any traffic counts as a sign of life.
                        if (heartbeatsSent - repliesReceived < 3)
                        {
                            heartbeatsSent = 0;
                            repliesReceived = 0;
                        }
                        byte[] recbuf;
                        lock (queue) recbuf = queue.Dequeue();

                        // Turns the bytes into upper-case two-digit hex tokens, so { 0xF4, 0x50 }
                        // becomes "F4 50" and splits to ["F4", "50"]. The token count equals the
                        // byte count and selects the switch case below.
                        string s = "";
                        int len = recbuf.Length;
                        for (int i = 0; i < len; i++)
                        {
                            if (i != len - 1)
                                s += recbuf[i].ToString("X2") + " ";
                            if (i == len - 1)
                                s += recbuf[i].ToString("X2");
                        }
                        obj.str = s.Split(' ');
                        // The CRC is computed over all but the last two bytes, ready to be checked
                        // against them.
                        int addCRC16 = CRC16(recbuf);
                        try
                        {//发射机
                            // At least three tokens are needed for the role byte and the two CRC
                            // bytes to exist.
                            if (obj.str.Length > 2)
                            {
                                if (obj.str[1].Equals("50"))
                                {
                                    // CRC low byte first, then high byte. For a CRC of 0x1234 the
                                    // frame must end "34 12". A chunk that fails this check is
                                    // dropped silently.
                                    if ((addCRC16 % 256).ToString("X2").Equals(obj.str[obj.str.Length - 2]))
                                    {
                                        if ((addCRC16 / 256).ToString("X2").Equals(obj.str[obj.str.Length - 1]))
                                        {
                                            // The token count identifies the reply: 14 or 16 is a
                                            // connect reply (16 also switches the emitter to the
                                            // numeric layout), 62 is a full parameter frame and 6
                                            // is a disconnect reply.
                                            switch (obj.str.Length)
                                            {
                                                // Every connect reply refreshes the status, but the
                                                // one-time setup below only runs while the caption
                                                // still reads "连接光栅". SendConnectedGrating probes
                                                // repeatedly for two seconds, so several replies can
                                                // arrive.
                                                case 14://连接成功
                                                    IsSelected_left = true;
                                                    IsSelected_right = false;//当前选中时发射机按钮
                                                    Connection_mark = true;
                                                    Disable = true;
                                                    Grating_state_text = "光栅已连接";
                                                    Connection_state_color = "#54eb7d";
                                                    repliesReceived = 0; heartbeatsSent = 0;
                                                    if (Connect_the_grating == "连接光栅")
                                                    {

                                                        // Has to run before Connect_the_grating changes,
                                                        // because it only enables the buttons while the
                                                        // caption is not yet "断开光栅".
                                                        ConnectionButtonState();
                                                        State.Grating_connection_state = 1;
                                                        Permissions_launch = "Visible";
                                                        Permissions_main = "Collapsed";
                                                        heartbeatsSent = 0; Grating_state_text = "光栅已连接";
                                                        Connection_state_color = "#54eb7d";
                                                        repliesReceived = 0;
                                                        Connect_the_grating = "断开光栅";
                                                        // Restarting the heartbeat timer delays the first
                                                        // heartbeat by 500 ms after connecting.
                                                        connectionTimer.Stop();
                                                        connectionTimer.Start();
                                                        // Ends the SendConnectedGrating loop now that a role
                                                        // has answered.
                                                        Successful_connection_status = false;
                                                        On_the_line = "Collapsed";
                                                        Please_connection = "Visible";
                                                        // interfaces set to 1 means a language switch left a
                                                        // frame in State.Wdata, which is shown as is without
                                                        // reading the device. Otherwise Whether_to_call = 1
                                                        // asks for one silent read whose reply is decoded
                                                        // without a message.
                                                        if (State.interfaces != 1)
                                                        {
                                                            Whether_to_call = 1;
                                                            EmiterReadData();//连接后读一次参数
                                                        }
                                                        else
                                                        {
                                                            obj.writedata = State.Wdata;
                                                            Echodata();
                                                        }
                                                        // With state 1 this selects the emitter tab.
                                                        change_state(State.Grating_connection_state);
                                                    }
                                                    break;

                                                // Same handling as the 14-token reply, plus the
                                                // visibility changes below that put the emitter into
                                                // the four-byte numeric layout.
                                                case 16://连接成功
                                                    IsSelected_left = true;
                                                    IsSelected_right = false;//当前选中时发射机按钮
                                                    Connection_mark = true;
                                                    Disable = true;
                                                    Grating_state_text = "光栅已连接";
                                                    Connection_state_color = "#54eb7d";
                                                    repliesReceived = 0; heartbeatsSent = 0;
                                                    if (Connect_the_grating == "连接光栅")
                                                    {

                                                        ConnectionButtonState();
                                                        State.Grating_connection_state = 1;
                                                        Permissions_launch = "Visible";
                                                        Permissions_main = "Collapsed";
                                                        heartbeatsSent = 0; Grating_state_text = "光栅已连接";
                                                        Connection_state_color = "#54eb7d";
                                                        repliesReceived = 0;
                                                        Connect_the_grating = "断开光栅";
                                                        connectionTimer.Stop();
                                                        connectionTimer.Start();
                                                        Successful_connection_status = false;
                                                        On_the_line = "Collapsed";
                                                        Please_connection = "Visible";
                                                        // These values make the 62-token decoder,
                                                        // read_launch and EmitterParameter use the numeric
                                                        // field layout for this emitter.
                                                        Bypass_triggers_jet_lagVisibility2 = "Visible";
                                                        Bypass_capVisibility2 = "Visible";
                                                        Bypass_undo_hysteresisVisibility2 =  "Visible";
                                                        Time_limit_for_bypass_revocationVisibility2 =  "Visible";
                                                        Super_control_limitVisibility2 = "Visible";
                                                        Bypass_triggers_jet_lagVisibility1 ="Collapsed";
                                                        Bypass_capVisibility1 ="Collapsed";
                                                        Bypass_undo_hysteresisVisibility1 ="Collapsed";
                                                        Time_limit_for_bypass_revocationVisibility1 =  "Collapsed";
                                                        Super_control_limitVisibility1 =  "Collapsed";
                                                        if (State.interfaces != 1)
                                                        {
                                                            Whether_to_call = 1;
                                                            EmiterReadData();//连接后读一次参数
                                                        }
                                                        else
                                                        {
                                                            obj.writedata = State.Wdata;
                                                            Echodata();
                                                        }
                                                        change_state(State.Grating_connection_state);
                                                    }
                                                    break;



                                                // A full parameter frame answers a read.
                                                // Whether_to_call decides whether it is reported,
                                                // verified, used to trigger a disconnect or just
                                                // decoded.
                                                case 62://读数据、写数据、设置参数
                                                    // An initialization read only stores the tokens and
                                                    // is not decoded or reported.
                                                    if (Initialization)
                                                    {
                                                        Initialization = false;
                                                        obj.writedata = s.Split(' ');
                                                        break;
                                                    }

                                                    // For a user read, success is flagged first so that
                                                    // timing_read stops resending. The message box is
                                                    // shown through the dispatcher because this is not
                                                    // the UI thread. The frame is then decoded below.
                                                    if (Whether_to_call == 0)
                                                    {

                                                        Reading_by_judgment = true;

                                                        EmitterReadMark = false;

                                                        ReadParmeter = false;

                                                        ReadButtonState = true;

                                                        Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                                                        {
                                                            MessageBox.Show("读参数成功！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                                                        }));
                                                    }
                                                    else if (Whether_to_call == 2)
                                                    {
                                                        // A read-back that differs from the written frame is
                                                        // ignored, not reported, so timing_write can resend.
                                                        // Only a match counts as a verified write.
                                                        if (!compare(recbuf, writedata))
                                                            break;
                                                        Write_by_judgment = true;

                                                        WriteButtonState = true;

                                                        ReceiverWriteParameter = false;

                                                        Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                                                        {
                                                            MessageBox.Show("写参数成功！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                                                        }));
                                                    }
                                                    else if (Whether_to_call == 3)
                                                    {
                                                        // Marks the pre-disconnect read as answered so
                                                        // Disconnects does nothing, then runs the
                                                        // disconnection handler that the disconnect command
                                                        // attached. Decoding is skipped.
                                                        disconnect = true;
                                                        isWriteParameter?.Invoke();
                                                        break;
                                                    }
                                                    //是还参数则设置
                                                    Grating_state_text = "光栅已连接";
                                                    // Every frame that gets this far is counted as a
                                                    // heartbeat reply, and its tokens become the new
                                                    // working frame.
                                                    Connection_state_color = "#54eb7d";
                                                    repliesReceived++;
                                                    obj.writedata = s.Split(' ');
                                                    // The value is ignored. Assigning it only reinstalls
                                                    // the three timing names used just below.
                                                    Sequential_set = obj.writedata;

                                                    // Token 4 holds two hex digits: the first is the
                                                    // scanning-mode index and the second the timing
                                                    // number. For "12", Scanning_mode becomes 2 and
                                                    // Sequential the second timing name.
                                                    switch (obj.writedata[4][1])
                                                    {
                                                        case '1':
                                                            Sequential = Sequential_set[0];
                                                            break;
                                                        case '2':
                                                            Sequential = Sequential_set[1];
                                                            break;
                                                        case '3':
                                                            Sequential = Sequential_set[2];
                                                            break;
                                                    }

                                                    // Big-endian pair: tokens "00" and "40" give 0 × 256
                                                    // + 64 = 64 channels.
                                                    Channel_number = Convert.ToInt32(obj.writedata[5], 16) * 256 + Convert.ToInt32(obj.writedata[6], 16);

                                                    Scan_cycle = Convert.ToInt32(obj.writedata[7], 16) * 256 + Convert.ToInt32(obj.writedata[8], 16);
                                                    Trigger_the_jet_lag = "小于400ms";
                                                    // Token 9 holds a zero-based trigger mode, so "00"
                                                    // becomes 1.
                                                    Enter_the_trigger = Convert.ToInt32(obj.writedata[9], 16) + 1;



                                                    // int.Parse of the first character of token 4, plus
                                                    // one, so the mode is 1-based like
                                                    // Enter_the_trigger.
                                                    Scanning_mode = int.Parse(obj.writedata[4][0].ToString()) + 1;

                                                    // Numeric layout: each value is a 32-bit
                                                    // little-endian field. The loop walks from the
                                                    // highest token down, shifting left, so tokens 10 to
                                                    // 13 = "3C 00 00 00" give 60.
                                                    if (Bypass_triggers_jet_lagVisibility2 == "Visible")
                                                    {
                                                        uint sum1 = 0;
                                                        for (int i = 13; i >= 10; i--)
                                                        {
                                                            sum1 = (sum1 << 8) | Convert.ToUInt32(obj.writedata[i], 16);
                                                        }
                                                        // Values above the range are shown as the cap plus
                                                        // one. EmitterParameter turns any value above 60
                                                        // back into FF FF FF FF, so "61" round-trips to the
                                                        // all-FF field.
                                                        if (sum1 > 60)
                                                        {
                                                            Bypass_triggers_jet_lag = "61";
                                                        }
                                                        else
                                                            Bypass_triggers_jet_lag = sum1.ToString();

                                                        sum1 = 0;
                                                        for (int i = 17; i >= 14; i--)
                                                        {
                                                            sum1 = (sum1 << 8) | Convert.ToUInt32(obj.writedata[i], 16);
                                                        }
                                                        // Same rule for tokens 14 to 17: over 1200 is shown
                                                        // as "1201" and written back as all FF.
                                                        if (sum1 >1200)
                                                        {
                                                            Bypass_cap = "1201";
                                                        }
                                                        else
                                                            Bypass_cap = sum1.ToString();

                                                        sum1 = 0;
                                                        for (int i = 21; i >= 18; i--)
                                                        {
                                                            sum1 = (sum1 << 8) | Convert.ToUInt32(obj.writedata[i], 16);
                                                        }
                                                         // Tokens 18 to 21 are shown without any cap.
                                                         Bypass_undo_hysteresis = sum1.ToString();

                                                        sum1 = 0;
                                                        for (int i = 25; i >= 22; i--)
                                                        {
                                                            sum1 = (sum1 << 8) | Convert.ToUInt32(obj.writedata[i], 16);
                                                        }
                                                        // Tokens 22 to 25 use the cap 3600, shown as "3601"
                                                        // when it is exceeded.
                                                        if (sum1 > 3600)
                                                        {
                                                            Time_limit_for_bypass_revocation = "3601";
                                                        }
                                                        else
                                                            Time_limit_for_bypass_revocation = sum1.ToString();

                                                        sum1 = 0;
                                                        // Tokens 30 to 33 hold seconds and the view shows
                                                        // minutes. 1200 s gives "20", and anything over 20
                                                        // minutes shows "21". Tokens 26 to 29 are not
                                                        // decoded.
                                                        for (int i = 33; i >= 30; i--)
                                                        {
                                                            sum1 = (sum1 << 8) | Convert.ToUInt32(obj.writedata[i], 16);
                                                        }
                                                        if (sum1 / 60 > 20)
                                                        {
                                                            Super_control_limit = "21";
                                                        }
                                                        else
                                                            Super_control_limit = (sum1 / 60).ToString();


                                                        // Token 34 holds the input-order flag in the numeric
                                                        // layout. Values other than 0 and 1 leave the
                                                        // previous label.
                                                        int txt = Convert.ToInt32(obj.writedata[34], 16);

                                                        switch (txt)
                                                        {

                                                            case 0:
                                                                Input_sequence = "有先后顺序";
                                                                break;
                                                            case 1:
                                                                Input_sequence = "无先后顺序";
                                                                break;
                                                        }

                                                    }
                                                    else
                                                    {
                                                        // Option layout: single bytes index the fixed label
                                                        // lists, token 10 for the trigger range. An unknown
                                                        // index keeps the previous value.
                                                        int txt = Convert.ToInt32(obj.writedata[10], 16);

                                                        switch (txt)
                                                        {

                                                            case 0:
                                                                Bypass_triggers_jet_lag = "0.04-1s";
                                                                break;
                                                            case 1:
                                                                Bypass_triggers_jet_lag = "0.04-3s";
                                                                break;
                                                            case 2:
                                                                Bypass_triggers_jet_lag = "0.04-10s";
                                                                break;
                                                            case 3:
                                                                Bypass_triggers_jet_lag = "0.04-30s";
                                                                break;
                                                            case 4:
                                                                Bypass_triggers_jet_lag = "0.04-无规定";
                                                                break;

                                                        }
                                                        // Assigning here only refreshes the fixed list. The
                                                        // tokens are not stored in it.
                                                        Bypass_triggers_jet_lag_set = obj.writedata;

                                                        // Token 11 selects the bypass-limit label.
                                                        txt = Convert.ToInt32(obj.writedata[11], 16);
                                                        switch (txt)
                                                        {

                                                            case 0:
                                                                Bypass_cap = "1min";
                                                                break;
                                                            case 1:
                                                                Bypass_cap = "5min";
                                                                break;
                                                            case 2:
                                                                Bypass_cap = "10min";
                                                                break;
                                                            case 3:
                                                                Bypass_cap = "20min";
                                                                break;
                                                            case 4:
                                                                Bypass_cap = "无规定";
                                                                break;


                                                        }
                                                        Bypass_cap_set = obj.writedata;


                                                        txt = Convert.ToInt32(obj.writedata[12], 16);
                                                        switch (txt)
                                                        {

                                                            case 0:
                                                                Bypass_undo_hysteresis = "0s";
                                                                break;
                                                            case 1:
                                                                Bypass_undo_hysteresis = "4s";
                                                                break;
                                                        }
                                                        Bypass_undo_hysteresis_set = obj.writedata;


                                                        txt = Convert.ToInt32(obj.writedata[13], 16);
                                                        switch (txt)
                                                        {

                                                            case 0:
                                                                Time_limit_for_bypass_revocation = "1min";
                                                                break;
                                                            case 1:
                                                                Time_limit_for_bypass_revocation = "5min";
                                                                break;
                                                            case 2:
                                                                Time_limit_for_bypass_revocation = "10min";
                                                                break;
                                                            case 3:
                                                                Time_limit_for_bypass_revocation = "20min";
                                                                break;
                                                            case 4:
                                                                Time_limit_for_bypass_revocation = "60min";
                                                                break;
                                                            case 5:
                                                                Time_limit_for_bypass_revocation = "10hour";
                                                                break;
                                                        }
                                                        Time_limit_for_bypass_revocation_set = obj.writedata;

                                                        // In the option layout, super control sits in token
                                                        // 16 and the input order in token 19. Tokens 14, 15,
                                                        // 17 and 18 are not read.
                                                        txt = Convert.ToInt32(obj.writedata[16], 16);
                                                        switch (txt)
                                                        {

                                                            case 0:
                                                                Super_control_limit = "1min";
                                                                break;
                                                            case 1:
                                                                Super_control_limit = "5min";
                                                                break;
                                                            case 2:
                                                                Super_control_limit = "10min";
                                                                break;
                                                            case 3:
                                                                Super_control_limit = "20min";
                                                                break;
                                                            case 4:
                                                                Super_control_limit = "无规定";
                                                                break;
                                                        }
                                                        Super_control_limit_set = obj.writedata;


                                                        txt = Convert.ToInt32(obj.writedata[19], 16);
                                                        switch (txt)
                                                        {

                                                            case 0:
                                                                Input_sequence = "有先后顺序";
                                                                break;
                                                            case 1:
                                                                Input_sequence = "无先后顺序";
                                                                break;

                                                        }

                                                    }
                                                    
                                                    // Null only triggers a refill of the fixed order
                                                    // list.
                                                    Input_sequence_set = null;
                                                    break;

                                                // Records the reply for DisconnectTiming, which runs
                                                // about a second after the disconnect frame is sent.
                                                case 6://断开连接
                                                    disconnected = true;
                                                    break;
                                            }//判断字节数
                                        }
                                    }
                                }

                                //接收机
                                if (obj.str[1].Equals("40"))
                                {
                                    // Receiver frames pass through the same CRC check as emitter
                                    // frames.
                                    if ((addCRC16 % 256).ToString("X2").Equals(obj.str[obj.str.Length - 2]))
                                    {
                                        if ((addCRC16 / 256).ToString("X2").Equals(obj.str[obj.str.Length - 1]))
                                        {

                                            string s_light;
                                            switch (obj.str.Length)
                                            {
                                                // Receiver connect reply. The one-time setup again
                                                // runs only while the caption is still the
                                                // not-connected text.
                                                case 22://连接成功
                                                    IsSelected_left = false;
                                                    IsSelected_right = true;
                                                    Connection_mark = true;
                                                    Disable = true;
                                                    Grating_state_text = "光栅已连接";
                                                    Connection_state_color = "#54eb7d";
                                                    repliesReceived = 0;
                                                    heartbeatsSent = 0;
                                                    if (Connect_the_grating == "连接光栅")
                                                    {

                                                        ConnectionButtonState();
                                                        Grating_state_text = "光栅已连接";
                                                        Connection_state_color = "#54eb7d";
                                                        heartbeatsSent = 0;
                                                        repliesReceived = 0;
                                                        // State 2 routes the heartbeat, reads, writes,
                                                        // read() and Echodata to the receiver code paths.
                                                        State.Grating_connection_state = 2;
                                                        Connect_the_grating = "断开光栅";
                                                        connectionTimer.Stop(); connectionTimer.Start();
                                                        Successful_connection_status = false;
                                                        On_the_line = "Collapsed";
                                                        Please_connection = "Visible";
                                                        // Same choice as for the emitter: show the
                                                        // carried-over frame after a language switch, or do
                                                        // one silent read.
                                                        if (State.interfaces != 1)
                                                        {
                                                            Whether_to_call = 1;
                                                            ReceiverReadData();//连接后读一次参数
                                                        }
                                                        else
                                                        {
                                                            obj.writedata = State.Wdata;
                                                            Echodata();
                                                        }
                                                        change_state(State.Grating_connection_state);
                                                        
                                                    }

                                                    break;



                                                // Receiver parameter frame. It shares the
                                                // initialization shortcut and the Whether_to_call
                                                // dispatch with the emitter case.
                                                case 62://读数据、写数据、设置参数
                                                    if (Initialization)
                                                    {
                                                        Initialization = false;
                                                        obj.writedata = s.Split(' ');
                                                        break;
                                                    }


                                                    // Unlike the emitter case, the read is flagged as
                                                    // answered for every Whether_to_call value, before
                                                    // the mode is checked.
                                                    Reading_by_judgment = true;
                                                    if (Whether_to_call == 0)
                                                    {

                                                        ReadButtonState = true;

                                                        ReadParmeter = false;

                                                        ReceiverReadMark = false;

                                                        Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                                                        {
                                                            MessageBox.Show("读参数成功！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                                                        }));
                                                    }
                                                    else if (Whether_to_call == 2)
                                                    {
                                                        if (!compare(recbuf, writedata))
                                                            break;
                                                        Write_by_judgment = true;

                                                        WriteButtonState = true;

                                                        ReceiverWriteParameter = false;
                                                        Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                                                        {
                                                            MessageBox.Show("写参数成功！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                                                        }));
                                                    }
                                                    else if (Whether_to_call == 3)
                                                    {
                                                        disconnect = true;
                                                        isWriteParameter?.Invoke();
                                                        break;
                                                    }

                                                    //是还参数则设置
                                                    Grating_state_text = "光栅已连接";
                                                    Connection_state_color = "#54eb7d";
                                                    repliesReceived++;
                                                    obj.writedata = s.Split(' ');

                                                    // The first digit of token 4 gives the 1-based
                                                    // scanning mode, the same as for the emitter.
                                                    Scanning_mode_receive = int.Parse(obj.writedata[4][0].ToString()) + 1;

                                                    Sequential_receive_set = obj.writedata;


                                                    switch (obj.writedata[4][1])
                                                    {
                                                        case '1':
                                                            Sequential_receive = Sequential_receive_set[0];
                                                            break;
                                                        case '2':
                                                            Sequential_receive = Sequential_receive_set[1];
                                                            break;
                                                        case '3':
                                                            Sequential_receive = Sequential_receive_set[2];
                                                            break;
                                                    }

                                                    Channel_number_receive = Convert.ToInt32(obj.writedata[5], 16) * 256 + Convert.ToInt32(obj.writedata[6], 16);

                                                    Scan_cycle_receive = Convert.ToInt32(obj.writedata[7], 16) * 256 + Convert.ToInt32(obj.writedata[8], 16);

                                                    // Tokens 10 and 11 hold zero-based start and restart
                                                    // modes, stored as 1 or 2.
                                                    Start_manual = Convert.ToInt32(obj.writedata[10], 16) + 1;

                                                    Restart_manual = Convert.ToInt32(obj.writedata[11], 16) + 1;

                                                    // The array is ignored, and the setter installs 2 to
                                                    // 10. Recovery_time_set below works the same way,
                                                    // with 2 to 100.
                                                    Response_time_set = new int[10];
                                                    // Token 12 is a raw cycle count. "03" gives 3.
                                                    Response_time = Convert.ToInt32(obj.writedata[12], 16);

                                                    Recovery_time = Convert.ToInt32(obj.writedata[13], 16);
                                                    Recovery_time_set = new int[10];
                                                    // Example: a scan cycle of 6704 and a response of 3
                                                    // give 6704 × 3 / 1000 = 20.112, shown as 20.11.
                                                    Time = Math.Round(Scan_cycle_receive * Response_time / 1000.0, 2);
                                                    Recovery_time_text = Math.Round(Scan_cycle_receive * Recovery_time / 1000.0, 2);

                                                    // Token 14 is zero-based and is stored 1-based.
                                                    Output_self_diagnosis = Convert.ToInt32(obj.writedata[14], 16) + 1;

                                                    // Tokens 15 and 16 hold a big-endian EDM value. "01
                                                    // 2C" gives 300, shown as "300ms", and 0 gives the
                                                    // no-EDM label.
                                                    if (Convert.ToInt32(obj.writedata[15], 16) * 256 + Convert.ToInt32(obj.writedata[16], 16) == 0)
                                                    {
                                                        Peripheral_monitoring = "无EDM功能";
                                                    }
                                                    else
                                                        Peripheral_monitoring = (Convert.ToInt32(obj.writedata[15], 16) * 256 + Convert.ToInt32(obj.writedata[16], 16)).ToString() + "ms";
                                                    Peripheral_monitoring_set = obj.writedata;

                                                    // Token 17 is zero-based. Token 18 holds the
                                                    // floating count plus one, so "03" shows "2", and
                                                    // the encoders add the one back.
                                                    Floating_shield_mode = Convert.ToInt32(obj.writedata[17], 16) + 1;
                                                    Floating_shield_num = (Convert.ToInt32(obj.writedata[18], 16) - 1).ToString();//设置范围选择
                                                    string input = "";
                                                    // Floating-count choices run from 0 to half the
                                                    // channel count. 64 channels give 0 to 32, which is
                                                    // 33 entries.
                                                    for (int i = 0; i <= Channel_number_receive / 2; i++)
                                                    {
                                                        if (i == 0)
                                                        {
                                                            input += i.ToString();
                                                        }
                                                        else
                                                        {
                                                            input += ',' + i.ToString();
                                                        }
                                                    }
                                                    Floating_shield_num_set = input.Split(',');

                                                    // Token 9 is shown as a decimal string. "0A" shows
                                                    // "10".
                                                    Restore_conditions = Convert.ToInt32(obj.writedata[9], 16).ToString();

                                                    // The channel count is kept in obj.light_num, where
                                                    // SelectionChanged_first reads it.
                                                    obj.light_num = Channel_number_receive;
                                                    input = "";
                                                    // First and last channel lists both start at 2 and
                                                    // run up to the channel count.
                                                    for (int i = 2; i <= obj.light_num; i++)
                                                    {
                                                        if (i == 2)
                                                        {
                                                            input += i.ToString();
                                                        }
                                                        else
                                                        {
                                                            input += ',' + i.ToString();
                                                        }
                                                    }
                                                    First_light_num_set = input.Split(',');

                                                    input = "";
                                                    for (int i = 2; i <= obj.light_num; i++)
                                                    {
                                                        if (i == 2)
                                                        {
                                                            input += i.ToString();
                                                        }
                                                        else
                                                        {
                                                            input += ',' + i.ToString();
                                                        }
                                                    }
                                                    Last_light_num_set = input.Split(',');

                                                    input = "";
                                                    // Restore-condition choices run from 0 to the
                                                    // floating count decoded above.
                                                    for (int i = 0; i <= int.Parse(Floating_shield_num); i++)
                                                    {
                                                        if (i == 0)
                                                        {
                                                            input += i.ToString();
                                                        }
                                                        else
                                                        {
                                                            input += ',' + i.ToString();
                                                        }
                                                    }
                                                    Restore_conditions_set = input.Split(',');

                                                    // Token 19 holds the zero-based fixed-shielding
                                                    // mode.
                                                    Fixed_shielding_mode = Convert.ToInt32(obj.writedata[19], 16) + 1;
                                                    // One group of four tokens per 32 channels, rounded
                                                    // up. 40 channels give 2 groups, tokens 20 to 27.
                                                    int group = Channel_number_receive / 32 + (Channel_number_receive % 32 != 0 ? 1 : 0);
                                                    s_light = "";
                                                    // Inside a group the highest token comes first, and
                                                    // each byte's low hex digit precedes its high digit.
                                                    // Token 23 therefore supplies channels 1 to 8 and
                                                    // token 20 supplies channels 25 to 32.
                                                    for (int i = 0; i < group; i++)
                                                    {
                                                        for (int j = 3; j >= 0; j--)
                                                        {
                                                            s_light += obj.writedata[20 + i * 4 + j][1].ToString();
                                                            s_light += obj.writedata[20 + i * 4 + j][0].ToString();
                                                        }
                                                    }
                                                    string light1 = "";
                                                    // Each hex digit becomes four bits reversed to least
                                                    // significant bit first. Token 23 = "05" yields
                                                    // "1010" from '5' and "0000" from '0', so channels 1
                                                    // and 3 are '1'.
                                                    for (int i = 0; i < s_light.Length; i++)
                                                    {
                                                        string light2 = Convert.ToString(Convert.ToInt32(s_light[i].ToString(), 16), 2).PadLeft(4, '0');
                                                        string light3 = "";
                                                        for (int j = 3; j >= 0; j--)
                                                        {
                                                            light3 += light2[j].ToString();
                                                        }
                                                        light1 += light3;
                                                    }
                                                    s_light = light1;
                                                    obj.s_light = s_light;
                                                    // Reset here and counted again, as masked channels,
                                                    // while Items is rebuilt on the UI thread.
                                                    Shading = 0;
                                                    // Items is bound to the view, so the rebuild is
                                                    // posted to the application dispatcher. It runs
                                                    // later, on the UI thread, using the s_light
                                                    // captured above.
                                                    ThreadPool.QueueUserWorkItem(e =>
                                                    {
                                                        SynchronizationContext.SetSynchronizationContext(
                                                            new DispatcherSynchronizationContext(
                                                                Application.Current.Dispatcher));
                                                        SynchronizationContext.Current.Post(pl =>
                                                        {
                                                            // Cleared first, so the list is rebuilt from scratch
                                                            // with one entry per channel.
                                                            int light_num = 0, colum = 0;
                                                            Items.Clear();
                                                            if (Items.Count < Channel_number_receive)
                                                            {
                                                                // A '1' bit gives red and a '0' gives gray, which is
                                                                // counted in Shading. Widths start at 20 and become
                                                                // 30 at gap positions.
                                                                for (int i = 1; i < Channel_number_receive + 1; i++)
                                                                {
                                                                    if (s_light[i - 1] == '1')
                                                                    {
                                                                        Items.Add(new MainModel_english { Color = "#fc1e1e", Tag = i.ToString(), width = 20 });
                                                                    }
                                                                    else
                                                                    {
                                                                        Shading++;
                                                                        Items.Add(new MainModel_english { Color = "Gray", Tag = i.ToString(), width = 20 });
                                                                    }

                                                                    light_num++;
                                                                    // Channel 31 is widened and counted twice, so after
                                                                    // it the gaps fall on 39, 47, 55 and so on, instead
                                                                    // of multiples of 8.
                                                                    if (i == 31)
                                                                    {
                                                                        light_num++;
                                                                        Items[i - 1].width = 30;
                                                                    }
                                                                    // Every eighth counted channel gets a wider gap,
                                                                    // except each fourth such gap. Channels 8, 16, 24
                                                                    // and 31 are widened before 32 would be.
                                                                    if (light_num >= 8)
                                                                    {
                                                                        colum++;
                                                                        if (colum % 4 != 0)
                                                                        {
                                                                            Items[i - 1].width = 30;
                                                                        }
                                                                        light_num = 0;
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                try
                                                                {
                                                                    light_num = 0;
                                                                    colum = 0;
                                                                    for (int i = 1; i < Channel_number_receive + 1; i++)
                                                                    {
                                                                        if (s_light[i - 1] == '1')
                                                                        {
                                                                            Items[i - 1].Color = "#fc1e1e";
                                                                        }
                                                                        else
                                                                        {
                                                                            Shading++;
                                                                            Items[i - 1].Color = "Gray";
                                                                        }
                                                                        light_num++;
                                                                        if (i == 31)
                                                                        {
                                                                            light_num++;
                                                                            Items[i - 1].width = 30;
                                                                        }
                                                                        if (light_num >= 8)
                                                                        {
                                                                            colum++;
                                                                            if (colum % 4 != 0)
                                                                            {
                                                                                Items[i - 1].width = 30;
                                                                            }
                                                                            light_num = 0;
                                                                        }
                                                                    }
                                                                }
                                                                catch (Exception) { }
                                                            }
                                                        }, null);
                                                    });
                                                    break;

                                                // Sampling frame. It is counted as a heartbeat
                                                // reply, and its bitmap starts at token 4 instead of
                                                // token 20 but is unpacked the same way.
                                                case 46://光栅盯阵读数据
                                                    Grating_state_text = "光栅已连接";
                                                    Connection_state_color = "#54eb7d";
                                                    repliesReceived++;
                                                    int group1 = Channel_number_receive / 32 + (Channel_number_receive % 32 != 0 ? 1 : 0);
                                                    s_light = "";
                                                    for (int i = 0; i < group1; i++)
                                                    {
                                                        for (int j = 3; j >= 0; j--)
                                                        {
                                                            s_light += obj.str[4 + i * 4 + j][1].ToString();
                                                            s_light += obj.str[4 + i * 4 + j][0].ToString();
                                                        }
                                                    }
                                                    string light4 = "";
                                                    for (int i = 0; i < s_light.Length; i++)
                                                    {
                                                        string light5 = Convert.ToString(Convert.ToInt32(s_light[i].ToString(), 16), 2).PadLeft(4, '0');
                                                        string light6 = "";
                                                        for (int j = 3; j >= 0; j--)
                                                        {
                                                            light6 += light5[j].ToString();
                                                        }
                                                        light4 += light6;
                                                    }
                                                    s_light = light4;
                                                    obj.s_light = s_light;
                                                    // Posted to the dispatcher like the rebuild. Only
                                                    // existing Items are recoloured, so Items must
                                                    // already hold one entry per channel.
                                                    ThreadPool.QueueUserWorkItem(e =>

                                                    {

                                                        SynchronizationContext.SetSynchronizationContext(
                                                            new DispatcherSynchronizationContext(
                                                                Application.Current.Dispatcher));
                                                        SynchronizationContext.Current.Post(pl =>

                                                        {
                                                            try
                                                            {
                                                                for (int i = 1; i < Channel_number_receive + 1; i++)
                                                                {
                                                                    // Masked (gray) channels keep their gray. Others
                                                                    // show red for a '1' bit and green for a '0' bit.
                                                                    if (!Items[i - 1].Color.Equals("Gray"))
                                                                    {
                                                                        if (s_light[i - 1] == '1')
                                                                        {
                                                                            Items[i - 1].Color = "#fc1e1e";
                                                                        }
                                                                        else
                                                                        {
                                                                            Items[i - 1].Color = "#54eb7d";
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            catch (Exception) { }

                                                        }, null);

                                                    });
                                                    break;
                                                // Receiver disconnect reply, handled the same way as
                                                // the emitter one.
                                                case 6:
                                                    disconnected = true;
                                                    break;


                                            }
                                        }
                                    }
                                }

                            }

                        }
                        catch (Exception ) { }
                    }
                }
                catch (Exception ) { }
            }
        }
        #region 绑定值
        /// <summary>
        /// Text of the hovered channel, set by the Mouseenter command and cleared by Mouseleave.
        /// </summary>
        public string Light_text
        {
            get {
                if (obj.light_text != null)
                    return obj.light_text;
                else
                    return "";
            }
            set {
                obj.light_text = value;
                RaisePropertyChanged("Light_text");
            }
        }

        /// <summary>
        /// 1-based trigger mode. Encoders write it back as the second digit of token 9, after
        /// subtracting one.
        /// </summary>
        public int Enter_the_trigger
        {
            get { return obj.Enter_the_trigger; }
            set
            {
                obj.Enter_the_trigger = value;
                RaisePropertyChanged("Enter_the_trigger");
            }
        }
        public int Scanning_mode
        {
            get { return obj.scanning_mode; }
            set
            {
                obj.scanning_mode = value;
                RaisePropertyChanged("Scanning_mode");
            }
        }
        public int Scanning_mode_receive
        {
            get { return obj.scanning_mode_receive; }
            set
            {
                obj.scanning_mode_receive = value;
                RaisePropertyChanged("Scanning_mode_receive");
            }
        }

        /// <summary>
        /// 1-based start mode: 1 and 2 appear in WriteJson as the two start labels. Start_Auto and
        /// Restart_Manual keep the pair from ending up as start 2 with restart 1.
        /// </summary>
        public int Start_manual
        {
            get { return obj.Start_manual; }
            set
            {
                obj.Start_manual = value;
                RaisePropertyChanged("Start_manual");
            }
        }

        /// <summary>
        /// Number of masked channels. Masking commands refuse to push it past half of
        /// Channel_number_receive.
        /// </summary>
        public int Shading
        {
            get { return obj.shading; }
            set
            {
                obj.shading = value;
                RaisePropertyChanged("Shading");
            }
        }

        public int Restart_manual
        {
            get { return obj.Restart_manual; }
            set
            {
                obj.Restart_manual = value;
                RaisePropertyChanged("Restart_manual");
            }
        }

        public int Output_self_diagnosis
        {
            get { return obj.Output_self_diagnosis; }
            set
            {
                obj.Output_self_diagnosis = value;
                RaisePropertyChanged("Output_self_diagnosis");
            }
        }

        /// <summary>
        /// Tab selection. Besides the view, it decides which file type WriteJson builds and which
        /// defaults RestoreDefaultSettings writes.
        /// </summary>
        public bool IsSelected_left
        {
            get { return obj.isSelected_left; }
            set
            {
                obj.isSelected_left = value;
                RaisePropertyChanged("IsSelected_left");
            }
        }
        public bool IsSelected_right
        {
            get { return obj.isSelected_right; }
            set
            {
                obj.isSelected_right = value;
                RaisePropertyChanged("IsSelected_right");
            }
        }

        public bool SelectNULL
        {
            get { return obj.selectNULL; }
            set
            {
                obj.selectNULL = value;
                RaisePropertyChanged("SelectNULL");
            }
        }
        /// <summary>
        /// Admin-only panel visibility. A null field reads as "Collapsed".
        /// </summary>
        public string Permissions
        {
            get
            {
                if (obj.permissions != null)
                    return obj.permissions;
                else
                    return "Collapsed";
            }
            set
            {
                obj.permissions = value;
                RaisePropertyChanged("Permissions");
            }
        }
        public string Permissions_main
        {
            get
            {
                if (obj.permissions_main != null)
                    return obj.permissions_main;
                else
                    return "Collapsed";
            }
            set
            {
                obj.permissions_main = value;
                RaisePropertyChanged("Permissions_main");
            }
        }

        /// <summary>
        /// Status colour as a brush string: green when connected, "Gray" otherwise.
        /// </summary>
        public string Connection_state_color
        {
            get { return obj.connection_state_color; }
            set
            {
                obj.connection_state_color = value;
                RaisePropertyChanged("Connection_state_color");
            }
        }
        public string Permissions_receive
        {
            get
            {
                if (obj.permissions_receive != null)
                    return obj.permissions_receive;
                else
                    return "Collapsed";
            }
            set
            {
                obj.permissions_receive = value;
                RaisePropertyChanged("Permissions_receive");
            }

        }
        public string Permissions_launch
        {
            get
            {
                if (obj.permissions_launch != null)
                    return obj.permissions_launch;
                else
                    return "Collapsed";
            }
            set
            {
                obj.permissions_launch = value;
                RaisePropertyChanged("Permissions_launch");
            }
        }

        public string TableControlVisibility
        {
            get { return obj.tableControlVisibility; }
            set
            {
                obj.tableControlVisibility = value;
                RaisePropertyChanged("TableControlVisibility");
            }
        }

        /// <summary>
        /// Button caption used as the connection state throughout. "断开光栅" is set once a connect
        /// reply is handled and means connected; "连接光栅" is restored by DisconnectTiming.
        /// </summary>
        public string Connect_the_grating
        {
            get { 

                return obj.connect_the_grating; }
            set
            {
                obj.connect_the_grating = value;
                RaisePropertyChanged("Connect_the_grating");
            }
        }

        public int Floating_shield_mode
        {
            get { return obj.Floating_shield_mode; }
            set
            {
                obj.Floating_shield_mode = value;
                RaisePropertyChanged("Floating_shield_mode");
            }
        }

        public int Fixed_shielding_mode
        {
            get { return obj.Fixed_shielding_mode; }
            set
            {
                obj.Fixed_shielding_mode = value;
                RaisePropertyChanged("Fixed_shielding_mode");
            }
        }
        /// <summary>
        /// Visible while a connection attempt is in progress.
        /// </summary>
        public string On_the_line
        {
            get { return obj.on_the_line; }
            set
            {
                obj.on_the_line = value;
                RaisePropertyChanged("On_the_line");
            }
        }
        public string Please_connection
        {
            get { return obj.please_connection; }
            set
            {
                obj.please_connection = value;
                RaisePropertyChanged("Please_connection");
            }
        }

        /// <summary>
        /// Login caption used as the login state. "登录" means logged out, which write and restore
        /// commands check before doing anything.
        /// </summary>
        public string LoginContact
        {
            get { return obj.loginContact; }
            set
            {
                obj.loginContact = value;
                RaisePropertyChanged("LoginContact");
            }
        }

        public string LoginContactIcon
        {
            get { return obj.loginContactIcon; }
            set
            {
                obj.loginContactIcon = value;
                RaisePropertyChanged("LoginContactIcon");
            }
        }
        #endregion

        #region Mouseleave和mouseEnter
        public BaseCommand mouseleave;
        /// <summary>
        /// Clears the hovered channel text.
        /// </summary>
        public BaseCommand Mouseleave

        {
            get
            {
                return mouseleave ?? (mouseleave = new BaseCommand(o =>
                   {
                       Light_text = "";
                   }));
                
            }

        }
        public RelayCommand mouseenter;
        /// <summary>
        /// Created on first access and reused afterwards.
        /// </summary>
        public RelayCommand Mouseenter
        {
            get
            {
                if (mouseenter == null)
                {
                    mouseenter = new RelayCommand(param =>
                    this.On_Mouseenter_Command_Excuted(param) // To change the current value on the screen
                                                   );

                }
                return mouseenter;
            }
        }

        private void On_Mouseenter_Command_Excuted(object param)
        {
            // When the binding passes the raw mouse event, its ToString is the type name, and that
            // is treated as no channel. Otherwise the parameter, the channel tag, is shown.
            if((param?.ToString() ?? "") == "System.Windows.Input.MouseEventArgs")
            {
                Light_text = ""; 
            }
            else
            {
                Light_text = param?.ToString() ?? "";
            }


        }
        #endregion Mouseleave和mouseEnter

        #region 切换光栅通道的显示

        public RelayCommand mouseClick;
        /// <summary>
        /// Click on a channel. The parameter is the channel's Tag text.
        /// </summary>
        public RelayCommand MouseClick
        {
            get
            {
                if (mouseClick == null)
                {
                    mouseClick = new RelayCommand(param =>
                    this.On_MouseClick_Command_Excuted(param) // To change the current value on the screen
                                                   );

                }
                return mouseClick;
            }
        }

        private void On_MouseClick_Command_Excuted(object param)
        {
            // Ignores the raw mouse event, as Mouseenter does.
            if((param?.ToString() ?? "") != "System.Windows.Input.MouseEventArgs")
            {
                // Converts the 1-based tag into an index into Items. Tag "1" gives k = 0, which is
                // refused just below.
                int k = int.Parse((string)param) - 1;
                if (k == 0)
                {
                    MessageBox.Show("禁止设置光栅第一个点为屏蔽状态！", "固定屏蔽", MessageBoxButton.OK, MessageBoxImage.Stop);
                    return;
                }
                // Unmasking restores the colour implied by the stored bitmap bit. Masking is
                // refused once Shading has reached half the channel count, so with 64 channels the
                // 33rd mask is refused.
                if (Items[k].Color.Equals("Gray"))
                {
                    Shading = Shading - 1;
                    if (obj.s_light[k] == '1')
                    {
                        Items[k].Color = "#fc1e1e";
                    }
                    else
                    {
                        Items[k].Color = "#54eb7d";
                    }
                }
                else
                {
                    if(Shading >= Channel_number_receive / 2)
                    {
                        MessageBox.Show("遮挡通道超过光栅长度的的一半" + "\n" + "禁止自动设为固定屏蔽", "固定屏蔽", MessageBoxButton.OK, MessageBoxImage.Stop);
                        return;
                    }

                    Shading = Shading + 1;
                    Items[k].Color = "Gray";
                }
            }
            
        }
        #endregion 切换光栅通道的显示

        #region 绑定方法

        #region 登录按钮（修改控件状态）
        /// <summary>
        /// Raised by LoginViewModel for an ordinary user. The admin panel is left as it was.
        /// </summary>
        private void LoginStateChange()
        {
            LoginContact = "退出登录";
            LoginContactIcon = "  \uE647";
            State.useroradmin = false;
           
        }
        /// <summary>
        /// Raised for an admin login, which also shows the admin panel.
        /// </summary>
        private void LoginStateChangeadmin()
        {
            Permissions = "Visible";
            LoginContact = "退出登录";
            LoginContactIcon = "  \uE647";
            State.useroradmin = true;
        }
        #endregion 登录按钮（修改控件状态）

        #region 绑定系统当前时间
        /// <summary>
        /// Assigns Real_time three times per tick, so the view gets three change notifications. The
        /// result reads like a Chinese weekday, then a date in yyyy年MM月dd日 form, then HH:mm:ss.
        /// </summary>
        public void ShowCurTimer(object sender, EventArgs e)
        {
            Real_time = System.DateTime.Now.ToString("dddd", new CultureInfo("zh-cn"));            Real_time += " ";
            Real_time = Real_time + System.DateTime.Now.ToString("yyyy年MM月dd日");            Real_time += " ";
            Real_time = Real_time + System.DateTime.Now.ToString("HH:mm:ss");
        }
        #endregion 绑定系统当前时间

        #region 加载页面时调用方法
        public BaseCommand main_Loaded;
        /// <summary>
        /// Runs when the window loads and sets up everything the other commands need. A failure in
        /// any step is swallowed and leaves the later steps undone.
        /// </summary>
        public BaseCommand Main_Loaded
        {
            get
            {
                return main_Loaded ?? (main_Loaded = new BaseCommand(o =>
                {
                    try
                    {

                        // Starts as valid. Write_parameter checks this before an emitter write.
                        IsValid=true;
                        // Fills all fixed option lists, because the setters ignore the values they
                        // receive.
                        ComboBoxInitialization();

                        // Starts every emitter in the option-index layout. Only a 16-token connect
                        // reply switches to the numeric layout.
                        Bypass_triggers_jet_lagVisibility2 = "Collapsed";
                        Bypass_capVisibility2 = "Collapsed";
                        Bypass_undo_hysteresisVisibility2 = "Collapsed";
                        Time_limit_for_bypass_revocationVisibility2 = "Collapsed";
                        Super_control_limitVisibility2 = "Collapsed";

                        ShowTimer = new DispatcherTimer();
                        ShowTimer.Tick += ShowCurTimer;
                        ShowTimer.Interval =
                            new TimeSpan(0, 0, 0, 1, 0);
                        ShowTimer.Start();

                        // Restores the admin panel and the login state carried in State, for
                        // example across a language switch.
                        if (State.useroradmin == true)
                            Permissions = "Visible";
                        else
                            Permissions = "Collapsed";

                        // Count is attached on each load, and the timer starts only when State
                        // says a user is logged in.
                        loginTimer.Elapsed += new ElapsedEventHandler(Count);
                        loginTimer.AutoReset = true;
                        if (State.Login_state == true)
                        {
                            LoginContact = "退出登录";
                            LoginContactIcon = "  \uE647";
                            loginTimer.Start();
                        }
                        else
                        {
                            LoginContact = "登录";
                            LoginContactIcon = "  \uE612";
                        }
                        // Resets the connection view. change_state with null leaves the tabs as
                        // they are.
                        IsSelected_left = true;
                        Disable = true;
                        Please_connection = "Visible";
                        On_the_line = "Collapsed";
                        Connection_state_color = "Gray";
                        Grating_state_text = "光栅未连接";
                        State.Connection_detection = 0;
                        State.Grating_connection_state = null;
                        change_state(State.Grating_connection_state);
                        Start_sampling = "开始采样";
                        Connect_the_grating = "连接光栅";
                        // Attaches the serial handler before any connection attempt. The port
                        // itself is opened later by Connection.
                        ReadData();
                        obj.Sampling_status = 0;
                        // Must be true before the thread starts, or ReadQueue exits at once. The
                        // queue is cleared so that no stale chunks are decoded.
                        State.tread_state = true;
                        lock (queue) queue.Clear();
                        // Background thread, so it does not keep the process alive when the window
                        // closes.
                        Thread thread = new Thread(ReadQueue);
                        thread.IsBackground = true;
                        thread.Start();
                        // Port polling runs on the UI thread, every 100 ms.
                        portsTimer = new DispatcherTimer();
                        ports = SerialPort.GetPortNames();
                        portsTimer.Interval = TimeSpan.FromMilliseconds(100);
                        portsTimer.Tick += readports;
                        portsTimer.Start();

                        // The heartbeat starts now, but Connection_status only sends when a role
                        // is connected.
                        connectionTimer.Elapsed += new ElapsedEventHandler(Connection_status);
                        connectionTimer.AutoReset = true;
                        connectionTimer.Start();

                        SerialPorttext = ports;
                        try
                        {
                            // With no ports, ports[0] throws, the exception is caught and Port
                            // keeps its previous value.
                            Port = ports[0];
                        }
                        catch { }

                        // After a language switch, reconnects to the saved port, and the connect
                        // reply then shows the saved frame.
                        if (State.interfaces == 1 && State.Wdata != null)
                        {
                            Port = State.The_port_number;
                            Connection.Execute(null);
                        }

                        // Clears the language-switch marker after a second unless the saved frame
                        // has already been applied.
                        Thread t = new Thread(monitoring);
                        t.IsBackground = true;
                        t.Start();
                    }
                    catch
                    {

                    }
                }));
            }
        }
        #endregion 加载页面时调用方法

        /// <summary>
        /// Compares array references, not contents. interfaces stays 1 only if ReadQueue has
        /// assigned State.Wdata to obj.writedata within the second; otherwise later connects read
        /// from the device.
        /// </summary>
        public void monitoring()
        {
            Thread.Sleep(1000);
            
            if (obj.writedata != State.Wdata|| State.Wdata ==null)
            {
                State.interfaces = 0;
            }
        }
        #region 查询连接的端口
        /// <summary>
        /// Compares only the number of ports. On a change it refreshes the list and selects the
        /// first port; an empty list throws at ports[0], which is caught.
        /// </summary>
        private void readports(object sender, EventArgs e)
        {
            try
            {
                if (SerialPort.GetPortNames().Length != ports.Length)
                {
                    ports = SerialPort.GetPortNames();
                    SerialPorttext = ports;
                    Port = ports[0];
                }
            }
            catch { }

        }
        #endregion 查询连接的端口
        /// <summary>
        /// Heartbeat on a pool thread every 500 ms while a role is connected. The status greys once
        /// three heartbeats are unanswered; because the check runs before the increment, the fourth
        /// tick after replies stop is the first to grey it.
        /// </summary>
        private void Connection_status(object sender, EventArgs e)
        {
            try
            {
                if (State.Grating_connection_state == 1)
                {
                    if (heartbeatsSent - repliesReceived >= 3)
                    {
                        Grating_state_text = "光栅未连接";
                        Connection_state_color = "Gray";
                    }
                    
                    heartbeatsSent++;
                    // The same frame as the emitter connect probe, so a reply to it goes through
                    // the connect-reply case, which resets both counters.
                    String dataString = "F4 50 01 00 33 95";
                    string[] hexStr = dataString.Trim().Split(' ');
                    byte[] HEX = new byte[hexStr.Length];
                    for (int i = 0; i < hexStr.Length; i++) //  
                    {
                        HEX[i] = Convert.ToByte("0x" + hexStr[i], 16);
                    }
                    try
                    {
                        obj.com.Write(HEX, 0, hexStr.Length);
                    }
                    catch { }
                    // Marks that a heartbeat has been sent.
                    State.Connection_detection = 1;
                }
                else if (State.Grating_connection_state == 2)
                {
                    // The receiver branch repeats the emitter logic with the receiver probe frame.
                    if (heartbeatsSent - repliesReceived >= 3)
                    {
                        Grating_state_text = "光栅未连接";
                        Connection_state_color = "Gray";
                    }
                   
                    heartbeatsSent++;
                    String dataString = "F4 40 01 00 32 50";
                    string[] hexStr = dataString.Trim().Split(' ');
                    byte[] HEX = new byte[hexStr.Length];
                    for (int i = 0; i < hexStr.Length; i++) //  
                    {
                        HEX[i] = Convert.ToByte("0x" + hexStr[i], 16);
                    }
                    try
                    {
                        obj.com.Write(HEX, 0, hexStr.Length);
                    }
                    catch { }
                    State.Connection_detection = 1;
                }
            }
            catch
            {

            }
        }
        #region 检测光栅并连接
        public BaseCommand connection;
        /// <summary>
        /// Toggles the connection. When connected, it hands off to the role's disconnect command.
        /// Otherwise it opens the port, probes both roles for two seconds and checks for success
        /// after three.
        /// </summary>
        public BaseCommand Connection
        {
            get
            {
                return connection ?? (connection = new BaseCommand(o =>
                {
                    // Drops handlers left from an earlier disconnect, so the next disconnect
                    // attaches exactly one.
                    isWriteParameter = null;
                    if (Connect_the_grating == "断开光栅")
                    {
                        if (State.Grating_connection_state == 1)
                            Connection_launch.Execute(null);//断开光栅发射机指令
                        else if (State.Grating_connection_state == 2)
                            Connection_receive.Execute(null);//断开光栅接收机指令

                    }
                    else
                    {
                        // Port is "" rather than null when no port is available.
                        if (Port == null || Port == "")
                        {
                            MessageBox.Show("无可用串口!", " ", MessageBoxButton.OK, MessageBoxImage.None);
                            return;
                        }

                        try
                        {
                            On_the_line = "Visible";

                            try
                            {
                                // Fixed settings: 125000 baud, 8 data bits, one stop bit, no
                                // parity.
                                obj.com.PortName = Port;
                                obj.com.BaudRate = int.Parse("125000");//波特率
                                obj.com.DataBits = int.Parse("8");
                                obj.com.StopBits = StopBits.One;//停止位   
                                obj.com.Parity = Parity.None;//奇偶校验
                                // A failure to open is swallowed. The probes' writes then fail
                                // quietly, and timing_connect reports the failure after three
                                // seconds.
                                obj.com.Open();
                            }
                            catch (Exception) { }
                            // Disables the connect controls while the attempt runs.
                            Disable = false;
                            Please_connection = "Collapsed";
                            Connection_mark = false;
                            Successful_connection_status = true;
                            // The probe thread runs until timing_connect_wait or the first connect
                            // reply clears Successful_connection_status.
                            Thread a = new Thread(SendConnectedGrating);
                            a.IsBackground = true;
                            a.Start();
                            //连接
                            System.Timers.Timer timetask = new System.Timers.Timer(2000);
                            // One-shot: after 2 s the probe loop ends whether or not a reply has
                            // come.
                            timetask.Elapsed += new ElapsedEventHandler(timing_connect_wait);
                            timetask.AutoReset = false;
                            timetask.Enabled = true;
                            //自动点击
                            System.Timers.Timer timetask1 = new System.Timers.Timer(3000);
                            // One-shot: after 3 s, timing_connect reports failure unless a connect
                            // reply set Connection_mark.
                            timetask1.Elapsed += new ElapsedEventHandler(timing_connect);
                            timetask1.AutoReset = false;
                            timetask1.Enabled = true;
                        }
                        catch (System.InvalidOperationException)
                        {
                        }
                        catch (Exception )
                        {

                        }
                    }

                }));
            }
        }

        
        /// <summary>
        /// Sends the emitter probe, then the receiver probe while still unconnected, about every
        /// 500 ms. Whichever role answers is connected by ReadQueue. Every write restarts the
        /// heartbeat timer so that no heartbeat interleaves.
        /// </summary>
        private void SendConnectedGrating()
        {
            while (Successful_connection_status)
            {

                // 250 ms before the emitter probe and 250 ms after it, so each cycle takes about
                // half a second.
                Thread.Sleep(250);
                try
                {
                    //发射机
                    String dataString = "F4 50 01 00 33 95";
                    string[] hexStr = dataString.Trim().Split(' ');
                    byte[] HEX = new byte[hexStr.Length];
                    for (int i = 0; i < hexStr.Length; i++) //  
                    {
                        HEX[i] = Convert.ToByte("0x" + hexStr[i], 16);
                    }
                    connectionTimer.Stop();
                    connectionTimer.Start();
                    obj.com.Write(HEX, 0, hexStr.Length);

                    Thread.Sleep(250);
                }
                catch (Exception) { }

                //接收机
                if (Connect_the_grating == "连接光栅")
                {
                    // The receiver probe is skipped once the emitter has connected and changed the
                    // caption.
                    try
                    {
                        String dataString1 = "F4 40 01 00 32 50";
                        string[] hexStr1 = dataString1.Trim().Split(' ');
                        byte[] HEX1 = new byte[hexStr1.Length];
                        for (int i = 0; i < hexStr1.Length; i++) //  
                        {
                            HEX1[i] = Convert.ToByte("0x" + hexStr1[i], 16);
                        }
                        connectionTimer.Stop();
                        connectionTimer.Start();
                        obj.com.Write(HEX1, 0, hexStr1.Length);
                    }
                    catch (Exception) { }
                }
            }

        }

        /// <summary>
        /// 发射机断开连接
        /// </summary>
        public void EmiterDisconnection()
        {
            // The return value is not used. Calling read() rewrites obj.writedata from the current
            // properties for the still-connected role before the state is cleared below.
            read();
            try
            {
                disconnected = false;
                Please_connection = "Visible";
                On_the_line = "Collapsed";
                // Sends the emitter disconnect frame. One second later DisconnectTiming reports
                // the result from the disconnected flag and closes the port.
                String dataString = "F4 50 06 00 31 A5";
                string[] hexStr = dataString.Trim().Split(' ');
                byte[] HEX = new byte[hexStr.Length];
                for (int i = 0; i < hexStr.Length; i++) //  
                {
                    HEX[i] = Convert.ToByte("0x" + hexStr[i], 16);
                }
                connectionTimer.Stop();
                connectionTimer.Start();
                obj.com.Write(HEX, 0, hexStr.Length);
                System.Timers.Timer timetask = new System.Timers.Timer(1000);
                timetask.Elapsed += new ElapsedEventHandler(DisconnectTiming);
                timetask.AutoReset = false;
                Successful_connection_status = true;
                timetask.Enabled = true;
                timetask.Start();
                // Stops the heartbeat so that no probe follows the disconnect.
                connectionTimer.Stop();
            }
            catch (Exception) { }
            finally
            {

                // Runs even if the write threw, so the view and State always return to the
                // not-connected state.
                State.interfaces = 0;
                State.Grating_connection_state = null;
                State.Connection_detection = 0;
                Grating_state_text = "光栅未连接";
                Connection_state_color = "Gray";
                ConnectionButtonStateFalse();
                change_state(State.Grating_connection_state);
            }

        }
        #endregion 检测光栅并连接
        #region  发射机连接光栅
        public BaseCommand connection_launch;
        /// <summary>
        /// While not connected, sends a single emitter probe. While connected, it first asks for
        /// the parameters with Whether_to_call = 3 and disconnects when they arrive, or after a
        /// second through Disconnects.
        /// </summary>
        public BaseCommand Connection_launch
        {
            get
            {
                if (connection_launch == null)
                {
                    connection_launch = new BaseCommand(o =>
                    {
                        try
                        {

                            if (Connect_the_grating == "连接光栅")
                            {
                                try
                                {
                                    String dataString = "F4 50 01 00 33 95";
                                    string[] hexStr = dataString.Trim().Split(' ');
                                    byte[] HEX = new byte[hexStr.Length];
                                    for (int i = 0; i < hexStr.Length; i++) //  
                                    {
                                        HEX[i] = Convert.ToByte("0x" + hexStr[i], 16);
                                    }
                                    connectionTimer.Stop();
                                    connectionTimer.Start();
                                    obj.com.Write(HEX, 0, hexStr.Length);
                                }
                                catch (Exception)
                                {
                                    MessageBox.Show("连接光栅失败！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                                }
                            }
                            else
                            {
                                // The read reply raises isWriteParameter, and ReadQueue sets
                                // disconnect before doing so.
                                Whether_to_call = 3;//点击了断开按钮
                                EmiterReadData();
                                isWriteParameter += EmiterDisconnection;//加读取到的参数符合要求则发送断开指令可以要求
                                disconnect = false;
                                // Fires once after 1000 ms; Disconnects disposes it in its first
                                // callback, so the 500 ms period never repeats.
                                timer = new System.Threading.Timer(Disconnects, null, 1000, 500);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    });
                }
                return connection_launch;
            }
        }

        /// <summary>
        /// Two seconds into a connection attempt, stops the probe loop.
        /// </summary>
        public void timing_connect_wait(object source, ElapsedEventArgs e)
        {
            Successful_connection_status = false;
        }

        /// <summary>
        /// Three seconds into a connection attempt: without any connect reply, it reports failure
        /// through the dispatcher, closes the port and re-enables the connect controls.
        /// </summary>
        public void timing_connect(object source, ElapsedEventArgs e)
        {
            if (!Connection_mark)
            {
                On_the_line = "Collapsed";
                Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                {
                    MessageBox.Show("连接失败，请检查光栅与电脑的连接状态！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                }));
                obj.com.Close();
                Please_connection = "Visible";
                Disable = true;
            }
        }

        /// <summary>
        /// Runs one second after a disconnect frame. Whatever the outcome, it resets the caption
        /// and status and closes the port; only the message depends on whether a disconnect reply
        /// arrived.
        /// </summary>
        public void DisconnectTiming(object source, ElapsedEventArgs e)
        {
            if (!disconnected)
            {
                Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                {
                    MessageBox.Show("断开失败，请检查光栅与电脑的连接状态！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                }));
            }
            else
            {
                Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                {
                    MessageBox.Show("断开连接成功！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                }));
            }
            Connect_the_grating = "连接光栅";
            Grating_state_text = "光栅未连接";
            Connection_state_color = "Gray";
            obj.com.Close();
        }
        #endregion 发射机连接光栅
        #region  接收机连接光栅
        /// <summary>
        /// 接收机断开连接
        /// </summary>
        public void ReceiverDisconnection()
        {
            // Receiver counterpart of EmiterDisconnection. It does not rebuild the frame first, it
            // resets the sampling caption, and it leaves the status text to DisconnectTiming.
            try
            {
                try
                {
                    disconnected = false;
                    Please_connection = "Visible";
                    On_the_line = "Collapsed";
                    Start_sampling = "开始采样";
                    connectionTimer.Stop();
                    // Sends the receiver disconnect frame and arms the same one-second
                    // DisconnectTiming check.
                    String dataString = "F4 40 06 00 30 60";
                    string[] hexStr = dataString.Trim().Split(' ');
                    byte[] HEX = new byte[hexStr.Length];
                    for (int i = 0; i < hexStr.Length; i++) //  
                    {
                        HEX[i] = Convert.ToByte("0x" + hexStr[i], 16);
                    }
                    connectionTimer.Stop();
                    connectionTimer.Start();
                    obj.com.Write(HEX, 0, hexStr.Length);
                    System.Timers.Timer timetask = new System.Timers.Timer(1000);
                    timetask.Elapsed += new ElapsedEventHandler(DisconnectTiming);
                    timetask.AutoReset = false;
                    Successful_connection_status = true;
                    timetask.Enabled = true;
                    timetask.Start();
                }
                catch { }
                finally
                {
                    // Runs even if sending failed, clearing the role and the language-switch
                    // marker.
                    State.interfaces = 0;
                    State.Connection_detection = 0;
                    State.Grating_connection_state = null;
                    ConnectionButtonStateFalse();
                    change_state(State.Grating_connection_state);
                }
            }
            catch { }
        }

        public BaseCommand connection_receive;
        /// <summary>
        /// Receiver counterpart of Connection_launch, with the receiver probe and
        /// ReceiverDisconnection.
        /// </summary>
        public BaseCommand Connection_receive
        {
            get
            {
                if (connection_receive == null)
                {
                    connection_receive = new BaseCommand(o =>
                    {
                        try
                        {

                            if (Connect_the_grating == "连接光栅")
                            {
                                try
                                {
                                    String dataString = "F4 40 01 00 32 50";
                                    string[] hexStr = dataString.Trim().Split(' ');
                                    byte[] HEX = new byte[hexStr.Length];
                                    for (int i = 0; i < hexStr.Length; i++) //  
                                    {
                                        HEX[i] = Convert.ToByte("0x" + hexStr[i], 16);
                                    }
                                    connectionTimer.Stop();
                                    connectionTimer.Start();
                                    obj.com.Write(HEX, 0, hexStr.Length);
                                }
                                catch (Exception)
                                {
                                    MessageBox.Show("连接光栅失败！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                                }
                            }
                            else
                            {
                                Whether_to_call = 3;//点击了断开按钮
                                ReceiverReadData();
                                isWriteParameter += ReceiverDisconnection;//加读取到的参数符合要求则发送断开指令可以要求
                                disconnect = false;
                                timer = new System.Threading.Timer(Disconnects, null, 1000, 500);
                            }

                        }
                        catch (Exception)
                        {
                        }
                    });
                }
                return connection_receive;
            }
        }
        /// <summary>
        /// Single shared one-shot disconnect timer. Each disconnect request replaces it.
        /// </summary>
        System.Threading.Timer timer;
        /// <summary>
        /// Fallback for the pre-disconnect read. If no 62-token reply has set disconnect within a
        /// second, it raises the disconnection handler itself.
        /// </summary>
        private void Disconnects(object state)
        {
            if (!disconnect)
            {
                isWriteParameter?.Invoke();
            }
            timer.Dispose();
        }
        #endregion 接收机连接光栅

        #region 读参数按钮
        public BaseCommand read_the_parameter;
        /// <summary>
        /// Sends the read request for whichever role is connected and does nothing otherwise.
        /// </summary>
        public BaseCommand Read_the_parameter
        {
            get
            {
                if (read_the_parameter == null)
                {
                    read_the_parameter = new BaseCommand(o =>
                    {
                        try
                        {
                            if (State.Grating_connection_state == 1)
                                Read_the_parameter_launch.Execute(null);
                            else if (State.Grating_connection_state == 2)
                                Read_the_parameter_receive.Execute(null);
                        }
                        catch (Exception)
                        {
                        }
                    });
                }
                return read_the_parameter;
            }
        }
       
        /// <summary>
        /// Runs 500 ms after each user read request. While no reply has been flagged, it resends up
        /// to three times; each resend arms another timing_read, so four requests go out and
        /// failure is reported about 2 s after the first.
        /// </summary>
        public void timing_read(object source, ElapsedEventArgs e)
        {
            if (Reading_by_judgment == false)
            {
                if (ReadParmeterNum < 3)//增加判定条件，念完后发送数据帧
                {
                    ReadParmeterNum++;
                    if (State.Grating_connection_state == 1)
                        EmiterReadData();
                    else
                        ReceiverReadData();
                }
                else
                {
                    ReadButtonState = true;
                    ReadParmeterNum = 0;
                    ReadParmeter = false;
                    Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                    {
                        MessageBox.Show("读参数失败", " ", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }));
                }
            }
        }
        /// <summary>
        /// Runs 500 ms after each write, or one second after a default restore. Resending calls
        /// EmitterParameter or ReceiverParameter, which arm another timing_write, so a write is
        /// tried four times before it is reported as failed.
        /// </summary>
        public void timing_write(object source, ElapsedEventArgs e)
        {
            if (Write_by_judgment == false)
            {
                if (WriteParmeterNum < 3)//增加判定条件，念完后发送数据帧
                {
                    WriteParmeterNum++;
                    if (State.Grating_connection_state == 1)
                        EmitterParameter();
                    else
                        ReceiverParameter();
                }
                else
                {
                    WriteButtonState = true;
                    WriteParmeterNum = 0;
                    ReceiverWriteParameter = false;
                    Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                    {
                        MessageBox.Show("写参数失败!", " ", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }));
                }
            }
        }

        /// <summary>
        /// Sends the emitter read request, only while connected. A retry timer is armed only for
        /// user reads: verification and silent reads depend on their own timers or on none.
        /// </summary>
        public void EmiterReadData()
        {
            try
            {
                if (Connect_the_grating == "断开光栅")
                {
                    String dataString = "F4 50 02 00 33 65";
                    string[] hexStr = dataString.Trim().Split(' ');
                    byte[] HEX = new byte[hexStr.Length];
                    for (int i = 0; i < hexStr.Length; i++) //  
                    {
                        HEX[i] = Convert.ToByte("0x" + hexStr[i], 16);
                    }
                    connectionTimer.Stop();
                    connectionTimer.Start();
                    try
                    {
                        obj.com.Write(HEX, 0, hexStr.Length);
                    }
                    catch { }
                    if (Whether_to_call == 0 && Initialization == false)
                    {
                        System.Timers.Timer timetask = new System.Timers.Timer(500);
                        Reading_by_judgment = false;
                        timetask.Elapsed += new ElapsedEventHandler(timing_read);
                        timetask.AutoReset = false;
                        timetask.Start();

                    }
                }
            }
            catch (Exception)
            {

            }
        }

        #region 发射机点击按钮
        public BaseCommand read_the_parameter_launch;
        /// <summary>
        /// ReadButtonState acts as a busy flag: it is cleared here and set again on success or
        /// final failure, so a second click during a read does nothing.
        /// </summary>
        public BaseCommand Read_the_parameter_launch
        {
            get
            {
                if (read_the_parameter_launch == null)
                {
                    read_the_parameter_launch = new BaseCommand(o =>
                    {

                        if (ReadButtonState)
                        {
                            ReadButtonState = false;
                            ReadParmeter = true;
                            Whether_to_call = 0;//客户端读数据
                            ReadParmeterNum = 0;

                            EmiterReadData();
                        }
                    });
                }
                return read_the_parameter_launch;
            }
        }
        #endregion 发射机点击按钮
        #region 接收机读参数函数
        /// <summary>
        /// Receiver counterpart of EmiterReadData, with the receiver read frame.
        /// </summary>
        public void ReceiverReadData()
        {
            try
            {
                if (Connect_the_grating == "断开光栅")
                {
                    String dataString = "F4 40 02 00 32 A0";
                    string[] hexStr = dataString.Trim().Split(' ');
                    byte[] HEX = new byte[hexStr.Length];
                    for (int i = 0; i < hexStr.Length; i++) //  
                    {
                        HEX[i] = Convert.ToByte("0x" + hexStr[i], 16);
                    }
                    connectionTimer.Stop();
                    connectionTimer.Start();
                    try
                    {
                        obj.com.Write(HEX, 0, hexStr.Length);
                    }
                    catch { }
                    if (Whether_to_call == 0 && Initialization == false)
                    {
                        System.Timers.Timer timetask = new System.Timers.Timer(500);
                        Reading_by_judgment = false;
                        timetask.Elapsed += new ElapsedEventHandler(timing_read);
                        timetask.AutoReset = false;
                        timetask.Start();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion 接收机读参数函数

        #region 接收机发送读参数指令并等待返回数据
        public BaseCommand read_the_parameter_receive;//接收机发送读参数指令并等待返回数据
        /// <summary>
        /// Receiver counterpart of Read_the_parameter_launch, sharing the same busy flag and
        /// counters.
        /// </summary>
        public BaseCommand Read_the_parameter_receive
        {
            get
            {
                if (read_the_parameter_receive == null)
                {
                    read_the_parameter_receive = new BaseCommand(o =>
                    {
                        if (ReadButtonState)
                        {
                            ReadButtonState = false;
                            ReadParmeter = true;
                            Whether_to_call = 0;//客户端读数据
                            ReadParmeterNum = 0;

                            ReceiverReadData();
                        }
                    });
                }
                return read_the_parameter_receive;
            }
        }
        #endregion 接收机发送读参数指令并等待返回数据
        #endregion 读参数按钮

        #region 自动屏蔽
        public BaseCommand automatic_block;
        /// <summary>
        /// Masks every channel currently shown red, starting from index 1 so channel 1 is never
        /// masked. It refuses everything if the red count plus Shading would exceed half. For 64
        /// channels, 5 red plus 28 masked gives 33 &gt; 32 and is refused.
        /// </summary>
        public BaseCommand Automatic_block
        {
            get
            {
                if (automatic_block == null)
                {
                    automatic_block = new BaseCommand(o =>
                    {
                        try
                        {
                            int s = 0;
                            for (int i = 1; i < Items.Count; i++)
                            {
                                if (Items[i].Color == "#fc1e1e")
                                {
                                    s++;
                                }
                            }
                            // The check is strictly greater than half, whereas a single click is
                            // refused when Shading is already at half.
                            if (s + Shading > Channel_number_receive / 2)
                            {
                                MessageBox.Show("遮挡通道超过光栅长度的的一半" + "\n" + "禁止自动设为固定屏蔽", "固定屏蔽", MessageBoxButton.OK, MessageBoxImage.Stop);
                                return;
                            }
                            for (int i = 1; i < Items.Count; i++)
                            {
                                if (Items[i].Color == "#fc1e1e")
                                {
                                    Items[i].Color = "Gray"; Shading++;
                                }
                            }
                        }
                        catch (Exception) { }
                    });
                }
                return automatic_block;
            }
        }
        #endregion 自动屏蔽
        #region 移除屏蔽
        public BaseCommand remove_mask;
        /// <summary>
        /// Unmasks every gray channel, restoring red or green from the stored bitmap bit and
        /// lowering Shading once per channel.
        /// </summary>
        public BaseCommand Remove_mask
        {
            get
            {
                if (remove_mask == null)
                {
                    remove_mask = new BaseCommand(o =>
                    {
                        try
                        {
                            for (int i = 0; i < Items.Count; i++)
                            {
                                if (Items[i].Color == "Gray")
                                {
                                    Shading = Shading - 1;
                                    if (obj.s_light[i] == '1')
                                    {
                                        Items[i].Color = "#fc1e1e";
                                    }
                                    else
                                    {
                                        Items[i].Color = "#54eb7d";
                                    }
                                }
                            }
                        }
                        catch (Exception) { }
                    });
                }
                return remove_mask;
            }
        }
        #endregion 移除屏蔽
        #region 采样按钮
        /// <summary>
        /// Fires Sampling_function every 100 ms while sampling is on.
        /// </summary>
        private DispatcherTimer samplingTimer = new DispatcherTimer();
        public BaseCommand sampling;
        /// <summary>
        /// obj.Sampling_status is 0 before the first start, 1 while running and 2 when stopped. The
        /// Tick handler is attached only on the first start, so restarting from 2 does not add a
        /// second handler. Sampling needs a connection.
        /// </summary>
        public BaseCommand Sampling
        {
            get
            {
                if (sampling == null)
                {
                    sampling = new BaseCommand(o =>
                    {
                        try
                        {
                            if (Connect_the_grating == "断开光栅")
                            {   //开始采样
                                // First start: set the 100 ms interval, attach the handler and
                                // disable masking and writing while it runs.
                                if (obj.Sampling_status == 0)//判断采样的状态是否为开始   
                                {
                                    try
                                    {
                                        samplingTimer.Interval =
                                            new TimeSpan(0, 0, 0, 0, 100);
                                        samplingTimer.Tick += Sampling_function;
                                        obj.Sampling_status = 1;
                                        samplingTimer.Start();
                                        Start_sampling = "结束采样";
                                        //开始采样按钮按下时是否禁止其它按钮
                                        StartButtonStateFalse();

                                    }
                                    catch
                                    {
                                    }
                                }
                                else if (obj.Sampling_status == 2)//判断采样的状态是否为关闭 
                                {
                                    // Restart after a stop, reusing the handler that is already
                                    // attached.
                                    try
                                    {
                                        obj.Sampling_status = 1;

                                        samplingTimer.Start();
                                        Start_sampling = "结束采样";
                                        //开始采样按钮按下时是否禁止其它按钮
                                        StartButtonStateFalse();

                                    }
                                    catch
                                    {
                                    }
                                }//停止采样
                                else if (obj.Sampling_status == 1)
                                {
                                    // Stop: re-enable masking and writing, then halt the timer.
                                    try
                                    {
                                        StartButtonStateTrue();
                                        samplingTimer.Stop();

                                        obj.Sampling_status = 2;
                                        Start_sampling = "开始采样";
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            else
                            {
                                MessageBox.Show("光栅未连接！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                            }
                        }
                        catch (Exception) { }
                    });
                }
                return sampling;
            }
        }

        /// <summary>
        /// Sends the receiver sampling request each tick. ReadQueue's 46-token receiver case
        /// recolours the channels. A failed write stops sampling and sets status 2, but leaves the
        /// button caption unchanged.
        /// </summary>
        public void Sampling_function(object sender, EventArgs e)
        {

            try
            {
                string dataString = "F4 40 04 00 31 00";
                string[] hexStr = dataString.Trim().Split(' ');
                byte[] HEX = new byte[hexStr.Length];
                for (int i = 0; i < hexStr.Length; i++) //  
                {
                    HEX[i] = Convert.ToByte("0x" + hexStr[i], 16);
                }
                connectionTimer.Stop();
                connectionTimer.Start();
                obj.com.Write(HEX, 0, hexStr.Length);
            }
            catch
            {
                samplingTimer.Stop();
                obj.Sampling_status = 2;
            }
        }

        #endregion 采样按钮
        #region 发射机光栅连接后的默认值
        /// <summary>
        /// Scan period from channel count, mode and timing name. Mode 1 works in blocks of 4
        /// channels, and every other mode in single channels times 43. An unknown timing name
        /// returns 0. Example: 64 channels, mode 1, the first timing give (16 × 46 + 35 + 67) × 8 =
        /// 6704.
        /// </summary>
        public int Calculate_scan_period(int Channel_number, int Scanning_mode, string Sequential)
        {
            int scan_period = 0;
            if (Scanning_mode == 1)//抗干扰模式时可以把连接后的数据转换为抗干扰模式
            {
                // The channels left over after blocks of four add fixed extra terms. With 65
                // channels (remainder 1) and the first timing, that gives (16 × 46 + 10 + 35 + 67)
                // × 8 = 6784.
                switch (Channel_number % 4)
                {
                    case 0:
                        switch (Sequential)
                        {
                            case "时序1":
                                scan_period = (((Channel_number / 4) * 46 + 35 + 67) * 8);
                                break;
                            case "时序2":
                                scan_period = (((Channel_number / 4) * 46 + 38 + 70) * 8);
                                break;
                            case "时序3":
                                scan_period = (((Channel_number / 4) * 46 + 41 + 73) * 8);
                                break;
                        }
                        break;
                    case 1:
                        switch (Sequential)
                        {
                            case "时序1":
                                scan_period = (((Channel_number / 4) * 46 + 10 + 35 + 67) * 8);
                                break;
                            case "时序2":
                                scan_period = (((Channel_number / 4) * 46 + 13 + 38 + 70) * 8);
                                break;
                            case "时序3":
                                scan_period = (((Channel_number / 4) * 46 + 10 + 41 + 73) * 8);
                                break;
                        }
                        break;
                    case 2:
                        switch (Sequential)
                        {
                            case "时序1":
                                scan_period = (((Channel_number / 4) * 46 + 10 + 12 + 35 + 67) * 8);
                                break;
                            case "时序2":
                                scan_period = (((Channel_number / 4) * 46 + 13 + 11 + 38 + 70) * 8);
                                break;
                            case "时序3":
                                scan_period = (((Channel_number / 4) * 46 + 10 + 13 + 41 + 73) * 8);
                                break;
                        }
                        break;
                    case 3:
                        switch (Sequential)
                        {
                            case "时序1":
                                scan_period = (((Channel_number / 4) * 46 + 10 + 12 + 11 + 35 + 67) * 8);
                                break;
                            case "时序2":
                                scan_period = (((Channel_number / 4) * 46 + 13 + 11 + 12 + 38 + 70) * 8);
                                break;
                            case "时序3":
                                scan_period = (((Channel_number / 4) * 46 + 10 + 13 + 12 + 41 + 73) * 8);
                                break;
                        }
                        break;
                }
            }
            else
            {
                // Other modes: 64 channels with the first timing give (64 × 43 + 89 + 65) × 8 =
                // 23248.
                switch (Sequential)
                {
                    case "时序1":
                        scan_period = ((Channel_number * 43 + 89 + 65) * 8);
                        break;
                    case "时序2":
                        scan_period = ((Channel_number * 43 + 77 + 68) * 8);
                        break;
                    case "时序3":
                        scan_period = ((Channel_number * 43 + 77 + 71) * 8);
                        break;
                }
            }
            return scan_period;
        }

        /// <summary>
        /// Matches Calculate_scan_period for mode 1 and the first timing, term for term. The
        /// factory-default writers use it.
        /// </summary>
        int Default_Calculate_scan_period(int Channel_number)
        {
            int scan_period = 0;

            switch (Channel_number % 4)
            {
                case 0:


                    scan_period = (((Channel_number / 4) * 46 + 35 + 67) * 8);


                    break;
                case 1:


                    scan_period = (((Channel_number / 4) * 46 + 10 + 35 + 67) * 8);

                    break;
                case 2:


                    scan_period = (((Channel_number / 4) * 46 + 10 + 12 + 35 + 67) * 8);


                    break;
                case 3:


                    scan_period = (((Channel_number / 4) * 46 + 10 + 12 + 11 + 35 + 67) * 8);

                    break;
            }
            return scan_period;
        }



        #endregion 发射机光栅连接后的默认值

        #region 写参数全局方法
        public BaseCommand write_parameter;
        /// <summary>
        /// A write while logged out opens the login dialog instead. Emitter writes also require
        /// IsValid; receiver writes go ahead without that check.
        /// </summary>
        public BaseCommand Write_parameter
        {
            get
            {
                if (write_parameter == null)
                {
                    write_parameter = new BaseCommand(o =>
                    {
                        if(LoginContact == "登录")
                        {
                            Login.Execute(null);
                            return;
                        }
                        try
                        {
                            if (State.Grating_connection_state == 1)
                            {
                                if(IsValid==false)
                                {
                                    ((Action)(() =>
                                    {
                                        MessageBox.Show("有不合法的输入，请检查输入！");

                                    }))();
                                }
                                else
                                {
                                    Write_parameter_launch.Execute(null);
                                }
                            }
                            else if (State.Grating_connection_state == 2)
                                Write_parameter_receive.Execute(null);
                        }
                        catch (Exception) { }
                    });
                }
                return write_parameter;
            }
        }
        #endregion 写参数全局方法

        #region 向发射机写参数
        /// <summary>
        /// Encodes the emitter properties into obj.writedata, which must already hold a full frame
        /// from a read, echo or file. It then sends the frame with a fresh CRC, keeps the bytes for
        /// compare, reads back with Whether_to_call = 2 and arms timing_write.
        /// </summary>
        public void EmitterParameter()
        {
            // Lower-case and unpadded hex, which Convert.ToByte with base 16 still accepts. A
            // period of 6704 gives "1a" and "30".
            obj.writedata[7] = Convert.ToString(Calculate_scan_period(Channel_number, Scanning_mode, Sequential) / 256, 16);//选择扫描时序
            obj.writedata[8] = Convert.ToString(Calculate_scan_period(Channel_number, Scanning_mode, Sequential) % 256, 16);
            switch (Sequential)
            {
                case "时序1":
                    obj.writedata[4] = obj.writedata[4][0].ToString() + '1';
                    break;
                case "时序2":
                    obj.writedata[4] = obj.writedata[4][0].ToString() + '2';
                    break;
                case "时序3":
                    obj.writedata[4] = obj.writedata[4][0].ToString() + '3';
                    break;
            }
            

            // Keeps the first character of token 9 and puts the zero-based trigger mode in the
            // second. "00" with Enter_the_trigger 2 becomes "01".
            obj.writedata[9] = obj.writedata[9][0] + (Enter_the_trigger - 1).ToString();

            // The layout has to match the one used to decode the frame, chosen by the same
            // visibility value.
            if(Bypass_triggers_jet_lagVisibility2 == "Visible")
            {
                // Convert.ToInt32 needs a numeric text here. Values are written little-endian, so
                // 30 becomes "1E 00 00 00", and anything above 60 becomes all FF.
                int Trigger = Convert.ToInt32(Bypass_triggers_jet_lag);
                if (Trigger > 60)
                {
                    obj.writedata[10] = "FF";
                    obj.writedata[11] = "FF";
                    obj.writedata[12] = "FF";
                    obj.writedata[13] = "FF";
                }
                else
                {
                    obj.writedata[10] = (Trigger & 0x000000ff).ToString("X2");
                    obj.writedata[11] = ((Trigger & 0x0000ff00) >> 8).ToString("X2");
                    obj.writedata[12] = ((Trigger & 0x00ff0000) >> 16).ToString("X2");
                    obj.writedata[13] = ((Trigger & 0xff000000) >> 24).ToString("X2");

                }

                // Bypass limit to tokens 14 to 17, all FF above 1200.
                Trigger = Convert.ToInt32(Bypass_cap);

                if (Trigger > 1200)
                {
                    obj.writedata[14] = "FF";
                    obj.writedata[15] = "FF";
                    obj.writedata[16] = "FF";
                    obj.writedata[17] = "FF";
                }
                else
                {
                    obj.writedata[14] = (Trigger & 0x000000ff).ToString("X2");
                    obj.writedata[15] = ((Trigger & 0x0000ff00) >> 8).ToString("X2");
                    obj.writedata[16] = ((Trigger & 0x00ff0000) >> 16).ToString("X2");
                    obj.writedata[17] = ((Trigger & 0xff000000) >> 24).ToString("X2");
                }
                // Hysteresis to tokens 18 to 21, without any cap.
                Trigger = Convert.ToInt32(Bypass_undo_hysteresis);
                { 
                   
                    obj.writedata[18] = (Trigger & 0x000000ff).ToString("X2");
                    obj.writedata[19] = ((Trigger & 0x0000ff00) >> 8).ToString("X2");
                    obj.writedata[20] = ((Trigger & 0x00ff0000) >> 16).ToString("X2");
                    obj.writedata[21] = ((Trigger & 0xff000000) >> 24).ToString("X2");
                }
                Trigger = Convert.ToInt32(Time_limit_for_bypass_revocation);
                if (Trigger > 3600)
                {
                    obj.writedata[22] = "FF";
                    obj.writedata[23] = "FF";
                    obj.writedata[24] = "FF";
                    obj.writedata[25] = "FF";
                }
                else
                {
                    obj.writedata[22] = (Trigger & 0x000000ff).ToString("X2");
                    obj.writedata[23] = ((Trigger & 0x0000ff00) >> 8).ToString("X2");
                    obj.writedata[24] = ((Trigger & 0x00ff0000) >> 16).ToString("X2");
                    obj.writedata[25] = ((Trigger & 0xff000000) >> 24).ToString("X2");
                }
                // Minutes are written as seconds: 5 becomes 300, which is "2C 01 00 00". Above 20
                // gives all FF.
                Trigger = Convert.ToInt32(Super_control_limit);
                if (Trigger > 20)
                {
                    obj.writedata[30] = "FF";
                    obj.writedata[31] = "FF";
                    obj.writedata[32] = "FF";
                    obj.writedata[33] = "FF";
                }
                else
                {
                    Trigger = Trigger * 60;
                    obj.writedata[30] = (Trigger & 0x000000ff).ToString("X2");
                    obj.writedata[31] = ((Trigger & 0x0000ff00) >> 8).ToString("X2");
                    obj.writedata[32] = ((Trigger & 0x00ff0000) >> 16).ToString("X2");
                    obj.writedata[33] = ((Trigger & 0xff000000) >> 24).ToString("X2");
                }

                // The order flag goes to token 34 in this layout.
                switch (Input_sequence)
                {
                    case "有先后顺序":
                        obj.writedata[34] = "00";
                        break;
                    case "无先后顺序":
                        obj.writedata[34] = "01";
                        break;
                }
            }
            else
            {
                // Option layout: each label is mapped back to its list position as one byte. A
                // label that matches no case leaves the old token.
                switch (Bypass_triggers_jet_lag)
                {
                    case "0.04-1s":
                        obj.writedata[10] = "00";
                        break;
                    case "0.04-3s":
                        obj.writedata[10] = "01";
                        break;
                    case "0.04-10s":
                        obj.writedata[10] = "02";
                        break;
                    case "0.04-30s":
                        obj.writedata[10] = "03";
                        break;
                    case "0.04-无规定":
                        obj.writedata[10] = "04";
                        break;
                }

                switch (Bypass_cap)
                {
                    case "1min":
                        obj.writedata[11] = "00";
                        break;
                    case "5min":
                        obj.writedata[11] = "01";
                        break;
                    case "10min":
                        obj.writedata[11] = "02";
                        break;
                    case "20min":
                        obj.writedata[11] = "03";
                        break;
                    case "无规定":
                        obj.writedata[11] = "04";
                        break;
                }
                switch (Bypass_undo_hysteresis)
                {
                    case "0s":
                        obj.writedata[12] = "00";
                        break;
                    case "4s":
                        obj.writedata[12] = "01";
                        break;
                }
                switch (Time_limit_for_bypass_revocation)
                {
                    case "1min":
                        obj.writedata[13] = "00";
                        break;
                    case "5min":
                        obj.writedata[13] = "01";
                        break;
                    case "10min":
                        obj.writedata[13] = "02";
                        break;
                    case "20min":
                        obj.writedata[13] = "03";
                        break;
                    case "60min":
                        obj.writedata[13] = "04";
                        break;
                    case "10hour":
                        obj.writedata[13] = "05";
                        break;
                }
                switch (Super_control_limit)
                {
                    case "1min":
                        obj.writedata[16] = "00";
                        break;
                    case "5min":
                        obj.writedata[16] = "01";
                        break;
                    case "10min":
                        obj.writedata[16] = "02";
                        break;
                    case "20min":
                        obj.writedata[16] = "03";
                        break;
                    case "无规定":
                        obj.writedata[16] = "04";
                        break;
                }

                switch (Input_sequence)
                {
                    case "有先后顺序":
                        obj.writedata[19] = "00";
                        break;
                    case "无先后顺序":
                        obj.writedata[19] = "01";
                        break;
                }
            }
            // Rewrites the first digit of token 4 after its second digit has been set from the
            // timing. Mode 2 with the third timing gives "13".
            obj.writedata[4] = (Scanning_mode - 1).ToString() + obj.writedata[4][1];



            //计算和校验
            obj.writedata[2] = "03";
            // Tokens 2 and 3 are forced to fixed values on every write frame before the CRC is
            // computed.
            obj.writedata[3] = "38";
            // Rebuilds the token list and parses each token as hex. Tokens that are not hex throw,
            // and the exception leaves this method.
            String dataString = String.Join(" ", obj.writedata).Trim();
            string[] hexStr = dataString.Trim().Split(' ');
            byte[] HEX = new byte[hexStr.Length];
            for (int i = 0; i < hexStr.Length; i++) //  
            {
                HEX[i] = Convert.ToByte("0x" + hexStr[i], 16);
            }
            // The same CRC as CRC16, inlined. It covers all but the last two bytes, which are then
            // replaced with the low and the high byte so that replies can be checked the same way.
            int start = 0xFFFF;

            for (int i = 0; i < hexStr.Length - 2; i++)
            {

                start ^= HEX[i];
                for (int j = 0; j < 8; j++)
                {
                    if ((start & 1) == 1)
                    {
                        start >>= 1;
                        start ^= 0xA001;
                    }
                    else
                    {
                        start >>= 1;
                    }
                }
            }
            HEX[HEX.Length - 2] = (byte)(start % 256);
            HEX[HEX.Length - 1] = (byte)(start / 256);
            string s = "";

            for (int j = 0; j < HEX.Length; j++)
            {
                if (j != HEX.Length - 1)
                    s += HEX[j].ToString("X2") + " ";
                if (j == HEX.Length - 1)
                    s += HEX[j].ToString("X2");
            }
            // Restarting the heartbeat timer keeps a heartbeat out of the write-and-verify
            // exchange.
            connectionTimer.Stop();
            connectionTimer.Start();
            // Stored before the read-back is requested, so compare has the sent bytes when the
            // reply is handled.
            writedata = HEX;
            try
            {
                obj.com.Write(HEX, 0, hexStr.Length);
            }
            catch { }

            // Gives the device 100 ms before the verifying read. Whether_to_call is 2, so
            // EmiterReadData arms no read retry.
            Thread.Sleep(100);
            Whether_to_call = 2;//点击了写参数时
            EmiterReadData();
            // The verification timer is armed last; its retries call back into this method.
            System.Timers.Timer timetask = new System.Timers.Timer(500);
            Write_by_judgment = false;
            timetask.Elapsed += new ElapsedEventHandler(timing_write);
            timetask.AutoReset = false;
            timetask.Start();
        }
        #endregion 向发射机写参数

        #region 向发射机发送写参数指令
        public BaseCommand write_parameter_launch;
        public BaseCommand Write_parameter_launch
        {
            get
            {
                if (write_parameter_launch == null)
                {
                    write_parameter_launch = new BaseCommand(o =>
                    {
                        
                        try
                        {
                            //连接状态
                            if (Connect_the_grating == "断开光栅" && WriteButtonState)
                            {
                                // Write button used as a busy flag, cleared until success or final
                                // failure. It only acts while connected.
                                WriteButtonState = false;
                                WriteParmeterNum = 0;
                                ReceiverWriteParameter = true;
                                EmitterParameter();
                            }
                        }
                        catch (Exception) { }
                    });
                }
                return write_parameter_launch;
            }
        }



        #endregion 向发射机发送写参数指令
        #region 向接收机写参数
        /// <summary>
        /// Receiver counterpart of EmitterParameter. It encodes the timing, modes, times, EDM
        /// value, shielding counts and the mask bitmap from Items, then runs the same
        /// send-and-verify cycle.
        /// </summary>
        public void ReceiverParameter()
        {
            try
            {
                if (Connect_the_grating == "断开光栅")
                {
                    // The scan period is computed from the receiver's own count, mode and timing.
                    obj.writedata[7] = Convert.ToString(Calculate_scan_period(Channel_number_receive, Scanning_mode_receive, Sequential_receive) / 256, 16);//选择扫描时序
                    obj.writedata[8] = Convert.ToString(Calculate_scan_period(Channel_number_receive, Scanning_mode_receive, Sequential_receive) % 256, 16);
                    switch (Sequential_receive)
                    {
                        case "时序1":
                            obj.writedata[4] = obj.writedata[4][0].ToString() + '1';
                            break;
                        case "时序2":
                            obj.writedata[4] = obj.writedata[4][0].ToString() + '2';
                            break;
                        case "时序3":
                            obj.writedata[4] = obj.writedata[4][0].ToString() + '3';
                            break;


                    }
                    // The mode digit is applied after the timing digit, as in the emitter encoder.
                    obj.writedata[4] = (Scanning_mode_receive - 1).ToString() + obj.writedata[4][1];
                    try
                    {
                        // The restore count goes out as hex: "10" becomes "0A". Text that does not
                        // parse falls back to "00".
                        obj.writedata[9] = int.Parse(Restore_conditions).ToString("X").PadLeft(2, '0');
                    }
                    catch
                    {
                        obj.writedata[9] = "00";
                    }

                    // Written as decimal text, which is the same as hex for the single-digit
                    // values used here.
                    obj.writedata[10] = (Start_manual - 1).ToString().PadLeft(2, '0');
                    obj.writedata[11] = (Restart_manual - 1).ToString().PadLeft(2, '0');
                    // Decimal counts become two-digit hex, so 10 becomes "0A".
                    obj.writedata[12] = Response_time.ToString("X2").PadLeft(2, '0');//响应时间需要从十进制转为16进制
                    obj.writedata[13] = Recovery_time.ToString("X2").PadLeft(2, '0');//恢复时间需要从十进制转为16进制
                    obj.writedata[14] = (Output_self_diagnosis - 1).ToString().PadLeft(2, '0');
                    if (Peripheral_monitoring.Equals("无EDM功能"))
                    {
                        obj.writedata[15] = "00";
                        obj.writedata[16] = "00";
                    }
                    else
                    {
                        // Drops the two-character "ms" suffix: "300ms" gives 300, written as "01
                        // 2C".
                        string edm = Peripheral_monitoring.Substring(0, Peripheral_monitoring.Length - 2);
                        obj.writedata[15] = (int.Parse(edm) / 256).ToString("X2");
                        obj.writedata[16] = (int.Parse(edm) % 256).ToString("X2");
                    }

                    obj.writedata[17] = (Floating_shield_mode - 1).ToString().PadLeft(2, '0');

                    // Adds back the one subtracted when decoding token 18, so "2" becomes "03".
                    obj.writedata[18] = (int.Parse(Floating_shield_num)+1).ToString("X2").PadLeft(2, '0');




                    obj.writedata[19] = (Fixed_shielding_mode - 1).ToString().PadLeft(2, '0');

                    // One character per channel in order: '0' for masked (gray), '1' otherwise.
                    // Items must hold at least Channel_number_receive entries.
                    string light0 = "";
                    for (int i = 0; i < Channel_number_receive; i++)
                    {
                        if (Items[i].Color == "Gray")
                        {
                            light0 += "0";
                        }
                        else
                        {
                            light0 += "1";
                        }
                    }
                    string s1 = "";
                    // Padded with '1' (unmasked) to a multiple of 8. 30 channels become 32
                    // characters.
                    light0=light0.PadRight((Channel_number_receive / 8 + (Channel_number_receive % 8 != 0 ? 1 : 0)) * 8, '1');
                    // Every four channels become one hex digit with the first channel as the
                    // lowest bit. "1000" becomes "0001", which is "1".
                    for (int i = 0; i < light0.Length/4; i++)
                    {
                        string s2 = "";
                        for (int j= 3;j>=0;j--)
                        {
                            s2 += light0[i * 4 + j].ToString();
                        }
                        s1 += Convert.ToInt32(s2, 2).ToString("X");
                    }
                    s1.PadRight(s1.Length + (s1.Length % 2 != 0 ? 1 : 0), 'F');
                    int k = 0;
                    // Each run of eight digits fills one four-token group from the top: digits 0
                    // and 1, with the second as the high nibble, go into token 23. When fewer
                    // digits remain, the index error breaks out and the lower tokens of that group
                    // keep their old values.
                    for (int i = 0; i < s1.Length; i+= 8)
                    {
                        int h = 0;
                        for (int j = 3; j >=0; j--)
                        {
                            try
                            {
                                // For digits "5A", the token written is "A5". This undoes the
                                // nibble swap made by the decoder.
                                String p = s1[i + 1 + h].ToString() + s1[i + h].ToString();
                                obj.writedata[k + 20 + j] = p;
                                h += 2;
                            }
                            catch { break; }
                        }
                        k += 4;
                    }
                    //计算和校验
                    obj.writedata[2] = "03";
                    obj.writedata[3] = "38";
                    String dataString = String.Join(" ", obj.writedata).Trim();
                    string[] hexStr = dataString.Trim().Split(' ');
                    byte[] HEX = new byte[hexStr.Length];
                    for (int i = 0; i < hexStr.Length; i++) //  
                    {
                        HEX[i] = Convert.ToByte("0x" + hexStr[i], 16);
                    }
                    int start = 0xFFFF;
                   
                    for (int i = 0; i < hexStr.Length - 2; i++)
                    {

                        start ^= HEX[i];
                        for (int j = 0; j < 8; j++)
                        {
                            if ((start & 1) == 1)
                            {
                                start >>= 1;
                                start ^= 0xA001;
                            }
                            else
                            {
                                start >>= 1;
                            }
                        }
                    }
                    HEX[HEX.Length - 2] = (byte)(start % 256);
                    HEX[HEX.Length - 1] = (byte)(start / 256);
                    string s = "";
                   
                    for (int j = 0; j < HEX.Length; j++)
                    {
                        if (j != HEX.Length - 1)
                            s += HEX[j].ToString("X2") + " ";
                        if (j == HEX.Length - 1)
                            s += HEX[j].ToString("X2");
                    }
                    connectionTimer.Stop();
                    connectionTimer.Start();
                    try
                    {
                        obj.com.Write(HEX, 0, hexStr.Length);
                    }
                    catch { }


                    // Saved for compare after the frame has been sent, before the verifying read.
                    writedata = HEX;
                    Thread.Sleep(100);
                    Whether_to_call = 2;//点击了写参数时
                    ReceiverReadData();
                    System.Timers.Timer timetask = new System.Timers.Timer(500);
                    Write_by_judgment = false;
                    timetask.Elapsed += new ElapsedEventHandler(timing_write);
                    timetask.AutoReset = false;
                    timetask.Start();
                }
            }
            catch (Exception)
            {
            }

        }
        #endregion 向接收机写参数

        #region 向接收机发送写参数指令
        public BaseCommand write_parameter_receive;
        /// <summary>
        /// Receiver counterpart of Write_parameter_launch. The connection check is done inside
        /// ReceiverParameter.
        /// </summary>
        public BaseCommand Write_parameter_receive
        {
            get
            {
                if (write_parameter_receive == null)
                {
                    write_parameter_receive = new BaseCommand(o =>
                    {
                        if (WriteButtonState)
                        {
                            WriteButtonState = false;
                            ReceiverWriteParameter = true;
                            WriteParmeterNum = 0;

                            ReceiverParameter();
                        }
                    });
                }
                return write_parameter_receive;
            }
        }
        #endregion 向接收机发送写参数指令
        #endregion 写参数按键

        #region 下拉菜单传送事件
        public BaseCommand selectionChanged_first;
        /// <summary>
        /// After the first channel changes, the last-channel choices run from it up to the channel
        /// count. First 10 with 64 channels gives 10 to 64.
        /// </summary>
        public BaseCommand SelectionChanged_first
        {
            get
            {
                if (selectionChanged_first == null)
                {
                    selectionChanged_first = new BaseCommand(o =>
                    {
                        try
                        {
                            string input = "";
                            for (int i = int.Parse(SelectedItem_First); i < obj.light_num + 1; i++)
                            {
                                if (i == int.Parse(SelectedItem_First))
                                {
                                    input += i.ToString();
                                }
                                else
                                {
                                    input += ',' + i.ToString();
                                }
                            }
                            Last_light_num_set = input.Split(',');
                        }
                        catch (Exception) { }
                    });
                }
                return selectionChanged_first;
            }
        }

        public BaseCommand floatingchang_first;
        /// <summary>
        /// Restore-condition choices become 0 up to the picked floating count. 3 gives 0, 1, 2, 3.
        /// </summary>
        public BaseCommand Floatingchang_first
        {
            get
            {
                return floatingchang_first ?? (floatingchang_first = new BaseCommand(o =>
                {
                    try
                    {
                        string input = "";
                        for (int i = 0; i <= int.Parse(Floating_first); i++)
                        {
                            if (i == 0)
                            {
                                input += i.ToString();
                            }
                            else
                            {
                                input += ',' + i.ToString();
                            }
                        }
                        Restore_conditions_set = input.Split(',');
                    }
                    catch { }
                }));
            }
        }

        public BaseCommand selectionChanged_last;
        /// <summary>
        /// The first-channel choices become 2 up to the picked last channel.
        /// </summary>
        public BaseCommand SelectionChanged_last
        {
            get
            {
                return selectionChanged_last ?? (selectionChanged_last = new BaseCommand(o =>
                {
                    try
                    {
                        string input = "";
                        for (int i = 2; i <= int.Parse(SelectedItem_Last); i++)
                        {
                            if (i == 2)
                            {
                                input += i.ToString();
                            }
                            else
                            {
                                input += ',' + i.ToString();
                            }
                        }
                        First_light_num_set = input.Split(',');
                    }
                    catch (Exception) { }
                }));
            }
        }
        #endregion

        #region 屏蔽选区的提交
        public BaseCommand apply;
        /// <summary>
        /// Toggles every channel from the first to the last selection.
        /// </summary>
        public BaseCommand Apply
        {
            get
            {
                if (apply == null)
                {
                    apply = new BaseCommand(o =>
                    {
                        try
                        {
                            // s is the net change in masked channels: +1 for each channel that
                            // would be masked and −1 for each that would be unmasked. For channels
                            // 10 to 20 with 3 already masked, s = 8 − 3 = 5; with Shading 28 of 64
                            // channels, 33 > 32, so the toggle is refused.
                            int s = 0;
                            for (int i = int.Parse(SelectedItem_First); i <= int.Parse(SelectedItem_Last); i++)
                            {
                                if (!Items[i - 1].Color.Equals("Gray"))
                                {
                                    s++;
                                }
                                else
                                {
                                    s--;
                                }
                            }
                            if (s + Shading > Channel_number_receive / 2)
                            {
                                MessageBox.Show("遮挡通道超过光栅长度的的一半" + "\n" + "禁止自动设为固定屏蔽", "固定屏蔽", MessageBoxButton.OK, MessageBoxImage.Stop);
                                return;
                            }
                            // Applies the toggle with the same colour rules as a single click.
                            for (int i = int.Parse(SelectedItem_First); i <= int.Parse(SelectedItem_Last); i++)
                            {
                                if (Items[i - 1].Color.Equals("Gray"))
                                {
                                    Shading = Shading - 1;
                                    if (obj.s_light[i - 1] == '1')
                                    {
                                        Items[i - 1].Color = "#fc1e1e";
                                    }
                                    else
                                    {

                                        Items[i - 1].Color = "#54eb7d";
                                    }
                                }
                                else
                                {
                                    Shading = Shading + 1;
                                    Items[i - 1].Color = "Gray";
                                }
                            }
                        }
                        catch { }
                       
                    });
                }
                return apply;

            }
        }
        #endregion
        #region 打开文件
        /// <summary>
        /// Loads the raw frame string saved in a settings file. The role comes from token 1, where
        /// "50" means emitter and anything else receiver. The frame is then shown through Echodata.
        /// Both branches do the same thing for their type.
        /// </summary>
        public void ReadJson<T>(T s)
        {
            if (s is Emitter)
            {
                try
                {
                    string s1 = (s as Emitter).s;


                    String[] hexStr1 = s1.Split(' ');

                    // The file's frame replaces the working frame, so the next write starts from
                    // it.
                    obj.writedata = s1.Split(' ');
                    if (hexStr1[1] == "50")
                        State.Grating_connection_state = 1;
                    else

                        State.Grating_connection_state = 2;
                }
                catch
                {

                    MessageBox.Show("打开文件异常");
                }
                // Runs even when parsing failed, in which case the previous role and frame are
                // shown again.
                change_state(State.Grating_connection_state);
                Echodata();
            }
            else if (s is Receive)
            {
                try
                {
                    string s1 = (s as Receive).s;


                    String[] hexStr1 = s1.Split(' ');

                    obj.writedata = s1.Split(' ');
                    if (hexStr1[1] == "50")
                        State.Grating_connection_state = 1;
                    else

                        State.Grating_connection_state = 2;
                }
                catch
                {

                    MessageBox.Show("打开文件异常");
                }
                change_state(State.Grating_connection_state);

                Echodata();
            }
        }

        /// <summary>
        /// Builds the object that Save serializes: readable settings plus s, the current frame from
        /// read(). The emitter form is used when the left tab is selected and the receiver form
        /// when the right one is; otherwise it returns null.
        /// </summary>
        public Object WriteJson()
        {
            if (IsSelected_left == true)
            {
                string s1 = "";
                Emitter Emitter = new Emitter();
                Override operation_of_taking_control = new Override()
                {
                    超控上限 = Super_control_limit,
                    超控触发时差 = Bypass_triggers_jet_lag
                };
                EmitterSelectionOfTiming timing_selection = new EmitterSelectionOfTiming
                {
                    扫描周期 = Scan_cycle,
                    时序 = Sequential,
                    通道数 = Channel_number,

                };
                // s1 is reused for each label. Scanning_mode 1 and 2, and Enter_the_trigger 1 and
                // 2, map to the fixed texts.
                if (Scanning_mode == 1)
                    s1 = "基本模式";
                else if (Scanning_mode == 2)
                    s1 = "抗干扰模式";
                EmitterScanMode scan_mode = new EmitterScanMode
                {
                    扫描模式 = s1
                };
                if (Enter_the_trigger == 1)
                    s1 = "输入触发/输入撤销";
                else if (Enter_the_trigger == 2)
                    s1 = "输入触发/时限撤销";
                ByPassFunction bypass_function = new ByPassFunction
                {
                    旁通上限 = Bypass_cap,
                    旁通撤销时限 = Time_limit_for_bypass_revocation,
                    旁通撤销迟滞 = Bypass_undo_hysteresis,
                    旁通模式 = s1,
                    旁通触发时差 = Bypass_triggers_jet_lag,
                    有无先后顺序 = Input_sequence
                };
                Emitter.时序选择 = timing_selection;
                Emitter.超控功能 = operation_of_taking_control;
                Emitter.旁通功能 = bypass_function;
                Emitter.扫描模式 = scan_mode;
                // read() returns null while no role is connected, and s is then left empty.
                Emitter.s = read()==null?"":string.Join(" ", read());
                return Emitter;

            }
            else if (IsSelected_right == true)
            {
                string s1 = "";

                // Mask string in channel order, with '0' for masked channels. Items must cover
                // Channel_number_receive.
                for (int i = 0; i < Channel_number_receive; i++)
                {
                    if (Items[i].Color == "Gray")
                    {
                        s1 += "0";
                    }
                    else
                    {
                        s1 += "1";
                    }
                }
                string s2 = "";
                string s3 = "";

                Receive Receive = new Receive();

                ReceiveSelectionOfTiming timing_selection = new ReceiveSelectionOfTiming
                {
                    扫描周期 = Scan_cycle_receive,
                    时序 = Sequential_receive,
                    通道数 = Channel_number_receive

                };

                if (Scanning_mode_receive == 1)
                    s2 = "基本模式";
                else if (Scanning_mode_receive == 2)
                    s2 = "抗干扰模式";

                ReceiveScanMode scan_mode = new ReceiveScanMode
                {
                    扫描模式 = s2
                };

                if (Start_manual == 1)
                    s2 = "手动";
                else if (Start_manual == 2)
                    s2 = "自动";

                if (Restart_manual == 1)
                    s3 = "手动";
                else if (Restart_manual == 2)
                    s3 = "自动";

                StartUpMode start_mode = new StartUpMode
                {
                    启动 = s2,
                    重启 = s3
                };

                ResponseTime response_time = new ResponseTime
                {
                    圈数 = Response_time,
                    时间 = Time
                };

                RecoveryTime recovery_time = new RecoveryTime
                {
                    圈数 = Recovery_time,
                    时间 = Recovery_time_text
                };

                if (Output_self_diagnosis == 1)
                {
                    s2 = "无";
                }
                else if(Output_self_diagnosis == 2)
                {
                    s2 = "有";
                }

                OutputSelf_Diagnosis Output_Self_Diagnosis = new OutputSelf_Diagnosis
                {
                    输出自诊断 = s2
                };

                PeripheralMonitoring peripheral_monitoring = new PeripheralMonitoring
                {
                    外设监视 = Peripheral_monitoring
                };

                if (Floating_shield_mode == 1)
                    s2 = "单一物体";
                else if (Floating_shield_mode == 2)
                    s2 = "多个物体";

                // A floating count that does not parse leaves this section null in the file.
                FloatingShielding floating_shielding = null;
                try
                {
                    floating_shielding = new FloatingShielding
                    {
                        浮动光轴数 = int.Parse(Floating_shield_num),
                        恢复条件_允许遮挡的光轴数 = Restore_conditions == null?"0":Restore_conditions,
                        模式 = s2
                    };
                }
                catch { }
                if (Fixed_shielding_mode == 1)
                    s2 = "自动清除";
                else if (Fixed_shielding_mode == 2)
                    s2 = "不清除";

                FixedShielding fixed_shielding = new FixedShielding
                {
                    固定遮光数 = Shading,
                    屏蔽状态 = s1,
                    模式 = s2
                };

                Receive.时序选择 = timing_selection;
                Receive.恢复时间 = recovery_time;
                Receive.浮动屏蔽 = floating_shielding;
                Receive.输出自诊断 = Output_Self_Diagnosis;
                Receive.固定屏蔽 = fixed_shielding;
                Receive.扫描模式 = scan_mode;
                Receive.响应时间 = response_time;
                Receive.启动模式 = start_mode;
                Receive.外设监视 = peripheral_monitoring;
                Receive.s = read()==null?"":string.Join(" ", read());
                return Receive;
            }
            return null;
        }

        public BaseCommand open;//打开文件
        /// <summary>
        /// Deserializes the file as the emitter type first. When the bypass section is missing, it
        /// is read again as the receiver type. While connected, a file for the role that is not
        /// selected is refused.
        /// </summary>
        public BaseCommand Open
        {
            get
            {
                if (open == null)
                {
                    open = new BaseCommand(o =>
                    {
                        Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
                        dlg.Filter = "SLC-AD光栅设置文件 (*.Json)|*.Json";
                        Nullable<bool> result = dlg.ShowDialog();
                        if (result == true)
                        {
                            try
                            {
                                string json = System.IO.File.ReadAllText(dlg.FileName);
                                if (json == null || json == "")
                                {
                                    MessageBox.Show("打开文件错误", " ", MessageBoxButton.OK, MessageBoxImage.None);
                                    return;
                                }
                                // A malformed file throws, and the outer catch shows the
                                // open-error message.
                                var person1 = Newtonsoft.Json.JsonConvert.DeserializeObject<Emitter>(json);


                                if (person1.旁通功能 == null)
                                {
                                    Receive person2 = Newtonsoft.Json.JsonConvert.DeserializeObject<Receive>(json);
                                    if (Connect_the_grating == "断开光栅")
                                    {
                                        if (IsSelected_left == true)
                                        {
                                            MessageBox.Show("打开文件错误", " ", MessageBoxButton.OK, MessageBoxImage.None);
                                            return;
                                        }
                                        else
                                        {
                                            ReadJson<Receive>(person2);
                                        }
                                    }
                                    else
                                    {
                                        ReadJson(person2);
                                    }
                                }
                                else
                                {
                                    if (Connect_the_grating == "断开光栅")
                                    {
                                        if (IsSelected_right == true)
                                        {
                                            MessageBox.Show("打开文件错误", " ", MessageBoxButton.OK, MessageBoxImage.None);
                                            return;
                                        }
                                        else
                                        {
                                            ReadJson<Emitter>(person1);
                                        }
                                    }
                                    else
                                    {
                                        ReadJson<Emitter>(person1);
                                    }
                                }
                            }
                            catch
                            {
                                MessageBox.Show("打开文件错误", " ", MessageBoxButton.OK, MessageBoxImage.None);
                            }
                        }
                    });
                }
                return open;
            }
        }
        #endregion
        #region 保存

        public BaseCommand save;//保存参数
        /// <summary>
        /// Serializes before the dialog opens, so the saved settings reflect the moment of the
        /// click.
        /// </summary>
        public BaseCommand Save
        {
            get
            {
                if (save == null)
                {
                    save = new BaseCommand(o =>
                    {
                        Microsoft.Win32.SaveFileDialog dlg = new Microsoft.Win32.SaveFileDialog();
                        dlg.Filter = "SLC-AD光栅设置文件 (*.Json)|*.Json";
                        dlg.FileName = "新建SLC-AD光栅设置文件.Json";
                        string json = Newtonsoft.Json.JsonConvert.SerializeObject(WriteJson(), Newtonsoft.Json.Formatting.Indented);
                        Nullable<bool> result = dlg.ShowDialog();
                        if (result == true)
                        {
                            System.IO.File.WriteAllText(dlg.FileName, json);
                        }
                    });
                }
                return save;

            }
        }
        #endregion
        #region 启动-手动重启模式
        public BaseCommand start_Auto;
        /// <summary>
        /// Prevents automatic start with manual restart. After the binding sets Start_manual, a
        /// manual restart (1) makes it revert to 1 with a warning.
        /// </summary>
        public BaseCommand Start_Auto
        {
            get
            {
                if (start_Auto == null)
                {
                    start_Auto = new BaseCommand(o =>
                    {
                        if (Restart_manual == 1)
                        {
                            MessageBox.Show("禁止配置自动启动-手动重启模式！", "配置错误", MessageBoxButton.OK, MessageBoxImage.Warning);
                            Start_manual = 1;
                        }
                    });
                }
                return start_Auto;

            }
        }

        public BaseCommand start_Manual;
        /// <summary>
        /// No action. It exists only as a binding target.
        /// </summary>
        public BaseCommand Start_Manual
        {
            get
            {
                if (start_Manual == null)
                {
                    start_Manual = new BaseCommand(o =>
                    {
                    });
                }
                return start_Manual;

            }
        }

        public BaseCommand restart_Auto;
        public BaseCommand Restart_Auto
        {
            get
            {
                if (restart_Auto == null)
                {
                    restart_Auto = new BaseCommand(o =>
                    {
                    });
                }
                return restart_Auto;

            }
        }

        public BaseCommand restart_Manual;
        /// <summary>
        /// The mirror rule: with automatic start (2), restart is forced back to 2.
        /// </summary>
        public BaseCommand Restart_Manual
        {
            get
            {
                if (restart_Manual == null)
                {
                    restart_Manual = new BaseCommand(o =>
                    {
                        if (Start_manual == 2)
                        {
                            MessageBox.Show("禁止配置自动启动-手动重启模式！", "配置错误", MessageBoxButton.OK, MessageBoxImage.Warning);
                            Restart_manual = 2;
                        }

                    });
                }
                return restart_Manual;

            }
        }
        #endregion 启动-手动重启模式


        #region 接收机响应时间
        public BaseCommand assessment;
        /// <summary>
        /// Reminder shown with ServiceNotification, which places the box on the active desktop.
        /// </summary>
        public BaseCommand Assessment
        {
            get
            {
                if (assessment == null)
                {
                    assessment = new BaseCommand(o =>
                    {
                        MessageBox.Show("请评估响应时间和恢复时间！", "参数修改", MessageBoxButton.OK, MessageBoxImage.None, MessageBoxResult.None,
                            MessageBoxOptions.ServiceNotification);
                    });
                }
                return assessment;

            }
        }
        #endregion 响应时间

        #region 发射机时序选择发生改变
        public BaseCommand sequential_select_receive;
        /// <summary>
        /// Recomputes the receiver scan cycle for the picked timing and refreshes both derived
        /// times. An unrecognised name leaves the cycle unchanged.
        /// </summary>
        public BaseCommand Sequential_select_receive
        {
            get
            {
                if (sequential_select_receive == null)
                {
                    sequential_select_receive = new BaseCommand(o =>
                    {
                        switch (Receiving_timing_selection)
                        {
                            case "时序1":
                                Scan_cycle_receive = Calculate_scan_period(Channel_number_receive, Scanning_mode_receive, "时序1");
                                break;
                            case "时序2":
                                Scan_cycle_receive = Calculate_scan_period(Channel_number_receive, Scanning_mode_receive, "时序2");
                                break;
                            case "时序3":
                                Scan_cycle_receive = Calculate_scan_period(Channel_number_receive, Scanning_mode_receive, "时序3");
                                break;
                        }
                        Recovery_time_text = Math.Round((Scan_cycle_receive* Recovery_time / 1000.0),2);
                        Time = Math.Round((Scan_cycle_receive * Response_time / 1000.0),2);
                    });
                }
                return sequential_select_receive;
            }
        }
        #endregion 发射机时序选择发生改变

        #region 接收机时序选择发生改变
        public BaseCommand sequential_select_launch;

        /// <summary>
        /// Emitter counterpart. Only Scan_cycle is recomputed.
        /// </summary>
        public BaseCommand Sequential_select_launch
        {
            get
            {
                if (sequential_select_launch == null)
                {
                    sequential_select_launch = new BaseCommand(o =>
                    {
                        switch (Launch_timing_selection)
                        {
                            case "时序1":
                                Scan_cycle = Calculate_scan_period(Channel_number, Scanning_mode, "时序1");
                                break;
                            case "时序2":
                                Scan_cycle = Calculate_scan_period(Channel_number, Scanning_mode, "时序2");
                                break;
                            case "时序3":
                                Scan_cycle = Calculate_scan_period(Channel_number, Scanning_mode, "时序3");
                                break;
                        }
                    });
                }
                return sequential_select_launch;
            }
        }
        #endregion 接收机时序选择发生改变

        #region 发射机指令模式


        public BaseCommand scanning_mode_launch_left;
        /// <summary>
        /// Warns, then recomputes the emitter scan cycle for mode 1 with the current timing. The
        /// right-hand command uses mode 2.
        /// </summary>
        public BaseCommand Scanning_mode_launch_left
        {
            get
            {
                if (scanning_mode_launch_left == null)
                {
                    scanning_mode_launch_left = new BaseCommand(o =>
                    {
                        MessageBox.Show("请评估响应时间和恢复时间！", "参数修改", MessageBoxButton.OK, MessageBoxImage.None, MessageBoxResult.None,
                            MessageBoxOptions.ServiceNotification);
                        Scan_cycle = Calculate_scan_period(Channel_number, 1, Sequential); ;
                    });
                }
                return scanning_mode_launch_left;
            }
        }





        public BaseCommand scanning_mode_launch_right;
        public BaseCommand Scanning_mode_launch_right
        {
            get
            {
                if (scanning_mode_launch_right == null)
                {
                    scanning_mode_launch_right = new BaseCommand(o =>
                    {
                        MessageBox.Show("请评估响应时间和恢复时间！", "参数修改", MessageBoxButton.OK, MessageBoxImage.None, MessageBoxResult.None,
                            MessageBoxOptions.ServiceNotification);
                        Scan_cycle = Calculate_scan_period(Channel_number, 2, Sequential);
                    });
                }
                return scanning_mode_launch_right;
            }
        }


        /// <summary>
        /// Receiver mode 1. It also recomputes Time and Recovery_time_text from the new cycle. The
        /// right-hand command uses mode 2.
        /// </summary>
        public BaseCommand scanning_mode_receive_left;
        public BaseCommand Scanning_mode_receive_left
        {
            get
            {
                if (scanning_mode_receive_left == null)
                {
                    scanning_mode_receive_left = new BaseCommand(o =>
                    {
                        MessageBox.Show("请评估响应时间和恢复时间！", "参数修改", MessageBoxButton.OK, MessageBoxImage.None, MessageBoxResult.None,
                            MessageBoxOptions.ServiceNotification);
                        
                        Scan_cycle_receive = Calculate_scan_period(Channel_number_receive, 1, Sequential_receive);
                        Recovery_time_text = Math.Round((Scan_cycle_receive * Recovery_time / 1000.0),2);
                        Time = Math.Round((Scan_cycle_receive * Response_time / 1000.0),2);
                    });
                }
                return scanning_mode_receive_left;
            }
        }

        public BaseCommand scanning_mode_receive_right;
        public BaseCommand Scanning_mode_receive_right
        {
            get
            {
                if (scanning_mode_receive_right == null)
                {
                    scanning_mode_receive_right = new BaseCommand(o =>
                    {
                        MessageBox.Show("请评估响应时间和恢复时间！", "参数修改", MessageBoxButton.OK, MessageBoxImage.None, MessageBoxResult.None,
                            MessageBoxOptions.ServiceNotification);
                        Scan_cycle_receive = Calculate_scan_period(Channel_number_receive, 2, Sequential_receive);
                        Recovery_time_text = Math.Round((Scan_cycle_receive * Recovery_time / 1000.0),2);
                        Time = Math.Round((Scan_cycle_receive * Response_time / 1000.0),2);
                    });
                }
                return scanning_mode_receive_right;
            }
        }
        #endregion 发射机指令模式

        #region 接收机响应时间
        public BaseCommand response_time_num;
        /// <summary>
        /// Time from the picked count rather than Response_time: a cycle of 6704 with 3 gives
        /// 20.11.
        /// </summary>
        public BaseCommand Response_time_num
        {
            get
            {
                if (response_time_num == null)
                {
                    response_time_num = new BaseCommand(o =>
                    {
                        Time = Math.Round((Scan_cycle_receive * Response_time_num_select / 1000.0),2);
                    });
                }
                return response_time_num;
            }
        }

        #endregion 接收机响应时间

        #region 接收机恢复时间
        /// <summary>
        /// Recovery time from the picked count, rounded to two decimals.
        /// </summary>
        public BaseCommand recovery_time_num;
        public BaseCommand Recovery_time_num
        {
            get
            {
                if (recovery_time_num == null)
                {
                    recovery_time_num = new BaseCommand(o =>
                    {
                        Recovery_time_text= Math.Round((Scan_cycle_receive * Recovery_time_num_select / 1000.0),2);
                    });
                }
                return recovery_time_num;
            }
        }
        #endregion 接收机恢复时间

        #region 退出软件
        public BaseCommand closed;
        /// <summary>
        /// Saves the connected role in State and stops the timers, then sends the role's disconnect
        /// frame. The port is not closed here.
        /// </summary>
        public BaseCommand Closed
        {
            get
            {
                if (closed == null)
                {
                    closed = new BaseCommand(o =>
                    {
                        try
                        {
                            State.str_connection = State.Grating_connection_state;
                            connectionTimer.Stop();
                            ShowTimer?.Stop();
                            portsTimer?.Stop();
                            //发射机时的退出指令
                            if (State.Grating_connection_state == 1)
                            {
                                String dataString = "F4 50 06 00 31 A5";
                                string[] hexStr = dataString.Trim().Split(' ');
                                byte[] HEX = new byte[hexStr.Length];
                                for (int i = 0; i < hexStr.Length; i++) //  
                                {
                                    HEX[i] = Convert.ToByte("0x" + hexStr[i], 16);
                                }
                                connectionTimer.Stop();
                                connectionTimer.Start();
                                obj.com.Write(HEX, 0, hexStr.Length);
                            }
                            //接收机时的退出指令
                            else if (State.Grating_connection_state == 2)
                            {
                                String dataString = "F4 40 06 00 30 60";
                                string[] hexStr = dataString.Trim().Split(' ');
                                byte[] HEX = new byte[hexStr.Length];
                                for (int i = 0; i < hexStr.Length; i++) //  
                                {
                                    HEX[i] = Convert.ToByte("0x" + hexStr[i], 16);
                                }
                                connectionTimer.Stop();
                                connectionTimer.Start();
                                obj.com.Write(HEX, 0, hexStr.Length);
                            }
                        }
                        catch (Exception) { }
                    });
                }

                return closed;
            }
        }
        #endregion 退出软件

        #region 登录
        public BaseCommand login;
        /// <summary>
        /// While logged out, shows the login window modally with a fresh LoginViewModel whose
        /// events update the caption, and starts the idle timer if the login succeeded. While
        /// logged in, logs out and stops the timer.
        /// </summary>
        public BaseCommand Login
        {
            get
            {
                if (login == null)
                {
                    login = new BaseCommand(o =>
                    {
                        if (LoginContact == "登录")
                        {
                            LoginViewModel loginViewModel = new LoginViewModel();
                            loginViewModel._loginState += LoginStateChange;
                            loginViewModel._loginStateadmin += LoginStateChangeadmin;
                            // The window type comes from WindowManager's registration. If "Login"
                            // is not registered nothing is shown.
                            if (WindowManager.IsRegistered("Login"))
                            {
                                Window Login = (Window)Activator.CreateInstance(WindowManager.GetWindowType("Login"));
                                Login.DataContext = loginViewModel;
                                Login.ShowDialog();

                            }
                            if (LoginContact == "退出登录")
                                loginTimer.Start();

                        }
                        else
                        {
                            Permissions = "Collapsed";
                            LoginContact = "登录";
                            LoginContactIcon = "  \uE612";
                            loginTimer.Stop();
                        }

                    });
                }
                return login;
            }
        }
        #endregion 登录

        #region 恢复出厂默认值
        /// <summary>
        /// 发射机默认状态
        /// </summary>
        private void default_read_launch()
        {
            // Writes factory defaults into the working frame: the mode 1, first-timing scan
            // period, token 4 "01" and fixed option bytes. It then sends and verifies like
            // EmitterParameter, with the verification timer at one second. The hex here is
            // unpadded, unlike the receiver defaults.
            obj.writedata[7] = Convert.ToString(Default_Calculate_scan_period(Channel_number) / 256, 16);//选择扫描时序
            obj.writedata[8] = Convert.ToString(Default_Calculate_scan_period(Channel_number) % 256, 16);
            obj.writedata[4] = "01";
            obj.writedata[9] = "00";
            obj.writedata[10] = "01";
            obj.writedata[11] = "00";
            obj.writedata[12] = "00";
            obj.writedata[13] = "00";
            obj.writedata[16] = "00";
            obj.writedata[19] = "00";
            obj.writedata[2] = "03";
            obj.writedata[3] = "38";
            String dataString = String.Join(" ", obj.writedata).Trim();
            string[] hexStr = dataString.Trim().Split(' ');
            byte[] HEX = new byte[hexStr.Length];
            for (int i = 0; i < hexStr.Length; i++) //  
            {
                HEX[i] = Convert.ToByte("0x" + hexStr[i], 16);
            }
            int start = 0xFFFF;

            for (int i = 0; i < hexStr.Length - 2; i++)
            {

                start ^= HEX[i];
                for (int j = 0; j < 8; j++)
                {
                    if ((start & 1) == 1)
                    {
                        start >>= 1;
                        start ^= 0xA001;
                    }
                    else
                    {
                        start >>= 1;
                    }
                }

            }


            HEX[HEX.Length - 2] = (byte)(start % 256);
            HEX[HEX.Length - 1] = (byte)(start / 256);
            string s = "";

            for (int j = 0; j < HEX.Length; j++)
            {
                if (j != HEX.Length - 1)
                    s += HEX[j].ToString("X2") + " ";
                if (j == HEX.Length - 1)
                    s += HEX[j].ToString("X2");
            }
            connectionTimer.Stop();
            connectionTimer.Start();
            try
            {
                obj.com.Write(HEX, 0, hexStr.Length);
            }
            catch { }
            Thread.Sleep(100);
            Whether_to_call = 2;//点击了写参数时
            EmiterReadData();
            // Here the sent bytes are stored after the verifying read has been requested.
            writedata = HEX;
            System.Timers.Timer timetask = new System.Timers.Timer(1000);
            Write_by_judgment = false;
            timetask.Elapsed += new ElapsedEventHandler(timing_write);
            timetask.AutoReset = false;
            timetask.Start();

        }

        /// <summary>
        /// 接收机默认状态
        /// </summary>
        private void default_read_receive()
        {
            // Receiver defaults, with padded period bytes and fixed codes for modes, times, EDM
            // and shielding.
            obj.writedata[7] = Convert.ToString(Default_Calculate_scan_period(Channel_number_receive) / 256, 16).PadLeft(2, '0');
            obj.writedata[8] = Convert.ToString(Default_Calculate_scan_period(Channel_number_receive) % 256, 16).PadLeft(2, '0');
            obj.writedata[4] = "01";
            obj.writedata[9] = "00";
            obj.writedata[10] = "01";
            obj.writedata[11] = "01";
            obj.writedata[12] = "03";
            obj.writedata[13] = "0A";
            obj.writedata[14] = "01";
            obj.writedata[15] = "00";
            obj.writedata[16] = "00";
            obj.writedata[17] = "00";
            obj.writedata[18] = "01";
            obj.writedata[19] = "00";
            // All mask tokens become FF, so every channel bit is 1 and unmasked.
            for (int i = 20; i <= 59; i++)
            {
                obj.writedata[i] = "FF";
            }
            obj.writedata[2] = "03";
            obj.writedata[3] = "38";
            String dataString = String.Join(" ", obj.writedata).Trim();
            string[] hexStr = dataString.Trim().Split(' ');
            byte[] HEX = new byte[hexStr.Length];
            for (int i = 0; i < hexStr.Length; i++) //  
            {
                HEX[i] = Convert.ToByte("0x" + hexStr[i], 16);
            }
            int start = 0xFFFF;

            for (int i = 0; i < hexStr.Length - 2; i++)
            {

                start ^= HEX[i];
                for (int j = 0; j < 8; j++)
                {
                    if ((start & 1) == 1)
                    {
                        start >>= 1;
                        start ^= 0xA001;
                    }
                    else
                    {
                        start >>= 1;
                    }
                }

            }


            HEX[HEX.Length - 2] = (byte)(start % 256);
            HEX[HEX.Length - 1] = (byte)(start / 256);
            string s = "";

            for (int j = 0; j < HEX.Length; j++)
            {
                if (j != HEX.Length - 1)
                    s += HEX[j].ToString("X2") + " ";
                if (j == HEX.Length - 1)
                    s += HEX[j].ToString("X2");
            }
            connectionTimer.Stop();
            connectionTimer.Start();
            try
            {
                obj.com.Write(HEX, 0, hexStr.Length);
            }
            catch { }
            Thread.Sleep(100);
            Whether_to_call = 2;//点击了写参数时
            ReceiverReadData();
            writedata = HEX;
            System.Timers.Timer timetask = new System.Timers.Timer(1000);
            Write_by_judgment = false;
            timetask.Elapsed += new ElapsedEventHandler(timing_write);
            timetask.AutoReset = false;
            timetask.Start();

        }

        public BaseCommand restoreDefaultSettings;
        /// <summary>
        /// Requires a connection and a login, then uses the write busy flag. The selected tab picks
        /// which defaults are written.
        /// </summary>
        public BaseCommand RestoreDefaultSettings//恢复出厂默认值
        {
            get
            {
                if (restoreDefaultSettings == null)
                {
                    restoreDefaultSettings = new BaseCommand(o =>
                    {
                        if (Connect_the_grating == "连接光栅")
                        {
                            MessageBox.Show("请先连接光栅后再初始化！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                            return;
                        }
                        if(LoginContact == "登录") 
                        {
                           
                            Login.Execute(null);
                            return;
                        }

                        if (WriteButtonState)
                        {
                            WriteButtonState = false;
                            ReceiverWriteParameter = true;
                            if (IsSelected_left)
                            {
                                default_read_launch();
                            }
                            else
                            {
                                default_read_receive();
                            }
                        }
                    });
                }
                return restoreDefaultSettings;
            }
        }
        #endregion 恢复出厂默认值

        #region 计数执行方法，点击登录后用计时器计时，300则退出登录
        /// <summary>
        /// Runs once a second on loginTimer. When the idle count reaches exactly 300, five minutes,
        /// the user is logged out and the timer stops.
        /// </summary>
        public void Count(object sender, EventArgs e)
        {
            time++;
            if (time == 300)
            {
                Permissions = "Collapsed";
                LoginContact = "登录";
                LoginContactIcon = "  \uE612";
                loginTimer.Stop();
            }
        }
        #endregion
        #region 忘记密码
        public BaseCommand forgetpassword;
        /// <summary>
        /// Opens the forgotten-password window, then shows the logged-in caption if State.LoginMark
        /// has been set.
        /// </summary>
        public BaseCommand ForgetPassword
        {
            get
            {
                if (forgetpassword == null)
                {
                    forgetpassword = new BaseCommand(o =>
                    {
                        WindowManager.Show("ForgetPassword");
                        if (State.LoginMark)
                        {
                            LoginContact = "退出登录";
                            LoginContactIcon = "  \uE647";
                        }

                    });
                }
                return forgetpassword;

            }

        }
        #endregion

        #region 绑定变量属性值
        public string Grating_state_text
        {
            get { return obj.grating_state_text; }
            set
            {
                obj.grating_state_text = value;
                RaisePropertyChanged("Grating_state_text");
            }
        }
        /// <summary>
        /// False while a connection attempt runs, true otherwise.
        /// </summary>
        public bool Disable
        {
            get { return obj.disable; }
            set
            {
                obj.disable = value;
                RaisePropertyChanged("Disable");
            }
        }
        public int main_width;
        public int Main_width
        {
            get { return main_width; }
            set
            {
                main_width = value;
                RaisePropertyChanged("Main_width");
            }
        }
        public int main_height;
        public int Main_height
        {
            get { return main_height; }
            set
            {
                main_height = value;
                RaisePropertyChanged("Main_height");
            }
        }

        #endregion 绑定变量属性值
        #region Echodeta和read
          /// <summary>
          /// Shows obj.writedata through the decoder of the connected role. Nothing happens when no
          /// role is set.
          /// </summary>
          public void Echodata()
        {
            if (State.Grating_connection_state == 1)
                Echodata_launch();
            else if(State.Grating_connection_state == 2)
                Echodata_receive();
        }

        /// <summary>
        /// 接收机参数回显
        /// </summary>
        public void Echodata_receive()
        {
            // Same decoding as ReadQueue's 62-token receiver case, but it reads obj.writedata from
            // a file or a language switch and does not touch the status or counters. An error in
            // token 4 is skipped and the rest is still decoded.
            try
            {
                try
                {

                    Scanning_mode_receive = int.Parse(obj.writedata[4][0].ToString()) + 1;

                    Sequential_receive_set = obj.writedata;


                    switch (obj.writedata[4][1])
                    {
                        case '1':
                            Sequential_receive = Sequential_receive_set[0];
                            break;
                        case '2':
                            Sequential_receive = Sequential_receive_set[1];
                            break;
                        case '3':
                            Sequential_receive = Sequential_receive_set[2];
                            break;
                    }
                }
                catch
                {

                }
                Channel_number_receive = Convert.ToInt32(obj.writedata[5], 16) * 256 + Convert.ToInt32(obj.writedata[6], 16);

                Scan_cycle_receive = Convert.ToInt32(obj.writedata[7], 16) * 256 + Convert.ToInt32(obj.writedata[8], 16);

                Start_manual = Convert.ToInt32(obj.writedata[10], 16) + 1;

                Restart_manual = Convert.ToInt32(obj.writedata[11], 16) + 1;

                Response_time_set = new int[10];
                Response_time = Convert.ToInt32(obj.writedata[12], 16);

                Recovery_time = Convert.ToInt32(obj.writedata[13], 16);
                Recovery_time_set = new int[10];
                Time = Math.Round(Scan_cycle_receive *Response_time  / 1000.0, 2);
                Recovery_time_text=Math.Round(Scan_cycle_receive * Recovery_time / 1000.0, 2);

                Output_self_diagnosis = Convert.ToInt32(obj.writedata[14], 16) + 1;

                if (Convert.ToInt32(obj.writedata[15], 16) * 256 + Convert.ToInt32(obj.writedata[16], 16) == 0)
                {
                    Peripheral_monitoring = "无EDM功能";
                }
                else
                    Peripheral_monitoring = (Convert.ToInt32(obj.writedata[15], 16) * 256 + Convert.ToInt32(obj.writedata[16], 16)).ToString()+"ms";
                Peripheral_monitoring_set = obj.writedata;

                Floating_shield_mode = Convert.ToInt32(obj.writedata[17], 16) + 1;


                Floating_shield_num = (Convert.ToInt32(obj.writedata[18], 16)-1).ToString();
                string input = "";
                for (int i = 0; i <= Channel_number_receive / 2; i++)
                {
                    if (i == 0)
                    {
                        input += i.ToString();
                    }
                    else
                    {
                        input += ',' + i.ToString();
                    }
                }
                Floating_shield_num_set = input.Split(',');
                Restore_conditions = Convert.ToInt32(obj.writedata[9], 16).ToString();

                obj.light_num = Channel_number_receive;
                input = "";
                for (int i = 2; i <= obj.light_num; i++)
                {
                    if (i == 2)
                    {
                        input += i.ToString();
                    }
                    else
                    {
                        input += ',' + i.ToString();
                    }
                }
                First_light_num_set = input.Split(',');

                input = "";
                for (int i = 2; i <= obj.light_num; i++)
                {
                    if (i == 2)
                    {
                        input += i.ToString();
                    }
                    else
                    {
                        input += ',' + i.ToString();
                    }
                }
                Last_light_num_set = input.Split(',');

                input = "";
                for (int i = 0; i <= int.Parse(Floating_shield_num); i++)
                {
                    if (i == 0)
                    {
                        input += i.ToString();
                    }
                    else
                    {
                        input += ',' + i.ToString();
                    }
                }
                Restore_conditions_set = input.Split(',');

                Fixed_shielding_mode = Convert.ToInt32(obj.writedata[19], 16) + 1;
                int group = Channel_number_receive / 32 + (Channel_number_receive % 32 != 0 ? 1 : 0);
                string s_light = "";
                for (int i = 0; i < group; i++)
                {
                    for (int j = 3; j >= 0; j--)
                    {
                        s_light += obj.writedata[20 + i * 4 + j][1].ToString();
                        s_light += obj.writedata[20 + i * 4 + j][0].ToString();
                    }
                }
                string light1 = "";
                for (int i = 0; i < s_light.Length; i++)
                {
                    string light2 = Convert.ToString(Convert.ToInt32(s_light[i].ToString(), 16), 2).PadLeft(4, '0');
                    string light3 = "";
                    for (int j = 3; j >= 0; j--)
                    {
                        light3 += light2[j].ToString();
                    }
                    light1 += light3;
                }
                s_light = light1;
                obj.s_light = s_light;
                // Reset before the dispatcher rebuild recounts masked channels.
                Shading = 0;
               
                // Items is rebuilt on the UI thread with the same width layout as in ReadQueue.
                ThreadPool.QueueUserWorkItem(e =>
                {
                    SynchronizationContext.SetSynchronizationContext(
                        new DispatcherSynchronizationContext(
                            Application.Current.Dispatcher));
                    SynchronizationContext.Current.Post(pl =>
                    {
                        int light_num = 0, colum = 0;
                        Items.Clear();
                        if (Items.Count < Channel_number_receive)
                        {
                            for (int i = 1; i < Channel_number_receive + 1; i++)
                            {
                                if (s_light[i - 1] == '1')
                                {
                                    Items.Add(new MainModel_english { Color = "#fc1e1e", Tag = i.ToString(), width = 20 });
                                }
                                else
                                {
                                    Shading++;
                                    Items.Add(new MainModel_english { Color = "Gray", Tag = i.ToString(), width = 20 });
                                }

                                light_num++;
                                if (i == 31)
                                {
                                    light_num++;
                                    Items[i - 1].width = 30;
                                }
                                if (light_num >= 8)
                                {
                                    colum++;
                                    if (colum % 4 != 0)
                                    {
                                        Items[i - 1].width = 30;
                                    }


                                    light_num = 0;
                                }
                            }
                        }
                        else
                        {
                            try
                            {
                                light_num = 0;
                                colum = 0;
                                for (int i = 1; i < Channel_number_receive + 1; i++)
                                {
                                    if (s_light[i - 1] == '1')
                                    {
                                        Items[i - 1].Color = "#fc1e1e";
                                    }
                                    else
                                    {
                                        Shading++;
                                        Items[i - 1].Color = "Gray";
                                    }
                                    light_num++;
                                    if (i == 31)
                                    {
                                        light_num++;
                                        Items[i - 1].width = 30;
                                    }
                                    if (light_num >= 8)
                                    {
                                        colum++;
                                        if (colum % 4 != 0)
                                        {
                                            Items[i - 1].width = 30;
                                        }
                                        light_num = 0;
                                    }
                                }
                            }
                            catch (Exception) { }
                        }

                    }, null);
                });
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 发送机参数回显
        /// </summary>
        public void Echodata_launch()
        {
            // Same decoding as ReadQueue's 62-token emitter case, applied to obj.writedata. The
            // layout follows the current visibility value.
            try
            {
                Sequential_set = obj.writedata;//选择扫描时序
                switch (obj.writedata[4][1])
                {
                    case '1':
                        Sequential = Sequential_set[0];
                        break;
                    case '2':
                        Sequential = Sequential_set[1];
                        break;
                    case '3':
                        Sequential = Sequential_set[2];
                        break;
                }

                Channel_number = Convert.ToInt32(obj.writedata[5], 16) * 256 + Convert.ToInt32(obj.writedata[6], 16);

                Scan_cycle = Convert.ToInt32(obj.writedata[7], 16) * 256 + Convert.ToInt32(obj.writedata[8], 16);

                Trigger_the_jet_lag = "小于400ms";

                Enter_the_trigger = Convert.ToInt32(obj.writedata[9], 16) + 1;
                Scanning_mode = int.Parse(obj.writedata[4][0].ToString()) + 1;

                if (Bypass_triggers_jet_lagVisibility2 == "Visible")
                {
                    uint sum1 = 0;
                    for (int i = 13; i >= 10; i--)
                    {
                        sum1 = (sum1 << 8) | Convert.ToUInt32(obj.writedata[i], 16);
                    }
                    if (sum1 > 60)
                    {
                        Bypass_triggers_jet_lag = "61";
                    }
                    else
                        Bypass_triggers_jet_lag = sum1.ToString();

                    sum1 = 0;
                    for (int i = 17; i >= 14; i--)
                    {
                        sum1 = (sum1 << 8) | Convert.ToUInt32(obj.writedata[i], 16);
                    }
                    if (sum1 > 1200)
                    {
                        Bypass_cap = "1201";
                    }
                    else
                        Bypass_cap = sum1.ToString();

                    sum1 = 0;
                    for (int i = 21; i >= 18; i--)
                    {
                        sum1 = (sum1 << 8) | Convert.ToUInt32(obj.writedata[i], 16);
                    }
                    Bypass_undo_hysteresis = sum1.ToString();

                    sum1 = 0;
                    for (int i = 25; i >= 22; i--)
                    {
                        sum1 = (sum1 << 8) | Convert.ToUInt32(obj.writedata[i], 16);
                    }
                    if (sum1 > 3600)
                    {
                        Time_limit_for_bypass_revocation = "3601";
                    }
                    else
                        Time_limit_for_bypass_revocation = sum1.ToString();

                    sum1 = 0;
                    for (int i = 33; i >= 30; i--)
                    {
                        sum1 = (sum1 << 8) | Convert.ToUInt32(obj.writedata[i], 16);
                    }
                    if (sum1 / 60 > 20)
                    {
                        Super_control_limit = "21";
                    }
                    else
                        Super_control_limit = (sum1 / 60).ToString();


                    int txt = Convert.ToInt32(obj.writedata[34], 16);

                    switch (txt)
                    {

                        case 0:
                            Input_sequence = "有先后顺序";
                            break;
                        case 1:
                            Input_sequence = "无先后顺序";
                            break;
                    }

                }
                else
                {
                    int txt = Convert.ToInt32(obj.writedata[10], 16);

                    switch (txt)
                    {

                        case 0:
                            Bypass_triggers_jet_lag = "0.04-1s";
                            break;
                        case 1:
                            Bypass_triggers_jet_lag = "0.04-3s";
                            break;
                        case 2:
                            Bypass_triggers_jet_lag = "0.04-10s";
                            break;
                        case 3:
                            Bypass_triggers_jet_lag = "0.04-30s";
                            break;
                        case 4:
                            Bypass_triggers_jet_lag = "0.04-无规定";
                            break;

                    }
                    Bypass_triggers_jet_lag_set = obj.writedata;

                    txt = Convert.ToInt32(obj.writedata[11], 16);
                    switch (txt)
                    {

                        case 0:
                            Bypass_cap = "1min";
                            break;
                        case 1:
                            Bypass_cap = "5min";
                            break;
                        case 2:
                            Bypass_cap = "10min";
                            break;
                        case 3:
                            Bypass_cap = "20min";
                            break;
                        case 4:
                            Bypass_cap = "无规定";
                            break;


                    }
                    Bypass_cap_set = obj.writedata;


                    txt = Convert.ToInt32(obj.writedata[12], 16);
                    switch (txt)
                    {

                        case 0:
                            Bypass_undo_hysteresis = "0s";
                            break;
                        case 1:
                            Bypass_undo_hysteresis = "4s";
                            break;
                    }
                    Bypass_undo_hysteresis_set = obj.writedata;


                    txt = Convert.ToInt32(obj.writedata[13], 16);
                    switch (txt)
                    {

                        case 0:
                            Time_limit_for_bypass_revocation = "1min";
                            break;
                        case 1:
                            Time_limit_for_bypass_revocation = "5min";
                            break;
                        case 2:
                            Time_limit_for_bypass_revocation = "10min";
                            break;
                        case 3:
                            Time_limit_for_bypass_revocation = "20min";
                            break;
                        case 4:
                            Time_limit_for_bypass_revocation = "60min";
                            break;
                        case 5:
                            Time_limit_for_bypass_revocation = "10hour";
                            break;
                    }
                    Time_limit_for_bypass_revocation_set = obj.writedata;

                    txt = Convert.ToInt32(obj.writedata[16], 16);
                    switch (txt)
                    {

                        case 0:
                            Super_control_limit = "1min";
                            break;
                        case 1:
                            Super_control_limit = "5min";
                            break;
                        case 2:
                            Super_control_limit = "10min";
                            break;
                        case 3:
                            Super_control_limit = "20min";
                            break;
                        case 4:
                            Super_control_limit = "无规定";
                            break;
                    }
                    Super_control_limit_set = obj.writedata;


                    txt = Convert.ToInt32(obj.writedata[19], 16);
                    switch (txt)
                    {

                        case 0:
                            Input_sequence = "有先后顺序";
                            break;
                        case 1:
                            Input_sequence = "无先后顺序";
                            break;
                    }

                }
                Input_sequence_set = null;
            }
            catch (Exception) { }

        }

        /// <summary>
        /// Encodes the current properties into obj.writedata for the connected role and returns the
        /// tokens with a fresh CRC, without sending anything. It returns null when no role is
        /// connected.
        /// </summary>
        public string[] read()
        {
            if (State.Grating_connection_state == 1)
            {
                return read_launch();
            }
            else if (State.Grating_connection_state == 2)
            {
                return read_receive();
            }
            return null;
        }
        /// <summary>
        /// Same encoding as ReceiverParameter without sending, except that the bitmap is padded to
        /// a multiple of 4 and token 1 is forced to "40".
        /// </summary>
        public string[] read_receive()
        {
            obj.writedata[7] = Convert.ToString(Calculate_scan_period(Channel_number_receive, Scanning_mode_receive, Sequential_receive) / 256, 16);//选择扫描时序
            obj.writedata[8] = Convert.ToString(Calculate_scan_period(Channel_number_receive, Scanning_mode_receive, Sequential_receive) % 256, 16);
            switch (Sequential_receive)
            {
                case "时序1":
                    obj.writedata[4] = obj.writedata[4][0].ToString() + '1';
                    break;
                case "时序2":
                    obj.writedata[4] = obj.writedata[4][0].ToString() + '2';
                    break;
                case "时序3":
                    obj.writedata[4] = obj.writedata[4][0].ToString() + '3';
                    break;
            }
            obj.writedata[4] = (Scanning_mode_receive - 1).ToString() + obj.writedata[4][1];
            try
            {
                obj.writedata[9] = int.Parse(Restore_conditions).ToString("X").PadLeft(2, '0');
            }
            catch
            {
                obj.writedata[9] = "00";
            }

            obj.writedata[10] = (Start_manual - 1).ToString().PadLeft(2, '0');
            obj.writedata[11] = (Restart_manual - 1).ToString().PadLeft(2, '0');
            obj.writedata[12] = Response_time.ToString("X2").PadLeft(2, '0');//响应时间需要从十进制转为16进制
            obj.writedata[13] = Recovery_time.ToString("X2").PadLeft(2, '0');//恢复时间需要从十进制转为16进制
            obj.writedata[14] = (Output_self_diagnosis - 1).ToString().PadLeft(2, '0');
            if (Peripheral_monitoring.Equals("无EDM功能"))
            {
                obj.writedata[15] = "00";
                obj.writedata[16] = "00";
            }
            else
            {
                string edm = Peripheral_monitoring.Substring(0, Peripheral_monitoring.Length - 2);
                obj.writedata[15] = (int.Parse(edm) / 256).ToString("X2");
                obj.writedata[16] = (int.Parse(edm) % 256).ToString("X2");
            }

            obj.writedata[17] = (Floating_shield_mode - 1).ToString().PadLeft(2, '0');

            obj.writedata[18] = (int.Parse(Floating_shield_num)+1).ToString("X2").PadLeft(2, '0');




            obj.writedata[19] = (Fixed_shielding_mode - 1).ToString().PadLeft(2, '0');

            string light0 = "";
            for (int i = 0; i < Channel_number_receive; i++)
            {
                if (Items[i].Color == "Gray")
                {
                    light0 += "0";
                }
                else
                {
                    light0 += "1";
                }
            }
            string s1 = "";
            // Pads to a multiple of 4 with '1': 30 channels become 32 and 4 channels stay 4.
            light0 = light0.PadRight((Channel_number_receive / 4 + (Channel_number_receive % 4 != 0 ? 1 : 0)) * 4, '1');
            for (int i = 0; i < light0.Length / 4; i++)
            {
                string s2 = "";
                for (int j = 3; j >= 0; j--)
                {
                    s2 += light0[i * 4 + j].ToString();
                }
                s1 += Convert.ToInt32(s2, 2).ToString("X");
            }
            // An odd digit count gets a trailing 'F'. For 4 channels, "5" becomes "5F", which is
            // packed as "F5" into token 23.
            s1 = s1.PadRight(s1.Length + (s1.Length % 2 != 0 ? 1 : 0), 'F');
            int k = 0;
            for (int i = 0; i < s1.Length; i += 8)
            {
                int h = 0;
                for (int j = 3; j >= 0; j--)
                {
                    try
                    {
                        String p = s1[i + 1 + h].ToString() + s1[i + h].ToString();
                        obj.writedata[k + 20 + j] = p;
                        h += 2;
                    }
                    catch { break; }
                }
                k += 4;

            }

            //计算和校验
            obj.writedata[1] = "40";
            // Fixed header values are written as for a write frame, so the returned tokens can be
            // sent or saved as they are.
            obj.writedata[2] = "03";
            obj.writedata[3] = "38";
            String dataString = String.Join(" ", obj.writedata).Trim();
            string[] hexStr = dataString.Trim().Split(' ');
            byte[] HEX = new byte[hexStr.Length];
            for (int i = 0; i < hexStr.Length; i++) //  
            {
                HEX[i] = Convert.ToByte("0x" + hexStr[i], 16);
            }
            int start = 0xFFFF;

            for (int i = 0; i < hexStr.Length - 2; i++)
            {

                start ^= HEX[i];
                for (int j = 0; j < 8; j++)
                {
                    if ((start & 1) == 1)
                    {
                        start >>= 1;
                        start ^= 0xA001;
                    }
                    else
                    {
                        start >>= 1;
                    }
                }
            }
            HEX[HEX.Length - 2] = (byte)(start % 256);
            HEX[HEX.Length - 1] = (byte)(start / 256);
            string s = "";

            for (int j = 0; j < HEX.Length; j++)
            {
                if (j != HEX.Length - 1)
                    s += HEX[j].ToString("X2") + " ";
                if (j == HEX.Length - 1)
                    s += HEX[j].ToString("X2");
            }
            // Upper-case two-digit tokens including the new CRC. WriteJson joins them with spaces
            // into the file field.
            return s.Split(' ');
        }

        /// <summary>
        /// Same encoding as EmitterParameter, returned instead of sent. It also rewrites
        /// obj.writedata.
        /// </summary>
        public string[] read_launch()
        {
            obj.writedata[7] = Convert.ToString(Calculate_scan_period(Channel_number, Scanning_mode, Sequential) / 256, 16);//选择扫描时序
            obj.writedata[8] = Convert.ToString(Calculate_scan_period(Channel_number, Scanning_mode, Sequential) % 256, 16);
            switch (Sequential)
            {
                case "时序1":
                    obj.writedata[4] = obj.writedata[4][0].ToString() + '1';
                    break;
                case "时序2":
                    obj.writedata[4] = obj.writedata[4][0].ToString() + '2';
                    break;
                case "时序3":
                    obj.writedata[4] = obj.writedata[4][0].ToString() + '3';
                    break;
            }
            

            obj.writedata[9] = obj.writedata[9][0] + (Enter_the_trigger - 1).ToString();

            if (Bypass_triggers_jet_lagVisibility2 == "Visible")
            {
                int Trigger = Convert.ToInt32(Bypass_triggers_jet_lag);
                if (Trigger > 60)
                {
                    obj.writedata[10] = "FF";
                    obj.writedata[11] = "FF";
                    obj.writedata[12] = "FF";
                    obj.writedata[13] = "FF";
                }
                else
                {
                    obj.writedata[10] = (Trigger & 0x000000ff).ToString("X2");
                    obj.writedata[11] = ((Trigger & 0x0000ff00) >> 8).ToString("X2");
                    obj.writedata[12] = ((Trigger & 0x00ff0000) >> 16).ToString("X2");
                    obj.writedata[13] = ((Trigger & 0xff000000) >> 24).ToString("X2");

                }

                Trigger = Convert.ToInt32(Bypass_cap);
                if (Trigger > 1200)
                {
                    obj.writedata[14] = "FF";
                    obj.writedata[15] = "FF";
                    obj.writedata[16] = "FF";
                    obj.writedata[17] = "FF";
                }
                else
                {
                    obj.writedata[14] = (Trigger & 0x000000ff).ToString("X2");
                    obj.writedata[15] = ((Trigger & 0x0000ff00) >> 8).ToString("X2");
                    obj.writedata[16] = ((Trigger & 0x00ff0000) >> 16).ToString("X2");
                    obj.writedata[17] = ((Trigger & 0xff000000) >> 24).ToString("X2");
                }
                Trigger = Convert.ToInt32(Bypass_undo_hysteresis); 
                {
                    obj.writedata[18] = (Trigger & 0x000000ff).ToString("X2");
                    obj.writedata[19] = ((Trigger & 0x0000ff00) >> 8).ToString("X2");
                    obj.writedata[20] = ((Trigger & 0x00ff0000) >> 16).ToString("X2");
                    obj.writedata[21] = ((Trigger & 0xff000000) >> 24).ToString("X2");
                }
                Trigger = Convert.ToInt32(Time_limit_for_bypass_revocation);
                
                if (Trigger > 3600)
                {
                    obj.writedata[22] = "FF";
                    obj.writedata[23] = "FF";
                    obj.writedata[24] = "FF";
                    obj.writedata[25] = "FF";
                }
                else
                {
                    obj.writedata[22] = (Trigger & 0x000000ff).ToString("X2");
                    obj.writedata[23] = ((Trigger & 0x0000ff00) >> 8).ToString("X2");
                    obj.writedata[24] = ((Trigger & 0x00ff0000) >> 16).ToString("X2");
                    obj.writedata[25] = ((Trigger & 0xff000000) >> 24).ToString("X2");
                }
                Trigger = Convert.ToInt32(Super_control_limit);
                if (Trigger > 20)
                {
                    obj.writedata[30] = "FF";
                    obj.writedata[31] = "FF";
                    obj.writedata[32] = "FF";
                    obj.writedata[33] = "FF";
                }
                else
                {
                    Trigger = Trigger * 60;
                    obj.writedata[30] = (Trigger & 0x000000ff).ToString("X2");
                    obj.writedata[31] = ((Trigger & 0x0000ff00) >> 8).ToString("X2");
                    obj.writedata[32] = ((Trigger & 0x00ff0000) >> 16).ToString("X2");
                    obj.writedata[33] = ((Trigger & 0xff000000) >> 24).ToString("X2");
                }

                switch (Input_sequence)
                {
                    case "有先后顺序":
                        obj.writedata[34] = "00";
                        break;
                    case "无先后顺序":
                        obj.writedata[34] = "01";
                        break;
                }
            }
            else
            {
                switch (Bypass_triggers_jet_lag)
                {
                    case "0.04-1s":
                        obj.writedata[10] = "00";
                        break;
                    case "0.04-3s":
                        obj.writedata[10] = "01";
                        break;
                    case "0.04-10s":
                        obj.writedata[10] = "02";
                        break;
                    case "0.04-30s":
                        obj.writedata[10] = "03";
                        break;
                    case "0.04-无规定":
                        obj.writedata[10] = "04";
                        break;
                }

                switch (Bypass_cap)
                {
                    case "1min":
                        obj.writedata[11] = "00";
                        break;
                    case "5min":
                        obj.writedata[11] = "01";
                        break;
                    case "10min":
                        obj.writedata[11] = "02";
                        break;
                    case "20min":
                        obj.writedata[11] = "03";
                        break;
                    case "无规定":
                        obj.writedata[11] = "04";
                        break;
                }
                switch (Bypass_undo_hysteresis)
                {
                    case "0s":
                        obj.writedata[12] = "00";
                        break;
                    case "4s":
                        obj.writedata[12] = "01";
                        break;
                }
                switch (Time_limit_for_bypass_revocation)
                {
                    case "1min":
                        obj.writedata[13] = "00";
                        break;
                    case "5min":
                        obj.writedata[13] = "01";
                        break;
                    case "10min":
                        obj.writedata[13] = "02";
                        break;
                    case "20min":
                        obj.writedata[13] = "03";
                        break;
                    case "60min":
                        obj.writedata[13] = "04";
                        break;
                    case "10hour":
                        obj.writedata[13] = "05";
                        break;
                }
                switch (Super_control_limit)
                {
                    case "1min":
                        obj.writedata[16] = "00";
                        break;
                    case "5min":
                        obj.writedata[16] = "01";
                        break;
                    case "10min":
                        obj.writedata[16] = "02";
                        break;
                    case "20min":
                        obj.writedata[16] = "03";
                        break;
                    case "无规定":
                        obj.writedata[16] = "04";
                        break;
                }

                switch (Input_sequence)
                {
                    case "有先后顺序":
                        obj.writedata[19] = "00";
                        break;
                    case "无先后顺序":
                        obj.writedata[19] = "01";
                        break;
                }
            }
            obj.writedata[4] = (Scanning_mode - 1).ToString() + obj.writedata[4][1];



            //计算和校验
            obj.writedata[2] = "03";
            obj.writedata[3] = "38";
            String dataString = String.Join(" ", obj.writedata).Trim();
            string[] hexStr = dataString.Trim().Split(' ');
            byte[] HEX = new byte[hexStr.Length];
            for (int i = 0; i < hexStr.Length; i++) //  
            {
                HEX[i] = Convert.ToByte("0x" + hexStr[i], 16);
            }
            int start = 0xFFFF;

            for (int i = 0; i < hexStr.Length - 2; i++)
            {

                start ^= HEX[i];
                for (int j = 0; j < 8; j++)
                {
                    if ((start & 1) == 1)
                    {
                        start >>= 1;
                        start ^= 0xA001;
                    }
                    else
                    {
                        start >>= 1;
                    }
                }
            }
            HEX[HEX.Length - 2] = (byte)(start % 256);
            HEX[HEX.Length - 1] = (byte)(start / 256);
            string s = "";

            for (int j = 0; j < HEX.Length; j++)
            {
                if (j != HEX.Length - 1)
                    s += HEX[j].ToString("X2") + " ";
                if (j == HEX.Length - 1)
                    s += HEX[j].ToString("X2");
            }
            return s.Split(' ');
        }
        #endregion
        #region 绑定系统当前时间值
        public string Real_time
        {
            get { return obj.real_time; }
            set
            {
                obj.real_time = value;
                RaisePropertyChanged("Real_time");
            }
        }
        #endregion 绑定系统当前时间值
        #region 控制菜单栏切换
        public BaseCommand mouseClick_right;//发射机连接后切换不会reset
        /// <summary>
        /// Refuses to enable the receiver tab while the emitter is connected. table_right feeds the
        /// CanExecute of MouseClick_right2.
        /// </summary>
        public BaseCommand MouseClick_right
        {

            get
            {
                if (mouseClick_right == null)
                {
                    mouseClick_right = new BaseCommand(o =>
                    {
                        if (Connect_the_grating=="断开光栅"&& IsSelected_left==true)
                        {
                            table_right = false;
                            MessageBox.Show("请先断开连接后再切换！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                        }
                        else
                        {
                            table_right = true;
                        }
                    });
                }
                return mouseClick_right;
            }
        }


        /// <summary>
        /// Refuses to enable the emitter tab while the receiver is connected.
        /// </summary>
        public BaseCommand mouseClick_left;
        public BaseCommand MouseClick_left
        {

            get
            {
                if (mouseClick_left == null)
                {
                    mouseClick_left = new BaseCommand(o =>
                    {
                        if (Connect_the_grating == "断开光栅" && IsSelected_right == true)
                        {
                            table_left = false;
                            MessageBox.Show("请先断开连接后再切换！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                        }
                        else
                            table_left = true;
                    });
                }
                return mouseClick_left;
            }
        }
        /// <summary>
        /// Results of the last tab-change check, read by the CanExecute of the two *2 commands.
        /// </summary>
        private bool table_left = true;
        private bool table_right = true;
        public BaseCommand mouseClick_right2;
        /// <summary>
        /// Does nothing when executed. Only its CanExecute, table_right, matters to the view.
        /// </summary>
        public BaseCommand MouseClick_right2
        {
            get
            {
                return mouseClick_right2 ?? (mouseClick_right2 = new BaseCommand(o =>
                 {

                 }, o =>
                 {
                     return table_right;
                 }));
            }
        }
        
        public BaseCommand mouseClick_left2;
        /// <summary>
        /// Same as MouseClick_right2, but for table_left.
        /// </summary>
        public BaseCommand MouseClick_leftt2
        {
            get
            {
                return mouseClick_left2 ?? (mouseClick_left2 = new BaseCommand(o =>
                 {

                 }, o =>
                 {
                     return table_left;
                 }));
            }
        }
        #endregion 控制菜单栏切换

        #region 主界面来回移动使时间清零，防止退出登录
        public BaseCommand mainMouseMove;
        /// <summary>
        /// Any mouse movement over the window resets the idle counter and keeps the login alive.
        /// </summary>
        public BaseCommand MainMouseMove
        {
            get
            {
                return mainMouseMove ?? (mainMouseMove = new BaseCommand(o =>
                {
                    time = 0;
                }));
            }
        }
        #endregion 主界面来回移动使时间清零，防止退出登录


        #region 视图状态变量
        /// <summary>
        /// Enable flags for the masking and action buttons, set in groups by the methods below.
        /// </summary>
        public bool FastShieldingState
        {
            get { return obj.fastShieldingState; }
            set
            {
                obj.fastShieldingState = value;
                RaisePropertyChanged("FastShieldingState");
            }
        }
        public bool AutomaticShieldingState
        {
            get { return obj.automaticShieldingState; }
            set
            {
                obj.automaticShieldingState = value;
                RaisePropertyChanged("AutomaticShieldingState");
            }
        }
        public bool ClearingMaskingState
        {
            get { return obj.clearingMaskingState; }
            set
            {
                obj.clearingMaskingState = value;
                RaisePropertyChanged("ClearingMaskingState");
            }
        }
        public bool ApplicationMaskingStatus
        {
            get { return obj.applicationMaskingStatus; }
            set
            {
                obj.applicationMaskingStatus = value;
                RaisePropertyChanged("ApplicationMaskingStatus");
            }
        }
        public bool SampingButtonState
        {
            get { return obj.sampingButtonState; }
            set
            {
                obj.sampingButtonState = value;
                RaisePropertyChanged("SampingButtonState");
            }
        }
        /// <summary>
        /// Also used as the read busy flag by the read commands and timers.
        /// </summary>
        public bool ReadButtonState
        {
            get { return obj.readButtonState; }
            set
            {
                obj.readButtonState = value;
                RaisePropertyChanged("ReadButtonState");
            }
        }
        /// <summary>
        /// Also used as the write busy flag by the write and restore commands and by timing_write.
        /// </summary>
        public bool WriteButtonState
        {
            get { return obj.writeButtonState; }
            set
            {
                obj.writeButtonState = value;
                RaisePropertyChanged("WriteButtonState");
            }
        }

        
        /// <summary>
        /// Set true on load. Write_parameter refuses emitter writes while it is false.
        /// </summary>
        public bool IsValid{ get; set; }
        #region 快速屏蔽模式开始添加
        /// <summary>
        /// 点击采样按钮并判断成功后禁止快速屏蔽、自动屏蔽、移除屏蔽、应用屏蔽、写参数
        /// </summary>
        public void StartButtonStateTrue()
        {
            // Enables the masking buttons and writing. Sampling calls it when sampling stops.
            FastShieldingState = true;
            AutomaticShieldingState = true;
            ClearingMaskingState = true;
            ApplicationMaskingStatus = true;
            WriteButtonState = true;
        }

        /// <summary>
        /// Disables masking and writing. Sampling calls it while sampling runs.
        /// </summary>
        public void StartButtonStateFalse()
        {
            FastShieldingState = false;
            AutomaticShieldingState = false;
            ClearingMaskingState = false;
            ApplicationMaskingStatus = false;
            WriteButtonState = false;
        }
        public void ConnectionButtonState()
        {
            // Enables every button only while the caption is still the not-connected text. The
            // connect handlers call it before they change the caption.
            if (Connect_the_grating != "断开光栅")
            {
                FastShieldingState = true;
                AutomaticShieldingState = true;
                ClearingMaskingState = true;
                ApplicationMaskingStatus = true;
                SampingButtonState = true;
                ReadButtonState = true;
                WriteButtonState = true;
            }
        }

        /// <summary>
        /// Disables every button when a role disconnects.
        /// </summary>
        public void ConnectionButtonStateFalse()
        {
            FastShieldingState = false;
            AutomaticShieldingState = false;
            ClearingMaskingState = false;
            ApplicationMaskingStatus = false;
            SampingButtonState = false;
            ReadButtonState = false;
            WriteButtonState = false;
        }
        #endregion 快速屏蔽模式添加结束
        #endregion 视图状态变量

        /// <summary>
        /// Each setter here ignores null and installs its fixed choices. Response_time_set becomes
        /// 2 to 10 and Recovery_time_set 2 to 100.
        /// </summary>
        public void ComboBoxInitialization()
        {
            Sequential_set=null;
            Bypass_triggers_jet_lag_set = null;
            Input_sequence_set = null;
            Bypass_cap_set = null;
            Bypass_undo_hysteresis_set = null;
            Time_limit_for_bypass_revocation_set = null;
            Super_control_limit_set = null;
            Sequential_receive_set = null;
            Response_time_set = null;
            Recovery_time_set = null;
            Peripheral_monitoring_set = null;
        }

    }
}
