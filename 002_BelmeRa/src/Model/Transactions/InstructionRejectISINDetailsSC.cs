/*
 * Carries one security line of a rejected instruction as a data contract routed through the
 * inherited SetValue: a code, a short name, two sub-transaction numbers and a quantity.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class InstructionRejectISINDetailsSC : ModelBase<InstructionRejectISINDetailsSC>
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

        /// <summary>
        /// NFILESUBTRANSACTION and NSUBTRANSACTION are separate ints, and neither is derived from
        /// or checked against the other.
        /// </summary>
        private int _NFILESUBTRANSACTION;
        [DataMember]
        public int NFILESUBTRANSACTION
        {
            get { return _NFILESUBTRANSACTION; }
            set { SetValue(ref _NFILESUBTRANSACTION, value, "NFILESUBTRANSACTION"); }
        }

        /// <summary>
        /// NQUANTITY is an int here but a double in InstructionISINSC, so copying from that class
        /// needs a cast; for example, 7.5 becomes 7.
        /// </summary>
        private int _NQUANTITY;
        [DataMember]
        public int NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        private int _NSUBTRANSACTION;
        [DataMember]
        public int NSUBTRANSACTION
        {
            get { return _NSUBTRANSACTION; }
            set { SetValue(ref _NSUBTRANSACTION, value, "NSUBTRANSACTION"); }
        }
    }
}
