/*
 * Code-behind for a tool window that records why a demat request (keyed by its DRF number) is
 * rejected during verification or unverification. The constructor binds a new
 * DematVerifyUnverifySC as the window's DataContext, hooks the shared operations control to Save
 * and Validate, and asks the helpers service for the firm's rejection reasons. When that list
 * arrives it fills the reason combo box. The combo's change and validation handlers then keep
 * CREJCODE and CREJNAME in step with the chosen display text. Validate blocks saving until a
 * reason code is set.
 */
using System;
using System.Linq;
using System.Windows;
using BelmeRa;
using BelmeRa.Model;
using DevExpress.Xpf.Editors;
using BelmeRa.Model.Transactions;

namespace BelmeRa.Transactions
{
    public partial class DematRejection
    {
        /// <summary>
        /// Service proxies answer through Completed events, so each handler is attached before its
        /// async call.
        /// </summary>
        private HelpersRef.HelpersSrvClient _HelpersProxy;
        private TransactionsRef.TransactionsSrvClient _TransactionsProxy;

        private int _CFirmNumber;
        private string mDRFNo;
        /// <summary>
        /// Rejection reasons from the helpers service; it stays null until the async load succeeds,
        /// and the combo handlers skip matching while it is null.
        /// </summary>
        private ComboBoxSource _ReasonCode;

        /// <summary>
        /// The window title reads "Verification" only when vOption is exactly "V"; any other value,
        /// null included, gives the unverification title.
        /// </summary>
        public DematRejection(int vFirmnumber, string vDRFNo, string vOption)
        {
            InitializeComponent();
            Owner = Application.Current.MainWindow;
            ShowInTaskbar = false;
            WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
            WindowStyle = System.Windows.WindowStyle.ToolWindow;
            // The data object must exist before the DRF number and date are written to it below.
            DematRejectionData = new DematVerifyUnverifySC();

            operations.InitializeComponent();
            // The operations control calls back into this window through these delegates.
            operations.SaveFunc = this.Save;
            operations.ValidateFunc = this.Validate;

            _CFirmNumber = vFirmnumber;
            mDRFNo = vDRFNo;
            ((CertificateSC)DematRejectionData).CDRFNUMBER = vDRFNo;

            if (vOption == "V")
            {
                this.Title = "Rejection for Verification " + mDRFNo;
            }
            else
            {
                this.Title = "Rejection for Unverification- " + mDRFNo;
            }

            _HelpersProxy = ServiceFactory.GetHelpersSrvClient();
            _TransactionsProxy = ServiceFactory.GetTransactionsSrvClient();
            _TransactionsProxy.SaveDematVerifyRejectionCompleted += new EventHandler<TransactionsRef.SaveDematVerifyRejectionCompletedEventArgs>(TransactionsSrvClient_SaveDematVerifyRejectionCompleted);

            DematRejectionData.DREJDATE = DefaultValue.Date;

            if (_ReasonCode == null)
            {
                _HelpersProxy.GetRejectionDetailsCompleted += new EventHandler<BelmeRa.HelpersRef.GetRejectionDetailsCompletedEventArgs>(HelpersSrvClient_GetRejectionDetailsCompleted);
                // The reason list is fetched asynchronously, so the combo box is empty until
                // HelpersSrvClient_GetRejectionDetailsCompleted runs.
                _HelpersProxy.GetRejectionDetailsAsync(_CFirmNumber, false);
            }
        }

        /// <summary>
        /// The DataContext must hold a DematVerifyUnverifySC or null, or the cast in the getter
        /// throws.
        /// </summary>
        public DematVerifyUnverifySC DematRejectionData
        {
            get { return (DematVerifyUnverifySC)this.DataContext; }
            set { this.DataContext = value; }
        }

        /// <summary>
        /// Sets BDXWindowStatus to true before closing and returns true to the operations control.
        /// </summary>
        private bool Save()
        {
            DematRejectionData.BDXWindowStatus = true;
            this.Close();
            return true;
        }

        /// <summary>
        /// A null, empty or whitespace-only CREJCODE makes this return false.
        /// </summary>
        private bool Validate()
        {
            if (string.IsNullOrWhiteSpace(DematRejectionData.CREJCODE))
            {
                MessageBox.Show("Satisfactorily");
                return false;
            }

            return true;
        }

