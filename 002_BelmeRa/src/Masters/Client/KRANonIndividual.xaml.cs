/*
 * Code-behind for a user control whose only logic is loading its XAML.
 */
using BelmeRa.Model.Masters.Client;

namespace BelmeRa.Masters.Client {
public partial class KRANonIndividual : System.Windows.Controls.UserControl {

public KRANonIndividual() {
    InitializeComponent();
}
}
}
