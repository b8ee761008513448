/*
 * Collects company-level values into one serializable object: names, dates, year strings, two ints
 * and the logo as raw bytes. It repeats the financial-year members of CompanyFinancialYearSC and
 * adds DSTREGDDATE, logo data, NDPID and CCOMPANYNAME. No property reads or adjusts another. Each
 * setter passes its field by reference and its name to the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Admin
{
    [DataContract]
    public class CompanyInfoSC : ModelBase<CompanyInfoSC>
    {
        private string _CFINANCIALYEAR;
        [DataMember]
        public string CFINANCIALYEAR
        {
            get { return _CFINANCIALYEAR; }
            set { SetValue(ref _CFINANCIALYEAR, value, "CFINANCIALYEAR"); }
        }

        /// <summary>
        /// All three DateTime members here are non-nullable, so an unset date reads as
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _DENDDATE;
        [DataMember]
        public DateTime DENDDATE
        {
            get { return _DENDDATE; }
            set { SetValue(ref _DENDDATE, value, "DENDDATE"); }
        }

        private DateTime _DSTARTDATE;
        [DataMember]
        public DateTime DSTARTDATE
        {
            get { return _DSTARTDATE; }
            set { SetValue(ref _DSTARTDATE, value, "DSTARTDATE"); }
        }

        private DateTime _DSTREGDDATE;
        [DataMember]
        public DateTime DSTREGDDATE
        {
            get { return _DSTREGDDATE; }
            set { SetValue(ref _DSTREGDDATE, value, "DSTREGDDATE"); }
        }

        private string _EndYear;
        [DataMember]
        public string EndYear
        {
            get { return _EndYear; }
            set { SetValue(ref _EndYear, value, "EndYear"); }
        }

        private string _LOGOFILENAME;
        [DataMember]
        public string LOGOFILENAME
        {
            get { return _LOGOFILENAME; }
            set { SetValue(ref _LOGOFILENAME, value, "LOGOFILENAME"); }
        }

        /// <summary>
        /// NDPID is a plain int here, defaulting to 0. In APISettingsSC the same name is long? and
        /// can be null, so copying between them needs a conversion.
        /// </summary>
        private int _NDPID;
        [DataMember]
        public int NDPID
        {
            get { return _NDPID; }
            set { SetValue(ref _NDPID, value, "NDPID"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// The getter returns the field's array itself. Writing into its bytes therefore changes
        /// this object's logo data without passing through the setter.
        /// </summary>
        private byte[] _PCOMPANYLOGO;
        [DataMember]
        public byte[] PCOMPANYLOGO
        {
            get { return _PCOMPANYLOGO; }
            set { SetValue(ref _PCOMPANYLOGO, value, "PCOMPANYLOGO"); }
        }

        private string _StartYear;
        [DataMember]
        public string StartYear
        {
            get { return _StartYear; }
            set { SetValue(ref _StartYear, value, "StartYear"); }
        }

        /// <summary>
        /// Without an Order on DataMember, members are written in alphabetical order. Declaring
        /// CCOMPANYNAME last does not place it last in the serialized output.
        /// </summary>
        private string _CCOMPANYNAME;
        [DataMember]
        public string CCOMPANYNAME
        {
            get { return _CCOMPANYNAME; }
            set { SetValue(ref _CCOMPANYNAME, value, "CCOMPANYNAME"); }
        }
    }
}
