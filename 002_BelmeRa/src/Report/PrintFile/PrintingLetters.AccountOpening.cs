/*
 * Builds the account-opening letter as fixed-width text lines in the shared m_objStringBuilder,
 * and counts each line in m_intLinesOnPage against the page size intLengthPerPage. Each value is
 * trimmed, then padded with PadRight and cut with Substring, so every column starts at a fixed
 * offset. A value too long for its slot either spills into a continuation row or is cut off. Page
 * breaks all follow one pattern: WriteClientLetter(0, -1) sends the buffered page when _pageState
 * allows it, m_intLinesOnPage goes back to zero, and PrintLetterHeader opens the next page with
 * the client id held at that moment.
 */
using DevExpress.XtraRichEdit;
using BelmeRa;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.PrintFile;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;

namespace BelmeRa.Report.PrintFile
{
    public partial class PrintingLetters
    {
        /// <summary>
        /// Writes the account-opening letter into m_objStringBuilder, counting every appended line in m_intLinesOnPage
        /// against intLengthPerPage. The detail block and the footnote and slip texts come from the first
        /// record only. Every record, the first included, adds one power-of-attorney row. The
        /// footnote, special message and signature block follow once, and the slip lines only when
        /// NAnnuturestatus is 2.
        /// </summary>
        void PrintAccountOpeningLetter(List<RptAccountOpeningAndWelComeLetterSC> lstRptAccOpenLetter, RptAccountOpeningAndWelComeLetterParamSC rptAccOpenLetterParam)
        {
            // Holds the client id used by the page-break test at the top of the loop and passed to
            // every PrintLetterHeader call. It starts empty, so it stays empty through the closing
            // block when the list has no records.
            string CCLIENTBOID = string.Empty;
            // Scratch strings reused by every row. Each block assigns them before reading them, so
            // the only values carried from one block to the next are CCLIENTBOID and sClientName.
            string str = string.Empty;
            string sClientName = string.Empty;
            string sValue = string.Empty;
            string strFmt1 = string.Empty;
            string annexLine = string.Empty;
            string strValue = string.Empty;
            string strValue1 = string.Empty;
            string strValue2 = string.Empty;
            string strValue3 = string.Empty;
            // Zero selects the one-time detail block. Once it is above zero, each later record
            // gets a one-line page test before its power-of-attorney row.
            int recordCounter = 0;
            string footNotes, Liplist, OffMrkSlip, ONMrkSlip, GenSlip, DemReq;
            // These texts are filled only from the first record and printed after the loop. With
            // an empty list they stay empty, so only an empty footnote line and the signature
            // block are written.
            footNotes = Liplist = OffMrkSlip = ONMrkSlip = GenSlip = DemReq = string.Empty;

            foreach (RptAccountOpeningAndWelComeLetterSC rptAccOpenLetter in lstRptAccOpenLetter)
            {
                // Under status 2 the id is not refreshed here, so the page test below sees the
                // previous record's id. On the first record that id is still empty, which forces a
                // page break and a header before anything else is printed, and that header is
                // given the empty id.
                if (rptAccOpenLetterParam.NAnnuturestatus != 2)
                {
                    CCLIENTBOID = rptAccOpenLetter.CCLIENTBOID;
                }
                // A page is opened when one more line would pass intLengthPerPage, or when the id is
                // empty. With any status other than 2, a record with an empty CCLIENTBOID
                // therefore starts a new page every time.
                if (m_intLinesOnPage + 1 > intLengthPerPage || CCLIENTBOID == string.Empty)
                {
                    // This is the only break that sends the buffer at _pageState 0; the other breaks
                    // require _pageState > 0.
                    if (this._pageState >= 0)
                    {
                        WriteClientLetter(0, -1);
                    }
                    // The count restarts at zero before PrintLetterHeader writes the new page's
                    // header.
                    m_intLinesOnPage = 0;
                    // Every header call in this method passes the same title string and two empty
                    // arguments; only the id differs.
                    this.PrintLetterHeader(A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(374776), CCLIENTBOID, "", "");
                }
                // From here on, CCLIENTBOID holds the current record's id. In-record page breaks
                // pass this id to PrintLetterHeader, and under status 2 the next iteration's page
                // test sees it.
                CCLIENTBOID = rptAccOpenLetter.CCLIENTBOID;
                // sClientName takes the same id value and fills the 19-column slot in the first
                // detail row.
                sClientName = rptAccOpenLetter.CCLIENTBOID;
                // Only the first record prints the annex text and the full client block. Later
                // records add just their power-of-attorney row.
                if (recordCounter == 0)
                {
                    // The five slip texts are trimmed, so each must be non-null on the first
                    // record. CFootNote is kept as given.
                    footNotes = rptAccOpenLetter.CFootNote;
                    Liplist = rptAccOpenLetter.csliplist.Trim();
                    OffMrkSlip = rptAccOpenLetter.coffmrkslip.Trim();
                    ONMrkSlip = rptAccOpenLetter.conmrkslip.Trim();
                    GenSlip = rptAccOpenLetter.cgenslip.Trim();
                    DemReq = rptAccOpenLetter.cdematreq.Trim();
                    // The annex subject, and the fixed line after it, are written only when the
                    // parameter holds visible text.
                    annexLine = rptAccOpenLetterParam.CAnnexSubject;
                    if (!string.IsNullOrWhiteSpace(annexLine))
                    {
                        m_objStringBuilder.AppendLine(annexLine);
                        m_intLinesOnPage++;
                        m_objStringBuilder.AppendLine(A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757));
                        m_intLinesOnPage++;
                    }
                    // The message is padded to 200 and split at index 130. Example: a
                    // 150-character message gives a first line of characters 0–129 and a remainder
                    // of characters 130–149 plus trailing spaces. A 100-character message leaves a
                    // remainder of spaces only, which the test below skips. PadRight never
                    // shortens, so a message over 200 characters keeps its full tail in the second
                    // line.
                    sValue = rptAccOpenLetterParam.CAnnextureMsg.Trim().PadRight(200, ' ');
                    annexLine = sValue.Substring(0, 130);
                    strFmt1 = sValue.Substring(130);
                    m_objStringBuilder.AppendLine(annexLine);
                    m_intLinesOnPage++;
                    if (strFmt1.Trim().Length > 0)
                    {
                        m_objStringBuilder.AppendLine(strFmt1);
                        m_intLinesOnPage++;
                    }

                    // First detail row: label 12, separator, id 19, label 13, separator, account
                    // id 21, label 15, separator, reference 10, label, sex 12, label 12,
                    // separator, opening date. A 16-character id such as 1234567800001234 shows
                    // only its last eight characters, 00001234; any other length is padded or cut
                    // to 21. Padding and then cutting to the same width both fills short values
                    // and shortens long ones.
                    str = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(376869).PadRight(12, ' ').Substring(0, 12) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(376884) +
                          sClientName.PadRight(19, ' ').Substring(0, 19) +
                          A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(50973).PadRight(13, ' ').Substring(0, 13) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(376884) +
                          (CCLIENTBOID.Length == 16 ? CCLIENTBOID.Substring(8, 8).PadRight(21, ' ').Substring(0, 21) : CCLIENTBOID.PadRight(21, ' ').Substring(0, 21))
                          + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(291780).PadRight(15, ' ').Substring(0, 15) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(376884) +
                          rptAccOpenLetter.CDPINTERNALREFERENCENO.PadRight(10, ' ').Substring(0, 10) +
                          A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(376887) + rptAccOpenLetter.CSEX.PadRight(12, ' ').Substring(0, 12) +
                          A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(291828).PadRight(12, ' ').Substring(0, 12) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(376884) +
                          rptAccOpenLetter.DACCOUNTOPENINGDATE.ToString(A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7434));
                    // Each AppendLine in this method is paired with one increment of
                    // m_intLinesOnPage, and the page tests rely on that pairing.
                    m_objStringBuilder.AppendLine(str);
                    m_intLinesOnPage++;
                    // All four values are padded to 40 so the fixed slices below, which reach
                    // index 39, never run past the end. A value longer than 40 is not cut by
                    // PadRight; its characters beyond the slices are simply not shown.
                    sValue = rptAccOpenLetter.CDPSTATUSDESCRIPTION.Trim().PadRight(40, ' ');
                    strFmt1 = rptAccOpenLetter.CCUSTOMERSTATUS.Trim().PadRight(40, ' ');
                    strValue = rptAccOpenLetter.CSUBSTATUS.Trim().PadRight(40, ' ');
                    strValue1 = rptAccOpenLetter.cnationdescription.Trim().PadRight(40, ' ');

                    // Main row: label, 19 columns of the first value, label, 21 of the second, a
                    // label string, 27 of the third, another label string and the first 10
                    // characters of the fourth.
                    str = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(291807).PadRight(12, ' ').Substring(0, 12) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(376884) +
                          sValue.PadRight(19, ' ').Substring(0, 19) +
                          A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(354531).PadRight(13, ' ').Substring(0, 13) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(376884) +
                          strFmt1.PadRight(21, ' ').Substring(0, 21)
                          + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(376898) + strValue.PadRight(27, ' ').Substring(0, 27) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(376931) +
                          strValue1.Substring(0, 10);

                    // strFmt1 on the right is read before it is reassigned, so its old value
                    // supplies the second slice. The continuation row holds characters 20–38 of
                    // the first value, 20–39 of the second, 28–39 of the third and 11–30 of the
                    // fourth, each behind spacing built from padded strings. Example: a
                    // 25-character first value shows its characters 20–24 here.
                    strFmt1 = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(13, ' ') +
                          sValue.Substring(20, 19) +
                          A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(14, ' ') + strFmt1.Substring(20, 20) +
                          A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(16, ' ') + strValue.Substring(28, 12) +
                          A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(13, ' ') + strValue1.Substring(11, 20);
                    m_objStringBuilder.AppendLine(str);
                    m_intLinesOnPage++;
                    // The continuation row is kept only when trimming leaves text. The overflow
                    // slices are all spaces when no value reaches its overflow range.
                    if (strFmt1.Trim().Length > 0)
                    {
                        m_objStringBuilder.AppendLine(strFmt1);
                        m_intLinesOnPage++;
                    }
                    // Same two-row layout for the next four fields, with the fourth value given a
                    // 20-character main slot.
                    sValue = rptAccOpenLetter.coccupation.Trim().PadRight(40, ' ');
                    strFmt1 = rptAccOpenLetter.cstdesc.Trim().PadRight(40, ' ');
                    strValue = rptAccOpenLetter.CCUSTOMERCATEGORY.Trim().PadRight(40, ' ');
                    strValue1 = rptAccOpenLetter.ceasifacility.Trim().PadRight(40, ' ');

                    str = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(292301).PadRight(12, ' ').Substring(0, 12) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(376884) +
                          sValue.PadRight(19, ' ').Substring(0, 19) +
                          A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(292265).PadRight(13, ' ').Substring(0, 13) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(376884) +
                          strFmt1.PadRight(21, ' ').Substring(0, 21)
                          + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(376958) + strValue.PadRight(27, ' ').Substring(0, 27) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(376991) +
                          strValue1.PadRight(40, ' ').Substring(0, 20);

                    strFmt1 = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(13, ' ') +
                          sValue.Substring(20, 19) +
                          A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(14, ' ') + strFmt1.Substring(20, 20) +
                          A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(16, ' ') + strValue.Substring(28, 12) +
                          A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(13, ' ') + strValue1.Substring(11, 20);
                    m_objStringBuilder.AppendLine(str);
                    m_intLinesOnPage++;
                    if (strFmt1.Trim().Length > 0)
                    {
                        m_objStringBuilder.AppendLine(strFmt1);
                        m_intLinesOnPage++;
                    }
                    // CRBIAPPROVALDATE is a string here, so it is printed as stored rather than
                    // formatted.
                    sValue = rptAccOpenLetter.CRBIREFERENCENO.Trim().PadRight(40, ' ');
                    strFmt1 = rptAccOpenLetter.CRBIAPPROVALDATE.Trim().PadRight(40, ' ');
                    strValue = rptAccOpenLetter.CARTYPE.Trim().PadRight(40, ' ');
                    strValue1 = rptAccOpenLetter.ceasiestfacility.Trim().PadRight(40, ' ');

                    str = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(292622).PadRight(12, ' ').Substring(0, 12) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(376884) +
                          sValue.PadRight(19, ' ').Substring(0, 19) +
                          A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(311420).PadRight(13, ' ').Substring(0, 13) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(376884) +
                          strFmt1.PadRight(21, ' ').Substring(0, 21)
                          + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(377018) + strValue.PadRight(27, ' ').Substring(0, 27) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(377051) +
                          strValue1.PadRight(40, ' ').Substring(0, 20);

                    strFmt1 = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(13, ' ') +
                          sValue.Substring(20, 19) +
                          A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(14, ' ') + strFmt1.Substring(20, 20) +
                          A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(16, ' ') + strValue.Substring(28, 12) +
                          A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(13, ' ') + strValue1.Substring(11, 20);
                    m_objStringBuilder.AppendLine(str);
                    m_intLinesOnPage++;
                    if (strFmt1.Trim().Length > 0)
                    {
                        m_objStringBuilder.AppendLine(strFmt1);
                        m_intLinesOnPage++;
                    }

                    // In this row the fourth value is appended trimmed with no fixed width. It
                    // therefore has no overflow slice, and the continuation row carries only three
                    // columns.
                    sValue = rptAccOpenLetter.CSMSREG.Trim().PadRight(40, ' ');
                    strFmt1 = rptAccOpenLetter.cmobilenumber1.Trim().PadRight(40, ' ');
                    strValue = rptAccOpenLetter.CUID.Trim().PadRight(40, ' ');
                    strValue1 = rptAccOpenLetter.cclosureinitby.Trim().PadRight(40, ' ');

                    str = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(311479).PadRight(12, ' ').Substring(0, 12) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(376884) +
                          sValue.PadRight(19, ' ').Substring(0, 19) +
                          A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(311622).PadRight(13, ' ').Substring(0, 13) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(376884) +
                          strFmt1.PadRight(21, ' ').Substring(0, 21)
                          + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(292606).PadRight(15, ' ').Substring(0, 15) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(376884) +
                          strValue.PadRight(27, ' ').Substring(0, 27) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(377078) +
                          strValue1.Trim();

                    strFmt1 = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(13, ' ') +
                          sValue.Substring(20, 19) +
                          A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(14, ' ') + strFmt1.Substring(20, 20) +
                          A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(16, ' ') + strValue.Substring(28, 12) +
                          A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(13, ' ');
                    m_objStringBuilder.AppendLine(str);
                    m_intLinesOnPage++;
                    if (strFmt1.Trim().Length > 0)
                    {
                        m_objStringBuilder.AppendLine(strFmt1);
                        m_intLinesOnPage++;
                    }

                    // This block has no continuation row. The two 10-wide values are cut to 10 and
                    // 2 characters, and a missing closing date becomes an 11-column blank built
                    // from a padded string, so the row keeps its width either way.
                    sValue = rptAccOpenLetter.CBSDAACCOUNT.Trim().PadRight(40, ' ');
                    strFmt1 = rptAccOpenLetter.CRGESS.Trim().PadRight(40, ' ');
                    strValue = rptAccOpenLetter.CPLPROCESSINGSTANDINST.Trim().PadRight(10, ' ');
                    strValue1 = rptAccOpenLetter.CDOWNLOADEMAILIDTORTA.Trim().PadRight(10, ' ');
                    strValue2 = rptAccOpenLetter.DACCOUNTCLOSINGDATE.HasValue ? rptAccOpenLetter.DACCOUNTCLOSINGDATE.Value.ToString(A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7434)).Trim().PadRight(11, ' ') : A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(11, ' ');

