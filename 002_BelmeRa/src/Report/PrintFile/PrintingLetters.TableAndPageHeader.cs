/*
 * Writes the opening lines of a plain-text report into the shared m_objStringBuilder and keeps the
 * m_intLinesOnPage counter in step with every line appended. PrintTable calls PrintpHeader first,
 * then adds a title line and a column-header block between two dashed rules. PrintpHeader writes
 * either blank top lines or the company name, then a paper-mode line, then an optional company
 * address block. StatusArgs is an event-args type that carries an integer result and a progress
 * percentage.
 */
using System;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing.Printing;
using System.Windows;
using System.Windows.Forms;
using BelmeRa.Model;

namespace BelmeRa.Report.PrintFile
{
    public partial class PrintingLetters
    {
        #region "Delegates & Event"

        /// <summary>
        /// Event data holding a result code and an optional progress percentage.
        /// </summary>
        public class StatusArgs : System.EventArgs
        {
            private int mvarResult;
            private int mvarProgressPercentage;
            /// <summary>
            /// Progress stays at 0 when only a result is given.
            /// </summary>
            public StatusArgs(int vResult)
            {
                mvarResult = vResult;
            }
            public StatusArgs(int vResult, int vProgressPercentage)
            {
                mvarResult = vResult;
                mvarProgressPercentage = vProgressPercentage;
            }
            public int Result
            {
                get
                {
                    return mvarResult;
                }
                set
                {
                    mvarResult = value;
                }
            }
            public int ProgressPercentage
            {
                get
                {
                    return mvarProgressPercentage;
                }
                set
                {
                    mvarProgressPercentage = value;
                }
            }
        }
        #endregion

        /// <summary>
        /// The header is printed before the title, so the caller should not have printed one
        /// already for this page.
        /// </summary>
        private void PrintTable(string vReportType, string vReportDesc = "")
        {
            string lstrPrintLine = string.Empty;
            string lstrReportTitle = string.Empty;

            //Company
            PrintpHeader("", PrintHelper.GetString("ItemLine"), false, true);
            lstrReportTitle = PrintHelper.GetString("BAHTTEXT");

            // Title precedence is: the default text, then a non-blank vReportDesc, then the "Free"
            // text, which wins over both. For example, type "Free" with description "X" gives the
            // COMMON0108 text.
            if (!string.IsNullOrWhiteSpace(vReportDesc))
            {
                lstrReportTitle = vReportDesc;
            }

            if (vReportType == "Free")
            {
                lstrReportTitle = PrintHelper.GetString("COMMON0108");
            }

            m_objStringBuilder.AppendLine(lstrReportTitle);

            //Table Header
            lstrPrintLine = blankText.PadRight(140, '-');
            m_objStringBuilder.AppendLine(lstrPrintLine);

            lstrPrintLine = PrintHelper.GetString("CUSTOMER") + blankText.PadRight(2, ' ') + PrintHelper.GetString("ItemLine") + blankText.PadRight(8, ' ') +
                            PrintHelper.GetString("BAHTTEXT") + blankText.PadRight(15, ' ') + PrintHelper.GetString("DUEDATETERM20") + blankText.PadRight(5, ' ') + PrintHelper.GetString("COMMON0102");
            // "Free" reports use a different set of column captions with the same spacing pattern.
            if (vReportType == "Free")
            {
                lstrPrintLine = PrintHelper.GetString("CUSTOMER") + blankText.PadRight(2, ' ') + PrintHelper.GetString("COMMON0102") + blankText.PadRight(8, ' ') +
                                PrintHelper.GetString("MATNONAME") + blankText.PadRight(15, ' ') + PrintHelper.GetString("COMMON0110") + blankText.PadRight(8, ' ') + PrintHelper.GetString("COMMON0102");
            }
            m_objStringBuilder.AppendLine(lstrPrintLine);

            lstrPrintLine = blankText.PadRight(140, '-');
            m_objStringBuilder.AppendLine(lstrPrintLine);

            // The four lines counted here are the title, the two rules and the column-header line;
            // any line appended here must also be counted.
            m_intLinesOnPage = m_intLinesOnPage + 4;
        }


