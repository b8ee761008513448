using DevExpress.Xpf.Ribbon;

namespace AppControls
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : System.Windows.Window
    {
        
        public MainWindow()
        {
            // Loads the XAML and must run before any named element is used.
            InitializeComponent();
        }
    }
}
