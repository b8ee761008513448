/*
 * Carries a flat set of values across a data-contract boundary. Each value is a private field
 * exposed through a [DataMember] property, whose setter passes the field by ref, the new value and
 * the property's name to the inherited SetValue. No getter reads or derives from another member.
 * Related-looking values such as NAVAILQTY, NAVAILQUANTITY and AvailableQuantity, or CISINCODE and
 * CISIN, therefore stay independent, and each must be set by whoever fills the object. Value-type
 * members read 0 or 0.0 until set, while DINSTPAYMENTDATE, SlipDate and NCMID are nullable and
 * read null, which is the only way absence shows here.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    /// <summary>
    /// With DataContractSerializer, only the [DataMember] properties are written. The backing
    /// fields carry no attribute and are reached only through the setters, which also run when an
    /// instance is deserialized. No member sets Order, so members are emitted in alphabetical
    /// order, not declaration order, and a property appended at the bottom is not placed last.
    /// </summary>
    [DataContract]
    public class POAInstructionISINSC : ModelBase<POAInstructionISINSC>
    {
        /// <summary>
        /// Each backing field is assigned only inside its property's setter, through SetValue. Code
        /// in this class that wrote a field directly would skip whatever SetValue does.
        /// </summary>
        private string _CBRANCHCODE;
        /// <summary>
        /// With no Name argument on [DataMember], the serialized member name is the property name
        /// itself. Renaming CBRANCHCODE therefore changes what serialized data must contain, unless
        /// Name is set to the old text.
        /// </summary>
        [DataMember]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            // The third argument is a string literal that must be kept equal to the property name
            // by hand, because a rename does not touch it.
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        /// <summary>
        /// CCLIENTBOID is a string here but an int in MissBilldataSC. A text value keeps leading
        /// zeros, and that is lost when it is parsed into the int form.
        /// </summary>
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        /// <summary>
        /// CCMID, CCMIDBOID and CCMIDNAME are three unrelated fields. Setting one does not fill or
        /// check the others.
        /// </summary>
        private string _CCMID;
        [DataMember]
        public string CCMID
        {
            get { return _CCMID; }
            set { SetValue(ref _CCMID, value, "CCMID"); }
        }

        private string _CCMIDBOID;
        [DataMember]
        public string CCMIDBOID
        {
            get { return _CCMIDBOID; }
            set { SetValue(ref _CCMIDBOID, value, "CCMIDBOID"); }
        }

        private string _CCMIDNAME;
        [DataMember]
        public string CCMIDNAME
        {
            get { return _CCMIDNAME; }
            set { SetValue(ref _CCMIDNAME, value, "CCMIDNAME"); }
        }

        private string _CCOUNTEREXCHANGE;
        [DataMember]
        public string CCOUNTEREXCHANGE
        {
            get { return _CCOUNTEREXCHANGE; }
            set { SetValue(ref _CCOUNTEREXCHANGE, value, "CCOUNTEREXCHANGE"); }
        }

        private string _CCOUNTEREXCHANGEID;
        [DataMember]
        public string CCOUNTEREXCHANGEID
        {
            get { return _CCOUNTEREXCHANGEID; }
            set { SetValue(ref _CCOUNTEREXCHANGEID, value, "CCOUNTEREXCHANGEID"); }
        }

        private string _CCOUNTERMARKETTYPE;
        [DataMember]
        public string CCOUNTERMARKETTYPE
        {
            get { return _CCOUNTERMARKETTYPE; }
            set { SetValue(ref _CCOUNTERMARKETTYPE, value, "CCOUNTERMARKETTYPE"); }
        }

        private string _CCUSPABOID;
        [DataMember]
        public string CCUSPABOID
        {
            get { return _CCUSPABOID; }
            set { SetValue(ref _CCUSPABOID, value, "CCUSPABOID"); }
        }

        /// <summary>
        /// CCUSPADPID is an int, while CCUSPABOID and CCUSPAFLAG next to it are strings. An unset
        /// value reads 0.
        /// </summary>
        private int _CCUSPADPID;
        [DataMember]
        public int CCUSPADPID
        {
            get { return _CCUSPADPID; }
            set { SetValue(ref _CCUSPADPID, value, "CCUSPADPID"); }
        }

        private string _CCUSPAFLAG;
        [DataMember]
        public string CCUSPAFLAG
        {
            get { return _CCUSPAFLAG; }
            set { SetValue(ref _CCUSPAFLAG, value, "CCUSPAFLAG"); }
        }

        private string _CFOLIONO;
        [DataMember]
        public string CFOLIONO
        {
            get { return _CFOLIONO; }
            set { SetValue(ref _CFOLIONO, value, "CFOLIONO"); }
        }

        /// <summary>
        /// The CINSTPAYMENT* strings and DINSTPAYMENTDATE are stored independently. The class
        /// applies no rule between them, such as needing a cheque number for a particular payment
        /// mode.
        /// </summary>
        private string _CINSTPAYMENTBANKAC;
        [DataMember]
        public string CINSTPAYMENTBANKAC
        {
            get { return _CINSTPAYMENTBANKAC; }
            set { SetValue(ref _CINSTPAYMENTBANKAC, value, "CINSTPAYMENTBANKAC"); }
        }

        private string _CINSTPAYMENTBANKBRANCH;
        [DataMember]
        public string CINSTPAYMENTBANKBRANCH
        {
            get { return _CINSTPAYMENTBANKBRANCH; }
            set { SetValue(ref _CINSTPAYMENTBANKBRANCH, value, "CINSTPAYMENTBANKBRANCH"); }
        }

        private string _CINSTPAYMENTBANKNAME;
        [DataMember]
        public string CINSTPAYMENTBANKNAME
        {
            get { return _CINSTPAYMENTBANKNAME; }
            set { SetValue(ref _CINSTPAYMENTBANKNAME, value, "CINSTPAYMENTBANKNAME"); }
        }

        private string _CINSTPAYMENTCHEQUENUMBER;
        [DataMember]
        public string CINSTPAYMENTCHEQUENUMBER
        {
            get { return _CINSTPAYMENTCHEQUENUMBER; }
            set { SetValue(ref _CINSTPAYMENTCHEQUENUMBER, value, "CINSTPAYMENTCHEQUENUMBER"); }
        }

        private string _CINSTPAYMENTMODE;
        [DataMember]
        public string CINSTPAYMENTMODE
        {
            get { return _CINSTPAYMENTMODE; }
            set { SetValue(ref _CINSTPAYMENTMODE, value, "CINSTPAYMENTMODE"); }
        }

        private string _CINSTPAYMENTTRANSFREE;
        [DataMember]
        public string CINSTPAYMENTTRANSFREE
        {
            get { return _CINSTPAYMENTTRANSFREE; }
            set { SetValue(ref _CINSTPAYMENTTRANSFREE, value, "CINSTPAYMENTTRANSFREE"); }
        }

        /// <summary>
        /// CISINCODE and CISIN below are separate properties with separate fields. A caller that
        /// sets only one leaves the other null.
        /// </summary>
        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CISINSHORTNAME;
        [DataMember]
        public string CISINSHORTNAME
        {
            get { return _CISINSHORTNAME; }
            set { SetValue(ref _CISINSHORTNAME, value, "CISINSHORTNAME"); }
        }

        /// <summary>
        /// CIdentifier is mixed case, unlike most members here. Serialized member names are
        /// case-sensitive, so a consumer must match "CIdentifier" exactly.
        /// </summary>
        private string _CIdentifier;
        [DataMember]
        public string CIdentifier
        {
            get { return _CIdentifier; }
            set { SetValue(ref _CIdentifier, value, "CIdentifier"); }
        }

        /// <summary>
        /// The property name and the name literal both read CJHAREHOLDERNO. Any code or serialized
        /// data that refers to this member must use that exact spelling.
        /// </summary>
        private string _CJHAREHOLDERNO;
        [DataMember]
        public string CJHAREHOLDERNO
        {
            get { return _CJHAREHOLDERNO; }
            set { SetValue(ref _CJHAREHOLDERNO, value, "CJHAREHOLDERNO"); }
        }

        /// <summary>
        /// CNSDLCLIENTID and CNSDLDPID are ints. Parsing a text value such as "0012" yields 12, and
        /// anything above 2,147,483,647 does not fit.
        /// </summary>
        private int _CNSDLCLIENTID;
        [DataMember]
        public int CNSDLCLIENTID
        {
            get { return _CNSDLCLIENTID; }
            set { SetValue(ref _CNSDLCLIENTID, value, "CNSDLCLIENTID"); }
        }

        private int _CNSDLDPID;
        [DataMember]
        public int CNSDLDPID
        {
            get { return _CNSDLDPID; }
            set { SetValue(ref _CNSDLDPID, value, "CNSDLDPID"); }
        }

        private string _CNSDLDPNAME;
        [DataMember]
        public string CNSDLDPNAME
        {
            get { return _CNSDLDPNAME; }
            set { SetValue(ref _CNSDLDPNAME, value, "CNSDLDPNAME"); }
        }

        /// <summary>
        /// CPOLIONO is a separate member from CFOLIONO above. Each is set and serialized on its
        /// own.
        /// </summary>
        private string _CPOLIONO;
        [DataMember]
        public string CPOLIONO
        {
            get { return _CPOLIONO; }
            set { SetValue(ref _CPOLIONO, value, "CPOLIONO"); }
        }

        private string _CSEGMENTCODE;
        [DataMember]
        public string CSEGMENTCODE
        {
            get { return _CSEGMENTCODE; }
            set { SetValue(ref _CSEGMENTCODE, value, "CSEGMENTCODE"); }
        }

        /// <summary>
        /// CSETTLEMENTYEAR is kept as text, so comparing or sorting it is string comparison, not
        /// numeric.
        /// </summary>
        private string _CSETTLEMENTYEAR;
        [DataMember]
        public string CSETTLEMENTYEAR
        {
            get { return _CSETTLEMENTYEAR; }
            set { SetValue(ref _CSETTLEMENTYEAR, value, "CSETTLEMENTYEAR"); }
        }

        private string _CTMID;
        [DataMember]
        public string CTMID
        {
            get { return _CTMID; }
            set { SetValue(ref _CTMID, value, "CTMID"); }
        }

        private string _CTORDERNO;
        [DataMember]
        public string CTORDERNO
        {
            get { return _CTORDERNO; }
            set { SetValue(ref _CTORDERNO, value, "CTORDERNO"); }
        }

        private string _CUCC;
        [DataMember]
        public string CUCC
        {
            get { return _CUCC; }
            set { SetValue(ref _CUCC, value, "CUCC"); }
        }

        private string _CUCCEXCHANGEID;
        [DataMember]
        public string CUCCEXCHANGEID
        {
            get { return _CUCCEXCHANGEID; }
            set { SetValue(ref _CUCCEXCHANGEID, value, "CUCCEXCHANGEID"); }
        }

        /// <summary>
        /// DINSTPAYMENTDATE is nullable, so an instance built without a payment date reads null
        /// here rather than DateTime.MinValue.
        /// </summary>
        private DateTime? _DINSTPAYMENTDATE;
        [DataMember]
        public DateTime? DINSTPAYMENTDATE
        {
            get { return _DINSTPAYMENTDATE; }
            set { SetValue(ref _DINSTPAYMENTDATE, value, "DINSTPAYMENTDATE"); }
        }

        /// <summary>
        /// NAVAILQTY, NAVAILQUANTITY and AvailableQuantity are three independent ints. Updating one
        /// does not change the others, so readers must agree on which one is filled.
        /// </summary>
        private int _NAVAILQTY;
        [DataMember]
        public int NAVAILQTY
        {
            get { return _NAVAILQTY; }
            set { SetValue(ref _NAVAILQTY, value, "NAVAILQTY"); }
        }

        private int _NCCID;
        [DataMember]
        public int NCCID
        {
            get { return _NCCID; }
            set { SetValue(ref _NCCID, value, "NCCID"); }
        }

        /// <summary>
        /// NCLOSINGVALUE is a string even though the other amounts in this class are double or int,
        /// so arithmetic on it needs parsing first. Parsing with double.Parse follows the current
        /// culture's decimal separator.
        /// </summary>
        private string _NCLOSINGVALUE;
        [DataMember]
        public string NCLOSINGVALUE
        {
            get { return _NCLOSINGVALUE; }
            set { SetValue(ref _NCLOSINGVALUE, value, "NCLOSINGVALUE"); }
        }

        /// <summary>
        /// NCONAMT is a binary double. Sums can pick up rounding, for example 0.1 + 0.2 evaluates
        /// to 0.30000000000000004.
        /// </summary>
        private double _NCONAMT;
        [DataMember]
        public double NCONAMT
        {
            get { return _NCONAMT; }
            set { SetValue(ref _NCONAMT, value, "NCONAMT"); }
        }

        private int _NCONQTY;
        [DataMember]
        public int NCONQTY
        {
            get { return _NCONQTY; }
            set { SetValue(ref _NCONQTY, value, "NCONQTY"); }
        }

        /// <summary>
        /// NQUANTITY and the later Quantity property are distinct members, each with its own field
        /// and serialized name.
        /// </summary>
        private int _NQUANTITY;
        [DataMember]
        public int NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        /// <summary>
        /// NSETTLEMENTNUMBER holds text despite its N prefix, so any leading zeros are kept as
        /// given.
        /// </summary>
        private string _NSETTLEMENTNUMBER;
        [DataMember]
        public string NSETTLEMENTNUMBER
        {
            get { return _NSETTLEMENTNUMBER; }
            set { SetValue(ref _NSETTLEMENTNUMBER, value, "NSETTLEMENTNUMBER"); }
        }

        private int _NSUBTRANSACTION;
        [DataMember]
        public int NSUBTRANSACTION
        {
            get { return _NSUBTRANSACTION; }
            set { SetValue(ref _NSUBTRANSACTION, value, "NSUBTRANSACTION"); }
        }

        private string _CTRANSTYPE;
        [DataMember]
        public string CTRANSTYPE
        {
            get { return _CTRANSTYPE; }
            set { SetValue(ref _CTRANSTYPE, value, "CTRANSTYPE"); }
        }

        private string _CISIN;
        [DataMember]
        public string CISIN
        {
            get { return _CISIN; }
            set { SetValue(ref _CISIN, value, "CISIN"); }
        }

        /// <summary>
        /// CISINDescription and ISINDesc further down are separate strings. Nothing copies one into
        /// the other.
        /// </summary>
        private string _CISINDescription;
        [DataMember]
        public string CISINDescription
        {
            get { return _CISINDescription; }
            set { SetValue(ref _CISINDescription, value, "CISINDescription"); }
        }

        private string _CTPTYPE;
        [DataMember]
        public string CTPTYPE
        {
            get { return _CTPTYPE; }
            set { SetValue(ref _CTPTYPE, value, "CTPTYPE"); }
        }

        /// <summary>
        /// NTPACCOUNTNO is an int and reads 0 when unset.
        /// </summary>
        private int _NTPACCOUNTNO;
        [DataMember]
        public int NTPACCOUNTNO
        {
            get { return _NTPACCOUNTNO; }
            set { SetValue(ref _NTPACCOUNTNO, value, "NTPACCOUNTNO"); }
        }

        private string _CCTGTYPE;
        [DataMember]
        public string CCTGTYPE
        {
            get { return _CCTGTYPE; }
            set { SetValue(ref _CCTGTYPE, value, "CCTGTYPE"); }
        }

        /// <summary>
        /// SliptableType is used as written, in mixed case. It serializes under that exact name.
        /// </summary>
        private string _SliptableType;
        [DataMember]
        public string SliptableType
        {
            get { return _SliptableType; }
            set { SetValue(ref _SliptableType, value, "SliptableType"); }
        }

        private string _CTRANSCODE;
        [DataMember]
        public string CTRANSCODE
        {
            get { return _CTRANSCODE; }
            set { SetValue(ref _CTRANSCODE, value, "CTRANSCODE"); }
        }

        private string _CTRANSDESCRIPTION;
        [DataMember]
        public string CTRANSDESCRIPTION
        {
            get { return _CTRANSDESCRIPTION; }
            set { SetValue(ref _CTRANSDESCRIPTION, value, "CTRANSDESCRIPTION"); }
        }

        private string _CREQUESTTRANSCODE;
        [DataMember]
        public string CREQUESTTRANSCODE
        {
            get { return _CREQUESTTRANSCODE; }
            set { SetValue(ref _CREQUESTTRANSCODE, value, "CREQUESTTRANSCODE"); }
        }

        private string _CREQUESTDESCRIPTION;
        [DataMember]
        public string CREQUESTDESCRIPTION
        {
            get { return _CREQUESTDESCRIPTION; }
            set { SetValue(ref _CREQUESTDESCRIPTION, value, "CREQUESTDESCRIPTION"); }
        }

        private string _CCOLLATERALTYPE;
        [DataMember]
        public string CCOLLATERALTYPE
        {
            get { return _CCOLLATERALTYPE; }
            set { SetValue(ref _CCOLLATERALTYPE, value, "CCOLLATERALTYPE"); }
        }

        /// <summary>
        /// NCMVALUE is a double and is independent of NCONAMT and the charge amounts. No member
        /// here computes one from another.
        /// </summary>
        private double _NCMVALUE;
        [DataMember]
        public double NCMVALUE
        {
            get { return _NCMVALUE; }
            set { SetValue(ref _NCMVALUE, value, "NCMVALUE"); }
        }

        /// <summary>
        /// CREQSLIPNO, CREQTRANSACTIONNO, SlipNumber and SlipSerialNumber are all separate strings.
        /// The class does not relate request slip values to slip values.
        /// </summary>
        private string _CREQSLIPNO;
        [DataMember]
        public string CREQSLIPNO
        {
            get { return _CREQSLIPNO; }
            set { SetValue(ref _CREQSLIPNO, value, "CREQSLIPNO"); }
        }

        private string _CREQTRANSACTIONNO;
        [DataMember]
        public string CREQTRANSACTIONNO
        {
            get { return _CREQTRANSACTIONNO; }
            set { SetValue(ref _CREQTRANSACTIONNO, value, "CREQTRANSACTIONNO"); }
        }

        /// <summary>
        /// CREQTRANSDATETIME is a string, not a DateTime. Any parsing and its expected format are
        /// up to the code that reads it.
        /// </summary>
        private string _CREQTRANSDATETIME;
        [DataMember]
        public string CREQTRANSDATETIME
        {
            get { return _CREQTRANSDATETIME; }
            set { SetValue(ref _CREQTRANSDATETIME, value, "CREQTRANSDATETIME"); }
        }

        /// <summary>
        /// CSrNo is its own string member. It is not linked to SlipSerialNumber or any other field.
        /// </summary>
        private string _CSrNo;
        [DataMember]
        public string CSrNo
        {
            get { return _CSrNo; }
            set { SetValue(ref _CSrNo, value, "CSrNo"); }
        }

        private int _NAVAILQUANTITY;
        [DataMember]
        public int NAVAILQUANTITY
        {
            get { return _NAVAILQUANTITY; }
            set { SetValue(ref _NAVAILQUANTITY, value, "NAVAILQUANTITY"); }
        }

        /// <summary>
        /// HoldingDPID, HoldingClientCode, FromDPIDPseb and DPIDPseb are plain strings. Each is set
        /// and serialized without reference to the others.
        /// </summary>
        private string _HoldingDPID;
        [DataMember]
        public string HoldingDPID
        {
            get { return _HoldingDPID; }
            set { SetValue(ref _HoldingDPID, value, "HoldingDPID"); }
        }

        private string _FromDPIDPseb;
        [DataMember]
        public string FromDPIDPseb
        {
            get { return _FromDPIDPseb; }
            set { SetValue(ref _FromDPIDPseb, value, "FromDPIDPseb"); }
        }

        private string _HoldingClientCode;
        [DataMember]
        public string HoldingClientCode
        {
            get { return _HoldingClientCode; }
            set { SetValue(ref _HoldingClientCode, value, "HoldingClientCode"); }
        }

        private string _ExecutionDetails;
        [DataMember]
        public string ExecutionDetails
        {
            get { return _ExecutionDetails; }
            set { SetValue(ref _ExecutionDetails, value, "ExecutionDetails"); }
        }

        /// <summary>
        /// AllocatedQuantity, ExecutionQuantity, AvailableQuantity and Quantity are unchecked ints.
        /// The class does not enforce any ordering between them, such as one never exceeding
        /// another.
        /// </summary>
        private int _AllocatedQuantity;
        [DataMember]
        public int AllocatedQuantity
        {
            get { return _AllocatedQuantity; }
            set { SetValue(ref _AllocatedQuantity, value, "AllocatedQuantity"); }
        }

        private int _ExecutionQuantity;
        [DataMember]
        public int ExecutionQuantity
        {
            get { return _ExecutionQuantity; }
            set { SetValue(ref _ExecutionQuantity, value, "ExecutionQuantity"); }
        }

        private int _AvailableQuantity;
        [DataMember]
        public int AvailableQuantity
        {
            get { return _AvailableQuantity; }
            set { SetValue(ref _AvailableQuantity, value, "AvailableQuantity"); }
        }

        private int _Quantity;
        [DataMember]
        public int Quantity
        {
            get { return _Quantity; }
            set { SetValue(ref _Quantity, value, "Quantity"); }
        }

        private string _SlipNumber;
        [DataMember]
        public string SlipNumber
        {
            get { return _SlipNumber; }
            set { SetValue(ref _SlipNumber, value, "SlipNumber"); }
        }

        private string _SlipSerialNumber;
        [DataMember]
        public string SlipSerialNumber
        {
            get { return _SlipSerialNumber; }
            set { SetValue(ref _SlipSerialNumber, value, "SlipSerialNumber"); }
        }

        /// <summary>
        /// SlipDate is nullable and reads null until assigned, unlike the non-nullable dates in the
        /// other models here.
        /// </summary>
        private DateTime? _SlipDate;
        [DataMember]
        public DateTime? SlipDate
        {
            get { return _SlipDate; }
            set { SetValue(ref _SlipDate, value, "SlipDate"); }
        }

        /// <summary>
        /// StampDuty, DepositoryCharges and OperatingCharges are doubles, and no property totals
        /// them. A sum built elsewhere is subject to double rounding, so 0.1 + 0.2 does not equal
        /// 0.3 exactly.
        /// </summary>
        private double _StampDuty;
        [DataMember]
        public double StampDuty
        {
            get { return _StampDuty; }
            set { SetValue(ref _StampDuty, value, "StampDuty"); }
        }

        private double _DepositoryCharges;
        [DataMember]
        public double DepositoryCharges
        {
            get { return _DepositoryCharges; }
            set { SetValue(ref _DepositoryCharges, value, "DepositoryCharges"); }
        }

        private double _OperatingCharges;
        [DataMember]
        public double OperatingCharges
        {
            get { return _OperatingCharges; }
            set { SetValue(ref _OperatingCharges, value, "OperatingCharges"); }
        }

        private string _MarketInstruction;
        [DataMember]
        public string MarketInstruction
        {
            get { return _MarketInstruction; }
            set { SetValue(ref _MarketInstruction, value, "MarketInstruction"); }
        }

        private string _DPIDPseb;
        [DataMember]
        public string DPIDPseb
        {
            get { return _DPIDPseb; }
            set { SetValue(ref _DPIDPseb, value, "DPIDPseb"); }
        }

        /// <summary>
        /// NCMID is int? and reads null when unset, while NCCID above is a plain int that reads 0.
        /// Only NCMID can express "no value".
        /// </summary>
        private int? _NCMID;
        [DataMember]
        public int? NCMID
        {
            get { return _NCMID; }
            set { SetValue(ref _NCMID, value, "NCMID"); }
        }

        private string _ISINDesc;
        [DataMember]
        public string ISINDesc
        {
            get { return _ISINDesc; }
            set { SetValue(ref _ISINDesc, value, "ISINDesc"); }
        }

        /// <summary>
        /// ISINRate is an int holding whole numbers only. It is unrelated to NCLOSINGVALUE, which
        /// holds text.
        /// </summary>
        private int _ISINRate;
        [DataMember]
        public int ISINRate
        {
            get { return _ISINRate; }
            set { SetValue(ref _ISINRate, value, "ISINRate"); }
        }
    }
}
