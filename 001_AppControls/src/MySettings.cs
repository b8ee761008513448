/*
 * Process-wide static settings for the AppControls library. It holds company and report text, plus
 * delegates and event handlers that the host assigns so that grids, docking, tabs and Excel export
 * can call back into it. It also has helpers for the error separator, image URIs and button
 * shortcuts. Register needs Application.Current because it merges the global resource dictionary,
 * and ButtonShortCuts stays null until SetShortcuts runs.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;


using System.Windows.Media.Animation;

using System.Windows.Controls.Primitives;


using System.Reflection;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Printing;
using DevExpress.Xpf.Ribbon;
using DevExpress.Spreadsheet;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Docking.Base;

namespace AppControls
{
    public class MySettings
    {
        public static ControlTemplate ScrollControlTemplate;

        public static string CallingAssembly = string.Empty;

        public static string CurrCompany = string.Empty;
        public static string CurrCompanyAddress1 = string.Empty;
        public static string CurrCompanyAddress2 = string.Empty;


        public static string CurrCompanyAddress3 = string.Empty;
        public static string CurrOldExcelFormat = string.Empty;
        public static string CurrFinancialYear = string.Empty;

        /// <summary>
        /// Blank or whitespace means unset, and GetErrorSeperator then falls back to "##Details##".
        /// </summary>
        public static string ErrorSeperator = string.Empty;
        public static string GetErrorSeperator()
        {
            if (!string.IsNullOrWhiteSpace(ErrorSeperator))
                return ErrorSeperator;
            else
                return "##Details##";
        }

        public static Dictionary<ButtonType, string> ButtonShortCuts = null;

        /// <summary>
        /// These hooks stay null until the host assigns them, so code that invokes them has to
        /// allow for null.
        /// </summary>
        public static class GridView
        {
            public static RoutedEventHandler ColumnsPopulatedEvent;
            public static ItemsSourceChangedEventHandler TableViewItemsSourceChangedEventHandler;
            public static Action<MyTableView> LoadLayoutSetting;
            public static Action<MyTableView> LoadDefaultLayout;
            public static Action<DevExpress.Xpf.Grid.GridColumnDataEventArgs> OnCustomUnBoundSelection;
        }

        public static Action<ExcelSettingArgs> InitializeExcelSettings;
        public static Action<Object> ExportFunction;

        public static DockItemCancelEventHandler DockItemClosedEventHandler = null;
        public static TabControlTabHidingEventHandler TabControlTabHidingEventHandler = null;

        public static ResourceDictionary AppResources;
        public static string AppResourcesURI = "/AppControls;component/Asset/GlobalResource.xaml";
        /// <summary>
        /// The parameter hides the static field, so the assignment qualifies the field with the
        /// class name. It then merges GlobalResource.xaml into the application resources, and each
        /// call merges another copy.
        /// </summary>
        public static void Register(string CallingAssembly)
        {
            MySettings.CallingAssembly = CallingAssembly;
            MyExtendedMethods.LoadResource("/AppControls;component/Asset/GlobalResource.xaml");
            
        }
        internal static string AssemblyName { get { return "AppControls"; } }

        /// <summary>
        /// Each call wraps the URI from GetImageSourceFormat in a new BitmapImage.
        /// </summary>
        public static ImageSource GetImageSource(string vImage)
        {
            return new System.Windows.Media.Imaging.BitmapImage(new System.Uri(GetImageSourceFormat(vImage)));
        }

        /// <summary>
        /// Builds a pack URI into this assembly's Images folder; for example, "Save" resolves to
        /// Save.png in the Images folder of the AppControls assembly.
        /// </summary>
        public static string GetImageSourceFormat(string vImage)
        {
            return string.Format("pack://application:,,,/{0};component/Images/{1}.png", AssemblyName, vImage);


        }



        /// <summary>
        /// Replaces any earlier dictionary with a new one that holds 13 shortcut keys, with Esc for
        /// Cancel and a single letter for each of the others, so repeated calls never hit Add's
        /// duplicate-key exception.
        /// </summary>
        public static void SetShortcuts()
        {
            ButtonShortCuts = new Dictionary<ButtonType, string>();
            ButtonShortCuts.Add(ButtonType.Add, "A");
            ButtonShortCuts.Add(ButtonType.Save, "S");
            ButtonShortCuts.Add(ButtonType.Edit, "E");
            ButtonShortCuts.Add(ButtonType.Cancel, "Esc");
            ButtonShortCuts.Add(ButtonType.Delete, "X");
            ButtonShortCuts.Add(ButtonType.Search, "F");
            ButtonShortCuts.Add(ButtonType.Print, "P");
            ButtonShortCuts.Add(ButtonType.Excel, "Q");
            ButtonShortCuts.Add(ButtonType.Mail, "M");

            ButtonShortCuts.Add(ButtonType.Refresh, "R");
            ButtonShortCuts.Add(ButtonType.Export, "U");
            ButtonShortCuts.Add(ButtonType.Import, "I");
            ButtonShortCuts.Add(ButtonType.Clear, "W");



        }


    }

}
