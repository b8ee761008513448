using AppControls;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using System;
using System.Windows;

namespace BelmeRa.Transactions.Instructions
{
    public partial class Instructions : BaseControl, IBaseControl, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector
    {
        #region "HELPER METHODS"

        void _Operations_FormSubmit(object sender, EventArgs e)
        {
            // Dispatch goes by the state the form was in before submit. Any state other than
            // editing or adding does nothing.
            if (operations.OldFormState == FormStates.UpdatingPrevious)
                operations.ExecuteEdit();
            else if (operations.OldFormState == FormStates.AddingNew)
                operations.ExecuteAdd();
        }

        private void _ImportQuestion_Closed(object sender, EventArgs e)
        {
            // The loading flag is raised before either branch, and neither path here lowers it.
            this.IsLoading = true;
            if (AppControls.MyMessageHelper.DialogResult == true)
            {
                mInstructionScan = new InstructionScan();
                mInstructionScan.Owner = System.Windows.Application.Current.MainWindow;
                // The Closed handler is attached before ShowDialog, which blocks until the scan
                // window closes. Returning afterwards keeps the save below from running.
                mInstructionScan.Closed += new System.EventHandler(this._InstructionScan_Closed);
                mInstructionScan.ShowDialog();
                return;
            }
            InstructionsParam param = new InstructionsParam();
            // CopyClientData sets this flag once focus leaves the account or client id, and the
            // flag decides which loose-slip value is sent.
            if (CopyClientDetails)
            {
                param.iclooseslip = global::A.cfe94212e3(4407);
            }
            else
            {
                param.iclooseslip = global::A.cfe94212e3(10297);
            }
            param.CEDISSLIP = this.CurrInstructions.CEDISSLIP;
            param.CSTAMPDUTYPAID = CurrInstructions.CSTAMPDUTYPAID;
            param.CalledFrom = global::A.cfe94212e3(79680);
            param.CEPFLAG = this.CurrInstructions.CEPFLAG;
            param.WindowType = CurrWindowType;
            // For these four depository ids nothing goes to the save service. The instruction is
            // checked and offered for upload as a signed-proof file named from its slip, and the
            // method returns.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                this.ValidateInstructions(global::A.cfe94212e3(3611), global::A.cfe94212e3(3618), global::A.cfe94212e3(79633));

                this.UploadInstruction.WebHandlerUri = ServiceFactory.GetWebHandlerUri("CDSLService.UploadHandler.BankSignedProof");
                this.UploadInstruction.Visibility = Visibility.Visible;
                this.Files = string.Empty;
                this.Files = this.GetInstructionMasterData();
                this.UploadInstruction.AddItem(XML(), this.Files, true);
                return;
            }
            // The completion handler is attached before the call starts so the result is caught.
            Transac.SaveInstructionCompleted += new System.EventHandler<SaveInstructionCompletedEventArgs>(this.Transaction_SaveInstructionCompleted);
            Transac.SaveInstructionAsync(param,
                    operations.GetCurrentFormState(),
                    BelmeRa.Model.SerializationHelper.Serialize(XML()), CurrInstructions.Clone());
            this.CsvHelper = string.Empty;
        }

        void FocusToFirstElement()
        {
            BaseControl.SetFocus(txtInstructionsNo);
        }

        bool CheckIsinCode(ISINDetailsSC ISINDetails)
        {
            // This is a prefix match: any CISIN beginning with ISINCode passes. A null ISINCode
            // makes StartsWith throw.
            return ISINDetails.CISIN.StartsWith(ISINCode);
        }

        bool GetCompany(CompanySC firmnumber)
        {
            return firmnumber.NFIRMNUMBER == CurrInstructions.NFIRMNUMBER;
        }

        void FocusToIDPDetailsGrid()
        {
            dgvInstructionsDetailsView.ShowEditor("BOCM_DPID");
        }

        void FocusToClientDetailsGrid()
        {
            dgvInstructionsDetailsView.ShowEditor("BOCM_NSDL_CLTID");
        }

        bool GetCompanyNumber(CompanySC firmnumber)
        {
            return firmnumber.NFIRMNUMBER == CurrInstructions.NFIRMNUMBER;
        }

        void FocusAfterAccountNo()
        {
            if (cInstructionMode.IsEnabled)
            {
                BaseControl.SetFocus(cInstructionMode);
            }
            else
            {
                BaseControl.SetFocus(cShowAccount);
            }
            CopyClientData();
        }

        void FocusToDetailsGridEditor()
        {
            dgvInstructionsDetailsView.ShowEditor(global::A.cfe94212e3(31573));
        }

        void RefocusDetailsGridEditor()
        {
            dgvInstructionsDetailsView.ShowEditor(global::A.cfe94212e3(31573));
        }

        void FocusAfterClientId()
        {
            if (cInstructionMode.IsEnabled)
            {
                BaseControl.SetFocus(cInstructionMode);
            }
            else
            {
                BaseControl.SetFocus(cShowAccount);
            }
            CopyClientData();
        }

        bool CheckMarketType(InstructionMarketTypeSC marketType)
        {
            // A market type from another exchange never matches, whatever its file type.
            if (marketType.CEXCHANGECODE == GetExchangeCode(CurrInstructions.CEXCHANGEID))
            {
                return marketType.NFILETYPE == InstructionTypeSC.GetInstructionCode(iCurrMace);
            }
            return false;
        }

        bool CheckData(ComboBoxData comboData)
        {
            return comboData.CValueMember == CurrInstructions.CRELATIONSHIPCODE;
        }

        #endregion

        #region cRelationshipCode

        bool GetRelationShipCode(InstructionMarketTypeSC marketType)
        {
            if (marketType.CEXCHANGECODE == GetExchangeCode(CurrInstructions.CEXCHANGEID))
            {
                return marketType.NFILETYPE == InstructionTypeSC.GetInstructionCode(iCurrMace);
            }
            return false;
        }

        bool GetRelationShipCode(ComboBoxData comboData)
        {
            // This is a numeric comparison. Convert.ToInt32 gives 0 for a null code and throws
            // FormatException for a non-numeric one.
            return comboData.NValueMember == Convert.ToInt32(CurrInstructions.CRELATIONSHIPCODE);
        }

        #endregion

    }
}
