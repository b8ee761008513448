/*
 * Lets a user fetch one bank account's entries for a month from the transactions service, mark or
 * unmark each entry as cleared on a clearance date, and save the result. The constructor creates
 * the parameter object, which is also the DataContext, and Load asks the service for the combo
 * lists. Refresh fetches the entries, and its completion handler fills the grid, sets the balances
 * and locks the filter controls. Clicks, Space, Mark All and Unmark All toggle a row's DVALUEDATE
 * and CCOL10 and move NBANKBAL by its receipt or payment. Save sends the touched rows as CSV, and
 * each async handler unhooks itself when it runs.
 */
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelmeRa.DataControls;
using System.Linq;
using System.Collections.ObjectModel;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using System.Collections.Generic;
using System.IO;

namespace BelmeRa.Transactions
{
    public partial class ManualBankReconciliation : BaseControl, IBaseControl
    {
        /// <summary>
        /// Created once in the constructor and shared by every service call on this screen; Dispose
        /// aborts it.
        /// </summary>
        TransactionsSrvClient vTransactionsSrvClient;
        /// <summary>
        /// Last validated clearance date as dd-MM-yyyy text, compared against CMONTH in the
        /// validation handler.
        /// </summary>
        public String date;
        private List<BankRecoManualSC> mOldBankRecoManualSC;
        private List<BankRecoManualSC> mBankRecoManualSC;
        /// <summary>
        /// Firm chosen at save time, kept here so the upload-completed handler sends the same firm
        /// as SaveFunction read.
        /// </summary>
        private Int32 mFirmNumber = 0;

        #region Constructor
        /// <summary>
        /// InitializeComponent must run first because both properties below read or write control
        /// state (DataContext and the grid's ItemsSource). Load runs last so its request carries
        /// the firm number just set.
        /// </summary>
        public ManualBankReconciliation()
        {
            InitializeComponent();
            vTransactionsSrvClient = ServiceFactory.GetTransactionsSrvClient();
            mBankRecoManualParamSC = new BankRecoManualParamSC()
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                CMARKALL = false,
                CUNMARKALL = false
            };
            mObsColManualReco = new ObservableCollection<BankRecoManualSC>();
            Load();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Backed by DataContext, so XAML bindings and this code edit the same object; returns null
        /// when the DataContext is anything else.
        /// </summary>
        public BankRecoManualParamSC mBankRecoManualParamSC
        {
            get
            {
                return this.DataContext as BankRecoManualParamSC;
            }
            set
            {
                this.DataContext = value;
            }
        }

        /// <summary>
        /// The grid's ItemsSource is the only store for the rows. After Clear or a successful save
        /// it is null, which is why the mark handlers test for null before looping.
        /// </summary>
        public ObservableCollection<BankRecoManualSC> mObsColManualReco
        {
            get
            {
                return dgcManualRecoView.ItemsSource as ObservableCollection<BankRecoManualSC>;
            }
            set
            {
                dgcManualRecoView.ItemsSource = value;
            }
        }

