/*
 * Loads pending instructions into a grid, lets a user pick rows, and sends the picks back to the
 * transaction service as delimited text. Refresh builds a filter object through
 * InstructionVerifyParam and requests rows asynchronously. Save turns the selection into a
 * SaveInstVerifyParamSC through InstructionVerifyUpload, whose CFILENAME is filled by one of four
 * CSV builders chosen by instruction type. CurrInstructionVerifyParam is shared state:
 * CurrInstructionVerifyParam_Init creates it, the filter controls and validators edit it, and
 * every request rewrites it in place. CurrWindowType selects the COPTION sent when rows are loaded
 * and when they are saved. Clear and Cancel undo the filter lockout that Refresh applies.
 */
using DevExpress.Xpf.Grid;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using BelmeRa.TransactionsRef;
using System.ServiceModel;
using DevExpress.Xpf.Printing;
using System.ServiceModel.Description;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Mvvm.UI;
using BelmeRa.DataControls;
using BelmeRa.BLL;
using DevExpress.Data;
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Transactions;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid.Native;

namespace BelmeRa.Transactions.Instructions
{
    /// <summary>
    /// Interaction logic for InstructionVerify.xaml
    /// </summary>
    public partial class InstructionVerify : BaseControl, IBaseControl
    {
        /// <summary>
        /// Resets the branch and family filters and the detail text boxes to empty strings. It does
        /// nothing until CurrInstructionVerifyParam exists. Empty and null codes are treated alike
        /// later, because InstructionVerifyParam tests them with IsNullOrWhiteSpace.
        /// </summary>
        private void ClearFilterDetails()
        {
            if (CurrInstructionVerifyParam != null)
            {
                CurrInstructionVerifyParam.CBRANCHCODE = string.Empty;
                txtBranchName.Text = string.Empty;
                CurrInstructionVerifyParam.CFAMILYCODE = string.Empty;
                txtFamilyName.Text = string.Empty;
                txtMoreDetails.Text = string.Empty;
                txtIFSCCode.Text = string.Empty;
            }
        }

        private void LogRecordCount()
        {
            // Writes "0" when the collection is null, for example after Clear, instead of calling
            // Count on it.
            txtRecordCount.Text = CurrInstructionVerify == null ? "0" : Convert.ToString(CurrInstructionVerify.Count());
        }

        /// <summary>
        /// Creates the shared filter object and an empty row collection, and hooks the grid's
        /// cell-change handler. InstructionVerifyParam, InstructionVerifyUpload and
        /// TxtBranch_Validate read CurrInstructionVerifyParam without a null check, so this must
        /// run before any of them.
        /// </summary>
        private void CurrInstructionVerifyParam_Init()
        {
            CurrInstructionVerifyParam = new InstructionVerifyParamSC();
            // The checker names from cCRECHECKER and cDORMANTCHECKER are copied here and again on
            // every InstructionVerifyParam call, so later changes to those fields reach the next
            // request.
            CurrInstructionVerifyParam.CRECHECKER = cCRECHECKER;
            CurrInstructionVerifyParam.CDORMANTCHECKER = cDORMANTCHECKER;
            CurrInstructionVerify = new ObservableCollection<InstructionVerifySC>();
            dgvVerifyInstructionView.CellValueChanged += DgvVerifyInstructionView_CellValueChanged;
        }

        /// <summary>
        /// Requests settlement details up to the given slip number for the current window,
        /// instruction type and firm. The result arrives in
        /// Transaction_GetSettlementDetailsCompleted, not as a return value.
        /// </summary>
        private void GetSettlementDetails(int NSLIPTO)
        {

            mClient.GetSettlementDetailsCompleted += Transaction_GetSettlementDetailsCompleted;
            mClient.GetSettlementDetailsAsync(CurrWindowType, NSLIPTO, CurrInstructionType, CurrInstructionVerifyParam.NFIRMNUMBER, null);
        }

