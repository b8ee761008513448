/*
 * A user control for choosing a client range for a report. Three radio buttons (all, selected,
 * none) decide whether the from and to client editors are usable and required, and the chosen ids
 * and names are written into the ReportBaseSC held as the data context. SelectionChecked is the
 * central path: it clears both clients, then enables the editors depending on which radio fired,
 * the state of the none radio and the report's output type. Setting ReportName copies it to both
 * editors, and search clicks from the editors are raised again through SearchClicked.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using BelmeRa.BLL;
using AppControls;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.Controls
{
    public partial class ClientDetails : UserControl
    {
        public ClientDetails()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The dependency property lets bindings set the name; its default is an empty string, and
        /// each change runs ReportNamePropertyChanged.
        /// </summary>
        public static readonly DependencyProperty ReportNameProperty =
               DependencyProperty.Register("ReportName",
               typeof(string), typeof(ClientDetails),
               new PropertyMetadata(string.Empty, new PropertyChangedCallback(ReportNamePropertyChanged)));

        private static void ReportNamePropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            ClientDetails vClientDetails = (ClientDetails)o;
            vClientDetails.clientFromEdit.ReportName = (string)e.NewValue;
            vClientDetails.clientToEdit.ReportName = (string)e.NewValue;
        }
        public delegate void SearchClickHandler(object sender, BOIDSearchedArg e);
        public event SearchClickHandler SearchClicked;
        /// <summary>
        /// The IsEnabled declared here hides the inherited Control.IsEnabled. Setting IsEnabled
        /// through a Control or UIElement reference skips IsActive and leaves this field unchanged.
        /// </summary>
        private bool _IsEnabled = false;
        /// <summary>
        /// Every assignment calls IsActive with the assigned value, which is also returned by
        /// the getter.
        /// </summary>
        public bool IsEnabled
        {
            get { return _IsEnabled; }
            set { _IsEnabled = value; IsActive(value); }
        }
        private double _HorizontalRadioItemSpace;
        public double HorizontalRadioItemSpace
        {
            get { return _HorizontalRadioItemSpace; }
            set { _HorizontalRadioItemSpace = value; RadioButtonSelection.ItemSpace = _HorizontalRadioItemSpace; }
        }

        private Orientation _RadioOrientation = Orientation.Vertical;
        public Orientation RadioOrientation
        {
            get { return _RadioOrientation; }
            set { _RadioOrientation = value; RadioButtonSelection.Orientation = _RadioOrientation; }
        }

        public ReportBaseSC ReportBase
        {
            // Yields null when the data context is not a ReportBaseSC. ClearAll and
            // SelectionChecked check for that; the single-client Set and Clear methods and
            // radClalpha_DataContextChanged use it without a check.
            get { return this.DataContext as ReportBaseSC; }
            set { this.DataContext = value; }
        }

        private ReportNames _ReportType;

        public ReportNames ReportType
        {
            get { return _ReportType; }
            set { _ReportType = value; }
        }

        public string ReportName
        {
            get { return (string)GetValue(ReportNameProperty); }
            set { SetValue(ReportNameProperty, value); }
        }

        public void IsActive(Boolean Value)
        {
            // Switches the ClientSearchGroup through MyControlManager, then applies the same flag
            // to the radio buttons.
            MyControlManager.IsEnabled(this, "ClientSearchGroup", Value);
            DisableClients(Value);
        }

        private void ClientSearchClicked(object sender, RoutedEventArgs e)
        {
            // Radio buttons are matched by Name, so only the selected option turns the group off;
            // any other sender does nothing.
            if (((RadioButton)sender).Name == barbtnSellected.Name) { IsActive(false); }
        }

        void clientFromEdit_SearchEditArgs(BOIDSearchedArg e)
        {
           
            // Each search result reported here is marked invalid with a fixed message, and the to
            // client is cleared along with it.
            e.IsValid = false;
            e.ErrorContent = "Client not Selected...";
            ClearToClient();
        }

        private void ClientSearchEditClicked(object sender, BOIDSearchedArg e)
        {
            // SearchClicked is raised without a null check, so a subscriber must be attached
            // before an editor search is clicked.
            SearchClicked.Invoke(sender,e);
        }

        public void DisableClients(bool value)
        {
            barbtnAll.IsEnabled = value;
            barbtnSellected.IsEnabled = value;
            barbtnnone.IsEnabled = value;
            // The editors ignore value and follow only the none radio: when none is checked, both
            // editors and their search are off. The cast requires IsChecked to be non-null.
            clientFromEdit.IsSearchEnabled = !((bool)barbtnnone.IsChecked);
            clientToEdit.IsSearchEnabled = !((bool)barbtnnone.IsChecked);
            clientFromEdit.IsEnabled = !((bool)barbtnnone.IsChecked);
            clientToEdit.IsEnabled = !((bool)barbtnnone.IsChecked);
        }
        public void IsUDS(bool value)
        {
            barbtnAll.IsEnabled = value;
            barbtnSellected.IsEnabled = value;
            barbtnnone.IsEnabled = value;
        }
        private void SelectionChecked(object sender, RoutedEventArgs e)
        {
            // ClearAll runs first, so every branch starts with empty client ids and names, neither
            // editor required and both editors disabled.
            ClearAll();
            if (((RadioButton)sender).Name == barbtnSellected.Name)
            {
                // Example: for the selected option with output type CD and none unchecked, the
                // from editor is enabled again. For any other output type only the radios are
                // re-enabled, and the from editor stays disabled from ClearAll, which leaves only
                // the to editor usable.
                if (ReportBase != null && ReportBase.REPORTOUTPUTTYPE != Model.Reports.ReportOutputType.CD)
                {
                    IsUDS(true);
                }
                else
                {
                    clientFromEdit.IsEnabled = !((bool)barbtnnone.IsChecked);
                }
                clientToEdit.IsEnabled = !((bool)barbtnnone.IsChecked);
                clientFromEdit.IsSearchEnabled = !((bool)barbtnnone.IsChecked);
                clientToEdit.IsSearchEnabled = !((bool)barbtnnone.IsChecked);
            }
            else
            {
                // Any other option re-enables the group and the radios, turns UDS off and marks
                // both editors required, even when DisableClients has just disabled the editors
                // because none is checked.
                IsActive(true);
                IsUDS(true);
                if (ReportBase != null) ReportBase.UDS = false;
                MyControlManager.SetIsRequired(clientFromEdit.BOIDTextEdit, true);
                MyControlManager.SetIsRequired(clientToEdit.BOIDTextEdit, true);
            }
        }
        private void radNone_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            MyControlManager.SetIsRequired(clientFromEdit.BOIDTextEdit, false);
            MyControlManager.SetIsRequired(clientToEdit.BOIDTextEdit, false);
        }

        private void radClalpha_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Unlike DisableClients, this enables both editors and their search whatever the state
            // of the none radio.
            IsActive(true);
            this.clientFromEdit.IsSearchEnabled = true;
            this.clientToEdit.IsSearchEnabled = true;
            this.clientFromEdit.IsEnabled = true;
            this.clientToEdit.IsEnabled = true;
            this.ReportBase.UDS = false;
        }

        public void ClearFromClient()
        {
            this.ReportBase.CFROMCLIENTID = string.Empty;
            this.ReportBase.CFROMCLIENTNAME = string.Empty;
            // Without a from client the to client is no longer required; SetFromClient makes it
            // required again.
            MyControlManager.SetIsRequired(clientToEdit.BOIDTextEdit, false);
        }
        public void ClearToClient()
        {
            this.ReportBase.CTOCLIENTID = string.Empty;
            this.ReportBase.CTOCLIENTNAME = string.Empty;
        }

        public void SetclearNone()
        {
            barbtnnone.IsChecked = true;
        }

        public void ClearAll()
        {
            if (ReportBase != null)
            {
                this.ReportBase.CTOCLIENTID = string.Empty;
                this.ReportBase.CTOCLIENTNAME = string.Empty;
                this.ReportBase.CFROMCLIENTID = string.Empty;
                this.ReportBase.CFROMCLIENTNAME = string.Empty;
            }
            MyControlManager.SetIsRequired(clientToEdit.BOIDTextEdit, false);
            MyControlManager.SetIsRequired(clientFromEdit.BOIDTextEdit, false);
            clientFromEdit.IsEnabled = false;
            clientToEdit.IsEnabled = false;
        }

        public void SetToClient(SelectedClientSC vSelectedClientSC)
        {
            this.ReportBase.CTOCLIENTID = vSelectedClientSC.cClientBoId;
            this.ReportBase.CTOCLIENTNAME = vSelectedClientSC.cClientName;
        }

        public void SetFromClient(SelectedClientSC vSelectedClientSC)
        {
            this.ReportBase.CFROMCLIENTID = vSelectedClientSC.cClientBoId;
            this.ReportBase.CFROMCLIENTNAME = vSelectedClientSC.cClientName;
            // Choosing a from client makes the to client required until ClearFromClient or
            // ClearAll lifts that requirement.
            MyControlManager.SetIsRequired(clientToEdit.BOIDTextEdit, true);
        }
    }
}
