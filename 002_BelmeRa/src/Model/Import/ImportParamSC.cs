using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Import
{
    [DataContract]
    public class ImportParamSC : BelmeRa.Model.Import.ImportStatsSC
    {
        private string _BSDANonBSDA;
        [DataMember]
        public string BSDANonBSDA
        {
            get { return _BSDANonBSDA; }
            set { SetValue(ref _BSDANonBSDA, value, "BSDANonBSDA"); }
        }

        /// <summary>
        /// A real bool, unlike the string Chk and ic options below; it is false until set.
        /// </summary>
        private bool _BoolUpdateDematStatus;
        [DataMember]
        public bool BoolUpdateDematStatus
        {
            get { return _BoolUpdateDematStatus; }
            set { SetValue(ref _BoolUpdateDematStatus, value, "BoolUpdateDematStatus"); }
        }

        /// <summary>
        /// Stored as a string, not a bool, so any text is accepted; the setter does no parsing or
        /// checking.
        /// </summary>
        private string _ChkIgnoreHolidaysDefault;
        [DataMember]
        public string ChkIgnoreHolidaysDefault
        {
            get { return _ChkIgnoreHolidaysDefault; }
            set { SetValue(ref _ChkIgnoreHolidaysDefault, value, "ChkIgnoreHolidaysDefault"); }
        }

        private string _ChkIgnoreInactive;
        [DataMember]
        public string ChkIgnoreInactive
        {
            get { return _ChkIgnoreInactive; }
            set { SetValue(ref _ChkIgnoreInactive, value, "ChkIgnoreInactive"); }
        }

        private string _ChkUIgnoreNonPOA;
        [DataMember]
        public string ChkUIgnoreNonPOA
        {
            get { return _ChkUIgnoreNonPOA; }
            set { SetValue(ref _ChkUIgnoreNonPOA, value, "ChkUIgnoreNonPOA"); }
        }

        /// <summary>
        /// Nullable, so it can stay unset and is serialized as nil; ictrandate, by contrast, is a
        /// plain DateTime.
        /// </summary>
        private DateTime? _DCLOSINGRATEDATE;
        [DataMember]
        public DateTime? DCLOSINGRATEDATE
        {
            get { return _DCLOSINGRATEDATE; }
            set { SetValue(ref _DCLOSINGRATEDATE, value, "DCLOSINGRATEDATE"); }
        }

        private string _DPS89;
        [DataMember]
        public string DPS89
        {
            get { return _DPS89; }
            set { SetValue(ref _DPS89, value, "DPS89"); }
        }

        private string _HarmonizedfileName;
        [DataMember]
        public string HarmonizedfileName
        {
            get { return _HarmonizedfileName; }
            set { SetValue(ref _HarmonizedfileName, value, "HarmonizedfileName"); }
        }

        /// <summary>
        /// InstructionsParamSC has an ImportType property of this same type, so the value can be
        /// copied directly between the two parameter objects.
        /// </summary>
        private BelmeRa.Model.WindowType _ImportType;
        [DataMember]
        public BelmeRa.Model.WindowType ImportType
        {
            get { return _ImportType; }
            set { SetValue(ref _ImportType, value, "ImportType"); }
        }

        /// <summary>
        /// Another real bool beside BoolUpdateDematStatus, false by default.
        /// </summary>
        private bool _LDLinkparameter;
        [DataMember]
        public bool LDLinkparameter
        {
            get { return _LDLinkparameter; }
            set { SetValue(ref _LDLinkparameter, value, "LDLinkparameter"); }
        }

        private string _icCurFinYear;
        [DataMember]
        public string icCurFinYear
        {
            get { return _icCurFinYear; }
            set { SetValue(ref _icCurFinYear, value, "icCurFinYear"); }
        }

        private string _icIgnoreDefaultLdFirm;
        [DataMember]
        public string icIgnoreDefaultLdFirm
        {
            get { return _icIgnoreDefaultLdFirm; }
            set { SetValue(ref _icIgnoreDefaultLdFirm, value, "icIgnoreDefaultLdFirm"); }
        }

        /// <summary>
        /// A string, while the inherited NDPID is a long; the two are stored separately and setting
        /// one leaves the other unchanged.
        /// </summary>
        private string _icdpid;
        [DataMember]
        public string icdpid
        {
            get { return _icdpid; }
            set { SetValue(ref _icdpid, value, "icdpid"); }
        }

        private string _icdptype;
        [DataMember]
        public string icdptype
        {
            get { return _icdptype; }
            set { SetValue(ref _icdptype, value, "icdptype"); }
        }

        /// <summary>
        /// Separate from the inherited FILECODE; nothing here copies one into the other, so both
        /// can differ on the same instance.
        /// </summary>
        private string _icfilecode;
        [DataMember]
        public string icfilecode
        {
            get { return _icfilecode; }
            set { SetValue(ref _icfilecode, value, "icfilecode"); }
        }

        private string _icimpholdingusingdpm4;
        [DataMember]
        public string icimpholdingusingdpm4
        {
            get { return _icimpholdingusingdpm4; }
            set { SetValue(ref _icimpholdingusingdpm4, value, "icimpholdingusingdpm4"); }
        }

        /// <summary>
        /// Kept apart from icimportfilename; each is an independent string and neither setter
        /// checks that a name is present.
        /// </summary>
        private string _icimportEodfilename;
        [DataMember]
        public string icimportEodfilename
        {
            get { return _icimportEodfilename; }
            set { SetValue(ref _icimportEodfilename, value, "icimportEodfilename"); }
        }

        private string _icimportfilename;
        [DataMember]
        public string icimportfilename
        {
            get { return _icimportfilename; }
            set { SetValue(ref _icimportfilename, value, "icimportfilename"); }
        }

        private string _icldconstring;
        [DataMember]
        public string icldconstring
        {
            get { return _icldconstring; }
            set { SetValue(ref _icldconstring, value, "icldconstring"); }
        }

        private string _icldfirmnumber;
        [DataMember]
        public string icldfirmnumber
        {
            get { return _icldfirmnumber; }
            set { SetValue(ref _icldfirmnumber, value, "icldfirmnumber"); }
        }

        private string _icmainoption;
        [DataMember]
        public string icmainoption
        {
            get { return _icmainoption; }
            set { SetValue(ref _icmainoption, value, "icmainoption"); }
        }

        private string _icmultipledp;
        [DataMember]
        public string icmultipledp
        {
            get { return _icmultipledp; }
            set { SetValue(ref _icmultipledp, value, "icmultipledp"); }
        }

        private string _icoption;
        [DataMember]
        public string icoption
        {
            get { return _icoption; }
            set { SetValue(ref _icoption, value, "icoption"); }
        }

        /// <summary>
        /// Not nullable: if it is never assigned it holds DateTime.MinValue, and that is the value
        /// serialized.
        /// </summary>
        private DateTime _ictrandate;
        [DataMember]
        public DateTime ictrandate
        {
            get { return _ictrandate; }
            set { SetValue(ref _ictrandate, value, "ictrandate"); }
        }

        private string _icupdateholdinginld;
        [DataMember]
        public string icupdateholdinginld
        {
            get { return _icupdateholdinginld; }
            set { SetValue(ref _icupdateholdinginld, value, "icupdateholdinginld"); }
        }

        private string _icusername;
        [DataMember]
        public string icusername
        {
            get { return _icusername; }
            set { SetValue(ref _icusername, value, "icusername"); }
        }

        private string _icusingCCM;
        [DataMember]
        public string icusingCCM
        {
            get { return _icusingCCM; }
            set { SetValue(ref _icusingCCM, value, "icusingCCM"); }
        }

        /// <summary>
        /// An int, so 0 until set; InstructionsParamSC declares a member of the same name and type.
        /// </summary>
        private int _infirmnumber;
        [DataMember]
        public int infirmnumber
        {
            get { return _infirmnumber; }
            set { SetValue(ref _infirmnumber, value, "infirmnumber"); }
        }
    }
}
