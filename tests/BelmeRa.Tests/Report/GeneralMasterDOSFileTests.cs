using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report;
using Xunit;

namespace BelmeRa.Tests.Report
{
    /// <summary>The company lines of the general master text file (Report/GeneralMasterDOSFile.cs).</summary>
    public class GeneralMasterDOSFileTests
    {
        // A company with a sales tax registration number gets the label and the number on the
        // closing company line, ahead of the registration date.
        [Fact]
        public void SalesTaxLineKeepsLabelAndNumber()
        {
            var param = new ReportGeneralMasterParamSC();
            foreach (var property in typeof(CompanySC).GetProperties())
                if (property.PropertyType == typeof(string) && property.CanWrite && property.GetIndexParameters().Length == 0)
                    property.SetValue(param, string.Empty);
            param.CSTREGNUMBER = "ST12345";
            param.DSTREGDDATE = new DateTime(2020, 4, 1);
            // The constructor builds a WPF tab and loader, so the writer is made without it.
            var file = (GeneralMasterDOSFile)RuntimeHelpers.GetUninitializedObject(typeof(GeneralMasterDOSFile));
            typeof(BaseDOSFile).GetField("sbl", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(file, new StringBuilder());

            typeof(GeneralMasterDOSFile).GetMethod("PrintRecords", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(file, new object[] { new List<ReportGeneralMasterSC>(), param, 0 });

            string line = (string)typeof(BaseDOSFile).GetField("vC5", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(file);
            Assert.StartsWith("SALES TAX REG. NO.- ST12345", line);
            Assert.Contains(" DTD- ", line);
        }
    }
}
