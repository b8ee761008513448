/*
 * Holds a voucher's summary values as a serializable data contract: cheque number, the account
 * code and name, a double amount, a series code and a voucher number. All setters route through
 * SetValue with the property name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class CBMainSC : ModelBase<CBMainSC>
    {
        private string _CCHEQUENUMBER;
        [DataMember]
        public string CCHEQUENUMBER
        {
            get { return _CCHEQUENUMBER; }
            set { SetValue(ref _CCHEQUENUMBER, value, "CCHEQUENUMBER"); }
        }

        private string _CRPACCOUNTCODE;
        [DataMember]
        public string CRPACCOUNTCODE
        {
            get { return _CRPACCOUNTCODE; }
            set { SetValue(ref _CRPACCOUNTCODE, value, "CRPACCOUNTCODE"); }
        }

        private string _CRPACCOUNTNAME;
        [DataMember]
        public string CRPACCOUNTNAME
        {
            get { return _CRPACCOUNTNAME; }
            set { SetValue(ref _CRPACCOUNTNAME, value, "CRPACCOUNTNAME"); }
        }

        /// <summary>
        /// This is a double, so amounts are binary floating point: adding 0.1 and 0.2 gives
        /// 0.30000000000000004, not 0.3.
        /// </summary>
        private double _NVOUCHERAMOUNT;
        [DataMember]
        public double NVOUCHERAMOUNT
        {
            get { return _NVOUCHERAMOUNT; }
            set { SetValue(ref _NVOUCHERAMOUNT, value, "NVOUCHERAMOUNT"); }
        }

        /// <summary>
        /// This name and nvoucherno below are lower-case and serialize under exactly that spelling.
        /// </summary>
        private string _cseriescode;
        [DataMember]
        public string cseriescode
        {
            get { return _cseriescode; }
            set { SetValue(ref _cseriescode, value, "cseriescode"); }
        }

        private string _nvoucherno;
        [DataMember]
        public string nvoucherno
        {
            get { return _nvoucherno; }
            set { SetValue(ref _nvoucherno, value, "nvoucherno"); }
        }
    }
}
