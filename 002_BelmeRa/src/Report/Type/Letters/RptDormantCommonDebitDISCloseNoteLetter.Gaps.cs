using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using AppControls;
using DevExpress.Xpf.LayoutControl;
using Microsoft.Win32;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.PrintFile;

namespace BelmeRa.Report.Type.Letters
{
    // Members that the pieces of this screen call and no first-commit file declares. The pieces
    // come from several versions of the screen; what one version names and no version declares is
    // written here from its callers.
    public partial class RptDormantCommonDebitDISCloseNoteLetter
    {
        /// <summary>The letter variants the report step builds, by the name the screen selects.</summary>
        private enum CompanyNameEnum
        {
            Dormant_Common_Debit_Client_List_And_Demat_Slips,
            Dormant_Common_Debit_Client_List,
            Dormant_Freeze_And_Unfreeze,
            Common_Notice_For_Closing,
            DIS_Cover_Latter
        }

        /// <summary>The letter variant the menu command opened the screen for: the debit letter for the commands with no region of their own.</summary>
        private CompanyNameEnum CompanyNameSelectID =>
            _LocalWindowType == WindowType.DormantLetter ? CompanyNameEnum.Dormant_Common_Debit_Client_List
            : _LocalWindowType == WindowType.NoticeForClosingLetter ? CompanyNameEnum.Common_Notice_For_Closing
            : _LocalWindowType == WindowType.DISCoveringLetter ? CompanyNameEnum.DIS_Cover_Latter
            : _LocalWindowType == WindowType.LetterFreezeUnfreezeCommonDebitDISCloseNoteLetter ? CompanyNameEnum.Dormant_Freeze_And_Unfreeze
            : CompanyNameEnum.Dormant_Common_Debit_Client_List_And_Demat_Slips;

        /// <summary>The menus this screen serves, by the names GetTitle tests.</summary>
        private enum Menus
        {
            RptDormantCommonDebitDISCloseNoteLetter,
            RptDPPendingInstructionDetails,
            RptDormantAccountMarkLetter,
            RptTransferLetterToHO,
            RSASDetails,
            RSASSummaryDetails
        }

        /// <summary>The menu the screen was opened from, as the settings hold it (none until set).</summary>
        private static class Properties
        {
            internal sealed class Settings
            {
                public static Settings Default { get; } = new Settings();
                public int MenuID { get; set; }
            }
        }

        /// <summary>The company filter: the current company's id, taken as given.</summary>
        private static class CommFunc
        {
            public static string GetDirPath(string vPath) { return vPath; }
        }

        private static class UDS
        {
            internal static class Parameters
            {
                public static string FilterCompany => Company.Current.CCOMPANYID;
            }
        }

        /// <summary>The client-selection parts the digital output checks and shows; not laid out by the view.</summary>
        private sealed class MultipleClientSelection
        {
            public LayoutGroup ctnConMail { get; } = new LayoutGroup();
            public LayoutGroup MailGroup { get; } = new LayoutGroup();
        }

        private readonly MultipleClientSelection _ucMultipleClientSelection = new MultipleClientSelection();

        /// <summary>The other names the versions of this screen give the view's client and UDS selections.</summary>
        private NewClientDetails clientDetails => ClientDetails;
        private UDSControl udsControl => UDSControl;
        private UDSControl ucUDS => UDSControl;

        /// <summary>The letter rows the print step offers (those ticked print-ready are printed).</summary>
        private List<RptDormantCommonDebitDISCloseNoteLetterSC> _ItemSource;
        private object _ReportData;
        private object _ClientData;
        private object _PrintData;
        private BackgroundWorker BOBackgroung;
        private PrintingLetters objPrinting;
        private EventHandler _MsgClose;

        /// <summary>Sets up the screen's handlers and its company data (steps nothing else starts).</summary>
        private void BindClientGrid()
        {
            SetEventHandlers();
            SetControlValueAndDataBind();
        }

        /// <summary>Sets the report names the client list is asked for (a step nothing else starts).</summary>
        private void BindingMsgLetter()
        {
            SetSelectionReport();
        }

        /// <summary>Empties the clients picked for the run.</summary>
        private void ClearSelectedClients()
        {
            _RptDormantCommonDebitDISCloseNoteLetterParamSC.ListSelectedClientsSC?.Clear();
            _RptDormantCommonDebitDISCloseNoteLetterParamSC.lstFilteredClientsSC?.Clear();
            udsControl.ClearSelection();
        }

        /// <summary>
        /// The printer alignment was confirmed: the letters are written to the file the user
        /// picks, for the printer (the DOS letter writer).
        /// </summary>
        private void MsBoxClose(object sender, EventArgs e)
        {
            MyMessageHelper.Closed -= _MsgClose;
            _MsgClose = null;
            if (MyMessageHelper.DialogResult != true)
            {
                IsLoading = false;
                return;
            }
            SaveFileDialog saveDialog = new SaveFileDialog { FileName = _RptDormantCommonDebitDISCloseNoteLetterParamSC.CFILENAME };
            if (saveDialog.ShowDialog() == true)
                objPrinting.ShowDebitInfClientLettersSaveBox(_ItemSource, saveDialog.OpenFile(), _RptDormantCommonDebitDISCloseNoteLetterParamSC.CFILENAME, _RptDormantCommonDebitDISCloseNoteLetterParamSC, _LocalWindowType.ToString());
            else
                IsLoading = false;
        }
    }
}
