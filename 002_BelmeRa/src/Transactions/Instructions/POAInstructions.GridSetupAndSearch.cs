/*
 * Sets up the Details grid and the shared SearchPanel for the POA instruction screen.
 * SetDefaultForZooming turns the form into a read-only view of an existing slip: it splits
 * _EditData into the slip prefix and number, disables entry controls and locks every grid column
 * through SetAllowEditing. RelocateColumnSequencing hides and orders columns by CurrWindowType and
 * then makes a fixed set of columns editable, so whichever of these two runs last decides which
 * columns can be edited. GetRefNo builds a reference string from the selected DP reference item
 * and the current instruction's settlement fields. SearchISIN and SearchDPId load data into
 * SearchPanel before showing it.
 */
#region NameSpaces

using System;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Windows.Media.Media3D;
using System.Windows.Media.Animation;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;

using BelmeRa;
using Newtonsoft.Json;
using AppControls;
using BelmeRa.BLL;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using BelmeRa.DataControls;
using BelmeRa.Model.Masters;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;

#endregion

namespace BelmeRa.Transactions.Instructions
{
    /// <summary>
    /// Interaction logic for POAInstructions.xaml
    /// </summary>
    public partial class POAInstructions : BaseControl
    {
        #region Methods

        public void SetDefaultForZooming()
        {
            DpInstructedClient.IsEnabled = false;
            // _EditData must hold at least four characters followed by digits. The first four
            // become CSLIPNO and the rest is parsed as NSLIPNO, so "ABCD123" gives CSLIPNO "ABCD"
            // and NSLIPNO 123. A shorter string makes Substring throw, and exactly four characters
            // leaves an empty string that Convert.ToInt64 cannot parse.
            CurrPOAInstruction.NSLIPNO = Convert.ToInt64(_EditData.Substring(4, _EditData.Length - 4));
            CurrPOAInstruction.CSLIPNO = _EditData.Substring(0, 4);
            BtnAddISINDetails.IsEnabled = false;
            ChkSlipBased(false);
            Details.IsEnabled = true;
            // Details stays enabled so the slip's rows can still be viewed and scrolled, but the
            // columns locked here stop them from being edited.
            SetAllowEditing();
            opB.IsEnabled = false;
            opS.IsEnabled = false;
            TxtBalQty.IsEnabled = false;
            TxtRefNoDP.IsEnabled = false;
            TxtRefNoCM.IsEnabled = false;
            IsZooming = true;
            dgvISINView.AllowDeleteButton = false;
        }

        private void SetAllowEditing()
        {
            // Every column is locked, hidden ones included, so any column that
            // RelocateColumnSequencing marks editable must be set again after this runs.
            foreach (GridColumn col in Details.Columns)
            {
                col.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
            }
        }

        /// <summary>
        /// Returns an empty string when no item is selected or when the display text matches none
        /// of the four cases. Each matched case builds the same pattern: the number from GetSetNum,
        /// a slash, then market code, settlement year and settlement number joined with no
        /// separator. For example, 7, "M", "Y" and 15 give "7/MY15".
        /// </summary>
        private string GetRefNo()
        {
            string strRefNoSettNo = string.Empty;
            ComboBoxData cbd = DpRefNo.SelectedItem as ComboBoxData;


            if (cbd != null)
            {
                int _SttNo = GetSetNum(cbd.CValueMember);
                // The match is on the exact, case-sensitive display text of the selected item, not
                // on its value member.
                switch (cbd.DisplayMember)
                {
                    case "Against Payment":
                        strRefNoSettNo = _SttNo + "/" + CurrPOAInstruction.CMARKETCODE + CurrPOAInstruction.CSETTLEMENTYEAR + CurrPOAInstruction.NSETTLEMENTNUMBER;
                        break;
                    case "Against Delivery":
                        strRefNoSettNo = _SttNo + "/" + CurrPOAInstruction.CMARKETCODE + CurrPOAInstruction.CSETTLEMENTYEAR + CurrPOAInstruction.NSETTLEMENTNUMBER;
                        break;
                    case "Both Sides":
                        if (currInstructions == BelmeRa.Model.Masters.Instructions.SaleReceipt)
                            strRefNoSettNo = _SttNo + "/" + CurrPOAInstruction.CMARKETCODE + CurrPOAInstruction.CSETTLEMENTYEAR + CurrPOAInstruction.NSETTLEMENTNUMBER;
                        else
                            strRefNoSettNo = _SttNo + "/" + CurrPOAInstruction.CMARKETCODE + CurrPOAInstruction.CSETTLEMENTYEAR + CurrPOAInstruction.NSETTLEMENTNUMBER;
                        break;
                    case "Buy":
                        strRefNoSettNo = _SttNo + "/" + CurrPOAInstruction.CMARKETCODE + CurrPOAInstruction.CSETTLEMENTYEAR + CurrPOAInstruction.NSETTLEMENTNUMBER;
                        break;
                }
            }
            return strRefNoSettNo;
        }

