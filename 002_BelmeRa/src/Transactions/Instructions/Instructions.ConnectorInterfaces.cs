using System.ServiceModel;
using System.Windows;
using System.Windows.Threading;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using BelmeRa.Model.Transactions;

namespace BelmeRa.Transactions.Instructions
{
public partial class Instructions : AppControls.BaseControl, AppControls.IBaseControl, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector
{
}
}
