/*
 * Describes one row of switch-in/switch-out details as a serializable data contract: CAMCCODE,
 * incoming and outgoing ISIN codes, a short name for the outgoing one, quantity fields, a
 * selection string and an old-row flag. Each property sets its backing field through the inherited
 * SetValue with its own name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class SwitchInSwitchOutISINDetailsSC : ModelBase<SwitchInSwitchOutISINDetailsSC>
    {
        private string _CAMCCODE;
        [DataMember]
        public string CAMCCODE
        {
            get { return _CAMCCODE; }
            set { SetValue(ref _CAMCCODE, value, "CAMCCODE"); }
        }

        private string _CISINCODEIN;
        [DataMember]
        public string CISINCODEIN
        {
            get { return _CISINCODEIN; }
            set { SetValue(ref _CISINCODEIN, value, "CISINCODEIN"); }
        }

        private string _CISINCODEOUT;
        [DataMember]
        public string CISINCODEOUT
        {
            get { return _CISINCODEOUT; }
            set { SetValue(ref _CISINCODEOUT, value, "CISINCODEOUT"); }
        }

        private string _CISINSHORTNAMEOUT;
        [DataMember]
        public string CISINSHORTNAMEOUT
        {
            get { return _CISINSHORTNAMEOUT; }
            set { SetValue(ref _CISINSHORTNAMEOUT, value, "CISINSHORTNAMEOUT"); }
        }

        private string _CQTYFLAG;
        [DataMember]
        public string CQTYFLAG
        {
            get { return _CQTYFLAG; }
            set { SetValue(ref _CQTYFLAG, value, "CQTYFLAG"); }
        }

        /// <summary>
        /// Defaults to false and, being a DataMember, travels with the serialized row.
        /// </summary>
        private bool _IsOldRow;
        [DataMember]
        public bool IsOldRow
        {
            get { return _IsOldRow; }
            set { SetValue(ref _IsOldRow, value, "IsOldRow"); }
        }

        /// <summary>
        /// NAMOUNT, NHOLDINGQTY and NQUANTITY are ints: they hold whole numbers up to
        /// 2,147,483,647, and these properties apply no bound between them before calling SetValue.
        /// </summary>
        private int _NAMOUNT;
        [DataMember]
        public int NAMOUNT
        {
            get { return _NAMOUNT; }
            set { SetValue(ref _NAMOUNT, value, "NAMOUNT"); }
        }

        private int _NHOLDINGQTY;
        [DataMember]
        public int NHOLDINGQTY
        {
            get { return _NHOLDINGQTY; }
            set { SetValue(ref _NHOLDINGQTY, value, "NHOLDINGQTY"); }
        }

        private int _NQUANTITY;
        [DataMember]
        public int NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        /// <summary>
        /// A string, not a bool, so code that tests selection compares text; the class itself fixes
        /// no allowed values.
        /// </summary>
        private string _SELECT;
        [DataMember]
        public string SELECT
        {
            get { return _SELECT; }
            set { SetValue(ref _SELECT, value, "SELECT"); }
        }
    }
}
