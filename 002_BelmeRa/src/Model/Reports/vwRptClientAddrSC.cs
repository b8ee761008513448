/*
 * Holds thirty-two values as a serializable data contract on ModelBase, and every member is a
 * string, so nothing here parses, trims or validates what it holds. Each setter goes through
 * SetValue with the field by reference and the property name as a string. No accessor reads
 * another member, so unset members stay null and are serialized as null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// Serialized order is ordinal by name, not declaration order. Every name starts with a
    /// lowercase c, so the order follows the second character: cBranchCode comes first, and
    /// ccustomercategory, cguardianname and the cnmname members come last because a lowercase
    /// second letter sorts after every uppercase one.
    /// </summary>
    [DataContract]
    public class vwRptClientAddrSC : ModelBase<vwRptClientAddrSC>
    {
        /// <summary>
        /// cBranchCode and cBranchName are set separately. Nothing here looks one up from the
        /// other, so they can disagree.
        /// </summary>
        private string _cBranchCode;
        [DataMember]
        public string cBranchCode
        {
            get { return _cBranchCode; }
            set { SetValue(ref _cBranchCode, value, "cBranchCode"); }
        }

        private string _cBranchName;
        [DataMember]
        public string cBranchName
        {
            get { return _cBranchName; }
            set { SetValue(ref _cBranchName, value, "cBranchName"); }
        }

        /// <summary>
        /// The three address lines are kept apart with no joined form. A consumer that prints one
        /// block must join them itself, and any of the three may be null.
        /// </summary>
        private string _cClientAddress1;
        [DataMember]
        public string cClientAddress1
        {
            get { return _cClientAddress1; }
            set { SetValue(ref _cClientAddress1, value, "cClientAddress1"); }
        }

        private string _cClientAddress2;
        [DataMember]
        public string cClientAddress2
        {
            get { return _cClientAddress2; }
            set { SetValue(ref _cClientAddress2, value, "cClientAddress2"); }
        }

        private string _cClientAddress3;
        [DataMember]
        public string cClientAddress3
        {
            get { return _cClientAddress3; }
            set { SetValue(ref _cClientAddress3, value, "cClientAddress3"); }
        }

        /// <summary>
        /// cClientBoId has the same name and string type in the holding, bill client list and bill
        /// first page classes, so copying it between them is a plain assignment.
        /// </summary>
        private string _cClientBoId;
        [DataMember]
        public string cClientBoId
        {
            get { return _cClientBoId; }
            set { SetValue(ref _cClientBoId, value, "cClientBoId"); }
        }

        /// <summary>
        /// cClientCityPin and cClientStateCountry are each one string, whereas
        /// vwRptGlobBillClientListSC keeps city, pin code, state and country as four members.
        /// Moving values between the two classes needs a split or join that neither class performs.
        /// </summary>
        private string _cClientCityPin;
        [DataMember]
        public string cClientCityPin
        {
            get { return _cClientCityPin; }
            set { SetValue(ref _cClientCityPin, value, "cClientCityPin"); }
        }

        private string _cClientItPan;
        [DataMember]
        public string cClientItPan
        {
            get { return _cClientItPan; }
            set { SetValue(ref _cClientItPan, value, "cClientItPan"); }
        }

        /// <summary>
        /// cClientName, cClientShName and cClientThName are three independent strings, and none
        /// falls back to another when it is null.
        /// </summary>
        private string _cClientName;
        [DataMember]
        public string cClientName
        {
            get { return _cClientName; }
            set { SetValue(ref _cClientName, value, "cClientName"); }
        }

        private string _cClientPhoneFaxno;
        [DataMember]
        public string cClientPhoneFaxno
        {
            get { return _cClientPhoneFaxno; }
            set { SetValue(ref _cClientPhoneFaxno, value, "cClientPhoneFaxno"); }
        }

        private string _cClientShName;
        [DataMember]
        public string cClientShName
        {
            get { return _cClientShName; }
            set { SetValue(ref _cClientShName, value, "cClientShName"); }
        }

        private string _cClientStateCountry;
        [DataMember]
        public string cClientStateCountry
        {
            get { return _cClientStateCountry; }
            set { SetValue(ref _cClientStateCountry, value, "cClientStateCountry"); }
        }

        private string _cClientThName;
        [DataMember]
        public string cClientThName
        {
            get { return _cClientThName; }
            set { SetValue(ref _cClientThName, value, "cClientThName"); }
        }

        /// <summary>
        /// The status members are free text here. No enum or list limits what cCustomerStatus,
        /// cCustomerSubStatus or cDpStatusDescription may hold.
        /// </summary>
        private string _cCustomerStatus;
        [DataMember]
        public string cCustomerStatus
        {
            get { return _cCustomerStatus; }
            set { SetValue(ref _cCustomerStatus, value, "cCustomerStatus"); }
        }

        private string _cCustomerSubStatus;
        [DataMember]
        public string cCustomerSubStatus
        {
            get { return _cCustomerSubStatus; }
            set { SetValue(ref _cCustomerSubStatus, value, "cCustomerSubStatus"); }
        }

        private string _cDpStatusDescription;
        [DataMember]
        public string cDpStatusDescription
        {
            get { return _cDpStatusDescription; }
            set { SetValue(ref _cDpStatusDescription, value, "cDpStatusDescription"); }
        }

        /// <summary>
        /// cEmailAddress and cEmailAddressOriginal are separate fields. Setting one never updates
        /// the other, so a later change to cEmailAddress leaves cEmailAddressOriginal as it was
        /// first set.
        /// </summary>
        private string _cEmailAddress;
        [DataMember]
        public string cEmailAddress
        {
            get { return _cEmailAddress; }
            set { SetValue(ref _cEmailAddress, value, "cEmailAddress"); }
        }

        private string _cEmailAddressOriginal;
        [DataMember]
        public string cEmailAddressOriginal
        {
            get { return _cEmailAddressOriginal; }
            set { SetValue(ref _cEmailAddressOriginal, value, "cEmailAddressOriginal"); }
        }

        private string _cFamilyName;
        [DataMember]
        public string cFamilyName
        {
            get { return _cFamilyName; }
            set { SetValue(ref _cFamilyName, value, "cFamilyName"); }
        }

        private string _cIxreVanCode;
        [DataMember]
        public string cIxreVanCode
        {
            get { return _cIxreVanCode; }
            set { SetValue(ref _cIxreVanCode, value, "cIxreVanCode"); }
        }

        /// <summary>
        /// ccustomercategory and cguardianname are all lowercase, unlike their neighbours. Member
        /// names are case-sensitive on the wire, so the other side must match this casing exactly.
        /// </summary>
        private string _ccustomercategory;
        [DataMember]
        public string ccustomercategory
        {
            get { return _ccustomercategory; }
            set { SetValue(ref _ccustomercategory, value, "ccustomercategory"); }
        }

        private string _cguardianname;
        [DataMember]
        public string cguardianname
        {
            get { return _cguardianname; }
            set { SetValue(ref _cguardianname, value, "cguardianname"); }
        }

        /// <summary>
        /// The ten cnmname members are separate properties, not a collection. Code that walks them
        /// has to name each one, and an unused member simply stays null.
        /// </summary>
        private string _cnmname1;
        [DataMember]
        public string cnmname1
        {
            get { return _cnmname1; }
            set { SetValue(ref _cnmname1, value, "cnmname1"); }
        }

        /// <summary>
        /// cnmname10 sits between cnmname1 and cnmname2 because ordinal order compares character by
        /// character. The serializer uses the same order, sending 1, 10, then 2 through 9.
        /// </summary>
        private string _cnmname10;
        [DataMember]
        public string cnmname10
        {
            get { return _cnmname10; }
            set { SetValue(ref _cnmname10, value, "cnmname10"); }
        }

        private string _cnmname2;
        [DataMember]
        public string cnmname2
        {
            get { return _cnmname2; }
            set { SetValue(ref _cnmname2, value, "cnmname2"); }
        }

        private string _cnmname3;
        [DataMember]
        public string cnmname3
        {
            get { return _cnmname3; }
            set { SetValue(ref _cnmname3, value, "cnmname3"); }
        }

        private string _cnmname4;
        [DataMember]
        public string cnmname4
        {
            get { return _cnmname4; }
            set { SetValue(ref _cnmname4, value, "cnmname4"); }
        }

        private string _cnmname5;
        [DataMember]
        public string cnmname5
        {
            get { return _cnmname5; }
            set { SetValue(ref _cnmname5, value, "cnmname5"); }
        }

        private string _cnmname6;
        [DataMember]
        public string cnmname6
        {
            get { return _cnmname6; }
            set { SetValue(ref _cnmname6, value, "cnmname6"); }
        }

        private string _cnmname7;
        [DataMember]
        public string cnmname7
        {
            get { return _cnmname7; }
            set { SetValue(ref _cnmname7, value, "cnmname7"); }
        }

        private string _cnmname8;
        [DataMember]
        public string cnmname8
        {
            get { return _cnmname8; }
            set { SetValue(ref _cnmname8, value, "cnmname8"); }
        }

        /// <summary>
        /// Adding an eleventh member means another property here. Under ordinal order, cnmname11
        /// would sort after cnmname10 and before cnmname2.
        /// </summary>
        private string _cnmname9;
        [DataMember]
        public string cnmname9
        {
            get { return _cnmname9; }
            set { SetValue(ref _cnmname9, value, "cnmname9"); }
        }
    }
}
