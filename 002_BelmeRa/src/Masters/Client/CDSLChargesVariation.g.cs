#pragma warning disable 1591

namespace BelmeRa.Masters.Client
{
    using AppControls;

    // The generated part of CDSLChargesVariation, moved here from CDSLChargesVariation.xaml.cs (_contentLoaded, the
    // region XAML: InitializeComponent, _CreateDelegate, both Connect methods, and the element fields): the build now
    // generates them from CDSLChargesVariation.xaml, so this file is left out of the build as their repeat. The first
    // commit's InitializeComponent loaded /Masters/Masters/Transaction/Client/CDSLChargesVariation.xaml, a view that
    // nothing holds.
    public partial class CDSLChargesVariation : BaseControl, IBaseControl, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector
    {
        private bool _contentLoaded;


        #region XAML

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Masters/Masters/Transaction/Client/CDSLChargesVariation.xaml", System.UriKind.Relative);

            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        internal System.Delegate _CreateDelegate(System.Type delegateType, string handler)
        {
            return System.Delegate.CreateDelegate(delegateType, this, handler);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    this.LayoutRoot = ((DevExpress.Xpf.LayoutControl.LayoutControl)(target));
                    return;
                case 2:
                    this.DpCombo = ((BelmeRa.DataControls.DpComboEdit)(target));
                    return;
                case 3:
                    this.dtDate = ((DevExpress.Xpf.Editors.DateEdit)(target));
                    return;
                case 5:
                    this.cmbBoxOldChargeCode = ((DevExpress.Xpf.Editors.ComboBoxEdit)(target));
                    return;
                case 6:
                    this.cmbBoxNewChargeCode = ((DevExpress.Xpf.Editors.ComboBoxEdit)(target));
                    return;
                case 7:
                    this.Operations = ((AppControls.Operations)(target));
                    return;
                case 9:
                    this.dxLayoutControlItem10 = ((DevExpress.Xpf.LayoutControl.LayoutGroup)(target));
                    return;
                case 10:
                    this.chkEntireBranch = ((DevExpress.Xpf.Editors.CheckEdit)(target));
                    this.chkEntireBranch.Validate += new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.ChkEntireBranch_Validate);
                    return;
                case 11:
                    this.chkEntireFamily = ((DevExpress.Xpf.Editors.CheckEdit)(target));
                    this.chkEntireFamily.Validate += new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.ChkEntireFamily_Validate);
                    return;
                case 12:
                    this.BranchFamily = ((BelmeRa.Report.Controls.BranchFamily)(target));
                    return;
                case 13:
                    this.ClientDetails = ((BelmeRa.Report.Controls.ClientDetails)(target));
                    return;
                case 14:
                    this.layDematNumber = ((DevExpress.Xpf.LayoutControl.LayoutGroup)(target));
                    return;
                case 15:
                    this.UDSControl = ((BelmeRa.Report.Controls.UDSControl)(target));
                    return;
                case 16:
                    this.UploadControl = ((AppControls.MyUploadControl)(target));
                    this.UploadControl.FileUploadCompleted += new System.EventHandler<AppControls.UploadItemEventArgs>(this.UploadControl_FileUploadCompleted);
                    return;
            }
            this._contentLoaded = true;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IStyleConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 4:
                    ((DevExpress.Xpf.Editors.CheckEdit)(target)).Validate += new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.ChkCharge_Validate);
                    break;
                case 8:
                    ((DevExpress.Xpf.Editors.CheckEdit)(target)).Loaded += new System.Windows.RoutedEventHandler(this.chkSlider_Loaded);
                    break;
            }
        }

        #endregion

        internal DevExpress.Xpf.LayoutControl.LayoutControl LayoutRoot;

        internal BelmeRa.DataControls.DpComboEdit DpCombo;

        internal DevExpress.Xpf.Editors.DateEdit dtDate;

        internal DevExpress.Xpf.Editors.ComboBoxEdit cmbBoxOldChargeCode;

        internal DevExpress.Xpf.Editors.ComboBoxEdit cmbBoxNewChargeCode;

        internal AppControls.Operations Operations;

        internal DevExpress.Xpf.LayoutControl.LayoutGroup dxLayoutControlItem10;

        internal DevExpress.Xpf.Editors.CheckEdit chkEntireBranch;

        internal DevExpress.Xpf.Editors.CheckEdit chkEntireFamily;

        internal BelmeRa.Report.Controls.BranchFamily BranchFamily;

        internal BelmeRa.Report.Controls.ClientDetails ClientDetails;

        internal DevExpress.Xpf.LayoutControl.LayoutGroup layDematNumber;

        internal BelmeRa.Report.Controls.UDSControl UDSControl;

        internal AppControls.MyUploadControl UploadControl;
    }
}
