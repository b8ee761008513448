/*
 * A WPF user control for editing a voter ID record: a document number, received, issue and expiry
 * dates, and an address, all bound two-way to a DocumentsReceivedSC that serves as the
 * DataContext. Assigning _Data binds every editor to that object, and the address editors go to
 * its registered-address properties. Checking chkSameAsBO, or assigning CorrespondenceDetail,
 * rebinds only the address editors to the CorrespondenceDetail object's Line1 to Country
 * properties. The three date validators share cached values, so each date is compared with the
 * last values seen for the other two. Clear detaches the handlers and drops the editor and data
 * references.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using BelmeRa.Model.Masters.Client;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Shapes;
using BelmeRa;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for VoterID.xaml
    /// </summary>
    public partial class VoterID : UserControl
    {
        public VoterID()
        {
            InitializeComponent();
            // The state list is filled once, here; Clear sets it back to null.
            cbState.ItemsSource = BelmeRa.Data.States;
        }

        /// <summary>
        /// The getter casts the DataContext, so it returns null if the DataContext holds any other
        /// type. The bindings capture this value as an explicit Source when they are made. Changing
        /// the DataContext directly, without this setter, leaves the editors bound to the old
        /// object.
        /// </summary>
        public DocumentsReceivedSC _Data
        {
            get
            {
                return this.DataContext as DocumentsReceivedSC;
            }
            set
            {
                // The DataContext must be set before AddBinding runs, because AddBinding reads it
                // back through the getter as the binding source.
                this.DataContext = value;

                // Assigning data always restores the registered-address bindings, even if the
                // same-as option was active before.
                this.AddBinding();
            }
        }

        private DocumentsReceivedSC correspondenceDetail;

        /// <summary>
        /// Setting this rebinds the address editors to the new object whatever state chkSameAsBO is
        /// in. SameAsBORegAdd also rebinds the number and date editors to the current _Data, so
        /// setting this before _Data binds them to a null source until _Data is assigned.
        /// </summary>
        public DocumentsReceivedSC CorrespondenceDetail
        {
            get
            {
                return correspondenceDetail;
            }
            set
            {
                correspondenceDetail = value;

                this.SameAsBORegAdd();
            }
        }

        /// <summary>
        /// These hold the last value each date validator saw, and stay null until that editor
        /// validates. A lifted comparison with a null operand is false, so a date whose counterpart
        /// is still unknown passes that check.
        /// </summary>
        DateTime? dtReceivedOn;
        DateTime? dtIssueDate;
        DateTime? dtExpiryDate;

        /// <summary>
        /// Switches the address editors between the correspondence object and the registered
        /// address, depending on the value being validated.
        /// </summary>
        private void ChkSameAsBO_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e != null)
            {
                // A null value, such as an undetermined check state, leaves the current bindings
                // as they are.
                if (e.Value == null) return;

                // While chkSameAsBO is disabled, toggling it does not change any binding.
                if (!chkSameAsBO.IsEnabled) return;

                if ((bool)e.Value == true)
                {
                    this.SameAsBORegAdd();
                }
                else
                {
                    this.AddBinding();
                }
            }
        }

        /// <summary>
        /// The value is cached before any early return, so clearing this field also clears what the
        /// issue and expiry validators compare against.
        /// </summary>
        private void TxtReceivedOn_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // A value that is not a DateTime becomes null here and is cached as unknown.
            dtReceivedOn = e.Value as DateTime?;
            if (!dtReceivedOn.HasValue) return;
            if (String.IsNullOrWhiteSpace(Convert.ToString(e.Value))) return;

            // With no data bound, the date is still cached but nothing is checked.
            if (_Data == null) return;

            // Checks run in order and the first failure sets the message. For example, a received
            // date earlier than the issue date is reported without the expiry check running. Only
            // this editor is marked; the other date editors keep their earlier result until they
            // validate again.
            if (dtReceivedOn < dtIssueDate)
            {
                e.IsValid = false;
                e.ErrorContent = "Received On Should Be After or Equal To Issue Date";
                return;
            }
            if (dtReceivedOn > dtExpiryDate)
            {
                e.IsValid = false;
                e.ErrorContent = "Received On Should Be Before or Equal To Expiry Date";
                return;
            }

            // The result is set explicitly, so this editor's earlier error is cleared once both
            // comparisons pass.
            e.IsValid = true;
        }

        private void TxtIssueDate_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // As with the received date, the value is cached even when null, so the other
            // validators see the cleared state.
            dtIssueDate = e.Value as DateTime?;
            if (!dtIssueDate.HasValue) return;
            if (String.IsNullOrWhiteSpace(Convert.ToString(e.Value))) return;

            if (_Data == null) return;

            // An issue date later than the cached received date fails first; the expiry comparison
            // runs only when this one passes or the received date is unknown.
            if (dtIssueDate > dtReceivedOn)
            {
                e.IsValid = false;
                e.ErrorContent = "Issue Date Should Be Before or Equal To Received On";
                return;
            }
            if (dtIssueDate > dtExpiryDate)
            {
                e.IsValid = false;
                e.ErrorContent = "Issue Date Should Be Before or Equal To Expiry Date";
                return;
            }

            e.IsValid = true;
        }

        private void TxtExpiryDate_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // The expiry date is cached before the checks, so later validation of the other two
            // dates compares against this value.
            dtExpiryDate = e.Value as DateTime?;
            if (!dtExpiryDate.HasValue) return;
            if (String.IsNullOrWhiteSpace(Convert.ToString(e.Value))) return;

            if (_Data == null) return;

            // The issue date is compared first and the received date second, mirroring the other
            // validators' order.
            if(dtExpiryDate < dtIssueDate)
            {
                e.IsValid = false;
                e.ErrorContent = "Expiry Date Should Be After or Equal To Issue Date";
                return;
            }
            if (dtExpiryDate < dtReceivedOn)
            {
                e.IsValid = false;
                e.ErrorContent = "Expiry Date Should Be After or Equal To Received On";
                return;
            }

            e.IsValid = true;
        }

        public void Clear()
        {
            // The handlers are detached before _Data is set to null, so the rebinding that follows
            // does not reach these validators.
            chkSameAsBO.Validate -= ChkSameAsBO_Validate;
            txtReceivedOn.Validate -= TxtReceivedOn_Validate;
            txtIssueDate.Validate -= TxtIssueDate_Validate;
            txtExpiryDate.Validate -= TxtExpiryDate_Validate;

            // This runs AddBinding while the editor fields are still set; nulling the fields first
            // would make AddBinding throw. After Clear, assigning _Data or CorrespondenceDetail
            // dereferences the nulled editors and throws, so the control cannot be reused.
            this._Data = null;

            txtVoterIdNo = null;
            txtReceivedOn = null;
            txtIssueDate = null;
            txtExpiryDate = null;
            chkSameAsBO = null;
            txtAdd1 = null;
            txtAdd2 = null;
            txtAdd3 = null;
            txtPinCode = null;
            cbState.ItemsSource = null;
            cbState = null;
            txtCity = null;
            txtCity = null;
            txtCountry = null;

            // The cached dates are reset so a later comparison does not use values from the
            // cleared record.
            dtReceivedOn = null;
            dtIssueDate = null;
            dtExpiryDate = null;
        }

        /// <summary>
        /// The number and date editors stay bound to _Data; only the address editors move to
        /// CorrespondenceDetail. Each SetBinding replaces the earlier binding on that property.
        /// ValidatesOnExceptions turns a setter exception into a validation error, and
        /// NotifyOnValidationError raises the Validation.Error event for it.
        /// </summary>
        private void SameAsBORegAdd()
        {
            this.txtVoterIdNo.SetBinding(TextEditBase.TextProperty, new Binding
            {
                Source = this._Data,
                Mode = BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath(nameof(DocumentsReceivedSC.DocumentNumber)),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });

            this.txtIssueDate.SetBinding(BaseEdit.EditValueProperty, new Binding
            {
                Source = this._Data,
                Mode = BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath(nameof(DocumentsReceivedSC.IssueDate)),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });

            this.txtExpiryDate.SetBinding(BaseEdit.EditValueProperty, new Binding
            {
                Source = this._Data,
                Mode = BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath(nameof(DocumentsReceivedSC.ExpiryDate)),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });

            this.txtReceivedOn.SetBinding(BaseEdit.EditValueProperty, new Binding
            {
                Source = this._Data,
                Mode = BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath(nameof(DocumentsReceivedSC.ReceivedOn)),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });

            // From here on, the source is CorrespondenceDetail. The path names come from
            // DocumentsReceivedSC through nameof and are resolved by name against that object at
            // run time.
            this.txtAdd1.SetBinding(TextEditBase.TextProperty, new Binding
            {
                Source = this.CorrespondenceDetail,
                Mode = BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath(nameof(DocumentsReceivedSC.Line1)),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });

            this.txtAdd2.SetBinding(TextEditBase.TextProperty, new Binding
            {
                Source = this.CorrespondenceDetail,
                Mode = BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath(nameof(DocumentsReceivedSC.Line2)),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });

            this.txtAdd3.SetBinding(TextEditBase.TextProperty, new Binding
            {
                Source = this.CorrespondenceDetail,
                Mode = BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath(nameof(DocumentsReceivedSC.Line3)),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });

            this.txtPinCode.SetBinding(TextEditBase.TextProperty, new Binding
            {
                Source = this.CorrespondenceDetail,
                Mode = BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath(nameof(DocumentsReceivedSC.PinCode)),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });

            // The state editor binds EditValue to the state ID, not Text, so the stored value is
            // the ID from the item list set in the constructor.
            this.cbState.SetBinding(BaseEdit.EditValueProperty, new Binding
            {
                Source = this.CorrespondenceDetail,
                Mode = BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath(nameof(DocumentsReceivedSC.StateCID)),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });

            this.txtCity.SetBinding(TextEditBase.TextProperty, new Binding
            {
                Source = this.CorrespondenceDetail,
                Mode = BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath(nameof(DocumentsReceivedSC.City)),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });

            this.txtCountry.SetBinding(TextEditBase.TextProperty, new Binding
            {
                Source = this.CorrespondenceDetail,
                Mode = BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath(nameof(DocumentsReceivedSC.Country)),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });
        }

        /// <summary>
        /// Binds every editor to _Data, with the address editors on the RegistredAddress
        /// properties. This is the default layout and the one chkSameAsBO returns to when it is
        /// unchecked.
        /// </summary>
        private void AddBinding()
        {
            this.txtVoterIdNo.SetBinding(TextEditBase.TextProperty, new Binding
            {
                Source = this._Data,
                Mode = BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath(nameof(DocumentsReceivedSC.DocumentNumber)),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });

            this.txtIssueDate.SetBinding(BaseEdit.EditValueProperty, new Binding
            {
                Source = this._Data,
                Mode = BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath(nameof(DocumentsReceivedSC.IssueDate)),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });

            this.txtExpiryDate.SetBinding(BaseEdit.EditValueProperty, new Binding
            {
                Source = this._Data,
                Mode = BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath(nameof(DocumentsReceivedSC.ExpiryDate)),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });

            this.txtReceivedOn.SetBinding(BaseEdit.EditValueProperty, new Binding
            {
                Source = this._Data,
                Mode = BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath(nameof(DocumentsReceivedSC.ReceivedOn)),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });

            // These address bindings differ from SameAsBORegAdd only in source and path. A field
            // added to one method needs its counterpart in the other, or toggling chkSameAsBO
            // would leave that editor on the wrong source.
            this.txtAdd1.SetBinding(TextEditBase.TextProperty, new Binding
            {
                Source = this._Data,
                Mode = BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath(nameof(DocumentsReceivedSC.RegistredAddressLine1)),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });

            this.txtAdd2.SetBinding(TextEditBase.TextProperty, new Binding
            {
                Source = this._Data,
                Mode = BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath(nameof(DocumentsReceivedSC.RegistredAddressLine2)),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });

            this.txtAdd3.SetBinding(TextEditBase.TextProperty, new Binding
            {
                Source = this._Data,
                Mode = BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath(nameof(DocumentsReceivedSC.RegistredAddressLine3)),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });

            this.txtPinCode.SetBinding(TextEditBase.TextProperty, new Binding
            {
                Source = this._Data,
                Mode = BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath(nameof(DocumentsReceivedSC.RegistredAddressPinCode)),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });

            // As in SameAsBORegAdd, the state editor binds its EditValue to an ID property, here
            // the registered-address state ID.
            this.cbState.SetBinding(BaseEdit.EditValueProperty, new Binding
            {
                Source = this._Data,
                Mode = BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath(nameof(DocumentsReceivedSC.RegistredAddressStateCID)),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });

            this.txtCity.SetBinding(TextEditBase.TextProperty, new Binding
            {
                Source = this._Data,
                Mode = BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath(nameof(DocumentsReceivedSC.RegistredAddressCity)),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });

            this.txtCountry.SetBinding(TextEditBase.TextProperty, new Binding
            {
                Source = this._Data,
                Mode = BindingMode.TwoWay,
                Path = new System.Windows.PropertyPath(nameof(DocumentsReceivedSC.RegistredAddressCountry)),
                ValidatesOnExceptions = true,
                NotifyOnValidationError = true
            });
        }
    }
}
