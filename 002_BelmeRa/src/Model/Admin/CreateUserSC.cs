/*
 * Carries the values for one user record as seven serializable strings: role, import file, two
 * password entries, a reset value, profile name and user name. Each member starts null and is
 * stored through the inherited SetValue with its name as a literal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Admin
{
    [DataContract]
    public class CreateUserSC : ModelBase<CreateUserSC>
    {
        private string _AdminRole;
        [DataMember]
        public string AdminRole
        {
            get { return _AdminRole; }
            set { SetValue(ref _AdminRole, value, "AdminRole"); }
        }

        private string _CIMPORTFILE;
        [DataMember]
        public string CIMPORTFILE
        {
            get { return _CIMPORTFILE; }
            set { SetValue(ref _CIMPORTFILE, value, "CIMPORTFILE"); }
        }

        /// <summary>
        /// ConfirmPassword and Password are independent strings; this class never compares them, so
        /// a mismatch is kept exactly as assigned.
        /// </summary>
        private string _ConfirmPassword;
        [DataMember]
        public string ConfirmPassword
        {
            get { return _ConfirmPassword; }
            set { SetValue(ref _ConfirmPassword, value, "ConfirmPassword"); }
        }

        private string _Password;
        [DataMember]
        public string Password
        {
            get { return _Password; }
            set { SetValue(ref _Password, value, "Password"); }
        }

        /// <summary>
        /// ResetPassword is a string, not a bool. Like every member here it carries DataMember, so
        /// it is written out whenever the object is serialized.
        /// </summary>
        private string _ResetPassword;
        [DataMember]
        public string ResetPassword
        {
            get { return _ResetPassword; }
            set { SetValue(ref _ResetPassword, value, "ResetPassword"); }
        }

        private string _UserProfileName;
        [DataMember]
        public string UserProfileName
        {
            get { return _UserProfileName; }
            set { SetValue(ref _UserProfileName, value, "UserProfileName"); }
        }

        private string _Username;
        [DataMember]
        public string Username
        {
            get { return _Username; }
            set { SetValue(ref _Username, value, "Username"); }
        }
    }
}
