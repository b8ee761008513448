/*
 * Handles the Save, Cancel, Refresh and Excel toolbar actions for a grid of CM charge rows, along
 * with helpers that toggle grid editing, enable toolbar buttons, build the XML sent on save and
 * fill the classification lookup. Save locks the grid, builds XML from the current rows and the
 * edited row, and adjusts the dates of one neighbouring row of the same CTYPE. It then sends
 * everything to the master service asynchronously. The Refresh handler works as a validator: it
 * returns false to stop the action. The handlers share the grid, its table view and the
 * SpecificCMChargesSC and CurrSpecificCMChargesSC fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.RichEdit;
using DevExpress.Xpf.Spreadsheet;
using DevExpress.XtraRichEdit.Services;
using AppControls;
using BelmeRa.MastersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for SpecificDiscountCharges.xaml
    /// </summary>
    public partial class SpecificDiscountCharges : BaseControl, IBaseControl
    {



        #region Form Events


        private bool HandleEvent_SaveButton()
        {
            SetTableViewEditable(false);

            // With no edited record, nothing is sent, but the handler still reports success and
            // leaves the grid read-only.
            if (SpecificCMChargesSC == null)
                return true;

            CurrentOperation = "E";

            var strRurnedValue = string.Empty;
            tableViewJoinMaster.AllowDeleteButton = false;

            strFormState = Extensions.GetCurrentFormState(PageBaseLayer);
            SetControlsEnabled(true);
            // Fills strRurnedValue with XML built from all current rows plus the edited record,
            // and refreshes strFormState; both are passed to the service call below.
            SetNextRecordIDForNewEntry(ref strRurnedValue, ref strFormState);

            var focusedRowHandle = tableViewJoinMaster.FocusedRowHandle;
            dynamic currentRow = (SpecificCMChargesSC)popUpMergeGridSpecificCMCharges.CurrentItem;
            // Converts the focused row handle to a list index so the rows at index minus one and
            // plus one can be read; the null checks below cover a missing neighbour.
            var intFocusedRow = popUpMergeGridSpecificCMCharges.GetListIndexByRowHandle(focusedRowHandle);
            dynamic previourRow = popUpMergeGridSpecificCMCharges.GetRowByListIndex(intFocusedRow - 1);
            dynamic nextRow = popUpMergeGridSpecificCMCharges.GetRowByListIndex(intFocusedRow + 1);

            // Only one neighbour is adjusted, the previous row if it exists and otherwise the
            // next. For example, if the edited row is at index 3 with CTYPE "U" and row 2 is also
            // "U", row 2 gets the edited row's dToDate as its dFromDate and is marked "E". If a
            // previous row exists with a different CTYPE, the next row is left unchanged.
            if (previourRow != null)
            {
                if (currentRow.CTYPE == previourRow.CTYPE)
                {
                    popUpMergeGridSpecificCMCharges.SetCellValue(intFocusedRow - 1, "dFromDate", SpecificCMChargesSC.dToDate);
                    popUpMergeGridSpecificCMCharges.SetCellValue(intFocusedRow - 1, "NEW_OPERATION", "E");
                }
            }
            else
            {
                if (nextRow != null)
                {
                    if (currentRow.CTYPE == nextRow.CTYPE)
                    {
                        popUpMergeGridSpecificCMCharges.SetCellValue(intFocusedRow + 1, "dToDate", SpecificCMChargesSC.dFromDate);
                        popUpMergeGridSpecificCMCharges.SetCellValue(intFocusedRow + 1, "NEW_OPERATION", "E");
                    }
                }
            }


            // The method returns before the service replies; the outcome is handled in the
            // completed callback.
            mstmaster.SaveSpecificDiscountCMChargeDetailsCompleted += _MasterServiceClient_SaveSpecificDiscountCMChargeDetailsCompleted;
            mstmaster.SaveSpecificDiscountCMChargeDetailsAsync(SpecificCMChargesSC, strRurnedValue, strFormState, FirmNo, null);
            return true;
        }

        private bool HandleEvent_CancelButton()
        {
            SetTableViewEditable(false);
            // Discards pending grid edits, then disables Refresh, Cancel and Save, and unbinds the
            // grid so no rows remain shown.
            tableViewJoinMaster.CancelEditExtended();
            SetNavigationButtons(false);

            SetTableViewEditable(false);

            popUpMergeGridSpecificCMCharges.ItemsSource = null;

            tableViewJoinMaster.AllowAddButton = false;
            tableViewJoinMaster.AllowDeleteButton = false;

            return true;
        }

        private bool HandleEvent_RefreshButton()
        {
            bool isValid = true;

            // A failed form-level validation stops at once, without running the row checks.
            if (!AppControls.MyValidationHelper.IsValid(this, this)) return false;

            if (CurrSpecificCMChargesSC != null)
            {
                if (CurrSpecificCMChargesSC.Count != 0)
                {
                    // Only the last row is examined, and it is dropped only when both CTYPE and
                    // CID are blank.
                    var last = CurrSpecificCMChargesSC.Last();
                    if (string.IsNullOrWhiteSpace(last.CTYPE))
                    {
                        if (string.IsNullOrWhiteSpace(last.CID))
                            CurrSpecificCMChargesSC.Remove(last);
                    }

                    // A missing field sets isValid to false but the loop continues, so every
                    // message is shown; a reversed date range returns false immediately. Fields
                    // are tested for null here, so a CTYPE or CID that is an empty string passes.
                    foreach (var chargeRow in CurrSpecificCMChargesSC)
                    {
                        if (chargeRow.CTYPE == null)
                        {
                            ShowInformation("Please Select CM Type!");
                            isValid = false;
                        }
                        else
                        {
                            // CTYPE "U" requires a country in CID and "B" requires a user; any
                            // other type needs no CID.
                            if (chargeRow.CTYPE == "U")
                            {
                                if (chargeRow.CID == null)
                                {
                                    ShowInformation("Please Select Country!");
                                    isValid = false;
                                }
                            }
                            else if (chargeRow.CTYPE == "B")
                            {
                                if (chargeRow.CID == null)
                                {
                                    ShowInformation("Please Select User!");
                                    isValid = false;
                                }
                            }

                            // Equal dates pass, because Compare returns zero.
                            if (DateTime.Compare(chargeRow.dToDate, chargeRow.dFromDate) < 0)
                            {
                                ShowInformation("To date should be greater than from Date!");
                                return false;
                            }
                        }
                    }
                }
            }
            return isValid;
        }

        private bool HandleEvent_ExcelButton()
        {
            ExportToExcel(FirmNo, popUpMergeGridSpecificCMCharges, tableViewJoinMaster, ExportFileName);

            return true;
        }

        #endregion

        #region Functions

        private void SetTableViewEditable(bool canEdit)
        {
            tableViewJoinMaster.AllowEditing = canEdit;
            // Applies the same flag to the type column and to all three percent/value column
            // pairs.
            tableViewJoinMaster.AllowEditingColumns(canEdit, dcType, dcEditPercent1, dcEditValue1, dcEditPercent2, dcEditValue2, dcEditPercent3, dcEditValue3);

        }

        private void SetNavigationButtons(bool canDoChanges)
        {
            PageBaseLayer.SetEnable(ButtonType.Refresh, canDoChanges);
            PageBaseLayer.SetEnable(ButtonType.Cancel, canDoChanges);
            PageBaseLayer.SetEnable(ButtonType.Save, canDoChanges);
        }

        /// <summary>
        /// Like the method below, but builds the XML from the current rows alone, without the
        /// edited record.
        /// </summary>
        private void SetSelectedRowValues(ref string Result, ref string NewOperation)
        {
            NewOperation = Extensions.GetCurrentFormState(PageBaseLayer);

            Result = GetReturnedXml(CurrSpecificCMChargesSC, NewOperation);
        }

        private void SetNextRecordIDForNewEntry(ref string Result, ref string NewOperation)
        {
            NewOperation = Extensions.GetCurrentFormState(PageBaseLayer);

            Result = GetReturnedXmlForNewRecord(CurrSpecificCMChargesSC, SpecificCMChargesSC, NewOperation);
        }

        /// <summary>
        /// Maps a numeric cType to the codes offered in lkCId. For example, 16 gives P, B and BRH,
        /// 23 gives U, B and BR, and any value not listed gives P and B.
        /// </summary>
        private void FillClassification(int cType)
        {
            List<string> lstCID = new List<string>();
            if (cType == 7 || cType == 8 || cType == 9)
            {
                lstCID.Add("U");
                lstCID.Add("B");
            }
            else if (cType == 16 || cType == 17)
            {
                lstCID.Add("P");
                lstCID.Add("B");
                lstCID.Add("BRH");
            }
            else if(cType == 23)
            {
                lstCID.Add("U");
                lstCID.Add("B");
                lstCID.Add("BR");
            }
            else if (cType == 20 || cType == 21 || cType == 22)
            {
                lstCID.Add("B");
            }
            else
            {
                lstCID.Add("P");
                lstCID.Add("B");
            }
            lkCId.ItemsSource = lstCID;
        }

        #endregion
    }
}
