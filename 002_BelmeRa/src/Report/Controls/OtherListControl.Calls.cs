using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using AppControls;
using DevExpress.Xpf.Editors;

namespace BelmeRa.Report.Controls
{
    // The report screens' names for this control's parts and for setting its search columns:
    // the header forms set the captions of the search panel's columns (SetColumnAlias), the
    // field-name forms its fields (SetFieldNames), the clearing forms clear the codes. The parts
    // the screens enable or require that this view does not lay out are each their own control,
    // not shown.
    public partial class OtherListControl
    {
        public MySimpleSearchEdit DataControlBase => TxtFromCODE;
        public MySimpleSearchEdit txtFromCODE => TxtFromCODE;
        public TextEdit txtIndependentLocation => txtFromDesc;
        public CheckEdit SelectCheck { get; } = new CheckEdit();
        public CheckEdit chkIsActive { get; } = new CheckEdit();
        public Control btnShowSelected { get; } = new Control();
        public Control cmbBank { get; } = new Control();
        public Control cmbOtherList { get; } = new Control();
        public Control grdBank { get; } = new Control();
        public Control grdList { get; } = new Control();
        public Control _gridOtherDetails { get; } = new Control();
        public Control _listOtherDetails { get; } = new Control();

        public void SetLabels(IEnumerable<string> vHeaders) { SetColumnAlias(vHeaders.ToArray()); }
        public void SetColumnHeader(IEnumerable<string> vHeaders) { SetColumnAlias(vHeaders.ToArray()); }
        public void SetColumnHeaders(IEnumerable<string> vHeaders) { SetColumnAlias(vHeaders.ToArray()); }
        public void SetGridColumnHeaders(IEnumerable<string> vHeaders) { SetColumnAlias(vHeaders.ToArray()); }
        public void SetHeaderContents(IEnumerable<string> vHeaders) { SetColumnAlias(vHeaders.ToArray()); }
        public void SetHeaderData(IEnumerable<string> vHeaders) { SetColumnAlias(vHeaders.ToArray()); }
        public void SetHeaders(IEnumerable<string> vHeaders) { SetColumnAlias(vHeaders.ToArray()); }
        public void SetDisplayTextList(IEnumerable<string> vHeaders) { SetColumnAlias(vHeaders.ToArray()); }
        public void GetDisplayHeaderValue(IEnumerable<string> vHeaders) { SetColumnAlias(vHeaders.ToArray()); }
        public void SetSearchTextFieldNames(IEnumerable<string> vFieldNames) { SetFieldNames(vFieldNames.ToArray()); }
        public void SetDisplayColumns(IEnumerable<string> vFieldNames) { SetFieldNames(vFieldNames.ToArray()); }

        public void ClearData() { ClearAll(); }
        public void ClearGrid() { ClearAll(); }
        public void ResetClient() { ClearAll(); }
        public void InitialysSelection() { ClearAll(); }
        public void BindColumns(IEnumerable<string> vHeaders) { SetColumnAlias(vHeaders.ToArray()); }
        public void BindDDL(IEnumerable<string> vFieldNames) { SetFieldNames(vFieldNames.ToArray()); }
    }
}
