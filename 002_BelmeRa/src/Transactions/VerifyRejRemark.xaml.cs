/*
 * Shows a small tool window where the user picks a rejection reason for the record identified by
 * the DRF number. The constructor sets up a VerifyRejRemarkSC data context, sets the title from
 * the option and asks the helpers service for the reason list. The completion handler deserializes
 * that list and binds it to cboReason. The combo's edit and validate handlers turn the chosen
 * display text into CREJCODE and CREJNAME on the data context. The _Operations control is given
 * ValidateFun, which requires a code, and SaveFun, which sets BDXWindowStatus and closes the
 * window.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using BelmeRa.HelpersRef;
using BelmeRa.TransactionsRef;
using AppControls;
using DevExpress.Xpf.Editors;

namespace BelmeRa.Transactions
{
    public partial class VerifyRejRemark : DXWindow
    {
        /// <summary>
        /// Both service clients are created in the constructor and kept for the window's lifetime.
        /// </summary>
        HelpersSrvClient _IHelpersSrv;
        TransactionsSrvClient _ITransactionsSrv;

        int _Firmnumber;

        string _DRFNo;
        /// <summary>
        /// Stays null until the reason list arrives, and the combo handlers skip their lookups
        /// while it is null.
        /// </summary>
        ComboBoxSource _ReasonCode;



        //Initializes new instance of VerifyRejRemark view class.
        public VerifyRejRemark(int vFirmnumber, string vOption, string vDRFNo, string vIsincode, string vIsinname)
        {
            InitializeComponent();
            // The main window is the owner so that CenterOwner on the next lines has a window to
            // centre on.
            Owner = Application.Current.MainWindow;
            ShowInTaskbar = false;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            WindowStyle = WindowStyle.ToolWindow;

            //Set Form State
            VerifyRejRemarkData = new VerifyRejRemarkSC();

            // The save and validate delegates are handed to the shared operations control, which
            // decides when to call them.
            _Operations.InitializeComponent();
            _Operations.SaveFunc = SaveFun;
            _Operations.ValidateFunc = ValidateFun;

            _Firmnumber = vFirmnumber;
            _DRFNo = vDRFNo;

            // These values seed the bound model before any reason is chosen, and both dates start
            // at DefaultValue.Date.
            VerifyRejRemarkData.CRRFNUMBER = vDRFNo;
            VerifyRejRemarkData.CISINCODE = vIsincode;
            VerifyRejRemarkData.CISINNAME = vIsinname;
            VerifyRejRemarkData.DREJECTDATE = DefaultValue.Date;
            VerifyRejRemarkData.DENTRYDATE = DefaultValue.Date;

            // Upper-casing makes the option case-insensitive, so "verified" gets the Verified
            // title. REJECT shares the Verify title, and any other option leaves Title unchanged.
            switch (vOption.ToUpper())
            {
                case "VERIFY":
                    Title = Resources.WindowTitle.Verify_Rejection_Remarks + ":   " + _DRFNo;
                    break;

                case "VERIFIED":
                    Title = Resources.WindowTitle.Verified_Rejection_Remarks + ":   " + _DRFNo;
                    break;

                case "REJECT":
                    Title = Resources.WindowTitle.Verify_Rejection_Remarks + ":   " + _DRFNo;
                    break;
            }

            _IHelpersSrv = ServiceFactory.GetHelpersSrvClient();
            _ITransactionsSrv = ServiceFactory.GetTransactionsSrvClient();

            // _ReasonCode is always null at this point, so the list is always requested. The
            // handler is attached before the call so the completion cannot be missed.
            if (_ReasonCode == null)
            {
                _IHelpersSrv.GetRejectionDetailsCompleted += HelpersSrvClient_GetRejectionDetailsCompleted;
                _IHelpersSrv.GetRejectionDetailsAsync(_Firmnumber, false);
            }
        }



        //Gets or sets VerifyRejRemark model class data context.
        public VerifyRejRemarkSC VerifyRejRemarkData { get { return (VerifyRejRemarkSC)DataContext; } set { DataContext = value; } }




        //Covering function called on save.
        private bool SaveFun()
        {

            // BDXWindowStatus becomes true only on this path, so closing the window any other way
            // leaves the flag as it was.
            VerifyRejRemarkData.BDXWindowStatus = true;

            Close();

            return true;
        }

        //Covering function called on validate.
        private bool ValidateFun()
        {

            // A null, empty or whitespace code blocks the save and shows a message.
            if (string.IsNullOrWhiteSpace(VerifyRejRemarkData.CREJCODE))
            {
                MessageBoxResult _PopUpResult = MessageBox.Show(BelmeRa.Resources.Messages.Select_Reason_Reject);
                return false;
            }

            return true;
        }




        //Called when cboReasonCode edit value is changed.
        private void cboReasonCode_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Empty text changes nothing. Text that matches no DisplayMember clears both the code
            // and the name. SingleOrDefault throws if two items share the same display text.
            if (_ReasonCode != null && !string.IsNullOrWhiteSpace(Convert.ToString(e.NewValue)))
            {
                var _ReasonCodeName = _ReasonCode.Where(b => b.DisplayMember == Convert.ToString(e.NewValue)).SingleOrDefault();

                if (_ReasonCodeName != null)
                {
                    VerifyRejRemarkData.CREJCODE = _ReasonCodeName.CValueMember;
                    VerifyRejRemarkData.CREJNAME = _ReasonCodeName.DisplayMember;
                }
                else
                {
                    VerifyRejRemarkData.CREJCODE = null;
                    VerifyRejRemarkData.CREJNAME = null;
                }
            }
        }

        //Called when cboReasonCode is validating.
        private void cboReasonCode_Validate(object sender, ValidationEventArgs e)
        {
            // Validations
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                // Before the list has loaded, non-empty text passes without being checked.
                if (_ReasonCode != null)
                {
                    // For example, typed text that is not among the loaded display names is marked
                    // invalid, the code and name are cleared and focus returns to cboReason.
                    if (!_ReasonCode.Any(b => b.DisplayMember == Convert.ToString(e.Value)))
                    {
                        e.IsValid = false;
                        e.ErrorContent = BelmeRa.Resources.Messages.Invalid_Reason_Reject;
                        VerifyRejRemarkData.CREJCODE = null;
                        VerifyRejRemarkData.CREJNAME = null;
                        cboReason.Focus();
                    }
                    else
                    {
                        ComboBoxData _ReasonCodeN = _ReasonCode.Where(b => b.DisplayMember == Convert.ToString(e.Value)).SingleOrDefault();
                        VerifyRejRemarkData.CREJCODE = _ReasonCodeN.CValueMember;
                        VerifyRejRemarkData.CREJNAME = _ReasonCodeN.DisplayMember;

                        e.IsValid = true;
                        e.ErrorContent = null;
                    }

                }

            }
            else if (e.UpdateSource == UpdateEditorSource.LostFocus)
            {
                if (VerifyRejRemarkData != null)
                {
                    VerifyRejRemarkData.CREJCODE = null;
                    VerifyRejRemarkData.CREJNAME = null;
                    e.IsValid = false;
                    e.ErrorContent = BelmeRa.Resources.Messages.Invalid_Reason_Reject;
                    cboReason.Focus();
                }
            }

        }



        //REJECTION DETAILS COMPLETED - REASON CODE
        private void HelpersSrvClient_GetRejectionDetailsCompleted(object sender, GetRejectionDetailsCompletedEventArgs e)
        {
            // Detaching the handler makes it run once for each request made.
            _IHelpersSrv.GetRejectionDetailsCompleted -= HelpersSrvClient_GetRejectionDetailsCompleted;


            // On a service error the exception text is shown and the method returns without moving
            // focus.
            if (e.Error != null)
            {
                MessageBoxResult _PopUpResult = MessageBox.Show(Convert.ToString(e.Error));
                return;
            }


            // The Boolean in UserState picks the branch. False loads and binds the list. True
            // leaves _ReasonCode unchanged and revalidates cboReason when the result deserializes.
            if (!(Boolean)e.UserState)
            {
                _ReasonCode = Decompressor.DeSerialize<ComboBoxSource>(e.Result);
                if (_ReasonCode == null)
                {
                    // A null list only shows a message, so the combo stays unbound and the combo
                    // handlers keep skipping their lookups.
                    MessageBoxResult _PopUpResult = MessageBox.Show(BelmeRa.Resources.Messages.Blank_Reason_Reject);
                }
                else
                {
                    cboReason.ItemsSource = _ReasonCode;
                }
            }
            else
            {
                ComboBoxSource _ReasonCode1 = Decompressor.DeSerialize<ComboBoxSource>(e.Result);
                if (_ReasonCode1 != null)
                {
                    bool _Valid = cboReason.DoValidate();
                }
                else
                {
                    VerifyRejRemarkData.CREJCODE = _ReasonCode1[0].CValueMember;
                    VerifyRejRemarkData.CREJNAME = _ReasonCode1[0].DisplayMember;
                }
            }
            // Focus moves to the start date after either branch, but not after an error.
            _DatePickerStart.Focus();
        }


        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class Resources
        {
            /// <summary>
            /// The constructor adds these title keys in front of the DRF number to build Title.
            /// </summary>
            internal static class WindowTitle
            {
                internal const string Verified_Rejection_Remarks = nameof(Verified_Rejection_Remarks);
                internal const string Verify_Rejection_Remarks = nameof(Verify_Rejection_Remarks);
            }
        }
    }
}
