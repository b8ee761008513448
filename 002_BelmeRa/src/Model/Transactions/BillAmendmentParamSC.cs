/*
 * Carries the parameters for a bill amendment request as a serializable data contract. Most
 * filters come in From/To string pairs, alongside a date range, an optional fees-code range, a
 * firm number and several string flags. Each setter stores into its backing field through the
 * inherited SetValue, passing the property name as a literal. The class holds values only: it does
 * not check that a From value is not greater than its To partner, and it does not check that
 * DFROMDATE falls before DTODATE.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class BillAmendmentParamSC : ModelBase<BillAmendmentParamSC>
    {
        /// <summary>
        /// The bill, branch, client, family and ISIN bounds are plain strings, so an unset bound is
        /// null and any ordering between the bounds is left to whoever reads them.
        /// </summary>
        private string _CBILLFROM;
        [DataMember]
        public string CBILLFROM
        {
            get { return _CBILLFROM; }
            set { SetValue(ref _CBILLFROM, value, "CBILLFROM"); }
        }

        private string _CBILLTO;
        [DataMember]
        public string CBILLTO
        {
            get { return _CBILLTO; }
            set { SetValue(ref _CBILLTO, value, "CBILLTO"); }
        }

        private string _CBRANCHCODEFROM;
        [DataMember]
        public string CBRANCHCODEFROM
        {
            get { return _CBRANCHCODEFROM; }
            set { SetValue(ref _CBRANCHCODEFROM, value, "CBRANCHCODEFROM"); }
        }

        private string _CBRANCHCODETO;
        [DataMember]
        public string CBRANCHCODETO
        {
            get { return _CBRANCHCODETO; }
            set { SetValue(ref _CBRANCHCODETO, value, "CBRANCHCODETO"); }
        }

        private string _CCLIENTCODEFROM;
        [DataMember]
        public string CCLIENTCODEFROM
        {
            get { return _CCLIENTCODEFROM; }
            set { SetValue(ref _CCLIENTCODEFROM, value, "CCLIENTCODEFROM"); }
        }

        private string _CCLIENTCODETO;
        [DataMember]
        public string CCLIENTCODETO
        {
            get { return _CCLIENTCODETO; }
            set { SetValue(ref _CCLIENTCODETO, value, "CCLIENTCODETO"); }
        }

        /// <summary>
        /// These flag members are strings rather than bool, so the accepted values are not limited
        /// by this class.
        /// </summary>
        private string _CENABLEBSDABILLING;
        [DataMember]
        public string CENABLEBSDABILLING
        {
            get { return _CENABLEBSDABILLING; }
            set { SetValue(ref _CENABLEBSDABILLING, value, "CENABLEBSDABILLING"); }
        }

        private string _CFAMILYFROM;
        [DataMember]
        public string CFAMILYFROM
        {
            get { return _CFAMILYFROM; }
            set { SetValue(ref _CFAMILYFROM, value, "CFAMILYFROM"); }
        }

        private string _CFAMILYTO;
        [DataMember]
        public string CFAMILYTO
        {
            get { return _CFAMILYTO; }
            set { SetValue(ref _CFAMILYTO, value, "CFAMILYTO"); }
        }

        private string _CFILENAME;
        [DataMember]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }

        private string _CINCLUDECDSLCHG;
        [DataMember]
        public string CINCLUDECDSLCHG
        {
            get { return _CINCLUDECDSLCHG; }
            set { SetValue(ref _CINCLUDECDSLCHG, value, "CINCLUDECDSLCHG"); }
        }

        private string _CISINFROM;
        [DataMember]
        public string CISINFROM
        {
            get { return _CISINFROM; }
            set { SetValue(ref _CISINFROM, value, "CISINFROM"); }
        }

        private string _CISINTO;
        [DataMember]
        public string CISINTO
        {
            get { return _CISINTO; }
            set { SetValue(ref _CISINTO, value, "CISINTO"); }
        }

        private string _CMERGECOURIERCHARGES;
        [DataMember]
        public string CMERGECOURIERCHARGES
        {
            get { return _CMERGECOURIERCHARGES; }
            set { SetValue(ref _CMERGECOURIERCHARGES, value, "CMERGECOURIERCHARGES"); }
        }

        /// <summary>
        /// Both dates are non-nullable; if they are left unset, each reads as DateTime.MinValue,
        /// giving a range that starts and ends at the same instant.
        /// </summary>
        private DateTime _DFROMDATE;
        [DataMember]
        public DateTime DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        private DateTime _DTODATE;
        [DataMember]
        public DateTime DTODATE
        {
            get { return _DTODATE; }
            set { SetValue(ref _DTODATE, value, "DTODATE"); }
        }

        /// <summary>
        /// The fees-code bounds are nullable, unlike the other numbers here, so "not given" is
        /// null; a plain int would have to use 0 instead.
        /// </summary>
        private int? _NFEESCODEFROM;
        [DataMember]
        public int? NFEESCODEFROM
        {
            get { return _NFEESCODEFROM; }
            set { SetValue(ref _NFEESCODEFROM, value, "NFEESCODEFROM"); }
        }

        private int? _NFEESCODETO;
        [DataMember]
        public int? NFEESCODETO
        {
            get { return _NFEESCODETO; }
            set { SetValue(ref _NFEESCODETO, value, "NFEESCODETO"); }
        }

        /// <summary>
        /// An unset firm number reads as 0.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// Under DataContractSerializer, members with no Order are written in ordinal name order,
        /// so cOption, with its lowercase first letter, comes after NFIRMNUMBER no matter where it
        /// sits in the source.
        /// </summary>
        private string _cOption;
        [DataMember]
        public string cOption
        {
            get { return _cOption; }
            set { SetValue(ref _cOption, value, "cOption"); }
        }
    }
}
