namespace BelmeRa.Model
{
    /// <summary>
    /// Search identities of the product lists; their values are not in the source (each is its
    /// own name).
    /// </summary>
    public static class Product
    {
        public const string FAILEDLEDGERACCOUNT = nameof(FAILEDLEDGERACCOUNT);
    }
}
