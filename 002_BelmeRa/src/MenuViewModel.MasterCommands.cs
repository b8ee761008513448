/*
 * Exposes menu actions of MenuViewModel as ICommand properties that a view can bind menu items to.
 * Each property reads and writes one numbered field, from _command168 through _command255, taken
 * in the order the properties appear, so 88 properties map to 88 distinct fields and no two
 * properties share a field. The getters only return the stored reference, and the setters are
 * private, so only members of MenuViewModel can assign a command. No setter raises a change
 * notification, so a binding that has already read a property keeps the value it saw; commands
 * have to be assigned before the view reads them.
 */
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media.Animation;
using DevExpress.Xpf.Bars;
using System.Windows.Input;
using System.Windows.Forms;

namespace BelmeRa
{
    public partial class MenuViewModel
    {
        #region ISubFamilyMaster
        public ICommand ISubFamilyMaster
        {
            // Returns the same stored reference on every read, so every binding that reads the
            // property gets the same command instance until the setter replaces it.
            get { return _command168; }
            // Assignment only stores the reference. It does not query CanExecute and does not
            // raise CanExecuteChanged or any property-changed event, so a view that bound earlier
            // never learns of a replacement command.
            private set { _command168 = value; }
        }
        #endregion

        #region ICourierMaster
        /// <summary>
        /// _command169 follows directly. Field numbers rise by one per property in source order,
        /// and that order is the only link between a property name and its numbered field.
        /// </summary>
        public ICommand ICourierMaster
        {
            get { return _command169; }
            private set { _command169 = value; }
        }
        #endregion

        #region IClientInformationataGlance
        /// <summary>
        /// The name is used as it stands. It maps to _command170, and the private setter keeps the
        /// property read-only to the view and to other classes.
        /// </summary>
        public ICommand IClientInformationataGlance
        {
            get { return _command170; }
            private set { _command170 = value; }
        }
        #endregion

        #region IZoneMaster
        /// <summary>
        /// IZoneMaster and IRegionMaster read _command171 and _command172, so each menu entry can
        /// hold its own command even if both open similar screens.
        /// </summary>
        public ICommand IZoneMaster
        {
            get { return _command171; }
            private set { _command171 = value; }
        }
        #endregion

        #region IRegionMaster
        public ICommand IRegionMaster
        {
            get { return _command172; }
            private set { _command172 = value; }
        }
        #endregion
  

        #region IStopDestroy
        /// <summary>
        /// IStopDestroy and IPoaStopDestroy read different fields, _command173 and _command174. The
        /// two menu entries can therefore carry different commands, and assigning one leaves the
        /// other unchanged.
        /// </summary>
        public ICommand IStopDestroy
        {
            get { return _command173; }
            private set { _command173 = value; }
        }
        #endregion

        #region IPoaStopDestroy
        public ICommand IPoaStopDestroy
        {
            get { return _command174; }
            private set { _command174 = value; }
        }
        #endregion

        #region IRevokeStoppedSlip
        /// <summary>
        /// The two revoke entries follow the same pattern. IRevokeStoppedSlip uses _command175 and
        /// IRevokePOAStoppedSlip uses _command176, each independent of the other.
        /// </summary>
        public ICommand IRevokeStoppedSlip
        {
            get { return _command175; }
            private set { _command175 = value; }
        }
        #endregion

        #region IRevokePOAStoppedSlip
        public ICommand IRevokePOAStoppedSlip
        {
            get { return _command176; }
            private set { _command176 = value; }
        }
        #endregion

        #region IVoucherMaster
        /// <summary>
        /// Backed by _command177. IGeneralAccounts and IAcSubGroup follow with _command178 and
        /// _command179, one field each.
        /// </summary>
        public ICommand IVoucherMaster
        {
            get { return _command177; }
            private set { _command177 = value; }
        }
        #endregion

        #region IGeneralAccounts
        public ICommand IGeneralAccounts
        {
            get { return _command178; }
            private set { _command178 = value; }
        }
        #endregion

        #region IAcSubGroup
        public ICommand IAcSubGroup
        {
            get { return _command179; }
            private set { _command179 = value; }
        }
        #endregion

