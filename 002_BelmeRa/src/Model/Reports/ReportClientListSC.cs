/*
 * Serves as one row type for client-list style reports. It holds several dozen independent
 * data-contract properties: ids, names, several separate sets of address lines, phone and fax
 * text, status and rejection text, and assorted serial numbers. Every property setter hands its
 * value and its own name to the base class's SetValue. A row is built either empty and filled
 * property by property, or through the nine-argument constructor, which fills only BOID,
 * CLIENTNAME and PRINTADDRESS1 to PRINTADDRESS5. Nothing links one property to another after
 * construction, so later edits to other address fields leave the PRINTADDRESS lines unchanged.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class ReportClientListSC : ModelBase<ReportClientListSC>
    {
        /// <summary>
        /// Declaring the nine-argument constructor removes the implicit parameterless one. This
        /// explicit one keeps new ReportClientListSC() compiling for callers that build rows empty,
        /// leaving every property at its type default: null strings, 0 numbers, DateTime.MinValue
        /// and null nullable dates.
        /// </summary>
        public ReportClientListSC()
        {
        }

        /// <summary>
        /// A client-list row from a letter's client: id, name and the address lines as the client
        /// list prints them (city/pin with state on line 4, telephone and fax on line 5).
        /// </summary>
        public ReportClientListSC(object vBoId, string vName, string vAddress1, string vAddress2, string vAddress3, string vCityPin, string vState, string vTelephone, string vFax)
        {
            // Convert.ToString turns the object id into text, so a number 12345 becomes "12345"
            // and a null id becomes an empty string rather than null.
            BOID = Convert.ToString(vBoId);
            // The name is stored exactly as passed, null included; unlike the id, it is not
            // converted or trimmed.
            CLIENTNAME = vName;
            // The three address lines are copied as given, with no trimming or null replacement,
            // so PRINTADDRESS1 to PRINTADDRESS3 can be null or carry stray spaces.
            PRINTADDRESS1 = vAddress1;
            PRINTADDRESS2 = vAddress2;
            PRINTADDRESS3 = vAddress3;
            // The city/pin value is null-guarded and trimmed before the fixed ", " separator, but
            // the state is appended as given. For example, " Town 123456 " and "ST" give "Town
            // 123456, ST". A null city/pin gives ", ST", and a null state gives "Town 123456, "
            // because concatenating null adds nothing. The separator is therefore always present.
            PRINTADDRESS4 = (vCityPin ?? string.Empty).Trim() + ", " + vState;
            PRINTADDRESS5 = string.IsNullOrWhiteSpace(vFax) ? vTelephone : vTelephone + "  Fax: " + vFax;
        }

        /// <summary>
        /// ADDRESS, ADDRESS1 to ADDRESS3, CCLIENTADDRESS, CLTADDR1 to CLTADDR3, FOGADD1 to FOGADD3
        /// and PRINTADDRESS1 to PRINTADDRESS6 are separate stores. Nothing here copies one set into
        /// another, so each set holds only what its own writer assigned.
        /// </summary>
        private string _ADDRESS;
        [DataMember]
        public string ADDRESS
        {
            get { return _ADDRESS; }
            set { SetValue(ref _ADDRESS, value, "ADDRESS"); }
        }

        private string _ADDRESS1;
        [DataMember]
        public string ADDRESS1
        {
            get { return _ADDRESS1; }
            set { SetValue(ref _ADDRESS1, value, "ADDRESS1"); }
        }

        private string _ADDRESS2;
        [DataMember]
        public string ADDRESS2
        {
            get { return _ADDRESS2; }
            set { SetValue(ref _ADDRESS2, value, "ADDRESS2"); }
        }

        private string _ADDRESS3;
        [DataMember]
        public string ADDRESS3
        {
            get { return _ADDRESS3; }
            set { SetValue(ref _ADDRESS3, value, "ADDRESS3"); }
        }

        private string _BFH;
        [DataMember]
        public string BFH
        {
            get { return _BFH; }
            set { SetValue(ref _BFH, value, "BFH"); }
        }

        /// <summary>
        /// Only BOID receives the constructor's id. CCLIENTBOID, CLIENTID and NCLIENTID are
        /// independent members and stay at their defaults for constructor-built rows.
        /// </summary>
        private string _BOID;
        [DataMember]
        public string BOID
        {
            get { return _BOID; }
            set { SetValue(ref _BOID, value, "BOID"); }
        }

        private string _BRANCHCODE;
        [DataMember]
        public string BRANCHCODE
        {
            get { return _BRANCHCODE; }
            set { SetValue(ref _BRANCHCODE, value, "BRANCHCODE"); }
        }

        private string _BRANCHNAME;
        [DataMember]
        public string BRANCHNAME
        {
            get { return _BRANCHNAME; }
            set { SetValue(ref _BRANCHNAME, value, "BRANCHNAME"); }
        }

        private string _CAREAID;
        [DataMember]
        public string CAREAID
        {
            get { return _CAREAID; }
            set { SetValue(ref _CAREAID, value, "CAREAID"); }
        }

        private string _CCLIENTADDRESS;
        [DataMember]
        public string CCLIENTADDRESS
        {
            get { return _CCLIENTADDRESS; }
            set { SetValue(ref _CCLIENTADDRESS, value, "CCLIENTADDRESS"); }
        }

        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTCITYPIN;
        [DataMember]
        public string CCLIENTCITYPIN
        {
            get { return _CCLIENTCITYPIN; }
            set { SetValue(ref _CCLIENTCITYPIN, value, "CCLIENTCITYPIN"); }
        }

        private string _CCLIENTCOUNTRY;
        [DataMember]
        public string CCLIENTCOUNTRY
        {
            get { return _CCLIENTCOUNTRY; }
            set { SetValue(ref _CCLIENTCOUNTRY, value, "CCLIENTCOUNTRY"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CCLIENTSTATE;
        [DataMember]
        public string CCLIENTSTATE
        {
            get { return _CCLIENTSTATE; }
            set { SetValue(ref _CCLIENTSTATE, value, "CCLIENTSTATE"); }
        }

        /// <summary>
        /// Nullable DateTime, so an unset value stays null and can be told apart from a real date;
        /// DEMATQTY and DRNNO behave the same way.
        /// </summary>
        private DateTime? _CDSLID;
        [DataMember]
        public DateTime? CDSLID
        {
            get { return _CDSLID; }
            set { SetValue(ref _CDSLID, value, "CDSLID"); }
        }

        /// <summary>
        /// Plain int members such as this one default to 0, so a row cannot distinguish an unset
        /// value from a genuine 0; the same applies to the other int members in this class.
        /// </summary>
        private int _CEMAILID;
        [DataMember]
        public int CEMAILID
        {
            get { return _CEMAILID; }
            set { SetValue(ref _CEMAILID, value, "CEMAILID"); }
        }

        private string _CFOLIO;
        [DataMember]
        public string CFOLIO
        {
            get { return _CFOLIO; }
            set { SetValue(ref _CFOLIO, value, "CFOLIO"); }
        }

        private string _CFOLIONO;
        [DataMember]
        public string CFOLIONO
        {
            get { return _CFOLIONO; }
            set { SetValue(ref _CFOLIONO, value, "CFOLIONO"); }
        }

        private string _CHOLDERNAME;
        [DataMember]
        public string CHOLDERNAME
        {
            get { return _CHOLDERNAME; }
            set { SetValue(ref _CHOLDERNAME, value, "CHOLDERNAME"); }
        }

        private string _CITY;
        [DataMember]
        public string CITY
        {
            get { return _CITY; }
            set { SetValue(ref _CITY, value, "CITY"); }
        }

        private string _CLIENTID;
        [DataMember]
        public string CLIENTID
        {
            get { return _CLIENTID; }
            set { SetValue(ref _CLIENTID, value, "CLIENTID"); }
        }

        /// <summary>
        /// CLIENTNAME receives the constructor's name argument. CCLIENTNAME, CHOLDERNAME and
        /// NOMINEENAME are separate members and are not touched by it.
        /// </summary>
        private string _CLIENTNAME;
        [DataMember]
        public string CLIENTNAME
        {
            get { return _CLIENTNAME; }
            set { SetValue(ref _CLIENTNAME, value, "CLIENTNAME"); }
        }

        /// <summary>
        /// Non-nullable DateTime: a row that never sets it carries DateTime.MinValue rather than
        /// null.
        /// </summary>
        private DateTime _CLOSING_DATE;
        [DataMember]
        public DateTime CLOSING_DATE
        {
            get { return _CLOSING_DATE; }
            set { SetValue(ref _CLOSING_DATE, value, "CLOSING_DATE"); }
        }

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

        private string _CMOBILENO;
        [DataMember]
        public string CMOBILENO
        {
            get { return _CMOBILENO; }
            set { SetValue(ref _CMOBILENO, value, "CMOBILENO"); }
        }

        private string _CMSG;
        [DataMember]
        public string CMSG
        {
            get { return _CMSG; }
            set { SetValue(ref _CMSG, value, "CMSG"); }
        }

        private string _CPA;
        [DataMember]
        public string CPA
        {
            get { return _CPA; }
            set { SetValue(ref _CPA, value, "CPA"); }
        }

        private string _CREJECTIONREASON;
        [DataMember]
        public string CREJECTIONREASON
        {
            get { return _CREJECTIONREASON; }
            set { SetValue(ref _CREJECTIONREASON, value, "CREJECTIONREASON"); }
        }

        private string _CSTATUS;
        [DataMember]
        public string CSTATUS
        {
            get { return _CSTATUS; }
            set { SetValue(ref _CSTATUS, value, "CSTATUS"); }
        }

        private DateTime? _DEMATQTY;
        [DataMember]
        public DateTime? DEMATQTY
        {
            get { return _DEMATQTY; }
            set { SetValue(ref _DEMATQTY, value, "DEMATQTY"); }
        }

        private int _DEMATREJECTEDQTY;
        [DataMember]
        public int DEMATREJECTEDQTY
        {
            get { return _DEMATREJECTEDQTY; }
            set { SetValue(ref _DEMATREJECTEDQTY, value, "DEMATREJECTEDQTY"); }
        }

        private string _DPID;
        [DataMember]
        public string DPID
        {
            get { return _DPID; }
            set { SetValue(ref _DPID, value, "DPID"); }
        }

        private DateTime? _DRNNO;
        [DataMember]
        public DateTime? DRNNO
        {
            get { return _DRNNO; }
            set { SetValue(ref _DRNNO, value, "DRNNO"); }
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

        private string _FOGMBNO;
        [DataMember]
        public string FOGMBNO
        {
            get { return _FOGMBNO; }
            set { SetValue(ref _FOGMBNO, value, "FOGMBNO"); }
        }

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

        private string _ISINCODE;
        [DataMember]
        public string ISINCODE
        {
            get { return _ISINCODE; }
            set { SetValue(ref _ISINCODE, value, "ISINCODE"); }
        }

        private int _NALLSLNO;
        [DataMember]
        public int NALLSLNO
        {
            get { return _NALLSLNO; }
            set { SetValue(ref _NALLSLNO, value, "NALLSLNO"); }
        }

        private int _NAME;
        [DataMember]
        public int NAME
        {
            get { return _NAME; }
            set { SetValue(ref _NAME, value, "NAME"); }
        }

        /// <summary>
        /// NCLIENTID is the only long member. Ids above 2,147,483,647 fit here but not in int-typed
        /// id members such as CLTDPID, FOGID or RTAID.
        /// </summary>
        private long _NCLIENTID;
        [DataMember]
        public long NCLIENTID
        {
            get { return _NCLIENTID; }
            set { SetValue(ref _NCLIENTID, value, "NCLIENTID"); }
        }

        private string _NCLIENTRESIDENTIALPHONE;
        [DataMember]
        public string NCLIENTRESIDENTIALPHONE
        {
            get { return _NCLIENTRESIDENTIALPHONE; }
            set { SetValue(ref _NCLIENTRESIDENTIALPHONE, value, "NCLIENTRESIDENTIALPHONE"); }
        }

        private int _NLOOPCNT;
        [DataMember]
        public int NLOOPCNT
        {
            get { return _NLOOPCNT; }
            set { SetValue(ref _NLOOPCNT, value, "NLOOPCNT"); }
        }

        private string _NOMINEENAME;
        [DataMember]
        public string NOMINEENAME
        {
            get { return _NOMINEENAME; }
            set { SetValue(ref _NOMINEENAME, value, "NOMINEENAME"); }
        }

        private int _NSERIALNO;
        [DataMember]
        public int NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
        }

        private int _NSRNO;
        [DataMember]
        public int NSRNO
        {
            get { return _NSRNO; }
            set { SetValue(ref _NSRNO, value, "NSRNO"); }
        }

        /// <summary>
        /// PIN, CITY and CCLIENTCITYPIN are not filled by the constructor, which folds the city/pin
        /// argument into PRINTADDRESS4 instead.
        /// </summary>
        private string _PIN;
        [DataMember]
        public string PIN
        {
            get { return _PIN; }
            set { SetValue(ref _PIN, value, "PIN"); }
        }

        private string _POSITION;
        [DataMember]
        public string POSITION
        {
            get { return _POSITION; }
            set { SetValue(ref _POSITION, value, "POSITION"); }
        }

        /// <summary>
        /// PRINTADDRESS1 to PRINTADDRESS5 are the lines the nine-argument constructor fills.
        /// Assigning one later simply overwrites that output, and no other line is recomputed.
        /// </summary>
        private string _PRINTADDRESS1;
        [DataMember]
        public string PRINTADDRESS1
        {
            get { return _PRINTADDRESS1; }
            set { SetValue(ref _PRINTADDRESS1, value, "PRINTADDRESS1"); }
        }

        private string _PRINTADDRESS2;
        [DataMember]
        public string PRINTADDRESS2
        {
            get { return _PRINTADDRESS2; }
            set { SetValue(ref _PRINTADDRESS2, value, "PRINTADDRESS2"); }
        }

        private string _PRINTADDRESS3;
        [DataMember]
        public string PRINTADDRESS3
        {
            get { return _PRINTADDRESS3; }
            set { SetValue(ref _PRINTADDRESS3, value, "PRINTADDRESS3"); }
        }

        private string _PRINTADDRESS4;
        [DataMember]
        public string PRINTADDRESS4
        {
            get { return _PRINTADDRESS4; }
            set { SetValue(ref _PRINTADDRESS4, value, "PRINTADDRESS4"); }
        }

        private string _PRINTADDRESS5;
        [DataMember]
        public string PRINTADDRESS5
        {
            get { return _PRINTADDRESS5; }
            set { SetValue(ref _PRINTADDRESS5, value, "PRINTADDRESS5"); }
        }

        /// <summary>
        /// PRINTADDRESS6 is never set by the constructor, so it stays null unless a caller assigns
        /// it.
        /// </summary>
        private string _PRINTADDRESS6;
        [DataMember]
        public string PRINTADDRESS6
        {
            get { return _PRINTADDRESS6; }
            set { SetValue(ref _PRINTADDRESS6, value, "PRINTADDRESS6"); }
        }

        private string _REJECTIONREASON;
        [DataMember]
        public string REJECTIONREASON
        {
            get { return _REJECTIONREASON; }
            set { SetValue(ref _REJECTIONREASON, value, "REJECTIONREASON"); }
        }

        private int _RTAID;
        [DataMember]
        public int RTAID
        {
            get { return _RTAID; }
            set { SetValue(ref _RTAID, value, "RTAID"); }
        }

        private string _RTANAME;
        [DataMember]
        public string RTANAME
        {
            get { return _RTANAME; }
            set { SetValue(ref _RTANAME, value, "RTANAME"); }
        }

        /// <summary>
        /// SINo, SiNo, SrNo, SerialNo, NSERIALNO, NSRNO and the string SNO are seven separate
        /// members. Names that differ only in letter case, like SINo and SiNo, are distinct C#
        /// properties and distinct data members, so setting one leaves the others untouched.
        /// </summary>
        private int _SINo;
        [DataMember]
        public int SINo
        {
            get { return _SINo; }
            set { SetValue(ref _SINo, value, "SINo"); }
        }

        private string _SNO;
        [DataMember]
        public string SNO
        {
            get { return _SNO; }
            set { SetValue(ref _SNO, value, "SNO"); }
        }

        private int _SerialNo;
        [DataMember]
        public int SerialNo
        {
            get { return _SerialNo; }
            set { SetValue(ref _SerialNo, value, "SerialNo"); }
        }

        private int _SiNo;
        [DataMember]
        public int SiNo
        {
            get { return _SiNo; }
            set { SetValue(ref _SiNo, value, "SiNo"); }
        }

        private int _SrNo;
        [DataMember]
        public int SrNo
        {
            get { return _SrNo; }
            set { SetValue(ref _SrNo, value, "SrNo"); }
        }
    }
}
