/*
 * Serializable holder of a free-text detail string, a status flag and an integer NDPID, each
 * written through the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class AICODESC : ModelBase<AICODESC>
    {
        private string _COtherDetails;
        [DataMember]
        public string COtherDetails
        {
            get { return _COtherDetails; }
            set { SetValue(ref _COtherDetails, value, "COtherDetails"); }
        }

        private string _CSTATUSFLAG;
        [DataMember]
        public string CSTATUSFLAG
        {
            get { return _CSTATUSFLAG; }
            set { SetValue(ref _CSTATUSFLAG, value, "CSTATUSFLAG"); }
        }

        /// <summary>
        /// A plain int, so an unset value reads 0 and cannot be told apart from an explicit 0.
        /// ChequebookMasterSC holds the same name as long?.
        /// </summary>
        private int _NDPID;
        [DataMember]
        public int NDPID
        {
            get { return _NDPID; }
            set { SetValue(ref _NDPID, value, "NDPID"); }
        }
    }
}
