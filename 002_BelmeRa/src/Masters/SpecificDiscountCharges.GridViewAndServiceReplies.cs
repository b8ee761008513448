/*
 * Handles the keyboard, editing, validation and deletion events of the discount-charges grid, and
 * the replies of the service calls that load, save and look up its data. F2 on a row either
 * reopens a cached lookup list in SearchPanel or starts an async request whose completion handler
 * fills that cache. Return on the end-date column inserts a copy of the row that starts the next
 * day. Handlers that write cells in code detach CellValueChanged first, so those writes don't
 * re-enter it. ValidateRow sets isRowInvalid, which ShowingEditor reads; the load and save
 * completion handlers unsubscribe themselves, so each of those calls needs a fresh subscription.
 */
using AppControls;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.MastersRef;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Markup;

namespace BelmeRa.Masters
{
    public partial class SpecificDiscountCharges : BaseControl, IBaseControl, IComponentConnector
    {
        private void DgvDiscountClientChargesView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            // CurrentItem is null when no row is current, and then no key is handled at all.
            SpecificCMChargesSC sCC = (SpecificCMChargesSC)dgvDiscountClientCharges.CurrentItem;
            if (sCC != null)
            {
                if (e.KeyEventArgs.Key == Key.F2)
                {
                    // Each lookup branch works the same way: if the list for this CTYPE is already
                    // held, show it in SearchPanel at once; otherwise set IsLoading and request
                    // it, passing a user-state string that tells the reply which branch asked.
                    if (sCC.CTYPE == "String_457781")
                    {
                        if (cClientDetailsSC != null)
                        {
                            SearchPanel.Initialize(cClientDetailsSC, "String_177365");
                            SearchPanel.ShowSearchPanel();
                            return;
                        }

                        IsLoading = true;
                        // The reply goes to _HelpersSrvClient_GetClientListCompleted, which stores
                        // cClientDetailsSC and, because of this user state, opens the SearchPanel
                        // itself, so the next F2 takes the cached path above.
                        msthelpers.GetClientListAsync(FirmNo, "", true, "String_51292");
                        return;
                    }

                    if (sCC.CTYPE == "String_457721")
                    {
                        // Only null counts as not cached here, so an empty list is still shown.
                        if (mSpecificChargesCMListSC != null)
                        {
                            SearchPanel.Initialize(mSpecificChargesCMListSC, "String_37825");
                            SearchPanel.ShowSearchPanel();
                            return;
                        }

                        IsLoading = true;
                        mstmaster.GetSingleCMChargeListAsync(CmCode, sCC.CTYPE, "String_458445");
                        return;
                    }

                    if (sCC.CTYPE == "String_83144")
                    {
                        // Unlike the branch above, an empty cached list is treated as not cached
                        // and is requested again.
                        if (mSpecificChargesDPListSC != null && mSpecificChargesDPListSC.Count != 0)
                        {
                            SearchPanel.Initialize(mSpecificChargesDPListSC, "String_297627");
                            SearchPanel.ShowSearchPanel();
                            return;
                        }

                        IsLoading = true;
                        mstmaster.GetSingleCMChargeListAsync(CmCode, sCC.CTYPE, "String_458464");
                        return;
                    }

                    if (sCC.CTYPE == "String_457951")
                    {
                        // This CTYPE opens no lookup; it only calls SetStringLength on the
                        // String_452791 column.
                        MyControlManager.SetStringLength(dgvDiscountClientCharges.Columns["String_452791"], "String_92277");
                    }
                }
                else if (e.KeyEventArgs.Key == Key.Return && dgvDiscountClientCharges.CurrentColumn.FieldName == "String_452270")
                {
                    // String_452251 and String_452270 are the row's start and end dates, as
                    // ValidateRow compares them. The new row is a CreateCopy of the focused row,
                    // inserted directly after it, with a new period. Example: an entered end date
                    // of the 10th gives a copy running from the 11th to the date parsed from
                    // String_446790.
                    dgvDiscountClientChargesView.ShowEditor("String_452251");
                    dgvDiscountClientChargesView.ShowEditor("String_452270");
                    SpecificCMChargesSC specificCMChargesSC = (dgvDiscountClientChargesView.FocusedRowData.Row as SpecificCMChargesSC).CreateCopy();
                    // The row handle is converted to a position in the bound collection, because
                    // Insert works on collection positions, not on grid handles.
                    int mRowListIndex = dgvDiscountClientCharges.GetListIndexByRowHandle(dgvDiscountClientChargesView.FocusedRowHandle);
                    // Convert.ToDateTime returns DateTime.MinValue for a null cell and throws for
                    // text that is not a date.
                    DateTime enteredDate = Convert.ToDateTime(dgvDiscountClientCharges.CurrentCellValue);
                    specificCMChargesSC.dFromDate = enteredDate.AddDays(1d);
                    specificCMChargesSC.dToDate = Convert.ToDateTime("String_446790");
                    CurrSpecificCMChargesSC.Insert(mRowListIndex + 1, specificCMChargesSC);
                }
            }
        }

