/*
 * Holds a set of code, display, group and value fields as a data contract: strings for codes,
 * display text, group and extra details, and ints for a numeric value, a firm and an extra detail.
 * Each property writes through ModelBase's SetValue under its own name literal. No property
 * derives from another, so whoever fills an entry chooses which of the value and code slots to
 * set.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model
{
    [DataContract]
    public class ComboBoxData : ModelBase<ComboBoxData>
    {
        private string _COtherDetails;
        [DataMember]
        public string COtherDetails
        {
            get { return _COtherDetails; }
            set { SetValue(ref _COtherDetails, value, "COtherDetails"); }
        }

        private string _CColumnName;
        [DataMember]
        public string CColumnName
        {
            get { return _CColumnName; }
            set { SetValue(ref _CColumnName, value, "CColumnName"); }
        }

        /// <summary>
        /// CValueMember (string), IntValueMember and NValueMember (both int) are three separate
        /// value slots. Setting one leaves the other two unchanged, and unset ints read 0, so 0
        /// cannot mark absence.
        /// </summary>
        private string _CValueMember;
        [DataMember]
        public string CValueMember
        {
            get { return _CValueMember; }
            set { SetValue(ref _CValueMember, value, "CValueMember"); }
        }

        /// <summary>
        /// Code, SubCode and ORIGINALCODE are independent strings; nothing here keeps ORIGINALCODE
        /// equal to an earlier Code.
        /// </summary>
        private string _Code;
        [DataMember]
        public string Code
        {
            get { return _Code; }
            set { SetValue(ref _Code, value, "Code"); }
        }

        private string _DisplayMember;
        [DataMember]
        public string DisplayMember
        {
            get { return _DisplayMember; }
            set { SetValue(ref _DisplayMember, value, "DisplayMember"); }
        }

        private string _DisplayValue;
        [DataMember]
        public string DisplayValue
        {
            get { return _DisplayValue; }
            set { SetValue(ref _DisplayValue, value, "DisplayValue"); }
        }

        private string _Group;
        [DataMember]
        public string Group
        {
            get { return _Group; }
            set { SetValue(ref _Group, value, "Group"); }
        }

        private int _IntValueMember;
        [DataMember]
        public int IntValueMember
        {
            get { return _IntValueMember; }
            set { SetValue(ref _IntValueMember, value, "IntValueMember"); }
        }

        /// <summary>
        /// A plain int, so a null firm from CompanySC.NFIRMNO (int?) has no slot here and must
        /// become some number before it is assigned.
        /// </summary>
        private int _NFIRMNO;
        [DataMember]
        public int NFIRMNO
        {
            get { return _NFIRMNO; }
            set { SetValue(ref _NFIRMNO, value, "NFIRMNO"); }
        }

        private int _NOtherDetail;
        [DataMember]
        public int NOtherDetail
        {
            get { return _NOtherDetail; }
            set { SetValue(ref _NOtherDetail, value, "NOtherDetail"); }
        }

        private int _NValueMember;
        [DataMember]
        public int NValueMember
        {
            get { return _NValueMember; }
            set { SetValue(ref _NValueMember, value, "NValueMember"); }
        }

        private string _ORIGINALCODE;
        [DataMember]
        public string ORIGINALCODE
        {
            get { return _ORIGINALCODE; }
            set { SetValue(ref _ORIGINALCODE, value, "ORIGINALCODE"); }
        }

        private string _SubCode;
        [DataMember]
        public string SubCode
        {
            get { return _SubCode; }
            set { SetValue(ref _SubCode, value, "SubCode"); }
        }
    }
}
