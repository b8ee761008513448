/*
 * Bundles branch, account, file, year and flag strings with a start date, two nullable totals, a
 * non-nullable NDiff and a firm number into one serializable object. Every setter passes its
 * backing field by reference to the inherited SetValue, with the member name as text. No
 * DataMember sets an Order, so the data contract serializer writes members sorted by name with
 * uppercase before lowercase. Here that matches declaration order: CACCOUNTNAME, then CBranchName
 * before CBranchcode, and CFiledirectory before CFilename.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class OpeningBalMstrSCParam : ModelBase<OpeningBalMstrSCParam>
    {
        private string _CACCOUNTNAME;
        [DataMember]
        public string CACCOUNTNAME
        {
            get { return _CACCOUNTNAME; }
            set { SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME"); }
        }

        private string _CBranchName;
        [DataMember]
        public string CBranchName
        {
            get { return _CBranchName; }
            set { SetValue(ref _CBranchName, value, "CBranchName"); }
        }

        private string _CBranchcode;
        [DataMember]
        public string CBranchcode
        {
            get { return _CBranchcode; }
            set { SetValue(ref _CBranchcode, value, "CBranchcode"); }
        }

        private string _CFiledirectory;
        [DataMember]
        public string CFiledirectory
        {
            get { return _CFiledirectory; }
            set { SetValue(ref _CFiledirectory, value, "CFiledirectory"); }
        }

        private string _CFilename;
        [DataMember]
        public string CFilename
        {
            get { return _CFilename; }
            set { SetValue(ref _CFilename, value, "CFilename"); }
        }

        private string _CFinancialyear;
        [DataMember]
        public string CFinancialyear
        {
            get { return _CFinancialyear; }
            set { SetValue(ref _CFinancialyear, value, "CFinancialyear"); }
        }

        private string _CTEMPACC;
        [DataMember]
        public string CTEMPACC
        {
            get { return _CTEMPACC; }
            set { SetValue(ref _CTEMPACC, value, "CTEMPACC"); }
        }

        private string _CTally;
        [DataMember]
        public string CTally
        {
            get { return _CTally; }
            set { SetValue(ref _CTally, value, "CTally"); }
        }

        /// <summary>
        /// A non-nullable DateTime, so if it is never set it holds DateTime.MinValue rather than
        /// null. A null check therefore cannot tell an unset start date from a real one.
        /// </summary>
        private DateTime _DStartdate;
        [DataMember]
        public DateTime DStartdate
        {
            get { return _DStartdate; }
            set { SetValue(ref _DStartdate, value, "DStartdate"); }
        }

        /// <summary>
        /// Nullable, unlike NDiff, so null means no total was supplied and stays distinct from 0.0.
        /// The data contract serializer writes a null value as nil.
        /// </summary>
        private double? _NCreditTotal;
        [DataMember]
        public double? NCreditTotal
        {
            get { return _NCreditTotal; }
            set { SetValue(ref _NCreditTotal, value, "NCreditTotal"); }
        }

        private double? _NDebitTotal;
        [DataMember]
        public double? NDebitTotal
        {
            get { return _NDebitTotal; }
            set { SetValue(ref _NDebitTotal, value, "NDebitTotal"); }
        }

        /// <summary>
        /// NDiff cannot hold null, so a value derived from the nullable totals needs a fallback
        /// before it is stored. For example, NDebitTotal 500 minus a null NCreditTotal gives null
        /// under lifted arithmetic, and it must become a number, such as through ?? 0, before
        /// assignment here.
        /// </summary>
        private double _NDiff;
        [DataMember]
        public double NDiff
        {
            get { return _NDiff; }
            set { SetValue(ref _NDiff, value, "NDiff"); }
        }

        /// <summary>
        /// A plain int, so an unset firm number reads as 0. OtherDetailsSelectionSC declares the
        /// same name as int?, so copying from there needs an explicit choice for null.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
    }
}