                    str = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(292806).PadRight(12, ' ').Substring(0, 12) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(376884) +
                          sValue.PadRight(19, ' ').Substring(0, 19) +
                          A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(292850).PadRight(13, ' ').Substring(0, 13) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(376884) +
                          strFmt1.PadRight(21, ' ').Substring(0, 21)
                          + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(292884).PadRight(15, ' ').Substring(0, 15) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(376884) +
                          strValue.Substring(0, 10) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(377105) +
                          strValue1.Substring(0, 2) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(377136) + strValue2;

                    m_objStringBuilder.AppendLine(str);
                    m_intLinesOnPage++;

                    // IsDig adds one row of digital-status fields with no continuation. Its last
                    // value is printed at its full padded 40 characters.
                    if (rptAccOpenLetterParam.IsDig)
                    {
                        sValue = rptAccOpenLetter.cdigitalstatus.Trim().PadRight(40, ' ');
                        strFmt1 = rptAccOpenLetter.ccasflag.Trim().PadRight(40, ' ');
                        strValue = rptAccOpenLetter.caidescription.Trim().PadRight(40, ' ');

                        str = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(311892).PadRight(12, ' ').Substring(0, 12) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(376884) +
                            sValue.PadRight(19, ' ').Substring(0, 19) +
                            A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(311946).PadRight(13, ' ').Substring(0, 13) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(376884) +
                            strFmt1.PadRight(21, ' ').Substring(0, 21)
                            + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(377163).PadRight(15, ' ').Substring(0, 15) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(376884) +
                            strValue.Substring(0, 40);

                        m_objStringBuilder.AppendLine(str);
                        m_intLinesOnPage++;

                    }

