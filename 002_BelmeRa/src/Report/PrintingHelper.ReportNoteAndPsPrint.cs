/*
 * Word-wraps note text into padded report lines and writes one client's amount summary block into
 * the shared report buffer. FormateReportNote keeps no state beyond its arguments and appends to
 * the StringBuilder it is given. ps_print reads and updates class state (lineCount, lnPageLength,
 * currentPageNo, lbReportFinished, clientBoId), adding one to lineCount for each line it appends
 * so that its page-break check stays correct.
 */
using System;
using System.Text;


namespace BelmeRa.Report
{
    public partial class PrintingHelper
    {
        /// <summary>
        /// Splits notes on '\r' into paragraphs and packs space-separated words into lines shorter
        /// than chunkSize, each starting with LeftPad spaces. Only the first line of the first
        /// paragraph carries mcoit as a prefix, and when mcoit is 0 there is no prefix. Empty notes
        /// with mcoit 5 still yield one line holding just the padded "5".
        /// </summary>
        public void FormateReportNote(int mcoit, string notes, int chunkSize, int LeftPad, StringBuilder mReportnoteHold)
        {

            
            string mnote = " ".PadLeft(LeftPad) + Convert.ToString(mcoit).Trim() + " ";

            string mnoteb = " ".PadLeft(LeftPad);


            // lntot counts the words on the current line and lnddkb their width with one trailing
            // space each; neither includes the padding or the number prefix.
            int lntot = 0;
            int lnddkb = 0;
            // mscoit stays nonzero only while the number prefix is still waiting to be emitted.
            int mscoit = mcoit;
            string[] mnotes = notes.Split('\r');

            foreach (var item in mnotes)
            {
                string[] ar = item.Split(' ');

                lntot = 0;
                lnddkb = 0;

                // Paragraphs after the first start without the prefix, because mscoit is zeroed at
                // the end of every paragraph.
                if (mscoit == 0)
                {
                    mnote = " ".PadLeft(LeftPad);
                }
                foreach (var sp in ar)
                {
                    if (string.IsNullOrWhiteSpace(sp))
                    {
                        continue;
                    }
                    // The test is strict: with mnote at 16 characters and chunkSize 20, a 3-letter
                    // word fits (19), but a 4-letter word starts a new line.
                    if (mnote.Length + sp.Length < chunkSize)
                    {
                        mnote += sp + " ";
                        lnddkb += sp.Length + 1;
                        lntot += 1;
                        continue;
                    }
                    else
                    {
                        // If room is left over, the finished line is rebuilt with extra blanks
                        // that widen it toward chunkSize; otherwise it is emitted as built.
                        if (chunkSize - (lnddkb + 1 + LeftPad) > 0)
                        {
                            int lnbal = 0;
                            mnoteb = " ".PadLeft(LeftPad);
                            string[] ar2 = mnote.Trim().Split(' ');

                            // For example, chunkSize 20, LeftPad 2 and lnddkb 16 leave lnbal at 1,
                            // so one extra blank is inserted.
                            lnbal = chunkSize - (lnddkb + 1 + LeftPad);
                            foreach (var sp2 in ar2)
                            {
                                mnoteb += sp2 + " ";
                                // No extra blank follows the number prefix, because mscoit is
                                // still nonzero while that token is written.
                                if ((lnbal > 0) && (mscoit == 0))
                                {
                                    mnoteb += " ";
                                    lnbal -= 1;
                                }
                                mscoit = 0;
                                lntot -= 1;
                                // Once the word counter falls below 2, all remaining balance is
                                // added as one run instead of being spread further.
                                if (lntot < 2 && lnbal > 0)
                                {
                                    mnoteb += " ".PadLeft(lnbal);
                                    lnbal = 0;
                                }
                            }

                        }
                        else
                        {
                            mnoteb = mnote;
                        }
                        mReportnoteHold.AppendLine(mnoteb);

                        mscoit = 0;
                        // The word that did not fit opens the next line, even when it is longer
                        // than chunkSize on its own.
                        mnote = " ".PadLeft(LeftPad) + sp + " ";
                        mnoteb = mnote;
                        lnddkb = sp.Length + 1;
                        lntot = 1;
                    }
                }
                // Flushes the paragraph's last partial line; a paragraph with no words and no
                // pending prefix adds nothing.
                if (mnote.Trim().Length > 0)
                {
                    mReportnoteHold.AppendLine(mnote);

                }
                mscoit = 0;
            }
        }

