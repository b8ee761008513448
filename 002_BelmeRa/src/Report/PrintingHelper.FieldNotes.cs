/*
 * Builds the notes section of a plain-text bill by appending lines to lReport and raising
 * lineCount once per line, so that the count can be checked against lnPageLength. Each of the
 * three methods picks its path from IsPrintOldDosFormat. The newer path copies template lines or
 * the lines of TxtReport. The older path numbers the cNotes1 to cNotes6 fields of each
 * vwRptReportNoteSC row and cuts them into 100-character pieces. Before a line is written, a room
 * check can close the page with PrintFooter and start the next one with PrintBody or PrintFieldA.
 * Every line these methods append starts with lcDosstr, and lbReportFinished gates most of the
 * template output.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Controls;
using System.Text;


using BelmeRa.Model;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report
{
    public partial class PrintingHelper
    {
        /// <summary>
        /// 打印 商城订单的打印
        /// </summary>
        private void PrintFieldNoteEC(string Title, string lcLogo, string lcBarcode, List<vwRptReportNoteSC> noteList)
        {
            // Appends the shop order note lines to the text in lReport.
            // The new format prints the ReportnoteBill templates and the "{SPACE}" substitutes.
            // The old format numbers and wraps each cNotes field of noteList. Title is not read
            // here.
            string lcAppendStr = string.Empty;
            string lcRemark = string.Empty;
            string lcSubStr = string.Empty;
            string lcNotes = string.Empty;

            // lnLen holds the trimmed length of the field being printed. lnNo numbers the printed
            // notes and is local to this call, so numbering starts from 1 on each call.
            int lnLen = 0;
            int lnNo = 0;
            int lnField = 1;

            // Holds a template cut into lines. It is reassigned in every template case before it
            // is read.
            string[] lcSubLines=null;

            // A false IsPrintOldDosFormat prints the ReportnoteBill templates; true prints the
            // numbered cNotes text of every row.
            if (this.IsPrintOldDosFormat == false)
            {


                foreach (var item in noteList)
                {
                    // For each row the switch runs fields 1 to 4 in order, so the templates of
                    // cases 1 and 4 are printed once per row, whatever the row holds.
                    lnField = 1;
                    do
                    {
                        switch (lnField)
                        {
                            case 1:
                            case 4:
                                if (lnField == 1)
                                {

                                    // The pattern removes every "{...};" segment that is directly
                                    // followed by Environment.NewLine, together with that line
                                    // break, so removed entries leave no blank line behind. Other
                                    // template text stays as it is.
                                    lcSubStr = System.Text.RegularExpressions.Regex.Replace(this.ReportnoteBill1.ToString(), @"\{(.+?)\}\;" + System.Environment.NewLine, string.Empty);
                                    // Splitting on '\n' alone can leave a trailing '\r' on a
                                    // piece; the Trim test below treats any piece made only of
                                    // whitespace as empty and skips it.
                                    lcSubLines = lcSubStr.ToString().Split('\n');
                                }
                                else
                                {
                                    lcSubStr = System.Text.RegularExpressions.Regex.Replace(this.ReportnoteBill4.ToString(), @"\{(.+?)\}\;" + System.Environment.NewLine, string.Empty);
                                    lcSubLines = lcSubStr.ToString().Split('\n');
                                }
                                
                                foreach (var cell in lcSubLines)
                                {
                                    // When lbReportFinished is false, nothing is
                                    // appended and the count in lineCount
                                    // does not change.
                                    if (lbReportFinished == true)
                                    {
                                        if (cell.Trim().Length > 0)
                                        {
                                            // A new page starts when fewer than three lines of
                                            // room are left. For example, with
                                            // lnPageLength at 40 and the
                                            // count at 38, 38 + 3 = 41 > 40. The header then goes
                                            // out before this line is written.
                                            if (lineCount + 3 > lnPageLength)
                                            {
                                                // PrintFooter has to run before the header call, so the
                                                // full page is closed before the next page's header
                                                // is appended.
                                                PrintFooter(0, 0);

                                                // The report named "brimelin01013" repeats its header
                                                // through PrintBody. Every other report uses
                                                // PrintFieldA with the "付款联" label.
                                                if (lcReportName == "brimelin01013")
                                                {
                                                    PrintBody(clientBoId, lcLogo, lcBarcode, 1, true);
                                                }
                                                else
                                                {
                                                    PrintFieldA(clientBoId, lcLogo, lcBarcode, 1, "付款联", true);
                                                }

                                                
                                            }

                                            // The cell is written untrimmed, so its leading spaces
                                            // stay in the output.
                                            lcAppendStr = cell;

                                            this.lReport.AppendLine(lcDosstr + lcAppendStr);
                                            // The count must go up once for each appended line,
                                            // because every page check compares it with
                                            // lnPageLength.
                                            lineCount++;
                                        }

                                    }

                                }
                                break;
                            case 2:
                                // cNotes2 must be non-null, since Trim is called on it directly.
                                // Only the exact text "{SPACE}" after trimming swaps the template
                                // for the fixed label line; any other value, including an empty
                                // one, prints ReportnoteBill2 instead.
                                lnLen = item.cNotes2.Trim().Length;
                                lcNotes = item.cNotes2.Trim();
                                if (lcNotes.Trim()=="{SPACE}")
                                {
                                    lcNotes = "(用信联)";
                                    if (lbReportFinished == true)
                                    {
                                        if (lineCount + 3 > lnPageLength)
                                        {
                                            PrintFooter(0, 0);

                                            if (lcReportName == "brimelin01013")
                                            {
                                                PrintBody(clientBoId, lcLogo, lcBarcode, 1, true);
                                            }
                                            else
                                            {
                                                PrintFieldA(clientBoId, lcLogo, lcBarcode, 1, "付款联", true);
                                            }

                                          
                                        }

                                        // The substitute goes out as one single line, and no
                                        // ReportnoteBill2 lines are printed for this row.
                                        lcAppendStr = lcNotes;
                                        this.lReport.AppendLine(lcDosstr + lcAppendStr);
                                        lineCount++;

                                    }
                                }
                                else
                                {
                                    lcSubStr = System.Text.RegularExpressions.Regex.Replace(this.ReportnoteBill2.ToString(), @"\{(.+?)\}\;" + System.Environment.NewLine, string.Empty);
                                    lcSubLines = lcSubStr.ToString().Split('\n');
                                    foreach (var cell in lcSubLines)
                                    {
                                        if (lbReportFinished == true)
                                        {
                                            if (cell.Trim().Length > 0)
                                            {
                                                if (lineCount + 3 > lnPageLength)
                                                {
                                                    PrintFooter(0, 0);

                                                    if (lcReportName == "brimelin01013")
                                                    {
                                                        PrintBody(clientBoId, lcLogo, lcBarcode, 1, true);
                                                    }
                                                    else
                                                    {
                                                        PrintFieldA(clientBoId, lcLogo, lcBarcode, 1, "付款联", true);
                                                    }

                                                    
                                                }

                                                lcAppendStr = cell;

                                                this.lReport.AppendLine(lcDosstr + lcAppendStr);
                                                lineCount++;

                                            }

                                        }

                                    }
                                }

                                break;
                            case 3:
                                // cNotes3 follows the same rule as cNotes2: exactly "{SPACE}"
                                // writes one label line, and anything else prints the lines of the
                                // ReportnoteBill3 template.
                                lnLen = item.cNotes3.Trim().Length;
                                lcNotes = item.cNotes3.Trim();
                                if (lcNotes.Trim() == "{SPACE}")
                                {
                                    // The label joins the fixed text with the value of
                                    // c06176f704f33f3b57e7a6c9112b034d3, and it is written only
                                    // when lbReportFinished is true.
                                    lcNotes = "(存根)(签名:" + c06176f704f33f3b57e7a6c9112b034d3 + ")";
                                    if (lbReportFinished == true)
                                    {
                                        if (lineCount + 3 > lnPageLength)
                                        {
                                            PrintFooter(0, 0);

                                            if (lcReportName == "brimelin01013")
                                            {
                                                PrintBody(clientBoId, lcLogo, lcBarcode, 1, true);
                                            }
                                            else
                                            {
                                                PrintFieldA(clientBoId, lcLogo, lcBarcode, 1, "付款联", true);
                                            }

                                            
                                        }

                                        lcAppendStr = lcNotes;
                                        this.lReport.AppendLine(lcDosstr + lcAppendStr);

                                        lineCount++;

                                    }
                                }
                                else
                                {
                                    lcSubStr = System.Text.RegularExpressions.Regex.Replace(this.ReportnoteBill3.ToString(), @"\{(.+?)\}\;" + System.Environment.NewLine, string.Empty);
                                    lcSubLines = lcSubStr.ToString().Split('\n');
                                    foreach (var cell in lcSubLines)
                                    {
                                        if (lbReportFinished == true)
                                        {
                                            if (cell.Trim().Length > 0)
                                            {
                                                if (lineCount + 3 > lnPageLength)
                                                {
                                                    PrintFooter(0, 0);

                                                    if (lcReportName == "brimelin01013")
                                                    {
                                                        PrintBody(clientBoId, lcLogo, lcBarcode, 1, true);
                                                    }
                                                    else
                                                    {
                                                        PrintFieldA(clientBoId, lcLogo, lcBarcode, 1, "付款联", true);
                                                    }

                                                   
                                                }

                                                lcAppendStr = cell;

                                                this.lReport.AppendLine(lcDosstr + lcAppendStr);

                                                lineCount++;

                                            }

                                        }

                                    }
                                }

                                break;
                        }

                        // After case 4 the counter reaches 5 and the loop ends, so this path
                        // handles only four fields per row.
                        lnField += 1;

                    } while (lnField <= 4);
                }

                // One blank line closes the notes only when noteList has at least one row. With an
                // empty noteList, nothing at all is appended on this path.
                if (noteList.Count>0)
                {
                    if (lineCount + 3 > lnPageLength)
                    {
                        PrintFooter(0, 0);
                        if (lcReportName == "brimelin01013")
                        {
                            PrintBody(clientBoId, lcLogo, lcBarcode, 1, true);
                        }
                        else
                        {
                            PrintFieldA(clientBoId, lcLogo, lcBarcode, 1, "付款联", true);
                        }
                    }

                    lcAppendStr = string.Empty;
                    this.lReport.AppendLine(lcDosstr + lcAppendStr);

                    lineCount++;
                    return;
                }
               
               

            }
            else
            {
                // Each row runs fields 1 to 6. lnNo keeps counting across rows, so two rows with
                // three non-empty fields each are numbered 1 to 6.
                foreach (var item in noteList)
                {
                    lnField = 1;
                    do
                    {
                        switch (lnField)
                        {
                            case 1:
                                // Field 1 is printed as stored, with no "{SPACE}" check. Fields 4
                                // to 6 are handled the same way.
                                lnLen = item.cNotes1.Trim().Length;
                                lcNotes = item.cNotes1.Trim();
                                break;
                            case 2:
                                lcNotes = item.cNotes2.Trim();
                                if (lcNotes.Trim() == "{SPACE}")
                                {
                                    // Unlike the template path, this "{SPACE}" substitute includes
                                    // clientBoId in brackets.
                                    lcNotes = "销货清单(用信联)(" + clientBoId + ")";
                                }
                                // The length is taken after the substitution, so a "{SPACE}" field
                                // is cut by the length of its replacement text and not by the
                                // seven characters of "{SPACE}".
                                lnLen = lcNotes.Trim().Length;
                                break;
                            case 3:
                                lnLen = item.cNotes3.Trim().Length;
                                lcNotes = item.cNotes3.Trim();
                                if (lcNotes.Trim() == "{SPACE}")
                                {
                                    lcNotes = "(存根)(签名:" + c06176f704f33f3b57e7a6c9112b034d3 + ")";
                                }
                                // As in case 2, lnLen is reset from the substituted text,
                                // replacing the value set from cNotes3 above.
                                lnLen = lcNotes.Trim().Length;
                                break;
                            case 4:
                                lnLen = item.cNotes4.Trim().Length;
                                lcNotes = item.cNotes4.Trim();
                                break;
                            case 5:
                                lnLen = item.cNotes5.Trim().Length;
                                lcNotes = item.cNotes5.Trim();
                                break;
                            case 6:
                                lnLen = item.cNotes6.Trim().Length;
                                lcNotes = item.cNotes6.Trim();
                                break;
                        }

                        // lnFrom marks the start of the next 100-character piece and lnTo mirrors
                        // it for the loop test. Both start at 0 for every field.
                        int lnFrom = 0;
                        int lnTo = 0;
                        string lcPart = string.Empty;

                        // A field that is empty after trimming prints nothing and uses no number.
                        if (lnLen > 0)
                        {
                            lnTo = lnFrom;
                            for (; lnTo < lnLen;)
                            {
                                // Takes 100 characters or whatever is left. For a 230-character
                                // note the pieces start at 0, 100 and 200, and the last one is 30
                                // characters long.
                                lcPart = lcNotes.Substring(lnFrom, lnLen - lnFrom > 100 ? 100 : lnLen - lnFrom);

                                // A piece that is only whitespace ends this field at once, so any
                                // later pieces of the same field are not printed.
                                if (lcPart.Trim() == string.Empty)
                                    break;

                                // This branch keeps five lines of room instead of three. With
                                // lnPageLength at 60, a count of 56 already
                                // starts a new page before the piece is written.
                                if (lineCount + 5 > lnPageLength)
                                {
                                    PrintFooter(0, 0);

                                    if (lcReportName == "brimelin01013")
                                    {
                                        PrintBody(clientBoId, lcLogo, lcBarcode, 1, true);
                                    }
                                    else
                                    {
                                        PrintFieldA(clientBoId, lcLogo, lcBarcode, 1, "付款联", true);
                                    }
                                }

                                // Only the first piece of a field takes the next number, as in
                                // "3.text"; later pieces are indented by two spaces. Each piece is
                                // trimmed, so spaces at a 100-character cut are lost.
                                if (lnFrom == 0)
                                {
                                    lnNo++;
                                    lcPart = lnNo.ToString().Trim() + "." + lcPart.Trim();
                                }
                                else
                                {
                                    lcPart = "  " + lcPart.Trim();
                                }

                                lcAppendStr = lcPart;

                                this.lReport.AppendLine(lcDosstr + lcAppendStr);
                                lineCount++;
                                // Moving lnFrom by 100 and copying it to lnTo drives the loop.
                                // Once lnFrom reaches or passes lnLen, the field is done.
                                lnFrom += 100;

                                lnTo = lnFrom;

                            }
                        }
                        lnField++;
                    } while (lnField <= 6);
                }
            }
        }

        /// <summary>
        /// 打印 系统打印
        /// </summary>
        private void PrintFieldNote(string Title, string lcLogo, string lcBarcode, System.Text.StringBuilder TxtReport, List<vwRptReportNoteSC> noteList, string lcAddType = "")
        {
            // Appends one blank line. It then adds either the non-blank lines of TxtReport (new
            // format) or the numbered cNotes fields (old format). A page break calls PrintFooter only
            // when lcAddType is "AftAddSC"; otherwise PrintBody adds the new header without
            // PrintFooter first.
            string lcAppendStr = string.Empty;
            string lcRemark = string.Empty;
            string lcNotes = string.Empty;

            int lnLen = 0;
            int lnNo = 0;
            int lnField = 1;

            // The blank separator line needs only one line of room. With lnPageLength at 50 and
            // lineCount at 50, 51 > 50 starts a new page first.
            if (lineCount + 1 > lnPageLength)
            {
                // PrintFooter runs only when lcAddType is "AftAddSC". For any other lcAddType,
                // including the default empty string, the page break adds PrintBody's header with
                // no footer before it.
                if (lcAddType == "AftAddSC")
                {
                    PrintFooter(0, 0);
                }

                // This PrintBody overload takes the Title passed in and the "付款联" label, while
                // PrintFieldNoteEC passes clientBoId.
                PrintBody(Title, lcLogo, lcBarcode, true, "付款联");
            }
            lcAppendStr = string.Empty;
            // The blank line is written on both paths, before any notes.
            this.lReport.AppendLine(lcDosstr + lcAppendStr);
            lineCount++;

            if (this.IsPrintOldDosFormat == false)
            {
                // On this path the text comes only from TxtReport, and noteList is not read. Each
                // non-blank piece, split on '\n', is written as it stands.
                foreach (var item in TxtReport.ToString().Split('\n'))
                {
                    // When lbReportFinished is false, this loop appends nothing, so only the blank
                    // line above is added.
                    if (lbReportFinished == true)
                    {
                        if (item.Trim().Length > 0)
                        {
                            if (lineCount + 3 > lnPageLength)
                            {
                                if (lcAddType == "AftAddSC")
                                {
                                    PrintFooter(0, 0);
                                }

                                PrintBody(Title, lcLogo, lcBarcode, true, "付款联");
                            }

                            lcAppendStr = item;

                            this.lReport.AppendLine(lcDosstr + lcAppendStr);
                            lineCount++;
                        }

                    }

                }
            }
            else
            {
                // The old path reads noteList and ignores TxtReport. Numbering and 100-character
                // cutting match PrintFieldNoteEC, but "{SPACE}" is not replaced here, and the page
                // check keeps three lines of room, not five.
                foreach (var item in noteList)
                {
                    lnField = 1;
                    do
                    {
                        switch (lnField)
                        {
                            case 1:
                                lnLen = item.cNotes1.Trim().Length;
                                lcNotes = item.cNotes1.Trim();
                                break;
                            case 2:
                                lcNotes = item.cNotes2.Trim();
                                lnLen = lcNotes.Trim().Length;
                                break;
                            case 3:
                                lcNotes = item.cNotes3.Trim();
                                lnLen = lcNotes.Trim().Length;
                                break;
                            case 4:
                                lnLen = item.cNotes4.Trim().Length;
                                lcNotes = item.cNotes4.Trim();
                                break;
                            case 5:
                                lnLen = item.cNotes5.Trim().Length;
                                lcNotes = item.cNotes5.Trim();
                                break;
                            case 6:
                                lnLen = item.cNotes6.Trim().Length;
                                lcNotes = item.cNotes6.Trim();
                                break;
                        }

                        int lnFrom = 0;
                        int lnTo = 0;
                        string lcSubStr = string.Empty;

                        if (lnLen > 0)
                        {
                            lnTo = lnFrom;
                            for (; lnTo < lnLen;)
                            {
                                // The same cut as in the other methods: a 120-character note
                                // prints as a 100-character piece and then a 20-character piece.
                                lcSubStr = lcNotes.Substring(lnFrom, lnLen - lnFrom > 100 ? 100 : lnLen - lnFrom);

                                if (lcSubStr.Trim() == string.Empty)
                                    break;

                                if (lineCount + 3 > lnPageLength)
                                {
                                    if (lcAddType == "AftAddSC")
                                    {
                                        PrintFooter(0, 0);
                                    }

                                    PrintBody(Title, lcLogo, lcBarcode, true, "付款联");
                                }

                                // Numbers have no space after the dot, as in PrintFieldNoteEC, for
                                // example "1.text".
                                if (lnFrom == 0)
                                {
                                    lnNo++;
                                    lcSubStr = lnNo.ToString().Trim() + "." + lcSubStr.Trim();
                                }
                                else
                                {
                                    lcSubStr = "  " + lcSubStr.Trim();
                                }

                                lcAppendStr = lcSubStr;

                                this.lReport.AppendLine(lcDosstr + lcAppendStr);
                                lineCount++;
                                lnFrom += 100;

                                lnTo = lnFrom;

                            }
                        }
                        lnField++;
                    } while (lnField <= 6);
                }
            }
        }

        /// <summary>
        /// 打印 系统打印
        /// </summary>
        private void PrintFieldNote(int lnBillType, int lnCopy, System.Text.StringBuilder TxtReport, string lcLogo, string lcBarcode, bool lbNewPage, List<vwRptReportNoteSC> noteList, string lcSubTitle = "")
        {
            // Appends the notes for one copy of a bill. When lbReportFinished is
            // true, it first writes the copy label and page marker. It then writes TxtReport (new
            // format) or the wrapped cNotes fields (old format). In the old format, the first copy
            // also gets one closing line.
            string lcAppendStr = string.Empty;
            string lcRemark = string.Empty;
            string lcNotes = string.Empty;

            int lnLen = 0;
            int lnNo = 0;
            int lnField = 1;

            // The copy header is written only when lbReportFinished is true. When it is false, the
            // method goes straight to the notes.
            if (lbReportFinished == true)
            {
                if (lineCount + 3 > lnPageLength)
                {
                    PrintFooter(0, 0);

                    // The label comes from lnBillType: 512 gives "第一联:客户付款联", and any other value
                    // gives "第二联:商城订单联". pageTitle is read from the instance, while lcSubTitle and
                    // lnCopy are passed through.
                    PrintBody(pageTitle, lcSubTitle, true, lnCopy, false, lnBillType == 512 ? "第一联:客户付款联" : "第二联:商城订单联");
                }
                // The "付款联" label and the page marker built from lHoldMarketDate
                // are appended only when lbReportFinished is true. The check
                // above leaves room for both.
                lcAppendStr = "付款联";
                this.lReport.AppendLine(lcDosstr + lcAppendStr);
                this.lineCount++;


                lcAppendStr = "-------- 第" + lHoldMarketDate + "页 --------";

                this.lReport.AppendLine(lcDosstr + lcAppendStr);
                this.lineCount++;

            }

            // As in the other methods, a false IsPrintOldDosFormat prints TxtReport and a true one
            // prints noteList.
            if (this.IsPrintOldDosFormat == false)
            {
                // Each non-blank line is written as it stands. Nothing is written when
                // lbReportFinished is false, even when TxtReport holds text.
                foreach (var cell in TxtReport.ToString().Split('\n'))
                {
                    if (lbReportFinished == true)
                    {
                        if (cell.Trim().Length > 0)
                        {
                            if (lineCount + 3 > lnPageLength)
                            {
                                PrintFooter(0, 0);

                                PrintBody(pageTitle, lcSubTitle, true, lnCopy, false, lnBillType == 512 ? "第一联:客户付款联" : "第二联:商城订单联");
                            }

                            lcAppendStr = cell;


                            this.lReport.AppendLine(lcDosstr + lcAppendStr);
                            this.lineCount++;

                        }
                    }

                }
            }
            else
            {
                // Pieces are cut at 100 characters as in the other methods. Because lnNo is local,
                // each copy numbers its notes from 1 again.
                foreach (var item in noteList)
                {
                    lnField = 1;
                    do
                    {
                        switch (lnField)
                        {
                            case 1:
                                lnLen = item.cNotes1.Trim().Length;
                                lcNotes = item.cNotes1.Trim();
                                break;
                            case 2:
                                lcNotes = item.cNotes2.Trim();
                                lnLen = lcNotes.Trim().Length;
                                break;
                            case 3:
                                lcNotes = item.cNotes3.Trim();
                                lnLen = lcNotes.Trim().Length;
                                break;
                            case 4:
                                lnLen = item.cNotes4.Trim().Length;
                                lcNotes = item.cNotes4.Trim();
                                break;
                            case 5:
                                lnLen = item.cNotes5.Trim().Length;
                                lcNotes = item.cNotes5.Trim();
                                break;
                            case 6:
                                lnLen = item.cNotes6.Trim().Length;
                                lcNotes = item.cNotes6.Trim();
                                break;
                        }

                        int lnFrom = 0;
                        int lnTo = 0;
                        string lcSubStr = string.Empty;

                        if (lnLen > 0)
                        {
                            lnTo = lnFrom;
                            for (; lnTo < lnLen; )
                            {
                                lcSubStr = lcNotes.Substring(lnFrom, lnLen - lnFrom > 100 ? 100 : lnLen - lnFrom);

                                if (lcSubStr.Trim() == string.Empty)
                                    break;

                                if (lineCount + 3 > lnPageLength)
                                {
                                    PrintFooter(0, 0);

                                    PrintBody(pageTitle, lcSubTitle, true, lnCopy, false, lnBillType == 512 ? "第一联:客户付款联" : "第二联:商城订单联");
                                }

                                if (lnFrom == 0)
                                {
                                    lnNo++;
                                    // This overload puts a dot and a space after the number, as in
                                    // "1. text", and indents later pieces by three spaces. For
                                    // numbers below 10 the continuation lines line up under the
                                    // text.
                                    lcSubStr = lnNo.ToString().Trim() + ". " + lcSubStr.Trim();
                                }
                                else
                                {
                                    lcSubStr = "   " + lcSubStr.Trim();
                                }

                                lcAppendStr = lcSubStr;

                                this.lReport.AppendLine(lcDosstr + lcAppendStr);
                                this.lineCount++;
                                lnFrom += 100;

                                lnTo = lnFrom;

                            }
                        }
                        lnField++;
                    } while (lnField <= 6);
                }
            }

            // A closing line is added only for the first copy on the old path. Later copies, and
            // every copy on the new path, end with the notes.
            if (lnCopy == 1 && this.IsPrintOldDosFormat == true)
            {
                // lbIsDos chooses the closing line: true writes the InitNormal text and false
                // writes a fixed text line. Each takes one line, so the room check needs only
                // lineCount + 1.
                if (this.lbIsDos == true)
                {
                    if (lineCount + 1 > lnPageLength)
                    {
                        PrintFooter(0, 0);

                        PrintBody(pageTitle, lcSubTitle, true, lnCopy, false, lnBillType == 512 ? "第一联:客户付款联" : "第二联:商城订单联");
                    }

                    this.lReport.AppendLine(lcDosstr + this.InitNormal);
                    this.lineCount++;
                }
                else
                {
                    if (lineCount + 1 > lnPageLength)
                    {
                        PrintFooter(0, 0);

                        PrintBody(pageTitle, lcSubTitle, true, lnCopy, false, lnBillType == 512 ? "第一联:客户付款联" : "第二联:商城订单联");
                    }
                    this.lReport.AppendLine(lcDosstr + "Insert Report Product . And Smaill Detail");
                    this.lineCount++;
                }
            }
        }

    }
}
