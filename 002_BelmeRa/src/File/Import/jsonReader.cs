namespace BelmeRa.File.Import
{
    /// <summary>
    /// Shape of the e-invoice response file that eInvoiceResponse reads with JsonConvert
    /// ("json" import type): the response's result object with the fields the import copies.
    /// No file declared it; written from its one reader (ConvertCDSLJsontoList).
    /// </summary>
    public class jsonReader
    {
        public jsonResult result { get; set; }
    }

    public class jsonResult
    {
        public string AckNo { get; set; }
        public string AckDt { get; set; }
        public string Irn { get; set; }
        public string InvoiceNumber { get; set; }
        public string SignedInvoice { get; set; }
        public string SignedQRCode { get; set; }
        public string Status { get; set; }
    }
}
