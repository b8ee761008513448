/*
 * Represents one holder row of a client's holders grid as a data contract. It covers names,
 * identifiers, status strings, two DateTime values and two booleans. Every property except
 * RowState is a [DataMember], so RowState is the only value that stays with the grid while the
 * rest is serialized. Setters pass their backing field and a name literal to the inherited
 * SetValue. CMASTERPOAID, ID, TRXTYPE and CDPID carry the same names and types as in
 * BOAutorisedSignatorySC.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class BOPOAHolderSC : ModelBase<BOPOAHolderSC>
    {
        private string _CACCOUNTNAME;
        [DataMember]
        public string CACCOUNTNAME
        {
            get { return _CACCOUNTNAME; }
            set { SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME"); }
        }

        private string _CCDSLStatus;
        [DataMember]
        public string CCDSLStatus
        {
            get { return _CCDSLStatus; }
            set { SetValue(ref _CCDSLStatus, value, "CCDSLStatus"); }
        }

        private string _CCOMPARER;
        [DataMember]
        public string CCOMPARER
        {
            get { return _CCOMPARER; }
            set { SetValue(ref _CCOMPARER, value, "CCOMPARER"); }
        }

        private string _CFIRSTNAME;
        [DataMember]
        public string CFIRSTNAME
        {
            get { return _CFIRSTNAME; }
            set { SetValue(ref _CFIRSTNAME, value, "CFIRSTNAME"); }
        }

        private string _CGPABPAFLAG;
        [DataMember]
        public string CGPABPAFLAG
        {
            get { return _CGPABPAFLAG; }
            set { SetValue(ref _CGPABPAFLAG, value, "CGPABPAFLAG"); }
        }

        /// <summary>
        /// CGridStateStatus is a serialized string and is separate from the int RowState below, so
        /// changing one does not change the other.
        /// </summary>
        private string _CGridStateStatus;
        [DataMember]
        public string CGridStateStatus
        {
            get { return _CGridStateStatus; }
            set { SetValue(ref _CGridStateStatus, value, "CGridStateStatus"); }
        }

        private string _CHOLDER;
        [DataMember]
        public string CHOLDER
        {
            get { return _CHOLDER; }
            set { SetValue(ref _CHOLDER, value, "CHOLDER"); }
        }

        private string _CLASTNAME;
        [DataMember]
        public string CLASTNAME
        {
            get { return _CLASTNAME; }
            set { SetValue(ref _CLASTNAME, value, "CLASTNAME"); }
        }

        private string _CMASTERPOAID;
        [DataMember]
        public string CMASTERPOAID
        {
            get { return _CMASTERPOAID; }
            set { SetValue(ref _CMASTERPOAID, value, "CMASTERPOAID"); }
        }

        private string _CPAN;
        [DataMember]
        public string CPAN
        {
            get { return _CPAN; }
            set { SetValue(ref _CPAN, value, "CPAN"); }
        }

        /// <summary>
        /// CPOAHolderRevertStatus follows the pattern of one revert-status string per block of
        /// fields. CEmailPhoneRevertStatus, COtherDetails2RevertStatus and
        /// CPerAddressDetailsRevertStatus use the same pattern in the BackOffice classes.
        /// </summary>
        private string _CPOAHolderRevertStatus;
        [DataMember]
        public string CPOAHolderRevertStatus
        {
            get { return _CPOAHolderRevertStatus; }
            set { SetValue(ref _CPOAHolderRevertStatus, value, "CPOAHolderRevertStatus"); }
        }

        private string _CPOAID;
        [DataMember]
        public string CPOAID
        {
            get { return _CPOAID; }
            set { SetValue(ref _CPOAID, value, "CPOAID"); }
        }

        private string _CPOASTATUS;
        [DataMember]
        public string CPOASTATUS
        {
            get { return _CPOASTATUS; }
            set { SetValue(ref _CPOASTATUS, value, "CPOASTATUS"); }
        }

        private string _CPOATOOPERATEACCOUNT;
        [DataMember]
        public string CPOATOOPERATEACCOUNT
        {
            get { return _CPOATOOPERATEACCOUNT; }
            set { SetValue(ref _CPOATOOPERATEACCOUNT, value, "CPOATOOPERATEACCOUNT"); }
        }

        private string _CREMARKS;
        [DataMember]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }

        /// <summary>
        /// DEFFECTIVEFROMDATE and DSETUPDATE are non-nullable DateTime values, unlike the string
        /// dates in BOAutorisedSignatorySC. An unset one therefore reads, and is serialized, as
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _DEFFECTIVEFROMDATE;
        [DataMember]
        public DateTime DEFFECTIVEFROMDATE
        {
            get { return _DEFFECTIVEFROMDATE; }
            set { SetValue(ref _DEFFECTIVEFROMDATE, value, "DEFFECTIVEFROMDATE"); }
        }

        private DateTime _DSETUPDATE;
        [DataMember]
        public DateTime DSETUPDATE
        {
            get { return _DSETUPDATE; }
            set { SetValue(ref _DSETUPDATE, value, "DSETUPDATE"); }
        }

        /// <summary>
        /// IsBOPOAHolderPerm and IsBOPOAHolderTemp are independent booleans, and nothing here stops
        /// both being true or both being false. Code that reads them meets all four combinations.
        /// </summary>
        private bool _IsBOPOAHolderPerm;
        [DataMember]
        public bool IsBOPOAHolderPerm
        {
            get { return _IsBOPOAHolderPerm; }
            set { SetValue(ref _IsBOPOAHolderPerm, value, "IsBOPOAHolderPerm"); }
        }

        private bool _IsBOPOAHolderTemp;
        [DataMember]
        public bool IsBOPOAHolderTemp
        {
            get { return _IsBOPOAHolderTemp; }
            set { SetValue(ref _IsBOPOAHolderTemp, value, "IsBOPOAHolderTemp"); }
        }

        private long _ID;
        [DataMember]
        public long ID
        {
            get { return _ID; }
            set { SetValue(ref _ID, value, "ID"); }
        }

        private int _TRXTYPE;
        [DataMember]
        public int TRXTYPE
        {
            get { return _TRXTYPE; }
            set { SetValue(ref _TRXTYPE, value, "TRXTYPE"); }
        }

        private string _CDPID;
        [DataMember]
        public string CDPID
        {
            get { return _CDPID; }
            set { SetValue(ref _CDPID, value, "CDPID"); }
        }

        private string _CHIERARCHY;
        [DataMember]
        public string CHIERARCHY
        {
            get { return _CHIERARCHY; }
            set { SetValue(ref _CHIERARCHY, value, "CHIERARCHY"); }
        }

        /// <summary>
        /// DataContractSerializer runs no constructors or field initializers, so a deserialized
        /// instance starts with RowState at 0, whatever the grid held before sending.
        /// </summary>
        private int _RowState;
        /// <summary>The holder's row state in the holders grid (the value of AppControls.RowState); not sent to the server.</summary>
        public int RowState
        {
            get { return _RowState; }
            set { SetValue(ref _RowState, value, "RowState"); }
        }

        /// <summary>
        /// CRECORDTYPE, CHOLDERID, CPOABPAIDTYPE and CMASTERPOAFLAG come after RowState in the
        /// source. Because they have no Order value, they are still serialized in alphabetical
        /// position among the other members.
        /// </summary>
        private string _CRECORDTYPE;
        [DataMember]
        public string CRECORDTYPE
        {
            get { return _CRECORDTYPE; }
            set { SetValue(ref _CRECORDTYPE, value, "CRECORDTYPE"); }
        }

        private string _CHOLDERID;
        [DataMember]
        public string CHOLDERID
        {
            get { return _CHOLDERID; }
            set { SetValue(ref _CHOLDERID, value, "CHOLDERID"); }
        }

        private string _CPOABPAIDTYPE;
        [DataMember]
        public string CPOABPAIDTYPE
        {
            get { return _CPOABPAIDTYPE; }
            set { SetValue(ref _CPOABPAIDTYPE, value, "CPOABPAIDTYPE"); }
        }

        private string _CMASTERPOAFLAG;
        [DataMember]
        public string CMASTERPOAFLAG
        {
            get { return _CMASTERPOAFLAG; }
            set { SetValue(ref _CMASTERPOAFLAG, value, "CMASTERPOAFLAG"); }
        }
    }
}
