/*
 * Builds CSV text with one line per entry in rowstate, mixing header fields shared from PledgeData
 * with each entry key's own fields, then opens it in a CSV editor tab. Nothing is built or opened
 * unless ValidateData passes.
 */
using AppControls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelmeRa.Transactions
{
    public partial class ExternalMarginPledge : BaseControl, IBaseControl
    {
        private void BtnCSVClick(object sender, RoutedEventArgs e)
        {
            if (ValidateData() == false) return;
            var sb = new System.Text.StringBuilder();
            string sftype = COFType.Text;
            foreach (var sc in rowstate)
            {
                // While the form is only being viewed, each line carries that entry's stored
                // state; in any other form state every line is written as I.
                string rowState = Operation.GetCurrentFormState() == FormState.Viewing ?
                    sc.Value.ToString() : RowState.I.ToString();
                // The array order fixes the column order; dates use yyyy-MM-dd, and a literal 0
                // fills the column after CLOCKINID.
                sb.AppendLine(MyMethods.GetCSV(new object[] { rowState,
                PledgeData.PRFNO,sc.Key.NSUBTRANSACTION,
                PledgeData.DTRANSACTIONDATE.ToString("yyyy-MM-dd"),
                PledgeData.CPLEDGORBOID,PledgeData.CPLEDGEEBOID,PledgeData.CPLEDGECODE,PledgeData.CPLEDGESUBCODE,
                PledgeData.DDATEOFPLEDGE.ToString("yyyy-MM-dd"),sftype,
                sc.Key.CISINCODE,sc.Key.NQUANTITY,PledgeData.CSECURITYTYPE,PledgeData.CAGREEMENTNO,sc.Key.NPLEDGEVALUE,
                PledgeData.CLOCKINID,0,sc.Key.NCCID,sc.Key.CUCC,sc.Key.CSEGMENTCODE,sc.Key.CCMID,sc.Key.CTMID,
                sc.Key.CIdentifier,PledgeData.DDATEOFRECEIPT.ToString("yyyy-MM-dd"),
                sc.Key.CEXCHANGEDID,
                }));
            }

            // The viewer receives the finished text in one piece, marked with the Delete nature
            // and as not new.
            WinformCSVShower winformCSVShower = new WinformCSVShower(navigator, sb.ToString())
            {
                FormNature = FormNatureType.Delete,
                IsNew = false,
                Title = this.FormName
            };
            navigator.OpenInTab("Shower", "CSV Editor", typeof(WinformCSVShower), winformCSVShower, FormState.Viewing);
        }

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class FormNatureType
        {
            internal const string Delete = nameof(Delete);
        }
    }
}
