using AppControls;

namespace BelmeRa
{
    /// <summary>
    /// 보고서 관련 비즈니스 로직
    /// 가급적 Report ViewModel로 구현할 것을 권장
    /// </summary>
    public abstract class ReportLogic : BaseControl
    {
    }
}
