/*
 * Holds one invoice record as a data contract: acknowledgement date and number, client
 * identifiers, invoice numbers, a status, and the signed invoice and signed QR code payloads.
 * Every field is a string, so dates and numbers arrive as text in whatever format the producer
 * used, and nothing here parses or checks them. Each setter passes the backing field, the new
 * value and the property name as a literal to ModelBase's SetValue. The literal does not follow a
 * rename, so a renamed property needs its string changed too.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Import
{
    [DataContract]
    public class modeInvoiceDetailsSC : ModelBase<modeInvoiceDetailsSC>
    {
        /// <summary>
        /// The date is stored as text, so sorting or comparing dates needs parsing first. It stays
        /// null until set.
        /// </summary>
        private string _CACKNOWLEDGEMENTDATE;
        [DataMember]
        public string CACKNOWLEDGEMENTDATE
        {
            get { return _CACKNOWLEDGEMENTDATE; }
            set { SetValue(ref _CACKNOWLEDGEMENTDATE, value, "CACKNOWLEDGEMENTDATE"); }
        }

        private string _CACKNOWLEDGEMENTNUMBER;
        [DataMember]
        public string CACKNOWLEDGEMENTNUMBER
        {
            get { return _CACKNOWLEDGEMENTNUMBER; }
            set { SetValue(ref _CACKNOWLEDGEMENTNUMBER, value, "CACKNOWLEDGEMENTNUMBER"); }
        }

        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTCODE;
        [DataMember]
        public string CCLIENTCODE
        {
            get { return _CCLIENTCODE; }
            set { SetValue(ref _CCLIENTCODE, value, "CCLIENTCODE"); }
        }

        private string _CINVOICENUMBER;
        [DataMember]
        public string CINVOICENUMBER
        {
            get { return _CINVOICENUMBER; }
            set { SetValue(ref _CINVOICENUMBER, value, "CINVOICENUMBER"); }
        }

        private string _CINVOICEREFERENCENUMBER;
        [DataMember]
        public string CINVOICEREFERENCENUMBER
        {
            get { return _CINVOICEREFERENCENUMBER; }
            set { SetValue(ref _CINVOICEREFERENCENUMBER, value, "CINVOICEREFERENCENUMBER"); }
        }

        private string _CSTATUS;
        [DataMember]
        public string CSTATUS
        {
            get { return _CSTATUS; }
            set { SetValue(ref _CSTATUS, value, "CSTATUS"); }
        }

        /// <summary>
        /// The signed invoice and signed QR code are plain strings. Whoever fills them decides how
        /// their contents are encoded.
        /// </summary>
        private string _PSIGNEDINVOICE;
        [DataMember]
        public string PSIGNEDINVOICE
        {
            get { return _PSIGNEDINVOICE; }
            set { SetValue(ref _PSIGNEDINVOICE, value, "PSIGNEDINVOICE"); }
        }

        private string _PSIGNEDQRCODE;
        [DataMember]
        public string PSIGNEDQRCODE
        {
            get { return _PSIGNEDQRCODE; }
            set { SetValue(ref _PSIGNEDQRCODE, value, "PSIGNEDQRCODE"); }
        }
    }
}
