// Stand-in for DevExpress 23.2: DevExpress.XtraEditors.DXErrorProvider: the error types that validation results carry.
// Written from the callers in this repository: only the members they use; nothing is drawn, printed or exported.

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }
}