                    // The family name gets a 64-column slot, so only the branch name can overflow,
                    // and its continuation row holds just that slice.
                    sValue = rptAccOpenLetter.CBRANCHNAME.Trim().PadRight(40, ' ');
                    strFmt1 = rptAccOpenLetter.CFAMILYNAME.Trim().PadRight(40, ' ');
                    strValue = rptAccOpenLetter.cixrevancode.Trim().PadRight(10, ' ');

                    str = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(40060).PadRight(12, ' ').Substring(0, 12) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(376884) +
                          sValue.PadRight(19, ' ').Substring(0, 19) +
                          A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(40073).PadRight(13, ' ').Substring(0, 13) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(376884) +
                          strFmt1.PadRight(32 * 2, ' ').Substring(0, 64)
                          + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(115826).PadRight(12, ' ').Substring(0, 12) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(376884) +
                          strValue.Substring(0, 10);

                    strFmt1 = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(13, ' ') + sValue.Substring(20, 19);

                    m_objStringBuilder.AppendLine(str);
                    m_intLinesOnPage++;
                    if (strFmt1.Trim().Length > 0)
                    {
                        m_objStringBuilder.AppendLine(strFmt1);
                        m_intLinesOnPage++;
                    }

                    // Bold lines are wrapped in InitM and InitBold before the text and in
                    // InitBoldRelease and InitSmallPageHeader after it. Every bold heading below
                    // uses the same bracket.
                    str = InitM + InitBold + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(310656) + InitBoldRelease + InitSmallPageHeader;
                    m_objStringBuilder.AppendLine(str);
                    m_intLinesOnPage++;

