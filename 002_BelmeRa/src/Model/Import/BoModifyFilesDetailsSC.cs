/*
 * Holds nine text and date values for one file record as a serializable data contract, each
 * property storing into its own backing field through the inherited SetValue call. Only members
 * marked [DataMember] take part in DataContractSerializer output, and their serialized names
 * default to the property names, so renaming a property changes the names that appear in the
 * serialized data.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Import
{
    /// <summary>
    /// Derives from ModelBase of its own type, which supplies SetValue. No setter here checks its
    /// value, so null and empty strings are stored as given.
    /// </summary>
    [DataContract]
    public class BoModifyFilesDetailsSC : ModelBase<BoModifyFilesDetailsSC>
    {
        private string _CACKNOWLEDGMENTID;
        [DataMember]
        public string CACKNOWLEDGMENTID
        {
            get { return _CACKNOWLEDGMENTID; }
            // The property name is passed as a string literal, not nameof, so a rename must update
            // this string by hand.
            set { SetValue(ref _CACKNOWLEDGMENTID, value, "CACKNOWLEDGMENTID"); }
        }

        private string _CCDSLAPIREFURL;
        [DataMember]
        public string CCDSLAPIREFURL
        {
            get { return _CCDSLAPIREFURL; }
            set { SetValue(ref _CCDSLAPIREFURL, value, "CCDSLAPIREFURL"); }
        }

        private string _CCDSLAPIREQKEY;
        [DataMember]
        public string CCDSLAPIREQKEY
        {
            get { return _CCDSLAPIREQKEY; }
            set { SetValue(ref _CCDSLAPIREQKEY, value, "CCDSLAPIREQKEY"); }
        }

        private string _CCDSLAPIRESURL;
        [DataMember]
        public string CCDSLAPIRESURL
        {
            get { return _CCDSLAPIRESURL; }
            set { SetValue(ref _CCDSLAPIRESURL, value, "CCDSLAPIRESURL"); }
        }

        private string _CCDSLAPISTATUSURL;
        [DataMember]
        public string CCDSLAPISTATUSURL
        {
            get { return _CCDSLAPISTATUSURL; }
            set { SetValue(ref _CCDSLAPISTATUSURL, value, "CCDSLAPISTATUSURL"); }
        }

        private string _CFILENAME;
        [DataMember]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }

        private string _CRESPONSEFILE;
        [DataMember]
        public string CRESPONSEFILE
        {
            get { return _CRESPONSEFILE; }
            set { SetValue(ref _CRESPONSEFILE, value, "CRESPONSEFILE"); }
        }

        private string _CTOKENNUMBER;
        [DataMember]
        public string CTOKENNUMBER
        {
            get { return _CTOKENNUMBER; }
            set { SetValue(ref _CTOKENNUMBER, value, "CTOKENNUMBER"); }
        }

        /// <summary>
        /// Nullable, so an upload date that was never set stays null instead of DateTime.MinValue,
        /// which lets callers tell an absent date from a given one.
        /// </summary>
        private DateTime? _DUPLOADDATE;
        [DataMember]
        public DateTime? DUPLOADDATE
        {
            get { return _DUPLOADDATE; }
            set { SetValue(ref _DUPLOADDATE, value, "DUPLOADDATE"); }
        }
    }
}
