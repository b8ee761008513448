/*
 * Carries the result of a report request back to the caller as one data contract. It holds a
 * Status flag, a FileName, an Identity string, an IsInNewTab flag and an untyped DataList. It also
 * holds twenty-seven list properties: twenty-four typed List<ReportRTAListSC> and three typed
 * List<ReportClientListSC>. Every property is a [DataMember], so each becomes its own serialized
 * member whether or not it is set. Each setter passes its backing field by ref, with its name as a
 * string literal, to the inherited SetValue. No list is initialized, so any list left unassigned
 * is null rather than empty.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// Only the properties carry [DataMember], and the private backing fields are not serialized
    /// directly. No attribute gives a Name, so each serialized member name equals the property
    /// name, and renaming a property changes the wire format for both sender and receiver.
    /// </summary>
    [DataContract]
    public class ReportServiceResponse : ModelBase<ReportServiceResponse>
    {
        /// <summary>
        /// ClientList and clientList, further down, differ only by case. Data member names are
        /// case-sensitive, so they are two independent serialized members with their own backing
        /// fields, and setting one leaves the other null.
        /// </summary>
        private List<BelmeRa.Model.Reports.ReportRTAListSC> _ClientList;
        [DataMember]
        public List<BelmeRa.Model.Reports.ReportRTAListSC> ClientList
        {
            get { return _ClientList; }
            set { SetValue(ref _ClientList, value, "ClientList"); }
        }

        /// <summary>
        /// Typed object, so the serializer must be able to resolve the runtime type of whatever is
        /// stored here, for example through known types, when the response is written or read. A
        /// type it cannot resolve makes serialization fail.
        /// </summary>
        private object _DataList;
        [DataMember]
        public object DataList
        {
            get { return _DataList; }
            set { SetValue(ref _DataList, value, "DataList"); }
        }

        private string _FileName;
        [DataMember]
        public string FileName
        {
            get { return _FileName; }
            set { SetValue(ref _FileName, value, "FileName"); }
        }

        /// <summary>
        /// GroupList, J, MainListTemp and OListOuter share the ReportRTAListSC element type with
        /// ClientList, but each holds its own list reference; nothing here copies between them or
        /// keeps them in step.
        /// </summary>
        private List<BelmeRa.Model.Reports.ReportRTAListSC> _GroupList;
        [DataMember]
        public List<BelmeRa.Model.Reports.ReportRTAListSC> GroupList
        {
            get { return _GroupList; }
            set { SetValue(ref _GroupList, value, "GroupList"); }
        }

        /// <summary>
        /// Identity is a plain string with no format enforced by this class.
        /// </summary>
        private string _Identity;
        [DataMember]
        public string Identity
        {
            get { return _Identity; }
            set { SetValue(ref _Identity, value, "Identity"); }
        }

        /// <summary>
        /// IsInNewTab and Status are non-nullable bools, so an unset value reads and serializes as
        /// false and cannot be told apart from an explicit false.
        /// </summary>
        private bool _IsInNewTab;
        [DataMember]
        public bool IsInNewTab
        {
            get { return _IsInNewTab; }
            set { SetValue(ref _IsInNewTab, value, "IsInNewTab"); }
        }

        private List<BelmeRa.Model.Reports.ReportRTAListSC> _J;
        [DataMember]
        public List<BelmeRa.Model.Reports.ReportRTAListSC> J
        {
            get { return _J; }
            set { SetValue(ref _J, value, "J"); }
        }

        private List<BelmeRa.Model.Reports.ReportRTAListSC> _MainListTemp;
        [DataMember]
        public List<BelmeRa.Model.Reports.ReportRTAListSC> MainListTemp
        {
            get { return _MainListTemp; }
            set { SetValue(ref _MainListTemp, value, "MainListTemp"); }
        }

        private List<BelmeRa.Model.Reports.ReportRTAListSC> _OListOuter;
        [DataMember]
        public List<BelmeRa.Model.Reports.ReportRTAListSC> OListOuter
        {
            get { return _OListOuter; }
            set { SetValue(ref _OListOuter, value, "OListOuter"); }
        }

        /// <summary>
        /// Typed List&lt;ReportClientListSC&gt;, as are listData and vReportRTAList; every other
        /// list in this class holds ReportRTAListSC, so code moving items between them must map one
        /// type to the other.
        /// </summary>
        private List<BelmeRa.Model.Reports.ReportClientListSC> _ReportRTAListSCs;
        [DataMember]
        public List<BelmeRa.Model.Reports.ReportClientListSC> ReportRTAListSCs
        {
            get { return _ReportRTAListSCs; }
            set { SetValue(ref _ReportRTAListSCs, value, "ReportRTAListSCs"); }
        }

        private bool _Status;
        [DataMember]
        public bool Status
        {
            get { return _Status; }
            set { SetValue(ref _Status, value, "Status"); }
        }

        /// <summary>
        /// The property name starts with one underscore and its backing field with two; the string
        /// passed to SetValue and the serialized member name both use the single-underscore form.
        /// </summary>
        private List<BelmeRa.Model.Reports.ReportRTAListSC> __RptClientRestatLettersSC;
        [DataMember]
        public List<BelmeRa.Model.Reports.ReportRTAListSC> _RptClientRestatLettersSC
        {
            get { return __RptClientRestatLettersSC; }
            set { SetValue(ref __RptClientRestatLettersSC, value, "_RptClientRestatLettersSC"); }
        }

        private List<BelmeRa.Model.Reports.ReportRTAListSC> __RptPledgeSetupLetterSC;
        [DataMember]
        public List<BelmeRa.Model.Reports.ReportRTAListSC> _RptPledgeSetupLetterSC
        {
            get { return __RptPledgeSetupLetterSC; }
            set { SetValue(ref __RptPledgeSetupLetterSC, value, "_RptPledgeSetupLetterSC"); }
        }

        private List<BelmeRa.Model.Reports.ReportRTAListSC> _clientList;
        [DataMember]
        public List<BelmeRa.Model.Reports.ReportRTAListSC> clientList
        {
            get { return _clientList; }
            set { SetValue(ref _clientList, value, "clientList"); }
        }

        /// <summary>
        /// list, lists and lst are three separate members of the same type; assigning one does not
        /// fill the others.
        /// </summary>
        private List<BelmeRa.Model.Reports.ReportRTAListSC> _list;
        [DataMember]
        public List<BelmeRa.Model.Reports.ReportRTAListSC> list
        {
            get { return _list; }
            set { SetValue(ref _list, value, "list"); }
        }

        private List<BelmeRa.Model.Reports.ReportClientListSC> _listData;
        [DataMember]
        public List<BelmeRa.Model.Reports.ReportClientListSC> listData
        {
            get { return _listData; }
            set { SetValue(ref _listData, value, "listData"); }
        }

        private List<BelmeRa.Model.Reports.ReportRTAListSC> _lists;
        [DataMember]
        public List<BelmeRa.Model.Reports.ReportRTAListSC> lists
        {
            get { return _lists; }
            set { SetValue(ref _lists, value, "lists"); }
        }

        private List<BelmeRa.Model.Reports.ReportRTAListSC> _lst;
        [DataMember]
        public List<BelmeRa.Model.Reports.ReportRTAListSC> lst
        {
            get { return _lst; }
            set { SetValue(ref _lst, value, "lst"); }
        }

        private List<BelmeRa.Model.Reports.ReportRTAListSC> _mReportClientListSC;
        [DataMember]
        public List<BelmeRa.Model.Reports.ReportRTAListSC> mReportClientListSC
        {
            get { return _mReportClientListSC; }
            set { SetValue(ref _mReportClientListSC, value, "mReportClientListSC"); }
        }

        private List<BelmeRa.Model.Reports.ReportRTAListSC> _objReportClientListSC;
        [DataMember]
        public List<BelmeRa.Model.Reports.ReportRTAListSC> objReportClientListSC
        {
            get { return _objReportClientListSC; }
            set { SetValue(ref _objReportClientListSC, value, "objReportClientListSC"); }
        }

        /// <summary>
        /// reportRecords and selectedRecords are independent lists; nothing in this class keeps one
        /// a subset of the other.
        /// </summary>
        private List<BelmeRa.Model.Reports.ReportRTAListSC> _reportRecords;
        [DataMember]
        public List<BelmeRa.Model.Reports.ReportRTAListSC> reportRecords
        {
            get { return _reportRecords; }
            set { SetValue(ref _reportRecords, value, "reportRecords"); }
        }

        private List<BelmeRa.Model.Reports.ReportRTAListSC> _selectedRecords;
        [DataMember]
        public List<BelmeRa.Model.Reports.ReportRTAListSC> selectedRecords
        {
            get { return _selectedRecords; }
            set { SetValue(ref _selectedRecords, value, "selectedRecords"); }
        }

        /// <summary>
        /// temp, tempReportWiseList and tempexceptionList are serialized like every other member,
        /// so whatever they hold travels with the response unless they are left null.
        /// </summary>
        private List<BelmeRa.Model.Reports.ReportRTAListSC> _temp;
        [DataMember]
        public List<BelmeRa.Model.Reports.ReportRTAListSC> temp
        {
            get { return _temp; }
            set { SetValue(ref _temp, value, "temp"); }
        }

        private List<BelmeRa.Model.Reports.ReportRTAListSC> _tempReportWiseList;
        [DataMember]
        public List<BelmeRa.Model.Reports.ReportRTAListSC> tempReportWiseList
        {
            get { return _tempReportWiseList; }
            set { SetValue(ref _tempReportWiseList, value, "tempReportWiseList"); }
        }

        private List<BelmeRa.Model.Reports.ReportRTAListSC> _tempexceptionList;
        [DataMember]
        public List<BelmeRa.Model.Reports.ReportRTAListSC> tempexceptionList
        {
            get { return _tempexceptionList; }
            set { SetValue(ref _tempexceptionList, value, "tempexceptionList"); }
        }

        private List<BelmeRa.Model.Reports.ReportRTAListSC> _vChqLeafInfoxITRARow;
        [DataMember]
        public List<BelmeRa.Model.Reports.ReportRTAListSC> vChqLeafInfoxITRARow
        {
            get { return _vChqLeafInfoxITRARow; }
            set { SetValue(ref _vChqLeafInfoxITRARow, value, "vChqLeafInfoxITRARow"); }
        }

        private List<BelmeRa.Model.Reports.ReportRTAListSC> _vClientList;
        [DataMember]
        public List<BelmeRa.Model.Reports.ReportRTAListSC> vClientList
        {
            get { return _vClientList; }
            set { SetValue(ref _vClientList, value, "vClientList"); }
        }

        private List<BelmeRa.Model.Reports.ReportRTAListSC> _vLetterList;
        [DataMember]
        public List<BelmeRa.Model.Reports.ReportRTAListSC> vLetterList
        {
            get { return _vLetterList; }
            set { SetValue(ref _vLetterList, value, "vLetterList"); }
        }

        private List<BelmeRa.Model.Reports.ReportRTAListSC> _vMyListObj;
        [DataMember]
        public List<BelmeRa.Model.Reports.ReportRTAListSC> vMyListObj
        {
            get { return _vMyListObj; }
            set { SetValue(ref _vMyListObj, value, "vMyListObj"); }
        }

        private List<BelmeRa.Model.Reports.ReportRTAListSC> _vReportClientList;
        [DataMember]
        public List<BelmeRa.Model.Reports.ReportRTAListSC> vReportClientList
        {
            get { return _vReportClientList; }
            set { SetValue(ref _vReportClientList, value, "vReportClientList"); }
        }

        private List<BelmeRa.Model.Reports.ReportClientListSC> _vReportRTAList;
        [DataMember]
        public List<BelmeRa.Model.Reports.ReportClientListSC> vReportRTAList
        {
            get { return _vReportRTAList; }
            set { SetValue(ref _vReportRTAList, value, "vReportRTAList"); }
        }

        /// <summary>
        /// As with every member here, the name given to SetValue is a string literal, so renaming
        /// this property without changing that string leaves the two out of step.
        /// </summary>
        private List<BelmeRa.Model.Reports.ReportRTAListSC> _vRptCombBillMainSC1;
        [DataMember]
        public List<BelmeRa.Model.Reports.ReportRTAListSC> vRptCombBillMainSC1
        {
            get { return _vRptCombBillMainSC1; }
            set { SetValue(ref _vRptCombBillMainSC1, value, "vRptCombBillMainSC1"); }
        }
    }
}
