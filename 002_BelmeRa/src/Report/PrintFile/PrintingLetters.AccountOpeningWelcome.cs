/*
 * Builds plain-text account letters, one per client record, by appending lines to the shared
 * m_objStringBuilder while keeping m_intLinesOnPage in step, so that page checks against
 * intLengthPerPage stay accurate. The parameter object's CDPSTATUS decides the wording: "2" gives
 * a closing or re-activation letter, "3" leaves blank space where account details would go, and
 * any other value prints a "New Account Opening" detail block. For each record the method writes a
 * header, the addressee, the subject, the body, the holder block, an optional special message, a
 * company sign-off and up to five enclosure texts. Before any block that might overflow the page,
 * it passes the buffered text to WriteClientLetter (depending on _pageState) and starts a new page
 * with PrintLetterHeader. Literal "<BLANK>" lines and the
 * InitM/InitBold/InitBoldRelease/InitSmallPageHeader fields are written into the text as they are.
 */
namespace BelmeRa.Report.PrintFile
{
    using System;
    using System.Text;
    using System.IO;
    using BelmeRa.BLL;
    using System.Drawing.Printing;
    using System.Collections.Generic;
    using System.Security.Principal;
    using BelmeRa.Model.Reports;

    public partial class PrintingLetters
    {
        #region Account Opening & Welcome Letter


