/*
 * Code-behind for a WPF user control that disables three code text boxes on creation and gates
 * three chargeable check boxes on an editor's value: a non-null new value enables them, while a
 * null one unchecks and disables them.
 */
using DevExpress.Xpf.Editors;
using BelmeRa.BLL;
using BelmeRa.Model;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Admin.Controls
{
    /// <summary>
    /// Interaction logic for BasicDetails.xaml
    /// </summary>
    public partial class BasicDetails : UserControl
    {
        public BasicDetails()
        {
            InitializeComponent();
            txtCode.IsEnabled = false;
            txtCodebPId.IsEnabled = false;
            txtCodefeeId.IsEnabled = false;
        }

        private void txtBranch_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                chkBSChargable.IsEnabled = true;
                chkSMSChargable.IsEnabled = true;
                chkIFSCChargable.IsEnabled = true;

            }
            else
            {
                // Unchecking comes before disabling, so no chargeable flag stays set, out of the
                // user's reach, while the value is empty.
                chkBSChargable.IsChecked = false;
                chkSMSChargable.IsChecked = false;
                chkIFSCChargable.IsChecked = false;
                chkBSChargable.IsEnabled = false;
                chkSMSChargable.IsEnabled = false;
                chkIFSCChargable.IsEnabled = false;
            }
        }
    }
}
