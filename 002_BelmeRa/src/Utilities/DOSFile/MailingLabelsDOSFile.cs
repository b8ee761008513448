/*
 * Writes mailing labels as plain text onto a stream the caller supplies, doing the work on the
 * base class's background worker. PrintDOSFile packs the measurements, labels, stream and
 * parameters into a list, and PrintBGWorker_DoWork reads them back by position, so the order of
 * the adds must match those indices. DOSFileString takes layout sizes from the first measurement
 * and splits the labels into batches. For each batch, BuildLabelsContent lays labels side by side
 * in rows of seven text lines in the shared sbl buffer, which DOSFileString then encodes as UTF-8,
 * writes and clears. The label list passed in is emptied as batches are consumed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.Model.Utilities;
using BelmeRa.Report;

namespace BelmeRa.Utilities.DOSFile
{
    public class MailingLabelsDOSFile : BaseDOSFile
    {
        /// <summary>
        /// Adds a report tab for the base class's vLoader to the given parent and hooks DoWork, so
        /// the worker is ready before PrintDOSFile starts it.
        /// </summary>
        public MailingLabelsDOSFile(int vMaxProgressCount, AppControls.BaseControl vCurrParrent)
            : base(vMaxProgressCount)
        {
            var vReportTabItem = vCurrParrent.AddTabItem(vLoader, vLoader.ReportTabHeader);

            bw.DoWork += PrintBGWorker_DoWork;
        }

        /// <summary>
        /// Labels not yet removed from the list; it is lowered by the full batch size each pass, so
        /// after the last batch it can be negative.
        /// </summary>
        private int NTOTALITEMS;
        private long _nPhotoStreamLength;
        /// <summary>
        /// Size of the batch last given to BuildLabelsContent; DOSFileString subtracts it from
        /// NDETAILS.
        /// </summary>
        private int NCOUNT;
        /// <summary>
        /// Labels still to be written; this is the value sent as worker progress, counting down to
        /// 0.
        /// </summary>
        private int NDETAILS;
        /// <summary>
        /// Byte count of the most recent write to the stream.
        /// </summary>
        private int NPAGELENGTH;
        /// <summary>
        /// Number of non-empty batches built; this class never resets it, and it gates the
        /// PrintPageEndPara call.
        /// </summary>
        private int NPAGECOUNT;
        private string CurrentFileName;
        private int LABELSPERROW;
        /// <summary>
        /// How many labels sit side by side in one text row, taken from NLABELCOLS.
        /// </summary>
        private int LABELSPERCOL;
        private int LABELHEIGHT;
        private int LABELWIDTH;
        private int COLMARGIN;
        private int ROWMARGIN;
        /// <summary>
        /// True when the measurement's CPRINTBOID equals resource string 4407; only then is
        /// CCLIENTBOID printed as each label's first line.
        /// </summary>
        private bool cfCLIENTBOID;

        private void PrintBGWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Indices 0 to 3 follow the add order in PrintDOSFile; a changed order would make
            // these casts yield null.
            var ReportIDList = (List<Object>)e.Argument;

            DOSFileString(ReportIDList[2] as Stream, ReportIDList[1] as List<MailingLabelsSC>,
                ReportIDList[0] as List<MeasurementSC>, ReportIDList[3] as MailingLabelsParamSC);

            // The result is the same stream that was written to, so the completion handler can use
            // it.
            e.Result = ReportIDList[2] as Stream;
        }

        private void DOSFileString(Stream mStream, List<MailingLabelsSC> mMailingLabelsSClist,
            List<MeasurementSC> measurementSCList, MailingLabelsParamSC mailingLabelsParamSC)
        {
            // Layout values come from the first measurement only; with an empty measurement list
            // FirstOrDefault gives 0 for each size, and with 0 columns no label text is produced.
            _nPhotoStreamLength = -1;
            NTOTALITEMS = mMailingLabelsSClist.Count;
            NDETAILS = mMailingLabelsSClist.Count;
            LABELSPERROW = measurementSCList.Select(x => x.NLABELROWS).FirstOrDefault();
            LABELSPERCOL = measurementSCList.Select(x => x.NLABELCOLS).FirstOrDefault();
            LABELHEIGHT = measurementSCList.Select(x => x.NLABELHEIGHT).FirstOrDefault();
            LABELWIDTH = measurementSCList.Select(x => x.NLABELWIDTH).FirstOrDefault();
            COLMARGIN = measurementSCList.Select(x => x.NCOLMARGIN).FirstOrDefault();
            ROWMARGIN = measurementSCList.Select(x => x.NROWMARGIN).FirstOrDefault();
            cfCLIENTBOID = measurementSCList.Select(x => x.CPRINTBOID).FirstOrDefault() == (CommonFunctions.GetResourceStringValue(4407)) ? true : false;

            // Batch size: 1000 labels, or half the count plus one for fewer than 1000 labels; for
            // example, 10 labels give batches of 6 and then 4, and 0 labels give 1 with no pass of
            // the loop.
            int NTOTALLINES = 1000;

            if (NDETAILS < 1000)
            {
                NTOTALLINES = (NDETAILS / 2) + 1;
            }

            while (mMailingLabelsSClist.Count > 0)
            {
                // The returned string is not needed here; the batch text is read from sbl
                // directly.
                var lstReport = BuildLabelsContent(mMailingLabelsSClist.Take(NTOTALLINES).ToList(), NTOTALLINES);

                vBytes = new UTF8Encoding(true).GetBytes(sbl.ToString());
                mStream.Write(vBytes, 0, vBytes.Length);
                NPAGELENGTH = vBytes.Length;

                // Removes at most the labels that remain, so the last, shorter batch does not
                // overrun the list.
                mMailingLabelsSClist.RemoveRange(0, (NTOTALITEMS < NTOTALLINES ? NTOTALITEMS : NTOTALLINES));
                NTOTALITEMS = NTOTALITEMS - NTOTALLINES;
                NDETAILS = NDETAILS - NCOUNT;
                sbl.Clear();
                bw.ReportProgress(NDETAILS);
            }
            // After at least one batch, sbl has just been cleared, so this writes zero bytes and
            // sets NPAGELENGTH to 0.
            vBytes = new UTF8Encoding(true).GetBytes(sbl.ToString());
            mStream.Write(vBytes, 0, vBytes.Length);
            NPAGELENGTH = vBytes.Length;
        }

        private string BuildLabelsContent(List<MailingLabelsSC> mMailingLabelsSClist, int NTOTALLINES)
        {
            // Set even for an empty batch, so DOSFileString's NDETAILS subtraction stays correct.
            NCOUNT = mMailingLabelsSClist.Count;
            if (mMailingLabelsSClist.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                // The seven text lines of the row being built, one per label field, each growing
                // to the right as columns are added.
                String[] LL = new String[7];
                // Index of the next label in this batch; it is shared across passes of the outer
                // loop.
                int NCURSORSTARTROW = 0;

                // Each outer pass lets the inner loop consume up to LABELSPERCOL labels from the
                // cursor, so once the cursor reaches the end, the remaining passes add nothing.
                foreach (MailingLabelsSC lstMailingLabelsSC in mMailingLabelsSClist)
                {
                    String vCBOID = String.Empty, vCClientName = String.Empty, vCCLIENTADDRESS1 = String.Empty,
                        vCCLIENTADDRESS2 = String.Empty, vCCLIENTADDRESS3 = String.Empty, vCCIYSTEPIN = String.Empty, right = String.Empty;

                    // Text lines one label row should occupy, including the gap below it.
                    int TotalLabelDetialRowses = LABELHEIGHT + ROWMARGIN;
                    for (int i = 1; i <= LABELSPERCOL; i++)
                    {
                        if (NCURSORSTARTROW < mMailingLabelsSClist.Count)
                        {
                            if (cfCLIENTBOID == true)
                            {
                                vCBOID = mMailingLabelsSClist[NCURSORSTARTROW].CCLIENTBOID;
                            }
                            else
                            {
                                vCBOID = string.Empty;
                            }
                            vCClientName = mMailingLabelsSClist[NCURSORSTARTROW].CCLIENTNAME;
                            vCCLIENTADDRESS1 = mMailingLabelsSClist[NCURSORSTARTROW].CCLIENTADDRESS1;
                            vCCLIENTADDRESS2 = mMailingLabelsSClist[NCURSORSTARTROW].CCLIENTADDRESS2;
                            // Third address line: address 3 followed by the 33130 suffix when
                            // present, then city and state, arranged by format 33109.
                            vCCLIENTADDRESS3 = string.Format(CommonFunctions.GetResourceStringValue(33109), (!string.IsNullOrEmpty(mMailingLabelsSClist[NCURSORSTARTROW].CCLIENTADDRESS3) ? (mMailingLabelsSClist[NCURSORSTARTROW].CCLIENTADDRESS3 + CommonFunctions.GetResourceStringValue(33130)) : string.Empty),
                                                                                                        mMailingLabelsSClist[NCURSORSTARTROW].CCLIENTCITY,
                                                                                                         mMailingLabelsSClist[NCURSORSTARTROW].CCLIENTSTATE);
                            right = string.Format(CommonFunctions.GetResourceStringValue(33135), mMailingLabelsSClist[NCURSORSTARTROW].CCLIENTCOUNTRY,
                                                                                                mMailingLabelsSClist[NCURSORSTARTROW].CCLIENTPINCODE);
                            // Phone and fax each get their resource prefix only when present; a
                            // missing one becomes an empty string.
                            vCCIYSTEPIN = string.Format(CommonFunctions.GetResourceStringValue(33152), (string.IsNullOrEmpty(mMailingLabelsSClist[NCURSORSTARTROW].CCLIENTTELEPHONENO) ? string.Empty : CommonFunctions.GetResourceStringValue(33165) + mMailingLabelsSClist[NCURSORSTARTROW].CCLIENTTELEPHONENO),
                                                                                        (string.IsNullOrEmpty(mMailingLabelsSClist[NCURSORSTARTROW].CCLIENTFAXNO) ? string.Empty : CommonFunctions.GetResourceStringValue(33186) + mMailingLabelsSClist[NCURSORSTARTROW].CCLIENTFAXNO));

                            // The first column starts fresh lines from format 33260.
                            if (i == 1)
                            {
                                LL[0] = string.Format(CommonFunctions.GetResourceStringValue(33260), vCBOID.PadRight(LABELWIDTH));
                                LL[1] = string.Format(CommonFunctions.GetResourceStringValue(33260), vCClientName.PadRight(LABELWIDTH));
                                LL[2] = string.Format(CommonFunctions.GetResourceStringValue(33260), vCCLIENTADDRESS1.PadRight(LABELWIDTH));
                                LL[3] = string.Format(CommonFunctions.GetResourceStringValue(33260), vCCLIENTADDRESS2.PadRight(LABELWIDTH));
                                LL[4] = string.Format(CommonFunctions.GetResourceStringValue(33260), vCCLIENTADDRESS3.PadRight(LABELWIDTH));
                                LL[5] = string.Format(CommonFunctions.GetResourceStringValue(33260), right.PadRight(LABELWIDTH));
                                LL[6] = string.Format(CommonFunctions.GetResourceStringValue(33260), vCCIYSTEPIN.PadRight(LABELWIDTH));
                            }

                            else
                            {
                                // Each later column is joined to the existing line after COLMARGIN
                                // spaces; PadRight pads but does not cut, so a field longer than
                                // LABELWIDTH shifts every label to its right.
                                LL[0] = string.Format(CommonFunctions.GetResourceStringValue(33271), LL[0], "".PadRight(COLMARGIN), vCBOID.PadRight(LABELWIDTH));
                                LL[1] = string.Format(CommonFunctions.GetResourceStringValue(33271), LL[1], "".PadRight(COLMARGIN), vCClientName.PadRight(LABELWIDTH));
                                LL[2] = string.Format(CommonFunctions.GetResourceStringValue(33271), LL[2], "".PadRight(COLMARGIN), vCCLIENTADDRESS1.PadRight(LABELWIDTH));
                                LL[3] = string.Format(CommonFunctions.GetResourceStringValue(33271), LL[3], "".PadRight(COLMARGIN), vCCLIENTADDRESS2.PadRight(LABELWIDTH));
                                LL[4] = string.Format(CommonFunctions.GetResourceStringValue(33271), LL[4], "".PadRight(COLMARGIN), vCCLIENTADDRESS3.PadRight(LABELWIDTH));
                                LL[5] = string.Format(CommonFunctions.GetResourceStringValue(33271), LL[5], "".PadRight(COLMARGIN), right.PadRight(LABELWIDTH));
                                LL[6] = string.Format(CommonFunctions.GetResourceStringValue(33271), LL[6], "".PadRight(COLMARGIN), vCCIYSTEPIN.PadRight(LABELWIDTH));
                            }
                            NCURSORSTARTROW += 1;

                            if (NCURSORSTARTROW > mMailingLabelsSClist.Count)
                            {
                                break;
                            }
                            // A full row is flushed as its seven lines.
                            if (i == LABELSPERCOL)
                            {
                                sb.AppendLine(LL[0]);
                                sb.AppendLine(LL[1]);
                                sb.AppendLine(LL[2]);
                                sb.AppendLine(LL[3]);
                                sb.AppendLine(LL[4]);
                                sb.AppendLine(LL[5]);
                                sb.AppendLine(LL[6]);
                                // Adds height plus margin minus 6 blank lines; for example, height
                                // 8 and margin 1 add 3 blank lines after the seven text lines.
                                if (LABELHEIGHT + ROWMARGIN > 6)
                                {
                                    for (int k = 1; k <= TotalLabelDetialRowses - 6; k++)
                                    {
                                        sb.AppendLine();
                                    }
                                }
                            }
                            else if (i <= LABELSPERCOL)
                            {
                                // Flushes a partial last row when the batch runs out mid-row; with
                                // 3 columns and 7 labels, rows of 3, 3 and 1 are written.
                                if (mMailingLabelsSClist.Count <= NCURSORSTARTROW)
                                {
                                    sb.AppendLine(LL[0]);
                                    sb.AppendLine(LL[1]);
                                    sb.AppendLine(LL[2]);
                                    sb.AppendLine(LL[3]);
                                    sb.AppendLine(LL[4]);
                                    sb.AppendLine(LL[5]);
                                    sb.AppendLine(LL[6]);
                                    if (LABELHEIGHT + ROWMARGIN > 6)
                                    {
                                        for (int k = 1; k <= TotalLabelDetialRowses - 6; k++)
                                        {
                                            sb.AppendLine();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Each batch goes into sbl, which the caller writes to the stream
                // and then clears.
                sbl.AppendLine(sb.ToString());
                // Counted once per non-empty batch.
                NPAGECOUNT++;
            }
            // NTOTALITEMS still holds its value from before the caller subtracts, so it is within
            // the batch size only on the final batch; with 10 labels in batches of 6, this holds
            // on the second call (4 ≤ 6).
            if (NTOTALITEMS <= NTOTALLINES && NPAGECOUNT >= 0 && NPAGECOUNT < 70)
            {
                PrintPageEndPara(0, 0);
            }
            // Returns everything in sbl since it was last cleared, not just this batch.
            return sbl.ToString();
        }

        /// <summary>
        /// Entry point: queues the inputs and returns at once, while the labels are written on the
        /// worker thread.
        /// </summary>
        public void PrintDOSFile(List<MeasurementSC> mMeasurementSCList, List<MailingLabelsSC> mMailingLabelsSClist,
            Stream FileWritingStream, MailingLabelsParamSC mailingLabelsParamSC)
        {
            var ReportIDList = new List<Object>();
            ReportIDList.Add(mMeasurementSCList);
            ReportIDList.Add(mMailingLabelsSClist);
            ReportIDList.Add(FileWritingStream);
            ReportIDList.Add(mailingLabelsParamSC);

            // Sets the file name from resource 28879 before the worker starts.
            CurrentFileName = CommonFunctions.GetResourceStringValue(28879);
            bw.RunWorkerAsync(ReportIDList);
        }

    }
}