                    // Holder rows pad names to 54 and cut them to 51. PAN values are padded to 40
                    // and cut to 27 here, or to 25 on the next two rows. A missing date of birth
                    // becomes an 11-column blank, and dates use the same format string as the
                    // opening date.
                    sValue = rptAccOpenLetter.CCLIENTNAME.Trim().PadRight(18 * 3, ' ');
                    strFmt1 = rptAccOpenLetter.CITPANNUMBER.Trim().PadRight(10 * 4, ' ');
                    strValue = rptAccOpenLetter.DDATEOFBIRTH.HasValue ? rptAccOpenLetter.DDATEOFBIRTH.Value.ToString(A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7434)).Trim().PadRight(11, ' ') : A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(11, ' ');

                    str = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(377188) +
                          sValue.Substring(0, 51) +
                          A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(377221) +
                          strFmt1.Substring(0, 10 * 2 + 7) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(377254) + strValue;
                    m_objStringBuilder.AppendLine(str);
                    m_intLinesOnPage++;

                    // The second and third holder rows share this layout and end with the first 20
                    // characters of the uid, which is padded to 25 first.
                    sValue = rptAccOpenLetter.CSHFIRSTNAME.Trim().PadRight(18 * 3, ' ');
                    strFmt1 = rptAccOpenLetter.CSHITPANNUMBER.Trim().PadRight(10 * 4, ' ');
                    strValue = rptAccOpenLetter.cshuid.Trim().PadRight(25, ' ');

                    str = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(377281) +
                          sValue.Substring(0, 51) +
                          A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(377314) +
                          strFmt1.Substring(0, 10 * 2 + 5) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(377347) + strValue.Substring(0, 20);
                    m_objStringBuilder.AppendLine(str);
                    m_intLinesOnPage++;

                    sValue = rptAccOpenLetter.CTHFIRSTNAME.Trim().PadRight(18 * 3, ' ');
                    strFmt1 = rptAccOpenLetter.CTHITPANNUMBER.Trim().PadRight(10 * 4, ' ');
                    strValue = rptAccOpenLetter.cthuid.Trim().PadRight(25, ' ');

