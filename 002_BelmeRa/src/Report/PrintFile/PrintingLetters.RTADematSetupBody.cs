/*
 * Builds fixed-layout letter text from lists of RptRTADematSetupLetSC rows into the shared
 * m_objStringBuilder, and handles page breaks by counting lines itself. WriteRTALetter groups rows
 * by NRTANO and writes one table per group, with column totals and a sign-off. WriteSpecial writes
 * a multi-line detail block and closing text for each row. Both methods share m_intLinesOnPage,
 * intLengthPerPage and _pageState with WriteClientLetter and PrintLetterHeader. Before each
 * section they test whether the lines still to come fit under intLengthPerPage, and if not they
 * call WriteClientLetter (depending on _pageState) and then PrintLetterHeader. Each AppendLine is
 * followed by one increment of m_intLinesOnPage.
 */
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using DevExpress.Xpf.Printing;
using DevExpress.XtraPrinting;
using BelmeRa.Model.Reports;
using BelmeRa.BLL;
using System.Windows.Documents;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Media.TextFormatting;
using DevExpress.XtraReports;
using DevExpress.Utils.Extensions;

namespace BelmeRa.Report.PrintFile
{
    public partial class PrintingLetters
    {
        /// <summary>
        /// Writes one summary letter per registrar: a header, one fixed-width row per request, a
        /// quantity and certificate total, and a sign-off. m_intLinesOnPage goes
        /// up by one for every appended line, and every page-break check below compares it with
        /// intLengthPerPage. Any new AppendLine needs its matching increment, or
        /// the breaks drift.
        /// </summary>
        private void WriteRTALetter(List<RptRTADematSetupLetSC> VSetupList, bool isMonthEnd)
        {

            string line;
            string sCurRTAAdd = string.Empty;
            string ISIN = string.Empty;
            // Running totals for the current registrar's letter, summed from NDEMATREQQTY and
            // NNOOFCERTIFICATES and reset at the start of each group.
            double ndematqty = 0;
            double nnoofcert = 0;

            // One entry per distinct registrar number, keeping the
            // first row of each. An empty list writes nothing.
            var GRTA = VSetupList.GroupBy(x => x.NRTANO).Select(a => a.First()).ToList();
            foreach (var RTA in GRTA)
            {
                // Clearing sCurRTAAdd here makes the header test below true on the group's first
                // row, so every registrar's letter opens with a header.
                sCurRTAAdd = string.Empty;
                ISIN = string.Empty;
                ndematqty = 0;
                nnoofcert = 0;

                // Rows for this registrar come from the full list again, in their original order,
                // so a registrar's rows need not be next to each other in VSetupList.
                var L = VSetupList.Where(x => x.NRTANO == RTA.NRTANO);
                foreach (RptRTADematSetupLetSC VSetup in L)
                {
                    // A header is written when the next row would pass
                    // intLengthPerPage, and always on a letter's first row.
                    if (m_intLinesOnPage + 1 > intLengthPerPage || sCurRTAAdd == string.Empty)
                    {
                        // WriteClientLetter runs here when _pageState is
                        // zero or more. The sign-off check further down needs it to be above zero.
                        if (_pageState >= 0)
                        {
                            WriteClientLetter(0, 0);
                        }
                        // The non-short-circuit & evaluates both comparisons, which have no side
                        // effects, so it acts like &&. The counter is cleared only when it is
                        // exactly 70 and _pageState is -1.
                        if ((m_intLinesOnPage == 70) & (_pageState == -1))
                            m_intLinesOnPage = 0;

                        // On a letter's first row sCurRTAAdd is still empty, so that header gets
                        // an empty address. Headers written later in the same letter get RTAIDADDR
                        // of the row just written.
                        if (sCurRTAAdd == string.Empty)
                            PrintLetterHeader("10000", sCurRTAAdd, "", "");
                        else
                            PrintLetterHeader("10000", sCurRTAAdd, "", "");

                    }

                    sCurRTAAdd = VSetup.RTAIDADDR;

                    if (ISIN == string.Empty)
                        ISIN = VSetup.RTAIDADDR;

                    // Builds one fixed-width row. NSRNO is left-aligned in 5 characters (7 becomes
                    // "7    "). Client BO ID and DRF number are padded or cut to 16, and the short
                    // name is padded to 25 then cut to 24. A quantity of 12500 becomes "12,500",
                    // right-aligned in 15, while zero shows Fendavex_Space6 instead. Certificates
                    // are right-aligned in 5. A null string field throws here.
                    line = string.Format("{0," + -5 + "}", VSetup.NSRNO) + Fendavex_Space6 +
                            VSetup.CCLIENTBOID.PadRight(16, ' ').Substring(0, 16) + Fendavex_pipe +
                          VSetup.CDRFNUMBER.PadRight(16, ' ').Substring(0, 16) + Fendavex_pipe +
                            string.Format("{0," + -8 + "}", VSetup.NDRNNUMBER) + Fendavex_pipe + VSetup.CISINCODE + Fendavex_pipe +
                          VSetup.CISINSHORTNAME.PadRight(25, ' ').Substring(0, 24) + Fendavex_pipe +
                         (VSetup.NDEMATREQQTY == 0 ? Fendavex_Space6.PadLeft(15) : string.Format("{0:#,##0}", VSetup.NDEMATREQQTY)).PadLeft(15, ' ') + Fendavex_pipe +
                          string.Format("{0," + 5 + "}", VSetup.NNOOFCERTIFICATES);

                    m_objStringBuilder.AppendLine(line);

                    m_intLinesOnPage = m_intLinesOnPage + 1;

                    // Totals are doubles. The total row formats them with "#,##0", so any
                    // fractional part is rounded in the printed figure.
                    ndematqty = ndematqty + VSetup.NDEMATREQQTY;
                    nnoofcert = nnoofcert + VSetup.NNOOFCERTIFICATES;
                }

                // The total block that follows is exactly three lines: an underline, the totals
                // and another underline. Unlike the row header, this break calls WriteClientLetter
                // whatever _pageState is.
                if (m_intLinesOnPage + 3 > intLengthPerPage)
                {
                    WriteClientLetter(0, 0);
                    PrintLetterHeader("10000", sCurRTAAdd, "", "");
                }

                // Total width is intPageNoPosition + 28 characters, with
                // underscores filling in front of Fendavex_Space6.
                line = Fendavex_Space6.PadLeft(intPageNoPosition + 13 + 15, '_');
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                // 98 spaces come before the quantity total, which is then right-aligned in 15
                // characters, a pipe and the certificate total in 5, giving 119 characters. With
                // totals of 0 and 3, the quantity slot shows Fendavex_Space6 and ends with "|
                // 3".
                line = "".PadRight(103 - 5, ' ') +
                       (ndematqty == 0 ? Fendavex_Space6.PadLeft(15) : string.Format("{0:#,##0}", ndematqty)).PadLeft(15, ' ') + Fendavex_pipe +
                       string.Format("{0," + 5 + "}", nnoofcert);
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                line = Fendavex_Space6.PadLeft(intPageNoPosition + 13 + 15, '_');
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;

                // The sign-off appended below is exactly ten lines, so this check moves the whole
                // sign-off to the next header rather than splitting it.
                if (m_intLinesOnPage + 10 > intLengthPerPage)
                {
                    if (_pageState > 0)
                    {
                        WriteClientLetter(0, 0);
                    }
                    PrintLetterHeader("10000", sCurRTAAdd, "", "");
                }

                line = Fendavex_Space6;
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                line = Fendavex_Space6;
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                line = Fendavex_Space6;
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                line = Fendavex_Space46;
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                line = Fendavex_Space6;
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                line = Fendavex_Space6;
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;

                // The company name sits between InitBold and InitBoldRelease, with InitM before
                // them and InitSmallPageHeader after. All of it goes out in one AppendLine, so it
                // counts as one line.
                line = Fendavex_CompanyLinePrefix + InitM + InitBold + Company.Current.CCOMPANYNAME + InitBoldRelease + InitSmallPageHeader;
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                line = Fendavex_Space39;
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                line = Fendavex_Space39;
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                line = Fendavex_Space47 + Fendavex_pipe;
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;
            }
        }
        /// <summary>
        /// Writes a full detail block and closing text for each row in list order, with no
        /// grouping. sPrintType only controls whether the transaction line is included.
        /// </summary>
        private void WriteSpecial(List<RptRTADematSetupLetSC> VSetupList, string sPrintType)
        {
            string line;
            // Nothing in this method assigns sCurRTAAdd, so it stays empty. The header test below
            // is therefore true for every row, and each header gets an empty address.
            string sCurRTAAdd = string.Empty;

            foreach (RptRTADematSetupLetSC VSetup in VSetupList)
            {
                // Because sCurRTAAdd is empty, every row starts with WriteClientLetter (when
                // _pageState is zero or more) and a fresh header, whatever m_intLinesOnPage is.
                if ((m_intLinesOnPage + 1 > intLengthPerPage) || (sCurRTAAdd == string.Empty))
                {
                    if (_pageState >= 0)
                    {
                        WriteClientLetter(0, 0);
                    }

                    // Same reset as in WriteRTALetter: only a count of exactly 70 together with
                    // _pageState of -1 clears the counter.
                    if ((m_intLinesOnPage == 70) & (_pageState == -1))
                        m_intLinesOnPage = 0;

                    PrintLetterHeader("10000", sCurRTAAdd, "", "");
                }

                // The detail block has 17 fixed lines, up to four optional address lines and one
                // optional month-end line, so it is 17 to 22 lines long. None of these lines is
                // checked against intLengthPerPage on its own.
                line = Fendavex_Space6;
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;

                line = Fendavex_CtrNo + VSetup.NDRNNUMBER.ToString();
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;

                line = Fendavex_CtrDRFNo + VSetup.CDRFNUMBER;
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;

                line = Fendavex_CtrDPId + VSetup.CDPID;
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;

                // Takes characters 9 to 16 of CCLIENTBOID, so a 16-character ID prints its last
                // eight. An ID shorter than 16 characters throws ArgumentOutOfRangeException.
                line = Fendavex_CtrClient_ID + VSetup.CCLIENTBOID.Substring(8, 8);
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                line = Fendavex_CtrDate;
                // Formatted with Fendavex_DateformLL under the current culture.
                line = line + VSetup.DDRNSETUPDATE.ToString(Fendavex_DateformLL);
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                line = Fendavex_CtrName + VSetup.CCLIENTNAME;
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                line = Fendavex_CtrName2 + VSetup.CSECONDHOLDER;
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                line = Fendavex_CtrName3 + VSetup.CTHIRDHOLDER;
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                line = Fendavex_CtrAddress1 + VSetup.CCLIENTADDRESS1;
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                // Each optional address part is skipped when it is null, empty or whitespace, so
                // the block gets shorter rather than printing blank lines. Address 3, city/pin and
                // state/country all use the Fendavex_CtrAddress2 prefix.
                if (!string.IsNullOrWhiteSpace(VSetup.CCLIENTADDRESS2))
                {
                    line = Fendavex_CtrAddress2 + VSetup.CCLIENTADDRESS2;
                    m_objStringBuilder.AppendLine(line);
                    m_intLinesOnPage = m_intLinesOnPage + 1;
                }
                if (!string.IsNullOrWhiteSpace(VSetup.CCLIENTADDRESS3))
                {
                    line = Fendavex_CtrAddress2 + VSetup.CCLIENTADDRESS3;
                    m_objStringBuilder.AppendLine(line);
                    m_intLinesOnPage = m_intLinesOnPage + 1;
                }
                if (!string.IsNullOrWhiteSpace(VSetup.CCITYPIN))
                {
                    line = Fendavex_CtrAddress2 + VSetup.CCITYPIN;
                    m_objStringBuilder.AppendLine(line);
                    m_intLinesOnPage = m_intLinesOnPage + 1;
                }
                if (!string.IsNullOrWhiteSpace(VSetup.CSTATECOUNTRY))
                {
                    line = Fendavex_CtrAddress2 + VSetup.CSTATECOUNTRY;
                    m_objStringBuilder.AppendLine(line);
                    m_intLinesOnPage = m_intLinesOnPage + 1;
                }
                line = Fendavex_CtrStatus + VSetup.CCUSTOMERSTATUS;
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                line = Fendavex_CtrISIN + VSetup.CISINCODE;
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                line = Fendavex_CtrCompany + VSetup.CISINSHORTNAME;
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                line = Fendavex_CtrISINName + VSetup.CISINDESC;
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;

                // This is an ordinal string comparison, so sPrintType must match
                // Fendavex_MONTH_END exactly, including case, for the transaction and
                // sub-transaction line to appear.
                if (sPrintType == Fendavex_MONTH_END)
                {
                    line = Fendavex_CtrOpTransaction + string.Format("{0}", VSetup.NTRANSACTION) + Fendavex_CtrOpSubTransaction + string.Format("{0}", VSetup.NSUBTRANSACTION);
                    m_objStringBuilder.AppendLine(line);
                    m_intLinesOnPage = m_intLinesOnPage + 1;

                }

                // CTOTALQTY is printed as stored, with no number formatting. The certificate count
                // uses the default ToString of NNOOFCERTIFICATES.
                line = Fendavex_CtrTotalQnty + VSetup.CTOTALQTY;
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                line = Fendavex_CtrCerti + VSetup.NNOOFCERTIFICATES.ToString();
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                line = Fendavex_CtrStatus2 + VSetup.CLOCKINSTATUS;
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                // Leaves room for the underline written next. As in WriteRTALetter, this break
                // calls WriteClientLetter whatever _pageState is.
                if (m_intLinesOnPage + 3 > intLengthPerPage)
                {
                    WriteClientLetter(0, 0);
                    PrintLetterHeader("10000", sCurRTAAdd, "", "");
                }

                // The underline is intPageNoPosition + 28 characters wide, the same as the total
                // lines in WriteRTALetter.
                line = Fendavex_Space6.PadLeft(intPageNoPosition + 13 + 15, '_');
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;

                // This check decides whether the closing text and sign-off start on a new page.
                // WriteClientLetter is only called when _pageState is above
                // zero.
                if (m_intLinesOnPage + 10 > intLengthPerPage)
                {
                    if (_pageState > 0)
                    {
                        WriteClientLetter(0, 0);
                    }
                    PrintLetterHeader("10000", sCurRTAAdd, "", "");
                }

                // The closing text and sign-off come to 16 lines, while the check above reserves
                // ten. Changing either one without the other moves where the page breaks fall.
                line = Fendavex_Space6;
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                line = Fendavex_LetterLine1;
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                line = Fendavex_LetterLine2;
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                line = Fendavex_Space6;
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                line = Fendavex_LetterLine3;
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                line = Fendavex_Space6;
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                line = Fendavex_LetterLine4;
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                line = Fendavex_LetterLine5;
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                line = Fendavex_Space6;
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                line = Fendavex_Space46;
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                line = Fendavex_Space6;
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                line = Fendavex_Space6;
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                // Same company line as in WriteRTALetter: one AppendLine that carries the bold and
                // page-header codes, counted as a single line.
                line = Fendavex_CompanyLinePrefix + InitM + InitBold + Company.Current.CCOMPANYNAME + InitBoldRelease + InitSmallPageHeader;
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                line = Fendavex_Space39;
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                line = Fendavex_Space39;
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;
                line = Fendavex_Space47 + Fendavex_pipe;
                m_objStringBuilder.AppendLine(line);
                m_intLinesOnPage = m_intLinesOnPage + 1;
            }
        }
    }
}
