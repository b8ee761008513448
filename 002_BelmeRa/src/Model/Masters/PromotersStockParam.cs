/*
 * Holds a file name, a directory string, a firm number and a client identifier string as one
 * serializable parameter object, and each setter forwards to the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class PromotersStockParam : ModelBase<PromotersStockParam>
    {

        /// <summary>
        /// FileName and Icfiledirectory are stored separately and never combined or checked as a
        /// path in this class.
        /// </summary>
        private string _FileName;
        [DataMember]
        public string FileName
        {
            get { return _FileName; }
            set { SetValue(ref _FileName, value, "FileName"); }
        }

        /// <summary>
        /// A plain int with no nullable wrapper, so an unset firm number reads and serializes as 0.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private string _CLIENTBOID;
        [DataMember]
        public string CLIENTBOID
        {
            get { return _CLIENTBOID; }
            set { SetValue(ref _CLIENTBOID, value, "CLIENTBOID"); }
        }

        private string _Icfiledirectory;
        [DataMember]
        public string Icfiledirectory
        {
            get { return _Icfiledirectory; }
            set { SetValue(ref _Icfiledirectory, value, "Icfiledirectory"); }
        }
    }
}
