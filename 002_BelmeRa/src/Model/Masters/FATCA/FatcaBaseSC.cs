/*
 * Holds the client fields that FatcaParam pairs with the individual and non-individual models.
 * Each value is a private field behind a DataMember property whose setter passes the field by
 * reference, and the property's own name as a literal, to the base SetValue, so the setter never
 * assigns the field itself. DataContract serialization uses the property name as the element name,
 * so renaming a property changes the serialized form.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.FATCA
{
    [DataContract]
    public class FatcaBaseSC : ModelBase<FatcaBaseSC>
    {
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

        /// <summary>
        /// The string literal must match the property name exactly as declared, because renaming
        /// one without the other leaves SetValue receiving a name that no property has.
        /// </summary>
        private string _CCLIENTTPYE;
        [DataMember]
        public string CCLIENTTPYE
        {
            get { return _CCLIENTTPYE; }
            set { SetValue(ref _CCLIENTTPYE, value, "CCLIENTTPYE"); }
        }

        private string _CCUSTOMERPRODUCTSTATUS;
        [DataMember]
        public string CCUSTOMERPRODUCTSTATUS
        {
            get { return _CCUSTOMERPRODUCTSTATUS; }
            set { SetValue(ref _CCUSTOMERPRODUCTSTATUS, value, "CCUSTOMERPRODUCTSTATUS"); }
        }

        private string _CCUSTOMERSTATUS;
        [DataMember]
        public string CCUSTOMERSTATUS
        {
            get { return _CCUSTOMERSTATUS; }
            set { SetValue(ref _CCUSTOMERSTATUS, value, "CCUSTOMERSTATUS"); }
        }

        private string _CDPINTERNALREFERENCENO;
        [DataMember]
        public string CDPINTERNALREFERENCENO
        {
            get { return _CDPINTERNALREFERENCENO; }
            set { SetValue(ref _CDPINTERNALREFERENCENO, value, "CDPINTERNALREFERENCENO"); }
        }

        private string _CGENDER;
        [DataMember]
        public string CGENDER
        {
            get { return _CGENDER; }
            set { SetValue(ref _CGENDER, value, "CGENDER"); }
        }

        /// <summary>
        /// The three CITPANNUMBER slots are independent strings with no ordering or uniqueness
        /// check, so setting only slot 1 leaves slots 2 and 3 null.
        /// </summary>
        private string _CITPANNUMBER1;
        [DataMember]
        public string CITPANNUMBER1
        {
            get { return _CITPANNUMBER1; }
            set { SetValue(ref _CITPANNUMBER1, value, "CITPANNUMBER1"); }
        }

        private string _CITPANNUMBER2;
        [DataMember]
        public string CITPANNUMBER2
        {
            get { return _CITPANNUMBER2; }
            set { SetValue(ref _CITPANNUMBER2, value, "CITPANNUMBER2"); }
        }

        private string _CITPANNUMBER3;
        [DataMember]
        public string CITPANNUMBER3
        {
            get { return _CITPANNUMBER3; }
            set { SetValue(ref _CITPANNUMBER3, value, "CITPANNUMBER3"); }
        }

        /// <summary>
        /// DateTime is a value type, so an unset birth date reads as DateTime.MinValue rather than
        /// null, and a caller cannot tell "not supplied" apart from that value.
        /// </summary>
        private DateTime _DDATEOFBIRTH;
        [DataMember]
        public DateTime DDATEOFBIRTH
        {
            get { return _DDATEOFBIRTH; }
            set { SetValue(ref _DDATEOFBIRTH, value, "DDATEOFBIRTH"); }
        }

        private DateTime _DDATEOFINCORPORATION;
        [DataMember]
        public DateTime DDATEOFINCORPORATION
        {
            get { return _DDATEOFINCORPORATION; }
            set { SetValue(ref _DDATEOFINCORPORATION, value, "DDATEOFINCORPORATION"); }
        }

        /// <summary>
        /// This is an int, not int?, so the holder count defaults to 0 when it is never set, and
        /// this property accepts any value, including negatives.
        /// </summary>
        private int _NHOLDERS;
        [DataMember]
        public int NHOLDERS
        {
            get { return _NHOLDERS; }
            set { SetValue(ref _NHOLDERS, value, "NHOLDERS"); }
        }
    }
}
