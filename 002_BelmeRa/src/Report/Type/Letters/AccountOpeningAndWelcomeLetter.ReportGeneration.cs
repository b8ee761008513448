/*
 * Narrows the clients held by ClientsControl to those matching the letter parameters, checks the
 * form inputs, loads the result into a client grid and turns report responses into letters.
 * ValidateData stops at the first bad input and shows a message. ProceedForReport sorts
 * ActualClients and runs GetFilteredClients. It then hands the result either to the UDS control,
 * when UDS is ticked and the case is "Process", or to ClientsControl. GenerateReport walks
 * reportResponses and afterwards writes any UDS clients to Temp.csv, which a freshly built
 * UDSControl reloads. FilteredClients is a shared field that each filter step overwrites.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;

namespace BelmeRa.Report.Type.Letters
{
    /// <summary>
    /// Interaction logic for AccountOpeningAndWelcomeLetter.xaml
    /// </summary>
    public partial class AccountOpeningAndWelcomeLetter
    {
        #region *************  METHOD  *************
        /// <summary>
        /// Applies the filters in a fixed order: introducer, branch, group, family range, then DP
        /// status. Each step reassigns FilteredClients, so the field holds the final list as well
        /// as the return value.
        /// </summary>
        private List<SelectedClientSC> GetFilteredClients()
        {
            // With BINTRODUCER true, a client is kept only if its introducer text is non-blank and
            // its code is above zero. Otherwise a client is kept if the text is null or the code
            // is zero or below.
            FilteredClients = ClientsControl.ActualClients.Where(
                sc => (RptAccountOpeningAndWelComeLetterParamSC.BINTRODUCER
                    ? !string.IsNullOrWhiteSpace(sc.BoolAccopIntroducerText) && (sc.NACCOPININTRODUCERCODE > 0)
                    : sc.BoolAccopIntroducerText == null || (sc.NACCOPININTRODUCERCODE <= 0))).ToList();
            // A blank branch code means no branch filter. When a code is set, clients whose branch
            // is null or "*" are dropped even though "*" looks like a wildcard.
            if (!string.IsNullOrWhiteSpace(RptAccountOpeningAndWelComeLetterParamSC.CBRANCHCODE))
            {
                FilteredClients = FilteredClients.Where(
                    sc => sc.CBRANCHCODE != null && !sc.CBRANCHCODE.Equals("*") && sc.CBRANCHCODE.Equals(RptAccountOpeningAndWelComeLetterParamSC.CBRANCHCODE)).ToList();
            }
            if (!string.IsNullOrWhiteSpace(RptAccountOpeningAndWelComeLetterParamSC.CGROUPCODE))
            {
                FilteredClients = FilteredClients.Where(
                    sc => sc.CGROUPCODE != null && !sc.CGROUPCODE.Equals("*") && sc.CGROUPCODE.Equals(RptAccountOpeningAndWelComeLetterParamSC.CGROUPCODE)).ToList();
            }
            // The family range applies only when both ends are filled, and it compares values as
            // integers. With "5" to "12", "7" and "10" are kept and "13" is not, although "10"
            // sorts below "5" as a string. A family code that is not an integer makes int.Parse
            // throw a FormatException.
            if (!string.IsNullOrWhiteSpace(RptAccountOpeningAndWelComeLetterParamSC.CFROMFAMILYCODE)
                && !string.IsNullOrWhiteSpace(RptAccountOpeningAndWelComeLetterParamSC.CTOFAMILYCODE))
            {
                FilteredClients = FilteredClients.Where(
                   sc => sc.CFAMIILYCODE != null && !sc.CFAMIILYCODE.Equals("*") && int.Parse(sc.CFAMIILYCODE) >= int.Parse(RptAccountOpeningAndWelComeLetterParamSC.CFROMFAMILYCODE)
                       && int.Parse(sc.CFAMIILYCODE) <= int.Parse(RptAccountOpeningAndWelComeLetterParamSC.CTOFAMILYCODE)).ToList();
            }

            if (RptAccountOpeningAndWelComeLetterParamSC != null)
            {
                // Only the first character of CDPSTATUS matters. "B" keeps clients whose trimmed
                // CCLIIDSTATUS is empty but not null. "D" keeps clients whose trimmed CDMATACNO is
                // empty. Any other letter keeps clients with both values non-blank.
                if (!string.IsNullOrWhiteSpace(RptAccountOpeningAndWelComeLetterParamSC.CDPSTATUS))
                {
                    if (RptAccountOpeningAndWelComeLetterParamSC.CDPSTATUS.Substring(0, 1) == "B")
                    {
                        FilteredClients = string.IsNullOrWhiteSpace(RptAccountOpeningAndWelComeLetterParamSC.CDPSTATUS)
                            ? FilteredClients
                            : FilteredClients.Where(
                                sc => sc.CCLIIDSTATUS != null && sc.CCLIIDSTATUS.Trim().Equals("")).ToList();
                    }
                    else if (RptAccountOpeningAndWelComeLetterParamSC.CDPSTATUS.Substring(0, 1) == "D")
                    {
                        FilteredClients = string.IsNullOrWhiteSpace(RptAccountOpeningAndWelComeLetterParamSC.CDPSTATUS)
                            ? FilteredClients
                            : FilteredClients.Where(sc => sc.CDMATACNO != null && sc.CDMATACNO.Trim().Equals("")).ToList();
                    }
                    else
                    {
                        FilteredClients = string.IsNullOrWhiteSpace(RptAccountOpeningAndWelComeLetterParamSC.CDPSTATUS)
                            ? FilteredClients
                            : FilteredClients.Where( 
                               sc => sc.CCLIIDSTATUS != null && sc.CDMATACNO != null && (!string.IsNullOrWhiteSpace(sc.CCLIIDSTATUS))
                                   && (!string.IsNullOrWhiteSpace(sc.CDMATACNO))).ToList();
                    }
                }
                else
                {
                    // CDPSTATUS is blank in this branch, so the ternary returns FilteredClients
                    // unchanged.
                    FilteredClients = string.IsNullOrWhiteSpace(RptAccountOpeningAndWelComeLetterParamSC.CDPSTATUS) ? FilteredClients :
                            FilteredClients.Where(
                            sc => sc.CCLIIDSTATUS != null && !sc.CCLIIDSTATUS.Trim().Equals("") && sc.CDMATACNO != null && !sc.CDMATACNO.Trim().Equals("")).ToList();
                }
            }
            return FilteredClients;
        }

        /// <summary>
        /// Checks run in this order: UDS list, family pair, name pair, id pair, file name, report
        /// option. The first failure shows its message and returns false.
        /// </summary>
        private bool ValidateData()
        {
            // An unticked UDS box clears UDSClients, so no earlier UDS list stays in the
            // parameters.
            if (chkUDS.IsChecked.Value)
            {
                if (GetUDSClientsCount() <= 0)
                {
                    base.ShowInformation("UDS List could not found!\nPlease press on Process/File from and file path is not empty! ");
                    return false;
                }
            }
            else
            {
                RptAccountOpeningAndWelComeLetterParamSC.UDSClients = string.Empty;
            }

            // && binds tighter than ||, so this fails only when exactly one end is filled. Both
            // blank or both filled passes.
            if (!string.IsNullOrWhiteSpace(RptAccountOpeningAndWelComeLetterParamSC.CFROMFAMILYCODE) 
                && string.IsNullOrWhiteSpace(RptAccountOpeningAndWelComeLetterParamSC.CTOFAMILYCODE) 
                || !string.IsNullOrWhiteSpace(RptAccountOpeningAndWelComeLetterParamSC.CTOFAMILYCODE) 
                && string.IsNullOrWhiteSpace(RptAccountOpeningAndWelComeLetterParamSC.CFROMFAMILYCODE))
            {
                base.ShowInformation("Please Select From and To Family both or Leave Blank! ");
                return false;
            }

            if (!string.IsNullOrWhiteSpace(RptAccountOpeningAndWelComeLetterParamSC.CFROMCLIENTNAME) 
                && string.IsNullOrWhiteSpace(RptAccountOpeningAndWelComeLetterParamSC.CTOCLIENTNAME) 
                || !string.IsNullOrWhiteSpace(RptAccountOpeningAndWelComeLetterParamSC.CTOCLIENTNAME) 
                && string.IsNullOrWhiteSpace(RptAccountOpeningAndWelComeLetterParamSC.CFROMCLIENTNAME))
            {
                base.ShowInformation("Please Select From and To Client Name both or Leave Blank! ");
                return false;
            }

            if (!string.IsNullOrWhiteSpace(RptAccountOpeningAndWelComeLetterParamSC.CFROMCLIENTID) 
                && string.IsNullOrWhiteSpace(RptAccountOpeningAndWelComeLetterParamSC.CTOCLIENTID) 
                || !string.IsNullOrWhiteSpace(RptAccountOpeningAndWelComeLetterParamSC.CTOCLIENTID) 
                && string.IsNullOrWhiteSpace(RptAccountOpeningAndWelComeLetterParamSC.CFROMCLIENTID))
            {
                base.ShowInformation("Please Select From and To Client Id both or Leave Blank! ");
                return false;
            }

            if (string.IsNullOrWhiteSpace(TxtFileName.Text))
            {
                base.ShowInformation("Enter File Name!");
                TxtFileName.SelectedIndex = 0;
                return false;
            }
            // The third report option needs ChkBTWBORejected ticked. The test is == false, so a
            // null (indeterminate) state does not block.
            if (ReportOptions.SelectedIndex == 2 && ChkBTWBORejected.IsChecked == false)
            {
                base.ShowInformation("Please Mark Between WelCome and Rejected Client Letter!");
                return false;
            }
            return true;
        }

        private void ProceedForReport(string processCase)
        {
            // If both ALPHA and CODE are true, the ServiceCode sort runs last and decides the
            // order. OrderBy is stable, so clients with equal service codes keep their name order.
            if (RptAccountOpeningAndWelComeLetterParamSC.ALPHA == true)
            {
                ClientsControl.ActualClients = ClientsControl.ActualClients.OrderBy(x => x.FULLNAME).ToList();
            }
            if (RptAccountOpeningAndWelComeLetterParamSC.CODE == true)
            {
                ClientsControl.ActualClients = ClientsControl.ActualClients.OrderBy(x => x.ServiceCode).ToList();
            }

            // Only the "Process" case with UDS ticked goes to the UDS control and stops here.
            // Every other case continues to ClientsControl.
            if (chkUDS.IsChecked.Value)
            {
                if (processCase == "Process")
                {
                    selectedClients = GetFilteredClients();
                    UDSClientControl.LoadData(selectedClients, processCase);
                    return;
                }
            }

            FilteredClients = GetFilteredClients();
            if (FilteredClients != null)
            {
                // An empty result shows a message and returns before ClientsControl is reloaded,
                // so the grid keeps its previous rows.
                if (FilteredClients.Count == 0)
                {
                    base.ShowInformation("No record found for the selected criteria !");
                    return;
                }
            }

            FilteredClients = FilteredClients.Select(a => a).ToList();

            // The grid is ordered by SerialNumber. Because the sort is stable, the earlier name or
            // code order survives only among clients with equal serial numbers.
            FilteredClients = FilteredClients.OrderBy(x => x.SerialNumber).ToList();
            ClientsControl.LoadData(FilteredClients, processCase);
        }

        /// <summary>
        /// filterText is passed through unchanged to each report call. It defaults to null.
        /// </summary>
        private void GenerateReport(string filterText = null)
        {
            foreach (ReportServiceResponse data in reportResponses)
            {
                // Client list responses go to ReportModel with a title built from DFROMDATE and
                // DTODATE in day-month-year form, for example "Client List Letter from 05-Mar-...
                // To 20-Mar-...".
                if (data.Identity == ReportIdentity.ClientList)
                {
                    ReportModel rg = new ReportModel();
                    rg.CallXtraReportClientlist(data.DataList as List<ReportClientListSC>, filterText, data.FileName,
                       RptAccountOpeningAndWelComeLetterParamSC, companyData, this, reportResponses, RptAccountOpeningAndWelComeLetterParamSC.ReportName,
                       "Client List Letter from " + RptAccountOpeningAndWelComeLetterParamSC.DFROMDATE.ToString("dd-MMM-yyyy") +
                       " To " + RptAccountOpeningAndWelComeLetterParamSC.DTODATE.ToString("dd-MMM-yyyy"));
                }
                else
                {
                    // Any other identity is cast with as. If the DataList is not a list of
                    // RptAccountOpeningAndWelComeLetterSC, the method receives null.
                    ReportAccountAndWelcome(data.DataList as List<RptAccountOpeningAndWelComeLetterSC>, filterText, data.FileName);
                }
            }
            // The UDS step runs after all responses are handled, and only when the collection
            // exists and has rows.
            if (UDSClientControl.UDSClientCollection != null)
            {
                if (UDSClientControl.UDSClientCollection.Count > 0)
                {
                    string fileName = "";
                    // The file sits in the application base directory. It is deleted first because
                    // CreateCSV appends, so the file then holds only the current rows.
                    fileName = AppDomain.CurrentDomain.BaseDirectory + "Temp.csv";
                    if (System.IO.File.Exists(fileName))
                    {
                        System.IO.File.Delete(fileName);
                    }

                    CreateCSV(fileName, UDSClientControl.UDSClientCollection);
                    // The old control is cleared, disposed and removed from panelUDS before a new
                    // one replaces it. The SearchClient and ClientNotFound handlers must be
                    // attached again on the new instance.
                    UDSClientControl.UDSClientCollection = null;
                    UDSClientControl.DespoiseData();
                    UDSClientControl.Dispose();
                    this.panelUDS.Children.Clear();
                    this.panelUDS.Children.Remove(UDSClientControl);
                    UDSClientControl = null;

                    UDSClientControl = new UDSControl();
                    this.panelUDS.Children.Add(UDSClientControl);

                    UDSClientControl.SearchClient += UDSClientControl_SearchClient;
                    UDSClientControl.ClientNotFound += UDSClientControl_ClientNotFound;
                    // The new control gets an empty collection before LoadFile fills it from the
                    // CSV just written.
                    UDSClientControl.UDSClientCollection = new System.Collections.ObjectModel.ObservableCollection<SelectedClientSC>();

                    UDSClientControl.LoadFile(fileName);
                }
            }
        }

        /// <summary>
        /// The CSV extension projects each row's RowServiceCode into one string. The file is opened
        /// in Append mode with FileShare.ReadWrite, so existing content is kept, and the whole
        /// string is written as one line.
        /// </summary>
        private void CreateCSV(string path, System.Collections.ObjectModel.ObservableCollection<SelectedClientSC> data)
        {
            string csvData = data.CSV(c => c.RowServiceCode);
            using (StreamWriter writer = new StreamWriter(System.IO.File.Open(path, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                writer.WriteLine(csvData);
                writer.Close();
            }
        }

        #endregion *************  METHOD  *************
    }
}
