// Stand-in for DevExpress 23.2: DevExpress.XtraEditors.DXErrorProvider: the error types that validation results carry.
// Written from the callers in this repository: only the members they use; nothing is drawn, printed or exported.

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information }
}
