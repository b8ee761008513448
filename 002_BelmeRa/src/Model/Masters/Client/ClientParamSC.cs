using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class ClientParamSC : ModelBase<ClientParamSC>
    {
        private NomineeSC _NomineeSC;
        [DataMember]
        public NomineeSC NomineeSC
        {
            get { return _NomineeSC; }
            set { SetValue(ref _NomineeSC, value, "NomineeSC"); }
        }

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
        private ClientBaseSC _ClientBaseSC;
        [DataMember]
        public ClientBaseSC ClientBaseSC
        {
            get { return _ClientBaseSC; }
            set { SetValue(ref _ClientBaseSC, value, "ClientBaseSC"); }
        }

        private SecondThirdHolderSC _ModifySecondHolderSC;
        [DataMember]
        public SecondThirdHolderSC ModifySecondHolderSC
        {
            get { return _ModifySecondHolderSC; }
            set { SetValue(ref _ModifySecondHolderSC, value, "ModifySecondHolderSC"); }
        }

        private SecondThirdHolderSC _ModifyThirdHolderSC;
        [DataMember]
        public SecondThirdHolderSC ModifyThirdHolderSC
        {
            get { return _ModifyThirdHolderSC; }
            set { SetValue(ref _ModifyThirdHolderSC, value, "ModifyThirdHolderSC"); }
        }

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

        private Dictionary<string, byte[]> _ModifyBOSingnatureImages;
        [DataMember]
        public Dictionary<string, byte[]> ModifyBOSingnatureImages
        {
            get { return _ModifyBOSingnatureImages; }
            set { SetValue(ref _ModifyBOSingnatureImages, value, "ModifyBOSingnatureImages"); }
        }

        private string _iCImportFileName2;
        [DataMember]
        public string iCImportFileName2
        {
            get { return _iCImportFileName2; }
            set { SetValue(ref _iCImportFileName2, value, "iCImportFileName2"); }
        }

    }
}
