using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Admin
{
    [DataContract]
    public class CompanyParametersSC : ModelBase<CompanyParametersSC>
    {
        private string _CEncryptInstFiles;
        [DataMember]
        public string CEncryptInstFiles
        {
            get { return _CEncryptInstFiles; }
            set { SetValue(ref _CEncryptInstFiles, value, "CEncryptInstFiles"); }
        }

        private string _CExcludeAmcMonth;
        [DataMember]
        public string CExcludeAmcMonth
        {
            get { return _CExcludeAmcMonth; }
            set { SetValue(ref _CExcludeAmcMonth, value, "CExcludeAmcMonth"); }
        }

        private string _CLdConnectionString;
        [DataMember]
        public string CLdConnectionString
        {
            get { return _CLdConnectionString; }
            set { SetValue(ref _CLdConnectionString, value, "CLdConnectionString"); }
        }

        private string _CLdFirmCode;
        [DataMember]
        public string CLdFirmCode
        {
            get { return _CLdFirmCode; }
            set { SetValue(ref _CLdFirmCode, value, "CLdFirmCode"); }
        }

        private string _CLdJvIndividual;
        [DataMember]
        public string CLdJvIndividual
        {
            get { return _CLdJvIndividual; }
            set { SetValue(ref _CLdJvIndividual, value, "CLdJvIndividual"); }
        }

        private string _CManagedIsinStWise;
        [DataMember]
        public string CManagedIsinStWise
        {
            get { return _CManagedIsinStWise; }
            set { SetValue(ref _CManagedIsinStWise, value, "CManagedIsinStWise"); }
        }

        private string _CMultipleDp;
        [DataMember]
        public string CMultipleDp
        {
            get { return _CMultipleDp; }
            set { SetValue(ref _CMultipleDp, value, "CMultipleDp"); }
        }

        private string _CPOSTGSTINLDSEPERATEAC;
        [DataMember]
        public string CPOSTGSTINLDSEPERATEAC
        {
            get { return _CPOSTGSTINLDSEPERATEAC; }
            set { SetValue(ref _CPOSTGSTINLDSEPERATEAC, value, "CPOSTGSTINLDSEPERATEAC"); }
        }

        private long? _NFirmNumber;
        [DataMember]
        public long? NFirmNumber
        {
            get { return _NFirmNumber; }
            set { SetValue(ref _NFirmNumber, value, "NFirmNumber"); }
        }
    }
}
