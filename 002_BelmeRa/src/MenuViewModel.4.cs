using System.Windows.Controls;
using System.Windows;
using System.Windows.Media.Animation;
using DevExpress.Xpf.Bars;
using System.Windows.Input;
using BelmeRa.DAL;
using System.Windows.Forms;

namespace BelmeRa
{
    public partial class MenuViewModel
    {
        #region ISubFamilyMaster
        /// <summary>
        /// Every command in this class is a plain pass-through property over a field of its own,
        /// and the private setter means only this class can assign one. Views reach these commands
        /// by property name, and binding paths are resolved at run time. Renaming a property
        /// therefore breaks the bindings that name it with no compile error.
        /// </summary>
        public ICommand ISubFamilyMaster
        {
            // Returns null until this class assigns the field. A control bound to a null command
            // has nothing to invoke.
            get { return c30518f50eb7b387b9563fb721f86bcc0; }
            // No change notification is raised here. A command assigned after the view has bound
            // stays unseen by that binding unless the change is announced some other way.
            private set { c30518f50eb7b387b9563fb721f86bcc0 = value; }
        }
        #endregion

        #region ICourierMaster
        /// <summary>
        /// Each property reads and writes a separate field. Pointing two properties at one field
        /// would make both menu entries run the same command, and assigning either would replace it
        /// for both.
        /// </summary>
        public ICommand ICourierMaster
        {
            get { return c0a026ce058cb3f2acce93aa54c0624df; }
            private set { c0a026ce058cb3f2acce93aa54c0624df = value; }
        }
        #endregion

        #region IClientInformationataGlance
        /// <summary>
        /// The binding path must match this name exactly as spelled, with "ataGlance" written as
        /// one lowercase run.
        /// </summary>
        public ICommand IClientInformationataGlance
        {
            get { return c0c484de7cb05d3614366bd335e72f0a5; }
            private set { c0c484de7cb05d3614366bd335e72f0a5 = value; }
        }
        #endregion

        #region IZoneMaster
        public ICommand IZoneMaster
        {
            get { return c4e2b4ff0c66c79bf1008981df568eb1b; }
            private set { c4e2b4ff0c66c79bf1008981df568eb1b = value; }
        }
        #endregion

        #region IRegionMaster
        public ICommand IRegionMaster
        {
            get { return c530f75ddf244a36035538f4bedcc4d40; }
            private set { c530f75ddf244a36035538f4bedcc4d40 = value; }
        }
        #endregion
  

        #region IStopDestroy
        /// <summary>
        /// The stop/destroy and power-of-attorney stop/destroy entries are two independent
        /// commands. Assigning one leaves the other null unless it is set separately.
        /// </summary>
        public ICommand IStopDestroy
        {
            get { return c1dc301d35f8bc13bfaab04e35165cf82; }
            private set { c1dc301d35f8bc13bfaab04e35165cf82 = value; }
        }
        #endregion

        #region IPoaStopDestroy
        public ICommand IPoaStopDestroy
        {
            get { return c399e3c4dea50c6296fe52f09370129b2; }
            private set { c399e3c4dea50c6296fe52f09370129b2 = value; }
        }
        #endregion

        #region IRevokeStoppedSlip
        /// <summary>
        /// The revoke entries pair with the stop entries above, but each has its own field. None of
        /// them is derived from another.
        /// </summary>
        public ICommand IRevokeStoppedSlip
        {
            get { return c53bb8b69774de41ffad317119595797c; }
            private set { c53bb8b69774de41ffad317119595797c = value; }
        }
        #endregion

        #region IRevokePOAStoppedSlip
        public ICommand IRevokePOAStoppedSlip
        {
            get { return cad71399ab5026a61676de22db0e6b98c; }
            private set { cad71399ab5026a61676de22db0e6b98c = value; }
        }
        #endregion

        #region IVoucherMaster
        public ICommand IVoucherMaster
        {
            get { return c9cbb0556de5b110609b753dfd1644881; }
            private set { c9cbb0556de5b110609b753dfd1644881 = value; }
        }
        #endregion

        #region IGeneralAccounts
        public ICommand IGeneralAccounts
        {
            get { return c3cc6ee05728336fbecdaf8789a61a1f4; }
            private set { c3cc6ee05728336fbecdaf8789a61a1f4 = value; }
        }
        #endregion

        #region IAcSubGroup
        public ICommand IAcSubGroup
        {
            get { return c8f8e833252339b4790a1f566302de938; }
            private set { c8f8e833252339b4790a1f566302de938 = value; }
        }
        #endregion

