namespace BelmeRa.BLL
{
    /// <summary>
    /// Imported by the program (`using static` only); no member of it is called.
    /// </summary>
    public static class ClientMasterFactory
    {
    }
}
