/*
 * Carries a cheque-number range together with reason and status fields as a serializable model.
 * Client and master identifiers are held as object arrays, and the start number is held both as a
 * string and as an int. Row, client id, party account number and slip-destruction strings complete
 * it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.SlipInformation
{
    [DataContract]
    public class ChqStopSC : ModelBase<ChqStopSC>
    {
        /// <summary>
        /// Typed object[] rather than string, so one instance can carry several ids. The serializer
        /// must know each element's runtime type, which it does by default for primitives such as
        /// string.
        /// </summary>
        private object[] _CCLIENTBOID;
        [DataMember]
        public object[] CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private object[] _CMASTERPOAID;
        [DataMember]
        public object[] CMASTERPOAID
        {
            get { return _CMASTERPOAID; }
            set { SetValue(ref _CMASTERPOAID, value, "CMASTERPOAID"); }
        }

        private string _CSLIPDESTRUCTION;
        [DataMember]
        public string CSLIPDESTRUCTION
        {
            get { return _CSLIPDESTRUCTION; }
            set { SetValue(ref _CSLIPDESTRUCTION, value, "CSLIPDESTRUCTION"); }
        }

        /// <summary>
        /// The start number exists twice, as the string CSTARTCHEQUENO and the int NSTARTCHEQUENO.
        /// Nothing here keeps them equal, so both need setting when either changes.
        /// </summary>
        private string _CSTARTCHEQUENO;
        [DataMember]
        public string CSTARTCHEQUENO
        {
            get { return _CSTARTCHEQUENO; }
            set { SetValue(ref _CSTARTCHEQUENO, value, "CSTARTCHEQUENO"); }
        }

        /// <summary>
        /// Nothing checks that NENDCHEQUENO is not below NSTARTCHEQUENO: for a range of 100 to 120,
        /// both numbers are simply stored, and each defaults to 0 when unset.
        /// </summary>
        private int _NENDCHEQUENO;
        [DataMember]
        public int NENDCHEQUENO
        {
            get { return _NENDCHEQUENO; }
            set { SetValue(ref _NENDCHEQUENO, value, "NENDCHEQUENO"); }
        }

        private int _NSTARTCHEQUENO;
        [DataMember]
        public int NSTARTCHEQUENO
        {
            get { return _NSTARTCHEQUENO; }
            set { SetValue(ref _NSTARTCHEQUENO, value, "NSTARTCHEQUENO"); }
        }

        private string _CROWNO;
        [DataMember]
        public string CROWNO
        {
            get { return _CROWNO; }
            set { SetValue(ref _CROWNO, value, "CROWNO"); }
        }

        /// <summary>
        /// CREASONNO and CREASONNAME are independent strings, and no lookup ties the name to the
        /// number.
        /// </summary>
        private string _CREASONNO;
        [DataMember]
        public string CREASONNO
        {
            get { return _CREASONNO; }
            set { SetValue(ref _CREASONNO, value, "CREASONNO"); }
        }

        private string _CREASONNAME;
        [DataMember]
        public string CREASONNAME
        {
            get { return _CREASONNAME; }
            set { SetValue(ref _CREASONNAME, value, "CREASONNAME"); }
        }

        private string _CSTATUS;
        [DataMember]
        public string CSTATUS
        {
            get { return _CSTATUS; }
            set { SetValue(ref _CSTATUS, value, "CSTATUS"); }
        }

        private string _CCLIENTID;
        [DataMember]
        public string CCLIENTID
        {
            get { return _CCLIENTID; }
            set { SetValue(ref _CCLIENTID, value, "CCLIENTID"); }
        }

        private string _CPARTYACNO;
        [DataMember]
        public string CPARTYACNO
        {
            get { return _CPARTYACNO; }
            set { SetValue(ref _CPARTYACNO, value, "CPARTYACNO"); }
        }
    }
}
