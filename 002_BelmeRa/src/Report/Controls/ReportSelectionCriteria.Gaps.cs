using System.Linq;
using System.Windows.Controls;
using BelmeRa.Model;

namespace BelmeRa.Report.Controls
{
    // More of the selection criteria that the screens reach into: the company the participant
    // combo stands on; the parts the screens only hide, size or focus, which this view does
    // not lay out, are each their own control, not shown.
    public partial class ReportSelectionCriteria
    {

        /// <summary>The loaded company whose firm number the participant combo shows.</summary>
        public CompanySC SelectedCompany => CompanyDetails?.FirstOrDefault(c => c.NFIRMNUMBER == dpComboEdit.SelectedFirmNumber);

        /// <summary>Options a screen's view sets on the criteria (kept as set).</summary>
        public bool AutoSelect { get; set; }
        public bool IsSingleMode { get; set; }

        /// <summary>Raised for a change of the client selection (a screen's view handles it).</summary>
        public event System.EventHandler ClientSelectionChanged;

        public Control CmbCompany { get; } = new Control();
        public Control ucFirmName { get; } = new Control();
        public Control cboSingleBranch { get; } = new Control();
        public Control cmbEmailId { get; } = new Control();
        public Control txtCIXREVANCODEfrom { get; } = new Control();
        public Control txtDP { get; } = new Control();
        public Control txtBOID { get; } = new Control();
        public Control rbAll { get; } = new Control();
        public Control grSlider { get; } = new Control();
        public Control grsplitter { get; } = new Control();
    }
}
