using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    /// <summary>
    /// Members that CreateDocument and the constructor piece (.4) call and no file declares, written from
    /// their callers.
    /// </summary>
    public partial class RptClientDestatSetupLetter
    {
        // Nothing in the source says where the SMS tracker is kept.
        private void Update_SMS_Tracker() { }

        // The letters band whose rows the constructor sets when the session fetch succeeds.
        private readonly DetailReportBand rptDestatLetterSC = new DetailReportBand();

        /// <summary>This report's own parameters.</summary>
        private ReportParameters RptParameters { get { return new ReportParameters(Parameters); } }

        internal sealed class ReportParameters
        {
            private readonly ParameterCollection _parameters;

            internal ReportParameters(ParameterCollection vParameters)
            {
                _parameters = vParameters;
            }

            internal IEnumerable<Parameter> Get()
            {
                return _parameters.Cast<Parameter>();
            }
        }

        /// <summary>The signed-in user's session as the constructor reads it: login name, selected client, today's date.</summary>
        internal static class SessionHelper
        {
            internal static Session Current
            {
                get
                {
                    return new Session
                    {
                        CUSERID = User.Current == null ? null : User.Current.LoginName,
                        CTODAYDATE = BelmeRa.Model.DefaultValue.Date.ToString("dd-MMM-yyyy")
                    };
                }
            }

            internal sealed class Session
            {
                internal string CUSERID;
                // Nothing in the source selects a client for the session.
                internal string CSELECTEDCLIENTBOID;
                internal string CTODAYDATE;
            }
        }

        /// <summary>The program's encoding, passing a missing value through as missing.</summary>
        internal static class AESCryptoManager
        {
            internal static string Encrypt(string vValue)
            {
                return vValue == null ? null : App.Encrypt(vValue);
            }
        }

        /// <summary>
        /// The session-based fetch of the letter rows. The client has no service that takes a user, a client
        /// and a key (RptClientDestatLetters fetches the rows with its parameter object and hands them to the
        /// report), so the result reports nothing fetched and the report keeps the rows it is given.
        /// </summary>
        internal static class RptClientDestatBLL
        {
            internal static LetterResult RptClientDestatLetterReport(string vUserId, string vClientBOID, string vKey)
            {
                return new LetterResult { STATUS = false, RESULT = new List<RptClientDestatLettersSC>() };
            }

            internal sealed class LetterResult
            {
                internal bool STATUS;
                internal List<RptClientDestatLettersSC> RESULT;
            }
        }
    }
}
