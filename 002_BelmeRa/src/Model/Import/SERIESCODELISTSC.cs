/*
 * Wraps a single string, CSERIESCODE, as a data contract member; its setter passes the field, the
 * value and the name literal to the base SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Import
{
    [DataContract]
    public class SERIESCODELISTSC : ModelBase<SERIESCODELISTSC>
    {
        private string _CSERIESCODE;
        [DataMember]
        public string CSERIESCODE
        {
            get { return _CSERIESCODE; }
            set { SetValue(ref _CSERIESCODE, value, "CSERIESCODE"); }
        }
    }
}
