/*
 * Code-behind for a style settings user control. At run time it fills three DevExpress combo
 * editors from the WallPaperType, ScrollBarType and LogoutType enums, then runs the quota check
 * whenever Loaded fires. The info button's click runs the quota increase.
 */
using System.Windows;
using System.Windows.Controls;

namespace AppControls
{
    /// <summary>
    /// Interaction logic for MyStyleSettings.xaml
    /// </summary>
    public partial class MyStyleSettings : System.Windows.Controls.UserControl
    {
        #region Constructor
        public MyStyleSettings()
        {
            InitializeComponent();

            // In the designer the constructor returns here, so the enum item sources and the
            // Loaded handler are set up only at run time.
            bool IsInDesignMode =
                System.ComponentModel.DesignerProperties.GetIsInDesignMode(this);
            if (IsInDesignMode)
                return;

            // Each call fills the named editor with the values of the enum given as type
            // arguments; the editors are defined in XAML, so InitializeComponent must run before
            // these lines.
            DevExpress.Xpf.Editors.LookUpEditBase.SetupComboBoxEnumItemSource<WallPaperType, WallPaperType>(eWallpapers);
            DevExpress.Xpf.Editors.LookUpEditBase.SetupComboBoxEnumItemSource<ScrollBarType, ScrollBarType>(cboAnimateScrolling);
            DevExpress.Xpf.Editors.LookUpEditBase.SetupComboBoxEnumItemSource<LogoutType, LogoutType>(cboAnimateLogout);

            // The handler is attached once in the constructor, so the check repeats each time the
            // control is loaded again, for example after being re-added to a visual tree.
            this.Loaded += MyStyleSettings_Loaded;
        }

        void MyStyleSettings_Loaded(object sender, RoutedEventArgs e)
        {
            CheckQuota();
        }
        #endregion

        #region Event Handlers
        private void ButtonInfo_Click(object sender, RoutedEventArgs e)
        {
            IncreaseQuota();
        }
        #endregion

        #region Methods Private
        private void CheckQuota()
        {
        }

        private void IncreaseQuota()
        {
        }
        #endregion
    }
}
