/*
 * Pins the conversions UsrConver performs between raw ushort values and the text shown for them,
 * in both directions.
 */
using System;
using TALMEVO;
using Xunit;

namespace Tests
{
    public class UsrConverTests
    {
        [Fact]
        public void ToTemperature_ShowsRawLessOffsetInHundredths()
        {
            // Shown as (raw - 5000) / 100 with two decimals: 7550 gives 25.50 and 4000 gives
            // -10.00.
            Assert.Equal("25.50", UsrConver.ToTemperature((ushort)7550));
            Assert.Equal("-10.00", UsrConver.ToTemperature((ushort)4000));
        }

        [Fact]
        public void ToTemperature_ParsesTextBackToRaw()
        {
            Assert.Equal((ushort)7550, UsrConver.ToTemperature("25.5"));
            // -50.01 maps to -5001 + 5000 = -1, below ushort's range, so the parse overflows
            // rather than wrapping.
            Assert.Throws<OverflowException>(() => UsrConver.ToTemperature("-50.01"));
            Assert.Throws<FormatException>(() => UsrConver.ToTemperature("abc"));
        }

        [Fact]
        public void PhaseParsers_ReadDoubleAndRoundToEven()
        {
            Func<string, ushort>[] parsers =
            {
                UsrConver.ToPhaseEnd, UsrConver.ToPhaseDeltasTime, UsrConver.ToPhaseValue, UsrConver.ToPhaseDeltasValue
            };
            foreach (var parse in parsers)
            {
                // 12.5 lies halfway and goes to the even neighbour 12, while 12.6 rounds up to 13;
                // all four phase parsers share this.
                Assert.Equal((ushort)12, parse("12.5"));
                Assert.Equal((ushort)13, parse("12.6"));
            }
            Assert.Equal("12", UsrConver.ToPhaseEnd((ushort)12));
        }

        [Fact]
        public void PhotodiodesAndWater_ShowTwoDecimalsAndParseWholeNumbersOnly()
        {
            Func<ushort, string>[] shows = { UsrConver.ToPhotodiodes, UsrConver.ToWater };
            Func<string, ushort>[] parsers = { UsrConver.ToPhotodiodes, UsrConver.ToWater };
            foreach (var show in shows)
                Assert.Equal("123.00", show(123));
            foreach (var parse in parsers)
            {
                Assert.Equal((ushort)123, parse("123"));
                // These parsers take whole numbers only, so text with a decimal point fails even
                // though the shown form carries two decimals.
                Assert.Throws<FormatException>(() => parse("1.50"));
            }
        }

        [Fact]
        public void ToOnOff_ParsesBackWhatItShowsAndOnlyExactOnIsTrue()
        {
            Assert.Equal("ON", UsrConver.ToOnOff(true));
            Assert.Equal("OFF", UsrConver.ToOnOff(false));
            Assert.True(UsrConver.ToOnOff(UsrConver.ToOnOff(true)));
            Assert.False(UsrConver.ToOnOff(UsrConver.ToOnOff(false)));
            Assert.True(UsrConver.ToOnOff("ON"));
            Assert.False(UsrConver.ToOnOff("OFF"));
            // The text check is case-sensitive: anything but exactly ON, lowercase included, reads
            // as false.
            Assert.False(UsrConver.ToOnOff("on"));
        }

        [Fact]
        public void ToImageIndicator_PicksFirstImageWhenSet()
        {
            // With no images passed, fixed pack URIs for the blue and red images are the defaults.
            Assert.Equal("pack://application:,,,/image/blue_s.png", UsrConver.ToImageIndicator(true));
            Assert.Equal("pack://application:,,,/image/red.png", UsrConver.ToImageIndicator(false));
            Assert.Equal("a", UsrConver.ToImageIndicator(true, "a", "b"));
            Assert.Equal("b", UsrConver.ToImageIndicator(false, "a", "b"));
        }
    }
}
