/*
 * Checks that the Chinese and English main view models agree on two frame helpers. CRC16 must
 * reproduce the checksum stored in the last two bytes of frames the program sends, and compare
 * must decide whether a received frame answers a sent one.
 */
using LORBELIX.ViewModel.Main;
using Xunit;

// The view models keep their state in the static State class and the registry: run one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LORBELIX.Tests
{
    public class FrameTests
    {
        /// <summary>
        /// Turns hex pairs separated by single spaces into bytes, so "F4 50" becomes 0xF4, 0x50.
        /// </summary>
        static byte[] Frame(string hex)
        {
            string[] parts = hex.Split(' ');
            byte[] frame = new byte[parts.Length];
            for (int i = 0; i < parts.Length; i++)
                frame[i] = System.Convert.ToByte(parts[i], 16);
            return frame;
        }

        [Fact]
        public void CRC16_gives_the_last_two_bytes_of_the_frames_that_are_sent()
        {
            var zh = new MainViewModel();
            var en = new MainViewModel_english();
            foreach (string sent in new[] { "F4 50 02 00 33 65", "F4 40 02 00 32 A0", "F4 50 06 00 31 A5", "F4 40 04 00 31 00" })
            {
                byte[] frame = Frame(sent);
                // The checksum is stored low byte first: for "... 33 65" the expected value is
                // 0x65 × 256 + 0x33 = 25907.
                int expected = frame[5] * 256 + frame[4];
                Assert.Equal(expected, zh.CRC16(frame));
                Assert.Equal(expected, en.CRC16(frame));
            }
        }

        [Fact]
        public void Compare_matches_the_bytes_past_the_header_where_the_reference_is_not_FF()
        {
            var zh = new MainViewModel();
            var en = new MainViewModel_english();
            byte[] sent = Frame("F4 50 03 38 01 02 FF 04 AA BB");
            foreach (var compare in new System.Func<byte[], byte[], bool>[] { zh.compare, en.compare })
            {
                // These two frames differ at bytes 3 and 4, at byte 6 where the sent frame holds
                // FF, and in the last two bytes, yet they still match; byte 7 alone decides the
                // next case.
                Assert.True(compare(Frame("F4 50 03 3E 11 02 77 04 00 00"), sent));
                Assert.False(compare(Frame("F4 50 03 3E 11 02 77 05 00 00"), sent));
                Assert.False(compare(Frame("F4 50 03 3E 11 02 77 04 00"), sent));
                Assert.False(compare(Frame("F4 50 03 3E"), Frame("F4 50 03 3E")));
            }
        }
    }
}
