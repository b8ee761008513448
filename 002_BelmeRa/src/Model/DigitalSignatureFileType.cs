/*
 * Names two file kinds, JPG and PDF, as enum values.
 */
namespace BelmeRa.Model
{
    public enum DigitalSignatureFileType
    {
        /// <summary>
        /// Default numbering makes JPG 0 and PDF 1.
        /// </summary>
        JPG,
        PDF
    }
}
