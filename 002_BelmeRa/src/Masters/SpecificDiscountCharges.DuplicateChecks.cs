/*
 * Checks the rows of a specific discount and charge grid for duplicates, and fills in the name
 * column as a code is entered. Two rows count as duplicates when they share a CID and have the
 * same from and to dates. The list check removes blank rows from the shared collection and returns
 * one Successful or Unsuccessful line per row. As a firm, custodian or client code is entered, the
 * Set methods look it up in its source list and reject it if another row already holds that ID;
 * otherwise they write the name into the focused row and move the editor to the charge value
 * column. The DP and client checks and all three Set methods detach CellValueChanged around their
 * own cell writes, so those writes do not run the grid's edit handler again.
 */
using BelmeRa.MastersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using AppControls;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Core;
using System.Collections.ObjectModel;

namespace BelmeRa.Masters
{
    public partial class SpecificDiscountCharges : BaseControl
    {
        #region Declaration
        /// <summary>
        /// Drops blank rows (no CID) from the caller's collection itself, then returns one result
        /// line per remaining row, joined with new lines.
        /// </summary>
        private string ValidateDuplicateSpecificDiscountEntry(ObservableCollection<SpecificCMChargesSC> CurrSpecificCMChargesSC, string strCustodianCode)
        {
            //remove empty rows 
            foreach (SpecificCMChargesSC EmptyRow in CurrSpecificCMChargesSC.Where(c => string.IsNullOrWhiteSpace(c.CID)).ToList().ToObservableCollection())
            {
                // The Where result is first copied into a new list, so removing items here does
                // not change the sequence being enumerated, which would otherwise throw. The
                // removal changes the caller's collection, so blank rows are gone from it after
                // this call.
                CurrSpecificCMChargesSC.Remove(EmptyRow);
            }
            #region Validate Duplicate 
            if (CurrSpecificCMChargesSC == null || CurrSpecificCMChargesSC.Count == 0)
            {
                // With no rows left, this returns a multi-line message that starts with the
                // NoChangesToSave text, followed by labelled lines filled from the arguments below
                // in their listed order. It replaces the per-row result lines.
                return String.Format(Message.NoChangesToSave + Environment.NewLine + "{0}" + Environment.NewLine + "PLT:{1}" + Environment.NewLine + "TM:{2}" + Environment.NewLine + "CM:{3}" + Environment.NewLine + "DP:{4}" + Environment.NewLine + "CHARGE:{5}" + Environment.NewLine + "FROM:{6}" + Environment.NewLine + "TO:{7}" + Environment.NewLine + "BRID:{8}" + Environment.NewLine + "CLCODE:{9}" + Environment.NewLine + "USER:{10}",
                Message.NoChangesToSave,
                "",
                null,
                null,
                null,
                null,
                PlantDetails.SpecificCMChargesVar.dToDate,
                PlantDetails.SpecificCMChargesVar.dFromDate,
                intBranchID,
                intClCode,
                strPlantDet,
                Message.Unsuccessful);
            }

            // Each row is compared with every other row object. ReferenceEquals keeps a row from
            // matching itself, while two separate objects with equal values still match, so both
            // rows of a duplicate pair are flagged. Example: rows A (CID X, 1st to 31st), B (X,
            // 1st to 31st) and C (Y, 1st to 31st) give "Unsuccessful", "Unsuccessful",
            // "Successful", joined by new lines. The work grows with the square of the row count.
            return string.Join(Environment.NewLine, CurrSpecificCMChargesSC.Select(cc => CurrSpecificCMChargesSC.Any(o => !ReferenceEquals(o, cc) && ValidateDuplicateChargesSpecificDiscount(cc, o) == Message.Unsuccessful) ? Message.Unsuccessful : Message.Successful).ToArray());
            #endregion
        }

