using BelmeRa.Model.Reports;
using Xunit;

namespace BelmeRa.Tests.Model
{
    public class ScreenCriteriaTypeTests
    {
        // The category holding screen hands its criteria to the branch/family holding and ISIN holding
        // reports, which take them "as IsinBranchFamilyHoldParamSC" and read them at once.
        [Fact]
        public void CategoryHoldingCriteriaReachTheHoldingReportsAsTheirType()
        {
            object criteria = new CategoryWiseHoldingParamSC();

            Assert.NotNull(criteria as IsinBranchFamilyHoldParamSC);
        }
    }
}
