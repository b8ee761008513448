/*
 * Stores a firm number, a flag string and two dates handed in by Setholdingdet, then builds the
 * holding report from them when the print button is clicked, with CurrentParent as the owning
 * control. Setholdingdet must run before printing, because BtnPrint_Click parses the stored date
 * text back into DateTime values.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.MastersRef;
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Masters;

namespace BelmeRa.Masters.Client
{
    public partial class Holding : UserControl
    {
        #region Constructor(s)
        private long nFirmNumber;
        private string vholdflag = string.Empty;
        private string vdate;
        private string vmrkdate;
        /// <summary>
        /// Must be set before printing: BtnPrint_Click raises its loading flag and passes it to the
        /// report as a BaseControl.
        /// </summary>
        public ClientInformation CurrentParent { get; set; }
        public Holding()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Dates are kept as dd/MM/yyyy text and parsed back with that exact format on print, so
        /// the round trip does not depend on the current culture.
        /// </summary>
        public void Setholdingdet(long vnfirmnumber, string vBoId, DateTime vHold, DateTime vMrkdate)
        {
            nFirmNumber = vnfirmnumber;
            vholdflag = vBoId;
            // Only the date part is kept, so the values parsed back on print carry no time of day.
            vdate = vHold.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            vmrkdate = vMrkdate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
        }
        
        #endregion

        #region Events
        private void BtnPrint_Click(object sender, RoutedEventArgs e)
        {
            CurrentParent.IsLoading = true;
            // Building MainHolding is the whole print step, and the object is not kept; the
            // invariant dd/MM/yyyy pattern puts the day first whatever the user's locale.
            Report.Type.Holding.MainHolding objHolding = new Report.Type.Holding.MainHolding(nFirmNumber, vholdflag, DateTime.ParseExact(vdate, "dd/MM/yyyy", CultureInfo.InvariantCulture), DateTime.ParseExact(vmrkdate, "dd/MM/yyyy", CultureInfo.InvariantCulture), (BaseControl)this.CurrentParent);
        }

        #endregion
    }
}
