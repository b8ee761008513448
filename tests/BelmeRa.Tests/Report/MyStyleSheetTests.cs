using System;
using BelmeRa.Model.Helpers;
using BelmeRa.Report;
using Xunit;

namespace BelmeRa.Tests.Report
{
    public class MyStyleSheetTests
    {
        // The report settings screen gathers the edited styles into a sheet and saves it as a file
        // in the application folder.
        [Fact]
        public void InitializeWritesTheStyleSheetFile()
        {
            string path = AppDomain.CurrentDomain.BaseDirectory + "MyStyleSheet.repss";
            System.IO.File.Delete(path);

            MyStyleSheet.Initialize(new MyStyleSetting { mReportSetting = new ReportSettingSC { PageTitleFC = "#FF0000" } });

            Assert.True(System.IO.File.Exists(path));
            System.IO.File.Delete(path);
        }
    }
}