        /// <summary>
        /// Two rows clash only when CID, from date and to date all match exactly. The same CID with
        /// a different period, even an overlapping one, returns Successful.
        /// </summary>
        private string ValidateDuplicateChargesSpecificDiscount(SpecificCMChargesSC c1, SpecificCMChargesSC c2)
        {
            //c1 Validate duplicate entry firm with from & todate
            if (c1.CID == c2.CID && c1.dFromDate == c2.dFromDate && c1.dToDate == c2.dToDate)
            {
                return Message.Unsuccessful;
            }
            return Message.Successful;
        }
        /// <summary>
        /// Returns one line per row of the collection, each telling whether that row clashes with
        /// the given record. No reference check is made, so if the record itself is in the
        /// collection, its own line reads Unsuccessful.
        /// </summary>
        private string ValidateDuplicateSpecificDiscountRecords(ObservableCollection<SpecificCMChargesSC> CurrSpecificCMChargesSC, SpecificCMChargesSC CurrCurrSpecificCMChargesSC, string strCustodianCode)
        {
            return string.Join(Environment.NewLine, CurrSpecificCMChargesSC.Select(cc => ValidateDuplicateChargesSpecificDiscount(cc, CurrCurrSpecificCMChargesSC, strCustodianCode)).ToArray());
        }

        /// <summary>
        /// The result depends only on the CID and the two dates of c1 and c2, the same test as the
        /// two-argument overload.
        /// </summary>
        private string ValidateDuplicateChargesSpecificDiscount(SpecificCMChargesSC c1, SpecificCMChargesSC c2, string strClientBOID)
        {
            //c1 contains list of all records c2 is the current record only added for this method 
            //Validation to check current record entries match existing records
            // if the Client BOID matches & Record period matches then Duplicate  
            if (c1.CID == c2.CID && c1.dFromDate == c2.dFromDate && c1.dToDate == c2.dToDate)
            {
                return Message.Unsuccessful; // Restricting duplicate entry
            }
            return Message.Successful;
        }
        #endregion

        #region Methods selectionchanged