        /// <summary>
        /// Fills the shared filter object with the derived flags the service receives and returns
        /// that same object, not a copy. Anything a caller changes on it therefore stays in place
        /// for the next request.
        /// </summary>
        private InstructionVerifyParamSC InstructionVerifyParam()
        {
            CurrInstructionVerifyParam.CRESTRICT = BelmeRa.Model.YesNo.No.DisplayText;
            // Window types that are not listed leave COPTION at its previous value. This mapping
            // mirrors the one in InstructionVerifyUpload, so a new window type needs a case in
            // both.
            switch (CurrWindowType)
            {
                case WindowType.InstructionDematVerify:
                    CurrInstructionVerifyParam.COPTION = Constants.SELECT;
                    break;
                case WindowType.InstructionDematApproval:
                    CurrInstructionVerifyParam.COPTION = Constants.APPROVE_INST;
                    break;
                case WindowType.InstructionDematRecheck:
                    CurrInstructionVerifyParam.COPTION = Constants.RE_VERIFY;
                    break;
                case WindowType.InstructionDematDormantChecker:
                    CurrInstructionVerifyParam.COPTION = Constants.DORMANTCHECKER;
                    break;
                case WindowType.InstructionAPIIssueApproval:
                    CurrInstructionVerifyParam.COPTION = Constants.APIISSUEAPPROVAL;
                    break;
                case WindowType.InstructionDRNIssueApproval:
                    CurrInstructionVerifyParam.COPTION = Constants.DRNISSUEAPPROVAL;
                    break;
            }
            CurrInstructionVerifyParam.InstructionType = CurrInstructionType;
            // Each flag says whether a criterion is in use. Example: branch "B1" with no family
            // gives CSELECTBRANCH Yes, CSELECTFAMILY No and CSELECTBRANCHFAMILY Yes. The combined
            // flag is No only when both codes are null, empty or whitespace.
            CurrInstructionVerifyParam.CSELECTBRANCH = string.IsNullOrWhiteSpace(CurrInstructionVerifyParam.CBRANCHCODE) ? BelmeRa.Model.YesNo.No.DisplayText : BelmeRa.Model.YesNo.Yes.DisplayText;
            CurrInstructionVerifyParam.CSELECTFAMILY = !string.IsNullOrWhiteSpace(CurrInstructionVerifyParam.CFAMILYCODE) ? BelmeRa.Model.YesNo.Yes.DisplayText : BelmeRa.Model.YesNo.No.DisplayText;
            CurrInstructionVerifyParam.CSELECTBRANCHFAMILY = string.IsNullOrWhiteSpace(CurrInstructionVerifyParam.CBRANCHCODE) && string.IsNullOrWhiteSpace(CurrInstructionVerifyParam.CFAMILYCODE) ? BelmeRa.Model.YesNo.No.DisplayText : BelmeRa.Model.YesNo.Yes.DisplayText;
            // The exchange criteria count as set whenever CEXCHANGEID is non-null, even when it
            // holds an empty string.
            CurrInstructionVerifyParam.CSELECTEXCHANGECRITERIS = CurrInstructionVerifyParam.CEXCHANGEID != null ? BelmeRa.Model.YesNo.Yes.DisplayText : BelmeRa.Model.YesNo.No.DisplayText;
            // Null slip bounds are written back as 0 so the request always carries numbers.
            // Example: from 5 and to null becomes from 5 and to 0, and the slip flag is Yes. Only
            // 0 and 0 give No.
            CurrInstructionVerifyParam.NSLIPTO = CurrInstructionVerifyParam.NSLIPTO ?? 0;
            CurrInstructionVerifyParam.NSLIPFROM = CurrInstructionVerifyParam.NSLIPFROM ?? 0;
            CurrInstructionVerifyParam.CSELECTSLIPCRITERIA = (CurrInstructionVerifyParam.NSLIPTO == 0 && CurrInstructionVerifyParam.NSLIPFROM == 0) ? BelmeRa.Model.YesNo.No.DisplayText : BelmeRa.Model.YesNo.Yes.DisplayText;
            CurrInstructionVerifyParam.CRECHECKER = cCRECHECKER;
            CurrInstructionVerifyParam.CDORMANTCHECKER = cDORMANTCHECKER;
            return CurrInstructionVerifyParam;
        }

