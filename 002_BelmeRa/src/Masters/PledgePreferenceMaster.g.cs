#pragma warning disable 1591

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Markup;
using AppControls;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.DataControls;

namespace BelmeRa.Masters
{
    // The generated part of PledgePreferenceMaster, moved here from PledgePreferenceMaster.xaml.cs (the element
    // fields, InitializeComponent, CreateDelegate and Connect): the build now generates them from
    // PledgePreferenceMaster.xaml, so this file is left out of the build as their repeat.
    public partial class PledgePreferenceMaster : BaseControl, IBaseControl, IComponentConnector
    {
        internal LayoutControl lcPledgePreference;

        internal Operations crudOperations;

        internal LayoutItem liFirm;

        internal DpComboEdit cmbFirm;

        internal DevExpress.Xpf.Editors.TextEdit txtCode;

        internal DevExpress.Xpf.Editors.TextEdit txtName;

        internal DevExpress.Xpf.Editors.TextEdit txtValue;

        internal GridControl dgvPledgePreference;

        internal GridColumn colFirm;

        internal MyTableView tvPledgePreference;

        private bool _contentLoaded;


        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [DebuggerNonUserCode]
        public void InitializeComponent()
        {
            if (!_contentLoaded)
            {
                _contentLoaded = true;
                Uri resourceLocator = new Uri("Masters/PledgePreferenceMaster.xaml", UriKind.Relative);
                Application.LoadComponent(this, resourceLocator);
            }
        }

        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [DebuggerNonUserCode]
        internal Delegate CreateDelegate(Type delegateType, string handler)
        {
            return Delegate.CreateDelegate(delegateType, this, handler);
        }

        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [DebuggerNonUserCode]
        [EditorBrowsable(EditorBrowsableState.Never)]
        void IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    lcPledgePreference = (LayoutControl)target;
                    break;
                case 2:
                    crudOperations = (Operations)target;
                    break;
                case 3:
                    liFirm = (LayoutItem)target;
                    break;
                case 4:
                    cmbFirm = (DpComboEdit)target;
                    break;
                case 5:
                    txtCode = (DevExpress.Xpf.Editors.TextEdit)target;
                    break;
                case 6:
                    txtName = (DevExpress.Xpf.Editors.TextEdit)target;
                    break;
                case 7:
                    txtValue = (DevExpress.Xpf.Editors.TextEdit)target;
                    break;
                case 8:
                    dgvPledgePreference = (GridControl)target;
                    break;
                case 9:
                    colFirm = (GridColumn)target;
                    break;
                case 10:
                    tvPledgePreference = (MyTableView)target;
                    break;
                default:
                    _contentLoaded = true;
                    break;
            }
        }
    }
}