        /// <summary>
        /// Columns are looked up by their field-name strings, so renaming a bound field means
        /// updating every entry here.
        /// </summary>
        private void RelocateColumnSequencing()
        {
            switch (CurrWindowType)
            {
                // For the POA and MCX screens the settlement, request and collateral columns are
                // hidden, and the transaction-type through slip-type columns are given positions 4
                // to 10.
                case WindowType.POAInstructions:
                case WindowType.POAMcxInstruction:
                    Details.Columns["CTRANSTYPE"].Visible = false;
                    Details.Columns["CISIN"].Visible = false;
                    Details.Columns["CISINDescription"].Visible = false;
                    Details.Columns["CTPTYPE"].Visible = false;
                    Details.Columns["NTPACCOUNTNO"].Visible = false;
                    Details.Columns["CCTGTYPE"].Visible = false;
                    Details.Columns["SliptableType"].Visible = false;
                    Details.Columns["CTRANSCODE"].Visible = false;
                    Details.Columns["CTRANSDESCRIPTION"].Visible = false;
                    Details.Columns["CREQUESTTRANSCODE"].Visible = false;
                    Details.Columns["CREQUESTDESCRIPTION"].Visible = false;
                    Details.Columns["CCOLLATERALTYPE"].Visible = false;
                    Details.Columns["NCMVALUE"].Visible = false;
                    Details.Columns["CREQSLIPNO"].Visible = false;
                    Details.Columns["CREQTRANSACTIONNO"].Visible = false;
                    Details.Columns["CREQTRANSDATETIME"].Visible = false;

                    Details.Columns["CTRANSTYPE"].VisibleIndex = 4;
                    Details.Columns["CISIN"].VisibleIndex = 5;
                    Details.Columns["CISINDescription"].VisibleIndex = 6;
                    Details.Columns["CTPTYPE"].VisibleIndex = 7;
                    Details.Columns["NTPACCOUNTNO"].VisibleIndex = 8;
                    Details.Columns["CCTGTYPE"].VisibleIndex = 9;
                    Details.Columns["SliptableType"].VisibleIndex = 10;
                    break;
                // The MF screen hides only the transaction-type column and leaves every other
                // column as it was.
                case WindowType.POAMFInstructions:
                    Details.Columns["CTRANSTYPE"].Visible = false;
                    break;
                // The pay-in screen shows the transaction type at position 4, hides the ISIN
                // columns and places the transaction-code, request and collateral columns at
                // positions 16 to 23.
                case WindowType.POAPayIn:
                    Details.Columns["CTRANSTYPE"].Visible = true;
                    Details.Columns["CTRANSTYPE"].VisibleIndex = 4;
                    Details.Columns["CISIN"].Visible = false;
                    Details.Columns["CISINDescription"].Visible = false;
                    Details.Columns["CTRANSCODE"].Visible = true;
                    Details.Columns["CREQTRANSDATETIME"].Visible = false;

                    Details.Columns["CTRANSCODE"].VisibleIndex = 16;
                    Details.Columns["CTRANSDESCRIPTION"].VisibleIndex = 17;
                    Details.Columns["CREQUESTTRANSCODE"].VisibleIndex = 18;
                    Details.Columns["CREQUESTDESCRIPTION"].VisibleIndex = 19;
                    Details.Columns["CCOLLATERALTYPE"].VisibleIndex = 20;
                    Details.Columns["NCMVALUE"].VisibleIndex = 21;
                    Details.Columns["CREQSLIPNO"].VisibleIndex = 22;
                    Details.Columns["CREQTRANSACTIONNO"].VisibleIndex = 23;
                    break;
            }
            // This runs for every window type, including ones with no case above, and overrides
            // any lock SetAllowEditing set earlier. NQUANTITY and NAVAILQUANTITY are set twice
            // with the same value.
            Details.Columns["CSrNo"].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            Details.Columns["NQUANTITY"].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            Details.Columns["NAVAILQUANTITY"].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            Details.Columns["CTRANSTYPE"].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            Details.Columns["CTPTYPE"].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            Details.Columns["NTPACCOUNTNO"].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            Details.Columns["SliptableType"].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            Details.Columns["CISIN"].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            Details.Columns["CISINDescription"].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            Details.Columns["CTRANSCODE"].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            Details.Columns["NQUANTITY"].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            Details.Columns["NAVAILQUANTITY"].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            Details.Columns["CTRANSDESCRIPTION"].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            Details.Columns["CREQUESTTRANSCODE"].AllowEditing = DevExpress.Utils.DefaultBoolean.True;

            Details.Columns["CREQUESTDESCRIPTION"].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            Details.Columns["CCOLLATERALTYPE"].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            Details.Columns["NCMVALUE"].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            Details.Columns["CREQSLIPNO"].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            Details.Columns["CREQTRANSACTIONNO"].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
        }

        /// <summary>
        /// Initialize has to come before ShowSearchPanel, because the panel shows whatever source
        /// and name it was last given.
        /// </summary>
        private void OpenSearchPanel(object _source, string _searchPanelName)
        {
            SearchPanel.Initialize(_source, _searchPanelName);
            SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// When _ParamISIN is non-blank, the panel lists only the ISIN rows whose CISIN matches it
        /// exactly, which may be none. Otherwise it lists the full mISINDetailsSC collection.
        /// </summary>
        private void SearchISIN()
        {
            var cCurrRow = Details.CurrentItem;
            if (!string.IsNullOrWhiteSpace(_ParamISIN))
            {
                List<ISINDetailsSC> _FilteredList = new List<ISINDetailsSC>();
                _FilteredList = mISINDetailsSC.Where(p => p.CISIN == _ParamISIN).ToList();
                OpenSearchPanel(_FilteredList, "ISIN");
                return;
            }
            OpenSearchPanel(mISINDetailsSC, "ISIN");
        }

        /// <summary>
        /// Unlike OpenSearchPanel, this sets two column headers and widths of 200 and 100 between
        /// Initialize and Show, so the headers and widths are applied before the panel appears.
        /// </summary>
        private void SearchDPId()
        {
            SearchPanel.Initialize(ObjComboBoxSource, "DP ID");
            SearchPanel.SetColumnNames("Bo ID", "DP ID");
            SearchPanel.SetColumnWidth(200, 100);
            SearchPanel.ShowSearchPanel();
        }

        #endregion Methods
    }
}
