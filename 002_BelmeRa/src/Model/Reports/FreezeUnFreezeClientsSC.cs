using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// Each setter passes SetValue the backing field by ref plus the property name as a string
    /// literal. Nothing checks that string at compile time, so a rename must update the literal as
    /// well.
    /// </summary>
    [DataContract]
    public class FreezeUnFreezeClientsSC : ModelBase<FreezeUnFreezeClientsSC>
    {
        /// <summary>
        /// Not nullable. When the value is never set or is left out of incoming data, it reads as
        /// DateTime.MinValue, not null.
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

        private bool _IsIsin;
        [DataMember]
        public bool IsIsin
        {
            get { return _IsIsin; }
            set { SetValue(ref _IsIsin, value, "IsIsin"); }
        }

        /// <summary>
        /// Reads as 0 when the value is never set or not sent.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// Reference type, so it stays null unless it is set or sent.
        /// </summary>
        private string _SISINCODE;
        [DataMember]
        public string SISINCODE
        {
            get { return _SISINCODE; }
            set { SetValue(ref _SISINCODE, value, "SISINCODE"); }
        }

        private string _SEQUITYDPID;
        [DataMember]
        public string SEQUITYDPID
        {
            get { return _SEQUITYDPID; }
            set { SetValue(ref _SEQUITYDPID, value, "SEQUITYDPID"); }
        }
    }
}
