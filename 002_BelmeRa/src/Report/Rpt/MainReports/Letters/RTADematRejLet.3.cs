using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using BelmeRa.Model;
namespace BelmeRa.Report.Rpt.MainReports.Letters
{ 
    public partial class RTADematRejLet : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Builds the whole letter. It creates every band, table, row, cell, label, parameter and
        /// style, sets their properties, then nests them: cells into rows, rows into tables,
        /// controls into bands, and bands, parameters and styles into the report. Every field is
        /// created before any property is set, because the nested AddRange calls further down refer
        /// to controls declared anywhere in the list. A field that is read before it is created
        /// would throw a NullReferenceException.
        /// </summary>
        private void ca267676d8e362532042fea68b52e8d5e() {
            this.cd47307e51133ca07b7f4759cf1e4654e = new DevExpress.XtraReports.Parameters.Parameter();
            this.c511c1bfbf56639992c3bf967675f2a41 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cbcdd34f55282cf823a9ab8097d3d5e10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.c7eed22ed634b7ddee5ca9dbeeefcb752 = new DevExpress.XtraReports.UI.XRLabel();
            this.ce6f8dd242b651e40d7beba88068ce54b = new DevExpress.XtraReports.UI.XRTableCell();
            this.c25f5fe890457aa8b026952429586196a = new DevExpress.XtraReports.UI.XRTableRow();
            this.c8acb45af155cab77677a519e0d101f74 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cce63cf28d9b79de4609bcbf1dd1ea382 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.c991c07a110e4f1706c20b2450e3caf21 = new DevExpress.XtraReports.UI.XRLabel();
            this.cf7f49cd57b33a0617a460e96f7de0a92 = new DevExpress.XtraReports.UI.XRLabel();
            this.c92b422bd4b977880fe8e5892a5bedaf5 = new DevExpress.XtraReports.UI.XRLabel();
            this.c37633da704145cf40f53fe10557df2b8 = new DevExpress.XtraReports.UI.XRLabel();
            this.cff9788c3a6e5f8d11cc5e0fffc1b4173 = new DevExpress.XtraReports.UI.XRLabel();
            this.c357d388b9efefb36d0f0142d76d6e8d3 = new DevExpress.XtraReports.UI.XRLabel();
            this.c10240cc57504871d311293312879fb2d = new DevExpress.XtraReports.UI.XRLabel();
            this.c0d8b6654fd5b3b3e9274467d2dfe75bb = new DevExpress.XtraReports.UI.XRLabel();
            this.c89b5d7f37f3cd0b9cb4a66f6885e2ccc = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.cf6ecff2910192a67cd28b7a5ee210886 = new DevExpress.XtraReports.UI.XRTable();
            this.ceecdd9467e1cc0ba8390b550630c8c4b = new DevExpress.XtraReports.UI.XRTableRow();
            this.ca1f1244829381288a70a361d0407d096 = new DevExpress.XtraReports.UI.XRTableCell();
            this.c3f1613ba1123236f37d1bb0644d07ebc = new DevExpress.XtraReports.UI.XRTableRow();
            this.c6be2da79b12fac77d705177c12eb3ef1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cca3605fa8114eb2040fc9e0e3d67efca = new DevExpress.XtraReports.UI.XRTableRow();
            this.c3ca10512bf1b7b2689362072284d87bb = new DevExpress.XtraReports.UI.XRTableCell();
            this.cf88e9030b0d1c5de3dc51ae2e78976ec = new DevExpress.XtraReports.UI.XRTableRow();
            this.c6aea88768b02f3411f74bfeeb803b2cb = new DevExpress.XtraReports.UI.XRTableCell();
            this.c7137014cde7ff273a9902c3f50035916 = new DevExpress.XtraReports.UI.XRTableRow();
            this.c269800b4fdb067e2618a7957d2aae32d = new DevExpress.XtraReports.UI.XRTableCell();
            this.c8fb8c74303f447ea1dc2c155da408515 = new DevExpress.XtraReports.UI.XRTableCell();
            this.c67030158fab96d0df3b68786f85df762 = new DevExpress.XtraReports.Parameters.Parameter();
            this.c0a5abd98faeb6a1f68552aa0371231c9 = new DevExpress.XtraReports.Parameters.Parameter();
            this.ce51581c896266aeaf7193c4f651fe60c = new DevExpress.XtraReports.UI.XRTableCell();
            this.cef2a8e5e1e0a4447e8a2b4f808768610 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.c7a71ad5f801d1e0973eba01423081cd4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cdfbe510d85b1919ff989899c82d94b94 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cdcc434b997523086bcb485797dc4882d = new DevExpress.XtraReports.UI.XRTableCell();
            this.ce4db0940e3df5155bf49abb65a2b0e36 = new DevExpress.XtraReports.UI.XRTableCell();
            this.c4d153365bcbc0bf57ae4fb46fbf91ba4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.c74526437879db32c8a1f82d8973a16ad = new DevExpress.XtraReports.Parameters.Parameter();
            this.c4d84435bcc9a69318d953dd9f48f5806 = new DevExpress.XtraReports.UI.XRTableCell();
            this.c3081972d2891c73ae0cbcfd85ea9a6fe = new DevExpress.XtraReports.Parameters.Parameter();
            this.c743758605404d0010052e612adf202de = new DevExpress.XtraReports.UI.XRPageInfo();
            this.cfd7d7754e9c4f166cb6580eb84809c0f = new DevExpress.XtraReports.UI.XRTable();
            this.c6cfbaa7e0e70c730d3fb56b444e44d0e = new DevExpress.XtraReports.UI.XRTableRow();
            this.c7be8c94a872627e574e23a44c03ceae1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cf742de33579cf8700eb1e8353b7c7100 = new DevExpress.XtraReports.UI.XRTableCell();
            this.c46f4990f9160c2d5b6a9ac75880846bd = new DevExpress.XtraReports.UI.XRTableCell();
            this.caa4fd205fccc1897cad384a5c7d32af1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.c7963c182ebfeda28b50634335dc4c624 = new DevExpress.XtraReports.UI.XRTableRow();
            this.c1ca84a10fa3d8d896dbfb5b360162de0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.c87a0ab2a43b2a2996c6d420bfbde63ca = new DevExpress.XtraReports.UI.XRTableCell();
            this.c8944596a5eb2059fb6d8b7047a13e532 = new DevExpress.XtraReports.UI.XRTableCell();
            this.c70bc8d0f1c3c6628495effb25d2db491 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cdda1e39890ae93fb6b0b225e7b1bed9e = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.cd55d865afa18077b008cb994f5bd43c9 = new DevExpress.XtraReports.UI.XRLine();
            this.c654cbbcc1ef622172424bb440150612f = new DevExpress.XtraReports.UI.XRTable();
            this.c0b8649dcf5c159b84a3cd9f119280e2c = new DevExpress.XtraReports.UI.XRTableRow();
            this.cb81b80119866dfe50aa8bc857cd60a3b = new DevExpress.XtraReports.UI.XRTableCell();
            this.c65b3d3cde17ed494d3b80e518e2d053f = new DevExpress.XtraReports.UI.XRTableRow();
            this.c0e6d038d3fa14bc7cecb545fb16c573f = new DevExpress.XtraReports.UI.XRTableCell();
            this.cf074ad157f2b69571f15b656ab55d097 = new DevExpress.XtraReports.Parameters.Parameter();
            this.ca9bae05a1144f418576d83501e1da800 = new DevExpress.XtraReports.UI.XRTableRow();
            this.c2e8b85ca57003c468f5b9045de47ea2d = new DevExpress.XtraReports.UI.XRControlStyle();
            this.cfdc7dce28740905fa2d7904b93b31978 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.c3706920c80fb2f80e05e40f450056c3e = new DevExpress.XtraReports.Parameters.Parameter();
            this.cc0860c59e26b6de6db0b50496f8850b1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.c0dfba7cd191d202164eafddf20062216 = new DevExpress.XtraReports.UI.XRTableCell();
            this.c6531ef18ef2c5ecc59893aae234d647e = new DevExpress.XtraReports.UI.XRTableRow();
            this.c3baf405a237e7067201c19aba4c56b29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cb6134c2cf98784d431c42ba91c4cb91a = new DevExpress.XtraReports.UI.XRTableCell();
            this.c9eab9ea84ccdd2ff9afcaae66d389560 = new DevExpress.XtraReports.UI.XRTableCell();
            this.c6d8f248a39a83959c05838054049ef9c = new DevExpress.XtraReports.UI.XRLabel();
            this.c022d277c1825aa6ab58238bd18e38b55 = new DevExpress.XtraReports.UI.XRLabel();
            this.c0c285a8816ee97c039c78d806db8e19b = new DevExpress.XtraReports.Parameters.Parameter();
            this.c7a3802da817e5b443b666608929a683a = new DevExpress.XtraReports.UI.XRLabel();
            this.c19dceced3f2eecb0a326bd0b886b5ba5 = new DevExpress.XtraReports.Parameters.Parameter();
            this.c1acc20d3174ea7c307c8162300e72a6c = new DevExpress.XtraReports.Parameters.Parameter();
            this.c1fbed381df310f58e2ea3560f5fe74b9 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.c92b0471eb3c20556ca38bcf9414ac576 = new DevExpress.XtraReports.UI.XRLabel();
            this.c984eb0396fc9f4e3b824d500bae82766 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.c7a1a3bfc26c1b0116f71c2335b284f74 = new DevExpress.XtraReports.UI.XRTable();
            this.ca2548726b17e306c29ab1211dfdaf43d = new DevExpress.XtraReports.UI.XRTableRow();
            this.c2e5702aa2ef8a49d4ea534474c4b3826 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cac83ea9baa89ec7c2e97d887895a50ff = new DevExpress.XtraReports.UI.XRTableCell();
            this.c27fa12c25f973316ad5bc4f04bb6e012 = new DevExpress.XtraReports.UI.XRTableCell();
            this.c053062ee868c707babfe39b4550caba8 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.c78bde1e8aca9a08c6e3db1e91e36089f = new DevExpress.XtraReports.UI.XRLabel();
            this.c931c39d083099f66d0f7cea92ff59e39 = new DevExpress.XtraReports.UI.XRTable();
            this.c0ee0d12ca8a2668b72eccf0f89408f39 = new DevExpress.XtraReports.UI.XRTableRow();
            this.c6c3b0c9254bab15ff1b329f3f38593ac = new DevExpress.XtraReports.UI.XRTableCell();
            this.c8e952207ae4922dffb303507576d1e74 = new DevExpress.XtraReports.UI.XRTableCell();
            this.caa2c2ccd4ef6a38ee59eafb76fb22eb3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.c772de0a53073b9e169e10d9b0bab509c = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ca07c2ec464e56bae9511f29e744a3369 = new DevExpress.XtraReports.Parameters.Parameter();
            this.ca4a01a21d685b24c51e8a01a1ffd9b26 = new DevExpress.XtraReports.Parameters.Parameter();
            this.ca84a84203c1d6f72fcd2dc91bdbcf0aa = new DevExpress.XtraReports.UI.DetailBand();
            this.ca794cae65b075f96ab57da02371f6c36 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.cfbe2ad4b8929309b87345920d37120a6 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.c22907b56f05123b6b971dde6eb5f1f4d = new DevExpress.XtraReports.UI.XRPageInfo();
            this.c1e380d1668551d24bdc81fa766cad2d1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.c3177cb2a76fa949635fe9455f4d1b780 = new DevExpress.XtraReports.UI.XRLine();
            this.c32d93459ad834d5c19ab0a5e33d6129b = new DevExpress.XtraReports.UI.XRControlStyle();
            this.cbd3ce38ad14d7e0b4278b22685e67522 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.cc0a885d9d6c104bb056293ae17fb3ecf = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.c2ef3922a08d8fe6199373ada12f56d88 = new DevExpress.XtraReports.UI.XRLabel();
            this.ceb1ef833875ae223f5468e3fcfe690f8 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.c75d60162409d2509ad520435a244d0f4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.c4ec5c01fd7099231dfb7bb10471e391f = new DevExpress.XtraReports.UI.XRControlStyle();
            this.c7957908eb7ab32b6ad9b385edf7b4f54 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.cda72e706aec99255c2e4920b3e363217 = new DevExpress.XtraReports.UI.XRLine();
            this.cd773dc7bfab2d96e436e25fe64f60713 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.c8dc54b294da9b6abed6e9202e61ef941 = new DevExpress.XtraReports.UI.XRLabel();
            this.cc69fc76f183ba8111b95f802104b2c89 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.cf86268dee0216cced5a8c5e743d6793a = new DevExpress.XtraReports.Parameters.Parameter();
            this.c7c2e7e3776f12a485092fbf9f3647cce = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.cd157e27aad7da8cdb38b26f44593d590 = new DevExpress.XtraReports.Parameters.Parameter();
            this.cace39487fdd590e0062a14e640bdcf75 = new DevExpress.XtraReports.Parameters.Parameter();
            this.c540b635fe6f35f21bb38ea8150dea636 = new DevExpress.XtraReports.UI.PageFooterBand();
            this.c547d46e47a6003aa39155bd49ead98ef = new DevExpress.XtraReports.UI.XRLabel();
            this.c67bf1e2956c55cef160d5c3900af1263 = new DevExpress.XtraReports.Parameters.Parameter();
            this.c6b0ca6d69930395dfef17e505895d240 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.c6fcc66f00697a7ca26be1697d5b6618a = new DevExpress.XtraReports.Parameters.Parameter();
            this.c66112271a86813e826fd673e5b89d4d4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.c3c60bf71d77340d245428aaa30487ab3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.c1106d8669530c30d9fe0125f2d9eb758 = new DevExpress.XtraReports.Parameters.Parameter();
            this.cbf7360079e4f12a79f2e859f9cf3ac39 = new DevExpress.XtraReports.Parameters.Parameter();
            this.cb7e5eb1fd695b7e626242dbdd3ccfcd5 = new DevExpress.XtraReports.Parameters.Parameter();
            this.c763f71d6fa3035dc0db5e05f2c5e836a = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.cf6ecff2910192a67cd28b7a5ee210886)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfd7d7754e9c4f166cb6580eb84809c0f)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c654cbbcc1ef622172424bb440150612f)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c7a1a3bfc26c1b0116f71c2335b284f74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c931c39d083099f66d0f7cea92ff59e39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // The five tables and the report itself are in ISupportInitialize initialisation from
            // here until the matching EndInit calls at the end of the method. Row and cell weights
            // are assigned one at a time, and the tables recompute their layout only once, at
            // EndInit. Any new property assignment belongs between the two sets of calls.
            this.cd47307e51133ca07b7f4759cf1e4654e.Description = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896)));
            this.cd47307e51133ca07b7f4759cf1e4654e.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(28406)));
            // None of the report parameters is shown in the parameter panel, so their values must
            // be supplied in code before the document is created. Parameters that do not set Type
            // use the DevExpress default, which is string.
            this.cd47307e51133ca07b7f4759cf1e4654e.Visible = false;
            this.c511c1bfbf56639992c3bf967675f2a41.Multiline = true;
            this.c511c1bfbf56639992c3bf967675f2a41.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189208)));
            // The right padding of 8 matches the right padding on the detail cell in the same
            // column. That keeps this caption's right edge flush with the right-aligned values
            // under it.
            this.c511c1bfbf56639992c3bf967675f2a41.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 8, 0, 0, 100F);
            this.c511c1bfbf56639992c3bf967675f2a41.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 8, 0, 0, 100F);
            this.c511c1bfbf56639992c3bf967675f2a41.StylePriority.UsePadding = false;
            this.c511c1bfbf56639992c3bf967675f2a41.StylePriority.UseTextAlignment = false;
            this.c511c1bfbf56639992c3bf967675f2a41.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(328002)));
            // Right alignment pairs with the right-aligned detail cell in the same column position
            // of the second detail row. If one of the two changes alignment, the caption and the
            // values stop lining up.
            this.c511c1bfbf56639992c3bf967675f2a41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // This weight is the third of five cells in a header row whose weights add up to 3.0.
            // With a 783.9998-wide table, this column is 783.9998 × 0.5190 / 3 ≈ 135.6 wide. That
            // is the same width the third detail column gets from 0.8650 out of 5.
            this.c511c1bfbf56639992c3bf967675f2a41.Weight = 0.5190408386126859;
            this.cbcdd34f55282cf823a9ab8097d3d5e10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, System.Convert.ToString(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(295781)))});
            this.cbcdd34f55282cf823a9ab8097d3d5e10.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192167)));
            // SuppressAndShrink hides this cell when the bound value is null and gives its height
            // back to the table. An address with fewer filled lines therefore closes up instead of
            // printing blank rows.
            this.cbcdd34f55282cf823a9ab8097d3d5e10.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            // At print time the binding replaces this text with the bound value. The literal shows
            // only in the designer.
            this.cbcdd34f55282cf823a9ab8097d3d5e10.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192167)));
            // Every address row holds a single cell, so its weight of 3 alone fills the full table
            // width.
            this.cbcdd34f55282cf823a9ab8097d3d5e10.Weight = 3;
            this.c7eed22ed634b7ddee5ca9dbeeefcb752.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            // The signature caption sits at x = 8, and 8 + 123.6667 = 131.67. The value label next
            // to it starts at 132.75, so the two read as one line. At y = 104.29 both sit just
            // below the seal picture box, which ends at 71.42 + 31.17 ≈ 102.59.
            this.c7eed22ed634b7ddee5ca9dbeeefcb752.LocationFloat = new DevExpress.Utils.PointFloat(8F, 104.2917F);
            this.c7eed22ed634b7ddee5ca9dbeeefcb752.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(206093)));
            this.c7eed22ed634b7ddee5ca9dbeeefcb752.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.c7eed22ed634b7ddee5ca9dbeeefcb752.SizeF = new System.Drawing.SizeF(123.6667F, 19.16666F);
            // The style supplies a regular 9-point font and left alignment. UseFont = false below
            // lets this label's own bold font win over the style.
            this.c7eed22ed634b7ddee5ca9dbeeefcb752.StyleName = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191637)));
            this.c7eed22ed634b7ddee5ca9dbeeefcb752.StylePriority.UseFont = false;
            this.c7eed22ed634b7ddee5ca9dbeeefcb752.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(294174)));
            this.ce6f8dd242b651e40d7beba88068ce54b.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192445)));
            // This weight is the same as the first cell of the other detail row. That keeps the
            // first column the same width in both rows of one record.
            this.ce6f8dd242b651e40d7beba88068ce54b.Weight = 0.309459372815326;
            this.c25f5fe890457aa8b026952429586196a.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.c8acb45af155cab77677a519e0d101f74});
            this.c25f5fe890457aa8b026952429586196a.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188524)));
            // StylePriority.UseTextAlignment = false makes the row's own MiddleLeft take
            // precedence over the table's TopLeft for the cells it contains.
            this.c25f5fe890457aa8b026952429586196a.StylePriority.UseTextAlignment = false;
            this.c25f5fe890457aa8b026952429586196a.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // The six address rows carry almost equal weights, so the table's 120 height splits
            // into six rows of about 20 each.
            this.c25f5fe890457aa8b026952429586196a.Weight = 0.9845749826839406;
            this.c8acb45af155cab77677a519e0d101f74.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, System.Convert.ToString(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(295802)))});
            this.c8acb45af155cab77677a519e0d101f74.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188499)));
            // A null value hides this row's only cell and shrinks the row, the same as on the
            // other address lines.
            this.c8acb45af155cab77677a519e0d101f74.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.c8acb45af155cab77677a519e0d101f74.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188499)));
            this.c8acb45af155cab77677a519e0d101f74.Weight = 3;
            // This group header holds the subject block: a bold title line, a caption/value pair
            // on the left, a second caption/value pair on the right, and two full-width
            // paragraphs.
            this.cce63cf28d9b79de4609bcbf1dd1ea382.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.c991c07a110e4f1706c20b2450e3caf21,
            this.cf7f49cd57b33a0617a460e96f7de0a92,
            this.c92b422bd4b977880fe8e5892a5bedaf5,
            this.c37633da704145cf40f53fe10557df2b8,
            this.cff9788c3a6e5f8d11cc5e0fffc1b4173,
            this.c357d388b9efefb36d0f0142d76d6e8d3,
            this.c10240cc57504871d311293312879fb2d,
            this.c0d8b6654fd5b3b3e9274467d2dfe75bb});
            // All six group headers group on this same field, ascending. The bands therefore all
            // break together, and each distinct value starts a complete new letter. If the field
            // on one header differs from the others, that header breaks on its own and splits the
            // letter.
            this.cce63cf28d9b79de4609bcbf1dd1ea382.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192334), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            // At 180.21 high, the band has room for the lower paragraph, which ends at 133.75 +
            // 33.33 ≈ 167.08.
            this.cce63cf28d9b79de4609bcbf1dd1ea382.HeightF = 180.2084F;
            // Level 1 pairs this header with the group footer that also has Level 1. Higher levels
            // print farther from the detail band, so this block comes after the address block
            // (Level 2) and before the column captions (Level 0).
            this.cce63cf28d9b79de4609bcbf1dd1ea382.Level = 1;
            this.cce63cf28d9b79de4609bcbf1dd1ea382.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(207796)));
            this.c991c07a110e4f1706c20b2450e3caf21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, System.Convert.ToString(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(297860)))});
            // The bound values in this block are bold, and their captions are regular. The style
            // split is what tells the reader which text is data.
            this.c991c07a110e4f1706c20b2450e3caf21.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            // The value starts at x = 374, right after its caption, which ends at 271 + 102.2917 ≈
            // 373.29.
            this.c991c07a110e4f1706c20b2450e3caf21.LocationFloat = new DevExpress.Utils.PointFloat(374F, 68.5F);
            this.c991c07a110e4f1706c20b2450e3caf21.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(210547)));
            this.c991c07a110e4f1706c20b2450e3caf21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.c991c07a110e4f1706c20b2450e3caf21.SizeF = new System.Drawing.SizeF(100F, 20F);
            // UseFont = false keeps this explicit bold font in place if a style is later assigned
            // to the label.
            this.c991c07a110e4f1706c20b2450e3caf21.StylePriority.UseFont = false;
            this.c991c07a110e4f1706c20b2450e3caf21.StylePriority.UseTextAlignment = false;
            this.c991c07a110e4f1706c20b2450e3caf21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cf7f49cd57b33a0617a460e96f7de0a92.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            // The caption's y of 68.04 differs from its value's 68.5 by under half a unit. The
            // pair prints on one visual line.
            this.cf7f49cd57b33a0617a460e96f7de0a92.LocationFloat = new DevExpress.Utils.PointFloat(271F, 68.04165F);
            this.cf7f49cd57b33a0617a460e96f7de0a92.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191907)));
            this.cf7f49cd57b33a0617a460e96f7de0a92.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cf7f49cd57b33a0617a460e96f7de0a92.SizeF = new System.Drawing.SizeF(102.2917F, 20F);
            this.cf7f49cd57b33a0617a460e96f7de0a92.StylePriority.UseFont = false;
            this.cf7f49cd57b33a0617a460e96f7de0a92.StylePriority.UseTextAlignment = false;
            this.cf7f49cd57b33a0617a460e96f7de0a92.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(328043)));
            this.cf7f49cd57b33a0617a460e96f7de0a92.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.c92b422bd4b977880fe8e5892a5bedaf5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, System.Convert.ToString(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(297627)))});
            this.c92b422bd4b977880fe8e5892a5bedaf5.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            // The value starts at 113.375, just right of its caption, which ends at 4.0003 +
            // 108.9165 ≈ 112.92.
            this.c92b422bd4b977880fe8e5892a5bedaf5.LocationFloat = new DevExpress.Utils.PointFloat(113.3752F, 67.33331F);
            this.c92b422bd4b977880fe8e5892a5bedaf5.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(208128)));
            this.c92b422bd4b977880fe8e5892a5bedaf5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.c92b422bd4b977880fe8e5892a5bedaf5.SizeF = new System.Drawing.SizeF(101.0417F, 20F);
            this.c92b422bd4b977880fe8e5892a5bedaf5.StylePriority.UseFont = false;
            this.c92b422bd4b977880fe8e5892a5bedaf5.StylePriority.UseTextAlignment = false;
            this.c92b422bd4b977880fe8e5892a5bedaf5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.c37633da704145cf40f53fe10557df2b8.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.c37633da704145cf40f53fe10557df2b8.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 67.3333F);
            this.c37633da704145cf40f53fe10557df2b8.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(201400)));
            this.c37633da704145cf40f53fe10557df2b8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.c37633da704145cf40f53fe10557df2b8.SizeF = new System.Drawing.SizeF(108.9165F, 20F);
            this.c37633da704145cf40f53fe10557df2b8.StylePriority.UseFont = false;
            this.c37633da704145cf40f53fe10557df2b8.StylePriority.UseTextAlignment = false;
            this.c37633da704145cf40f53fe10557df2b8.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(328066)));
            this.c37633da704145cf40f53fe10557df2b8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cff9788c3a6e5f8d11cc5e0fffc1b4173.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            // This line sits at y = 36.5, between the title line at y = 10 and the caption/value
            // pairs at about y = 67.3.
            this.cff9788c3a6e5f8d11cc5e0fffc1b4173.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 36.50003F);
            this.cff9788c3a6e5f8d11cc5e0fffc1b4173.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(201383)));
            this.cff9788c3a6e5f8d11cc5e0fffc1b4173.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cff9788c3a6e5f8d11cc5e0fffc1b4173.SizeF = new System.Drawing.SizeF(127.6667F, 20F);
            this.cff9788c3a6e5f8d11cc5e0fffc1b4173.StylePriority.UseFont = false;
            this.cff9788c3a6e5f8d11cc5e0fffc1b4173.StylePriority.UseTextAlignment = false;
            this.cff9788c3a6e5f8d11cc5e0fffc1b4173.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(106660)));
            this.cff9788c3a6e5f8d11cc5e0fffc1b4173.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.c357d388b9efefb36d0f0142d76d6e8d3.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            // The title label is 470.83 wide from x = 157.23, so it ends near 628. That leaves the
            // page edge clear.
            this.c357d388b9efefb36d0f0142d76d6e8d3.LocationFloat = new DevExpress.Utils.PointFloat(157.2345F, 9.999974F);
            this.c357d388b9efefb36d0f0142d76d6e8d3.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(207885)));
            this.c357d388b9efefb36d0f0142d76d6e8d3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.c357d388b9efefb36d0f0142d76d6e8d3.SizeF = new System.Drawing.SizeF(470.8333F, 20F);
            this.c357d388b9efefb36d0f0142d76d6e8d3.StylePriority.UseFont = false;
            this.c357d388b9efefb36d0f0142d76d6e8d3.StylePriority.UseTextAlignment = false;
            this.c357d388b9efefb36d0f0142d76d6e8d3.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(328103)));
            this.c357d388b9efefb36d0f0142d76d6e8d3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.c10240cc57504871d311293312879fb2d.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            // This paragraph starts at 133.75, exactly where the paragraph above it ends: 100 +
            // 33.75. Moving either label without the other makes them overlap or opens a gap.
            this.c10240cc57504871d311293312879fb2d.LocationFloat = new DevExpress.Utils.PointFloat(6.000207F, 133.75F);
            this.c10240cc57504871d311293312879fb2d.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190922)));
            this.c10240cc57504871d311293312879fb2d.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // At 784 wide from x = 6, this label reaches about 790. That is still inside the
            // printable width of 791 (827 − 28 − 8).
            this.c10240cc57504871d311293312879fb2d.SizeF = new System.Drawing.SizeF(783.9998F, 33.33334F);
            this.c10240cc57504871d311293312879fb2d.StylePriority.UseFont = false;
            this.c10240cc57504871d311293312879fb2d.StylePriority.UseTextAlignment = false;
            this.c10240cc57504871d311293312879fb2d.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(328212)));
            this.c10240cc57504871d311293312879fb2d.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.c0d8b6654fd5b3b3e9274467d2dfe75bb.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            // This is the upper of the two stacked paragraphs. Its height of 33.75 decides where
            // the lower one has to start.
            this.c0d8b6654fd5b3b3e9274467d2dfe75bb.LocationFloat = new DevExpress.Utils.PointFloat(6.000207F, 100F);
            this.c0d8b6654fd5b3b3e9274467d2dfe75bb.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190396)));
            this.c0d8b6654fd5b3b3e9274467d2dfe75bb.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.c0d8b6654fd5b3b3e9274467d2dfe75bb.SizeF = new System.Drawing.SizeF(783.9998F, 33.74999F);
            this.c0d8b6654fd5b3b3e9274467d2dfe75bb.StylePriority.UseFont = false;
            this.c0d8b6654fd5b3b3e9274467d2dfe75bb.StylePriority.UseTextAlignment = false;
            this.c0d8b6654fd5b3b3e9274467d2dfe75bb.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(328538)));
            this.c0d8b6654fd5b3b3e9274467d2dfe75bb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // This group header holds only the registrar address table.
            this.c89b5d7f37f3cd0b9cb4a66f6885e2ccc.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.cf6ecff2910192a67cd28b7a5ee210886});
            // This is the same group field as the other group headers. Keep them identical.
            this.c89b5d7f37f3cd0b9cb4a66f6885e2ccc.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192334), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            // The band height equals the address table height of 120. SuppressAndShrink on the
            // rows can shrink the printed block when address lines are null.
            this.c89b5d7f37f3cd0b9cb4a66f6885e2ccc.HeightF = 120F;
            // Level 2 prints this block above the subject block (Level 1) and below the heading
            // block (Level 3).
            this.c89b5d7f37f3cd0b9cb4a66f6885e2ccc.Level = 2;
            this.c89b5d7f37f3cd0b9cb4a66f6885e2ccc.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189894)));
            // RGB 238,238,238 is the same light grey used on the heading table cells, so the
            // address and heading blocks share one background.
            this.cf6ecff2910192a67cd28b7a5ee210886.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.cf6ecff2910192a67cd28b7a5ee210886.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.cf6ecff2910192a67cd28b7a5ee210886.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 0F);
            this.cf6ecff2910192a67cd28b7a5ee210886.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189957)));
            // There are six one-cell rows, one for each address line. The row order here is the
            // print order of the lines.
            this.cf6ecff2910192a67cd28b7a5ee210886.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.ceecdd9467e1cc0ba8390b550630c8c4b,
            this.c3f1613ba1123236f37d1bb0644d07ebc,
            this.c25f5fe890457aa8b026952429586196a,
            this.cca3605fa8114eb2040fc9e0e3d67efca,
            this.cf88e9030b0d1c5de3dc51ae2e78976ec,
            this.c7137014cde7ff273a9902c3f50035916});
            // From x = 4.0003 and 783.9997 wide, the table's right edge is 788. That fits the
            // printable width of 791.
            this.cf6ecff2910192a67cd28b7a5ee210886.SizeF = new System.Drawing.SizeF(783.9997F, 120F);
            this.cf6ecff2910192a67cd28b7a5ee210886.StylePriority.UseBackColor = false;
            this.cf6ecff2910192a67cd28b7a5ee210886.StylePriority.UseFont = false;
            this.cf6ecff2910192a67cd28b7a5ee210886.StylePriority.UseTextAlignment = false;
            // The table's TopLeft is overridden on every row by that row's own MiddleLeft.
            this.cf6ecff2910192a67cd28b7a5ee210886.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.ceecdd9467e1cc0ba8390b550630c8c4b.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.ca1f1244829381288a70a361d0407d096});
            this.ceecdd9467e1cc0ba8390b550630c8c4b.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188366)));
            this.ceecdd9467e1cc0ba8390b550630c8c4b.StylePriority.UseTextAlignment = false;
            this.ceecdd9467e1cc0ba8390b550630c8c4b.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ceecdd9467e1cc0ba8390b550630c8c4b.Weight = 0.9845749826839407;
            this.ca1f1244829381288a70a361d0407d096.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, System.Convert.ToString(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(295902)))});
            this.ca1f1244829381288a70a361d0407d096.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188578)));
            this.ca1f1244829381288a70a361d0407d096.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.ca1f1244829381288a70a361d0407d096.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188578)));
            this.ca1f1244829381288a70a361d0407d096.Weight = 3;
            this.c3f1613ba1123236f37d1bb0644d07ebc.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.c6be2da79b12fac77d705177c12eb3ef1});
            this.c3f1613ba1123236f37d1bb0644d07ebc.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188680)));
            this.c3f1613ba1123236f37d1bb0644d07ebc.StylePriority.UseTextAlignment = false;
            this.c3f1613ba1123236f37d1bb0644d07ebc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.c3f1613ba1123236f37d1bb0644d07ebc.Weight = 0.9845749826839406;
            this.c6be2da79b12fac77d705177c12eb3ef1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, System.Convert.ToString(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(295927)))});
            this.c6be2da79b12fac77d705177c12eb3ef1.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188655)));
            this.c6be2da79b12fac77d705177c12eb3ef1.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.c6be2da79b12fac77d705177c12eb3ef1.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188655)));
            this.c6be2da79b12fac77d705177c12eb3ef1.Weight = 3;
            this.cca3605fa8114eb2040fc9e0e3d67efca.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.c3ca10512bf1b7b2689362072284d87bb});
            this.cca3605fa8114eb2040fc9e0e3d67efca.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188445)));
            this.cca3605fa8114eb2040fc9e0e3d67efca.StylePriority.UseTextAlignment = false;
            this.cca3605fa8114eb2040fc9e0e3d67efca.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cca3605fa8114eb2040fc9e0e3d67efca.Weight = 0.9845749826839407;
            this.c3ca10512bf1b7b2689362072284d87bb.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, System.Convert.ToString(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(295952)))});
            this.c3ca10512bf1b7b2689362072284d87bb.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188420)));
            this.c3ca10512bf1b7b2689362072284d87bb.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.c3ca10512bf1b7b2689362072284d87bb.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188420)));
            this.c3ca10512bf1b7b2689362072284d87bb.Weight = 3;
            this.cf88e9030b0d1c5de3dc51ae2e78976ec.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.c6aea88768b02f3411f74bfeeb803b2cb});
            this.cf88e9030b0d1c5de3dc51ae2e78976ec.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(208732)));
            this.cf88e9030b0d1c5de3dc51ae2e78976ec.StylePriority.UseTextAlignment = false;
            this.cf88e9030b0d1c5de3dc51ae2e78976ec.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cf88e9030b0d1c5de3dc51ae2e78976ec.Weight = 0.9845749826839407;
            this.c6aea88768b02f3411f74bfeeb803b2cb.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, System.Convert.ToString(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(295969)))});
            this.c6aea88768b02f3411f74bfeeb803b2cb.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192265)));
            this.c6aea88768b02f3411f74bfeeb803b2cb.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.c6aea88768b02f3411f74bfeeb803b2cb.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192265)));
            this.c6aea88768b02f3411f74bfeeb803b2cb.Weight = 3;
            this.c7137014cde7ff273a9902c3f50035916.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cbcdd34f55282cf823a9ab8097d3d5e10});
            this.c7137014cde7ff273a9902c3f50035916.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(198274)));
            this.c7137014cde7ff273a9902c3f50035916.StylePriority.UseTextAlignment = false;
            this.c7137014cde7ff273a9902c3f50035916.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // This row's weight differs from its siblings only in the seventh decimal place. The
            // difference has no visible effect on the row height.
            this.c7137014cde7ff273a9902c3f50035916.Weight = 0.9845751704767214;
            this.c269800b4fdb067e2618a7957d2aae32d.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188940)));
            // The left padding of 5 matches the detail cells, so the caption text starts at the
            // same x as the values under it.
            this.c269800b4fdb067e2618a7957d2aae32d.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.c269800b4fdb067e2618a7957d2aae32d.StylePriority.UsePadding = false;
            this.c269800b4fdb067e2618a7957d2aae32d.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(328910)));
            // This is the third caption of the first header row. It pairs with the third detail
            // cell of the first detail row, which is left aligned.
            this.c269800b4fdb067e2618a7957d2aae32d.Weight = 0.5190410713905288;
            this.c8fb8c74303f447ea1dc2c155da408515.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191019)));
            // This is the first cell of the second header row. Its weight matches the first cell
            // of the first header row, so both header rows keep the same first-column width of
            // about 48.5.
            this.c8fb8c74303f447ea1dc2c155da408515.Weight = 0.18568358240326766;
            this.c67030158fab96d0df3b68786f85df762.Description = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896)));
            this.c67030158fab96d0df3b68786f85df762.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114216)));
            // This is the only bool parameter. ValueInfo holds its default value as a string that
            // is parsed to the declared type.
            this.c67030158fab96d0df3b68786f85df762.Type = typeof(bool);
            this.c67030158fab96d0df3b68786f85df762.ValueInfo = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190323)));
            this.c67030158fab96d0df3b68786f85df762.Visible = false;
            this.c0a5abd98faeb6a1f68552aa0371231c9.Description = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896)));
            this.c0a5abd98faeb6a1f68552aa0371231c9.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(156692)));
            // Four parameters are declared int and share the same ValueInfo string as their
            // default value.
            this.c0a5abd98faeb6a1f68552aa0371231c9.Type = typeof(int);
            this.c0a5abd98faeb6a1f68552aa0371231c9.ValueInfo = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(8237)));
            this.c0a5abd98faeb6a1f68552aa0371231c9.Visible = false;
            this.ce51581c896266aeaf7193c4f651fe60c.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190468)));
            // The left padding of 5 is set on the cell itself, with UsePadding = false, so an
            // odd/even row style cannot change it.
            this.ce51581c896266aeaf7193c4f651fe60c.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.ce51581c896266aeaf7193c4f651fe60c.StylePriority.UsePadding = false;
            this.ce51581c896266aeaf7193c4f651fe60c.Weight = 0.309459372815326;
            // This cell has no text and no binding of its own. The BeforePrint handler wired here
            // is the only code in this method that can give it content.
            this.ce51581c896266aeaf7193c4f651fe60c.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.c7875095a6f47155f93f0010b8aec8d3a);
            // This style gives the column-caption table a dark blue background with white text and
            // GhostWhite borders on all four sides. It applies to the table whose StyleName is the
            // same string as this style's Name.
            this.cef2a8e5e1e0a4447e8a2b4f808768610.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.cef2a8e5e1e0a4447e8a2b4f808768610.BorderColor = System.Drawing.Color.GhostWhite;
            this.cef2a8e5e1e0a4447e8a2b4f808768610.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cef2a8e5e1e0a4447e8a2b4f808768610.BorderWidth = 1F;
            this.cef2a8e5e1e0a4447e8a2b4f808768610.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F);
            this.cef2a8e5e1e0a4447e8a2b4f808768610.ForeColor = System.Drawing.Color.White;
            this.cef2a8e5e1e0a4447e8a2b4f808768610.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189919)));
            // Cells in the caption table set no alignment of their own except the two
            // right-aligned third-column captions, so they fall back to this MiddleLeft.
            this.cef2a8e5e1e0a4447e8a2b4f808768610.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // The first header row has five captions. Their weights are 0.1857 + 0.4540 + 0.5190 +
            // 0.8325 + 1.0088 = 3.0000.
            this.c7a71ad5f801d1e0973eba01423081cd4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cdfbe510d85b1919ff989899c82d94b94,
            this.cdcc434b997523086bcb485797dc4882d,
            this.c269800b4fdb067e2618a7957d2aae32d,
            this.ce4db0940e3df5155bf49abb65a2b0e36,
            this.c4d153365bcbc0bf57ae4fb46fbf91ba4});
            this.c7a71ad5f801d1e0973eba01423081cd4.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188767)));
            // The two header rows carry equal weights, so the 40-high caption table gives each row
            // 20.
            this.c7a71ad5f801d1e0973eba01423081cd4.Weight = 0.5333333314492763;
            this.cdfbe510d85b1919ff989899c82d94b94.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188742)));
            this.cdfbe510d85b1919ff989899c82d94b94.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cdfbe510d85b1919ff989899c82d94b94.StylePriority.UsePadding = false;
            this.cdfbe510d85b1919ff989899c82d94b94.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(296028)));
            // The first column is 783.9998 × 0.1857 / 3 ≈ 48.5 wide. The first detail column gets
            // the same width from 0.3095 out of 5.
            this.cdfbe510d85b1919ff989899c82d94b94.Weight = 0.18568358240326766;
            this.cdcc434b997523086bcb485797dc4882d.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188827)));
            this.cdcc434b997523086bcb485797dc4882d.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cdcc434b997523086bcb485797dc4882d.StylePriority.UsePadding = false;
            this.cdcc434b997523086bcb485797dc4882d.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(193950)));
            // The second column is 784 × 0.4540 / 3 ≈ 118.7 wide. This matches the detail cells'
            // 0.7567 out of 5.
            this.cdcc434b997523086bcb485797dc4882d.Weight = 0.45403591227864454;
            this.ce4db0940e3df5155bf49abb65a2b0e36.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188995)));
            this.ce4db0940e3df5155bf49abb65a2b0e36.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.ce4db0940e3df5155bf49abb65a2b0e36.StylePriority.UsePadding = false;
            this.ce4db0940e3df5155bf49abb65a2b0e36.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(325408)));
            // The fourth column is 784 × 0.8325 / 3 ≈ 217.6 wide. This matches the detail cells'
            // 1.3874 out of 5.
            this.ce4db0940e3df5155bf49abb65a2b0e36.Weight = 0.8324659428510575;
            this.c4d153365bcbc0bf57ae4fb46fbf91ba4.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190358)));
            this.c4d153365bcbc0bf57ae4fb46fbf91ba4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.c4d153365bcbc0bf57ae4fb46fbf91ba4.StylePriority.UsePadding = false;
            this.c4d153365bcbc0bf57ae4fb46fbf91ba4.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(328943)));
            // The fifth column is 784 × 1.0088 / 3 ≈ 263.6 wide. This matches the detail cells'
            // 1.6812 out of 5. The five widths add up to the table width.
            this.c4d153365bcbc0bf57ae4fb46fbf91ba4.Weight = 1.0087734910765018;
            this.c74526437879db32c8a1f82d8973a16ad.Description = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896)));
            this.c74526437879db32c8a1f82d8973a16ad.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114576)));
            this.c74526437879db32c8a1f82d8973a16ad.Visible = false;
            this.c4d84435bcc9a69318d953dd9f48f5806.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.c3081972d2891c73ae0cbcfd85ea9a6fe, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), "")});
            this.c4d84435bcc9a69318d953dd9f48f5806.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191462)));
            // When the parameter is null, this cell is hidden and its row shrinks, closing the gap
            // in the three-row block.
            this.c4d84435bcc9a69318d953dd9f48f5806.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.c4d84435bcc9a69318d953dd9f48f5806.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191462)));
            this.c4d84435bcc9a69318d953dd9f48f5806.Weight = 3;
            this.c3081972d2891c73ae0cbcfd85ea9a6fe.Description = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896)));
            this.c3081972d2891c73ae0cbcfd85ea9a6fe.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114392)));
            this.c3081972d2891c73ae0cbcfd85ea9a6fe.Visible = false;
            this.c743758605404d0010052e612adf202de.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            // The date value starts at 354.1977, exactly where its caption ends: 294.1977 + 60.
            this.c743758605404d0010052e612adf202de.LocationFloat = new DevExpress.Utils.PointFloat(354.1977F, 0F);
            this.c743758605404d0010052e612adf202de.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191541)));
            this.c743758605404d0010052e612adf202de.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // PageInfo.DateTime prints the time the document is created, not a value from the
            // data.
            this.c743758605404d0010052e612adf202de.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.c743758605404d0010052e612adf202de.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.c743758605404d0010052e612adf202de.StylePriority.UseFont = false;
            // This format string is not the one the other two date fields use, so this footer date
            // can print in a different form.
            this.c743758605404d0010052e612adf202de.TextFormatString = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189404)));
            // The even and odd styles are found by name: these strings must equal the Name of a
            // style in the report's StyleSheet. The odd style gives alternate records a 238 grey
            // background. The even style sets no background, so even records print on white.
            this.cfd7d7754e9c4f166cb6580eb84809c0f.EvenStyleName = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189942)));
            this.cfd7d7754e9c4f166cb6580eb84809c0f.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
            this.cfd7d7754e9c4f166cb6580eb84809c0f.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189989)));
            this.cfd7d7754e9c4f166cb6580eb84809c0f.OddStyleName = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189622)));
            // Each record prints as two table rows. The five columns of the two rows line up under
            // the two rows of column captions.
            this.cfd7d7754e9c4f166cb6580eb84809c0f.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.c6cfbaa7e0e70c730d3fb56b444e44d0e,
            this.c7963c182ebfeda28b50634335dc4c624});
            // The 40-high table fits in the detail band's 42.08, which leaves about 2 units
            // between records.
            this.cfd7d7754e9c4f166cb6580eb84809c0f.SizeF = new System.Drawing.SizeF(783.9998F, 40F);
            // The detail row weights add up to about 5.0 (0.3095 + 0.7567 + 0.8650 + 1.3874 +
            // 1.6812), while the header rows add up to 3.0. Weights are relative within a row, so
            // the columns still line up. Each detail weight is 5/3 of its header weight.
            this.c6cfbaa7e0e70c730d3fb56b444e44d0e.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.ce51581c896266aeaf7193c4f651fe60c,
            this.c7be8c94a872627e574e23a44c03ceae1,
            this.cf742de33579cf8700eb1e8353b7c7100,
            this.c46f4990f9160c2d5b6a9ac75880846bd,
            this.caa4fd205fccc1897cad384a5c7d32af1});
            // UseFont = false on the row lets its own 9-point font win over the odd/even style's
            // 7.2. The cells then set 8 points on themselves.
            this.c6cfbaa7e0e70c730d3fb56b444e44d0e.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.c6cfbaa7e0e70c730d3fb56b444e44d0e.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190006)));
            this.c6cfbaa7e0e70c730d3fb56b444e44d0e.StylePriority.UseFont = false;
            this.c6cfbaa7e0e70c730d3fb56b444e44d0e.StylePriority.UseTextAlignment = false;
            this.c6cfbaa7e0e70c730d3fb56b444e44d0e.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // The two detail rows have equal weights, so each is about 20 high in the 40-high
            // table.
            this.c6cfbaa7e0e70c730d3fb56b444e44d0e.Weight = 0.5567182973249984;
            this.c7be8c94a872627e574e23a44c03ceae1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(72939))});
            this.c7be8c94a872627e574e23a44c03ceae1.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.c7be8c94a872627e574e23a44c03ceae1.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190495)));
            this.c7be8c94a872627e574e23a44c03ceae1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            // The 8-point font set on this cell wins over both the row font and the odd/even style
            // font. The odd style therefore contributes only its background here.
            this.c7be8c94a872627e574e23a44c03ceae1.StylePriority.UseFont = false;
            this.c7be8c94a872627e574e23a44c03ceae1.StylePriority.UsePadding = false;
            this.c7be8c94a872627e574e23a44c03ceae1.StylePriority.UseTextAlignment = false;
            this.c7be8c94a872627e574e23a44c03ceae1.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190495)));
            this.c7be8c94a872627e574e23a44c03ceae1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.c7be8c94a872627e574e23a44c03ceae1.Weight = 0.7566941814401582;
            this.cf742de33579cf8700eb1e8353b7c7100.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, System.Convert.ToString(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(328956)), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(103606))});
            this.cf742de33579cf8700eb1e8353b7c7100.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.cf742de33579cf8700eb1e8353b7c7100.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192497)));
            this.cf742de33579cf8700eb1e8353b7c7100.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cf742de33579cf8700eb1e8353b7c7100.StylePriority.UseFont = false;
            this.cf742de33579cf8700eb1e8353b7c7100.StylePriority.UsePadding = false;
            this.cf742de33579cf8700eb1e8353b7c7100.StylePriority.UseTextAlignment = false;
            this.cf742de33579cf8700eb1e8353b7c7100.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192497)));
            this.cf742de33579cf8700eb1e8353b7c7100.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // This width pairs with the third header column (0.5190 of 3). Keep the two in
            // proportion if either changes.
            this.cf742de33579cf8700eb1e8353b7c7100.Weight = 0.8650315473446475;
            this.c46f4990f9160c2d5b6a9ac75880846bd.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31573))});
            this.c46f4990f9160c2d5b6a9ac75880846bd.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.c46f4990f9160c2d5b6a9ac75880846bd.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192034)));
            this.c46f4990f9160c2d5b6a9ac75880846bd.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.c46f4990f9160c2d5b6a9ac75880846bd.StylePriority.UseFont = false;
            this.c46f4990f9160c2d5b6a9ac75880846bd.StylePriority.UsePadding = false;
            this.c46f4990f9160c2d5b6a9ac75880846bd.StylePriority.UseTextAlignment = false;
            this.c46f4990f9160c2d5b6a9ac75880846bd.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192034)));
            this.c46f4990f9160c2d5b6a9ac75880846bd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.c46f4990f9160c2d5b6a9ac75880846bd.Weight = 1.3873841260487456;
            this.caa4fd205fccc1897cad384a5c7d32af1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(30457))});
            this.caa4fd205fccc1897cad384a5c7d32af1.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.caa4fd205fccc1897cad384a5c7d32af1.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194603)));
            this.caa4fd205fccc1897cad384a5c7d32af1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.caa4fd205fccc1897cad384a5c7d32af1.StylePriority.UseFont = false;
            this.caa4fd205fccc1897cad384a5c7d32af1.StylePriority.UsePadding = false;
            this.caa4fd205fccc1897cad384a5c7d32af1.StylePriority.UseTextAlignment = false;
            this.caa4fd205fccc1897cad384a5c7d32af1.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194603)));
            this.caa4fd205fccc1897cad384a5c7d32af1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.caa4fd205fccc1897cad384a5c7d32af1.Weight = 1.6812162772867916;
            this.c7963c182ebfeda28b50634335dc4c624.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.ce6f8dd242b651e40d7beba88068ce54b,
            this.c1ca84a10fa3d8d896dbfb5b360162de0,
            this.c87a0ab2a43b2a2996c6d420bfbde63ca,
            this.c8944596a5eb2059fb6d8b7047a13e532,
            this.c70bc8d0f1c3c6628495effb25d2db491});
            this.c7963c182ebfeda28b50634335dc4c624.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.c7963c182ebfeda28b50634335dc4c624.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190432)));
            this.c7963c182ebfeda28b50634335dc4c624.StylePriority.UseFont = false;
            this.c7963c182ebfeda28b50634335dc4c624.StylePriority.UseTextAlignment = false;
            this.c7963c182ebfeda28b50634335dc4c624.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // This weight differs from the row above only in the eighth decimal place. Both rows
            // render at about 20.
            this.c7963c182ebfeda28b50634335dc4c624.Weight = 0.5567182626710149;
            this.c1ca84a10fa3d8d896dbfb5b360162de0.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(46027))});
            this.c1ca84a10fa3d8d896dbfb5b360162de0.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.c1ca84a10fa3d8d896dbfb5b360162de0.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191880)));
            this.c1ca84a10fa3d8d896dbfb5b360162de0.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.c1ca84a10fa3d8d896dbfb5b360162de0.StylePriority.UseFont = false;
            this.c1ca84a10fa3d8d896dbfb5b360162de0.StylePriority.UsePadding = false;
            this.c1ca84a10fa3d8d896dbfb5b360162de0.StylePriority.UseTextAlignment = false;
            this.c1ca84a10fa3d8d896dbfb5b360162de0.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191880)));
            this.c1ca84a10fa3d8d896dbfb5b360162de0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.c1ca84a10fa3d8d896dbfb5b360162de0.Weight = 0.7566941796306754;
            this.c87a0ab2a43b2a2996c6d420bfbde63ca.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(73247), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(185176))});
            this.c87a0ab2a43b2a2996c6d420bfbde63ca.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.c87a0ab2a43b2a2996c6d420bfbde63ca.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192090)));
            // Right padding of 8 with MiddleRight keeps these values clear of the cell's right
            // border. The third-column caption in the second header row uses the same padding so
            // it lines up.
            this.c87a0ab2a43b2a2996c6d420bfbde63ca.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 8, 0, 0, 100F);
            this.c87a0ab2a43b2a2996c6d420bfbde63ca.StylePriority.UseFont = false;
            this.c87a0ab2a43b2a2996c6d420bfbde63ca.StylePriority.UsePadding = false;
            this.c87a0ab2a43b2a2996c6d420bfbde63ca.StylePriority.UseTextAlignment = false;
            this.c87a0ab2a43b2a2996c6d420bfbde63ca.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192090)));
            this.c87a0ab2a43b2a2996c6d420bfbde63ca.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // This is the same weight as the third cell of the first detail row, so both rows
            // share the column edge.
            this.c87a0ab2a43b2a2996c6d420bfbde63ca.Weight = 0.8650313545350227;
            this.c8944596a5eb2059fb6d8b7047a13e532.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(31592))});
            this.c8944596a5eb2059fb6d8b7047a13e532.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.c8944596a5eb2059fb6d8b7047a13e532.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192395)));
            this.c8944596a5eb2059fb6d8b7047a13e532.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.c8944596a5eb2059fb6d8b7047a13e532.StylePriority.UseFont = false;
            this.c8944596a5eb2059fb6d8b7047a13e532.StylePriority.UsePadding = false;
            this.c8944596a5eb2059fb6d8b7047a13e532.StylePriority.UseTextAlignment = false;
            this.c8944596a5eb2059fb6d8b7047a13e532.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192395)));
            this.c8944596a5eb2059fb6d8b7047a13e532.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.c8944596a5eb2059fb6d8b7047a13e532.Weight = 1.387384904525176;
            this.c70bc8d0f1c3c6628495effb25d2db491.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(22134))});
            this.c70bc8d0f1c3c6628495effb25d2db491.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.c70bc8d0f1c3c6628495effb25d2db491.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194732)));
            this.c70bc8d0f1c3c6628495effb25d2db491.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.c70bc8d0f1c3c6628495effb25d2db491.StylePriority.UseFont = false;
            this.c70bc8d0f1c3c6628495effb25d2db491.StylePriority.UsePadding = false;
            this.c70bc8d0f1c3c6628495effb25d2db491.StylePriority.UseTextAlignment = false;
            this.c70bc8d0f1c3c6628495effb25d2db491.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194732)));
            this.c70bc8d0f1c3c6628495effb25d2db491.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.c70bc8d0f1c3c6628495effb25d2db491.Weight = 1.6812156934294686;
            // This group header holds a three-row table and a grey rule under it.
            this.cdda1e39890ae93fb6b0b225e7b1bed9e.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.cd55d865afa18077b008cb994f5bd43c9,
            this.c654cbbcc1ef622172424bb440150612f});
            // This is the same group field as the other group headers. Keep them identical.
            this.cdda1e39890ae93fb6b0b225e7b1bed9e.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192334), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            // The band is 70.75 high: the 60-high table, then the 10-high line from y = 60.75.
            this.cdda1e39890ae93fb6b0b225e7b1bed9e.HeightF = 70.75F;
            // KeepTogether keeps the table and the rule in this band on the same page, so they are
            // never split across a page break.
            this.cdda1e39890ae93fb6b0b225e7b1bed9e.KeepTogether = true;
            // Level 4 prints this block first in each group that has printed content. Only the
            // zero-height Level 5 header comes earlier.
            this.cdda1e39890ae93fb6b0b225e7b1bed9e.Level = 4;
            this.cdda1e39890ae93fb6b0b225e7b1bed9e.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191158)));
            this.cd55d865afa18077b008cb994f5bd43c9.BackColor = System.Drawing.Color.Transparent;
            this.cd55d865afa18077b008cb994f5bd43c9.ForeColor = System.Drawing.Color.Gray;
            // The rule starts at 60.75, just below the table's bottom edge at 60.
            this.cd55d865afa18077b008cb994f5bd43c9.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 60.75F);
            this.cd55d865afa18077b008cb994f5bd43c9.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189022)));
            this.cd55d865afa18077b008cb994f5bd43c9.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.cd55d865afa18077b008cb994f5bd43c9.StylePriority.UseBackColor = false;
            this.cd55d865afa18077b008cb994f5bd43c9.StylePriority.UseForeColor = false;
            this.c654cbbcc1ef622172424bb440150612f.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.c654cbbcc1ef622172424bb440150612f.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
            this.c654cbbcc1ef622172424bb440150612f.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191183)));
            this.c654cbbcc1ef622172424bb440150612f.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.c0b8649dcf5c159b84a3cd9f119280e2c,
            this.c65b3d3cde17ed494d3b80e518e2d053f,
            this.ca9bae05a1144f418576d83501e1da800});
            // Three rows with weight 0.8 each split the 60 height into rows of 20.
            this.c654cbbcc1ef622172424bb440150612f.SizeF = new System.Drawing.SizeF(783.9999F, 60F);
            this.c654cbbcc1ef622172424bb440150612f.StylePriority.UseFont = false;
            this.c0b8649dcf5c159b84a3cd9f119280e2c.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cb81b80119866dfe50aa8bc857cd60a3b});
            this.c0b8649dcf5c159b84a3cd9f119280e2c.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188603)));
            this.c0b8649dcf5c159b84a3cd9f119280e2c.Weight = 0.8;
            this.cb81b80119866dfe50aa8bc857cd60a3b.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194657)));
            this.cb81b80119866dfe50aa8bc857cd60a3b.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190056)));
            // The weight 3 on a lone cell fills the whole row width.
            this.cb81b80119866dfe50aa8bc857cd60a3b.Weight = 3;
            this.c65b3d3cde17ed494d3b80e518e2d053f.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.c0e6d038d3fa14bc7cecb545fb16c573f});
            this.c65b3d3cde17ed494d3b80e518e2d053f.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191385)));
            this.c65b3d3cde17ed494d3b80e518e2d053f.Weight = 0.8;
            this.c0e6d038d3fa14bc7cecb545fb16c573f.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.cf074ad157f2b69571f15b656ab55d097, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), "")});
            this.c0e6d038d3fa14bc7cecb545fb16c573f.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191410)));
            // A null parameter hides the cell and shrinks the row, so no empty line is left in the
            // block.
            this.c0e6d038d3fa14bc7cecb545fb16c573f.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.c0e6d038d3fa14bc7cecb545fb16c573f.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191410)));
            this.c0e6d038d3fa14bc7cecb545fb16c573f.Weight = 3;
            this.cf074ad157f2b69571f15b656ab55d097.Description = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896)));
            this.cf074ad157f2b69571f15b656ab55d097.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(118024)));
            this.cf074ad157f2b69571f15b656ab55d097.Visible = false;
            this.ca9bae05a1144f418576d83501e1da800.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.c4d84435bcc9a69318d953dd9f48f5806});
            this.ca9bae05a1144f418576d83501e1da800.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191437)));
            this.ca9bae05a1144f418576d83501e1da800.Weight = 0.8;
            this.c2e8b85ca57003c468f5b9045de47ea2d.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.c2e8b85ca57003c468f5b9045de47ea2d.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189537)));
            this.cfdc7dce28740905fa2d7904b93b31978.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            // The page number starts at 721.3332, exactly where its caption ends: 654.6666 +
            // 66.66663. The number itself ends at 788, the right edge the tables share.
            this.cfdc7dce28740905fa2d7904b93b31978.LocationFloat = new DevExpress.Utils.PointFloat(721.3332F, 0F);
            this.cfdc7dce28740905fa2d7904b93b31978.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191583)));
            this.cfdc7dce28740905fa2d7904b93b31978.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // PageInfo.Number prints the running page number of the whole document. It does not
            // restart for each registrar.
            this.cfdc7dce28740905fa2d7904b93b31978.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.cfdc7dce28740905fa2d7904b93b31978.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            this.cfdc7dce28740905fa2d7904b93b31978.StylePriority.UseFont = false;
            this.c3706920c80fb2f80e05e40f450056c3e.Description = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896)));
            this.c3706920c80fb2f80e05e40f450056c3e.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114322)));
            this.c3706920c80fb2f80e05e40f450056c3e.Visible = false;
            this.cc0860c59e26b6de6db0b50496f8850b1.Description = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896)));
            this.cc0860c59e26b6de6db0b50496f8850b1.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114293)));
            this.cc0860c59e26b6de6db0b50496f8850b1.Visible = false;
            this.c0dfba7cd191d202164eafddf20062216.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191044)));
            this.c0dfba7cd191d202164eafddf20062216.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.c0dfba7cd191d202164eafddf20062216.StylePriority.UsePadding = false;
            this.c0dfba7cd191d202164eafddf20062216.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(193937)));
            // This weight matches the second cell of the first header row, so the second column
            // has the same width in both caption rows.
            this.c0dfba7cd191d202164eafddf20062216.Weight = 0.4540359706668816;
            this.c6531ef18ef2c5ecc59893aae234d647e.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.c3baf405a237e7067201c19aba4c56b29,
            this.cb6134c2cf98784d431c42ba91c4cb91a,
            this.c9eab9ea84ccdd2ff9afcaae66d389560});
            this.c6531ef18ef2c5ecc59893aae234d647e.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188295)));
            // The heading table's second row has weights 2.0351 + 0.2149 + 0.75 = 3.0, the same
            // total as its first row. The two rows therefore span the same width even though their
            // cell borders differ.
            this.c6531ef18ef2c5ecc59893aae234d647e.Weight = 1;
            this.c3baf405a237e7067201c19aba4c56b29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.c3baf405a237e7067201c19aba4c56b29.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(296494))});
            this.c3baf405a237e7067201c19aba4c56b29.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F, System.Drawing.FontStyle.Bold);
            this.c3baf405a237e7067201c19aba4c56b29.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188341)));
            this.c3baf405a237e7067201c19aba4c56b29.StylePriority.UseFont = false;
            this.c3baf405a237e7067201c19aba4c56b29.StylePriority.UseTextAlignment = false;
            this.c3baf405a237e7067201c19aba4c56b29.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188341)));
            this.c3baf405a237e7067201c19aba4c56b29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // The first cell is 784 × 2.0351 / 3 ≈ 531.8 wide. It holds a bold bound value on the
            // grey background.
            this.c3baf405a237e7067201c19aba4c56b29.Weight = 2.03507154815051;
            this.cb6134c2cf98784d431c42ba91c4cb91a.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.cb6134c2cf98784d431c42ba91c4cb91a.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194630)));
            this.cb6134c2cf98784d431c42ba91c4cb91a.StylePriority.UseBackColor = false;
            this.cb6134c2cf98784d431c42ba91c4cb91a.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(296521)));
            // The narrow middle cell is only about 56 wide (784 × 0.2149 / 3). Its text has to be
            // short to avoid wrapping.
            this.cb6134c2cf98784d431c42ba91c4cb91a.Weight = 0.21492845184948972;
            this.c9eab9ea84ccdd2ff9afcaae66d389560.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.c9eab9ea84ccdd2ff9afcaae66d389560.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, System.Convert.ToString(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(296542)))});
            this.c9eab9ea84ccdd2ff9afcaae66d389560.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194896)));
            this.c9eab9ea84ccdd2ff9afcaae66d389560.StylePriority.UseBackColor = false;
            this.c9eab9ea84ccdd2ff9afcaae66d389560.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194896)));
            // The last cell of this row is about 196 wide (784 × 0.75 / 3).
            this.c9eab9ea84ccdd2ff9afcaae66d389560.Weight = 0.75;
            this.c6d8f248a39a83959c05838054049ef9c.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            // This label sits at y = 47.92 in the signature footer, above the caption/value pair
            // at 104.29 and below the label at 18.37.
            this.c6d8f248a39a83959c05838054049ef9c.LocationFloat = new DevExpress.Utils.PointFloat(4.000235F, 47.91666F);
            this.c6d8f248a39a83959c05838054049ef9c.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(206639)));
            this.c6d8f248a39a83959c05838054049ef9c.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // UseFont = false on the line after the style keeps this label's explicit bold 9-point
            // font in place of the style's regular one.
            this.c6d8f248a39a83959c05838054049ef9c.SizeF = new System.Drawing.SizeF(624.0676F, 20F);
            this.c6d8f248a39a83959c05838054049ef9c.StyleName = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191637)));
            this.c6d8f248a39a83959c05838054049ef9c.StylePriority.UseFont = false;
            this.c6d8f248a39a83959c05838054049ef9c.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(296555)));
            // This is the letter heading: 12-point, bold and underlined, centred at the top of its
            // band.
            this.c022d277c1825aa6ab58238bd18e38b55.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.c022d277c1825aa6ab58238bd18e38b55.LocationFloat = new DevExpress.Utils.PointFloat(258.5923F, 7.000001F);
            // Multiline lets line breaks in the text start new lines. The label is only 17.5 high,
            // so any extra lines depend on the band growing to fit them.
            this.c022d277c1825aa6ab58238bd18e38b55.Multiline = true;
            this.c022d277c1825aa6ab58238bd18e38b55.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191141)));
            this.c022d277c1825aa6ab58238bd18e38b55.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.c022d277c1825aa6ab58238bd18e38b55.SizeF = new System.Drawing.SizeF(301.0417F, 17.5F);
            this.c022d277c1825aa6ab58238bd18e38b55.StylePriority.UseFont = false;
            this.c022d277c1825aa6ab58238bd18e38b55.StylePriority.UseTextAlignment = false;
            this.c022d277c1825aa6ab58238bd18e38b55.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(296616)));
            this.c022d277c1825aa6ab58238bd18e38b55.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.c0c285a8816ee97c039c78d806db8e19b.Description = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896)));
            this.c0c285a8816ee97c039c78d806db8e19b.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(116847)));
            this.c0c285a8816ee97c039c78d806db8e19b.Visible = false;
            this.c7a3802da817e5b443b666608929a683a.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.c19dceced3f2eecb0a326bd0b886b5ba5, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), "")});
            this.c7a3802da817e5b443b666608929a683a.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 12F);
            // The text colour RGB 85,101,138 is the same blue as the caption table background, so
            // the page top and the column captions match.
            this.c7a3802da817e5b443b666608929a683a.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.c7a3802da817e5b443b666608929a683a.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 30.41665F);
            this.c7a3802da817e5b443b666608929a683a.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190863)));
            this.c7a3802da817e5b443b666608929a683a.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // A null parameter suppresses this label. The top margin band keeps its fixed 85
            // height regardless.
            this.c7a3802da817e5b443b666608929a683a.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.c7a3802da817e5b443b666608929a683a.SizeF = new System.Drawing.SizeF(700.3435F, 20.00002F);
            this.c7a3802da817e5b443b666608929a683a.StylePriority.UseFont = false;
            this.c7a3802da817e5b443b666608929a683a.StylePriority.UseForeColor = false;
            this.c7a3802da817e5b443b666608929a683a.StylePriority.UseTextAlignment = false;
            this.c7a3802da817e5b443b666608929a683a.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.c19dceced3f2eecb0a326bd0b886b5ba5.Description = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896)));
            this.c19dceced3f2eecb0a326bd0b886b5ba5.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114365)));
            this.c19dceced3f2eecb0a326bd0b886b5ba5.Visible = false;
            this.c1acc20d3174ea7c307c8162300e72a6c.Description = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896)));
            this.c1acc20d3174ea7c307c8162300e72a6c.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191660)));
            this.c1acc20d3174ea7c307c8162300e72a6c.Visible = false;
            // The picture box in the top margin is given no image in this method. StretchImage
            // forces whatever image it gets into the 70 × 50 box, so images with a different
            // aspect ratio are distorted.
            this.c1fbed381df310f58e2ea3560f5fe74b9.LocationFloat = new DevExpress.Utils.PointFloat(717.9999F, 14.99999F);
            this.c1fbed381df310f58e2ea3560f5fe74b9.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190880)));
            this.c1fbed381df310f58e2ea3560f5fe74b9.SizeF = new System.Drawing.SizeF(70F, 50F);
            this.c1fbed381df310f58e2ea3560f5fe74b9.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.c92b0471eb3c20556ca38bcf9414ac576.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            // This caption ends at 654.6666 + 66.66663 = 721.3332, where the page number begins.
            this.c92b0471eb3c20556ca38bcf9414ac576.LocationFloat = new DevExpress.Utils.PointFloat(654.6666F, 0F);
            this.c92b0471eb3c20556ca38bcf9414ac576.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191564)));
            this.c92b0471eb3c20556ca38bcf9414ac576.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.c92b0471eb3c20556ca38bcf9414ac576.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.c92b0471eb3c20556ca38bcf9414ac576.StylePriority.UseFont = false;
            this.c92b0471eb3c20556ca38bcf9414ac576.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189314)));
            // This group header holds the letter heading and a grey two-row table. The table's
            // top-right cell contains a date.
            this.c984eb0396fc9f4e3b824d500bae82766.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.c7a1a3bfc26c1b0116f71c2335b284f74,
            this.c022d277c1825aa6ab58238bd18e38b55});
            // This is the same group field as the other group headers. Keep them identical.
            this.c984eb0396fc9f4e3b824d500bae82766.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192334), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            // The table starts at 47.125 and is 50 high, so it ends at about 97.125, the band's
            // height.
            this.c984eb0396fc9f4e3b824d500bae82766.HeightF = 97.12498F;
            // Level 3 places this heading above the address block (Level 2).
            this.c984eb0396fc9f4e3b824d500bae82766.Level = 3;
            this.c984eb0396fc9f4e3b824d500bae82766.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192672)));
            // RepeatEveryPage reprints this heading at the top of each further page when one
            // registrar's rows run over a page break.
            this.c984eb0396fc9f4e3b824d500bae82766.RepeatEveryPage = true;
            this.c7a1a3bfc26c1b0116f71c2335b284f74.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 47.125F);
            this.c7a1a3bfc26c1b0116f71c2335b284f74.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188278)));
            this.c7a1a3bfc26c1b0116f71c2335b284f74.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.ca2548726b17e306c29ab1211dfdaf43d,
            this.c6531ef18ef2c5ecc59893aae234d647e});
            // Both rows of this table have weight 1, so the 50 height splits into two rows of 25.
            this.c7a1a3bfc26c1b0116f71c2335b284f74.SizeF = new System.Drawing.SizeF(784F, 49.99998F);
            this.ca2548726b17e306c29ab1211dfdaf43d.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.c2e5702aa2ef8a49d4ea534474c4b3826,
            this.cac83ea9baa89ec7c2e97d887895a50ff,
            this.c27fa12c25f973316ad5bc4f04bb6e012});
            this.ca2548726b17e306c29ab1211dfdaf43d.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(195121)));
            this.ca2548726b17e306c29ab1211dfdaf43d.Weight = 1;
            this.c2e5702aa2ef8a49d4ea534474c4b3826.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.c2e5702aa2ef8a49d4ea534474c4b3826.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194576)));
            this.c2e5702aa2ef8a49d4ea534474c4b3826.StylePriority.UseBackColor = false;
            this.c2e5702aa2ef8a49d4ea534474c4b3826.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(279188)));
            // The first row's weights are 1.5 + 1.1799 + 0.3201 = 3.0. The first cell is 784 × 1.5
            // / 3 = 392 wide.
            this.c2e5702aa2ef8a49d4ea534474c4b3826.Weight = 1.5;
            this.cac83ea9baa89ec7c2e97d887895a50ff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.cac83ea9baa89ec7c2e97d887895a50ff.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194923)));
            this.cac83ea9baa89ec7c2e97d887895a50ff.StylePriority.UseBackColor = false;
            this.cac83ea9baa89ec7c2e97d887895a50ff.StylePriority.UseTextAlignment = false;
            this.cac83ea9baa89ec7c2e97d887895a50ff.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(228933)));
            // This right-aligned caption ends where the date cell to its right begins, so it reads
            // as the date's label.
            this.cac83ea9baa89ec7c2e97d887895a50ff.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cac83ea9baa89ec7c2e97d887895a50ff.Weight = 1.179886681692941;
            this.c27fa12c25f973316ad5bc4f04bb6e012.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            // The date is a child control inside this cell rather than the cell's own text. Its
            // position is therefore relative to the cell's top left corner.
            this.c27fa12c25f973316ad5bc4f04bb6e012.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.c053062ee868c707babfe39b4550caba8});
            this.c27fa12c25f973316ad5bc4f04bb6e012.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194684)));
            this.c27fa12c25f973316ad5bc4f04bb6e012.StylePriority.UseBackColor = false;
            // This cell is about 83.7 wide (784 × 0.3201 / 3). The 75.17-wide date inside it fits
            // with about 8.5 to spare. Widening the date or shrinking this weight clips it.
            this.c27fa12c25f973316ad5bc4f04bb6e012.Weight = 0.32011331830705914;
            this.c053062ee868c707babfe39b4550caba8.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.c053062ee868c707babfe39b4550caba8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3.750006F);
            this.c053062ee868c707babfe39b4550caba8.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(296649)));
            this.c053062ee868c707babfe39b4550caba8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.c053062ee868c707babfe39b4550caba8.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.c053062ee868c707babfe39b4550caba8.SizeF = new System.Drawing.SizeF(75.1655F, 17.49999F);
            this.c053062ee868c707babfe39b4550caba8.StylePriority.UseFont = false;
            this.c053062ee868c707babfe39b4550caba8.StylePriority.UseTextAlignment = false;
            this.c053062ee868c707babfe39b4550caba8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // This is the same format string as the other page-footer date and the first-row date
            // column.
            this.c053062ee868c707babfe39b4550caba8.TextFormatString = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(103606)));
            this.c78bde1e8aca9a08c6e3db1e91e36089f.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            // This label is at y = 18.37, the first line of the closing block after the grey rule
            // at y = 1.5.
            this.c78bde1e8aca9a08c6e3db1e91e36089f.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 18.37498F);
            this.c78bde1e8aca9a08c6e3db1e91e36089f.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(207866)));
            this.c78bde1e8aca9a08c6e3db1e91e36089f.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.c78bde1e8aca9a08c6e3db1e91e36089f.SizeF = new System.Drawing.SizeF(175.8333F, 20F);
            this.c78bde1e8aca9a08c6e3db1e91e36089f.StyleName = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191637)));
            this.c78bde1e8aca9a08c6e3db1e91e36089f.StylePriority.UseFont = false;
            this.c78bde1e8aca9a08c6e3db1e91e36089f.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(296668)));
            this.c931c39d083099f66d0f7cea92ff59e39.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
            this.c931c39d083099f66d0f7cea92ff59e39.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189751)));
            // These are the two rows of column captions. They pair row for row with the two detail
            // rows of each record.
            this.c931c39d083099f66d0f7cea92ff59e39.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.c7a71ad5f801d1e0973eba01423081cd4,
            this.c0ee0d12ca8a2668b72eccf0f89408f39});
            // At 40 high, the caption table fits in its band's 45.83.
            this.c931c39d083099f66d0f7cea92ff59e39.SizeF = new System.Drawing.SizeF(783.9998F, 40F);
            // This string must equal the Name of the dark blue caption style in the StyleSheet, or
            // the captions print unstyled.
            this.c931c39d083099f66d0f7cea92ff59e39.StyleName = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189919)));
            this.c0ee0d12ca8a2668b72eccf0f89408f39.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.c8fb8c74303f447ea1dc2c155da408515,
            this.c0dfba7cd191d202164eafddf20062216,
            this.c511c1bfbf56639992c3bf967675f2a41,
            this.c6c3b0c9254bab15ff1b329f3f38593ac,
            this.c8e952207ae4922dffb303507576d1e74});
            this.c0ee0d12ca8a2668b72eccf0f89408f39.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188917)));
            this.c0ee0d12ca8a2668b72eccf0f89408f39.Weight = 0.5333333754106063;
            this.c6c3b0c9254bab15ff1b329f3f38593ac.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190029)));
            this.c6c3b0c9254bab15ff1b329f3f38593ac.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.c6c3b0c9254bab15ff1b329f3f38593ac.StylePriority.UsePadding = false;
            this.c6c3b0c9254bab15ff1b329f3f38593ac.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(328977)));
            // This weight pairs with 1.3874 of 5 in the fourth detail column.
            this.c6c3b0c9254bab15ff1b329f3f38593ac.Weight = 0.8324664665366118;
            this.c8e952207ae4922dffb303507576d1e74.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190836)));
            this.c8e952207ae4922dffb303507576d1e74.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.c8e952207ae4922dffb303507576d1e74.StylePriority.UsePadding = false;
            this.c8e952207ae4922dffb303507576d1e74.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(328998)));
            // This weight pairs with 1.6812 of 5 in the fifth detail column.
            this.c8e952207ae4922dffb303507576d1e74.Weight = 1.0087731417805532;
            this.caa2c2ccd4ef6a38ee59eafb76fb22eb3.Description = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896)));
            this.caa2c2ccd4ef6a38ee59eafb76fb22eb3.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114638)));
            this.caa2c2ccd4ef6a38ee59eafb76fb22eb3.Visible = false;
            this.c772de0a53073b9e169e10d9b0bab509c.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191606)));
            // Zero padding in a style applies only to controls that name this style and leave
            // UsePadding on.
            this.c772de0a53073b9e169e10d9b0bab509c.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.ca07c2ec464e56bae9511f29e744a3369.Description = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896)));
            this.ca07c2ec464e56bae9511f29e744a3369.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114758)));
            this.ca07c2ec464e56bae9511f29e744a3369.Type = typeof(int);
            this.ca07c2ec464e56bae9511f29e744a3369.ValueInfo = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(8237)));
            this.ca07c2ec464e56bae9511f29e744a3369.Visible = false;
            this.ca4a01a21d685b24c51e8a01a1ffd9b26.Description = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896)));
            this.ca4a01a21d685b24c51e8a01a1ffd9b26.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114264)));
            this.ca4a01a21d685b24c51e8a01a1ffd9b26.Visible = false;
            // The detail band holds only the two-row record table.
            this.ca84a84203c1d6f72fcd2dc91bdbcf0aa.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.cfd7d7754e9c4f166cb6580eb84809c0f});
            // The band is 42.08 high against a 40-high table. That sets the spacing between
            // records.
            this.ca84a84203c1d6f72fcd2dc91bdbcf0aa.HeightF = 42.08335F;
            this.ca84a84203c1d6f72fcd2dc91bdbcf0aa.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188248)));
            this.ca84a84203c1d6f72fcd2dc91bdbcf0aa.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // Within each registrar, records are sorted ascending by this field. Without it they
            // print in data-source order.
            this.ca84a84203c1d6f72fcd2dc91bdbcf0aa.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(296695), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.ca84a84203c1d6f72fcd2dc91bdbcf0aa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // This style is the odd-record style that the detail table names. Only its background
            // reaches the data cells, because they set font, padding and alignment themselves.
            this.ca794cae65b075f96ab57da02371f6c36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.ca794cae65b075f96ab57da02371f6c36.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.2F);
            this.ca794cae65b075f96ab57da02371f6c36.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189622)));
            this.ca794cae65b075f96ab57da02371f6c36.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.ca794cae65b075f96ab57da02371f6c36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cfbe2ad4b8929309b87345920d37120a6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
            this.cfbe2ad4b8929309b87345920d37120a6.BorderColor = System.Drawing.Color.White;
            this.cfbe2ad4b8929309b87345920d37120a6.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.cfbe2ad4b8929309b87345920d37120a6.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cfbe2ad4b8929309b87345920d37120a6.BorderWidth = 1F;
            this.cfbe2ad4b8929309b87345920d37120a6.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F, System.Drawing.FontStyle.Bold);
            this.cfbe2ad4b8929309b87345920d37120a6.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190288)));
            this.cfbe2ad4b8929309b87345920d37120a6.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.cfbe2ad4b8929309b87345920d37120a6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.c22907b56f05123b6b971dde6eb5f1f4d.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.8F);
            // The date starts at x = 60, right where its 60-wide caption at x = 0 ends.
            this.c22907b56f05123b6b971dde6eb5f1f4d.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            this.c22907b56f05123b6b971dde6eb5f1f4d.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191514)));
            this.c22907b56f05123b6b971dde6eb5f1f4d.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.c22907b56f05123b6b971dde6eb5f1f4d.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.c22907b56f05123b6b971dde6eb5f1f4d.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.c22907b56f05123b6b971dde6eb5f1f4d.StylePriority.UseFont = false;
            // This is the same format string as the heading date and the first-row date column.
            this.c22907b56f05123b6b971dde6eb5f1f4d.TextFormatString = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(103606)));
            this.c1e380d1668551d24bdc81fa766cad2d1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
            this.c1e380d1668551d24bdc81fa766cad2d1.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F);
            this.c1e380d1668551d24bdc81fa766cad2d1.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189728)));
            this.c3177cb2a76fa949635fe9455f4d1b780.BackColor = System.Drawing.Color.Transparent;
            this.c3177cb2a76fa949635fe9455f4d1b780.ForeColor = System.Drawing.Color.Gray;
            // This is the grey rule at the top of the signature footer. It spans the same 784
            // width as the tables.
            this.c3177cb2a76fa949635fe9455f4d1b780.LocationFloat = new DevExpress.Utils.PointFloat(3F, 1.5F);
            this.c3177cb2a76fa949635fe9455f4d1b780.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(226803)));
            this.c3177cb2a76fa949635fe9455f4d1b780.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.c3177cb2a76fa949635fe9455f4d1b780.StylePriority.UseBackColor = false;
            this.c3177cb2a76fa949635fe9455f4d1b780.StylePriority.UseForeColor = false;
            this.c32d93459ad834d5c19ab0a5e33d6129b.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.c32d93459ad834d5c19ab0a5e33d6129b.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.2F);
            this.c32d93459ad834d5c19ab0a5e33d6129b.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189768)));
            // The bottom margin band is only 6.25 high, so nothing can be placed in it. Page-level
            // text goes in the page footer band.
            this.cbd3ce38ad14d7e0b4278b22685e67522.HeightF = 6.25F;
            this.cbd3ce38ad14d7e0b4278b22685e67522.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188871)));
            this.cbd3ce38ad14d7e0b4278b22685e67522.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.cbd3ce38ad14d7e0b4278b22685e67522.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // This header groups on the same field as the others but has no controls.
            this.cc0a885d9d6c104bb056293ae17fb3ecf.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192334), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            // Zero height means this outermost group (Level 5) prints nothing on the page. It only
            // takes part in the grouping.
            this.cc0a885d9d6c104bb056293ae17fb3ecf.HeightF = 0F;
            // Level 5 is the highest level, so this header is processed before all the other group
            // headers in each group.
            this.cc0a885d9d6c104bb056293ae17fb3ecf.Level = 5;
            this.cc0a885d9d6c104bb056293ae17fb3ecf.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(193254)));
            this.c2ef3922a08d8fe6199373ada12f56d88.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.c2ef3922a08d8fe6199373ada12f56d88.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.c2ef3922a08d8fe6199373ada12f56d88.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191489)));
            this.c2ef3922a08d8fe6199373ada12f56d88.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.c2ef3922a08d8fe6199373ada12f56d88.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.c2ef3922a08d8fe6199373ada12f56d88.StylePriority.UseFont = false;
            this.c2ef3922a08d8fe6199373ada12f56d88.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189487)));
            this.ceb1ef833875ae223f5468e3fcfe690f8.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.2F);
            this.ceb1ef833875ae223f5468e3fcfe690f8.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189942)));
            this.ceb1ef833875ae223f5468e3fcfe690f8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.c75d60162409d2509ad520435a244d0f4.Description = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896)));
            this.c75d60162409d2509ad520435a244d0f4.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114235)));
            this.c75d60162409d2509ad520435a244d0f4.Visible = false;
            this.c4ec5c01fd7099231dfb7bb10471e391f.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F);
            this.c4ec5c01fd7099231dfb7bb10471e391f.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191637)));
            this.c4ec5c01fd7099231dfb7bb10471e391f.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // The top margin band holds the parameter-bound line, a grey rule and the picture box.
            this.c7957908eb7ab32b6ad9b385edf7b4f54.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.c7a3802da817e5b443b666608929a683a,
            this.cda72e706aec99255c2e4920b3e363217,
            this.c1fbed381df310f58e2ea3560f5fe74b9});
            // The band height equals the report's top margin of 85. Content placed below 85 would
            // not fit.
            this.c7957908eb7ab32b6ad9b385edf7b4f54.HeightF = 85F;
            this.c7957908eb7ab32b6ad9b385edf7b4f54.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188852)));
            this.c7957908eb7ab32b6ad9b385edf7b4f54.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.c7957908eb7ab32b6ad9b385edf7b4f54.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.cda72e706aec99255c2e4920b3e363217.BackColor = System.Drawing.Color.Transparent;
            this.cda72e706aec99255c2e4920b3e363217.ForeColor = System.Drawing.Color.Gray;
            // The rule at y = 71 sits below both the label (30.42 + 20 ≈ 50.42) and the picture
            // box (15 + 50 = 65).
            this.cda72e706aec99255c2e4920b3e363217.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 71F);
            this.cda72e706aec99255c2e4920b3e363217.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189974)));
            this.cda72e706aec99255c2e4920b3e363217.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.cda72e706aec99255c2e4920b3e363217.StylePriority.UseBackColor = false;
            this.cda72e706aec99255c2e4920b3e363217.StylePriority.UseForeColor = false;
            // The signature footer holds a rule, three labels, the seal picture box and the
            // caption/value pair under it.
            this.cd773dc7bfab2d96e436e25fe64f60713.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.c8dc54b294da9b6abed6e9202e61ef941,
            this.cc69fc76f183ba8111b95f802104b2c89,
            this.c3177cb2a76fa949635fe9455f4d1b780,
            this.c78bde1e8aca9a08c6e3db1e91e36089f,
            this.c6d8f248a39a83959c05838054049ef9c,
            this.c7eed22ed634b7ddee5ca9dbeeefcb752});
            // The lowest content ends at 104.29 + 19.17 ≈ 123.46, inside the 142.58 band height.
            this.cd773dc7bfab2d96e436e25fe64f60713.HeightF = 142.5835F;
            // Level 1 attaches this footer to the Level 1 group header. Because every header
            // groups on the same field, the footer closes each registrar's letter after its last
            // record.
            this.cd773dc7bfab2d96e436e25fe64f60713.Level = 1;
            this.cd773dc7bfab2d96e436e25fe64f60713.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(196418)));
            // The value label and the picture box in this footer get no text or image in this
            // method. The BeforePrint handler wired here is the only code in it that can set them.
            this.cd773dc7bfab2d96e436e25fe64f60713.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.cd99be2c811e3e53f34b589041bbd0d47);
            this.c8dc54b294da9b6abed6e9202e61ef941.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The value label starts at 132.75, just right of its caption, which ends at 8 +
            // 123.6667 ≈ 131.67.
            this.c8dc54b294da9b6abed6e9202e61ef941.LocationFloat = new DevExpress.Utils.PointFloat(132.75F, 104.2917F);
            this.c8dc54b294da9b6abed6e9202e61ef941.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(297006)));
            this.c8dc54b294da9b6abed6e9202e61ef941.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.c8dc54b294da9b6abed6e9202e61ef941.SizeF = new System.Drawing.SizeF(241.4684F, 19.16669F);
            this.c8dc54b294da9b6abed6e9202e61ef941.StylePriority.UseFont = false;
            this.c8dc54b294da9b6abed6e9202e61ef941.StylePriority.UseTextAlignment = false;
            this.c8dc54b294da9b6abed6e9202e61ef941.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cc69fc76f183ba8111b95f802104b2c89.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            // The picture box is 99.99998 × 31.17 with StretchImage, so the image is scaled to
            // that box whatever its own proportions.
            this.cc69fc76f183ba8111b95f802104b2c89.LocationFloat = new DevExpress.Utils.PointFloat(5.666672F, 71.41666F);
            this.cc69fc76f183ba8111b95f802104b2c89.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(297041)));
            this.cc69fc76f183ba8111b95f802104b2c89.SizeF = new System.Drawing.SizeF(99.99998F, 31.17017F);
            this.cc69fc76f183ba8111b95f802104b2c89.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.cf86268dee0216cced5a8c5e743d6793a.Description = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896)));
            this.cf86268dee0216cced5a8c5e743d6793a.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114601)));
            this.cf86268dee0216cced5a8c5e743d6793a.Visible = false;
            // This group header holds only the column-caption table.
            this.c7c2e7e3776f12a485092fbf9f3647cce.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.c931c39d083099f66d0f7cea92ff59e39});
            // This is the same group field as the other group headers. Keep them identical.
            this.c7c2e7e3776f12a485092fbf9f3647cce.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192334), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            // Level is not set, so it keeps the default of 0. That makes this the header nearest
            // the detail band, printed directly above the records.
            this.c7c2e7e3776f12a485092fbf9f3647cce.HeightF = 45.83333F;
            this.c7c2e7e3776f12a485092fbf9f3647cce.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190897)));
            // RepeatEveryPage reprints the column captions on each page a registrar's records
            // continue onto, so the rows are never left without captions.
            this.c7c2e7e3776f12a485092fbf9f3647cce.RepeatEveryPage = true;
            this.cd157e27aad7da8cdb38b26f44593d590.Description = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896)));
            this.cd157e27aad7da8cdb38b26f44593d590.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114725)));
            this.cd157e27aad7da8cdb38b26f44593d590.Type = typeof(int);
            this.cd157e27aad7da8cdb38b26f44593d590.ValueInfo = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(8237)));
            this.cd157e27aad7da8cdb38b26f44593d590.Visible = false;
            this.cace39487fdd590e0062a14e640bdcf75.Description = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896)));
            this.cace39487fdd590e0062a14e640bdcf75.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(119780)));
            this.cace39487fdd590e0062a14e640bdcf75.Visible = false;
            // The page footer holds three caption/value pairs: a date at the left, a second date
            // in the middle and the page number at the right.
            this.c540b635fe6f35f21bb38ea8150dea636.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.c2ef3922a08d8fe6199373ada12f56d88,
            this.c22907b56f05123b6b971dde6eb5f1f4d,
            this.c547d46e47a6003aa39155bd49ead98ef,
            this.c743758605404d0010052e612adf202de,
            this.c92b0471eb3c20556ca38bcf9414ac576,
            this.cfdc7dce28740905fa2d7904b93b31978});
            // At 21.67 high, the band has room for the 13.33-high footer texts with space above
            // the bottom margin.
            this.c540b635fe6f35f21bb38ea8150dea636.HeightF = 21.66665F;
            this.c540b635fe6f35f21bb38ea8150dea636.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189235)));
            this.c547d46e47a6003aa39155bd49ead98ef.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            // The middle caption at 294.2 and its date end at 354.2 + 57.5 = 411.7. That is
            // roughly centred in the 791 printable width.
            this.c547d46e47a6003aa39155bd49ead98ef.LocationFloat = new DevExpress.Utils.PointFloat(294.1977F, 0F);
            this.c547d46e47a6003aa39155bd49ead98ef.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189568)));
            this.c547d46e47a6003aa39155bd49ead98ef.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.c547d46e47a6003aa39155bd49ead98ef.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.c547d46e47a6003aa39155bd49ead98ef.StylePriority.UseFont = false;
            this.c547d46e47a6003aa39155bd49ead98ef.Text = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189387)));
            this.c67bf1e2956c55cef160d5c3900af1263.Description = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896)));
            this.c67bf1e2956c55cef160d5c3900af1263.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(116826)));
            this.c67bf1e2956c55cef160d5c3900af1263.Visible = false;
            this.c6b0ca6d69930395dfef17e505895d240.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.c6b0ca6d69930395dfef17e505895d240.BorderColor = System.Drawing.Color.White;
            this.c6b0ca6d69930395dfef17e505895d240.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.c6b0ca6d69930395dfef17e505895d240.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.c6b0ca6d69930395dfef17e505895d240.BorderWidth = 1F;
            this.c6b0ca6d69930395dfef17e505895d240.Font = new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F);
            this.c6b0ca6d69930395dfef17e505895d240.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189585)));
            this.c6b0ca6d69930395dfef17e505895d240.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.c6fcc66f00697a7ca26be1697d5b6618a.Description = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896)));
            this.c6fcc66f00697a7ca26be1697d5b6618a.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(28389)));
            this.c6fcc66f00697a7ca26be1697d5b6618a.Visible = false;
            this.c66112271a86813e826fd673e5b89d4d4.Description = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896)));
            this.c66112271a86813e826fd673e5b89d4d4.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(98019)));
            this.c66112271a86813e826fd673e5b89d4d4.Visible = false;
            this.c3c60bf71d77340d245428aaa30487ab3.Description = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896)));
            this.c3c60bf71d77340d245428aaa30487ab3.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114781)));
            this.c3c60bf71d77340d245428aaa30487ab3.Visible = false;
            this.c1106d8669530c30d9fe0125f2d9eb758.Description = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896)));
            this.c1106d8669530c30d9fe0125f2d9eb758.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(137525)));
            this.c1106d8669530c30d9fe0125f2d9eb758.Visible = false;
            this.cbf7360079e4f12a79f2e859f9cf3ac39.Description = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896)));
            this.cbf7360079e4f12a79f2e859f9cf3ac39.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(137492)));
            this.cbf7360079e4f12a79f2e859f9cf3ac39.Visible = false;
            this.cb7e5eb1fd695b7e626242dbdd3ccfcd5.Description = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896)));
            this.cb7e5eb1fd695b7e626242dbdd3ccfcd5.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(136957)));
            this.cb7e5eb1fd695b7e626242dbdd3ccfcd5.Type = typeof(int);
            this.cb7e5eb1fd695b7e626242dbdd3ccfcd5.ValueInfo = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(8237)));
            this.cb7e5eb1fd695b7e626242dbdd3ccfcd5.Visible = false;
            this.c763f71d6fa3035dc0db5e05f2c5e836a.Description = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896)));
            this.c763f71d6fa3035dc0db5e05f2c5e836a.Name = ((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(156511)));
            this.c763f71d6fa3035dc0db5e05f2c5e836a.Visible = false;
            // Print order is set by band type and group Level, not by the position in this array.
            // Reordering the array does not move any block on the page.
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ca84a84203c1d6f72fcd2dc91bdbcf0aa,
            this.c7957908eb7ab32b6ad9b385edf7b4f54,
            this.cbd3ce38ad14d7e0b4278b22685e67522,
            this.c89b5d7f37f3cd0b9cb4a66f6885e2ccc,
            this.cc0a885d9d6c104bb056293ae17fb3ecf,
            this.cce63cf28d9b79de4609bcbf1dd1ea382,
            this.c7c2e7e3776f12a485092fbf9f3647cce,
            this.c984eb0396fc9f4e3b824d500bae82766,
            this.cdda1e39890ae93fb6b0b225e7b1bed9e,
            this.cd773dc7bfab2d96e436e25fe64f60713,
            this.c540b635fe6f35f21bb38ea8150dea636});
            // Margins are in hundredths of an inch: left 28, right 8, top 85, bottom 6. The
            // printable width is 827 − 28 − 8 = 791, and every 784-wide block placed at x ≈ 4 fits
            // inside it.
            this.Margins = new System.Drawing.Printing.Margins(28, 8, 85, 6);
            // 1169 × 827 hundredths of an inch is 11.69 × 8.27 inches, the A4 size named on the
            // next lines.
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            // Parameters must be in this collection for their bindings and their values set in
            // code to resolve. All of them are hidden, so nothing prompts for them.
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.cd47307e51133ca07b7f4759cf1e4654e,
            this.c1acc20d3174ea7c307c8162300e72a6c,
            this.c67030158fab96d0df3b68786f85df762,
            this.c75d60162409d2509ad520435a244d0f4,
            this.ca4a01a21d685b24c51e8a01a1ffd9b26,
            this.cc0860c59e26b6de6db0b50496f8850b1,
            this.c3706920c80fb2f80e05e40f450056c3e,
            this.c19dceced3f2eecb0a326bd0b886b5ba5,
            this.cace39487fdd590e0062a14e640bdcf75,
            this.c3081972d2891c73ae0cbcfd85ea9a6fe,
            this.c67bf1e2956c55cef160d5c3900af1263,
            this.c0c285a8816ee97c039c78d806db8e19b,
            this.c74526437879db32c8a1f82d8973a16ad,
            this.cf86268dee0216cced5a8c5e743d6793a,
            this.caa2c2ccd4ef6a38ee59eafb76fb22eb3,
            this.cf074ad157f2b69571f15b656ab55d097,
            this.cd157e27aad7da8cdb38b26f44593d590,
            this.ca07c2ec464e56bae9511f29e744a3369,
            this.c0a5abd98faeb6a1f68552aa0371231c9,
            this.c6fcc66f00697a7ca26be1697d5b6618a,
            this.c66112271a86813e826fd673e5b89d4d4,
            this.c3c60bf71d77340d245428aaa30487ab3,
            this.c1106d8669530c30d9fe0125f2d9eb758,
            this.cbf7360079e4f12a79f2e859f9cf3ac39,
            this.cb7e5eb1fd695b7e626242dbdd3ccfcd5,
            this.c763f71d6fa3035dc0db5e05f2c5e836a});
            // StyleName, EvenStyleName and OddStyleName look styles up by name in this collection.
            // A style left out here is never applied, even when a control names it.
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.ca794cae65b075f96ab57da02371f6c36,
            this.c2e8b85ca57003c468f5b9045de47ea2d,
            this.c32d93459ad834d5c19ab0a5e33d6129b,
            this.ceb1ef833875ae223f5468e3fcfe690f8,
            this.c6b0ca6d69930395dfef17e505895d240,
            this.cfbe2ad4b8929309b87345920d37120a6,
            this.c1e380d1668551d24bdc81fa766cad2d1,
            this.cef2a8e5e1e0a4447e8a2b4f808768610,
            this.c772de0a53073b9e169e10d9b0bab509c,
            this.c4ec5c01fd7099231dfb7bb10471e391f});
            this.Version = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188965);
            ((System.ComponentModel.ISupportInitialize)(this.cf6ecff2910192a67cd28b7a5ee210886)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfd7d7754e9c4f166cb6580eb84809c0f)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c654cbbcc1ef622172424bb440150612f)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c7a1a3bfc26c1b0116f71c2335b284f74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c931c39d083099f66d0f7cea92ff59e39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
