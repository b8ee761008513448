/*
 * Confirms nominee slots on the client-modify screen. Each of ten numbered slots is handled only
 * when its checkbox on NomineeDetails is ticked and the matching NomineeSC object in the parameter
 * already holds the Success status. The control's data object for that slot is then replaced with
 * a fresh instance. If the slot's guardian date-of-birth editor holds anything but its blank
 * pattern, the guardian checkbox is ticked and the guardian status is set to Success. No slot
 * reads another slot's state, so their order carries no dependency.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;

using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using AppControls;

namespace BelmeRa.Masters.ClientModify
{
    /// <summary>
    /// Interaction logic for ClModifyMain.xaml
    /// </summary>
    public partial class ClModifyMain : BaseControl, IBaseControl
    {
        /// <summary>
        /// Works in place on pParam and NomineeDetails and returns nothing. pParam must be
        /// non-null, as must each NomineeSCn member whose checkbox is ticked, because the status
        /// comparison dereferences it and would throw a NullReferenceException. Members of slots
        /// whose checkbox is unticked are never read.
        /// </summary>
        private void SetNomineeChecked(ClientParamSC pParam)
        {
            // This one value is both the status the parameter must already hold and the status
            // written back.
            string Success = "성공"; //Success

            // IsChecked is a nullable bool, so an indeterminate (null) checkbox is treated the
            // same as an unticked one.
            if (NomineeDetails.chkCkNominee.IsChecked == true)
            {
                // A slot whose status is anything else, null included, is left unchanged both on
                // the control and in pParam.
                if (pParam.NomineeSC.CNOMINEESTATUS == Success)
                {
                    // The control gets a new default NomineeSC in place of the object it held;
                    // pParam.NomineeSC is not reassigned here.
                    NomineeDetails.Data = new NomineeSC();
                    // This writes back the value the branch just matched, so the status stays
                    // Success.
                    pParam.NomineeSC.CNOMINEESTATUS = Success;

                    // Only text that equals this pattern exactly counts as no guardian date. Any
                    // other text, even a partly typed value such as "12:05:  ", counts as a date
                    // being present.
                    if (NomineeDetails.edNomineeGuardianDob.Text != "  :  :  ")
                    {
                        // The guardian checkbox is only ever set to true here and is never
                        // cleared, so a box that is already ticked stays ticked when the date
                        // editor is blank.
                        NomineeDetails.chkCkNomineeGuardian.IsChecked = true;
                        pParam.NomineeSC.CNMGUARDIANSTATUS = Success;
                    }
                }
            }

            // Slot 2 repeats slot 1 using Data2, NomineeSC2 and the editors and checkboxes ending
            // in 2; each slot pairs only the members that carry its own number.
            if (NomineeDetails.chkCkNominee2.IsChecked == true)
            {
                if (pParam.NomineeSC2.CNOMINEESTATUS == Success)
                {
                    NomineeDetails.Data2 = new NomineeSC2();
                    pParam.NomineeSC2.CNOMINEESTATUS = Success;

                    if (NomineeDetails.edNomineeGuardianDob2.Text != "  :  :  ")
                    {
                        NomineeDetails.chkCkNomineeGuardian2.IsChecked = true;
                        pParam.NomineeSC2.CNMGUARDIANSTATUS = Success;
                    }
                }
            }

            // Slot 3 follows the same rule: nothing changes unless both its checkbox and its
            // existing Success status agree.
            if (NomineeDetails.chkCkNominee3.IsChecked == true)
            {
                if (pParam.NomineeSC3.CNOMINEESTATUS == Success)
                {
                    NomineeDetails.Data3 = new NomineeSC3();
                    pParam.NomineeSC3.CNOMINEESTATUS = Success;

                    if (NomineeDetails.edNomineeGuardianDob3.Text != "  :  :  ")
                    {
                        NomineeDetails.chkCkNomineeGuardian3.IsChecked = true;
                        pParam.NomineeSC3.CNMGUARDIANSTATUS = Success;
                    }
                }
            }

            if (NomineeDetails.chkCkNominee4.IsChecked == true)
            {
                if (pParam.NomineeSC4.CNOMINEESTATUS == Success)
                {
                    NomineeDetails.Data4 = new NomineeSC4();
                    pParam.NomineeSC4.CNOMINEESTATUS = Success;

                    if (NomineeDetails.edNomineeGuardianDob4.Text != "  :  :  ")
                    {
                        NomineeDetails.chkCkNomineeGuardian4.IsChecked = true;
                        pParam.NomineeSC4.CNMGUARDIANSTATUS = Success;
                    }
                }
            }

            if (NomineeDetails.chkCkNominee5.IsChecked == true)
            {
                if (pParam.NomineeSC5.CNOMINEESTATUS == Success)
                {
                    NomineeDetails.Data5 = new NomineeSC5();
                    pParam.NomineeSC5.CNOMINEESTATUS = Success;

                    if (NomineeDetails.edNomineeGuardianDob5.Text != "  :  :  ")
                    {
                        NomineeDetails.chkCkNomineeGuardian5.IsChecked = true;
                        pParam.NomineeSC5.CNMGUARDIANSTATUS = Success;
                    }
                }
            }

            if (NomineeDetails.chkCkNominee6.IsChecked == true)
            {
                if (pParam.NomineeSC6.CNOMINEESTATUS == Success)
                {
                    NomineeDetails.Data6 = new NomineeSC6();
                    pParam.NomineeSC6.CNOMINEESTATUS = Success;

                    if (NomineeDetails.edNomineeGuardianDob6.Text != "  :  :  ")
                    {
                        NomineeDetails.chkCkNomineeGuardian6.IsChecked = true;
                        pParam.NomineeSC6.CNMGUARDIANSTATUS = Success;
                    }
                }
            }

            if (NomineeDetails.chkCkNominee7.IsChecked == true)
            {
                if (pParam.NomineeSC7.CNOMINEESTATUS == Success)
                {
                    NomineeDetails.Data7 = new NomineeSC7();
                    pParam.NomineeSC7.CNOMINEESTATUS = Success;

                    if (NomineeDetails.edNomineeGuardianDob7.Text != "  :  :  ")
                    {
                        NomineeDetails.chkCkNomineeGuardian7.IsChecked = true;
                        pParam.NomineeSC7.CNMGUARDIANSTATUS = Success;
                    }
                }
            }

            if (NomineeDetails.chkCkNominee8.IsChecked == true)
            {
                if (pParam.NomineeSC8.CNOMINEESTATUS == Success)
                {
                    NomineeDetails.Data8 = new NomineeSC8();
                    pParam.NomineeSC8.CNOMINEESTATUS = Success;

                    if (NomineeDetails.edNomineeGuardianDob8.Text != "  :  :  ")
                    {
                        NomineeDetails.chkCkNomineeGuardian8.IsChecked = true;
                        pParam.NomineeSC8.CNMGUARDIANSTATUS = Success;
                    }
                }
            }

            if (NomineeDetails.chkCkNominee9.IsChecked == true)
            {
                if (pParam.NomineeSC9.CNOMINEESTATUS == Success)
                {
                    NomineeDetails.Data9 = new NomineeSC9();
                    pParam.NomineeSC9.CNOMINEESTATUS = Success;

                    if (NomineeDetails.edNomineeGuardianDob9.Text != "  :  :  ")
                    {
                        NomineeDetails.chkCkNomineeGuardian9.IsChecked = true;
                        pParam.NomineeSC9.CNMGUARDIANSTATUS = Success;
                    }
                }
            }

            // Slot 10 is the last slot handled. There is no loop over the slots, so each slot
            // needs its own block with matching numbered members.
            if (NomineeDetails.chkCkNominee10.IsChecked == true)
            {
                if (pParam.NomineeSC10.CNOMINEESTATUS == Success)
                {
                    NomineeDetails.Data10 = new NomineeSC10();
                    pParam.NomineeSC10.CNOMINEESTATUS = Success;

                    if (NomineeDetails.edNomineeGuardianDob10.Text != "  :  :  ")
                    {
                        NomineeDetails.chkCkNomineeGuardian10.IsChecked = true;
                        pParam.NomineeSC10.CNMGUARDIANSTATUS = Success;
                    }
                }
            }
        }
    }
}
