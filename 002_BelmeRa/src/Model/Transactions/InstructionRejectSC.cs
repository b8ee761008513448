/*
 * Holds a flat record of string, int, nullable int and long values as a serializable property bag.
 * Every public property is a DataMember over a private field, and every setter passes that field
 * by ref, the new value and the property's name to the inherited SetValue. The data contract
 * serializers fill property members through their setters, so SetValue also runs while a payload
 * is read. No accessor reads another property, so members can be set in any order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    /// <summary>
    /// With no Name or Namespace given, the contract name is the class name and the contract
    /// namespace comes from the CLR namespace, so renaming or moving the class changes what peers
    /// must send.
    /// </summary>
    [DataContract]
    public class InstructionRejectSC : ModelBase<InstructionRejectSC>
    {
        /// <summary>
        /// The string handed to SetValue is a literal rather than nameof, so it must be kept equal
        /// to the property name by hand; the property name is also the serialized element name.
        /// </summary>
        private string _CCHECKINSTWISE;
        [DataMember]
        public string CCHECKINSTWISE
        {
            get { return _CCHECKINSTWISE; }
            set { SetValue(ref _CCHECKINSTWISE, value, "CCHECKINSTWISE"); }
        }

        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        /// <summary>
        /// Plain string: nothing here checks length or format, so any text, empty or null, is
        /// stored as given.
        /// </summary>
        private string _CCURRENTYEAR;
        [DataMember]
        public string CCURRENTYEAR
        {
            get { return _CCURRENTYEAR; }
            set { SetValue(ref _CCURRENTYEAR, value, "CCURRENTYEAR"); }
        }

        private string _CINSTRUCTYPE;
        [DataMember]
        public string CINSTRUCTYPE
        {
            get { return _CINSTRUCTYPE; }
            set { SetValue(ref _CINSTRUCTYPE, value, "CINSTRUCTYPE"); }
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

        private string _CONMKTEPAYIN;
        [DataMember]
        public string CONMKTEPAYIN
        {
            get { return _CONMKTEPAYIN; }
            set { SetValue(ref _CONMKTEPAYIN, value, "CONMKTEPAYIN"); }
        }

        private string _COPTION;
        [DataMember]
        public string COPTION
        {
            get { return _COPTION; }
            set { SetValue(ref _COPTION, value, "COPTION"); }
        }

        private string _CREASONDESC;
        [DataMember]
        public string CREASONDESC
        {
            get { return _CREASONDESC; }
            set { SetValue(ref _CREASONDESC, value, "CREASONDESC"); }
        }

        private string _CREJECTEDUSING;
        [DataMember]
        public string CREJECTEDUSING
        {
            get { return _CREJECTEDUSING; }
            set { SetValue(ref _CREJECTEDUSING, value, "CREJECTEDUSING"); }
        }

        private string _CREMARKS;
        [DataMember]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }

        private string _CSLIPNO;
        [DataMember]
        public string CSLIPNO
        {
            get { return _CSLIPNO; }
            set { SetValue(ref _CSLIPNO, value, "CSLIPNO"); }
        }

        private string _CVERIFYOPTION;
        [DataMember]
        public string CVERIFYOPTION
        {
            get { return _CVERIFYOPTION; }
            set { SetValue(ref _CVERIFYOPTION, value, "CVERIFYOPTION"); }
        }

        /// <summary>
        /// Non-nullable: when the element is missing from a payload the value stays 0, which cannot
        /// be told apart from an explicit 0.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// Nullable, so null means no value and is distinct from 0; with the default
        /// EmitDefaultValue a null is still written out as a nil element.
        /// </summary>
        private int? _NREASONCODE;
        [DataMember]
        public int? NREASONCODE
        {
            get { return _NREASONCODE; }
            set { SetValue(ref _NREASONCODE, value, "NREASONCODE"); }
        }

        /// <summary>
        /// Held as a long, separately from the string CSLIPNO; setting one never updates the other,
        /// and a long can exceed int range, for example 3,000,000,000 against the int maximum of
        /// 2,147,483,647.
        /// </summary>
        private long _NSLIPNO;
        [DataMember]
        public long NSLIPNO
        {
            get { return _NSLIPNO; }
            set { SetValue(ref _NSLIPNO, value, "NSLIPNO"); }
        }

        private int _NTRANSACTION;
        [DataMember]
        public int NTRANSACTION
        {
            get { return _NTRANSACTION; }
            set { SetValue(ref _NTRANSACTION, value, "NTRANSACTION"); }
        }
    }
}
