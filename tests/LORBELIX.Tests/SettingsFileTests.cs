using LORBELIX.ViewModel.Common;
using LORBELIX.ViewModel.Main;
using Newtonsoft.Json;
using Xunit;

namespace LORBELIX.Tests
{
    public class SettingsFileTests
    {
        static void AddBeams(System.Collections.ObjectModel.ObservableCollection<MainModel_english> items, params string[] colors)
        {
            for (int i = 0; i < colors.Length; i++)
                items.Add(new MainModel_english { Color = colors[i], Tag = (i + 1).ToString(), width = 20 });
        }

        [Fact]
        public void WriteJson_gives_the_emitter_or_receiver_of_the_selected_tab()
        {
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
            Assert.Equal("1010", receive.固定屏蔽.屏蔽状态);
            Assert.Equal(2, receive.固定屏蔽.固定遮光数);
            string json = JsonConvert.SerializeObject(receive, Formatting.Indented);
            Assert.Contains("\"屏蔽状态\": \"1010\"", json);
            Assert.Null(JsonConvert.DeserializeObject<Emitter>(json).旁通功能);

            zh.IsSelected_right = false;
            Assert.Null(zh.WriteJson());

            var en = new MainViewModel_english { IsSelected_right = true, Channel_number_receive = 3, Start_manual = 2, Restart_manual = 1, Floating_shield_num = "1" };
            AddBeams(en.Items, "Gray", "#54eb7d", "Gray");
            receive = (Receive)en.WriteJson();
            Assert.Equal("010", receive.固定屏蔽.屏蔽状态);
            Assert.Equal("自动", receive.启动模式.启动);
            Assert.Equal("手动", receive.启动模式.重启);
            en.IsSelected_right = false;
            Assert.Null(en.WriteJson());
        }
    }
}
