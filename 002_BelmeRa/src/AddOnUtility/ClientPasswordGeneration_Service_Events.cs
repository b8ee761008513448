/*
 * Handles the service callbacks, printing and the IBaseControl members. Print validates the
 * criteria and, for Excel output, opens a save-file stream. It then calls GeneratePasswordAsync
 * with that stream as user state, and the completion handler writes the returned password list
 * into the stream through ClientPasswordGenerationDOSFile. The client-list callback caches the
 * service result in ClientDetails.ActualClients and resumes ProceedToClient with the original
 * sender name. Dispose aborts the proxy and detaches the event handlers.
 */
using System.Windows;
using AppControls;
using BelmeRa.Model.Reports;
using BelmeRa.Model;
using BelmeRa.Report;
using System;
using BelmeRa.Utilities.DOSFile;
using BelmeRa.Model.AddOnUtility;
using System.Collections.Generic;
using BelmeRa.AddOnUtilityRef;
using System.Linq;
using System.IO;

namespace BelmeRa.AddOnUtility
{
    /// <summary>
    /// Interaction logic for ClientPasswordGeneration.xaml
    /// </summary>
    public partial class ClientPasswordGeneration : BaseControl
    {
        #region Service Events

        private void _AddOnUtilitySrvClient_GetClientListForPasswordGenerationCompleted(object sender, GetClientListForPasswordGenerationCompletedEventArgs e)
        {
            if (e.Error != null)
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            else
            {
                ListContainer ds = Decompressor.DeSerialize<ListContainer>(e.Result);

                string senderName = e.UserState as string;

                // The first list-typed source at index 0 is cached; later searches skip the
                // service because ActualClients is no longer null.
                ClientDetails.ActualClients = ds.GetSourceOfType<List<SelectedClientSC>>(0);
                if (ClientDetails.ActualClients != null)
                {
                    ProceedToClient(senderName);
                }
                else
                {
                    ShowInformation("DATA_NOT_FOUND");
                }
            }
            // IsLoading is cleared after both the error path and the success path.
            IsLoading = false;
        }

        private void _AddOnUtilitySrvClient_GeneratePasswordCompleted(object sender, GeneratePasswordCompletedEventArgs e)
        {
            // IsLoading is cleared first so loading stops even when the call failed.
            IsLoading = false;
            if (e.Error != null)
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            else
            {
                // Print passes this stream as user state; it is null unless the output type is
                // Excel.
                Stream fileStream = (Stream)e.UserState;

                ListContainer ds = Decompressor.DeSerialize<ListContainer>(e.Result);

                List<PasswordDataSC> lstClientPass = ds.GetSourceOfType<List<PasswordDataSC>>(0);
                // The string source at index 0 is the saved file name; the success message appears
                // only when it is not blank.
                string cFileName = ds.GetSourceOfType<string>(0);

                // The exporter is built with the record count and this control.
                ClientPasswordGenerationDOSFile clientPassExport = new ClientPasswordGenerationDOSFile(lstClientPass.Count, this);
                clientPassExport.PrintDOSFile(lstClientPass, fileStream, _ClientPasswordGenerationSC);

                if (!string.IsNullOrWhiteSpace(cFileName))
                {
                    ShowSavedSuccessfully(cFileName);
                }
            }
        }
        #endregion Service Events
        #region Print
        private bool PrintWithExcelClick()
        {
            return true;

        }
        private bool PrintClick()
        {
            // Failed validation returns false without calling the service.
            if (UDSValidation())
            {
                Print();
                return true;
            }
            return false;

        }
        private void Print()
        {
            try
            {
                Stream fileStream = null;
                // Only Excel output asks for a file; cancelling the dialog returns before
                // IsLoading is set or the service is called.
                if (_ClientPasswordGenerationSC.REPORTOUTPUTTYPE == ReportOutputType.Excel)
                {
                    Microsoft.Win32.SaveFileDialog dialog = new Microsoft.Win32.SaveFileDialog()
                    {
                        FileName = _ClientPasswordGenerationSC.CFILENAME,
                        Filter = "XLS Files (*.xls)|*.xls|XLSX Files (*.xlsx)|*.xlsx|OLD XLS Files (*.xls)|*.xls"
                    };
                    if (dialog.ShowDialog() == true)
                    {
                        dialog.DefaultExt = ".xls";
                        fileStream = dialog.OpenFile();
                    }
                    else
                    {
                        fileStream = null;
                        return;
                    }
                }
                IsLoading = true;
                _AddOnUtilitySrvClient.GeneratePasswordAsync(_ClientPasswordGenerationSC, fileStream);
                return;

            }
            catch (IOException ex)
            {
                // An IOException, for example from opening the chosen file, is shown as a message.
                AppControls.MyMessageHelper.ShowMessage(ex.Message).Show();
            }

        }
        #endregion
        #region Dispose

        public void Dispose()
        {
            if (_AddOnUtilitySrvClient != null)
            {
                _AddOnUtilitySrvClient.Abort();
            }
            _AddOnUtilitySrvClient.GetClientListForPasswordGenerationCompleted -= _AddOnUtilitySrvClient_GetClientListForPasswordGenerationCompleted;
            _AddOnUtilitySrvClient.GeneratePasswordCompleted -= _AddOnUtilitySrvClient_GeneratePasswordCompleted;

            chkClientCodeAsPassword.EditValueChanged -= chkClientCodeAsPassword_EditValueChanged;
            _ChkNormalAdvancedSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;

            #region UDSControl
            UDSControl.OnRowDelete -= UDSControl_OnRowDelete;
            #endregion UDSControl

            ClientDetails.SearchClicked -= ClientDetails_SearchClicked;
            UDSControl.ClientSearchClicked -= UDSControl_ClientSearchClicked;
            #region BranchFamily
            BranchFamily.EditValueChanged -= BranchFamily_EditValueChanged;
            this.BranchFamily = null;
            #endregion BranchFamily
        }

        /// <summary>
        /// Sets the tab header and returns the same title.
        /// </summary>
        public string GetTitle()
        {
            this.TabHeader = "Client Password Generation";
            return "Client Password Generation";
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

        #endregion Dispose

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                // Multi-DP firms focus the branch-family combo first; others focus the from-family
                // combo.
                if (Company.IsMultiDP)
                {
                    return this.ReportCriteria.CmbBranchFamily;
                }
                else
                {
                    return this.ReportCriteria.CmbFromFamily;
                }
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }
    }
}
