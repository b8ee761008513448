/*
 * Manages the pledge screen: which actions each window type allows, the current pledge's client
 * and reason fields, list pickers, ISIN quantity checks against holdings, and the request
 * parameters sent to the transactions service. The shared PledgeData holds the record being
 * edited, and curWindowType decides much of the behaviour (entry, creation approval or invocation
 * approval). Client and reason-code lists are fetched asynchronously only while their cached field
 * is null; once cached, they go straight to SearchPanel. DgvHoldingData must be filled before
 * ISINRowValidating or ISINExistsInHolding runs, because both query it directly and
 * InitializeControls sets it to null.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.TreeList;
using BelmeRa.HelpersRef;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Configuration;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for Pledge.xaml
    /// </summary>
    public partial class Pledge : BaseControl, IBaseControl
    {

        #region Methods
        /// <summary>
        /// Resets the screen's working state: both grid sources are cleared and PledgeData becomes
        /// a new empty record. In creation approval PledgeList is also cleared, and the Add button
        /// is disabled in every window except creation entry. It always returns true.
        /// </summary>
        bool InitializeControls()
        {
            DgvISINData = null;
            DgvHoldingData = null;

            PledgeData = new BelmeRa.Model.Transactions.PledgeDetailsSC() { };

            if (curWindowType == BelmeRa.Model.WindowType.PledgeCreationApprove) { PledgeList = null; }

            if (curWindowType != BelmeRa.Model.WindowType.PledgeCreationEntry)
            {
                formOperations.SetEnable(AppControls.ButtonType.Add, false);
            }
            return true;
        }

        /// <summary>
        /// Appends one CSV line (pledge DP id, today as dd-MMM-yyyy, time as HH:mm:ss, client id)
        /// to a file under Export in the application base directory, named from the staff id,
        /// today's date as ddMMyyyy and "_ChrgCall.csv". Each staff member therefore gets one file
        /// per day that grows with every call. FileMode.Append creates the file if missing, but the
        /// Export folder must already exist. FileShare.ReadWrite lets other handles open the file
        /// while it is written.
        /// </summary>
        void WriteChargesToTextFile(string PDPID, string DPStaffID, string Clientid)
        {
            var charges = PDPID + "," + DateTime.Today.ToString("dd-MMM-yyyy") + "," + DateTime.Now.ToString("HH:mm:ss") + "," + Clientid;
            using (FileStream fs = System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + @"\Export\" + DPStaffID + DateTime.Today.ToString("ddMMyyyy") + "_ChrgCall.csv", FileMode.Append, FileAccess.Write, FileShare.ReadWrite))
            using (StreamWriter m_streamWriter = new StreamWriter(fs))
            {
                m_streamWriter.WriteLine(charges);
                m_streamWriter.Close();
            }
        }
        /// <summary>
        /// Builds a name shaped like "\yyyyMMddHHmmss - &lt;guid&gt;.pdf". The leading backslash
        /// lets it be appended directly to a folder path, and the GUID keeps names distinct within
        /// the same second. The result is also stored in FileName.
        /// </summary>
        string GeneratePdfName()
        {
            FileName = String.Format(@"\{0} - {1}", DateTime.Now.ToString("yyyyMMddHHmmss"), Guid.NewGuid().ToString() + ".pdf");
            return FileName;
        }

        #region BindGrid Combos

        /// <summary>
        /// Adds the three pledge kinds (creation, assignment, invocation) to PledgeTypeItems and
        /// binds it to the collateral-type combo. It adds rather than resets, so calling it again
        /// would append the entries a second time.
        /// </summary>
        void BindPledgeCombo()
        {
            PledgeTypeItems.Add(ModelConstants.PLEDGETYPE_CREATION);
            PledgeTypeItems.Add(ModelConstants.PLEDGETYPE_ASSIGNMENT);
            PledgeTypeItems.Add(ModelConstants.INVOCATION);
            cb_lueCollateraltype.ItemsSource = PledgeTypeItems;
        }

        /// <summary>
        /// Blocks only in the creation-entry window, when a maker is recorded and differs from the
        /// logged-in user. A missing maker, and every other window, yields true. IsApprovedCheck
        /// turns a false here into the same-user message.
        /// </summary>
        bool AllowApproveReject()
        {
            if (curWindowType == BelmeRa.Model.WindowType.PledgeCreationEntry)
            {
                if (PledgeData.CMAKER != null)
                {
                    if (PledgeData.CMAKER != User.Current.LoginName)
                    {
                        return false;
                    }
                }
                return true;
            }
            return true;
        }

        #endregion

        /// <summary>
        /// Builds the save or approve parameter from the ISIN grid, keeping only inserted (I) or
        /// updated (U) rows, so unchanged and deleted rows are left out. Each kept row becomes one
        /// "|"-prefixed line, joined with Environment.NewLine. For example, rows named A and B in
        /// the entry window give "|A" and "|B" on separate lines; with no changes the text is
        /// empty. The result is also kept in mPledgeParam.
        /// </summary>
        BelmeRa.Model.Transactions.PledgeParam GetModelParam()
        {
            System.Collections.Generic.Dictionary<BelmeRa.Model.Transactions.PledgeISINSC, AppControls.RowState> ChangedISIN = dgvISINView.GetRowStates<BelmeRa.Model.Transactions.PledgeISINSC>(true);
            IEnumerable<KeyValuePair<BelmeRa.Model.Transactions.PledgeISINSC, RowState>> objChISIN = ChangedISIN.Where(a => a.Value == RowState.I || a.Value == RowState.U).ToDictionary(a => a.Key, a => a.Value);

            mPledgeParam = new BelmeRa.Model.Transactions.PledgeParam() { SerialNo = PledgeData.PRFNO, FirmNumber = dpFirmNo.SelectedFirmNumber, ClientBoid = PledgeData.CPLEDGORBOID };
            // The field written per row depends on the window: the first-name field for creation
            // approval, the client BOID for invocation approval, and the ISIN name otherwise.
            if (curWindowType == BelmeRa.Model.WindowType.PledgeCreationApprove)
            {
                mPledgeParam.IFileName = String.Join(Environment.NewLine, objChISIN.Select(a => "|" + a.Key.CINDIVIDUALFIRSTNAME).ToArray());
            }
            else if (curWindowType == BelmeRa.Model.WindowType.PledgeInvocationApprove)
            {
                mPledgeParam.IFileName = String.Join(Environment.NewLine, objChISIN.Select(a => "|" + a.Key.CCLIENTBOID).ToArray());
            }
            else
            {
                mPledgeParam.IFileName = String.Join(Environment.NewLine, objChISIN.Select(a => "|" + a.Key.CISINNAME).ToArray());
            }
            mPledgeParam.WindowType = curWindowType.ToString();
            return mPledgeParam;
        }

        /// <summary>
        /// Copies the chosen client's BOID, name and fee code into the pledge, or clears all three
        /// when the selection is null. Nothing happens while PledgeData is null.
        /// </summary>
        void SetPledgorDetails(BelmeRa.Model.ClientDetailsSC objClient)
        {
            if (PledgeData != null)
            {
                if (objClient != null)
                {
                    PledgeData.CPLEDGORBOID = objClient.CCLIENTBOID;
                    PledgeData.CCLIENTNAME = objClient.CCLIENTNAME;
                    PledgeData.CFEESCODE = objClient.CFEESCODE;
                }
                else
                {
                    PledgeData.CPLEDGORBOID = null;
                    PledgeData.CCLIENTNAME = null;
                    PledgeData.CFEESCODE = null;
                }
            }
        }

        /// <summary>
        /// A null selection does not clear the field. It falls back to the fixed code "913", so the
        /// pledge always carries some reason code.
        /// </summary>
        void SetReasonCode(BelmeRa.Model.Masters.POAReasonCodeSC objReasonCode)
        {
            if (PledgeData != null)
            {
                if (objReasonCode != null)
                {
                    PledgeData.CREASONCODE = objReasonCode.CREASONCODE;
                }
                else
                {
                    PledgeData.CREASONCODE = "913";
                }
            }
        }

        /// <summary>
        /// Searching the data by Characters by press alphabetic or numeric keys in case of popup light window
        /// </summary>
        void ApplySearch(System.Collections.IList theData, string strKey)
        {
            SearchPanel.Initialize(theData, strKey);
            SearchPanel.SetColumnWidth(200, 100);
            SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// With no cached client list, it subscribes and starts the async request, leaving
        /// IsLoading true for the completion handler to finish. With a cached list, it opens the
        /// search panel keyed by PLEDGOR at once and clears IsLoading.
        /// </summary>
        void PopulateClientList()
        {
            IsLoading = true;

            if (_Clients == null)
            {
                LoginClient.GetClientListCompleted += Helpers_GetClientListCompleted;
                LoginClient.GetClientListAsync(dpFirmNo.SelectedFirmNumber, null, true, false);
            }
            else { ApplySearch(_Clients, ModelConstants.PLEDGOR); IsLoading = false; }
        }

        /// <summary>
        /// Same pattern as PopulateClientList for POA reason codes, requested and searched under
        /// CommandType.CreatePledge.
        /// </summary>
        void PopulateReasonCode()
        {
            IsLoading = true;

            if (_ReasonCode == null)
            {
                LoginClient.GetPOAReasonCodeListCompleted += _HelpersSrvClient_GetPOAReasonCodeListCompleted;
                LoginClient.GetPOAReasonCodeListAsync(dpFirmNo.SelectedFirmNumber, null, CommandType.CreatePledge, false);
            }
            else { ApplySearch(_ReasonCode, CommandType.CreatePledge); IsLoading = false; }
        }

        /// <summary>
        /// Has two modes. By default it toggles grid-level editing: the ISIN name control, the add
        /// and delete buttons, and editing of the pledged, margin and equity quantity columns. With
        /// useControl it toggles the individual invocation editors instead.
        /// </summary>
        void EnableDisableISINColumns(bool option, bool useControl = false)
        {
            if (!useControl)
            {
                MyControlManager.IsEnabled(this, ModelConstants.CISINNAME, option);
                dgvISINView.AllowAddButton = option;
                dgvISINView.AllowDeleteButton = option;

                if (option)
                {
                    (dgcOpeningBalance.Columns[ModelConstants.CPLEDGEDQTY]).AllowEditing = DevExpress.Utils.DefaultBoolean.True;
                    (dgcOpeningBalance.Columns[ModelConstants.CMARGINQTY]).AllowEditing = DevExpress.Utils.DefaultBoolean.True;
                    (dgcOpeningBalance.Columns[ColConstants.CEQUITED_DQTY]).AllowEditing = DevExpress.Utils.DefaultBoolean.True;
                }
                else
                {
                    (dgcOpeningBalance.Columns[ModelConstants.CPLEDGEDQTY]).AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                    (dgcOpeningBalance.Columns[ModelConstants.CMARGINQTY]).AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                    (dgcOpeningBalance.Columns[ColConstants.CEQUITED_DQTY]).AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                }
            }
            else
            {
                ce_ddlisin.IsEnabled = option;
                ci_lueibeneficiaryname.IsEnabled = option;
                ci_edtPledge2.IsEnabled = option;
                ci_cmbBroker.IsEnabled = option;
                // This editor is set to the opposite state, so it is usable exactly when the
                // others are locked.
                ci_edtPledgeDrop.IsEnabled = !option;
                ci_lueibrokercode.IsEnabled = option;
                ci_lueiPledgeRefId.IsEnabled = option;
                ci_edtLoanAc.IsEnabled = option;
            }
        }

        /// <summary>
        /// When a row is given, the query is keyed on that row's firm, serial, pledgor and
        /// sequence. NSERIALNO must then have a value, or .Value throws. Without a row, it queries
        /// firm 0 when the company is multi-DP, otherwise the current firm, and marks CONFORMLOAD
        /// when IsApprove is non-empty. Results arrive through the service's completed event, which
        /// is not subscribed here.
        /// </summary>
        void PopulateGridControl(BelmeRa.Model.Transactions.PledgeSC objSC, string PagerOption, string IsApprove = null)
        {
            IsLoading = true;

            BelmeRa.Model.Transactions.PledgeParam param;

            if (objSC != null)
            {
                param = new BelmeRa.Model.Transactions.PledgeParam() { FirmNumber = objSC.NFIRMNUMBER, SerialNo = objSC.NSERIALNO.Value, ClientBoid = objSC.CPLEDGORBOID, PagerOption = PagerOption, SequenceNo = objSC.NPLEDGESEQUENCENO };
            }
            else
            {
                param = new BelmeRa.Model.Transactions.PledgeParam()
                {
                    FirmNumber = Company.IsMultiDP ? 0 : Company.CurrentFirmNumber,
                    SerialNo = 0,
                    SequenceNo = 0,
                    PagerOption = PagerOption,
                    CONFORMLOAD = string.IsNullOrEmpty(IsApprove) ? null : "CONFORMLOAD"
                };
            }

            // Only these three window types send a WindowType string; any other leaves it unset.
            switch (curWindowType)
            {
                case BelmeRa.Model.WindowType.PledgeCreationEntry:
                    param.WindowType = "PledgeCreationEntry";
                    break;
                case BelmeRa.Model.WindowType.PledgeInvocationApprove:
                    param.WindowType = "PledgeInvocationApprove";
                    break;
                case BelmeRa.Model.WindowType.PledgeCreationApprove:
                    param.WindowType = "PledgeCreationApprove";
                    break;
                default:
                    break;
            }
            // The second argument is IsApprove when supplied, otherwise the pager option.
            transactionsClient.GetPledgeDetailsAsync(param, string.IsNullOrEmpty(IsApprove) ? PagerOption : IsApprove);
        }

        /// <summary>
        /// Reads the pledge list, pledge types and subtypes from the container, each requested at
        /// index 0, then binds the types to cboType.
        /// </summary>
        void GetCollection(BelmeRa.Model.ListContainer lstCont)
        {
            PledgeList = lstCont.GetSourceOfType<List<BelmeRa.Model.Transactions.PledgeSC>>(0);

            mPledgeType = lstCont.GetSourceOfType<List<PledgeTypeSC>>(0);

            mPledgeSubType = lstCont.GetSourceOfType<List<PledgeSubTypeSC>>(0);

            // Picks the first subtype whose NPLEDGETYPE is 2, or null if none matches. If the
            // subtype list itself is null, mSelectedSubType keeps its previous value.
            if (mPledgeSubType != null)
            {
                mSelectedSubType = mPledgeSubType.Where(w => w.NPLEDGETYPE == 2).FirstOrDefault();
            }
            cboType.ItemsSource = mPledgeType;
        }
        #endregion

        /// <summary>
        /// Compares the grid quantity with the holding of the same ISIN code. For example, with a
        /// holding of 100, entering 150 sets Metadata true and shows the holding message, while 80
        /// sets it false. If the ISIN has no holding row, Metadata is left unchanged.
        /// </summary>
        void ISINRowValidating(BelmeRa.Model.Transactions.PledgeISINSC objISIN, double gridQty)
        {
            var availableQtyHolding = DgvHoldingData.Where(a => a.CISINCODE == objISIN.CISINCODE).FirstOrDefault();

            if (availableQtyHolding != null && gridQty > availableQtyHolding.NHOLDINGQTY)
            {
                objISIN.Metadata = true;

                ShowInformation(ModelConstants.MSG_PLEDGE_HOLDING, () => { });
            }
            else if (availableQtyHolding != null)
            {
                objISIN.Metadata = false;
            }
        }

        /// <summary>
        /// A blank ISIN returns false without a message. An ISIN absent from holdings shows a
        /// message and afterwards moves focus back to the ISIN column.
        /// </summary>
        bool ISINExistsInHolding(string ISIN)
        {
            if (string.IsNullOrWhiteSpace(ISIN)) { return false; }

            bool result = DgvHoldingData.Any(x => x.CISINCODE == ISIN);

            if (!result)
            {
                ShowInformation(ModelConstants.MSG_ISIN_NOT_EXISTS, () => { dgvISINView.SetFocusedColumn(AppConstants.DDLISIN); });
            }
            return result;
        }

        /// <summary>
        /// Unlike ApplySearch, this sets no column widths and searches the cached ISIN details
        /// under the ISIN dropdown key.
        /// </summary>
        void ApplyISINSearch()
        {
            SearchPanel.Initialize(mISINDetails, AppConstants.DDLISIN);
            SearchPanel.ShowSearchPanel();
        }

        #region Validation

        /// <summary>
        /// Requests holdings for the pledgor's BOID, converted with the selected company, in the
        /// current financial year, as of the day before the pledge's transaction date. The
        /// subscribed completion handler receives the result.
        /// </summary>
        void PopulateHoldingGrid()
        {
            IsLoading = true;
            transactionsClient.GetHoldingDetailsCompleted += Transaction_GetHoldingDetailsCompleted;

            transactionsClient.GetHoldingDetailsAsync(dpFirmNo.SelectedFirmNumber, AppHelpers.ConvertToBOID(PledgeData.CPLEDGORBOID, dpFirmNo.SelectedCompany), Company.Current.CFINANCIALYEAR, PledgeData.DTRANSACTIONDATE.AddDays(-1), null);
        }

        /// <summary>
        /// Creation approval passes only when CPLAREXPORT is "Y". Other windows reject records
        /// whose status is "APPROVED" or "A", then apply the same-maker rule from
        /// AllowApproveReject. Every failure shows a message and returns false.
        /// </summary>
        bool IsApprovedCheck()
        {
            if (curWindowType == BelmeRa.Model.WindowType.PledgeCreationApprove)
            {
                if (PledgeData.CPLAREXPORT != "Y")
                {
                    ShowInformation(string.Format(ModelConstants.MSG_TRANSACTION_APPROVED, new object[] { }));
                    return false;
                }
            }
            else
            {
                if (PledgeData.CSTATUSFLAG == "APPROVED" || PledgeData.CSTATUSFLAG == "A")
                {
                    ShowInformation(ModelConstants.MSG_TRANSACTION_APPROVED);
                    return false;
                }

                if (!AllowApproveReject())
                {
                    ShowInformation(ModelConstants.MSG_SAME_USER_APPROVE);
                    return false;
                }
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Both branches send mCurrentCCMIDSC to the beneficiary-name search. POAText only decides
        /// which branch runs, so the result is the same either way.
        /// </summary>
        private void ValidatePOA()
        {
            object currentRow = this.dgcOpeningBalance.CurrentItem;

            if (!string.IsNullOrWhiteSpace(POAText))
            {
                List<BelmeRa.Model.Masters.Client.UCCCMID> lstCCMID = mCurrentCCMIDSC;
                ApplyAccessDPHCodeSearch(lstCCMID, AppConstants.BENEFICIARYNAME);
            }
            else
            {
                ApplyAccessDPHCodeSearch(mCurrentCCMIDSC, AppConstants.BENEFICIARYNAME);
            }
        }

        private void ApplyAccessDPHCodeSearch(object theData, string strKey)
        {
        }

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class ModelConstants
        {
            internal const string CISINNAME = nameof(CISINNAME);
            internal const string CMARGINQTY = nameof(CMARGINQTY);
            internal const string CPLEDGEDQTY = nameof(CPLEDGEDQTY);
            internal const string INVOCATION = nameof(INVOCATION);
            internal const string MSG_ISIN_NOT_EXISTS = nameof(MSG_ISIN_NOT_EXISTS);
            internal const string MSG_PLEDGE_HOLDING = nameof(MSG_PLEDGE_HOLDING);
            internal const string MSG_SAME_USER_APPROVE = nameof(MSG_SAME_USER_APPROVE);
            internal const string MSG_TRANSACTION_APPROVED = nameof(MSG_TRANSACTION_APPROVED);
            internal const string PLEDGETYPE_ASSIGNMENT = nameof(PLEDGETYPE_ASSIGNMENT);
            internal const string PLEDGETYPE_CREATION = nameof(PLEDGETYPE_CREATION);
            internal const string PLEDGOR = nameof(PLEDGOR);
        }
        /// <summary>
        /// As with the neighbouring constant classes, the value is the constant's own name, used
        /// here as a grid column key in EnableDisableISINColumns.
        /// </summary>
        internal static class ColConstants
        {
            internal const string CEQUITED_DQTY = nameof(CEQUITED_DQTY);
        }

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class AppConstants
        {
            internal const string BENEFICIARYNAME = nameof(BENEFICIARYNAME);
            internal const string DDLISIN = nameof(DDLISIN);
        }
    }
}
