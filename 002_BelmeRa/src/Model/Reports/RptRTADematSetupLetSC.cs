/*
 * Holds a flat set of serializable values as a data contract. The members cover client and holder
 * names, client, RTA and FOG address and contact lines, identifiers, counters, two DateTime values
 * and two double quantities. Every property keeps a private backing field and routes writes
 * through SetValue inherited from ModelBase, passing the field by reference and the property's
 * name. No property computes from another, so assignments are independent and unordered. Several
 * names and types repeat those in RptRTADematRejLetSC, such as CCLIENTBOID, CLTDPID, the CRTA
 * address lines and the e-mail fields, so those values copy between the two without conversion.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// Without Order on any DataMember, DataContractSerializer writes members in ordinal
    /// alphabetical order. So CEMAILADDRESSCC, though declared near the end, is written after
    /// CDRFNUMBER and before CISINCODE. Moving declarations therefore leaves the serialized layout
    /// unchanged.
    /// </summary>
    [DataContract]
    public class RptRTADematSetupLetSC : ModelBase<RptRTADematSetupLetSC>
    {
        /// <summary>
        /// The client address, city and PIN text is held as plain strings with no format checks. A
        /// PIN with leading zeros, for example, keeps them.
        /// </summary>
        private string _CCITYPIN;
        [DataMember]
        public string CCITYPIN
        {
            get { return _CCITYPIN; }
            set { SetValue(ref _CCITYPIN, value, "CCITYPIN"); }
        }

        private string _CCLIENTADDRESS1;
        [DataMember]
        public string CCLIENTADDRESS1
        {
            get { return _CCLIENTADDRESS1; }
            set { SetValue(ref _CCLIENTADDRESS1, value, "CCLIENTADDRESS1"); }
        }

        private string _CCLIENTADDRESS2;
        [DataMember]
        public string CCLIENTADDRESS2
        {
            get { return _CCLIENTADDRESS2; }
            set { SetValue(ref _CCLIENTADDRESS2, value, "CCLIENTADDRESS2"); }
        }

        private string _CCLIENTADDRESS3;
        [DataMember]
        public string CCLIENTADDRESS3
        {
            get { return _CCLIENTADDRESS3; }
            set { SetValue(ref _CCLIENTADDRESS3, value, "CCLIENTADDRESS3"); }
        }

        /// <summary>
        /// CCLIENTBOID has the same name and string type as in RptRTADematRejLetSC, so a value
        /// copies across unchanged.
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

        private string _CCUSTOMERSTATUS;
        [DataMember]
        public string CCUSTOMERSTATUS
        {
            get { return _CCUSTOMERSTATUS; }
            set { SetValue(ref _CCUSTOMERSTATUS, value, "CCUSTOMERSTATUS"); }
        }

        /// <summary>
        /// CDPID and CLTDPID are separate ints. Setting one does not update the other, and both
        /// default to 0.
        /// </summary>
        private int _CDPID;
        [DataMember]
        public int CDPID
        {
            get { return _CDPID; }
            set { SetValue(ref _CDPID, value, "CDPID"); }
        }

        private string _CDRFNUMBER;
        [DataMember]
        public string CDRFNUMBER
        {
            get { return _CDRFNUMBER; }
            set { SetValue(ref _CDRFNUMBER, value, "CDRFNUMBER"); }
        }

        /// <summary>
        /// CISINCODE, CISINDESC and CISINSHORTNAME are independent strings. None is filled from
        /// another, so a description can be present while the code is null.
        /// </summary>
        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CISINDESC;
        [DataMember]
        public string CISINDESC
        {
            get { return _CISINDESC; }
            set { SetValue(ref _CISINDESC, value, "CISINDESC"); }
        }

        private string _CISINSHORTNAME;
        [DataMember]
        public string CISINSHORTNAME
        {
            get { return _CISINSHORTNAME; }
            set { SetValue(ref _CISINSHORTNAME, value, "CISINSHORTNAME"); }
        }

        /// <summary>
        /// CLOCKINSTATUS and CCUSTOMERSTATUS are free text; no allowed set of values is enforced
        /// here.
        /// </summary>
        private string _CLOCKINSTATUS;
        [DataMember]
        public string CLOCKINSTATUS
        {
            get { return _CLOCKINSTATUS; }
            set { SetValue(ref _CLOCKINSTATUS, value, "CLOCKINSTATUS"); }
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

        /// <summary>
        /// The RTA address and contact strings are not derived from RTACITY, RTAIDADDR or RTAPIN
        /// further down. Each pair is set separately and can disagree.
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

        private string _CRTAFAXNO;
        [DataMember]
        public string CRTAFAXNO
        {
            get { return _CRTAFAXNO; }
            set { SetValue(ref _CRTAFAXNO, value, "CRTAFAXNO"); }
        }

        private string _CRTAFIRSTNAME;
        [DataMember]
        public string CRTAFIRSTNAME
        {
            get { return _CRTAFIRSTNAME; }
            set { SetValue(ref _CRTAFIRSTNAME, value, "CRTAFIRSTNAME"); }
        }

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
        /// CSECONDHOLDER and CTHIRDHOLDER stay null unless assigned. Consumers must treat null as a
        /// valid state rather than as an error.
        /// </summary>
        private string _CSECONDHOLDER;
        [DataMember]
        public string CSECONDHOLDER
        {
            get { return _CSECONDHOLDER; }
            set { SetValue(ref _CSECONDHOLDER, value, "CSECONDHOLDER"); }
        }

        private string _CSTATECOUNTRY;
        [DataMember]
        public string CSTATECOUNTRY
        {
            get { return _CSTATECOUNTRY; }
            set { SetValue(ref _CSTATECOUNTRY, value, "CSTATECOUNTRY"); }
        }

        private string _CTHIRDHOLDER;
        [DataMember]
        public string CTHIRDHOLDER
        {
            get { return _CTHIRDHOLDER; }
            set { SetValue(ref _CTHIRDHOLDER, value, "CTHIRDHOLDER"); }
        }

        /// <summary>
        /// CTOTALQTY holds the total as text while NDEMATREQQTY is a double. Arithmetic on the
        /// total needs parsing first, and nothing here keeps the two consistent.
        /// </summary>
        private string _CTOTALQTY;
        [DataMember]
        public string CTOTALQTY
        {
            get { return _CTOTALQTY; }
            set { SetValue(ref _CTOTALQTY, value, "CTOTALQTY"); }
        }

        /// <summary>
        /// DDRNSETUPDATE is a non-nullable DateTime, so an unset value is DateTime.MinValue rather
        /// than null.
        /// </summary>
        private DateTime _DDRNSETUPDATE;
        [DataMember]
        public DateTime DDRNSETUPDATE
        {
            get { return _DDRNSETUPDATE; }
            set { SetValue(ref _DDRNSETUPDATE, value, "DDRNSETUPDATE"); }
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

        /// <summary>
        /// Like DDRNSETUPDATE, this DateTime cannot be null and defaults to DateTime.MinValue when
        /// not assigned.
        /// </summary>
        private DateTime _FOGCDSLID;
        [DataMember]
        public DateTime FOGCDSLID
        {
            get { return _FOGCDSLID; }
            set { SetValue(ref _FOGCDSLID, value, "FOGCDSLID"); }
        }

        /// <summary>
        /// FOGEMPID and FOGID are independent ints that default to 0.
        /// </summary>
        private int _FOGEMPID;
        [DataMember]
        public int FOGEMPID
        {
            get { return _FOGEMPID; }
            set { SetValue(ref _FOGEMPID, value, "FOGEMPID"); }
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

        private string _FOGPOSITION;
        [DataMember]
        public string FOGPOSITION
        {
            get { return _FOGPOSITION; }
            set { SetValue(ref _FOGPOSITION, value, "FOGPOSITION"); }
        }

        /// <summary>
        /// INDEX and NSPECIALINDEX accept any int, including negatives and duplicates, because no
        /// range or uniqueness check exists here.
        /// </summary>
        private int _INDEX;
        [DataMember]
        public int INDEX
        {
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, "INDEX"); }
        }

        /// <summary>
        /// As a double, the requested quantity keeps fractions, e.g. 10.25 round-trips unchanged.
        /// </summary>
        private double _NDEMATREQQTY;
        [DataMember]
        public double NDEMATREQQTY
        {
            get { return _NDEMATREQQTY; }
            set { SetValue(ref _NDEMATREQQTY, value, "NDEMATREQQTY"); }
        }

        /// <summary>
        /// NDRNNUMBER is an int, whereas CDRFNUMBER above is text. The two are not cross-checked.
        /// </summary>
        private int _NDRNNUMBER;
        [DataMember]
        public int NDRNNUMBER
        {
            get { return _NDRNNUMBER; }
            set { SetValue(ref _NDRNNUMBER, value, "NDRNNUMBER"); }
        }

        /// <summary>
        /// NNOOFCERTIFICATES is a double, so a value such as 2.5 is stored as given; nothing rounds
        /// it to a whole count.
        /// </summary>
        private double _NNOOFCERTIFICATES;
        [DataMember]
        public double NNOOFCERTIFICATES
        {
            get { return _NNOOFCERTIFICATES; }
            set { SetValue(ref _NNOOFCERTIFICATES, value, "NNOOFCERTIFICATES"); }
        }

        /// <summary>
        /// NRTAID, NRTANO and NRTAREQUESTID are three separate ints. Assigning one leaves the
        /// others at their current values.
        /// </summary>
        private int _NRTAID;
        [DataMember]
        public int NRTAID
        {
            get { return _NRTAID; }
            set { SetValue(ref _NRTAID, value, "NRTAID"); }
        }

        private int _NRTANO;
        [DataMember]
        public int NRTANO
        {
            get { return _NRTANO; }
            set { SetValue(ref _NRTANO, value, "NRTANO"); }
        }

        private int _NRTAREQUESTID;
        [DataMember]
        public int NRTAREQUESTID
        {
            get { return _NRTAREQUESTID; }
            set { SetValue(ref _NRTAREQUESTID, value, "NRTAREQUESTID"); }
        }

        private int _NSPECIALINDEX;
        [DataMember]
        public int NSPECIALINDEX
        {
            get { return _NSPECIALINDEX; }
            set { SetValue(ref _NSPECIALINDEX, value, "NSPECIALINDEX"); }
        }

        /// <summary>
        /// NSRNO has no sequence logic here, so repeated or skipped numbers across records are
        /// accepted.
        /// </summary>
        private int _NSRNO;
        [DataMember]
        public int NSRNO
        {
            get { return _NSRNO; }
            set { SetValue(ref _NSRNO, value, "NSRNO"); }
        }

        /// <summary>
        /// NSUBTRANSACTION and NTRANSACTION are independent ints with no parent-child check between
        /// them.
        /// </summary>
        private int _NSUBTRANSACTION;
        [DataMember]
        public int NSUBTRANSACTION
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
        /// RTACITY is distinct from CRTACITY above; the serializer writes both, and setting one
        /// does not change the other.
        /// </summary>
        private string _RTACITY;
        [DataMember]
        public string RTACITY
        {
            get { return _RTACITY; }
            set { SetValue(ref _RTACITY, value, "RTACITY"); }
        }

        private string _RTAIDADDR;
        [DataMember]
        public string RTAIDADDR
        {
            get { return _RTAIDADDR; }
            set { SetValue(ref _RTAIDADDR, value, "RTAIDADDR"); }
        }

        private string _RTAPIN;
        [DataMember]
        public string RTAPIN
        {
            get { return _RTAPIN; }
            set { SetValue(ref _RTAPIN, value, "RTAPIN"); }
        }

        /// <summary>
        /// NFIRMNUMBER is declared after RTAPIN but is written between NDRNNUMBER and
        /// NNOOFCERTIFICATES by the alphabetical ordering.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// The CC and BCC addresses are single strings. Nothing here splits or validates multiple
        /// recipients.
        /// </summary>
        private string _CEMAILADDRESSCC;
        [DataMember]
        public string CEMAILADDRESSCC
        {
            get { return _CEMAILADDRESSCC; }
            set { SetValue(ref _CEMAILADDRESSCC, value, "CEMAILADDRESSCC"); }
        }

        private string _CEMAILADDRESSBCC;
        [DataMember]
        public string CEMAILADDRESSBCC
        {
            get { return _CEMAILADDRESSBCC; }
            set { SetValue(ref _CEMAILADDRESSBCC, value, "CEMAILADDRESSBCC"); }
        }

        /// <summary>
        /// These two fields match RptRTADematRejLetSC in name and type, so the values carry over
        /// between the two contracts without conversion.
        /// </summary>
        private string _CEMAILADDRESSORIGNAL;
        [DataMember]
        public string CEMAILADDRESSORIGNAL
        {
            get { return _CEMAILADDRESSORIGNAL; }
            set { SetValue(ref _CEMAILADDRESSORIGNAL, value, "CEMAILADDRESSORIGNAL"); }
        }

        private string _CITPANNUMBERORIGNAL;
        [DataMember]
        public string CITPANNUMBERORIGNAL
        {
            get { return _CITPANNUMBERORIGNAL; }
            set { SetValue(ref _CITPANNUMBERORIGNAL, value, "CITPANNUMBERORIGNAL"); }
        }
    }
}
