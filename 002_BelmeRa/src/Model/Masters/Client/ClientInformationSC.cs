/*
 * Carries a large, flat set of serializable text, date and flag values, laid out as one-off
 * members followed by repeated groups: three address groups, three Care_ groups, two GST_ groups,
 * one foreign address set, and a run of bank and address members. Repeated groups are told apart
 * only by a trailing 2 or 3 on otherwise parallel names, so each group is an independent copy
 * rather than an element of a list or a nested object. Each property owns exactly one private
 * field, and no property reads, derives or validates any other, so keeping related values
 * consistent falls entirely to the code that fills the object.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    /// <summary>
    /// Data-contract serialization is opt-in, so only the DataMember properties are written; the
    /// private backing fields carry no attribute and travel only through their properties.
    /// </summary>
    [DataContract]
    public class ClientInformationSC : ModelBase<ClientInformationSC>
    {
        /// <summary>
        /// Every property below has the same shape: a private field, a DataMember property of the
        /// same name without the underscore, a getter that returns the field, and a setter that
        /// passes the field by reference to SetValue together with the name.
        /// </summary>
        private string _CCLIENTNAME;
        /// <summary>
        /// DataMember sets no Name or Order, so the serialized name is the property name as
        /// spelled, and the data-contract serializer writes members alphabetically rather than in
        /// the order declared here.
        /// </summary>
        [DataMember]
        public string CCLIENTNAME
        {
            // The getter adds nothing, so whatever SetValue leaves in the field is exactly what
            // callers and the serializer see.
            get { return _CCLIENTNAME; }
            // The name is a plain string literal rather than nameof, so the compiler will not
            // notice if the property is renamed and the literal is not.
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        /// <summary>
        /// Held as text, so any leading zeros or letters in the value survive unchanged; length and
        /// format are not checked.
        /// </summary>
        private string _CDPINTERNALREFERENCENO;
        [DataMember]
        public string CDPINTERNALREFERENCENO
        {
            get { return _CDPINTERNALREFERENCENO; }
            set { SetValue(ref _CDPINTERNALREFERENCENO, value, "CDPINTERNALREFERENCENO"); }
        }

        /// <summary>
        /// A description stored as given; no code here derives it from a status code.
        /// </summary>
        private string _CDPSTATUSDESCRIPTION;
        [DataMember]
        public string CDPSTATUSDESCRIPTION
        {
            get { return _CDPSTATUSDESCRIPTION; }
            set { SetValue(ref _CDPSTATUSDESCRIPTION, value, "CDPSTATUSDESCRIPTION"); }
        }

        /// <summary>
        /// CDRCR and CLDDRCR are separate strings with no link between them, so setting one leaves
        /// the other as it was.
        /// </summary>
        private string _CDRCR;
        [DataMember]
        public string CDRCR
        {
            get { return _CDRCR; }
            set { SetValue(ref _CDRCR, value, "CDRCR"); }
        }

        /// <summary>
        /// One of several email-like strings on this type, alongside Email and EmailId further
        /// down; none is copied into another, so each must be filled on its own.
        /// </summary>
        private string _CEMAILADDRESS;
        [DataMember]
        public string CEMAILADDRESS
        {
            get { return _CEMAILADDRESS; }
            set { SetValue(ref _CEMAILADDRESS, value, "CEMAILADDRESS"); }
        }

        /// <summary>
        /// Accepts any string, including null and empty, which stay distinct values; no trimming or
        /// case change is applied.
        /// </summary>
        private string _CIXREVANCODE;
        [DataMember]
        public string CIXREVANCODE
        {
            get { return _CIXREVANCODE; }
            set { SetValue(ref _CIXREVANCODE, value, "CIXREVANCODE"); }
        }

        /// <summary>
        /// Its serialized name is exactly CLDDRCR, so a payload that supplies CDRCR fills the other
        /// member, not this one.
        /// </summary>
        private string _CLDDRCR;
        [DataMember]
        public string CLDDRCR
        {
            get { return _CLDDRCR; }
            set { SetValue(ref _CLDDRCR, value, "CLDDRCR"); }
        }

        /// <summary>
        /// Nullable, so an absent date stays null rather than becoming DateTime.MinValue; readers
        /// must check HasValue before using Value.
        /// </summary>
        private DateTime? _DENDTRANDATE;
        [DataMember]
        public DateTime? DENDTRANDATE
        {
            get { return _DENDTRANDATE; }
            set { SetValue(ref _DENDTRANDATE, value, "DENDTRANDATE"); }
        }

        /// <summary>
        /// Like the other DateTime? members, it has no tie to DLASTMARKDATE or to the transaction
        /// dates, and no order between them is enforced.
        /// </summary>
        private DateTime? _DLASTHOLDDATE;
        [DataMember]
        public DateTime? DLASTHOLDDATE
        {
            get { return _DLASTHOLDDATE; }
            set { SetValue(ref _DLASTHOLDDATE, value, "DLASTHOLDDATE"); }
        }

        /// <summary>
        /// Independent of DLASTHOLDDATE, so a record may carry either date, both, or neither.
        /// </summary>
        private DateTime? _DLASTMARKDATE;
        [DataMember]
        public DateTime? DLASTMARKDATE
        {
            get { return _DLASTMARKDATE; }
            set { SetValue(ref _DLASTMARKDATE, value, "DLASTMARKDATE"); }
        }

        /// <summary>
        /// DSTARTTRANDATE and DENDTRANDATE pair up only by name: a start later than the end is
        /// stored without complaint, so any range check must happen before these are set or after
        /// they are read.
        /// </summary>
        private DateTime? _DSTARTTRANDATE;
        [DataMember]
        public DateTime? DSTARTTRANDATE
        {
            get { return _DSTARTTRANDATE; }
            set { SetValue(ref _DSTARTTRANDATE, value, "DSTARTTRANDATE"); }
        }

        /// <summary>
        /// FirstHolder, SecondHolder and ThirdHolder are separate strings, not a list, so their
        /// order is fixed by the property names and an empty middle slot is allowed.
        /// </summary>
        private string _FirstHolder;
        [DataMember]
        public string FirstHolder
        {
            get { return _FirstHolder; }
            set { SetValue(ref _FirstHolder, value, "FirstHolder"); }
        }

        /// <summary>
        /// Null when unset, and null and the empty string are different values to anything that
        /// reads it.
        /// </summary>
        private string _SecondHolder;
        [DataMember]
        public string SecondHolder
        {
            get { return _SecondHolder; }
            set { SetValue(ref _SecondHolder, value, "SecondHolder"); }
        }

        /// <summary>
        /// The last holder slot; a fourth holder would need a new property with its own DataMember.
        /// </summary>
        private string _ThirdHolder;
        [DataMember]
        public string ThirdHolder
        {
            get { return _ThirdHolder; }
            set { SetValue(ref _ThirdHolder, value, "ThirdHolder"); }
        }

        /// <summary>
        /// Nominee and Guardian are independent strings, and nothing here requires one when the
        /// other is set.
        /// </summary>
        private string _Nominee;
        [DataMember]
        public string Nominee
        {
            get { return _Nominee; }
            set { SetValue(ref _Nominee, value, "Nominee"); }
        }

        private string _Guardian;
        [DataMember]
        public string Guardian
        {
            get { return _Guardian; }
            set { SetValue(ref _Guardian, value, "Guardian"); }
        }

        /// <summary>
        /// Address1 to Address3 with City, State, PinCode, Phone and Email form an address set with
        /// no prefix or suffix, separate from the Addr1 group below despite the close names.
        /// </summary>
        private string _Address1;
        [DataMember]
        public string Address1
        {
            get { return _Address1; }
            set { SetValue(ref _Address1, value, "Address1"); }
        }

        /// <summary>
        /// Address lines are independent strings: nothing joins or splits them, so text too long
        /// for one line is not carried over to the next.
        /// </summary>
        private string _Address2;
        [DataMember]
        public string Address2
        {
            get { return _Address2; }
            set { SetValue(ref _Address2, value, "Address2"); }
        }

        private string _Address3;
        [DataMember]
        public string Address3
        {
            get { return _Address3; }
            set { SetValue(ref _Address3, value, "Address3"); }
        }

        /// <summary>
        /// The first address group below declares no City, State or Pincode of its own, while
        /// groups 2 and 3 carry City2, State2, Pincode2 and City3, State3, Pincode3; these
        /// unsuffixed members are the only ones with those names.
        /// </summary>
        private string _City;
        [DataMember]
        public string City
        {
            get { return _City; }
            set { SetValue(ref _City, value, "City"); }
        }

        /// <summary>
        /// Holds only the state name; the unsuffixed State_Code further down is a separate string
        /// and is not kept in step with it.
        /// </summary>
        private string _State;
        [DataMember]
        public string State
        {
            get { return _State; }
            set { SetValue(ref _State, value, "State"); }
        }

        /// <summary>
        /// Spelled PinCode with a capital C, while the later groups use Pincode2 and Pincode3;
        /// serialized names follow each spelling, and a payload must match the case exactly.
        /// </summary>
        private string _PinCode;
        [DataMember]
        public string PinCode
        {
            get { return _PinCode; }
            set { SetValue(ref _PinCode, value, "PinCode"); }
        }

        /// <summary>
        /// The only unsuffixed Phone on the type; the first address group declares Phone_R but no
        /// Phone of its own.
        /// </summary>
        private string _Phone;
        [DataMember]
        public string Phone
        {
            get { return _Phone; }
            set { SetValue(ref _Phone, value, "Phone"); }
        }

        /// <summary>
        /// Email, CEMAILADDRESS and EmailId are three separate fields, and nothing in this class
        /// copies one into another.
        /// </summary>
        private string _Email;
        [DataMember]
        public string Email
        {
            get { return _Email; }
            set { SetValue(ref _Email, value, "Email"); }
        }

        /// <summary>
        /// Starts the first address group, which has no numeric suffix; the same members repeat
        /// later with suffix 2 and then 3, each an independent copy.
        /// </summary>
        private string _AddrTypeCode;
        [DataMember]
        public string AddrTypeCode
        {
            get { return _AddrTypeCode; }
            set { SetValue(ref _AddrTypeCode, value, "AddrTypeCode"); }
        }

        /// <summary>
        /// AddrTypeCode and Addr_Type are stored side by side; neither is looked up from the other,
        /// so they can disagree.
        /// </summary>
        private string _Addr_Type;
        [DataMember]
        public string Addr_Type
        {
            get { return _Addr_Type; }
            set { SetValue(ref _Addr_Type, value, "Addr_Type"); }
        }

        private string _Addr1;
        [DataMember]
        public string Addr1
        {
            get { return _Addr1; }
            set { SetValue(ref _Addr1, value, "Addr1"); }
        }

        private string _Addr2;
        [DataMember]
        public string Addr2
        {
            get { return _Addr2; }
            set { SetValue(ref _Addr2, value, "Addr2"); }
        }

        private string _Addr3;
        [DataMember]
        public string Addr3
        {
            get { return _Addr3; }
            set { SetValue(ref _Addr3, value, "Addr3"); }
        }

        /// <summary>
        /// Only a code is stored for the city inside this group, unlike groups 2 and 3, which keep
        /// CityCode2 beside City2 and CityCode3 beside City3.
        /// </summary>
        private string _CityCode;
        [DataMember]
        public string CityCode
        {
            get { return _CityCode; }
            set { SetValue(ref _CityCode, value, "CityCode"); }
        }

        /// <summary>
        /// Nullable, like the other mail and sent dates of this group, whereas CreatedDate and the
        /// other audit values further down are strings.
        /// </summary>
        private DateTime? _Latest_Mail_Dt;
        [DataMember]
        public DateTime? Latest_Mail_Dt
        {
            get { return _Latest_Mail_Dt; }
            set { SetValue(ref _Latest_Mail_Dt, value, "Latest_Mail_Dt"); }
        }

        /// <summary>
        /// Set independently of Latest_Mail_Dt; no rule here orders the two dates.
        /// </summary>
        private DateTime? _DoSentToComm;
        [DataMember]
        public DateTime? DoSentToComm
        {
            get { return _DoSentToComm; }
            set { SetValue(ref _DoSentToComm, value, "DoSentToComm"); }
        }

        /// <summary>
        /// A plain bool has no unset state, so it defaults to false until set.
        /// </summary>
        private bool _Is_RTA;
        [DataMember]
        public bool Is_RTA
        {
            get { return _Is_RTA; }
            set { SetValue(ref _Is_RTA, value, "Is_RTA"); }
        }

        /// <summary>
        /// Country_Code and Country are stored separately, so changing the code does not refresh
        /// the name.
        /// </summary>
        private string _Country_Code;
        [DataMember]
        public string Country_Code
        {
            get { return _Country_Code; }
            set { SetValue(ref _Country_Code, value, "Country_Code"); }
        }

        private string _Country;
        [DataMember]
        public string Country
        {
            get { return _Country; }
            set { SetValue(ref _Country, value, "Country"); }
        }

        /// <summary>
        /// The code counterpart of the unsuffixed State above; this group has no State member
        /// inside its own run.
        /// </summary>
        private string _State_Code;
        [DataMember]
        public string State_Code
        {
            get { return _State_Code; }
            set { SetValue(ref _State_Code, value, "State_Code"); }
        }

        /// <summary>
        /// Kept as text; this class defines no list of allowed status values.
        /// </summary>
        private string _ComRecordStatus;
        [DataMember]
        public string ComRecordStatus
        {
            get { return _ComRecordStatus; }
            set { SetValue(ref _ComRecordStatus, value, "ComRecordStatus"); }
        }

        /// <summary>
        /// A string even when the content looks numeric, so no arithmetic or range check applies.
        /// </summary>
        private string _BookerAddrId;
        [DataMember]
        public string BookerAddrId
        {
            get { return _BookerAddrId; }
            set { SetValue(ref _BookerAddrId, value, "BookerAddrId"); }
        }

        /// <summary>
        /// Return_Reason_Code and ReturnReasonDesc are set separately; the description is not
        /// derived from the code here.
        /// </summary>
        private string _Return_Reason_Code;
        [DataMember]
        public string Return_Reason_Code
        {
            get { return _Return_Reason_Code; }
            set { SetValue(ref _Return_Reason_Code, value, "Return_Reason_Code"); }
        }

        private string _ReturnReasonDesc;
        [DataMember]
        public string ReturnReasonDesc
        {
            get { return _ReturnReasonDesc; }
            set { SetValue(ref _ReturnReasonDesc, value, "ReturnReasonDesc"); }
        }

        /// <summary>
        /// Contact and Contact_R are two independent strings, and the same _R pairing repeats with
        /// Phone_R and Mobile_R.
        /// </summary>
        private string _Contact;
        [DataMember]
        public string Contact
        {
            get { return _Contact; }
            set { SetValue(ref _Contact, value, "Contact"); }
        }

        private string _Contact_R;
        [DataMember]
        public string Contact_R
        {
            get { return _Contact_R; }
            set { SetValue(ref _Contact_R, value, "Contact_R"); }
        }

        /// <summary>
        /// This group declares Phone_R without a matching Phone, while groups 2 and 3 declare both
        /// Phone2 with Phone_R2 and Phone3 with Phone_R3.
        /// </summary>
        private string _Phone_R;
        [DataMember]
        public string Phone_R
        {
            get { return _Phone_R; }
            set { SetValue(ref _Phone_R, value, "Phone_R"); }
        }

        /// <summary>
        /// Mobile and Mobile_R are independent, so a value in one says nothing about the other.
        /// </summary>
        private string _Mobile;
        [DataMember]
        public string Mobile
        {
            get { return _Mobile; }
            set { SetValue(ref _Mobile, value, "Mobile"); }
        }

        private string _Mobile_R;
        [DataMember]
        public string Mobile_R
        {
            get { return _Mobile_R; }
            set { SetValue(ref _Mobile_R, value, "Mobile_R"); }
        }

        /// <summary>
        /// EmailId and Relative_EmailId are independent strings; nothing prevents them holding the
        /// same text.
        /// </summary>
        private string _EmailId;
        [DataMember]
        public string EmailId
        {
            get { return _EmailId; }
            set { SetValue(ref _EmailId, value, "EmailId"); }
        }

        private string _Relative_EmailId;
        [DataMember]
        public string Relative_EmailId
        {
            get { return _Relative_EmailId; }
            set { SetValue(ref _Relative_EmailId, value, "Relative_EmailId"); }
        }

        /// <summary>
        /// LatestSentTo is text, while the mail and sent dates of this group are DateTime?; nothing
        /// converts between them.
        /// </summary>
        private string _LatestSentTo;
        [DataMember]
        public string LatestSentTo
        {
            get { return _LatestSentTo; }
            set { SetValue(ref _LatestSentTo, value, "LatestSentTo"); }
        }

        /// <summary>
        /// A string, not DateTime?, so no parsing or time-zone handling happens here; the text is
        /// passed through exactly as given.
        /// </summary>
        private string _Dt_Time;
        [DataMember]
        public string Dt_Time
        {
            get { return _Dt_Time; }
            set { SetValue(ref _Dt_Time, value, "Dt_Time"); }
        }

        /// <summary>
        /// Record_Status and ComRecordStatus are unrelated strings to this class; setting one does
        /// not affect the other.
        /// </summary>
        private string _Record_Status;
        [DataMember]
        public string Record_Status
        {
            get { return _Record_Status; }
            set { SetValue(ref _Record_Status, value, "Record_Status"); }
        }

        /// <summary>
        /// Here the first group departs from the other two: it holds DoThirdPartyApplicable and
        /// ThirdPartyDtls, while groups 2 and 3 hold DoReAppointNominee2 and TpDetails2,
        /// DoReAppointNominee3 and TpDetails3 at the same position.
        /// </summary>
        private DateTime? _DoThirdPartyApplicable;
        [DataMember]
        public DateTime? DoThirdPartyApplicable
        {
            get { return _DoThirdPartyApplicable; }
            set { SetValue(ref _DoThirdPartyApplicable, value, "DoThirdPartyApplicable"); }
        }

        /// <summary>
        /// Free text; nothing requires it to be set when DoThirdPartyApplicable has a value.
        /// </summary>
        private string _ThirdPartyDtls;
        [DataMember]
        public string ThirdPartyDtls
        {
            get { return _ThirdPartyDtls; }
            set { SetValue(ref _ThirdPartyDtls, value, "ThirdPartyDtls"); }
        }

        /// <summary>
        /// The six audit values from CreatedBy to AuthorizedDate are all strings, dates included,
        /// so sorting them compares text; for example "10/01" sorts before "9/30" because '1' comes
        /// before '9'.
        /// </summary>
        private string _CreatedBy;
        [DataMember]
        public string CreatedBy
        {
            get { return _CreatedBy; }
            set { SetValue(ref _CreatedBy, value, "CreatedBy"); }
        }

        /// <summary>
        /// Stored as given, so its format is whatever the supplier used; the type neither parses
        /// nor normalizes it.
        /// </summary>
        private string _CreatedDate;
        [DataMember]
        public string CreatedDate
        {
            get { return _CreatedDate; }
            set { SetValue(ref _CreatedDate, value, "CreatedDate"); }
        }

        /// <summary>
        /// Not updated automatically when another property changes; a caller must set it.
        /// </summary>
        private string _LastModifiedBy;
        [DataMember]
        public string LastModifiedBy
        {
            get { return _LastModifiedBy; }
            set { SetValue(ref _LastModifiedBy, value, "LastModifiedBy"); }
        }

        private string _LastModifiedDate;
        [DataMember]
        public string LastModifiedDate
        {
            get { return _LastModifiedDate; }
            set { SetValue(ref _LastModifiedDate, value, "LastModifiedDate"); }
        }

        /// <summary>
        /// AuthorizedBy and AuthorizedDate may each be set without the other, because no pairing is
        /// enforced.
        /// </summary>
        private string _AuthorizedBy;
        [DataMember]
        public string AuthorizedBy
        {
            get { return _AuthorizedBy; }
            set { SetValue(ref _AuthorizedBy, value, "AuthorizedBy"); }
        }

        private string _AuthorizedDate;
        [DataMember]
        public string AuthorizedDate
        {
            get { return _AuthorizedDate; }
            set { SetValue(ref _AuthorizedDate, value, "AuthorizedDate"); }
        }

        /// <summary>
        /// Starts the second address group: the first group's members with 2 appended, plus City2,
        /// Pincode2, State2 and Phone2, which the first group does not declare.
        /// </summary>
        private string _AddrTypeCode2;
        [DataMember]
        public string AddrTypeCode2
        {
            get { return _AddrTypeCode2; }
            set { SetValue(ref _AddrTypeCode2, value, "AddrTypeCode2"); }
        }

        /// <summary>
        /// Group 2 keeps its own type code and type text, so when these are null nothing falls back
        /// to the first group's values.
        /// </summary>
        private string _Addr_Type2;
        [DataMember]
        public string Addr_Type2
        {
            get { return _Addr_Type2; }
            set { SetValue(ref _Addr_Type2, value, "Addr_Type2"); }
        }

        private string _Addr12;
        [DataMember]
        public string Addr12
        {
            get { return _Addr12; }
            set { SetValue(ref _Addr12, value, "Addr12"); }
        }

        private string _Addr22;
        [DataMember]
        public string Addr22
        {
            get { return _Addr22; }
            set { SetValue(ref _Addr22, value, "Addr22"); }
        }

        private string _Addr32;
        [DataMember]
        public string Addr32
        {
            get { return _Addr32; }
            set { SetValue(ref _Addr32, value, "Addr32"); }
        }

        /// <summary>
        /// This group stores both CityCode2 and City2 side by side, unlike the first group, which
        /// has only CityCode.
        /// </summary>
        private string _CityCode2;
        [DataMember]
        public string CityCode2
        {
            get { return _CityCode2; }
            set { SetValue(ref _CityCode2, value, "CityCode2"); }
        }

        /// <summary>
        /// Setting CityCode2 does not fill City2; both must be supplied.
        /// </summary>
        private string _City2;
        [DataMember]
        public string City2
        {
            get { return _City2; }
            set { SetValue(ref _City2, value, "City2"); }
        }

        /// <summary>
        /// Lower-case c in Pincode2, against PinCode for the unsuffixed address.
        /// </summary>
        private string _Pincode2;
        [DataMember]
        public string Pincode2
        {
            get { return _Pincode2; }
            set { SetValue(ref _Pincode2, value, "Pincode2"); }
        }

        /// <summary>
        /// Nullable like Latest_Mail_Dt, so an unset date stays null.
        /// </summary>
        private DateTime? _Latest_Mail_Dt2;
        [DataMember]
        public DateTime? Latest_Mail_Dt2
        {
            get { return _Latest_Mail_Dt2; }
            set { SetValue(ref _Latest_Mail_Dt2, value, "Latest_Mail_Dt2"); }
        }

        /// <summary>
        /// HasValue must be checked before use, as with DoSentToComm in the first group.
        /// </summary>
        private DateTime? _DoSentToComm2;
        [DataMember]
        public DateTime? DoSentToComm2
        {
            get { return _DoSentToComm2; }
            set { SetValue(ref _DoSentToComm2, value, "DoSentToComm2"); }
        }

        /// <summary>
        /// Defaults to false independently of Is_RTA; each group carries its own flag.
        /// </summary>
        private bool _Is_RTA2;
        [DataMember]
        public bool Is_RTA2
        {
            get { return _Is_RTA2; }
            set { SetValue(ref _Is_RTA2, value, "Is_RTA2"); }
        }

        /// <summary>
        /// Country_Code2 and Country2 are not synchronized, in the same way as the first group's
        /// pair.
        /// </summary>
        private string _Country_Code2;
        [DataMember]
        public string Country_Code2
        {
            get { return _Country_Code2; }
            set { SetValue(ref _Country_Code2, value, "Country_Code2"); }
        }

        private string _Country2;
        [DataMember]
        public string Country2
        {
            get { return _Country2; }
            set { SetValue(ref _Country2, value, "Country2"); }
        }

        /// <summary>
        /// State_Code2 and State2 pair only by name; neither is checked against the other.
        /// </summary>
        private string _State_Code2;
        [DataMember]
        public string State_Code2
        {
            get { return _State_Code2; }
            set { SetValue(ref _State_Code2, value, "State_Code2"); }
        }

        private string _State2;
        [DataMember]
        public string State2
        {
            get { return _State2; }
            set { SetValue(ref _State2, value, "State2"); }
        }

        /// <summary>
        /// A status string for group 2 alone, unrelated to ComRecordStatus of the first group.
        /// </summary>
        private string _ComRecordStatus2;
        [DataMember]
        public string ComRecordStatus2
        {
            get { return _ComRecordStatus2; }
            set { SetValue(ref _ComRecordStatus2, value, "ComRecordStatus2"); }
        }

        /// <summary>
        /// A string id for this group only; it is not compared with BookerAddrId, so the two may
        /// repeat or differ.
        /// </summary>
        private string _BookerAddrId2;
        [DataMember]
        public string BookerAddrId2
        {
            get { return _BookerAddrId2; }
            set { SetValue(ref _BookerAddrId2, value, "BookerAddrId2"); }
        }

        /// <summary>
        /// Return_Reason_Code2 and ReturnReasonDesc2 are independent, as in the first group.
        /// </summary>
        private string _Return_Reason_Code2;
        [DataMember]
        public string Return_Reason_Code2
        {
            get { return _Return_Reason_Code2; }
            set { SetValue(ref _Return_Reason_Code2, value, "Return_Reason_Code2"); }
        }

        private string _ReturnReasonDesc2;
        [DataMember]
        public string ReturnReasonDesc2
        {
            get { return _ReturnReasonDesc2; }
            set { SetValue(ref _ReturnReasonDesc2, value, "ReturnReasonDesc2"); }
        }

        /// <summary>
        /// Contact2 and Contact_R2 may be set separately.
        /// </summary>
        private string _Contact2;
        [DataMember]
        public string Contact2
        {
            get { return _Contact2; }
            set { SetValue(ref _Contact2, value, "Contact2"); }
        }

        private string _Contact_R2;
        [DataMember]
        public string Contact_R2
        {
            get { return _Contact_R2; }
            set { SetValue(ref _Contact_R2, value, "Contact_R2"); }
        }

        /// <summary>
        /// Phone2 and Phone_R2 are both declared in this group, unlike the first group, which has
        /// only Phone_R.
        /// </summary>
        private string _Phone2;
        [DataMember]
        public string Phone2
        {
            get { return _Phone2; }
            set { SetValue(ref _Phone2, value, "Phone2"); }
        }

        private string _Phone_R2;
        [DataMember]
        public string Phone_R2
        {
            get { return _Phone_R2; }
            set { SetValue(ref _Phone_R2, value, "Phone_R2"); }
        }

        /// <summary>
        /// Mobile2 and Mobile_R2 are independent strings.
        /// </summary>
        private string _Mobile2;
        [DataMember]
        public string Mobile2
        {
            get { return _Mobile2; }
            set { SetValue(ref _Mobile2, value, "Mobile2"); }
        }

        private string _Mobile_R2;
        [DataMember]
        public string Mobile_R2
        {
            get { return _Mobile_R2; }
            set { SetValue(ref _Mobile_R2, value, "Mobile_R2"); }
        }

        /// <summary>
        /// EmailId2 and Relative_EmailId2 are separate from every other email string on the type.
        /// </summary>
        private string _EmailId2;
        [DataMember]
        public string EmailId2
        {
            get { return _EmailId2; }
            set { SetValue(ref _EmailId2, value, "EmailId2"); }
        }

        private string _Relative_EmailId2;
        [DataMember]
        public string Relative_EmailId2
        {
            get { return _Relative_EmailId2; }
            set { SetValue(ref _Relative_EmailId2, value, "Relative_EmailId2"); }
        }

        /// <summary>
        /// Text, while the mail and sent dates of group 2 are DateTime?.
        /// </summary>
        private string _LatestSentTo2;
        [DataMember]
        public string LatestSentTo2
        {
            get { return _LatestSentTo2; }
            set { SetValue(ref _LatestSentTo2, value, "LatestSentTo2"); }
        }

        /// <summary>
        /// A string, like Dt_Time, so the text is passed through unparsed.
        /// </summary>
        private string _Dt_Time2;
        [DataMember]
        public string Dt_Time2
        {
            get { return _Dt_Time2; }
            set { SetValue(ref _Dt_Time2, value, "Dt_Time2"); }
        }

        /// <summary>
        /// Record_Status2 is separate from ComRecordStatus2 just above.
        /// </summary>
        private string _Record_Status2;
        [DataMember]
        public string Record_Status2
        {
            get { return _Record_Status2; }
            set { SetValue(ref _Record_Status2, value, "Record_Status2"); }
        }

        /// <summary>
        /// Sits where DoThirdPartyApplicable sits in the first group, and is nullable, so an unset
        /// date stays null.
        /// </summary>
        private DateTime? _DoReAppointNominee2;
        [DataMember]
        public DateTime? DoReAppointNominee2
        {
            get { return _DoReAppointNominee2; }
            set { SetValue(ref _DoReAppointNominee2, value, "DoReAppointNominee2"); }
        }

        /// <summary>
        /// TpDetails2 occupies the place ThirdPartyDtls holds in the first group.
        /// </summary>
        private string _TpDetails2;
        [DataMember]
        public string TpDetails2
        {
            get { return _TpDetails2; }
            set { SetValue(ref _TpDetails2, value, "TpDetails2"); }
        }

        /// <summary>
        /// The audit strings from CreatedBy2 to AuthorizedDate2 belong to group 2 alone and are not
        /// copied from the first group's.
        /// </summary>
        private string _CreatedBy2;
        [DataMember]
        public string CreatedBy2
        {
            get { return _CreatedBy2; }
            set { SetValue(ref _CreatedBy2, value, "CreatedBy2"); }
        }

        private string _CreatedDate2;
        [DataMember]
        public string CreatedDate2
        {
            get { return _CreatedDate2; }
            set { SetValue(ref _CreatedDate2, value, "CreatedDate2"); }
        }

        private string _LastModifiedBy2;
        [DataMember]
        public string LastModifiedBy2
        {
            get { return _LastModifiedBy2; }
            set { SetValue(ref _LastModifiedBy2, value, "LastModifiedBy2"); }
        }

        /// <summary>
        /// Text, so the same textual sorting applies as for LastModifiedDate.
        /// </summary>
        private string _LastModifiedDate2;
        [DataMember]
        public string LastModifiedDate2
        {
            get { return _LastModifiedDate2; }
            set { SetValue(ref _LastModifiedDate2, value, "LastModifiedDate2"); }
        }

        private string _AuthorizedBy2;
        [DataMember]
        public string AuthorizedBy2
        {
            get { return _AuthorizedBy2; }
            set { SetValue(ref _AuthorizedBy2, value, "AuthorizedBy2"); }
        }

        /// <summary>
        /// Ends group 2; the next member starts group 3.
        /// </summary>
        private string _AuthorizedDate2;
        [DataMember]
        public string AuthorizedDate2
        {
            get { return _AuthorizedDate2; }
            set { SetValue(ref _AuthorizedDate2, value, "AuthorizedDate2"); }
        }

        /// <summary>
        /// Starts the third address group, built like the second with suffix 3; there is no group
        /// 4, so a fourth address would need new members.
        /// </summary>
        private string _AddrTypeCode3;
        [DataMember]
        public string AddrTypeCode3
        {
            get { return _AddrTypeCode3; }
            set { SetValue(ref _AddrTypeCode3, value, "AddrTypeCode3"); }
        }

        private string _Addr_Type3;
        [DataMember]
        public string Addr_Type3
        {
            get { return _Addr_Type3; }
            set { SetValue(ref _Addr_Type3, value, "Addr_Type3"); }
        }

        private string _Addr13;
        [DataMember]
        public string Addr13
        {
            get { return _Addr13; }
            set { SetValue(ref _Addr13, value, "Addr13"); }
        }

        private string _Addr23;
        [DataMember]
        public string Addr23
        {
            get { return _Addr23; }
            set { SetValue(ref _Addr23, value, "Addr23"); }
        }

        private string _Addr33;
        [DataMember]
        public string Addr33
        {
            get { return _Addr33; }
            set { SetValue(ref _Addr33, value, "Addr33"); }
        }

        /// <summary>
        /// CityCode3 and City3 are stored together, as in group 2, and are not synchronized.
        /// </summary>
        private string _CityCode3;
        [DataMember]
        public string CityCode3
        {
            get { return _CityCode3; }
            set { SetValue(ref _CityCode3, value, "CityCode3"); }
        }

        private string _City3;
        [DataMember]
        public string City3
        {
            get { return _City3; }
            set { SetValue(ref _City3, value, "City3"); }
        }

        /// <summary>
        /// Pincode3 uses the lower-case c spelling of Pincode2.
        /// </summary>
        private string _Pincode3;
        [DataMember]
        public string Pincode3
        {
            get { return _Pincode3; }
            set { SetValue(ref _Pincode3, value, "Pincode3"); }
        }

        /// <summary>
        /// Nullable; group 3's dates are independent of those of groups 1 and 2.
        /// </summary>
        private DateTime? _Latest_Mail_Dt3;
        [DataMember]
        public DateTime? Latest_Mail_Dt3
        {
            get { return _Latest_Mail_Dt3; }
            set { SetValue(ref _Latest_Mail_Dt3, value, "Latest_Mail_Dt3"); }
        }

        private DateTime? _DoSentToComm3;
        [DataMember]
        public DateTime? DoSentToComm3
        {
            get { return _DoSentToComm3; }
            set { SetValue(ref _DoSentToComm3, value, "DoSentToComm3"); }
        }

        /// <summary>
        /// Defaults to false and is separate from Is_RTA and Is_RTA2.
        /// </summary>
        private bool _Is_RTA3;
        [DataMember]
        public bool Is_RTA3
        {
            get { return _Is_RTA3; }
            set { SetValue(ref _Is_RTA3, value, "Is_RTA3"); }
        }

        /// <summary>
        /// Country_Code3 and Country3 may disagree, since neither is looked up from the other.
        /// </summary>
        private string _Country_Code3;
        [DataMember]
        public string Country_Code3
        {
            get { return _Country_Code3; }
            set { SetValue(ref _Country_Code3, value, "Country_Code3"); }
        }

        private string _Country3;
        [DataMember]
        public string Country3
        {
            get { return _Country3; }
            set { SetValue(ref _Country3, value, "Country3"); }
        }

        private string _State_Code3;
        [DataMember]
        public string State_Code3
        {
            get { return _State_Code3; }
            set { SetValue(ref _State_Code3, value, "State_Code3"); }
        }

        /// <summary>
        /// State3 pairs with State_Code3 by name only.
        /// </summary>
        private string _State3;
        [DataMember]
        public string State3
        {
            get { return _State3; }
            set { SetValue(ref _State3, value, "State3"); }
        }

        /// <summary>
        /// A status string for group 3 alone.
        /// </summary>
        private string _ComRecordStatus3;
        [DataMember]
        public string ComRecordStatus3
        {
            get { return _ComRecordStatus3; }
            set { SetValue(ref _ComRecordStatus3, value, "ComRecordStatus3"); }
        }

        private string _BookerAddrId3;
        [DataMember]
        public string BookerAddrId3
        {
            get { return _BookerAddrId3; }
            set { SetValue(ref _BookerAddrId3, value, "BookerAddrId3"); }
        }

        /// <summary>
        /// Return_Reason_Code3 and ReturnReasonDesc3 are set independently.
        /// </summary>
        private string _Return_Reason_Code3;
        [DataMember]
        public string Return_Reason_Code3
        {
            get { return _Return_Reason_Code3; }
            set { SetValue(ref _Return_Reason_Code3, value, "Return_Reason_Code3"); }
        }

        private string _ReturnReasonDesc3;
        [DataMember]
        public string ReturnReasonDesc3
        {
            get { return _ReturnReasonDesc3; }
            set { SetValue(ref _ReturnReasonDesc3, value, "ReturnReasonDesc3"); }
        }

        /// <summary>
        /// Contact3 and Contact_R3 follow the same independent pairing as the earlier groups.
        /// </summary>
        private string _Contact3;
        [DataMember]
        public string Contact3
        {
            get { return _Contact3; }
            set { SetValue(ref _Contact3, value, "Contact3"); }
        }

        private string _Contact_R3;
        [DataMember]
        public string Contact_R3
        {
            get { return _Contact_R3; }
            set { SetValue(ref _Contact_R3, value, "Contact_R3"); }
        }

        /// <summary>
        /// Group 3 declares both Phone3 and Phone_R3.
        /// </summary>
        private string _Phone3;
        [DataMember]
        public string Phone3
        {
            get { return _Phone3; }
            set { SetValue(ref _Phone3, value, "Phone3"); }
        }

        private string _Phone_R3;
        [DataMember]
        public string Phone_R3
        {
            get { return _Phone_R3; }
            set { SetValue(ref _Phone_R3, value, "Phone_R3"); }
        }

        /// <summary>
        /// Mobile3 and Mobile_R3 are unrelated to each other here.
        /// </summary>
        private string _Mobile3;
        [DataMember]
        public string Mobile3
        {
            get { return _Mobile3; }
            set { SetValue(ref _Mobile3, value, "Mobile3"); }
        }

        private string _Mobile_R3;
        [DataMember]
        public string Mobile_R3
        {
            get { return _Mobile_R3; }
            set { SetValue(ref _Mobile_R3, value, "Mobile_R3"); }
        }

        /// <summary>
        /// EmailId3 and Relative_EmailId3 are the email strings for group 3 only.
        /// </summary>
        private string _EmailId3;
        [DataMember]
        public string EmailId3
        {
            get { return _EmailId3; }
            set { SetValue(ref _EmailId3, value, "EmailId3"); }
        }

        private string _Relative_EmailId3;
        [DataMember]
        public string Relative_EmailId3
        {
            get { return _Relative_EmailId3; }
            set { SetValue(ref _Relative_EmailId3, value, "Relative_EmailId3"); }
        }

        /// <summary>
        /// Text, unlike the DateTime? mail and sent dates of this group.
        /// </summary>
        private string _LatestSentTo3;
        [DataMember]
        public string LatestSentTo3
        {
            get { return _LatestSentTo3; }
            set { SetValue(ref _LatestSentTo3, value, "LatestSentTo3"); }
        }

        /// <summary>
        /// A string carried as given.
        /// </summary>
        private string _Dt_Time3;
        [DataMember]
        public string Dt_Time3
        {
            get { return _Dt_Time3; }
            set { SetValue(ref _Dt_Time3, value, "Dt_Time3"); }
        }

        private string _Record_Status3;
        [DataMember]
        public string Record_Status3
        {
            get { return _Record_Status3; }
            set { SetValue(ref _Record_Status3, value, "Record_Status3"); }
        }

        /// <summary>
        /// Nullable date in the same position as DoReAppointNominee2.
        /// </summary>
        private DateTime? _DoReAppointNominee3;
        [DataMember]
        public DateTime? DoReAppointNominee3
        {
            get { return _DoReAppointNominee3; }
            set { SetValue(ref _DoReAppointNominee3, value, "DoReAppointNominee3"); }
        }

        /// <summary>
        /// Matches TpDetails2 in group 2.
        /// </summary>
        private string _TpDetails3;
        [DataMember]
        public string TpDetails3
        {
            get { return _TpDetails3; }
            set { SetValue(ref _TpDetails3, value, "TpDetails3"); }
        }

        /// <summary>
        /// The audit strings of group 3 are independent of those in groups 1 and 2.
        /// </summary>
        private string _CreatedBy3;
        [DataMember]
        public string CreatedBy3
        {
            get { return _CreatedBy3; }
            set { SetValue(ref _CreatedBy3, value, "CreatedBy3"); }
        }

        private string _CreatedDate3;
        [DataMember]
        public string CreatedDate3
        {
            get { return _CreatedDate3; }
            set { SetValue(ref _CreatedDate3, value, "CreatedDate3"); }
        }

        private string _LastModifiedBy3;
        [DataMember]
        public string LastModifiedBy3
        {
            get { return _LastModifiedBy3; }
            set { SetValue(ref _LastModifiedBy3, value, "LastModifiedBy3"); }
        }

        private string _LastModifiedDate3;
        [DataMember]
        public string LastModifiedDate3
        {
            get { return _LastModifiedDate3; }
            set { SetValue(ref _LastModifiedDate3, value, "LastModifiedDate3"); }
        }

        private string _AuthorizedBy3;
        [DataMember]
        public string AuthorizedBy3
        {
            get { return _AuthorizedBy3; }
            set { SetValue(ref _AuthorizedBy3, value, "AuthorizedBy3"); }
        }

        /// <summary>
        /// Ends group 3, the last main address group.
        /// </summary>
        private string _AuthorizedDate3;
        [DataMember]
        public string AuthorizedDate3
        {
            get { return _AuthorizedDate3; }
            set { SetValue(ref _AuthorizedDate3, value, "AuthorizedDate3"); }
        }

        /// <summary>
        /// Starts the Care_ group, a separate address set with its own codes, dates, contacts and
        /// audit values; like the main address it comes in three copies: unsuffixed, 2 and 3.
        /// </summary>
        private string _Care_Of;
        [DataMember]
        public string Care_Of
        {
            get { return _Care_Of; }
            set { SetValue(ref _Care_Of, value, "Care_Of"); }
        }

        private string _Care_Add_1;
        [DataMember]
        public string Care_Add_1
        {
            get { return _Care_Add_1; }
            set { SetValue(ref _Care_Add_1, value, "Care_Add_1"); }
        }

        private string _Care_Add_2;
        [DataMember]
        public string Care_Add_2
        {
            get { return _Care_Add_2; }
            set { SetValue(ref _Care_Add_2, value, "Care_Add_2"); }
        }

        private string _Care_Add_3;
        [DataMember]
        public string Care_Add_3
        {
            get { return _Care_Add_3; }
            set { SetValue(ref _Care_Add_3, value, "Care_Add_3"); }
        }

        /// <summary>
        /// Care_City_Code and Care_City are both kept, and neither fills the other.
        /// </summary>
        private string _Care_City_Code;
        [DataMember]
        public string Care_City_Code
        {
            get { return _Care_City_Code; }
            set { SetValue(ref _Care_City_Code, value, "Care_City_Code"); }
        }

        private string _Care_City;
        [DataMember]
        public string Care_City
        {
            get { return _Care_City; }
            set { SetValue(ref _Care_City, value, "Care_City"); }
        }

        /// <summary>
        /// Spelled Care_Pincode with a lower-case c, unlike the unsuffixed PinCode.
        /// </summary>
        private string _Care_Pincode;
        [DataMember]
        public string Care_Pincode
        {
            get { return _Care_Pincode; }
            set { SetValue(ref _Care_Pincode, value, "Care_Pincode"); }
        }

        /// <summary>
        /// A free string with no counterpart in the main address groups.
        /// </summary>
        private string _Care_Respected;
        [DataMember]
        public string Care_Respected
        {
            get { return _Care_Respected; }
            set { SetValue(ref _Care_Respected, value, "Care_Respected"); }
        }

        /// <summary>
        /// Care_To_Mail_Dt and Care_SentToComm are nullable dates, in the same role as
        /// Latest_Mail_Dt and DoSentToComm but under different names.
        /// </summary>
        private DateTime? _Care_To_Mail_Dt;
        [DataMember]
        public DateTime? Care_To_Mail_Dt
        {
            get { return _Care_To_Mail_Dt; }
            set { SetValue(ref _Care_To_Mail_Dt, value, "Care_To_Mail_Dt"); }
        }

        /// <summary>
        /// Independent of Care_To_Mail_Dt, so either may be null while the other holds a value.
        /// </summary>
        private DateTime? _Care_SentToComm;
        [DataMember]
        public DateTime? Care_SentToComm
        {
            get { return _Care_SentToComm; }
            set { SetValue(ref _Care_SentToComm, value, "Care_SentToComm"); }
        }

        /// <summary>
        /// Non-nullable like Is_RTA, so it defaults to false.
        /// </summary>
        private bool _Care_Is_RTA;
        [DataMember]
        public bool Care_Is_RTA
        {
            get { return _Care_Is_RTA; }
            set { SetValue(ref _Care_Is_RTA, value, "Care_Is_RTA"); }
        }

        /// <summary>
        /// Care_Country_Code and Care_Country are not kept in step.
        /// </summary>
        private string _Care_Country_Code;
        [DataMember]
        public string Care_Country_Code
        {
            get { return _Care_Country_Code; }
            set { SetValue(ref _Care_Country_Code, value, "Care_Country_Code"); }
        }

        private string _Care_Country;
        [DataMember]
        public string Care_Country
        {
            get { return _Care_Country; }
            set { SetValue(ref _Care_Country, value, "Care_Country"); }
        }

        /// <summary>
        /// Care_State_Code and Care_State are stored separately.
        /// </summary>
        private string _Care_State_Code;
        [DataMember]
        public string Care_State_Code
        {
            get { return _Care_State_Code; }
            set { SetValue(ref _Care_State_Code, value, "Care_State_Code"); }
        }

        private string _Care_State;
        [DataMember]
        public string Care_State
        {
            get { return _Care_State; }
            set { SetValue(ref _Care_State, value, "Care_State"); }
        }

        /// <summary>
        /// This group has a single status string, whereas the main groups carry both
        /// ComRecordStatus and Record_Status.
        /// </summary>
        private string _Care_Record_Status;
        [DataMember]
        public string Care_Record_Status
        {
            get { return _Care_Record_Status; }
            set { SetValue(ref _Care_Record_Status, value, "Care_Record_Status"); }
        }

        /// <summary>
        /// The Care_ id is a separate string from BookerAddrId and GST_BookerAddrId.
        /// </summary>
        private string _Care_BookerAddrId;
        [DataMember]
        public string Care_BookerAddrId
        {
            get { return _Care_BookerAddrId; }
            set { SetValue(ref _Care_BookerAddrId, value, "Care_BookerAddrId"); }
        }

        /// <summary>
        /// Paired with CareReturnReasonDesc only by position; the description is not derived from
        /// the code.
        /// </summary>
        private string _Care_Return_Reason_Code;
        [DataMember]
        public string Care_Return_Reason_Code
        {
            get { return _Care_Return_Reason_Code; }
            set { SetValue(ref _Care_Return_Reason_Code, value, "Care_Return_Reason_Code"); }
        }

        /// <summary>
        /// No underscore after Care here, unlike its neighbours, and the literal passed to SetValue
        /// follows this exact spelling.
        /// </summary>
        private string _CareReturnReasonDesc;
        [DataMember]
        public string CareReturnReasonDesc
        {
            get { return _CareReturnReasonDesc; }
            set { SetValue(ref _CareReturnReasonDesc, value, "CareReturnReasonDesc"); }
        }

        /// <summary>
        /// Care_Contact and Care_Contact_R are independent.
        /// </summary>
        private string _Care_Contact;
        [DataMember]
        public string Care_Contact
        {
            get { return _Care_Contact; }
            set { SetValue(ref _Care_Contact, value, "Care_Contact"); }
        }

        private string _Care_Contact_R;
        [DataMember]
        public string Care_Contact_R
        {
            get { return _Care_Contact_R; }
            set { SetValue(ref _Care_Contact_R, value, "Care_Contact_R"); }
        }

        /// <summary>
        /// Care_Phone and Care_Phone_R are both declared, as in main groups 2 and 3.
        /// </summary>
        private string _Care_Phone;
        [DataMember]
        public string Care_Phone
        {
            get { return _Care_Phone; }
            set { SetValue(ref _Care_Phone, value, "Care_Phone"); }
        }

        private string _Care_Phone_R;
        [DataMember]
        public string Care_Phone_R
        {
            get { return _Care_Phone_R; }
            set { SetValue(ref _Care_Phone_R, value, "Care_Phone_R"); }
        }

        /// <summary>
        /// Care_Mobile and Care_Mobile_R may be set separately.
        /// </summary>
        private string _Care_Mobile;
        [DataMember]
        public string Care_Mobile
        {
            get { return _Care_Mobile; }
            set { SetValue(ref _Care_Mobile, value, "Care_Mobile"); }
        }

        private string _Care_Mobile_R;
        [DataMember]
        public string Care_Mobile_R
        {
            get { return _Care_Mobile_R; }
            set { SetValue(ref _Care_Mobile_R, value, "Care_Mobile_R"); }
        }

        /// <summary>
        /// Care_EmailId and Care_Relative_EmailId are separate from every other email string here.
        /// </summary>
        private string _Care_EmailId;
        [DataMember]
        public string Care_EmailId
        {
            get { return _Care_EmailId; }
            set { SetValue(ref _Care_EmailId, value, "Care_EmailId"); }
        }

        private string _Care_Relative_EmailId;
        [DataMember]
        public string Care_Relative_EmailId
        {
            get { return _Care_Relative_EmailId; }
            set { SetValue(ref _Care_Relative_EmailId, value, "Care_Relative_EmailId"); }
        }

        /// <summary>
        /// ReceivedFrom, Applicability and DateApplicability carry no Care_ prefix even though they
        /// sit in this run, so a search by prefix will miss them.
        /// </summary>
        private string _ReceivedFrom;
        [DataMember]
        public string ReceivedFrom
        {
            get { return _ReceivedFrom; }
            set { SetValue(ref _ReceivedFrom, value, "ReceivedFrom"); }
        }

        /// <summary>
        /// A string, while the Care_ mailing dates above are DateTime?.
        /// </summary>
        private string _Care_RecDt_Time;
        [DataMember]
        public string Care_RecDt_Time
        {
            get { return _Care_RecDt_Time; }
            set { SetValue(ref _Care_RecDt_Time, value, "Care_RecDt_Time"); }
        }

        /// <summary>
        /// Free text beside the nullable DateApplicability; neither is required when the other is
        /// set.
        /// </summary>
        private string _Applicability;
        [DataMember]
        public string Applicability
        {
            get { return _Applicability; }
            set { SetValue(ref _Applicability, value, "Applicability"); }
        }

        /// <summary>
        /// Nullable, so an unset value stays null rather than a default date.
        /// </summary>
        private DateTime? _DateApplicability;
        [DataMember]
        public DateTime? DateApplicability
        {
            get { return _DateApplicability; }
            set { SetValue(ref _DateApplicability, value, "DateApplicability"); }
        }

        /// <summary>
        /// The Care_ audit names use a lower-case "date" (Care_Created_date) where the main groups
        /// use CreatedDate, and serialized names follow these spellings exactly.
        /// </summary>
        private string _Care_Created_By;
        [DataMember]
        public string Care_Created_By
        {
            get { return _Care_Created_By; }
            set { SetValue(ref _Care_Created_By, value, "Care_Created_By"); }
        }

        private string _Care_Created_date;
        [DataMember]
        public string Care_Created_date
        {
            get { return _Care_Created_date; }
            set { SetValue(ref _Care_Created_date, value, "Care_Created_date"); }
        }

        private string _Care_Last_Modified_By;
        [DataMember]
        public string Care_Last_Modified_By
        {
            get { return _Care_Last_Modified_By; }
            set { SetValue(ref _Care_Last_Modified_By, value, "Care_Last_Modified_By"); }
        }

        private string _Care_Last_Modified_date;
        [DataMember]
        public string Care_Last_Modified_date
        {
            get { return _Care_Last_Modified_date; }
            set { SetValue(ref _Care_Last_Modified_date, value, "Care_Last_Modified_date"); }
        }

        private string _Care_Authorized_By;
        [DataMember]
        public string Care_Authorized_By
        {
            get { return _Care_Authorized_By; }
            set { SetValue(ref _Care_Authorized_By, value, "Care_Authorized_By"); }
        }

        /// <summary>
        /// Ends the first Care_ copy.
        /// </summary>
        private string _Care_Authorized_date;
        [DataMember]
        public string Care_Authorized_date
        {
            get { return _Care_Authorized_date; }
            set { SetValue(ref _Care_Authorized_date, value, "Care_Authorized_date"); }
        }

        /// <summary>
        /// Starts the second Care_ copy: the same members with 2 appended, including ReceivedFrom2,
        /// Applicability2 and DateApplicability2.
        /// </summary>
        private string _Care_Of2;
        [DataMember]
        public string Care_Of2
        {
            get { return _Care_Of2; }
            set { SetValue(ref _Care_Of2, value, "Care_Of2"); }
        }

        private string _Care_Add_12;
        [DataMember]
        public string Care_Add_12
        {
            get { return _Care_Add_12; }
            set { SetValue(ref _Care_Add_12, value, "Care_Add_12"); }
        }

        private string _Care_Add_22;
        [DataMember]
        public string Care_Add_22
        {
            get { return _Care_Add_22; }
            set { SetValue(ref _Care_Add_22, value, "Care_Add_22"); }
        }

        private string _Care_Add_32;
        [DataMember]
        public string Care_Add_32
        {
            get { return _Care_Add_32; }
            set { SetValue(ref _Care_Add_32, value, "Care_Add_32"); }
        }

        /// <summary>
        /// Care_City_Code2 and Care_City2 are independent.
        /// </summary>
        private string _Care_City_Code2;
        [DataMember]
        public string Care_City_Code2
        {
            get { return _Care_City_Code2; }
            set { SetValue(ref _Care_City_Code2, value, "Care_City_Code2"); }
        }

        private string _Care_City2;
        [DataMember]
        public string Care_City2
        {
            get { return _Care_City2; }
            set { SetValue(ref _Care_City2, value, "Care_City2"); }
        }

        /// <summary>
        /// Care_Pincode2 belongs to this copy only.
        /// </summary>
        private string _Care_Pincode2;
        [DataMember]
        public string Care_Pincode2
        {
            get { return _Care_Pincode2; }
            set { SetValue(ref _Care_Pincode2, value, "Care_Pincode2"); }
        }

        /// <summary>
        /// No validation, as with Care_Respected.
        /// </summary>
        private string _Care_Respected2;
        [DataMember]
        public string Care_Respected2
        {
            get { return _Care_Respected2; }
            set { SetValue(ref _Care_Respected2, value, "Care_Respected2"); }
        }

        /// <summary>
        /// Nullable and independent of Care_To_Mail_Dt in the first copy.
        /// </summary>
        private DateTime? _Care_To_Mail_Dt2;
        [DataMember]
        public DateTime? Care_To_Mail_Dt2
        {
            get { return _Care_To_Mail_Dt2; }
            set { SetValue(ref _Care_To_Mail_Dt2, value, "Care_To_Mail_Dt2"); }
        }

        private DateTime? _Care_SentToComm2;
        [DataMember]
        public DateTime? Care_SentToComm2
        {
            get { return _Care_SentToComm2; }
            set { SetValue(ref _Care_SentToComm2, value, "Care_SentToComm2"); }
        }

        /// <summary>
        /// Defaults to false, separately from Care_Is_RTA.
        /// </summary>
        private bool _Care_Is_RTA2;
        [DataMember]
        public bool Care_Is_RTA2
        {
            get { return _Care_Is_RTA2; }
            set { SetValue(ref _Care_Is_RTA2, value, "Care_Is_RTA2"); }
        }

        /// <summary>
        /// Care_Country_Code2 and Care_Country2 are not synchronized.
        /// </summary>
        private string _Care_Country_Code2;
        [DataMember]
        public string Care_Country_Code2
        {
            get { return _Care_Country_Code2; }
            set { SetValue(ref _Care_Country_Code2, value, "Care_Country_Code2"); }
        }

        private string _Care_Country2;
        [DataMember]
        public string Care_Country2
        {
            get { return _Care_Country2; }
            set { SetValue(ref _Care_Country2, value, "Care_Country2"); }
        }

        private string _Care_State_Code2;
        [DataMember]
        public string Care_State_Code2
        {
            get { return _Care_State_Code2; }
            set { SetValue(ref _Care_State_Code2, value, "Care_State_Code2"); }
        }

        private string _Care_State2;
        [DataMember]
        public string Care_State2
        {
            get { return _Care_State2; }
            set { SetValue(ref _Care_State2, value, "Care_State2"); }
        }

        /// <summary>
        /// The single status string of this copy.
        /// </summary>
        private string _Care_Record_Status2;
        [DataMember]
        public string Care_Record_Status2
        {
            get { return _Care_Record_Status2; }
            set { SetValue(ref _Care_Record_Status2, value, "Care_Record_Status2"); }
        }

        private string _Care_BookerAddrId2;
        [DataMember]
        public string Care_BookerAddrId2
        {
            get { return _Care_BookerAddrId2; }
            set { SetValue(ref _Care_BookerAddrId2, value, "Care_BookerAddrId2"); }
        }

        private string _Care_Return_Reason_Code2;
        [DataMember]
        public string Care_Return_Reason_Code2
        {
            get { return _Care_Return_Reason_Code2; }
            set { SetValue(ref _Care_Return_Reason_Code2, value, "Care_Return_Reason_Code2"); }
        }

        /// <summary>
        /// Keeps the no-underscore spelling of CareReturnReasonDesc, with 2 appended.
        /// </summary>
        private string _CareReturnReasonDesc2;
        [DataMember]
        public string CareReturnReasonDesc2
        {
            get { return _CareReturnReasonDesc2; }
            set { SetValue(ref _CareReturnReasonDesc2, value, "CareReturnReasonDesc2"); }
        }

        /// <summary>
        /// Care_Contact2 and Care_Contact_R2 are independent.
        /// </summary>
        private string _Care_Contact2;
        [DataMember]
        public string Care_Contact2
        {
            get { return _Care_Contact2; }
            set { SetValue(ref _Care_Contact2, value, "Care_Contact2"); }
        }

        private string _Care_Contact_R2;
        [DataMember]
        public string Care_Contact_R2
        {
            get { return _Care_Contact_R2; }
            set { SetValue(ref _Care_Contact_R2, value, "Care_Contact_R2"); }
        }

        /// <summary>
        /// Care_Phone2 and Care_Phone_R2 may hold different values.
        /// </summary>
        private string _Care_Phone2;
        [DataMember]
        public string Care_Phone2
        {
            get { return _Care_Phone2; }
            set { SetValue(ref _Care_Phone2, value, "Care_Phone2"); }
        }

        private string _Care_Phone_R2;
        [DataMember]
        public string Care_Phone_R2
        {
            get { return _Care_Phone_R2; }
            set { SetValue(ref _Care_Phone_R2, value, "Care_Phone_R2"); }
        }

        /// <summary>
        /// Care_Mobile2 and Care_Mobile_R2 are separate strings.
        /// </summary>
        private string _Care_Mobile2;
        [DataMember]
        public string Care_Mobile2
        {
            get { return _Care_Mobile2; }
            set { SetValue(ref _Care_Mobile2, value, "Care_Mobile2"); }
        }

        private string _Care_Mobile_R2;
        [DataMember]
        public string Care_Mobile_R2
        {
            get { return _Care_Mobile_R2; }
            set { SetValue(ref _Care_Mobile_R2, value, "Care_Mobile_R2"); }
        }

        /// <summary>
        /// Email strings of the second Care_ copy only.
        /// </summary>
        private string _Care_EmailId2;
        [DataMember]
        public string Care_EmailId2
        {
            get { return _Care_EmailId2; }
            set { SetValue(ref _Care_EmailId2, value, "Care_EmailId2"); }
        }

        private string _Care_Relative_EmailId2;
        [DataMember]
        public string Care_Relative_EmailId2
        {
            get { return _Care_Relative_EmailId2; }
            set { SetValue(ref _Care_Relative_EmailId2, value, "Care_Relative_EmailId2"); }
        }

        /// <summary>
        /// Unprefixed like ReceivedFrom, with 2 appended.
        /// </summary>
        private string _ReceivedFrom2;
        [DataMember]
        public string ReceivedFrom2
        {
            get { return _ReceivedFrom2; }
            set { SetValue(ref _ReceivedFrom2, value, "ReceivedFrom2"); }
        }

        /// <summary>
        /// Carried as text, unparsed.
        /// </summary>
        private string _Care_RecDt_Time2;
        [DataMember]
        public string Care_RecDt_Time2
        {
            get { return _Care_RecDt_Time2; }
            set { SetValue(ref _Care_RecDt_Time2, value, "Care_RecDt_Time2"); }
        }

        /// <summary>
        /// Applicability2 is free text, not tied to DateApplicability2.
        /// </summary>
        private string _Applicability2;
        [DataMember]
        public string Applicability2
        {
            get { return _Applicability2; }
            set { SetValue(ref _Applicability2, value, "Applicability2"); }
        }

        /// <summary>
        /// Nullable, so it may stay null while Applicability2 is set.
        /// </summary>
        private DateTime? _DateApplicability2;
        [DataMember]
        public DateTime? DateApplicability2
        {
            get { return _DateApplicability2; }
            set { SetValue(ref _DateApplicability2, value, "DateApplicability2"); }
        }

        /// <summary>
        /// Lower-case "date" spelling continues in this copy's audit names, such as
        /// Care_Created_date2.
        /// </summary>
        private string _Care_Created_By2;
        [DataMember]
        public string Care_Created_By2
        {
            get { return _Care_Created_By2; }
            set { SetValue(ref _Care_Created_By2, value, "Care_Created_By2"); }
        }

        private string _Care_Created_date2;
        [DataMember]
        public string Care_Created_date2
        {
            get { return _Care_Created_date2; }
            set { SetValue(ref _Care_Created_date2, value, "Care_Created_date2"); }
        }

        private string _Care_Last_Modified_By2;
        [DataMember]
        public string Care_Last_Modified_By2
        {
            get { return _Care_Last_Modified_By2; }
            set { SetValue(ref _Care_Last_Modified_By2, value, "Care_Last_Modified_By2"); }
        }

        private string _Care_Last_Modified_date2;
        [DataMember]
        public string Care_Last_Modified_date2
        {
            get { return _Care_Last_Modified_date2; }
            set { SetValue(ref _Care_Last_Modified_date2, value, "Care_Last_Modified_date2"); }
        }

        private string _Care_Authorized_By2;
        [DataMember]
        public string Care_Authorized_By2
        {
            get { return _Care_Authorized_By2; }
            set { SetValue(ref _Care_Authorized_By2, value, "Care_Authorized_By2"); }
        }

        /// <summary>
        /// Ends the second Care_ copy.
        /// </summary>
        private string _Care_Authorized_date2;
        [DataMember]
        public string Care_Authorized_date2
        {
            get { return _Care_Authorized_date2; }
            set { SetValue(ref _Care_Authorized_date2, value, "Care_Authorized_date2"); }
        }

        /// <summary>
        /// Starts the third and last Care_ copy, with suffix 3.
        /// </summary>
        private string _Care_Of3;
        [DataMember]
        public string Care_Of3
        {
            get { return _Care_Of3; }
            set { SetValue(ref _Care_Of3, value, "Care_Of3"); }
        }

        private string _Care_Add_13;
        [DataMember]
        public string Care_Add_13
        {
            get { return _Care_Add_13; }
            set { SetValue(ref _Care_Add_13, value, "Care_Add_13"); }
        }

        private string _Care_Add_23;
        [DataMember]
        public string Care_Add_23
        {
            get { return _Care_Add_23; }
            set { SetValue(ref _Care_Add_23, value, "Care_Add_23"); }
        }

        private string _Care_Add_33;
        [DataMember]
        public string Care_Add_33
        {
            get { return _Care_Add_33; }
            set { SetValue(ref _Care_Add_33, value, "Care_Add_33"); }
        }

        /// <summary>
        /// Care_City_Code3 and Care_City3 are stored side by side without lookup.
        /// </summary>
        private string _Care_City_Code3;
        [DataMember]
        public string Care_City_Code3
        {
            get { return _Care_City_Code3; }
            set { SetValue(ref _Care_City_Code3, value, "Care_City_Code3"); }
        }

        private string _Care_City3;
        [DataMember]
        public string Care_City3
        {
            get { return _Care_City3; }
            set { SetValue(ref _Care_City3, value, "Care_City3"); }
        }

        /// <summary>
        /// Care_Pincode3 for the third copy only.
        /// </summary>
        private string _Care_Pincode3;
        [DataMember]
        public string Care_Pincode3
        {
            get { return _Care_Pincode3; }
            set { SetValue(ref _Care_Pincode3, value, "Care_Pincode3"); }
        }

        /// <summary>
        /// Free text, as in the other two copies.
        /// </summary>
        private string _Care_Respected3;
        [DataMember]
        public string Care_Respected3
        {
            get { return _Care_Respected3; }
            set { SetValue(ref _Care_Respected3, value, "Care_Respected3"); }
        }

        /// <summary>
        /// Nullable; independent of the same date in the other copies.
        /// </summary>
        private DateTime? _Care_To_Mail_Dt3;
        [DataMember]
        public DateTime? Care_To_Mail_Dt3
        {
            get { return _Care_To_Mail_Dt3; }
            set { SetValue(ref _Care_To_Mail_Dt3, value, "Care_To_Mail_Dt3"); }
        }

        private DateTime? _Care_SentToComm3;
        [DataMember]
        public DateTime? Care_SentToComm3
        {
            get { return _Care_SentToComm3; }
            set { SetValue(ref _Care_SentToComm3, value, "Care_SentToComm3"); }
        }

        /// <summary>
        /// Defaults to false, with its own value per copy.
        /// </summary>
        private bool _Care_Is_RTA3;
        [DataMember]
        public bool Care_Is_RTA3
        {
            get { return _Care_Is_RTA3; }
            set { SetValue(ref _Care_Is_RTA3, value, "Care_Is_RTA3"); }
        }

        private string _Care_Country_Code3;
        [DataMember]
        public string Care_Country_Code3
        {
            get { return _Care_Country_Code3; }
            set { SetValue(ref _Care_Country_Code3, value, "Care_Country_Code3"); }
        }

        /// <summary>
        /// Care_Country3 and Care_Country_Code3 may disagree.
        /// </summary>
        private string _Care_Country3;
        [DataMember]
        public string Care_Country3
        {
            get { return _Care_Country3; }
            set { SetValue(ref _Care_Country3, value, "Care_Country3"); }
        }

        private string _Care_State_Code3;
        [DataMember]
        public string Care_State_Code3
        {
            get { return _Care_State_Code3; }
            set { SetValue(ref _Care_State_Code3, value, "Care_State_Code3"); }
        }

        private string _Care_State3;
        [DataMember]
        public string Care_State3
        {
            get { return _Care_State3; }
            set { SetValue(ref _Care_State3, value, "Care_State3"); }
        }

        /// <summary>
        /// The only status string of the third copy.
        /// </summary>
        private string _Care_Record_Status3;
        [DataMember]
        public string Care_Record_Status3
        {
            get { return _Care_Record_Status3; }
            set { SetValue(ref _Care_Record_Status3, value, "Care_Record_Status3"); }
        }

        private string _Care_BookerAddrId3;
        [DataMember]
        public string Care_BookerAddrId3
        {
            get { return _Care_BookerAddrId3; }
            set { SetValue(ref _Care_BookerAddrId3, value, "Care_BookerAddrId3"); }
        }

        private string _Care_Return_Reason_Code3;
        [DataMember]
        public string Care_Return_Reason_Code3
        {
            get { return _Care_Return_Reason_Code3; }
            set { SetValue(ref _Care_Return_Reason_Code3, value, "Care_Return_Reason_Code3"); }
        }

        /// <summary>
        /// Same spelling pattern as CareReturnReasonDesc, with 3 appended.
        /// </summary>
        private string _CareReturnReasonDesc3;
        [DataMember]
        public string CareReturnReasonDesc3
        {
            get { return _CareReturnReasonDesc3; }
            set { SetValue(ref _CareReturnReasonDesc3, value, "CareReturnReasonDesc3"); }
        }

        /// <summary>
        /// Care_Contact3 and Care_Contact_R3 are independent.
        /// </summary>
        private string _Care_Contact3;
        [DataMember]
        public string Care_Contact3
        {
            get { return _Care_Contact3; }
            set { SetValue(ref _Care_Contact3, value, "Care_Contact3"); }
        }

        private string _Care_Contact_R3;
        [DataMember]
        public string Care_Contact_R3
        {
            get { return _Care_Contact_R3; }
            set { SetValue(ref _Care_Contact_R3, value, "Care_Contact_R3"); }
        }

        /// <summary>
        /// Care_Phone3 and Care_Phone_R3 are separate.
        /// </summary>
        private string _Care_Phone3;
        [DataMember]
        public string Care_Phone3
        {
            get { return _Care_Phone3; }
            set { SetValue(ref _Care_Phone3, value, "Care_Phone3"); }
        }

        private string _Care_Phone_R3;
        [DataMember]
        public string Care_Phone_R3
        {
            get { return _Care_Phone_R3; }
            set { SetValue(ref _Care_Phone_R3, value, "Care_Phone_R3"); }
        }

        /// <summary>
        /// Care_Mobile3 and Care_Mobile_R3 are separate.
        /// </summary>
        private string _Care_Mobile3;
        [DataMember]
        public string Care_Mobile3
        {
            get { return _Care_Mobile3; }
            set { SetValue(ref _Care_Mobile3, value, "Care_Mobile3"); }
        }

        private string _Care_Mobile_R3;
        [DataMember]
        public string Care_Mobile_R3
        {
            get { return _Care_Mobile_R3; }
            set { SetValue(ref _Care_Mobile_R3, value, "Care_Mobile_R3"); }
        }

        /// <summary>
        /// Email strings of the third copy only.
        /// </summary>
        private string _Care_EmailId3;
        [DataMember]
        public string Care_EmailId3
        {
            get { return _Care_EmailId3; }
            set { SetValue(ref _Care_EmailId3, value, "Care_EmailId3"); }
        }

        private string _Care_Relative_EmailId3;
        [DataMember]
        public string Care_Relative_EmailId3
        {
            get { return _Care_Relative_EmailId3; }
            set { SetValue(ref _Care_Relative_EmailId3, value, "Care_Relative_EmailId3"); }
        }

        /// <summary>
        /// Unprefixed, like ReceivedFrom and ReceivedFrom2.
        /// </summary>
        private string _ReceivedFrom3;
        [DataMember]
        public string ReceivedFrom3
        {
            get { return _ReceivedFrom3; }
            set { SetValue(ref _ReceivedFrom3, value, "ReceivedFrom3"); }
        }

        /// <summary>
        /// Text, passed through as given.
        /// </summary>
        private string _Care_RecDt_Time3;
        [DataMember]
        public string Care_RecDt_Time3
        {
            get { return _Care_RecDt_Time3; }
            set { SetValue(ref _Care_RecDt_Time3, value, "Care_RecDt_Time3"); }
        }

        /// <summary>
        /// Applicability3 and DateApplicability3 can be set independently.
        /// </summary>
        private string _Applicability3;
        [DataMember]
        public string Applicability3
        {
            get { return _Applicability3; }
            set { SetValue(ref _Applicability3, value, "Applicability3"); }
        }

        /// <summary>
        /// Nullable date with no link to Applicability3.
        /// </summary>
        private DateTime? _DateApplicability3;
        [DataMember]
        public DateTime? DateApplicability3
        {
            get { return _DateApplicability3; }
            set { SetValue(ref _DateApplicability3, value, "DateApplicability3"); }
        }

        /// <summary>
        /// Audit strings of the third Care_ copy, with lower-case "date" names.
        /// </summary>
        private string _Care_Created_By3;
        [DataMember]
        public string Care_Created_By3
        {
            get { return _Care_Created_By3; }
            set { SetValue(ref _Care_Created_By3, value, "Care_Created_By3"); }
        }

        private string _Care_Created_date3;
        [DataMember]
        public string Care_Created_date3
        {
            get { return _Care_Created_date3; }
            set { SetValue(ref _Care_Created_date3, value, "Care_Created_date3"); }
        }

        private string _Care_Last_Modified_By3;
        [DataMember]
        public string Care_Last_Modified_By3
        {
            get { return _Care_Last_Modified_By3; }
            set { SetValue(ref _Care_Last_Modified_By3, value, "Care_Last_Modified_By3"); }
        }

        private string _Care_Last_Modified_date3;
        [DataMember]
        public string Care_Last_Modified_date3
        {
            get { return _Care_Last_Modified_date3; }
            set { SetValue(ref _Care_Last_Modified_date3, value, "Care_Last_Modified_date3"); }
        }

        private string _Care_Authorized_By3;
        [DataMember]
        public string Care_Authorized_By3
        {
            get { return _Care_Authorized_By3; }
            set { SetValue(ref _Care_Authorized_By3, value, "Care_Authorized_By3"); }
        }

        /// <summary>
        /// Ends the Care_ copies.
        /// </summary>
        private string _Care_Authorized_date3;
        [DataMember]
        public string Care_Authorized_date3
        {
            get { return _Care_Authorized_date3; }
            set { SetValue(ref _Care_Authorized_date3, value, "Care_Authorized_date3"); }
        }

        /// <summary>
        /// Starts the GST_ group, which comes in two copies, unsuffixed and 2, with no third; its
        /// type code is spelled GST_Address_Type_Code where the main groups use AddrTypeCode.
        /// </summary>
        private string _GST_Address_Type_Code;
        [DataMember]
        public string GST_Address_Type_Code
        {
            get { return _GST_Address_Type_Code; }
            set { SetValue(ref _GST_Address_Type_Code, value, "GST_Address_Type_Code"); }
        }

        /// <summary>
        /// GST_Addr_Type is text stored beside the code and not looked up from it.
        /// </summary>
        private string _GST_Addr_Type;
        [DataMember]
        public string GST_Addr_Type
        {
            get { return _GST_Addr_Type; }
            set { SetValue(ref _GST_Addr_Type, value, "GST_Addr_Type"); }
        }

        private string _GST_Addr1;
        [DataMember]
        public string GST_Addr1
        {
            get { return _GST_Addr1; }
            set { SetValue(ref _GST_Addr1, value, "GST_Addr1"); }
        }

        private string _GST_Addr2;
        [DataMember]
        public string GST_Addr2
        {
            get { return _GST_Addr2; }
            set { SetValue(ref _GST_Addr2, value, "GST_Addr2"); }
        }

        private string _GST_Addr3;
        [DataMember]
        public string GST_Addr3
        {
            get { return _GST_Addr3; }
            set { SetValue(ref _GST_Addr3, value, "GST_Addr3"); }
        }

        /// <summary>
        /// GST_City_Code and GST_City are independent.
        /// </summary>
        private string _GST_City_Code;
        [DataMember]
        public string GST_City_Code
        {
            get { return _GST_City_Code; }
            set { SetValue(ref _GST_City_Code, value, "GST_City_Code"); }
        }

        private string _GST_City;
        [DataMember]
        public string GST_City
        {
            get { return _GST_City; }
            set { SetValue(ref _GST_City, value, "GST_City"); }
        }

        /// <summary>
        /// GST_Pincode follows the lower-case c spelling.
        /// </summary>
        private string _GST_Pincode;
        [DataMember]
        public string GST_Pincode
        {
            get { return _GST_Pincode; }
            set { SetValue(ref _GST_Pincode, value, "GST_Pincode"); }
        }

        /// <summary>
        /// Named with "Date" instead of the "Dt" used by Latest_Mail_Dt, and the serialized name
        /// follows this spelling.
        /// </summary>
        private DateTime? _GST_Latest_Mail_Date;
        [DataMember]
        public DateTime? GST_Latest_Mail_Date
        {
            get { return _GST_Latest_Mail_Date; }
            set { SetValue(ref _GST_Latest_Mail_Date, value, "GST_Latest_Mail_Date"); }
        }

        /// <summary>
        /// Nullable and independent of GST_Latest_Mail_Date.
        /// </summary>
        private DateTime? _GST_DoSentToComm;
        [DataMember]
        public DateTime? GST_DoSentToComm
        {
            get { return _GST_DoSentToComm; }
            set { SetValue(ref _GST_DoSentToComm, value, "GST_DoSentToComm"); }
        }

        /// <summary>
        /// Defaults to false, separately from Is_RTA and Care_Is_RTA.
        /// </summary>
        private bool _GST_Is_RTA;
        [DataMember]
        public bool GST_Is_RTA
        {
            get { return _GST_Is_RTA; }
            set { SetValue(ref _GST_Is_RTA, value, "GST_Is_RTA"); }
        }

        /// <summary>
        /// GST_Country_Code and GST_Country are not synchronized.
        /// </summary>
        private string _GST_Country_Code;
        [DataMember]
        public string GST_Country_Code
        {
            get { return _GST_Country_Code; }
            set { SetValue(ref _GST_Country_Code, value, "GST_Country_Code"); }
        }

        private string _GST_Country;
        [DataMember]
        public string GST_Country
        {
            get { return _GST_Country; }
            set { SetValue(ref _GST_Country, value, "GST_Country"); }
        }

        /// <summary>
        /// GST_State_Code and GST_State pair only by name.
        /// </summary>
        private string _GST_State_Code;
        [DataMember]
        public string GST_State_Code
        {
            get { return _GST_State_Code; }
            set { SetValue(ref _GST_State_Code, value, "GST_State_Code"); }
        }

        private string _GST_State;
        [DataMember]
        public string GST_State
        {
            get { return _GST_State; }
            set { SetValue(ref _GST_State, value, "GST_State"); }
        }

        /// <summary>
        /// GST_ComRecordStatus and GST_Record_Status further down are separate strings.
        /// </summary>
        private string _GST_ComRecordStatus;
        [DataMember]
        public string GST_ComRecordStatus
        {
            get { return _GST_ComRecordStatus; }
            set { SetValue(ref _GST_ComRecordStatus, value, "GST_ComRecordStatus"); }
        }

        /// <summary>
        /// An id string for the GST_ copy alone.
        /// </summary>
        private string _GST_BookerAddrId;
        [DataMember]
        public string GST_BookerAddrId
        {
            get { return _GST_BookerAddrId; }
            set { SetValue(ref _GST_BookerAddrId, value, "GST_BookerAddrId"); }
        }

        /// <summary>
        /// This copy stores a return reason code; no description is derived from it here.
        /// </summary>
        private string _GST_Return_Reason_Code;
        [DataMember]
        public string GST_Return_Reason_Code
        {
            get { return _GST_Return_Reason_Code; }
            set { SetValue(ref _GST_Return_Reason_Code, value, "GST_Return_Reason_Code"); }
        }

        /// <summary>
        /// GST_No, GST_No_Desc and GST_No_Remarks are three separate strings, and the description
        /// is not derived from the number.
        /// </summary>
        private string _GST_No;
        [DataMember]
        public string GST_No
        {
            get { return _GST_No; }
            set { SetValue(ref _GST_No, value, "GST_No"); }
        }

        /// <summary>
        /// Free text; it can be set with or without GST_No.
        /// </summary>
        private string _GST_No_Desc;
        [DataMember]
        public string GST_No_Desc
        {
            get { return _GST_No_Desc; }
            set { SetValue(ref _GST_No_Desc, value, "GST_No_Desc"); }
        }

        /// <summary>
        /// Remarks are stored as given, with no length check.
        /// </summary>
        private string _GST_No_Remarks;
        [DataMember]
        public string GST_No_Remarks
        {
            get { return _GST_No_Remarks; }
            set { SetValue(ref _GST_No_Remarks, value, "GST_No_Remarks"); }
        }

        /// <summary>
        /// Pan_Number and Pan_Type sit inside the GST_ run but carry no GST_ prefix, and
        /// Pan_Number2 and Pan_Type2 do the same in the second copy.
        /// </summary>
        private string _Pan_Number;
        [DataMember]
        public string Pan_Number
        {
            get { return _Pan_Number; }
            set { SetValue(ref _Pan_Number, value, "Pan_Number"); }
        }

        /// <summary>
        /// Free text with no list of allowed values here.
        /// </summary>
        private string _Pan_Type;
        [DataMember]
        public string Pan_Type
        {
            get { return _Pan_Type; }
            set { SetValue(ref _Pan_Type, value, "Pan_Type"); }
        }

        /// <summary>
        /// GST_Contact and GST_Contact_R are independent.
        /// </summary>
        private string _GST_Contact;
        [DataMember]
        public string GST_Contact
        {
            get { return _GST_Contact; }
            set { SetValue(ref _GST_Contact, value, "GST_Contact"); }
        }

        private string _GST_Contact_R;
        [DataMember]
        public string GST_Contact_R
        {
            get { return _GST_Contact_R; }
            set { SetValue(ref _GST_Contact_R, value, "GST_Contact_R"); }
        }

        /// <summary>
        /// GST_Phone and GST_Phone_R are both declared.
        /// </summary>
        private string _GST_Phone;
        [DataMember]
        public string GST_Phone
        {
            get { return _GST_Phone; }
            set { SetValue(ref _GST_Phone, value, "GST_Phone"); }
        }

        private string _GST_Phone_R;
        [DataMember]
        public string GST_Phone_R
        {
            get { return _GST_Phone_R; }
            set { SetValue(ref _GST_Phone_R, value, "GST_Phone_R"); }
        }

        /// <summary>
        /// GST_Mobile and GST_Mobile_R may differ.
        /// </summary>
        private string _GST_Mobile;
        [DataMember]
        public string GST_Mobile
        {
            get { return _GST_Mobile; }
            set { SetValue(ref _GST_Mobile, value, "GST_Mobile"); }
        }

        private string _GST_Mobile_R;
        [DataMember]
        public string GST_Mobile_R
        {
            get { return _GST_Mobile_R; }
            set { SetValue(ref _GST_Mobile_R, value, "GST_Mobile_R"); }
        }

        /// <summary>
        /// GST_EmailId and GST_Relative_EmailId are separate from all other email strings.
        /// </summary>
        private string _GST_EmailId;
        [DataMember]
        public string GST_EmailId
        {
            get { return _GST_EmailId; }
            set { SetValue(ref _GST_EmailId, value, "GST_EmailId"); }
        }

        private string _GST_Relative_EmailId;
        [DataMember]
        public string GST_Relative_EmailId
        {
            get { return _GST_Relative_EmailId; }
            set { SetValue(ref _GST_Relative_EmailId, value, "GST_Relative_EmailId"); }
        }

        /// <summary>
        /// Text, while this copy's mail and sent dates are DateTime?.
        /// </summary>
        private string _GST_LatestSentTo;
        [DataMember]
        public string GST_LatestSentTo
        {
            get { return _GST_LatestSentTo; }
            set { SetValue(ref _GST_LatestSentTo, value, "GST_LatestSentTo"); }
        }

        /// <summary>
        /// A string, unparsed.
        /// </summary>
        private string _GST_Dt_Time;
        [DataMember]
        public string GST_Dt_Time
        {
            get { return _GST_Dt_Time; }
            set { SetValue(ref _GST_Dt_Time, value, "GST_Dt_Time"); }
        }

        /// <summary>
        /// A second status string for this copy, separate from GST_ComRecordStatus.
        /// </summary>
        private string _GST_Record_Status;
        [DataMember]
        public string GST_Record_Status
        {
            get { return _GST_Record_Status; }
            set { SetValue(ref _GST_Record_Status, value, "GST_Record_Status"); }
        }

        /// <summary>
        /// GST_DoReAppointNominee and GST_TpDetails follow the pattern of main groups 2 and 3, not
        /// the first group's third-party pair.
        /// </summary>
        private DateTime? _GST_DoReAppointNominee;
        [DataMember]
        public DateTime? GST_DoReAppointNominee
        {
            get { return _GST_DoReAppointNominee; }
            set { SetValue(ref _GST_DoReAppointNominee, value, "GST_DoReAppointNominee"); }
        }

        /// <summary>
        /// Free text beside the nullable date above.
        /// </summary>
        private string _GST_TpDetails;
        [DataMember]
        public string GST_TpDetails
        {
            get { return _GST_TpDetails; }
            set { SetValue(ref _GST_TpDetails, value, "GST_TpDetails"); }
        }

        /// <summary>
        /// Audit strings from GST_CreatedBy to GST_AuthorizedDate, with dates kept as text.
        /// </summary>
        private string _GST_CreatedBy;
        [DataMember]
        public string GST_CreatedBy
        {
            get { return _GST_CreatedBy; }
            set { SetValue(ref _GST_CreatedBy, value, "GST_CreatedBy"); }
        }

        private string _GST_CreatedDate;
        [DataMember]
        public string GST_CreatedDate
        {
            get { return _GST_CreatedDate; }
            set { SetValue(ref _GST_CreatedDate, value, "GST_CreatedDate"); }
        }

        private string _GST_LastModifiedBy;
        [DataMember]
        public string GST_LastModifiedBy
        {
            get { return _GST_LastModifiedBy; }
            set { SetValue(ref _GST_LastModifiedBy, value, "GST_LastModifiedBy"); }
        }

        private string _GST_LastModifiedDate;
        [DataMember]
        public string GST_LastModifiedDate
        {
            get { return _GST_LastModifiedDate; }
            set { SetValue(ref _GST_LastModifiedDate, value, "GST_LastModifiedDate"); }
        }

        private string _GST_AuthorizedBy;
        [DataMember]
        public string GST_AuthorizedBy
        {
            get { return _GST_AuthorizedBy; }
            set { SetValue(ref _GST_AuthorizedBy, value, "GST_AuthorizedBy"); }
        }

        /// <summary>
        /// Ends the first GST_ copy.
        /// </summary>
        private string _GST_AuthorizedDate;
        [DataMember]
        public string GST_AuthorizedDate
        {
            get { return _GST_AuthorizedDate; }
            set { SetValue(ref _GST_AuthorizedDate, value, "GST_AuthorizedDate"); }
        }

        /// <summary>
        /// Starts the second GST_ copy: every member of the first with 2 appended.
        /// </summary>
        private string _GST_Address_Type_Code2;
        [DataMember]
        public string GST_Address_Type_Code2
        {
            get { return _GST_Address_Type_Code2; }
            set { SetValue(ref _GST_Address_Type_Code2, value, "GST_Address_Type_Code2"); }
        }

        /// <summary>
        /// Kept separately from GST_Address_Type_Code2.
        /// </summary>
        private string _GST_Addr_Type2;
        [DataMember]
        public string GST_Addr_Type2
        {
            get { return _GST_Addr_Type2; }
            set { SetValue(ref _GST_Addr_Type2, value, "GST_Addr_Type2"); }
        }

        private string _GST_Addr12;
        [DataMember]
        public string GST_Addr12
        {
            get { return _GST_Addr12; }
            set { SetValue(ref _GST_Addr12, value, "GST_Addr12"); }
        }

        private string _GST_Addr22;
        [DataMember]
        public string GST_Addr22
        {
            get { return _GST_Addr22; }
            set { SetValue(ref _GST_Addr22, value, "GST_Addr22"); }
        }

        private string _GST_Addr32;
        [DataMember]
        public string GST_Addr32
        {
            get { return _GST_Addr32; }
            set { SetValue(ref _GST_Addr32, value, "GST_Addr32"); }
        }

        /// <summary>
        /// GST_City_Code2 and GST_City2 are independent.
        /// </summary>
        private string _GST_City_Code2;
        [DataMember]
        public string GST_City_Code2
        {
            get { return _GST_City_Code2; }
            set { SetValue(ref _GST_City_Code2, value, "GST_City_Code2"); }
        }

        private string _GST_City2;
        [DataMember]
        public string GST_City2
        {
            get { return _GST_City2; }
            set { SetValue(ref _GST_City2, value, "GST_City2"); }
        }

        /// <summary>
        /// GST_Pincode2 belongs to this copy only.
        /// </summary>
        private string _GST_Pincode2;
        [DataMember]
        public string GST_Pincode2
        {
            get { return _GST_Pincode2; }
            set { SetValue(ref _GST_Pincode2, value, "GST_Pincode2"); }
        }

        /// <summary>
        /// Keeps the "Date" spelling of the first copy, with 2 appended.
        /// </summary>
        private DateTime? _GST_Latest_Mail_Date2;
        [DataMember]
        public DateTime? GST_Latest_Mail_Date2
        {
            get { return _GST_Latest_Mail_Date2; }
            set { SetValue(ref _GST_Latest_Mail_Date2, value, "GST_Latest_Mail_Date2"); }
        }

        private DateTime? _GST_DoSentToComm2;
        [DataMember]
        public DateTime? GST_DoSentToComm2
        {
            get { return _GST_DoSentToComm2; }
            set { SetValue(ref _GST_DoSentToComm2, value, "GST_DoSentToComm2"); }
        }

        /// <summary>
        /// Defaults to false, separately from GST_Is_RTA.
        /// </summary>
        private bool _GST_Is_RTA2;
        [DataMember]
        public bool GST_Is_RTA2
        {
            get { return _GST_Is_RTA2; }
            set { SetValue(ref _GST_Is_RTA2, value, "GST_Is_RTA2"); }
        }

        /// <summary>
        /// GST_Country_Code2 and GST_Country2 may disagree.
        /// </summary>
        private string _GST_Country_Code2;
        [DataMember]
        public string GST_Country_Code2
        {
            get { return _GST_Country_Code2; }
            set { SetValue(ref _GST_Country_Code2, value, "GST_Country_Code2"); }
        }

        private string _GST_Country2;
        [DataMember]
        public string GST_Country2
        {
            get { return _GST_Country2; }
            set { SetValue(ref _GST_Country2, value, "GST_Country2"); }
        }

        /// <summary>
        /// GST_State_Code2 and GST_State2 are stored separately.
        /// </summary>
        private string _GST_State_Code2;
        [DataMember]
        public string GST_State_Code2
        {
            get { return _GST_State_Code2; }
            set { SetValue(ref _GST_State_Code2, value, "GST_State_Code2"); }
        }

        private string _GST_State2;
        [DataMember]
        public string GST_State2
        {
            get { return _GST_State2; }
            set { SetValue(ref _GST_State2, value, "GST_State2"); }
        }

        /// <summary>
        /// Status string of the second copy.
        /// </summary>
        private string _GST_ComRecordStatus2;
        [DataMember]
        public string GST_ComRecordStatus2
        {
            get { return _GST_ComRecordStatus2; }
            set { SetValue(ref _GST_ComRecordStatus2, value, "GST_ComRecordStatus2"); }
        }

        private string _GST_BookerAddrId2;
        [DataMember]
        public string GST_BookerAddrId2
        {
            get { return _GST_BookerAddrId2; }
            set { SetValue(ref _GST_BookerAddrId2, value, "GST_BookerAddrId2"); }
        }

        /// <summary>
        /// Return reason code for this copy only.
        /// </summary>
        private string _GST_Return_Reason_Code2;
        [DataMember]
        public string GST_Return_Reason_Code2
        {
            get { return _GST_Return_Reason_Code2; }
            set { SetValue(ref _GST_Return_Reason_Code2, value, "GST_Return_Reason_Code2"); }
        }

        /// <summary>
        /// GST_No2 and its description and remarks are independent strings.
        /// </summary>
        private string _GST_No2;
        [DataMember]
        public string GST_No2
        {
            get { return _GST_No2; }
            set { SetValue(ref _GST_No2, value, "GST_No2"); }
        }

        private string _GST_No_Desc2;
        [DataMember]
        public string GST_No_Desc2
        {
            get { return _GST_No_Desc2; }
            set { SetValue(ref _GST_No_Desc2, value, "GST_No_Desc2"); }
        }

        private string _GST_No_Remarks2;
        [DataMember]
        public string GST_No_Remarks2
        {
            get { return _GST_No_Remarks2; }
            set { SetValue(ref _GST_No_Remarks2, value, "GST_No_Remarks2"); }
        }

        /// <summary>
        /// Pan_Number2 and Pan_Type2 keep the unprefixed pattern of Pan_Number.
        /// </summary>
        private string _Pan_Number2;
        [DataMember]
        public string Pan_Number2
        {
            get { return _Pan_Number2; }
            set { SetValue(ref _Pan_Number2, value, "Pan_Number2"); }
        }

        private string _Pan_Type2;
        [DataMember]
        public string Pan_Type2
        {
            get { return _Pan_Type2; }
            set { SetValue(ref _Pan_Type2, value, "Pan_Type2"); }
        }

        /// <summary>
        /// GST_Contact2 and GST_Contact_R2 are independent.
        /// </summary>
        private string _GST_Contact2;
        [DataMember]
        public string GST_Contact2
        {
            get { return _GST_Contact2; }
            set { SetValue(ref _GST_Contact2, value, "GST_Contact2"); }
        }

        private string _GST_Contact_R2;
        [DataMember]
        public string GST_Contact_R2
        {
            get { return _GST_Contact_R2; }
            set { SetValue(ref _GST_Contact_R2, value, "GST_Contact_R2"); }
        }

        /// <summary>
        /// GST_Phone2 and GST_Phone_R2 are separate.
        /// </summary>
        private string _GST_Phone2;
        [DataMember]
        public string GST_Phone2
        {
            get { return _GST_Phone2; }
            set { SetValue(ref _GST_Phone2, value, "GST_Phone2"); }
        }

        private string _GST_Phone_R2;
        [DataMember]
        public string GST_Phone_R2
        {
            get { return _GST_Phone_R2; }
            set { SetValue(ref _GST_Phone_R2, value, "GST_Phone_R2"); }
        }

        private string _GST_Mobile2;
        [DataMember]
        public string GST_Mobile2
        {
            get { return _GST_Mobile2; }
            set { SetValue(ref _GST_Mobile2, value, "GST_Mobile2"); }
        }

        private string _GST_Mobile_R2;
        [DataMember]
        public string GST_Mobile_R2
        {
            get { return _GST_Mobile_R2; }
            set { SetValue(ref _GST_Mobile_R2, value, "GST_Mobile_R2"); }
        }

        /// <summary>
        /// Email strings of the second GST_ copy.
        /// </summary>
        private string _GST_EmailId2;
        [DataMember]
        public string GST_EmailId2
        {
            get { return _GST_EmailId2; }
            set { SetValue(ref _GST_EmailId2, value, "GST_EmailId2"); }
        }

        private string _GST_Relative_EmailId2;
        [DataMember]
        public string GST_Relative_EmailId2
        {
            get { return _GST_Relative_EmailId2; }
            set { SetValue(ref _GST_Relative_EmailId2, value, "GST_Relative_EmailId2"); }
        }

        /// <summary>
        /// Text, passed through as given.
        /// </summary>
        private string _GST_LatestSentTo2;
        [DataMember]
        public string GST_LatestSentTo2
        {
            get { return _GST_LatestSentTo2; }
            set { SetValue(ref _GST_LatestSentTo2, value, "GST_LatestSentTo2"); }
        }

        private string _GST_Dt_Time2;
        [DataMember]
        public string GST_Dt_Time2
        {
            get { return _GST_Dt_Time2; }
            set { SetValue(ref _GST_Dt_Time2, value, "GST_Dt_Time2"); }
        }

        /// <summary>
        /// Separate from GST_ComRecordStatus2.
        /// </summary>
        private string _GST_Record_Status2;
        [DataMember]
        public string GST_Record_Status2
        {
            get { return _GST_Record_Status2; }
            set { SetValue(ref _GST_Record_Status2, value, "GST_Record_Status2"); }
        }

        /// <summary>
        /// Nullable, so an unset date stays null.
        /// </summary>
        private DateTime? _GST_DoReAppointNominee2;
        [DataMember]
        public DateTime? GST_DoReAppointNominee2
        {
            get { return _GST_DoReAppointNominee2; }
            set { SetValue(ref _GST_DoReAppointNominee2, value, "GST_DoReAppointNominee2"); }
        }

        private string _GST_TpDetails2;
        [DataMember]
        public string GST_TpDetails2
        {
            get { return _GST_TpDetails2; }
            set { SetValue(ref _GST_TpDetails2, value, "GST_TpDetails2"); }
        }

        /// <summary>
        /// Audit strings for the second GST_ copy, dates as text.
        /// </summary>
        private string _GST_CreatedBy2;
        [DataMember]
        public string GST_CreatedBy2
        {
            get { return _GST_CreatedBy2; }
            set { SetValue(ref _GST_CreatedBy2, value, "GST_CreatedBy2"); }
        }

        private string _GST_CreatedDate2;
        [DataMember]
        public string GST_CreatedDate2
        {
            get { return _GST_CreatedDate2; }
            set { SetValue(ref _GST_CreatedDate2, value, "GST_CreatedDate2"); }
        }

        private string _GST_LastModifiedBy2;
        [DataMember]
        public string GST_LastModifiedBy2
        {
            get { return _GST_LastModifiedBy2; }
            set { SetValue(ref _GST_LastModifiedBy2, value, "GST_LastModifiedBy2"); }
        }

        private string _GST_LastModifiedDate2;
        [DataMember]
        public string GST_LastModifiedDate2
        {
            get { return _GST_LastModifiedDate2; }
            set { SetValue(ref _GST_LastModifiedDate2, value, "GST_LastModifiedDate2"); }
        }

        private string _GST_AuthorizedBy2;
        [DataMember]
        public string GST_AuthorizedBy2
        {
            get { return _GST_AuthorizedBy2; }
            set { SetValue(ref _GST_AuthorizedBy2, value, "GST_AuthorizedBy2"); }
        }

        /// <summary>
        /// Ends the GST_ copies.
        /// </summary>
        private string _GST_AuthorizedDate2;
        [DataMember]
        public string GST_AuthorizedDate2
        {
            get { return _GST_AuthorizedDate2; }
            set { SetValue(ref _GST_AuthorizedDate2, value, "GST_AuthorizedDate2"); }
        }

        private string _ForeignAddr_Add_12;
        [DataMember]
        public string ForeignAddr_Add_12
        {
            get { return _ForeignAddr_Add_12; }
            set { SetValue(ref _ForeignAddr_Add_12, value, "ForeignAddr_Add_12"); }
        }

        private string _ForeignAddr_Add_22;
        [DataMember]
        public string ForeignAddr_Add_22
        {
            get { return _ForeignAddr_Add_22; }
            set { SetValue(ref _ForeignAddr_Add_22, value, "ForeignAddr_Add_22"); }
        }

        private string _ForeignAddr_Add_32;
        [DataMember]
        public string ForeignAddr_Add_32
        {
            get { return _ForeignAddr_Add_32; }
            set { SetValue(ref _ForeignAddr_Add_32, value, "ForeignAddr_Add_32"); }
        }

        /// <summary>
        /// ForeignAddr_CityCd and ForeignAddr_Pincode carry no 2 while the city, state and country
        /// around them do; the literals passed to SetValue follow each spelling.
        /// </summary>
        private string _ForeignAddr_CityCd;
        [DataMember]
        public string ForeignAddr_CityCd
        {
            get { return _ForeignAddr_CityCd; }
            set { SetValue(ref _ForeignAddr_CityCd, value, "ForeignAddr_CityCd"); }
        }

        /// <summary>
        /// Foreign_City2, Foreign_State2 and Foreign_Country2 drop the "Addr" part of the prefix.
        /// </summary>
        private string _Foreign_City2;
        [DataMember]
        public string Foreign_City2
        {
            get { return _Foreign_City2; }
            set { SetValue(ref _Foreign_City2, value, "Foreign_City2"); }
        }

        /// <summary>
        /// Stored as text; not linked to any other pincode member.
        /// </summary>
        private string _ForeignAddr_Pincode;
        [DataMember]
        public string ForeignAddr_Pincode
        {
            get { return _ForeignAddr_Pincode; }
            set { SetValue(ref _ForeignAddr_Pincode, value, "ForeignAddr_Pincode"); }
        }

        /// <summary>
        /// ForeignAddr_State_Code2 and Foreign_State2 are not looked up from one another.
        /// </summary>
        private string _ForeignAddr_State_Code2;
        [DataMember]
        public string ForeignAddr_State_Code2
        {
            get { return _ForeignAddr_State_Code2; }
            set { SetValue(ref _ForeignAddr_State_Code2, value, "ForeignAddr_State_Code2"); }
        }

        private string _Foreign_State2;
        [DataMember]
        public string Foreign_State2
        {
            get { return _Foreign_State2; }
            set { SetValue(ref _Foreign_State2, value, "Foreign_State2"); }
        }

        /// <summary>
        /// ForeignAddr_Country_Code2 and Foreign_Country2 are independent.
        /// </summary>
        private string _ForeignAddr_Country_Code2;
        [DataMember]
        public string ForeignAddr_Country_Code2
        {
            get { return _ForeignAddr_Country_Code2; }
            set { SetValue(ref _ForeignAddr_Country_Code2, value, "ForeignAddr_Country_Code2"); }
        }

        /// <summary>
        /// Ends the foreign address set.
        /// </summary>
        private string _Foreign_Country2;
        [DataMember]
        public string Foreign_Country2
        {
            get { return _Foreign_Country2; }
            set { SetValue(ref _Foreign_Country2, value, "Foreign_Country2"); }
        }

        /// <summary>
        /// BankCode with BankName and BranchCode with BranchName are separate pairs; nothing here
        /// looks a name up from its code.
        /// </summary>
        private string _BankCode;
        [DataMember]
        public string BankCode
        {
            get { return _BankCode; }
            set { SetValue(ref _BankCode, value, "BankCode"); }
        }

        /// <summary>
        /// Free text, set independently of BankCode.
        /// </summary>
        private string _BankName;
        [DataMember]
        public string BankName
        {
            get { return _BankName; }
            set { SetValue(ref _BankName, value, "BankName"); }
        }

        /// <summary>
        /// Branch code and name are stored without lookup.
        /// </summary>
        private string _BranchCode;
        [DataMember]
        public string BranchCode
        {
            get { return _BranchCode; }
            set { SetValue(ref _BranchCode, value, "BranchCode"); }
        }

        private string _BranchName;
        [DataMember]
        public string BranchName
        {
            get { return _BranchName; }
            set { SetValue(ref _BranchName, value, "BranchName"); }
        }

        /// <summary>
        /// IFSC, MICR and SWIFT are plain strings with no length or format check.
        /// </summary>
        private string _IFSC;
        [DataMember]
        public string IFSC
        {
            get { return _IFSC; }
            set { SetValue(ref _IFSC, value, "IFSC"); }
        }

        /// <summary>
        /// Kept as a string, so any leading zeros are preserved.
        /// </summary>
        private string _MICR;
        [DataMember]
        public string MICR
        {
            get { return _MICR; }
            set { SetValue(ref _MICR, value, "MICR"); }
        }

        /// <summary>
        /// May be set or left null on its own.
        /// </summary>
        private string _SWIFT;
        [DataMember]
        public string SWIFT
        {
            get { return _SWIFT; }
            set { SetValue(ref _SWIFT, value, "SWIFT"); }
        }

        /// <summary>
        /// Add_1 to Add_3 and City_Code form another address set, distinct from Address1, Addr1,
        /// Care_Add_1 and GST_Addr1; they follow the bank members, but nothing in the class links
        /// them.
        /// </summary>
        private string _Add_1;
        [DataMember]
        public string Add_1
        {
            get { return _Add_1; }
            set { SetValue(ref _Add_1, value, "Add_1"); }
        }

        private string _Add_2;
        [DataMember]
        public string Add_2
        {
            get { return _Add_2; }
            set { SetValue(ref _Add_2, value, "Add_2"); }
        }

        private string _Add_3;
        [DataMember]
        public string Add_3
        {
            get { return _Add_3; }
            set { SetValue(ref _Add_3, value, "Add_3"); }
        }

        /// <summary>
        /// City_Code has an underscore, unlike CityCode in the first address group, so the two are
        /// separate members with separate serialized names.
        /// </summary>
        private string _City_Code;
        [DataMember]
        public string City_Code
        {
            get { return _City_Code; }
            set { SetValue(ref _City_Code, value, "City_Code"); }
        }

        /// <summary>
        /// Dt_Added_To_Comm and Dt_Sent_To_Comm are nullable, so either can be absent, and no order
        /// between them is enforced.
        /// </summary>
        private DateTime? _Dt_Added_To_Comm;
        [DataMember]
        public DateTime? Dt_Added_To_Comm
        {
            get { return _Dt_Added_To_Comm; }
            set { SetValue(ref _Dt_Added_To_Comm, value, "Dt_Added_To_Comm"); }
        }

        /// <summary>
        /// Independent of every other sent date on the type.
        /// </summary>
        private DateTime? _Dt_Sent_To_Comm;
        [DataMember]
        public DateTime? Dt_Sent_To_Comm
        {
            get { return _Dt_Sent_To_Comm; }
            set { SetValue(ref _Dt_Sent_To_Comm, value, "Dt_Sent_To_Comm"); }
        }

        /// <summary>
        /// A description string with no code beside it in this class, stored as given like every
        /// status text here.
        /// </summary>
        private string _RecordStatusDesc;
        [DataMember]
        public string RecordStatusDesc
        {
            get { return _RecordStatusDesc; }
            set { SetValue(ref _RecordStatusDesc, value, "RecordStatusDesc"); }
        }
    }
}
