/*
 * Holds one holding row for an instruction as a data contract of plain fields. Each field is
 * exposed by a property whose setter passes the backing field by reference, the new value and the
 * property's name to the inherited SetValue. No DataMember sets a Name, so the wire names equal
 * the property names, and renaming a property changes the contract. No property reads another, so
 * callers must set related quantities and values and keep them in step.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    /// <summary>
    /// DataContract makes serialization opt-in, so the private backing fields travel only through
    /// the DataMember properties. On read the serializer assigns those properties through their
    /// setters.
    /// </summary>
    [DataContract]
    public class InstructionBOHoldingSC : ModelBase<InstructionBOHoldingSC>
    {
        private string _CBRANCHCODE;
        [DataMember]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            // The name passed is a plain string literal that the compiler does not check against
            // the property, so renaming the property means editing this string by hand too.
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        private int _CCLIENTBOID;
        [DataMember]
        public int CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        /// <summary>
        /// This is an int here, while InstructionISINSC declares CDPID as a string, so copying
        /// between the two models needs a conversion.
        /// </summary>
        private int _CDPID;
        [DataMember]
        public int CDPID
        {
            get { return _CDPID; }
            set { SetValue(ref _CDPID, value, "CDPID"); }
        }

        private string _CHOLDINGTYPEDESCRIPTION;
        [DataMember]
        public string CHOLDINGTYPEDESCRIPTION
        {
            get { return _CHOLDINGTYPEDESCRIPTION; }
            set { SetValue(ref _CHOLDINGTYPEDESCRIPTION, value, "CHOLDINGTYPEDESCRIPTION"); }
        }

        private string _CHOLDTYPECODE;
        [DataMember]
        public string CHOLDTYPECODE
        {
            get { return _CHOLDTYPECODE; }
            set { SetValue(ref _CHOLDTYPECODE, value, "CHOLDTYPECODE"); }
        }

        private string _CISIN;
        [DataMember]
        public string CISIN
        {
            get { return _CISIN; }
            set { SetValue(ref _CISIN, value, "CISIN"); }
        }

        /// <summary>
        /// CISINCODE is kept apart from CISIN, and setting one leaves the other unchanged.
        /// </summary>
        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CISINFLAG;
        [DataMember]
        public string CISINFLAG
        {
            get { return _CISINFLAG; }
            set { SetValue(ref _CISINFLAG, value, "CISINFLAG"); }
        }

        private string _CISINSHORTNAME;
        [DataMember]
        public string CISINSHORTNAME
        {
            get { return _CISINSHORTNAME; }
            set { SetValue(ref _CISINSHORTNAME, value, "CISINSHORTNAME"); }
        }

        private string _CISINSTATUS;
        [DataMember]
        public string CISINSTATUS
        {
            get { return _CISINSTATUS; }
            set { SetValue(ref _CISINSTATUS, value, "CISINSTATUS"); }
        }

        private string _CQUALSLIP;
        [DataMember]
        public string CQUALSLIP
        {
            get { return _CQUALSLIP; }
            set { SetValue(ref _CQUALSLIP, value, "CQUALSLIP"); }
        }

        private string _CSLIPNO;
        [DataMember]
        public string CSLIPNO
        {
            get { return _CSLIPNO; }
            set { SetValue(ref _CSLIPNO, value, "CSLIPNO"); }
        }

        /// <summary>
        /// An int member missing from incoming data stays at 0, so a zero balance and a balance
        /// that was never sent look the same.
        /// </summary>
        private int _NBALANCE;
        [DataMember]
        public int NBALANCE
        {
            get { return _NBALANCE; }
            set { SetValue(ref _NBALANCE, value, "NBALANCE"); }
        }

        /// <summary>
        /// NCLOSINGQTY and NCLOSINGQUANTITY are independent fields with no link between them, so a
        /// value written to one is not visible through the other.
        /// </summary>
        private int _NCLOSINGQTY;
        [DataMember]
        public int NCLOSINGQTY
        {
            get { return _NCLOSINGQTY; }
            set { SetValue(ref _NCLOSINGQTY, value, "NCLOSINGQTY"); }
        }

        private int _NCLOSINGQUANTITY;
        [DataMember]
        public int NCLOSINGQUANTITY
        {
            get { return _NCLOSINGQUANTITY; }
            set { SetValue(ref _NCLOSINGQUANTITY, value, "NCLOSINGQUANTITY"); }
        }

        private int _NCCID;
        [DataMember]
        public int NCCID
        {
            get { return _NCCID; }
            set { SetValue(ref _NCCID, value, "NCCID"); }
        }

        /// <summary>
        /// This is a double, unlike the int quantity and value fields around it, so a rate such as
        /// 12.75 keeps its fraction.
        /// </summary>
        private double _NCLOSINGRATE;
        [DataMember]
        public double NCLOSINGRATE
        {
            get { return _NCLOSINGRATE; }
            set { SetValue(ref _NCLOSINGRATE, value, "NCLOSINGRATE"); }
        }

        private int _NCLVALUE;
        [DataMember]
        public int NCLVALUE
        {
            get { return _NCLVALUE; }
            set { SetValue(ref _NCLVALUE, value, "NCLVALUE"); }
        }

        /// <summary>
        /// This is a double while the other quantities here are int, so moving 10.5 into
        /// NCLOSINGQTY needs an explicit cast, which truncates it to 10.
        /// </summary>
        private double _NHOLDINGQTY;
        [DataMember]
        public double NHOLDINGQTY
        {
            get { return _NHOLDINGQTY; }
            set { SetValue(ref _NHOLDINGQTY, value, "NHOLDINGQTY"); }
        }

        private int _NQUANTITY;
        [DataMember]
        public int NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        private int _NSLIPNO;
        [DataMember]
        public int NSLIPNO
        {
            get { return _NSLIPNO; }
            set { SetValue(ref _NSLIPNO, value, "NSLIPNO"); }
        }

        /// <summary>
        /// NTOTALVALUE and NTOTVALUE are separate int fields, and each is limited to int's range of
        /// about plus or minus 2.1 billion.
        /// </summary>
        private int _NTOTALVALUE;
        [DataMember]
        public int NTOTALVALUE
        {
            get { return _NTOTALVALUE; }
            set { SetValue(ref _NTOTALVALUE, value, "NTOTALVALUE"); }
        }

        private int _NTOTVALUE;
        [DataMember]
        public int NTOTVALUE
        {
            get { return _NTOTVALUE; }
            set { SetValue(ref _NTOTVALUE, value, "NTOTVALUE"); }
        }

        private double _NVALUE;
        [DataMember]
        public double NVALUE
        {
            get { return _NVALUE; }
            set { SetValue(ref _NVALUE, value, "NVALUE"); }
        }
    }
}
