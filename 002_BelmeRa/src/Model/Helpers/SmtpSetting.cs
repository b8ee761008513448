/*
 * Holds the settings for sending mail over SMTP as a serializable data contract: host name,
 * domain, sender address, user name and password, an SSL switch and a port number.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Helpers
{
    [DataContract]
    public class SmtpSetting : ModelBase<SmtpSetting>
    {
        private string _CDOMAINNAME;
        [DataMember]
        public string CDOMAINNAME
        {
            get { return _CDOMAINNAME; }
            set { SetValue(ref _CDOMAINNAME, value, "CDOMAINNAME"); }
        }

        /// <summary>
        /// All the host values are strings and are null until set; this class does not check them.
        /// </summary>
        private string _CHOSTEMAILID;
        [DataMember]
        public string CHOSTEMAILID
        {
            get { return _CHOSTEMAILID; }
            set { SetValue(ref _CHOSTEMAILID, value, "CHOSTEMAILID"); }
        }

        private string _CHOSTNAME;
        [DataMember]
        public string CHOSTNAME
        {
            get { return _CHOSTNAME; }
            set { SetValue(ref _CHOSTNAME, value, "CHOSTNAME"); }
        }

        private string _CHOSTPASSWORD;
        [DataMember]
        public string CHOSTPASSWORD
        {
            get { return _CHOSTPASSWORD; }
            set { SetValue(ref _CHOSTPASSWORD, value, "CHOSTPASSWORD"); }
        }

        private string _CHOSTUSERNAME;
        [DataMember]
        public string CHOSTUSERNAME
        {
            get { return _CHOSTUSERNAME; }
            set { SetValue(ref _CHOSTUSERNAME, value, "CHOSTUSERNAME"); }
        }

        /// <summary>
        /// This is false unless set, so an instance built without assigning it has SSL switched
        /// off.
        /// </summary>
        private bool _ENABLESSL;
        [DataMember]
        public bool ENABLESSL
        {
            get { return _ENABLESSL; }
            set { SetValue(ref _ENABLESSL, value, "ENABLESSL"); }
        }

        /// <summary>
        /// The port is an int that reads 0 when unset, so it must be filled in; the usual SMTP
        /// ports are 25, 465 and 587.
        /// </summary>
        private int _NPORTNO;
        [DataMember]
        public int NPORTNO
        {
            get { return _NPORTNO; }
            set { SetValue(ref _NPORTNO, value, "NPORTNO"); }
        }
    }
}
