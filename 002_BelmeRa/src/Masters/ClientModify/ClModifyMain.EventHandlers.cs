/*
 * Event handlers and helpers for a client-modification screen that share state through fields such
 * as _nFirmNumber, _mMainList and cTxtBoSearch. A search click either opens the search pane, when
 * no list has been loaded, or passes the list on to SearchCallback. Picking a row in that pane
 * records the firm number and client id, and then either shows a message or continues into
 * SearchAfterTouchMethod. Other handlers switch which form fields are enabled and required, set
 * the search box mask, open a related client form, and fill in default nominee statuses.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.Model.Masters.Client;
using AppControls;
using BelmeRa.Model;
using BelmeRa.BLL;
using BelmeRa.Masters.Client;
using DevExpress.Xpf.DataProcessing;
using System.Windows.Markup; using DevExpress.Xpf.Grid;

namespace BelmeRa.Masters.ClientModify
{
    public partial class ClModifyMain : BaseControl, IBaseControl
    {
        #region Events

        /// <summary>
        /// Visits the ten nominee slots, Data through Data10, one after another, and skips any slot
        /// that is null. A slot whose name is null, empty or whitespace gets its status overwritten
        /// with the value from A...(10603). A slot that has a name keeps its status. For example,
        /// if Data has a name and Data2 has a blank name, only Data2 changes.
        /// </summary>
        private void NomineeStatusSelection()
        {
            if (NomineeDetails.Data != null)
            {
                if (string.IsNullOrWhiteSpace(NomineeDetails.Data.CNOMINEENAME))
                {
                    NomineeDetails.Data.CNOMINEESTATUS = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(10603);
                }
            }
            if (NomineeDetails.Data2 != null)
            {
                if (string.IsNullOrWhiteSpace(NomineeDetails.Data2.CNOMINEENAME))
                {
                    NomineeDetails.Data2.CNOMINEESTATUS = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(10603);
                }
            }
            if (NomineeDetails.Data3 != null)
            {
                if (string.IsNullOrWhiteSpace(NomineeDetails.Data3.CNOMINEENAME))
                {
                    NomineeDetails.Data3.CNOMINEESTATUS = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(10603);
                }
            }
            if (NomineeDetails.Data4 != null)
            {
                if (string.IsNullOrWhiteSpace(NomineeDetails.Data4.CNOMINEENAME))
                {
                    NomineeDetails.Data4.CNOMINEESTATUS = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(10603);
                }
            }
            if (NomineeDetails.Data5 != null)
            {
                if (string.IsNullOrWhiteSpace(NomineeDetails.Data5.CNOMINEENAME))
                {
                    NomineeDetails.Data5.CNOMINEESTATUS = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(10603);
                }
            }
            if (NomineeDetails.Data6 != null)
            {
                if (string.IsNullOrWhiteSpace(NomineeDetails.Data6.CNOMINEENAME))
                {
                    NomineeDetails.Data6.CNOMINEESTATUS = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(10603);
                }
            }
            if (NomineeDetails.Data7 != null)
            {
                if (string.IsNullOrWhiteSpace(NomineeDetails.Data7.CNOMINEENAME))
                {
                    NomineeDetails.Data7.CNOMINEESTATUS = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(10603);
                }
            }
            if (NomineeDetails.Data8 != null)
            {
                if (string.IsNullOrWhiteSpace(NomineeDetails.Data8.CNOMINEENAME))
                {
                    NomineeDetails.Data8.CNOMINEESTATUS = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(10603);
                }
            }
            if (NomineeDetails.Data9 != null)
            {
                if (string.IsNullOrWhiteSpace(NomineeDetails.Data9.CNOMINEENAME))
                {
                    NomineeDetails.Data9.CNOMINEESTATUS = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(10603);
                }
            }
            if (NomineeDetails.Data10 != null)
            {
                if (string.IsNullOrWhiteSpace(NomineeDetails.Data10.CNOMINEENAME))
                {
                    NomineeDetails.Data10.CNOMINEESTATUS = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(10603);
                }
            }
        }

        /// <summary>
        /// Decides which of two fields the user must fill in, based on sConstant. If sConstant
        /// equals any value in the list, beDocId is enabled and required and txtDPId is disabled
        /// and optional. Any other value, null included, gives the reverse. After each call exactly
        /// one of the two fields is enabled and required.
        /// </summary>
        private void BoFaceAuthentication(string sConstant)
        {
            if (sConstant == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(23172) || sConstant == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(41664) ||
              sConstant == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(41678) || sConstant == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(41692) ||
              sConstant == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(39538) || sConstant == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(55057) ||
              sConstant == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(479971) || sConstant == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(479976) ||
              sConstant == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(479981) || sConstant == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(82730) ||
              sConstant == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(408245) || sConstant == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(479800) ||
              sConstant == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(479986) || sConstant == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(479993) ||
              sConstant == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(39538) || sConstant == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(55057) ||
              sConstant == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(480000) || sConstant == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(480009)||
              sConstant == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(480018) || sConstant == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(480027)||
              sConstant == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(457016))
            {
                OtherDetails.beDocId.IsEnabled = true;
                MyControlManager.SetIsRequired(OtherDetails.beDocId, true);
                OtherDetails.txtDPId.IsEnabled = false;
                MyControlManager.SetIsRequired(OtherDetails.txtDPId, false);
            }
            else
            {
                OtherDetails.beDocId.IsEnabled = false;
                MyControlManager.SetIsRequired(OtherDetails.beDocId, false);
                OtherDetails.txtDPId.IsEnabled = true;
                MyControlManager.SetIsRequired(OtherDetails.txtDPId, true);
            }
        }
        /// <summary>
        /// Returns true after showing a message when sConstant matches one specific value, and
        /// false otherwise without showing anything. The caller uses true to stop further loading
        /// of the selected client.
        /// </summary>
        private bool ShowReactivateStatus(string sConstant)
        {
            if (sConstant == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(60269))
            {
                var obj = MyMessageHelper.ShowMessage(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(511544),null);
                obj.Closed += (x, y) => 
                {
                };
                return true;
            }
            return false;
        }
        /// <summary>
        /// Runs only for a named radio button that has just become checked, so an unchecked event
        /// changes nothing. The button's name picks one of two setups for cTxtBoSearch: a
        /// regular-expression mask or a numeric mask. Each setup also passes its own value to
        /// ChangePanel. A name that matches neither setup leaves the search box unchanged.
        /// </summary>
        private void BooleanCheckChanged(object sender, RoutedEventArgs e)
        {
            var rb = (RadioButton)sender;
            if (!string.IsNullOrWhiteSpace(rb.Name))
            {
                if (rb.IsChecked.Value == true)
                {
                    if (rb.Name == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(489385))
                    {
                        cTxtBoSearch.MaskType = DevExpress.Xpf.Editors.MaskType.Regular;
                        cTxtBoSearch.Mask = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(481126);
                        ChangePanel(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(92277));
                    }
                    else if (rb.Name == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(489404))
                    {
                        cTxtBoSearch.Mask = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(489425);
                        cTxtBoSearch.MaskType = DevExpress.Xpf.Editors.MaskType.Numeric;
                        ChangePanel(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(82175));
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing when the sub-search text is empty or whitespace. Otherwise it opens a
        /// ClientBase form through the MDI menu view model, using that text and the current
        /// _nFirmNumber, which a row selection in the search pane may have set earlier.
        /// </summary>
        private void BtnCDAS_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(cTxtBoSearchSub.Text))
            {
                ClientBase control = new ClientBase(cTxtBoSearchSub.Text, _nFirmNumber, WindowType.Master);
                ((MainMDI)base.MDI).MenuViewModel.GenerateForm(control, "");
            }
        }

        /// <summary>
        /// Keeps a reference to the check editor so other code can reach it through
        /// mChkNomineeDetails.
        /// </summary>
        private void ChkNomineeDetails_Loaded(object sender, RoutedEventArgs e)
        {
            mChkNomineeDetails = (DevExpress.Xpf.Editors.CheckEdit)sender;
        }
        /// <summary>
        /// The handler removes itself first, so the initialisation below runs only on the first
        /// Loaded event, even if the control is unloaded and loaded again.
        /// </summary>
        private void ClModifyMain_Loaded(object sender, RoutedEventArgs e)
        {
            this.Loaded -= new System.Windows.RoutedEventHandler(this.ClModifyMain_Loaded);
            onPropertyChanged(false);
            SearchControlChanged();
        }
        
        /// <summary>
        /// The first selection change, which has no previous tab, is ignored completely, so pName
        /// is not set and the POA holder combo is not refreshed by it.
        /// </summary>
        private void bckStage_SelectedTabChanged(object sender, DevExpress.Xpf.Ribbon.RibbonPropertyChangedEventArgs e)
        {
            if (e.OldValue == null)
            {
                return;
            }
            // Refreshes the POA holder combo every time its tab becomes the selected one.
            if (e.NewValue == tabPOAHolderDetails)
            {
                POAHolderDetails.SetHolderCombo();
            }
            pName = e.NewValue.ToString();
        }

        #endregion
        /// <summary>
        /// When no main list has been loaded, the search text is cleared and the search pane opens
        /// with no list. Otherwise the existing list goes straight to SearchCallback, and the pane
        /// is not shown.
        /// </summary>
        private void cTxtBoSearch_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (_mMainList == null)
            {
                cTxtBoSearch.Text = null;
                ShowSearchPane(null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(4407));
                return;
            }
            SearchCallback(_mMainList);
        }

        /// <summary>
        /// Only acts on rows from the search pane with one particular identity, and any other
        /// identity is ignored.
        /// </summary>
        private void SearchPane_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.Identity == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(40086))
            {
                var gridSelectedItem = (ClientDetailsSC)e.GridSelectedItem;
                // The firm number and client id are stored before the status check, so they stay
                // set even when the check below stops the flow. BtnCDAS_Click later reads
                // _nFirmNumber.
                _nFirmNumber = gridSelectedItem.NFIRMNUMBER;
                cTxtBoSearch.Text = gridSelectedItem.CCLIENTBOID;
                cTxtBoShowNSENameOldValue = cTxtBoSearch.Text;
                // A row whose DP status matches the value in ShowReactivateStatus only shows a
                // message and does not load its details.
                if (ShowReactivateStatus(gridSelectedItem.CDPSTATUSDESCRIPTION))
                {
                    return;
                }
                SearchAfterTouchMethod(gridSelectedItem.CCLIENTBOID, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(10297));
            }
        }
    }
}