        #region IHolidayMaster
        public ICommand IHolidayMaster
        {
            get { return _command180; }
            private set { _command180 = value; }
        }
        #endregion

        #region IRemissierMaster
        /// <summary>
        /// IRemissierMaster uses _command181, and IRemissierCharges further down uses _command191.
        /// These are separate fields, so the two entries never share a command by accident.
        /// </summary>
        public ICommand IRemissierMaster
        {
            get { return _command181; }
            private set { _command181 = value; }
        }
        #endregion

        #region IExchangeInformation
        public ICommand IExchangeInformation
        {
            get { return _command182; }
            private set { _command182 = value; }
        }
        #endregion

        #region IBank
        public ICommand IBank
        {
            get { return _command183; }
            private set { _command183 = value; }
        }
        #endregion

        #region ISettlement
        public ICommand ISettlement
        {
            get { return _command184; }
            private set { _command184 = value; }
        }
        #endregion

        #region IRTA
        /// <summary>
        /// IRTA, ICM and IDP are short names used as they stand. They map in order to _command185,
        /// _command186 and _command187.
        /// </summary>
        public ICommand IRTA
        {
            get { return _command185; }
            private set { _command185 = value; }
        }
        #endregion

        #region ICM
        public ICommand ICM
        {
            get { return _command186; }
            private set { _command186 = value; }
        }
        #endregion

        #region IDP
        public ICommand IDP
        {
            get { return _command187; }
            private set { _command187 = value; }
        }
        #endregion
        
        #region IISIN
        public ICommand IISIN
        {
            get { return _command188; }
            private set { _command188 = value; }
        }
        #endregion

        #region IClosingRatesOld
        /// <summary>
        /// IClosingRatesOld reads _command189 and IClosingRatesNew reads _command190. Both entries
        /// stay bindable side by side, each with its own command.
        /// </summary>
        public ICommand IClosingRatesOld
        {
            get { return _command189; }
            private set { _command189 = value; }
        }
        #endregion

        #region IClosingRatesNew
        public ICommand IClosingRatesNew
        {
            get { return _command190; }
            private set { _command190 = value; }
        }
        #endregion

        #region IRemissierCharges
        public ICommand IRemissierCharges
        {
            get { return _command191; }
            private set { _command191 = value; }
        }
        #endregion

        #region INSDLDPMaster
        /// <summary>
        /// Backed by _command192. The numbering continues one per property, so this is the
        /// twenty-fifth property: 192 - 168 + 1 = 25.
        /// </summary>
        public ICommand INSDLDPMaster
        {
            get { return _command192; }
            private set { _command192 = value; }
        }
        #endregion

        #region IChequebookMaster
        public ICommand IChequebookMaster
        {
            get { return _command193; }
            private set { _command193 = value; }
        }
        #endregion

        #region IPledgePreferenceMaster
        public ICommand IPledgePreferenceMaster
        {
            get { return _command194; }
            private set { _command194 = value; }
        }
        #endregion

        #region IExcludeISINforBilling
        public ICommand IExcludeISINforBilling
        {
            get { return _command195; }
            private set { _command195 = value; }
        }
        #endregion

        #region IPromotersStock
        public ICommand IPromotersStock
        {
            get { return _command196; }
            private set { _command196 = value; }
        }
        #endregion

        #region IExternalPledgeeMaster
        /// <summary>
        /// IExternalPledgeeMaster and IExternalPledgorMaster use _command197 and _command198. The
        /// names differ by one letter, so check which field a change targets.
        /// </summary>
        public ICommand IExternalPledgeeMaster
        {
            get { return _command197; }
            private set { _command197 = value; }
        }
        #endregion

        #region IExternalPledgorMaster
        public ICommand IExternalPledgorMaster
        {
            get { return _command198; }
            private set { _command198 = value; }
        }
        #endregion

        #region IRejectionMaster
        public ICommand IRejectionMaster
        {
            get { return _command199; }
            private set { _command199 = value; }
        }
        #endregion

        #region IGroupMaster
        /// <summary>
        /// Backed by _command200, the thirty-third field in the run: 200 - 168 + 1 = 33.
        /// </summary>
        public ICommand IGroupMaster
        {
            get { return _command200; }
            private set { _command200 = value; }
        }
        #endregion

