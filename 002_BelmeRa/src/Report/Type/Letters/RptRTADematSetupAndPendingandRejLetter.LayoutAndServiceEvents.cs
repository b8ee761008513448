/*
 * Builds the RTA demat setup, pending and rejection letter screen in code and handles the replies
 * from the report service client that fetches the letter data. InitializeComponent nests the
 * criteria, option, RTA-detail and UDS groups under lgMain, wires up the editor events, and
 * registers storyboards that show or hide the UDS group. The setup, pending and Destat print
 * handlers each clear IsLoading, then either show the service error or deserialize a
 * ListContainer, and then branch on RRptRTADematLetterSC.REPORTOUTPUTTYPE. PDF output prints after
 * a confirmation box closes, DISK output goes to UploadDownloadReports, and every other type
 * builds _serviceResponses and calls DisplayReport, with DOC and XLS first asking for a target
 * folder. Dispose detaches the service and control handlers before it drops the field references.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;

using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Editors.Validation;

using AppControls;

using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.ReportConfiguration.Letters;
using BelmeRa.Report.PrintFile;

using Microsoft.Win32;

using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.Grid;
using BelmeRa.MainReportRef;
using DevExpress.Office.History;
using Ionic.Zip;
using BelmeRa.BLL;

namespace BelmeRa.Report.Type.Letters
{
    public partial class RptRTADematSetupAndPendingandRejLetter : BaseControl, IBaseControl
    {
        #region Layout
        /// <summary>
        /// Root vertical group. InitializeComponent assigns it to UserContent, so every other group
        /// is shown only through it.
        /// </summary>
        internal LayoutGroup lgMain;
        internal ReportSelectionCriteria ucReportCriteria;
        internal LayoutGroup lgCriteria;
        internal LayoutGroup lgSetup;
        /// <summary>
        /// The setup and pending hold-with-value checks share one EditValueChanging handler, so any
        /// change to that handler affects both groups.
        /// </summary>
        internal CheckEdit chkSetupHoldWithVal;
        /// <summary>
        /// The setup date and the pending from and to dates all validate through the same
        /// ddpFromSetupDt_Validate handler.
        /// </summary>
        internal DateEdit ddpSetupDt;
        internal TextEdit txtSetupNo;
        internal LayoutGroup lgPending;
        internal CheckEdit chkPendHoldWithVal;
        internal DateEdit ddpFromDt;
        internal DateEdit ddpToDt;
        /// <summary>
        /// Import control placed in the criteria group between the pending dates and the two search
        /// boxes.
        /// </summary>
        internal MyImportControl ctlImport;
        /// <summary>
        /// Layout items that wrap the from and to search edits. Both search edits raise
        /// SearchClicked into the same ddpSearchboxClicked handler.
        /// </summary>
        internal LayoutItem liSearchFrom;
        internal MySearchEdit ddpSearchFrom;
        internal LayoutItem liSearchTo;
        internal MySearchEdit ddpSearchTo;
        internal LayoutGroup lgOptions;
        internal CheckEdit chkSummary;
        /// <summary>
        /// The ISIN-wise and RTA-wise checks share chkisinwise_EditValueChanged, which has to tell
        /// them apart by sender.
        /// </summary>
        internal CheckEdit chkISINWise;
        internal CheckEdit chkRTAWise;
        internal LayoutGroup lgRTADetails;
        /// <summary>
        /// RTA details panel. Its ActualRTAs list is replaced by the rejection-list handler and
        /// then handed to the UDS grid.
        /// </summary>
        internal NewRTADetails _newRTADetails;
        internal LayoutGroup lgUDS;
        /// <summary>
        /// UDS grid inside lgUDS. The slideOpen and slideClose storyboards act on that group's
        /// Visibility, not on this control.
        /// </summary>
        internal UDSControl _dgvRTAEntryView;

        /// <summary>
        /// Builds the screen layout
        /// </summary>
        public void InitializeComponent()
        {
            lgMain = new LayoutGroup() { Orientation = Orientation.Vertical };

            ucReportCriteria = new ReportSelectionCriteria();
            lgMain.Children.Add(ucReportCriteria);

            lgCriteria = new LayoutGroup() { Orientation = Orientation.Vertical };
            lgMain.Children.Add(lgCriteria);

            lgSetup = new LayoutGroup();
            chkSetupHoldWithVal = new CheckEdit();
            chkSetupHoldWithVal.EditValueChanging += chkHoldWithVal_EditValueChanging;
            ddpSetupDt = new DateEdit();
            ddpSetupDt.Validate += ddpFromSetupDt_Validate;
            txtSetupNo = new TextEdit();
            lgSetup.Children.Add(chkSetupHoldWithVal);
            lgSetup.Children.Add(ddpSetupDt);
            lgSetup.Children.Add(txtSetupNo);
            lgCriteria.Children.Add(lgSetup);

            lgPending = new LayoutGroup();
            chkPendHoldWithVal = new CheckEdit();
            chkPendHoldWithVal.EditValueChanging += chkHoldWithVal_EditValueChanging;
            ddpFromDt = new DateEdit();
            ddpFromDt.Validate += ddpFromSetupDt_Validate;
            ddpToDt = new DateEdit();
            ddpToDt.Validate += ddpFromSetupDt_Validate;
            lgPending.Children.Add(chkPendHoldWithVal);
            lgPending.Children.Add(ddpFromDt);
            lgPending.Children.Add(ddpToDt);
            lgCriteria.Children.Add(lgPending);

            ctlImport = new MyImportControl();
            lgCriteria.Children.Add(ctlImport);

            ddpSearchFrom = new MySearchEdit();
            ddpSearchFrom.SearchClicked += ddpSearchboxClicked;
            liSearchFrom = new LayoutItem() { Content = ddpSearchFrom };
            lgCriteria.Children.Add(liSearchFrom);

            ddpSearchTo = new MySearchEdit();
            ddpSearchTo.SearchClicked += ddpSearchboxClicked;
            liSearchTo = new LayoutItem() { Content = ddpSearchTo };
            lgCriteria.Children.Add(liSearchTo);

            lgOptions = new LayoutGroup();
            chkSummary = new CheckEdit();
            chkISINWise = new CheckEdit();
            chkISINWise.EditValueChanged += chkisinwise_EditValueChanged;
            chkRTAWise = new CheckEdit();
            chkRTAWise.EditValueChanged += chkisinwise_EditValueChanged;
            lgOptions.Children.Add(chkSummary);
            lgOptions.Children.Add(chkISINWise);
            lgOptions.Children.Add(chkRTAWise);

            Style sliderStyle = new Style(typeof(CheckEdit));
            sliderStyle.Setters.Add(new EventSetter(FrameworkElement.LoadedEvent, new RoutedEventHandler(chkSlider_Loaded)));
            lgOptions.Children.Add(new CheckEdit() { Style = sliderStyle });
            lgCriteria.Children.Add(lgOptions);

            lgRTADetails = new LayoutGroup();
            _newRTADetails = new NewRTADetails();
            lgRTADetails.Children.Add(_newRTADetails);
            lgMain.Children.Add(lgRTADetails);

            lgUDS = new LayoutGroup();
            _dgvRTAEntryView = new UDSControl();
            lgUDS.Children.Add(_dgvRTAEntryView);
            lgMain.Children.Add(lgUDS);
            Resources.Add("panel", new ControlSettings());
            // The UDS panel's open and close, which UpdateUDSSelection begins as the slider switches.
            Resources.Add("slideOpen", UDSVisibilityStoryboard(Visibility.Visible));
            Resources.Add("slideClose", UDSVisibilityStoryboard(Visibility.Collapsed));

            this.UserContent = lgMain;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Returns a storyboard that sets lgUDS.Visibility to the given value in a single step. It
        /// reads lgUDS when called, so InitializeComponent must create lgUDS before building either
        /// storyboard.
        /// </summary>
        private System.Windows.Media.Animation.Storyboard UDSVisibilityStoryboard(Visibility visibility)
        {
            var animation = new System.Windows.Media.Animation.ObjectAnimationUsingKeyFrames();
            // The discrete key frame at TimeSpan.Zero makes the visibility change apply at once,
            // with no fade or slide.
            animation.KeyFrames.Add(new System.Windows.Media.Animation.DiscreteObjectKeyFrame(visibility, System.Windows.Media.Animation.KeyTime.FromTimeSpan(TimeSpan.Zero)));
            // The target is bound to the lgUDS instance that exists at this moment. Replacing
            // lgUDS later would leave both storyboards pointing at the old group.
            System.Windows.Media.Animation.Storyboard.SetTarget(animation, lgUDS);
            System.Windows.Media.Animation.Storyboard.SetTargetProperty(animation, new PropertyPath(UIElement.VisibilityProperty));
            var storyboard = new System.Windows.Media.Animation.Storyboard();
            storyboard.Children.Add(animation);
            return storyboard;
        }

        /// <summary>
        /// InitializeCRUD
        /// </summary>
        public void IntializeCRUD()
        {
        }

        #region Reports Events
        /// <summary>
        /// Completion handler for the RTA pending print-data call. It turns the service reply into
        /// a printed, saved or displayed letter according to the chosen output type.
        /// </summary>
        private void MainReport_GetLetRTAPendDataPrintCompleted(object sender,
                                                GetLetRTAPendDataPrintCompletedEventArgs e)
        {
            // Loading is cleared first, so the busy state ends whether the call failed or
            // succeeded.
            this.IsLoading = false;

            // The result is deserialized only when there is no error. On failure the container
            // stays null and only the error branch runs.
            ListContainer _lstContainer = e.Error == null ? Decompressor.DeSerialize<ListContainer>(e.Result) : null;
            if (e.Error != null)
            {
                ExceptionType? Ex = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                // Both the pending rows and the authorised-signatory details come out of the same
                // container. _printAuthoriseSignName is a shared field that the later report steps
                // read.
                List<ReportRTAPendingSC> _lstRTAPendingLetterData = _lstContainer.GetSourceOfType<List<ReportRTAPendingSC>>();
                _printAuthoriseSignName = _lstContainer.GetSourceOfType<PrintAuthoriseSignNameSC>();

                if (_lstContainer != null)
                {
                    // PDF output does not print immediately. Printing is deferred until the
                    // confirmation box closes.
                    if(RRptRTADematLetterSC.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                    {
                        Stream _stPrint = (Stream)e.UserState;
                        PrintingLetters _objPrintingUtilities = new PrintingLetters();
                        _stPrint = (Stream)e.UserState;
                    
                        // The lambda captures this PrintingLetters instance. When MyMessageHelper
                        // raises Closed, PrintPdfDocument runs on it.
                        _reportCompleted = (ss,se) =>
                        {
                            if (_objPrintingUtilities != null) _objPrintingUtilities.PrintPdfDocument();

                        };
                        // The handler is stored in _reportCompleted as well as subscribed, so it
                        // can be detached again by reference.
                        MyMessageHelper.Closed += _reportCompleted;

                        MyMessageBox _msg = MyMessageHelper.ShowConfirmation(StaticMsgList.ConfirmPrinting);
                    }
                    else if (RRptRTADematLetterSC.REPORTOUTPUTTYPE == ReportOutputType.DISK)
                    {
                        // DISK output skips the letter configuration entirely and passes the whole
                        // container on.
                        UploadDownloadReports(_lstContainer);
                    }
                    else
                    {
                
                    RTADematPendConfig objDmatRTAConfig = new RTADematPendConfig();
                    // The report is built before the save dialog opens. It is assigned to
                    // _serviceResponses before any CreateDOCReport call in this branch, even if the user
                    // later cancels.
                    _serviceResponses = objDmatRTAConfig.RTADematPendConfiguration(_lstRTAPendingLetterData, RRptRTADematLetterSC);
                    // Starts empty. It is only filled when the user confirms the save dialog, and
                    // DisplayReport receives it only in that case.
                    string strCDSLDataPath = string.Empty;

                    // Only DOC and XLS ask for a save location. Every other non-PDF, non-DISK type
                    // reaches DisplayReport(null).
                    if (RRptRTADematLetterSC.REPORTOUTPUTTYPE == ReportOutputType.DOC ||
                           RRptRTADematLetterSC.REPORTOUTPUTTYPE == ReportOutputType.XLS)
                    {
                        // The suggested name combines CFILENAME with the current time through the
                        // shared ReportFileNameFormat pattern.
                        string strFileName = string.Format(StaticMsgList.ReportFileNameFormat, RRptRTADematLetterSC.CFILENAME, DateTime.Now);

                        SaveFileDialog objSaveFileDialog = new SaveFileDialog()
                        {
                            FileName = strFileName
                        };

                        // ShowDialog returns a nullable bool, so false or null (a cancel) skips
                        // DisplayReport, even though _serviceResponses was already built.
                        if (objSaveFileDialog.ShowDialog() == true)
                        {
                            // The picked name is used as a folder path. CreateDirectory is called
                            // only when it is missing, and that path goes to CreateDOCReport (for an
                            // existing file chosen, the file's folder).
                            if (!Directory.Exists(objSaveFileDialog.FileName) && !System.IO.File.Exists(objSaveFileDialog.FileName))
                            {
                                DirectoryInfo objDirctoryInfo =  Directory.CreateDirectory(objSaveFileDialog.FileName);
                                strCDSLDataPath = objSaveFileDialog.FileName;
                            }
                            else
                            {
                                // For example, if an existing file C:\Out\a.doc is picked, the
                                // path becomes C:\Out. If an existing folder is picked, the path
                                // is that folder unchanged.
                                strCDSLDataPath = System.IO.File.Exists(objSaveFileDialog.FileName) ? Path.GetDirectoryName(objSaveFileDialog.FileName) : objSaveFileDialog.FileName;
                            }

                            DisplayReport(strCDSLDataPath);
                        }
                    }
                    else
                    {
                        // Output types that write no file still display the report, with a null
                        // folder path.
                        DisplayReport(null);
                    }
                }
            }
            }
        }

        /// <summary>
        /// Completion handler for the demat setup letter data. It follows the same error, PDF, DISK
        /// and DOC/XLS flow as the pending handler, but it reads RptRTADematSetupLetSC rows and
        /// builds them with RTADematSetupLetConfig.
        /// </summary>
        private void _MainReportSrvClient_GetLetRTADematSetupDataPrintCompleted(object sender, GetLetRTADematSetupDataPrintCompletedEventArgs e)
        {
            this.IsLoading = false;

            ListContainer _lstContainer = e.Error == null ? Decompressor.DeSerialize<ListContainer>(e.Result) : null;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                List<RptRTADematSetupLetSC> _lstRTASetupLetterData = _lstContainer.GetSourceOfType<List<RptRTADematSetupLetSC>>();
                _printAuthoriseSignName = _lstContainer.GetSourceOfType<PrintAuthoriseSignNameSC>();

                if (_lstContainer != null)
                {
                    if (RRptRTADematLetterSC.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                    {
                        Stream _stPrint = (Stream)e.UserState;
                        PrintingLetters _objPrintingUtilities = new PrintingLetters();
                        _stPrint = (Stream)e.UserState;

                        // Deferred printing, as in the pending handler: PrintPdfDocument runs only
                        // once the confirmation box raises Closed.
                        _reportCompleted = (ss, se) =>
                        {
                            if (_objPrintingUtilities != null) _objPrintingUtilities.PrintPdfDocument();

                        };
                        MyMessageHelper.Closed += _reportCompleted;

                        MyMessageBox _msg = MyMessageHelper.ShowConfirmation(StaticMsgList.ConfirmPrinting);
                    }
                    else if (RRptRTADematLetterSC.REPORTOUTPUTTYPE == ReportOutputType.DISK)
                    {
                        UploadDownloadReports(_lstContainer);
                    }
                    else
                    {
                        RTADematSetupLetConfig objDmatSetupLetterConfig = new RTADematSetupLetConfig();
                        // The setup rows and the criteria object go to the setup configuration,
                        // and its result replaces _serviceResponses.
                        _serviceResponses = objDmatSetupLetterConfig.RTADematSetupLetConfiguration(_lstRTASetupLetterData, RRptRTADematLetterSC);

                        string strCDSLDataPath = string.Empty;

                        if ((RRptRTADematLetterSC.REPORTOUTPUTTYPE == ReportOutputType.DOC ||
                               RRptRTADematLetterSC.REPORTOUTPUTTYPE == ReportOutputType.XLS))
                        {
                            string strFileName = string.Format(StaticMsgList.ReportFileNameFormat, RRptRTADematLetterSC.CFILENAME, DateTime.Now);


                            SaveFileDialog objSaveFileDialog = new SaveFileDialog()
                            {
                                FileName = strFileName
                            };

                            if (objSaveFileDialog.ShowDialog() == true)
                            {
                                // The same folder rule as the pending handler. A name that does
                                // not exist is created as a directory, and an existing file
                                // resolves to its parent folder.
                                if (!Directory.Exists(objSaveFileDialog.FileName) && !System.IO.File.Exists(objSaveFileDialog.FileName))
                                {
                                    Directory.CreateDirectory(objSaveFileDialog.FileName);

                                    // Set Full File Path path of CDSLDataPath
                                    strCDSLDataPath = objSaveFileDialog.FileName;
                                }
                                else
                                {
                                    // Set Full File Path path of CDSLDataPath
                                    strCDSLDataPath = System.IO.File.Exists(objSaveFileDialog.FileName) ? Path.GetDirectoryName(objSaveFileDialog.FileName) : objSaveFileDialog.FileName;
                                    
                                }

                                DisplayReport(strCDSLDataPath);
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

        /// <summary>
        /// Completion handler for the single rejection-list lookup. It loads the returned RTAs,
        /// then continues with GetList using the generate type that was passed as UserState.
        /// </summary>
        private void _MainReportSrvClient_GetLetRTADematRejLISTSingleDataCompleted(object sender,
                                            GetLetRTADematRejLISTSingleDataCompletedEventArgs e)
        {
            this.IsLoading = false;

            if (e.Error != null)
            {
                ExceptionType? Ex = MyMessageHelperEx.ShowServiceError(this, e.Error);
                // On a service error it returns early, so ActualRTAs and the UDS grid keep their
                // previous contents.
                return;
            }

            // The caller's UserState is expected to be a string. With the as-cast, any other
            // object becomes null and is still passed to GetList.
            string strGenerateType = e.UserState as string;

            // The deserialized list replaces ActualRTAs before any null check. It is passed by
            // ref, so SetRTAtList may reassign the field itself.
            _newRTADetails.ActualRTAs = Decompressor.DeSerialize<List<SelectedRTASC>>(e.Result);
            _dgvRTAEntryView.SetRTAtList(ref _newRTADetails.ActualRTAs);


            // The check runs after SetRTAtList, so the grid receives the list even when it is
            // null. In that case only the no-record message is shown.
            if (_newRTADetails.ActualRTAs != null)
            {

                GetList(strGenerateType);
             
            }
            else
            {
                base.ShowInformation(StaticMsgList.NoRecFound);
            }
        }
        /// <summary>
        /// Completion handler for Destat pending print data. It uses the same ReportRTAPendingSC
        /// rows and RTADematPendConfig as the RTA pending handler, so the two branches produce the
        /// same kind of report.
        /// </summary>
        private void _MainReportSrvClient_GetDestatPendDataPrintCompleted(object sender,GetDestatPendDataPrintCompletedEventArgs e)
        {
            this.IsLoading = false;

            ListContainer _lstContainer = e.Error == null ? Decompressor.DeSerialize<ListContainer>(e.Result) : null;
            if (e.Error != null)
            {
                ExceptionType? Ex = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                List<ReportRTAPendingSC> _lstRTAPendingLetterData = _lstContainer.GetSourceOfType<List<ReportRTAPendingSC>>();
                _printAuthoriseSignName = _lstContainer.GetSourceOfType<PrintAuthoriseSignNameSC>();

                if (_lstContainer != null)
                {
                    if (RRptRTADematLetterSC.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                    {
                        Stream _stPrint = (Stream)e.UserState;
                        PrintingLetters _objPrintingUtilities = new PrintingLetters();
                        _stPrint = (Stream)e.UserState;

                        _reportCompleted = (ss, se) =>
                        {
                            if (_objPrintingUtilities != null) _objPrintingUtilities.PrintPdfDocument();

                        };
                        MyMessageHelper.Closed += _reportCompleted;

                        // Here the confirmation's return value is not kept. Printing still depends
                        // only on the Closed subscription made just above.
                        MyMessageHelper.ShowConfirmation(StaticMsgList.ConfirmPrinting);
                    }
                    else if (RRptRTADematLetterSC.REPORTOUTPUTTYPE == ReportOutputType.DISK)
                    {
                        UploadDownloadReports(_lstContainer);
                    }
                    else
                    {

                        RTADematPendConfig objDmatRTAConfig = new RTADematPendConfig();
                        // The pending configuration is rebuilt from the Destat rows, and its
                        // result replaces _serviceResponses.
                        _serviceResponses = objDmatRTAConfig.RTADematPendConfiguration(_lstRTAPendingLetterData, RRptRTADematLetterSC);
                        string strCDSLDataPath = string.Empty;

                        if (RRptRTADematLetterSC.REPORTOUTPUTTYPE == ReportOutputType.DOC ||
                               RRptRTADematLetterSC.REPORTOUTPUTTYPE == ReportOutputType.XLS)
                        {
                            string strFileName = string.Format(StaticMsgList.ReportFileNameFormat, RRptRTADematLetterSC.CFILENAME, DateTime.Now);

                            SaveFileDialog objSaveFileDialog = new SaveFileDialog()
                            {
                                FileName = strFileName
                            };

                            if (objSaveFileDialog.ShowDialog() == true)
                            {
                                // As in the other handlers, the chosen name is treated as a
                                // folder. It is created when missing, and an existing file gives
                                // its directory.
                                if (!Directory.Exists(objSaveFileDialog.FileName) && !System.IO.File.Exists(objSaveFileDialog.FileName))
                                {
                                    Directory.CreateDirectory(objSaveFileDialog.FileName);
                                    strCDSLDataPath = objSaveFileDialog.FileName;
                                }
                                else
                                {
                                    strCDSLDataPath = System.IO.File.Exists(objSaveFileDialog.FileName) ? Path.GetDirectoryName(objSaveFileDialog.FileName) : objSaveFileDialog.FileName;
                                }

                                DisplayReport(strCDSLDataPath);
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
        #endregion
        /// <summary>
        /// Predicate that matches a company by firm number against the firm number held in the
        /// current criteria.
        /// </summary>
        private bool SetCompDetails(CompanySC eachc) { return eachc.NFIRMNUMBER == RRptRTADematLetterSC.NFIRMNUMBER; }
        /// <summary>
        /// Clears only the RTA-wise flag on the criteria object. The check box itself is left
        /// unchanged.
        /// </summary>
        private void IsRTAWiseUncheckedCheck() { RRptRTADematLetterSC.IsRTAWISE = false; }
        /// <summary>
        /// Clears only the ISIN-wise flag on the criteria object, leaving the check box as it is.
        /// </summary>
        private void IsISINWiseUncheckedCheck() { RRptRTADematLetterSC.IsISINWISE = false; }

        #endregion

        #region IBaseControl Members
        /// <summary>
        /// Fixed title text for this screen.
        /// </summary>
        public string GetTitle()
        {
            return "RTA Demat Setup, Pending And Rejection Letter";
        }

        /// <summary>
        /// Returns null, so this screen supplies no Operations control.
        /// </summary>
        public Operations GetCRUDControl()
        {
            return null;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Focus starts on the DP combo when the company is multi-DP. Otherwise it starts on the
        /// company combo.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return ucReportCriteria.cboDP;
                }
                return ucReportCriteria.cboCompany;
            }
        }

        /// <summary>
        /// Returns null, so no Excel parameters are supplied.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Tears down the service client and event wiring, then drops the references to the
        /// criteria, data and layout fields.
        /// </summary>
        public void Dispose()
        {
            // The null check means the service block runs only while a client is held. Once it
            // finishes, the client is set to null.
            if (_mainReportSrvClient != null)
            {
                // The client is aborted before its completed events are detached.
                _mainReportSrvClient.Abort();
                // Each service completion handler is detached by the same method reference it was
                // attached with, including the rejection handlers.
                _mainReportSrvClient.GetLetRTADematRejListSingleDrnDataCompleted -= _MainReportSrvClient_GetLetRTADematRejListSingleDrnDataCompleted;
                _mainReportSrvClient.GetLetRTADematRejLISTSingleDataCompleted -= _MainReportSrvClient_GetLetRTADematRejLISTSingleDataCompleted;
                _mainReportSrvClient.GetLetRTAPendDataPrintCompleted -= MainReport_GetLetRTAPendDataPrintCompleted;
                _mainReportSrvClient.GetLetRTADematRejDataPrintCompleted -= _MainReportSrvClient_GetLetRTADematRejDataPrintCompleted;
                _mainReportSrvClient.GetLetRTADematSetupDataPrintCompleted -= _MainReportSrvClient_GetLetRTADematSetupDataPrintCompleted;
                _mainReportSrvClient.GetDestatPendDataPrintCompleted -= _MainReportSrvClient_GetDestatPendDataPrintCompleted;
                _mainReportSrvClient = null;
            }

            // These detachments read ucReportCriteria, _dgvRTAEntryView and
            // _chkNormalAdvancedSlider, so they must run before those fields are set to null
            // below.
            _chkNormalAdvancedSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
            ucReportCriteria.EditValueChanged -= ReportCriteria_EditValueChanged;
            _dgvRTAEntryView.chkUDS.EditValueChanged -= chkUDS_EditValueChanged;
            _dgvRTAEntryView.DgvUDSSearchView.PreviewKeyPressed -= DgvUDSSearchView_PreviewKeyPressed;
            ucReportCriteria.cboDP.SelectedIndexChanged -= cboDP_SelectedIndexChanged;
            _dgvRTAEntryView.OnRowDelete -= UDSControl_OnRowDelete;
            // SearchPanel is detached by member, like the other handlers, before any references
            // are cleared.
            SearchPanel.RowSearchedClicked -= SearchPanel_RowSearchedClicked;

            // From here on only references are cleared. The handlers were already removed above,
            // so nothing is unsubscribed in this part.
            RRptRTADematLetterSC = null;
            _lstCompanyData = null;
            _lstDPData = null;
            _chkNormalAdvancedSlider = null;
            _serviceResponses = null;
            _dgvRTAEntryView = null;
            ucReportCriteria = null;
            ctlImport = null;
            chkRTAWise = null;
            chkSetupHoldWithVal = null;
            chkSummary = null;
            chkISINWise = null;
            chkPendHoldWithVal = null;
            ddpSearchFrom = null;
            txtSetupNo = null;
            ddpSearchTo = null;
            ddpFromDt = null;
            ddpSetupDt = null;
            ddpToDt = null;
            lgUDS = null;
            liSearchFrom = null;
            liSearchTo = null;
            lgRTADetails = null;
            lgMain = null;
            lgSetup = null;
            lgPending = null;
            lgOptions = null;
            _newRTADetails = null;
            lgCriteria = null;
        }
        #endregion
    }
}
