/*
 * Carries one string, User, as a serializable member that starts null and is set through the
 * inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Admin
{
    [DataContract]
    public class OperatorsSC : ModelBase<OperatorsSC>
    {
        private string _User;
        [DataMember]
        public string User
        {
            get { return _User; }
            set { SetValue(ref _User, value, "User"); }
        }
    }
}
