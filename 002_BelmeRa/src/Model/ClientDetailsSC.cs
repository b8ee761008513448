/*
 * Holds one client row as the services send it: codes, names and status texts as strings, flags as
 * bools, numbers as ints and one nullable long. Every property pairs a private field with a
 * [DataMember] property whose setter hands its own name to ModelBase.SetValue. ModelBase reads
 * these fields by reflection, so BeginEdit saves each one, CancelEdit restores it and CreateCopy
 * copies it, with no code here. No property reads or sets another, so any set order gives the same
 * object.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model
{
    /// <summary>
    /// With no Name or Namespace given, the contract takes its name from the class and its
    /// namespace from BelmeRa.Model. Each member's element name comes from its property, so
    /// renaming the class, moving it or renaming a property changes the XML the serializer writes
    /// and expects.
    /// </summary>
    [DataContract]
    public class ClientDetailsSC : ModelBase<ClientDetailsSC>
    {
        /// <summary>
        /// Nothing ties this flag to CBACKOFFREEZREASON: the class overrides neither
        /// GetPropertyError nor GetError, so IDataErrorInfo gives an empty error for any pair of
        /// values.
        /// </summary>
        private string _CBACKOFFICEFREEZ;
        [DataMember]
        public string CBACKOFFICEFREEZ
        {
            get { return _CBACKOFFICEFREEZ; }
            // The name passed must match the property, because bindings listen for the property's
            // own name; a rename that leaves the string behind stops the screen from updating.
            set { SetValue(ref _CBACKOFFICEFREEZ, value, "CBACKOFFICEFREEZ"); }
        }

        private string _CBACKOFFREEZREASON;
        [DataMember]
        public string CBACKOFFREEZREASON
        {
            get { return _CBACKOFFREEZREASON; }
            set { SetValue(ref _CBACKOFFREEZREASON, value, "CBACKOFFREEZREASON"); }
        }

        /// <summary>
        /// Strings start as null. Setting "" on a new object counts as a change, since
        /// EqualityComparer&lt;string&gt; tells null from empty, so PropertyChanged fires once;
        /// setting "" again fires nothing.
        /// </summary>
        private string _CBENEFICIARYCD;
        [DataMember]
        public string CBENEFICIARYCD
        {
            get { return _CBENEFICIARYCD; }
            set { SetValue(ref _CBENEFICIARYCD, value, "CBENEFICIARYCD"); }
        }

        private string _CBOID;
        [DataMember]
        public string CBOID
        {
            get { return _CBOID; }
            set { SetValue(ref _CBOID, value, "CBOID"); }
        }

        private string _CBRANCHCODE;
        [DataMember]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        private string _CBRANCHNAME;
        [DataMember]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        private string _CCHECKER;
        [DataMember]
        public string CCHECKER
        {
            get { return _CCHECKER; }
            set { SetValue(ref _CCHECKER, value, "CCHECKER"); }
        }

        /// <summary>
        /// A separate field from CBOID; setting one leaves the other as it was.
        /// </summary>
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CDPSTATUSDESCRIPTION;
        [DataMember]
        public string CDPSTATUSDESCRIPTION
        {
            get { return _CDPSTATUSDESCRIPTION; }
            set { SetValue(ref _CDPSTATUSDESCRIPTION, value, "CDPSTATUSDESCRIPTION"); }
        }

        private string _CFAMILYCODE;
        [DataMember]
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE"); }
        }

        private string _CFAMILYNAME;
        [DataMember]
        public string CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set { SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME"); }
        }

        private string _CFEESCODE;
        [DataMember]
        public string CFEESCODE
        {
            get { return _CFEESCODE; }
            set { SetValue(ref _CFEESCODE, value, "CFEESCODE"); }
        }

        private string _CINTERNALREFERENCENO;
        [DataMember]
        public string CINTERNALREFERENCENO
        {
            get { return _CINTERNALREFERENCENO; }
            set { SetValue(ref _CINTERNALREFERENCENO, value, "CINTERNALREFERENCENO"); }
        }

        /// <summary>
        /// A separate field from CINTERNALREFERENCENO, serialized under its own member name, so the
        /// two may hold different texts.
        /// </summary>
        private string _CINTERNALREFNO;
        [DataMember]
        public string CINTERNALREFNO
        {
            get { return _CINTERNALREFNO; }
            set { SetValue(ref _CINTERNALREFNO, value, "CINTERNALREFNO"); }
        }

        private string _CITPANNUMBER;
        [DataMember]
        public string CITPANNUMBER
        {
            get { return _CITPANNUMBER; }
            set { SetValue(ref _CITPANNUMBER, value, "CITPANNUMBER"); }
        }

        private string _CIXREVANCODE;
        [DataMember]
        public string CIXREVANCODE
        {
            get { return _CIXREVANCODE; }
            set { SetValue(ref _CIXREVANCODE, value, "CIXREVANCODE"); }
        }

        private string _CMAKER;
        [DataMember]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue(ref _CMAKER, value, "CMAKER"); }
        }

        private string _COPERATIONMODE;
        [DataMember]
        public string COPERATIONMODE
        {
            get { return _COPERATIONMODE; }
            set { SetValue(ref _COPERATIONMODE, value, "COPERATIONMODE"); }
        }

        /// <summary>
        /// Not tied to CITPANNUMBER: each is stored, sent and copied on its own.
        /// </summary>
        private string _CPANNO;
        [DataMember]
        public string CPANNO
        {
            get { return _CPANNO; }
            set { SetValue(ref _CPANNO, value, "CPANNO"); }
        }

        private string _CSECONDHOLDER;
        [DataMember]
        public string CSECONDHOLDER
        {
            get { return _CSECONDHOLDER; }
            set { SetValue(ref _CSECONDHOLDER, value, "CSECONDHOLDER"); }
        }

        private string _CTHIRDHOLDER;
        [DataMember]
        public string CTHIRDHOLDER
        {
            get { return _CTHIRDHOLDER; }
            set { SetValue(ref _CTHIRDHOLDER, value, "CTHIRDHOLDER"); }
        }

        /// <summary>
        /// A bool starts false, so setting false on a new object raises no PropertyChanged; only
        /// true, or a later return to false, does.
        /// </summary>
        private bool _ClientStatus;
        [DataMember]
        public bool ClientStatus
        {
            get { return _ClientStatus; }
            set { SetValue(ref _ClientStatus, value, "ClientStatus"); }
        }

        /// <summary>
        /// An int starts at 0, so an unset IDPID cannot be told from one set to 0; NLASTTRANSNO
        /// uses a nullable to keep that apart.
        /// </summary>
        private int _IDPID;
        [DataMember]
        public int IDPID
        {
            get { return _IDPID; }
            set { SetValue(ref _IDPID, value, "IDPID"); }
        }

        private bool _IEXACTMATCH;
        [DataMember]
        public bool IEXACTMATCH
        {
            get { return _IEXACTMATCH; }
            set { SetValue(ref _IEXACTMATCH, value, "IEXACTMATCH"); }
        }

        private bool _ISBACKEND;
        [DataMember]
        public bool ISBACKEND
        {
            get { return _ISBACKEND; }
            set { SetValue(ref _ISBACKEND, value, "ISBACKEND"); }
        }

        private bool _ISHOLDINGOFFICIAL;
        [DataMember]
        public bool ISHOLDINGOFFICIAL
        {
            get { return _ISHOLDINGOFFICIAL; }
            set { SetValue(ref _ISHOLDINGOFFICIAL, value, "ISHOLDINGOFFICIAL"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private int _NTRANSACTIONNO;
        [DataMember]
        public int NTRANSACTIONNO
        {
            get { return _NTRANSACTIONNO; }
            set { SetValue(ref _NTRANSACTIONNO, value, "NTRANSACTIONNO"); }
        }

        /// <summary>
        /// Null until set. SetValue compares the nullable values: null to null raises nothing, null
        /// to 0 raises once, and 0 to 0 again raises nothing.
        /// </summary>
        private long? _NLASTTRANSNO;
        [DataMember]
        public long? NLASTTRANSNO
        {
            get { return _NLASTTRANSNO; }
            set { SetValue(ref _NLASTTRANSNO, value, "NLASTTRANSNO"); }
        }

        /// <summary>
        /// Kept apart from CCLIENTNAME: neither setter touches the other, and each raises
        /// PropertyChanged only under its own name.
        /// </summary>
        private string _CCLIENTNAME1;
        [DataMember]
        public string CCLIENTNAME1
        {
            get { return _CCLIENTNAME1; }
            set { SetValue(ref _CCLIENTNAME1, value, "CCLIENTNAME1"); }
        }

        /// <summary>
        /// Marked [DataMember], so unlike ModelBase.Metadata this selection is serialized and sent
        /// with the row.
        /// </summary>
        private bool _CIsSelect;
        [DataMember]
        public bool CIsSelect
        {
            get { return _CIsSelect; }
            set { SetValue(ref _CIsSelect, value, "CIsSelect"); }
        }

        private bool _LVERIFIED;
        [DataMember]
        public bool LVERIFIED
        {
            get { return _LVERIFIED; }
            set { SetValue(ref _LVERIFIED, value, "LVERIFIED"); }
        }
    }
}