        #region IHolidayMaster
        public ICommand IHolidayMaster
        {
            get { return c5830cf64d3cb34be05b2fa96a916e24c; }
            private set { c5830cf64d3cb34be05b2fa96a916e24c = value; }
        }
        #endregion

        #region IRemissierMaster
        public ICommand IRemissierMaster
        {
            get { return cb068603b37e72ceeaceec4aa6fb96d57; }
            private set { cb068603b37e72ceeaceec4aa6fb96d57 = value; }
        }
        #endregion

        #region IExchangeInformation
        public ICommand IExchangeInformation
        {
            get { return caea701c54e68be50258eeb4459e48d05; }
            private set { caea701c54e68be50258eeb4459e48d05 = value; }
        }
        #endregion

        #region IBank
        public ICommand IBank
        {
            get { return c39d61c9856a189a8846d5583ffbaab09; }
            private set { c39d61c9856a189a8846d5583ffbaab09 = value; }
        }
        #endregion

        #region ISettlement
        public ICommand ISettlement
        {
            get { return c53796ebda70a788500f35d2b83aa5df8; }
            private set { c53796ebda70a788500f35d2b83aa5df8 = value; }
        }
        #endregion

        #region IRTA
        public ICommand IRTA
        {
            get { return c8f90a5144072a84ef3e97f2bcff3fde8; }
            private set { c8f90a5144072a84ef3e97f2bcff3fde8 = value; }
        }
        #endregion

        #region ICM
        /// <summary>
        /// ICM and ICMACCMASTER further down are separate properties over separate fields. A
        /// binding to one never reaches the other.
        /// </summary>
        public ICommand ICM
        {
            get { return cd2e655c4440eded34ae0a409bf682a29; }
            private set { cd2e655c4440eded34ae0a409bf682a29 = value; }
        }
        #endregion

        #region IDP
        public ICommand IDP
        {
            get { return c8fc45faa06b47b81c29c9fd239301583; }
            private set { c8fc45faa06b47b81c29c9fd239301583 = value; }
        }
        #endregion
        
        #region IISIN
        public ICommand IISIN
        {
            get { return c1be8f7383a813a5b4c1841b622e1619b; }
            private set { c1be8f7383a813a5b4c1841b622e1619b = value; }
        }
        #endregion

        #region IClosingRatesOld
        /// <summary>
        /// The old and new closing-rate entries are distinct commands, so the menu can offer both
        /// at once. Dropping one means removing only its own property and field.
        /// </summary>
        public ICommand IClosingRatesOld
        {
            get { return c8604e668dc7f3fc9f9a3ece6516d6b7d; }
            private set { c8604e668dc7f3fc9f9a3ece6516d6b7d = value; }
        }
        #endregion

        #region IClosingRatesNew
        public ICommand IClosingRatesNew
        {
            get { return c6c0f46cfddf73dfeff7803b41ad8dc2f; }
            private set { c6c0f46cfddf73dfeff7803b41ad8dc2f = value; }
        }
        #endregion

        #region IRemissierCharges
        public ICommand IRemissierCharges
        {
            get { return cb882ab55f405fea3b3039b876393df3f; }
            private set { cb882ab55f405fea3b3039b876393df3f = value; }
        }
        #endregion

        #region INSDLDPMaster
        public ICommand INSDLDPMaster
        {
            get { return c664d67c4a8818245caeded4a8191fcd0; }
            private set { c664d67c4a8818245caeded4a8191fcd0 = value; }
        }
        #endregion

        #region IChequebookMaster
        public ICommand IChequebookMaster
        {
            get { return c973fc5b3ce453e8aaa9e9422b6555b7a; }
            private set { c973fc5b3ce453e8aaa9e9422b6555b7a = value; }
        }
        #endregion

        #region IPledgePreferenceMaster
        public ICommand IPledgePreferenceMaster
        {
            get { return ca9a84f80b90d812493f33dd20b363ce7; }
            private set { ca9a84f80b90d812493f33dd20b363ce7 = value; }
        }
        #endregion

        #region IExcludeISINforBilling
        public ICommand IExcludeISINforBilling
        {
            get { return c6be717476e570f317976f68602ef9319; }
            private set { c6be717476e570f317976f68602ef9319 = value; }
        }
        #endregion

        #region IPromotersStock
        public ICommand IPromotersStock
        {
            get { return c6dba9933f84c2a9661209c58bea75a57; }
            private set { c6dba9933f84c2a9661209c58bea75a57 = value; }
        }
        #endregion

