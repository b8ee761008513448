/*
 * Builds address lists for printed client and RTA letters by fetching letter data and turning each
 * record into a ReportClientListSC. Some methods pass a ReportParameter of numeric codes and a
 * comma-joined id list to DMATReportsDAL; the others set properties on a CompanyReports object and
 * read the first table of the DataSet it returns. Every method fills the same fields the same way:
 * name, up to three address lines, a combined city/state line in PRINTADDRESS4 and a phone/fax
 * line in PRINTADDRESS5. Most methods then drop repeated records by a key, keeping the first one
 * in input order. The methods share no state; each builds and returns a new list, which is empty
 * when no data comes back.
 */
using DevExpress.Xpf.Docking;
using DevExpress.XtraPrinting;
using BelmeRa.Model.Reports;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;

namespace BelmeRa.Report.PrintFile
{
    public partial class PrintingLetters
    {
        /// <summary>
        /// Returns one ReportClientListSC per distinct SPECIALINDEXFORSORT value among the records
        /// that GetPrintData returns for the given BOIds. Records are mapped in input order, and
        /// SrNo counts from 0.
        /// </summary>
        public List<ReportClientListSC> GetRejectionCumCPModificationLetter(string CompanyCode, List<int> BOIds)
        {
            // Stays empty, and is returned as is, when the data layer gives null or no rows.
            List<ReportClientListSC> lstclients = new List<ReportClientListSC>();


            ReportParameter objReportParameter = new ReportParameter();
            objReportParameter.CompanyCode = CompanyCode;
            // The ids are joined with commas and no spaces, so [12, 45] becomes "12,45" and an
            // empty list becomes "".
            objReportParameter.strBeneficiaryBoids = string.Join(",", BOIds);
            // These codes go unchanged to DMATReportsDAL.GetPrintData, which picks the shape of
            // the data it returns. The cast below depends on that shape being a list of
            // RptInternalRejectionAndClientModifyLetterSC.
            objReportParameter.OperationType = 14;
            objReportParameter.SearchOption = 1;
            objReportParameter.LetterType = 2;
            objReportParameter.PrintMode = "";

            IList<RptInternalRejectionAndClientModifyLetterSC> oRptInternalRejectionAndClientModifyLetterSC = null;
            // An explicit cast: a null result stays null and is handled by the check below, but a
            // result of any other type throws InvalidCastException, which this method does not
            // catch.
            oRptInternalRejectionAndClientModifyLetterSC = (IList<RptInternalRejectionAndClientModifyLetterSC>)DMATReportsDAL.GetPrintData(objReportParameter);
            if (oRptInternalRejectionAndClientModifyLetterSC != null && oRptInternalRejectionAndClientModifyLetterSC.Count > 0)
            {
                // LINQ GroupBy keeps keys in the order they first appear, and FirstOrDefault takes
                // the earliest record for each key. Records sharing a SPECIALINDEXFORSORT value
                // therefore collapse into the first one. For example, keys A, B, A give two
                // entries, built from the first and second records.
                var items = oRptInternalRejectionAndClientModifyLetterSC.GroupBy(c => c.SPECIALINDEXFORSORT).Select(g => g.FirstOrDefault());
                // The lambda captures this counter and increments it once per element. ToList
                // enumerates the query once, so the first entry gets SrNo 0, the next 1, and so
                // on.
                int i = 0;
                lstclients = items.Select(c =>
                {
                    // PRINTADDRESS4 joins the trimmed city/pin, state and country with commas.
                    // PRINTADDRESS5 is empty when the trimmed phone is empty; otherwise it is the
                    // phone with " (O) " in front unless it starts with "011". Fax is appended as
                    // "    Fax :" plus the fax only when the phone is present. For example, phone
                    // "2233" with fax "99" gives " (O) 2233    Fax :99". Trim is called on
                    // city/pin, phone and fax, so these must be non-null.
                    return new ReportClientListSC()
                    {
                        SrNo = i++,
                        BOID = c.CCLIENTBOID,
                        CLIENTNAME = c.CCLIENTNAME,
                        BRANCHCODE = c.CBRANCHCODE,
                        PRINTADDRESS1 = c.CCLIENTADDRESS1,
                        PRINTADDRESS2 = c.CCLIENTADDRESS2,
                        PRINTADDRESS3 = c.CCLIENTADDRESS3,
                        PRINTADDRESS4 = c.CCLIENTCITYPIN.Trim() + ",  " + c.CCLIENTSTATE + ", " + c.CCLIENTCOUNTRY,
                        PRINTADDRESS5 = (string.IsNullOrEmpty(c.CCLIENTTELEPHONENO.Trim()) ? "" :
                                                                      ((c.CCLIENTTELEPHONENO.Trim().StartsWith("011", StringComparison.Ordinal)) ? "" : " (O) ") + c.CCLIENTTELEPHONENO.Trim()
                                                                        + (string.IsNullOrEmpty(c.CCLIENTFAXNO.Trim()) ? "" : "    Fax :" + c.CCLIENTFAXNO.Trim()))
                    };
                }).ToList();


            }
            // Holds either the mapped entries or the empty list created at the start.
            return lstclients;
        }
        /// <summary>
        /// Sets fixed criteria on a CompanyReports.CPModificationLetter and maps each row of the
        /// first table of its result into a ReportClientListSC. This method takes no ids, and rows
        /// are not de-duplicated.
        /// </summary>
        public List<ReportClientListSC> GetCPModificationLetter()
        {
            List<ReportClientListSC> lstclients = new List<ReportClientListSC>();
            // The DP id is a fixed literal here, not a value read from settings.
            string pc_DPM_DPID = "1203150099980000";

            // Any exception from building the report object, fetching the data or mapping the rows
            // is caught, and the list returns as it stood: empty, because the mapped list is only
            // assigned once mapping has finished.
            try
            {
                CompanyReports.CPModificationLetter objcompanyreports;
                objcompanyreports = new CompanyReports.CPModificationLetter();
                objcompanyreports.DPMDPID = pc_DPM_DPID;
                objcompanyreports.CompanyCode = ApplicationSettings.CCOMPANYCODE;
                objcompanyreports.SearchOption = 1;
                objcompanyreports.LetterType = 3;
                objcompanyreports.PrintMode = "A";

                // No BO ids are supplied, so the selection rests on the other properties set
                // above.
                objcompanyreports.CPModificationBoids = "";

                int tempvar = 0;

                // The integer is passed by ref as GetPrintCPModification requires; the value it
                // may write back is not used afterwards.
                DataSet ds = objcompanyreports.GetPrintCPModification(ref tempvar);

                if (ds != null)
                {
                    // Only the first table is read, and only when it has rows. A DataSet with no
                    // tables or an empty first table leaves the list empty.
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {

                        // Columns are read by name, so a missing column throws ArgumentException,
                        // which the catch below swallows. DBNull.ToString() gives "", so null
                        // columns become empty strings. Phone and fax are not trimmed here, so a
                        // value made only of spaces counts as present.
                        lstclients = (from DataRow row in ds.Tables[0].Rows
                                      select new ReportClientListSC
                                      {
                                          // SrNo is not assigned in this mapping and keeps its
                                          // default value.
                                          BOID = row["CCLIENTBOID"].ToString(),
                                          CLIENTNAME = row["CCLIENTNAME"].ToString(),
                                          BRANCHCODE = row["CBRANCHCODE"].ToString(),
                                          PRINTADDRESS1 = row["CCLIENTADDRESS1"].ToString(),
                                          PRINTADDRESS2 = row["CCLIENTADDRESS2"].ToString(),
                                          PRINTADDRESS3 = row["CCLIENTADDRESS3"].ToString(),
                                          PRINTADDRESS4 = row["cclientcitypin"].ToString() + ",  " + row["CCLIENTSTATE"].ToString()
                                                                    + ", " + row["CCLIENTCOUNTRY"].ToString(),
                                          PRINTADDRESS5 = (String.IsNullOrEmpty(row["CCLIENTTELEPHONENO"].ToString()) ? "" :
                                                                      ((row["CCLIENTTELEPHONENO"].ToString().StartsWith("011", StringComparison.Ordinal)) ? "" : " (O) ") + row["CCLIENTTELEPHONENO"].ToString()
                                                                        + (String.IsNullOrEmpty(row["CCLIENTFAXNO"].ToString()) ? "" : "    Fax :" + row["CCLIENTFAXNO"].ToString()))
                                      }).ToList();
                    }
                }
            }
            catch (Exception ex)
            { }

            // Returns the mapped rows, or the empty list when there was no data or an exception
            // was caught.
            return lstclients;
        }

