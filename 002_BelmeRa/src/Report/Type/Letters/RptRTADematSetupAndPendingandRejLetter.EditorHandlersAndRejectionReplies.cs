/*
 * Handles the editor events of an RTA demat letter report screen and the service replies that
 * return DRN lists and rejection letter data. The checkbox handlers refuse some combinations:
 * blocking all holders is refused while select-all RTA is ticked, and blocking UDS PAN is refused
 * while UDS is ticked. They also enable or lock the date and additional-text rows. Criteria, DP
 * and slider changes reset the RTA selection, the client range fields and the cached _rtaDrnList.
 * The DRN reply either fills a search panel or checks one typed DRN, storing it as the From or To
 * value according to a tag carried in UserState. The two letter replies deserialize a
 * ListContainer and branch on REPORTOUTPUTTYPE to preview, edit, or build the letter and call
 * DisplayReport, using a folder chosen in a save dialog for PDF and Email.
 */
using AppControls;
using DevExpress.XtraPrinting;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.PrintFile;
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Controls;
using System.Windows.Input;
using BelmeRa.DataControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Printing;
using DevExpress.Pdf;
using DevExpress.Spreadsheet;
using DevExpress.XtraReports.UI;
using BelmeRa.Report.ReportConfiguration.Letters;
using System.Runtime.Serialization.Json;
using BelmeRa.MainReportRef;
namespace BelmeRa.Report.Type.Letters
{
	/// <summary>
	/// Interaction logic for RptRTADematSetupAndPendingandRejLetter (no .xaml: its layout is built in code, in RptRTADematSetupAndPendingandRejLetter.LayoutAndServiceEvents.cs)
	/// </summary>
	public partial class RptRTADematSetupAndPendingandRejLetter : BaseControl
    {
        /// <summary>
        /// Shared by the two block checkboxes, which it tells apart by control Name. Setting
        /// IsCancel rejects the change before it is applied, so a refused box keeps its old value.
        /// </summary>
        private void chkHoldWithVal_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            // A null new value skips every check and leaves the rows as they are.
            if (e.NewValue != null)
            {
                var ctrl = (CheckEdit)sender;
                if (ctrl.Name == nameof(_chkIsBlockAllHolder))
                {
                    if ((bool)e.NewValue)
                    {
                        if (_chkAllRTA.IsChecked.Value)
                        {
                            ShowInformation("Please remove select all RTA.");
                            e.Handled = true;
                            e.IsCancel = true;
                            return;
                        }
                    }
                }
                // Same refusal pattern as above: ticking block UDS PAN is refused while the UDS
                // box is ticked.
                if (ctrl.Name == nameof(_chkIsBlockUDSPAN)) { 
                    if ((bool)e.NewValue)
                    {
                        if (_chkUDS.IsChecked.Value)
                        {
                            ShowInformation("Please uncheck UDS");
                            e.Handled = true;
                            e.IsCancel = true;
                            return;
                        }
                    }
                }
                // Reached only when neither refusal returned. From here the handler sets which of
                // the date and additional-text rows and date pickers can be edited.
                if (!e.Handled)
				{
                    if (ctrl.Name == nameof(_chkIsBlockAllHolder))
                    {
                        if ((bool)e.NewValue)
                        {
                            _rowDates.IsEnabled = true;
                            _rowAdditionalText.IsEnabled = true;
                            // Ticking block-all-holder fixes the range to the current company's
                            // start and end dates, date part only, and locks both pickers so that
                            // range cannot be changed while the rows are enabled.
                            ddpFromDt.EditValue = Company.Current.DSTARTDATE.Date;
                            ddpToDt.EditValue = Company.Current.DENDDATE.Date;
                            ddpFromDt.IsEnabled = false;
                            ddpToDt.IsEnabled = false;
                        }
                        else
                        {
                            _rowDates.IsEnabled = false;
                            _rowAdditionalText.IsEnabled = false;
                        }
                    }
                    if (ctrl.Name == nameof(_chkIsBlockUDSPAN))
                    {
                        // Ticking block UDS PAN does the opposite of block-all-holder: both rows
                        // are disabled, but the two pickers are unlocked.
                        if ((bool)e.NewValue)
                        {
                            _rowDates.IsEnabled = false;
                            _rowAdditionalText.IsEnabled = false;
                            ddpFromDt.IsEnabled = true;
                            ddpToDt.IsEnabled = true;
                            return;
                        }
                        else
                        {
                            ddpFromDt.IsEnabled = false;
                            ddpToDt.IsEnabled = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs after the value has changed, so an unwanted tick is undone by setting IsChecked
        /// back rather than being cancelled. Nothing happens until RRptRTADematLetterSC exists.
        /// </summary>
        private void chkisinwise_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            var chkCtrl = (CheckEdit)sender;

            if (e.NewValue != null)
            {
                if (this.RRptRTADematLetterSC != null)
                {
                    if (chkCtrl.Name == nameof(chkISINWise))
                    {
                        if(this.RRptRTADematLetterSC.CRTAISINADDRESS == "Y")
                        {
                            // With CRTAISINADDRESS "Y", ISIN-wise can stay ticked only when the
                            // address format is SR_LEG or SR_LEG_RECD; any other format untlicks
                            // it again.
                            if ((bool)e.NewValue && _CmbAddressFormat.SelectedValue.ToEnum<Address>() != Address.SR_LEG && _CmbAddressFormat.SelectedValue.ToEnum<Address>() != Address.SR_LEG_RECD)
                            {
                                ShowInformation("ISIN-Wise is only available with Address Format SR LEG and SR RECD");
                                chkCtrl.IsChecked = false;
                            }
                        }
                    }
                    if (chkCtrl.Name == nameof(chkISINWise))
                    {
                        if (this.RRptRTADematLetterSC.IsISINWISE)
                        {
                            if ((bool)e.NewValue)
                            {
                                // The flags on the criteria object are changed only inside the
                                // lambda handed to ShowInformation, not directly here.
                                ShowInformation("RTA-Wise is currently checked.Do you want to uncheck?", () =>
                                {
                                    this.RRptRTADematLetterSC.IsISINWISE = false;
                                    this.RRptRTADematLetterSC.IsRTAWISE = true;
                                   
                                });
                            }

                        }
                    }
                    if (chkCtrl.Name == nameof(chkRTAWise))
                    {
                        if (this.RRptRTADematLetterSC.IsRTAWISE)
                        {
                            if ((bool)e.NewValue)
                            {
                                ShowInformation("ISIN-Wise is currently checked.Do you want to uncheck?", () =>
                                {
                                    this.RRptRTADematLetterSC.IsISINWISE = true;
                                    this.RRptRTADematLetterSC.IsRTAWISE = false;

                                });
                            }

                        }
                    }
                }
            }       
        }




        /// <summary>
        /// Ticking UDS starts a fresh RTA search when the RTA control has no ActualRTAs yet;
        /// otherwise GetList works from the ones it already holds. Unticking checks the control's
        /// select-all box.
        /// </summary>
        private void chkUDS_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue)
                {
                    if (_newRTADetails.ActualRTAs == null)
                    {
                        MasterCheckBox(nameof(_newRTADetails));
                    }
                    else
                    {
                        GetList(nameof(_newRTADetails));
                    }
                }
                else
                {
                    _newRTADetails._chkAllRTACehck.IsChecked = true;
                }
            }
        }

