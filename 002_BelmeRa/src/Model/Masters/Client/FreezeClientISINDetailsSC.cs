/*
 * Carries one per-security freeze detail row as a data contract, with strings, dates and ints
 * exposed as properties. Each setter routes through the inherited SetValue with the property's own
 * name. No member is computed from another.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class FreezeClientISINDetailsSC : ModelBase<FreezeClientISINDetailsSC>
    {
        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CISINSHORTNAME;
        [DataMember]
        public string CISINSHORTNAME
        {
            get { return _CISINSHORTNAME; }
            set { SetValue(ref _CISINSHORTNAME, value, "CISINSHORTNAME"); }
        }

        private DateTime _DDATEOFRECEIPT;
        [DataMember]
        public DateTime DDATEOFRECEIPT
        {
            get { return _DDATEOFRECEIPT; }
            set { SetValue(ref _DDATEOFRECEIPT, value, "DDATEOFRECEIPT"); }
        }

        /// <summary>
        /// DFREEZEDATE is non-nullable and reads as DateTime.MinValue when unset, while
        /// DUNFREEZEDATE below is nullable and reads as null, so a test for a missing date needs a
        /// different check for each.
        /// </summary>
        private DateTime _DFREEZEDATE;
        [DataMember]
        public DateTime DFREEZEDATE
        {
            get { return _DFREEZEDATE; }
            set { SetValue(ref _DFREEZEDATE, value, "DFREEZEDATE"); }
        }

        private DateTime? _DUNFREEZEDATE;
        [DataMember]
        public DateTime? DUNFREEZEDATE
        {
            get { return _DUNFREEZEDATE; }
            set { SetValue(ref _DUNFREEZEDATE, value, "DUNFREEZEDATE"); }
        }

        private int _NQUANTITY;
        [DataMember]
        public int NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        /// <summary>
        /// ROWNO is only a stored int: nothing here numbers rows, and it stays 0 until set.
        /// </summary>
        private int _ROWNO;
        [DataMember]
        public int ROWNO
        {
            get { return _ROWNO; }
            set { SetValue(ref _ROWNO, value, "ROWNO"); }
        }
    }
}
