/*
 * Loads client slip details from the masters service into a grid and exports the rows the user
 * selects. The reset button validates the form, refreshes the shared parameter object through
 * SetParam and asks for details asynchronously. Its completion handler deserializes the result and
 * binds it to the grid. The export button also runs SetParam, which encodes the selected rows into
 * CFILENAME, and sends the same parameter object. The export completion handler logs two returned
 * strings to a local file, shows the first and passes the second to a download helper. The
 * parameter object lives in DataContext and is created in the constructor only for the
 * PrintAutoDISClientWeeklyPRVN window type, and SetParam dereferences it.
 */
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using AppControls;
using BelmeRa.MastersRef;
using BelmeRa.DataControls;

namespace BelmeRa.Masters
{
    public partial class DisBookExportGalvetro : BaseControl, IBaseControl
    {
        /// <summary>
        /// One service client serves both requests; its two completion events are subscribed in the
        /// constructor and removed in Dispose.
        /// </summary>
        MastersSrvClient _MastersSrvClient = new MastersSrvClient();

        WindowType CurrWindowType;
        /// <summary>
        /// Holds the last details list; reset to an empty list before each request, then replaced
        /// by the deserialized result.
        /// </summary>
        List<PrintAutoDISClientDetailsSC> _MastersSrvClient_GetDISClientDetailsSource;
        /// <summary>
        /// Rows selected at the most recent SetParam call, used to build CFILENAME.
        /// </summary>
        List<PrintAutoDISClientDetailsSC> dgvSelectedRows = new List<PrintAutoDISClientDetailsSC>();
        List<PrintAutoDISClientDetailsSC> dgvSelectedRowsImportExport = new List<PrintAutoDISClientDetailsSC>();

        CompanySC mCompany = null;
        public DisBookExportGalvetro(WindowType vClientType)
        {
            InitializeComponent();

            CurrWindowType = vClientType;

            // Handlers are attached before any async call, so no completion is missed.
            _MastersSrvClient.GetDISClientDetailsGalvetroCompleted += new EventHandler<GetDISClientDetailsGalvetroCompletedEventArgs>(_MastersSrvClient_GetDISClientDetailsGalvetroCompleted);
            _MastersSrvClient.ExportDisBookGalvetroCompleted += new EventHandler<ExportDisBookGalvetroCompletedEventArgs>(_MastersSrvClient_ExportDisBookGalvetroCompleted);

            // Skipped in the designer so no company or user state is read there.
            if (!DesignerProperties.GetIsInDesignMode(this))
                if (CurrWindowType.ToString() == "PrintAutoDISClientWeeklyPRVN")
                {
                    mPrintAutoDISClientParamSC = new PrintAutoDISClientParamSC
                    {
                        NFIRMNUMBER = Company.CurrentFirmNumber,
                        UserName = User.Current.LoginName,
                        IsBranchLogin = ModuleHelper.IsBranchLogin,
                        cprintolddosformat = Company.Parameters.CPRINTOLDDOSFORMAT,
                        coption = "PrintAutoDISClientWeeklyPRVN"
                    };
                }
        }



        public List<PrintAutoDISClientDetailsSC> _dgvSelectedListImportExport
        {
            // The "as" cast yields null when ItemsSource is not a list of this type.
            get { return dgvInspGrid.ItemsSource as List<PrintAutoDISClientDetailsSC>; }
            set { dgvInspGrid.ItemsSource = value; }
        }

        /// <summary>
        /// Kept as the DataContext so that bound editors write straight into the parameter object
        /// that SetParam completes and the service receives.
        /// </summary>
        public PrintAutoDISClientParamSC mPrintAutoDISClientParamSC
        {
            get { return DataContext as PrintAutoDISClientParamSC; }
            set { DataContext = value; }
        }



