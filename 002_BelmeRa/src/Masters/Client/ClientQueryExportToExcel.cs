/*
 * Writes every table of a DataSet as one worksheet of a single Excel XML spreadsheet file on the
 * desktop, then opens that file in Excel. ExportToExcel loads a header template from an
 * application resource and fills its style placeholders from the ExcelSettings resource. For each
 * table it then appends the column widths, the title rows built by getWksheetHeader, a row of
 * column captions and one row per record, whose cells getCellValue formats and types. The
 * dictionary given to the constructor, keyed by table name, decides which fields each sheet shows
 * and in what order. Text collects in a StringBuilder that is flushed to the file in large chunks,
 * and getWksheetFooter closes each sheet before the closing workbook tag ends the file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Linq;
using System.Text;
using System.Windows.Controls;
using System.IO;
using System.Diagnostics;
using AppControls;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Holds one DataSet and its column layout for a single export, and reads both when
    /// ExportToExcel runs.
    /// </summary>
    public class ClientQueryExportToExcel
    {
        /// <summary>
        /// Read once in the constructor and used only to fill the style placeholders of the header
        /// template.
        /// </summary>
        ExcelSettings _ExcelSettings;
        DataSet _ds;
        /// <summary>
        /// Maps a table name to the ordered columns written for it. Every table in _ds needs an
        /// entry, or the lookup in ExportToExcel throws KeyNotFoundException. The empty dictionary
        /// set here is replaced by the constructor argument.
        /// </summary>
        Dictionary<string, List<ExcelColumnSettings>> _Dictonary=new Dictionary<string, List<ExcelColumnSettings>> ();

        public ClientQueryExportToExcel(DataSet ds, Dictionary<string, List<ExcelColumnSettings>> mDictonary)
        {
            _ds = ds;
            // The as cast gives null if the resource is missing or of another type, and that only
            // shows up as a NullReferenceException once ExportToExcel fills the header template.
            _ExcelSettings = Application.Current.Resources["ExcelViewConfig"] as ExcelSettings;
            _Dictonary = mDictonary;
        }

        #region General Code
        /// <summary>
        /// Used both in the file name and as the fallback title row when a sheet has no custom
        /// heading.
        /// </summary>
        string _ExportName = "Export to Excel";
        /// <summary>
        /// Starting size, in characters, of every StringBuilder that collects the XML.
        /// </summary>
        private const int MaxCapacity = 5000000;
        private const string AutoFitHeight = " ss:AutoFitHeight=\"0\" ";
        /// <summary>
        /// Flush threshold: once the builder's capacity reaches 20,000,000 characters, the text so
        /// far goes to the file and a new builder is started, which bounds memory for large tables.
        /// </summary>
        private const int MaxLength = 20000000;
        /// <summary>
        /// _CustomHeader maps table names to heading text. When a table's name is found, the
        /// "default" entry is added after that text, so "default" must be present whenever any
        /// table matches.
        /// </summary>
        public void ExportToExcel(Dictionary<string, string> _CustomHeader)
        {
            try
	        {
                // A new GUID in the name makes each export a separate desktop file, so an earlier
                // export still open in Excel does not block this one.
                string filePath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop), _ExportName + Guid.NewGuid().ToString() + ".xml");
                using (FileStream fs = System.IO.File.Create(filePath))
                {
                    using (Stream Out = fs)
                    {
                        using (StreamWriter sr = new StreamWriter(Out))
                        {
                            StringBuilder expHeader = new StringBuilder(MaxCapacity);
                            
                            // Each Replace swaps one placeholder word in the template for a
                            // setting, and a placeholder the template lacks is skipped without
                            // error.
                            string xmlheader = new StreamReader(Application.GetResourceStream(new Uri(@"/BelmeRa;component/XmlFiles/ExportToExcelHeader.xml", UriKind.Relative)).Stream).ReadToEnd();
                            xmlheader = xmlheader.Replace("HeaderFSize", _ExcelSettings.HeaderFSize.ToString());
                            xmlheader = xmlheader.Replace("ColFSize", _ExcelSettings.ColFSize.ToString());
                            xmlheader = xmlheader.Replace("RowFSize", _ExcelSettings.RowFSize.ToString());
                            xmlheader = xmlheader.Replace("ColHeaderStyleBackground", MyMethods.ConvertColorToRGB(_ExcelSettings.ColHeaderB));
                            xmlheader = xmlheader.Replace("RowOddStyleBackground", MyMethods.ConvertColorToRGB(_ExcelSettings.RowEvenB));
                            xmlheader = xmlheader.Replace("RowEvenStyleBackground", MyMethods.ConvertColorToRGB(_ExcelSettings.RowOddB));
                            xmlheader = xmlheader.Replace("ColHeadLabelBackground", MyMethods.ConvertColorToRGB(_ExcelSettings.HeaderF));
                            xmlheader = xmlheader.Replace("ColHeadVerticalAlignment", MyMethods.ConvertColorToRGB(_ExcelSettings.ColHeaderF));
                            expHeader.AppendLine(xmlheader);

                            // Sheets are named Sheet1, Sheet2 and so on in table order, whatever
                            // the table names are.
                            int sheetCount = 0;
                            foreach (DataTable dt in _ds.Tables)
                            {
                                string Sheetheader="";
                                foreach (KeyValuePair<string, string> kvp in _CustomHeader)
                                {
                                    // A later match overwrites an earlier one. With no match,
                                    // Sheetheader stays empty and getWksheetHeader falls back to
                                    // the export name.
                                    if (kvp.Key == dt.TableName)
                                    {
                                        Sheetheader = kvp.Value;
                                        Sheetheader += _CustomHeader["default"];
                                    }
                                }
                                sheetCount++;
                                expHeader.AppendLine("\t<Worksheet ss:Name=\"Sheet" + sheetCount + "\" >");
                                // ExpandedColumnCount, the Column widths and the cells below all
                                // come from the same list, so their counts agree.
                                expHeader.AppendLine("\t\t<Table ss:ExpandedColumnCount=\"" + _Dictonary[dt.TableName].Count + "\" x:FullRows=\"1\">");

                                for (int i = 0; i < _Dictonary[dt.TableName].Count; i++)
                                {
                                    expHeader.AppendLine("\t\t<Column ss:AutoFitWidth=\"0\" ss:Width=\"" + _Dictonary[dt.TableName][i].ColumnWidth + "\" />");
                                }
                                // companyAddress is passed empty here, so getWksheetHeader writes
                                // no row for it.
                                expHeader.AppendLine(getWksheetHeader(_ExportName, Sheetheader, ""));
                                expHeader.AppendLine("\t\t<Row>");
                                for (int i = 0; i < _Dictonary[dt.TableName].Count; i++)
                                {
                                    // Column captions go through SecurityElement.Escape, which
                                    // also escapes quotes and apostrophes, unlike the data cells
                                    // below.
                                    expHeader.AppendLine("\t\t<Cell><Data ss:Type=\"String\">" + System.Security.SecurityElement.Escape(_Dictonary[dt.TableName][i].HeaderText) + "</Data></Cell>");
                                }
                                expHeader.AppendLine("\t\t</Row>");
                            
                                ////Main Data
                                string _Header = expHeader.ToString();
                                // Rowcount restarts at zero for each table, so each sheet's first
                                // data row gets style s26, its second s34, and so on in turn.
                                int Rowcount = 0;
                                int numberofRecords = dt.Rows.Count;
                                for (int i = 0; i < numberofRecords; i++)
                                {
                                    // Checked before each row, so a row is never split across two
                                    // flushes. The new builder starts empty, so nothing already
                                    // written is repeated.
                                    if (expHeader.Capacity >= MaxLength)
                                    {
                                        sr.Write(expHeader.ToString());
                                        expHeader = new StringBuilder(MaxCapacity);
                                    }

                                    Rowcount++;
                                    string rowstyle = (Rowcount % 2 == 0) ?
                                                           "<Row ss:AutoFitHeight=\"0\" ss:StyleID=\"s34\">"
                                                          : "<Row ss:AutoFitHeight=\"0\" ss:StyleID=\"s26\">";

                                    // Declared dynamic to match getCellValue's out parameter;
                                    // after that call it always holds a string.
                                    dynamic mHoldValue = null;
                                    expHeader.AppendLine("\t\t" + rowstyle);
                                    // Only fields listed in the column settings are written, in
                                    // list order, and a FieldName missing from the table makes the
                                    // DataRow indexer throw.
                                    foreach (ExcelColumnSettings item in _Dictonary[dt.TableName])
                                    {
                                        ExcelColumnSettings holditem = item;
                                        try
                                        {
                                            mHoldValue = null;
                                            string vDataType = "String";
                                            string cellstyle;
                                            getCellValue(i, holditem.FieldName, out mHoldValue, out cellstyle, out vDataType, dt);
                                            // The inner string.Format runs first. It puts the cell style
                                            // and the newline into {0} and {1}, and turns
                                            // {{0}}/{{1}} into the {0}/{1} slots AppendFormat then
                                            // fills with the value and the data type. Ampersands and
                                            // angle brackets are escaped, so "A&B" is written as "A&amp;B".
                                            expHeader.AppendFormat(string.Format("\t\t\t\t<Cell{0}><Data ss:Type=\"{{1}}\">{{0}}</Data></Cell>{1}", cellstyle, Environment.NewLine), mHoldValue.ToString().Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;"), vDataType);
                                        }
                                        catch (Exception)
                                        {
                                            throw;
                                        }
                                    }
                                    expHeader.AppendLine("\t\t</Row>");
                                }

                                // Closes this table's Table and Worksheet elements; the next table
                                // opens a new Worksheet in the same builder.
                                expHeader.AppendLine(getWksheetFooter());
                            }
                            expHeader.AppendLine("\t</Workbook>");
                            // Writes whatever text is left after the last flush, including the
                            // closing Workbook tag.
                            if (expHeader.Length > 0)
                            {
                                sr.Write(expHeader.ToString());
                            }
                            // Closing here flushes the writer and releases the file before Excel
                            // is started, so Excel can open it without a sharing conflict.
                            sr.Close();
                            // Passes the full path in quotes, so the spaces in "Export to Excel"
                            // and in the desktop path do not split the argument.
                            System.Diagnostics.Process.Start(new ProcessStartInfo("excel") { Arguments = string.Format("\"{0}\"", Path.GetFullPath(filePath)) });
                        }
                    }
                }

	        }
	        catch (IOException ex)
	        {     
                 // Only IOException is caught and shown to the user; any other exception, such as
                 // a missing dictionary key, reaches the caller.
                 MyMessageHelper.ShowMessage(ex.Message + Environment.NewLine + "Try again after some time, if problem persists please close files in all those folders which are under Documents", null).Show(); 
	        }
        }
        #endregion


        /// <summary>
        /// Closes the Table and Worksheet elements that ExportToExcel opened for one sheet.
        /// </summary>
        private string getWksheetFooter()
        {
            return ("\t\t</Table>" + Environment.NewLine + "\t</Worksheet>").Replace("&", "&#38;");
        }

        /// <summary>
        /// Builds the title rows at the top of a sheet, each a single cell in the first column.
        /// They are the company name, up to three non-blank address lines, the custom heading
        /// lines, the financial year, and the export name only when there is no custom heading.
        /// </summary>
        private static string getWksheetHeader(string exportName, string companyName, string companyAddress)
        {
            StringBuilder headerXml = new StringBuilder();
            headerXml.AppendLine("\t\t<Row>");
            headerXml.AppendLine(string.Format("\t\t\t<Cell ss:StyleID=\"HeaderStyle\"><Data ss:Type=\"String\">{0}</Data></Cell>", System.Security.SecurityElement.Escape(MySettings.CurrCompany)));
            headerXml.AppendLine("\t\t</Row>");
            if (!string.IsNullOrWhiteSpace(MySettings.CurrCompanyAddress1))
            {
                headerXml.AppendLine("\t\t<Row>");
                headerXml.AppendLine(string.Format("\t\t\t<Cell ss:StyleID=\"HeaderStyle\"><Data ss:Type=\"String\">{0}</Data></Cell>", System.Security.SecurityElement.Escape(MySettings.CurrCompanyAddress1)));
                headerXml.AppendLine("\t\t</Row>");
            }
            if (!string.IsNullOrWhiteSpace(MySettings.CurrCompanyAddress2))
            {
                headerXml.AppendLine("\t\t<Row>");
                headerXml.AppendLine(string.Format("\t\t\t<Cell ss:StyleID=\"HeaderStyle\"><Data ss:Type=\"String\">{0}</Data></Cell>", System.Security.SecurityElement.Escape(MySettings.CurrCompanyAddress2)));
                headerXml.AppendLine("\t\t</Row>");
            }
            if (!string.IsNullOrWhiteSpace(MySettings.CurrCompanyAddress3))
            {
                headerXml.AppendLine("\t\t<Row>");
                headerXml.AppendLine(string.Format("\t\t\t<Cell ss:StyleID=\"HeaderStyle\"><Data ss:Type=\"String\">{0}</Data></Cell>", System.Security.SecurityElement.Escape(MySettings.CurrCompanyAddress3)));
                headerXml.AppendLine("\t\t</Row>");
            }
            if (!string.IsNullOrWhiteSpace(companyName))
            {
                // Each '\n'-separated line gets its own row, so "Clients\nActive" gives two rows.
                // A "\r\n" pair leaves the '\r' at the end of a line.
                string[] nameLines = companyName.Split(new char[] { '\n' });
                for (int i = 0; i < nameLines.Length; i++)
                {
                    string nameLine = nameLines[i];
                    headerXml.AppendLine("\t\t<Row>");
                    headerXml.AppendLine(string.Format("\t\t\t<Cell ss:StyleID=\"HeaderStyle1\"><Data ss:Type=\"String\">{0}</Data></Cell>", System.Security.SecurityElement.Escape(nameLine)));
                    headerXml.AppendLine("\t\t</Row>");
                }
            }
            if (!string.IsNullOrWhiteSpace(companyAddress))
            {
                headerXml.AppendLine("\t\t<Row>");
                headerXml.AppendLine(string.Format("\t\t\t<Cell ss:StyleID=\"HeaderStyle11\"><Data ss:Type=\"String\">{0}</Data></Cell>", System.Security.SecurityElement.Escape(companyAddress)));
                headerXml.AppendLine("\t\t</Row>");
            }
            headerXml.AppendLine("\t\t<Row>");
            headerXml.AppendLine(string.Format("\t\t\t<Cell ss:StyleID=\"HeaderStyle1\"><Data ss:Type=\"String\">{0}</Data></Cell>", MySettings.CurrFinancialYear));
            headerXml.AppendLine("\t\t</Row>");
            // The export name appears only as a fallback title, below the financial year row.
            if (string.IsNullOrWhiteSpace(companyName))
            {
                headerXml.AppendLine("\t\t<Row>");
                headerXml.AppendLine(string.Format("\t\t\t<Cell ss:StyleID=\"HeaderStyle1\"><Data ss:Type=\"String\">{0}</Data></Cell>", System.Security.SecurityElement.Escape(exportName)));
                headerXml.AppendLine("\t\t</Row>");
            }
            return headerXml.ToString();
        }

        /// <summary>
        /// Formats one cell of row index for column Columnname. It returns the text, the Excel data
        /// type ("String" or "Number") and the cell style: s62 for numeric cells, empty otherwise.
        /// </summary>
        void getCellValue(int index, string Columnname, out dynamic mHoldValue,out string mRowStyle,out string vDataType,DataTable dt)
        {
            // Start values: no cell style and type String, so non-numeric branches only need to
            // set the text.
            mHoldValue = null;
            mRowStyle = string.Empty;
            vDataType = "String";

            // A database null arrives as DBNull, which passes this check and ends in the last
            // else, where Convert.ToString turns it into an empty string.
            if (dt.Rows[index][Columnname] != null)
            {
                if (dt.Rows[index][Columnname].GetType() == typeof(DateTime))
                {
                    // Gives a two-digit day, the current culture's abbreviated month name and a
                    // four-digit year, drops the time of day, and leaves the cell typed String.
                    mHoldValue = Convert.ToDateTime(dt.Rows[index][Columnname]).ToString("dd-MMM-yyyy");
                }
                else if ((dt.Rows[index][Columnname].GetType() == typeof(decimal) || dt.Rows[index][Columnname].GetType() == typeof(double) || dt.Rows[index][Columnname].GetType() == typeof(Int32)) || (dt.Rows[index][Columnname].GetType() == typeof(Int32) || dt.Rows[index][Columnname].GetType() == typeof(Int64)))
                {
                    // Numeric cells get style s62 here and type Number further down, whichever
                    // format branch runs.
                    mRowStyle = " ss:StyleID=\"s62\"";
                    if (dt.Rows[index][Columnname].GetType() == typeof(decimal) || dt.Rows[index][Columnname].GetType() == typeof(double))
                    {
                        // Rounds to two decimals in the current culture, so 3.456 becomes "3.46"
                        // and 2 becomes "2.00".
                        mHoldValue = string.Format("{0:0.00}", dt.Rows[index][Columnname]);
                    }
                    else if (((dt.Rows[index][Columnname].GetType() == typeof(Int32)) || (dt.Rows[index][Columnname].GetType() == typeof(Int32) || dt.Rows[index][Columnname].GetType() == typeof(Int64))))
                    {
                        // Int32 and Int64 are written without separators, so 1234567 becomes
                        // "1234567".
                        mHoldValue = string.Format("{0:0}", dt.Rows[index][Columnname]);
                    }
                    else
                    {
                        mHoldValue = Convert.ToString(dt.Rows[index][Columnname]);
                    }
                    vDataType = "Number";
                }
                else
                {
                    mHoldValue = Convert.ToString(dt.Rows[index][Columnname]);
                }
            }
            else
            {
                mHoldValue = Convert.ToString(dt.Rows[index][Columnname]);
            }
            // Makes sure the value is a non-null string, since the caller calls ToString on it
            // with no null check.
            if (string.IsNullOrEmpty(Convert.ToString(mHoldValue)))
                mHoldValue = string.Empty;
        }
    }
}
