/*
 * Checks that ReportBaseSC.Clear resets only the client selection. The from and to client ids and
 * the UDS flag are cleared, while the date range, file name and output type set before the call
 * keep their values.
 */
using System;
using BelmeRa.Model.Reports;
using Xunit;

namespace BelmeRa.Tests.Model
{
    /// <summary>The criteria's Clear, which the register and ledger screens call after a DP or date change (Reports/ReportBaseSC.cs).</summary>
    public class ReportBaseSCTests
    {
        [Fact]
        public void ClearDropsTheClientSelectionAndKeepsDatesFileNameAndOutput()
        {
            var criteria = new ReportBaseSC
            {
                DFROMDATE = new DateTime(2026, 4, 1),
                DTODATE = new DateTime(2026, 4, 30),
                CFILENAME = "DematRegister",
                REPORTOUTPUTTYPE = ReportOutputType.PDF,
                CFROMCLIENTID = "1201000000000001",
                CTOCLIENTID = "1201000000000009",
                UDS = true
            };

            // Each field is set to a non-default value first, so a kept value and a cleared one
            // can be told apart.
            criteria.Clear();

            Assert.Equal(new DateTime(2026, 4, 1), criteria.DFROMDATE);
            Assert.Equal(new DateTime(2026, 4, 30), criteria.DTODATE);
            Assert.Equal("DematRegister", criteria.CFILENAME);
            Assert.Equal(ReportOutputType.PDF, criteria.REPORTOUTPUTTYPE);
            Assert.Null(criteria.CFROMCLIENTID);
            Assert.Null(criteria.CTOCLIENTID);
            Assert.False(criteria.UDS);
        }
    }
}
