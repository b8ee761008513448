using DevExpress.Xpf.Editors.Settings;

namespace BelmeRa.MISReports
{
    // Members that the MIS screens use and no first-commit file declares, written from their callers.

    public partial class InstructionScanImageReport
    {
        // The image settings are named in the grids' resources, where the view generates no field.
        private PopupImageEditSettings _ceVEIssue;
        private PopupImageEditSettings _ceNotScanned;

        private PopupImageEditSettings ceVEIssue
        {
            get { return _ceVEIssue ?? grdVEIssue.Resources["VEIssueImageSettings"] as PopupImageEditSettings; }
            set { _ceVEIssue = value; }
        }

        private PopupImageEditSettings ceNotScanned
        {
            get { return _ceNotScanned ?? grdNotScanned.Resources["NotScannedImageSettings"] as PopupImageEditSettings; }
            set { _ceNotScanned = value; }
        }
    }

    public partial class DigitalInstructionsImportDetails
    {
        // The screen's title; its text is not in the source.
        private const string FormTitle = nameof(FormTitle);
    }

    public partial class TransactionBreakup
    {
        // Message for a client range given at one end only; its text is not in the source.
        private const string strErrMessage = nameof(strErrMessage);

        // Print mode used when no pre-printed stationery is configured.
        private const string LASER = nameof(LASER);
    }
}
