/*
 * Code-behind for a nominee-entry user control. Each DataN property reads or replaces the
 * DataContext of one detail panel, so the record a caller assigns is the one that panel's bindings
 * edit. The SetNomineeDetailsNEnabled methods turn the same 26 input controls on or off for one
 * numbered block. NomineeDetails2Cleared wipes block 2's controls when it is told the block is
 * off. The constructor starts the Nominee2 control disabled, and callers are left to enable each
 * block and set its data.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using BelmeRa.Model.HelpList;
using BelmeRa.Model.Masters.Client;
using System.Windows;
using DevExpress.Xpf.Core;
using BelmeRa.BLL;
using BelmeRa.Model;
using DevExpress.Xpf.Grid;
using DevExpress.XtraReports;
using DevExpress.Data.Filtering;

namespace BelmeRa.Masters.Client
{
    public partial class Nominee : UserControl
    {
        /// <summary>
        /// Backing field for CurrParent, returned and replaced as-is with no validation or change
        /// notification.
        /// </summary>
        private ClientBase _CurrParent;
        /// <summary>
        /// Backing store for CountryListData; it holds whatever list reference the caller assigns,
        /// including null.
        /// </summary>
        private List<CountrySC> _CountryListData;
        /// <summary>
        /// Backing store for PinListData; it behaves the same way as the country list.
        /// </summary>
        private List<PinCodeSC> _PinListData;

        /// <summary>
        /// Builds the visual tree first, then puts the control into its starting enabled state and
        /// hooks the Loaded handler.
        /// </summary>
        public Nominee()
        {
            // This must run first, because the named elements such as Nominee2 only exist after
            // InitializeComponent has built the tree.
            this.InitializeComponent();
            // Insert code required on object creation below this point.
            Nominee2.IsEnabled = false;
            // Loaded can fire again each time the control is re-inserted into a visual tree, so
            // Nominee_Loaded may run more than once per instance.
            this.Loaded+=new RoutedEventHandler(Nominee_Loaded);
        }

        /// <summary>
        /// Plain pass-through to _CurrParent, with no side effects on get or set.
        /// </summary>
        public ClientBase CurrParent
        {
            get { return _CurrParent; }
            set { _CurrParent = value; }
        }

        /// <summary>
        /// The explicit cast returns null when cDataPanel has no DataContext, and throws
        /// InvalidCastException if the context holds some other type. Setting it rebinds every
        /// control inside the panel to the new record. The same pattern applies to Data2 through
        /// Data11.
        /// </summary>
        public NomineeSC Data1
        {
            get { return (NomineeSC)cDataPanel.DataContext; }
            set { cDataPanel.DataContext = value; }
        }

        /// <summary>
        /// Second-nominee record, bound through NomineeDetails2. NomineeDetails2Cleared writes
        /// through this getter, so it must be non-null before that method is called with false.
        /// </summary>
        public NomineeSC2 Data2
        {
            get { return (NomineeSC2)this.NomineeDetails2.DataContext; }
            set { this.NomineeDetails2.DataContext = value; }
        }

        /// <summary>
        /// Each numbered property Data3 to Data10 pairs its own NomineeSCn type with the matching
        /// NomineeDetailsn panel. Assigning the wrong type is caught at compile time, but a
        /// mismatched DataContext set elsewhere fails on read.
        /// </summary>
        public NomineeSC3 Data3
        {
            get { return (NomineeSC3)this.NomineeDetails3.DataContext; }
            set { this.NomineeDetails3.DataContext = value; }
        }

        public NomineeSC4 Data4
        {
            get { return (NomineeSC4)this.NomineeDetails4.DataContext; }
            set { this.NomineeDetails4.DataContext = value; }
        }

        public NomineeSC5 Data5
        {
            get { return (NomineeSC5)this.NomineeDetails5.DataContext; }
            set { this.NomineeDetails5.DataContext = value; }
        }

        public NomineeSC6 Data6
        {
            get { return (NomineeSC6)this.NomineeDetails6.DataContext; }
            set { this.NomineeDetails6.DataContext = value; }
        }

        public NomineeSC7 Data7
        {
            get { return (NomineeSC7)this.NomineeDetails7.DataContext; }
            set { this.NomineeDetails7.DataContext = value; }
        }

        public NomineeSC8 Data8
        {
            get { return (NomineeSC8)this.NomineeDetails8.DataContext; }
            set { this.NomineeDetails8.DataContext = value; }
        }

        public NomineeSC9 Data9
        {
            get { return (NomineeSC9)this.NomineeDetails9.DataContext; }
            set { this.NomineeDetails9.DataContext = value; }
        }

        public NomineeSC10 Data10
        {
            get { return (NomineeSC10)this.NomineeDetails10.DataContext; }
            set { this.NomineeDetails10.DataContext = value; }
        }

        /// <summary>
        /// Minor details use a separate MinorSC record, held in the Minordetails panel's
        /// DataContext rather than in a numbered nominee block.
        /// </summary>
        public MinorSC Data11
        {
            get { return (MinorSC)this.Minordetails.DataContext; }
            set { this.Minordetails.DataContext = value; }
        }

        /// <summary>
        /// A simple holder for a country list, with no copying and no change notification to bound
        /// controls.
        /// </summary>
        public List<CountrySC> CountryListData
        {
            get { return _CountryListData; }
            set { _CountryListData = value; }
        }
        /// <summary>
        /// A simple holder for a pin code list, following the same pattern as CountryListData.
        /// </summary>
        public List<PinCodeSC> PinListData
        {
            get { return _PinListData; }
            set { _PinListData = value; }
        }

        /// <summary>
        /// Sets IsEnabled to vValue on all 26 inputs of block 2, including both exemption toggles.
        /// It only changes interactivity and leaves existing values in place, so pair it with
        /// NomineeDetails2Cleared when the data should go as well.
        /// </summary>
        public void SetNomineeDetails2Enabled(bool vValue)
        {
            NMDNameType2.IsEnabled = vValue;
            NMDName2.IsEnabled = vValue;
            NMDDOB2.IsEnabled = vValue;
            NMDTaxResCitizenOthThanIndiaYN2.IsEnabled = vValue;
            NMDPANNo2.IsEnabled = vValue;
            NMDPANCNO2.IsEnabled = vValue;
            NMDPANExempt2.IsEnabled = vValue;
            NMDPANExmptCat2.IsEnabled = vValue;
            NMDCKYCNO2.IsEnabled = vValue;
            NMDGuardianNameTyp2.IsEnabled = vValue;
            NMDGuardianName2.IsEnabled = vValue;
            NMDGuardianPANNo2.IsEnabled = vValue;
            NMDGuardianPANExempt2.IsEnabled = vValue;
            NMDGuardianPANCNO2.IsEnabled = vValue;
            NMDGuardianPANExmptCat2.IsEnabled = vValue;
            NMDGuardianRelationship2.IsEnabled = vValue;
            NMDOccupationCode2.IsEnabled = vValue;
            NMDSharePer2.IsEnabled = vValue;
            NMDDocumentTypeCode2.IsEnabled = vValue;
            NMDDocumentDetails2.IsEnabled = vValue;
            NMDAddressType2.IsEnabled = vValue;
            NMDAddress12.IsEnabled = vValue;
            NMDAddress22.IsEnabled = vValue;
            NMDAddress32.IsEnabled = vValue;
            NMDCountry2.IsEnabled = vValue;
            NMDPincode2.IsEnabled = vValue;
        }



        /// <summary>
        /// Does nothing when vValue is true. When it is false, it resets block 2, so a caller can
        /// pass the same flag used for SetNomineeDetails2Enabled. NMDNameType2 and
        /// NMDGuardianPANExempt2 are not reset here and keep their values.
        /// </summary>
        public void NomineeDetails2Cleared(bool vValue)
        {
            // The reset runs only for false, which matches a block being switched off.
            if (vValue == false)
            {
                // Goes through Data2, so it throws NullReferenceException if no NomineeSC2 has
                // been assigned. The date is cleared on the record itself as well as through the
                // NMDDOB2 text.
                this.Data2.DNOMINEEDOB = null;
                // Setting Text to null empties each text-style input. Whether that also reaches
                // the bound record depends on each control's binding.
                NMDName2.Text = null;
                NMDDOB2.Text = null;
                NMDTaxResCitizenOthThanIndiaYN2.Text = null;
                // The PAN exemption input is a checkable control, so it is reset by unchecking it
                // rather than by clearing text.
                NMDPANExempt2.IsChecked = false;
                NMDPANNo2.Text = null;
                NMDPANCNO2.Text = null;
                NMDPANExmptCat2.Text = null;
                NMDCKYCNO2.Text = null;
                // The guardian fields are cleared along with the nominee's own fields, so no
                // guardian data stays behind for a blank nominee.
                NMDGuardianNameTyp2.Text = null; 
                NMDGuardianName2.Text = null; 
                NMDGuardianPANNo2.Text = null; 
                NMDGuardianPANCNO2.Text = null; 
                NMDGuardianPANExmptCat2.Text = null; 
                NMDGuardianRelationship2.Text = null; 
                NMDOccupationCode2.Text = null; 
                NMDSharePer2.Text = null; 
                NMDDocumentTypeCode2.Text = null; 
                NMDDocumentDetails2.Text = null; 
                // The address, country and pin code inputs come last, and clearing them empties
                // the whole address section of block 2.
                NMDAddressType2.Text = null; 
                NMDAddress12.Text = null; 
                NMDAddress22.Text = null; 
                NMDAddress32.Text = null; 
                NMDCountry2.Text = null; 
                NMDPincode2.Text = null; 
            }
        }


        /// <summary>
        /// Same 26-control toggle as block 2, applied to the block 3 controls whose names end in 3.
        /// It leaves values untouched and clears nothing.
        /// </summary>
        public void SetNomineeDetails3Enabled(bool vValue)
        {
            NMDNameType3.IsEnabled = vValue;
            NMDName3.IsEnabled = vValue;
            NMDDOB3.IsEnabled = vValue;
            NMDTaxResCitizenOthThanIndiaYN3.IsEnabled = vValue;
            NMDPANNo3.IsEnabled = vValue;
            NMDPANCNO3.IsEnabled = vValue;
            NMDPANExempt3.IsEnabled = vValue;
            NMDPANExmptCat3.IsEnabled = vValue;
            NMDCKYCNO3.IsEnabled = vValue;
            NMDGuardianNameTyp3.IsEnabled = vValue;
            NMDGuardianName3.IsEnabled = vValue;
            NMDGuardianPANNo3.IsEnabled = vValue;
            NMDGuardianPANExempt3.IsEnabled = vValue;
            NMDGuardianPANCNO3.IsEnabled = vValue;
            NMDGuardianPANExmptCat3.IsEnabled = vValue;
            NMDGuardianRelationship3.IsEnabled = vValue;
            NMDOccupationCode3.IsEnabled = vValue;
            NMDSharePer3.IsEnabled = vValue;
            NMDDocumentTypeCode3.IsEnabled = vValue;
            NMDDocumentDetails3.IsEnabled = vValue;
            NMDAddressType3.IsEnabled = vValue;
            NMDAddress13.IsEnabled = vValue;
            NMDAddress23.IsEnabled = vValue;
            NMDAddress33.IsEnabled = vValue;
            NMDCountry3.IsEnabled = vValue;
            NMDPincode3.IsEnabled = vValue;
        }

        /// <summary>
        /// The block 4 toggle uses the same control order as the other blocks. A field added to the
        /// layout must be added to every one of these methods to stay in step.
        /// </summary>
        public void SetNomineeDetails4Enabled(bool vValue)
        {
            NMDNameType4.IsEnabled = vValue;
            NMDName4.IsEnabled = vValue;
            NMDDOB4.IsEnabled = vValue;
            NMDTaxResCitizenOthThanIndiaYN4.IsEnabled = vValue;
            NMDPANNo4.IsEnabled = vValue;
            NMDPANCNO4.IsEnabled = vValue;
            NMDPANExempt4.IsEnabled = vValue;
            NMDPANExmptCat4.IsEnabled = vValue;
            NMDCKYCNO4.IsEnabled = vValue;
            NMDGuardianNameTyp4.IsEnabled = vValue;
            NMDGuardianName4.IsEnabled = vValue;
            NMDGuardianPANNo4.IsEnabled = vValue;
            NMDGuardianPANExempt4.IsEnabled = vValue;
            NMDGuardianPANCNO4.IsEnabled = vValue;
            NMDGuardianPANExmptCat4.IsEnabled = vValue;
            NMDGuardianRelationship4.IsEnabled = vValue;
            NMDOccupationCode4.IsEnabled = vValue;
            NMDSharePer4.IsEnabled = vValue;
            NMDDocumentTypeCode4.IsEnabled = vValue;
            NMDDocumentDetails4.IsEnabled = vValue;
            NMDAddressType4.IsEnabled = vValue;
            NMDAddress14.IsEnabled = vValue;
            NMDAddress24.IsEnabled = vValue;
            NMDAddress34.IsEnabled = vValue;
            NMDCountry4.IsEnabled = vValue;
            NMDPincode4.IsEnabled = vValue;
        }

        /// <summary>
        /// The block 5 toggle sets IsEnabled on the nominee, guardian, document and address
        /// controls ending in 5.
        /// </summary>
        public void SetNomineeDetails5Enabled(bool vValue)
        {
            NMDNameType5.IsEnabled = vValue;
            NMDName5.IsEnabled = vValue;
            NMDDOB5.IsEnabled = vValue;
            NMDTaxResCitizenOthThanIndiaYN5.IsEnabled = vValue;
            NMDPANNo5.IsEnabled = vValue;
            NMDPANCNO5.IsEnabled = vValue;
            NMDPANExempt5.IsEnabled = vValue;
            NMDPANExmptCat5.IsEnabled = vValue;
            NMDCKYCNO5.IsEnabled = vValue;
            NMDGuardianNameTyp5.IsEnabled = vValue;
            NMDGuardianName5.IsEnabled = vValue;
            NMDGuardianPANNo5.IsEnabled = vValue;
            NMDGuardianPANExempt5.IsEnabled = vValue;
            NMDGuardianPANCNO5.IsEnabled = vValue;
            NMDGuardianPANExmptCat5.IsEnabled = vValue;
            NMDGuardianRelationship5.IsEnabled = vValue;
            NMDOccupationCode5.IsEnabled = vValue;
            NMDSharePer5.IsEnabled = vValue;
            NMDDocumentTypeCode5.IsEnabled = vValue;
            NMDDocumentDetails5.IsEnabled = vValue;
            NMDAddressType5.IsEnabled = vValue;
            NMDAddress15.IsEnabled = vValue;
            NMDAddress25.IsEnabled = vValue;
            NMDAddress35.IsEnabled = vValue;
            NMDCountry5.IsEnabled = vValue;
            NMDPincode5.IsEnabled = vValue;
        }

        /// <summary>
        /// The block 6 toggle works the same way. Passing false only greys the inputs out, and
        /// their bound values remain.
        /// </summary>
        public void SetNomineeDetails6Enabled(bool vValue)
        {
            NMDNameType6.IsEnabled = vValue;
            NMDName6.IsEnabled = vValue;
            NMDDOB6.IsEnabled = vValue;
            NMDTaxResCitizenOthThanIndiaYN6.IsEnabled = vValue;
            NMDPANNo6.IsEnabled = vValue;
            NMDPANCNO6.IsEnabled = vValue;
            NMDPANExempt6.IsEnabled = vValue;
            NMDPANExmptCat6.IsEnabled = vValue;
            NMDCKYCNO6.IsEnabled = vValue;
            NMDGuardianNameTyp6.IsEnabled = vValue;
            NMDGuardianName6.IsEnabled = vValue;
            NMDGuardianPANNo6.IsEnabled = vValue;
            NMDGuardianPANExempt6.IsEnabled = vValue;
            NMDGuardianPANCNO6.IsEnabled = vValue;
            NMDGuardianPANExmptCat6.IsEnabled = vValue;
            NMDGuardianRelationship6.IsEnabled = vValue;
            NMDOccupationCode6.IsEnabled = vValue;
            NMDSharePer6.IsEnabled = vValue;
            NMDDocumentTypeCode6.IsEnabled = vValue;
            NMDDocumentDetails6.IsEnabled = vValue;
            NMDAddressType6.IsEnabled = vValue;
            NMDAddress16.IsEnabled = vValue;
            NMDAddress26.IsEnabled = vValue;
            NMDAddress36.IsEnabled = vValue;
            NMDCountry6.IsEnabled = vValue;
            NMDPincode6.IsEnabled = vValue;
        }

        /// <summary>
        /// The block 7 toggle sets all 26 controls ending in 7 to the value passed.
        /// </summary>
        public void SetNomineeDetails7Enabled(bool vValue)
        {
            NMDNameType7.IsEnabled = vValue;
            NMDName7.IsEnabled = vValue;
            NMDDOB7.IsEnabled = vValue;
            NMDTaxResCitizenOthThanIndiaYN7.IsEnabled = vValue;
            NMDPANNo7.IsEnabled = vValue;
            NMDPANCNO7.IsEnabled = vValue;
            NMDPANExempt7.IsEnabled = vValue;
            NMDPANExmptCat7.IsEnabled = vValue;
            NMDCKYCNO7.IsEnabled = vValue;
            NMDGuardianNameTyp7.IsEnabled = vValue;
            NMDGuardianName7.IsEnabled = vValue;
            NMDGuardianPANNo7.IsEnabled = vValue;
            NMDGuardianPANExempt7.IsEnabled = vValue;
            NMDGuardianPANCNO7.IsEnabled = vValue;
            NMDGuardianPANExmptCat7.IsEnabled = vValue;
            NMDGuardianRelationship7.IsEnabled = vValue;
            NMDOccupationCode7.IsEnabled = vValue;
            NMDSharePer7.IsEnabled = vValue;
            NMDDocumentTypeCode7.IsEnabled = vValue;
            NMDDocumentDetails7.IsEnabled = vValue;
            NMDAddressType7.IsEnabled = vValue;
            NMDAddress17.IsEnabled = vValue;
            NMDAddress27.IsEnabled = vValue;
            NMDAddress37.IsEnabled = vValue;
            NMDCountry7.IsEnabled = vValue;
            NMDPincode7.IsEnabled = vValue;
        }

        /// <summary>
        /// The block 8 toggle is the highest-numbered enable method. Any block 9 or 10 controls are
        /// not toggled by any method.
        /// </summary>
        public void SetNomineeDetails8Enabled(bool vValue)
        {
            NMDNameType8.IsEnabled = vValue;
            NMDName8.IsEnabled = vValue;
            NMDDOB8.IsEnabled = vValue;
            NMDTaxResCitizenOthThanIndiaYN8.IsEnabled = vValue;
            NMDPANNo8.IsEnabled = vValue;
            NMDPANCNO8.IsEnabled = vValue;
            NMDPANExempt8.IsEnabled = vValue;
            NMDPANExmptCat8.IsEnabled = vValue;
            NMDCKYCNO8.IsEnabled = vValue;
            NMDGuardianNameTyp8.IsEnabled = vValue;
            NMDGuardianName8.IsEnabled = vValue;
            NMDGuardianPANNo8.IsEnabled = vValue;
            NMDGuardianPANExempt8.IsEnabled = vValue;
            NMDGuardianPANCNO8.IsEnabled = vValue;
            NMDGuardianPANExmptCat8.IsEnabled = vValue;
            NMDGuardianRelationship8.IsEnabled = vValue;
            NMDOccupationCode8.IsEnabled = vValue;
            NMDSharePer8.IsEnabled = vValue;
            NMDDocumentTypeCode8.IsEnabled = vValue;
            NMDDocumentDetails8.IsEnabled = vValue;
            NMDAddressType8.IsEnabled = vValue;
            NMDAddress18.IsEnabled = vValue;
            NMDAddress28.IsEnabled = vValue;
            NMDAddress38.IsEnabled = vValue;
            NMDCountry8.IsEnabled = vValue;
            NMDPincode8.IsEnabled = vValue;
        }
    }
}
