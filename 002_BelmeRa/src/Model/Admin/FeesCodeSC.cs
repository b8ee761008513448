/*
 * Holds two strings, CFEESMAINCODE and CFEESYESNO, as serializable members stored through the
 * inherited SetValue with their names as literals.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Admin
{
    [DataContract]
    public class FeesCodeSC : ModelBase<FeesCodeSC>
    {
        private string _CFEESMAINCODE;
        [DataMember]
        public string CFEESMAINCODE
        {
            get { return _CFEESMAINCODE; }
            set { SetValue(ref _CFEESMAINCODE, value, "CFEESMAINCODE"); }
        }

        /// <summary>
        /// CFEESYESNO is a string rather than a bool, so this class accepts any text in it and
        /// fixes no allowed values.
        /// </summary>
        private string _CFEESYESNO;
        [DataMember]
        public string CFEESYESNO
        {
            get { return _CFEESYESNO; }
            set { SetValue(ref _CFEESYESNO, value, "CFEESYESNO"); }
        }
    }
}