        /// <summary>
        /// Builds the save request from the rows to send, the option for the window and the current
        /// user as checker. It puts a delimited text payload of those rows in CFILENAME.
        /// </summary>
        private SaveInstVerifyParamSC InstructionVerifyUpload()
        {
            IList<InstructionVerifySC> selectedRows = dgvVerifyInstructionView.GetSelectedRows<InstructionVerifySC>();
            if (CurrWindowType == WindowType.InstructionDematVerify)
            {
                // In the Verify window, every loaded row flagged CREJECTED Yes is appended to the
                // selection, whether it was selected or not, so rejections go out with the chosen
                // rows. A rejected row that is already selected is not added again.
                foreach (InstructionVerifySC i in CurrInstructionVerify)
                {
                    if (i.CREJECTED == BelmeRa.Model.YesNo.Yes.DisplayText && !selectedRows.Contains(i))
                    {
                        selectedRows.Add(i);
                    }
                }
            }
            // The firm comes from the firm selector, not from the filter object, and NFILETYPE is
            // the code of the current instruction type.
            SaveInstVerifyParamSC objCurrInstVerifyParams = new SaveInstVerifyParamSC
            {
                NFIRMNUMBER = btnFirmSelection.SelectedFirmNumber,
                NFILETYPE = InstructionTypeSC.GetInstructionCode(CurrInstructionType)
            };
            // This is the same window-to-option mapping as in InstructionVerifyParam. A window
            // type that is not listed leaves COPTION unassigned.
            switch (CurrWindowType)
            {
                case WindowType.InstructionDematVerify:
                    objCurrInstVerifyParams.COPTION = Constants.SELECT;
                    break;
                case WindowType.InstructionDematApproval:
                    objCurrInstVerifyParams.COPTION = Constants.APPROVE_INST;
                    break;
                case WindowType.InstructionDematRecheck:
                    objCurrInstVerifyParams.COPTION = Constants.RE_VERIFY;
                    break;
                case WindowType.InstructionDematDormantChecker:
                    objCurrInstVerifyParams.COPTION = Constants.DORMANTCHECKER;
                    break;
                case WindowType.InstructionAPIIssueApproval:
                    objCurrInstVerifyParams.COPTION = Constants.APIISSUEAPPROVAL;
                    break;
                case WindowType.InstructionDRNIssueApproval:
                    objCurrInstVerifyParams.COPTION = Constants.DRNISSUEAPPROVAL;
                    break;
            }
            // All three checker fields get the logged-in user whatever the window type, while the
            // load request carries cCRECHECKER and cDORMANTCHECKER instead.
            objCurrInstVerifyParams.CCHECKER = User.Current.LoginName;
            objCurrInstVerifyParams.CRECHECKER = User.Current.LoginName;
            objCurrInstVerifyParams.CDORMANTCHECKER = User.Current.LoginName;

            // NMENUINDEX is read from the filter object, so it must already be set there before a
            // save.
            objCurrInstVerifyParams.NMENUINDEX = CurrInstructionVerifyParam.NMENUINDEX;
            // The payload builder is picked by instruction type, and any other type leaves
            // CFILENAME unassigned. CSVApi and CSVDrn produce the same field sequence, so either
            // one gives the same text for a row.
            switch (CurrInstructionType)
            {
                case BelmeRa.Model.Masters.Instructions.DematInstruction:
                    objCurrInstVerifyParams.CFILENAME = CSVInst(selectedRows);
                    break;
                case BelmeRa.Model.Masters.Instructions.DematInstOffMkt:
                    objCurrInstVerifyParams.CFILENAME = CSVInstOffMkt(selectedRows);
                    break;
                case BelmeRa.Model.Masters.Instructions.DRN:
                    objCurrInstVerifyParams.CFILENAME = CSVApi(selectedRows);
                    break;
                case BelmeRa.Model.Masters.Instructions.APIOrder:
                    objCurrInstVerifyParams.CFILENAME = CSVDrn(selectedRows);
                    break;
            }
            return objCurrInstVerifyParams;
        }


