/*
 * Holds one account record as a serializable property bag: branch and client codes and names,
 * dividend bank details, a group code, status and service text, four tax percentages, an integer
 * NCLOSE and two further codes. The class has no logic of its own. Callers fill the properties and
 * read them back, and every write goes through the base class's SetValue with the backing field
 * passed by reference.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    /// <summary>
    /// Because DataContract is present, only the properties marked DataMember are serialized, each
    /// under its exact property name. Renaming one therefore changes the serialized form that peers
    /// must match, and during deserialization values are assigned through these setters.
    /// </summary>
    [DataContract]
    public class AccountListSC : ModelBase<AccountListSC>
    {
        private string _CBRANCHCODE;
        [DataMember]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            // The string argument spells the property name exactly. If the property is renamed,
            // this literal must change with it, since nothing ties the two together at compile
            // time.
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        private string _CBRANCHNAME;
        [DataMember]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        /// <summary>
        /// CCLIENTBOID is a string here, so leading zeros are kept as entered.
        /// BOSetupInternalRevokeSC declares a property of the same name as an int.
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

        private string _CDIVIDENDBANKACNO;
        [DataMember]
        public string CDIVIDENDBANKACNO
        {
            get { return _CDIVIDENDBANKACNO; }
            set { SetValue(ref _CDIVIDENDBANKACNO, value, "CDIVIDENDBANKACNO"); }
        }

        private string _CDIVIDENDBANKCODE;
        [DataMember]
        public string CDIVIDENDBANKCODE
        {
            get { return _CDIVIDENDBANKCODE; }
            set { SetValue(ref _CDIVIDENDBANKCODE, value, "CDIVIDENDBANKCODE"); }
        }

        private string _CDPACCOUNT;
        [DataMember]
        public string CDPACCOUNT
        {
            get { return _CDPACCOUNT; }
            set { SetValue(ref _CDPACCOUNT, value, "CDPACCOUNT"); }
        }

        private string _CGROUPCODE;
        [DataMember]
        public string CGROUPCODE
        {
            get { return _CGROUPCODE; }
            set { SetValue(ref _CGROUPCODE, value, "CGROUPCODE"); }
        }

        private string _CLIENTSTATUS;
        [DataMember]
        public string CLIENTSTATUS
        {
            get { return _CLIENTSTATUS; }
            set { SetValue(ref _CLIENTSTATUS, value, "CLIENTSTATUS"); }
        }

        private string _CSERVICESTI;
        [DataMember]
        public string CSERVICESTI
        {
            get { return _CSERVICESTI; }
            set { SetValue(ref _CSERVICESTI, value, "CSERVICESTI"); }
        }

        private string _CSERVICESTII;
        [DataMember]
        public string CSERVICESTII
        {
            get { return _CSERVICESTII; }
            set { SetValue(ref _CSERVICESTII, value, "CSERVICESTII"); }
        }

        /// <summary>
        /// The four percentage properties are doubles that default to 0 until set. No range or sum
        /// check is made, so whatever scale the caller uses is stored unchanged.
        /// </summary>
        private double _NCGSTPERCENT;
        [DataMember]
        public double NCGSTPERCENT
        {
            get { return _NCGSTPERCENT; }
            set { SetValue(ref _NCGSTPERCENT, value, "NCGSTPERCENT"); }
        }

        private double _NIGSTPERCENT;
        [DataMember]
        public double NIGSTPERCENT
        {
            get { return _NIGSTPERCENT; }
            set { SetValue(ref _NIGSTPERCENT, value, "NIGSTPERCENT"); }
        }

        private double _NSGSTPERCENT;
        [DataMember]
        public double NSGSTPERCENT
        {
            get { return _NSGSTPERCENT; }
            set { SetValue(ref _NSGSTPERCENT, value, "NSGSTPERCENT"); }
        }

        private double _NUGSTPERCENT;
        [DataMember]
        public double NUGSTPERCENT
        {
            get { return _NUGSTPERCENT; }
            set { SetValue(ref _NUGSTPERCENT, value, "NUGSTPERCENT"); }
        }

        /// <summary>
        /// NCLOSE is an int rather than a bool. It defaults to 0 and accepts any integer unchecked.
        /// </summary>
        private int _NCLOSE;
        [DataMember]
        public int NCLOSE
        {
            get { return _NCLOSE; }
            set { SetValue(ref _NCLOSE, value, "NCLOSE"); }
        }

        private string _CBENEFCODE;
        [DataMember]
        public string CBENEFCODE
        {
            get { return _CBENEFCODE; }
            set { SetValue(ref _CBENEFCODE, value, "CBENEFCODE"); }
        }

        private string _CCUSTODIANCODE;
        [DataMember]
        public string CCUSTODIANCODE
        {
            get { return _CCUSTODIANCODE; }
            set { SetValue(ref _CCUSTODIANCODE, value, "CCUSTODIANCODE"); }
        }
    }
}
