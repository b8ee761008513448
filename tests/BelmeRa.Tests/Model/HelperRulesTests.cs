/*
 * Checks model helpers that screens and reports call: building a client id from the company's DP
 * id, Base64 round trips of serialized objects, YesNo flag letters and day-first import dates.
 */
using System;
using BelmeRa.Model;
using Xunit;

namespace BelmeRa.Tests.Model
{
    /// <summary>The rules of the model's own helpers that screens and reports call.</summary>
    public class HelperRulesTests
    {
        [Theory]
        [InlineData("1234", 12345678, "1234567800001234")]
        [InlineData("1234", 0, "0000000000001234")]
        [InlineData("1204470000001234", 12345678, "1204470000001234")]
        [InlineData("  ", 12345678, "")]
        public void AShortClientNumberGetsTheCompanyDpIdInFront(string typed, int dpId, string expected)
        {
            // Per the cases, the number is zero-padded to eight digits after the eight-digit DP id
            // (12345678 then 00001234). A DP id of 0 gives eight zeros, a full sixteen digits stay
            // as typed, and blank input gives an empty string.
            var company = new CompanySC { NDPID = dpId };
            Assert.Equal(expected, DefaultValue.ConvertToBOID(typed, company));
        }

        [Fact]
        public void ATextThatIsNotANumberIsKeptByConvertToBOID2()
        {
            Assert.Equal("AB12", DefaultValue.ConvertToBOID2("AB12", new CompanySC { NDPID = 12345678 }));
        }

        [Fact]
        public void AReportParameterObjectSurvivesItsBase64Form()
        {
            var text = Convert.ToBase64String(SerializationHelper.Serialize(new CompanySC { CCOMPANYNAME = "Firm", NFIRMNUMBER = 3 }));
            var back = SerializationHelper.DeSerialize<CompanySC>(text);
            Assert.Equal("Firm", back.CCOMPANYNAME);
            Assert.Equal(3, back.NFIRMNUMBER);
        }

        [Theory]
        [InlineData(YesNo.Yes, "Y")]
        [InlineData(YesNo.No, "N")]
        public void AYesNoValueReadsAsItsFlagLetter(YesNo value, string expected)
        {
            Assert.Equal(expected, value.DisplayText);
        }

        [Theory]
        [InlineData("13/12/2026", 2026, 12, 13)]
        [InlineData("13122026", 2026, 12, 13)]
        public void AnImportDateIsReadDayFirst(string text, int year, int month, int day)
        {
            // Day 13 cannot be a month, so both forms, with or without slashes, pass only if the
            // text is read day first.
            Assert.Equal(new DateTime(year, month, day), ModelConverters.DateTime(text));
        }

        [Fact]
        public void ABlankImportDateIsNoDate()
        {
            Assert.Null(ModelConverters.NullableDateTime(" "));
        }
    }
}
