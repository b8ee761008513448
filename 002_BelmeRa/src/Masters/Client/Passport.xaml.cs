/*
 * Edits a received-document record together with its address and contact details by binding
 * DevExpress editors two-way to DocumentsReceivedSC objects. The record holds who received it and
 * its issue, expiry and received-on dates. Assigning _Data sets the DataContext and binds every
 * editor to that record. Assigning CorrespondenceDetail keeps the received-by and date editors on
 * _Data but moves the address and contact editors to the second object, and the checkbox's
 * Validate handler switches between these two binding sets. Three date handlers cache each
 * editor's value in shared fields and cross-check the dates against one another. Clear detaches
 * the handlers and releases the controls, after which the control cannot be rebound.
 */
using AppControls;
using DevExpress.Xpf.DocumentViewer;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Grid;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Threading;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for Passport.xaml
    /// </summary>
    public partial class Passport : UserControl
    {
        /// <summary>
        /// The record being edited, kept as the DataContext, so the getter returns null when the
        /// DataContext holds anything else. Setting it rebinds every editor through BindData, and
        /// that also happens when the value is null.
        /// </summary>
        public DocumentsReceivedSC _Data
        {
            get { return this.DataContext as DocumentsReceivedSC; }
            set
            {
                this.DataContext = value;
                // Rebinding is needed because the bindings use an explicit Source, not the
                // DataContext, so changing the DataContext alone would leave the editors attached
                // to the previous record.
                BindData();
            }
        }

        /// <summary>
        /// Second record that supplies the address, state, zip, phone, PAN, AadhaarNo and email
        /// fields. Setting it always calls BindTextbox, whatever the state of chkSameAsBO, so
        /// assigning it moves those editors to this object even while the checkbox is unchecked.
        /// </summary>
        public DocumentsReceivedSC CorrespondenceDetail
        {
            get { return _CorrespondenceDetail; }
            set
            {
                _CorrespondenceDetail = value;
                BindTextbox();
            }
        }

        public Passport()
        {
            InitializeComponent();
            // The state list is assigned once here, and Clear removes it again.
            cboState.ItemsSource = BelmeRa.Data.States;
        }

        /// <summary>
        /// Swaps the address and contact bindings when the checkbox value is validated. True binds
        /// them to CorrespondenceDetail through BindTextbox, and false binds them back to _Data
        /// through BindData.
        /// </summary>
        private void ChkSameAsBO_Validate(object sender, ValidationEventArgs e)
        {
            if (null == e) return;
            if (null == e.Value) return;
            // A disabled checkbox does not switch bindings, so its value can change without moving
            // the editors to another source.
            if (!chkSameAsBO.IsEnabled) return;

            if ((bool)e.Value)
                BindTextbox();
            else
                BindData();
        }

        /// <summary>
        /// Last value seen by TxtReceivedOn_Validate. Each cached date is updated only inside its
        /// own Validate handler, so every cross-check compares against whatever the other editors
        /// last validated, or against null if they have not validated yet.
        /// </summary>
        DateTime? dateReceivedOn;

        /// <summary>
        /// Checks that the received-on date lies between the issue and expiry dates. In C# a
        /// comparison with a null DateTime? is false, so a bound that is not cached yet never fails
        /// the check. For example, with only an issue date cached, any received-on date on or after
        /// it passes.
        /// </summary>
        private void TxtReceivedOn_Validate(object sender, ValidationEventArgs e)
        {
            // The cache is updated before the guards. A cleared entry, or a value that is not a
            // DateTime, resets it to null, and the other two handlers then treat this bound as
            // absent.
            dateReceivedOn = e.Value as DateTime?;

            // On null the handler returns without touching e.IsValid, leaving the editor's
            // existing validation result as it was.
            if (null == dateReceivedOn) return;
            if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value))) return;
            // With no record loaded, the value is still cached but not checked.
            if (null == _Data) return;

            // Example: with the cached issue date one day after this received-on value, the first
            // comparison is true and the editor is marked invalid with this message.
            if (dateReceivedOn < dateIssueDate) { e.IsValid = false; e.ErrorContent = "Received on should be less than Issue Date"; return; }
            if (dateReceivedOn > dateExpiryDate) { e.IsValid = false; e.ErrorContent = "Received on should be less than Expiry Date"; return; }
            // Explicitly marked valid only after both bounds pass or are null.
            e.IsValid = true;
        }

        /// <summary>
        /// Last value seen by TxtIssueDate_Validate, used as the lower bound by the other two date
        /// handlers.
        /// </summary>
        DateTime? dateIssueDate;

        /// <summary>
        /// Checks that the issue date is not after the cached received-on date or the cached expiry
        /// date. Equal dates pass because both comparisons are strict.
        /// </summary>
        private void TxtIssueDate_Validate(object sender, ValidationEventArgs e)
        {
            dateIssueDate = e.Value as DateTime?;

            if (null == dateIssueDate) return;
            if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value))) return;
            if (null == _Data) return;

            if (dateIssueDate > dateReceivedOn) { e.IsValid = false; e.ErrorContent = "Issue Date should be greater than Received on"; return; }
            if (dateIssueDate > dateExpiryDate) { e.IsValid = false; e.ErrorContent = "Issue Date should be greater than Expiry Date"; return; }
            e.IsValid = true;
        }

        /// <summary>
        /// Checks that the expiry date is not before the cached issue date or received-on date. It
        /// mirrors the other two handlers, so whichever editor is validated last reports the
        /// conflict.
        /// </summary>
        private void TxtExpiryDate_Validate(object sender, ValidationEventArgs e)
        {
            dateExpiryDate = e.Value as DateTime?;

            if (null == dateExpiryDate) return;
            if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value))) return;
            if (null == _Data) return;

            if (dateExpiryDate < dateIssueDate) { e.IsValid = false; e.ErrorContent = "Expiry Date should be greater than Issue Date"; return; }
            if (dateExpiryDate < dateReceivedOn) { e.IsValid = false; e.ErrorContent = "Expiry Date should be greater than Received On"; return; }
            e.IsValid = true;
        }

        /// <summary>
        /// Last value seen by TxtExpiryDate_Validate, the upper bound for the other two dates.
        /// </summary>
        DateTime? dateExpiryDate;
        /// <summary>
        /// Backing field for CorrespondenceDetail, which BindTextbox reads through the property.
        /// </summary>
        DocumentsReceivedSC _CorrespondenceDetail;

        /// <summary>
        /// Binding set used when details come from CorrespondenceDetail. The received-by and three
        /// date editors stay on _Data, while the address, city, zip, state, phone, PAN, AadhaarNo
        /// and email editors point at CorrespondenceDetail. Each SetBinding replaces the editor's
        /// previous binding on that property, so calling this after BindData moves only the editors
        /// given the second source.
        /// </summary>
        private void BindTextbox()
        {
            // Every binding here is two-way with an explicit Source, so edits are written straight
            // into that object. ValidatesOnExceptions turns an exception from the source
            // property's setter into a validation error on the editor, and NotifyOnValidationError
            // raises the Validation.Error routed event for it.
            txtReceivedBy.SetBinding(TextEditBase.TextProperty, new Binding()
            {
                Mode = BindingMode.TwoWay
                        ,
                Source = _Data
                        ,
                Path = new PropertyPath(nameof(_Data.ReceivedBy))
                        ,
                ValidatesOnExceptions = true
                        ,
                NotifyOnValidationError = true
            });

            // Date editors bind EditValue rather than Text so the value reaches the model typed.
            // The as DateTime? casts in the Validate handlers yield null for any other type.
            txtIssueDate.SetBinding(BaseEdit.EditValueProperty, new Binding()
            {
                Mode = BindingMode.TwoWay
                        ,
                Source = _Data
                        ,
                Path = new PropertyPath(nameof(_Data.IssueDate))
                        ,
                ValidatesOnExceptions = true
                        ,
                NotifyOnValidationError = true
            });

            txtExpiryDate.SetBinding(BaseEdit.EditValueProperty, new Binding()
            {
                Mode = BindingMode.TwoWay
                        ,
                Source = _Data
                        ,
                Path = new PropertyPath(nameof(_Data.ExpiryDate))
                        ,
                ValidatesOnExceptions = true
                        ,
                NotifyOnValidationError = true
            });

            txtReceivedOn.SetBinding(BaseEdit.EditValueProperty, new Binding()
            {
                Mode = BindingMode.TwoWay
                        ,
                Source = _Data
                        ,
                Path = new PropertyPath(nameof(_Data.ReceivedOn))
                        ,
                ValidatesOnExceptions = true
                        ,
                NotifyOnValidationError = true
            });


            // From here on the source is CorrespondenceDetail. nameof only yields the member name,
            // so building the path does not read the property even when CorrespondenceDetail is
            // null.
            txtAddress1.SetBinding(TextEditBase.TextProperty, new Binding()
            {
                Mode = BindingMode.TwoWay
                        ,
                Source = CorrespondenceDetail
                        ,
                Path = new PropertyPath(nameof(CorrespondenceDetail.Address1))
                        ,
                ValidatesOnExceptions = true
                        ,
                NotifyOnValidationError = true
            });

            txtAddress2.SetBinding(TextEditBase.TextProperty, new Binding()
            {
                Mode = BindingMode.TwoWay
                        ,
                Source = CorrespondenceDetail
                        ,
                Path = new PropertyPath(nameof(CorrespondenceDetail.Address2))
                        ,
                ValidatesOnExceptions = true
                        ,
                NotifyOnValidationError = true
            });

            txtAddress3.SetBinding(TextEditBase.TextProperty, new Binding()
            {
                Mode = BindingMode.TwoWay
                        ,
                Source = CorrespondenceDetail
                        ,
                Path = new PropertyPath(nameof(CorrespondenceDetail.Address3))
                        ,
                ValidatesOnExceptions = true
                        ,
                NotifyOnValidationError = true
            });

            txtCity.SetBinding(TextEditBase.TextProperty, new Binding()
            {
                Mode = BindingMode.TwoWay
                        ,
                Source = CorrespondenceDetail
                        ,
                Path = new PropertyPath(nameof(CorrespondenceDetail.City))
                        ,
                ValidatesOnExceptions = true
                        ,
                NotifyOnValidationError = true
            });

            txtZip.SetBinding(TextEditBase.TextProperty, new Binding()
            {
                Mode = BindingMode.TwoWay
                        ,
                Source = CorrespondenceDetail
                        ,
                Path = new PropertyPath(nameof(CorrespondenceDetail.Zip))
                        ,
                ValidatesOnExceptions = true
                        ,
                NotifyOnValidationError = true
            });

            // The state combo binds EditValue, the selection made from the list set in the
            // constructor, rather than its text.
            cboState.SetBinding(BaseEdit.EditValueProperty, new Binding()
            {
                Mode = BindingMode.TwoWay
                        ,
                Source = CorrespondenceDetail
                        ,
                Path = new PropertyPath(nameof(CorrespondenceDetail.State))
                        ,
                ValidatesOnExceptions = true
                        ,
                NotifyOnValidationError = true
            });

            txtPhone.SetBinding(TextEditBase.TextProperty, new Binding()
            {
                Mode = BindingMode.TwoWay
                        ,
                Source = CorrespondenceDetail
                        ,
                Path = new PropertyPath(nameof(CorrespondenceDetail.PhoneNo))
                        ,
                ValidatesOnExceptions = true
                        ,
                NotifyOnValidationError = true
            });
            // PAN, AadhaarNo and email follow CorrespondenceDetail too, so all contact details
            // switch source together.
            txtPAN.SetBinding(TextEditBase.TextProperty, new Binding()
            {
                Mode = BindingMode.TwoWay
                        ,
                Source = CorrespondenceDetail
                        ,
                Path = new PropertyPath(nameof(CorrespondenceDetail.PAN))
                        ,
                ValidatesOnExceptions = true
                        ,
                NotifyOnValidationError = true
            });
            txtAadhaarNo.SetBinding(TextEditBase.TextProperty, new Binding()
            {
                Mode = BindingMode.TwoWay
                        ,
                Source = CorrespondenceDetail
                        ,
                Path = new PropertyPath(nameof(CorrespondenceDetail.AadhaarNo))
                        ,
                ValidatesOnExceptions = true
                        ,
                NotifyOnValidationError = true
            });
            txtEmail.SetBinding(TextEditBase.TextProperty, new Binding()
            {
                Mode = BindingMode.TwoWay
                        ,
                Source = CorrespondenceDetail
                        ,
                Path = new PropertyPath(nameof(CorrespondenceDetail.Email))
                        ,
                ValidatesOnExceptions = true
                        ,
                NotifyOnValidationError = true
            });

        }

        /// <summary>
        /// Binding set used when every field comes from _Data: the same editors as BindTextbox,
        /// each bound to the matching property of the current record. Called from the _Data setter
        /// and when the checkbox is validated as unchecked.
        /// </summary>
        private void BindData()
        {
            // _Data is read here as the DataContext cast, at the moment of binding, so if the
            // DataContext is not a DocumentsReceivedSC the source is null.
            txtReceivedBy.SetBinding(TextEditBase.TextProperty, new Binding()
            {
                Mode = BindingMode.TwoWay
                        ,
                Source = _Data
                        ,
                Path = new PropertyPath(nameof(_Data.ReceivedBy))
                        ,
                ValidatesOnExceptions = true
                        ,
                NotifyOnValidationError = true
            });

            txtIssueDate.SetBinding(BaseEdit.EditValueProperty, new Binding()
            {
                Mode = BindingMode.TwoWay
                        ,
                Source = _Data
                        ,
                Path = new PropertyPath(nameof(_Data.IssueDate))
                        ,
                ValidatesOnExceptions = true
                        ,
                NotifyOnValidationError = true
            });

            txtExpiryDate.SetBinding(BaseEdit.EditValueProperty, new Binding()
            {
                Mode = BindingMode.TwoWay
                        ,
                Source = _Data
                        ,
                Path = new PropertyPath(nameof(_Data.ExpiryDate))
                        ,
                ValidatesOnExceptions = true
                        ,
                NotifyOnValidationError = true
            });

            txtReceivedOn.SetBinding(BaseEdit.EditValueProperty, new Binding()
            {
                Mode = BindingMode.TwoWay
                        ,
                Source = _Data
                        ,
                Path = new PropertyPath(nameof(_Data.ReceivedOn))
                        ,
                ValidatesOnExceptions = true
                        ,
                NotifyOnValidationError = true
            });

            // Unlike BindTextbox, the address and contact editors also bind to _Data here, which
            // undoes a previous BindTextbox call.
            txtAddress1.SetBinding(TextEditBase.TextProperty, new Binding()
            {
                Mode = BindingMode.TwoWay
                        ,
                Source = _Data
                        ,
                Path = new PropertyPath(nameof(_Data.Address1))
                        ,
                ValidatesOnExceptions = true
                        ,
                NotifyOnValidationError = true
            });

            txtAddress2.SetBinding(TextEditBase.TextProperty, new Binding()
            {
                Mode = BindingMode.TwoWay
                        ,
                Source = _Data
                        ,
                Path = new PropertyPath(nameof(_Data.Address2))
                        ,
                ValidatesOnExceptions = true
                        ,
                NotifyOnValidationError = true
            });

            txtAddress3.SetBinding(TextEditBase.TextProperty, new Binding()
            {
                Mode = BindingMode.TwoWay
                        ,
                Source = _Data
                        ,
                Path = new PropertyPath(nameof(_Data.Address3))
                        ,
                ValidatesOnExceptions = true
                        ,
                NotifyOnValidationError = true
            });

            txtCity.SetBinding(TextEditBase.TextProperty, new Binding()
            {
                Mode = BindingMode.TwoWay
                        ,
                Source = _Data
                        ,
                Path = new PropertyPath(nameof(_Data.City))
                        ,
                ValidatesOnExceptions = true
                        ,
                NotifyOnValidationError = true
            });

            cboState.SetBinding(BaseEdit.EditValueProperty, new Binding()
            {
                Mode = BindingMode.TwoWay
                        ,
                Source = _Data
                        ,
                Path = new PropertyPath(nameof(_Data.State))
                        ,
                ValidatesOnExceptions = true
                        ,
                NotifyOnValidationError = true
            });

            txtZip.SetBinding(TextEditBase.TextProperty, new Binding()
            {
                Mode = BindingMode.TwoWay
                        ,
                Source = _Data
                        ,
                Path = new PropertyPath(nameof(_Data.Zip))
                        ,
                ValidatesOnExceptions = true
                        ,
                NotifyOnValidationError = true
            });

            txtPhone.SetBinding(TextEditBase.TextProperty, new Binding()
            {
                Mode = BindingMode.TwoWay
                        ,
                Source = _Data
                        ,
                Path = new PropertyPath(nameof(_Data.PhoneNo))
                        ,
                ValidatesOnExceptions = true
                        ,
                NotifyOnValidationError = true
            });

            txtPAN.SetBinding(TextEditBase.TextProperty, new Binding()
            {
                Mode = BindingMode.TwoWay
                        ,
                Source = _Data
                        ,
                Path = new PropertyPath(nameof(_Data.PAN))
                        ,
                ValidatesOnExceptions = true
                        ,
                NotifyOnValidationError = true
            });

            txtAadhaarNo.SetBinding(TextEditBase.TextProperty, new Binding()
            {
                Mode = BindingMode.TwoWay
                        ,
                Source = _Data
                        ,
                Path = new PropertyPath(nameof(_Data.AadhaarNo))
                        ,
                ValidatesOnExceptions = true
                        ,
                NotifyOnValidationError = true
            });

            txtEmail.SetBinding(TextEditBase.TextProperty, new Binding()
            {
                Mode = BindingMode.TwoWay
                        ,
                Source = _Data
                        ,
                Path = new PropertyPath(nameof(_Data.Email))
                        ,
                ValidatesOnExceptions = true
                        ,
                NotifyOnValidationError = true
            });
        }

        /// <summary>
        /// Tears the control down. Handlers are detached first, then the record and controls are
        /// released. After this call the control cannot be reused, because setting _Data or
        /// CorrespondenceDetail runs a bind method that calls SetBinding on the now-null editor
        /// fields.
        /// </summary>
        public void Clear()
        {
            // Removing the Validate handlers stops the checkbox and date handlers from firing
            // while the bindings are reset below.
            chkSameAsBO.Validate -= ChkSameAsBO_Validate;
            txtReceivedOn.Validate -= TxtReceivedOn_Validate;
            txtIssueDate.Validate -= TxtIssueDate_Validate;
            txtExpiryDate.Validate -= TxtExpiryDate_Validate;

            // This must come before the editors are nulled. The setter clears the DataContext and
            // runs BindData, which calls SetBinding on every editor and would throw if they were
            // already null.
            _Data = null;
            txtReceivedBy = null;
            txtReceivedOn = null;
            txtIssueDate = null;
            txtExpiryDate = null;
            chkSameAsBO = null;
            txtAddress1 = null;
            txtAddress2 = null;
            txtAddress3 = null;
            txtCity = null;

            // ItemsSource is released before the field is nulled, since afterwards the combo can
            // no longer be reached from here.
            cboState.ItemsSource = null;
            cboState = null;

            txtZip = null;
            txtPhone = null;
            txtPAN = null;
            txtAadhaarNo = null;
            txtEmail = null;
            // Resetting the cached dates drops the last validated bounds along with the editors
            // that produced them.
            dateReceivedOn = null;
            dateIssueDate = null;
            dateExpiryDate = null;
        }
    }
}
