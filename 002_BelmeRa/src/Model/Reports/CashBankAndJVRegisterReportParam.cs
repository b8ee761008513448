/*
 * Carries register report parameters as a data contract built on ReportBaseSC. It adds a string
 * and an int filter, the current window type, an int flag and a nested enum of option names.
 * Setters store through SetValue with the property name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class CashBankAndJVRegisterReportParam : BelmeRa.Model.Reports.ReportBaseSC
    {
        private string _CJVFILTERDETAILS;
        [DataMember]
        public string CJVFILTERDETAILS
        {
            get { return _CJVFILTERDETAILS; }
            set { SetValue(ref _CJVFILTERDETAILS, value, "CJVFILTERDETAILS"); }
        }

        private BelmeRa.Model.WindowType _CurrWindowType;
        [DataMember]
        public BelmeRa.Model.WindowType CurrWindowType
        {
            get { return _CurrWindowType; }
            set { SetValue(ref _CurrWindowType, value, "CurrWindowType"); }
        }

        /// <summary>
        /// This int code and the CJVFILTERDETAILS string are separate fields, and setting one
        /// leaves the other untouched.
        /// </summary>
        private int _NJVFILTERCODE;
        [DataMember]
        public int NJVFILTERCODE
        {
            get { return _NJVFILTERCODE; }
            set { SetValue(ref _NJVFILTERCODE, value, "NJVFILTERCODE"); }
        }

        /// <summary>The names of this class's option properties, as the screens pass them to the controls.</summary>
        public enum Property
        {
            /// <summary>
            /// The enum is a nested type, not a data member, so it is never serialized with
            /// instances. Its members take the values 0 and 1 in declaration order.
            /// </summary>
            CBANKOPTION,
            CGROUPOPTION
        }

        /// <summary>
        /// This is an int rather than a bool, so values other than 0 and 1 can be held and sent.
        /// </summary>
        private int _chkAllDp;
        [DataMember]
        public int chkAllDp
        {
            get { return _chkAllDp; }
            set { SetValue(ref _chkAllDp, value, "chkAllDp"); }
        }
    }
}
