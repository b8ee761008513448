namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using DevExpress.XtraReports;
    using DevExpress.XtraReports.UI;
    
    public partial class RptDISCoverLetter : DevExpress.XtraReports.UI.XtraReport
    {
        private void ca267676d8e362532042fea68b52e8d5e() {
            c540b635fe6f35f21bb38ea8150dea636 = new DevExpress.XtraReports.UI.PageFooterBand();
            c2ef3922a08d8fe6199373ada12f56d88 = new DevExpress.XtraReports.UI.XRLabel();
            c22907b56f05123b6b971dde6eb5f1f4d = new DevExpress.XtraReports.UI.XRPageInfo();
            c547d46e47a6003aa39155bd49ead98ef = new DevExpress.XtraReports.UI.XRLabel();
            c743758605404d0010052e612adf202de = new DevExpress.XtraReports.UI.XRPageInfo();
            c92b0471eb3c20556ca38bcf9414ac576 = new DevExpress.XtraReports.UI.XRLabel();
            cfdc7dce28740905fa2d7904b93b31978 = new DevExpress.XtraReports.UI.XRPageInfo();
            c89b5d7f37f3cd0b9cb4a66f6885e2ccc = new DevExpress.XtraReports.UI.GroupHeaderBand();
            cf6ecff2910192a67cd28b7a5ee210886 = new DevExpress.XtraReports.UI.XRTable();
            ceecdd9467e1cc0ba8390b550630c8c4b = new DevExpress.XtraReports.UI.XRTableRow();
            ca1f1244829381288a70a361d0407d096 = new DevExpress.XtraReports.UI.XRTableCell();
            c3f1613ba1123236f37d1bb0644d07ebc = new DevExpress.XtraReports.UI.XRTableRow();
            c6be2da79b12fac77d705177c12eb3ef1 = new DevExpress.XtraReports.UI.XRTableCell();
            c25f5fe890457aa8b026952429586196a = new DevExpress.XtraReports.UI.XRTableRow();
            c8acb45af155cab77677a519e0d101f74 = new DevExpress.XtraReports.UI.XRTableCell();
            cca3605fa8114eb2040fc9e0e3d67efca = new DevExpress.XtraReports.UI.XRTableRow();
            c3ca10512bf1b7b2689362072284d87bb = new DevExpress.XtraReports.UI.XRTableCell();
            ca0d53ed19a83fd50370654a3a4282883 = new DevExpress.XtraReports.UI.XRTableRow();
            ce6f8dd242b651e40d7beba88068ce54b = new DevExpress.XtraReports.UI.XRTableCell();
            ca3f956b9562dd9a1401d287424b18950 = new DevExpress.XtraReports.UI.XRTableRow();
            cde71a4da1975d0fdb3a0b323c22a5ae8 = new DevExpress.XtraReports.UI.XRTableCell();
            c6531ef18ef2c5ecc59893aae234d647e = new DevExpress.XtraReports.UI.XRTableRow();
            c3baf405a237e7067201c19aba4c56b29 = new DevExpress.XtraReports.UI.XRTableCell();
            c4ec5c01fd7099231dfb7bb10471e391f = new DevExpress.XtraReports.UI.XRControlStyle();
            c1ca84a10fa3d8d896dbfb5b360162de0 = new DevExpress.XtraReports.UI.XRTableCell();
            c7963c182ebfeda28b50634335dc4c624 = new DevExpress.XtraReports.UI.XRTableRow();
            ce4db0940e3df5155bf49abb65a2b0e36 = new DevExpress.XtraReports.UI.XRTableCell();
            c6c3b0c9254bab15ff1b329f3f38593ac = new DevExpress.XtraReports.UI.XRTableCell();
            cd47307e51133ca07b7f4759cf1e4654e = new DevExpress.XtraReports.Parameters.Parameter();
            cfc6e345f9f92e2795570a22020c2c98c = new DevExpress.XtraReports.UI.DetailBand();
            c1518c937aa28a75494ad352408117e66 = new DevExpress.XtraReports.UI.XRTable();
            cb604e8a38a18dea5ddb22e4f3c2f8f62 = new DevExpress.XtraReports.UI.XRTableRow();
            cb81b80119866dfe50aa8bc857cd60a3b = new DevExpress.XtraReports.UI.XRTableCell();
            cb6134c2cf98784d431c42ba91c4cb91a = new DevExpress.XtraReports.UI.XRTableCell();
            c2e5702aa2ef8a49d4ea534474c4b3826 = new DevExpress.XtraReports.UI.XRTableCell();
            c9eab9ea84ccdd2ff9afcaae66d389560 = new DevExpress.XtraReports.UI.XRTableCell();
            cac83ea9baa89ec7c2e97d887895a50ff = new DevExpress.XtraReports.UI.XRTableCell();
            c1780c6152feac761c034070fea4e43e4 = new DevExpress.XtraReports.UI.XRTableCell();
            c07d33e3ef70b7fedb7697115b1063b34 = new DevExpress.XtraReports.UI.XRTableCell();
            ca2548726b17e306c29ab1211dfdaf43d = new DevExpress.XtraReports.UI.XRTableRow();
            c58b18cd15fdc4c174889baade07b103a = new DevExpress.XtraReports.UI.XRTableCell();
            c1b72daba8f808d1e0d2d10038ee159db = new DevExpress.XtraReports.UI.XRTableCell();
            c27fa12c25f973316ad5bc4f04bb6e012 = new DevExpress.XtraReports.UI.XRTableCell();
            c053062ee868c707babfe39b4550caba8 = new DevExpress.XtraReports.UI.XRPageInfo();
            cfd7d7754e9c4f166cb6580eb84809c0f = new DevExpress.XtraReports.UI.XRTable();
            c0ee0d12ca8a2668b72eccf0f89408f39 = new DevExpress.XtraReports.UI.XRTableRow();
            cdcc434b997523086bcb485797dc4882d = new DevExpress.XtraReports.UI.XRTableCell();
            c8e952207ae4922dffb303507576d1e74 = new DevExpress.XtraReports.UI.XRTableCell();
            c8fb8c74303f447ea1dc2c155da408515 = new DevExpress.XtraReports.UI.XRTableCell();
            ce51581c896266aeaf7193c4f651fe60c = new DevExpress.XtraReports.UI.XRTableCell();
            c7be8c94a872627e574e23a44c03ceae1 = new DevExpress.XtraReports.UI.XRTableCell();
            cf742de33579cf8700eb1e8353b7c7100 = new DevExpress.XtraReports.UI.XRTableCell();
            c4d153365bcbc0bf57ae4fb46fbf91ba4 = new DevExpress.XtraReports.UI.XRTableCell();
            cff9788c3a6e5f8d11cc5e0fffc1b4173 = new DevExpress.XtraReports.UI.XRLabel();
            cce63cf28d9b79de4609bcbf1dd1ea382 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            cc69fc76f183ba8111b95f802104b2c89 = new DevExpress.XtraReports.UI.XRPictureBox();
            c8dc54b294da9b6abed6e9202e61ef941 = new DevExpress.XtraReports.UI.XRLabel();
            c991c07a110e4f1706c20b2450e3caf21 = new DevExpress.XtraReports.UI.XRLabel();
            c10240cc57504871d311293312879fb2d = new DevExpress.XtraReports.UI.XRLabel();
            c0d8b6654fd5b3b3e9274467d2dfe75bb = new DevExpress.XtraReports.UI.XRLabel();
            c931c39d083099f66d0f7cea92ff59e39 = new DevExpress.XtraReports.UI.XRTable();
            c7a71ad5f801d1e0973eba01423081cd4 = new DevExpress.XtraReports.UI.XRTableRow();
            cdfbe510d85b1919ff989899c82d94b94 = new DevExpress.XtraReports.UI.XRTableCell();
            c269800b4fdb067e2618a7957d2aae32d = new DevExpress.XtraReports.UI.XRTableCell();
            c6cfbaa7e0e70c730d3fb56b444e44d0e = new DevExpress.XtraReports.UI.XRTableRow();
            c0dfba7cd191d202164eafddf20062216 = new DevExpress.XtraReports.UI.XRTableCell();
            c511c1bfbf56639992c3bf967675f2a41 = new DevExpress.XtraReports.UI.XRTableCell();
            c357d388b9efefb36d0f0142d76d6e8d3 = new DevExpress.XtraReports.UI.XRLabel();
            c78bde1e8aca9a08c6e3db1e91e36089f = new DevExpress.XtraReports.UI.XRLabel();
            c6d8f248a39a83959c05838054049ef9c = new DevExpress.XtraReports.UI.XRLabel();
            c7eed22ed634b7ddee5ca9dbeeefcb752 = new DevExpress.XtraReports.UI.XRLabel();
            c19dceced3f2eecb0a326bd0b886b5ba5 = new DevExpress.XtraReports.Parameters.Parameter();
            c0b8649dcf5c159b84a3cd9f119280e2c = new DevExpress.XtraReports.UI.XRTableRow();
            cbcdd34f55282cf823a9ab8097d3d5e10 = new DevExpress.XtraReports.UI.XRTableCell();
            cf7f49cd57b33a0617a460e96f7de0a92 = new DevExpress.XtraReports.UI.XRLabel();
            c1e380d1668551d24bdc81fa766cad2d1 = new DevExpress.XtraReports.UI.XRControlStyle();
            c7957908eb7ab32b6ad9b385edf7b4f54 = new DevExpress.XtraReports.UI.TopMarginBand();
            c7a3802da817e5b443b666608929a683a = new DevExpress.XtraReports.UI.XRLabel();
            cda72e706aec99255c2e4920b3e363217 = new DevExpress.XtraReports.UI.XRLine();
            c1fbed381df310f58e2ea3560f5fe74b9 = new DevExpress.XtraReports.UI.XRPictureBox();
            c74526437879db32c8a1f82d8973a16ad = new DevExpress.XtraReports.Parameters.Parameter();
            c75d60162409d2509ad520435a244d0f4 = new DevExpress.XtraReports.Parameters.Parameter();
            c4d84435bcc9a69318d953dd9f48f5806 = new DevExpress.XtraReports.UI.XRTableCell();
            c3081972d2891c73ae0cbcfd85ea9a6fe = new DevExpress.XtraReports.Parameters.Parameter();
            cf86268dee0216cced5a8c5e743d6793a = new DevExpress.XtraReports.Parameters.Parameter();
            cc0a885d9d6c104bb056293ae17fb3ecf = new DevExpress.XtraReports.UI.GroupHeaderBand();
            ce7c1caf40a8b42d21782713976ec30b1 = new DevExpress.XtraReports.UI.XRTable();
            c11e4ce2a11676d2414d79bfbbb096f1e = new DevExpress.XtraReports.UI.XRTableRow();
            c6aea88768b02f3411f74bfeeb803b2cb = new DevExpress.XtraReports.UI.XRTableCell();
            c87a0ab2a43b2a2996c6d420bfbde63ca = new DevExpress.XtraReports.UI.XRTableCell();
            c46f4990f9160c2d5b6a9ac75880846bd = new DevExpress.XtraReports.UI.XRTableCell();
            c8944596a5eb2059fb6d8b7047a13e532 = new DevExpress.XtraReports.UI.XRTableCell();
            caa4fd205fccc1897cad384a5c7d32af1 = new DevExpress.XtraReports.UI.XRTableCell();
            c70bc8d0f1c3c6628495effb25d2db491 = new DevExpress.XtraReports.UI.XRTableCell();
            ca4a01a21d685b24c51e8a01a1ffd9b26 = new DevExpress.XtraReports.Parameters.Parameter();
            cace39487fdd590e0062a14e640bdcf75 = new DevExpress.XtraReports.Parameters.Parameter();
            c32d93459ad834d5c19ab0a5e33d6129b = new DevExpress.XtraReports.UI.XRControlStyle();
            caa2c2ccd4ef6a38ee59eafb76fb22eb3 = new DevExpress.XtraReports.Parameters.Parameter();
            c0e6d038d3fa14bc7cecb545fb16c573f = new DevExpress.XtraReports.UI.XRTableCell();
            cf074ad157f2b69571f15b656ab55d097 = new DevExpress.XtraReports.Parameters.Parameter();
            cbd3ce38ad14d7e0b4278b22685e67522 = new DevExpress.XtraReports.UI.BottomMarginBand();
            c772de0a53073b9e169e10d9b0bab509c = new DevExpress.XtraReports.UI.XRControlStyle();
            c654cbbcc1ef622172424bb440150612f = new DevExpress.XtraReports.UI.XRTable();
            c65b3d3cde17ed494d3b80e518e2d053f = new DevExpress.XtraReports.UI.XRTableRow();
            ca9bae05a1144f418576d83501e1da800 = new DevExpress.XtraReports.UI.XRTableRow();
            c539b8edde0e8c166f2e57fd45032704c = new DevExpress.XtraReports.UI.XRControlStyle();
            cfbe2ad4b8929309b87345920d37120a6 = new DevExpress.XtraReports.UI.XRControlStyle();
            cef2a8e5e1e0a4447e8a2b4f808768610 = new DevExpress.XtraReports.UI.XRControlStyle();
            ca794cae65b075f96ab57da02371f6c36 = new DevExpress.XtraReports.UI.XRControlStyle();
            ca84a84203c1d6f72fcd2dc91bdbcf0aa = new DevExpress.XtraReports.UI.DetailBand();
            c67030158fab96d0df3b68786f85df762 = new DevExpress.XtraReports.Parameters.Parameter();
            cd157e27aad7da8cdb38b26f44593d590 = new DevExpress.XtraReports.Parameters.Parameter();
            ca07c2ec464e56bae9511f29e744a3369 = new DevExpress.XtraReports.Parameters.Parameter();
            c1acc20d3174ea7c307c8162300e72a6c = new DevExpress.XtraReports.Parameters.Parameter();
            c67bf1e2956c55cef160d5c3900af1263 = new DevExpress.XtraReports.Parameters.Parameter();
            cdda1e39890ae93fb6b0b225e7b1bed9e = new DevExpress.XtraReports.UI.GroupHeaderBand();
            cd55d865afa18077b008cb994f5bd43c9 = new DevExpress.XtraReports.UI.XRLine();
            c41d3d48353849342bc232193f91d0931 = new DevExpress.XtraReports.Parameters.Parameter();
            c2e8b85ca57003c468f5b9045de47ea2d = new DevExpress.XtraReports.UI.XRControlStyle();
            c022d277c1825aa6ab58238bd18e38b55 = new DevExpress.XtraReports.UI.XRLabel();
            ceb1ef833875ae223f5468e3fcfe690f8 = new DevExpress.XtraReports.UI.XRControlStyle();
            c6b0ca6d69930395dfef17e505895d240 = new DevExpress.XtraReports.UI.XRControlStyle();
            cab679ba4934e0d00e9c5e1f1d2fc177f = new DevExpress.XtraReports.UI.GroupFooterBand();
            c3706920c80fb2f80e05e40f450056c3e = new DevExpress.XtraReports.Parameters.Parameter();
            c7a1a3bfc26c1b0116f71c2335b284f74 = new DevExpress.XtraReports.UI.XRTable();
            c332e43dc12ec3eb315e7ad44b4bd2574 = new DevExpress.XtraReports.UI.DetailReportBand();
            cc0860c59e26b6de6db0b50496f8850b1 = new DevExpress.XtraReports.Parameters.Parameter();
            c0c285a8816ee97c039c78d806db8e19b = new DevExpress.XtraReports.Parameters.Parameter();
            c0a5abd98faeb6a1f68552aa0371231c9 = new DevExpress.XtraReports.Parameters.Parameter();
            c984eb0396fc9f4e3b824d500bae82766 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            c6fcc66f00697a7ca26be1697d5b6618a = new DevExpress.XtraReports.Parameters.Parameter();
            c3c60bf71d77340d245428aaa30487ab3 = new DevExpress.XtraReports.Parameters.Parameter();
            c1106d8669530c30d9fe0125f2d9eb758 = new DevExpress.XtraReports.Parameters.Parameter();
            cbf7360079e4f12a79f2e859f9cf3ac39 = new DevExpress.XtraReports.Parameters.Parameter();
            cb7e5eb1fd695b7e626242dbdd3ccfcd5 = new DevExpress.XtraReports.Parameters.Parameter();
            c763f71d6fa3035dc0db5e05f2c5e836a = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(cf6ecff2910192a67cd28b7a5ee210886)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(c1518c937aa28a75494ad352408117e66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cfd7d7754e9c4f166cb6580eb84809c0f)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(c931c39d083099f66d0f7cea92ff59e39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ce7c1caf40a8b42d21782713976ec30b1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(c654cbbcc1ef622172424bb440150612f)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(c7a1a3bfc26c1b0116f71c2335b284f74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            c540b635fe6f35f21bb38ea8150dea636.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            c2ef3922a08d8fe6199373ada12f56d88,
            c22907b56f05123b6b971dde6eb5f1f4d,
            c547d46e47a6003aa39155bd49ead98ef,
            c743758605404d0010052e612adf202de,
            c92b0471eb3c20556ca38bcf9414ac576,
            cfdc7dce28740905fa2d7904b93b31978});
            c540b635fe6f35f21bb38ea8150dea636.HeightF = 16.83337F;
            c540b635fe6f35f21bb38ea8150dea636.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189235);
            c2ef3922a08d8fe6199373ada12f56d88.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.8F);
            c2ef3922a08d8fe6199373ada12f56d88.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            c2ef3922a08d8fe6199373ada12f56d88.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191489);
            c2ef3922a08d8fe6199373ada12f56d88.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            c2ef3922a08d8fe6199373ada12f56d88.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            c2ef3922a08d8fe6199373ada12f56d88.StylePriority.UseFont = false;
            c2ef3922a08d8fe6199373ada12f56d88.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189487);
            c22907b56f05123b6b971dde6eb5f1f4d.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.8F);
            c22907b56f05123b6b971dde6eb5f1f4d.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            c22907b56f05123b6b971dde6eb5f1f4d.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191514);
            c22907b56f05123b6b971dde6eb5f1f4d.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            c22907b56f05123b6b971dde6eb5f1f4d.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
            c22907b56f05123b6b971dde6eb5f1f4d.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            c22907b56f05123b6b971dde6eb5f1f4d.StylePriority.UseFont = false;
            c22907b56f05123b6b971dde6eb5f1f4d.TextFormatString = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(103606);
            c547d46e47a6003aa39155bd49ead98ef.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.8F);
            c547d46e47a6003aa39155bd49ead98ef.LocationFloat = new DevExpress.Utils.PointFloat(294.1977F, 0F);
            c547d46e47a6003aa39155bd49ead98ef.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189568);
            c547d46e47a6003aa39155bd49ead98ef.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            c547d46e47a6003aa39155bd49ead98ef.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            c547d46e47a6003aa39155bd49ead98ef.StylePriority.UseFont = false;
            c547d46e47a6003aa39155bd49ead98ef.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189387);
            c743758605404d0010052e612adf202de.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.8F);
            c743758605404d0010052e612adf202de.LocationFloat = new DevExpress.Utils.PointFloat(354.1977F, 0F);
            c743758605404d0010052e612adf202de.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191541);
            c743758605404d0010052e612adf202de.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            c743758605404d0010052e612adf202de.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
            c743758605404d0010052e612adf202de.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            c743758605404d0010052e612adf202de.StylePriority.UseFont = false;
            c743758605404d0010052e612adf202de.TextFormatString = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189404);
            c92b0471eb3c20556ca38bcf9414ac576.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.8F);
            c92b0471eb3c20556ca38bcf9414ac576.LocationFloat = new DevExpress.Utils.PointFloat(654.6666F, 0F);
            c92b0471eb3c20556ca38bcf9414ac576.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191564);
            c92b0471eb3c20556ca38bcf9414ac576.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            c92b0471eb3c20556ca38bcf9414ac576.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            c92b0471eb3c20556ca38bcf9414ac576.StylePriority.UseFont = false;
            c92b0471eb3c20556ca38bcf9414ac576.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189314);
            cfdc7dce28740905fa2d7904b93b31978.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.8F);
            cfdc7dce28740905fa2d7904b93b31978.LocationFloat = new DevExpress.Utils.PointFloat(721.3332F, 0F);
            cfdc7dce28740905fa2d7904b93b31978.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191583);
            cfdc7dce28740905fa2d7904b93b31978.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            cfdc7dce28740905fa2d7904b93b31978.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            cfdc7dce28740905fa2d7904b93b31978.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            cfdc7dce28740905fa2d7904b93b31978.StylePriority.UseFont = false;
            c89b5d7f37f3cd0b9cb4a66f6885e2ccc.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            cf6ecff2910192a67cd28b7a5ee210886});
            c89b5d7f37f3cd0b9cb4a66f6885e2ccc.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192194), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            c89b5d7f37f3cd0b9cb4a66f6885e2ccc.HeightF = 121.88F;
            c89b5d7f37f3cd0b9cb4a66f6885e2ccc.Level = 1;
            c89b5d7f37f3cd0b9cb4a66f6885e2ccc.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189894);
            cf6ecff2910192a67cd28b7a5ee210886.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            cf6ecff2910192a67cd28b7a5ee210886.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
            cf6ecff2910192a67cd28b7a5ee210886.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189957);
            cf6ecff2910192a67cd28b7a5ee210886.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            ceecdd9467e1cc0ba8390b550630c8c4b,
            c3f1613ba1123236f37d1bb0644d07ebc,
            c25f5fe890457aa8b026952429586196a,
            cca3605fa8114eb2040fc9e0e3d67efca,
            ca0d53ed19a83fd50370654a3a4282883,
            ca3f956b9562dd9a1401d287424b18950});
            cf6ecff2910192a67cd28b7a5ee210886.SizeF = new System.Drawing.SizeF(783.9997F, 121.88F);
            cf6ecff2910192a67cd28b7a5ee210886.StylePriority.UseBackColor = false;
            cf6ecff2910192a67cd28b7a5ee210886.StylePriority.UseTextAlignment = false;
            cf6ecff2910192a67cd28b7a5ee210886.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            ceecdd9467e1cc0ba8390b550630c8c4b.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            ca1f1244829381288a70a361d0407d096});
            ceecdd9467e1cc0ba8390b550630c8c4b.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188366);
            ceecdd9467e1cc0ba8390b550630c8c4b.Weight = 1D;
            ca1f1244829381288a70a361d0407d096.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188389))});
            ca1f1244829381288a70a361d0407d096.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188578);
            ca1f1244829381288a70a361d0407d096.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            ca1f1244829381288a70a361d0407d096.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188578);
            ca1f1244829381288a70a361d0407d096.Weight = 3D;
            c3f1613ba1123236f37d1bb0644d07ebc.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c6be2da79b12fac77d705177c12eb3ef1});
            c3f1613ba1123236f37d1bb0644d07ebc.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188680);
            c3f1613ba1123236f37d1bb0644d07ebc.Weight = 1D;
            c6be2da79b12fac77d705177c12eb3ef1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188468))});
            c6be2da79b12fac77d705177c12eb3ef1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188655);
            c6be2da79b12fac77d705177c12eb3ef1.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            c6be2da79b12fac77d705177c12eb3ef1.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757);
            c6be2da79b12fac77d705177c12eb3ef1.Weight = 3D;
            c25f5fe890457aa8b026952429586196a.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c8acb45af155cab77677a519e0d101f74});
            c25f5fe890457aa8b026952429586196a.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188524);
            c25f5fe890457aa8b026952429586196a.Weight = 1D;
            c8acb45af155cab77677a519e0d101f74.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188547))});
            c8acb45af155cab77677a519e0d101f74.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188499);
            c8acb45af155cab77677a519e0d101f74.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            c8acb45af155cab77677a519e0d101f74.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188499);
            c8acb45af155cab77677a519e0d101f74.Weight = 3D;
            cca3605fa8114eb2040fc9e0e3d67efca.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c3ca10512bf1b7b2689362072284d87bb});
            cca3605fa8114eb2040fc9e0e3d67efca.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188445);
            cca3605fa8114eb2040fc9e0e3d67efca.Weight = 1D;
            c3ca10512bf1b7b2689362072284d87bb.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188626))});
            c3ca10512bf1b7b2689362072284d87bb.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188420);
            c3ca10512bf1b7b2689362072284d87bb.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            c3ca10512bf1b7b2689362072284d87bb.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188420);
            c3ca10512bf1b7b2689362072284d87bb.Weight = 3D;
            ca0d53ed19a83fd50370654a3a4282883.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            ce6f8dd242b651e40d7beba88068ce54b});
            ca0d53ed19a83fd50370654a3a4282883.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(201704);
            ca0d53ed19a83fd50370654a3a4282883.Weight = 1D;
            ce6f8dd242b651e40d7beba88068ce54b.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188790))});
            ce6f8dd242b651e40d7beba88068ce54b.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192445);
            ce6f8dd242b651e40d7beba88068ce54b.Weight = 3D;
            ca3f956b9562dd9a1401d287424b18950.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            cde71a4da1975d0fdb3a0b323c22a5ae8});
            ca3f956b9562dd9a1401d287424b18950.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(206777);
            ca3f956b9562dd9a1401d287424b18950.Weight = 1D;
            cde71a4da1975d0fdb3a0b323c22a5ae8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(220574))});
            cde71a4da1975d0fdb3a0b323c22a5ae8.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190629);
            cde71a4da1975d0fdb3a0b323c22a5ae8.Weight = 3D;
            c6531ef18ef2c5ecc59893aae234d647e.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c3baf405a237e7067201c19aba4c56b29});
            c6531ef18ef2c5ecc59893aae234d647e.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188295);
            c6531ef18ef2c5ecc59893aae234d647e.Weight = 1D;
            c3baf405a237e7067201c19aba4c56b29.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            c3baf405a237e7067201c19aba4c56b29.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(22134))});
            c3baf405a237e7067201c19aba4c56b29.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9.75F, System.Drawing.FontStyle.Bold);
            c3baf405a237e7067201c19aba4c56b29.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188341);
            c3baf405a237e7067201c19aba4c56b29.StylePriority.UseFont = false;
            c3baf405a237e7067201c19aba4c56b29.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188341);
            c3baf405a237e7067201c19aba4c56b29.Weight = 3D;
            c4ec5c01fd7099231dfb7bb10471e391f.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F);
            c4ec5c01fd7099231dfb7bb10471e391f.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191637);
            c4ec5c01fd7099231dfb7bb10471e391f.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c1ca84a10fa3d8d896dbfb5b360162de0.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9.75F);
            c1ca84a10fa3d8d896dbfb5b360162de0.ForeColor = System.Drawing.Color.White;
            c1ca84a10fa3d8d896dbfb5b360162de0.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191880);
            c1ca84a10fa3d8d896dbfb5b360162de0.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(319742);
            c1ca84a10fa3d8d896dbfb5b360162de0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c1ca84a10fa3d8d896dbfb5b360162de0.Weight = 0.5297401681403175D;
            c7963c182ebfeda28b50634335dc4c624.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            ce4db0940e3df5155bf49abb65a2b0e36,
            c6c3b0c9254bab15ff1b329f3f38593ac});
            c7963c182ebfeda28b50634335dc4c624.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190432);
            c7963c182ebfeda28b50634335dc4c624.Weight = 1D;
            ce4db0940e3df5155bf49abb65a2b0e36.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            ce4db0940e3df5155bf49abb65a2b0e36.ForeColor = System.Drawing.Color.White;
            ce4db0940e3df5155bf49abb65a2b0e36.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188995);
            ce4db0940e3df5155bf49abb65a2b0e36.StylePriority.UseBackColor = false;
            ce4db0940e3df5155bf49abb65a2b0e36.StylePriority.UseForeColor = false;
            ce4db0940e3df5155bf49abb65a2b0e36.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(221144);
            ce4db0940e3df5155bf49abb65a2b0e36.Weight = 1.011569303037041D;
            c6c3b0c9254bab15ff1b329f3f38593ac.BackColor = System.Drawing.Color.FromArgb(212, 212, 212);
            c6c3b0c9254bab15ff1b329f3f38593ac.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(220574))});
            c6c3b0c9254bab15ff1b329f3f38593ac.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190029);
            c6c3b0c9254bab15ff1b329f3f38593ac.StylePriority.UseBackColor = false;
            c6c3b0c9254bab15ff1b329f3f38593ac.Weight = 2D;
            cd47307e51133ca07b7f4759cf1e4654e.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            cd47307e51133ca07b7f4759cf1e4654e.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(28406);
            cd47307e51133ca07b7f4759cf1e4654e.Visible = false;
            cfc6e345f9f92e2795570a22020c2c98c.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            c1518c937aa28a75494ad352408117e66});
            cfc6e345f9f92e2795570a22020c2c98c.HeightF = 30.20833F;
            cfc6e345f9f92e2795570a22020c2c98c.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(209332);
            c1518c937aa28a75494ad352408117e66.EvenStyleName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189942);
            c1518c937aa28a75494ad352408117e66.LocationFloat = new DevExpress.Utils.PointFloat(4.000219F, 1.999974F);
            c1518c937aa28a75494ad352408117e66.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(195104);
            c1518c937aa28a75494ad352408117e66.OddStyleName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189622);
            c1518c937aa28a75494ad352408117e66.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            cb604e8a38a18dea5ddb22e4f3c2f8f62});
            c1518c937aa28a75494ad352408117e66.SizeF = new System.Drawing.SizeF(776.9998F, 25F);
            cb604e8a38a18dea5ddb22e4f3c2f8f62.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            cb81b80119866dfe50aa8bc857cd60a3b,
            cb6134c2cf98784d431c42ba91c4cb91a,
            c2e5702aa2ef8a49d4ea534474c4b3826,
            c9eab9ea84ccdd2ff9afcaae66d389560,
            cac83ea9baa89ec7c2e97d887895a50ff,
            c1780c6152feac761c034070fea4e43e4,
            c07d33e3ef70b7fedb7697115b1063b34});
            cb604e8a38a18dea5ddb22e4f3c2f8f62.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(203224);
            cb604e8a38a18dea5ddb22e4f3c2f8f62.Weight = 1D;
            cb81b80119866dfe50aa8bc857cd60a3b.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(319767))});
            cb81b80119866dfe50aa8bc857cd60a3b.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 8.25F);
            cb81b80119866dfe50aa8bc857cd60a3b.ForeColor = System.Drawing.Color.Black;
            cb81b80119866dfe50aa8bc857cd60a3b.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194657);
            cb81b80119866dfe50aa8bc857cd60a3b.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            cb81b80119866dfe50aa8bc857cd60a3b.StylePriority.UseFont = false;
            cb81b80119866dfe50aa8bc857cd60a3b.StylePriority.UsePadding = false;
            cb81b80119866dfe50aa8bc857cd60a3b.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            cb81b80119866dfe50aa8bc857cd60a3b.Weight = 0.6055561981938298D;
            cb6134c2cf98784d431c42ba91c4cb91a.BackColor = System.Drawing.Color.Transparent;
            cb6134c2cf98784d431c42ba91c4cb91a.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(319816))});
            cb6134c2cf98784d431c42ba91c4cb91a.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 8.25F);
            cb6134c2cf98784d431c42ba91c4cb91a.ForeColor = System.Drawing.Color.Black;
            cb6134c2cf98784d431c42ba91c4cb91a.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194630);
            cb6134c2cf98784d431c42ba91c4cb91a.StylePriority.UseFont = false;
            cb6134c2cf98784d431c42ba91c4cb91a.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            cb6134c2cf98784d431c42ba91c4cb91a.Weight = 0.4207324458771964D;
            c2e5702aa2ef8a49d4ea534474c4b3826.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(319869))});
            c2e5702aa2ef8a49d4ea534474c4b3826.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 8.25F);
            c2e5702aa2ef8a49d4ea534474c4b3826.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194576);
            c2e5702aa2ef8a49d4ea534474c4b3826.StylePriority.UseFont = false;
            c2e5702aa2ef8a49d4ea534474c4b3826.StylePriority.UseTextAlignment = false;
            c2e5702aa2ef8a49d4ea534474c4b3826.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c2e5702aa2ef8a49d4ea534474c4b3826.Weight = 0.35600451759123464D;
            c9eab9ea84ccdd2ff9afcaae66d389560.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(319910))});
            c9eab9ea84ccdd2ff9afcaae66d389560.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 8.25F);
            c9eab9ea84ccdd2ff9afcaae66d389560.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194896);
            c9eab9ea84ccdd2ff9afcaae66d389560.StylePriority.UseFont = false;
            c9eab9ea84ccdd2ff9afcaae66d389560.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c9eab9ea84ccdd2ff9afcaae66d389560.Weight = 0.5441685303365134D;
            cac83ea9baa89ec7c2e97d887895a50ff.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(319965))});
            cac83ea9baa89ec7c2e97d887895a50ff.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 8.25F);
            cac83ea9baa89ec7c2e97d887895a50ff.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194923);
            cac83ea9baa89ec7c2e97d887895a50ff.StylePriority.UseFont = false;
            cac83ea9baa89ec7c2e97d887895a50ff.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            cac83ea9baa89ec7c2e97d887895a50ff.Weight = 0.6757153602116148D;
            c1780c6152feac761c034070fea4e43e4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(320016))});
            c1780c6152feac761c034070fea4e43e4.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 8.25F);
            c1780c6152feac761c034070fea4e43e4.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194977);
            c1780c6152feac761c034070fea4e43e4.StylePriority.UseFont = false;
            c1780c6152feac761c034070fea4e43e4.StylePriority.UseTextAlignment = false;
            c1780c6152feac761c034070fea4e43e4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c1780c6152feac761c034070fea4e43e4.Weight = 0.3113412560100732D;
            c1780c6152feac761c034070fea4e43e4.WordWrap = false;
            c07d33e3ef70b7fedb7697115b1063b34.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(320061), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(103606))});
            c07d33e3ef70b7fedb7697115b1063b34.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 8.25F);
            c07d33e3ef70b7fedb7697115b1063b34.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(195004);
            c07d33e3ef70b7fedb7697115b1063b34.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            c07d33e3ef70b7fedb7697115b1063b34.StylePriority.UseFont = false;
            c07d33e3ef70b7fedb7697115b1063b34.StylePriority.UsePadding = false;
            c07d33e3ef70b7fedb7697115b1063b34.StylePriority.UseTextAlignment = false;
            c07d33e3ef70b7fedb7697115b1063b34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c07d33e3ef70b7fedb7697115b1063b34.Weight = 0.4148471615736408D;
            ca2548726b17e306c29ab1211dfdaf43d.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c58b18cd15fdc4c174889baade07b103a,
            c1b72daba8f808d1e0d2d10038ee159db,
            c27fa12c25f973316ad5bc4f04bb6e012});
            ca2548726b17e306c29ab1211dfdaf43d.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(195121);
            ca2548726b17e306c29ab1211dfdaf43d.Weight = 1D;
            c58b18cd15fdc4c174889baade07b103a.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            c58b18cd15fdc4c174889baade07b103a.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194950);
            c58b18cd15fdc4c174889baade07b103a.StylePriority.UseBackColor = false;
            c58b18cd15fdc4c174889baade07b103a.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(279188);
            c58b18cd15fdc4c174889baade07b103a.Weight = 2.2573349621831156D;
            c1b72daba8f808d1e0d2d10038ee159db.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            c1b72daba8f808d1e0d2d10038ee159db.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(195031);
            c1b72daba8f808d1e0d2d10038ee159db.StylePriority.UseBackColor = false;
            c1b72daba8f808d1e0d2d10038ee159db.StylePriority.UseTextAlignment = false;
            c1b72daba8f808d1e0d2d10038ee159db.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(297744);
            c1b72daba8f808d1e0d2d10038ee159db.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            c1b72daba8f808d1e0d2d10038ee159db.Weight = 0.34529861138791457D;
            c27fa12c25f973316ad5bc4f04bb6e012.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            c27fa12c25f973316ad5bc4f04bb6e012.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            c053062ee868c707babfe39b4550caba8});
            c27fa12c25f973316ad5bc4f04bb6e012.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194684);
            c27fa12c25f973316ad5bc4f04bb6e012.StylePriority.UseBackColor = false;
            c27fa12c25f973316ad5bc4f04bb6e012.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194950);
            c27fa12c25f973316ad5bc4f04bb6e012.Weight = 0.39736642642897D;
            c053062ee868c707babfe39b4550caba8.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.8F);
            c053062ee868c707babfe39b4550caba8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 7.500013F);
            c053062ee868c707babfe39b4550caba8.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(296649);
            c053062ee868c707babfe39b4550caba8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            c053062ee868c707babfe39b4550caba8.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
            c053062ee868c707babfe39b4550caba8.SizeF = new System.Drawing.SizeF(66.67467F, 17.49999F);
            c053062ee868c707babfe39b4550caba8.StylePriority.UseFont = false;
            c053062ee868c707babfe39b4550caba8.StylePriority.UseTextAlignment = false;
            c053062ee868c707babfe39b4550caba8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c053062ee868c707babfe39b4550caba8.TextFormatString = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(103606);
            cfd7d7754e9c4f166cb6580eb84809c0f.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
            cfd7d7754e9c4f166cb6580eb84809c0f.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189989);
            cfd7d7754e9c4f166cb6580eb84809c0f.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            c0ee0d12ca8a2668b72eccf0f89408f39});
            cfd7d7754e9c4f166cb6580eb84809c0f.SizeF = new System.Drawing.SizeF(683.7188F, 25F);
            c0ee0d12ca8a2668b72eccf0f89408f39.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            cdcc434b997523086bcb485797dc4882d,
            c8e952207ae4922dffb303507576d1e74,
            c8fb8c74303f447ea1dc2c155da408515,
            ce51581c896266aeaf7193c4f651fe60c,
            c7be8c94a872627e574e23a44c03ceae1,
            cf742de33579cf8700eb1e8353b7c7100,
            c4d153365bcbc0bf57ae4fb46fbf91ba4});
            c0ee0d12ca8a2668b72eccf0f89408f39.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188917);
            c0ee0d12ca8a2668b72eccf0f89408f39.Weight = 1D;
            cdcc434b997523086bcb485797dc4882d.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9.75F, System.Drawing.FontStyle.Bold);
            cdcc434b997523086bcb485797dc4882d.ForeColor = System.Drawing.Color.Maroon;
            cdcc434b997523086bcb485797dc4882d.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188827);
            cdcc434b997523086bcb485797dc4882d.StylePriority.UseFont = false;
            cdcc434b997523086bcb485797dc4882d.StylePriority.UseForeColor = false;
            cdcc434b997523086bcb485797dc4882d.StylePriority.UseTextAlignment = false;
            cdcc434b997523086bcb485797dc4882d.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(311447);
            cdcc434b997523086bcb485797dc4882d.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            cdcc434b997523086bcb485797dc4882d.Weight = 0.31747894529938364D;
            c8e952207ae4922dffb303507576d1e74.BackColor = System.Drawing.Color.Transparent;
            c8e952207ae4922dffb303507576d1e74.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9.75F, System.Drawing.FontStyle.Bold);
            c8e952207ae4922dffb303507576d1e74.ForeColor = System.Drawing.Color.Black;
            c8e952207ae4922dffb303507576d1e74.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190836);
            c8e952207ae4922dffb303507576d1e74.StylePriority.UseBackColor = false;
            c8e952207ae4922dffb303507576d1e74.StylePriority.UseFont = false;
            c8e952207ae4922dffb303507576d1e74.StylePriority.UseForeColor = false;
            c8e952207ae4922dffb303507576d1e74.StylePriority.UseTextAlignment = false;
            c8e952207ae4922dffb303507576d1e74.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(320108);
            c8e952207ae4922dffb303507576d1e74.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c8e952207ae4922dffb303507576d1e74.Weight = 0.3795233841265652D;
            c8fb8c74303f447ea1dc2c155da408515.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(320131))});
            c8fb8c74303f447ea1dc2c155da408515.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191019);
            c8fb8c74303f447ea1dc2c155da408515.StylePriority.UseTextAlignment = false;
            c8fb8c74303f447ea1dc2c155da408515.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c8fb8c74303f447ea1dc2c155da408515.Weight = 0.3605153794580975D;
            ce51581c896266aeaf7193c4f651fe60c.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9.75F, System.Drawing.FontStyle.Bold);
            ce51581c896266aeaf7193c4f651fe60c.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190468);
            ce51581c896266aeaf7193c4f651fe60c.StylePriority.UseFont = false;
            ce51581c896266aeaf7193c4f651fe60c.StylePriority.UseTextAlignment = false;
            ce51581c896266aeaf7193c4f651fe60c.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(320154);
            ce51581c896266aeaf7193c4f651fe60c.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ce51581c896266aeaf7193c4f651fe60c.Weight = 0.5518939476924385D;
            c7be8c94a872627e574e23a44c03ceae1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(320191))});
            c7be8c94a872627e574e23a44c03ceae1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190495);
            c7be8c94a872627e574e23a44c03ceae1.StylePriority.UseTextAlignment = false;
            c7be8c94a872627e574e23a44c03ceae1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c7be8c94a872627e574e23a44c03ceae1.Weight = 0.38973040104244727D;
            cf742de33579cf8700eb1e8353b7c7100.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9.75F, System.Drawing.FontStyle.Bold);
            cf742de33579cf8700eb1e8353b7c7100.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192497);
            cf742de33579cf8700eb1e8353b7c7100.StylePriority.UseFont = false;
            cf742de33579cf8700eb1e8353b7c7100.StylePriority.UseTextAlignment = false;
            cf742de33579cf8700eb1e8353b7c7100.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(100592);
            cf742de33579cf8700eb1e8353b7c7100.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            cf742de33579cf8700eb1e8353b7c7100.Weight = 0.10339207794664497D;
            cf742de33579cf8700eb1e8353b7c7100.WordWrap = false;
            c4d153365bcbc0bf57ae4fb46fbf91ba4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(320220))});
            c4d153365bcbc0bf57ae4fb46fbf91ba4.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190358);
            c4d153365bcbc0bf57ae4fb46fbf91ba4.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            c4d153365bcbc0bf57ae4fb46fbf91ba4.StylePriority.UsePadding = false;
            c4d153365bcbc0bf57ae4fb46fbf91ba4.StylePriority.UseTextAlignment = false;
            c4d153365bcbc0bf57ae4fb46fbf91ba4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c4d153365bcbc0bf57ae4fb46fbf91ba4.Weight = 0.8262519606168701D;
            cff9788c3a6e5f8d11cc5e0fffc1b4173.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 9.75F);
            cff9788c3a6e5f8d11cc5e0fffc1b4173.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 63.08339F);
            cff9788c3a6e5f8d11cc5e0fffc1b4173.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(201383);
            cff9788c3a6e5f8d11cc5e0fffc1b4173.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            cff9788c3a6e5f8d11cc5e0fffc1b4173.SizeF = new System.Drawing.SizeF(127.6667F, 20.83335F);
            cff9788c3a6e5f8d11cc5e0fffc1b4173.StylePriority.UseFont = false;
            cff9788c3a6e5f8d11cc5e0fffc1b4173.StylePriority.UseTextAlignment = false;
            cff9788c3a6e5f8d11cc5e0fffc1b4173.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(320247);
            cff9788c3a6e5f8d11cc5e0fffc1b4173.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            cce63cf28d9b79de4609bcbf1dd1ea382.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            cc69fc76f183ba8111b95f802104b2c89,
            c8dc54b294da9b6abed6e9202e61ef941,
            c991c07a110e4f1706c20b2450e3caf21,
            c10240cc57504871d311293312879fb2d,
            c0d8b6654fd5b3b3e9274467d2dfe75bb,
            c931c39d083099f66d0f7cea92ff59e39,
            cff9788c3a6e5f8d11cc5e0fffc1b4173,
            c357d388b9efefb36d0f0142d76d6e8d3,
            c78bde1e8aca9a08c6e3db1e91e36089f,
            c6d8f248a39a83959c05838054049ef9c,
            c7eed22ed634b7ddee5ca9dbeeefcb752});
            cce63cf28d9b79de4609bcbf1dd1ea382.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192194), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            cce63cf28d9b79de4609bcbf1dd1ea382.HeightF = 472F;
            cce63cf28d9b79de4609bcbf1dd1ea382.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(207796);
            cc69fc76f183ba8111b95f802104b2c89.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            cc69fc76f183ba8111b95f802104b2c89.LocationFloat = new DevExpress.Utils.PointFloat(6.999998F, 416.5F);
            cc69fc76f183ba8111b95f802104b2c89.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(297041);
            cc69fc76f183ba8111b95f802104b2c89.SizeF = new System.Drawing.SizeF(100F, 22.99997F);
            cc69fc76f183ba8111b95f802104b2c89.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            c8dc54b294da9b6abed6e9202e61ef941.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            c8dc54b294da9b6abed6e9202e61ef941.LocationFloat = new DevExpress.Utils.PointFloat(131.6667F, 444.6667F);
            c8dc54b294da9b6abed6e9202e61ef941.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(297006);
            c8dc54b294da9b6abed6e9202e61ef941.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            c8dc54b294da9b6abed6e9202e61ef941.SizeF = new System.Drawing.SizeF(572.6769F, 17.99997F);
            c8dc54b294da9b6abed6e9202e61ef941.StylePriority.UseFont = false;
            c8dc54b294da9b6abed6e9202e61ef941.StylePriority.UseTextAlignment = false;
            c8dc54b294da9b6abed6e9202e61ef941.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c991c07a110e4f1706c20b2450e3caf21.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 287.3333F);
            c991c07a110e4f1706c20b2450e3caf21.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(210547);
            c991c07a110e4f1706c20b2450e3caf21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            c991c07a110e4f1706c20b2450e3caf21.SizeF = new System.Drawing.SizeF(535.4166F, 22.99998F);
            c991c07a110e4f1706c20b2450e3caf21.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(320276);
            c10240cc57504871d311293312879fb2d.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 241.25F);
            c10240cc57504871d311293312879fb2d.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190922);
            c10240cc57504871d311293312879fb2d.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            c10240cc57504871d311293312879fb2d.SizeF = new System.Drawing.SizeF(777F, 22.99997F);
            c10240cc57504871d311293312879fb2d.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(320395);
            c0d8b6654fd5b3b3e9274467d2dfe75bb.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 199.5416F);
            c0d8b6654fd5b3b3e9274467d2dfe75bb.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190396);
            c0d8b6654fd5b3b3e9274467d2dfe75bb.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            c0d8b6654fd5b3b3e9274467d2dfe75bb.SizeF = new System.Drawing.SizeF(535.4166F, 22.99998F);
            c0d8b6654fd5b3b3e9274467d2dfe75bb.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(320663);
            c931c39d083099f66d0f7cea92ff59e39.BorderColor = System.Drawing.Color.White;
            c931c39d083099f66d0f7cea92ff59e39.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            c931c39d083099f66d0f7cea92ff59e39.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 100.5835F);
            c931c39d083099f66d0f7cea92ff59e39.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189751);
            c931c39d083099f66d0f7cea92ff59e39.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            c931c39d083099f66d0f7cea92ff59e39.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            c7a71ad5f801d1e0973eba01423081cd4,
            c7963c182ebfeda28b50634335dc4c624,
            c6cfbaa7e0e70c730d3fb56b444e44d0e});
            c931c39d083099f66d0f7cea92ff59e39.SizeF = new System.Drawing.SizeF(781.0001F, 75F);
            c931c39d083099f66d0f7cea92ff59e39.StylePriority.UseBorderColor = false;
            c931c39d083099f66d0f7cea92ff59e39.StylePriority.UseBorders = false;
            c931c39d083099f66d0f7cea92ff59e39.StylePriority.UsePadding = false;
            c931c39d083099f66d0f7cea92ff59e39.StylePriority.UseTextAlignment = false;
            c931c39d083099f66d0f7cea92ff59e39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c7a71ad5f801d1e0973eba01423081cd4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            cdfbe510d85b1919ff989899c82d94b94,
            c269800b4fdb067e2618a7957d2aae32d});
            c7a71ad5f801d1e0973eba01423081cd4.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188767);
            c7a71ad5f801d1e0973eba01423081cd4.Weight = 1D;
            cdfbe510d85b1919ff989899c82d94b94.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            cdfbe510d85b1919ff989899c82d94b94.ForeColor = System.Drawing.Color.White;
            cdfbe510d85b1919ff989899c82d94b94.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188742);
            cdfbe510d85b1919ff989899c82d94b94.StylePriority.UseBackColor = false;
            cdfbe510d85b1919ff989899c82d94b94.StylePriority.UseForeColor = false;
            cdfbe510d85b1919ff989899c82d94b94.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(320811);
            cdfbe510d85b1919ff989899c82d94b94.Weight = 1.011569303037041D;
            c269800b4fdb067e2618a7957d2aae32d.BackColor = System.Drawing.Color.FromArgb(212, 212, 212);
            c269800b4fdb067e2618a7957d2aae32d.BorderColor = System.Drawing.Color.White;
            c269800b4fdb067e2618a7957d2aae32d.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            c269800b4fdb067e2618a7957d2aae32d.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(30457))});
            c269800b4fdb067e2618a7957d2aae32d.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188940);
            c269800b4fdb067e2618a7957d2aae32d.StylePriority.UseBackColor = false;
            c269800b4fdb067e2618a7957d2aae32d.StylePriority.UseBorderColor = false;
            c269800b4fdb067e2618a7957d2aae32d.StylePriority.UseBorders = false;
            c269800b4fdb067e2618a7957d2aae32d.Weight = 2D;
            c6cfbaa7e0e70c730d3fb56b444e44d0e.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c0dfba7cd191d202164eafddf20062216,
            c511c1bfbf56639992c3bf967675f2a41});
            c6cfbaa7e0e70c730d3fb56b444e44d0e.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190006);
            c6cfbaa7e0e70c730d3fb56b444e44d0e.Weight = 1D;
            c0dfba7cd191d202164eafddf20062216.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            c0dfba7cd191d202164eafddf20062216.ForeColor = System.Drawing.Color.White;
            c0dfba7cd191d202164eafddf20062216.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191044);
            c0dfba7cd191d202164eafddf20062216.StylePriority.UseBackColor = false;
            c0dfba7cd191d202164eafddf20062216.StylePriority.UseForeColor = false;
            c0dfba7cd191d202164eafddf20062216.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(221171);
            c0dfba7cd191d202164eafddf20062216.Weight = 1.011569303037041D;
            c511c1bfbf56639992c3bf967675f2a41.BackColor = System.Drawing.Color.FromArgb(212, 212, 212);
            c511c1bfbf56639992c3bf967675f2a41.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(304914))});
            c511c1bfbf56639992c3bf967675f2a41.EvenStyleName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189942);
            c511c1bfbf56639992c3bf967675f2a41.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189208);
            c511c1bfbf56639992c3bf967675f2a41.StylePriority.UseBackColor = false;
            c511c1bfbf56639992c3bf967675f2a41.Weight = 2D;
            c357d388b9efefb36d0f0142d76d6e8d3.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 9.75F, System.Drawing.FontStyle.Bold);
            c357d388b9efefb36d0f0142d76d6e8d3.LocationFloat = new DevExpress.Utils.PointFloat(233.5104F, 9.999974F);
            c357d388b9efefb36d0f0142d76d6e8d3.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(207885);
            c357d388b9efefb36d0f0142d76d6e8d3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            c357d388b9efefb36d0f0142d76d6e8d3.SizeF = new System.Drawing.SizeF(470.8333F, 19.79166F);
            c357d388b9efefb36d0f0142d76d6e8d3.StylePriority.UseFont = false;
            c357d388b9efefb36d0f0142d76d6e8d3.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(320846);
            c78bde1e8aca9a08c6e3db1e91e36089f.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            c78bde1e8aca9a08c6e3db1e91e36089f.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 342.625F);
            c78bde1e8aca9a08c6e3db1e91e36089f.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(207866);
            c78bde1e8aca9a08c6e3db1e91e36089f.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            c78bde1e8aca9a08c6e3db1e91e36089f.SizeF = new System.Drawing.SizeF(175.8333F, 20F);
            c78bde1e8aca9a08c6e3db1e91e36089f.StyleName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191637);
            c78bde1e8aca9a08c6e3db1e91e36089f.StylePriority.UseFont = false;
            c78bde1e8aca9a08c6e3db1e91e36089f.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(304523);
            c6d8f248a39a83959c05838054049ef9c.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9.75F, System.Drawing.FontStyle.Bold);
            c6d8f248a39a83959c05838054049ef9c.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 392.1666F);
            c6d8f248a39a83959c05838054049ef9c.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(206639);
            c6d8f248a39a83959c05838054049ef9c.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            c6d8f248a39a83959c05838054049ef9c.SizeF = new System.Drawing.SizeF(624.0676F, 20F);
            c6d8f248a39a83959c05838054049ef9c.StyleName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191637);
            c6d8f248a39a83959c05838054049ef9c.StylePriority.UseFont = false;
            c6d8f248a39a83959c05838054049ef9c.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(296555);
            c7eed22ed634b7ddee5ca9dbeeefcb752.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F, System.Drawing.FontStyle.Bold);
            c7eed22ed634b7ddee5ca9dbeeefcb752.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 443.5F);
            c7eed22ed634b7ddee5ca9dbeeefcb752.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(206093);
            c7eed22ed634b7ddee5ca9dbeeefcb752.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            c7eed22ed634b7ddee5ca9dbeeefcb752.SizeF = new System.Drawing.SizeF(127.6667F, 19.16666F);
            c7eed22ed634b7ddee5ca9dbeeefcb752.StyleName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191637);
            c7eed22ed634b7ddee5ca9dbeeefcb752.StylePriority.UseFont = false;
            c7eed22ed634b7ddee5ca9dbeeefcb752.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(294174);
            c19dceced3f2eecb0a326bd0b886b5ba5.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            c19dceced3f2eecb0a326bd0b886b5ba5.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114365);
            c19dceced3f2eecb0a326bd0b886b5ba5.Visible = false;
            c0b8649dcf5c159b84a3cd9f119280e2c.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            cbcdd34f55282cf823a9ab8097d3d5e10});
            c0b8649dcf5c159b84a3cd9f119280e2c.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188603);
            c0b8649dcf5c159b84a3cd9f119280e2c.Weight = 0.8D;
            cbcdd34f55282cf823a9ab8097d3d5e10.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192167);
            cbcdd34f55282cf823a9ab8097d3d5e10.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190056);
            cbcdd34f55282cf823a9ab8097d3d5e10.Weight = 3D;
            cf7f49cd57b33a0617a460e96f7de0a92.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F);
            cf7f49cd57b33a0617a460e96f7de0a92.LocationFloat = new DevExpress.Utils.PointFloat(4.000219F, 9.999974F);
            cf7f49cd57b33a0617a460e96f7de0a92.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191907);
            cf7f49cd57b33a0617a460e96f7de0a92.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            cf7f49cd57b33a0617a460e96f7de0a92.SizeF = new System.Drawing.SizeF(776.9998F, 19.16666F);
            cf7f49cd57b33a0617a460e96f7de0a92.StyleName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191637);
            cf7f49cd57b33a0617a460e96f7de0a92.StylePriority.UseFont = false;
            cf7f49cd57b33a0617a460e96f7de0a92.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(320949);
            c1e380d1668551d24bdc81fa766cad2d1.BackColor = System.Drawing.Color.FromArgb(255, 140, 0);
            c1e380d1668551d24bdc81fa766cad2d1.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F);
            c1e380d1668551d24bdc81fa766cad2d1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189728);
            c7957908eb7ab32b6ad9b385edf7b4f54.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            c7a3802da817e5b443b666608929a683a,
            cda72e706aec99255c2e4920b3e363217,
            c1fbed381df310f58e2ea3560f5fe74b9});
            c7957908eb7ab32b6ad9b385edf7b4f54.HeightF = 85F;
            c7957908eb7ab32b6ad9b385edf7b4f54.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188852);
            c7957908eb7ab32b6ad9b385edf7b4f54.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            c7957908eb7ab32b6ad9b385edf7b4f54.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            c7a3802da817e5b443b666608929a683a.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(c19dceced3f2eecb0a326bd0b886b5ba5, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), "")});
            c7a3802da817e5b443b666608929a683a.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 12F);
            c7a3802da817e5b443b666608929a683a.ForeColor = System.Drawing.Color.FromArgb(85, 101, 138);
            c7a3802da817e5b443b666608929a683a.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 30.41665F);
            c7a3802da817e5b443b666608929a683a.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190863);
            c7a3802da817e5b443b666608929a683a.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            c7a3802da817e5b443b666608929a683a.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            c7a3802da817e5b443b666608929a683a.SizeF = new System.Drawing.SizeF(700.3435F, 20.00002F);
            c7a3802da817e5b443b666608929a683a.StylePriority.UseFont = false;
            c7a3802da817e5b443b666608929a683a.StylePriority.UseForeColor = false;
            c7a3802da817e5b443b666608929a683a.StylePriority.UseTextAlignment = false;
            c7a3802da817e5b443b666608929a683a.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            cda72e706aec99255c2e4920b3e363217.BackColor = System.Drawing.Color.Transparent;
            cda72e706aec99255c2e4920b3e363217.ForeColor = System.Drawing.Color.Gray;
            cda72e706aec99255c2e4920b3e363217.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 75F);
            cda72e706aec99255c2e4920b3e363217.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189974);
            cda72e706aec99255c2e4920b3e363217.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            cda72e706aec99255c2e4920b3e363217.StylePriority.UseBackColor = false;
            cda72e706aec99255c2e4920b3e363217.StylePriority.UseForeColor = false;
            c1fbed381df310f58e2ea3560f5fe74b9.LocationFloat = new DevExpress.Utils.PointFloat(717.9998F, 10.00001F);
            c1fbed381df310f58e2ea3560f5fe74b9.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190880);
            c1fbed381df310f58e2ea3560f5fe74b9.SizeF = new System.Drawing.SizeF(70F, 54.99999F);
            c1fbed381df310f58e2ea3560f5fe74b9.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            c74526437879db32c8a1f82d8973a16ad.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            c74526437879db32c8a1f82d8973a16ad.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114576);
            c74526437879db32c8a1f82d8973a16ad.Visible = false;
            c75d60162409d2509ad520435a244d0f4.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            c75d60162409d2509ad520435a244d0f4.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114235);
            c75d60162409d2509ad520435a244d0f4.Visible = false;
            c4d84435bcc9a69318d953dd9f48f5806.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(c3081972d2891c73ae0cbcfd85ea9a6fe, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), "")});
            c4d84435bcc9a69318d953dd9f48f5806.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191462);
            c4d84435bcc9a69318d953dd9f48f5806.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            c4d84435bcc9a69318d953dd9f48f5806.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191462);
            c4d84435bcc9a69318d953dd9f48f5806.Weight = 3D;
            c3081972d2891c73ae0cbcfd85ea9a6fe.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            c3081972d2891c73ae0cbcfd85ea9a6fe.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114392);
            c3081972d2891c73ae0cbcfd85ea9a6fe.Visible = false;
            cf86268dee0216cced5a8c5e743d6793a.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            cf86268dee0216cced5a8c5e743d6793a.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114601);
            cf86268dee0216cced5a8c5e743d6793a.Visible = false;
            cc0a885d9d6c104bb056293ae17fb3ecf.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            ce7c1caf40a8b42d21782713976ec30b1,
            cf7f49cd57b33a0617a460e96f7de0a92});
            cc0a885d9d6c104bb056293ae17fb3ecf.HeightF = 61.50004F;
            cc0a885d9d6c104bb056293ae17fb3ecf.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(193254);
            cc0a885d9d6c104bb056293ae17fb3ecf.RepeatEveryPage = true;
            ce7c1caf40a8b42d21782713976ec30b1.LocationFloat = new DevExpress.Utils.PointFloat(4.000219F, 36.50004F);
            ce7c1caf40a8b42d21782713976ec30b1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190562);
            ce7c1caf40a8b42d21782713976ec30b1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            c11e4ce2a11676d2414d79bfbbb096f1e});
            ce7c1caf40a8b42d21782713976ec30b1.SizeF = new System.Drawing.SizeF(776.9998F, 25F);
            ce7c1caf40a8b42d21782713976ec30b1.StyleName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189919);
            c11e4ce2a11676d2414d79bfbbb096f1e.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c1ca84a10fa3d8d896dbfb5b360162de0,
            c6aea88768b02f3411f74bfeeb803b2cb,
            c87a0ab2a43b2a2996c6d420bfbde63ca,
            c46f4990f9160c2d5b6a9ac75880846bd,
            c8944596a5eb2059fb6d8b7047a13e532,
            caa4fd205fccc1897cad384a5c7d32af1,
            c70bc8d0f1c3c6628495effb25d2db491});
            c11e4ce2a11676d2414d79bfbbb096f1e.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(199721);
            c11e4ce2a11676d2414d79bfbbb096f1e.Weight = 1D;
            c6aea88768b02f3411f74bfeeb803b2cb.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            c6aea88768b02f3411f74bfeeb803b2cb.BorderColor = System.Drawing.Color.White;
            c6aea88768b02f3411f74bfeeb803b2cb.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9.75F);
            c6aea88768b02f3411f74bfeeb803b2cb.ForeColor = System.Drawing.Color.White;
            c6aea88768b02f3411f74bfeeb803b2cb.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192265);
            c6aea88768b02f3411f74bfeeb803b2cb.StylePriority.UseBorderColor = false;
            c6aea88768b02f3411f74bfeeb803b2cb.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(321207);
            c6aea88768b02f3411f74bfeeb803b2cb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c6aea88768b02f3411f74bfeeb803b2cb.Weight = 0.36805648961942544D;
            c87a0ab2a43b2a2996c6d420bfbde63ca.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192090);
            c87a0ab2a43b2a2996c6d420bfbde63ca.StylePriority.UseTextAlignment = false;
            c87a0ab2a43b2a2996c6d420bfbde63ca.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(321224);
            c87a0ab2a43b2a2996c6d420bfbde63ca.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c87a0ab2a43b2a2996c6d420bfbde63ca.Weight = 0.31143236354359716D;
            c46f4990f9160c2d5b6a9ac75880846bd.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9.75F);
            c46f4990f9160c2d5b6a9ac75880846bd.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192034);
            c46f4990f9160c2d5b6a9ac75880846bd.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(321233);
            c46f4990f9160c2d5b6a9ac75880846bd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c46f4990f9160c2d5b6a9ac75880846bd.Weight = 0.47603830782347456D;
            c8944596a5eb2059fb6d8b7047a13e532.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192395);
            c8944596a5eb2059fb6d8b7047a13e532.StylePriority.UseTextAlignment = false;
            c8944596a5eb2059fb6d8b7047a13e532.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(321258);
            c8944596a5eb2059fb6d8b7047a13e532.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c8944596a5eb2059fb6d8b7047a13e532.Weight = 0.5911151999543559D;
            caa4fd205fccc1897cad384a5c7d32af1.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9.75F);
            caa4fd205fccc1897cad384a5c7d32af1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194603);
            caa4fd205fccc1897cad384a5c7d32af1.StylePriority.UseFont = false;
            caa4fd205fccc1897cad384a5c7d32af1.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(321279);
            caa4fd205fccc1897cad384a5c7d32af1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            caa4fd205fccc1897cad384a5c7d32af1.Weight = 0.2723610143907022D;
            caa4fd205fccc1897cad384a5c7d32af1.WordWrap = false;
            c70bc8d0f1c3c6628495effb25d2db491.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194732);
            c70bc8d0f1c3c6628495effb25d2db491.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            c70bc8d0f1c3c6628495effb25d2db491.StylePriority.UsePadding = false;
            c70bc8d0f1c3c6628495effb25d2db491.StylePriority.UseTextAlignment = false;
            c70bc8d0f1c3c6628495effb25d2db491.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(129567);
            c70bc8d0f1c3c6628495effb25d2db491.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c70bc8d0f1c3c6628495effb25d2db491.Weight = 0.36290836620475586D;
            ca4a01a21d685b24c51e8a01a1ffd9b26.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            ca4a01a21d685b24c51e8a01a1ffd9b26.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114264);
            ca4a01a21d685b24c51e8a01a1ffd9b26.Visible = false;
            cace39487fdd590e0062a14e640bdcf75.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            cace39487fdd590e0062a14e640bdcf75.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(119780);
            cace39487fdd590e0062a14e640bdcf75.Visible = false;
            c32d93459ad834d5c19ab0a5e33d6129b.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            c32d93459ad834d5c19ab0a5e33d6129b.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.2F);
            c32d93459ad834d5c19ab0a5e33d6129b.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189768);
            caa2c2ccd4ef6a38ee59eafb76fb22eb3.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            caa2c2ccd4ef6a38ee59eafb76fb22eb3.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114638);
            caa2c2ccd4ef6a38ee59eafb76fb22eb3.Visible = false;
            c0e6d038d3fa14bc7cecb545fb16c573f.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(cf074ad157f2b69571f15b656ab55d097, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), "")});
            c0e6d038d3fa14bc7cecb545fb16c573f.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191410);
            c0e6d038d3fa14bc7cecb545fb16c573f.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            c0e6d038d3fa14bc7cecb545fb16c573f.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191410);
            c0e6d038d3fa14bc7cecb545fb16c573f.Weight = 3D;
            cf074ad157f2b69571f15b656ab55d097.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            cf074ad157f2b69571f15b656ab55d097.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(118024);
            cf074ad157f2b69571f15b656ab55d097.Visible = false;
            cbd3ce38ad14d7e0b4278b22685e67522.HeightF = 8.33327F;
            cbd3ce38ad14d7e0b4278b22685e67522.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188871);
            cbd3ce38ad14d7e0b4278b22685e67522.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            cbd3ce38ad14d7e0b4278b22685e67522.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            c772de0a53073b9e169e10d9b0bab509c.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191606);
            c772de0a53073b9e169e10d9b0bab509c.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            c654cbbcc1ef622172424bb440150612f.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
            c654cbbcc1ef622172424bb440150612f.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191183);
            c654cbbcc1ef622172424bb440150612f.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            c0b8649dcf5c159b84a3cd9f119280e2c,
            c65b3d3cde17ed494d3b80e518e2d053f,
            ca9bae05a1144f418576d83501e1da800});
            c654cbbcc1ef622172424bb440150612f.SizeF = new System.Drawing.SizeF(783.9999F, 60F);
            c65b3d3cde17ed494d3b80e518e2d053f.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c0e6d038d3fa14bc7cecb545fb16c573f});
            c65b3d3cde17ed494d3b80e518e2d053f.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191385);
            c65b3d3cde17ed494d3b80e518e2d053f.Weight = 0.8D;
            ca9bae05a1144f418576d83501e1da800.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            c4d84435bcc9a69318d953dd9f48f5806});
            ca9bae05a1144f418576d83501e1da800.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191437);
            ca9bae05a1144f418576d83501e1da800.Weight = 0.8D;
            c539b8edde0e8c166f2e57fd45032704c.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.8F);
            c539b8edde0e8c166f2e57fd45032704c.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(97024);
            cfbe2ad4b8929309b87345920d37120a6.BackColor = System.Drawing.Color.FromArgb(212, 212, 212);
            cfbe2ad4b8929309b87345920d37120a6.BorderColor = System.Drawing.Color.White;
            cfbe2ad4b8929309b87345920d37120a6.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            cfbe2ad4b8929309b87345920d37120a6.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            cfbe2ad4b8929309b87345920d37120a6.BorderWidth = 1F;
            cfbe2ad4b8929309b87345920d37120a6.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F, System.Drawing.FontStyle.Bold);
            cfbe2ad4b8929309b87345920d37120a6.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190288);
            cfbe2ad4b8929309b87345920d37120a6.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            cfbe2ad4b8929309b87345920d37120a6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            cef2a8e5e1e0a4447e8a2b4f808768610.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            cef2a8e5e1e0a4447e8a2b4f808768610.BorderColor = System.Drawing.Color.GhostWhite;
            cef2a8e5e1e0a4447e8a2b4f808768610.Borders = DevExpress.XtraPrinting.BorderSide.All;
            cef2a8e5e1e0a4447e8a2b4f808768610.BorderWidth = 1F;
            cef2a8e5e1e0a4447e8a2b4f808768610.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F);
            cef2a8e5e1e0a4447e8a2b4f808768610.ForeColor = System.Drawing.Color.White;
            cef2a8e5e1e0a4447e8a2b4f808768610.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189919);
            cef2a8e5e1e0a4447e8a2b4f808768610.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            cef2a8e5e1e0a4447e8a2b4f808768610.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ca794cae65b075f96ab57da02371f6c36.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            ca794cae65b075f96ab57da02371f6c36.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.2F);
            ca794cae65b075f96ab57da02371f6c36.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189622);
            ca794cae65b075f96ab57da02371f6c36.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ca794cae65b075f96ab57da02371f6c36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ca84a84203c1d6f72fcd2dc91bdbcf0aa.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            cfd7d7754e9c4f166cb6580eb84809c0f});
            ca84a84203c1d6f72fcd2dc91bdbcf0aa.HeightF = 28.125F;
            ca84a84203c1d6f72fcd2dc91bdbcf0aa.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188248);
            ca84a84203c1d6f72fcd2dc91bdbcf0aa.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ca84a84203c1d6f72fcd2dc91bdbcf0aa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            c67030158fab96d0df3b68786f85df762.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            c67030158fab96d0df3b68786f85df762.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114216);
            c67030158fab96d0df3b68786f85df762.Type = typeof(bool);
            c67030158fab96d0df3b68786f85df762.ValueInfo = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190323);
            c67030158fab96d0df3b68786f85df762.Visible = false;
            cd157e27aad7da8cdb38b26f44593d590.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            cd157e27aad7da8cdb38b26f44593d590.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114725);
            cd157e27aad7da8cdb38b26f44593d590.Type = typeof(int);
            cd157e27aad7da8cdb38b26f44593d590.ValueInfo = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(8237);
            cd157e27aad7da8cdb38b26f44593d590.Visible = false;
            ca07c2ec464e56bae9511f29e744a3369.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            ca07c2ec464e56bae9511f29e744a3369.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114758);
            ca07c2ec464e56bae9511f29e744a3369.Type = typeof(int);
            ca07c2ec464e56bae9511f29e744a3369.ValueInfo = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(8237);
            ca07c2ec464e56bae9511f29e744a3369.Visible = false;
            c1acc20d3174ea7c307c8162300e72a6c.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            c1acc20d3174ea7c307c8162300e72a6c.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191660);
            c1acc20d3174ea7c307c8162300e72a6c.Visible = false;
            c67bf1e2956c55cef160d5c3900af1263.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            c67bf1e2956c55cef160d5c3900af1263.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(116826);
            c67bf1e2956c55cef160d5c3900af1263.Visible = false;
            cdda1e39890ae93fb6b0b225e7b1bed9e.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            cd55d865afa18077b008cb994f5bd43c9,
            c654cbbcc1ef622172424bb440150612f});
            cdda1e39890ae93fb6b0b225e7b1bed9e.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192194), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            cdda1e39890ae93fb6b0b225e7b1bed9e.HeightF = 70.75F;
            cdda1e39890ae93fb6b0b225e7b1bed9e.KeepTogether = true;
            cdda1e39890ae93fb6b0b225e7b1bed9e.Level = 3;
            cdda1e39890ae93fb6b0b225e7b1bed9e.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191158);
            cd55d865afa18077b008cb994f5bd43c9.BackColor = System.Drawing.Color.Transparent;
            cd55d865afa18077b008cb994f5bd43c9.ForeColor = System.Drawing.Color.Gray;
            cd55d865afa18077b008cb994f5bd43c9.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 60.75F);
            cd55d865afa18077b008cb994f5bd43c9.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189022);
            cd55d865afa18077b008cb994f5bd43c9.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            cd55d865afa18077b008cb994f5bd43c9.StylePriority.UseBackColor = false;
            cd55d865afa18077b008cb994f5bd43c9.StylePriority.UseForeColor = false;
            c41d3d48353849342bc232193f91d0931.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            c41d3d48353849342bc232193f91d0931.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(164197);
            c41d3d48353849342bc232193f91d0931.Type = typeof(bool);
            c41d3d48353849342bc232193f91d0931.ValueInfo = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190323);
            c41d3d48353849342bc232193f91d0931.Visible = false;
            c2e8b85ca57003c468f5b9045de47ea2d.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            c2e8b85ca57003c468f5b9045de47ea2d.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189537);
            c022d277c1825aa6ab58238bd18e38b55.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            c022d277c1825aa6ab58238bd18e38b55.LocationFloat = new DevExpress.Utils.PointFloat(258.5923F, 7.000001F);
            c022d277c1825aa6ab58238bd18e38b55.Multiline = true;
            c022d277c1825aa6ab58238bd18e38b55.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191141);
            c022d277c1825aa6ab58238bd18e38b55.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            c022d277c1825aa6ab58238bd18e38b55.SizeF = new System.Drawing.SizeF(301.0417F, 17.5F);
            c022d277c1825aa6ab58238bd18e38b55.StylePriority.UseFont = false;
            c022d277c1825aa6ab58238bd18e38b55.StylePriority.UseTextAlignment = false;
            c022d277c1825aa6ab58238bd18e38b55.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(318955);
            c022d277c1825aa6ab58238bd18e38b55.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            ceb1ef833875ae223f5468e3fcfe690f8.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.2F);
            ceb1ef833875ae223f5468e3fcfe690f8.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189942);
            ceb1ef833875ae223f5468e3fcfe690f8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            c6b0ca6d69930395dfef17e505895d240.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            c6b0ca6d69930395dfef17e505895d240.BorderColor = System.Drawing.Color.White;
            c6b0ca6d69930395dfef17e505895d240.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            c6b0ca6d69930395dfef17e505895d240.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            c6b0ca6d69930395dfef17e505895d240.BorderWidth = 1F;
            c6b0ca6d69930395dfef17e505895d240.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F);
            c6b0ca6d69930395dfef17e505895d240.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189585);
            c6b0ca6d69930395dfef17e505895d240.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            cab679ba4934e0d00e9c5e1f1d2fc177f.HeightF = 3.041713F;
            cab679ba4934e0d00e9c5e1f1d2fc177f.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192570);
            cab679ba4934e0d00e9c5e1f1d2fc177f.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            c3706920c80fb2f80e05e40f450056c3e.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            c3706920c80fb2f80e05e40f450056c3e.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114322);
            c3706920c80fb2f80e05e40f450056c3e.Visible = false;
            c7a1a3bfc26c1b0116f71c2335b284f74.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 58.125F);
            c7a1a3bfc26c1b0116f71c2335b284f74.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188278);
            c7a1a3bfc26c1b0116f71c2335b284f74.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            ca2548726b17e306c29ab1211dfdaf43d,
            c6531ef18ef2c5ecc59893aae234d647e});
            c7a1a3bfc26c1b0116f71c2335b284f74.SizeF = new System.Drawing.SizeF(784F, 49.99998F);
            c332e43dc12ec3eb315e7ad44b4bd2574.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            cfc6e345f9f92e2795570a22020c2c98c,
            cc0a885d9d6c104bb056293ae17fb3ecf});
            c332e43dc12ec3eb315e7ad44b4bd2574.Level = 0;
            c332e43dc12ec3eb315e7ad44b4bd2574.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(321292);
            cc0860c59e26b6de6db0b50496f8850b1.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            cc0860c59e26b6de6db0b50496f8850b1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114293);
            cc0860c59e26b6de6db0b50496f8850b1.Visible = false;
            c0c285a8816ee97c039c78d806db8e19b.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            c0c285a8816ee97c039c78d806db8e19b.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(116847);
            c0c285a8816ee97c039c78d806db8e19b.Visible = false;
            c0a5abd98faeb6a1f68552aa0371231c9.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            c0a5abd98faeb6a1f68552aa0371231c9.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(156692);
            c0a5abd98faeb6a1f68552aa0371231c9.Type = typeof(int);
            c0a5abd98faeb6a1f68552aa0371231c9.ValueInfo = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(8237);
            c0a5abd98faeb6a1f68552aa0371231c9.Visible = false;
            c984eb0396fc9f4e3b824d500bae82766.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            c7a1a3bfc26c1b0116f71c2335b284f74,
            c022d277c1825aa6ab58238bd18e38b55});
            c984eb0396fc9f4e3b824d500bae82766.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192194), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            c984eb0396fc9f4e3b824d500bae82766.HeightF = 108.125F;
            c984eb0396fc9f4e3b824d500bae82766.Level = 2;
            c984eb0396fc9f4e3b824d500bae82766.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192672);
            c984eb0396fc9f4e3b824d500bae82766.RepeatEveryPage = true;
            c6fcc66f00697a7ca26be1697d5b6618a.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            c6fcc66f00697a7ca26be1697d5b6618a.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(28389);
            c6fcc66f00697a7ca26be1697d5b6618a.Visible = false;
            c3c60bf71d77340d245428aaa30487ab3.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            c3c60bf71d77340d245428aaa30487ab3.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114781);
            c3c60bf71d77340d245428aaa30487ab3.Visible = false;
            c1106d8669530c30d9fe0125f2d9eb758.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            c1106d8669530c30d9fe0125f2d9eb758.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(137525);
            c1106d8669530c30d9fe0125f2d9eb758.Visible = false;
            cbf7360079e4f12a79f2e859f9cf3ac39.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            cbf7360079e4f12a79f2e859f9cf3ac39.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(137492);
            cbf7360079e4f12a79f2e859f9cf3ac39.Visible = false;
            cb7e5eb1fd695b7e626242dbdd3ccfcd5.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(136957);
            cb7e5eb1fd695b7e626242dbdd3ccfcd5.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(136957);
            cb7e5eb1fd695b7e626242dbdd3ccfcd5.Type = typeof(int);
            cb7e5eb1fd695b7e626242dbdd3ccfcd5.ValueInfo = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(8237);
            cb7e5eb1fd695b7e626242dbdd3ccfcd5.Visible = false;
            c763f71d6fa3035dc0db5e05f2c5e836a.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(156511);
            c763f71d6fa3035dc0db5e05f2c5e836a.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(156511);
            c763f71d6fa3035dc0db5e05f2c5e836a.Visible = false;
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            ca84a84203c1d6f72fcd2dc91bdbcf0aa,
            c7957908eb7ab32b6ad9b385edf7b4f54,
            cbd3ce38ad14d7e0b4278b22685e67522,
            c89b5d7f37f3cd0b9cb4a66f6885e2ccc,
            cce63cf28d9b79de4609bcbf1dd1ea382,
            c984eb0396fc9f4e3b824d500bae82766,
            cdda1e39890ae93fb6b0b225e7b1bed9e,
            c540b635fe6f35f21bb38ea8150dea636,
            c332e43dc12ec3eb315e7ad44b4bd2574,
            cab679ba4934e0d00e9c5e1f1d2fc177f});
            this.Margins = ((DevExpress.Drawing.DXMargins)(new System.Drawing.Printing.Margins(27, 9, 85, 8)));
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            cd47307e51133ca07b7f4759cf1e4654e,
            c1acc20d3174ea7c307c8162300e72a6c,
            c67030158fab96d0df3b68786f85df762,
            c75d60162409d2509ad520435a244d0f4,
            ca4a01a21d685b24c51e8a01a1ffd9b26,
            cc0860c59e26b6de6db0b50496f8850b1,
            c3706920c80fb2f80e05e40f450056c3e,
            c19dceced3f2eecb0a326bd0b886b5ba5,
            cace39487fdd590e0062a14e640bdcf75,
            c3081972d2891c73ae0cbcfd85ea9a6fe,
            c67bf1e2956c55cef160d5c3900af1263,
            c0c285a8816ee97c039c78d806db8e19b,
            c74526437879db32c8a1f82d8973a16ad,
            cf86268dee0216cced5a8c5e743d6793a,
            caa2c2ccd4ef6a38ee59eafb76fb22eb3,
            cf074ad157f2b69571f15b656ab55d097,
            cd157e27aad7da8cdb38b26f44593d590,
            ca07c2ec464e56bae9511f29e744a3369,
            c0a5abd98faeb6a1f68552aa0371231c9,
            c41d3d48353849342bc232193f91d0931,
            c6fcc66f00697a7ca26be1697d5b6618a,
            c3c60bf71d77340d245428aaa30487ab3,
            c1106d8669530c30d9fe0125f2d9eb758,
            cbf7360079e4f12a79f2e859f9cf3ac39,
            cb7e5eb1fd695b7e626242dbdd3ccfcd5,
            c763f71d6fa3035dc0db5e05f2c5e836a});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            ca794cae65b075f96ab57da02371f6c36,
            c2e8b85ca57003c468f5b9045de47ea2d,
            c32d93459ad834d5c19ab0a5e33d6129b,
            ceb1ef833875ae223f5468e3fcfe690f8,
            c6b0ca6d69930395dfef17e505895d240,
            cfbe2ad4b8929309b87345920d37120a6,
            c1e380d1668551d24bdc81fa766cad2d1,
            cef2a8e5e1e0a4447e8a2b4f808768610,
            c772de0a53073b9e169e10d9b0bab509c,
            c4ec5c01fd7099231dfb7bb10471e391f,
            c539b8edde0e8c166f2e57fd45032704c});
            this.Version = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188965);
            ((System.ComponentModel.ISupportInitialize)(cf6ecff2910192a67cd28b7a5ee210886)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(c1518c937aa28a75494ad352408117e66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cfd7d7754e9c4f166cb6580eb84809c0f)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(c931c39d083099f66d0f7cea92ff59e39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ce7c1caf40a8b42d21782713976ec30b1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(c654cbbcc1ef622172424bb440150612f)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(c7a1a3bfc26c1b0116f71c2335b284f74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
         }
    }
}
