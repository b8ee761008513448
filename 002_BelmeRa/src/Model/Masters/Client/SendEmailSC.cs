/*
 * Pairs two strings in one serializable record, each set through ModelBase SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class SendEmailSC : ModelBase<SendEmailSC>
    {
        /// <summary>
        /// A string, not a bool, so the type does not limit the values it holds to two.
        /// </summary>
        private string _CSENDMAIL;
        [DataMember]
        public string CSENDMAIL
        {
            get { return _CSENDMAIL; }
            set { SetValue(ref _CSENDMAIL, value, "CSENDMAIL"); }
        }

        private string _CEMAIL;
        [DataMember]
        public string CEMAIL
        {
            get { return _CEMAIL; }
            set { SetValue(ref _CEMAIL, value, "CEMAIL"); }
        }
    }
}
