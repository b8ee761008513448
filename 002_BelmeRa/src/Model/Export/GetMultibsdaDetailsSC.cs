/*
 * Declares a data-contract type with two string properties, CCLIENTBOID and CBSDA, each null until
 * set and serialized under its property name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Export
{
    [DataContract]
    public class GetMultibsdaDetailsSC : ModelBase<GetMultibsdaDetailsSC>
    {
        /// <summary>
        /// TempBODetailsSC and TempBODetailsValuesSC also declare CCLIENTBOID as a string.
        /// </summary>
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CBSDA;
        [DataMember]
        public string CBSDA
        {
            get { return _CBSDA; }
            set { SetValue(ref _CBSDA, value, "CBSDA"); }
        }
    }
}
