/*
 * Holds the private state and layout objects of RptGlobalBillGST, a DevExpress XtraReport
 * subclass. The state is a list of GlobalBillMainSC records with a slot for one current record, a
 * DualPrintingHelper, two strings, a byte array, an int and a MemoryStream. Alongside these are
 * the bands, tables, rows, cells, labels, lines, page-info fields, a picture box, a bar code,
 * parameters, a formatting rule and control styles that form the printed layout. The class is
 * partial and every field is private, so code in any declaration of RptGlobalBillGST can read and
 * write these fields, but other types cannot name them. No field has an initializer, so each
 * reference starts as null and the int as 0 until something assigns it.
 */
namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails {
    using DevExpress.XtraReports.UI;
    using System.Collections.Generic;
    using System;
    using BelmeRa.Report.Helper;
    using System.IO;
    using BelmeRa.Model.Reports;
    using System.ComponentModel.DataAnnotations;
    
    public partial class RptGlobalBillGST : DevExpress.XtraReports.UI.XtraReport {
        
        /// <summary>
        /// A second XtraReport reference kept beside this report itself. It starts null, and
        /// whatever report it is pointed at stays reachable for as long as this field holds it,
        /// together with that report's bands and controls.
        /// </summary>
        private DevExpress.XtraReports.UI.XtraReport currentReport;
        
        /// <summary>
        /// Holds the GlobalBillMainSC records. Null and empty are different states here: the field
        /// is null until assigned, while an assigned but empty List has Count 0. A List keeps
        /// insertion order and accepts the same record more than once.
        /// </summary>
        private List<GlobalBillMainSC> billMainList;

        /// <summary>
        /// Holds a single GlobalBillMainSC, null until assigned. It is a separate reference from
        /// billMainList, so setting it neither adds to nor removes from that list. A record removed
        /// from the list stays reachable through this field while it still points there.
        /// </summary>
        private GlobalBillMainSC currentRow;

        /// <summary>
        /// Holds a DualPrintingHelper; it starts null, so any member call made through it before
        /// assignment throws NullReferenceException.
        /// </summary>
        private DualPrintingHelper dualPrintingHelper;

        /// <summary>
        /// Text field that starts as null, not as an empty string. string.IsNullOrEmpty treats both
        /// alike, but reading Length on the null default throws.
        /// </summary>
        private string cf4047360e4565ada5de89a33053d44f9;

        /// <summary>
        /// Like cf4047360e4565ada5de89a33053d44f9, this defaults to null. Strings are immutable, so
        /// new text has to be assigned as a new string; the old value cannot be edited in place.
        /// </summary>
        private string ca5e08785e3fcde222cc6838e344d7672;

        /// <summary>
        /// Raw byte buffer, null until assigned. Assigning an array stores a reference to it, so
        /// later writes through another variable that shares the array show up here as well. A
        /// zero-length array is a different state from null.
        /// </summary>
        private Byte[] signedQrCode;

        /// <summary>
        /// Integer that starts at 0, which cannot be told apart from an explicit assignment of 0.
        /// Its range is that of Int32, from -2,147,483,648 to 2,147,483,647.
        /// </summary>
        private int c0d45931121aab94988870766a3ea60b2;

        /// <summary>
        /// MemoryStream slot, null until assigned. A MemoryStream has one Position for both reading
        /// and writing, so after bytes are written Position must go back to 0, or a following read
        /// returns nothing. The stream implements IDisposable.
        /// </summary>
        private MemoryStream c236e3b08a8cf42576fe91f4ef1ae91d5;

        /// <summary>
        /// Component container. Disposing an IContainer disposes every component added to it, so
        /// anything registered here lives as long as the container does.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// DetailBand: XtraReports prints it once for each record of the data source bound to its
        /// report level, so 3 records give 3 printed copies of the band.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand c05e2b18dcb30f56f7eb958cd7d5af76b;

        /// <summary>
        /// XRTable: its content lives in rows, and each row holds cells. A cell belongs to one row
        /// and a row to one table, so moving or removing the table moves or removes its rows and
        /// cells too.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable c82c31a835c088cb1b9774340cbf77bc3;

        /// <summary>
        /// XRTableRow: all cells in a row share its height, and their widths add up to the table
        /// width. Resizing one cell therefore takes width from a neighbour or gives width to it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow c89b1c8ca31754065ff0281d7c91f65cb;

        /// <summary>
        /// XRTableCell: prints fixed text or the result of its expression binding. Its position
        /// comes from its row, so it cannot be placed on its own.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell c61e32df9a0d656cad060bdf99240ec66;

        private DevExpress.XtraReports.UI.XRTableCell c45e897fa62646d010cd44af3f24a9202;

        private DevExpress.XtraReports.UI.XRTableCell c707baeaf190187b0a045a0e9af8f2a2c;

        private DevExpress.XtraReports.UI.XRTableCell c9106a8e930c0756289c9428c19a00458;

        private DevExpress.XtraReports.UI.XRTableCell c6e6b82cc8fe2d301a9c5b0c3ce346ff2;

        private DevExpress.XtraReports.UI.XRTableCell c8e9ae2384ad80ce6509259cc65612652;

        private DevExpress.XtraReports.UI.XRTableCell c35debf46be382e638926485abbd337d2;

        private DevExpress.XtraReports.UI.XRTableCell c5d9f0cf7ce3c83337a3f44160ee26b53;

        /// <summary>
        /// Cell named cellMemberCodeCaption. Because it is a field, any part of the class can
        /// change its Text or Visible before the document is built. With CanShrink on and empty
        /// text, the cell's height collapses and its row can shrink with it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellMemberCodeCaption;

        private DevExpress.XtraReports.UI.XRTableCell cbcdd34f55282cf823a9ab8097d3d5e10;

        private DevExpress.XtraReports.UI.XRTableCell cef82e9db3d4421e455166ea1e8994cbd;

        /// <summary>
        /// A further XRTableRow. When a table has more than one row they stack vertically, so the
        /// table height is the sum of its row heights; 3 rows of 25 units make a 75-unit table.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow caf36c31d823ee2925983478f615b0334;

        private DevExpress.XtraReports.UI.XRTableCell c8c5f7ce4e28ac8e3e91841efd5db0477;

        private DevExpress.XtraReports.UI.XRTableCell ce82560f4c3958c4952031746b82c45d6;

        private DevExpress.XtraReports.UI.XRTableCell cbcaac8aa9ea7774c2027ac1bcc5d770e;

        private DevExpress.XtraReports.UI.XRTableCell c8a6fc83db0beba25683e7ad4ef181c15;

        private DevExpress.XtraReports.UI.XRTableCell c3d966336f7d5b776c0d3f1de85fdff65;

        private DevExpress.XtraReports.UI.XRTableCell c79201e58174f365edc83494076cd1343;

        private DevExpress.XtraReports.UI.XRTableCell c3378e653a353a1c7ab91e6223f6504d4;

        private DevExpress.XtraReports.UI.XRTableCell cf5f0f98d9de524079ffb332c89f7f208;

        /// <summary>
        /// XRLabel: a free-standing text control placed directly in its band, unlike a table cell,
        /// which takes its place from a row. With CanGrow on, long text makes it taller and pushes
        /// the controls below it down.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel c6d8f248a39a83959c05838054049ef9c;

        private DevExpress.XtraReports.UI.XRTableCell c4fa767aa2c13d57b69caa7390113ad08;

        /// <summary>
        /// Another XRTable. Under the default ProcessHiddenCellMode a hidden cell leaves an empty
        /// gap in its row. The other modes let neighbouring cells stretch into the space instead.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable cce27ee2595cae1fd82715befd43f4955;

        private DevExpress.XtraReports.UI.XRTableRow ca9bae05a1144f418576d83501e1da800;

        private DevExpress.XtraReports.UI.XRTableCell cfd32a8945df731e1d9e0c92d84ff46e4;

        private DevExpress.XtraReports.UI.XRTableCell c0462c617deef8719e7bd092e83fa003e;

        private DevExpress.XtraReports.UI.XRTableCell c28e50b2d7d802e6b94a8f89e29512551;

        private DevExpress.XtraReports.UI.XRTableCell ce494c530969fa0ee09f6eaae09ca7dc9;

        private DevExpress.XtraReports.UI.XRTableCell c45a1765b88fb162ece56474117d2382e;

        private DevExpress.XtraReports.UI.XRTableCell c8288e4c07f10c31d20d7624affecd8d3;

        /// <summary>
        /// Report parameter. Its Value is read when the document is created, so a change made
        /// afterwards shows only once the document is created again. Expressions refer to it by its
        /// Name with a leading question mark.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter c86cf3c8b4f782328b75f8b930738bffe;

        private DevExpress.XtraReports.UI.XRTableRow cf3d33b8a4085d1b762b4accd4bccf180;

        private DevExpress.XtraReports.UI.XRTableCell c68f43fdc32d3c22bcbc673bdbb7da323;

        /// <summary>
        /// A table's cells inherit Font, Borders and Padding from the table, and the table inherits
        /// from its band, unless a cell sets its own. Changing the table's font therefore changes
        /// every cell that did not override it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable cd8773063b67d509dac4a9befd72df897;

        private DevExpress.XtraReports.UI.XRTableRow c34260498e516187e81af151f8a728923;

        private DevExpress.XtraReports.UI.XRTableCell c23809f39a9f13abd8d0d9afe7143714d;

        private DevExpress.XtraReports.UI.XRTableCell c7f29d83b10468b984a7c95cd45ca2c15;

        private DevExpress.XtraReports.UI.XRTableCell c1520577422307defb297a581841ea1ec;

        private DevExpress.XtraReports.UI.XRTableCell c47258437da212fb797061b7a689c0710;

        private DevExpress.XtraReports.UI.XRTableCell c5059bd719a59404f11d78aba07896fdf;

        private DevExpress.XtraReports.UI.XRTableCell c7e179c93811834612387622243fd485d;

        private DevExpress.XtraReports.UI.XRTableCell ccdca4e8948b2b4af4f3c460534c05a48;

        /// <summary>
        /// Cell named xrBalance. When TextFormatString is set, it decides how a bound number
        /// prints; for example {0:n2} turns 1234.5 into 1,234.50 under an en-US culture.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrBalance;

        private DevExpress.XtraReports.UI.XRTableCell c43b2d1546950df6df213e874f471f8df;

        private DevExpress.XtraReports.UI.XRTableRow cd1f637af3204cbe7052bfbff48f417a7;

        private DevExpress.XtraReports.UI.XRTableCell c6d2144c67264844f59e7957f37389fa6;

        private DevExpress.XtraReports.UI.XRTableCell cc176b7d0195b357c1959b62877bd1feb;

        private DevExpress.XtraReports.UI.XRTableCell c2ebc15c6138471e093ec3c8f96371027;

        private DevExpress.XtraReports.UI.XRTableCell ce5d2bc4b9ea225eb09c1bd38a7988ee1;

        private DevExpress.XtraReports.UI.XRTableRow c651ef51e9f2f00f31a02603e99ccb813;

        private DevExpress.XtraReports.UI.XRTableCell ce5c1df25b58769c8a87c7ec90dcd7075;

        /// <summary>
        /// A parameter whose Visible property is true makes the print preview ask for its value
        /// before the document is built. A hidden parameter keeps whatever value code assigns.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter c4ba0d83c93a586bbead6897ce63d31c6;

        private DevExpress.XtraReports.UI.XRTableCell c6efe2870f9661f702640d6fff23f3321;

        /// <summary>
        /// A label with fixed Text prints the same on every copy of its band. One bound through an
        /// expression is evaluated again for each record, so it can differ from line to line.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel c357d388b9efefb36d0f0142d76d6e8d3;

        private DevExpress.XtraReports.Parameters.Parameter c19dceced3f2eecb0a326bd0b886b5ba5;

        private DevExpress.XtraReports.UI.XRTableRow cabd9c86af2b2419475f652152c3f46ee;

        /// <summary>
        /// Cell named cellBillAmount. If a cell carries a Sum summary running over a group, the
        /// total restarts at each group: amounts 100 and 250 in one group print 350, and the next
        /// group counts from 0 again.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellBillAmount;

        private DevExpress.XtraReports.UI.XRTableCell cd2835942d0de84725abc8e737f8cffa9;

        private DevExpress.XtraReports.UI.XRTableCell c34033a2ff0bb04ada25a92a5135844d1;

        private DevExpress.XtraReports.UI.XRTableRow ca3799239cc7e4d59c864ef9ddda92a3a;

        private DevExpress.XtraReports.UI.XRTableCell ced3e9d3204baaa12a96f9ff2b893e1fa;

        private DevExpress.XtraReports.Parameters.Parameter c2669f08971fe2856c0e457c9b8043d80;

        /// <summary>
        /// With WordWrap on and CanGrow set on a cell, text wider than the cell wraps. The whole
        /// row grows to the tallest cell, so the cells beside it grow as well.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable c7a1a3bfc26c1b0116f71c2335b284f74;

        private DevExpress.XtraReports.UI.XRTableRow ceecdd9467e1cc0ba8390b550630c8c4b;

        private DevExpress.XtraReports.UI.XRTableCell c4d153365bcbc0bf57ae4fb46fbf91ba4;

        private DevExpress.XtraReports.UI.XRTableCell c0dfba7cd191d202164eafddf20062216;

        private DevExpress.XtraReports.UI.XRTableCell ce78c41e71b51bdca6cb668d30acddfdd;

        /// <summary>
        /// A parameter with MultiValue set holds an array in Value rather than a single item.
        /// Expressions must therefore test it with operators such as In, not with a plain equality.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter c537a8eb5f0b3f249a91809a023f1752d;

        private DevExpress.XtraReports.UI.XRTableCell c269800b4fdb067e2618a7957d2aae32d;

        private DevExpress.XtraReports.UI.XRTableCell cfb7cc26ed9848e40ec4952762220c665;

        private DevExpress.XtraReports.Parameters.Parameter c904bdfdcdd59cedae08c82a5b2cbbbc8;

        /// <summary>
        /// A control's Location is measured from the top-left corner of its band. Moving the band
        /// on the page leaves the table's own coordinates unchanged.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable cc01486f5e9735320714867898c7738c8;

        private DevExpress.XtraReports.UI.XRTableRow c19ea330f2df548f5d5b20a35b5d56a94;

        private DevExpress.XtraReports.UI.XRTableCell ce5c610d6acfe377b716e8a68a91288f2;

        private DevExpress.XtraReports.UI.XRTableCell cf00cc64025b0ba3c7437f9076e6763aa;

        private DevExpress.XtraReports.UI.XRTableCell c1c127bdaf23e827cc3f204913af216b3;

        private DevExpress.XtraReports.UI.XRTableCell c05a50c4ea2f99c79251cbe1d303a8314;

        private DevExpress.XtraReports.UI.XRTable c382d878c30b9c73afe23120dad38fe3b;

        private DevExpress.XtraReports.UI.XRTableRow c614799d50cf084be12f2372d538bc62e;

        private DevExpress.XtraReports.UI.XRTableCell c718da92a785bf96384e4c487891f3a53;

        private DevExpress.XtraReports.UI.XRTableCell ce1bda2ea2f0d671aa18976f0bfaf23a0;

        /// <summary>
        /// Parameter.Value is typed object. Code reading it must cast or convert it, and a direct
        /// cast to the wrong type throws InvalidCastException.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter c5a7f88f852442474333b1401f14247b3;

        private DevExpress.XtraReports.UI.XRTableCell c0db4965a2b9412f3b59b2366644478f7;

        private DevExpress.XtraReports.UI.XRTableCell c3f7375a11967879bb9aae52df0eeb520;

        private DevExpress.XtraReports.UI.XRTableRow c41ece3dcf393b02d7770b92fb4a9b07d;

        private DevExpress.XtraReports.UI.XRTableCell c111ff5b23d9e1dcd126892dde8547553;

        private DevExpress.XtraReports.UI.XRTableCell c43a687af8d2788ce9ef9a319c1cb47d7;

        private DevExpress.XtraReports.Parameters.Parameter caa2c2ccd4ef6a38ee59eafb76fb22eb3;

        private DevExpress.XtraReports.UI.XRTableCell ca0f715d4d5a06db511f4e3dd7a123f86;

        private DevExpress.XtraReports.UI.XRTableCell cb81b80119866dfe50aa8bc857cd60a3b;

        private DevExpress.XtraReports.Parameters.Parameter cf074ad157f2b69571f15b656ab55d097;

        private DevExpress.XtraReports.UI.XRTableCell c5dc9e035c699ef6ed49c9c9811fa86ce;

        /// <summary>
        /// GroupHeaderBand: prints at the start of each group, where a group is a run of records
        /// whose GroupFields match. With the default ascending sort, records A, B, A form two
        /// groups, A then B.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand c18b2836a8d12786ffd01cf34d863ee45;

        private DevExpress.XtraReports.UI.XRLabel c3e415b0fa122cd73aaba352e9b443085;

        private DevExpress.XtraReports.UI.XRLabel c3601a524fdc6e1b4d825cd0880d4e688;

        private DevExpress.XtraReports.UI.XRTableCell c6bea9de12330396ffa72eb0f8fee89dd;

        private DevExpress.XtraReports.UI.XRTableRow cf116792838ff0bb8334bc16d14b75a0d;

        private DevExpress.XtraReports.UI.XRTableCell c91dc07cfec395a8352027bc78ffb91dd;

        private DevExpress.XtraReports.UI.XRTableCell c46098303f3828f771923472296b9e987;

        private DevExpress.XtraReports.UI.XRTableCell cec607f697a1eba8c1138d6389a498bff;

        private DevExpress.XtraReports.UI.XRTableCell c570af47839f1a8b7852d5281b0790e30;

        private DevExpress.XtraReports.UI.XRTableCell c15fec00f06573f3d0d8173bf24a6f08f;

        /// <summary>
        /// A further group header. When a report level has several, each carries a Level, and a
        /// lower Level sits closer to the detail band, so the header with the highest Level is the
        /// outermost group.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand ca91505a05db6977e3b9f3f7cd1048125;

        /// <summary>
        /// Parameter named paramFolderPath. Its Value is an object like any parameter's, so reading
        /// it as a path means converting it to string first. A null Value converts with
        /// Convert.ToString to an empty string.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter paramFolderPath;

        /// <summary>
        /// Cell named xrcGroupValue. With ProcessDuplicatesMode set to Suppress, a value repeated
        /// on consecutive records prints only the first time, so A, A, B shows A, blank, B.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrcGroupValue;

        private DevExpress.XtraReports.UI.XRTableCell c165a7e2c6348b178d6b20438702b88de;

        private DevExpress.XtraReports.UI.XRTableCell c263b77e66c05bcd539ea99f6e40bee4b;

        private DevExpress.XtraReports.UI.XRTableCell c63ba62a79500b2a26f062dfbcd637f30;

        private DevExpress.XtraReports.UI.XRTableCell ce6ae4be10a71e54959667a8e3f4137e8;

        private DevExpress.XtraReports.Parameters.Parameter cbf06e2d0a3fe8dd26e9bbb5e9e29931f;

        private DevExpress.XtraReports.UI.XRTable ca7862ff3fa263720349d7605e0b0e70e;

        private DevExpress.XtraReports.UI.XRTableRow c28e1f32f8dc68038a3801a1416c7c981;

        private DevExpress.XtraReports.UI.XRTableCell cd18e7ddbfb4ef86f59bc78bc0e868ec8;

        private DevExpress.XtraReports.UI.XRTableCell c09995151439721d297fe3fa7b07ea1b4;

        private DevExpress.XtraReports.UI.XRTableCell c5463394c1b7be82534bc34322e8fe59d;

        private DevExpress.XtraReports.UI.XRTableCell c5d0aec5c7ac612e91c7833fffe3b9558;

        /// <summary>
        /// XRPageInfo prints page data chosen by its PageInfo property. By default it counts across
        /// the whole document, but setting RunningBand to a group restarts the count per group: a
        /// 5-page document with two groups can number 1 to 3, then 1 to 2.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo c593fcc793d58c7eac86a17df73ffdcde;

        private DevExpress.XtraReports.UI.XRTableRow cf370b8a9eb94ee24cb4e855d075198a2;

        private DevExpress.XtraReports.UI.XRTableCell cc7fec7ecc34d2a366e9febc26b0e752e;

        private DevExpress.XtraReports.UI.XRTableCell ccd513afcd637058b24cb25228290de78;

        private DevExpress.XtraReports.UI.XRTableCell c694e4d15084a5d4b0680c61090f4e7a2;

        private DevExpress.XtraReports.UI.XRTableCell ce35a4a1eb2eaf21a2f8e3bc0abaa07a0;

        private DevExpress.XtraReports.UI.XRTableRow c7c10c42025b31e786faf9b34e49f6f5d;

        private DevExpress.XtraReports.UI.XRTableCell c441230348dea9d2b10e272401e344fe2;

        private DevExpress.XtraReports.Parameters.Parameter c2d4f45426a909ef4ea2d08acf80d1999;

        /// <summary>
        /// Another DetailBand. A report, and each DetailReportBand, holds exactly one detail band,
        /// so each DetailBand field in this class belongs to a different report level.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand c2396066b4d564c7a2d85db21a8b70216;

        private DevExpress.XtraReports.UI.XRTable cd90cd22cf00d38592937636ea35d157f;

        private DevExpress.XtraReports.UI.XRTableRow c61dc8793ed62cdbaa2db9e351e08c4dd;

        private DevExpress.XtraReports.UI.XRTableCell c79b2e13305f4e53e46663ff27d075c9c;

        private DevExpress.XtraReports.UI.XRTableCell ce245712f8e14d97ee8532ec11e16116b;

        private DevExpress.XtraReports.UI.XRTableCell cbe6d29d45c9652546d220bfffa15387c;

        private DevExpress.XtraReports.UI.XRTableRow cb1757552f57dc9b7491f087b19a1f782;

        private DevExpress.XtraReports.UI.XRTableCell cc8f8b88f9299f6a9795125c7a8835225;

        private DevExpress.XtraReports.UI.XRTableCell c55189588e5605e49853ce42f9faa913c;

        private DevExpress.XtraReports.UI.XRTableCell c2decef5c2dcd7f07b017a01dbcc56550;

        private DevExpress.XtraReports.UI.XRTableCell cf66a64eda0219afa4b62f9fc11655909;

        /// <summary>
        /// Row in the layout. A row is drawn as one horizontal strip, so a cell taller than the
        /// others cannot exist within it; each cell's height is the row's height.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow ce35403274af863073f09d67b0df168db;

        private DevExpress.XtraReports.UI.XRTableCell cbbb1cacaf80b494e438290d5d8615fc1;

        private DevExpress.XtraReports.UI.XRTableCell c9ef0e6950b314f7b67a596dd93babe7d;

        private DevExpress.XtraReports.UI.XRTableCell cee350f3583fea41a87af48b045f52d13;

        private DevExpress.XtraReports.UI.XRTableCell c3bc810f6db12f17037c4881e6016c4ed;

        private DevExpress.XtraReports.UI.XRTableCell c084af7778b19864a136e2cb0ba0b583f;

        private DevExpress.XtraReports.UI.XRTableCell c69610a1e9c931eda253c57cec1ac06e9;

        private DevExpress.XtraReports.UI.XRTableCell cb70798410970f3b945a22363d9de4e6f;

        /// <summary>
        /// Cell named lblProductNameCaption. With WordWrap off, text wider than the cell is cut at
        /// its edge rather than moved to a second line.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell lblProductNameCaption;

        /// <summary>
        /// XRLine draws a straight line inside its band. LineDirection picks horizontal, vertical
        /// or one of the diagonals, and LineWidth sets the thickness.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLine cd55d865afa18077b008cb994f5bd43c9;

        private DevExpress.XtraReports.UI.XRTableCell ca1f1244829381288a70a361d0407d096;

        private DevExpress.XtraReports.UI.XRTableCell c24a1a9811ab06941719df47c46801c2a;

        private DevExpress.XtraReports.UI.XRTableRow ca451427b25790968e4ff010ac63a8877;

        /// <summary>
        /// Cell named xrBalanceSuffix. Text set in code replaces the cell's fixed text for the next
        /// render, and Text takes only strings, so a number has to be formatted before it is
        /// assigned.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrBalanceSuffix;

        /// <summary>
        /// Cell named xrDebitAmount. NullValueText supplies fixed text to print when the bound
        /// value is null, so a null amount can print as a chosen placeholder rather than as
        /// nothing.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrDebitAmount;

        /// <summary>
        /// Cell named xrCreditAmount. A summary's Running setting picks the scope to total over,
        /// such as group, page or report; the same amounts give per-page figures under Page and one
        /// grand figure under Report.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrCreditAmount;

        private DevExpress.XtraReports.UI.XRTableCell c865175be1371d82bd16b07fd045f98f7;

        private DevExpress.XtraReports.UI.XRTableCell c182af2becacef02e1029dcf62b561812;

        private DevExpress.XtraReports.UI.XRTableCell cbc3ad40a690026969dc429e573392f45;

        private DevExpress.XtraReports.UI.XRTableRow cc2c5db465ccfaef028f83312681d0121;

        private DevExpress.XtraReports.UI.XRTableCell c5f9786716a0b93fb67cdacde12e279b7;

        private DevExpress.XtraReports.UI.XRTableCell c511c1bfbf56639992c3bf967675f2a41;

        private DevExpress.XtraReports.UI.XRTableRow c857b68f6b05002fa01e05ee1630d8626;

        private DevExpress.XtraReports.UI.XRTableCell c61d92cdc12c4006c7c26d8999239b9ca;

        private DevExpress.XtraReports.UI.XRTableCell c0a88d59a3a7b33fde9daf44f0383a6cb;

        private DevExpress.XtraReports.UI.XRTableCell ca5c61fa3f191bbaf1f2027bdf451e17c;

        private DevExpress.XtraReports.UI.XRTable c9cc44dcdd33f9abb84088116f8bf07a9;

        private DevExpress.XtraReports.UI.XRTableRow c9a8806a7780052ffb6bf3d61683eb850;

        private DevExpress.XtraReports.UI.XRTableCell cb3a219fe512e1bb33bbf6f4053c5b571;

        private DevExpress.XtraReports.UI.XRTableCell c3b0dde21de29f00774627f15ddf4f3d5;

        private DevExpress.XtraReports.UI.XRTableCell c729832146725f790d2e325ae49a6ad4a;

        private DevExpress.XtraReports.UI.XRTableCell cecdf6ae3773e8ca945fcb93f8324a80b;

        private DevExpress.XtraReports.UI.XRTableCell cbdfbea073a9c818e2a7ae4886ffffcbe;

        /// <summary>
        /// A group header with RepeatEveryPage on prints again at the top of each page its group
        /// spans, so a group running over 3 pages shows this header 3 times.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand cce63cf28d9b79de4609bcbf1dd1ea382;

        private DevExpress.XtraReports.UI.XRTable cc134a91edd3e6379a8b342e4aab09285;

        private DevExpress.XtraReports.UI.XRTableRow ca832eca61264f4636aecf910bd2404fe;

        private DevExpress.XtraReports.UI.XRTableCell ca644be02709e875617f1b85833f3f47e;

        private DevExpress.XtraReports.UI.XRTableCell ce874bb45d9e11a223094621c700a45a8;

        private DevExpress.XtraReports.UI.DetailBand c211323e6dae106fb6a53b362dd2a39e0;

        /// <summary>
        /// DetailReportBand: a nested report level with its own detail and group bands, bound to a
        /// DataMember. Its detail prints once for each child record of the current master record,
        /// so a master with 4 children gives 4 nested rows.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand c986bb2c648ebd0ed68337dc33d72d2c9;

        private DevExpress.XtraReports.UI.DetailBand c0ef7b2209ec1b01e67746f66eabc37a8;

        private DevExpress.XtraReports.UI.XRTable cd979192a0c9a39e3a48528fef688ee34;

        private DevExpress.XtraReports.UI.XRTableRow c6ae6a7352f140112754c8d69ba9b8903;

        private DevExpress.XtraReports.UI.XRTableCell c59dcb10a25091fc537651c492efe9872;

        private DevExpress.XtraReports.UI.XRTableCell c28e227ac193952d62e494d56a484c770;

        private DevExpress.XtraReports.UI.XRTableCell cf6bd8be0432efea315fa59d47f352268;

        private DevExpress.XtraReports.UI.XRTableCell c63d334817421a5bc124c9464b438b59c;

        /// <summary>
        /// With GroupUnion set to WholePage, a group that would split across a page break moves
        /// whole onto the next page. A group taller than a page still splits.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand cb4a8d870ee7123607e13e15c1bfa10d3;

        private DevExpress.XtraReports.UI.XRTable cd38c045c6638dbee446523f010c1cbb5;

        private DevExpress.XtraReports.UI.XRTableRow cf172386e764cab9d64e632be43b3519b;

        private DevExpress.XtraReports.UI.XRTableCell c060be3ed549e40ab31f34dc8debd34e6;

        /// <summary>
        /// GroupFooterBand prints after the last record of each group. Summaries placed in it with
        /// a group scope see only that group's records.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand c3251d41d64134cc538d0f0981d2e2ab5;

        private DevExpress.XtraReports.UI.XRTable c8977a2420b45fadff2a715c08c0815c1;

        private DevExpress.XtraReports.UI.XRTableRow c1aceabfa702db8437474a696b4a2d725;

        private DevExpress.XtraReports.UI.XRTableCell cae58f8fcd946b97afea9368b238c78be;

        private DevExpress.XtraReports.UI.XRTableCell c9dbd46b9bf157d589cb89419555b2624;

        private DevExpress.XtraReports.UI.XRTableCell c3bff5f7b9c24331b4cb9324ca4a252e6;

        private DevExpress.XtraReports.UI.XRTableCell ca6029b786e8d56266d1b543f6932919b;

        /// <summary>
        /// A group footer with PrintAtBottom on is pushed to the bottom of its page instead of
        /// printing right after the group's last record.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand c1f456ec73d010d20c257069f7c3cc0c5;

        private DevExpress.XtraReports.UI.XRTable cfa2e23fc6f365d65b0007b7ced794151;

        private DevExpress.XtraReports.UI.GroupHeaderBand c1fd8c21f06311f412a9f7688bb19b924;

        private DevExpress.XtraReports.UI.XRTable c6f1ead75be6aa5b644d3399027977a06;

        private DevExpress.XtraReports.UI.XRTableRow c3ddc43096cf2ca3c07ac07f133128f5b;

        private DevExpress.XtraReports.UI.XRTableCell cbdc37cf782ace5310853336482ac94b7;

        private DevExpress.XtraReports.UI.XRTableCell ce0e0f42a16805f7c44230749edb94331;

        /// <summary>
        /// Setting PageBreak to BeforeBand on a group header starts each group on a new page.
        /// AfterBand puts the break after the band instead.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand c89a095da985109a9b230c7a85a53adb2;

        private DevExpress.XtraReports.UI.XRTable cf6ecff2910192a67cd28b7a5ee210886;

        private DevExpress.XtraReports.UI.XRTableRow c6531ef18ef2c5ecc59893aae234d647e;

        private DevExpress.XtraReports.UI.XRTableCell c8944596a5eb2059fb6d8b7047a13e532;

        private DevExpress.XtraReports.UI.XRTableCell c70bc8d0f1c3c6628495effb25d2db491;

        private DevExpress.XtraReports.UI.XRTableCell c27fa12c25f973316ad5bc4f04bb6e012;

        private DevExpress.XtraReports.UI.XRTableCell cb6134c2cf98784d431c42ba91c4cb91a;

        private DevExpress.XtraReports.UI.GroupHeaderBand c6d041fc05a45273585930c52bb5e35c7;

        private DevExpress.XtraReports.UI.XRTable ce2b19ae1f96fe1a5b376a403f5ab229a;

        private DevExpress.XtraReports.UI.XRTableRow c67c62dd4fd7215c67c71492e31aeee51;

        private DevExpress.XtraReports.UI.XRTableCell c904aeb4778cf576fb9daa1347eeacb10;

        private DevExpress.XtraReports.UI.XRTableCell c153c759e17974882ece1a3754abfd367;

        private DevExpress.XtraReports.UI.XRTableCell ce06b69b40846979df28c407c32bd5301;

        private DevExpress.XtraReports.UI.XRTableCell c331c8c5d1ea66a134e91e7140114b4b9;

        /// <summary>
        /// XRLabel whose Multiline setting decides whether line breaks inside its text start new
        /// lines. With it off, the text is printed as a single line.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel cf288afd4f537dcfb23271a2e4a4d6531;

        private DevExpress.XtraReports.UI.XRTableCell c13d67ec6fdbb68f2d1da2333fb56e22d;

        private DevExpress.XtraReports.UI.XRTable ce7c1caf40a8b42d21782713976ec30b1;

        private DevExpress.XtraReports.UI.XRTableRow c25f5fe890457aa8b026952429586196a;

        private DevExpress.XtraReports.UI.XRTableCell c6c3b0c9254bab15ff1b329f3f38593ac;

        private DevExpress.XtraReports.UI.XRTable c1518c937aa28a75494ad352408117e66;

        private DevExpress.XtraReports.UI.XRTableRow c7119329f5f15179c2f8e81ed1961949d;

        private DevExpress.XtraReports.UI.XRTableCell c13eae34d0598cb7ce82f6470541d70e2;

        private DevExpress.XtraReports.UI.XRTableCell ce7edd7fcc86d3a0b54181610cbef7ac7;

        private DevExpress.XtraReports.UI.XRTableCell c73045f4b27ab27a097418aa4b83b05ae;

        private DevExpress.XtraReports.UI.XRTableCell cd4a0a0421429b09af68d1849ea5e2cf3;

        /// <summary>
        /// Cell named cellDetailsMessage. If CanGrow is off, text longer than the cell's space is
        /// clipped, and no more of the message appears.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellDetailsMessage;

        private DevExpress.XtraReports.UI.GroupHeaderBand c0dbe76f3f25c2025460e9751daf2b025;

        private DevExpress.XtraReports.UI.XRLabel ce5daeb9cc73b483d998f7917342a5dd7;

        /// <summary>
        /// A group footer whose group header has no GroupFields prints once, after the last record
        /// of its report level, and acts as a closing band for the whole level.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand cfd28338fd35f8b1fb24bcc0d40870379;

        private DevExpress.XtraReports.UI.XRLabel cf3f385423dbc6e5cf4b4fc401facf912;

        private DevExpress.XtraReports.UI.XRTableCell c53aa398c65e20f1bdc977f8ff3732949;

        private DevExpress.XtraReports.UI.XRTableRow c5fd86cac901e6450d0a4db7d7fc26e98;

        private DevExpress.XtraReports.UI.XRTableCell cd8fedb4e573511b516eeaba83175a3df;

        private DevExpress.XtraReports.UI.XRTableCell c9bd904ad49230035971c1bb3f9881c34;

        private DevExpress.XtraReports.UI.XRTableCell ce6f8dd242b651e40d7beba88068ce54b;

        private DevExpress.XtraReports.Parameters.Parameter c3081972d2891c73ae0cbcfd85ea9a6fe;

        private DevExpress.XtraReports.UI.XRTableCell c05f7dfb1322575fef6ba480b488fc66f;

        private DevExpress.XtraReports.UI.XRTable c7c6fbf7e08daa19d6f02ba90ced475ae;

        private DevExpress.XtraReports.UI.XRTableRow c191205f50a6acd03208cc87cbd73df04;

        private DevExpress.XtraReports.UI.XRTableCell c4b3f9898b5be0ad9defccf4757a3570a;

        private DevExpress.XtraReports.UI.XRTableCell c70d4ab71ee42e6ede744a48b79e2b409;

        private DevExpress.XtraReports.UI.XRTableCell c05698d91a5c44ea48334fbc1601a51c3;

        private DevExpress.XtraReports.UI.XRTableCell ccc7f5147cfecbdbbf2ec5680b456aeac;

        /// <summary>
        /// Cell named cellBoData. Because it is a private field, other types cannot reach it; its
        /// Text and bindings can only be changed from inside RptGlobalBillGST.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellBoData;

        /// <summary>
        /// Nested report level. Sibling DetailReportBands are ordered by Level, so the one with
        /// Level 0 prints before the one with Level 1 under the same master record.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand ccd0e2972972aa3ea444f51280afdcdd7;

        private DevExpress.XtraReports.UI.GroupHeaderBand cd8019d313940985173c46a26ff325847;

        private DevExpress.XtraReports.UI.XRLabel c0d8b6654fd5b3b3e9274467d2dfe75bb;

        private DevExpress.XtraReports.UI.DetailReportBand c10d21e182b2f6e4e59d3b1d8967fb063;

        private DevExpress.XtraReports.UI.DetailBand cf2f37ee3f4ee51c56cf022585e1e47c7;

        private DevExpress.XtraReports.UI.GroupFooterBand cab679ba4934e0d00e9c5e1f1d2fc177f;

        /// <summary>
        /// Label named lblFooterMessage. Its text comes from its Text property or its bindings, and
        /// a label in a footer band prints each time that footer prints.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblFooterMessage;

        private DevExpress.XtraReports.UI.XRTable caa23924a466321cd47c8cfcf31a05632;

        private DevExpress.XtraReports.UI.XRTable c7541f89d261907d4325e5d93e834c6f3;

        private DevExpress.XtraReports.UI.XRLabel cfb94e00e28c78fcc43543246d0ca0244;

        /// <summary>
        /// A group header can list several GroupFields. A new group starts when any one of them
        /// changes value, so grouping on two fields forms one group per distinct pair.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand c57da46d2d714f81eac08cc74d886446a;

        private DevExpress.XtraReports.UI.GroupHeaderBand c12d5944847c5713656eaa5e7c82af105;

        private DevExpress.XtraReports.UI.XRTable c654cbbcc1ef622172424bb440150612f;

        private DevExpress.XtraReports.UI.XRTableCell cab9db606bb85ecd575b90da818abe037;

        /// <summary>
        /// Another nested level with its own DataMember. Records for it come from the master
        /// record's related collection, not from the report's top-level list.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand c26c329a3a6a7b6e90b4ff23715f72302;

        private DevExpress.XtraReports.UI.DetailBand c4d949f33aa896a57a18d0e3f08d07849;

        private DevExpress.XtraReports.UI.XRTable c2bfde3df5144e70cf45f76f7b61d51da;

        private DevExpress.XtraReports.UI.XRTableRow c7a3d678548d5726bc9c7f9a43b760e6e;

        private DevExpress.XtraReports.UI.XRTableCell c638836d5a0b232b2d8ef55dc1663dc3a;

        private DevExpress.XtraReports.UI.XRTableCell c677bb2444d5471327d7975af37ed8124;

        private DevExpress.XtraReports.UI.XRTableCell cc6f747589f8974eea15227c6941ff32c;

        private DevExpress.XtraReports.UI.XRTableCell c70ff47a872c6dccec8b4afdf0db6cec7;

        private DevExpress.XtraReports.UI.XRTableCell c07dfec4aaed22581dd1231d7badefc63;

        /// <summary>
        /// Group footer within a nested level. It closes groups of that level's records only and
        /// does not see the outer report's groups.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand c10694a88f08180f314cf63e2314ef64f;

        private DevExpress.XtraReports.UI.XRTable ca88646a930bb887bbd3dfe114a9013a6;

        private DevExpress.XtraReports.UI.XRTableRow c7d9ee62b188733f4feeca5941d35f7e1;

        private DevExpress.XtraReports.UI.XRTableCell c46bbb267ce39ebb5416b6dd525d96af0;

        private DevExpress.XtraReports.UI.XRTableCell c61d31e3f55aa66da2a8aed9f06d77e0b;

        private DevExpress.XtraReports.UI.XRTableCell ccc6e124e1ecd7bf8eeedaf5c10909393;

        private DevExpress.XtraReports.UI.XRTableRow c9beaf42160fca30c2cad5fcad519eb24;

        private DevExpress.XtraReports.UI.XRTableCell c1d0d5323268c462af5811fea560fb436;

        private DevExpress.XtraReports.UI.GroupFooterBand cac0138cc32f9ccfff2dc08d7d3fd951c;

        private DevExpress.XtraReports.UI.GroupHeaderBand c39223069ee4b9dc623246324941f139b;

        private DevExpress.XtraReports.UI.XRTable c210743a13eb73952d3db91c941e72528;

        private DevExpress.XtraReports.UI.XRTableRow c4d50229bfe9b882c7f9c07f5a54b20f4;

        private DevExpress.XtraReports.UI.XRTableCell c46f4990f9160c2d5b6a9ac75880846bd;

        private DevExpress.XtraReports.UI.XRTableCell c0e6d038d3fa14bc7cecb545fb16c573f;

        private DevExpress.XtraReports.UI.XRTableCell ccf271f452c01e4475de28d6e8da446d7;

        private DevExpress.XtraReports.UI.GroupHeaderBand c4449ca91049e50e4ab2fbb51621ded7c;

        private DevExpress.XtraReports.UI.GroupFooterBand c88a4e1eba1c0c84f0753b5784e5231e4;

        /// <summary>
        /// Cell named cellMemberId. If it is bound to a field its data source lacks, the expression
        /// yields no value and the cell prints empty rather than stopping the report.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellMemberId;

        /// <summary>
        /// Parameter named IsPageBreakPerClient. Reading it as a flag needs Convert.ToBoolean or a
        /// cast; Convert.ToBoolean(object) returns false for a null Value.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IsPageBreakPerClient;

        private DevExpress.XtraReports.Parameters.Parameter c722f09ca91038dc64666e6638c497369;

        private DevExpress.XtraReports.UI.GroupFooterBand c3342e947d45dbc452efeda291532454e;

        private DevExpress.XtraReports.UI.XRTable c9f2b90011c286faa3c5fbc549520f21f;

        private DevExpress.XtraReports.UI.GroupFooterBand c68e8edac2f6bb41f98eaeda7d7e370bc;

        private DevExpress.XtraReports.UI.XRTable c6eb51fddd0482e72764828dcb1c04956;

        private DevExpress.XtraReports.UI.XRTableRow c5b1d2993e933f037b2dd2ca8b043128f;

        private DevExpress.XtraReports.UI.XRTableCell c927aa7d2323509d96c5552b98948d43e;

        private DevExpress.XtraReports.UI.XRTableCell cd54a808223abbc86ffa84ff5ba0e0200;

        private DevExpress.XtraReports.UI.XRTableCell ceee279f41870e995505cb3b58276670f;

        private DevExpress.XtraReports.UI.XRTableCell c41150048a603386c37916434ec1c0d79;

        private DevExpress.XtraReports.UI.XRTableRow ce6f68bbeb69b4af8923bd449d91f2c59;

        private DevExpress.XtraReports.UI.XRTableCell cdcf6ae1f4b9bc62161c7c30fb430e249;

        private DevExpress.XtraReports.UI.XRTableCell c885740d14f62ab1ea47aabe68f1bf52b;

        private DevExpress.XtraReports.UI.XRTableCell c32e2ece6d4b6d1057c1666b3f3a06f65;

        private DevExpress.XtraReports.UI.XRTableCell c8eb6858b12095a9aae8aa2f4fe2c0f30;

        private DevExpress.XtraReports.UI.XRLabel c40c23d3fb8433b38ee413397f52a82dc;

        /// <summary>
        /// Nested report level. A DetailReportBand can itself contain DetailReportBands, so each
        /// can go one level deeper in the master-detail data.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand c791efe3d81991663e7d985cb86518d5f;

        private DevExpress.XtraReports.UI.GroupFooterBand c373c13e1ed39657d616c1e62827f7230;

        private DevExpress.XtraReports.UI.XRTable c5a000a6884b45470bdd980c476f7e135;

        private DevExpress.XtraReports.UI.XRTableRow c4fbcea352bfb670b942a50b55af76478;

        private DevExpress.XtraReports.UI.XRTableCell c939ae571ba546810c8913cc973c8d800;

        private DevExpress.XtraReports.UI.GroupHeaderBand c0ad82dbe2eed13632574f28d58260531;

        private DevExpress.XtraReports.UI.XRTable cbb3a8be9fefbc91da58f308ff5bf4559;

        private DevExpress.XtraReports.UI.XRTableRow c6dd8d0f77d3da92ee68f8d2602cd4c69;

        private DevExpress.XtraReports.UI.XRTableCell c7be8c94a872627e574e23a44c03ceae1;

        private DevExpress.XtraReports.UI.XRTableCell c08342156ca969870a5bdc2b57a165ec3;

        private DevExpress.XtraReports.UI.XRTableCell c7e0466915a2fc86e6cbe13eda41cf74e;

        private DevExpress.XtraReports.UI.XRTableCell c6be2da79b12fac77d705177c12eb3ef1;

        private DevExpress.XtraReports.UI.GroupHeaderBand ca97976b327fdde1958f1d245c94d41d3;

        private DevExpress.XtraReports.UI.XRTable c919430732bb2d825a23bff0594af3bb3;

        /// <summary>
        /// Detail band named detailBand. With KeepTogether on, a record whose content would cross a
        /// page break moves whole to the next page, unless it is taller than a page.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand detailBand;

        /// <summary>
        /// Label named lblDpNumber. An expression binding on Text replaces any fixed Text for each
        /// record, so the fixed value shows only where no binding applies.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblDpNumber;

        private DevExpress.XtraReports.UI.XRTableCell c0404201e825dd1cf83c7ae548277a118;

        private DevExpress.XtraReports.UI.XRTableCell cd064b1e4050cbda43963bf78d6777bb0;

        private DevExpress.XtraReports.UI.XRTable c94ea648bf3d1a7cc64e6b9d4025a536d;

        private DevExpress.XtraReports.UI.XRTableRow cf00331e1df160f54447833f4f5e40632;

        /// <summary>
        /// Cell named cellMemberIdCaption. An expression binding on Visible is evaluated per
        /// record, so the cell can print for some records and be hidden for others.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellMemberIdCaption;

        private DevExpress.XtraReports.UI.XRTableCell c6aea88768b02f3411f74bfeeb803b2cb;

        private DevExpress.XtraReports.UI.XRTableCell c3ca10512bf1b7b2689362072284d87bb;

        private DevExpress.XtraReports.UI.XRTableCell c8fb8c74303f447ea1dc2c155da408515;

        private DevExpress.XtraReports.Parameters.Parameter ce64ffd124d5cac0421401dc103dc40e9;

        private DevExpress.XtraReports.UI.XRTableCell c8e952207ae4922dffb303507576d1e74;

        private DevExpress.XtraReports.UI.GroupHeaderBand c0d6610e445c84342844a4cffbd344a4f;

        private DevExpress.XtraReports.UI.XRTable c931c39d083099f66d0f7cea92ff59e39;

        private DevExpress.XtraReports.UI.XRTableRow c0ee0d12ca8a2668b72eccf0f89408f39;

        private DevExpress.XtraReports.UI.XRTableCell ce4db0940e3df5155bf49abb65a2b0e36;

        private DevExpress.XtraReports.UI.XRTableCell c2e5702aa2ef8a49d4ea534474c4b3826;

        private DevExpress.XtraReports.Parameters.Parameter c79e5e13af9aff8993073677cb4b8b8a0;

        private DevExpress.XtraReports.UI.XRTableRow ce46cbeba0bdd34f3bee3e9e4a4d74d14;

        private DevExpress.XtraReports.UI.XRTableCell c34658e459531a8b6003745bce3b5cae5;

        private DevExpress.XtraReports.UI.XRTableCell ccd7f7d0e666e614534644dba1f2543c9;

        private DevExpress.XtraReports.UI.XRTableCell ccfdc695f46ba1dfafaf0d97cd4529d7b;

        private DevExpress.XtraReports.Parameters.Parameter c9b59348926fb297b4e0480fa9bbda1c0;

        private DevExpress.XtraReports.Parameters.Parameter cd184af9aef9fef88349f1ff626ce542b;

        private DevExpress.XtraReports.Parameters.Parameter ca253ee3cdd0c0584c8903c2fb4b805d2;

        /// <summary>
        /// Picture box named logoPictureBox. Sizing decides how an image fits: Normal clips it,
        /// StretchImage distorts it to fill, and ZoomImage keeps the aspect ratio, so a 200×100
        /// image in a 100×100 box zooms to 100×50.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox logoPictureBox;

        private DevExpress.XtraReports.Parameters.Parameter c31f35cce7dc4162cb2f0734188da4ad9;

        private DevExpress.XtraReports.UI.XRTable ca7937067b104192e21268d4e66959449;

        private DevExpress.XtraReports.UI.XRTableRow c8ac20b08ef0cd6a1e50ced36e89dabbe;

        private DevExpress.XtraReports.UI.XRTable c0e094a1c08d022a4f17efbee42b61b69;

        private DevExpress.XtraReports.UI.XRTableRow ca2548726b17e306c29ab1211dfdaf43d;

        private DevExpress.XtraReports.UI.XRTableCell ccb64c97df6b1ce1df59fa3af0e77d97a;

        private DevExpress.XtraReports.UI.XRTableCell c24181f33d908c2b3676d9bfae1a5add7;

        private DevExpress.XtraReports.UI.XRTableCell c0a2d6407524e12cdc82ad5e163af061d;

        private DevExpress.XtraReports.UI.GroupHeaderBand cdda1e39890ae93fb6b0b225e7b1bed9e;

        private DevExpress.XtraReports.UI.GroupHeaderBand cd5f0c01aa50ed2e7c992c824608871ff;

        private DevExpress.XtraReports.UI.XRTable cfd7d7754e9c4f166cb6580eb84809c0f;

        private DevExpress.XtraReports.UI.XRTableRow cca3605fa8114eb2040fc9e0e3d67efca;

        private DevExpress.XtraReports.UI.XRTableCell c9eab9ea84ccdd2ff9afcaae66d389560;

        private DevExpress.XtraReports.Parameters.Parameter c76504bd697885288909fff6fdafe75ae;

        private DevExpress.XtraReports.Parameters.Parameter c89b622c47cd09dee309302f7980ea484;

        private DevExpress.XtraReports.Parameters.Parameter ce32f3172a6c689fce7fb2c3ba84d73e7;

        private DevExpress.XtraReports.UI.XRTableRow c5883bdf9f471135317dbbbd041d3c0ce;

        private DevExpress.XtraReports.UI.XRTableCell c66614f2cd402d2b9ec88695dafab9825;

        private DevExpress.XtraReports.UI.XRTableCell c315e1d962eb9287a63e9c48ffd413f13;

        private DevExpress.XtraReports.Parameters.Parameter c443d02b1f3592f979ff8c74a8a7dfe53;

        /// <summary>
        /// XRPageInfo with PageInfo set to NumberOfTotal and TextFormatString "Page {0} of {1}"
        /// prints "Page 2 of 5" on the second page of five.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo ca70b9d3772df39e6822dd4f38eeba8af;

        private DevExpress.XtraReports.UI.XRTableCell cda3195f4cfd23418ed44be36f9ee299e;

        private DevExpress.XtraReports.UI.XRTable c3e58944fcacab2f703f304990b984864;

        private DevExpress.XtraReports.Parameters.Parameter c177108e670e520f38d911c07ba958ff6;

        /// <summary>
        /// FormattingRule pairs a Condition expression with a set of formatting values. Each
        /// control that lists the rule applies that formatting on every record where the condition
        /// is true; a rule listed by no control changes nothing.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule cb97eb7bcaf2a4fc0ff91eb36cfe962fc;

        private DevExpress.XtraReports.UI.XRTable c3bd8cb18f47984ec7bf453d61300f1f9;

        private DevExpress.XtraReports.UI.XRTableRow c7963c182ebfeda28b50634335dc4c624;

        private DevExpress.XtraReports.UI.XRTableCell cdcc434b997523086bcb485797dc4882d;

        private DevExpress.XtraReports.Parameters.Parameter ca963d19700d89b861624a6b7eec168a4;

        /// <summary>
        /// Another DetailReportBand. Its detail, header and footer bands are separate from the
        /// outer report's, so changes to those bands do not affect this level.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand c72f6bb8dcf29fdf8d928a04d67bd8b28;

        private DevExpress.XtraReports.UI.DetailBand c6685c3ffc2df4703fc7c83e3bcdfc437;

        private DevExpress.XtraReports.UI.GroupFooterBand c7f952001357ec95877facb55471d0e45;

        private DevExpress.XtraReports.UI.XRTable c955b05d3fc92f2d8290c33ca65fb9d70;

        private DevExpress.XtraReports.UI.GroupFooterBand c2fe8b49a8999ab4a92d11fff824288c2;

        private DevExpress.XtraReports.UI.XRTable cc13057c976601cd864a9489e0ebd0c69;

        private DevExpress.XtraReports.UI.GroupFooterBand cd773dc7bfab2d96e436e25fe64f60713;

        private DevExpress.XtraReports.UI.XRLabel c971eab52b51fc0049ac7d28c4367c746;

        private DevExpress.XtraReports.Parameters.Parameter ca4a01a21d685b24c51e8a01a1ffd9b26;

        private DevExpress.XtraReports.Parameters.Parameter c3706920c80fb2f80e05e40f450056c3e;

        private DevExpress.XtraReports.Parameters.Parameter c14137c85dec0710733042f205eb6e079;

        /// <summary>
        /// An XRPageInfo set to DateTime prints the moment the document was created, not when it is
        /// printed or viewed later.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo cfdc7dce28740905fa2d7904b93b31978;

        /// <summary>
        /// PageHeaderBand prints at the top of every page, just under the top margin. Unlike a
        /// group header with RepeatEveryPage, it does not depend on groups.
        /// </summary>
        private DevExpress.XtraReports.UI.PageHeaderBand c3623106dadab54cc59a2aa60ce79ec4a;

        private DevExpress.XtraReports.UI.XRLine c942d98737e460701985d2f041fe9868b;

        private DevExpress.XtraReports.Parameters.Parameter c8180929aace260e087916d3ce9b7f523;

        private DevExpress.XtraReports.Parameters.Parameter cc0860c59e26b6de6db0b50496f8850b1;

        private DevExpress.XtraReports.UI.XRTableCell c5841bea568dea61661d6e8beaf7e86b7;

        /// <summary>
        /// Parameter named paramFileName. Expressions find a parameter through its Name property,
        /// not through this field's name, so the two must be kept in step when either changes.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter paramFileName;

        /// <summary>
        /// XRControlStyle: styles are kept in the report's StyleSheet, and a control picks one up
        /// by name through StyleName, so renaming a style breaks the link for every control that
        /// uses the old name.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle cce774d81c649db4fadafffaae7063295;

        private DevExpress.XtraReports.Parameters.Parameter ce10ae31a1ea2484a0d2dd727b5ae7552;

        private DevExpress.XtraReports.UI.XRTableCell cf017ff74278073246d948094492fe384;

        private DevExpress.XtraReports.Parameters.Parameter c1ac371e8db85f84fa10ae50f11066241;

        private DevExpress.XtraReports.UI.XRTableCell cd8dd19907527b7b37bcb191ccfb7173a;

        private DevExpress.XtraReports.Parameters.Parameter ca8b8f33c76c438726c62ac675c2fe4cc;

        private DevExpress.XtraReports.UI.XRLabel c7a3802da817e5b443b666608929a683a;

        /// <summary>
        /// PageFooterBand prints at the bottom of every page, just above the bottom margin, and
        /// controls in it repeat on every page.
        /// </summary>
        private DevExpress.XtraReports.UI.PageFooterBand c540b635fe6f35f21bb38ea8150dea636;

        private DevExpress.XtraReports.UI.XRLabel c67c01cb8672988c7db2a9029730c0645;

        private DevExpress.XtraReports.UI.XRLabel cf7af7aecadd890924901bdab518c6a83;

        private DevExpress.XtraReports.UI.XRTableRow c83c12187da8a5f1596babe4440b986c3;

        private DevExpress.XtraReports.UI.XRTableCell ca4abdc62935caf473b6f78569e1e9c4a;

        private DevExpress.XtraReports.UI.XRTableCell cc890c7d6d19c4420842cbb716a6d3146;

        private DevExpress.XtraReports.Parameters.Parameter c826dfc4fe9c35bb7603c508276895349;

        /// <summary>
        /// Band named topMarginBand. Its height is tied to the report's top margin, so changing
        /// either one changes the other.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand;

        private DevExpress.XtraReports.Parameters.Parameter cf0be2889fde7a70d35b332535f4e2592;

        private DevExpress.XtraReports.UI.XRTableRow c2ee3fa08482c84c731c30081df3c302a;

        private DevExpress.XtraReports.Parameters.Parameter c75d60162409d2509ad520435a244d0f4;

        private DevExpress.XtraReports.Parameters.Parameter cf7ef7e5e423088623ae6639f67817adc;

        private DevExpress.XtraReports.UI.XRTableRow cd2d037a348ee15314d34ae0850dc9bc3;

        private DevExpress.XtraReports.Parameters.Parameter cb2a7be079193389099157160cbb2c439;

        private DevExpress.XtraReports.Parameters.Parameter cecd5cac9b42e8456637f839d461b1c41;

        private DevExpress.XtraReports.Parameters.Parameter c3c60bf71d77340d245428aaa30487ab3;

        private DevExpress.XtraReports.Parameters.Parameter c9918ff58de7e4c70f2a530d05ee38845;

        private DevExpress.XtraReports.Parameters.Parameter c3495df1d3222aef0395bcf1203cd47fa;

        private DevExpress.XtraReports.UI.GroupHeaderBand c7c2e7e3776f12a485092fbf9f3647cce;

        private DevExpress.XtraReports.UI.XRLine c9f54c3498a1c32115a4e70c88cc02547;

        /// <summary>
        /// A style can be assigned through OddStyleName or EvenStyleName instead of StyleName, so
        /// records alternate between two appearances.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle c0af5adf020257c4a13488fd7b51cac9d;

        private DevExpress.XtraReports.UI.GroupHeaderBand c984eb0396fc9f4e3b824d500bae82766;

        private DevExpress.XtraReports.UI.XRTable cf5e9e5d14b93b5cbf48d750ce7e75a08;

        /// <summary>
        /// BottomMarginBand: its height follows the report's bottom margin in the same way
        /// topMarginBand follows the top margin.
        /// </summary>
        private DevExpress.XtraReports.UI.BottomMarginBand cbd3ce38ad14d7e0b4278b22685e67522;

        private DevExpress.XtraReports.Parameters.Parameter ce09ed70ff401c91ddc38e6d6c2c040e4;

        private DevExpress.XtraReports.Parameters.Parameter cf253ea21129ccda578e9bc918568c9e3;

        private DevExpress.XtraReports.Parameters.Parameter cca749724afef0b554bdd8e97e36aefb7;

        private DevExpress.XtraReports.UI.GroupHeaderBand cc78f7e5aaf772a29cf66b65b1f0d5a57;

        /// <summary>
        /// Nested report level bound through its own DataMember. An empty child collection gives it
        /// no detail rows for that master record.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand cdef147e2418927e83ad3ef1d0027b559;

        private DevExpress.XtraReports.Parameters.Parameter cb067c898a9021e69fde425eab3198510;

        private DevExpress.XtraReports.UI.XRTable c5bec3262c058883ca287b92199ce4e02;

        private DevExpress.XtraReports.UI.XRTableRow c867e150c40562ea37aac28ffd95b3f6d;

        private DevExpress.XtraReports.UI.XRTableCell c5ad015182b0e340072303e0f086aaa1a;

        private DevExpress.XtraReports.UI.XRTableCell c40c1d96f3efe2829b436a1a9caf351e8;

        private DevExpress.XtraReports.UI.XRTableRow c7a71ad5f801d1e0973eba01423081cd4;

        private DevExpress.XtraReports.UI.XRTableCell cac83ea9baa89ec7c2e97d887895a50ff;

        private DevExpress.XtraReports.UI.XRTableCell c1780c6152feac761c034070fea4e43e4;

        private DevExpress.XtraReports.UI.XRTableCell c07d33e3ef70b7fedb7697115b1063b34;

        private DevExpress.XtraReports.UI.XRTableCell c58b18cd15fdc4c174889baade07b103a;

        private DevExpress.XtraReports.UI.XRTableRow c6cfbaa7e0e70c730d3fb56b444e44d0e;

        private DevExpress.XtraReports.UI.XRTableCell c7c29ab78075d2655e5e774d7a210a87e;

        private DevExpress.XtraReports.UI.XRTableCell c1b72daba8f808d1e0d2d10038ee159db;

        private DevExpress.XtraReports.UI.XRTableCell cbdba74135404f2f5dd4328bfdfd89dce;

        private DevExpress.XtraReports.UI.XRTableCell cde71a4da1975d0fdb3a0b323c22a5ae8;

        private DevExpress.XtraReports.UI.XRTableCell c310660c91ee1287ad66b9d485129ab77;

        private DevExpress.XtraReports.UI.XRTableCell c02fcb5ca7f3f35dd367762353739ba0d;

        private DevExpress.XtraReports.UI.XRTableCell ccaea62f8507be28f56996088d812ff51;

        /// <summary>
        /// Cell named cellInactiveQty. A numeric format can have sections for positive, negative
        /// and zero values, so {0:#,0;-#,0;''} prints 1500 as 1,500 and prints 0 as blank.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellInactiveQty;

        private DevExpress.XtraReports.UI.XRTableCell c209a1fcce746f7c863a0f1a28e4a685e;

        private DevExpress.XtraReports.UI.XRTableCell caa4fd205fccc1897cad384a5c7d32af1;

        private DevExpress.XtraReports.UI.XRTableCell c4d84435bcc9a69318d953dd9f48f5806;

        private DevExpress.XtraReports.UI.XRTableCell c636dffc96313adc5404ed6ea73f887ad;

        /// <summary>
        /// Cell named cellRoundOff. A format with explicit signs such as {0:+0.00;-0.00} prints 0.4
        /// as +0.40 and -0.4 as -0.40, so small adjustments show their sign.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellRoundOff;

        private DevExpress.XtraReports.UI.XRTableCell c6b0e20fcb488fa9dbee32bb429fa0daa;

        private DevExpress.XtraReports.UI.XRTableCell c9ffacb2a86293892fd10705301b9c666;

        /// <summary>
        /// Cell named cellRoundOffCaption. If only this cell or only cellRoundOff is hidden, the
        /// row shows a caption with no value or a value with no caption.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellRoundOffCaption;

        private DevExpress.XtraReports.UI.XRTableCell c5c452d78b6bfa7b17394c0a08e7fd7a7;

        private DevExpress.XtraReports.UI.XRTableCell cfa9d741f38e725121f7a9673cb4c7660;

        private DevExpress.XtraReports.UI.XRTableCell c7c87b016055873e62641fb7150c1fd0c;

        private DevExpress.XtraReports.UI.XRTableCell c87a0ab2a43b2a2996c6d420bfbde63ca;

        private DevExpress.XtraReports.UI.XRTableCell ca87412e516e097d917dbdb463920d614;

        private DevExpress.XtraReports.UI.XRTableCell c76734f887c45bff3b3916913855f856f;

        private DevExpress.XtraReports.UI.XRTableCell ccc19cb7f7ac31eb4641711a2fe56f6a2;

        private DevExpress.XtraReports.UI.XRTableCell c3cb8e8f934eb668d8231f8d6fa7bac2d;

        private DevExpress.XtraReports.UI.XRTableCell ceecae3790b3d2ebfe963330f2879cef4;

        private DevExpress.XtraReports.UI.XRTable c917183222519fc27b3a9cb275f40efb8;

        private DevExpress.XtraReports.UI.XRTableRow ca0d53ed19a83fd50370654a3a4282883;

        /// <summary>
        /// Cell named cellClientId. An XRTableCell takes the text alignment its row and table pass
        /// down unless it sets TextAlignment itself.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellClientId;

        private DevExpress.XtraReports.UI.XRTableCell c2f90f0895ae60d7f82c3bac1515c3924;

        /// <summary>
        /// Group header. Groups form on consecutive runs of matching values, so with sorting turned
        /// off, records A, B, A give three groups instead of two.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand ce388f2318eba5d27c4ae0747e8ea974f;

        private DevExpress.XtraReports.UI.XRTable cb07d901bf516bcca7ddf47eb9a285d0d;

        private DevExpress.XtraReports.UI.XRTableRow cb604e8a38a18dea5ddb22e4f3c2f8f62;

        private DevExpress.XtraReports.UI.XRTableCell c331d49d6df6f9342e2cd3f82c7583c2f;

        private DevExpress.XtraReports.UI.XRTableCell c1211a396b0f4400f5395ca6c9190749f;

        private DevExpress.XtraReports.UI.XRTableCell c7518f93c82879790cf09bdfc86a50819;

        private DevExpress.XtraReports.UI.XRTableCell c5ad10d00d4be3ed22daa292ccc3c639f;

        private DevExpress.XtraReports.UI.GroupHeaderBand c7b1dc9c81b60a706f7f4cdee4d6ef89d;

        private DevExpress.XtraReports.UI.XRTable c909f6b74842164c08b5b619b7d2d0b87;

        private DevExpress.XtraReports.UI.XRTableRow c11e4ce2a11676d2414d79bfbbb096f1e;

        private DevExpress.XtraReports.UI.XRTableCell ccff79baf565354d7ffdf3df2bf254203;

        /// <summary>
        /// Cell named cellDpNumber. If the bound value is numeric, {0} formatting drops leading
        /// zeros, so 00123 prints as 123; a string value prints unchanged.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellDpNumber;

        private DevExpress.XtraReports.UI.XRTableCell c459ac11cc7c81d01b6c912a1dba0dafe;

        private DevExpress.XtraReports.UI.XRTableCell cc33dc2189c6a8db5c670e16eeb63ed62;

        private DevExpress.XtraReports.Parameters.Parameter c5106f5ec85ab114814186870f7343b08;

        private DevExpress.XtraReports.UI.XRTable c1b339c6ddebf9ed6a43720088a955acd;

        private DevExpress.XtraReports.UI.XRTableRow ca3f956b9562dd9a1401d287424b18950;

        /// <summary>
        /// Cell named lblProductName. With CanGrow and WordWrap both on, a long name makes the row
        /// taller instead of being clipped.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell lblProductName;

        private DevExpress.XtraReports.UI.XRTableCell ccb41cb5bd2ee9ba0d4d773349f3ef712;

        private DevExpress.XtraReports.UI.XRTableRow c65b3d3cde17ed494d3b80e518e2d053f;

        private DevExpress.XtraReports.UI.XRTableCell cce0e6907900be68fe254db8de2e77b4d;

        private DevExpress.XtraReports.UI.XRTableCell c4e15cf12aedde59e3018854ae0f6a11d;

        private DevExpress.XtraReports.UI.GroupHeaderBand cce5180148d7f7cb6bbb96eca0d90e817;

        private DevExpress.XtraReports.UI.GroupHeaderBand cf66093a83d416766c77b810fb883812e;

        private DevExpress.XtraReports.UI.XRLabel footerPageLabel;

        /// <summary>
        /// Label named lblPageNo. A label prints whatever its Text or binding gives; the page count
        /// itself comes from an XRPageInfo or a page-scoped summary.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblPageNo;

        private DevExpress.XtraReports.UI.XRTableCell cf742de33579cf8700eb1e8353b7c7100;

        private DevExpress.XtraReports.UI.XRTableCell c3751b7e87a2dd3ddd6990bd38356a53d;

        private DevExpress.XtraReports.UI.XRTableCell c1bd4b1200037ac522b2645aef2718da9;

        private DevExpress.XtraReports.UI.XRTableCell ccecf78b4b49a1a158715dc7155933bf2;

        private DevExpress.XtraReports.UI.XRTableCell cc9a0ded196cb72b2672fd2de1f550685;

        private DevExpress.XtraReports.UI.XRTableCell c1ca84a10fa3d8d896dbfb5b360162de0;

        private DevExpress.XtraReports.UI.XRTableCell ca9e1aa0f2c2359e967497bb08189e08b;

        private DevExpress.XtraReports.UI.XRTable c59f82deb33ffbf558ebf64c5afb657a3;

        private DevExpress.XtraReports.UI.XRTableRow c0b8649dcf5c159b84a3cd9f119280e2c;

        private DevExpress.XtraReports.UI.XRTableCell c7d4f5caf1b717b475afbfb7f2cfac404;

        private DevExpress.XtraReports.UI.XRTableCell c913dfdb7e8fe2b2742ebc3d9d070c6df;

        private DevExpress.XtraReports.UI.XRTable c456ba9119b92e46c8f672058151aa76a;

        private DevExpress.XtraReports.UI.XRTableRow c3f1613ba1123236f37d1bb0644d07ebc;

        private DevExpress.XtraReports.UI.XRTableCell c759e4b046c9e1104c5cf78502a973685;

        private DevExpress.XtraReports.UI.XRTableCell cd4827323d46fcb5c18de1d6ef5a033bb;

        private DevExpress.XtraReports.UI.XRTableCell c6ebf9d1c523ad6a8db35aa55fefb695f;

        private DevExpress.XtraReports.UI.XRTableCell c1a06a884acc62467545b198cd2ac7618;

        private DevExpress.XtraReports.UI.XRTable c97638ce0fd3522a4c8507539a296ba1e;

        private DevExpress.XtraReports.UI.XRTableRow cf88e9030b0d1c5de3dc51ae2e78976ec;

        private DevExpress.XtraReports.UI.XRTableCell xrcKeralaCessCaption;

        /// <summary>
        /// Cell named xrcKeralaCessPercent. The P format multiplies by 100 before printing, so a
        /// bound 0.01 shows as 1.00 %, while a value already stored as 1 would show as 100.00 %.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrcKeralaCessPercent;

        private DevExpress.XtraReports.UI.XRTable c612495956c0d5006ae68574075dd24ca;

        private DevExpress.XtraReports.UI.XRTableRow c7137014cde7ff273a9902c3f50035916;

        private DevExpress.XtraReports.UI.XRTableCell xrcCgstCaption;

        /// <summary>
        /// Cell named xrcCgstAmount. With {0:n2}, 90 prints as 90.00 and 1234.5 as 1,234.50 under
        /// an en-US culture, so the printed value always carries two decimals.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrcCgstAmount;

        private DevExpress.XtraReports.Parameters.Parameter c707addfa7122ce49f4016700e633b44c;

        /// <summary>
        /// XRBarCode named xrbSignedQrCode. It encodes its Text or bound data in the symbology set
        /// on the control. With AutoModule on, the module size is chosen to fit the control's
        /// bounds, so more data gives a denser code.
        /// </summary>
        private DevExpress.XtraReports.UI.XRBarCode xrbSignedQrCode;

        private DevExpress.XtraReports.UI.XRTable c07801efd5dac2eb8dcadebc1b6405326;

        private DevExpress.XtraReports.UI.XRTableRow c0b46943692099e6f801ac39cb62a2b8e;

        private DevExpress.XtraReports.UI.XRTableCell xrcInvoiceNoCaption;

        /// <summary>
        /// Cell named xrcAckNumber. Long digit strings bound as numbers can print in scientific
        /// notation or lose leading zeros, so keeping the value a string prints it as given.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrcAckNumber;

        private DevExpress.XtraReports.UI.XRTableCell c62f111b0744e3c31183ad2c4fb5aea5e;

        private DevExpress.XtraReports.UI.XRTableCell c3498b97628b0d9cc4626a31355ecedd7;

        /// <summary>
        /// Nested report level with its own detail band, c945900699feeedf0d159c9a2342dcdf5. Each
        /// DetailReportBand holds exactly one detail band.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand ce962f2b793f909ba1a0d62cccd408893;

        private DevExpress.XtraReports.UI.DetailBand c945900699feeedf0d159c9a2342dcdf5;

        private DevExpress.XtraReports.UI.XRTable c3c5f2a75705d810edd0e030d8db1a9d6;

        private DevExpress.XtraReports.UI.XRTableRow c298673afa066edc6a5dd8035179ff14a;

        private DevExpress.XtraReports.UI.XRTableCell c4cd05adbded57a428f9409c0aae4766e;

        private DevExpress.XtraReports.UI.XRTableCell c0bf6252f468b1fbc64d48eb600fd7da0;

        private DevExpress.XtraReports.UI.XRTableCell cfab70eb05baa84cc854cdd5a0c99d983;

        private DevExpress.XtraReports.UI.XRTableCell c2611f7cd206fa85bb3741924343441fb;

        private DevExpress.XtraReports.UI.XRTableCell c2618c908db8e791e32a2b2ef1320ecca;

        private DevExpress.XtraReports.UI.XRTableCell c196b8a6cf1b115c46b35457584a7bd0c;

        /// <summary>
        /// Group header within a nested level. It groups that level's child records only, not the
        /// outer records.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand c302c177be350a97c6c54c31afbd98f5a;

        private DevExpress.XtraReports.UI.XRTable c4ef8178d8102c890eb6783c160dd91de;

        private DevExpress.XtraReports.UI.XRTableRow ca8b0194b0ab1a7eb647c577fa8b9bc44;

        private DevExpress.XtraReports.UI.XRTableCell c4e259a7ea8f9f7f78106b98ff565bf98;

        private DevExpress.XtraReports.UI.XRTableCell c09b306009532a31858e34ef6cb3435f0;

        private DevExpress.XtraReports.UI.XRTableCell c81b7743130eceb479b882fdd5b6728c6;

        private DevExpress.XtraReports.UI.XRTableCell c3ef782076260bee9e07aac443131781c;

        private DevExpress.XtraReports.UI.XRTableCell c9f084a64352c50d054df5b431f2a3cdf;

        private DevExpress.XtraReports.UI.XRTableCell c149fee13d690f8320ba51a8e92183110;

        private DevExpress.XtraReports.UI.XRTableCell c8832db251792edcae42fb57150952971;

        private DevExpress.XtraReports.UI.XRTableCell cb21e0e97669bd2b3190af882597bd4e5;

        private DevExpress.XtraReports.UI.XRTableCell c6d293829868a7afdb522cb88d58eb889;

        private DevExpress.XtraReports.UI.XRTableCell c5ac256aeee6904648f11603245b06cef;

        private DevExpress.XtraReports.UI.XRTableCell c31888a7d70c4d88743058af4ea4f8541;

        private DevExpress.XtraReports.UI.XRTableCell c47cbfd95acdab7ae20aa855c0ad47d1e;

        /// <summary>
        /// Group header named emailGroupHeader. A group header with no GroupFields prints once at
        /// the start of its report level, acting as a one-time header there.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand emailGroupHeader;

        private DevExpress.XtraReports.UI.XRTable ca9e144a700e9f099d1bbd1dac2b1f0bd;

        private DevExpress.XtraReports.UI.XRTableRow c0bd05414dc1d737ca0ce1b32be8e3341;

        private DevExpress.XtraReports.UI.XRTableCell c3bfab6e9db7984e3b29e9fcd54a53f1f;

        private DevExpress.XtraReports.UI.XRTable c72abd832b6e7d319fc8c66503ca8cfb0;

        private DevExpress.XtraReports.UI.XRTableRow c34585590d6abd3fe33814a9f195e5f34;

        private DevExpress.XtraReports.UI.XRTableCell c8faad67a28a9421ce1062932008be41b;

        private DevExpress.XtraReports.UI.XRTable cec7461c03b131a40f7d2b93fa6bc98fa;

        private DevExpress.XtraReports.UI.XRTableRow c03eb9418d3f43d1f3edb13f58cd8caaf;

        private DevExpress.XtraReports.UI.XRTableCell cac8729884671aa312165ee414e8d8b31;

        private DevExpress.XtraReports.UI.XRTable c69c2aa569b600ea4391408bad256cc50;

        private DevExpress.XtraReports.UI.XRTableRow cf83866feb6aecafcc13542652d42914c;

        private DevExpress.XtraReports.UI.XRTableCell c96f48f61bbcbd567ea63fa49f4b2578d;

        private DevExpress.XtraReports.UI.XRTable c7fbfb48194047d37fed0b6e3d6c840dd;

        private DevExpress.XtraReports.UI.XRTableRow c6d5b6dbb78e48eccaad78910a6c120b5;

        private DevExpress.XtraReports.UI.XRTableCell c73efda13a54dafbdd7c10916455ec625;

        private DevExpress.XtraReports.UI.XRTable c02be2613bc71ce43d15aea3ed49d6ee3;

        private DevExpress.XtraReports.UI.XRTableRow c3e34d59baf855061fadb676c4d0f2a42;

        private DevExpress.XtraReports.UI.XRTableCell c9929b0d9636040d490e70cce9ff6f9fe;

        private DevExpress.XtraReports.UI.XRTable c9a9f91913b0e535a81873102773fad46;

        private DevExpress.XtraReports.UI.XRTableRow c686e065d9e2fb8fb01a9a9970a36bbb5;

        private DevExpress.XtraReports.UI.XRTableCell ce3de474e7895c0a3584194488157f977;

        private DevExpress.XtraReports.UI.XRTable c19072283dda1645f417c900e20f50cb1;

        private DevExpress.XtraReports.UI.XRTableRow ca09385567110c984c14da1265da0f4a6;

        private DevExpress.XtraReports.UI.XRTableCell c767c2ffb550ab1799870d8820b5a609a;

        private DevExpress.XtraReports.UI.XRTable cb2a1213a8390868964140103a60ee339;

        private DevExpress.XtraReports.UI.XRTableRow c0d49728e3964a3526400cbda47661e6f;

        private DevExpress.XtraReports.UI.XRTableCell c677d6527e06132c7b1f7d884c74253fc;

        private DevExpress.XtraReports.UI.XRTable cce640dec51feb6e11e3fe9aa49d33500;

        private DevExpress.XtraReports.UI.XRTableRow ca91b344d10eeaea77d39b975743300c1;

        private DevExpress.XtraReports.UI.XRTableCell cca6ef7d4befbeb661073fc0591ddeffd;

        /// <summary>
        /// Another XRControlStyle. While a control's StylePriority flag for a property stays true,
        /// the style's value for that property overrides the control's own value.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle c3cad648209747f8f47aeade331d9a40d;

        private DevExpress.XtraReports.UI.XRTableCell cb6a14f3bba5592a6befbe1cb6c9198ae;

        private DevExpress.XtraReports.UI.XRControlStyle c153ca99216231f0166f3a649c5139b9a;

        private DevExpress.XtraReports.UI.XRControlStyle c0c443e199aad61c291714348d5a89154;

        private DevExpress.XtraReports.UI.XRControlStyle c15c537ab807d4891d9a7447871fa9832;

        private DevExpress.XtraReports.UI.XRControlStyle cba3f8b1193a1268dfaab4dacf932bea0;

        private DevExpress.XtraReports.UI.XRControlStyle c2127a9fb8730d13ba4607713a1bcc9be;

        /// <summary>
        /// Style object. A style referenced by no control through StyleName, OddStyleName or
        /// EvenStyleName has no effect on the output.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle c71f534def2d3f0ab4181e644f4db2a29;

        /// <summary>
        /// XRTableCell. Its border edges are drawn according to its Borders setting, which it takes
        /// from its row or table unless set on the cell itself.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell ce3b28e07a15e87862c16a61c338b3916;

        /// <summary>
        /// Report parameter. Its Value is read at document creation, like the other parameters
        /// here, so code that sets it must do so before the document is built.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter c319dd8b1bef36a69fbab1578a71901c5;
    }
}
