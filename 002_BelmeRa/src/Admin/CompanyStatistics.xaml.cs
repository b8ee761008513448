/*
 * Fills read-only text boxes with the machine name, the current firm number, the application base
 * folder, the user's upload path and a company parameter once the control has loaded. The
 * IBaseControl members give a fixed title and the first text box as default focus, and return null
 * for the CRUD, backstage and Excel hooks.
 */
using AppControls;
using BelmeRa.BLL;

using System;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Admin
{
    public partial class CompanyStatistics : BaseControl, IBaseControl
    {
        public CompanyStatistics()
        {
            this.InitializeComponent();
            // The text boxes are filled on Loaded instead of here, so the values are read when the
            // control is shown.
            this.Loaded += CompanyStatistics_Loaded;
        }

        private void CompanyStatistics_Loaded(object sender, RoutedEventArgs e)
        {
            txtComputerName.Text = Environment.MachineName;
            // Convert.ToString turns the firm number into text for the box.
            txtCompanyNumber.Text = Convert.ToString(Company.CurrentFirmNumber);
            txtRootFolder.Text = AppDomain.CurrentDomain.BaseDirectory;
            txtUploadFolder.Text = User.Current.CUploadPath;
            txtMultipleDLInSameDateRange.Text = Company.Parameters.CMultipleDp;
        }

        #region IBaseControl Members
        public string GetTitle()
        {
            return "İsteğe Bağlı Firma Kullanım Raporü";
        }

        public Operations GetCRUDControl()
        {
            return null;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
        }

        public Control DefaultFocusableControl
        {
            get { return txtComputerName; }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion


    }
}
