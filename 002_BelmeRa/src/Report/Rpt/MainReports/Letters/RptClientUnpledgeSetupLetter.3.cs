namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;

    /// <summary>
    /// Client Setut Letter Report.
    /// </summary>
    public partial class RptClientUnpledgeSetupLetter : XtraReport
    {


        /// <summary>
        /// Builds the whole letter layout. It creates every band, table, label, parameter and
        /// style, sets their positions, fonts, bindings and weights, and then attaches the bands,
        /// parameters and styles to the report.
        /// </summary>
        private void ca267676d8e362532042fea68b52e8d5e()
        {
            // Every object is created before any property is set. Later statements can then refer
            // to any object, such as cells added to rows set up further down, whatever the order
            // of assignment.
            this.c8acb45af155cab77677a519e0d101f74 = new XRTableCell();
            this.c0e6d038d3fa14bc7cecb545fb16c573f = new XRTableCell();
            this.cf074ad157f2b69571f15b656ab55d097 = new Parameter();
            this.c718da92a785bf96384e4c487891f3a53 = new XRTableCell();
            this.ca794cae65b075f96ab57da02371f6c36 = new XRControlStyle();
            this.c0b8649dcf5c159b84a3cd9f119280e2c = new XRTableRow();
            this.cdcc434b997523086bcb485797dc4882d = new XRTableCell();
            this.c3ca10512bf1b7b2689362072284d87bb = new XRTableCell();
            this.c1b72daba8f808d1e0d2d10038ee159db = new XRTableCell();
            this.cf742de33579cf8700eb1e8353b7c7100 = new XRTableCell();
            this.c10240cc57504871d311293312879fb2d = new XRLabel();
            this.c07d33e3ef70b7fedb7697115b1063b34 = new XRTableCell();
            this.c984eb0396fc9f4e3b824d500bae82766 = new GroupHeaderBand();
            this.cd55d865afa18077b008cb994f5bd43c9 = new XRLine();
            this.c654cbbcc1ef622172424bb440150612f = new XRTable();
            this.c65b3d3cde17ed494d3b80e518e2d053f = new XRTableRow();
            this.ca9bae05a1144f418576d83501e1da800 = new XRTableRow();
            this.c4d84435bcc9a69318d953dd9f48f5806 = new XRTableCell();
            this.c3081972d2891c73ae0cbcfd85ea9a6fe = new Parameter();
            this.c547d46e47a6003aa39155bd49ead98ef = new XRLabel();
            this.ceecdd9467e1cc0ba8390b550630c8c4b = new XRTableRow();
            this.ca1f1244829381288a70a361d0407d096 = new XRTableCell();
            this.ce51581c896266aeaf7193c4f651fe60c = new XRTableCell();
            this.ca07c2ec464e56bae9511f29e744a3369 = new Parameter();
            this.c92b0471eb3c20556ca38bcf9414ac576 = new XRLabel();
            this.cb81b80119866dfe50aa8bc857cd60a3b = new XRTableCell();
            this.cd4a0a0421429b09af68d1849ea5e2cf3 = new XRTableCell();
            this.cfd7d7754e9c4f166cb6580eb84809c0f = new XRTable();
            this.c6cfbaa7e0e70c730d3fb56b444e44d0e = new XRTableRow();
            this.cb6134c2cf98784d431c42ba91c4cb91a = new XRTableCell();
            this.c7963c182ebfeda28b50634335dc4c624 = new XRTableRow();
            this.c9eab9ea84ccdd2ff9afcaae66d389560 = new XRTableCell();
            this.ca0d53ed19a83fd50370654a3a4282883 = new XRTableRow();
            this.c1780c6152feac761c034070fea4e43e4 = new XRTableCell();
            this.c1ca84a10fa3d8d896dbfb5b360162de0 = new XRTableCell();
            this.c11e4ce2a11676d2414d79bfbbb096f1e = new XRTableRow();
            this.c58b18cd15fdc4c174889baade07b103a = new XRTableCell();
            this.cbcdd34f55282cf823a9ab8097d3d5e10 = new XRTableCell();
            this.cb604e8a38a18dea5ddb22e4f3c2f8f62 = new XRTableRow();
            this.cde71a4da1975d0fdb3a0b323c22a5ae8 = new XRTableCell();
            this.c46f4990f9160c2d5b6a9ac75880846bd = new XRTableCell();
            this.ca3f956b9562dd9a1401d287424b18950 = new XRTableRow();
            this.c02fcb5ca7f3f35dd367762353739ba0d = new XRTableCell();
            this.caa4fd205fccc1897cad384a5c7d32af1 = new XRTableCell();
            this.cf88e9030b0d1c5de3dc51ae2e78976ec = new XRTableRow();
            this.c7c29ab78075d2655e5e774d7a210a87e = new XRTableCell();
            this.c7137014cde7ff273a9902c3f50035916 = new XRTableRow();
            this.c2e5702aa2ef8a49d4ea534474c4b3826 = new XRTableCell();
            this.c7119329f5f15179c2f8e81ed1961949d = new XRTableRow();
            this.c13eae34d0598cb7ce82f6470541d70e2 = new XRTableCell();
            this.cac83ea9baa89ec7c2e97d887895a50ff = new XRTableCell();
            this.cd1f637af3204cbe7052bfbff48f417a7 = new XRTableRow();
            this.c19ea330f2df548f5d5b20a35b5d56a94 = new XRTableRow();
            this.ce7edd7fcc86d3a0b54181610cbef7ac7 = new XRTableCell();
            this.c61dc8793ed62cdbaa2db9e351e08c4dd = new XRTableRow();
            this.c6d2144c67264844f59e7957f37389fa6 = new XRTableCell();
            this.c6194783fb1ee401f30db55793e2a2f6b = new XRTableCell();
            this.c298673afa066edc6a5dd8035179ff14a = new XRTableRow();
            this.cc176b7d0195b357c1959b62877bd1feb = new XRTableCell();
            this.cbdba74135404f2f5dd4328bfdfd89dce = new XRTableCell();
            this.c03eb9418d3f43d1f3edb13f58cd8caaf = new XRTableRow();
            this.cf00cc64025b0ba3c7437f9076e6763aa = new XRTableCell();
            this.c73045f4b27ab27a097418aa4b83b05ae = new XRTableCell();
            this.cf83866feb6aecafcc13542652d42914c = new XRTableRow();
            this.c310660c91ee1287ad66b9d485129ab77 = new XRTableCell();
            this.cbc3ad40a690026969dc429e573392f45 = new XRTableCell();
            this.c0a5abd98faeb6a1f68552aa0371231c9 = new Parameter();
            this.c19dceced3f2eecb0a326bd0b886b5ba5 = new Parameter();
            this.c9cdc7bfc0ee96d0fddcf2100de58ad47 = new XRControlStyle();
            this.c743758605404d0010052e612adf202de = new XRPageInfo();
            this.cda72e706aec99255c2e4920b3e363217 = new XRLine();
            this.c89b5d7f37f3cd0b9cb4a66f6885e2ccc = new GroupHeaderBand();
            this.cf6ecff2910192a67cd28b7a5ee210886 = new XRTable();
            this.c3f1613ba1123236f37d1bb0644d07ebc = new XRTableRow();
            this.c6be2da79b12fac77d705177c12eb3ef1 = new XRTableCell();
            this.c25f5fe890457aa8b026952429586196a = new XRTableRow();
            this.cca3605fa8114eb2040fc9e0e3d67efca = new XRTableRow();
            this.c7a71ad5f801d1e0973eba01423081cd4 = new XRTableRow();
            this.cdfbe510d85b1919ff989899c82d94b94 = new XRTableCell();
            this.c0ee0d12ca8a2668b72eccf0f89408f39 = new XRTableRow();
            this.c0dfba7cd191d202164eafddf20062216 = new XRTableCell();
            this.c1fbed381df310f58e2ea3560f5fe74b9 = new XRPictureBox();
            this.c7957908eb7ab32b6ad9b385edf7b4f54 = new TopMarginBand();
            this.c7a3802da817e5b443b666608929a683a = new XRLabel();
            this.c74526437879db32c8a1f82d8973a16ad = new Parameter();
            this.c2e8b85ca57003c468f5b9045de47ea2d = new XRControlStyle();
            this.ca4a01a21d685b24c51e8a01a1ffd9b26 = new Parameter();
            this.c67bf1e2956c55cef160d5c3900af1263 = new Parameter();
            this.c539b8edde0e8c166f2e57fd45032704c = new XRControlStyle();
            this.cf7f49cd57b33a0617a460e96f7de0a92 = new XRLabel();
            this.c67030158fab96d0df3b68786f85df762 = new Parameter();
            this.c6531ef18ef2c5ecc59893aae234d647e = new XRTableRow();
            this.c3baf405a237e7067201c19aba4c56b29 = new XRTableCell();
            this.c3706920c80fb2f80e05e40f450056c3e = new Parameter();
            this.c37633da704145cf40f53fe10557df2b8 = new XRLabel();
            this.c7a1a3bfc26c1b0116f71c2335b284f74 = new XRTable();
            this.ca2548726b17e306c29ab1211dfdaf43d = new XRTableRow();
            this.c269800b4fdb067e2618a7957d2aae32d = new XRTableCell();
            this.c8fb8c74303f447ea1dc2c155da408515 = new XRTableCell();
            this.c27fa12c25f973316ad5bc4f04bb6e012 = new XRTableCell();
            this.c053062ee868c707babfe39b4550caba8 = new XRPageInfo();
            this.cc0860c59e26b6de6db0b50496f8850b1 = new Parameter();
            this.c991c07a110e4f1706c20b2450e3caf21 = new XRLabel();
            this.cdda1e39890ae93fb6b0b225e7b1bed9e = new GroupHeaderBand();
            this.cd157e27aad7da8cdb38b26f44593d590 = new Parameter();
            this.cce63cf28d9b79de4609bcbf1dd1ea382 = new GroupHeaderBand();
            this.c92b422bd4b977880fe8e5892a5bedaf5 = new XRLabel();
            this.c0d8b6654fd5b3b3e9274467d2dfe75bb = new XRLabel();
            this.c357d388b9efefb36d0f0142d76d6e8d3 = new XRLabel();
            this.cff9788c3a6e5f8d11cc5e0fffc1b4173 = new XRLabel();
            this.c3177cb2a76fa949635fe9455f4d1b780 = new XRLine();
            this.cbd3ce38ad14d7e0b4278b22685e67522 = new BottomMarginBand();
            this.c7eed22ed634b7ddee5ca9dbeeefcb752 = new XRLabel();
            this.c6b0ca6d69930395dfef17e505895d240 = new XRControlStyle();
            this.c0c285a8816ee97c039c78d806db8e19b = new Parameter();
            this.caa2c2ccd4ef6a38ee59eafb76fb22eb3 = new Parameter();
            this.cace39487fdd590e0062a14e640bdcf75 = new Parameter();
            this.cf86268dee0216cced5a8c5e743d6793a = new Parameter();
            this.c6d8f248a39a83959c05838054049ef9c = new XRLabel();
            this.c32d93459ad834d5c19ab0a5e33d6129b = new XRControlStyle();
            this.cd773dc7bfab2d96e436e25fe64f60713 = new GroupFooterBand();
            this.c8dc54b294da9b6abed6e9202e61ef941 = new XRLabel();
            this.cc69fc76f183ba8111b95f802104b2c89 = new XRPictureBox();
            this.c4ec5c01fd7099231dfb7bb10471e391f = new XRControlStyle();
            this.ca84a84203c1d6f72fcd2dc91bdbcf0aa = new DetailBand();
            this.c75d60162409d2509ad520435a244d0f4 = new Parameter();
            this.cd47307e51133ca07b7f4759cf1e4654e = new Parameter();
            this.c7c2e7e3776f12a485092fbf9f3647cce = new GroupHeaderBand();
            this.c022d277c1825aa6ab58238bd18e38b55 = new XRLabel();
            this.c772de0a53073b9e169e10d9b0bab509c = new XRControlStyle();
            this.cfdc7dce28740905fa2d7904b93b31978 = new XRPageInfo();
            this.cef2a8e5e1e0a4447e8a2b4f808768610 = new XRControlStyle();
            this.cfbe2ad4b8929309b87345920d37120a6 = new XRControlStyle();
            this.ceb1ef833875ae223f5468e3fcfe690f8 = new XRControlStyle();
            this.c1e380d1668551d24bdc81fa766cad2d1 = new XRControlStyle();
            this.c540b635fe6f35f21bb38ea8150dea636 = new PageFooterBand();
            this.c2ef3922a08d8fe6199373ada12f56d88 = new XRLabel();
            this.c22907b56f05123b6b971dde6eb5f1f4d = new XRPageInfo();
            this.c1acc20d3174ea7c307c8162300e72a6c = new Parameter();
            this.c6fcc66f00697a7ca26be1697d5b6618a = new Parameter();
            this.c3c60bf71d77340d245428aaa30487ab3 = new Parameter();
            this.cbf7360079e4f12a79f2e859f9cf3ac39 = new Parameter();
            this.c1106d8669530c30d9fe0125f2d9eb758 = new Parameter();
            this.cb7e5eb1fd695b7e626242dbdd3ccfcd5 = new Parameter();
            this.c763f71d6fa3035dc0db5e05f2c5e836a = new Parameter();
            ((ISupportInitialize)this.c654cbbcc1ef622172424bb440150612f).BeginInit();
            ((ISupportInitialize)this.cfd7d7754e9c4f166cb6580eb84809c0f).BeginInit();
            ((ISupportInitialize)this.cf6ecff2910192a67cd28b7a5ee210886).BeginInit();
            ((ISupportInitialize)this.c7a1a3bfc26c1b0116f71c2335b284f74).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            // The property setup runs between BeginInit and EndInit on the four tables and the
            // report. This defers table layout until every row, cell and weight is in place.
            this.c8acb45af155cab77677a519e0d101f74.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.ClientName") });
            this.c8acb45af155cab77677a519e0d101f74.Name = "xrTableCell2";
            // SuppressAndShrink hides the cell when its bound value is null and gives its space
            // back, so a missing value does not leave an empty gap.
            this.c8acb45af155cab77677a519e0d101f74.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            // With its style priority for alignment turned off, the cell keeps its own MiddleLeft
            // even where the table or row sets another alignment.
            this.c8acb45af155cab77677a519e0d101f74.StylePriority.UseTextAlignment = false;
            this.c8acb45af155cab77677a519e0d101f74.Text = "xrTableCell2";
            this.c8acb45af155cab77677a519e0d101f74.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // As the only cell in its row, the weight alone changes nothing: the cell spans the
            // full table width.
            this.c8acb45af155cab77677a519e0d101f74.Weight = 3.0;
            // The binding refers to the parameter object itself, not to its name, so the cell
            // shows whatever value code assigns to that object. The empty format string prints the
            // value unformatted.
            this.c0e6d038d3fa14bc7cecb545fb16c573f.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.cf074ad157f2b69571f15b656ab55d097, "Text", "") });
            this.c0e6d038d3fa14bc7cecb545fb16c573f.Name = "xrTableCell9";
            this.c0e6d038d3fa14bc7cecb545fb16c573f.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.c0e6d038d3fa14bc7cecb545fb16c573f.Text = "xrTableCell9";
            this.c0e6d038d3fa14bc7cecb545fb16c573f.Weight = 3.0;
            // Description is only the caption shown in a parameter prompt. Code sets the value
            // through Name. Several parameters here share the description "ClientId" under
            // different names, so each has to be assigned under its own name.
            this.cf074ad157f2b69571f15b656ab55d097.Description = "ClientId";
            this.cf074ad157f2b69571f15b656ab55d097.Name = "sClientId";
            // A hidden parameter is not offered in the parameter prompt, so its value has to be
            // assigned in code before the document is created. No Type is set, so it holds a
            // string.
            this.cf074ad157f2b69571f15b656ab55d097.Visible = false;
            this.c718da92a785bf96384e4c487891f3a53.Name = "xrTableCell21";
            // Caption draws white 9 pt Times New Roman on dark blue (0x55, 0x65, 0x8A), with
            // padding of 5 on every side. The same blue is used as the text colour of the header
            // label in the top margin.
            this.c718da92a785bf96384e4c487891f3a53.StyleName = "Caption";
            this.c718da92a785bf96384e4c487891f3a53.Text = "xrTableCell21";
            // In the details table each row pairs a caption cell weighted about 1.0842 with a
            // value cell weighted about 1.9390. Widths are shared in proportion to weight. Of the
            // 780.9996 width, the caption gets about 780.9996 × 1.0842 / 3.0232 ≈ 280 and the
            // value about 501. The caption weights differ only from the seventh decimal on, which
            // keeps the column edge aligned from row to row. Giving one row a noticeably different
            // weight moves its edge alone.
            this.c718da92a785bf96384e4c487891f3a53.Weight = 1.0841947314136342;
            // This grey (0xEE) is also set directly on xrTable10 and on the xrTable3 cells, so the
            // blocks share one background.
            this.ca794cae65b075f96ab57da02371f6c36.BackColor = Color.FromArgb(0xEE, 0xEE, 0xEE);
            this.ca794cae65b075f96ab57da02371f6c36.Font = new Font("Segoe UI", 7.2f);
            this.ca794cae65b075f96ab57da02371f6c36.Name = "cHeader";
            // The last PaddingInfo argument, 100, is the DPI that matches hundredths-of-an-inch
            // units, so these padding numbers are in the same units as positions and sizes.
            this.ca794cae65b075f96ab57da02371f6c36.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100.0f);
            this.ca794cae65b075f96ab57da02371f6c36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.c0b8649dcf5c159b84a3cd9f119280e2c.Cells.AddRange(new XRTableCell[] { this.cdcc434b997523086bcb485797dc4882d });
            this.c0b8649dcf5c159b84a3cd9f119280e2c.Name = "xrTableRow9";
            this.c0b8649dcf5c159b84a3cd9f119280e2c.Weight = 0.8;
            this.cdcc434b997523086bcb485797dc4882d.Name = "xrTableCell22";
            this.cdcc434b997523086bcb485797dc4882d.Text = @"xrTableCell22";
            this.cdcc434b997523086bcb485797dc4882d.Weight = 3.0;
            this.c3ca10512bf1b7b2689362072284d87bb.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.BankAccountNo") });
            this.c3ca10512bf1b7b2689362072284d87bb.Name = "xrTableCell3";
            this.c3ca10512bf1b7b2689362072284d87bb.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.c3ca10512bf1b7b2689362072284d87bb.StylePriority.UseTextAlignment = false;
            this.c3ca10512bf1b7b2689362072284d87bb.Text = "xrTableCell3";
            this.c3ca10512bf1b7b2689362072284d87bb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.c3ca10512bf1b7b2689362072284d87bb.Weight = 3.0;
            this.c1b72daba8f808d1e0d2d10038ee159db.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.BOName") });
            // Bahnschrift SemiCondensed has to be installed wherever the report renders. Otherwise
            // GDI+ substitutes another font family, which changes text widths inside these
            // fixed-width cells.
            this.c1b72daba8f808d1e0d2d10038ee159db.Font = new Font("Bahnschrift SemiCondensed", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.c1b72daba8f808d1e0d2d10038ee159db.Name = "xrTableCell5";
            this.c1b72daba8f808d1e0d2d10038ee159db.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100.0f);
            // With UseFont and UsePadding off, the cell keeps its own font and 5-unit left padding
            // instead of those of any style or parent.
            this.c1b72daba8f808d1e0d2d10038ee159db.StylePriority.UseFont = false;
            this.c1b72daba8f808d1e0d2d10038ee159db.StylePriority.UsePadding = false;
            this.c1b72daba8f808d1e0d2d10038ee159db.Text = "xrTableCell5";
            this.c1b72daba8f808d1e0d2d10038ee159db.Weight = 1.9390340209683281;
            this.cf742de33579cf8700eb1e8353b7c7100.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.BOID") });
            this.cf742de33579cf8700eb1e8353b7c7100.Font = new Font("Bahnschrift SemiCondensed", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cf742de33579cf8700eb1e8353b7c7100.Name = "xrTableCell6";
            this.cf742de33579cf8700eb1e8353b7c7100.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100.0f);
            this.cf742de33579cf8700eb1e8353b7c7100.StylePriority.UseFont = false;
            this.cf742de33579cf8700eb1e8353b7c7100.StylePriority.UsePadding = false;
            this.cf742de33579cf8700eb1e8353b7c7100.Text = "xrTableCell6";
            this.cf742de33579cf8700eb1e8353b7c7100.Weight = 1.9390343753665764;
            this.c10240cc57504871d311293312879fb2d.Font = new Font("Times New Roman", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.c10240cc57504871d311293312879fb2d.LocationFloat = new DevExpress.Utils.PointFloat(7.000001f, 403.2083f);
            this.c10240cc57504871d311293312879fb2d.Name = "xrLabel1";
            this.c10240cc57504871d311293312879fb2d.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.c10240cc57504871d311293312879fb2d.SizeF = new SizeF(624.0673f, 33.75f);
            this.c10240cc57504871d311293312879fb2d.StylePriority.UseFont = false;
            // This note sits below the separator line: the line spans 383 to 393, and the label
            // spans 403.2083 to 436.9583.
            this.c10240cc57504871d311293312879fb2d.Text = "The value of the shares pledged in your Dmat Account will be released upon receipt of the " +
                "above-mentioned document.";
            this.c07d33e3ef70b7fedb7697115b1063b34.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.ClientCode") });
            this.c07d33e3ef70b7fedb7697115b1063b34.Font = new Font("Bahnschrift SemiCondensed", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.c07d33e3ef70b7fedb7697115b1063b34.Name = "xrTableCell8";
            this.c07d33e3ef70b7fedb7697115b1063b34.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100.0f);
            this.c07d33e3ef70b7fedb7697115b1063b34.StylePriority.UseFont = false;
            this.c07d33e3ef70b7fedb7697115b1063b34.StylePriority.UsePadding = false;
            this.c07d33e3ef70b7fedb7697115b1063b34.Text = "xrTableCell8";
            this.c07d33e3ef70b7fedb7697115b1063b34.Weight = 1.9390341391010777;
            this.c984eb0396fc9f4e3b824d500bae82766.Controls.AddRange(new XRControl[]
            {
                this.cd55d865afa18077b008cb994f5bd43c9,
                this.c654cbbcc1ef622172424bb440150612f
            });
            // Grouping on SetupId in ascending order also sorts the incoming rows by SetupId. All
            // five group headers use this same field, so a new SetupId starts all five groups
            // together. Changing the field on one band alone would make that band break on
            // different rows from the others.
            this.c984eb0396fc9f4e3b824d500bae82766.GroupFields.AddRange(new GroupField[] { new GroupField("SetupId", XRColumnSortOrder.Ascending) });
            // The band height is the separator line's bottom edge: the line starts at 60.5 and is
            // 10 high, giving 70.5.
            this.c984eb0396fc9f4e3b824d500bae82766.HeightF = 70.5f;
            // Level 4 is the highest group level in this report. This is therefore the outermost
            // group, and its band prints first for each SetupId.
            this.c984eb0396fc9f4e3b824d500bae82766.Level = 4;
            this.c984eb0396fc9f4e3b824d500bae82766.Name = "GroupHeader3";
            // RepeatEveryPage reprints this parameter block at the top of each further page a
            // setup runs onto, so continuation pages still carry the client id rows.
            this.c984eb0396fc9f4e3b824d500bae82766.RepeatEveryPage = true;
            this.cd55d865afa18077b008cb994f5bd43c9.BackColor = Color.Transparent;
            // With UseForeColor off, the separator keeps its own gray colour whatever style or
            // parent colour applies.
            this.cd55d865afa18077b008cb994f5bd43c9.ForeColor = Color.Gray;
            this.cd55d865afa18077b008cb994f5bd43c9.LocationFloat = new DevExpress.Utils.PointFloat(4.999758f, 60.5f);
            this.cd55d865afa18077b008cb994f5bd43c9.Name = "xrLine2";
            this.cd55d865afa18077b008cb994f5bd43c9.SizeF = new SizeF(783.9998f, 10f);
            this.cd55d865afa18077b008cb994f5bd43c9.StylePriority.UseBackColor = false;
            this.cd55d865afa18077b008cb994f5bd43c9.StylePriority.UseForeColor = false;
            // Times New Roman 9 pt with UseFont off applies to the table's cells unless a cell
            // sets its own font.
            this.c654cbbcc1ef622172424bb440150612f.Font = new Font("Times New Roman", 9.0f);
            this.c654cbbcc1ef622172424bb440150612f.LocationFloat = new DevExpress.Utils.PointFloat(5.999947f, 0.0f);
            this.c654cbbcc1ef622172424bb440150612f.Name = "xrTable7";
            // Three rows of weight 0.8 share the table height of 60, so each is 20 high. The
            // separator line below the table starts at 60.5.
            this.c654cbbcc1ef622172424bb440150612f.Rows.AddRange(new XRTableRow[] { this.c0b8649dcf5c159b84a3cd9f119280e2c, this.c65b3d3cde17ed494d3b80e518e2d053f, this.ca9bae05a1144f418576d83501e1da800 });
            this.c654cbbcc1ef622172424bb440150612f.SizeF = new SizeF(783.9999f, 60f);
            this.c654cbbcc1ef622172424bb440150612f.StylePriority.UseFont = false;
            this.c65b3d3cde17ed494d3b80e518e2d053f.Cells.AddRange(new XRTableCell[] { this.c0e6d038d3fa14bc7cecb545fb16c573f });
            this.c65b3d3cde17ed494d3b80e518e2d053f.Name = "xrTableRow1";
            this.c65b3d3cde17ed494d3b80e518e2d053f.Weight = 0.8;
            this.ca9bae05a1144f418576d83501e1da800.Cells.AddRange(new XRTableCell[] { this.c4d84435bcc9a69318d953dd9f48f5806 });
            this.ca9bae05a1144f418576d83501e1da800.Name = "xrTableRow21";
            this.ca9bae05a1144f418576d83501e1da800.Weight = 0.8;
            this.c4d84435bcc9a69318d953dd9f48f5806.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.c3081972d2891c73ae0cbcfd85ea9a6fe, "Text", "") });
            this.c4d84435bcc9a69318d953dd9f48f5806.Name = "xrTableCell4";
            this.c4d84435bcc9a69318d953dd9f48f5806.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.c4d84435bcc9a69318d953dd9f48f5806.Text = "xrTableCell4";
            this.c4d84435bcc9a69318d953dd9f48f5806.Weight = 3.0;
            this.c3081972d2891c73ae0cbcfd85ea9a6fe.Description = "ClientId";
            this.c3081972d2891c73ae0cbcfd85ea9a6fe.Name = "sClientId1";
            this.c3081972d2891c73ae0cbcfd85ea9a6fe.Visible = false;
            this.c547d46e47a6003aa39155bd49ead98ef.Font = new Font("Segoe UI", 7.8f);
            this.c547d46e47a6003aa39155bd49ead98ef.LocationFloat = new DevExpress.Utils.PointFloat(294.1977f, 0.0f);
            this.c547d46e47a6003aa39155bd49ead98ef.Name = "xrLabel2";
            this.c547d46e47a6003aa39155bd49ead98ef.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.c547d46e47a6003aa39155bd49ead98ef.SizeF = new SizeF(60f, 13.33333f);
            this.c547d46e47a6003aa39155bd49ead98ef.StylePriority.UseFont = false;
            this.c547d46e47a6003aa39155bd49ead98ef.Text = "Clinet Code:";
            this.ceecdd9467e1cc0ba8390b550630c8c4b.Cells.AddRange(new XRTableCell[] { this.ca1f1244829381288a70a361d0407d096 });
            this.ceecdd9467e1cc0ba8390b550630c8c4b.Name = "xrTableRow11";
            this.ceecdd9467e1cc0ba8390b550630c8c4b.Weight = 0.9845746130850503;
            this.ca1f1244829381288a70a361d0407d096.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.BankAccountNo") });
            this.ca1f1244829381288a70a361d0407d096.Name = "xrTableCell1";
            this.ca1f1244829381288a70a361d0407d096.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.ca1f1244829381288a70a361d0407d096.StylePriority.UseTextAlignment = false;
            this.ca1f1244829381288a70a361d0407d096.Text = "xrTableCell1";
            this.ca1f1244829381288a70a361d0407d096.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ca1f1244829381288a70a361d0407d096.Weight = 3.0;
            this.ce51581c896266aeaf7193c4f651fe60c.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.BOName") });
            this.ce51581c896266aeaf7193c4f651fe60c.Font = new Font("Bahnschrift SemiCondensed", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ce51581c896266aeaf7193c4f651fe60c.Name = "xrTableCell56";
            this.ce51581c896266aeaf7193c4f651fe60c.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100.0f);
            this.ce51581c896266aeaf7193c4f651fe60c.StylePriority.UseFont = false;
            this.ce51581c896266aeaf7193c4f651fe60c.StylePriority.UsePadding = false;
            this.ce51581c896266aeaf7193c4f651fe60c.Text = "xrTableCell56";
            this.ce51581c896266aeaf7193c4f651fe60c.Weight = 1.9390344934993261;
            this.ca07c2ec464e56bae9511f29e744a3369.Description = "ClientId";
            this.ca07c2ec464e56bae9511f29e744a3369.Name = "sClientId2";
            // Typed as int, the parameter needs its default text below to parse as an integer.
            this.ca07c2ec464e56bae9511f29e744a3369.Type = typeof(int);
            // ValueInfo gives 0 as the value when code assigns none. It is parsed to the parameter
            // type, so it has to stay a valid integer string.
            this.ca07c2ec464e56bae9511f29e744a3369.ValueInfo = "0";
            this.ca07c2ec464e56bae9511f29e744a3369.Visible = false;
            this.c92b0471eb3c20556ca38bcf9414ac576.Font = new Font("Segoe UI", 7.8f);
            this.c92b0471eb3c20556ca38bcf9414ac576.LocationFloat = new DevExpress.Utils.PointFloat(654.6666f, 0.0f);
            this.c92b0471eb3c20556ca38bcf9414ac576.Name = "xrLabel7";
            this.c92b0471eb3c20556ca38bcf9414ac576.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.c92b0471eb3c20556ca38bcf9414ac576.SizeF = new SizeF(66.66663f, 13.33333f);
            this.c92b0471eb3c20556ca38bcf9414ac576.StylePriority.UseFont = false;
            this.c92b0471eb3c20556ca38bcf9414ac576.Text = "BO ID:";
            this.cb81b80119866dfe50aa8bc857cd60a3b.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.BOID") });
            this.cb81b80119866dfe50aa8bc857cd60a3b.Font = new Font("Bahnschrift SemiCondensed", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cb81b80119866dfe50aa8bc857cd60a3b.Name = "xrTableCell57";
            this.cb81b80119866dfe50aa8bc857cd60a3b.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100.0f);
            this.cb81b80119866dfe50aa8bc857cd60a3b.StylePriority.UseFont = false;
            this.cb81b80119866dfe50aa8bc857cd60a3b.StylePriority.UsePadding = false;
            this.cb81b80119866dfe50aa8bc857cd60a3b.Text = "xrTableCell57";
            this.cb81b80119866dfe50aa8bc857cd60a3b.Weight = 1.9390342572338269;
            this.cd4a0a0421429b09af68d1849ea5e2cf3.Name = "xrTableCell58";
            this.cd4a0a0421429b09af68d1849ea5e2cf3.StyleName = "Caption";
            this.cd4a0a0421429b09af68d1849ea5e2cf3.Text = "xrTableCell58";
            this.cd4a0a0421429b09af68d1849ea5e2cf3.Weight = 1.0841948495463836;
            this.cfd7d7754e9c4f166cb6580eb84809c0f.BorderColor = Color.White;
            // White right and bottom borders drawn over the grey and blue cells show as thin
            // separators between them.
            this.cfd7d7754e9c4f166cb6580eb84809c0f.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.cfd7d7754e9c4f166cb6580eb84809c0f.LocationFloat = new DevExpress.Utils.PointFloat(7.000001f, 7.999974f);
            this.cfd7d7754e9c4f166cb6580eb84809c0f.Name = "xrTable1";
            // The order of this array is the top-to-bottom order of the rows on the printed page.
            // Reordering it reorders the letter's fields.
            this.cfd7d7754e9c4f166cb6580eb84809c0f.Rows.AddRange(new XRTableRow[]
            {
                this.c6cfbaa7e0e70c730d3fb56b444e44d0e,
                this.c7963c182ebfeda28b50634335dc4c624,
                this.ca0d53ed19a83fd50370654a3a4282883,
                this.c11e4ce2a11676d2414d79bfbbb096f1e,
                this.cb604e8a38a18dea5ddb22e4f3c2f8f62,
                this.ca3f956b9562dd9a1401d287424b18950,
                this.cf88e9030b0d1c5de3dc51ae2e78976ec,
                this.c7137014cde7ff273a9902c3f50035916,
                this.c7119329f5f15179c2f8e81ed1961949d,
                this.cd1f637af3204cbe7052bfbff48f417a7,
                this.c19ea330f2df548f5d5b20a35b5d56a94,
                this.c61dc8793ed62cdbaa2db9e351e08c4dd,
                this.c298673afa066edc6a5dd8035179ff14a,
                this.c03eb9418d3f43d1f3edb13f58cd8caaf,
                this.cf83866feb6aecafcc13542652d42914c
            });
            // Fifteen rows of weight 1.0 share the table height of 375, so each row is 25 high.
            // The table top at 7.999974 plus 375 ends at about 383, which is exactly where the
            // separator line below it starts.
            this.cfd7d7754e9c4f166cb6580eb84809c0f.SizeF = new SizeF(780.9996f, 375f);
            // The table takes its background, font, padding and alignment from cHeader. Its own
            // white right and bottom borders still apply, because the two style priorities below
            // are off.
            this.cfd7d7754e9c4f166cb6580eb84809c0f.StyleName = "cHeader";
            // With UseBorderColor off, the table's own white border colour is used instead of any
            // style value.
            this.cfd7d7754e9c4f166cb6580eb84809c0f.StylePriority.UseBorderColor = false;
            this.cfd7d7754e9c4f166cb6580eb84809c0f.StylePriority.UseBorders = false;
            this.c6cfbaa7e0e70c730d3fb56b444e44d0e.Cells.AddRange(new XRTableCell[]
            {
                this.cb6134c2cf98784d431c42ba91c4cb91a,
                this.ce51581c896266aeaf7193c4f651fe60c
            });
            this.c6cfbaa7e0e70c730d3fb56b444e44d0e.Name = "xrTableRow3";
            this.c6cfbaa7e0e70c730d3fb56b444e44d0e.Weight = 1.0;
            this.cb6134c2cf98784d431c42ba91c4cb91a.Name = "xrTableCell25";
            this.cb6134c2cf98784d431c42ba91c4cb91a.StyleName = "Caption";
            this.cb6134c2cf98784d431c42ba91c4cb91a.Text = "xrTableCell25";
            this.cb6134c2cf98784d431c42ba91c4cb91a.Weight = 1.0841944951481353;
            this.c7963c182ebfeda28b50634335dc4c624.Cells.AddRange(new XRTableCell[]
            {
                this.c9eab9ea84ccdd2ff9afcaae66d389560,
                this.cf742de33579cf8700eb1e8353b7c7100
            });
            this.c7963c182ebfeda28b50634335dc4c624.Name = "xrTableRow10";
            this.c7963c182ebfeda28b50634335dc4c624.Weight = 1.0;
            this.c9eab9ea84ccdd2ff9afcaae66d389560.Name = "xrTableCell27";
            this.c9eab9ea84ccdd2ff9afcaae66d389560.StyleName = "Caption";
            this.c9eab9ea84ccdd2ff9afcaae66d389560.Text = "xrTableCell27";
            this.c9eab9ea84ccdd2ff9afcaae66d389560.Weight = 1.0841946132808848;
            this.ca0d53ed19a83fd50370654a3a4282883.Cells.AddRange(new XRTableCell[]
            {
                this.c1780c6152feac761c034070fea4e43e4,
                this.c1ca84a10fa3d8d896dbfb5b360162de0
            });
            this.ca0d53ed19a83fd50370654a3a4282883.Name = "xrTableRow15";
            this.ca0d53ed19a83fd50370654a3a4282883.Weight = 1.0;
            this.c1780c6152feac761c034070fea4e43e4.Name = "xrTableCell29";
            this.c1780c6152feac761c034070fea4e43e4.StyleName = "Caption";
            this.c1780c6152feac761c034070fea4e43e4.Text = "xrTableCell29";
            this.c1780c6152feac761c034070fea4e43e4.Weight = 1.0841947314136342;
            this.c1ca84a10fa3d8d896dbfb5b360162de0.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.BOName") });
            this.c1ca84a10fa3d8d896dbfb5b360162de0.Font = new Font("Bahnschrift SemiCondensed", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.c1ca84a10fa3d8d896dbfb5b360162de0.Name = "xrTableCell33";
            this.c1ca84a10fa3d8d896dbfb5b360162de0.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100.0f);
            this.c1ca84a10fa3d8d896dbfb5b360162de0.StylePriority.UseFont = false;
            this.c1ca84a10fa3d8d896dbfb5b360162de0.StylePriority.UsePadding = false;
            this.c1ca84a10fa3d8d896dbfb5b360162de0.Text = "xrTableCell33";
            this.c1ca84a10fa3d8d896dbfb5b360162de0.Weight = 1.9390342572338269;
            this.c11e4ce2a11676d2414d79bfbbb096f1e.Cells.AddRange(new XRTableCell[]
            {
                this.c58b18cd15fdc4c174889baade07b103a,
                this.cbcdd34f55282cf823a9ab8097d3d5e10
            });
            this.c11e4ce2a11676d2414d79bfbbb096f1e.Name = "xrTableRow14";
            this.c11e4ce2a11676d2414d79bfbbb096f1e.Weight = 1.0;
            this.c58b18cd15fdc4c174889baade07b103a.Name = "xrTableCell36";
            this.c58b18cd15fdc4c174889baade07b103a.StyleName = "Caption";
            this.c58b18cd15fdc4c174889baade07b103a.Text = "xrTableCell36";
            this.c58b18cd15fdc4c174889baade07b103a.Weight = 1.0841947314136342;
            this.cbcdd34f55282cf823a9ab8097d3d5e10.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.BOID") });
            this.cbcdd34f55282cf823a9ab8097d3d5e10.Font = new Font("Bahnschrift SemiCondensed", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cbcdd34f55282cf823a9ab8097d3d5e10.Name = "xrTableCell37";
            this.cbcdd34f55282cf823a9ab8097d3d5e10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100.0f);
            this.cbcdd34f55282cf823a9ab8097d3d5e10.StylePriority.UseFont = false;
            this.cbcdd34f55282cf823a9ab8097d3d5e10.StylePriority.UsePadding = false;
            this.cbcdd34f55282cf823a9ab8097d3d5e10.Text = "xrTableCell37";
            this.cbcdd34f55282cf823a9ab8097d3d5e10.Weight = 1.9390342572338269;
            this.cb604e8a38a18dea5ddb22e4f3c2f8f62.Cells.AddRange(new XRTableCell[] { this.cde71a4da1975d0fdb3a0b323c22a5ae8, this.c46f4990f9160c2d5b6a9ac75880846bd });
            this.cb604e8a38a18dea5ddb22e4f3c2f8f62.Name = "xrTableRow16";
            this.cb604e8a38a18dea5ddb22e4f3c2f8f62.Weight = 1.0;
            this.cde71a4da1975d0fdb3a0b323c22a5ae8.Name = "xrTableCell44";
            this.cde71a4da1975d0fdb3a0b323c22a5ae8.StyleName = "Caption";
            this.cde71a4da1975d0fdb3a0b323c22a5ae8.Text = "xrTableCell44";
            this.cde71a4da1975d0fdb3a0b323c22a5ae8.Weight = 1.0841947314136342;
            this.c46f4990f9160c2d5b6a9ac75880846bd.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.DepositoryParticipant") });
            this.c46f4990f9160c2d5b6a9ac75880846bd.Font = new Font("Bahnschrift SemiCondensed", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.c46f4990f9160c2d5b6a9ac75880846bd.Name = "xrTableCell45";
            this.c46f4990f9160c2d5b6a9ac75880846bd.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100.0f);
            this.c46f4990f9160c2d5b6a9ac75880846bd.StylePriority.UseFont = false;
            this.c46f4990f9160c2d5b6a9ac75880846bd.StylePriority.UsePadding = false;
            this.c46f4990f9160c2d5b6a9ac75880846bd.Text = "xrTableCell45";
            this.c46f4990f9160c2d5b6a9ac75880846bd.Weight = 1.9390342572338269;
            this.ca3f956b9562dd9a1401d287424b18950.Cells.AddRange(new XRTableCell[] { this.c02fcb5ca7f3f35dd367762353739ba0d, this.caa4fd205fccc1897cad384a5c7d32af1 });
            this.ca3f956b9562dd9a1401d287424b18950.Name = "xrTableRow17";
            this.ca3f956b9562dd9a1401d287424b18950.Weight = 1.0;
            this.c02fcb5ca7f3f35dd367762353739ba0d.Name = "xrTableCell47";
            this.c02fcb5ca7f3f35dd367762353739ba0d.StyleName = "Caption";
            this.c02fcb5ca7f3f35dd367762353739ba0d.Text = "xrTableCell47";
            this.c02fcb5ca7f3f35dd367762353739ba0d.Weight = 1.0841947314136342;
            this.caa4fd205fccc1897cad384a5c7d32af1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.FirstHolderDOB") });
            this.caa4fd205fccc1897cad384a5c7d32af1.Font = new Font("Bahnschrift SemiCondensed", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.caa4fd205fccc1897cad384a5c7d32af1.Name = "xrTableCell48";
            this.caa4fd205fccc1897cad384a5c7d32af1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100.0f);
            this.caa4fd205fccc1897cad384a5c7d32af1.StylePriority.UseFont = false;
            this.caa4fd205fccc1897cad384a5c7d32af1.StylePriority.UsePadding = false;
            this.caa4fd205fccc1897cad384a5c7d32af1.Text = "xrTableCell48";
            this.caa4fd205fccc1897cad384a5c7d32af1.Weight = 1.9390342572338269;
            this.cf88e9030b0d1c5de3dc51ae2e78976ec.Cells.AddRange(new XRTableCell[] { this.c7c29ab78075d2655e5e774d7a210a87e, this.cb81b80119866dfe50aa8bc857cd60a3b });
            this.cf88e9030b0d1c5de3dc51ae2e78976ec.Name = "xrTableRow18";
            this.cf88e9030b0d1c5de3dc51ae2e78976ec.Weight = 1.0;
            this.c7c29ab78075d2655e5e774d7a210a87e.Name = "xrTableCell50";
            this.c7c29ab78075d2655e5e774d7a210a87e.StyleName = "Caption";
            this.c7c29ab78075d2655e5e774d7a210a87e.Text = "xrTableCell50";
            this.c7c29ab78075d2655e5e774d7a210a87e.Weight = 1.0841947314136342;
            this.c7137014cde7ff273a9902c3f50035916.Cells.AddRange(new XRTableCell[] { this.c718da92a785bf96384e4c487891f3a53, this.c2e5702aa2ef8a49d4ea534474c4b3826 });
            this.c7137014cde7ff273a9902c3f50035916.Name = "xrTableRow19";
            this.c7137014cde7ff273a9902c3f50035916.Weight = 1.0;
            this.c2e5702aa2ef8a49d4ea534474c4b3826.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.Address1") });
            this.c2e5702aa2ef8a49d4ea534474c4b3826.Font = new Font("Bahnschrift SemiCondensed", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.c2e5702aa2ef8a49d4ea534474c4b3826.Name = "xrTableCell52";
            this.c2e5702aa2ef8a49d4ea534474c4b3826.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100.0f);
            this.c2e5702aa2ef8a49d4ea534474c4b3826.StylePriority.UseFont = false;
            this.c2e5702aa2ef8a49d4ea534474c4b3826.StylePriority.UsePadding = false;
            this.c2e5702aa2ef8a49d4ea534474c4b3826.Text = "xrTableCell52";
            this.c2e5702aa2ef8a49d4ea534474c4b3826.Weight = 1.9390342572338269;
            this.c7119329f5f15179c2f8e81ed1961949d.Cells.AddRange(new XRTableCell[]
            {
                this.c13eae34d0598cb7ce82f6470541d70e2,
                this.cac83ea9baa89ec7c2e97d887895a50ff
            });
            this.c7119329f5f15179c2f8e81ed1961949d.Name = "xrTableRow20";
            this.c7119329f5f15179c2f8e81ed1961949d.Weight = 1.0;
            this.c13eae34d0598cb7ce82f6470541d70e2.Name = "xrTableCell54";
            this.c13eae34d0598cb7ce82f6470541d70e2.StyleName = "Caption";
            this.c13eae34d0598cb7ce82f6470541d70e2.Text = "xrTableCell54";
            this.c13eae34d0598cb7ce82f6470541d70e2.Weight = 1.0841948495463836;
            this.cac83ea9baa89ec7c2e97d887895a50ff.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.Email1") });
            this.cac83ea9baa89ec7c2e97d887895a50ff.Font = new Font("Bahnschrift SemiCondensed", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cac83ea9baa89ec7c2e97d887895a50ff.Name = "xrTableCell55";
            this.cac83ea9baa89ec7c2e97d887895a50ff.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100.0f);
            this.cac83ea9baa89ec7c2e97d887895a50ff.StylePriority.UseFont = false;
            this.cac83ea9baa89ec7c2e97d887895a50ff.StylePriority.UsePadding = false;
            this.cac83ea9baa89ec7c2e97d887895a50ff.Text = "xrTableCell55";
            this.cac83ea9baa89ec7c2e97d887895a50ff.Weight = 1.9390341391010777;
            this.cd1f637af3204cbe7052bfbff48f417a7.Cells.AddRange(new XRTableCell[]
            {
                this.cd4a0a0421429b09af68d1849ea5e2cf3,
                this.c07d33e3ef70b7fedb7697115b1063b34
            });
            this.cd1f637af3204cbe7052bfbff48f417a7.Name = "xrTableRow22";
            this.cd1f637af3204cbe7052bfbff48f417a7.Weight = 1.0;
            this.c19ea330f2df548f5d5b20a35b5d56a94.Cells.AddRange(new XRTableCell[]
            {
                this.ce7edd7fcc86d3a0b54181610cbef7ac7,
                this.c1b72daba8f808d1e0d2d10038ee159db
            });
            this.c19ea330f2df548f5d5b20a35b5d56a94.Name = "xrTableRow30";
            this.c19ea330f2df548f5d5b20a35b5d56a94.Weight = 1.0;
            this.ce7edd7fcc86d3a0b54181610cbef7ac7.Name = "xrTableCell60";
            this.ce7edd7fcc86d3a0b54181610cbef7ac7.StyleName = "Caption";
            this.ce7edd7fcc86d3a0b54181610cbef7ac7.Text = "xrTableCell60";
            this.ce7edd7fcc86d3a0b54181610cbef7ac7.Weight = 1.0841949676791331;
            this.c61dc8793ed62cdbaa2db9e351e08c4dd.Cells.AddRange(new XRTableCell[]
            {
                this.c6d2144c67264844f59e7957f37389fa6,
                this.c6194783fb1ee401f30db55793e2a2f6b
            });
            this.c61dc8793ed62cdbaa2db9e351e08c4dd.Name = "xrTableRow31";
            this.c61dc8793ed62cdbaa2db9e351e08c4dd.Weight = 1.0;
            this.c6d2144c67264844f59e7957f37389fa6.Name = "xrTableCell62";
            this.c6d2144c67264844f59e7957f37389fa6.StyleName = "Caption";
            this.c6d2144c67264844f59e7957f37389fa6.Text = "xrTableCell62";
            this.c6d2144c67264844f59e7957f37389fa6.Weight = 1.0841949676791331;
            this.c6194783fb1ee401f30db55793e2a2f6b.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.CreateBankACLabel") });
            this.c6194783fb1ee401f30db55793e2a2f6b.Font = new Font("Bahnschrift SemiCondensed", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.c6194783fb1ee401f30db55793e2a2f6b.Name = "xrTableCell63";
            this.c6194783fb1ee401f30db55793e2a2f6b.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100.0f);
            this.c6194783fb1ee401f30db55793e2a2f6b.StylePriority.UseFont = false;
            this.c6194783fb1ee401f30db55793e2a2f6b.StylePriority.UsePadding = false;
            this.c6194783fb1ee401f30db55793e2a2f6b.Text = "xrTableCell63";
            this.c6194783fb1ee401f30db55793e2a2f6b.Weight = 1.9390340209683281;
            this.c298673afa066edc6a5dd8035179ff14a.Cells.AddRange(new XRTableCell[]
            {
                this.cc176b7d0195b357c1959b62877bd1feb,
                this.cbdba74135404f2f5dd4328bfdfd89dce
            });
            this.c298673afa066edc6a5dd8035179ff14a.Name = "xrTableRow32";
            this.c298673afa066edc6a5dd8035179ff14a.Weight = 1.0;
            this.cc176b7d0195b357c1959b62877bd1feb.Name = "xrTableCell65";
            this.cc176b7d0195b357c1959b62877bd1feb.StyleName = "Caption";
            this.cc176b7d0195b357c1959b62877bd1feb.Text = "xrTableCell65";
            this.cc176b7d0195b357c1959b62877bd1feb.Weight = 1.0841949676791331;
            this.cbdba74135404f2f5dd4328bfdfd89dce.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.BankAccountType") });
            this.cbdba74135404f2f5dd4328bfdfd89dce.Font = new Font("Bahnschrift SemiCondensed", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cbdba74135404f2f5dd4328bfdfd89dce.Name = "xrTableCell66";
            this.cbdba74135404f2f5dd4328bfdfd89dce.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100.0f);
            this.cbdba74135404f2f5dd4328bfdfd89dce.StylePriority.UseFont = false;
            this.cbdba74135404f2f5dd4328bfdfd89dce.StylePriority.UsePadding = false;
            this.cbdba74135404f2f5dd4328bfdfd89dce.Text = "xrTableCell66";
            this.cbdba74135404f2f5dd4328bfdfd89dce.Weight = 1.9390340209683281;
            this.c03eb9418d3f43d1f3edb13f58cd8caaf.Cells.AddRange(new XRTableCell[]
            {
                this.cf00cc64025b0ba3c7437f9076e6763aa,
                this.c73045f4b27ab27a097418aa4b83b05ae
            });
            this.c03eb9418d3f43d1f3edb13f58cd8caaf.Name = "xrTableRow33";
            this.c03eb9418d3f43d1f3edb13f58cd8caaf.Weight = 1.0;
            this.cf00cc64025b0ba3c7437f9076e6763aa.Name = "xrTableCell68";
            this.cf00cc64025b0ba3c7437f9076e6763aa.StyleName = "Caption";
            this.cf00cc64025b0ba3c7437f9076e6763aa.Text = "xrTableCell68";
            this.cf00cc64025b0ba3c7437f9076e6763aa.Weight = 1.0841949676791331;
            this.c73045f4b27ab27a097418aa4b83b05ae.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.BankMICRCode") });
            this.c73045f4b27ab27a097418aa4b83b05ae.Font = new Font("Bahnschrift SemiCondensed", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.c73045f4b27ab27a097418aa4b83b05ae.Name = "xrTableCell69";
            this.c73045f4b27ab27a097418aa4b83b05ae.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100.0f);
            this.c73045f4b27ab27a097418aa4b83b05ae.StylePriority.UseFont = false;
            this.c73045f4b27ab27a097418aa4b83b05ae.StylePriority.UsePadding = false;
            this.c73045f4b27ab27a097418aa4b83b05ae.Text = "xrTableCell69";
            this.c73045f4b27ab27a097418aa4b83b05ae.Weight = 1.9390340209683281;
            this.cf83866feb6aecafcc13542652d42914c.Cells.AddRange(new XRTableCell[]
            {
                this.c310660c91ee1287ad66b9d485129ab77,
                this.cbc3ad40a690026969dc429e573392f45
            });
            this.cf83866feb6aecafcc13542652d42914c.Name = "xrTableRow34";
            this.cf83866feb6aecafcc13542652d42914c.Weight = 1.0;
            this.c310660c91ee1287ad66b9d485129ab77.Name = "xrTableCell71";
            this.c310660c91ee1287ad66b9d485129ab77.StyleName = "Caption";
            this.c310660c91ee1287ad66b9d485129ab77.Text = "xrTableCell71";
            this.c310660c91ee1287ad66b9d485129ab77.Weight = 1.0841949676791331;
            this.cbc3ad40a690026969dc429e573392f45.DataBindings.AddRange(new XRBinding[]
            {
                new XRBinding("Text", null, "Client.ITSBarNumber", "")
            });
            this.cbc3ad40a690026969dc429e573392f45.Font = new Font("Bahnschrift SemiCondensed", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cbc3ad40a690026969dc429e573392f45.Name = "xrTableCell72";
            this.cbc3ad40a690026969dc429e573392f45.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100.0f);
            this.cbc3ad40a690026969dc429e573392f45.StylePriority.UseFont = false;
            this.cbc3ad40a690026969dc429e573392f45.StylePriority.UsePadding = false;
            this.cbc3ad40a690026969dc429e573392f45.Text = "xrTableCell72";
            this.cbc3ad40a690026969dc429e573392f45.Weight = 1.9390340209683281;
            this.c0a5abd98faeb6a1f68552aa0371231c9.Description = "ClientId";
            this.c0a5abd98faeb6a1f68552aa0371231c9.Name = "sClientId3";
            this.c0a5abd98faeb6a1f68552aa0371231c9.Type = typeof(int);
            this.c0a5abd98faeb6a1f68552aa0371231c9.ValueInfo = "0";
            this.c0a5abd98faeb6a1f68552aa0371231c9.Visible = false;
            this.c19dceced3f2eecb0a326bd0b886b5ba5.Description = "ClientId";
            this.c19dceced3f2eecb0a326bd0b886b5ba5.Name = "sClientId";
            this.c19dceced3f2eecb0a326bd0b886b5ba5.Visible = false;
            this.c9cdc7bfc0ee96d0fddcf2100de58ad47.Name = "GroupRow";
            this.c743758605404d0010052e612adf202de.Font = new Font("Segoe UI", 7.8f);
            this.c743758605404d0010052e612adf202de.LocationFloat = new DevExpress.Utils.PointFloat(354.1977f, 0.0f);
            this.c743758605404d0010052e612adf202de.Name = "xrPageInfo2";
            this.c743758605404d0010052e612adf202de.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.c743758605404d0010052e612adf202de.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.c743758605404d0010052e612adf202de.SizeF = new SizeF(57.5f, 13.33333f);
            this.c743758605404d0010052e612adf202de.StylePriority.UseFont = false;
            this.c743758605404d0010052e612adf202de.TextFormatString = "Page {0:d} of";
            this.cda72e706aec99255c2e4920b3e363217.BackColor = Color.Transparent;
            this.cda72e706aec99255c2e4920b3e363217.ForeColor = Color.Gray;
            this.cda72e706aec99255c2e4920b3e363217.LocationFloat = new DevExpress.Utils.PointFloat(4.000267f, 61.0f);
            this.cda72e706aec99255c2e4920b3e363217.Name = "xrLine4";
            this.cda72e706aec99255c2e4920b3e363217.SizeF = new SizeF(783.9998f, 10f);
            this.cda72e706aec99255c2e4920b3e363217.StylePriority.UseBackColor = false;
            this.cda72e706aec99255c2e4920b3e363217.StylePriority.UseForeColor = false;
            this.c89b5d7f37f3cd0b9cb4a66f6885e2ccc.Controls.AddRange(new XRControl[] { this.cf6ecff2910192a67cd28b7a5ee210886 });
            // Same SetupId grouping as the other headers. Keep it matching theirs so this block
            // starts with the same setups.
            this.c89b5d7f37f3cd0b9cb4a66f6885e2ccc.GroupFields.AddRange(new GroupField[] { new GroupField("SetupId", XRColumnSortOrder.Ascending) });
            // The band is exactly as tall as its only table, so this block adds no spacing of its
            // own.
            this.c89b5d7f37f3cd0b9cb4a66f6885e2ccc.HeightF = 120.0f;
            // Level 2 makes this name and bank block print after the depository block and before
            // the level 1 title block.
            this.c89b5d7f37f3cd0b9cb4a66f6885e2ccc.Level = 2;
            this.c89b5d7f37f3cd0b9cb4a66f6885e2ccc.Name = "GroupHeader1";
            this.cf6ecff2910192a67cd28b7a5ee210886.BackColor = Color.FromArgb(0xEE, 0xEE, 0xEE);
            this.cf6ecff2910192a67cd28b7a5ee210886.Font = new Font("Times New Roman", 9.0f);
            this.cf6ecff2910192a67cd28b7a5ee210886.LocationFloat = new DevExpress.Utils.PointFloat(4.000267f, 0.0f);
            this.cf6ecff2910192a67cd28b7a5ee210886.Name = "xrTable10";
            this.cf6ecff2910192a67cd28b7a5ee210886.Rows.AddRange(new XRTableRow[]
            {
                this.ceecdd9467e1cc0ba8390b550630c8c4b,
                this.c3f1613ba1123236f37d1bb0644d07ebc,
                this.c25f5fe890457aa8b026952429586196a,
                this.cca3605fa8114eb2040fc9e0e3d67efca,
                this.c7a71ad5f801d1e0973eba01423081cd4,
                this.c0ee0d12ca8a2668b72eccf0f89408f39
            });
            // Six rows with weights of about 0.98457 share the height of 120, so each is 20 high.
            // The table height equals the band height set above, so nothing follows the table in
            // this band.
            this.cf6ecff2910192a67cd28b7a5ee210886.SizeF = new SizeF(783.9997f, 120f);
            this.cf6ecff2910192a67cd28b7a5ee210886.StylePriority.UseBackColor = false;
            this.cf6ecff2910192a67cd28b7a5ee210886.StylePriority.UseFont = false;
            this.cf6ecff2910192a67cd28b7a5ee210886.StylePriority.UseTextAlignment = false;
            // Every row or cell in this table sets MiddleLeft with its own style priority off.
            // TopLeft therefore applies only to a cell added without its own alignment.
            this.cf6ecff2910192a67cd28b7a5ee210886.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.c3f1613ba1123236f37d1bb0644d07ebc.Cells.AddRange(new XRTableCell[] { this.c6be2da79b12fac77d705177c12eb3ef1 });
            this.c3f1613ba1123236f37d1bb0644d07ebc.Name = "xrTableRow2";
            this.c3f1613ba1123236f37d1bb0644d07ebc.StylePriority.UseTextAlignment = false;
            // This row's MiddleLeft overrides the table's TopLeft for its cell, which sets no
            // alignment of its own.
            this.c3f1613ba1123236f37d1bb0644d07ebc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.c3f1613ba1123236f37d1bb0644d07ebc.Weight = 0.9845746130850503;
            this.c6be2da79b12fac77d705177c12eb3ef1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.ClientName") });
            this.c6be2da79b12fac77d705177c12eb3ef1.Name = "xrTableCell12";
            this.c6be2da79b12fac77d705177c12eb3ef1.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.c6be2da79b12fac77d705177c12eb3ef1.Text = "xrTableCell12";
            this.c6be2da79b12fac77d705177c12eb3ef1.Weight = 3.0;
            this.c25f5fe890457aa8b026952429586196a.Cells.AddRange(new XRTableCell[] { this.c8acb45af155cab77677a519e0d101f74 });
            this.c25f5fe890457aa8b026952429586196a.Name = "xrTableRow4";
            this.c25f5fe890457aa8b026952429586196a.Weight = 0.9845746130850503;
            this.cca3605fa8114eb2040fc9e0e3d67efca.Cells.AddRange(new XRTableCell[] { this.c3ca10512bf1b7b2689362072284d87bb });
            this.cca3605fa8114eb2040fc9e0e3d67efca.Name = "xrTableRow5";
            this.cca3605fa8114eb2040fc9e0e3d67efca.Weight = 0.9845746130850503;
            this.c7a71ad5f801d1e0973eba01423081cd4.Cells.AddRange(new XRTableCell[] { this.cdfbe510d85b1919ff989899c82d94b94 });
            this.c7a71ad5f801d1e0973eba01423081cd4.Name = "xrTableRow12";
            this.c7a71ad5f801d1e0973eba01423081cd4.Weight = 0.9845747069814043;
            this.cdfbe510d85b1919ff989899c82d94b94.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.BOName") });
            this.cdfbe510d85b1919ff989899c82d94b94.Name = "xrTableCell23";
            this.cdfbe510d85b1919ff989899c82d94b94.StylePriority.UseTextAlignment = false;
            this.cdfbe510d85b1919ff989899c82d94b94.Text = "xrTableCell23";
            this.cdfbe510d85b1919ff989899c82d94b94.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cdfbe510d85b1919ff989899c82d94b94.Weight = 3.0;
            this.c0ee0d12ca8a2668b72eccf0f89408f39.Cells.AddRange(new XRTableCell[] { this.c0dfba7cd191d202164eafddf20062216 });
            this.c0ee0d12ca8a2668b72eccf0f89408f39.Name = "xrTableRow13";
            this.c0ee0d12ca8a2668b72eccf0f89408f39.Weight = 0.9845747069814043;
            this.c0dfba7cd191d202164eafddf20062216.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.BankAccountNo") });
            this.c0dfba7cd191d202164eafddf20062216.Name = "xrTableCell24";
            this.c0dfba7cd191d202164eafddf20062216.StylePriority.UseTextAlignment = false;
            this.c0dfba7cd191d202164eafddf20062216.Text = "xrTableCell24";
            this.c0dfba7cd191d202164eafddf20062216.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.c0dfba7cd191d202164eafddf20062216.Weight = 3.0;
            // Starting at 717.9998 with width 70, the picture box ends at about 788, inside the
            // printable width of 791.
            this.c1fbed381df310f58e2ea3560f5fe74b9.LocationFloat = new DevExpress.Utils.PointFloat(717.9998f, 4.00001f);
            this.c1fbed381df310f58e2ea3560f5fe74b9.Name = "xrPictureBox1";
            this.c1fbed381df310f58e2ea3560f5fe74b9.SizeF = new SizeF(70f, 54.99999f);
            // StretchImage scales any image to exactly 70 × 55 without keeping its proportions.
            this.c1fbed381df310f58e2ea3560f5fe74b9.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.c7957908eb7ab32b6ad9b385edf7b4f54.Controls.AddRange(new XRControl[]
            {
                this.c7a3802da817e5b443b666608929a683a,
                this.cda72e706aec99255c2e4920b3e363217,
                this.c1fbed381df310f58e2ea3560f5fe74b9
            });
            // The band height equals the top margin of 71. The separator line inside starts at 61
            // and is 10 high, so it ends at the band's bottom edge.
            this.c7957908eb7ab32b6ad9b385edf7b4f54.HeightF = 71.0f;
            this.c7957908eb7ab32b6ad9b385edf7b4f54.Name = "TopMargin";
            this.c7957908eb7ab32b6ad9b385edf7b4f54.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100.0f);
            this.c7957908eb7ab32b6ad9b385edf7b4f54.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // The text comes from the same parameter object as xrLabel50 in the footer, so
            // assigning that parameter once fills both.
            this.c7a3802da817e5b443b666608929a683a.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.c19dceced3f2eecb0a326bd0b886b5ba5, "Text", "") });
            this.c7a3802da817e5b443b666608929a683a.Font = new Font("Bahnschrift SemiCondensed", 12f);
            this.c7a3802da817e5b443b666608929a683a.ForeColor = Color.FromArgb(0x55, 0x65, 0x8A);
            this.c7a3802da817e5b443b666608929a683a.LocationFloat = new DevExpress.Utils.PointFloat(4.000267f, 30.41665f);
            this.c7a3802da817e5b443b666608929a683a.Name = "xrLabel3";
            this.c7a3802da817e5b443b666608929a683a.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            // When the parameter value is null, the label is suppressed and its space reclaimed.
            this.c7a3802da817e5b443b666608929a683a.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            // From x 4.000267 the label runs to about 704.34, which ends before the picture box
            // starting at 718.
            this.c7a3802da817e5b443b666608929a683a.SizeF = new SizeF(700.3435f, 20.00002f);
            this.c7a3802da817e5b443b666608929a683a.StylePriority.UseFont = false;
            this.c7a3802da817e5b443b666608929a683a.StylePriority.UseForeColor = false;
            this.c7a3802da817e5b443b666608929a683a.StylePriority.UseTextAlignment = false;
            this.c7a3802da817e5b443b666608929a683a.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.c74526437879db32c8a1f82d8973a16ad.Description = "ClientType";
            this.c74526437879db32c8a1f82d8973a16ad.Name = "sClientType";
            this.c74526437879db32c8a1f82d8973a16ad.Visible = false;
            this.c2e8b85ca57003c468f5b9045de47ea2d.BackColor = Color.FromArgb(0xFF, 0xFF, 0xC0);
            this.c2e8b85ca57003c468f5b9045de47ea2d.Name = "cTitle";
            this.ca4a01a21d685b24c51e8a01a1ffd9b26.Description = "IsWarehouse";
            this.ca4a01a21d685b24c51e8a01a1ffd9b26.Name = "sIsWarehouse";
            this.ca4a01a21d685b24c51e8a01a1ffd9b26.Visible = false;
            this.c67bf1e2956c55cef160d5c3900af1263.Description = "IsMargin";
            this.c67bf1e2956c55cef160d5c3900af1263.Name = "IsMargin";
            this.c67bf1e2956c55cef160d5c3900af1263.Visible = false;
            this.c539b8edde0e8c166f2e57fd45032704c.Font = new Font("Segoe UI", 7.8f);
            this.c539b8edde0e8c166f2e57fd45032704c.Name = "cSmall";
            this.cf7f49cd57b33a0617a460e96f7de0a92.Font = new Font("Times New Roman", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cf7f49cd57b33a0617a460e96f7de0a92.ForeColor = Color.Maroon;
            // xrLabel11 runs from 350 to about 433.33 and xrLabel30 starts at 433.5, so the two
            // print as one phrase on the same line.
            this.cf7f49cd57b33a0617a460e96f7de0a92.LocationFloat = new DevExpress.Utils.PointFloat(350f, 73f);
            // Multiline lets line breaks in the text start new lines within the label.
            this.cf7f49cd57b33a0617a460e96f7de0a92.Multiline = true;
            this.cf7f49cd57b33a0617a460e96f7de0a92.Name = "xrLabel11";
            this.cf7f49cd57b33a0617a460e96f7de0a92.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.cf7f49cd57b33a0617a460e96f7de0a92.SizeF = new SizeF(83.33334f, 20f);
            this.cf7f49cd57b33a0617a460e96f7de0a92.StyleName = "cSmall";
            this.cf7f49cd57b33a0617a460e96f7de0a92.StylePriority.UseFont = false;
            this.cf7f49cd57b33a0617a460e96f7de0a92.StylePriority.UseForeColor = false;
            this.cf7f49cd57b33a0617a460e96f7de0a92.StylePriority.UseTextAlignment = false;
            this.cf7f49cd57b33a0617a460e96f7de0a92.Text = "(on demat DP)";
            this.cf7f49cd57b33a0617a460e96f7de0a92.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.c67030158fab96d0df3b68786f85df762.Description = "IsCommodity";
            this.c67030158fab96d0df3b68786f85df762.Name = "IsCommodity";
            // Typed as bool, so the default text below has to parse as a boolean.
            this.c67030158fab96d0df3b68786f85df762.Type = typeof(bool);
            // "False" is parsed to the bool default used when code assigns nothing.
            this.c67030158fab96d0df3b68786f85df762.ValueInfo = "False";
            this.c67030158fab96d0df3b68786f85df762.Visible = false;
            this.c6531ef18ef2c5ecc59893aae234d647e.Cells.AddRange(new XRTableCell[] { this.c3baf405a237e7067201c19aba4c56b29 });
            this.c6531ef18ef2c5ecc59893aae234d647e.Name = "xrTableRow28";
            this.c6531ef18ef2c5ecc59893aae234d647e.Weight = 0.8000003051758976;
            this.c3baf405a237e7067201c19aba4c56b29.BackColor = Color.FromArgb(0xEE, 0xEE, 0xEE);
            this.c3baf405a237e7067201c19aba4c56b29.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Client.ClientName") });
            this.c3baf405a237e7067201c19aba4c56b29.Font = new Font("Times New Roman", 9.0f, FontStyle.Bold);
            this.c3baf405a237e7067201c19aba4c56b29.Name = "xrTableCell40";
            this.c3baf405a237e7067201c19aba4c56b29.StylePriority.UseFont = false;
            this.c3baf405a237e7067201c19aba4c56b29.Text = "xrTableCell40";
            this.c3baf405a237e7067201c19aba4c56b29.Weight = 3.0;
            this.c3706920c80fb2f80e05e40f450056c3e.Description = "ClientType";
            this.c3706920c80fb2f80e05e40f450056c3e.Name = "sClientType1";
            this.c3706920c80fb2f80e05e40f450056c3e.Visible = false;
            this.c37633da704145cf40f53fe10557df2b8.Font = new Font("Times New Roman", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.c37633da704145cf40f53fe10557df2b8.ForeColor = Color.Maroon;
            this.c37633da704145cf40f53fe10557df2b8.LocationFloat = new DevExpress.Utils.PointFloat(7.000001f, 74.95833f);
            this.c37633da704145cf40f53fe10557df2b8.Name = "xrLabel4";
            this.c37633da704145cf40f53fe10557df2b8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.c37633da704145cf40f53fe10557df2b8.SizeF = new SizeF(61.9996f, 20f);
            this.c37633da704145cf40f53fe10557df2b8.StyleName = "cSmall";
            this.c37633da704145cf40f53fe10557df2b8.StylePriority.UseFont = false;
            this.c37633da704145cf40f53fe10557df2b8.StylePriority.UseForeColor = false;
            this.c37633da704145cf40f53fe10557df2b8.StylePriority.UseTextAlignment = false;
            this.c37633da704145cf40f53fe10557df2b8.Text = "(in Physical)";
            this.c37633da704145cf40f53fe10557df2b8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.c7a1a3bfc26c1b0116f71c2335b284f74.LocationFloat = new DevExpress.Utils.PointFloat(4.00041f, 0.0f);
            this.c7a1a3bfc26c1b0116f71c2335b284f74.Name = "xrTable3";
            this.c7a1a3bfc26c1b0116f71c2335b284f74.Rows.AddRange(new XRTableRow[] { this.ca2548726b17e306c29ab1211dfdaf43d, this.c6531ef18ef2c5ecc59893aae234d647e });
            // Two rows of weight 0.8 share the height of 40, so each is 20 high. That leaves
            // 0.41665 of the band height of 40.41665 as a gap below.
            this.c7a1a3bfc26c1b0116f71c2335b284f74.SizeF = new SizeF(784.0f, 40.0f);
            this.ca2548726b17e306c29ab1211dfdaf43d.Cells.AddRange(new XRTableCell[]
            {
                this.c269800b4fdb067e2618a7957d2aae32d,
                this.c8fb8c74303f447ea1dc2c155da408515,
                this.c27fa12c25f973316ad5bc4f04bb6e012
            });
            this.ca2548726b17e306c29ab1211dfdaf43d.Name = "xrTableRow1";
            this.ca2548726b17e306c29ab1211dfdaf43d.Weight = 0.8000003051758977;
            this.c269800b4fdb067e2618a7957d2aae32d.BackColor = Color.FromArgb(0xEE, 0xEE, 0xEE);
            this.c269800b4fdb067e2618a7957d2aae32d.Name = "xrTableCell1";
            this.c269800b4fdb067e2618a7957d2aae32d.StylePriority.UseBackColor = false;
            this.c269800b4fdb067e2618a7957d2aae32d.Text = "The Depository Participant";
            // The three weights add up to 3.0. Over the table width of 784 they give about 587.8
            // for this cell, 92.4 for the middle cell and 103.7 for the last.
            this.c269800b4fdb067e2618a7957d2aae32d.Weight = 2.2493619334941006;
            this.c8fb8c74303f447ea1dc2c155da408515.BackColor = Color.FromArgb(0xEE, 0xEE, 0xEE);
            this.c8fb8c74303f447ea1dc2c155da408515.Name = "xrTableCell2";
            this.c8fb8c74303f447ea1dc2c155da408515.StylePriority.UseBackColor = false;
            this.c8fb8c74303f447ea1dc2c155da408515.StylePriority.UseTextAlignment = false;
            this.c8fb8c74303f447ea1dc2c155da408515.Text = " at";
            this.c8fb8c74303f447ea1dc2c155da408515.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.c8fb8c74303f447ea1dc2c155da408515.Weight = 0.35369974253129;
            this.c27fa12c25f973316ad5bc4f04bb6e012.BackColor = Color.FromArgb(0xEE, 0xEE, 0xEE);
            // The page info is placed inside this cell at x 0 with width 66.67, which fits within
            // the cell's width of about 103.7. Widening the other two cells narrows this cell and
            // can clip the page info.
            this.c27fa12c25f973316ad5bc4f04bb6e012.Controls.AddRange(new XRControl[] { this.c053062ee868c707babfe39b4550caba8 });
            this.c27fa12c25f973316ad5bc4f04bb6e012.Name = "xrTableCell3";
            this.c27fa12c25f973316ad5bc4f04bb6e012.StylePriority.UseBackColor = false;
            this.c27fa12c25f973316ad5bc4f04bb6e012.Text = "xrTableCell3";
            this.c27fa12c25f973316ad5bc4f04bb6e012.Weight = 0.3969383239746093;
            this.c053062ee868c707babfe39b4550caba8.Font = new Font("Segoe UI", 7.8f);
            this.c053062ee868c707babfe39b4550caba8.LocationFloat = new DevExpress.Utils.PointFloat(0.0f, 2.500026f);
            this.c053062ee868c707babfe39b4550caba8.Name = "xrPageInfo4";
            this.c053062ee868c707babfe39b4550caba8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.c053062ee868c707babfe39b4550caba8.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.c053062ee868c707babfe39b4550caba8.SizeF = new SizeF(66.67467f, 17.49999f);
            this.c053062ee868c707babfe39b4550caba8.StylePriority.UseFont = false;
            this.c053062ee868c707babfe39b4550caba8.StylePriority.UseTextAlignment = false;
            this.c053062ee868c707babfe39b4550caba8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.c053062ee868c707babfe39b4550caba8.TextFormatString = "Page {0:d} of";
            this.cc0860c59e26b6de6db0b50496f8850b1.Description = "UserName";
            this.cc0860c59e26b6de6db0b50496f8850b1.Name = "sUserName";
            this.cc0860c59e26b6de6db0b50496f8850b1.Visible = false;
            this.c991c07a110e4f1706c20b2450e3caf21.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Exchange.Name") });
            this.c991c07a110e4f1706c20b2450e3caf21.Font = new Font("Times New Roman", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.c991c07a110e4f1706c20b2450e3caf21.ForeColor = Color.Maroon;
            // This label starts just right of xrLabel11, at 433.5, and runs to about 599.1.
            this.c991c07a110e4f1706c20b2450e3caf21.LocationFloat = new DevExpress.Utils.PointFloat(433.5f, 73f);
            this.c991c07a110e4f1706c20b2450e3caf21.Multiline = true;
            this.c991c07a110e4f1706c20b2450e3caf21.Name = "xrLabel30";
            this.c991c07a110e4f1706c20b2450e3caf21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.c991c07a110e4f1706c20b2450e3caf21.SizeF = new SizeF(165.6153f, 20f);
            this.c991c07a110e4f1706c20b2450e3caf21.StyleName = "cSmall";
            this.c991c07a110e4f1706c20b2450e3caf21.StylePriority.UseFont = false;
            this.c991c07a110e4f1706c20b2450e3caf21.StylePriority.UseForeColor = false;
            this.c991c07a110e4f1706c20b2450e3caf21.StylePriority.UseTextAlignment = false;
            this.c991c07a110e4f1706c20b2450e3caf21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cdda1e39890ae93fb6b0b225e7b1bed9e.Controls.AddRange(new XRControl[] { this.c7a1a3bfc26c1b0116f71c2335b284f74 });
            this.cdda1e39890ae93fb6b0b225e7b1bed9e.GroupFields.AddRange(new GroupField[] { new GroupField("SetupId", XRColumnSortOrder.Ascending) });
            this.cdda1e39890ae93fb6b0b225e7b1bed9e.HeightF = 40.41665f;
            // KeepTogether keeps the depository block's two rows on the same page.
            this.cdda1e39890ae93fb6b0b225e7b1bed9e.KeepTogether = true;
            // Level 3 places this depository block directly inside the level 4 group, so it prints
            // second for each setup.
            this.cdda1e39890ae93fb6b0b225e7b1bed9e.Level = 3;
            this.cdda1e39890ae93fb6b0b225e7b1bed9e.Name = "GroupHeader2";
            this.cd157e27aad7da8cdb38b26f44593d590.Description = "IsWarehouse";
            this.cd157e27aad7da8cdb38b26f44593d590.Name = "sIsWarehouse1";
            this.cd157e27aad7da8cdb38b26f44593d590.Type = typeof(int);
            this.cd157e27aad7da8cdb38b26f44593d590.ValueInfo = "0";
            this.cd157e27aad7da8cdb38b26f44593d590.Visible = false;
            this.cce63cf28d9b79de4609bcbf1dd1ea382.Controls.AddRange(new XRControl[]
            {
                this.c991c07a110e4f1706c20b2450e3caf21,
                this.cf7f49cd57b33a0617a460e96f7de0a92,
                this.c92b422bd4b977880fe8e5892a5bedaf5,
                this.c37633da704145cf40f53fe10557df2b8,
                this.c0d8b6654fd5b3b3e9274467d2dfe75bb,
                this.c357d388b9efefb36d0f0142d76d6e8d3,
                this.cff9788c3a6e5f8d11cc5e0fffc1b4173
            });
            this.cce63cf28d9b79de4609bcbf1dd1ea382.GroupFields.AddRange(new GroupField[] { new GroupField("SetupId", XRColumnSortOrder.Ascending) });
            // The band height covers the lowest label, xrLabel9, which ends at about 142.625.
            this.cce63cf28d9b79de4609bcbf1dd1ea382.HeightF = 144.125f;
            // Level 1 is the lowest numbered header, so the title block prints last among the
            // numbered groups, directly before the level 0 details block.
            this.cce63cf28d9b79de4609bcbf1dd1ea382.Level = 1;
            this.cce63cf28d9b79de4609bcbf1dd1ea382.Name = "GroupHeader3";
            // The label starts at 68.9996, exactly where xrLabel4 (7.000001 + 61.9996) ends, so
            // the two read as one phrase.
            this.c92b422bd4b977880fe8e5892a5bedaf5.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Exchange.Name") });
            this.c92b422bd4b977880fe8e5892a5bedaf5.Font = new Font("Times New Roman", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.c92b422bd4b977880fe8e5892a5bedaf5.ForeColor = Color.Maroon;
            this.c92b422bd4b977880fe8e5892a5bedaf5.LocationFloat = new DevExpress.Utils.PointFloat(68.9996f, 74.95829f);
            this.c92b422bd4b977880fe8e5892a5bedaf5.Name = "xrLabel10";
            this.c92b422bd4b977880fe8e5892a5bedaf5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.c92b422bd4b977880fe8e5892a5bedaf5.SizeF = new SizeF(157.3754f, 20f);
            this.c92b422bd4b977880fe8e5892a5bedaf5.StyleName = "cSmall";
            this.c92b422bd4b977880fe8e5892a5bedaf5.StylePriority.UseFont = false;
            this.c92b422bd4b977880fe8e5892a5bedaf5.StylePriority.UseForeColor = false;
            this.c92b422bd4b977880fe8e5892a5bedaf5.StylePriority.UseTextAlignment = false;
            this.c92b422bd4b977880fe8e5892a5bedaf5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.c0d8b6654fd5b3b3e9274467d2dfe75bb.Font = new Font("Times New Roman", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            // This paragraph starts at 108.875 and ends at about 142.625, within the band height
            // of 144.125.
            this.c0d8b6654fd5b3b3e9274467d2dfe75bb.LocationFloat = new DevExpress.Utils.PointFloat(4.000267f, 108.875f);
            this.c0d8b6654fd5b3b3e9274467d2dfe75bb.Multiline = true;
            this.c0d8b6654fd5b3b3e9274467d2dfe75bb.Name = "xrLabel9";
            this.c0d8b6654fd5b3b3e9274467d2dfe75bb.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.c0d8b6654fd5b3b3e9274467d2dfe75bb.SizeF = new SizeF(783.9998f, 33.74999f);
            this.c0d8b6654fd5b3b3e9274467d2dfe75bb.StylePriority.UseFont = false;
            this.c0d8b6654fd5b3b3e9274467d2dfe75bb.StylePriority.UseTextAlignment = false;
            this.c0d8b6654fd5b3b3e9274467d2dfe75bb.Text = "Unpledge Setup Form";
            this.c0d8b6654fd5b3b3e9274467d2dfe75bb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.c357d388b9efefb36d0f0142d76d6e8d3.Font = new Font("Times New Roman", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.c357d388b9efefb36d0f0142d76d6e8d3.LocationFloat = new DevExpress.Utils.PointFloat(233.5104f, 10.0f);
            this.c357d388b9efefb36d0f0142d76d6e8d3.Name = "xrLabel6";
            this.c357d388b9efefb36d0f0142d76d6e8d3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.c357d388b9efefb36d0f0142d76d6e8d3.SizeF = new SizeF(470.8333f, 20f);
            this.c357d388b9efefb36d0f0142d76d6e8d3.StylePriority.UseFont = false;
            this.c357d388b9efefb36d0f0142d76d6e8d3.Text = "UNPLEDGE SETUP CONFIRMATION";
            this.cff9788c3a6e5f8d11cc5e0fffc1b4173.Font = new Font("Times New Roman", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cff9788c3a6e5f8d11cc5e0fffc1b4173.LocationFloat = new DevExpress.Utils.PointFloat(7.000001f, 40.5f);
            this.cff9788c3a6e5f8d11cc5e0fffc1b4173.Name = "xrLabel3";
            this.cff9788c3a6e5f8d11cc5e0fffc1b4173.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.cff9788c3a6e5f8d11cc5e0fffc1b4173.SizeF = new SizeF(125.6665f, 20f);
            this.cff9788c3a6e5f8d11cc5e0fffc1b4173.StylePriority.UseFont = false;
            this.cff9788c3a6e5f8d11cc5e0fffc1b4173.StylePriority.UseTextAlignment = false;
            this.cff9788c3a6e5f8d11cc5e0fffc1b4173.Text = "Easiest way to unpledge";
            this.cff9788c3a6e5f8d11cc5e0fffc1b4173.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.c3177cb2a76fa949635fe9455f4d1b780.BackColor = Color.Transparent;
            this.c3177cb2a76fa949635fe9455f4d1b780.ForeColor = Color.Gray;
            this.c3177cb2a76fa949635fe9455f4d1b780.LocationFloat = new DevExpress.Utils.PointFloat(7.000001f, 383.0f);
            this.c3177cb2a76fa949635fe9455f4d1b780.Name = "xrLine1";
            this.c3177cb2a76fa949635fe9455f4d1b780.SizeF = new SizeF(780.9996f, 10f);
            this.c3177cb2a76fa949635fe9455f4d1b780.StylePriority.UseBackColor = false;
            this.c3177cb2a76fa949635fe9455f4d1b780.StylePriority.UseForeColor = false;
            this.cbd3ce38ad14d7e0b4278b22685e67522.HeightF = 6.249937f;
            this.cbd3ce38ad14d7e0b4278b22685e67522.Name = "BottomMargin";
            this.cbd3ce38ad14d7e0b4278b22685e67522.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100.0f);
            this.cbd3ce38ad14d7e0b4278b22685e67522.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.c7eed22ed634b7ddee5ca9dbeeefcb752.Font = new Font("Times New Roman", 9.0f, FontStyle.Bold);
            this.c7eed22ed634b7ddee5ca9dbeeefcb752.LocationFloat = new DevExpress.Utils.PointFloat(6.000233f, 66.0834f);
            this.c7eed22ed634b7ddee5ca9dbeeefcb752.Name = "xrLabel8";
            this.c7eed22ed634b7ddee5ca9dbeeefcb752.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.c7eed22ed634b7ddee5ca9dbeeefcb752.SizeF = new SizeF(126.6663f, 19.16666f);
            this.c7eed22ed634b7ddee5ca9dbeeefcb752.StyleName = "cFooter";
            this.c7eed22ed634b7ddee5ca9dbeeefcb752.StylePriority.UseFont = false;
            this.c7eed22ed634b7ddee5ca9dbeeefcb752.Text = "FOR COMPANY";
            this.c6b0ca6d69930395dfef17e505895d240.BackColor = Color.FromArgb(0xEE, 0xEE, 0xEE);
            this.c6b0ca6d69930395dfef17e505895d240.BorderColor = Color.White;
            this.c6b0ca6d69930395dfef17e505895d240.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.c6b0ca6d69930395dfef17e505895d240.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.c6b0ca6d69930395dfef17e505895d240.BorderWidth = 1f;
            this.c6b0ca6d69930395dfef17e505895d240.Font = new Font("Times New Roman", 9.0f);
            this.c6b0ca6d69930395dfef17e505895d240.Name = "cTableHeader";
            this.c6b0ca6d69930395dfef17e505895d240.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.c0c285a8816ee97c039c78d806db8e19b.Description = "Exchange";
            this.c0c285a8816ee97c039c78d806db8e19b.Name = "sExchange1";
            this.c0c285a8816ee97c039c78d806db8e19b.Visible = false;
            this.caa2c2ccd4ef6a38ee59eafb76fb22eb3.Description = "SetupId";
            this.caa2c2ccd4ef6a38ee59eafb76fb22eb3.Name = "sSetupId1";
            this.caa2c2ccd4ef6a38ee59eafb76fb22eb3.Visible = false;
            this.cace39487fdd590e0062a14e640bdcf75.Description = "ClientBankAccountId";
            this.cace39487fdd590e0062a14e640bdcf75.Name = "ClientBankAccountId";
            this.cace39487fdd590e0062a14e640bdcf75.Visible = false;
            this.cf86268dee0216cced5a8c5e743d6793a.Description = "ClientBOId";
            this.cf86268dee0216cced5a8c5e743d6793a.Name = "sClientBOId";
            this.cf86268dee0216cced5a8c5e743d6793a.Visible = false;
            // Bound to the same parameter as the header label in the top margin, so the footer
            // repeats that value.
            this.c6d8f248a39a83959c05838054049ef9c.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.c19dceced3f2eecb0a326bd0b886b5ba5, "Text", "") });
            this.c6d8f248a39a83959c05838054049ef9c.Font = new Font("Times New Roman", 9.0f, FontStyle.Bold);
            this.c6d8f248a39a83959c05838054049ef9c.LocationFloat = new DevExpress.Utils.PointFloat(3.999758f, 11.0f);
            this.c6d8f248a39a83959c05838054049ef9c.Name = "xrLabel50";
            this.c6d8f248a39a83959c05838054049ef9c.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.c6d8f248a39a83959c05838054049ef9c.SizeF = new SizeF(624.0676f, 20f);
            // cFooter is in the StyleSheet, but UseFont is off, so this label keeps its own bold 9
            // pt font.
            this.c6d8f248a39a83959c05838054049ef9c.StyleName = "cFooter";
            this.c6d8f248a39a83959c05838054049ef9c.StylePriority.UseFont = false;
            this.c32d93459ad834d5c19ab0a5e33d6129b.BackColor = Color.FromArgb(0xFF, 0xE0, 0xC0);
            this.c32d93459ad834d5c19ab0a5e33d6129b.Font = new Font("Segoe UI", 7.2f);
            this.c32d93459ad834d5c19ab0a5e33d6129b.Name = "GroupFooter";
            this.cd773dc7bfab2d96e436e25fe64f60713.Controls.AddRange(new XRControl[]
            {
                this.c8dc54b294da9b6abed6e9202e61ef941,
                this.cc69fc76f183ba8111b95f802104b2c89,
                this.c6d8f248a39a83959c05838054049ef9c,
                this.c7eed22ed634b7ddee5ca9dbeeefcb752
            });
            // The band height covers xrLabel50 at 11, the picture box from 31 to 54, and xrLabel8
            // from about 66.08 to 85.25.
            this.cd773dc7bfab2d96e436e25fe64f60713.HeightF = 134.2501f;
            this.cd773dc7bfab2d96e436e25fe64f60713.Name = "GroupFooter3";
            // BeforeBandExceptFirstEntry adds a page break before every printing of this footer
            // except the first. From the second setup on, the signature block starts on a new page
            // of its own instead of following that setup's details.
            this.cd773dc7bfab2d96e436e25fe64f60713.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
            this.c8dc54b294da9b6abed6e9202e61ef941.Font = new Font("Segoe UI", 9.0f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.c8dc54b294da9b6abed6e9202e61ef941.LocationFloat = new DevExpress.Utils.PointFloat(137.5104f, 67.25012f);
            this.c8dc54b294da9b6abed6e9202e61ef941.Name = "xrLabel28";
            this.c8dc54b294da9b6abed6e9202e61ef941.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.c8dc54b294da9b6abed6e9202e61ef941.SizeF = new SizeF(292.6f, 18f);
            this.c8dc54b294da9b6abed6e9202e61ef941.StylePriority.UseFont = false;
            this.c8dc54b294da9b6abed6e9202e61ef941.StylePriority.UseTextAlignment = false;
            this.c8dc54b294da9b6abed6e9202e61ef941.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cc69fc76f183ba8111b95f802104b2c89.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.cc69fc76f183ba8111b95f802104b2c89.LocationFloat = new DevExpress.Utils.PointFloat(9.999998f, 31.00001f);
            this.cc69fc76f183ba8111b95f802104b2c89.Name = "xrPictureBox6";
            this.cc69fc76f183ba8111b95f802104b2c89.SizeF = new SizeF(100.0f, 23.0f);
            this.cc69fc76f183ba8111b95f802104b2c89.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.c4ec5c01fd7099231dfb7bb10471e391f.Font = new Font("Times New Roman", 9.0f);
            this.c4ec5c01fd7099231dfb7bb10471e391f.Name = "cFooter";
            this.c4ec5c01fd7099231dfb7bb10471e391f.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // A zero-height detail band means the data rows themselves print nothing. Every
            // visible field comes from the group bands, which take their bound values from the
            // first row of each SetupId group. Several rows sharing one SetupId therefore still
            // produce one letter section, not one line per row.
            this.ca84a84203c1d6f72fcd2dc91bdbcf0aa.HeightF = 0.0f;
            this.ca84a84203c1d6f72fcd2dc91bdbcf0aa.Name = "Detail";
            this.ca84a84203c1d6f72fcd2dc91bdbcf0aa.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100.0f);
            this.ca84a84203c1d6f72fcd2dc91bdbcf0aa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.c75d60162409d2509ad520435a244d0f4.Description = "IsCommodity";
            this.c75d60162409d2509ad520435a244d0f4.Name = "lsCommodity";
            this.c75d60162409d2509ad520435a244d0f4.Visible = false;
            this.cd47307e51133ca07b7f4759cf1e4654e.Description = "IsPledge";
            this.cd47307e51133ca07b7f4759cf1e4654e.Name = "IsPledge";
            this.cd47307e51133ca07b7f4759cf1e4654e.Visible = false;
            // No Level is set on this band, so it takes the default level 0. That makes it the
            // innermost SetupId group, directly above the zero-height detail band. It pairs with
            // the level 0 group footer that carries the signature block.
            this.c7c2e7e3776f12a485092fbf9f3647cce.Controls.AddRange(new XRControl[]
            {
                this.c3177cb2a76fa949635fe9455f4d1b780,
                this.cfd7d7754e9c4f166cb6580eb84809c0f,
                this.c10240cc57504871d311293312879fb2d,
                this.c022d277c1825aa6ab58238bd18e38b55
            });
            this.c7c2e7e3776f12a485092fbf9f3647cce.Font = new Font("Times New Roman", 7.2f);
            // Same SetupId grouping as the other four headers, so this level 0 block starts each
            // time SetupId changes.
            this.c7c2e7e3776f12a485092fbf9f3647cce.GroupFields.AddRange(new GroupField[] { new GroupField("SetupId", XRColumnSortOrder.Ascending) });
            // The height ends exactly at the bottom of the last note, 449.8333 + 20 = 469.8333, so
            // no blank space follows it inside the band.
            this.c7c2e7e3776f12a485092fbf9f3647cce.HeightF = 469.8333f;
            // KeepTogether moves the whole details band to the next page rather than splitting the
            // fifteen-row table across a page break. The band is 469.8333 high and the printable
            // height is 1169 − 71 − 6 = 1092, so it always fits on a fresh page.
            this.c7c2e7e3776f12a485092fbf9f3647cce.KeepTogether = true;
            this.c7c2e7e3776f12a485092fbf9f3647cce.Name = "GroupHeader4";
            this.c7c2e7e3776f12a485092fbf9f3647cce.StylePriority.UseFont = false;
            this.c022d277c1825aa6ab58238bd18e38b55.Font = new Font("Times New Roman", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            // The band's height is taken from this label's bottom edge, 449.8333 + 20.
            this.c022d277c1825aa6ab58238bd18e38b55.LocationFloat = new DevExpress.Utils.PointFloat(6.000001f, 449.8333f);
            this.c022d277c1825aa6ab58238bd18e38b55.Name = "xrLabel14";
            this.c022d277c1825aa6ab58238bd18e38b55.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.c022d277c1825aa6ab58238bd18e38b55.SizeF = new SizeF(498.9583f, 20f);
            this.c022d277c1825aa6ab58238bd18e38b55.StylePriority.UseFont = false;
            this.c022d277c1825aa6ab58238bd18e38b55.Text = "Client Code / Client Name / Client Address will be changed in DMAT Account";
            this.c772de0a53073b9e169e10d9b0bab509c.Name = "GroupSubGroup";
            this.c772de0a53073b9e169e10d9b0bab509c.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100.0f);
            this.cfdc7dce28740905fa2d7904b93b31978.Font = new Font("Segoe UI", 7.8f);
            this.cfdc7dce28740905fa2d7904b93b31978.LocationFloat = new DevExpress.Utils.PointFloat(721.3332f, 0.0f);
            this.cfdc7dce28740905fa2d7904b93b31978.Name = "xrPageInfo3";
            this.cfdc7dce28740905fa2d7904b93b31978.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            // PageInfo.Number prints the current page number.
            this.cfdc7dce28740905fa2d7904b93b31978.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.cfdc7dce28740905fa2d7904b93b31978.SizeF = new SizeF(66.66656f, 13.33333f);
            this.cfdc7dce28740905fa2d7904b93b31978.StylePriority.UseFont = false;
            this.cef2a8e5e1e0a4447e8a2b4f808768610.BackColor = Color.FromArgb(0x55, 0x65, 0x8A);
            this.cef2a8e5e1e0a4447e8a2b4f808768610.Font = new Font("Times New Roman", 9.0f);
            this.cef2a8e5e1e0a4447e8a2b4f808768610.ForeColor = Color.White;
            this.cef2a8e5e1e0a4447e8a2b4f808768610.Name = "Caption";
            this.cef2a8e5e1e0a4447e8a2b4f808768610.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100.0f);
            this.cef2a8e5e1e0a4447e8a2b4f808768610.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cfbe2ad4b8929309b87345920d37120a6.BackColor = Color.FromArgb(0xD4, 0xD4, 0xD4);
            this.cfbe2ad4b8929309b87345920d37120a6.BorderColor = Color.White;
            this.cfbe2ad4b8929309b87345920d37120a6.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.cfbe2ad4b8929309b87345920d37120a6.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.cfbe2ad4b8929309b87345920d37120a6.BorderWidth = 1f;
            this.cfbe2ad4b8929309b87345920d37120a6.Font = new Font("Times New Roman", 9.0f, FontStyle.Bold);
            this.cfbe2ad4b8929309b87345920d37120a6.Name = "Header";
            this.cfbe2ad4b8929309b87345920d37120a6.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100.0f);
            this.cfbe2ad4b8929309b87345920d37120a6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ceb1ef833875ae223f5468e3fcfe690f8.Font = new Font("Segoe UI", 7.2f);
            this.ceb1ef833875ae223f5468e3fcfe690f8.Name = "TableRow";
            this.ceb1ef833875ae223f5468e3fcfe690f8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.c1e380d1668551d24bdc81fa766cad2d1.BackColor = Color.FromArgb(0xFF, 0x8C, 0x00);
            this.c1e380d1668551d24bdc81fa766cad2d1.Font = new Font("Times New Roman", 9.0f);
            this.c1e380d1668551d24bdc81fa766cad2d1.Name = "GroupRow2";
            this.c540b635fe6f35f21bb38ea8150dea636.Controls.AddRange(new XRControl[]
            {
                this.c2ef3922a08d8fe6199373ada12f56d88,
                this.c22907b56f05123b6b971dde6eb5f1f4d,
                this.c547d46e47a6003aa39155bd49ead98ef,
                this.c743758605404d0010052e612adf202de,
                this.c92b0471eb3c20556ca38bcf9414ac576,
                this.cfdc7dce28740905fa2d7904b93b31978
            });
            // A height of 21.67 holds one row of 13.33-high footer controls.
            this.c540b635fe6f35f21bb38ea8150dea636.HeightF = 21.66665f;
            // This is a page footer band, so its controls print once on every page, at the bottom
            // of the content area above the bottom margin.
            this.c540b635fe6f35f21bb38ea8150dea636.Name = "BottomMargin1";
            this.c2ef3922a08d8fe6199373ada12f56d88.Font = new Font("Segoe UI", 7.8f);
            // The footer controls sit edge to edge in label and value pairs. xrLabel2 ends at
            // 354.1977 where xrPageInfo2 starts, and xrLabel7 ends at 721.3332 where xrPageInfo3
            // starts and runs to about 788.
            this.c2ef3922a08d8fe6199373ada12f56d88.LocationFloat = new DevExpress.Utils.PointFloat(0.0f, 0.0f);
            this.c2ef3922a08d8fe6199373ada12f56d88.Name = "xrLabel1";
            this.c2ef3922a08d8fe6199373ada12f56d88.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.c2ef3922a08d8fe6199373ada12f56d88.SizeF = new SizeF(60.0f, 13.33333f);
            this.c2ef3922a08d8fe6199373ada12f56d88.StylePriority.UseFont = false;
            this.c2ef3922a08d8fe6199373ada12f56d88.Text = "www.firm.example";
            this.c22907b56f05123b6b971dde6eb5f1f4d.Font = new Font("Segoe UI", 7.8f);
            // The page info starts at 60, exactly where the 60-wide label to its left ends.
            this.c22907b56f05123b6b971dde6eb5f1f4d.LocationFloat = new DevExpress.Utils.PointFloat(60.0f, 0.0f);
            this.c22907b56f05123b6b971dde6eb5f1f4d.Name = "xrPageInfo1";
            this.c22907b56f05123b6b971dde6eb5f1f4d.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.c22907b56f05123b6b971dde6eb5f1f4d.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.c22907b56f05123b6b971dde6eb5f1f4d.SizeF = new SizeF(71.66667f, 13.33333f);
            this.c22907b56f05123b6b971dde6eb5f1f4d.StylePriority.UseFont = false;
            this.c22907b56f05123b6b971dde6eb5f1f4d.TextFormatString = "Page {0:d} of";
            this.c1acc20d3174ea7c307c8162300e72a6c.Description = "ClientBOId";
            this.c1acc20d3174ea7c307c8162300e72a6c.Name = "sClientBOId1";
            this.c1acc20d3174ea7c307c8162300e72a6c.Visible = false;
            this.c6fcc66f00697a7ca26be1697d5b6618a.Description = "ClientId";
            this.c6fcc66f00697a7ca26be1697d5b6618a.Name = "sClientId4";
            this.c6fcc66f00697a7ca26be1697d5b6618a.Visible = false;
            this.c3c60bf71d77340d245428aaa30487ab3.Description = "ClientBankAccountId";
            this.c3c60bf71d77340d245428aaa30487ab3.Name = "ClientBankAccountId1";
            this.c3c60bf71d77340d245428aaa30487ab3.Visible = false;
            this.cbf7360079e4f12a79f2e859f9cf3ac39.Description = "Exchange";
            this.cbf7360079e4f12a79f2e859f9cf3ac39.Name = "sExchange";
            this.cbf7360079e4f12a79f2e859f9cf3ac39.Visible = false;
            this.c1106d8669530c30d9fe0125f2d9eb758.Description = "SettlementNo";
            this.c1106d8669530c30d9fe0125f2d9eb758.Name = "sSettlementNo";
            this.c1106d8669530c30d9fe0125f2d9eb758.Visible = false;
            this.cb7e5eb1fd695b7e626242dbdd3ccfcd5.Description = "SettlementNoId";
            this.cb7e5eb1fd695b7e626242dbdd3ccfcd5.Name = "sSettlementID";
            // Typed as int with a default of 0 from the next line, unlike the string parameters
            // around it.
            this.cb7e5eb1fd695b7e626242dbdd3ccfcd5.Type = typeof(int);
            this.cb7e5eb1fd695b7e626242dbdd3ccfcd5.ValueInfo = "0";
            this.cb7e5eb1fd695b7e626242dbdd3ccfcd5.Visible = false;
            this.c763f71d6fa3035dc0db5e05f2c5e836a.Description = "ExchangeId";
            this.c763f71d6fa3035dc0db5e05f2c5e836a.Name = "sExchangeId";
            this.c763f71d6fa3035dc0db5e05f2c5e836a.Visible = false;
            // The order of this array does not set the print order. Bands print by their kind and
            // their Level. Every group header here groups on SetupId, so for each setup each one
            // prints once, from the highest Level down. That gives the level 4 parameter block,
            // the level 3 depository block, the level 2 name and bank block, the level 1 title
            // block, and then the level 0 details block. After these come the empty detail rows
            // and the level 0 group footer with the signature block.
            this.Bands.AddRange(new Band[] { this.ca84a84203c1d6f72fcd2dc91bdbcf0aa, this.c7957908eb7ab32b6ad9b385edf7b4f54, this.cbd3ce38ad14d7e0b4278b22685e67522, this.c89b5d7f37f3cd0b9cb4a66f6885e2ccc, this.c7c2e7e3776f12a485092fbf9f3647cce, this.c984eb0396fc9f4e3b824d500bae82766, this.cdda1e39890ae93fb6b0b225e7b1bed9e, this.cd773dc7bfab2d96e436e25fe64f60713, this.c540b635fe6f35f21bb38ea8150dea636, this.cce63cf28d9b79de4609bcbf1dd1ea382 });
            // Report units are hundredths of an inch, so on A4 (827 × 1169) the printable width is
            // 827 − 27 − 9 = 791. Every band keeps x + width of its controls inside that. For
            // example, 4.000267 + 783.9998 ≈ 788 and 5.999947 + 783.9999 ≈ 790.
            this.Margins = new Margins(27, 9, 71, 6);
            // 1169 × 827 hundredths of an inch is 11.69 × 8.27 inches, the A4 size set by
            // PaperKind below. Changing one without the other gives a page size that does not
            // match the named paper.
            this.PageHeight = 1169;
            this.PageWidth = 827;
            // A4 has to match the 827 × 1169 page size set above.
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            // Parameters reached by name through the report's Parameters collection, and
            // parameters bound to controls, have to be in this collection. Removing a bound one
            // detaches that control's value.
            this.Parameters.AddRange(new Parameter[]
            {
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
                this.c3c60bf71d77340d245428aaa30487ab3,
                this.cbf7360079e4f12a79f2e859f9cf3ac39,
                this.c1106d8669530c30d9fe0125f2d9eb758,
                this.cb7e5eb1fd695b7e626242dbdd3ccfcd5,
                this.c763f71d6fa3035dc0db5e05f2c5e836a
            });
            // StyleName looks styles up by name in this collection. The names used above,
            // "cHeader", "Caption", "cSmall" and "cFooter", have to stay here spelled the same. A
            // control whose style name has no match here gets no style values.
            this.StyleSheet.AddRange(new XRControlStyle[]
            {
                this.ca794cae65b075f96ab57da02371f6c36,
                this.c2e8b85ca57003c468f5b9045de47ea2d,
                this.c32d93459ad834d5c19ab0a5e33d6129b,
                this.ceb1ef833875ae223f5468e3fcfe690f8,
                this.c6b0ca6d69930395dfef17e505895d240,
                this.cfbe2ad4b8929309b87345920d37120a6,
                this.c1e380d1668551d24bdc81fa766cad2d1,
                this.cef2a8e5e1e0a4447e8a2b4f808768610,
                this.c772de0a53073b9e169e10d9b0bab509c,
                this.c4ec5c01fd7099231dfb7bb10471e391f,
                this.c539b8edde0e8c166f2e57fd45032704c,
                this.c9cdc7bfc0ee96d0fddcf2100de58ad47
            });
            this.Version = "19.1";
            ((ISupportInitialize)this.c654cbbcc1ef622172424bb440150612f).EndInit();
            ((ISupportInitialize)this.cfd7d7754e9c4f166cb6580eb84809c0f).EndInit();
            ((ISupportInitialize)this.cf6ecff2910192a67cd28b7a5ee210886).EndInit();
            ((ISupportInitialize)this.c7a1a3bfc26c1b0116f71c2335b284f74).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
