#pragma warning disable 1591

namespace BelmeRa.Masters.Client {
    
    
    /// <summary>
    /// Nominee
    /// </summary>
    public partial class Nominee : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        /// <summary>
        /// Runs in three phases that must stay in this order: detach the service client, remove
        /// event handlers, then drop references. Each removal builds a new delegate for the same
        /// method on this instance, and C# delegate equality compares target and method, so the new
        /// instance matches the one added earlier and removes it. A removal that finds no match
        /// does nothing and throws no error. The cast to DevExpress BaseEdit binds the Validate and
        /// EditValueChanged removals to the events that base class declares. Every editor used in a
        /// removal is dereferenced directly, so those fields must still be set when this method
        /// starts.
        /// </summary>
        internal void ReleaseResources() {
            // The null check skips the block when no client exists, and the assignment at the end
            // makes a later pass skip it as well.
            if (serviceClient != null) {
                // Abort is called before the completion handlers are detached, so a pending
                // GetCountryList or GetPinCodelist call is stopped while its handler is still
                // attached.
                serviceClient.Abort();
                // Removing the country list completion handler keeps the client's event from
                // calling Helpers_GetCountryListCompleted on this control. The next line does the
                // same for the pin code list, and both must match the handlers attached earlier
                // for the removal to take effect.
                serviceClient.GetCountryListCompleted -= new System.EventHandler<BelmeRa.HelpersRef.GetCountryListCompletedEventArgs>(Helpers_GetCountryListCompleted);
                serviceClient.GetPinCodelistCompleted -= new System.EventHandler<BelmeRa.HelpersRef.GetPinCodelistCompletedEventArgs>(Helpers_GetPinCodelistCompleted);
                // Clearing the field drops this control's reference to the aborted client. The
                // later checks in this method test editor fields, not this one, so they are
                // unaffected.
                serviceClient = null;
            }
            ((DevExpress.Xpf.Editors.BaseEdit)this.TxtShares).Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtShares_Validate);
            ((DevExpress.Xpf.Editors.BaseEdit)this.TxtShares2).Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtShares_Validate);
            ((DevExpress.Xpf.Editors.BaseEdit)this.TxtShares3_Copy).Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtShares_Validate);
            ((DevExpress.Xpf.Editors.BaseEdit)this.TxtShares4).Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtShares_Validate);
            ((DevExpress.Xpf.Editors.BaseEdit)this.TxtShares5).Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtShares_Validate);
            ((DevExpress.Xpf.Editors.BaseEdit)this.TxtShares6).Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtShares_Validate);
            ((DevExpress.Xpf.Editors.BaseEdit)this.TxtShares7).Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtShares_Validate);
            ((DevExpress.Xpf.Editors.BaseEdit)this.TxtShares8).Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtShares_Validate);
            ((DevExpress.Xpf.Editors.BaseEdit)this.TxtShares9).Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtShares_Validate);
            ((DevExpress.Xpf.Editors.BaseEdit)this.TxtShares10).Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.TxtShares_Validate);
            ((DevExpress.Xpf.Editors.BaseEdit)this.txtDFirstName).EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(this.txtDFirstName_EditValueChanged);
            ((DevExpress.Xpf.Editors.BaseEdit)this.txtNom2DFirstName).EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(this.txtNom2DFirstName_EditValueChanged);
            ((DevExpress.Xpf.Editors.BaseEdit)this.txtNom3DFirstName).EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(this.txtNom3DFirstName_EditValueChanged);
            ((DevExpress.Xpf.Editors.BaseEdit)this.txtNom4DFirstName).EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(this.txtNom4DFirstName_EditValueChanged);
            ((DevExpress.Xpf.Editors.BaseEdit)this.txtNom5DFirstName).EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(this.txtNom5DFirstName_EditValueChanged);
            ((DevExpress.Xpf.Editors.BaseEdit)this.txtNom6DFirstName).EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(this.txtNom6DFirstName_EditValueChanged);
            ((DevExpress.Xpf.Editors.BaseEdit)this.txtNom7DFirstName).EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(this.txtNom7DFirstName_EditValueChanged);
            ((DevExpress.Xpf.Editors.BaseEdit)this.txtNom8DFirstName).EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(this.txtNom8DFirstName_EditValueChanged);
            ((DevExpress.Xpf.Editors.BaseEdit)this.txtNom9DFirstName).EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(this.txtNom9DFirstName_EditValueChanged);
            ((DevExpress.Xpf.Editors.BaseEdit)this.txtNom10DFirstName).EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(this.txtNom10DFirstName_EditValueChanged);
            ((DevExpress.Xpf.Editors.BaseEdit)this.DtDNomBirthDate).Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.DtDNomBirthDate_Validate);
            ((DevExpress.Xpf.Editors.BaseEdit)this.DtDNom2BirthDate).Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.DtDNom2BirthDate_Validate);
            ((DevExpress.Xpf.Editors.BaseEdit)this.DtDNom3BirthDate).Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.DtDNom3BirthDate_Validate);
            ((DevExpress.Xpf.Editors.BaseEdit)this.DtDNom4BirthDate).Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.DtDNom4BirthDate_Validate);
            ((DevExpress.Xpf.Editors.BaseEdit)this.DtDNom5BirthDate).Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.DtDNom5BirthDate_Validate);
            ((DevExpress.Xpf.Editors.BaseEdit)this.DtDNom6BirthDate).Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.DtDNom6BirthDate_Validate);
            ((DevExpress.Xpf.Editors.BaseEdit)this.DtDNom7BirthDate).Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.DtDNom7BirthDate_Validate);
            ((DevExpress.Xpf.Editors.BaseEdit)this.DtDNom8BirthDate).Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.DtDNom8BirthDate_Validate);
            ((DevExpress.Xpf.Editors.BaseEdit)this.DtDNom9BirthDate).Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.DtDNom9BirthDate_Validate);
            ((DevExpress.Xpf.Editors.BaseEdit)this.DtDNom10BirthDate).Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.DtDNom10BirthDate_Validate);
            ((DevExpress.Xpf.Editors.BaseEdit)this.chkDNomineeMinor).EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(this.chkDNomineeMinor_EditValueChanged);
            ((DevExpress.Xpf.Editors.BaseEdit)this.chkDNominee2Minor).EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(this.chkDNominee2Minor_EditValueChanged);
            ((DevExpress.Xpf.Editors.BaseEdit)this.chkDNominee3Minor).EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(this.chkDNominee3Minor_EditValueChanged);
            ((DevExpress.Xpf.Editors.BaseEdit)this.chkDNominee4Minor).EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(this.chkDNominee4Minor_EditValueChanged);
            ((DevExpress.Xpf.Editors.BaseEdit)this.chkDNominee5Minor).EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(this.chkDNominee5Minor_EditValueChanged);
            ((DevExpress.Xpf.Editors.BaseEdit)this.chkDNominee6Minor).EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(this.chkDNominee6Minor_EditValueChanged);
            ((DevExpress.Xpf.Editors.BaseEdit)this.chkDNominee7Minor).EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(this.chkDNominee7Minor_EditValueChanged);
            ((DevExpress.Xpf.Editors.BaseEdit)this.chkDNominee8Minor).EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(this.chkDNominee8Minor_EditValueChanged);
            ((DevExpress.Xpf.Editors.BaseEdit)this.chkDNominee9Minor).EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(this.chkDNominee9Minor_EditValueChanged);
            ((DevExpress.Xpf.Editors.BaseEdit)this.chkDNominee10Minor).EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(this.chkDNominee10Minor_EditValueChanged);
            // Twenty checkboxes, chkNominee1 to chkNominee10 and their _2 partners, share
            // chkAddress_Checked for both Checked and Unchecked, giving 20 × 2 = 40 removals. Both
            // events must come off for each box. For example, removing only chkNominee1.Checked
            // would leave chkNominee1.Unchecked still calling chkAddress_Checked.
            this.chkNominee1.Checked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            // The Unchecked subscription is a separate entry on a separate routed event, so
            // removing the Checked subscription above does not remove it.
            this.chkNominee1.Unchecked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            this.chkNominee1_2.Checked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            this.chkNominee1_2.Unchecked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            this.chkNominee2.Checked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            this.chkNominee2.Unchecked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            this.chkNominee2_2.Checked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            this.chkNominee2_2.Unchecked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            this.chkNominee3.Checked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            this.chkNominee3.Unchecked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            this.chkNominee3_2.Checked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            this.chkNominee3_2.Unchecked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            this.chkNominee4.Checked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            this.chkNominee4.Unchecked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            this.chkNominee4_2.Checked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            this.chkNominee4_2.Unchecked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            this.chkNominee5.Checked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            this.chkNominee5.Unchecked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            this.chkNominee5_2.Checked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            this.chkNominee5_2.Unchecked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            this.chkNominee6.Checked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            this.chkNominee6.Unchecked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            this.chkNominee6_2.Checked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            this.chkNominee6_2.Unchecked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            this.chkNominee7.Checked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            this.chkNominee7.Unchecked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            this.chkNominee7_2.Checked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            this.chkNominee7_2.Unchecked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            this.chkNominee8.Checked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            this.chkNominee8.Unchecked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            this.chkNominee8_2.Checked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            this.chkNominee8_2.Unchecked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            this.chkNominee9.Checked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            this.chkNominee9.Unchecked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            this.chkNominee9_2.Checked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            this.chkNominee9_2.Unchecked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            this.chkNominee10.Checked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            this.chkNominee10.Unchecked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            this.chkNominee10_2.Checked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            this.chkNominee10_2.Unchecked -= new System.Windows.RoutedEventHandler(this.chkAddress_Checked);
            ((DevExpress.Xpf.Editors.BaseEdit)this.ChkMentallyDisabled).EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(this.ChkMentallyDisabled_EditValueChanged);
            // Each delete label is paired with its own numbered handler, and
            // txtDeleteNominee3_Copy is paired with DeleteNominee3_MouseLeftButtonDown. A new
            // label must be paired the same way here, or its MouseLeftButtonDown handler stays
            // attached.
            this.txtDeleteNominee.MouseLeftButtonDown -= new System.Windows.Input.MouseButtonEventHandler(this.DeleteNominee1_MouseLeftButtonDown);
            this.txtDeleteNominee2.MouseLeftButtonDown -= new System.Windows.Input.MouseButtonEventHandler(this.DeleteNominee2_MouseLeftButtonDown);
            this.txtDeleteNominee3_Copy.MouseLeftButtonDown -= new System.Windows.Input.MouseButtonEventHandler(this.DeleteNominee3_MouseLeftButtonDown);
            this.txtDeleteNominee4.MouseLeftButtonDown -= new System.Windows.Input.MouseButtonEventHandler(this.DeleteNominee4_MouseLeftButtonDown);
            this.txtDeleteNominee5.MouseLeftButtonDown -= new System.Windows.Input.MouseButtonEventHandler(this.DeleteNominee5_MouseLeftButtonDown);
            this.txtDeleteNominee6.MouseLeftButtonDown -= new System.Windows.Input.MouseButtonEventHandler(this.DeleteNominee6_MouseLeftButtonDown);
            this.txtDeleteNominee7.MouseLeftButtonDown -= new System.Windows.Input.MouseButtonEventHandler(this.DeleteNominee7_MouseLeftButtonDown);
            this.txtDeleteNominee8.MouseLeftButtonDown -= new System.Windows.Input.MouseButtonEventHandler(this.DeleteNominee8_MouseLeftButtonDown);
            this.txtDeleteNominee9.MouseLeftButtonDown -= new System.Windows.Input.MouseButtonEventHandler(this.DeleteNominee9_MouseLeftButtonDown);
            this.txtDeleteNominee10.MouseLeftButtonDown -= new System.Windows.Input.MouseButtonEventHandler(this.DeleteNominee10_MouseLeftButtonDown);
            // From here on no handlers are removed. The fields Data1 to Data10 and CurrParent are
            // set to null so this control no longer references those objects.
            this.Data1 = null;
            this.Data2 = null;
            this.Data3 = null;
            this.Data4 = null;
            this.Data5 = null;
            this.Data6 = null;
            this.Data7 = null;
            this.Data8 = null;
            this.Data9 = null;
            this.Data10 = null;
            // The CurrParent reference is dropped after the data fields. No code here reads it
            // after this point.
            this.CurrParent = null;
            // The guardian combo editors are cleared before their fields are set to null. The null
            // check makes the Clear call skip a field that is already null, such as on a second
            // call. The same guarded clear-then-null pattern repeats for cbxdnom2_guardian through
            // cbxdnom10_guardian.
            if ((this.cbxdnom_guardian != null)) {
                this.cbxdnom_guardian.Clear();
                this.cbxdnom_guardian = null;
            }
            if ((this.cbxdnom2_guardian != null)) {
                this.cbxdnom2_guardian.Clear();
                this.cbxdnom2_guardian = null;
            }
            if ((this.cbxdnom3_guardian != null)) {
                this.cbxdnom3_guardian.Clear();
                this.cbxdnom3_guardian = null;
            }
            if ((this.cbxdnom4_guardian != null)) {
                this.cbxdnom4_guardian.Clear();
                this.cbxdnom4_guardian = null;
            }
            if ((this.cbxdnom5_guardian != null)) {
                this.cbxdnom5_guardian.Clear();
                this.cbxdnom5_guardian = null;
            }
            if ((this.cbxdnom6_guardian != null)) {
                this.cbxdnom6_guardian.Clear();
                this.cbxdnom6_guardian = null;
            }
            if ((this.cbxdnom7_guardian != null)) {
                this.cbxdnom7_guardian.Clear();
                this.cbxdnom7_guardian = null;
            }
            if ((this.cbxdnom8_guardian != null)) {
                this.cbxdnom8_guardian.Clear();
                this.cbxdnom8_guardian = null;
            }
            if ((this.cbxdnom9_guardian != null)) {
                this.cbxdnom9_guardian.Clear();
                this.cbxdnom9_guardian = null;
            }
            if ((this.cbxdnom10_guardian != null)) {
                this.cbxdnom10_guardian.Clear();
                this.cbxdnom10_guardian = null;
            }
            // The guardian name editor follows the same rule: it is emptied only when the field is
            // set, then the reference is dropped.
            if ((this.txtGuardianName != null)) {
                this.txtGuardianName.Clear();
                this.txtGuardianName = null;
            }
            // The minor checkboxes are set to null without a Clear call. This must come after
            // their EditValueChanged removals above, which dereference these fields.
            this.chkDNomineeMinor = null;
            this.chkDNominee2Minor = null;
            this.chkDNominee3Minor = null;
            this.chkDNominee4Minor = null;
            this.chkDNominee5Minor = null;
            this.chkDNominee6Minor = null;
            this.chkDNominee7Minor = null;
            this.chkDNominee8Minor = null;
            this.chkDNominee9Minor = null;
            this.chkDNominee10Minor = null;
            // The address checkboxes chkNominee1 to chkNominee10 are dropped here, after their
            // Checked and Unchecked removals, because those removals read these same fields.
            this.chkNominee1 = null;
            this.chkNominee2 = null;
            this.chkNominee3 = null;
            this.chkNominee4 = null;
            this.chkNominee5 = null;
            this.chkNominee6 = null;
            this.chkNominee7 = null;
            this.chkNominee8 = null;
            this.chkNominee9 = null;
            this.chkNominee10 = null;
            // The _2 partner checkboxes are dropped after their own Checked and Unchecked removals
            // for the same reason.
            this.chkNominee1_2 = null;
            this.chkNominee2_2 = null;
            this.chkNominee3_2 = null;
            this.chkNominee4_2 = null;
            this.chkNominee5_2 = null;
            this.chkNominee6_2 = null;
            this.chkNominee7_2 = null;
            this.chkNominee8_2 = null;
            this.chkNominee9_2 = null;
            this.chkNominee10_2 = null;
            // ChkMentallyDisabled had its EditValueChanged handler removed above, so dropping its
            // field now is the last step for it.
            this.ChkMentallyDisabled = null;
            // The grdGriddate fields are set to null without a Clear call. No handlers were
            // removed from them in this method, so this only ends the control's reference. The
            // name grdGriddate3_Copy is used as it stands.
            this.grdGriddate = null;
            this.grdGriddate2 = null;
            this.grdGriddate3_Copy = null;
            this.grdGriddate4 = null;
            this.grdGriddate5 = null;
            this.grdGriddate6 = null;
            this.grdGriddate7 = null;
            this.grdGriddate8 = null;
            this.grdGriddate9 = null;
            this.grdGriddate10 = null;
            // The grdNomineeDetails reference is dropped the same way, with no Clear call and no
            // handler removal.
            this.grdNomineeDetails = null;
            // The delete labels are nulled only after their MouseLeftButtonDown handlers are
            // removed above. Moving this block earlier would make those removal lines dereference
            // null.
            this.txtDeleteNominee = null;
            this.txtDeleteNominee2 = null;
            this.txtDeleteNominee3_Copy = null;
            this.txtDeleteNominee4 = null;
            this.txtDeleteNominee5 = null;
            this.txtDeleteNominee6 = null;
            this.txtDeleteNominee7 = null;
            this.txtDeleteNominee8 = null;
            this.txtDeleteNominee9 = null;
            this.txtDeleteNominee10 = null;
            // The birth date editors are set to null after their Validate handlers are removed,
            // because those removals read these fields.
            this.DtDNomBirthDate = null;
            this.DtDNom2BirthDate = null;
            this.DtDNom3BirthDate = null;
            // The application, status and client fields are set to null with no Clear call and no
            // handler removal.
            this.txtApp_ID = null;
            this.cbxSubStatusCode = null;
            this.cbxStatusCode = null;
            this.txtClientId = null;
            this.txtClientName = null;
            // The folio, demat, DP and holder editors are cleared before being dropped. The null
            // check skips a field that is already null.
            if ((this.txtFolioNo != null)) {
                this.txtFolioNo.Clear();
                this.txtFolioNo = null;
            }
            if ((this.txtDematId != null)) {
                this.txtDematId.Clear();
                this.txtDematId = null;
            }
            if ((this.txtDpId != null)) {
                this.txtDpId.Clear();
                this.txtDpId = null;
            }
            if ((this.txtHolderName != null)) {
                this.txtHolderName.Clear();
                this.txtHolderName = null;
            }
            // TxtShares is nulled here, after its Validate removal earlier in this method, which
            // dereferences it.
            this.txtDNomFullName = null;
            this.TxtShares = null;
            // The identification, Aadhaar and tax status editors follow the guarded
            // clear-then-null pattern.
            if ((this.txtCU_IDENTIFICATION_NO != null)) {
                this.txtCU_IDENTIFICATION_NO.Clear();
                this.txtCU_IDENTIFICATION_NO = null;
            }
            if ((this.txtAadharNo != null)) {
                this.txtAadharNo.Clear();
                this.txtAadharNo = null;
            }
            if ((this.txtCU_TAX_STATUS != null)) {
                this.txtCU_TAX_STATUS.Clear();
                this.txtCU_TAX_STATUS = null;
            }
            // The activeEditor_Copy fields follow the same guarded clear-then-null pattern. The
            // names, including the one with no number suffix, are used as they stand.
            if ((this.activeEditor_Copy1 != null)) {
                this.activeEditor_Copy1.Clear();
                this.activeEditor_Copy1 = null;
            }
            if ((this.activeEditor_Copy2 != null)) {
                this.activeEditor_Copy2.Clear();
                this.activeEditor_Copy2 = null;
            }
            if ((this.activeEditor_Copy3 != null)) {
                this.activeEditor_Copy3.Clear();
                this.activeEditor_Copy3 = null;
            }
            if ((this.activeEditor_Copy != null)) {
                this.activeEditor_Copy.Clear();
                this.activeEditor_Copy = null;
            }
            if ((this.activeEditor_Copy5 != null)) {
                this.activeEditor_Copy5.Clear();
                this.activeEditor_Copy5 = null;
            }
            // TxtShares3_Copy is nulled after its Validate removal. TxtShares_Copy had no handler
            // removed here, so nulling it only ends the reference.
            this.TxtShares_Copy = null;
            this.TxtShares3_Copy = null;
            // From here through txtRemarks, the fields are set to null with no Clear call. An
            // editor that keeps a value is therefore not emptied by this method, only dereferenced
            // by this control.
            this.AddvaluetoDCNominee = null;
            this.cbxMode = null;
            this.cboDpType = null;
            this.txtForosNo = null;
            this.cbxdnom_StatusCode = null;
            this.cbxdnom_SubStatusCode = null;
            // The first nominee's identity, address, contact and relation editors are dropped in
            // one run. txtDFirstName is safe to null here because its EditValueChanged handler was
            // removed earlier.
            this.txtDNominee1AppId = null;
            this.cbxDNomTitle = null;
            this.txtPAN = null;
            this.txtPAN_Exemt = null;
            this.txtPANNSDL = null;
            this.txtDNomName = null;
            this.txtDFirstName = null;
            this.txtDMiddleName = null;
            this.txtDLastName = null;
            this.txtDNomAddress1 = null;
            this.txtDNomAddress2 = null;
            this.txtDNomAddress3 = null;
            this.txtDNomCity = null;
            this.cbxDNomState = null;
            this.cbxDNomCountry = null;
            this.txtDNomPinCode = null;
            this.txtDNomIMobile = null;
            this.txtDNomEmail = null;
            this.cbxDNomAddrTypeCode = null;
            this.cbxNominationRegistrationType1 = null;
            this.cbxDNomRelation = null;
            this.txtDNomIdentification = null;
            // The guardian detail editors are dropped next, with no Clear call, unlike the cbxdnom
            // guardian combos handled earlier.
            this.cbxDGuardianTitle = null;
            this.txtDGuardianFirstName = null;
            this.txtDGuardianMiddleName = null;
            this.txtDGuardianLastName = null;
            this.txtDGuardianAddress1 = null;
            this.txtDGuardianAddress2 = null;
            this.txtDGuardianAddress3 = null;
            this.txtDGuardianCity = null;
            this.cbxDGuardianState = null;
            this.cbxDGuardianCountry = null;
            this.txtDGuardianPinCode = null;
            this.txtDGuardianMobile = null;
            this.txtDGuardianEmail = null;
            this.txtDGuardianPAN = null;
            this.cbxDGuardianRelation = null;
            // The pin code, country, ISD, fax and telephone fields are dropped the same way.
            this.txtPinCode = null;
            this.cbxCountry = null;
            this.cbxCountryISD = null;
            this.txtFax = null;
            this.txtCorresTelISD = null;
            this.txtDNomBankAcc2Number = null;
            this.txtDNom2_Notapp_ID = null;
            this.CU_TAX_STATUS = null;
            // The searchControl reference is set to null with no handler removal in this method.
            this.searchControl = null;
            this.txtDNom2_Notapp_ID = null;
            // String1 to String5 are set to null along with the editors. String6 to String10 are
            // handled further down.
            this.String1 = null;
            this.String2 = null;
            this.String3 = null;
            this.String4 = null;
            this.String5 = null;
            // The second nominee's fields begin here. txtNom2DFirstName had its EditValueChanged
            // handler removed earlier, so nulling it here is in the required order.
            this.txtDNominee2AppId = null;
            this.txtNom2DFirstName = null;
            this.txtNom2DMiddleName = null;
            this.txtNom2DLastName = null;
            this.txtDNom2Address1 = null;
            this.txtDNom2Address2 = null;
            this.txtDNom2Address3 = null;
            this.txtDNom2City = null;
            this.cbxDNom2State = null;
            this.cbxDNom2Country = null;
            this.txtDNom2PinCode = null;
            this.txtDNom2Mobile = null;
            this.txtDNom2Email = null;
            this.cbxNominationRegTypeCode2 = null;
            this.cbxDNom2Relation = null;
            this.txtDNom2GuardianName = null;
            this.cbxDNom2GuardianTitle = null;
            this.txtDNom2GuardianAddress = null;
            this.txtDNom2GuardianPinCode = null;
            // String6 is dropped between the second and third nominee groups. Its position has no
            // effect, because nulling a field does not depend on the others.
            this.String6 = null;
            // The third nominee's fields are dropped here. Setting a field to null that is already
            // null has no effect, so the run that follows leaves the same result.
            this.txtDNominee3AppId = null;
            this.cbxDNom3Title = null;
            this.txtNom3DFirstName = null;
            this.txtNom3DMiddleName = null;
            this.txtNom3DLastName = null;
            this.txtDNom3Address1 = null;
            this.txtDNom3Address2 = null;
            this.txtDNom3City = null;
            this.txtDNom3PinCode = null;
            this.cbxNominationRegTypeCode3 = null;
            this.cbxDNom3Relation = null;
            this.txtDNominee3AppId = null;
            this.cbxDNom3Title = null;
            this.txtNom3DFirstName = null;
            this.txtNom3DMiddleName = null;
            this.txtNom3DLastName = null;
            this.txtDNom3Address1 = null;
            this.txtDNom3Address2 = null;
            this.txtDNom3City = null;
            this.txtDNom3PinCode = null;
            this.cbxNominationRegTypeCode3 = null;
            this.cbxDNom3Relation = null;
            // The registration type combos for nominees four to ten are dropped in one block.
            this.cbxNominationRegTypeCode4 = null;
            this.cbxNominationRegTypeCode5 = null;
            this.cbxNominationRegTypeCode6 = null;
            this.cbxNominationRegTypeCode7 = null;
            this.cbxNominationRegTypeCode8 = null;
            this.cbxNominationRegTypeCode9 = null;
            this.cbxNominationRegTypeCode10 = null;
            // The application ID editors for nominees four to ten are dropped here. Nulling an
            // already null field does nothing, so a repeated assignment changes nothing.
            this.txtDNominee4AppId = null;
            this.txtDNominee5AppId = null;
            this.txtDNominee6AppId = null;
            this.txtDNominee7AppId = null;
            this.txtDNominee8AppId = null;
            this.txtDNominee9AppId = null;
            this.txtDNominee10AppId = null;
            // String7 to String10 finish the String fields started above.
            this.String7 = null;
            this.String8 = null;
            this.String9 = null;
            this.txtDNominee8AppId = null;
            this.String10 = null;
            // The txtNom1Minor to txtNom10Minor fields are dropped with no handler removal. This
            // differs from the chkDNominee minor checkboxes, whose handlers were removed first.
            this.txtNom1Minor = null;
            this.txtNom2Minor = null;
            this.txtNom3Minor = null;
            this.txtNom4Minor = null;
            this.txtNom5Minor = null;
            this.txtNom6Minor = null;
            this.txtNom7Minor = null;
            this.txtNom8Minor = null;
            this.txtNom9Minor = null;
            this.txtNom10Minor = null;
            // TxtShares2 is nulled after its Validate removal, which dereferences it. Moving this
            // above that removal would make it dereference null.
            this.TxtShares2 = null;
            this.txtNom1Minor_2 = null;
            // txtRemarks is the last reference dropped. Nothing after it reads any field, so the
            // method ends with the control holding none of the references assigned here.
            this.txtRemarks = null;
        }
    }
}

#pragma warning restore 1591
