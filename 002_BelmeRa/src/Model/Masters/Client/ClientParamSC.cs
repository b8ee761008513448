/*
 * Gathers a client's record as one serializable parameter object that nests many sub-contracts: a
 * NomineeSC property for each of the numbered nominee types, holder objects paired by type,
 * back-office sections, UCC, PMS, minor and incapacitation details, signature images and two
 * series of import file-name strings. Every public property is a DataMember backed by a private
 * field, and its setter hands the field by reference, the new value and the property name to the
 * base class's SetValue. The class only carries data and holds no logic. Every reference-typed
 * property starts as null and NNOMINEENO starts as 0 until a caller assigns them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    /// <summary>
    /// The base class is parameterized with this class itself, the same pattern the other contracts
    /// in this namespace follow. DataContract limits serialization to the DataMember properties
    /// below.
    /// </summary>
    [DataContract]
    public class ClientParamSC : ModelBase<ClientParamSC>
    {
        /// <summary>
        /// The nominee properties hold separate types, NomineeSC and NomineeSC2 through
        /// NomineeSC10, rather than a collection. A caller therefore reaches each slot by its own
        /// property, and a loop over nominees has to name every slot explicitly.
        /// </summary>
        private NomineeSC _NomineeSC;
        [DataMember]
        public NomineeSC NomineeSC
        {
            get { return _NomineeSC; }
            set { SetValue(ref _NomineeSC, value, "NomineeSC"); }
        }

        /// <summary>
        /// Members are declared out of numeric order, but DataContractSerializer orders them by
        /// name anyway. Among the NomineeSC members, NomineeSC10 sorts right after NomineeSC and
        /// ahead of NomineeSC2, because '1' precedes '2'.
        /// </summary>
        private NomineeSC10 _NomineeSC10;
        [DataMember]
        public NomineeSC10 NomineeSC10
        {
            get { return _NomineeSC10; }
            set { SetValue(ref _NomineeSC10, value, "NomineeSC10"); }
        }

        private NomineeSC2 _NomineeSC2;
        [DataMember]
        public NomineeSC2 NomineeSC2
        {
            get { return _NomineeSC2; }
            set { SetValue(ref _NomineeSC2, value, "NomineeSC2"); }
        }

        private NomineeSC3 _NomineeSC3;
        [DataMember]
        public NomineeSC3 NomineeSC3
        {
            get { return _NomineeSC3; }
            set { SetValue(ref _NomineeSC3, value, "NomineeSC3"); }
        }

        private NomineeSC4 _NomineeSC4;
        [DataMember]
        public NomineeSC4 NomineeSC4
        {
            get { return _NomineeSC4; }
            set { SetValue(ref _NomineeSC4, value, "NomineeSC4"); }
        }

        private NomineeSC5 _NomineeSC5;
        [DataMember]
        public NomineeSC5 NomineeSC5
        {
            get { return _NomineeSC5; }
            set { SetValue(ref _NomineeSC5, value, "NomineeSC5"); }
        }

        private NomineeSC6 _NomineeSC6;
        [DataMember]
        public NomineeSC6 NomineeSC6
        {
            get { return _NomineeSC6; }
            set { SetValue(ref _NomineeSC6, value, "NomineeSC6"); }
        }

        private NomineeSC7 _NomineeSC7;
        [DataMember]
        public NomineeSC7 NomineeSC7
        {
            get { return _NomineeSC7; }
            set { SetValue(ref _NomineeSC7, value, "NomineeSC7"); }
        }

        private NomineeSC8 _NomineeSC8;
        [DataMember]
        public NomineeSC8 NomineeSC8
        {
            get { return _NomineeSC8; }
            set { SetValue(ref _NomineeSC8, value, "NomineeSC8"); }
        }

        private NomineeSC9 _NomineeSC9;
        [DataMember]
        public NomineeSC9 NomineeSC9
        {
            get { return _NomineeSC9; }
            set { SetValue(ref _NomineeSC9, value, "NomineeSC9"); }
        }

        /// <summary>
        /// The iCImportFileName series is a run of plain strings with no link to the ImportFileName
        /// series further down. Setting one never fills or checks its counterpart with the same
        /// number.
        /// </summary>
        private string _iCImportFileName1;
        [DataMember]
        public string iCImportFileName1
        {
            get { return _iCImportFileName1; }
            set { SetValue(ref _iCImportFileName1, value, "iCImportFileName1"); }
        }

        private string _iCImportFileName10;
        [DataMember]
        public string iCImportFileName10
        {
            get { return _iCImportFileName10; }
            set { SetValue(ref _iCImportFileName10, value, "iCImportFileName10"); }
        }

        private string _iCImportFileName3;
        [DataMember]
        public string iCImportFileName3
        {
            get { return _iCImportFileName3; }
            set { SetValue(ref _iCImportFileName3, value, "iCImportFileName3"); }
        }

        private string _iCImportFileName4;
        [DataMember]
        public string iCImportFileName4
        {
            get { return _iCImportFileName4; }
            set { SetValue(ref _iCImportFileName4, value, "iCImportFileName4"); }
        }
        /// <summary>
        /// ClientBaseSC is the declared type of four properties: this one, ModifyBankDetails,
        /// ModifyOtherDetails and ModifyAuthorisedSignatory. Each is a separate field, so assigning
        /// one leaves the other three untouched.
        /// </summary>
        private ClientBaseSC _ClientBaseSC;
        [DataMember]
        public ClientBaseSC ClientBaseSC
        {
            get { return _ClientBaseSC; }
            set { SetValue(ref _ClientBaseSC, value, "ClientBaseSC"); }
        }

        /// <summary>
        /// SecondThirdHolderSC is the declared type of three properties here: ModifySecondHolderSC,
        /// ModifyThirdHolderSC and SecondThirdHolderSC. The same pairing by type repeats for the
        /// fourth and fifth holders, the sixth and seventh, and the eighth and ninth.
        /// </summary>
        private SecondThirdHolderSC _ModifySecondHolderSC;
        [DataMember]
        public SecondThirdHolderSC ModifySecondHolderSC
        {
            get { return _ModifySecondHolderSC; }
            set { SetValue(ref _ModifySecondHolderSC, value, "ModifySecondHolderSC"); }
        }

        /// <summary>
        /// DataContractSerializer does not preserve object references by default. If one instance
        /// is assigned to both this property and ModifySecondHolderSC, it is written twice and
        /// deserializes as two independent objects, so later edits to one no longer show in the
        /// other.
        /// </summary>
        private SecondThirdHolderSC _ModifyThirdHolderSC;
        [DataMember]
        public SecondThirdHolderSC ModifyThirdHolderSC
        {
            get { return _ModifyThirdHolderSC; }
            set { SetValue(ref _ModifyThirdHolderSC, value, "ModifyThirdHolderSC"); }
        }

        /// <summary>
        /// The setter replaces only the reference. Changing a property inside the assigned
        /// FourthFifthHolderSC afterwards does not pass through this class's setter or its SetValue
        /// call.
        /// </summary>
        private FourthFifthHolderSC _ModifyFourthHolderSC;
        [DataMember]
        public FourthFifthHolderSC ModifyFourthHolderSC
        {
            get { return _ModifyFourthHolderSC; }
            set { SetValue(ref _ModifyFourthHolderSC, value, "ModifyFourthHolderSC"); }
        }

        private FourthFifthHolderSC _ModifyFifthHolderSC;
        [DataMember]
        public FourthFifthHolderSC ModifyFifthHolderSC
        {
            get { return _ModifyFifthHolderSC; }
            set { SetValue(ref _ModifyFifthHolderSC, value, "ModifyFifthHolderSC"); }
        }

        private SixthSeventhHolderSC _ModifySixthHolderSC;
        [DataMember]
        public SixthSeventhHolderSC ModifySixthHolderSC
        {
            get { return _ModifySixthHolderSC; }
            set { SetValue(ref _ModifySixthHolderSC, value, "ModifySixthHolderSC"); }
        }

        private SixthSeventhHolderSC _ModifySeventhHolderSC;
        [DataMember]
        public SixthSeventhHolderSC ModifySeventhHolderSC
        {
            get { return _ModifySeventhHolderSC; }
            set { SetValue(ref _ModifySeventhHolderSC, value, "ModifySeventhHolderSC"); }
        }

        private EighthNinethHolderSC _ModifyEighthHolderSC;
        [DataMember]
        public EighthNinethHolderSC ModifyEighthHolderSC
        {
            get { return _ModifyEighthHolderSC; }
            set { SetValue(ref _ModifyEighthHolderSC, value, "ModifyEighthHolderSC"); }
        }

        private EighthNinethHolderSC _ModifyNinethHolderSC;
        [DataMember]
        public EighthNinethHolderSC ModifyNinethHolderSC
        {
            get { return _ModifyNinethHolderSC; }
            set { SetValue(ref _ModifyNinethHolderSC, value, "ModifyNinethHolderSC"); }
        }

        /// <summary>
        /// TenthHolderSC is the one holder type with no pairing here. It backs both
        /// ModifyTenthHolderSC and TenthHolderSC.
        /// </summary>
        private TenthHolderSC _ModifyTenthHolderSC;
        [DataMember]
        public TenthHolderSC ModifyTenthHolderSC
        {
            get { return _ModifyTenthHolderSC; }
            set { SetValue(ref _ModifyTenthHolderSC, value, "ModifyTenthHolderSC"); }
        }

        private ClientBaseSC _ModifyBankDetails;
        [DataMember]
        public ClientBaseSC ModifyBankDetails
        {
            get { return _ModifyBankDetails; }
            set { SetValue(ref _ModifyBankDetails, value, "ModifyBankDetails"); }
        }

        /// <summary>
        /// The minor details come from a separate MinorSC contract. It is null until a caller
        /// assigns it, and serializes as nil in that state.
        /// </summary>
        private MinorSC _MinorDetailSC;
        [DataMember]
        public MinorSC MinorDetailSC
        {
            get { return _MinorDetailSC; }
            set { SetValue(ref _MinorDetailSC, value, "MinorDetailSC"); }
        }

        private ClientBaseSC _ModifyOtherDetails;
        [DataMember]
        public ClientBaseSC ModifyOtherDetails
        {
            get { return _ModifyOtherDetails; }
            set { SetValue(ref _ModifyOtherDetails, value, "ModifyOtherDetails"); }
        }

        /// <summary>
        /// ModifyPermanentSC has the declared type BackOfficeThirdSC, the same type as the
        /// BackOfficeThirdSC property below, even though its name follows the Modify prefix rather
        /// than the BackOffice names.
        /// </summary>
        private BackOfficeThirdSC _ModifyPermanentSC;
        [DataMember]
        public BackOfficeThirdSC ModifyPermanentSC
        {
            get { return _ModifyPermanentSC; }
            set { SetValue(ref _ModifyPermanentSC, value, "ModifyPermanentSC"); }
        }

        private BackOfficeSecondSC _BackOfficeSecondSC;
        [DataMember]
        public BackOfficeSecondSC BackOfficeSecondSC
        {
            get { return _BackOfficeSecondSC; }
            set { SetValue(ref _BackOfficeSecondSC, value, "BackOfficeSecondSC"); }
        }

        private ClientBaseSC _ModifyAuthorisedSignatory;
        [DataMember]
        public ClientBaseSC ModifyAuthorisedSignatory
        {
            get { return _ModifyAuthorisedSignatory; }
            set { SetValue(ref _ModifyAuthorisedSignatory, value, "ModifyAuthorisedSignatory"); }
        }

        private BOPOAHolderSC _BOPOAHolderSC;
        [DataMember]
        public BOPOAHolderSC BOPOAHolderSC
        {
            get { return _BOPOAHolderSC; }
            set { SetValue(ref _BOPOAHolderSC, value, "BOPOAHolderSC"); }
        }

        /// <summary>
        /// The type is written with its full namespace, BelmeRa.Model.Masters.ClientModify, which
        /// fixes the BOSignatureSC this member uses regardless of any other type with that short
        /// name in scope.
        /// </summary>
        private BelmeRa.Model.Masters.ClientModify.BOSignatureSC _ModifyBOSignatureSC;
        [DataMember]
        public BelmeRa.Model.Masters.ClientModify.BOSignatureSC ModifyBOSignatureSC
        {
            get { return _ModifyBOSignatureSC; }
            set { SetValue(ref _ModifyBOSignatureSC, value, "ModifyBOSignatureSC"); }
        }

        private UCCSC _ModifyUCCHolderSC;
        [DataMember]
        public UCCSC ModifyUCCHolderSC
        {
            get { return _ModifyUCCHolderSC; }
            set { SetValue(ref _ModifyUCCHolderSC, value, "ModifyUCCHolderSC"); }
        }

        private PMSDetailsSC _PMSDetailsSC;
        [DataMember]
        public PMSDetailsSC PMSDetailsSC
        {
            get { return _PMSDetailsSC; }
            set { SetValue(ref _PMSDetailsSC, value, "PMSDetailsSC"); }
        }

        private MarkForIncapacitationSC _MarkForIncapacitationSC;
        [DataMember]
        public MarkForIncapacitationSC MarkForIncapacitationSC
        {
            get { return _MarkForIncapacitationSC; }
            set { SetValue(ref _MarkForIncapacitationSC, value, "MarkForIncapacitationSC"); }
        }

        /// <summary>
        /// The dictionary maps a string key to raw bytes. Dictionary keys are unique, so adding a
        /// second entry with an existing key through Add throws, while the indexer overwrites the
        /// earlier bytes. In XML, DataContractSerializer writes each byte[] as base64 text, so
        /// large images enlarge the serialized message.
        /// </summary>
        private Dictionary<string, byte[]> _ModifyBOSingnatureImages;
        [DataMember]
        public Dictionary<string, byte[]> ModifyBOSingnatureImages
        {
            get { return _ModifyBOSingnatureImages; }
            // The setter swaps the whole dictionary. Adding or removing entries in the current
            // dictionary changes the contents without going through this setter.
            set { SetValue(ref _ModifyBOSingnatureImages, value, "ModifyBOSingnatureImages"); }
        }

        private string _iCImportFileName2;
        [DataMember]
        public string iCImportFileName2
        {
            get { return _iCImportFileName2; }
            set { SetValue(ref _iCImportFileName2, value, "iCImportFileName2"); }
        }

        /// <summary>
        /// The four BackOffice sections (First, Second, Third and Fourth) each have their own
        /// contract type and their own property. They are declared apart in the class, but
        /// serialization order still comes from the names.
        /// </summary>
        private BackOfficeFirstSC _BackOfficeFirstSC;
        [DataMember]
        public BackOfficeFirstSC BackOfficeFirstSC
        {
            get { return _BackOfficeFirstSC; }
            set { SetValue(ref _BackOfficeFirstSC, value, "BackOfficeFirstSC"); }
        }

        private BackOfficeThirdSC _BackOfficeThirdSC;
        [DataMember]
        public BackOfficeThirdSC BackOfficeThirdSC
        {
            get { return _BackOfficeThirdSC; }
            set { SetValue(ref _BackOfficeThirdSC, value, "BackOfficeThirdSC"); }
        }

        private BackOfficeFourthSC _BackOfficeFourthSC;
        [DataMember]
        public BackOfficeFourthSC BackOfficeFourthSC
        {
            get { return _BackOfficeFourthSC; }
            set { SetValue(ref _BackOfficeFourthSC, value, "BackOfficeFourthSC"); }
        }

        private SecondThirdHolderSC _SecondThirdHolderSC;
        [DataMember]
        public SecondThirdHolderSC SecondThirdHolderSC
        {
            get { return _SecondThirdHolderSC; }
            set { SetValue(ref _SecondThirdHolderSC, value, "SecondThirdHolderSC"); }
        }

        private FourthFifthHolderSC _FourthFifthHolderSC;
        [DataMember]
        public FourthFifthHolderSC FourthFifthHolderSC
        {
            get { return _FourthFifthHolderSC; }
            set { SetValue(ref _FourthFifthHolderSC, value, "FourthFifthHolderSC"); }
        }

        private SixthSeventhHolderSC _SixthSeventhHolderSC;
        [DataMember]
        public SixthSeventhHolderSC SixthSeventhHolderSC
        {
            get { return _SixthSeventhHolderSC; }
            set { SetValue(ref _SixthSeventhHolderSC, value, "SixthSeventhHolderSC"); }
        }

        private EighthNinethHolderSC _EighthNinethHolderSC;
        [DataMember]
        public EighthNinethHolderSC EighthNinethHolderSC
        {
            get { return _EighthNinethHolderSC; }
            set { SetValue(ref _EighthNinethHolderSC, value, "EighthNinethHolderSC"); }
        }

        private TenthHolderSC _TenthHolderSC;
        [DataMember]
        public TenthHolderSC TenthHolderSC
        {
            get { return _TenthHolderSC; }
            set { SetValue(ref _TenthHolderSC, value, "TenthHolderSC"); }
        }

        /// <summary>
        /// UCCSC backs both UccDetailSC and ModifyUCCHolderSC. They are two independent fields, so
        /// a caller that fills one must assign the other separately if both are needed.
        /// </summary>
        private UCCSC _UccDetailSC;
        [DataMember]
        public UCCSC UccDetailSC
        {
            get { return _UccDetailSC; }
            set { SetValue(ref _UccDetailSC, value, "UccDetailSC"); }
        }

        /// <summary>
        /// ModUserDefined is named with its full namespace, BelmeRa.Model.Masters, to fix which
        /// type is used. The property shares its type's name, which C# allows.
        /// </summary>
        private BelmeRa.Model.Masters.ModUserDefined _ModUserDefined;
        [DataMember]
        public BelmeRa.Model.Masters.ModUserDefined ModUserDefined
        {
            get { return _ModUserDefined; }
            set { SetValue(ref _ModUserDefined, value, "ModUserDefined"); }
        }

        /// <summary>
        /// NNOMINEENO is the only value-type member, so it can never be null. Left unset, it
        /// serializes as 0, and nothing in this class ties its value to how many NomineeSC slots
        /// are filled.
        /// </summary>
        private int _NNOMINEENO;
        [DataMember]
        public int NNOMINEENO
        {
            get { return _NNOMINEENO; }
            set { SetValue(ref _NNOMINEENO, value, "NNOMINEENO"); }
        }

        /// <summary>
        /// The NOMINEE2ANDNOMINEE3 members are four free-form strings. No code here fills them from
        /// NomineeSC2 or NomineeSC3, so any agreement with those objects is left to the caller.
        /// </summary>
        private string _CNOMINEE2ANDNOMINEE3DETAILS;
        [DataMember]
        public string CNOMINEE2ANDNOMINEE3DETAILS
        {
            get { return _CNOMINEE2ANDNOMINEE3DETAILS; }
            set { SetValue(ref _CNOMINEE2ANDNOMINEE3DETAILS, value, "CNOMINEE2ANDNOMINEE3DETAILS"); }
        }

        private string _CNOMINEE2ANDNOMINEE3GUARDIANDETAILS;
        [DataMember]
        public string CNOMINEE2ANDNOMINEE3GUARDIANDETAILS
        {
            get { return _CNOMINEE2ANDNOMINEE3GUARDIANDETAILS; }
            set { SetValue(ref _CNOMINEE2ANDNOMINEE3GUARDIANDETAILS, value, "CNOMINEE2ANDNOMINEE3GUARDIANDETAILS"); }
        }

        /// <summary>
        /// NOMINEE2ANDNOMINEE3 and CNOMINEE2ANDNOMINEE3DETAILS are distinct members with distinct
        /// element names. Swapping one for the other changes the data that a peer reads.
        /// </summary>
        private string _NOMINEE2ANDNOMINEE3;
        [DataMember]
        public string NOMINEE2ANDNOMINEE3
        {
            get { return _NOMINEE2ANDNOMINEE3; }
            set { SetValue(ref _NOMINEE2ANDNOMINEE3, value, "NOMINEE2ANDNOMINEE3"); }
        }

        private string _NOMINEE2ANDNOMINEE3GUARDIAN;
        [DataMember]
        public string NOMINEE2ANDNOMINEE3GUARDIAN
        {
            get { return _NOMINEE2ANDNOMINEE3GUARDIAN; }
            set { SetValue(ref _NOMINEE2ANDNOMINEE3GUARDIAN, value, "NOMINEE2ANDNOMINEE3GUARDIAN"); }
        }

        /// <summary>
        /// The ImportFileName series runs parallel to the iCImportFileName series but is stored
        /// separately. Neither series is checked for null, empty or duplicate names before storage.
        /// </summary>
        private string _ImportFileName1;
        [DataMember]
        public string ImportFileName1
        {
            get { return _ImportFileName1; }
            set { SetValue(ref _ImportFileName1, value, "ImportFileName1"); }
        }

        private string _ImportFileName2;
        [DataMember]
        public string ImportFileName2
        {
            get { return _ImportFileName2; }
            set { SetValue(ref _ImportFileName2, value, "ImportFileName2"); }
        }

        private string _ImportFileName3;
        [DataMember]
        public string ImportFileName3
        {
            get { return _ImportFileName3; }
            set { SetValue(ref _ImportFileName3, value, "ImportFileName3"); }
        }

        private string _ImportFileName4;
        [DataMember]
        public string ImportFileName4
        {
            get { return _ImportFileName4; }
            set { SetValue(ref _ImportFileName4, value, "ImportFileName4"); }
        }

        private string _ImportFileName5;
        [DataMember]
        public string ImportFileName5
        {
            get { return _ImportFileName5; }
            set { SetValue(ref _ImportFileName5, value, "ImportFileName5"); }
        }

        private string _ImportFileName6;
        [DataMember]
        public string ImportFileName6
        {
            get { return _ImportFileName6; }
            set { SetValue(ref _ImportFileName6, value, "ImportFileName6"); }
        }

        private string _ImportFileName7;
        [DataMember]
        public string ImportFileName7
        {
            get { return _ImportFileName7; }
            set { SetValue(ref _ImportFileName7, value, "ImportFileName7"); }
        }

        private string _ImportFileName9;
        [DataMember]
        public string ImportFileName9
        {
            get { return _ImportFileName9; }
            set { SetValue(ref _ImportFileName9, value, "ImportFileName9"); }
        }

        private string _ImportFileName10;
        [DataMember]
        public string ImportFileName10
        {
            get { return _ImportFileName10; }
            set { SetValue(ref _ImportFileName10, value, "ImportFileName10"); }
        }

        /// <summary>
        /// With ordinal ordering, ImportFileName10 through ImportFileName14 serialize right after
        /// ImportFileName1 and before ImportFileName2, because '1' followed by a digit sorts ahead
        /// of '2'.
        /// </summary>
        private string _ImportFileName11;
        [DataMember]
        public string ImportFileName11
        {
            get { return _ImportFileName11; }
            set { SetValue(ref _ImportFileName11, value, "ImportFileName11"); }
        }

        private string _ImportFileName12;
        [DataMember]
        public string ImportFileName12
        {
            get { return _ImportFileName12; }
            set { SetValue(ref _ImportFileName12, value, "ImportFileName12"); }
        }

        private string _ImportFileName13;
        [DataMember]
        public string ImportFileName13
        {
            get { return _ImportFileName13; }
            set { SetValue(ref _ImportFileName13, value, "ImportFileName13"); }
        }

        private string _ImportFileName14;
        [DataMember]
        public string ImportFileName14
        {
            get { return _ImportFileName14; }
            set { SetValue(ref _ImportFileName14, value, "ImportFileName14"); }
        }

        /// <summary>
        /// This later run of the iCImportFileName series follows the same pattern as the earlier
        /// one: a string per number, each stored as given and each set independently.
        /// </summary>
        private string _iCImportFileName5;
        [DataMember]
        public string iCImportFileName5
        {
            get { return _iCImportFileName5; }
            set { SetValue(ref _iCImportFileName5, value, "iCImportFileName5"); }
        }

        private string _iCImportFileName6;
        [DataMember]
        public string iCImportFileName6
        {
            get { return _iCImportFileName6; }
            set { SetValue(ref _iCImportFileName6, value, "iCImportFileName6"); }
        }

        private string _iCImportFileName7;
        [DataMember]
        public string iCImportFileName7
        {
            get { return _iCImportFileName7; }
            set { SetValue(ref _iCImportFileName7, value, "iCImportFileName7"); }
        }

        private string _iCImportFileName9;
        [DataMember]
        public string iCImportFileName9
        {
            get { return _iCImportFileName9; }
            set { SetValue(ref _iCImportFileName9, value, "iCImportFileName9"); }
        }

        private string _iCImportFileName11;
        [DataMember]
        public string iCImportFileName11
        {
            get { return _iCImportFileName11; }
            set { SetValue(ref _iCImportFileName11, value, "iCImportFileName11"); }
        }

        private string _iCImportFileName12;
        [DataMember]
        public string iCImportFileName12
        {
            get { return _iCImportFileName12; }
            set { SetValue(ref _iCImportFileName12, value, "iCImportFileName12"); }
        }

        private string _iCImportFileName13;
        [DataMember]
        public string iCImportFileName13
        {
            get { return _iCImportFileName13; }
            set { SetValue(ref _iCImportFileName13, value, "iCImportFileName13"); }
        }

        private string _iCImportFileName14;
        [DataMember]
        public string iCImportFileName14
        {
            get { return _iCImportFileName14; }
            // Like every other setter in this class, this one routes through SetValue with its own
            // name as a literal. Adding a property means repeating the same field, the DataMember
            // attribute and the SetValue call, or the new value will not travel with the contract.
            set { SetValue(ref _iCImportFileName14, value, "iCImportFileName14"); }
        }
    }
}
