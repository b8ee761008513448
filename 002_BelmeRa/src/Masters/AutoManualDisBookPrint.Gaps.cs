using DevExpress.XtraReports.UI;

namespace BelmeRa.Masters
{
    // Reports that AutoManualDisBookPrint prints and no first-commit file holds: their layouts (designer
    // files) are not in the source. Each is the plain report the screen fills (DataSource) and builds
    // (CreateDocument); it lays out no band.

    /// <summary>The DIS request slip print (CDSL, wealth format) of the "Manual Dis Book Print" screen.</summary>
    public class DISReqPrintCDSLWealth : XtraReport
    {
    }

    /// <summary>The DIS slip print (CDSL, wealth format) for POA clients of the DIS pre-book print.</summary>
    public class DISPrintCDSLWealthPOA : XtraReport
    {
    }

    /// <summary>The DIS slip print on rotated A5 that the screen uses for DP 19800.</summary>
    public class ReportAnsA5Rotate : XtraReport
    {
    }
}
