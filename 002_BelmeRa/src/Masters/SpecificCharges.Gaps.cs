using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Members of SpecificCharges that its pieces use and no first-commit file declares under any name
    /// (the pieces are several versions of the screen). Written from their callers; where nothing more
    /// can be read from the name and the callers, the body is the plainest one.
    /// </summary>
    public partial class SpecificCharges
    {
        /// <summary>Column names of the charge grid; their values are not in the source (each is its own name).</summary>
        internal static class FRClient
        {
            internal const string RowStateFieldName = nameof(RowStateFieldName);
        }

        /// <summary>Key names of the charge list request (the list is asked for by code or by ID).</summary>
        internal sealed class LDChargeSC
        {
            public string CCOD { get; set; }
            public string CID { get; set; }
        }

        /// <summary>Log types written into the validation lines.</summary>
        internal enum LogActionType { LogInformationType }

        // The other versions' names of the one charge grid and its view that the view lays out.
        private DevExpress.Xpf.Grid.GridControl gvdBSCCharges => dgvFeeClientCharges;
        private DevExpress.Xpf.Grid.GridControl dgvFeeClient => dgvFeeClientCharges;
        private DevExpress.Xpf.Grid.GridControl dgvClientChargesGird => dgvFeeClientCharges;
        private MyTableView dgvSpecificCharges => dgvFeeClientChargesView;

        #region Fields read by the pieces

        // Lists the lookups fill (F2 in the grid, typed names) and reuse once loaded.
        private List<ClientDetailsSC> CClientDetailsList;
        private List<ClientDetailsSC> ldtClientDetailsSC;
        private List<SpecificChargesCMListSC> lstCMNames;
        private List<SpecificChargesCMListSC> ldtSpecificChargesCMListSC;
        private List<SpecificChargesCMListSC> ldtSpecificChargesCMPOAListSC;
        private List<SpecificChargesDPListSC> ldtSpecificChargesDPListSC;
        private List<SpecificChargesCMListSC> SpecificChargesPOAListSC;
        private List<SpecificChargesDPListSC> _ConainerList;
        private object ldChargesSC;
        private object chargesSC;
        private object clientList;
        private object ChargesTypeList;
        private object FrequencyList;
        private object OriginalItemsSource;
        private object PropertyValues;
        private object UploadedFiles;

        // The records a lookup result is filled from (FillCMChargesData, FillDPChargesData, FillClientData).
        private SpecificChargesCMListSC CurrCMChargeRecord;
        private SpecificChargesDPListSC CurrDPChargeRecord;
        private ClientDetailsSC CurrClientRecord;

        // The last focused row of the charge grid (set in DgvFeeClientChargesView_FocusedRowChanged).
        private object ClientRow;

        private string CurrApplicableDate;
        private int ModuleValueSC;
        private string DetailMode;
        private string PreviousColumn;
        private string cIUAct;
        private string rowstate;
        private bool IsDuplicateDate;
        private bool IsSettingData;
        private int _IBoid;
        private int clientType;
        private int userID;
        private string curChargeCode;
        private string curChargeID;
        private string curCompanyRCGroup;
        private string CurrScreenName;
        private string FocusedColumnName;
        private string TempClientUCC;
        private string TempClientName;
        private string TempChargesType;
        private string TempFrequency;
        private string TempChargesTypeDetails;
        private string ValidationMessage;

        // Names of the other version of the screen (SpecificCharges.Operations.cs and SpecificCharges.LayoutAndFormatting.cs) that have no readable counterpart.
        private string c3b4c56da97539946a7984a58f19b51f5;
        private string tempFileName;
        private object c7c8659aa34201d47fb75f9eacba12a00;
        private object c945dcc5cf879be384a974d351c935958;
        private object ccceb28ca456ae3b5307fa1b76cbeafb3;
        private System.Windows.Controls.TextBlock c82eda7b03ee69f2d38899c5ab27da329;
        private System.Windows.Controls.TextBlock ca0133d16f490212b72f231e4f11e035b;
        private System.Windows.Controls.TextBlock c80d9f854ad995ccdb333517eb821e9d2;
        private DevExpress.Xpf.Editors.Settings.ComboBoxEditSettings ca3a747a5634c33e46243cc75e1dfbaa5;
        private DevExpress.Xpf.Editors.Settings.TextEditSettings c4316457fd71bf429b0bfdb6dc8cdc440;
        private DevExpress.Xpf.Grid.GridColumn cee69a8c5b1a6fbe738596851ae43d007;
        private DevExpress.Xpf.Grid.GridColumn cdb2d0233532af9bc1aca14c987e36008;
        private DevExpress.Xpf.Grid.GridColumn ca639e1ccfc67369988a8be841adbdc97;
        private DevExpress.Xpf.Grid.GridColumn c6638a7f386d204f08b7bd08f2b6aca30;
        private DevExpress.Xpf.Grid.GridColumn c751def699f11e8b6c97e9d84ce0d3022;
        private DevExpress.Xpf.Grid.GridColumn cd04d73d368f8a2f865b12526eb2c1e97;
        private DevExpress.Xpf.Grid.GridColumn c110c3f090f35ecb7dea8e0e0f94710e6;
        private DevExpress.Xpf.Grid.GridColumn c7eb753c89c6c11437997624777d0812d;
        private DevExpress.Xpf.Grid.GridColumn c7defc07e500c766877256d3d583e0cdf;
        private DevExpress.Xpf.Grid.GridColumn c59edde9896042b6cf2807ddeeccc7277;

        #endregion

        #region CRUD actions that no piece holds

        /// <summary>Delete of the CRUD bar: the charges are saved as a delete (the toolbar's state gives "D").</summary>
        private bool Delete()
        {
            DBActionType = CommonConstants.DELETE;
            return SaveFeeSpecChargeClientDetails();
        }

        /// <summary>Refresh of the CRUD bar: the charges of the fee code are fetched again.</summary>
        private bool Refresh()
        {
            bindmainGrid(feeCode);
            return true;
        }

        #endregion

        #region Methods the pieces call

        /// <summary>Fetches the charges of the fee code for the screen's firm, main code and option.</summary>
        private void bindmainGrid(int vFeeCode)
        {
            InitializeSpecificFees(m_FirmNumber, m_MainCode, m_lcCurrenOpt, vFeeCode);
        }

        /// <summary>Reloads the charges after an update was saved.</summary>
        private void getInfo()
        {
            bindmainGrid(feeCode);
        }

        /// <summary>Switches the editable columns and the save/delete/approve buttons together.</summary>
        private void EnableDisableControls(bool vIsEnabled)
        {
            EnabledDisabledColumnSetting(vIsEnabled);
            EnabledDisabledOperations(vIsEnabled);
        }

        private void EnableControls(bool vIsEnabled)
        {
            EnableDisableControls(vIsEnabled);
        }

        /// <summary>The charge grid stays disabled until an add or edit turns it on (see the constructor).</summary>
        private void DxTransInnerSubGrid(bool vIsEnabled)
        {
            dgvFeeClientCharges.IsEnabled = vIsEnabled;
        }

        private void SetLoading(bool vIsLoading)
        {
            IsLoading = vIsLoading;
        }

        private void SetIsSettingData(bool vIsSettingData)
        {
            IsSettingData = vIsSettingData;
        }

        /// <summary>The uploader is offered only while charges are loaded.</summary>
        private void UploadEnableDisable(bool vIsEnabled)
        {
            FUpload_Grid.IsEnabled = vIsEnabled;
        }

        /// <summary>Keeps an empty list behind a grid without rows, so that rows can be added to it.</summary>
        private void ValidateListForZeroGridRows()
        {
            if (dgvFeeClientCharges.ItemsSource == null)
            {
                CurrSpecificCMChargesSC = new ObservableCollection<SpecificCMChargesSC>();
            }
        }

        /// <summary>Takes the focused row as the record being edited whenever the current row changes.</summary>
        private void SetRowEditState()
        {
            if (dgvFeeClientChargesView.FocusedRowData != null)
            {
                SpecificCMChargesSCEditfromEdit();
            }
        }

        /// <summary>Runs the screen's validation before a save; the save goes on either way, as its caller does.</summary>
        private void ValidateOnSave()
        {
            ValidateInternal();
        }

        // Nothing in the source says what these do beyond their names; they keep the plainest body.
        private void CheckErrorsHasMod(bool vHasModifications)
        {
        }

        private void SetControlState(bool vState)
        {
        }

        private void GetOwnershipData(object vFirm, object vValue1, object vValue2, object vValue3)
        {
        }

        private void GetClientListCompleted(string vCode)
        {
        }

        private void GetListOfChargesSCCompleted(string vCode)
        {
        }

        private void GetListOfLdChargesSCCompleted(string vCode)
        {
        }

        /// <summary>Writes a looked-up CM charge into the focused row, as the search panel does.</summary>
        private void FillCMChargesData(SpecificChargesCMListSC vRecord)
        {
            if (vRecord == null)
                return;
            dgvFeeClient.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, "CBOID", vRecord.CCMID);
            dgvFeeClient.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, "CNAME", vRecord.CCMNAME);
        }

        /// <summary>Writes a looked-up DP charge into the focused row, as the search panel does.</summary>
        private void FillDPChargesData(SpecificChargesDPListSC vRecord)
        {
            if (vRecord == null)
                return;
            dgvFeeClient.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, "CBOID", vRecord.CDPID);
            dgvFeeClient.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, "CNAME", vRecord.CDPNAME);
        }

        /// <summary>Writes a looked-up client into the focused row, as the search panel does.</summary>
        private void FillClientData(ClientDetailsSC vRecord)
        {
            if (vRecord == null)
                return;
            dgvFeeClient.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, "CBOID", vRecord.CCLIENTBOID);
            dgvFeeClient.SetCellValue(dgvFeeClientChargesView.FocusedRowHandle, "CNAME", vRecord.CCLIENTNAME);
        }

        #endregion
    }
}
