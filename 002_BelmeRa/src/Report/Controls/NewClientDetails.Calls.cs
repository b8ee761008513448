/*
 * Gives this partial class a set of option properties and a family of list-taking methods that all
 * go through one private TakeClients. Each option property is created with the instance and held
 * either by a getter or by an auto-property that callers may replace. None of them is placed in a
 * layout here. Any list method replaces FilteredClients outright, so the last call wins and
 * earlier lists are not merged.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.Controls
{
    // The forms in which the report screens hand their client lists to this control, and the
    // options they switch that this view does not lay out (each its own control, not shown). Every
    // list form makes the clients given the control's filtered clients; the second argument names
    // the screen's own option and changes nothing here.
    public partial class NewClientDetails
    {
        /// <summary>
        /// Each part below starts as a new control with no parent, created with the instance.
        /// </summary>
        public Control ClientSelector { get; } = new Control();
        public Control tcFromTo { get; } = new Control();
        public CheckEdit DemagLID { get; } = new CheckEdit();
        public CheckEdit IsWithId { get; } = new CheckEdit();
        public CheckEdit SimpleSearchEditClient { get; } = new CheckEdit();
        public CheckEdit _ChkNormalSlider { get; } = new CheckEdit();
        public CheckEdit _chkNone { get; } = new CheckEdit();
        public CheckEdit chkAll { get; } = new CheckEdit();
        public CheckEdit chkIdentifierUDS { get; } = new CheckEdit();
        public CheckEdit chkNone { get; } = new CheckEdit();
        public CheckEdit chkNormalAdvanced { get; } = new CheckEdit();
        public CheckEdit chkNormalAdvancedSlider { get; } = new CheckEdit();
        /// <summary>
        /// The settable ones (dgvSlider and the Rad_Select and rdo radios) may be swapped by a
        /// screen; the property then returns the caller's control.
        /// </summary>
        public CheckEdit dgvSlider { get; set; } = new CheckEdit();
        public RadioButton Rad_Select_CLIENTDOB { get; set; } = new RadioButton();
        public RadioButton Rad_Select_OPTIONS { get; set; } = new RadioButton();
        public RadioButton radioSingleClient { get; } = new RadioButton();
        public RadioButton rbActualClients { get; } = new RadioButton();
        public RadioButton rbDate { get; } = new RadioButton();
        public RadioButton rdoAllClient { get; set; } = new RadioButton();
        public RadioButton rdoBoRange { get; set; } = new RadioButton();

        /// <summary>
        /// Keeps only the elements that are SelectedClientSC, dropping null elements and any other
        /// type, and copies them into a new list, so later adds or removes on the caller's
        /// collection do not reach FilteredClients. Example: three items, two SelectedClientSC and
        /// one string, give a two-element list.
        /// </summary>
        private void TakeClients(IEnumerable vClients)
        {
            // A null argument sets FilteredClients to null rather than to an empty list; an empty
            // collection gives an empty list.
            FilteredClients = vClients == null ? null : vClients.OfType<SelectedClientSC>().ToList();
        }

        public void AddClients(IEnumerable vClients, object vOption) { TakeClients(vClients); }
        /// <summary>
        /// The generic forms pass IEnumerable&lt;T&gt; on as a plain IEnumerable, so T is
        /// unconstrained and any element type is accepted.
        /// </summary>
        public void AddSelectedClientList<T>(IEnumerable<T> vClients, object vOption) { TakeClients(vClients); }
        public void CreateCblClientDetails(IEnumerable vClients, object vOption) { TakeClients(vClients); }
        public void FinishRangeSelection<T>(IEnumerable<T> vClients, object vOption) { TakeClients(vClients); }
        public void GetSingleClient(IEnumerable vClients, object vOption) { TakeClients(vClients); }
        public void LegalOwnerDetailsDgvDataSourceSusp(IEnumerable vClients, object vOption) { TakeClients(vClients); }
        public void LoadData(IEnumerable vClients, object vOption) { TakeClients(vClients); }
        public void LoadUDSClients(IEnumerable vClients, object vOption) { TakeClients(vClients); }
        public void PopulateAll<T>(IEnumerable<T> vClients, object vOption) { TakeClients(vClients); }
        public void SetActualCollection(IEnumerable vClients, object vOption) { TakeClients(vClients); }
        public void ShowClientSearch(IEnumerable vClients, object vOption) { TakeClients(vClients); }
        public void ShowClients(IEnumerable vClients, object vOption) { TakeClients(vClients); }
        public void UpdateClientCollection(IEnumerable vClients, object vOption) { TakeClients(vClients); }
        public void SetItemSource(IEnumerable vClients, object vOption) { TakeClients(vClients); }
        public CheckEdit BOClientsList { get; } = new CheckEdit();
        public CheckEdit cmbclientVaxtype { get; } = new CheckEdit();
        public void ProceedToClient(IEnumerable vClients, object vOption) { TakeClients(vClients); }
        public void SetClientList(IEnumerable vClients, object vOption) { TakeClients(vClients); }
    }
}
