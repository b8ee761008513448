namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows;

    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.Drawing;

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Text;
    using DevExpress.XtraReports.UI;

    using DevExpress.Drawing;
    using DevExpress.Drawing.Printing;

    public partial class RTADematPendLet : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Builds all bands, styles and parameters; both ACC_SB_BAL cells keep running totals that
        /// restart with each group.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RTADematPendLet));
            c27fa12c25f973316ad5bc4f04bb6e012 = new DevExpress.XtraReports.UI.XRTableCell();
            c3177cb2a76fa949635fe9455f4d1b780 = new DevExpress.XtraReports.UI.XRLine();
            c4d153365bcbc0bf57ae4fb46fbf91ba4 = new DevExpress.XtraReports.UI.XRTableCell();
            ca794cae65b075f96ab57da02371f6c36 = new DevExpress.XtraReports.UI.XRControlStyle();
            c4ec5c01fd7099231dfb7bb10471e391f = new DevExpress.XtraReports.UI.XRControlStyle();
            ce4db0940e3df5155bf49abb65a2b0e36 = new DevExpress.XtraReports.UI.XRTableCell();
            c3f1613ba1123236f37d1bb0644d07ebc = new DevExpress.XtraReports.UI.XRTableRow();
            c6be2da79b12fac77d705177c12eb3ef1 = new DevExpress.XtraReports.UI.XRTableCell();
            c0b8649dcf5c159b84a3cd9f119280e2c = new DevExpress.XtraReports.UI.XRTableRow();
            c0dfba7cd191d202164eafddf20062216 = new DevExpress.XtraReports.UI.XRTableCell();
            c2ef3922a08d8fe6199373ada12f56d88 = new DevExpress.XtraReports.UI.XRLabel();
            c02fcb5ca7f3f35dd367762353739ba0d = new DevExpress.XtraReports.UI.XRTableCell();
            cd1cd2bdf354cc93776895e7e4f70a4f9 = new DevExpress.XtraReports.Parameters.Parameter();
            c22907b56f05123b6b971dde6eb5f1f4d = new DevExpress.XtraReports.UI.XRPageInfo();
            ceb1ef833875ae223f5468e3fcfe690f8 = new DevExpress.XtraReports.UI.XRControlStyle();
            cf074ad157f2b69571f15b656ab55d097 = new DevExpress.XtraReports.Parameters.Parameter();
            c7a1a3bfc26c1b0116f71c2335b284f74 = new DevExpress.XtraReports.UI.XRTable();
            c0ee0d12ca8a2668b72eccf0f89408f39 = new DevExpress.XtraReports.UI.XRTableRow();
            c8e952207ae4922dffb303507576d1e74 = new DevExpress.XtraReports.UI.XRTableCell();
            ce51581c896266aeaf7193c4f651fe60c = new DevExpress.XtraReports.UI.XRTableCell();
            c8fb8c74303f447ea1dc2c155da408515 = new DevExpress.XtraReports.UI.XRTableCell();
            c053062ee868c707babfe39b4550caba8 = new DevExpress.XtraReports.UI.XRPageInfo();
            c6531ef18ef2c5ecc59893aae234d647e = new DevExpress.XtraReports.UI.XRTableRow();
            c3baf405a237e7067201c19aba4c56b29 = new DevExpress.XtraReports.UI.XRTableCell();
            c511c1bfbf56639992c3bf967675f2a41 = new DevExpress.XtraReports.UI.XRTableCell();
            cab679ba4934e0d00e9c5e1f1d2fc177f = new DevExpress.XtraReports.UI.GroupFooterBand();
            c1518c937aa28a75494ad352408117e66 = new DevExpress.XtraReports.UI.XRTable();
            c7963c182ebfeda28b50634335dc4c624 = new DevExpress.XtraReports.UI.XRTableRow();
            c1b72daba8f808d1e0d2d10038ee159db = new DevExpress.XtraReports.UI.XRTableCell();
            cde71a4da1975d0fdb3a0b323c22a5ae8 = new DevExpress.XtraReports.UI.XRTableCell();
            c6194783fb1ee401f30db55793e2a2f6b = new DevExpress.XtraReports.UI.XRTableCell();
            c7c29ab78075d2655e5e774d7a210a87e = new DevExpress.XtraReports.UI.XRTableCell();
            cbdba74135404f2f5dd4328bfdfd89dce = new DevExpress.XtraReports.UI.XRTableCell();
            c718da92a785bf96384e4c487891f3a53 = new DevExpress.XtraReports.UI.XRTableCell();
            ce1bda2ea2f0d671aa18976f0bfaf23a0 = new DevExpress.XtraReports.UI.XRTableCell();
            cf86268dee0216cced5a8c5e743d6793a = new DevExpress.XtraReports.Parameters.Parameter();
            c654cbbcc1ef622172424bb440150612f = new DevExpress.XtraReports.UI.XRTable();
            c65b3d3cde17ed494d3b80e518e2d053f = new DevExpress.XtraReports.UI.XRTableRow();
            c0e6d038d3fa14bc7cecb545fb16c573f = new DevExpress.XtraReports.UI.XRTableCell();
            ca9bae05a1144f418576d83501e1da800 = new DevExpress.XtraReports.UI.XRTableRow();
            c4d84435bcc9a69318d953dd9f48f5806 = new DevExpress.XtraReports.UI.XRTableCell();
            c3081972d2891c73ae0cbcfd85ea9a6fe = new DevExpress.XtraReports.Parameters.Parameter();
            cdcc434b997523086bcb485797dc4882d = new DevExpress.XtraReports.UI.XRTableCell();
            c25f5fe890457aa8b026952429586196a = new DevExpress.XtraReports.UI.XRTableRow();
            c8acb45af155cab77677a519e0d101f74 = new DevExpress.XtraReports.UI.XRTableCell();
            c9cfd0bb71356f5b8a0331ff0d5843cf6 = new DevExpress.XtraReports.Parameters.Parameter();
            cbcdd34f55282cf823a9ab8097d3d5e10 = new DevExpress.XtraReports.UI.XRTableCell();
            c540b635fe6f35f21bb38ea8150dea636 = new DevExpress.XtraReports.UI.PageFooterBand();
            c92b0471eb3c20556ca38bcf9414ac576 = new DevExpress.XtraReports.UI.XRLabel();
            c547d46e47a6003aa39155bd49ead98ef = new DevExpress.XtraReports.UI.XRLabel();
            c743758605404d0010052e612adf202de = new DevExpress.XtraReports.UI.XRPageInfo();
            cfdc7dce28740905fa2d7904b93b31978 = new DevExpress.XtraReports.UI.XRPageInfo();
            c931c39d083099f66d0f7cea92ff59e39 = new DevExpress.XtraReports.UI.XRTable();
            c7a71ad5f801d1e0973eba01423081cd4 = new DevExpress.XtraReports.UI.XRTableRow();
            cdfbe510d85b1919ff989899c82d94b94 = new DevExpress.XtraReports.UI.XRTableCell();
            c269800b4fdb067e2618a7957d2aae32d = new DevExpress.XtraReports.UI.XRTableCell();
            cace39487fdd590e0062a14e640bdcf75 = new DevExpress.XtraReports.Parameters.Parameter();
            c70bc8d0f1c3c6628495effb25d2db491 = new DevExpress.XtraReports.UI.XRTableCell();
            c67030158fab96d0df3b68786f85df762 = new DevExpress.XtraReports.Parameters.Parameter();
            c357d388b9efefb36d0f0142d76d6e8d3 = new DevExpress.XtraReports.UI.XRLabel();
            c772de0a53073b9e169e10d9b0bab509c = new DevExpress.XtraReports.UI.XRControlStyle();
            c6aea88768b02f3411f74bfeeb803b2cb = new DevExpress.XtraReports.UI.XRTableCell();
            c1acc20d3174ea7c307c8162300e72a6c = new DevExpress.XtraReports.Parameters.Parameter();
            c022d277c1825aa6ab58238bd18e38b55 = new DevExpress.XtraReports.UI.XRLabel();
            ca4a01a21d685b24c51e8a01a1ffd9b26 = new DevExpress.XtraReports.Parameters.Parameter();
            c32d93459ad834d5c19ab0a5e33d6129b = new DevExpress.XtraReports.UI.XRControlStyle();
            c15e4e6b4119e986a5b7c43e4ae112602 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            cef2a8e5e1e0a4447e8a2b4f808768610 = new DevExpress.XtraReports.UI.XRControlStyle();
            c74526437879db32c8a1f82d8973a16ad = new DevExpress.XtraReports.Parameters.Parameter();
            c0c77b221270519282564839d165f5b59 = new DevExpress.XtraReports.Parameters.Parameter();
            c37633da704145cf40f53fe10557df2b8 = new DevExpress.XtraReports.UI.XRLabel();
            cc0860c59e26b6de6db0b50496f8850b1 = new DevExpress.XtraReports.Parameters.Parameter();
            cc61844549a027ed9cf8bd8cd5c424915 = new DevExpress.XtraReports.Parameters.Parameter();
            c7c2e7e3776f12a485092fbf9f3647cce = new DevExpress.XtraReports.UI.GroupHeaderBand();
            cca3605fa8114eb2040fc9e0e3d67efca = new DevExpress.XtraReports.UI.XRTableRow();
            c3ca10512bf1b7b2689362072284d87bb = new DevExpress.XtraReports.UI.XRTableCell();
            c7a3802da817e5b443b666608929a683a = new DevExpress.XtraReports.UI.XRLabel();
            c19dceced3f2eecb0a326bd0b886b5ba5 = new DevExpress.XtraReports.Parameters.Parameter();
            caa4fd205fccc1897cad384a5c7d32af1 = new DevExpress.XtraReports.UI.XRTableCell();
            c2e8b85ca57003c468f5b9045de47ea2d = new DevExpress.XtraReports.UI.XRControlStyle();
            c7be8c94a872627e574e23a44c03ceae1 = new DevExpress.XtraReports.UI.XRTableCell();
            c7957908eb7ab32b6ad9b385edf7b4f54 = new DevExpress.XtraReports.UI.TopMarginBand();
            c1fbed381df310f58e2ea3560f5fe74b9 = new DevExpress.XtraReports.UI.XRPictureBox();
            cda72e706aec99255c2e4920b3e363217 = new DevExpress.XtraReports.UI.XRLine();
            cd47307e51133ca07b7f4759cf1e4654e = new DevExpress.XtraReports.Parameters.Parameter();
            cce63cf28d9b79de4609bcbf1dd1ea382 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            c0d8b6654fd5b3b3e9274467d2dfe75bb = new DevExpress.XtraReports.UI.XRLabel();
            ca07c2ec464e56bae9511f29e744a3369 = new DevExpress.XtraReports.Parameters.Parameter();
            c1e380d1668551d24bdc81fa766cad2d1 = new DevExpress.XtraReports.UI.XRControlStyle();
            cf742de33579cf8700eb1e8353b7c7100 = new DevExpress.XtraReports.UI.XRTableCell();
            ce7c1caf40a8b42d21782713976ec30b1 = new DevExpress.XtraReports.UI.XRTable();
            ca3f956b9562dd9a1401d287424b18950 = new DevExpress.XtraReports.UI.XRTableRow();
            c87a0ab2a43b2a2996c6d420bfbde63ca = new DevExpress.XtraReports.UI.XRTableCell();
            c6c3b0c9254bab15ff1b329f3f38593ac = new DevExpress.XtraReports.UI.XRTableCell();
            c67bf1e2956c55cef160d5c3900af1263 = new DevExpress.XtraReports.Parameters.Parameter();
            c89b5d7f37f3cd0b9cb4a66f6885e2ccc = new DevExpress.XtraReports.UI.GroupHeaderBand();
            cc0a885d9d6c104bb056293ae17fb3ecf = new DevExpress.XtraReports.UI.GroupHeaderBand();
            c0c285a8816ee97c039c78d806db8e19b = new DevExpress.XtraReports.Parameters.Parameter();
            c75d60162409d2509ad520435a244d0f4 = new DevExpress.XtraReports.Parameters.Parameter();
            cd773dc7bfab2d96e436e25fe64f60713 = new DevExpress.XtraReports.UI.GroupFooterBand();
            cff9788c3a6e5f8d11cc5e0fffc1b4173 = new DevExpress.XtraReports.UI.XRLabel();
            ceecdd9467e1cc0ba8390b550630c8c4b = new DevExpress.XtraReports.UI.XRTableRow();
            ca1f1244829381288a70a361d0407d096 = new DevExpress.XtraReports.UI.XRTableCell();
            cbd3ce38ad14d7e0b4278b22685e67522 = new DevExpress.XtraReports.UI.BottomMarginBand();
            cf7f49cd57b33a0617a460e96f7de0a92 = new DevExpress.XtraReports.UI.XRLabel();
            cfbe2ad4b8929309b87345920d37120a6 = new DevExpress.XtraReports.UI.XRControlStyle();
            cd157e27aad7da8cdb38b26f44593d590 = new DevExpress.XtraReports.Parameters.Parameter();
            cf88e9030b0d1c5de3dc51ae2e78976ec = new DevExpress.XtraReports.UI.XRTableRow();
            cd781e73d09dda74d7e5f1505244a1dd2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            cf6ecff2910192a67cd28b7a5ee210886 = new DevExpress.XtraReports.UI.XRTable();
            c7137014cde7ff273a9902c3f50035916 = new DevExpress.XtraReports.UI.XRTableRow();
            ca84a84203c1d6f72fcd2dc91bdbcf0aa = new DevExpress.XtraReports.UI.DetailBand();
            caa2c2ccd4ef6a38ee59eafb76fb22eb3 = new DevExpress.XtraReports.Parameters.Parameter();
            c3706920c80fb2f80e05e40f450056c3e = new DevExpress.XtraReports.Parameters.Parameter();
            c6b0ca6d69930395dfef17e505895d240 = new DevExpress.XtraReports.UI.XRControlStyle();
            c78bde1e8aca9a08c6e3db1e91e36089f = new DevExpress.XtraReports.UI.XRLabel();
            cb38ec4ebfbd15cb982cdc4e77ba74eb3 = new DevExpress.XtraReports.UI.GroupFooterBand();
            cc69fc76f183ba8111b95f802104b2c89 = new DevExpress.XtraReports.UI.XRPictureBox();
            cf031b1550a3fc8d6eb5fc946fb3ab3f2 = new DevExpress.XtraReports.UI.XRLabel();
            c8dc54b294da9b6abed6e9202e61ef941 = new DevExpress.XtraReports.UI.XRLabel();
            c66112271a86813e826fd673e5b89d4d4 = new DevExpress.XtraReports.Parameters.Parameter();
            c6fcc66f00697a7ca26be1697d5b6618a = new DevExpress.XtraReports.Parameters.Parameter();
            c3c60bf71d77340d245428aaa30487ab3 = new DevExpress.XtraReports.Parameters.Parameter();
            cfb9c47feea9f6af8c56f87fe0f94bbe0 = new DevExpress.XtraReports.Parameters.Parameter();
            ca622dcb36abbd2a26ab8776c89cea39e = new DevExpress.XtraReports.Parameters.Parameter();
            c1106d8669530c30d9fe0125f2d9eb758 = new DevExpress.XtraReports.Parameters.Parameter();
            cbf7360079e4f12a79f2e859f9cf3ac39 = new DevExpress.XtraReports.Parameters.Parameter();
            c763f71d6fa3035dc0db5e05f2c5e836a = new DevExpress.XtraReports.Parameters.Parameter();
            cb7e5eb1fd695b7e626242dbdd3ccfcd5 = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(c7a1a3bfc26c1b0116f71c2335b284f74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(c1518c937aa28a75494ad352408117e66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(c654cbbcc1ef622172424bb440150612f)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(c931c39d083099f66d0f7cea92ff59e39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ce7c1caf40a8b42d21782713976ec30b1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cf6ecff2910192a67cd28b7a5ee210886)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // c27fa12c25f973316ad5bc4f04bb6e012
            this.c27fa12c25f973316ad5bc4f04bb6e012.Name = "c27fa12c25f973316ad5bc4f04bb6e012";
            this.c27fa12c25f973316ad5bc4f04bb6e012.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.c27fa12c25f973316ad5bc4f04bb6e012.Text = "Boid";
            this.c27fa12c25f973316ad5bc4f04bb6e012.Weight = 0.3787715480756747D;
            // c3177cb2a76fa949635fe9455f4d1b780
            this.c3177cb2a76fa949635fe9455f4d1b780.BackColor = System.Drawing.Color.Transparent;
            this.c3177cb2a76fa949635fe9455f4d1b780.ForeColor = System.Drawing.Color.Gray;
            this.c3177cb2a76fa949635fe9455f4d1b780.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 60.00001F);
            this.c3177cb2a76fa949635fe9455f4d1b780.Name = "c3177cb2a76fa949635fe9455f4d1b780";
            this.c3177cb2a76fa949635fe9455f4d1b780.SizeF = new System.Drawing.SizeF(781.4999F, 10F);
            this.c3177cb2a76fa949635fe9455f4d1b780.StylePriority.UseBackColor = false;
            this.c3177cb2a76fa949635fe9455f4d1b780.StylePriority.UseForeColor = false;
            // c4d153365bcbc0bf57ae4fb46fbf91ba4
            this.c4d153365bcbc0bf57ae4fb46fbf91ba4.Name = "c4d153365bcbc0bf57ae4fb46fbf91ba4";
            this.c4d153365bcbc0bf57ae4fb46fbf91ba4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            this.c4d153365bcbc0bf57ae4fb46fbf91ba4.StylePriority.UsePadding = false;
            this.c4d153365bcbc0bf57ae4fb46fbf91ba4.StylePriority.UseTextAlignment = false;
            this.c4d153365bcbc0bf57ae4fb46fbf91ba4.Text = "Hath ";
            this.c4d153365bcbc0bf57ae4fb46fbf91ba4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.c4d153365bcbc0bf57ae4fb46fbf91ba4.Weight = 0.17764192709870305D;
            // ca794cae65b075f96ab57da02371f6c36
            this.ca794cae65b075f96ab57da02371f6c36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.ca794cae65b075f96ab57da02371f6c36.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.2F);
            this.ca794cae65b075f96ab57da02371f6c36.ForeColor = System.Drawing.Color.Black;
            this.ca794cae65b075f96ab57da02371f6c36.Name = "ca794cae65b075f96ab57da02371f6c36";
            this.ca794cae65b075f96ab57da02371f6c36.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.ca794cae65b075f96ab57da02371f6c36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // c4ec5c01fd7099231dfb7bb10471e391f
            this.c4ec5c01fd7099231dfb7bb10471e391f.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.c4ec5c01fd7099231dfb7bb10471e391f.Name = "c4ec5c01fd7099231dfb7bb10471e391f";
            this.c4ec5c01fd7099231dfb7bb10471e391f.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // ce4db0940e3df5155bf49abb65a2b0e36
            this.ce4db0940e3df5155bf49abb65a2b0e36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.ce4db0940e3df5155bf49abb65a2b0e36.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "REMISER_MAST.REM_ADDL_ADD2")});
            this.ce4db0940e3df5155bf49abb65a2b0e36.Name = "ce4db0940e3df5155bf49abb65a2b0e36";
            this.ce4db0940e3df5155bf49abb65a2b0e36.StylePriority.UseBackColor = false;
            this.ce4db0940e3df5155bf49abb65a2b0e36.Text = "ce4db0940e3df5155bf49abb65a2b0e36";
            this.ce4db0940e3df5155bf49abb65a2b0e36.Weight = 0.75D;
            // c3f1613ba1123236f37d1bb0644d07ebc
            this.c3f1613ba1123236f37d1bb0644d07ebc.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.c6be2da79b12fac77d705177c12eb3ef1});
            this.c3f1613ba1123236f37d1bb0644d07ebc.Name = "c3f1613ba1123236f37d1bb0644d07ebc";
            this.c3f1613ba1123236f37d1bb0644d07ebc.Weight = 1D;
            // c6be2da79b12fac77d705177c12eb3ef1
            this.c6be2da79b12fac77d705177c12eb3ef1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.c6be2da79b12fac77d705177c12eb3ef1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "REMISER_MAST.REM_ADDL_ADD1")});
            this.c6be2da79b12fac77d705177c12eb3ef1.Name = "c6be2da79b12fac77d705177c12eb3ef1";
            this.c6be2da79b12fac77d705177c12eb3ef1.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.c6be2da79b12fac77d705177c12eb3ef1.StylePriority.UseBackColor = false;
            this.c6be2da79b12fac77d705177c12eb3ef1.Text = "c6be2da79b12fac77d705177c12eb3ef1";
            this.c6be2da79b12fac77d705177c12eb3ef1.Weight = 3D;
            // c0b8649dcf5c159b84a3cd9f119280e2c
            this.c0b8649dcf5c159b84a3cd9f119280e2c.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.c0dfba7cd191d202164eafddf20062216});
            this.c0b8649dcf5c159b84a3cd9f119280e2c.Name = "c0b8649dcf5c159b84a3cd9f119280e2c";
            this.c0b8649dcf5c159b84a3cd9f119280e2c.Weight = 0.8D;
            // c0dfba7cd191d202164eafddf20062216
            this.c0dfba7cd191d202164eafddf20062216.Name = "c0dfba7cd191d202164eafddf20062216";
            this.c0dfba7cd191d202164eafddf20062216.Text = "c0dfba7cd191d202164eafddf20062216";
            this.c0dfba7cd191d202164eafddf20062216.Weight = 3D;
            // c2ef3922a08d8fe6199373ada12f56d88
            this.c2ef3922a08d8fe6199373ada12f56d88.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.c2ef3922a08d8fe6199373ada12f56d88.LocationFloat = new DevExpress.Utils.PointFloat(8.124992F, 4.000007F);
            this.c2ef3922a08d8fe6199373ada12f56d88.Name = "c2ef3922a08d8fe6199373ada12f56d88";
            this.c2ef3922a08d8fe6199373ada12f56d88.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.c2ef3922a08d8fe6199373ada12f56d88.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.c2ef3922a08d8fe6199373ada12f56d88.StylePriority.UseFont = false;
            this.c2ef3922a08d8fe6199373ada12f56d88.Text = "Client ID";
            // c02fcb5ca7f3f35dd367762353739ba0d
            this.c02fcb5ca7f3f35dd367762353739ba0d.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "REMISER_MAST.REM_ADDL_MOBI")});
            this.c02fcb5ca7f3f35dd367762353739ba0d.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.c02fcb5ca7f3f35dd367762353739ba0d.Name = "c02fcb5ca7f3f35dd367762353739ba0d";
            this.c02fcb5ca7f3f35dd367762353739ba0d.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.c02fcb5ca7f3f35dd367762353739ba0d.StylePriority.UseFont = false;
            this.c02fcb5ca7f3f35dd367762353739ba0d.StylePriority.UsePadding = false;
            this.c02fcb5ca7f3f35dd367762353739ba0d.StylePriority.UseTextAlignment = false;
            this.c02fcb5ca7f3f35dd367762353739ba0d.Text = "c02fcb5ca7f3f35dd367762353739ba0d";
            this.c02fcb5ca7f3f35dd367762353739ba0d.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.c02fcb5ca7f3f35dd367762353739ba0d.Weight = 0.5066683803548663D;
            // cd1cd2bdf354cc93776895e7e4f70a4f9
            this.cd1cd2bdf354cc93776895e7e4f70a4f9.Description = "Parameter1";
            this.cd1cd2bdf354cc93776895e7e4f70a4f9.Name = "pGen_Branch_Cd";
            this.cd1cd2bdf354cc93776895e7e4f70a4f9.Visible = false;
            // c22907b56f05123b6b971dde6eb5f1f4d
            this.c22907b56f05123b6b971dde6eb5f1f4d.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.c22907b56f05123b6b971dde6eb5f1f4d.LocationFloat = new DevExpress.Utils.PointFloat(68.12499F, 4.000007F);
            this.c22907b56f05123b6b971dde6eb5f1f4d.Name = "c22907b56f05123b6b971dde6eb5f1f4d";
            this.c22907b56f05123b6b971dde6eb5f1f4d.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.c22907b56f05123b6b971dde6eb5f1f4d.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
            this.c22907b56f05123b6b971dde6eb5f1f4d.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.c22907b56f05123b6b971dde6eb5f1f4d.StylePriority.UseFont = false;
            this.c22907b56f05123b6b971dde6eb5f1f4d.TextFormatString = "Page {0} of {1}";
            // ceb1ef833875ae223f5468e3fcfe690f8
            this.ceb1ef833875ae223f5468e3fcfe690f8.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.2F);
            this.ceb1ef833875ae223f5468e3fcfe690f8.Name = "ceb1ef833875ae223f5468e3fcfe690f8";
            this.ceb1ef833875ae223f5468e3fcfe690f8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // cf074ad157f2b69571f15b656ab55d097
            this.cf074ad157f2b69571f15b656ab55d097.Description = "Parameter1";
            this.cf074ad157f2b69571f15b656ab55d097.Name = "cpGen_Web_Access";
            this.cf074ad157f2b69571f15b656ab55d097.Visible = false;
            // c7a1a3bfc26c1b0116f71c2335b284f74
            this.c7a1a3bfc26c1b0116f71c2335b284f74.LocationFloat = new DevExpress.Utils.PointFloat(13.64514F, 48.16666F);
            this.c7a1a3bfc26c1b0116f71c2335b284f74.Name = "c7a1a3bfc26c1b0116f71c2335b284f74";
            this.c7a1a3bfc26c1b0116f71c2335b284f74.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.c0ee0d12ca8a2668b72eccf0f89408f39,
            this.c6531ef18ef2c5ecc59893aae234d647e});
            this.c7a1a3bfc26c1b0116f71c2335b284f74.SizeF = new System.Drawing.SizeF(780.3546F, 41.66668F);
            // c0ee0d12ca8a2668b72eccf0f89408f39
            this.c0ee0d12ca8a2668b72eccf0f89408f39.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.c8e952207ae4922dffb303507576d1e74,
            this.ce51581c896266aeaf7193c4f651fe60c,
            this.c8fb8c74303f447ea1dc2c155da408515});
            this.c0ee0d12ca8a2668b72eccf0f89408f39.Name = "c0ee0d12ca8a2668b72eccf0f89408f39";
            this.c0ee0d12ca8a2668b72eccf0f89408f39.Weight = 1D;
            // c8e952207ae4922dffb303507576d1e74
            this.c8e952207ae4922dffb303507576d1e74.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.c8e952207ae4922dffb303507576d1e74.Name = "c8e952207ae4922dffb303507576d1e74";
            this.c8e952207ae4922dffb303507576d1e74.StylePriority.UseBackColor = false;
            this.c8e952207ae4922dffb303507576d1e74.Text = "Date: 03-Feb-13";
            this.c8e952207ae4922dffb303507576d1e74.Weight = 1.5D;
            // ce51581c896266aeaf7193c4f651fe60c
            this.ce51581c896266aeaf7193c4f651fe60c.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.ce51581c896266aeaf7193c4f651fe60c.Name = "ce51581c896266aeaf7193c4f651fe60c";
            this.ce51581c896266aeaf7193c4f651fe60c.StylePriority.UseBackColor = false;
            this.ce51581c896266aeaf7193c4f651fe60c.StylePriority.UseTextAlignment = false;
            this.ce51581c896266aeaf7193c4f651fe60c.Text = "(Not Recd. Yet)";
            this.ce51581c896266aeaf7193c4f651fe60c.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.ce51581c896266aeaf7193c4f651fe60c.Weight = 1.0623581088638305D;
            // c8fb8c74303f447ea1dc2c155da408515
            this.c8fb8c74303f447ea1dc2c155da408515.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.c8fb8c74303f447ea1dc2c155da408515.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.c053062ee868c707babfe39b4550caba8});
            this.c8fb8c74303f447ea1dc2c155da408515.Name = "c8fb8c74303f447ea1dc2c155da408515";
            this.c8fb8c74303f447ea1dc2c155da408515.StylePriority.UseBackColor = false;
            this.c8fb8c74303f447ea1dc2c155da408515.Text = "Date: 03-Feb-13";
            this.c8fb8c74303f447ea1dc2c155da408515.Weight = 0.43764189113616936D;
            // c053062ee868c707babfe39b4550caba8
            this.c053062ee868c707babfe39b4550caba8.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.c053062ee868c707babfe39b4550caba8.LocationFloat = new DevExpress.Utils.PointFloat(1.544571F, 5.833372F);
            this.c053062ee868c707babfe39b4550caba8.Name = "c053062ee868c707babfe39b4550caba8";
            this.c053062ee868c707babfe39b4550caba8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.c053062ee868c707babfe39b4550caba8.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
            this.c053062ee868c707babfe39b4550caba8.SizeF = new System.Drawing.SizeF(66.67467F, 14.99999F);
            this.c053062ee868c707babfe39b4550caba8.StylePriority.UseFont = false;
            this.c053062ee868c707babfe39b4550caba8.StylePriority.UseTextAlignment = false;
            this.c053062ee868c707babfe39b4550caba8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.c053062ee868c707babfe39b4550caba8.TextFormatString = "Page {0} of {1}";
            // c6531ef18ef2c5ecc59893aae234d647e
            this.c6531ef18ef2c5ecc59893aae234d647e.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.c3baf405a237e7067201c19aba4c56b29,
            this.c511c1bfbf56639992c3bf967675f2a41,
            this.ce4db0940e3df5155bf49abb65a2b0e36});
            this.c6531ef18ef2c5ecc59893aae234d647e.Name = "c6531ef18ef2c5ecc59893aae234d647e";
            this.c6531ef18ef2c5ecc59893aae234d647e.Weight = 1D;
            // c3baf405a237e7067201c19aba4c56b29
            this.c3baf405a237e7067201c19aba4c56b29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.c3baf405a237e7067201c19aba4c56b29.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "REMISER_MAST.REM_REM_GEN.REM_1ST_NAME")});
            this.c3baf405a237e7067201c19aba4c56b29.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.c3baf405a237e7067201c19aba4c56b29.Name = "c3baf405a237e7067201c19aba4c56b29";
            this.c3baf405a237e7067201c19aba4c56b29.StylePriority.UseFont = false;
            this.c3baf405a237e7067201c19aba4c56b29.StylePriority.UseTextAlignment = false;
            this.c3baf405a237e7067201c19aba4c56b29.Text = "c3baf405a237e7067201c19aba4c56b29";
            this.c3baf405a237e7067201c19aba4c56b29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.c3baf405a237e7067201c19aba4c56b29.Weight = 2.0533005207415895D;
            // c511c1bfbf56639992c3bf967675f2a41
            this.c511c1bfbf56639992c3bf967675f2a41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.c511c1bfbf56639992c3bf967675f2a41.Name = "c511c1bfbf56639992c3bf967675f2a41";
            this.c511c1bfbf56639992c3bf967675f2a41.StylePriority.UseBackColor = false;
            this.c511c1bfbf56639992c3bf967675f2a41.Text = "WORK";
            this.c511c1bfbf56639992c3bf967675f2a41.Weight = 0.1966994792584107D;
            // cab679ba4934e0d00e9c5e1f1d2fc177f
            this.cab679ba4934e0d00e9c5e1f1d2fc177f.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.c1518c937aa28a75494ad352408117e66});
            this.cab679ba4934e0d00e9c5e1f1d2fc177f.HeightF = 21F;
            this.cab679ba4934e0d00e9c5e1f1d2fc177f.Name = "cab679ba4934e0d00e9c5e1f1d2fc177f";
            // c1518c937aa28a75494ad352408117e66
            this.c1518c937aa28a75494ad352408117e66.EvenStyleName = "ceb1ef833875ae223f5468e3fcfe690f8";
            this.c1518c937aa28a75494ad352408117e66.LocationFloat = new DevExpress.Utils.PointFloat(12.99969F, 0F);
            this.c1518c937aa28a75494ad352408117e66.Name = "c1518c937aa28a75494ad352408117e66";
            this.c1518c937aa28a75494ad352408117e66.OddStyleName = "ca794cae65b075f96ab57da02371f6c36";
            this.c1518c937aa28a75494ad352408117e66.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.c7963c182ebfeda28b50634335dc4c624});
            this.c1518c937aa28a75494ad352408117e66.SizeF = new System.Drawing.SizeF(777.0003F, 21F);
            // c7963c182ebfeda28b50634335dc4c624
            this.c7963c182ebfeda28b50634335dc4c624.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.c1b72daba8f808d1e0d2d10038ee159db,
            this.cde71a4da1975d0fdb3a0b323c22a5ae8,
            this.c02fcb5ca7f3f35dd367762353739ba0d,
            this.c6194783fb1ee401f30db55793e2a2f6b,
            this.c7c29ab78075d2655e5e774d7a210a87e,
            this.cbdba74135404f2f5dd4328bfdfd89dce,
            this.c718da92a785bf96384e4c487891f3a53,
            this.ce1bda2ea2f0d671aa18976f0bfaf23a0});
            this.c7963c182ebfeda28b50634335dc4c624.Name = "c7963c182ebfeda28b50634335dc4c624";
            this.c7963c182ebfeda28b50634335dc4c624.Weight = 1D;
            // c1b72daba8f808d1e0d2d10038ee159db
            this.c1b72daba8f808d1e0d2d10038ee159db.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.c1b72daba8f808d1e0d2d10038ee159db.Name = "c1b72daba8f808d1e0d2d10038ee159db";
            this.c1b72daba8f808d1e0d2d10038ee159db.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.c1b72daba8f808d1e0d2d10038ee159db.StylePriority.UseFont = false;
            this.c1b72daba8f808d1e0d2d10038ee159db.StylePriority.UsePadding = false;
            this.c1b72daba8f808d1e0d2d10038ee159db.StylePriority.UseTextAlignment = false;
            this.c1b72daba8f808d1e0d2d10038ee159db.Text = "c1b72daba8f808d1e0d2d10038ee159db";
            this.c1b72daba8f808d1e0d2d10038ee159db.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.c1b72daba8f808d1e0d2d10038ee159db.Weight = 0.19941100518932148D;
            this.c1b72daba8f808d1e0d2d10038ee159db.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.c1fde59b525348486c05221702b5bcc32);
            // cde71a4da1975d0fdb3a0b323c22a5ae8
            this.cde71a4da1975d0fdb3a0b323c22a5ae8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ACCOUNTS.ACC_NOMINEE_DPID")});
            this.cde71a4da1975d0fdb3a0b323c22a5ae8.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.cde71a4da1975d0fdb3a0b323c22a5ae8.Name = "cde71a4da1975d0fdb3a0b323c22a5ae8";
            this.cde71a4da1975d0fdb3a0b323c22a5ae8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cde71a4da1975d0fdb3a0b323c22a5ae8.StylePriority.UseFont = false;
            this.cde71a4da1975d0fdb3a0b323c22a5ae8.StylePriority.UsePadding = false;
            this.cde71a4da1975d0fdb3a0b323c22a5ae8.StylePriority.UseTextAlignment = false;
            this.cde71a4da1975d0fdb3a0b323c22a5ae8.Text = "cde71a4da1975d0fdb3a0b323c22a5ae8";
            this.cde71a4da1975d0fdb3a0b323c22a5ae8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cde71a4da1975d0fdb3a0b323c22a5ae8.Weight = 0.5028424859414126D;
            // c6194783fb1ee401f30db55793e2a2f6b
            this.c6194783fb1ee401f30db55793e2a2f6b.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ACCOUNTS.ACC_DEALNG_CD", "Page {0} of {1}")});
            this.c6194783fb1ee401f30db55793e2a2f6b.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.c6194783fb1ee401f30db55793e2a2f6b.Name = "c6194783fb1ee401f30db55793e2a2f6b";
            this.c6194783fb1ee401f30db55793e2a2f6b.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.c6194783fb1ee401f30db55793e2a2f6b.StylePriority.UseFont = false;
            this.c6194783fb1ee401f30db55793e2a2f6b.StylePriority.UsePadding = false;
            this.c6194783fb1ee401f30db55793e2a2f6b.StylePriority.UseTextAlignment = false;
            this.c6194783fb1ee401f30db55793e2a2f6b.Text = "c6194783fb1ee401f30db55793e2a2f6b";
            this.c6194783fb1ee401f30db55793e2a2f6b.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.c6194783fb1ee401f30db55793e2a2f6b.Weight = 0.4076900076133431D;
            // c7c29ab78075d2655e5e774d7a210a87e
            this.c7c29ab78075d2655e5e774d7a210a87e.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ACCOUNTS.ACC_SB_DATE")});
            this.c7c29ab78075d2655e5e774d7a210a87e.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.c7c29ab78075d2655e5e774d7a210a87e.Name = "c7c29ab78075d2655e5e774d7a210a87e";
            this.c7c29ab78075d2655e5e774d7a210a87e.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 1, 0, 0, 100F);
            this.c7c29ab78075d2655e5e774d7a210a87e.StylePriority.UseFont = false;
            this.c7c29ab78075d2655e5e774d7a210a87e.StylePriority.UsePadding = false;
            this.c7c29ab78075d2655e5e774d7a210a87e.StylePriority.UseTextAlignment = false;
            this.c7c29ab78075d2655e5e774d7a210a87e.Text = "c7c29ab78075d2655e5e774d7a210a87e";
            this.c7c29ab78075d2655e5e774d7a210a87e.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.c7c29ab78075d2655e5e774d7a210a87e.Weight = 0.8100589258758637D;
            // cbdba74135404f2f5dd4328bfdfd89dce
            this.cbdba74135404f2f5dd4328bfdfd89dce.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ACCOUNTS.ACC_SB_ACC_NO")});
            this.cbdba74135404f2f5dd4328bfdfd89dce.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.cbdba74135404f2f5dd4328bfdfd89dce.Name = "cbdba74135404f2f5dd4328bfdfd89dce";
            this.cbdba74135404f2f5dd4328bfdfd89dce.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cbdba74135404f2f5dd4328bfdfd89dce.StylePriority.UseFont = false;
            this.cbdba74135404f2f5dd4328bfdfd89dce.StylePriority.UsePadding = false;
            this.cbdba74135404f2f5dd4328bfdfd89dce.StylePriority.UseTextAlignment = false;
            this.cbdba74135404f2f5dd4328bfdfd89dce.Text = "cbdba74135404f2f5dd4328bfdfd89dce";
            this.cbdba74135404f2f5dd4328bfdfd89dce.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cbdba74135404f2f5dd4328bfdfd89dce.Weight = 0.3910427902142621D;
            // c718da92a785bf96384e4c487891f3a53
            this.c718da92a785bf96384e4c487891f3a53.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ACCOUNTS.ACC_SB_BAL", "{0:0.00}")});
            this.c718da92a785bf96384e4c487891f3a53.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.c718da92a785bf96384e4c487891f3a53.Name = "c718da92a785bf96384e4c487891f3a53";
            this.c718da92a785bf96384e4c487891f3a53.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.c718da92a785bf96384e4c487891f3a53.StylePriority.UseFont = false;
            this.c718da92a785bf96384e4c487891f3a53.StylePriority.UsePadding = false;
            this.c718da92a785bf96384e4c487891f3a53.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:0.00}";
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.c718da92a785bf96384e4c487891f3a53.Summary = xrSummary1;
            this.c718da92a785bf96384e4c487891f3a53.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.c718da92a785bf96384e4c487891f3a53.Weight = 0.4227351538438032D;
            // ce1bda2ea2f0d671aa18976f0bfaf23a0
            this.ce1bda2ea2f0d671aa18976f0bfaf23a0.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ACCOUNTS.ACC_ACCO_TYPE", "{0:C}")});
            this.ce1bda2ea2f0d671aa18976f0bfaf23a0.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.ce1bda2ea2f0d671aa18976f0bfaf23a0.Name = "ce1bda2ea2f0d671aa18976f0bfaf23a0";
            this.ce1bda2ea2f0d671aa18976f0bfaf23a0.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            this.ce1bda2ea2f0d671aa18976f0bfaf23a0.StylePriority.UseFont = false;
            this.ce1bda2ea2f0d671aa18976f0bfaf23a0.StylePriority.UsePadding = false;
            this.ce1bda2ea2f0d671aa18976f0bfaf23a0.StylePriority.UseTextAlignment = false;
            this.ce1bda2ea2f0d671aa18976f0bfaf23a0.Text = "ce1bda2ea2f0d671aa18976f0bfaf23a0";
            this.ce1bda2ea2f0d671aa18976f0bfaf23a0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.ce1bda2ea2f0d671aa18976f0bfaf23a0.Weight = 0.18339668005165288D;
            // cf86268dee0216cced5a8c5e743d6793a
            this.cf86268dee0216cced5a8c5e743d6793a.Description = "Parameter1";
            this.cf86268dee0216cced5a8c5e743d6793a.Name = "cBoid";
            this.cf86268dee0216cced5a8c5e743d6793a.Visible = false;
            // c654cbbcc1ef622172424bb440150612f
            this.c654cbbcc1ef622172424bb440150612f.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.c654cbbcc1ef622172424bb440150612f.LocationFloat = new DevExpress.Utils.PointFloat(13.64514F, 0F);
            this.c654cbbcc1ef622172424bb440150612f.Name = "c654cbbcc1ef622172424bb440150612f";
            this.c654cbbcc1ef622172424bb440150612f.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.c0b8649dcf5c159b84a3cd9f119280e2c,
            this.c65b3d3cde17ed494d3b80e518e2d053f,
            this.ca9bae05a1144f418576d83501e1da800});
            this.c654cbbcc1ef622172424bb440150612f.SizeF = new System.Drawing.SizeF(780.3547F, 60F);
            this.c654cbbcc1ef622172424bb440150612f.StylePriority.UseFont = false;
            // c65b3d3cde17ed494d3b80e518e2d053f
            this.c65b3d3cde17ed494d3b80e518e2d053f.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.c0e6d038d3fa14bc7cecb545fb16c573f});
            this.c65b3d3cde17ed494d3b80e518e2d053f.Name = "c65b3d3cde17ed494d3b80e518e2d053f";
            this.c65b3d3cde17ed494d3b80e518e2d053f.Weight = 0.8D;
            // c0e6d038d3fa14bc7cecb545fb16c573f
            this.c0e6d038d3fa14bc7cecb545fb16c573f.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.cf074ad157f2b69571f15b656ab55d097, "Text", "")});
            this.c0e6d038d3fa14bc7cecb545fb16c573f.Name = "c0e6d038d3fa14bc7cecb545fb16c573f";
            this.c0e6d038d3fa14bc7cecb545fb16c573f.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.c0e6d038d3fa14bc7cecb545fb16c573f.Text = "c0e6d038d3fa14bc7cecb545fb16c573f";
            this.c0e6d038d3fa14bc7cecb545fb16c573f.Weight = 3D;
            // ca9bae05a1144f418576d83501e1da800
            this.ca9bae05a1144f418576d83501e1da800.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.c4d84435bcc9a69318d953dd9f48f5806});
            this.ca9bae05a1144f418576d83501e1da800.Name = "ca9bae05a1144f418576d83501e1da800";
            this.ca9bae05a1144f418576d83501e1da800.Weight = 0.8D;
            // c4d84435bcc9a69318d953dd9f48f5806
            this.c4d84435bcc9a69318d953dd9f48f5806.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.c3081972d2891c73ae0cbcfd85ea9a6fe, "Text", "")});
            this.c4d84435bcc9a69318d953dd9f48f5806.Name = "c4d84435bcc9a69318d953dd9f48f5806";
            this.c4d84435bcc9a69318d953dd9f48f5806.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.c4d84435bcc9a69318d953dd9f48f5806.Text = "c4d84435bcc9a69318d953dd9f48f5806";
            this.c4d84435bcc9a69318d953dd9f48f5806.Weight = 3D;
            // c3081972d2891c73ae0cbcfd85ea9a6fe
            this.c3081972d2891c73ae0cbcfd85ea9a6fe.Description = "Parameter1";
            this.c3081972d2891c73ae0cbcfd85ea9a6fe.Name = "cpAdd3";
            this.c3081972d2891c73ae0cbcfd85ea9a6fe.Visible = false;
            // cdcc434b997523086bcb485797dc4882d
            this.cdcc434b997523086bcb485797dc4882d.Name = "cdcc434b997523086bcb485797dc4882d";
            this.cdcc434b997523086bcb485797dc4882d.Weight = 0.17627360105388246D;
            // c25f5fe890457aa8b026952429586196a
            this.c25f5fe890457aa8b026952429586196a.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.c8acb45af155cab77677a519e0d101f74});
            this.c25f5fe890457aa8b026952429586196a.Name = "c25f5fe890457aa8b026952429586196a";
            this.c25f5fe890457aa8b026952429586196a.Weight = 1D;
            // c8acb45af155cab77677a519e0d101f74
            this.c8acb45af155cab77677a519e0d101f74.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "REMISER_MAST.REM_ADDL_ADD3")});
            this.c8acb45af155cab77677a519e0d101f74.Name = "c8acb45af155cab77677a519e0d101f74";
            this.c8acb45af155cab77677a519e0d101f74.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.c8acb45af155cab77677a519e0d101f74.Text = "c8acb45af155cab77677a519e0d101f74";
            this.c8acb45af155cab77677a519e0d101f74.Weight = 3D;
            // c9cfd0bb71356f5b8a0331ff0d5843cf6
            this.c9cfd0bb71356f5b8a0331ff0d5843cf6.Description = "Parameter1";
            this.c9cfd0bb71356f5b8a0331ff0d5843cf6.Name = "cpGen_Prov";
            this.c9cfd0bb71356f5b8a0331ff0d5843cf6.Visible = false;
            // cbcdd34f55282cf823a9ab8097d3d5e10
            this.cbcdd34f55282cf823a9ab8097d3d5e10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "REMISER_MAST.REM_GEN_BOIDNO")});
            this.cbcdd34f55282cf823a9ab8097d3d5e10.Name = "cbcdd34f55282cf823a9ab8097d3d5e10";
            this.cbcdd34f55282cf823a9ab8097d3d5e10.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cbcdd34f55282cf823a9ab8097d3d5e10.Text = "cbcdd34f55282cf823a9ab8097d3d5e10";
            this.cbcdd34f55282cf823a9ab8097d3d5e10.Weight = 3D;
            // c540b635fe6f35f21bb38ea8150dea636
            this.c540b635fe6f35f21bb38ea8150dea636.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.c92b0471eb3c20556ca38bcf9414ac576,
            this.c22907b56f05123b6b971dde6eb5f1f4d,
            this.c547d46e47a6003aa39155bd49ead98ef,
            this.c743758605404d0010052e612adf202de,
            this.c2ef3922a08d8fe6199373ada12f56d88,
            this.cfdc7dce28740905fa2d7904b93b31978});
            this.c540b635fe6f35f21bb38ea8150dea636.HeightF = 27.08333F;
            this.c540b635fe6f35f21bb38ea8150dea636.Name = "c540b635fe6f35f21bb38ea8150dea636";
            // c92b0471eb3c20556ca38bcf9414ac576
            this.c92b0471eb3c20556ca38bcf9414ac576.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.c92b0471eb3c20556ca38bcf9414ac576.LocationFloat = new DevExpress.Utils.PointFloat(660.9207F, 3.999996F);
            this.c92b0471eb3c20556ca38bcf9414ac576.Name = "c92b0471eb3c20556ca38bcf9414ac576";
            this.c92b0471eb3c20556ca38bcf9414ac576.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.c92b0471eb3c20556ca38bcf9414ac576.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.c92b0471eb3c20556ca38bcf9414ac576.StylePriority.UseFont = false;
            this.c92b0471eb3c20556ca38bcf9414ac576.Text = "Date:";
            // c547d46e47a6003aa39155bd49ead98ef
            this.c547d46e47a6003aa39155bd49ead98ef.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.c547d46e47a6003aa39155bd49ead98ef.LocationFloat = new DevExpress.Utils.PointFloat(295.5723F, 3.999996F);
            this.c547d46e47a6003aa39155bd49ead98ef.Name = "c547d46e47a6003aa39155bd49ead98ef";
            this.c547d46e47a6003aa39155bd49ead98ef.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.c547d46e47a6003aa39155bd49ead98ef.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.c547d46e47a6003aa39155bd49ead98ef.StylePriority.UseFont = false;
            this.c547d46e47a6003aa39155bd49ead98ef.Text = "Page";
            // c743758605404d0010052e612adf202de
            this.c743758605404d0010052e612adf202de.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.c743758605404d0010052e612adf202de.LocationFloat = new DevExpress.Utils.PointFloat(355.5723F, 3.999996F);
            this.c743758605404d0010052e612adf202de.Name = "c743758605404d0010052e612adf202de";
            this.c743758605404d0010052e612adf202de.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.c743758605404d0010052e612adf202de.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
            this.c743758605404d0010052e612adf202de.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.c743758605404d0010052e612adf202de.StylePriority.UseFont = false;
            this.c743758605404d0010052e612adf202de.TextFormatString = "{0} of";
            // cfdc7dce28740905fa2d7904b93b31978
            this.cfdc7dce28740905fa2d7904b93b31978.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.cfdc7dce28740905fa2d7904b93b31978.LocationFloat = new DevExpress.Utils.PointFloat(735.9207F, 3.999964F);
            this.cfdc7dce28740905fa2d7904b93b31978.Name = "cfdc7dce28740905fa2d7904b93b31978";
            this.cfdc7dce28740905fa2d7904b93b31978.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cfdc7dce28740905fa2d7904b93b31978.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.cfdc7dce28740905fa2d7904b93b31978.SizeF = new System.Drawing.SizeF(58.07928F, 13.33333F);
            this.cfdc7dce28740905fa2d7904b93b31978.StylePriority.UseFont = false;
            // c931c39d083099f66d0f7cea92ff59e39
            this.c931c39d083099f66d0f7cea92ff59e39.Font = new DevExpress.Drawing.DXFont("Tahoma", 9.75F);
            this.c931c39d083099f66d0f7cea92ff59e39.LocationFloat = new DevExpress.Utils.PointFloat(14.35492F, 0F);
            this.c931c39d083099f66d0f7cea92ff59e39.Name = "c931c39d083099f66d0f7cea92ff59e39";
            this.c931c39d083099f66d0f7cea92ff59e39.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.c7a71ad5f801d1e0973eba01423081cd4});
            this.c931c39d083099f66d0f7cea92ff59e39.SizeF = new System.Drawing.SizeF(779.6448F, 20.83333F);
            this.c931c39d083099f66d0f7cea92ff59e39.StyleName = "c1e380d1668551d24bdc81fa766cad2d1";
            this.c931c39d083099f66d0f7cea92ff59e39.StylePriority.UseFont = false;
            // c7a71ad5f801d1e0973eba01423081cd4
            this.c7a71ad5f801d1e0973eba01423081cd4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cdfbe510d85b1919ff989899c82d94b94,
            this.c269800b4fdb067e2618a7957d2aae32d,
            this.cdcc434b997523086bcb485797dc4882d});
            this.c7a71ad5f801d1e0973eba01423081cd4.Name = "c7a71ad5f801d1e0973eba01423081cd4";
            this.c7a71ad5f801d1e0973eba01423081cd4.Weight = 1D;
            // cdfbe510d85b1919ff989899c82d94b94
            this.cdfbe510d85b1919ff989899c82d94b94.ForeColor = System.Drawing.Color.White;
            this.cdfbe510d85b1919ff989899c82d94b94.Name = "cdfbe510d85b1919ff989899c82d94b94";
            this.cdfbe510d85b1919ff989899c82d94b94.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.cdfbe510d85b1919ff989899c82d94b94.StylePriority.UseForeColor = false;
            this.cdfbe510d85b1919ff989899c82d94b94.StylePriority.UsePadding = false;
            this.cdfbe510d85b1919ff989899c82d94b94.StylePriority.UseTextAlignment = false;
            this.cdfbe510d85b1919ff989899c82d94b94.Text = "Participant Confirmation";
            this.cdfbe510d85b1919ff989899c82d94b94.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.cdfbe510d85b1919ff989899c82d94b94.Weight = 2.465587024008801D;
            // c269800b4fdb067e2618a7957d2aae32d
            this.c269800b4fdb067e2618a7957d2aae32d.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ACCOUNTS.ACC_SB_BAL")});
            this.c269800b4fdb067e2618a7957d2aae32d.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F);
            this.c269800b4fdb067e2618a7957d2aae32d.ForeColor = System.Drawing.Color.White;
            this.c269800b4fdb067e2618a7957d2aae32d.Name = "c269800b4fdb067e2618a7957d2aae32d";
            this.c269800b4fdb067e2618a7957d2aae32d.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.c269800b4fdb067e2618a7957d2aae32d.StylePriority.UseFont = false;
            this.c269800b4fdb067e2618a7957d2aae32d.StylePriority.UseForeColor = false;
            this.c269800b4fdb067e2618a7957d2aae32d.StylePriority.UsePadding = false;
            this.c269800b4fdb067e2618a7957d2aae32d.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:0.00}";
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.c269800b4fdb067e2618a7957d2aae32d.Summary = xrSummary2;
            this.c269800b4fdb067e2618a7957d2aae32d.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.c269800b4fdb067e2618a7957d2aae32d.Weight = 0.37069175702167034D;
            // cace39487fdd590e0062a14e640bdcf75
            this.cace39487fdd590e0062a14e640bdcf75.Description = "Parameter1";
            this.cace39487fdd590e0062a14e640bdcf75.Name = "cDMat_Conf_Report_Type";
            this.cace39487fdd590e0062a14e640bdcf75.Visible = false;
            // c70bc8d0f1c3c6628495effb25d2db491
            this.c70bc8d0f1c3c6628495effb25d2db491.Name = "c70bc8d0f1c3c6628495effb25d2db491";
            this.c70bc8d0f1c3c6628495effb25d2db491.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            this.c70bc8d0f1c3c6628495effb25d2db491.StylePriority.UsePadding = false;
            this.c70bc8d0f1c3c6628495effb25d2db491.StylePriority.UseTextAlignment = false;
            this.c70bc8d0f1c3c6628495effb25d2db491.Text = "SubTotal";
            this.c70bc8d0f1c3c6628495effb25d2db491.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.c70bc8d0f1c3c6628495effb25d2db491.Weight = 0.4094688574723433D;
            // c67030158fab96d0df3b68786f85df762
            this.c67030158fab96d0df3b68786f85df762.Description = "Parameter1";
            this.c67030158fab96d0df3b68786f85df762.Name = "cDMatConf_AsOnDate";
            this.c67030158fab96d0df3b68786f85df762.Type = typeof(bool);
            this.c67030158fab96d0df3b68786f85df762.ValueInfo = "True";
            this.c67030158fab96d0df3b68786f85df762.Visible = false;
            // c357d388b9efefb36d0f0142d76d6e8d3
            this.c357d388b9efefb36d0f0142d76d6e8d3.CanShrink = true;
            this.c357d388b9efefb36d0f0142d76d6e8d3.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.c357d388b9efefb36d0f0142d76d6e8d3.LocationFloat = new DevExpress.Utils.PointFloat(12.99969F, 189.9583F);
            this.c357d388b9efefb36d0f0142d76d6e8d3.Name = "c357d388b9efefb36d0f0142d76d6e8d3";
            this.c357d388b9efefb36d0f0142d76d6e8d3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.c357d388b9efefb36d0f0142d76d6e8d3.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.c357d388b9efefb36d0f0142d76d6e8d3.SizeF = new System.Drawing.SizeF(781.0001F, 48.12503F);
            this.c357d388b9efefb36d0f0142d76d6e8d3.StyleName = "c4ec5c01fd7099231dfb7bb10471e391f";
            this.c357d388b9efefb36d0f0142d76d6e8d3.StylePriority.UseFont = false;
            this.c357d388b9efefb36d0f0142d76d6e8d3.Text = resources.GetString("c357d388b9efefb36d0f0142d76d6e8d3.Text");
            // c772de0a53073b9e169e10d9b0bab509c
            this.c772de0a53073b9e169e10d9b0bab509c.Name = "c772de0a53073b9e169e10d9b0bab509c";
            this.c772de0a53073b9e169e10d9b0bab509c.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // c6aea88768b02f3411f74bfeeb803b2cb
            this.c6aea88768b02f3411f74bfeeb803b2cb.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "REMISER_MAST.REM_AGIIATION")});
            this.c6aea88768b02f3411f74bfeeb803b2cb.Name = "c6aea88768b02f3411f74bfeeb803b2cb";
            this.c6aea88768b02f3411f74bfeeb803b2cb.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.c6aea88768b02f3411f74bfeeb803b2cb.Text = "c6aea88768b02f3411f74bfeeb803b2cb";
            this.c6aea88768b02f3411f74bfeeb803b2cb.Weight = 3D;
            // c1acc20d3174ea7c307c8162300e72a6c
            this.c1acc20d3174ea7c307c8162300e72a6c.Description = "Parameter1";
            this.c1acc20d3174ea7c307c8162300e72a6c.Name = "cpAgitation";
            this.c1acc20d3174ea7c307c8162300e72a6c.Visible = false;
            // c022d277c1825aa6ab58238bd18e38b55
            this.c022d277c1825aa6ab58238bd18e38b55.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.c022d277c1825aa6ab58238bd18e38b55.LocationFloat = new DevExpress.Utils.PointFloat(12.99969F, 148.2983F);
            this.c022d277c1825aa6ab58238bd18e38b55.Name = "c022d277c1825aa6ab58238bd18e38b55";
            this.c022d277c1825aa6ab58238bd18e38b55.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.c022d277c1825aa6ab58238bd18e38b55.SizeF = new System.Drawing.SizeF(186.6667F, 20.83F);
            this.c022d277c1825aa6ab58238bd18e38b55.StyleName = "c4ec5c01fd7099231dfb7bb10471e391f";
            this.c022d277c1825aa6ab58238bd18e38b55.StylePriority.UseFont = false;
            this.c022d277c1825aa6ab58238bd18e38b55.StylePriority.UseTextAlignment = false;
            this.c022d277c1825aa6ab58238bd18e38b55.Text = "Contact No.:";
            this.c022d277c1825aa6ab58238bd18e38b55.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // ca4a01a21d685b24c51e8a01a1ffd9b26
            this.ca4a01a21d685b24c51e8a01a1ffd9b26.Description = "Parameter1";
            this.ca4a01a21d685b24c51e8a01a1ffd9b26.Name = "cpDP_Id";
            this.ca4a01a21d685b24c51e8a01a1ffd9b26.Visible = false;
            // c32d93459ad834d5c19ab0a5e33d6129b
            this.c32d93459ad834d5c19ab0a5e33d6129b.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.c32d93459ad834d5c19ab0a5e33d6129b.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.2F);
            this.c32d93459ad834d5c19ab0a5e33d6129b.Name = "c32d93459ad834d5c19ab0a5e33d6129b";
            // c15e4e6b4119e986a5b7c43e4ae112602
            this.c15e4e6b4119e986a5b7c43e4ae112602.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("REMISER_MAST.REM_ADDL_MOBI", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
            new DevExpress.XtraReports.UI.GroupField("ACCOUNTS.ACC_SB_DATE", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
            new DevExpress.XtraReports.UI.GroupField("ACCOUNTS.ACC_SB_ACC_NO", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.c15e4e6b4119e986a5b7c43e4ae112602.HeightF = 0F;
            this.c15e4e6b4119e986a5b7c43e4ae112602.Name = "c15e4e6b4119e986a5b7c43e4ae112602";
            // cef2a8e5e1e0a4447e8a2b4f808768610
            this.cef2a8e5e1e0a4447e8a2b4f808768610.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.cef2a8e5e1e0a4447e8a2b4f808768610.BorderColor = System.Drawing.Color.GhostWhite;
            this.cef2a8e5e1e0a4447e8a2b4f808768610.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cef2a8e5e1e0a4447e8a2b4f808768610.BorderWidth = 1F;
            this.cef2a8e5e1e0a4447e8a2b4f808768610.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.cef2a8e5e1e0a4447e8a2b4f808768610.ForeColor = System.Drawing.Color.White;
            this.cef2a8e5e1e0a4447e8a2b4f808768610.Name = "cef2a8e5e1e0a4447e8a2b4f808768610";
            this.cef2a8e5e1e0a4447e8a2b4f808768610.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.cef2a8e5e1e0a4447e8a2b4f808768610.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // c74526437879db32c8a1f82d8973a16ad
            this.c74526437879db32c8a1f82d8973a16ad.Description = "Parameter1";
            this.c74526437879db32c8a1f82d8973a16ad.Name = "cpDP_Name";
            this.c74526437879db32c8a1f82d8973a16ad.Visible = false;
            // c0c77b221270519282564839d165f5b59
            this.c0c77b221270519282564839d165f5b59.Description = "Parameter1";
            this.c0c77b221270519282564839d165f5b59.Name = "cpErr_Msg";
            this.c0c77b221270519282564839d165f5b59.Visible = false;
            // c37633da704145cf40f53fe10557df2b8
            this.c37633da704145cf40f53fe10557df2b8.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.c37633da704145cf40f53fe10557df2b8.LocationFloat = new DevExpress.Utils.PointFloat(12.99969F, 238.0833F);
            this.c37633da704145cf40f53fe10557df2b8.Name = "c37633da704145cf40f53fe10557df2b8";
            this.c37633da704145cf40f53fe10557df2b8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.c37633da704145cf40f53fe10557df2b8.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.c37633da704145cf40f53fe10557df2b8.SizeF = new System.Drawing.SizeF(781.0002F, 51.6667F);
            this.c37633da704145cf40f53fe10557df2b8.StyleName = "c4ec5c01fd7099231dfb7bb10471e391f";
            this.c37633da704145cf40f53fe10557df2b8.StylePriority.UseFont = false;
            this.c37633da704145cf40f53fe10557df2b8.Text = resources.GetString("c37633da704145cf40f53fe10557df2b8.Text");
            // cc0860c59e26b6de6db0b50496f8850b1
            this.cc0860c59e26b6de6db0b50496f8850b1.Description = "Parameter1";
            this.cc0860c59e26b6de6db0b50496f8850b1.Name = "cpDP_Add1";
            this.cc0860c59e26b6de6db0b50496f8850b1.Visible = false;
            // cc61844549a027ed9cf8bd8cd5c424915
            this.cc61844549a027ed9cf8bd8cd5c424915.Description = "Parameter1";
            this.cc61844549a027ed9cf8bd8cd5c424915.Name = "cpGen_Branch";
            this.cc61844549a027ed9cf8bd8cd5c424915.Visible = false;
            // c7c2e7e3776f12a485092fbf9f3647cce
            this.c7c2e7e3776f12a485092fbf9f3647cce.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.c3177cb2a76fa949635fe9455f4d1b780,
            this.c654cbbcc1ef622172424bb440150612f});
            this.c7c2e7e3776f12a485092fbf9f3647cce.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("ACCOUNTS.ACC_REF_NO", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.c7c2e7e3776f12a485092fbf9f3647cce.HeightF = 70.00001F;
            this.c7c2e7e3776f12a485092fbf9f3647cce.Level = 4;
            this.c7c2e7e3776f12a485092fbf9f3647cce.Name = "c7c2e7e3776f12a485092fbf9f3647cce";
            // cca3605fa8114eb2040fc9e0e3d67efca
            this.cca3605fa8114eb2040fc9e0e3d67efca.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.c3ca10512bf1b7b2689362072284d87bb});
            this.cca3605fa8114eb2040fc9e0e3d67efca.Name = "cca3605fa8114eb2040fc9e0e3d67efca";
            this.cca3605fa8114eb2040fc9e0e3d67efca.Weight = 1D;
            // c3ca10512bf1b7b2689362072284d87bb
            this.c3ca10512bf1b7b2689362072284d87bb.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "REMISER_MAST.REM_NAME1")});
            this.c3ca10512bf1b7b2689362072284d87bb.Name = "c3ca10512bf1b7b2689362072284d87bb";
            this.c3ca10512bf1b7b2689362072284d87bb.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.c3ca10512bf1b7b2689362072284d87bb.Text = "c3ca10512bf1b7b2689362072284d87bb";
            this.c3ca10512bf1b7b2689362072284d87bb.Weight = 3D;
            // c7a3802da817e5b443b666608929a683a
            this.c7a3802da817e5b443b666608929a683a.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.c19dceced3f2eecb0a326bd0b886b5ba5, "Text", "")});
            this.c7a3802da817e5b443b666608929a683a.Font = new DevExpress.Drawing.DXFont("Tahoma", 12F);
            this.c7a3802da817e5b443b666608929a683a.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.c7a3802da817e5b443b666608929a683a.LocationFloat = new DevExpress.Utils.PointFloat(13.64514F, 15.16666F);
            this.c7a3802da817e5b443b666608929a683a.Name = "c7a3802da817e5b443b666608929a683a";
            this.c7a3802da817e5b443b666608929a683a.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.c7a3802da817e5b443b666608929a683a.SizeF = new System.Drawing.SizeF(689.2403F, 20.00002F);
            this.c7a3802da817e5b443b666608929a683a.StylePriority.UseFont = false;
            this.c7a3802da817e5b443b666608929a683a.StylePriority.UseForeColor = false;
            this.c7a3802da817e5b443b666608929a683a.StylePriority.UseTextAlignment = false;
            this.c7a3802da817e5b443b666608929a683a.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // c19dceced3f2eecb0a326bd0b886b5ba5
            this.c19dceced3f2eecb0a326bd0b886b5ba5.Description = "Parameter1";
            this.c19dceced3f2eecb0a326bd0b886b5ba5.Name = "cpGen_Name";
            this.c19dceced3f2eecb0a326bd0b886b5ba5.Visible = false;
            // caa4fd205fccc1897cad384a5c7d32af1
            this.caa4fd205fccc1897cad384a5c7d32af1.Name = "caa4fd205fccc1897cad384a5c7d32af1";
            this.caa4fd205fccc1897cad384a5c7d32af1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.caa4fd205fccc1897cad384a5c7d32af1.Text = "Msg";
            this.caa4fd205fccc1897cad384a5c7d32af1.Weight = 0.4891377377449777D;
            // c2e8b85ca57003c468f5b9045de47ea2d
            this.c2e8b85ca57003c468f5b9045de47ea2d.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.c2e8b85ca57003c468f5b9045de47ea2d.Name = "c2e8b85ca57003c468f5b9045de47ea2d";
            // c7be8c94a872627e574e23a44c03ceae1
            this.c7be8c94a872627e574e23a44c03ceae1.Name = "c7be8c94a872627e574e23a44c03ceae1";
            this.c7be8c94a872627e574e23a44c03ceae1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.c7be8c94a872627e574e23a44c03ceae1.Text = "c7be8c94a872627e574e23a44c03ceae1";
            this.c7be8c94a872627e574e23a44c03ceae1.Weight = 0.7779693341249749D;
            // c7957908eb7ab32b6ad9b385edf7b4f54
            this.c7957908eb7ab32b6ad9b385edf7b4f54.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.c1fbed381df310f58e2ea3560f5fe74b9,
            this.c7a3802da817e5b443b666608929a683a,
            this.cda72e706aec99255c2e4920b3e363217});
            this.c7957908eb7ab32b6ad9b385edf7b4f54.HeightF = 71.24998F;
            this.c7957908eb7ab32b6ad9b385edf7b4f54.Name = "c7957908eb7ab32b6ad9b385edf7b4f54";
            this.c7957908eb7ab32b6ad9b385edf7b4f54.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.c7957908eb7ab32b6ad9b385edf7b4f54.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // c1fbed381df310f58e2ea3560f5fe74b9
            this.c1fbed381df310f58e2ea3560f5fe74b9.LocationFloat = new DevExpress.Utils.PointFloat(723.9998F, 11.24999F);
            this.c1fbed381df310f58e2ea3560f5fe74b9.Name = "c1fbed381df310f58e2ea3560f5fe74b9";
            this.c1fbed381df310f58e2ea3560f5fe74b9.SizeF = new System.Drawing.SizeF(70F, 50F);
            this.c1fbed381df310f58e2ea3560f5fe74b9.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // cda72e706aec99255c2e4920b3e363217
            this.cda72e706aec99255c2e4920b3e363217.BackColor = System.Drawing.Color.Transparent;
            this.cda72e706aec99255c2e4920b3e363217.ForeColor = System.Drawing.Color.Gray;
            this.cda72e706aec99255c2e4920b3e363217.LocationFloat = new DevExpress.Utils.PointFloat(12.99969F, 61.24999F);
            this.cda72e706aec99255c2e4920b3e363217.Name = "cda72e706aec99255c2e4920b3e363217";
            this.cda72e706aec99255c2e4920b3e363217.SizeF = new System.Drawing.SizeF(777.0003F, 9.999996F);
            this.cda72e706aec99255c2e4920b3e363217.StylePriority.UseBackColor = false;
            this.cda72e706aec99255c2e4920b3e363217.StylePriority.UseForeColor = false;
            // cd47307e51133ca07b7f4759cf1e4654e
            this.cd47307e51133ca07b7f4759cf1e4654e.Description = "Parameter1";
            this.cd47307e51133ca07b7f4759cf1e4654e.Name = "cGen_Acco_Bguid";
            this.cd47307e51133ca07b7f4759cf1e4654e.Visible = false;
            // cce63cf28d9b79de4609bcbf1dd1ea382
            this.cce63cf28d9b79de4609bcbf1dd1ea382.BorderColor = System.Drawing.Color.Gray;
            this.cce63cf28d9b79de4609bcbf1dd1ea382.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.c7a1a3bfc26c1b0116f71c2335b284f74,
            this.c0d8b6654fd5b3b3e9274467d2dfe75bb});
            this.cce63cf28d9b79de4609bcbf1dd1ea382.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("ACCOUNTS.ACC_REF_NO", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.cce63cf28d9b79de4609bcbf1dd1ea382.HeightF = 89.83334F;
            this.cce63cf28d9b79de4609bcbf1dd1ea382.Level = 3;
            this.cce63cf28d9b79de4609bcbf1dd1ea382.Name = "cce63cf28d9b79de4609bcbf1dd1ea382";
            this.cce63cf28d9b79de4609bcbf1dd1ea382.RepeatEveryPage = true;
            this.cce63cf28d9b79de4609bcbf1dd1ea382.StylePriority.UseBorderColor = false;
            this.cce63cf28d9b79de4609bcbf1dd1ea382.StylePriority.UseForeColor = false;
            // c0d8b6654fd5b3b3e9274467d2dfe75bb
            this.c0d8b6654fd5b3b3e9274467d2dfe75bb.Font = new DevExpress.Drawing.DXFont("Tahoma", 11F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Underline);
            this.c0d8b6654fd5b3b3e9274467d2dfe75bb.LocationFloat = new DevExpress.Utils.PointFloat(333.6973F, 0F);
            this.c0d8b6654fd5b3b3e9274467d2dfe75bb.Multiline = true;
            this.c0d8b6654fd5b3b3e9274467d2dfe75bb.Name = "c0d8b6654fd5b3b3e9274467d2dfe75bb";
            this.c0d8b6654fd5b3b3e9274467d2dfe75bb.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.c0d8b6654fd5b3b3e9274467d2dfe75bb.SizeF = new System.Drawing.SizeF(136.4583F, 17.5F);
            this.c0d8b6654fd5b3b3e9274467d2dfe75bb.StylePriority.UseFont = false;
            this.c0d8b6654fd5b3b3e9274467d2dfe75bb.StylePriority.UseTextAlignment = false;
            this.c0d8b6654fd5b3b3e9274467d2dfe75bb.Text = "DP Copy";
            this.c0d8b6654fd5b3b3e9274467d2dfe75bb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // ca07c2ec464e56bae9511f29e744a3369
            this.ca07c2ec464e56bae9511f29e744a3369.Description = "Parameter1";
            this.ca07c2ec464e56bae9511f29e744a3369.Name = "cpPack";
            this.ca07c2ec464e56bae9511f29e744a3369.Type = typeof(int);
            this.ca07c2ec464e56bae9511f29e744a3369.ValueInfo = "1";
            this.ca07c2ec464e56bae9511f29e744a3369.Visible = false;
            // c1e380d1668551d24bdc81fa766cad2d1
            this.c1e380d1668551d24bdc81fa766cad2d1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
            this.c1e380d1668551d24bdc81fa766cad2d1.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.c1e380d1668551d24bdc81fa766cad2d1.Name = "c1e380d1668551d24bdc81fa766cad2d1";
            // cf742de33579cf8700eb1e8353b7c7100
            this.cf742de33579cf8700eb1e8353b7c7100.Name = "cf742de33579cf8700eb1e8353b7c7100";
            this.cf742de33579cf8700eb1e8353b7c7100.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.cf742de33579cf8700eb1e8353b7c7100.Text = "cf742de33579cf8700eb1e8353b7c7100";
            this.cf742de33579cf8700eb1e8353b7c7100.Weight = 0.39657812552469873D;
            // ce7c1caf40a8b42d21782713976ec30b1
            this.ce7c1caf40a8b42d21782713976ec30b1.Font = new DevExpress.Drawing.DXFont("Tahoma", 9.75F);
            this.ce7c1caf40a8b42d21782713976ec30b1.LocationFloat = new DevExpress.Utils.PointFloat(12.99969F, 0F);
            this.ce7c1caf40a8b42d21782713976ec30b1.Name = "ce7c1caf40a8b42d21782713976ec30b1";
            this.ce7c1caf40a8b42d21782713976ec30b1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.ca3f956b9562dd9a1401d287424b18950});
            this.ce7c1caf40a8b42d21782713976ec30b1.SizeF = new System.Drawing.SizeF(777.0003F, 24.16672F);
            this.ce7c1caf40a8b42d21782713976ec30b1.StyleName = "cef2a8e5e1e0a4447e8a2b4f808768610";
            this.ce7c1caf40a8b42d21782713976ec30b1.StylePriority.UseFont = false;
            // ca3f956b9562dd9a1401d287424b18950
            this.ca3f956b9562dd9a1401d287424b18950.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.c87a0ab2a43b2a2996c6d420bfbde63ca,
            this.caa4fd205fccc1897cad384a5c7d32af1,
            this.c6c3b0c9254bab15ff1b329f3f38593ac,
            this.cf742de33579cf8700eb1e8353b7c7100,
            this.c7be8c94a872627e574e23a44c03ceae1,
            this.c27fa12c25f973316ad5bc4f04bb6e012,
            this.c70bc8d0f1c3c6628495effb25d2db491,
            this.c4d153365bcbc0bf57ae4fb46fbf91ba4});
            this.ca3f956b9562dd9a1401d287424b18950.Name = "ca3f956b9562dd9a1401d287424b18950";
            this.ca3f956b9562dd9a1401d287424b18950.Weight = 1D;
            // c87a0ab2a43b2a2996c6d420bfbde63ca
            this.c87a0ab2a43b2a2996c6d420bfbde63ca.Name = "c87a0ab2a43b2a2996c6d420bfbde63ca";
            this.c87a0ab2a43b2a2996c6d420bfbde63ca.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.c87a0ab2a43b2a2996c6d420bfbde63ca.StylePriority.UsePadding = false;
            this.c87a0ab2a43b2a2996c6d420bfbde63ca.Text = "c87a0ab2a43b2a2996c6d420bfbde63ca";
            this.c87a0ab2a43b2a2996c6d420bfbde63ca.Weight = 0.1939756204036402D;
            // c6c3b0c9254bab15ff1b329f3f38593ac
            this.c6c3b0c9254bab15ff1b329f3f38593ac.Name = "c6c3b0c9254bab15ff1b329f3f38593ac";
            this.c6c3b0c9254bab15ff1b329f3f38593ac.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.c6c3b0c9254bab15ff1b329f3f38593ac.Text = "c6c3b0c9254bab15ff1b329f3f38593ac";
            this.c6c3b0c9254bab15ff1b329f3f38593ac.Weight = 0.492859061754928D;
            // c67bf1e2956c55cef160d5c3900af1263
            this.c67bf1e2956c55cef160d5c3900af1263.Description = "Parameter1";
            this.c67bf1e2956c55cef160d5c3900af1263.Name = "cDMatConf_btnViewAsOnDateEnabled";
            this.c67bf1e2956c55cef160d5c3900af1263.Visible = false;
            // c89b5d7f37f3cd0b9cb4a66f6885e2ccc
            this.c89b5d7f37f3cd0b9cb4a66f6885e2ccc.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("REMISER_MAST.REM_ADDL_ADD2", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.c89b5d7f37f3cd0b9cb4a66f6885e2ccc.HeightF = 0F;
            this.c89b5d7f37f3cd0b9cb4a66f6885e2ccc.Level = 5;
            this.c89b5d7f37f3cd0b9cb4a66f6885e2ccc.Name = "c89b5d7f37f3cd0b9cb4a66f6885e2ccc";
            this.c89b5d7f37f3cd0b9cb4a66f6885e2ccc.AfterPrint += new System.EventHandler(this.c6121fb86b186396c0b8e220a8f481008);
            // cc0a885d9d6c104bb056293ae17fb3ecf
            this.cc0a885d9d6c104bb056293ae17fb3ecf.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.ce7c1caf40a8b42d21782713976ec30b1});
            this.cc0a885d9d6c104bb056293ae17fb3ecf.HeightF = 24.16672F;
            this.cc0a885d9d6c104bb056293ae17fb3ecf.Level = 1;
            this.cc0a885d9d6c104bb056293ae17fb3ecf.Name = "cc0a885d9d6c104bb056293ae17fb3ecf";
            this.cc0a885d9d6c104bb056293ae17fb3ecf.RepeatEveryPage = true;
            // c0c285a8816ee97c039c78d806db8e19b
            this.c0c285a8816ee97c039c78d806db8e19b.Description = "Parameter1";
            this.c0c285a8816ee97c039c78d806db8e19b.Name = "cGen_CDSL";
            this.c0c285a8816ee97c039c78d806db8e19b.Visible = false;
            // c75d60162409d2509ad520435a244d0f4
            this.c75d60162409d2509ad520435a244d0f4.Description = "Parameter1";
            this.c75d60162409d2509ad520435a244d0f4.Name = "cDP_Id";
            this.c75d60162409d2509ad520435a244d0f4.Visible = false;
            // cd773dc7bfab2d96e436e25fe64f60713
            this.cd773dc7bfab2d96e436e25fe64f60713.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.c931c39d083099f66d0f7cea92ff59e39,
            this.cff9788c3a6e5f8d11cc5e0fffc1b4173});
            this.cd773dc7bfab2d96e436e25fe64f60713.HeightF = 80.20834F;
            this.cd773dc7bfab2d96e436e25fe64f60713.Level = 1;
            this.cd773dc7bfab2d96e436e25fe64f60713.Name = "cd773dc7bfab2d96e436e25fe64f60713";
            this.cd773dc7bfab2d96e436e25fe64f60713.AfterPrint += new System.EventHandler(this.c59be49fb1e6b2018cec97ba3adcf600d);
            // cff9788c3a6e5f8d11cc5e0fffc1b4173
            this.cff9788c3a6e5f8d11cc5e0fffc1b4173.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.cff9788c3a6e5f8d11cc5e0fffc1b4173.LocationFloat = new DevExpress.Utils.PointFloat(12.99969F, 47.95838F);
            this.cff9788c3a6e5f8d11cc5e0fffc1b4173.Name = "cff9788c3a6e5f8d11cc5e0fffc1b4173";
            this.cff9788c3a6e5f8d11cc5e0fffc1b4173.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cff9788c3a6e5f8d11cc5e0fffc1b4173.SizeF = new System.Drawing.SizeF(175.8333F, 20F);
            this.cff9788c3a6e5f8d11cc5e0fffc1b4173.StyleName = "c4ec5c01fd7099231dfb7bb10471e391f";
            this.cff9788c3a6e5f8d11cc5e0fffc1b4173.StylePriority.UseFont = false;
            this.cff9788c3a6e5f8d11cc5e0fffc1b4173.Text = "Acco ID:";
            // ceecdd9467e1cc0ba8390b550630c8c4b
            this.ceecdd9467e1cc0ba8390b550630c8c4b.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.ca1f1244829381288a70a361d0407d096});
            this.ceecdd9467e1cc0ba8390b550630c8c4b.Name = "ceecdd9467e1cc0ba8390b550630c8c4b";
            this.ceecdd9467e1cc0ba8390b550630c8c4b.Weight = 0.981595275803132D;
            // ca1f1244829381288a70a361d0407d096
            this.ca1f1244829381288a70a361d0407d096.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.ca1f1244829381288a70a361d0407d096.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "REMISER_MAST.REM_ADDL_ADD1")});
            this.ca1f1244829381288a70a361d0407d096.Name = "ca1f1244829381288a70a361d0407d096";
            this.ca1f1244829381288a70a361d0407d096.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.ca1f1244829381288a70a361d0407d096.StylePriority.UseBackColor = false;
            this.ca1f1244829381288a70a361d0407d096.Text = "ca1f1244829381288a70a361d0407d096";
            this.ca1f1244829381288a70a361d0407d096.Weight = 3D;
            // cbd3ce38ad14d7e0b4278b22685e67522
            this.cbd3ce38ad14d7e0b4278b22685e67522.HeightF = 0F;
            this.cbd3ce38ad14d7e0b4278b22685e67522.Name = "cbd3ce38ad14d7e0b4278b22685e67522";
            this.cbd3ce38ad14d7e0b4278b22685e67522.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.cbd3ce38ad14d7e0b4278b22685e67522.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // cf7f49cd57b33a0617a460e96f7de0a92
            this.cf7f49cd57b33a0617a460e96f7de0a92.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cf7f49cd57b33a0617a460e96f7de0a92.LocationFloat = new DevExpress.Utils.PointFloat(12.99969F, 169.1283F);
            this.cf7f49cd57b33a0617a460e96f7de0a92.Name = "cf7f49cd57b33a0617a460e96f7de0a92";
            this.cf7f49cd57b33a0617a460e96f7de0a92.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cf7f49cd57b33a0617a460e96f7de0a92.SizeF = new System.Drawing.SizeF(430.3336F, 20.83F);
            this.cf7f49cd57b33a0617a460e96f7de0a92.StyleName = "c4ec5c01fd7099231dfb7bb10471e391f";
            this.cf7f49cd57b33a0617a460e96f7de0a92.StylePriority.UseFont = false;
            this.cf7f49cd57b33a0617a460e96f7de0a92.StylePriority.UseTextAlignment = false;
            this.cf7f49cd57b33a0617a460e96f7de0a92.Text = "Demat A/c Status Intimation";
            this.cf7f49cd57b33a0617a460e96f7de0a92.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // cfbe2ad4b8929309b87345920d37120a6
            this.cfbe2ad4b8929309b87345920d37120a6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
            this.cfbe2ad4b8929309b87345920d37120a6.BorderColor = System.Drawing.Color.White;
            this.cfbe2ad4b8929309b87345920d37120a6.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.cfbe2ad4b8929309b87345920d37120a6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cfbe2ad4b8929309b87345920d37120a6.BorderWidth = 1F;
            this.cfbe2ad4b8929309b87345920d37120a6.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cfbe2ad4b8929309b87345920d37120a6.Name = "cfbe2ad4b8929309b87345920d37120a6";
            this.cfbe2ad4b8929309b87345920d37120a6.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.cfbe2ad4b8929309b87345920d37120a6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // cd157e27aad7da8cdb38b26f44593d590
            this.cd157e27aad7da8cdb38b26f44593d590.Description = "Parameter1";
            this.cd157e27aad7da8cdb38b26f44593d590.Name = "cpPack_Serial_No";
            this.cd157e27aad7da8cdb38b26f44593d590.Type = typeof(int);
            this.cd157e27aad7da8cdb38b26f44593d590.ValueInfo = "1";
            this.cd157e27aad7da8cdb38b26f44593d590.Visible = false;
            // cf88e9030b0d1c5de3dc51ae2e78976ec
            this.cf88e9030b0d1c5de3dc51ae2e78976ec.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.c6aea88768b02f3411f74bfeeb803b2cb});
            this.cf88e9030b0d1c5de3dc51ae2e78976ec.Name = "cf88e9030b0d1c5de3dc51ae2e78976ec";
            this.cf88e9030b0d1c5de3dc51ae2e78976ec.Weight = 1D;
            // cd781e73d09dda74d7e5f1505244a1dd2
            this.cd781e73d09dda74d7e5f1505244a1dd2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.c37633da704145cf40f53fe10557df2b8,
            this.c357d388b9efefb36d0f0142d76d6e8d3,
            this.cf7f49cd57b33a0617a460e96f7de0a92,
            this.c022d277c1825aa6ab58238bd18e38b55,
            this.cf6ecff2910192a67cd28b7a5ee210886});
            this.cd781e73d09dda74d7e5f1505244a1dd2.HeightF = 294.9584F;
            this.cd781e73d09dda74d7e5f1505244a1dd2.Level = 2;
            this.cd781e73d09dda74d7e5f1505244a1dd2.Name = "cd781e73d09dda74d7e5f1505244a1dd2";
            // cf6ecff2910192a67cd28b7a5ee210886
            this.cf6ecff2910192a67cd28b7a5ee210886.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.cf6ecff2910192a67cd28b7a5ee210886.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.cf6ecff2910192a67cd28b7a5ee210886.LocationFloat = new DevExpress.Utils.PointFloat(13.64514F, 0F);
            this.cf6ecff2910192a67cd28b7a5ee210886.Name = "cf6ecff2910192a67cd28b7a5ee210886";
            this.cf6ecff2910192a67cd28b7a5ee210886.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.ceecdd9467e1cc0ba8390b550630c8c4b,
            this.c3f1613ba1123236f37d1bb0644d07ebc,
            this.c25f5fe890457aa8b026952429586196a,
            this.cca3605fa8114eb2040fc9e0e3d67efca,
            this.cf88e9030b0d1c5de3dc51ae2e78976ec,
            this.c7137014cde7ff273a9902c3f50035916});
            this.cf6ecff2910192a67cd28b7a5ee210886.SizeF = new System.Drawing.SizeF(780.3546F, 121.875F);
            this.cf6ecff2910192a67cd28b7a5ee210886.StylePriority.UseBackColor = false;
            this.cf6ecff2910192a67cd28b7a5ee210886.StylePriority.UseFont = false;
            // c7137014cde7ff273a9902c3f50035916
            this.c7137014cde7ff273a9902c3f50035916.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cbcdd34f55282cf823a9ab8097d3d5e10});
            this.c7137014cde7ff273a9902c3f50035916.Name = "c7137014cde7ff273a9902c3f50035916";
            this.c7137014cde7ff273a9902c3f50035916.Weight = 1.0000001872244406D;
            // ca84a84203c1d6f72fcd2dc91bdbcf0aa
            this.ca84a84203c1d6f72fcd2dc91bdbcf0aa.HeightF = 0F;
            this.ca84a84203c1d6f72fcd2dc91bdbcf0aa.Name = "ca84a84203c1d6f72fcd2dc91bdbcf0aa";
            this.ca84a84203c1d6f72fcd2dc91bdbcf0aa.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.ca84a84203c1d6f72fcd2dc91bdbcf0aa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // caa2c2ccd4ef6a38ee59eafb76fb22eb3
            this.caa2c2ccd4ef6a38ee59eafb76fb22eb3.Description = "Parameter1";
            this.caa2c2ccd4ef6a38ee59eafb76fb22eb3.Name = "cGen_Inst_Title1";
            this.caa2c2ccd4ef6a38ee59eafb76fb22eb3.Visible = false;
            // c3706920c80fb2f80e05e40f450056c3e
            this.c3706920c80fb2f80e05e40f450056c3e.Description = "Parameter1";
            this.c3706920c80fb2f80e05e40f450056c3e.Name = "cGen_CDSL_Gen_LTR_EMailId";
            this.c3706920c80fb2f80e05e40f450056c3e.Visible = false;
            // c6b0ca6d69930395dfef17e505895d240
            this.c6b0ca6d69930395dfef17e505895d240.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.c6b0ca6d69930395dfef17e505895d240.BorderColor = System.Drawing.Color.White;
            this.c6b0ca6d69930395dfef17e505895d240.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.c6b0ca6d69930395dfef17e505895d240.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.c6b0ca6d69930395dfef17e505895d240.BorderWidth = 1F;
            this.c6b0ca6d69930395dfef17e505895d240.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.c6b0ca6d69930395dfef17e505895d240.Name = "c6b0ca6d69930395dfef17e505895d240";
            this.c6b0ca6d69930395dfef17e505895d240.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // c78bde1e8aca9a08c6e3db1e91e36089f
            this.c78bde1e8aca9a08c6e3db1e91e36089f.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.c78bde1e8aca9a08c6e3db1e91e36089f.LocationFloat = new DevExpress.Utils.PointFloat(12.99969F, 7.708359F);
            this.c78bde1e8aca9a08c6e3db1e91e36089f.Name = "c78bde1e8aca9a08c6e3db1e91e36089f";
            this.c78bde1e8aca9a08c6e3db1e91e36089f.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.c78bde1e8aca9a08c6e3db1e91e36089f.SizeF = new System.Drawing.SizeF(624.0676F, 20F);
            this.c78bde1e8aca9a08c6e3db1e91e36089f.StyleName = "c4ec5c01fd7099231dfb7bb10471e391f";
            this.c78bde1e8aca9a08c6e3db1e91e36089f.StylePriority.UseFont = false;
            this.c78bde1e8aca9a08c6e3db1e91e36089f.Text = "BSE Percentages";
            // cb38ec4ebfbd15cb982cdc4e77ba74eb3
            this.cb38ec4ebfbd15cb982cdc4e77ba74eb3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.cc69fc76f183ba8111b95f802104b2c89,
            this.cf031b1550a3fc8d6eb5fc946fb3ab3f2,
            this.c8dc54b294da9b6abed6e9202e61ef941,
            this.c78bde1e8aca9a08c6e3db1e91e36089f});
            this.cb38ec4ebfbd15cb982cdc4e77ba74eb3.HeightF = 101.25F;
            this.cb38ec4ebfbd15cb982cdc4e77ba74eb3.Level = 2;
            this.cb38ec4ebfbd15cb982cdc4e77ba74eb3.Name = "cb38ec4ebfbd15cb982cdc4e77ba74eb3";
            this.cb38ec4ebfbd15cb982cdc4e77ba74eb3.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            this.cb38ec4ebfbd15cb982cdc4e77ba74eb3.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.c6ae63a2a619f87d0957645cb2518aa4b);
            // cc69fc76f183ba8111b95f802104b2c89
            this.cc69fc76f183ba8111b95f802104b2c89.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.cc69fc76f183ba8111b95f802104b2c89.LocationFloat = new DevExpress.Utils.PointFloat(41.32996F, 40.625F);
            this.cc69fc76f183ba8111b95f802104b2c89.Name = "cc69fc76f183ba8111b95f802104b2c89";
            this.cc69fc76f183ba8111b95f802104b2c89.SizeF = new System.Drawing.SizeF(100F, 31.17016F);
            this.cc69fc76f183ba8111b95f802104b2c89.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // cf031b1550a3fc8d6eb5fc946fb3ab3f2
            this.cf031b1550a3fc8d6eb5fc946fb3ab3f2.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cf031b1550a3fc8d6eb5fc946fb3ab3f2.LocationFloat = new DevExpress.Utils.PointFloat(14.33334F, 75.79511F);
            this.cf031b1550a3fc8d6eb5fc946fb3ab3f2.Name = "cf031b1550a3fc8d6eb5fc946fb3ab3f2";
            this.cf031b1550a3fc8d6eb5fc946fb3ab3f2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cf031b1550a3fc8d6eb5fc946fb3ab3f2.SizeF = new System.Drawing.SizeF(150.7917F, 20.00001F);
            this.cf031b1550a3fc8d6eb5fc946fb3ab3f2.StylePriority.UseFont = false;
            this.cf031b1550a3fc8d6eb5fc946fb3ab3f2.StylePriority.UseTextAlignment = false;
            this.cf031b1550a3fc8d6eb5fc946fb3ab3f2.Text = "Signature with stamp";
            this.cf031b1550a3fc8d6eb5fc946fb3ab3f2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // c8dc54b294da9b6abed6e9202e61ef941
            this.c8dc54b294da9b6abed6e9202e61ef941.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.c8dc54b294da9b6abed6e9202e61ef941.LocationFloat = new DevExpress.Utils.PointFloat(165.125F, 75.79511F);
            this.c8dc54b294da9b6abed6e9202e61ef941.Name = "c8dc54b294da9b6abed6e9202e61ef941";
            this.c8dc54b294da9b6abed6e9202e61ef941.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.c8dc54b294da9b6abed6e9202e61ef941.SizeF = new System.Drawing.SizeF(241.4684F, 20.00007F);
            this.c8dc54b294da9b6abed6e9202e61ef941.StylePriority.UseFont = false;
            this.c8dc54b294da9b6abed6e9202e61ef941.StylePriority.UseTextAlignment = false;
            this.c8dc54b294da9b6abed6e9202e61ef941.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // c66112271a86813e826fd673e5b89d4d4
            this.c66112271a86813e826fd673e5b89d4d4.Description = "Parameter1";
            this.c66112271a86813e826fd673e5b89d4d4.Name = "cpConf_Type";
            this.c66112271a86813e826fd673e5b89d4d4.Visible = false;
            // c6fcc66f00697a7ca26be1697d5b6618a
            this.c6fcc66f00697a7ca26be1697d5b6618a.Description = "Parameter1";
            this.c6fcc66f00697a7ca26be1697d5b6618a.Name = "cpBgColor_1";
            this.c6fcc66f00697a7ca26be1697d5b6618a.Visible = false;
            // c3c60bf71d77340d245428aaa30487ab3
            this.c3c60bf71d77340d245428aaa30487ab3.Description = "Parameter1";
            this.c3c60bf71d77340d245428aaa30487ab3.Name = "cGen_DP_Id";
            this.c3c60bf71d77340d245428aaa30487ab3.Visible = false;
            // cfb9c47feea9f6af8c56f87fe0f94bbe0
            this.cfb9c47feea9f6af8c56f87fe0f94bbe0.Name = "cConfirmation_Text";
            this.cfb9c47feea9f6af8c56f87fe0f94bbe0.Visible = false;
            // ca622dcb36abbd2a26ab8776c89cea39e
            this.ca622dcb36abbd2a26ab8776c89cea39e.Name = "cTransactionCharges";
            this.ca622dcb36abbd2a26ab8776c89cea39e.Visible = false;
            // c1106d8669530c30d9fe0125f2d9eb758
            this.c1106d8669530c30d9fe0125f2d9eb758.Description = "cAccountActivityCharge";
            this.c1106d8669530c30d9fe0125f2d9eb758.Name = "cAccountActivityCharge";
            this.c1106d8669530c30d9fe0125f2d9eb758.Visible = false;
            // cbf7360079e4f12a79f2e859f9cf3ac39
            this.cbf7360079e4f12a79f2e859f9cf3ac39.Description = "Parameter1";
            this.cbf7360079e4f12a79f2e859f9cf3ac39.Name = "cAccountCharge";
            this.cbf7360079e4f12a79f2e859f9cf3ac39.Visible = false;
            // c763f71d6fa3035dc0db5e05f2c5e836a
            this.c763f71d6fa3035dc0db5e05f2c5e836a.Description = "Parameter1";
            this.c763f71d6fa3035dc0db5e05f2c5e836a.Name = "cAmcCharges";
            this.c763f71d6fa3035dc0db5e05f2c5e836a.Visible = false;
            // cb7e5eb1fd695b7e626242dbdd3ccfcd5
            this.cb7e5eb1fd695b7e626242dbdd3ccfcd5.Description = "Parameter1";
            this.cb7e5eb1fd695b7e626242dbdd3ccfcd5.Name = "nCount";
            this.cb7e5eb1fd695b7e626242dbdd3ccfcd5.Type = typeof(int);
            this.cb7e5eb1fd695b7e626242dbdd3ccfcd5.ValueInfo = "0";
            this.cb7e5eb1fd695b7e626242dbdd3ccfcd5.Visible = false;
            // RTADematPendLet
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ca84a84203c1d6f72fcd2dc91bdbcf0aa,
            this.c7957908eb7ab32b6ad9b385edf7b4f54,
            this.cbd3ce38ad14d7e0b4278b22685e67522,
            this.cd781e73d09dda74d7e5f1505244a1dd2,
            this.c15e4e6b4119e986a5b7c43e4ae112602,
            this.cab679ba4934e0d00e9c5e1f1d2fc177f,
            this.cd773dc7bfab2d96e436e25fe64f60713,
            this.c89b5d7f37f3cd0b9cb4a66f6885e2ccc,
            this.cc0a885d9d6c104bb056293ae17fb3ecf,
            this.cce63cf28d9b79de4609bcbf1dd1ea382,
            this.c7c2e7e3776f12a485092fbf9f3647cce,
            this.cb38ec4ebfbd15cb982cdc4e77ba74eb3,
            this.c540b635fe6f35f21bb38ea8150dea636});
            this.Margins = new DevExpress.Drawing.DXMargins(27F, 0F, 71.24998F, 0F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.c75d60162409d2509ad520435a244d0f4,
            this.ca4a01a21d685b24c51e8a01a1ffd9b26,
            this.cc0860c59e26b6de6db0b50496f8850b1,
            this.c3706920c80fb2f80e05e40f450056c3e,
            this.c3081972d2891c73ae0cbcfd85ea9a6fe,
            this.c74526437879db32c8a1f82d8973a16ad,
            this.caa2c2ccd4ef6a38ee59eafb76fb22eb3,
            this.cf074ad157f2b69571f15b656ab55d097,
            this.c0c77b221270519282564839d165f5b59,
            this.cd47307e51133ca07b7f4759cf1e4654e,
            this.c1acc20d3174ea7c307c8162300e72a6c,
            this.c67030158fab96d0df3b68786f85df762,
            this.cd157e27aad7da8cdb38b26f44593d590,
            this.ca07c2ec464e56bae9511f29e744a3369,
            this.c67bf1e2956c55cef160d5c3900af1263,
            this.c0c285a8816ee97c039c78d806db8e19b,
            this.c9cfd0bb71356f5b8a0331ff0d5843cf6,
            this.cf86268dee0216cced5a8c5e743d6793a,
            this.cace39487fdd590e0062a14e640bdcf75,
            this.c19dceced3f2eecb0a326bd0b886b5ba5,
            this.cc61844549a027ed9cf8bd8cd5c424915,
            this.cd1cd2bdf354cc93776895e7e4f70a4f9,
            this.c66112271a86813e826fd673e5b89d4d4,
            this.c6fcc66f00697a7ca26be1697d5b6618a,
            this.c3c60bf71d77340d245428aaa30487ab3,
            this.cfb9c47feea9f6af8c56f87fe0f94bbe0,
            this.ca622dcb36abbd2a26ab8776c89cea39e,
            this.c1106d8669530c30d9fe0125f2d9eb758,
            this.cbf7360079e4f12a79f2e859f9cf3ac39,
            this.c763f71d6fa3035dc0db5e05f2c5e836a,
            this.cb7e5eb1fd695b7e626242dbdd3ccfcd5});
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
            this.Version = "23.2";
            ((System.ComponentModel.ISupportInitialize)(this.c7a1a3bfc26c1b0116f71c2335b284f74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1518c937aa28a75494ad352408117e66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c654cbbcc1ef622172424bb440150612f)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c931c39d083099f66d0f7cea92ff59e39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce7c1caf40a8b42d21782713976ec30b1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cf6ecff2910192a67cd28b7a5ee210886)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
