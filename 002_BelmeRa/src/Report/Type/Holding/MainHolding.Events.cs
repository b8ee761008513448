/*
 * Event handlers for the holding report form. They react to check, output-type, depository,
 * branch/family and client-search changes by clearing or refilling the client lists in
 * ucNewClientDetails and ucUDS, and by writing flags into HoldingSC. Client lookups go through
 * GetClientsDetails, which reuses the cached ActualClients or asks the service; the completion
 * handler here deserializes that reply and builds the lists. The report reply handler either
 * offers to save a print file or builds report configuration and hands it to CreateExcelFile.
 * Confirmation prompts share the confirmationmessageClosed field, and each callback detaches
 * itself from MyMessageHelper.Closed on its first call.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.DataControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelmeRa.MainReportRef;
using Microsoft.Win32;
using System.IO;
using BelmeRa.Report.Helper;
using BelmeRa.Report.ReportConfiguration;
using DevExpress.Xpf.Core;
using o = A.cfe94212e3317aeb84adbe9426c0e78b8;

namespace BelmeRa.Report.Type.Holding
{
    public partial class MainHolding
    {
        #region Static Events

        /// <summary>
        /// Runs before the check value commits. Only the editor whose Name equals a fixed string
        /// affects the bounce-mail date editors: true enables them and makes them required, false
        /// disables them and clears both dates. A null new value changes nothing.
        /// </summary>
        private void chkHoldWithVal_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            if (e.NewValue != null)
            {
                _ChkHoldWithValuationNew = (CheckEdit) sender;
                if (_ChkHoldWithValuationNew.Name == o.c837270baa5ad10f2cf2d629f68f1d7ea(144189))
                {
                    if (((bool) e.NewValue))
                    {
                        SetOnRequiredDigitalDate(true);
                    }
                    else
                    {
                        // Passing false also nulls both stored bounce-mail dates and the editor
                        // text, so no earlier range stays in HoldingSC.
                        SetOnRequiredDigitalDate(false);
                    }
                }
            }
        }

        /// <summary>
        /// Captures the choose-client check editor the first time it loads, hooks its change
        /// handler and starts it disabled; ChangeActiveComponents and ValidateFormattedOutput
        /// enable it later. Unhooking Loaded makes this run once, so a second Loaded cannot attach
        /// the change handler twice.
        /// </summary>
        private void chkSlider_Loaded(object sender, RoutedEventArgs e)
        {
            vmCheckBoxChooseClient = (CheckEdit) sender;
            vmCheckBoxChooseClient.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
            vmCheckBoxChooseClient.IsEnabled = false;
            vmCheckBoxChooseClient.Loaded -= chkSlider_Loaded;

        }

        /// <summary>
        /// Resets the client-details control to its actual-clients option whenever the bound check
        /// changes, whatever the new value is.
        /// </summary>
        private void BooleanCheckChanged(object sender, RoutedEventArgs e)
        {

            ucNewClientDetails.rbActualClients.IsChecked = true;
        }

        /// <summary>
        /// A new depository selection invalidates the branch/family filter and the client list.
        /// Nulling ActualClients forces the next GetClientsDetails call to fetch from the service
        /// instead of reusing the cache.
        /// </summary>
        private void DpDetailsChanged(object sender, EditValueChangedEventArgs e)
        {
            ucBranchFamilyControl.ClearAll();
            ucNewClientDetails.ClearAll();
            ucNewClientDetails.ActualClients = null;
        }

        /// <summary>
        /// Hooked to ucUDS.CheckBoxChooseClient by SetUDScontrol. Turning it on fills the client
        /// checklist: it fetches from the service when nothing is cached, otherwise it rebuilds
        /// from the cache. Both paths pass the fixed reference string that CreateCBLClientsList
        /// matches to send the result to the UDS grid. Turning it off falls back to the
        /// actual-clients option.
        /// </summary>
        private void chkUDS_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue!=null)
            {
                if ((bool) e.NewValue)
                {
                    if (ucNewClientDetails.ActualClients == null)
                    {
                       GetClientsDetails(o.c837270baa5ad10f2cf2d629f68f1d7ea(135434));
                    }
                    else
                    {
                        CreateCBLClientsList(o.c837270baa5ad10f2cf2d629f68f1d7ea(135434));
                    }
                    
                }
                else
                {
                    ucNewClientDetails.rbActualClients.IsChecked=true;
                }
            }
        }
        
        /// <summary>
        /// Only a branch/family change clears the client details; other criteria events raised by
        /// the same control are ignored.
        /// </summary>
        private void BranchFamily_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            if(e.Property == PropertyName.BranchFamily)
            {
                ucNewClientDetails.ClearAll();
            }
        }

        /// <summary>
        /// Empty or null values are dropped through the string conversion before any property is
        /// checked. A depository or date change drops the cached clients, because the client fetch
        /// in GetClientsDetails is keyed on the from date.
        /// </summary>
        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            if (!string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            {
                if (e.Property == PropertyName.Output)
                {
                    // Stored first because ChangeActiveComponents reads REPORTOUTPUTTYPE back from
                    // HoldingSC.
                    HoldingSC.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;
                    if (HoldingSC.REPORTOUTPUTTYPE == ReportOutputType.Screen)
                    {
                        // Screen output disables the criteria, turns off UDS and dual printing,
                        // and clears every branch, family and client selection.
                        ChangeActiveComponents(false);
                        HoldingSC.UDS = false;
                        HoldingSC.IsDualPrinting = false;
                        chkdualprint.IsEnabled = false;
                        ucBranchFamilyControl.ClearAll();
                        ucNewClientDetails.SetclearNone();
                        ucNewClientDetails.ClearAll();
                        // vmCheckBoxChooseClient stays null until chkSlider_Loaded has run.
                        if (vmCheckBoxChooseClient != null)
                            vmCheckBoxChooseClient.IsChecked = false;
                    }
                    else
                    {
                        // Mail keeps the criteria active but forces dual printing off and locks
                        // its check. Every other non-screen output enables dual printing.
                        if (HoldingSC.REPORTOUTPUTTYPE == ReportOutputType.Mail)
                        {
                            ChangeActiveComponents(true);
                            HoldingSC.IsDualPrinting = false;

                            chkdualprint.IsEnabled = false;
                        }
                        else
                        {
                            ChangeActiveComponents(true);
                            chkdualprint.IsEnabled = true;
                        }
                    }
                }
                else if (e.Property == PropertyName.DP || e.Property == PropertyName.Dates)
                {
                    ucNewClientDetails.ActualClients = null;
                }
            }
        }

        /// <summary>
        /// F2 on the client column of the UDS search grid opens a client lookup. A negative focused
        /// row handle is not an ordinary data row, so key presses there are ignored.
        /// </summary>
        private void DgvUDSSearchView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            if (ucUDS.dgvUDSSearchView.FocusedRowHandle < 0)
            {
                return;
            }

            if (e.KeyEventArgs.Key == Key.F2)
            {
                // The field name compared here is the first entry that SetUDScontrol passes to
                // ucUDS.SetFieldNames.
                if (ucUDS.dgvUDSSearch.CurrentColumn.FieldName == o.c837270baa5ad10f2cf2d629f68f1d7ea(28228))
                {
                    GetClientsDetails(o.c837270baa5ad10f2cf2d629f68f1d7ea(135434));
                }
            }
        }

        /// <summary>
        /// The search editor's Name becomes the reference string. CreateCBLClientsList sends the
        /// list to the UDS grid only for the UDS string, so any other name routes it to
        /// ucNewClientDetails.
        /// </summary>
        private void ClientDetails_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            GetClientsDetails(((MySimpleSearchEdit) sender).Name);
        }

        private void UDSControl_ClientSearchClicked(object sender,BOIDSearchedArg e)
        {           
            GetClientsDetails(o.c837270baa5ad10f2cf2d629f68f1d7ea(135434));
        }

        /// <summary>
        /// Switches between client-range selection and the UDS client list. If any from/to client
        /// id or name is filled, or a UDS selection list with entries exists, the user must confirm
        /// first; otherwise THon runs at once. A refusal restores the previous check state.
        /// </summary>
        private void _ChkNormalAdvancedSlider_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue == null)
            {
                return;
            }
            vmCheckBoxChooseClient = (CheckEdit) sender;
            if (!string.IsNullOrWhiteSpace(HoldingSC.CTOCLIENTID) ||
                !string.IsNullOrWhiteSpace(HoldingSC.CFROMCLIENTID) ||
                !string.IsNullOrWhiteSpace(HoldingSC.CTOCLIENTNAME) ||
                !string.IsNullOrWhiteSpace(HoldingSC.CFROMCLIENTNAME))
            {
                // Kept in a field so the lambda can remove itself from the shared
                // MyMessageHelper.Closed event the first time a dialog closes; without that it
                // would also run for later, unrelated prompts.
                confirmationmessageClosed = (src, res) =>
                {
                    MyMessageHelper.Closed -= confirmationmessageClosed;
                    confirmationmessageClosed = null;
                    if (MyMessageHelper.DialogResult.GetValueOrDefault())
                    {
                        // Confirmed: apply the new mode, then clear and deactivate the
                        // client-range editors whose values caused this prompt.
                        THon();
                        ucNewClientDetails.ClearAll();
                        ucNewClientDetails.IsActive(false);
                        
                    }
                    else
                    {
                        // Refused: revert to unchecked. Detaching first stops the revert from
                        // raising this handler and prompting again.
                        vmCheckBoxChooseClient.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
                        vmCheckBoxChooseClient.IsChecked = false;
                        vmCheckBoxChooseClient.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
                    }
                };
                MyMessageHelper.Closed += confirmationmessageClosed;
                MyMessageBox msgBox =
                    MyMessageHelper.ShowConfirmation(o.c837270baa5ad10f2cf2d629f68f1d7ea(28604));
            }
            else
            {
                // lstSelectedClientSC is set only when CreateCBLClientsList built the UDS list, so
                // null or empty means there is nothing to lose.
                if (lstSelectedClientSC != null)
                {
                    if (lstSelectedClientSC.Count > 0)
                    {
                        confirmationmessageClosed = (src, res) =>
                        {
                            MyMessageHelper.Closed -= confirmationmessageClosed;
                            confirmationmessageClosed = null;
                            if (MyMessageHelper.DialogResult.GetValueOrDefault())
                            {
                                // Confirmed: drop the UDS client string that UDSRecordCount built
                                // before switching modes.
                                HoldingSC.UDSClients = string.Empty;
                                THon();
                            }
                            else
                            {
                                vmCheckBoxChooseClient.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
                                // Refused: restore the checked state, again without re-entering
                                // this handler.
                                vmCheckBoxChooseClient.IsChecked = true;
                                vmCheckBoxChooseClient.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
                            }
                        };
                        MyMessageHelper.Closed += confirmationmessageClosed;
                        MyMessageHelper.ShowConfirmation(o.c837270baa5ad10f2cf2d629f68f1d7ea(28717));
                    }
                    else
                    {
                        THon();
                    }
                }
                else
                {
                    THon();
                }
            }

        }
        #endregion

        #region Validate On Date for Digital Mail Send

        /// <summary>
        /// Shared by the From and To bounce-mail editors. On typed input with bounce mail on, a
        /// To date earlier than the stored From date is rejected; for example, with From set to 10
        /// March, a To of 5 March fails. A typed From date always passes, so From can be moved
        /// earlier. Other update sources always pass.
        /// </summary>
        private void DtpBounceMailFromDate_Validate(object sender, ValidationEventArgs e)
        {
            // Both bounce-mail editors share this handler, so the sender decides whether the
            // From-before-To rule applies.
            DateEdit control = (DateEdit) sender;

            // Starts as valid, so every early exit accepts the value, including a null HoldingSC,
            // a non-typed update or a null value.
            e.IsValid = true;
            e.ErrorContent = null;

            if (HoldingSC != null)
            {
                if (e.UpdateSource == UpdateEditorSource.TextInput)
                {
                    if (e.Value != null)
                    {

                        if (HoldingSC.IsDigitalBounceMail && control == dtBounceMailToDate)
                        {
                            // Only the date parts are compared, so the same day at different times
                            // passes. With no stored From date any To date passes; with From on 10
                            // March, a To of 9 March fails and 10 March passes.
                            if (!HoldingSC.dDigitalBounceMailFromDate.HasValue ||
                                !(System.Convert.ToDateTime(e.Value).Date < HoldingSC.dDigitalBounceMailFromDate.Value.Date))
                            {
                                return;
                            }
                            else
                            {
                                e.IsValid = false;
                                e.ErrorContent = o.c837270baa5ad10f2cf2d629f68f1d7ea(144230);
                                return;
                            }

                        }
                        else
                        {
                            e.IsValid = true;
                            e.ErrorContent = null;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// A market date after today is not marked invalid here. Instead HoldingSC.DMARKETDATE is
        /// overwritten with DHOLDINGMARKETTYPE and a message is shown. With today being 10 March,
        /// typing 11 March triggers this and 10 March does not. Only typed and value-changing
        /// updates are checked.
        /// </summary>
        private void ddpMrkDate_Validate(object sender, ValidationEventArgs e)
        {
            if (e.Value != null)
            {
                if (e.UpdateSource == UpdateEditorSource.TextInput || e.UpdateSource == UpdateEditorSource.ValueChanging)
                {
                    if (Convert.ToDateTime(e.Value).Date > DateTime.Now.Date)
                    {
                        HoldingSC.DMARKETDATE = HoldingSC.DHOLDINGMARKETTYPE;
                        base.ShowInformation(o.c837270baa5ad10f2cf2d629f68f1d7ea(172757));
                    }

                }
            }
        }
        #endregion

        /// <summary>
        /// When a row leaves the UDS grid, every entry in lstSelectedClientSC with the same client
        /// BO id gets Metadata set back to false, so duplicates of that id are all reset.
        /// </summary>
        private void UDSControl_OnRowDelete(object sender, BelmeRa.Report.Controls.DeletedRowArgs e)
        {
            if (e.Row != null)
            {
                SelectedClientSC oSelectedClientSC = e.Row as SelectedClientSC;
                if (lstSelectedClientSC != null)
                {
                    lstSelectedClientSC.Where(c1 => c1.cClientBoId == oSelectedClientSC.cClientBoId).ToList()
                        .ForEach(c1 => { c1.Metadata = false; });
                }
            }
        }

        /// <summary>
        /// A depository change resets every family, branch and group criterion and gives the UDS
        /// grid an empty collection, so no filter from the earlier selection reaches
        /// GetClientSelection.
        /// </summary>
        private void cboDP_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (HoldingSC != null)
            {
                ucNewClientDetails.ClearAll();
                HoldingSC.CFROMFAMILYCODE = null;
                HoldingSC.CFROMFAMILYNAME = null;
                HoldingSC.CTOFAMILYCODE = null;
                HoldingSC.CTOFAMILYNAME = null;
                HoldingSC.CBRANCHCODE = null;
                HoldingSC.CBRANCHNAME = null;
                HoldingSC.CGROUPCODE = null;
                HoldingSC.CGROUPNAME = null;
                ucUDS.UDSClientCollection = new System.Collections.ObjectModel.ObservableCollection<SelectedClientSC>();
            }
        }

        /// <summary>
        /// Keeps the market date editor's enabled state and SHOWVALUATION in step with the
        /// valuation check. The two blocks cover true and false, and a null value changes nothing.
        /// </summary>
        private void chkValuation_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue)
                {
                    dtdmarket.IsEnabled = (bool)e.NewValue; 
                    HoldingSC.SHOWVALUATION = (bool)e.NewValue;
                }
            }

            if (e.NewValue != null)
            {
                if (!(bool)e.NewValue)
                {
                    dtdmarket.IsEnabled = (bool)e.NewValue; 
                    HoldingSC.SHOWVALUATION = (bool)e.NewValue;
                }
            }
        }

        #region M Channel Completed Events
        /// <summary>
        /// Completion of the client fetch that GetClientsDetails starts. The compressed reply
        /// becomes the cached ActualClients, and the same list is handed by ref to ucUDS. UserState
        /// carries the refId given to the request, so CreateCBLClientsList can route the list to
        /// the control that asked. A null list shows a message instead.
        /// </summary>
        private void MainReport_GetBoHoldingSingleCompleted(object sender, GetBoHoldingSingleCompletedEventArgs e)
        {
            // Cleared first so the busy state ends on both the error path and the success path.
            this.IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                string refreshString = e.UserState as string;
                ucNewClientDetails.ActualClients = Decompressor.DeSerialize<List<SelectedClientSC>>(e.Result);
                ucUDS.SetClientList(ref ucNewClientDetails.ActualClients);
                if (ucNewClientDetails.ActualClients != null)
                {
                    CreateCBLClientsList(refreshString);
                }
                else
                {
                    ShowInformation(o.c837270baa5ad10f2cf2d629f68f1d7ea(22228));
                }
            }
        }

        /// <summary>
        /// Completion of the request sent by CreateThread2. For Print output, the user confirms,
        /// picks a file, and PrintingHelper writes the rows in the background while a progress tab
        /// is shown. Any other output is turned into report configuration and written by
        /// CreateExcelFile; Mail and Archive first ask where to write.
        /// </summary>
        private void mReport_GetHoldingReportDataPrintCompleted(object sender,
                                                               GetHoldingReportDataPrintCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                this.IsLoading = false;
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                if (HoldingSC.REPORTOUTPUTTYPE == ReportOutputType.Print)
                {
                    ListContainer response = Decompressor.DeSerialize<ListContainer>(e.Result);
                    if (response != null)
                    {
                        // Captured by the confirmation callback, which assigns the stream opened
                        // from the chosen file.
                        Stream _tempPrintFileName = null;
                        if (HoldingSC.REPORTOUTPUTTYPE == ReportOutputType.Print)
                        {
                            this.IsLoading = false;
                            confirmationmessageClosed = (sender1, e1) =>
                                {
                                    MyMessageHelper.Closed -= confirmationmessageClosed;
                                    confirmationmessageClosed = null;
                                    if (MyMessageHelper.DialogResult.GetValueOrDefault())
                                    {
                                        SaveFileDialog dlg = new SaveFileDialog();
                                        dlg.FileName = HoldingSC.CFILENAME;
                                        dlg.Filter = o.c837270baa5ad10f2cf2d629f68f1d7ea(28172);

                                        bool? result = dlg.ShowDialog();
                                        if (result.HasValue)
                                        {
                                            if (result.Value)
                                            {
                                                dlg.DefaultExt = o.c837270baa5ad10f2cf2d629f68f1d7ea(28219);
                                                _tempPrintFileName = dlg.OpenFile();
                                                // The folder is the full path up to where the bare
                                                // file name first appears. For C:\Out\hold.dat the
                                                // folder is C:\Out\, which is shown in
                                                // txtReprintReportPath.
                                                int index = dlg.FileNames[0].ToString().IndexOf(dlg.SafeFileName.ToString());
                                                txtReprintReportPath.Text = dlg.FileNames[0].ToString().Substring(0, index);
                                                _ReportFileName = dlg.SafeFileName.ToString();
                                                PrintingHelper _printHelper = new PrintingHelper();
                                                // The progress maximum is the row count of the first
                                                // holding list in the reply.
                                                PrintLoader pLoadingPrintor1 = new PrintLoader
                                                {
                                                    ProgressVisibility = false,
                                                    ProgressMaximum = response.GetSourceOfType<List<vwRptClHoldingReportSC>>(0).Count
                                                };
                                                AddTabItem(pLoadingPrintor1, pLoadingPrintor1.ReportTabHeader);
                                                _printHelper.WritingProgress += (object sender2, PrintingHelper.StatusArgs e2) => { pLoadingPrintor1.ProgressValue = e2.ProgressPercentage; };
                                                _printHelper.backgroundworker.RunWorkerCompleted += (object sender3, System.ComponentModel.RunWorkerCompletedEventArgs e3) => { pLoadingPrintor1.ProgressVisibility = false; };
                                                string msg = _printHelper.ShowClHoldSaveBox(response.Items, 512, _tempPrintFileName, HoldingSC.CFILENAME, HoldingSC);

                                            }
                                            else
                                            {
                                                _tempPrintFileName = null;
                                                this.IsLoading = false;
                                            }
                                        }
                                    }
                                };
                            MyMessageHelper.Closed += confirmationmessageClosed;
                            MyMessageBox msgBox =
                                MyMessageHelper.ShowConfirmation(o.c837270baa5ad10f2cf2d629f68f1d7ea(118768));
                        }


                    }
                }
                else
                {
                    ListContainer response = Decompressor.DeSerialize<ListContainer>(e.Result);
                    // HoldingReportConfiguration turns the first holding list into the per-file
                    // responses that CreateExcelFile loops over. The first string in the container
                    // becomes refFinYr, which is later passed to the report as a parameter.
                    ReportConfiguration.HoldingConfig Conf = new ReportConfiguration.HoldingConfig();
                    List<ReportHoldingSC> _HoldingSC = response.GetSourceOfType<List<ReportHoldingSC>>(0);
                    _ReportServiceResponse = Conf.HoldingReportConfiguration(_HoldingSC, HoldingSC);
                    refFinYr = response.GetSourceOfType<string>(0);

                    this.IsLoading = false;
                    string CPath = string.Empty;
                    if (HoldingSC.REPORTOUTPUTTYPE == ReportOutputType.Mail || HoldingSC.REPORTOUTPUTTYPE == ReportOutputType.Archive)
                    {
                        // The default file name is built by formatting CFILENAME together with the
                        // current time.
                        string defaultFileName = string.Format(o.c837270baa5ad10f2cf2d629f68f1d7ea(28824), HoldingSC.CFILENAME, System.DateTime.Now);
                        var dlg = new Microsoft.Win32.SaveFileDialog() { FileName = defaultFileName };
                        bool? result = dlg.ShowDialog();
                        if (result.GetValueOrDefault())
                        {

                            // The chosen path is treated as a folder. A path that does not exist
                            // is created as a directory, an existing file is reduced to its
                            // containing folder, and an existing directory is used as it is. For
                            // example, choosing a new C:\Out\Holding creates that folder and the
                            // reports are written into it.
                            if (!Directory.Exists(dlg.FileName) && !System.IO.File.Exists(dlg.FileName))
                            {
                                Directory.CreateDirectory(dlg.FileName); //Create directory if it doesn't exist already
                                CPath = dlg.FileName; //store the filename in a string
                            }
                            else
                            {
                                CPath = System.IO.File.Exists(dlg.FileName) ? Path.GetDirectoryName(dlg.FileName) : dlg.FileName; //store the filename in a string
                            }
                            // The same folder and file name split as in the print path, shown in
                            // txtFtpPath and txtFileName.
                            int index = dlg.FileNames[0].ToString().IndexOf(dlg.SafeFileName.ToString());
                            txtFtpPath.Text = dlg.FileNames[0].ToString().Substring(0, index);
                            txtFileName.Text = dlg.SafeFileName.ToString();
                            CreateExcelFile(CPath);
                        }
                    }
                    else
                    {
                        // Outputs other than Mail and Archive are written with no output path.
                        CreateExcelFile();
                    }
                }
            }
        }

        /// <summary>
        /// Shows the service's reply text on success. On error it shows the service error and ends
        /// the busy state.
        /// </summary>
        private void _MainReportSrvClient_SaveHoldingLayoutDetailsCompleted(object sender,
                                                                           SaveHoldingLayoutDetailsCompletedEventArgs
                                                                               e)
        {
            if (e.Error != null)
            {
                this.IsLoading = false;
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                base.ShowInformation(e.Result);
            }

        }

        /// <summary>
        /// Reads back the layout written by btnsave_Click. Only the first record is used; its text
        /// is split on commas, and each piece is read as a name ending at '&gt;' followed by a
        /// value. Each flag is set when the first character after '&gt;' equals the string that
        /// btnsave_Click writes for true. A piece with no '&gt;' makes Substring throw.
        /// </summary>
        private void _MainReportSrvClient_GetHoldingLayoutDetailsCompleted(object sender,
                                                                          GetHoldingLayoutDetailsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                this.IsLoading = false;
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ListContainer response = Decompressor.DeSerialize<ListContainer>(e.Result);
                _LayoutImage = response.GetSourceOfType<List<LayoutImageSC>>(0);
                if (_LayoutImage.Count > 0)
                {
                    if (_LayoutImage != null)
                        foreach (string line in _LayoutImage.FirstOrDefault().PBLOBSTRING.Split(','))
                        {
                            // Substring(1, …) skips one leading character, so a piece xABC>1 gives
                            // the name ABC and the value 1.
                            string lName = line.Substring(1, line.IndexOf('>') - 1);
                            string lchk = line.Substring(line.IndexOf('>') + 1, 1);

                            if (lName == o.c837270baa5ad10f2cf2d629f68f1d7ea(172844))
                            {
                                // For the file-path entry the whole rest of the piece is kept,
                                // with the closing string that btnsave_Click appends after the
                                // path removed; it ends up in CFILEPATH.
                                lchk = line.Substring(line.IndexOf('>') + 1);
                                lchk = lchk.Replace(o.c837270baa5ad10f2cf2d629f68f1d7ea(172537), "");

                            }

                            if (lName == o.c837270baa5ad10f2cf2d629f68f1d7ea(172861))
                            {
                                HoldingSC.IsNoholding = lchk == o.c837270baa5ad10f2cf2d629f68f1d7ea(4407) ? true : false;
                            }
                            else if (lName == o.c837270baa5ad10f2cf2d629f68f1d7ea(172886))
                            {
                                HoldingSC.IsLedgerBalance = lchk == o.c837270baa5ad10f2cf2d629f68f1d7ea(4407) ? true : false;
                            }
                            else if (lName == o.c837270baa5ad10f2cf2d629f68f1d7ea(172936))
                            {
                                HoldingSC.IsPermanentAddress = lchk == o.c837270baa5ad10f2cf2d629f68f1d7ea(4407) ? true : false;
                            }
                            else if (lName == o.c837270baa5ad10f2cf2d629f68f1d7ea(172982))
                            {
                                HoldingSC.IsDualPrinting = lchk == o.c837270baa5ad10f2cf2d629f68f1d7ea(4407) ? true : false;
                            }
                            else if (lName == o.c837270baa5ad10f2cf2d629f68f1d7ea(172911))
                            {
                                HoldingSC.SHOWVALUATION = lchk == o.c837270baa5ad10f2cf2d629f68f1d7ea(4407) ? true : false;
                            }
                            else if (lName == o.c837270baa5ad10f2cf2d629f68f1d7ea(173013))
                            {
                                HoldingSC.IsNewClosingRate = lchk == o.c837270baa5ad10f2cf2d629f68f1d7ea(4407) ? true : false;
                            }
                            else if (lName == o.c837270baa5ad10f2cf2d629f68f1d7ea(171133))
                            {
                                HoldingSC.ExcludePoa = lchk == o.c837270baa5ad10f2cf2d629f68f1d7ea(4407) ? true : false;
                            }
                            else if (lName == o.c837270baa5ad10f2cf2d629f68f1d7ea(171116))
                            {
                                HoldingSC.IncludePoa = lchk == o.c837270baa5ad10f2cf2d629f68f1d7ea(4407) ? true : false;
                            }
                            else if (lName == o.c837270baa5ad10f2cf2d629f68f1d7ea(144649))
                            {
                                HoldingSC.ExcludeEasy = lchk == o.c837270baa5ad10f2cf2d629f68f1d7ea(4407) ? true : false;
                            }
                            else if (lName == o.c837270baa5ad10f2cf2d629f68f1d7ea(173048))
                            {
                                HoldingSC.IncludeEasy = lchk == o.c837270baa5ad10f2cf2d629f68f1d7ea(4407) ? true : false;
                            }
                            else if (lName == o.c837270baa5ad10f2cf2d629f68f1d7ea(173065))
                            {
                                HoldingSC.ExcludeDigital = lchk == o.c837270baa5ad10f2cf2d629f68f1d7ea(4407) ? true : false;
                            }
                            else if (lName == o.c837270baa5ad10f2cf2d629f68f1d7ea(172959))
                            {
                                HoldingSC.IncludeDigital = lchk == o.c837270baa5ad10f2cf2d629f68f1d7ea(4407) ? true : false;
                            }
                            else if (lName == o.c837270baa5ad10f2cf2d629f68f1d7ea(172844))
                            {
                                HoldingSC.CFILEPATH = lchk;
                            }
                        }
                }
            }
        }
        #endregion
    }
}
