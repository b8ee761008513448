using System.Collections.Generic;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.ReportConfiguration.Letters;
using Xunit;

namespace BelmeRa.Tests.Report
{
    /// <summary>How the letter configurations tag their responses (Report/ReportConfiguration/Letters).</summary>
    public class LetterConfigurationTests
    {
        // Rejection letters with the registrar list option: the list carries the identity that
        // the letter window renders as the registrar list.
        [Fact]
        public void RejectionRegistrarListIsTaggedAsTheListFile()
        {
            var rows = new List<RptRTADematRejLetSC> { new RptRTADematRejLetSC { INDEX = 1, CRTAFIRSTNAME = "REG ONE" } };
            var param = new RRptRTADematLetterSC { IsRTALIST = true };

            var responses = new RTADematRejLetConfig().RTADematRejLetConfiguration(rows, param);

            Assert.Equal(ReportIdentity.Report_rtaDematRejFIle, responses[0].Identity);
        }
    }
}
