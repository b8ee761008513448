/*
 * Serializes a CPREFEREDDP string alongside its CPREFEREDDPDESC text. Both setters pass the
 * backing field and the member name to the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class PreferedDPMasterSC : ModelBase<PreferedDPMasterSC>
    {
        private string _CPREFEREDDP;
        [DataMember]
        public string CPREFEREDDP
        {
            get { return _CPREFEREDDP; }
            set { SetValue(ref _CPREFEREDDP, value, "CPREFEREDDP"); }
        }

        /// <summary>
        /// This name sorts after CPREFEREDDP, so the serializer writes CPREFEREDDP before it.
        /// </summary>
        private string _CPREFEREDDPDESC;
        [DataMember]
        public string CPREFEREDDPDESC
        {
            get { return _CPREFEREDDPDESC; }
            set { SetValue(ref _CPREFEREDDPDESC, value, "CPREFEREDDPDESC"); }
        }
    }
}
