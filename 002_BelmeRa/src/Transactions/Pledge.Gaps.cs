using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Members that the other pieces of Pledge use and that none of them declares.
    /// </summary>
    public partial class Pledge
    {
        private List<string> PledgeTypeItems = new List<string>();
        private string FileName;
        private string POAText;
        private string prevSerialNo;
        private long prevSequenceNo;
        private string prevISIN;
        private int? nremarkSerialno;
        private string CallFrom;
        private NewEditDeleteMode New_Edit_Delete;
        private int? PrfNo;
        private int mMaxLineID;
        private ClientDetailsSC CurrCompany;
        private BelmeRa.Model.Masters.POAReasonCodeSC Reason;
        private object _Filter;
        // the ISIN of the last holding pick that added a row (set in DgvHoldingView_RowDoubleClick)
        private string enteredIsinCode;
        // the counter that numbers the ISIN rows through NSUBTRANSACTION
        private int mSubTransactionNo;

        private enum NewEditDeleteMode { New, Edit, Delete }

        /// <summary>Opens the search panel on the loaded trading-member list.</summary>
        private void LoadHelpPopUp()
        {
            SearchPanel.Initialize((object)mCurrentCCCTMID, "TxtPledgeTypeCode");
            SearchPanel.ShowSearchPanel();
        }

        /// <summary>The pledge value of a row: its rate times the value entered.</summary>
        private void CalculatePledgeValue(PledgeISINSC vRow, double vValue)
        {
            if (vRow != null)
                vRow.NPLEDGEVALUE = Convert.ToDouble(vRow.CLRATE) * vValue;
        }

        /// <summary>Takes the closing rate of the picked ISIN from the loaded ISIN list into the current row.</summary>
        private void GetPledgeRate(string vISIN)
        {
            var oISIN = mISINDetails?.FirstOrDefault(x => x.CISIN == vISIN);
            var vm = dgcPledgedSecurities.CurrentItem as PledgeISINSC;
            if (oISIN != null && vm != null)
                vm.CLRATE = Convert.ToString(oISIN.NCLOSINGRATE);
        }

        /// <summary>After a pledgor is picked, its holdings are loaded.</summary>
        private void FillDefaultData()
        {
            PopulateHoldingGrid();
        }

        private void ResetDetails()
        {
            SetPledgorDetails(null);
        }

        /// <summary>Fetches the BO name of the client found for the pledgee BOID.</summary>
        private void GetBOName()
        {
            IsLoading = true;
            transactionsClient.GetBONameCompleted += Transaction_GetBONameCompleted;
            transactionsClient.GetBONameAsync(dpFirmNo.SelectedFirmNumber, CurrCompany.CBOID);
        }

        /// <summary>Asks for the valid receipt date once the ISIN list is stored.</summary>
        private void GetValidDate()
        {
            IsLoading = true;
            LoginClient.GetValidDateCompleted += _HelpersSrvClient_GetValidDateCompleted;
            LoginClient.GetValidDateAsync(dpFirmNo.SelectedFirmNumber, PledgeData.DTRANSACTIONDATE, 7, "CDSLNODEFAULT", User.Current, null);
        }

        /// <summary>Opens the form of the given pledge record.</summary>
        private void ShowForm(PledgeSC vRecord, string vMessageKey)
        {
            PopulateGridControl(vRecord, "All");
        }

        /// <summary>Puts the entry controls into edit or read-only state; key fields stay locked when asked.</summary>
        private void SetControlAccess(bool vEnable, bool vLockKeys)
        {
            EnableDisableISINColumns(vEnable);
            txtPRFNo.IsEnabled = vEnable && !vLockKeys;
        }

        private void BtnISINDetailsOK_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            dgvPledgedView.ShowEditor("CISINCODE");
        }

        private void CreateLogFile(string vLogName, string vFileName, string vText)
        {
            try
            {
                App.WriteLog(vLogName + " " + vFileName + " " + vText);
            }
            catch (System.IO.IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        /// <summary>Loads the pledgor's holdings for the loaded record.</summary>
        private bool LoadClientData()
        {
            PopulateHoldingGrid();
            return true;
        }

        /// <summary>Loads the pledge list that the search panel offers.</summary>
        private void LoadMasters()
        {
            PopulateGridControl(null, "New");
        }

        /// <summary>
        /// Applies the screen's access: "Find" loads the pledge list for the search; otherwise adding and
        /// editing are allowed as the access string names them.
        /// </summary>
        private void CheckAccess(object vSender, string vAccess, object vSplit)
        {
            if (vAccess == Accesses.Find)
            {
                PopulateGridControl(null, "New");
                return;
            }
            formOperations.AllowAdding = vAccess.Contains(Accesses.Create);
            formOperations.AllowEditing = vAccess.Contains(Accesses.Update);
        }

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class Accesses
        {
            internal const string Create = nameof(Create);
            internal const string Update = nameof(Update);
            internal const string Find = nameof(Find);
        }
        internal static class Splits
        {
            internal const string None = nameof(None);
        }
        internal static class CommandType
        {
            internal const string CreatePledge = nameof(CreatePledge);
        }
        internal static class MessageNotifier
        {
            internal static class MessageConstants
            {
                internal const string NMSG_ADMIN_GETMESSAGE = nameof(NMSG_ADMIN_GETMESSAGE);
            }
        }
    }
}
