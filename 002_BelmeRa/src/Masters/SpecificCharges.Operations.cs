/*
 * Saves, cancels, validates and looks up specific CM charge rows edited in the dgvFeeClientCharges
 * grid. SaveInternal runs ValidateForm to build an XML string and the current form state. It then
 * sends that XML either to the upload control as a temporary .xls item or to the asynchronous
 * service save, with the outcome reported through the completed event. ValidateInternal drops a
 * trailing blank row and checks each row's type, ID and date order. The upload branch appends a
 * line to a daily log file through AddUploadLogText and gets a unique file name from GetTmpFile,
 * which also stores it in tempFileName.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Linq;
using Ionic.Zip;

using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using BelmeRa.MastersRef;
using BelmeRa.Model.Masters;

using BelmeRa.Masters;
using AppControls;
using System.Windows.Forms;
using System.IO;
#endregion Using Directives

namespace BelmeRa.Masters
{
    /// <summary>
    /// To Get the CMCharges mapped with each SpecificCMChargesSC 
    /// </summary>
    public partial class SpecificCharges : BaseControl
    {
        #region Business operation methods
        /// <summary>
        /// To save the list to SpecificchargesSC object
        /// </summary>
        /// <returns></returns>
        private bool SaveInternal()
        {
            // Runs before the null check, so zero-row handling happens even when nothing is saved;
            // the method still returns true in every path, because the real save result only
            // arrives later.
            ValidateListForZeroGridRows();
            if (SpecificCMChargesSC != null)
            {
                c3b4c56da97539946a7984a58f19b51f5 = AppControls.Resource.LN0448;
                dgvFeeClientChargesView.AllowDeleteButton = false;
                string xml = string.Empty;
                // The operation read from opDataOperations is passed by ref into ValidateForm,
                // which may change it together with the XML before either save path uses them.
                m_cOperation = Extensions.GetCurrentFormState(opDataOperations);
                SetControlState(true);

                ValidateForm(ref xml, ref m_cOperation);
                dynamic CurrentListRow = (SpecificCMChargesSC)dgvFeeClientCharges.CurrentItem;
                int RowIndex = dgvFeeClientCharges.GetListIndexByRowHandle(dgvFeeClientChargesView.FocusedRowHandle);
                // Neighbours are looked up by list index around the focused row; a missing
                // neighbour gives null, which the branches below skip.
                dynamic PreviousListRow = dgvFeeClientCharges.GetRowByListIndex(RowIndex - 1);
                dynamic NextListRow = dgvFeeClientCharges.GetRowByListIndex(RowIndex + 1);
                if (PreviousListRow != null)
                {
                    // If the previous row ends on the same date as the current row, its LN0426
                    // cell is overwritten with SpecificCMChargesSC.dToDate and flagged EDIT, so
                    // that row is saved as a change.
                    if (CurrentListRow.dToDate == PreviousListRow.dToDate)
                    {
                        dgvFeeClientCharges.SetCellValue(RowIndex - 1, (AppControls.Resource.LN0426), SpecificCMChargesSC.dToDate);
                        dgvFeeClientCharges.SetCellValue(RowIndex - 1, (AppControls.Resource.LN0440), AppControls.Resource.EDIT);
                    }
                }
                else if (NextListRow != null)
                {
                    // The next row is examined only when no previous row is returned; a matching
                    // to-date makes its LN0425 cell take SpecificCMChargesSC.dFromDate and marks
                    // it EDIT.
                    if (CurrentListRow.dToDate == NextListRow.dToDate)
                    {
                        dgvFeeClientCharges.SetCellValue(RowIndex + 1, AppControls.Resource.LN0425, SpecificCMChargesSC.dFromDate);
                        dgvFeeClientCharges.SetCellValue(RowIndex + 1, (AppControls.Resource.LN0440), AppControls.Resource.EDIT);
                    }
                }
                // For these four company NDPID values the XML is uploaded as a file instead of
                // being saved through the service call.
                if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
                {
                    try
                    {
                        // Logging failures from missing folders or access rights are swallowed, so
                        // a failed log write never stops the upload.
                        AddUploadLogText(AppControls.Resource.LN3611, AppControls.Resource.LN3618, AppControls.Resource.LN0448);
                    }
                    catch (IOException)
                    {
                    }
                    catch (UnauthorizedAccessException)
                    {
                    }
                    ((AppControls.UploadControl)FUpload_Grid).WebHandlerUri = ServiceFactory.GetWebHandlerUri("UploadAndDownload.ashx");
                    FUpload_Grid.Visibility = System.Windows.Visibility.Visible;
                    sUploadedList = string.Empty;
                    // Each call makes a fresh name, so repeated saves never reuse an upload file
                    // name.
                    sUploadedList = GetTmpFile();
                    FUpload_Grid.AddItem(xml, sUploadedList, true);
                }
                else
                {
                    // A handler is added on every save through this path, and the async call below
                    // returns at once.
                    m_oServiceClient.SaveSpecificFeeCMChargeDetailsCompleted += new EventHandler<SaveSpecificFeeCMChargeDetailsCompletedEventArgs>(_MasterServiceClient_SaveSpecificFeeCMChargeDetailsCompleted);
                    m_oServiceClient.SaveSpecificFeeCMChargeDetailsAsync(SpecificCMChargesSC, xml, m_cOperation, m_FirmNumber, null);
                }
            }
            return true;
        }

        /// <summary>
        /// Cancel Method for Specific
        /// </summary>
        /// <returns></returns>
        private bool CancelInternal()
        {
            SetIsSettingData(false);
            // Pending grid edits are cancelled before ItemsSource is cleared, so no half-edited
            // row is committed against a detached source.
            dgvFeeClientChargesView.CancelEditExtended();
            EnableControls(false);
            ValidateListForZeroGridRows();
            dgvFeeClientCharges.ItemsSource = null;
            dgvFeeClientChargesView.AllowAddButton = false;
            dgvFeeClientChargesView.AllowDeleteButton = false;
            return true;
        }

        #endregion Business Operations

        #region Validation

        /// <summary>
        /// Validate Method for SpecificCharges
        /// </summary>
        /// <returns></returns>
        private bool ValidateInternal()
        {
            bool validate = true;
            // Returns false at once if the framework validation of this control fails, before any
            // row checks run.
            if (!MyValidationHelper.IsValid(this, new FrameworkElement[] { this }))
            {
                return false;
            }

            if (CurrSpecificCMChargesSC != null)
            {
                #region To Remove Blank List Row

                if (CurrSpecificCMChargesSC.Count != 0)
                {
                    // Only the last row is treated as a possible blank new row; a blank row
                    // elsewhere in the list is left to the checks below.
                    SpecificCMChargesSC CurrentSpecificCMChargesSC = CurrSpecificCMChargesSC.Last();

                    if (String.IsNullOrWhiteSpace(CurrentSpecificCMChargesSC.CTYPE))
                    {
                        if (String.IsNullOrWhiteSpace(CurrentSpecificCMChargesSC.CID))
                        {
                            // Removed before the foreach starts, because changing the collection
                            // during enumeration would throw.
                            CurrSpecificCMChargesSC.Remove(CurrentSpecificCMChargesSC);
                        }

                    }
                    foreach (SpecificCMChargesSC chargesSC in CurrSpecificCMChargesSC)
                    {
                        // A missing type marks the form invalid, but the loop goes on, so several
                        // messages can be shown in one pass.
                        if (chargesSC.CTYPE == null)
                        {
                            ShowInformation(AppControls.Resource.LN4042);
                            validate = false;
                        }
                        else
                        {
                            // Each of the three known types needs a CID; a row whose type matches
                            // none of them skips the ID check.
                            if (chargesSC.CTYPE == AppControls.Resource.LN3622)
                            {
                                if (chargesSC.CID == null)
                                {
                                    ShowInformation(AppControls.Resource.LN3617);
                                    validate = false;
                                }
                            }
                            else if (chargesSC.CTYPE == AppControls.Resource.LN3598)
                            {
                                if (chargesSC.CID == null)
                                {
                                    ShowInformation(AppControls.Resource.LN3607);
                                    validate = false;
                                }
                            }
                            else if (chargesSC.CTYPE == AppControls.Resource.LN3587)
                            {
                                if (chargesSC.CID == null)
                                {
                                    ShowInformation(AppControls.Resource.LN3607);
                                    validate = false;
                                }
                            }

                            // A to-date earlier than the from-date ends validation at once, for
                            // example from 5 Mar to 1 Mar gives a negative comparison and returns
                            // false.
                            if (DateTime.Compare(chargesSC.dToDate, chargesSC.dFromDate) < 0)
                            {
                                ShowInformation(AppControls.Resource.LN0391);
                                return false;
                            }
                        }
                    }
                }
                #endregion
            }
            return validate;
        }

        /// <summary>
        /// Method to get ownership Data for Specific Charges
        /// </summary>
        /// <returns></returns>
        private bool LookupInternal()
        {
            // Passes the firm number and three stored fields to GetOwnershipData and always
            // reports success.
            GetOwnershipData(m_FirmNumber, c7c8659aa34201d47fb75f9eacba12a00, c945dcc5cf879be384a974d351c935958, ccceb28ca456ae3b5307fa1b76cbeafb3);
            return true;
        }

        #endregion Validation

        /// <summary>
        /// Appends a line to the upload log file of the day
        /// </summary>
        private void AddUploadLogText(string _DownloadType, string logName, string msg)
        {
            // The file name joins logName with today's date as dd-MMM-yyyy, so each log name gets
            // one file per day under LogFile in the application base folder.
            string path = AppDomain.CurrentDomain.BaseDirectory  + @"LogFile\UploadSpecificChargesExcel-" + logName + Convert.ToDateTime(DateTime.Today.ToString()).ToString("dd-MMM-yyyy") + ".txt";

            // Each line holds the type, then a tab, then the date and 12-hour time, then a tab,
            // then the message.
            string message =_DownloadType+"\t"+Convert.ToDateTime(DateTime.Today.ToString()).ToString("dd-MMM-yyyy") +" "+Convert.ToDateTime(DateTime.Now.ToString()).ToString("hh:mm:ss tt")+ "\t"+msg;
            // Append mode creates the file if it is absent, and ReadWrite sharing lets others open
            // it meanwhile; a missing LogFile folder throws an IOException, which the caller
            // catches.
            using (StreamWriter w = new StreamWriter(System.IO.File.Open(path, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                w.WriteLine(message);
                w.Close();
            }
        }

        private string GetTmpFile()
        {
            // A yyyyMMddHHmmss timestamp followed by a new GUID keeps names unique even within the
            // same second.
            tempFileName = string.Format("{0:yyyyMMddHHmmss}{1}.xls", DateTime.Now, Guid.NewGuid().ToString() + "SpecificChargesTemplate");
            return tempFileName;
        }
    }
}