        /// <summary>
        /// Turns each row into one delimited record. The first field is the Tuple's text form,
        /// because adding a string to a Tuple concatenates its ToString: exchange type "A" and firm
        /// 7 give "(A, 7)". The fields carry no names, so position is their only identity, and
        /// inserting or moving one shifts every later column. Empty string literals hold
        /// placeholder columns in their slots.
        /// </summary>
        private string CSVInst(IList<InstructionVerifySC> cR)
        {
            // Null string properties concatenate as empty text, but a null CBENEFICIARYNAME is
            // written as Constants.NULL. BISAUTHORISED becomes the Yes or No display text, while
            // the boolean BISBULKUPLOAD is written by its default ToString as "True" or "False".
            return cR.CSV(x => new Tuple<string, int>(x.CEXCHANGETYPE, x.NFIRMNUMBER)
                    + Decompressor.Separator + x.NINSTRUCTIONNO
                    + Decompressor.Separator + x.CINSTTYPE
                    + Decompressor.Separator + x.CTRANSTYPE
                    + Decompressor.Separator + x.CDELIVERYTYPE
                    + Decompressor.Separator + ""
                    + Decompressor.Separator + x.CCPBRANCH
                    + Decompressor.Separator + ""
                    + Decompressor.Separator + x.CCPBENEFICIARY
                    + Decompressor.Separator + x.CCPCLEARINGAC
                    + Decompressor.Separator + ""
                    + Decompressor.Separator + x.CEXCHSETTLEMENTNO
                    + Decompressor.Separator + x.CSTATUS
                    + Decompressor.Separator + x.CEASINO
                    + Decompressor.Separator + x.CEAMPCODE
                    + Decompressor.Separator + x.CISINCODE
                    + Decompressor.Separator + x.CFAMILYCODE
                    + Decompressor.Separator + x.CCLIENTBOID
                    + Decompressor.Separator + x.CQUANTITY
                    + Decompressor.Separator + x.CINTERNALREF
                    + Decompressor.Separator + x.CORDEROPTION
                    + Decompressor.Separator + x.CDPID
                    + Decompressor.Separator + x.CCLIENTADDR1
                    + Decompressor.Separator + x.CCLIENTADDR2
                    + Decompressor.Separator + x.CCLIENTADDR3
                    + Decompressor.Separator + x.CCLIENTADDR4
                    + Decompressor.Separator + x.CCLIENTADDR5
                    + Decompressor.Separator + x.CPINCODE
                    + Decompressor.Separator + x.CEMAIL
                    + Decompressor.Separator + x.CPRIMARYHOLDERNAME
                    + Decompressor.Separator + x.CSECONDHOLDERNAME
                    + Decompressor.Separator + x.CTHIRDHOLDERNAME
                    + Decompressor.Separator + x.CSTATUSCATEGORY
                    + Decompressor.Separator + x.CSTATUSCODE
                    + Decompressor.Separator + x.CSTATUSDESC
                    + Decompressor.Separator + x.CSTATUSJOBSTATUS
                    + Decompressor.Separator + x.CISSUERRESPONSESTATUS
                    + Decompressor.Separator + x.CISSUERRESPONSEDESC
                    + Decompressor.Separator + x.CPROCESSCOMMENTS
                    + Decompressor.Separator + x.CEXCHANGECOMMENTS
                    + Decompressor.Separator + x.CREJECTIONREASON
                    + Decompressor.Separator + x.CINTERNALREMARKS
                    + Decompressor.Separator + x.CMESSAGEID
                    + Decompressor.Separator + (x.BISAUTHORISED ? BelmeRa.Model.YesNo.Yes.DisplayText : BelmeRa.Model.YesNo.No.DisplayText)
                    + Decompressor.Separator + x.CFROMCLEARINGMEMBER
                    + Decompressor.Separator + x.CEXCHSEGMENT
                    + Decompressor.Separator + x.CTRANSREFNO
                    + Decompressor.Separator + x.CTOCLEARINGMEMBER
                    + Decompressor.Separator + x.CSETTLEMENTTYPE
                    + Decompressor.Separator + x.CFROMCLEARINGAC
                    + Decompressor.Separator + x.CTOCLEARINGAC
                    + Decompressor.Separator + x.CBILLREFNO
                    + Decompressor.Separator + x.CLOCUSTRANSREF
                    + Decompressor.Separator + x.CLOCUSTREFNO
                    + Decompressor.Separator + x.CDELIVERYINSTRUCTION
                    + Decompressor.Separator + (x.CBENEFICIARYNAME ?? Constants.NULL)
                    + Decompressor.Separator + x.CREASONS
                    + Decompressor.Separator + x.CSELECTED
                    + Decompressor.Separator + x.CCMID
                    + Decompressor.Separator + x.CCCMIDNAME
                    + Decompressor.Separator + x.NQUANTITY
                    + Decompressor.Separator + x.BISBULKUPLOAD
                    + Decompressor.Separator + x.CCHECKER
                    + Decompressor.Separator + x.CRECHECKER
            );
        }

