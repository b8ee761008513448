/*
 * Holds CCLIENTBOID and the client name together with a numeric reason code, its description and
 * free remarks, all as data members of a serializable model. Nothing here links the code to its
 * description.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class DematInternalRejectReasonDetailsSC : ModelBase<DematInternalRejectReasonDetailsSC>
    {
        /// <summary>
        /// A string here, while DematInternalRevokeSC and DematRejectRemarkSC declare CCLIENTBOID
        /// as int, so values need converting to move between them.
        /// </summary>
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

        private string _CREASONDESC;
        [DataMember]
        public string CREASONDESC
        {
            get { return _CREASONDESC; }
            set { SetValue(ref _CREASONDESC, value, "CREASONDESC"); }
        }

        private string _CREMARKS;
        [DataMember]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }

        /// <summary>
        /// A plain int, so 0 cannot be told apart from an unset code. DematInternalRejectSC
        /// declares the same member as int? and can carry null.
        /// </summary>
        private int _NREASONCODE;
        [DataMember]
        public int NREASONCODE
        {
            get { return _NREASONCODE; }
            set { SetValue(ref _NREASONCODE, value, "NREASONCODE"); }
        }
    }
}
