/*
 * Holds a document description and its number as a serializable pair; the int NDOCNUMBER reads 0
 * when unset, while the string description stays null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class ClientDocumentTypeMasterSC : ModelBase<ClientDocumentTypeMasterSC>
    {
        private string _CDOCUMENTDESC;
        [DataMember]
        public string CDOCUMENTDESC
        {
            get { return _CDOCUMENTDESC; }
            set { SetValue(ref _CDOCUMENTDESC, value, "CDOCUMENTDESC"); }
        }

        private int _NDOCNUMBER;
        [DataMember]
        public int NDOCNUMBER
        {
            get { return _NDOCNUMBER; }
            set { SetValue(ref _NDOCNUMBER, value, "NDOCNUMBER"); }
        }
    }
}
