/*
 * Turns a DevExpress grid into Excel XML Spreadsheet (SpreadsheetML) text and opens the file, and
 * separately shows an already exported spreadsheet stream in a window with company header rows and
 * striped data. The grid path starts at Create, which builds an instance whose constructor stores
 * the grid, the column settings and the ExcelSettings resource. ExportToExcel then fills an
 * embedded template and adds, in order, the rows from GenerateHeader, a column header row, one row
 * per visible grid row with cell text from getCellValue, an optional total row and the markup from
 * GetClosingTag. Text builds up in a StringBuilder that is written to the file whenever its
 * capacity passes a limit, and the finished file is opened through the shell. GenerateExcel and
 * GenerateExcelbackup are static, share no instance state, and read the company details from
 * MySettings and the same ExcelSettings resource.
 */
using DevExpress.Data;
using DevExpress.Export;
using DevExpress.Office.Utils;
using DevExpress.Spreadsheet;
using DevExpress.Xpf.Core.Serialization;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Printing;
using DevExpress.Xpf.Spreadsheet;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace AppControls
{
    /// <summary>
    /// An instance carries one grid, its column settings and the look settings through a single
    /// ExportToExcel run; the spreadsheet-window methods are static and use none of that state.
    /// </summary>
    public class MyExportHelper
    {
        /// <summary>
        /// Font sizes and colours put into the template. This is null when the application resource
        /// is missing or of another type, and ExportToExcel dereferences it without a check.
        /// </summary>
        ExcelSettings CurrExcelSettings;
        GridControl CurrGridControl;
        /// <summary>
        /// Drives the columns that are written: order, header text, field name and width all come
        /// from this list, not from the grid's own column order.
        /// </summary>
        List<ExcelColumnSettings> CurrExcelColumnSettings;
        /// <summary>
        /// Initial size, in characters, of each StringBuilder used for the export; a new builder of
        /// this size is created after every flush.
        /// </summary>
        const int capacity = 5000000;
        const int excelrowlimit = 2;
        /// <summary>
        /// Flush threshold. When a builder's capacity has grown to 20,000,000 characters, its text
        /// is written to the file and a fresh builder replaces it, so memory stays bounded for
        /// large grids. The check runs only at the start of each visible row, so a single row can
        /// push past it.
        /// </summary>
        const int maxCapacity = 20000000;
        const string AutoFit = " ss:AutoFitHeight=\"0\" ";
        /// <summary>
        /// Entry point for grid export. The view must be a MyTableView or the casts throw
        /// InvalidCastException; its CustomReportHeader and ClientIDForReport feed the header rows.
        /// Any exception is rethrown to the caller.
        /// </summary>
        public static void Create(GridControl vGridControl, List<ExcelColumnSettings> vExcelColumnSettings,string vDefaultFileName)
        {
            try
            {
                MyExportHelper Fg = new MyExportHelper(vGridControl, vExcelColumnSettings);
                Fg.ExportToExcel(vDefaultFileName, ((MyTableView)vGridControl.View).CustomReportHeader, ((MyTableView)vGridControl.View).ClientIDForReport);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Stores the grid and the column list, and reads the look settings from
        /// Application.Current.Resources under the key "CurrExcelSettings"; nothing is validated
        /// here.
        /// </summary>
        public MyExportHelper(GridControl vGridControl, List<ExcelColumnSettings> vExcelColumnSettings)
        {
            CurrExcelSettings = Application.Current.Resources["CurrExcelSettings"] as ExcelSettings;
            CurrExcelColumnSettings = vExcelColumnSettings;
            CurrGridControl = vGridControl;
        }
        /// <summary>
        /// Builds the whole workbook as text, writes it to a new file and opens that file through
        /// the shell. Only IOException is caught and shown as a message; any other exception
        /// reaches the caller.
        /// </summary>
        public void ExportToExcel(string vDefaultFileName,string vCustomHeader,string vClientCode)
        {
            try
            {
                // An empty name is replaced by a GUID string. That name also becomes the
                // report-name header row when there is no custom header.
                if (string.IsNullOrEmpty(vDefaultFileName))
                {
                    vDefaultFileName = Convert.ToString(Guid.NewGuid());
                }
                // The file goes in the user's History special folder and is named from the default
                // name plus a fresh GUID, so repeated exports do not overwrite one another.
                var TempReportFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.History), vDefaultFileName + Guid.NewGuid().ToString() + ".xml");
                using (System.IO.FileStream fs = System.IO.File.Create(TempReportFile))
                {
                    using (Stream stream = fs as Stream)
                    {
                        using (StreamWriter sw = new StreamWriter(stream))
                        {
                            StringBuilder strb = new StringBuilder(capacity);
                            // The template is an embedded resource of this assembly. Its bracketed
                            // placeholders, such as [HeaderFSize], are replaced below with values
                            // from CurrExcelSettings. The style IDs used later in cells are not
                            // defined in this class.
                            string mappedXmlstring = new StreamReader(Application.GetResourceStream(new Uri("/AppControls;component/Images/ExcelTemplate.xml", UriKind.Relative)).Stream).ReadToEnd();
                            int groupedlevel = 0;
                            List<GridColumn> gridColumns = new List<GridColumn>();
                            // In grouped mode the grouped columns, in the view's group order,
                            // supply the value of each group row. Their count is the indentation
                            // depth used by every merge below.
                            if (CurrGridControl.IsGrouped)
                            {
                                gridColumns = ((MyTableView)CurrGridControl.View).GroupedColumns.ToList();
                                groupedlevel = gridColumns.Count;
                            }
                            #region print header
                            mappedXmlstring = mappedXmlstring.Replace("[HeaderFSize]", CurrExcelSettings.HeaderFSize.ToString())
                            .Replace("[ColFSize]", CurrExcelSettings.ColFSize.ToString())
                            .Replace("[RowFSize]", CurrExcelSettings.RowFSize.ToString())
                            .Replace("[ColHeaderB]", MyMethods.ConvertColorToRGB(CurrExcelSettings.ColHeaderB))
                            .Replace("[RowEvenB]", MyMethods.ConvertColorToRGB(CurrExcelSettings.RowEvenB))
                            .Replace("[RowOddB]", MyMethods.ConvertColorToRGB(CurrExcelSettings.RowOddB))
                            .Replace("[HeaderF]", MyMethods.ConvertColorToRGB(CurrExcelSettings.HeaderF))
                            .Replace("[ColHeaderF]", MyMethods.ConvertColorToRGB(CurrExcelSettings.ColHeaderF));
                            strb.AppendLine(mappedXmlstring);
                            strb.AppendLine(@"<Worksheet ss:Name=""Sheet1"">");
                            // ExpandedColumnCount declares the table width. For example, 5 column
                            // settings and 2 grouped columns give 7; an ungrouped grid gives just
                            // 5.
                            strb.AppendLine(@"<Table ss:ExpandedColumnCount=""" + (CurrGridControl.IsGrouped ? CurrExcelColumnSettings.Count + groupedlevel : CurrExcelColumnSettings.Count) + @""" x:FullColumns=""1"" x:FullRows=""1"" ss:DefaultRowHeight=""15"">");
                            // One Column element per column setting fixes each width; the grouped
                            // indentation gets no Column element of its own.
                            for (int i = 0; i < CurrExcelColumnSettings.Count; i++)
                            {
                                strb.AppendLine(@"<Column ss:AutoFitWidth='1' ss:Width='" + CurrExcelColumnSettings[i].ColumnWidth + "'/>\"");
                            }
                            strb.AppendLine(GenerateHeader(vDefaultFileName, vCustomHeader, vClientCode));
                            strb.AppendLine("<Row>");
                            for (int i = 0; i < CurrExcelColumnSettings.Count; i++)
                            {
                                // In grouped mode the first header cell is merged so it spans one
                                // cell per group level, matching the first data cell. With 2
                                // groups MergeAcross is 1; with 1 group it is 0 and the cell is an
                                // ordinary single cell.
                                if (i == 0 && CurrGridControl.IsGrouped)
                                {
                                    strb.AppendLine("<Cell ss:MergeAcross=\"" + (gridColumns.Count - 1) + "\" ss:StyleID='ColStyle'><Data  ss:Type=\"String\"><Font html:Color=\"#DEB887\">" + XmlText(CurrExcelColumnSettings[i].HeaderText) + "</Font></Data></Cell>");
                                }
                                else
                                {
                                    strb.AppendLine("<Cell ss:StyleID='ColStyle'><Data  ss:Type=\"String\"><Font html:Color=\"#DEB887\">" + XmlText(CurrExcelColumnSettings[i].HeaderText) + "</Font></Data></Cell>");
                                }
                            }
                            strb.AppendLine("</Row>");
                            #endregion

                            #region print body
                            // Expanding every group first makes all data rows visible, so
                            // VisibleRowCount and the visible indexes below cover the full data
                            // set rather than only the groups that were already open.
                            CurrGridControl.ExpandAllGroups();
                            string mappedXmlstring2 = strb.ToString();
                            int datarow = 0;
                            int visibletotalRows = CurrGridControl.VisibleRowCount;
                            if (CurrGridControl.IsGrouped)
                            {
                                int datarow2 = 0;
                                for (int i = 0; i < visibletotalRows; i++)
                                {
                                    // A flush writes everything built so far, including the
                                    // template and header text on the first flush. The builder is
                                    // then replaced rather than cleared.
                                    if (strb.Capacity >= maxCapacity)
                                    {
                                        sw.Write(strb.ToString());
                                        strb = new StringBuilder(capacity);
                                    }

                                    // datarow counts every written row, group rows included, so
                                    // the stripe styles alternate row by row down the sheet: row 1
                                    // gets RowOddStyle, row 2 gets RowEvenStyle.
                                    datarow = datarow + 1;
                                    var currentDataRow = datarow % 2 == 0 ? "RowEvenStyle" : "RowOddStyle";
                                    // Group rows report their depth, starting at 0 for the
                                    // outermost grouping. Data rows report a level equal to the
                                    // number of grouped columns, and that is how the branch below
                                    // tells the two apart.
                                    int rData = CurrGridControl.GetRowLevelByVisibleIndex(i);

                                    try
                                    {
                                        dynamic mHoldValue = null;
                                        string mDataType = "String";
                                        // Data row: each cell is read with datarow2, the number of
                                        // data rows written so far, passed as the row index.
                                        if (rData == groupedlevel)
                                        {
                                            int columnrowvalue = 0;
                                            strb.AppendLine("<Row  ss:AutoFitHeight=\"0\" >");
                                            foreach (var item in CurrExcelColumnSettings)
                                            {
                                                try
                                                {
                                                    getCellValue(datarow2, item.FieldName, out mHoldValue, currentDataRow, out currentDataRow, out mDataType);
                                                    if (columnrowvalue == 0)
                                                    {
                                                        // The first cell spans all group-level cells
                                                        // (MergeAcross groupedlevel-1, never below 0). The
                                                        // interpolated string leaves {0} and {1} for
                                                        // AppendFormat to fill with the value and its
                                                        // ss:Type. Only & is escaped here, because
                                                        // getCellValue already turned < and > into spaces
                                                        // for text values.
                                                        strb.AppendFormat($"<Cell ss:MergeAcross=\"{(groupedlevel- 1 < 0 ? 0 : groupedlevel-1)}\" ss:StyleID='{currentDataRow}'><Data ss:Type=\"{{1}}\">{{0}}</Data></Cell>{System.Environment.NewLine}", mHoldValue.ToString().Contains("&") ? mHoldValue.ToString().Replace("&", "&amp;") : mHoldValue,mDataType);
                                                    }
                                                    else
                                                    {
                                                        strb.AppendFormat($"<Cell ss:StyleID='{currentDataRow}'><Data ss:Type=\"{{1}}\">{{0}}</Data></Cell>{System.Environment.NewLine}", mHoldValue.ToString().Contains("&") ? mHoldValue.ToString().Replace("&", "&amp;") : mHoldValue,mDataType);
                                                    }

                                                    // getCellValue may add "Right" for numeric cells.
                                                    // Removing it restores the plain stripe style before
                                                    // the next column is written.
                                                    currentDataRow = currentDataRow.Replace("Right", string.Empty);
                                                    columnrowvalue++;
                                                }
                                                catch (Exception)
                                                {

                                                    throw;
                                                }
                                            }
                                            strb.AppendLine("</Row>");
                                            // The counter advances only after a data row. Group
                                            // rows leave it unchanged, so the next group row reads
                                            // its value from the data row that follows it.
                                            datarow2++;
                                        }
                                        else
                                        {
                                            strb.AppendLine("<Row  ss:AutoFitHeight=\"0\" >");
                                            // Group row at depth rData: one empty, unstyled cell
                                            // per outer level indents it. For example, depth 1
                                            // gives one empty cell before the group value.
                                            strb.AppendFormat(String.Concat(Enumerable.Repeat($"<Cell ><Data ss:Type=\"String\"></Data></Cell>{System.Environment.NewLine}", rData)));
                                            dynamic mGroupValue;
                                            // The group column for this depth is read from row
                                            // datarow2, the next data row to be written, and the
                                            // value is then escaped with XmlText.
                                            getCellValue(datarow2, gridColumns[rData].FieldName, out mGroupValue, currentDataRow, out currentDataRow, out mDataType);
                                            mGroupValue = XmlText(mGroupValue);
                                            // subtotalnotFound counts the visible ungrouped
                                            // columns passed before the first column that carries
                                            // a group summary. subtotalNofoundAtLast turns true
                                            // once the group value has been written in front of
                                            // that column.
                                            int subtotalnotFound = 0;
                                            bool subtotalNofoundAtLast = false;
                                            if (CurrGridControl.GroupSummary.Count > 0)
                                            {
                                                // Columns are taken in the order of the grid's
                                                // Columns collection, limited to visible ungrouped
                                                // ones. Each match against GroupSummary by field
                                                // name writes one cell, so a column with two
                                                // summaries writes two cells.
                                                foreach (var Grouproot in CurrGridControl.Columns.Where(x => x.Visible && x.GroupIndex == -1))
                                                {
                                                    bool subtotlalFound = false;
                                                    mHoldValue = string.Empty;
                                                    for (int j = 0; j < CurrGridControl.GroupSummary.Count; j++)
                                                    {
                                                        if (Grouproot.FieldName == CurrGridControl.GroupSummary[j].FieldName)
                                                        {
                                                            if (subtotalnotFound > 0 && !subtotalNofoundAtLast)
                                                            {
                                                                // The group value cell is merged over the columns
                                                                // skipped so far. Example: one grouping (rData 0)
                                                                // and visible columns A, B, C where only C has a
                                                                // summary. A and B raise the count to 2, so
                                                                // MergeAcross is 2-1=1, the value spans A and B, and
                                                                // "Total : x" lands under C. With more than one
                                                                // grouping the span is the count minus rData, kept
                                                                // at 0 or above.
                                                                strb.AppendFormat($"<Cell ss:MergeAcross=\"{(groupedlevel > 1 ? subtotalnotFound - rData >= 0 ? subtotalnotFound - rData : 0 : subtotalnotFound - 1)}\" ss:StyleID='{currentDataRow}'><Data ss:Type=\"{{1}}\">{{0}}</Data></Cell>{System.Environment.NewLine}", mGroupValue, mDataType);
                                                                subtotalnotFound = 0;
                                                                subtotalNofoundAtLast = true;
                                                                // Clearing the group value stops it from being
                                                                // prefixed to later summary cells. When the first
                                                                // column already has a summary, no merged cell is
                                                                // written, and the group value is prefixed to that
                                                                // summary's text instead.
                                                                mGroupValue = string.Empty;
                                                            }
                                                            // The summary for this group row's handle is read. A
                                                            // null or blank value gives an empty cell rather
                                                            // than a bare "Total : ".
                                                            mHoldValue = (string.IsNullOrWhiteSpace(Convert.ToString(CurrGridControl.GetGroupSummaryValue(CurrGridControl.GetRowHandleByVisibleIndex(i), CurrGridControl.GroupSummary[j])))
                                                                ? string.Empty : "Total : " + Convert.ToString(CurrGridControl.GetGroupSummaryValue(CurrGridControl.GetRowHandleByVisibleIndex(i), CurrGridControl.GroupSummary[j])));
                                                                                                                       
                                                            strb.AppendFormat($"<Cell ss:StyleID='{currentDataRow}'><Data ss:Type=\"String\">{{0}}</Data></Cell>{System.Environment.NewLine}", mGroupValue + mHoldValue);
                                                            subtotlalFound = true;
                                                        }
                                                    }
                                                    // Until the group value has been written, each
                                                    // column only adds to the merge count. After that, a
                                                    // column without a summary gets an empty styled cell
                                                    // so later summaries stay under their own columns.
                                                    // If no visible column matches a group summary, the
                                                    // row holds only the indentation cells.
                                                    if (!subtotalNofoundAtLast)
                                                    {
                                                        subtotalnotFound++;
                                                    }
                                                    else if (subtotalNofoundAtLast && subtotalnotFound == 0 && !subtotlalFound)
                                                    {
                                                        strb.AppendFormat($"<Cell ss:StyleID='{currentDataRow}'><Data ss:Type=\"String\">{{0}}</Data></Cell>{System.Environment.NewLine}", string.Empty);
                                                    }
                                                }
                                            }
                                            else
                                            {                                                
                                                // Without group summaries, the group value is a
                                                // single cell with MergeAcross equal to the depth,
                                                // for example 1 at depth 1.
                                                strb.AppendFormat($"<Cell ss:MergeAcross=\"{rData}\" ss:StyleID='{currentDataRow}'><Data ss:Type=\"String\">{{0}}</Data></Cell>{System.Environment.NewLine}", mGroupValue);
                                            }
                                            currentDataRow = currentDataRow.Replace("Right", string.Empty);
                                            strb.AppendLine("</Row>");
                                        }
                                    }
                                    catch (Exception ex2)
                                    {
                                        throw ex2;
                                    }
                                }
                                // The grand-total row comes after the body. It holds
                                // groupedlevel-1 empty cells (never fewer than 0), then one cell
                                // per visible ungrouped column other than the field "Metadata".
                                // Each cell holds "TOTAL : " plus the column's TotalSummaryText,
                                // or is empty when that text is blank. Its stripe parity follows
                                // the number of rows written.
                                if (CurrGridControl.TotalSummary.Count > 0)
                                {
                                    var currentDataRow = datarow % 2 == 0 ? "RowEvenStyle" : "RowOddStyle";
                                    strb.AppendLine("<Row  ss:AutoFitHeight=\"0\" >");
                                    strb.AppendFormat(String.Concat(Enumerable.Repeat($"<Cell ss:StyleID='{currentDataRow}'><Data ss:Type=\"String\"></Data></Cell>{System.Environment.NewLine}",(groupedlevel-1 < 0 ? 0 : groupedlevel - 1))));
                                    foreach (var Grouproot in CurrGridControl.Columns.Where(x => x.Visible && x.GroupIndex == -1))
                                    {
                                        if (Grouproot.FieldName != "Metadata")
                                        {
                                            string totalstrin = string.Empty;
                                            totalstrin= (string.IsNullOrWhiteSpace(Grouproot.TotalSummaryText) ? string.Empty : "TOTAL : " + Grouproot.TotalSummaryText);
                                            strb.AppendFormat($"<Cell ss:StyleID='{currentDataRow}'><Data ss:Type=\"String\">{{0}}</Data></Cell>{System.Environment.NewLine}", totalstrin);
                                        }
                                    }
                                    strb.AppendLine("</Row>");
                                }
                            }
                            else
                            {
                                // Flat grid: every visible row is a data row, and its visible
                                // index i is passed as the row argument of getCellValue.
                                for (int i = 0; i < visibletotalRows; i++)
                                {
                                    if (strb.Capacity >= maxCapacity)
                                    {
                                        sw.Write(strb.ToString());
                                        strb = new StringBuilder(capacity);
                                    }

                                    datarow = datarow + 1;
                                    var currentDataRow = datarow % 2 == 0 ? "RowEvenStyle" : "RowOddStyle";
                                    int rHandle = CurrGridControl.GetRowHandleByVisibleIndex(i);
                                    try
                                    {
                                        dynamic mHoldValue = null;
                                        strb.AppendLine("<Row  ss:AutoFitHeight=\"0\" >");
                                        foreach (var item in CurrExcelColumnSettings)
                                        {
                                            try
                                            {
                                                mHoldValue = null;
                                                string mDataType =  "String";
                                                getCellValue(i, item.FieldName, out mHoldValue, currentDataRow, out currentDataRow,out mDataType);
                                                strb.AppendFormat($"<Cell ss:StyleID='{currentDataRow}'><Data ss:Type=\"{{1}}\">{{0}}</Data></Cell>{System.Environment.NewLine}", mHoldValue.ToString().Contains("&") ? mHoldValue.ToString().Replace("&", "&amp;") : mHoldValue,mDataType);
                                                currentDataRow = currentDataRow.Replace("Right", string.Empty);
                                            }
                                            catch (Exception)
                                            {

                                                throw;
                                            }
                                        }
                                        strb.AppendLine("</Row>");
                                    }
                                    catch (Exception ex2)
                                    {
                                        // A failing row is closed with </Row> and its message is
                                        // shown, then the loop moves on to the next row. The
                                        // grouped branch rethrows instead.
                                        strb.AppendLine("</Row>");
                                        System.Windows.MessageBox.Show(ex2.Message);
                                    }

                                }
                                // Flat total row: one cell per visible column in the grid's
                                // Columns order, skipping "Metadata".
                                if (CurrGridControl.TotalSummary.Count > 0)
                                {
                                    var currentDataRow = datarow % 2 == 0 ? "RowEvenStyle" : "RowOddStyle";
                                    strb.AppendLine("<Row  ss:AutoFitHeight=\"0\" >");
                                    foreach (var Grouproot in CurrGridControl.Columns.Where(x => x.Visible))
                                    {
                                        if (Grouproot.FieldName != "Metadata")
                                        {
                                            string totalstrin = string.Empty;
                                            totalstrin = (string.IsNullOrWhiteSpace(Grouproot.TotalSummaryText) ? string.Empty : "TOTAL : " + Grouproot.TotalSummaryText);
                                            strb.AppendFormat($"<Cell ss:StyleID='{currentDataRow}'><Data ss:Type=\"String\">{{0}}</Data></Cell>{System.Environment.NewLine}", totalstrin);
                                        }
                                    }
                                    strb.AppendLine("</Row>");
                                }
                            }

                            #endregion

                            // Whatever remains after the last flush is written before the closing
                            // markup, which must come last.
                            if (strb.Length > 0)
                            {
                                sw.Write(strb.ToString());
                            }

                            sw.Write(GetClosingTag());
                            // Closing the writer also closes the file, so the file is complete and
                            // released before the shell opens it.
                            sw.Close();

                            // With UseShellExecute, the .xml file opens in whatever program the
                            // system associates with that extension.
                            ProcessStartInfo startinfo = new ProcessStartInfo(Path.GetFullPath(TempReportFile));
                            startinfo.UseShellExecute = true;
                            Process.Start(startinfo);

                            // After the export, any column whose Tag is the string "VisibleF" is
                            // set hidden in the grid.
                            foreach (var item in CurrGridControl.Columns)
                            {
                                if (item.Tag != null && item.Tag.ToString() == "VisibleF")
                                {
                                    item.Visible = false;
                                }
                            }
                        }
                    }
                }

            }
            catch (IOException ex)
            {
                // The IOException message is shown with a request to change the file name; the
                // export is not retried.
                MyMessageHelper.ShowMessage(ex.Message + " Please change the file name to save.").Show();
            }
        }

        /// <summary>
        /// Header rows in order: company, any non-blank address lines, each line of the custom
        /// header, client ID, and financial year. The report name comes last, and only when there
        /// is no custom header. The values are escaped for the markup.
        /// </summary>
        static string GenerateHeader(string ReportName,string vCustomHeader,string vClientCode)
        {
            StringBuilder strbuilder = new StringBuilder();
            strbuilder.AppendLine("<Row  ss:AutoFitHeight=\"0\" >"); 
            // The company row is written even when the company name is blank, whereas blank
            // address lines are skipped.
            strbuilder.AppendLine(string.Format("<Cell ss:StyleID='HeaderStyle'><Data ss:Type=\"String\"> {0}</Data></Cell>", XmlText(MySettings.CurrCompany)));
            strbuilder.AppendLine("</Row>");
            if (!string.IsNullOrWhiteSpace(MySettings.CurrCompanyAddress1))
            {
                strbuilder.AppendLine("<Row  ss:AutoFitHeight=\"0\" >");
                strbuilder.AppendLine(string.Format("<Cell ss:StyleID='HeaderStyle'><Data ss:Type=\"String\"> {0}</Data></Cell>", XmlText(MySettings.CurrCompanyAddress1)));
                strbuilder.AppendLine("</Row>");
            }
            if (!string.IsNullOrWhiteSpace(MySettings.CurrCompanyAddress2))
            {
                strbuilder.AppendLine("<Row  ss:AutoFitHeight=\"0\" >");
                strbuilder.AppendLine(string.Format("<Cell ss:StyleID='HeaderStyle'><Data ss:Type=\"String\"> {0}</Data></Cell>", XmlText(MySettings.CurrCompanyAddress2)));
                strbuilder.AppendLine("</Row>");
            }
            if (!string.IsNullOrWhiteSpace(MySettings.CurrCompanyAddress3))
            {
                strbuilder.AppendLine("<Row  ss:AutoFitHeight=\"0\" >");
                strbuilder.AppendLine(string.Format("<Cell ss:StyleID='HeaderStyle'><Data ss:Type=\"String\"> {0}</Data></Cell>", XmlText(MySettings.CurrCompanyAddress3)));
                strbuilder.AppendLine("</Row>");
            }
            if (!string.IsNullOrWhiteSpace(vCustomHeader))
            {
                // The custom header is split on '\n' only, so each line becomes its own row, and a
                // '\r' before a break stays in the cell text.
                foreach (var item in vCustomHeader.Split('\n').ToList())
                {
                    strbuilder.AppendLine("<Row  ss:AutoFitHeight=\"0\" >");
                    strbuilder.AppendLine(string.Format("<Cell ss:StyleID='HeaderStyle'><Data ss:Type=\"String\">{0}</Data></Cell>", XmlText(item)));
                    strbuilder.AppendLine("</Row>");
                }
            }
            if (!string.IsNullOrWhiteSpace(vClientCode))
            {
                strbuilder.AppendLine("<Row  ss:AutoFitHeight=\"0\" >");
                strbuilder.AppendLine(string.Format("<Cell ss:StyleID='HeaderStyle'><Data ss:Type=\"String\"> Client ID : {0}</Data></Cell>", XmlText(vClientCode)));
                strbuilder.AppendLine("</Row>");
            }
            strbuilder.AppendLine("<Row  ss:AutoFitHeight=\"0\" >");
            strbuilder.AppendLine(string.Format("<Cell ss:StyleID='HeaderStyle'><Data ss:Type=\"String\"> Financial Year : {0}</Data></Cell>", MySettings.CurrFinancialYear));
            strbuilder.AppendLine("</Row>");
            if (string.IsNullOrWhiteSpace(vCustomHeader))
            {
                strbuilder.AppendLine("<Row  ss:AutoFitHeight=\"0\" >");
                strbuilder.AppendLine(string.Format("<Cell ss:StyleID='HeaderStyle'><Data ss:Type=\"String\">{0}</Data></Cell>", XmlText(ReportName)));
                strbuilder.AppendLine("</Row>");
            }
            return strbuilder.ToString();
        }
        /// <summary>
        /// Converts any value to text, with null giving an empty string. SecurityElement.Escape
        /// then escapes &lt;, &gt;, &amp;, quotes and apostrophes so the text can sit inside
        /// element content.
        /// </summary>
        private static string XmlText(object value)
        {
            return System.Security.SecurityElement.Escape(Convert.ToString(value));
        }
        /// <summary>
        /// Ends the Table, Worksheet and Workbook elements and adds the sheet options (margins,
        /// selection, pane), so it must be written after all rows.
        /// </summary>
        string GetClosingTag()
        {
            return @"</Table>
    <WorksheetOptions xmlns=$urn:schemas-microsoft-com:office:excel$>
      <PageSetup>
        <Header x:Margin=$0.3$/>
        <Footer x:Margin=$0.3$/>
        <PageMargins x:Bottom=$0.75$ x:Left=$0.7$ x:Right=$0.7$ x:Top=$0.75$/>
      </PageSetup>
      <Selected/>
      <Panes>
        <Pane>
          <Number>3</Number>
          <ActiveRow>1</ActiveRow>
          <ActiveCol>5</ActiveCol>
        </Pane>
      </Panes>
      <ProtectObjects>False</ProtectObjects>
      <ProtectScenarios>False</ProtectScenarios>
    </WorksheetOptions>
  </Worksheet>
</Workbook>".Replace("$", "\"");// Using $ in place of ", for easily manageable Code                        
        }
        /// <summary>
        /// Reads one grid cell and returns three things through out parameters: the text to write,
        /// the ss:Type ("String" or "Number") and the style ID. Dates become dd/MM/yyyy text typed
        /// as String. Decimal, Double, Int32 and Int64 become Number, with "Right" added to the
        /// style. Everything else is text with &lt; and &gt; replaced by spaces. The result is
        /// never null, because callers call ToString on it.
        /// </summary>
        private void getCellValue(int index, string Columnname, out dynamic mHoldValue, string rowstyle, out string mRowStyle,out string vDataType)
        {
            mHoldValue = null;
            mRowStyle = rowstyle;
            vDataType = "String";
            // Each check calls GetCellValue again, and Columns[Columnname] must find a column with
            // that field name.
            if (CurrGridControl.GetCellValue(index, CurrGridControl.Columns[Columnname]) != null && CurrGridControl.GetCellValue(index, CurrGridControl.Columns[Columnname]).GetType() == typeof(System.DateTime))
            {
                mHoldValue = Convert.ToDateTime(CurrGridControl.GetCellValue(index, CurrGridControl.Columns[Columnname])).ToString("dd/MM/yyyy");
            }
            else
            {
                bool isNumber = false;
                if (CurrGridControl.GetCellValue(index, CurrGridControl.Columns[Columnname]) != null)
                {
                    if (CurrGridControl.GetCellValue(index, CurrGridControl.Columns[Columnname]).GetType() == typeof(System.Decimal) || CurrGridControl.GetCellValue(index, CurrGridControl.Columns[Columnname]).GetType() == typeof(System.Double) || 
                        CurrGridControl.GetCellValue(index, CurrGridControl.Columns[Columnname]).GetType() == typeof(System.Int32) || CurrGridControl.GetCellValue(index, CurrGridControl.Columns[Columnname]).GetType() == typeof(System.Int32) ||
                        CurrGridControl.GetCellValue(index, CurrGridControl.Columns[Columnname]).GetType() == typeof(System.Int64))
                    {
                        // Removing "Right" before appending keeps the suffix single: "RowOddStyle"
                        // becomes "RowOddStyleRight", never "RowOddStyleRightRight".
                        mRowStyle = mRowStyle.Replace("Right", string.Empty); mRowStyle = mRowStyle + "Right";
                        // A numeric column's edit settings are cast to TextEditSettings, so any
                        // other settings type throws InvalidCastException. The mask decides the
                        // number of decimal places.
                        if (CurrGridControl.Columns[Columnname].EditSettings!=null)
                        {
                            if(((TextEditSettings)CurrGridControl.Columns[Columnname].EditSettings).Mask!=null)
                            {
                                // The longest pattern is tested first because ".0000" also
                                // contains ".000" and ".00". For example, mask "#,##0.000" with
                                // value 12.5 gives "12.500" and "f2" gives "12.50", using the
                                // current culture's separator. A mask that matches none, such as
                                // "n0", falls back to the default string form.
                                if (((TextEditSettings)CurrGridControl.Columns[Columnname].EditSettings).Mask.LastIndexOf(".0000") >= 0|| ((TextEditSettings)CurrGridControl.Columns[Columnname].EditSettings).Mask=="f4")
                                {
                                    mHoldValue = String.Format("{0:0.0000}", CurrGridControl.GetCellValue(index, CurrGridControl.Columns[Columnname]));
                                }
                                else if (((TextEditSettings)CurrGridControl.Columns[Columnname].EditSettings).Mask.LastIndexOf(".000") >= 0 || ((TextEditSettings)CurrGridControl.Columns[Columnname].EditSettings).Mask == "f3")
                                {
                                    mHoldValue = String.Format("{0:0.000}", CurrGridControl.GetCellValue(index, CurrGridControl.Columns[Columnname]));
                                }
                                else if (((TextEditSettings)CurrGridControl.Columns[Columnname].EditSettings).Mask.LastIndexOf(".00") >= 0 || ((TextEditSettings)CurrGridControl.Columns[Columnname].EditSettings).Mask == "f2")
                                {
                                    mHoldValue = String.Format("{0:0.00}", CurrGridControl.GetCellValue(index, CurrGridControl.Columns[Columnname]));
                                }
                                else
                                {
                                    mHoldValue = Convert.ToString(CurrGridControl.GetCellValue(index, CurrGridControl.Columns[Columnname]));
                                }
                            }
                            else
                            {
                                mHoldValue = Convert.ToString(CurrGridControl.GetCellValue(index, CurrGridControl.Columns[Columnname]));
                            }                            
                        }
                        else
                        {
                            mHoldValue = Convert.ToString(CurrGridControl.GetCellValue(index, CurrGridControl.Columns[Columnname]));
                        }
                        vDataType = "Number";
                        isNumber = true;
                    }
                }
                if (!isNumber)
                {
                    mHoldValue = Convert.ToString(CurrGridControl.GetCellValue(index, CurrGridControl.Columns[Columnname]));
                    // Angle brackets in text are replaced by spaces rather than escaped, so "a<b"
                    // becomes "a b". Ampersands are left for the callers to escape.
                    if (mHoldValue.Contains("<"))
                    {
                        mHoldValue = mHoldValue.Replace("<", " ");
                    }
                    if (mHoldValue.Contains(">"))
                    {
                        mHoldValue = mHoldValue.Replace(">", " ");
                    }
                }
            }
            if (string.IsNullOrEmpty(Convert.ToString(mHoldValue)))
            {
                mHoldValue = string.Empty;
            }
        }
        /// <summary>
        /// Shows an already exported spreadsheet stream in a new, centred, non-modal window with a
        /// ribbon spreadsheet control. isxmlformat wins over iscsvformat, and with neither the
        /// stream is read as XLSX. XML input is shown as loaded. Otherwise one row is inserted at
        /// the top and the whole header text goes into cell A1.
        /// </summary>
        public static void GenerateExcelbackup(Stream stream,string vCustomHeader,string vClientCode,string defaultfilename,bool isxmlformat, bool iscsvformat)
        {
            DevExpress.Xpf.Core.DXWindow frm = new DevExpress.Xpf.Core.DXWindow();
            frm.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            frm.Title = defaultfilename;
            frm.Icon = new Image
            {
                Source = new BitmapImage(new Uri(string.Format("pack://application:,,,/{0};component/Images/ExportToExcel.png", MySettings.AssemblyName))),
            }.Source;
            frm.ShowIcon = false;
            DevExpress.Xpf.Spreadsheet.SpreadsheetControl documentControl1 = new DevExpress.Xpf.Spreadsheet.SpreadsheetControl();
            documentControl1.CommandBarStyle = DevExpress.Xpf.Spreadsheet.CommandBarStyle.Ribbon;
            documentControl1.ShowFormulaBar = true;
            DevExpress.Spreadsheet.DocumentFormat _DocumentFormat = DevExpress.Spreadsheet.DocumentFormat.Xlsx;
            if(isxmlformat)
            {
                _DocumentFormat = DevExpress.Spreadsheet.DocumentFormat.OpenXml;
            }
            else if(iscsvformat)
            {
                _DocumentFormat = DevExpress.Spreadsheet.DocumentFormat.Csv;
            }
            documentControl1.LoadDocument(stream, _DocumentFormat);
            if (!isxmlformat)
            {
                DevExpress.Spreadsheet.Worksheet worksheet = documentControl1.ActiveWorksheet;
                // Inserting a row shifts the exported column headers to row index 1, which every
                // later width and range calculation relies on.
                documentControl1.ActiveWorksheet.Rows[0].Insert();
                worksheet.UnfreezePanes();
                worksheet.AutoFilter.Disable();
                StringBuilder strbuilder = new StringBuilder();
                // The header lines follow GenerateHeader's order, but they all go into one
                // multi-line cell, and the client code has no "Client ID :" label.
                strbuilder.AppendLine(MySettings.CurrCompany);
                if (!string.IsNullOrWhiteSpace(MySettings.CurrCompanyAddress1))
                {
                    strbuilder.AppendLine(MySettings.CurrCompanyAddress1);
                }
                if (!string.IsNullOrWhiteSpace(MySettings.CurrCompanyAddress2))
                {
                    strbuilder.AppendLine(MySettings.CurrCompanyAddress2);
                }
                if (!string.IsNullOrWhiteSpace(MySettings.CurrCompanyAddress3))
                {
                    strbuilder.AppendLine(MySettings.CurrCompanyAddress3);
                }
                if (!string.IsNullOrWhiteSpace(vCustomHeader))
                {
                    strbuilder.AppendLine(vCustomHeader);
                }
                if (!string.IsNullOrWhiteSpace(vClientCode))
                {
                    strbuilder.AppendLine(vClientCode);
                }
                strbuilder.AppendLine(string.Format("Financial Year : {0}", MySettings.CurrFinancialYear));
                if (string.IsNullOrWhiteSpace(vCustomHeader))
                {
                    strbuilder.AppendLine(defaultfilename);
                }                                                            
                ExcelSettings CurrExcelSettings = Application.Current.Resources["CurrExcelSettings"] as ExcelSettings;
                double origianlRowHeight = 0;
                worksheet.Cells[0].SetValueFromText(strbuilder.ToString());
                worksheet.Cells[0].Alignment.Vertical = SpreadsheetVerticalAlignment.Top;
                worksheet.Cells[0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                DevExpress.Spreadsheet.Style headerStyle = documentControl1.Document.Styles["Heading 1"];
                headerStyle.BeginUpdate();
                try
                {
                    headerStyle.Font.Color = System.Drawing.ColorTranslator.FromHtml(MyMethods.ConvertColorToRGB(CurrExcelSettings.HeaderF));
                    headerStyle.Font.Size = Convert.ToDouble(CurrExcelSettings.HeaderFSize);
                }
                finally
                {
                    headerStyle.EndUpdate();
                }
                // The height is saved here so that, after all rows are autofitted, row 0 can be
                // put back to this height.
                origianlRowHeight = worksheet.Cells[0].RowHeight;
                worksheet.Cells[0].Style = headerStyle;
                // The header cell is merged across as many columns as row 1 has existing cells;
                // for example, 6 column headers give A1:F1.
                worksheet.MergeCells(worksheet.Range.FromLTRB(0, 0, worksheet.Rows[1].ExistingCells.Count() - 1, 0));
                worksheet.Cells[0].Alignment.WrapText = true;
                worksheet.Columns.AutoFit(0, worksheet.Rows[1].ExistingCells.Count() - 1);
                worksheet.Rows.AutoFit(0, worksheet.Rows.LastUsedIndex);

                worksheet.Cells[0].RowHeight = origianlRowHeight;
                // The document's named styles are changed in place, so every cell that uses
                // Heading 1 or Heading 2 follows the new font, size and fill.
                headerStyle = documentControl1.Document.Styles["Heading 2"];
                headerStyle.BeginUpdate();
                try
                {
                    headerStyle.Font.Color = System.Drawing.ColorTranslator.FromHtml(MyMethods.ConvertColorToRGB(CurrExcelSettings.ColHeaderF));
                    headerStyle.Font.Size = Convert.ToDouble(CurrExcelSettings.ColFSize);
                    headerStyle.Fill.BackgroundColor = System.Drawing.ColorTranslator.FromHtml(CurrExcelSettings.ColHeaderB);
                }
                finally
                {
                    headerStyle.EndUpdate();
                }
                foreach (var item in worksheet.Rows[1].ExistingCells)
                {
                    item.Style = headerStyle;
                }
                IWorkbook workbook = documentControl1.Document;
                workbook.Calculate();
                workbook.BeginUpdate();
                try
                {
                    Worksheet activeWorksheet = workbook.Worksheets[0];
                    workbook.Worksheets.ActiveWorksheet = activeWorksheet;
                    ConditionalFormattingCollection conditions = activeWorksheet.ConditionalFormattings;
                    // The stripes are conditional formats running from row index 2 (sheet row 3)
                    // to the last used row. ROW() is 1-based, so sheet row 3 is odd and gets
                    // RowOddB, and row 4 gets RowEvenB.
                    conditions.AddFormulaExpressionConditionalFormatting(workbook.Range.FromLTRB(0, 2, worksheet.Rows[1].ExistingCells.Count() - 1, worksheet.Rows.LastUsedIndex), "=MOD(ROW(),2)=1")
                        .Formatting.Fill.BackgroundColor = System.Drawing.ColorTranslator.FromHtml(MyMethods.ConvertColorToRGB(CurrExcelSettings.RowOddB));
                    conditions.AddFormulaExpressionConditionalFormatting(workbook.Range.FromLTRB(0, 2, worksheet.Rows[1].ExistingCells.Count() - 1, worksheet.Rows.LastUsedIndex), "=MOD(ROW(),2)=0")
                        .Formatting.Fill.BackgroundColor = System.Drawing.ColorTranslator.FromHtml(MyMethods.ConvertColorToRGB(CurrExcelSettings.RowEvenB));
                }
                catch (Exception)
                {
                    
                }
                finally
                {
                    // Any exception while adding the stripes is discarded. EndUpdate still runs
                    // and the window is still shown.
                    workbook.EndUpdate();
                }
            }
            frm.Content = documentControl1;
            frm.Show();
        }

        /// <summary>
        /// Loads the stream and chooses the format the same way as GenerateExcelbackup. The
        /// differences: the window opens maximized, its title is "No Name" when the name is blank,
        /// and each header line gets its own merged row instead of one wrapped cell.
        /// </summary>
        public static void GenerateExcel(Stream stream, string vCustomHeader, string vClientCode, string defaultfilename, bool isxmlformat, bool iscsvformat)
        {            
            DevExpress.Xpf.Core.DXWindow frm = new DevExpress.Xpf.Core.DXWindow();
            frm.WindowState = WindowState.Maximized;
            frm.Title = string.IsNullOrWhiteSpace(defaultfilename) ? "No Name" : defaultfilename;
            frm.Icon = new Image
            {
                Source = new BitmapImage(new Uri(string.Format("pack://application:,,,/{0};component/Images/ExportToExcel.png", MySettings.AssemblyName))),
            }.Source;
            frm.ShowIcon = false;
            DevExpress.Xpf.Spreadsheet.SpreadsheetControl documentControl1 = new DevExpress.Xpf.Spreadsheet.SpreadsheetControl();
            documentControl1.CommandBarStyle = DevExpress.Xpf.Spreadsheet.CommandBarStyle.Ribbon;
            documentControl1.ShowFormulaBar = true;
            DevExpress.Spreadsheet.DocumentFormat _DocumentFormat = DevExpress.Spreadsheet.DocumentFormat.Xlsx;
            if (isxmlformat)
            {
                _DocumentFormat = DevExpress.Spreadsheet.DocumentFormat.OpenXml;
            }
            else if (iscsvformat)
            {
                _DocumentFormat = DevExpress.Spreadsheet.DocumentFormat.Csv;
            }
            documentControl1.LoadDocument(stream, _DocumentFormat);
            if (!isxmlformat)
            {
                Worksheet worksheet = documentControl1.ActiveWorksheet;
                worksheet.UnfreezePanes();
                worksheet.AutoFilter.Disable();
                StringBuilder strbuilder = new StringBuilder();
                strbuilder.AppendLine(MySettings.CurrCompany);
                if (!string.IsNullOrWhiteSpace(MySettings.CurrCompanyAddress1))
                {
                    strbuilder.AppendLine(MySettings.CurrCompanyAddress1);
                }
                if (!string.IsNullOrWhiteSpace(MySettings.CurrCompanyAddress2))
                {
                    strbuilder.AppendLine(MySettings.CurrCompanyAddress2);
                }
                if (!string.IsNullOrWhiteSpace(MySettings.CurrCompanyAddress3))
                {
                    strbuilder.AppendLine(MySettings.CurrCompanyAddress3);
                }
                if (!string.IsNullOrWhiteSpace(vCustomHeader))
                {
                    strbuilder.AppendLine(vCustomHeader);
                }
                if (!string.IsNullOrWhiteSpace(vClientCode))
                {
                    strbuilder.AppendLine(vClientCode);
                }
                strbuilder.AppendLine(string.Format("Financial Year : {0}", MySettings.CurrFinancialYear));
                if (string.IsNullOrWhiteSpace(vCustomHeader))
                {
                    strbuilder.AppendLine(defaultfilename);
                }
                // Splitting on both '\r' and '\n' with RemoveEmptyEntries turns each CRLF into a
                // single break and drops blank lines, so CountData is the number of non-empty
                // header lines.
                var mHoldString = strbuilder.ToString().Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                int CountData = mHoldString.Count();
                // Inserting CountData rows moves the exported column headers down to row index
                // CountData. For example, company, one address, financial year and report name
                // give 4 rows, headers at index 4 and data from index 5.
                worksheet.Rows.Insert(0, CountData);
                ExcelSettings CurrExcelSettings = Application.Current.Resources["CurrExcelSettings"] as ExcelSettings;
                DevExpress.Spreadsheet.Style headerStyle = documentControl1.Document.Styles["Heading 1"];
                headerStyle.BeginUpdate();
                try
                {
                    headerStyle.Font.Color = System.Drawing.ColorTranslator.FromHtml(MyMethods.ConvertColorToRGB(CurrExcelSettings.HeaderF));
                    headerStyle.Font.Size = Convert.ToDouble(CurrExcelSettings.HeaderFSize);
                }
                finally
                {
                    headerStyle.EndUpdate();
                }
                for (int i = 0; i < CountData; i++)
                {
                    var CurrCell=worksheet.Cells[i, 0];
                    CurrCell.SetValue(mHoldString[i]);
                    CurrCell.Alignment.Vertical = SpreadsheetVerticalAlignment.Top;
                    CurrCell.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                    CurrCell.Style = headerStyle;
                    // Each header line is merged across the width of the column header row,
                    // measured by its count of existing cells.
                    worksheet.MergeCells(worksheet.Range.FromLTRB(0, i, worksheet.Rows[CountData].ExistingCells.Count() - 1, i));
                    CurrCell.Alignment.WrapText = true;
                }                
                worksheet.Columns.AutoFit(0, worksheet.Rows[CountData].ExistingCells.Count() - 1);
                worksheet.Rows.AutoFit(0, worksheet.Rows.LastUsedIndex);
                
                headerStyle = documentControl1.Document.Styles["Heading 2"];
                headerStyle.BeginUpdate();
                try
                {
                    headerStyle.Font.Color = System.Drawing.ColorTranslator.FromHtml(MyMethods.ConvertColorToRGB(CurrExcelSettings.ColHeaderF));
                    headerStyle.Font.Size = Convert.ToDouble(CurrExcelSettings.ColFSize);
                    headerStyle.Fill.BackgroundColor = System.Drawing.ColorTranslator.FromHtml(CurrExcelSettings.ColHeaderB);
                }
                finally
                {
                    headerStyle.EndUpdate();
                }
                foreach (var item in worksheet.Rows[CountData].ExistingCells)
                {
                    item.Style = headerStyle;
                }
                IWorkbook workbook = documentControl1.Document;
                workbook.Calculate();
                workbook.BeginUpdate();
                try
                {
                    Worksheet activeWorksheet = workbook.Worksheets[0];
                    workbook.Worksheets.ActiveWorksheet = activeWorksheet;
                    ConditionalFormattingCollection conditions = activeWorksheet.ConditionalFormattings;
                    // Stripes start just below the column headers, at index CountData+1. With
                    // CountData 4 that is sheet row 6, where ROW() is even, so RowEvenB colours
                    // the first data row.
                    conditions.AddFormulaExpressionConditionalFormatting(workbook.Range.FromLTRB(0, CountData+1, worksheet.Rows[CountData].ExistingCells.Count() - 1, worksheet.Rows.LastUsedIndex), "=MOD(ROW(),2)=1")
                        .Formatting.Fill.BackgroundColor = System.Drawing.ColorTranslator.FromHtml(MyMethods.ConvertColorToRGB(CurrExcelSettings.RowOddB));
                    conditions.AddFormulaExpressionConditionalFormatting(workbook.Range.FromLTRB(0, CountData+1, worksheet.Rows[CountData].ExistingCells.Count() - 1, worksheet.Rows.LastUsedIndex), "=MOD(ROW(),2)=0")
                        .Formatting.Fill.BackgroundColor = System.Drawing.ColorTranslator.FromHtml(MyMethods.ConvertColorToRGB(CurrExcelSettings.RowEvenB));
                }
                catch (Exception)
                {

                }
                finally
                {
                    // As in GenerateExcelbackup, a failure while adding the stripes is swallowed
                    // and the update is still ended.
                    workbook.EndUpdate();
                }
            }
            frm.Content = documentControl1;
            // Showing the window is handed to MyExtendedMethods.BeginInvoke with the application
            // dispatcher, instead of calling Show directly.
            MyExtendedMethods.BeginInvoke(Application.Current.Dispatcher, new Action(() =>
            {
                frm.Show();
            }));
        }
    }
}
