/*
 * Validation handlers for a nominee's minor PAN and UID editors, both reading form state and
 * record data from CurrParent. The PAN handler forwards the value to
 * CurrParent.PrimaryDetail.CheckPanType unless it is blank or the editor is losing focus while a
 * record is being added or updated. The UID handler marks the editor invalid when a non-blank
 * value is not exactly 12 characters long, but only while adding or updating.
 */
using System;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation.Native;
using AppControls;
using BelmeRa.Model;
using BelmeRa.BLL;

namespace BelmeRa.Masters.Client
{
    public partial class Nominee : System.Windows.Controls.UserControl
    {
        private void TxtMinorPAN_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Convert.ToString turns a null value into an empty string, so null and empty input
            // both return below.
            string PanNo = Convert.ToString(e.Value);
            if (string.IsNullOrEmpty(PanNo))
            {
                return;
            }
            if (CurrParent.itemOperations != null)
            {
                // On LostFocus during add or update with parent data loaded, a non-blank value
                // returns here without the PAN type check; other triggers reach it.
                if (e.UpdateSource == UpdateEditorSource.LostFocus)
                {
                    if (CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious || CurrParent.itemOperations.CurrFormState == FormStates.AddingNew)
                    {
                        if (CurrParent.Data != null)
                        {
                            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                            {
                                return;
                            }
                        }
                    }
                }
            }
            CurrParent.PrimaryDetail.CheckPanType(PanNo, 0);
        }

        private void TxtMinorUID_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Nothing is checked without a minor record and an account identifier.
            if (Data11 == null || CurrParent.Data.CCLIENTBOID == null)
            {
                return;
            }

            // A 16-character account identifier skips the length check entirely.
            if (CurrParent.Data.CCLIENTBOID.Length == 16)
            {
                return;
            }

            if (e.Value != null)
            {
                if (CurrParent.itemOperations.CurrFormState == FormStates.UpdatingPrevious || CurrParent.itemOperations.CurrFormState == FormStates.AddingNew)
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        // Only length is tested: an 11-character value fails, while any 12
                        // characters pass.
                        if (Convert.ToString(e.Value).Length != 12)
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Aadhar Card No must be 12 numeric characters";
                        }
                    }
                }
            }
        }

        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }
    }
}
