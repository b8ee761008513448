/*
 * Holds three numbered groups of name strings (CGR, CHD and CNOMINEE) as a data contract for
 * serialization. Every property is a string backed by its own private field. Each setter passes
 * that field by reference, the incoming value and its own property name to the base class's
 * SetValue. Nothing in this class validates, trims or relates one group to another, so any value,
 * null included, reaches SetValue unchanged.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    /// <summary>
    /// DataContract makes serialization opt-in. DataContractSerializer writes only the members
    /// marked DataMember, which here are the public properties and none of the private fields.
    /// </summary>
    [DataContract]
    public class ClientModifyMainNomineeDetailsSC : ModelBase<ClientModifyMainNomineeDetailsSC>
    {
        /// <summary>
        /// The backing field carries no DataMember attribute, so the serializer reads and writes
        /// the value through the property's getter and setter. An unset field stays null, and the
        /// serializer writes it as a nil element rather than skipping it.
        /// </summary>
        private string _CGR10NAME;
        /// <summary>
        /// Without an explicit Name, the serialized element takes the property's name, CGR10NAME.
        /// Renaming the property therefore changes the wire format seen by any peer that
        /// deserializes this contract.
        /// </summary>
        [DataMember]
        public string CGR10NAME
        {
            get { return _CGR10NAME; }
            // The third argument is a string literal that matches the property name exactly, so a
            // rename must update the property, the literal and the field together. The field is
            // passed by ref so the base class can write the new value into it.
            set { SetValue(ref _CGR10NAME, value, "CGR10NAME"); }
        }

        /// <summary>
        /// No DataMember sets Order, so DataContractSerializer writes members in ordinal name order
        /// rather than declaration order. Comparing CGR10NAME with CGR1NAME, the fifth characters
        /// are '0' (0x30) and 'N' (0x4E), so CGR10NAME is written before CGR1NAME. Adding a
        /// numbered member changes where it lands in the stream only by its name, not by where it
        /// is declared here.
        /// </summary>
        private string _CGR1NAME;
        [DataMember]
        public string CGR1NAME
        {
            get { return _CGR1NAME; }
            set { SetValue(ref _CGR1NAME, value, "CGR1NAME"); }
        }

        private string _CGR2NAME;
        [DataMember]
        public string CGR2NAME
        {
            get { return _CGR2NAME; }
            set { SetValue(ref _CGR2NAME, value, "CGR2NAME"); }
        }

        private string _CGR3NAME;
        [DataMember]
        public string CGR3NAME
        {
            get { return _CGR3NAME; }
            set { SetValue(ref _CGR3NAME, value, "CGR3NAME"); }
        }

        private string _CGR4NAME;
        [DataMember]
        public string CGR4NAME
        {
            get { return _CGR4NAME; }
            set { SetValue(ref _CGR4NAME, value, "CGR4NAME"); }
        }

        private string _CGR5NAME;
        [DataMember]
        public string CGR5NAME
        {
            get { return _CGR5NAME; }
            set { SetValue(ref _CGR5NAME, value, "CGR5NAME"); }
        }

        private string _CGR6NAME;
        [DataMember]
        public string CGR6NAME
        {
            get { return _CGR6NAME; }
            set { SetValue(ref _CGR6NAME, value, "CGR6NAME"); }
        }

        private string _CGR7NAME;
        [DataMember]
        public string CGR7NAME
        {
            get { return _CGR7NAME; }
            set { SetValue(ref _CGR7NAME, value, "CGR7NAME"); }
        }

        private string _CGR8NAME;
        [DataMember]
        public string CGR8NAME
        {
            get { return _CGR8NAME; }
            set { SetValue(ref _CGR8NAME, value, "CGR8NAME"); }
        }

        private string _CGR9NAME;
        [DataMember]
        public string CGR9NAME
        {
            get { return _CGR9NAME; }
            set { SetValue(ref _CGR9NAME, value, "CGR9NAME"); }
        }

        /// <summary>
        /// The CHD group follows the same pattern as CGR. Every property is an independent string,
        /// and setting one never clears or copies another.
        /// </summary>
        private string _CHD10NAME;
        [DataMember]
        public string CHD10NAME
        {
            get { return _CHD10NAME; }
            set { SetValue(ref _CHD10NAME, value, "CHD10NAME"); }
        }

        /// <summary>
        /// By the same ordinal rule, CHD10NAME sorts ahead of CHD2NAME because '1' (0x31) is less
        /// than '2' (0x32).
        /// </summary>
        private string _CHD2NAME;
        [DataMember]
        public string CHD2NAME
        {
            get { return _CHD2NAME; }
            set { SetValue(ref _CHD2NAME, value, "CHD2NAME"); }
        }

        private string _CHD3NAME;
        [DataMember]
        public string CHD3NAME
        {
            get { return _CHD3NAME; }
            set { SetValue(ref _CHD3NAME, value, "CHD3NAME"); }
        }

        private string _CHD4NAME;
        [DataMember]
        public string CHD4NAME
        {
            get { return _CHD4NAME; }
            set { SetValue(ref _CHD4NAME, value, "CHD4NAME"); }
        }

        private string _CHD5NAME;
        [DataMember]
        public string CHD5NAME
        {
            get { return _CHD5NAME; }
            set { SetValue(ref _CHD5NAME, value, "CHD5NAME"); }
        }

        private string _CHD6NAME;
        [DataMember]
        public string CHD6NAME
        {
            get { return _CHD6NAME; }
            set { SetValue(ref _CHD6NAME, value, "CHD6NAME"); }
        }

        private string _CHD7NAME;
        [DataMember]
        public string CHD7NAME
        {
            get { return _CHD7NAME; }
            set { SetValue(ref _CHD7NAME, value, "CHD7NAME"); }
        }

        private string _CHD8NAME;
        [DataMember]
        public string CHD8NAME
        {
            get { return _CHD8NAME; }
            set { SetValue(ref _CHD8NAME, value, "CHD8NAME"); }
        }

        private string _CHD9NAME;
        [DataMember]
        public string CHD9NAME
        {
            get { return _CHD9NAME; }
            set { SetValue(ref _CHD9NAME, value, "CHD9NAME"); }
        }

        /// <summary>
        /// The CNOMINEE group uses the same string-and-setter shape. The numeral sits in the middle
        /// of each name, so CNOMINEE10NAME sorts before CNOMINEE1NAME in the serialized output, as
        /// with CGR.
        /// </summary>
        private string _CNOMINEE10NAME;
        [DataMember]
        public string CNOMINEE10NAME
        {
            get { return _CNOMINEE10NAME; }
            set { SetValue(ref _CNOMINEE10NAME, value, "CNOMINEE10NAME"); }
        }

        /// <summary>
        /// An empty string and null are distinct values here, since the setter stores whatever it
        /// receives. Code that reads these names must handle both.
        /// </summary>
        private string _CNOMINEE1NAME;
        [DataMember]
        public string CNOMINEE1NAME
        {
            get { return _CNOMINEE1NAME; }
            set { SetValue(ref _CNOMINEE1NAME, value, "CNOMINEE1NAME"); }
        }

        private string _CNOMINEE2NAME;
        [DataMember]
        public string CNOMINEE2NAME
        {
            get { return _CNOMINEE2NAME; }
            set { SetValue(ref _CNOMINEE2NAME, value, "CNOMINEE2NAME"); }
        }

        private string _CNOMINEE3NAME;
        [DataMember]
        public string CNOMINEE3NAME
        {
            get { return _CNOMINEE3NAME; }
            set { SetValue(ref _CNOMINEE3NAME, value, "CNOMINEE3NAME"); }
        }

        private string _CNOMINEE4NAME;
        [DataMember]
        public string CNOMINEE4NAME
        {
            get { return _CNOMINEE4NAME; }
            set { SetValue(ref _CNOMINEE4NAME, value, "CNOMINEE4NAME"); }
        }

        private string _CNOMINEE5NAME;
        [DataMember]
        public string CNOMINEE5NAME
        {
            get { return _CNOMINEE5NAME; }
            set { SetValue(ref _CNOMINEE5NAME, value, "CNOMINEE5NAME"); }
        }

        private string _CNOMINEE6NAME;
        [DataMember]
        public string CNOMINEE6NAME
        {
            get { return _CNOMINEE6NAME; }
            set { SetValue(ref _CNOMINEE6NAME, value, "CNOMINEE6NAME"); }
        }

        private string _CNOMINEE7NAME;
        [DataMember]
        public string CNOMINEE7NAME
        {
            get { return _CNOMINEE7NAME; }
            set { SetValue(ref _CNOMINEE7NAME, value, "CNOMINEE7NAME"); }
        }

        private string _CNOMINEE8NAME;
        [DataMember]
        public string CNOMINEE8NAME
        {
            get { return _CNOMINEE8NAME; }
            set { SetValue(ref _CNOMINEE8NAME, value, "CNOMINEE8NAME"); }
        }

        private string _CNOMINEE9NAME;
        [DataMember]
        public string CNOMINEE9NAME
        {
            get { return _CNOMINEE9NAME; }
            // As with every other property in this class, assigning the same value again still
            // calls SetValue. Any decision about whether the value has changed rests with the base
            // class.
            set { SetValue(ref _CNOMINEE9NAME, value, "CNOMINEE9NAME"); }
        }
    }
}
