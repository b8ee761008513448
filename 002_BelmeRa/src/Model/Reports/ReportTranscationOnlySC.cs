using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// One transaction line of a global bill (GlobalBillMainSC.ReportTranscationOnlySC), summed by the bill reports.
    /// </summary>
    [DataContract]
    public class ReportTranscationOnlySC : ModelBase<ReportTranscationOnlySC>
    {
        private double _AMOUNT;
        [DataMember]
        public double AMOUNT
        {
            get { return _AMOUNT; }
            set { SetValue(ref _AMOUNT, value, "AMOUNT"); }
        }

        private double _NPREVBAL;
        [DataMember]
        public double NPREVBAL
        {
            get { return _NPREVBAL; }
            set { SetValue(ref _NPREVBAL, value, "NPREVBAL"); }
        }
    }
}
