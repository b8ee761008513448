/*
 * Runs the family master report for the user's firm. When the report service returns, the result
 * is deserialized and routed by output type: a save-or-print question, a folder-based export, or
 * printing to a new tab or other output. It also fills the family search panel and the UDS grid,
 * and clears the family selection when the selection option changes. Dispose detaches the handlers
 * that the rest of the class relies on and drops its references.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Printing;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Rpt.MainReports.MasterReports;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;


namespace BelmeRa.Report.Type.MasterReports
{
    public partial class FamilyMasterReport : BaseControl, IBaseControl
    {

        public Operations GetCRUDControl() { return null; }

        /// <summary>
        /// Aborts the service client and detaches its completion handler before nulling it, so a
        /// reply that arrives late cannot reach a disposed control; then unhooks the option, search
        /// and validation handlers and releases controls and report state.
        /// </summary>
        public void Dispose()
        {
            if (_MainReportSrvClient != null)
            {
                _MainReportSrvClient.Abort();
                _MainReportSrvClient.GetFamilyMasterDataPrintCompleted -= new EventHandler<MainReportRef.GetFamilyMasterDataPrintCompletedEventArgs>(MainReportSrvClient_GetFamilyMasterDataPrintCompleted);
                _MainReportSrvClient = null;
            }
            AllFamilies.Checked -= new RoutedEventHandler(SelectionChecked);
            AlphaRange.Checked -= new RoutedEventHandler(SelectionChecked);
            NoneRange.Checked -= new RoutedEventHandler(SelectionChecked);
            AllFamilies.Unchecked -= new RoutedEventHandler(SelectionChecked);
            AlphaRange.Unchecked -= new RoutedEventHandler(SelectionChecked);
            NoneRange.Unchecked -= new RoutedEventHandler(SelectionChecked);
            txtFamilyFrom.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(FamilyFrom_SearchClicked);
            this.txtFamilyFrom.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(FamilyFrom_Validate);
            txtFamilyTo.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(FamilyTo_SearchClicked);
            this.txtFamilyTo.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(FamilyTo_Validate);
            // The field is set only in chkSlider_Loaded, so it is null if the UDS check box never
            // loaded.
            if (_ChkNormalAdvancedSlider != null)
                _ChkNormalAdvancedSlider.EditValueChanged -= new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);

            ReportData = null;
            _CompanySC = null;
            _ReportParameters = null;
            _ChkNormalAdvancedSlider = null;
            txtFamilyFrom = null;
            txtFamilyTo = null;
            ReportCriteria = null;
            AllFamilies = null;
            AlphaRange = null;
            NoneRange = null;
            UDSReportBasedOnUDS = null;
            LayoutRestrictions = null;
            LayoutGroupTxtFamilyFrom = null;
            ReportSelectionCriteria = null;
            LayoutTxtReportBasedOn = null;
            txtFamilyFromDesc = null;
            txtFamilyToDesc = null;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {

        }

        /// <summary>
        /// Chooses the first control to focus: the firm (DP) combo when the company has several
        /// firms, otherwise the start-period combo.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return this.ReportSelectionCriteria.dpComboEdit;
                }
                else
                {
                    return this.ReportSelectionCriteria.cbPeriodFrom;
                }
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Loads the given families into the shared search panel; identity "4" marks a pick for the
        /// From code and "3" one for the To code, which SearchPanel_RowSearchedClicked reads back.
        /// </summary>
        void SearchFamily(List<FamilyMasterSC> cFamilyCollection, string identity)
        {

            SearchPanel.Initialize(cFamilyCollection, identity);
            // Widths are given in column order, 100, 300 and 200.
            SearchPanel.SetColumnWidth(new int[] { 100, 300, 200 });
            // In UDS mode the first column becomes an editable selection box with cell navigation,
            // so several rows can be ticked; otherwise a single row is picked.
            if (ReportData.UDS)
            {
                SearchPanel.DgvSearchView.SelectionBoxVisible = true;
                SearchPanel.GridControl.Columns[0].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
                SearchPanel.GridControl.View.NavigationStyle = GridViewNavigationStyle.Cell;
            }
            else
            {
                SearchPanel.DgvSearchView.SelectionBoxVisible = false;
            }
            SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Captions and field names are paired by position: family name, family code, field name.
        /// </summary>
        void FillGridParameters()
        {
            string[] cCaption = new string[] { FIELD_CAPTION.CP_DESCRIPTION_FAMILY, FIELD_CAPTION.CP_CODE_FAMILY, "CP_FIELD_CODE_NAME_FAMILY" };
            UDSReportBasedOnUDS.GridColumnsHeaderNames = cCaption;
            UDSReportBasedOnUDS.SetColumnHeaders(cCaption);
            UDSReportBasedOnUDS.SetFieldNames(new string[] { "CFAMILYNAME", "CFAMILYCODE", "CFIELDNAME" });
        }

        /// <summary>
        /// Enables or disables the LayoutRestrictions group, which holds the range and UDS choices.
        /// </summary>
        void SetAbilityToUDS(bool bChecked)
        {
            MyControlManager.IsEnabled(this, "LayoutRestrictions", bChecked);
        }

        /// <summary>
        /// True when the code exists among the cached families of the firm selected in the DP
        /// combo; the same code under another firm does not count.
        /// </summary>
        bool IsValid(string str)
        {

            bool isValidFamilyCode = _tempFamilyCollection.Any(item => item.CFAMILYCODE == str && item.NFIRMNUMBER == ReportSelectionCriteria.dpComboEdit.SelectedFirmNumber);

            return isValidFamilyCode;
        }

        /// <summary>
        /// Reports a duplicate when the code occurs more than once in the UDS grid's items, since
        /// the newly added row is itself one of them; shows a message and returns true in that
        /// case.
        /// </summary>
        bool IsDuplicateUDSFamily(string familyCode)
        {
            ObservableCollection<FamilyMasterSC> udsFamilies = (ObservableCollection<FamilyMasterSC>)UDSReportBasedOnUDS.dgUDSSearchView.ItemsSource;
            if (udsFamilies.Count(item => item.CFAMILYCODE == familyCode && item.CBRANCHCODE == item.CBRANCHCODE) > 1)
            {
                ShowInformation("FAMILY CODE ALREADY SELECTED");
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds the family master report, sets its header and option parameters from the loaded
        /// company and ReportData, and hands it to ReportModel together with the rows.
        /// </summary>
        private void PrintReport(List<ReportFamilyMasterSC> familyCollection, string folderName = null, string fileName = null)
        {


            RptFamilyMaster cr = new RptFamilyMaster();

            // The whole criteria object goes in as a single parameter.
            cr.Parameters["pParams"].Value = ReportData;


            cr.Parameters["CompanyName"].Value = this._CompanySC.CCOMPANYNAME;
            cr.Parameters["Address"].Value = this._CompanySC.CADDRESS1.Trim();
            cr.Parameters["Address1"].Value = this._CompanySC.CADDRESS2;
            cr.Parameters["Address2"].Value = this._CompanySC.CADDRESS3;
            cr.Parameters["CityStatePin"].Value = this._CompanySC.CCOMPANYCITYSTATEPIN;
            // Each contact part is added only when it is non-blank and carries its own label and
            // spacing; with telephone "123" and the other three blank the value is "Tel : 123
            // ".
            cr.Parameters["TelFaxEmailWeb"].Value = (this._CompanySC.CTELEPHONE.Trim() != "" ? "Tel : " + this._CompanySC.CTELEPHONE.Trim() + "    " : "")
                                                  + (this._CompanySC.CFAX.Trim() != "" ? "Fax : " + this._CompanySC.CFAX.Trim() + "    " : "")
                                                  + (this._CompanySC.CEMAIL.Trim() != "" ? "E Mail : " + this._CompanySC.CEMAIL.Trim() + "    " : "")
                                                  + (this._CompanySC.CWEBSITE.Trim() != "" ? "Web Site : " + this._CompanySC.CWEBSITE.Trim() : "");
            cr.Parameters["ITPanNumber"].Value = (this._CompanySC.CITPANNUMBER.Trim() != "" ? "IT PAN NO : " + this._CompanySC.CITPANNUMBER.Trim() + " " : "")
                                               + (this._CompanySC.CCIN.Trim() != "" ? " CIN : " + this._CompanySC.CCIN.Trim() : "");
            cr.Parameters["pExportFileName"].Value = fileName;
            // A blank pre-printed setting is sent as "N".
            cr.Parameters["PrePrinted"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "N" : Company.Parameters.CPrePrinted;
            cr.Parameters["pTopMargin"].Value = Company.Parameters.NReportTop;
            cr.Parameters["pShowPrintInfo"].Value = (ReportData as ReportBaseSC).bRunDateRunTime;
            // Carries the chosen export folder, and null otherwise.
            cr.Parameters["pExportPath"].Value = folderName;

            ReportModel pr = new ReportModel(cr, (ReportData as ReportBaseSC).REPORTOUTPUTTYPE, familyCollection, this);
            // Only direct printing opens a new tab, named Print1, Print2 and so on from a
            // per-control counter.
            if ((ReportData as ReportBaseSC).REPORTOUTPUTTYPE == ReportOutputType.PRINT)
            {
                int no = ++this._InstanceCount;
                this.AddTabItem(pr, "Print" + no.ToString());
                this.IsLoading = false;
            }
            familyCollection = null;
        }

        /// <summary>
        /// This handler is assigned to GetFamilyMasterDataPrintCompleted which is the last step of execution
        /// and the service call will be end here
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainReportSrvClient_GetFamilyMasterDataPrintCompleted(object sender, MainReportRef.GetFamilyMasterDataPrintCompletedEventArgs e)
        {
            // Clears the busy state first so that every path below, including the error path, ends
            // in the same state.
            this.IsLoading = false;
            if (e.Error != null)
            {
                this.ShowServiceError(e.Error);
                return;
            }
            // The reply is a serialized ListContainer, and the family rows are read out of it by
            // type.
            var serviceResult = e.Result.DeSerialize<ListContainer>();

            // For ASKINGPRINT the user is asked first; the lambda captures this reply so that it
            // is still available after the dialog closes.
            if ((ReportData as ReportBaseSC).REPORTOUTPUTTYPE == ReportOutputType.ASKINGPRINT)
            {
                _OnClosed = new EventHandler((src, res) => SaveReportMessageBox_Closed(serviceResult));
                MyMessageHelper.Closed += _OnClosed;
                MyMessageBox oMsg = MyMessageHelper.ShowConfirmation("Do You Want To A.Save/Print The Report ?");
            }
            else
            {
                List<ReportFamilyMasterSC> reportFamilyCollection = serviceResult.GetSourceOfType<List<ReportFamilyMasterSC>>();

                string folderName = string.Empty;
                // PRINTFULLDATA asks for an export location; if the dialog is cancelled nothing is
                // printed.
                if ((ReportData as ReportBaseSC).REPORTOUTPUTTYPE == ReportOutputType.PRINTFULLDATA)
                {
                    // Joins CFILENAME with the current local time as yyyyMMdd_HHmmss.
                    string fileName = $"{(ReportData as ReportBaseSC).CFILENAME}_{DateTime.Now:yyyyMMdd_HHmmss}";
                    SaveFileDialog dialog = new SaveFileDialog { FileName = fileName };

                    if (dialog.ShowDialog() == true)
                    {
                        // A path that is neither an existing folder nor a file is created as a
                        // folder and used. An existing file gives its containing folder, and an
                        // existing folder is used as it is.
                        if (!System.IO.Directory.Exists(dialog.FileName) && !System.IO.File.Exists(dialog.FileName))
                        {
                            //if direcotry does not exists create it
                            System.IO.Directory.CreateDirectory(dialog.FileName);
                           folderName = dialog.FileName;
                        }
                        else
                        {
                            folderName = System.IO.File.Exists(dialog.FileName) ? Path.GetDirectoryName(dialog.FileName) : dialog.FileName;
                        }

                          this.PrintReport(reportFamilyCollection, folderName, fileName);
                        }
                    }
                else
                {
                    this.PrintReport(reportFamilyCollection);
                }

              
                
            }
            this.IsLoading = false;
        }

        /// <summary>
        /// Handles the close of the save-or-print question. It detaches itself through _OnClosed
        /// first, so one dialog close runs it only once.
        /// </summary>
        void SaveReportMessageBox_Closed(ListContainer serviceResult)
        {
            MyMessageHelper.Closed -= _OnClosed;
            _OnClosed = null;

            // On Yes the user chooses an Excel or PDF target; after OK the opened stream and all
            // reply items go to PrintMaster, which writes the file.
            if (MyMessageHelper.DialogResult == true)
            {
                Stream myStreamName = null;
                SaveFileDialog oFmsg = new SaveFileDialog();
                oFmsg.FileName = (ReportData as ReportBaseSC).CFILENAME;
                oFmsg.Filter = "Excel files|*.xls|Pdf files|*.pdf";
                bool? userClickedOk = oFmsg.ShowDialog();
                if (userClickedOk.HasValue)
                {
                    if (userClickedOk.Value == true)
                    {
                        oFmsg.DefaultExt = "*PDF";
                        myStreamName = oFmsg.OpenFile();
                        PrintMaster PF = new PrintMaster(serviceResult.GetSourceOfType<List<ReportFamilyMasterSC>>().Count, this);
                        string sFile = PF.ShowFamilySaveBox(serviceResult.Items, myStreamName, ReportData);
                        return;
                    }
                }
                // Reached only when the save dialog is not confirmed; clears the busy state.
                IsLoading = false;
                myStreamName = null;
            }
        }

        /// <summary>
        /// The all-families option disables the From and To boxes and the restrictions group and
        /// clears any chosen codes. Any other option enables the restrictions, leaves UDS mode, and
        /// makes both codes required.
        /// </summary>
        private void SelectionChecked(object sender, RoutedEventArgs e)
        {
            if (((RadioButton)sender).Name == "AllFamilies")
            {
                txtFamilyFrom.IsEnabled = !AllFamilies.IsChecked.GetValueOrDefault();
                txtFamilyTo.IsEnabled = !AllFamilies.IsChecked.GetValueOrDefault();

                SetAbilityToUDS(false);
                ResetFamilyCodeValues();
            }
            else
            {
                SetAbilityToUDS(true);
                ReportData.UDS = false;
                AppControls.MyControlManager.SetIsRequired(this.txtFamilyFrom, true);
                AppControls.MyControlManager.SetIsRequired(this.txtFamilyTo, true);
            }
        }

        /// <summary>
        /// Applies a search-panel pick only in classic mode, when the slider is unchecked. Identity
        /// "4" fills the From code and name, "3" fills the To code and name, and any other identity
        /// is ignored.
        /// </summary>
        void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.GridSelectedItem == null) return;
            if (_ChkNormalAdvancedSlider.IsChecked == false)
            {
                FamilyMasterSC oFamilyMasterSC = e.GridSelectedItem as FamilyMasterSC;

                switch (Convert.ToString(e.Identity))
                {
                    case "4":
                        ReportData.CFROMFAMILYCODE = oFamilyMasterSC.CFAMILYCODE;
                        ReportData.CFROMFAMILYNAME = oFamilyMasterSC.CFAMILYNAME;
                        break;
                    case "3":
                        ReportData.CTOFAMILYCODE = oFamilyMasterSC.CFAMILYCODE;
                        ReportData.CTOFAMILYNAME = oFamilyMasterSC.CFAMILYNAME;
                        break;
                    default:
                        return;
                }
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Call this method only when we want to reset selected from and to codes to empty
        /// </summary>
        private void ResetFamilyCodeValues()
        {
            ReportData.CFROMFAMILYCODE = null;
            ReportData.CFROMFAMILYNAME = null;
            ReportData.CTOFAMILYCODE = null;
            ReportData.CTOFAMILYNAME = null;
            MyControlManager.SetIsRequired(this.txtFamilyFrom, false);
            MyControlManager.SetIsRequired(this.txtFamilyTo, false);
        }
    }
}
