/*
 * Maps each import window type to a localized form title and selection hint, checks that a chosen
 * file name fits the import type, counts a file's lines and sends files to the server. The
 * ImportStatusGraph given to the constructor, or a new one, is shared state: SetChartData writes
 * its counts, and the upload methods add items to its uploadControl, attach handlers, show it and
 * start it. When the upload ends or fails, a handler hides the control, detaches itself and raises
 * UploadCompleted with the outcome, so callers subscribe to that event before starting.
 * UploadEmailFiles copies locally and raises the same event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using AppControls;

namespace BelmeRa.File
{
    /// <summary>
    /// Helper for import screens that keeps one ImportStatusGraph for its whole life, so every
    /// upload started through one instance uses the same upload control and the same progress
    /// chart.
    /// </summary>
    public class ImportHelper
    {
        /// <summary>
        /// Chart and upload host shared by SetChartData and all upload methods; the upload calls
        /// reach it through its uploadControl property, so it must exist before any upload starts.
        /// </summary>
        private ImportStatusGraph mImportStatus;
        private MyUploadControl mFileUploadControl;
        /// <summary>
        /// Uses a graph that the caller already shows on screen, so chart values and upload
        /// progress appear in that caller's view.
        /// </summary>
        public ImportHelper(ImportStatusGraph vImportStatusGraph)
        {
            mImportStatus = vImportStatusGraph;
            mFileUploadControl = new AppControls.MyUploadControl();
        }

        /// <summary>
        /// Creates a private graph, so this instance works on its own graph that no caller holds
        /// unless it is handed out elsewhere.
        /// </summary>
        public ImportHelper()
        {
            mImportStatus = new ImportStatusGraph();
            mFileUploadControl = new AppControls.MyUploadControl();
        }

        /// <summary>
        /// Returns the localized title for the import form of the given window type and sets
        /// mTitleHint to the hint shown when a file is chosen. Both start empty, so a type with no
        /// case, and any case that sets only the title, leaves them as the empty string. Example:
        /// ImpKhata gives the "ImportKhata" title with the "KhataSelectHint" hint, while
        /// ImpMooleBoi gives its title and an empty hint.
        /// </summary>
        public String GetFormName(WindowType vImportType, out string mTitleHint)
        {
            string mform = string.Empty;
            // The out parameter must be assigned on every path; setting it here first covers the
            // default branch and the ImpBSRM case, which set no hint of their own.
            mTitleHint = string.Empty;
            // Each case only reads resource strings and has no other side effects, so the method
            // can be called again whenever the window type changes.
            switch (vImportType)
            {
                //এবিসি রিসাইকেল ২৪১ সার্ভারের
                case WindowType.ImpABCRecycle:
                    mform = cdsHelperClass.GetResourceString("ImportABCRecycle");
                    mTitleHint = cdsHelperClass.GetResourceString("ABCSelectHint");
                    break;
                //এবিসি কাস্টোডিয়ান
                case WindowType.ImpABCCustodian:
                    mform = cdsHelperClass.GetResourceString("ImportABCCustodian");
                    mTitleHint = cdsHelperClass.GetResourceString("ABCSelectHint");
                    break;
                //সঞ্চয়পত্র এবিসি টু ছকে টাকার পরিমান
                case WindowType.MISABC2Amount:
                    mform = cdsHelperClass.GetResourceString("MISABC2Amount");
                    // Both ABC2 cases return an ABC2 form title, but the amount form uses
                    // "ABC2SelectHint" and the number form uses "ABC2SelectHintNoamt".
                    mTitleHint = cdsHelperClass.GetResourceString("ABC2SelectHint"); ;
                    break;
                //সঞ্চয়পত্র এবিসি টু ছকে সংখ্যার পরিমান
                case WindowType.MISABC2Number:
                    mform = cdsHelperClass.GetResourceString("MISABC2Number");
                    mTitleHint = cdsHelperClass.GetResourceString("ABC2SelectHintNoamt"); ;
                    break;
                //এপিআই রিসাইকেল ২৪১ সার্ভারের
                case WindowType.ImpAPIRecycle:
                    mform = cdsHelperClass.GetResourceString("ImportAPIRecycle");
                    mTitleHint = cdsHelperClass.GetResourceString("APISelectHint"); ;
                    break;
                //এপিআই কাস্টোডিয়ান
                case WindowType.ImpAPICustodian:
                    mform = cdsHelperClass.GetResourceString("ImportAPICustodian");
                    mTitleHint = cdsHelperClass.GetResourceString("APISelectHint"); ;
                    break;
                //মূল বই
                case WindowType.ImpMooleBoi:
                    mform = cdsHelperClass.GetResourceString("ImportMooleBoi");
                    mTitleHint = string.Empty;
                    break;
                //হিসাব পত্র
                case WindowType.ImpAmountBalance:
                    mform = cdsHelperClass.GetResourceString("ImportAmountBalance");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpNumberBalance:
                    mform = cdsHelperClass.GetResourceString("ImportNumberBalance");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpAmountDaily:
                    mform = cdsHelperClass.GetResourceString("ImportAmountDaily");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpNumberDaily:
                    mform = cdsHelperClass.GetResourceString("ImportNumberDaily");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpKhata:
                    mform = cdsHelperClass.GetResourceString("ImportKhata");
                    mTitleHint = cdsHelperClass.GetResourceString("KhataSelectHint");
                    break;
                case WindowType.ImpLedger:
                    mform = cdsHelperClass.GetResourceString("ImportLedger");
                    mTitleHint = cdsHelperClass.GetResourceString("LedgerSelectHint");
                    break;
                case WindowType.ImpJerkLedger:
                    mform = cdsHelperClass.GetResourceString("ImportJerkLedger");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpSingleHatAday:
                    mform = cdsHelperClass.GetResourceString("ImportSingleHatAday");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpMultipleHatAday:
                    mform = cdsHelperClass.GetResourceString("ImportMultipleHatAday"); ;
                    mTitleHint = cdsHelperClass.GetResourceString("MultipleHatApidSelectHint");
                    break;
                case WindowType.ImpJerkHatAday:
                    mform = cdsHelperClass.GetResourceString("ImportJerkHatAday");
                    mTitleHint = cdsHelperClass.GetResourceString("MultipleHatAbidSelectHint");
                    break;
                //PE1 ফাইল
                case WindowType.ImpPE1:
                    mform = cdsHelperClass.GetResourceString("ImportPE1");
                    mTitleHint = string.Empty;
                    break;
                //PE2 ফাইল
                case WindowType.ImpPE2:
                    mform = cdsHelperClass.GetResourceString("ImportPE2");
                    mTitleHint = string.Empty;
                    break;
                //PE3 ফাইল
                case WindowType.ImpPE3:
                    mform = cdsHelperClass.GetResourceString("ImportPE3");
                    mTitleHint = string.Empty;
                    break;
                //PE4 ফাইল
                case WindowType.ImpPE4:
                    mform = cdsHelperClass.GetResourceString("ImportPE4");
                    mTitleHint = string.Empty;
                    break;
                //M1 ফাইল
                case WindowType.ImpM1:
                    mform = cdsHelperClass.GetResourceString("ImportM1");
                    mTitleHint = string.Empty;
                    break;
                //M2 ফাইল
                case WindowType.ImpM2:
                    mform = cdsHelperClass.GetResourceString("ImportM2");
                    mTitleHint = string.Empty;
                    break;
                //M3 ফাইল
                case WindowType.ImpM3:
                    mform = cdsHelperClass.GetResourceString("ImportM3");
                    mTitleHint = string.Empty;
                    break;
                //M4 ফাইল
                case WindowType.ImpM4:
                    mform = cdsHelperClass.GetResourceString("ImportM4");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpRC:
                    mform = cdsHelperClass.GetResourceString("ImportRC");
                    mTitleHint = cdsHelperClass.GetResourceString("RCSelectHint");
                    break;
                case WindowType.ImpEcatching:
                    mform = cdsHelperClass.GetResourceString("ImportEcatching");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpEcatching_Scroll:
                    mform = cdsHelperClass.GetResourceString("ImportEcatching_Scroll");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpNormalScroll:
                    mform = cdsHelperClass.GetResourceString("ImportNormalScroll");
                    mTitleHint = string.Empty;
                    break;
                // No hint is assigned here, so mTitleHint keeps the empty string set before the
                // switch.
                case WindowType.ImpBSRM:
                    mform = cdsHelperClass.GetResourceString("ImportBSRM_SBERS");
                    break;
                case WindowType.ImpCUSIP:
                    mform = cdsHelperClass.GetResourceString("ImportCUSIP");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpCUSIPDuplicate:
                    mform = cdsHelperClass.GetResourceString("ImportCUSIPDuplicate");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpPDF1:
                    mform = cdsHelperClass.GetResourceString("ImportPDF1");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpPDF2:
                    mform = cdsHelperClass.GetResourceString("ImportPDF2");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpLetter:
                    mform = cdsHelperClass.GetResourceString("ImportLetter");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpRequisition:
                    mform = cdsHelperClass.GetResourceString("ImportRequisition");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpNotice:
                    mform = cdsHelperClass.GetResourceString("ImportNotice");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImportExcel:
                    mform = cdsHelperClass.GetResourceString("ImportExcel");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.GLMisBibodon:
                    mform = cdsHelperClass.GetResourceString("MisBibodonGL");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.GLSanchoypotro:
                    mform = cdsHelperClass.GetResourceString("MISSanchoypotroGL");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.GLESF:
                    mform = cdsHelperClass.GetResourceString("MisESFGL");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.GLPowerSub:
                    mform = cdsHelperClass.GetResourceString("PowerSubdetailsGL");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.GLPowerMain:
                    mform = cdsHelperClass.GetResourceString("PowerMaindetailsGL");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.GLMISRevenue:
                    mform = cdsHelperClass.GetResourceString("MISModifyRevenueGL");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.GLRevenue:
                    mform = cdsHelperClass.GetResourceString("ModifyRevenueGL");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.GLPaymentVoucher:
                    mform = cdsHelperClass.GetResourceString("PaymentVoucherGL");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.GLPaymentVoucherModify:
                    mform = cdsHelperClass.GetResourceString("PaymentVoucherModifyGL");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.GLPaymentVoucherDelete:
                    mform = cdsHelperClass.GetResourceString("PaymentVoucherDeleteGL");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.GLPaymentVoucherCancelText:
                    mform = cdsHelperClass.GetResourceString("PaymentVoucherCancelGL");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.GLPensionPayment:
                    mform = cdsHelperClass.GetResourceString("PensionPaymentGL");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.GLPensionPaymentCancel:
                    mform = cdsHelperClass.GetResourceString("PensionPaymentCancelGL");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.GLPensionPaymentModify:
                    mform = cdsHelperClass.GetResourceString("PensionPaymentModifyGL");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.GLPensionPaymentDelete:
                    mform = cdsHelperClass.GetResourceString("PensionPaymentDeleteGL");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.GLAITRBOND:
                    mform = cdsHelperClass.GetResourceString("AITRBONDGL");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpDailyCash:
                    mform = cdsHelperClass.GetResourceString("ImportCashDaily");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpDailyPension:
                    mform = cdsHelperClass.GetResourceString("ImportPensionDaily");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpDailyCashAdjust:
                    mform = cdsHelperClass.GetResourceString("ImpDailyCashAdjust");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpMisHatSMS:
                    mform = cdsHelperClass.GetResourceString("ImportMisHatSMS");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpMisCashSMS:
                    mform = cdsHelperClass.GetResourceString("ImportMisCashSMS");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpMis31Products:
                    mform = cdsHelperClass.GetResourceString("ImportMis31Product");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpMisBibodon:
                    mform = cdsHelperClass.GetResourceString("ImportMisBibodon");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpMIsSanchoyPotro:
                    mform = cdsHelperClass.GetResourceString("ImportMisSovMoney");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpMisESF:
                    mform = cdsHelperClass.GetResourceString("ImportMisESF");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpMisPowerMainInfo:
                    mform = cdsHelperClass.GetResourceString("ImportMisPowerMain");
                    mTitleHint = string.Empty;
                    break;
                // Both power info types read the "ImportMisPowerMain" key, so they show the same
                // title.
                case WindowType.ImpMisPowerSubInfo:
                    mform = cdsHelperClass.GetResourceString("ImportMisPowerMain");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpMIS31PaymentVoucher:
                    mform = cdsHelperClass.GetResourceString("ImportMisPaymentVoucher");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpMIS31PaymentVoucherModify:
                    mform = cdsHelperClass.GetResourceString("ImportMisPayVoucherModify");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpMIS31PaymentVoucherDelete:
                    mform = cdsHelperClass.GetResourceString("ImportMisPayVoucherDelete");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpMIS31PaymentVoucherCancelTxt:
                    mform = cdsHelperClass.GetResourceString("ImportMisVoucherCancel");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpMISPensionPayment:
                    mform = cdsHelperClass.GetResourceString("ImportMisPensionPayment");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpMISPensionPaymentModify:
                    mform = cdsHelperClass.GetResourceString("ImportMisPensionPaymentModify");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpMisPensionPaymentDelete:
                    mform = cdsHelperClass.GetResourceString("ImportMisPensionPaymentDelete");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpMisPensionPaymentCancelTxt:
                    mform = cdsHelperClass.GetResourceString("ImportMisPensionPaymentCancel");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpRevSignedPdf:
                    mform = cdsHelperClass.GetResourceString("ImportRevSignedPdf");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpMISNomineeInfo:
                    mform = cdsHelperClass.GetResourceString("ImportNomineeInfo");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpMISDormant:
                    mform = cdsHelperClass.GetResourceString("ImportMISDormant");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.GLDormant:
                    mform = cdsHelperClass.GetResourceString("GLDormant");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.GLNominee:
                    mform = cdsHelperClass.GetResourceString("GLNominee");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpMisPensionerShonchoy:
                    mform = cdsHelperClass.GetResourceString("ImportMisPensionerShonchoy");
                    mTitleHint = string.Empty;
                    break;
                // All four Oracle EBS account setup types share one title key and one hint key, so
                // they look the same to the user and differ only in the window type that callers
                // pass on.
                case WindowType.ImpOracleEBSAccountSetup:
                    mform = cdsHelperClass.GetResourceString("ImportEBSAccountSetup");
                    mTitleHint = cdsHelperClass.GetResourceString("EBSAccountSetupSelectHint");
                    break;
                case WindowType.ImpOracleEBSAccountSetupForBanking:
                    mform = cdsHelperClass.GetResourceString("ImportEBSAccountSetup");
                    mTitleHint = cdsHelperClass.GetResourceString("EBSAccountSetupSelectHint");
                    break;
                case WindowType.ImpOracleEBSAccountSetupForPaymess:
                    mform = cdsHelperClass.GetResourceString("ImportEBSAccountSetup");
                    mTitleHint = cdsHelperClass.GetResourceString("EBSAccountSetupSelectHint");
                    break;
                case WindowType.ImpOracleEBSAccountSetupForPension:
                    mform = cdsHelperClass.GetResourceString("ImportEBSAccountSetup");
                    mTitleHint = cdsHelperClass.GetResourceString("EBSAccountSetupSelectHint");
                    break;
                case WindowType.ImpOracleEBSBankBranch:
                    mform = cdsHelperClass.GetResourceString("ImportEBSBankBranch");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpISAISupplement:
                    mform = cdsHelperClass.GetResourceString("ImportISAISupplement");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.CDrep_cdmcus63:
                    mform = cdsHelperClass.GetResourceString("ImportCDrep_cdmcus63");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpGOVTTREASMISTOCASH:
                    mform = cdsHelperClass.GetResourceString("ImpGOVTTREASMISTOCASH");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpBankAccBackup:
                    mform = cdsHelperClass.GetResourceString("ImportBankAccBackup");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImprGOVTTBILLTCOUPON:
                    mform = cdsHelperClass.GetResourceString("ImprGOVTTBILLTCOUPON");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpexGTBOSTANBCOUPON:
                    mform = cdsHelperClass.GetResourceString("ImpexGTBOSTANBCOUPON");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpGTBL_Master_Folder:
                    mform = cdsHelperClass.GetResourceString("ImportGTBL_Master_Folder");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpGTBLDaily:
                    mform = cdsHelperClass.GetResourceString("ImportGTBLDaily");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpGTBLRateUpdate:
                    mform = cdsHelperClass.GetResourceString("ImportGTBLRateUpdate");
                    mTitleHint = string.Empty;
                    break;
                // The duplicate PDF types reuse the titles of ImpPDF1 and ImpPDF2, so the form
                // title alone does not tell a duplicate import from a first one.
                case WindowType.ImpPDF1Duplicate:
                    mform = cdsHelperClass.GetResourceString("ImportPDF1");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpPDF2Duplicate:
                    mform = cdsHelperClass.GetResourceString("ImportPDF2");
                    mTitleHint = string.Empty;
                    break;
                case WindowType.ImpSignedPdfVoucher:
                    mform = cdsHelperClass.GetResourceString("ImportSignedPdfVoucher");
                    mTitleHint = cdsHelperClass.GetResourceString("SignedPdfSelectHint");
                    break;
                // Signed pension PDFs use the same title and hint keys as signed voucher PDFs.
                case WindowType.ImpSignedPdfPension:
                    mform = cdsHelperClass.GetResourceString("ImportSignedPdfVoucher");
                    mTitleHint = cdsHelperClass.GetResourceString("SignedPdfSelectHint");
                    break;
                // The GTBL cases from here to the default read the same key for the title and the
                // hint, so the hint text matches the title text.
                case WindowType.ImpGTBLCoupon:
                    mform = cdsHelperClass.GetResourceString("ImportGTBLCoupon");
                    mTitleHint = cdsHelperClass.GetResourceString("ImportGTBLCoupon");
                    break;
                case WindowType.ImpGTBLMaturity:
                    mform = cdsHelperClass.GetResourceString("ImportGTBLMaturity");
                    mTitleHint = cdsHelperClass.GetResourceString("ImportGTBLMaturity");
                    break;
                case WindowType.ImpGTBLInterest:
                    mform = cdsHelperClass.GetResourceString("ImportGTBLInterest");
                    mTitleHint = cdsHelperClass.GetResourceString("ImportGTBLInterest");
                    break;
                case WindowType.ImpGTBLRedemption:
                    mform = cdsHelperClass.GetResourceString("ImportGTBLRedemption");
                    mTitleHint = cdsHelperClass.GetResourceString("ImportGTBLRedemption");
                    break;
                case WindowType.ImpGTBLHolding:
                    mform = cdsHelperClass.GetResourceString("ImportGTBLHolding");
                    mTitleHint = cdsHelperClass.GetResourceString("ImportGTBLHolding");
                    break;
                case WindowType.ImpGTBLTransfer:
                    mform = cdsHelperClass.GetResourceString("ImportGTBLTransfer");
                    mTitleHint = cdsHelperClass.GetResourceString("ImportGTBLTransfer");
                    break;
                case WindowType.ImpGTBLLien:
                    mform = cdsHelperClass.GetResourceString("ImportGTBLLien");
                    mTitleHint = cdsHelperClass.GetResourceString("ImportGTBLLien");
                    break;
                case WindowType.ImpGTBLAuction:
                    mform = cdsHelperClass.GetResourceString("ImportGTBLAuction");
                    mTitleHint = cdsHelperClass.GetResourceString("ImportGTBLAuction");
                    break;
                // A window type with no case leaves the title empty; callers that show the result
                // get a blank title rather than an exception.
                default:
                    break;
            }

            return mform;
        }
        /// <summary>
        /// Copies the counts into the shared graph. Success is nullable, so a caller can pass null
        /// while the success count is still unknown; Total is always required.
        /// </summary>
        public void SetChartData(long? Success, long Total)
        {
            mImportStatus.Success = Success;
            mImportStatus.Total = Total;
        }

        /// <summary>
        /// Counts lines by reading the whole file once with ReadLine until the end of the stream.
        /// An empty file returns 0, and a final line break adds no extra line: the text "a\nb\n"
        /// counts 2 lines. The file is opened for reading and closed when the using block ends,
        /// even if reading throws.
        /// </summary>
        public long CountTotalLines(FileInfo vFileInfo)
        {
            int lineCounter = 0;
            using (StreamReader reader = new StreamReader(vFileInfo.OpenRead()))
            {
                while (!reader.EndOfStream)
                {
                    // The line text is not used; the call only moves the reader forward so that
                    // EndOfStream can become true.
                    var line = reader.ReadLine();
                    lineCounter++;
                }
                reader.Close();
            }
            return lineCounter;
        }

        /// <summary>
        /// Decides whether the file name fits the import type, by substring tests on the name and
        /// never by opening the file. A null vFileName throws at the first ToUpper call.
        /// vClosingDate is read only for ImpRC and ignored for all other types.
        /// </summary>
        public bool ValidFileSelected(string vFileName, WindowType vImportType, DateTime? vClosingDate = null)
        {
            string sClosingdate;
            switch (vImportType)
            {
                // An RC file must contain the "RCClosingDate" resource text, tested against the
                // upper-cased name, so the resource text only matches if it is upper case.
                case WindowType.ImpRC:
                    if (vFileName.ToUpper().Contains(cdsHelperClass.GetResourceString("RCClosingDate")))
                    {
                        // When no closing date is given, a name that passes the RC test is
                        // accepted at once, whatever date it carries.
                        if (vClosingDate.HasValue)
                        {
                            // The date is formatted with the "ddMMyyyyFormat" resource and
                            // searched for in the name as typed, not upper-cased. For example, if
                            // that format writes 5 March 2024 as "05032024", the name must contain
                            // "05032024".
                            sClosingdate = vClosingDate.Value.ToString(cdsHelperClass.GetResourceString("ddMMyyyyFormat"));
                            if (vFileName.Contains(sClosingdate))
                                return true;
                            else
                                return false;
                        }
                        else
                            return true;
                    }
                    else
                        return false;

                // For all other types the expected text comes from the second description on the
                // enum value, and any match of that text anywhere in the name is accepted.
                default:
                    string mTitleDescription = AppControls.MyMethods.GetSecondEnumDescription(vImportType);
                    // Keeps only the text before the first '|'. For "KHATA|note" IndexOf gives 5,
                    // so "KHATA" is kept; with no '|' IndexOf gives -1 and the whole text is kept;
                    // with '|' at index 0 the test ">0" fails and the whole text, '|' included, is
                    // kept.
                    mTitleDescription = mTitleDescription.Substring(0, mTitleDescription.IndexOf('|') > 0 ? mTitleDescription.IndexOf('|') : mTitleDescription.Length);

                    // The number balance import also takes names that contain the "LagbeNA"
                    // resource text; that text is compared against the upper-cased name without
                    // being upper-cased itself.
                    if(vImportType==WindowType.ImpNumberBalance)
                    {
                        if (vFileName.ToUpper().Contains(mTitleDescription.ToUpper()) || vFileName.ToUpper().Contains(cdsHelperClass.GetResourceString("LagbeNA")))
                            return true;
                        else
                            return false;
                    }
                    else
                    {
                        // Both sides are upper-cased, so for example "khata_01.txt" matches the
                        // description "Khata".
                        if (vFileName.ToUpper().Contains(mTitleDescription.ToUpper()))
                            return true;
                        else
                            return false;
                    }
            }
        }
        /// <summary>
        /// Copies a local file into the email import folder under the application's base directory,
        /// without using the upload control. When the copy succeeds, UploadCompleted is raised with
        /// true. A failed copy throws to the caller, and no failure event is raised.
        /// </summary>
        public void UploadEmailFiles(string vSourcePathpath, string FileName)
        {
            // The resource is a format string and the base directory fills its placeholder, so the
            // folder is always placed under the running application's own path.
            var mEmailPath = string.Format(cdsHelperClass.GetResourceString("UploadedemailImportFolder"), AppDomain.CurrentDomain.BaseDirectory);
            var mState = UploadControl.CreateUserToken(mEmailPath);

            // The folder is created only when missing; CreateDirectory would also do nothing for
            // an existing folder, so this check only skips that call.
            if (!Directory.Exists(mEmailPath))
            {
                DirectoryInfo di = Directory.CreateDirectory(mEmailPath);
            }
            string FilePath = FileName;
            string sourcePath = vSourcePathpath;
            // FileName becomes the target name inside the email folder, so the copy can be renamed
            // and need not keep the source file's name.
            string destPath = System.IO.Path.Combine(mEmailPath, FilePath);
            // Copy is called with overwrite set to true, so a file of the same name already in the
            // folder is replaced without warning.
            System.IO.File.Copy(sourcePath, destPath, true);
            if (UploadCompleted != null)
                UploadCompleted(true, new UploadEventArgs(true, string.Empty));
        }

        /// <summary>
        /// Starts a single-file upload through the shared control. The item is named from the
        /// path's file name; the FileName parameter is not read. Any exception, such as a missing
        /// file, is shown in a message box and swallowed, so the caller gets no return value and no
        /// UploadCompleted event in that case.
        /// </summary>
        public void UploadFile(string Filepath, string FileName)
        {
            Stream f = null;
            try
            {
                FileInfo mfileinfo = new FileInfo(Filepath);
                // The opened stream is handed to the upload item and is not closed in this method.
                f = mfileinfo.OpenRead();

                mImportStatus.uploadControl.Items.Add(new ItemInfo(mfileinfo.Name, f, null));
                // With a bool argument this call goes to the bool overload, which attaches the
                // single-file completion handler and sends the "HandlerFomImport" resource value
                // to StartUpload.
                StartFileUpload(false);
            }
            catch (Exception ex)
            {
                var result = MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Works like UploadFile but hands SignType to StartUpload in place of the import resource
        /// value, so the caller picks the value sent with the upload. The FileName parameter is not
        /// read here either, and errors are shown in a message box and swallowed.
        /// </summary>
        public void UploadSignFile(string Filepath, string FileName, string SignType)
        {
            Stream f = null;
            try
            {
                FileInfo mfileinfo = new FileInfo(Filepath);
                f = mfileinfo.OpenRead();
                mImportStatus.uploadControl.Items.Add(new ItemInfo(mfileinfo.Name, f, null));
                StartFileUpload(SignType);
            }
            catch (Exception ex)
            {
                var result = MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Attaches handlers, points the control at the file web handler, shows it and starts it,
        /// passing the caller's string straight to StartUpload. Only the single-file completion
        /// handler is attached, so the event fires once per uploaded item.
        /// </summary>
        private void StartFileUpload(string IsMultiple)
        {
            // The handler address is rebuilt from the "UploadDownloadFileWeb" resource before each
            // start, so the control always posts to the address that resource names.
            mImportStatus.uploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri(cdsHelperClass.GetResourceString("UploadDownloadFileWeb"));
            // Handlers are added on every start and removed by the handlers themselves, which
            // keeps one subscription per upload; a second start before the first ends would attach
            // a second copy of each handler.
            mImportStatus.uploadControl.UploadError += OnFileUploadUploadError;
            mImportStatus.uploadControl.FileUploadCompleted += OnFileUploadCompleted;
            mImportStatus.uploadControl.Visibility = Visibility.Visible;

            mImportStatus.uploadControl.StartUpload(IsMultiple);
        }
        /// <summary>
        /// Queues every given item on the shared control and starts one upload for the whole batch.
        /// An empty list still starts the control with no queued items.
        /// </summary>
        public void UploadMultipleFile(List<ItemInfo> mlistiteminfo)
        {
            foreach (var item in mlistiteminfo)
            {
                mImportStatus.uploadControl.Items.Add(item);
            }
            // Passing true selects TotalUploadCompleted, so one completion event is raised for the
            // batch instead of one per file.
            StartFileUpload(true);
        }
        /// <summary>
        /// Shared start routine for UploadFile and UploadMultipleFile. The flag picks which
        /// completion event of the control this helper listens to, and the "HandlerFomImport"
        /// resource value is always passed to StartUpload.
        /// </summary>
        private void StartFileUpload(bool StartMultipleUpload = false)
        {
            mImportStatus.uploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri(cdsHelperClass.GetResourceString("UploadDownloadFileWeb"));
            mImportStatus.uploadControl.UploadError += OnFileUploadUploadError;
            // Only one of the two completion events is attached per start, and the matching
            // handler removes that same event when it runs.
            if (StartMultipleUpload)
                mImportStatus.uploadControl.TotalUploadCompleted += OnMultipleFileUploadCompleted;
            else
                mImportStatus.uploadControl.FileUploadCompleted += OnFileUploadCompleted;
            mImportStatus.uploadControl.Visibility = Visibility.Visible;

            mImportStatus.uploadControl.StartUpload(cdsHelperClass.GetResourceString("HandlerFomImport"));
        }

        /// <summary>
        /// Runs when the control reports a failure: it hides the control, removes the error handler
        /// and the single-file completion handler, shows the error text from the exception and then
        /// raises UploadCompleted with false.
        /// </summary>
        void OnFileUploadUploadError(object sender, Exception e)
        {
            mImportStatus.uploadControl.Visibility = Visibility.Collapsed;
            mImportStatus.uploadControl.UploadError -= OnFileUploadUploadError;
            mImportStatus.uploadControl.FileUploadCompleted -= OnFileUploadCompleted;
            MyMessageHelper.ShowError(cdsHelperClass.GetResourceString("FilUploadFailed"), e.Message, null);
            // The sender passed here is the boxed bool false, and the event args carry the same
            // flag, so subscribers can read the outcome from either one.
            if (UploadCompleted != null)
                UploadCompleted(false, new UploadEventArgs(false, string.Empty));
        }
        /// <summary>
        /// Runs after one item has uploaded: it hides the control and detaches both of its
        /// handlers, so the next start attaches them again from scratch, and then reports success.
        /// </summary>
        void OnFileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            mImportStatus.uploadControl.Visibility = Visibility.Collapsed;
            mImportStatus.uploadControl.UploadError -= OnFileUploadUploadError;
            mImportStatus.uploadControl.FileUploadCompleted -= OnFileUploadCompleted;
            // The sender passed here is the boxed bool true rather than this helper, so
            // subscribers must not cast the sender to ImportHelper.
            if (UploadCompleted != null)
                UploadCompleted(true, new UploadEventArgs(true, string.Empty));
        }
        /// <summary>
        /// Runs once when the control reports that the whole batch is done; it detaches the batch
        /// completion handler attached by the multiple-file start and then reports success.
        /// </summary>
        void OnMultipleFileUploadCompleted(object sender, EventArgs e)
        {
            mImportStatus.uploadControl.Visibility = Visibility.Collapsed;
            mImportStatus.uploadControl.UploadError -= OnFileUploadUploadError;
            mImportStatus.uploadControl.TotalUploadCompleted -= OnMultipleFileUploadCompleted;
            if (UploadCompleted != null)
                UploadCompleted(true, new UploadEventArgs(true, string.Empty));
        }
        /// <summary>
        /// Raised with a success flag after an upload, or after an email file copy, finishes; it is
        /// raised only when at least one subscriber is attached.
        /// </summary>
        public event EventHandler<UploadEventArgs> UploadCompleted;
        public event EventHandler<UploadEventArgs> TotalUploadCompleted;
    }
}
