/*
 * Drives the English main window of a tool that configures a grating device over a serial port. It
 * opens the port, probes for the emitter or the receiver, keeps a heartbeat, reads and writes
 * 62-byte parameter frames, samples the receiver's blocked-channel bitmap, and saves or loads
 * settings as JSON. Outgoing frames are hex strings turned into bytes and written to obj.com, and
 * a DataReceived handler queues raw chunks. The background ReadQueue loop sorts those chunks by
 * their second byte ("50" emitter, "40" receiver) and by length. Almost all bound state lives in
 * obj, and obj.writedata holds the frame that reads fill and writes edit, checksum and resend.
 * Main_Loaded must run first, because it registers the receive handler, starts the reader thread
 * and timers, and can reconnect by itself after a language switch.
 */
using System;
using System.IO.Ports;
using System.Windows;
using LORBELIX.ViewModel.Common;
using LORBELIX.ViewModel.Login_english;
using System.Collections.ObjectModel;
using System.Threading;
using System.IO;
using Microsoft.Win32;
using System.Windows.Threading;
using System.Collections.Generic;
using System.Windows.Controls;
using Newtonsoft.Json;
using System.Windows.Media;
using Newtonsoft.Json.Linq;
using System.Globalization;
using System.Timers;

namespace LORBELIX.ViewModel.Main
{
    /// <summary>
    /// Bound properties mostly forward to fields of obj and raise change notifications, and each
    /// command is built on first access of its property and cached in the matching lower-case
    /// field. Code runs on several threads: the UI thread (commands and DispatcherTimer ticks), the
    /// serial port's DataReceived thread, and background threads or System.Timers callbacks
    /// (ReadQueue, SendConnectedGrating and the timeouts). The background code sets bound
    /// properties directly and goes through the Dispatcher for message boxes and for the Items
    /// colours.
    /// </summary>
    class MainViewModel_english : NotificationObject, IValidationExceptionHandler
    {
        #region 构造函数
        /// <summary>
        /// Nothing is set up here. The timers, the receive handler, the reader thread and the
        /// combo-box lists are created when the window's Main_Loaded command runs.
        /// </summary>
        public MainViewModel_english()
        {
            
        }
        #endregion
        #region 界面方法
        #region 左上版本信息事件
        BaseCommand versionInformation;
        /// <summary>
        /// Shows a fixed version note. Like the other commands here, it is created once and reused.
        /// </summary>
        public BaseCommand VersionInformation
        {
            get
            {
                if (versionInformation == null)
                {
                    versionInformation = new BaseCommand(o =>
                    {
                        MessageBox.Show("2.3:\nFixed some known bugs");
                    }
                    );
                }
                return versionInformation;
            }
        }
        #endregion
        #region 密码重置
        BaseCommand passwordClick;
        /// <summary>
        /// 权限管理页面修改密码
        /// </summary>
        public BaseCommand PasswordClick
        {
            get
            {
                if (passwordClick == null)
                {
                    passwordClick = new BaseCommand(o =>
                    {
                        // Chooses the password window from the stored "language" value: exactly
                        // "chinese" opens the Chinese window, and any other value opens the
                        // English one.
                        if (readWrite.Registry_get("language") == "chinese")
                        {
                            WindowManager.Show("ChangePassword");
                        }
                        else
                        {
                            WindowManager.Show("ChangePassword_english");
                        }
                    }
                    );
                }
                return passwordClick;
            }
        }
        #endregion
        #region 日常的验证规则
        /// <summary>
        /// In this class it is only ever set to true, by Main_Loaded. Write_parameter refuses an
        /// emitter write while it is false; the receiver path does not test it.
        /// </summary>
        public bool IsValid { get; set; }
        #endregion
        #region  切换语言前要关闭主页面
        private bool maintoClose;
        /// <summary>
        /// The setter raises PropertyChanged only for true, so the binding hears only the change
        /// that ChineseClick makes after it opens the Chinese main window. Setting false changes
        /// the field silently.
        /// </summary>
        public bool MainToClose
        {
            get
            {
                return maintoClose;
            }
            set
            {
                maintoClose = value;
                if (maintoClose == true)
                {
                    RaisePropertyChanged("MainToClose");
                }
            }
        }
        #endregion
        #region 在顶部菜单栏进行语言切换的命令 
        /// <summary>
        /// 语言由英语切换到简体
        /// </summary>
        /// 
        public BaseCommand chineseClick;
        public BaseCommand ChineseClick
        {
            get
            {
                if (chineseClick == null)
                {
                    chineseClick = new BaseCommand(o =>
                    {
                        // Debounce. DateTime ticks are 100 ns, so 1500 * 10000 ticks is 1.5 s,
                        // measured against State.Swith_time, which outlives this window. Example:
                        // a click 0.8 s after the last switch gives 8,000,000 ticks, so the box is
                        // shown and nothing else happens.
                        DateTime date= DateTime.Now;
                        long ts = date.Ticks;
                        if(State.Swith_time!=null)
                        {
                            if(ts-(long)(State.Swith_time)<1500*10000)
                            {
                                MessageBox.Show("Too fast switching speed！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                                return;
                            }
                        }
                         State.Swith_time = ts;
                        // Carries the login state over to the next window. LoginContact reads
                        // "Login" only while logged out, so State.Login_state is true when a user
                        // is logged in, and the next Main_Loaded restores the Log out button and
                        // the idle timer from it.
                        if (this.LoginContact == "Login")
                        {
                            State.Login_state = false;
                        }
                        else
                        {
                            State.Login_state = true;
                        }
                        // Shutdown order: stop the idle timer, end the ReadQueue loop through
                        // State.tread_state, and capture the current frame with read() before the
                        // port closes. read() returns null unless a device is connected, and a
                        // null State.Wdata then stops the next window from reconnecting by itself.
                        loginTimer.Stop();
                        State.write_state = false;
                        State.tread_state = false;
                        State.Wdata = read();
                        // State.The_port_number and State.interfaces = 1 are the hand-over that
                        // Main_Loaded checks in order to reconnect to the same port and load
                        // State.Wdata back into the screen.
                        State.The_port_number = Port;
                        State.interfaces = 1;
                        readWrite.Registry_Set("language", "chinese");
                        // The heartbeat timer stops before the port is closed, so no heartbeat
                        // goes out after the port is closed.
                        connectionTimer.Stop();
                        obj.com.Close();
                        // The Chinese window opens before MainToClose is raised, so this window
                        // closes only after its replacement exists.
                        WindowManager.Show("MainWindow");
                        MainToClose = true;
                    }
                    );
                }
                return chineseClick;
            }
        }
        /// <summary>
        /// 语言由简体切换到英语
        /// </summary>
        /// 
        public BaseCommand englishClick;
        public BaseCommand EnglishClick
        {
            get
            {
                if (englishClick == null)
                {
                    // Only records the preference; unlike ChineseClick, no window is switched
                    // here. A failing registry write is ignored.
                    englishClick = new BaseCommand(o =>
                    {
                        try
                        {
                            readWrite.Registry_Set("language", "english");
                        }
                        catch (Exception)
                        {
                        }
                    }
                    );
                }
                return englishClick;
            }
        }
        #endregion
        #region 点击帮助按钮的操作
        /// <summary>
        /// 打开pdf型帮助文档
        /// </summary>
        /// 
        public BaseCommand help_file;
        public BaseCommand Help_file
        {
            get
            {
                if (help_file == null)
                {
                    help_file = new BaseCommand(o =>
                    {
                        // Opens the help PDF through the shell with a path relative to the current
                        // working directory, so it resolves only when the process runs from the
                        // folder that holds the setting directory. Any failure, such as a missing
                        // file or no program for PDF files, ends in the message box.
                        try
                        {
                            System.Diagnostics.Process.Start(@".\setting\Help.pdf");
                        }
                        catch
                        {
                            MessageBox.Show("Failed to open file！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                        }
                    }
                    );
                }
                return help_file;
            }
        }
        /// <summary>
        /// 点击帮助之后版本信息
        /// </summary>
        public BaseCommand version_information;
        public BaseCommand Version_information
        {
            get
            {
                if (version_information == null)
                {
                    version_information = new BaseCommand(o =>
                    {
                        MessageBox.Show("2.3", "Version information", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                    );
                }
                return version_information;
            }
        }

        /// <summary>
        /// 点击帮助后的联系我们
        /// </summary>
        public BaseCommand contact_us;
        /// <summary>
        /// Shows a fixed contact text in an information box and has no other effect.
        /// </summary>
        public BaseCommand Contact_us
        {
            get
            {
                if (contact_us == null)
                {
                    contact_us = new BaseCommand(o =>
                    {
                        MessageBox.Show("EXAMPLE AUTOMATION CO,LTD\nTelephone：000-00000000\nhttp://www.automation.example\nE-mail：sales@automation.example", "Contact us", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                    );
                }
                return contact_us;
            }
        }
        #endregion
        #region  界面参数属性及其下拉框属性
        /// <summary>
        /// The selected serial-port name, kept in obj.port and used by Connection when it opens
        /// obj.com. A null field reads as an empty string, so bindings never get null.
        /// </summary>
        public string Port
        {
            get
            {
                if (obj.port != null)
                {
                    return obj.port;
                }
                return "";
            }
            set
            {
                obj.port = value;
                this.RaisePropertyChanged("Port");
            }
        }
        /// <summary>
        /// Each *Visibility1 / *Visibility2 pair holds WPF Visibility names as strings. Main_Loaded
        /// collapses the second set, and ReadQueue shows it (and collapses the first) when the
        /// emitter answers a connect with a 16-byte frame. EmitterParameter, read_launch and
        /// Echodata_launch test only Bypass_triggers_jet_lagVisibility2 to choose between the
        /// four-byte numeric layout and the one-byte option codes.
        /// </summary>
        private string bypass_triggers_jet_lagVisibility1;
        public string Bypass_triggers_jet_lagVisibility1
        {
            get { return bypass_triggers_jet_lagVisibility1; }
            set
            {
                bypass_triggers_jet_lagVisibility1 = value;
                this.RaisePropertyChanged("Bypass_triggers_jet_lagVisibility1");
            }
        }
        private string bypass_triggers_jet_lagVisibility2;
        public string Bypass_triggers_jet_lagVisibility2
        {
            get { return bypass_triggers_jet_lagVisibility2; }
            set
            {
                bypass_triggers_jet_lagVisibility2 = value;
                this.RaisePropertyChanged("Bypass_triggers_jet_lagVisibility2");
            }
        }
        private string bypass_capVisibility1;
        public string Bypass_capVisibility1
        {
            get { return bypass_capVisibility1; }
            set
            {
                bypass_capVisibility1 = value;
                this.RaisePropertyChanged("Bypass_capVisibility1");
            }
        }
        private string bypass_capVisibility2;
        public string Bypass_capVisibility2
        {
            get { return bypass_capVisibility2; }
            set
            {
                bypass_capVisibility2 = value;
                this.RaisePropertyChanged("Bypass_capVisibility2");
            }
        }
        private string bypass_undo_hysteresisVisibility1;
        public string Bypass_undo_hysteresisVisibility1
        {
            get { return bypass_undo_hysteresisVisibility1; }
            set
            {
                bypass_undo_hysteresisVisibility1 = value;
                this.RaisePropertyChanged("Bypass_undo_hysteresisVisibility1");
            }
        }
        private string bypass_undo_hysteresisVisibility2;
        public string Bypass_undo_hysteresisVisibility2
        {
            get { return bypass_undo_hysteresisVisibility2; }
            set
            {
                bypass_undo_hysteresisVisibility2 = value;
                this.RaisePropertyChanged("Bypass_undo_hysteresisVisibility2");
            }
        }
        private string time_limit_for_bypass_revocationVisibility1;
        public string Time_limit_for_bypass_revocationVisibility1
        {
            get { return time_limit_for_bypass_revocationVisibility1; }
            set
            {
                time_limit_for_bypass_revocationVisibility1 = value;
                this.RaisePropertyChanged("Time_limit_for_bypass_revocationVisibility1");
            }
        }
        private string time_limit_for_bypass_revocationVisibility2;
        public string Time_limit_for_bypass_revocationVisibility2
        {
            get { return time_limit_for_bypass_revocationVisibility2; }
            set
            {
                time_limit_for_bypass_revocationVisibility2 = value;
                this.RaisePropertyChanged("Time_limit_for_bypass_revocationVisibility2");
            }
        }
        private string super_control_limitVisibility1;
        public string Super_control_limitVisibility1
        {
            get { return super_control_limitVisibility1; }
            set
            {
                super_control_limitVisibility1 = value;
                this.RaisePropertyChanged("Super_control_limitVisibility1");
            }
        }
        private string super_control_limitVisibility2;
        public string Super_control_limitVisibility2
        {
            get { return super_control_limitVisibility2; }
            set
            {
                super_control_limitVisibility2 = value;
                this.RaisePropertyChanged("Super_control_limitVisibility2");
            }
        }
        /// <summary>
        /// 刷新界面上显示的当前时间
        /// </summary>
        public void ShowCurTimer(object sender, EventArgs e)
        {
            // Called every second on the UI thread by ShowTimer. It builds "weekday dd-MMM-yyyy
            // HH:mm:ss", with the day and month names forced to en-US and the time part formatted
            // with the current culture's time separator.
            Real_time = DateTime.Now.ToString("dddd", new CultureInfo("en-US"));
            Real_time += " ";
            Real_time = Real_time + DateTime.Now.ToString("dd-MMM-yyyy", new CultureInfo("en-US"));
            Real_time += " ";
            Real_time = Real_time + DateTime.Now.ToString("HH:mm:ss");
        }
        public BaseCommand main_Loaded;
        private string[] ports;
        /// <summary>
        /// Window start-up. Everything below runs inside one try, so an exception part-way through
        /// stops the rest of the set-up without any message.
        /// </summary>
        public BaseCommand Main_Loaded
        {
            get
            {
                if (main_Loaded == null)
                {
                    main_Loaded = new BaseCommand(o =>
                    {
                        try
                        {
                            // Fills every combo-box list first; each list setter ignores the value
                            // it is given and loads a fixed list of options.
                            this.IsValid = true;
                            ComboBoxInitialization();
                            // Starts with the one-byte option layout for the emitter's bypass
                            // fields. ReadQueue switches to the numeric layout only after a
                            // 16-byte connect reply.
                            Bypass_triggers_jet_lagVisibility2 = "Collapsed";
                            Bypass_capVisibility2 = "Collapsed";
                            Bypass_undo_hysteresisVisibility2 = "Collapsed";
                            Time_limit_for_bypass_revocationVisibility2 = "Collapsed";
                            Super_control_limitVisibility2 = "Collapsed";
                            // One-second UI clock that feeds Real_time through ShowCurTimer.
                            ShowTimer = new DispatcherTimer();
                            ShowTimer.Tick += new EventHandler(ShowCurTimer);
                            ShowTimer.Interval = new TimeSpan(0, 0, 0, 1, 0);
                            ShowTimer.Start();
                            // State.useroradmin and State.Login_state come from the previous
                            // window or from a login. Permissions is collapsed again below
                            // whenever the user is not logged in.
                            if (State.useroradmin)
                            {
                                Permissions = "Visible";
                            }
                            else
                            {
                                Permissions = "Collapsed";
                            }
                            // Count runs on a thread-pool thread every second once loginTimer
                            // starts. It is started here only when the window opens already logged
                            // in; otherwise Login starts it after a successful dialog.
                            loginTimer.Elapsed += new System.Timers.ElapsedEventHandler(Count);
                            loginTimer.AutoReset = true;
                            if (State.Login_state)
                            {
                                LoginContact = "Log out";
                                LoginContactIcon = "  \uE647";
                                loginTimer.Start();
                            }
                            else
                            {
                                Permissions = "Collapsed";
                                LoginContact = "Login";

                                LoginContactIcon = "  \uE612";
                            }
                            // Resets the screen to the disconnected look: emitter tab selected,
                            // connection prompt shown, status overlay hidden and a grey indicator.
                            IsSelected_left = true;
                            Disable = true;
                            Please_connection = "Visible";
                            On_the_line = "Collapsed";
                            Grating_state_text = "Grating not connected";
                            Connection_state_color = "Gray";
                            // A null State.Grating_connection_state means no device. change_state
                            // does nothing for null, so no tab visibility changes here.
                            State.Connection_detection = 0;
                            State.Grating_connection_state = null;
                            change_state(State.Grating_connection_state);
                            Start_sampling = "Start sampling";
                            Connect_the_grating = "Connect the grating";
                            // ReadData registers the receive handler before the reader thread
                            // starts, and the queue is cleared under its lock so nothing queued
                            // before this point gets parsed.
                            ReadData();
                            // Sampling_status 0 means sampling has never started, so Sampling will
                            // attach its Tick handler exactly once.
                            obj.Sampling_status = 0;
                            // State.tread_state is ReadQueue's run flag; ChineseClick clears it to
                            // end the loop.
                            State.tread_state = true;
                            lock (queue) queue.Clear();
                            Thread thread = new Thread(ReadQueue);
                            thread.IsBackground = true;
                            thread.Start();
                            // readports polls the port names every 100 ms. ports keeps the last
                            // snapshot, so only a change in the number of ports is noticed.
                            portsTimer = new DispatcherTimer();
                            ports = SerialPort.GetPortNames();
                            portsTimer.Interval = TimeSpan.FromMilliseconds(100);
                            portsTimer.Tick += new EventHandler(readports);
                            portsTimer.Start();
                            // connectionTimer is configured here but not started. Each sender
                            // restarts it, so the 500 ms heartbeat fires only after 500 ms with no
                            // other outgoing frame.
                            connectionTimer.Interval = TimeSpan.FromMilliseconds(500);
                            connectionTimer.Tick += new EventHandler(Connection_status);
                            SerialPorttext = ports;
                            // With no ports, ports[0] throws; the exception is ignored and Port
                            // keeps its previous value.
                            try
                            {
                                Port = ports[0];
                            }
                            catch { }
                            // Reconnects by itself after a language switch. When State.interfaces
                            // is 1 and State.Wdata holds the frame captured by ChineseClick, the
                            // saved port is selected and Connection runs as if it had been
                            // clicked. When the connect reply arrives, ReadQueue loads State.Wdata
                            // instead of reading the device.
                            if (State.interfaces == 1 && State.Wdata != null)
                            {
                                Port = State.The_port_number;
                                Connection.Execute(null);
                            }
                            // monitoring clears the hand-over flag after one second unless the
                            // reconnect has already taken over State.Wdata.
                            Thread thread1 = new Thread(monitoring);
                            thread1.IsBackground = true;
	  						thread1.Start();
                        }
                        catch (Exception )
                        {
                        }
                    }
                    );
                }
                return main_Loaded;
            }
        }
        /// <summary>
        /// Runs once on a background thread. The != test compares array references, not contents,
        /// so it counts as equal only after ReadQueue has assigned State.Wdata to obj.writedata on
        /// a connect reply. Otherwise State.interfaces drops to 0 after 1 s, and a later connect
        /// reads the parameters from the device instead of restoring the saved frame.
        /// </summary>
        public void monitoring()
        {
            Thread.Sleep(1000);
            if (obj.writedata != State.Wdata || State.Wdata == null)
            {
                State.interfaces = 0;
            }
        }
        /// <summary>
        /// Runs every 100 ms on the UI thread. When the number of ports differs from the last
        /// snapshot, the list is replaced and the first port is selected, which overrides the
        /// user's choice. An empty new list makes ports[0] throw after the list has already been
        /// replaced, and the exception is ignored.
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
            catch
            {
            }
        }
        /// <summary>
        /// Heartbeat, run by connectionTimer on the UI thread 500 ms after the last outgoing frame.
        /// It acts only while a device is connected (1 emitter, 2 receiver) and resends that
        /// device's connect frame. heartbeatsSent counts ticks and ReadQueue counts replies; the
        /// indicator turns grey once three or more are unanswered.
        /// </summary>
        private void Connection_status(object sender, EventArgs e)
        {
            try
            {
                if (State.Grating_connection_state == 1)
                {
                    // Example: with no replies at all, the first three ticks see gaps of 0, 1 and
                    // 2 and raise heartbeatsSent to 3, and the fourth tick sees 3 - 0 = 3 and
                    // greys the indicator. Only the text and colour change; the connection state
                    // and the buttons stay as they are.
                    if (heartbeatsSent - repliesReceived >= 3)
                    {
                        Grating_state_text = "Grating not connected";
                        Connection_state_color = "Gray";
                    }
                    heartbeatsSent++;
                    string[] strr1 = "F4 50 01 00 33 95".Trim().Split(' ');
                    Byte[] buffer = new Byte[strr1.Length];
                    for (int j = 0; j < strr1.Length; j++)
                    {
                        buffer[j] = (byte)Convert.ToInt32("0x" + strr1[j], 16);
                    }
                    try
                    {
                        obj.com.Write(buffer, 0, strr1.Length);
                    }
                    catch
                    {
                    }
                    State.Connection_detection = 1;
                }
                else if (State.Grating_connection_state == 2)
                {
                    if (heartbeatsSent - repliesReceived >= 3)
                    {
                        Grating_state_text = "Grating not connected";
                        Connection_state_color = "Gray";
                    }
                    heartbeatsSent++;
                    string[] strr1 = "F4 40 01 00 32 50".Trim().Split(' ');
                    Byte[] buffer = new Byte[strr1.Length];
                    for (int j = 0; j < strr1.Length; j++)
                    {
                        buffer[j] = (byte)Convert.ToInt32("0x" + strr1[j], 16);
                    }
                    try
                    {
                        obj.com.Write(buffer, 0, strr1.Length);
                    }
                    catch
                    {
                    }
                    State.Connection_detection = 1;
                }
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// 等待结束后停止发送连接命令
        /// </summary>

        public void timing_connect_wait(object source, System.Timers.ElapsedEventArgs e)
        {

            // Fires on the thread pool 2 s after Connection and ends the SendConnectedGrating
            // loop, so probing stops even when nothing answers. A connect reply in ReadQueue ends
            // it earlier.
            Successful_connection_status = false;


        }
        /// <summary>
        /// 3s连接状态不变还是断开则表示连接超时，倒计时结束自动断开串口，弹出连接状态框
        /// </summary>

        public void timing_connect(object source, System.Timers.ElapsedEventArgs e)
        {

            // Fires 3 s after Connection. ReadQueue sets Connection_mark on any valid connect
            // reply; if none came, the overlay is hidden, the failure box is shown through the
            // Dispatcher, the prompt comes back and the port is closed. Invoke blocks this timer
            // thread until the box is closed. On success nothing happens here.
            if (!Connection_mark)
            {
                On_the_line = "Collapsed";
                Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
                {
                    MessageBox.Show("Connection failed. Please check the connection status between the grating and the computer！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                }
                ));
                Please_connection = "Visible";
                Disable = true;
                obj.com.Close();
            }
        }
        /// <summary>
        /// 收到断开后进入的反馈
        /// </summary>

        public void DisconnectTiming(object source, System.Timers.ElapsedEventArgs e)
        {
            // Runs 500 ms after a stop frame is sent. disconnected is set by ReadQueue when a
            // valid 6-byte reply arrives, and it only picks the message. Either way the status
            // goes back to not connected, the button text returns to "Connect the grating" and the
            // port is closed.
            if (!disconnected)
            {
                Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
                {

                    MessageBox.Show("Disconnect failed. Please check the connection between the grating and the computer！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                }
                ));
            }
            else
            {
                Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
                {

                    MessageBox.Show("Disconnect successfully！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                }
                ));
            }
            Grating_state_text = "Grating not connected";
            Connection_state_color = "Gray";
            Connect_the_grating = "Connect the grating";
            obj.com.Close();
        }
       /// <summary>
       /// 参数读取的反馈计时超时、
       /// 若失败重复三次
       /// </summary>

        public void timing_read(object source, System.Timers.ElapsedEventArgs e)
        {
            // Read timeout, 500 ms after each read request sent with Whether_to_call 0.
            // Reading_by_judgment is cleared when the request goes out and set by ReadQueue on any
            // valid 62-byte reply. Each resend starts its own timer, because Whether_to_call is
            // still 0. Example: ReadParmeterNum goes 0→1→2→3 on the first three timeouts, each
            // sending again, and the fourth timeout reports failure, so four requests go out over
            // about 2 s.
            if (!Reading_by_judgment)
            {
                if (ReadParmeterNum < 3)
                {
                    ReadParmeterNum++;
                    if (State.Grating_connection_state == 1)
                    {
                        EmiterReadData();
                    }
                    else
                    {
                        ReceiverReadData();
                    }
                }
                else
                {
                    // Giving up re-enables the read button and resets the retry count for the next
                    // attempt.
                    ReadButtonState = true;
                    ReadParmeterNum = 0;
                    ReadParmeter = false;
                    Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
                    {

                        MessageBox.Show("Parameter reading failure", " ", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                    ));
                }
            }

        }
        /// <summary>
        /// 参数写入的反馈计时超时
        /// </summary>

        public void timing_write(object source, System.Timers.ElapsedEventArgs e)
        {
            // Write-verify timeout: 500 ms after EmitterParameter or ReceiverParameter, 1 s after
            // the default writers. ReadQueue sets Write_by_judgment only when the read-back
            // matches the sent frame under compare. Each retry rebuilds the frame from the current
            // screen values and sends it again, with the same four-attempt limit as timing_read.
            if (!Write_by_judgment)
            {
                if (WriteParmeterNum < 3)
                {
                    WriteParmeterNum++;
                    if (State.Grating_connection_state == 1)
                    {
                        EmitterParameter();
                    }
                    else
                    {
                        ReceiverParameter();
                    }
                }
                else
                {
                    WriteButtonState = true;
                    WriteParmeterNum = 0;
                    ReceiverWriteParameter = false;
                    Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
                    {

                        MessageBox.Show("Parameter write failure", " ", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                    ));
                }
            }

        }
        public BaseCommand connection;
        public BaseCommand Connection
        {
            get
            {
                if (connection == null)
                {
                    connection = new BaseCommand(o =>
                    {
                        // Removes every handler from isWriteParameter, so a handler added by an
                        // earlier disconnect cannot run again when the next disconnect fires the
                        // event.
                        isWriteParameter = null;
                        // The button text doubles as the connection state. "Disconnect" means a
                        // device has answered, so the click goes to the emitter or receiver
                        // command, whose branch for this text performs the disconnect.
                        if (Connect_the_grating == "Disconnect")
                        {
                            if (State.Grating_connection_state == 1)
                            {
                                Connection_launch.Execute(null);
                            }
                            else if (State.Grating_connection_state == 2)
                            {
                                Connection_receive.Execute(null);
                            }
                        }
                        else
                        {
                            try
                            {
                                // Connect path: open the port, turn on probing and arm two
                                // one-shot timers. The user does not pick the device type; it is
                                // decided by which probe gets a reply.
                                On_the_line = "Visible";//弹出连接状态框
                                try
                                {
                                    #region 串口打开
                                    // Fixed line settings: 125000 baud, 8 data bits, 1 stop bit,
                                    // no parity. If Open fails, for example on a busy port or an
                                    // empty name, the exception is ignored; the probe writes then
                                    // fail and the 3 s timeout reports the failure.
                                    obj.com.PortName = Port;
                                    obj.com.BaudRate = Int32.Parse("125000");
                                    obj.com.DataBits = Int32.Parse("8");
                                    obj.com.StopBits = StopBits.One;
                                    obj.com.Parity = Parity.None;
                                    obj.com.Open();
                                    #endregion
                                }
                                catch (Exception)
                                {
                                }
                                // Disable is set false while probing. ReadQueue sets it back to
                                // true on a connect reply, and timing_connect does so on failure.
                                Disable = false;
                                Please_connection = "Collapsed";
                                State.write_state = true;

                                Connection_mark = false;
                                // Connection_mark stays false until a connect reply arrives.
                                // Successful_connection_status keeps the probe thread looping
                                // until that reply or the 2 s timer clears it.
                                Successful_connection_status = true;
                                //让连接成功等待一段时间    
                                Thread thread1 = new Thread(SendConnectedGrating);
                                thread1.IsBackground = true;
                                thread1.Start();
                                // Two one-shot System.Timers timers, created anew on every connect
                                // click, whose callbacks run on the thread pool: the 2 s one stops
                                // probing (timing_connect_wait) and the 3 s one checks the outcome
                                // (timing_connect).
                                System.Timers.Timer timer = new System.Timers.Timer(2000);
                                timer.Elapsed += new System.Timers.ElapsedEventHandler(timing_connect_wait);
                                timer.AutoReset = false;
                                timer.Enabled = true;
                                //等待时间
                                System.Timers.Timer aTimer = new System.Timers.Timer(3000);
                                aTimer.Elapsed += new System.Timers.ElapsedEventHandler(timing_connect);
                                aTimer.AutoReset = false;
                                aTimer.Enabled = true;
                            }
                            catch (InvalidOperationException)
                            {
                            }
                            catch (Exception)
                            {
                            }
                            return;
                        }
                    }
                    );
                }
                return connection;
            }
        }
        /// <summary>
        /// Probe loop on a background thread. Each pass sleeps 250 ms, sends the emitter connect
        /// frame, sleeps another 250 ms and then, while no device has answered, sends the receiver
        /// connect frame, so each device is probed about every 500 ms. The flag is checked only at
        /// the top of the loop, so one more pass can run after it is cleared.
        /// </summary>
        private void SendConnectedGrating()
        {
            while (Successful_connection_status == true)
            {
                Thread.Sleep(250);
                try
                {
                    #region 光栅发射器
                    string[] strr = "F4 50 01 00 33 95".Trim().Split(' ');
                    Byte[] buffer1 = new Byte[strr.Length];
                    for (int j = 0; j < strr.Length; j++)
                    {
                        buffer1[j] = (byte)Convert.ToInt32("0x" + strr[j], 16);
                    }
                    connectionTimer.Stop();connectionTimer.Start();
                    obj.com.Write(buffer1, 0, strr.Length);
                    #endregion 光栅发射器
                    Thread.Sleep(250);
                }
                catch
                {
                }
                // Once the emitter's reply has changed the button text to "Disconnect", the
                // receiver probe is skipped.
                if (Connect_the_grating == "Connect the grating")
                {
                    try
                    {
                        #region 光栅接收器
                        string[] strr1 = "F4 40 01 00 32 50".Trim().Split(' ');
                        Byte[] buffer = new Byte[strr1.Length];
                        for (int j = 0; j < strr1.Length; j++)
                        {
                            buffer[j] = (byte)Convert.ToInt32("0x" + strr1[j], 16);
                        }
                        connectionTimer.Stop(); connectionTimer.Start();
                        obj.com.Write(buffer, 0, strr1.Length);
                        #endregion 光栅接收器
                    }
                    catch
                    {
                    }
                }
            }
        }
        /// <summary>
        /// 断开连接事件（发射器）
        /// </summary>
        public void EmiterDisconnection()
        {
            // Emitter disconnect, called through isWriteParameter from ReadQueue when the
            // disconnect read-back arrives, or from Disconnects after 1 s. It sends the emitter
            // stop frame and arms DisconnectTiming, which reports and closes the port 500 ms
            // later. The finally block runs even when the write throws, so the shared device state
            // is cleared and the buttons disabled either way.
            try
            {
                // disconnected starts false and turns true only if a 6-byte reply arrives before
                // DisconnectTiming checks it.
                disconnected = false;
                Please_connection = "Visible";
                On_the_line = "Collapsed";
                connectionTimer.Stop();
                #region 发射器发送停止数据
                string[] strr = "F4 50 06 00 31 A5".Trim().Split(' ');
                Byte[] buffer1 = new Byte[strr.Length];
                for (int j = 0; j < strr.Length; j++)
                {
                    buffer1[j] = (byte)Convert.ToInt32("0x" + strr[j], 16);
                }
                connectionTimer.Stop();
                connectionTimer.Start();
                obj.com.Write(buffer1, 0, strr.Length);
                #endregion 发射器发送停止数据
                //断开反馈
                
                System.Timers.Timer timer = new System.Timers.Timer(500);
                timer.Elapsed += new System.Timers.ElapsedEventHandler(DisconnectTiming);
                timer.AutoReset = false;
                Successful_connection_status = true;

                timer.Enabled = true;

            }
            catch
            {
                return;
            }
            finally
            {
                // State.interfaces is cleared so that a later connect reads from the device
                // instead of restoring a saved frame.
                State.interfaces = 0;
                State.Grating_connection_state = null;
                State.Connection_detection = 0;
                ConnectionButtonStateFalse();
                change_state(State.Grating_connection_state);
            }
        }
        /// <summary>
        /// 发射器的连接光栅命令
        /// </summary>
        public BaseCommand connection_launch;
        public BaseCommand Connection_launch
        {
            get
            {
                if (connection_launch == null)
                {
                    connection_launch = new BaseCommand(o =>
                    {
                        // Connect branch: sends one emitter connect frame, whose reply ReadQueue
                        // handles like a probe reply. A failed write shows the failure box.
                        if (Connect_the_grating == "Connect the grating")
                        {
                            try
                            {
                                #region 发射器发送连接信息
                                string[] strr = "F4 50 01 00 33 95".Trim().Split(' ');
                                Byte[] buffer1 = new Byte[strr.Length];
                                for (int j = 0; j < strr.Length; j++)
                                {
                                    buffer1[j] = (byte)Convert.ToInt32("0x" + strr[j], 16);
                                }
                                connectionTimer.Stop();
                                connectionTimer.Start();
                                obj.com.Write(buffer1, 0, strr.Length);
                                #endregion 发射器发送连接信息
                            }
                            catch (Exception)
                            {
                                MessageBox.Show("Grating connection failure！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                            }
                        }
                        else
                        {
                            // Disconnect branch. Whether_to_call 3 marks the read request sent
                            // next as a disconnect handshake, so ReadQueue answers a 62-byte reply
                            // by setting disconnect and firing isWriteParameter. The timer is the
                            // fallback: 1 s later Disconnects fires the event itself, unless the
                            // reply has already set disconnect.
                            Whether_to_call = 3;
                            EmiterReadData();
                            isWriteParameter += new ISWriteParameter(EmiterDisconnection);
                            disconnect = false;
                            timer = new System.Threading.Timer(new TimerCallback(Disconnects), null, 1000, 500);
                        }
                    }
                    );
                }
                return connection_launch;
            }
        }
        /// <summary>
        /// 断开连接事件（接收器）
        /// </summary>
        public void ReceiverDisconnection()
        {
            // Receiver version of EmiterDisconnection. It sends the receiver stop frame and arms
            // DisconnectTiming, and its finally block also puts the sampling button text back.
            try
            {
                disconnected = false;
                Please_connection = "Visible";
                On_the_line = "Collapsed";
                connectionTimer.Stop();
                #region 接收器发送断开命令
                string[] strr = "F4 40 06 00 30 60".Trim().Split(' ');
                Byte[] buffer1 = new Byte[strr.Length];
                for (int j = 0; j < strr.Length; j++)
                {
                    buffer1[j] = (byte)Convert.ToInt32("0x" + strr[j], 16);
                }
                connectionTimer.Stop();
                connectionTimer.Start();
                obj.com.Write(buffer1, 0, strr.Length);
                #endregion 接收器发送断开命令

                //添加断开的反馈
               
                System.Timers.Timer timer = new System.Timers.Timer(500);
                timer.Elapsed += new System.Timers.ElapsedEventHandler(DisconnectTiming);
                timer.AutoReset = false;
                Successful_connection_status = true;
                timer.Enabled = true;
            }
            catch
            {
                return;
            }
            finally
            {
                // Runs whether or not the stop frame was written, just as in EmiterDisconnection.
                State.interfaces = 0;
                Start_sampling = "Start sampling";
                State.Connection_detection = 0;
                State.Grating_connection_state = null;
                ConnectionButtonStateFalse();
                change_state(State.Grating_connection_state);
            }
        }
        public BaseCommand connection_receive;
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
                            // Same two branches as Connection_launch but with the receiver frames.
                            // One try covers both, so an exception in the disconnect branch also
                            // shows the connection-failure box.
                            if (Connect_the_grating == "Connect the grating")
                            {
                                #region 接收器发送连接命令
                                string[] strr = "F4 40 01 00 32 50".Trim().Split(' ');
                                Byte[] buffer1 = new Byte[strr.Length];
                                for (int j = 0; j < strr.Length; j++)
                                {
                                    buffer1[j] = (byte)Convert.ToInt32("0x" + strr[j], 16);
                                }
                                connectionTimer.Stop();
                                connectionTimer.Start();
                                obj.com.Write(buffer1, 0, strr.Length);
                                #endregion 接收器发送连接命令
                            }
                            else
                            {
                                Whether_to_call = 3;
                                ReceiverReadData();
                                isWriteParameter += new ISWriteParameter(ReceiverDisconnection);
                                disconnect = false;
                                timer = new System.Threading.Timer(new TimerCallback(Disconnects), null, 1000, 500);
                            }
                        }
                        catch
                        {
                            MessageBox.Show("Grating connection failure！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                        }
                    }
                    );
                }
                return connection_receive;
            }
        }
        /// <summary>
        /// Set by ReadQueue when the disconnect read-back arrives; it tells Disconnects that the
        /// disconnect routine has already been fired.
        /// </summary>
        bool disconnect;
        /// <summary>
        /// One-shot fallback timer of the disconnect handshake, replaced on each disconnect click.
        /// </summary>
        System.Threading.Timer timer;
        /// <summary>
        /// Runs on the thread pool 1 s after a disconnect click. The timer was given a 500 ms
        /// period, but disposing it here makes the first callback the only one.
        /// </summary>
        private void Disconnects(object state)
        {
            if (!disconnect)
            {
                isWriteParameter?.Invoke();
            }
            timer.Dispose();
        }
        /// <summary>
        /// 发射器的参数读取
        /// </summary>
        public BaseCommand read_the_parameter;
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
                            // Sends the read to whichever device is connected; with no device
                            // (state null) nothing happens.
                            if (State.Grating_connection_state == 1)
                            {
                                Read_the_parameter_launch.Execute(null);
                            }
                            else if (State.Grating_connection_state == 2)
                            {
                                Read_the_parameter_receive.Execute(null);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                 );
                }
                return read_the_parameter;
            }
        }
        /// <summary>
        /// Sends the emitter read request, and only while connected. The caller sets
        /// Whether_to_call to say what the 62-byte reply will mean. Only a user read (0) arms the
        /// timing_read retry timer; the read after a connect (1) has no timeout, write verification
        /// (2) uses timing_write and disconnect (3) uses Disconnects.
        /// </summary>
        public void EmiterReadData()
        {
            try
            {
                if (Connect_the_grating == "Disconnect")
                {
                    #region 发射器发送参数读取信号
                    string[] strr = "F4 50 02 00 33 65".Trim().Split(' ');
                    Byte[] buffer1 = new Byte[strr.Length];
                    for (int j = 0; j < strr.Length; j++)
                    {
                        buffer1[j] = (byte)Convert.ToInt32("0x" + strr[j], 16);
                    }
                    // Restarting connectionTimer before every send keeps the heartbeat from going
                    // out within 500 ms of this frame.
                    connectionTimer.Stop();
                    connectionTimer.Start();
                    try
                    {
                        obj.com.Write(buffer1, 0, strr.Length);
                    }
                    catch
                    {
                    }
                    #endregion 发射器发送参数读取信号
                    // Reading_by_judgment is cleared here and set by ReadQueue on the next valid
                    // 62-byte reply, which timing_read checks 500 ms later.
                    if (Whether_to_call == 0)
                    {
                        System.Timers.Timer timer = new System.Timers.Timer(500);
                        Reading_by_judgment = false;
                        timer.Elapsed += new System.Timers.ElapsedEventHandler(timing_read);
                        timer.AutoReset = false;
                        timer.Start();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 发射器的参数读取启动命令
        /// </summary>
        public BaseCommand read_the_parameter_launch;
        public BaseCommand Read_the_parameter_launch
        {
            get
            {
                if (read_the_parameter_launch == null)
                {
                    read_the_parameter_launch = new BaseCommand(o =>
                    {
                        // ReadButtonState doubles as a busy flag, so a second click during a read
                        // is ignored. It is cleared here and set again by a successful reply, by
                        // timing_read giving up, or by the connection button updates.
                        if (ReadButtonState)
                        {
                            ReadButtonState = false;
                            ReadParmeter = true; //读取状态
                            Whether_to_call = 0; //进行读取的操作
                            ReadParmeterNum = 0;//重发为0
                            EmiterReadData();
                        }
                    }
                    );
                }
                return read_the_parameter_launch;
            }
        }
        /// <summary>
        /// Receiver version of EmiterReadData, with the same Whether_to_call rules.
        /// </summary>
        public void ReceiverReadData()
        {
            try
            {
                if (Connect_the_grating == "Disconnect")
                {
                    #region 接收器发送参数读取信号
                    string[] strr = "F4 40 02 00 32 A0".Trim().Split(' ');
                    Byte[] buffer1 = new Byte[strr.Length];
                    for (int j = 0; j < strr.Length; j++)
                    {
                        buffer1[j] = (byte)Convert.ToInt32("0x" + strr[j], 16);
                    }
                    connectionTimer.Stop();
                    connectionTimer.Start();
                    try
                    {
                        obj.com.Write(buffer1, 0, strr.Length);
                    }
                    catch
                    {
                    }
                    #endregion 接收器发送参数读取信号
                    if (Whether_to_call == 0)
                    {
                        System.Timers.Timer timer = new System.Timers.Timer(500);
                        Reading_by_judgment = false;
                        timer.Elapsed += new System.Timers.ElapsedEventHandler(timing_read);
                        timer.AutoReset = false;
                        timer.Start();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 接收器的参数读取
        /// </summary>
        public BaseCommand read_the_parameter_receive;
        public BaseCommand Read_the_parameter_receive
        {
            get
            {
                if (read_the_parameter_receive == null)
                {
                    read_the_parameter_receive = new BaseCommand(o =>
                    {
                        // Same guard and reset as Read_the_parameter_launch, sending through
                        // ReceiverReadData.
                        if (ReadButtonState)
                        {
                            ReadButtonState = false;
                            ReadParmeter = true; //读取状态
                            Whether_to_call = 0; //进行读取的操作
                            ReadParmeterNum = 0;//重发为0
                            ReceiverReadData();
                        }

                    }
                  );
                }
                return read_the_parameter_receive;
            }
        }
        /// <summary>
        /// 自动置位
        /// </summary>
        public BaseCommand automatic_block;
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
                            // Acts only while sampling is paused (Sampling_status 2); in states 0
                            // and 1 the click does nothing.
                            if (obj.Sampling_status == 2)
                            {
                                int shield_num = 0;
                                // Counts the channels shown as "#fc1e1e" (blocked in the last
                                // sample), starting at index 1 so channel 1 is skipped, as
                                // On_MouseClick_Command_Excuted also refuses it.
                                for (int i = 1; i < Items.Count; i++)
                                {
                                    if (Items[i].Color == "#fc1e1e")
                                    {
                                        shield_num = shield_num + 1;
                                    }
                                }
                                // Limit on fixed shielding: the new shields plus Shading may not
                                // exceed half the channel count, using integer division. Example:
                                // 20 channels, Shading 4 and 7 blocked gives 11 > 10, so nothing
                                // changes; with 6 blocked, 10 is allowed and all six turn "Gray".
                                if (shield_num + Shading > Channel_number_receive / 2)
                                {
                                    MessageBox.Show("Blocking channels that exceed half the length of the grating \n prohibit automatic setting as fixed shielding", "Fixed block", MessageBoxButton.OK, MessageBoxImage.Hand);
                                }
                                else
                                {
                                    for (int i = 1; i < Items.Count; i++)
                                    {
                                        if (Items[i].Color == "#fc1e1e")
                                        {
                                            Items[i].Color = "Gray";
                                            Shading = Shading + 1;
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    );
                }
                return automatic_block;
            }

        }
        /// <summary>
        /// 清除屏蔽
        /// </summary>
        public BaseCommand remove_mask;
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
                            // Clears every fixed shield, index 0 included. Each cleared channel
                            // gets its colour back from the last sampled bitmap obj.s_light ('1'
                            // means blocked) and lowers Shading by one. An index past the end of
                            // obj.s_light throws and ends the loop, and the exception is
                            // swallowed.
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
                        catch (Exception)
                        {
                        }
                    }
                    );
                }
                return remove_mask;
            }
        }
        /// <summary>
        /// 显示光栅
        /// </summary>
        public BaseCommand sampling;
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
                            if (Connect_the_grating == "Disconnect")
                            {
                                // Sampling_status is a three-state switch: 0 never started, 1
                                // running, 2 paused. The Tick handler is attached only on the
                                // first start, so restarts from state 2 add no second handler.
                                if (obj.Sampling_status == 0)
                                {
                                    // StartButtonState reads Start_sampling before it changes
                                    // below, so it disables the shielding and write buttons when
                                    // sampling starts and enables them when it stops.
                                    StartButtonState();
                                    samplingTimer.Interval = TimeSpan.FromMilliseconds(100);
                                    samplingTimer.Tick += new EventHandler(Sampling_function);
                                    obj.Sampling_status = 1;
                                    samplingTimer.Start();
                                    Start_sampling = "End sampling";
                                }
                                else if (obj.Sampling_status == 2)
                                {
                                    StartButtonState();
                                    obj.Sampling_status = 1;
                                    samplingTimer.Start();
                                    Start_sampling = "End sampling";
                                }
                                else if (obj.Sampling_status == 1)
                                {
                                    StartButtonState();
                                    samplingTimer.Stop();
                                    obj.Sampling_status = 2;
                                    Start_sampling = "Start sampling";
                                }
                            }
                            else
                            {
                                MessageBox.Show("Grating not connected！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                            }
                        }
                        catch (Exception )
                        {
                        }
                    }
                    );
                }
                return sampling;
            }
        }
        /// <summary>
        /// Each 100 ms tick sends the receiver's sampling request. ReadQueue turns each 46-byte
        /// reply into obj.s_light and channel colours.
        /// </summary>
        public void Sampling_function(object sender, EventArgs e)
        {
            try
            {
                #region 接收器发送采样信号
                string[] strr = "F4 40 04 00 31 00".Trim().Split(' ');
                Byte[] buffer1 = new Byte[strr.Length];
                for (int j = 0; j < strr.Length; j++)
                {
                    buffer1[j] = (byte)Convert.ToInt32("0x" + strr[j], 16);
                }
                connectionTimer.Stop();
                connectionTimer.Start();
                obj.com.Write(buffer1, 0, strr.Length);
                #endregion 接收器发送采样信号
            }
            catch
            {
                // A failed write, for example on a closed port, stops the timer and marks sampling
                // as paused (2), so the next Sampling click restarts it without attaching another
                // handler.
                samplingTimer.Stop();
                obj.Sampling_status = 2;
            }
        }
        #region 根据通道数和时序选择计算扫描周期
        /// <summary>
        /// 根据通道数和时序选择计算扫描周期
        /// </summary>
        /// 
        public int Calculate_scan_period(int Channel_number, int Scanning_mode, string Sequential)
        {
            // Scan period from the channel count, the scanning mode (1 uses the basic formula, any
            // other value the second one) and the timing option. Each full block of four channels
            // adds 46 (mode 1) or 86 (otherwise); the leftover channels add fixed steps; a
            // constant for the timing option is added; and the sum is multiplied by 8. The result
            // feeds Scan_cycle, frame bytes 7-8 and the derived response and recovery times.
            int result = 0;
            if (Scanning_mode == 1)
            {
                // Mode 1 example: 16 channels with "The sequential1" gives 16 % 4 = 0, so (4 * 46
                // + 35 + 67) * 8 = 286 * 8 = 2288. With 17 channels the leftover step 10 is added:
                // (184 + 10 + 35 + 67) * 8 = 2368.
                switch (Channel_number % 4)
                {
                    case 0:
                        switch (Sequential)
                        {
                            case "The sequential1":
                                result = (Channel_number / 4 * 46 + 35 + 67) * 8;
                                break;
                            case "The sequential2":
                                result = (Channel_number / 4 * 46 + 38 + 70) * 8;
                                break;
                            case "The sequential3":
                                result = (Channel_number / 4 * 46 + 41 + 73) * 8;
                                break;
                        }
                        break;
                    case 1:
                        switch (Sequential)
                        {
                            case "The sequential1":
                                result = (Channel_number / 4 * 46 + 10 + 35 + 67) * 8;
                                break;
                            case "The sequential2":
                                result = (Channel_number / 4 * 46 + 13 + 38 + 70) * 8;
                                break;
                            case "The sequential3":
                                result = (Channel_number / 4 * 46 + 10 + 41 + 73) * 8;
                                break;
                        }
                        break;
                    case 2:
                        switch (Sequential)
                        {
                            case "The sequential1":
                                result = (Channel_number / 4 * 46 + 10 + 12 + 35 + 67) * 8;
                                break;
                            case "The sequential2":
                                result = (Channel_number / 4 * 46 + 13 + 11 + 38 + 70) * 8;
                                break;
                            case "The sequential3":
                                result = (Channel_number / 4 * 46 + 10 + 13 + 41 + 73) * 8;
                                break;
                        }
                        break;
                    case 3:
                        switch (Sequential)
                        {
                            case "The sequential1":
                                result = (Channel_number / 4 * 46 + 10 + 12 + 11 + 35 + 67) * 8;
                                break;
                            case "The sequential2":
                                result = (Channel_number / 4 * 46 + 13 + 11 + 12 + 38 + 70) * 8;
                                break;
                            case "The sequential3":
                                result = (Channel_number / 4 * 46 + 10 + 13 + 12 + 41 + 73) * 8;
                                break;
                        }
                        break;
                }
            }
            else
            {
                // Example for the other mode: 17 channels with "The sequential1" gives (4 * 86 +
                // 20 + 18 + 67) * 8 = 449 * 8 = 3592.
                switch (Channel_number % 4)
                {
                    case 0:
                        switch (Sequential)
                        {
                            case "The sequential1":
                                result = (Channel_number / 4 * 86 + 18 + 67) * 8;
                                break;
                            case "The sequential2":
                                result = (Channel_number / 4 * 86 + 20 + 70) * 8;
                                break;
                            case "The sequential3":
                                result = (Channel_number / 4 * 86 + 22 + 73) * 8;
                                break;
                        }
                        break;
                    case 1:
                        switch (Sequential)
                        {
                            case "The sequential1":
                                result = (Channel_number / 4 * 86 + 20 + 18 + 67) * 8;
                                break;
                            case "The sequential2":
                                result = (Channel_number / 4 * 86 + 23 + 20 + 70) * 8;
                                break;
                            case "The sequential3":
                                result = (Channel_number / 4 * 86 + 20 + 22 + 73) * 8;
                                break;
                        }
                        break;
                    case 2:
                        switch (Sequential)
                        {
                            case "The sequential1":
                                result = (Channel_number / 4 * 86 + 20 + 22 + 18 + 67) * 8;
                                break;
                            case "The sequential2":
                                result = (Channel_number / 4 * 86 + 23 + 21 + 20 + 70) * 8;
                                break;
                            case "The sequential3":
                                result = (Channel_number / 4 * 86 + 20 + 23 + 22 + 73) * 8;
                                break;
                        }
                        break;
                    case 3:
                        switch (Sequential)
                        {
                            case "The sequential1":
                                result = (Channel_number / 4 * 86 + 20 + 22 + 21 + 18 + 67) * 8;
                                break;
                            case "The sequential2":
                                result = (Channel_number / 4 * 86 + 23 + 21 + 22 + 20 + 70) * 8;
                                break;
                            case "The sequential3":
                                result = (Channel_number / 4 * 86 + 20 + 23 + 22 + 22 + 73) * 8;
                                break;
                        }
                        break;
                }
            }
            // A timing option other than the three known strings, an empty one included, leaves
            // the result at 0.
            return result;
        }
        /// <summary>
        /// Gives the same numbers as Calculate_scan_period with mode 1 and "The sequential1", for
        /// the default-settings writers; for example, 16 channels gives 2288.
        /// </summary>
        private int Default_Calculate_scan_period(int Channel_number)
        {
            int result = 0;

            switch (Channel_number % 4)
            {
                case 0:
                    result = (Channel_number / 4 * 46 + 35 + 67) * 8;
                    break;
                case 1:
                    result = (Channel_number / 4 * 46 + 10 + 35 + 67) * 8;
                    break;
                case 2:
                    result = (Channel_number / 4 * 46 + 10 + 12 + 35 + 67) * 8;
                    break;
                case 3:
                    result = (Channel_number / 4 * 46 + 10 + 12 + 11 + 35 + 67) * 8;
                    break;

            }

            return result;
        }
        #endregion
        /// <summary>
        /// 参数写入
        /// </summary>
        public BaseCommand write_parameter;
        public BaseCommand Write_parameter
        {
            get
            {
                if (write_parameter == null)
                {
                    write_parameter = new BaseCommand(o =>
                    {
                        // Writing needs a login. While logged out, the click opens the login
                        // dialog instead, and no frame is sent even if the login succeeds.
                        if (this.LoginContact == "Login")
                        {
                            Login.Execute(null);
                            return;
                        }
                        try
                        {
                            // Sends the write to whichever device is connected. Only the emitter
                            // path checks IsValid, and with no device nothing happens.
                            if (State.Grating_connection_state == 1)
                            {
                                if (!IsValid)
                                {
                                    MessageBox.Show("Invalid input,Please check the input！");
                                }
                                else
                                {
                                    Write_parameter_launch.Execute(null);
                                }
                            }
                            else if (State.Grating_connection_state == 2)
                            {
                                Write_parameter_receive.Execute(null);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                );
                }
                return write_parameter;
            }
        }
        /// <summary>
        /// Checks a read-back frame (buf1) against the frame just written (buf2). Both must have
        /// the same length and at least 5 bytes. Bytes 0-4 and the last two bytes are not compared,
        /// and a 0xFF in buf2 matches anything. Example: a sent 3C FF 00 matches a received 3C 12
        /// 00 at the same positions, but a received 3D against a sent 3C fails.
        /// </summary>
        public bool compare(Byte[] buf1, Byte[] buf2)
        {
            if (buf1.Length != buf2.Length || buf2.Length < 5 || buf1.Length < 5)
            {
                return false;
            }
            else
            {
                for (int i = 5; i < buf1.Length - 2; i++)
                {
                    if (buf2[i] != 0xFF && buf1[i] != buf2[i])
                    {
                        return false;
                    }
                }
                return true;
            }
        }
        /// <summary>
        /// 注册串口接收事件，收到的数据放入队列
        /// </summary>
        public void ReadData()
        {
            try
            {
                // DataReceived fires once at least 6 bytes are waiting. The handler waits 50 ms so
                // the rest of a reply can arrive, then reads everything buffered as one chunk.
                // ReadQueue parses each chunk as one whole frame, so frame boundaries depend on
                // this wait.
                obj.com.ReceivedBytesThreshold = 6;
                obj.com.DataReceived += new SerialDataReceivedEventHandler((sender, e) =>
                {
                    try
                    {
                        Thread.Sleep(50);
                        int count = obj.com.BytesToRead;
                        Byte[] buffer = new Byte[count];
                        obj.com.Read(buffer, 0, count);
                        try
                        {
                            // Runs on the serial port's event thread; this lock pairs with the
                            // dequeue in ReadQueue.
                            lock (queue) queue.Enqueue(buffer);
                        }
                        catch
                        {
                        }
                    }
                    catch
                    {
                    }
                });
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 按照手册求CRC校验
        /// </summary>
        public int CRC16(Byte[] buf)
        {
            // The CRC-16 of Modbus RTU: start at 0xFFFF, XOR in each byte, then shift right eight
            // times, XORing 0xA001 whenever the bit shifted out is 1. The last two bytes of buf
            // are left out because they hold the checksum, so buf must be a whole frame including
            // its CRC bytes.
            int crc_result = 0xffff;
            for (int i = 0; i < buf.Length - 2; i++)
            {
                crc_result = crc_result ^ buf[i];
                for (int j = 0; j < 8; j++)
                {
                    if ((crc_result & 1) == 1)
                    {
                        crc_result = crc_result >> 1;
                        crc_result = crc_result ^ 0xA001;
                    }
                    else
                    {
                        crc_result = crc_result >> 1;
                    }
                }
            }
            // Callers split the result low byte first: 0x1234 goes out as 34 then 12 (crc % 256,
            // then crc / 256).
            return crc_result;
        }
        /// <summary>
        /// 处理接收队列中的数据帧
        /// </summary>
        public void ReadQueue()
        {
            // Background parser, one per Main_Loaded. It loops while State.tread_state is true and
            // checks the queue again straight away when it is empty.
            while (State.tread_state)
            {
                try
                {
                    if (queue.Count > 0)
                    {
                        // While fewer than three heartbeats are unanswered, any incoming chunk
                        // resets both counters, so the gap Connection_status measures starts again
                        // from zero. Once the gap has reached three, only the repliesReceived
                        // increments below narrow it.
                        if (heartbeatsSent - repliesReceived < 3)
                        {
                            heartbeatsSent = 0;
                            repliesReceived = 0;
                        }
                        Byte[] buffer;
                        lock (queue) buffer = queue.Dequeue();
                        string str1 = "";
                        // Rebuilds the chunk as upper-case two-digit hex tokens, so bytes 0xF4
                        // 0x50 become "F4" and "50". obj.str keeps the token array, and its length
                        // is the byte count that tells the frame types apart below.
                        for (int i = 0; i < buffer.Length; i++)
                        {
                            if (i != buffer.Length - 1)
                            {
                                str1 += buffer[i].ToString("X2") + " ";
                            }
                            if (i == buffer.Length - 1)
                            {
                                str1 += buffer[i].ToString("X2");
                            }
                        }
                        obj.str = str1.Split(' ');
                        // The CRC is computed over all but the last two bytes and then compared
                        // with them as hex text.
                        int crc_result = CRC16(buffer);
                        try
                        {
                            if (obj.str.Length > 2)
                            {
                                // A frame is accepted only if its last two tokens equal the CRC's
                                // low and high bytes; frames with a wrong CRC are ignored without
                                // any message.
                                bool crc_ok = (crc_result % 256).ToString("X2").Equals(obj.str[obj.str.Length - 2])
                                    && (crc_result / 256).ToString("X2").Equals(obj.str[obj.str.Length - 1]);
                                // Token 1 picks the source: "50" is handled as an emitter reply
                                // and "40" as a receiver reply. Any other value is ignored.
                                if (obj.str[1].Equals("50"))
                                {
                                    #region 发射器反馈
                                    if (crc_ok)
                                    {
                                        switch (obj.str.Length)
                                        {
                                            // 14 or 16 bytes: an emitter connect or heartbeat
                                            // reply. Each one marks the link alive and counts a
                                            // reply. The rest runs only on the first reply after a
                                            // connect click, while the button still reads "Connect
                                            // the grating".
                                            case 14:
                                            case 16:
                                                Connection_mark = true;
                                                Disable = true;
                                                Grating_state_text = "Grating connected";
                                                Connection_state_color = "#54eb7d";
                                                repliesReceived++;
                                                // First reply: fixes the device as the emitter
                                                // (state 1), shows its tab, changes the button to
                                                // "Disconnect", stops probing and restarts the
                                                // heartbeat timer.
                                                if (Connect_the_grating == "Connect the grating")
                                                {
                                                    ConnectionButtonState();
                                                    State.Grating_connection_state = 1;
                                                    Permissions_launch = "Visible";
                                                    Permissions_main = "Collapsed";
                                                    heartbeatsSent = 0;
                                                    Grating_state_text = "Grating connected";
                                                    Connection_state_color = "#54eb7d";
                                                    repliesReceived = 0;
                                                    Connect_the_grating = "Disconnect";
                                                    connectionTimer.Stop();
                                                    connectionTimer.Start();
                                                    Successful_connection_status = false;
                                                    On_the_line = "Collapsed";
                                                    Please_connection = "Visible";
                                                    // A 16-byte reply switches the bypass fields to the
                                                    // numeric four-byte layout; a 14-byte one keeps the
                                                    // option-code layout that Main_Loaded set up.
                                                    if (obj.str.Length == 16)
                                                    {
                                                        Bypass_triggers_jet_lagVisibility2 = "Visible";
                                                        Bypass_capVisibility2 = "Visible";
                                                        Bypass_undo_hysteresisVisibility2 = "Visible";
                                                        Time_limit_for_bypass_revocationVisibility2 = "Visible";
                                                        Super_control_limitVisibility2 = "Visible";
                                                        Bypass_triggers_jet_lagVisibility1 = "Collapsed";
                                                        Bypass_capVisibility1 = "Collapsed";
                                                        Bypass_undo_hysteresisVisibility1 = "Collapsed";
                                                        Time_limit_for_bypass_revocationVisibility1 = "Collapsed";
                                                        Super_control_limitVisibility1 = "Collapsed";
                                                    }
                                                    // Normally the parameters are read from the device
                                                    // (Whether_to_call 1: no message, no retry). After a
                                                    // language switch, the frame captured by the
                                                    // previous window is used instead, and the reference
                                                    // assigned here is what monitoring compares.
                                                    if (State.interfaces != 1)
                                                    {
                                                        Whether_to_call = 1;
                                                        EmiterReadData();
                                                    }
                                                    else
                                                    {
                                                        obj.writedata = State.Wdata;
                                                        Echodata();
                                                    }
                                                    change_state(State.Grating_connection_state);
                                                }
                                                break;
                                            // 62 bytes: an emitter parameter frame.
                                            // Reading_by_judgment is set first so a pending
                                            // timing_read sees success, and then Whether_to_call
                                            // decides what the frame answers.
                                            case 62:
                                                Reading_by_judgment = true;
                                                // 0 means a user read: re-enable the read button,
                                                // report success, then fall through to load the
                                                // frame.
                                                if (Whether_to_call == 0)
                                                {
                                                    Reading_by_judgment = true;
                                                    EmitterReadMark = false;
                                                    ReadParmeter = false;
                                                    ReadButtonState = true;
                                                    Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
                                                    {
                                                        MessageBox.Show("Parameter reading succeeded！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                                                    }
                                                    ));
                                                }
                                                else if (Whether_to_call == 2)
                                                {
                                                    // 2 means write verification. A frame that differs
                                                    // from the sent bytes under compare is ignored,
                                                    // which leaves Write_by_judgment false so
                                                    // timing_write resends; a match reports success and
                                                    // loads the frame.
                                                    if (!compare(buffer, writedata))
                                                    {
                                                        break;
                                                    }
                                                    Write_by_judgment = true;
                                                    WriteButtonState = true;
                                                    ReceiverWriteParameter = false;
                                                    Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
                                                    {
                                                        MessageBox.Show("Parameter writing succeeded！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                                                    }
                                                    ));
                                                }
                                                else if (Whether_to_call == 3)
                                                {
                                                    // 3 means the disconnect handshake: the frame is not
                                                    // loaded, and the event starts the disconnect
                                                    // routine instead.
                                                    disconnect = true;
                                                    isWriteParameter?.Invoke();
                                                    break;
                                                }
                                                // Reached for 0, 1 and a verified 2: the received
                                                // frame becomes obj.writedata and is shown through
                                                // Echodata_launch, so later writes start from what
                                                // the device reported.
                                                Grating_state_text = "Grating connected";
                                                Connection_state_color = "#54eb7d";
                                                repliesReceived++;
                                                obj.writedata = str1.Split(' ');
                                                Echodata_launch();
                                                break;
                                            // 6 bytes: the stop acknowledgement, which
                                            // DisconnectTiming reads through disconnected.
                                            case 6:
                                                disconnected = true;
                                                break;
                                        }
                                    }
                                    #endregion
                                }
                                else if (obj.str[1].Equals("40"))
                                {
                                    #region 接收器反馈
                                    if (crc_ok)
                                    {
                                        switch (obj.str.Length)
                                        {
                                            // 22 bytes: a receiver connect or heartbeat reply. It
                                            // is handled like the emitter's 14/16-byte case, but
                                            // it fixes the device as the receiver (state 2) and
                                            // has no layout switch.
                                            case 22:
                                                Connection_mark = true;
                                                Disable = true;
                                                Grating_state_text = "Grating connected";
                                                Connection_state_color = "#54eb7d";
                                                repliesReceived++;
                                                if (Connect_the_grating == "Connect the grating")
                                                {
                                                    ConnectionButtonState();
                                                    Grating_state_text = "Grating connected";
                                                    Connection_state_color = "#54eb7d";
                                                    heartbeatsSent = 0;
                                                    repliesReceived = 0;
                                                    State.Grating_connection_state = 2;
                                                    Connect_the_grating = "Disconnect";
                                                    connectionTimer.Stop();
                                                    connectionTimer.Start();
                                                    Successful_connection_status = false;
                                                    On_the_line = "Collapsed";
                                                    Please_connection = "Visible";
                                                    // Same choice as in the emitter branch: read from
                                                    // the device, or use the frame handed over by a
                                                    // language switch.
                                                    if (State.interfaces != 1)
                                                    {
                                                        Whether_to_call = 1;
                                                        ReceiverReadData();
                                                    }
                                                    else
                                                    {
                                                        obj.writedata = State.Wdata;
                                                        Echodata();
                                                    }
                                                    change_state(State.Grating_connection_state);
                                                }
                                                break;
                                            // 62 bytes from the receiver, with the same
                                            // Whether_to_call handling as the emitter case, loaded
                                            // through Echodata_receive.
                                            case 62:
                                                Reading_by_judgment = true;
                                                if (Whether_to_call == 0)
                                                {
                                                    ReadButtonState = true;
                                                    ReadParmeter = false;
                                                    ReceiverReadMark = false;
                                                    Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
                                                    {
                                                        MessageBox.Show("Parameter reading succeeded！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                                                    }
                                                    ));
                                                }
                                                else if (Whether_to_call == 2)
                                                {
                                                    if (!compare(buffer, writedata))
                                                    {
                                                        break;
                                                    }
                                                    Write_by_judgment = true;
                                                    WriteButtonState = true;
                                                    ReceiverWriteParameter = false;
                                                    Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
                                                    {
                                                        MessageBox.Show("Parameter writing succeeded！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                                                    }
                                                    ));
                                                }
                                                else if (Whether_to_call == 3)
                                                {
                                                    disconnect = true;
                                                    isWriteParameter?.Invoke();
                                                    break;
                                                }
                                                Grating_state_text = "Grating connected";
                                                Connection_state_color = "#54eb7d";
                                                repliesReceived++;
                                                obj.writedata = str1.Split(' ');
                                                Echodata_receive();
                                                break;
                                            // 46 bytes: a sampling reply carrying the
                                            // blocked-channel bitmap from token 4 on.
                                            case 46:
                                                {
                                                    //采样得到的遮挡状态
                                                    Grating_state_text = "Grating connected";
                                                    Connection_state_color = "#54eb7d";
                                                    repliesReceived++;
                                                    // One four-byte group per 32 channels, rounded up:
                                                    // 20 channels need 1 group and 40 need 2.
                                                    int shield_bit = Channel_number_receive / 32 + (Channel_number_receive % 32 != 0 ? 1 : 0);
                                                    string time = "";
                                                    // The bytes of each group are taken last to first,
                                                    // with each byte's two hex digits swapped, and the
                                                    // next loop writes each digit as four bits, least
                                                    // significant first. Together this gives bits 0 to 7
                                                    // of each byte in order, so the first channels come
                                                    // from the fourth byte of a group. Example: A1
                                                    // becomes "1A", then "1000" and "0101", giving
                                                    // "10000101", the bits 0..7 of 0xA1.
                                                    for (int i = 0; i < shield_bit; i++)
                                                    {
                                                        for (int j = 3; j >= 0; j--)
                                                        {
                                                            time += obj.str[4 + i * 4 + j][1];
                                                            time += obj.str[4 + i * 4 + j][0];
                                                        }
                                                    }
                                                    string time10 = "";
                                                    for (int i = 0; i < time.Length; i++)
                                                    {
                                                        string t0 = Convert.ToString(Convert.ToInt32(time[i] + "", 16), 2).PadLeft(4, '0');
                                                        string t1t = "";
                                                        for (int j = 3; j >= 0; j--)
                                                        {
                                                            t1t += t0[j];
                                                        }
                                                        time10 += t1t;
                                                    }
                                                    // obj.s_light keeps the raw sampled bitmap ('1'
                                                    // means blocked), so clearing a fixed shield can
                                                    // restore the right colour.
                                                    obj.s_light = time10;
                                                    // The colour changes are posted to the UI dispatcher
                                                    // instead of being made on this parser thread.
                                                    // "Gray" channels are fixed shields and keep their
                                                    // colour whatever the sample says.
                                                    ThreadPool.QueueUserWorkItem(delegate
                                                    {
                                                        SynchronizationContext.SetSynchronizationContext(new DispatcherSynchronizationContext(Application.Current.Dispatcher));
                                                        SynchronizationContext.Current.Post(pl =>
                                                        {
                                                            for (int i = 1; i < Channel_number_receive + 1; i++)
                                                            {
                                                                if (!Items[i - 1].Color.Equals("Gray"))
                                                                {
                                                                    if (time10[i - 1] == '1')
                                                                    {
                                                                        Items[i - 1].Color = "#fc1e1e";
                                                                    }
                                                                    else
                                                                    {
                                                                        Items[i - 1].Color = "#54eb7d";
                                                                    }
                                                                }
                                                            }
                                                        }, null);
                                                    });
                                                    break;
                                                }
                                            // Stop acknowledgement from the receiver, as in the
                                            // emitter branch.
                                            case 6:
                                                disconnected = true;
                                                break;
                                        }
                                    }
                                    #endregion
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Set false by change_state once a device is known; otherwise it is only passed through to
        /// obj.selectNULL.
        /// </summary>
        public bool SelectNULL
        {
            get
            {
                return obj.selectNULL;
            }
            set
            {
                obj.selectNULL = value;
                this.RaisePropertyChanged("SelectNULL");
            }
        }
        /// <summary>
        /// 文件发送协议（发射器）
        /// </summary>
        public void EmitterParameter()
        {
            #region 协议
            // Builds and sends an emitter parameter frame by editing obj.writedata, which must
            // already hold a whole frame from a read, a connect hand-over or a file. Bytes 7-8 get
            // the scan period, high byte then low, written with Convert.ToString(..., 16), so
            // unpadded and in lower case: 2288 gives "8" and "f0". These still parse back, because
            // every token is read as hex.
            obj.writedata[7] = Convert.ToString(Calculate_scan_period(Channel_number, Scanning_mode, Sequential) / 256, 16);
            obj.writedata[8] = Convert.ToString(Calculate_scan_period(Channel_number, Scanning_mode, Sequential) % 256, 16);
            // Byte 4 holds two hex digits: the second is the timing option 1-3, and the first is
            // set to the scanning mode minus one near the end, after this digit. Example: "01"
            // with "The sequential3" and mode 2 ends as "13".
            switch (Sequential)
            {

                case "The sequential1":
                    obj.writedata[4] = obj.writedata[4][0].ToString() + "1";
                    break;
                case "The sequential2":
                    obj.writedata[4] = obj.writedata[4][0].ToString() + "2";
                    break;
                case "The sequential3":
                    obj.writedata[4] = obj.writedata[4][0].ToString() + "3";
                    break;
            }

            // Byte 9 keeps its first digit and takes Enter_the_trigger - 1 as its second, so "00"
            // with option 2 becomes "01".
            obj.writedata[9] = obj.writedata[9][0].ToString() + (Enter_the_trigger - 1).ToString();
            // Numeric layout (after a 16-byte connect reply): each value goes little-endian into
            // four bytes, and values above their limit become FF FF FF FF. Convert.ToInt32 throws
            // on text that is not a number, before anything is sent.
            if (Bypass_triggers_jet_lagVisibility2 == "Visible")
            {
                // Limit 60: "30" is written as 1E 00 00 00, and anything above 60 becomes FF×4,
                // which Echodata_launch reads back as "61".
                int int_tmp = Convert.ToInt32(Bypass_triggers_jet_lag);
                if (int_tmp > 60)
                {
                    obj.writedata[10] = "FF";
                    obj.writedata[11] = "FF";
                    obj.writedata[12] = "FF";
                    obj.writedata[13] = "FF";
                }
                else
                {
                    obj.writedata[10] = ((int_tmp >> 0) & 0xFF).ToString("X2");
                    obj.writedata[11] = ((int_tmp >> 8) & 0xFF).ToString("X2");
                    obj.writedata[12] = ((int_tmp >> 16) & 0xFF).ToString("X2");
                    obj.writedata[13] = ((int_tmp >> 24) & 0xFF).ToString("X2");
                }
                // Limit 1200: "600" (0x258) gives 58 02 00 00, and anything above 1200 becomes
                // FF×4, read back as "1201".
                int_tmp = Convert.ToInt32(Bypass_cap);
                if (int_tmp > 1200)
                {
                    obj.writedata[14] = "FF";
                    obj.writedata[15] = "FF";
                    obj.writedata[16] = "FF";
                    obj.writedata[17] = "FF";
                }
                else
                {
                    obj.writedata[14] = ((int_tmp >> 0) & 0xFF).ToString("X2");
                    obj.writedata[15] = ((int_tmp >> 8) & 0xFF).ToString("X2");
                    obj.writedata[16] = ((int_tmp >> 16) & 0xFF).ToString("X2");
                    obj.writedata[17] = ((int_tmp >> 24) & 0xFF).ToString("X2");
                }

                // This value has no limit; the whole 32-bit number is written.
                int_tmp = Convert.ToInt32(Bypass_undo_hysteresis);
                obj.writedata[18] = ((int_tmp >> 0) & 0xFF).ToString("X2");
                obj.writedata[19] = ((int_tmp >> 8) & 0xFF).ToString("X2");
                obj.writedata[20] = ((int_tmp >> 16) & 0xFF).ToString("X2");
                obj.writedata[21] = ((int_tmp >> 24) & 0xFF).ToString("X2");

                // Limit 3600: 3600 gives 10 0E 00 00, and anything above it becomes FF×4, read
                // back as "3601".
                int_tmp = Convert.ToInt32(Time_limit_for_bypass_revocation);
                if (int_tmp > 3600)
                {
                    obj.writedata[22] = "FF";
                    obj.writedata[23] = "FF";
                    obj.writedata[24] = "FF";
                    obj.writedata[25] = "FF";
                }
                else
                {
                    obj.writedata[22] = ((int_tmp >> 0) & 0xFF).ToString("X2");
                    obj.writedata[23] = ((int_tmp >> 8) & 0xFF).ToString("X2");
                    obj.writedata[24] = ((int_tmp >> 16) & 0xFF).ToString("X2");
                    obj.writedata[25] = ((int_tmp >> 24) & 0xFF).ToString("X2");
                }

                // The limit is 20 in the entered unit, and the value is stored times 60: "5"
                // becomes 300, written as 2C 01 00 00, and Echodata_launch divides by 60 again.
                // Above 20 it becomes FF×4, shown as "21".
                int_tmp = Convert.ToInt32(Super_control_limit);
                if (int_tmp > 20)
                {
                    obj.writedata[30] = "FF";
                    obj.writedata[31] = "FF";
                    obj.writedata[32] = "FF";
                    obj.writedata[33] = "FF";
                }
                else
                {
                    int_tmp = int_tmp * 60;
                    obj.writedata[30] = ((int_tmp >> 0) & 0xFF).ToString("X2");
                    obj.writedata[31] = ((int_tmp >> 8) & 0xFF).ToString("X2");
                    obj.writedata[32] = ((int_tmp >> 16) & 0xFF).ToString("X2");
                    obj.writedata[33] = ((int_tmp >> 24) & 0xFF).ToString("X2");
                }
                // Byte 34 is 00 for "Required sequence" and 01 for "No sequence"; any other text
                // leaves the byte as it was read.
                switch (Input_sequence)
                {
                    case "Required sequence":
                        obj.writedata[34] = "00";
                        break;
                    case "No sequence":
                        obj.writedata[34] = "01";
                        break;
                }
            }
            else
            {
                // Option-code layout (after a 14-byte connect reply): each combo-box choice is
                // stored as its position in its list, so "10min" gives 02. Text that is not in a
                // list leaves that byte as it was read.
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
                    case "No provisions":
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
                    case "No provisions":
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
                    case "No provisions":
                        obj.writedata[16] = "04";
                        break;
                }
                switch (Input_sequence)
                {
                    case "Required sequence":
                        obj.writedata[19] = "00";
                        break;
                    case "No sequence":
                        obj.writedata[19] = "01";
                        break;
                }
            }

            obj.writedata[4] = (Scanning_mode - 1) + obj.writedata[4][1].ToString();
            #endregion
            //校验位
            #region 后面参数
            obj.writedata[2] = "03";
            // Bytes 2 and 3 get the fixed values 03 and 38 in every frame builder in this class,
            // before the checksum is computed.
            obj.writedata[3] = "38";
            #region
            // Joining and re-splitting turns the edited tokens back into bytes; a token that is
            // not hex makes Convert.ToInt32 throw before anything is sent.
            string[] strr = String.Join(" ", obj.writedata).Trim().Split(' ');
            Byte[] buffer = new Byte[strr.Length];
            for (int j = 0; j < strr.Length; j++)
            {
                buffer[j] = (byte)Convert.ToInt32("0x" + strr[j], 16);
            }
            // The CRC16 calculation done inline over all but the last two bytes, then stored low
            // byte first over the old checksum, so the incoming CRC tokens only hold the place.
            int crc_result = 0xffff;//按照手册设置求CRC校验，代码来源于网上
            for (int i = 0; i < strr.Length - 2; i++)
            {
                crc_result = crc_result ^ buffer[i];
                for (int j = 0; j < 8; j++)
                {
                    if ((crc_result & 1) == 1)
                    {
                        crc_result = crc_result >> 1;
                        crc_result = crc_result ^ 0xA001;
                    }
                    else
                    {
                        crc_result = crc_result >> 1;
                    }
                }
            }

            buffer[buffer.Length - 2] = (byte)(crc_result % 256);
            buffer[buffer.Length - 1] = (byte)(crc_result / 256);
            string str1 = "";
            for (int i = 0; i < buffer.Length; i++)
            {
                if (i != buffer.Length - 1)
                {
                    str1 += buffer[i].ToString("X2") + " ";
                }
                if (i == buffer.Length - 1)
                {
                    str1 += buffer[i].ToString("X2");
                }
            }
            #endregion
            #endregion
            //发送文件信息
            connectionTimer.Stop();
            // The heartbeat is pushed back and the frame sent, with write errors ignored; the
            // timeout below handles a missing reply.
            connectionTimer.Start();
            try
            {
                obj.com.Write(buffer, 0, strr.Length);
            }
            catch
            {
            }
            // After 100 ms the device is asked to read back (Whether_to_call 2). The sent bytes
            // are kept in writedata for ReadQueue's compare, Write_by_judgment is cleared, and the
            // 500 ms timing_write timer starts for retries.
            Thread.Sleep(100);
            Whether_to_call = 2;
            EmiterReadData();
            writedata = buffer;
            System.Timers.Timer timer = new System.Timers.Timer(500);
            Write_by_judgment = false;
            timer.Elapsed += new System.Timers.ElapsedEventHandler(timing_write);
            timer.AutoReset = false;
            timer.Start();
        }
        /// <summary>
        /// 启动文件发送协议写入函数
        /// </summary>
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
                            // Runs only while connected and with no write in progress.
                            // WriteButtonState is the busy flag; a verified reply, timing_write
                            // giving up, or the connection and sampling button updates set it
                            // back.
                            if (Connect_the_grating == "Disconnect" && WriteButtonState)
                            {
                                WriteButtonState = false;
                                WriteParmeterNum = 0;
                                ReceiverWriteParameter = true;
                                EmitterParameter();
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                );
                }
                return write_parameter_launch;
            }
        }
        /// <summary>
        /// （接收器）
        /// </summary>
        public void ReceiverParameter()
        {
            try
            {
                // Builds and sends a receiver frame, only while connected. Every exception is
                // swallowed, so bad input such as a Floating_shield_num that is not a number sends
                // nothing and starts no timeout.
                if (Connect_the_grating == "Disconnect")
                {
                    string[] strr;
                    Byte[] buffer;
                    int crc_result;
                    string str1;
                    #region 协议
                    // The scan period and byte 4 are built as in EmitterParameter, here from the
                    // receiver fields.
                    obj.writedata[7] = Convert.ToString(Calculate_scan_period(Channel_number_receive, Scanning_mode_receive, Sequential_receive) / 256, 16);
                    obj.writedata[8] = Convert.ToString(Calculate_scan_period(Channel_number_receive, Scanning_mode_receive, Sequential_receive) % 256, 16);
                    switch (Sequential_receive)
                    {
                        case "The sequential1":
                            obj.writedata[4] = obj.writedata[4][0].ToString() + "1";
                            break;
                        case "The sequential2":
                            obj.writedata[4] = obj.writedata[4][0].ToString() + "2";
                            break;
                        case "The sequential3":
                            obj.writedata[4] = obj.writedata[4][0].ToString() + "3";
                            break;
                    }
                    obj.writedata[4] = (Scanning_mode_receive - 1) + obj.writedata[4][1].ToString();
                    try
                    {
                        // Byte 9 holds Restore_conditions as two upper-case hex digits, so "12"
                        // gives "0C"; an empty value or one that is not a number writes 00.
                        obj.writedata[9] = Int32.Parse(Restore_conditions).ToString("X").PadLeft(2, '0');
                    }
                    catch
                    {
                        obj.writedata[9] = "00";
                    }
                    // The view's option positions are 1-based and go out 0-based. Response and
                    // recovery turns go out as hex: Response_time 3 gives "03" and Recovery_time
                    // 10 gives "0A".
                    obj.writedata[10] = (Start_manual - 1).ToString().PadLeft(2, '0');
                    obj.writedata[11] = (Restart_manual - 1).ToString().PadLeft(2, '0');
                    obj.writedata[12] = Response_time.ToString("X").PadLeft(2, '0');
                    obj.writedata[13] = Recovery_time.ToString("X").PadLeft(2, '0');
                    obj.writedata[14] = (Output_self_diagnosis - 1).ToString().PadLeft(2, '0');
                    // Bytes 15-16 hold the EDM time in ms, high byte then low; "No EDM function"
                    // writes 00 00.
                    if (Peripheral_monitoring.Equals("No EDM function"))
                    {
                        obj.writedata[15] = "00";
                        obj.writedata[16] = "00";
                    }
                    else if (Peripheral_monitoring.Equals("No EDM function", StringComparison.OrdinalIgnoreCase))
                    {
                        obj.writedata[15] = "00";
                        obj.writedata[16] = "00";
                    }
                    else
                    {
                        // The last two characters ("ms") are cut off, so "300ms" gives 300: byte
                        // 15 = 300 / 256 = "1" and byte 16 = 300 % 256 = 44 = "2C".
                        string vlaue = Peripheral_monitoring.Substring(0, Peripheral_monitoring.Length - 2);
                        obj.writedata[15] = (Int32.Parse(vlaue) / 256).ToString("X");
                        obj.writedata[16] = (Int32.Parse(vlaue) % 256).ToString("X");
                    }
                    obj.writedata[17] = (Floating_shield_mode - 1).ToString().PadLeft(2, '0');
                    // Byte 18 stores the floating count plus one, so "2" goes out as 03;
                    // Echodata_receive subtracts the one again.
                    obj.writedata[18] = (Int32.Parse(Floating_shield_num) + 1).ToString("X").PadLeft(2, '0');
                    obj.writedata[19] = (Fixed_shielding_mode - 1).ToString().PadLeft(2, '0');
                    #region 屏蔽状态处理
                    //中间变量
                    string time = "";
                    // Shield bitmap: one character per channel in Items order, '0' for a fixed
                    // shield ("Gray") and '1' otherwise. Items must hold at least
                    // Channel_number_receive entries.
                    for (int i = 0; i < Channel_number_receive; i++)
                    {
                        if (Items[i].Color == "Gray")
                        {
                            time += '0';
                        }

                        else
                        {
                            time += '1';
                        }
                    }
                    string strstate = "";
                    // Padded with '1' (no shield) to whole bytes, so 10 channels become 16
                    // characters. Each group of four characters is reversed and read as one hex
                    // digit, so the first channel becomes the least significant bit: "1100"
                    // reversed is "0011", the digit 3.
                    time = time.PadRight((Channel_number_receive / 8 + (Channel_number_receive % 8 != 0 ? 1 : 0)) * 8, '1');//对得到的字符串进行填充
                    for (int i = 0; i < time.Length / 4; i++)//将二进制转化为16进制
                    {
                        string t0 = ""; //中间变量
                        for (int j = 3; j >= 0; j--)
                        {
                            t0 += time[i * 4 + j];
                        }
                        strstate += (Convert.ToInt32(t0, 2)).ToString("X");
                    }
                    strstate.PadRight(strstate.Length + (strstate.Length % 2 != 0 ? 1 : 0), 'F');
                    int result = 0;
                    // The hex digits go into bytes 20 onward four bytes at a time, each pair
                    // swapped and each group filled from its fourth byte backwards, the reverse of
                    // the decoding in Echodata_receive. Example: "3FFF" puts "F3" in byte 23 and
                    // "FF" in byte 22; then the string runs out, the index exception ends the
                    // group, and bytes 20-21 keep their previous values.
                    for (int i = 0; i < strstate.Length; i = i + 8)
                    {
                        int m = 0;
                        for (int j = 3; j >= 0; j--)
                        {
                            try
                            {
                                string text = strstate[i + 1 + m].ToString() + strstate[i + m].ToString();
                                obj.writedata[result + 20 + j] = text;
                                m = m + 2;
                            }
                            catch
                            {
                                break;
                            }
                        }
                        result += 4;
                    }

                    #endregion
                    #endregion
                    #region 校验位
                    // Byte 1 is forced to 40, the value ReadQueue sends to the receiver branch,
                    // along with the fixed bytes 2-3; the checksum then follows as in
                    // EmitterParameter.
                    obj.writedata[1] = "40";
                    obj.writedata[2] = "03";
                    obj.writedata[3] = "38";
                    #region
                    strr = String.Join(" ", obj.writedata).Trim().Split(' ');
                    buffer = new Byte[strr.Length];
                    for (int j = 0; j < strr.Length; j++)
                    {
                        buffer[j] = (byte)Convert.ToInt32("0x" + strr[j], 16);
                    }
                    crc_result = 0xffff;//按照手册设置求CRC校验，代码来源于网上
                    for (int i = 0; i < strr.Length - 2; i++)
                    {
                        crc_result = crc_result ^ buffer[i];
                        for (int j = 0; j < 8; j++)
                        {
                            if ((crc_result & 1) == 1)
                            {
                                crc_result = crc_result >> 1;
                                crc_result = crc_result ^ 0xA001;
                            }
                            else
                            {
                                crc_result = crc_result >> 1;
                            }
                        }
                    }
                    buffer[buffer.Length - 2] = (byte)(crc_result % 256);
                    buffer[buffer.Length - 1] = (byte)(crc_result / 256);
                    str1 = "";
                    for (int i = 0; i < buffer.Length; i++)
                    {
                        if (i != buffer.Length - 1)
                        {
                            str1 += buffer[i].ToString("X2") + " ";
                        }
                        if (i == buffer.Length - 1)
                        {
                            str1 += buffer[i].ToString("X2");
                        }
                    }
                    #endregion
                    #endregion
                    connectionTimer.Stop();
                    connectionTimer.Start();
                    try
                    {
                        obj.com.Write(buffer, 0, strr.Length);
                    }
                    catch
                    {
                    }
                    // Read-back verification and timeout work as in EmitterParameter, through
                    // ReceiverReadData.
                    Thread.Sleep(100);
                    Whether_to_call = 2;
                    ReceiverReadData();
                    writedata = buffer;
                    System.Timers.Timer timer = new System.Timers.Timer(500);
                    Write_by_judgment = false;
                    timer.Elapsed += new System.Timers.ElapsedEventHandler(timing_write);
                    timer.AutoReset = false;
                    timer.Start();

                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 接收器写入参数命令
        /// </summary>
        public BaseCommand write_parameter_receive;
        public BaseCommand Write_parameter_receive
        {
            get
            {
                if (write_parameter_receive == null)
                {
                    write_parameter_receive = new BaseCommand(o =>
                    {

                        // Same busy-flag guard as Write_parameter_launch, without the connection
                        // check, which ReceiverParameter makes itself.
                        if (WriteButtonState)
                        {
                            WriteButtonState = false;
                            ReceiverWriteParameter = true;
                            WriteParmeterNum = 0;
                            ReceiverParameter();
                        }
                    }
                );
                }
                return write_parameter_receive;
            }
        }
        /// <summary>
        /// 第一光轴通道数
        /// </summary>
        public BaseCommand selectionChanged_first;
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
                            string time = "";
                            // Rebuilds the choices for the end of a channel range, from
                            // SelectedItem_First up to obj.light_num: a start of "5" with 8
                            // channels gives "5,6,7,8". A selection that is not a number throws
                            // and leaves the list unchanged.
                            for (int i = Int32.Parse(SelectedItem_First); i < obj.light_num + 1; i++)
                            {
                                if (i == Int32.Parse(SelectedItem_First))
                                {
                                    time += i.ToString();
                                }
                                else
                                {
                                    time = time + "," + i.ToString();
                                }
                            }
                            Last_light_num_set = time.Split(',');
                        }
                        catch (Exception)
                        {
                        }

                    }
                    );
                }
                return selectionChanged_first;
            }
        }
        /// <summary>
        /// 可恢复条件
        /// </summary>
        public BaseCommand floatingchang_first;
        public BaseCommand Floatingchang_first
        {
            get
            {
                if (floatingchang_first == null)
                {
                    floatingchang_first = new BaseCommand(o =>
                    {
                        try
                        {
                            string time = "";
                            // The restore-condition choices become 0 up to Floating_first, so "3"
                            // gives "0,1,2,3".
                            for (int i = 0; i <= Int32.Parse(Floating_first); i++)
                            {
                                if (i == 0)
                                {
                                    time += i.ToString();
                                }
                                else
                                {
                                    time = time + "," + i.ToString();
                                }
                            }
                            Restore_conditions_set = time.Split(',');
                        }
                        catch (Exception)
                        {
                        }

                    }
                    );
                }
                return floatingchang_first;
            }
        }
        /// <summary>
        /// 最后一路遮挡通道数
        /// </summary>
        public BaseCommand selectionChanged_last;
        public BaseCommand SelectionChanged_last
        {
            get
            {
                if (selectionChanged_last == null)
                {
                    selectionChanged_last = new BaseCommand(o =>
                    {
                        try
                        {
                            string time = "";
                            // The choices for the start of a range become 2 up to
                            // SelectedItem_Last, so "5" gives "2,3,4,5"; channel 1 is not offered.
                            for (int i = 2; i <= Int32.Parse(SelectedItem_Last); i++)
                            {
                                if (i == 2)
                                {
                                    time += i.ToString();
                                }
                                else
                                {
                                    time = time + "," + i.ToString();
                                }
                            }
                            First_light_num_set = time.Split(',');
                        }
                        catch (Exception)
                        {
                        }

                    }
                    );
                }
                return selectionChanged_last;
            }
        }
        public BaseCommand apply;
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
                            int shield_num = 0;
                            // Flips fixed shielding for channels SelectedItem_First to
                            // SelectedItem_Last (1-based). The net change is counted first: each
                            // unshielded channel adds 1 and each shielded one takes 1 away, so
                            // channels 3-6 with one already "Gray" give 3 - 1 = 2.
                            for (int i = Int32.Parse(SelectedItem_First); i <= Int32.Parse(SelectedItem_Last); i++)
                            {
                                if (!Items[i - 1].Color.Equals("Gray"))
                                {
                                    shield_num = shield_num + 1;
                                }
                                else
                                {
                                    shield_num = shield_num - 1;
                                }
                            }
                            // Uses the same half-of-the-channels limit as Automatic_block. When it
                            // passes, the whole range is flipped: shielded channels get their
                            // colour back from obj.s_light, the rest turn "Gray", and Shading
                            // follows each change.
                            if (shield_num + Shading > Channel_number_receive / 2)
                            {
                                MessageBox.Show("Blocking channels that exceed half the length of the grating \n prohibit automatic setting as fixed shielding", "Fixed block", MessageBoxButton.OK, MessageBoxImage.Hand);
                            }
                            else
                            {
                                for (int i = Int32.Parse(SelectedItem_First); i <= Int32.Parse(SelectedItem_Last); i++)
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
                        }
                        catch
                        {
                        }
                    }

                    );
                }
                return apply;
            }
        }
        #endregion
        #region 文件的读取和写入
        /// <summary>
        /// 文件读取和写入 
        /// </summary>  
        public void ReadJson<T>(T s)//文件读取
        {
            // Loads a saved frame. Only the raw hex text in s is used, split into obj.writedata;
            // byte 1 "50" selects the emitter screen and anything else the receiver. Echodata then
            // fills the screen.
            if (s is Emitter)
            {
                try
                {
                    string str = (s as Emitter).s;
                    string[] strr = str.Split(' ');

                    obj.writedata = str.Split(' ');
                    if (strr[1] == "50")
                    {
                        State.Grating_connection_state = 1;
                    }
                    else
                    {
                        State.Grating_connection_state = 2;
                    }

                }
                catch
                {
                    MessageBox.Show("File opening exception");
                }
                // These run even after the error box, filling the screen from whatever
                // obj.writedata and the state hold at that point.
                change_state(State.Grating_connection_state);
                Echodata();

            }
            else if (s is Receive)
            {
                try
                {
                    string str = (s as Receive).s;
                    string[] strr = str.Split(' ');

                    obj.writedata = str.Split(' ');
                    if (strr[1] == "50")
                    {
                        State.Grating_connection_state = 1;
                    }
                    else
                    {
                        State.Grating_connection_state = 2;

                    }
                }
                catch
                {
                    MessageBox.Show("File opening exception");
                }
                change_state(State.Grating_connection_state);
                Echodata();
            }

        }
        /// <summary>
        /// 文件读取和写入
        /// </summary>  
        public object WriteJson()
        {
            // Builds the object that Save writes, chosen by the selected tab: the settings as
            // descriptive Chinese text, plus the frame from read() in s. s is the only part
            // ReadJson reads back, and it is empty unless a device is connected, because read()
            // then returns null.
            if (IsSelected_left)
            {

                string str = "";
                Emitter emitter = new Emitter();
                // The mode names come from the 1-based option positions; a position outside 1-2
                // keeps whatever text str held before.
                Override bypass = new Override() { 超控上限 = Super_control_limit, 超控触发时差 = Bypass_triggers_jet_lag };
                EmitterSelectionOfTiming emitterScanMode = new EmitterSelectionOfTiming() { 扫描周期 = Scan_cycle, 时序 = Sequential, 通道数 = Channel_number };
                if (Scanning_mode == 1)
                {
                    str = "基本模式";
                }
                else if (Scanning_mode == 2)
                {
                    str = "抗干扰模式";
                }
                EmitterScanMode emitterSelectionOfTiming = new EmitterScanMode() { 扫描模式 = str };
                if (Enter_the_trigger == 1)
                {
                    str = "输入触发/输入撤销";
                }
                else if (Enter_the_trigger == 2)
                {
                    str = "输入触发/时限撤销";
                }
                ByPassFunction ByPassFunction = new ByPassFunction() { 旁通上限 = Bypass_cap, 旁通撤销时限 = Time_limit_for_bypass_revocation, 旁通撤销迟滞 = Bypass_undo_hysteresis, 旁通模式 = str, 旁通触发时差 = Bypass_triggers_jet_lag, 有无先后顺序 = Input_sequence };
                emitter.时序选择 = emitterScanMode;
                emitter.超控功能 = bypass;
                emitter.旁通功能 = ByPassFunction;
                emitter.扫描模式 = emitterSelectionOfTiming;//前面都是自己内部结构
                emitter.s = read() == null ? "" : String.Join(" ", read());
                return emitter;



            }
            // Receiver: the shield state is stored as one character per channel, '0' for "Gray"
            // and '1' otherwise.
            if (IsSelected_right)
            {
                string str1 = "";
                //接收器需要的字符串
                for (int i = 0; i < Channel_number_receive; i++)
                {
                    if (Items[i].Color == "Gray")
                    {
                        str1 += '0';
                    }
                    else
                    {
                        str1 += '1';
                    }
                }
                string str = "";
                string str2 = "";
                Receive receive = new Receive();
                ReceiveSelectionOfTiming reveiveSelectionOfTiming = new ReceiveSelectionOfTiming() { 扫描周期 = Scan_cycle_receive, 时序 = Sequential_receive, 通道数 = Channel_number_receive };
                if (Scanning_mode_receive == 1)
                {
                    str = "基本模式";
                }
                else if (Scanning_mode_receive == 2)
                {
                    str = "抗干扰模式";
                }
                ReceiveScanMode receiveScanMode = new ReceiveScanMode() { 扫描模式 = str };
                if (Start_manual == 1)
                {
                    str = "手动";
                }
                else if (Start_manual == 2)
                {
                    str = "自动";
                }
                if (Restart_manual == 1)
                {
                    str2 = "手动";
                }
                else if (Restart_manual == 2)
                {
                    str2 = "自动";
                }
                StartUpMode startUpMode = new StartUpMode() { 启动 = str, 重启 = str2 };
                ResponseTime responseTime = new ResponseTime() { 圈数 = Response_time, 时间 = Time };
                RecoveryTime recoveryTime = new RecoveryTime() { 圈数 = Recovery_time, 时间 = Recovery_time_text };
                if (Output_self_diagnosis == 1)
                {
                    str = "无";
                }
                else if (Output_self_diagnosis == 2)
                {
                    str = "有";
                }
                OutputSelf_Diagnosis outputSelf_Diagnosis = new OutputSelf_Diagnosis() { 输出自诊断 = str };
                PeripheralMonitoring peripheralMonitoring = new PeripheralMonitoring() { 外设监视 = Peripheral_monitoring };
                if (Floating_shield_mode == 1)
                {
                    str = "单一物体";
                }
                else if (Floating_shield_mode == 2)
                {
                    str = "多个物体";
                }
                // A null Restore_conditions is stored as "0". Floating_shield_num must be a
                // number, or Int32.Parse throws out of Save.
                FloatingShielding floatingShielding = new FloatingShielding() { 恢复条件_允许遮挡的光轴数 = Restore_conditions == null ? "0" : Restore_conditions, 模式 = str, 浮动光轴数 = Int32.Parse(Floating_shield_num) };
                if (Fixed_shielding_mode == 1)
                {
                    str = "自动清除";
                }
                else if (Fixed_shielding_mode == 2)
                {
                    str = "不清除";
                }
                FixedShielding fixedShielding = new FixedShielding() { 屏蔽状态 = str1, 固定遮光数 = Shading, 模式 = str };
                receive.时序选择 = reveiveSelectionOfTiming;
                receive.恢复时间 = recoveryTime;
                receive.浮动屏蔽 = floatingShielding;
                receive.输出自诊断 = outputSelf_Diagnosis;
                receive.固定屏蔽 = fixedShielding;
                receive.扫描模式 = receiveScanMode;
                receive.响应时间 = responseTime;
                receive.启动模式 = startUpMode;
                receive.外设监视 = peripheralMonitoring;
                receive.s = read() == null ? "" : String.Join(" ", read());
                return receive;
            }
            // With neither tab selected, Save serialises null.
            return null;
        }
        /// <summary>
        /// 打开文件
        /// </summary>  
        public BaseCommand open;
        public BaseCommand Open
        {
            get
            {
                if (open == null)
                {
                    open = new BaseCommand(o =>
                    {
                        OpenFileDialog openFile = new OpenFileDialog();


                        openFile.Filter = "LORBELIX Raster setup file (*.Json)|*.Json";
                        if (openFile.ShowDialog() == true)
                        {
                            try
                            {
                                string str = File.ReadAllText(openFile.FileName);
                                // File.ReadAllText does not return null, so only an empty file
                                // triggers this message.
                                if (str == null || str.Equals(""))
                                {
                                    MessageBox.Show("File opening error", " ", MessageBoxButton.OK, MessageBoxImage.None);
                                    return;
                                }
                                // The file type is found by reading it as Emitter first: when the
                                // bypass section 旁通功能 is missing, the text is read again as
                                // Receive.
                                Emitter json = JsonConvert.DeserializeObject<Emitter>(str);
                                if (json.旁通功能 == null)
                                {
                                    Receive json1 = JsonConvert.DeserializeObject<Receive>(str);
                                    // While connected, a file for the device other than the open
                                    // tab is refused; while disconnected, any file loads and
                                    // switches the tab itself.
                                    if (Connect_the_grating == "Disconnect")
                                    {
                                        if (IsSelected_left)
                                        {
                                            MessageBox.Show("File opening error", " ", MessageBoxButton.OK, MessageBoxImage.None);
                                            return;
                                        }
                                        else
                                            ReadJson<Receive>(json1);
                                    }
                                    else
                                    {
                                        ReadJson<Receive>(json1);
                                    }

                                }
                                else
                                {
                                    if (Connect_the_grating == "Disconnect")
                                    {
                                        if (IsSelected_right)
                                        {
                                            MessageBox.Show("File opening error", " ", MessageBoxButton.OK, MessageBoxImage.None);
                                            return;
                                        }
                                        else
                                            ReadJson<Emitter>(json);
                                    }
                                    else
                                    {
                                        ReadJson<Emitter>(json);

                                    }

                                }
                            }
                            catch
                            {
                                MessageBox.Show("File opening error", " ", MessageBoxButton.OK, MessageBoxImage.None);
                            }
                        }
                    }
                    );
                }
                return open;

            }
        }
        /// <summary>
        /// 保存文件
        /// </summary> 
        public BaseCommand save;
        public BaseCommand Save
        {
            get
            {
                if (save == null)
                {
                    save = new BaseCommand(o =>
                    {
                        #region                      

                        SaveFileDialog saveFile = new SaveFileDialog();
                        saveFile.Filter = "SLC-AD Raster setup file (*.Json)|*.Json";
                        saveFile.FileName = "Create a new SLC-AD raster setup file.Json";
                        // The object is serialised before the dialog opens, so read() rebuilds
                        // obj.writedata even if the user then cancels.
                        var jsonstr = JsonConvert.SerializeObject(WriteJson(), Newtonsoft.Json.Formatting.Indented);
                        if (saveFile.ShowDialog() == true)
                        {
                            File.WriteAllText(saveFile.FileName, jsonstr);
                        }
                        #endregion  
                    }
                    );
                }
                return save;

            }
        }
        #endregion
        #region 启动扫描模式，重启扫描模式的下拉框
        public BaseCommand start_Auto;
        public BaseCommand Start_Auto
        {
            get
            {
                if (start_Auto == null)
                {
                    start_Auto = new BaseCommand(o =>
                    {
                        // Rejects Start_manual 2 together with Restart_manual 1 (the message calls
                        // it automatic start with manual restart) by setting Start_manual back to
                        // 1.
                        if (Restart_manual == 1)
                        {
                            MessageBox.Show("The automatic start-manual restart mode is disabled!", "配置错误", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            Start_manual = 1;
                        }
                    }
                    );
                }
                return start_Auto;
            }
        }
        public BaseCommand start_Manual;
        /// <summary>
        /// No action; only Start_Auto and Restart_Manual enforce the start/restart pairing.
        /// </summary>
        public BaseCommand Start_Manual
        {
            get
            {
                if (start_Manual == null)
                {
                    start_Manual = new BaseCommand(o =>
                    {

                    }
                    );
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

                    }
                    );
                }
                return restart_Auto;
            }
        }
        public BaseCommand restart_Manual;
        public BaseCommand Restart_Manual
        {
            get
            {
                if (restart_Manual == null)
                {
                    restart_Manual = new BaseCommand(o =>
                    {
                        // Mirror of Start_Auto: with Start_manual at 2, choosing restart option 1
                        // is undone by setting Restart_manual to 2.
                        if (Start_manual == 2)
                        {
                            MessageBox.Show("The automatic start-manual restart mode is disabled!", "Configuration error", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            Restart_manual = 2;
                        }
                    }
                    );
                }
                return restart_Manual;
            }
        }
        #endregion
        #region 时序选择的下拉框
        public BaseCommand sequential_select_receive;
        public BaseCommand Sequential_select_receive
        {
            get
            {
                if (sequential_select_receive == null)
                {
                    sequential_select_receive = new BaseCommand(o =>
                    {
                        // Recomputes the receiver scan period for the timing option just picked,
                        // then both derived times as period × turns / 1000, rounded to two places.
                        // Example: 2288 with 3 response turns gives 6.864, shown as 6.86. An
                        // unknown selection keeps the old period.
                        switch (Receiving_timing_selection)
                        {
                            case "The sequential1":
                                Scan_cycle_receive = Calculate_scan_period(Channel_number_receive, Scanning_mode_receive, "The sequential1");
                                break;
                            case "The sequential2":
                                Scan_cycle_receive = Calculate_scan_period(Channel_number_receive, Scanning_mode_receive, "The sequential2");
                                break;
                            case "The sequential3":
                                Scan_cycle_receive = Calculate_scan_period(Channel_number_receive, Scanning_mode_receive, "The sequential3");
                                break;
                        }
                        Recovery_time_text = Math.Round((Scan_cycle_receive * Recovery_time / 1000.0), 2);
                        Time = Math.Round((Scan_cycle_receive * Response_time / 1000.0), 2);
                    }
                    );
                }
                return sequential_select_receive;
            }
        }
        public BaseCommand sequential_select_launch;
        public BaseCommand Sequential_select_launch
        {
            get
            {
                if (sequential_select_launch == null)
                {
                    sequential_select_launch = new BaseCommand(o =>
                    {
                        // Emitter version: only Scan_cycle is recomputed, and an unknown selection
                        // leaves it unchanged.
                        switch (Launch_timing_selection)
                        {
                            case "The sequential1":
                                Scan_cycle = Calculate_scan_period(Channel_number, Scanning_mode, "The sequential1");
                                break;
                            case "The sequential2":
                                Scan_cycle = Calculate_scan_period(Channel_number, Scanning_mode, "The sequential2");
                                break;
                            case "The sequential3":
                                Scan_cycle = Calculate_scan_period(Channel_number, Scanning_mode, "The sequential3");
                                break;
                        }
                    }
                    );
                }
                return sequential_select_launch;
            }
        }
        #endregion
        /// <summary>
        ///  选择发射器扫描模式
        /// </summary>
        public BaseCommand scanning_mode_launch_left;
        public BaseCommand Scanning_mode_launch_left
        {
            get
            {
                // Shows the reminder, then recomputes the emitter period with mode 1 passed
                // directly instead of read from Scanning_mode.
                return scanning_mode_launch_left ?? (scanning_mode_launch_left = new BaseCommand(o =>
                {
                    MessageBox.Show("Please evaluate the response time and recovery time！", "Parameter Modification", MessageBoxButton.OK, MessageBoxImage.None, MessageBoxResult.None, MessageBoxOptions.ServiceNotification);
                    Scan_cycle = Calculate_scan_period(Channel_number, 1, Sequential);
                }));
            }
        }
        public BaseCommand scanning_mode_launch_right;
        public BaseCommand Scanning_mode_launch_right
        {
            get
            {
                // Same as above with mode 2.
                return scanning_mode_launch_right ?? (scanning_mode_launch_right = new BaseCommand(o =>
                {
                    MessageBox.Show("Please evaluate the response time and recovery time！", "Parameter Modification", MessageBoxButton.OK, MessageBoxImage.None, MessageBoxResult.None, MessageBoxOptions.ServiceNotification);
                    Scan_cycle = Calculate_scan_period(Channel_number, 2, Sequential);
                }));
            }
        }
        /// <summary>
        /// 选择接收器扫描模式
        /// </summary>
        public BaseCommand scanning_mode_receive_left;
        public BaseCommand Scanning_mode_receive_left
        {
            get
            {
                // Receiver with mode 1: the period and both derived times are recomputed, as in
                // Sequential_select_receive.
                return scanning_mode_receive_left ?? (scanning_mode_receive_left = new BaseCommand(o =>
                {
                    MessageBox.Show("Please evaluate the response time and recovery time！", "Parameter Modification", MessageBoxButton.OK, MessageBoxImage.None, MessageBoxResult.None, MessageBoxOptions.ServiceNotification);
                    Scan_cycle_receive = Calculate_scan_period(Channel_number_receive, 1, Sequential_receive);
                    Recovery_time_text = Math.Round((Scan_cycle_receive * Recovery_time / 1000.0), 2);
                    Time = Math.Round((Scan_cycle_receive * Response_time / 1000.0), 2);
                }));
            }
        }
        public BaseCommand scanning_mode_receive_right;
        public BaseCommand Scanning_mode_receive_right
        {
            get
            {
                return scanning_mode_receive_right ?? (scanning_mode_receive_right = new BaseCommand(o =>
                {
                    MessageBox.Show("Please evaluate the response time and recovery time！", "Parameter Modification", MessageBoxButton.OK, MessageBoxImage.None, MessageBoxResult.None, MessageBoxOptions.ServiceNotification);
                    Scan_cycle_receive = Calculate_scan_period(Channel_number_receive, 2, Sequential_receive);
                    Recovery_time_text = Math.Round((Scan_cycle_receive * Recovery_time / 1000.0), 2);
                    Time = Math.Round((Scan_cycle_receive * Response_time / 1000.0), 2);
                }));
            }
        }
        /// <summary>
        ///  响应时间（圈）选择联动
        /// </summary>
        public BaseCommand response_time_num;
        public BaseCommand Response_time_num
        {
            get
            {
                // Uses Response_time_num_select rather than Response_time to compute the shown
                // time.
                return response_time_num ?? (response_time_num = new BaseCommand(o =>
                {
                    Time = Math.Round((Scan_cycle_receive * Response_time_num_select / 1000.0), 2);
                }));
            }
        }
        /// <summary>
        /// 恢复时间（圈）选择联动
        /// </summary>
        public BaseCommand recovery_time_num;
        public BaseCommand Recovery_time_num
        {
            get
            {
                // Uses Recovery_time_num_select rather than Recovery_time to compute the shown
                // recovery time.
                return recovery_time_num ?? (recovery_time_num = new BaseCommand(o =>
                {

                    Recovery_time_text = Math.Round((Scan_cycle_receive * Recovery_time_num_select / 1000.0), 2);
                }));
            }
        }
            /// <summary>
            ///  主页发射器的关闭命令
            /// </summary>
            public BaseCommand closed;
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
                            // Window-closing work: remember the device state in
                            // State.str_connection, stop the timers, and send the stop frame of
                            // whichever device is connected.
                            State.str_connection = State.Grating_connection_state;
                            connectionTimer.Stop();
                            ShowTimer?.Stop();
                            portsTimer?.Stop();
                            if (State.Grating_connection_state == 1)
                            {
                                #region 发射器发送停止数据
                                string[] strr = "F4 50 06 00 31 A5".Trim().Split(' ');
                                Byte[] buffer1 = new Byte[strr.Length];
                                for (int j = 0; j < strr.Length; j++)
                                {
                                    buffer1[j] = (byte)Convert.ToInt32("0x" + strr[j], 16);
                                }
                                connectionTimer.Stop();
                                connectionTimer.Start();
                                obj.com.Write(buffer1, 0, strr.Length);
                                #endregion 发射器发送停止数据
                            }
                            else if (State.Grating_connection_state == 2)
                            {
                                #region 接收器发送停止数据
                                string[] strr = "F4 40 06 00 30 60".Trim().Split(' ');
                                Byte[] buffer1 = new Byte[strr.Length];
                                for (int j = 0; j < strr.Length; j++)
                                {
                                    buffer1[j] = (byte)Convert.ToInt32("0x" + strr[j], 16);
                                }
                                connectionTimer.Stop();
                                connectionTimer.Start();
                                obj.com.Write(buffer1, 0, strr.Length);
                                #endregion 接收器发送停止数据
                            }
                            // The 100 ms pause gives the stop frame time to go out before closing
                            // continues; write errors are swallowed.
                            Thread.Sleep(100);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    );
                }
                return closed;
            }
        }

        /// <summary>
        /// Login callback for an ordinary user: shows the Log out button and leaves Permissions as
        /// it is.
        /// </summary>
        private void LoginStateChange()
        {
            LoginContact = "Log out";
            LoginContactIcon = "  \uE647";
            State.useroradmin = false;
        }
        /// <summary>
        /// Administrator login callback: also shows the admin parts through Permissions.
        /// </summary>
        private void LoginStateChangeadmin()
        {
            LoginContact = "Log out";
            LoginContactIcon = "  \uE647";
            Permissions = "Visible";
            State.useroradmin = true;
        }
        public BaseCommand login;
        public BaseCommand Login
        {
            get
            {
                if (login == null)
                {
                    login = new BaseCommand(o =>
                    {
                       if (LoginContact == "Login")
                        {
                            // The dialog gets a new LoginViewModel_english whose events call back
                            // into this object. ShowDialog blocks until it closes, so the check
                            // below sees whether a callback changed LoginContact to "Log out", and
                            // only then starts the idle timer.
                            LoginViewModel_english login = new LoginViewModel_english();
                            login._loginState += new LoginState_english(LoginStateChange);
                            login._loginStateadmin += LoginStateChangeadmin;
                           
                            // If nothing is registered under "Login_english", no dialog appears
                            // and the user stays logged out.
                            if (WindowManager.IsRegistered("Login_english"))
                            {
                                var window = (Window)Activator.CreateInstance(WindowManager.GetWindowType("Login_english"));
                                window.DataContext = login;
                                window.ShowDialog();
                            }
                            if (LoginContact == "Log out")
                                loginTimer.Start();
                        }
                        else
                        {
                            // Logging out hides the admin parts and stops the idle timer.
                            Permissions = "Collapsed";
                            LoginContact = "Login";

                            LoginContactIcon = "  \uE612";
                            loginTimer.Stop();
                        }
                    });
                }
                return login;
            }
        }

        /// <summary>
        /// Writes the emitter defaults into the current frame, so bytes 5-6 (the channel count) and
        /// the bytes not listed keep their read values. Byte 4 becomes 01, bytes 7-8 the default
        /// period, and bytes 9-13, 16 and 19 fixed option codes. It is sent and verified like
        /// EmitterParameter but with a 1 s timeout, and a retry from timing_write resends the frame
        /// that EmitterParameter builds from the current screen.
        /// </summary>
        private void default_read_launch()
        {
            obj.writedata[7] = Convert.ToString(Default_Calculate_scan_period(Channel_number) / 256, 16);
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


            #region

            string[] strr = String.Join(" ", obj.writedata).Trim().Split(' ');
            Byte[] buffer = new Byte[strr.Length];
            for (int j = 0; j < strr.Length; j++)
            {
                buffer[j] = (byte)Convert.ToInt32("0x" + strr[j], 16);
            }
            int crc_result = 0xffff;//按照手册设置求CRC校验，代码来源于网上
            for (int i = 0; i < strr.Length - 2; i++)
            {
                crc_result = crc_result ^ buffer[i];
                for (int j = 0; j < 8; j++)
                {
                    if ((crc_result & 1) == 1)
                    {
                        crc_result = crc_result >> 1;
                        crc_result = crc_result ^ 0xA001;
                    }
                    else
                    {
                        crc_result = crc_result >> 1;
                    }
                }
            }

            buffer[buffer.Length - 2] = (byte)(crc_result % 256);
            buffer[buffer.Length - 1] = (byte)(crc_result / 256);
            string str1 = "";
            for (int i = 0; i < buffer.Length; i++)
            {
                if (i != buffer.Length - 1)
                {
                    str1 += buffer[i].ToString("X2") + " ";
                }
                if (i == buffer.Length - 1)
                {
                    str1 += buffer[i].ToString("X2");
                }
            }
            #endregion

            connectionTimer.Stop();
            connectionTimer.Start();
            try
            {
                obj.com.Write(buffer, 0, strr.Length);
            }
            catch
            {
            }
            Thread.Sleep(100);
            Whether_to_call = 2;
            EmiterReadData();
            writedata = buffer;
            System.Timers.Timer timer = new System.Timers.Timer(1000);
            Write_by_judgment = false;
            timer.Elapsed += new System.Timers.ElapsedEventHandler(timing_write);
            timer.AutoReset = false;
            timer.Start();
        }
        /// <summary>
        /// Receiver defaults: bytes 9-19 get fixed values (for example 03 response and 0A recovery
        /// turns, EDM off as 00 00, floating count 01, which reads back as 0), and byte 1 is forced
        /// to 40. Sending and verification follow ReceiverParameter with a 1 s timeout.
        /// </summary>
        private void default_read_receive()
        {
            obj.writedata[7] = Convert.ToString(Default_Calculate_scan_period(Channel_number_receive) / 256, 16);
            obj.writedata[8] = Convert.ToString(Default_Calculate_scan_period(Channel_number_receive) % 256, 16);


            obj.writedata[4] = "01";

            obj.writedata[9] = "00";

            obj.writedata[10] = "01";
            obj.writedata[11] = "01";

            obj.writedata[12] = "03";
            obj.writedata[13] = "0A";

            obj.writedata[14] = "01";

            obj.writedata[15] = "00";
            obj.writedata[16] = "00";

            obj.writedata[17] = "01";

            obj.writedata[18] = "01";

            obj.writedata[19] = "00";

            // Bytes 20-59 are 40 bytes, ten four-byte groups of 32 channels each. All FF decodes
            // as no channel shielded.
            for (int i = 20; i <= 59; i++)
            {
                obj.writedata[i] = "FF";
            }

            obj.writedata[1] = "40";
            obj.writedata[2] = "03";
            obj.writedata[3] = "38";

            #region
            string[] strr = String.Join(" ", obj.writedata).Trim().Split(' ');
            Byte[] buffer = new Byte[strr.Length];
            for (int j = 0; j < strr.Length; j++)
            {
                buffer[j] = (byte)Convert.ToInt32("0x" + strr[j], 16);
            }
            int crc_result = 0xffff;//按照手册设置求CRC校验，代码来源于网上
            for (int i = 0; i < strr.Length - 2; i++)
            {
                crc_result = crc_result ^ buffer[i];
                for (int j = 0; j < 8; j++)
                {
                    if ((crc_result & 1) == 1)
                    {
                        crc_result = crc_result >> 1;
                        crc_result = crc_result ^ 0xA001;
                    }
                    else
                    {
                        crc_result = crc_result >> 1;
                    }
                }
            }
            buffer[buffer.Length - 2] = (byte)(crc_result % 256);
            buffer[buffer.Length - 1] = (byte)(crc_result / 256);
            string str1 = "";
            for (int i = 0; i < buffer.Length; i++)
            {
                if (i != buffer.Length - 1)
                {
                    str1 += buffer[i].ToString("X2") + " ";
                }
                if (i == buffer.Length - 1)
                {
                    str1 += buffer[i].ToString("X2");
                }
            }
            #endregion
            connectionTimer.Stop();
            connectionTimer.Start();
            try
            {
                obj.com.Write(buffer, 0, strr.Length);
            }
            catch
            {
            }
            Thread.Sleep(100);
            Whether_to_call = 2;
            ReceiverReadData();
            writedata = buffer;
            System.Timers.Timer timer = new System.Timers.Timer(1000);
            Write_by_judgment = false;
            timer.Elapsed += new System.Timers.ElapsedEventHandler(timing_write);
            timer.AutoReset = false;
            timer.Start();
        }
        /// <summary>
        /// 单击恢复默认设置
        /// </summary>
        public BaseCommand restoreDefaultSettings;
        public BaseCommand RestoreDefaultSettings
        {
            get
            {
                if (restoreDefaultSettings == null)
                {
                    restoreDefaultSettings = new BaseCommand(o =>
                    {
                        // Restoring defaults needs a connected device and a login.
                        if (this.Connect_the_grating == "Connect the grating")
                        {
                            MessageBox.Show("Please connect the grating before initialization！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                            return;
                        }
                        if (this.LoginContact== "Login")
                        {
                            Login.Execute(null);
                            return;
                        }
                        // The selected tab picks the defaults: IsSelected_left writes the
                        // emitter's, anything else the receiver's.
                        if (IsSelected_left)
                        {
                            default_read_launch();
                        }
                        else
                        {
                            default_read_receive();
                        }
                    }
                    );
                }
                return restoreDefaultSettings;
            }
        }
        /// <summary>
        /// 计时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// 

        public void Count(object sender, EventArgs e)
        {
            // Idle counter. loginTimer adds one per second on a thread-pool thread, and
            // MainMouseMove resets it to 0. At exactly 300, about five minutes without mouse
            // movement, the user is logged out and the timer stops.
            time++;
            if (time == 300)
            {
                Permissions = "Collapsed";
                LoginContact = "Login";
                LoginContactIcon = "  \uE612";
                loginTimer.Stop();
            }
        }
        /// <summary>
        /// 跳转到重置密码的界面
        /// </summary>
        public BaseCommand forgetpassword;
        public BaseCommand ForgetPassword
        {
            get
            {
                if (forgetpassword == null)
                {
                    forgetpassword = new BaseCommand(o =>
                    {
                        // Opens the reset window through WindowManager, then shows the user as
                        // logged in if State.LoginMark is set.
                        WindowManager.Show("ForgetPassword_english");
                        if (State.LoginMark)
                        {
                            LoginContact = "Log out";
                            LoginContactIcon = "  \uE647";
                        }
                    }
                    );
                }
                return forgetpassword;
            }
        }








        #endregion
        #region 界面参数绑定的属性的前半段          
        /// <summary>
        /// Status text; it is also written from timer and parser threads (Connection_status,
        /// DisconnectTiming, ReadQueue).
        /// </summary>
        public string Grating_state_text
        {
            get
            {
                return obj.grating_state_text;
            }
            set
            {
                obj.grating_state_text = value;
                this.RaisePropertyChanged("Grating_state_text");
            }
        }
        /// <summary>
        /// Like each list property in this region, the setter ignores the value passed and reloads
        /// the fixed list, so assigning null or obj.writedata only refreshes it and raises the
        /// change.
        /// </summary>
        public string[] Sequential_set
        {
            get
            {
                return obj.sequential_set;
            }
            set
            {
                // These three texts must stay identical to the case labels in
                // Calculate_scan_period and the frame builders, which switch on them.
                string result = "The sequential1,The sequential2,The sequential3";
                obj.sequential_set = result.Split(',');
                this.RaisePropertyChanged("Sequential_set");
            }
        }
        public string[] Bypass_triggers_jet_lag_set
        {
            get
            {
                return obj.bypass_triggers_jet_lag_set;
            }
            set
            {
                // Order matters: EmitterParameter and Echodata_launch map these texts to codes
                // 00-04 in this order.
                string result = "0.04-1s,0.04-3s,0.04-10s,0.04-30s,No provisions";
                obj.bypass_triggers_jet_lag_set = result.Split(',');
                this.RaisePropertyChanged("Bypass_triggers_jet_lag_set");
            }
        }
        public string[] Input_sequence_set
        {
            get
            {
                return obj.input_sequence_set;
            }
            set
            {
                string result = "Required sequence,No sequence";
                obj.input_sequence_set = result.Split(',');
                this.RaisePropertyChanged("Input_sequence_set");
            }
        }
        public string[] Bypass_cap_set
        {
            get
            {
                return obj.bypass_cap_set;
            }
            set
            {
                string result = "1min,5min,10min,20min,No provisions";
                obj.bypass_cap_set = result.Split(',');
                this.RaisePropertyChanged("Bypass_cap_set");
            }
        }
        public string[] Bypass_undo_hysteresis_set
        {
            get
            {
                return obj.bypass_undo_hysteresis_set;
            }
            set
            {
                // Split on spaces here, unlike the comma-separated lists; the order gives codes 00
                // and 01.
                string result = "0s 4s";
                obj.bypass_undo_hysteresis_set = result.Split(' ');
                this.RaisePropertyChanged("Bypass_undo_hysteresis_set");
            }
        }
        public string[] Time_limit_for_bypass_revocation_set
        {
            get
            {
                return obj.time_limit_for_bypass_revocation_set;
            }
            set
            {
                // Codes 00-05 in this order.
                string result = "1min 5min 10min 20min 60min 10hour";
                obj.time_limit_for_bypass_revocation_set = result.Split(' ');
                this.RaisePropertyChanged("Time_limit_for_bypass_revocation_set");
            }
        }
        public string[] Super_control_limit_set
        {
            get
            {
                return obj.super_control_limit_set;
            }
            set
            {
                string result = "1min,5min,10min,20min,No provisions";
                obj.super_control_limit_set = result.Split(',');
                this.RaisePropertyChanged("Super_control_limit_set");
            }
        }
        public string[] Sequential_receive_set
        {
            get
            {
                return obj.sequential_receive_set;
            }
            set
            {
                string result = "The sequential1,The sequential2,The sequential3";
                obj.sequential_receive_set = result.Split(',');
                this.RaisePropertyChanged("Sequential_receive_set");
            }
        }
        public int[] Response_time_set
        {
            get
            {
                return obj.response_time_set;
            }
            set
            {

                // Response turns 2 to 10.
                obj.response_time_set = new int[] { 2, 3, 4, 5, 6, 7, 8, 9, 10 };
                this.RaisePropertyChanged("Response_time_set");
            }
        }
        public int[] Recovery_time_set
        {
            get
            {
                return obj.recovery_time_set;
            }
            set
            {

                // Recovery turns 2 to 100: entry i holds i + 2.
                obj.recovery_time_set = new int[99];
                for (int i = 0; i < 99; i++)
                {
                    obj.recovery_time_set[i] = i + 2;
                }

                this.RaisePropertyChanged("Recovery_time_set");
            }
        }
        public string[] Peripheral_monitoring_set
        {
            get
            {
                return obj.peripheral_monitoring_set;
            }
            set
            {
                // Every entry except the first must end in "ms", because the frame builders cut
                // off those two characters to parse the number.
                string result = "No EDM function,150ms,300ms,600ms,3000ms";
                obj.peripheral_monitoring_set = result.Split(',');
                this.RaisePropertyChanged("Peripheral_monitoring_set");
            }
        }
        #endregion
        #region 界面参数绑定的属性的后半段
        public int Main_width
        {
            get
            {
                return obj.main_width;
            }
            set
            {
                obj.main_width = value;
                this.RaisePropertyChanged("Main_width");
            }
        }
        public int Main_height
        {
            get
            {
                return obj.main_height;
            }
            set
            {
                obj.main_height = value;
                this.RaisePropertyChanged("Main_height");
            }
        }
        /// <summary>
        /// Set false while probing for a device, and back to true once one answers or the attempt
        /// fails.
        /// </summary>
        public bool Disable
        {
            get
            {
                return obj.disable;
            }
            set
            {
                obj.disable = value;
                this.RaisePropertyChanged("Disable");
            }
        }
        /// <summary>
        /// 若存在打开文件的操作则从文件中读取数据并显示
        /// </summary>
        public void Echodata()
        {
            // Fills the screen from obj.writedata for the connected device; with no device state
            // nothing happens.
            if (State.Grating_connection_state == 1)
            {
                Echodata_launch();
            }
            else if (State.Grating_connection_state == 2)
            {
                Echodata_receive();
            }
        }
        /// <summary>
        /// Decodes a receiver frame in obj.writedata into the bound fields, the reverse of
        /// ReceiverParameter, and then rebuilds the channel list on the UI thread. It runs on
        /// whatever thread calls it, ReadQueue included, and a token that is not hex makes it
        /// throw.
        /// </summary>
        public void Echodata_receive()
        {

            // Byte 4: the first digit is the scanning mode minus one, and the second is the timing
            // option 1-3, mapped to the list entry at that position.
            Scanning_mode_receive = Int32.Parse(obj.writedata[4][0] + "") + 1;
            // Only refreshes the fixed timing list; the setter ignores the frame it is given.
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
            // Two-byte big-endian values: channels from bytes 5-6 and the scan period from bytes
            // 7-8, so "8" and "f0" give 8 * 256 + 240 = 2288.
            Channel_number_receive = Convert.ToInt32(obj.writedata[5], 16) * 256 + Convert.ToInt32(obj.writedata[6], 16);
            Scan_cycle_receive = Convert.ToInt32(obj.writedata[7], 16) * 256 + Convert.ToInt32(obj.writedata[8], 16);
            // The 0-based codes in the frame become 1-based option positions.
            Start_manual = Convert.ToInt32(obj.writedata[10], 16) + 1;
            Restart_manual = Convert.ToInt32(obj.writedata[11], 16) + 1;
            // These setters ignore the arrays they get and reload 2-10 and 2-100.
            Response_time_set = new int[10];
            Response_time = Convert.ToInt32(obj.writedata[12], 16);
            Recovery_time = Convert.ToInt32(obj.writedata[13], 16);
            Recovery_time_set = new int[10];
            // The derived times are scan period × turns / 1000, rounded to two places.
            Time = Math.Round((Scan_cycle_receive * Response_time / 1000.0), 2);
            Recovery_time_text = Math.Round((Scan_cycle_receive * Recovery_time / 1000.0), 2);
            Output_self_diagnosis = Convert.ToInt32(obj.writedata[14], 16) + 1;
            // Bytes 15-16 form a big-endian millisecond value: 0 shows "No EDM function", and 01
            // 2C shows "300ms".
            if ((Convert.ToInt32(obj.writedata[15], 16) * 256 + Convert.ToInt32(obj.writedata[16], 16)) == 0)
            {
                Peripheral_monitoring = "No EDM function";
            }
            else
            {
                Peripheral_monitoring = (Convert.ToInt32(obj.writedata[15], 16) * 256 + Convert.ToInt32(obj.writedata[16], 16)) + "ms";
            }
            Peripheral_monitoring_set = obj.writedata;
            Floating_shield_mode = Convert.ToInt32(obj.writedata[17], 16) + 1;
            // Byte 18 minus one, undoing the +1 of the builders, so a stored 01 shows "0".
            Floating_shield_num = (Convert.ToInt32(obj.writedata[18], 16) - 1).ToString();
            #region
            string t1 = "";
            // Floating-count choices run from 0 to half the channels, so 20 channels give 0..10.
            for (int i = 0; i <= Channel_number_receive / 2; i++)
            {
                if (i == 0)
                {
                    t1 += i.ToString();
                }
                else
                {
                    t1 = t1 + "," + i.ToString();
                }
            }
            #endregion
            Floating_shield_num_set = t1.Split(',');
            // Byte 9 is shown in decimal.
            Restore_conditions = Convert.ToInt32(obj.writedata[9], 16) + "";
            t1 = "";
            // obj.light_num is the bound that SelectionChanged_first uses for its list; both range
            // lists here run from 2 to the channel count.
            obj.light_num = Channel_number_receive;
            for (int i = 2; i <= obj.light_num; i++)
            {
                if (i == 2)
                {
                    t1 += i.ToString();
                }
                else
                {
                    t1 = t1 + "," + i.ToString();
                }
            }
            First_light_num_set = t1.Split(',');
            t1 = "";
            for (int i = 2; i <= obj.light_num; i++)
            {
                if (i == 2)
                {
                    t1 += i.ToString();
                }
                else
                {
                    t1 = t1 + "," + i.ToString();
                }
            }
            Last_light_num_set = t1.Split(',');
            #region
            t1 = "";
            // Restore-condition choices run from 0 up to the floating count.
            for (int i = 0; i <= Int32.Parse(Floating_shield_num); i++)
            {
                if (i == 0)
                {
                    t1 += i.ToString();
                }
                else
                {
                    t1 = t1 + "," + i.ToString();
                }
            }
            #endregion
            Restore_conditions_set = t1.Split(',');
            Fixed_shielding_mode = Convert.ToInt32(obj.writedata[19], 16) + 1;
            // Decodes bytes 20 onward as ReadQueue decodes a sampling reply: one four-byte group
            // per 32 channels, bytes read last to first with their hex digits swapped, each digit
            // expanded to four bits, least significant first. A '1' marks a normal channel and a
            // '0' a fixed shield, the reverse of ReceiverParameter's encoding.
            int shield_bit = Channel_number_receive / 32 + (Channel_number_receive % 32 != 0 ? 1 : 0);
            String time = "";
            for (int i = 0; i < shield_bit; i++)
            {
                for (int j = 3; j >= 0; j--)
                {
                    time += obj.writedata[20 + i * 4 + j][1];
                    time += obj.writedata[20 + i * 4 + j][0];
                }
            }

            String time10 = "";
            for (int i = 0; i < time.Length; i++)
            {
                string t0 = Convert.ToString(Convert.ToInt32(time[i] + "", 16), 2).PadLeft(4, '0');
                string t1t = "";
                for (int j = 3; j >= 0; j--)
                {
                    t1t += t0[j];
                }
                time10 += t1t;

            }
            time = time10;
            // obj.s_light starts from the stored shield map until the first sampling reply
            // replaces it, and Shading is counted again from zero below.
            obj.s_light = time;
            Shading = 0;
            // Items is rebuilt on the UI dispatcher. Because this is posted asynchronously,
            // Shading and the list change after Echodata_receive has already returned.
            ThreadPool.QueueUserWorkItem(delegate
            {
                SynchronizationContext.SetSynchronizationContext(new DispatcherSynchronizationContext(Application.Current.Dispatcher));
                SynchronizationContext.Current.Post(pl =>
                {
                    int n = 0;
                    int tten = 0;
                    // After Clear the count is 0, so whenever there are channels the first branch
                    // builds one item per channel and returns.
                    Items.Clear();
                    if (Items.Count < Channel_number_receive)
                    {
                        for (int i = 1; i < Channel_number_receive + 1; i++)
                        {
                            // Channels marked '1' start as "#fc1e1e" until sampling recolours
                            // them; channels marked '0' become "Gray" and are added to Shading.
                            if (time[i - 1] == '1')
                            {
                                Items.Add(new MainModel_english()
                                {
                                    Color = "#fc1e1e",
                                    Tag = i + "",
                                    width = 19
                                });
                            }
                            else
                            {
                                Shading = Shading + 1;
                                Items.Add(new MainModel_english()
                                {
                                    Color = "Gray",
                                    Tag = i + "",
                                    width = 19
                                });
                            }
                            n++;
                            // Layout spacing: every item is 19 wide, and the last item of each run
                            // of eight gets width 32, except every fourth run. Channel 31 is
                            // forced wide and counted twice, so runs end at 8, 16, 24, 31, 39 and
                            // so on. Example: at channel 31 n reaches 8 and tten becomes 4, so the
                            // % 4 test skips it, but the item is already 32.
                            if (i == 31)
                            {
                                n++;
                                Items[i - 1].width = 32;
                            }
                            if (n >= 8)
                            {
                                tten++;
                                if (tten % 4 != 0)
                                {
                                    Items[i - 1].width = 32;
                                }
                                n = 0;
                            }
                        }
                        return;
                    }
                    #region  方式2
                    try
                    {
                        n = 0;
                        tten = 0;
                        for (int i = 1; i < Channel_number_receive + 1; i++)
                        {
                            if (time[i - 1] == '1')
                            {
                                Items[i - 1].Color = "#fc1e1e";
                            }
                            else
                            {
                                Shading = Shading + 1;
                                Items[i - 1].Color = "Gray";
                            }
                            n++;
                            if (i == 31)
                            {
                                n++;
                                Items[i - 1].width = 32;
                            }
                            if (n >= 8)
                            {
                                tten++;
                                if (tten % 4 != 0)
                                {
                                    Items[i - 1].width = 32;
                                }
                                n = 0;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                    #endregion
                }, null);
            });
        }
        /// <summary>
        /// Decodes an emitter frame in obj.writedata into the bound fields, the reverse of
        /// EmitterParameter. The bypass fields are read in the layout that
        /// Bypass_triggers_jet_lagVisibility2 selects, so the connect reply must have set that
        /// layout first. Any parse error silently skips the rest.
        /// </summary>
        public void Echodata_launch()
        {
            try
            {
                Sequential_set = obj.writedata;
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

                // A fixed display text, not taken from the frame.
                Trigger_the_jet_lag = "Less than400ms";
                // Byte 9 plus one gives the trigger option position.
                Enter_the_trigger = Convert.ToInt32(obj.writedata[9], 16) + 1;
                Scanning_mode = Int32.Parse(obj.writedata[4][0] + "") + 1;
                if (Bypass_triggers_jet_lagVisibility2 == "Visible")
                {
                    // Four-byte little-endian decode that starts from the most significant byte:
                    // bytes 10-13 = 1E 00 00 00 give 30. FF FF FF FF gives 4294967295, which is
                    // over 60 and shows "61", the out-of-range marker that the builder turns back
                    // into FF×4.
                    uint time = 0;
                    for (int i = 13; i >= 10; i--)
                    {
                        time <<= 8;
                        time |= Convert.ToUInt32(obj.writedata[i], 16);
                    }
                    if (time > 60)
                    {
                        Bypass_triggers_jet_lag = "61";
                    }
                    else
                        Bypass_triggers_jet_lag = time + "";
                    time = 0;
                    for (int i = 17; i >= 14; i--)
                    {
                        time <<= 8;
                        time |= Convert.ToUInt32(obj.writedata[i], 16);
                    }
                    if (time > 1200)
                    {
                        Bypass_cap = "1201";
                    }
                    else
                        Bypass_cap = time + "";
                    time = 0;
                    for (int i = 21; i >= 18; i--)
                    {
                        time <<= 8;
                        time |= Convert.ToUInt32(obj.writedata[i], 16);
                    }
                    Bypass_undo_hysteresis = time + "";
                    time = 0;
                    for (int i = 25; i >= 22; i--)
                    {
                        time <<= 8;
                        time |= Convert.ToUInt32(obj.writedata[i], 16);
                    }
                    if (time > 3600)
                    {
                        Time_limit_for_bypass_revocation = "3601";
                    }
                    else
                        Time_limit_for_bypass_revocation = time + "";
                    // This value is stored as the shown value times 60: 2C 01 00 00 = 300 shows
                    // "5", and anything over 20 after dividing shows "21".
                    time = 0;
                    for (int i = 33; i >= 30; i--)
                    {
                        time <<= 8;
                        time |= Convert.ToUInt32(obj.writedata[i], 16);
                    }
                    if (time / 60 > 20)
                    {
                        Super_control_limit = "21";
                    }
                    else
                        Super_control_limit = (time / 60) + "";
                    // Byte 34 chooses the input-sequence text; other codes leave it unchanged.
                    switch (Convert.ToInt32(obj.writedata[34], 16))
                    {
                        case 0:
                            Input_sequence = "Required sequence";
                            break;
                        case 1:
                            Input_sequence = "No sequence";
                            break;
                    }
                }
                else
                {
                    // Option-code layout: each byte is a position in the matching list, and
                    // unknown codes leave the field unchanged.
                    switch (Convert.ToInt32(obj.writedata[10], 16))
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
                            Bypass_triggers_jet_lag = "No provisions";
                            break;
                    }
                    // The *_set assignments only refresh the fixed lists; their argument is
                    // ignored.
                    Bypass_triggers_jet_lag_set = obj.writedata;
                    switch (Convert.ToInt32(obj.writedata[11], 16))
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
                            Bypass_cap = "No provisions";
                            break;
                    }
                    Bypass_cap_set = obj.writedata;
                    switch (Convert.ToInt32(obj.writedata[12], 16))
                    {
                        case 0:
                            Bypass_undo_hysteresis = "0s";
                            break;
                        case 1:
                            Bypass_undo_hysteresis = "4s";
                            break;
                    }
                    Bypass_undo_hysteresis_set = obj.writedata;
                    switch (Convert.ToInt32(obj.writedata[13], 16))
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
                    switch (Convert.ToInt32(obj.writedata[19], 16))
                    {
                        case 0:
                            Input_sequence = "Required sequence";
                            break;
                        case 1:
                            Input_sequence = "No sequence";
                            break;
                    }
                    switch (Convert.ToInt32(obj.writedata[16], 16))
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
                            Super_control_limit = "No provisions";
                            break;
                    }
                    Super_control_limit_set = obj.writedata;
                    Time_limit_for_bypass_revocation_set = obj.writedata;
                }
                Input_sequence_set = null;

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Builds the frame for the connected device without sending it. It returns null when no
        /// device state is set, and the builders return null unless the button reads "Disconnect".
        /// WriteJson uses it for files and ChineseClick for the language hand-over, and it edits
        /// obj.writedata in place as it builds.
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
        /// Same encoding as ReceiverParameter, but the checksummed frame is returned as hex tokens
        /// instead of being sent.
        /// </summary>
        public string[] read_receive()
        {
            if (this.Connect_the_grating == "Disconnect")
            {
                #region
                obj.writedata[7] = Convert.ToString(Calculate_scan_period(Channel_number_receive, Scanning_mode_receive, Sequential_receive) / 256, 16);
                obj.writedata[8] = Convert.ToString(Calculate_scan_period(Channel_number_receive, Scanning_mode_receive, Sequential_receive) % 256, 16);
                switch (Sequential_receive)
                {
                    case "The sequential1":
                        obj.writedata[4] = obj.writedata[4][0].ToString() + "1";
                        break;
                    case "The sequential2":
                        obj.writedata[4] = obj.writedata[4][0].ToString() + "2";
                        break;
                    case "The sequential3":
                        obj.writedata[4] = obj.writedata[4][0].ToString() + "3";
                        break;
                }
                obj.writedata[4] = (Scanning_mode_receive - 1) + obj.writedata[4][1].ToString();
                try
                {
                    obj.writedata[9] = Int32.Parse(Restore_conditions).ToString("X").PadLeft(2, '0');
                }
                catch
                {
                    obj.writedata[9] = "00";
                }
                obj.writedata[10] = (Start_manual - 1).ToString().PadLeft(2, '0');
                obj.writedata[11] = (Restart_manual - 1).ToString().PadLeft(2, '0');
                obj.writedata[12] = Response_time.ToString("X").PadLeft(2, '0');
                obj.writedata[13] = Recovery_time.ToString("X").PadLeft(2, '0');
                obj.writedata[14] = (Output_self_diagnosis - 1).ToString().PadLeft(2, '0');
                if (Peripheral_monitoring.Equals("No EDM function"))
                {
                    obj.writedata[15] = "00";
                    obj.writedata[16] = "00";
                }
                else if (Peripheral_monitoring.Equals("No EDM function", StringComparison.OrdinalIgnoreCase))
                {
                    obj.writedata[15] = "00";
                    obj.writedata[16] = "00";
                }
                else
                {
                    string vlaue = Peripheral_monitoring.Substring(0, Peripheral_monitoring.Length - 2);
                    obj.writedata[15] = (Int32.Parse(vlaue) / 256).ToString("X");
                    obj.writedata[16] = (Int32.Parse(vlaue) % 256).ToString("X");
                }
                obj.writedata[17] = (Floating_shield_mode - 1).ToString().PadLeft(2, '0');
                obj.writedata[18] = (Int32.Parse(Floating_shield_num) + 1).ToString("X").PadLeft(2, '0');
                obj.writedata[19] = (Fixed_shielding_mode - 1).ToString().PadLeft(2, '0');
                //加屏蔽状态
                string time = "";


                for (int i = 0; i < Channel_number_receive; i++)
                {
                    if (Items[i].Color == "Gray")
                    {
                        time += '0';
                    }
                    else
                    {
                        time += '1';
                    }
                }
                string strstate = "";
                // Here the bitmap is padded only to a multiple of four, and the hex string is then
                // padded with 'F' to an even length: 10 channels give 12 characters, then "3FF",
                // then "3FFF", the same bytes that ReceiverParameter produces.
                time = time.PadRight((Channel_number_receive / 4 + (Channel_number_receive % 4 != 0 ? 1 : 0)) * 4, '1');
                for (int i = 0; i < time.Length / 4; i++)
                {
                    string t0 = "";
                    for (int j = 3; j >= 0; j--)
                    {
                        t0 += time[i * 4 + j];
                    }

                    strstate += (Convert.ToInt32(t0, 2)).ToString("X");
                }
                strstate = strstate.PadRight(strstate.Length + (strstate.Length % 2 != 0 ? 1 : 0), 'F');
                int result = 0;
                for (int i = 0; i < strstate.Length; i = i + 8)
                {

                    int m = 0;
                    for (int j = 3; j >= 0; j--)
                    {
                        try
                        {
                            string text = strstate[i + 1 + m].ToString() + strstate[i + m].ToString();
                            obj.writedata[result + 20 + j] = text;
                            m = m + 2;
                        }
                        catch
                        {
                            break;
                        }
                    }
                    result += 4;
                }
                obj.writedata[1] = "40";
                obj.writedata[2] = "03";
                obj.writedata[3] = "38";
                #region
                string[] strr = String.Join(" ", obj.writedata).Trim().Split(' ');
                Byte[] buffer = new Byte[strr.Length];
                for (int j = 0; j < strr.Length; j++)
                {
                    buffer[j] = (byte)Convert.ToInt32("0x" + strr[j], 16);
                }
                int crc_result = 0xffff;//按照手册设置求CRC校验，代码来源于网上
                for (int i = 0; i < strr.Length - 2; i++)
                {
                    crc_result = crc_result ^ buffer[i];
                    for (int j = 0; j < 8; j++)
                    {
                        if ((crc_result & 1) == 1)
                        {
                            crc_result = crc_result >> 1;
                            crc_result = crc_result ^ 0xA001;
                        }
                        else
                        {
                            crc_result = crc_result >> 1;
                        }
                    }
                }
                buffer[buffer.Length - 2] = (byte)(crc_result % 256);
                buffer[buffer.Length - 1] = (byte)(crc_result / 256);
                string str1 = "";
                for (int i = 0; i < buffer.Length; i++)
                {
                    if (i != buffer.Length - 1)
                    {
                        str1 += buffer[i].ToString("X2") + " ";
                    }
                    if (i == buffer.Length - 1)
                    {
                        str1 += buffer[i].ToString("X2");
                    }
                }
                // The returned tokens are upper-case two-digit hex, unlike the unpadded bytes 7-8
                // inside obj.writedata.
                return str1.Split(' ');
                #endregion
                #endregion
            }
            return null;
        }
        /// <summary>
        /// Same encoding as EmitterParameter, returned as hex tokens instead of being sent; no
        /// read-back or timer follows.
        /// </summary>
        public string[] read_launch()
        {
            if (this.Connect_the_grating == "Disconnect")
            {
                #region
                obj.writedata[7] = Convert.ToString(Calculate_scan_period(Channel_number, Scanning_mode, Sequential) / 256, 16);
                obj.writedata[8] = Convert.ToString(Calculate_scan_period(Channel_number, Scanning_mode, Sequential) % 256, 16);

                string[] strr;
                Byte[] buffer;
                int crc_result;
                string str1;
                switch (Sequential)
                {

                    case "The sequential1":
                        obj.writedata[4] = obj.writedata[4][0].ToString() + "1";
                        break;
                    case "The sequential2":
                        obj.writedata[4] = obj.writedata[4][0].ToString() + "2";
                        break;
                    case "The sequential3":
                        obj.writedata[4] = obj.writedata[4][0].ToString() + "3";
                        break;
                }

                obj.writedata[9] = obj.writedata[9][0].ToString() + (Enter_the_trigger - 1).ToString();
                if (Bypass_triggers_jet_lagVisibility2 == "Visible")
                {
                    int int_tmp = Convert.ToInt32(Bypass_triggers_jet_lag);
                    if (int_tmp > 60)
                    {
                        obj.writedata[10] = "FF";
                        obj.writedata[11] = "FF";
                        obj.writedata[12] = "FF";
                        obj.writedata[13] = "FF";
                    }
                    else
                    {
                        obj.writedata[10] = ((int_tmp >> 0) & 0xFF).ToString("X2");
                        obj.writedata[11] = ((int_tmp >> 8) & 0xFF).ToString("X2");
                        obj.writedata[12] = ((int_tmp >> 16) & 0xFF).ToString("X2");
                        obj.writedata[13] = ((int_tmp >> 24) & 0xFF).ToString("X2");
                    }
                    int_tmp = Convert.ToInt32(Bypass_cap);
                    if (int_tmp > 1200)
                    {
                        obj.writedata[14] = "FF";
                        obj.writedata[15] = "FF";
                        obj.writedata[16] = "FF";
                        obj.writedata[17] = "FF";
                    }
                    else
                    {
                        obj.writedata[14] = ((int_tmp >> 0) & 0xFF).ToString("X2");
                        obj.writedata[15] = ((int_tmp >> 8) & 0xFF).ToString("X2");
                        obj.writedata[16] = ((int_tmp >> 16) & 0xFF).ToString("X2");
                        obj.writedata[17] = ((int_tmp >> 24) & 0xFF).ToString("X2");
                    }

                    int_tmp = Convert.ToInt32(Bypass_undo_hysteresis);
                    obj.writedata[18] = ((int_tmp >> 0) & 0xFF).ToString("X2");
                    obj.writedata[19] = ((int_tmp >> 8) & 0xFF).ToString("X2");
                    obj.writedata[20] = ((int_tmp >> 16) & 0xFF).ToString("X2");
                    obj.writedata[21] = ((int_tmp >> 24) & 0xFF).ToString("X2");

                    int_tmp = Convert.ToInt32(Time_limit_for_bypass_revocation);
                    if (int_tmp > 3600)
                    {
                        obj.writedata[22] = "FF";
                        obj.writedata[23] = "FF";
                        obj.writedata[24] = "FF";
                        obj.writedata[25] = "FF";
                    }
                    else
                    {
                        obj.writedata[22] = ((int_tmp >> 0) & 0xFF).ToString("X2");
                        obj.writedata[23] = ((int_tmp >> 8) & 0xFF).ToString("X2");
                        obj.writedata[24] = ((int_tmp >> 16) & 0xFF).ToString("X2");
                        obj.writedata[25] = ((int_tmp >> 24) & 0xFF).ToString("X2");
                    }

                    int_tmp = Convert.ToInt32(Super_control_limit);
                    if (int_tmp > 20)
                    {
                        obj.writedata[30] = "FF";
                        obj.writedata[31] = "FF";
                        obj.writedata[32] = "FF";
                        obj.writedata[33] = "FF";
                    }
                    else
                    {
                        int_tmp = int_tmp * 60;
                        obj.writedata[30] = ((int_tmp >> 0) & 0xFF).ToString("X2");
                        obj.writedata[31] = ((int_tmp >> 8) & 0xFF).ToString("X2");
                        obj.writedata[32] = ((int_tmp >> 16) & 0xFF).ToString("X2");
                        obj.writedata[33] = ((int_tmp >> 24) & 0xFF).ToString("X2");
                    }
                    switch (Input_sequence)
                    {
                        case "Required sequence":
                            obj.writedata[34] = "00";
                            break;
                        case "No sequence":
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
                        case "No provisions":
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
                        case "No provisions":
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
                        case "No provisions":
                            obj.writedata[16] = "04";
                            break;
                    }
                    switch (Input_sequence)
                    {
                        case "Required sequence":
                            obj.writedata[19] = "00";
                            break;
                        case "No sequence":
                            obj.writedata[19] = "01";
                            break;
                    }
                }

                obj.writedata[4] = (Scanning_mode - 1) + obj.writedata[4][1].ToString();
                #endregion
                //校验位
                #region 后面参数
                obj.writedata[2] = "03";
                obj.writedata[3] = "38";
                #region
                strr = String.Join(" ", obj.writedata).Trim().Split(' ');
                buffer = new Byte[strr.Length];
                for (int j = 0; j < strr.Length; j++)
                {
                    buffer[j] = (byte)Convert.ToInt32("0x" + strr[j], 16);
                }
                crc_result = 0xffff;//按照手册设置求CRC校验，代码来源于网上
                for (int i = 0; i < strr.Length - 2; i++)
                {
                    crc_result = crc_result ^ buffer[i];
                    for (int j = 0; j < 8; j++)
                    {
                        if ((crc_result & 1) == 1)
                        {
                            crc_result = crc_result >> 1;
                            crc_result = crc_result ^ 0xA001;
                        }
                        else
                        {
                            crc_result = crc_result >> 1;
                        }
                    }
                }

                buffer[buffer.Length - 2] = (byte)(crc_result % 256);
                buffer[buffer.Length - 1] = (byte)(crc_result / 256);
                str1 = "";
                for (int i = 0; i < buffer.Length; i++)
                {
                    if (i != buffer.Length - 1)
                    {
                        str1 += buffer[i].ToString("X2") + " ";
                    }
                    if (i == buffer.Length - 1)
                    {
                        str1 += buffer[i].ToString("X2");
                    }
                }
                #endregion
                return str1.Split(' ');
                #endregion
            }
            return null;
        }
        #endregion
            #region 主页面底图和侧面底图
            /// <summary>
            /// The active tab. change_state sets the pair on connect or file load, and
            /// MouseClick_left/right refuse a switch while connected with the other tab selected.
            /// </summary>
            public bool IsSelected_left
        {
            get
            {
                return obj.isSelected_left;
            }
            set
            {
                obj.isSelected_left = value;
                this.RaisePropertyChanged("IsSelected_left");
            }
        }
        public bool IsSelected_right
        {
            get
            {
                return obj.isSelected_right;
            }
            set
            {
                obj.isSelected_right = value;
                this.RaisePropertyChanged("IsSelected_right");
            }
        }
        /// <summary>
        /// The Permissions_* properties read as "Collapsed" while their field is null.
        /// </summary>
        public string Permissions_main
        {
            get
            {
                if (obj.permissions_main != null)
                {
                    return obj.permissions_main;
                }
                return "Collapsed";
            }
            set
            {
                obj.permissions_main = value;
                this.RaisePropertyChanged("Permissions_main");
            }
        }
        public string Connection_state_color
        {
            get
            {
                return obj.connection_state_color;
            }
            set
            {
                obj.connection_state_color = value;
                this.RaisePropertyChanged("Connection_state_color");
            }
        }
        public string Permissions_receive
        {
            get
            {
                if (obj.permissions_receive != null)
                {
                    return obj.permissions_receive;
                }
                return "Collapsed";
            }
            set
            {
                obj.permissions_receive = value;
                this.RaisePropertyChanged("Permissions_receive");
            }
        }
        public string Permissions_launch
        {
            get
            {
                if (obj.permissions_launch != null)
                {
                    return obj.permissions_launch;
                }
                return "Collapsed";
            }
            set
            {
                obj.permissions_launch = value;
                this.RaisePropertyChanged("Permissions_launch");
            }
        }
        /// <summary>
        /// Visibility of the admin parts: "Visible" after an administrator login, collapsed on
        /// logout, on idle timeout, or when a window starts while logged out.
        /// </summary>
        public string Permissions
        {
            get
            {
                if (obj.permissions != null)
                {
                    return obj.permissions;
                }
                return "Collapsed";
            }
            set
            {
                obj.permissions = value;
                this.RaisePropertyChanged("Permissions");
            }
        }
        public string TableControlVisibility
        {
            get
            {
                return obj.tableControlVisibility;
            }
            set
            {
                obj.tableControlVisibility = value;

                this.RaisePropertyChanged("TableControlVisibility");
            }
        }
        /// <summary>
        /// Switches the screen for a device state: 1 selects the emitter tab and 2 the receiver
        /// tab; both show the table and the tab headers and hide Permissions_main. Null or any
        /// other value changes nothing.
        /// </summary>
        public void change_state(int? s)
        {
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
        #endregion
        /// <summary>
        /// //浮动屏蔽模式选项
        /// </summary>
        public int Floating_shield_mode
        {
            // 1-based option position; frames store it minus one in byte 17.
            get
            {
                return obj.Floating_shield_mode;
            }
            set
            {
                obj.Floating_shield_mode = value;
                this.RaisePropertyChanged("Floating_shield_mode");
            }
        }

        /// <summary>
        ///  固定屏蔽模式
        /// </summary>
        public int Fixed_shielding_mode
        {
            get
            {
                return obj.Fixed_shielding_mode;
            }
            set
            {
                obj.Fixed_shielding_mode = value;
                this.RaisePropertyChanged("Fixed_shielding_mode");
            }
        }
        /// <summary>
        /// Emitter channel count, read from frame bytes 5-6; it drives Calculate_scan_period.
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
                this.RaisePropertyChanged("Channel_number");
            }
        }
        /// <summary>
        /// Receiver channel count. Besides the scan period, it sets how many Items are built, the
        /// bitmap length and the half-count shielding limit.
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
                this.RaisePropertyChanged("Channel_number_receive");
            }
        }
        public int Scan_cycle
        {
            get
            {
                return obj.scan_cycle;
            }
            set
            {
                obj.scan_cycle = value;
                this.RaisePropertyChanged("Scan_cycle");
            }
        }
        public int Scan_cycle_receive
        {
            get
            {
                return obj.scan_cycle_receive;
            }
            set
            {
                obj.scan_cycle_receive = value;
                this.RaisePropertyChanged("Scan_cycle_receive");
            }
        }
        /// <summary>
        /// The button text serves as the connection state: "Disconnect" while a device is
        /// connected, "Connect the grating" otherwise. Many checks compare against these exact
        /// strings, so the texts cannot change unless those checks change too.
        /// </summary>
        public string Connect_the_grating
        {
            get
            {
                return obj.connect_the_grating;
            }
            set
            {
                obj.connect_the_grating = value;
                this.RaisePropertyChanged("Connect_the_grating");
            }
        }
        /// <summary>
        /// Sampling button text, "Start sampling" or "End sampling", which StartButtonState reads.
        /// </summary>
        public string Start_sampling
        {
            get
            {
                return obj.start_sampling;
            }
            set
            {
                obj.start_sampling = value;
                this.RaisePropertyChanged("Start_sampling");
            }
        }
        public string Trigger_the_jet_lag
        {
            get
            {
                return obj.trigger_the_jet_lag;
            }
            set
            {
                obj.trigger_the_jet_lag = value;
                this.RaisePropertyChanged("Trigger_the_jet_lag");
            }
        }
        public string Light_text
        {
            get
            {
                if (obj.light_text != null)
                {
                    return obj.light_text;
                }
                return "";
            }
            set
            {
                obj.light_text = value;
                this.RaisePropertyChanged("Light_text");
            }
        }
        /// <summary>
        /// 1-based trigger option; the second digit of byte 9 holds it minus one.
        /// </summary>
        public int Enter_the_trigger
        {
            get
            {
                return obj.Enter_the_trigger;
            }
            set
            {
                obj.Enter_the_trigger = value;
                this.RaisePropertyChanged("Enter_the_trigger");
            }
        }
        /// <summary>
        /// Calculate_scan_period uses the mode-1 formula for 1 and the other formula for any other
        /// value; frames store it minus one in byte 4.
        /// </summary>
        public int Scanning_mode
        {
            get
            {
                return obj.scanning_mode;
            }
            set
            {
                obj.scanning_mode = value;
                this.RaisePropertyChanged("Scanning_mode");
            }
        }
        public int Scanning_mode_receive
        {
            get
            {
                return obj.scanning_mode_receive;
            }
            set
            {
                obj.scanning_mode_receive = value;
                this.RaisePropertyChanged("Scanning_mode_receive");
            }
        }
        /// <summary>
        /// 1 or 2, stored minus one in receiver byte 10. Start_Auto and Restart_Manual prevent 2
        /// from going with Restart_manual 1.
        /// </summary>
        public int Start_manual
        {
            get
            {
                return obj.Start_manual;
            }
            set
            {
                obj.Start_manual = value;
                this.RaisePropertyChanged("Start_manual");
            }
        }
        /// <summary>
        /// Number of channels under fixed shielding ("Gray"). Every toggle keeps it in step,
        /// Echodata_receive counts it again, and it is compared with half the channel count before
        /// shields are added.
        /// </summary>
        public int Shading//屏蔽数量
        {
            get
            {
                return obj.shading;
            }
            set
            {
                obj.shading = value;
                this.RaisePropertyChanged("Shading");
            }
        }
        public int Restart_manual
        {
            get
            {
                return obj.Restart_manual;
            }
            set
            {
                obj.Restart_manual = value;
                this.RaisePropertyChanged("Restart_manual");
            }
        }
        public int Output_self_diagnosis
        {
            get
            {
                return obj.Output_self_diagnosis;
            }
            set
            {
                obj.Output_self_diagnosis = value;
                this.RaisePropertyChanged("Output_self_diagnosis");
            }
        }
        /// <summary>
        /// Visibility of the connecting overlay, shown while probing.
        /// </summary>
        public string On_the_line
        {
            get
            {
                return obj.on_the_line;
            }
            set
            {
                obj.on_the_line = value;
                this.RaisePropertyChanged("On_the_line");
            }
        }
        public string Please_connection
        {
            get
            {
                return obj.please_connection;
            }
            set
            {
                obj.please_connection = value;
                this.RaisePropertyChanged("Please_connection");
            }
        }
        public string[] Floating_shield_num_set
        {
            get
            {
                return obj.floating_shield_num_set;
            }
            set
            {
                obj.floating_shield_num_set = value;
                this.RaisePropertyChanged("Floating_shield_num_set");
            }
        }
        /// <summary>
        /// Floating count as text; the builders parse it and throw if it is not a number.
        /// </summary>
        public string Floating_shield_num
        {
            get
            {
                return obj.floating_shield_num;
            }
            set
            {
                obj.floating_shield_num = value;
                this.RaisePropertyChanged("Floating_shield_num");
            }
        }
        public string[] Restore_conditions_set
        {
            get
            {
                return obj.restore_conditions_set;
            }
            set
            {
                obj.restore_conditions_set = value;
                this.RaisePropertyChanged("Restore_conditions_set");
            }
        }
        public string Restore_conditions
        {
            get
            {
                return obj.restore_conditions;
            }
            set
            {
                obj.restore_conditions = value;
                this.RaisePropertyChanged("Restore_conditions");
            }
        } //恢复条件
        /// <summary>
        /// Recovery turns, receiver byte 13.
        /// </summary>
        public int Recovery_time
        {
            get
            {
                return obj.recovery_time;
            }
            set
            {
                obj.recovery_time = value;
                this.RaisePropertyChanged("Recovery_time");
            }

        }
        public int Recovery_time_num_select
        {
            get
            {
                return obj.recovery_time_num_select;
            }
            set
            {
                obj.recovery_time_num_select = value;
                this.RaisePropertyChanged("Recovery_time_num_select");
            }

        }
        public int Response_time_num_select
        {
            get
            {
                return obj.response_time_num_select;
            }
            set
            {
                obj.response_time_num_select = value;
                this.RaisePropertyChanged("Response_time_num_select");
            }

        }
        /// <summary>
        /// EDM option text such as "300ms"; the builders cut off the last two characters to parse
        /// the number.
        /// </summary>
        public string Peripheral_monitoring
        {
            get
            {
                if (obj.peripheral_monitoring != null)
                {
                    return obj.peripheral_monitoring;
                }
                return "";
            }
            set
            {
                obj.peripheral_monitoring = value;
                this.RaisePropertyChanged("Peripheral_monitoring");
            }
        }
        /// <summary>
        /// Start of a channel range, as a 1-based channel number in text. It reads as empty when
        /// null, which makes Int32.Parse throw in the range commands, where the exception is
        /// caught.
        /// </summary>
        public string SelectedItem_First
        {
            get
            {
                if (obj.selectedItem_First != null)
                {
                    return obj.selectedItem_First;
                }
                return "";
            }
            set
            {
                obj.selectedItem_First = value;
                this.RaisePropertyChanged("SelectedItem_First");
            }
        }
        public string Floating_first
        {
            get
            {
                if (obj.floating_first != null)
                {
                    return obj.floating_first;
                }
                return "";
            }
            set
            {
                obj.floating_first = value;
                this.RaisePropertyChanged("Floating_first");
            }
        }
        public string SelectedItem_Last
        {
            get
            {
                if (obj.selectedItem_Last != null)
                {
                    return obj.selectedItem_Last;
                }
                return "";
            }
            set
            {
                obj.selectedItem_Last = value;
                this.RaisePropertyChanged("SelectedItem_Last");
            }
        }
        public string Receiving_timing_selection
        {
            get
            {
                if (obj.receiving_timing_selection != null)
                {
                    return obj.receiving_timing_selection;
                }
                return "";
            }
            set
            {
                obj.receiving_timing_selection = value;
                this.RaisePropertyChanged("Receiving_timing_selection");
            }
        }
        public string Launch_timing_selection
        {
            get
            {
                if (obj.launch_timing_selection != null)
                {
                    return obj.launch_timing_selection;
                }
                return "";
            }
            set
            {
                obj.launch_timing_selection = value;
                this.RaisePropertyChanged("Launch_timing_selection");
            }
        }
        /// <summary>
        /// The response time shown, derived as scan period × response turns / 1000.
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
                this.RaisePropertyChanged("Time");
            }
        }
        public double Recovery_time_text
        {
            get
            {
                return obj.recovery_time_text;
            }
            set
            {
                obj.recovery_time_text = value;
                this.RaisePropertyChanged("Recovery_time_text");
            }
        }
        public int Response_time
        {
            get
            {
                return obj.response_time;
            }
            set
            {
                obj.response_time = value;
                this.RaisePropertyChanged("Response_time");
            }
        }

        /// <summary>
        /// Port names for the combo box, refreshed by Main_Loaded and readports.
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
                this.RaisePropertyChanged("SerialPorttext");
            }
        }
        /// <summary>
        /// Holds either an option text or, in the numeric layout, a number typed as text.
        /// </summary>
        public string Bypass_triggers_jet_lag
        {
            get
            {
                if (obj.bypass_triggers_jet_lag != null)
                {
                    return obj.bypass_triggers_jet_lag;
                }
                return "";
            }
            set
            {
                obj.bypass_triggers_jet_lag = value;
                this.RaisePropertyChanged("Bypass_triggers_jet_lag");
            }
        }
        public string Input_sequence
        {
            get
            {
                if (obj.input_sequence != null)
                {
                    return obj.input_sequence;
                }
                return "";
            }
            set
            {
                obj.input_sequence = value;
                this.RaisePropertyChanged("Input_sequence");
            }
        }
        public string Bypass_cap
        {
            get
            {
                if (obj.bypass_cap != null)
                {
                    return obj.bypass_cap;
                }
                return "";
            }
            set
            {
                obj.bypass_cap = value;
                this.RaisePropertyChanged("Bypass_cap");
            }
        }
        public string Bypass_undo_hysteresis
        {
            get
            {
                if (obj.bypass_undo_hysteresis != null)
                {
                    return obj.bypass_undo_hysteresis;
                }
                return "";
            }
            set
            {
                obj.bypass_undo_hysteresis = value;
                this.RaisePropertyChanged("Bypass_undo_hysteresis");
            }
        }
        public string Time_limit_for_bypass_revocation
        {
            get
            {
                if (obj.time_limit_for_bypass_revocation != null)
                {
                    return obj.time_limit_for_bypass_revocation;
                }
                return "";
            }
            set
            {
                obj.time_limit_for_bypass_revocation = value;
                this.RaisePropertyChanged("Time_limit_for_bypass_revocation");
            }
        }
        public string Super_control_limit
        {
            get
            {
                if (obj.super_control_limit != null)
                {
                    return obj.super_control_limit;
                }
                return "";
            }
            set
            {
                obj.super_control_limit = value;
                this.RaisePropertyChanged("Super_control_limit");
            }
        }
        /// <summary>
        /// Emitter timing option text. It must be one of the three strings in Sequential_set for
        /// the scan period and byte 4 to be set.
        /// </summary>
        public string Sequential
        {
            get
            {
                if (obj.sequential != null)
                {
                    return obj.sequential;
                }
                return "";
            }
            set
            {
                obj.sequential = value;
                this.RaisePropertyChanged("Sequential");
            }
        }
        public string Sequential_receive
        {
            get
            {
                if (obj.sequential_receive != null)
                {
                    return obj.sequential_receive;
                }
                return "";
            }
            set
            {
                obj.sequential_receive = value;
                this.RaisePropertyChanged("Sequential_receive");
            }
        }
        public string First_light_num
        {
            get
            {
                if (obj.first_light_num != null)
                {
                    return obj.first_light_num;
                }
                return "";
            }
            set
            {
                obj.first_light_num = value;
                this.RaisePropertyChanged("First_light_num");
            }
        }
        public string[] First_light_num_set
        {
            get
            {
                return obj.first_light_num_set;
            }
            set
            {
                obj.first_light_num_set = value;
                this.RaisePropertyChanged("First_light_num_set");
            }
        }
        public string Last_light_num
        {
            get
            {
                if (obj.last_light_num != null)
                {
                    return obj.last_light_num;
                }
                return "";
            }
            set
            {
                obj.last_light_num = value;
                this.RaisePropertyChanged("Last_light_num");
            }
        }
        public string[] Last_light_num_set
        {
            get
            {
                return obj.last_light_num_set;
            }
            set
            {
                obj.last_light_num_set = value;
                this.RaisePropertyChanged("Last_light_num_set");
            }
        }
        
        #region 鼠标移动操作
        public BaseCommand mouseleave;
        /// <summary>
        /// Clears the hover text.
        /// </summary>
        public BaseCommand Mouseleave
        {
            get
            {
                if (mouseleave == null)
                {
                    mouseleave = new BaseCommand(o =>
                    {
                        Light_text = "";
                    }
                    );
                }
                return mouseleave;
            }
        }
        public RelayCommand mouseenter;
        /// <summary>
        /// Shows the command parameter as the hover text Light_text.
        /// </summary>
        public RelayCommand Mouseenter
        {
            get
            {
                if (mouseenter == null)
                {
                    mouseenter = new RelayCommand(param =>
                    {
                        On_Mouseenter_Command_Excuted(param);

                    }
                    );
                }
                return mouseenter;
            }
        }


        /// <summary>
        /// The button text serves as the login state: "Login" while logged out, "Log out" while
        /// logged in. Write_parameter, RestoreDefaultSettings and ChineseClick test it.
        /// </summary>
        public string LoginContact
        {
            get
            {
                return obj.loginContact;
            }
            set
            {
                obj.loginContact = value;
                this.RaisePropertyChanged("LoginContact");
            }
        }
        public string LoginContactIcon
        {
            get
            {
                return obj.loginContactIcon;
            }
            set
            {
                obj.loginContactIcon = value;
                this.RaisePropertyChanged("LoginContactIcon");
            }
        }


        private void On_Mouseenter_Command_Excuted(object param)
        {
            Light_text = param + "";
        }
        public RelayCommand mouseClick;
        public RelayCommand MouseClick
        {
            get
            {
                // A click on a channel in the receiver map switches its fixed shielding on or off.
                if (mouseClick == null)
                {
                    mouseClick = new RelayCommand(param =>
                    {
                        On_MouseClick_Command_Excuted(param);

                    }
                    );
                }
                return mouseClick;
            }
        }
        private void On_MouseClick_Command_Excuted(object param)
        {
            //标记要屏蔽的索引，以便清空自动置位
            int index = int.Parse((string)param) - 1;
            // The parameter is the 1-based channel tag as text; this handler refuses index 0, that
            // is channel 1.
            if (index == 0)
            {
                MessageBox.Show("It is prohibited to set the first point of the raster as shielded！", "Fixed Blanking", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }
            // Removing a shield restores the colour of the last sample from obj.s_light.
            if (Items[index].Color.Equals("Gray"))
            {
                Shading = Shading - 1;
                if (obj.s_light[index] == '1')
                {
                    Items[index].Color = "#fc1e1e";
                }
                else
                {
                    Items[index].Color = "#54eb7d";
                }

            }

            else
            {
                // Adding a shield is refused once Shading reaches half the channels, with integer
                // division: with 21 channels the limit is 10, so an eleventh shield is refused.
                if (Shading >= Channel_number_receive / 2)
                {
                    MessageBox.Show("Blocking channels that exceed half the length of the grating \n prohibit automatic setting as fixed shielding", "Fixed block", MessageBoxButton.OK, MessageBoxImage.Hand);
                    return;
                }
                else
                {
                    Shading = Shading + 1;
                    Items[index].Color = "Gray";
                }
            }
        }
        #endregion
        #region 背景赋值
        public BaseCommand mouseClick_right;
        public BaseCommand MouseClick_right
        {
            get
            {
                if (mouseClick_right == null)
                {
                    mouseClick_right = new BaseCommand(o =>
                    {
                        // Switching to the receiver tab is refused while connected with the
                        // emitter tab selected. table_right records the result and is what
                        // MouseClick_right2 returns from CanExecute.
                        if (this.Connect_the_grating == "Disconnect")
                        {
                            if (IsSelected_left == true)
                            {
                                table_right = false;
                                MessageBox.Show("Please disconnect the connection before switching！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                                return;
                            }
                        }
                        table_right = true;

                    }
                    );
                }
                return mouseClick_right;
            }
        }
        public BaseCommand mouseClick_left;
        public BaseCommand MouseClick_left
        {
            get
            {
                if (mouseClick_left == null)
                {
                    mouseClick_left = new BaseCommand(o =>
                    {
                         // Mirror of MouseClick_right: switching to the emitter tab is refused
                         // while connected with the receiver tab selected, and table_left records
                         // the result.
                         if (this.Connect_the_grating =="Disconnect")
                        {
                            if (IsSelected_right == true)
                            {
                                table_left= false;
                                MessageBox.Show("Please disconnect the connection before switching！", " ", MessageBoxButton.OK, MessageBoxImage.None);
                                return;
                            }
                        }
                    table_left= true;
                }
                    );
                }
                return mouseClick_left;
            }
        }
        public BaseCommand mouseClick_right2;
        /// <summary>
        /// Has no action of its own; only its CanExecute, table_right, matters.
        /// </summary>
        public BaseCommand MouseClick_right2
        {
            get
            {
                if (mouseClick_right2 == null)
                {
                    mouseClick_right2 = new BaseCommand(o =>
                    {

                    }
                    , o => table_right);
                }
                return mouseClick_right2;
            }
        }
        public BaseCommand mouseClick_left2;
        /// <summary>
        /// Has no action of its own; only its CanExecute, table_left, matters.
        /// </summary>
        public BaseCommand MouseClick_leftt2
        {
            get
            {
                if (mouseClick_left2 == null)
                {
                    mouseClick_left2 = new BaseCommand(o =>
                    {

                    }
                    , o => table_left);
                }
                return mouseClick_left2;
            }
        }
        #endregion
        #region 显示时间（改）
        public BaseCommand mainMouseMove;
        /// <summary>
        /// Any mouse movement resets the idle counter that Count uses.
        /// </summary>
        public BaseCommand MainMouseMove
        {
            get
            {
                if (mainMouseMove == null)
                {
                    mainMouseMove = new BaseCommand(o =>
                    {
                        time = 0;
                    });
                }
                return mainMouseMove;
            }
        }
        public string Real_time
        {
            get
            {
                return obj.real_time;
            }
            set
            {
                obj.real_time = value;
                this.RaisePropertyChanged("Real_time");
            }
        }
        #endregion
        #region 快速屏蔽
        /// <summary>
        /// Enable flags of the shielding buttons, switched together by StartButtonState,
        /// ConnectionButtonState and ConnectionButtonStateFalse.
        /// </summary>
        public bool FastShieldingState
        {
            get
            {
                return obj.fastShieldingState;
            }
            set
            {
                obj.fastShieldingState = value;
                this.RaisePropertyChanged("FastShieldingState");
            }
        }
        public bool AutomaticShieldingState
        {
            get
            {
                return obj.automaticShieldingState;
            }
            set
            {
                obj.automaticShieldingState = value;
                this.RaisePropertyChanged("AutomaticShieldingState");
            }
        }
        public bool ClearingMaskingState
        {
            get
            {
                return obj.clearingMaskingState;
            }
            set
            {
                obj.clearingMaskingState = value;
                this.RaisePropertyChanged("ClearingMaskingState");
            }
        }
        public bool ApplicationMaskingStatus
        {
            get
            {
                return obj.applicationMaskingStatus;
            }
            set
            {
                obj.applicationMaskingStatus = value;
                this.RaisePropertyChanged("ApplicationMaskingStatus");
            }
        }
        public bool SampingButtonState
        {
            get
            {
                return obj.sampingButtonState;
            }
            set
            {
                obj.sampingButtonState = value;
                this.RaisePropertyChanged("SampingButtonState");
            }
        }
        /// <summary>
        /// Also serves as the read-in-progress guard in the read commands.
        /// </summary>
        public bool ReadButtonState
        {
            get
            {
                return obj.readButtonState;
            }
            set
            {
                obj.readButtonState = value;
                this.RaisePropertyChanged("ReadButtonState");
            }
        }
        public bool WriteButtonState
        {
            get
            {
                return obj.writeButtonState;
            }
            set
            {
                obj.writeButtonState = value;
                this.RaisePropertyChanged("WriteButtonState");
            }
        }
        /// <summary>
        /// Sets the shielding and write buttons from the sampling button text before it changes:
        /// while it still reads "End sampling" (about to stop) they are enabled, otherwise (about
        /// to start) disabled.
        /// </summary>
        public void StartButtonState()
        {
            if (Start_sampling == "End sampling")
            {
                FastShieldingState = true;
                AutomaticShieldingState = true;
                ClearingMaskingState = true;
                ApplicationMaskingStatus = true;
                WriteButtonState = true;
            }
            else
            {
                FastShieldingState = false;
                AutomaticShieldingState = false;
                ClearingMaskingState = false;
                ApplicationMaskingStatus = false;
                WriteButtonState = false;
            }
        }
        /// <summary>
        /// Enables all buttons. ReadQueue calls it on the first connect reply while the text still
        /// reads "Connect the grating"; once the text has changed to "Disconnect", a call does
        /// nothing.
        /// </summary>
        public void ConnectionButtonState()
        {
            if (Connect_the_grating != "Disconnect")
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
        /// Disables all buttons; the disconnect routines call it.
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
        #endregion
        #region 评估帮助菜单
        public BaseCommand assessment;
        public BaseCommand Assessment
        {
            get
            {
                if (assessment == null)
                {
                    assessment = new BaseCommand(o =>
                    {
                        MessageBox.Show("Please evaluate the response time and recovery time！", "Parameter Modification", MessageBoxButton.OK, MessageBoxImage.None, MessageBoxResult.None, MessageBoxOptions.ServiceNotification);
                    }
                    );
                }
                return assessment;
            }
        }
        #endregion
        #region comboboxitme初始化
        /// <summary>
        /// Each list setter ignores the null and loads its fixed list; Main_Loaded calls this once.
        /// </summary>
        public void ComboBoxInitialization()
        {
            Sequential_set = null;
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
        #endregion

        

     
        /// <summary>
        /// Results of the last tab-switch check, returned by the CanExecute of MouseClick_left2 and
        /// MouseClick_right2.
        /// </summary>
        bool table_left = true;
        bool table_right = true;

        /// <summary>
        /// Retry counters for timing_write and timing_read, reset to 0 when a user write or read
        /// starts and when the retries give up.
        /// </summary>
        private int WriteParmeterNum;
        private int ReadParmeterNum;
        private bool ReadParmeter;
        private bool ReceiverWriteParameter;
        private bool EmitterReadMark;
        private bool ReceiverReadMark;
        /// <summary>
        /// Set by a 6-byte reply in ReadQueue and read by DisconnectTiming.
        /// </summary>
        private bool disconnected;
        /// <summary>
        /// ShowTimer drives the clock and portsTimer polls the port names; both are created in
        /// Main_Loaded.
        /// </summary>
        private DispatcherTimer ShowTimer;
        private DispatcherTimer portsTimer;
        /// <summary>
        /// Idle seconds counted by Count.
        /// </summary>
        private int time;
        /// <summary>
        /// True once a connect reply has arrived; timing_connect checks it 3 s after Connection.
        /// </summary>
        private bool Connection_mark;
        /// <summary>
        /// Write-verified and read-answered flags, cleared when a request is sent and set by
        /// ReadQueue; the timeouts resend while they stay false.
        /// </summary>
        private bool Write_by_judgment;
        private bool Reading_by_judgment;
        /// <summary>
        /// Bytes of the last parameter frame sent, compared with the read-back in ReadQueue.
        /// </summary>
        private Byte[] writedata;
        /// <summary>
        /// What the next 62-byte reply answers: 0 a user read, 1 the read after a connect, 2 write
        /// verification, 3 the disconnect handshake.
        /// </summary>
        private int Whether_to_call;
        /// <summary>
        /// Keeps SendConnectedGrating probing; the 2 s timer or the first connect reply clears it.
        /// </summary>
        private bool Successful_connection_status;
        /// <summary>
        /// Heartbeat bookkeeping: heartbeatsSent grows on each Connection_status tick and
        /// repliesReceived on each valid reply. Both reset on a connect, and ReadQueue resets them
        /// while the gap is under three.
        /// </summary>
        private int heartbeatsSent;
        private int repliesReceived;
        /// <summary>
        /// Disconnect callback. The disconnect click adds EmiterDisconnection or
        /// ReceiverDisconnection, ReadQueue or Disconnects fires it, and Connection sets it to null
        /// first.
        /// </summary>
        public event ISWriteParameter isWriteParameter;
        public delegate void ISWriteParameter();

        /// <summary>
        /// Backing store for almost every bound property, including the serial port obj.com and the
        /// frame obj.writedata.
        /// </summary>
        private MainModel_english obj = new MainModel_english();
        ReadWrite readWrite = new ReadWrite();
        /// <summary>
        /// Chunks from the DataReceived handler waiting for ReadQueue, guarded by locking the queue
        /// itself.
        /// </summary>
        Queue<byte[]> queue = new Queue<byte[]>();
        /// <summary>
        /// One entry per receiver channel, rebuilt by Echodata_receive; index i is channel i + 1.
        /// </summary>
        public ObservableCollection<MainModel_english> items = new ObservableCollection<MainModel_english>();
        #region 定时器及计时
        /// <summary>
        /// Heartbeat timer (500 ms, set in Main_Loaded), restarted before every outgoing frame.
        /// </summary>
        private DispatcherTimer connectionTimer = new DispatcherTimer();
        /// <summary>
        /// One-second idle timer; its Elapsed event runs on the thread pool.
        /// </summary>
        System.Timers.Timer loginTimer = new System.Timers.Timer(1000);
        /// <summary>
        /// 100 ms sampling timer, configured on the first Sampling start.
        /// </summary>
        DispatcherTimer samplingTimer = new DispatcherTimer();
        #endregion
        /// <summary>
        /// 属性ItemsS
        /// </summary>
        public ObservableCollection<MainModel_english> Items
        {
            get
            {
                return items;
            }
            // Replacing the collection raises Items. The code here only changes the existing
            // collection.
            set
            {
                items = value;
                this.RaisePropertyChanged("Items");
            }
        }
    }
}
