/*
 * A WPF control fills a grid with three fixed exchange rows the first time it loads, and lets the
 * user pick one .xls file through the standard open-file dialog. The load handler unsubscribes
 * itself before building the list, so the rows are set up once per control instance. A browse
 * click passes the button that raised it to the browse step, which asks the dialog for a file.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using AppControls;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.Model;
using Microsoft.Win32;
using DevExpress.Xpf.Spreadsheet;
using DevExpress.Xpf.Core;
using DevExpress.XtraSpreadsheet.Commands;
using System.IO;
using BelmeRa.BLL;

namespace BelmeRa.File.Import
{
    public partial class ImportDebardEntity : BaseControl, IBaseControl
    {
        /// <summary>
        /// Backing list for the grid's rows; it stays null until the first Loaded event runs.
        /// </summary>
        private List<ExchangeDetails> lib;

        public ImportDebardEntity()
        {
            this.InitializeComponent();
            this.Loaded += ImportDebardEntity_Loaded;
        }

        private void BrowseExcelFile(Button sender)
        {
            FileInfo file = SelectFile();
        }

        private FileInfo SelectFile()
        {
            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog()
            {
                Multiselect = false,
                Filter = "Excel Files|*.xls"
            };
            // ShowDialog returns a nullable bool, and only an explicit true counts as a chosen
            // file, so cancelling or closing the dialog makes this method return null.
            if (dlg.ShowDialog() == true)
            {
                return new FileInfo(dlg.FileName);
            }
            return null;
        }

        private void ImportDebardEntity_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire again when the control is re-added to the visual tree; detaching
            // here keeps that from rebuilding the list.
            this.Loaded -= ImportDebardEntity_Loaded;
            lib = new List<ExchangeDetails>();
            lib.Add(new ExchangeDetails()
            {
                Exchange = "WAIKATO"
            });
            lib.Add(new ExchangeDetails()
            {
                Exchange = "CHRISTCHURCH"
            });
            lib.Add(new ExchangeDetails()
            {
                Exchange = "SHOP"
            });
            // The grid is bound to the List itself, which raises no change notifications, so rows
            // added to lib later would not appear without rebinding.
            gridControl.ItemsSource = lib;
        }

        private void BtnBrowse_Click(object sender, RoutedEventArgs e)
        {
            // The button handed on is the event's original source rather than sender.
            BrowseExcelFile((Button)e.OriginalSource);
        }

        private void BtnImport_Click(object sender, MouseButtonEventArgs e)
        {
        }

        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        public void Dispose()
        {
        }

        public string GetTitle()
        {
            return "Debard Entity";
        }

        public Operations GetCRUDControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
        }

        public Control DefaultFocusableControl
        {
            get
            {
                return null;
            }
        }
    }


    /// <summary>
    /// Row type shown in the grid, holding only an exchange name in a field-backed property.
    /// </summary>
    public class ExchangeDetails
    {
        private string _Exchange;

        public ExchangeDetails()
        {

        }

        public string Exchange
        {
            get { return _Exchange; }
            set { _Exchange = value; }
        }
    }
}
