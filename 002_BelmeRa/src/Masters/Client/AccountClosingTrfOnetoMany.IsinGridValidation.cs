/*
 * Validates edits in the ISIN grid (dgvIsin) against the holding selected in dgvHoldingList and
 * resets the screen after a save. For a given ISIN code and holding type, a quantity edit compares
 * the holding total summed from HoldingList with the instructed total summed from InstructionISIN.
 * The cell and focus handlers write the gap into the pending quantity. Row validation rejects
 * over-instruction and appends a row carrying any unallocated remainder, so one holding can be
 * split across several rows. State is shared through fields such as CurrentISINRow, CurCISINCODE
 * and IsNewRow.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using BelmeRa.Model.Masters.Client;
using DevExpress.Xpf.Grid;
using DevExpress.XtraPrinting;
using DevExpress.Xpf.Printing;
using System.Windows.Media;
using BelmeRa.MastersRef;
using System.Windows.Controls;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using BelmeRa.Transactions;
using BelmeRa.Model.Reports;
using DevExpress.Xpf.Editors;
using AppControls;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for AccountClosingTrfOnetoMany.xaml
    /// </summary>

    public partial class AccountClosingTrfOnetoMany : BaseControl, IBaseControl
    {
        /// <summary>
        /// Branches on the edited column's field name; only the three text-length branches ever set
        /// IsValid, while the NQUANTITY and CADDRESS2 branches just refresh CurrentISINRow and
        /// derived values.
        /// </summary>
        void DgvIsinView_ValidateCell(object sender, GridCellValidationEventArgs e)
        {

            if (e.Column.FieldName == "NQUANTITY")
            {
                // CurrentISINRow is recorded before the match checks, so it is updated even when
                // the row does not belong to the selected holding.
                CurrentISINRow = (AcClsISINDetails)dgvIsin.CurrentItem;
                var Row = dgvIsin.CurrentItem as AcClsISINDetails;
                var value = dgvHoldingList.CurrentItem as InstructionBOHoldingSC;
                if (value.CISINCODE == (e.Row as AcClsISINDetails).CISINCODE)
                {
                    if (value.CHOLDINGTYPEDESCRIPTION == (e.Row as AcClsISINDetails).CHOLDINGTYPEDESCRIPTION)
                    {
                        // Every InstructionISIN entry with the same ISIN code and holding type is
                        // summed, not just the row being edited.
                        double InstructionedTotalQTY = InstructionISIN.Where(i => i.CISINCODE == (e.Row as AcClsISINDetails).CISINCODE && i.CHOLDINGTYPEDESCRIPTION == (e.Row as AcClsISINDetails).CHOLDINGTYPEDESCRIPTION).Sum(y => y.NQUANTITY);
                        // HoldingList can carry several entries for one key; all of their
                        // quantities count toward the held total.
                        double HoldingTotalQTY = HoldingList.Where(i => i.CISINCODE == (e.Row as AcClsISINDetails).CISINCODE && i.CHOLDINGTYPEDESCRIPTION == (e.Row as AcClsISINDetails).CHOLDINGTYPEDESCRIPTION).Sum(y => y.NQUANTITY);

                        if (Row.NPENDQUANTITY == 0)
                        {
                            // This works out to the unallocated remainder for the row's ISIN and
                            // holding type. With 100 held and 60 instructed it gives 40.
                            // It is filled only while pending is zero, so an existing value is
                            // kept.
                            Row.NPENDQUANTITY = HoldingTotalQTY - InstructionedTotalQTY;
                        }
                    }
                }
            }
            else if (e.Column.FieldName == nameof(AcClsISINDetails.SOURCE_OF_WEALTH))
            {
                // A blank or whitespace-only value is accepted and clears any earlier error;
                // otherwise the trimmed text must be exactly 16 characters, so surrounding spaces
                // are ignored but inner ones count.
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {

                    if (Convert.ToString(e.Value).Trim().Length != 16)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Length mismatch of Column " + e.Column.FieldName;
                    }

                }
                else
                {
                    e.IsValid = true;
                    e.ErrorContent = "";
                }
            }

            else if (e.Column.FieldName == nameof(AcClsISINDetails.CPAN))
            {
                // Same rule as SOURCE_OF_WEALTH with a required trimmed length of 8, for example
                // "ABCD1234" passes and "ABC1234" is rejected.
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {

                    if (Convert.ToString(e.Value).Trim().Length != 8)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Length mismatch of Column " + e.Column.FieldName;
                    }

                }
                else
                {
                    e.IsValid = true;
                    e.ErrorContent = "";
                }

            }
            else if (e.Column.FieldName == nameof(AcClsISINDetails.CMOBILE))
            {
                // Mobile numbers follow the same blank-or-exactly-8-characters rule as CPAN.
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {

                    if (Convert.ToString(e.Value).Trim().Length != 8)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Length mismatch of Column " + e.Column.FieldName;
                    }

                }
                else
                {
                    e.IsValid = true;
                    e.ErrorContent = "";
                }

            }

            // A separate if rather than another else-if; for CADDRESS2 only CurrentISINRow is
            // refreshed.
            if (e.Column.FieldName == nameof(AcClsISINDetails.CADDRESS2))
            {
                CurrentISINRow = (AcClsISINDetails)dgvIsin.CurrentItem;
                var value = dgvHoldingList.CurrentItem;
            }
        }

        void DgvIsinView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

        }

        /// <summary>
        /// Acts only when focus leaves the NQUANTITY column, reading the focused row through
        /// GetCellValue and keeping its ISIN code and holding type in CurCISINCODE and
        /// CurCHOLDINGTYPEDESCRIPTION.
        /// </summary>
        void DgvIsinView_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            if (dgvIsinView != null)
            {
                if (e.OldColumn != null)
                {
                    if (e.OldColumn.FieldName == "NQUANTITY")
                    {
                        var source = dgvHoldingList.CurrentItem as InstructionBOHoldingSC;
                        CurCISINCODE = dgvIsin.GetCellValue(dgvIsinView.FocusedRowHandle, "CISINCODE").ToString();
                        CurCHOLDINGTYPEDESCRIPTION = dgvIsin.GetCellValue(dgvIsinView.FocusedRowHandle, "CHOLDINGTYPEDESCRIPTION").ToString();
                        if (source.CISINCODE == CurCISINCODE)
                        {
                            if (source.CHOLDINGTYPEDESCRIPTION == CurCHOLDINGTYPEDESCRIPTION)
                            {
                                // Pending is derived only when it is still zero and a positive
                                // quantity has been entered; with 100 held and 70 instructed it
                                // becomes 30.
                                if (Convert.ToDouble(dgvIsin.GetCellValue(dgvIsinView.FocusedRowHandle, "NPENDQUANTITY")) == 0)
                                {
                                    if (Convert.ToDouble(dgvIsin.GetCellValue(dgvIsinView.FocusedRowHandle, "NQUANTITY")) > 0)
                                    {
                                        double InstructionedTotalQTY = InstructionISIN.Where(i => i.CISINCODE == CurCISINCODE && i.CHOLDINGTYPEDESCRIPTION == CurCHOLDINGTYPEDESCRIPTION).Sum(y => y.NQUANTITY);
                                        double HoldingTotalQTY = HoldingList.Where(i => i.CISINCODE == CurCISINCODE && i.CHOLDINGTYPEDESCRIPTION == CurCHOLDINGTYPEDESCRIPTION).Sum(y => y.NQUANTITY);

                                        // Writing through SetCellValue instead of the row object
                                        // makes the grid show the new pending value right away.
                                        dgvIsin.SetCellValue(dgvIsinView.FocusedRowHandle, "NPENDQUANTITY", HoldingTotalQTY - InstructionedTotalQTY);

                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        void DgvIsinView_ValidateRow(object sender, GridRowValidationEventArgs e)
        {

            // The handler detaches itself before any check, so it runs again only if it is
            // subscribed anew.
            dgvIsinView.ValidateRow -= new DevExpress.Xpf.Grid.GridRowValidationEventHandler(DgvIsinView_ValidateRow);
            var CurrentRow = e.Row as AcClsISINDetails;
            var source = dgvHoldingList.CurrentItem as InstructionBOHoldingSC;
            // A row whose ISIN or holding type differs from the selected holding must be fully
            // allocated; with 100 held and 60 instructed it is rejected with a message.
            if (source.CISINCODE != CurrentRow.CISINCODE || source.CHOLDINGTYPEDESCRIPTION != CurrentRow.CHOLDINGTYPEDESCRIPTION)
            {
                double InstructionedTotalQTY = InstructionISIN.Where(i => i.CISINCODE == CurrentRow.CISINCODE && i.CHOLDINGTYPEDESCRIPTION == CurrentRow.CHOLDINGTYPEDESCRIPTION).Sum(y => y.NQUANTITY);
                double HoldingTotalQTY = HoldingList.Where(i => i.CISINCODE == CurrentRow.CISINCODE && i.CHOLDINGTYPEDESCRIPTION == CurrentRow.CHOLDINGTYPEDESCRIPTION).Sum(y => y.NQUANTITY);
                if (InstructionedTotalQTY != HoldingTotalQTY)
                {
                    ShowInformation("Mismated on " + CurrentRow.CISINCODE + " Item, Please sort and update the record..");
                    e.IsValid = false;
                    // ErrorContent is null because the message is shown through ShowInformation
                    // rather than by the grid.
                    e.ErrorContent = null;
                    return;
                }
            }

            // Marks the row valid while the search panel is open but does not return, so the
            // quantity check below can still reject it or add a remainder row.
            if (SearchPanel.IsOpen)
            {
                e.IsValid = true;
                e.ErrorContent = null;
            }

            if (dgvIsin.Columns["NQUANTITY"].Visible)
            {
                double HoldingPrice = HoldingList.Where(i => i.CISINCODE == CurrentRow.CISINCODE && i.CHOLDINGTYPEDESCRIPTION == CurrentRow.CHOLDINGTYPEDESCRIPTION).FirstOrDefault().NCLOSINGRATE;
                double InstructionedTotalQTY = InstructionISIN.Where(i => i.CISINCODE == CurrentRow.CISINCODE && i.CHOLDINGTYPEDESCRIPTION == CurrentRow.CHOLDINGTYPEDESCRIPTION).Sum(y => y.NQUANTITY);
                double HoldingTotalQTY = HoldingList.Where(i => i.CISINCODE == CurrentRow.CISINCODE && i.CHOLDINGTYPEDESCRIPTION == CurrentRow.CHOLDINGTYPEDESCRIPTION).Sum(y => y.NQUANTITY);

                // When more is instructed than held, this warns and rejects the row; no remainder row is added.
                if (InstructionedTotalQTY > HoldingTotalQTY)
                {
                    ShowInformation("Instructed QTY Crossed Available Holding QTY, Please check...&&Reload");
                    e.IsValid = false;
                    e.ErrorContent = null;
                    return;
                }
                else if (InstructionedTotalQTY < HoldingTotalQTY)
                {

                    //CurrentRow.NQUANTITY == Instructed Qty
                    if (CurrentRow.NQUANTITY != 0 && (HoldingTotalQTY - InstructionedTotalQTY) > 0)
                    {
                        // IsNewRow is true only for the duration of AddNewEmptyRow.
                        IsNewRow = true;
                        CurrentRow = new AcClsISINDetails();
                        dgvIsinView.AddNewEmptyRow(CurrentRow);
                        IsNewRow = false;
                        // The visible row count taken after the add is used below as the handle to
                        // focus.
                        int visiqble = dgvIsin.VisibleRowCount;

                        // The new row's identity fields come from the selected holding in
                        // dgvHoldingList, which matches the validated row on ISIN and holding
                        // type.
                        CurrentRow.CISINCODE = source.CISINCODE;
                        CurrentRow.CISINSHORTNAME = source.CISINSHORTNAME;
                        CurrentRow.CHOLDINGTYPE = source.CHOLDTYPECODE;
                        CurrentRow.CHOLDINGTYPEDESCRIPTION = source.CHOLDINGTYPEDESCRIPTION;
                        // Carries the remainder: with 100 held and 60 instructed the new row gets
                        // 40, and its value is 40 times the holding's closing rate.
                        CurrentRow.NQUANTITY = HoldingTotalQTY - InstructionedTotalQTY;
                        CurrentRow.NCLVALUE = (HoldingTotalQTY - InstructionedTotalQTY) * source.NCLOSINGRATE;
                        CurrentRow.NPENDQUANTITY = 0;

                        dgvIsinView.FocusedRowHandle = visiqble;
                        // Pending is zeroed through the grid as well as on the object, so both the
                        // display and the data show 0.
                        dgvIsin.SetCellValue(dgvIsinView.FocusedRowHandle, "NPENDQUANTITY", 0);
                        CurrentISINRow = (AcClsISINDetails)dgvIsin.CurrentItem;
                        dgvIsin.RefreshData();
                        // After the refresh, the editor opens on the ISIN code cell of the newly
                        // focused row.
                        dgvIsinView.ShowEditor("CISINCODE");
                    }
                }
            }
        }
        /// <summary>
        /// Completion of the asynchronous save call; IsLoading is cleared before the error check,
        /// so the busy state ends on both outcomes.
        /// </summary>
        void _MastersSrvClient_SaveAcClosingTrnsfOneToOneCompleted(object sender, BelmeRa.MastersRef.SaveAcClosingTrnsfOneToOneCompletedEventArgs e)
        {
            IsLoading = false;

            // On a service error the message is shown and the entered data is left in place.
            if (e.Error != null)
            {
                var ex = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            ShowSavedSuccessfully(e.Result);


            // On success the account data, holding list and ISIN instructions are replaced with
            // new empty instances and the transfer client details are cleared.
            AccountData = new AccClsTransferOneToOneSC();
            HoldingList = new List<InstructionBOHoldingSC>();
            InstructionISIN = new ObservableCollection<AcClsISINDetails>();
            TransferClientDetails = null;

            // The grid properties are reset, both account number boxes go back to black text, and
            // Save and accBetweenBenf are disabled until new data is loaded.
            fnSetGridProp(false);
            txtFromAccountNo.Foreground = new SolidColorBrush(Colors.Black);
            txtToAccountNo.Foreground = new SolidColorBrush(Colors.Black);
            operations.SetEnable(ButtonType.Save, false);
            accBetweenBenf.IsEnabled = false;
        }
    }
}
