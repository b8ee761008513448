/*
 * Names two form modes; an unassigned FormStatus value defaults to Display, its zero value.
 */
namespace BelmeRa.Model.Utilities
{
    public enum FormStatus
    {
        Display,
        Edit
    }
}