        private void btnExport_Click(object sender, MouseButtonEventArgs e)
        {
            IsLoading = true;
            SetParam();
            // The parameter object is also passed as user state, so the completion handler can
            // read it back from e.UserState; IsLoading is cleared there.
            _MastersSrvClient.ExportDisBookGalvetroAsync(mPrintAutoDISClientParamSC, mPrintAutoDISClientParamSC);

        }

        private void btnReset_Click(object sender, MouseButtonEventArgs e)
        {
            // Binding-level validation runs first; only if it and Validate both pass is SetParam
            // run and the details request sent.
            bool lSuccess = MyValidationHelper.IsValid(this);
            if (lSuccess)
            {
                if (Validate())
                    SetParam();
                else
                    lSuccess = false;
            }
            else
            {
                ShowValidationError();
                lSuccess = false;
            }

            if (lSuccess)
            {
                _MastersSrvClient_GetDISClientDetailsSource = new List<PrintAutoDISClientDetailsSC>();
                IsLoading = true;
                _MastersSrvClient.GetDISClientDetailsGalvetroAsync(mPrintAutoDISClientParamSC);
            }
        }



        private void Enable(bool pbEnable)
        {
            MyControlManager.IsEnabled(this, "dpeMain", pbEnable);
        }

        /// <summary>
        /// Second validation hook after the binding checks; as written it accepts every state.
        /// </summary>
        private bool Validate()
        {
            return true;
        }

        private void SetParam()
        {
            // Single throws if no company, or more than one, matches the firm number, so the firm
            // number must identify exactly one entry in Data.Companies.
            mCompany = Data.Companies.Single(o => o.NFIRMNUMBER == mPrintAutoDISClientParamSC.NFIRMNUMBER);
            mPrintAutoDISClientParamSC.SetCompany(mCompany);

            mPrintAutoDISClientParamSC.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            mPrintAutoDISClientParamSC.FinancialYear = Company.Current.CFINANCIALYEAR;
            mPrintAutoDISClientParamSC.IsBranchLogin = ModuleHelper.IsBranchLogin;
            mPrintAutoDISClientParamSC.UserName = User.Current.LoginName;
            // Only the exact value "Y" gives true; any other value, null included, gives false.
            mPrintAutoDISClientParamSC.bRunDateRunTime = Company.Parameters.CPrintRunDate == "Y" ? true : false;

            if (dgView.SelectedRows.Count > 0)
            {
                var SelectedRows = dgView.GetSelectedRows<PrintAutoDISClientDetailsSC>().ToList();
                dgvSelectedRows = SelectedRows;
                // CFILENAME is rebuilt from the current selection on every call. With no
                // selection it is cleared, as it is before the first call.
                mPrintAutoDISClientParamSC.CFILENAME = CSV(dgvSelectedRows);
            }
            else
            {
                mPrintAutoDISClientParamSC.CFILENAME = null;
            }

        }

        private string CSV(IList<PrintAutoDISClientDetailsSC> selectedRows)
        {
            // Each row is projected to four fields in this order: client id, slip number, start
            // slip number and end slip number, then joined by the list's CSV helper.
            return selectedRows.CSV(x =>
                MyMethods.GetCSV(new object[]
                {
                    x.CCLIENTBOID,
                    x.CSLIPNO,
                    x.NSTARTSLIPNO,
                    x.NENDSLIPNO
                })
            );
        }

        /// <summary>
        /// Last export result; entry 0 is the message shown to the user and entry 1 is the text
        /// offered for download.
        /// </summary>
        private ListContainer mList;
        private void _MastersSrvClient_ExportDisBookGalvetroCompleted(object sender, ExportDisBookGalvetroCompletedEventArgs e)
        {
            IsLoading = false;
            PrintAutoDISClientParamSC dResult = e.UserState as PrintAutoDISClientParamSC;
            if (e.Error != null)
            {
                this.ShowServiceError(e.Error, null);
            }
            else
            {
                // The container must hold at least two entries for the two index reads below.
                mList = Decompressor.DeSerialize<ListContainer>(e.Result);

                String ExportedMessage = mList[0].ToString();
                // Both strings are logged under the same page code before the message is shown and
                // the file is downloaded.
                LogAccess("AMCDISEXPORT", "AMCDISEXPORT", ExportedMessage);

                String TxtData = mList[1].ToString();
                LogAccess("AMCDISEXPORT", "AMCDISEXPORT", TxtData);

                ShowSavedSuccessfully(ExportedMessage);

                AppHelpers helpers = new AppHelpers();
                helpers.DownloadFileforCommonFileUploadGalvetro(TxtData, false, false);
            }
        }

