/*
 * Its one member, PROCESS_THE_DETAILS, is 0, so it is also the default value.
 */
namespace BelmeRa.Model
{
    public enum CCliendPanDetailsValidation
    {
        PROCESS_THE_DETAILS
    }
}
