/*
 * Builds the client destat setup letter report by registering hidden report parameters with
 * default values, then loading letter rows for the session user and selected client into
 * rptDestatLetterSC. Each fetched row is copied into an RptClientDestatLettersSC, stamped with the
 * session's current date, and the rows are cut to one per client before binding.
 */
using System;
using System.Windows;
using System.Data;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.XtraReports.UI;
using System.Security.Principal;

using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports;
using System.Data.SqlClient;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    /// <summary>
    /// Report for Client DeStat Setup Letter
    /// </summary>

    [Serializable]
    public partial class RptClientDestatSetupLetter : DevExpress.XtraReports.UI.XtraReport
    {
        public RptClientDestatSetupLetter()
        {
            InitializeComponent();
            // Names the screen sets or this report reads that no declaration gives (a missing name reads as null).
            foreach (string name in new[] { "FirmNumber", "FirmName", "CMPHEADER", "PARAMLBLCMPADDRESS", "pREPORTSFOLDERPATH", "CEMAIL", SpParameters.RptSource, BelmeRa.Model.ReportParam.FILTEREDCLIENTS, BelmeRa.Model.ReportParam.FLAGNAME, BelmeRa.Model.ReportParam.BRUNDATERUNTIME, BelmeRa.Model.ReportParam.COMPANYADDRESS1, BelmeRa.Model.ReportParam.COMPANYADDRESS2, BelmeRa.Model.ReportParam.COMPANYADDRESS3, BelmeRa.Model.ReportParam.COMPANYCITY, BelmeRa.Model.ReportParam.COMPANYNAME, BelmeRa.Model.ReportParam.COMPANYNAME1, BelmeRa.Model.ReportParam.COMPNAY_TELEX, BelmeRa.Model.ReportParam.FROMDATE, BelmeRa.Model.ReportParam.COMPANYLETTERHEAD, BelmeRa.Model.ReportParam.OUTPUTTYPE, BelmeRa.Model.ReportParam.COMPANY_PAN_CIN, BelmeRa.Model.ReportParam.COMPANYREGDDATE, BelmeRa.Model.ReportParam.TODATE, BelmeRa.Model.ReportParam.PARAM_CDPID, BelmeRa.Model.ReportParam.PARAM_NSORTROD, BelmeRa.Model.ReportParam.NHTMLPASSWORD, BelmeRa.Model.ReportParam.FINANCIALYEAR, BelmeRa.Model.ReportParam.CAUTHORISEDSIGNATORY, BelmeRa.Model.ReportParam.CPRINTSIGNATURE }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Value = string.Empty, Visible = false });
            // PDFPassword and the page-size parameter are typed int and default to 0, unlike the
            // string parameters above, which default to an empty string.
            foreach (string name in new[] { "PDFPassword", SpParameters.pPAGESIZE }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Type = typeof(int), Value = 0, Visible = false });
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = SpParameters.ISSHOWBLANKFIELD, Type = typeof(bool), Value = false, Visible = false });
            // This parameter is typed object and gets no Value here.
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = SpParameters.Params_DestatClientSetupLetter, Type = typeof(object), Visible = false });

            // Data is fetched only when RptParameters.Get() yields at least one entry; otherwise
            // no data source is set.
            if (RptParameters.Get().ToList().Count > 0)
            {

                ObservableCollection<RptClientDestatLettersSC> _DestatLetters = new ObservableCollection<RptClientDestatLettersSC>();

                // The call takes the session's user id and selected client BO id, and returns a
                // STATUS flag plus a RESULT row set.
                var countresult = RptClientDestatBLL.RptClientDestatLetterReport(SessionHelper.Current.CUSERID, SessionHelper.Current.CSELECTEDCLIENTBOID, AESCryptoManager.Encrypt(null));

                // When STATUS is false, the data source is left unset.
                if (countresult.STATUS)
                {
                    foreach (var reportData in countresult.RESULT)
                    {
                        // CDateOfRequest is taken from the session's current date rather than from
                        // the fetched row, while every other field is copied as it is.
                        _DestatLetters.Add(new RptClientDestatLettersSC()
                        {
                             INDEX = reportData.INDEX,
							CCLIENTBOID = reportData.CCLIENTBOID,
							CAPPLICATIONTYPE = reportData.CAPPLICATIONTYPE,
							CREMARKS = reportData.CREMARKS,
							CACTION = reportData.CACTION,
							CCLIENTNAME = reportData.CCLIENTNAME,
							CPANNO = reportData.CPANNO,
							CCLIENTADDRESS = reportData.CCLIENTADDRESS,
							CCLIENTAADHAAR = reportData.CCLIENTAADHAAR,
							CTYPE = reportData.CTYPE,
							CDateOfRequest = SessionHelper.Current.CTODAYDATE,
							CMOBILENO = reportData.CMOBILENO,
							CEMAILID = reportData.CEMAILID,
                            DAPPDATE = reportData.DAPPDATE
								

                        });

                    }

                    // Rows are sorted by INDEX and each client keeps only its lowest-INDEX row, in
                    // order of first appearance. For example, rows (2,A), (1,A), (3,B) sort to 1A,
                    // 2A, 3B and bind as 1A and 3B.
                    rptDestatLetterSC.DataSource = _DestatLetters.OrderBy(x => x.INDEX).GroupBy(l => l.CCLIENTBOID).Select(g => g.First()).ToList();

                }

            }

        }
    }
}
