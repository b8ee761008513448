/*
 * Holds guardian contact and reason fields plus minor identifiers as a data contract, each a
 * property over a private field. Every setter passes its field by reference, with its own name, to
 * the inherited SetValue. All members are strings except CMINORUID, a nullable int. Nothing here
 * validates formats or lengths, or decides which fields must be filled.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class MinorSC : ModelBase<MinorSC>
    {
        /// <summary>
        /// Address lines one to three, city, state, country and pincode are separate strings; the
        /// class neither joins nor orders them.
        /// </summary>
        private string _CGUARDIANADDRESS1;
        [DataMember]
        public string CGUARDIANADDRESS1
        {
            get { return _CGUARDIANADDRESS1; }
            set { SetValue(ref _CGUARDIANADDRESS1, value, "CGUARDIANADDRESS1"); }
        }

        private string _CGUARDIANADDRESS2;
        [DataMember]
        public string CGUARDIANADDRESS2
        {
            get { return _CGUARDIANADDRESS2; }
            set { SetValue(ref _CGUARDIANADDRESS2, value, "CGUARDIANADDRESS2"); }
        }

        private string _CGUARDIANADDRESS3;
        [DataMember]
        public string CGUARDIANADDRESS3
        {
            get { return _CGUARDIANADDRESS3; }
            set { SetValue(ref _CGUARDIANADDRESS3, value, "CGUARDIANADDRESS3"); }
        }

        private string _CGUARDIANCITY;
        [DataMember]
        public string CGUARDIANCITY
        {
            get { return _CGUARDIANCITY; }
            set { SetValue(ref _CGUARDIANCITY, value, "CGUARDIANCITY"); }
        }

        private string _CGUARDIANCOUNTRY;
        [DataMember]
        public string CGUARDIANCOUNTRY
        {
            get { return _CGUARDIANCOUNTRY; }
            set { SetValue(ref _CGUARDIANCOUNTRY, value, "CGUARDIANCOUNTRY"); }
        }

        /// <summary>
        /// Stored as given, with no format check; CGUARDIANEMAILFORMASk below is a separate member
        /// and does not change when this one is set.
        /// </summary>
        private string _CGUARDIANEMAIL;
        [DataMember]
        public string CGUARDIANEMAIL
        {
            get { return _CGUARDIANEMAIL; }
            set { SetValue(ref _CGUARDIANEMAIL, value, "CGUARDIANEMAIL"); }
        }

        private string _CGUARDIANFAXNO;
        [DataMember]
        public string CGUARDIANFAXNO
        {
            get { return _CGUARDIANFAXNO; }
            set { SetValue(ref _CGUARDIANFAXNO, value, "CGUARDIANFAXNO"); }
        }

        private string _CGUARDIANISDCODE;
        [DataMember]
        public string CGUARDIANISDCODE
        {
            get { return _CGUARDIANISDCODE; }
            set { SetValue(ref _CGUARDIANISDCODE, value, "CGUARDIANISDCODE"); }
        }

        /// <summary>
        /// CGUARDIANNAME is a single string, and this class does not split it into parts.
        /// </summary>
        private string _CGUARDIANNAME;
        [DataMember]
        public string CGUARDIANNAME
        {
            get { return _CGUARDIANNAME; }
            set { SetValue(ref _CGUARDIANNAME, value, "CGUARDIANNAME"); }
        }

        private string _CGUARDIANPINCODE;
        [DataMember]
        public string CGUARDIANPINCODE
        {
            get { return _CGUARDIANPINCODE; }
            set { SetValue(ref _CGUARDIANPINCODE, value, "CGUARDIANPINCODE"); }
        }

        /// <summary>
        /// CGUARDIANREASONCODE and CGUARDIANREASONDESCRIPTION are set independently; nothing here
        /// derives one from the other.
        /// </summary>
        private string _CGUARDIANREASONCODE;
        [DataMember]
        public string CGUARDIANREASONCODE
        {
            get { return _CGUARDIANREASONCODE; }
            set { SetValue(ref _CGUARDIANREASONCODE, value, "CGUARDIANREASONCODE"); }
        }

        private string _CGUARDIANREASONDESCRIPTION;
        [DataMember]
        public string CGUARDIANREASONDESCRIPTION
        {
            get { return _CGUARDIANREASONDESCRIPTION; }
            set { SetValue(ref _CGUARDIANREASONDESCRIPTION, value, "CGUARDIANREASONDESCRIPTION"); }
        }

        private string _CGUARDIANRELATIONSHIP;
        [DataMember]
        public string CGUARDIANRELATIONSHIP
        {
            get { return _CGUARDIANRELATIONSHIP; }
            set { SetValue(ref _CGUARDIANRELATIONSHIP, value, "CGUARDIANRELATIONSHIP"); }
        }

        private string _CGUARDIANSTATE;
        [DataMember]
        public string CGUARDIANSTATE
        {
            get { return _CGUARDIANSTATE; }
            set { SetValue(ref _CGUARDIANSTATE, value, "CGUARDIANSTATE"); }
        }

        /// <summary>
        /// Telephone, fax and ISD code are separate strings, so leading zeros or a plus sign stay
        /// as entered.
        /// </summary>
        private string _CGUARDIANTELEPHONENO;
        [DataMember]
        public string CGUARDIANTELEPHONENO
        {
            get { return _CGUARDIANTELEPHONENO; }
            set { SetValue(ref _CGUARDIANTELEPHONENO, value, "CGUARDIANTELEPHONENO"); }
        }

        private string _CMINORPAN;
        [DataMember]
        public string CMINORPAN
        {
            get { return _CMINORPAN; }
            set { SetValue(ref _CMINORPAN, value, "CMINORPAN"); }
        }

        /// <summary>
        /// A nullable int: null when unset or absent from the data, and limited to -2,147,483,648
        /// through 2,147,483,647 when set, so a longer digit string cannot be held here.
        /// </summary>
        private int? _CMINORUID;
        [DataMember]
        public int? CMINORUID
        {
            get { return _CMINORUID; }
            set { SetValue(ref _CMINORUID, value, "CMINORUID"); }
        }

        /// <summary>
        /// CMINORUIDFLAG is a separate string: setting CMINORUID does not change it, nor does the
        /// reverse hold.
        /// </summary>
        private string _CMINORUIDFLAG;
        [DataMember]
        public string CMINORUIDFLAG
        {
            get { return _CMINORUIDFLAG; }
            set { SetValue(ref _CMINORUIDFLAG, value, "CMINORUIDFLAG"); }
        }

        /// <summary>
        /// A plain string; no fixed set of values is enforced here.
        /// </summary>
        private string _CMinorDetailsRevertStatus;
        [DataMember]
        public string CMinorDetailsRevertStatus
        {
            get { return _CMinorDetailsRevertStatus; }
            set { SetValue(ref _CMinorDetailsRevertStatus, value, "CMinorDetailsRevertStatus"); }
        }

        /// <summary>
        /// The member name ends in a lower-case k. Data contract names are case-sensitive, so data
        /// must use this exact spelling to bind, and a rename changes the serialized name too.
        /// </summary>
        private string _CGUARDIANEMAILFORMASk;
        [DataMember]
        public string CGUARDIANEMAILFORMASk
        {
            get { return _CGUARDIANEMAILFORMASk; }
            set { SetValue(ref _CGUARDIANEMAILFORMASk, value, "CGUARDIANEMAILFORMASk"); }
        }

        private string _CGUARDIANTELEPHONENOFORMASk;
        [DataMember]
        public string CGUARDIANTELEPHONENOFORMASk
        {
            get { return _CGUARDIANTELEPHONENOFORMASk; }
            set { SetValue(ref _CGUARDIANTELEPHONENOFORMASk, value, "CGUARDIANTELEPHONENOFORMASk"); }
        }

        /// <summary>
        /// Independent of CMINORPAN: updating one does not update the other, so any agreement
        /// needed between them is up to the caller.
        /// </summary>
        private string _CMINORPANFORMASk;
        [DataMember]
        public string CMINORPANFORMASk
        {
            get { return _CMINORPANFORMASk; }
            set { SetValue(ref _CMINORPANFORMASk, value, "CMINORPANFORMASk"); }
        }
    }
}
