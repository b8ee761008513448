/*
 * Holds a second kind of slip record, with its own set of fields, in the same way as the other
 * classes in this namespace. Private fields sit behind [DataMember] properties, and setters pass
 * the field, the value and the property name to SetValue inherited from ModelBase<SlipInfoSC>.
 * Three members are int and the rest are strings. Nothing is computed or validated, so values
 * serialize exactly as assigned.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.SlipInformation
{
    /// <summary>
    /// Only the [DataMember] properties are serialized. They use their C# names, so renaming one
    /// changes the serialized form, and they are written alphabetically after any base-class
    /// members.
    /// </summary>
    [DataContract]
    public class SlipInfoSC : ModelBase<SlipInfoSC>
    {
        /// <summary>
        /// CCLIENTBOID, CMASTERPOAID and NBOOKNUMBER are int, so they read 0 on a new instance.
        /// They can't hold leading zeros, null, or values outside the signed 32-bit range.
        /// </summary>
        private int _CCLIENTBOID;
        [DataMember]
        public int CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            // Keep the string literal equal to the property name whenever either changes.
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CDISBOOKTYPE;
        [DataMember]
        public string CDISBOOKTYPE
        {
            get { return _CDISBOOKTYPE; }
            set { SetValue(ref _CDISBOOKTYPE, value, "CDISBOOKTYPE"); }
        }

        private string _CDPAM_BB_NO;
        [DataMember]
        public string CDPAM_BB_NO
        {
            get { return _CDPAM_BB_NO; }
            set { SetValue(ref _CDPAM_BB_NO, value, "CDPAM_BB_NO"); }
        }

        private string _CDPM_ID;
        [DataMember]
        public string CDPM_ID
        {
            get { return _CDPM_ID; }
            set { SetValue(ref _CDPM_ID, value, "CDPM_ID"); }
        }

        private string _CDPM_STATUS;
        [DataMember]
        public string CDPM_STATUS
        {
            get { return _CDPM_STATUS; }
            set { SetValue(ref _CDPM_STATUS, value, "CDPM_STATUS"); }
        }

        private string _CDPSDM_DESC;
        [DataMember]
        public string CDPSDM_DESC
        {
            get { return _CDPSDM_DESC; }
            set { SetValue(ref _CDPSDM_DESC, value, "CDPSDM_DESC"); }
        }

        private string _CDPSM_BB_HOLDING;
        [DataMember]
        public string CDPSM_BB_HOLDING
        {
            get { return _CDPSM_BB_HOLDING; }
            set { SetValue(ref _CDPSM_BB_HOLDING, value, "CDPSM_BB_HOLDING"); }
        }

        /// <summary>
        /// CDPSM_MARKET_VALUE and CDPSM_BB_HOLDING are strings, so they keep whatever text is
        /// assigned, with no parsing or rounding.
        /// </summary>
        private string _CDPSM_MARKET_VALUE;
        [DataMember]
        public string CDPSM_MARKET_VALUE
        {
            get { return _CDPSM_MARKET_VALUE; }
            set { SetValue(ref _CDPSM_MARKET_VALUE, value, "CDPSM_MARKET_VALUE"); }
        }

        private string _CDPSM_PREFIX_POSTING_NO;
        [DataMember]
        public string CDPSM_PREFIX_POSTING_NO
        {
            get { return _CDPSM_PREFIX_POSTING_NO; }
            set { SetValue(ref _CDPSM_PREFIX_POSTING_NO, value, "CDPSM_PREFIX_POSTING_NO"); }
        }

        private string _CDPSM_STATE;
        [DataMember]
        public string CDPSM_STATE
        {
            get { return _CDPSM_STATE; }
            set { SetValue(ref _CDPSM_STATE, value, "CDPSM_STATE"); }
        }

        private string _CDPSM_TYPE;
        [DataMember]
        public string CDPSM_TYPE
        {
            get { return _CDPSM_TYPE; }
            set { SetValue(ref _CDPSM_TYPE, value, "CDPSM_TYPE"); }
        }

        private string _CD_ISIN;
        [DataMember]
        public string CD_ISIN
        {
            get { return _CD_ISIN; }
            set { SetValue(ref _CD_ISIN, value, "CD_ISIN"); }
        }

        private int _CMASTERPOAID;
        [DataMember]
        public int CMASTERPOAID
        {
            get { return _CMASTERPOAID; }
            set { SetValue(ref _CMASTERPOAID, value, "CMASTERPOAID"); }
        }

        private int _NBOOKNUMBER;
        [DataMember]
        public int NBOOKNUMBER
        {
            get { return _NBOOKNUMBER; }
            set { SetValue(ref _NBOOKNUMBER, value, "NBOOKNUMBER"); }
        }
    }
}
