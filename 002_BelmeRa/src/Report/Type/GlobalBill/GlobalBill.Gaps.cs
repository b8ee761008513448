using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using AppControls;
using DevExpress.XtraReports.UI;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Rpt.MainReports.ClientWiseDetails;

namespace BelmeRa.Report.Type.GlobalBill
{
    // Members that the pieces of this screen call and no first-commit file declares. The pieces
    // come from several versions of the screen; what one version names and none declares is
    // written here from its callers.
    public partial class GlobalBill
    {
        /// <summary>The report variants the title and the Formnm choice test.</summary>
        private enum ReportTypeEnum
        {
            GlobalBill,
            GlobalBillForDp,
            ContractNote,
            GlobalBillWithGBV,
            GlobalBillWithGBVCollateral,
            NonReceiptClientDpPha,
            NonReceiptClientDpPhaAll
        }

        /// <summary>The report variant being run (the global bill until a screen selects another).</summary>
        private ReportTypeEnum CurrentReport { get; set; }

        /// <summary>The program's string table is not in the source: keys of their own names.</summary>
        private static class Consts
        {
            internal static class Messages
            {
                public const string AdvNAdvModeConfirmationMessage = nameof(AdvNAdvModeConfirmationMessage);
                public const string NGridClientConfirmationMessage = nameof(NGridClientConfirmationMessage);
                public const string NoClientsToView = nameof(NoClientsToView);
            }
        }

        private static class ClientSettings
        {
            public const string UDSClientSearch = nameof(UDSClientSearch);
        }

        /// <summary>The clients the UDS search last applied to the grid.</summary>
        private List<SelectedClientSC> _UDSSearchClients;
        /// <summary>Counts the print tabs opened (Printing1, Printing2 …).</summary>
        private int _PrintTabCount;
        /// <summary>Counts the client batches sent.</summary>
        private int _BatchCount;
        /// <summary>The run's state flags, by key.</summary>
        private readonly Dictionary<string, bool> ca95c0a34badd6fb1c245391b77193bee = new Dictionary<string, bool>();
        /// <summary>The code and name the layout is saved under (none until set).</summary>
        private string cLayoutCode;
        private string cLayoutName;
        private Thread _ExTimer;

        /// <summary>Saves the screen's options as the layout (BtnSave_Click) before a run.</summary>
        private bool SaveLayout()
        {
            BtnSave_Click(this, new RoutedEventArgs());
            return true;
        }

        /// <summary>This view offers no separate bill-type choice, so a run always has one.</summary>
        private bool RecommendedHelper()
        {
            return true;
        }

        /// <summary>A user-defined run needs clients in the grid.</summary>
        private bool ClientSelection()
        {
            return !GlobalBillSC.UDS || (uDSControl1.UDSClientCollection?.Count ?? 0) > 0;
        }

        /// <summary>Puts the grid's BOIDs on the run, quoted and comma-separated, and returns how many.</summary>
        private int SelectedUDSClients()
        {
            var clients = uDSControl1.UDSClientCollection;
            if (clients == null || clients.Count == 0) return 0;
            GlobalBillSC.UDSClients = "'" + string.Join("','", clients.Select(c => (c.cClientBoId ?? string.Empty).Replace("'", "''"))) + "'";
            return clients.Count;
        }

        /// <summary>The month-range question closed: the run goes on only on Yes.</summary>
        private void OnMonthsNotMatched(object sender, EventArgs e)
        {
            MyMessageHelper.Closed -= tap;
            tap = null;
            if (MyMessageHelper.DialogResult == true)
                GenerateReport();
        }

        /// <summary>Digital output: the run as Print makes it, with the output set to digital.</summary>
        private bool Digital()
        {
            GlobalBillSC.REPORTOUTPUTTYPE = ReportOutputType.Digital;
            return Print();
        }

        /// <summary>The statement dates come from the criteria's bound dates; nothing to set here.</summary>
        private void StatementDate()
        {
        }

        /// <summary>Mode switch confirmed: the client selection follows the input mode (enabled in normal mode).</summary>
        private void SetClientFields()
        {
            NewClientDetails.IsActive(GlobalBillSC.IPMODE != "ADV");
        }

        /// <summary>After a mode switch the client list is fetched again on the next search.</summary>
        private void ClientDetails_Loaded(object sender, RoutedEventArgs e)
        {
            NewClientDetails.ActualClients = null;
        }

        /// <summary>A change of the criteria's client selection clears the client range, as a branch change does.</summary>
        private void ReportCriteria_OnClientSelectionChanged(object sender, EventArgs e)
        {
            NewClientDetails.ClearAll();
        }

        private void OnMoreOptionButtonClick(object sender, RoutedEventArgs e)
        {
            grpExtraOptions.Visibility = grpExtraOptions.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
        }

        /// <summary>One set of bills: the global bill report (GST form for GST runs), given the run's criteria under the name it reads them by, opened on its own tab.</summary>
        private void RunClientwise(List<GlobalBillMainSC> vRows, GlobalBillSC vParams, string vReportTitle, string vFolderPath, string vZipFolderPath, string vFileName, string vSubFileName)
        {
            XtraReport report = vParams.IsGst ? (XtraReport)new RptGlobalBillGST() : new RptGlobalBill();
            report.Parameters[vParams.IsGst ? "vBillData" : "ReportParameterSC"].Value = vParams;
            ReportModel model = new ReportModel(report, vParams.REPORTOUTPUTTYPE, vRows, this, _ClientSelected);
            AddTabItem(model, vReportTitle);
            IsLoading = false;
        }
    }
}
