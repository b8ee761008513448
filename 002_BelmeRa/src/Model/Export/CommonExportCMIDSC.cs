/*
 * Pairs two strings, CCMID and NEXCHANGEID, as a data contract; CCMID shares its name and type
 * with CompanySC.CCMID.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Export
{
    [DataContract]
    public class CommonExportCMIDSC : ModelBase<CommonExportCMIDSC>
    {
        private string _CCMID;
        [DataMember]
        public string CCMID
        {
            get { return _CCMID; }
            set { SetValue(ref _CCMID, value, "CCMID"); }
        }

        /// <summary>
        /// Typed as string, so any text is stored and no number check happens.
        /// </summary>
        private string _NEXCHANGEID;
        [DataMember]
        public string NEXCHANGEID
        {
            get { return _NEXCHANGEID; }
            set { SetValue(ref _NEXCHANGEID, value, "NEXCHANGEID"); }
        }
    }
}
