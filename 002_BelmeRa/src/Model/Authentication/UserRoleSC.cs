/*
 * Carries three permission flags, for add, delete and edit, as a serializable data contract. Each
 * bool starts false and is written only through ModelBase.SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Authentication
{
    [DataContract]
    public class UserRoleSC : ModelBase<UserRoleSC>
    {
        /// <summary>
        /// Because the flags default to false, a UserRoleSC deserialized from data that omits one
        /// reports that action as not allowed.
        /// </summary>
        private bool _ALLOWADD;
        [DataMember]
        public bool ALLOWADD
        {
            get { return _ALLOWADD; }
            set { SetValue(ref _ALLOWADD, value, "ALLOWADD"); }
        }

        private bool _ALLOWDELETE;
        [DataMember]
        public bool ALLOWDELETE
        {
            get { return _ALLOWDELETE; }
            set { SetValue(ref _ALLOWDELETE, value, "ALLOWDELETE"); }
        }

        private bool _ALLOWEDIT;
        [DataMember]
        public bool ALLOWEDIT
        {
            get { return _ALLOWEDIT; }
            set { SetValue(ref _ALLOWEDIT, value, "ALLOWEDIT"); }
        }
    }
}
