using System.Runtime.Serialization;

namespace BelmeRa.Model.Utilities
{
    /// <summary>One field of an audited record: its value before or after the change, as AuditTrail shows them side by side.</summary>
    [DataContract]
    public class AuditDataValues : ModelBase<AuditDataValues>
    {
        private string _CCOLUMNVALUE;
        [DataMember]
        public string CCOLUMNVALUE
        {
            get { return _CCOLUMNVALUE; }
            set { SetValue(ref _CCOLUMNVALUE, value, "CCOLUMNVALUE"); }
        }

        private bool _DIFFER;
        [DataMember]
        public bool DIFFER
        {
            get { return _DIFFER; }
            set { SetValue(ref _DIFFER, value, "DIFFER"); }
        }

        private bool _IsSelected;
        [DataMember]
        public bool IsSelected
        {
            get { return _IsSelected; }
            set { SetValue(ref _IsSelected, value, "IsSelected"); }
        }
    }
}
