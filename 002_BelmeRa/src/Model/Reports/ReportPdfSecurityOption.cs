/*
 * Four PDF security choices, numbered 0 to 3 in declaration order.
 */
namespace BelmeRa.Model.Reports
{
    public enum ReportPdfSecurityOption
    {
        BOID,
        DONTENCRYPT,
        NORECORD,
        PANNUMBER
    }
}
