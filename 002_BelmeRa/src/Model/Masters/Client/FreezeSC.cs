/*
 * Carries a set of status, text and date fields as a data contract, each property's setter passing
 * its backing field and its name to the inherited SetValue. All four date members are nullable, so
 * any of them may be null, and the strings are stored as given without checks.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    /// <summary>
    /// The members are not declared in alphabetical order, but with no Order set on DataMember the
    /// data contract serializer writes them alphabetically, so reordering this source does not
    /// change the serialized layout.
    /// </summary>
    [DataContract]
    public class FreezeSC : ModelBase<FreezeSC>
    {
        private string _CTRSTYPE;
        [DataMember]
        public string CTRSTYPE
        {
            get { return _CTRSTYPE; }
            set { SetValue(ref _CTRSTYPE, value, "CTRSTYPE"); }
        }

        private string _CFRZCOL;
        [DataMember]
        public string CFRZCOL
        {
            get { return _CFRZCOL; }
            set { SetValue(ref _CFRZCOL, value, "CFRZCOL"); }
        }

        /// <summary>
        /// DFREEZECOL and DFREEZE are separate members: setting one leaves the other unchanged, and
        /// nothing here keeps them equal.
        /// </summary>
        private DateTime? _DFREEZECOL;
        [DataMember]
        public DateTime? DFREEZECOL
        {
            get { return _DFREEZECOL; }
            set { SetValue(ref _DFREEZECOL, value, "DFREEZECOL"); }
        }

        private string _CSTATUS;
        [DataMember]
        public string CSTATUS
        {
            get { return _CSTATUS; }
            set { SetValue(ref _CSTATUS, value, "CSTATUS"); }
        }

        private DateTime? _DEFFDATE;
        [DataMember]
        public DateTime? DEFFDATE
        {
            get { return _DEFFDATE; }
            set { SetValue(ref _DEFFDATE, value, "DEFFDATE"); }
        }

        private string _HOLDERTYPE;
        [DataMember]
        public string HOLDERTYPE
        {
            get { return _HOLDERTYPE; }
            set { SetValue(ref _HOLDERTYPE, value, "HOLDERTYPE"); }
        }

        private DateTime? _DFREEZE;
        [DataMember]
        public DateTime? DFREEZE
        {
            get { return _DFREEZE; }
            set { SetValue(ref _DFREEZE, value, "DFREEZE"); }
        }

        /// <summary>
        /// CTRSTSTATUS and CSTATUS are distinct members with no link between them.
        /// </summary>
        private string _CTRSTSTATUS;
        [DataMember]
        public string CTRSTSTATUS
        {
            get { return _CTRSTSTATUS; }
            set { SetValue(ref _CTRSTSTATUS, value, "CTRSTSTATUS"); }
        }

        private string _CTRSTID;
        [DataMember]
        public string CTRSTID
        {
            get { return _CTRSTID; }
            set { SetValue(ref _CTRSTID, value, "CTRSTID"); }
        }

        private string _DISPLAYFLAG;
        [DataMember]
        public string DISPLAYFLAG
        {
            get { return _DISPLAYFLAG; }
            set { SetValue(ref _DISPLAYFLAG, value, "DISPLAYFLAG"); }
        }

        private DateTime? _DTRUST;
        [DataMember]
        public DateTime? DTRUST
        {
            get { return _DTRUST; }
            set { SetValue(ref _DTRUST, value, "DTRUST"); }
        }

        /// <summary>
        /// CTRSTDETAILS is a plain string stored as given; this class neither parses nor limits its
        /// content.
        /// </summary>
        private string _CTRSTDETAILS;
        [DataMember]
        public string CTRSTDETAILS
        {
            get { return _CTRSTDETAILS; }
            set { SetValue(ref _CTRSTDETAILS, value, "CTRSTDETAILS"); }
        }
    }
}
