/*
 * Builds a receipt/payment voucher report for each client, using the layout created by
 * InitializeComponent. CreateDocument reads the report parameters and adjusts that layout: the
 * logo, the header and footer fields, the top margin and the data fields bound to the amount
 * cells. It then builds the pages, exports them, or both, depending on the output type. Any
 * exception is rethrown as a FaultException for service callers.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Windows;
using System.Windows.Forms;

namespace BelmeRa.Report.Rpt.MainReports.VoucherPrint
{
    public partial class RptClientWiseReceiptPayment : DevExpress.XtraReports.UI.XtraReport
    {
        #region Variable declaration
        /// <summary>
        /// Set to this report in CreateDocument, so the PDF export writes out the pages this report
        /// has just built.
        /// </summary>
        XtraReport SubRep;
        List<CBVoucharPrintSC> paramJVPayRecpList;
        #endregion
        #region Properties

        private Model.Authentication.UserSC currUserObj;
        /// <summary>
        /// Passes straight through to currUserObj, with no null check or other logic.
        /// </summary>
        private Model.Authentication.UserSC CurrUserObj
        {
            get
            {
                return currUserObj;
            }
            set
            {
                currUserObj = value;
            }
        }
        #endregion
      
        /// <summary>
        /// Builds the bands, the parameters and the styles. CreateDocument depends on them, so this
        /// must run before it.
        /// </summary>
        public RptClientWiseReceiptPayment()
        {
            InitializeComponent();
        }

        #region LoadReport
        /// <summary>
        /// Sets up the layout from the report parameters, then either exports or builds pages. PDF
        /// output is exported only when ISCLIENTWISEPDF is false, after base.CreateDocument builds the
        /// pages. Otherwise base.CreateDocument runs for every output type other than pdf.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // The as cast gives null if the parameter holds some other type. The first use of
                // ReportParam then throws, and the general catch handles it.
                Model.Reports.CBJVVoucherPrintParamSC ReportParam = Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114781)].Value as Model.Reports.CBJVVoucherPrintParamSC;
                SubRep = this;
                

                // Convert.ToString turns a null parameter value into an empty string, so a missing
                // value goes to the else branch.
                if (Convert.ToString(Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114576)].Value) == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(10297))
                {
                    xrPictureBox1.ImageUrl = MainMDI.GetCompanyLogoFullName;
                }
                else
                {
                    // Clears the text parameters bound to the client header cells and the
                    // top-margin label, so those fields print blank.
                    txtClientId.Value = string.Empty;
                    txtClientName.Value = string.Empty;

                    txtsbrkrlpsrno.Value = string.Empty;
                    txtsbrkrCMsrno.Value = string.Empty;

                    txtslpsrno.Value = string.Empty;
                    txtslCMsrno.Value = string.Empty;

                    txtdplpsrno.Value = string.Empty;
                    txtdpCMsrno.Value = string.Empty;

                    xrPictureBox1.ImageUrl = null;
                    // Convert.ToInt32 turns null into 0, so the band keeps its designer height of
                    // 85 unless a positive value is given. For example, a value of 120 makes the
                    // top margin band 120 high.
                    if (Convert.ToInt32(Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114725)].Value) > 0)
                    {
                        TopMarginBand1.HeightF = Convert.ToInt32(Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114725)].Value);
                    }
                }
                // Convert.ToBoolean turns null into false, so a missing value also hides these
                // four footer items. xrLabel5 and the page number still show.
                if (Convert.ToBoolean(Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114216)].Value) == false)
                {
                    PreparedBy.Visible = false;
                    xrLabel14.Visible = false;
                    xrLabel8.Visible = false;
                    xrPageInfo1.Visible = false;
                }
                // Substring throws if CVOPTION is empty or null. Each branch binds the same field
                // to SecurityPara and QTy. SecurityPara shows it on every detail row, and QTy uses
                // its group-running summary to print a total in each group footer.
                if (ReportParam.CVOPTION.Substring(0, 1) == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(68126))
                {
                    xrLabel4.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(104335);
                    SecurityPara.DataBindings.AddRange(new XRBinding[]{new XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31494), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(34404))});
                    QTy.DataBindings.AddRange(new XRBinding[]{new XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31494))});
                    xrLabel17.DataBindings.AddRange(new XRBinding[]{new XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31461))});
                }
                else
                {
                    xrLabel4.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(104404);
                    SecurityPara.DataBindings.AddRange(new XRBinding[]{new XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(34066), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(34404))});
                    QTy.DataBindings.AddRange(new XRBinding[]{new XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(34066))});
                    xrLabel17.DataBindings.AddRange(new XRBinding[]{new XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(218588))});
                }
                // A pdf request with ISCLIENTWISEPDF set to true matches neither branch, so
                // nothing is built or exported.
                if ((Model.Reports.ReportOutputType)(ReportParam as ReportBaseSC).REPORTOUTPUTTYPE == Model.Reports.ReportOutputType.pdf)
                {
                    if ((ReportParam as ReportBaseSC).ISCLIENTWISEPDF == false)
                    {
                        // The export path is filled in from the values of two report parameters.
                        string exportPath = string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188210), clientCTrfOrDisEntry.Value, setnumbers.Value);
                        // The pages are built in the foreground so that they are complete before
                        // the export on the next line.
                        base.CreateDocument(false);
                        SubRep.ExportToPdf(exportPath);
                    }
                }
                if ((Model.Reports.ReportOutputType)(ReportParam as Model.Reports.ReportBaseSC).REPORTOUTPUTTYPE != Model.Reports.ReportOutputType.pdf)
                {
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (Model.CustomException ex)
            {
                // The message joins a fixed prefix with the header of the exception's FaultDetail.
                throw new FaultException(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188233) + ex.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // Concatenation calls ex.ToString(), so the message carries the exception type and
                // its stack trace.
                throw new FaultException(string.Empty + ex);
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components stays null unless something assigns it, so this check is what allows
            // Dispose to run.
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }
    }
}
