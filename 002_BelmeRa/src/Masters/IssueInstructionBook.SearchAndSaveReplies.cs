/*
 * Handles the replies to asynchronous service calls on the instruction-book screen: a search reply
 * that fills the master record for a client, POA or branch, the next-book-number reply, and the
 * save replies for client and POA books. The search reply chooses a branch by
 * CurrIssueInstructionType and copies the first returned row into IssueInstructionMst. In the
 * AddingNew state it then starts a second call for the full record. Each save reply detaches its
 * own handler and detaches the navigator's PagerIndexChanged handler while it reshapes
 * navigator.ListSource and SlipDetails. It then reattaches that handler once and raises a page
 * change only when the list changed. IsLoading, AllowNavigation, _nBookNumber, IssueInstructionMst
 * and IssueInstructionBookSC are state shared across these replies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.BLL;
using AppControls;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Grid;
using BelmeRa.DataControls;
namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for IssueInstructionBook.xaml
    /// </summary>
    public partial class IssueInstructionBook : BaseControl
    {
        /// <summary>
        /// Handles the search reply for a single code. The result arrives compressed and is
        /// deserialized into a list of SearchIssueInstructionBookSC rows, and only row 0 is used.
        /// Whichever case matches CurrIssueInstructionType writes its own id and name fields on
        /// IssueInstructionMst.
        /// </summary>
        private void Helpers_GetSearchIssueDetailsCompletedSINGLE(object sender, BelmeRa.HelpersRef.GetSearchIssueDetailsCompletedEventArgs e)
        {
            // Clearing the busy flag before the error check makes the loading state end even when
            // the call failed.
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            var tmpResult = Decompressor.DeSerialize<List<SearchIssueInstructionBookSC>>(e.Result);
            // The parameter object always carries the firm number. Each case adds only its own
            // key, such as icclientboid, icmasterpoaid or icbranchcode, before the follow-up
            // fetch.
            var tmpParams = new IssueInstructionBookParam();
            tmpParams.infirmnumber = IssueInstructionMst.NFIRMNUMBER;

            // The switch has no default case, so any other window type leaves the master record
            // unchanged after deserialization.
            switch (this.CurrIssueInstructionType)
            {
                case WindowType.CLIENT:
                    var tmpClient = tmpResult;
                    // A null or empty reply blanks the client id and name so no stale client stays
                    // selected, then shows the not-exists message against txtFromClient.
                    if (tmpClient == null || !tmpClient.HasRows())
                    {
                        IssueInstructionMst.CCLIENTBOID = string.Empty;
                        IssueInstructionMst.CCLIENTNAME = string.Empty;
                        this.ShowInformation(caption + Master_Resource.NOTEXISTS, this.txtFromClient);
                        return;
                    }
                    else
                    {
                        if (tmpClient != null)
                        {
                            // A client whose first row has CRESTRICTDISISSUE equal to "Y" is
                            // rejected the same way as a missing one. The fields are cleared and
                            // the method returns before any client data is copied.
                            if (tmpClient[0].CRESTRICTDISISSUE == "Y")
                            {
                                IssueInstructionMst.CCLIENTBOID = string.Empty;
                                IssueInstructionMst.CCLIENTNAME = string.Empty;
                                this.ShowInformation(caption + Master_Resource.NOTISSUEINSTRUCTIONBOOK, this.txtFromClient);
                                return;
                            }
                        }
                        // Five fields are copied from row 0. When the reply holds several rows,
                        // the others are ignored.
                        IssueInstructionMst.CCLIENTBOID = tmpClient[0].CCLIENTBOID;
                        IssueInstructionMst.CCLIENTNAME = tmpClient[0].CCLIENTNAME;
                        IssueInstructionMst.CDPSTATUSDESCRIPTION = tmpClient[0].CDPSTATUSDESCRIPTION;
                        IssueInstructionMst.CGROUPCODE = tmpClient[0].CGROUPCODE;
                        IssueInstructionMst.CITPANNUMBER = tmpClient[0].CITPANNUMBER;
                        tmpParams.icclientboid = IssueInstructionMst.CCLIENTBOID;
                        // The full client record is requested only while adding a new entry.
                        // IsLoading is set again so the screen stays busy until that second reply
                        // arrives. In other form states the copied fields are the whole result.
                        if (this.operations.CurrFormState == FormStates.AddingNew)
                        {
                            this.IsLoading = true;
                            this._MasterServiceClient.GetClientRecordAsync(tmpParams, FormStates.AddingNew);
                        }
                    }
                    break;
                case WindowType.POA:
                    var tmpPOA = tmpResult;
                    // Same empty-reply rule as for clients, here clearing the POA id and name and
                    // pointing the message at txtPOA.
                    if (tmpPOA == null || !tmpPOA.HasRows())
                    {
                        IssueInstructionMst.CMASTERPOAID = string.Empty;
                        IssueInstructionMst.CPOANAME = string.Empty;
                        this.ShowInformation(caption + Master_Resource.NOTEXISTS, this.txtPOA);
                        return;
                    }
                    else
                    {
                        IssueInstructionMst.CMASTERPOAID = tmpPOA[0].CMASTERPOAID;
                        IssueInstructionMst.CPOANAME = tmpPOA[0].CPOANAME;
                        tmpParams.icmasterpoaid = IssueInstructionMst.CMASTERPOAID;
                        if (this.operations.CurrFormState == FormStates.AddingNew)
                        {
                            this.IsLoading = true;
                            // While adding, the POA id is also written to sgnBranchToClient.BOID
                            // before the full POA record is requested.
                            this.sgnBranchToClient.BOID = IssueInstructionMst.CMASTERPOAID;
                            this._MasterServiceClient.GetPOARecordAsync(tmpParams, FormStates.AddingNew);
                        }
                    }
                    break;
                case WindowType.BRANCH:
                    var tmpBranch = tmpResult;
                    // Same empty-reply rule for branches, clearing the branch code and name and
                    // pointing the message at txtBranch.
                    if (tmpBranch == null || !tmpBranch.HasRows())
                    {
                        IssueInstructionMst.CBRANCHCODE = string.Empty;
                        IssueInstructionMst.CBRANCHNAME = string.Empty;
                        this.ShowInformation(caption + Master_Resource.NOTEXISTS, this.txtBranch);
                        return;
                    }
                    else
                    {
                        IssueInstructionMst.CBRANCHCODE = tmpBranch[0].CBRANCHCODE;
                        IssueInstructionMst.CBRANCHNAME = tmpBranch[0].CBRANCHNAME;
                        tmpParams.icbranchcode = IssueInstructionMst.CBRANCHCODE;
                        if (this.operations.CurrFormState == FormStates.AddingNew)
                        {
                            this.IsLoading = true;
                            // The branch lookup has no restriction check. Any non-empty reply is
                            // accepted and, while adding, triggers the full branch record fetch.
                            this._MasterServiceClient.GetBranchRecordAsync(tmpParams, FormStates.AddingNew);
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// The next book number is kept in _nBookNumber even when no book is selected, and it is
        /// also written to the current book when one exists.
        /// </summary>
        private void Master_GetNextSlipNoCompleted(object sender, BelmeRa.MastersRef.GetNextBookNoCompletedEventArgs e)
        {
            // The busy flag is cleared first so a failed request does not leave the screen
            // loading.
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            if (this.IssueInstructionBookSC != null)
            {
                this.IssueInstructionBookSC.NBOOKNUMBER = e.Result;
            }
            this._nBookNumber = e.Result;
        }
        /// <summary>
        /// Handles the reply after a client instruction book is saved. The UserState string says
        /// whether the save was an add or an edit, and that value decides how the navigator list
        /// and SlipDetails are rebuilt.
        /// </summary>
        private void Master_SaveClientInstructionBookCompleted(object sender, BelmeRa.MastersRef.SaveClientInstructionBookCompletedEventArgs e)
        {
            bool refresh = false;
            // Navigation is re-enabled before the error check, so a failed save still leaves the
            // pager usable.
            AllowNavigation = true;
            // The handler removes itself, so it runs once for each time it is attached, and every
            // new save has to attach it again.
            this._MasterServiceClient.SaveClientInstructionBookCompleted -= new EventHandler<BelmeRa.MastersRef.SaveClientInstructionBookCompletedEventArgs>(Master_SaveClientInstructionBookCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            // When mode is neither FormState.Add nor FormState.Edit, both blocks below are
            // skipped, but the grid refresh and the edit/delete permission update at the end still
            // run.
            var mode = e.UserState as string;
            ShowSavedSuccessfully(e.Result);
            ChangeEnabledState(false);
            // The next book number is reset to 0 after a save. The page-change handler is detached
            // so that list changes below do not trigger page-change handling until it is
            // reattached near the end.
            this._nBookNumber = 0;
            this.navigator.PagerIndexChanged -= new MyPager.PageIndexhandler(this.Navigator_PageIndexChanged);
            ChangeEnabledState(false);
            this._nBookNumber = 0;
            this.navigator.PagerIndexChanged -= new MyPager.PageIndexhandler(this.Navigator_PageIndexChanged);
            // After an add, the master is put into the navigator only when IssueInstructions has
            // no entry with the same client and firm. Adding it sets refresh so the pager reloads
            // later.
            if (mode == FormState.Add)
            {
                List<IssueInstructionMstSC> tmpIssueInstructionMst = null;
                if (IssueInstructions != null)
                {
                    tmpIssueInstructionMst = IssueInstructions.Where<IssueInstructionMstSC>((T) => T.CCLIENTBOID == IssueInstructionMst.CCLIENTBOID &&
                        T.CFIRMCODE == IssueInstructionMst.CFIRMCODE).ToList<IssueInstructionMstSC>();
                }
                if (tmpIssueInstructionMst == null || tmpIssueInstructionMst.Count == 0)
                {
                    if (this.navigator.ListSource == null)
                    {
                        this.navigator.ListSource = new List<IssueInstructionMstSC>();
                    }
                    this.navigator.Add(IssueInstructionMst);
                    refresh = true;
                }
                // The matches are counted again over IssueInstructions, with null treated as
                // empty. The pager jumps only when exactly one row matches. With two matches it
                // stays on its current page.
                List<IssueInstructionMstSC> src = (IssueInstructions ?? new List<IssueInstructionMstSC>()).Where<IssueInstructionMstSC>((T) =>
                    T.CCLIENTBOID == IssueInstructionMst.CCLIENTBOID && T.CFIRMCODE == IssueInstructionMst.CFIRMCODE).ToList<IssueInstructionMstSC>();
                if (src.Count() == 1)
                {
                    this.navigator.MoveToPage(src.Single());
                }
                // The master is re-read from the pager's current item, so it becomes whichever row
                // the pager now points at.
                IssueInstructionMst = ((MyPager)this.navigator).GetCurrentItem<IssueInstructionMstSC>();
                this.IssueInstructionBookSC.NBOOKNUMBERFROM = this.IssueInstructionBookSC.NBOOKNUMBER;
                // Example: a book saved with NBOOKNUMBERFROM 7 and NBOOKNUMBERTO 7 is appended
                // straight to SlipDetails and a page change is raised. When NBOOKNUMBERTO is
                // higher, the slip details are reloaded from the service for the client instead.
                if (this.IssueInstructionBookSC.NBOOKNUMBERTO == this.IssueInstructionBookSC.NBOOKNUMBER)
                {
                    // AllowNavigation stays false only during the raised page change, because the
                    // last line of the method sets it true again.
                    AllowNavigation = false;
                    if (this.SlipDetails == null)
                    {
                        this.SlipDetails = new List<IssueInstructionBookSC>();
                    }
                    this.SlipDetails.Add(this.IssueInstructionBookSC);
                    // The handler has to be attached before RaisePageIndexChanged so that this
                    // refresh reaches Navigator_PageIndexChanged. It is detached again, as it is
                    // attached once more below.
                    this.navigator.PagerIndexChanged += new MyPager.PageIndexhandler(this.Navigator_PageIndexChanged);
                    this.navigator.RaisePageIndexChanged();
                    this.navigator.PagerIndexChanged -= new MyPager.PageIndexhandler(this.Navigator_PageIndexChanged);
                }
                else
                {
                    this.GetClientSlipIssueDetails(true, IssueInstructionMst.CCLIENTBOID);
                }
            }
            // After an edit, the master row is removed from the pager only when SlipDetails holds
            // a single book. This path reads SlipDetails.Count, so SlipDetails must be non-null
            // here.
            if (mode == FormState.Edit)
            {
                if (this.navigator.ListSource.Count != 0)
                {
                    if (this.navigator.ListSource != null)
                    {
                        if (SlipDetails.Count == 1)
                        {
                            this.navigator.ListSource.Remove(IssueInstructionMst);
                            // When rows remain and IssueInstructions exists, the pager source
                            // becomes IssueInstructions and moves to its first row. It then moves
                            // again to the row matching the edited client and firm when exactly
                            // one matches. Otherwise the pager gets an empty list.
                            if (this.navigator.ListSource.Count > 0 && IssueInstructions != null)
                            {
                                List<IssueInstructionMstSC> src = (IssueInstructions);
                                this.navigator.ListSource = (src);
                                this.navigator.MoveToPage((IssueInstructions[0]));
                                var tmpIssueInstructionMst = IssueInstructions.Where<IssueInstructionMstSC>((T) => T.CCLIENTBOID == this.IssueInstructionMst.CCLIENTBOID &&
                                    T.CFIRMCODE == this.IssueInstructionMst.CFIRMCODE).ToList<IssueInstructionMstSC>();
                                if (tmpIssueInstructionMst.Count() == 1)
                                    this.navigator.MoveToPage((tmpIssueInstructionMst.Single()));
                            }
                            else
                            {
                                this.navigator.ListSource = new List<IssueInstructionMstSC>();
                            }
                            refresh = true;
                        }
                        // The edited book is removed from SlipDetails, and the signature client
                        // id, master, book and book combo source are all cleared, so no selection
                        // remains after an edit.
                        this.SlipDetails.Remove(this.IssueInstructionBookSC);
                        this.sgnBranchToClient.BOID = null;
                        this.IssueInstructionMst = null;
                        this.IssueInstructionBookSC = null;
                        this.cboBook.ItemsSource = null;
                    }
                }
            }
            // The page-change handler is attached once here, so a page change raised because of
            // refresh reaches Navigator_PageIndexChanged.
            this.navigator.PagerIndexChanged += new MyPager.PageIndexhandler(this.Navigator_PageIndexChanged);
            if (refresh)
            {
                this.navigator.RaisePageIndexChanged();
            }
            dgvSlipDetails.RefreshData();
            // Editing and deleting are allowed only while the pager has rows. This line reads
            // ListSource.Count, so the list must be non-null by this point.
            if (navigator.ListSource.Count > 0)
            {
                operations.AllowEditing = true;
                operations.AllowDeleting = true;
            }
            else
            {
                operations.AllowEditing = false;
                operations.AllowDeleting = false;
            }
            AllowNavigation = true;
        }

        /// <summary>
        /// Handles the reply after a POA instruction book is saved, with the same steps as the
        /// client save. The differences are that matching uses CMASTERPOAID alone, without the firm
        /// code, and that after an edit the pager stays on the first row of IssueInstructions
        /// instead of moving to a matching row.
        /// </summary>
        private void Master_SavePOAInstructionBookCompleted(object sender, BelmeRa.MastersRef.SavePOAInstructionBookCompletedEventArgs e)
        {
            bool refresh = false;
            // Navigation is re-enabled and the handler detaches itself before the error check, as
            // in the client save reply.
            AllowNavigation = true;
            this._MasterServiceClient.SavePOAInstructionBookCompleted -= new EventHandler<BelmeRa.MastersRef.SavePOAInstructionBookCompletedEventArgs>(Master_SavePOAInstructionBookCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            var mode = e.UserState as string;
            ShowSavedSuccessfully(e.Result);
            ChangeEnabledState(false);
            this._nBookNumber = 0;
            // The page-change handler is detached here and reattached once at the end of the
            // method.
            this.navigator.PagerIndexChanged -= new MyPager.PageIndexhandler(this.Navigator_PageIndexChanged);

            if (mode == FormState.Add)
            {
                List<IssueInstructionMstSC> tmpIssueInstructionMst = null;
                if (IssueInstructions != null)
                {
                    // A POA counts as already listed when any entry shares its CMASTERPOAID,
                    // whatever its firm.
                    tmpIssueInstructionMst = IssueInstructions.Where<IssueInstructionMstSC>((T) => T.CMASTERPOAID == this.IssueInstructionMst.CMASTERPOAID).ToList<IssueInstructionMstSC>();
                }
                if (tmpIssueInstructionMst == null || tmpIssueInstructionMst.Count == 0)
                {
                    if (this.navigator.ListSource == null)
                    {
                        this.navigator.ListSource = new List<IssueInstructionMstSC>();
                    }
                    this.navigator.Add(IssueInstructionMst);
                    refresh = true;
                }
                List<IssueInstructionMstSC> src = (IssueInstructions ?? new List<IssueInstructionMstSC>()).Where<IssueInstructionMstSC>((T) => T.CMASTERPOAID == IssueInstructionMst.CMASTERPOAID).ToList<IssueInstructionMstSC>();
                if (src.Count() == 1)
                {
                    this.navigator.MoveToPage((src.Single()));
                }
                this.IssueInstructionMst = ((MyPager)this.navigator).GetCurrentItem<IssueInstructionMstSC>();
                this.IssueInstructionBookSC.NBOOKNUMBERFROM = this.IssueInstructionBookSC.NBOOKNUMBER;
                // A book whose last number equals its current number is appended to SlipDetails
                // locally. Any other range is reloaded from the service using the POA id.
                if (this.IssueInstructionBookSC.NBOOKNUMBERTO == this.IssueInstructionBookSC.NBOOKNUMBER)
                {
                    AllowNavigation = false;
                    if (this.SlipDetails == null)
                    {
                        this.SlipDetails = new List<IssueInstructionBookSC>();
                    }
                    this.SlipDetails.Add(this.IssueInstructionBookSC);
                    this.navigator.PagerIndexChanged += new MyPager.PageIndexhandler(this.Navigator_PageIndexChanged);
                    this.navigator.RaisePageIndexChanged();
                    this.navigator.PagerIndexChanged -= new MyPager.PageIndexhandler(this.Navigator_PageIndexChanged);
                }
                else
                {
                    this.GetClientSlipIssueDetails(true, IssueInstructionMst.CMASTERPOAID);
                }
            }
            if (mode == FormState.Edit)
            {
                if (this.navigator.ListSource.Count != 0)
                {
                    if (this.navigator.ListSource != null)
                    {
                        // As with clients, the POA row leaves the pager only when its last book is
                        // the one being edited.
                        if (SlipDetails.Count == 1)
                        {
                            this.navigator.ListSource.Remove(IssueInstructionMst);
                            if (this.navigator.ListSource.Count > 0 && IssueInstructions != null)
                            {
                                List<IssueInstructionMstSC> src = (IssueInstructions);
                                this.navigator.ListSource = (src);
                                // After removal the pager moves to the first entry of
                                // IssueInstructions and does not look for a matching POA row.
                                this.navigator.MoveToPage((IssueInstructions[0]));
                            }
                            else this.navigator.ListSource = new List<IssueInstructionMstSC>();
                            refresh = true;
                        }
                        // The edited book and the current selection are cleared the same way as in
                        // the client save reply.
                        this.SlipDetails.Remove(this.IssueInstructionBookSC);
                        this.sgnBranchToClient.BOID = null;
                        this.IssueInstructionMst = null;
                        this.IssueInstructionBookSC = null;
                        this.cboBook.ItemsSource = null;
                    }
                }
            }
            this.navigator.PagerIndexChanged += new MyPager.PageIndexhandler(this.Navigator_PageIndexChanged);
            if (refresh)
            {
                this.navigator.RaisePageIndexChanged();
            }
            dgvSlipDetails.RefreshData();
            // Editing and deleting are enabled only while the pager still has rows.
            if (navigator.ListSource.Count > 0)
            {
                operations.AllowEditing = true;
                operations.AllowDeleting = true;
            }
            else
            {
                operations.AllowEditing = false;
                operations.AllowDeleting = false;
            }
            AllowNavigation = true;
        }
    }
}