        #region IExternalPledgeeMaster
        public ICommand IExternalPledgeeMaster
        {
            get { return ce829f2ff6cbf136cffd8d73f9fd59a90; }
            private set { ce829f2ff6cbf136cffd8d73f9fd59a90 = value; }
        }
        #endregion

        #region IExternalPledgorMaster
        public ICommand IExternalPledgorMaster
        {
            get { return c8601bbfb8d41bd42a807e39cb191a92c; }
            private set { c8601bbfb8d41bd42a807e39cb191a92c = value; }
        }
        #endregion

        #region IRejectionMaster
        public ICommand IRejectionMaster
        {
            get { return c298e8e6ecffa27617b164a9b576b0ab8; }
            private set { c298e8e6ecffa27617b164a9b576b0ab8 = value; }
        }
        #endregion

        #region IGroupMaster
        public ICommand IGroupMaster
        {
            get { return c9c001375631aa4b022b30165f12fd85c; }
            private set { c9c001375631aa4b022b30165f12fd85c = value; }
        }
        #endregion

        #region IDebarredEntityMaster
        public ICommand IDebarredEntityMaster
        {
            get { return c737b0bb270afb95a9c0b784db42b2b84; }
            private set { c737b0bb270afb95a9c0b784db42b2b84 = value; }
        }
        #endregion

        #region ISMSMessageMaster
        public ICommand ISMSMessageMaster
        {
            get { return ce643369c432d720a9751c438a1f192dc; }
            private set { ce643369c432d720a9751c438a1f192dc = value; }
        }
        #endregion

        #region IReportMessageMaster
        public ICommand IReportMessageMaster
        {
            get { return c3d7a740c3e9e6ddd9771c62cf354612b; }
            private set { c3d7a740c3e9e6ddd9771c62cf354612b = value; }
        }
        #endregion

        #region IAutoEmailMaster
        public ICommand IAutoEmailMaster
        {
            get { return c807fcaafe7ed93612283a1f4cb5b8a47; }
            private set { c807fcaafe7ed93612283a1f4cb5b8a47 = value; }
        }
        #endregion

        #region IOpeningBalanceMaster
        public ICommand IOpeningBalanceMaster
        {
            get { return c0b23350aa021db09302ce724642a6a5c; }
            private set { c0b23350aa021db09302ce724642a6a5c = value; }
        }
        #endregion

        #region IIssuerMaster
        public ICommand IIssuerMaster
        {
            get { return c214bc9de7b264eb538a4a257aa84f481; }
            private set { c214bc9de7b264eb538a4a257aa84f481 = value; }
        }
        #endregion

        #region IPinMaster
        public ICommand IPinMaster
        {
            get { return c34a45ecc369145bbf73574489c61914e; }
            private set { c34a45ecc369145bbf73574489c61914e = value; }
        }
        #endregion

        #region ICountryMaster
        public ICommand ICountryMaster
        {
            get { return c62bf09c06de28029a25acbcd561c9415; }
            private set { c62bf09c06de28029a25acbcd561c9415 = value; }
        }
        #endregion

        #region INarrationMaster
        public ICommand INarrationMaster
        {
            get { return c03ca4e8616d658fa270e23998e9d026c; }
            private set { c03ca4e8616d658fa270e23998e9d026c = value; }
        }
        #endregion

        #region IAccountClosingTransfer
        /// <summary>
        /// The three account-closing transfer variants are separate commands. The one-to-many entry
        /// and the one-to-many entry with nominee details each need their own assignment.
        /// </summary>
        public ICommand IAccountClosingTransfer
        {
            get { return c67ed2a231abc02b0e8176e40ee67e70c; }
            private set { c67ed2a231abc02b0e8176e40ee67e70c = value; }
        }
        #endregion

        #region IAccountClosingTransferOneToMany
        public ICommand IAccountClosingTransferOneToMany
        {
            get { return ce8b732615e12ef8848b14bbe8059bfa9; }
            private set { ce8b732615e12ef8848b14bbe8059bfa9 = value; }
        }
        #endregion

        #region IAccountClosingTransferOneToManyWithNomineeDetails
        public ICommand IAccountClosingTransferOneToManyWithNomineeDetails
        {
            get { return c7d564f331aee5683b8c8dfd88589ae6a; }
            private set { c7d564f331aee5683b8c8dfd88589ae6a = value; }
        }
        #endregion

