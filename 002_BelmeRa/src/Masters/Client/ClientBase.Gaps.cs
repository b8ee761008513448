/*
 * Declares detail groups and text editors as fields that exist from construction, the state the
 * client master screen shares, and a set of helpers. DetailsGroup is a StackPanel that carries its
 * own editors and a table view, so one group can be enabled or hidden as a single panel while its
 * fields are reached through it. The mode check reads itemOperations.CurrFormState. Several
 * helpers map a boolean onto IsEnabled of bckStage or lcHoldersDetail. Adding a client runs New,
 * CreateInstance and SetAdd in turn, and deleting goes through SaveClient.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Input;
using AppControls;
using DevExpress.Xpf.Editors;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Members of ClientBase that its pieces use and that no piece declares: controls the view
    /// lacks, the state the pieces share, and the helpers they call.
    /// </summary>
    public partial class ClientBase
    {
        #region Controls the pieces use that the view lacks
        /// <summary>
        /// Built by field initializers, so these controls are never null when the screen's methods
        /// first read them.
        /// </summary>
        internal TextEdit cb9c041fa42e2d1fcbcd83905e086d784 = new TextEdit();
        internal TextEdit cNoteDescription = new TextEdit();
        internal DetailsGroup cGuardianDetails = new DetailsGroup();
        internal DetailsGroup cNominationDetails = new DetailsGroup();
        internal DetailsGroup cBankDetails = new DetailsGroup();
        internal DetailsGroup cContactDetails = new DetailsGroup();
        internal DetailsGroup cGroupDetails = new DetailsGroup();
        internal DetailsGroup cDocumentDetails = new DetailsGroup();
        internal DetailsGroup cAddressDetails = new DetailsGroup();
        internal DetailsGroup cOtherDetails = new DetailsGroup();
        internal DetailsGroup cRemarksDetails = new DetailsGroup();
        internal DetailsGroup if6 = new DetailsGroup();
        internal DetailsGroup BODetails = new DetailsGroup();
        internal DetailsGroup mstclose = new DetailsGroup();
        internal DetailsGroup mastbat = new DetailsGroup();
        internal DetailsGroup mstadditional = new DetailsGroup();
        internal DetailsGroup ClientServicesReq = new DetailsGroup();
        internal DetailsGroup ctePersDtls = new DetailsGroup();

        /// <summary>A group of detail fields that the pieces enable, validate and focus as one.</summary>
        internal sealed class DetailsGroup : StackPanel
        {
            /// <summary>
            /// Every DetailsGroup instance owns its own set of these editors:
            /// cBankDetails.GuardianName and cGuardianDetails.GuardianName are two separate
            /// controls.
            /// </summary>
            internal TextEdit GuardianName = new TextEdit();
            internal TextEdit BankAccount = new TextEdit();
            internal MyTableView GroupView = new MyTableView();
            internal TextEdit Checkclient = new TextEdit();
            internal TextEdit passport = new TextEdit();
            internal TextEdit IncBillingNode = new TextEdit();
            internal TextEdit txtCKRAREF = new TextEdit();
        }
        #endregion

        #region State the pieces share
        /// <summary>AMC fees help source.</summary>
        private ComboBoxSource amcFeesHelpSource;
        /// <summary>True while a client is loaded only to be copied; the loaded values are then discarded.</summary>
        private bool c6f77766fd0318ab51a15a3394774e567;
        private string usingCcmSoftware;
        private string ccmCdslDataMerged;
        private object clControl;
        private List<object> _lstActiveCustCategory;
        private List<ModUserDefined> ModUserDefinedList;
        /// <summary>Accounts a new client can be copied from (branch, account type, sub-code).</summary>
        private List<CopyAccount> copyAccounts = new List<CopyAccount>();

        /// <summary>
        /// A plain holder for the three values that identify an account to copy from; it has no
        /// checks, so any field may be left at its default (0 or null).
        /// </summary>
        internal sealed class CopyAccount
        {
            public int NBRANCHID { get; set; }
            public string CACCTYPE { get; set; }
            public string CSUBCD { get; set; }
        }

        /// <summary>The branch of the signed-in user (nothing in the source sets it yet).</summary>
        private static class BranchSetting
        {
            /// <summary>
            /// A static property, so one value is shared by every ClientBase instance in the
            /// process; it reads 0 until something assigns it.
            /// </summary>
            internal static int BranchCode { get; set; }
        }

        /// <summary>Search identities and field names; their values are not in the source (each is its own name).</summary>
        private static class PhysicalDocMasterBL
        {
            /// <summary>
            /// nameof makes the constant's value its own identifier text, so renaming it changes
            /// the identity string passed on.
            /// </summary>
            internal const string MasterIdentity = nameof(MasterIdentity);
        }

        private static class PropertyNames
        {
            internal const string MasterPoaID = nameof(MasterPoaID);
            internal const string RemissierCode = nameof(RemissierCode);
            internal const string FeesCodeMaster = nameof(FeesCodeMaster);
        }

        private static class LabelResources
        {
            internal const string MsgInternalRefNum = nameof(MsgInternalRefNum);
        }
        #endregion

        #region Methods the pieces call
        /// <summary>True when the screen is in the named mode ("VIEW": nothing being added or edited; "EDIT": editing).</summary>
        internal bool ContextMenuHandle(string vMode)
        {
            // Matching is exact and case-sensitive: "view", null or any other text returns false.
            if (vMode == "VIEW")
            {
                // IsIdeal is the idle state, so "VIEW" is true only when the toolbar is neither
                // adding nor editing.
                return itemOperations.CurrFormState == FormStates.IsIdeal;
            }
            if (vMode == "EDIT")
            {
                // Only the UpdatingPrevious state counts as editing; an add in progress returns
                // false here.
                return itemOperations.CurrFormState == FormStates.UpdatingPrevious;
            }
            return false;
        }

        private bool Controller_OnAddNew()
        {
            // New and CreateInstance always run first, and the caller receives SetAdd's result, so
            // a false from SetAdd does not undo the first two steps.
            New();
            CreateInstance();
            return SetAdd();
        }

        /// <summary>Delete goes through the same save call; the toolbar's state tells the server to delete.</summary>
        private bool Controller_OnDeletePress()
        {
            // Returns SaveClient's result, the same call that saving uses.
            return SaveClient();
        }

        private void NewClick(object sender, System.Windows.RoutedEventArgs e)
        {
            New();
        }

        private bool GetSearchData()
        {
            return GetDetails();
        }

        private string GetDBName()
        {
            // Returns itemOperations' current form state text, the same value GetTrayID returns.
            return itemOperations.GetCurrentFormState();
        }

        private string GetTrayID()
        {
            return itemOperations.GetCurrentFormState();
        }

        private ClientBaseSC SetDefaults()
        {
            return CreateDefaultClient();
        }

        private void SetWaitCursor(bool vWait)
        {
            // Mouse.OverrideCursor applies to the whole application, and null gives control back
            // to each element's own cursor. A call with true therefore needs a matching call with
            // false, or the wait cursor stays.
            Mouse.OverrideCursor = vWait ? Cursors.Wait : null;
            SetLoading(vWait);
        }

        private void DBDownloadFilesCallBack()
        {
            // Only clears the loading state.
            IsLoading = false;
        }

        private void ShowUploadMessage(string vMessage, string vCaption, string vDetail)
        {
            // Shows vMessage as an information message.
            ShowInformation(vMessage);
        }

        private void EnableControlsOnSave(bool vValue)
        {
            // True enables bckStage and false disables it; EditMode does the same.
            bckStage.IsEnabled = vValue;
        }

        private void DisableControlsOnView(bool vValue)
        {
            // The flag is inverted here: passing true disables bckStage.
            bckStage.IsEnabled = !vValue;
        }

        private void EditMode(bool vValue)
        {
            bckStage.IsEnabled = vValue;
        }

        private void EnableChildControls(bool vValue)
        {
            // EnableHold sets the same panel the same way, so the two calls can be used in place
            // of each other.
            lcHoldersDetail.IsEnabled = vValue;
        }

        private void EnableHold(bool vValue)
        {
            lcHoldersDetail.IsEnabled = vValue;
        }

        private bool IsBseAICode(CopyAccount vAccount)
        {
            // A null or empty sub-code counts as a BSE AI account. For example, CSUBCD "" gives
            // true and "01" gives false.
            return string.IsNullOrEmpty(vAccount.CSUBCD);
        }

        private bool IsNotBseAICode(CopyAccount vAccount)
        {
            // The exact opposite of IsBseAICode, so every account falls into one of the two tests.
            return !IsBseAICode(vAccount);
        }

        private System.Collections.IEnumerable ClientDealingEmployee()
        {
            return null;
        }

        private void ResetControlsAfterSave(bool vValue) { }
        private void ModifyScreenFields(bool vValue) { }
        private void AllowAmendments(bool vValue) { }
        private void btnForCopyMaster(bool vValue) { }
        private void GeneratePassword(bool vValue) { }
        private void setvaluesClientHistory(ListContainer vContainer) { }
        private void SetControlDefaults() { }
        private void CancelCharges() { }
        private void BindControls() { }
        private void Addtabs() { }
        private void AssetCaptureTemplatedefaultsetting() { }
        private void doClientMargin() { }
        private void ce9ac47583713f922f91ca78dbeb5aa8f() { }
        private void block1(ProductSC vProduct) { }
        private void block2(ProductSC vProduct, SubStatusSC vSubStatus) { }
        private void block3(ProductSC vProduct, SubStatusSC vSubStatus) { }
        private void block4(ProductSC vProduct, SubStatusSC vSubStatus) { }
        private void block5(ProductSC vProduct, SubStatusSC vSubStatus) { }
        private void block6(ProductSC vProduct, SubStatusSC vSubStatus) { }
        private void block10(ProductSC vProduct, SubStatusSC vSubStatus) { }
        private void blockSetDefTradeParams1(ProductSC vProduct) { }
        private void blockSetDefAMCFees1(ProductSC vProduct) { }
        private void blockCommPOS1(ProductSC vProduct) { }
        private void blockCommPOH1(ProductSC vProduct) { }
        #endregion
    }
}