        /// <summary>
        /// Any non-empty criteria change clears the RTA selection and the cached _rtaDrnList, so the
        /// next run reloads. A DP change also drops ActualRTAs, so the next UDS tick searches again
        /// for the new DP.
        /// </summary>
        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            if (!string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            {
                if (e.Property == PropertyName.Output)
                {
                    // The cast assumes NewValue holds a ReportOutputType for this property. The
                    // stored value later chooses the branch taken in the letter reply handlers
                    // below.
                    RRptRTADematLetterSC.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;
                }
                else if (e.Property == PropertyName.DP)
                {
                    _newRTADetails.ActualRTAs = null;

                }
                _newRTADetails.SetclearNone();
                _newRTADetails.ClearAll();
                
               _rtaDrnList = null;
            }
        }

        /// <summary>
        /// F2 opens the RTA search only when a row is focused (handle 0 or more) and the current
        /// column is CDRNNO. Other keys and columns pass through.
        /// </summary>
        private void DgvUDSSearchView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            if (_dgvRTAEntryView.DgvUDSSearchView.FocusedRowHandle < 0) return;

            if (e.KeyEventArgs.Key == Key.F2)
            {
                if (_dgvRTAEntryView.DgvUDSSearchView.DataControl.CurrentColumn.FieldName == nameof(RRptRTADematLetterSC.CDRNNO))
                {
                    MasterCheckBox(nameof(_newRTADetails));
                }
            }
        }

