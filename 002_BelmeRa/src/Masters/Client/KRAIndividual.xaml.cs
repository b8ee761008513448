/*
 * Code-behind for a user control that only loads its XAML and holds a settable ClientBase
 * reference.
 */
using BelmeRa.Model.Masters.Client;

namespace BelmeRa.Masters.Client {
public partial class KRAIndividual : System.Windows.Controls.UserControl {
private ClientBase currParent;

public KRAIndividual() {
    InitializeComponent();
}

public ClientBase CurrParent {
    get {
        return currParent;
    }
    set {
        currParent = value;
    }
}
}
}
