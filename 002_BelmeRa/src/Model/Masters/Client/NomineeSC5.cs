/*
 * Carries a nominee record with the same members, types and declaration order as NomineeSC4 in
 * this document, apart from the indicator CN5CINCAPINDICATOR. Each property keeps its value in a
 * private field. Reads return that field directly, and writes go through the base class's SetValue
 * with the field by reference, the value and the property name. No member converts, checks or
 * combines values, so what the caller or the serializer supplies is what the getters return.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    /// <summary>
    /// DataContract with no Name or Namespace makes the contract name NomineeSC5 and derives its
    /// XML namespace from the CLR namespace BelmeRa.Model.Masters.Client. Renaming or moving the
    /// class changes both, and data serialized under the old names would no longer match.
    /// </summary>
    [DataContract]
    public class NomineeSC5 : ModelBase<NomineeSC5>
    {
        /// <summary>
        /// An unset string field stays null. DataContractSerializer writes such a member as a nil
        /// element, not as an empty string, so readers of the output see absence rather than blank
        /// text.
        /// </summary>
        private string _CGRREASONCODE;
        /// <summary>
        /// IsRequired is left false, so a serialized record may omit this element. The property
        /// then keeps its default, null, because DataContractSerializer runs neither the
        /// constructor nor the field initializers.
        /// </summary>
        [DataMember]
        public string CGRREASONCODE
        {
            get { return _CGRREASONCODE; }
            // The getter returns whatever SetValue leaves in the field passed by ref. The stored
            // value therefore depends on the base class's SetValue, not on anything in this
            // setter.
            set { SetValue(ref _CGRREASONCODE, value, "CGRREASONCODE"); }
        }

        private string _CGRREASONDESCRIPTION;
        [DataMember]
        public string CGRREASONDESCRIPTION
        {
            get { return _CGRREASONDESCRIPTION; }
            set { SetValue(ref _CGRREASONDESCRIPTION, value, "CGRREASONDESCRIPTION"); }
        }

        /// <summary>
        /// CMINOR and the CNMGUARDIAN properties are independent strings. Nothing here requires
        /// guardian fields to be set for any value of CMINOR, so every combination, including all
        /// null, can be stored.
        /// </summary>
        private string _CMINOR;
        [DataMember]
        public string CMINOR
        {
            get { return _CMINOR; }
            set { SetValue(ref _CMINOR, value, "CMINOR"); }
        }

        private string _CNMGUARDIANADDRESS1;
        [DataMember]
        public string CNMGUARDIANADDRESS1
        {
            get { return _CNMGUARDIANADDRESS1; }
            set { SetValue(ref _CNMGUARDIANADDRESS1, value, "CNMGUARDIANADDRESS1"); }
        }

        private string _CNMGUARDIANADDRESS2;
        [DataMember]
        public string CNMGUARDIANADDRESS2
        {
            get { return _CNMGUARDIANADDRESS2; }
            set { SetValue(ref _CNMGUARDIANADDRESS2, value, "CNMGUARDIANADDRESS2"); }
        }

        private string _CNMGUARDIANADDRESS3;
        [DataMember]
        public string CNMGUARDIANADDRESS3
        {
            get { return _CNMGUARDIANADDRESS3; }
            set { SetValue(ref _CNMGUARDIANADDRESS3, value, "CNMGUARDIANADDRESS3"); }
        }

        private string _CNMGUARDIANCITY;
        [DataMember]
        public string CNMGUARDIANCITY
        {
            get { return _CNMGUARDIANCITY; }
            set { SetValue(ref _CNMGUARDIANCITY, value, "CNMGUARDIANCITY"); }
        }

        private string _CNMGUARDIANCOUNTRY;
        [DataMember]
        public string CNMGUARDIANCOUNTRY
        {
            get { return _CNMGUARDIANCOUNTRY; }
            set { SetValue(ref _CNMGUARDIANCOUNTRY, value, "CNMGUARDIANCOUNTRY"); }
        }

        private string _CNMGUARDIANEMAIL;
        [DataMember]
        public string CNMGUARDIANEMAIL
        {
            get { return _CNMGUARDIANEMAIL; }
            set { SetValue(ref _CNMGUARDIANEMAIL, value, "CNMGUARDIANEMAIL"); }
        }

        private string _CNMGUARDIANFAX;
        [DataMember]
        public string CNMGUARDIANFAX
        {
            get { return _CNMGUARDIANFAX; }
            set { SetValue(ref _CNMGUARDIANFAX, value, "CNMGUARDIANFAX"); }
        }

        private string _CNMGUARDIANFIRSTNAME;
        [DataMember]
        public string CNMGUARDIANFIRSTNAME
        {
            get { return _CNMGUARDIANFIRSTNAME; }
            set { SetValue(ref _CNMGUARDIANFIRSTNAME, value, "CNMGUARDIANFIRSTNAME"); }
        }

        private string _CNMGUARDIANISDCODE;
        [DataMember]
        public string CNMGUARDIANISDCODE
        {
            get { return _CNMGUARDIANISDCODE; }
            set { SetValue(ref _CNMGUARDIANISDCODE, value, "CNMGUARDIANISDCODE"); }
        }

        private string _CNMGUARDIANLASTNAME;
        [DataMember]
        public string CNMGUARDIANLASTNAME
        {
            get { return _CNMGUARDIANLASTNAME; }
            set { SetValue(ref _CNMGUARDIANLASTNAME, value, "CNMGUARDIANLASTNAME"); }
        }

        private string _CNMGUARDIANMIDDLENAME;
        [DataMember]
        public string CNMGUARDIANMIDDLENAME
        {
            get { return _CNMGUARDIANMIDDLENAME; }
            set { SetValue(ref _CNMGUARDIANMIDDLENAME, value, "CNMGUARDIANMIDDLENAME"); }
        }

        private string _CNMGUARDIANPAN;
        [DataMember]
        public string CNMGUARDIANPAN
        {
            get { return _CNMGUARDIANPAN; }
            set { SetValue(ref _CNMGUARDIANPAN, value, "CNMGUARDIANPAN"); }
        }

        private string _CNMGUARDIANPHONE;
        [DataMember]
        public string CNMGUARDIANPHONE
        {
            get { return _CNMGUARDIANPHONE; }
            set { SetValue(ref _CNMGUARDIANPHONE, value, "CNMGUARDIANPHONE"); }
        }

        private string _CNMGUARDIANPIN;
        [DataMember]
        public string CNMGUARDIANPIN
        {
            get { return _CNMGUARDIANPIN; }
            set { SetValue(ref _CNMGUARDIANPIN, value, "CNMGUARDIANPIN"); }
        }

        private string _CNMGUARDIANSTATE;
        [DataMember]
        public string CNMGUARDIANSTATE
        {
            get { return _CNMGUARDIANSTATE; }
            set { SetValue(ref _CNMGUARDIANSTATE, value, "CNMGUARDIANSTATE"); }
        }

        private string _CNMGUARDIANSTATUS;
        [DataMember]
        public string CNMGUARDIANSTATUS
        {
            get { return _CNMGUARDIANSTATUS; }
            set { SetValue(ref _CNMGUARDIANSTATUS, value, "CNMGUARDIANSTATUS"); }
        }

        private string _CNMGUARDIANUID;
        [DataMember]
        public string CNMGUARDIANUID
        {
            get { return _CNMGUARDIANUID; }
            set { SetValue(ref _CNMGUARDIANUID, value, "CNMGUARDIANUID"); }
        }

        private string _CNOMINEEADDRESS1;
        [DataMember]
        public string CNOMINEEADDRESS1
        {
            get { return _CNOMINEEADDRESS1; }
            set { SetValue(ref _CNOMINEEADDRESS1, value, "CNOMINEEADDRESS1"); }
        }

        private string _CNOMINEEADDRESS2;
        [DataMember]
        public string CNOMINEEADDRESS2
        {
            get { return _CNOMINEEADDRESS2; }
            set { SetValue(ref _CNOMINEEADDRESS2, value, "CNOMINEEADDRESS2"); }
        }

        private string _CNOMINEEADDRESS3;
        [DataMember]
        public string CNOMINEEADDRESS3
        {
            get { return _CNOMINEEADDRESS3; }
            set { SetValue(ref _CNOMINEEADDRESS3, value, "CNOMINEEADDRESS3"); }
        }

        private string _CNOMINEECITY;
        [DataMember]
        public string CNOMINEECITY
        {
            get { return _CNOMINEECITY; }
            set { SetValue(ref _CNOMINEECITY, value, "CNOMINEECITY"); }
        }

        private string _CNOMINEECOUNTRY;
        [DataMember]
        public string CNOMINEECOUNTRY
        {
            get { return _CNOMINEECOUNTRY; }
            set { SetValue(ref _CNOMINEECOUNTRY, value, "CNOMINEECOUNTRY"); }
        }

        private string _CNOMINEEEMAIL;
        [DataMember]
        public string CNOMINEEEMAIL
        {
            get { return _CNOMINEEEMAIL; }
            set { SetValue(ref _CNOMINEEEMAIL, value, "CNOMINEEEMAIL"); }
        }

        private string _CNOMINEEFAX;
        [DataMember]
        public string CNOMINEEFAX
        {
            get { return _CNOMINEEFAX; }
            set { SetValue(ref _CNOMINEEFAX, value, "CNOMINEEFAX"); }
        }

        private string _CNOMINEEGUARDIANRELATIONSHIP;
        [DataMember]
        public string CNOMINEEGUARDIANRELATIONSHIP
        {
            get { return _CNOMINEEGUARDIANRELATIONSHIP; }
            set { SetValue(ref _CNOMINEEGUARDIANRELATIONSHIP, value, "CNOMINEEGUARDIANRELATIONSHIP"); }
        }

        private string _CNOMINEEGUARDIANRESIDUALFLAG;
        [DataMember]
        public string CNOMINEEGUARDIANRESIDUALFLAG
        {
            get { return _CNOMINEEGUARDIANRESIDUALFLAG; }
            set { SetValue(ref _CNOMINEEGUARDIANRESIDUALFLAG, value, "CNOMINEEGUARDIANRESIDUALFLAG"); }
        }

        private string _CNOMINEEISDCODE;
        [DataMember]
        public string CNOMINEEISDCODE
        {
            get { return _CNOMINEEISDCODE; }
            set { SetValue(ref _CNOMINEEISDCODE, value, "CNOMINEEISDCODE"); }
        }

        private string _CNOMINEELASTNAME;
        [DataMember]
        public string CNOMINEELASTNAME
        {
            get { return _CNOMINEELASTNAME; }
            set { SetValue(ref _CNOMINEELASTNAME, value, "CNOMINEELASTNAME"); }
        }

        private string _CNOMINEEMIDDLENAME;
        [DataMember]
        public string CNOMINEEMIDDLENAME
        {
            get { return _CNOMINEEMIDDLENAME; }
            set { SetValue(ref _CNOMINEEMIDDLENAME, value, "CNOMINEEMIDDLENAME"); }
        }

        private string _CNOMINEENAME;
        [DataMember]
        public string CNOMINEENAME
        {
            get { return _CNOMINEENAME; }
            set { SetValue(ref _CNOMINEENAME, value, "CNOMINEENAME"); }
        }

        private string _CNOMINEEPAN;
        [DataMember]
        public string CNOMINEEPAN
        {
            get { return _CNOMINEEPAN; }
            set { SetValue(ref _CNOMINEEPAN, value, "CNOMINEEPAN"); }
        }

        private string _CNOMINEEPHONE;
        [DataMember]
        public string CNOMINEEPHONE
        {
            get { return _CNOMINEEPHONE; }
            set { SetValue(ref _CNOMINEEPHONE, value, "CNOMINEEPHONE"); }
        }

        private string _CNOMINEEPIN;
        [DataMember]
        public string CNOMINEEPIN
        {
            get { return _CNOMINEEPIN; }
            set { SetValue(ref _CNOMINEEPIN, value, "CNOMINEEPIN"); }
        }

        private string _CNOMINEERELATIONSHIP;
        [DataMember]
        public string CNOMINEERELATIONSHIP
        {
            get { return _CNOMINEERELATIONSHIP; }
            set { SetValue(ref _CNOMINEERELATIONSHIP, value, "CNOMINEERELATIONSHIP"); }
        }

        private string _CNOMINEERESIDUALFLAG;
        [DataMember]
        public string CNOMINEERESIDUALFLAG
        {
            get { return _CNOMINEERESIDUALFLAG; }
            set { SetValue(ref _CNOMINEERESIDUALFLAG, value, "CNOMINEERESIDUALFLAG"); }
        }

        private string _CNOMINEESTATE;
        [DataMember]
        public string CNOMINEESTATE
        {
            get { return _CNOMINEESTATE; }
            set { SetValue(ref _CNOMINEESTATE, value, "CNOMINEESTATE"); }
        }

        private string _CNOMINEESTATUS;
        [DataMember]
        public string CNOMINEESTATUS
        {
            get { return _CNOMINEESTATUS; }
            set { SetValue(ref _CNOMINEESTATUS, value, "CNOMINEESTATUS"); }
        }

        private string _CNOMINEEUID;
        [DataMember]
        public string CNOMINEEUID
        {
            get { return _CNOMINEEUID; }
            set { SetValue(ref _CNOMINEEUID, value, "CNOMINEEUID"); }
        }

        private string _CNOMINEEUIDSTATUS;
        [DataMember]
        public string CNOMINEEUIDSTATUS
        {
            get { return _CNOMINEEUIDSTATUS; }
            set { SetValue(ref _CNOMINEEUIDSTATUS, value, "CNOMINEEUIDSTATUS"); }
        }

        private string _CREASONCODE;
        [DataMember]
        public string CREASONCODE
        {
            get { return _CREASONCODE; }
            set { SetValue(ref _CREASONCODE, value, "CREASONCODE"); }
        }

        private string _CREASONDESCRIPTION;
        [DataMember]
        public string CREASONDESCRIPTION
        {
            get { return _CREASONDESCRIPTION; }
            set { SetValue(ref _CREASONDESCRIPTION, value, "CREASONDESCRIPTION"); }
        }

        /// <summary>
        /// CTRANNO is decimal while NREGNO is int. Decimal reaches about 7.9e28 with 28 to 29
        /// significant digits, but int stops at 2147483647. Casting a large CTRANNO to int throws
        /// OverflowException, and a fraction such as 12.7 is truncated to 12.
        /// </summary>
        private decimal _CTRANNO;
        [DataMember]
        public decimal CTRANNO
        {
            get { return _CTRANNO; }
            set { SetValue(ref _CTRANNO, value, "CTRANNO"); }
        }

        private string _CUIDFLAG;
        [DataMember]
        public string CUIDFLAG
        {
            get { return _CUIDFLAG; }
            set { SetValue(ref _CUIDFLAG, value, "CUIDFLAG"); }
        }

        /// <summary>
        /// This setter does no conversion before SetValue, so a DateTime keeps the Kind it was
        /// given. Two birth dates of different Kind stay different even when they name the same
        /// calendar day.
        /// </summary>
        private DateTime? _DNOMINEEDOB;
        [DataMember]
        public DateTime? DNOMINEEDOB
        {
            get { return _DNOMINEEDOB; }
            set { SetValue(ref _DNOMINEEDOB, value, "DNOMINEEDOB"); }
        }

        private DateTime? _DNOMINEESETUPDATE;
        [DataMember]
        public DateTime? DNOMINEESETUPDATE
        {
            get { return _DNOMINEESETUPDATE; }
            set { SetValue(ref _DNOMINEESETUPDATE, value, "DNOMINEESETUPDATE"); }
        }

        /// <summary>
        /// Share amounts are doubles, so an unset value reads 0, never null. 33.33 is held as the
        /// nearest binary double, so adding 33.33, 33.33 and 33.34 may land a few units in the last
        /// place away from 100.
        /// </summary>
        private double _NNOMINEEGUARDIANSHARES;
        [DataMember]
        public double NNOMINEEGUARDIANSHARES
        {
            get { return _NNOMINEEGUARDIANSHARES; }
            set { SetValue(ref _NNOMINEEGUARDIANSHARES, value, "NNOMINEEGUARDIANSHARES"); }
        }

        private double _NNOMINEESHARES;
        [DataMember]
        public double NNOMINEESHARES
        {
            get { return _NNOMINEESHARES; }
            set { SetValue(ref _NNOMINEESHARES, value, "NNOMINEESHARES"); }
        }

        /// <summary>
        /// NREGNO defaults to 0, and a record missing this element after deserialization also reads
        /// 0.
        /// </summary>
        private int _NREGNO;
        [DataMember]
        public int NREGNO
        {
            get { return _NREGNO; }
            set { SetValue(ref _NREGNO, value, "NREGNO"); }
        }

        private string _CDRIVINGLICENSE;
        [DataMember]
        public string CDRIVINGLICENSE
        {
            get { return _CDRIVINGLICENSE; }
            set { SetValue(ref _CDRIVINGLICENSE, value, "CDRIVINGLICENSE"); }
        }

        private string _CPASSPORTOCI;
        [DataMember]
        public string CPASSPORTOCI
        {
            get { return _CPASSPORTOCI; }
            set { SetValue(ref _CPASSPORTOCI, value, "CPASSPORTOCI"); }
        }

        /// <summary>
        /// The FORMASK members are storage unrelated to the same-named plain members. Setting
        /// CNOMINEEEMAIL, for instance, leaves CNOMINEEEMAILFORMASK unchanged as far as this class
        /// goes.
        /// </summary>
        private string _CNMGUARDIANEMAILFORMASK;
        [DataMember]
        public string CNMGUARDIANEMAILFORMASK
        {
            get { return _CNMGUARDIANEMAILFORMASK; }
            set { SetValue(ref _CNMGUARDIANEMAILFORMASK, value, "CNMGUARDIANEMAILFORMASK"); }
        }

        private string _CNMGUARDIANPANFORMASK;
        [DataMember]
        public string CNMGUARDIANPANFORMASK
        {
            get { return _CNMGUARDIANPANFORMASK; }
            set { SetValue(ref _CNMGUARDIANPANFORMASK, value, "CNMGUARDIANPANFORMASK"); }
        }

        private string _CNMGUARDIANPHONEFORMASK;
        [DataMember]
        public string CNMGUARDIANPHONEFORMASK
        {
            get { return _CNMGUARDIANPHONEFORMASK; }
            set { SetValue(ref _CNMGUARDIANPHONEFORMASK, value, "CNMGUARDIANPHONEFORMASK"); }
        }

        private string _CNOMINEEEMAILFORMASK;
        [DataMember]
        public string CNOMINEEEMAILFORMASK
        {
            get { return _CNOMINEEEMAILFORMASK; }
            set { SetValue(ref _CNOMINEEEMAILFORMASK, value, "CNOMINEEEMAILFORMASK"); }
        }

        private string _CNOMINEEPANFORMASK;
        [DataMember]
        public string CNOMINEEPANFORMASK
        {
            get { return _CNOMINEEPANFORMASK; }
            set { SetValue(ref _CNOMINEEPANFORMASK, value, "CNOMINEEPANFORMASK"); }
        }

        private string _CNOMINEEPHONEFORMASK;
        [DataMember]
        public string CNOMINEEPHONEFORMASK
        {
            get { return _CNOMINEEPHONEFORMASK; }
            set { SetValue(ref _CNOMINEEPHONEFORMASK, value, "CNOMINEEPHONEFORMASK"); }
        }

        /// <summary>
        /// This is the only member name that differs from NomineeSC4, where the matching property
        /// is CN4CINCAPINDICATOR. Code that maps between the two classes has to pair these two
        /// properties by hand, since their element names differ.
        /// </summary>
        private string _CN5CINCAPINDICATOR;
        [DataMember]
        public string CN5CINCAPINDICATOR
        {
            get { return _CN5CINCAPINDICATOR; }
            set { SetValue(ref _CN5CINCAPINDICATOR, value, "CN5CINCAPINDICATOR"); }
        }

        /// <summary>
        /// Action takes any string, including null or empty. Because DataMember names are
        /// case-sensitive, only an element spelled exactly Action fills it.
        /// </summary>
        private string _Action;
        [DataMember]
        public string Action
        {
            get { return _Action; }
            set { SetValue(ref _Action, value, "Action"); }
        }
    }
}
