/*
 * Identifies one imported instruction for deletion by a slip number and a serial number. Both
 * travel as data members under their property names.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.AddOnUtility
{
    [DataContract]
    public class DeleteInstructionImportedfromJallaLorSC : ModelBase<DeleteInstructionImportedfromJallaLorSC>
    {
        private string _CSLIPNO;
        [DataMember]
        public string CSLIPNO
        {
            get { return _CSLIPNO; }
            set { SetValue(ref _CSLIPNO, value, "CSLIPNO"); }
        }

        /// <summary>
        /// Plain int, so an unset serial number reads as 0, not null.
        /// </summary>
        private int _NSERIALNO;
        [DataMember]
        public int NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
        }
    }
}