        /// <summary>
        /// Holds the most recently generated upload file name, also returned by GenerateFileName.
        /// </summary>
        private string cDocId = string.Empty;
        /// <summary>
        /// Name under which the CSV was uploaded; UploadControl_FileUploadCompleted passes it to
        /// the service in place of the CSV text.
        /// </summary>
        string NewFileName = string.Empty;
        #endregion
        /// <summary>
        /// Appends one line to a per-day text file in the Logs folder under the application base
        /// directory. The file name is cStatement, then today's date as dd-MM-yyyy, then
        /// "(Server).txt", and cModulename starts the line. Open or write errors reach the caller,
        /// and SaveFunction ignores IOException and UnauthorizedAccessException.
        /// </summary>
        private void WriteMessage(string cModulename, String cStatement, string cMessage)
        {
            String ctxtMessage;
            ctxtMessage = cModulename + " " + "DateTime : " + System.DateTime.Today.Date.ToString("dd-MM-yyyy") + " " + "Thread Time : " + System.DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss tt") + " " + "-" + " " + cMessage;
            using (StreamWriter writer = new StreamWriter(System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + "Logs\\" + cStatement + System.DateTime.Today.Date.ToString("dd-MM-yyyy") + "(Server).txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                writer.WriteLine(ctxtMessage);
                writer.Close();
            }
        }
        /// <summary>
        /// Combines a timestamp to the second with a new GUID and a fixed suffix, so two saves
        /// within the same second still get distinct names.
        /// </summary>
        string GenerateFileName()
        {
            cDocId = string.Format("{0}{1})", System.DateTime.Now.ToString("yyyyMMddHHmmss"), (Guid.NewGuid().ToString()) + ("_MaxManualBankReco_DocGenerated"));
            return cDocId;
        }
        /// <summary>
        /// Second half of the upload path in SaveFunction: once the file is on the server, the
        /// service is told its name instead of receiving the data. IsLoading stays true until
        /// vTransactionsSrvClient_SaveManualRecoCompleted clears it.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            IsLoading = true;

            vTransactionsSrvClient.SaveManualRecoCompleted += vTransactionsSrvClient_SaveManualRecoCompleted;
            vTransactionsSrvClient.SaveManualRecoAsync(mFirmNumber, cRUDControl.GetCurrentFormState(), NewFileName, "");

            UploadControl.Visibility = System.Windows.Visibility.Collapsed;
        }
        #region Load
        /// <summary>
        /// The mark boxes stay disabled until a data set has been fetched, because they operate on
        /// grid rows.
        /// </summary>
        private void Load()
        {
            chkMarkAll.IsEnabled = false;
            chkUnmarkAll.IsEnabled = false;

            IsLoading = true;

            //Get Month and Account
            vTransactionsSrvClient.GetListForManualBankRecoCompleted += vTransactionsSrvClient_GetListForManualBankRecoCompleted;
            // At this point the parameter object holds only the firm number and the two flags.
            vTransactionsSrvClient.GetListForManualBankRecoAsync(mBankRecoManualParamSC, null);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Rejects dates outside the company's start and end dates, then requires the dd-MM-yyyy
        /// text of the date to equal CMONTH. Refresh is enabled only when both checks pass. A null
        /// value leaves both validity and the Refresh button unchanged.
        /// </summary>
        private void dteClearanceDate_Validate(object sender, ValidationEventArgs e)
        {
            if (e.Value != null)
            {
                // If the value is not a DateTime, myDate is null. Convert.ToDateTime then gives
                // DateTime.MinValue, and the lifted comparisons are false, so only the month check
                // decides.
                Nullable<DateTime> myDate = e.Value as Nullable<DateTime>;

                date = Convert.ToDateTime(myDate).ToString("dd-MM-yyyy");
                if (myDate < Company.Current.DSTARTDATE || myDate > Company.Current.DENDDATE)
                {
                    e.IsValid = false;
                    e.ErrorContent = string.Format("Clearance date should be between {0} and {1}", Company.Current.DSTARTDATE.ToString("dd-MM-yyyy"), Company.Current.DENDDATE.ToString("dd-MM-yyyy"));
                    cRUDControl.SetEnable(ButtonType.Refresh, false);
                }
                else if (mBankRecoManualParamSC.CMONTH != date)
                {
                    e.IsValid = false;
                    e.ErrorContent = string.Format("Clearance date should be within the selected month {0}", mBankRecoManualParamSC.CMONTH);
                    cRUDControl.SetEnable(ButtonType.Refresh, false);
                }
                else
                    cRUDControl.SetEnable(ButtonType.Refresh, true);
            }
        }

        /// <summary>
        /// Copies the filter controls into the parameter object and starts the fetch. It returns
        /// true at once, and the rows arrive later in
        /// vTransactionsSrvClient_GetDataForManualBankRecoCompleted. ACCTNAME taken from
        /// cboAcctName.Text here replaces the value that cboBankCode_SelectedIndexChanged stored.
        /// </summary>
        private Boolean RefreshFunction()
        {
            mBankRecoManualParamSC.NFIRMNUMBER = Company.Current.NFIRMNUMBER;
            mBankRecoManualParamSC.CMONTH = Convert.ToString(cboMonth.EditValue);
            mBankRecoManualParamSC.DClearanceDate = mBankRecoManualParamSC.DClearanceDate;
            mBankRecoManualParamSC.ACCTNAME = (cboAcctName.Text);
            mBankRecoManualParamSC.CFINANCIALYEAR = Company.Current.CFINANCIALYEAR;

            IsLoading = true;

            vTransactionsSrvClient.GetDataForManualBankRecoCompleted += vTransactionsSrvClient_GetDataForManualBankRecoCompleted;
            vTransactionsSrvClient.GetDataForManualBankRecoAsync(mBankRecoManualParamSC, null);

            return true;
        }

        /// <summary>
        /// Only rows whose CCOL10 is non-blank are sent. The mark and unmark steps set that value
        /// to "1" or "0", so both cleared and uncleared rows the user touched are included.
        /// Requires a loaded grid, because mObsColManualReco is null after Clear or a save.
        /// </summary>
        private Boolean SaveFunction()
        {
            mFirmNumber = GDPFirms.SelectedFirmNumber;

            var selList = mObsColManualReco.Where(item => !string.IsNullOrWhiteSpace(item.CCOL10)).ToList();
            // The argument order below is the field order of each CSV record sent to the service.
            var data = selList.CSV(item => AppControls.MyMethods.GetCSV(
                                                                   item.DDATE.ToString("dd-MM-yyyy"),
                                                                   item.CVOUCHER,
                                                                   item.CACCTCODE,
                                                                   item.CACCTNAME,
                                                                   item.CCHEQUE,
                                                                   item.CDESCRIPTION,
                                                                   item.CRECEIPT,
                                                                   item.CPAYMENT,
                                                                   item.DVALUEDATE,
                                                                   item.CCOL10,
                                                                   item.NORDERENTRYNUMBER,
                                                                   item.CFINANCIALYEAR,
                                                                   item.COLDDATE,
                                                                   item.NENTRYNUMBER
                                                                    ));

            IsLoading = true;
            // For these firm ids the CSV goes out as an uploaded file, and the service save waits
            // for UploadControl_FileUploadCompleted. Every other firm sends the CSV text directly.
            if ((Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300))
            {
                // A logging failure is swallowed so that it cannot stop the upload.
                try
                {
                    WriteMessage("BANK_RECO", "Manual_Bank_Reco", "Manual Bank Recon");
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
                UploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("UploadServiceOnline");
                UploadControl.Visibility = System.Windows.Visibility.Visible;
                NewFileName = string.Empty;
                // A fresh name is generated on every save, so a second upload never reuses the
                // first file's name.
                NewFileName = GenerateFileName();
                UploadControl.AddItem(data, NewFileName, true);
            }
            else
            {
                // Direct path: the CSV text itself is the third argument, where the upload path
                // passes the file name.
                vTransactionsSrvClient.SaveManualRecoCompleted += vTransactionsSrvClient_SaveManualRecoCompleted;
                vTransactionsSrvClient.SaveManualRecoAsync(mFirmNumber, cRUDControl.GetCurrentFormState(), data, "");
            }
            // Returns before the service answers; success or failure is reported in
            // vTransactionsSrvClient_SaveManualRecoCompleted.
            return true;
        }

        /// <summary>
        /// Clearing ItemsSource first matters. When the mark boxes are unchecked at the end, their
        /// handlers find a null collection and leave the already-zeroed balances alone.
        /// </summary>
        private Boolean ClearFunction()
        {
            dgcManualRecoView.ItemsSource = null;

            mBankRecoManualParamSC.NOPBAL = 0;
            mBankRecoManualParamSC.CTXTOPBAL = null;
            mBankRecoManualParamSC.NBANKBAL = 0;
            mBankRecoManualParamSC.NTEMPBANKBAL = 0;

            GDPFirms.IsEnabled = true;
            cboMonth.IsEnabled = true;
            cboBankCode.IsEnabled = true;
            cboAcctName.IsEnabled = true;
            cboBankBranch.IsEnabled = true;
            chkMarkAll.IsEnabled = false;
            chkUnmarkAll.IsEnabled = false;
            dteClearanceDate.IsEnabled = true;

            // Resets the firm picker to the current company and each combo to its first entry.
            GDPFirms.EditValue = Company.Current.NDPID;
            cboMonth.SelectedIndex = 0;
            cboBankCode.SelectedIndex = 0;
            cboBankBranch.SelectedIndex = 0;
            
            // The result is discarded; the call re-runs dteClearanceDate_Validate so the Refresh
            // button matches the reset month.
            Boolean validate=dteClearanceDate.DoValidate();
            chkMarkAll.IsChecked = false;
            chkUnmarkAll.IsChecked = false;

            return true;
        }

        /// <summary>
        /// On failure the clearance date is validated again so its own error message and the
        /// Refresh button state show alongside the group's errors.
        /// </summary>
        private Boolean ValidateFunction()
        {
            if (!AppControls.MyValidationHelper.IsValid(lcOperations))
            {
                Boolean validate=dteClearanceDate.DoValidate();
                return false;
            }
            

            return true;
        }
        #endregion

        /// <summary>
        /// Stores the selected bank's CValueMember as ACCTNAME. Also called directly after the
        /// lists load, so ACCTNAME is set even when SelectedIndex 0 raises no change.
        /// </summary>
        private void cboBankCode_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (cboBankCode.SelectedItem != null)
            {
                ComboBoxData oBankList = cboBankCode.SelectedItem as ComboBoxData;
                mBankRecoManualParamSC.ACCTNAME = oBankList.CValueMember;
            }
        }

        /// <summary>
        /// Runs before the new month is committed, updating CMONTH and re-checking the clearance
        /// date. A date that fit the old month now fails, and Refresh is disabled.
        /// </summary>
        private void cboMonth_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            mBankRecoManualParamSC.CMONTH = Convert.ToString(e.NewValue);
            Boolean validate = dteClearanceDate.DoValidate();
        }

