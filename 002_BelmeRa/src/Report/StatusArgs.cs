/*
 * Event data for BaseDOSFile's writing progress. It carries a percentage that is copied to the
 * loader and a Result value that bw_ProgressChanged always sets to 0.
 */
using System;

namespace BelmeRa.Report
{
    public class StatusArgs : EventArgs
    {
        private int iresult;
        private int iprogressPercentage;

        /// <summary>
        /// Leaves ProgressPercentage at 0.
        /// </summary>
        public StatusArgs(int vResult)
        {
            this.Result = vResult;
        }

        public StatusArgs(int vResult, int vProgressPercentage)
        {
            this.Result = vResult;
            this.ProgressPercentage = vProgressPercentage;
        }

        public int Result
        {
            get { return iresult; }
            set { iresult = value; }
        }

        public int ProgressPercentage
        {
            get { return iprogressPercentage; }
            set { iprogressPercentage = value; }
        }
    }
}
