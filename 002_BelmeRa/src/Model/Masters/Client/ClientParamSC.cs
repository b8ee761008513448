using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class ClientParamSC : ModelBase<ClientParamSC>
    {
        private string _NomineeSC;
        [DataMember]
        public string NomineeSC
        {
            get { return _NomineeSC; }
            set { SetValue(ref _NomineeSC, value, "NomineeSC"); }
        }

        private string _NomineeSC10;
        [DataMember]
        public string NomineeSC10
        {
            get { return _NomineeSC10; }
            set { SetValue(ref _NomineeSC10, value, "NomineeSC10"); }
        }

        private string _NomineeSC2;
        [DataMember]
        public string NomineeSC2
        {
            get { return _NomineeSC2; }
            set { SetValue(ref _NomineeSC2, value, "NomineeSC2"); }
        }

        private string _NomineeSC3;
        [DataMember]
        public string NomineeSC3
        {
            get { return _NomineeSC3; }
            set { SetValue(ref _NomineeSC3, value, "NomineeSC3"); }
        }

        private string _NomineeSC4;
        [DataMember]
        public string NomineeSC4
        {
            get { return _NomineeSC4; }
            set { SetValue(ref _NomineeSC4, value, "NomineeSC4"); }
        }

        private string _NomineeSC5;
        [DataMember]
        public string NomineeSC5
        {
            get { return _NomineeSC5; }
            set { SetValue(ref _NomineeSC5, value, "NomineeSC5"); }
        }

        private string _NomineeSC6;
        [DataMember]
        public string NomineeSC6
        {
            get { return _NomineeSC6; }
            set { SetValue(ref _NomineeSC6, value, "NomineeSC6"); }
        }

        private string _NomineeSC7;
        [DataMember]
        public string NomineeSC7
        {
            get { return _NomineeSC7; }
            set { SetValue(ref _NomineeSC7, value, "NomineeSC7"); }
        }

        private string _NomineeSC8;
        [DataMember]
        public string NomineeSC8
        {
            get { return _NomineeSC8; }
            set { SetValue(ref _NomineeSC8, value, "NomineeSC8"); }
        }

        private string _NomineeSC9;
        [DataMember]
        public string NomineeSC9
        {
            get { return _NomineeSC9; }
            set { SetValue(ref _NomineeSC9, value, "NomineeSC9"); }
        }

        private string _iCImportFileName1;
        [DataMember]
        public string iCImportFileName1
        {
            get { return _iCImportFileName1; }
            set { SetValue(ref _iCImportFileName1, value, "iCImportFileName1"); }
        }

        private string _iCImportFileName10;
        [DataMember]
        public string iCImportFileName10
        {
            get { return _iCImportFileName10; }
            set { SetValue(ref _iCImportFileName10, value, "iCImportFileName10"); }
        }

        private string _iCImportFileName3;
        [DataMember]
        public string iCImportFileName3
        {
            get { return _iCImportFileName3; }
            set { SetValue(ref _iCImportFileName3, value, "iCImportFileName3"); }
        }

        private string _iCImportFileName4;
        [DataMember]
        public string iCImportFileName4
        {
            get { return _iCImportFileName4; }
            set { SetValue(ref _iCImportFileName4, value, "iCImportFileName4"); }
        }
    }
}
