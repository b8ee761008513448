using System.Collections.Generic;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.Controls
{
    // The screens' names for this view's editors and for its "no range" choice (the radio that
    // SetclearNone checks: the client password screen's SearchPanel), and the forms in which they hand it a filtered client list to pick
    // from: each opens the search panel on that list, keyed by the name given, as the control's
    // own search does.
    public partial class NewClientDetails
    {
        public TextEdit txtClientFromID => SeClientFrom;
        public TextEdit txtClientFromName => txtFromBOID;
        public TextEdit txtClientToID => seClientTo;
        public TextEdit txtClientToName => txtToBOID;
        public RadioButton SearchPanel => rdbAllClients;

        public void LoadClients(List<SelectedClientSC> vClients, string vPlaceHolder) { FillControl3(vClients, vPlaceHolder); }
        public void SearchAndShowedClient(List<SelectedClientSC> vClients, string vPlaceHolder) { FillControl3(vClients, vPlaceHolder); }
        public void SetAppliedClients(List<SelectedClientSC> vClients, string vPlaceHolder) { FillControl3(vClients, vPlaceHolder); }
        public void SetSelectedClients(List<SelectedClientSC> vClients, string vPlaceHolder) { FillControl3(vClients, vPlaceHolder); }
    }
}