        /// <summary>
        /// Uses the same layout and column count as CSVInst. The only difference is that the three
        /// placeholder columns there carry CORDERNUMBER, CCPDPINAME and CCPDPCMID here.
        /// </summary>
        private string CSVInstOffMkt(IList<InstructionVerifySC> cR)
        {
            // The same null and boolean rules as in CSVInst apply: a null beneficiary name becomes
            // Constants.NULL, BISAUTHORISED becomes Yes or No, and BISBULKUPLOAD becomes True or
            // False.
            return cR.CSV(x => new Tuple<string, int>(x.CEXCHANGETYPE, x.NFIRMNUMBER)
                    + Decompressor.Separator + x.NINSTRUCTIONNO
                    + Decompressor.Separator + x.CINSTTYPE
                    + Decompressor.Separator + x.CTRANSTYPE
                    + Decompressor.Separator + x.CDELIVERYTYPE
                    + Decompressor.Separator + x.CORDERNUMBER
                    + Decompressor.Separator + x.CCPBRANCH
                    + Decompressor.Separator + x.CCPDPINAME
                    + Decompressor.Separator + x.CCPBENEFICIARY
                    + Decompressor.Separator + x.CCPCLEARINGAC
                    + Decompressor.Separator + x.CCPDPCMID
                    + Decompressor.Separator + x.CEXCHSETTLEMENTNO
                    + Decompressor.Separator + x.CSTATUS
                    + Decompressor.Separator + x.CEASINO
                    + Decompressor.Separator + x.CEAMPCODE
                    + Decompressor.Separator + x.CISINCODE
                    + Decompressor.Separator + x.CFAMILYCODE
                    + Decompressor.Separator + x.CCLIENTBOID
                    + Decompressor.Separator + x.CQUANTITY
                    + Decompressor.Separator + x.CINTERNALREF
                    + Decompressor.Separator + x.CORDEROPTION
                    + Decompressor.Separator + x.CDPID
                    + Decompressor.Separator + x.CCLIENTADDR1
                    + Decompressor.Separator + x.CCLIENTADDR2
                    + Decompressor.Separator + x.CCLIENTADDR3
                    + Decompressor.Separator + x.CCLIENTADDR4
                    + Decompressor.Separator + x.CCLIENTADDR5
                    + Decompressor.Separator + x.CPINCODE
                    + Decompressor.Separator + x.CEMAIL
                    + Decompressor.Separator + x.CPRIMARYHOLDERNAME
                    + Decompressor.Separator + x.CSECONDHOLDERNAME
                    + Decompressor.Separator + x.CTHIRDHOLDERNAME
                    + Decompressor.Separator + x.CSTATUSCATEGORY
                    + Decompressor.Separator + x.CSTATUSCODE
                    + Decompressor.Separator + x.CSTATUSDESC
                    + Decompressor.Separator + x.CSTATUSJOBSTATUS
                    + Decompressor.Separator + x.CISSUERRESPONSESTATUS
                    + Decompressor.Separator + x.CISSUERRESPONSEDESC
                    + Decompressor.Separator + x.CPROCESSCOMMENTS
                    + Decompressor.Separator + x.CEXCHANGECOMMENTS
                    + Decompressor.Separator + x.CREJECTIONREASON
                    + Decompressor.Separator + x.CINTERNALREMARKS
                    + Decompressor.Separator + x.CMESSAGEID
                    + Decompressor.Separator + (x.BISAUTHORISED ? BelmeRa.Model.YesNo.Yes.DisplayText : BelmeRa.Model.YesNo.No.DisplayText)
                    + Decompressor.Separator + x.CFROMCLEARINGMEMBER
                    + Decompressor.Separator + x.CEXCHSEGMENT
                    + Decompressor.Separator + x.CTRANSREFNO
                    + Decompressor.Separator + x.CTOCLEARINGMEMBER
                    + Decompressor.Separator + x.CSETTLEMENTTYPE
                    + Decompressor.Separator + x.CFROMCLEARINGAC
                    + Decompressor.Separator + x.CTOCLEARINGAC
                    + Decompressor.Separator + x.CBILLREFNO
                    + Decompressor.Separator + x.CLOCUSTRANSREF
                    + Decompressor.Separator + x.CLOCUSTREFNO
                    + Decompressor.Separator + x.CDELIVERYINSTRUCTION
                    + Decompressor.Separator + (x.CBENEFICIARYNAME ?? Constants.NULL)
                    + Decompressor.Separator + x.CREASONS
                    + Decompressor.Separator + x.CSELECTED
                    + Decompressor.Separator + x.CCMID
                    + Decompressor.Separator + x.CCCMIDNAME
                    + Decompressor.Separator + x.NQUANTITY
                    + Decompressor.Separator + x.BISBULKUPLOAD
                    + Decompressor.Separator + x.CCHECKER
                    + Decompressor.Separator + x.CRECHECKER
            );
        }

