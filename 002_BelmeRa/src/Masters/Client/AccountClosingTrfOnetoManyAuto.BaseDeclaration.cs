using AppControls;

namespace BelmeRa.Masters.Client
{
    public partial class AccountClosingTrfOnetoManyAuto : BaseControl
    {
    }
}
