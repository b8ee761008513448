using System.Windows.Controls;

namespace BelmeRa.Masters.ClientModify
{
    // ClModifyMain.xaml declares these five resources and places ClAdditional on its
    // "Additional Details" tab; the classes are not in the source. No binding of the view uses the
    // resources and nothing sets a property of ClAdditional, so each stands here as a plain class.
    public class FHPToBool { }
    public class FHPToBool2 { }
    public class FHPToBool3 { }
    public class NameToBold { }
    public class TradingToCheckStatus { }
    public class ClAdditional : UserControl { }
}
