using AppControls;

namespace BelmeRa
{
    /// <summary>
    /// The form-state codes that Extensions.GetCurrentFormState returns, under the names the
    /// screens compare them with.
    /// </summary>
    public static class FormState
    {
        public const string Add = MyStaticVariables.cAddNew;
        public const string New = MyStaticVariables.cAddNew;
        public const string NEW = MyStaticVariables.cAddNew;
        public const string Edit = MyStaticVariables.cUpdate;
        public const string Delete = MyStaticVariables.cDelete;
        public const string DELETE = MyStaticVariables.cDelete;
        // No code of the CRUD bar stands for it (GetCurrentFormState returns A, U, D or empty), so it is its own name.
        public const string Authorise = nameof(Authorise);
        // Viewing a record: no add, update or delete code, the empty state.
        public const string Viewing = "";
    }
}
