/*
 * Holds one imported-file batch record with the same five members and types as
 * ImportedfromJallaLorDetailSC: batch type, file name, date, file type and batch number. Because
 * it is a separate type with its own ModelBase parameter, an instance of one cannot stand in for
 * the other.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.AddOnUtility
{
    [DataContract]
    public class MTFImportedfromJallaLorDetailSC : ModelBase<MTFImportedfromJallaLorDetailSC>
    {
        private string _CBATCHTYPE;
        [DataMember]
        public string CBATCHTYPE
        {
            get { return _CBATCHTYPE; }
            set { SetValue(ref _CBATCHTYPE, value, "CBATCHTYPE"); }
        }

        private string _CFILENAME;
        [DataMember]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }

        private DateTime _DDATE;
        [DataMember]
        public DateTime DDATE
        {
            get { return _DDATE; }
            set { SetValue(ref _DDATE, value, "DDATE"); }
        }

        /// <summary>
        /// FILETYPE and NBATCHNO are plain int, so 0 is both their default and a possible real
        /// value.
        /// </summary>
        private int _FILETYPE;
        [DataMember]
        public int FILETYPE
        {
            get { return _FILETYPE; }
            set { SetValue(ref _FILETYPE, value, "FILETYPE"); }
        }

        private int _NBATCHNO;
        [DataMember]
        public int NBATCHNO
        {
            get { return _NBATCHNO; }
            set { SetValue(ref _NBATCHNO, value, "NBATCHNO"); }
        }
    }
}
