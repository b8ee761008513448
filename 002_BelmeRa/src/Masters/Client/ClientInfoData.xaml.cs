/*
 * A WPF control that shows one client's details. It lets the user browse that client's fee codes
 * and transaction closures through one shared search panel. FillData must be called before any
 * search button is used, because the lists it stores are what the panel is filled from. On the
 * first Loaded event the control finds its enclosing BaseControl once and then unhooks the
 * handler. Each search flow gives the panel a key string, and the row-clicked handler switches on
 * that same key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;
using AppControls;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for ClientInfoData.xaml
    /// </summary>
    public partial class ClientInfoData : BaseControl, IBaseControl
    {
        /// <summary>
        /// These hold the data passed to FillData. They stay null until it runs.
        /// </summary>
        List<FeesMainCodeSC> pFeesMainCodeSC;
        List<TranClosureSC> pTranClosureSC;
        ClientInformationSC pClientInformationSC ;
        Int64 pnFirmnumber;
        public string _CLIENTNAME;

        BaseControl currBase;
        public BaseControl CurrBaseControl
        {
            get { return currBase; }
            set { currBase = value; }
        }

        ClientInformation parent;
        /// <summary>
        /// This starting value is replaced by whatever FillData receives.
        /// </summary>
        string pboid = "PM00060001";

        public ClientInformation CurrentParent
        {
            get { return parent; }
            set { parent = value; }
        }
        public ClientInfoData()
        {
            InitializeComponent();
            // The handler removes itself after the first run, so the lookup happens once per
            // instance.
            this.Loaded += new RoutedEventHandler(FinancialSt_Loaded);           
           
            // Both search flows share this one row-clicked handler and are told apart by the key
            // they passed to Initialize.
            SearchPanel.RowSearchedClicked +=new MySearchPanel.RowSearchedClickedHandler(SearchPane_RowSearchedClicked);
        }
        public void FillData(List<FeesMainCodeSC> pFeesMainCodeSC,List<TranClosureSC> pTranClosureSC, ClientInformationSC pClientInformationSC,string pboid,Int64 pnFirmnumber)
        {
            this.pFeesMainCodeSC = pFeesMainCodeSC;
            this.pTranClosureSC = pTranClosureSC;
            this.pClientInformationSC = pClientInformationSC;
            this.pboid=pboid;
            this.pnFirmnumber=pnFirmnumber;
            // If the client's email contains this fixed substring, the mobile-number box is
            // disabled; otherwise it is enabled again, so each call reflects the latest client. A
            // null CEMAILADDRESS makes Contains throw a NullReferenceException.
            if (pClientInformationSC.CEMAILADDRESS.Contains("poa@gmail.com"))
            {
                cTxtMobileNo.IsEnabled = false;
            }
            else
            {
                cTxtMobileNo.IsEnabled = true;
            }
        }
        void FinancialSt_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire again each time the control is re-added to the visual tree, so
            // unhooking keeps CurrBaseControl from being recomputed.
            this.Loaded -= new RoutedEventHandler(FinancialSt_Loaded);
            CurrBaseControl = MyExtendedMethods.GetBaseControl(this);
        }

        private void cTxtBoFees_DefaultButtonClick(object sender, SearchEditArgs e)
        {
            // Only the Excel button opens the panel here; PDF falls through without doing
            // anything.
            switch( e.SearchEditType)
            {
                case SearchEditType.PDF:
                    break;
                case SearchEditType.Excel:
                    SearchPanel.Initialize(this.pFeesMainCodeSC, "FEESMSTCODE");
                     // Names and widths match by position: FEESMSTCODE gets 130 and the two others
                     // get 100 each.
                     SearchPanel.SetColumnNames(new string[] { "FEESMSTCODE", "FEESMSTDATE", "FEESMSTTO"});
                    SearchPanel.SetColumnWidth (new int[] { 130,100,100});
                    SearchPanel.ShowSearchPanel();
                    break;
            }
        }

        private void BoClosure_DefaultButtonClick(object sender, SearchEditArgs e)
        {
            switch (e.SearchEditType)
            {
                case SearchEditType.PDF:
                    break;
                case SearchEditType.Excel:
                    // No column names or widths are set here, so the panel keeps whatever its
                    // Initialize produces.
                    SearchPanel.Initialize(this.pTranClosureSC, "TRNCLOSEDATEFROM");
                    SearchPanel.ShowSearchPanel();
                    break;
            }
        }

        private void SearchPane_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            // The identity is cast through object to string, so any non-string identity throws an
            // InvalidCastException.
            switch ((string)(object)e.Identity)
            {
                case "FEESMSTCODE":
                    break;
                
                case "TRNCLOSEDATEFROM":
                    break;
            }
        }

        private void cTxtBoFees_SearchClicked(object sender, SearchEditArgs e)
        {
           // This is the same setup as the Excel path of cTxtBoFees_DefaultButtonClick, except
           // that no column widths are set.
           SearchPanel.Initialize(this.pFeesMainCodeSC, "FEESMSTCODE");
            SearchPanel.SetColumnNames(new string[] { "FEESMSTCODE", "FEESMSTDATE", "FEESMSTTO" });
            SearchPanel.ShowSearchPanel();
        }

        private void BtnClosure_Click(object sender, EventArgs e)
        {
            SearchPanel.Initialize(this.pTranClosureSC, "TRNCLOSEDATEFROM");
            SearchPanel.ShowSearchPanel();
        }

        #region IBaseControls Members

        public string GetTitle()
        {
            return "Client Information";
        }

        /// <summary>
        /// These interface members return null or do nothing. Only GetTitle returns a value.
        /// </summary>
        public Operations GetCRUDControl()
        {
            return null;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {

        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return null; }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion
        public void Dispose()
        {

        }

        private void BaseControl_Loaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
