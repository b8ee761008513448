using System.Windows.Controls;
using DevExpress.Xpf.Editors;

namespace BelmeRa.Report.Controls
{
    // More forms the report screens use on this control. The header forms set the captions of the
    // search panel's columns (as SetColumnAlias); SetButtonText sets the From and To labels; the
    // field-name forms keep the names they are given; the reload forms drop the cached list so the
    // next search fetches it again (as ClearDataContext). The parts the screens enable or check
    // that this view does not lay out are each their own control, not shown.
    public partial class OtherListControl
    {
        public CheckEdit DemagLID { get; } = new CheckEdit();
        public Control tcFromTo { get; } = new Control();

        public void PopulateHeaderName(string[] vHeaders) { SetColumnAlias(vHeaders); }
        public void SetGridColumns(string[] vHeaders) { SetColumnAlias(vHeaders); }
        public void FirstCondition(string[] vHeaders) { SetColumnAlias(vHeaders); }
        public void Initialize(string[] vHeaders) { SetColumnAlias(vHeaders); }
        public void InitializeData(string[] vHeaders) { SetColumnAlias(vHeaders); }
        public void Initializing(string[] vHeaders) { SetColumnAlias(vHeaders); }

        public void SetButtonText(string[] vLabels)
        {
            if (vLabels.Length > 0) FromLabel = vLabels[0];
            if (vLabels.Length > 1) ToLabel = vLabels[1];
        }

        public string[] ComboFieldNames { get; private set; }
        public string[] ParateFieldNames { get; private set; }
        public string[] PopUpFieldNames { get; private set; }
        public string[] DateWiseListNames { get; private set; }
        public string[] EncodeFieldNames { get; private set; }
        public string[] EitherOrFieldNames { get; private set; }

        public void FillComboBoxes(string[] vFieldNames) { ComboFieldNames = vFieldNames; }
        public void SetParateOption(string[] vFieldNames) { ParateFieldNames = vFieldNames; }
        public void SetPopUpWidth(string[] vFieldNames) { PopUpFieldNames = vFieldNames; }
        public void SetShowDateWiseValueForListName(string[] vListNames) { DateWiseListNames = vListNames; }
        public void SetTextBoxesWithEncode(string[] vFieldNames) { EncodeFieldNames = vFieldNames; }
        public void AddEitherOrColumns(string[] vFieldNames) { EitherOrFieldNames = vFieldNames; }

        public void BindOtherGrid() { ClearDataContext(); }
        public void UpdateOtherDetails() { ClearDataContext(); }
        public void List() { ClearDataContext(); }
    }
}
