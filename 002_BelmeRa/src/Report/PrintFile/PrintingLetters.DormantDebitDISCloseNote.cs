/*
 * Builds plain-text letter output into m_objStringBuilder from a list of records, breaking pages
 * with a running line counter. Both methods share m_intLinesOnPage, intLengthPerPage and
 * _pageState with the rest of the class, and call WriteClientLetter and PrintLetterHeader when a
 * page fills. Fixed text comes from AlertMessage.MessageAlert by numeric key. Print styling is
 * done by joining InitM, InitBold, InitBoldRelease and InitSmallPageHeader around a value. The
 * first method writes one address and company block, then a book line and slip table per record,
 * then a wrapped note. The second writes a new header, date line and company block for every
 * record.
 */
using DevExpress.XtraReports.UI;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Report.PrintFile
{
    public partial class PrintingLetters
    {
        /// <summary>
        /// Writes the letter text into m_objStringBuilder. Every AppendLine is paired with m_intLinesOnPage++,
        /// and all page breaks compare that counter with intLengthPerPage. Any new output line must
        /// increment it too, or the breaks drift. The address and company block is written only for
        /// the first record, because headerClientBoId is set once and never cleared. Later records add only
        /// their book line and slip table.
        /// </summary>
        private void WriteRptDormantCommonDebitDISCloseNote(List<RptDormantCommonDebitDISCloseNoteLetterSC> list, RptDormantCommonDebitDISCloseNoteLetterParamSC param)
        {
            // headerClientBoId does two jobs. While it is empty it marks that no record has been
            // written yet. After that it holds the first record's CCLIENTBOID, which every later
            // PrintLetterHeader call receives.
            string headerClientBoId = string.Empty;
            string text = string.Empty;
            string str4 = string.Empty;
            string str5 = string.Empty;
            string str6 = string.Empty;
            string str7 = string.Empty;
            string str8 = string.Empty;
            string str9 = string.Empty;
            string str10 = string.Empty;
            string str11 = string.Empty;
            int length = 0;
            string _noteText = string.Empty;
            string str14 = string.Empty;
            string str15 = string.Empty;
            // str15 is the prefix of the book line. The first record uses the text for key
            // 0x5c00c. After the first book line it is swapped to key 0x5d3f1, and before the note
            // loop to key 0x5d5e2.
            str15 = AlertMessage.MessageAlert(0x5c00cL);
            headerClientBoId = string.Empty;
            // Records are written in list order. An empty list skips straight to the note loop,
            // where length is still 0, so nothing at all is appended.
            foreach (RptDormantCommonDebitDISCloseNoteLetterSC rsc in list)
            {
                string cpannumber = rsc.citpannumber;
                // Starts a new page when the next line would overflow, or for the first record
                // (headerClientBoId still empty). The header then receives that empty headerClientBoId, because the client
                // ID is assigned only below.
                if (((this.m_intLinesOnPage + 1) > this.intLengthPerPage) || (headerClientBoId == string.Empty))
                {
                    // This check uses >= 0, so it also fires when _pageState is 0. The later
                    // checks use > 0.
                    if (this._pageState >= 0L)
                    {
                        this.WriteClientLetter(0, 0);
                    }
                    // The counter resets only in this exact state: m_intLinesOnPage is 70 and
                    // _pageState is -1.
                    if ((this.m_intLinesOnPage == 70) && (this._pageState == -1L))
                    {
                        this.m_intLinesOnPage = 0;
                    }
                    // Both this method and the page-break checks below pass key 0x5d1af as the
                    // header text, so continuation pages carry the same heading as the first.
                    this.PrintLetterHeader(AlertMessage.MessageAlert(0x5d1afL), headerClientBoId, "", "");
                }
                // This block runs for the first record only, because headerClientBoId is filled in
                // right here and never emptied again.
                if (headerClientBoId == string.Empty)
                {
                    headerClientBoId = rsc.CCLIENTBOID;
                    string str17 = rsc.CCLIENTBOID;
                    text = AlertMessage.MessageAlert(0x1e4dL);
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    text = AlertMessage.MessageAlert(0x5d1ccL) + rsc.cclientshname;
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    text = AlertMessage.MessageAlert(0x1e4dL);
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    text = AlertMessage.MessageAlert(0x5d1edL) + rsc.cclientthname;
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    text = AlertMessage.MessageAlert(0x1e4dL);
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    text = AlertMessage.MessageAlert(0x4e497L);
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    text = AlertMessage.MessageAlert(0x1e4dL);
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    text = AlertMessage.MessageAlert(0x1e4dL);
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    text = AlertMessage.MessageAlert(0x5d20eL);
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    text = AlertMessage.MessageAlert(0x5d2a0L);
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    text = AlertMessage.MessageAlert(0x5d31bL);
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    text = AlertMessage.MessageAlert(0x1e4dL);
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    text = AlertMessage.MessageAlert(0x1e4dL);
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    // The block below is exactly 10 lines, so it never splits across pages. With
                    // intLengthPerPage 66 and m_intLinesOnPage 57, 57 + 10 = 67 > 66, so the page breaks
                    // first.
                    if ((this.m_intLinesOnPage + 10) > this.intLengthPerPage)
                    {
                        if (this._pageState > 0L)
                        {
                            this.WriteClientLetter(0, 0);
                        }
                        this.PrintLetterHeader(AlertMessage.MessageAlert(0x5d1afL), headerClientBoId, "", "");
                    }
                    // The counter is checked before this block but not inside it, so all ten lines
                    // land on one page.
                    text = AlertMessage.MessageAlert(0xa121L);
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    text = AlertMessage.MessageAlert(0x4e833L);
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    text = AlertMessage.MessageAlert(0x1e4dL);
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    text = AlertMessage.MessageAlert(0x1e4dL);
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    // The company name sits between InitM plus InitBold and InitBoldRelease plus
                    // InitSmallPageHeader, so only the name is bold. Each of these control strings
                    // is part of the line text, not a separate line.
                    text = AlertMessage.MessageAlert(0x19ed6L) + this.InitM + this.InitBold + Company.Current.CCOMPANYNAME + this.InitBoldRelease + this.InitSmallPageHeader;
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    text = AlertMessage.MessageAlert(0xa121L);
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    text = AlertMessage.MessageAlert(0xa121L);
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    text = AlertMessage.MessageAlert(0x47d1eL);
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    text = AlertMessage.MessageAlert(0xa121L);
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    text = AlertMessage.MessageAlert(0xa121L);
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                }
                // This runs for every record, including the first. It makes sure the book line
                // below has room, since the address block may have filled the page.
                if ((this.m_intLinesOnPage + 1) > this.intLengthPerPage)
                {
                    if (this._pageState > 0L)
                    {
                        this.WriteClientLetter(0, 0);
                    }
                    this.PrintLetterHeader(AlertMessage.MessageAlert(0x5d1afL), headerClientBoId, "", "");
                }
                // The book number, start cheque number and total cheques are each formatted with
                // the format string from key 0x26c9 and then padded to 20 characters. Values
                // longer than 20 are not cut, so they push the next label to the right.
                text = this.InitM + this.InitBold + str15 + this.InitBoldRelease + this.InitSmallPageHeader + AlertMessage.MessageAlert(0x5d394L) + string.Format(AlertMessage.MessageAlert(0x26c9L), rsc.nbooknumber).PadRight(20, ' ') + AlertMessage.MessageAlert(0x5d3b1L) + string.Format(AlertMessage.MessageAlert(0x26c9L), rsc.nstartchequeno).PadRight(20, ' ') + AlertMessage.MessageAlert(0x5d3e0L) + string.Format(AlertMessage.MessageAlert(0x26c9L), rsc.ntotalcheques).PadRight(20, ' ');
                this.m_objStringBuilder.AppendLine(text);
                this.m_intLinesOnPage++;
                // Only the first record's book line gets the key 0x5c00c prefix. Every later
                // record picks up the key 0x5d3f1 text set here.
                str15 = AlertMessage.MessageAlert(0x5d3f1L);
                // length and str14 are taken again for every record. Only the values left after
                // the last record reach the note loop at the end.
                length = _noteText.Length;
                str14 = _noteText;
                text = AlertMessage.MessageAlert(0x1e4dL);
                this.m_objStringBuilder.AppendLine(text);
                this.m_intLinesOnPage++;
                text = AlertMessage.MessageAlert(0x1e4dL);
                this.m_objStringBuilder.AppendLine(text);
                this.m_intLinesOnPage++;
                text = AlertMessage.MessageAlert(0x5d40aL);
                this.m_objStringBuilder.AppendLine(text);
                this.m_intLinesOnPage++;
                // Left-pads the rule with underscores to intPageNoPosition + 28 characters. For
                // example, a width of 100 gives a 128-character line. The same rule is repeated
                // below the column heading and in the continuation heading.
                text = AlertMessage.MessageAlert(0x18518L).PadLeft((this.intPageNoPosition + 13) + 15, '_');
                this.m_objStringBuilder.AppendLine(text);
                this.m_intLinesOnPage++;
                text = AlertMessage.MessageAlert(0x5d50aL);
                this.m_objStringBuilder.AppendLine(text);
                this.m_intLinesOnPage++;
                text = AlertMessage.MessageAlert(0x18518L).PadLeft((this.intPageNoPosition + 13) + 15, '_');
                this.m_objStringBuilder.AppendLine(text);
                this.m_intLinesOnPage++;
                // Each record's UNUSEDSLIPSC entries become one table row each, below the column
                // heading just written. A record with no entries gets only the heading and its two
                // rules.
                foreach (UNUSEDSLIPSC unusedslipsc in rsc.UNUSEDSLIPSC)
                {
                    string issueDateText = string.Empty;
                    DateTime dissuedate = unusedslipsc.dissuedate;
                    // The issue date is turned into text with the format string from key 0x1d0a.
                    // The local dissuedate copy is not used again.
                    issueDateText = unusedslipsc.dissuedate.ToString(AlertMessage.MessageAlert(0x1d0aL));
                    // The columns are padded to 16, 13, 12, 19, 20 and 12 characters, with the
                    // separator text from key 0x1e4d between them, and the issue date goes last. A
                    // null slip number is swapped for that separator text left-padded to 12, so
                    // the columns after it stay aligned.
                    text = string.Format(AlertMessage.MessageAlert(0x26c9L), unusedslipsc.NBOOKNUMBER).PadRight(0x10, ' ') + AlertMessage.MessageAlert(0x1e4dL) + string.Format(AlertMessage.MessageAlert(0x26c9L), unusedslipsc.ntotalcheques).PadRight(13, ' ') + AlertMessage.MessageAlert(0x1e4dL) + string.Format(AlertMessage.MessageAlert(0x26c9L), (unusedslipsc.cslipno == null) ? AlertMessage.MessageAlert(0x1e4dL).PadLeft(12, ' ') : unusedslipsc.cslipno.PadRight(12, ' ')) + AlertMessage.MessageAlert(0x1e4dL) + string.Format(AlertMessage.MessageAlert(0x26c9L), unusedslipsc.nstartchequeno).PadRight(0x13, ' ') + AlertMessage.MessageAlert(0x1e4dL) + string.Format(AlertMessage.MessageAlert(0x26c9L), unusedslipsc.nendchequeno).PadRight(20, ' ') + AlertMessage.MessageAlert(0x1e4dL) + string.Format(AlertMessage.MessageAlert(0x26c9L), unusedslipsc.ntotaluse).PadRight(12, ' ') + AlertMessage.MessageAlert(0x1e4dL) + string.Format(AlertMessage.MessageAlert(0x26c9L), issueDateText);
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    // The check runs after the row is written and keeps three lines free. With
                    // intLengthPerPage 66 and m_intLinesOnPage 64, 64 + 3 = 67 > 66, so the
                    // continuation heading is written before the next row.
                    if ((this.m_intLinesOnPage + 3) > this.intLengthPerPage)
                    {
                        // Unlike the other page breaks here, this one calls WriteClientLetter
                        // without checking _pageState and does not call PrintLetterHeader. The
                        // lines after it add their own nine-line heading.
                        this.WriteClientLetter(0, 0);
                        text = AlertMessage.MessageAlert(0x1e4dL);
                        this.m_objStringBuilder.AppendLine(text);
                        this.m_intLinesOnPage++;
                        text = AlertMessage.MessageAlert(0x1e4dL);
                        this.m_objStringBuilder.AppendLine(text);
                        this.m_intLinesOnPage++;
                        text = AlertMessage.MessageAlert(0x44276L);
                        this.m_objStringBuilder.AppendLine(text);
                        this.m_intLinesOnPage++;
                        // The client name is written as it comes, with no prefix or padding.
                        text = rsc.CCLIENTNAME;
                        this.m_objStringBuilder.AppendLine(text);
                        this.m_intLinesOnPage++;
                        text = AlertMessage.MessageAlert(0x1e4dL);
                        this.m_objStringBuilder.AppendLine(text);
                        this.m_intLinesOnPage++;
                        text = AlertMessage.MessageAlert(0x1e4dL);
                        this.m_objStringBuilder.AppendLine(text);
                        this.m_intLinesOnPage++;
                        // The rule, column heading and rule here repeat the first slip-table
                        // heading line for line, so the columns read the same on the new page.
                        text = AlertMessage.MessageAlert(0x18518L).PadLeft((this.intPageNoPosition + 13) + 15, '_');
                        this.m_objStringBuilder.AppendLine(text);
                        this.m_intLinesOnPage++;
                        text = AlertMessage.MessageAlert(0x5d50aL);
                        this.m_objStringBuilder.AppendLine(text);
                        this.m_intLinesOnPage++;
                        text = AlertMessage.MessageAlert(0x18518L).PadLeft((this.intPageNoPosition + 13) + 15, '_');
                        this.m_objStringBuilder.AppendLine(text);
                        this.m_intLinesOnPage++;
                    }
                }
            }
            // The first note line is prefixed with the text for key 0x5d5e2. Later note lines use
            // the 20-character indent set at the end of each pass.
            str15 = AlertMessage.MessageAlert(0x5d5e2L);
            int startIndex = 0;
            int noteOffset = 0;
            for (startIndex = noteOffset; startIndex < length; startIndex = noteOffset)
            {
                // On the first pass noteOffset becomes -1, so Substring starts at index 0. Each pass
                // then advances 100 characters. For a 250-character note the chunks are 0–99,
                // 100–199 and 200–249. After that noteOffset is 299, which is not below 250, so the loop
                // ends.
                if (noteOffset == 0)
                {
                    noteOffset = -1;
                }
                str14 = str15 + _noteText.Substring(noteOffset + 1, ((length - noteOffset) > 100) ? 100 : ((length - noteOffset) - 1));
                // A chunk that is only whitespace stops the loop, and any text after it is never
                // printed.
                if (str14.Trim() == string.Empty)
                {
                    break;
                }
                // This check runs before each note line, so a long note can carry over onto a new
                // page with the same header.
                if ((this.m_intLinesOnPage + 1) > this.intLengthPerPage)
                {
                    if (this._pageState > 0L)
                    {
                        this.WriteClientLetter(0, 0);
                    }
                    this.PrintLetterHeader(AlertMessage.MessageAlert(0x5d1afL), headerClientBoId, "", "");
                }
                text = str14;
                this.m_objStringBuilder.AppendLine(text);
                this.m_intLinesOnPage++;
                noteOffset += 100;
                // PadLeft(20) right-aligns the separator text in a field of at least 20
                // characters. Lines after the first therefore start with that indent instead of
                // the key 0x5d5e2 label.
                str15 = AlertMessage.MessageAlert(0x1e4dL).PadLeft(20, ' ');
            }
        }
        /// <summary>
        /// This variant resets headerClientBoId for every record, so every record starts on a new page with the
        /// common header. It writes the record's NDATE line and the company block. It does not
        /// write a slip table.
        /// </summary>
        private void WriteRptDormantCommonDebitDISCloseNoteOld(List<RptDormantCommonDebitDISCloseNoteLetterSC> list, RptDormantCommonDebitDISCloseNoteLetterParamSC param)
        {
            // Unlike the method above, this one has no slip table and no note loop. Every record
            // writes the same fixed block plus its own NDATE.
            string headerClientBoId = string.Empty;
            string text = string.Empty;
            string str4 = string.Empty;
            string str5 = string.Empty;
            string str6 = string.Empty;
            string str7 = string.Empty;
            string str8 = string.Empty;
            string str9 = string.Empty;
            string str10 = string.Empty;
            string str11 = string.Empty;
            // The explicit enumerator and the using block walk the list the same way a foreach
            // would, and dispose the enumerator when the loop ends.
            using (List<RptDormantCommonDebitDISCloseNoteLetterSC>.Enumerator enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    RptDormantCommonDebitDISCloseNoteLetterSC rsc = enumerator.Current;
                    string cpannumber = rsc.citpannumber;
                    // Because headerClientBoId is cleared here, the condition below is always true. The header
                    // is therefore called with an empty client ID.
                    headerClientBoId = string.Empty;
                    if (((this.m_intLinesOnPage + 1) > this.intLengthPerPage) || (headerClientBoId == string.Empty))
                    {
                        if (this._pageState >= 0L)
                        {
                            this.WriteClientLetter(0, 0);
                        }
                        if ((this.m_intLinesOnPage == 70) && (this._pageState == -1L))
                        {
                            this.m_intLinesOnPage = 0;
                        }
                        // This variant uses header key 0x5d60b instead of the 0x5d1af used above.
                        this.PrintLetterHeader(AlertMessage.MessageAlert(0x5d60bL), headerClientBoId, "", "");
                    }
                    // Setting headerClientBoId here means the page-break check further down passes
                    // the current record's client ID to PrintLetterHeader. The top-of-record
                    // header still receives an empty ID.
                    headerClientBoId = rsc.CCLIENTBOID;
                    string str13 = rsc.CCLIENTBOID;
                    text = AlertMessage.MessageAlert(0x1e4dL);
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    text = AlertMessage.MessageAlert(0xa121L);
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    text = AlertMessage.MessageAlert(0x1e4dL);
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    // These two calls append the text from the line before again, adding two more
                    // copies of the key 0x1e4d line. Each one still bumps the counter.
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    // NDATE is added to the label text through its string conversion, with no
                    // format applied.
                    text = AlertMessage.MessageAlert(0x4e7a4L) + rsc.NDATE;
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    text = AlertMessage.MessageAlert(0x1e4dL);
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    text = AlertMessage.MessageAlert(0x1e4dL);
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    text = AlertMessage.MessageAlert(0x1e4dL);
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    text = AlertMessage.MessageAlert(0x1e4dL);
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    // The block that follows writes nine lines, but this check reserves 11. A page
                    // break therefore happens whenever fewer than 11 lines remain. For example,
                    // with intLengthPerPage 66 and m_intLinesOnPage 56, 56 + 11 = 67 > 66.
                    if ((this.m_intLinesOnPage + 11) > this.intLengthPerPage)
                    {
                        if (this._pageState > 0L)
                        {
                            this.WriteClientLetter(0, 0);
                        }
                        this.PrintLetterHeader(AlertMessage.MessageAlert(0x5d60bL), headerClientBoId, "", "");
                    }
                    text = AlertMessage.MessageAlert(0xa121L);
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    text = AlertMessage.MessageAlert(0x4e833L);
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    text = AlertMessage.MessageAlert(0x1e4dL);
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    text = AlertMessage.MessageAlert(0x1e4dL);
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    // This is the same company-name line as in the method above: the name is bold
                    // between InitBold and InitBoldRelease, and the size is reset afterwards with
                    // InitSmallPageHeader.
                    text = AlertMessage.MessageAlert(0x19ed6L) + this.InitM + this.InitBold + Company.Current.CCOMPANYNAME + this.InitBoldRelease + this.InitSmallPageHeader;
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    text = AlertMessage.MessageAlert(0xa121L);
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    text = AlertMessage.MessageAlert(0xa121L);
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    text = AlertMessage.MessageAlert(0x47d1eL);
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                    text = AlertMessage.MessageAlert(0xa121L);
                    this.m_objStringBuilder.AppendLine(text);
                    this.m_intLinesOnPage++;
                }
            }
        }
    }
}
