using System.Windows.Controls;

namespace AppControls
{
    // The section panels UC1 to UC21 that ClModifyMain.xaml places (each with its DataContext bound to
    // one flag of the client, e.g. Status, Poa, Dp) are not in the source. The view sets only
    // FrameworkElement properties on them (Margin, DataContext, Height, Visibility, IsEnabled), so
    // each stands here as a plain, empty UserControl.
    public class UC1 : UserControl { }
    public class UC2 : UserControl { }
    public class UC3 : UserControl { }
    public class UC4 : UserControl { }
    public class UC5 : UserControl { }
    public class UC6 : UserControl { }
    public class UC7 : UserControl { }
    public class UC8 : UserControl { }
    public class UC9 : UserControl { }
    public class UC10 : UserControl { }
    public class UC11 : UserControl { }
    public class UC12 : UserControl { }
    public class UC13 : UserControl { }
    public class UC14 : UserControl { }
    public class UC15 : UserControl { }
    public class UC16 : UserControl { }
    public class UC17 : UserControl { }
    public class UC18 : UserControl { }
    public class UC19 : UserControl { }
    public class UC20 : UserControl { }
    public class UC21 : UserControl { }
}
