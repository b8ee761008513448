/*
 * A single member, pobjRptRTARematSetupObj, which is 0 and the enum's default.
 */
namespace BelmeRa.Model.Enums
{
    public enum EnumRptRtaRematsetup
    {
        pobjRptRTARematSetupObj
    }
}
