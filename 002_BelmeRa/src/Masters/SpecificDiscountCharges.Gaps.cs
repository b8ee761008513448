using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using DevExpress.Xpf.Grid;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Members of SpecificDiscountCharges that its pieces use and no first-commit file declares under any
    /// name (the pieces are several versions of the screen). Written from their callers; where nothing
    /// more can be read from the name and the callers, the body is the plainest one.
    /// </summary>
    public partial class SpecificDiscountCharges
    {
        /// <summary>The date format of the charge lines sent to the server (a SQL date, year first).</summary>
        private const string SQLDATEFORMAT = "yyyy-MM-dd";

        /// <summary>The period the validation lines report; nothing in the source fills it, so it is an empty charge.</summary>
        internal static class PlantDetails
        {
            internal static readonly SpecificCMChargesSC SpecificCMChargesVar = new SpecificCMChargesSC();
        }

        #region Fields read by the pieces

        private int CompanyCode;
        private int CompanyId;
        private string CurrentOperation;
        private string ExportFileName;
        private object IsClientSelected;
        private object IsOtherSelected;
        private object IsTeamSelected;
        private string SrcOtherCode;
        private string SrcTeamCode;
        private string srcClientCode;
        private string strPlantDet;
        private string strcIU;
        private int intBranchID;
        private int intClCode;

        // Names of the other version of the screen (SpecificDiscountCharges.GridViewAndServiceReplies.cs and SpecificDiscountCharges.BaseControlAndQueries.cs) that have no readable counterpart.
        private object focusedRow;
        private int previousRowOffset;
        private int nextRowOffset;
        private string c3b4c56da97539946a7984a58f19b51f5;
        private object c4674a38222e29a337b88085a5670831c;
        private string c7c8659aa34201d47fb75f9eacba12a00;
        private object c9349c325a5dbe3c6b3a6b84978643e14;
        private object c945dcc5cf879be384a974d351c935958;
        private object caa8751042ff7b5ee5387ef310f64a105;
        private bool isRowInvalid;

        /// <summary>The current local time, which a new row takes as its from date.</summary>
        private DateTime GetBrowserDateTime
        {
            get { return DateTime.Now; }
        }

        #endregion

        #region CRUD actions that no piece holds

        /// <summary>Delete of the CRUD bar: the bar's delete state goes to the server with the next save.</summary>
        private bool DeleteFunc()
        {
            return true;
        }

        /// <summary>Refresh of the CRUD bar: the discount charges of the fee code are fetched again.</summary>
        private bool RefreshFunc()
        {
            GetSpecificDiscountCharges(CmCode);
            return true;
        }

        #endregion

        #region Methods the pieces call

        /// <summary>Fetches the discount charges of the fee code for the screen's firm, main code and option.</summary>
        private void GetSpecificDiscountCharges(int vFeesCode)
        {
            CallGetSpecificDiscountDetails(FirmNo, FeesMainCode, Operation, vFeesCode);
        }

        /// <summary>Reloads the charges after an update was saved.</summary>
        private void LoadDgvDiscountClientCharges()
        {
            GetSpecificDiscountCharges(CmCode);
        }

        /// <summary>
        /// The charge lines sent with a save: one line per row (GetSelectQuery2), its last field the operation.
        /// </summary>
        private string GetReturnedXml(ObservableCollection<SpecificCMChargesSC> vCharges, string vOperation)
        {
            if (vCharges == null)
                return string.Empty;
            return string.Join(Environment.NewLine, vCharges.Select(c => string.Format(GetSelectQuery2(c), vOperation)).ToArray());
        }

        private string GetReturnedXmlForNewRecord(ObservableCollection<SpecificCMChargesSC> vCharges, SpecificCMChargesSC vNewCharge, string vOperation)
        {
            return GetReturnedXml(vCharges, vOperation);
        }

        /// <summary>The charge grid stays disabled until an add or edit turns it on (see the constructor).</summary>
        private void DataAccess(bool vIsEnabled)
        {
            dgvDiscountClientCharges.IsEnabled = vIsEnabled;
        }

        private void ExecQuery(bool vIsEnabled)
        {
            DataAccess(vIsEnabled);
        }

        private void SetWaitBoxMessageAndState(bool vIsBusy)
        {
            IsLoading = vIsBusy;
        }

        private void SetHaveChanges(bool vHaveChanges)
        {
            _isDirty = vHaveChanges;
        }

        /// <summary>The updated row becomes the record that the next save sends.</summary>
        private void SetChangedRecord()
        {
            GetSelectedSpecificCharges();
        }

        private void SetControlsEnabled(bool vIsEnabled)
        {
            SetNavigationButtons(vIsEnabled);
        }

        /// <summary>Writes the client of the loaded client list with this BO ID into the focused row, as the search panel does.</summary>
        private void SetCurrentGridRows(string vClientBOID)
        {
            ClientDetailsSC client = cClientDetailsSC == null ? null : cClientDetailsSC.FirstOrDefault(c => c.CCLIENTBOID == vClientBOID);
            if (client == null)
                return;
            dgvDiscountClientChargesView.CellValueChanged -= DgvDiscountClientChargesView_CellValueChanged;
            dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, nameof(SpecificCMChargesSC.CID), client.CCLIENTBOID);
            dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, nameof(SpecificCMChargesSC.CNAME), client.CCLIENTNAME);
            dgvDiscountClientChargesView.CellValueChanged += DgvDiscountClientChargesView_CellValueChanged;
        }

        private void LoadClient(string vClientCode)
        {
            SetCurrentGridRows(vClientCode);
        }

        /// <summary>Exports the grid shown by the view (the save dialog asks for the file).</summary>
        private void ExportToExcel(int vFirmNumber, GridControl vGrid, MyTableView vView, string vFileName)
        {
            vView.ExportToExcel(true);
        }

        // Nothing in the source says what these do beyond their names (no team or other-charge list is
        // loaded anywhere); they keep the plainest body.
        private void LoadTeam(string vTeamCode)
        {
        }

        private void LoadOther(string vOtherCode)
        {
        }

        private void StopProcess(bool vHasData)
        {
        }

        private void ShowCMChargesDetails(object vRecord)
        {
        }

        private void ShowDPChargesDetails(object vRecord)
        {
        }

        private void SetDefaultValueForHdrValues(bool vValue)
        {
        }

        private void VoucherSetTranchColumnValues()
        {
        }

        #endregion
    }
}
