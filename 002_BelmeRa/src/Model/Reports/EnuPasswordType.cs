namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// What opens a client letter's PDF (RptDormantCommonDebitDISCloseNoteLetterParamSC.NReportPDFPassword;
    /// 0 means the setting is not made): the client's DP ID, no password, or the PAN number.
    /// </summary>
    public enum EnuPasswordType
    {
        DPID = 1,
        NoPassward = 2,
        PANNumber = 3
    }
}
