/*
 * Lists the export kinds; with no explicit values they run from Configuration as 0 to Worker as
 * 14, so inserting or reordering members shifts the numbers.
 */
namespace BelmeRa.Model
{
    public enum ExportType
    {
        Configuration,
        EXCEL,
        EXPORT_POA_DETAILS_DISP,
        EquipNote_Recv,
        Fault,
        PDF,
        Plan,
        Shortage,
        SiJiFileJiLu,
        SiJiFileJianCe,
        SiJiFileTiaoLi,
        TrainOperationPlan,
        Utilization,
        WORD,
        Worker
    }
}
