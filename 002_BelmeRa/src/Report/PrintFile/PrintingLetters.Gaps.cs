using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Reports.Letters;
using DevExpress.Xpf.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows;

namespace BelmeRa.Report.PrintFile
{
    // Members that the letter printers use and no first-commit file declares, written from their callers.
    public partial class PrintingLetters
    {
        /// <summary>
        /// Prints the internal rejection / client modification letters: the letter run that
        /// ShowInternalRejectionLettersSaveBox starts, into vStream or, when none is given, into the
        /// file the user picks. The signatory is not printed by the text letters.
        /// </summary>
        public string PrintLettersReport(RptInternalRejectionAndClientModifyLetterParamSC vParam, List<RptInternalRejectionAndClientModifyLetterSC> vRows, System.IO.Stream vStream, string vFileName, PrintAuthoriseSignNameSC vSignatory)
        {
            if (vStream == null)
            {
                Microsoft.Win32.SaveFileDialog dialog = new Microsoft.Win32.SaveFileDialog { FileName = vFileName };
                if (dialog.ShowDialog() != true)
                    return null;
                vStream = dialog.OpenFile();
                vFileName = dialog.FileName;
            }
            return ShowInternalRejectionLettersSaveBox(vRows, vStream, vFileName, vParam, WindowType.InternalRejectionLetter.ToString());
        }

        /// <summary>
        /// Prints the letter text this writer holds on the printer the user picks (fixed-width
        /// font, as the text letters are laid out). Nothing is printed when it holds no text.
        /// </summary>
        public void PrintPdfDocument()
        {
            if (m_objStringBuilder == null || m_objStringBuilder.Length == 0)
                return;
            System.Windows.Controls.PrintDialog dialog = new System.Windows.Controls.PrintDialog();
            if (dialog.ShowDialog() != true)
                return;
            System.Windows.Documents.FlowDocument document = new System.Windows.Documents.FlowDocument(
                new System.Windows.Documents.Paragraph(new System.Windows.Documents.Run(m_objStringBuilder.ToString())))
            {
                FontFamily = new System.Windows.Media.FontFamily("Courier New")
            };
            dialog.PrintDocument(((System.Windows.Documents.IDocumentPaginatorSource)document).DocumentPaginator, lcReportName);
        }

        /// <summary>The reconciliation look-ups of the setup and rejection letters.</summary>
        private readonly RecoLookup objRecoLoon = new RecoLookup();

        // Company values the direct letter queries pass (the current company's firm number and DP id).
        internal static class ApplicationSettings
        {
            internal static string CCOMPANYCODE { get { return Company.Current == null ? null : Convert.ToString(Company.Current.NFIRMNUMBER); } }
        }

        internal static class ApplicationConstants
        {
            internal static string CCOMPANYCODE { get { return ApplicationSettings.CCOMPANYCODE; } }
            internal static string CCOMPANYDPID { get { return Company.Current == null ? null : Company.Current.CFIRMDPID; } }
        }

        internal static class CommonFunctions
        {
            /// <summary>Cuts the text on the right to at most vLength characters (e.g. the DP id part of an id).</summary>
            internal static string TrimRight(object vValue, int vLength)
            {
                string vText = Convert.ToString(vValue);
                if (vText.Length <= vLength)
                    return vText;
                return vText.Substring(0, vLength);
            }
        }
    }

    /// <summary>Builds the client-list rows of the account-opening and welcome letters.</summary>
    public class RptAccountOpeningAndWelComeLetter
    {
        /// <summary>1 when the letters are grouped one per client.</summary>
        public int lGrouped;

        /// <summary>One client-list row for a letter's client, in the client list's address layout.</summary>
        public ReportClientListSC FillClientTableSC(RptAccountOpeningAndWelComeLetterSC vLetter)
        {
            ReportClientListSC row = new ReportClientListSC(vLetter.CCLIENTBOID, vLetter.CCLIENTNAME, vLetter.CCLIENTADDRESS1, vLetter.CCLIENTADDRESS2,
                vLetter.CCLIENTADDRESS3, vLetter.CCLIENTCITYPIN, vLetter.CCLIENTSTATE, vLetter.CCLIENTTELEPHONENO, vLetter.CCLIENTFAXNO);
            row.BRANCHCODE = vLetter.CBRANCHCODE;
            return row;
        }
    }

    /// <summary>
    /// The preview of a letter run: the report document, its print tool and the window that shows
    /// it (sized through MaximumSize/MinimumSize/Width/Height, shown modally by ShowDialog).
    /// </summary>
    public class ReportDocVw_SC
    {
        public ReportDocVw_SC()
        {
            docReport = new XtraReport();
            XPFReportPrintTool = new PrintTool(docReport.PrintingSystem);
            XPFReportingForm = new ReportingForm(docReport);
        }