        /// <summary>
        /// Rows that share a CCLIENTBOID only produce one letter when they are adjacent in the
        /// list. For example, the order A, A, B, A produces letters for A, B and A, so callers that
        /// want one letter per client must sort or group the list first.
        /// </summary>
        private void AccountOpeningAndWelcomeLetter(List<RptAccountOpeningAndWelComeLetterSC> 
            entAccOpenWComeLetterList, RptAccountOpeningAndWelComeLetterParamSC entRptParam)
        {
            // strreqtype is never assigned here, so it stays empty and is passed unchanged to
            // every PrintLetterHeader call.
            string strreqtype = string.Empty;
            string PrintContent1 = string.Empty;
            string PrintLine = string.Empty;
            string clientID = string.Empty;
            string PrintLinHeader = string.Empty;
            string PrintLineBody = string.Empty;
            string PrintLineFooter3 = string.Empty;
            string PrintLineFooter4 = string.Empty;
            string DISCLOSUERCLOB = string.Empty;
            // Holds the previous record's BOID for the adjacent-duplicate check. It starts empty,
            // so the first record is never skipped.
            string tempClientID = string.Empty;
            foreach (var drAccountInfo in entAccOpenWComeLetterList)
            {

                if (!string.IsNullOrEmpty(tempClientID))
                {
                    if (tempClientID == drAccountInfo.CCLIENTBOID) continue;

                }

                // Because strreqtype is always empty, this test is true for every record. As a
                // result, each record starts a new letter header whatever the current line count
                // is.
                if (m_intLinesOnPage + 1 > intLengthPerPage || strreqtype == string.Empty)
                {
                    // This flushes when _pageState is zero or more. The mid-letter page breaks
                    // below only flush when it is strictly positive.
                    if (_pageState >= 0)
                    {
                        WriteClientLetter(0, 0);
                    }
                    // This uses the non-short-circuit &, so both comparisons are evaluated. The
                    // count is reset only when it is exactly 70 and _pageState is -1.
                    if (m_intLinesOnPage == 70 & this._pageState == -1)
                    {
                        this.m_intLinesOnPage = 0;
                    }
                    PrintLetterHeader("AccountOpenWelcomeLetter", strreqtype, string.Empty, string.Empty);
                }
                StringBuilder stbBeforeRows = new StringBuilder();

                // Padding to 54 before taking 51 characters means Substring cannot throw on short
                // names, and longer names are cut to 51. For example, "ABC" becomes "ABC" followed
                // by 48 spaces. A null name would throw NullReferenceException at Trim.
                PrintLine = drAccountInfo.CSHFIRSTNAME.Trim().PadRight(54, ' ');

                PrintContent1 = "To " + PrintLine.Substring(0, 51);
                m_objStringBuilder.AppendLine(PrintContent1);
                m_intLinesOnPage++;
                PrintLine = drAccountInfo.CTHFIRSTNAME.Trim().PadRight(54, ' ');
                PrintContent1 = "   " + PrintLine.Substring(0, 51);
                m_objStringBuilder.AppendLine(PrintContent1);
                m_intLinesOnPage++;

                // This blank line is not counted here. It is covered by the += 3 below, together
                // with the subject line and the blank line after it.
                m_objStringBuilder.AppendLine("");

                if (entRptParam.CDPSTATUS != "2")
                {
                    // CAnnexSubject is a template, and every "[BOID]" in it is replaced with this
                    // record's client BOID to form the subject line.
                    clientID = entRptParam.CAnnexSubject.Replace("[BOID]", drAccountInfo.CCLIENTBOID);

                    PrintContent1 = InitM + InitBold + clientID + InitBoldRelease +
                      InitSmallPageHeader;

                }
                else
                {
                    PrintContent1 = InitM + InitBold + "Account Closing" + InitBoldRelease +
                    InitSmallPageHeader;
                }


                m_objStringBuilder.AppendLine(PrintContent1);

                m_objStringBuilder.AppendLine("");
                m_intLinesOnPage += 3;

                // The builder's text already ends with a newline, so AppendLine on
                // m_objStringBuilder adds a second one. That gives two lines, which matches the +=
                // 2.
                stbBeforeRows.AppendLine(string.Format("<BLANK>"));
                m_objStringBuilder.AppendLine(stbBeforeRows.ToString());
                m_intLinesOnPage += 2;
                stbBeforeRows = new StringBuilder();

                    // Any status other than "2" uses CCoverMsg as the letter body, after a date
                    // substitution.
                    if (entRptParam.CDPSTATUS != "2")
                    {
                        stbBeforeRows.AppendLine(string.Format(""));
                        stbBeforeRows.AppendLine(string.Format(""));
                        m_objStringBuilder.AppendLine(stbBeforeRows.ToString());
                        m_intLinesOnPage += 2;

                        // Padding to 200 ensures that Substring(0, 130) and Substring(130) below
                        // cannot throw on short messages. Messages longer than 200 are not
                        // truncated, because Substring(130) returns the whole remainder.
                        PrintLine = entRptParam.CCoverMsg.Trim().PadRight(200, ' ');

                        // The system date (or the current time when DSystemDate is null) is
                        // formatted with CDateFormat1 and padded to 11 characters. If the
                        // formatted date is shorter than 11, the search text ends with spaces, so
                        // a match also needs those trailing spaces in the message.
                        string strCurrentDate = (entRptParam.DSystemDate ?? DateTime.Now).ToString(AppConstant.CDateFormat1).Trim().PadRight(11, ' ');
                        string strClosingDate;

                        if (drAccountInfo.DACCOUNTCLOSINGDATE.HasValue)
                        {
                            strClosingDate = drAccountInfo.DACCOUNTCLOSINGDATE.Value.ToString(AppConstant.CDateFormat1).Trim().PadRight(11, ' ');
                        }
                        else
                        {
                            strClosingDate = "".PadRight(11, ' ');
                        }
                        // Every occurrence of the current-date text in the cover message becomes
                        // the closing date, or 11 spaces when the account has none. Both strings
                        // are 11 characters, so the message length does not change.
                        PrintLine = PrintLine.Replace(strCurrentDate, strClosingDate);

                        // The message is split at column 130. For example, a 150-character message
                        // gives a 130-character first line and a second line holding the last 20
                        // characters plus padding. A 100-character message leaves an all-space
                        // remainder, which is skipped.
                        PrintLinHeader = PrintLine.Substring(0, 130);
                        PrintLineBody = PrintLine.Substring(130);
                        m_objStringBuilder.AppendLine(PrintLinHeader);
                        m_intLinesOnPage++;
                        if (PrintLineBody.Trim().Length > 0)
                        {
                            m_objStringBuilder.AppendLine(PrintLineBody);
                            m_intLinesOnPage++;
                        }

                        PrintLinHeader = string.Format("");
                        m_objStringBuilder.AppendLine(PrintLinHeader);
                        m_intLinesOnPage += 3;

                    }

                    else if (entRptParam.CDPSTATUS == "2")
                    {
                        // The match is exact and case-sensitive, with no trimming. Only a
                        // CCoverMsg of precisely "<BLANK>" selects the fixed re-activation heading
                        // and paragraphs. Each paragraph is written as one long line.
                        if ("<BLANK>".Equals(entRptParam.CCoverMsg))
                        {
                            stbBeforeRows.AppendLine(string.Format(InitM + InitBold +
                                "Re-activation of Depository Services (Re-activation of Demat Account)" + InitBoldRelease + InitSmallPageHeader + "<BLANK>"));

                            stbBeforeRows.AppendLine(string.Format("<BLANK>"));

                            stbBeforeRows.AppendLine(string.Format(@"We thank you for bearing with us in this regard, and your patience " +
                      @"in waiting for full confirmation of your holding account.  We have taken up " +
                      @"this matter for resolution, and will be in a position shortly to have the " +
                      @"account(s) active and settle your trades directly."));

                            stbBeforeRows.AppendLine(string.Format(@"Apologies to you for any inconvenience this may " +
                                @"cause, and any support in this regard will be much  appreciated.  The " +
                                @"margin holding on the demat account" +
                                @" will remain till your account becomes active."));

                            m_objStringBuilder.AppendLine(stbBeforeRows.ToString());
                            m_intLinesOnPage += 4;
                        }
                        else
                        {
                            // Otherwise the custom cover message, if it is not blank, is printed
                            // split at column 130 just as above. The two standard paragraphs are
                            // then printed without the re-activation heading.
                            if (!string.IsNullOrWhiteSpace(entRptParam.CCoverMsg))
                            {
                                // Two lines are reserved because the split message can take up to
                                // two lines.
                                if (m_intLinesOnPage + 2 > intLengthPerPage)
                                {
                                    if (_pageState > 0)
                                    {
                                        WriteClientLetter(0, 0);
                                    }
                                    PrintLetterHeader("AccountOpenWelcomeLetter", strreqtype, string.Empty, string.Empty);
                                }
                                PrintLine = entRptParam.CCoverMsg.Trim().PadRight(200, ' ');
                                PrintLinHeader = PrintLine.Substring(0, 130);
                                PrintLineBody = PrintLine.Substring(130);
                                m_objStringBuilder.AppendLine(PrintLinHeader);
                                m_intLinesOnPage++;


                                if (PrintLineBody.Trim().Length > 0)
                                {
                                    m_objStringBuilder.AppendLine(PrintLineBody);
                                    m_intLinesOnPage++;
                                }
                            }

                            PrintLinHeader = string.Format(@"We thank you for bearing with us in this regard, and your patience " +
                      @"in waiting for full confirmation of your holding account.  We have taken up " +
                      @"this matter for resolution, and will be in a position shortly to have the " +
                      @"account(s) active and settle your trades directly.");
                            stbBeforeRows.AppendLine(PrintLinHeader);

                            PrintLinHeader = string.Format(@"Apologies to you for any inconvenience this may " +
                                @"cause, and any support in this regard will be much  appreciated.  The " +
                                @"margin holding on the demat account" +
                                @" will remain till your account becomes active.");

                            stbBeforeRows.AppendLine(PrintLinHeader);


                            m_objStringBuilder.AppendLine(stbBeforeRows.ToString());
                            m_intLinesOnPage += 2;

                        }
                    }


                    // Status "3" writes one empty line plus 13 blank lines. This is the same
                    // 13-line height as the detail block in the else branch, so the rest of the
                    // letter lands at the same place on the page.
                    if (entRptParam.CDPSTATUS == "3")
                    {
                        PrintLinHeader = string.Format("");
                        m_objStringBuilder.AppendLine(PrintLinHeader);
                        m_intLinesOnPage++;

                        StringBuilder strbuilder = new StringBuilder();

                        strbuilder.AppendLine();
                        strbuilder.AppendLine();
                        strbuilder.AppendLine();
                        strbuilder.AppendLine();
                        strbuilder.AppendLine();
                        strbuilder.AppendLine();
                        strbuilder.AppendLine();
                        strbuilder.AppendLine();
                        strbuilder.AppendLine();
                        strbuilder.AppendLine();
                        strbuilder.AppendLine();
                        strbuilder.AppendLine();
                        strbuilder.AppendLine();
                        m_objStringBuilder.AppendLine(strbuilder.ToString());
                        m_intLinesOnPage += 13;

                    }
                    else
                    {
                        // The detail block is one leading blank line, 11 labelled rows and one
                        // trailing blank line, which adds up to the 13 counted below. Values are
                        // inserted as they are, except that ITPAN and nominee name are trimmed.
                        PrintLinHeader = string.Format(InitM + InitBold + "New Account Opening" + InitBoldRelease + InitSmallPageHeader);
                        m_objStringBuilder.AppendLine(PrintLinHeader);
                        m_intLinesOnPage += 1;

                        StringBuilder strbuilder = new StringBuilder();

                        strbuilder.AppendLine();

                        strbuilder.AppendLine(string.Format("New DP.ID No        : {0}", drAccountInfo.CDPID));
                        strbuilder.AppendLine(string.Format("DP.ID Last used by  : {0}", drAccountInfo.CLASTCLIENTBOID));
                        strbuilder.AppendLine(string.Format("Customer Status     : {0}", drAccountInfo.CCUSTOMERSTATUS));
                        strbuilder.AppendLine(string.Format("Sub Status          : {0}", drAccountInfo.CSUBSTATUS));
                        strbuilder.AppendLine(string.Format("Accnt. Open Date    : {0}", drAccountInfo.DACCOUNTOPENINGDATE.ToString(AppConstant.CDateFormat1)));
                        strbuilder.AppendLine(string.Format("TM/CTCL ID          : {0}", drAccountInfo.CDPSTATUSDESCRIPTION));
                        strbuilder.AppendLine(string.Format("ITPAN No.           : {0}", drAccountInfo.CITPANNUMBER.Trim()));

                        strbuilder.AppendLine(string.Format("Branch Code         : {0}", drAccountInfo.CBRANCHNAME));

                        strbuilder.AppendLine(string.Format("CTCL Client Code    : {0}", drAccountInfo.cixrevancode));

                        strbuilder.AppendLine(string.Format("Nominee Name        : {0}", drAccountInfo.NMCNOMINEENM.Trim()));

                        strbuilder.AppendLine(string.Format("Password            : {0}", drAccountInfo.CPASSWORD));
                        strbuilder.AppendLine();
                        m_objStringBuilder.AppendLine(strbuilder.ToString());

                        m_intLinesOnPage += 13;
                    }

                    StringBuilder stbAccountHolder = new StringBuilder();
                    // Closing ("2") and status "3" letters replace the account-holder name and
                    // file-code lines with two blank lines. The holder text on the other path
                    // shows the client BOID after "Surname:".
                    if (entRptParam.CDPSTATUS == "3" || entRptParam.CDPSTATUS=="2")
                    {
                        stbAccountHolder.AppendLine(string.Format("<BLANK>"));

                        stbAccountHolder.AppendLine(string.Format(""));
                    }
                    else
                    {
                        stbAccountHolder.AppendLine(string.Format("Account Holder Name                            Surname: {0}", 
                        drAccountInfo.CCLIENTBOID));

                        stbAccountHolder.AppendLine(string.Format("File Code: "));


                    }

                    // These lines are only buffered in stbAccountHolder at this point. They reach
                    // m_objStringBuilder after the optional special message, and are counted by
                    // the += 4 below.
                    stbAccountHolder.AppendLine();

                  

                    if (!string.IsNullOrWhiteSpace(entRptParam.cConSecialMsg))
                    {
                        // A page break here happens before the buffered holder lines are written.
                        // Those lines therefore appear after the new header, together with the
                        // special message.
                        if (m_intLinesOnPage + 2 > intLengthPerPage)
                        {
                            if (_pageState > 0)
                            {
                                WriteClientLetter(0, 0);
                            }
                            PrintLetterHeader("AccountOpenWelcomeLetter", strreqtype, string.Empty, string.Empty);
                        }
                        // The special message is split at column 130 in the same way as the cover
                        // message. Its lines are counted as they are added, separately from the
                        // fixed += 4.
                        PrintLine = entRptParam.cConSecialMsg.Trim().PadRight(200, ' ');
                        PrintLineFooter3 = PrintLine.Substring(0, 130);
                        PrintLineFooter4 = PrintLine.Substring(130);
                        stbAccountHolder.AppendLine(PrintLineFooter3);
                        m_intLinesOnPage++;
                        if (PrintLineFooter4.Trim().Length > 0)
                        {
                            stbAccountHolder.AppendLine(PrintLineFooter4);
                            m_intLinesOnPage++;
                        }
                    }

                    // The count of 4 covers the two holder lines, the blank line and this
                    // "<BLANK>" line.
                    stbAccountHolder.AppendLine(string.Format("<BLANK>"));
                    m_objStringBuilder.AppendLine(stbAccountHolder.ToString());
                    m_intLinesOnPage += 4;


                    // Checks whether there is room for the sign-off block before writing it, so
                    // the company name and "Encl." are not left orphaned at a page boundary.
                    if (m_intLinesOnPage + 6 > intLengthPerPage)
                    {
                        if (_pageState > 0)
                        {
                            WriteClientLetter(0, 0);
                        }
                        PrintLetterHeader("AccountOpenWelcomeLetter", strreqtype, string.Empty, string.Empty);
                    }

                    PrintLinHeader = "";
                    m_objStringBuilder.AppendLine(PrintLinHeader);
                    m_intLinesOnPage++;

                    PrintLinHeader = "";
                    m_objStringBuilder.AppendLine(PrintLinHeader);
                    m_intLinesOnPage++;

                    // The sign-off shows the current company's name, wrapped in the bold
                    // formatting fields.
                    PrintLinHeader = "<BLANK>" + InitM + InitBold + Company.Current.CCOMPANYNAME + InitBoldRelease + InitSmallPageHeader;
                    m_objStringBuilder.AppendLine(PrintLinHeader);
                    m_intLinesOnPage++;

                    PrintLinHeader = string.Format("<BLANK>");
                    m_objStringBuilder.AppendLine(PrintLinHeader);
                    m_intLinesOnPage++;

                    PrintLinHeader = string.Format("<BLANK>") ;
                    m_objStringBuilder.AppendLine(PrintLinHeader);
                    m_intLinesOnPage++;

                    PrintLinHeader = string.Format("Encl. ");
                    m_objStringBuilder.AppendLine(PrintLinHeader);
                    m_intLinesOnPage++;

                    PrintLinHeader = string.Format("<BLANK>") ;
                    m_objStringBuilder.AppendLine(PrintLinHeader);
                    m_intLinesOnPage++;

                    // Up to five enclosure texts follow: csliplist, coffmrkslip, conmrkslip,
                    // cgenslip and cdematreq. Each is trimmed, skipped when empty, and otherwise
                    // added with a single AppendLine and counted as one line after its own page
                    // check.
                    DISCLOSUERCLOB = drAccountInfo.csliplist.Trim();
                    if (DISCLOSUERCLOB.Trim().Length > 0)
                    {
                        if (m_intLinesOnPage + 1 > intLengthPerPage)
                        {
                            if (_pageState > 0)
                            {
                                WriteClientLetter(0, 0);
                            }
                            PrintLetterHeader("AccountOpenWelcomeLetter", strreqtype, string.Empty, string.Empty);
                        }
                        m_objStringBuilder.AppendLine(DISCLOSUERCLOB);
                        m_intLinesOnPage++;
                    }

                    // ofm
                    DISCLOSUERCLOB = drAccountInfo.coffmrkslip.Trim();
                    // The same one-line page check and append are used for the coffmrkslip text,
                    // reusing DISCLOSUERCLOB.
                    if (DISCLOSUERCLOB.Trim().Length > 0)
                    {
                        if (m_intLinesOnPage + 1 > intLengthPerPage)
                        {
                            if (_pageState > 0)
                            {
                                WriteClientLetter(0, 0);
                            }
                            PrintLetterHeader("AccountOpenWelcomeLetter", strreqtype, string.Empty, string.Empty);
                        }

                        m_objStringBuilder.AppendLine(DISCLOSUERCLOB);
                        m_intLinesOnPage++;
                    }

                    // onfm
                    DISCLOSUERCLOB = drAccountInfo.conmrkslip.Trim();
                    // The same pattern is used for the conmrkslip text.
                    if (DISCLOSUERCLOB.Trim().Length > 0)
                    {
                        if (m_intLinesOnPage + 1 > intLengthPerPage)
                        {
                            if (_pageState > 0)
                            {
                                WriteClientLetter(0, 0);
                            }
                            PrintLetterHeader("AccountOpenWelcomeLetter", strreqtype, string.Empty, string.Empty);
                        }

                        m_objStringBuilder.AppendLine(DISCLOSUERCLOB);
                        m_intLinesOnPage++;
                    }

                    // GEN
                    DISCLOSUERCLOB = drAccountInfo.cgenslip.Trim();
                    // The same pattern is used for the cgenslip text.
                    if (DISCLOSUERCLOB.Trim().Length > 0)
                    {
                        if (m_intLinesOnPage + 1 > intLengthPerPage)
                        {
                            if (_pageState > 0)
                            {
                                WriteClientLetter(0, 0);
                            }
                            PrintLetterHeader("AccountOpenWelcomeLetter", strreqtype, string.Empty, string.Empty);
                        }

                        m_objStringBuilder.AppendLine(DISCLOSUERCLOB);
                        m_intLinesOnPage++;
                    }

                    //DEMAT REQ ---------------

                    DISCLOSUERCLOB = drAccountInfo.cdematreq.Trim();
                    // The same pattern is used for the cdematreq text, which is the last enclosure
                    // in the letter.
                    if (DISCLOSUERCLOB.Trim().Length > 0)
                    {
                        if (m_intLinesOnPage + 1 > intLengthPerPage)
                        {
                            if (_pageState > 0)
                            {
                                WriteClientLetter(0, 0);
                            }
                            PrintLetterHeader("AccountOpenWelcomeLetter", strreqtype, string.Empty, string.Empty);
                        }

                        m_objStringBuilder.AppendLine(DISCLOSUERCLOB);
                        m_intLinesOnPage++;
                    }

                    // When NAnnuturestatus is 1 the letter is not written here and stays in
                    // m_objStringBuilder. The next record's start-of-record check then calls
                    // WriteClientLetter if _pageState is at least 0. After the last record, this
                    // method does not write it.
                    if (_pageState >= 0)
                        if (entRptParam.NAnnuturestatus != 1)
                        {
                            WriteClientLetter(0, 0);
                        }

                // This is only updated for records that were processed. Skipped duplicates carry
                // the same BOID, so the value would be unchanged anyway.
                tempClientID = drAccountInfo.CCLIENTBOID;
            }
        }
        #endregion
    }
}
