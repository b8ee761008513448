using System;
using System.Globalization;
using System.IO;
using System.Linq;
using AppControls;
using Xunit;

namespace BelmeRa.Tests.Controls
{
    public class ControlLibraryTests
    {
        // Screens test View for the browsing state that the toolbar enters as IsIdeal; no other
        // two states share a value.
        [Fact]
        public void ViewIsTheIdleState()
        {
            Assert.Equal(FormStates.IsIdeal, FormStates.View);
            Assert.Equal(Enum.GetNames(typeof(FormStates)).Length - 1, Enum.GetValues(typeof(FormStates)).Cast<FormStates>().Distinct().Count());
        }

        // SpecificAMCCharges parses its open end and start dates under the program's culture (App's
        // dd/MM/yyyy) and knows an open row by its to-date written back in DateFormatString.
        [Fact]
        public void SlabDatesParseAndReadBack()
        {
            CultureInfo saved = CultureInfo.CurrentCulture;
            var culture = (CultureInfo)new CultureInfo("en-US").Clone();
            culture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            CultureInfo.CurrentCulture = culture;
            try
            {
                Assert.Equal(MyConstants.InvalidDate, Convert.ToDateTime(MyConstants.InvalidDate).ToString(MyConstants.DateFormatString));
                Assert.Equal(DateTime.MinValue, Convert.ToDateTime(MyConstants.MinDate));
            }
            finally
            {
                CultureInfo.CurrentCulture = saved;
            }
        }

        // Account closing puts its dated folders where cutting the shared path's last five
        // characters leads (the program's folder) and writes to the shared path's Outgoing folder.
        [Fact]
        public void SharedPathFitsAccountClosing()
        {
            string shared = MyMethods.GetSharedPath();
            Assert.Equal(AppDomain.CurrentDomain.BaseDirectory, shared.Substring(0, shared.Length - 5));
            Assert.True(Directory.Exists(Path.Combine(shared, "Outgoing")));
        }
    }
}
