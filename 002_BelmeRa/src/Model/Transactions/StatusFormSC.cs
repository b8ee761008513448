/*
 * Holds the values behind a status form as a serializable data contract: client name, financial
 * year, print transaction number, the CRTAFIRSTNAME string and an option in two forms. Each setter
 * stores its value through the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class StatusFormSC : ModelBase<StatusFormSC>
    {
        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CFINANCIALYEAR;
        [DataMember]
        public string CFINANCIALYEAR
        {
            get { return _CFINANCIALYEAR; }
            set { SetValue(ref _CFINANCIALYEAR, value, "CFINANCIALYEAR"); }
        }

        /// <summary>
        /// COPTION and NOPTION are independent members, one a string and one an int. Setting either
        /// does not update the other, so code that reads one must have set that same one.
        /// </summary>
        private string _COPTION;
        [DataMember]
        public string COPTION
        {
            get { return _COPTION; }
            set { SetValue(ref _COPTION, value, "COPTION"); }
        }

        private string _CPRINTTRANNO;
        [DataMember]
        public string CPRINTTRANNO
        {
            get { return _CPRINTTRANNO; }
            set { SetValue(ref _CPRINTTRANNO, value, "CPRINTTRANNO"); }
        }

        private string _CRTAFIRSTNAME;
        [DataMember]
        public string CRTAFIRSTNAME
        {
            get { return _CRTAFIRSTNAME; }
            set { SetValue(ref _CRTAFIRSTNAME, value, "CRTAFIRSTNAME"); }
        }

        private int _NOPTION;
        [DataMember]
        public int NOPTION
        {
            get { return _NOPTION; }
            set { SetValue(ref _NOPTION, value, "NOPTION"); }
        }
    }
}