        private void DgvDiscountClientCharges_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
            SpecificCMChargesSC specificCMChargesSC = e.Row as SpecificCMChargesSC;
            int rowHandle = e.RowHandle;
            // In form state String_8473 only the last row, whose handle equals Count - 1, can be
            // edited; every other row has its editor cancelled.
            if (strFormState == "String_8473")
            {
                if (rowHandle == CurrSpecificCMChargesSC.Count - 1)
                {
                    e.Cancel = false;
                    e.Handled = false;
                }
                else
                {
                    e.Cancel = true;
                    e.Handled = true;
                }
            }

            // This check runs after the one above and can override it. The combined condition is
            // met only when dToDate, formatted with String_7434, differs from String_446790 and
            // isRowInvalid is set; then editing is allowed again, even on a row the state check
            // blocked.
            if (e.Value != null)
            {
                string dTString2 = specificCMChargesSC.dToDate.ToString("String_7434");
                if (!(dTString2 != "String_446790") || isRowInvalid)
                {
                    if (dTString2 != "String_446790" && isRowInvalid)
                    {
                        e.Cancel = false;
                        e.Handled = false;
                    }
                }
            }
        }

        private void DgvDiscountClientChargesView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Clearing dependent cells with SetCellValue would otherwise run the CellValueChanged
            // handler; it is reattached at the end.
            dgvDiscountClientChargesView.CellValueChanged -= DgvDiscountClientChargesView_CellValueChanged;
            // Clearing cascades: a change to String_39937 empties both String_452791 and
            // String_458075, while a change to String_452791 empties only String_458075.
            if (e.Column.FieldName == "String_39937")
            {
                dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, "String_452791", null);
                dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, "String_458075", null);
            }
            else if (e.Column.FieldName == "String_452791")
            {
                dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, "String_458075", null);
            }

            dgvDiscountClientChargesView.CellValueChanged += DgvDiscountClientChargesView_CellValueChanged;
        }

        private void DgvDiscountClientChargesView_ValidateRow(object sender, GridRowValidationEventArgs e)
        {
            if (e.Value != null)
            {
                // A row fails when its end date is earlier than its start date; equal dates pass.
                // Example: start on the 5th and end on the 4th fails. On failure isRowInvalid is
                // set for ShowingEditor, focus moves to the first visible column and its editor
                // opens. When e.Value is null, no validation runs.
                DateTime d = Convert.ToDateTime(dgvDiscountClientCharges.GetCellValue(e.RowHandle, "String_452251"));
                if (DateTime.Compare(Convert.ToDateTime(dgvDiscountClientCharges.GetCellValue(e.RowHandle, "String_452270")), d) < 0)
                {
                    isRowInvalid = true;
                    e.IsValid = false;
                    e.ErrorContent = "String_151566";
                    dgvDiscountClientCharges.CurrentColumn = (ColumnBase)dgvDiscountClientChargesView.VisibleColumns[0];
                    dgvDiscountClientChargesView.ShowEditor();
                }
                else
                {
                    e.IsValid = true;
                    e.ErrorContent = null;
                }
            }
        }

        private void DgvDiscountClientChargesView_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // NoAction stops the grid's default reaction to an invalid row, leaving the
            // ErrorContent and the focus change made in ValidateRow.
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        private void DgvDiscountClientChargesView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // When focus moves to no row, focusedRow keeps the last row that had focus.
            if (e.NewRow != null)
            {
                focusedRow = e.NewRow;
            }
        }

        /// <summary>
        /// Runs after a row is removed and keeps neighbouring periods contiguous.
        /// previousRowOffset and nextRowOffset are offsets kept
        /// between deletions. Each grows by one when the row at that offset is in the Added state,
        /// so later lookups reach past it.
        /// </summary>
        private void DgvDiscountClientCharges_GridRowDeleted(object sender, GridRowDeletedArgs e)
        {
            // The offsets are used both as list indexes and as row handles. Example: focused
            // handle 3 with both offsets at 1 reads rows 2 and 4; if row 2 shows RowState.I,
            // previousRowOffset becomes 2 and the charge is then read from row 1.
            int focusedRowHandle = dgvDiscountClientChargesView.FocusedRowHandle;
            // With one row or none there is no neighbour to adjust, so the row is only marked
            // String_8476.
            if (CurrSpecificCMChargesSC.Count > 1)
            {
                string previousRowState = Convert.ToString(dgvDiscountClientCharges.GetCellDisplayTextByListIndex(focusedRowHandle - previousRowOffset, "String_452285"));
                string nextRowState = Convert.ToString(dgvDiscountClientCharges.GetCellDisplayTextByListIndex(focusedRowHandle + nextRowOffset, "String_452285"));
                if (previousRowState == Convert.ToString(RowState.I))
                {
                    previousRowOffset++;
                }

                if (nextRowState == Convert.ToString(RowState.I))
                {
                    nextRowOffset++;
                }

                string currentCharge = Convert.ToString(dgvDiscountClientCharges.GetCellValue(focusedRowHandle, "String_452791"));
                string previousCharge = Convert.ToString(dgvDiscountClientCharges.GetCellValue(focusedRowHandle - previousRowOffset, "String_452791"));
                string nextCharge = Convert.ToString(dgvDiscountClientCharges.GetCellValue(focusedRowHandle + nextRowOffset, "String_452791"));
                // A neighbour with the same String_452791 charge takes over the deleted period;
                // the previous row is checked first, and the next row only if the previous one
                // doesn't match.
                if (currentCharge == previousCharge)
                {
                    DateTime deletedEndDate = Convert.ToDateTime(dgvDiscountClientCharges.GetCellValueByListIndex(focusedRowHandle, "String_452270"));
                    dgvDiscountClientChargesView.CellValueChanged -= DgvDiscountClientChargesView_CellValueChanged;
                    // If the deleted row ends at the open-ended String_446790 date, the previous
                    // row takes that end date. Otherwise the next row starts the day after the
                    // previous row's end. Example: previous ends on the 10th, deleted row runs
                    // from the 11th to the 20th, and the next row, which started on the 21st, now
                    // starts on the 11th. The deleted row is marked String_8476 and the adjusted
                    // neighbour String_9899.
                    if (deletedEndDate == Convert.ToDateTime("String_446790"))
                    {
                        dgvDiscountClientCharges.SetCellValue(focusedRowHandle - previousRowOffset, "String_452270", deletedEndDate);
                        dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, "String_452285", "String_8476");
                        dgvDiscountClientCharges.SetCellValue(focusedRowHandle - previousRowOffset, "String_452285", "String_9899");
                    }
                    else
                    {
                        DateTime previousEndDate = Convert.ToDateTime(dgvDiscountClientCharges.GetCellValueByListIndex(focusedRowHandle - previousRowOffset, "String_452270"));
                        DateTime dayAfterPreviousEnd = previousEndDate.AddDays(1d);
                        dgvDiscountClientCharges.SetCellValue(focusedRowHandle + nextRowOffset, "String_452251", dayAfterPreviousEnd);
                        dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, "String_452285", "String_8476");
                        dgvDiscountClientCharges.SetCellValue(focusedRowHandle + nextRowOffset, "String_452285", "String_9899");
                    }

                    dgvDiscountClientChargesView.CellValueChanged += DgvDiscountClientChargesView_CellValueChanged;
                }
                else if (currentCharge == nextCharge)
                {
                    DateTime deletedStartDate = Convert.ToDateTime(dgvDiscountClientCharges.GetCellValueByListIndex(focusedRowHandle, "String_452251"));
                    // The next row takes over only when the deleted row starts on the date parsed
                    // from String_29827; otherwise this branch changes no cells, not even the
                    // deleted row's state.
                    if (deletedStartDate == Convert.ToDateTime("String_29827"))
                    {
                        dgvDiscountClientChargesView.CellValueChanged -= DgvDiscountClientChargesView_CellValueChanged;
                        dgvDiscountClientCharges.SetCellValue(focusedRowHandle + nextRowOffset, "String_452251", deletedStartDate);
                        dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, "String_452285", "String_8476");
                        dgvDiscountClientCharges.SetCellValue(focusedRowHandle + nextRowOffset, "String_452285", "String_9899");
                        dgvDiscountClientChargesView.CellValueChanged += DgvDiscountClientChargesView_CellValueChanged;
                    }
                }
                else
                {
                    // With no matching neighbour, only the deleted row is marked.
                    dgvDiscountClientCharges.SetCellValue(focusedRowHandle, "String_452285", "String_8476");
                }
            }
            else
            {
                dgvDiscountClientCharges.SetCellValue(focusedRowHandle, "String_452285", "String_8476");
            }
        }

        private void MasterServiceClient_GetSpecificDiscountDetailsCompleted(object sender, GetSpecificDiscountDetailsCompletedEventArgs e)
        {
            // The handler removes itself so it runs once per subscription. The wait box closes
            // before the error check, so it also closes when the call fails.
            mstmaster.GetSpecificDiscountDetailsCompleted -= MasterServiceClient_GetSpecificDiscountDetailsCompleted;
            SetWaitBoxMessageAndState(false);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            // On a successful reply the grid is enabled whether or not rows came back. An empty or
            // null result stops the process with false, enables Save and binds an empty
            // collection; otherwise it stops with true and binds the returned rows.
            dgvDiscountClientCharges.ShowLoadingPanel = false;
            dgvDiscountClientCharges.IsEnabled = true;
            mSpecificCMCharges = Decompressor.DeSerialize<List<SpecificCMChargesSC>>(e.Result);
            if (mSpecificCMCharges == null || mSpecificCMCharges.Count == 0)
            {
                StopProcess(false);
                PageBaseLayer.SetEnable(ButtonType.Save, true);
                CurrSpecificCMChargesSC = new ObservableCollection<SpecificCMChargesSC>();
                ShowInformation("String_22228");
                return;
            }

            StopProcess(true);
            CurrSpecificCMChargesSC = mSpecificCMCharges.ToObservableCollection();
        }

        private void _MasterServiceClient_SaveSpecificDiscountCMChargeDetailsCompleted(object sender, SaveSpecificDiscountCMChargeDetailsCompletedEventArgs e)
        {
            mstmaster.SaveSpecificDiscountCMChargeDetailsCompleted -= _MasterServiceClient_SaveSpecificDiscountCMChargeDetailsCompleted;
            SetWaitBoxMessageAndState(false);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            // The transaction is committed only after a reply without error. Form state then
            // decides the local update: String_8473 appends SpecificCMChargesSC and removes the
            // item at the grid's last visible row index, String_9899 reloads the grid, and
            // String_8476 empties the collection.
            PageBaseLayer.CommitTransaction();
            if (strFormState == "String_8473")
            {
                CurrSpecificCMChargesSC.Add(SpecificCMChargesSC);
                CurrSpecificCMChargesSC.RemoveAt(dgvDiscountClientCharges.VisibleRowCount - 1);
            }
            else if (strFormState == "String_9899")
            {
                LoadDgvDiscountClientCharges();
            }
            else if (strFormState == "String_8476")
            {
                CurrSpecificCMChargesSC = new ObservableCollection<SpecificCMChargesSC>();
            }

            SetHaveChanges(false);
            // Whichever state branch ran, the grid ends unbound and disabled, and pending changes
            // are cleared.
            dgvDiscountClientCharges.ItemsSource = null;
            ShowSavedSuccessfully(e.Result);
            StopProcess(false);
            dgvDiscountClientCharges.IsEnabled = false;
        }

        private void _HelpersSrvClient_GetClientListCompleted(object sender, GetClientListCompletedEventArgs e)
        {
            // IsLoading is cleared before the error check, so the busy state ends even when the
            // call fails. Unlike the load and save handlers, this one stays subscribed.
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            // An empty list is stored as well, and F2 tests only for null, so a later F2 shows
            // that empty list instead of fetching again.
            cClientDetailsSC = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);
            // A null UserState becomes String_7757. Only String_51292, the state F2 sends, opens
            // the SearchPanel with two columns set through SetColumnVisiblity; any other state
            // calls SetCurrentGridRows with ClientCode. A null or empty result shows the same
            // String_22228 message as an empty load.
            string userState = e.UserState == null ? "String_7757" : Convert.ToString(e.UserState);
            if (cClientDetailsSC != null)
            {
                if (cClientDetailsSC.Count > 0)
                {
                    if (userState == "String_51292")
                    {
                        SearchPanel.Initialize(cClientDetailsSC, "String_177365");
                        SearchPanel.SetColumnVisiblity(new string[]
                        {
                            "String_30457",
                            "String_22134"
                        });
                        SearchPanel.ShowSearchPanel();
                        return;
                    }

                    SetCurrentGridRows(ClientCode);
                    return;
                }
            }

            ShowInformation("String_22228");
        }
    }
}