        /// <summary>
        /// A shorter layout built around the physical and issue fields. CSELECTED is normalised:
        /// only the exact Yes display text stays Yes, and anything else, null included, is written
        /// as No. An empty column sits between BISBULKUPLOAD and CCHECKER.
        /// </summary>
        private string CSVApi(IList<InstructionVerifySC> cR)
        {
            return cR.CSV(x => new Tuple<string, int>(x.CEXCHANGETYPE, x.NFIRMNUMBER)
                    + Decompressor.Separator + x.NINSTRUCTIONNO
                    + Decompressor.Separator + x.CUNIQUEREFNO
                    + Decompressor.Separator + x.CEXCHSEGMENT
                    + Decompressor.Separator + x.CEXCHSETTLEMENTNO
                    + Decompressor.Separator + x.CISINCODE
                    + Decompressor.Separator + x.CCPBRANCH
                    + Decompressor.Separator + x.CCPBENEFICIARY
                    + Decompressor.Separator + x.CCPCLEARINGAC
                    + Decompressor.Separator + x.CPHYSICALDIAMETER
                    + Decompressor.Separator + x.CPHYSICALUNITS
                    + Decompressor.Separator + x.CPHYSICALADDRESS
                    + Decompressor.Separator + x.CBOQUANTITY
                    + Decompressor.Separator + x.CSTATUSCATEGORY
                    + Decompressor.Separator + x.CSTATUSCODE
                    + Decompressor.Separator + x.CSTATUSDESC
                    + Decompressor.Separator + x.CSTATUSJOBSTATUS
                    + Decompressor.Separator + x.CISSUERRESPONSESTATUS
                    + Decompressor.Separator + x.CISSUERRESPONSEDESC
                    + Decompressor.Separator + x.CINTERNALREMARKS
                    + Decompressor.Separator + x.CMESSAGEID
                    + Decompressor.Separator + x.CDELIVERYTYPE
                    + Decompressor.Separator + x.CDELIVERYINSTRUCTION
                    + Decompressor.Separator + x.CRECREATEDFROM
                    + Decompressor.Separator + x.CINTREFCODE
                    + Decompressor.Separator + x.CREASONS
                    + Decompressor.Separator + (x.CSELECTED == BelmeRa.Model.YesNo.Yes.DisplayText ? BelmeRa.Model.YesNo.Yes.DisplayText : BelmeRa.Model.YesNo.No.DisplayText)
                    + Decompressor.Separator + x.NQUANTITY
                    + Decompressor.Separator + x.BISBULKUPLOAD
                    + Decompressor.Separator + ("")
                    + Decompressor.Separator + (x.CCHECKER)
                    + Decompressor.Separator + x.CRECHECKER
            );
        }
        /// <summary>
        /// Builds exactly the same field sequence as CSVApi, column for column. A layout change
        /// made to only one of them makes the two outputs differ.
        /// </summary>
        private string CSVDrn(IList<InstructionVerifySC> cR)
        {
            return cR.CSV(x => new Tuple<string, int>(x.CEXCHANGETYPE, x.NFIRMNUMBER)
                    + Decompressor.Separator + x.NINSTRUCTIONNO
                    + Decompressor.Separator + x.CUNIQUEREFNO
                    + Decompressor.Separator + x.CEXCHSEGMENT
                    + Decompressor.Separator + x.CEXCHSETTLEMENTNO
                    + Decompressor.Separator + x.CISINCODE
                    + Decompressor.Separator + x.CCPBRANCH
                    + Decompressor.Separator + x.CCPBENEFICIARY
                    + Decompressor.Separator + x.CCPCLEARINGAC
                    + Decompressor.Separator + x.CPHYSICALDIAMETER
                    + Decompressor.Separator + x.CPHYSICALUNITS
                    + Decompressor.Separator + x.CPHYSICALADDRESS
                    + Decompressor.Separator + x.CBOQUANTITY
                    + Decompressor.Separator + x.CSTATUSCATEGORY
                    + Decompressor.Separator + x.CSTATUSCODE
                    + Decompressor.Separator + x.CSTATUSDESC
                    + Decompressor.Separator + x.CSTATUSJOBSTATUS
                    + Decompressor.Separator + x.CISSUERRESPONSESTATUS
                    + Decompressor.Separator + x.CISSUERRESPONSEDESC
                    + Decompressor.Separator + x.CINTERNALREMARKS
                    + Decompressor.Separator + x.CMESSAGEID
                    + Decompressor.Separator + x.CDELIVERYTYPE
                    + Decompressor.Separator + x.CDELIVERYINSTRUCTION
                    + Decompressor.Separator + x.CRECREATEDFROM
                    + Decompressor.Separator + x.CINTREFCODE
                    + Decompressor.Separator + x.CREASONS
                    + Decompressor.Separator + (x.CSELECTED == BelmeRa.Model.YesNo.Yes.DisplayText ? BelmeRa.Model.YesNo.Yes.DisplayText : BelmeRa.Model.YesNo.No.DisplayText)
                    + Decompressor.Separator + x.NQUANTITY
                    + Decompressor.Separator + x.BISBULKUPLOAD
                    + Decompressor.Separator + ("")
                    + Decompressor.Separator + (x.CCHECKER)
                    + Decompressor.Separator + x.CRECHECKER
            );
        }

        /// <summary>
        /// Asks for the holdings of the current row's client BOID and ISIN under its firm. It reads
        /// the InstructionVerifySC property, which Clear sets to null, so a row must be current
        /// first. No completion handler is attached here.
        /// </summary>
        private void GetHoldingDetails()
        {
            mClient.GetVerifyHoldingDetailsAsync(InstructionVerifySC.CCLIENTBOID, InstructionVerifySC.CISINCODE, InstructionVerifySC.NFIRMNUMBER, null);
        }

        private void SetMoreDetails(string details)
        {

        }

