/*
 * Carries three strings for a mail message (recipient, attachment and subject) as a data contract
 * written through SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model
{
    [DataContract]
    public class EmailSC : ModelBase<EmailSC>
    {
        /// <summary>
        /// A single string that the class neither splits nor checks, so several recipients, if any,
        /// stay in whatever form the caller wrote.
        /// </summary>
        private string _EmailAddressTo;
        [DataMember]
        public string EmailAddressTo
        {
            get { return _EmailAddressTo; }
            set { SetValue(ref _EmailAddressTo, value, "EmailAddressTo"); }
        }

        private string _EmailAttachment;
        [DataMember]
        public string EmailAttachment
        {
            get { return _EmailAttachment; }
            set { SetValue(ref _EmailAttachment, value, "EmailAttachment"); }
        }

        private string _EmailSubject;
        [DataMember]
        public string EmailSubject
        {
            get { return _EmailSubject; }
            set { SetValue(ref _EmailSubject, value, "EmailSubject"); }
        }
    }
}
