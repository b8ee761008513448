/*
 * Pairs a Role string with a User string as one serializable object. Both start null and are
 * stored through the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Admin
{
    [DataContract]
    public class AssignUserSC : ModelBase<AssignUserSC>
    {
        private string _Role;
        [DataMember]
        public string Role
        {
            get { return _Role; }
            set { SetValue(ref _Role, value, "Role"); }
        }

        private string _User;
        [DataMember]
        public string User
        {
            get { return _User; }
            set { SetValue(ref _User, value, "User"); }
        }
    }
}
