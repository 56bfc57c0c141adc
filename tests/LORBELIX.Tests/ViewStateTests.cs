/*
 * Checks how both main view models react to a state value and how they fill their option lists.
 * change_state takes 1, 2 or null and sets which tab is selected and which panels are visible.
 * ComboBoxInitialization fills the combo-box sources, whose timing names are the ones
 * Calculate_scan_period accepts for that language.
 */
using LORBELIX.ViewModel.Main;
using Xunit;

namespace LORBELIX.Tests
{
    public class ViewStateTests
    {
        [Fact]
        public void Change_state_selects_the_emitter_or_receiver_tab_and_shows_both()
        {
            var zh = new MainViewModel();
            // A null state leaves Permissions_launch collapsed.
            zh.change_state(null);
            Assert.Equal("Collapsed", zh.Permissions_launch);
            // State 1 selects the left tab but makes both the launch and receive panels visible,
            // while collapsing the main one.
            zh.change_state(1);
            Assert.True(zh.IsSelected_left);
            Assert.False(zh.IsSelected_right);
            Assert.Equal("Visible", zh.TableControlVisibility);
            Assert.Equal("Visible", zh.Permissions_launch);
            Assert.Equal("Visible", zh.Permissions_receive);
            Assert.Equal("Collapsed", zh.Permissions_main);
            // State 2 moves the selection to the right tab and clears SelectNULL.
            zh.change_state(2);
            Assert.False(zh.IsSelected_left);
            Assert.True(zh.IsSelected_right);
            Assert.False(zh.SelectNULL);

            var en = new MainViewModel_english();
            en.change_state(2);
            Assert.True(en.IsSelected_right);
            Assert.Equal("Visible", en.Permissions_launch);
            en.change_state(1);
            Assert.True(en.IsSelected_left);
            Assert.False(en.IsSelected_right);
            Assert.Equal("Collapsed", en.Permissions_main);
        }

        [Fact]
        public void ComboBoxInitialization_fills_the_option_lists()
        {
            var zh = new MainViewModel();
            zh.ComboBoxInitialization();
            Assert.Equal(new[] { "时序1", "时序2", "时序3" }, zh.Sequential_set);
            Assert.Equal(new[] { "时序1", "时序2", "时序3" }, zh.Sequential_receive_set);
            Assert.Equal(new[] { "0.04-1s", "0.04-3s", "0.04-10s", "0.04-30s", "0.04-无规定" }, zh.Bypass_triggers_jet_lag_set);
            Assert.Equal(new[] { "1min", "5min", "10min", "20min", "60min", "10hour" }, zh.Time_limit_for_bypass_revocation_set);
            Assert.Equal(new[] { "有先后顺序", "无先后顺序" }, zh.Input_sequence_set);
            // Response times run from 2 to 10, and recovery times from 2 to 100, which is 99
            // entries, so index 98 holds 100.
            Assert.Equal(new[] { 2, 3, 4, 5, 6, 7, 8, 9, 10 }, zh.Response_time_set);
            Assert.Equal(99, zh.Recovery_time_set.Length);
            Assert.Equal(100, zh.Recovery_time_set[98]);
            Assert.Equal("无EDM功能", zh.Peripheral_monitoring_set[0]);

            var en = new MainViewModel_english();
            en.ComboBoxInitialization();
            Assert.Equal(new[] { "The sequential1", "The sequential2", "The sequential3" }, en.Sequential_set);
            Assert.Equal(new[] { "Required sequence", "No sequence" }, en.Input_sequence_set);
            // The English super-control limits stop at five entries, the last of them not a time.
            Assert.Equal(new[] { "1min", "5min", "10min", "20min", "No provisions" }, en.Super_control_limit_set);
            Assert.Equal(new[] { 2, 3, 4, 5, 6, 7, 8, 9, 10 }, en.Response_time_set);
            Assert.Equal(2, en.Recovery_time_set[0]);
            Assert.Equal("No EDM function", en.Peripheral_monitoring_set[0]);
        }
    }
}
