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
        /// Each of the ten nominee slots is handled only when its checkbox is ticked and its status
        /// in pParam already equals Success. Every other slot is left alone, both on screen and in
        /// pParam. Each pParam.NomineeSCn must be non-null, because its status is read whenever the
        /// matching box is ticked.
        /// </summary>
        private void SetNomineeChecked(ClientParamSC pParam)
        {
            // Status is matched by exact string equality, so a value that differs in spacing or
            // case does not count as recorded.
            string Success = "성공"; //Success

            // IsChecked is a nullable bool, so an indeterminate (null) box is treated like an
            // unticked one.
            if (c215281f9019dd4dcf83034f2d6ef18d2.chkCkNominee.IsChecked == true)
            {
                if (pParam.NomineeSC.CNOMINEESTATUS == Success)
                {
                    // A fresh object here clears this slot's entry data on screen.
                    // pParam.NomineeSC is still written on the next line, so its status is kept
                    // after the reset.
                    c215281f9019dd4dcf83034f2d6ef18d2.Data = new NomineeSC();
                    pParam.NomineeSC.CNOMINEESTATUS = Success;

                    // This editor text is read after Data has been replaced. Text equal to this
                    // pattern means no birth date was entered, and the guardian stays unmarked. A
                    // guardian is only marked together with a nominee that passed both checks
                    // above.
                    if (c215281f9019dd4dcf83034f2d6ef18d2.edNomineeGuardianDob.Text != "  :  :  ")
                    {
                        // This only ever ticks the guardian box; a box that is already ticked is
                        // never cleared here.
                        c215281f9019dd4dcf83034f2d6ef18d2.chkCkNomineeGuardian.IsChecked = true;
                        pParam.NomineeSC.CNMGUARDIANSTATUS = Success;
                    }
                }
            }

            // Nominees 2 to 10 repeat the same steps, each with its own numbered checkbox, Data
            // property, NomineeSC type and guardian editor. A change made to one slot must be made
            // in all ten.
            if (c215281f9019dd4dcf83034f2d6ef18d2.chkCkNominee2.IsChecked == true)
            {
                if (pParam.NomineeSC2.CNOMINEESTATUS == Success)
                {
                    c215281f9019dd4dcf83034f2d6ef18d2.Data2 = new NomineeSC2();
                    pParam.NomineeSC2.CNOMINEESTATUS = Success;

                    if (c215281f9019dd4dcf83034f2d6ef18d2.edNomineeGuardianDob2.Text != "  :  :  ")
                    {
                        c215281f9019dd4dcf83034f2d6ef18d2.chkCkNomineeGuardian2.IsChecked = true;
                        pParam.NomineeSC2.CNMGUARDIANSTATUS = Success;
                    }
                }
            }

            if (c215281f9019dd4dcf83034f2d6ef18d2.chkCkNominee3.IsChecked == true)
            {
                if (pParam.NomineeSC3.CNOMINEESTATUS == Success)
                {
                    c215281f9019dd4dcf83034f2d6ef18d2.Data3 = new NomineeSC3();
                    pParam.NomineeSC3.CNOMINEESTATUS = Success;

                    if (c215281f9019dd4dcf83034f2d6ef18d2.edNomineeGuardianDob3.Text != "  :  :  ")
                    {
                        c215281f9019dd4dcf83034f2d6ef18d2.chkCkNomineeGuardian3.IsChecked = true;
                        pParam.NomineeSC3.CNMGUARDIANSTATUS = Success;
                    }
                }
            }

            if (c215281f9019dd4dcf83034f2d6ef18d2.chkCkNominee4.IsChecked == true)
            {
                if (pParam.NomineeSC4.CNOMINEESTATUS == Success)
                {
                    c215281f9019dd4dcf83034f2d6ef18d2.Data4 = new NomineeSC4();
                    pParam.NomineeSC4.CNOMINEESTATUS = Success;

                    if (c215281f9019dd4dcf83034f2d6ef18d2.edNomineeGuardianDob4.Text != "  :  :  ")
                    {
                        c215281f9019dd4dcf83034f2d6ef18d2.chkCkNomineeGuardian4.IsChecked = true;
                        pParam.NomineeSC4.CNMGUARDIANSTATUS = Success;
                    }
                }
            }

            if (c215281f9019dd4dcf83034f2d6ef18d2.chkCkNominee5.IsChecked == true)
            {
                if (pParam.NomineeSC5.CNOMINEESTATUS == Success)
                {
                    c215281f9019dd4dcf83034f2d6ef18d2.Data5 = new NomineeSC5();
                    pParam.NomineeSC5.CNOMINEESTATUS = Success;

                    if (c215281f9019dd4dcf83034f2d6ef18d2.edNomineeGuardianDob5.Text != "  :  :  ")
                    {
                        c215281f9019dd4dcf83034f2d6ef18d2.chkCkNomineeGuardian5.IsChecked = true;
                        pParam.NomineeSC5.CNMGUARDIANSTATUS = Success;
                    }
                }
            }

            if (c215281f9019dd4dcf83034f2d6ef18d2.chkCkNominee6.IsChecked == true)
            {
                if (pParam.NomineeSC6.CNOMINEESTATUS == Success)
                {
                    c215281f9019dd4dcf83034f2d6ef18d2.Data6 = new NomineeSC6();
                    pParam.NomineeSC6.CNOMINEESTATUS = Success;

                    if (c215281f9019dd4dcf83034f2d6ef18d2.edNomineeGuardianDob6.Text != "  :  :  ")
                    {
                        c215281f9019dd4dcf83034f2d6ef18d2.chkCkNomineeGuardian6.IsChecked = true;
                        pParam.NomineeSC6.CNMGUARDIANSTATUS = Success;
                    }
                }
            }

            if (c215281f9019dd4dcf83034f2d6ef18d2.chkCkNominee7.IsChecked == true)
            {
                if (pParam.NomineeSC7.CNOMINEESTATUS == Success)
                {
                    c215281f9019dd4dcf83034f2d6ef18d2.Data7 = new NomineeSC7();
                    pParam.NomineeSC7.CNOMINEESTATUS = Success;

                    if (c215281f9019dd4dcf83034f2d6ef18d2.edNomineeGuardianDob7.Text != "  :  :  ")
                    {
                        c215281f9019dd4dcf83034f2d6ef18d2.chkCkNomineeGuardian7.IsChecked = true;
                        pParam.NomineeSC7.CNMGUARDIANSTATUS = Success;
                    }
                }
            }

            if (c215281f9019dd4dcf83034f2d6ef18d2.chkCkNominee8.IsChecked == true)
            {
                if (pParam.NomineeSC8.CNOMINEESTATUS == Success)
                {
                    c215281f9019dd4dcf83034f2d6ef18d2.Data8 = new NomineeSC8();
                    pParam.NomineeSC8.CNOMINEESTATUS = Success;

                    if (c215281f9019dd4dcf83034f2d6ef18d2.edNomineeGuardianDob8.Text != "  :  :  ")
                    {
                        c215281f9019dd4dcf83034f2d6ef18d2.chkCkNomineeGuardian8.IsChecked = true;
                        pParam.NomineeSC8.CNMGUARDIANSTATUS = Success;
                    }
                }
            }

            if (c215281f9019dd4dcf83034f2d6ef18d2.chkCkNominee9.IsChecked == true)
            {
                if (pParam.NomineeSC9.CNOMINEESTATUS == Success)
                {
                    c215281f9019dd4dcf83034f2d6ef18d2.Data9 = new NomineeSC9();
                    pParam.NomineeSC9.CNOMINEESTATUS = Success;

                    if (c215281f9019dd4dcf83034f2d6ef18d2.edNomineeGuardianDob9.Text != "  :  :  ")
                    {
                        c215281f9019dd4dcf83034f2d6ef18d2.chkCkNomineeGuardian9.IsChecked = true;
                        pParam.NomineeSC9.CNMGUARDIANSTATUS = Success;
                    }
                }
            }

            if (c215281f9019dd4dcf83034f2d6ef18d2.chkCkNominee10.IsChecked == true)
            {
                if (pParam.NomineeSC10.CNOMINEESTATUS == Success)
                {
                    c215281f9019dd4dcf83034f2d6ef18d2.Data10 = new NomineeSC10();
                    pParam.NomineeSC10.CNOMINEESTATUS = Success;

                    if (c215281f9019dd4dcf83034f2d6ef18d2.edNomineeGuardianDob10.Text != "  :  :  ")
                    {
                        c215281f9019dd4dcf83034f2d6ef18d2.chkCkNomineeGuardian10.IsChecked = true;
                        pParam.NomineeSC10.CNMGUARDIANSTATUS = Success;
                    }
                }
            }
        }
    }
}
