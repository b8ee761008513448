/*
 * Edits one driving-licence document record: its number, the received, issue and expiry dates, and
 * the holder's personal and address details. Setting _Data makes the record the DataContext, and
 * BindData then points every editor at it with two-way bindings. Setting CorrespondenceDetail, or
 * ticking ChkSameAsBO, runs BindCorrespondenceDetail. That keeps the document fields on _Data but
 * moves the personal and address editors to the CorrespondenceDetail object; unticking goes back
 * to BindData. Three date validators share the last value each one saw, and Clear tears the
 * control down for good.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model;
using BelmeRa.BLL;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for DrivingLicence.xaml
    /// </summary>
    public partial class DrivingLicence : UserControl
    {

        /// <summary>
        /// Fills the state drop-down once, at construction, before any record is bound.
        /// </summary>
        public DrivingLicence()
        {
            InitializeComponent();

            // Clear sets this ItemsSource to null, and nothing sets it again after that.
            this.TxtState.ItemsSource = BelmeRa.Data.States;
        }

        /// <summary>
        /// Reading this gives null whenever the DataContext is not a DocumentsReceivedSC, and the
        /// date validators then skip their checks. Setting it replaces the DataContext and at once
        /// rebinds every editor to the new value through BindData, so the personal fields leave any
        /// CorrespondenceDetail binding.
        /// </summary>
        public DocumentsReceivedSC _Data
        {
            get
            {
                return this.DataContext as DocumentsReceivedSC;
            }
            set
            {
                this.DataContext = value;
                this.BindData();
            }
        }

        /// <summary>
        /// Holds the object that BindCorrespondenceDetail uses as the source of the personal and
        /// address editors. Clear does not reset it.
        /// </summary>
        private DocumentsReceivedSC _correspondenceDetail;
        public DocumentsReceivedSC CorrespondenceDetail
        {
            get
            {
                return this._correspondenceDetail;
            }
            set
            {
                // The field is stored first because BindCorrespondenceDetail reads the property to
                // build its bindings. Swapping these two lines would bind the editors to the
                // previous object.
                this._correspondenceDetail = value;
                this.BindCorrespondenceDetail();
            }
        }

        /// <summary>
        /// Switches the source of the personal and address editors each time the checkbox value is
        /// validated. It never sets e.IsValid, so the checkbox itself never shows an error from
        /// here.
        /// </summary>
        private void ChkSameAsBO_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e != null)
            {
                // A null value has no state to act on, so the bindings stay as they are.
                if (e.Value == null)
                    return;

                // A disabled checkbox leaves the bindings alone, so toggling it by code while it
                // is disabled does not rebind anything.
                if (!this.ChkSameAsBO.IsEnabled)
                    return;

                // When ticked, the personal editors write into CorrespondenceDetail rather than
                // into _Data, so edits made while it is ticked change that object.
                if ((bool)e.Value)
                {
                    this.BindCorrespondenceDetail();
                }
                else
                {
                    // When unticked, everything is bound back to _Data. What _Data held before is
                    // shown again; nothing is copied across from CorrespondenceDetail.
                    this.BindData();
                }
            }
        }

        /// <summary>
        /// Last value seen by TxtReceivedOn_Validate. TxtIssueDate_Validate and
        /// TxtExpiryDate_Validate read it for their cross-checks.
        /// </summary>
        DateTime? ReceivedOn;
        /// <summary>
        /// Ensures that the received date is not before the issue date and not after the expiry
        /// date. Comparisons on DateTime? are false when either side is null, so a check against a
        /// date not yet entered passes.
        /// </summary>
        private void TxtReceivedOn_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // The value is stored before the guards below, so clearing the editor resets the
            // shared value to null, and the other validators then stop comparing against it.
            ReceivedOn = e.Value as DateTime?;

            if (ReceivedOn == null)
                return;

            if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                return;

            // With no record bound, the date is still stored but nothing is checked.
            if (this._Data == null)
                return;

            // Example: a received date one day before the issue date fails here. An equal date
            // passes, because the comparison is strict.
            if (ReceivedOn < IssueDate)
            {
                e.IsValid = false;
                e.ErrorContent = "Received on cannot be before Issue date.";
                return;
            }

            // Checked only after the issue check passes, so a date that breaks both rules shows
            // the issue-date message.
            if (ReceivedOn > ExpiryDate)
            {
                e.IsValid = false;
                e.ErrorContent = "Received on cannot be after Expiry date.";
                return;
            }

            // Only this editor's result is set here. The other two date editors keep whatever
            // result they last had until their own validation runs again.
            e.IsValid = true;
        }

        /// <summary>
        /// Last value seen by TxtIssueDate_Validate. It is the lower bound used by the other two
        /// validators.
        /// </summary>
        DateTime? IssueDate;
        /// <summary>
        /// Ensures that the issue date is no later than the received date or the expiry date. It
        /// follows the same null and unbound-record rules as TxtReceivedOn_Validate.
        /// </summary>
        private void TxtIssueDate_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            IssueDate = e.Value as DateTime?;

            if (IssueDate == null)
                return;

            if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                return;

            if (this._Data == null)
                return;

            // When ReceivedOn has not been seen yet, or was cleared, it is null, so this
            // comparison is false and the check passes.
            if (IssueDate > ReceivedOn)
            {
                e.IsValid = false;
                e.ErrorContent = "Issue din cannot be after Received on.";
                return;
            }

            if (IssueDate > ExpiryDate)
            {
                e.IsValid = false;
                e.ErrorContent = "Issue date cannot be after Expiry date.";
                return;
            }

            e.IsValid = true;
        }

        /// <summary>
        /// Last value seen by TxtExpiryDate_Validate. It is the upper bound used by the other two
        /// validators.
        /// </summary>
        DateTime? ExpiryDate;
        /// <summary>
        /// Ensures that the expiry date is no earlier than the issue date or the received date. The
        /// issue date is checked first, so its message wins when both fail.
        /// </summary>
        private void TxtExpiryDate_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            ExpiryDate = e.Value as DateTime?;

            if (ExpiryDate == null)
                return;

            if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                return;

            if (this._Data == null)
                return;

            if (ExpiryDate < IssueDate)
            {
                e.IsValid = false;
                e.ErrorContent = "Expiry din cannot be before Issue.";
                return;
            }

            if (ExpiryDate < ReceivedOn)
            {
                e.IsValid = false;
                e.ErrorContent = "Expiry din cannot be before Received on.";
                return;
            }

            e.IsValid = true;
        }

        #region Functions
        /// <summary>
        /// Tears the control down so it cannot be used again. Any later assignment to _Data or
        /// CorrespondenceDetail runs a Bind method on editor fields that are now null, and throws
        /// NullReferenceException.
        /// </summary>
        public void Clear()
        {
            // Removing a handler that was never attached has no effect, so these four lines are
            // harmless when Validate was not subscribed.
            this.ChkSameAsBO.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.ChkSameAsBO_Validate);
            this.TxtReceivedOn.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtReceivedOn_Validate);
            this.TxtIssueDate.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtIssueDate_Validate);
            this.TxtExpiryDate.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtExpiryDate_Validate);

            // This must run while the editor fields are still set: the setter calls BindData,
            // which uses each one. Moving it below the nulling would throw.
            this._Data = null;

            // Only this class's references to the editors are dropped here; the elements
            // themselves are not removed from the visual tree by these assignments.
            this.TxtDocumentNumber = null;
            this.TxtReceivedOn = null;
            this.TxtIssueDate = null;
            this.TxtExpiryDate = null;
            this.ChkSameAsBO = null;
            this.TxtName = null;
            this.TxtFatherName = null;
            this.TxtCOName = null;
            this.TxtAddress = null;
            // The ItemsSource is cleared through the reference before that reference is dropped on
            // the next line.
            this.TxtState.ItemsSource = null;
            this.TxtState = null;
            this.TxtCity = null;
            this.TxtDob = null;
            this.TxtDob = null;
            this.TxtAge = null;
            this.TxtCategory = null;
            this.TxtNominee = null;

            // Resets the shared dates so that no stale bound is left in these fields.
            this.ReceivedOn = null;
            this.IssueDate = null;
            this.ExpiryDate = null;
        }
        #endregion

        #region Binding
        /// <summary>
        /// The four document fields stay bound to _Data. Only the editors from TxtName onward take
        /// CorrespondenceDetail as their source. SetBinding replaces any binding already on each
        /// property, which lets the checkbox switch sources back and forth.
        /// </summary>
        private void BindCorrespondenceDetail()
        {
            // Each binding is TwoWay with ValidatesOnExceptions, so an exception thrown by the
            // source setter is shown as a validation error on the editor. NotifyOnValidationError
            // raises the Validation.Error event for it.
            this.TxtDocumentNumber.SetBinding(DevExpress.Xpf.Editors.TextEdit.TextProperty, new System.Windows.Data.Binding
            {
                Source = this._Data,
                Mode = System.Windows.Data.BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath("DocumentNumber"),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });
            this.TxtIssueDate.SetBinding(DevExpress.Xpf.Editors.DateEdit.EditValueProperty, new System.Windows.Data.Binding
            {
                Source = this._Data,
                Mode = System.Windows.Data.BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath("IssueDate"),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });
            this.TxtExpiryDate.SetBinding(DevExpress.Xpf.Editors.DateEdit.EditValueProperty, new System.Windows.Data.Binding
            {
                Source = this._Data,
                Mode = System.Windows.Data.BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath("ExpiryDate"),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });
            this.TxtReceivedOn.SetBinding(DevExpress.Xpf.Editors.DateEdit.EditValueProperty, new System.Windows.Data.Binding
            {
                Source = this._Data,
                Mode = System.Windows.Data.BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath("ReceivedOn"),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });

            // From here on, the source is CorrespondenceDetail; the property paths are the same
            // ones BindData uses, so both objects must expose these names.
            this.TxtName.SetBinding(DevExpress.Xpf.Editors.TextEdit.TextProperty, new System.Windows.Data.Binding
            {
                Source = this.CorrespondenceDetail,
                Mode = System.Windows.Data.BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath("Name1"),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });
            this.TxtFatherName.SetBinding(DevExpress.Xpf.Editors.TextEdit.TextProperty, new System.Windows.Data.Binding
            {
                Source = this.CorrespondenceDetail,
                Mode = System.Windows.Data.BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath("Father1"),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });
            this.TxtCOName.SetBinding(DevExpress.Xpf.Editors.TextEdit.TextProperty, new System.Windows.Data.Binding
            {
                Source = this.CorrespondenceDetail,
                Mode = System.Windows.Data.BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath("CareOf1"),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });
            this.TxtAddress.SetBinding(DevExpress.Xpf.Editors.TextEdit.TextProperty, new System.Windows.Data.Binding
            {
                Source = this.CorrespondenceDetail,
                Mode = System.Windows.Data.BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath("Address1"),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });
            // The state combo binds EditValue, which is picked from the list set in the
            // constructor, rather than free text.
            this.TxtState.SetBinding(DevExpress.Xpf.Editors.ComboBoxEdit.EditValueProperty, new System.Windows.Data.Binding
            {
                Source = this.CorrespondenceDetail,
                Mode = System.Windows.Data.BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath("State"),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });
            this.TxtCity.SetBinding(DevExpress.Xpf.Editors.TextEdit.TextProperty, new System.Windows.Data.Binding
            {
                Source = this.CorrespondenceDetail,
                Mode = System.Windows.Data.BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath("District"),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });
            this.TxtDob.SetBinding(DevExpress.Xpf.Editors.TextEdit.TextProperty, new System.Windows.Data.Binding
            {
                Source = this.CorrespondenceDetail,
                Mode = System.Windows.Data.BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath("DOB"),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });
            this.TxtAge.SetBinding(DevExpress.Xpf.Editors.TextEdit.TextProperty, new System.Windows.Data.Binding
            {
                Source = this.CorrespondenceDetail,
                Mode = System.Windows.Data.BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath("AgeYears"),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });
            this.TxtCategory.SetBinding(DevExpress.Xpf.Editors.TextEdit.TextProperty, new System.Windows.Data.Binding
            {
                Source = this.CorrespondenceDetail,
                Mode = System.Windows.Data.BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath("CategoryClass"),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });
            this.TxtNominee.SetBinding(DevExpress.Xpf.Editors.TextEdit.TextProperty, new System.Windows.Data.Binding
            {
                Source = this.CorrespondenceDetail,
                Mode = System.Windows.Data.BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath("Nominee"),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });
        }

        /// <summary>
        /// Binds every editor, document and personal fields alike, to _Data. It is called by the
        /// _Data setter and when ChkSameAsBO is unticked. When _Data is null, every binding has a
        /// null source.
        /// </summary>
        private void BindData()
        {
            this.TxtDocumentNumber.SetBinding(DevExpress.Xpf.Editors.TextEdit.TextProperty, new System.Windows.Data.Binding
            {
                Source = this._Data,
                Mode = System.Windows.Data.BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath("DocumentNumber"),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });
            this.TxtIssueDate.SetBinding(DevExpress.Xpf.Editors.DateEdit.EditValueProperty, new System.Windows.Data.Binding
            {
                Source = this._Data,
                Mode = System.Windows.Data.BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath("IssueDate"),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });
            this.TxtExpiryDate.SetBinding(DevExpress.Xpf.Editors.DateEdit.EditValueProperty, new System.Windows.Data.Binding
            {
                Source = this._Data,
                Mode = System.Windows.Data.BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath("ExpiryDate"),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });
            this.TxtReceivedOn.SetBinding(DevExpress.Xpf.Editors.DateEdit.EditValueProperty, new System.Windows.Data.Binding
            {
                Source = this._Data,
                Mode = System.Windows.Data.BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath("ReceivedOn"),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });

            // Same paths as in BindCorrespondenceDetail, but with _Data as the source, so
            // unticking makes these editors show and edit the document record's own values again.
            this.TxtName.SetBinding(DevExpress.Xpf.Editors.TextEdit.TextProperty, new System.Windows.Data.Binding
            {
                Source = this._Data,
                Mode = System.Windows.Data.BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath("Name1"),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });
            this.TxtFatherName.SetBinding(DevExpress.Xpf.Editors.TextEdit.TextProperty, new System.Windows.Data.Binding
            {
                Source = this._Data,
                Mode = System.Windows.Data.BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath("Father1"),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });
            this.TxtCOName.SetBinding(DevExpress.Xpf.Editors.TextEdit.TextProperty, new System.Windows.Data.Binding
            {
                Source = this._Data,
                Mode = System.Windows.Data.BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath("CareOf1"),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });
            this.TxtAddress.SetBinding(DevExpress.Xpf.Editors.TextEdit.TextProperty, new System.Windows.Data.Binding
            {
                Source = this._Data,
                Mode = System.Windows.Data.BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath("Address1"),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });
            this.TxtState.SetBinding(DevExpress.Xpf.Editors.ComboBoxEdit.EditValueProperty, new System.Windows.Data.Binding
            {
                Source = this._Data,
                Mode = System.Windows.Data.BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath("State"),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });
            this.TxtCity.SetBinding(DevExpress.Xpf.Editors.TextEdit.TextProperty, new System.Windows.Data.Binding
            {
                Source = this._Data,
                Mode = System.Windows.Data.BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath("District"),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });
            this.TxtDob.SetBinding(DevExpress.Xpf.Editors.TextEdit.TextProperty, new System.Windows.Data.Binding
            {
                Source = this._Data,
                Mode = System.Windows.Data.BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath("DOB"),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });
            this.TxtAge.SetBinding(DevExpress.Xpf.Editors.TextEdit.TextProperty, new System.Windows.Data.Binding
            {
                Source = this._Data,
                Mode = System.Windows.Data.BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath("AgeYears"),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });
            this.TxtCategory.SetBinding(DevExpress.Xpf.Editors.TextEdit.TextProperty, new System.Windows.Data.Binding
            {
                Source = this._Data,
                Mode = System.Windows.Data.BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath("CategoryClass"),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });
            // This is the last editor rebound; Clear relies on this method touching every editor
            // field, which is why _Data is set to null there before the fields are dropped.
            this.TxtNominee.SetBinding(DevExpress.Xpf.Editors.TextEdit.TextProperty, new System.Windows.Data.Binding
            {
                Source = this._Data,
                Mode = System.Windows.Data.BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath("Nominee"),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });
        }
        #endregion
    }
}
