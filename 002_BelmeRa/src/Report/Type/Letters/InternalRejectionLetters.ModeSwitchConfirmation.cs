/*
 * Two close handlers for a confirmation dialog raised when the mode slider changes: each detaches
 * itself from MyMessageHelper.Closed, then applies the change on a true result or puts the slider
 * back with its change event unhooked.
 */
using System;
using AppControls;
using BelmeRa.Report.Controls;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.Type.Letters
{
    public partial class InternalRejectionLetters : ReportLogic, IBaseControl
    {
        private void rm(object src, EventArgs res)
        {
            // Detaching and clearing _handler means each handler runs once per dialog, and the
            // next confirmation can attach a fresh one.
            MyMessageHelper.Closed -= _handler;
            _handler = null;

            // A null result counts as a refusal.
            if (MyMessageHelper.DialogResult.GetValueOrDefault())
            {
                _ChkUDS_Changed();

                AllClientDetails.ClearAll();
                AllClientDetails.IsActive(false);
            }
            else
            {
                // Unhooking the event around the reset stops the revert from re-entering the
                // change handler.
                _ChkNormalAdvancedSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
                _ChkNormalAdvancedSlider.IsChecked = false;
                _ChkNormalAdvancedSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
            }
        }

        #region " Checkbox changed Events "

        private void rn(object src, EventArgs res2)
        {
            MyMessageHelper.Closed -= _handler;
            _handler = null;

            if (MyMessageHelper.DialogResult.GetValueOrDefault())
            {
                // UDSClients is emptied first, so _ChkUDS_Changed sees an empty value.
                _RptInternalRejectionAndClientModifyLetterParamSC.UDSClients = string.Empty;

                _ChkUDS_Changed();
            }
            else
            {
                _ChkNormalAdvancedSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
                // This reverts to checked, the opposite of rm, so this path handles a refused move
                // away from the checked state.
                _ChkNormalAdvancedSlider.IsChecked = true;
                _ChkNormalAdvancedSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
            }
        }

        #endregion
    }
}
