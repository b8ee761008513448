using System.Collections.Generic;
using BelmeRa.Model.Masters;
using Xunit;

namespace BelmeRa.Tests.Support
{
    [Collection("Session state")]
    public class DataTests
    {
        // Imports and reports turn the exchange a row names into its id: blank means NSE, any other
        // text is matched to the short code whatever its case and surrounding spaces; a code that
        // no exchange has gives no id.
        [Theory]
        [InlineData(null, "NSE")]
        [InlineData(" bse ", "12")]
        [InlineData("MCX", null)]
        public void GetExchangeIDMatchesTheShortCode(string exchange, string expected)
        {
            Data.Exchanges = new List<ExchangeMasterSC>
            {
                new ExchangeMasterSC { CEXCHSHORTCODE = "NSE ", CEXCHANGEID = "11" },
                new ExchangeMasterSC { CEXCHSHORTCODE = "BSE", CEXCHANGEID = "12" },
            };
            Assert.Equal(expected, Data.GetExchangeID(exchange));
        }
    }
}
