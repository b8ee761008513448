using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Import
{
    [DataContract]
    public class InstructionsParamSC : ModelBase<InstructionsParamSC>
    {
        /// <summary>
        /// A string, not a bool, so any text passes through unchecked.
        /// </summary>
        private string _ISDIGITALIMPORT;
        [DataMember]
        public string ISDIGITALIMPORT
        {
            get { return _ISDIGITALIMPORT; }
            set { SetValue(ref _ISDIGITALIMPORT, value, "ISDIGITALIMPORT"); }
        }

        /// <summary>
        /// ImportType and MainWindowType share a type but are assigned separately; nothing in this
        /// class keeps them in step.
        /// </summary>
        private BelmeRa.Model.WindowType _ImportType;
        [DataMember]
        public BelmeRa.Model.WindowType ImportType
        {
            get { return _ImportType; }
            set { SetValue(ref _ImportType, value, "ImportType"); }
        }

        /// <summary>
        /// An int, so 0 when never set, and serialized that way.
        /// </summary>
        private int _InstReasoncode;
        [DataMember]
        public int InstReasoncode
        {
            get { return _InstReasoncode; }
            set { SetValue(ref _InstReasoncode, value, "InstReasoncode"); }
        }

        private BelmeRa.Model.WindowType _MainWindowType;
        [DataMember]
        public BelmeRa.Model.WindowType MainWindowType
        {
            get { return _MainWindowType; }
            set { SetValue(ref _MainWindowType, value, "MainWindowType"); }
        }

        /// <summary>
        /// NFIRMNUMBER and infirmnumber are two independent ints whose names differ only in case;
        /// both are serialized, as distinct member names.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>The instruction file formats that the import screens list, in this order.</summary>
        public enum SelectTypeFormat
        {
            /// <summary>
            /// Declaration order gives LinesGenerated 0, GPCSAPALine 1, TyroFTPLine 2 and Range 3,
            /// so inserting or reordering members changes the number of any stored value.
            /// </summary>
            LinesGenerated,
            GPCSAPALine,
            TyroFTPLine,
            Range
        }

        private string _UseDigitalFileName;
        [DataMember]
        public string UseDigitalFileName
        {
            get { return _UseDigitalFileName; }
            set { SetValue(ref _UseDigitalFileName, value, "UseDigitalFileName"); }
        }

        private string _icchecksettlement;
        [DataMember]
        public string icchecksettlement
        {
            get { return _icchecksettlement; }
            set { SetValue(ref _icchecksettlement, value, "icchecksettlement"); }
        }

        private string _icfiledirectory;
        [DataMember]
        public string icfiledirectory
        {
            get { return _icfiledirectory; }
            set { SetValue(ref _icfiledirectory, value, "icfiledirectory"); }
        }

        /// <summary>
        /// A string, so no time format is enforced here.
        /// </summary>
        private string _icimpexptime;
        [DataMember]
        public string icimpexptime
        {
            get { return _icimpexptime; }
            set { SetValue(ref _icimpexptime, value, "icimpexptime"); }
        }

        private string _icimportfilename;
        [DataMember]
        public string icimportfilename
        {
            get { return _icimportfilename; }
            set { SetValue(ref _icimportfilename, value, "icimportfilename"); }
        }

        private string _icmainoption;
        [DataMember]
        public string icmainoption
        {
            get { return _icmainoption; }
            set { SetValue(ref _icmainoption, value, "icmainoption"); }
        }

        private string _icoption;
        [DataMember]
        public string icoption
        {
            get { return _icoption; }
            set { SetValue(ref _icoption, value, "icoption"); }
        }

        private string _icpoaimport;
        [DataMember]
        public string icpoaimport
        {
            get { return _icpoaimport; }
            set { SetValue(ref _icpoaimport, value, "icpoaimport"); }
        }

        private string _icsettlement;
        [DataMember]
        public string icsettlement
        {
            get { return _icsettlement; }
            set { SetValue(ref _icsettlement, value, "icsettlement"); }
        }

        private string _icusername;
        [DataMember]
        public string icusername
        {
            get { return _icusername; }
            set { SetValue(ref _icusername, value, "icusername"); }
        }

        /// <summary>
        /// A string rather than a DateTime, so any text is accepted and nothing parses it here.
        /// </summary>
        private string _idimpexpdate;
        [DataMember]
        public string idimpexpdate
        {
            get { return _idimpexpdate; }
            set { SetValue(ref _idimpexpdate, value, "idimpexpdate"); }
        }

        private int _infirmnumber;
        [DataMember]
        public int infirmnumber
        {
            get { return _infirmnumber; }
            set { SetValue(ref _infirmnumber, value, "infirmnumber"); }
        }

        /// <summary>
        /// A short, so values are limited to -32768 through 32767; anything wider must be
        /// range-checked before assignment.
        /// </summary>
        private short _inpmstransfer;
        [DataMember]
        public short inpmstransfer
        {
            get { return _inpmstransfer; }
            set { SetValue(ref _inpmstransfer, value, "inpmstransfer"); }
        }
    }
}
