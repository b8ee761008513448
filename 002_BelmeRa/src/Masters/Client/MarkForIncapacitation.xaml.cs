/*
 * Code-behind for a user control bound to a MarkForIncapacitationSC. It opens a helpers service
 * client when loaded. Cleanup aborts that client, drops the bound data and detaches the Loaded
 * handler, so it belongs after the control's last use.
 */
using BelmeRa.HelpersRef;
using BelmeRa.Model.Masters.Client;
using AppControls;

namespace BelmeRa.Masters.Client {
public partial class MarkForIncapacitation : System.Windows.Controls.UserControl {
HelpersSrvClient HelperBLWeb;
public BelmeRa.Model.Masters.Client.BackOfficeThirdSC TempPermanentAddrsData;
private ClientBase currParent;

public MarkForIncapacitation() {
    InitializeComponent();
    this.Loaded += new System.Windows.RoutedEventHandler(BackOfficeIII_Loaded);
}

public BelmeRa.Model.Masters.Client.MarkForIncapacitationSC Data {
    get {
        return this.DataContext as BelmeRa.Model.Masters.Client.MarkForIncapacitationSC;
    }
    set {
        this.DataContext = value;
    }
}

public ClientBase CurrParent {
    get {
        return currParent;
    }
    set {
        currParent = value;
    }
}

internal void Cleanup() {
    if (HelperBLWeb != null) {
        HelperBLWeb.Abort();
        HelperBLWeb = null;
    }
    this.Data = null;
    // A new delegate for the same instance method compares equal, so this removes the handler
    // added in the constructor.
    this.Loaded -= new System.Windows.RoutedEventHandler(BackOfficeIII_Loaded);
    TempPermanentAddrsData = null;
}

private void lytlft_CheckChanged(object sender, AppControls.CheckChangedArgs e) {
}

private void BackOfficeIII_Loaded(object sender, System.Windows.RoutedEventArgs e) {
    HelperBLWeb = ServiceFactory.GetHelpersSrvClient();
}
}
}
