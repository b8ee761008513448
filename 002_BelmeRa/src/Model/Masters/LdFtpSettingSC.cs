/*
 * Holds a host name, a login pair, a port and a connection string as a serializable model, with
 * each setter routed through the inherited SetValue under its own name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class LdFtpSettingSC : ModelBase<LdFtpSettingSC>
    {
        private string _CHOSTNAME;
        [DataMember]
        public string CHOSTNAME
        {
            get { return _CHOSTNAME; }
            set { SetValue(ref _CHOSTNAME, value, "CHOSTNAME"); }
        }

        /// <summary>
        /// Like every member here, this string is a DataMember, so it is written into the
        /// serialized form exactly as it was set.
        /// </summary>
        private string _CLOGINPASSWORD;
        [DataMember]
        public string CLOGINPASSWORD
        {
            get { return _CLOGINPASSWORD; }
            set { SetValue(ref _CLOGINPASSWORD, value, "CLOGINPASSWORD"); }
        }

        private string _CLOGINUSER;
        [DataMember]
        public string CLOGINUSER
        {
            get { return _CLOGINUSER; }
            set { SetValue(ref _CLOGINUSER, value, "CLOGINUSER"); }
        }

        /// <summary>
        /// The port is an int that defaults to 0. Values outside the 0 to 65535 range of a TCP port
        /// are stored as given.
        /// </summary>
        private int _NPORTNUMBER;
        [DataMember]
        public int NPORTNUMBER
        {
            get { return _NPORTNUMBER; }
            set { SetValue(ref _NPORTNUMBER, value, "NPORTNUMBER"); }
        }

        /// <summary>
        /// cLdConnectstr keeps its lowercase first letter in the name literal too, and the
        /// serialized element uses that exact casing.
        /// </summary>
        private string _cLdConnectstr;
        [DataMember]
        public string cLdConnectstr
        {
            get { return _cLdConnectstr; }
            set { SetValue(ref _cLdConnectstr, value, "cLdConnectstr"); }
        }
    }
}
