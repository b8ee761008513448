using System.Runtime.Serialization;

namespace BelmeRa.Model.Import
{
    /// <summary>A row of an imported slip book master file, as ImportDetails lists the import's rows.</summary>
    [DataContract]
    public class TempSlipBookSc : ModelBase<TempSlipBookSc>
    {
        private string _LCSTATUS;
        [DataMember]
        public string LCSTATUS
        {
            get { return _LCSTATUS; }
            set { SetValue(ref _LCSTATUS, value, "LCSTATUS"); }
        }

        private string _CRESULT;
        [DataMember]
        public string CRESULT
        {
            get { return _CRESULT; }
            set { SetValue(ref _CRESULT, value, "CRESULT"); }
        }
    }
}
