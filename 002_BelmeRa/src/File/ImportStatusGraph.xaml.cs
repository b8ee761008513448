/*
 * Draws an import result as a two-part bar 300 units wide, with row counts and percentage labels.
 * Setting Success or Total stores the value and redraws at once with the other property's current
 * value, so the final display does not depend on the order in which they are set. ResetGraph
 * returns every label and bar to the empty state.
 */
using System;
using System.Windows;
using System.Windows.Controls;
namespace BelmeRa.File
{
    public partial class ImportStatusGraph
    {
        /// <summary>
        /// Nullable: a null success count shows only the total, with success and failure counts at
        /// "0".
        /// </summary>
        private long? mSuccess;
        private long mTotal;
        private string mUploadlabel;

        public ImportStatusGraph()
        {
            InitializeComponent();
        }
        public long? Success
        {
            get
            {
                return mSuccess;
            }
            set
            {
                mSuccess = value;
                LoadGraph(mSuccess, Total);
            }
        }
        public long Total
        {
            get
            {
                return mTotal;
            }
            set
            {
                mTotal = value;
                LoadGraph(Success, mTotal);
            }
        }
        public string UploadLabel
        {
            get { return mUploadlabel; }
            // LoadGraph overwrites this same label with a percentage whenever the success count is
            // 0 or more.
            set
            {
                mUploadlabel = value;
                lblUploadLabel.Text = UploadLabel;
            }
        }
        public void ResetGraph()
        {
            spUploadStatusbarSuccessWidth.Width = 300;
            spUploadStatusbarFailureWidth.Width = 0;
            lblTotalRows.Text = "-";
            lblSuccessRows.Text = "-";
            lblFailureRows.Text = "-";
            lblSuccessPercent.Text = string.Empty;
            lblFailurePercent.Text = string.Empty;
            lblUploadLabel.Text = "File Status:";
            lblUploadText.Text = string.Empty;
        }

        /// <summary>
        /// Example with ptotal 200 and psuccess 150: successpercent is 0.75, so the success bar is
        /// 225 and the failure bar 75. lblUploadLabel shows "75%" (the successful share),
        /// lblUploadText shows "25%" (the rest), and the two status labels read "Status:75%," and
        /// "Status:25%,".
        /// </summary>
        private void LoadGraph(long? psuccess, long ptotal)
        {
            int TotalWidth = 300;
            // A zero total also avoids the division by ptotal below; unlike ResetGraph, it leaves
            // the upload label and text as they were.
            if (ptotal == 0)
            {
                spUploadStatusbarSuccessWidth.Width = 300;
                spUploadStatusbarFailureWidth.Width = 0;
                lblTotalRows.Text = "-";
                lblSuccessRows.Text = "-";
                lblFailureRows.Text = "-";
                lblSuccessPercent.Text = string.Empty;
                lblFailurePercent.Text = string.Empty;
                return;
            }

            spUploadStatusbarBackgroundWidth.Width = TotalWidth;
            lblTotalRows.Text = Convert.ToString(ptotal);
            // The total stays bold only while no success count is shown; the branch below resets
            // it to normal.
            lblTotalRows.FontWeight = FontWeights.SemiBold;
            lblSuccessRows.Text = "0";
            lblFailureRows.Text = "0";
            lblSuccessPercent.Text = string.Empty;
            lblFailurePercent.Text = string.Empty;
            // A lifted comparison: a null psuccess gives false, so only the total and zeroed
            // counts are shown, as for a negative count.
            if (psuccess >= 0)
            {
                lblTotalRows.FontWeight = FontWeights.Normal;
                lblFailureRows.Text = Convert.ToString(ptotal - psuccess);
                lblSuccessRows.Text = Convert.ToString(psuccess);
                double sp = double.NaN;
                double successpercent = Convert.ToDouble(psuccess) / Convert.ToDouble(ptotal);
                double FailurePercent = Math.Round(Convert.ToDouble(psuccess) * 100 / Convert.ToDouble(ptotal), 2);
                double SuccessPercent = Math.Round((Convert.ToDouble(ptotal) - Convert.ToDouble(psuccess)) * 100 / Convert.ToDouble(ptotal), 2);
                lblUploadLabel.Text = Convert.ToString(FailurePercent) + "%";
                // Multiplying by 100 and dividing by 100 cancel out, so this is the success
                // fraction scaled to the 300-unit bar.
                sp = (successpercent * 100) / 100 * TotalWidth;
                spUploadStatusbarSuccessWidth.Width = Math.Round(sp, 0);
                // If psuccess exceeds ptotal the success bar is wider than the background, and the
                // failure bar is held at 0 rather than going negative.
                if (((double)spUploadStatusbarBackgroundWidth.Width - (double)spUploadStatusbarSuccessWidth.Width) > 0)
                {
                    spUploadStatusbarFailureWidth.Width = (double)spUploadStatusbarBackgroundWidth.Width - (double)spUploadStatusbarSuccessWidth.Width;
                }
                else
                {
                    spUploadStatusbarFailureWidth.Width = 0;
                }
                lblUploadText.Text = SuccessPercent.ToString() + "%";
                lblSuccessPercent.Text = "Status:" + lblUploadLabel.Text + ",";
                lblFailurePercent.Text = "Status:" + lblUploadText.Text + ",";
            }
        }
    }
}
