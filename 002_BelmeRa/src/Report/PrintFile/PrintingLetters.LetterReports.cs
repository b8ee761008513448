/*
 * Builds and previews address-letter reports for six letter types. Each public method takes a
 * caller-selected list of letter records and a starting serial number. Every method follows the
 * same path: clear blank dates, create a report viewer, pick a title and document name, map each
 * record into a ReportClientListSC address row, copy the rows into an ObservableCollection, bind
 * it as the report's data source, generate the document and show it modally at a fixed 1300 by 700
 * size. Records sharing a SPECIALINDEXFORSORT value trigger a re-sort of the input list, whose
 * keys depend on the letter type and usually on the first record's REJECTTYPE. Apart from the
 * objRecoLoon lookups used by the client setup and restat letters, the methods share no state:
 * each call creates its own viewer, lists and serial counter.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Printing;
using DevExpress.XtraPrinting;
using System.Windows.Controls;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrintingLinks;
using BelmeRa.Model.Reports;
using System.Data;
using DevExpress.Data.Linq;
using System.ComponentModel.DataAnnotations;
using BelmeRa.Model;
using BelmeRa.BLL;
using BelmeRa.Report.PrintFile;
using BelmeRa.Model.Reports.Letters;

namespace BelmeRa.Report.PrintFile
{
    public partial class PrintingLetters
    {
        #region RematSetupAndRejectionLetter

        /// <summary>
        /// Prints setup and rejection letters addressed to each record's RTA. Rows are numbered
        /// from startSerialNo in input order and then sorted before binding, so the printed order
        /// can differ from the numbering. FromDate and toDate must not be null, because both are
        /// trimmed before any check. The same holds for every RTA string field that is trimmed
        /// below. The call returns only after the preview dialog is closed.
        /// </summary>
        public void RptRTARematSetupAndRejectionLetter(int startSerialNo, string FromDate, string toDate, List<RptRTARematSetupAndRejectionLetterSC> selectedLstRptRematSetupAndRejectionLetter, bool IsUpdate, bool BulkReprint, bool IsReprint, string selectedReportName)
        {
            // A blank or whitespace-only value in either date clears both to null together, so the
            // pair is never left half-set.
            if (string.IsNullOrEmpty(FromDate.Trim()) || string.IsNullOrEmpty(toDate.Trim()))
            {
                FromDate = null;
                toDate = null;
            }

            // The viewer holds both the reporting form and the report document, and every setting
            // below goes through this one instance.
            ReportDocVw_SC reportDocVw = new ReportDocVw_SC();
            LockReportNew objLockReportNew = new LockReportNew();
            // Invoked right after the viewer is created and before any title or data is set; all
            // six letter methods keep this order.
            objLockReportNew.ShowReportLockXPF();


            // A null or empty report name falls back to the fixed title and document name.
            // Otherwise the given name is used for both, with "Print " prefixed to the title only.
            if (string.IsNullOrEmpty(selectedReportName))
            {
                reportDocVw.XPFReportingForm.Title = "Print Rat Setup & Rejection Letter";
                reportDocVw.docReport.DocumentName = "RATSETANDREJECTLETTER";
            }
            else
            {
                reportDocVw.XPFReportingForm.Title = "Print " + selectedReportName;
                reportDocVw.docReport.DocumentName = selectedReportName;
            }
            reportDocVw.docReport.IsUnsafeComponentRetrievingEnabled = true;

            List<ReportClientListSC> lstReportClientListSC = new List<ReportClientListSC>();

            // Postfix increments below give startSerialNo to the first row built. For example, a
            // start of 101 with three records numbers them 101, 102 and 103.
            int srNo = startSerialNo;

            // foreach keeps walking the list object it started with. Reassigning the list variable
            // inside the loop therefore changes what later FindAll and FirstOrDefault calls see,
            // but not the order in which this loop visits records.
            foreach (var itemLetter in selectedLstRptRematSetupAndRejectionLetter)
            {
                // Counts the records with the same SPECIALINDEXFORSORT, the current one included,
                // so any value above 1 means the key is shared. For example, keys 5, 5, 7 give
                // counts 2, 2 and 1.
                int CountDet = selectedLstRptRematSetupAndRejectionLetter.FindAll(a => a.SPECIALINDEXFORSORT == itemLetter.SPECIALINDEXFORSORT).Count();
                if (CountDet > 1)
                {
                    // The loop only runs with at least one record, so FirstOrDefault returns an
                    // item here. It reads the first record of the list as currently ordered, which
                    // after a re-sort is one with the lowest REJECTTYPE.
                    if (selectedLstRptRematSetupAndRejectionLetter.FirstOrDefault().REJECTTYPE != 1)
                    {
                        // The re-sort also renames the letter. Title and document name switch to
                        // the RTA setup wording, replacing any name taken from selectedReportName
                        // above.
                        selectedLstRptRematSetupAndRejectionLetter = selectedLstRptRematSetupAndRejectionLetter.OrderBy(a => a.REJECTTYPE).ThenBy(a => a.RECOORIGINALBRANCH).ToList();
                        reportDocVw.XPFReportingForm.Title = "RTA Setup Letter";
                        reportDocVw.docReport.DocumentName = "RTASetupLetter";
                    }

                    lstReportClientListSC.Add(new ReportClientListSC()
                    {
                        SrNo = srNo++,
                        BOID = itemLetter.NRTAID.ToString().Trim().PadRight(16, ' '),
                        CLIENTNAME = itemLetter.CRTAFIRSTNAME,
                        BRANCHCODE = "RTA",
                        PRINTADDRESS1 = itemLetter.CRTAADDRESS1,
                        PRINTADDRESS2 = itemLetter.CRTAADDRESS2,
                        PRINTADDRESS3 = itemLetter.CRTAADDRESS3,
                        PRINTADDRESS4 = itemLetter.CRTACITY.Trim() + ", " + itemLetter.CRTAZIP + "-" + itemLetter.CRTASTATE + "-" + itemLetter.CRTACOUNTRY,
                        PRINTADDRESS5 = (string.IsNullOrEmpty(itemLetter.CRTAPHONE1.Trim()) ? "" : (itemLetter.CRTAPHONE1.Trim().StartsWith("080", StringComparison.Ordinal) ? "" : "+91-") + itemLetter.CRTAPHONE1.Trim() + (string.IsNullOrEmpty(itemLetter.CRTAPHONE2.Trim()) ? "" : "-" + itemLetter.CRTAPHONE2.Trim() + ""))
                    });
                }
                else
                {

                   lstReportClientListSC.Add(new ReportClientListSC()
                   {
                       SrNo = srNo++,
                       BOID = itemLetter.NRTAID.ToString().Trim().PadRight(16, ' '),
                       CLIENTNAME = itemLetter.CRTAFIRSTNAME,
                       BRANCHCODE = "RTA",
                       PRINTADDRESS1 = itemLetter.CRTAADDRESS1,
                       PRINTADDRESS2 = itemLetter.CRTAADDRESS2,
                       PRINTADDRESS3 = itemLetter.CRTAADDRESS3,
                       PRINTADDRESS4 = itemLetter.CRTACITY.Trim() + ", " + itemLetter.CRTAZIP + "-" + itemLetter.CRTASTATE + "-" + itemLetter.CRTACOUNTRY,
                       PRINTADDRESS5 = (string.IsNullOrEmpty(itemLetter.CRTAPHONE1.Trim()) ? "" : (itemLetter.CRTAPHONE1.Trim().StartsWith("080", StringComparison.Ordinal) ? "" : "+91-") + itemLetter.CRTAPHONE1.Trim() + (string.IsNullOrEmpty(itemLetter.CRTAPHONE2.Trim()) ? "" : "-" + itemLetter.CRTAPHONE2.Trim() + ""))
                   });
                }
            }


            // Of the six letters, only this one sorts its output rows. BRANCHCODE is RTA on every
            // row, so the order comes from BOID compared as text. Ids 3 and 20 built in that order
            // as SrNo 101 and 102 therefore print as "20" first, showing 102 before 101.
            lstReportClientListSC = lstReportClientListSC.OrderBy(a => a.BRANCHCODE).ThenBy(a => a.BOID).ToList();


            // The report binds to fresh copies of the rows, kept in list order and carrying
            // exactly the nine properties set when the rows were built.
            var observableCollection = new ObservableCollection<ReportClientListSC>();


            foreach (var item in lstReportClientListSC)
            {
                observableCollection.Add(new ReportClientListSC
                {
                    SrNo = item.SrNo,
                    BOID = item.BOID,
                    CLIENTNAME = item.CLIENTNAME,
                    BRANCHCODE = item.BRANCHCODE,
                    PRINTADDRESS1 = item.PRINTADDRESS1,
                    PRINTADDRESS2 = item.PRINTADDRESS2,
                    PRINTADDRESS3 = item.PRINTADDRESS3,
                    PRINTADDRESS4 = item.PRINTADDRESS4,
                    PRINTADDRESS5 = item.PRINTADDRESS5,
                });
            }

            // The preview caption is fixed and the form is refreshed before the document receives
            // any data.
            reportDocVw.XPFReportPrintTool.PreviewForm.Text = "RTA Setup & Rejection Letter's";
            reportDocVw.XPFReportPrintTool.PrintableComponent = null;
            reportDocVw.XPFReportingForm.RefreshData();

            reportDocVw.docReport.ShowPrintMarginsWarning = false;
            // CreateDocument builds the pages from DataSource, so the collection has to be
            // assigned before that call.
            reportDocVw.docReport.DataSource = observableCollection;
            reportDocVw.docReport.CreateDocument();


            // Equal minimum and maximum sizes on both the viewer and its reporting form hold each
            // at 1300 by 700.
            reportDocVw.MaximumSize = new System.Drawing.Size(1300, 700);
            reportDocVw.MinimumSize = new System.Drawing.Size(1300, 700);
            reportDocVw.Width = 1300;
            reportDocVw.Height = 700;
            reportDocVw.XPFReportingForm.MaximumSize = new System.Drawing.Size(1300, 700);
            reportDocVw.XPFReportingForm.MinimumSize = new System.Drawing.Size(1300, 700);
            reportDocVw.XPFReportingForm.Width = 1300;
            reportDocVw.XPFReportingForm.Height = 700;

            // The main window owns the dialog, and ShowDialog is modal, so this method blocks
            // until the preview is closed.
            reportDocVw.XPFReportingForm.Owner = MainWindow.mymainWindow;
            reportDocVw.XPFReportingForm.ShowDialog();
        }

        #endregion

        #region ClientRematSetupAndRejectionLetter

        /// <summary>
        /// Prints setup letters addressed to each record's client. Unlike the RTA setup letter,
        /// rows keep the order in which they were built, numbered from startSerialNo. On the lookup
        /// path, the instruction and transaction registration numbers are fetched for each record
        /// before its row is added. String fields that are trimmed must not be null.
        /// </summary>
        public void RptClientRematSetupAndRejectionLetter(int startSerialNo, string FromDate, string toDate, List<RptClientRematSetupAndRejectionSC> selectedLstRptClientRematSetupAndRejectionLetter, bool IsUpdate, bool BulkReprint, bool IsReprint, string selectedReportName)
        {
            if (string.IsNullOrEmpty(FromDate.Trim()) || string.IsNullOrEmpty(toDate.Trim()))
            {
                FromDate = null;
                toDate = null;
            }


            ReportDocVw_SC reportDocVw = new ReportDocVw_SC();
            LockReportNew objLockReportNew = new LockReportNew();
            objLockReportNew.ShowReportLockXPF();


            if (string.IsNullOrEmpty(selectedReportName))
            {
                reportDocVw.XPFReportingForm.Title = "Print Client Rat Setup Letter";
                reportDocVw.docReport.DocumentName = "RATSETUPLETTER";
            }
            else
            {
                reportDocVw.XPFReportingForm.Title = "Print " + selectedReportName;
                reportDocVw.docReport.DocumentName = selectedReportName;
            }

            reportDocVw.docReport.IsUnsafeComponentRetrievingEnabled = true;

            List<ReportClientListSC> lstReportClientListSC = new List<ReportClientListSC>();

            int srNo = startSerialNo;
            foreach (var itemLetter in selectedLstRptClientRematSetupAndRejectionLetter)
            {
                // Both values reset to -1 for every record, and -1 stands for not found. A lookup
                // replaces a value only when it returns a number other than -1.
                double DPInstructionregno = -1;
                double Transactionregno = -1;

                int CountDet = selectedLstRptClientRematSetupAndRejectionLetter.FindAll(a => a.SPECIALINDEXFORSORT == itemLetter.SPECIALINDEXFORSORT).Count();


                if (CountDet > 1)
                {
                    // With a shared key, a first record of REJECTTYPE 1 re-sorts by branch and
                    // BOID and adds the row with no lookup. Any other REJECTTYPE re-sorts by
                    // original branch and BOID and runs the lookups first.
                    if(selectedLstRptClientRematSetupAndRejectionLetter.FirstOrDefault().REJECTTYPE == 1)
                    {
                        // This reassignment leaves the running loop's order unchanged. It only
                        // affects which record FirstOrDefault returns for later records that share
                        // a key.
                        selectedLstRptClientRematSetupAndRejectionLetter = selectedLstRptClientRematSetupAndRejectionLetter.OrderBy(a => a.REJECTTYPE).ThenBy(a => a.CBRANCHCODE).ThenBy(a => a.CCLIENTBOID).ToList();
                        lstReportClientListSC.Add(new ReportClientListSC()
                        {
                            SrNo = srNo++,
                            BOID = itemLetter.CCLIENTBOID,
                            CLIENTNAME = itemLetter.CCLIENTNAME,
                            BRANCHCODE = itemLetter.CBRANCHCODE,
                            PRINTADDRESS1 = itemLetter.CCLIENTADDRESS1,
                            PRINTADDRESS2 = itemLetter.CCLIENTADDRESS2,
                            PRINTADDRESS3 = itemLetter.CCLIENTADDRESS3,
                            PRINTADDRESS4 = itemLetter.CCLIENTCITYPIN.Trim() + ", " + itemLetter.CCLIENTSTATE + "-" + itemLetter.CCLIENTCOUNTRY,
                            PRINTADDRESS5 = (string.IsNullOrEmpty(itemLetter.CCLIENTTELEPHONENO.Trim()) ? "" : (itemLetter.CCLIENTTELEPHONENO.Trim().StartsWith("080", StringComparison.Ordinal) ? "" : "+91-") + itemLetter.CCLIENTTELEPHONENO.Trim() + (string.IsNullOrEmpty(itemLetter.CCLIENTFAXNO.Trim()) ? "" : "-" + itemLetter.CCLIENTFAXNO.Trim() + ""))
                        });

                    }

                    else
                    {
                        selectedLstRptClientRematSetupAndRejectionLetter = selectedLstRptClientRematSetupAndRejectionLetter.OrderBy(a => a.REJECTTYPE).ThenBy(a => a.RECOORIGINALBRANCH).ThenBy(a => a.CCLIENTBOID).ToList();

                        string DPInstructionregnoStr = "";
                        string TransactionregnoStr = "";
                        // The instruction lookup runs only when NINSTRUCID is set. A value of -1
                        // skips the call and leaves DPInstructionregno at -1.
                        if (itemLetter.NINSTRUCID != -1)
                        {
                            objRecoLoon.f_GetDPInstructionregno(itemLetter.COLDRECORDBOID, itemLetter.NINSTRUCID, out DPInstructionregnoStr);
                            if (Convert.ToDouble(DPInstructionregnoStr) != -1)
                            {
                                DPInstructionregno = Convert.ToDouble(DPInstructionregnoStr);
                            }
                        }

                        // Same pattern for the transaction number, keyed on NTRANNO and the same
                        // COLDRECORDBOID, with the same parsing rules.
                        if (itemLetter.NTRANNO != -1)
                        {
                            objRecoLoon.f_GetTransactionregno(itemLetter.COLDRECORDBOID, itemLetter.NTRANNO, out TransactionregnoStr);
                            if (Convert.ToDouble(TransactionregnoStr) != -1)
                            {
                                Transactionregno = Convert.ToDouble(TransactionregnoStr);
                            }
                        }

                        lstReportClientListSC.Add(new ReportClientListSC()
                        {
                            SrNo = srNo++,
                            BOID = itemLetter.CCLIENTBOID,
                            CLIENTNAME = itemLetter.CCLIENTNAME,
                            BRANCHCODE = itemLetter.CBRANCHCODE,
                            PRINTADDRESS1 = itemLetter.CCLIENTADDRESS1,
                            PRINTADDRESS2 = itemLetter.CCLIENTADDRESS2,
                            PRINTADDRESS3 = itemLetter.CCLIENTADDRESS3,
                            PRINTADDRESS4 = itemLetter.CCLIENTCITYPIN.Trim() + ", " + itemLetter.CCLIENTSTATE + "-" + itemLetter.CCLIENTCOUNTRY,
                            PRINTADDRESS5 = (string.IsNullOrEmpty(itemLetter.CCLIENTTELEPHONENO.Trim()) ? "" : (itemLetter.CCLIENTTELEPHONENO.Trim().StartsWith("080", StringComparison.Ordinal) ? "" : "+91-") + itemLetter.CCLIENTTELEPHONENO.Trim() + (string.IsNullOrEmpty(itemLetter.CCLIENTFAXNO.Trim()) ? "" : "-" + itemLetter.CCLIENTFAXNO.Trim() + ""))
                        });
                    }                  
                }

                else
                {

                    // Records with a unique key always take the lookup path, whatever their
                    // REJECTTYPE, and the input list is not re-sorted.
                    DPInstructionregno = -1;
                    Transactionregno = -1;
                   

                    if (itemLetter.NINSTRUCID != -1)
                    {
                        string DPInstructionregnoStr = "";
                        objRecoLoon.f_GetDPInstructionregno(itemLetter.COLDRECORDBOID, itemLetter.NINSTRUCID, out DPInstructionregnoStr);
                        if (Convert.ToDouble(DPInstructionregnoStr) != -1)
                        {
                            DPInstructionregno = Convert.ToDouble(DPInstructionregnoStr);
                        }
                    }

                    if (itemLetter.NTRANNO != -1)
                    {
                        string TransactionregnoStr = "";
                        objRecoLoon.f_GetTransactionregno(itemLetter.COLDRECORDBOID, itemLetter.NTRANNO, out TransactionregnoStr);
                        if (Convert.ToDouble(TransactionregnoStr) != -1)
                        {
                            Transactionregno = Convert.ToDouble(TransactionregnoStr);
                        }
                    }

                    lstReportClientListSC.Add(new ReportClientListSC()
                    {
                        SrNo = srNo++,
                        BOID = itemLetter.CCLIENTBOID,
                        CLIENTNAME = itemLetter.CCLIENTNAME,
                        BRANCHCODE = itemLetter.CBRANCHCODE,
                        PRINTADDRESS1 = itemLetter.CCLIENTADDRESS1,
                        PRINTADDRESS2 = itemLetter.CCLIENTADDRESS2,
                        PRINTADDRESS3 = itemLetter.CCLIENTADDRESS3,
                        PRINTADDRESS4 = itemLetter.CCLIENTCITYPIN.Trim() + ", " + itemLetter.CCLIENTSTATE + "-" + itemLetter.CCLIENTCOUNTRY,
                        PRINTADDRESS5 = (string.IsNullOrEmpty(itemLetter.CCLIENTTELEPHONENO.Trim()) ? "" : (itemLetter.CCLIENTTELEPHONENO.Trim().StartsWith("080", StringComparison.Ordinal) ? "" : "+91-") + itemLetter.CCLIENTTELEPHONENO.Trim() + (string.IsNullOrEmpty(itemLetter.CCLIENTFAXNO.Trim()) ? "" : "-" + itemLetter.CCLIENTFAXNO.Trim() + ""))
                    });
                }

            }

            // The rows are copied in build order. With no output sort, SrNo runs in sequence down
            // the printed letters.
            var observableCollection = new ObservableCollection<ReportClientListSC>();

            foreach (var item in lstReportClientListSC)
            {
                observableCollection.Add(new ReportClientListSC
                {
                    SrNo = item.SrNo,
                    BOID = item.BOID,
                    CLIENTNAME = item.CLIENTNAME,
                    BRANCHCODE = item.BRANCHCODE,
                    PRINTADDRESS1 = item.PRINTADDRESS1,
                    PRINTADDRESS2 = item.PRINTADDRESS2,
                    PRINTADDRESS3 = item.PRINTADDRESS3,
                    PRINTADDRESS4 = item.PRINTADDRESS4,
                    PRINTADDRESS5 = item.PRINTADDRESS5,
                });
            }

            // This caption is fixed, while the title set earlier follows selectedReportName when
            // one is given.
            reportDocVw.XPFReportPrintTool.PreviewForm.Text = "Client Rat Setup & Rejection Letter";
                reportDocVw.XPFReportPrintTool.PrintableComponent = null;
                reportDocVw.XPFReportingForm.RefreshData();
       

            reportDocVw.docReport.ShowPrintMarginsWarning = false;
            // The data source must be set before CreateDocument, which generates the pages from
            // it.
            reportDocVw.docReport.DataSource = observableCollection;
            reportDocVw.docReport.CreateDocument();


            // Equal minimum and maximum sizes fix the viewer and the reporting form at 1300 by
            // 700.
            reportDocVw.MaximumSize = new System.Drawing.Size(1300, 700);
            reportDocVw.MinimumSize = new System.Drawing.Size(1300, 700);
            reportDocVw.Width = 1300;
            reportDocVw.Height = 700;
            reportDocVw.XPFReportingForm.MaximumSize = new System.Drawing.Size(1300, 700);
            reportDocVw.XPFReportingForm.MinimumSize = new System.Drawing.Size(1300, 700);
            reportDocVw.XPFReportingForm.Width = 1300;
            reportDocVw.XPFReportingForm.Height = 700;

            // Modal display blocks the caller until the preview is closed.
            reportDocVw.XPFReportingForm.Owner = MainWindow.mymainWindow;
            reportDocVw.XPFReportingForm.ShowDialog();
        }
        #endregion


        #region ClientRestatLetters

        /// <summary>
        /// Prints client restat letters. Row building, the shared-key re-sort rules and the
        /// per-record registration lookups match the client setup letter; only the element type,
        /// the default title and the captions differ.
        /// </summary>
        public void RptClientRestatLetters(int startSerialNo, string FromDate, string toDate, List<RptClientRestatLettersSC> selectedLstRptClientRematSetupAndRejectionLetter, bool IsUpdate, bool BulkReprint, bool IsReprint, string selectedReportName)
        {
            // Both dates must be non-null because they are trimmed here. A blank value in either
            // one clears both.
            if (string.IsNullOrEmpty(FromDate.Trim()) || string.IsNullOrEmpty(toDate.Trim()))
            {
                FromDate = null;
                toDate = null;
            }
   
            ReportDocVw_SC reportDocVw = new ReportDocVw_SC();
            LockReportNew objLockReportNew = new LockReportNew();
            objLockReportNew.ShowReportLockXPF();


            // With no report name only the title changes. DocumentName keeps whatever value the
            // new viewer started with.
            if (string.IsNullOrEmpty(selectedReportName))
            {
                reportDocVw.XPFReportingForm.Title = "Print Client Restat Setup Letter";
            }
            else
            {
                reportDocVw.XPFReportingForm.Title = "Print " + selectedReportName;
                reportDocVw.docReport.DocumentName = selectedReportName;
            }

            reportDocVw.docReport.IsUnsafeComponentRetrievingEnabled = true;

            List<ReportClientListSC> lstReportClientListSC = new List<ReportClientListSC>();

            // Numbering starts at startSerialNo and follows input order; the rows are not
            // re-sorted before binding.
            int srNo = startSerialNo;
            foreach (var itemLetter in selectedLstRptClientRematSetupAndRejectionLetter)
            {
                double DPInstructionregno = -1;
                double Transactionregno = -1;



                // Counts records sharing this SPECIALINDEXFORSORT, the current record included.
                // For example, keys 8, 9, 9 give 1, 2 and 2, so only the last two records take the
                // shared-key branch.
                int CountDet = selectedLstRptClientRematSetupAndRejectionLetter.FindAll(a => a.SPECIALINDEXFORSORT == itemLetter.SPECIALINDEXFORSORT).Count();

                if (CountDet > 1)
                {
                    // The first record of the list as currently ordered decides the re-sort keys.
                    // REJECTTYPE 1 skips the registration lookups for this record.
                    if (selectedLstRptClientRematSetupAndRejectionLetter.FirstOrDefault().REJECTTYPE == 1)
                    {
                        selectedLstRptClientRematSetupAndRejectionLetter = selectedLstRptClientRematSetupAndRejectionLetter.OrderBy(a => a.REJECTTYPE).ThenBy(a => a.CBRANCHCODE).ThenBy(a => a.CCLIENTBOID).ToList();

                        lstReportClientListSC.Add(new ReportClientListSC()
                        {
                            SrNo = srNo++,
                            BOID = itemLetter.CCLIENTBOID,
                            CLIENTNAME = itemLetter.CCLIENTNAME,
                            BRANCHCODE = itemLetter.CBRANCHCODE,
                            PRINTADDRESS1 = itemLetter.CCLIENTADDRESS1,
                            PRINTADDRESS2 = itemLetter.CCLIENTADDRESS2,
                            PRINTADDRESS3 = itemLetter.CCLIENTADDRESS3,
                            PRINTADDRESS4 = itemLetter.CCLIENTCITYPIN.Trim() + ", " + itemLetter.CCLIENTSTATE + "-" + itemLetter.CCLIENTCOUNTRY,
                            PRINTADDRESS5 = (string.IsNullOrEmpty(itemLetter.CCLIENTTELEPHONENO.Trim()) ? "" : (itemLetter.CCLIENTTELEPHONENO.Trim().StartsWith("080", StringComparison.Ordinal) ? "" : "+91-") + itemLetter.CCLIENTTELEPHONENO.Trim() + (string.IsNullOrEmpty(itemLetter.CCLIENTFAXNO.Trim()) ? "" : "-" + itemLetter.CCLIENTFAXNO.Trim() + ""))
                        });
                    }

                    else
                    {
                        // Ordering by REJECTTYPE first keeps a REJECTTYPE 1 record at the head if
                        // there is one, so later shared-key records may switch to the other
                        // branch.
                        selectedLstRptClientRematSetupAndRejectionLetter = selectedLstRptClientRematSetupAndRejectionLetter.OrderBy(a => a.REJECTTYPE).ThenBy(a => a.RECOORIGINALBRANCH).ThenBy(a => a.CCLIENTBOID).ToList();

                        string DPInstructionregnoStr = "";
                        string TransactionregnoStr = "";
                        // Looked up only when NINSTRUCID is not -1. The parsed result replaces the
                        // -1 default only if it differs from -1.
                        if (itemLetter.NINSTRUCID != -1)
                        {
                            objRecoLoon.f_GetDPInstructionregno(itemLetter.COLDRECORDBOID, itemLetter.NINSTRUCID, out DPInstructionregnoStr);
                            if (Convert.ToDouble(DPInstructionregnoStr) != -1)
                            {
                                DPInstructionregno = Convert.ToDouble(DPInstructionregnoStr);
                            }
                        }

                        // A transaction number that does not parse as a double throws
                        // FormatException and stops the whole letter run.
                        if (itemLetter.NTRANNO != -1)
                        {
                            objRecoLoon.f_GetTransactionregno(itemLetter.COLDRECORDBOID, itemLetter.NTRANNO, out TransactionregnoStr);
                            if (Convert.ToDouble(TransactionregnoStr) != -1)
                            {
                                Transactionregno = Convert.ToDouble(TransactionregnoStr);
                            }
                        }

                        lstReportClientListSC.Add(new ReportClientListSC()
                        {
                            SrNo = srNo++,
                            BOID = itemLetter.CCLIENTBOID,
                            CLIENTNAME = itemLetter.CCLIENTNAME,
                            BRANCHCODE = itemLetter.CBRANCHCODE,
                            PRINTADDRESS1 = itemLetter.CCLIENTADDRESS1,
                            PRINTADDRESS2 = itemLetter.CCLIENTADDRESS2,
                            PRINTADDRESS3 = itemLetter.CCLIENTADDRESS3,
                            PRINTADDRESS4 = itemLetter.CCLIENTCITYPIN.Trim() + ", " + itemLetter.CCLIENTSTATE + "-" + itemLetter.CCLIENTCOUNTRY,
                            PRINTADDRESS5 = (string.IsNullOrEmpty(itemLetter.CCLIENTTELEPHONENO.Trim()) ? "" : (itemLetter.CCLIENTTELEPHONENO.Trim().StartsWith("080", StringComparison.Ordinal) ? "" : "+91-") + itemLetter.CCLIENTTELEPHONENO.Trim() + (string.IsNullOrEmpty(itemLetter.CCLIENTFAXNO.Trim()) ? "" : "-" + itemLetter.CCLIENTFAXNO.Trim() + ""))
                        });
                    }
                }
        
              else
              {

                    // Unique-key records always run both lookups, and they never re-sort the input
                    // list.
                    DPInstructionregno = -1;
                    Transactionregno = -1;


                    if (itemLetter.NINSTRUCID != -1)
                    {
                        string DPInstructionregnoStr = "";
                        objRecoLoon.f_GetDPInstructionregno(itemLetter.COLDRECORDBOID, itemLetter.NINSTRUCID, out DPInstructionregnoStr);
                        if (Convert.ToDouble(DPInstructionregnoStr) != -1)
                        {
                            DPInstructionregno = Convert.ToDouble(DPInstructionregnoStr);
                        }
                    }

                    if (itemLetter.NTRANNO != -1)
                    {
                        string TransactionregnoStr = "";
                        objRecoLoon.f_GetTransactionregno(itemLetter.COLDRECORDBOID, itemLetter.NTRANNO, out TransactionregnoStr);
                        if (Convert.ToDouble(TransactionregnoStr) != -1)
                        {
                            Transactionregno = Convert.ToDouble(TransactionregnoStr);
                        }
                    }

                    lstReportClientListSC.Add(new ReportClientListSC()
                    {
                        SrNo = srNo++,
                        BOID = itemLetter.CCLIENTBOID,
                        CLIENTNAME = itemLetter.CCLIENTNAME,
                        BRANCHCODE = itemLetter.CBRANCHCODE,
                        PRINTADDRESS1 = itemLetter.CCLIENTADDRESS1,
                        PRINTADDRESS2 = itemLetter.CCLIENTADDRESS2,
                        PRINTADDRESS3 = itemLetter.CCLIENTADDRESS3,
                        PRINTADDRESS4 = itemLetter.CCLIENTCITYPIN.Trim() + ", " + itemLetter.CCLIENTSTATE + "-" + itemLetter.CCLIENTCOUNTRY,
                       PRINTADDRESS5 = (string.IsNullOrEmpty(itemLetter.CCLIENTTELEPHONENO.Trim()) ? "" : (itemLetter.CCLIENTTELEPHONENO.Trim().StartsWith("080", StringComparison.Ordinal) ? "" : "+91-") + itemLetter.CCLIENTTELEPHONENO.Trim() + (string.IsNullOrEmpty(itemLetter.CCLIENTFAXNO.Trim()) ? "" : "-" + itemLetter.CCLIENTFAXNO.Trim() + ""))
                    });
                }

            }

            // The report binds to copies of the rows in build order.
            var observableCollection = new ObservableCollection<ReportClientListSC>();

            foreach (var item in lstReportClientListSC)
            {
                observableCollection.Add(new ReportClientListSC
                {
                    SrNo = item.SrNo,
                    BOID = item.BOID,
                    CLIENTNAME = item.CLIENTNAME,
                    BRANCHCODE = item.BRANCHCODE,
                    PRINTADDRESS1 = item.PRINTADDRESS1,
                    PRINTADDRESS2 = item.PRINTADDRESS2,
                    PRINTADDRESS3 = item.PRINTADDRESS3,
                    PRINTADDRESS4 = item.PRINTADDRESS4,
                    PRINTADDRESS5 = item.PRINTADDRESS5,
                });
            }

            // The caption is fixed regardless of selectedReportName.
            reportDocVw.XPFReportPrintTool.PreviewForm.Text = "Client Restat Setup & Rejection Letter";
            reportDocVw.XPFReportPrintTool.PrintableComponent = null;
            reportDocVw.XPFReportingForm.RefreshData();


            reportDocVw.docReport.ShowPrintMarginsWarning = false;
            // CreateDocument reads DataSource, so the assignment has to come first.
            reportDocVw.docReport.DataSource = observableCollection;
            reportDocVw.docReport.CreateDocument();


            // Both the viewer and its reporting form are held at 1300 by 700 by equal minimum and
            // maximum sizes.
            reportDocVw.MaximumSize = new System.Drawing.Size(1300, 700);
            reportDocVw.MinimumSize = new System.Drawing.Size(1300, 700);
            reportDocVw.Width = 1300;
            reportDocVw.Height = 700;
            reportDocVw.XPFReportingForm.MaximumSize = new System.Drawing.Size(1300, 700);
            reportDocVw.XPFReportingForm.MinimumSize = new System.Drawing.Size(1300, 700);
            reportDocVw.XPFReportingForm.Width = 1300;
            reportDocVw.XPFReportingForm.Height = 700;

            // Owned by the main window and shown modally, so the method returns only after the
            // preview closes.
            reportDocVw.XPFReportingForm.Owner = MainWindow.mymainWindow;
            reportDocVw.XPFReportingForm.ShowDialog();
        }
        #endregion

        #region RTARestatLetters

        /// <summary>
        /// Prints restat letters addressed to each record's RTA, in arrival order, numbered from
        /// startSerialNo. Every branch builds the same row. A shared key with a first REJECTTYPE
        /// other than 1 only re-sorts the input list by REJECTTYPE and original branch; unlike the
        /// RTA setup letter, it does not rename the letter.
        /// </summary>
        public void RptRTARestatLetters(int startSerialNo, string FromDate, string toDate, List<RptRTARestatLettersSC> selectedLstRptClientRematSetupAndRejectionLetter, bool IsUpdate, bool BulkReprint, bool IsReprint, string selectedReportName)
        {
            if (string.IsNullOrEmpty(FromDate.Trim()) || string.IsNullOrEmpty(toDate.Trim()))
            {
                FromDate = null;
                toDate = null;
            }

            ReportDocVw_SC reportDocVw = new ReportDocVw_SC();
            LockReportNew objLockReportNew = new LockReportNew();
            objLockReportNew.ShowReportLockXPF();


            // With no report name only the title is set, and DocumentName keeps the viewer's
            // initial value.
            if (string.IsNullOrEmpty(selectedReportName))
            {
                reportDocVw.XPFReportingForm.Title = "Print RTA Restat Letter";
            }
            else
            {
                reportDocVw.XPFReportingForm.Title = "Print " + selectedReportName;
                reportDocVw.docReport.DocumentName = selectedReportName;
            }

            reportDocVw.docReport.IsUnsafeComponentRetrievingEnabled = true;

            List<ReportClientListSC> lstReportClientListSC = new List<ReportClientListSC>();

            int srNo = startSerialNo;
            foreach (var itemLetter in selectedLstRptClientRematSetupAndRejectionLetter)
            {
                // Shared-key check over the whole list. For example, keys 4, 4 give both records a
                // count of 2.
                int CountDet = selectedLstRptClientRematSetupAndRejectionLetter.FindAll(a => a.SPECIALINDEXFORSORT == itemLetter.SPECIALINDEXFORSORT).Count();

                if (CountDet > 1)
                {
                    // When the first record has REJECTTYPE 1, nothing is re-sorted. The row below
                    // is still added unchanged.
                    if (selectedLstRptClientRematSetupAndRejectionLetter.FirstOrDefault().REJECTTYPE != 1)
                    {
                        selectedLstRptClientRematSetupAndRejectionLetter = selectedLstRptClientRematSetupAndRejectionLetter.OrderBy(a => a.REJECTTYPE).ThenBy(a => a.RECOORIGINALBRANCH).ToList();

                        // The RTA id is left-justified with spaces, so "12345" becomes those five
                        // characters followed by 11 spaces. RTA string fields that are trimmed
                        // must not be null.
                        lstReportClientListSC.Add(new ReportClientListSC()
                        {
                            SrNo = srNo++,
                            BOID = itemLetter.NRTAID.ToString().Trim().PadRight(16, ' '),
                            CLIENTNAME = itemLetter.CRTAFIRSTNAME,
                            BRANCHCODE = "RTA",
                            PRINTADDRESS1 = itemLetter.CRTAADDRESS1,
                            PRINTADDRESS2 = itemLetter.CRTAADDRESS2,
                            PRINTADDRESS3 = itemLetter.CRTAADDRESS3,
                            PRINTADDRESS4 = itemLetter.CRTACITY.Trim() + ", " + itemLetter.CRTAZIP + "-" + itemLetter.CRTASTATE + "-" + itemLetter.CRTACOUNTRY,
                            PRINTADDRESS5 = (string.IsNullOrEmpty(itemLetter.CRTAPHONE1.Trim()) ? "" : (itemLetter.CRTAPHONE1.Trim().StartsWith("080", StringComparison.Ordinal) ? "" : "+91-") + itemLetter.CRTAPHONE1.Trim() + (string.IsNullOrEmpty(itemLetter.CRTAPHONE2.Trim()) ? "" : "-" + itemLetter.CRTAPHONE2.Trim() + ""))
                        });
                    }
                    else
                    {
                        lstReportClientListSC.Add(new ReportClientListSC()
                        {
                            SrNo = srNo++,
                            BOID = itemLetter.NRTAID.ToString().Trim().PadRight(16, ' '),
                            CLIENTNAME = itemLetter.CRTAFIRSTNAME,
                            BRANCHCODE = "RTA",
                            PRINTADDRESS1 = itemLetter.CRTAADDRESS1,
                            PRINTADDRESS2 = itemLetter.CRTAADDRESS2,
                            PRINTADDRESS3 = itemLetter.CRTAADDRESS3,
                            PRINTADDRESS4 = itemLetter.CRTACITY.Trim() + ", " + itemLetter.CRTAZIP + "-" + itemLetter.CRTASTATE + "-" + itemLetter.CRTACOUNTRY,
                            PRINTADDRESS5 = (string.IsNullOrEmpty(itemLetter.CRTAPHONE1.Trim()) ? "" : (itemLetter.CRTAPHONE1.Trim().StartsWith("080", StringComparison.Ordinal) ? "" : "+91-") + itemLetter.CRTAPHONE1.Trim() + (string.IsNullOrEmpty(itemLetter.CRTAPHONE2.Trim()) ? "" : "-" + itemLetter.CRTAPHONE2.Trim() + ""))
                        });
                    }
                }              

                else
                {
                    // Unique-key records add the same RTA address row without touching the list
                    // order.
                    lstReportClientListSC.Add(new ReportClientListSC()
                    {
                        SrNo = srNo++,
                        BOID = itemLetter.NRTAID.ToString().Trim().PadRight(16, ' '),
                        CLIENTNAME = itemLetter.CRTAFIRSTNAME,
                        BRANCHCODE = "RTA",
                        PRINTADDRESS1 = itemLetter.CRTAADDRESS1,
                        PRINTADDRESS2 = itemLetter.CRTAADDRESS2,
                        PRINTADDRESS3 = itemLetter.CRTAADDRESS3,
                        PRINTADDRESS4 = itemLetter.CRTACITY.Trim() + ", " + itemLetter.CRTAZIP + "-" + itemLetter.CRTASTATE + "-" + itemLetter.CRTACOUNTRY,
                        PRINTADDRESS5 = (string.IsNullOrEmpty(itemLetter.CRTAPHONE1.Trim()) ? "" : (itemLetter.CRTAPHONE1.Trim().StartsWith("080", StringComparison.Ordinal) ? "" : "+91-") + itemLetter.CRTAPHONE1.Trim() + (string.IsNullOrEmpty(itemLetter.CRTAPHONE2.Trim()) ? "" : "-" + itemLetter.CRTAPHONE2.Trim() + ""))
                    });
                }
            }

            // Rows reach the report in build order, with SrNo ascending from startSerialNo.
            var observableCollection = new ObservableCollection<ReportClientListSC>();

            foreach (var item in lstReportClientListSC)
            {
                observableCollection.Add(new ReportClientListSC
                {
                    SrNo = item.SrNo,
                    BOID = item.BOID,
                    CLIENTNAME = item.CLIENTNAME,
                    BRANCHCODE = item.BRANCHCODE,
                    PRINTADDRESS1 = item.PRINTADDRESS1,
                    PRINTADDRESS2 = item.PRINTADDRESS2,
                    PRINTADDRESS3 = item.PRINTADDRESS3,
                    PRINTADDRESS4 = item.PRINTADDRESS4,
                    PRINTADDRESS5 = item.PRINTADDRESS5,
                });
            }

            // The caption stays fixed even when selectedReportName supplies the title.
            reportDocVw.XPFReportPrintTool.PreviewForm.Text = "RTA Restat Letter";
            reportDocVw.XPFReportPrintTool.PrintableComponent = null;
            reportDocVw.XPFReportingForm.RefreshData();

            reportDocVw.docReport.ShowPrintMarginsWarning = false;
            // The data source is assigned before CreateDocument generates pages from it.
            reportDocVw.docReport.DataSource = observableCollection;
            reportDocVw.docReport.CreateDocument();


            // Equal minimum and maximum sizes hold the viewer and the form at 1300 by 700.
            reportDocVw.MaximumSize = new System.Drawing.Size(1300, 700);
            reportDocVw.MinimumSize = new System.Drawing.Size(1300, 700);
            reportDocVw.Width = 1300;
            reportDocVw.Height = 700;
            reportDocVw.XPFReportingForm.MaximumSize = new System.Drawing.Size(1300, 700);
            reportDocVw.XPFReportingForm.MinimumSize = new System.Drawing.Size(1300, 700);
            reportDocVw.XPFReportingForm.Width = 1300;
            reportDocVw.XPFReportingForm.Height = 700;

            // The modal dialog keeps this call open until the user closes the preview.
            reportDocVw.XPFReportingForm.Owner = MainWindow.mymainWindow;
            reportDocVw.XPFReportingForm.ShowDialog();
        }
        #endregion


        #region RTA/CLIENT MODIFYREJECT LETTER

        /// <summary>
        /// Prints modify and rejection letters to clients. For each record, CFLAG chooses between
        /// the client's own address and the CRECT address lines. Rows are bound in build order,
        /// numbered from startSerialNo.
        /// </summary>
        public void RptInternalModifyandRejectionLetter(int startSerialNo, string FromDate, string toDate, List<RptInternalRejectionAndClientModifyLetterSC> selectedLstRptRematSetupAndRejectionLetter, bool IsUpdate, bool BulkReprint, bool IsReprint, string selectedReportName)
        {
            if (string.IsNullOrEmpty(FromDate.Trim()) || string.IsNullOrEmpty(toDate.Trim()))
            {
                FromDate = null;
                toDate = null;
            }

            ReportDocVw_SC reportDocVw = new ReportDocVw_SC();
            LockReportNew objLockReportNew = new LockReportNew();
            objLockReportNew.ShowReportLockXPF();


            // Without a report name, the fixed title and document name are used. Otherwise the
            // given name sets both, and "Print " is prefixed to the title only.
            if (string.IsNullOrEmpty(selectedReportName))
            {
                reportDocVw.XPFReportingForm.Title = "Print Trans Modify & Reject Letter";
                reportDocVw.docReport.DocumentName = "TRANSMODNAREJECTLETTER";
            }
            else
            {
                reportDocVw.XPFReportingForm.Title = "Print " + selectedReportName;
                reportDocVw.docReport.DocumentName = selectedReportName;
            }

            reportDocVw.docReport.IsUnsafeComponentRetrievingEnabled = true;

            List<ReportClientListSC> lstReportClientListSC = new List<ReportClientListSC>();

            int srNo = startSerialNo;
            foreach (var itemLetter in selectedLstRptRematSetupAndRejectionLetter)
            {
                // A count above 1 means another record shares this SPECIALINDEXFORSORT, which
                // sends this record to the re-sorting branch.
                int CountDet = selectedLstRptRematSetupAndRejectionLetter.FindAll(a => a.SPECIALINDEXFORSORT == itemLetter.SPECIALINDEXFORSORT).Count();

                if (CountDet > 1)
                {
                    // A first record of REJECTTYPE 1 re-sorts by branch and BOID and always uses
                    // the client address. Any other REJECTTYPE re-sorts by original branch and
                    // BOID and then applies the CFLAG choice.
                    if(selectedLstRptRematSetupAndRejectionLetter.FirstOrDefault().REJECTTYPE == 1)
                    {
                        selectedLstRptRematSetupAndRejectionLetter = selectedLstRptRematSetupAndRejectionLetter.OrderBy(a => a.REJECTTYPE).ThenBy(a => a.CBRANCHCODE).ThenBy(a => a.CCLIENTBOID).ToList();
                        lstReportClientListSC.Add(new ReportClientListSC()
                        {
                            SrNo = srNo++,
                            BOID = itemLetter.CCLIENTBOID,
                            CLIENTNAME = itemLetter.CCLIENTNAME,
                            BRANCHCODE = itemLetter.CBRANCHCODE,
                            PRINTADDRESS1 = itemLetter.CCLIENTADDRESS1,
                            PRINTADDRESS2 = itemLetter.CCLIENTADDRESS2,
                            PRINTADDRESS3 = itemLetter.CCLIENTADDRESS3,
                            PRINTADDRESS4 = itemLetter.CCLIENTCITYPIN.Trim() + ", " + itemLetter.CCLIENTSTATE + "-" + itemLetter.CCLIENTCOUNTRY,
                            PRINTADDRESS5 = (string.IsNullOrEmpty(itemLetter.CCLIENTTELEPHONENO.Trim()) ? "" : (itemLetter.CCLIENTTELEPHONENO.Trim().StartsWith("080", StringComparison.Ordinal) ? "" : "+91-") + itemLetter.CCLIENTTELEPHONENO.Trim() + (string.IsNullOrEmpty(itemLetter.CCLIENTFAXNO.Trim()) ? "" : "-" + itemLetter.CCLIENTFAXNO.Trim() + ""))
                        });

                    }
                    else
                    {
                        selectedLstRptRematSetupAndRejectionLetter = selectedLstRptRematSetupAndRejectionLetter.OrderBy(a => a.REJECTTYPE).ThenBy(a => a.RECOORIGINALBRANCH).ThenBy(a => a.CCLIENTBOID).ToList();

                        // CFLAG 2 takes the client address with the joined city line and the
                        // formatted phone line. Any other value takes the four CRECT lines.
                        if(itemLetter.CFLAG == 2)
                        {
                            lstReportClientListSC.Add(new ReportClientListSC()
                            {
                                SrNo = srNo++,
                                BOID = itemLetter.CCLIENTBOID,
                                CLIENTNAME = itemLetter.CCLIENTNAME,
                                BRANCHCODE = itemLetter.CBRANCHCODE,
                                PRINTADDRESS1 = itemLetter.CCLIENTADDRESS1,
                                PRINTADDRESS2 = itemLetter.CCLIENTADDRESS2,
                                PRINTADDRESS3 = itemLetter.CCLIENTADDRESS3,
                                PRINTADDRESS4 = itemLetter.CCLIENTCITYPIN.Trim() + ", " + itemLetter.CCLIENTSTATE + "-" + itemLetter.CCLIENTCOUNTRY,
                                PRINTADDRESS5 = (string.IsNullOrEmpty(itemLetter.CCLIENTTELEPHONENO.Trim()) ? "" : (itemLetter.CCLIENTTELEPHONENO.Trim().StartsWith("080", StringComparison.Ordinal) ? "" : "+91-") + itemLetter.CCLIENTTELEPHONENO.Trim() + (string.IsNullOrEmpty(itemLetter.CCLIENTFAXNO.Trim()) ? "" : "-" + itemLetter.CCLIENTFAXNO.Trim() + ""))
                            });
                        }
                        else
                        {
                            // The CRECT lines are used exactly as stored, with no trimming or
                            // joining, and the fifth line is empty. Nulls in them pass through to
                            // the report unchanged.
                            lstReportClientListSC.Add(new ReportClientListSC()
                            {
                                SrNo = srNo++,
                                BOID = itemLetter.CCLIENTBOID,
                                CLIENTNAME = itemLetter.CCLIENTNAME,
                                BRANCHCODE = itemLetter.CBRANCHCODE,
                                PRINTADDRESS1 = itemLetter.CRECTADDRESS1,
                                PRINTADDRESS2 = itemLetter.CRECTADDRESS2,
                                PRINTADDRESS3 = itemLetter.CRECTADDRESS3,
                                PRINTADDRESS4 = itemLetter.CRECTADDRESS4,
                                PRINTADDRESS5 = ""
                            });
                        }
                    }

                }


                else
                {
                    // Unique-key records apply the same CFLAG choice without re-sorting the input
                    // list.
                    if(itemLetter.CFLAG == 2)
                    {
                        // Client fields that are trimmed, including the telephone and fax numbers,
                        // must not be null on this path.
                        lstReportClientListSC.Add(new ReportClientListSC()
                        {
                            SrNo = srNo++,
                            BOID = itemLetter.CCLIENTBOID,
                            CLIENTNAME = itemLetter.CCLIENTNAME,
                            BRANCHCODE = itemLetter.CBRANCHCODE,
                            PRINTADDRESS1 = itemLetter.CCLIENTADDRESS1,
                            PRINTADDRESS2 = itemLetter.CCLIENTADDRESS2,
                            PRINTADDRESS3 = itemLetter.CCLIENTADDRESS3,
                            PRINTADDRESS4 = itemLetter.CCLIENTCITYPIN.Trim() + ", " + itemLetter.CCLIENTSTATE + "-" + itemLetter.CCLIENTCOUNTRY,
                            PRINTADDRESS5 = (string.IsNullOrEmpty(itemLetter.CCLIENTTELEPHONENO.Trim()) ? "" : (itemLetter.CCLIENTTELEPHONENO.Trim().StartsWith("080", StringComparison.Ordinal) ? "" : "+91-") + itemLetter.CCLIENTTELEPHONENO.Trim() + (string.IsNullOrEmpty(itemLetter.CCLIENTFAXNO.Trim()) ? "" : "-" + itemLetter.CCLIENTFAXNO.Trim() + ""))
                        });
                    }
                    else
                    {
                        lstReportClientListSC.Add(new ReportClientListSC()
                        {
                            SrNo = srNo++,
                            BOID = itemLetter.CCLIENTBOID,
                            CLIENTNAME = itemLetter.CCLIENTNAME,
                            BRANCHCODE = itemLetter.CBRANCHCODE,
                            PRINTADDRESS1 = itemLetter.CRECTADDRESS1,
                            PRINTADDRESS2 = itemLetter.CRECTADDRESS2,
                            PRINTADDRESS3 = itemLetter.CRECTADDRESS3,
                            PRINTADDRESS4 = itemLetter.CRECTADDRESS4,
                            PRINTADDRESS5 = ""
                        });
                    }
                }
            }


            // The report binds to copies of the rows in the order they were built.
            var observableCollection = new ObservableCollection<ReportClientListSC>();

            foreach (var item in lstReportClientListSC)
            {
                observableCollection.Add(new ReportClientListSC
                {
                    SrNo = item.SrNo,
                    BOID = item.BOID,
                    CLIENTNAME = item.CLIENTNAME,
                    BRANCHCODE = item.BRANCHCODE,
                    PRINTADDRESS1 = item.PRINTADDRESS1,
                    PRINTADDRESS2 = item.PRINTADDRESS2,
                    PRINTADDRESS3 = item.PRINTADDRESS3,
                    PRINTADDRESS4 = item.PRINTADDRESS4,
                    PRINTADDRESS5 = item.PRINTADDRESS5,
                });
            }

            // The caption is fixed, independent of the title chosen from selectedReportName.
            reportDocVw.XPFReportPrintTool.PreviewForm.Text = "Trans Modify & Reject Letter";
            reportDocVw.XPFReportPrintTool.PrintableComponent = null;
            reportDocVw.XPFReportingForm.RefreshData();

            reportDocVw.docReport.ShowPrintMarginsWarning = false;
            reportDocVw.docReport.DataSource = observableCollection;
            // CreateDocument generates the pages from the collection assigned just before it.
            reportDocVw.docReport.CreateDocument();


            // Equal minimum and maximum sizes keep the viewer and the reporting form at 1300 by
            // 700.
            reportDocVw.MaximumSize = new System.Drawing.Size(1300, 700);
            reportDocVw.MinimumSize = new System.Drawing.Size(1300, 700);
            reportDocVw.Width = 1300;
            reportDocVw.Height = 700;
            reportDocVw.XPFReportingForm.MaximumSize = new System.Drawing.Size(1300, 700);
            reportDocVw.XPFReportingForm.MinimumSize = new System.Drawing.Size(1300, 700);
            reportDocVw.XPFReportingForm.Width = 1300;
            reportDocVw.XPFReportingForm.Height = 700;
            // Owned by the main window and shown modally, so this call waits for the preview to
            // close.
            reportDocVw.XPFReportingForm.Owner = MainWindow.mymainWindow;
            reportDocVw.XPFReportingForm.ShowDialog();

        }

        #endregion

        #region RTA/CLIENT ACCOPEN LETTER

        /// <summary>
        /// Prints welcome and account-opening letters to clients. A shared key re-sorts the input
        /// list by SPECIALINDEXFORSORT, branch and BOID, with no REJECTTYPE check, and the rows are
        /// bound in build order.
        /// </summary>
        public void RptAccountOpenAndWelcomeLetter(int startSerialNo, string FromDate, string toDate, List<RptAccountOpeningAndWelComeLetterSC> selectedLstRptRematSetupAndRejectionLetter, bool IsUpdate, bool BulkReprint, bool IsReprint, string selectedReportName)
        {
            if (string.IsNullOrEmpty(FromDate.Trim()) || string.IsNullOrEmpty(toDate.Trim()))
            {
                FromDate = null;
                toDate = null;
            }

            ReportDocVw_SC reportDocVw = new ReportDocVw_SC();
            LockReportNew objLockReportNew = new LockReportNew();
            objLockReportNew.ShowReportLockXPF();


            // With no report name, the fixed welcome title and document name are used. Otherwise
            // the given name sets both.
            if (string.IsNullOrEmpty(selectedReportName))
            {
                reportDocVw.XPFReportingForm.Title = "Print Customer Welcome Letter";
                reportDocVw.docReport.DocumentName = "ACCOUNTCONVERSION";
            }
            else
            {
                reportDocVw.XPFReportingForm.Title = "Print " + selectedReportName;
                reportDocVw.docReport.DocumentName = selectedReportName;
            }

            reportDocVw.docReport.IsUnsafeComponentRetrievingEnabled = true;

            List<ReportClientListSC> lstReportClientListSC = new List<ReportClientListSC>();

            int srNo = startSerialNo;
            foreach (var itemLetter in selectedLstRptRematSetupAndRejectionLetter)
            {

                // Counts the records sharing this key, the current one included. For example, keys
                // 2, 2, 2 give each record a count of 3.
                int CountDet = selectedLstRptRematSetupAndRejectionLetter.FindAll(a => a.SPECIALINDEXFORSORT == itemLetter.SPECIALINDEXFORSORT).Count();

                if (CountDet > 1)
                {
                    // Sorting on the shared key first groups equal keys together in the list that
                    // later counts read. The running loop keeps its original order.
                    selectedLstRptRematSetupAndRejectionLetter = selectedLstRptRematSetupAndRejectionLetter.OrderBy(a => a.SPECIALINDEXFORSORT).ThenBy(a => a.CBRANCHCODE).ThenBy(a => a.CCLIENTBOID).ToList();
                    // Shared-key rows trim the fax number before testing it, so a null fax throws
                    // here.
                    lstReportClientListSC.Add(new ReportClientListSC()
                    {
                        SrNo = srNo++,
                        BOID = itemLetter.CCLIENTBOID,
                        CLIENTNAME = itemLetter.CCLIENTNAME,
                        BRANCHCODE = itemLetter.CBRANCHCODE,
                        PRINTADDRESS1 = itemLetter.CCLIENTADDRESS1,
                        PRINTADDRESS2 = itemLetter.CCLIENTADDRESS2,
                        PRINTADDRESS3 = itemLetter.CCLIENTADDRESS3,
                        PRINTADDRESS4 = itemLetter.CCLIENTCITYPIN.Trim() + ", " + itemLetter.CCLIENTSTATE + "-" + itemLetter.CCLIENTCOUNTRY,
                        PRINTADDRESS5 = (string.IsNullOrEmpty(itemLetter.CCLIENTTELEPHONENO.Trim()) ? "" : (itemLetter.CCLIENTTELEPHONENO.Trim().StartsWith("080", StringComparison.Ordinal) ? "" : "+91-") + itemLetter.CCLIENTTELEPHONENO.Trim() + (string.IsNullOrEmpty(itemLetter.CCLIENTFAXNO.Trim()) ? "" : "-" + itemLetter.CCLIENTFAXNO.Trim() + ""))
                    });
                }
                else
                {
                    // In this branch the fax is tested before trimming. A null fax adds no suffix
                    // instead of throwing, while a fax of only spaces still adds a trailing dash,
                    // as in "+91-22334455-".
                    lstReportClientListSC.Add(new ReportClientListSC()
                    {
                        SrNo = srNo++,
                        BOID = itemLetter.CCLIENTBOID,
                        CLIENTNAME = itemLetter.CCLIENTNAME,
                        BRANCHCODE = itemLetter.CBRANCHCODE,
                        PRINTADDRESS1 = itemLetter.CCLIENTADDRESS1,
                        PRINTADDRESS2 = itemLetter.CCLIENTADDRESS2,
                        PRINTADDRESS3 = itemLetter.CCLIENTADDRESS3,
                        PRINTADDRESS4 = itemLetter.CCLIENTCITYPIN.Trim() + ", " + itemLetter.CCLIENTSTATE + "-" + itemLetter.CCLIENTCOUNTRY,
                        PRINTADDRESS5 = (string.IsNullOrEmpty(itemLetter.CCLIENTTELEPHONENO.Trim()) ? "" : (itemLetter.CCLIENTTELEPHONENO.Trim().StartsWith("080", StringComparison.Ordinal) ? "" : "+91-") + itemLetter.CCLIENTTELEPHONENO.Trim() + (string.IsNullOrEmpty(itemLetter.CCLIENTFAXNO) ? "" : "-" + itemLetter.CCLIENTFAXNO.Trim() + ""))
                    });
                }
            }

            // Rows are copied in build order, so SrNo rises down the printed letters.
            var observableCollection = new ObservableCollection<ReportClientListSC>();

            foreach (var item in lstReportClientListSC)
            {
                observableCollection.Add(new ReportClientListSC
                {
                    SrNo = item.SrNo,
                    BOID = item.BOID,
                    CLIENTNAME = item.CLIENTNAME,
                    BRANCHCODE = item.BRANCHCODE,
                    PRINTADDRESS1 = item.PRINTADDRESS1,
                    PRINTADDRESS2 = item.PRINTADDRESS2,
                    PRINTADDRESS3 = item.PRINTADDRESS3,
                    PRINTADDRESS4 = item.PRINTADDRESS4,
                    PRINTADDRESS5 = item.PRINTADDRESS5,
                });
            }


            // The caption is fixed to the account-open wording whatever selectedReportName is.
            reportDocVw.XPFReportPrintTool.PreviewForm.Text = "Account Open & Acknowledgement Letter";
            reportDocVw.XPFReportPrintTool.PrintableComponent = null;
            reportDocVw.XPFReportingForm.RefreshData();

            reportDocVw.docReport.ShowPrintMarginsWarning = false;
            // The data source must be in place before CreateDocument builds the pages.
            reportDocVw.docReport.DataSource = observableCollection;
            reportDocVw.docReport.CreateDocument();


            // Equal minimum and maximum sizes hold the viewer and the reporting form at 1300 by
            // 700.
            reportDocVw.MaximumSize = new System.Drawing.Size(1300, 700);
            reportDocVw.MinimumSize = new System.Drawing.Size(1300, 700);
            reportDocVw.Width = 1300;
            reportDocVw.Height = 700;
            reportDocVw.XPFReportingForm.MaximumSize = new System.Drawing.Size(1300, 700);
            reportDocVw.XPFReportingForm.MinimumSize = new System.Drawing.Size(1300, 700);
            reportDocVw.XPFReportingForm.Width = 1300;
            reportDocVw.XPFReportingForm.Height = 700;
            // The main window owns the modal dialog, so this method returns only after the preview
            // is closed.
            reportDocVw.XPFReportingForm.Owner = MainWindow.mymainWindow;
            reportDocVw.XPFReportingForm.ShowDialog();

        }
        #endregion

    }
}
