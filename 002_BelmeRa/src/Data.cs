/*
 * Keeps the session's lookup lists and sets up the shared grid and Excel behaviour of AppControls.
 * Global.InitializeAppControls puts its handlers on MySettings as delegates and then calls
 * Data.GetData, which asks the helpers service for all lookup lists in one asynchronous request.
 * OnGetGlobalDataCompleted unpacks the compressed reply into Data's static properties. It also
 * copies the current firm's address and Excel format flag into MySettings. Until that reply
 * arrives, Data's lists stay null, so readers such as GetExchangeID must handle null. Grid columns
 * are later shaped from SearchGridAttribute on the properties of the row type.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.AdminRef;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.Authentication;
using BelmeRa.Model.Helpers;
using BelmeRa.Model.Masters;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Windows;

namespace BelmeRa
{
    /// <summary>
    /// Static holder of the lookup lists that the global-data reply fills; every member is static,
    /// so all windows share the same instances.
    /// </summary>
    public class Data
    {
        // Another form of the string table's accessor (the table is not in the source; see Resources/A.cs).
        public static readonly StringTableIndex Message = new StringTableIndex();
        public static readonly StringTableIndex LanguageDictionary = new StringTableIndex();

        /// <summary>Format of a module's failure message: the module, then the error.</summary>
        public const string MODULE_ERROR = "{0}: {1}";

        // The window the user works in, whose type name AppHelpers' Galvetro downloads send along.
        public static Window CurWindow
        {
            get { return Application.Current.MainWindow; }
        }

        // The answer to the last MyMessageHelper box, as AppHelpers reads it.
        public static MessageBoxResult LdMessageBoxResult
        {
            // Only a DialogResult of true maps to OK; every other value gives Cancel.
            get { return MyMessageHelper.DialogResult == true ? MessageBoxResult.OK : MessageBoxResult.Cancel; }
        }

        public static UserSC gCurrUser = new UserSC();

        private static List<ExchangeMasterSC> _exchanges;
        public static List<ExchangeMasterSC> Exchanges
        {
            get { return _exchanges; }
            set { _exchanges = value; }
        }

        private static ObservableCollection<BranchMasterSC> _branches;
        /// <summary>
        /// Unlike the other lists, branches are kept in an ObservableCollection, so bound controls
        /// see items added or removed; assigning a new collection through this plain static setter
        /// raises no notification.
        /// </summary>
        public static ObservableCollection<BranchMasterSC> Branches
        {
            get { return _branches; }
            set { _branches = value; }
        }

        private static List<FamilyMasterSC> _families;
        public static List<FamilyMasterSC> Families
        {
            get { return _families; }
            set { _families = value; }
        }

        private static List<GroupMasterSC> _groups;
        public static List<GroupMasterSC> Groups
        {
            get { return _groups; }
            set { _groups = value; }
        }

        private static List<CompanySC> _companies;
        public static List<CompanySC> Companies
        {
            get { return _companies; }
            set { _companies = value; }
        }

        private static List<InstructionTypeSC> _instructions;
        public static List<InstructionTypeSC> Instructions
        {
            get { return _instructions; }
            set { _instructions = value; }
        }

        private static ComboBoxSource _states;
        public static ComboBoxSource States
        {
            get { return _states; }
            set { _states = value; }
        }

        private static List<ReportSettingSC> _reportSettings;
        public static List<ReportSettingSC> ReportSettings
        {
            get { return _reportSettings; }
            set { _reportSettings = value; }
        }

        private static List<LdFtpSettingSC> _ldFtpSettings;
        public static List<LdFtpSettingSC> LdFtpSettings
        {
            get { return _ldFtpSettings; }
            set { _ldFtpSettings = value; }
        }

        /// <summary>
        /// Starts a request only while any of Branches, Families, Exchanges or Groups is null, so
        /// calls after a successful load do nothing, but a call made before the reply lands starts
        /// a second request. The method returns at once; the lists are filled later in
        /// OnGetGlobalDataCompleted. A multi-DP company sends firm number 0, otherwise the current
        /// firm's number.
        /// </summary>
        public static void GetData(string vUserName, bool vIsBranchLogin, string cmultidp = "N")
        {
            if (Branches == null || Families == null || Exchanges == null || Groups == null)
            {
                var client = ServiceFactory.GetHelpersSrvClient();
                client.GetGlobalDataCompleted += OnGetGlobalDataCompleted;
                client.GetGlobalDataAsync(Company.IsMultiDP ? 0 : Company.CurrentFirmNumber, Company.Current.CFINANCIALYEAR, vIsBranchLogin, vUserName, cmultidp, null);
            }
        }

        /// <summary>
        /// On error the service error is shown and no list is assigned, so after a failed first
        /// load the lists stay null and the next GetData call tries again.
        /// </summary>
        private static void OnGetGlobalDataCompleted(object sender, GetGlobalDataCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(e.Error);
                return;
            }

            // The reply is decompressed into a ListContainer, and each property is then taken from
            // it by its type.
            ListContainer container = Decompressor.DeSerialize(e.Result);
            States = new ComboBoxSource();
            // The branch list arrives as a List and is converted to an ObservableCollection to
            // match the Branches property.
            Branches = container.GetSourceOfType<List<BranchMasterSC>>(0).ToList().ToObservableCollection();
            Families = container.GetSourceOfType<List<FamilyMasterSC>>(0);
            Exchanges = container.GetSourceOfType<List<ExchangeMasterSC>>(0);
            Groups = container.GetSourceOfType<List<GroupMasterSC>>(0);
            Companies = container.GetSourceOfType<List<CompanySC>>(0);
            Instructions = container.GetSourceOfType<List<InstructionTypeSC>>(0);
            States = container.GetSourceOfType<ComboBoxSource>(0);
            ReportSettings = container.GetSourceOfType<List<ReportSettingSC>>(0);
            LdFtpSettings = container.GetSourceOfType<List<LdFtpSettingSC>>(0);

            var lProfileLimit = container.GetSourceOfType<List<ProfileLimitSC>>(0);
            // With no profile-limit list the idle limit is 0; otherwise the first entry's
            // NLimitIdletime is used, so a first entry holding 15 sets LimitIdleTime to 15.
            if(lProfileLimit == null)
            {
                User.Current.LimitIdleTime = 0;
            }
            else
            {
                User.Current.LimitIdleTime = lProfileLimit[0].NLimitIdletime;
            }

            // Each address line and the old-Excel-format flag are read from the company whose
            // NFIRMNUMBER equals the current company's, and the lookup is repeated for each field.
            MySettings.CurrCompanyAddress1 = Companies.Where(c => c.NFIRMNUMBER == Company.Current.NFIRMNUMBER).FirstOrDefault().CADDRESS1;
            MySettings.CurrCompanyAddress2 = Companies.Where(c => c.NFIRMNUMBER == Company.Current.NFIRMNUMBER).FirstOrDefault().CADDRESS2;
            MySettings.CurrCompanyAddress3 = Companies.Where(c => c.NFIRMNUMBER == Company.Current.NFIRMNUMBER).FirstOrDefault().CADDRESS3;
            MySettings.CurrOldExcelFormat = Companies.Where(c => c.NFIRMNUMBER == Company.Current.NFIRMNUMBER).FirstOrDefault().COLDEXCELFORMAT;
        }

        /// <summary>
        /// Blank or whitespace input returns NSE without looking at the list. Otherwise both sides
        /// are trimmed and lower-cased before comparing, so " nse " matches a short code of "NSE "
        /// and that exchange's CEXCHANGEID is returned. Null comes back if Exchanges is not loaded
        /// yet or if no short code matches.
        /// </summary>
        public static string GetExchangeID(string vExchange)
        {
            if (string.IsNullOrWhiteSpace(vExchange))
            {
                return @"NSE";
            }
            else
            {
                return Exchanges?.FirstOrDefault(exchange => exchange.CEXCHSHORTCODE.Trim().ToLower() == vExchange.Trim().ToLower())?.CEXCHANGEID;
            }
        }
    }

    /// <summary>
    /// Static wiring between the application and AppControls: constants, report globals and the
    /// handlers that InitializeAppControls installs.
    /// </summary>
    public static class Global
    {
        /// <summary>
        /// hh with tt gives a 12-hour clock plus an AM/PM marker, so 14:07:09 is printed as
        /// 02:07:09 PM.
        /// </summary>
        public const string DateTimeFormat = "dd/MM/yyyy hh:mm:ss tt";

        // Texts of the restat rejection letter (RptClientRestatRejection); the string table is not in
        // the source, so each holds its own name.
        public const string CONSTLOGOON = nameof(CONSTLOGOON);
        public const string CONSTPARAMTOO = nameof(CONSTPARAMTOO);
        public const string CONSTLAWERNAME = nameof(CONSTLAWERNAME);
        public const string CONSTAUTHORIZEDSIG = nameof(CONSTAUTHORIZEDSIG);

        public static MyMessageBox Message = null;

        public static string ReportUri = string.Empty;

        public static string DigitalReportOutputType = string.Empty;

        /// <summary>
        /// Must run after login, because it reads Company.Current and User.Current. The delegates
        /// are set before GetData starts. GetData only starts an asynchronous load, so the lookup
        /// lists may still be null when LoadGridLayouts runs. If ApplicationSettings.Current is
        /// null, the user is asked to log in again and saved layouts are not loaded.
        /// </summary>
        public static void InitializeAppControls()
        {
            // Grid View Setting
            MySettings.GridView.ColumnsPopulatedEvent = OnColumnsPopulated;
            MySettings.GridView.TableViewItemsSourceChangedEventHandler = OnTableViewItemsSourceChanged;
            MySettings.InitializeExcelSettings = InitializeExcelSettings;

            // Load and Edit Setting
            MySettings.GridView.LoadLayoutSetting = GridControlLayoutManager.LoadLayoutSetting;
            MySettings.GridView.LoadDefaultLayout = GridControlLayoutManager.LoadDefaultLayout;

            // Export Setting

            MySettings.ExportFunction = Export;

            // Company name and financial year are copied into MySettings so AppControls can use
            // them without depending on Company.
            MySettings.CurrCompany = Company.Current.CCOMPANYNAME;
            MySettings.CurrFinancialYear = Company.Current.CFINANCIALYEAR;
            MySettings.ErrorSeperator = @"~~~";

            Data.GetData(User.Current.LoginName, ModuleHelper.IsBranchLogin, Company.Current.CMULTIPLEDP);

            if (ApplicationSettings.Current == null)
            {
                MyMessageHelper.ShowMessage("Application reload require due to update in application setting. Please, login once again.", null);
                return;
            }
            UserConfigSettings.LoadGridLayouts();
        }

        /// <summary>
        /// Installed as MySettings.ExportFunction, so the argument must be an ExcelOptionSC or the
        /// cast throws. Multi-DP companies export with firm number 0, as GetData does. Company
        /// name, year and report name are filled only when CompanyName is blank, so a caller that
        /// supplies a name keeps its own year and report name; the default report name is the
        /// ExcelOption value's text.
        /// </summary>
        public static void Export(object vExportParameters)
        {
            var data = (ExcelOptionSC)vExportParameters;
            if (Company.IsMultiDP)
            {
                data.FirmNumber = 0;
            }

            if (string.IsNullOrWhiteSpace(data.CompanyName))
            {
                data.CompanyName = Company.Current.CCOMPANYNAME;
                data.FinancialYear = Company.Current.CFINANCIALYEAR;
                data.ReportName = data.ExcelOption.ToString();
            }

            AppHelpers.GenerateExcel(data);
        }

        /// <summary>
        /// Copies font sizes, font families and colours from the user's GeneralControls config into
        /// the export settings. If reading or deserializing throws, the exception is dropped, and
        /// any field not yet copied keeps its earlier value.
        /// </summary>
        public static void InitializeExcelSettings(ExcelSettingArgs e)
        {
            try
            {
                var excelSetting = SerializationHelper.DataContract.Deserialize<ExcelSettingsSC>(UserConfigSettings.GetConfig("GeneralControls"));
                e.ExcelSettings.HeaderFSize = excelSetting.HeaderFSize;
                e.ExcelSettings.ColFSize = excelSetting.ColFSize;
                e.ExcelSettings.RowFSize = excelSetting.RowFSize;
                e.ExcelSettings.HeadFontFamily = excelSetting.HeadFontFamily;
                e.ExcelSettings.ColFontFamily = excelSetting.ColFontFamily;
                e.ExcelSettings.HeaderF = excelSetting.HeaderF;
                e.ExcelSettings.ColHeaderF = excelSetting.ColHeaderF;
                e.ExcelSettings.ColHeaderB = excelSetting.ColHeaderB;
                e.ExcelSettings.RowOddB = excelSetting.RowOddB;
                e.ExcelSettings.RowEvenB = excelSetting.RowEvenB;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Replaces the whole layout dictionary rather than merging, and needs
        /// ApplicationSettings.Current to be set.
        /// </summary>
        public static void AddSavedLayoutCollection(Dictionary<string, object> vCollection)
        {
            ApplicationSettings.Current.GridLayouts = vCollection;
        }

        /// <summary>
        /// The row type is the first generic argument of the ItemsSource's type, so a List&lt;T&gt;
        /// gives T. A source that is not an IList, or whose type is not generic, leaves the columns
        /// as the grid built them.
        /// </summary>
        private static void OnColumnsPopulated(object sender, RoutedEventArgs e)
        {
            var grid = (GridControl)sender;
            System.Type visibleColumnPropertyType = null;
            if (grid.ItemsSource is System.Collections.IList)
            {
                System.Type t = grid.ItemsSource.GetType();
                visibleColumnPropertyType = t;
                if (visibleColumnPropertyType.IsGenericType)
                {
                    System.Type[] genericTypes = visibleColumnPropertyType.GetGenericArguments();
                    var itemType = genericTypes.First();
                    visibleColumnPropertyType = itemType;
                }
                else
                    return;
            }
            else
            {
                return;
            }
            foreach (GridColumn column in grid.Columns)
            {
                var columnType = visibleColumnPropertyType;
                // Columns are matched to public properties of the row type by FieldName; a column
                // with no such property is skipped.
                var property = columnType.GetProperty(column.FieldName);
                if (property != null)
                {
                    var attr = property.GetCustomAttributes(typeof(SearchGridAttribute), false).SingleOrDefault() as SearchGridAttribute;
                    if (attr != null)
                    {
                        column.Visible = attr.Visible;
                        // Width and Order override only when above 0, and Header only when not
                        // null, so an attribute with Width 0 keeps the grid's own width.
                        column.Width = attr.Width > 0 ? attr.Width : column.Width;
                        column.VisibleIndex = attr.Order > 0 ? attr.Order : column.VisibleIndex;
                        column.Header = attr.Header == null ? column.Header : attr.Header;
                        // Masks are not applied to DateTime properties, which keep their default
                        // editor.
                        if (attr.EnableMask && columnType.GetProperty(column.FieldName).PropertyType != typeof(DateTime))
                        {
                            column.EditSettings = new DevExpress.Xpf.Editors.Settings.TextEditSettings
                            {
                                Mask = attr.Mask,
                                MaskType = attr.MaskKind,
                                MaskUseAsDisplayFormat = attr.MaskUseAsDisplayFormat
                            };
                        }
                    }
                    else if (column.FieldType == typeof(bool))
                    {
                        // A bool property without the attribute is shown only when the view's
                        // selection box is visible.
                        column.Visible = (grid.View as MyTableView).SelectionBoxVisible;
                    }
                }
            }
        }

        private static void OnTableViewItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            var grid = (GridControl)sender;
            if (grid != null)
            {
                var view = grid.View as MyTableView;
            }
        }
    }
}
