/*
 * Represents one record of twenty-four values as a data contract: twenty strings, two required
 * dates, one optional date and an int firm number. Each property stores through the inherited
 * SetValue with its own name as a string literal. Most names are upper case, but CLockinID keeps
 * mixed case, and that exact spelling is its serialized element name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    /// <summary>
    /// The contract name defaults to the class name, so renaming the class changes the serialized
    /// name.
    /// </summary>
    [DataContract]
    public class RestateSC : ModelBase<RestateSC>
    {
        /// <summary>
        /// A string, like RestateFilterSC's CCLIENTBOID, so filter values copy straight across. The
        /// verify classes hold it as an int instead.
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
        /// Same name and string type as CFEESCODE in RematSC.
        /// </summary>
        private string _CFEESCODE;
        [DataMember]
        public string CFEESCODE
        {
            get { return _CFEESCODE; }
            set { SetValue(ref _CFEESCODE, value, "CFEESCODE"); }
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

        private string _CLOCKINCODE;
        [DataMember]
        public string CLOCKINCODE
        {
            get { return _CLOCKINCODE; }
            set { SetValue(ref _CLOCKINCODE, value, "CLOCKINCODE"); }
        }

        private string _CLOCKINREASON;
        [DataMember]
        public string CLOCKINREASON
        {
            get { return _CLOCKINREASON; }
            set { SetValue(ref _CLOCKINREASON, value, "CLOCKINREASON"); }
        }

        private string _CLOCKINSTATUS;
        [DataMember]
        public string CLOCKINSTATUS
        {
            get { return _CLOCKINSTATUS; }
            set { SetValue(ref _CLOCKINSTATUS, value, "CLOCKINSTATUS"); }
        }

        /// <summary>
        /// Mixed case among upper-case siblings, and a string, whereas RestatVerifyUnVerifySC has
        /// an int CLOCKINID. Neither the name nor the type matches that class.
        /// </summary>
        private string _CLockinID;
        [DataMember]
        public string CLockinID
        {
            get { return _CLockinID; }
            set { SetValue(ref _CLockinID, value, "CLockinID"); }
        }

        private string _CMAKER;
        [DataMember]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue(ref _CMAKER, value, "CMAKER"); }
        }

        private string _CMFRRFNUMBER;
        [DataMember]
        public string CMFRRFNUMBER
        {
            get { return _CMFRRFNUMBER; }
            set { SetValue(ref _CMFRRFNUMBER, value, "CMFRRFNUMBER"); }
        }

        private string _CMFTYPE;
        [DataMember]
        public string CMFTYPE
        {
            get { return _CMFTYPE; }
            set { SetValue(ref _CMFTYPE, value, "CMFTYPE"); }
        }

        private string _COPERATIONMODE;
        [DataMember]
        public string COPERATIONMODE
        {
            get { return _COPERATIONMODE; }
            set { SetValue(ref _COPERATIONMODE, value, "COPERATIONMODE"); }
        }

        /// <summary>
        /// Named CREMARKS here and CRemarks in RematSC. Element names are case-sensitive, so the
        /// two do not match when serialized.
        /// </summary>
        private string _CREMARKS;
        [DataMember]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }

        private string _CSECURITYTYPEDESCRIPTION;
        [DataMember]
        public string CSECURITYTYPEDESCRIPTION
        {
            get { return _CSECURITYTYPEDESCRIPTION; }
            set { SetValue(ref _CSECURITYTYPEDESCRIPTION, value, "CSECURITYTYPEDESCRIPTION"); }
        }

        private string _CSHFIRSTNAME;
        [DataMember]
        public string CSHFIRSTNAME
        {
            get { return _CSHFIRSTNAME; }
            set { SetValue(ref _CSHFIRSTNAME, value, "CSHFIRSTNAME"); }
        }

        private string _CSTATUSFLAG;
        [DataMember]
        public string CSTATUSFLAG
        {
            get { return _CSTATUSFLAG; }
            set { SetValue(ref _CSTATUSFLAG, value, "CSTATUSFLAG"); }
        }

        private string _CTHFIRSTNAME;
        [DataMember]
        public string CTHFIRSTNAME
        {
            get { return _CTHFIRSTNAME; }
            set { SetValue(ref _CTHFIRSTNAME, value, "CTHFIRSTNAME"); }
        }

        private string _CTRANTYPE;
        [DataMember]
        public string CTRANTYPE
        {
            get { return _CTRANTYPE; }
            set { SetValue(ref _CTRANTYPE, value, "CTRANTYPE"); }
        }

        /// <summary>
        /// DDATEOFRECEIPT and DENTRYDATE are non-nullable and hold DateTime.MinValue until
        /// assigned.
        /// </summary>
        private DateTime _DDATEOFRECEIPT;
        [DataMember]
        public DateTime DDATEOFRECEIPT
        {
            get { return _DDATEOFRECEIPT; }
            set { SetValue(ref _DDATEOFRECEIPT, value, "DDATEOFRECEIPT"); }
        }

        private DateTime _DENTRYDATE;
        [DataMember]
        public DateTime DENTRYDATE
        {
            get { return _DENTRYDATE; }
            set { SetValue(ref _DENTRYDATE, value, "DENTRYDATE"); }
        }

        /// <summary>
        /// Nullable, so a missing release date round-trips as null.
        /// </summary>
        private DateTime? _DLOCKINRELEASEDATE;
        [DataMember]
        public DateTime? DLOCKINRELEASEDATE
        {
            get { return _DLOCKINRELEASEDATE; }
            set { SetValue(ref _DLOCKINRELEASEDATE, value, "DLOCKINRELEASEDATE"); }
        }

        /// <summary>
        /// The only int member here. It is 0 until set and serialized as 0.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// Unlike the N-prefixed ints elsewhere, this is a string, so any arithmetic needs a parse.
        /// For example, decimal.Parse("10.50") yields 10.50, while int.Parse throws FormatException
        /// on the same text.
        /// </summary>
        private string _NISINPAIDUPVAL;
        [DataMember]
        public string NISINPAIDUPVAL
        {
            get { return _NISINPAIDUPVAL; }
            set { SetValue(ref _NISINPAIDUPVAL, value, "NISINPAIDUPVAL"); }
        }
    }
}
