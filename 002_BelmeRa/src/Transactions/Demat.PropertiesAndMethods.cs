/*
 * Helper logic for the Demat control. It copies ISIN, BO ID and courier lookup choices into
 * DematData. It rebuilds the certificate grid and, while chkRescFields is checked, recomputes
 * per-certificate quantities. It toggles which grid columns are editable and checks certificate
 * and quantity totals before saving. Once an upload finishes, it sends the save. RefreshDgv always
 * ends by clearing the loading flag and re-enabling the operations bar, even when the grid data is
 * null.
 */
using BelmeRa.Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using DevExpress.Xpf.Grid;
using BelmeRa.Model.Transactions;
using AppControls;
using BelmeRa.TransactionsRef;
using BelmeRa.DataControls;
namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for Demat.xaml
    /// </summary>
    public partial class Demat : BaseControl, IBaseControl
    {
        #region PropertyDeclaration
        #endregion

        /// <summary>
        /// Rows without a certificate number are dropped from the grid, not just hidden, because
        /// DgvCertDetailsData is replaced by the filtered list at the end.
        /// </summary>
        private void RefreshDgv()
        {
            if (DgvCertDetailsData != null)
            {
                var result = DgvCertDetailsData.Where(a => a.CCERTIFICATENO != null).ToList();
                var SortedResult = result.OrderBy(a => a.CCERTIFICATENO).ToList();
                // A mix of selected and unselected rows checks chkRescFields. All unselected, or
                // all selected, unchecks it. An empty list matches neither branch and leaves the
                // checkbox as it was.
                if (SortedResult.Any(a => a.IselectedCert == false))
                {
                    if (SortedResult.Any(a => a.IselectedCert== true ))
                    {
                        chkRescFields.IsChecked = true;
                    }
                    else
                    {
                        chkRescFields.IsChecked = false;
                    }
                }
                else if (SortedResult.Any(a => a.IselectedCert == true ))
                {
                    chkRescFields.IsChecked = false;
                }

                if (chkRescFields.IsChecked==true)
                {
                    foreach (var elementt in SortedResult)
                    {
                        // Quantity is total divided by certificate count, and the total is then
                        // rebuilt from that quantity: total 100 with 4 certificates gives quantity
                        // 25 and total 100. Rows with a negative count are left untouched.
                        if (elementt.NNOOFCERTIFICATES > 0)
                        {
                            elementt.NQUANTITY = ((elementt.NTOTAL) / (elementt.NNOOFCERTIFICATES));
                            elementt.NTOTAL = ((elementt.NNOOFCERTIFICATES) * (elementt.NQUANTITY));
                        }
                        else if (elementt.NNOOFCERTIFICATES == 0)
                        {
                            elementt.NQUANTITY = elementt.NTOTAL;
                            elementt.NTOTAL = elementt.NQUANTITY;
                        }
                    }
                }
                else
                {
                    // When unchecked, every row loses its selection so that a later pass starts
                    // from a clean state.
                    SortedResult.ForEach(ch =>
                    {
                        ch.IselectedCert = false;
                        ch.NSELECTEDCERT = 0;
                    });
                }
                // The rows are re-sorted by line number. The last element therefore has the
                // highest line number, and that value seeds iAutoCertificate for the next row.
                DgvCertDetailsData = SortedResult.OrderBy(a => a.NLINENO).ToList().ToObservableCollection();
                if (DgvCertDetailsData.Count != 0)
                {
                        if (DgvCertDetailsData!=null)
                        iAutoCertificate = DgvCertDetailsData.Select(a => a.NLINENO).Last();
                }
            }
            SetIsLoading(false);
            operations.IsEnabled = true;
        }

        /// <summary>
        /// A null selection clears the display fields, but CISINCODE and CSECURITYTYPE keep their
        /// previous values and the paid-up value becomes the string "0".
        /// </summary>
        private void lueISIN_EditValueChanged(ISINDetailsSC SelectedItem)
        {
            if (DematData != null)
            {
                if (SelectedItem != null)
                {
                    DematData.CISINCODE = SelectedItem.CISIN;
                    DematData.CISINSHORTNAME = SelectedItem.CISINNAME;
                    DematData.NISINPAIDUPVAL = SelectedItem.NISINPAIDUPVAL;
                    DematData.CSECURITYTYPEDESCRIPTION = SelectedItem.CSECURITYTYPEDESCRIPTION;
                    DematData.CSECURITYTYPE = SelectedItem.CSECURITYTYPE;
                    DematData.CISINLISTED = SelectedItem.CISINSTATUS;
                    // A status containing "Suspended" or "Frozen" forces chkRescFields on, so the
                    // certificate-level editing mode becomes active for that ISIN.
                    if (DematData.CISINLISTED != null && (DematData.CISINLISTED.Contains("Suspended") || DematData.CISINLISTED.Contains("Frozen")))
                    {
                        chkRescFields.IsChecked = true;
                    }                
                }
                else
                {
                    grpRescFields.Header = "ISIN Details";
                    DematData.CISINSHORTNAME = null;
                    DematData.NISINPAIDUPVAL = "0";
                    DematData.CSECURITYTYPEDESCRIPTION = null;
                    DematData.CISINLISTED = null;
                }
            }
        }
        private void lblBoDetails_EditValueChanged(ClientDetailsSC SelectedItem)
        {
            if (DematData != null)
            {
                if (SelectedItem != null)
                {
                    // Any non-ACTIVE status is reported to the user. Only statuses other than
                    // INVALID clear the BOID and stop here. An INVALID status shows the message
                    // and then carries on to the freeze check and field copy.
                    if (SelectedItem.CDPSTATUSDESCRIPTION.ToUpper() != "ACTIVE")
                    {
                        ShowInformation("BOID is  " + SelectedItem.CDPSTATUSDESCRIPTION);
                        if (SelectedItem.CDPSTATUSDESCRIPTION.ToUpper() != "INVALID")
                        {
                            DematData.CCLIENTBOID = null;
                            txtBenAccountNo.BOID = null;
                            DematData.CCLIENTNAME = null;
                            DematData.CSHFIRSTNAME = null;
                            DematData.CTHFIRSTNAME = null;
                            return;
                        }
                    }
                    // A back-office freeze of "Y" rejects the account and clears the same fields
                    // as an inactive status.
                    if (SelectedItem.CBACKOFFICEFREEZ != null)
                    {
                        if (SelectedItem.CBACKOFFICEFREEZ.ToUpper() == "Y")
                        {
                            ShowInformation("BOID is  Freezed  : " + SelectedItem.CBACKOFFREEZREASON);
                            DematData.CCLIENTBOID = null;
                            txtBenAccountNo.BOID = null;
                            DematData.CCLIENTNAME = null;
                            DematData.CSHFIRSTNAME = null;
                            DematData.CTHFIRSTNAME = null;
                            return;
                        }
                    }
                    // Fee code and operation mode are copied only here; clearing the selection
                    // below leaves them unchanged.
                    DematData.CCLIENTBOID = SelectedItem.CCLIENTBOID;
                    DematData.CCLIENTNAME = SelectedItem.CCLIENTNAME;
                    DematData.CSHFIRSTNAME = SelectedItem.CSECONDHOLDER;
                    DematData.CTHFIRSTNAME = SelectedItem.CTHIRDHOLDER;
                    DematData.CFEESCODE = SelectedItem.CFEESCODE;
                    DematData.COPERATIONMODE = SelectedItem.COPERATIONMODE;
                }
                else
                {
                    DematData.CCLIENTBOID = null;
                    DematData.CCLIENTNAME = null;
                    DematData.CSHFIRSTNAME = null;
                    DematData.CTHFIRSTNAME = null;

                }
            }
        }
        /// <summary>
        /// The courier code and name are kept in pairs, so they are set together or cleared
        /// together.
        /// </summary>
        private void cmbCourier_EditValueChanged(ComboBoxData courierItem)
        {
            if (DematData != null)
            {
                if (courierItem != null)
                {
                    DematData.CCOURIERCODE = courierItem.CValueMember;
                    DematData.CCOURIERNAME = courierItem.DisplayMember;
                }
                else
                {
                    DematData.CCOURIERCODE = null;
                    DematData.CCOURIERNAME = null;
                }
            }
        }

        private void SetIsLoading(bool value)
        {
            IsLoading = value;
        }

        /// <summary>
        /// Every lookup gets column widths of 200 and 100. Only "ISIN" and "BO ID" get custom
        /// headers; any other lookup name keeps the panel's existing column names.
        /// </summary>
        private void ShowSearch(IList lookupItemSource, string lookup)
        {
            SearchPanel.Initialize(lookupItemSource, lookup);
            SearchPanel.SetColumnWidth(new int[] { 200, 100 });
            if (lookup == "ISIN")
            {
                SearchPanel.SetColumnNames(new string[] { "ISIN", "ISIN Name" });
            }
            else if (lookup == "BO ID")
            {
                SearchPanel.SetColumnNames(new string[] { "BOID No", "BOID Holder" });
            }
            SearchPanel.ShowSearchPanel();
        }
        #region Methods
        /// <summary>
        /// Missing name parts leave extra spaces, for example a first name "A", no middle name and
        /// last name "C" give "A  C".
        /// </summary>
        private void ConcatenateFullNames()
        {
            if (DematData != null)
            {
                DematData.CSHFULLNAME = string.Format("{0} {1} {2}", DematData.CSHFIRSTNAME, DematData.CSHMIDDLENAME, DematData.CSHLASTNAME);
                DematData.CTHFULLNAME = string.Format("{0} {1} {2}", DematData.CTHFIRSTNAME, DematData.CTHMIDDLENAME, DematData.CTHLASTNAME);
            }
        }
        /// <summary>
        /// The call is asynchronous, and its result is not returned here.
        /// </summary>
        private void CheckPanFromBillingSystem(string pan)
        {
            client.CheckPanStatusAsync(DematType.SelectedFirmNumber, DematData.CCLIENTBOID, pan);
        }

        /// <summary>
        /// Totals are checked only for records flagged "WFA" that have no positive DRN number;
        /// every other record passes without checks.
        /// </summary>
        private bool ValidateBeforeSave()
        {
            if (DematData.cstatusflag == "WFA" && DematData.NDRNNUMBER <= 0)
            {
                var result = true;
                int? Total = 0;
                double? qty = 0; 
                // A total certificate count of zero or null skips this check. For a total of 5
                // with grid rows summing to 3, the alert reports 2 still to be recorded and the
                // save is refused at once.
                if (DematData.NTotalCertificate > 0)
                {
                    Total = DgvCertDetailsData.Sum(c => c.NNOOFCERTIFICATES);
                    // Too many certificates only marks the result as failed, so the quantity check
                    // below still runs and both alerts can appear.
                    if (Total > DematData.NTotalCertificate)
                    {
                        MyMessageHelper.ShowAlertMessage("Certificate count should not be greater than total Certificate ");
                        result = false;
                    }
                    else if (Total < DematData.NTotalCertificate)
                    {
                        MyMessageHelper.ShowAlertMessage(string.Format("Total certificates yet to be recorded: {0}", (DematData.NTotalCertificate - Total)));
                        return false;
                    }
                }
                if (DematData.NTotalQuantity > 0)
                {
                    qty = DgvCertDetailsData.Sum(c => c.NQUANTITY);
                    // With a total quantity of 100 and grid quantities summing to 80, the alert
                    // reads 20 yet to be recorded, 80 entered out of 100, and the method returns
                    // false. The wording differs only when chkRescFields is checked.
                    if (qty > DematData.NTotalQuantity)
                    {
                        var data = MyMessageHelper.ShowAlertMessage("Quantity accommodating for Original Certificates should not be greater than total quantity.");
                        result = false;
                    }
                    else if (qty < DematData.NTotalQuantity)
                    {
                        if (chkRescFields.IsChecked == true)
                        {
                            var data = MyMessageHelper.ShowAlertMessage(string.Format("Total quantity yet to be recorded: {0} you have entered only: {1} out of {2}of selected certificates..", (DematData.NTotalQuantity - qty), qty, DematData.NTotalQuantity));
                        }
                        else
                        {
                            var data = MyMessageHelper.ShowAlertMessage(string.Format("Total quantity yet to be recorded: {0} you have entered only: {1} out of {2}", (DematData.NTotalQuantity - qty), qty, DematData.NTotalQuantity));
                        }
                        return false;
                    }
                }
                return result;
            }
            else
            {
                return true;
            }
        }
        #endregion

        /// <summary>
        /// Both branches save the record with the current form state and the import file name. They
        /// differ in the uploaded-file key they pass to CopyUploadedFiles, and only the update path
        /// clears the loading flag here.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            if (operations.CurrFormState==FormStates.UpdatingPrevious)
            {
                CopyUploadedFiles("Demat", "DematId", "DematXML");
                SetIsLoading(false);
                DematParamSC oParams = new DematParamSC();
                oParams = DematParams();
                oParams.ImportFileName = importFileName;
                client.SaveDematAsync(operations.GetCurrentFormState(), oParams, DematData);
            }
            else
            {
                CopyUploadedFiles("Demat", "DematId", "DematNewXML");
                DematParamSC oParams = new DematParamSC();
                oParams = DematParams();
                oParams.ImportFileName = importFileName;
                client.SaveDematAsync(operations.GetCurrentFormState(), oParams, DematData);
            }
            // The upload control is hidden once the save request has been sent.
            uploadControl.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// A null new value leaves column editability as it was.
        /// </summary>
        private void ChkRescFields_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                foreach (var item in gridEdit.Columns)
                {
                    // When checked, every column becomes editable except quantity and total,
                    // because RefreshDgv derives those from the certificate count.
                    if ((bool)e.NewValue)
                    {
                        item.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
                        if (item.FieldName == "NQUANTITY" || item.FieldName == "NTOTAL")
                        {
                            item.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                        }
                    }
                    else
                    {
                        // When unchecked, every column becomes read-only except the locker release
                        // date and quantity, so only the quantity is edited by hand.
                        item.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                        if (item.FieldName == "DTLOCKERRELEASE" || item.FieldName == "NQUANTITY")
                        {
                            item.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// NoAction tells the grid to take no action of its own for a row that fails validation.
        /// </summary>
        private void DgvCertDetailsView_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
        }
    }
}
