/*
 * Lets a report screen pick an RTA range: two child pickers, _RTAFrom and _RTATo, hold the from
 * and to IDs, and three radio buttons choose the mode. Checking a radio first wipes both IDs and
 * names on the ReportBaseSC data context through ClearAll. It then turns the pickers, their search
 * and their required marks on or off for that mode. SetFromRTA and SetToRTA write a picked code
 * and name back into the data context, and search events from the pickers are passed on through
 * SearchClicked. A ReportBaseSC must be the DataContext before any radio is checked or any clear
 * or set method runs, since they all read MainReportBase.
 */
using System.Windows;
using System.Windows.Controls;
using BelmeRa.DataControls;
using BelmeRa.Model.Reports;
using BelmeRa.Model;
using AppControls;
using DevExpress.Xpf.Grid;

namespace BelmeRa.Report.Controls
{
    public partial class RTADetails : UserControl
    {
        public delegate void SearchClickHandler(object sender, RTAIDSearchedArg e);

        /// <summary>
        /// Raised with the picker's own sender and arguments whenever RTASearchEditClicked receives
        /// a search from a picker.
        /// </summary>
        public event SearchClickHandler SearchClicked;

        private double _HorizontalRadioItemSpace;
        private ReportNames _ReportType;
        private bool _IsEnabled;
        private Orientation _RadioOrientation = Orientation.Vertical;

        /// <summary>
        /// Setting this stores the flag and switches both pickers and their search on or off
        /// through IsActive; the code here does not touch the control's own enabled state.
        /// </summary>
        public bool IsEnabled
        {
            get
            {
                return _IsEnabled;
            }
            set
            {
                _IsEnabled = value;
                IsActive(value);
            }
        }

        public double HorizontalRadioItemSpace
        {
            get
            {
                return _HorizontalRadioItemSpace;
            }
            set
            {
                _HorizontalRadioItemSpace = value;
                // Passed straight to the lcRTAs layout so the spacing between radio items follows
                // this value.
                lcRTAs.ItemSpace = _HorizontalRadioItemSpace;
            }
        }

        public Orientation RadioOrientation
        {
            get
            {
                return _RadioOrientation;
            }
            set
            {
                _RadioOrientation = value;
                lcRTAs.Orientation = _RadioOrientation;
            }
        }

        /// <summary>
        /// Typed view of DataContext; returns null when the context is not a ReportBaseSC.
        /// </summary>
        public ReportBaseSC MainReportBase
        {
            get { return DataContext as ReportBaseSC; }
            set { DataContext = value; }
        }

        public ReportNames ReportType
        {
            get { return _ReportType; }
            set { _ReportType = value; }
        }

        public string ReportName
        {
            get { return (string)this.GetValue(ReportNameProperty); }
            set { this.SetValue(ReportNameProperty, value); }
        }

        public RTADetails()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Defaults to an empty string; each change is copied to both pickers, so they always carry
        /// the same report name.
        /// </summary>
        public static readonly DependencyProperty ReportNameProperty =
            DependencyProperty.Register("ReportName", typeof(string), typeof(RTADetails),
                    new PropertyMetadata(string.Empty, (sender, e) =>
                    {
                        RTADetails obj = (RTADetails)sender;

                        obj._RTAFrom.ReportName =
                            obj._RTATo.ReportName = (string)e.NewValue;
                    }
                )
            );



