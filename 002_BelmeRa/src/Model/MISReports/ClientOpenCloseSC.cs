/*
 * Serializable report row that combines client and instrument names with decimal valuation
 * figures: a value, a change, a close rate and a previous value. It also holds eight generic text
 * columns, a start and end date, an authorization number, and registration identifiers with
 * remarks. It derives from ModelBase, and every property is a DataMember without an explicit Name,
 * so each appears in the serialized contract under its own property name. Setters store into
 * private backing fields by passing the value and the literal property name to SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ClientOpenCloseSC : ModelBase<ClientOpenCloseSC>
    {
        private string _ORGCLIENTNAME;
        [DataMember]
        public string ORGCLIENTNAME
        {
            get { return _ORGCLIENTNAME; }
            set { SetValue(ref _ORGCLIENTNAME, value, "ORGCLIENTNAME"); }
        }

        private string _CINSTRUMENTNAME;
        [DataMember]
        public string CINSTRUMENTNAME
        {
            get { return _CINSTRUMENTNAME; }
            set { SetValue(ref _CINSTRUMENTNAME, value, "CINSTRUMENTNAME"); }
        }

        /// <summary>
        /// The figures are decimals, so they keep exact base-10 digits. No figure in this class is
        /// derived from another; for example, setting NIFVALUE to 120 and NPREVIOUSVALUE to 100
        /// leaves NIFCHANGE at whatever was assigned, not 20.
        /// </summary>
        private decimal _NIFVALUE;
        [DataMember]
        public decimal NIFVALUE
        {
            get { return _NIFVALUE; }
            set { SetValue(ref _NIFVALUE, value, "NIFVALUE"); }
        }

        private decimal _NIFCHANGE;
        [DataMember]
        public decimal NIFCHANGE
        {
            get { return _NIFCHANGE; }
            set { SetValue(ref _NIFCHANGE, value, "NIFCHANGE"); }
        }

        private decimal _NCLOSERATE;
        [DataMember]
        public decimal NCLOSERATE
        {
            get { return _NCLOSERATE; }
            set { SetValue(ref _NCLOSERATE, value, "NCLOSERATE"); }
        }

        /// <summary>
        /// CFIELD1 to CFIELD8 are free text columns whose content is decided by whoever fills the
        /// row; nothing in this class gives them meaning or checks them.
        /// </summary>
        private string _CFIELD1;
        [DataMember]
        public string CFIELD1
        {
            get { return _CFIELD1; }
            set { SetValue(ref _CFIELD1, value, "CFIELD1"); }
        }

        private string _CFIELD2;
        [DataMember]
        public string CFIELD2
        {
            get { return _CFIELD2; }
            set { SetValue(ref _CFIELD2, value, "CFIELD2"); }
        }

        private string _CFIELD3;
        [DataMember]
        public string CFIELD3
        {
            get { return _CFIELD3; }
            set { SetValue(ref _CFIELD3, value, "CFIELD3"); }
        }

        private string _CFIELD4;
        [DataMember]
        public string CFIELD4
        {
            get { return _CFIELD4; }
            set { SetValue(ref _CFIELD4, value, "CFIELD4"); }
        }

        private string _CFIELD5;
        [DataMember]
        public string CFIELD5
        {
            get { return _CFIELD5; }
            set { SetValue(ref _CFIELD5, value, "CFIELD5"); }
        }

        private string _CFIELD6;
        [DataMember]
        public string CFIELD6
        {
            get { return _CFIELD6; }
            set { SetValue(ref _CFIELD6, value, "CFIELD6"); }
        }

        private string _CFIELD7;
        [DataMember]
        public string CFIELD7
        {
            get { return _CFIELD7; }
            set { SetValue(ref _CFIELD7, value, "CFIELD7"); }
        }

        private string _CFIELD8;
        [DataMember]
        public string CFIELD8
        {
            get { return _CFIELD8; }
            set { SetValue(ref _CFIELD8, value, "CFIELD8"); }
        }

        /// <summary>
        /// Both dates are non-nullable, so an unset one reads as DateTime.MinValue, and nothing
        /// enforces that the start date precedes the end date.
        /// </summary>
        private DateTime _DSTARTDATE;
        [DataMember]
        public DateTime DSTARTDATE
        {
            get { return _DSTARTDATE; }
            set { SetValue(ref _DSTARTDATE, value, "DSTARTDATE"); }
        }

        private DateTime _DENDDATE;
        [DataMember]
        public DateTime DENDDATE
        {
            get { return _DENDDATE; }
            set { SetValue(ref _DENDDATE, value, "DENDDATE"); }
        }

        private decimal _NPREVIOUSVALUE;
        [DataMember]
        public decimal NPREVIOUSVALUE
        {
            get { return _NPREVIOUSVALUE; }
            set { SetValue(ref _NPREVIOUSVALUE, value, "NPREVIOUSVALUE"); }
        }

        /// <summary>
        /// This is held as an int rather than a bool, so it can express more than two states; the
        /// values used are not defined here.
        /// </summary>
        private int _NPAN_AUTHORIZATION;
        [DataMember]
        public int NPAN_AUTHORIZATION
        {
            get { return _NPAN_AUTHORIZATION; }
            set { SetValue(ref _NPAN_AUTHORIZATION, value, "NPAN_AUTHORIZATION"); }
        }

        /// <summary>
        /// The identifier and remarks members are plain strings with no format or length check.
        /// </summary>
        private string _CIN_NUMBER;
        [DataMember]
        public string CIN_NUMBER
        {
            get { return _CIN_NUMBER; }
            set { SetValue(ref _CIN_NUMBER, value, "CIN_NUMBER"); }
        }

        private string _CREG_NUMBER;
        [DataMember]
        public string CREG_NUMBER
        {
            get { return _CREG_NUMBER; }
            set { SetValue(ref _CREG_NUMBER, value, "CREG_NUMBER"); }
        }

        private string _CSEBI_REG_NO;
        [DataMember]
        public string CSEBI_REG_NO
        {
            get { return _CSEBI_REG_NO; }
            set { SetValue(ref _CSEBI_REG_NO, value, "CSEBI_REG_NO"); }
        }

        private string _CREMARKS;
        [DataMember]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }
    }
}
