/*
 * Checks the receiver-side rules of both main view models. It covers how the scan period follows
 * channel count, scanning mode and timing, and how response and recovery times are derived from
 * it. It also covers how the shield range lists follow their selections and how hovering a beam
 * shows its tag. Each view model recognises timing names only in its own language.
 */
using LORBELIX.ViewModel.Main;
using Xunit;

namespace LORBELIX.Tests
{
    public class ReceiverRuleTests
    {
        [Fact]
        public void Calculate_scan_period_per_mode_remainder_and_timing()
        {
            var zh = new MainViewModel();
            // 16 channels, mode 1, timing 1: (4 × 46 + 35 + 67) × 8 = 286 × 8 = 2288, the scan
            // cycle that the selection test below expects.
            Assert.Equal((4 * 46 + 35 + 67) * 8, zh.Calculate_scan_period(16, 1, "时序1"));
            Assert.Equal((4 * 46 + 13 + 38 + 70) * 8, zh.Calculate_scan_period(17, 1, "时序2"));
            Assert.Equal((4 * 46 + 10 + 13 + 41 + 73) * 8, zh.Calculate_scan_period(18, 1, "时序3"));
            // Each channel past 16 adds one more term on top of the timing's pair (17 adds 13; 19
            // adds 10, 12 and 11), so 19 channels with timing 1 give 319 × 8 = 2552.
            Assert.Equal((4 * 46 + 10 + 12 + 11 + 35 + 67) * 8, zh.Calculate_scan_period(19, 1, "时序1"));
            // Mode 2 uses a different base: 16 × 43 + 77 + 68 = 833, and 833 × 8 = 6664.
            Assert.Equal((16 * 43 + 77 + 68) * 8, zh.Calculate_scan_period(16, 2, "时序2"));
            // A timing name from the other language is not recognised and yields 0.
            Assert.Equal(0, zh.Calculate_scan_period(16, 1, "The sequential1"));

            var en = new MainViewModel_english();
            Assert.Equal((4 * 46 + 35 + 67) * 8, en.Calculate_scan_period(16, 1, "The sequential1"));
            Assert.Equal((4 * 46 + 13 + 38 + 70) * 8, en.Calculate_scan_period(17, 1, "The sequential2"));
            Assert.Equal((4 * 46 + 10 + 13 + 41 + 73) * 8, en.Calculate_scan_period(18, 1, "The sequential3"));
            Assert.Equal((4 * 46 + 10 + 12 + 11 + 35 + 67) * 8, en.Calculate_scan_period(19, 1, "The sequential1"));
            // For mode 2 the English model is expected to give (4 × 86 + 18 + 67) × 8 = 429 × 8 =
            // 3432.
            Assert.Equal((4 * 86 + 18 + 67) * 8, en.Calculate_scan_period(16, 2, "The sequential1"));
            Assert.Equal((4 * 86 + 20 + 23 + 22 + 22 + 73) * 8, en.Calculate_scan_period(19, 2, "The sequential3"));
            Assert.Equal(0, en.Calculate_scan_period(16, 1, "时序1"));
        }

        [Fact]
        public void Timing_selection_sets_scan_cycle_and_times_and_counts_recompute_them()
        {
            var zh = new MainViewModel
            {
                Receiving_timing_selection = "时序1", Channel_number_receive = 16, Scanning_mode_receive = 1,
                Response_time = 3, Recovery_time = 10
            };
            // Choosing the timing sets the scan cycle to 2288 and recomputes both times from it.
            // 2288 × 3 = 6864 shows as 6.86 and 2288 × 10 = 22880 shows as 22.88, that is, divided
            // by 1000 to two decimals.
            zh.Sequential_select_receive.Execute(null);
            Assert.Equal(2288, zh.Scan_cycle_receive);
            Assert.Equal(6.86, zh.Time);
            Assert.Equal(22.88, zh.Recovery_time_text);
            zh.Response_time_num_select = 5;
            // Changing the response count recomputes Time: 2288 × 5 = 11440 gives 11.44.
            zh.Response_time_num.Execute(null);
            Assert.Equal(11.44, zh.Time);
            zh.Recovery_time_num_select = 2;
            // 2288 × 2 = 4576 is rounded to 4.58.
            zh.Recovery_time_num.Execute(null);
            Assert.Equal(4.58, zh.Recovery_time_text);

            var en = new MainViewModel_english
            {
                Receiving_timing_selection = "The sequential1", Channel_number_receive = 16, Scanning_mode_receive = 1,
                Response_time = 3, Recovery_time = 10
            };
            en.Sequential_select_receive.Execute(null);
            Assert.Equal(2288, en.Scan_cycle_receive);
            Assert.Equal(6.86, en.Time);
            Assert.Equal(22.88, en.Recovery_time_text);
            en.Response_time_num_select = 5;
            en.Response_time_num.Execute(null);
            Assert.Equal(11.44, en.Time);
            en.Recovery_time_num_select = 2;
            en.Recovery_time_num.Execute(null);
            Assert.Equal(4.58, en.Recovery_time_text);
        }

        [Fact]
        public void Shield_range_lists_follow_the_selection_and_ignore_a_non_number()
        {
            var zh = new MainViewModel { SelectedItem_Last = "5", Floating_first = "3" };
            // The last-beam choice fills the first-beam list from 2 up to that value, and the
            // floating count fills the restore list from 0 up to that value.
            zh.SelectionChanged_last.Execute(null);
            zh.Floatingchang_first.Execute(null);
            Assert.Equal(new[] { "2", "3", "4", "5" }, zh.First_light_num_set);
            Assert.Equal(new[] { "0", "1", "2", "3" }, zh.Restore_conditions_set);
            zh.SelectedItem_Last = "";
            zh.Floating_first = "x";
            // An empty or non-numeric selection leaves both lists as they were instead of clearing
            // them.
            zh.SelectionChanged_last.Execute(null);
            zh.Floatingchang_first.Execute(null);
            Assert.Equal(new[] { "2", "3", "4", "5" }, zh.First_light_num_set);
            Assert.Equal(new[] { "0", "1", "2", "3" }, zh.Restore_conditions_set);

            var en = new MainViewModel_english { SelectedItem_Last = "4", Floating_first = "2" };
            en.SelectionChanged_last.Execute(null);
            en.Floatingchang_first.Execute(null);
            Assert.Equal(new[] { "2", "3", "4" }, en.First_light_num_set);
            Assert.Equal(new[] { "0", "1", "2" }, en.Restore_conditions_set);
            en.SelectedItem_Last = "x";
            en.Floating_first = "";
            en.SelectionChanged_last.Execute(null);
            en.Floatingchang_first.Execute(null);
            Assert.Equal(new[] { "2", "3", "4" }, en.First_light_num_set);
            Assert.Equal(new[] { "0", "1", "2" }, en.Restore_conditions_set);
        }

        [Fact]
        public void Hovering_a_beam_shows_its_tag_and_leaving_clears_it()
        {
            var zh = new MainViewModel();
            zh.Mouseenter.Execute("12");
            Assert.Equal("12", zh.Light_text);
            zh.Mouseleave.Execute(null);
            Assert.Equal("", zh.Light_text);
            // A parameter that reads as the MouseEventArgs type name, as ToString of the event
            // args would give, shows no tag.
            zh.Mouseenter.Execute("System.Windows.Input.MouseEventArgs");
            Assert.Equal("", zh.Light_text);

            var en = new MainViewModel_english();
            en.Mouseenter.Execute("7");
            Assert.Equal("7", en.Light_text);
            en.Mouseleave.Execute(null);
            Assert.Equal("", en.Light_text);
        }
    }
}