        #region IAccountClosingVerify
        /// <summary>
        /// The verify, unverify, approve and cancel stages of account closing each have a command
        /// of their own. The shown code does not order or link these stages.
        /// </summary>
        public ICommand IAccountClosingVerify
        {
            get { return c5bc81187a6476b21334b19d5773a0415; }
            private set { c5bc81187a6476b21334b19d5773a0415 = value; }
        }
        #endregion

        #region IAccountClosingUnVerify
        public ICommand IAccountClosingUnVerify
        {
            get { return cccf73bb734298bc4e103356b0527964d; }
            private set { cccf73bb734298bc4e103356b0527964d = value; }
        }
        #endregion

        #region IAccountClosingApproved
        public ICommand IAccountClosingApproved
        {
            get { return cb69a7f71a4de356514d961bcf1ea7413; }
            private set { cb69a7f71a4de356514d961bcf1ea7413 = value; }
        }
        #endregion

        #region IAccountClosingCancelled
        public ICommand IAccountClosingCancelled
        {
            get { return c5fa2f99eda4483749bce45642288fe4b; }
            private set { c5fa2f99eda4483749bce45642288fe4b = value; }
        }
        #endregion

        #region IDocumentsReceived
        public ICommand IDocumentsReceived
        {
            get { return c440a56fd3c8421aa4d4ec4b7b93f2c55; }
            private set { c440a56fd3c8421aa4d4ec4b7b93f2c55 = value; }
        }
        #endregion

        #region IPOAVerify
        /// <summary>
        /// The power-of-attorney verify and unverify entries are independent of the setup entry at
        /// IPOAMasterSetup. Each must be assigned on its own.
        /// </summary>
        public ICommand IPOAVerify
        {
            get { return c98304cf6eacf7d34d711376fa16fcc23; }
            private set { c98304cf6eacf7d34d711376fa16fcc23 = value; }
        }
        #endregion

        #region IPOAUnVerify
        public ICommand IPOAUnVerify
        {
            get { return c80f691f4b4d2345b0cc77c9fc9c7eabf; }
            private set { c80f691f4b4d2345b0cc77c9fc9c7eabf = value; }
        }
        #endregion

        #region IPOAMasterSetup
        public ICommand IPOAMasterSetup
        {
            get { return cff256f275d84bfe81f07fc1908dbfb14; }
            private set { cff256f275d84bfe81f07fc1908dbfb14 = value; }
        }
        #endregion

        #region IFreezeAccounts
        /// <summary>
        /// The freeze set covers accounts and client ISINs. Each side has a freeze, an unfreeze,
        /// and a verify and unverify command for both. That is twelve commands over twelve fields,
        /// and a new stage needs its own property and field.
        /// </summary>
        public ICommand IFreezeAccounts
        {
            get { return c8d653445eeb76c801214cbe30d97e52f; }
            private set { c8d653445eeb76c801214cbe30d97e52f = value; }
        }
        #endregion

        #region IClientQuery
        /// <summary>
        /// IClientQuery sits among the freeze commands but is unrelated to them by code. Moving its
        /// region changes no binding, since bindings go by name, not by position.
        /// </summary>
        public ICommand IClientQuery
        {
            get { return c3ff3d04b064be22973ca42e803f69e8a; }
            private set { c3ff3d04b064be22973ca42e803f69e8a = value; }
        }
        #endregion

        #region IUnFreezeAccounts
        public ICommand IUnFreezeAccounts
        {
            get { return c18d3147df320b91845ae6bfa0feb347f; }
            private set { c18d3147df320b91845ae6bfa0feb347f = value; }
        }
        #endregion

        #region IFreezeAccountVerify
        /// <summary>
        /// The verify and unverify commands for freezing are separate from those for unfreezing at
        /// IUnFreezeAccountVerify. Binding a menu entry to the wrong one of the four is not caught
        /// at compile time.
        /// </summary>
        public ICommand IFreezeAccountVerify
        {
            get { return cb847c435f7eb2d1418240acd33df55e5; }
            private set { cb847c435f7eb2d1418240acd33df55e5 = value; }
        }
        #endregion

        #region IFreezeAccountUnVerify
        public ICommand IFreezeAccountUnVerify
        {
            get { return cad50d3744bdccbe6d63446673459c730; }
            private set { cad50d3744bdccbe6d63446673459c730 = value; }
        }
        #endregion

        #region IUnFreezeAccountVerify
        public ICommand IUnFreezeAccountVerify
        {
            get { return ce6acfe6cc3f12e9ef425c9182c14984a; }
            private set { ce6acfe6cc3f12e9ef425c9182c14984a = value; }
        }
        #endregion

