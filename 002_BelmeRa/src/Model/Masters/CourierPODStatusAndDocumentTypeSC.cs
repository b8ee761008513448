/*
 * Carries an action string and a window type in one serializable record. It also holds numeric and
 * text forms of a document type and of a POD status. NDOCUMENTCODE sits beside SDOCUMENTTYPE and
 * NPODSTATUS beside SPODSTATUS, but nothing here keeps either pair consistent, so each side is set
 * separately.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class CourierPODStatusAndDocumentTypeSC : ModelBase<CourierPODStatusAndDocumentTypeSC>
    {
        private string _CACTION;
        [DataMember]
        public string CACTION
        {
            get { return _CACTION; }
            set { SetValue(ref _CACTION, value, "CACTION"); }
        }

        /// <summary>
        /// Because this is a [DataMember], its type WindowType must itself be serializable by
        /// DataContractSerializer.
        /// </summary>
        private BelmeRa.Model.WindowType _CurrentWindowType;
        [DataMember]
        public BelmeRa.Model.WindowType CurrentWindowType
        {
            get { return _CurrentWindowType; }
            set { SetValue(ref _CurrentWindowType, value, "CurrentWindowType"); }
        }

        private int _NDOCUMENTCODE;
        [DataMember]
        public int NDOCUMENTCODE
        {
            get { return _NDOCUMENTCODE; }
            set { SetValue(ref _NDOCUMENTCODE, value, "NDOCUMENTCODE"); }
        }

        private int _NPODSTATUS;
        [DataMember]
        public int NPODSTATUS
        {
            get { return _NPODSTATUS; }
            set { SetValue(ref _NPODSTATUS, value, "NPODSTATUS"); }
        }

        private string _SDOCUMENTTYPE;
        [DataMember]
        public string SDOCUMENTTYPE
        {
            get { return _SDOCUMENTTYPE; }
            set { SetValue(ref _SDOCUMENTTYPE, value, "SDOCUMENTTYPE"); }
        }

        private string _SPODSTATUS;
        [DataMember]
        public string SPODSTATUS
        {
            get { return _SPODSTATUS; }
            set { SetValue(ref _SPODSTATUS, value, "SPODSTATUS"); }
        }
    }
}
