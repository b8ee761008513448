/*
 * Holds one serializable record of address and contact strings, document numbers and flags, image
 * bytes, file names, and nullable dates per document type, each stored through the inherited
 * SetValue as a DataMember property. Five public Set*Data methods copy one document type's dates
 * from another instance of this class, and each turns a null source into cleared values. The
 * passport, driving licence and voter ID setters take a flag that sends the call to the private
 * SetCorrespondenceData, which copies address and contact members instead and skips the dates. No
 * method touches the image bytes, file names or N-prefixed ints.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class DocumentsReceivedSC : ModelBase<DocumentsReceivedSC>
    {
        private string _AadhaarNo;
        [DataMember]
        public string AadhaarNo
        {
            get { return _AadhaarNo; }
            // Every setter passes the property's name as a string literal to SetValue, so a rename
            // must update the literal by hand.
            set { SetValue(ref _AadhaarNo, value, "AadhaarNo"); }
        }

        /// <summary>
        /// Address1, Address2, Address3, City, State, StateCID, PinCode, Country, PhoneNo and Email
        /// are the ten members SetCorrespondenceData overwrites together; a new contact member
        /// meant to follow a correspondence copy must be added there too.
        /// </summary>
        private string _Address1;
        [DataMember]
        public string Address1
        {
            get { return _Address1; }
            set { SetValue(ref _Address1, value, "Address1"); }
        }

        private string _Address2;
        [DataMember]
        public string Address2
        {
            get { return _Address2; }
            set { SetValue(ref _Address2, value, "Address2"); }
        }

        private string _Address3;
        [DataMember]
        public string Address3
        {
            get { return _Address3; }
            set { SetValue(ref _Address3, value, "Address3"); }
        }

        /// <summary>
        /// Apart from its own setter, no code in this class reads or assigns BDOCIMAGE, so every
        /// Set*Data call leaves it as it is.
        /// </summary>
        private byte[] _BDOCIMAGE;
        [DataMember]
        public byte[] BDOCIMAGE
        {
            get { return _BDOCIMAGE; }
            set { SetValue(ref _BDOCIMAGE, value, "BDOCIMAGE"); }
        }

        private string _CCHECKER;
        [DataMember]
        public string CCHECKER
        {
            get { return _CCHECKER; }
            set { SetValue(ref _CCHECKER, value, "CCHECKER"); }
        }

        /// <summary>
        /// CCLIENTBOID is a string here but an int in ClientQueryDetailsSC, so values moved between
        /// them need parsing or formatting.
        /// </summary>
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        /// <summary>
        /// CCLIENTSTATUS is a string while NCUSTOMERSTATUSCODE below is an int, and no method in
        /// this class keeps the two in step.
        /// </summary>
        private string _CCLIENTSTATUS;
        [DataMember]
        public string CCLIENTSTATUS
        {
            get { return _CCLIENTSTATUS; }
            set { SetValue(ref _CCLIENTSTATUS, value, "CCLIENTSTATUS"); }
        }

        private string _CDPINTERNALREFERENCENO;
        [DataMember]
        public string CDPINTERNALREFERENCENO
        {
            get { return _CDPINTERNALREFERENCENO; }
            set { SetValue(ref _CDPINTERNALREFERENCENO, value, "CDPINTERNALREFERENCENO"); }
        }

        /// <summary>
        /// None of the *FILENAME strings is copied by the Set*Data methods, so after a document's
        /// dates are copied the record keeps whatever file name it had before.
        /// </summary>
        private string _CDRLICENCEFILENAME;
        [DataMember]
        public string CDRLICENCEFILENAME
        {
            get { return _CDRLICENCEFILENAME; }
            set { SetValue(ref _CDRLICENCEFILENAME, value, "CDRLICENCEFILENAME"); }
        }

        private string _CFREEZACCOUNT;
        [DataMember]
        public string CFREEZACCOUNT
        {
            get { return _CFREEZACCOUNT; }
            set { SetValue(ref _CFREEZACCOUNT, value, "CFREEZACCOUNT"); }
        }

        /// <summary>
        /// CMAKER and CCHECKER are plain strings, and no method in this class compares them or
        /// requires them to differ.
        /// </summary>
        private string _CMAKER;
        [DataMember]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue(ref _CMAKER, value, "CMAKER"); }
        }

        private string _CMAPINCARDFILENAME;
        [DataMember]
        public string CMAPINCARDFILENAME
        {
            get { return _CMAPINCARDFILENAME; }
            set { SetValue(ref _CMAPINCARDFILENAME, value, "CMAPINCARDFILENAME"); }
        }

        private string _CPANFILENAME;
        [DataMember]
        public string CPANFILENAME
        {
            get { return _CPANFILENAME; }
            set { SetValue(ref _CPANFILENAME, value, "CPANFILENAME"); }
        }

        private string _CPASSPORTFILENAME;
        [DataMember]
        public string CPASSPORTFILENAME
        {
            get { return _CPASSPORTFILENAME; }
            set { SetValue(ref _CPASSPORTFILENAME, value, "CPASSPORTFILENAME"); }
        }

        private string _CREMARKS;
        [DataMember]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }

        private string _CVOTERIDFILENAME;
        [DataMember]
        public string CVOTERIDFILENAME
        {
            get { return _CVOTERIDFILENAME; }
            set { SetValue(ref _CVOTERIDFILENAME, value, "CVOTERIDFILENAME"); }
        }

        private string _City;
        [DataMember]
        public string City
        {
            get { return _City; }
            set { SetValue(ref _City, value, "City"); }
        }

        private string _Country;
        [DataMember]
        public string Country
        {
            get { return _Country; }
            set { SetValue(ref _Country, value, "Country"); }
        }

        /// <summary>
        /// SetDrivingLicenceData writes DDRIVINGLICENCEEXPDATE, DDRIVINGLICENCEIDATE and
        /// DDRIVINGLICENCERECDATE as a group. Null in any of them means no value was set or copied.
        /// </summary>
        private DateTime? _DDRIVINGLICENCEEXPDATE;
        [DataMember]
        public DateTime? DDRIVINGLICENCEEXPDATE
        {
            get { return _DDRIVINGLICENCEEXPDATE; }
            set { SetValue(ref _DDRIVINGLICENCEEXPDATE, value, "DDRIVINGLICENCEEXPDATE"); }
        }

        private DateTime? _DDRIVINGLICENCEIDATE;
        [DataMember]
        public DateTime? DDRIVINGLICENCEIDATE
        {
            get { return _DDRIVINGLICENCEIDATE; }
            set { SetValue(ref _DDRIVINGLICENCEIDATE, value, "DDRIVINGLICENCEIDATE"); }
        }

        private DateTime? _DDRIVINGLICENCERECDATE;
        [DataMember]
        public DateTime? DDRIVINGLICENCERECDATE
        {
            get { return _DDRIVINGLICENCERECDATE; }
            set { SetValue(ref _DDRIVINGLICENCERECDATE, value, "DDRIVINGLICENCERECDATE"); }
        }

        /// <summary>
        /// DMAPINCARDRECDATE is the only member SetMapinCardData writes.
        /// </summary>
        private DateTime? _DMAPINCARDRECDATE;
        [DataMember]
        public DateTime? DMAPINCARDRECDATE
        {
            get { return _DMAPINCARDRECDATE; }
            set { SetValue(ref _DMAPINCARDRECDATE, value, "DMAPINCARDRECDATE"); }
        }

        /// <summary>
        /// The three DPASSPORT* dates change only through their own setters or through
        /// SetPassportData with the flag false.
        /// </summary>
        private DateTime? _DPASSPORTEXPIRYDATE;
        [DataMember]
        public DateTime? DPASSPORTEXPIRYDATE
        {
            get { return _DPASSPORTEXPIRYDATE; }
            set { SetValue(ref _DPASSPORTEXPIRYDATE, value, "DPASSPORTEXPIRYDATE"); }
        }

        private DateTime? _DPASSPORTISSUEDATE;
        [DataMember]
        public DateTime? DPASSPORTISSUEDATE
        {
            get { return _DPASSPORTISSUEDATE; }
            set { SetValue(ref _DPASSPORTISSUEDATE, value, "DPASSPORTISSUEDATE"); }
        }

        private DateTime? _DPASSPORTRECDATE;
        [DataMember]
        public DateTime? DPASSPORTRECDATE
        {
            get { return _DPASSPORTRECDATE; }
            set { SetValue(ref _DPASSPORTRECDATE, value, "DPASSPORTRECDATE"); }
        }

        /// <summary>
        /// DSIGRECDATE is written by SetSignatureData alone, and NSIGNATURE beside it is not.
        /// </summary>
        private DateTime? _DSIGRECDATE;
        [DataMember]
        public DateTime? DSIGRECDATE
        {
            get { return _DSIGRECDATE; }
            set { SetValue(ref _DSIGRECDATE, value, "DSIGRECDATE"); }
        }

        private DateTime? _DSPANCARDRECDATE;
        [DataMember]
        public DateTime? DSPANCARDRECDATE
        {
            get { return _DSPANCARDRECDATE; }
            set { SetValue(ref _DSPANCARDRECDATE, value, "DSPANCARDRECDATE"); }
        }

        /// <summary>
        /// The three DVOTERIDCARD* dates are the group SetVoterIDData copies or nulls when its flag
        /// is false.
        /// </summary>
        private DateTime? _DVOTERIDCARDEXPDATE;
        [DataMember]
        public DateTime? DVOTERIDCARDEXPDATE
        {
            get { return _DVOTERIDCARDEXPDATE; }
            set { SetValue(ref _DVOTERIDCARDEXPDATE, value, "DVOTERIDCARDEXPDATE"); }
        }

        private DateTime? _DVOTERIDCARDIDATE;
        [DataMember]
        public DateTime? DVOTERIDCARDIDATE
        {
            get { return _DVOTERIDCARDIDATE; }
            set { SetValue(ref _DVOTERIDCARDIDATE, value, "DVOTERIDCARDIDATE"); }
        }

        private DateTime? _DVOTERIDCARDRECDATE;
        [DataMember]
        public DateTime? DVOTERIDCARDRECDATE
        {
            get { return _DVOTERIDCARDRECDATE; }
            set { SetValue(ref _DVOTERIDCARDRECDATE, value, "DVOTERIDCARDRECDATE"); }
        }

        /// <summary>
        /// DocumentNumber, ExpiryDate and IssueDate belong to no Set*Data group, so copying any
        /// document's data leaves them unchanged.
        /// </summary>
        private string _DocumentNumber;
        [DataMember]
        public string DocumentNumber
        {
            get { return _DocumentNumber; }
            set { SetValue(ref _DocumentNumber, value, "DocumentNumber"); }
        }

        private string _Email;
        [DataMember]
        public string Email
        {
            get { return _Email; }
            set { SetValue(ref _Email, value, "Email"); }
        }

        private DateTime? _ExpiryDate;
        [DataMember]
        public DateTime? ExpiryDate
        {
            get { return _ExpiryDate; }
            set { SetValue(ref _ExpiryDate, value, "ExpiryDate"); }
        }

        /// <summary>
        /// IssueDate is typed bool, so it holds true or false and reads false until set.
        /// </summary>
        private bool _IssueDate;
        [DataMember]
        public bool IssueDate
        {
            get { return _IssueDate; }
            set { SetValue(ref _IssueDate, value, "IssueDate"); }
        }

        /// <summary>
        /// Line1 to Line3 are separate from Address1 to Address3. SetCorrespondenceData copies only
        /// the Address members, so these keep their values.
        /// </summary>
        private string _Line1;
        [DataMember]
        public string Line1
        {
            get { return _Line1; }
            set { SetValue(ref _Line1, value, "Line1"); }
        }

        private string _Line2;
        [DataMember]
        public string Line2
        {
            get { return _Line2; }
            set { SetValue(ref _Line2, value, "Line2"); }
        }

        private string _Line3;
        [DataMember]
        public string Line3
        {
            get { return _Line3; }
            set { SetValue(ref _Line3, value, "Line3"); }
        }

        private int _NCUSTOMERSTATUSCODE;
        [DataMember]
        public int NCUSTOMERSTATUSCODE
        {
            get { return _NCUSTOMERSTATUSCODE; }
            set { SetValue(ref _NCUSTOMERSTATUSCODE, value, "NCUSTOMERSTATUSCODE"); }
        }

        /// <summary>
        /// NDOCNUMBER is an int, separate from the string DocumentNumber above, and no method
        /// converts between them.
        /// </summary>
        private int _NDOCNUMBER;
        [DataMember]
        public int NDOCNUMBER
        {
            get { return _NDOCNUMBER; }
            set { SetValue(ref _NDOCNUMBER, value, "NDOCNUMBER"); }
        }

        /// <summary>
        /// NDRIVINGLICENCE, NMAPINCARD, NPANNO, NPASSPORT, NSIGNATURE and NVOTERID read 0 until
        /// set. The matching Set*Data methods copy dates only, so these ints never follow a copy.
        /// </summary>
        private int _NDRIVINGLICENCE;
        [DataMember]
        public int NDRIVINGLICENCE
        {
            get { return _NDRIVINGLICENCE; }
            set { SetValue(ref _NDRIVINGLICENCE, value, "NDRIVINGLICENCE"); }
        }

        /// <summary>
        /// Like the member of the same name in ClientQueryDataSC, NFIRMNUMBER reads 0 until set.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private int _NMAPINCARD;
        [DataMember]
        public int NMAPINCARD
        {
            get { return _NMAPINCARD; }
            set { SetValue(ref _NMAPINCARD, value, "NMAPINCARD"); }
        }

        private int _NPANNO;
        [DataMember]
        public int NPANNO
        {
            get { return _NPANNO; }
            set { SetValue(ref _NPANNO, value, "NPANNO"); }
        }

        private int _NPASSPORT;
        [DataMember]
        public int NPASSPORT
        {
            get { return _NPASSPORT; }
            set { SetValue(ref _NPASSPORT, value, "NPASSPORT"); }
        }

        private int _NSIGNATURE;
        [DataMember]
        public int NSIGNATURE
        {
            get { return _NSIGNATURE; }
            set { SetValue(ref _NSIGNATURE, value, "NSIGNATURE"); }
        }

        private int _NVOTERID;
        [DataMember]
        public int NVOTERID
        {
            get { return _NVOTERID; }
            set { SetValue(ref _NVOTERID, value, "NVOTERID"); }
        }

        /// <summary>
        /// PAN is a string separate from NPANNO, and SetPanCardData copies neither.
        /// </summary>
        private string _PAN;
        [DataMember]
        public string PAN
        {
            get { return _PAN; }
            set { SetValue(ref _PAN, value, "PAN"); }
        }

        /// <summary>
        /// As with BDOCIMAGE, Set*Data never copies the byte arrays PDRLICENCE, PMAPINCARD,
        /// PPANCARD, PPASSPORT and PVOTERID, so a caller moving images must assign them directly.
        /// </summary>
        private byte[] _PDRLICENCE;
        [DataMember]
        public byte[] PDRLICENCE
        {
            get { return _PDRLICENCE; }
            set { SetValue(ref _PDRLICENCE, value, "PDRLICENCE"); }
        }

        private byte[] _PMAPINCARD;
        [DataMember]
        public byte[] PMAPINCARD
        {
            get { return _PMAPINCARD; }
            set { SetValue(ref _PMAPINCARD, value, "PMAPINCARD"); }
        }

        private byte[] _PPANCARD;
        [DataMember]
        public byte[] PPANCARD
        {
            get { return _PPANCARD; }
            set { SetValue(ref _PPANCARD, value, "PPANCARD"); }
        }

        private byte[] _PPASSPORT;
        [DataMember]
        public byte[] PPASSPORT
        {
            get { return _PPASSPORT; }
            set { SetValue(ref _PPASSPORT, value, "PPASSPORT"); }
        }

        private byte[] _PVOTERID;
        [DataMember]
        public byte[] PVOTERID
        {
            get { return _PVOTERID; }
            set { SetValue(ref _PVOTERID, value, "PVOTERID"); }
        }

        private string _PhoneNo;
        [DataMember]
        public string PhoneNo
        {
            get { return _PhoneNo; }
            set { SetValue(ref _PhoneNo, value, "PhoneNo"); }
        }

        private string _PinCode;
        [DataMember]
        public string PinCode
        {
            get { return _PinCode; }
            set { SetValue(ref _PinCode, value, "PinCode"); }
        }

        private string _ReceivedBy;
        [DataMember]
        public string ReceivedBy
        {
            get { return _ReceivedBy; }
            set { SetValue(ref _ReceivedBy, value, "ReceivedBy"); }
        }

        /// <summary>
        /// ReceivedOn is a string, not a date, and is separate from the nullable *RECDATE members;
        /// no code in this class parses or fills it.
        /// </summary>
        private string _ReceivedOn;
        [DataMember]
        public string ReceivedOn
        {
            get { return _ReceivedOn; }
            set { SetValue(ref _ReceivedOn, value, "ReceivedOn"); }
        }

        /// <summary>
        /// SetCorrespondenceData never writes the RegistredAddress* members, so they keep their
        /// values whichever flag a document setter gets.
        /// </summary>
        private string _RegistredAddressCity;
        [DataMember]
        public string RegistredAddressCity
        {
            get { return _RegistredAddressCity; }
            set { SetValue(ref _RegistredAddressCity, value, "RegistredAddressCity"); }
        }

        private string _RegistredAddressCountry;
        [DataMember]
        public string RegistredAddressCountry
        {
            get { return _RegistredAddressCountry; }
            set { SetValue(ref _RegistredAddressCountry, value, "RegistredAddressCountry"); }
        }

        private string _RegistredAddressLine1;
        [DataMember]
        public string RegistredAddressLine1
        {
            get { return _RegistredAddressLine1; }
            set { SetValue(ref _RegistredAddressLine1, value, "RegistredAddressLine1"); }
        }

        private string _RegistredAddressLine2;
        [DataMember]
        public string RegistredAddressLine2
        {
            get { return _RegistredAddressLine2; }
            set { SetValue(ref _RegistredAddressLine2, value, "RegistredAddressLine2"); }
        }

        private string _RegistredAddressLine3;
        [DataMember]
        public string RegistredAddressLine3
        {
            get { return _RegistredAddressLine3; }
            set { SetValue(ref _RegistredAddressLine3, value, "RegistredAddressLine3"); }
        }

        private string _RegistredAddressPinCode;
        [DataMember]
        public string RegistredAddressPinCode
        {
            get { return _RegistredAddressPinCode; }
            set { SetValue(ref _RegistredAddressPinCode, value, "RegistredAddressPinCode"); }
        }

        /// <summary>
        /// RegistredAddressStateCID is an int and reads 0 until set.
        /// </summary>
        private int _RegistredAddressStateCID;
        [DataMember]
        public int RegistredAddressStateCID
        {
            get { return _RegistredAddressStateCID; }
            set { SetValue(ref _RegistredAddressStateCID, value, "RegistredAddressStateCID"); }
        }

        private string _State;
        [DataMember]
        public string State
        {
            get { return _State; }
            set { SetValue(ref _State, value, "State"); }
        }

        /// <summary>
        /// StateCID is an int, so a null source in SetCorrespondenceData sets it to 0 while the
        /// string members beside it become null.
        /// </summary>
        private int _StateCID;
        [DataMember]
        public int StateCID
        {
            get { return _StateCID; }
            set { SetValue(ref _StateCID, value, "StateCID"); }
        }

        /// <summary>
        /// Zip is distinct from PinCode, and only PinCode is among the members
        /// SetCorrespondenceData copies.
        /// </summary>
        private string _Zip;
        [DataMember]
        public string Zip
        {
            get { return _Zip; }
            set { SetValue(ref _Zip, value, "Zip"); }
        }

        /// <summary>
        /// Takes the PanCard details of vData (a record of the PanCard panel) into this document; null
        /// clears them.
        /// </summary>
        public void SetPanCardData(DocumentsReceivedSC vData)
        {
            // Only this date moves, and PPANCARD, CPANFILENAME, NPANNO and PAN stay as they were.
            // For example, SetPanCardData(null) on a record holding a date leaves DSPANCARDRECDATE
            // null and everything else unchanged.
            DSPANCARDRECDATE = vData == null ? null : vData.DSPANCARDRECDATE;
        }

        /// <summary>
        /// Takes the Passport details of vData (a record of the Passport panel) into this document; null
        /// clears them. With vIsCorrespondence the address and contact details of vData are taken instead.
        /// </summary>
        public void SetPassportData(DocumentsReceivedSC vData, bool vIsCorrespondence)
        {
            // The flag is tested before any date is touched. SetPassportData(src, true) rewrites
            // the ten correspondence members from src and leaves all three passport dates as they
            // were.
            if (vIsCorrespondence)
            {
                // vData may be null here as well, in which case SetCorrespondenceData clears the
                // contact members instead of dereferencing it.
                SetCorrespondenceData(vData);
                // This return keeps the passport dates out of a correspondence copy; without it
                // the same call would also overwrite them from vData.
                return;
            }
            // Each line tests vData on its own. A null source nulls all three dates, and a
            // non-null one copies them as they are, null dates included.
            DPASSPORTISSUEDATE = vData == null ? null : vData.DPASSPORTISSUEDATE;
            DPASSPORTEXPIRYDATE = vData == null ? null : vData.DPASSPORTEXPIRYDATE;
            DPASSPORTRECDATE = vData == null ? null : vData.DPASSPORTRECDATE;
        }

        /// <summary>
        /// Takes the DrivingLicence details of vData (a record of the DrivingLicence panel) into this document; null
        /// clears them. With vIsCorrespondence the address and contact details of vData are taken instead.
        /// </summary>
        public void SetDrivingLicenceData(DocumentsReceivedSC vData, bool vIsCorrespondence)
        {
            // Same order as SetPassportData: with the flag set, only the correspondence members
            // change, and the return below skips the licence dates.
            if (vIsCorrespondence)
            {
                SetCorrespondenceData(vData);
                return;
            }
            // NDRIVINGLICENCE, CDRLICENCEFILENAME and PDRLICENCE are left as they were; only the
            // three dates follow vData.
            DDRIVINGLICENCEIDATE = vData == null ? null : vData.DDRIVINGLICENCEIDATE;
            DDRIVINGLICENCEEXPDATE = vData == null ? null : vData.DDRIVINGLICENCEEXPDATE;
            DDRIVINGLICENCERECDATE = vData == null ? null : vData.DDRIVINGLICENCERECDATE;
        }

        /// <summary>
        /// Takes the VoterID details of vData (a record of the VoterID panel) into this document; null
        /// clears them. With vIsCorrespondence the address and contact details of vData are taken instead.
        /// </summary>
        public void SetVoterIDData(DocumentsReceivedSC vData, bool vIsCorrespondence)
        {
            // With the flag, SetVoterIDData(null, true) sets the nine string contact members to
            // null and StateCID to 0, and leaves the voter dates alone.
            if (vIsCorrespondence)
            {
                SetCorrespondenceData(vData);
                return;
            }
            // Without the flag, the three DVOTERIDCARD* dates follow vData, or all become null
            // when vData is null.
            DVOTERIDCARDIDATE = vData == null ? null : vData.DVOTERIDCARDIDATE;
            DVOTERIDCARDEXPDATE = vData == null ? null : vData.DVOTERIDCARDEXPDATE;
            DVOTERIDCARDRECDATE = vData == null ? null : vData.DVOTERIDCARDRECDATE;
        }

        /// <summary>
        /// Takes the MapinCard details of vData (a record of the MapinCard panel) into this document; null
        /// clears them.
        /// </summary>
        public void SetMapinCardData(DocumentsReceivedSC vData)
        {
            // CMAPINCARDFILENAME, NMAPINCARD and PMAPINCARD keep their current values; only this
            // date follows vData.
            DMAPINCARDRECDATE = vData == null ? null : vData.DMAPINCARDRECDATE;
        }

        /// <summary>
        /// Takes the Signature details of vData (a record of the Signature panel) into this document; null
        /// clears them.
        /// </summary>
        public void SetSignatureData(DocumentsReceivedSC vData)
        {
            // NSIGNATURE is left unchanged, and a null vData clears just this date.
            DSIGRECDATE = vData == null ? null : vData.DSIGRECDATE;
        }

        /// <summary>Takes the address and contact details of vData; null clears them.</summary>
        private void SetCorrespondenceData(DocumentsReceivedSC vData)
        {
            // default(string) is null, so with no source each string contact member is emptied.
            // Being private, this method runs only through the flag path of the passport, driving
            // licence and voter ID setters.
            Address1 = vData == null ? default(string) : vData.Address1;
            Address2 = vData == null ? default(string) : vData.Address2;
            Address3 = vData == null ? default(string) : vData.Address3;
            // City, State and StateCID are copied independently, and this method does not compare
            // them.
            City = vData == null ? default(string) : vData.City;
            State = vData == null ? default(string) : vData.State;
            // StateCID takes default(int), so a cleared record shows 0 here rather than null.
            StateCID = vData == null ? default(int) : vData.StateCID;
            PinCode = vData == null ? default(string) : vData.PinCode;
            Country = vData == null ? default(string) : vData.Country;
            PhoneNo = vData == null ? default(string) : vData.PhoneNo;
            Email = vData == null ? default(string) : vData.Email;
        }
    }
}
