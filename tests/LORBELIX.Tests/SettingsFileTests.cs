/*
 * Checks what the main view models hand to the JSON settings through WriteJson: an Emitter when
 * the left tab is selected, a Receive when the right tab is, and null otherwise. It covers how
 * option values map to stored strings and how beam colours become the shield string. With a
 * receiver connected, it also covers the device frame placed in Receive.s.
 */
using LORBELIX.ViewModel.Common;
using LORBELIX.ViewModel.Main;
using Newtonsoft.Json;
using Xunit;

namespace LORBELIX.Tests
{
    public class SettingsFileTests
    {
        /// <summary>
        /// Adds beams in order with 1-based tags and the given colours; that order becomes the
        /// order of the shield string.
        /// </summary>
        static void AddBeams(System.Collections.ObjectModel.ObservableCollection<MainModel_english> items, params string[] colors)
        {
            for (int i = 0; i < colors.Length; i++)
                items.Add(new MainModel_english { Color = colors[i], Tag = (i + 1).ToString(), width = 20 });
        }

        /// <summary>A receiver frame read from the device, all its data bytes 00.</summary>
        static void ReadFrame(object viewModel)
        {
            // obj is a non-public instance field, so it is read by reflection; both view models
            // must keep a field of that name holding a MainModel_english.
            var obj = (MainModel_english)viewModel.GetType().GetField("obj", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(viewModel);
            // Four header bytes plus 58 zero bytes make 62 hex strings after the split.
            obj.writedata = ("F4 40 03 38" + string.Concat(System.Linq.Enumerable.Repeat(" 00", 58))).Split(' ');
        }

        [Fact]
        public void WriteJson_gives_the_emitter_or_receiver_of_the_selected_tab()
        {
            // With no connection state, s stays empty.
            State.Grating_connection_state = null;
            var zh = new MainViewModel
            {
                IsSelected_left = true, Channel_number = 16, Scan_cycle = 2288, Sequential = "时序1", Scanning_mode = 2,
                Enter_the_trigger = 1, Bypass_cap = "5min", Bypass_undo_hysteresis = "4s",
                Time_limit_for_bypass_revocation = "10min", Super_control_limit = "20min", Input_sequence = "无先后顺序"
            };
            var emitter = (Emitter)zh.WriteJson();
            Assert.Equal(16, emitter.时序选择.通道数);
            Assert.Equal(2288, emitter.时序选择.扫描周期);
            Assert.Equal("时序1", emitter.时序选择.时序);
            // Scanning_mode 2 and Enter_the_trigger 1 are stored as these option strings, not as
            // numbers.
            Assert.Equal("抗干扰模式", emitter.扫描模式.扫描模式);
            Assert.Equal("输入触发/输入撤销", emitter.旁通功能.旁通模式);
            Assert.Equal("5min", emitter.旁通功能.旁通上限);
            Assert.Equal("4s", emitter.旁通功能.旁通撤销迟滞);
            Assert.Equal("10min", emitter.旁通功能.旁通撤销时限);
            Assert.Equal("20min", emitter.超控功能.超控上限);
            Assert.Equal("无先后顺序", emitter.旁通功能.有无先后顺序);
            Assert.Equal("", emitter.s);

            zh.IsSelected_left = false;
            zh.IsSelected_right = true;
            zh.Channel_number_receive = 4;
            zh.Shading = 2;
            AddBeams(zh.Items, "#fc1e1e", "Gray", "#54eb7d", "Gray");
            var receive = (Receive)zh.WriteJson();
            // Non-grey beams give 1 and grey ones give 0, in Items order, so red, grey, green,
            // grey gives 1010.
            Assert.Equal("1010", receive.固定屏蔽.屏蔽状态);
            Assert.Equal(2, receive.固定屏蔽.固定遮光数);
            string json = JsonConvert.SerializeObject(receive, Formatting.Indented);
            Assert.Contains("\"屏蔽状态\": \"1010\"", json);
            // Reading receiver JSON as an Emitter leaves its 旁通功能 section null.
            Assert.Null(JsonConvert.DeserializeObject<Emitter>(json).旁通功能);

            zh.IsSelected_right = false;
            Assert.Null(zh.WriteJson());

            // 接收机已连接: Receive.s holds the frame read from the device, with the beam mask in bytes 20-23
            State.Grating_connection_state = 2;
            var twelve = new MainViewModel
            {
                IsSelected_right = true, Channel_number_receive = 12, Scanning_mode_receive = 1, Start_manual = 1, Restart_manual = 1, Output_self_diagnosis = 1,
                Peripheral_monitoring = "无EDM功能", Floating_shield_mode = 1, Floating_shield_num = "0", Fixed_shielding_mode = 1
            };
            AddBeams(twelve.Items, "#54eb7d", "#54eb7d", "#54eb7d", "#54eb7d", "Gray", "Gray", "Gray", "Gray", "#54eb7d", "#54eb7d", "#54eb7d", "#54eb7d");
            ReadFrame(twelve);
            string[] frame = ((Receive)twelve.WriteJson()).s.Split(' ');
            var twelve_english = new MainViewModel_english
            {
                IsSelected_right = true, Connect_the_grating = "Disconnect", Channel_number_receive = 12, Scanning_mode_receive = 1, Start_manual = 1, Restart_manual = 1,
                Output_self_diagnosis = 1, Peripheral_monitoring = "No EDM function", Floating_shield_mode = 1, Floating_shield_num = "0", Fixed_shielding_mode = 1
            };
            // The English model gets the same beam objects, so any difference in its frame comes
            // from the model, not the beams.
            foreach (var beam in twelve.Items)
                twelve_english.Items.Add(beam);
            ReadFrame(twelve_english);
            string[] frame_english = ((Receive)twelve_english.WriteJson()).s.Split(' ');
            // Reset before asserting, since a failing assert would throw past this line and leave
            // the static state set for later tests.
            State.Grating_connection_state = null;
            Assert.Equal("00 00 FF 0F", string.Join(" ", frame, 20, 4));
            Assert.Equal("00 00 FF 0F", string.Join(" ", frame_english, 20, 4));

            var en = new MainViewModel_english { IsSelected_right = true, Channel_number_receive = 3, Start_manual = 2, Restart_manual = 1, Floating_shield_num = "1" };
            AddBeams(en.Items, "Gray", "#54eb7d", "Gray");
            receive = (Receive)en.WriteJson();
            Assert.Equal("010", receive.固定屏蔽.屏蔽状态);
            // Start_manual 2 stores 自动 and Restart_manual 1 stores 手动.
            Assert.Equal("自动", receive.启动模式.启动);
            Assert.Equal("手动", receive.启动模式.重启);
            en.IsSelected_right = false;
            Assert.Null(en.WriteJson());
        }
    }
}