        public XtraReport docReport { get; }
        public PrintTool XPFReportPrintTool { get; }
        public ReportingForm XPFReportingForm { get; }
        public System.Drawing.Size MaximumSize { get; set; }
        public System.Drawing.Size MinimumSize { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }

    /// <summary>The window that previews a letter document.</summary>
    public class ReportingForm : Window
    {
        private readonly XtraReport mReport;
        private readonly DocumentPreviewControl mPreview = new DocumentPreviewControl();

        public ReportingForm(XtraReport vReport)
        {
            mReport = vReport;
            Content = mPreview;
        }

        public System.Drawing.Size MaximumSize
        {
            get { return new System.Drawing.Size((int)MaxWidth, (int)MaxHeight); }
            set { MaxWidth = value.Width; MaxHeight = value.Height; }
        }

        public System.Drawing.Size MinimumSize
        {
            get { return new System.Drawing.Size((int)MinWidth, (int)MinHeight); }
            set { MinWidth = value.Width; MinHeight = value.Height; }
        }

        /// <summary>Shows the report's current document in the preview.</summary>
        public void RefreshData()
        {
            mPreview.DocumentSource = null;
            mPreview.DocumentSource = mReport;
        }
    }

    /// <summary>
    /// Report lock shown while a letter run is prepared. Nothing in the callers says more than
    /// that it is shown before the preview is built, so it only records that it was shown.
    /// </summary>
    public class LockReportNew
    {
        public bool IsShown { get; private set; }

        public void ShowReportLockXPF()
        {
            IsShown = true;
        }
    }

    /// <summary>
    /// Registration-number look-ups of the setup and rejection letters. The reconciliation data is
    /// not reachable from this client, so each reports -1, the callers' value for "no number found".
    /// </summary>
    public class RecoLookup
    {
        public void f_GetDPInstructionregno(object vBoId, object vInstructionId, out string vRegNo)
        {
            vRegNo = "-1";
        }

        public void f_GetTransactionregno(object vBoId, object vTransactionNo, out string vRegNo)
        {
            vRegNo = "-1";
        }
    }

    /// <summary>Parameters of a direct letter query.</summary>
    public class ReportParameter
    {
        public string CompanyCode { get; set; }
        public string strBeneficiaryBoids { get; set; }
        public int OperationType { get; set; }
        public int SearchOption { get; set; }
        public int LetterType { get; set; }
        public string PrintMode { get; set; }
    }

    /// <summary>
    /// The direct database letter queries of the older letter printer. The database is reached only
    /// through the server in this program, so these queries return no rows (null), which every
    /// caller treats as "nothing to print".
    /// </summary>
    public static class DMATReportsDAL
    {
        public static IList GetPrintData(ReportParameter vParameter)
        {
            return null;
        }

        public static IList<RptAccountOpeningAndWelComeLetterSC> GetPrintDataForACW(ReportParameter vParameter)
        {
            return null;
        }
    }
}

namespace BelmeRa.Report.PrintFile.CompanyReports
{
    /// <summary>Direct query of the CP modification letters; see DMATReportsDAL: no rows here.</summary>
    public class CPModificationLetter
    {
        public string DPMDPID { get; set; }
        public string CompanyCode { get; set; }
        public int SearchOption { get; set; }
        public int LetterType { get; set; }
        public string PrintMode { get; set; }
        public string CPModificationBoids { get; set; }

        public DataSet GetPrintCPModification(ref int vCount)
        {
            vCount = 0;
            return null;
        }
    }

    /// <summary>Direct query of the registrar remat/demat pending letters; see DMATReportsDAL: no rows here.</summary>
    public class RTARemat_Demat_Pending
    {
        public string DPMDPID { get; set; }
        public string CompanyCode { get; set; }
        public int SearchOption { get; set; }
        public int LetterType { get; set; }
        public string PrintMode { get; set; }
        public string RTARematDematBoids { get; set; }

        public DataSet GetPrintRTARematDemat()
        {
            return null;
        }
    }
}

namespace BelmeRa.Report.PrintFile.CompanyReports.OpenedAccountWelComeLetter
{
    /// <summary>Print-count update of the welcome letters; the database is reached only through the server, so nothing is updated here.</summary>
    public class OpenedAccountWelComeLetter
    {
        public int UpdatePrintCount(int vDPId, string vCompanyCode, string vBoIds, string vOperationType, string vSearchOption, string vLetterType, string vPrintMode, int vIsUpdate, int vIsReprint)
        {
            return 0;
        }
    }
}
