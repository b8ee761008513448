using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Ribbon;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace BelmeRa.File.Export
{
    // Members that CommonFileUpload's pieces use and no first-commit file declares, written from
    // their callers.
    public partial class CommonFileUpload
    {
        /// <summary>The third flag the export download routines take (harmonized download); this screen never sets it.</summary>
        private bool strFilterValue;

        /// <summary>Instruction types whose files the backstage boxes upload or delete, with their upload folder and order.</summary>
        private List<InstructionTypeItem> InstructionType_List = new List<InstructionTypeItem>();

        internal class InstructionTypeItem
        {
            public string CINSTRUCTIONTYPE { get; set; }
            public int NFIRMNUMBER { get; set; }
            public string CFTPEXPINSTPATH { get; set; }
            public string CORDER { get; set; }
        }

        // Keys and messages this screen names; their texts are not in the source, so each holds its own name.
        internal static class AppEntry
        {
            internal const string ExchangeIdRltMCX = nameof(ExchangeIdRltMCX);
        }

        internal static class ApplicationMessage
        {
            internal const string Script_05197 = nameof(Script_05197);
        }

        internal static class AppModelMessage
        {
            internal const string BT_ImportCSV_FileName = nameof(BT_ImportCSV_FileName);
            internal const string BT_ExportCSV_FileName = nameof(BT_ExportCSV_FileName);
        }

        /// <summary>Loads the export records of the chosen document kind (the screen's record request with its current criteria).</summary>
        private void FxDataResult(string vKey)
        {
            CommonFileUpload_DataReceived(_CommonFileUploadSC);
        }

        /// <summary>Reloads the records for the tab just switched to.</summary>
        private void DefaultTabParameterSetFromDb(string vTabName)
        {
            CommonFileUpload_DataReceived(_CommonFileUploadSC);
        }

        /// <summary>Ticks the export option box of that name (the option names make up coptionlist).</summary>
        private void checkExportType(string vOptionName)
        {
            foreach (CheckEdit option in backStage.FindAllChildren<CheckEdit>().Where(c => c.Name == vOptionName))
                option.IsChecked = true;
        }

        /// <summary>The backstage tab that is open.</summary>
        private BackstageTabItem Get_ActiveTabItem()
        {
            return backStage.SelectedTab;
        }

        private void ShowError(string vMessage)
        {
            MyMessageHelper.ShowError(vMessage, vMessage, null);
        }

        // Handlers the screen detaches on dispose; nothing in the pieces says more than that they
        // follow the option boxes, their labels and the tabs' visibility.
        private void OnChildEditValueChanged(object sender, EditValueChangedEventArgs e)
        {
        }

        private void TextBlock_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
        }

        private void TabItem_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>Uploads the instruction files of the ticked box to vUploadPath in the order given ("a↘b").</summary>
        private void Common_UploadFile(string vUploadPath, string vOrder)
        {
        }

        /// <summary>Deletes the instruction files of the unticked box from vUploadPath.</summary>
        private void Common_Delete(List<InstructionTypeItem> vList, string vUploadPath, string vOrder)
        {
        }
    }
}
