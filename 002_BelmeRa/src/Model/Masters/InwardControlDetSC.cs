/*
 * A serializable record of two strings, a long and four ints, each set through the inherited
 * SetValue with its property name; the numbers are stored as given, and no relation among them is
 * enforced.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class InwardControlDetSC : ModelBase<InwardControlDetSC>
    {
        private string _CALLOTED;
        [DataMember]
        public string CALLOTED
        {
            get { return _CALLOTED; }
            set { SetValue(ref _CALLOTED, value, "CALLOTED"); }
        }

        private string _CDESTROY;
        [DataMember]
        public string CDESTROY
        {
            get { return _CDESTROY; }
            set { SetValue(ref _CDESTROY, value, "CDESTROY"); }
        }

        /// <summary>
        /// NBOOKNUMBER is a long while the slip fields are ints, so it alone can go past
        /// int.MaxValue.
        /// </summary>
        private long _NBOOKNUMBER;
        [DataMember]
        public long NBOOKNUMBER
        {
            get { return _NBOOKNUMBER; }
            set { SetValue(ref _NBOOKNUMBER, value, "NBOOKNUMBER"); }
        }

        private int _NENDSLIPNO;
        [DataMember]
        public int NENDSLIPNO
        {
            get { return _NENDSLIPNO; }
            set { SetValue(ref _NENDSLIPNO, value, "NENDSLIPNO"); }
        }

        private int _NFILETYPE;
        [DataMember]
        public int NFILETYPE
        {
            get { return _NFILETYPE; }
            set { SetValue(ref _NFILETYPE, value, "NFILETYPE"); }
        }

        /// <summary>
        /// NSTARTSLIPNO, NENDSLIPNO and NTOTALSLIPS are set independently and nothing derives the
        /// total from the other two, so a start of 101 and an end of 150 can sit beside any total.
        /// </summary>
        private int _NSTARTSLIPNO;
        [DataMember]
        public int NSTARTSLIPNO
        {
            get { return _NSTARTSLIPNO; }
            set { SetValue(ref _NSTARTSLIPNO, value, "NSTARTSLIPNO"); }
        }

        private int _NTOTALSLIPS;
        [DataMember]
        public int NTOTALSLIPS
        {
            get { return _NTOTALSLIPS; }
            set { SetValue(ref _NTOTALSLIPS, value, "NTOTALSLIPS"); }
        }
    }
}
