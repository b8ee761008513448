/*
 * Carries three strings, CREASONCODE, CSHORTCODE and CDESCRIPTION, as a data contract. Each
 * property writes its backing field through the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class POAReasonCodeSC : ModelBase<POAReasonCodeSC>
    {
        /// <summary>
        /// With no Order set, the serializer writes members sorted by name (CDESCRIPTION,
        /// CREASONCODE, CSHORTCODE), which here matches declaration order.
        /// </summary>
        private string _CDESCRIPTION;
        [DataMember]
        public string CDESCRIPTION
        {
            get { return _CDESCRIPTION; }
            set { SetValue(ref _CDESCRIPTION, value, "CDESCRIPTION"); }
        }

        private string _CREASONCODE;
        [DataMember]
        public string CREASONCODE
        {
            get { return _CREASONCODE; }
            set { SetValue(ref _CREASONCODE, value, "CREASONCODE"); }
        }

        private string _CSHORTCODE;
        [DataMember]
        public string CSHORTCODE
        {
            get { return _CSHORTCODE; }
            set { SetValue(ref _CSHORTCODE, value, "CSHORTCODE"); }
        }
    }
}
