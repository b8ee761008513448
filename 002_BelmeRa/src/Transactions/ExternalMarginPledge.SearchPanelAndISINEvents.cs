/*
 * Applies picks from the form's search panels and edits on the ISIN pledge grid to the focused
 * ExternalMarginPledgeISINSC row or to the pledge header in PledgeData. Some picks and edits set
 * fields directly and move the grid editor to the next lookup column. Others start
 * CheckISINDetailsAsync or GetUCCListAsync, whose completion handlers are attached just before
 * each call. Within a row, quantity times rate gives the pledge value, and editing the value
 * recomputes the rate. State is shared with the rest of the class: PledgeData, _prfNo, _NCCID,
 * _UCCPARAMS, lastCheckedCCMID and mCurrentCCMIDSC.
 */
using AppControls;
using DevExpress.Charts.Native;
using DevExpress.Data.ExpressionEditor;
using DevExpress.XtraPrinting.Shape.Native;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using Newtonsoft.Json;
using System;
using System.IO.Compression;
using System.Linq.Expressions;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Security.Claims;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Media.Animation;
using DataGrid = DevExpress.Xpf.Grid.GridControl;
using RowSearchedArgs = AppControls.RowSearchedArgs;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for ExternalMarginPledge.xaml
    /// </summary>
    public partial class ExternalMarginPledge : BaseControl, IBaseControl
    {
        #region Searchpanel Event
        /// <summary>
        /// The event is called when user clicked row on search panel.
        /// </summary>
        /// <param name="sender"></param>  Object Sender
        /// <param name="e"></param> Event Argument
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            // Identity names the search panel that raised the pick. An identity with no matching
            // case does nothing. Each cast below throws InvalidCastException if the picked item or
            // the grid's current row has another type.
            switch (Convert.ToString(e.Identity))
            {
                case "NISIN":
                    ISINDetailsSC iSIN = (ISINDetailsSC)e.GridSelectedItem;
                    ExternalMarginPledgeISINSC pledge = (ExternalMarginPledgeISINSC)dgvIsinDetails.CurrentItem;
                    // The picked ISIN's code, name and paid-up value go into the grid row being
                    // edited. CLRATE is later multiplied by the quantity to give the pledge value.
                    pledge.CISINCODE = iSIN.CISIN;
                    pledge.CISINSHORTNAME = iSIN.CISINNAME;
                    pledge.CLRATE = iSIN.NISINPAIDUPVAL;
                    // Opens the quantity editor so the user can type a quantity right after
                    // picking the ISIN.
                    dgvISINView.ShowEditor("NPLEDGEQTY");
                    bool check = CheckAlreadyAdded(pledge.CISINCODE);

                    // IsLoading is raised before the asynchronous ISIN check starts. The
                    // completion handler is subscribed before the call, so it is attached when the
                    // result arrives.
                    base.IsLoading = true;
                    Transaction.CheckISINDetailsCompleted += new EventHandler<CheckISINDetailsCompletedEventArgs>(Transaction_CheckISINDetailsCompleted);
                    // The focused row handle is passed along with the ISIN code.
                    Transaction.CheckISINDetailsAsync(pledge.CISINCODE, dgvISINView.FocusedRowHandle);
                    break;

                case "NCEXCHANGEID":
                    ExternalMarginPledgeISINSC pledge1 = (ExternalMarginPledgeISINSC)dgvIsinDetails.CurrentItem;
                    UCCCEXCH eXCH = (UCCCEXCH)e.GridSelectedItem;
                    // Lookup columns chain from one to the next. Exchange moves the editor to
                    // NCCID, segment moves it to CCMID, and CCMID moves it to CTMID. A CTMID pick
                    // is the last step and opens no editor.
                    pledge1.CEXCHANGEDID = eXCH.CEXCHANGEID;
                    dgvISINView.ShowEditor("NCCID");
                    break;

                case "NCCID":
                    ExternalMarginPledgeISINSC pledge2 = (ExternalMarginPledgeISINSC)dgvIsinDetails.CurrentItem;
                    UCCCCCID nCCID = (UCCCCCID)e.GridSelectedItem;
                    // The row's NCCID is taken from the clearing house id of the picked record.
                    pledge2.NCCID = nCCID.nclearinghouseid;
                    dgvISINView.ShowEditor("NCCID");
                    break;

                case "CSEGMENTCODE":
                    ExternalMarginPledgeISINSC P2 = (ExternalMarginPledgeISINSC)dgvIsinDetails.CurrentItem;
                    UCCSEGMENT sEGMENT = (UCCSEGMENT)e.GridSelectedItem;
                    P2.CSEGMENTCODE = sEGMENT.CSEGMENTCODE;
                    dgvISINView.ShowEditor("CCMID");
                    break;

                case "CCMID":
                    ExternalMarginPledgeISINSC p3 = (ExternalMarginPledgeISINSC)dgvIsinDetails.CurrentItem;
                    UCCCMID cCMID = (UCCCMID)e.GridSelectedItem;
                    p3.CCMID = cCMID.CCMID;
                    dgvISINView.ShowEditor("CTMID");
                    break;

                case "CTMID":
                    ExternalMarginPledgeISINSC p4 = (ExternalMarginPledgeISINSC)dgvIsinDetails.CurrentItem;
                    UCCTMID cTMID = (UCCTMID)e.GridSelectedItem;
                    p4.CTMID = cTMID.CTMID;
                    break;

                case "SearchPanel_BankSearch":
                    // The "as" cast gives null for a different item type, and the next line would
                    // then throw NullReferenceException.
                    ExternalMarginPledgeSC Bank = e.GridSelectedItem as ExternalMarginPledgeSC;

                    long? NLEDGERSEQNO = Bank.NPLEDGESEQUENCENO;

                    // Convert.ToInt64 turns a null sequence number into 0.
                    PledgeData.NPLEDGESEQUENCENO = System.Convert.ToInt64(NLEDGERSEQNO);
                    _prfNo = Bank.NSERIALNO;
                    // Loads the picked pledge into the form in "View" mode and keeps its serial
                    // number in _prfNo.
                    SetValues(Bank, "View", null);
                    break;
                case "SearchPanel_SetupClient":
                    ClientDetailsSC pickedPledgorClient = (ClientDetailsSC)e.GridSelectedItem;
                    Set_Client_Pledgor_TextBox(pickedPledgorClient);
                    break;
                case "SearchPanel_ClientDP":
                    ClientDetailsSC pickedPledgeeClient = (ClientDetailsSC)e.GridSelectedItem;
                    // A disabled client is refused with a message. The break leaves the switch
                    // before the pledgee fields are filled.
                    if (pickedPledgeeClient.ClientStatus == false)
                    {
                        base.ShowInformation("Can't reference Disable Beneficiary");
                        break;
                    }
                    Set_Client_Pledgee_TextBox(pickedPledgeeClient);
                    break;

            }
        }

        #endregion
        #region Event
        /// <summary>
        /// Validates the pledge expiry date editor and, while a value is being entered, moves focus
        /// into the ISIN grid.
        /// </summary>
        private void DtpExpiry_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            DateTime? oDate = e.Value as DateTime?;

            // A value that is not a DateTime, or is null, is accepted without any check.
            if (oDate == null)
            {
                return;
            }

            if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                return;
            }

            if (Operation != null)
            {
                // Only in add or update states must the expiry date be strictly after
                // DDATEOFPLEDGE, so an expiry equal to the pledge date is rejected. If
                // DDATEOFPLEDGE is null, the lifted comparison is false and the date is accepted.
                if (Operation.CurrFormState == FormStates.AddingNew || Operation.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (oDate <= PledgeData.DDATEOFPLEDGE)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Pledge validity date should always be after pledge date";
                    }
                    else
                        e.IsValid = true;
                }
            }

            // This runs only while the value is changing, not on other validation sources.
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging)
            {
                // Without a loaded pledge the handler stops before touching the grid.
                if (PledgeData != null)
                {
                    DateTime? mPLEDGEDATE = PledgeData.DPLEDGEEXPDATE;
                }
                else
                    return;
                if (e.Value == null)
                    return;
                if (e.Value.ToString() != "")
                {
                    // Focuses the first row at the second visible column and opens its editor. An
                    // index of 1 needs at least two visible columns.
                    dgvISINView.FocusedRowHandle = 0;
                    dgvISINView.FocusedColumn = dgvISINView.VisibleColumns[1];
                    dgvISINView.ShowEditor();
                }
            }
        }

        /// <summary>
        /// Handles edits on the ISIN grid by field name. Each branch ignores blank values. The
        /// ISIN-name and quantity branches return early; the later lookup branches start an
        /// asynchronous UCC lookup.
        /// </summary>
        private void DgvISINView_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "CISINSHORTNAME")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // The cell's display text, not the raw edited value, is sent to the ISIN
                    // check.
                    string mValue = dgvIsinDetails.GetCellDisplayText(e.RowHandle, e.Column);
                    bool check = CheckAlreadyAdded(mValue);
                    base.IsLoading = true;
                    Transaction.CheckISINDetailsCompleted += new EventHandler<CheckISINDetailsCompletedEventArgs>(Transaction_CheckISINDetailsCompleted);
                    Transaction.CheckISINDetailsAsync(mValue, e.RowHandle);
                    return;
                }
            }
            // Quantity edit: the value becomes rate times quantity. For example, rate 10 and
            // quantity 50 give a pledge value of 500. ValidateHolding sees the quantity before the
            // value is set.
            if (e.Column.FieldName == "NPLEDGEQTY")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    ExternalMarginPledgeISINSC ClrItem = e.Row as ExternalMarginPledgeISINSC;
                    double settPrice = Convert.ToDouble(dgvIsinDetails.GetCellValue(e.RowHandle, "CLRATE"));

                    double pldSettPrice = Convert.ToDouble(e.Value);
                    ValidateHolding(ClrItem, pldSettPrice);
                    double amount = settPrice * pldSettPrice;
                    ClrItem.NPLEDGEVALUE = amount;
                    return;
                }
            }


            // Value edit: the rate is recomputed as value divided by quantity. For example, 500 /
            // 50 gives 10. With a quantity of 0 the double division yields Infinity or NaN rather
            // than throwing.
            if (e.Column.FieldName == "NPLEDGEVALUE")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // The handler is detached while CLRATE is written, so that write does not
                    // re-enter this method. It is attached again afterwards.
                    dgvISINView.CellValueChanged -= new DevExpress.Xpf.Grid.CellValueChangedEventHandler(DgvISINView_CellValueChanged);
                    double pldSettPrice = Convert.ToDouble(e.Value) / Convert.ToDouble(dgvIsinDetails.GetCellValue(e.RowHandle, "NPLEDGEQTY"));
                    dgvIsinDetails.SetCellValue(e.RowHandle, "CLRATE", pldSettPrice);
                    dgvISINView.CellValueChanged += new DevExpress.Xpf.Grid.CellValueChangedEventHandler(DgvISINView_CellValueChanged);
                    return;
                }
            }
            if (e.Column.FieldName == "NCCID")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // When a cached _NCCID record exists, all its identifier fields are copied
                    // onto the edited row before the lookup runs.
                    ExternalMarginPledgeISINSC ClrItem = e.Row as ExternalMarginPledgeISINSC;
                    if (_NCCID != null)
                    {
                        ClrItem.NCCID = _NCCID.NCCID;
                        ClrItem.CCMID = _NCCID.CCMID;
                        ClrItem.CTMID = _NCCID.CTMID;
                        ClrItem.CUCC = _NCCID.CUCC;
                        ClrItem.CSEGMENTCODE = _NCCID.CSEGMENTCODE;
                        ClrItem.CEXCHANGEDID = _NCCID.CEXCHANGEDID;
                        ClrItem.CIdentifier = _NCCID.CIdentifier;
                    }
                    // The value sent as CEXCHANGEDID is read from the CCMID cell of the focused
                    // row, not from the exchange column.
                    string oCCID = Convert.ToString(dgvIsinDetails.GetCellValue(dgvISINView.FocusedRowHandle, "CCMID"));
                    // _UCCPARAMS is replaced on each lookup. COPTION selects the kind of check,
                    // CCHKDATA carries the entered value, and CCALLFROM records which column
                    // started it.
                    _UCCPARAMS = new UCCPARAMSC
                    {
                        COPTION = "COVER_SEG2_EXCHANGE",
                        CCHKDATA = ((object)e.Value).ToString(),
                        CCALLFROM = "NCCID",
                        CEXCHANGEDID = oCCID

                    };
                    // The completion handler is subscribed before every lookup call. The firm
                    // number comes from Company.Current.
                    mHelpersSrvClient.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                    mHelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, _UCCPARAMS, null);

                }
            }
            if (e.Column.FieldName == "CCMID")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    string nCCID = dgvIsinDetails.GetCellDisplayText(e.RowHandle, e.Column);
                    // For CCMID, the old and new cell values are sent as well as the display text.
                    _UCCPARAMS = new UCCPARAMSC
                    {
                        COPTION = "COVER_SEG2_PROCLIID_CM",
                        CCHKDATA = nCCID,
                        CCALLFROM = "CCMID",
                        COLDVALUE = Convert.ToString(e.OldValue),
                        CNEWVALUE = ((object)e.Value).ToString(),

                    };
                    mHelpersSrvClient.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                    mHelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, _UCCPARAMS, null);
                }
            }
            if (e.Column.FieldName == "CUCC")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    _UCCPARAMS = new UCCPARAMSC
                    {
                        COPTION = "COVER_SEG2_UCC",
                        CCHKDATA = ((object)e.Value).ToString(),
                        CCALLFROM = "CUCC",

                    };
                    mHelpersSrvClient.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                    mHelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, _UCCPARAMS, null);
                }
            }


            if (e.Column.FieldName == "CSEGMENTCODE")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    _UCCPARAMS = new UCCPARAMSC
                    {
                        COPTION = "COVER_SEG2_SEGMENT",
                        CCHKDATA = ((object)e.Value).ToString(),
                        CCALLFROM = "CSEGMENTCODE",

                    };
                    mHelpersSrvClient.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                    mHelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, _UCCPARAMS, null);
                }
            }
        }

        #endregion
        #region Method
        /// <summary>
        /// Passes mCurrentCCMIDSC to GetRefDetail under the "CCMID" key. Both branches make the
        /// same call, so lastCheckedCCMID does not change the argument.
        /// </summary>
        private void RefreshCCMIDRefDetail()
        {
            var CurrentItem = dgvIsinDetails.CurrentItem;
            if (!string.IsNullOrWhiteSpace(lastCheckedCCMID))
            {
                var aCurrentCCMIDList = mCurrentCCMIDSC;
                GetRefDetail(aCurrentCCMIDList, "CCMID");
            }
            else
            {
                GetRefDetail(mCurrentCCMIDSC, "CCMID");
            }
        }
        private void GetRefDetail(object aCurrentCCMIDList, string v)
        {
        }
        #endregion
    }
}
