/*
 * Carries the signed-in user's session data as one serializable data contract. This includes login
 * identity and timing, firm and financial-year context, database and SFTP connection details,
 * upload folders, update addresses and display switches. Each property stores into a private field
 * through ModelBase.SetValue, passing its own name as a string literal. The nested
 * ApplicationValues object is the only member whose own properties bypass SetValue. Credential
 * strings are ordinary DataMembers and are serialized with everything else.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Authentication
{
    [DataContract]
    public class UserSC : ModelBase<UserSC>
    {
        /// <summary>
        /// ALLOWHOLOGIN and ALLOWISSUBHO are bools that default to false, so an instance built
        /// without them reports both as false.
        /// </summary>
        private bool _ALLOWHOLOGIN;
        [DataMember]
        public bool ALLOWHOLOGIN
        {
            get { return _ALLOWHOLOGIN; }
            set { SetValue(ref _ALLOWHOLOGIN, value, "ALLOWHOLOGIN"); }
        }

        private bool _ALLOWISSUBHO;
        [DataMember]
        public bool ALLOWISSUBHO
        {
            get { return _ALLOWISSUBHO; }
            set { SetValue(ref _ALLOWISSUBHO, value, "ALLOWISSUBHO"); }
        }

        /// <summary>
        /// ApplicationValues is null until assigned. Replacing the whole object goes through
        /// SetValue, but changing one of its properties in place does not, because
        /// ApplicationValuesSC uses plain auto-properties.
        /// </summary>
        private ApplicationValuesSC _ApplicationValues;
        [DataMember]
        public ApplicationValuesSC ApplicationValues
        {
            get { return _ApplicationValues; }
            set { SetValue(ref _ApplicationValues, value, "ApplicationValues"); }
        }

        /// <summary>
        /// CDBServerPassword, CDBServerUsername and CLDConnectionString are DataMembers, so they
        /// are included whenever a UserSC is serialized.
        /// </summary>
        private string _CDBServerPassword;
        [DataMember]
        public string CDBServerPassword
        {
            get { return _CDBServerPassword; }
            set { SetValue(ref _CDBServerPassword, value, "CDBServerPassword"); }
        }

        private string _CDBServerUsername;
        [DataMember]
        public string CDBServerUsername
        {
            get { return _CDBServerUsername; }
            set { SetValue(ref _CDBServerUsername, value, "CDBServerUsername"); }
        }

        /// <summary>
        /// The signature file type is an enum declared in BelmeRa.Model. Until it is set, it holds
        /// that enum's zero value.
        /// </summary>
        private BelmeRa.Model.DigitalSignatureFileType _CDigitalSignatureFileType;
        [DataMember]
        public BelmeRa.Model.DigitalSignatureFileType CDigitalSignatureFileType
        {
            get { return _CDigitalSignatureFileType; }
            set { SetValue(ref _CDigitalSignatureFileType, value, "CDigitalSignatureFileType"); }
        }

        /// <summary>
        /// CFINANCIALYEAR is text, not a number or a date range, so its format is whatever the
        /// sender supplies.
        /// </summary>
        private string _CFINANCIALYEAR;
        [DataMember]
        public string CFINANCIALYEAR
        {
            get { return _CFINANCIALYEAR; }
            set { SetValue(ref _CFINANCIALYEAR, value, "CFINANCIALYEAR"); }
        }

        private string _CLDConnectionString;
        [DataMember]
        public string CLDConnectionString
        {
            get { return _CLDConnectionString; }
            set { SetValue(ref _CLDConnectionString, value, "CLDConnectionString"); }
        }

        private string _CUSERDOMAINNAME;
        [DataMember]
        public string CUSERDOMAINNAME
        {
            get { return _CUSERDOMAINNAME; }
            set { SetValue(ref _CUSERDOMAINNAME, value, "CUSERDOMAINNAME"); }
        }

        /// <summary>
        /// The five upload paths are independent strings. None is built from CUploadPath, so each
        /// one must be set on its own.
        /// </summary>
        private string _CUploadPath;
        [DataMember]
        public string CUploadPath
        {
            get { return _CUploadPath; }
            set { SetValue(ref _CUploadPath, value, "CUploadPath"); }
        }

        private string _CUploadPathAuthSignImg;
        [DataMember]
        public string CUploadPathAuthSignImg
        {
            get { return _CUploadPathAuthSignImg; }
            set { SetValue(ref _CUploadPathAuthSignImg, value, "CUploadPathAuthSignImg"); }
        }

        private string _CUploadPathImg;
        [DataMember]
        public string CUploadPathImg
        {
            get { return _CUploadPathImg; }
            set { SetValue(ref _CUploadPathImg, value, "CUploadPathImg"); }
        }

        private string _CUploadPathInstruction;
        [DataMember]
        public string CUploadPathInstruction
        {
            get { return _CUploadPathInstruction; }
            set { SetValue(ref _CUploadPathInstruction, value, "CUploadPathInstruction"); }
        }

        private string _CUploadPathPOAImg;
        [DataMember]
        public string CUploadPathPOAImg
        {
            get { return _CUploadPathPOAImg; }
            set { SetValue(ref _CUploadPathPOAImg, value, "CUploadPathPOAImg"); }
        }

        /// <summary>
        /// DataString is a free-form string, and no structure is enforced on it here.
        /// </summary>
        private string _DataString;
        [DataMember]
        public string DataString
        {
            get { return _DataString; }
            set { SetValue(ref _DataString, value, "DataString"); }
        }

        /// <summary>
        /// FutureDate and LoginTime are non-nullable DateTime values. When never set they hold
        /// DateTime.MinValue, which callers must not mistake for a real time.
        /// </summary>
        private DateTime _FutureDate;
        [DataMember]
        public DateTime FutureDate
        {
            get { return _FutureDate; }
            set { SetValue(ref _FutureDate, value, "FutureDate"); }
        }

        /// <summary>
        /// ISSFTPUPLOAD is the switch that sits beside the SFTP settings. The port is an int that
        /// defaults to 0, and the path, user name and password are separate strings.
        /// </summary>
        private bool _ISSFTPUPLOAD;
        [DataMember]
        public bool ISSFTPUPLOAD
        {
            get { return _ISSFTPUPLOAD; }
            set { SetValue(ref _ISSFTPUPLOAD, value, "ISSFTPUPLOAD"); }
        }

        /// <summary>
        /// IsAuthenticated defaults to false, and this class never sets it from Password or any
        /// other member.
        /// </summary>
        private bool _IsAuthenticated;
        [DataMember]
        public bool IsAuthenticated
        {
            get { return _IsAuthenticated; }
            set { SetValue(ref _IsAuthenticated, value, "IsAuthenticated"); }
        }

        /// <summary>
        /// IsBranchLogin is a string, not a bool, so it reads null when unset and is compared as
        /// text. The cloud-database and full-screen flags next to it are real bools.
        /// </summary>
        private string _IsBranchLogin;
        [DataMember]
        public string IsBranchLogin
        {
            get { return _IsBranchLogin; }
            set { SetValue(ref _IsBranchLogin, value, "IsBranchLogin"); }
        }

        private bool _IsCloudDatabase;
        [DataMember]
        public bool IsCloudDatabase
        {
            get { return _IsCloudDatabase; }
            set { SetValue(ref _IsCloudDatabase, value, "IsCloudDatabase"); }
        }

        private bool _IsFullScreenOnOrOff;
        [DataMember]
        public bool IsFullScreenOnOrOff
        {
            get { return _IsFullScreenOnOrOff; }
            set { SetValue(ref _IsFullScreenOnOrOff, value, "IsFullScreenOnOrOff"); }
        }

        /// <summary>
        /// LimitIdleTime is an int with no unit or range enforced here, and it defaults to 0.
        /// </summary>
        private int _LimitIdleTime;
        [DataMember]
        public int LimitIdleTime
        {
            get { return _LimitIdleTime; }
            set { SetValue(ref _LimitIdleTime, value, "LimitIdleTime"); }
        }

        private string _LoginName;
        [DataMember]
        public string LoginName
        {
            get { return _LoginName; }
            set { SetValue(ref _LoginName, value, "LoginName"); }
        }

        private DateTime _LoginTime;
        [DataMember]
        public DateTime LoginTime
        {
            get { return _LoginTime; }
            set { SetValue(ref _LoginTime, value, "LoginTime"); }
        }

        private string _MainLogo;
        [DataMember]
        public string MainLogo
        {
            get { return _MainLogo; }
            set { SetValue(ref _MainLogo, value, "MainLogo"); }
        }

        /// <summary>
        /// NDPID is a nullable long, so null, not 0, marks an absent id.
        /// </summary>
        private long? _NDPID;
        [DataMember]
        public long? NDPID
        {
            get { return _NDPID; }
            set { SetValue(ref _NDPID, value, "NDPID"); }
        }

        /// <summary>
        /// NFirmNumber is cased differently from the NFIRMNUMBER members of the other contracts.
        /// Data contract names are case-sensitive, so the two do not map to each other by name.
        /// </summary>
        private int _NFirmNumber;
        [DataMember]
        public int NFirmNumber
        {
            get { return _NFirmNumber; }
            set { SetValue(ref _NFirmNumber, value, "NFirmNumber"); }
        }

        private int _NSFTPPORT;
        [DataMember]
        public int NSFTPPORT
        {
            get { return _NSFTPPORT; }
            set { SetValue(ref _NSFTPPORT, value, "NSFTPPORT"); }
        }

        /// <summary>
        /// Password is held as a plain string property and is serialized like the other members.
        /// </summary>
        private string _Password;
        [DataMember]
        public string Password
        {
            get { return _Password; }
            set { SetValue(ref _Password, value, "Password"); }
        }

        private string _SFTPPASSWORD;
        [DataMember]
        public string SFTPPASSWORD
        {
            get { return _SFTPPASSWORD; }
            set { SetValue(ref _SFTPPASSWORD, value, "SFTPPASSWORD"); }
        }

        private string _SFTPPATH;
        [DataMember]
        public string SFTPPATH
        {
            get { return _SFTPPATH; }
            set { SetValue(ref _SFTPPATH, value, "SFTPPATH"); }
        }

        private string _SFTPUSERNAME;
        [DataMember]
        public string SFTPUSERNAME
        {
            get { return _SFTPUSERNAME; }
            set { SetValue(ref _SFTPUSERNAME, value, "SFTPUSERNAME"); }
        }

        /// <summary>
        /// UpdateBranchVersionUrl and UpdateVersionUrl are separate strings, and nothing here
        /// checks that either is a well-formed address.
        /// </summary>
        private string _UpdateBranchVersionUrl;
        [DataMember]
        public string UpdateBranchVersionUrl
        {
            get { return _UpdateBranchVersionUrl; }
            set { SetValue(ref _UpdateBranchVersionUrl, value, "UpdateBranchVersionUrl"); }
        }

        private string _UpdateVersionUrl;
        [DataMember]
        public string UpdateVersionUrl
        {
            get { return _UpdateVersionUrl; }
            set { SetValue(ref _UpdateVersionUrl, value, "UpdateVersionUrl"); }
        }
    }
}
