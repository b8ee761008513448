/*
 * Flat data-contract model of string, int, long, double? and DateTime properties. Each is backed
 * by a private field and written through the inherited SetValue, with its own name given as a
 * string literal. No property computes from or checks another, so an instance holds exactly what a
 * caller or the deserializer puts in. The three DateTime members are non-nullable and read
 * DateTime.MinValue until set. NCONSIDERATIONAMT is the only nullable member and reads null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    /// <summary>
    /// With DataContractSerializer, only the [DataMember] properties below are written. They come
    /// out in alphabetical order because none sets Order.
    /// </summary>
    [DataContract]
    public class POAInstructionSC : ModelBase<POAInstructionSC>
    {
        /// <summary>
        /// CAPPLYLATEFEE, like CCASHTRANSFER, CCHECKINSTWISE, CDORMANTVERIFY and CEPFLAG, is a
        /// string rather than a bool. This class places no limit on the text it may hold.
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
        /// CCMIDBOID, CCMIDNAME, CCUSPABOID and CCUSPAFLAG share names and types with
        /// POAInstructionISINSC, but the two classes have no common member. Copying between them is
        /// done property by property.
        /// </summary>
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
        /// CCURRENTYEAR, CFINYEAR and CSETTLEMENTYEAR are three independent strings. Comparisons on
        /// them are text comparisons.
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
        /// CCUSPADPID is an int, as in POAInstructionISINSC, and reads 0 when unset.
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

        private string _CDORMANTVERIFY;
        [DataMember]
        public string CDORMANTVERIFY
        {
            get { return _CDORMANTVERIFY; }
            set { SetValue(ref _CDORMANTVERIFY, value, "CDORMANTVERIFY"); }
        }

        /// <summary>
        /// CEARLYPAYINBOID and CEARLYPAYINNAME are separate strings with no link between them in
        /// this class.
        /// </summary>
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

        private string _CFINYEAR;
        [DataMember]
        public string CFINYEAR
        {
            get { return _CFINYEAR; }
            set { SetValue(ref _CFINYEAR, value, "CFINYEAR"); }
        }

        private string _CMARKETCODE;
        [DataMember]
        public string CMARKETCODE
        {
            get { return _CMARKETCODE; }
            set { SetValue(ref _CMARKETCODE, value, "CMARKETCODE"); }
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

        /// <summary>
        /// CPOAID is an int despite its C prefix, so an unset value reads 0 rather than null.
        /// </summary>
        private int _CPOAID;
        [DataMember]
        public int CPOAID
        {
            get { return _CPOAID; }
            set { SetValue(ref _CPOAID, value, "CPOAID"); }
        }

        private string _CPURPOSECODE;
        [DataMember]
        public string CPURPOSECODE
        {
            get { return _CPURPOSECODE; }
            set { SetValue(ref _CPURPOSECODE, value, "CPURPOSECODE"); }
        }

        private string _CRELATIONSHIPCODE;
        [DataMember]
        public string CRELATIONSHIPCODE
        {
            get { return _CRELATIONSHIPCODE; }
            set { SetValue(ref _CRELATIONSHIPCODE, value, "CRELATIONSHIPCODE"); }
        }

        private string _CREMARKS;
        [DataMember]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }

        private string _CSETTLEMENTYEAR;
        [DataMember]
        public string CSETTLEMENTYEAR
        {
            get { return _CSETTLEMENTYEAR; }
            set { SetValue(ref _CSETTLEMENTYEAR, value, "CSETTLEMENTYEAR"); }
        }

        /// <summary>
        /// CSLIPNO holds text and NSLIPNO below holds a long. They are independent, and parsing
        /// "000123" into the long gives 123.
        /// </summary>
        private string _CSLIPNO;
        [DataMember]
        public string CSLIPNO
        {
            get { return _CSLIPNO; }
            set { SetValue(ref _CSLIPNO, value, "CSLIPNO"); }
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
        /// DDATEOFEXECUTION, DDATEOFRECEIPT and DHOLDINGDATE are non-nullable, so a missing date
        /// shows as DateTime.MinValue. Nothing here checks their order relative to one another.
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

        private DateTime _DHOLDINGDATE;
        [DataMember]
        public DateTime DHOLDINGDATE
        {
            get { return _DHOLDINGDATE; }
            set { SetValue(ref _DHOLDINGDATE, value, "DHOLDINGDATE"); }
        }

        /// <summary>
        /// NBRANCHID is an int kept separately from the CBRANCHCODE string. Neither is derived from
        /// the other.
        /// </summary>
        private int _NBRANCHID;
        [DataMember]
        public int NBRANCHID
        {
            get { return _NBRANCHID; }
            set { SetValue(ref _NBRANCHID, value, "NBRANCHID"); }
        }

        /// <summary>
        /// NCONSIDERATIONAMT is double?, so null means no amount was given, while 0.0 is a real
        /// zero amount.
        /// </summary>
        private double? _NCONSIDERATIONAMT;
        [DataMember]
        public double? NCONSIDERATIONAMT
        {
            get { return _NCONSIDERATIONAMT; }
            set { SetValue(ref _NCONSIDERATIONAMT, value, "NCONSIDERATIONAMT"); }
        }

        /// <summary>
        /// NFILETYPE has the same int type as POAInstructionMarketTypeSC.NFILETYPE.
        /// </summary>
        private int _NFILETYPE;
        [DataMember]
        public int NFILETYPE
        {
            get { return _NFILETYPE; }
            set { SetValue(ref _NFILETYPE, value, "NFILETYPE"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private int _NINSTMODE;
        [DataMember]
        public int NINSTMODE
        {
            get { return _NINSTMODE; }
            set { SetValue(ref _NINSTMODE, value, "NINSTMODE"); }
        }

        /// <summary>
        /// NLEDGERBALANCE is an int. Casting a double into it truncates toward zero, so -10.9
        /// becomes -10, and values outside ±2,147,483,647 do not fit.
        /// </summary>
        private int _NLEDGERBALANCE;
        [DataMember]
        public int NLEDGERBALANCE
        {
            get { return _NLEDGERBALANCE; }
            set { SetValue(ref _NLEDGERBALANCE, value, "NLEDGERBALANCE"); }
        }

        /// <summary>
        /// NSETTLEMENTNUMBER is a string despite its N prefix, matching the member of the same name
        /// in POAInstructionISINSC.
        /// </summary>
        private string _NSETTLEMENTNUMBER;
        [DataMember]
        public string NSETTLEMENTNUMBER
        {
            get { return _NSETTLEMENTNUMBER; }
            set { SetValue(ref _NSETTLEMENTNUMBER, value, "NSETTLEMENTNUMBER"); }
        }

        /// <summary>
        /// NSLIPNO is a long, so it holds values up to 9,223,372,036,854,775,807, far beyond the
        /// int members here.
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
        /// VERIFYOPTION is mixed into the uppercase C/N/D scheme without a prefix. It is a separate
        /// string from CDORMANTVERIFY.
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