        #region IUnFreezeAccountUnVerify
        public ICommand IUnFreezeAccountUnVerify
        {
            get { return ccb28dcc4d6496fe6a5542dcbe5852e5c; }
            private set { ccb28dcc4d6496fe6a5542dcbe5852e5c = value; }
        }
        #endregion

        #region IFreezeClientISIN
        /// <summary>
        /// These client ISIN commands mirror the account freeze commands above, but none shares a
        /// field with them.
        /// </summary>
        public ICommand IFreezeClientISIN
        {
            get { return c3767f1c478926c7e11f212ebab2c093b; }
            private set { c3767f1c478926c7e11f212ebab2c093b = value; }
        }
        #endregion

        #region IUnFreezeClientISIN
        public ICommand IUnFreezeClientISIN
        {
            get { return c35a295e7e019612dd147695e6457e4e1; }
            private set { c35a295e7e019612dd147695e6457e4e1 = value; }
        }
        #endregion

        #region IFreezeClientISINVerify
        public ICommand IFreezeClientISINVerify
        {
            get { return cea22bd61920d03bcdd35473a86ff9df8; }
            private set { cea22bd61920d03bcdd35473a86ff9df8 = value; }
        }
        #endregion

        #region IFreezeClientISINUnVerify
        public ICommand IFreezeClientISINUnVerify
        {
            get { return c603f5c2f63ac3a9471255995655d3faa; }
            private set { c603f5c2f63ac3a9471255995655d3faa = value; }
        }
        #endregion

        #region IUnFreezeClientISINVerify
        public ICommand IUnFreezeClientISINVerify
        {
            get { return c46467643bfab68a263fcb76559f670fe; }
            private set { c46467643bfab68a263fcb76559f670fe = value; }
        }
        #endregion

        #region IUnFreezeClientISINUnVerify
        public ICommand IUnFreezeClientISINUnVerify
        {
            get { return c385967f263485d1262d324b936b0ea5c; }
            private set { c385967f263485d1262d324b936b0ea5c = value; }
        }
        #endregion

        #region IBOScanMultipleSignature
        /// <summary>
        /// The three signature-scan entries are separate commands, one for multiple signatures, one
        /// for HUF and one for corporate. Assigning one does not set the others.
        /// </summary>
        public ICommand IBOScanMultipleSignature
        {
            get { return c65d27ae69c154888d1d871ce73b727e8; }
            private set { c65d27ae69c154888d1d871ce73b727e8 = value; }
        }
        #endregion

        #region IScanHUFSignature
        public ICommand IScanHUFSignature
        {
            get { return c47a420b2213ffa1268e44f29d1d9b3be; }
            private set { c47a420b2213ffa1268e44f29d1d9b3be = value; }
        }
        #endregion

        #region IScanCorporateSignature
        public ICommand IScanCorporateSignature
        {
            get { return cf92deea8c0a05facca8429a1dba5a622; }
            private set { cf92deea8c0a05facca8429a1dba5a622 = value; }
        }
        #endregion

        #region ICDSLChargesVariation
        /// <summary>
        /// The entry for CDSL charge variation and the entry for importing it are two commands. The
        /// CSV-based AMC variation at IAmcChgsVariationUsingCSVFile is a third, independent one.
        /// </summary>
        public ICommand ICDSLChargesVariation
        {
            get { return cb245726584432b7dd06930b323385824; }
            private set { cb245726584432b7dd06930b323385824 = value; }
        }
        #endregion

        #region IImportCDSLChargesVariation
        public ICommand IImportCDSLChargesVariation
        {
            get { return ca714e808f83c73f49504ab1d2f2a1b5b; }
            private set { ca714e808f83c73f49504ab1d2f2a1b5b = value; }
        }
        #endregion

        #region IAmcChgsVariationUsingCSVFile
        public ICommand IAmcChgsVariationUsingCSVFile
        {
            get { return c18370749a8d5c3d4539a3d43d8f0ba82; }
            private set { c18370749a8d5c3d4539a3d43d8f0ba82 = value; }
        }
        #endregion

        #region IQueryFinder
        public ICommand IQueryFinder
        {
            get { return cfb3c1a05a20b3aaacf5f6fc38774985f; }
            private set { cfb3c1a05a20b3aaacf5f6fc38774985f = value; }
        }
        #endregion

