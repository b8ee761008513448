using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using AppControls;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Rpt.MainReports.Letters;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Xunit;

namespace BelmeRa.Tests.Report
{
    /// <summary>The client files of the destat confirmation letter (Report/Rpt/MainReports/Letters).</summary>
    public class RptClientDestatConfirmationTests
    {
        // Two clients whose rows share one NGBID: the RTF run's file for the second client is
        // built from that client's rows alone.
        [Fact]
        public void DestatConfirmationRtfFileTakesOnlyItsClientsRows()
        {
            string folder = Path.Combine(Path.GetTempPath(), "destat-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(folder);
            try
            {
                ApplicationSettings.AppSettings["EmployeeVia"] = "";
                // The constructor lays out the designer controls, so the report is made without it.
                var report = (RptClientDestatConfirmation)RuntimeHelpers.GetUninitializedObject(typeof(RptClientDestatConfirmation));
                typeof(XtraReport).GetField("<Parameters>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(report, new ParameterCollection());
                typeof(XtraReport).GetField("<PrintingSystem>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(report, new PrintingSystemBase());
                typeof(RptClientDestatConfirmation).GetField("reportObj", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(report, report);
                report.Parameters.Add(new Parameter { Name = "parameterpdffilelocation", Value = folder });
                report.Parameters.Add(new Parameter { Name = "parameterpdfpageno", Value = 0 });
                report.Parameters.Add(new Parameter { Name = "parameterbatchnumber", Value = 1 });
                var first = new RptClientDematLettersSC { NFIRMNUMBER = 1, CBRANCHCODE = "HO", CCLIENTBOID = "1201", NGBID = 7, CCLIENTNAME = "A", CEMAILADDRESSORIGNAL = "" };
                var second = new RptClientDematLettersSC { NFIRMNUMBER = 1, CBRANCHCODE = "HO", CCLIENTBOID = "1202", NGBID = 7, CCLIENTNAME = "B", CEMAILADDRESSORIGNAL = "" };
                report.DataSource = new List<RptClientDematLettersSC> { first, second };

                typeof(RptClientDestatConfirmation).GetMethod("CreateRTF", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(report, null);

                // Each client's file is exported from the rows last given to the report.
                Assert.Equal(new[] { second }, report.DataSource as List<RptClientDematLettersSC>);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
