/*
 * Runs a bill-generation screen in one of three modes chosen by WindowType: bill maintenance, QC
 * confirmation and obligatory generation. One BillGenerationParamSC, held as the DataContext,
 * carries every input to the transactions service. GetBillingMonth works out its billing start and
 * end dates from the generation date and the selected frequency whenever either one changes.
 * Refresh calls GetBillRefreshCheckforMissData, which lists missing closing rates and account code
 * problems and, in QC or obligatory mode, loads the client list. Save then sends the parameters to
 * SaveBillData or ObligetoryBillData, depending on the mode, and rows the service reports as
 * missing can be sent back as CSV text, either inline or through the upload control. Each service
 * call subscribes its completion handler just before the asynchronous request, and that handler
 * unsubscribes itself first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using DevExpress.Xpf.Grid;
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using System.IO;
using System.ServiceModel;
using BelmeRa.DataControls;
using BelmeRa.TransactionsRef;


namespace BelmeRa.Transactions.BillData
{
    public partial class BillGeneration : BaseControl, IBaseControl
    {
        /// <summary>
        /// Service proxy shared by every call on this screen. Each call adds its Completed handler
        /// right before the async request and the handler removes itself, so handlers do not pile
        /// up as long as each reply arrives before the same request is sent again.
        /// </summary>
        private TransactionsSrvClient vTransactionsSrvClient =  null;
        /// <summary>
        /// Scratch value for GetBillingMonth: the last day of the generation date's month. It is
        /// compared with the generation date to detect a month-end run.
        /// </summary>
        DateTime currentDate = new DateTime();
        /// <summary>
        /// Scratch value for GetBillingMonth. In the weekly case it holds a day of the month (7,
        /// 14, 21, 28 or 22); in the quarterly case it holds a month number.
        /// </summary>
        private int endMonth;
        /// <summary>
        /// Loop counter for the weekly and quarterly scans in GetBillingMonth.
        /// </summary>
        private int p;
        /// <summary>
        /// Firm number whose frequency data was last loaded. cboDPID_EditValueChanged compares it
        /// with the selected firm to decide whether to reload, and the frequency completion handler
        /// compares it to decide how much to refresh.
        /// </summary>
        private int firmCode;
        /// <summary>
        /// Holds the one-shot Closed handler for the latest alert. Each new alert overwrites it,
        /// and the handler detaches whatever the field holds at the moment a message closes.
        /// </summary>
        EventHandler CloseMessageHandlervCloseDate;
        /// <summary>
        /// Account code rows returned by refresh; the refresh handler checks them against a fixed
        /// list of accepted codes.
        /// </summary>
        public List<AccountCodeCheckSC> mAccountCodeCheckSC;
        /// <summary>
        /// Last name generated by GetFilePath_CRrep.
        /// </summary>
        private string FileInfoForUpload_CR = string.Empty;
        /// <summary>
        /// Name of the CSV handed to uploadBillData. UploadControl_FileUploadCompleted puts it into
        /// CFILENAME in place of the CSV text.
        /// </summary>
        private string FileInfoForUpload = string.Empty;
        /// <summary>
        /// Holds "MissData" or "MissRate". A click handler sets it before an upload starts, and it
        /// is read when the upload finishes to choose which save call follows.
        /// </summary>
        private string _TypeOfFile = string.Empty;

        public BillGeneration(WindowType vWindowType)
        {
            // This creates the named controls, so it must run before any control access below.
            InitializeComponent();
            CurrWindowType = vWindowType;
            vTransactionsSrvClient = ServiceFactory.GetTransactionsSrvClient();
            // The parameter object becomes the DataContext, so the bound editors and this code
            // share one instance. It starts with the current firm and the default date.
            _BillGenerationParamData = new BillGenerationParamSC() { NFIRMNUMBER = Company.CurrentFirmNumber,dBillGenDate=DefaultValue.Date };
            firmCode = _BillGenerationParamData.NFIRMNUMBER;
            // Parameters start editable; RefreshScreen locks them.
            lgParameters.IsEnabled = true;
            cgMissingCRData.Visibility = Visibility.Collapsed;
            // With the "Allow" post-date setting, the post-date editor is hidden in every mode
            // except obligatory. Other settings leave it visible in all modes.
            if (Company.Parameters.CBILLPOSTDATE == "Allow")
            {
                if (CurrWindowType != WindowType.ObligatoryToGenerateBill)
                {
                    lciPostDate.Visibility = Visibility.Collapsed;
                    dtPostDate.Visibility = Visibility.Collapsed;
                }
            }

            // In obligatory mode the post date is relabelled. Save copies it into dBillEndDate,
            // and dtDate_Validate requires it to lie inside the billing period.
            if (CurrWindowType == WindowType.ObligatoryToGenerateBill)
            {
                lciPostDate.Label = "Bill Post Date";
            }

            // Only the computed period label is shown; both billing period items stay collapsed in
            // every mode.
            lciBillingPeriod.Visibility = Visibility.Collapsed;
            lciBillingPeriod1.Visibility = Visibility.Collapsed;
            laBillPeriod.Visibility = Visibility.Visible;

            if (CurrWindowType != WindowType.ObligatoryToGenerateBill)
            {
                lciBillingPeriod.Visibility = Visibility.Collapsed;
                lciBillingPeriod1.Visibility = Visibility.Collapsed;
            }
            // Loads bill frequencies for the starting firm asynchronously; the combo is filled in
            // vTransactionsSrvClient_GetBillFrequencyDataCompleted.
            CallBillFrequency();
            // Save stays disabled until a refresh reply enables it.
            ctrlOperations.SetEnable(ButtonType.Save, false);
            lgDetail.Visibility = Visibility.Collapsed;
            lgMain.Visibility = Visibility.Collapsed;
            cdMissingClosingRate.Visibility=Visibility.Collapsed;
            // Starts with an empty client list; Save treats both null and empty as not yet
            // refreshed.
            mListClientWiseSC = new List<ClientWiseBillSC>();
        }
        #region --- Properties   ---

        /// <summary>
        /// Reads and writes the control's DataContext, so assigning a new instance rebinds every
        /// editor bound to it. The getter returns null if the DataContext holds another type.
        /// </summary>
        public BillGenerationParamSC _BillGenerationParamData
        {
            get { return base.DataContext as BillGenerationParamSC; }
            set
            {
                base.DataContext = value;
            }
        }


        /// <summary>
        /// Backs the missing closing rate grid. The setter shows the closing-rate panel only for a
        /// non-empty list and collapses it for null or empty, so handlers hide the panel by
        /// assigning null.
        /// </summary>
        public List<MissingClosingRateSC> DgvMissingClosingRateSCData
        {
            get { return dgvMissingCloseRate.ItemsSource as List<MissingClosingRateSC>; }
            set
            {
                dgvMissingCloseRate.ItemsSource = value;
                if (value != null)
                {
                    if (value.Count > 0)
                    {
                        cdMissingClosingRate.Visibility = Visibility.Visible;
                    }
                    else
                        cdMissingClosingRate.Visibility = Visibility.Collapsed;
                }
                else
                    cdMissingClosingRate.Visibility = Visibility.Collapsed;            }
        }


        /// <summary>
        /// Shares dgvBillDetail with DgvClientStatusSC, so the getter returns null whenever the
        /// grid holds the other row type. The setter shows the detail group for a non-empty list
        /// but never hides it; handlers collapse lgDetail themselves.
        /// </summary>
        public List<MissBilldataSC> DgvMissBilldataSC
        {
            get { return dgvBillDetail.ItemsSource as List<MissBilldataSC>; }
            set
            {
                dgvBillDetail.ItemsSource = value;
                if (value != null)
                {
                    if (value.Count > 0)
                    {
                        lgDetail.Visibility = Visibility.Visible;
                       
                    }                  
                }
               
            }
        }

        /// <summary>
        /// Same grid as DgvMissBilldataSC, read back as client status rows. It is non-null only
        /// while the grid holds ClientStatusSC rows.
        /// </summary>
        public List<ClientStatusSC> DgvClientStatusSC
        {
            get { return dgvBillDetail.ItemsSource as List<ClientStatusSC>; }
            set
            {
                dgvBillDetail.ItemsSource = value;
            }
        }

        /// <summary>
        /// Client list that Save turns into the UDSClients XML. Each row's Metadata is read as a
        /// boolean to decide whether that client is sent.
        /// </summary>
        public List<ClientWiseBillSC> mListClientWiseSC
        {
            get { return dgvClient.ItemsSource as List<ClientWiseBillSC>; }
            set
            {
                dgvClient.ItemsSource = value;
               
            }
        }

        /// <summary>
        /// Mode fixed at construction. It decides which controls are shown, which service call Save
        /// makes, and the title.
        /// </summary>
        private WindowType CurrWindowType { get; set; }

        #endregion
        #region --- Methods   ---

       
        /// <summary>
        /// Called after client status rows are loaded: hides the two filler columns and shows
        /// CDESCRIPTION under the header "Remarks".
        /// </summary>
        private void SetGridColumn()
        {
            foreach (var currColumn in dgvBillDetail.Columns)
            {
                if (currColumn.FieldName == "NFILLER1" || currColumn.FieldName == "NFILLER2")
                {
                    currColumn.Visible = false;
                }

                if (currColumn.FieldName == "CDESCRIPTION")
                {
                    currColumn.Header = "Remarks";
                }
            }
        }
     
        /// <summary>
        /// Sets dBillStartDate and dBillEndDate from dBillGenDate and nBillFrequency by building
        /// day/month/year strings and parsing them with Convert.ToDateTime, so the current culture
        /// must read such strings day first. Most frequencies treat a generation date equal to
        /// currentDate as a month-end run that bills the current period; any other date bills the
        /// last completed period.
        /// </summary>
        private void GetBillingMonth()
        {
            // Builds the first day of the following month, wrapping December to January of the
            // next year. For the 20th of month 5 this gives 01/06; for month 12 it gives 01/01 of
            // the next year.
            string sDSTARTDATE = "01/";
            string sMonth;
            if (_BillGenerationParamData.dBillGenDate.Month != 12)
            {
                sMonth = ((_BillGenerationParamData.dBillGenDate.Month + 1).ToString()).PadLeft(2, '0');
            }
            else
            {
                sMonth = "01";
            }
            string sYear = "/";
            string sYEAR = (_BillGenerationParamData.dBillGenDate.Month != 12) ? _BillGenerationParamData.dBillGenDate.Year.ToString() : (_BillGenerationParamData.dBillGenDate.Year + 1).ToString();
            string sDate = sDSTARTDATE + sMonth + sYear + sYEAR;


            currentDate = System.Convert.ToDateTime(sDate).Date;
            // Stepping back one day gives the last day of the generation month, e.g. 01/03 becomes
            // 28/02 or 29/02 depending on the year.
            currentDate = currentDate.AddDays(-1);
            switch (_BillGenerationParamData.nBillFrequency)
            {
                // Frequency 1: the period is the generation date alone.
                case 1:
                    _BillGenerationParamData.dBillStartDate = _BillGenerationParamData.dBillGenDate.Date;
                    _BillGenerationParamData.dBillEndDate = _BillGenerationParamData.dBillGenDate.Date;
                    break;
                // Weekly: scans the 7-day blocks 1-7, 8-14, 15-21 and 22-28 and keeps the latest
                // block that ends on or before the generation day. For the 16th, blocks 1-7 and
                // 8-14 pass and the scan stops at p=3, giving 08 to 14.
                case 2: //Weekly
                    endMonth = 0;
                    p = 1;
                    while (p <= 4)
                    {
                        if (_BillGenerationParamData.dBillGenDate.Day < ((p) * 7))
                        {
                            break;
                        }
                        else
                        {
                            endMonth = (p) * 7;
                            // Substring(2) of the dd/MM/yyyy form is "/MM/yyyy", so prefixing a
                            // two-digit day rebuilds a date in the same month. A single-digit
                            // start day is padded, e.g. 1 becomes "01".
                            _BillGenerationParamData.dBillStartDate = Convert.ToDateTime(((endMonth - 7) + 1 > 9 ? ((endMonth - 7) + 1).ToString().Trim() : "0" + ((endMonth - 7) + 1).ToString().Trim()) +
                            _BillGenerationParamData.dBillGenDate.ToString("dd/MM/yyyy").Substring(2));
                            _BillGenerationParamData.dBillEndDate = Convert.ToDateTime((endMonth.ToString().Trim()) +
                            _BillGenerationParamData.dBillGenDate.ToString("dd/MM/yyyy").Substring(2));
                            // A month-end generation date bills from the 1st up to that date.
                            // Every month-end day is at least 28, so this check is reached at p=1
                            // and leaves the loop at once.
                            if (_BillGenerationParamData.dBillGenDate.Date == currentDate.Date)
                            {
                                _BillGenerationParamData.dBillEndDate = _BillGenerationParamData.dBillGenDate.Date;
                                _BillGenerationParamData.dBillStartDate = Convert.ToDateTime("01" + _BillGenerationParamData.dBillGenDate.ToString("dd/MM/yyyy").Substring(2));
                                break;
                            }
                            else
                            {
                                // After passing the fourth block the period widens to the 1st
                                // through the 29th. E.g. the 28th when it is not month end: block
                                // 22-28 passes at p=4, then this sets 01 to 29.
                                if (p == 4)
                                {
                                    _BillGenerationParamData.dBillStartDate = Convert.ToDateTime("01" + _BillGenerationParamData.dBillGenDate.ToString("dd/MM/yyyy").Substring(2));
                                    _BillGenerationParamData.dBillEndDate = Convert.ToDateTime("29" + _BillGenerationParamData.dBillGenDate.ToString("dd/MM/yyyy").Substring(2));
                                    break;
                                }
                            }
                        }
                        p++;
                    }
                    // A generation day below 7 leaves endMonth at 0. The period then becomes the
                    // 22nd to the last day of the previous month, e.g. the 5th of month 5 gives
                    // 22/04 to 30/04.
                    if (endMonth == 0)
                    {
                        endMonth = 22;
                        // currentDate minus its own day count is the last day of the month before
                        // the generation month.
                        _BillGenerationParamData.dBillEndDate = currentDate.AddDays((-1) * currentDate.Day);
                        _BillGenerationParamData.dBillStartDate = Convert.ToDateTime((endMonth.ToString().Trim()) + _BillGenerationParamData.dBillEndDate.ToString("dd/MM/yyyy").Substring(2));
                    }
                    break;
                // Half monthly: a month-end date bills the 1st to that date, and a day of 15 or
                // later bills the 1st to the 15th. Earlier days bill the whole previous month,
                // e.g. the 10th of month 5 gives 01/04 to 30/04.
                case 3: //Half Monthly               
                    if (_BillGenerationParamData.dBillGenDate.Date == currentDate.Date)
                    {
                        _BillGenerationParamData.dBillEndDate = _BillGenerationParamData.dBillGenDate.Date;      
                        _BillGenerationParamData.dBillStartDate = Convert.ToDateTime("01" + _BillGenerationParamData.dBillGenDate.ToString("dd/MM/yyyy").Substring(2));
                        break;
                    }
                    if (_BillGenerationParamData.dBillGenDate.Day >= 15)
                    {
                        endMonth = 15;
                        _BillGenerationParamData.dBillEndDate = Convert.ToDateTime((endMonth.ToString().Trim()) + _BillGenerationParamData.dBillGenDate.ToString("dd/MM/yyyy").Substring(2));
                        _BillGenerationParamData.dBillStartDate = Convert.ToDateTime("01" + _BillGenerationParamData.dBillEndDate.ToString("dd/MM/yyyy").Substring(2));
                    }
                    else
                    {
                        _BillGenerationParamData.dBillEndDate = currentDate.AddDays((-1) * currentDate.Day);
                        _BillGenerationParamData.dBillStartDate = Convert.ToDateTime("01"+ _BillGenerationParamData.dBillEndDate.ToString("dd/MM/yyyy").Substring(2));
                    }
                    break;
                // Frequency 4: a month-end date bills the whole current month; any other date
                // bills the whole previous month.
                case 4:
                    if (_BillGenerationParamData.dBillGenDate.Date == currentDate.Date)
                    {
                        _BillGenerationParamData.dBillEndDate = _BillGenerationParamData.dBillGenDate.Date;                        
                        _BillGenerationParamData.dBillStartDate = Convert.ToDateTime("01" + _BillGenerationParamData.dBillEndDate.ToString("dd/MM/yyyy").Substring(2));
                    }
                    else
                    {
                        _BillGenerationParamData.dBillEndDate = currentDate.AddDays((-1) * currentDate.Day);
                        _BillGenerationParamData.dBillStartDate = Convert.ToDateTime("01" + _BillGenerationParamData.dBillEndDate.ToString("dd/MM/yyyy").Substring(2));
                    }
                    break;
                // Quarterly, on calendar quarters: the scan leaves endMonth as the largest
                // multiple of 3 not above the generation month, or 0 for months 1 and 2.
                case 5:
                    endMonth = 0;
                    p = 1;
                    while (p <= 4)// Quarterly             
                    {
                        if (_BillGenerationParamData.dBillGenDate.Month < ((p) * 3))
                        {
                            break;
                        }
                        else
                        {
                            endMonth = (p) * 3;
                        }
                        p++;
                    }

                    // For months 1 and 2 both dates set here are replaced below, because an
                    // endMonth of 0 never equals the month.
                    if (endMonth == 0)
                    {
                        _BillGenerationParamData.dBillStartDate = Convert.ToDateTime("01/10/" + (_BillGenerationParamData.dBillGenDate.Year - 1).ToString());
                        _BillGenerationParamData.dBillEndDate = Convert.ToDateTime("03/" + (_BillGenerationParamData.dBillGenDate.Year - 1).ToString());
                    }

                    // In a quarter-end month, that quarter is billed only on its last day; on any
                    // other day endMonth steps back one quarter. E.g. 30/06 keeps endMonth at 6,
                    // while the 15th of month 6 drops it to 3.
                    if (endMonth == _BillGenerationParamData.dBillGenDate.Month)
                    {
                        if (_BillGenerationParamData.dBillGenDate.Date == currentDate.Date)
                        {
                            _BillGenerationParamData.dBillEndDate = _BillGenerationParamData.dBillGenDate.Date;
                        }
                        else
                        {
                            endMonth = endMonth - 3;
                        }
                    }
                    // endMonth + 1 is the month after the quarter to bill. The 1st of that month
                    // minus one day is the quarter end, and the start is the 1st two months
                    // earlier, or 01/01 when the end falls in March. Month 5: endMonth 3 becomes
                    // 4, giving end 31/03 and start 01/01. Month 1: endMonth 0 becomes 1, giving
                    // end 31/12 of the previous year and start 01/10.
                    if (endMonth != _BillGenerationParamData.dBillGenDate.Month)
                    {
                       
                        endMonth = (((endMonth + 1) > 12) ? (12) : (endMonth + 1));
                        // Substring(5) of the dd/MM/yyyy form is "/yyyy", which keeps the
                        // generation year.
                        _BillGenerationParamData.dBillEndDate = Convert.ToDateTime("01/" + (endMonth.ToString().Trim().PadLeft(2, '0')) + _BillGenerationParamData.dBillGenDate.ToString("dd/MM/yyyy").Substring(5));
                        _BillGenerationParamData.dBillEndDate = _BillGenerationParamData.dBillEndDate.AddDays(-1);
                        _BillGenerationParamData.dBillStartDate = Convert.ToDateTime("01/" + (_BillGenerationParamData.dBillEndDate.Month >= 4 && _BillGenerationParamData.dBillEndDate.Month <= 12 ? ((_BillGenerationParamData.dBillEndDate.Month - 3 + 1) > 9 ? (_BillGenerationParamData.dBillEndDate.Month - 3 + 1).ToString().Substring(0, 2) : ("0" + (_BillGenerationParamData.dBillEndDate.Month - 3 + 1).ToString()).Substring(0, 2)) : "01") + _BillGenerationParamData.dBillEndDate.ToString("dd/MM/yyyy").Substring(5));
                    }
                    else
                    {
                        // Reached only on the last day of a quarter-end month, where dBillEndDate
                        // was set to the generation date above. The start is the 1st of the
                        // quarter's first month, e.g. end 30/06 gives 01/04 and end 31/03 gives
                        // 01/01.
                        _BillGenerationParamData.dBillStartDate = Convert.ToDateTime("01/" + (_BillGenerationParamData.dBillEndDate.Month >= 4 && _BillGenerationParamData.dBillEndDate.Month <= 12 ? ((_BillGenerationParamData.dBillEndDate.Month - 3 + 1) > 9 ? (_BillGenerationParamData.dBillEndDate.Month - 3 + 1).ToString().Substring(0, 2) : ("0" + (_BillGenerationParamData.dBillEndDate.Month - 3 + 1).ToString()).Substring(0, 2)) : "01") + _BillGenerationParamData.dBillEndDate.ToString("dd/MM/yyyy").Substring(5));
                    }
                    break;
                // Half yearly, on April-September and October-March halves. A month-end run in
                // month 3 or 9 bills the half ending that day. Otherwise, months 4 to 9 bill
                // October to March ending in the generation year, months 10 to 12 bill April to
                // September of the same year, and months 1 to 3 bill April to September of the
                // previous year.
                case 6: //Half Yearly
                    endMonth = 0;
                    if (_BillGenerationParamData.dBillGenDate.Month == 3 && _BillGenerationParamData.dBillGenDate.Date == currentDate.Date)
                    {
                        _BillGenerationParamData.dBillEndDate = currentDate;
                        _BillGenerationParamData.dBillStartDate = Convert.ToDateTime("01/10/" + ((_BillGenerationParamData.dBillGenDate.Year) - 1).ToString().Trim());
                        break;
                    }
                    else
                        if (_BillGenerationParamData.dBillGenDate.Month == 9 && _BillGenerationParamData.dBillGenDate.Date == currentDate.Date)
                        {
                            _BillGenerationParamData.dBillEndDate = currentDate;
                            _BillGenerationParamData.dBillStartDate = Convert.ToDateTime("01/" + "04/" + _BillGenerationParamData.dBillGenDate.Year.ToString().Trim());
                            break;
                        }
                        else if (_BillGenerationParamData.dBillGenDate.Month <= 9 && _BillGenerationParamData.dBillGenDate.Month > 3)
                        {
                            _BillGenerationParamData.dBillEndDate = Convert.ToDateTime("31/03/" + _BillGenerationParamData.dBillGenDate.Year.ToString().Trim());
                            _BillGenerationParamData.dBillStartDate = Convert.ToDateTime("01/10/" + ((_BillGenerationParamData.dBillGenDate.Year) - 1).ToString().Trim());
                            break;
                        }
                        else if (_BillGenerationParamData.dBillGenDate.Month > 9)
                        {
                            _BillGenerationParamData.dBillEndDate = Convert.ToDateTime("30/09/" + (_BillGenerationParamData.dBillGenDate.Year).ToString().Trim());
                            _BillGenerationParamData.dBillStartDate = Convert.ToDateTime("01/04/" + (_BillGenerationParamData.dBillGenDate.Year).ToString().Trim());
                            break;
                        }
                        else
                        {
                            _BillGenerationParamData.dBillEndDate = Convert.ToDateTime("30/09/" + ((_BillGenerationParamData.dBillGenDate.Year) - 1).ToString().Trim());
                            _BillGenerationParamData.dBillStartDate = Convert.ToDateTime("01/04/" + ((_BillGenerationParamData.dBillGenDate.Year) - 1).ToString().Trim());
                            break;
                        }

                // Yearly, on April-to-March years. A run on the last day of month 3 bills the year
                // ending that day. Other dates in months 1 to 3 bill the year ending the previous
                // March, and months 4 to 12 bill the year ending in March of the generation year.
                case 7:// Yearly
                    if (_BillGenerationParamData.dBillGenDate.Month == 3 && _BillGenerationParamData.dBillGenDate.Date == currentDate.Date)
                    {
                        _BillGenerationParamData.dBillEndDate = currentDate;
                        _BillGenerationParamData.dBillStartDate = Convert.ToDateTime("01/04/" + ((_BillGenerationParamData.dBillGenDate.Year) - 1).ToString().Trim());
                        break;
                    }
                    else if ((_BillGenerationParamData.dBillGenDate.Month >= 1 && _BillGenerationParamData.dBillGenDate.Month <= 3))
                    {
                        _BillGenerationParamData.dBillEndDate = Convert.ToDateTime("31/03/" + ((_BillGenerationParamData.dBillGenDate.Year) - 1).ToString().Trim());
                        _BillGenerationParamData.dBillStartDate = Convert.ToDateTime("01/04/" + ((_BillGenerationParamData.dBillGenDate.Year) - 2).ToString().Trim());
                        break;
                    }
                    else
                    {
                        _BillGenerationParamData.dBillEndDate = Convert.ToDateTime("31/03/" + (_BillGenerationParamData.dBillGenDate.Year).ToString().Trim());
                        _BillGenerationParamData.dBillStartDate = Convert.ToDateTime("01/04/" + ((_BillGenerationParamData.dBillGenDate.Year) - 1).ToString().Trim());
                        break;
                    }
            }
        }

        /// <summary>
        /// Turns the missing closing rate rows into CSV text, one row per line, for
        /// SaveBillMissRate or for upload. In UpdatingPrevious state every grid row is taken, each
        /// marked Unchanged; otherwise the rows come from the view's GetRowStates. Only the row
        /// objects are written, not their states.
        /// </summary>
        private string getCsvFromObjForSaveMissingCR()
        {
            string HeaderColumn = string.Empty;
            Dictionary<MissingClosingRateSC, RowState> lstrowState_MissingFees;
            if (ctrlOperations.CurrFormState == FormStates.UpdatingPrevious)
            {
                List<MissingClosingRateSC> lstEditedData = DgvMissingClosingRateSCData;
                lstrowState_MissingFees = lstEditedData.Select(c => c).ToDictionary(c => c, c => RowState.Unchanged);
            }
            else
            {
                lstrowState_MissingFees = tlvMissingCloseRate.GetRowStates<MissingClosingRateSC>(true);
            }
            if (lstrowState_MissingFees.Count >= 0)
            {
                // Each line holds the date as dd/MM/yyyy, then CISINCODE, CISINSHORTNAME and the
                // rate. A row whose NCLOSINGRATE is 0 takes NCLOSERATE from the parameters
                // instead.
                HeaderColumn = string.Format(@"{0}", string.Join(Environment.NewLine, lstrowState_MissingFees.Select(row => MyMethods.GetCSV(new object[]
					{
						row.Key.DTRANSACTIONDATE.ToString("dd/MM/yyyy"),
						row.Key.CISINCODE,
						row.Key.CISINSHORTNAME,
                        row.Key.NCLOSINGRATE != 0 ? row.Key.NCLOSINGRATE : _BillGenerationParamData.NCLOSERATE
					})).ToArray()), Environment.NewLine);
            }
            return HeaderColumn;
        }

        /// <summary>
        /// Same pattern as getCsvFromObjForSaveMissingCR, applied to the missing bill data grid.
        /// Each line carries CROWID, the date as dd/MM/yyyy, CNEWFEESDESCRIPTION, CCLIENTBOID,
        /// CISINCODE, NRATE, NQUANTITY, NFEESCODE and NBILLNUMBER, in that order.
        /// </summary>
        private string getCsvFromObjForMissBillData()
        {
            string HeaderColumn = string.Empty;

            Dictionary<MissBilldataSC, RowState> lstrowState_MissingFees;
            if (ctrlOperations.CurrFormState == FormStates.UpdatingPrevious)
            {
                List<MissBilldataSC> lstEditedData = DgvMissBilldataSC;
                lstrowState_MissingFees = lstEditedData.Select(c => c).ToDictionary(c => c, c => RowState.Unchanged);
            }
            else
            {
                lstrowState_MissingFees = tlvSaveBillMiss.GetRowStates<MissBilldataSC>(true);
            }
            if (lstrowState_MissingFees.Count >= 0)
            {
                HeaderColumn = string.Format(@"{0}", string.Join(Environment.NewLine, lstrowState_MissingFees.Select(row => MyMethods.GetCSV(new object[]
					{
						row.Key.CROWID,
						row.Key.DTRANSACTIONDATE.ToString("dd/MM/yyyy"),
						row.Key.CNEWFEESDESCRIPTION,
						row.Key.CCLIENTBOID,
						row.Key.CISINCODE,
                        row.Key.NRATE,
                        row.Key.NQUANTITY,
						row.Key.NFEESCODE,
						row.Key.NBILLNUMBER
					})).ToArray()), Environment.NewLine);
            }
            return HeaderColumn;
        }

        /// <summary>
        /// Empties the detail grid's rows and columns so columns from a previous data set do not
        /// remain. It also clears the message box and hides the main group until a save reply shows
        /// it again.
        /// </summary>
        private void ClearControl()
        {
            dgvBillDetail.ItemsSource = null;
            dgvBillDetail.Columns.Clear();
            lgSubTrans.Label="";
            txtMessage.Text = string.Empty;
            txtMessage.EditValue = null;
            lgMain.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Appends one timestamped line to a per-day log named BillData_&lt;ddMMyyyy&gt;.xls (or
        /// the given file name) under Spooling in the application folder. The first argument is
        /// written before " Execution Info".
        /// </summary>
        private void PathGeneration(string CURRLOGPATH, string filename, string strMessage)
        {
            String ssQry = CURRLOGPATH + " Execution Info " +" - "+ System.DateTime.Today.ToString("dd/MM/yyyy") + " - "+ System.DateTime.Now.ToLongTimeString()+"] " + strMessage;
            String Fname = AppDomain.CurrentDomain.BaseDirectory + @"Spooling\" + filename + "_" + System.DateTime.Today.ToString("ddMMyyyy") + ".xls";


            // Write failures, including a missing Spooling folder or denied access, are swallowed
            // so the save flow continues. FileShare.ReadWrite lets others keep the file open while
            // this line is appended.
            try
            {
                using (StreamWriter w = new StreamWriter(System.IO.File.Open(Fname, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
                {
                    w.WriteLine(ssQry);
                    w.Close();
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }

        }

        /// <summary>
        /// Makes a fresh upload name, Miss_rate_&lt;guid&gt;.csv, for each upload; both the missing
        /// data flow and the missing rate flow use it.
        /// </summary>
        private string GetFilePath_CRrep()
        {
            FileInfoForUpload_CR = "Miss_rate" + "_" + Guid.NewGuid().ToString() + ".csv";
            return FileInfoForUpload_CR;
        }

        /// <summary>
        /// Refresh action for the operations bar. After validation it recomputes the period, locks
        /// the parameter group, clears earlier results and requests the missing data check. It
        /// returns true once the request is sent; the reply arrives in
        /// vTransactionsSrvClient_GetBillRefreshCheckforMissDataCompleted.
        /// </summary>
        private bool RefreshScreen()
        {
            if (MyValidationHelper.IsValid(this))
            {
                IsLoading = true;
                GetBillingMonth();
                // The parameters stay locked until a SaveBillData reply re-enables them; a refresh
                // reply alone does not unlock them.
                lgParameters.IsEnabled = false;
                ClearControl();
                tlvMissingCloseRate.BeginEditExtended();
                vTransactionsSrvClient.GetBillRefreshCheckforMissDataCompleted += new EventHandler<GetBillRefreshCheckforMissDataCompletedEventArgs>(vTransactionsSrvClient_GetBillRefreshCheckforMissDataCompleted);
                vTransactionsSrvClient.GetBillRefreshCheckforMissDataAsync(_BillGenerationParamData);
                return true;
            }
            else
            {
                ShowValidationError();
            }
            return false;
        }

        /// <summary>
        /// Save action. In maintenance mode with the "Match" post-date setting, the post date must
        /// be on or after the billing end date and inside the company's accounting year before
        /// SaveBillData is called with NFLAG 23.
        /// </summary>
        private bool Save()
        {
          
            if (CurrWindowType == WindowType.BillMaintenance)
            {
                if (Company.Parameters.CBILLPOSTDATE == "Match")
                {
                    if (_BillGenerationParamData.dBillPostDate < _BillGenerationParamData.dBillEndDate)
                    {
                        ShowInformation("Kindly select Bill Post Date greater than or equal to " + _BillGenerationParamData.dBillEndDate.ToString("dd/MM/yyyy"));
                        return false;
                    }

                    //Validation To Check the Post Date Should Be Within Accounting Year Or Not
                    if (_BillGenerationParamData.dBillPostDate < Company.Current.DSTARTDATE || _BillGenerationParamData.dBillPostDate > Company.Current.DENDDATE)
                    {
                        ShowInformation("Kindly select Bill Post Date within the Accounting Year " + Company.Current.DSTARTDATE.ToString("dd/MM/yyyy") + " - " + Company.Current.DENDDATE.ToString("dd/MM/yyyy"));
                        return false;
                    }
                }


                IsLoading = true;
                _BillGenerationParamData.NFLAG = 23;
                _BillGenerationParamData.CUCACT = "frmRPT";
                vTransactionsSrvClient.SaveBillDataCompleted += new EventHandler<SaveBillDataCompletedEventArgs>(vTransactionsSrvClient_SaveBillDataCompleted);
                vTransactionsSrvClient.SaveBillDataAsync(_BillGenerationParamData);
            }
            else if (CurrWindowType == WindowType.ObligatoryToGenerateBill)
            {

                // Obligatory mode needs a refreshed client list.
                if (mListClientWiseSC == null || mListClientWiseSC.Count == 0)
                {
                    ShowInformation("Kindly, Refresh the Data before Saving");
                    return false;
                }

                IsLoading = true;
              
                // Convert.ToBoolean treats a null Metadata as false, so an unset row counts as not
                // selected. If no row is unselected, the empty <Root></Root> is sent. Otherwise
                // only selected clients are listed, e.g. A and C selected out of A, B and C give
                // <Root><Client>A</Client><Client>C</Client></Root>.
                ClientWiseBillSC obClientObj = mListClientWiseSC.Where(c=> Convert.ToBoolean(c.Metadata) == false).FirstOrDefault();
                if (obClientObj == null)
                {
                    _BillGenerationParamData.UDSClients = "<Root></Root>";
                }
                else
                {
                    _BillGenerationParamData.UDSClients = string.Format(@"<Root><Client>{0}</Client></Root>", string.Join("</Client><Client>", mListClientWiseSC.Where(c => Convert.ToBoolean(c.Metadata) == true).Select(c => c.CCLIENTBOID).ToArray()));
                }
                
                // The obligatory call bills up to the post date, which dtDate_Validate keeps
                // inside the computed period.
                _BillGenerationParamData.dBillEndDate = _BillGenerationParamData.dBillPostDate;

                vTransactionsSrvClient.ObligetoryBillDataCompleted += new EventHandler<ObligetoryBillDataCompletedEventArgs>(vTransactionsSrvClient_ObligetoryBillDataCompleted);
                vTransactionsSrvClient.ObligetoryBillDataAsync(_BillGenerationParamData);
            }
            else
            {
                // QC confirmation mode: the selected clients are always listed by name, even when
                // every row is selected.
                if (mListClientWiseSC == null || mListClientWiseSC.Count == 0)
                {
                    ShowInformation("Kindly, Refresh the Data before Saving");
                    return false;
                }

                IsLoading = true;
                _BillGenerationParamData.UDSClients = string.Format(@"<Root><Client>{0}</Client></Root>", string.Join("</Client><Client>", mListClientWiseSC.Where(c=>Convert.ToBoolean(c.Metadata)==true).Select(c => c.CCLIENTBOID).ToArray()));
                _BillGenerationParamData.NFLAG = 23;
                _BillGenerationParamData.CUCACT = "frmRPT";
                vTransactionsSrvClient.SaveBillDataCompleted += new EventHandler<SaveBillDataCompletedEventArgs>(vTransactionsSrvClient_SaveBillDataCompleted);
                vTransactionsSrvClient.SaveBillDataAsync(_BillGenerationParamData);
            }
            // True only means a request was sent; the results arrive in the completion handlers.
            return true;

        }

        #endregion

        #region --- Events    ---

  
        /// <summary>
        /// Applies the single-row template from the control's resources to the missing bill data
        /// view once its columns exist.
        /// </summary>
        private void DgvBillDetail_AutoGeneratedColumns(object sender, RoutedEventArgs e)
        {
            tlvSaveBillMiss.DataRowTemplate = Resources["CSingleDataRowTemplate"] as DataTemplate;
        }

        /// <summary>
        /// Sends edited missing bill rows back to the service. Every row must still have a zero
        /// rate and bill number, and rows with fee code 1 or 2 are accepted only for one NDPID.
        /// </summary>
        private void tlSaveMissingData_Click(object sender, EventArgs e)
        {
            if (DgvMissBilldataSC.Where(c => c.NRATE != 0).Any() || DgvMissBilldataSC.Where(c => c.NBILLNUMBER != 0).Any())
            {
                ShowInformation("Please Enter Zero Value in Rate and Bill Number Column");
                return;
            }
            if (DgvMissBilldataSC.Where(c => c.NFEESCODE == 1).Any() || DgvMissBilldataSC.Where(c => c.NFEESCODE == 2).Any())
            {
                if (Company.Current.NDPID != 49400)
                {
                    ShowInformation("Data Redirection Not Allowed");
                    return;
                }
            }
            IsLoading = true;
            _TypeOfFile = "MissData";
            _BillGenerationParamData.CUCACT = "frmRPT";
            // Here CFILENAME carries the CSV text itself. On the upload path it is replaced by the
            // uploaded file's name once the upload finishes.
            _BillGenerationParamData.CFILENAME = getCsvFromObjForMissBillData();
            // For these NDPID values the CSV goes through uploadBillData and the service call
            // waits for UploadControl_FileUploadCompleted. Other firms send the CSV inline.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                PathGeneration("[", "BillData", "\t" + "Save Missing Data to CSV ");
                uploadBillData.WebHandlerUri = ServiceFactory.GetWebHandlerUri("FileUploadHandler.ashx");
                uploadBillData.Visibility = Visibility.Visible;
                FileInfoForUpload = string.Empty;
                FileInfoForUpload = GetFilePath_CRrep();
                uploadBillData.AddItem(_BillGenerationParamData.CFILENAME, FileInfoForUpload, true);
            }
            else
            {
                vTransactionsSrvClient.SaveBillMissDataCompleted += new EventHandler<SaveBillMissDataCompletedEventArgs>(vTransactionsSrvClient_SaveBillMissDataCompleted);
                vTransactionsSrvClient.SaveBillMissDataAsync(_BillGenerationParamData);
            }
            // The grid is cleared at once; the CSV text is already held in CFILENAME, so the
            // pending upload or call still has its data.
            DgvMissBilldataSC = null;
        }

        /// <summary>
        /// Runs after an upload started by either click handler. _TypeOfFile, set before the upload
        /// began, selects SaveBillMissData for "MissData" and SaveBillMissRate for anything else,
        /// and CFILENAME now names the uploaded file.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            IsLoading = true;
            _BillGenerationParamData.CUCACT = "frmRPT";
            _BillGenerationParamData.CFILENAME = FileInfoForUpload;

            if (_TypeOfFile == "MissData")
            {
                vTransactionsSrvClient.SaveBillMissDataCompleted += new EventHandler<SaveBillMissDataCompletedEventArgs>(vTransactionsSrvClient_SaveBillMissDataCompleted);
                vTransactionsSrvClient.SaveBillMissDataAsync(_BillGenerationParamData);
            }
            else
            {
                vTransactionsSrvClient.SaveBillMissRateCompleted += new EventHandler<SaveBillMissRateCompletedEventArgs>(vTransactionsSrvClient_SaveBillMissRateCompleted);
                vTransactionsSrvClient.SaveBillMissRateAsync(_BillGenerationParamData);
            }
            uploadBillData.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Sends the missing closing rate rows, with zero rates already replaced by the fallback,
        /// either inline or through the upload control for the same NDPID values as
        /// tlSaveMissingData_Click. _TypeOfFile is set first so the upload completion chooses
        /// SaveBillMissRate.
        /// </summary>
        private void tlSaveCloseRate_Click(object sender, EventArgs e)
        {
            _TypeOfFile = "MissRate";
            IsLoading = true;
            _BillGenerationParamData.CUCACT = "frmRPT";
            _BillGenerationParamData.CFILENAME = getCsvFromObjForSaveMissingCR();
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                PathGeneration("[", "BillData", "\t" + "Save Missing Close Rate to CSV ");
                uploadBillData.WebHandlerUri = ServiceFactory.GetWebHandlerUri("FileUploadHandler.ashx");
                uploadBillData.Visibility = Visibility.Visible;
                FileInfoForUpload = string.Empty;
                FileInfoForUpload = GetFilePath_CRrep();
                uploadBillData.AddItem(_BillGenerationParamData.CFILENAME, FileInfoForUpload, true);
            }
            else
            {
                vTransactionsSrvClient.SaveBillMissRateCompleted += new EventHandler<SaveBillMissRateCompletedEventArgs>(vTransactionsSrvClient_SaveBillMissRateCompleted);
                vTransactionsSrvClient.SaveBillMissRateAsync(_BillGenerationParamData);
            }
        }
        #endregion

        /// <summary>
        /// Validates the generation date and post date editors while the value is changing. An
        /// empty value passes, and a date outside the company's financial year is rejected. A valid
        /// change recomputes the billing period and its label; in obligatory mode the post date
        /// must also fall between the new start and end dates.
        /// </summary>
        private void dtDate_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrEmpty(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging)
                {
                    if ((Convert.ToDateTime(e.Value).Date < Company.Current.DSTARTDATE) || (Convert.ToDateTime(e.Value).Date > Company.Current.DENDDATE))
                    {
                        e.IsValid = false;
                        e.ErrorContent = string.Format("Date should be within the Financial Year {0} - {1}", Company.Current.DSTARTDATE.Year, Company.Current.DENDDATE.Year);                        
                    }
                    else
                    {
                        if ((sender as DateEdit).Name == "dtPostDate")
                        {
                            // The post date is stored before GetBillingMonth runs; that method
                            // rewrites only the start and end dates, so the range check below sees
                            // the new post date.
                            _BillGenerationParamData.dBillPostDate = Convert.ToDateTime(e.Value);
                        }
                        GetBillingMonth();
                        // dtobfromDate mirrors the computed start date.
                        _BillGenerationParamData.dtobfromDate = _BillGenerationParamData.dBillStartDate;
                        laBillPeriod.Text = "Billing Period From " + _BillGenerationParamData.dBillStartDate.ToString("dd/MM/yyyy") + " To " + _BillGenerationParamData.dBillEndDate.ToString("dd/MM/yyyy");
                        if (CurrWindowType != WindowType.ObligatoryToGenerateBill)
                        {
                            // Frequency 1 covers a single day, so outside obligatory mode the
                            // label shows only that date.
                            if (_BillGenerationParamData.nBillFrequency == 1)
                            {
                                laBillPeriod.Text = "Bill Period: " + _BillGenerationParamData.dBillStartDate.ToString("dd/MM/yyyy");
                            }
                        }
                        if ((sender as DateEdit).Name == "dtPostDate")
                        {
                            if (CurrWindowType == WindowType.ObligatoryToGenerateBill)
                            {
                                if ((_BillGenerationParamData.dBillPostDate.Date < _BillGenerationParamData.dBillStartDate.Date) ||
                                (_BillGenerationParamData.dBillPostDate.Date > _BillGenerationParamData.dBillEndDate.Date))
                                {
                                    e.IsValid = false;
                                    e.ErrorContent = "Kindly select Bill Post Date in between " + _BillGenerationParamData.dBillStartDate.ToString("dd/MM/yyyy") +
                                        " And " + _BillGenerationParamData.dBillEndDate.ToString("dd/MM/yyyy");
                                }
                            }
                        }

                    }
                }
            }
        }


        /// <summary>
        /// Adds input masks to columns as the detail grid generates them. Description columns
        /// accept ASCII or Cyrillic text with inner spaces or tabs; CPANNO accepts five letters,
        /// four digits and an optional trailing letter.
        /// </summary>
        private void DgvBillDetail_AutoGeneratingColumn(object sender, DevExpress.Xpf.Grid.AutoGeneratingColumnEventArgs e)
        {
            GridColumn ladgrColumn = (GridColumn)e.Column;
            if (ladgrColumn != null && ladgrColumn.FieldName == "CDESCRIPTION" || ladgrColumn.FieldName == "CDESC")
            {
                TextEditSettings textlensSetting = new TextEditSettings
                {
                    Mask = @"(?:[\x00-\x7F]+|\p{IsCyrillic}+|[\x00-\x7F\p{IsCyrillic}][\x00-\x7F\p{IsCyrillic} \t]*[\x00-\x7F\p{IsCyrillic}])",
                    MaskType = DevExpress.Xpf.Editors.MaskType.RegEx,
                    MaskUseAsDisplayFormat = true

                };
                // Only the masked settings object assigned next stays on the column.
                ladgrColumn.EditSettings = new TextEditSettings();
                ladgrColumn.EditSettings = textlensSetting;
            }

            if (ladgrColumn != null)
            {
                if (ladgrColumn.FieldName == "CPANNO")
                {
                    TextEditSettings textSetting = new TextEditSettings
                    {
                        Mask = @"\b([a-zA-Z]){5}([0-9]){4}([a-zA-Z]){1}?\b",
                        MaskType = DevExpress.Xpf.Editors.MaskType.RegEx,
                        MaskUseAsDisplayFormat = true
                    };

                    ladgrColumn.EditSettings = new TextEditSettings();
                    ladgrColumn.EditSettings = textSetting;
                }
            }

        }

        /// <summary>
        /// Binds the message box to the selected client status row so its text follows the grid
        /// selection. While the grid holds missing bill rows, DgvClientStatusSC is null and nothing
        /// changes.
        /// </summary>
        private void DgvBillDetail_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            if (DgvClientStatusSC != null)
            {
                if (e.NewItem != null)
                {
                    txtMessage.DataContext = (e.NewItem as ClientStatusSC);
                }
            }
        }

        /// <summary>
        /// Binds the closing-rate panel to the selected missing rate row.
        /// </summary>
        private void DgvMissingCloseRate_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            if (DgvMissingClosingRateSCData != null)
            {
                if (e.NewItem != null)
                {
                    cdMissingClosingRate.DataContext = (e.NewItem as MissingClosingRateSC);
                }
            }

        }

        /// <summary>
        /// Recomputes the billing period and label for a new frequency. Outside obligatory mode,
        /// frequency 1 gets the same single-date label as in dtDate_Validate.
        /// </summary>
        private void cboFrequency_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            GetBillingMonth();
            _BillGenerationParamData.dtobfromDate = _BillGenerationParamData.dBillStartDate;
            laBillPeriod.Text = "Billing Period From "+_BillGenerationParamData.dBillStartDate.ToString("dd/MM/yyyy") + " To " + _BillGenerationParamData.dBillEndDate.ToString("dd/MM/yyyy");
            if (CurrWindowType != WindowType.ObligatoryToGenerateBill)
            {
                if (_BillGenerationParamData.nBillFrequency == 1)
                {
                    laBillPeriod.Text = "Bill Period: " + _BillGenerationParamData.dBillStartDate.ToString("dd/MM/yyyy");
                }
            }
        }      

        /// <summary>
        /// Reloads frequency data only when the selected firm differs from the firm last loaded.
        /// </summary>
        private void cboDPID_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (firmCode != cboDPID.SelectedFirmNumber)
            {
                CallBillFrequency();
            }
        }

        /// <summary>
        /// Removes itself first, then unpacks the ListContainer. If the bound firm number differs
        /// from firmCode, only the default DP text is refreshed. Otherwise the frequency combo is
        /// filled and set to its first entry, and three billing flags are copied from the returned
        /// parameters. In both cases firmCode is then synced, so the next firm change is measured
        /// against it.
        /// </summary>
        private void vTransactionsSrvClient_GetBillFrequencyDataCompleted(object sender, GetBillFrequencyDataCompletedEventArgs e)
        {
            vTransactionsSrvClient.GetBillFrequencyDataCompleted -= new EventHandler<GetBillFrequencyDataCompletedEventArgs>(vTransactionsSrvClient_GetBillFrequencyDataCompleted);
            if (e.Error == null)
            {
                BillGenerationParamSC obBillSC = new BillGenerationParamSC();
                List<string> lstValue = new List<string>();
                ListContainer OutSC = Decompressor.DeSerialize<ListContainer>(e.Result);
                if (firmCode != _BillGenerationParamData.NFIRMNUMBER)
                {
                    lstValue = OutSC.GetSourceOfType<List<string>>(0);
                    // lstValue index 1 holds the default DP text.
                    txtDefaultDP.Text = lstValue[1];
                    firmCode = _BillGenerationParamData.NFIRMNUMBER;                    
                }
                else
                {
                    cboBillFrequency.ItemsSource = OutSC.GetSourceOfType<ComboBoxSource>(0);
                    cboBillFrequency.SelectedIndex = 0;
                    lstValue = OutSC.GetSourceOfType<List<string>>(0);
                    txtDefaultDP.Text = lstValue[1];
                    obBillSC= OutSC.GetSourceOfType<BillGenerationParamSC>(0);
                    _BillGenerationParamData.CENABLEBSDABILLING = obBillSC.CENABLEBSDABILLING;
                    _BillGenerationParamData.CINCLUDECDSLCHG = obBillSC.CINCLUDECDSLCHG;
                    _BillGenerationParamData.CMERGECOURIERCHARGES = obBillSC.CMERGECOURIERCHARGES;
                    firmCode = _BillGenerationParamData.NFIRMNUMBER;
                }
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
        }

        private void CallBillFrequency()
        {
            vTransactionsSrvClient.GetBillFrequencyDataCompleted += new EventHandler<GetBillFrequencyDataCompletedEventArgs>(vTransactionsSrvClient_GetBillFrequencyDataCompleted);
            vTransactionsSrvClient.GetBillFrequencyDataAsync(_BillGenerationParamData.NFIRMNUMBER);
        }

        /// <summary>
        /// Handles the refresh reply. It shows missing closing rates, checks account codes and
        /// raises any alerts found in lstValue slots 1 to 3. In QC or obligatory mode it also loads
        /// the client list and enables Save in place of Refresh.
        /// </summary>
        private void vTransactionsSrvClient_GetBillRefreshCheckforMissDataCompleted(object sender, GetBillRefreshCheckforMissDataCompletedEventArgs e)
        {
            IsLoading = false;
            vTransactionsSrvClient.GetBillRefreshCheckforMissDataCompleted -= new EventHandler<GetBillRefreshCheckforMissDataCompletedEventArgs>(vTransactionsSrvClient_GetBillRefreshCheckforMissDataCompleted);
            if (e.Error == null)
            {
                List<string> lstValue = new List<string>();
                ListContainer OutSC = Decompressor.DeSerialize<ListContainer>(e.Result);
                DgvMissingClosingRateSCData = OutSC.GetSourceOfType<List<MissingClosingRateSC>>(0);
                mAccountCodeCheckSC = OutSC.GetSourceOfType<List<AccountCodeCheckSC>>(0);

                // When the number of returned account codes differs from 17, each code not in the
                // fixed list below gets its own alert. With exactly 17 entries, no code is
                // checked.
                if (mAccountCodeCheckSC.Count != 17)
                {
                    foreach (AccountCodeCheckSC oAccountobj in mAccountCodeCheckSC)
                    {
                        if (oAccountobj.CACCOUNTCODE == "60401031") { continue; }
                        else if (oAccountobj.CACCOUNTCODE == "60401020") { continue; }
                        else if (oAccountobj.CACCOUNTCODE == "60401011") { continue; }
                        else if (oAccountobj.CACCOUNTCODE == "60401032") { continue; }
                        else if (oAccountobj.CACCOUNTCODE == "60401040") { continue; }
                        else if (oAccountobj.CACCOUNTCODE == "60401049") { continue; }
                        else if (oAccountobj.CACCOUNTCODE == "60401050") { continue; }
                        else if (oAccountobj.CACCOUNTCODE == "60401051") { continue; }
                        else if (oAccountobj.CACCOUNTCODE == "60401052") { continue; }
                        else if (oAccountobj.CACCOUNTCODE == "60401053") { continue; }
                        else if (oAccountobj.CACCOUNTCODE == "60401054") { continue; }
                        else if (oAccountobj.CACCOUNTCODE == "60401055") { continue; }
                        else if (oAccountobj.CACCOUNTCODE == "60401056") { continue; }
                        else if (oAccountobj.CACCOUNTCODE == "60401057") { continue; }
                        else if (oAccountobj.CACCOUNTCODE == "75300001") { continue; }
                        else if (oAccountobj.CACCOUNTCODE == "75300002") { continue; }
                        else { ShowInformation(oAccountobj.CACCOUNTCODE + " has been not defined correctly in General Parameters 1."); }
                    }
                }

                // lstValue slots 1 to 3 hold optional alerts shown in order; slot 4 selects the
                // grid header.
                lstValue = OutSC.GetSourceOfType<List<string>>(0);
                if (string.IsNullOrEmpty(lstValue[1]) == false)
                {
                    // One-shot handler: when the alert closes it detaches from
                    // MyMessageHelper.Closed and clears the field.
                    CloseMessageHandlervCloseDate = delegate(object src, EventArgs obj)
                    {
                        MyMessageHelper.Closed -= CloseMessageHandlervCloseDate;
                        CloseMessageHandlervCloseDate = null;
                    };
                    MyMessageHelper.Closed += CloseMessageHandlervCloseDate;
                    MyMessageHelper.ShowMessage(lstValue[1], LdMessageType.IsAlert);
                }

                if (string.IsNullOrEmpty(lstValue[2]) == false)
                {
                    CloseMessageHandlervCloseDate = delegate(object src, EventArgs obj)
                    {
                        MyMessageHelper.Closed -= CloseMessageHandlervCloseDate;
                        CloseMessageHandlervCloseDate = null;
                    };
                    MyMessageHelper.Closed += CloseMessageHandlervCloseDate;
                    MyMessageHelper.ShowMessage(lstValue[2], LdMessageType.IsAlert);
                }

                if (string.IsNullOrEmpty(lstValue[3]) == false)
                {
                    CloseMessageHandlervCloseDate = delegate(object src, EventArgs obj)
                    {
                        MyMessageHelper.Closed -= CloseMessageHandlervCloseDate;
                        CloseMessageHandlervCloseDate = null;
                    };
                    MyMessageHelper.Closed += CloseMessageHandlervCloseDate;
                    MyMessageBox msgBox = MyMessageHelper.ShowMessage(lstValue[3], LdMessageType.IsAlert);
                }
                // Default header; the "CHECKNSDLRATE" marker in slot 4 switches it to the NSDL
                // wording.
                cgMissingCRData.Header = "Missing Closing Rates found for following transactions";
                if (string.IsNullOrEmpty(lstValue[4]) == false)
                {
                    if (lstValue[4] == "CHECKNSDLRATE")
                    {
                        cgMissingCRData.Header = "Missing NSDL Rates found for following transactions";
                    }
                }
                // With no missing-rate list returned, Save is enabled here. In maintenance mode a
                // returned list, even an empty one, leaves Save as it was.
                if (DgvMissingClosingRateSCData == null)
                {
                    MyMessageHelper.ShowMessage("Data Not Exist For Selected Period", LdMessageType.IsError);
                    ctrlOperations.SetEnable(ButtonType.Save, true);
                }

                // QC and obligatory modes always move on to client selection: Save on, Refresh
                // off, client list shown.
                if (CurrWindowType == WindowType.QCConfirmBill || CurrWindowType == WindowType.ObligatoryToGenerateBill)
                {
                    ctrlOperations.SetEnable(ButtonType.Save, true);
                    ctrlOperations.SetEnable(ButtonType.Refresh, false);
                    lgClients.Visibility = Visibility.Visible;
                    mListClientWiseSC = OutSC.GetSourceOfType<List<ClientWiseBillSC>>(0);
                }
            }
            else
            {
                // A failed refresh switches Save off, and the parameter group stays locked.
                ctrlOperations.SetEnable(ButtonType.Save, false);
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
        }

        /// <summary>
        /// After the missing rates are saved, the rate grid is cleared, which hides its panel, and
        /// the previous settlement boxes are emptied.
        /// </summary>
        private void vTransactionsSrvClient_SaveBillMissRateCompleted(object sender, SaveBillMissRateCompletedEventArgs e)
        {
            IsLoading = false;
            vTransactionsSrvClient.SaveBillMissRateCompleted -= new EventHandler<SaveBillMissRateCompletedEventArgs>(vTransactionsSrvClient_SaveBillMissRateCompleted);
            if (e.Error == null)
            {
                ShowSavedSuccessfully(e.Result);
                DgvMissingClosingRateSCData = null;
                txtPrevSettBegNo.Text = string.Empty;
                txtPrevSettEndNo.Text = string.Empty;
                txtPrevSettMonth.Text = string.Empty;
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
        }

        /// <summary>
        /// Handles the SaveBillData reply, which brings back an NFLAG and a start date. With NFLAG
        /// 23, the reply is shown as missing bill data, or as client status when none comes back,
        /// with an optional alert and a refresh label. Any other flag shows client status rows and
        /// a final message. Save is switched off on every successful reply.
        /// </summary>
        private void vTransactionsSrvClient_SaveBillDataCompleted(object sender, SaveBillDataCompletedEventArgs e)
        {
            IsLoading = false;
            vTransactionsSrvClient.SaveBillDataCompleted -= new EventHandler<SaveBillDataCompletedEventArgs>(vTransactionsSrvClient_SaveBillDataCompleted);
            if (e.Error == null)
            {
                if (CurrWindowType == WindowType.QCConfirmBill)
                {
                    lgClients.Visibility = Visibility.Collapsed;
                
                }
                List<string> lstValue = new List<string>();
                ListContainer OutSC = Decompressor.DeSerialize<ListContainer>(e.Result);
                lstValue = OutSC.GetSourceOfType<List<string>>(0);

                // NFLAG and dBillStartDate are read from the first int and first DateTime in the
                // container and copied into the bound parameters.
                BillGenerationParamSC obBillParamSC = new BillGenerationParamSC() { NFLAG = OutSC.GetSourceOfType<int>(0), dBillStartDate = OutSC.GetSourceOfType<DateTime>(0) };
                if (obBillParamSC != null)
                {
                    _BillGenerationParamData.NFLAG = obBillParamSC.NFLAG;
                    _BillGenerationParamData.dBillStartDate = obBillParamSC.dBillStartDate;
                }
                _BillGenerationParamData.NFLAG = obBillParamSC.NFLAG;
                if (_BillGenerationParamData.NFLAG == 23)
                {
                    if (string.IsNullOrEmpty(lstValue[3]) == false)
                    {
                        CloseMessageHandlervCloseDate = delegate(object src, EventArgs obj)
                    {
                        MyMessageHelper.Closed -= CloseMessageHandlervCloseDate;
                        CloseMessageHandlervCloseDate = null;
                        // Closing the alert with a false result hides the detail group.
                        if (MyMessageHelper.DialogResult == false)
                        {
                            lgDetail.Visibility = Visibility.Collapsed;
                        }
                    };
                        MyMessageHelper.Closed += CloseMessageHandlervCloseDate;
                        MyMessageBox msgBox=MyMessageHelper.ShowMessage(lstValue[3],LdMessageType.IsAlert);
                    }
                    DgvMissBilldataSC = OutSC.GetSourceOfType<List<MissBilldataSC>>(0);
                    // When no missing bill rows come back, the same grid shows client status rows
                    // instead.
                    if (DgvMissBilldataSC == null)
                    {
                        DgvClientStatusSC = OutSC.GetSourceOfType<List<ClientStatusSC>>(0);
                    }
                    if (string.IsNullOrEmpty(lstValue[4]) == false)
                    {
                        lgSubTrans.Label = string.Format("{0} Refreshed on Dated: {1}", cboBillFrequency.SelectedItem, lstValue[4]);
                        ShowSavedSuccessfully(lstValue[4]);
                    }
                    lgMain.Visibility = Visibility.Visible;
                }
                else
                {
                    DgvClientStatusSC = OutSC.GetSourceOfType<List<ClientStatusSC>>(0);
                    SetGridColumn();

                    // A message starting with "Error" is shown as an error and anything else as
                    // success. In both cases the transaction is committed and the screen is
                    // unlocked for another refresh; this happens only when slot 3 has text.
                    if (string.IsNullOrEmpty(lstValue[3]) == false)
                    {
                        if (lstValue[3].Substring(0, 5) == "Error")
                        {
                            MyMessageBox msgBox = MyMessageHelper.ShowMessage(lstValue[3], LdMessageType.IsError);
                        }
                        else
                        {
                            ShowSavedSuccessfully(lstValue[3]);
                        }

                        ctrlOperations.CommitTransaction();
                        ctrlOperations.SetEnable(ButtonType.Refresh, true);
                        lgParameters.IsEnabled = true;
                        ctrlOperations.SetEnable(ButtonType.Save, false);
                    }
                }
                ctrlOperations.SetEnable(ButtonType.Save, false);
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
        }


        /// <summary>
        /// Shows the obligatory run's client status rows and one message, always as information.
        /// The message is slot 4, or slot 0 when slot 4 is blank, with any "Error: " text removed.
        /// </summary>
        private void vTransactionsSrvClient_ObligetoryBillDataCompleted(object sender, ObligetoryBillDataCompletedEventArgs e)
        {
            IsLoading = false;
            vTransactionsSrvClient.ObligetoryBillDataCompleted -= new EventHandler<ObligetoryBillDataCompletedEventArgs>(vTransactionsSrvClient_ObligetoryBillDataCompleted);
            if (e.Error == null)
            {
                ListContainer outsc = Decompressor.DeSerialize<ListContainer>(e.Result);
                List<string> lstValue = new List<string>();

                lstValue = outsc.GetSourceOfType<List<string>>(0);
                DgvClientStatusSC = outsc.GetSourceOfType<List<ClientStatusSC>>(0);
                SetGridColumn();               
                string msg = lstValue[4];
                if (string.IsNullOrWhiteSpace(msg))
                {
                    msg = lstValue[0];
                }
                msg = msg.Replace("Error: ", "");

                ShowInformation(msg);
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }

        }

        /// <summary>
        /// After the missing bill rows are saved, the detail group is hidden, Save is disabled and
        /// the message box is cleared.
        /// </summary>
        private void vTransactionsSrvClient_SaveBillMissDataCompleted(object sender, SaveBillMissDataCompletedEventArgs e)
        {
            IsLoading = false;
            vTransactionsSrvClient.SaveBillMissDataCompleted -= new EventHandler<SaveBillMissDataCompletedEventArgs>(vTransactionsSrvClient_SaveBillMissDataCompleted);
            if (e.Error == null)
            {
                ShowSavedSuccessfully(e.Result);
                lgDetail.Visibility = Visibility.Collapsed;
                ctrlOperations.SetEnable(ButtonType.Save, false);
                txtMessage.Text = string.Empty;               
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
        }

        /// <summary>
        /// Aborts the proxy instead of closing it, then detaches the listed control and grid
        /// handlers.
        /// </summary>
        public void Dispose()
        {
            if (vTransactionsSrvClient != null)
            {
                vTransactionsSrvClient.Abort();
            }


            tlCloseRate.Click -= new EventHandler(tlSaveCloseRate_Click);
            tlSaveMissingData.Click -= new EventHandler(tlSaveMissingData_Click);
            dtpFromDate.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(dtDate_Validate);
            dgvBillDetail.AutoGeneratingColumn -= new DevExpress.Xpf.Grid.AutoGeneratingColumnEventHandler(DgvBillDetail_AutoGeneratingColumn);
            dgvBillDetail.CurrentItemChanged -= new DevExpress.Xpf.Grid.CurrentItemChangedEventHandler(DgvBillDetail_CurrentItemChanged);
            dgvMissingCloseRate.CurrentItemChanged -= new DevExpress.Xpf.Grid.CurrentItemChangedEventHandler(DgvMissingCloseRate_CurrentItemChanged);
            dgvBillDetail.AutoGeneratedColumns -= new RoutedEventHandler(DgvBillDetail_AutoGeneratedColumns);
        }

        #region IBaseControl Members

        /// <summary>
        /// The title follows the mode; any mode other than maintenance or obligatory is titled as
        /// QC confirmation.
        /// </summary>
        public string GetTitle()
        {
            if (CurrWindowType == WindowType.BillMaintenance)
            {
                return "Generate Client Bill";
            }
            else if (CurrWindowType == WindowType.ObligatoryToGenerateBill)
            {
                return "Generate Bill Obligatory";
            }
            return "QC - Confirm Bill";            
        }

        public Operations GetCRUDControl()
        {
            return ctrlOperations;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Wires the operations bar so its Refresh and Save buttons call RefreshScreen and Save.
        /// </summary>
        public void IntializeCRUD()
        {
            ctrlOperations.RefreshFunc = this.RefreshScreen;
            ctrlOperations.SaveFunc = this.Save;
        }


        /// <summary>
        /// Multi-DP companies start focus on the DP selector; others start on the generation date
        /// editor.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return cboDPID;
                }
                else
                {
                    return dtpFromDate;
                }
            }
        }
        public object GetExcelParameters()
        {
            return null;
        }
        #endregion
    }
}
