/*
 * Carries one row of the pending RTA report, flat and wide: client account, branch, BOID and
 * depository ids, e-mail and PAN fields, the ISIN, client address lines, RTA contact and address
 * details, a block of FOG-prefixed fields, dates, age, demat request quantity and number, and
 * several numeric keys. Each property reads a private backing field and writes through SetValue,
 * inherited from ModelBase<ReportRTAPendingSC>, passing the field by ref, the new value and the
 * property name as a string. Every property carries DataMember, so the whole row is serialized,
 * each member under the property's own spelling. Nothing here computes, validates or links fields;
 * the class only stores what its filler supplies.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// DataContract makes serialization opt-in: a member added without DataMember is dropped from
    /// the wire form, and in a class this wide one missed attribute is easy to overlook.
    /// </summary>
    [DataContract]
    public class ReportRTAPendingSC : ModelBase<ReportRTAPendingSC>
    {
        private string _CACCOUNTNO;
        [DataMember]
        public string CACCOUNTNO
        {
            get { return _CACCOUNTNO; }
            set { SetValue(ref _CACCOUNTNO, value, "CACCOUNTNO"); }
        }

        private string _CBRANCH;
        [DataMember]
        public string CBRANCH
        {
            get { return _CBRANCH; }
            set { SetValue(ref _CBRANCH, value, "CBRANCH"); }
        }

        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        /// <summary>
        /// CDPID and CLTDPID are separate int fields; nothing in this class copies one into the
        /// other or checks that they agree.
        /// </summary>
        private int _CDPID;
        [DataMember]
        public int CDPID
        {
            get { return _CDPID; }
            set { SetValue(ref _CDPID, value, "CDPID"); }
        }

        /// <summary>
        /// CDSLID is a non-nullable DateTime, so an unset value reads as DateTime.MinValue rather
        /// than null; a consumer that needs to tell an unset value apart must test for that value.
        /// </summary>
        private DateTime _CDSLID;
        [DataMember]
        public DateTime CDSLID
        {
            get { return _CDSLID; }
            set { SetValue(ref _CDSLID, value, "CDSLID"); }
        }

        /// <summary>
        /// The three e-mail fields are independent strings; none is filled from another, and any of
        /// them may stay null.
        /// </summary>
        private string _CEMAILADDRESSBCC;
        [DataMember]
        public string CEMAILADDRESSBCC
        {
            get { return _CEMAILADDRESSBCC; }
            set { SetValue(ref _CEMAILADDRESSBCC, value, "CEMAILADDRESSBCC"); }
        }

        private string _CEMAILADDRESSCC;
        [DataMember]
        public string CEMAILADDRESSCC
        {
            get { return _CEMAILADDRESSCC; }
            set { SetValue(ref _CEMAILADDRESSCC, value, "CEMAILADDRESSCC"); }
        }

        /// <summary>
        /// The serialized names use the spelling ORIGNAL, as written in CEMAILADDRESSORIGNAL and
        /// CITPANNUMBERORIGNAL, while ReportHoldingSC spells its similar members ORIGINAL, so code
        /// that maps between the two types must match each name exactly.
        /// </summary>
        private string _CEMAILADDRESSORIGNAL;
        [DataMember]
        public string CEMAILADDRESSORIGNAL
        {
            get { return _CEMAILADDRESSORIGNAL; }
            set { SetValue(ref _CEMAILADDRESSORIGNAL, value, "CEMAILADDRESSORIGNAL"); }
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

        private string _CITPANNUMBERORIGNAL;
        [DataMember]
        public string CITPANNUMBERORIGNAL
        {
            get { return _CITPANNUMBERORIGNAL; }
            set { SetValue(ref _CITPANNUMBERORIGNAL, value, "CITPANNUMBERORIGNAL"); }
        }

        /// <summary>
        /// The client address comes as three separate lines, each possibly null; the class does not
        /// join them.
        /// </summary>
        private string _CLTADDR1;
        [DataMember]
        public string CLTADDR1
        {
            get { return _CLTADDR1; }
            set { SetValue(ref _CLTADDR1, value, "CLTADDR1"); }
        }

        private string _CLTADDR2;
        [DataMember]
        public string CLTADDR2
        {
            get { return _CLTADDR2; }
            set { SetValue(ref _CLTADDR2, value, "CLTADDR2"); }
        }

        private string _CLTADDR3;
        [DataMember]
        public string CLTADDR3
        {
            get { return _CLTADDR3; }
            set { SetValue(ref _CLTADDR3, value, "CLTADDR3"); }
        }

        private int _CLTDPID;
        [DataMember]
        public int CLTDPID
        {
            get { return _CLTDPID; }
            set { SetValue(ref _CLTDPID, value, "CLTDPID"); }
        }

        private string _CLTPRINO;
        [DataMember]
        public string CLTPRINO
        {
            get { return _CLTPRINO; }
            set { SetValue(ref _CLTPRINO, value, "CLTPRINO"); }
        }

        private string _CRTAADATTENTION;
        [DataMember]
        public string CRTAADATTENTION
        {
            get { return _CRTAADATTENTION; }
            set { SetValue(ref _CRTAADATTENTION, value, "CRTAADATTENTION"); }
        }

        /// <summary>
        /// The RTA address likewise spans three lines plus city, state, country and zip, all
        /// independent strings.
        /// </summary>
        private string _CRTAADDRESS1;
        [DataMember]
        public string CRTAADDRESS1
        {
            get { return _CRTAADDRESS1; }
            set { SetValue(ref _CRTAADDRESS1, value, "CRTAADDRESS1"); }
        }

        private string _CRTAADDRESS2;
        [DataMember]
        public string CRTAADDRESS2
        {
            get { return _CRTAADDRESS2; }
            set { SetValue(ref _CRTAADDRESS2, value, "CRTAADDRESS2"); }
        }

        private string _CRTAADDRESS3;
        [DataMember]
        public string CRTAADDRESS3
        {
            get { return _CRTAADDRESS3; }
            set { SetValue(ref _CRTAADDRESS3, value, "CRTAADDRESS3"); }
        }

        private string _CRTACITY;
        [DataMember]
        public string CRTACITY
        {
            get { return _CRTACITY; }
            set { SetValue(ref _CRTACITY, value, "CRTACITY"); }
        }

        private string _CRTACOUNTRY;
        [DataMember]
        public string CRTACOUNTRY
        {
            get { return _CRTACOUNTRY; }
            set { SetValue(ref _CRTACOUNTRY, value, "CRTACOUNTRY"); }
        }

        private string _CRTAFIRSTNAME;
        [DataMember]
        public string CRTAFIRSTNAME
        {
            get { return _CRTAFIRSTNAME; }
            set { SetValue(ref _CRTAFIRSTNAME, value, "CRTAFIRSTNAME"); }
        }

        /// <summary>
        /// The two phone fields are free text; nothing here formats or checks them.
        /// </summary>
        private string _CRTAPHONE1;
        [DataMember]
        public string CRTAPHONE1
        {
            get { return _CRTAPHONE1; }
            set { SetValue(ref _CRTAPHONE1, value, "CRTAPHONE1"); }
        }

        private string _CRTAPHONE2;
        [DataMember]
        public string CRTAPHONE2
        {
            get { return _CRTAPHONE2; }
            set { SetValue(ref _CRTAPHONE2, value, "CRTAPHONE2"); }
        }

        private string _CRTASTATE;
        [DataMember]
        public string CRTASTATE
        {
            get { return _CRTASTATE; }
            set { SetValue(ref _CRTASTATE, value, "CRTASTATE"); }
        }

        private string _CRTAZIP;
        [DataMember]
        public string CRTAZIP
        {
            get { return _CRTAZIP; }
            set { SetValue(ref _CRTAZIP, value, "CRTAZIP"); }
        }

        /// <summary>
        /// DDRNSETUPDATE is also a non-nullable DateTime that defaults to DateTime.MinValue, unlike
        /// the nullable dates in ReportNomineeRegSC and ReportPOARegSC.
        /// </summary>
        private DateTime _DDRNSETUPDATE;
        [DataMember]
        public DateTime DDRNSETUPDATE
        {
            get { return _DDRNSETUPDATE; }
            set { SetValue(ref _DDRNSETUPDATE, value, "DDRNSETUPDATE"); }
        }

        private int _EMPID;
        [DataMember]
        public int EMPID
        {
            get { return _EMPID; }
            set { SetValue(ref _EMPID, value, "EMPID"); }
        }

        private string _FOGADD1;
        [DataMember]
        public string FOGADD1
        {
            get { return _FOGADD1; }
            set { SetValue(ref _FOGADD1, value, "FOGADD1"); }
        }

        private string _FOGADD2;
        [DataMember]
        public string FOGADD2
        {
            get { return _FOGADD2; }
            set { SetValue(ref _FOGADD2, value, "FOGADD2"); }
        }

        private string _FOGADD3;
        [DataMember]
        public string FOGADD3
        {
            get { return _FOGADD3; }
            set { SetValue(ref _FOGADD3, value, "FOGADD3"); }
        }

        private string _FOGFAX;
        [DataMember]
        public string FOGFAX
        {
            get { return _FOGFAX; }
            set { SetValue(ref _FOGFAX, value, "FOGFAX"); }
        }

        private int _FOGID;
        [DataMember]
        public int FOGID
        {
            get { return _FOGID; }
            set { SetValue(ref _FOGID, value, "FOGID"); }
        }

        /// <summary>
        /// FOGNAME is an int, as is NAME below, so these members hold numbers rather than text and
        /// default to 0.
        /// </summary>
        private int _FOGNAME;
        [DataMember]
        public int FOGNAME
        {
            get { return _FOGNAME; }
            set { SetValue(ref _FOGNAME, value, "FOGNAME"); }
        }

        private string _FOGPHONE;
        [DataMember]
        public string FOGPHONE
        {
            get { return _FOGPHONE; }
            set { SetValue(ref _FOGPHONE, value, "FOGPHONE"); }
        }

        private int _INDEX;
        [DataMember]
        public int INDEX
        {
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, "INDEX"); }
        }

        /// <summary>
        /// NAGE is a long and is stored as given; the class does not derive it from DDRNSETUPDATE
        /// or any other date.
        /// </summary>
        private long _NAGE;
        [DataMember]
        public long NAGE
        {
            get { return _NAGE; }
            set { SetValue(ref _NAGE, value, "NAGE"); }
        }

        private int _NAME;
        [DataMember]
        public int NAME
        {
            get { return _NAME; }
            set { SetValue(ref _NAME, value, "NAME"); }
        }

        /// <summary>
        /// NCD_ID, NID and NRTAID are further int keys, each 0 until set; the class keeps no
        /// relation between them.
        /// </summary>
        private int _NCD_ID;
        [DataMember]
        public int NCD_ID
        {
            get { return _NCD_ID; }
            set { SetValue(ref _NCD_ID, value, "NCD_ID"); }
        }

        /// <summary>
        /// NDEMATREQQTY is a double, so a fractional quantity such as 12.5 is kept and binary
        /// rounding applies: a value computed as 0.1 + 0.2 is stored as 0.30000000000000004.
        /// </summary>
        private double _NDEMATREQQTY;
        [DataMember]
        public double NDEMATREQQTY
        {
            get { return _NDEMATREQQTY; }
            set { SetValue(ref _NDEMATREQQTY, value, "NDEMATREQQTY"); }
        }

        /// <summary>
        /// NDEMATREQUESTNUMBER is a long, so request numbers beyond int.MaxValue (2,147,483,647)
        /// fit; copying one into an int member would overflow.
        /// </summary>
        private long _NDEMATREQUESTNUMBER;
        [DataMember]
        public long NDEMATREQUESTNUMBER
        {
            get { return _NDEMATREQUESTNUMBER; }
            set { SetValue(ref _NDEMATREQUESTNUMBER, value, "NDEMATREQUESTNUMBER"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private int _NID;
        [DataMember]
        public int NID
        {
            get { return _NID; }
            set { SetValue(ref _NID, value, "NID"); }
        }

        private int _NRTAID;
        [DataMember]
        public int NRTAID
        {
            get { return _NRTAID; }
            set { SetValue(ref _NRTAID, value, "NRTAID"); }
        }

        /// <summary>
        /// NSPECIALINDEX is an int separate from INDEX; both default to 0 and this class assigns
        /// neither.
        /// </summary>
        private int _NSPECIALINDEX;
        [DataMember]
        public int NSPECIALINDEX
        {
            get { return _NSPECIALINDEX; }
            set { SetValue(ref _NSPECIALINDEX, value, "NSPECIALINDEX"); }
        }

        /// <summary>
        /// POSITION is a string, so any ordering or numeric meaning it carries has to be parsed by
        /// the reader.
        /// </summary>
        private string _POSITION;
        [DataMember]
        public string POSITION
        {
            get { return _POSITION; }
            set { SetValue(ref _POSITION, value, "POSITION"); }
        }
    }
}
