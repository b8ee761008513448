/*
 * Declares a data-contract type with a file name string, an option string, a plain from/to date
 * pair and an int NFIRMNUMBER, each set through the inherited SetValue helper with its property
 * name as a literal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Export
{
    [DataContract]
    public class ExportAldeRiaSC : ModelBase<ExportAldeRiaSC>
    {
        private string _CFILENAME;
        [DataMember]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }

        private string _COPTION;
        [DataMember]
        public string COPTION
        {
            get { return _COPTION; }
            set { SetValue(ref _COPTION, value, "COPTION"); }
        }

        /// <summary>
        /// Both dates are non-nullable, so if never set they hold DateTime.MinValue, and since
        /// DataMember writes default values unless told otherwise, that value is serialized rather
        /// than left out; no check here orders the pair.
        /// </summary>
        private DateTime _DFROMDATE;
        [DataMember]
        public DateTime DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        private DateTime _DTODATE;
        [DataMember]
        public DateTime DTODATE
        {
            get { return _DTODATE; }
            set { SetValue(ref _DTODATE, value, "DTODATE"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
    }
}
