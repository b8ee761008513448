/*
 * Holds a nullable DateTime, DINSTDATE, and the strings LCSTATUS and CRESULT as data contract
 * members, each set through the base SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Import
{
    [DataContract]
    public class TempInstructionSC : ModelBase<TempInstructionSC>
    {
        /// <summary>
        /// Because DINSTDATE is DateTime?, it can stay null, and DataContractSerializer writes it
        /// as a nil element rather than a default date. In output it falls between CRESULT and
        /// LCSTATUS alphabetically.
        /// </summary>
        private DateTime? _DINSTDATE;
        [DataMember]
        public DateTime? DINSTDATE
        {
            get { return _DINSTDATE; }
            set { SetValue(ref _DINSTDATE, value, "DINSTDATE"); }
        }

        private string _LCSTATUS;
        [DataMember]
        public string LCSTATUS
        {
            get { return _LCSTATUS; }
            set { SetValue(ref _LCSTATUS, value, "LCSTATUS"); }
        }

        private string _CRESULT;
        [DataMember]
        public string CRESULT
        {
            get { return _CRESULT; }
            set { SetValue(ref _CRESULT, value, "CRESULT"); }
        }
    }
}
