/*
 * Holds a document description and an int document code as a serializable pair; NDOCUMENTCODE has
 * the same name and type as in CourierPODStatusAndDocumentTypeSC.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class DocumentTypeMasterSC : ModelBase<DocumentTypeMasterSC>
    {
        private string _CDOCUMENTDESC;
        [DataMember]
        public string CDOCUMENTDESC
        {
            get { return _CDOCUMENTDESC; }
            set { SetValue(ref _CDOCUMENTDESC, value, "CDOCUMENTDESC"); }
        }

        private int _NDOCUMENTCODE;
        [DataMember]
        public int NDOCUMENTCODE
        {
            get { return _NDOCUMENTCODE; }
            set { SetValue(ref _NDOCUMENTCODE, value, "NDOCUMENTCODE"); }
        }
    }
}
