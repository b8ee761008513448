/*
 * Lets the user pick an export period and ask the file service to build one of two workbooks. The
 * window type given to the constructor decides which one. The toolbar's export action calls
 * Export, which validates the bound ExportAldeRiaSC model, raises the loading flag and starts the
 * matching asynchronous service call. The reply comes back through one of two completed handlers.
 * Each handler either reports the error or downloads the file named by the model's CFILENAME plus
 * ".xlsx", then clears the loading flag. Both handlers are attached in the constructor and
 * detached in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using AppControls;
using BelmeRa.FileRef;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.Export;
using BelmeRa.Model.Helpers;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Resources;

namespace BelmeRa.File.Export
{
    public partial class ExportAldeRia : BaseControl, IBaseControl
    {
        #region members

        HelpersSrvClient _helpersSrvClient;
        FileSrvClient _FileSrvClient;
        /// <summary>
        /// Fixed at construction; it picks the service call in Export, the title in GetTitle and
        /// the header text set in the constructor.
        /// </summary>
        WindowType _WindowType;
        
        #endregion
         
        public static List<GroupMasterSC> Groups { get; set; }

        public ExportAldeRia(WindowType vWindowType)
        {
            InitializeComponent();
            _FileSrvClient = ServiceFactory.GetFileSrvClient();
            // Handlers are attached once for the life of the control rather than per request, so
            // they run for every reply this client raises.
            _FileSrvClient.ExportOffMktLTCGCompleted += new EventHandler<ExportOffMktLTCGCompletedEventArgs>(_FileSrvClient_ExportOffMktLTCGCompleted);
            _FileSrvClient.ExportRightsLTCGCompleted += new EventHandler<ExportRightsLTCGCompletedEventArgs>(_FileSrvClient_ExportRightsLTCGCompleted);
            // The form starts with the current firm number, option "D" and both dates at
            // DefaultValue.Date; the user edits this object through bindings.
            ExportAldeRiaSCP = new ExportAldeRiaSC() { NFIRMNUMBER = Company.CurrentFirmNumber, COPTION = "D", DFROMDATE = DefaultValue.Date, DTODATE = DefaultValue.Date };
            _WindowType = vWindowType;
            if (vWindowType == WindowType.RightsLTCG)
            {
                Category.Header = "Euitity Details";
            }
        }

        #region ExportAldeRia

        /// <summary>
        /// The model is the control's DataContext, so the completed handlers read whatever the
        /// bound fields hold when the reply arrives, CFILENAME included.
        /// </summary>
        public BelmeRa.Model.Export.ExportAldeRiaSC ExportAldeRiaSCP
        {
            get { return this.DataContext as BelmeRa.Model.Export.ExportAldeRiaSC; }
            set { this.DataContext = value; }
        }

        #endregion
 
        #region method

        public bool Export()
        {
            if (MyValidationHelper.IsValid(this))
            {
                this.IsLoading = true;
                // The two window types are checked separately, and only the call matching
                // _WindowType is sent.
                if (_WindowType == WindowType.OffMktLTCG)
                {
                    _FileSrvClient.ExportOffMktLTCGAsync(ExportAldeRiaSCP);
                }
                
                if (_WindowType == WindowType.RightsLTCG)
                {
                    _FileSrvClient.ExportRightsLTCGAsync(ExportAldeRiaSCP);
                }
                
            }
            else
            {
                ShowValidationError();
                return false;
            }

            // False is returned here too; the outcome is only known later, in the completed
            // handlers.
            return false;
        }

        public void Dispose()
        {
            // A new delegate over the same target and method compares equal, so this removes the
            // handler added in the constructor.
            _FileSrvClient.ExportOffMktLTCGCompleted -= new EventHandler<ExportOffMktLTCGCompletedEventArgs>(_FileSrvClient_ExportOffMktLTCGCompleted);
            _FileSrvClient.ExportRightsLTCGCompleted -= new EventHandler<ExportRightsLTCGCompletedEventArgs>(_FileSrvClient_ExportRightsLTCGCompleted);
        }

        public string GetTitle()
        {
            if (_WindowType == WindowType.OffMktLTCG)
            {
                return "New File - Export ITR Data";
            }
            else
                return "New File - Capital Gain";


        }

        public Operations GetCRUDControl()
        {
            return ExportCommand;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            GetCRUDControl().ExportFunc = Export;
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return TxtDFromDate; }
        }
        #endregion

        public object GetExcelParameters()
        {
            return null;
        }

        private void _FileSrvClient_ExportRightsLTCGCompleted(object sender, ExportRightsLTCGCompletedEventArgs e)
        {
            if (e.Error != null) { this.IsLoading = false; MyMessageHelperEx.ShowServiceError(this, e.Error); return; }
            // The name is read from the model when the reply arrives, not when the request was
            // sent.
            AppHelpers.DownloadFile(ExportAldeRiaSCP.CFILENAME + ".xlsx");
            this.IsLoading = false;
        }

        private void _FileSrvClient_ExportOffMktLTCGCompleted(object sender, ExportOffMktLTCGCompletedEventArgs e)
        {
            if (e.Error != null) { this.IsLoading = false; MyMessageHelperEx.ShowServiceError(this, e.Error); return; }
            AppHelpers.DownloadFile(ExportAldeRiaSCP.CFILENAME + ".xlsx");
            this.IsLoading = false;
        }
    }
}
