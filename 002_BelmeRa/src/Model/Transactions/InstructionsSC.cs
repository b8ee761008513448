/*
 * Stores a large flat set of string, integer, date and nullable values for serialization and does
 * nothing else with them. Every property pairs a private backing field with a public accessor. The
 * getter returns the field, and the setter passes the field by reference, the new value and the
 * property's own name to SetValue from ModelBase. So every write runs through that one method,
 * including any a data-contract serializer makes while reading input. No property reads or sets
 * another, so the class needs no order of assignments and ties no value to another. Property names
 * are also the serialized element names, so renaming one changes the wire form.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    /// <summary>
    /// Under [DataContract] only members marked [DataMember] are serialized, so the private fields
    /// stay out. With no Order given, any members ModelBase contributes come first, and the
    /// properties below follow in alphabetical order, not in the order declared here.
    /// </summary>
    [DataContract]
    public class InstructionsSC : ModelBase<InstructionsSC>
    {
        /// <summary>
        /// Every backing field is private and is meant to be written only through its property's
        /// setter; assigning a field directly inside this class would skip SetValue.
        /// </summary>
        private string _CACCOUNTTYPE;
        /// <summary>
        /// Without a Name argument the element name is exactly the property name, upper case
        /// included. IsRequired is false, so input that lacks the element leaves the field at its
        /// default: null for strings, 0 for numbers, DateTime.MinValue for dates.
        /// </summary>
        [DataMember]
        public string CACCOUNTTYPE
        {
            get { return _CACCOUNTTYPE; }
            // The third argument is the property's own name as a plain literal. The compiler does
            // not tie it to the property, so renaming the property without changing the literal
            // leaves SetValue receiving a name that no longer matches.
            set { SetValue(ref _CACCOUNTTYPE, value, "CACCOUNTTYPE"); }
        }

        /// <summary>
        /// Like every string property here, it accepts null, empty or any text; the class enforces
        /// no length, format or allowed set of values.
        /// </summary>
        private string _CAPPLYLATEFEE;
        [DataMember]
        public string CAPPLYLATEFEE
        {
            get { return _CAPPLYLATEFEE; }
            set { SetValue(ref _CAPPLYLATEFEE, value, "CAPPLYLATEFEE"); }
        }

        private string _CBRANCHCODE;
        [DataMember]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        /// <summary>
        /// Though C-prefixed like many string properties here, this one is an int, as are
        /// CCUSPADPID and CUTRANSID, so go by the declared type, not the prefix. An unset value
        /// reads 0, which cannot be told apart from an explicit 0.
        /// </summary>
        private int _CBROKERID;
        [DataMember]
        public int CBROKERID
        {
            get { return _CBROKERID; }
            set { SetValue(ref _CBROKERID, value, "CBROKERID"); }
        }

        private string _CCASHTRANSFER;
        [DataMember]
        public string CCASHTRANSFER
        {
            get { return _CCASHTRANSFER; }
            set { SetValue(ref _CCASHTRANSFER, value, "CCASHTRANSFER"); }
        }

        private string _CCHECKINSTWISE;
        [DataMember]
        public string CCHECKINSTWISE
        {
            get { return _CCHECKINSTWISE; }
            set { SetValue(ref _CCHECKINSTWISE, value, "CCHECKINSTWISE"); }
        }

        /// <summary>
        /// A property with this name and type also sits on InwardTransactionProcessingSC; the two
        /// classes are separate ModelBase instantiations and nothing in either links the values.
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

        /// <summary>
        /// Years are strings here, as is CSETTLEMENTYEAR, so no parsing or range check happens;
        /// whatever text the caller assigns is stored and serialized unchanged.
        /// </summary>
        private string _CCURRENTYEAR;
        [DataMember]
        public string CCURRENTYEAR
        {
            get { return _CCURRENTYEAR; }
            set { SetValue(ref _CCURRENTYEAR, value, "CCURRENTYEAR"); }
        }

        private string _CCUSPABOID;
        [DataMember]
        public string CCUSPABOID
        {
            get { return _CCUSPABOID; }
            set { SetValue(ref _CCUSPABOID, value, "CCUSPABOID"); }
        }

        /// <summary>
        /// An int like CBROKERID despite the C prefix; its default is 0.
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

        private string _CDELAYREASON;
        [DataMember]
        public string CDELAYREASON
        {
            get { return _CDELAYREASON; }
            set { SetValue(ref _CDELAYREASON, value, "CDELAYREASON"); }
        }

        private string _CDESCRIPTION;
        [DataMember]
        public string CDESCRIPTION
        {
            get { return _CDESCRIPTION; }
            set { SetValue(ref _CDESCRIPTION, value, "CDESCRIPTION"); }
        }

        private string _CDORMANTVERIFY;
        [DataMember]
        public string CDORMANTVERIFY
        {
            get { return _CDORMANTVERIFY; }
            set { SetValue(ref _CDORMANTVERIFY, value, "CDORMANTVERIFY"); }
        }

        private string _CEARLYPAYINBOID;
        [DataMember]
        public string CEARLYPAYINBOID
        {
            get { return _CEARLYPAYINBOID; }
            set { SetValue(ref _CEARLYPAYINBOID, value, "CEARLYPAYINBOID"); }
        }

        private string _CEARLYPAYINNAME;
        [DataMember]
        public string CEARLYPAYINNAME
        {
            get { return _CEARLYPAYINNAME; }
            set { SetValue(ref _CEARLYPAYINNAME, value, "CEARLYPAYINNAME"); }
        }

        private string _CEDISSLIP;
        [DataMember]
        public string CEDISSLIP
        {
            get { return _CEDISSLIP; }
            set { SetValue(ref _CEDISSLIP, value, "CEDISSLIP"); }
        }

        private string _CEPFLAG;
        [DataMember]
        public string CEPFLAG
        {
            get { return _CEPFLAG; }
            set { SetValue(ref _CEPFLAG, value, "CEPFLAG"); }
        }

        private string _CEXCHANGEID;
        [DataMember]
        public string CEXCHANGEID
        {
            get { return _CEXCHANGEID; }
            set { SetValue(ref _CEXCHANGEID, value, "CEXCHANGEID"); }
        }

        private string _CEXCHTRXNO;
        [DataMember]
        public string CEXCHTRXNO
        {
            get { return _CEXCHTRXNO; }
            set { SetValue(ref _CEXCHTRXNO, value, "CEXCHTRXNO"); }
        }

        private string _CEXECUTIONBROKERCODE;
        [DataMember]
        public string CEXECUTIONBROKERCODE
        {
            get { return _CEXECUTIONBROKERCODE; }
            set { SetValue(ref _CEXECUTIONBROKERCODE, value, "CEXECUTIONBROKERCODE"); }
        }

        private string _CMARKETCODE;
        [DataMember]
        public string CMARKETCODE
        {
            get { return _CMARKETCODE; }
            set { SetValue(ref _CMARKETCODE, value, "CMARKETCODE"); }
        }

        private string _CMARKETTYPE;
        [DataMember]
        public string CMARKETTYPE
        {
            get { return _CMARKETTYPE; }
            set { SetValue(ref _CMARKETTYPE, value, "CMARKETTYPE"); }
        }

        private string _CONMKTEPAYIN;
        [DataMember]
        public string CONMKTEPAYIN
        {
            get { return _CONMKTEPAYIN; }
            set { SetValue(ref _CONMKTEPAYIN, value, "CONMKTEPAYIN"); }
        }

        private string _COPTION;
        [DataMember]
        public string COPTION
        {
            get { return _COPTION; }
            set { SetValue(ref _COPTION, value, "COPTION"); }
        }

        private string _CREASONCODE;
        [DataMember]
        public string CREASONCODE
        {
            get { return _CREASONCODE; }
            set { SetValue(ref _CREASONCODE, value, "CREASONCODE"); }
        }

        private string _CREFERENCENO;
        [DataMember]
        public string CREFERENCENO
        {
            get { return _CREFERENCENO; }
            set { SetValue(ref _CREFERENCENO, value, "CREFERENCENO"); }
        }

        private string _CRELATIONSHIPCODE;
        [DataMember]
        public string CRELATIONSHIPCODE
        {
            get { return _CRELATIONSHIPCODE; }
            set { SetValue(ref _CRELATIONSHIPCODE, value, "CRELATIONSHIPCODE"); }
        }

        private string _CRELATIONSHIPDESC;
        [DataMember]
        public string CRELATIONSHIPDESC
        {
            get { return _CRELATIONSHIPDESC; }
            set { SetValue(ref _CRELATIONSHIPDESC, value, "CRELATIONSHIPDESC"); }
        }

        /// <summary>
        /// The only member typed object. The serializer records the runtime type of whatever it
        /// holds: a string or other primitive passes straight through, while an instance of a
        /// custom type must be known to the serializer or writing fails. Null is allowed.
        /// </summary>
        private object _CREMARKS;
        [DataMember]
        public object CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }

        private string _CSETTLEMENTTYPEINC;
        [DataMember]
        public string CSETTLEMENTTYPEINC
        {
            get { return _CSETTLEMENTTYPEINC; }
            set { SetValue(ref _CSETTLEMENTTYPEINC, value, "CSETTLEMENTTYPEINC"); }
        }

        private string _CSETTLEMENTYEAR;
        [DataMember]
        public string CSETTLEMENTYEAR
        {
            get { return _CSETTLEMENTYEAR; }
            set { SetValue(ref _CSETTLEMENTYEAR, value, "CSETTLEMENTYEAR"); }
        }

        private string _CSHOWLDLEGERBALANCE;
        [DataMember]
        public string CSHOWLDLEGERBALANCE
        {
            get { return _CSHOWLDLEGERBALANCE; }
            set { SetValue(ref _CSHOWLDLEGERBALANCE, value, "CSHOWLDLEGERBALANCE"); }
        }

        private string _CSLIPNO;
        [DataMember]
        public string CSLIPNO
        {
            get { return _CSLIPNO; }
            set { SetValue(ref _CSLIPNO, value, "CSLIPNO"); }
        }

        private string _CSTAMPDUTYPAID;
        [DataMember]
        public string CSTAMPDUTYPAID
        {
            get { return _CSTAMPDUTYPAID; }
            set { SetValue(ref _CSTAMPDUTYPAID, value, "CSTAMPDUTYPAID"); }
        }

        private string _CTRANSACTIONTYPE;
        [DataMember]
        public string CTRANSACTIONTYPE
        {
            get { return _CTRANSACTIONTYPE; }
            set { SetValue(ref _CTRANSACTIONTYPE, value, "CTRANSACTIONTYPE"); }
        }

        private string _CTRANSFEROPTION;
        [DataMember]
        public string CTRANSFEROPTION
        {
            get { return _CTRANSFEROPTION; }
            set { SetValue(ref _CTRANSFEROPTION, value, "CTRANSFEROPTION"); }
        }

        private string _CTRANSFERREASONCODE;
        [DataMember]
        public string CTRANSFERREASONCODE
        {
            get { return _CTRANSFERREASONCODE; }
            set { SetValue(ref _CTRANSFERREASONCODE, value, "CTRANSFERREASONCODE"); }
        }

        /// <summary>
        /// Also an int despite the C prefix; an unset instance carries 0 here.
        /// </summary>
        private int _CUTRANSID;
        [DataMember]
        public int CUTRANSID
        {
            get { return _CUTRANSID; }
            set { SetValue(ref _CUTRANSID, value, "CUTRANSID"); }
        }

        /// <summary>
        /// Non-nullable, like DDATEOFRECEIPT and DHOLDINGDATE, so an unset instance reads
        /// DateTime.MinValue rather than null; code testing for a missing date has to compare
        /// against that value.
        /// </summary>
        private DateTime _DDATEOFEXECUTION;
        [DataMember]
        public DateTime DDATEOFEXECUTION
        {
            get { return _DDATEOFEXECUTION; }
            set { SetValue(ref _DDATEOFEXECUTION, value, "DDATEOFEXECUTION"); }
        }

        private DateTime _DDATEOFRECEIPT;
        [DataMember]
        public DateTime DDATEOFRECEIPT
        {
            get { return _DDATEOFRECEIPT; }
            set { SetValue(ref _DDATEOFRECEIPT, value, "DDATEOFRECEIPT"); }
        }

        /// <summary>
        /// The only nullable date in the class. Null says no date was set, which the three
        /// non-nullable dates cannot express, and a null value is written as a nil element.
        /// </summary>
        private DateTime? _DEXECUTIONDATE;
        [DataMember]
        public DateTime? DEXECUTIONDATE
        {
            get { return _DEXECUTIONDATE; }
            set { SetValue(ref _DEXECUTIONDATE, value, "DEXECUTIONDATE"); }
        }

        private DateTime _DHOLDINGDATE;
        [DataMember]
        public DateTime DHOLDINGDATE
        {
            get { return _DHOLDINGDATE; }
            set { SetValue(ref _DHOLDINGDATE, value, "DHOLDINGDATE"); }
        }

        /// <summary>
        /// ELECTRONICCONFIRMATION and ELECTRONICCONFIRMATIONACCEPTED are two independent strings;
        /// setting one does not set or clear the other.
        /// </summary>
        private string _ELECTRONICCONFIRMATION;
        [DataMember]
        public string ELECTRONICCONFIRMATION
        {
            get { return _ELECTRONICCONFIRMATION; }
            set { SetValue(ref _ELECTRONICCONFIRMATION, value, "ELECTRONICCONFIRMATION"); }
        }

        private string _ELECTRONICCONFIRMATIONACCEPTED;
        [DataMember]
        public string ELECTRONICCONFIRMATIONACCEPTED
        {
            get { return _ELECTRONICCONFIRMATIONACCEPTED; }
            set { SetValue(ref _ELECTRONICCONFIRMATIONACCEPTED, value, "ELECTRONICCONFIRMATIONACCEPTED"); }
        }

        private string _ENTER_PAN_TRF;
        [DataMember]
        public string ENTER_PAN_TRF
        {
            get { return _ENTER_PAN_TRF; }
            set { SetValue(ref _ENTER_PAN_TRF, value, "ENTER_PAN_TRF"); }
        }

        /// <summary>
        /// The holder properties are independent strings. For the second and third holders the
        /// class has both a _PAN property with HOLDER in its name and one without, and nothing here
        /// relates them or copies one to the other.
        /// </summary>
        private string _FIRSTHOLDER_NAME;
        [DataMember]
        public string FIRSTHOLDER_NAME
        {
            get { return _FIRSTHOLDER_NAME; }
            set { SetValue(ref _FIRSTHOLDER_NAME, value, "FIRSTHOLDER_NAME"); }
        }

        private string _FIRSTHOLDER_PAN;
        [DataMember]
        public string FIRSTHOLDER_PAN
        {
            get { return _FIRSTHOLDER_PAN; }
            set { SetValue(ref _FIRSTHOLDER_PAN, value, "FIRSTHOLDER_PAN"); }
        }

        /// <summary>
        /// N-prefixed yet a string, as are NBRANCHCODE, NBRANCHID, NBVNUMBER and NSETTLEMENTNUMBER,
        /// so leading zeros and non-digit text are kept and no numeric range applies.
        /// </summary>
        private string _NBENENO;
        [DataMember]
        public string NBENENO
        {
            get { return _NBENENO; }
            set { SetValue(ref _NBENENO, value, "NBENENO"); }
        }

        /// <summary>
        /// Stands apart from CBRANCHCODE, which is also a string; the class stores both and derives
        /// neither from the other.
        /// </summary>
        private string _NBRANCHCODE;
        [DataMember]
        public string NBRANCHCODE
        {
            get { return _NBRANCHCODE; }
            set { SetValue(ref _NBRANCHCODE, value, "NBRANCHCODE"); }
        }

        private string _NBRANCHID;
        [DataMember]
        public string NBRANCHID
        {
            get { return _NBRANCHID; }
            set { SetValue(ref _NBRANCHID, value, "NBRANCHID"); }
        }

        private string _NBVNUMBER;
        [DataMember]
        public string NBVNUMBER
        {
            get { return _NBVNUMBER; }
            set { SetValue(ref _NBVNUMBER, value, "NBVNUMBER"); }
        }

        /// <summary>
        /// The only floating-point member. Being nullable, it can say that no amount was set, which
        /// 0 cannot. Being a double, it stores decimal fractions in binary, so a value such as 0.1
        /// is held approximately and long sums may differ in the last digits.
        /// </summary>
        private double? _NCONSIDERATIONAMT;
        [DataMember]
        public double? NCONSIDERATIONAMT
        {
            get { return _NCONSIDERATIONAMT; }
            set { SetValue(ref _NCONSIDERATIONAMT, value, "NCONSIDERATIONAMT"); }
        }

        private int _NCORPSETTLEMENT;
        [DataMember]
        public int NCORPSETTLEMENT
        {
            get { return _NCORPSETTLEMENT; }
            set { SetValue(ref _NCORPSETTLEMENT, value, "NCORPSETTLEMENT"); }
        }

        /// <summary>
        /// NFILETYPE also exists as an int on InwardTransactionProcessingSC; each class keeps its
        /// own value.
        /// </summary>
        private int _NFILETYPE;
        [DataMember]
        public int NFILETYPE
        {
            get { return _NFILETYPE; }
            set { SetValue(ref _NFILETYPE, value, "NFILETYPE"); }
        }

        /// <summary>
        /// Same name and type as on InwardOutwardRegisterSC, yet held separately here.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// A plain int, so any value is accepted, including 0 when unset; the class checks against
        /// no set of codes.
        /// </summary>
        private int _NINSTMODE;
        [DataMember]
        public int NINSTMODE
        {
            get { return _NINSTMODE; }
            set { SetValue(ref _NINSTMODE, value, "NINSTMODE"); }
        }

        /// <summary>
        /// NLDLEDGERBALANCE and NLEDGERBALANCE are int, so each holds whole numbers from
        /// int.MinValue to int.MaxValue (about minus to plus 2.1 billion) and cannot carry a
        /// fractional part.
        /// </summary>
        private int _NLDLEDGERBALANCE;
        [DataMember]
        public int NLDLEDGERBALANCE
        {
            get { return _NLDLEDGERBALANCE; }
            set { SetValue(ref _NLDLEDGERBALANCE, value, "NLDLEDGERBALANCE"); }
        }

        private int _NLEDGERBALANCE;
        [DataMember]
        public int NLEDGERBALANCE
        {
            get { return _NLEDGERBALANCE; }
            set { SetValue(ref _NLEDGERBALANCE, value, "NLEDGERBALANCE"); }
        }

        private string _NSETTLEMENTNUMBER;
        [DataMember]
        public string NSETTLEMENTNUMBER
        {
            get { return _NSETTLEMENTNUMBER; }
            set { SetValue(ref _NSETTLEMENTNUMBER, value, "NSETTLEMENTNUMBER"); }
        }

        /// <summary>
        /// A long beside the string CSLIPNO; the two are stored independently, so setting one
        /// leaves the other as it was. Its range reaches 9,223,372,036,854,775,807, and an unset
        /// instance reads 0.
        /// </summary>
        private long _NSLIPNO;
        [DataMember]
        public long NSLIPNO
        {
            get { return _NSLIPNO; }
            set { SetValue(ref _NSLIPNO, value, "NSLIPNO"); }
        }

        private int _NTRANSACTION;
        [DataMember]
        public int NTRANSACTION
        {
            get { return _NTRANSACTION; }
            set { SetValue(ref _NTRANSACTION, value, "NTRANSACTION"); }
        }

        /// <summary>
        /// An int code, while CTRANSFERREASONCODE and CTRANSFEROPTION are strings; the class
        /// relates none of them to each other.
        /// </summary>
        private int _NTRANSFERCODE;
        [DataMember]
        public int NTRANSFERCODE
        {
            get { return _NTRANSFERCODE; }
            set { SetValue(ref _NTRANSFERCODE, value, "NTRANSFERCODE"); }
        }

        /// <summary>
        /// An int, so the quantity is whole units up to 2,147,483,647; nothing here rejects zero or
        /// negative values.
        /// </summary>
        private int _NTRANSFERQTY;
        [DataMember]
        public int NTRANSFERQTY
        {
            get { return _NTRANSFERQTY; }
            set { SetValue(ref _NTRANSFERQTY, value, "NTRANSFERQTY"); }
        }

        private int _NUSERCATEGORY;
        [DataMember]
        public int NUSERCATEGORY
        {
            get { return _NUSERCATEGORY; }
            set { SetValue(ref _NUSERCATEGORY, value, "NUSERCATEGORY"); }
        }

        /// <summary>
        /// PHYSICALVALIDATION and PHYSICALVALIDATIONACCEPTED, like the electronic pair above, are
        /// two separate strings with no rule tying them.
        /// </summary>
        private string _PHYSICALVALIDATION;
        [DataMember]
        public string PHYSICALVALIDATION
        {
            get { return _PHYSICALVALIDATION; }
            set { SetValue(ref _PHYSICALVALIDATION, value, "PHYSICALVALIDATION"); }
        }

        private string _PHYSICALVALIDATIONACCEPTED;
        [DataMember]
        public string PHYSICALVALIDATIONACCEPTED
        {
            get { return _PHYSICALVALIDATIONACCEPTED; }
            set { SetValue(ref _PHYSICALVALIDATIONACCEPTED, value, "PHYSICALVALIDATIONACCEPTED"); }
        }

        private string _SECONDHOLDER_PAN;
        [DataMember]
        public string SECONDHOLDER_PAN
        {
            get { return _SECONDHOLDER_PAN; }
            set { SetValue(ref _SECONDHOLDER_PAN, value, "SECONDHOLDER_PAN"); }
        }

        private string _SECOND_ACCOUNTCODE;
        [DataMember]
        public string SECOND_ACCOUNTCODE
        {
            get { return _SECOND_ACCOUNTCODE; }
            set { SetValue(ref _SECOND_ACCOUNTCODE, value, "SECOND_ACCOUNTCODE"); }
        }

        private string _SECOND_CPOLMANAGMENT;
        [DataMember]
        public string SECOND_CPOLMANAGMENT
        {
            get { return _SECOND_CPOLMANAGMENT; }
            set { SetValue(ref _SECOND_CPOLMANAGMENT, value, "SECOND_CPOLMANAGMENT"); }
        }

        /// <summary>
        /// SECOND_FIRSTNAME, SECOND_MIDDLENAME, SECOND_LASTNAME and SECOND_NAME are stored
        /// separately; nothing here builds SECOND_NAME from the parts or splits it into them.
        /// </summary>
        private string _SECOND_FIRSTNAME;
        [DataMember]
        public string SECOND_FIRSTNAME
        {
            get { return _SECOND_FIRSTNAME; }
            set { SetValue(ref _SECOND_FIRSTNAME, value, "SECOND_FIRSTNAME"); }
        }

        private string _SECOND_LASTNAME;
        [DataMember]
        public string SECOND_LASTNAME
        {
            get { return _SECOND_LASTNAME; }
            set { SetValue(ref _SECOND_LASTNAME, value, "SECOND_LASTNAME"); }
        }

        private string _SECOND_MIDDLENAME;
        [DataMember]
        public string SECOND_MIDDLENAME
        {
            get { return _SECOND_MIDDLENAME; }
            set { SetValue(ref _SECOND_MIDDLENAME, value, "SECOND_MIDDLENAME"); }
        }

        private string _SECOND_NAME;
        [DataMember]
        public string SECOND_NAME
        {
            get { return _SECOND_NAME; }
            set { SetValue(ref _SECOND_NAME, value, "SECOND_NAME"); }
        }

        private string _SECOND_PAN;
        [DataMember]
        public string SECOND_PAN
        {
            get { return _SECOND_PAN; }
            set { SetValue(ref _SECOND_PAN, value, "SECOND_PAN"); }
        }

        private string _THIRDHOLDER_PAN;
        [DataMember]
        public string THIRDHOLDER_PAN
        {
            get { return _THIRDHOLDER_PAN; }
            set { SetValue(ref _THIRDHOLDER_PAN, value, "THIRDHOLDER_PAN"); }
        }

        private string _THIRD_NAME;
        [DataMember]
        public string THIRD_NAME
        {
            get { return _THIRD_NAME; }
            set { SetValue(ref _THIRD_NAME, value, "THIRD_NAME"); }
        }

        private string _THIRD_PAN;
        [DataMember]
        public string THIRD_PAN
        {
            get { return _THIRD_PAN; }
            set { SetValue(ref _THIRD_PAN, value, "THIRD_PAN"); }
        }

        /// <summary>
        /// Adding a property means repeating the pattern seen throughout: a private field,
        /// [DataMember] on the property, and a setter calling SetValue with the property's name. A
        /// property left without [DataMember] is skipped by the serializer.
        /// </summary>
        private string _VERIFYOPTION;
        [DataMember]
        public string VERIFYOPTION
        {
            get { return _VERIFYOPTION; }
            set { SetValue(ref _VERIFYOPTION, value, "VERIFYOPTION"); }
        }
    }
}