        #region IImportClientData
        /// <summary>
        /// The client data import is its own command and does not share a field with the CDSL
        /// charge import above.
        /// </summary>
        public ICommand IImportClientData
        {
            get { return c07e4a5389d8de2f54e6c13494c50e0df; }
            private set { c07e4a5389d8de2f54e6c13494c50e0df = value; }
        }
        #endregion

        #region ICourierPODStatus
        public ICommand ICourierPODStatus
        {
            get { return c3362e318ef5b7f28bf0d636e764f3266; }
            private set { c3362e318ef5b7f28bf0d636e764f3266 = value; }
        }
        #endregion
        #region IDocumentType
        public ICommand IDocumentType
        {
            get { return ca9f442ebd2150622aa72c01d69493e77; }
            private set { ca9f442ebd2150622aa72c01d69493e77 = value; }
        }
        #endregion
        
        #region IMarketType
        public ICommand IMarketType
        {
            get { return c4cfd178a095972f88f85f178b38deb53; }
            private set { c4cfd178a095972f88f85f178b38deb53 = value; }
        }
        #endregion
        #region ICMACCMASTER
        /// <summary>
        /// Bindings must use this all-capitals spelling as it stands.
        /// </summary>
        public ICommand ICMACCMASTER
        {
            get { return c0f075a560cb7facf4a94567e9f72ec44; }
            private set { c0f075a560cb7facf4a94567e9f72ec44 = value; }
        }
        #endregion
        #region IBSDACharges
        public ICommand IBSDACharges
        {
            get { return c3cb2fe740f44a541ae878fff43dc1e81; }
            private set { c3cb2fe740f44a541ae878fff43dc1e81 = value; }
        }
        #endregion
        #region IStampDutyMaster
        public ICommand IStampDutyMaster
        {
            get { return cc14cf04709628a31fb963d9fd3d83cb4; }
            private set { cc14cf04709628a31fb963d9fd3d83cb4 = value; }
        }
        #endregion

        #region IIssuePOADISBookVerify
        /// <summary>
        /// This pair is spelled "Unverify" in IIssuePOADISBookUnverify, while most other pairs here
        /// use "UnVerify". A binding must match each property's own spelling.
        /// </summary>
        public ICommand IIssuePOADISBookVerify
        {
            get { return c4e70d30c97c54082e0347a78f1e6710f; }
            private set { c4e70d30c97c54082e0347a78f1e6710f = value; }
        }
        #endregion

        #region IIssuePOADISBookUnverify
        public ICommand IIssuePOADISBookUnverify
        {
            get { return c1f71abea4834ec96fd2974023ed2f7be; }
            private set { c1f71abea4834ec96fd2974023ed2f7be = value; }
        }
        #endregion

        #region IStateMaster
        public ICommand IStateMaster
        {
            get { return ccac744322a9c2faa6a646cf83dabe0de; }
            private set { ccac744322a9c2faa6a646cf83dabe0de = value; }
        }
        #endregion

        #region IAutoDIS
        public ICommand IAutoDIS
        {
            get { return c39f9ac6a026ebcb4fd126a16f5e23846; }
            private set { c39f9ac6a026ebcb4fd126a16f5e23846 = value; }
        }
        #endregion
        #region IInstaClientMaster
        /// <summary>
        /// The insta-client master, verify and unverify entries are three commands over three
        /// fields. The verify and unverify entries here follow the "UnVerify" spelling.
        /// </summary>
        public ICommand IInstaClientMaster
        {
            get { return c36017c5980157a9e9a0c79733a5c4c47; }
            private set { c36017c5980157a9e9a0c79733a5c4c47 = value; }
        }
        #endregion

        #region IInstaClientVerify
        public ICommand IInstaClientVerify
        {
            get { return c5346010e402aa0a77d63e4c58f0663bd; }
            private set { c5346010e402aa0a77d63e4c58f0663bd = value; }
        }
        #endregion

        #region IInstaClientUnVerify
        public ICommand IInstaClientUnVerify
        {
            get { return c223bf3256a3374dd98e30d7bc02b9d0f; }
            private set { c223bf3256a3374dd98e30d7bc02b9d0f = value; }
        }
        #endregion

        #region ICDSLMasters
        /// <summary>
        /// ICDSLMasters is separate from the charge-variation commands that also carry CDSL in
        /// their names. It shares no field with them.
        /// </summary>
        public ICommand ICDSLMasters
        {
            get { return c12baacc29b80303ba4fbd4b9aca71821; }
            private set { c12baacc29b80303ba4fbd4b9aca71821 = value; }
        }
        #endregion
    }
}
