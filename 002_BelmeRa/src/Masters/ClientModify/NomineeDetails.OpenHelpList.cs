/*
 * Opens the parent control's shared search panel for the nominee country field, filling it with
 * ReasonCodeData before showing it.
 */
using AppControls;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;
using System.Windows;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.Model.HelpList;

namespace BelmeRa.Masters.ClientModify
{
    /// <summary>
    /// Interaction logic for NomineeDetails.xaml
    /// </summary>
    public partial class NomineeDetails : BaseControl
    {
        private void OpenHelpList()
        {
            // The same field key is passed to Initialize below, so focus and data refer to one
            // field.
            CurrParent.SearchPanel.FocussedFieldName = "rfNomineeCountry";
            CurrParent.SearchPanel.Initialize(ReasonCodeData, "rfNomineeCountry");
            CurrParent.SearchPanel.ShowSearchPanel();
        }
    }
}
