/*
 * Sets how the combined bill report groups its rows, choosing the group fields of GroupHeader1
 * from a string key passed to Confilter. Each call clears the header's existing group fields and
 * adds an ordered list of data field names. Every list, including the fallback, ends with
 * AccountId and is drawn from the same five-field sequence in the same relative order: BOGroupId,
 * ValueDate, ISINCode, EffectiveDate, AccountId. Keys that match no case get AccountId alone.
 * Dispose releases the designer's component container before handing off to the base report.
 */
#pragma warning disable 1591

namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails {
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using BelmeRa.Report;

    /// <summary>
    /// Summary description for NewCombinedBill
    /// </summary>
    public partial class NewCombinedBill : DevExpress.XtraReports.UI.XtraReport {

        /// <summary>
        /// Confilter rebuilds the group fields from scratch on each call, so it can be called again
        /// with another key to regroup the same report. Only the last call's fields remain.
        /// </summary>
        private void Confilter(string id) {
            
            // The string switch is exact and case-sensitive. "PleBill" gives EffectiveDate then
            // AccountId, but "pleBill" falls to default and gives AccountId alone. A null id also
            // reaches default, because no case matches null.
            switch (id) {
                #region ReportType
                // Gives the same single AccountId grouping as the default branch, just through an
                // explicit key.
                case "HOGBC": {
                        // Clearing first is what stops fields from piling up across calls. Without
                        // it, "PleBill" followed by "HOGBC" would leave EffectiveDate, AccountId,
                        // AccountId on the header.
                        GroupHeader1.GroupFields.Clear();
                        // Each name given to GroupField must match a column in the report's data
                        // source, since grouping works on bound field values.
                        DevExpress.XtraReports.UI.GroupField groupField1 = new DevExpress.XtraReports.UI.GroupField("AccountId");
                        GroupHeader1.GroupFields.Add(groupField1);
                        break;
                    }
                // Order matters: the first field added is the outer key. Here rows are grouped by
                // EffectiveDate, and within each date by AccountId.
                case "PleBill": {
                        GroupHeader1.GroupFields.Clear();
                        DevExpress.XtraReports.UI.GroupField groupField1 = new DevExpress.XtraReports.UI.GroupField("EffectiveDate");
                        GroupHeader1.GroupFields.Add(groupField1);
                        DevExpress.XtraReports.UI.GroupField groupField2 = new DevExpress.XtraReports.UI.GroupField("AccountId");
                        GroupHeader1.GroupFields.Add(groupField2);
                        break;
                    }
                // BOGroupId comes first, so each BOGroupId block lists its accounts together.
                case "SUMBCDTL": {
                        GroupHeader1.GroupFields.Clear();
                        DevExpress.XtraReports.UI.GroupField groupField1 = new DevExpress.XtraReports.UI.GroupField("BOGroupId");
                        GroupHeader1.GroupFields.Add(groupField1);
                        DevExpress.XtraReports.UI.GroupField groupField2 = new DevExpress.XtraReports.UI.GroupField("AccountId");
                        GroupHeader1.GroupFields.Add(groupField2);
                        break;
                    }
                // Three-level key. A new group starts whenever BOGroupId, EffectiveDate or
                // AccountId changes from one sorted row to the next.
                case "DISlipPlg": {
                        GroupHeader1.GroupFields.Clear();
                        DevExpress.XtraReports.UI.GroupField groupField1 = new DevExpress.XtraReports.UI.GroupField("BOGroupId");
                        GroupHeader1.GroupFields.Add(groupField1);
                        DevExpress.XtraReports.UI.GroupField groupField2 = new DevExpress.XtraReports.UI.GroupField("EffectiveDate");
                        GroupHeader1.GroupFields.Add(groupField2);
                        DevExpress.XtraReports.UI.GroupField groupField3 = new DevExpress.XtraReports.UI.GroupField("AccountId");
                        GroupHeader1.GroupFields.Add(groupField3);
                        break;
                    }
                // Same shape as PleBill, but keyed on ValueDate rather than EffectiveDate.
                case "CombBillDetail": {
                        GroupHeader1.GroupFields.Clear();
                        DevExpress.XtraReports.UI.GroupField groupField1 = new DevExpress.XtraReports.UI.GroupField("ValueDate");
                        GroupHeader1.GroupFields.Add(groupField1);
                        DevExpress.XtraReports.UI.GroupField groupField2 = new DevExpress.XtraReports.UI.GroupField("AccountId");
                        GroupHeader1.GroupFields.Add(groupField2);
                        break;
                    }
                // ValueDate is placed ahead of EffectiveDate, which keeps the fixed field order
                // used by every case.
                case "HOLDIBILITYBAND": {
                        GroupHeader1.GroupFields.Clear();
                        DevExpress.XtraReports.UI.GroupField groupField1 = new DevExpress.XtraReports.UI.GroupField("ValueDate");
                        GroupHeader1.GroupFields.Add(groupField1);
                        DevExpress.XtraReports.UI.GroupField groupField2 = new DevExpress.XtraReports.UI.GroupField("EffectiveDate");
                        GroupHeader1.GroupFields.Add(groupField2);
                        DevExpress.XtraReports.UI.GroupField groupField3 = new DevExpress.XtraReports.UI.GroupField("AccountId");
                        GroupHeader1.GroupFields.Add(groupField3);
                        break;
                    }
                // Same as CombBillDetail with BOGroupId added as the outermost level.
                case "HOLDIBILITYBANDMAST": {
                        GroupHeader1.GroupFields.Clear();
                        DevExpress.XtraReports.UI.GroupField groupField1 = new DevExpress.XtraReports.UI.GroupField("BOGroupId");
                        GroupHeader1.GroupFields.Add(groupField1);
                        DevExpress.XtraReports.UI.GroupField groupField2 = new DevExpress.XtraReports.UI.GroupField("ValueDate");
                        GroupHeader1.GroupFields.Add(groupField2);
                        DevExpress.XtraReports.UI.GroupField groupField3 = new DevExpress.XtraReports.UI.GroupField("AccountId");
                        GroupHeader1.GroupFields.Add(groupField3);
                        break;
                    }
                // Uses four of the five fields, leaving out only ISINCode.
                case "Holdingstatement": {
                        GroupHeader1.GroupFields.Clear();
                        DevExpress.XtraReports.UI.GroupField groupField1 = new DevExpress.XtraReports.UI.GroupField("BOGroupId");
                        GroupHeader1.GroupFields.Add(groupField1);
                        DevExpress.XtraReports.UI.GroupField groupField2 = new DevExpress.XtraReports.UI.GroupField("ValueDate");
                        GroupHeader1.GroupFields.Add(groupField2);
                        DevExpress.XtraReports.UI.GroupField groupField3 = new DevExpress.XtraReports.UI.GroupField("EffectiveDate");
                        GroupHeader1.GroupFields.Add(groupField3);
                        DevExpress.XtraReports.UI.GroupField groupField4 = new DevExpress.XtraReports.UI.GroupField("AccountId");
                        GroupHeader1.GroupFields.Add(groupField4);
                        break;
                    }
                // ISINCode sits between ValueDate and AccountId, so within one value date, rows
                // for the same ISIN stay together across accounts.
                case "HOGBCPLEDGEBALREPORT": {
                        GroupHeader1.GroupFields.Clear();
                        DevExpress.XtraReports.UI.GroupField groupField1 = new DevExpress.XtraReports.UI.GroupField("ValueDate");
                        GroupHeader1.GroupFields.Add(groupField1);
                        DevExpress.XtraReports.UI.GroupField groupField2 = new DevExpress.XtraReports.UI.GroupField("ISINCode");
                        GroupHeader1.GroupFields.Add(groupField2);
                        DevExpress.XtraReports.UI.GroupField groupField3 = new DevExpress.XtraReports.UI.GroupField("AccountId");
                        GroupHeader1.GroupFields.Add(groupField3);
                        break;
                    }
                // HOGBCPLEDGEBALREPORT's key with EffectiveDate inserted before AccountId.
                case "ClosingSumHoldTransAcc": {
                        GroupHeader1.GroupFields.Clear();
                        DevExpress.XtraReports.UI.GroupField groupField1 = new DevExpress.XtraReports.UI.GroupField("ValueDate");
                        GroupHeader1.GroupFields.Add(groupField1);
                        DevExpress.XtraReports.UI.GroupField groupField2 = new DevExpress.XtraReports.UI.GroupField("ISINCode");
                        GroupHeader1.GroupFields.Add(groupField2);
                        DevExpress.XtraReports.UI.GroupField groupField3 = new DevExpress.XtraReports.UI.GroupField("EffectiveDate");
                        GroupHeader1.GroupFields.Add(groupField3);
                        DevExpress.XtraReports.UI.GroupField groupField4 = new DevExpress.XtraReports.UI.GroupField("AccountId");
                        GroupHeader1.GroupFields.Add(groupField4);
                        break;
                    }
                // Holdingstatement's key with ISINCode in place of EffectiveDate.
                case "CDSLTRANSDATAREPORT": {
                        GroupHeader1.GroupFields.Clear();
                        DevExpress.XtraReports.UI.GroupField groupField1 = new DevExpress.XtraReports.UI.GroupField("BOGroupId");
                        GroupHeader1.GroupFields.Add(groupField1);
                        DevExpress.XtraReports.UI.GroupField groupField2 = new DevExpress.XtraReports.UI.GroupField("ValueDate");
                        GroupHeader1.GroupFields.Add(groupField2);
                        DevExpress.XtraReports.UI.GroupField groupField3 = new DevExpress.XtraReports.UI.GroupField("ISINCode");
                        GroupHeader1.GroupFields.Add(groupField3);
                        DevExpress.XtraReports.UI.GroupField groupField4 = new DevExpress.XtraReports.UI.GroupField("AccountId");
                        GroupHeader1.GroupFields.Add(groupField4);
                        break;
                    }
                // The widest grouping: all five fields, in the full order that the other cases
                // take subsets of.
                case "Statementwithisstotarnlockin": {
                        // Five fields in one header means a header row is emitted whenever the
                        // combined key changes. For example, two rows differing only in
                        // EffectiveDate start separate groups.
                        GroupHeader1.GroupFields.Clear();
                        DevExpress.XtraReports.UI.GroupField groupField1 = new DevExpress.XtraReports.UI.GroupField("BOGroupId");
                        GroupHeader1.GroupFields.Add(groupField1);
                        DevExpress.XtraReports.UI.GroupField groupField2 = new DevExpress.XtraReports.UI.GroupField("ValueDate");
                        GroupHeader1.GroupFields.Add(groupField2);
                        DevExpress.XtraReports.UI.GroupField groupField3 = new DevExpress.XtraReports.UI.GroupField("ISINCode");
                        GroupHeader1.GroupFields.Add(groupField3);
                        DevExpress.XtraReports.UI.GroupField groupField4 = new DevExpress.XtraReports.UI.GroupField("EffectiveDate");
                        GroupHeader1.GroupFields.Add(groupField4);
                        DevExpress.XtraReports.UI.GroupField groupField5 = new DevExpress.XtraReports.UI.GroupField("AccountId");
                        GroupHeader1.GroupFields.Add(groupField5);
                        break;
                    }
                // Catches every id not listed above, so the report is never left without a group
                // field after Confilter runs.
                default:
                    // Still clears first, so a fallback after a multi-field key does not keep the
                    // earlier fields.
                    GroupHeader1.GroupFields.Clear();
                    DevExpress.XtraReports.UI.GroupField groupField = new DevExpress.XtraReports.UI.GroupField("AccountId");
                    GroupHeader1.GroupFields.Add(groupField);
                    break;
                #endregion
            }
        }
        /// <summary>
        /// Standard dispose pattern for the designer-generated components container.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // The null check covers reports whose designer created no container. The disposing
            // flag keeps managed components from being touched when called from a finalizer.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Called in every case, so the base report releases its own resources whether or not
            // components existed.
            base.Dispose(disposing);
        }
    }
}
#pragma warning restore 1591
