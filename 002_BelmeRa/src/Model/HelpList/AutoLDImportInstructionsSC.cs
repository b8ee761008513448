/*
 * Describes a group of import instructions as a serializable data contract: an instruction type, a
 * slip number held as text, and a count.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.HelpList
{
    [DataContract]
    public class AutoLDImportInstructionsSC : ModelBase<AutoLDImportInstructionsSC>
    {
        private string _CINSTRUCTIONTYPE;
        [DataMember]
        public string CINSTRUCTIONTYPE
        {
            get { return _CINSTRUCTIONTYPE; }
            set { SetValue(ref _CINSTRUCTIONTYPE, value, "CINSTRUCTIONTYPE"); }
        }

        /// <summary>
        /// The slip number is a string, so leading zeros or letters in it pass through
        /// serialization unchanged.
        /// </summary>
        private string _CSLIPNO;
        [DataMember]
        public string CSLIPNO
        {
            get { return _CSLIPNO; }
            set { SetValue(ref _CSLIPNO, value, "CSLIPNO"); }
        }

        /// <summary>
        /// The count is an int, so an unset value reads as 0.
        /// </summary>
        private int _NNOOFINSTRUCTIONS;
        [DataMember]
        public int NNOOFINSTRUCTIONS
        {
            get { return _NNOOFINSTRUCTIONS; }
            set { SetValue(ref _NNOOFINSTRUCTIONS, value, "NNOOFINSTRUCTIONS"); }
        }
    }
}
