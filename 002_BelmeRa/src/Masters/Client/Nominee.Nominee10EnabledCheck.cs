/*
 * Switches a block of nominee input controls on or off with one flag, and ties the required
 * marking of four of them to that same flag.
 */
using System.Windows.Controls;
using AppControls;

namespace BelmeRa.Masters.Client
{
    public partial class Nominee : UserControl
    {
        /// <summary>
        /// Passing true enables every listed control and false disables them all, with no
        /// per-control exceptions.
        /// </summary>
        public void IsNominee10Enabled(bool vValue)
        {
            // Only IsEnabled changes here, so existing text and selections in these controls stay
            // as they are.
            onlyGov_Check.IsEnabled = vValue;
            num_txt.IsEnabled = vValue;
            nmp_txt.IsEnabled = vValue;
            per_txt3.IsEnabled = vValue;
            nemail_txt.IsEnabled = vValue;
            nmf_txt.IsEnabled = vValue;
            nml_txt.IsEnabled = vValue;
            tdepcode_text.IsEnabled = vValue;
            nmaccno_txt.IsEnabled = vValue;
            nmaccname_txt.IsEnabled = vValue;
            holder_txt.IsEnabled = vValue;
            nmgendar_cbo.IsEnabled = vValue;
            ngr_cbo.IsEnabled = vValue;
            nmobno_txt.IsEnabled = vValue;
            nmadd1_txt.IsEnabled = vValue;
            nmadd2_txt.IsEnabled = vValue;
            nmadd3_txt.IsEnabled = vValue;
            ncity_txt.IsEnabled = vValue;
            npin_txt.IsEnabled = vValue;
            pan_edit.IsEnabled = vValue;
            uid_gen.IsEnabled = vValue;
            cmbRelation.IsEnabled = vValue;
            // Only gender, num_txt, per_txt3 and nemail_txt get the required marking, and it
            // follows vValue, so disabling the block also clears it for them.
            AppControls.MyControlManager.SetIsRequired(nmgendar_cbo, vValue);
            AppControls.MyControlManager.SetIsRequired(num_txt, vValue);
            AppControls.MyControlManager.SetIsRequired(per_txt3, vValue);
            AppControls.MyControlManager.SetIsRequired(nemail_txt, vValue);
        }

    }
}
