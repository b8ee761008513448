/*
 * Carries a table number, an error message string and two result strings, LCSTATUS and CRESULT, as
 * a data contract; every setter hands its backing field, the new value and its own property name
 * to the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Import
{
    [DataContract]
    public class ImportClientMasterHarmonizedSC : ModelBase<ImportClientMasterHarmonizedSC>
    {
        /// <summary>
        /// An int, so an instance that never sets it still serializes 0 instead of leaving the
        /// member out.
        /// </summary>
        private int _ntableno;
        [DataMember]
        public int ntableno
        {
            get { return _ntableno; }
            set { SetValue(ref _ntableno, value, "ntableno"); }
        }

        private string _Errmsg;
        [DataMember]
        public string Errmsg
        {
            get { return _Errmsg; }
            set { SetValue(ref _Errmsg, value, "Errmsg"); }
        }

        private string _LCSTATUS;
        [DataMember]
        public string LCSTATUS
        {
            get { return _LCSTATUS; }
            set { SetValue(ref _LCSTATUS, value, "LCSTATUS"); }
        }

        private string _CRESULT;
        [DataMember]
        public string CRESULT
        {
            get { return _CRESULT; }
            set { SetValue(ref _CRESULT, value, "CRESULT"); }
        }
    }
}
