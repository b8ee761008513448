/*
 * Writes the closing lines of a fixed-width text document into lReport and advances lineCount once
 * for each line, so both fields are shared state between this method and the rest of
 * PrintingHelper. The bPrintDetail flag picks between two footers. The full footer writes a header
 * block, bank and account lines, remarks and rate lines for an empty bcode, and then the signature
 * block. The short footer writes only a cr1/cr2 line and the signature block. IsPrintOldDosFormat
 * switches column widths and layout throughout. lbIsDos wraps some lines in the InitM, InitBold,
 * InitBoldRelease and InitSmallPageHeader strings in place of the lcDosstr prefix.
 */
using DevExpress.Xpf.Printing;
using DevExpress.XtraPrinting;
using System;
using System.Drawing.Printing;
using System.IO.Packaging;
using System.Linq.Expressions;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Report
{
	public partial class PrintingHelper
	{
		/// <summary>
		/// Writes the closing section of a text-mode document into lReport. bPrintDetail selects the
		/// full footer (header, bank, remarks, rates and signatures); otherwise only the cr1/cr2
		/// line and the signature row are written. Every AppendLine is followed by
		/// lineCount++, so the row counter always matches the lines written. Keep that
		/// pairing when adding lines.
		/// </summary>
		private void PrintDos(string bcode, string cr1 = "", string cr2 = "", bool bPrintDetail = false)
		{
			string poArrDest = string.Empty;
			if (bPrintDetail)
			{
				// When isPrintMiss is false, the header is printed from data. Otherwise
				// vpomissamount blank lines and a title line take its place.
				if (!isPrintMiss)
				{
					if (rowsCount == 1)
						poArrDest = (lbIsDos ? InitSmallPageHeader : StringTable.Get(101804)) + StringTable.Get(102712);
					else
						poArrDest = lcDosstr + StringTable.Get(102712);
					lReport.AppendLine(poArrDest);
					lineCount++;
					// When lbIsDos is false, vInitM and tmpFcName are both empty, so the company
					// name is printed bare.
					string vInitM = lbIsDos ? InitM + InitBold : "";
					var fcName = Company.Current.CCOMPANYNAME;
					var tmpFcName = lbIsDos ? InitBoldRelease + InitSmallPageHeader : "";
					poArrDest = vInitM + fcName + tmpFcName;
					lReport.AppendLine(lcDosstr + poArrDest);
					lineCount++;
					// Address lines are written only for an empty bcode. A null bcode is not equal
					// to string.Empty, so it skips this block too.
					if (bcode == string.Empty)
					{
						// Separator entry 33130 is inserted only when caddr1 has non-blank text.
						// For example, caddr1 "   " gives "   " plus caddr2, because the untrimmed
						// caddr1 is still printed.
						poArrDest = caddr1 + (caddr1.Trim().Length > 0 ? StringTable.Get(33130) : string.Empty) + caddr2;
						lReport.AppendLine(lcDosstr + poArrDest);
						lineCount++;

						poArrDest = caddr3 + (caddr3.Trim().Length > 0 ? StringTable.Get(33130) : string.Empty) + ccityzip;
						lReport.AppendLine(lcDosstr + poArrDest);
						lineCount++;
						// The caddr4/country line is skipped when both values are blank after
						// trimming.
						if ((caddr4.Trim() + ccountry.Trim()) != string.Empty)
						{
							poArrDest = caddr4.Trim() + StringTable.Get(7757) + ccountry.Trim();
							lReport.AppendLine(lcDosstr + poArrDest);
							lineCount++;
						}
						if (!IsPrintOldDosFormat)
						{
							poArrDest = ctaxOffice;
							lReport.AppendLine(lcDosstr + poArrDest);
							lineCount++;
						}
					}
				}
				else
				{
					for (int i = 1; i < vpomissamount; i++)
					{
						poArrDest = string.Empty;
						lReport.AppendLine(lcDosstr + poArrDest);
						lineCount++;
					}
					poArrDest += StringTable.Get(7757);
					lReport.AppendLine(lcDosstr + poArrDest);
					lineCount++;

					poArrDest = (lbIsDos ? InitSmallPageHeader : lcDosstr) + StringTable.Get(102712);
					lReport.AppendLine(poArrDest);
					lineCount++;
				}
				poArrDest = StringTable.Get(7757);
				lReport.AppendLine(lcDosstr + poArrDest);
				lineCount++;

				// lbOdenisVar sets the line order: bank then account, or account then bank. In the
				// new layout, only the account-first order adds cr1/cr2 after labels
				// 103998/104027. The old layout always adds them after 104056/104071.
				if (lbOdenisVar)
				{
					if (!IsPrintOldDosFormat)
					{
						poArrDest = StringTable.Get(102837) + BankfcBankFullName.PadRight(50, ' ') + StringTable.Get(7757).PadRight(25, ' ');
						lReport.AppendLine(lcDosstr + poArrDest);
						lineCount++;

						poArrDest = "";
						poArrDest += StringTable.Get(102887) + cAccountobj.PadRight(50, ' ').Substring(0, 50) + StringTable.Get(7757).PadRight(25, ' ');
						lReport.AppendLine(lcDosstr + poArrDest);
						lineCount++;
					}
					else
					{
						poArrDest = StringTable.Get(102837) + BankfcBankFullName.PadRight(35, ' ') + StringTable.Get(7757).PadRight(20, ' ') + StringTable.Get(104056) + cr1;
						lReport.AppendLine(lcDosstr + poArrDest);
						lineCount++;

						poArrDest = "";
						poArrDest += StringTable.Get(102887) + cAccountobj.PadRight(35, ' ').Substring(0, 35) + StringTable.Get(7757).PadRight(20, ' ') + StringTable.Get(104071) + cr2;
						lReport.AppendLine(lcDosstr + poArrDest);
						lineCount++;
					}
				}
				else
				{
					if (!IsPrintOldDosFormat)
					{
						poArrDest = "";
						poArrDest += StringTable.Get(102887) + cAccountobj.PadRight(50, ' ').Substring(0, 50) + StringTable.Get(7757).PadRight(25, ' ') + StringTable.Get(103998) + cr1;
						lReport.AppendLine(lcDosstr + poArrDest);
						lineCount++;

						poArrDest = StringTable.Get(102837) + BankfcBankFullName.PadRight(50, ' ') + StringTable.Get(7757).PadRight(25, ' ') + StringTable.Get(104027) + cr2;
						lReport.AppendLine(lcDosstr + poArrDest);
						lineCount++;
					}
					else
					{
						poArrDest = "";
						poArrDest += StringTable.Get(102887) + cAccountobj.PadRight(35, ' ').Substring(0, 35) + StringTable.Get(7757).PadRight(20, ' ') + StringTable.Get(104056) + cr1;
						lReport.AppendLine(lcDosstr + poArrDest);
						lineCount++;

						poArrDest = StringTable.Get(102837) + BankfcBankFullName.PadRight(35, ' ').Substring(0, 35) + StringTable.Get(7757).PadRight(20, ' ') + StringTable.Get(104071) + cr2;
						lReport.AppendLine(lcDosstr + poArrDest);
						lineCount++;
					}
				}

				// Remarks and rates are written only for an empty bcode. Credit invoices skip the
				// remarks but still get the rate and closing lines.
				if (bcode == string.Empty)
				{
					string cmsg;
					if (!isCreditInvoice)
					{
						if (!IsPrintOldDosFormat)
						{

							if ((ccomment1.Trim().Length > 0 || ccomment2.Trim().Length > 0))
							{
								// Each remark row has a left column of exactly 74 characters, made
								// by padding to 76 and cutting to 74. After entry 61302 comes an
								// optional right column: a label plus the comment padded to 30, or
								// entry 7757 when that comment is blank.
								poArrDest = StringTable.Get(102939) + ccomment1.PadRight(76, ' ').Substring(0, 74) + StringTable.Get(61302) + (ccomment2.Trim().Length > 0 ? StringTable.Get(102960) + ccomment2.PadRight(30, ' ') : StringTable.Get(7757));
								lReport.AppendLine(lcDosstr + poArrDest);
								lineCount++;
							}

							if ((ccomment3.Trim().Length > 0 || ccomment4.Trim().Length > 0))
							{
								poArrDest = StringTable.Get(7757).PadRight(10, ' ') + ccomment3.PadRight(76, ' ').Substring(0, 74) + StringTable.Get(61302) + (ccomment4.Trim().Length > 0 ? StringTable.Get(102983) + ccomment4.PadRight(30, ' ') : StringTable.Get(7757));
								lReport.AppendLine(lcDosstr + poArrDest);
								lineCount++;
							}

							if ((ccomment5.Trim().Length > 0 || cccomment3.Trim().Length > 0))
							{
								poArrDest = StringTable.Get(7757).PadRight(10, ' ') + ccomment5.PadRight(76, ' ').Substring(0, 74) + StringTable.Get(61302) + (cccomment3.Trim().Length > 0 ? StringTable.Get(103006) + cccomment3.PadRight(30, ' ') : StringTable.Get(7757));
								lReport.AppendLine(lcDosstr + poArrDest);
								lineCount++;
							}

							if ((ccomment6.Trim() + ccomment7.Trim()).Length > 0 || cccomment3.Trim().Length > 0)
							{
								// ccomment6 and ccomment7 are trimmed and joined. Entry 33130 sits
								// between them only when ccomment7 has text.
								poArrDest = StringTable.Get(7757).PadRight(10, ' ') + (ccomment6.Trim() + (ccomment7.Trim().Length > 0 ? StringTable.Get(33130) : string.Empty) + ccomment7.Trim()).PadRight(76, ' ').Substring(0, 74) + StringTable.Get(61302) + (ccomment8.Trim().Length > 0 ? StringTable.Get(103029) + ccomment8.PadRight(30, ' ') : StringTable.Get(7757));
								lReport.AppendLine(lcDosstr + poArrDest);
								lineCount++;
							}

							if (ccomment9.Trim() != string.Empty || (ccomment10.Trim() != string.Empty || ccomment11.Trim() != string.Empty))
							{
								// ccomment9 and ccomment10 are joined untrimmed before being cut
								// to 74 characters.
								poArrDest = StringTable.Get(7757).PadRight(10, ' ') + (ccomment9 + ccomment10).PadRight(76, ' ').Substring(0, 74) + StringTable.Get(61302) + (ccomment11.Trim().Length > 0 ? StringTable.Get(103052) + ccomment11.PadRight(30, ' ') : StringTable.Get(7757));
								lReport.AppendLine(lcDosstr + poArrDest);
								lineCount++;
							}
						}
						else
						{
							// The old layout prints only the left-column comments here. ccomment2,
							// ccomment4 and cccomment3 are written later, on the lines at 263.
							if (ccomment1.Trim().Length > 0)
							{
								poArrDest = StringTable.Get(102939) + ccomment1.PadRight(76, ' ').Substring(0, 74);
								lReport.AppendLine(lcDosstr + poArrDest);
								lineCount++;
							}

							if (ccomment3.Trim().Length > 0)
							{
								poArrDest = StringTable.Get(7757).PadRight(10, ' ') + ccomment3.PadRight(76, ' ').Substring(0, 74);
								lReport.AppendLine(lcDosstr + poArrDest);
								lineCount++;
							}

							if (ccomment5.Trim().Length > 0)
							{
								poArrDest = StringTable.Get(7757).PadRight(10, ' ') + ccomment5.PadRight(76, ' ').Substring(0, 74);
								lReport.AppendLine(lcDosstr + poArrDest);
								lineCount++;
							}

							if ((ccomment6.Trim() + ccomment7.Trim()).Length > 0)
							{
								// This old-layout row uses a 14-column indent where the others use
								// 10.
								poArrDest = StringTable.Get(7757).PadRight(14, ' ') + (ccomment6.Trim() + (ccomment7.Trim().Length > 0 ? StringTable.Get(33130) : string.Empty) + ccomment7.Trim()).PadRight(76, ' ').Substring(0, 74);
								lReport.AppendLine(lcDosstr + poArrDest);
								lineCount++;
							}

							if (ccomment9.Trim() != string.Empty || ccomment10.Trim() != string.Empty)
							{
								string co9 = string.Empty;
								string co9_val = string.Empty;

								if (ccomment9.Trim() != string.Empty)
								{
									co9 = StringTable.Get(103075);
									// Drops the first 8 characters of the trimmed ccomment9. A
									// trimmed value shorter than 8 characters leaves it empty.
									co9_val = ccomment9.Trim().PadRight(8, ' ').Substring(8);
								}

								// When only ccomment10 has text, label 103096 is used and the
								// first 9 characters of the trimmed ccomment10 are dropped.
								// Otherwise the untrimmed ccomment10 is appended to the ccomment9
								// remainder. For example, ccomment9 "ABCDEFGHxy" and ccomment10
								// "z" give "xyz".
								if (ccomment9.Trim() == string.Empty && ccomment10.Trim() != string.Empty)
								{
									co9 = StringTable.Get(103096);
									co9_val = ccomment10.Trim().PadRight(9, ' ').Substring(9);
								}
								else
									co9_val += ccomment10;

								// The label is padded to 10 but not cut. The value is forced to
								// exactly 74 characters.
								poArrDest = co9.PadRight(10, ' ') + co9_val.PadRight(76, ' ').Substring(0, 74);
								lReport.AppendLine(lcDosstr + poArrDest);
								lineCount++;
							}
						}
					}

					// A rate line is built only when cdCurrency or cRate2 equals entry 4407. If
					// cdCurrency matches, the line starts with 103117 and cRate1, and a matching
					// cRate2 adds ctRate1 after cutting the line to 74 (new) or 45 (old)
					// characters. If only cRate2 matches, the line is 103194 and ctRate1. If
					// neither matches, cmsg stays empty and no line is written.
					cmsg = string.Empty;
					if (cdCurrency == StringTable.Get(4407))
					{
						cmsg = StringTable.Get(103117) + cRate1.PadRight(35, ' ');

						if (!IsPrintOldDosFormat)
						{
							if (cRate2 == StringTable.Get(4407))
								cmsg = cmsg.PadRight(76, ' ').Substring(0, 74) + StringTable.Get(7757).PadRight(10, ' ') + StringTable.Get(103138) + ctRate1.PadRight(16, ' ');
						}
						else
						{
							if (cRate2 == StringTable.Get(4407))
								cmsg = cmsg.PadRight(45, ' ').Substring(0, 45) + StringTable.Get(7757).PadRight(30, ' ') + StringTable.Get(103169) + ctRate1.PadRight(16, ' ');
						}
					}
					else if (cRate2 == StringTable.Get(4407))
					{
						cmsg = StringTable.Get(103194) + ctRate1.PadRight(35, ' ');
					}
					if (cmsg != string.Empty)
					{
						poArrDest = cmsg;
						lReport.AppendLine(lcDosstr + poArrDest);
						lineCount++;
					}
					// The old layout prints here the remarks its comment rows left out. ccomment4
					// is cut to 53 characters, followed by ccomment2, and cccomment3 goes on the
					// next line.
					if (IsPrintOldDosFormat)
					{
						poArrDest = StringTable.Get(7757);
						poArrDest = StringTable.Get(99358)
							+ ccomment4.PadRight(53, ' ').Substring(0, 53)
							+ StringTable.Get(101312)
							+ ccomment2;

						lReport.AppendLine(lcDosstr + poArrDest);
						lineCount++;

						poArrDest = StringTable.Get(104105)
							+ cccomment3;

						lReport.AppendLine(lcDosstr + poArrDest);
						lineCount++;
					}
					poArrDest = StringTable.Get(7757);
					lReport.AppendLine(lcDosstr + poArrDest);
					lineCount++;
				}


				if (lbOdenisVar)
				{
					poArrDest = (lbIsDos ? InitM + InitBold : lcDosstr)
					+ StringTable.Get(104487)
					+ (lbIsDos ? InitBoldRelease + InitSmallPageHeader : "");
				}
				else
				{
					poArrDest = (lbIsDos ? InitM + InitBold : lcDosstr)
					+ StringTable.Get(104540)
					+ (lbIsDos ? InitBoldRelease + InitSmallPageHeader : "");
				}
				lReport.AppendLine(poArrDest);
				lineCount++;
				poArrDest = StringTable.Get(7757);
				lReport.AppendLine(lcDosstr + poArrDest);
				lineCount++;
				// New layout: the separator is left-padded with '_' to lnPageWidth + 28 columns.
				// For example, lnPageWidth 100 gives 128. The short footer uses lnPageWidth +
				// 13. The old layout is always 104 columns of '-'. PadLeft never shortens the
				// text, so a longer StringTable entry prints at its own length.
				if (!IsPrintOldDosFormat)
				{
					poArrDest = StringTable.Get(99608).PadLeft(lnPageWidth + 13
						+ 15, '_');
				}
				else
				{
					poArrDest = StringTable.Get(10597).PadLeft(104, '-');
				}
				lReport.AppendLine(lcDosstr + poArrDest);
				lineCount++;
				// The signature column row joins fixed labels with entry 7757 left-padded to set
				// gap widths. The new and old layouts differ only in three gaps: 5/7, 25/7 and
				// 4/2. This same row is repeated in the short footer, so a change must be made in
				// both places.
				if (!IsPrintOldDosFormat)
				{
					poArrDest = StringTable.Get(104244)
						+ StringTable.Get(7757).PadLeft(5, ' ')
						+ StringTable.Get(104595)
						+ StringTable.Get(7757).PadLeft(8, ' ')
						+ StringTable.Get(41992)
						+ StringTable.Get(7757).PadLeft(9, ' ')
						+ StringTable.Get(104612)
						+ StringTable.Get(7757).PadLeft(25, ' ')
						+ StringTable.Get(104635)
						+ StringTable.Get(7757).PadLeft(3, ' ')
						+ StringTable.Get(74226)
						+ StringTable.Get(7757).PadLeft(3, ' ')
						+ StringTable.Get(3490)
						+ StringTable.Get(7757).PadLeft(2, ' ')
						+ StringTable.Get(96417)
						+ StringTable.Get(7757).PadLeft(4, ' ')
						+ StringTable.Get(103944)
						;
				}
				else
				{
					poArrDest = StringTable.Get(104244)
						+ StringTable.Get(7757).PadLeft(7, ' ')
						+ StringTable.Get(104595)
						+ StringTable.Get(7757).PadLeft(8, ' ')
						+ StringTable.Get(41992)
						+ StringTable.Get(7757).PadLeft(9, ' ')
						+ StringTable.Get(104612)
						+ StringTable.Get(7757).PadLeft(7, ' ')
						+ StringTable.Get(104635)
						+ StringTable.Get(7757).PadLeft(3, ' ')
						+ StringTable.Get(74226)
						+ StringTable.Get(7757).PadLeft(3, ' ')
						+ StringTable.Get(3490)
						+ StringTable.Get(7757).PadLeft(2, ' ')
						+ StringTable.Get(96417)
						+ StringTable.Get(7757).PadLeft(2, ' ')
						+ StringTable.Get(103944)
						;
				}
				lReport.AppendLine(lcDosstr + poArrDest);
				lineCount++;
				// The closing separator has the same width as the one above, so the signature row
				// is framed.
				if (!IsPrintOldDosFormat)
				{
					poArrDest = StringTable.Get(99608).PadLeft(lnPageWidth + 13 + 15, '_');
				}
				else
				{
					poArrDest = StringTable.Get(10597).PadLeft(104, '-');
				}
				lReport.AppendLine(lcDosstr + poArrDest);
				lineCount++;
				// The return stops the detailed footer from also writing the short footer below.
				return;
			}
			// Short footer: a blank line, then one line with cr1 and cr2 between entries 104642
			// and 104707, wrapped like the signature heading. After it comes another blank line
			// and the same framed signature row.
			poArrDest = StringTable.Get(7757);
			lReport.AppendLine(lcDosstr + poArrDest);
			lineCount++;
			poArrDest = (lbIsDos ? InitM + InitBold : lcDosstr) + StringTable.Get(104642)
				+ cr1
				+ StringTable.Get(104707)
				+ cr2
				+ (lbIsDos ? InitBoldRelease + InitSmallPageHeader : "");
			lReport.AppendLine(poArrDest);
			lineCount++;
			poArrDest = StringTable.Get(7757);
			lReport.AppendLine(lcDosstr + poArrDest);
			lineCount++;
			// The new-layout separator here is 15 columns narrower than in the detailed footer.
			if (!IsPrintOldDosFormat)
			{
				poArrDest = StringTable.Get(99608).PadLeft(lnPageWidth + 13, '_');
			}
			else
			{
				poArrDest = StringTable.Get(10597).PadLeft(104, '-');
			}
			lReport.AppendLine(lcDosstr + poArrDest);
			lineCount++;
			if (!IsPrintOldDosFormat)
			{
				poArrDest = StringTable.Get(104244)
					+ StringTable.Get(7757).PadLeft(5, ' ')
					+ StringTable.Get(104595)
					+ StringTable.Get(7757).PadLeft(8, ' ')
					+ StringTable.Get(41992)
					+ StringTable.Get(7757).PadLeft(9, ' ')
					+ StringTable.Get(104612)
					+ StringTable.Get(7757).PadLeft(25, ' ')
					+ StringTable.Get(104635)
					+ StringTable.Get(7757).PadLeft(3, ' ')
					+ StringTable.Get(74226)
					+ StringTable.Get(7757).PadLeft(3, ' ')
					+ StringTable.Get(3490)
					+ StringTable.Get(7757).PadLeft(2, ' ')
					+ StringTable.Get(96417)
					+ StringTable.Get(7757).PadLeft(4, ' ')
					+ StringTable.Get(103944)
					;

			}
			else
			{
				poArrDest = StringTable.Get(104244)
					+ StringTable.Get(7757).PadLeft(7, ' ')
					+ StringTable.Get(104595)
					+ StringTable.Get(7757).PadLeft(8, ' ')
					+ StringTable.Get(41992)
					+ StringTable.Get(7757).PadLeft(9, ' ')
					+ StringTable.Get(104612)
					+ StringTable.Get(7757).PadLeft(7, ' ')
					+ StringTable.Get(104635)
					+ StringTable.Get(7757).PadLeft(3, ' ')
					+ StringTable.Get(74226)
					+ StringTable.Get(7757).PadLeft(3, ' ')
					+ StringTable.Get(3490)
					+ StringTable.Get(7757).PadLeft(2, ' ')
					+ StringTable.Get(96417)
					+ StringTable.Get(7757).PadLeft(2, ' ')
					+ StringTable.Get(103944)
					;
			}
			lReport.AppendLine(lcDosstr + poArrDest);
			lineCount++;
			if (!IsPrintOldDosFormat)
			{
				poArrDest = StringTable.Get(99608).PadLeft(lnPageWidth + 13, '_');
			}
			else
			{
				poArrDest = StringTable.Get(10597).PadLeft(104, '-');
			}
			lReport.AppendLine(lcDosstr + poArrDest);
			lineCount++;
		}
	}
}
