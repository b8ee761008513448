/*
 * Extends ReportBaseSC with two status selectors, a window type and a file type as serializable
 * properties stored through SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports.Main_Reports
{
    [DataContract]
    public class StatusofTransactionsParam : BelmeRa.Model.Reports.ReportBaseSC
    {
        /// <summary>
        /// CHKDATESTATUS and CHKREPORTSTATUS are ints rather than bools, so values other than 0 and
        /// 1 are stored, and no range is enforced here.
        /// </summary>
        private int _CHKDATESTATUS;
        [DataMember]
        public int CHKDATESTATUS
        {
            get { return _CHKDATESTATUS; }
            set { SetValue(ref _CHKDATESTATUS, value, "CHKDATESTATUS"); }
        }

        private int _CHKREPORTSTATUS;
        [DataMember]
        public int CHKREPORTSTATUS
        {
            get { return _CHKREPORTSTATUS; }
            set { SetValue(ref _CHKREPORTSTATUS, value, "CHKREPORTSTATUS"); }
        }

        /// <summary>
        /// CURRWINDOWTYPE holds the WindowType value 0 until set.
        /// </summary>
        private BelmeRa.Model.WindowType _CURRWINDOWTYPE;
        [DataMember]
        public BelmeRa.Model.WindowType CURRWINDOWTYPE
        {
            get { return _CURRWINDOWTYPE; }
            set { SetValue(ref _CURRWINDOWTYPE, value, "CURRWINDOWTYPE"); }
        }

        private int _NFILETYPE;
        [DataMember]
        public int NFILETYPE
        {
            get { return _NFILETYPE; }
            set { SetValue(ref _NFILETYPE, value, "NFILETYPE"); }
        }
    }
}