        private void cboReasonCode_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // An empty value, or one typed before the reason list arrives, leaves the stored code
            // untouched here; clearing an empty box is handled in cboReasonCode_Validate.
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.NewValue)) && _ReasonCode != null)
            {
                // SingleOrDefault throws if two reasons share the same display text; text with no
                // match clears both fields below.
                ComboBoxData TmpItem = _ReasonCode.Where(item => item.DisplayMember == Convert.ToString(e.NewValue)).SingleOrDefault();

                if (TmpItem != null)
                {
                    DematRejectionData.CREJCODE = TmpItem.CValueMember;
                    DematRejectionData.CREJNAME = TmpItem.DisplayMember;
                }
                else
                {
                    DematRejectionData.CREJCODE = null;
                    DematRejectionData.CREJNAME = null;
                }
            }
        }

        /// <summary>
        /// A typed value that names no reason is marked invalid, clears the stored code and name,
        /// and keeps focus on the combo.
        /// </summary>
        private void cboReasonCode_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (_ReasonCode != null)
                {
                    if (_ReasonCode.Any(item => item.DisplayMember == Convert.ToString(e.Value)) == false)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Please Select Valid Country Name";
                        DematRejectionData.CREJCODE = null;
                        DematRejectionData.CREJNAME = null;
                        this.cboReasonCode.Focus();
                        return;
                    }

                    ComboBoxData TmpItem = _ReasonCode.Where(item => item.DisplayMember == Convert.ToString(e.Value)).SingleOrDefault();

                    DematRejectionData.CREJCODE = TmpItem.CValueMember;
                    DematRejectionData.CREJNAME = TmpItem.DisplayMember;

                    e.IsValid = true;
                    e.ErrorContent = null;
                }
            }
            else
            {
                // A blank value clears the code and fails validation only while the edit value is
                // changing, not on other update sources.
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging && DematRejectionData != null)
                {
                    DematRejectionData.CREJCODE = null;
                    DematRejectionData.CREJNAME = null;

                    e.IsValid = false;
                    e.ErrorContent = "Please Select Valid Country Name";
                    this.cboReasonCode.Focus();
                }
            }
        }

        private void HelpersSrvClient_GetRejectionDetailsCompleted(object sender, BelmeRa.HelpersRef.GetRejectionDetailsCompletedEventArgs e)
        {
            // Detaching here means this handler runs once per request.
            _HelpersProxy.GetRejectionDetailsCompleted -= new EventHandler<BelmeRa.HelpersRef.GetRejectionDetailsCompletedEventArgs>(HelpersSrvClient_GetRejectionDetailsCompleted);

            if (e.Error != null)
            {
                // On a service error the date field does not get focus, because of the early
                // return.
                MessageBox.Show(Convert.ToString(e.Error));
                return;
            }

            // UserState selects the branch: false loads the whole reason list into the combo box,
            // true reads a single looked-up reason.
            if ((bool)e.UserState == false)
            {
                _ReasonCode = Decompressor.DeSerialize<ComboBoxSource>(e.Result);

                if (_ReasonCode == null)
                {
                    MessageBox.Show("Referential Data Load Failed");
                }
                else
                {
                    // Matching in the combo handlers starts only after this assignment, since they
                    // check _ReasonCode for null.
                    cboReasonCode.ItemsSource = _ReasonCode;
                }
            }
            else
            {
                ComboBoxSource TempReqType = Decompressor.DeSerialize<ComboBoxSource>(e.Result);

                if (TempReqType == null)
                {
                    // An empty lookup result re-runs the combo's validation, which can clear the
                    // code and mark the field invalid.
                    cboReasonCode.DoValidate();
                }
                else
                {
                    // Only the first returned item is used.
                    DematRejectionData.CREJCODE = TempReqType[0].CValueMember;
                    DematRejectionData.CREJNAME = TempReqType[0].DisplayMember;
                }
            }

            dfDRQJDate.Focus();
        }

        private void TransactionsSrvClient_SaveDematVerifyRejectionCompleted(object sender, BelmeRa.TransactionsRef.SaveDematVerifyRejectionCompletedEventArgs e)
        {
            // The handler detaches itself, so a later save needs it attached again.
            _TransactionsProxy.SaveDematVerifyRejectionCompleted -= new EventHandler<TransactionsRef.SaveDematVerifyRejectionCompletedEventArgs>(TransactionsSrvClient_SaveDematVerifyRejectionCompleted);

            if (e.Error != null)
            {
                MessageBox.Show(Convert.ToString(e.Error));
                return;
            }

            // The service's result text is shown to the user as is.
            MessageBoxResult rs = MessageBox.Show(e.Result);
        }
    }
}