                    str = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(377378) +
                          sValue.Substring(0, 51) +
                          A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(377411) +
                          strFmt1.Substring(0, 10 * 2 + 5) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(377347) + strValue.Substring(0, 20);
                    m_objStringBuilder.AppendLine(str);
                    m_intLinesOnPage++;

                    // Address block: the left column holds the CCLIENT fields and the right column
                    // the CPCLIENT fields. Each value is padded to 52, so both the 51- and
                    // 52-character slices always exist.
                    sValue = rptAccOpenLetter.CCLIENTADDRESS1.Trim().PadRight(17 * 3 + 1, ' ');
                    strFmt1 = rptAccOpenLetter.CPCLIENTADDRESS1.Trim().PadRight(17 * 3 + 1, ' ');

                    str = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(377444) +
                          sValue.Substring(0, 51) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(377477) + strFmt1.Substring(0, 51);
                    m_objStringBuilder.AppendLine(str);
                    m_intLinesOnPage++;

                    sValue = rptAccOpenLetter.CCLIENTADDRESS2.Trim().PadRight(17 * 3 + 1, ' ');
                    strFmt1 = rptAccOpenLetter.CPCLIENTADDRESS2.Trim().PadRight(17 * 3 + 1, ' ');

                    str = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(377510) +
                          sValue.Substring(0, 51) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(377510) + strFmt1.Substring(0, 52);
                    m_objStringBuilder.AppendLine(str);
                    m_intLinesOnPage++;

                    sValue = rptAccOpenLetter.CCLIENTADDRESS3.Trim().PadRight(17 * 3 + 1, ' ');
                    strFmt1 = rptAccOpenLetter.CPCLIENTADDRESS3.Trim().PadRight(17 * 3 + 1, ' ');

                    // Rows without a label indent both columns with a 16-column blank built from a
                    // padded string.
                    str = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(16, ' ') +
                          sValue.Substring(0, 51) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(16, ' ') + strFmt1.Substring(0, 52);
                    m_objStringBuilder.AppendLine(str);
                    m_intLinesOnPage++;

                    sValue = rptAccOpenLetter.CCLIENTCITY.Trim().PadRight(17 * 3 + 1, ' ');
                    strFmt1 = rptAccOpenLetter.CPCLIENTCITY.Trim().PadRight(17 * 3 + 1, ' ');

                    str = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(16, ' ') +
                          sValue.Substring(0, 51) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(16, ' ') + strFmt1.Substring(0, 52);
                    m_objStringBuilder.AppendLine(str);
                    m_intLinesOnPage++;

                    sValue = rptAccOpenLetter.CCLIENTTELEPHONENO.Trim().PadRight(17 * 3 + 1, ' ');
                    strFmt1 = rptAccOpenLetter.CPCLIENTTELEPHONENO.Trim().PadRight(17 * 3 + 1, ' ');

                    str = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(377543) +
                          sValue.Substring(0, 51) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(377543) + strFmt1.Substring(0, 52);
                    m_objStringBuilder.AppendLine(str);
                    m_intLinesOnPage++;

                    sValue = rptAccOpenLetter.CEMAILADDRESS.Trim().PadRight(17 * 3 + 1, ' ');
                    strFmt1 = rptAccOpenLetter.CPEMAILADDRESS.Trim().PadRight(17 * 3 + 1, ' ');

                    str = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(377576) +
                          sValue.Substring(0, 51) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(377576) + strFmt1.Substring(0, 52);
                    m_objStringBuilder.AppendLine(str);
                    m_intLinesOnPage++;

                    str = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(291383);
                    m_objStringBuilder.AppendLine(str);
                    m_intLinesOnPage++;

                    // The bank block uses the same two-column 51/52 layout: DP bank name and
                    // address on the left, account type and dividend account fields on the right.
                    sValue = rptAccOpenLetter.CDPBANKNAME.Trim().PadRight(17 * 3 + 1, ' ');
                    strFmt1 = rptAccOpenLetter.CBANKACCOUNTTYPEDESC.Trim().PadRight(17 * 3 + 1, ' ');

                    str = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(377609) +
                          sValue.Substring(0, 51) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(377609) + strFmt1.Substring(0, 52);
                    m_objStringBuilder.AppendLine(str);
                    m_intLinesOnPage++;

                    sValue = rptAccOpenLetter.CDPBANKADDRESS1and2.Trim().PadRight(17 * 3 + 1, ' ');
                    strFmt1 = rptAccOpenLetter.CDIVIDENDBANKACNO.Trim().PadRight(17 * 3 + 1, ' ');

                    str = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(16, ' ') +
                          sValue.Substring(0, 51) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(377642) + strFmt1.Substring(0, 52);
                    m_objStringBuilder.AppendLine(str);
                    m_intLinesOnPage++;

                    sValue = rptAccOpenLetter.CDPBANKADDRESS3citypin.Trim().PadRight(17 * 3 + 1, ' ');
                    strFmt1 = rptAccOpenLetter.CDIVIDENDBANKCODE.Trim().PadRight(17 * 3 + 1, ' ');

                    str = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(16, ' ') +
                          sValue.Substring(0, 51) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(377675) + strFmt1.Substring(0, 52);
                    m_objStringBuilder.AppendLine(str);
                    m_intLinesOnPage++;

