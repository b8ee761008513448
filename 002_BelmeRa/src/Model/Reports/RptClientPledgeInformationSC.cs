/*
 * Holds one flat, serializable record of twelve values: six strings, four ints and two
 * non-nullable dates, each kept in a private field. Getters return the field directly, and every
 * setter hands the new value to SetValue from ModelBase together with the property's name as text.
 * Nothing is computed and no member depends on another, so the properties can be filled in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// Under [DataContract] only members marked [DataMember] are serialized, and with no Name given
    /// the property name is the wire name. A new property therefore needs the attribute, and
    /// renaming one changes the contract.
    /// </summary>
    [DataContract]
    public class RptClientPledgeInformationSC : ModelBase<RptClientPledgeInformationSC>
    {
        private string _CBRANCHCODE;
        [DataMember]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            // The third argument repeats the property name as a string, so it has to be renamed
            // together with the property.
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CISINSHORTNAME;
        [DataMember]
        public string CISINSHORTNAME
        {
            get { return _CISINSHORTNAME; }
            set { SetValue(ref _CISINSHORTNAME, value, "CISINSHORTNAME"); }
        }

        private string _CPLEDGEEBOID;
        [DataMember]
        public string CPLEDGEEBOID
        {
            get { return _CPLEDGEEBOID; }
            set { SetValue(ref _CPLEDGEEBOID, value, "CPLEDGEEBOID"); }
        }

        private string _CPLEDGESUBTYPE;
        [DataMember]
        public string CPLEDGESUBTYPE
        {
            get { return _CPLEDGESUBTYPE; }
            set { SetValue(ref _CPLEDGESUBTYPE, value, "CPLEDGESUBTYPE"); }
        }

        /// <summary>
        /// CPLEDGORBOID is an int while CPLEDGEEBOID above is a string, so this one reads 0 when
        /// unset and cannot hold leading zeros or letters.
        /// </summary>
        private int _CPLEDGORBOID;
        [DataMember]
        public int CPLEDGORBOID
        {
            get { return _CPLEDGORBOID; }
            set { SetValue(ref _CPLEDGORBOID, value, "CPLEDGORBOID"); }
        }

        /// <summary>
        /// Not nullable: an unset date reads as DateTime.MinValue rather than null, and the same
        /// holds for DPLEDGEEXPDATE.
        /// </summary>
        private DateTime _DDATEOFPLEDGE;
        [DataMember]
        public DateTime DDATEOFPLEDGE
        {
            get { return _DDATEOFPLEDGE; }
            set { SetValue(ref _DDATEOFPLEDGE, value, "DDATEOFPLEDGE"); }
        }

        private DateTime _DPLEDGEEXPDATE;
        [DataMember]
        public DateTime DPLEDGEEXPDATE
        {
            get { return _DPLEDGEEXPDATE; }
            set { SetValue(ref _DPLEDGEEXPDATE, value, "DPLEDGEEXPDATE"); }
        }

        private int _NPLEDGESEQUENCENO;
        [DataMember]
        public int NPLEDGESEQUENCENO
        {
            get { return _NPLEDGESEQUENCENO; }
            set { SetValue(ref _NPLEDGESEQUENCENO, value, "NPLEDGESEQUENCENO"); }
        }

        /// <summary>
        /// An int, so only whole values up to 2,147,483,647 fit; a fractional amount must be
        /// rounded before it is assigned.
        /// </summary>
        private int _NPLEDGEVALUE;
        [DataMember]
        public int NPLEDGEVALUE
        {
            get { return _NPLEDGEVALUE; }
            set { SetValue(ref _NPLEDGEVALUE, value, "NPLEDGEVALUE"); }
        }

        private int _NQUANTITY;
        [DataMember]
        public int NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }
    }
}