        #region[Select All Duis]

        /// <summary>
        /// If any client ID or name range field is filled, a confirmation is shown and the range is
        /// not applied. When chosen RTAs exist, a second confirmation decides on close whether to
        /// apply the UDS parameter or reset. With neither condition met, the criteria values are
        /// cleared at once.
        /// </summary>
        private void _ChkNormalAdvancedSlider_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue == null) return;

            // The field is replaced by the sender, so the lambdas below read the box's state when
            // the message closes, not when the value changed.
            _chkNormalAdvancedSlider = (CheckEdit)sender;

            if (!string.IsNullOrWhiteSpace(this.RRptRTADematLetterSC.CTOCLIENTID)
                || !string.IsNullOrWhiteSpace(this.RRptRTADematLetterSC.CFROMCLIENTID)
                || !string.IsNullOrWhiteSpace(this.RRptRTADematLetterSC.CTOCLIENTNAME)
                || !string.IsNullOrWhiteSpace(this.RRptRTADematLetterSC.CFROMCLIENTNAME)
            ) 
            {
                // The lambda tests only the slider state. If it is still ticked when the message
                // closes, the four client range fields are emptied.
                _reportCompleted = (s, a) => 
                {
                    if (_chkNormalAdvancedSlider.IsChecked.Value)
                    {
                        this.RRptRTADematLetterSC.CFROMCLIENTID = "";
                        this.RRptRTADematLetterSC.CTOCLIENTID = "";
                        this.RRptRTADematLetterSC.CTOCLIENTNAME = "";
                        this.RRptRTADematLetterSC.CFROMCLIENTNAME = "";
                    }
                };
                // The action runs from the Closed event of MyMessageHelper, after the confirmation
                // is dismissed. The method returns at once without waiting for it.
                MyMessageHelper.Closed += _reportCompleted;
           MyMessageHelper.ShowConfirmation("You can't select Duis Range in Normal Charges (BO ID Wise)/Normal BOId (Rta Wise)/Slab Charges (Rta Wise) ,if  transaction date is filled. So pkz check this.");
                return;
            }
            else
            {
                if (_actualRTAs != null)
                {
                    if (_actualRTAs.Count > 0)
                    {
                        _reportCompleted = (ss, ex) => {
                            if ((bool)_chkNormalAdvancedSlider.IsChecked)
                            {
                                // e.NewValue is captured from the original change event, so the
                                // value passed as the UDS parameter is the one that triggered this
                                // handler.
                                CreateParamValue(e.NewValue, "UDS");
                            }
                            else
                            {
                                // Unticked path: the client range is cleared and the RTA list is
                                // rebuilt. ActualRTAs is nulled, GetActualRTA refills _actualRTAs,
                                // then the list is pushed into the control and shown as
                                // selected-only. Only after that is UDS ticked again.
                                this.RRptRTADematLetterSC.CFROMCLIENTID = "";
                                this.RRptRTADematLetterSC.CTOCLIENTID = "";
                                this.RRptRTADematLetterSC.CFROMCLIENTNAME = "";
                                this.RRptRTADematLetterSC.CTOCLIENTNAME = "";
                                _newRTADetails.ActualRTAs = null;
                                GetActualRTA();
                                _newRTADetails.SetActualRTAs(_actualRTAs);
                                _newRTADetails.ShowSelectedRTAOnly = true;
                                this._chkUDS.IsChecked = true;
                            }
                        };
                        MyMessageHelper.Closed += _reportCompleted;
                        MyMessageHelper.ShowConfirmation("All DP Transactions, Normal and Slab charges for selected par a will be lost. Are you sure you want to proceed?");
                        return;
                    }
                }
                // Reached only when no client field is filled and _actualRTAs is null or empty.
                Clear_RRptSCVaues();
            }


        }

        #endregion

        private void UDSControl_OnRowDelete(object sender, DeletedRowArgs e)
        {
            if (e.Row != null)
            {
                // The deleted row's CRTA selects the entries to drop from _actualRTAs.
                var x = e.Row as SelectedRTASC;
                if (_actualRTAs != null)
                {
                    // ToList takes a snapshot first, because removing from _actualRTAs
                    // while enumerating it directly would throw. Every charge row for the deleted
                    // RTA is removed, not just the first.
                    _actualRTAs.Where(y => y.CRTA == x.CRTA).ToList().ForEach(y => _actualRTAs.Remove(y));
                }
            }
        }
        #region[from RTA Fromsetup date validation]

        /// <summary>
        /// Checks only for CDPID "349" or "350", a non-null value, an Enter-key commit and the
        /// ddpFromDt editor. In that case a date earlier than dSetupdateFrom fails; for example,
        /// one day before it is rejected, while the same day passes.
        /// </summary>
        private void ddpFromSetupDt_Validate(object sender, ValidationEventArgs e)
        {
            var ctrl = (DateEdit)sender;

            // Reset to valid first, so a rejection from an earlier check does not linger when the
            // conditions below no longer apply.
            e.IsValid = true;
            e.ErrorContent = null;

            if (this.RRptRTADematLetterSC.CDPID == "349" || this.RRptRTADematLetterSC.CDPID == "350")
            {
                if (e.Value != null)
                {
                    if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EnterKeyPressed)
                    {

                        if (ctrl.Name == nameof(ddpFromDt))
                        {

                            if ((DateTime)e.Value < this.RRptRTADematLetterSC.dSetupdateFrom)
                            {
                                e.IsValid = false;
                                e.ErrorContent = "From setup date will be greater than or equal to Fromsetup date in master.";
                            }
                        }

                    }

                }
            }
        }

        #endregion

        private void cboDP_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // A DP change clears the From/To RTA, the family, branch and group codes and names,
            // and the DRN cache. Nothing chosen under the previous DP carries over.
            _newRTADetails.SetFromRTA(null);
            _newRTADetails.SetToRTA(null);
            this.RRptRTADematLetterSC.CFROMFAMILYCODE = null;
            this.RRptRTADematLetterSC.CFROMFAMILYNAME = null;
            this.RRptRTADematLetterSC.CTOFAMILYCODE = null;
            this.RRptRTADematLetterSC.CTOFAMILYNAME = null;
            this.RRptRTADematLetterSC.CBRANCHCODE = null;
            this.RRptRTADematLetterSC.CBRANCHNAME = null;
            this.RRptRTADematLetterSC.CGROUPCODE = null;
            this.RRptRTADematLetterSC.CGROUPNAME = null;
            this._rtaDrnList = null;
        }

        /// <summary>
        /// Both search clicks go to MasterCheckBox. The RTA control version always passes the
        /// _newRTADetails name, while the simple-search version passes the sender's own Name.
        /// </summary>
        private void UDSControl_RTASearchClicked(object sender, BelmeRa.DataControls.RTAIDSearchedArg e)
        {
            MasterCheckBox(nameof(_newRTADetails));
        }

        private void RTADetails_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            MasterCheckBox(((MySimpleSearchEdit)sender).Name);
        }

        /// <summary>
        /// Reply to the single-DRN lookup. UserState carries a tuple of the search editor's
        /// arguments and a tag: "DRNNONO1" marks the From field, and any other tag the To field.
        /// </summary>
        private void _MainReportSrvClient_GetLetRTADematRejListSingleDrnDataCompleted(object sender, MainReportRef.GetLetRTADematRejListSingleDrnDataCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            var dataSrcTag = e.UserState as Tuple<SearchEditArgs, string>;
            var listContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            // The first source in the container, read as List<RptRtaDrnSC>, replaces the DRN
            // cache. When it is null, the field that asked is cleared and the reply stops.
            _rtaDrnList = listContainer.GetSourceOfType<List<RptRtaDrnSC>>(0);

            if (_rtaDrnList == null)
            {
                ShowInformation("OOPS!! Something went wrong. Please Contact Fabrikam Team.");

                if (dataSrcTag.Item2 == "DRNNONO1")
                {
                    this.RRptRTADematLetterSC.cDrnNoFrom = null;
                }
                else
                {
                    this.RRptRTADematLetterSC.cDrnNoTo = null;
                }
                return;
            }

            // In list mode every returned row goes to the search panel, with row navigation, three
            // named columns with set widths, and a read-only first column.
            if (dataSrcTag.Item1.SearchEditType == SearchEditType.List)
            {
                SearchPanel.Initialize(_rtaDrnList, dataSrcTag.Item2);

                SearchPanel.DgvSearchView.SelectionBoxVisible = false;
                SearchPanel.GridControl.View.NavigationStyle = DevExpress.Xpf.Grid.GridViewNavigationStyle.Row;
                SearchPanel.SetColumnNames("Drn No", "From RTA Id", "From RTA Name");
                SearchPanel.SetColumnWidth(120, 200, 100);
                SearchPanel.GridControl.Columns.First().AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                SearchPanel.ShowSearchPanel();
            }
            else
            {
                // Otherwise the typed value is looked up by CRTACODE and accepted only when the
                // first match has NDEMATREQUESTNUMBER above 0. With no match, ?. yields null, null
                // > 0 is false, and the editor is marked invalid.
                if (_rtaDrnList.Where(x => x.CRTACODE == dataSrcTag.Item1.Value).FirstOrDefault()?.NDEMATREQUESTNUMBER > 0)
                {
                    if (dataSrcTag.Item2 == "DRNNONO1")
                    {
                        this.RRptRTADematLetterSC.cDrnNoFrom = dataSrcTag.Item1.Value;
                    }
                    else
                    {
                        this.RRptRTADematLetterSC.cDrnNoTo = dataSrcTag.Item1.Value;
                    }
                    dataSrcTag.Item1.IsValid = true;
                }
                else
                {
                    ShowInformation("Sorry!! Invalid DRN Range");
                    dataSrcTag.Item1.IsValid = false;
                }
            }
        }

        /// <summary>
        /// Reply to the rejection letter print request. Errors are shown and nothing else runs.
        /// Otherwise the letter rows and the authorise-sign name are read from source 0 of the
        /// container.
        /// </summary>
        private void _MainReportSrvClient_GetLetRTADematRejDataPrintCompleted(object sender, BelmeRa.MainReportRef.GetLetRTADematRejDataPrintCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                var lstcontain = Decompressor.DeSerialize<ListContainer>(e.Result);
                // This local _rtaDrnList holds the letter rows and shadows the DRN cache field,
                // which this method does not touch.
                var _rtaDrnList = lstcontain?.GetSourceOfType<List<RptRTADematRejLetSC>>(0);
                //authorise person name
                _printAuthoriseSignName = lstcontain?.GetSourceOfType<PrintAuthoriseSignNameSC>(0);
                // A null lstcontain leaves _rtaDrnList and _printAuthoriseSignName null and skips
                // this block.
                if (lstcontain != null)
                {
                    if (this.RRptRTADematLetterSC.REPORTOUTPUTTYPE == ReportOutputType.Preview)
                    {
                        // Preview keeps UserState, cast to Stream, in results and starts a new
                        // PrintingLetters. Drawing happens only after the print confirmation
                        // closes.
                        results = (Stream)e.UserState;
                        printingLetter = new PrintingLetters();
                        results = (Stream)e.UserState;

                        _reportCompleted = (ss, ex) => { DrawingOnPrintingLetter(); };
                        MyMessageHelper.Closed += _reportCompleted;
                        MyMessageHelper.ShowConfirmation(ApplicationBase.SystemMessage.PRINT_CONFIRM);
                    }
                    else if (this.RRptRTADematLetterSC.REPORTOUTPUTTYPE == ReportOutputType.Edit)
                    {
                        // Edit output hands the whole container to Text2Edit instead of building
                        // the letter here.
                        Text2Edit(lstcontain);
                    }
                    else
                    {
                        RTADematRejLetConfig letConfig = new RTADematRejLetConfig();
                          // Every other output builds the letter configuration from the rows and
                          // the criteria and keeps the result in _serviceResponses before
                          // DisplayReport is called.
                          _serviceResponses = letConfig.RTADematRejLetConfiguration(_rtaDrnList, this.RRptRTADematLetterSC);
                        string pdfpath = string.Empty;

                        if (this.RRptRTADematLetterSC.REPORTOUTPUTTYPE == ReportOutputType.PDF || this.RRptRTADematLetterSC.REPORTOUTPUTTYPE == ReportOutputType.Email)
                        {
                            // The default name is CFILENAME followed by the current time as
                            // ddMMyyyyhhmmss, where hh is the 12-hour clock.
                            string mfilename = string.Format("{0}{1:ddMMyyyyhhmmss}", this.RRptRTADematLetterSC.CFILENAME, System.DateTime.Now);
                            SaveFileDialog mSFD = new SaveFileDialog { FileName = mfilename };
                            if (mSFD.ShowDialog() == true)
                            {
                                // The chosen name is treated as a folder. If nothing exists there,
                                // a directory of that name is created; an existing file gives its
                                // containing folder; an existing directory is used as is.
                                // Cancelling the dialog skips DisplayReport.
                                if (!Directory.Exists(mSFD.FileName) && !System.IO.File.Exists(mSFD.FileName))
                                {
                                    DirectoryInfo di = Directory.CreateDirectory(mSFD.FileName);
                                    pdfpath = mSFD.FileName;
                                }
                                else
                                {
                                    pdfpath = System.IO.File.Exists(mSFD.FileName) ? Path.GetDirectoryName(mSFD.FileName) : mSFD.FileName;
                                }
                                DisplayReport(pdfpath);
                            }
                        }
                        else
                        {
                            // Outputs other than PDF and Email show the report without a folder
                            // path.
                            DisplayReport(null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reply to the rejection follow-up request. It takes the same steps as the print reply
        /// above: the same container reads, the same REPORTOUTPUTTYPE branches and the same
        /// save-folder rules.
        /// </summary>
        private void _MainReportSrvClient_GetRTADematRejectionFollowDataCompleted(object sender, BelmeRa.MainReportRef.GetRTADematRejectionFollowDataCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                var lstcontain = Decompressor.DeSerialize<ListContainer>(e.Result);
                // As in the print reply, this local list shadows the DRN cache field and only
                // feeds the letter configuration.
                var _rtaDrnList = lstcontain?.GetSourceOfType<List<RptRTADematRejLetSC>>(0);
                //authorise person name
                _printAuthoriseSignName = lstcontain?.GetSourceOfType<PrintAuthoriseSignNameSC>(0);
                if (lstcontain != null)
                {
                    if (this.RRptRTADematLetterSC.REPORTOUTPUTTYPE == ReportOutputType.Preview)
                    {
                        // Preview stores the Stream from UserState and defers
                        // DrawingOnPrintingLetter until the confirmation message closes.
                        results = (Stream)e.UserState;
                        printingLetter = new PrintingLetters();
                        results = (Stream)e.UserState;

                        _reportCompleted = (ss, ex) => { DrawingOnPrintingLetter(); };
                        MyMessageHelper.Closed += _reportCompleted;
                        MyMessageHelper.ShowConfirmation(ApplicationBase.SystemMessage.PRINT_CONFIRM);
                    }
                    else if (this.RRptRTADematLetterSC.REPORTOUTPUTTYPE == ReportOutputType.Edit)
                    {
                        Text2Edit(lstcontain);
                    }
                    else
                    {
                        RTADematRejLetConfig letConfig = new RTADematRejLetConfig();

                        _serviceResponses = letConfig.RTADematRejLetConfiguration(_rtaDrnList, this.RRptRTADematLetterSC);

                        string pdfpath = string.Empty;

                        if (this.RRptRTADematLetterSC.REPORTOUTPUTTYPE == ReportOutputType.PDF || this.RRptRTADematLetterSC.REPORTOUTPUTTYPE == ReportOutputType.Email)
                        {
                            // Same default file name and folder handling as the print reply: a
                            // created, parent or existing directory is passed to DisplayReport.
                            string mfilename = string.Format("{0}{1:ddMMyyyyhhmmss}", this.RRptRTADematLetterSC.CFILENAME, System.DateTime.Now);
                            SaveFileDialog mSFD = new SaveFileDialog { FileName = mfilename };
                            if (mSFD.ShowDialog() == true)
                            {
                                if (!Directory.Exists(mSFD.FileName) && !System.IO.File.Exists(mSFD.FileName))
                                {
                                    DirectoryInfo di = Directory.CreateDirectory(mSFD.FileName);
                                    pdfpath = mSFD.FileName;
                                }
                                else
                                {
                                    pdfpath = System.IO.File.Exists(mSFD.FileName) ? Path.GetDirectoryName(mSFD.FileName) : mSFD.FileName;
                                }
                                DisplayReport(pdfpath);
                            }
                        }
                        else
                        {
                            DisplayReport(null);
                        }
                    }
                }
            }
        }
    }
}
