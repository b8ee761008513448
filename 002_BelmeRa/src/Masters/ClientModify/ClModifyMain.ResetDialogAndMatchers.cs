/*
 * Returns the client-modify screen to its initial search state and compares loaded records against
 * the current client's data. ResetDialog disables the detail, option, action and upload controls
 * and clears them. It then re-enables only the option radios and the search box. The matcher
 * methods return whether a record equals a field of the loaded data.
 */
using System;
using System.Collections.Concurrent;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.TextFormatting;
using System.Windows.Threading;
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Masters.ClientModify;

namespace BelmeRa.Masters.ClientModify
{
    /// <summary>
    /// Interaction logic for ClModifyMain.xaml
    /// </summary>
    public partial class ClModifyMain : BaseControl
    {
        #region Dialog Method



        private void ResetDialog()
        {
            ToggleDetailControls(false);
            ToggleOptionControls(false);
            ToggleActionButtons(false);
            RdbFirstOption.IsEnabled = true;
            RdbSecondOption.IsEnabled = true;
            RdbFirstOption.IsChecked = true;
            TxtBoSearch.IsEnabled = true;
            DtDate.IsEnabled = false;
            // Focus goes back to the search box so a new lookup can start straight away.
            BaseControl.SetFocus(TxtBoSearch);
            ToggleUploadControls(false);
            ClearControls();
        }
        #endregion

        #region Internal Method

        private bool IsMatchingSubStatus(SubStatusSC subStatus)
        {
            // Upper-casing both sides makes this match case-insensitive.
            return subStatus.CSUBSTATUS.ToUpper() == OtherDetails.Data.CSUBSTATUS.ToUpper();
        }
        private bool IsMatchingAiCode(AICODESC aiCode)
        {
            // Only surrounding whitespace is ignored here; letter case must still match exactly.
            return aiCode.COtherDetails.Trim() == Data.CCUSTOMERPRODUCTNO.Trim();
        }

        private bool IsMatchingProductAiCode(AICODESC aiCode)
        {
            return aiCode.COtherDetails.Trim() == Data.CCUSTOMERPRODUCTNO.Trim();
        }

        private bool IsMatchingClientId(ClientDetailsSC client)
        {
           // Padding to 16 keeps Substring(8) from throwing on short ids. For example,
           // "ABCDEFGH12" becomes "12" plus six spaces, so searchClientId must carry those
           // trailing spaces to match, ordinally.
           return String.Compare(client.CCLIENTBOID.PadRight(16, ' ').Substring(8), searchClientId, StringComparison.Ordinal) == 0;
        }
        #endregion
    }
}
