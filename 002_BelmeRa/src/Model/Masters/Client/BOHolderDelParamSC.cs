/*
 * Collects deletion parameters for one client, identified by CCLIENTBOID and NFIRMNUMBER, into a
 * serializable data contract. The FH, SH and TH prefixes mark three parallel groups. Each group
 * has a string deletion flag, a string reason code, a death date, an intimation date and an int
 * deletion flag, and three separate name fields sit beside them. Every setter passes its field and
 * its name literal to the inherited SetValue. No member links the groups, so filling one group
 * leaves the other two at their defaults.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class BOHolderDelParamSC : ModelBase<BOHolderDelParamSC>
    {
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        /// <summary>
        /// CCLIENTNAME1, CCLIENTNAME2 and CCLIENTNAME3 are separate strings with no joining logic,
        /// and any of them may be null.
        /// </summary>
        private string _CCLIENTNAME1;
        [DataMember]
        public string CCLIENTNAME1
        {
            get { return _CCLIENTNAME1; }
            set { SetValue(ref _CCLIENTNAME1, value, "CCLIENTNAME1"); }
        }

        private string _CCLIENTNAME2;
        [DataMember]
        public string CCLIENTNAME2
        {
            get { return _CCLIENTNAME2; }
            set { SetValue(ref _CCLIENTNAME2, value, "CCLIENTNAME2"); }
        }

        private string _CCLIENTNAME3;
        [DataMember]
        public string CCLIENTNAME3
        {
            get { return _CCLIENTNAME3; }
            set { SetValue(ref _CCLIENTNAME3, value, "CCLIENTNAME3"); }
        }

        /// <summary>
        /// CFHDELETIONFLAG and CFHREASONCODE accept any string without a check here, and null is
        /// their unset state. The SH and TH groups follow the same rule.
        /// </summary>
        private string _CFHDELETIONFLAG;
        [DataMember]
        public string CFHDELETIONFLAG
        {
            get { return _CFHDELETIONFLAG; }
            set { SetValue(ref _CFHDELETIONFLAG, value, "CFHDELETIONFLAG"); }
        }

        private string _CFHREASONCODE;
        [DataMember]
        public string CFHREASONCODE
        {
            get { return _CFHREASONCODE; }
            set { SetValue(ref _CFHREASONCODE, value, "CFHREASONCODE"); }
        }

        private string _CSHDELETIONFLAG;
        [DataMember]
        public string CSHDELETIONFLAG
        {
            get { return _CSHDELETIONFLAG; }
            set { SetValue(ref _CSHDELETIONFLAG, value, "CSHDELETIONFLAG"); }
        }

        private string _CSHREASONCODE;
        [DataMember]
        public string CSHREASONCODE
        {
            get { return _CSHREASONCODE; }
            set { SetValue(ref _CSHREASONCODE, value, "CSHREASONCODE"); }
        }

        private string _CTHDELETIONFLAG;
        [DataMember]
        public string CTHDELETIONFLAG
        {
            get { return _CTHDELETIONFLAG; }
            set { SetValue(ref _CTHDELETIONFLAG, value, "CTHDELETIONFLAG"); }
        }

        private string _CTHREASONCODE;
        [DataMember]
        public string CTHREASONCODE
        {
            get { return _CTHREASONCODE; }
            set { SetValue(ref _CTHREASONCODE, value, "CTHREASONCODE"); }
        }

        /// <summary>
        /// DateTime is a value type, so an unset date reads as DateTime.MinValue and is serialized
        /// as that value rather than left out. A consumer therefore has only MinValue to recognise
        /// as "no date" for each of the six date members.
        /// </summary>
        private DateTime _DTFHDEATHDATE;
        [DataMember]
        public DateTime DTFHDEATHDATE
        {
            get { return _DTFHDEATHDATE; }
            set { SetValue(ref _DTFHDEATHDATE, value, "DTFHDEATHDATE"); }
        }

        private DateTime _DTFHINTIMATIONDATE;
        [DataMember]
        public DateTime DTFHINTIMATIONDATE
        {
            get { return _DTFHINTIMATIONDATE; }
            set { SetValue(ref _DTFHINTIMATIONDATE, value, "DTFHINTIMATIONDATE"); }
        }

        private DateTime _DTSHDEATHDATE;
        [DataMember]
        public DateTime DTSHDEATHDATE
        {
            get { return _DTSHDEATHDATE; }
            set { SetValue(ref _DTSHDEATHDATE, value, "DTSHDEATHDATE"); }
        }

        private DateTime _DTSHINTIMATIONDATE;
        [DataMember]
        public DateTime DTSHINTIMATIONDATE
        {
            get { return _DTSHINTIMATIONDATE; }
            set { SetValue(ref _DTSHINTIMATIONDATE, value, "DTSHINTIMATIONDATE"); }
        }

        private DateTime _DTTHDEATHDATE;
        [DataMember]
        public DateTime DTTHDEATHDATE
        {
            get { return _DTTHDEATHDATE; }
            set { SetValue(ref _DTTHDEATHDATE, value, "DTTHDEATHDATE"); }
        }

        private DateTime _DTTHINTIMATIONDATE;
        [DataMember]
        public DateTime DTTHINTIMATIONDATE
        {
            get { return _DTTHINTIMATIONDATE; }
            set { SetValue(ref _DTTHINTIMATIONDATE, value, "DTTHINTIMATIONDATE"); }
        }

        /// <summary>
        /// Each group carries its deletion flag twice, once as a string such as CFHDELETIONFLAG and
        /// once as an int such as NFHDELETIONFLAG. Setting one leaves the other unchanged.
        /// </summary>
        private int _NFHDELETIONFLAG;
        [DataMember]
        public int NFHDELETIONFLAG
        {
            get { return _NFHDELETIONFLAG; }
            set { SetValue(ref _NFHDELETIONFLAG, value, "NFHDELETIONFLAG"); }
        }

        /// <summary>
        /// NFIRMNUMBER is also an int member of BOAutorisedSignatorySC under the same name.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private int _NSHDELETIONFLAG;
        [DataMember]
        public int NSHDELETIONFLAG
        {
            get { return _NSHDELETIONFLAG; }
            set { SetValue(ref _NSHDELETIONFLAG, value, "NSHDELETIONFLAG"); }
        }

        private int _NTHDELETIONFLAG;
        [DataMember]
        public int NTHDELETIONFLAG
        {
            get { return _NTHDELETIONFLAG; }
            set { SetValue(ref _NTHDELETIONFLAG, value, "NTHDELETIONFLAG"); }
        }
    }
}