        private void _MastersSrvClient_GetDISClientDetailsGalvetroCompleted(object sender, GetDISClientDetailsGalvetroCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                this.ShowServiceError(e.Error, null);
            }
            else
            {
                ListContainer dResult = Decompressor.DeSerialize(e.Result);
                // Takes the first source in the container as the details list.
                _MastersSrvClient_GetDISClientDetailsSource = (List<PrintAutoDISClientDetailsSC>)dResult.GetSourceOfType<List<PrintAutoDISClientDetailsSC>>(0);

                if (_MastersSrvClient_GetDISClientDetailsSource == null)
                    ShowInformation("No Data Found");

                // The grid is bound even when the list is null, so a "No Data Found" result also
                // clears earlier rows.
                _dgvSelectedListImportExport = _MastersSrvClient_GetDISClientDetailsSource;

            }
        }

        private void LogAccess(String vPageCode, String vPageName, String vUserAction)
        {

            // The line is the page code, the date as dd/MM/yyyy, a dot, the time as HH:mm, then
            // the action text.
            var vline = vPageCode +
            " " + DateTime.Today.ToString("dd/MM/yyyy") +
            "." + DateTime.Now.ToString("HH:mm") +
            " " + vUserAction;

            // The file sits in the application base directory, named from the page name plus
            // ddMMyyyyhh; hh is the 12-hour clock hour, so 2 a.m. and 2 p.m. of one day append to
            // the same file. Append creates the file when it is missing, and ReadWrite sharing
            // lets other handles stay open on it.
            using (System.IO.StreamWriter sw = new System.IO.StreamWriter(System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + "\\UserAccessAction-" + vPageName + DateTime.Today.ToString("ddMMyyyyhh") + ".txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                sw.WriteLine(vline);
                sw.Close();
            }
        }





        public void Dispose()
        {
            if (_MastersSrvClient != null)
            {
                // The client is aborted before its handlers are detached and the reference is
                // dropped.
                _MastersSrvClient.Abort();
                _MastersSrvClient.ExportDisBookGalvetroCompleted -= new EventHandler<ExportDisBookGalvetroCompletedEventArgs>(_MastersSrvClient_ExportDisBookGalvetroCompleted);
                _MastersSrvClient.GetDISClientDetailsGalvetroCompleted -= new EventHandler<GetDISClientDetailsGalvetroCompletedEventArgs>(_MastersSrvClient_GetDISClientDetailsGalvetroCompleted);
                _MastersSrvClient = null;
            }
            dgView = null;
            dgvInspGrid = null;
            _MastersSrvClient_GetDISClientDetailsSource = null;
            dpeMain = null;
            dgvSelectedRows = null;
            dgvSelectedRowsImportExport = null;
            mPrintAutoDISClientParamSC = null;
            this1 = null;

        }

        public string GetTitle()
        {
            // Caption reported to the hosting shell.
            return "Approve";
        }
        public Operations GetCRUDControl()
        {
            // The null results from these interface members mean the control provides no CRUD
            // toolbar, backstage or Excel parameters.
            return null;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        public void IntializeCRUD()
        {
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                // Focus goes to the DP field when the company has several DPs, otherwise to the
                // bill date field.
                if (Company.IsMultiDP)
                    return deDPId;
                else
                    return deBillDate;
            }
        }
    }
}
