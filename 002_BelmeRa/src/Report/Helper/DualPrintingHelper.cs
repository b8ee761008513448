/*
 * Records the page span each contract ID occupies in a rendered report, then pads any span with an
 * odd page count by inserting a generated blank page after it. AddInDictionary fills the shared
 * public dictionary while pages are assigned. InsertBlankPageInDualPrinting then walks the
 * collected ranges.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelmeRa.Report.Helper
{
    public class DualPrintingHelper
    {
        /// <summary>
        /// Maps each contract ID to its first and last page. EndPage stays 0 when only one page was
        /// recorded.
        /// </summary>
        public Dictionary<string, PageRange> IDAndStartEndPageCollection;

        public DualPrintingHelper()
        {
            IDAndStartEndPageCollection = new Dictionary<string, PageRange>();
        }

        /// <summary>
        /// pagecounter is the insertion index: the pages of the ranges seen so far plus any blanks
        /// already added. Example: ranges of 3 and 2 pages put a blank at index 3, then pagecounter
        /// becomes 4 and later 6, with no blank after the second range.
        /// </summary>
        internal void InsertBlankPageInDualPrinting(XtraReport report)
        {
            int pagecounter = 0;
            foreach (var item in IDAndStartEndPageCollection)
            {
                int totalpagecount = 0;
                int StartPage = item.Value.StartPage;
                int EndPage = item.Value.EndPage;

                if (EndPage == 0)
                {
                    EndPage = StartPage;
                }

                for (int i = StartPage; i <= EndPage; i++)
                {
                    totalpagecount++;
                    pagecounter++;
                 
                }
                // Stops once the accumulated ranges run past the report's pages, so no insert
                // lands beyond the end.
                if (pagecounter > report.Pages.Count())
                {
                    return;
                }
                

                if (totalpagecount % 2 != 0)
                {
                    var blankReport = new XtraReport { PaperKind = report.PaperKind };
                    blankReport.Bands.Add(new DetailBand());
                    blankReport.Bands[BandKind.Detail].Controls.Add(new XRLabel());
                    var newPage = blankReport;
                    // The blank page comes from a separately rendered one-label report with the
                    // same paper kind.
                    newPage.CreateDocument();

                  
                    report.PrintingSystem.Pages.Insert(pagecounter, newPage.Pages[0]);
                    // Shifts later insert positions past the page just added.
                    pagecounter = pagecounter + 1;
                }

            }
        }

        internal void AddInDictionary(string ContractID, int PageNumber)
        {
            // The first call sets only StartPage. Any later call for the same ID overwrites
            // EndPage, so the last page reported wins.
            if (!IDAndStartEndPageCollection.ContainsKey(ContractID))
            {
                PageRange range = new PageRange();
                range.StartPage = PageNumber;
                IDAndStartEndPageCollection.Add(ContractID, range);
            }
            else
            {
                IDAndStartEndPageCollection[ContractID].EndPage = PageNumber;
            }
        }
    }
}