        /// <summary>
        /// Loads rows for the current filters. It stops with a message when the form is invalid.
        /// Otherwise it sends the request and returns true at once, before any rows arrive.
        /// </summary>
        public bool Refresh()
        {
            if (!this.IsValid())
            {
                this.ShowInformation("Please enter valid data.");
                return false;
            }
            // The CCMID column shows only for multi-DP companies. The bulk verify check box can
            // override this until the next Refresh.
            dgvVerifyInstruction.Columns["cboCCMID"].Visible = Company.IsMultiDP;
            // IsLoading is raised before the call so the form counts as busy while the
            // asynchronous request is outstanding.
            IsLoading = true;
            mClient.GetInstructionVerifyAsync(InstructionVerifyParam(), null);
            // Each instruction type locks three of the four filter check boxes and leaves one
            // usable: slip number for demat, branch for DRN, family for API order and dates for
            // off-market. Cancel and Clear unlock all four.
            if (CurrInstructionType == BelmeRa.Model.Masters.Instructions.DematInstruction)
            {
                chkBranch.IsEnabled = false; chkFamily.IsEnabled = false; chkDates.IsEnabled = false;
            }
            if (CurrInstructionType == BelmeRa.Model.Masters.Instructions.DRN)
            {
                chkSlipNO.IsEnabled = false; chkFamily.IsEnabled = false; chkDates.IsEnabled = false;
            }
            if (CurrInstructionType == BelmeRa.Model.Masters.Instructions.APIOrder)
            {
                chkSlipNO.IsEnabled = false; chkBranch.IsEnabled = false; chkDates.IsEnabled = false;
            }
            if (CurrInstructionType == BelmeRa.Model.Masters.Instructions.DematInstOffMkt)
            {
                chkSlipNO.IsEnabled = false; chkBranch.IsEnabled = false; chkFamily.IsEnabled = false;
            }
            cmdVerification.ShowClear = true;

            return true;

        }

        /// <summary>
        /// Sends the selection. For the four DP ids listed, the payload goes through the upload
        /// control under a generated file name. Any other DP calls SaveInstructionVerifyAsync with
        /// the serialised request and the current form state. In both cases it returns true before
        /// the outcome is known.
        /// </summary>
        public bool Save()
        {
            IsLoading = true;
            // The company's DP id is compared against fixed values, so adding a DP to the upload
            // path means adding it to this condition.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                // The upload control is pointed at the holding upload handler URI from
                // ServiceFactory and made visible for this save.
                ucUpload.WebHandlerUri = ServiceFactory.GetWebHandlerUri("holdingupload.cmd");
                ucUpload.Visibility = Visibility.Visible;
                cFilename = GetEncryptedFileName();
                // InstructionVerifyUpload().CFILENAME holds the CSV text built from the selected
                // rows, not a file name. The name generated by GetEncryptedFileName goes in the
                // cFilename field, which the upload's completion sends as the saved file's name.
                ucUpload.AddItem(InstructionVerifyUpload().CFILENAME, cFilename, true);
            }
            else
            {
                // The save result comes back in Transaction_SaveInstructionVerifyCompleted.
                mClient.SaveInstructionVerifyCompleted += Transaction_SaveInstructionVerifyCompleted;
                // InstructionVerifyUpload is built and serialised at call time, so the rows
                // selected when Save runs are the ones sent.
                mClient.SaveInstructionVerifyAsync(InstructionVerifyUpload().Serialize(), cmdVerification.GetCurrentFormState(), null);
            }

            return true;
        }

