/*
 * Carries one granted-role name as a serializable data contract built on ModelBase, whose setter
 * passes the new value through the base SetValue call.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Admin
{
    [DataContract]
    public class RolePrivSC : ModelBase<RolePrivSC>
    {
        private string _GRANTED_ROLE;
        [DataMember]
        public string GRANTED_ROLE
        {
            get { return _GRANTED_ROLE; }
            set { SetValue(ref _GRANTED_ROLE, value, "GRANTED_ROLE"); }
        }
    }
}