        /// <summary>
        /// Works like GetRejectionCumCPModificationLetter but with different request codes and a
        /// different record type. Duplicates are removed by CCLIENTBOID, and PRINTADDRESS4 holds
        /// only the trimmed city/pin, without state or country.
        /// </summary>
        public List<ReportClientListSC> GetDormantCommonDebitDISCloseNoteLetter(string CompanyCode, List<int> BOIds)
        {
            List<ReportClientListSC> lstclients = new List<ReportClientListSC>();

            ReportParameter objReportParameter = new ReportParameter();
            objReportParameter.CompanyCode = CompanyCode;
            objReportParameter.strBeneficiaryBoids = string.Join(",", BOIds);
            // The cast below needs GetPrintData to return a list of
            // RptDormantCommonDebitDISCloseNoteLetterSC for these codes.
            objReportParameter.OperationType = 15;
            objReportParameter.SearchOption = 1;
            objReportParameter.LetterType = 1;
            objReportParameter.PrintMode = "";


            IList<RptDormantCommonDebitDISCloseNoteLetterSC> oRptDormantCommonDebitDISCloseNoteLetterSC = null;
            oRptDormantCommonDebitDISCloseNoteLetterSC = (IList<RptDormantCommonDebitDISCloseNoteLetterSC>)DMATReportsDAL.GetPrintData(objReportParameter);
            if (oRptDormantCommonDebitDISCloseNoteLetterSC != null && oRptDormantCommonDebitDISCloseNoteLetterSC.Count > 0)
            {
                // Keeps the first record for each BO id, in order of first appearance. A client
                // with several matching records still gets a single entry.
                var items = oRptDormantCommonDebitDISCloseNoteLetterSC.GroupBy(c => c.CCLIENTBOID).Select(g => g.FirstOrDefault());
                // SrNo runs 0, 1, 2… across the de-duplicated entries, because ToList enumerates
                // the query once.
                int i = 0;
                lstclients = items.Select(c =>
                {
                    return new ReportClientListSC()
                    {
                        SrNo = i++,
                        BOID = c.CCLIENTBOID,
                        CLIENTNAME = c.CCLIENTNAME,
                        BRANCHCODE = c.cbranchcode,
                        PRINTADDRESS1 = c.CCLIENTADDRESS1,
                        PRINTADDRESS2 = c.CCLIENTADDRESS2,
                        PRINTADDRESS3 = c.CCLIENTADDRESS3,
                        PRINTADDRESS4 = c.CCLIENTCITYPIN.Trim(),
                        PRINTADDRESS5 = (string.IsNullOrEmpty(c.CCLIENTTELEPHONENO.Trim()) ? "" :
                                                                      ((c.CCLIENTTELEPHONENO.Trim().StartsWith("011", StringComparison.Ordinal)) ? "" : " (O) ") + c.CCLIENTTELEPHONENO.Trim()
                                                                 + (string.IsNullOrEmpty(c.CCLIENTFAXNO.Trim()) ? "" : "    Fax :" + c.CCLIENTFAXNO.Trim()))
                    };
                }).ToList();
            }
            // Empty when GetPrintData returned null or no records.
            return lstclients;
        }
        /// <summary>
        /// Fetches welcome-letter data for the given BOIds and then records a print count for those
        /// same ids before mapping. It returns one entry per SPECIALINDEXFORSORT value, with the
        /// beneficiary type in PRINTADDRESS6.
        /// </summary>
        public List<ReportClientListSC> GetAccountOpeningAndWelComeLetterSC(string CompanyCode, List<int> BOIds)
        {

            List<ReportClientListSC> lstclients = new List<ReportClientListSC>();
            try
            {
                 
                ReportParameter objReportParameter = new ReportParameter();
                objReportParameter.CompanyCode = CompanyCode;
                objReportParameter.strBeneficiaryBoids = string.Join(",", BOIds);
                // The operation code "17" and letter type "1" passed to UpdatePrintCount below
                // match the values set on this parameter.
                objReportParameter.OperationType = 17;
                objReportParameter.SearchOption = 1;
                objReportParameter.LetterType = 1;
                // PrintMode "A" is sent here, while several other DAL calls in this class send an
                // empty PrintMode.
                objReportParameter.PrintMode = "A";

                IList<RptAccountOpeningAndWelComeLetterSC> oRptAccountOpeningAndWelComeLetterSC = null;
                // GetPrintDataForACW already returns the typed list, so unlike GetPrintData no
                // cast is needed.
                oRptAccountOpeningAndWelComeLetterSC = DMATReportsDAL.GetPrintDataForACW(objReportParameter);
                try
                {
                    // Everything below sits in an inner try. If UpdatePrintCount or the mapping
                    // throws, the exception is swallowed and the empty list is returned.
                    CompanyReports.OpenedAccountWelComeLetter.OpenedAccountWelComeLetter objcompanyreports;
                    objcompanyreports = new CompanyReports.OpenedAccountWelComeLetter.OpenedAccountWelComeLetter();
                   // Int32.Parse throws FormatException when CCOMPANYDPID is not numeric, which
                   // leaves the result empty. The count update runs before any entry is built, so
                   // a failure later in the mapping still leaves the count updated.
                   objcompanyreports.UpdatePrintCount(Int32.Parse(ApplicationConstants.CCOMPANYDPID), ApplicationConstants.CCOMPANYCODE, string.Join(",", BOIds), "17", "1", "1", "", 1,0);
                    // A null result from GetPrintDataForACW makes GroupBy throw
                    // ArgumentNullException, which the inner catch absorbs. There is no explicit
                    // null or count check in this method.
                    var items1 = oRptAccountOpeningAndWelComeLetterSC.GroupBy(c => c.SPECIALINDEXFORSORT).Select(g => g.FirstOrDefault());
                    int i = 0;
                    lstclients = items1.Select(x =>
                    {
                        // Address lines follow the pattern used for the dormant letter.
                        // PRINTADDRESS6 is the only field specific to this letter and carries
                        // BENTYPE.
                        return new ReportClientListSC()
                        {
                            SrNo = i++,
                            BOID = x.CCLIENTBOID,
                            CLIENTNAME = x.CCLIENTNAME,
                            BRANCHCODE = x.CBRANCHCODE,
                            PRINTADDRESS1 = x.CCLIENTADDRESS1,
                            PRINTADDRESS2 = x.CCLIENTADDRESS2,
                            PRINTADDRESS3 = x.CCLIENTADDRESS3,
                            PRINTADDRESS4 = x.CCLIENTCITYPIN.Trim(),
                            PRINTADDRESS5 = (string.IsNullOrEmpty(x.CCLIENTTELEPHONENO.Trim()) ? "" :
                                                                      ((x.CCLIENTTELEPHONENO.Trim().StartsWith("011", StringComparison.Ordinal)) ? "" : " (O) ") + x.CCLIENTTELEPHONENO.Trim()
                                                                        + (string.IsNullOrEmpty(x.CCLIENTFAXNO.Trim()) ? "" : "    Fax :" + x.CCLIENTFAXNO.Trim())),
                            PRINTADDRESS6 = x.BENTYPE,
                        };
                    }).ToList();

                }
                catch (Exception ex)
                { }

            }
            catch (Exception ex)
            { }
            // Holds the mapped list, or the empty list if either try block caught an exception.
            return lstclients;
        }
        /// <summary>
        /// Builds one entry per RTA record returned for the given BOIds, with no de-duplication.
        /// The RTA id, padded, is placed in the BOID field, and BRANCHCODE is always empty.
        /// </summary>
        public List<ReportClientListSC> GetRTAPendingConfirmationLetter(string CompanyCode, List<int> BOIds)
        {
            ReportParameter objReportParameter = new ReportParameter();
            List<ReportClientListSC> lstclients = new List<ReportClientListSC>();
            objReportParameter.CompanyCode = CompanyCode;
            objReportParameter.strBeneficiaryBoids = string.Join(",", BOIds);
            // OperationType 19 is also used by GetRTAPendinDematSetupLetter; the LetterType of 3
            // here selects a different result from the same operation.
            objReportParameter.OperationType = 19;
            objReportParameter.SearchOption = 1;
            objReportParameter.LetterType = 3;
            objReportParameter.PrintMode = "";
            IList<ReportRTAPendingSC> oReportRTAPendingSC = null;
            oReportRTAPendingSC = (IList<ReportRTAPendingSC>)DMATReportsDAL.GetPrintData(objReportParameter);
            if (oReportRTAPendingSC != null && oReportRTAPendingSC.Count > 0)
            {

                // Numbers entries 0, 1, 2… in the order GetPrintData returned them.
                int i = 0;
                lstclients = oReportRTAPendingSC.Select(c =>
                {
                    // The RTA id is trimmed and padded on the right with spaces to 16 characters,
                    // so "4521" becomes "4521" followed by 12 spaces, and ids longer than 16 stay
                    // as they are. PRINTADDRESS4 is city, zip, state and country. PRINTADDRESS5
                    // adds the second phone after seven spaces when it is present. CRTACITY,
                    // CRTAPHONE1 and CRTAPHONE2 must be non-null because Trim is called on them.
                    return new ReportClientListSC()
                    {
                        SrNo = i++,
                        BOID = c.NRTAID.ToString().Trim().PadRight(16, ' '),
                        CLIENTNAME = c.CRTAFIRSTNAME,
                        BRANCHCODE = "",
                        PRINTADDRESS1 = c.CRTAADDRESS1,
                        PRINTADDRESS2 = c.CRTAADDRESS2,
                        PRINTADDRESS3 = c.CRTAADDRESS3,
                        PRINTADDRESS4 = c.CRTACITY.Trim() + ",  " + c.CRTAZIP + "     " + c.CRTASTATE
                                                                        + ", " + c.CRTACOUNTRY,
                        PRINTADDRESS5 = (String.IsNullOrEmpty(c.CRTAPHONE1.Trim()) ? "" :
                                                                      ((c.CRTAPHONE1.Trim().StartsWith("011", StringComparison.Ordinal)) ? "" : " (O) ") + c.CRTAPHONE1.Trim()
                                                                        + (String.IsNullOrEmpty(c.CRTAPHONE2.Trim()) ? "" : "       " + c.CRTAPHONE2.Trim()))
                    };
                }).ToList();

            }
            // Empty when GetPrintData returned null or no records.
            return lstclients;
        }
        /// <summary>
        /// Reads RTA records through CompanyReports.RTARemat_Demat_Pending with LetterType 1 and
        /// returns them de-duplicated by RTA id, name and first address line.
        /// </summary>
        public List<ReportClientListSC> GetRTAPendingNotingLetter()
        {
            List<ReportClientListSC> lstclients = new List<ReportClientListSC>();
            // No BO ids are sent, so the selection rests on the other properties set on the report
            // object.
            string pc_BenBOIDs = "";
            string pc_DPM_DPID = "1203150099980000";

            try
            {
                CompanyReports.RTARemat_Demat_Pending objrtardp;
                objrtardp = new CompanyReports.RTARemat_Demat_Pending();
                objrtardp.DPMDPID = pc_DPM_DPID;
                objrtardp.CompanyCode = ApplicationSettings.CCOMPANYCODE;
                objrtardp.SearchOption = 1;
                objrtardp.LetterType = 1;
                objrtardp.PrintMode = "A";
                objrtardp.RTARematDematBoids = pc_BenBOIDs;

                // Unlike GetCPModificationLetter, this call takes no ref argument.
                DataSet ds = objrtardp.GetPrintRTARematDemat();
                if (ds != null)
                {
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {

                        // Column values go through ToString(), so DBNull becomes "". A missing
                        // column throws and is swallowed by the catch below, leaving the list
                        // empty.
                        lstclients = (from DataRow row in ds.Tables[0].Rows
                                      select new ReportClientListSC
                                      {
                                          // Every entry gets SrNo 1; no running count is kept
                                          // here.
                                          SrNo = 1,
                                          BOID = (row["NRTAID"].ToString()).Trim().PadRight(16, ' '),
                                          CLIENTNAME = row["CRTAFIRSTNAME"].ToString(),
                                          BRANCHCODE = "",
                                          PRINTADDRESS1 = row["CRTAADDRESS1"].ToString(),

                                          PRINTADDRESS2 = row["CRTAADDRESS2"].ToString(),
                                          PRINTADDRESS3 = row["CRTAADDRESS3"].ToString(),
                                          PRINTADDRESS4 = row["CRTACITY"].ToString().Trim() + ",  " + row["CRTAZIP"].ToString()
                                                                        + ", " + row["CRTASTATE"].ToString()
                                                                        + ", " + row["CRTACOUNTRY"].ToString(),
                                          PRINTADDRESS5 = (String.IsNullOrEmpty(row["CRTAPHONE1"].ToString()) ? "" :
                                                                      ((row["CRTAPHONE1"].ToString().StartsWith("011", StringComparison.Ordinal)) ? "" : " (O) ") + row["CRTAPHONE1"].ToString()
                                                                        + (String.IsNullOrEmpty(row["CRTAPHONE2"].ToString()) ? "" : "    " + row["CRTAPHONE2"].ToString())),
                                      }).ToList();
                    }
                }


            }
            catch (Exception ex)
            { }
            // Anonymous-type keys compare by value, so entries with equal padded id, name and
            // first address line collapse to the first one. This runs outside the try, on an empty
            // list after a failure, and so yields an empty result then.
            var items = lstclients.GroupBy(c => new { c.BOID, c.CLIENTNAME, c.PRINTADDRESS1 }).Select(g => g.FirstOrDefault());
            return items.ToList();
        }
        /// <summary>
        /// Same flow as GetRTAPendingNotingLetter, but it requests LetterType 2. PRINTADDRESS4
        /// holds only city and state.
        /// </summary>
        public List<ReportClientListSC> GetRTAPendingRejectionLetter()
        {
            List<ReportClientListSC> lstclients = new List<ReportClientListSC>();
            string pc_BenBOIDs = "";
            string pc_DPM_DPID = "1203150099980000";
            try
            {
                CompanyReports.RTARemat_Demat_Pending objrtardp;
                objrtardp = new CompanyReports.RTARemat_Demat_Pending();
                objrtardp.DPMDPID = pc_DPM_DPID;
                objrtardp.CompanyCode = ApplicationSettings.CCOMPANYCODE;
                objrtardp.SearchOption = 1;
                // This letter type is the only request setting that differs from the noting
                // letter.
                objrtardp.LetterType = 2;
                objrtardp.PrintMode = "A";
                objrtardp.RTARematDematBoids = pc_BenBOIDs;

                DataSet ds = objrtardp.GetPrintRTARematDemat();
                if (ds != null)
                {
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {

                        lstclients = (from DataRow row in ds.Tables[0].Rows
                                      select new ReportClientListSC
                                      {
                                          // SrNo is fixed at 1. The padded RTA id goes into BOID
                                          // so the final grouping compares ids of one fixed width.
                                          SrNo = 1,
                                          BOID = row["NRTAID"].ToString().Trim().PadRight(16, ' '),
                                          CLIENTNAME = row["CRTAFIRSTNAME"].ToString(),
                                          BRANCHCODE = "",
                                          PRINTADDRESS1 = row["CRTAADDRESS1"].ToString(),

                                          PRINTADDRESS2 = row["CRTAADDRESS2"].ToString(),
                                          PRINTADDRESS3 = row["CRTAADDRESS3"].ToString(),
                                          PRINTADDRESS4 = row["CRTACITY"].ToString().Trim() + ",  " + row["CRTASTATE"].ToString(),
                                          PRINTADDRESS5 = (String.IsNullOrEmpty(row["CRTAPHONE1"].ToString()) ? "" :
                                                                      ((row["CRTAPHONE1"].ToString().StartsWith("011", StringComparison.Ordinal)) ? "" : " (O) ") + row["CRTAPHONE1"].ToString()
                                                                        + (String.IsNullOrEmpty(row["CRTAPHONE2"].ToString()) ? "" : "    " + row["CRTAPHONE2"].ToString())),
                                      }).ToList();
                    }
                }



            }
            catch (Exception ex)
            { }
            // Removes repeats by padded id, name and first address line, keeping the first row of
            // each. Returns an empty list when nothing was read or an exception was caught.
            var items = lstclients.GroupBy(c => new { c.BOID, c.CLIENTNAME, c.PRINTADDRESS1 }).Select(g => g.FirstOrDefault());
            return items.ToList();
        }
        /// <summary>
        /// Fetches RTA demat-setup data for the given BOIds and maps every record. It then appends
        /// the filtered entries and returns the list de-duplicated by padded id, name and first
        /// address line. SelectedPrintLetterType chooses which letter type is requested.
        /// </summary>
        public List<ReportClientListSC> GetRTAPendinDematSetupLetter(string CompanyCode,List<int> BOIds, int SelectedPrintLetterType)
        {
            List<ReportClientListSC> lstclients = new List<ReportClientListSC> { };
            ReportParameter objReportParameter = new ReportParameter();
            
            // The company code comes from ApplicationConstants.CCOMPANYCODE, not from the
            // CompanyCode argument.
            objReportParameter.CompanyCode = ApplicationConstants.CCOMPANYCODE;
            objReportParameter.strBeneficiaryBoids = string.Join(",", BOIds);
            objReportParameter.OperationType = 19;
            objReportParameter.SearchOption = 1;
            // A SelectedPrintLetterType of 0 requests LetterType 2; any other value, including
            // negatives, requests LetterType 1.
            if(SelectedPrintLetterType==0)
            objReportParameter.LetterType = 2;
            else
            objReportParameter.LetterType = 1;

            objReportParameter.PrintMode = "";
            IList<RptRTADematSetupLetSC> lstRtadematsetup = null;
            // Needs GetPrintData to return a list of RptRTADematSetupLetSC for these codes; a null
            // result skips all mapping and returns an empty list.
            lstRtadematsetup = (IList<RptRTADematSetupLetSC>)DMATReportsDAL.GetPrintData(objReportParameter);

            if (lstRtadematsetup != null && lstRtadematsetup.Count > 0)
            {

                // The two branches run the same steps on the same fetched list; the request above
                // is the only place the selected letter type changes anything.
                if (SelectedPrintLetterType == 0)
                {
                    // Keeps the first record for each RTA id, name and first address line, in
                    // order of first appearance.
                    List<RptRTADematSetupLetSC> distinctPeopleBySetupLetter = new List<RptRTADematSetupLetSC>(lstRtadematsetup.GroupBy(p => new
                    {
                        p.NRTAID,
                        p.CRTAFIRSTNAME,
                        p.CRTAADDRESS1
                    })
                    .Select(g => g.First()));

                    // Maps every fetched record, including repeats. Repeats are removed only by
                    // the grouping at the end of the method.
                    for (int i = 0; i < lstRtadematsetup.Count; i++)
                    {

                        lstclients.Add(new ReportClientListSC
                        {
                            SrNo = 1,
                            BOID = (lstRtadematsetup[i].NRTAID.ToString()).Trim().PadRight(16, ' '),
                            CLIENTNAME = lstRtadematsetup[i].CRTAFIRSTNAME,
                            BRANCHCODE = "",
                            PRINTADDRESS1 = lstRtadematsetup[i].CRTAADDRESS1,

                            PRINTADDRESS2 = lstRtadematsetup[i].CRTAADDRESS2,
                            PRINTADDRESS3 = lstRtadematsetup[i].CRTAADDRESS3,
                            PRINTADDRESS4 = lstRtadematsetup[i].CRTACITY.Trim() + ",  " + lstRtadematsetup[i].CRTAZIP + "     " + lstRtadematsetup[i].CRTASTATE
                                                                        + ", " + lstRtadematsetup[i].CRTACOUNTRY,
                            PRINTADDRESS5 = (String.IsNullOrEmpty(lstRtadematsetup[i].CRTAPHONE1.Trim()) ? "" :
                                                                      ((lstRtadematsetup[i].CRTAPHONE1.Trim().StartsWith("011", StringComparison.Ordinal)) ? "" : " (O) ") + lstRtadematsetup[i].CRTAPHONE1.Trim()
                                                                        + (String.IsNullOrEmpty(lstRtadematsetup[i].CRTAPHONE2.Trim()) ? "" : "     " + lstRtadematsetup[i].CRTAPHONE2.Trim()))
                        });
                    }
                    // Copies the fetched list and groups it by the same three-part key, giving the
                    // first record of each key.
                    List<RptRTADematSetupLetSC> UniqueData = new List<RptRTADematSetupLetSC>(lstRtadematsetup);
                    List<RptRTADematSetupLetSC> distinctPeople = UniqueData
                                               .GroupBy(p => new { p.NRTAID, p.CRTAFIRSTNAME, p.CRTAADDRESS1 })
                                               .Select(g => g.First())
                                               .ToList();
                    // Keeps the records from distinctPeopleBySetupLetter that have no match in
                    // distinctPeople on RTA id, name and first address line. Matching uses the
                    // unpadded values, while the final grouping uses the padded id.
                    List<RptRTADematSetupLetSC> filterData = new List<RptRTADematSetupLetSC>(distinctPeopleBySetupLetter.Where(
                           c => ((!distinctPeople.Exists(cc => cc.NRTAID == c.NRTAID &&
         cc.CRTAFIRSTNAME == c.CRTAFIRSTNAME && cc.CRTAADDRESS1 == c.CRTAADDRESS1))
         )));
                    // Entries added here pass through the same final de-duplication, so a key the
                    // loop above already produced still appears only once in the result.
                    for (int i = 0; i < filterData.Count; i++)
                    {

                        lstclients.Add(new ReportClientListSC
                        {
                            SrNo = 1,
                            BOID = (filterData[i].NRTAID.ToString()).Trim().PadRight(16, ' '),
                            CLIENTNAME = filterData[i].CRTAFIRSTNAME,
                            BRANCHCODE = "",
                            PRINTADDRESS1 = filterData[i].CRTAADDRESS1,

                            PRINTADDRESS2 = filterData[i].CRTAADDRESS2,
                            PRINTADDRESS3 = filterData[i].CRTAADDRESS3,
                            PRINTADDRESS4 = filterData[i].CRTACITY.Trim() + ",  " + filterData[i].CRTAZIP + "     " + filterData[i].CRTASTATE
                                                                        + ", " + filterData[i].CRTACOUNTRY,
                            PRINTADDRESS5 = (String.IsNullOrEmpty(filterData[i].CRTAPHONE1.Trim()) ? "" :
                                                                      ((filterData[i].CRTAPHONE1.Trim().StartsWith("011", StringComparison.Ordinal)) ? "" : " (O) ") + filterData[i].CRTAPHONE1.Trim()
                                                                        + (String.IsNullOrEmpty(filterData[i].CRTAPHONE2.Trim()) ? "" : "     " + filterData[i].CRTAPHONE2.Trim()))
                        });
                    }
                }
                else
                {


                    // Same grouping as in the other branch, applied to the data fetched with
                    // LetterType 1.
                    List<RptRTADematSetupLetSC> distinctPeopleBySetupLetter = new List<RptRTADematSetupLetSC>(lstRtadematsetup.GroupBy(p => new
                    {
                        p.NRTAID,
                        p.CRTAFIRSTNAME,
                        p.CRTAADDRESS1
                    })
                    .Select(g => g.First()));
                    // Maps every record with SrNo 1 and the id padded to 16 characters; the second
                    // phone, when present, follows five spaces.
                    for (int i = 0; i < lstRtadematsetup.Count; i++)
                    {

                        lstclients.Add(new ReportClientListSC
                        {
                            SrNo = 1,
                            BOID = (lstRtadematsetup[i].NRTAID.ToString()).Trim().PadRight(16, ' '),
                            CLIENTNAME = lstRtadematsetup[i].CRTAFIRSTNAME,
                            BRANCHCODE = "",
                            PRINTADDRESS1 = lstRtadematsetup[i].CRTAADDRESS1,

                            PRINTADDRESS2 = lstRtadematsetup[i].CRTAADDRESS2,
                            PRINTADDRESS3 = lstRtadematsetup[i].CRTAADDRESS3,
                            PRINTADDRESS4 = lstRtadematsetup[i].CRTACITY.Trim() + ",  " + lstRtadematsetup[i].CRTAZIP + "     " + lstRtadematsetup[i].CRTASTATE
                                                                        + ", " + lstRtadematsetup[i].CRTACOUNTRY,
                            PRINTADDRESS5 = (String.IsNullOrEmpty(lstRtadematsetup[i].CRTAPHONE1.Trim()) ? "" :
                                                                      ((lstRtadematsetup[i].CRTAPHONE1.Trim().StartsWith("011", StringComparison.Ordinal)) ? "" : " (O) ") + lstRtadematsetup[i].CRTAPHONE1.Trim()
                                                                        + (String.IsNullOrEmpty(lstRtadematsetup[i].CRTAPHONE2.Trim()) ? "" : "     " + lstRtadematsetup[i].CRTAPHONE2.Trim()))
                        });
                    }
                    // Groups a copy of the fetched list by RTA id, name and first address line,
                    // keeping the first record of each key.
                    List<RptRTADematSetupLetSC> UniqueData = new List<RptRTADematSetupLetSC>(lstRtadematsetup);
                    List<RptRTADematSetupLetSC> distinctPeople = UniqueData
                                               .GroupBy(p => new { p.NRTAID, p.CRTAFIRSTNAME, p.CRTAADDRESS1 })
                                               .Select(g => g.First())
                                               .ToList();
                    // Keeps the records from distinctPeopleBySetupLetter without a match in
                    // distinctPeople; those entries are appended after the full mapping.
                    List<RptRTADematSetupLetSC> filterData =new List<RptRTADematSetupLetSC>( distinctPeopleBySetupLetter.Where(
                           c => ((!distinctPeople.Exists(cc => cc.NRTAID == c.NRTAID &&
         cc.CRTAFIRSTNAME == c.CRTAFIRSTNAME && cc.CRTAADDRESS1 == c.CRTAADDRESS1))
         )));
                    // Appended entries are built the same way as those in the loop above, so the
                    // final grouping treats them alike.
                    for (int i = 0; i < filterData.Count; i++)
                    {

                        lstclients.Add(new ReportClientListSC
                        {
                            SrNo = 1,
                            BOID = (filterData[i].NRTAID.ToString()).Trim().PadRight(16, ' '),
                            CLIENTNAME = filterData[i].CRTAFIRSTNAME,
                            BRANCHCODE = "",
                            PRINTADDRESS1 = filterData[i].CRTAADDRESS1,

                            PRINTADDRESS2 = filterData[i].CRTAADDRESS2,
                            PRINTADDRESS3 = filterData[i].CRTAADDRESS3,
                            PRINTADDRESS4 = filterData[i].CRTACITY.Trim() + ",  " + filterData[i].CRTAZIP + "     " + filterData[i].CRTASTATE
                                                                        + ", " + filterData[i].CRTACOUNTRY,
                            PRINTADDRESS5 = (String.IsNullOrEmpty(filterData[i].CRTAPHONE1.Trim()) ? "" :
                                                                      ((filterData[i].CRTAPHONE1.Trim().StartsWith("011", StringComparison.Ordinal)) ? "" : " (O) ") + filterData[i].CRTAPHONE1.Trim()
                                                                        + (String.IsNullOrEmpty(filterData[i].CRTAPHONE2.Trim()) ? "" : "     " + filterData[i].CRTAPHONE2.Trim()))
                        });
                    }
                }
            }
            // Collapses entries with equal padded id, name and first address line to the first
            // one. For example, two records for the same RTA id, name and first address line
            // produce a single entry, even if their second or third address lines differ.
            var items = lstclients.GroupBy(c => new { c.BOID, c.CLIENTNAME, c.PRINTADDRESS1 }).Select(g => g.FirstOrDefault());
            return items.ToList();
        }
    }

    
}
