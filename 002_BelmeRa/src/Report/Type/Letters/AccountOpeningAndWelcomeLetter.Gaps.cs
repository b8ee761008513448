using System;
using System.Collections.Generic;
using System.Linq;
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.ReportConfiguration.Letters;

namespace BelmeRa.Report.Type.Letters
{
    // Members that the pieces of this screen call and no first-commit file declares.
    public partial class AccountOpeningAndWelcomeLetter
    {
        /// <summary>The letter design FillReport builds: 369 (welcome letter) for the welcome-letter command, 367 (account-opening letter) for the others.</summary>
        private int _nReportId => WindowType == WindowType.WelcomeLetter ? 369 : 367;

        /// <summary>The other names the versions of this screen give the view's client and UDS selections.</summary>
        private NewClientDetails ClientsControl => ClientDetails;
        private NewClientDetails ctlNewClientDetails => ClientDetails;
        private UDSControl grdUDSClientList => UDSClientControl;

        /// <summary>The clients the user-defined grid holds.</summary>
        private int GetUDSClientsCount()
        {
            return UDSClientControl.UDSClientCollection?.Count ?? 0;
        }

        /// <summary>Builds the letter report for one response's rows (FillReport, no grouping).</summary>
        private void ReportAccountAndWelcome(List<RptAccountOpeningAndWelComeLetterSC> vRows, string vFilterText, string vFileName)
        {
            FillReport(vRows);
        }

        private void UDSClientControl_SearchClient(object sender, EventArgs e)
        {
            GetClientList("UDSClient");
        }

        private void UDSClientControl_ClientNotFound(object sender, EventArgs e)
        {
            ShowInformation("No record found");
        }

        /// <summary>After the confirmation: the client range is emptied and the selection mode switched.</summary>
        private void GetClientListNormalAll()
        {
            MyMessageHelper.Closed -= reportLoadedHandler;
            if (MyMessageHelper.DialogResult != true) return;
            RptAccountOpeningAndWelComeLetterParamSC.CFROMCLIENTID = string.Empty;
            RptAccountOpeningAndWelComeLetterParamSC.CTOCLIENTID = string.Empty;
            RptAccountOpeningAndWelComeLetterParamSC.CFROMCLIENTNAME = string.Empty;
            RptAccountOpeningAndWelComeLetterParamSC.CTOCLIENTNAME = string.Empty;
            chkUDSFolder_Checked();
        }

        /// <summary>After the confirmation: the clients to exclude are emptied and the selection mode switched.</summary>
        private void ClearClientToExclude()
        {
            MyMessageHelper.Closed -= reportLoadedHandler;
            if (MyMessageHelper.DialogResult != true) return;
            selectedClients = null;
            chkUDSFolder_Checked();
        }

        /// <summary>Nothing on this screen previews before a run; the output type is taken at the run.</summary>
        private void ShowPreview(bool vShow)
        {
        }

        /// <summary>The letters carry no embedded image beyond what the report designs hold.</summary>
        private void BindingImageAsBase64FromWPF()
        {
        }

        /// <summary>The clients of the rows to be mailed: BOID, mail address and the letters sent.</summary>
        private Dictionary<string, Tuple<string, string>> GetLetterPDFForSelectedEmail(List<RptAccountOpeningAndWelComeLetterSC> vRows, ReportOutputType vOutputType, string vLetterList)
        {
            MakeMailLetter(vRows);
            return vRows.GroupBy(r => r.CCLIENTBOID ?? string.Empty)
                        .ToDictionary(g => g.Key, g => Tuple.Create(g.First().CEMAIL, vLetterList));
        }

        /// <summary>Prints the letters of the rows given (the letter configuration, then the report run).</summary>
        private void SingleReportLetterPrint_DefaultClick(List<RptAccountOpeningAndWelComeLetterSC> vRows)
        {
            reportResponses = new AccountOpeningAndWelcomLetterConfig().AccountOpeningAndWelcomLetterConfiguration(vRows, RptAccountOpeningAndWelComeLetterParamSC);
            GenerateReport(null);
        }

        /// <summary>Mails the letters of the rows given (the report run in the current mail output).</summary>
        private void MakeMailLetter(List<RptAccountOpeningAndWelComeLetterSC> vRows)
        {
            reportResponses = new AccountOpeningAndWelcomLetterConfig().AccountOpeningAndWelcomLetterConfiguration(vRows, RptAccountOpeningAndWelComeLetterParamSC);
            GenerateReport(null);
        }

        /// <summary>Writes one log line per client mailed.</summary>
        private static class LogReportEmailCommunicationProvider
        {
            public static void CreateLogForReportEmail(Dictionary<string, Tuple<string, string>> vMailed)
            {
                foreach (var mailed in vMailed)
                    App.WriteLog("Report mail: " + mailed.Key + " " + mailed.Value.Item1 + " " + mailed.Value.Item2);
            }
        }
    }
}