        #region IDebarredEntityMaster
        public ICommand IDebarredEntityMaster
        {
            get { return _command201; }
            private set { _command201 = value; }
        }
        #endregion

        #region ISMSMessageMaster
        public ICommand ISMSMessageMaster
        {
            get { return _command202; }
            private set { _command202 = value; }
        }
        #endregion

        #region IReportMessageMaster
        public ICommand IReportMessageMaster
        {
            get { return _command203; }
            private set { _command203 = value; }
        }
        #endregion

        #region IAutoEmailMaster
        /// <summary>
        /// Backed by _command204. Like every property here, it exposes the field without adding
        /// logic, so any CanExecute rules live in the command object stored there.
        /// </summary>
        public ICommand IAutoEmailMaster
        {
            get { return _command204; }
            private set { _command204 = value; }
        }
        #endregion

        #region IOpeningBalanceMaster
        public ICommand IOpeningBalanceMaster
        {
            get { return _command205; }
            private set { _command205 = value; }
        }
        #endregion

        #region IIssuerMaster
        public ICommand IIssuerMaster
        {
            get { return _command206; }
            private set { _command206 = value; }
        }
        #endregion

        #region IPinMaster
        public ICommand IPinMaster
        {
            get { return _command207; }
            private set { _command207 = value; }
        }
        #endregion

        #region ICountryMaster
        public ICommand ICountryMaster
        {
            get { return _command208; }
            private set { _command208 = value; }
        }
        #endregion

        #region INarrationMaster
        public ICommand INarrationMaster
        {
            get { return _command209; }
            private set { _command209 = value; }
        }
        #endregion

        #region IAccountClosingTransfer
        /// <summary>
        /// The account-closing entries fill a contiguous run from _command210 to _command216,
        /// ending with IAccountClosingCancelled. Each step reads its own field, so assigning the
        /// verify command does not affect approve or cancel.
        /// </summary>
        public ICommand IAccountClosingTransfer
        {
            get { return _command210; }
            private set { _command210 = value; }
        }
        #endregion

        #region IAccountClosingTransferOneToMany
        public ICommand IAccountClosingTransferOneToMany
        {
            get { return _command211; }
            private set { _command211 = value; }
        }
        #endregion

        #region IAccountClosingTransferOneToManyWithNomineeDetails
        /// <summary>
        /// The longest name here still follows the same one-field rule and maps to _command212,
        /// between the one-to-many entry on _command211 and the verify entry on _command213.
        /// </summary>
        public ICommand IAccountClosingTransferOneToManyWithNomineeDetails
        {
            get { return _command212; }
            private set { _command212 = value; }
        }
        #endregion

        #region IAccountClosingVerify
        public ICommand IAccountClosingVerify
        {
            get { return _command213; }
            private set { _command213 = value; }
        }
        #endregion

        #region IAccountClosingUnVerify
        public ICommand IAccountClosingUnVerify
        {
            get { return _command214; }
            private set { _command214 = value; }
        }
        #endregion

        #region IAccountClosingApproved
        public ICommand IAccountClosingApproved
        {
            get { return _command215; }
            private set { _command215 = value; }
        }
        #endregion

        #region IAccountClosingCancelled
        public ICommand IAccountClosingCancelled
        {
            get { return _command216; }
            private set { _command216 = value; }
        }
        #endregion

        #region IDocumentsReceived
        /// <summary>
        /// IDocumentsReceived uses _command217, directly after the account-closing run.
        /// </summary>
        public ICommand IDocumentsReceived
        {
            get { return _command217; }
            private set { _command217 = value; }
        }
        #endregion

        #region IPOAVerify
        /// <summary>
        /// IPOAVerify and IPOAUnVerify map to _command218 and _command219, and IPOAMasterSetup
        /// follows on _command220.
        /// </summary>
        public ICommand IPOAVerify
        {
            get { return _command218; }
            private set { _command218 = value; }
        }
        #endregion

        #region IPOAUnVerify
        public ICommand IPOAUnVerify
        {
            get { return _command219; }
            private set { _command219 = value; }
        }
        #endregion

