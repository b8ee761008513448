/*
 * Seven parameter keys numbered 0 to 6 in declaration order; reordering them renumbers them.
 */
namespace BelmeRa.Model.Enums
{
    public enum GlobalParam
    {
        REPORT_DIRECTORY_PATH,
        REPORT_EMAIL_SUBJECT,
        REPORT_FILE_PATH,
        pDPTopBarAddress,
        pbIsDP,
        pstrCompanyType,
        pstrIsRTAReport
    }
}
