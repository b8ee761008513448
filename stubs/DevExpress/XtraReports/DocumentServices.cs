// Stand-in for DevExpress 23.2: DevExpress.DocumentServices.ServiceModel: the parameter container that a report model exposes.
// Written from the callers in this repository: only the members they use; nothing is drawn, printed or exported.

namespace DevExpress.DocumentServices.ServiceModel
{
    public interface IParameterContainer
    {
    }
}
