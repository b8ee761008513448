/*
 * Loads a reconciliation report of transaction holdings for one date and firm number from a file
 * service and shows its rows in a grid. The refresh action of the CRUD control runs LoadData,
 * which checks the date, sets the loading flag and starts an asynchronous call. The completion
 * handler clears the flag, unpacks the reply and binds the rows to the grid. Dispose aborts the
 * client and detaches the handler.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.FileRef;
using System.Windows.Forms;
using AppControls;
using BelmeRa.Model.Import;
using BelmeRa.Model;
using BelmeRa.BLL;

namespace BelmeRa.File.Comparison
{
    public partial class RecoTranHoldingDM3 : BaseControl, IBaseControl
    {
        private FileSrvClient _client;

        /// <summary>
        /// The grid's ItemsSource is the only store for the rows; the getter gives null if the
        /// source is not a list of this type.
        /// </summary>
        private List<RecoTranHoldingDPM3SC> ReconsiledData
        {
            get
            {
                return myGridControl1.ItemsSource as List<RecoTranHoldingDPM3SC>;
            }
            set
            {
                myGridControl1.ItemsSource = value;
            }
        }

        /// <summary>
        /// DataContext holds the query parameters; LoadData reads COMPAREDATE from here.
        /// </summary>
        public ALLImportParamSC RecoData
        {
            get
            {
                return DataContext as ALLImportParamSC;
            }
            set
            {
                DataContext = value;
            }
        }
        public RecoTranHoldingDM3()
        {
            InitializeComponent();
            _client = ServiceFactory.GetFileSrvClient();
            // The handler is attached once, before any request can be sent, and is removed in
            // Dispose.
            _client.GetRecoTranHoldingDpm3Completed += File_GetRecoTranHoldingDpm3Completed;
            RecoData = new ALLImportParamSC();
            ReconsiledData = new List<RecoTranHoldingDPM3SC>();
            ClientDP_Loaded();
        }

        private bool LoadData()
        {

            // Without a date no request is sent and false goes back to the refresh caller; the
            // date picker gets focus after the message.
            if (!RecoData.COMPAREDATE.HasValue)
            {
                ShowInformation(BelmeRa.Resources.Messages.Select_Date, () => dt_Date.Focus());
                return false;
            }


            IsLoading = true;
        

            // For a single-DP company with firm number 12 the request uses 12; in multi-DP mode,
            // or when the company number is 0, the combo box selection is used.
            int loaddpfirmnumber = (Company.IsMultiDP) ? 0 : Company.Current.NFIRMNUMBER;

            if (loaddpfirmnumber == 0)
            {
                loaddpfirmnumber = dpComboBox1.SelectedFirmNumber;
            }

            // The server gets the date as text. The format uses the invariant culture, so the "/"
            // stays a slash.
            _client.GetRecoTranHoldingDpm3Async(loaddpfirmnumber, RecoData.COMPAREDATE.Value.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture));
            return true;
        }

        private void ClientDP_Loaded()
        {
            IsLoading = false;
        }

        void File_GetRecoTranHoldingDpm3Completed(object sender, GetRecoTranHoldingDpm3CompletedEventArgs e)
        {
            // Cleared first so the loading state ends on success and on error alike.
            IsLoading = false;

            if (e.Error == null)
            {
                // The reply is a compressed, serialized container; the rows are its first source,
                // at index 0, and they replace the grid contents.
                var lstContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                ReconsiledData = lstContainer.GetSourceOfType<List<RecoTranHoldingDPM3SC>>(0);
            }
            else
            {
                // On error the grid keeps the rows it had before.
                var msg = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
        }

        public string GetTitle()
        {
            return BelmeRa.Resources.Messages.cdslReconcilationReport;
        }

        public Operations GetCRUDControl()
        {
            return crudControl;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            // Refresh does nothing until this is called, as LoadData is only reached through
            // RefreshFunc.
            crudControl.RefreshFunc = LoadData;
        }

        public void Dispose()
        {
           
            if (_client != null)
            {
                _client.Abort();
            }
          
            _client.GetRecoTranHoldingDpm3Completed -= File_GetRecoTranHoldingDpm3Completed;
            dt_Date = null;
			dpComboBox1 = null;
            crudControl = null;
            ReconsiledData = null;
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP) return dpComboBox1;
                if (dt_Date.IsEnabled) return dt_Date;
                return myGridControl1; 
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }
    }
}
