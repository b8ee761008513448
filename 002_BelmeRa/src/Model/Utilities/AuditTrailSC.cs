/*
 * Carries nine serializable values: client id, financial year, row id, CDPNAME, format, a from and
 * a to folio, a type code and a column name. Each setter passes its field by reference to
 * ModelBase's SetValue along with the property name, so the write happens there.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Utilities
{
    [DataContract]
    public class AuditTrailSC : ModelBase<AuditTrailSC>
    {
        /// <summary>
        /// This is an int here, while AuditTrailStruc holds CCLIENTBOID as int? and BranchChangeSC
        /// holds it as a string, so copying between them needs a conversion; an unset value reads
        /// 0.
        /// </summary>
        private int _CCLIENTBOID;
        [DataMember]
        public int CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CFINANCIALYEAR;
        [DataMember]
        public string CFINANCIALYEAR
        {
            get { return _CFINANCIALYEAR; }
            set { SetValue(ref _CFINANCIALYEAR, value, "CFINANCIALYEAR"); }
        }

        private int _CROWID;
        [DataMember]
        public int CROWID
        {
            get { return _CROWID; }
            set { SetValue(ref _CROWID, value, "CROWID"); }
        }

        private string _CDPNAME;
        [DataMember]
        public string CDPNAME
        {
            get { return _CDPNAME; }
            set { SetValue(ref _CDPNAME, value, "CDPNAME"); }
        }

        private string _CFORMAT;
        [DataMember]
        public string CFORMAT
        {
            get { return _CFORMAT; }
            set { SetValue(ref _CFORMAT, value, "CFORMAT"); }
        }

        /// <summary>
        /// The folio bounds are strings, so if they are compared as text "10" sorts before "9";
        /// this class does not check that CFROMFOLIO precedes CTOFOLIO.
        /// </summary>
        private string _CFROMFOLIO;
        [DataMember]
        public string CFROMFOLIO
        {
            get { return _CFROMFOLIO; }
            set { SetValue(ref _CFROMFOLIO, value, "CFROMFOLIO"); }
        }

        private string _CTOFOLIO;
        [DataMember]
        public string CTOFOLIO
        {
            get { return _CTOFOLIO; }
            set { SetValue(ref _CTOFOLIO, value, "CTOFOLIO"); }
        }

        private string _CTYPECODE;
        [DataMember]
        public string CTYPECODE
        {
            get { return _CTYPECODE; }
            set { SetValue(ref _CTYPECODE, value, "CTYPECODE"); }
        }

        private string _CCOLUMNNAME;
        [DataMember]
        public string CCOLUMNNAME
        {
            get { return _CCOLUMNNAME; }
            set { SetValue(ref _CCOLUMNNAME, value, "CCOLUMNNAME"); }
        }
    }
}
