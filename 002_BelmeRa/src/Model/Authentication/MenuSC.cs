/*
 * Carries one menu entry, together with the operator, role, password and permission data that
 * travel with it, as a single serializable data contract. Every property stores into a private
 * field through ModelBase.SetValue, passing its own name as a string literal. The permission data
 * is a set of independent bool pairs, one suffixed Role and one Col for each action, all false
 * until set. Three members are typed object, which limits what can be put in them before
 * serialization.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Authentication
{
    [DataContract]
    public class MenuSC : ModelBase<MenuSC>
    {
        /// <summary>
        /// ASCOPERATORNAME and AsOperatorName differ only in case. Data contract member names are
        /// case-sensitive, so both are serialized as separate fields, and setting one never updates
        /// the other.
        /// </summary>
        private string _ASCOPERATORNAME;
        [DataMember]
        public string ASCOPERATORNAME
        {
            get { return _ASCOPERATORNAME; }
            set { SetValue(ref _ASCOPERATORNAME, value, "ASCOPERATORNAME"); }
        }

        private string _AsOperatorName;
        [DataMember]
        public string AsOperatorName
        {
            get { return _AsOperatorName; }
            set { SetValue(ref _AsOperatorName, value, "AsOperatorName"); }
        }

        /// <summary>
        /// CCheckOperator, CISDISABLEMASK and CSHOWCDSLCHGSINBILL are strings, so any yes-or-no
        /// meaning they carry is encoded as text and reads null when unset.
        /// </summary>
        private string _CCheckOperator;
        [DataMember]
        public string CCheckOperator
        {
            get { return _CCheckOperator; }
            set { SetValue(ref _CCheckOperator, value, "CCheckOperator"); }
        }

        private string _CISDISABLEMASK;
        [DataMember]
        public string CISDISABLEMASK
        {
            get { return _CISDISABLEMASK; }
            set { SetValue(ref _CISDISABLEMASK, value, "CISDISABLEMASK"); }
        }

        /// <summary>
        /// COPERATORNAME is a third, independent operator-name field alongside the two As…
        /// variants.
        /// </summary>
        private string _COPERATORNAME;
        [DataMember]
        public string COPERATORNAME
        {
            get { return _COPERATORNAME; }
            set { SetValue(ref _COPERATORNAME, value, "COPERATORNAME"); }
        }

        private string _CROLES;
        [DataMember]
        public string CROLES
        {
            get { return _CROLES; }
            set { SetValue(ref _CROLES, value, "CROLES"); }
        }

        private string _CSHOWCDSLCHGSINBILL;
        [DataMember]
        public string CSHOWCDSLCHGSINBILL
        {
            get { return _CSHOWCDSLCHGSINBILL; }
            set { SetValue(ref _CSHOWCDSLCHGSINBILL, value, "CSHOWCDSLCHGSINBILL"); }
        }

        /// <summary>
        /// Command is typed object, and DataContractSerializer can only write a runtime value whose
        /// type it knows, such as a primitive or a declared known type. Assigning any other object
        /// here makes serialization of the whole MenuSC throw.
        /// </summary>
        private object _Command;
        [DataMember]
        public object Command
        {
            get { return _Command; }
            set { SetValue(ref _Command, value, "Command"); }
        }

        /// <summary>
        /// ConfirmPassword, NewPassword and ResetPassword are stored side by side as plain strings.
        /// This class only holds them and never compares one with another.
        /// </summary>
        private string _ConfirmPassword;
        [DataMember]
        public string ConfirmPassword
        {
            get { return _ConfirmPassword; }
            set { SetValue(ref _ConfirmPassword, value, "ConfirmPassword"); }
        }

        private string _FunctionalRole;
        [DataMember]
        public string FunctionalRole
        {
            get { return _FunctionalRole; }
            set { SetValue(ref _FunctionalRole, value, "FunctionalRole"); }
        }

        /// <summary>
        /// ID and ParentID are strings, so any match between one entry's ParentID and another's ID
        /// is an exact, case-sensitive text comparison under default string equality.
        /// </summary>
        private string _ID;
        [DataMember]
        public string ID
        {
            get { return _ID; }
            set { SetValue(ref _ID, value, "ID"); }
        }

        /// <summary>
        /// ImagePath is typed object, so it is subject to the same known-type limit as Command when
        /// serialized.
        /// </summary>
        private object _ImagePath;
        [DataMember]
        public object ImagePath
        {
            get { return _ImagePath; }
            set { SetValue(ref _ImagePath, value, "ImagePath"); }
        }

        /// <summary>
        /// The Is…Col and Is…Role flags form pairs for Add, Delete, Edit, Export, Import, Verify
        /// and UnVerify, plus IsAllCol/IsAllRole and the differently spelled
        /// IsOthersCol/IsOtherRole. Each flag is a separate bool, so no setter keeps a pair in
        /// step.
        /// </summary>
        private bool _IsAddCol;
        [DataMember]
        public bool IsAddCol
        {
            get { return _IsAddCol; }
            set { SetValue(ref _IsAddCol, value, "IsAddCol"); }
        }

        private bool _IsAddRole;
        [DataMember]
        public bool IsAddRole
        {
            get { return _IsAddRole; }
            set { SetValue(ref _IsAddRole, value, "IsAddRole"); }
        }

        /// <summary>
        /// IsAllCol and IsAllRole are stored flags, not values computed from the others. Setting
        /// IsAllRole leaves IsAddRole, IsEditRole and the rest unchanged.
        /// </summary>
        private bool _IsAllCol;
        [DataMember]
        public bool IsAllCol
        {
            get { return _IsAllCol; }
            set { SetValue(ref _IsAllCol, value, "IsAllCol"); }
        }

        private bool _IsAllRole;
        [DataMember]
        public bool IsAllRole
        {
            get { return _IsAllRole; }
            set { SetValue(ref _IsAllRole, value, "IsAllRole"); }
        }

        /// <summary>
        /// IsAuthorized, IsEnabled and IsCreateUser are independent of the permission pairs and of
        /// each other. All three default to false on a new instance.
        /// </summary>
        private bool _IsAuthorized;
        [DataMember]
        public bool IsAuthorized
        {
            get { return _IsAuthorized; }
            set { SetValue(ref _IsAuthorized, value, "IsAuthorized"); }
        }

        private bool _IsCreateUser;
        [DataMember]
        public bool IsCreateUser
        {
            get { return _IsCreateUser; }
            set { SetValue(ref _IsCreateUser, value, "IsCreateUser"); }
        }

        private bool _IsDeleteCol;
        [DataMember]
        public bool IsDeleteCol
        {
            get { return _IsDeleteCol; }
            set { SetValue(ref _IsDeleteCol, value, "IsDeleteCol"); }
        }

        private bool _IsDeleteRole;
        [DataMember]
        public bool IsDeleteRole
        {
            get { return _IsDeleteRole; }
            set { SetValue(ref _IsDeleteRole, value, "IsDeleteRole"); }
        }

        private bool _IsEditCol;
        [DataMember]
        public bool IsEditCol
        {
            get { return _IsEditCol; }
            set { SetValue(ref _IsEditCol, value, "IsEditCol"); }
        }

        private bool _IsEditRole;
        [DataMember]
        public bool IsEditRole
        {
            get { return _IsEditRole; }
            set { SetValue(ref _IsEditRole, value, "IsEditRole"); }
        }

        private bool _IsEnabled;
        [DataMember]
        public bool IsEnabled
        {
            get { return _IsEnabled; }
            set { SetValue(ref _IsEnabled, value, "IsEnabled"); }
        }

        private bool _IsExportCol;
        [DataMember]
        public bool IsExportCol
        {
            get { return _IsExportCol; }
            set { SetValue(ref _IsExportCol, value, "IsExportCol"); }
        }

        private bool _IsExportRole;
        [DataMember]
        public bool IsExportRole
        {
            get { return _IsExportRole; }
            set { SetValue(ref _IsExportRole, value, "IsExportRole"); }
        }

        /// <summary>
        /// IsHeaderTitle is a string, not a bool, so it reads null when unset and must be compared
        /// as text.
        /// </summary>
        private string _IsHeaderTitle;
        [DataMember]
        public string IsHeaderTitle
        {
            get { return _IsHeaderTitle; }
            set { SetValue(ref _IsHeaderTitle, value, "IsHeaderTitle"); }
        }

        private bool _IsImportCol;
        [DataMember]
        public bool IsImportCol
        {
            get { return _IsImportCol; }
            set { SetValue(ref _IsImportCol, value, "IsImportCol"); }
        }

        private bool _IsImportRole;
        [DataMember]
        public bool IsImportRole
        {
            get { return _IsImportRole; }
            set { SetValue(ref _IsImportRole, value, "IsImportRole"); }
        }

        /// <summary>
        /// IsOtherRole pairs with IsOthersCol below. The singular and plural spellings become two
        /// different serialized member names.
        /// </summary>
        private bool _IsOtherRole;
        [DataMember]
        public bool IsOtherRole
        {
            get { return _IsOtherRole; }
            set { SetValue(ref _IsOtherRole, value, "IsOtherRole"); }
        }

        private bool _IsOthersCol;
        [DataMember]
        public bool IsOthersCol
        {
            get { return _IsOthersCol; }
            set { SetValue(ref _IsOthersCol, value, "IsOthersCol"); }
        }

        private bool _IsQuickLaunch;
        [DataMember]
        public bool IsQuickLaunch
        {
            get { return _IsQuickLaunch; }
            set { SetValue(ref _IsQuickLaunch, value, "IsQuickLaunch"); }
        }

        private bool _IsUnVerifyCol;
        [DataMember]
        public bool IsUnVerifyCol
        {
            get { return _IsUnVerifyCol; }
            set { SetValue(ref _IsUnVerifyCol, value, "IsUnVerifyCol"); }
        }

        private bool _IsUnVerifyRole;
        [DataMember]
        public bool IsUnVerifyRole
        {
            get { return _IsUnVerifyRole; }
            set { SetValue(ref _IsUnVerifyRole, value, "IsUnVerifyRole"); }
        }

        private bool _IsVerifyCol;
        [DataMember]
        public bool IsVerifyCol
        {
            get { return _IsVerifyCol; }
            set { SetValue(ref _IsVerifyCol, value, "IsVerifyCol"); }
        }

        private bool _IsVerifyRole;
        [DataMember]
        public bool IsVerifyRole
        {
            get { return _IsVerifyRole; }
            set { SetValue(ref _IsVerifyRole, value, "IsVerifyRole"); }
        }

        /// <summary>
        /// KeyGesture is kept as raw text, and nothing here parses or validates it.
        /// </summary>
        private string _KeyGesture;
        [DataMember]
        public string KeyGesture
        {
            get { return _KeyGesture; }
            set { SetValue(ref _KeyGesture, value, "KeyGesture"); }
        }

        /// <summary>
        /// MenuCaption, MenuName, Name and CaptionText are four separate strings, and none is
        /// derived from another.
        /// </summary>
        private string _MenuCaption;
        [DataMember]
        public string MenuCaption
        {
            get { return _MenuCaption; }
            set { SetValue(ref _MenuCaption, value, "MenuCaption"); }
        }

        /// <summary>
        /// MenuCommand is a second object-typed command slot and has the same known-type limit as
        /// Command.
        /// </summary>
        private object _MenuCommand;
        [DataMember]
        public object MenuCommand
        {
            get { return _MenuCommand; }
            set { SetValue(ref _MenuCommand, value, "MenuCommand"); }
        }

        private string _MenuName;
        [DataMember]
        public string MenuName
        {
            get { return _MenuName; }
            set { SetValue(ref _MenuName, value, "MenuName"); }
        }

        /// <summary>
        /// NFIRMNUMBER is a non-nullable int, so an unset firm number reads 0 and cannot be told
        /// apart from an explicit 0.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private string _Name;
        [DataMember]
        public string Name
        {
            get { return _Name; }
            set { SetValue(ref _Name, value, "Name"); }
        }

        private string _NewPassword;
        [DataMember]
        public string NewPassword
        {
            get { return _NewPassword; }
            set { SetValue(ref _NewPassword, value, "NewPassword"); }
        }

        /// <summary>
        /// Node is a plain string and holds no reference to other MenuSC objects.
        /// </summary>
        private string _Node;
        [DataMember]
        public string Node
        {
            get { return _Node; }
            set { SetValue(ref _Node, value, "Node"); }
        }

        private string _ParentID;
        [DataMember]
        public string ParentID
        {
            get { return _ParentID; }
            set { SetValue(ref _ParentID, value, "ParentID"); }
        }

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

        /// <summary>
        /// Username and UserProfileName are separate strings, and nothing keeps them in sync.
        /// </summary>
        private string _Username;
        [DataMember]
        public string Username
        {
            get { return _Username; }
            set { SetValue(ref _Username, value, "Username"); }
        }

        /// <summary>
        /// lcdbauser keeps its lowercase name, which is also its serialized name, so renaming it
        /// changes the contract.
        /// </summary>
        private string _lcdbauser;
        [DataMember]
        public string lcdbauser
        {
            get { return _lcdbauser; }
            set { SetValue(ref _lcdbauser, value, "lcdbauser"); }
        }

        /// <summary>
        /// SMENU is one more independent string; no other property in this class reads or sets it.
        /// </summary>
        private string _SMENU;
        [DataMember]
        public string SMENU
        {
            get { return _SMENU; }
            set { SetValue(ref _SMENU, value, "SMENU"); }
        }

        /// <summary>
        /// IsAccountLocked and IsPasswordExpired default to false, so a MenuSC created without them
        /// reports an unlocked account and an unexpired password.
        /// </summary>
        private bool _IsAccountLocked;
        [DataMember]
        public bool IsAccountLocked
        {
            get { return _IsAccountLocked; }
            set { SetValue(ref _IsAccountLocked, value, "IsAccountLocked"); }
        }

        private bool _IsPasswordExpired;
        [DataMember]
        public bool IsPasswordExpired
        {
            get { return _IsPasswordExpired; }
            set { SetValue(ref _IsPasswordExpired, value, "IsPasswordExpired"); }
        }

        private string _CaptionText;
        [DataMember]
        public string CaptionText
        {
            get { return _CaptionText; }
            set { SetValue(ref _CaptionText, value, "CaptionText"); }
        }
    }
}
