using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using BelmeRa.Report.Controls;
using BelmeRa.Model;
using AppControls;

namespace BelmeRa.Report.Type.GlobalBill
{
    /// <summary>
    /// Interaction logic for GlobalBill.xaml
    /// </summary>

    public partial class GlobalBill : BaseControl
    {

        //For Future Service 
        private void CheckEdit_Checked_Future(object src, EventArgs obj)
        {
            // CONDITIONAL EVENT DEREGISTRATION
            MyMessageHelper.Closed -= tap;
            tap = null;
            // A null result, such as closing the dialog without choosing, counts as cancel.
            if (MyMessageHelper.DialogResult.GetValueOrDefault())  //ok button clicked (Its INTERNAL CODE)
            {
                OnUDSToggled(); // TO REFRESH THE PAGE
                NewClientDetails.ClearAll();
                NewClientDetails.IsActive(false);
            }
            else
            {
                //Uncheck the checkbox externally
                _ChkNormalAdvancedSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
                // Detach the change handler first so this revert to unchecked doesn't run it as if
                // the user had switched the mode.
                _ChkNormalAdvancedSlider.IsChecked = false;
                // Reattach only after the value is set, so later user changes are still handled.
                _ChkNormalAdvancedSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
            }
        }

        //For Ucdsl Service
        private void CheckEdit_Checked_ucdsl(object src, EventArgs obj)
        {
            // CONDITIONAL EVENT DEREGISTRATION
            MyMessageHelper.Closed -= tap;
            tap = null;
            if (MyMessageHelper.DialogResult.GetValueOrDefault())  //ok button clicked (Its INTERNAL CODE)
            {
                // Cleared before the refresh so the reload starts without the earlier client list.
                GlobalBillSC.UDSClients = string.Empty;
                OnUDSToggled(); // TO REFRESH THE PAGE
            }
            else
            {
                //Check the checkbox externally 
                _ChkNormalAdvancedSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
                // Cancel on this path restores the checked state, the opposite of the Future path.
                _ChkNormalAdvancedSlider.IsChecked = true;
                _ChkNormalAdvancedSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
            }
        }

    }

}
