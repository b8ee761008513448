/*
 * Shows imported CAS-mode or sign-off billing rows in one of two grids, chosen by a flag. On save,
 * it turns the selected rows into a batch of stored-procedure EXEC lines. For four company NDPID
 * values, the batch goes to an upload control under a generated name, and once the upload
 * completes the service is called with that serialized name. For any other company, the serialized
 * batch is sent straight to SaveClCASModeChargesAsync. strINSERTCOMMAND, UploadControlItem and
 * _CompanyString are filled by SaveFunctionCAM and read later by the upload-completed handler, so
 * a save must come before that event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Spreadsheet;
using DevExpress.Xpf.Printing;
using System.Windows.Markup;
using DevExpress.Xpf.Controls;
using AppControls;
using System.Windows.Threading;
using System.ServiceModel;
using System.IO;
using Ionic.Zip;
using BelmeRa.FileRef;
using BelmeRa.Model;
using BelmeRa.Model.Import;

namespace BelmeRa.File.Import
{
    public partial class CASModeCharges : BaseControl, IBaseControl
    {
        /// <summary>
        /// Created in the constructor and used for every save; Dispose aborts it and sets it to
        /// null.
        /// </summary>
        FileSrvClient _FileSrvClient;
        string _CompanyString;
        int _Firmnumber;
        bool _IsCASC;
        /// <summary>
        /// Holds the newline-joined EXEC batch built by GetSerializedSelectedImportCasSign;
        /// SaveFunctionCAM reads it afterwards to hand to the upload control.
        /// </summary>
        string strINSERTCOMMAND = string.Empty;
        string strUploadFileName = string.Empty;
        /// <summary>
        /// The generated upload name; the upload-completed handler serializes this name, not the
        /// batch text.
        /// </summary>
        string UploadControlItem = string.Empty;
        
        #region Constructor

        /// <summary>
        /// The flag decides which list is bound, and the other list is ignored. All rows start
        /// selected, so a save sends every row unless the user deselects some.
        /// </summary>
        public CASModeCharges(List<ImportCASCBLNGSC> vImportCASCBLNGSC,List<ImportSIGNOFFBLNGSC> vImportSIGNOFFBLNGSC, bool IsCASC, int vFirmnumber)
        {
            InitializeComponent();
            _Firmnumber = vFirmnumber;
            _IsCASC = IsCASC;
            _FileSrvClient = ServiceFactory.GetFileSrvClient();

            Operations.SetEnable(ButtonType.Save, false);
            Operations.SetEnable(ButtonType.Cancel, false);

            if (_IsCASC)
            {
                CASCTableViewMain.Visibility = Visibility.Visible;
                SignOffiTableViewMain.Visibility = Visibility.Collapsed;
                CASCTableViewMain.ItemsSource = null;
                CASCTableViewMain.ItemsSource = vImportCASCBLNGSC;
                CASCTableView.SelectAllRows();
            }
            else
            {
                CASCTableViewMain.Visibility = Visibility.Collapsed;
                SignOffiTableViewMain.Visibility = Visibility.Visible;
                SignOffiTableViewMain.ItemsSource = null;
                SignOffiTableViewMain.ItemsSource = vImportSIGNOFFBLNGSC;
                SignOffiTableView.SelectAllRows();
            }
        }

        #endregion

        #region Upload

        private void WriteFile(string strSqlInsertCommand, string sqlQuery, string SqlInsertParse)
        {
            // One log file per prefix per day, opened in append mode with ReadWrite sharing so
            // another open handle on the same file does not block the write.
            var AutoImportFilepath = AppDomain.CurrentDomain.BaseDirectory + @"\SQLFIles\";

            // A tab-separated line of status, day, timestamp on a 12-hour clock, and detail text.
            var strLogLine = strSqlInsertCommand + "\t" + DateTime.Today.ToString("dd-MM-yyyy")
                                    + "\t" + DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss") + "\t" + SqlInsertParse;

            using (StreamWriter _testData = new StreamWriter(new FileStream(AutoImportFilepath + sqlQuery + DateTime.Today.ToString("dd-MM-yyyy") + ".txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                _testData.WriteLine(strLogLine); // Write the file.
            }
        }

        private String CreateUploadControlItemName()
        {
            // A second-resolution timestamp plus a new GUID, so two saves within the same second
            // still get distinct names.
            strUploadFileName = ("CAMSINWARD_CASMODE_CHARGES_" + System.DateTime.Now.ToString("ddMMyyyyHHmmss") + "_" + Guid.NewGuid().ToString() + ".zip").ToString();
            return strUploadFileName;
        }

        /// <summary>
        /// Doubles single quotes so a value like it's becomes it''s inside the quoted literal; a
        /// null value becomes an empty string.
        /// </summary>
        private static string SqlQuote(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private byte[] GetSerializedSelectedImportCasSign()
        {
            // Loading is cleared only in the service completion handler.
            this.IsLoading = true;

            strINSERTCOMMAND = string.Empty;

            if (_IsCASC)
            {
                // Only selected rows contribute; with none selected the batch is an empty string.
                var objCASC = CASCTableView.GetSelectedRows<ImportCASCBLNGSC>();
                // One EXEC line per row, each value quoted through SqlQuote; the company DefaultDP
                // is the same on every line.
                strINSERTCOMMAND = string.Join(Environment.NewLine, from o in objCASC
                                                               select string.Format("EXEC usp_Insert_CamsInwardCASMC @AccountBOID = '{0}', @TransactionDate = '{1}', @CASMode = '{2}', @MonthYear = '{3}', @DefaultDP = '{4}' ",                                                                          
                                                               SqlQuote(o.CCLIENTBOID), SqlQuote(o.DTRANSACTIONDATE), SqlQuote(o.CCASMODE), SqlQuote(o.CMONTHYEAR), SqlQuote((Company.Current).DefaultDP)));
                         
            }
            else
            {
                var objSignOff = SignOffiTableView.GetSelectedRows<ImportSIGNOFFBLNGSC>();
                // Sign-off rows fill @MonthYear from CPERIOD, whereas CAS rows use CMONTHYEAR.
                strINSERTCOMMAND = string.Join(Environment.NewLine, from o in objSignOff
                                                               select string.Format("EXEC usp_Insert_CamsInwardCASMC @AccountBOID = '{0}', @TransactionDate = '{1}', @CASMode = '{2}', @MonthYear = '{3}', @DefaultDP = '{4}' ",
                                                               SqlQuote(o.CCLIENTBOID), SqlQuote(o.DTRANSACTIONDATE), SqlQuote(o.CCASMODE), SqlQuote(o.CPERIOD), SqlQuote((Company.Current).DefaultDP)));                         
            };

            // The batch text stays in strINSERTCOMMAND, and its form produced by
            // Decompressor.Serialize is returned.
            return Decompressor.Serialize(strINSERTCOMMAND);
        }

        private bool SaveFunctionCAM()
        {
            this.IsLoading = true;

            _CompanyString = string.Empty;
            _CompanyString = txtInsertCompany.Text;

            // Whitespace-only input becomes an empty company string; otherwise the text is
            // trimmed.
            if (string.IsNullOrWhiteSpace(txtInsertCompany.Text))
            {
                _CompanyString = string.Empty;
            }
            else
            {
                _CompanyString = txtInsertCompany.Text.Trim();
            }

            if (_IsCASC)
            {
                // Only a null source stops the save; an empty list passes this check.
                if (CASCTableViewMain.ItemsSource == null)
                {
                    ShowInformation("There are no records found");
                    return false;
                }
            }
            else
            {
                if (SignOffiTableViewMain.ItemsSource == null)
                {
                    ShowInformation("There are no records found");
                    return false;
                }
            }

            // These four NDPID values take the upload route; every other company calls the service
            // directly.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                WriteFile("Started", "CAMSINWARD_CASMODE_CHARGES_", "");
                UploadControlItem = string.Empty;
                UploadControlItem = CreateUploadControlItemName();

                // The call is made for filling strINSERTCOMMAND, which is then given to the upload
                // control.
                if (_IsCASC)
                    GetSerializedSelectedImportCasSign();
                else
                    GetSerializedSelectedImportCasSign();

                UploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("HandleMyUpload.ashx");

                UploadControl.Visibility = Visibility.Visible;
                UploadControl.AddItem(strINSERTCOMMAND, UploadControlItem, true);
            }
            else
            {
                // Subscribed on each save and removed by the handler itself, so each call normally
                // has one subscription.
                _FileSrvClient.SaveClCASModeChargesCompleted += new EventHandler<SaveClCASModeChargesCompletedEventArgs>(_FileSrvClient_SaveClCASModeChargesCompleted);

                if (_IsCASC)
                    _FileSrvClient.SaveClCASModeChargesAsync(GetSerializedSelectedImportCasSign(), _Firmnumber, _CompanyString, "CASMODECHARGES", null);
                else
                    _FileSrvClient.SaveClCASModeChargesAsync(GetSerializedSelectedImportCasSign(), _Firmnumber, _CompanyString, "CASMODECHARGES", null);
            }
            // Returns true on either route; the outcome is reported later by the completion
            // handler.
            return true;
        }

        #endregion Upload

        #region IBaseControl Members

        public void Dispose()
        {
            // Abort drops the WCF channel without a graceful close before the handler is detached.
            if (_FileSrvClient != null)
            {
                _FileSrvClient.Abort();
                _FileSrvClient.SaveClCASModeChargesCompleted -= new EventHandler<SaveClCASModeChargesCompletedEventArgs>(_FileSrvClient_SaveClCASModeChargesCompleted);
                _FileSrvClient = null;
            }

            // Releases references to the grids and the Operations control.
            CASCTableViewMain = null;
            CASCTableView = null;
            SignOffiTableViewMain = null;
            SignOffiTableView = null;
            ReferenceTableView = null;
            ReferenceTableViewMain = null;
            Operations = null;
        }

        private bool ImportClientBank()
        {
            return true;
        }

        public string GetTitle()
        {
            return "CAS-Mode & Charges";
        }

        public Operations GetCRUDControl()
        {
            return this.Operations;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            // Save runs SaveFunctionCAM; the Excel action runs ImportClientBank, which just
            // returns true.
            Operations.SaveFunc = this.SaveFunctionCAM;
            Operations.ExcelFunc = this.ImportClientBank;
        }
        #endregion

        public Control DefaultFocusableControl
        {
            // Returns the CAS grid even when the sign-off grid is the one shown.
            get { return CASCTableViewMain; }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        private void _FileSrvClient_SaveClCASModeChargesCompleted(object sender, SaveClCASModeChargesCompletedEventArgs e)
        {
            // Detaches itself first so the next save's subscription does not fire this handler
            // twice.
            _FileSrvClient.SaveClCASModeChargesCompleted -= new EventHandler<SaveClCASModeChargesCompletedEventArgs>(_FileSrvClient_SaveClCASModeChargesCompleted);
            // Ends the loading state set when the batch was built.
            this.IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            // The service result is passed on for the success message.
            this.ShowSavedSuccessfully(e.Result);
        }

        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            // The service receives the serialized upload name rather than the batch, with the same
            // firm, company and CASMODECHARGES tag as the direct route.
            _FileSrvClient.SaveClCASModeChargesCompleted += new EventHandler<SaveClCASModeChargesCompletedEventArgs>(_FileSrvClient_SaveClCASModeChargesCompleted);

            if (_IsCASC)
                _FileSrvClient.SaveClCASModeChargesAsync(Decompressor.Serialize(UploadControlItem), _Firmnumber, _CompanyString, "CASMODECHARGES", null);
            else
                _FileSrvClient.SaveClCASModeChargesAsync(Decompressor.Serialize(UploadControlItem), _Firmnumber, _CompanyString, "CASMODECHARGES", null);

            // Hides the upload control again once the service call has been started.
            UploadControl.Visibility = Visibility.Collapsed;
        }
    }
}
