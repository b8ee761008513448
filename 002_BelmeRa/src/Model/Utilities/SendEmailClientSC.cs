/*
 * Holds one client's mail details as strings: branch, BRFM and family codes, client identifier and
 * name, three separate email addresses, and a send flag. Each property stores its value through
 * SetValue, and its name becomes the serialized member name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Utilities
{
    [DataContract]
    public class SendEmailClientSC : ModelBase<SendEmailClientSC>
    {
        private string _CBRANCHCODE;
        [DataMember]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        /// <summary>
        /// The three addresses, CBREMAILADDRESS, CEMAILADDRESS and CFMEMAILADDRESS, are kept apart.
        /// None falls back to another here, so a null one stays null.
        /// </summary>
        private string _CBREMAILADDRESS;
        [DataMember]
        public string CBREMAILADDRESS
        {
            get { return _CBREMAILADDRESS; }
            set { SetValue(ref _CBREMAILADDRESS, value, "CBREMAILADDRESS"); }
        }

        /// <summary>
        /// CBRFMCODE and CFAMILYCODE are plain strings, and this class enforces no link between
        /// them.
        /// </summary>
        private string _CBRFMCODE;
        [DataMember]
        public string CBRFMCODE
        {
            get { return _CBRFMCODE; }
            set { SetValue(ref _CBRFMCODE, value, "CBRFMCODE"); }
        }

        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CEMAILADDRESS;
        [DataMember]
        public string CEMAILADDRESS
        {
            get { return _CEMAILADDRESS; }
            set { SetValue(ref _CEMAILADDRESS, value, "CEMAILADDRESS"); }
        }

        private string _CFAMILYCODE;
        [DataMember]
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE"); }
        }

        private string _CFMEMAILADDRESS;
        [DataMember]
        public string CFMEMAILADDRESS
        {
            get { return _CFMEMAILADDRESS; }
            set { SetValue(ref _CFMEMAILADDRESS, value, "CFMEMAILADDRESS"); }
        }

        /// <summary>
        /// CSENDEMAIL is text, not a bool, so whether mail is sent depends on the exact string that
        /// its reader checks for.
        /// </summary>
        private string _CSENDEMAIL;
        [DataMember]
        public string CSENDEMAIL
        {
            get { return _CSENDEMAIL; }
            set { SetValue(ref _CSENDEMAIL, value, "CSENDEMAIL"); }
        }
    }
}