        public void IsActive(bool Value)
        {
            if (Value)
            {
                _RTAFrom.IsEnabled = true;
                _RTATo.IsEnabled = true;
                _RTAFrom.IsSearchEnabled = true;
                _RTATo.IsSearchEnabled = true;
            }
            else
            {
                _RTAFrom.IsEnabled = false;
                _RTATo.IsEnabled = false;
                _RTAFrom.IsSearchEnabled = false;
                _RTATo.IsSearchEnabled = false;
            }
        }
        /// <summary>
        /// Enables or disables the three radios, then enables the pickers and their search only
        /// when radNone is not checked; an unset IsChecked counts as not checked.
        /// </summary>
        public void DisableRTAs(bool value)
        {
            radCmid.IsEnabled = value;
            radNone.IsEnabled = value;
            radClalpha.IsEnabled = value;
            _RTAFrom.IsSearchEnabled = !(radNone.IsChecked ?? false);
            _RTATo.IsSearchEnabled = !(radNone.IsChecked ?? false);
            _RTAFrom.IsEnabled = !(radNone.IsChecked ?? false);
            _RTATo.IsEnabled = !(radNone.IsChecked ?? false);
        }
         /// <summary>
         /// Switches only the three radios and leaves the pickers as they are.
         /// </summary>
         public void IsUDS(bool value)
        {
            radCmid.IsEnabled = value;
            radNone.IsEnabled = value;
            radClalpha.IsEnabled = value;
        }
        /// <summary>
        /// Shared Checked handler for the radios, told apart by control name. ClearAll runs first,
        /// so a mode change never keeps IDs from the previous mode and starts with both IDs
        /// optional.
        /// </summary>
        private void SelectionChecked(object sender, RoutedEventArgs e)
        {
            ClearAll();
            if (((RadioButton)sender).Name == "radCmid")
            {
                // For radCmid, non-Simple output turns the pickers off, while Simple output turns
                // them on unless radNone is checked. Required marks stay as ClearAll left them, so
                // both IDs remain optional in this mode.
                if (MainReportBase.REPORTOUTPUTTYPE != ReportOutputType.Simple)
                {
                    IsActive(false);
                }
                else
                {
                    _RTAFrom.IsEnabled = !(radNone.IsChecked ?? false);
                    _RTATo.IsEnabled = !(radNone.IsChecked ?? false);
                    _RTAFrom.IsSearchEnabled = !(radNone.IsChecked ?? false);
                    _RTATo.IsSearchEnabled = !(radNone.IsChecked ?? false);
                }
                return;
            }
            else
            {
                // Both radNone and radClalpha reach this branch; under radClalpha the pickers are
                // enabled and both IDs become required, under radNone they stay disabled and optional.
                bool needsRange = ((RadioButton)sender).Name != "radNone";
                IsActive(needsRange);
                IsUDS(true);
                MyControlManager.SetIsRequired(_RTAFrom.RTAIDTextEdit, needsRange);
                MyControlManager.SetIsRequired(_RTATo.RTAIDTextEdit, needsRange);
            }
        }
        private void radNone_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Whenever radNone's data context changes, both IDs become optional.
            MyControlManager.SetIsRequired(_RTAFrom.RTAIDTextEdit, false);
            MyControlManager.SetIsRequired(_RTATo.RTAIDTextEdit, false);
        }
        private void radClalpha_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Whenever radClalpha's data context changes, both pickers and their search are
            // switched on.
            IsActive(true);
            _RTAFrom.IsSearchEnabled = true;
            _RTATo.IsSearchEnabled = true;
            _RTAFrom.IsEnabled = true;
            _RTATo.IsEnabled = true;
        }
        public void ClearFromRTA()
        {
            // Empties the from ID and name and marks the from ID required again, whereas ClearAll
            // leaves both IDs optional.
            MainReportBase.NFROMRTAID = null;
            MainReportBase.CFROMRTANAME = string.Empty;
            MyControlManager.SetIsRequired(_RTAFrom.RTAIDTextEdit, true);
        }

        public void ClearToRTA()
        {
            // Same reset for the to side, which marks the to ID required.
            MainReportBase.NTORTAID = null;
            MainReportBase.CTORTANAME = string.Empty;
            MyControlManager.SetIsRequired(_RTATo.RTAIDTextEdit, true);
        }
        public void SetclearNone()
        {
            radNone.IsChecked = true;
        }

        public void ClearAll()
        {
            MainReportBase.NTORTAID = null;
            MainReportBase.CTORTANAME = string.Empty;

            MainReportBase.NFROMRTAID = null;
            MainReportBase.CFROMRTANAME = string.Empty;
            MyControlManager.SetIsRequired(_RTATo.RTAIDTextEdit, false);
            MyControlManager.SetIsRequired(_RTAFrom.RTAIDTextEdit, false);
            _RTAFrom.IsEnabled = false;
            _RTATo.IsEnabled = false;
        }

        public void SetToRTA(SelectedRTASC vSelectedRTASC)
        {
            MainReportBase.NTORTAID = vSelectedRTASC.NRTACODE;
            MainReportBase.CTORTANAME = vSelectedRTASC.CRTANAME;
        }

        public void SetFromRTA(SelectedRTASC vSelectedRTASC)
        {
            MainReportBase.NFROMRTAID = vSelectedRTASC.NRTACODE;
            MainReportBase.CFROMRTANAME = vSelectedRTASC.CRTANAME;
            // Once a from RTA is chosen, the to ID becomes required; SetToRTA changes no required
            // mark.
            MyControlManager.SetIsRequired(_RTATo.RTAIDTextEdit, true);
        }


        private void RTASearchClicked(object sender, RoutedEventArgs e)
        {
            // Acts only for radCmid, where it turns the pickers and their search off; any other
            // sender leaves the state unchanged.
            if (((RadioButton)sender).Name == "radCmid")
            {
                IsActive(false);
            }
        }

        private void RTASearchEditClicked(object sender, RTAIDSearchedArg e)
        {
            // Forwards the picker's search event to SearchClicked subscribers with the same sender
            // and arguments.
            SearchClicked(sender, e);
        }
    }
}
