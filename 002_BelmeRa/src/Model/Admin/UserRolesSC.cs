/*
 * Carries a role code and its description as a serializable data contract whose setters pass
 * through ModelBase.SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Admin
{
    [DataContract]
    public class UserRolesSC : ModelBase<UserRolesSC>
    {
        /// <summary>
        /// This Admin type is separate from Authentication.UserRoleSC, which holds add, edit and
        /// delete flags instead of a code and description.
        /// </summary>
        private string _crolecode;
        [DataMember]
        public string crolecode
        {
            get { return _crolecode; }
            set { SetValue(ref _crolecode, value, "crolecode"); }
        }

        private string _croledescription;
        [DataMember]
        public string croledescription
        {
            get { return _croledescription; }
            set { SetValue(ref _croledescription, value, "croledescription"); }
        }
    }
}
