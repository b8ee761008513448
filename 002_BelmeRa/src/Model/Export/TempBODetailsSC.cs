/*
 * Declares a data-contract type with six string properties, each kept in a private backing field
 * and set through the inherited SetValue helper with its property name as a literal. All start as
 * null, and the serializer writes them in ordinal name order, so BOSignatureStatus comes first and
 * Scheme last.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Export
{
    [DataContract]
    public class TempBODetailsSC : ModelBase<TempBODetailsSC>
    {
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CDPINTERNALREFERENCENO;
        [DataMember]
        public string CDPINTERNALREFERENCENO
        {
            get { return _CDPINTERNALREFERENCENO; }
            set { SetValue(ref _CDPINTERNALREFERENCENO, value, "CDPINTERNALREFERENCENO"); }
        }

        /// <summary>
        /// Mixed-case name among uppercase neighbours; because the serialized name is the property
        /// name, this casing must stay exactly as it is.
        /// </summary>
        private string _DpclientIDColumn;
        [DataMember]
        public string DpclientIDColumn
        {
            get { return _DpclientIDColumn; }
            set { SetValue(ref _DpclientIDColumn, value, "DpclientIDColumn"); }
        }

        private string _CHOLDERNAME;
        [DataMember]
        public string CHOLDERNAME
        {
            get { return _CHOLDERNAME; }
            set { SetValue(ref _CHOLDERNAME, value, "CHOLDERNAME"); }
        }

        /// <summary>
        /// Held as free text, so the type accepts any string here, null included.
        /// </summary>
        private string _BOSignatureStatus;
        [DataMember]
        public string BOSignatureStatus
        {
            get { return _BOSignatureStatus; }
            set { SetValue(ref _BOSignatureStatus, value, "BOSignatureStatus"); }
        }

        private string _Scheme;
        [DataMember]
        public string Scheme
        {
            get { return _Scheme; }
            set { SetValue(ref _Scheme, value, "Scheme"); }
        }
    }
}
