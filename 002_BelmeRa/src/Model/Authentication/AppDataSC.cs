/*
 * Carries a DBA user name and a Python path as a serializable data contract. Both start null and
 * are written only through the setters' SetValue calls.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Authentication
{
    [DataContract]
    public class AppDataSC : ModelBase<AppDataSC>
    {
        private string _DBAUser;
        [DataMember]
        public string DBAUser
        {
            get { return _DBAUser; }
            set { SetValue(ref _DBAUser, value, "DBAUser"); }
        }

        private string _PythonPath;
        [DataMember]
        public string PythonPath
        {
            get { return _PythonPath; }
            set { SetValue(ref _PythonPath, value, "PythonPath"); }
        }
    }
}
