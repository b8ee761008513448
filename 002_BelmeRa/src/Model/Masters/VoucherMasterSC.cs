/*
 * Holds nine serializable properties, each backed by a private field and assigned through the
 * inherited SetValue, which gets the field by reference, the new value and the property name. With
 * a DataContract class, DataContractSerializer writes only members marked DataMember, and each
 * member's contract name defaults to its property name. Renaming a property therefore changes the
 * serialized shape.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class VoucherMasterSC : ModelBase<VoucherMasterSC>
    {
        /// <summary>
        /// Every setter below follows this pattern and passes the property name as a string
        /// literal, not nameof, so a rename must update the literal by hand to keep the two in
        /// step.
        /// </summary>
        private string _CBANKCODE;
        [DataMember]
        public string CBANKCODE
        {
            get { return _CBANKCODE; }
            set { SetValue(ref _CBANKCODE, value, "CBANKCODE"); }
        }

        private string _CBANKNAME;
        [DataMember]
        public string CBANKNAME
        {
            get { return _CBANKNAME; }
            set { SetValue(ref _CBANKNAME, value, "CBANKNAME"); }
        }

        private string _COLDSERIESTAG;
        [DataMember]
        public string COLDSERIESTAG
        {
            get { return _COLDSERIESTAG; }
            set { SetValue(ref _COLDSERIESTAG, value, "COLDSERIESTAG"); }
        }

        private string _CSERIESMONTH;
        [DataMember]
        public string CSERIESMONTH
        {
            get { return _CSERIESMONTH; }
            set { SetValue(ref _CSERIESMONTH, value, "CSERIESMONTH"); }
        }

        private string _CSERIESTAG;
        [DataMember]
        public string CSERIESTAG
        {
            get { return _CSERIESTAG; }
            set { SetValue(ref _CSERIESTAG, value, "CSERIESTAG"); }
        }

        private string _CSERIESTYPE;
        [DataMember]
        public string CSERIESTYPE
        {
            get { return _CSERIESTYPE; }
            set { SetValue(ref _CSERIESTYPE, value, "CSERIESTYPE"); }
        }

        /// <summary>
        /// Nullable, so null stands for no date; unlike a plain DateTime it does not fall back to
        /// DateTime.MinValue when unset.
        /// </summary>
        private DateTime? _DSERIESDATE;
        [DataMember]
        public DateTime? DSERIESDATE
        {
            get { return _DSERIESDATE; }
            set { SetValue(ref _DSERIESDATE, value, "DSERIESDATE"); }
        }

        /// <summary>
        /// A nullable long, null until set, while NFIRMNUMBER below is a plain int that reads 0
        /// when never assigned.
        /// </summary>
        private long? _NDPID;
        [DataMember]
        public long? NDPID
        {
            get { return _NDPID; }
            set { SetValue(ref _NDPID, value, "NDPID"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
    }
}
