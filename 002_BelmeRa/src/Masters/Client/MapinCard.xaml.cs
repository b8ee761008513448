/*
 * Code-behind for a user control that exposes its DataContext as a typed DocumentsReceivedSC and
 * can be reset.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using AppControls;

namespace BelmeRa.Masters.Client {
public partial class MapinCard : System.Windows.Controls.UserControl {

    public MapinCard() {
        InitializeComponent();
    }

    /// <summary>
    /// Reads return null when the DataContext holds any other type.
    /// </summary>
    public BelmeRa.Model.Masters.Client.DocumentsReceivedSC Data {
        get {
            return this.DataContext as BelmeRa.Model.Masters.Client.DocumentsReceivedSC;
        }
        set {
            this.DataContext = value;
        }
    }

    public void Clear() {
        Data = null;
        txtMapinNumber = null;
        dteMapinDate = null;
    }
}
}
