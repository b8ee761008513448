/*
 * Backs a client transaction view whose grid shows per-group and grand totals for closing balance,
 * closing value and running balance, and whose print button opens a transaction report for the
 * same client in a new tab. The grid's custom summary handler keeps running sums in instance
 * fields: group passes add top-level group figures into three accumulators, and total summaries
 * read those accumulators. The accumulators persist across passes until reinitver clears them. The
 * base control used to open the report tab is found once the control is loaded.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.Model;
using DevExpress.Xpf.Grid;
using DevExpress.Data;
using AppControls;


namespace BelmeRa.Masters.Client
{
    public partial class Transaction : UserControl
    {
        AppControls.BaseControl currBaseControl;
        public AppControls.BaseControl CurrBaseControl
        {
            get { return currBaseControl; }
            set { currBaseControl = value; }
        }
        private double stottrdefqty;
        private double storfqty;
        private double cl_qty;
        private double cl_qty_aftbrk;
        private double clsbal;
        private double clos_val;
        private double dailval;
        private double trad_val;
        private double ccurval;
        private double tottrdval;

        public Transaction()
        {
            InitializeComponent();
            clsbal = 0;
            stottrdefqty = 0;
            storfqty = 0;
            this.Loaded += Transaction_Loaded;
        }
        string b_boid;
        public string BOID
        {
            get { return b_boid; }
            set { b_boid = value; }
        }
        int companyNumber;
        public int TranFirmnumber
        {
            get { return companyNumber; }
            set { companyNumber = value; }
        }
        string companyName;
        public string Trancompanynm
        {
            get { return companyName; }
            set { companyName = value; }
        }
        ClientInformation clsClientInformation;
        public ClientInformation CurrentParent { get { return clsClientInformation; } set { clsClientInformation = value; } }
        /// <summary>
        /// Unsubscribing first makes the lookup run once even if WPF raises Loaded again when the
        /// control is re-added to the visual tree.
        /// </summary>
        private void Transaction_Loaded(object sender, RoutedEventArgs e)
        {
            Loaded -= Transaction_Loaded;
            CurrBaseControl = this.GetBaseControl();

        }

        /// <summary>
        /// Zeroes the three accumulators that total summaries read; without this, figures from
        /// earlier grid summary passes keep adding onto them.
        /// </summary>
        public void reinitver()
        {
            this.clsbal = 0;
            this.stottrdefqty = 0;
            this.storfqty = 0;
        }

        /// <summary>
        /// Handles three fields and ignores any other summary item. Totals show the level-0 sums
        /// gathered by group passes, and group summaries show their own sums. A zero result is
        /// shown as "." rather than 0.
        /// </summary>
        private void DgvConTran_CustomSummary(object sender, CustomSummaryEventArgs e)
        {
            if (((GridSummaryItem)e.Item).FieldName != "RUNNINGBALANCE" && ((GridSummaryItem)e.Item).FieldName != "Closing_Bal" && ((GridSummaryItem)e.Item).FieldName != "Closing_Value")
            {
                return;
            }
            // Totals do no counting of their own; at Finalize they only report an accumulator, so
            // they reflect whatever group passes have added since the last reset.
            if (e.IsTotalSummary)
            {
                if (((GridSummaryItem)e.Item).FieldName == "Closing_Bal")
                {
                    if (e.SummaryProcess == CustomSummaryProcess.Finalize)
                    {
                        e.TotalValue = ".";
                        if (this.stottrdefqty != 0)
                        {
                            e.TotalValue = this.stottrdefqty;
                        }
                    }
                }
                else if (((GridSummaryItem)e.Item).FieldName == "Closing_Value" && e.SummaryProcess == CustomSummaryProcess.Finalize)
                {
                    e.TotalValue = ".";
                    if (this.storfqty != 0)
                    {
                        e.TotalValue = this.storfqty;
                    }
                }
                else if (((GridSummaryItem)e.Item).FieldName == "RUNNINGBALANCE" && e.SummaryProcess == CustomSummaryProcess.Finalize)
                {
                    e.TotalValue = null;
                    e.TotalValue = ".";
                    if (this.clsbal != 0)
                    {
                        e.TotalValue = this.clsbal;
                    }
                }
            }
            // Past this point only group summaries are handled, so a total summary stops here.
            if (!e.IsGroupSummary)
            {
                return;
            }
            // Start clears the per-group sum, and Calculate adds each non-null row value. At level
            // 0 the value also goes into the grand total accumulator. For rows 10 and 5 in a
            // top-level group, trad_val ends at 15 and stottrdefqty grows by 15.
            if (((GridSummaryItem)e.Item).FieldName == "Closing_Bal")
            {
                if (e.SummaryProcess == CustomSummaryProcess.Start)
                {
                    this.dailval = 0;
                    this.trad_val = 0;
                }
                if (e.SummaryProcess == CustomSummaryProcess.Calculate)
                {
                    if (e.FieldValue != null)
                    {
                        this.dailval = Convert.ToDouble(e.FieldValue);
                        this.trad_val += this.dailval;
                        if (e.GroupLevel == 0)
                        {
                            this.stottrdefqty += this.dailval;
                        }
                    }
                }
                if (e.SummaryProcess == CustomSummaryProcess.Finalize)
                {
                    e.TotalValue = ".";
                    if (this.trad_val != 0)
                    {
                        e.TotalValue = this.trad_val;
                    }
                }
            }
            // Same scheme as Closing_Bal, using clos_val for the group and storfqty for the grand
            // total.
            if (((GridSummaryItem)e.Item).FieldName == "Closing_Value")
            {
                if (e.SummaryProcess == CustomSummaryProcess.Start)
                {
                    this.ccurval = 0;
                    this.clos_val = 0;
                }
                if (e.SummaryProcess == CustomSummaryProcess.Calculate)
                {
                    if (e.FieldValue != null)
                    {
                        this.ccurval = Convert.ToDouble(e.FieldValue);
                        this.clos_val += this.ccurval;
                        if (e.GroupLevel == 0)
                        {
                            this.storfqty += this.ccurval;
                        }
                    }
                }
                if (e.SummaryProcess == CustomSummaryProcess.Finalize)
                {
                    e.TotalValue = null;
                    e.TotalValue = ".";
                    if (this.clos_val != 0)
                    {
                        e.TotalValue = this.clos_val;
                    }
                }
            }
            // Only Finalize is used: the group's own running balance value becomes the shown
            // figure. Top-level groups add it into clsbal, so groups ending at 100 and 50 give a
            // total of 150.
            if (((GridSummaryItem)e.Item).FieldName == "RUNNINGBALANCE" && e.SummaryProcess == CustomSummaryProcess.Finalize)
            {
                this.tottrdval = 0;
                e.TotalValue = ".";
                if (e.FieldValue != null)
                {
                    this.tottrdval = (double)e.FieldValue;
                }
                if (this.tottrdval != 0)
                {
                    e.TotalValue = this.tottrdval;
                }
                if (e.GroupLevel == 0)
                {
                    this.clsbal += this.tottrdval;
                }
            }
        }

        /// <summary>
        /// Builds criteria for a single-client report, with the from and to client ids both set to
        /// BOID and the dates taken from the two pickers, and asks for view output.
        /// </summary>
        private void BtnPrintTransaction_Click(object sender, RoutedEventArgs e)
        {
            var rptTransaction = new Report.Type.Transaction.MainTransaction() { IsLoading = true };
            rptTransaction.TransactionSC.NFIRMNUMBER = this.TranFirmnumber;
            rptTransaction.TransactionSC.CCOMPANYNAME = this.Trancompanynm;
            rptTransaction.TransactionSC.CFROMCLIENTID = this.BOID;
            rptTransaction.TransactionSC.CTOCLIENTID = this.BOID;
            rptTransaction.TransactionSC.DFROMDATE = Convert.ToDateTime(dtFromDate.EditValue);
            rptTransaction.TransactionSC.DTODATE = Convert.ToDateTime(dtToDate.EditValue);
            rptTransaction.TransactionSC.CODE = true;
            rptTransaction.IsClientInformation = true;
            rptTransaction.TransactionSC.ExcludeDigital = false;
            rptTransaction.TransactionSC.IncludeDigital = false;
            rptTransaction.TransactionSC.REPORTOUTPUTTYPE = Model.Reports.ReportOutputType.View;
            // Assign runs once every criterion has been set, before the callback is attached and
            // printing starts.
            rptTransaction.Assign();
            
            // Attached before PrintDigital so that it is already in place when the report calls
            // it. It adds the report model as a "Client Register" tab through the base control
            // found on load, then clears the loading flag set at creation.
            rptTransaction._ActionForClientInformation = () =>
            {
                CurrBaseControl.AddTabItem(rptTransaction._ReportModel, "Client Register");
                rptTransaction.IsLoading = false;
            };
            rptTransaction.PrintDigital();
        }
      
    }
}
