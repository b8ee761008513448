/*
 * Holds one client's details for a report. These cover branch name and code, client BOID and name,
 * three address lines, city/pin and state/country text, an original email with CC and BCC strings,
 * and an original PAN. It also has firm number, financial year, period, a file name, INDEX and
 * LID. Every member is a serialized property whose setter goes through SetValue. No member depends
 * on another, so any mix of set and unset fields can occur.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class ReportTranSC : ModelBase<ReportTranSC>
    {
        private string _CBRANCHNAME;
        [DataMember]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        /// <summary>
        /// The address is split across three independent strings plus CCLIENTCITYPIN and
        /// CCLIENTSTATECOUNTRY; any of them may be null, so code that joins them into one block
        /// must skip null parts.
        /// </summary>
        private string _CCLIENTADDRESS1;
        [DataMember]
        public string CCLIENTADDRESS1
        {
            get { return _CCLIENTADDRESS1; }
            set { SetValue(ref _CCLIENTADDRESS1, value, "CCLIENTADDRESS1"); }
        }

        private string _CCLIENTADDRESS2;
        [DataMember]
        public string CCLIENTADDRESS2
        {
            get { return _CCLIENTADDRESS2; }
            set { SetValue(ref _CCLIENTADDRESS2, value, "CCLIENTADDRESS2"); }
        }

        private string _CCLIENTADDRESS3;
        [DataMember]
        public string CCLIENTADDRESS3
        {
            get { return _CCLIENTADDRESS3; }
            set { SetValue(ref _CCLIENTADDRESS3, value, "CCLIENTADDRESS3"); }
        }

        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTCITYPIN;
        [DataMember]
        public string CCLIENTCITYPIN
        {
            get { return _CCLIENTCITYPIN; }
            set { SetValue(ref _CCLIENTCITYPIN, value, "CCLIENTCITYPIN"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CCLIENTSTATECOUNTRY;
        [DataMember]
        public string CCLIENTSTATECOUNTRY
        {
            get { return _CCLIENTSTATECOUNTRY; }
            set { SetValue(ref _CCLIENTSTATECOUNTRY, value, "CCLIENTSTATECOUNTRY"); }
        }

        /// <summary>
        /// CEMAILADDRESSORIGINAL, CEMAILADDRESSCC and CEMAILADDRESSBCC are each a single string
        /// that the class neither splits nor validates.
        /// </summary>
        private string _CEMAILADDRESSORIGINAL;
        [DataMember]
        public string CEMAILADDRESSORIGINAL
        {
            get { return _CEMAILADDRESSORIGINAL; }
            set { SetValue(ref _CEMAILADDRESSORIGINAL, value, "CEMAILADDRESSORIGINAL"); }
        }

        /// <summary>
        /// INDEX defaults to 0 and LID to null when not assigned; neither is generated by this
        /// class.
        /// </summary>
        private int _INDEX;
        [DataMember]
        public int INDEX
        {
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, "INDEX"); }
        }

        private string _LID;
        [DataMember]
        public string LID
        {
            get { return _LID; }
            set { SetValue(ref _LID, value, "LID"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// CFINANCIALYEAR and PERIOD are plain strings with no format enforced here.
        /// </summary>
        private string _CFINANCIALYEAR;
        [DataMember]
        public string CFINANCIALYEAR
        {
            get { return _CFINANCIALYEAR; }
            set { SetValue(ref _CFINANCIALYEAR, value, "CFINANCIALYEAR"); }
        }
    

        private string _PERIOD;
        [DataMember]
        public string PERIOD
        {
            get { return _PERIOD; }
            set { SetValue(ref _PERIOD, value, "PERIOD"); }
        }
    

        /// <summary>
        /// CFILENAME is stored exactly as given; this class adds or checks no path or extension.
        /// </summary>
        private string _CFILENAME;
        [DataMember]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }

        private string _CEMAILADDRESSCC;
        [DataMember]
        public string CEMAILADDRESSCC
        {
            get { return _CEMAILADDRESSCC; }
            set { SetValue(ref _CEMAILADDRESSCC, value, "CEMAILADDRESSCC"); }
        }

        private string _CEMAILADDRESSBCC;
        [DataMember]
        public string CEMAILADDRESSBCC
        {
            get { return _CEMAILADDRESSBCC; }
            set { SetValue(ref _CEMAILADDRESSBCC, value, "CEMAILADDRESSBCC"); }
        }

        /// <summary>
        /// Only the original PAN is held; as with the email fields, nothing here formats or
        /// validates it.
        /// </summary>
        private string _CITPANNUMBERORIGINAL;
        [DataMember]
        public string CITPANNUMBERORIGINAL
        {
            get { return _CITPANNUMBERORIGINAL; }
            set { SetValue(ref _CITPANNUMBERORIGINAL, value, "CITPANNUMBERORIGINAL"); }
        }

        /// <summary>
        /// CBRANCHCODE and CBRANCHNAME are separate members, so nothing keeps a branch's code and
        /// name consistent with each other.
        /// </summary>
        private string _CBRANCHCODE;
        [DataMember]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }
    }
}
