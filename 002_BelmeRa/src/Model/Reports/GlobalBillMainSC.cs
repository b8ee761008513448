/*
 * Holds one bill record as serializable properties. These cover client and branch text, email and
 * identifier strings (two of them paired with separate ORIGINAL copies), status codes, numeric
 * balances and counters, and three lists of child report rows. Scalars are stored through the
 * inherited SetValue with the property's own name as a literal. The lists are assigned whole
 * through the same path, so only replacing a list goes through SetValue, while adding or removing
 * items on the held list bypasses it. The class computes nothing and holds balances and totals
 * exactly as assigned.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// Only DataMember properties are serialized; the private backing fields are not written on
    /// their own.
    /// </summary>
    [DataContract]
    public class GlobalBillMainSC : ModelBase<GlobalBillMainSC>
    {
        /// <summary>
        /// Identifier fields here stay strings, so leading zeros and non-digit characters are kept
        /// exactly as assigned.
        /// </summary>
        private string _CBILLCLBOID;
        [DataMember]
        public string CBILLCLBOID
        {
            get { return _CBILLCLBOID; }
            set { SetValue(ref _CBILLCLBOID, value, "CBILLCLBOID"); }
        }

        private string _CBILLCLBOOTHERDP;
        [DataMember]
        public string CBILLCLBOOTHERDP
        {
            get { return _CBILLCLBOOTHERDP; }
            set { SetValue(ref _CBILLCLBOOTHERDP, value, "CBILLCLBOOTHERDP"); }
        }

        private string _CBRANCHCODE;
        [DataMember]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        private string _CBRANCHNAME;
        [DataMember]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        /// <summary>
        /// The address is stored as three lines plus city-pin and state-country text, and nothing
        /// in the class joins or checks them.
        /// </summary>
        private string _CCLIENTADDRESS1;
        [DataMember]
        public string CCLIENTADDRESS1
        {
            get { return _CCLIENTADDRESS1; }
            set { SetValue(ref _CCLIENTADDRESS1, value, "CCLIENTADDRESS1"); }
        }

        private string _CCLIENTADDRESS2;
        [DataMember]
        public string CCLIENTADDRESS2
        {
            get { return _CCLIENTADDRESS2; }
            set { SetValue(ref _CCLIENTADDRESS2, value, "CCLIENTADDRESS2"); }
        }

        private string _CCLIENTADDRESS3;
        [DataMember]
        public string CCLIENTADDRESS3
        {
            get { return _CCLIENTADDRESS3; }
            set { SetValue(ref _CCLIENTADDRESS3, value, "CCLIENTADDRESS3"); }
        }

        /// <summary>
        /// CCLIENTBOID, CBILLCLBOID and CHOLDCLBOID are held apart, and the class does not require
        /// the three to match.
        /// </summary>
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTCITYPIN;
        [DataMember]
        public string CCLIENTCITYPIN
        {
            get { return _CCLIENTCITYPIN; }
            set { SetValue(ref _CCLIENTCITYPIN, value, "CCLIENTCITYPIN"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CCLIENTPHONEFAXNO;
        [DataMember]
        public string CCLIENTPHONEFAXNO
        {
            get { return _CCLIENTPHONEFAXNO; }
            set { SetValue(ref _CCLIENTPHONEFAXNO, value, "CCLIENTPHONEFAXNO"); }
        }

        private string _CCLIENTSHNAME;
        [DataMember]
        public string CCLIENTSHNAME
        {
            get { return _CCLIENTSHNAME; }
            set { SetValue(ref _CCLIENTSHNAME, value, "CCLIENTSHNAME"); }
        }

        private string _CCLIENTSTATECOUNTRY;
        [DataMember]
        public string CCLIENTSTATECOUNTRY
        {
            get { return _CCLIENTSTATECOUNTRY; }
            set { SetValue(ref _CCLIENTSTATECOUNTRY, value, "CCLIENTSTATECOUNTRY"); }
        }

        private string _CCLIENTTHNAME;
        [DataMember]
        public string CCLIENTTHNAME
        {
            get { return _CCLIENTTHNAME; }
            set { SetValue(ref _CCLIENTTHNAME, value, "CCLIENTTHNAME"); }
        }

        private string _CCUSTOMERCATEGORY;
        [DataMember]
        public string CCUSTOMERCATEGORY
        {
            get { return _CCUSTOMERCATEGORY; }
            set { SetValue(ref _CCUSTOMERCATEGORY, value, "CCUSTOMERCATEGORY"); }
        }

        private string _CCUSTOMERSTATUS;
        [DataMember]
        public string CCUSTOMERSTATUS
        {
            get { return _CCUSTOMERSTATUS; }
            set { SetValue(ref _CCUSTOMERSTATUS, value, "CCUSTOMERSTATUS"); }
        }

        /// <summary>
        /// The sub-status exists both as text and as a code string, while NCUSTOMERSTATUSCODE
        /// further down is an int. The class keeps none of these consistent with another.
        /// </summary>
        private string _CCUSTOMERSUBSTATUS;
        [DataMember]
        public string CCUSTOMERSUBSTATUS
        {
            get { return _CCUSTOMERSUBSTATUS; }
            set { SetValue(ref _CCUSTOMERSUBSTATUS, value, "CCUSTOMERSUBSTATUS"); }
        }

        private string _CCUSTOMERSUBSTATUSCODE;
        [DataMember]
        public string CCUSTOMERSUBSTATUSCODE
        {
            get { return _CCUSTOMERSUBSTATUSCODE; }
            set { SetValue(ref _CCUSTOMERSUBSTATUSCODE, value, "CCUSTOMERSUBSTATUSCODE"); }
        }

        private string _CDPSTATUSDESCRIPTION;
        [DataMember]
        public string CDPSTATUSDESCRIPTION
        {
            get { return _CDPSTATUSDESCRIPTION; }
            set { SetValue(ref _CDPSTATUSDESCRIPTION, value, "CDPSTATUSDESCRIPTION"); }
        }

        /// <summary>
        /// CEMAILADDRESS and CEMAILADDRESSORIGINAL are independent, so assigning one leaves the
        /// other unchanged. Keeping them in step falls to whoever sets them.
        /// </summary>
        private string _CEMAILADDRESS;
        [DataMember]
        public string CEMAILADDRESS
        {
            get { return _CEMAILADDRESS; }
            set { SetValue(ref _CEMAILADDRESS, value, "CEMAILADDRESS"); }
        }

        private string _CEMAILADDRESSBCC;
        [DataMember]
        public string CEMAILADDRESSBCC
        {
            get { return _CEMAILADDRESSBCC; }
            set { SetValue(ref _CEMAILADDRESSBCC, value, "CEMAILADDRESSBCC"); }
        }

        private string _CEMAILADDRESSCC;
        [DataMember]
        public string CEMAILADDRESSCC
        {
            get { return _CEMAILADDRESSCC; }
            set { SetValue(ref _CEMAILADDRESSCC, value, "CEMAILADDRESSCC"); }
        }

        private string _CEMAILADDRESSORIGINAL;
        [DataMember]
        public string CEMAILADDRESSORIGINAL
        {
            get { return _CEMAILADDRESSORIGINAL; }
            set { SetValue(ref _CEMAILADDRESSORIGINAL, value, "CEMAILADDRESSORIGINAL"); }
        }

        private string _CFAMILYNAME;
        [DataMember]
        public string CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set { SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME"); }
        }

        /// <summary>
        /// Free text; nothing here parses the year or checks its format.
        /// </summary>
        private string _CFINANCIALYEAR;
        [DataMember]
        public string CFINANCIALYEAR
        {
            get { return _CFINANCIALYEAR; }
            set { SetValue(ref _CFINANCIALYEAR, value, "CFINANCIALYEAR"); }
        }

        private string _CGROUPDATA;
        [DataMember]
        public string CGROUPDATA
        {
            get { return _CGROUPDATA; }
            set { SetValue(ref _CGROUPDATA, value, "CGROUPDATA"); }
        }

        private string _CGUARDIANNAME;
        [DataMember]
        public string CGUARDIANNAME
        {
            get { return _CGUARDIANNAME; }
            set { SetValue(ref _CGUARDIANNAME, value, "CGUARDIANNAME"); }
        }

        private string _CHOLDCLBOID;
        [DataMember]
        public string CHOLDCLBOID
        {
            get { return _CHOLDCLBOID; }
            set { SetValue(ref _CHOLDCLBOID, value, "CHOLDCLBOID"); }
        }

        /// <summary>
        /// CITPANNUMBER pairs with CITPANNUMBERORIGINAL in the same way as the email fields, and
        /// neither is ever filled from the other by this class.
        /// </summary>
        private string _CITPANNUMBER;
        [DataMember]
        public string CITPANNUMBER
        {
            get { return _CITPANNUMBER; }
            set { SetValue(ref _CITPANNUMBER, value, "CITPANNUMBER"); }
        }

        private string _CITPANNUMBERORIGINAL;
        [DataMember]
        public string CITPANNUMBERORIGINAL
        {
            get { return _CITPANNUMBERORIGINAL; }
            set { SetValue(ref _CITPANNUMBERORIGINAL, value, "CITPANNUMBERORIGINAL"); }
        }

        private string _CIXREVANCODE;
        [DataMember]
        public string CIXREVANCODE
        {
            get { return _CIXREVANCODE; }
            set { SetValue(ref _CIXREVANCODE, value, "CIXREVANCODE"); }
        }

        private string _CREPORTBY;
        [DataMember]
        public string CREPORTBY
        {
            get { return _CREPORTBY; }
            set { SetValue(ref _CREPORTBY, value, "CREPORTBY"); }
        }

        private string _CSACDESC;
        [DataMember]
        public string CSACDESC
        {
            get { return _CSACDESC; }
            set { SetValue(ref _CSACDESC, value, "CSACDESC"); }
        }

        /// <summary>
        /// Typed int even though the other C-prefixed members here are strings, so an unset value
        /// reads 0.
        /// </summary>
        private int _CTMID;
        [DataMember]
        public int CTMID
        {
            get { return _CTMID; }
            set { SetValue(ref _CTMID, value, "CTMID"); }
        }

        /// <summary>
        /// INDEX, INORDERByID and NENTRYNUMBER are plain ints that this class never assigns. Rows
        /// left unset all carry 0 and would tie in any sort on these values.
        /// </summary>
        private int _INDEX;
        [DataMember]
        public int INDEX
        {
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, "INDEX"); }
        }

        private int _INORDERByID;
        [DataMember]
        public int INORDERByID
        {
            get { return _INORDERByID; }
            set { SetValue(ref _INORDERByID, value, "INORDERByID"); }
        }

        /// <summary>
        /// An int code, unlike the string CCUSTOMERSUBSTATUSCODE, so comparing the two needs a
        /// conversion.
        /// </summary>
        private int _NCUSTOMERSTATUSCODE;
        [DataMember]
        public int NCUSTOMERSTATUSCODE
        {
            get { return _NCUSTOMERSTATUSCODE; }
            set { SetValue(ref _NCUSTOMERSTATUSCODE, value, "NCUSTOMERSTATUSCODE"); }
        }

        private int _NENTRYNUMBER;
        [DataMember]
        public int NENTRYNUMBER
        {
            get { return _NENTRYNUMBER; }
            set { SetValue(ref _NENTRYNUMBER, value, "NENTRYNUMBER"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// NOTHERBAL, NPAYBAL and NPREVBAL are doubles that default to 0.0, so an unset balance
        /// cannot be told from a true zero. No sum of them is formed here.
        /// </summary>
        private double _NOTHERBAL;
        [DataMember]
        public double NOTHERBAL
        {
            get { return _NOTHERBAL; }
            set { SetValue(ref _NOTHERBAL, value, "NOTHERBAL"); }
        }

        private double _NPAYBAL;
        [DataMember]
        public double NPAYBAL
        {
            get { return _NPAYBAL; }
            set { SetValue(ref _NPAYBAL, value, "NPAYBAL"); }
        }

        private double _NPREVBAL;
        [DataMember]
        public double NPREVBAL
        {
            get { return _NPREVBAL; }
            set { SetValue(ref _NPREVBAL, value, "NPREVBAL"); }
        }

        /// <summary>
        /// Null until assigned, so code that enumerates this list must handle null. The property
        /// shares its name with its element type, which C# permits.
        /// </summary>
        private List<ReportGlobalBillFirstPageSC> _ReportGlobalBillFirstPageSC;
        [DataMember]
        public List<ReportGlobalBillFirstPageSC> ReportGlobalBillFirstPageSC
        {
            get { return _ReportGlobalBillFirstPageSC; }
            set { SetValue(ref _ReportGlobalBillFirstPageSC, value, "ReportGlobalBillFirstPageSC"); }
        }

        /// <summary>
        /// Calling Add or Remove on the held list changes its contents without passing through this
        /// setter.
        /// </summary>
        private List<ReportTranscationOnlySC> _ReportTranscationOnlySC;
        [DataMember]
        public List<ReportTranscationOnlySC> ReportTranscationOnlySC
        {
            get { return _ReportTranscationOnlySC; }
            set { SetValue(ref _ReportTranscationOnlySC, value, "ReportTranscationOnlySC"); }
        }

        /// <summary>
        /// Serialized along with the other lists, so each element type must itself be serializable
        /// by the same serializer.
        /// </summary>
        private List<ReportGlobalStampDutySC> _ReportGlobalStampDutySC;
        [DataMember]
        public List<ReportGlobalStampDutySC> ReportGlobalStampDutySC
        {
            get { return _ReportGlobalStampDutySC; }
            set { SetValue(ref _ReportGlobalStampDutySC, value, "ReportGlobalStampDutySC"); }
        }

        /// <summary>
        /// An int, so setting it from a double needs an explicit cast, which truncates; for
        /// example, 12.75 becomes 12.
        /// </summary>
        private int _TOTAL;
        [DataMember]
        public int TOTAL
        {
            get { return _TOTAL; }
            set { SetValue(ref _TOTAL, value, "TOTAL"); }
        }

        /// <summary>
        /// Its lowercase name is also its serialized name because DataMember sets no Name, so
        /// renaming the property changes the serialized form.
        /// </summary>
        private string _nserviceaccode;
        [DataMember]
        public string nserviceaccode
        {
            get { return _nserviceaccode; }
            set { SetValue(ref _nserviceaccode, value, "nserviceaccode"); }
        }
    }
}