                    sValue = rptAccOpenLetter.CDPBANKADDRESSSTATECOUNTY.Trim().PadRight(17 * 3 + 1, ' ');
                    // CDIVIDENDBANKCODE is read again here. Its first 27 characters share the row
                    // with the first 20 characters of CECS.
                    strFmt1 = rptAccOpenLetter.CDIVIDENDBANKCODE.Trim().PadRight(17 * 3 + 1, ' ');
                    strValue = rptAccOpenLetter.CECS.Trim().PadRight(10 * 4, ' ');

                    str = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(16, ' ') +
                          sValue.Substring(0, 51) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(377708) + strFmt1.Substring(0, 10 * 2 + 7) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(377741) + strValue.Substring(0, 20);
                    m_objStringBuilder.AppendLine(str);
                    m_intLinesOnPage++;

                    // A null signatory list selects the nominee layout. A non-null list, even an
                    // empty one, prints the signatory heading and one row per entry instead.
                    if (rptAccOpenLetter.ReportAthoriseSignSC == null)
                    {
                        // Two bold headings padded to 60 and 40 columns.
                        str = InitM + InitBold + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(377762).PadRight(3 * 20, ' ') + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(293567).PadRight(2 * 20, ' ') + InitBoldRelease + InitSmallPageHeader;
                        m_objStringBuilder.AppendLine(str);
                        m_intLinesOnPage++;

                        // The nominee column headings are 50, 10 and 8 wide, matching the nominee
                        // cell, followed by a 40-wide guardian heading.
                        str = InitM + InitBold + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(377831).PadRight(50, ' ') + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(377860).PadRight(10, ' ') +
                            A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(377869).PadRight(8, ' ') + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(377890).PadRight(2 * 20, ' ') + InitBoldRelease + InitSmallPageHeader;
                        m_objStringBuilder.AppendLine(str);
                        m_intLinesOnPage++;

                        // Nominee cell: name 50, separator, share percent 10, residual code 8.
                        // With no name, the whole cell becomes a 68-column blank. The percent and
                        // residual code are read only when a name is present, and the code is
                        // trimmed, so it must then be non-null.
                        sValue = string.IsNullOrWhiteSpace(rptAccOpenLetter.NM1CNOMINEENM) ? A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(50 + 10 + 8, ' ') :
                            rptAccOpenLetter.NM1CNOMINEENM.Trim().PadRight(50, ' ') + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757) +
                            rptAccOpenLetter.NM1NSHAREPERCENT.ToString().Trim().PadRight(10, ' ') + rptAccOpenLetter.NM1CRESIDUALCODE.Trim().PadRight(8, ' ');

                        strFmt1 = string.IsNullOrWhiteSpace(rptAccOpenLetter.NMGR1CNMGRNAME) ? A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(50 + 10 + 8, ' ') :
                        rptAccOpenLetter.NMGR1CNMGRNAME.Trim().PadRight(50 + 10 + 8, ' ');

