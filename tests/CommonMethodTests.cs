/*
 * Pins fixed inputs to expected outputs for CommonMethod's lunar-calendar, period, key-check,
 * ID-number, customer and code-swap helpers, and for Encryption's keyed and unkeyed round trips.
 * The assembly attribute turns off parallel runs for every test class in the assembly, not only
 * this one.
 */
using System;
using Xunit;
using Zenvivex.Common;
using Zenvivex.WinUI;

// The reader stand-ins keep one card each for the whole run, so tests take their turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class CommonMethodTests
    {
        private static readonly CommonMethod Method = CommonMethod.Instance;

        [Fact]
        public void LunarDateAndCurrentYearInfo()
        {
            // Gregorian 2023-02-09 is lunar 2023, month 1, day 19, written as yyyyMMdd; the next
            // line maps it back.
            Assert.Equal("20230119", Method.GetLunarDate(new DateTime(2023, 2, 9)));
            Assert.Equal(new DateTime(2023, 1, 19), Method.GetCurrentYearInfo("20230209"));
        }

        // 2023 has a leap 2nd month (2023-03-22 to 2023-04-19); the calendar numbers it 3.
        [Theory]
        [InlineData(2023, 4, 1, "20230211")]
        [InlineData(2023, 5, 1, "20230312")]
        [InlineData(1900, 1, 1, "")]
        public void LunarDateCountsLeapMonthsAndRange(int year, int month, int day, string lunar)
        {
            // A date before the calendar's supported range yields an empty string instead of an
            // exception.
            Assert.Equal(lunar, Method.GetLunarDate(new DateTime(year, month, day)));
        }

        [Fact]
        public void CurrentYearInfoRulesOut()
        {
            // Pins the Gregorian date for a month number that falls after the leap month.
            Assert.Equal(new DateTime(2023, 3, 12), Method.GetCurrentYearInfo("20230501"));
            // Input not in yyyyMMdd throws a plain Exception whose message names the method.
            var error = Assert.Throws<Exception>(() => Method.GetCurrentYearInfo("2023-02-09"));
            Assert.Contains("GetCurrentYearInfo", error.Message);
        }

        // Jan 31 plus one month or quarter clamps to the month's end; other units count as days.
        [Theory]
        [InlineData(DateUnitEnum.Year, "2025-01-31")]
        [InlineData(DateUnitEnum.Month, "2024-02-29")]
        [InlineData(DateUnitEnum.Quarter, "2024-04-30")]
        [InlineData((DateUnitEnum)9, "2024-02-01")]
        public void EndDateByUnit(DateUnitEnum unit, string end)
        {
            var start = new DateTime(2024, 1, 31);
            Assert.Equal(end, Method.CalEndDate(start, 1, (int)unit).ToString("yyyy-MM-dd"));
            // CalProcEndDate must agree with CalEndDate but returns the date already formatted as
            // yyyy-MM-dd.
            Assert.Equal(end, Method.CalProcEndDate(start, 1, (int)unit));
        }

        [Fact]
        public void DefaultKeyChecks()
        {
            Assert.True(Method.IfAutoKeyByComp("CxxX"));
            Assert.False(Method.IfAutoKeyByComp("yyxx"));
            Assert.True(Method.IfAutoKeyByDate("CYmxx"));
            Assert.False(Method.IfAutoKeyByDate("Cxx"));
            // CheckAutoKey returns 3 for this code and -1 for empty input; null and empty inputs
            // give false rather than throwing.
            Assert.Equal(3, Method.CheckAutoKey("CxXdx"));
            Assert.Equal(-1, Method.CheckAutoKey(""));
            Assert.False(Method.IfAutoKeyByComp(null));
            Assert.False(Method.IfAutoKeyByDate(""));
        }

        [Theory]
        [InlineData("110101199001011234", true)]
        [InlineData("11010119900101123X", true)]
        [InlineData("110101900101123", true)]
        [InlineData("1101011990010112", false)]
        [InlineData("11010119900101123Y", false)]
        public void IsCardID(string id, bool valid)
        {
            // 18 digits, 17 digits plus X, and the 15-digit form pass; 16 characters or a Y check
            // character fail.
            Assert.Equal(valid, Method.IsCardID(id));
        }

        [Fact]
        public void IsCashCustomer()
        {
            // Needs the two-character prefix followed by more text; "散" alone and null are both
            // false.
            Assert.True(Method.IsCashCustomer("散客0001"));
            Assert.False(Method.IsCashCustomer("M0001"));
            Assert.False(Method.IsCashCustomer("散"));
            Assert.False(Method.IsCashCustomer(null));
        }

        [Fact]
        public void FillCodeSwapsDigitsAndLetters()
        {
            // Digits 1, 2, 3 and 0 swap with Q, W, E and P, while 'p' and '-' pass through
            // unchanged.
            Assert.Equal("QWEp-P", Method.FillCodeEncode("123p-0"));
            Assert.Equal("123p-0", Method.FillCodeDecode("QWEp-P"));
        }

        [Fact]
        public void CharToStringDropsPadding()
        {
            // The leading space is trimmed, but the space before the nulls is kept.
            Assert.Equal("12 ", Method.CharToString(new[] { ' ', '1', '2', ' ', '\0', '\0' }));
        }

        [Fact]
        public void DesAndXorWithKey()
        {
            // Keyed round trip with non-ASCII text must restore the exact input.
            string secret = Encryption.Encrypt("会员卡 M0001", "store01");
            Assert.NotEqual("会员卡 M0001", secret);
            Assert.Equal("会员卡 M0001", Encryption.Decrypt(secret, "store01"));
        }

        [Fact]
        public void XorAlone()
        {
            string secret = Encryption.Encrypt("M0001");
            // Five characters give ten lowercase hex digits, two per character.
            Assert.Matches("^[0-9a-f]{10}$", secret);
            Assert.Equal("M0001", Encryption.Decrypt(secret));
        }

        [Fact]
        public void XorPassesEmptyAndUnreadableTextThrough()
        {
            Assert.Equal("", Encryption.Encrypt(""));
            Assert.Null(Encryption.Decrypt(null));
            // Text that is not hex comes back unchanged, null stays null, and empty stays empty.
            Assert.Equal("zz", Encryption.Decrypt("zz"));
        }
    }
}