        #region IPOAMasterSetup
        public ICommand IPOAMasterSetup
        {
            get { return _command220; }
            private set { _command220 = value; }
        }
        #endregion

        #region IFreezeAccounts
        /// <summary>
        /// Numbering follows source order, not feature grouping. IClientQuery takes _command222
        /// between IFreezeAccounts on _command221 and IUnFreezeAccounts on _command223.
        /// </summary>
        public ICommand IFreezeAccounts
        {
            get { return _command221; }
            private set { _command221 = value; }
        }
        #endregion

        #region IClientQuery
        public ICommand IClientQuery
        {
            get { return _command222; }
            private set { _command222 = value; }
        }
        #endregion

        #region IUnFreezeAccounts
        public ICommand IUnFreezeAccounts
        {
            get { return _command223; }
            private set { _command223 = value; }
        }
        #endregion

        #region IFreezeAccountVerify
        /// <summary>
        /// The four account verify and unverify entries use _command224 through _command227 in the
        /// order freeze-verify, freeze-unverify, unfreeze-verify, unfreeze-unverify.
        /// </summary>
        public ICommand IFreezeAccountVerify
        {
            get { return _command224; }
            private set { _command224 = value; }
        }
        #endregion

        #region IFreezeAccountUnVerify
        public ICommand IFreezeAccountUnVerify
        {
            get { return _command225; }
            private set { _command225 = value; }
        }
        #endregion

        #region IUnFreezeAccountVerify
        public ICommand IUnFreezeAccountVerify
        {
            get { return _command226; }
            private set { _command226 = value; }
        }
        #endregion

        #region IUnFreezeAccountUnVerify
        public ICommand IUnFreezeAccountUnVerify
        {
            get { return _command227; }
            private set { _command227 = value; }
        }
        #endregion

        #region IFreezeClientISIN
        /// <summary>
        /// The client ISIN freeze group runs from _command228 to _command233. Freeze and unfreeze
        /// come first, then their verify and unverify pairs in the same order as the account group
        /// above.
        /// </summary>
        public ICommand IFreezeClientISIN
        {
            get { return _command228; }
            private set { _command228 = value; }
        }
        #endregion

        #region IUnFreezeClientISIN
        public ICommand IUnFreezeClientISIN
        {
            get { return _command229; }
            private set { _command229 = value; }
        }
        #endregion

        #region IFreezeClientISINVerify
        public ICommand IFreezeClientISINVerify
        {
            get { return _command230; }
            private set { _command230 = value; }
        }
        #endregion

        #region IFreezeClientISINUnVerify
        public ICommand IFreezeClientISINUnVerify
        {
            get { return _command231; }
            private set { _command231 = value; }
        }
        #endregion

        #region IUnFreezeClientISINVerify
        public ICommand IUnFreezeClientISINVerify
        {
            get { return _command232; }
            private set { _command232 = value; }
        }
        #endregion

        #region IUnFreezeClientISINUnVerify
        public ICommand IUnFreezeClientISINUnVerify
        {
            get { return _command233; }
            private set { _command233 = value; }
        }
        #endregion

        #region IBOScanMultipleSignature
        /// <summary>
        /// The three signature-scanning entries use _command234, _command235 and _command236, one
        /// per signature kind.
        /// </summary>
        public ICommand IBOScanMultipleSignature
        {
            get { return _command234; }
            private set { _command234 = value; }
        }
        #endregion

        #region IScanHUFSignature
        public ICommand IScanHUFSignature
        {
            get { return _command235; }
            private set { _command235 = value; }
        }
        #endregion

        #region IScanCorporateSignature
        public ICommand IScanCorporateSignature
        {
            get { return _command236; }
            private set { _command236 = value; }
        }
        #endregion

        #region ICDSLChargesVariation
        /// <summary>
        /// The CDSL charges entries use _command237 to _command239. The import entry and the
        /// CSV-file entry are separate commands even though both bring in variation data.
        /// </summary>
        public ICommand ICDSLChargesVariation
        {
            get { return _command237; }
            private set { _command237 = value; }
        }
        #endregion

        #region IImportCDSLChargesVariation
        public ICommand IImportCDSLChargesVariation
        {
            get { return _command238; }
            private set { _command238 = value; }
        }
        #endregion