        private void PrintpHeader(string vstrBorderCondition, string vstrPaperCondition = "YY", bool isSmallFontPageHeader = false, bool isPrintCompanyName = true)
        {
            string lstrPrintLine = null;
            int lintNextFrom;
            // With preprinted stationery, the company name is not printed. The loop uses <=, so it
            // writes reportTopLines + 1 lines; for example, 3 gives 4 lines.
            if (companyPreprinted)
            {
                for (lintNextFrom = 0; lintNextFrom <= reportTopLines; lintNextFrom++)
                {
                    lstrPrintLine = PrintHelper.GetString("ItemLine");
                    m_objStringBuilder.AppendLine(lstrPrintLine);
                    m_intLinesOnPage = m_intLinesOnPage + 1;
                }
            }
            else
            {
                // The name and the surrounding Init values are appended as one line and counted as
                // one.
                lstrPrintLine = InitM + InitBold + Company.Current.CCOMPANYNAME + InitBoldRelease + InitSmallPageHeader;
                m_objStringBuilder.AppendLine(lstrPrintLine);
                m_intLinesOnPage = m_intLinesOnPage + 1;
            }

            // "YY" and "NY" both write InitCondense, while "YN" and "NN" both write InitNormal.
            // Any other value writes nothing and adds no lines.
            switch (vstrPaperCondition)
            {
                case "YY":
                    lstrPrintLine = PrintHelper.GetString("ItemLine");
                    m_objStringBuilder.AppendLine(lstrPrintLine);
                    lstrPrintLine = InitCondense;
                    m_objStringBuilder.AppendLine(lstrPrintLine);
                    m_intLinesOnPage = m_intLinesOnPage + 2;
                    break;

                case "YN":
                    lstrPrintLine = PrintHelper.GetString("ItemLine");
                    m_objStringBuilder.AppendLine(lstrPrintLine);
                    lstrPrintLine = InitNormal;
                    m_objStringBuilder.AppendLine(lstrPrintLine);
                    m_intLinesOnPage = m_intLinesOnPage + 2;
                    break;

                case "NY":
                    lstrPrintLine = PrintHelper.GetString("ItemLine");
                    m_objStringBuilder.AppendLine(lstrPrintLine);
                    lstrPrintLine = InitCondense;
                    m_objStringBuilder.AppendLine(lstrPrintLine);
                    m_intLinesOnPage = m_intLinesOnPage + 2;
                    break;

                case "NN":
                    lstrPrintLine = PrintHelper.GetString("ItemLine");
                    m_objStringBuilder.AppendLine(lstrPrintLine);
                    lstrPrintLine = InitNormal;
                    m_objStringBuilder.AppendLine(lstrPrintLine);
                    m_intLinesOnPage = m_intLinesOnPage + 2;
                    break;

            }

            // The address block is printed only when a small-font header is requested,
            // cc64281204fe8c8f3a0be22b17d0e5c3e differs from the COMMON0002 text, and a non-empty
            // border condition is given.
            if (isSmallFontPageHeader && cc64281204fe8c8f3a0be22b17d0e5c3e != PrintHelper.GetString("COMMON0002"))
            {
                if (!string.IsNullOrEmpty(vstrBorderCondition))
                {
                    // compAddress1 and compAddress3 must be non-null because Trim is called on
                    // them. The COMMON0284 separator is added only when the first part is
                    // non-blank.
                    lstrPrintLine = compAddress1 + ((compAddress1.Trim().Length > 0 ? PrintHelper.GetString("COMMON0284") : string.Empty)) + compAddress2;
                    m_objStringBuilder.AppendLine(lstrPrintLine);
                    m_intLinesOnPage = m_intLinesOnPage + 1;

                    lstrPrintLine = compAddress3 + ((compAddress3.Trim().Length > 0 ? PrintHelper.GetString("COMMON0284") : string.Empty)) + companyCityLine;
                    m_objStringBuilder.AppendLine(lstrPrintLine);
                    m_intLinesOnPage = m_intLinesOnPage + 1;

                    // The PAN/registration line is left out, and not counted, when both values are
                    // blank after trimming.
                    if (companyPanText.Trim() + companyRegText.Trim() != string.Empty)
                    {
                        lstrPrintLine = companyPanText.Trim() + PrintHelper.GetString("COMMON0029") + companyRegText.Trim();
                        m_objStringBuilder.AppendLine(lstrPrintLine);
                        m_intLinesOnPage = m_intLinesOnPage + 1;
                    }
                    lstrPrintLine = companyContactText;
                    m_objStringBuilder.AppendLine(lstrPrintLine);
                    m_intLinesOnPage = m_intLinesOnPage + 1;

                    lstrPrintLine = PrintHelper.GetString("ItemLine");
                }
            }
        }
    }
}