        private void chkMarkAll_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Checking Mark All first clears Unmark All. Each row without a value date adds its
            // positive receipt to the balance or subtracts its positive payment, with the
            // clearance date as value date.
            if (chkMarkAll.IsChecked == true)
            {
                // Unchecking Unmark All runs its handler, whose body only acts when it is checked,
                // so no balance moves here.
                if (chkUnmarkAll.IsChecked == true)
                    chkUnmarkAll.IsChecked = false;

                if (mObsColManualReco != null)
                {
                    foreach (BankRecoManualSC recoEntry in mObsColManualReco)
                    {
                        // Rows that already have a value date are skipped so they are not counted
                        // twice. A row with both amounts positive is treated as a receipt only.
                        // Example: NBANKBAL 1000.00 with an unmarked receipt of 250.50 and an
                        // unmarked payment of 100.00 ends at 1150.50.
                        if (string.IsNullOrWhiteSpace(recoEntry.DVALUEDATE) && recoEntry.CRECEIPT > 0)
                        {
                            mBankRecoManualParamSC.NBANKBAL = Math.Round(mBankRecoManualParamSC.NBANKBAL + recoEntry.CRECEIPT, 2);
                            // NTEMPBANKBAL is always the absolute value of NBANKBAL, so -40.25
                            // shows as 40.25.
                            mBankRecoManualParamSC.NTEMPBANKBAL = Math.Round(Math.Abs(mBankRecoManualParamSC.NBANKBAL), 2);
                            recoEntry.DVALUEDATE = mBankRecoManualParamSC.DClearanceDate.ToString("dd-MM-yyyy");
                            recoEntry.CCOL10 = "1";
                        }
                        else if (string.IsNullOrWhiteSpace(recoEntry.DVALUEDATE) && recoEntry.CPAYMENT > 0)
                        {
                            mBankRecoManualParamSC.NBANKBAL = Math.Round(mBankRecoManualParamSC.NBANKBAL - recoEntry.CPAYMENT, 2);
                            mBankRecoManualParamSC.NTEMPBANKBAL = Math.Round(Math.Abs(mBankRecoManualParamSC.NBANKBAL), 2);
                            recoEntry.DVALUEDATE = mBankRecoManualParamSC.DClearanceDate.ToString("dd-MM-yyyy");
                            recoEntry.CCOL10 = "1";
                        }
                    }
                }
            }
            else if (mObsColManualReco != null)
            {
                // Unchecking Mark All reverses every row that has a value date, including rows
                // marked by click or Space or loaded with one, not only those Mark All set.
                foreach (BankRecoManualSC recoEntry in mObsColManualReco)
                {
                    if (!string.IsNullOrWhiteSpace(recoEntry.DVALUEDATE))
                    {
                        if (recoEntry.CRECEIPT > 0)
                        {
                            mBankRecoManualParamSC.NBANKBAL = Math.Round(mBankRecoManualParamSC.NBANKBAL - recoEntry.CRECEIPT, 2);
                            mBankRecoManualParamSC.NTEMPBANKBAL = Math.Round(Math.Abs(mBankRecoManualParamSC.NBANKBAL), 2);
                            recoEntry.DVALUEDATE = null;
                            recoEntry.CCOL10 = "0";
                        }
                        else if (recoEntry.CPAYMENT > 0)
                        {
                            mBankRecoManualParamSC.NBANKBAL = Math.Round(mBankRecoManualParamSC.NBANKBAL + recoEntry.CPAYMENT, 2);
                            mBankRecoManualParamSC.NTEMPBANKBAL = Math.Round(Math.Abs(mBankRecoManualParamSC.NBANKBAL), 2);
                            recoEntry.DVALUEDATE = null;
                            recoEntry.CCOL10 = "0";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checking Unmark All reverses each row that has a value date and clears Mark All first.
        /// Unchecking Unmark All changes nothing.
        /// </summary>
        private void chkUnmarkAll_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (chkUnmarkAll.IsChecked == true)
            {
                if (chkMarkAll.IsChecked == true)
                    chkMarkAll.IsChecked = false;

                if (mObsColManualReco != null)
                {
                    foreach (BankRecoManualSC recoEntry in mObsColManualReco)
                    {
                        // A row with a value date but no positive receipt or payment keeps its
                        // value date and CCOL10.
                        if (!string.IsNullOrWhiteSpace(recoEntry.DVALUEDATE))
                        {
                            if (recoEntry.CRECEIPT > 0)
                            {
                                mBankRecoManualParamSC.NBANKBAL = Math.Round(mBankRecoManualParamSC.NBANKBAL - recoEntry.CRECEIPT, 2);
                                mBankRecoManualParamSC.NTEMPBANKBAL = Math.Round(Math.Abs(mBankRecoManualParamSC.NBANKBAL), 2);
                                recoEntry.DVALUEDATE = null;
                                recoEntry.CCOL10 = "0";
                            }
                            else if (recoEntry.CPAYMENT > 0)
                            {
                                mBankRecoManualParamSC.NBANKBAL = Math.Round(mBankRecoManualParamSC.NBANKBAL + recoEntry.CPAYMENT, 2);
                                mBankRecoManualParamSC.NTEMPBANKBAL = Math.Round(Math.Abs(mBankRecoManualParamSC.NBANKBAL), 2);
                                recoEntry.DVALUEDATE = null;
                                recoEntry.CCOL10 = "0";
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Space toggles the focused row. A row changes only when exactly one of CRECEIPT and
        /// CPAYMENT is non-zero; rows with both or neither are left as they are. Because the tests
        /// use != 0 rather than &gt; 0, a negative amount can be toggled here but is ignored by
        /// Mark All and Unmark All.
        /// </summary>
        private void DgcManualRecoView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Space)
            {
                // CurrentItem is null when no row is focused, and the method then returns without
                // changes.
                BankRecoManualSC objSolnoLixBankRecoManualSC = (BankRecoManualSC)dgcManualRecoView.CurrentItem;
                if (objSolnoLixBankRecoManualSC == null)
                    return;
                if (string.IsNullOrWhiteSpace(objSolnoLixBankRecoManualSC.DVALUEDATE) && objSolnoLixBankRecoManualSC.CRECEIPT != 0 && objSolnoLixBankRecoManualSC.CPAYMENT == 0)
                {
                    objSolnoLixBankRecoManualSC.DVALUEDATE = mBankRecoManualParamSC.DClearanceDate.ToString("dd-MM-yyyy");
                    objSolnoLixBankRecoManualSC.CCOL10 = "1";
                    mBankRecoManualParamSC.NBANKBAL = mBankRecoManualParamSC.NBANKBAL + objSolnoLixBankRecoManualSC.CRECEIPT;
                    mBankRecoManualParamSC.NTEMPBANKBAL = Math.Abs(mBankRecoManualParamSC.NBANKBAL);
                }
                else if (string.IsNullOrWhiteSpace(objSolnoLixBankRecoManualSC.DVALUEDATE) && objSolnoLixBankRecoManualSC.CRECEIPT == 0 && objSolnoLixBankRecoManualSC.CPAYMENT != 0)
                {
                    objSolnoLixBankRecoManualSC.DVALUEDATE = mBankRecoManualParamSC.DClearanceDate.ToString("dd-MM-yyyy");
                    objSolnoLixBankRecoManualSC.CCOL10 = "1";
                    mBankRecoManualParamSC.NBANKBAL = mBankRecoManualParamSC.NBANKBAL - objSolnoLixBankRecoManualSC.CPAYMENT;
                    mBankRecoManualParamSC.NTEMPBANKBAL = Math.Abs(mBankRecoManualParamSC.NBANKBAL);
                }
                else if (!string.IsNullOrWhiteSpace(objSolnoLixBankRecoManualSC.DVALUEDATE) && objSolnoLixBankRecoManualSC.CRECEIPT != 0 && objSolnoLixBankRecoManualSC.CPAYMENT == 0)
                {
                    objSolnoLixBankRecoManualSC.DVALUEDATE = null;
                    objSolnoLixBankRecoManualSC.CCOL10 = "0";
                    mBankRecoManualParamSC.NBANKBAL = mBankRecoManualParamSC.NBANKBAL - objSolnoLixBankRecoManualSC.CRECEIPT;
                    mBankRecoManualParamSC.NTEMPBANKBAL = Math.Abs(mBankRecoManualParamSC.NBANKBAL);
                }
                else if (!string.IsNullOrWhiteSpace(objSolnoLixBankRecoManualSC.DVALUEDATE) && objSolnoLixBankRecoManualSC.CRECEIPT == 0 && objSolnoLixBankRecoManualSC.CPAYMENT != 0)
                {
                    objSolnoLixBankRecoManualSC.DVALUEDATE = null;
                    objSolnoLixBankRecoManualSC.CCOL10 = "0";
                    mBankRecoManualParamSC.NBANKBAL = mBankRecoManualParamSC.NBANKBAL + objSolnoLixBankRecoManualSC.CPAYMENT;
                    mBankRecoManualParamSC.NTEMPBANKBAL = Math.Abs(mBankRecoManualParamSC.NBANKBAL);
                }
            }

        }

        /// <summary>
        /// Same four-way toggle as the Space handler, with the results rounded to two places.
        /// temBalance keeps the balance before the change so both totals come from the same sum.
        /// Example: NBANKBAL -120.00 and a receipt of 50.00 give NBANKBAL -70.00 and NTEMPBANKBAL
        /// 70.00.
        /// </summary>
        private void DgcManualRecoView_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            BankRecoManualSC objSolnoLixBankRecoManualSC = (BankRecoManualSC)dgcManualRecoView.CurrentItem;
            if (objSolnoLixBankRecoManualSC != null)
            {
                if (string.IsNullOrWhiteSpace(objSolnoLixBankRecoManualSC.DVALUEDATE) && objSolnoLixBankRecoManualSC.CRECEIPT != 0 && objSolnoLixBankRecoManualSC.CPAYMENT == 0)
                {
                    objSolnoLixBankRecoManualSC.DVALUEDATE = mBankRecoManualParamSC.DClearanceDate.ToString("dd-MM-yyyy");
                    objSolnoLixBankRecoManualSC.CCOL10 = "1";
                    Double temBalance = mBankRecoManualParamSC.NBANKBAL;
                    mBankRecoManualParamSC.NBANKBAL = Math.Round((mBankRecoManualParamSC.NBANKBAL + objSolnoLixBankRecoManualSC.CRECEIPT), 2);
                    mBankRecoManualParamSC.NTEMPBANKBAL = Math.Round(Math.Abs(temBalance + objSolnoLixBankRecoManualSC.CRECEIPT), 2);
                }
                else if (string.IsNullOrWhiteSpace(objSolnoLixBankRecoManualSC.DVALUEDATE) && objSolnoLixBankRecoManualSC.CRECEIPT == 0 && objSolnoLixBankRecoManualSC.CPAYMENT != 0)
                {
                    objSolnoLixBankRecoManualSC.DVALUEDATE = mBankRecoManualParamSC.DClearanceDate.ToString("dd-MM-yyyy");
                    objSolnoLixBankRecoManualSC.CCOL10 = "1";
                    Double temBalance = mBankRecoManualParamSC.NBANKBAL;
                    mBankRecoManualParamSC.NBANKBAL = Math.Round(mBankRecoManualParamSC.NBANKBAL - objSolnoLixBankRecoManualSC.CPAYMENT, 2);
                    mBankRecoManualParamSC.NTEMPBANKBAL = Math.Round(Math.Abs(temBalance - objSolnoLixBankRecoManualSC.CPAYMENT), 2);
                }
                else if (!string.IsNullOrWhiteSpace(objSolnoLixBankRecoManualSC.DVALUEDATE) && objSolnoLixBankRecoManualSC.CRECEIPT != 0 && objSolnoLixBankRecoManualSC.CPAYMENT == 0)
                {
                    objSolnoLixBankRecoManualSC.DVALUEDATE = null;
                    objSolnoLixBankRecoManualSC.CCOL10 = "0";
                    Double temBalance = mBankRecoManualParamSC.NBANKBAL;
                    mBankRecoManualParamSC.NBANKBAL = Math.Round(mBankRecoManualParamSC.NBANKBAL - objSolnoLixBankRecoManualSC.CRECEIPT, 2);
                    mBankRecoManualParamSC.NTEMPBANKBAL = Math.Round(Math.Abs(temBalance - objSolnoLixBankRecoManualSC.CRECEIPT), 2);
                }
                else if (!string.IsNullOrWhiteSpace(objSolnoLixBankRecoManualSC.DVALUEDATE) && objSolnoLixBankRecoManualSC.CRECEIPT == 0 && objSolnoLixBankRecoManualSC.CPAYMENT != 0)
                {
                    objSolnoLixBankRecoManualSC.DVALUEDATE = null;
                    objSolnoLixBankRecoManualSC.CCOL10 = "0";
                    Double temBalance = mBankRecoManualParamSC.NBANKBAL;
                    mBankRecoManualParamSC.NBANKBAL = Math.Round(mBankRecoManualParamSC.NBANKBAL + objSolnoLixBankRecoManualSC.CPAYMENT, 2);
                    mBankRecoManualParamSC.NTEMPBANKBAL = Math.Round(Math.Abs(temBalance + objSolnoLixBankRecoManualSC.CPAYMENT), 2);
                }
            }
        }

        #region Events
        /// <summary>
        /// Unhooking first keeps a later Load from adding a second subscription. The container's
        /// sources are read by position: 0 for bank codes, 1 for branches, 2 for months.
        /// </summary>
        private void vTransactionsSrvClient_GetListForManualBankRecoCompleted(object sender, GetListForManualBankRecoCompletedEventArgs e)
        {
            IsLoading = false;
            vTransactionsSrvClient.GetListForManualBankRecoCompleted -= vTransactionsSrvClient_GetListForManualBankRecoCompleted;
            if (e.Error == null)
            {
                ListContainer objListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                cboBankCode.ItemsSource = objListContainer.GetSourceOfType<ComboBoxSource>(0);
                cboBankCode.SelectedIndex = 0;

                // Called directly because setting SelectedIndex to 0 raises no change event when
                // the index is already 0.
                cboBankCode_SelectedIndexChanged(this, new RoutedEventArgs());
                cboBankBranch.ItemsSource = objListContainer.GetSourceOfType<ComboBoxSource>(1);
                cboMonth.ItemsSource = objListContainer.GetSourceOfType<ComboBoxSource>(2);
                cboMonth.SelectedIndex = 0;
                txtFinancialYear.Text = Company.Current.CFINANCIALYEAR;

                cboBankBranch.SelectedIndex = 1;
            }
            else
            {
                base.ShowInformation("Error occurred while Filling Auto Bank Rec.");
            }
        }

        /// <summary>
        /// RECOSTATUS picks the rows to show: "1" keeps rows with a value date, "2" rows without
        /// one, "0" all rows. Any other value leaves the previous collection in the grid. The
        /// filters are then locked so the rows shown always match them until Clear or a save.
        /// </summary>
        private void vTransactionsSrvClient_GetDataForManualBankRecoCompleted(object sender, GetDataForManualBankRecoCompletedEventArgs e)
        {
            IsLoading = false;
            vTransactionsSrvClient.GetDataForManualBankRecoCompleted -= vTransactionsSrvClient_GetDataForManualBankRecoCompleted;
            if (e.Error == null)
            {
                ListContainer objListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                if (mBankRecoManualParamSC.RECOSTATUS == "1")
                {
                    mObsColManualReco = objListContainer.GetSourceOfType<List<BankRecoManualSC>>(0).Where(item => !string.IsNullOrWhiteSpace(item.DVALUEDATE)).ToList().ToObservableCollection();
                }
                else if (mBankRecoManualParamSC.RECOSTATUS == "2")
                {
                    mObsColManualReco = objListContainer.GetSourceOfType<List<BankRecoManualSC>>(0).Where(item => string.IsNullOrWhiteSpace(item.DVALUEDATE)).ToList().ToObservableCollection();
                }
                else if (mBankRecoManualParamSC.RECOSTATUS == "0")
                {
                    mObsColManualReco = objListContainer.GetSourceOfType<List<BankRecoManualSC>>(0).ToObservableCollection();
                }

                mBankRecoManualParamSC.NOPBAL = e.OpBal;
                mBankRecoManualParamSC.NCLOSEBAL = e.CloseBal;
                mBankRecoManualParamSC.NRUNBAL = e.RunBal;
                chkMarkAll.IsEnabled = true;
                chkUnmarkAll.IsEnabled = true;
                // The opening balance is shown unsigned with a side label. Example: -500 becomes
                // 500 "Dr", 300 stays 300 "Cr", and 0 gets no label.
                if (mBankRecoManualParamSC.NOPBAL < 0)
                {
                    mBankRecoManualParamSC.NOPBAL = mBankRecoManualParamSC.NOPBAL * -1;
                    mBankRecoManualParamSC.CTXTOPBAL = "Dr";
                }
                else if (mBankRecoManualParamSC.NOPBAL > 0)
                {
                    mBankRecoManualParamSC.CTXTOPBAL = "Cr";
                }
                else if (mBankRecoManualParamSC.NOPBAL == 0)
                {
                    mBankRecoManualParamSC.NOPBAL = 0;
                    mBankRecoManualParamSC.CTXTOPBAL = null;
                }

                // The bank balance starts as the closing plus running balance, rounded. Example:
                // 1200.456 + (-200.10) = 1000.356, which rounds to 1000.36. The mark handlers then
                // adjust it from here.
                mBankRecoManualParamSC.NBANKBAL = Math.Round(mBankRecoManualParamSC.NCLOSEBAL + mBankRecoManualParamSC.NRUNBAL, 2);
                mBankRecoManualParamSC.NTEMPBANKBAL = Math.Round(Math.Abs(mBankRecoManualParamSC.NCLOSEBAL + mBankRecoManualParamSC.NRUNBAL), 2);

                GDPFirms.IsEnabled = false;
                cboMonth.IsEnabled = false;
                dteClearanceDate.IsEnabled = false;
                cboBankCode.IsEnabled = false;
                cboBankBranch.IsEnabled = false;
                chkMarkAll.IsEnabled = true;
                chkUnmarkAll.IsEnabled = true;
                dgcManualRecoView.ItemsSource = mObsColManualReco;

            }
            else
            {
                base.ShowInformation("Error occurred while Filling Auto Bank Rec.");
            }
        }

        /// <summary>
        /// On success the grid is emptied before the boxes are unchecked, so their handlers find no
        /// rows and leave the balances to the zeroing below. On error the grid and the locked
        /// filters stay as they were, so the same rows can be saved again.
        /// </summary>
        private void vTransactionsSrvClient_SaveManualRecoCompleted(object sender, SaveManualRecoCompletedEventArgs e)
        {
            vTransactionsSrvClient.SaveManualRecoCompleted -= vTransactionsSrvClient_SaveManualRecoCompleted;
            IsLoading = false;
            if (e.Error == null)
            {
                base.ShowSavedSuccessfully(e.Result);
                dgcManualRecoView.ItemsSource = null;

                GDPFirms.IsEnabled = true;
                cboMonth.IsEnabled = true;
                dteClearanceDate.IsEnabled = true;
                cboBankCode.IsEnabled = true;
                cboBankBranch.IsEnabled = true;

                chkMarkAll.IsChecked = false;
                chkUnmarkAll.IsChecked = false;

                mBankRecoManualParamSC.NOPBAL = 0;
                mBankRecoManualParamSC.CTXTOPBAL = string.Empty;
                mBankRecoManualParamSC.NTEMPBANKBAL = 0;
                mBankRecoManualParamSC.NBANKBAL = 0;
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
        }

        #endregion

        #region IBaseControl
        /// <summary>
        /// This screen supplies no backstage control and no Excel parameters.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }
        #endregion


        #region IDisposable Members

        /// <summary>
        /// Aborts the service client, unhooks the handlers wired in XAML and drops references to
        /// the controls. Setting mBankRecoManualParamSC to null clears the DataContext, and setting
        /// mObsColManualReco to null clears the grid's rows.
        /// </summary>
        public void Dispose()
        {
            if (vTransactionsSrvClient != null)
                vTransactionsSrvClient.Abort();

            cboBankCode.SelectedIndexChanged -= cboBankCode_SelectedIndexChanged;
            dteClearanceDate.Validate -= dteClearanceDate_Validate;
            tvManualReco.KeyDown -= DgcManualRecoView_KeyDown;
            chkMarkAll.EditValueChanged -= chkMarkAll_EditValueChanged;
            chkUnmarkAll.EditValueChanged -= chkUnmarkAll_EditValueChanged;
            cboMonth.EditValueChanging -= cboMonth_EditValueChanging;
            lcOperations = null;
            mBankRecoManualParamSC = null;
            mObsColManualReco = null;
            cRUDControl = null;
            dgcManualRecoView.ItemsSource = null;
            tvManualReco = null;
            GDPFirms = null;
            txtFinancialYear = null;
            cboMonth = null;
            dteClearanceDate = null;
            cboBankCode = null;
            cboAcctName = null;
            cboBankBranch = null;
            chkMarkAll = null;
            chkUnmarkAll = null;
            txtOpBal = null;
            txtOpBalType = null;
            txtBankBal = null;
        }
        #endregion


        #region IBaseControl

        public string GetTitle()
        {
            return "Manual Bank Reconciliation";
        }

        #endregion

        #region IBaseControl Members

        public Operations GetCRUDControl()
        {
            return cRUDControl;
        }

        /// <summary>
        /// The four functions run only through these delegates, so Refresh, Save, Clear and
        /// Validate do nothing on this screen until this has been called.
        /// </summary>
        public void IntializeCRUD()
        {
            cRUDControl.RefreshFunc = RefreshFunction;
            cRUDControl.SaveFunc = SaveFunction;
            cRUDControl.ClearFunc = ClearFunction;
            cRUDControl.ValidateFunc = ValidateFunction;

        }

        /// <summary>
        /// While data is loaded the firm picker is disabled, so focus goes to the month combo
        /// instead.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP && GDPFirms.IsEnabled)
                    return GDPFirms;
                else
                    return cboMonth;
            }
        }

        #endregion
    }
}