        /// <summary>
        /// Keeps the SpecificCMChargesSC field in step with the grid's focused row whenever the
        /// current item moves.
        /// </summary>
        private void DgvDisCountClientCharges_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            GetSelectedSpecificCharges();
        }
        /// <summary>
        /// Shows the grid's loading panel, then starts the service call; results arrive later
        /// through the completed handler. The handler is attached before the async call starts, so
        /// the completion event cannot be raised before anything listens for it.
        /// </summary>
        private void CallGetSpecificDiscountDetails(int intBranchID, string strTemplateMode, string strPlantDetails, int intClcode)
        {
            SetIsGridBusy(true);
            mstmaster.GetSpecificDiscountDetailsCompleted += MasterServiceClient_GetSpecificDiscountDetailsCompleted;
            mstmaster.GetSpecificDiscountDetailsAsync(intBranchID, strTemplateMode, strPlantDetails, intClcode, null);

        }
        private void SetIsGridBusy(bool busy)
        {
            dgvDiscountClientCharges.ShowLoadingPanel = busy;
        }
        private void GetSelectedSpecificCharges()
        {
            // The as cast leaves the field null when the focused row data is not a
            // SpecificCMChargesSC.
            SpecificCMChargesSC = dgvDiscountClientChargesView.FocusedRowData.Row as SpecificCMChargesSC;
        }
        /// <summary>
        /// Returns true when another row already holds the custodian's CCMID as its CID. The row
        /// handle is used directly as an index into CurrSpecificCMChargesSC to skip the row being
        /// edited. On the first match, the focused row's charge value and name cells are cleared
        /// and the FirmExists message is shown.
        /// </summary>
        private bool ValidateCMCodeDuplicateSpecificDiscountCharge(int intRowHandle, SpecificChargesCMListSC CurrentCustodian)
        {
            int CurrRowIndex = intRowHandle;
            int CurrSpecificCMChargesSCCount = CurrSpecificCMChargesSC.Count;
            for (int i = 0; i < CurrSpecificCMChargesSCCount; i++)
            {
                if (i != CurrRowIndex)
                {
                    if (CurrentCustodian.CCMID == CurrSpecificCMChargesSC.ElementAt(i).CID)
                    {
                        {
                            // Callers pass the view's FocusedRowHandle as intRowHandle, so the
                            // skipped index and the cleared row refer to the same handle.
                            dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, "ChargeValue", null);
                            dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, GridConsts.FieldValue_CCMNAME, null);
                            ShowInformation(Message.FirmExists);
                            return true;
                        }
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// Uses the same scan as the custodian check, but matches the DP firm's CDPID against each
        /// other row's CID and reports NonDPCustodian on a match.
        /// </summary>
        private bool ValidateDPCodeDuplicateSpecificDiscountCharge(int intRowHandle, SpecificChargesDPListSC CurrenDPFirm)
        {
            int CurrRowIndex = intRowHandle;
            int CurrSpecificCMChargesSCCount = CurrSpecificCMChargesSC.Count;
            for (int i = 0; i < CurrSpecificCMChargesSCCount; i++)
            {
                if (i != CurrRowIndex)
                {
                    if (CurrenDPFirm.CDPID == CurrSpecificCMChargesSC.ElementAt(i).CID)
                    {
                        {
                            // The edit handler is detached while the two cells are cleared, so
                            // these programmatic writes do not re-enter it. It is attached again
                            // before the message is shown.
                            dgvDiscountClientChargesView.CellValueChanged -= DgvDiscountClientChargesView_CellValueChanged;
                            dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, "ChargeValue", null);
                            dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, GridConsts.FieldValue_CCMNAME, null);
                            dgvDiscountClientChargesView.CellValueChanged += DgvDiscountClientChargesView_CellValueChanged;
                            ShowInformation(Message.NonDPCustodian);
                            return true;
                        }
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// Uses the same scan, matching the client's CCLIENTBOID against each other row's CID. On a
        /// match, the cells are cleared with the edit handler detached and ClientExists is shown.
        /// </summary>
        private bool ValidateClientCodeDuplicateSpecificDiscountCharge(int intRowHandle, ClientDetailsSC SCIClientDetails)
        {
            int CurrRowIndex = intRowHandle;
            int CurrSpecificCMChargesSCCount = CurrSpecificCMChargesSC.Count;
            for (int i = 0; i < CurrSpecificCMChargesSCCount; i++)
            {
                if (i != CurrRowIndex)
                {
                    if (SCIClientDetails.CCLIENTBOID == CurrSpecificCMChargesSC.ElementAt(i).CID)
                    {
                        {
                            dgvDiscountClientChargesView.CellValueChanged -= DgvDiscountClientChargesView_CellValueChanged;
                            dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, "ChargeValue", null);
                            dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, GridConsts.FieldValue_CCMNAME, null);
                            dgvDiscountClientChargesView.CellValueChanged += DgvDiscountClientChargesView_CellValueChanged;
                            ShowInformation(Message.ClientExists);
                            return true;
                        }
                    }
                }
            }

            return false;
        }
        #endregion
        #region Methods
        private void SetSpecificDiscountDPFirm(string CCMName)
        {
            // Finds the DP entry whose combined DPCodeDPName equals the entered text; only the
            // first match is used.
            var query = from client in mSpecificChargesDPListSC
                        where client.DPCodeDPName == CCMName
                        select client;
            SpecificChargesDPListSC SCIspecificChargesDPListSC = query.FirstOrDefault();
            if (SCIspecificChargesDPListSC != null)
            {
                int intCurrentRowHandle = dgvDiscountClientChargesView.FocusedRowHandle;
                SpecificCMChargesSC CurrentRowCustodian = (SpecificCMChargesSC)dgvDiscountClientCharges.CurrentItem;
                DateTime dFromDate = Convert.ToDateTime(PlantDetails.SpecificCMChargesVar.dFromDate);
                // On a duplicate, the validator has already cleared the cells and shown its
                // message, so nothing more is done here.
                if (ValidateDPCodeDuplicateSpecificDiscountCharge(intCurrentRowHandle, SCIspecificChargesDPListSC))
                {
                    return;
                }
                {
                    dgvDiscountClientChargesView.CellValueChanged -= DgvDiscountClientChargesView_CellValueChanged;
                    // The firm's CDPNAME replaces the entered text. It is written with the handler
                    // detached so this write does not run CellValueChanged again.
                    dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, GridConsts.FieldValue_CCMNAME, SCIspecificChargesDPListSC.CDPNAME);
                    dgvDiscountClientChargesView.CellValueChanged += DgvDiscountClientChargesView_CellValueChanged;
                    // Moves editing on to the charge value column of the same row.
                    dgvDiscountClientChargesView.ShowEditor(GridConsts.FieldValue_CChargeValue);
                }
            }
            else
            {
                // An unmatched code clears both cells of the focused row and opens the ChargeValue
                // editor so the user can continue.
                ShowInformation(Message.InvalidFirm);
                dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, "ChargeValue", null);
                dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, GridConsts.FieldValue_CCMNAME, null);
                dgvDiscountClientChargesView.ShowEditor("ChargeValue");
            }
        }

        private void SetSpecificDiscountCustodian(string CCMName)
        {
            // The custodian lookup compares CCMNAME with the entered text exactly, so any
            // difference in case or spacing counts as no match.
            var query = from client in mSpecificChargesCMListSC
                        where client.CCMNAME == CCMName
                        select client;
            SpecificChargesCMListSC SCIspecificChargesCMListSC = query.FirstOrDefault();
            if (SCIspecificChargesCMListSC != null)
            {
                //validate duplicate
                int intCurrentRowHandle = dgvDiscountClientChargesView.FocusedRowHandle;
                SpecificCMChargesSC CurrentRowCustodian = (SpecificCMChargesSC)dgvDiscountClientCharges.CurrentItem;
                DateTime dFromDate = Convert.ToDateTime(PlantDetails.SpecificCMChargesVar.dFromDate);

                if (ValidateCMCodeDuplicateSpecificDiscountCharge(intCurrentRowHandle, SCIspecificChargesCMListSC))
                {
                    return;
                }
                {
                    // Limits the input length of the ChargeValue column to PlantConsts.NumFive
                    // before the editor opens there.
                    MyControlManager.SetStringLength(dgvDiscountClientCharges.Columns["ChargeValue"], PlantConsts.NumFive);
                    dgvDiscountClientChargesView.CellValueChanged -= DgvDiscountClientChargesView_CellValueChanged;
                    // The value written back is the matched CCMNAME, which equals the entered
                    // text, with the handler detached during the write.
                    dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, GridConsts.FieldValue_CCMNAME, SCIspecificChargesCMListSC.CCMNAME);
                    dgvDiscountClientChargesView.CellValueChanged += DgvDiscountClientChargesView_CellValueChanged;
                    dgvDiscountClientChargesView.ShowEditor(GridConsts.FieldValue_CChargeValue);
                }
            }
            else
            {
                ShowInformation(Message.InvalidCustodian);
                dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, "ChargeValue", null);
                dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, GridConsts.FieldValue_CCMNAME, null);
                dgvDiscountClientChargesView.ShowEditor("ChargeValue");
            }
        }

        private void SetSpecificDiscountClient(string ClientBOID)
        {
            // The client lookup matches CCLIENTBOID exactly. On success, the name column is set to
            // the client's CCLIENTNAME rather than the BOID.
            var query = from client in cClientDetailsSC
                        where client.CCLIENTBOID == ClientBOID
                        select client;
            var results = query.FirstOrDefault();
            ClientDetailsSC SCIClientDetails = results;
            if (SCIClientDetails != null)
            {
                //validate duplicate
                int intCurrentRowHandle = dgvDiscountClientChargesView.FocusedRowHandle;
                object CurrentRowClient = dgvDiscountClientCharges.CurrentItem;
                DateTime dFromDate = Convert.ToDateTime(PlantDetails.SpecificCMChargesVar.dFromDate);

                if (ValidateClientCodeDuplicateSpecificDiscountCharge(intCurrentRowHandle, SCIClientDetails))
                {
                    return;
                }
                {
                    dgvDiscountClientChargesView.CellValueChanged -= DgvDiscountClientChargesView_CellValueChanged;
                    dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, GridConsts.FieldValue_CCMNAME, SCIClientDetails.CCLIENTNAME);
                    dgvDiscountClientChargesView.CellValueChanged += DgvDiscountClientChargesView_CellValueChanged;
                    dgvDiscountClientChargesView.ShowEditor(GridConsts.FieldValue_CChargeValue);
                }
            }
            else
            {
                // Unlike the firm and custodian paths, an unknown BOID clears the cells but does
                // not open the ChargeValue editor.
                ShowInformation(Message.InvalidClientBOID);
                dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, "ChargeValue", null);
                dgvDiscountClientCharges.SetCellValue(dgvDiscountClientChargesView.FocusedRowHandle, GridConsts.FieldValue_CCMNAME, null);
            }
        }
        #endregion
    }
}