        #region IAmcChgsVariationUsingCSVFile
        public ICommand IAmcChgsVariationUsingCSVFile
        {
            get { return _command239; }
            private set { _command239 = value; }
        }
        #endregion

        #region IQueryFinder
        /// <summary>
        /// IQueryFinder uses _command240 and is unrelated to IClientQuery on _command222. The two
        /// entries are bound independently.
        /// </summary>
        public ICommand IQueryFinder
        {
            get { return _command240; }
            private set { _command240 = value; }
        }
        #endregion

        #region IImportClientData
        public ICommand IImportClientData
        {
            get { return _command241; }
            private set { _command241 = value; }
        }
        #endregion

        #region ICourierPODStatus
        public ICommand ICourierPODStatus
        {
            get { return _command242; }
            private set { _command242 = value; }
        }
        #endregion
        #region IDocumentType
        /// <summary>
        /// Region markers placed without blank lines between them have no effect on compilation.
        /// IDocumentType maps to _command243, directly after ICourierPODStatus on _command242.
        /// </summary>
        public ICommand IDocumentType
        {
            get { return _command243; }
            private set { _command243 = value; }
        }
        #endregion
        
        #region IMarketType
        public ICommand IMarketType
        {
            get { return _command244; }
            private set { _command244 = value; }
        }
        #endregion
        #region ICMACCMASTER
        /// <summary>
        /// ICMACCMASTER is used as it stands and maps to _command245. IBSDACharges and
        /// IStampDutyMaster follow on _command246 and _command247.
        /// </summary>
        public ICommand ICMACCMASTER
        {
            get { return _command245; }
            private set { _command245 = value; }
        }
        #endregion
        #region IBSDACharges
        public ICommand IBSDACharges
        {
            get { return _command246; }
            private set { _command246 = value; }
        }
        #endregion
        #region IStampDutyMaster
        public ICommand IStampDutyMaster
        {
            get { return _command247; }
            private set { _command247 = value; }
        }
        #endregion

        #region IIssuePOADISBookVerify
        /// <summary>
        /// The DIS book verify and unverify entries use _command248 and _command249. The lowercase
        /// v in IIssuePOADISBookUnverify differs from other UnVerify names, so bindings must match
        /// this exact spelling.
        /// </summary>
        public ICommand IIssuePOADISBookVerify
        {
            get { return _command248; }
            private set { _command248 = value; }
        }
        #endregion

        #region IIssuePOADISBookUnverify
        public ICommand IIssuePOADISBookUnverify
        {
            get { return _command249; }
            private set { _command249 = value; }
        }
        #endregion

        #region IStateMaster
        /// <summary>
        /// Backed by _command250. ICountryMaster earlier uses _command208, so the location masters
        /// are not numbered together.
        /// </summary>
        public ICommand IStateMaster
        {
            get { return _command250; }
            private set { _command250 = value; }
        }
        #endregion

        #region IAutoDIS
        /// <summary>
        /// IAutoDIS uses _command251 and is a separate command from the DIS book entries above.
        /// </summary>
        public ICommand IAutoDIS
        {
            get { return _command251; }
            private set { _command251 = value; }
        }
        #endregion
        #region IInstaClientMaster
        /// <summary>
        /// The Insta client entries use _command252, _command253 and _command254 for master, verify
        /// and unverify, each held in its own field.
        /// </summary>
        public ICommand IInstaClientMaster
        {
            get { return _command252; }
            private set { _command252 = value; }
        }
        #endregion

        #region IInstaClientVerify
        public ICommand IInstaClientVerify
        {
            get { return _command253; }
            private set { _command253 = value; }
        }
        #endregion

        #region IInstaClientUnVerify
        public ICommand IInstaClientUnVerify
        {
            get { return _command254; }
            private set { _command254 = value; }
        }
        #endregion

        #region ICDSLMasters
        /// <summary>
        /// ICDSLMasters reads _command255, the last field in the sequence. Counting from
        /// _command168 gives 255 - 168 + 1 = 88 properties, one per field with none reused.
        /// </summary>
        public ICommand ICDSLMasters
        {
            get { return _command255; }
            private set { _command255 = value; }
        }
        #endregion
    }
}
