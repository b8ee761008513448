/*
 * Wraps one financial year as text in a data contract, so no date parsing or range check happens
 * here.
 */
using System.Runtime.Serialization;

namespace BelmeRa.Model.Utilities
{
    /// <summary>A financial year that ExportOpeningBalance may export to.</summary>
    [DataContract]
    public class GetFinancialYear : ModelBase<GetFinancialYear>
    {
        private string _CFINANCIALYEAR;
        [DataMember]
        public string CFINANCIALYEAR
        {
            get { return _CFINANCIALYEAR; }
            set { SetValue(ref _CFINANCIALYEAR, value, "CFINANCIALYEAR"); }
        }
    }
}