        /// <summary>
        /// Type "1" clients whose pnamt - pnpamt + pnadjamt is zero or less are skipped entirely;
        /// pndamt plays no part in that test.
        /// </summary>
        private void ps_print(string pcno, double pnamt, double pnpamt, double pnadjamt, double pndamt, double pnturov, string pcid, string pcname, string pctype)
        {
            string lcline1 = string.Empty;
            if (pctype == "1" & (pnamt - pnpamt + pnadjamt <= 0))
            {
                return;
            }
            if (pctype == "1")
            {
                // The current page is closed before the type "1" header only if a page has already
                // been started.
                if (currentPageNo != 0)
                {
                    PrintFooter(0, 0);
                }
                入帳憑証列印(pcno, pcid, pcname, pctype == "1" ? 3 : 1, " ", true);
            }
            // From here on pcno follows clientBoId, so a header printed below uses it and not the
            // number that was passed in.
            pcno = clientBoId;
            lastGroupFieldValue = clientBoId;
            // A new page is started before the block when the running line count plus 14 exceeds
            // lnPageLength.
            if (lbReportFinished)
            {
                //  換頁
                if (lineCount + 9 + 5 > lnPageLength)
                {
                    PrintFooter(0, 0);
                    入帳憑証列印(pcno, pcid, pcname, pctype == "1" ? 3 : 1, " ", true);
                }
                lcline1 = $@"{(lbIsDos ? InitM + InitBold : "")}<title|適用全部（卷上三）>{(lbIsDos ? InitBoldRelease + InitSmallPageHeader : "")}";
                lReport.AppendLine(lcline1);


                lineCount = lineCount + 1;
                if (IsPrintOldDosFormat == false)
                {
                    // In the old format the rule is a fixed 105 dashes. Otherwise it is '_' up to
                    // lnPageWidth + 28.
                    lcline1 = $@"{(lbIsDos ? "" : clientBoId)}{"品名".PadRight(lnPageWidth + 13 + 15, '_')}";
                }
                else
                {
                    lcline1 = $@"{(lbIsDos ? "" : clientBoId)}{"品名".PadRight(120 - 15, '-')}";
                }
                lReport.AppendLine(lcline1);
                lineCount = lineCount + 1;
                lcline1 = $@"{"總包數"}{" ".PadRight(5, ' ')}{"      須付金額"}{" ".PadRight(3, ' ')}{"  更正金額"}{" ".PadRight(7, ' ')}{"    折讓金額"}{" ".PadRight(2, ' ')}{clientBoId}";
                lReport.AppendLine(lcDosstr + lcline1);
                lineCount = lineCount + 1;
                if (IsPrintOldDosFormat == false)
                {
                    lcline1 = "品名".PadRight(lnPageWidth + 13 + 15, '_');
                }
                else
                {
                    lcline1 = "品名".PadRight(120 - 15, '-');
                }
                lReport.AppendLine(lcDosstr + lcline1);
                lineCount = lineCount + 1;
                // Columns are pnamt as an absolute value with a sign marker, paid, adjustment and
                // pndamt, then the balance pnamt + pnadjamt - pnpamt + pndamt as an absolute value
                // with one of three labels picked by its sign. An adjustment whose text comes out
                // as "-0" is shown as a plain 0. For example, pnamt 1000 and pnpamt 1200 with the
                // other amounts at 0 give a balance of -200, printed as 200 with the
                // negative-balance label.
                lcline1 = clientBoId + (pnamt == 0 ? " ".PadRight(10, ' ') + string.Empty : string.Format("{0:#,##0}", Math.Abs(pnamt)).PadLeft(14, ' ')) + (pnamt < 0 ? char.ConvertFromUtf32(8723) + string.Empty : pnamt > 0 ? char.ConvertFromUtf32(177) + string.Empty : "元") + " " + (pnpamt == 0 ? " ".PadRight(10, ' ') + "0" : string.Format("{0:#,##0}", pnpamt).PadLeft(15, ' ')) + " ".PadLeft(5, ' ') + (string.Format("{0:#,##0}", pnadjamt).ToString() == "-0" ? " ".PadRight(10, ' ') + "0" : string.Format("{0:#,##0}", pnadjamt).PadLeft(15, ' ')) + " ".PadLeft(10, ' ') + (pndamt == 0 ? " ".PadLeft(10, ' ') : string.Format("{0:#,##0}", pndamt).PadLeft(10, ' ')) + " ".PadLeft(10, ' ') + (pnamt + pnadjamt - pnpamt + pndamt == 0 ? " ".PadLeft(15, ' ') : string.Format("{0:#,##0}", Math.Abs(pnamt + pnadjamt - pnpamt + pndamt)).PadLeft(15, ' ')) + " " + (pnamt + pnadjamt - pnpamt + pndamt < 0 ? "(已多付)" : (pnamt + pnadjamt - pnpamt + pndamt > 0 ? "(退還)" : "登錄完成")) + "";
                lReport.AppendLine(lcDosstr + lcline1);
                lineCount = lineCount + 1;
                if (IsPrintOldDosFormat == false)
                {
                    lcline1 = "品名".PadRight(lnPageWidth + 13 + 15, '_');
                }
                else
                {
                    lcline1 = "品名".PadRight(120 - 15, '-');
                }
                lReport.AppendLine(lcDosstr + lcline1);
                lineCount = lineCount + 1;

            }
            pnamt = 0;
            // Set on every call that gets past the early return, whether or not the block was
            // printed.
            IsClientPrinted = true;
        }

    }
}
