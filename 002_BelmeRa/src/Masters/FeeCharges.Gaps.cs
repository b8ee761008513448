namespace BelmeRa.Masters
{
    /// <summary>
    /// Members of FeeCharges that other screens call and no first-commit file declares.
    /// </summary>
    public partial class FeeCharges
    {
        /// <summary>
        /// Fetches the fee master of the firm and fee code the screen was opened with (POADetails opens the
        /// screen for a POA's fee code and then asks for it).
        /// </summary>
        public void GetFeesMaster()
        {
            FetchChargesDetails();
        }
    }
}
