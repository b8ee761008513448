/*
 * A WPF user control, declared partly here and partly in its XAML, for editing a set of
 * parameters. On creation it dims four groups to half opacity and shows the company-specific
 * checkbox only when the current company's NDPID is 30700. Two checkbox handlers each enable a
 * text editor and its layout item when checked, and disable and clear them when unchecked.
 * ReleaseControls sets the fields that hold the named XAML elements to null, and the other members
 * read those same fields.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using BelmeRa.Model;
using BelmeRa.BLL;


namespace BelmeRa.Admin.Controls
{
    public partial class ParameterI : UserControl
    {
        public ParameterI()
        {
            // This must run first, because it creates the named elements that the opacity and
            // visibility steps below read.
            InitializeComponent();
            this.SetOpacity(0.5);
            // Collapsed, unlike Hidden, also removes the checkbox's space from the layout.
            if (Company.Current.NDPID == 30700)
            {
                chkCompanySpecific.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                chkCompanySpecific.Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Gives all four elements the same value, such as 0.5 from the constructor. Opacity
        /// changes only how they look and does not disable input.
        /// </summary>
        public void SetOpacity(double vVal)
        {
            lyiGeneralValue1.Opacity = vVal;
            grpLimits.Opacity = vVal;
            lyiHIGHVALUEREVERIFY.Opacity = vVal;
            lyiDORMANTREVERIFY.Opacity = vVal;
        }

        /// <summary>
        /// Clears only this class's references, not the elements in the visual tree. After this
        /// call, SetOpacity (which reads grpLimits) would throw a NullReferenceException, so call
        /// it only once the control is no longer used.
        /// </summary>
        internal void ReleaseControls()
        {
            chkOther2 = null;
            chkGeneral6 = null;
            chkGeneral15 = null;
            chkGeneral16 = null;
            chkCompanySpecific = null;
            chkGeneral9 = null;
            chkReverify4 = null;
            chkGeneral8 = null;
            chkReverify1 = null;
            chkGeneral13 = null;
            chkReverify5 = null;
            chkGeneral7 = null;
            chkGeneral11 = null;
            chkGeneral17 = null;
            chkReverify3 = null;
            chkGeneral22 = null;
            chkOther3 = null;
            chkGeneral19 = null;
            chkGeneral21 = null;
            chkGeneral4 = null;
            chkGeneral3 = null;
            chkReverify9 = null;
            chkReverify10 = null;
            chkReverify6 = null;
            chkReverify8 = null;
            chkGeneral5 = null;
            chkGeneral20 = null;
            chkReverify2 = null;
            chkGeneral1 = null;
            chkGeneral12 = null;
            chkGeneral2 = null;
            chkGeneral10 = null;
            chkOther1 = null;
            chkReverify7 = null;
            chkGeneral18 = null;
            chkGeneral14 = null;
            grpLimits = null;
            lyiGeneralValue2 = null;
            grpGeneral = null;
            grpReverify = null;
            grpOther = null;
            lyiLimit1 = null;
            lyiLimit2 = null;
            lyiLimit3 = null;
            lyiLimit5 = null;
            lyiLimit4 = null;
            rdoGeneralOption1 = null;
            rdoGeneralOption2 = null;
            lyiGeneralValue1 = null;
            txtLimit1 = null;
            txtLimit5 = null;
            txtOther1 = null;
            txtLimit3 = null;
            txtLimit4 = null;
            txtOther2 = null;
            txtLimit2 = null;
            txtGeneralValue2 = null;
            txtGeneralValue1 = null;
        }

        /// <summary>
        /// Does nothing while the checkbox is disabled, so value changes then leave the editor's
        /// state alone. The cast needs e.NewValue to be a non-null bool.
        /// </summary>
        private void chkIGNOREHIGHVALUEREVERIFY_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (chkIGNOREHIGHVALUEREVERIFY.IsEnabled)
            {
                if ((bool)e.NewValue)
                {
                    txtHIGHVALUEREVERIFY.IsEnabled = true;
                    lyiHIGHVALUEREVERIFY.IsEnabled = true;
                }
                if (!(bool)e.NewValue)
                {
                    txtHIGHVALUEREVERIFY.IsEnabled = false;
                    lyiHIGHVALUEREVERIFY.IsEnabled = false;
                    // Clearing the text when unchecked keeps a disabled editor from holding an old
                    // value.
                    txtHIGHVALUEREVERIFY.Text = null;
                }
            }
        }

        /// <summary>
        /// Works the same way as the high-value handler, applied to the dormant editor and its
        /// layout item.
        /// </summary>
        private void chkIGNOREDORMANTREVERIFY_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (chkIGNOREDORMANTREVERIFY.IsEnabled)
            {
                if ((bool)e.NewValue)
                {
                    txtDORMANTREVERIFY.IsEnabled = true;
                    lyiDORMANTREVERIFY.IsEnabled = true;
                }
                if (!(bool)e.NewValue)
                {
                    txtDORMANTREVERIFY.IsEnabled = false;
                    lyiDORMANTREVERIFY.IsEnabled = false;
                    txtDORMANTREVERIFY.Text = null;
                }
            }
        }
    }
}
