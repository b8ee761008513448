namespace BelmeRa.AddOnUtility
{
    /// <summary>
    /// Members of SetExtraGroupMaster that IntializeCRUD binds and no first-commit file declares.
    /// No service contract offers an operation for extra groups, so both have nothing to call.
    /// </summary>
    public partial class SetExtraGroupMaster
    {
        /// <summary>Refresh of the CRUD bar; there is no list to reload from the server.</summary>
        private bool RefreshFunc()
        {
            return true;
        }

        /// <summary>Save of the CRUD bar; there is no operation to send the groups to.</summary>
        private bool SaveFunc()
        {
            return false;
        }
    }
}
