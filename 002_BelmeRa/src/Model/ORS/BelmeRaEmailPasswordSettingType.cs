namespace BelmeRa.Model.ORS
{
    /// <summary>What protects a PDF sent by e-mail: nothing, the BOID or the PAN number.</summary>
    public enum BelmeRaEmailPasswordSettingType
    {
        NONE,
        BOID,
        PANNUMBER
    }
}