        /// <summary>
        /// Checks that there is something to save. In the Verify window it passes at once when any
        /// loaded row has CSELECTED other than Yes, and it requires a grid selection only when
        /// every row is Yes. Example: rows marked Yes, Yes, No pass with nothing selected. Other
        /// windows always require at least one selected row.
        /// </summary>
        public bool Validate()
        {
            IList<InstructionVerifySC> selectedRows = dgvVerifyInstructionView.GetSelectedRows<InstructionVerifySC>();
            if (CurrWindowType == WindowType.InstructionDematVerify)
            {
                // Reads CurrInstructionVerify directly, so rows must be loaded; Clear sets the
                // collection to null.
                if (CurrInstructionVerify.Any(c => c.CSELECTED != BelmeRa.Model.YesNo.Yes.DisplayText))
                {
                    return true;
                }
                // A null selection and an empty selection are treated alike, and the message names
                // the screen through Title.
                if (selectedRows == null || selectedRows.Count == 0)
                {
                    this.ShowInformation(@"Please Select Atleast One Record to Save in " + Title);
                    return false;
                }
                return true;
            }
            else
            {
                if (selectedRows == null || selectedRows.Count == 0)
                {
                    this.ShowInformation(@"Please Select Atleast One Record to Save in " + Title);
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Unlocks the four filter check boxes that Refresh locked and leaves the data and filters
        /// as they are.
        /// </summary>
        public bool Cancel()
        {
            chkSlipNO.IsEnabled = true; chkBranch.IsEnabled = true; chkFamily.IsEnabled = true; chkDates.IsEnabled = true;
            return true;
        }

        /// <summary>
        /// Returns the form to its starting state. It drops the rows and the current row, nulls the
        /// filter codes, empties the text boxes, re-enables the import group, disables Verify, and
        /// unticks and unlocks the filters.
        /// </summary>
        public bool Clear()
        {
            InstructionVerifySC = null;
            CurrInstructionVerify = null;
            // The codes become null rather than empty. InstructionVerifyParam reads both the same
            // way, and a null CEXCHANGEID makes the exchange flag No.
            CurrInstructionVerifyParam.CBRANCHCODE = null;
            CurrInstructionVerifyParam.CFAMILYCODE = null;
            CurrInstructionVerifyParam.CCMID = null;
            CurrInstructionVerifyParam.CEXCHANGEID = null;
            CurrInstructionVerifyParam.CSETTLEMENTTYPE = null;
            txtRecordCount.Text = string.Empty;
            txtMoreDetails.Text = string.Empty;
            txtBranchName.Text = null;
            txtFamilyName.Text = null;
            // Re-enables the import details group through MyControlManager.
            MyControlManager.IsEnabled(this, "grpImportDetails", true);
            cmdVerification.SetEnable(ButtonType.Verify, false);
            chkSlipNO.IsEnabled = true; chkBranch.IsEnabled = true; chkFamily.IsEnabled = true; chkDates.IsEnabled = true;
            dgvHoldingDetails.ItemsSource = null;
            chkSlipNO.IsSelected = false; chkBranch.IsSelected = false; chkFamily.IsSelected = false; chkDates.IsSelected = false;
            txtFromSlipNO.Text = null;
            txtToSlipNO.Text = null;
            // Focus goes to the slip number filter's focusable control so the user can start a new
            // search.
            SetFocus(chkSlipNO.FocusableControl);
            return true;

        }

        /// <summary>
        /// Shows the CCMID column as the second visible column while bulk verify is ticked.
        /// </summary>
        private void chkBulkVerify_Checked(object sender, RoutedEventArgs e)
        {
            dgvVerifyInstruction.Columns["cboCCMID"].Visible = true;
            dgvVerifyInstruction.Columns["cboCCMID"].VisibleIndex = 1;
        }

        private void chkBulkVerify_Unchecked(object sender, RoutedEventArgs e)
        {
            // Hides the column again regardless of Company.IsMultiDP; the next Refresh sets it
            // from that flag.
            dgvVerifyInstruction.Columns["cboCCMID"].Visible = false;
        }

        /// <summary>
        /// Runs the row query with the pending-form option. COPTION is overwritten on the shared
        /// filter object, and the next InstructionVerifyParam call resets it for the listed window
        /// types.
        /// </summary>
        private void btnPendingInst_Click(object sender, RoutedEventArgs e)
        {
            InstructionVerifyParamSC objInstructionVerifyParam = InstructionVerifyParam();
            objInstructionVerifyParam.COPTION = Constants.INSTRUCTION_PENDING_FORM;
            // The option is also passed as the user state, which the completion handler receives;
            // Refresh passes null there instead.
            mClient.GetInstructionVerifyAsync(objInstructionVerifyParam, Constants.INSTRUCTION_PENDING_FORM);

        }
        private void TxtBranch_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // Opens the search panel over all branches.
            SearchPanel.Initialize(Data.Branches, "BRC");
            SearchPanel.ShowSearchPanel();
        }

        private void TxtFamily_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // Families are limited to the current company's DP id before the panel opens.
            SearchPanel.Initialize(Data.Families.Where((x) => x.NDPID == Company.Current.NDPID).ToList(), "FAM");
            SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Checks a typed branch code. Blank input returns without touching validity.
        /// </summary>
        private void TxtBranch_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                return;
            }
            // The lookup runs only when the owning editor is focused, so other update sources
            // leave the value unchecked.
            if (e.UpdateSource == UpdateEditorSource.OwnerEditIsFocused)
            {
                var objBranch = Data.Branches.FirstOrDefault(x => x.CBRANCHCODE == Convert.ToString(e.Value));
                if (objBranch != null)
                {
                    txtBranchName.Text = objBranch.CBRANCHNAME;
                    e.IsValid = true;
                    // The chosen family is kept only if it belongs to this branch under the
                    // current DP. Example: family F1 under branch B1, then the user enters B2; no
                    // match is found, so the family code and name are cleared.
                    var objFamily = Data.Families.FirstOrDefault(x => x.NDPID == Company.Current.NDPID && x.CBRANCHCODE == Convert.ToString(e.Value) && x.CFAMILYCODE == CurrInstructionVerifyParam.CFAMILYCODE);
                    if (objFamily != null)
                    {
                        CurrInstructionVerifyParam.CFAMILYCODE = objFamily.CFAMILYCODE;
                        txtFamilyName.Text = objFamily.CFAMILYNAME;
                    }
                    else
                    {
                        CurrInstructionVerifyParam.CFAMILYCODE = string.Empty;
                        txtFamilyName.Text = string.Empty;
                    }
                    // Clearing ErrorContent removes any message left by an earlier failed check.
                    e.ErrorContent = null;
                }
                else
                {
                    // A code missing from Data.Branches marks the editor invalid with a message
                    // and leaves the family filter untouched.
                    e.IsValid = false;
                    e.ErrorContent = "Invalid Branch Code";
                }
            }
        }

    }
}
