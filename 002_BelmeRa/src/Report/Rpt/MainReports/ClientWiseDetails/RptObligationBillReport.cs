/*
 * Builds an obligation bill report from its parameters just before the base class lays out pages.
 * The ReportParameterClass parameter supplies the output type, LayoutID picks the header style,
 * BlankSpace can set the top margin and ShowFooterOn decides whether footer text is kept. Callers
 * must set DataSource and these parameters before calling CreateDocument, because every setting is
 * read only there and applied to the designer controls before the base method lays out pages.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Reports.Main_Reports;
using System;
using System.Collections.Generic;

namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    public partial class RptObligationBillReport : DevExpress.XtraReports.UI.XtraReport
    {
        // The ScripConstant names this report reads; their values are not in the source, so each member holds its own name.
        internal static class ScripConstant
        {
            /// <summary>
            /// Keys used to index the report's Parameters collection; because of nameof, each key
            /// is the member's own name, for example "LayoutID".
            /// </summary>
            internal static class ParamName
            {
                internal const string ReportParameterClass = nameof(ReportParameterClass);
                internal const string LayoutID = nameof(LayoutID);
                internal const string BlankSpace = nameof(BlankSpace);
                internal const string ShowFooterOn = nameof(ShowFooterOn);
            }
            /// <summary>
            /// LayoutID is compared with Initial as a string, so the parameter value must convert
            /// to exactly "Initial", case included, to select that branch.
            /// </summary>
            internal static class LayoutType
            {
                internal const string Initial = nameof(Initial);
            }
        }
        /// <summary>
        /// Set to this report each time CreateDocument runs.
        /// </summary>
        private XtraReport rpt;
        /// <summary>
        /// Filled from DataSource with an as-cast, so it is null when DataSource is not a
        /// List&lt;ObligationBillRptDetailsSC&gt;.
        /// </summary>
        private List<ObligationBillRptDetailsSC> lstObligationBillRptDetails;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Designer-created bands, tables and cells; CreateDocument changes only the picture box,
        /// xrLine2, the top margin band and the footer controls.
        /// </summary>
        private DetailBand Detail;
        private TopMarginBand TopMarginBand1;
        private BottomMarginBand BottomMarginBand1;
        private XRLabel xrLabel1;
        private XRPictureBox xrPictureBox1;
        private GroupHeaderBand GroupHeader1;
        private XRLine xrLine1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell2;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell3;
        private XRLabel xrLabel2;
        private GroupHeaderBand GroupHeader2;
        private XRTable xrTable4;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTable xrTable5;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRLine xrLine2;
        private GroupHeaderBand GroupHeader3;
        private XRTable xrTable6;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRLabel xrLabel3;
        private XRTable xrTable7;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell35;
        private GroupFooterBand GroupFooter1;
        private XRTable xrTable8;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell40;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell45;
        private XRTable xrTable9;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell46;
        private PageFooterBand PageFooter;
        private XRTable xrTable10;
        private XRTableRow xrTableRow14;
        /// <summary>
        /// Footer text cell, emptied when ShowFooterOn is false.
        /// </summary>
        private XRTableCell xrLblFooterText;
        private XRTable xrTable11;
        private XRTableRow xrTableRow15;
        private XRTableCell if_lblISINFooterDisclaimer;
        private XRTable xrTable12;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell48;
        private XRTableCell xrTableCell49;
        private System.Windows.Forms.BindingSource bindingSource1;
        /// <summary>
        /// Header parameters; in any layout other than Initial each is set to an empty string
        /// before pages are built.
        /// </summary>
        private Parameter ToDateParam;
        private Parameter DPNameParam;
        private Parameter PANParam;
        private Parameter FromDateParam;
        private Parameter CMBPIDParam;
        private Parameter ClientClosureDateParam;
        private Parameter parameter1;
        private Parameter ClientNameParam;
        private Parameter parameter2;
        private Parameter parameter3;
        private XRTableCell xrTableCell50;
        private XRTableCell xrTableCell51;
        private Parameter parameter4;
        private Parameter parameter5;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell52;
        private XRTableCell xrTableCell53;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell55;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell56;
        private XRTableCell xrTableCell57;
        private XRTableCell xrTableCell58;
        private XRTableCell xrTableCell59;
        private XRTableCell xrTableCell60;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell63;
        private XRTableCell xrTableCell64;
        private XRTableCell xrTableCell65;
        private XRTableCell xrTableCell66;
        private XRTableCell xrTableCell67;
        private XRTable xrTable13;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell68;
        private XRTableCell xrTableCell69;
        private XRTableCell xrTableCell70;
        private XRTableCell xrTableCell71;
        private XRTableCell xrTableCell72;
        private XRTableCell xrTableCell73;
        /// <summary>
        /// Footer page-info controls, hidden together with the footer text when ShowFooterOn is
        /// false.
        /// </summary>
        private XRPageInfo xrLblFooterlblLine1;
        private XRPageInfo xrLblFooterlblLine2;
        private XRPageInfo xrPageInfo1;
        private Parameter parameter6;
        private Parameter parameter7;
        private Parameter parameter8;
        private XRControlStyle xrControlStyle1;
        private XRControlStyle xrControlStyle2;
        private XRControlStyle xrControlStyle3;
        private XRControlStyle xrControlStyle4;
        private XRControlStyle xrControlStyle5;
        private XRControlStyle xrControlStyle6;
        private XRControlStyle xrControlStyle7;
        private XRControlStyle xrControlStyle8;
        private XRTableCell xrTableCell74;
        private XRTableCell xrTableCell75;
        private XRTableCell xrTableCell76;
        private XRTableCell xrTableCell77;
        private XRTableCell xrTableCell78;
        private XRTable xrTable14;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell79;
        private XRTableCell xrTableCell80;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell81;
        private XRTableCell xrTableCell82;

        /// <summary>
        /// CreateDocument reads the control and parameter fields, so InitializeComponent must have
        /// run before it does.
        /// </summary>
        public RptObligationBillReport()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Control states are changed before base.CreateDocument so that the page build sees the
        /// final logo, margin, header and footer settings.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            // An as-cast: a parameter value of any other type yields null here.
            ObligationBillParamSC param = Parameters[ScripConstant.ParamName.ReportParameterClass].Value as ObligationBillParamSC;
            rpt = this;
            lstObligationBillRptDetails = this.DataSource as List<ObligationBillRptDetailsSC>;
            // Convert.ToString returns an empty string for a null value, so an unset LayoutID
            // falls into the else branch, the same as any non-Initial layout.
            if (Convert.ToString(Parameters[ScripConstant.ParamName.LayoutID].Value) == ScripConstant.LayoutType.Initial)
            {
            
                // The Initial layout shows the logo from the location that
                // MainMDI.GetCompanyLogoFullName returns.
                xrPictureBox1.ImageUrl = MainMDI.GetCompanyLogoFullName;
            }
            else
            {

                // Blanking these values makes anything that reads the header parameters receive an
                // empty string instead of client details.
                DPNameParam.Value = string.Empty;
                PANParam.Value = string.Empty;
                FromDateParam.Value = string.Empty;
                CMBPIDParam.Value = string.Empty;
                ToDateParam.Value = string.Empty;
                ClientClosureDateParam.Value = string.Empty;
                ClientNameParam.Value = string.Empty;
                // With no logo loaded and the separator line hidden, the top of the page carries
                // none of the Initial layout's header graphics.
                xrLine2.Visible = false;
                xrPictureBox1.ImageUrl = null;
                // Convert.ToInt32 turns a null value into 0, so an unset, zero or negative
                // BlankSpace keeps the designer margin height; a string that is not a number
                // throws FormatException.
                if (Convert.ToInt32(Parameters[ScripConstant.ParamName.BlankSpace].Value) > 0)
                {
                    // The value becomes the margin height in report units, so BlankSpace 120 gives
                    // a top margin band 120 high; a fractional value such as 12.5 is rounded by
                    // Convert.ToInt32 to the nearest even integer, 12.
                    TopMarginBand1.HeightF = Convert.ToInt32(Parameters[ScripConstant.ParamName.BlankSpace].Value);
                }
            }
            // Convert.ToBoolean treats null as false, so the footer is cleared unless ShowFooterOn
            // is set to true or "True"; other strings throw FormatException.
            if (!Convert.ToBoolean(Parameters[ScripConstant.ParamName.ShowFooterOn].Value))
            {
                // The text cells are emptied and the page-info controls are hidden, because
                // page-info controls print page data on their own even without text.
                xrLblFooterText.Text = string.Empty;
                xrLblFooterlblLine1.Visible = false;
                if_lblISINFooterDisclaimer.Text = string.Empty;
                xrLblFooterlblLine2.Visible = false;
            }
            // PDF output and the Grid output its screen shows reach base.CreateDocument. For any
            // other output type no pages are generated here, and the document stays unbuilt.
            if (param.REPORTOUTPUTTYPE == ReportOutputType.PDF || param.REPORTOUTPUTTYPE == ReportOutputType.Grid)
            {
                // Layout is delegated to the base report only after every control change above,
                // using the caller's choice of background page building.
                base.CreateDocument(buildPagesInBackground);
            }
        }
    }
}
