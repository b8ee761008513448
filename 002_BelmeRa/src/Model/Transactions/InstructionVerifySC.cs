/*
 * Holds one wide serializable record of strings, bools, ints, nullable ints, DateTimes, a nullable
 * DateTime and an object array. Each property is backed by a private field and assigned through
 * the inherited SetValue, with the property's own name passed as a literal. The accessors neither
 * validate nor derive values, so related members, such as the string and int quantity fields or
 * the several balance and holding quantities, agree only if callers set them together. The data
 * contract serializers write the members sorted by ordinal name rather than in declaration order,
 * and the setters run again when a payload is read.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class InstructionVerifySC : ModelBase<InstructionVerifySC>
    {
        /// <summary>
        /// A bool defaults to false, so an omitted BDXWindowStatus reads as false, the same as an
        /// explicit false.
        /// </summary>
        private bool _BDXWindowStatus;
        /// <summary>
        /// Every DataMember here keeps the defaults: IsRequired is false, so any member may be
        /// missing from input, and EmitDefaultValue is true, so zeros and nulls are still written
        /// out.
        /// </summary>
        [DataMember]
        public bool BDXWindowStatus
        {
            get { return _BDXWindowStatus; }
            // The field goes by ref so that SetValue can write it; the name literal must follow
            // any rename of the property, since nameof is not used.
            set { SetValue(ref _BDXWindowStatus, value, "BDXWindowStatus"); }
        }

        /// <summary>
        /// Also a plain bool, so it has no third state for unknown the way a bool? would.
        /// </summary>
        private bool _BISAUTHORISED;
        [DataMember]
        public bool BISAUTHORISED
        {
            get { return _BISAUTHORISED; }
            set { SetValue(ref _BISAUTHORISED, value, "BISAUTHORISED"); }
        }

        /// <summary>
        /// Held as a string rather than a bool, so any text, including empty or null, passes
        /// through unchanged.
        /// </summary>
        private string _BISBULKUPLOAD;
        [DataMember]
        public string BISBULKUPLOAD
        {
            get { return _BISBULKUPLOAD; }
            set { SetValue(ref _BISBULKUPLOAD, value, "BISBULKUPLOAD"); }
        }

        private string _CBENEFICIARYNAME;
        [DataMember]
        public string CBENEFICIARYNAME
        {
            get { return _CBENEFICIARYNAME; }
            set { SetValue(ref _CBENEFICIARYNAME, value, "CBENEFICIARYNAME"); }
        }

        private string _CBILLREFNO;
        [DataMember]
        public string CBILLREFNO
        {
            get { return _CBILLREFNO; }
            set { SetValue(ref _CBILLREFNO, value, "CBILLREFNO"); }
        }

        /// <summary>
        /// CBOID is an int, separate from the string CCLIENTBOID; neither setter touches the other,
        /// and an int cannot keep leading zeros, so "0012" parsed into it becomes 12.
        /// </summary>
        private int _CBOID;
        [DataMember]
        public int CBOID
        {
            get { return _CBOID; }
            set { SetValue(ref _CBOID, value, "CBOID"); }
        }

        /// <summary>
        /// A quantity held as text, so unlike NQUANTITY it is not limited to int range and is not
        /// parsed here.
        /// </summary>
        private string _CBOQUANTITY;
        [DataMember]
        public string CBOQUANTITY
        {
            get { return _CBOQUANTITY; }
            set { SetValue(ref _CBOQUANTITY, value, "CBOQUANTITY"); }
        }

        /// <summary>
        /// Each element is written with its runtime type; strings and ints are known to the
        /// serializer, but any other element type must be registered as a known type or
        /// serialization throws.
        /// </summary>
        private object[] _CBRANCHCODE;
        [DataMember]
        public object[] CBRANCHCODE
        {
            // The getter returns the stored array itself, so a caller that changes an element
            // changes this record's contents.
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        /// <summary>
        /// A single name string beside the object array CBRANCHCODE; nothing maps array elements to
        /// this name.
        /// </summary>
        private string _CBRANCHNAME;
        [DataMember]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        private string _CCCMIDNAME;
        [DataMember]
        public string CCCMIDNAME
        {
            get { return _CCCMIDNAME; }
            set { SetValue(ref _CCCMIDNAME, value, "CCCMIDNAME"); }
        }

        /// <summary>
        /// CCHECKER and CMAKER are independent strings; nothing here requires them to differ or to
        /// be set at all.
        /// </summary>
        private string _CCHECKER;
        [DataMember]
        public string CCHECKER
        {
            get { return _CCHECKER; }
            set { SetValue(ref _CCHECKER, value, "CCHECKER"); }
        }

        /// <summary>
        /// The five address lines are separate members with no joining or ordering logic, so a
        /// blank line in the middle is stored as it is.
        /// </summary>
        private string _CCLIENTADDR1;
        [DataMember]
        public string CCLIENTADDR1
        {
            get { return _CCLIENTADDR1; }
            set { SetValue(ref _CCLIENTADDR1, value, "CCLIENTADDR1"); }
        }

        private string _CCLIENTADDR2;
        [DataMember]
        public string CCLIENTADDR2
        {
            get { return _CCLIENTADDR2; }
            set { SetValue(ref _CCLIENTADDR2, value, "CCLIENTADDR2"); }
        }

        private string _CCLIENTADDR3;
        [DataMember]
        public string CCLIENTADDR3
        {
            get { return _CCLIENTADDR3; }
            set { SetValue(ref _CCLIENTADDR3, value, "CCLIENTADDR3"); }
        }

        private string _CCLIENTADDR4;
        [DataMember]
        public string CCLIENTADDR4
        {
            get { return _CCLIENTADDR4; }
            set { SetValue(ref _CCLIENTADDR4, value, "CCLIENTADDR4"); }
        }

        private string _CCLIENTADDR5;
        [DataMember]
        public string CCLIENTADDR5
        {
            get { return _CCLIENTADDR5; }
            set { SetValue(ref _CCLIENTADDR5, value, "CCLIENTADDR5"); }
        }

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
        /// An int here but a string in InstructionVerifyParamSC.CCMID, so values moving between the
        /// two need int.Parse or TryParse, and non-numeric text fails.
        /// </summary>
        private int _CCMID;
        [DataMember]
        public int CCMID
        {
            get { return _CCMID; }
            set { SetValue(ref _CCMID, value, "CCMID"); }
        }

        private string _CCNTREXCHCODE;
        [DataMember]
        public string CCNTREXCHCODE
        {
            get { return _CCNTREXCHCODE; }
            set { SetValue(ref _CCNTREXCHCODE, value, "CCNTREXCHCODE"); }
        }

        /// <summary>
        /// Separate from CMARKETTYPEDESC; each description is stored independently.
        /// </summary>
        private string _CCNTRMARKETTYPEDESC;
        [DataMember]
        public string CCNTRMARKETTYPEDESC
        {
            get { return _CCNTRMARKETTYPEDESC; }
            set { SetValue(ref _CCNTRMARKETTYPEDESC, value, "CCNTRMARKETTYPEDESC"); }
        }

        /// <summary>
        /// Non-nullable int: an omitted value reads 0, which cannot be told apart from a genuine 0.
        /// </summary>
        private int _CCOUNTERCDSLBOID;
        [DataMember]
        public int CCOUNTERCDSLBOID
        {
            get { return _CCOUNTERCDSLBOID; }
            set { SetValue(ref _CCOUNTERCDSLBOID, value, "CCOUNTERCDSLBOID"); }
        }

        private string _CCOUNTERSETTLEMENT;
        [DataMember]
        public string CCOUNTERSETTLEMENT
        {
            get { return _CCOUNTERSETTLEMENT; }
            set { SetValue(ref _CCOUNTERSETTLEMENT, value, "CCOUNTERSETTLEMENT"); }
        }

        /// <summary>
        /// The CCP-prefixed members are plain strings; none is required and none is derived from
        /// another.
        /// </summary>
        private string _CCPBENEFICIARY;
        [DataMember]
        public string CCPBENEFICIARY
        {
            get { return _CCPBENEFICIARY; }
            set { SetValue(ref _CCPBENEFICIARY, value, "CCPBENEFICIARY"); }
        }

        private string _CCPBRANCH;
        [DataMember]
        public string CCPBRANCH
        {
            get { return _CCPBRANCH; }
            set { SetValue(ref _CCPBRANCH, value, "CCPBRANCH"); }
        }

        private string _CCPCLEARINGAC;
        [DataMember]
        public string CCPCLEARINGAC
        {
            get { return _CCPCLEARINGAC; }
            set { SetValue(ref _CCPCLEARINGAC, value, "CCPCLEARINGAC"); }
        }

        private string _CCPDPCMID;
        [DataMember]
        public string CCPDPCMID
        {
            get { return _CCPDPCMID; }
            set { SetValue(ref _CCPDPCMID, value, "CCPDPCMID"); }
        }

        private string _CCPDPINAME;
        [DataMember]
        public string CCPDPINAME
        {
            get { return _CCPDPINAME; }
            set { SetValue(ref _CCPDPINAME, value, "CCPDPINAME"); }
        }

        /// <summary>
        /// CCUSPABOID and CCUSPADPID are ints while CCUSPAFLAG is a string; a value above
        /// 2,147,483,647 cannot fit either int member.
        /// </summary>
        private int _CCUSPABOID;
        [DataMember]
        public int CCUSPABOID
        {
            get { return _CCUSPABOID; }
            set { SetValue(ref _CCUSPABOID, value, "CCUSPABOID"); }
        }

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

        private string _CDELIVERYINSTRUCTION;
        [DataMember]
        public string CDELIVERYINSTRUCTION
        {
            get { return _CDELIVERYINSTRUCTION; }
            set { SetValue(ref _CDELIVERYINSTRUCTION, value, "CDELIVERYINSTRUCTION"); }
        }

        private string _CDELIVERYTYPE;
        [DataMember]
        public string CDELIVERYTYPE
        {
            get { return _CDELIVERYTYPE; }
            set { SetValue(ref _CDELIVERYTYPE, value, "CDELIVERYTYPE"); }
        }

        /// <summary>
        /// Also present on InstructionVerifyParamSC; the two are separate members, and neither
        /// class copies one to the other.
        /// </summary>
        private string _CDORMANTCHECKER;
        [DataMember]
        public string CDORMANTCHECKER
        {
            get { return _CDORMANTCHECKER; }
            set { SetValue(ref _CDORMANTCHECKER, value, "CDORMANTCHECKER"); }
        }

        private string _CDORMANTVERIFY;
        [DataMember]
        public string CDORMANTVERIFY
        {
            get { return _CDORMANTVERIFY; }
            set { SetValue(ref _CDORMANTVERIFY, value, "CDORMANTVERIFY"); }
        }

        /// <summary>
        /// CDPID is a string and NDPID an int; setting one leaves the other unchanged.
        /// </summary>
        private string _CDPID;
        [DataMember]
        public string CDPID
        {
            get { return _CDPID; }
            set { SetValue(ref _CDPID, value, "CDPID"); }
        }

        private string _CEAMPCODE;
        [DataMember]
        public string CEAMPCODE
        {
            get { return _CEAMPCODE; }
            set { SetValue(ref _CEAMPCODE, value, "CEAMPCODE"); }
        }

        /// <summary>
        /// Another int identifier; like CBOID it cannot carry leading zeros or values beyond int
        /// range.
        /// </summary>
        private int _CEARLYPAYINBOID;
        [DataMember]
        public int CEARLYPAYINBOID
        {
            get { return _CEARLYPAYINBOID; }
            set { SetValue(ref _CEARLYPAYINBOID, value, "CEARLYPAYINBOID"); }
        }

        private string _CEASINO;
        [DataMember]
        public string CEASINO
        {
            get { return _CEASINO; }
            set { SetValue(ref _CEASINO, value, "CEASINO"); }
        }

        /// <summary>
        /// No format check is applied; any string, well formed or not, is stored.
        /// </summary>
        private string _CEMAIL;
        [DataMember]
        public string CEMAIL
        {
            get { return _CEMAIL; }
            set { SetValue(ref _CEMAIL, value, "CEMAIL"); }
        }

        private string _CEPFLAG;
        [DataMember]
        public string CEPFLAG
        {
            get { return _CEPFLAG; }
            set { SetValue(ref _CEPFLAG, value, "CEPFLAG"); }
        }

        private string _CEXCHANGECODE;
        [DataMember]
        public string CEXCHANGECODE
        {
            get { return _CEXCHANGECODE; }
            set { SetValue(ref _CEXCHANGECODE, value, "CEXCHANGECODE"); }
        }

        private string _CEXCHANGECOMMENTS;
        [DataMember]
        public string CEXCHANGECOMMENTS
        {
            get { return _CEXCHANGECOMMENTS; }
            set { SetValue(ref _CEXCHANGECOMMENTS, value, "CEXCHANGECOMMENTS"); }
        }

        private string _CEXCHANGETYPE;
        [DataMember]
        public string CEXCHANGETYPE
        {
            get { return _CEXCHANGETYPE; }
            set { SetValue(ref _CEXCHANGETYPE, value, "CEXCHANGETYPE"); }
        }

        /// <summary>
        /// CEXCHSEGMENT, CUCCSEGMENT and SEGMENT are three independent strings.
        /// </summary>
        private string _CEXCHSEGMENT;
        [DataMember]
        public string CEXCHSEGMENT
        {
            get { return _CEXCHSEGMENT; }
            set { SetValue(ref _CEXCHSEGMENT, value, "CEXCHSEGMENT"); }
        }

        /// <summary>
        /// Held as text; sorted as strings, "10" comes before "9", so numeric order needs parsing
        /// first.
        /// </summary>
        private string _CEXCHSETTLEMENTNO;
        [DataMember]
        public string CEXCHSETTLEMENTNO
        {
            get { return _CEXCHSETTLEMENTNO; }
            set { SetValue(ref _CEXCHSETTLEMENTNO, value, "CEXCHSETTLEMENTNO"); }
        }

        /// <summary>
        /// Also present on InstructionVerifyParamSC, with DGCFAMILYCODE beside it below; all of
        /// these are independent members.
        /// </summary>
        private string _CFAMILYCODE;
        [DataMember]
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE"); }
        }

        private string _CFAMILYNAME;
        [DataMember]
        public string CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set { SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME"); }
        }

        /// <summary>
        /// The from and to clearing values are stored separately; nothing here checks that they
        /// differ.
        /// </summary>
        private string _CFROMCLEARINGAC;
        [DataMember]
        public string CFROMCLEARINGAC
        {
            get { return _CFROMCLEARINGAC; }
            set { SetValue(ref _CFROMCLEARINGAC, value, "CFROMCLEARINGAC"); }
        }

        private string _CFROMCLEARINGMEMBER;
        [DataMember]
        public string CFROMCLEARINGMEMBER
        {
            get { return _CFROMCLEARINGMEMBER; }
            set { SetValue(ref _CFROMCLEARINGMEMBER, value, "CFROMCLEARINGMEMBER"); }
        }

        /// <summary>
        /// The CINSTPAYMENT strings are independent; none is required even when another is set.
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

        /// <summary>
        /// A string, so a leading zero in the value survives, which an int field would drop.
        /// </summary>
        private string _CINSTPAYMENTCHEQUENUMBER;
        [DataMember]
        public string CINSTPAYMENTCHEQUENUMBER
        {
            get { return _CINSTPAYMENTCHEQUENUMBER; }
            set { SetValue(ref _CINSTPAYMENTCHEQUENUMBER, value, "CINSTPAYMENTCHEQUENUMBER"); }
        }

        private string _CINSTPAYMENTDESC;
        [DataMember]
        public string CINSTPAYMENTDESC
        {
            get { return _CINSTPAYMENTDESC; }
            set { SetValue(ref _CINSTPAYMENTDESC, value, "CINSTPAYMENTDESC"); }
        }

        /// <summary>
        /// Free text; no fixed set of values is checked, so a misspelt value is stored unchanged.
        /// </summary>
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
        /// Same spelling as InstructionStatusSC.cinsttype apart from case; serialized names are
        /// case-sensitive, so the two do not match on the wire.
        /// </summary>
        private string _CINSTTYPE;
        [DataMember]
        public string CINSTTYPE
        {
            get { return _CINSTTYPE; }
            set { SetValue(ref _CINSTTYPE, value, "CINSTTYPE"); }
        }

        /// <summary>
        /// CINTERNALREF and CINTREFCODE are separate strings; neither is derived from the other.
        /// </summary>
        private string _CINTERNALREF;
        [DataMember]
        public string CINTERNALREF
        {
            get { return _CINTERNALREF; }
            set { SetValue(ref _CINTERNALREF, value, "CINTERNALREF"); }
        }

        private string _CINTERNALREMARKS;
        [DataMember]
        public string CINTERNALREMARKS
        {
            get { return _CINTERNALREMARKS; }
            set { SetValue(ref _CINTERNALREMARKS, value, "CINTERNALREMARKS"); }
        }

        private string _CINTREFCODE;
        [DataMember]
        public string CINTREFCODE
        {
            get { return _CINTREFCODE; }
            set { SetValue(ref _CINTREFCODE, value, "CINTREFCODE"); }
        }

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

        private string _CISSUERRESPONSEDESC;
        [DataMember]
        public string CISSUERRESPONSEDESC
        {
            get { return _CISSUERRESPONSEDESC; }
            set { SetValue(ref _CISSUERRESPONSEDESC, value, "CISSUERRESPONSEDESC"); }
        }

        /// <summary>
        /// Stored as text alongside CISSUERRESPONSEDESC; the two are not kept consistent by this
        /// class.
        /// </summary>
        private string _CISSUERRESPONSESTATUS;
        [DataMember]
        public string CISSUERRESPONSESTATUS
        {
            get { return _CISSUERRESPONSESTATUS; }
            set { SetValue(ref _CISSUERRESPONSESTATUS, value, "CISSUERRESPONSESTATUS"); }
        }

        /// <summary>
        /// CKEYTYPE is unrelated in code to the lowercase ckey member further down; setting one
        /// does not set the other.
        /// </summary>
        private string _CKEYTYPE;
        [DataMember]
        public string CKEYTYPE
        {
            get { return _CKEYTYPE; }
            set { SetValue(ref _CKEYTYPE, value, "CKEYTYPE"); }
        }

        private string _CLOCUSTRANSREF;
        [DataMember]
        public string CLOCUSTRANSREF
        {
            get { return _CLOCUSTRANSREF; }
            set { SetValue(ref _CLOCUSTRANSREF, value, "CLOCUSTRANSREF"); }
        }

        /// <summary>
        /// CLOCUSTRANSREF and CLOCUSTREFNO are two independent reference strings.
        /// </summary>
        private string _CLOCUSTREFNO;
        [DataMember]
        public string CLOCUSTREFNO
        {
            get { return _CLOCUSTREFNO; }
            set { SetValue(ref _CLOCUSTREFNO, value, "CLOCUSTREFNO"); }
        }

        private string _CMAKER;
        [DataMember]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue(ref _CMAKER, value, "CMAKER"); }
        }

        private string _CMARKETTYPEDESC;
        [DataMember]
        public string CMARKETTYPEDESC
        {
            get { return _CMARKETTYPEDESC; }
            set { SetValue(ref _CMARKETTYPEDESC, value, "CMARKETTYPEDESC"); }
        }

        /// <summary>
        /// Non-nullable int; a value such as 3,000,000,000 is out of range and cannot be stored.
        /// </summary>
        private int _CMASTERPOAID;
        [DataMember]
        public int CMASTERPOAID
        {
            get { return _CMASTERPOAID; }
            set { SetValue(ref _CMASTERPOAID, value, "CMASTERPOAID"); }
        }

        private string _CMESSAGEID;
        [DataMember]
        public string CMESSAGEID
        {
            get { return _CMESSAGEID; }
            set { SetValue(ref _CMESSAGEID, value, "CMESSAGEID"); }
        }

        /// <summary>
        /// Text rather than a number, so letters or leading zeros are kept unchanged.
        /// </summary>
        private string _CORDERNUMBER;
        [DataMember]
        public string CORDERNUMBER
        {
            get { return _CORDERNUMBER; }
            set { SetValue(ref _CORDERNUMBER, value, "CORDERNUMBER"); }
        }

        private string _CORDEROPTION;
        [DataMember]
        public string CORDEROPTION
        {
            get { return _CORDEROPTION; }
            set { SetValue(ref _CORDEROPTION, value, "CORDEROPTION"); }
        }

        /// <summary>
        /// The exact spelling is the wire name, so a peer sending CCOUNTERCLIENTNAME would leave
        /// this member null.
        /// </summary>
        private string _COUNTERCLIENTNAME;
        [DataMember]
        public string COUNTERCLIENTNAME
        {
            get { return _COUNTERCLIENTNAME; }
            set { SetValue(ref _COUNTERCLIENTNAME, value, "COUNTERCLIENTNAME"); }
        }

        /// <summary>
        /// Both counter ids are non-nullable ints, so any value above 2,147,483,647, such as an
        /// eleven-digit number, cannot be held.
        /// </summary>
        private int _COUNTERNSDLCLID;
        [DataMember]
        public int COUNTERNSDLCLID
        {
            get { return _COUNTERNSDLCLID; }
            set { SetValue(ref _COUNTERNSDLCLID, value, "COUNTERNSDLCLID"); }
        }

        private int _COUNTERNSDLDPID;
        [DataMember]
        public int COUNTERNSDLDPID
        {
            get { return _COUNTERNSDLDPID; }
            set { SetValue(ref _COUNTERNSDLDPID, value, "COUNTERNSDLDPID"); }
        }

        private string _CPHYSICALADDRESS;
        [DataMember]
        public string CPHYSICALADDRESS
        {
            get { return _CPHYSICALADDRESS; }
            set { SetValue(ref _CPHYSICALADDRESS, value, "CPHYSICALADDRESS"); }
        }

        /// <summary>
        /// Values held as text; no parsing or unit conversion happens here.
        /// </summary>
        private string _CPHYSICALDIAMETER;
        [DataMember]
        public string CPHYSICALDIAMETER
        {
            get { return _CPHYSICALDIAMETER; }
            set { SetValue(ref _CPHYSICALDIAMETER, value, "CPHYSICALDIAMETER"); }
        }

        private string _CPHYSICALUNITS;
        [DataMember]
        public string CPHYSICALUNITS
        {
            get { return _CPHYSICALUNITS; }
            set { SetValue(ref _CPHYSICALUNITS, value, "CPHYSICALUNITS"); }
        }

        /// <summary>
        /// A string, so leading zeros are preserved.
        /// </summary>
        private string _CPINCODE;
        [DataMember]
        public string CPINCODE
        {
            get { return _CPINCODE; }
            set { SetValue(ref _CPINCODE, value, "CPINCODE"); }
        }

        private string _CPOAINSTRUCTION;
        [DataMember]
        public string CPOAINSTRUCTION
        {
            get { return _CPOAINSTRUCTION; }
            set { SetValue(ref _CPOAINSTRUCTION, value, "CPOAINSTRUCTION"); }
        }

        /// <summary>
        /// The three holder names are separate strings; unset ones stay null, and nothing requires
        /// the second before the third.
        /// </summary>
        private string _CPRIMARYHOLDERNAME;
        [DataMember]
        public string CPRIMARYHOLDERNAME
        {
            get { return _CPRIMARYHOLDERNAME; }
            set { SetValue(ref _CPRIMARYHOLDERNAME, value, "CPRIMARYHOLDERNAME"); }
        }

        /// <summary>
        /// Comment text of any length is accepted; nothing here truncates it.
        /// </summary>
        private string _CPROCESSCOMMENTS;
        [DataMember]
        public string CPROCESSCOMMENTS
        {
            get { return _CPROCESSCOMMENTS; }
            set { SetValue(ref _CPROCESSCOMMENTS, value, "CPROCESSCOMMENTS"); }
        }

        /// <summary>
        /// CQUANTITY, NQTY, NQUANTITY, NOOFSHARES and UNITS are separate members; setting any one
        /// leaves the others at their previous values.
        /// </summary>
        private string _CQUANTITY;
        [DataMember]
        public string CQUANTITY
        {
            get { return _CQUANTITY; }
            set { SetValue(ref _CQUANTITY, value, "CQUANTITY"); }
        }

        /// <summary>
        /// CREASONS and CREJECTIONREASON are separate strings; neither is filled from the other.
        /// </summary>
        private string _CREASONS;
        [DataMember]
        public string CREASONS
        {
            get { return _CREASONS; }
            set { SetValue(ref _CREASONS, value, "CREASONS"); }
        }

        /// <summary>
        /// Shares its name with InstructionVerifyParamSC.CRECHECKER, but the two objects do not
        /// share state.
        /// </summary>
        private string _CRECHECKER;
        [DataMember]
        public string CRECHECKER
        {
            get { return _CRECHECKER; }
            set { SetValue(ref _CRECHECKER, value, "CRECHECKER"); }
        }

        private string _CRECREATEDFROM;
        [DataMember]
        public string CRECREATEDFROM
        {
            get { return _CRECREATEDFROM; }
            set { SetValue(ref _CRECREATEDFROM, value, "CRECREATEDFROM"); }
        }

        /// <summary>
        /// A string here, whereas InstructionRevokeSC.NREJECTED is an int?, so converting between
        /// them needs explicit parsing.
        /// </summary>
        private string _CREJECTED;
        [DataMember]
        public string CREJECTED
        {
            get { return _CREJECTED; }
            set { SetValue(ref _CREJECTED, value, "CREJECTED"); }
        }

        private string _CREJECTIONREASON;
        [DataMember]
        public string CREJECTIONREASON
        {
            get { return _CREJECTIONREASON; }
            set { SetValue(ref _CREJECTIONREASON, value, "CREJECTIONREASON"); }
        }

        /// <summary>
        /// CREMARKS, CINTERNALREMARKS and RMKS are three independent strings.
        /// </summary>
        private string _CREMARKS;
        [DataMember]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }

        private string _CREVERIFY;
        [DataMember]
        public string CREVERIFY
        {
            get { return _CREVERIFY; }
            set { SetValue(ref _CREVERIFY, value, "CREVERIFY"); }
        }

        private string _CSECONDHOLDERNAME;
        [DataMember]
        public string CSECONDHOLDERNAME
        {
            get { return _CSECONDHOLDERNAME; }
            set { SetValue(ref _CSECONDHOLDERNAME, value, "CSECONDHOLDERNAME"); }
        }

        /// <summary>
        /// A string, not a bool; whatever text the caller stores is kept, and nothing here
        /// interprets it.
        /// </summary>
        private string _CSELECTED;
        [DataMember]
        public string CSELECTED
        {
            get { return _CSELECTED; }
            set { SetValue(ref _CSELECTED, value, "CSELECTED"); }
        }

        /// <summary>
        /// CSERIALNO, CSERIALNOCHAR and NSERIALNO are separate; a number set in NSERIALNO does not
        /// appear in either string.
        /// </summary>
        private string _CSERIALNO;
        [DataMember]
        public string CSERIALNO
        {
            get { return _CSERIALNO; }
            set { SetValue(ref _CSERIALNO, value, "CSERIALNO"); }
        }

        private string _CSERIALNOCHAR;
        [DataMember]
        public string CSERIALNOCHAR
        {
            get { return _CSERIALNOCHAR; }
            set { SetValue(ref _CSERIALNOCHAR, value, "CSERIALNOCHAR"); }
        }

        private string _CSETTLEMENTTYPE;
        [DataMember]
        public string CSETTLEMENTTYPE
        {
            get { return _CSETTLEMENTTYPE; }
            set { SetValue(ref _CSETTLEMENTTYPE, value, "CSETTLEMENTTYPE"); }
        }

        /// <summary>
        /// The CSTATUS strings share no enum or validation; any value is accepted for each.
        /// </summary>
        private string _CSTATUS;
        [DataMember]
        public string CSTATUS
        {
            get { return _CSTATUS; }
            set { SetValue(ref _CSTATUS, value, "CSTATUS"); }
        }

        private string _CSTATUSCATEGORY;
        [DataMember]
        public string CSTATUSCATEGORY
        {
            get { return _CSTATUSCATEGORY; }
            set { SetValue(ref _CSTATUSCATEGORY, value, "CSTATUSCATEGORY"); }
        }

        private string _CSTATUSCODE;
        [DataMember]
        public string CSTATUSCODE
        {
            get { return _CSTATUSCODE; }
            set { SetValue(ref _CSTATUSCODE, value, "CSTATUSCODE"); }
        }

        private string _CSTATUSDESC;
        [DataMember]
        public string CSTATUSDESC
        {
            get { return _CSTATUSDESC; }
            set { SetValue(ref _CSTATUSDESC, value, "CSTATUSDESC"); }
        }

        private string _CSTATUSFLAG;
        [DataMember]
        public string CSTATUSFLAG
        {
            get { return _CSTATUSFLAG; }
            set { SetValue(ref _CSTATUSFLAG, value, "CSTATUSFLAG"); }
        }

        private string _CSTATUSJOBSTATUS;
        [DataMember]
        public string CSTATUSJOBSTATUS
        {
            get { return _CSTATUSJOBSTATUS; }
            set { SetValue(ref _CSTATUSJOBSTATUS, value, "CSTATUSJOBSTATUS"); }
        }

        private string _CTHIRDHOLDERNAME;
        [DataMember]
        public string CTHIRDHOLDERNAME
        {
            get { return _CTHIRDHOLDERNAME; }
            set { SetValue(ref _CTHIRDHOLDERNAME, value, "CTHIRDHOLDERNAME"); }
        }

        private string _CTOCLEARINGAC;
        [DataMember]
        public string CTOCLEARINGAC
        {
            get { return _CTOCLEARINGAC; }
            set { SetValue(ref _CTOCLEARINGAC, value, "CTOCLEARINGAC"); }
        }

        private string _CTOCLEARINGMEMBER;
        [DataMember]
        public string CTOCLEARINGMEMBER
        {
            get { return _CTOCLEARINGMEMBER; }
            set { SetValue(ref _CTOCLEARINGMEMBER, value, "CTOCLEARINGMEMBER"); }
        }

        private string _CTRANSFEROPTION;
        [DataMember]
        public string CTRANSFEROPTION
        {
            get { return _CTRANSFEROPTION; }
            set { SetValue(ref _CTRANSFEROPTION, value, "CTRANSFEROPTION"); }
        }

        private string _CTRANSFERREASONDESCRIPTION;
        [DataMember]
        public string CTRANSFERREASONDESCRIPTION
        {
            get { return _CTRANSFERREASONDESCRIPTION; }
            set { SetValue(ref _CTRANSFERREASONDESCRIPTION, value, "CTRANSFERREASONDESCRIPTION"); }
        }

        private string _CTRANSREFNO;
        [DataMember]
        public string CTRANSREFNO
        {
            get { return _CTRANSREFNO; }
            set { SetValue(ref _CTRANSREFNO, value, "CTRANSREFNO"); }
        }

        /// <summary>
        /// CTRANSTYPE, TRANSACTIONTYPE, SLIPTRANSACTIONTYPE and DPTRANTYPE are four independent
        /// strings; nothing chooses between them here.
        /// </summary>
        private string _CTRANSTYPE;
        [DataMember]
        public string CTRANSTYPE
        {
            get { return _CTRANSTYPE; }
            set { SetValue(ref _CTRANSTYPE, value, "CTRANSTYPE"); }
        }

        /// <summary>
        /// CUCC and CUCCSEGMENT are strings but CUCCCMID and CUCCTMCPID are ints, so the latter
        /// read 0 when omitted.
        /// </summary>
        private string _CUCC;
        [DataMember]
        public string CUCC
        {
            get { return _CUCC; }
            set { SetValue(ref _CUCC, value, "CUCC"); }
        }

        private int _CUCCCMID;
        [DataMember]
        public int CUCCCMID
        {
            get { return _CUCCCMID; }
            set { SetValue(ref _CUCCCMID, value, "CUCCCMID"); }
        }

        private string _CUCCSEGMENT;
        [DataMember]
        public string CUCCSEGMENT
        {
            get { return _CUCCSEGMENT; }
            set { SetValue(ref _CUCCSEGMENT, value, "CUCCSEGMENT"); }
        }

        private int _CUCCTMCPID;
        [DataMember]
        public int CUCCTMCPID
        {
            get { return _CUCCTMCPID; }
            set { SetValue(ref _CUCCTMCPID, value, "CUCCTMCPID"); }
        }

        /// <summary>
        /// Nothing here enforces uniqueness; duplicates across records are stored without
        /// complaint.
        /// </summary>
        private string _CUNIQUEREFNO;
        [DataMember]
        public string CUNIQUEREFNO
        {
            get { return _CUNIQUEREFNO; }
            set { SetValue(ref _CUNIQUEREFNO, value, "CUNIQUEREFNO"); }
        }

        private string _CVERIFYSTATUS;
        [DataMember]
        public string CVERIFYSTATUS
        {
            get { return _CVERIFYSTATUS; }
            set { SetValue(ref _CVERIFYSTATUS, value, "CVERIFYSTATUS"); }
        }

        /// <summary>
        /// Non-nullable, so an omitted value is DateTime.MinValue rather than null, unlike
        /// DINSTPAYMENTDATE below and InstructionRevokeSC.DEXECUTIONDATE.
        /// </summary>
        private DateTime _DEXECUTIONDATE;
        [DataMember]
        public DateTime DEXECUTIONDATE
        {
            get { return _DEXECUTIONDATE; }
            set { SetValue(ref _DEXECUTIONDATE, value, "DEXECUTIONDATE"); }
        }

        /// <summary>
        /// Nullable: null means no value, and HasValue must be checked before reading .Value.
        /// </summary>
        private DateTime? _DINSTPAYMENTDATE;
        [DataMember]
        public DateTime? DINSTPAYMENTDATE
        {
            get { return _DINSTPAYMENTDATE; }
            set { SetValue(ref _DINSTPAYMENTDATE, value, "DINSTPAYMENTDATE"); }
        }

        /// <summary>
        /// An int, so a fractional value cannot be stored; 12.75 would need rounding or scaling
        /// before assignment.
        /// </summary>
        private int _NCLOSINGRATE;
        [DataMember]
        public int NCLOSINGRATE
        {
            get { return _NCLOSINGRATE; }
            set { SetValue(ref _NCLOSINGRATE, value, "NCLOSINGRATE"); }
        }

        /// <summary>
        /// Held as an int, so only whole values up to 2,147,483,647 fit.
        /// </summary>
        private int _NCONAMT;
        [DataMember]
        public int NCONAMT
        {
            get { return _NCONAMT; }
            set { SetValue(ref _NCONAMT, value, "NCONAMT"); }
        }

        /// <summary>
        /// An int rather than a bool, so any integer is accepted, not just 0 or 1.
        /// </summary>
        private int _NCONFISCATED;
        [DataMember]
        public int NCONFISCATED
        {
            get { return _NCONFISCATED; }
            set { SetValue(ref _NCONFISCATED, value, "NCONFISCATED"); }
        }

        private int _NDPID;
        [DataMember]
        public int NDPID
        {
            get { return _NDPID; }
            set { SetValue(ref _NDPID, value, "NDPID"); }
        }

        /// <summary>
        /// Plain int; no set of allowed values is enforced here.
        /// </summary>
        private int _NENTRYMETHOD;
        [DataMember]
        public int NENTRYMETHOD
        {
            get { return _NENTRYMETHOD; }
            set { SetValue(ref _NENTRYMETHOD, value, "NENTRYMETHOD"); }
        }

        /// <summary>
        /// As in the other records in this namespace, NFIRMNUMBER is a non-nullable int, and the
        /// value must be set on each record separately.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// NIMPBATCHNO is an int while SLIPBATCHNO is a string; the two are not linked.
        /// </summary>
        private int _NIMPBATCHNO;
        [DataMember]
        public int NIMPBATCHNO
        {
            get { return _NIMPBATCHNO; }
            set { SetValue(ref _NIMPBATCHNO, value, "NIMPBATCHNO"); }
        }

        /// <summary>
        /// Despite the N prefix shared with the numeric members, this is a string, so no numeric
        /// range applies and no parsing happens on assignment.
        /// </summary>
        private string _NINSTRUCTIONNO;
        [DataMember]
        public string NINSTRUCTIONNO
        {
            get { return _NINSTRUCTIONNO; }
            set { SetValue(ref _NINSTRUCTIONNO, value, "NINSTRUCTIONNO"); }
        }

        private int _NQTY;
        [DataMember]
        public int NQTY
        {
            get { return _NQTY; }
            set { SetValue(ref _NQTY, value, "NQTY"); }
        }

        private int _NQUANTITY;
        [DataMember]
        public int NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        private int _NSERIALNO;
        [DataMember]
        public int NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
        }

        /// <summary>
        /// int? here while NTRANSACTION is not nullable, so a missing NSUBTRANSACTION reads null
        /// but a missing NTRANSACTION reads 0.
        /// </summary>
        private int? _NSUBTRANSACTION;
        [DataMember]
        public int? NSUBTRANSACTION
        {
            get { return _NSUBTRANSACTION; }
            set { SetValue(ref _NSUBTRANSACTION, value, "NSUBTRANSACTION"); }
        }

        private int _NTRANSACTION;
        [DataMember]
        public int NTRANSACTION
        {
            get { return _NTRANSACTION; }
            set { SetValue(ref _NTRANSACTION, value, "NTRANSACTION"); }
        }

        /// <summary>
        /// The code and CTRANSFERREASONDESCRIPTION are not kept in step; setting the code does not
        /// fill the description.
        /// </summary>
        private int _NTRANSFERREASONCODE;
        [DataMember]
        public int NTRANSFERREASONCODE
        {
            get { return _NTRANSFERREASONCODE; }
            set { SetValue(ref _NTRANSFERREASONCODE, value, "NTRANSFERREASONCODE"); }
        }

        /// <summary>
        /// Non-nullable int, so a missing value is 0.
        /// </summary>
        private int _NUCCEXCHID;
        [DataMember]
        public int NUCCEXCHID
        {
            get { return _NUCCEXCHID; }
            set { SetValue(ref _NUCCEXCHID, value, "NUCCEXCHID"); }
        }

        /// <summary>
        /// Whole numbers only; a value of 10.5 cannot be held without conversion.
        /// </summary>
        private int _NVALUE;
        [DataMember]
        public int NVALUE
        {
            get { return _NVALUE; }
            set { SetValue(ref _NVALUE, value, "NVALUE"); }
        }

        /// <summary>
        /// Lowercase names sort after every uppercase name in ordinal order, so ckey and ctagno are
        /// written after UNITS on the wire.
        /// </summary>
        private string _ckey;
        [DataMember]
        public string ckey
        {
            get { return _ckey; }
            set { SetValue(ref _ckey, value, "ckey"); }
        }

        private string _ctagno;
        [DataMember]
        public string ctagno
        {
            get { return _ctagno; }
            set { SetValue(ref _ctagno, value, "ctagno"); }
        }

        /// <summary>
        /// The DGC-prefixed members are separate from similarly named ones such as CFAMILYNAME and
        /// CFAMILYCODE; nothing copies values between them.
        /// </summary>
        private string _DGCFAMILYNAME;
        [DataMember]
        public string DGCFAMILYNAME
        {
            get { return _DGCFAMILYNAME; }
            set { SetValue(ref _DGCFAMILYNAME, value, "DGCFAMILYNAME"); }
        }

        /// <summary>
        /// Beside CDPID and NDPID, this is a third independent member with a similar name.
        /// </summary>
        private string _DGCDPID;
        [DataMember]
        public string DGCDPID
        {
            get { return _DGCDPID; }
            set { SetValue(ref _DGCDPID, value, "DGCDPID"); }
        }

        private string _DGCLTID;
        [DataMember]
        public string DGCLTID
        {
            get { return _DGCLTID; }
            set { SetValue(ref _DGCLTID, value, "DGCLTID"); }
        }

        private string _DGCLTNAME;
        [DataMember]
        public string DGCLTNAME
        {
            get { return _DGCLTNAME; }
            set { SetValue(ref _DGCLTNAME, value, "DGCLTNAME"); }
        }

        private string _DGCFAMILYCODE;
        [DataMember]
        public string DGCFAMILYCODE
        {
            get { return _DGCFAMILYCODE; }
            set { SetValue(ref _DGCFAMILYCODE, value, "DGCFAMILYCODE"); }
        }

        /// <summary>
        /// Ordinal ordering writes DGCFALSHISIN and DGCFALSHQTY ahead of DGCFalshBalQty, because
        /// 'A' (65) sorts before 'a' (97).
        /// </summary>
        private string _DGCFALSHISIN;
        [DataMember]
        public string DGCFALSHISIN
        {
            get { return _DGCFALSHISIN; }
            set { SetValue(ref _DGCFALSHISIN, value, "DGCFALSHISIN"); }
        }

        /// <summary>
        /// The DGC quantity ints are independent; no accessor computes one from another, so any
        /// arithmetic relation among them holds only if callers maintain it.
        /// </summary>
        private int _DGCCURRENTQTY;
        [DataMember]
        public int DGCCURRENTQTY
        {
            get { return _DGCCURRENTQTY; }
            set { SetValue(ref _DGCCURRENTQTY, value, "DGCCURRENTQTY"); }
        }

        private int _DGCBALQTY;
        [DataMember]
        public int DGCBALQTY
        {
            get { return _DGCBALQTY; }
            set { SetValue(ref _DGCBALQTY, value, "DGCBALQTY"); }
        }

        private int _DGCFALSHQTY;
        [DataMember]
        public int DGCFALSHQTY
        {
            get { return _DGCFALSHQTY; }
            set { SetValue(ref _DGCFALSHQTY, value, "DGCFALSHQTY"); }
        }

        /// <summary>
        /// A string with no fixed set of values enforced here.
        /// </summary>
        private string _DGCRESULT;
        [DataMember]
        public string DGCRESULT
        {
            get { return _DGCRESULT; }
            set { SetValue(ref _DGCRESULT, value, "DGCRESULT"); }
        }

        private int _DGCACCBALQTY;
        [DataMember]
        public int DGCACCBALQTY
        {
            get { return _DGCACCBALQTY; }
            set { SetValue(ref _DGCACCBALQTY, value, "DGCACCBALQTY"); }
        }

        /// <summary>
        /// Mixed-case names such as DGCTestBalQty are the exact wire names; a peer sending
        /// DGCTESTBALQTY would leave this member at 0.
        /// </summary>
        private int _DGCTestBalQty;
        [DataMember]
        public int DGCTestBalQty
        {
            get { return _DGCTestBalQty; }
            set { SetValue(ref _DGCTestBalQty, value, "DGCTestBalQty"); }
        }

        private int _DGCMarginHoldingQty;
        [DataMember]
        public int DGCMarginHoldingQty
        {
            get { return _DGCMarginHoldingQty; }
            set { SetValue(ref _DGCMarginHoldingQty, value, "DGCMarginHoldingQty"); }
        }

        private int _DGCProvideBalQty;
        [DataMember]
        public int DGCProvideBalQty
        {
            get { return _DGCProvideBalQty; }
            set { SetValue(ref _DGCProvideBalQty, value, "DGCProvideBalQty"); }
        }

        private int _DGCProHoldingQty;
        [DataMember]
        public int DGCProHoldingQty
        {
            get { return _DGCProHoldingQty; }
            set { SetValue(ref _DGCProHoldingQty, value, "DGCProHoldingQty"); }
        }

        /// <summary>
        /// Distinct from DGCFALSHQTY despite the similar name; the two are set and read
        /// independently.
        /// </summary>
        private int _DGCFalshBalQty;
        [DataMember]
        public int DGCFalshBalQty
        {
            get { return _DGCFalshBalQty; }
            set { SetValue(ref _DGCFalshBalQty, value, "DGCFalshBalQty"); }
        }

        private int _DGCFBHoldingQty;
        [DataMember]
        public int DGCFBHoldingQty
        {
            get { return _DGCFBHoldingQty; }
            set { SetValue(ref _DGCFBHoldingQty, value, "DGCFBHoldingQty"); }
        }

        private string _TRANSACTIONTYPE;
        [DataMember]
        public string TRANSACTIONTYPE
        {
            get { return _TRANSACTIONTYPE; }
            set { SetValue(ref _TRANSACTIONTYPE, value, "TRANSACTIONTYPE"); }
        }

        private string _SLIPTRANSACTIONTYPE;
        [DataMember]
        public string SLIPTRANSACTIONTYPE
        {
            get { return _SLIPTRANSACTIONTYPE; }
            set { SetValue(ref _SLIPTRANSACTIONTYPE, value, "SLIPTRANSACTIONTYPE"); }
        }

        private string _DPTRANTYPE;
        [DataMember]
        public string DPTRANTYPE
        {
            get { return _DPTRANTYPE; }
            set { SetValue(ref _DPTRANTYPE, value, "DPTRANTYPE"); }
        }

        /// <summary>
        /// Text, so a value keeps any leading zeros or letters.
        /// </summary>
        private string _CERTIFICATENO;
        [DataMember]
        public string CERTIFICATENO
        {
            get { return _CERTIFICATENO; }
            set { SetValue(ref _CERTIFICATENO, value, "CERTIFICATENO"); }
        }

        private string _SEGMENT;
        [DataMember]
        public string SEGMENT
        {
            get { return _SEGMENT; }
            set { SetValue(ref _SEGMENT, value, "SEGMENT"); }
        }

        /// <summary>
        /// These flags are strings, not bools, so callers must agree on the text used; this class
        /// accepts anything.
        /// </summary>
        private string _CLPPDPFLAG;
        [DataMember]
        public string CLPPDPFLAG
        {
            get { return _CLPPDPFLAG; }
            set { SetValue(ref _CLPPDPFLAG, value, "CLPPDPFLAG"); }
        }

        private string _PHYSICALDEMATFLAG;
        [DataMember]
        public string PHYSICALDEMATFLAG
        {
            get { return _PHYSICALDEMATFLAG; }
            set { SetValue(ref _PHYSICALDEMATFLAG, value, "PHYSICALDEMATFLAG"); }
        }

        private string _TAKEOVERFLAG;
        [DataMember]
        public string TAKEOVERFLAG
        {
            get { return _TAKEOVERFLAG; }
            set { SetValue(ref _TAKEOVERFLAG, value, "TAKEOVERFLAG"); }
        }

        private string _CAPLEDGERFOLIO;
        [DataMember]
        public string CAPLEDGERFOLIO
        {
            get { return _CAPLEDGERFOLIO; }
            set { SetValue(ref _CAPLEDGERFOLIO, value, "CAPLEDGERFOLIO"); }
        }

        private string _SLIPBATCHNO;
        [DataMember]
        public string SLIPBATCHNO
        {
            get { return _SLIPBATCHNO; }
            set { SetValue(ref _SLIPBATCHNO, value, "SLIPBATCHNO"); }
        }

        /// <summary>
        /// Without the C prefix, SLIPNO does not match the CSLIPNO wire name used by
        /// InstructionRejectSC and the other records.
        /// </summary>
        private string _SLIPNO;
        [DataMember]
        public string SLIPNO
        {
            get { return _SLIPNO; }
            set { SetValue(ref _SLIPNO, value, "SLIPNO"); }
        }

        private string _LISTKEY;
        [DataMember]
        public string LISTKEY
        {
            get { return _LISTKEY; }
            set { SetValue(ref _LISTKEY, value, "LISTKEY"); }
        }

        /// <summary>
        /// Independent of CMAKER and CCHECKER; nothing here fills it from either.
        /// </summary>
        private string _ENTEREDBY;
        [DataMember]
        public string ENTEREDBY
        {
            get { return _ENTEREDBY; }
            set { SetValue(ref _ENTEREDBY, value, "ENTEREDBY"); }
        }

        /// <summary>
        /// Non-nullable int that reads 0 when omitted; no check ties it to UNITS or the quantity
        /// members.
        /// </summary>
        private int _NOOFSHARES;
        [DataMember]
        public int NOOFSHARES
        {
            get { return _NOOFSHARES; }
            set { SetValue(ref _NOOFSHARES, value, "NOOFSHARES"); }
        }

        private string _DISPATCHMODE;
        [DataMember]
        public string DISPATCHMODE
        {
            get { return _DISPATCHMODE; }
            set { SetValue(ref _DISPATCHMODE, value, "DISPATCHMODE"); }
        }

        private string _RMKS;
        [DataMember]
        public string RMKS
        {
            get { return _RMKS; }
            set { SetValue(ref _RMKS, value, "RMKS"); }
        }

        /// <summary>
        /// The last uppercase member in ordinal order, so it is written just before the lowercase
        /// ckey and ctagno.
        /// </summary>
        private int _UNITS;
        [DataMember]
        public int UNITS
        {
            get { return _UNITS; }
            set { SetValue(ref _UNITS, value, "UNITS"); }
        }
    }
}
