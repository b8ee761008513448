/*
 * Builds a report's page header as text lines appended to the shared lReport builder, adding one
 * to lineCount per line so a caller can track how full the page is. The isFirstPage branch writes
 * the company block (or blank lines for pre-printed stationery), a document line, the party name
 * and address, an optional party detail and tax or licence block, and the column headings.
 * Otherwise a shorter header with the document line, party name and address, and the same column
 * headings is written. lbIsDos controls whether the InitM, InitBold, InitBoldRelease and
 * InitSmallPageHeader strings wrap the bold lines. IsPrintOldDosFormat switches between two
 * layouts for the document, party and heading lines, and an empty reportType adds the company
 * address and party detail blocks. The company and party string fields must be non-null before the
 * call, since Trim and PadRight are called on them.
 */
namespace BelmeRa.Report {
	using System;
	using System.Text;
	
	
	public partial class PrintingHelper {
		
		/// <summary>
		/// Appends the page header to lReport and adds one to lineCount for every line appended,
		/// so lineCount always equals the header lines written. The first page gets the full
		/// header; other pages get a short one with the document line, party name and address, and
		/// the column headings. documentNo and documentDate are printed as given, and their empty
		/// defaults leave those fields blank.
		/// </summary>
		void createHeader(string reportType, string documentNo = "", string documentDate = "", bool isFirstPage = false) {
			// d is reused as the buffer for each line in turn, and most lines are appended as
			// lcDosstr + d.
			string d = string.Empty;
			if (isFirstPage) {
				// With pre-printed stationery the company block is replaced by blank lines.
				if ((isPrePrintedStationery == false)) {
					d = string.Empty;
					// companyHeaderType 0 takes its own prefix when lbIsDos is false, while every
					// other value shares one path that uses lcDosstr in that case.
					if ((companyHeaderType == 0)) {
						if (lbIsDos) {
							// In DOS mode the company name sits between InitM + InitBold and
							// InitBoldRelease + InitSmallPageHeader, so the bold codes open and
							// close on the same line.
							d = (InitM + (InitBold + Company.Current.CCOMPANYNAME));
							d = (d + (InitBoldRelease + InitSmallPageHeader));
                        }
						else {
							// This branch starts the line with the value of the A call with 101804
							// and adds no lcDosstr.
							d = (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(101804) + Company.Current.CCOMPANYNAME);
						}
					}
					else {
						// InitSmallPageHeader is appended only when lbIsDos is true; the non-DOS
						// line ends right after InitBoldRelease.
						d = (lbIsDos ? (InitM + InitBold) : lcDosstr);
						d = (d + (Company.Current.CCOMPANYNAME + (InitBoldRelease + (lbIsDos ? InitSmallPageHeader : ""))));
					}
					// The company line is appended as built, with no extra lcDosstr, because each
					// branch above has already chosen its own prefix.
					lReport.AppendLine(d);
					lineCount++;
					// The company address, contact and tax lines are written only when reportType
					// is empty; any other reportType leaves just the company name here.
					if ((reportType == string.Empty)) {
						// The A call with 33130 goes between address1 and address2 only when
						// address1 has non-blank text; with address1 "" or "  " the line is
						// address1 followed directly by address2.
						d = (companyAddress1 + ((companyAddress1.Trim().Length > 0) ? A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(33130) : string.Empty) + companyAddress2);
						StringBuilder ul = lReport.AppendLine((lcDosstr + d));
						lineCount++;
						d = (companyAddress3 + ((companyAddress3.Trim().Length > 0) ? A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(33130) : string.Empty) + companyAddress4);
						StringBuilder us = lReport.AppendLine((lcDosstr + d));
						lineCount++;
						// The contact line is skipped when both phone and email trim to empty;
						// otherwise both trimmed values are joined around the A call with 7757.
						if (((companyPhone.Trim() + companyEmail.Trim()) 
									!= string.Empty)) {
							d = (companyPhone.Trim() + (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757) + companyEmail.Trim()));
							StringBuilder uy = lReport.AppendLine((lcDosstr + d));
							lineCount++;
						}
						// companyTaxLine is written only in the new layout; the old layout drops
						// it from the header.
						if ((IsPrintOldDosFormat == false)) {
							d = companyTaxLine;
							StringBuilder vb = lReport.AppendLine((lcDosstr + d));
							lineCount++;
						}
					}
				}
				else {
					// The loop runs prePrintedHeaderLines - 1 times and one more line follows it,
					// so the branch writes prePrintedHeaderLines lines in all. For example, 5
					// gives four blank lines plus one, and a value of 0 or 1 still writes that
					// single line.
					for (int e = 1; (e 
								< prePrintedHeaderLines); e = (e + 1)) {
						d = string.Empty;
						StringBuilder ve = lReport.AppendLine((lcDosstr + d));
						lineCount++;
                    }
					// d is empty at this point, so += leaves d holding only the A call with 7757.
					d += A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757);
					lReport.AppendLine((lcDosstr + d));
					lineCount++;
				}
				// This line follows both the printed-company and the pre-printed branches, so it
				// belongs to every first page.
				d = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757);
				StringBuilder vn = lReport.AppendLine((lcDosstr + d));
				lineCount++;
				// The new layout puts documentNo and documentDate on this one line, with the A
				// call with 100592 between them.
				if ((IsPrintOldDosFormat == false)) {
					d = (lbIsDos ? (InitM + InitBold) : lcDosstr);
					d = (d + (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(106515) + (documentNo + (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(100592) + documentDate))));
					d = (d + (lbIsDos ? (InitBoldRelease + InitSmallPageHeader) : ""));
				}
				else {
					// The old layout pads or cuts the A call with 106515 to exactly 60 characters,
					// then adds the A call with 106622 and documentNo. documentDate is left out
					// here and printed on the party name line instead.
					d = (lbIsDos ? InitBold : lcDosstr);
					d = (d + (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(106515).PadRight(60, ' ').Substring(0, 60) 
									+ (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(106622) + documentNo)));
					d = (d + (lbIsDos ? InitBoldRelease : ""));
				}
				// No lcDosstr is added because both layouts start d with either the DOS codes or
				// lcDosstr.
				StringBuilder wh = lReport.AppendLine(d);
				lineCount++;
				d = string.Empty;
				d = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757);
				lReport.AppendLine((lcDosstr + d));
				lineCount++;
				d = string.Empty;
				// Both partyHeaderMode branches write the same two lines, except in the new layout
				// where this branch adds a 25-wide field built from the A call with 7757 after the
				// name.
				if (partyHeaderMode) {
					d = "";
					if ((IsPrintOldDosFormat == false)) {
						// PadRight(50) followed by Substring(0, 50) makes the name exactly 50
						// characters: shorter names are space-filled and longer ones are cut at
						// 50.
						d = (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(102887) + (partyName.PadRight(50, ' ').Substring(0, 50) 
									+ A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(25, ' ')));
					}
					else {
						// In the old layout documentDate goes after the name, since the document
						// line above does not print it.
						d = (lbIsDos ? InitBold : lcDosstr);
						d = (d + (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(102887) + (partyName.PadRight(50, ' ').Substring(0, 50) 
									+ (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(106641) + documentDate))));
						d = (d + (lbIsDos ? InitBoldRelease : ""));
					}
					// Appended as built: the old-layout d already starts with InitBold or
					// lcDosstr, and the new-layout d starts with the A call with 102887.
					lReport.AppendLine(d);
					lineCount++;
					// partyAddress is padded to 50 but not cut, so an address longer than 50
					// characters pushes the trailing field to the right.
					d = (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(102837) + (partyAddress.PadRight(50, ' ') 
									+ A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(25, ' ')));
					StringBuilder xl = lReport.AppendLine((lcDosstr + d));
					lineCount++;
				}
				else {
					// This mirrors the branch above, but the new-layout name line ends at the
					// 50-character name.
					d = "";
					if ((IsPrintOldDosFormat == false)) {
						d = (d + (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(102887) + partyName.PadRight(50, ' ').Substring(0, 50)));
					}
					else {
						d = (lbIsDos ? InitBold : lcDosstr);
						d = (d + (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(102887) + (partyName.PadRight(50, ' ').Substring(0, 50) 
									+ (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(106641) + documentDate))));
						d = (d + (lbIsDos ? InitBoldRelease : ""));
					}
					lReport.AppendLine(d);
					lineCount++;
					d = (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(102837) + (partyAddress.PadRight(50, ' ') 
									+ A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(25, ' ')));
					StringBuilder yh = lReport.AppendLine((lcDosstr + d));
					lineCount++;
				}
				// The party detail, tax or licence line and the following fixed lines appear only
				// when reportType is empty, matching the company address condition above.
				if ((reportType == string.Empty)) {
					// hidePartyAddress skips only the address and phone lines; the tax or licence
					// line and the fixed lines after it are still written.
					if ((hidePartyAddress == false)) {
						if ((IsPrintOldDosFormat == false)) {
							// In the new layout each address line carries a right-hand info field,
							// and the line is written when either side has non-blank text.
							if (((partyAddress1.Trim().Length > 0) 
										|| (partyInfo1.Trim().Length > 0))) {
								// PadRight(76) then Substring(0, 74) makes the address exactly 74
								// characters; for example, a 10-character address gets 64 trailing
								// spaces. The info side is the label from the A call with 102960
								// plus partyInfo1 padded to 30 (not cut), or the A call with 7757
								// when partyInfo1 is blank.
								d = (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(102939) + (partyAddress1.PadRight(76, ' ').Substring(0, 74) + (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(61302) + ((partyInfo1.Trim().Length > 0) ? (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(102960) + partyInfo1.PadRight(30, ' ')) : A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757)))));
								StringBuilder yy = lReport.AppendLine((lcDosstr + d));
								lineCount++;
							}
							if (((partyAddress2.Trim().Length > 0) 
										|| (partyInfo2.Trim().Length > 0))) {
								// Lines after the first start with the A call with 7757 padded to
								// at least 10 characters in place of the first line's label, and
								// each line uses its own info label.
								d = (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(10, ' ') + (partyAddress2.PadRight(76, ' ').Substring(0, 74) 
									+ (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(61302) + ((partyInfo2.Trim().Length > 0) ? (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(102983) + partyInfo2.PadRight(30, ' ')) : A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757)))));
								lReport.AppendLine((lcDosstr + d));
								lineCount++;
							}
							if (((partyAddress3.Trim().Length > 0) 
										|| (partyInfo3.Trim().Length > 0))) {
								d = (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(10, ' ') + (partyAddress3.PadRight(76, ' ').Substring(0, 74) 
									+ (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(61302) + ((partyInfo3.Trim().Length > 0) ? (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(103006) + partyInfo3.PadRight(30, ' ')) : A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757)))));
								StringBuilder aae = lReport.AppendLine((lcDosstr + d));
								lineCount++;
							}
							// The A call with 33130 goes between city and pin code only when the
							// pin code is non-blank. A line with only a city, or only partyInfo4,
							// is still written.
							if (((partyCity.Trim() + partyPinCode.Trim()).Length 
										> 0) 
										|| (partyInfo4.Trim().Length > 0)) {
								d = (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(10, ' ') + ((partyCity.Trim() + ((partyPinCode.Trim().Length > 0) 
												? A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(33130)
														: string.Empty) + partyPinCode.Trim()).PadRight(76, ' ').Substring(0, 74) 
									+ (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(61302) + ((partyInfo4.Trim().Length > 0) ? (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(103029) + partyInfo4.PadRight(30, ' ')) : A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757)))));
								StringBuilder aav = lReport.AppendLine((lcDosstr + d));
								lineCount++;
							}
							if (((partyPhone.Trim() != string.Empty) 
										|| ((partyMobile.Trim() != string.Empty) 
										|| (partyInfo5.Trim() != string.Empty)))) {
								// The untrimmed partyPhone and partyMobile are joined directly and
								// then cut to 74 characters like the other address lines.
								d = (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(10, ' ') + ((partyPhone + partyMobile).PadRight(76, ' ').Substring(0, 74) 
									+ (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(61302) + ((partyInfo5.Trim().Length > 0) ? (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(103052) + partyInfo5.PadRight(30, ' ')) : A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757)))));
								StringBuilder abl = lReport.AppendLine((lcDosstr + d));
								lineCount++;
							}
						}
						else {
							// The old layout writes the same address lines without any info field,
							// so partyInfo1 to partyInfo5 do not appear.
							if ((partyAddress1.Trim().Length > 0)) {
								d = (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(102939) + partyAddress1.PadRight(76, ' ').Substring(0, 74));
								lReport.AppendLine((lcDosstr + d));
								lineCount++;
							}
							if ((partyAddress2.Trim().Length > 0)) {
								d = (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(10, ' ') + partyAddress2.PadRight(76, ' ').Substring(0, 74));
								lReport.AppendLine((lcDosstr + d));
								lineCount++;
							}
							if ((partyAddress3.Trim().Length > 0)) {
								d = (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(10, ' ') + partyAddress3.PadRight(76, ' ').Substring(0, 74));
								StringBuilder acf = lReport.AppendLine((lcDosstr + d));
								lineCount++;
							}
							if (((partyCity.Trim() + partyPinCode.Trim()).Length 
										> 0)) {
								d = (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(10, ' ') + (partyCity.Trim() + ((partyPinCode.Trim().Length > 0) 
												? A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(33130)
														: string.Empty) + partyPinCode.Trim()).PadRight(76, ' ').Substring(0, 74));
								StringBuilder acr = lReport.AppendLine((lcDosstr + d));
								lineCount++;
							}
								// The label m and value o are chosen by which numbers are present:
								// with a phone, m is the A call with 103075 and the untrimmed
								// mobile is appended to o; with only a mobile, m is the A call
								// with 103096.
								if (
									(partyPhone.Trim() != string.Empty) 
									|| ((partyMobile.Trim() != string.Empty))
								) {
								string m = string.Empty;
								string o = string.Empty;
								if ((partyPhone.Trim() != string.Empty)) {
									m = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(103075);
									// Substring(8) drops the first 8 characters of the trimmed
									// phone. A trimmed phone of 8 characters or fewer prints an
									// empty number.
									o = partyPhone.Trim().PadRight(8, ' ').Substring(8);
								}
								if (((partyPhone.Trim() == string.Empty) 
											&& (partyMobile.Trim() != string.Empty))) {
									m = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(103096);
									// Substring(9) drops the first 9 characters of the trimmed
									// mobile, leaving it empty when it is shorter than that.
									o = partyMobile.Trim().PadRight(9, ' ').Substring(9);
								}
								else {
									o = (o + partyMobile);
								}
								// The label is padded to at least 10 characters, and the value is
								// cut to exactly 74 like the address lines above it.
								d = (m.PadRight(10, ' ') + o.PadRight(76, ' ').Substring(0, 74));
								StringBuilder adm = lReport.AppendLine((lcDosstr + d));
								lineCount++;
                            }
						}
					}
					// g collects the optional tax or licence line. Both flags are compared with
					// the same A call with 4407, and the line is written only when g ends up
					// non-empty.
					string g = string.Empty;
					if ((partyTaxFlag == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(4407))) {
						if ((IsPrintOldDosFormat == false)) {
							g = (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(103117) + partyTaxNo.PadRight(35, ' '));
							if ((partyLicenceFlag == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(4407))) {
								// In the new layout the tax part is set to exactly 74 characters
								// before the licence part is added, and the licence number is
								// padded to 16 but not cut.
								g = (g.PadRight(76, ' ').Substring(0, 74) + (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(10, ' ') 
												+ (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(103138) + partyLicenceNo.PadRight(16, ' '))));
							}
						}
						else {
							g = (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(103117) + partyTaxNo.PadRight(35, ' '));
							if ((partyLicenceFlag == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(4407))) {
								// In the old layout the tax part is set to exactly 45 characters,
								// followed by a 15-wide field and a licence number set to exactly
								// 16.
								g = (g.PadRight(45, ' ').Substring(0, 45) + (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(15, ' ') 
												+ (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(104086) + partyLicenceNo.PadRight(16, ' ').Substring(0, 16))));
							}
						}
					}
					else {
						// Without the tax flag, the licence number uses the label from the A call
						// with 103194, padded to 35 in the tax number's place.
						if ((partyLicenceFlag == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(4407))) {
							g = (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(103194) 
										+ partyLicenceNo.PadRight(35, ' '));
						}
					}
					if ((g != string.Empty)) {
						d = g;
						StringBuilder aeu = lReport.AppendLine((lcDosstr + d));
						lineCount++;
					}
					// These five lines (blank, fixed, blank, fixed, fixed) follow on every first
					// page with an empty reportType, whatever the party data.
					d = string.Empty;
					StringBuilder aex = lReport.AppendLine((lcDosstr + d));
					lineCount++;
					d = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(106660);
					lReport.AppendLine((lcDosstr + d));
					lineCount++;
					d = string.Empty;
					StringBuilder afd = lReport.AppendLine((lcDosstr + d));
					lineCount++;
					d = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(106691);
					StringBuilder afg = lReport.AppendLine((lcDosstr + d));
					lineCount++;
					d = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(106895);
					StringBuilder afk = lReport.AppendLine((lcDosstr + d));
					lineCount++;
                }
				// This blank line comes before the column headings on every first page.
				d = string.Empty;
				StringBuilder afl = lReport.AppendLine((lcDosstr + d));
				lineCount++;
				if ((IsPrintOldDosFormat == false)) {
					// The rule is padded with underscores to lnPageWidth + 28 characters; for
					// example, a lnPageWidth of 80 gives 108.
					d = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(99608).PadLeft((lnPageWidth + (13 + 15)), '_');
					StringBuilder afp = lReport.AppendLine((lcDosstr + d));
					lineCount++;
					// The column heading line joins labels from A calls, separated by A call 7757
					// values padded to at least 8, 2, 9, 2, 30, 5 and 1 characters. The
					// continuation-page copy below uses the same widths, and a change to either
					// copy must be made in both so the columns line up across pages.
					d = (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(104244) + (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadLeft(8, ' ') 
								+ (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(107087) + (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadLeft(2, ' ') + (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(107096) 
								+ (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadLeft(9, ' ') + (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(107111) + (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadLeft(2, ' ') + (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(107124) 
								+ (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadLeft(30, ' ') + (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(107167) + (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadLeft(5, ' ') + (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(107182) 
								+ (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadLeft(1, ' ') + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(107199)))))))))))))));
					StringBuilder ahg = lReport.AppendLine((lcDosstr + d));
					lineCount++;
					// The closing rule has the same width as the opening rule, so the heading sits
					// between two rules of equal length.
					d = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(99608).PadLeft((lnPageWidth + (13 + 15)), '_');
					StringBuilder ahj = lReport.AppendLine((lcDosstr + d));
					lineCount++;
				}
				else {
					// The old layout uses five heading lines framed by two lines from the A call
					// with 104903. Fields padded to at least 65 and 87 characters place the lower
					// labels toward the right of the page.
					d = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(104903);
					StringBuilder ahn = lReport.AppendLine((lcDosstr + d));
					lineCount++;
					d = (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(104244) + (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadLeft(8, ' ') 
								+ (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(107226) + (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadLeft(9, ' ') + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(107253)))));
					lReport.AppendLine((lcDosstr + d));
					lineCount++;
					d = (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadLeft(65, ' ') + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(107389));
					StringBuilder aij = lReport.AppendLine((lcDosstr + d));
					lineCount++;
					d = (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadLeft(65, ' ') + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(107460));
					StringBuilder aip = lReport.AppendLine((lcDosstr + d));
					lineCount++;
					d = (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadLeft(87, ' ') + (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(107533) + (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadLeft(6, ' ') + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(107533))));
					StringBuilder aiy = lReport.AppendLine((lcDosstr + d));
					lineCount++;
					d = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(104903);
					StringBuilder ajc = lReport.AppendLine((lcDosstr + d));
					lineCount++;
				}
			}
			else {
				// Continuation pages write six lines before the headings (blank, document, blank,
				// name, address, blank). With the three new-layout heading lines that makes 9
				// added to lineCount, or 11 with the five old-layout lines.
				d = string.Empty;
				StringBuilder ajf = lReport.AppendLine((lcDosstr + d));
				lineCount++;
				// Unlike the first page, this document line ignores IsPrintOldDosFormat: it always
				// prints documentNo and documentDate and uses the title from the A call with
				// 107542.
				d = (lbIsDos ? (InitM + InitBold) : lcDosstr);
				d = (d + (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(107542) + (documentNo + (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(100592) + documentDate))));
				d = (d + (lbIsDos ? (InitBoldRelease + InitSmallPageHeader) : ""));
				lReport.AppendLine(d);
				lineCount++;
				d = string.Empty;
				lReport.AppendLine((lcDosstr + d));
				lineCount++;
				d = "";
				// The name line here always takes the new-layout form with the trailing 25-wide
				// field, and it gets no InitBold even in the old layout.
				d = (d + (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(102887) + (partyName.PadRight(50, ' ').Substring(0, 50) 
							+ A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(25, ' '))));
				StringBuilder akb = lReport.AppendLine((lcDosstr + d));
				lineCount++;
				d = (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(102837) + (partyAddress.PadRight(50, ' ') 
							+ A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadRight(25, ' ')));
				StringBuilder aki = lReport.AppendLine((lcDosstr + d));
				lineCount++;
				d = string.Empty;
				StringBuilder akl = lReport.AppendLine((lcDosstr + d));
				lineCount++;
				// These heading lines repeat the first page's heading block line for line, so the
				// columns line up on every page.
				if ((IsPrintOldDosFormat == false)) {
					d = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(99608).PadLeft((lnPageWidth + (13 + 15)), '_');
					lReport.AppendLine((lcDosstr + d));
					lineCount++;
					d = (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(104244) + (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadLeft(8, ' ') 
								+ (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(107087) + (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadLeft(2, ' ') + (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(107096) 
								+ (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadLeft(9, ' ') + (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(107111) + (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadLeft(2, ' ') + (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(107124) 
								+ (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadLeft(30, ' ') + (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(107167) + (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadLeft(5, ' ') + (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(107182) 
								+ (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadLeft(1, ' ') + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(107199)))))))))))))));
					StringBuilder amp = lReport.AppendLine((lcDosstr + d));
					lineCount++;
					d = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(99608).PadLeft((lnPageWidth + (13 + 15)), '_');
					lReport.AppendLine((lcDosstr + d));
					lineCount++;
				}
				else {
					d = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(104903);
					StringBuilder amu = lReport.AppendLine((lcDosstr + d));
					lineCount++;
					d = (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(104244) + (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadLeft(8, ' ') 
								+ (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(107226) + (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadLeft(9, ' ') + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(107253)))));
					StringBuilder ann = lReport.AppendLine((lcDosstr + d));
					lineCount++;
					d = (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadLeft(65, ' ') + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(107389));
					StringBuilder ans = lReport.AppendLine((lcDosstr + d));
					lineCount++;
					d = (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadLeft(65, ' ') + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(107460));
					StringBuilder any = lReport.AppendLine((lcDosstr + d));
					lineCount++;
                    d = (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadLeft(87, ' ') + (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(107533) + (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757).PadLeft(6, ' ') + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(107533))));
					StringBuilder aog = lReport.AppendLine((lcDosstr + d));
					lineCount++;
                    d = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(104903);
					lReport.AppendLine((lcDosstr + d));
					lineCount++;
				}
			}
		}
	}
}
