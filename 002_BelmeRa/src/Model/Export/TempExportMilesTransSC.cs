/*
 * Carries the inputs for a transaction export as a serializable data contract: a group code and
 * name, an option string, a firm number and three dates. Each setter goes through the inherited
 * SetValue with the property name as a literal. Each property is a DataMember and is written under
 * its own name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Export
{
    [DataContract]
    public class TempExportMilesTransSC : ModelBase<TempExportMilesTransSC>
    {
        private string _CGROUPCODE;
        [DataMember]
        public string CGROUPCODE
        {
            get { return _CGROUPCODE; }
            set { SetValue(ref _CGROUPCODE, value, "CGROUPCODE"); }
        }

        private string _CGROUPNAME;
        [DataMember]
        public string CGROUPNAME
        {
            get { return _CGROUPNAME; }
            set { SetValue(ref _CGROUPNAME, value, "CGROUPNAME"); }
        }

        private string _COPTION;
        [DataMember]
        public string COPTION
        {
            get { return _COPTION; }
            set { SetValue(ref _COPTION, value, "COPTION"); }
        }

        /// <summary>
        /// All three dates are non-nullable DateTime values, so any date the caller leaves unset
        /// arrives as DateTime.MinValue instead of null.
        /// </summary>
        private DateTime _DFROMDATE;
        [DataMember]
        public DateTime DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        private DateTime _DHOLDINGDATE;
        [DataMember]
        public DateTime DHOLDINGDATE
        {
            get { return _DHOLDINGDATE; }
            set { SetValue(ref _DHOLDINGDATE, value, "DHOLDINGDATE"); }
        }

        private DateTime _DTODATE;
        [DataMember]
        public DateTime DTODATE
        {
            get { return _DTODATE; }
            set { SetValue(ref _DTODATE, value, "DTODATE"); }
        }

        /// <summary>
        /// No constructor requires the firm number, so an unset one serializes as 0.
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
