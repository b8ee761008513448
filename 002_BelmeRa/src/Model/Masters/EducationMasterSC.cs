/*
 * Holds an education text and its code, both strings, as a serializable pair; because the code is
 * a string, leading zeros or letters in it are kept unchanged.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class EducationMasterSC : ModelBase<EducationMasterSC>
    {
        private string _CCUSTOMEREDUCATION;
        [DataMember]
        public string CCUSTOMEREDUCATION
        {
            get { return _CCUSTOMEREDUCATION; }
            set { SetValue(ref _CCUSTOMEREDUCATION, value, "CCUSTOMEREDUCATION"); }
        }

        private string _CCUSTOMEREDUCATIONCODE;
        [DataMember]
        public string CCUSTOMEREDUCATIONCODE
        {
            get { return _CCUSTOMEREDUCATIONCODE; }
            set { SetValue(ref _CCUSTOMEREDUCATIONCODE, value, "CCUSTOMEREDUCATIONCODE"); }
        }
    }
}