                        // Both cells are cut to 67 characters before they are joined. The first
                        // nominee row has no emptiness test and is always written.
                        str = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757) + sValue.Substring(0, 50 + 10 + 8 - 1) + strFmt1.Substring(0, 50 + 10 + 8 - 1);
                        m_objStringBuilder.AppendLine(str);
                        m_intLinesOnPage++;

                        sValue = string.IsNullOrWhiteSpace(rptAccOpenLetter.NM2CNOMINEENM) ? A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(50 + 10 + 8, ' ') :
                           rptAccOpenLetter.NM2CNOMINEENM.Trim().PadRight(50, ' ') + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757) +
                           rptAccOpenLetter.NM2NSHAREPERCENT.ToString().Trim().PadRight(10, ' ') + rptAccOpenLetter.NM2CRESIDUALCODE.Trim().PadRight(8, ' ');

                        strFmt1 = string.IsNullOrWhiteSpace(rptAccOpenLetter.NMGR2CNMGRNAME) ? A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(50 + 10 + 8, ' ') :
                        rptAccOpenLetter.NMGR2CNMGRNAME.Trim().PadRight(50 + 10 + 8, ' ');

                        // The test looks only at the nominee cell; the guardian cell has no effect
                        // on whether the row is written.
                        if (!string.IsNullOrWhiteSpace(sValue))
                        {
                            str = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757) + sValue.Substring(0, 50 + 10 + 8 - 1) + strFmt1.Substring(0, 50 + 10 + 8 - 1);
                            m_objStringBuilder.AppendLine(str);
                            m_intLinesOnPage++;
                        }

                        sValue = string.IsNullOrWhiteSpace(rptAccOpenLetter.NM3CNOMINEENM) ? A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(50 + 10 + 8, ' ') :
                            rptAccOpenLetter.NM3CNOMINEENM.Trim().PadRight(50, ' ') + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757) +
                            rptAccOpenLetter.NM3NSHAREPERCENT.ToString().Trim().PadRight(10, ' ') + rptAccOpenLetter.NM3CRESIDUALCODE.Trim().PadRight(8, ' ');

                        strFmt1 = string.IsNullOrWhiteSpace(rptAccOpenLetter.NMGR3CNMGRNAME) ? A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(50 + 10 + 8, ' ') :
                        rptAccOpenLetter.NMGR3CNMGRNAME.Trim().PadRight(50 + 10 + 8, ' ');

                        if (!string.IsNullOrWhiteSpace(sValue))
                        {
                            str = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757) + sValue.Substring(0, 50 + 10 + 8 - 1) + strFmt1.Substring(0, 50 + 10 + 8 - 1);
                            m_objStringBuilder.AppendLine(str);
                            m_intLinesOnPage++;
                        }
                    }
                    else
                    {
                        str = InitM + InitBold + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(293948).PadRight(2 * 20, ' ') + InitBoldRelease + InitSmallPageHeader;
                        m_objStringBuilder.AppendLine(str);
                        m_intLinesOnPage++;

                        // Signatory names are padded to 68 and cut to 67, so longer names are
                        // shortened.
                        foreach (ReportAthoriseSignSC ReportAthorise in rptAccOpenLetter.ReportAthoriseSignSC)
                        {
                            // Each signatory row has its own one-line page test, so a long list
                            // can run over several pages. The flush here needs _pageState above
                            // zero.
                            if (m_intLinesOnPage + 1 > intLengthPerPage)
                            {
                                if (this._pageState > 0)
                                {
                                    WriteClientLetter(0, -1);
                                }
                                m_intLinesOnPage = 0;
                                this.PrintLetterHeader(A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(374776), CCLIENTBOID, "", "");
                            }

                            sValue = string.IsNullOrWhiteSpace(ReportAthorise.CBOASNAME) ? A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(50 + 10 + 8, ' ') :
                                ReportAthorise.CBOASNAME.Trim().PadRight(50 + 10 + 8, ' ');

                            // A present name always leaves visible text in the cell, so its row is
                            // written.
                            if (!string.IsNullOrWhiteSpace(sValue))
                            {
                                str = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757) + sValue.Substring(0, 50 + 10 + 8 - 1);
                                m_objStringBuilder.AppendLine(str);
                                m_intLinesOnPage++;
                            }
                        }
                        // After the list, four free lines are required before the
                        // power-of-attorney heading. Example: with intLengthPerPage 60 and 57
                        // lines used, 57 + 4 = 61 > 60 opens a new page. The nominee branch has no
                        // such test.
                        if (m_intLinesOnPage + 4 > intLengthPerPage)
                        {
                            if (this._pageState > 0)
                            {
                                WriteClientLetter(0, -1);
                            }
                            m_intLinesOnPage = 0;
                            this.PrintLetterHeader(A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(374776), CCLIENTBOID, "", "");
                        }
                    }

                    // Power-of-attorney heading, then a column row whose widths of 16, 40 and 20
                    // plus the last label match the data rows built for each record.
                    str = InitM + InitBold + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(294467).PadRight(2 * 20, ' ') + InitBoldRelease + InitSmallPageHeader;
                    m_objStringBuilder.AppendLine(str);
                    m_intLinesOnPage++;

                    str = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(377937).PadRight(16, ' ') + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(41249) +
                       A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(377966).PadRight(2 * 20, ' ') + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(41249) +
                       A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(294517).PadRight(10 * 2, ' ') + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(377985);

                    m_objStringBuilder.AppendLine(str);
                    m_intLinesOnPage++;
                }
                // The first record skips this test and writes its row straight after the detail
                // block. Each later record needs one free line before its row.
                if (recordCounter > 0)
                {
                    if (m_intLinesOnPage + 1 > intLengthPerPage)
                    {
                        if (this._pageState > 0)
                        {
                            WriteClientLetter(0, -1);
                        }
                        m_intLinesOnPage = 0;
                        this.PrintLetterHeader(A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(374776), CCLIENTBOID, "", "");
                    }
                }
                // Empty fields become 40-wide blanks built from a padded string. The row takes 16
                // columns of the master id, 40 of the account name, then 20 each of the POA id and
                // the holder, joined by the same separator as the heading row.
                sValue = string.IsNullOrWhiteSpace(rptAccOpenLetter.CMASTERPOAID) ? A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight((20 * 2), ' ') : rptAccOpenLetter.CMASTERPOAID.Trim().PadRight((20 * 2), ' ');
                strFmt1 = string.IsNullOrWhiteSpace(rptAccOpenLetter.CACCOUNTNAME) ? A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight((20 * 2), ' ') : rptAccOpenLetter.CACCOUNTNAME.Trim().PadRight((20 * 2), ' ');
                strValue = string.IsNullOrWhiteSpace(rptAccOpenLetter.CPOAID) ? A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight((20 * 2), ' ') : rptAccOpenLetter.CPOAID.Trim().PadRight((20 * 2), ' ');
                strValue1 = string.IsNullOrWhiteSpace(rptAccOpenLetter.cholder) ? A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight((20 * 2), ' ') : rptAccOpenLetter.cholder.Trim().PadRight((20 * 2), ' ');
                str = sValue.Substring(0, 16) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(41249) + strFmt1.Substring(0, 20 * 2) + A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(41249) + strValue.Substring(0, 20) +
                    A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(41249) + strValue1.Substring(0, 20);
                m_objStringBuilder.AppendLine(str);
                m_intLinesOnPage++;
                // Incremented only after the row is written, so the detail block runs for the
                // first record alone.
                recordCounter++;
            }
            // The footnote from the first record is appended with no page test, and its line is
            // counted before the later tests.
            str = footNotes;
            m_objStringBuilder.AppendLine(str);
            m_intLinesOnPage++;
            // The special message needs two free lines. Like the annex text, it is padded to 200
            // and split at 130, and the remainder is printed only if it holds text.
            if (!string.IsNullOrWhiteSpace(rptAccOpenLetterParam.cSecialMsg))
            {
                if (m_intLinesOnPage + 2 > intLengthPerPage)
                {
                    if (this._pageState > 0)
                    {
                        WriteClientLetter(0, -1);
                    }
                    m_intLinesOnPage = 0;
                    this.PrintLetterHeader(A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(374776), CCLIENTBOID, "", "");
                }
                sValue = rptAccOpenLetterParam.cSecialMsg.Trim().PadRight(200, ' ');
                str = sValue.Substring(0, 130);
                strValue = sValue.Substring(130);
                m_objStringBuilder.AppendLine(str);
                m_intLinesOnPage++;
                if (strValue.Trim().Length > 0)
                {
                    m_objStringBuilder.AppendLine(strValue);
                    m_intLinesOnPage++;
                }
            }
            // Reserves room for the seven-line signature block that follows, which is written as
            // seven appends with no test between them, so the block is not split across pages.
            if (m_intLinesOnPage + 7 > intLengthPerPage)
            {
                if (this._pageState > 0)
                {
                    WriteClientLetter(0, -1);
                }
                m_intLinesOnPage = 0;
                // The id used here is the last record's, or empty when the list had no records.
                this.PrintLetterHeader(A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(374776), CCLIENTBOID, "", "");
            }
            str = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(41249);
            m_objStringBuilder.AppendLine(str);
            m_intLinesOnPage++;
            str = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(321587);
            m_objStringBuilder.AppendLine(str);
            m_intLinesOnPage++;
            str = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(7757);
            m_objStringBuilder.AppendLine(str);
            m_intLinesOnPage++;
            // The company name comes from Company.Current and is set in bold between the control
            // strings.
            str = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(106198) + InitM + InitBold + Company.Current.CCOMPANYNAME + InitBoldRelease + InitSmallPageHeader;
            m_objStringBuilder.AppendLine(str);
            m_intLinesOnPage++;
            str = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(41249);
            m_objStringBuilder.AppendLine(str);
            m_intLinesOnPage++;
            str = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(41249);
            m_objStringBuilder.AppendLine(str);
            m_intLinesOnPage++;

            str = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(294174);
            m_objStringBuilder.AppendLine(str);
            m_intLinesOnPage++;

            // Status 2 adds a heading, written without a page test, and then each non-empty slip
            // text captured from the first record, each behind its own one-line page test.
            if (rptAccOpenLetterParam.NAnnuturestatus == 2)
            {
                str = A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(376844);
                m_objStringBuilder.AppendLine(str);
                m_intLinesOnPage++;
                str = Liplist;
                // A blank slip text is skipped entirely: no page test runs and no line is counted.
                // The same holds for the four texts that follow.
                if (str.Trim().Length > 0)
                {
                    if (m_intLinesOnPage + 1 > intLengthPerPage)
                    {
                        if (this._pageState > 0)
                        {
                            WriteClientLetter(0, -1);
                        }
                        m_intLinesOnPage = 0;
                        this.PrintLetterHeader(A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(374776), CCLIENTBOID, "", "");
                    }
                    m_objStringBuilder.AppendLine(str);
                    m_intLinesOnPage++;
                }
                str = OffMrkSlip;
                if (str.Trim().Length > 0)
                {
                    if (m_intLinesOnPage + 1 > intLengthPerPage)
                    {
                        if (this._pageState > 0)
                        {
                            WriteClientLetter(0, -1);
                        }
                        m_intLinesOnPage = 0;
                        this.PrintLetterHeader(A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(374776), CCLIENTBOID, "", "");
                    }
                    m_objStringBuilder.AppendLine(str);
                    m_intLinesOnPage++;
                }
                str = ONMrkSlip;
                if (str.Trim().Length > 0)
                {
                    if (m_intLinesOnPage + 1 > intLengthPerPage)
                    {
                        if (this._pageState > 0)
                        {
                            WriteClientLetter(0, -1);
                        }
                        m_intLinesOnPage = 0;
                        this.PrintLetterHeader(A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(374776), CCLIENTBOID, "", "");
                    }
                    m_objStringBuilder.AppendLine(str);
                    m_intLinesOnPage++;
                }
                str = GenSlip;
                if (str.Trim().Length > 0)
                {
                    if (m_intLinesOnPage + 1 > intLengthPerPage)
                    {
                        if (this._pageState > 0)
                        {
                            WriteClientLetter(0, -1);
                        }
                        m_intLinesOnPage = 0;
                        this.PrintLetterHeader(A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(374776), CCLIENTBOID, "", "");
                    }
                    m_objStringBuilder.AppendLine(str);
                    m_intLinesOnPage++;
                }
                str = DemReq;
                if (str.Trim().Length > 0)
                {
                    if (m_intLinesOnPage + 1 > intLengthPerPage)
                    {
                        if (this._pageState > 0)
                        {
                            WriteClientLetter(0, -1);
                        }
                        m_intLinesOnPage = 0;
                        this.PrintLetterHeader(A.Dlx.c837270baa5ad10f2cf2d629f68f1d7ea(374776), CCLIENTBOID, "", "");
                    }
                    m_objStringBuilder.AppendLine(str);
                    m_intLinesOnPage++;
                }
            }
        }
    }
}
