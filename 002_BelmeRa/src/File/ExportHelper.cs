/*
 * Maps a window kind to export settings. GetExportType picks the export category for a WindowType,
 * and GetFormName picks a report form path plus a title hint that it returns through an out
 * parameter. Both methods are static, share no state and can be called in any order. An instance
 * only carries a message string through the _Message property.
 */
using BelmeRa.Model;
using System.IO;

namespace BelmeRa.File
{
    /// <summary>
    /// Lookup helper whose mappings need no instance; constructing one only matters for holding a
    /// message.
    /// </summary>
    public class ExportHelper
    {
         public ExportHelper()
        {

        } 

        private string _message;
        /// <summary>
        /// Plain get/set over _message with no checks; it starts as null until something assigns
        /// it.
        /// </summary>
        public string _Message
        {
            set
            {
                _message = value;
            }
            get
            {
                return _message;
            }
        }
        private Stream _data;
        /// <summary>
        /// Returns the export category for a window, e.g. Operation_Report gives PDF and
        /// EquipNote_Return gives WORD. Any WindowType without a case, such as FaultAnalysis or
        /// FaultStatistics, falls through the switch and returns EXCEL.
        /// </summary>
        public static ExportType GetExportType(WindowType vWindowType)
        {
            // This initial value is the fallback for unlisted window types, so the switch needs no
            // default branch.
            ExportType expType = ExportType.EXCEL;           

            switch (vWindowType)
            {
                case WindowType.Balance:
                    expType = ExportType.EXCEL;
                    break;
                case WindowType.EquipNote_Return:
                    expType = ExportType.WORD;
                    break;
                case WindowType.Operation_Report:
                    expType = ExportType.PDF;
                    break;
                case WindowType.Plan:
                    expType = ExportType.Plan;
                    break;
                case WindowType.Shortage:
                    expType = ExportType.Shortage;
                    break;
                case WindowType.Configuration:
                    expType = ExportType.Configuration;
                    break;
                case WindowType.Worker:
                    expType = ExportType.Worker;
                    break;
                case WindowType.windowSiJiFileJianCe:
                    expType = ExportType.SiJiFileJianCe;
                    break;
                case WindowType.windowSiJiFileTiaoLi:
                    expType = ExportType.SiJiFileTiaoLi;
                    break;
                case WindowType.WindowSiJiFileJiLu:
                    expType = ExportType.SiJiFileJiLu;
                    break;
                // Fault and Restore share one category, and FaultDetail below maps to it too, so
                // three window kinds export as ExportType.Fault.
                case WindowType.Fault:
                case WindowType.Restore:
                    expType = ExportType.Fault;
                    break;
                case WindowType.EquipNote_Recv:
                    expType = ExportType.EquipNote_Recv;
                    break;
                case WindowType.Utilization:
                    expType = ExportType.Utilization;
                    break;
                case WindowType.FaultDetail:
                    expType = ExportType.Fault;
                    break;
                case WindowType.TrainOperationPlan:
                    expType = ExportType.TrainOperationPlan;
                    break;
            }
            return expType;
        }
        /// <summary>
        /// Returns the report form path for a window and sets mTitleHint alongside it. For a window
        /// with no case, such as FaultDetail, both the returned path and the hint are empty
        /// strings.
        /// </summary>
        public static string GetFormName(BelmeRa.Model.WindowType vWindowType, out string mTitleHint)
        {
            string mFormName = string.Empty;
            // An out parameter must be assigned on every path, so it is set before the switch;
            // unlisted window types then come back with an empty hint rather than an unassigned
            // value.
            mTitleHint = string.Empty;
            switch (vWindowType)
            {
                case WindowType.Balance:
                    mFormName = "Report/Report_BalanceRpt";
                    // Balance, Utilization, Operation_Report and Restore get a fixed text title,
                    // while most other cases reuse the form path as the hint.
                    mTitleHint = "总信号机统计表";
                    break;
                case WindowType.Utilization:
                    mFormName = "Report/Report_UtilizationRateRpt";

                    mTitleHint = "总信号检测统计表";
                    break;

                case WindowType.Operation_Report:
                    mFormName = "Report/Report_OperationRmp";

                    mTitleHint = "总信号检测作业统计表";
                    break;
                case WindowType.Plan:
                    mFormName = "Report/Report_PlanRpt";
                    // The hint here is the path itself, so for Plan it reads
                    // "Report/Report_PlanRpt".
                    mTitleHint = mFormName;
                    break;
                case WindowType.Shortage:
                    mFormName = "Report/Report_ShortageRpt";
                    mTitleHint = mFormName;
                    break;
                case WindowType.Configuration:
                    mFormName = "Report/Report_ConfigurationRpt";
                    mTitleHint = mFormName;
                    break;
                case WindowType.Worker:
                    mFormName = "Report/Report_WorkerRpt";
                    mTitleHint = mFormName;
                    break;
                case WindowType.windowSiJiFileJianCe:
                    mFormName = "Report/Report_SiJiFileJianCeRpt";
                    mTitleHint = mFormName;
                    break;
                case WindowType.windowSiJiFileTiaoLi:
                    mFormName = "Report/Report_SiJiFileTiaoLiRpt";
                    mTitleHint = mFormName;
                    break;
                case WindowType.WindowSiJiFileJiLu:
                    mFormName = "Report/Report_SiJiFileJiLuRpt";
                    // SiJiFileJiLu, FaultAnalysis and FaultStatistics use a short name as the hint
                    // instead of the path or a text title.
                    mTitleHint = "SiJiFileJiLu";
                    break;
                case WindowType.FaultAnalysis:
                    mFormName = "Report/Report_FaultAnalysisRpt";
                    mTitleHint = "FaultAnalysis";
                    break;
                case WindowType.FaultStatistics:
                    mFormName = "Report/Report_FaultStatisticsRpt";
                    mTitleHint = "FaultStatistics";
                    break;
                case WindowType.Fault:
                    mFormName = "Report/Report_FaultRpt";

                    mTitleHint = mFormName;
                    break;

                case WindowType.Restore:
                    mFormName = "Report/Report_RestoreRpt";
                    mTitleHint = "信号机故障恢复统计表";
                    break;

                case WindowType.EquipNote_Recv:
                    mFormName = "Report/Report_EquipNote_Recv";
                    mTitleHint = mFormName;
                    break;
                case WindowType.TrainOperationPlan:
                    mFormName = "Report/Report_TrainOperationPlanRpt";
                    mTitleHint = mFormName;
                    break;
                case WindowType.EquipNote_Return:
                    mFormName = "Report/Report_EquipNote_Return";
                    mTitleHint = mFormName;
                    break;

            }
            // The form path and the hint are set in the same case, so a non-empty path always
            // comes with a non-empty hint.
            return mFormName;
        }
    }
}
