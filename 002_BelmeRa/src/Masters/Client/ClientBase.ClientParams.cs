/*
 * Collects everything entered on the client master screen into one ClientParamSC object. The data
 * comes from the back-office panels, the nominee and joint-holder modals and the UCC, PMS,
 * incapacitation and user-defined panels. Whole section objects are copied across as they are.
 * List and grid sections are then flattened into text summaries stored in iCImportFileName1 to 14,
 * and nominees 2 to 10 and their guardians become line-per-record strings. The build writes into
 * the shared oClientParamSC field, starting from a fresh instance. Later steps read values back
 * through that object, so the section assignments must come before the text builders that use
 * them. The build also sets CINSTABOFLAG on this.Data as a side effect.
 */
#region NameSpaces

using System;
using System.Windows;
using System.Data;
using System.Linq;
using Model = BelmeRa.Model;
using BelmeRa.Model;
using System.Collections.Generic;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.LayoutControl;
using System.Windows.Media.Animation;
using Newtonsoft.Json.Linq;
using BelmeRa.Model.Masters.Client;
using AppControls;
using static AppControls.Facade;
using static BelmeRa.Model.Constants;

#endregion NameSpaces

namespace BelmeRa.Masters.Client
{
	/// <summary>
	/// Interaction logic for ClientBase.xaml
	/// </summary>
	public partial class ClientBase
	{
		/// <summary>
		/// Builds the parameter object and returns it. The same instance is also left in the
		/// oClientParamSC field, so anything reading that field afterwards sees this build. Every
		/// summary below is rebuilt from the current screen state on each call, so the returned
		/// object reflects the controls at the moment of the call rather than any earlier snapshot.
		/// </summary>
		private ClientParamSC GetClientParamSC()
		{
			// Scratch text reused by the nominee, AMC fee, KYC, user-defined and holder sections.
			// Every branch that uses it assigns it before its value is stored, so nothing from one
			// section carries into the next.
			string feildvalue = string.Empty;
			// A new instance on each call means fields that this method does not set keep the
			// defaults of ClientParamSC, not values left over from an earlier build.
			oClientParamSC = new ClientParamSC();

			// The flag is Y only when the window type is C1, otherwise N. It is written onto Data
			// before ClientBaseSC is taken from Data further down, so it is already in place when
			// that assignment runs.
			Data.CINSTABOFLAG = CurrWindowType == Model.WindowType.C1 ? "Y" : "N";

			// Shared buffer for summaries 1 to 7, 9 and 10. Each section gives it a value on every
			// path before copying it into its summary property.
			string oFeesMainCodeSCCSVString;

			// The list-bound sections are read once up front so the null checks below and the
			// values used to build text come from the same reads. Any of these may be null, and
			// each one is checked before use.
			var oFeesMainCodeSC = ucPOADetails.FeesMainCode;
			var oRemissierSC = ucBackOfficeII.Remissier;
			var oSendEmailSC = ucPOADetails.SendEmail;
			var oSMSOutputSC = ucBackOfficeII.SMSOutput;
			var oBOMultiHolderSC = ucPOADetails.BOPOAHolders;
			var oBOAutorisedSignatoryList = oclientbaseBackofficeThird.BOAutorisedSignatory;
			var oAdditionalKYCSC = ucAdditionalKYC.ocAdditionalKYCSC;
			var oTrustSCList = oclientbaseBackofficeFourth.TrustSCList;
			var oUCCSCList = ucUCCDetails.UCCSCList;
			var oClientAMCFees = ucAMCFeesDetails.ClientAMCFees;

			// The four back-office panels hand over their Data objects as they are. No validation
			// or copying happens here.
			oClientParamSC.BackOfficeFirstSC = oclientbaseBackofficeFirst.Data;
			oClientParamSC.BackOfficeSecondSC = ucBackOfficeII.Data;
			oClientParamSC.BackOfficeThirdSC = oclientbaseBackofficeThird.Data;
			oClientParamSC.BackOfficeFourthSC = oclientbaseBackofficeFourth.Data;


			// The screen's own Data becomes ClientBaseSC, including the CINSTABOFLAG value set
			// above.
			oClientParamSC.ClientBaseSC = this.Data;
			// The nomination modal exposes ten nominee slots as Data1 to Data10 and the minor
			// details as Data11. The nominee text builders below read these back through
			// oClientParamSC, not from the modal.
			oClientParamSC.NomineeSC = mdlCLFGNOMINATION.Data1;
			oClientParamSC.NomineeSC2 = mdlCLFGNOMINATION.Data2;
			oClientParamSC.NomineeSC3 = mdlCLFGNOMINATION.Data3;
			oClientParamSC.NomineeSC4 = mdlCLFGNOMINATION.Data4;
			oClientParamSC.NomineeSC5 = mdlCLFGNOMINATION.Data5;
			oClientParamSC.NomineeSC6 = mdlCLFGNOMINATION.Data6;
			oClientParamSC.NomineeSC7 = mdlCLFGNOMINATION.Data7;
			oClientParamSC.NomineeSC8 = mdlCLFGNOMINATION.Data8;
			oClientParamSC.NomineeSC9 = mdlCLFGNOMINATION.Data9;
			oClientParamSC.NomineeSC10 = mdlCLFGNOMINATION.Data10;
			oClientParamSC.MinorDetailSC = mdlCLFGNOMINATION.Data11;

			// The joint-holder modals fill holders two to ten in pairs, with the tenth holder
			// alone. The holder summary at the end reads these properties, and each may be null
			// there.
			oClientParamSC.SecondThirdHolderSC = mdlCLFGSHSJOINT.Data;
			oClientParamSC.FourthFifthHolderSC = mdlCLFGLHLJHOINT.Data;
			oClientParamSC.SixthSeventhHolderSC = mdlCLFGLHLJHOINT2.Data;
			oClientParamSC.EighthNinethHolderSC = mdlCLFGLHLJHOINT3.Data;
			oClientParamSC.TenthHolderSC = mdlCLFGLHLJHOINT4.Data;


			// The UCC panel supplies both a single UCCData object, stored here, and the UCCSCList
			// row list that drives summary 10.
			oClientParamSC.UccDetailSC = ucUCCDetails.UCCData;
			oClientParamSC.PMSDetailsSC = oclientBasePMSDetails.Data;
			oClientParamSC.MarkForIncapacitationSC = oclientbaseMarkForIncapaciication.Data;
			// ModUserDefined is assigned here because the user-defined summary further down reads
			// its forty values through oClientParamSC rather than from the panel.
			oClientParamSC.ModUserDefined = oclientbaseUserDefined.Data;

			// Summary 1 holds the fee main codes as CSV text. When the fee list is null it becomes
			// an empty string rather than null.
			if (oFeesMainCodeSC != null)
			{
				oFeesMainCodeSCCSVString = oFeesMainCodeSC.CSV(_ => _.CFEESMAINCODE);
			}
			else
			{
				oFeesMainCodeSCCSVString = string.Empty;
			}

			oClientParamSC.iCImportFileName1 = oFeesMainCodeSCCSVString;


			// Summary 2 is built the same way from the remissier names. A null remissier list
			// yields an empty string.
			if (oRemissierSC != null)
			{

				oFeesMainCodeSCCSVString = oRemissierSC.CSV(_ => _.CREMISSIERNAME);
			}
			else
			{
				oFeesMainCodeSCCSVString = string.Empty;
			}

			oClientParamSC.iCImportFileName2 = oFeesMainCodeSCCSVString;

			// Summary 3 lists the individual names of every remissier, built the same way.
			oFeesMainCodeSCCSVString = string.Empty;
			if (oRemissierSC != null)
			{
				// The Where step drops remissiers whose RemissierIndividual is null, because
				// SelectMany would throw on a null inner list. For example, with two remissiers,
				// one holding two individuals and one holding null, the CSV is built from the two
				// individual names only.
				oFeesMainCodeSCCSVString = oRemissierSC.Where(_ => _.RemissierIndividual != null).SelectMany(_ => _.RemissierIndividual).CSV(_ => _.CREMISSIERINDIVNAME);
			}
			// A blank or whitespace-only result is stored as an empty string, so summary 3 never
			// carries stray spaces.
			oFeesMainCodeSCCSVString = string.IsNullOrWhiteSpace(oFeesMainCodeSCCSVString) ? string.Empty : oFeesMainCodeSCCSVString;
			oClientParamSC.iCImportFileName3 = oFeesMainCodeSCCSVString;

			// Summary 4 holds the SMS output mobile numbers as CSV text, or an empty string when
			// the list is null.
			if (oSMSOutputSC != null)
			{
				oFeesMainCodeSCCSVString = oSMSOutputSC.CSV(_ => _.CMOBILE);
			}
			else
			{
				oFeesMainCodeSCCSVString = string.Empty;
			}
			oClientParamSC.iCImportFileName4 = oFeesMainCodeSCCSVString;


			// Summary 5 holds only the first names of the authorised signatories, not their full
			// names.
			if (oBOAutorisedSignatoryList != null)
			{
				oFeesMainCodeSCCSVString = oBOAutorisedSignatoryList.CSV(_ => _.CAUTHSIGNFIRSTNAME);
			}
			else
			{
				oFeesMainCodeSCCSVString = string.Empty;
			}
			oClientParamSC.iCImportFileName5 = oFeesMainCodeSCCSVString;

			if (oSendEmailSC != null)
			{
				// Emails are joined with newlines rather than CSV, one address per line. For
				// example, two entries become the first address, a line break, then the second. A
				// null CEMAIL becomes an empty line.
				oFeesMainCodeSCCSVString = string.Join(Environment.NewLine, oSendEmailSC.Select(_ => _.CEMAIL).ToArray());
			}
			else
			{
				oFeesMainCodeSCCSVString = string.Empty;
			}
			oClientParamSC.iCImportFileName6 = oFeesMainCodeSCCSVString;


			// Summary 7 and BOPOAHolderSC come from the POA holder list. An empty or null list
			// gives an empty summary and an empty BOPOAHolderSC rather than null.
			if (oBOMultiHolderSC != null)
			{
				if (oBOMultiHolderSC.Count > 0)
				{
					Dictionary<BOPOAHolderSC, RowState> BoMulitHolderDict = null;
					// Where each row's change state comes from depends on the form state. When
					// updating a previous record, the rows' own RowState values are cast and used.
					if (itemOperations.CurrFormState == FormStates.UpdatingPrevious)
					{
						// ToDictionary keys on the row objects themselves, so the same row
						// instance appearing twice in the list would make this call throw.
						BoMulitHolderDict = oBOMultiHolderSC.ToDictionary(_ => _, _ => (RowState)_.RowState);
					}
					else if (Data.CPOAID == "N")
					{
						BoMulitHolderDict = oBOMultiHolderSC.ToDictionary(_ => _, _ => RowState.Read);
					}

					else
					{
						// In all other cases the row states come from the grid, and rows whose
						// first name is blank are then dropped. A blank row in the grid therefore
						// never shows up in the summary.
						BoMulitHolderDict = ucPOADetails.ogridboBackofficeSecond.GetRowStates<BOPOAHolderSC>(true);
						BoMulitHolderDict = BoMulitHolderDict.Where(_ => _.Key.CFIRSTNAME.IsNotBlank()).ToDictionary(_ => _.Key, _ => _.Value);
					}

					feildvalue = string.Join(Environment.NewLine, BoMulitHolderDict.Select(_ => $"{_.Key.CFIRSTNAME} {_.Key.CLASTNAME}{((_.Value == RowState.I) ? " Insert " : (_.Value == RowState.D) ? " Deleted " : " Modified ")} ").ToArray());

					// The holder lines are wrapped in a fixed label prefix followed by a trailing
					// newline. The result is what ends up in summary 7.
					oFeesMainCodeSCCSVString = string.Format("   Gaurdian Details are {0} {1}", feildvalue, Environment.NewLine);

					// Only the first holder row becomes BOPOAHolderSC. The other rows appear only
					// in the text summary.
					oClientParamSC.BOPOAHolderSC = (oBOMultiHolderSC.Count() > 0) ? oBOMultiHolderSC[0] : new BOPOAHolderSC();

				}
				else
				{
					oFeesMainCodeSCCSVString = string.Empty;
					// An empty list still gets a new holder object, so consumers of BOPOAHolderSC
					// get a non-null value.
					oClientParamSC.BOPOAHolderSC = new BOPOAHolderSC();
				}
			}
			else
			{
				oFeesMainCodeSCCSVString = string.Empty;
				// The same non-null default is used when the list itself is null.
				oClientParamSC.BOPOAHolderSC = new BOPOAHolderSC();
			}


			oClientParamSC.iCImportFileName7 = oFeesMainCodeSCCSVString;


			if (oTrustSCList != null)
			{
				// The null check is on TrustSCList, but the lines come from the grid's row states.
				// Each entry is written as trading id, a spaced slash, merge id, then the state
				// word. For example, T1 and M1 with state D give "T1 / M1 Deleted". Unlike the
				// holder and UCC summaries, blank rows are not filtered out here.
				var TrustDict = oclientbaseBackofficeFourth.dgridclientHolding1.GetRowStates<TrustSC>(true);
				oFeesMainCodeSCCSVString = string.Join(Environment.NewLine,
				   TrustDict.Select(_ => $"{_.Key.CTRADINGID} / {_.Key.CMERGEID}{((_.Value == RowState.I) ? " Insert" : (_.Value == RowState.D) ? " Deleted" : " Modified")}").ToArray());
			}
			else
			{
				oFeesMainCodeSCCSVString = string.Empty;
			}
			// The trust lines are stored in summary 9.
			oClientParamSC.iCImportFileName9 = oFeesMainCodeSCCSVString;

			if (oUCCSCList != null)
			{
				var UccListDict = ucUCCDetails.dgriducclient.GetRowStates<UCCSC>(true);
				UccListDict = UccListDict.Where(_ => _.Key.CUCCCLTCODE.IsNotBlank()).ToDictionary(_ => _.Key, _ => _.Value);
				oFeesMainCodeSCCSVString = string.Join(Environment.NewLine, UccListDict.Select(_ => $"{_.Key.CUCCCLTCODE} {((_.Value == RowState.I) ? " Insert" : (_.Value == RowState.D) ? " Deleted" : " Modified")} ").ToArray());

			}
			else
			{
				oFeesMainCodeSCCSVString = string.Empty;
			}
			// The UCC lines go into summary 10, or an empty string when the UCC list is null.
			oClientParamSC.iCImportFileName10 = oFeesMainCodeSCCSVString;

			// The nominee 2 record is written only when NNOMINEENO is 2 or 3, and this block reads
			// NomineeSC2 without a null check. Fields are joined with =, starting with the literal
			// 2, then registration number, setup date, date of birth, minor flag, the name parts,
			// PAN, UID, address, contact, relationship, residual flag, shares, UID status, fax,
			// licence, passport and the nominee's own incapacitation indicator.
			if (oClientParamSC.NNOMINEENO == 2 || oClientParamSC.NNOMINEENO == 3)
			{
				// string.Join over an object array turns null elements into empty text and formats
				// dates with their default ToString. A missing field therefore leaves two = signs
				// next to each other instead of breaking the field order.
				oClientParamSC.CNOMINEE2ANDNOMINEE3DETAILS = string.Join("=", new object[] {2, oClientParamSC.NomineeSC2.NREGNO, oClientParamSC.NomineeSC2.DNOMINEESETUPDATE, oClientParamSC.NomineeSC2.DNOMINEEDOB,
				oClientParamSC.NomineeSC2.CMINOR,oClientParamSC.NomineeSC2.CNOMINEENAME,oClientParamSC.NomineeSC2.CNOMINEEMIDDLENAME,oClientParamSC.NomineeSC2.CNOMINEELASTNAME,
				oClientParamSC.NomineeSC2.CNOMINEEPANFORMASK,oClientParamSC.NomineeSC2.CNOMINEEUID,oClientParamSC.NomineeSC2.CNOMINEEADDRESS1,oClientParamSC.NomineeSC2.CNOMINEEADDRESS2,
				oClientParamSC.NomineeSC2.CNOMINEEADDRESS3,oClientParamSC.NomineeSC2.CNOMINEECITY,oClientParamSC.NomineeSC2.CNOMINEESTATE,oClientParamSC.NomineeSC2.CNOMINEECOUNTRY,
				oClientParamSC.NomineeSC2.CNOMINEEPIN,oClientParamSC.NomineeSC2.CNOMINEEISDCODE,oClientParamSC.NomineeSC2.CNOMINEEPHONEFORMASK,oClientParamSC.NomineeSC2.CNOMINEEEMAILFORMASK,
				oClientParamSC.NomineeSC2.CNOMINEERELATIONSHIP,oClientParamSC.NomineeSC2.CNOMINEERESIDUALFLAG,oClientParamSC.NomineeSC2.NNOMINEESHARES,oClientParamSC.NomineeSC2.CNOMINEEUIDSTATUS,
				oClientParamSC.NomineeSC2.CNOMINEEFAX,oClientParamSC.NomineeSC2.CDRIVINGLICENSE,oClientParamSC.NomineeSC2.CPASSPORTOCI,oClientParamSC.NomineeSC2.CN2CINCAPINDICATOR});
				// The nominee 3 record is added on a new line with the same layout. Its leading
				// value is NNOMINEENO, which is 3 whenever this branch runs.
				if (oClientParamSC.NNOMINEENO == 3)
				{
					oClientParamSC.CNOMINEE2ANDNOMINEE3DETAILS = string.Format("{0}{1}{2}", oClientParamSC.CNOMINEE2ANDNOMINEE3DETAILS, Environment.NewLine,
					string.Join("=", new object[] {oClientParamSC.NNOMINEENO, oClientParamSC.NomineeSC3.NREGNO, oClientParamSC.NomineeSC3.DNOMINEESETUPDATE, oClientParamSC.NomineeSC3.DNOMINEEDOB,
				oClientParamSC.NomineeSC3.CMINOR,oClientParamSC.NomineeSC3.CNOMINEENAME,oClientParamSC.NomineeSC3.CNOMINEEMIDDLENAME,oClientParamSC.NomineeSC3.CNOMINEELASTNAME,
				oClientParamSC.NomineeSC3.CNOMINEEPANFORMASK,oClientParamSC.NomineeSC3.CNOMINEEUID,oClientParamSC.NomineeSC3.CNOMINEEADDRESS1,oClientParamSC.NomineeSC3.CNOMINEEADDRESS2,
				oClientParamSC.NomineeSC3.CNOMINEEADDRESS3,oClientParamSC.NomineeSC3.CNOMINEECITY,oClientParamSC.NomineeSC3.CNOMINEESTATE,oClientParamSC.NomineeSC3.CNOMINEECOUNTRY,
				oClientParamSC.NomineeSC3.CNOMINEEPIN,oClientParamSC.NomineeSC3.CNOMINEEISDCODE,oClientParamSC.NomineeSC3.CNOMINEEPHONEFORMASK,oClientParamSC.NomineeSC3.CNOMINEEEMAILFORMASK,
				oClientParamSC.NomineeSC3.CNOMINEERELATIONSHIP,oClientParamSC.NomineeSC3.CNOMINEERESIDUALFLAG,oClientParamSC.NomineeSC3.NNOMINEESHARES,oClientParamSC.NomineeSC3.CNOMINEEUIDSTATUS,
				oClientParamSC.NomineeSC3.CNOMINEEFAX,oClientParamSC.NomineeSC3.CDRIVINGLICENSE,oClientParamSC.NomineeSC3.CPASSPORTOCI,oClientParamSC.NomineeSC3.CN3CINCAPINDICATOR}));
				}
				// The guardian record for nominee 2 is written only when its guardian first name
				// is filled in. This assignment replaces any earlier value rather than appending,
				// so the guardian string starts fresh at this point.
				if (!string.IsNullOrWhiteSpace(oClientParamSC.NomineeSC2.CNMGUARDIANFIRSTNAME))
				{
					// The guardian layout is the nominee number, then the guardian name parts,
					// address, PIN, relationship, residual flag, shares, ISD code, phone, UID,
					// PAN, email, fax and the UID flag. The records for nominees 2 and 3 stop at
					// the UID flag.
					oClientParamSC.CNOMINEE2ANDNOMINEE3GUARDIANDETAILS = string.Join("=", new object[] {2, oClientParamSC.NomineeSC2.CNMGUARDIANFIRSTNAME, oClientParamSC.NomineeSC2.CNMGUARDIANMIDDLENAME, oClientParamSC.NomineeSC2.CNMGUARDIANLASTNAME, 
					 oClientParamSC.NomineeSC2.CNMGUARDIANADDRESS1, oClientParamSC.NomineeSC2.CNMGUARDIANADDRESS2, oClientParamSC.NomineeSC2.CNMGUARDIANADDRESS3,		
					 oClientParamSC.NomineeSC2.CNMGUARDIANCITY, oClientParamSC.NomineeSC2.CNMGUARDIANSTATE, oClientParamSC.NomineeSC2.CNMGUARDIANCOUNTRY, oClientParamSC.NomineeSC2.CNMGUARDIANPIN,  
					 oClientParamSC.NomineeSC2.CNOMINEEGUARDIANRELATIONSHIP, oClientParamSC.NomineeSC2.CNOMINEEGUARDIANRESIDUALFLAG, oClientParamSC.NomineeSC2.NNOMINEEGUARDIANSHARES, 
					 oClientParamSC.NomineeSC2.CNMGUARDIANISDCODE, 
					 oClientParamSC.NomineeSC2.CNMGUARDIANPHONEFORMASK, 
					 oClientParamSC.NomineeSC2.CNMGUARDIANUID, 
					 oClientParamSC.NomineeSC2.CNMGUARDIANPANFORMASK, 
					 oClientParamSC.NomineeSC2.CNMGUARDIANEMAILFORMASK, 
					 oClientParamSC.NomineeSC2.CNMGUARDIANFAX, 
					 oClientParamSC.NomineeSC2.CUIDFLAG });
				}
				// The nominee 3 guardian line is appended after a newline. If no nominee 2
				// guardian line was written, the previous value is formatted first, and a null
				// formats as empty, which leaves a leading newline.
				if (oClientParamSC.NomineeSC3 != null)
				{
					if (!string.IsNullOrWhiteSpace(oClientParamSC.NomineeSC3.CNMGUARDIANFIRSTNAME))
					{
						oClientParamSC.CNOMINEE2ANDNOMINEE3GUARDIANDETAILS = string.Format("{0}{1}{2}", oClientParamSC.CNOMINEE2ANDNOMINEE3GUARDIANDETAILS, Environment.NewLine,
					string.Join("=", new object[] {3, oClientParamSC.NomineeSC3.CNMGUARDIANFIRSTNAME, oClientParamSC.NomineeSC3.CNMGUARDIANMIDDLENAME, oClientParamSC.NomineeSC3.CNMGUARDIANLASTNAME, 
					 oClientParamSC.NomineeSC3.CNMGUARDIANADDRESS1, oClientParamSC.NomineeSC3.CNMGUARDIANADDRESS2, oClientParamSC.NomineeSC3.CNMGUARDIANADDRESS3,		
					 oClientParamSC.NomineeSC3.CNMGUARDIANCITY, oClientParamSC.NomineeSC3.CNMGUARDIANSTATE, oClientParamSC.NomineeSC3.CNMGUARDIANCOUNTRY, oClientParamSC.NomineeSC3.CNMGUARDIANPIN,  
					 oClientParamSC.NomineeSC3.CNOMINEEGUARDIANRELATIONSHIP, oClientParamSC.NomineeSC3.CNOMINEEGUARDIANRESIDUALFLAG, oClientParamSC.NomineeSC3.NNOMINEEGUARDIANSHARES, 
					 oClientParamSC.NomineeSC3.CNMGUARDIANISDCODE, 
					 oClientParamSC.NomineeSC3.CNMGUARDIANPHONEFORMASK, 
					 oClientParamSC.NomineeSC3.CNMGUARDIANUID, 
					 oClientParamSC.NomineeSC3.CNMGUARDIANPANFORMASK, 
					 oClientParamSC.NomineeSC3.CNMGUARDIANEMAILFORMASK, 
					 oClientParamSC.NomineeSC3.CNMGUARDIANFAX, 
					 oClientParamSC.NomineeSC3.CUIDFLAG }));
					}
				}

			}

			// Nominees 4 to 10 are appended whatever NNOMINEENO is, each only when the slot is
			// non-null and has a nominee name. If nominees 2 and 3 were skipped, the first
			// appended record follows a newline with nothing before it.
			if (oClientParamSC.NomineeSC4 != null)
			{
				if (!string.IsNullOrWhiteSpace(oClientParamSC.NomineeSC4.CNOMINEENAME))
				{
					// The layout is the same as for nominees 2 and 3, with the leading number
					// fixed at 4 and the incapacitation indicator taken from the matching CN4
					// field.
					oClientParamSC.CNOMINEE2ANDNOMINEE3DETAILS = string.Format("{0}{1}{2}", oClientParamSC.CNOMINEE2ANDNOMINEE3DETAILS, Environment.NewLine,
									string.Join("=", new object[] {4, oClientParamSC.NomineeSC4.NREGNO, oClientParamSC.NomineeSC4.DNOMINEESETUPDATE, oClientParamSC.NomineeSC4.DNOMINEEDOB,
					oClientParamSC.NomineeSC4.CMINOR,oClientParamSC.NomineeSC4.CNOMINEENAME,oClientParamSC.NomineeSC4.CNOMINEEMIDDLENAME,oClientParamSC.NomineeSC4.CNOMINEELASTNAME,
					oClientParamSC.NomineeSC4.CNOMINEEPANFORMASK,oClientParamSC.NomineeSC4.CNOMINEEUID,oClientParamSC.NomineeSC4.CNOMINEEADDRESS1,oClientParamSC.NomineeSC4.CNOMINEEADDRESS2,
					oClientParamSC.NomineeSC4.CNOMINEEADDRESS3,oClientParamSC.NomineeSC4.CNOMINEECITY,oClientParamSC.NomineeSC4.CNOMINEESTATE,oClientParamSC.NomineeSC4.CNOMINEECOUNTRY,
					oClientParamSC.NomineeSC4.CNOMINEEPIN,oClientParamSC.NomineeSC4.CNOMINEEISDCODE,oClientParamSC.NomineeSC4.CNOMINEEPHONEFORMASK,oClientParamSC.NomineeSC4.CNOMINEEEMAILFORMASK,
					oClientParamSC.NomineeSC4.CNOMINEERELATIONSHIP,oClientParamSC.NomineeSC4.CNOMINEERESIDUALFLAG,oClientParamSC.NomineeSC4.NNOMINEESHARES,oClientParamSC.NomineeSC4.CNOMINEEUIDSTATUS,
					oClientParamSC.NomineeSC4.CNOMINEEFAX,oClientParamSC.NomineeSC4.CDRIVINGLICENSE,oClientParamSC.NomineeSC4.CPASSPORTOCI,oClientParamSC.NomineeSC4.CN4CINCAPINDICATOR}));
				}
			}
			// Nominee 5 follows on its own line only when named. Skipped slots leave no blank line
			// between the records that are present.
			if (oClientParamSC.NomineeSC5 != null)
			{
				if (!string.IsNullOrWhiteSpace(oClientParamSC.NomineeSC5.CNOMINEENAME))
				{
					oClientParamSC.CNOMINEE2ANDNOMINEE3DETAILS = string.Format("{0}{1}{2}", oClientParamSC.CNOMINEE2ANDNOMINEE3DETAILS, Environment.NewLine,
									string.Join("=", new object[] {5, oClientParamSC.NomineeSC5.NREGNO, oClientParamSC.NomineeSC5.DNOMINEESETUPDATE, oClientParamSC.NomineeSC5.DNOMINEEDOB,
					oClientParamSC.NomineeSC5.CMINOR,oClientParamSC.NomineeSC5.CNOMINEENAME,oClientParamSC.NomineeSC5.CNOMINEEMIDDLENAME,oClientParamSC.NomineeSC5.CNOMINEELASTNAME,
					oClientParamSC.NomineeSC5.CNOMINEEPANFORMASK,oClientParamSC.NomineeSC5.CNOMINEEUID,oClientParamSC.NomineeSC5.CNOMINEEADDRESS1,oClientParamSC.NomineeSC5.CNOMINEEADDRESS2,
					oClientParamSC.NomineeSC5.CNOMINEEADDRESS3,oClientParamSC.NomineeSC5.CNOMINEECITY,oClientParamSC.NomineeSC5.CNOMINEESTATE,oClientParamSC.NomineeSC5.CNOMINEECOUNTRY,
					oClientParamSC.NomineeSC5.CNOMINEEPIN,oClientParamSC.NomineeSC5.CNOMINEEISDCODE,oClientParamSC.NomineeSC5.CNOMINEEPHONEFORMASK,oClientParamSC.NomineeSC5.CNOMINEEEMAILFORMASK,
					oClientParamSC.NomineeSC5.CNOMINEERELATIONSHIP,oClientParamSC.NomineeSC5.CNOMINEERESIDUALFLAG,oClientParamSC.NomineeSC5.NNOMINEESHARES,oClientParamSC.NomineeSC5.CNOMINEEUIDSTATUS,
					oClientParamSC.NomineeSC5.CNOMINEEFAX,oClientParamSC.NomineeSC5.CDRIVINGLICENSE,oClientParamSC.NomineeSC5.CPASSPORTOCI,oClientParamSC.NomineeSC5.CN5CINCAPINDICATOR}));
				}
			}
			// Nominee 6 uses the same check and layout, with its number and the CN6 indicator.
			if (oClientParamSC.NomineeSC6 != null)
			{
				if (!string.IsNullOrWhiteSpace(oClientParamSC.NomineeSC6.CNOMINEENAME))
				{
					oClientParamSC.CNOMINEE2ANDNOMINEE3DETAILS = string.Format("{0}{1}{2}", oClientParamSC.CNOMINEE2ANDNOMINEE3DETAILS, Environment.NewLine,
									string.Join("=", new object[] {6, oClientParamSC.NomineeSC6.NREGNO, oClientParamSC.NomineeSC6.DNOMINEESETUPDATE, oClientParamSC.NomineeSC6.DNOMINEEDOB,
					oClientParamSC.NomineeSC6.CMINOR,oClientParamSC.NomineeSC6.CNOMINEENAME,oClientParamSC.NomineeSC6.CNOMINEEMIDDLENAME,oClientParamSC.NomineeSC6.CNOMINEELASTNAME,
					oClientParamSC.NomineeSC6.CNOMINEEPANFORMASK,oClientParamSC.NomineeSC6.CNOMINEEUID,oClientParamSC.NomineeSC6.CNOMINEEADDRESS1,oClientParamSC.NomineeSC6.CNOMINEEADDRESS2,
					oClientParamSC.NomineeSC6.CNOMINEEADDRESS3,oClientParamSC.NomineeSC6.CNOMINEECITY,oClientParamSC.NomineeSC6.CNOMINEESTATE,oClientParamSC.NomineeSC6.CNOMINEECOUNTRY,
					oClientParamSC.NomineeSC6.CNOMINEEPIN,oClientParamSC.NomineeSC6.CNOMINEEISDCODE,oClientParamSC.NomineeSC6.CNOMINEEPHONEFORMASK,oClientParamSC.NomineeSC6.CNOMINEEEMAILFORMASK,
					oClientParamSC.NomineeSC6.CNOMINEERELATIONSHIP,oClientParamSC.NomineeSC6.CNOMINEERESIDUALFLAG,oClientParamSC.NomineeSC6.NNOMINEESHARES,oClientParamSC.NomineeSC6.CNOMINEEUIDSTATUS,
					oClientParamSC.NomineeSC6.CNOMINEEFAX,oClientParamSC.NomineeSC6.CDRIVINGLICENSE,oClientParamSC.NomineeSC6.CPASSPORTOCI,oClientParamSC.NomineeSC6.CN6CINCAPINDICATOR}));
				}
			}
			// Nominee 7 is appended under the same rules.
			if (oClientParamSC.NomineeSC7 != null)
			{
				if (!string.IsNullOrWhiteSpace(oClientParamSC.NomineeSC7.CNOMINEENAME))
				{
					oClientParamSC.CNOMINEE2ANDNOMINEE3DETAILS = string.Format("{0}{1}{2}", oClientParamSC.CNOMINEE2ANDNOMINEE3DETAILS, Environment.NewLine,
									string.Join("=", new object[] {7, oClientParamSC.NomineeSC7.NREGNO, oClientParamSC.NomineeSC7.DNOMINEESETUPDATE, oClientParamSC.NomineeSC7.DNOMINEEDOB,
					oClientParamSC.NomineeSC7.CMINOR,oClientParamSC.NomineeSC7.CNOMINEENAME,oClientParamSC.NomineeSC7.CNOMINEEMIDDLENAME,oClientParamSC.NomineeSC7.CNOMINEELASTNAME,
					oClientParamSC.NomineeSC7.CNOMINEEPANFORMASK,oClientParamSC.NomineeSC7.CNOMINEEUID,oClientParamSC.NomineeSC7.CNOMINEEADDRESS1,oClientParamSC.NomineeSC7.CNOMINEEADDRESS2,
					oClientParamSC.NomineeSC7.CNOMINEEADDRESS3,oClientParamSC.NomineeSC7.CNOMINEECITY,oClientParamSC.NomineeSC7.CNOMINEESTATE,oClientParamSC.NomineeSC7.CNOMINEECOUNTRY,
					oClientParamSC.NomineeSC7.CNOMINEEPIN,oClientParamSC.NomineeSC7.CNOMINEEISDCODE,oClientParamSC.NomineeSC7.CNOMINEEPHONEFORMASK,oClientParamSC.NomineeSC7.CNOMINEEEMAILFORMASK,
					oClientParamSC.NomineeSC7.CNOMINEERELATIONSHIP,oClientParamSC.NomineeSC7.CNOMINEERESIDUALFLAG,oClientParamSC.NomineeSC7.NNOMINEESHARES,oClientParamSC.NomineeSC7.CNOMINEEUIDSTATUS,
					oClientParamSC.NomineeSC7.CNOMINEEFAX,oClientParamSC.NomineeSC7.CDRIVINGLICENSE,oClientParamSC.NomineeSC7.CPASSPORTOCI,oClientParamSC.NomineeSC7.CN7CINCAPINDICATOR}));
				}
			}
			// Nominee 8 is appended under the same rules.
			if (oClientParamSC.NomineeSC8 != null)
			{
				if (!string.IsNullOrWhiteSpace(oClientParamSC.NomineeSC8.CNOMINEENAME))
				{
					oClientParamSC.CNOMINEE2ANDNOMINEE3DETAILS = string.Format("{0}{1}{2}", oClientParamSC.CNOMINEE2ANDNOMINEE3DETAILS, Environment.NewLine,
									string.Join("=", new object[] {8, oClientParamSC.NomineeSC8.NREGNO, oClientParamSC.NomineeSC8.DNOMINEESETUPDATE, oClientParamSC.NomineeSC8.DNOMINEEDOB,
					oClientParamSC.NomineeSC8.CMINOR,oClientParamSC.NomineeSC8.CNOMINEENAME,oClientParamSC.NomineeSC8.CNOMINEEMIDDLENAME,oClientParamSC.NomineeSC8.CNOMINEELASTNAME,
					oClientParamSC.NomineeSC8.CNOMINEEPANFORMASK,oClientParamSC.NomineeSC8.CNOMINEEUID,oClientParamSC.NomineeSC8.CNOMINEEADDRESS1,oClientParamSC.NomineeSC8.CNOMINEEADDRESS2,
					oClientParamSC.NomineeSC8.CNOMINEEADDRESS3,oClientParamSC.NomineeSC8.CNOMINEECITY,oClientParamSC.NomineeSC8.CNOMINEESTATE,oClientParamSC.NomineeSC8.CNOMINEECOUNTRY,
					oClientParamSC.NomineeSC8.CNOMINEEPIN,oClientParamSC.NomineeSC8.CNOMINEEISDCODE,oClientParamSC.NomineeSC8.CNOMINEEPHONEFORMASK,oClientParamSC.NomineeSC8.CNOMINEEEMAILFORMASK,
					oClientParamSC.NomineeSC8.CNOMINEERELATIONSHIP,oClientParamSC.NomineeSC8.CNOMINEERESIDUALFLAG,oClientParamSC.NomineeSC8.NNOMINEESHARES,oClientParamSC.NomineeSC8.CNOMINEEUIDSTATUS,
					oClientParamSC.NomineeSC8.CNOMINEEFAX,oClientParamSC.NomineeSC8.CDRIVINGLICENSE,oClientParamSC.NomineeSC8.CPASSPORTOCI,oClientParamSC.NomineeSC8.CN8CINCAPINDICATOR}));
				}
			}
			// Nominee 9 is appended under the same rules.
			if (oClientParamSC.NomineeSC9 != null)
			{
				if (!string.IsNullOrWhiteSpace(oClientParamSC.NomineeSC9.CNOMINEENAME))
				{
					oClientParamSC.CNOMINEE2ANDNOMINEE3DETAILS = string.Format("{0}{1}{2}", oClientParamSC.CNOMINEE2ANDNOMINEE3DETAILS, Environment.NewLine,
									string.Join("=", new object[] {9, oClientParamSC.NomineeSC9.NREGNO, oClientParamSC.NomineeSC9.DNOMINEESETUPDATE, oClientParamSC.NomineeSC9.DNOMINEEDOB,
					oClientParamSC.NomineeSC9.CMINOR,oClientParamSC.NomineeSC9.CNOMINEENAME,oClientParamSC.NomineeSC9.CNOMINEEMIDDLENAME,oClientParamSC.NomineeSC9.CNOMINEELASTNAME,
					oClientParamSC.NomineeSC9.CNOMINEEPANFORMASK,oClientParamSC.NomineeSC9.CNOMINEEUID,oClientParamSC.NomineeSC9.CNOMINEEADDRESS1,oClientParamSC.NomineeSC9.CNOMINEEADDRESS2,
					oClientParamSC.NomineeSC9.CNOMINEEADDRESS3,oClientParamSC.NomineeSC9.CNOMINEECITY,oClientParamSC.NomineeSC9.CNOMINEESTATE,oClientParamSC.NomineeSC9.CNOMINEECOUNTRY,
					oClientParamSC.NomineeSC9.CNOMINEEPIN,oClientParamSC.NomineeSC9.CNOMINEEISDCODE,oClientParamSC.NomineeSC9.CNOMINEEPHONEFORMASK,oClientParamSC.NomineeSC9.CNOMINEEEMAILFORMASK,
					oClientParamSC.NomineeSC9.CNOMINEERELATIONSHIP,oClientParamSC.NomineeSC9.CNOMINEERESIDUALFLAG,oClientParamSC.NomineeSC9.NNOMINEESHARES,oClientParamSC.NomineeSC9.CNOMINEEUIDSTATUS,
					oClientParamSC.NomineeSC9.CNOMINEEFAX,oClientParamSC.NomineeSC9.CDRIVINGLICENSE,oClientParamSC.NomineeSC9.CPASSPORTOCI,oClientParamSC.NomineeSC9.CN9CINCAPINDICATOR}));
				}
			}
			// Nominee 10 is the last slot. Because the blocks run in sequence, the lines always
			// appear in ascending nominee order, for example 2, 4 and 7 when only those are
			// filled.
			if (oClientParamSC.NomineeSC10 != null)
			{
				if (!string.IsNullOrWhiteSpace(oClientParamSC.NomineeSC10.CNOMINEENAME))
				{
					oClientParamSC.CNOMINEE2ANDNOMINEE3DETAILS = string.Format("{0}{1}{2}", oClientParamSC.CNOMINEE2ANDNOMINEE3DETAILS, Environment.NewLine,
									string.Join("=", new object[] {10, oClientParamSC.NomineeSC10.NREGNO, oClientParamSC.NomineeSC10.DNOMINEESETUPDATE, oClientParamSC.NomineeSC10.DNOMINEEDOB,
					oClientParamSC.NomineeSC10.CMINOR,oClientParamSC.NomineeSC10.CNOMINEENAME,oClientParamSC.NomineeSC10.CNOMINEEMIDDLENAME,oClientParamSC.NomineeSC10.CNOMINEELASTNAME,
					oClientParamSC.NomineeSC10.CNOMINEEPANFORMASK,oClientParamSC.NomineeSC10.CNOMINEEUID,oClientParamSC.NomineeSC10.CNOMINEEADDRESS1,oClientParamSC.NomineeSC10.CNOMINEEADDRESS2,
					oClientParamSC.NomineeSC10.CNOMINEEADDRESS3,oClientParamSC.NomineeSC10.CNOMINEECITY,oClientParamSC.NomineeSC10.CNOMINEESTATE,oClientParamSC.NomineeSC10.CNOMINEECOUNTRY,
					oClientParamSC.NomineeSC10.CNOMINEEPIN,oClientParamSC.NomineeSC10.CNOMINEEISDCODE,oClientParamSC.NomineeSC10.CNOMINEEPHONEFORMASK,oClientParamSC.NomineeSC10.CNOMINEEEMAILFORMASK,
					oClientParamSC.NomineeSC10.CNOMINEERELATIONSHIP,oClientParamSC.NomineeSC10.CNOMINEERESIDUALFLAG,oClientParamSC.NomineeSC10.NNOMINEESHARES,oClientParamSC.NomineeSC10.CNOMINEEUIDSTATUS,
					oClientParamSC.NomineeSC10.CNOMINEEFAX,oClientParamSC.NomineeSC10.CDRIVINGLICENSE,oClientParamSC.NomineeSC10.CPASSPORTOCI,oClientParamSC.NomineeSC10.CN10CINCAPINDICATOR}));
				}
			}
			// Guardian records for nominees 4 to 10 are appended one per line, each only when the
			// guardian first name is present. These records add the nominee's passport and driving
			// licence after the UID flag, so they carry two more fields than the records for
			// nominees 2 and 3.
			if (oClientParamSC.NomineeSC4 != null)
			{
				if (!string.IsNullOrWhiteSpace(oClientParamSC.NomineeSC4.CNMGUARDIANFIRSTNAME))
				{
					// Appending keeps any nominee 2 or 3 guardian lines already written, with each
					// new record starting on its own line.
					oClientParamSC.CNOMINEE2ANDNOMINEE3GUARDIANDETAILS = string.Format("{0}{1}{2}", oClientParamSC.CNOMINEE2ANDNOMINEE3GUARDIANDETAILS, Environment.NewLine,
								string.Join("=", new object[] {4, oClientParamSC.NomineeSC4.CNMGUARDIANFIRSTNAME, oClientParamSC.NomineeSC4.CNMGUARDIANMIDDLENAME, oClientParamSC.NomineeSC4.CNMGUARDIANLASTNAME, 
					 oClientParamSC.NomineeSC4.CNMGUARDIANADDRESS1, oClientParamSC.NomineeSC4.CNMGUARDIANADDRESS2, oClientParamSC.NomineeSC4.CNMGUARDIANADDRESS3,		
					 oClientParamSC.NomineeSC4.CNMGUARDIANCITY, oClientParamSC.NomineeSC4.CNMGUARDIANSTATE, oClientParamSC.NomineeSC4.CNMGUARDIANCOUNTRY, oClientParamSC.NomineeSC4.CNMGUARDIANPIN, 
					 oClientParamSC.NomineeSC4.CNOMINEEGUARDIANRELATIONSHIP, oClientParamSC.NomineeSC4.CNOMINEEGUARDIANRESIDUALFLAG, oClientParamSC.NomineeSC4.NNOMINEEGUARDIANSHARES, 
					 oClientParamSC.NomineeSC4.CNMGUARDIANISDCODE, 
					 oClientParamSC.NomineeSC4.CNMGUARDIANPHONEFORMASK, 
					 oClientParamSC.NomineeSC4.CNMGUARDIANUID, 
					 oClientParamSC.NomineeSC4.CNMGUARDIANPANFORMASK, 
					 oClientParamSC.NomineeSC4.CNMGUARDIANEMAILFORMASK, 
					 oClientParamSC.NomineeSC4.CNMGUARDIANFAX, 
					 oClientParamSC.NomineeSC4.CUIDFLAG,
					 oClientParamSC.NomineeSC4.CPASSPORTOCI,
					 oClientParamSC.NomineeSC4.CDRIVINGLICENSE }));
				}
			}
			// The nominee 5 guardian line follows, only when its guardian first name is filled in.
			if (oClientParamSC.NomineeSC5 != null)
			{
				if (!string.IsNullOrWhiteSpace(oClientParamSC.NomineeSC5.CNMGUARDIANFIRSTNAME))
				{
					oClientParamSC.CNOMINEE2ANDNOMINEE3GUARDIANDETAILS = string.Format("{0}{1}{2}", oClientParamSC.CNOMINEE2ANDNOMINEE3GUARDIANDETAILS, Environment.NewLine,
								string.Join("=", new object[] {5, oClientParamSC.NomineeSC5.CNMGUARDIANFIRSTNAME, oClientParamSC.NomineeSC5.CNMGUARDIANMIDDLENAME, oClientParamSC.NomineeSC5.CNMGUARDIANLASTNAME, 
					 oClientParamSC.NomineeSC5.CNMGUARDIANADDRESS1, oClientParamSC.NomineeSC5.CNMGUARDIANADDRESS2, oClientParamSC.NomineeSC5.CNMGUARDIANADDRESS3,		
					 oClientParamSC.NomineeSC5.CNMGUARDIANCITY, oClientParamSC.NomineeSC5.CNMGUARDIANSTATE, oClientParamSC.NomineeSC5.CNMGUARDIANCOUNTRY, oClientParamSC.NomineeSC5.CNMGUARDIANPIN, 
					 oClientParamSC.NomineeSC5.CNOMINEEGUARDIANRELATIONSHIP, oClientParamSC.NomineeSC5.CNOMINEEGUARDIANRESIDUALFLAG, oClientParamSC.NomineeSC5.NNOMINEEGUARDIANSHARES, 
					 oClientParamSC.NomineeSC5.CNMGUARDIANISDCODE, 
					 oClientParamSC.NomineeSC5.CNMGUARDIANPHONEFORMASK, 
					 oClientParamSC.NomineeSC5.CNMGUARDIANUID, 
					 oClientParamSC.NomineeSC5.CNMGUARDIANPANFORMASK, 
					 oClientParamSC.NomineeSC5.CNMGUARDIANEMAILFORMASK, 
					 oClientParamSC.NomineeSC5.CNMGUARDIANFAX, 
					 oClientParamSC.NomineeSC5.CUIDFLAG,
					 oClientParamSC.NomineeSC5.CPASSPORTOCI,
					 oClientParamSC.NomineeSC5.CDRIVINGLICENSE }));
				}
			}
			// The nominee 6 guardian line is appended under the same condition.
			if (oClientParamSC.NomineeSC6 != null)
			{
				if (!string.IsNullOrWhiteSpace(oClientParamSC.NomineeSC6.CNMGUARDIANFIRSTNAME))
				{
					oClientParamSC.CNOMINEE2ANDNOMINEE3GUARDIANDETAILS = string.Format("{0}{1}{2}", oClientParamSC.CNOMINEE2ANDNOMINEE3GUARDIANDETAILS, Environment.NewLine,
								string.Join("=", new object[] {6, oClientParamSC.NomineeSC6.CNMGUARDIANFIRSTNAME, oClientParamSC.NomineeSC6.CNMGUARDIANMIDDLENAME, oClientParamSC.NomineeSC6.CNMGUARDIANLASTNAME, 
					 oClientParamSC.NomineeSC6.CNMGUARDIANADDRESS1, oClientParamSC.NomineeSC6.CNMGUARDIANADDRESS2, oClientParamSC.NomineeSC6.CNMGUARDIANADDRESS3,		
					 oClientParamSC.NomineeSC6.CNMGUARDIANCITY, oClientParamSC.NomineeSC6.CNMGUARDIANSTATE, oClientParamSC.NomineeSC6.CNMGUARDIANCOUNTRY, oClientParamSC.NomineeSC6.CNMGUARDIANPIN, 
					 oClientParamSC.NomineeSC6.CNOMINEEGUARDIANRELATIONSHIP, oClientParamSC.NomineeSC6.CNOMINEEGUARDIANRESIDUALFLAG, oClientParamSC.NomineeSC6.NNOMINEEGUARDIANSHARES, 
					 oClientParamSC.NomineeSC6.CNMGUARDIANISDCODE, 
					 oClientParamSC.NomineeSC6.CNMGUARDIANPHONEFORMASK, 
					 oClientParamSC.NomineeSC6.CNMGUARDIANUID, 
					 oClientParamSC.NomineeSC6.CNMGUARDIANPANFORMASK, 
					 oClientParamSC.NomineeSC6.CNMGUARDIANEMAILFORMASK, 
					 oClientParamSC.NomineeSC6.CNMGUARDIANFAX, 
					 oClientParamSC.NomineeSC6.CUIDFLAG,
					 oClientParamSC.NomineeSC6.CPASSPORTOCI,
					 oClientParamSC.NomineeSC6.CDRIVINGLICENSE }));
				}
			}
			// The nominee 7 guardian line is appended under the same condition.
			if (oClientParamSC.NomineeSC7 != null)
			{
				if (!string.IsNullOrWhiteSpace(oClientParamSC.NomineeSC7.CNMGUARDIANFIRSTNAME))
				{
					oClientParamSC.CNOMINEE2ANDNOMINEE3GUARDIANDETAILS = string.Format("{0}{1}{2}", oClientParamSC.CNOMINEE2ANDNOMINEE3GUARDIANDETAILS, Environment.NewLine,
								string.Join("=", new object[] {7, oClientParamSC.NomineeSC7.CNMGUARDIANFIRSTNAME, oClientParamSC.NomineeSC7.CNMGUARDIANMIDDLENAME, oClientParamSC.NomineeSC7.CNMGUARDIANLASTNAME, 
					 oClientParamSC.NomineeSC7.CNMGUARDIANADDRESS1, oClientParamSC.NomineeSC7.CNMGUARDIANADDRESS2, oClientParamSC.NomineeSC7.CNMGUARDIANADDRESS3,		
					 oClientParamSC.NomineeSC7.CNMGUARDIANCITY, oClientParamSC.NomineeSC7.CNMGUARDIANSTATE, oClientParamSC.NomineeSC7.CNMGUARDIANCOUNTRY, oClientParamSC.NomineeSC7.CNMGUARDIANPIN, 
					 oClientParamSC.NomineeSC7.CNOMINEEGUARDIANRELATIONSHIP, oClientParamSC.NomineeSC7.CNOMINEEGUARDIANRESIDUALFLAG, oClientParamSC.NomineeSC7.NNOMINEEGUARDIANSHARES, 
					 oClientParamSC.NomineeSC7.CNMGUARDIANISDCODE, 
					 oClientParamSC.NomineeSC7.CNMGUARDIANPHONEFORMASK, 
					 oClientParamSC.NomineeSC7.CNMGUARDIANUID, 
					 oClientParamSC.NomineeSC7.CNMGUARDIANPANFORMASK, 
					 oClientParamSC.NomineeSC7.CNMGUARDIANEMAILFORMASK, 
					 oClientParamSC.NomineeSC7.CNMGUARDIANFAX, 
					 oClientParamSC.NomineeSC7.CUIDFLAG,
					 oClientParamSC.NomineeSC7.CPASSPORTOCI,
					 oClientParamSC.NomineeSC7.CDRIVINGLICENSE }));
				}
			}
			// The nominee 8 guardian line is appended under the same condition.
			if (oClientParamSC.NomineeSC8 != null)
			{
				if (!string.IsNullOrWhiteSpace(oClientParamSC.NomineeSC8.CNMGUARDIANFIRSTNAME))
				{
					oClientParamSC.CNOMINEE2ANDNOMINEE3GUARDIANDETAILS = string.Format("{0}{1}{2}", oClientParamSC.CNOMINEE2ANDNOMINEE3GUARDIANDETAILS, Environment.NewLine,
								string.Join("=", new object[] {8, oClientParamSC.NomineeSC8.CNMGUARDIANFIRSTNAME, oClientParamSC.NomineeSC8.CNMGUARDIANMIDDLENAME, oClientParamSC.NomineeSC8.CNMGUARDIANLASTNAME, 
					 oClientParamSC.NomineeSC8.CNMGUARDIANADDRESS1, oClientParamSC.NomineeSC8.CNMGUARDIANADDRESS2, oClientParamSC.NomineeSC8.CNMGUARDIANADDRESS3,		
					 oClientParamSC.NomineeSC8.CNMGUARDIANCITY, oClientParamSC.NomineeSC8.CNMGUARDIANSTATE, oClientParamSC.NomineeSC8.CNMGUARDIANCOUNTRY, oClientParamSC.NomineeSC8.CNMGUARDIANPIN, 
					 oClientParamSC.NomineeSC8.CNOMINEEGUARDIANRELATIONSHIP, oClientParamSC.NomineeSC8.CNOMINEEGUARDIANRESIDUALFLAG, oClientParamSC.NomineeSC8.NNOMINEEGUARDIANSHARES, 
					 oClientParamSC.NomineeSC8.CNMGUARDIANISDCODE, 
					 oClientParamSC.NomineeSC8.CNMGUARDIANPHONEFORMASK, 
					 oClientParamSC.NomineeSC8.CNMGUARDIANUID, 
					 oClientParamSC.NomineeSC8.CNMGUARDIANPANFORMASK, 
					 oClientParamSC.NomineeSC8.CNMGUARDIANEMAILFORMASK, 
					 oClientParamSC.NomineeSC8.CNMGUARDIANFAX, 
					 oClientParamSC.NomineeSC8.CUIDFLAG,
					 oClientParamSC.NomineeSC8.CPASSPORTOCI,
					 oClientParamSC.NomineeSC8.CDRIVINGLICENSE }));
				}
			}
			// The nominee 9 guardian line is appended under the same condition.
			if (oClientParamSC.NomineeSC9 != null)
			{
				if (!string.IsNullOrWhiteSpace(oClientParamSC.NomineeSC9.CNMGUARDIANFIRSTNAME))
				{
					oClientParamSC.CNOMINEE2ANDNOMINEE3GUARDIANDETAILS = string.Format("{0}{1}{2}", oClientParamSC.CNOMINEE2ANDNOMINEE3GUARDIANDETAILS, Environment.NewLine,
								string.Join("=", new object[] {9, oClientParamSC.NomineeSC9.CNMGUARDIANFIRSTNAME, oClientParamSC.NomineeSC9.CNMGUARDIANMIDDLENAME, oClientParamSC.NomineeSC9.CNMGUARDIANLASTNAME, 
					 oClientParamSC.NomineeSC9.CNMGUARDIANADDRESS1, oClientParamSC.NomineeSC9.CNMGUARDIANADDRESS2, oClientParamSC.NomineeSC9.CNMGUARDIANADDRESS3,		
					 oClientParamSC.NomineeSC9.CNMGUARDIANCITY, oClientParamSC.NomineeSC9.CNMGUARDIANSTATE, oClientParamSC.NomineeSC9.CNMGUARDIANCOUNTRY, oClientParamSC.NomineeSC9.CNMGUARDIANPIN, 
					 oClientParamSC.NomineeSC9.CNOMINEEGUARDIANRELATIONSHIP, oClientParamSC.NomineeSC9.CNOMINEEGUARDIANRESIDUALFLAG, oClientParamSC.NomineeSC9.NNOMINEEGUARDIANSHARES, 
					 oClientParamSC.NomineeSC9.CNMGUARDIANISDCODE, 
					 oClientParamSC.NomineeSC9.CNMGUARDIANPHONEFORMASK, 
					 oClientParamSC.NomineeSC9.CNMGUARDIANUID, 
					 oClientParamSC.NomineeSC9.CNMGUARDIANPANFORMASK, 
					 oClientParamSC.NomineeSC9.CNMGUARDIANEMAILFORMASK, 
					 oClientParamSC.NomineeSC9.CNMGUARDIANFAX, 
					 oClientParamSC.NomineeSC9.CUIDFLAG,
					 oClientParamSC.NomineeSC9.CPASSPORTOCI,
					 oClientParamSC.NomineeSC9.CDRIVINGLICENSE }));
				}
			}
			// The nominee 10 guardian line is last. The guardian string therefore lists guardians
			// in ascending nominee order, independent of the nominee detail string.
			if (oClientParamSC.NomineeSC10 != null)
			{
				if (!string.IsNullOrWhiteSpace(oClientParamSC.NomineeSC10.CNMGUARDIANFIRSTNAME))
				{
					oClientParamSC.CNOMINEE2ANDNOMINEE3GUARDIANDETAILS = string.Format("{0}{1}{2}", oClientParamSC.CNOMINEE2ANDNOMINEE3GUARDIANDETAILS, Environment.NewLine,
								string.Join("=", new object[] {10, oClientParamSC.NomineeSC10.CNMGUARDIANFIRSTNAME, oClientParamSC.NomineeSC10.CNMGUARDIANMIDDLENAME, oClientParamSC.NomineeSC10.CNMGUARDIANLASTNAME, 
					 oClientParamSC.NomineeSC10.CNMGUARDIANADDRESS1, oClientParamSC.NomineeSC10.CNMGUARDIANADDRESS2, oClientParamSC.NomineeSC10.CNMGUARDIANADDRESS3,		
					 oClientParamSC.NomineeSC10.CNMGUARDIANCITY, oClientParamSC.NomineeSC10.CNMGUARDIANSTATE, oClientParamSC.NomineeSC10.CNMGUARDIANCOUNTRY, oClientParamSC.NomineeSC10.CNMGUARDIANPIN, 
					 oClientParamSC.NomineeSC10.CNOMINEEGUARDIANRELATIONSHIP, oClientParamSC.NomineeSC10.CNOMINEEGUARDIANRESIDUALFLAG, oClientParamSC.NomineeSC10.NNOMINEEGUARDIANSHARES, 
					 oClientParamSC.NomineeSC10.CNMGUARDIANISDCODE, 
					 oClientParamSC.NomineeSC10.CNMGUARDIANPHONEFORMASK, 
					 oClientParamSC.NomineeSC10.CNMGUARDIANUID, 
					 oClientParamSC.NomineeSC10.CNMGUARDIANPANFORMASK, 
					 oClientParamSC.NomineeSC10.CNMGUARDIANEMAILFORMASK, 
					 oClientParamSC.NomineeSC10.CNMGUARDIANFAX, 
					 oClientParamSC.NomineeSC10.CUIDFLAG,
					 oClientParamSC.NomineeSC10.CPASSPORTOCI,
					 oClientParamSC.NomineeSC10.CDRIVINGLICENSE }));
				}
			}

			// Summary 11 holds the AMC fee type values as CSV text, or an empty string when the
			// AMC fee list is null.
			if (oClientAMCFees != null)
			{
				feildvalue = oClientAMCFees.CSV(_ => _.CCLIENTAMCFEES6_TYPE);
			}
			else
			{
				feildvalue = string.Empty;
			}

			oClientParamSC.iCImportFileName11 = feildvalue;


			if (oAdditionalKYCSC != null)
			{
				// Summary 12 holds the KYC resolution reason codes. A result that is exactly -1
				// after trimming, as when a single row holds -1, is blanked, so that value never
				// reaches the summary.
				feildvalue = oAdditionalKYCSC.CSV(_ => _.CKYCRESOLUTIONREASONCODE);
				if (feildvalue.Trim() == "-1")
				{
					feildvalue = string.Empty;
				}
			}
			else
			{
				feildvalue = string.Empty;
			}
			oClientParamSC.iCImportFileName12 = feildvalue;

			#region User Defined Screen
			// The null check is on the panel object, but the values are read through
			// ModUserDefined, which was copied from the panel's Data earlier. All forty
			// user-defined values are joined with ~, so the result always has thirty-nine
			// separators, and null values become empty text between them.
			if (oclientbaseUserDefined != null)
			{
				feildvalue = string.Join("~"
														   , oClientParamSC.ModUserDefined.CXUSERDEFINED1
													   , oClientParamSC.ModUserDefined.CXUSERDEFINED2
													   , oClientParamSC.ModUserDefined.CXUSERDEFINED3
													   , oClientParamSC.ModUserDefined.CXUSERDEFINED4
													   , oClientParamSC.ModUserDefined.CXUSERDEFINED5
													   , oClientParamSC.ModUserDefined.CXUSERDEFINED6
													   , oClientParamSC.ModUserDefined.CXUSERDEFINED7
													   , oClientParamSC.ModUserDefined.CXUSERDEFINED8
													   , oClientParamSC.ModUserDefined.CXUSERDEFINED9
													   , oClientParamSC.ModUserDefined.CXUSERDEFINED10
													   , oClientParamSC.ModUserDefined.CXUSERDEFINED11
													   , oClientParamSC.ModUserDefined.CXUSERDEFINED12
													   , oClientParamSC.ModUserDefined.CXUSERDEFINED13
													   , oClientParamSC.ModUserDefined.CXUSERDEFINED14
													   , oClientParamSC.ModUserDefined.CXUSERDEFINED15
													   , oClientParamSC.ModUserDefined.CXUSERDEFINED16
													   , oClientParamSC.ModUserDefined.CXUSERDEFINED17
													   , oClientParamSC.ModUserDefined.CXUSERDEFINED18
													   , oClientParamSC.ModUserDefined.CXUSERDEFINED19
													   , oClientParamSC.ModUserDefined.CXUSERDEFINED20
													   , oClientParamSC.ModUserDefined.CXUSERDEFINED21
													   , oClientParamSC.ModUserDefined.CXUSERDEFINED22
													   , oClientParamSC.ModUserDefined.CXUSERDEFINED23
													   , oClientParamSC.ModUserDefined.CXUSERDEFINED24
													   , oClientParamSC.ModUserDefined.CXUSERDEFINED25
													   , oClientParamSC.ModUserDefined.CXUSERDEFINED26
													   , oClientParamSC.ModUserDefined.CXUSERDEFINED27
													   , oClientParamSC.ModUserDefined.CXUSERDEFINED28
													   , oClientParamSC.ModUserDefined.CXUSERDEFINED29
													   , oClientParamSC.ModUserDefined.CXUSERDEFINED30
													   , oClientParamSC.ModUserDefined.CXUSERDEFINED31
													   , oClientParamSC.ModUserDefined.CXUSERDEFINED32
													   , oClientParamSC.ModUserDefined.CXUSERDEFINED33
													   , oClientParamSC.ModUserDefined.CXUSERDEFINED34
													   , oClientParamSC.ModUserDefined.CXUSERDEFINED35
													   , oClientParamSC.ModUserDefined.CXUSERDEFINED36
													   , oClientParamSC.ModUserDefined.CXUSERDEFINED37
													   , oClientParamSC.ModUserDefined.CXUSERDEFINED38
													   , oClientParamSC.ModUserDefined.CXUSERDEFINED39
													   , oClientParamSC.ModUserDefined.CXUSERDEFINED40);
			}
			else
			{
				feildvalue = string.Empty;
			}
			// Summary 13 holds the user-defined string, or an empty string when the panel is null.
			oClientParamSC.iCImportFileName13 = feildvalue;
			#endregion User Defined Screen

			#region HolderFourthFifth
			// Summary 14 starts with the fourth holder when that holder has a first name. The
			// record is ~-joined and starts with the literal 4, followed by name, title, suffix,
			// father or husband name, PAN, ward, address lines, city, state, country and PIN. Two
			// literal 0 values sit at fixed positions, one after the PIN and one after the email.
			// The record ends with the PAN verify flag, date of birth, UID status and ISD code.
			if (oClientParamSC.FourthFifthHolderSC != null)
			{
				if (!string.IsNullOrWhiteSpace(oClientParamSC.FourthFifthHolderSC.CFOURTHHOLDERFIRSTNAME))
				{
					feildvalue = string.Join("~"
															   , 4
													   , oClientParamSC.FourthFifthHolderSC.CFOURTHHOLDERFIRSTNAME
													   , oClientParamSC.FourthFifthHolderSC.CFOURTHHOLDERMIDDLENAME
													   , oClientParamSC.FourthFifthHolderSC.CFOURTHHOLDERLASTNAME
													   , oClientParamSC.FourthFifthHolderSC.CFOURTHHOLDERTITLE
													   , oClientParamSC.FourthFifthHolderSC.CFOURTHHOLDERSUFFIX
													   , oClientParamSC.FourthFifthHolderSC.CFOURTHHOLDERFATHERHUSBANDNAME
													   , oClientParamSC.FourthFifthHolderSC.CFOURTHHOLDERITPANNUMBER
													   , oClientParamSC.FourthFifthHolderSC.CFOURTHHOLDERITWARDDISTRICT
													   , oClientParamSC.FourthFifthHolderSC.CFOURTHHOLDERADD1
													   ,	oClientParamSC.FourthFifthHolderSC.CFOURTHHOLDERADD2
													   , oClientParamSC.FourthFifthHolderSC.CFOURTHHOLDERADD3
													   , oClientParamSC.FourthFifthHolderSC.CFOURTHHOLDERADD3
													   , oClientParamSC.FourthFifthHolderSC.CFOURTHHOLDERCITY
													   , oClientParamSC.FourthFifthHolderSC.CFOURTHHOLDERSTATE
													   , oClientParamSC.FourthFifthHolderSC.CFOURTHHOLDERCOUNTRY
													   , oClientParamSC.FourthFifthHolderSC.CFOURTHHOLDERPIN
													   ,0
													   , oClientParamSC.FourthFifthHolderSC.CFOURTHHOLDERUID
													   , oClientParamSC.FourthFifthHolderSC.CFOURTHHOLDERMOBILE
													   , oClientParamSC.FourthFifthHolderSC.CFOURTHHOLDEREMAIL
													   ,0
													   , oClientParamSC.FourthFifthHolderSC.CFOURTHHOLDERPANVERIFYFLAG
													   , oClientParamSC.FourthFifthHolderSC.DFOURTHHOLDERDOB
													   , oClientParamSC.FourthFifthHolderSC.CFOURTHHOLDERUIDSTATUS
													   , oClientParamSC.FourthFifthHolderSC.CFOURTHHOLDERISDCODE);

				}
				else
				{
					feildvalue = string.Empty;
				}
			}
			else
			{
				feildvalue = string.Empty;
			}

			// At this point summary 14 holds either the fourth holder record or an empty string.
			// The holders after it are appended to this value.
			oClientParamSC.iCImportFileName14 = feildvalue;

			// The fifth holder is appended after a newline with the same layout and a leading 5.
			// If the fourth holder was absent, the summary then starts with a newline, for example
			// an empty string, a line break, then the 5 record.
			if (oClientParamSC.FourthFifthHolderSC != null)
			{
				if (!string.IsNullOrWhiteSpace(oClientParamSC.FourthFifthHolderSC.CFIFTHHOLDERFIRSTNAME))
				{
					oClientParamSC.iCImportFileName14 = string.Format("{0}{1}{2}", oClientParamSC.iCImportFileName14, Environment.NewLine,
															   string.Join("~", new object[] {
													 5
													   , oClientParamSC.FourthFifthHolderSC.CFIFTHHOLDERFIRSTNAME
													   , oClientParamSC.FourthFifthHolderSC.CFIFTHHOLDERMIDDLENAME
													   , oClientParamSC.FourthFifthHolderSC.CFIFTHHOLDERLASTNAME
													   , oClientParamSC.FourthFifthHolderSC.CFIFTHHOLDERTITLE
													   , oClientParamSC.FourthFifthHolderSC.CFIFTHHOLDERSUFFIX
													   , oClientParamSC.FourthFifthHolderSC.CFIFTHHOLDERFATHERHUSBANDNAME
													   , oClientParamSC.FourthFifthHolderSC.CFIFTHHOLDERITPANNUMBER
													   , oClientParamSC.FourthFifthHolderSC.CFIFTHHOLDERITWARDDISTRICT
													   , oClientParamSC.FourthFifthHolderSC.CFIFTHHOLDERADD1
													   ,	oClientParamSC.FourthFifthHolderSC.CFIFTHHOLDERADD2
													   , oClientParamSC.FourthFifthHolderSC.CFIFTHHOLDERADD3
													   , oClientParamSC.FourthFifthHolderSC.CFIFTHHOLDERADD3
													   , oClientParamSC.FourthFifthHolderSC.CFIFTHHOLDERCITY
													   , oClientParamSC.FourthFifthHolderSC.CFIFTHHOLDERSTATE
													   , oClientParamSC.FourthFifthHolderSC.CFIFTHHOLDERCOUNTRY
													   , oClientParamSC.FourthFifthHolderSC.CFIFTHHOLDERPIN
													   ,0
													   , oClientParamSC.FourthFifthHolderSC.CFIFTHHOLDERUID
													   , oClientParamSC.FourthFifthHolderSC.CFIFTHHOLDERMOBILE
													   , oClientParamSC.FourthFifthHolderSC.CFIFTHHOLDEREMAIL
													   ,0
													   , oClientParamSC.FourthFifthHolderSC.CFIFTHHOLDERPANVERIFYFLAG
													   , oClientParamSC.FourthFifthHolderSC.DFIFTHHOLDERDOB
													   , oClientParamSC.FourthFifthHolderSC.CFIFTHHOLDERUIDSTATUS
													   , oClientParamSC.FourthFifthHolderSC.CFIFTHHOLDERISDCODE }));
				}
			}

			#endregion HolderFourthFifth

			#region HolderSixthSeventh
			// Holders six and seven come from a separate modal object but are appended to the same
			// summary 14, each with its own leading number.
			if (oClientParamSC.SixthSeventhHolderSC != null)
			{
				if (!string.IsNullOrWhiteSpace(oClientParamSC.SixthSeventhHolderSC.CSIXTHHOLDERFIRSTNAME))
				{
					oClientParamSC.iCImportFileName14 = string.Format("{0}{1}{2}", oClientParamSC.iCImportFileName14, Environment.NewLine,
															   string.Join("~", new object[] {
													 6
													   , oClientParamSC.SixthSeventhHolderSC.CSIXTHHOLDERFIRSTNAME
													   , oClientParamSC.SixthSeventhHolderSC.CSIXTHHOLDERMIDDLENAME
													   , oClientParamSC.SixthSeventhHolderSC.CSIXTHHOLDERLASTNAME
													   , oClientParamSC.SixthSeventhHolderSC.CSIXTHHOLDERTITLE
													   , oClientParamSC.SixthSeventhHolderSC.CSIXTHHOLDERSUFFIX
													   , oClientParamSC.SixthSeventhHolderSC.CSIXTHHOLDERFATHERHUSBANDNAME
													   , oClientParamSC.SixthSeventhHolderSC.CSIXTHHOLDERITPANNUMBER
													   , oClientParamSC.SixthSeventhHolderSC.CSIXTHHOLDERITWARDDISTRICT
													   , oClientParamSC.SixthSeventhHolderSC.CSIXTHHOLDERADD1
													   ,	oClientParamSC.SixthSeventhHolderSC.CSIXTHHOLDERADD2
													   , oClientParamSC.SixthSeventhHolderSC.CSIXTHHOLDERADD3
													   , oClientParamSC.SixthSeventhHolderSC.CSIXTHHOLDERADD3
													   , oClientParamSC.SixthSeventhHolderSC.CSIXTHHOLDERCITY
													   , oClientParamSC.SixthSeventhHolderSC.CSIXTHHOLDERSTATE
													   , oClientParamSC.SixthSeventhHolderSC.CSIXTHHOLDERCOUNTRY
													   , oClientParamSC.SixthSeventhHolderSC.CSIXTHHOLDERPIN
													   ,0
													   , oClientParamSC.SixthSeventhHolderSC.CSIXTHHOLDERUID
													   , oClientParamSC.SixthSeventhHolderSC.CSIXTHHOLDERMOBILE
													   , oClientParamSC.SixthSeventhHolderSC.CSIXTHHOLDEREMAIL
													   ,0
													   , oClientParamSC.SixthSeventhHolderSC.CSIXTHHOLDERPANVERIFYFLAG
													   , oClientParamSC.SixthSeventhHolderSC.DSIXTHHOLDERDOB
													   , oClientParamSC.SixthSeventhHolderSC.CSIXTHHOLDERUIDSTATUS
													   , oClientParamSC.SixthSeventhHolderSC.CSIXTHHOLDERISDCODE }));
				}
			}

			// The seventh holder is checked separately from the sixth, so a seventh holder is
			// written even when the sixth is blank.
			if (oClientParamSC.SixthSeventhHolderSC != null)
			{
				if (!string.IsNullOrWhiteSpace(oClientParamSC.SixthSeventhHolderSC.CSEVENTHHOLDERFIRSTNAME))
				{
					oClientParamSC.iCImportFileName14 = string.Format("{0}{1}{2}", oClientParamSC.iCImportFileName14, Environment.NewLine,
															   string.Join("~", new object[] {
													 7
													   , oClientParamSC.SixthSeventhHolderSC.CSEVENTHHOLDERFIRSTNAME
													   , oClientParamSC.SixthSeventhHolderSC.CSEVENTHHOLDERMIDDLENAME
													   , oClientParamSC.SixthSeventhHolderSC.CSEVENTHHOLDERLASTNAME
													   , oClientParamSC.SixthSeventhHolderSC.CSEVENTHHOLDERTITLE
													   , oClientParamSC.SixthSeventhHolderSC.CSEVENTHHOLDERSUFFIX
													   , oClientParamSC.SixthSeventhHolderSC.CSEVENTHHOLDERFATHERHUSBANDNAME
													   , oClientParamSC.SixthSeventhHolderSC.CSEVENTHHOLDERITPANNUMBER
													   , oClientParamSC.SixthSeventhHolderSC.CSEVENTHHOLDERITWARDDISTRICT
													   , oClientParamSC.SixthSeventhHolderSC.CSEVENTHHOLDERADD1
													   , oClientParamSC.SixthSeventhHolderSC.CSEVENTHHOLDERADD2
													   , oClientParamSC.SixthSeventhHolderSC.CSEVENTHHOLDERADD3
													   , oClientParamSC.SixthSeventhHolderSC.CSEVENTHHOLDERADD3
													   , oClientParamSC.SixthSeventhHolderSC.CSEVENTHHOLDERCITY
													   , oClientParamSC.SixthSeventhHolderSC.CSEVENTHHOLDERSTATE
													   , oClientParamSC.SixthSeventhHolderSC.CSEVENTHHOLDERCOUNTRY
													   , oClientParamSC.SixthSeventhHolderSC.CSEVENTHHOLDERPIN
													   ,0
													   , oClientParamSC.SixthSeventhHolderSC.CSEVENTHHOLDERUID
													   , oClientParamSC.SixthSeventhHolderSC.CSEVENTHHOLDERMOBILE
													   , oClientParamSC.SixthSeventhHolderSC.CSEVENTHHOLDEREMAIL
													   ,0
													   , oClientParamSC.SixthSeventhHolderSC.CSEVENTHHOLDERPANVERIFYFLAG
													   , oClientParamSC.SixthSeventhHolderSC.DSEVENTHHOLDERDOB
													   , oClientParamSC.SixthSeventhHolderSC.CSEVENTHHOLDERUIDSTATUS
													   , oClientParamSC.SixthSeventhHolderSC.CSEVENTHHOLDERISDCODE }));
				}
			}
			#endregion HolderSixthSeventh

			#region HolderEighthNinth
			// The eighth and ninth holders sit inside a single null check on their shared object,
			// and each is written only when its own first name is filled in.
			if (oClientParamSC.EighthNinethHolderSC != null)
			{
				if (!string.IsNullOrWhiteSpace(oClientParamSC.EighthNinethHolderSC.CEIGHTHHOLDERFIRSTNAME))
				{
					oClientParamSC.iCImportFileName14 = string.Format("{0}{1}{2}", oClientParamSC.iCImportFileName14, Environment.NewLine,
															   string.Join("~", new object[] {
													 8
													   , oClientParamSC.EighthNinethHolderSC.CEIGHTHHOLDERFIRSTNAME
													   , oClientParamSC.EighthNinethHolderSC.CEIGHTHHOLDERMIDDLENAME
													   , oClientParamSC.EighthNinethHolderSC.CEIGHTHHOLDERLASTNAME
													   , oClientParamSC.EighthNinethHolderSC.CEIGHTHHOLDERTITLE
													   , oClientParamSC.EighthNinethHolderSC.CEIGHTHHOLDERSUFFIX
													   , oClientParamSC.EighthNinethHolderSC.CEIGHTHHOLDERFATHERHUSBANDNAME
													   , oClientParamSC.EighthNinethHolderSC.CEIGHTHHOLDERITPANNUMBER
													   , oClientParamSC.EighthNinethHolderSC.CEIGHTHHOLDERITWARDDISTRICT
													   , oClientParamSC.EighthNinethHolderSC.CEIGHTHHOLDERADD1
													   ,	oClientParamSC.EighthNinethHolderSC.CEIGHTHHOLDERADD2
													   , oClientParamSC.EighthNinethHolderSC.CEIGHTHHOLDERADD3
													   , oClientParamSC.EighthNinethHolderSC.CEIGHTHHOLDERADD3
													   , oClientParamSC.EighthNinethHolderSC.CEIGHTHHOLDERCITY
													   , oClientParamSC.EighthNinethHolderSC.CEIGHTHHOLDERSTATE
													   , oClientParamSC.EighthNinethHolderSC.CEIGHTHHOLDERCOUNTRY
													   , oClientParamSC.EighthNinethHolderSC.CEIGHTHHOLDERPIN
													   ,0
													   , oClientParamSC.EighthNinethHolderSC.CEIGHTHHOLDERUID
													   , oClientParamSC.EighthNinethHolderSC.CEIGHTHHOLDERMOBILE
													   , oClientParamSC.EighthNinethHolderSC.CEIGHTHHOLDEREMAIL
													   ,0
													   , oClientParamSC.EighthNinethHolderSC.CEIGHTHHOLDERPANVERIFYFLAG
													   , oClientParamSC.EighthNinethHolderSC.DEIGHTHHOLDERDOB
													   , oClientParamSC.EighthNinethHolderSC.CEIGHTHHOLDERUIDSTATUS
													   , oClientParamSC.EighthNinethHolderSC.CEIGHTHHOLDERISDCODE }));

				}
				// The ninth holder line is appended independently of whether the eighth was
				// written.
				if (!string.IsNullOrWhiteSpace(oClientParamSC.EighthNinethHolderSC.CNINETHHOLDERFIRSTNAME))
				{
					oClientParamSC.iCImportFileName14 = string.Format("{0}{1}{2}", oClientParamSC.iCImportFileName14, Environment.NewLine,
															   string.Join("~", new object[] {
													 9
													   , oClientParamSC.EighthNinethHolderSC.CNINETHHOLDERFIRSTNAME
													   , oClientParamSC.EighthNinethHolderSC.CNINETHHOLDERMIDDLENAME
													   , oClientParamSC.EighthNinethHolderSC.CNINETHHOLDERLASTNAME
													   , oClientParamSC.EighthNinethHolderSC.CNINETHHOLDERTITLE
													   , oClientParamSC.EighthNinethHolderSC.CNINETHHOLDERSUFFIX
													   , oClientParamSC.EighthNinethHolderSC.CNINETHHOLDERFATHERHUSBANDNAME
													   , oClientParamSC.EighthNinethHolderSC.CNINETHHOLDERITPANNUMBER
													   , oClientParamSC.EighthNinethHolderSC.CNINETHHOLDERITWARDDISTRICT
													   , oClientParamSC.EighthNinethHolderSC.CNINETHHOLDERADD1
													   ,	oClientParamSC.EighthNinethHolderSC.CNINETHHOLDERADD2
													   , oClientParamSC.EighthNinethHolderSC.CNINETHHOLDERADD3
													   , oClientParamSC.EighthNinethHolderSC.CNINETHHOLDERADD3
													   , oClientParamSC.EighthNinethHolderSC.CNINETHHOLDERCITY
													   , oClientParamSC.EighthNinethHolderSC.CNINETHHOLDERSTATE
													   , oClientParamSC.EighthNinethHolderSC.CNINETHHOLDERCOUNTRY
													   , oClientParamSC.EighthNinethHolderSC.CNINETHHOLDERPIN
													   ,0
													   , oClientParamSC.EighthNinethHolderSC.CNINETHHOLDERUID
													   , oClientParamSC.EighthNinethHolderSC.CNINETHHOLDERMOBILE
													   , oClientParamSC.EighthNinethHolderSC.CNINETHHOLDEREMAIL
													   ,0
													   , oClientParamSC.EighthNinethHolderSC.CNINETHHOLDERPANVERIFYFLAG
													   , oClientParamSC.EighthNinethHolderSC.DNINETHHOLDERDOB
													   , oClientParamSC.EighthNinethHolderSC.CNINETHHOLDERUIDSTATUS
													   , oClientParamSC.EighthNinethHolderSC.CNINETHHOLDERISDCODE }));
				}
			}
			#endregion HolderEighthNinth

			#region HolderTenth
			// The tenth holder is the last record appended. Summary 14 therefore lists the holders
			// present from four to ten in ascending order, one per line.
			if (oClientParamSC.TenthHolderSC != null)
			{
				if (!string.IsNullOrWhiteSpace(oClientParamSC.TenthHolderSC.CTENTHHOLDERFIRSTNAME))
				{
					oClientParamSC.iCImportFileName14 = string.Format("{0}{1}{2}", oClientParamSC.iCImportFileName14, Environment.NewLine,
															   string.Join("~", new object[] {
													 10
													   , oClientParamSC.TenthHolderSC.CTENTHHOLDERFIRSTNAME
													   , oClientParamSC.TenthHolderSC.CTENTHHOLDERMIDDLENAME
													   , oClientParamSC.TenthHolderSC.CTENTHHOLDERLASTNAME
													   , oClientParamSC.TenthHolderSC.CTENTHHOLDERTITLE
													   , oClientParamSC.TenthHolderSC.CTENTHHOLDERSUFFIX
													   , oClientParamSC.TenthHolderSC.CTENTHHOLDERFATHERHUSBANDNAME
													   , oClientParamSC.TenthHolderSC.CTENTHHOLDERITPANNUMBER
													   , oClientParamSC.TenthHolderSC.CTENTHHOLDERITWARDDISTRICT
													   , oClientParamSC.TenthHolderSC.CTENTHHOLDERADD1
													   ,	oClientParamSC.TenthHolderSC.CTENTHHOLDERADD2
													   , oClientParamSC.TenthHolderSC.CTENTHHOLDERADD3
													   , oClientParamSC.TenthHolderSC.CTENTHHOLDERADD3
													   , oClientParamSC.TenthHolderSC.CTENTHHOLDERCITY
													   , oClientParamSC.TenthHolderSC.CTENTHHOLDERSTATE
													   , oClientParamSC.TenthHolderSC.CTENTHHOLDERCOUNTRY
													   , oClientParamSC.TenthHolderSC.CTENTHHOLDERPIN
													   ,0
													   , oClientParamSC.TenthHolderSC.CTENTHHOLDERUID
													   , oClientParamSC.TenthHolderSC.CTENTHHOLDERMOBILE
													   , oClientParamSC.TenthHolderSC.CTENTHHOLDEREMAIL
													   ,0
													   , oClientParamSC.TenthHolderSC.CTENTHHOLDERPANVERIFYFLAG
													   , oClientParamSC.TenthHolderSC.DTENTHHOLDERDOB
													   , oClientParamSC.TenthHolderSC.CTENTHHOLDERUIDSTATUS
													   , oClientParamSC.TenthHolderSC.CTENTHHOLDERISDCODE }));
				}
			}
			#endregion HolderTenth

			// The returned object is the same instance held in oClientParamSC, with every summary
			// field assigned in this call either text or an empty string, except the nominee and
			// guardian detail strings, which are only touched when a record qualifies.
			return oClientParamSC;
		}
	}
}
