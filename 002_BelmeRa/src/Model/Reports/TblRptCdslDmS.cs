using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// One CDSL demat-statement row of a closed account (TranMainSC.TblRptCdslDmSList).
    /// </summary>
    [DataContract]
    public class TblRptCdslDmS : ModelBase<TblRptCdslDmS>
    {
        private int _NDPID;
        [DataMember]
        public int NDPID
        {
            get { return _NDPID; }
            set { SetValue(ref _NDPID, value, "NDPID"); }
        }
    }
}
