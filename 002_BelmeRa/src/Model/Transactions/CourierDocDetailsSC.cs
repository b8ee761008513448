/*
 * Holds one set of courier document details: a description, CPODCODE, status text and remarks, a
 * search key, a type name with a numeric type id, and two optional dates. Every setter goes
 * through the inherited SetValue with the property name written as a string literal. Renaming a
 * property therefore also means editing that literal, and the serialized member name follows the
 * property name by default.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class CourierDocDetailsSC : ModelBase<CourierDocDetailsSC>
    {
        private string _CDOCUMENTDESC;
        [DataMember]
        public string CDOCUMENTDESC
        {
            get { return _CDOCUMENTDESC; }
            set { SetValue(ref _CDOCUMENTDESC, value, "CDOCUMENTDESC"); }
        }

        private string _CPODCODE;
        [DataMember]
        public string CPODCODE
        {
            get { return _CPODCODE; }
            set { SetValue(ref _CPODCODE, value, "CPODCODE"); }
        }

        private string _CPODSTATUSDESC;
        [DataMember]
        public string CPODSTATUSDESC
        {
            get { return _CPODSTATUSDESC; }
            set { SetValue(ref _CPODSTATUSDESC, value, "CPODSTATUSDESC"); }
        }

        private string _CREMARK;
        [DataMember]
        public string CREMARK
        {
            get { return _CREMARK; }
            set { SetValue(ref _CREMARK, value, "CREMARK"); }
        }

        private string _CSEARCHKEY;
        [DataMember]
        public string CSEARCHKEY
        {
            get { return _CSEARCHKEY; }
            set { SetValue(ref _CSEARCHKEY, value, "CSEARCHKEY"); }
        }

        private string _CSTATUSREMARK;
        [DataMember]
        public string CSTATUSREMARK
        {
            get { return _CSTATUSREMARK; }
            set { SetValue(ref _CSTATUSREMARK, value, "CSTATUSREMARK"); }
        }

        private string _CTYPE;
        [DataMember]
        public string CTYPE
        {
            get { return _CTYPE; }
            set { SetValue(ref _CTYPE, value, "CTYPE"); }
        }

        /// <summary>
        /// Typed int, unlike the string members beside it, so it defaults to 0 when unset.
        /// </summary>
        private int _CTYPEID;
        [DataMember]
        public int CTYPEID
        {
            get { return _CTYPEID; }
            set { SetValue(ref _CTYPEID, value, "CTYPEID"); }
        }

        /// <summary>
        /// DPODDATE and DSTATUSDATE are nullable, so an instance with no such date carries null
        /// instead of a placeholder date. Readers must check HasValue before using .Value.
        /// </summary>
        private DateTime? _DPODDATE;
        [DataMember]
        public DateTime? DPODDATE
        {
            get { return _DPODDATE; }
            set { SetValue(ref _DPODDATE, value, "DPODDATE"); }
        }

        private DateTime? _DSTATUSDATE;
        [DataMember]
        public DateTime? DSTATUSDATE
        {
            get { return _DSTATUSDATE; }
            set { SetValue(ref _DSTATUSDATE, value, "DSTATUSDATE"); }
        }
    }
}
