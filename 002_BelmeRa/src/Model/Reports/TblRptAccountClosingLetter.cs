/*
 * Carries the name fields of one closing-letter row across the data contract: a holder name and
 * nominee names in slots numbered 2 through 10, with no slot 1. Every property follows the same
 * pattern: a private backing field that the getter reads directly and that is written through the
 * inherited SetValue with the property's name.
 */
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// One row of an account-closing letter (TranMainSC.TblRptAccountClosingLetterList): the account holder and the nominee names the letter prints.
    /// </summary>
    [DataContract]
    public class TblRptAccountClosingLetter : ModelBase<TblRptAccountClosingLetter>
    {
        /// <summary>
        /// No [DataMember] here sets an explicit Name, so each wire name is the property name
        /// itself. Renaming CloseACBOASNAMESC or any slot changes the serialized contract, and
        /// peers still using the old name would no longer match.
        /// </summary>
        private string _CloseACBOASNAMESC;
        [DataMember]
        public string CloseACBOASNAMESC
        {
            get { return _CloseACBOASNAMESC; }
            set { SetValue(ref _CloseACBOASNAMESC, value, "CloseACBOASNAMESC"); }
        }

        /// <summary>
        /// Nominee slots are independent strings, and nothing here requires them to be filled in
        /// order. NM5CNOMINEENM may hold a value while NM3CNOMINEENM stays null.
        /// </summary>
        private string _NM2CNOMINEENM;
        [DataMember]
        public string NM2CNOMINEENM
        {
            get { return _NM2CNOMINEENM; }
            set { SetValue(ref _NM2CNOMINEENM, value, "NM2CNOMINEENM"); }
        }

        private string _NM3CNOMINEENM;
        [DataMember]
        public string NM3CNOMINEENM
        {
            get { return _NM3CNOMINEENM; }
            set { SetValue(ref _NM3CNOMINEENM, value, "NM3CNOMINEENM"); }
        }

        private string _NM4CNOMINEENM;
        [DataMember]
        public string NM4CNOMINEENM
        {
            get { return _NM4CNOMINEENM; }
            set { SetValue(ref _NM4CNOMINEENM, value, "NM4CNOMINEENM"); }
        }

        private string _NM5CNOMINEENM;
        [DataMember]
        public string NM5CNOMINEENM
        {
            get { return _NM5CNOMINEENM; }
            set { SetValue(ref _NM5CNOMINEENM, value, "NM5CNOMINEENM"); }
        }

        private string _NM6CNOMINEENM;
        [DataMember]
        public string NM6CNOMINEENM
        {
            get { return _NM6CNOMINEENM; }
            set { SetValue(ref _NM6CNOMINEENM, value, "NM6CNOMINEENM"); }
        }

        private string _NM7CNOMINEENM;
        [DataMember]
        public string NM7CNOMINEENM
        {
            get { return _NM7CNOMINEENM; }
            set { SetValue(ref _NM7CNOMINEENM, value, "NM7CNOMINEENM"); }
        }

        private string _NM8CNOMINEENM;
        [DataMember]
        public string NM8CNOMINEENM
        {
            get { return _NM8CNOMINEENM; }
            set { SetValue(ref _NM8CNOMINEENM, value, "NM8CNOMINEENM"); }
        }

        private string _NM9CNOMINEENM;
        [DataMember]
        public string NM9CNOMINEENM
        {
            get { return _NM9CNOMINEENM; }
            set { SetValue(ref _NM9CNOMINEENM, value, "NM9CNOMINEENM"); }
        }

        /// <summary>
        /// Last slot. Adding another nominee means a new field and [DataMember] property in this
        /// same pattern.
        /// </summary>
        private string _NM10CNOMINEENM;
        [DataMember]
        public string NM10CNOMINEENM
        {
            get { return _NM10CNOMINEENM; }
            set { SetValue(ref _NM10CNOMINEENM, value, "NM10CNOMINEENM"); }
        }
    }
}
