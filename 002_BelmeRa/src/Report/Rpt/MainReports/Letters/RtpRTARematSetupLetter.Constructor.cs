/*
 * Reduces the letter rows before binding them to the report. It keeps the earliest row by INDEX
 * for each CCLIENTBOID, then the earliest remaining row for each NRTAID. Each pass sets
 * NO_OF_DEMAT to the group size and gives every group member a COLOURHEADER or COLOURFOOTER shade.
 */
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RtpRTARematSetupLetter : DevExpress.XtraReports.UI.XtraReport
    {
        public RtpRTARematSetupLetter(List<RptRTARematSetupAndRejectionLetterSC> ListOfRTALetters)
        {
            InitializeComponent();

            #region Clientwise
            
            //Code for Same Client but differenct Demat Account with same PAN
            var GroupedByPanRTA = ListOfRTALetters.OrderBy(c=>c.INDEX).GroupBy(X => X.CCLIENTBOID).Select(c => c.First()).ToList();
            foreach (var item in GroupedByPanRTA)
            {
                // Matches are searched in the full list, so rows dropped later still count toward
                // NO_OF_DEMAT.
                var sameclientFolios = ListOfRTALetters.Where(c => c.CCLIENTBOID == item.CCLIENTBOID).ToList();
                item.NO_OF_DEMAT = sameclientFolios.Count;
                var cin = 51;
                foreach (var foliosl in sameclientFolios)
                {
                    // Red stays at 255 and green and blue both take cin, so cin 51 gives
                    // (255,51,51).
                    var xc = (0xFF << 16) | (cin << 8) | cin;
                    // xc has a zero alpha byte, so the outer FromArgb sets full opacity.
                    var colour = Color.FromArgb(255, Color.FromArgb(xc));

                    cin += 25;
                    // Shades run 51, 76, … 251, then 276 wraps back to 51, so there are nine
                    // shades.
                    if (cin > 255)
                    {
                        cin = 51;
                    }
                    foliosl.COLOURHEADER = colour;

                }
            }
            // Only one row per client goes on to the folio pass.
            ListOfRTALetters = GroupedByPanRTA;
            #endregion

            #region Folio wise

            
            //Code for Different Client but with same Folio in RTA
            var GroupedByFolioRTA = ListOfRTALetters.OrderBy(c => c.INDEX).GroupBy(X => X.NRTAID).Select(c => c.First()).ToList();
            foreach (var item in GroupedByFolioRTA)
            {
                var sameclientFolios7 = ListOfRTALetters.Where(c => c.NRTAID == item.NRTAID).ToList();
                item.NO_OF_DEMAT = sameclientFolios7.Count;
                var cin = 204;
                foreach (var foliosl in sameclientFolios7)
                {
                    var xc = (0xFF << 16) | (cin << 8) | cin;
                    var colour = Color.FromArgb(255, Color.FromArgb(xc));

                    cin -= 25;
                    // Shades run 204 down to 29, then 4 wraps back to 204, so there are eight
                    // shades.
                    if (cin < 10)
                    {
                        cin = 204;
                    }
                    foliosl.COLOURFOOTER = colour;
                    // Every row in the folio group gets the folio count, not only the row that is
                    // kept.
                    foliosl.NO_OF_DEMAT = sameclientFolios7.Count;
                } 
            }
            ListOfRTALetters = GroupedByFolioRTA;
            #endregion

            // Binding happens after both reductions.
            RTALettersBindingSource.DataSource = ListOfRTALetters;
        }


    }
}
