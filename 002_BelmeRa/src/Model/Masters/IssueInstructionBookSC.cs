/*
 * Holds one record of book and slip-number data as a serializable model. Every value sits in a
 * private backing field and is exposed through a property marked DataMember, so it travels in the
 * serialized form under the property's name. Each setter hands its field by reference, the new
 * value and the property name as a literal to the inherited SetValue, so all writes through the
 * properties pass through that one base method. Several values appear in more than one shape, such
 * as slip numbers as both strings and integers, and nothing in this class keeps those copies in
 * step.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    /// <summary>
    /// Because the class carries DataContract, only members marked DataMember are serialized. A
    /// property added without the attribute is left out of the contract, and renaming a property
    /// changes the element name that the other end of the contract expects.
    /// </summary>
    [DataContract]
    public class IssueInstructionBookSC : ModelBase<IssueInstructionBookSC>
    {
        private string _CDISBOOKNO;
        [DataMember]
        public string CDISBOOKNO
        {
            get { return _CDISBOOKNO; }
            // The literal repeats the property name and is what SetValue receives as the name.
            // Renaming the property without changing the literal leaves SetValue with the old
            // name.
            set { SetValue(ref _CDISBOOKNO, value, "CDISBOOKNO"); }
        }

        private string _CDISBOOKTYPE;
        [DataMember]
        public string CDISBOOKTYPE
        {
            get { return _CDISBOOKTYPE; }
            set { SetValue(ref _CDISBOOKTYPE, value, "CDISBOOKTYPE"); }
        }

        /// <summary>
        /// The slip values stored as strings here keep whatever text the caller sets, including
        /// null, which is the default for every string member of this class. Their integer
        /// counterparts further down are separate fields.
        /// </summary>
        private string _CENDSLIPNUMBER;
        [DataMember]
        public string CENDSLIPNUMBER
        {
            get { return _CENDSLIPNUMBER; }
            set { SetValue(ref _CENDSLIPNUMBER, value, "CENDSLIPNUMBER"); }
        }

        private string _CISSUESLIPNO;
        [DataMember]
        public string CISSUESLIPNO
        {
            get { return _CISSUESLIPNO; }
            set { SetValue(ref _CISSUESLIPNO, value, "CISSUESLIPNO"); }
        }

        private string _CSLIPNO;
        [DataMember]
        public string CSLIPNO
        {
            get { return _CSLIPNO; }
            set { SetValue(ref _CSLIPNO, value, "CSLIPNO"); }
        }

        private string _CSTARTSLIPNUMBER;
        [DataMember]
        public string CSTARTSLIPNUMBER
        {
            get { return _CSTARTSLIPNUMBER; }
            set { SetValue(ref _CSTARTSLIPNUMBER, value, "CSTARTSLIPNUMBER"); }
        }

        /// <summary>
        /// As a non-nullable DateTime, an unset value reads as DateTime.MinValue rather than null.
        /// Code that needs to tell an unset date apart has to compare against that value.
        /// </summary>
        private DateTime _DDISPATCHDATE;
        [DataMember]
        public DateTime DDISPATCHDATE
        {
            get { return _DDISPATCHDATE; }
            set { SetValue(ref _DDISPATCHDATE, value, "DDISPATCHDATE"); }
        }

        private DateTime _DISSUEDON;
        [DataMember]
        public DateTime DISSUEDON
        {
            get { return _DISSUEDON; }
            set { SetValue(ref _DISSUEDON, value, "DISSUEDON"); }
        }

        /// <summary>
        /// Book numbers and the range around them are held as long, while the slip-number fields
        /// further down are int.
        /// </summary>
        private long _NBOOKNUMBER;
        [DataMember]
        public long NBOOKNUMBER
        {
            get { return _NBOOKNUMBER; }
            set { SetValue(ref _NBOOKNUMBER, value, "NBOOKNUMBER"); }
        }

        private long _NBOOKNUMBERFROM;
        [DataMember]
        public long NBOOKNUMBERFROM
        {
            get { return _NBOOKNUMBERFROM; }
            set { SetValue(ref _NBOOKNUMBERFROM, value, "NBOOKNUMBERFROM"); }
        }

        private long _NBOOKNUMBERTO;
        [DataMember]
        public long NBOOKNUMBERTO
        {
            get { return _NBOOKNUMBERTO; }
            set { SetValue(ref _NBOOKNUMBERTO, value, "NBOOKNUMBERTO"); }
        }

        /// <summary>
        /// NENDSLIPNUMBER and the other int slip fields default to 0 and cannot express an absent
        /// value. The nullable fields that follow use null for that.
        /// </summary>
        private int _NENDSLIPNUMBER;
        [DataMember]
        public int NENDSLIPNUMBER
        {
            get { return _NENDSLIPNUMBER; }
            set { SetValue(ref _NENDSLIPNUMBER, value, "NENDSLIPNUMBER"); }
        }

        private int _NENDSLIPNUMBERTO;
        [DataMember]
        public int NENDSLIPNUMBERTO
        {
            get { return _NENDSLIPNUMBERTO; }
            set { SetValue(ref _NENDSLIPNUMBERTO, value, "NENDSLIPNUMBERTO"); }
        }

        /// <summary>
        /// Being int?, this and NISSUESLIPNOTO start as null and keep null distinct from 0, so a
        /// reader has to check HasValue before using the number.
        /// </summary>
        private int? _NISSUESLIPNOFROM;
        [DataMember]
        public int? NISSUESLIPNOFROM
        {
            get { return _NISSUESLIPNOFROM; }
            set { SetValue(ref _NISSUESLIPNOFROM, value, "NISSUESLIPNOFROM"); }
        }

        private int? _NISSUESLIPNOTO;
        [DataMember]
        public int? NISSUESLIPNOTO
        {
            get { return _NISSUESLIPNOTO; }
            set { SetValue(ref _NISSUESLIPNOTO, value, "NISSUESLIPNOTO"); }
        }

        private int _NSTARTSLIPNUMBER;
        [DataMember]
        public int NSTARTSLIPNUMBER
        {
            get { return _NSTARTSLIPNUMBER; }
            set { SetValue(ref _NSTARTSLIPNUMBER, value, "NSTARTSLIPNUMBER"); }
        }

        private int _NSTARTSLIPNUMBERTO;
        [DataMember]
        public int NSTARTSLIPNUMBERTO
        {
            get { return _NSTARTSLIPNUMBERTO; }
            set { SetValue(ref _NSTARTSLIPNUMBERTO, value, "NSTARTSLIPNUMBERTO"); }
        }

        /// <summary>
        /// NSTOPPED and NUSED are also nullable ints, so an unset count is null rather than 0. In
        /// C#, adding them without handling null gives null: 5 plus null is null, not 5.
        /// </summary>
        private int? _NSTOPPED;
        [DataMember]
        public int? NSTOPPED
        {
            get { return _NSTOPPED; }
            set { SetValue(ref _NSTOPPED, value, "NSTOPPED"); }
        }

        /// <summary>
        /// The total is an int here, but NTOTALSLIPSTO below is a long. Copying the long into this
        /// property needs an explicit cast, and values over 2,147,483,647 do not fit.
        /// </summary>
        private int _NTOTALSLIPS;
        [DataMember]
        public int NTOTALSLIPS
        {
            get { return _NTOTALSLIPS; }
            set { SetValue(ref _NTOTALSLIPS, value, "NTOTALSLIPS"); }
        }

        private long _NTOTALSLIPSTO;
        [DataMember]
        public long NTOTALSLIPSTO
        {
            get { return _NTOTALSLIPSTO; }
            set { SetValue(ref _NTOTALSLIPSTO, value, "NTOTALSLIPSTO"); }
        }

        private int? _NUSED;
        [DataMember]
        public int? NUSED
        {
            get { return _NUSED; }
            set { SetValue(ref _NUSED, value, "NUSED"); }
        }

        private string _DPID;
        [DataMember]
        public string DPID
        {
            get { return _DPID; }
            set { SetValue(ref _DPID, value, "DPID"); }
        }

        private string _DPName;
        [DataMember]
        public string DPName
        {
            get { return _DPName; }
            set { SetValue(ref _DPName, value, "DPName"); }
        }

        /// <summary>
        /// ICBookNumber and CIBookNumber, like CIStart and CIEnd below, are separate string members
        /// with separate backing fields. Nothing in this class copies one into the other.
        /// </summary>
        private string _ICBookNumber;
        [DataMember]
        public string ICBookNumber
        {
            get { return _ICBookNumber; }
            set { SetValue(ref _ICBookNumber, value, "ICBookNumber"); }
        }

        /// <summary>
        /// StartNumber and EndNumber are text, so comparing them orders by characters, not by
        /// value. With ordinal comparison "9" sorts after "10", unlike the numeric slip fields.
        /// </summary>
        private string _StartNumber;
        [DataMember]
        public string StartNumber
        {
            get { return _StartNumber; }
            set { SetValue(ref _StartNumber, value, "StartNumber"); }
        }

        private string _EndNumber;
        [DataMember]
        public string EndNumber
        {
            get { return _EndNumber; }
            set { SetValue(ref _EndNumber, value, "EndNumber"); }
        }

        private string _RequestNo;
        [DataMember]
        public string RequestNo
        {
            get { return _RequestNo; }
            set { SetValue(ref _RequestNo, value, "RequestNo"); }
        }

        /// <summary>
        /// With DataMember's default EmitDefaultValue of true, an unset RequestDate or DelDate is
        /// still written out as DateTime.MinValue rather than being left out of the serialized
        /// form.
        /// </summary>
        private DateTime _RequestDate;
        [DataMember]
        public DateTime RequestDate
        {
            get { return _RequestDate; }
            set { SetValue(ref _RequestDate, value, "RequestDate"); }
        }

        private string _Reason;
        [DataMember]
        public string Reason
        {
            get { return _Reason; }
            set { SetValue(ref _Reason, value, "Reason"); }
        }

        private string _CIBookNumber;
        [DataMember]
        public string CIBookNumber
        {
            get { return _CIBookNumber; }
            set { SetValue(ref _CIBookNumber, value, "CIBookNumber"); }
        }

        private string _CIStart;
        [DataMember]
        public string CIStart
        {
            get { return _CIStart; }
            set { SetValue(ref _CIStart, value, "CIStart"); }
        }

        private string _CIEnd;
        [DataMember]
        public string CIEnd
        {
            get { return _CIEnd; }
            set { SetValue(ref _CIEnd, value, "CIEnd"); }
        }

        private string _Status;
        [DataMember]
        public string Status
        {
            get { return _Status; }
            set { SetValue(ref _Status, value, "Status"); }
        }

        private DateTime _DelDate;
        [DataMember]
        public DateTime DelDate
        {
            get { return _DelDate; }
            set { SetValue(ref _DelDate, value, "DelDate"); }
        }

        private string _Remarks;
        [DataMember]
        public string Remarks
        {
            get { return _Remarks; }
            set { SetValue(ref _Remarks, value, "Remarks"); }
        }

        /// <summary>
        /// With DataContractSerializer, members without an explicit Order are written in
        /// alphabetical order of name, not in this declaration order, so DrNickName and CrNickName
        /// do not come out last.
        /// </summary>
        private string _DrNickName;
        [DataMember]
        public string DrNickName
        {
            get { return _DrNickName; }
            set { SetValue(ref _DrNickName, value, "DrNickName"); }
        }

        private string _CrNickName;
        [DataMember]
        public string CrNickName
        {
            get { return _CrNickName; }
            set { SetValue(ref _CrNickName, value, "CrNickName"); }
        }
    }
}
