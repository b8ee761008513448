/*
 * Switches the guardian detail inputs between editable and locked in one call, setting every
 * listed field's enabled state from a single flag. When locking, the minor checkbox is made
 * editable unless the parent form's state is IsIdeal.
 */
using AppControls;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for Nominee.xaml
    /// </summary>
    public partial class Nominee : UserControl
    {
        public void SetGuardianDetailsEnableDisable(bool vValue)
        {
            // Only a false flag touches the minor checkbox; a true flag leaves its state
            // unchanged.
            if (!vValue) {
                if (CurrParent.itemOperations.CurrFormState != FormStates.IsIdeal) { chkIsMinorValue.IsEnabled = true; }
            }

            txtName.IsEnabled = vValue;
            cboGender.IsEnabled = vValue;
            dtpBirthDate.IsEnabled = vValue;
            Age.IsEnabled = vValue;
            cboNationality.IsEnabled = vValue;
            txtEmail.IsEnabled = vValue;
            txtPhone.IsEnabled = vValue;
            ctlGuardianState.IsEnabled = vValue;
            ctlGuardianCity.IsEnabled = vValue;
            txtAddr1.IsEnabled = vValue;
            txtAddr2.IsEnabled = vValue;
            txtAddr3.IsEnabled = vValue;
            ctlPanNo.IsEnabled = vValue;
            ctlGuardianUID.IsEnabled = vValue;

            // Name, birth date and first address line are marked required only while enabled;
            // passing false clears that mark.
            MyControlManager.SetIsRequired(txtName, vValue);
            MyControlManager.SetIsRequired(dtpBirthDate, vValue);
            MyControlManager.SetIsRequired(txtAddr1, vValue);

        }
        
    }
}
