/*
 * PrintHead writes one page header into the lReport buffer and counts each appended line in the
 * shared lineCount, so the rest of PrintingHelper can track how full the page is. Instance state
 * picks the blocks. companyPreprinted chooses between the company block and blank lines. The
 * lineCount thresholds of 10 and 14 drop the top lines once enough lines are already on the page.
 * An empty strTitle adds the address, addressee and currency blocks. iCount picks a column heading
 * set between two rules. StatusArgs is an EventArgs that carries a result code and a progress
 * percentage.
 */
using System;
using System.Text;
using BelmeRa.BLL;
using BelmeRa.Model;

namespace BelmeRa.Report
{
	public partial class PrintingHelper
	{
		/// <summary>
		/// Holds an integer result and a progress percentage. The one-argument constructor leaves
		/// ProgressPercentage at its default of 0.
		/// </summary>
		public class StatusArgs : EventArgs
		{
			private int _result;

			private int _progressPercentage;

			public int Result
			{
				set
				{
					_result = value;
				}
				get
				{
					return _result;
				}
			}

			public int ProgressPercentage
			{
				get
				{
					return _progressPercentage;
				}
				set
				{
					_progressPercentage = value;
				}
			}

			public StatusArgs(int vResult)
			{
				Result = vResult;
			}

			public StatusArgs(int vResult, int vProgressPercentage)
			{
				Result = vResult;
				ProgressPercentage = vProgressPercentage;
			}
		}

		/// <summary>
		/// Appends header lines to lReport and adds one to
		/// lineCount per line, so that counter always equals lines written.
		/// strMyQrySql and strWhereForPrint are only printed as text here. With printHead false
		/// only the column block is written, and only for iCount 1 to 3.
		/// </summary>
		private void PrintHead(string strTitle = "", string strMyQrySql = "", string strWhereForPrint = "", int iCount = 0, bool printHead = true)
		{
			string text = string.Empty;
			if (printHead)
			{
				if (!companyPreprinted)
				{
					// The date or serial line and the company name line are written only while
					// fewer than 10 lines are counted. For example, a call at lineCount 0 adds two
					// lines here, and a call at 12 adds none.
					if (lineCount < 10)
					{
						text = string.Empty;
						// On the first page (currentPageNo 0) a non-DOS line starts with either
						// nothing or "\\b", while later pages use lcDosstr. The printed page
						// number is currentPageNo + 1, so page 0 prints "Page:1".
						if (currentPageNo == 0)
						{
							if (IsPrintOldDosFormat)
							{
								text = text + (lbIsDos ? InitSmallPageHeader : (IsRichTextPlain ? "" : "\\b")) + "日期：" + DateTime.Now.GetString() + blankText.PadLeft(5, ' ') + "    " + OpenDate.ToString("HH:mm:ss", lCultureInfo) + blankText.PadLeft(5, ' ') + "Page:" + Convert.ToString(currentPageNo + 1);
								lReport.AppendLine(text);
							}
							else
							{
								text = text + (lbIsDos ? InitSmallPageHeader : (IsRichTextPlain ? "" : "\\b")) + "序号：";
								lReport.AppendLine(text);
							}
						}
						else if (IsPrintOldDosFormat)
						{
							text = text + (lbIsDos ? InitSmallPageHeader : lcDosstr) + "日期：" + DateTime.Now.GetString() + blankText.PadLeft(5, ' ') + "    " + OpenDate.ToString("HH:mm:ss", lCultureInfo) + blankText.PadLeft(5, ' ') + "Page:" + Convert.ToString(currentPageNo + 1);
							lReport.AppendLine(text);
						}
						else
						{
							text = text + (lbIsDos ? InitSmallPageHeader : lcDosstr) + "序号：";
							lReport.AppendLine(lcDosstr + text);
						}
						// A single increment covers whichever of the four branches above appended
						// its one line.
						lineCount++;
						text = (lbIsDos ? InitM + InitBold : "") + Company.Current.CCOMPANYNAME + (lbIsDos ? InitBoldRelease + InitSmallPageHeader : "");
						lReport.AppendLine(lcDosstr + text);
						lineCount++;
					}
					// The company address lines are written only when no title is passed. Every
					// other branch still writes the blank line and the heading that follow.
					if (strTitle == string.Empty)
					{
						// The old format puts each address part on its own line, which is five
						// lines. The other format joins them in pairs and adds an optional pan/reg
						// line, which is three or four lines.
						if (IsPrintOldDosFormat)
						{
							text = compAddress1;
							lReport.AppendLine(lcDosstr + text);
							lineCount++;
							text = compAddress2;
							lReport.AppendLine(lcDosstr + text);
							lineCount++;
							text = compAddress3;
							lReport.AppendLine(lcDosstr + text);
							lineCount++;
							text = companyCityLine;
							lReport.AppendLine(lcDosstr + text);
							lineCount++;
							text = companyContactText;
							lReport.AppendLine(lcDosstr + text);
							lineCount++;
						}
						else
						{
							// A separating space is added only when the first part is non-blank.
							// With compAddress1 blank the line is just compAddress2.
							text = compAddress1 + ((compAddress1.Trim().Length > 0) ? " " : string.Empty) + compAddress2;
							lReport.AppendLine(lcDosstr + text);
							lineCount++;
							text = compAddress3 + ((compAddress3.Trim().Length > 0) ? " " : string.Empty) + companyCityLine;
							lReport.AppendLine(lcDosstr + text);
							lineCount++;
							// This line is written only when at least one of the two texts is
							// non-blank after trimming. The two texts are joined with nothing
							// between them.
							if ((companyPanText.Trim() + companyRegText.Trim()) != string.Empty)
							{
								text = companyPanText.Trim() + "" + companyRegText.Trim();
								lReport.AppendLine(lcDosstr + text);
								lineCount++;
							}
							text = companyContactText;
							lReport.AppendLine(lcDosstr + text);
							lineCount++;
						}
					}
					text = string.Empty;
					lReport.AppendLine(lcDosstr + text);
					lineCount++;
					text = string.Empty;
					text = (lbIsDos ? (text + InitSmallPageHeader) : "") + "".PadRight(20, ' ') + "折合本位币";
					lReport.AppendLine(lcDosstr + text);
					lineCount++;
				}
				else
				{
					// Instead of the header block this writes reportTopLines -
					// 1 blank lines, none when that value is 1 or less. Then it writes the same
					// 折合本位币 heading.
					for (int i = 1; i < reportTopLines; i++)
					{
						text = string.Empty;
						lReport.AppendLine(lcDosstr + text);
						lineCount++;
					}
					text = string.Empty;
					text = (lbIsDos ? (text + InitSmallPageHeader) : "") + "".PadRight(20, ' ') + "折合本位币";
					lReport.AppendLine(lcDosstr + text);
					lineCount++;
				}
				// The project and manager lines are written only while lineCount is under 14. With
				// companyPreprinted and reportTopLines 5, a call from lineCount 0 reaches 5 here,
				// so both lines are written.
				if (lineCount < 14)
				{
					// clientBoId is padded and then cut to exactly 16 characters. A blank
					// ixreVanCode leaves 25 spaces. Otherwise the code is padded to at least 10
					// characters but is not cut, so a long code widens the line.
					text = (lbIsDos ? (InitM + InitBold) : "") + "项目：" + clientBoId.PadRight(16, ' ').Substring(0, 16) + (string.IsNullOrWhiteSpace(ixreVanCode) ? "".PadRight(25, ' ') : ("编号" + ixreVanCode.PadRight(10, ' '))) + "本位币：" + strMyQrySql + (lbIsDos ? (InitBoldRelease + InitSmallPageHeader) : "");
					lReport.AppendLine(lcDosstr + text);
					lineCount++;
					// clientNameText is forced to exactly 40 characters so the text that follows
					// starts in a fixed column.
					text = (lbIsDos ? (InitM + InitBold) : "") + "经理：" + clientNameText.PadRight(40, ' ').Substring(0, 40) + "相关单位：" + strWhereForPrint + (lbIsDos ? (InitBoldRelease + InitSmallPageHeader) : "");
					lReport.AppendLine(lcDosstr + text);
					lineCount++;
				}
				if (strTitle == string.Empty)
				{
					if (!omitAddresseeBlock)
					{
						// Each address value is padded to 40 and cut to 39, which gives a fixed
						// 39-character column. A longer address loses its tail.
						text = "公司：" + addresseeAddress1.PadRight(40, ' ').Substring(0, 39) + "帐 号：" + c06176f704f33f3b57e7a6c9112b034d3;
						lReport.AppendLine(lcDosstr + text);
						lineCount++;
						// Each continuation line is indented by 14 spaces and is written only when
						// either its address part or its right-hand value is non-blank, so empty
						// rows are skipped.
						if (addresseeAddress2.Trim().Length > 0 || customerSubStatusText.Trim().Length > 0)
						{
							text = "".PadRight(14, ' ') + addresseeAddress2.PadRight(40, ' ').Substring(0, 39) + ((customerSubStatusText.Trim().Length > 0) ? ("余额" + customerSubStatusText.PadRight(30, ' ')) : "");
							lReport.AppendLine(lcDosstr + text);
							lineCount++;
						}
						if (addresseeAddress3.Trim().Length > 0 || dpStatusText.Trim().Length > 0)
						{
							text = "".PadRight(14, ' ') + addresseeAddress3.PadRight(40, ' ').Substring(0, 39) + ((dpStatusText.Trim().Length > 0) ? ("股票代码" + dpStatusText.PadRight(30, ' ')) : "");
							lReport.AppendLine(lcDosstr + text);
							lineCount++;
						}
						if ((addresseeCityPin.Trim() + addresseeStateCountry.Trim()).Length > 0 || customerCategory.Trim().Length > 0)
						{
							// City/pin and state/country are joined with a space only when the
							// second part is non-blank. The combined text then takes the same
							// 39-character column.
							text = "".PadRight(14, ' ') + (addresseeCityPin.Trim() + ((addresseeStateCountry.Trim().Length > 0) ? " " : string.Empty) + addresseeStateCountry.Trim()).PadRight(40, ' ').Substring(0, 39) + ((customerCategory.Trim().Length > 0) ? ("备注" + customerCategory.PadRight(30, ' ')) : "");
							lReport.AppendLine(lcDosstr + text);
							lineCount++;
						}
						if (addresseePhone.Trim() != string.Empty || clientEmailText.Trim() != string.Empty)
						{
							// Phone and email are joined with no separator, padded to 76 and cut
							// to 74 characters.
							text = "帐户：".PadRight(14, ' ') + (addresseePhone + clientEmailText).PadRight(76, ' ').Substring(0, 74);
							lReport.AppendLine(lcDosstr + text);
							lineCount++;
						}
					}
					string currencyLine = string.Empty;
					// A currency part is printed only for the flag value "3". With both set, the
					// base part is 4 + 35 = 39 characters, padded to 76 and cut to 49, then 6
					// spaces, then the foreign part. With neither set, currencyLine stays empty and no
					// line is written.
					if (printBranchOption == "3")
					{
						currencyLine = "本位币：" + branchNameCode.PadRight(35, ' ');
						if (printFamilyOption == "3")
						{
							currencyLine = currencyLine.PadRight(76, ' ').Substring(0, 49) + "".PadRight(6, ' ') + "外币：" + clientFamilyName.PadRight(16, ' ');
						}
					}
					else if (printFamilyOption == "3")
					{
						currencyLine = "外币：" + clientFamilyName.PadRight(35, ' ');
					}
					if (currencyLine != string.Empty)
					{
						text = currencyLine;
						lReport.AppendLine(lcDosstr + text);
						lineCount++;
					}
				}
				// This line is written only for iCount 1 with a non-empty clientShName, and only
				// when printHead is true.
				if (iCount == 1 && !string.IsNullOrEmpty(clientShName))
				{
					text = "备注：" + jointHolderNames;
					lReport.AppendLine(lcDosstr + text);
					lineCount++;
				}
			}
			// Each column block below adds exactly four lines: a centred caption, a rule, the
			// column headings and a second rule. The blocks are written whether or not printHead
			// is set.
			if (iCount == 1)
			{
				text = (lbIsDos ? (InitM + InitBold) : "") + "".PadRight(35, ' ') + "识别号：" + (lbIsDos ? (InitBoldRelease + InitSmallPageHeader) : "");
				lReport.AppendLine(lcDosstr + text);
				lineCount++;
				// The rule is "==========" filled with '_' to lnPageWidth +
				// 28 characters. For 80 that is 108 characters, 10 '=' then 98 '_'. At 10 or less
				// the rule is just the ten '='. A negative total makes PadRight throw
				// ArgumentOutOfRangeException.
				text = "==========".PadRight(lnPageWidth + 13 + 15, '_');
				lReport.AppendLine(lcDosstr + text);
				lineCount++;
				text = "品名" + "".PadRight(42, ' ') + "本位币" + "".PadRight(16, ' ') + "外币";
				lReport.AppendLine(lcDosstr + text);
				lineCount++;
				// The closing rule has the same width as the opening rule, so both track
				// lnPageWidth together.
				text = "==========".PadRight(lnPageWidth + 13 + 15, '_');
				lReport.AppendLine(lcDosstr + text);
				lineCount++;
			}
			if (iCount == 2)
			{
				text = (lbIsDos ? (InitM + InitBold) : "") + "".PadRight(30, ' ') + "可用数量" + (lbIsDos ? (InitBoldRelease + InitSmallPageHeader) : "");
				lReport.AppendLine(lcDosstr + text);
				lineCount++;
				text = "==========".PadRight(lnPageWidth + 13 + 15, '_');
				lReport.AppendLine(lcDosstr + text);
				lineCount++;
				// The heading texts are spaced by fixed pad widths, so any column layout change
				// must adjust these counts.
				text = "品名" + "".PadRight(45, ' ') + "摘要" + "".PadRight(13, ' ') + "原币" + "".PadRight(14, ' ') + "本位币" + "".PadRight(15, ' ');
				lReport.AppendLine(lcDosstr + text);
				lineCount++;
				text = "==========".PadRight(lnPageWidth + 13 + 15, '_');
				lReport.AppendLine(lcDosstr + text);
				lineCount++;
			}
			if (iCount == 3)
			{
				text = (lbIsDos ? (InitM + InitBold) : "") + "".PadRight(30, ' ') + "可用数量" + (lbIsDos ? (InitBoldRelease + InitSmallPageHeader) : "");
				lReport.AppendLine(lcDosstr + text);
				lineCount++;
				text = "==========".PadRight(lnPageWidth + 13 + 15, '_');
				lReport.AppendLine(lcDosstr + text);
				lineCount++;
				// This block has more columns than iCount 2, so its gaps are narrower. The last
				// gap uses PadLeft, which gives the same six spaces as PadRight on an empty
				// string.
				text = "品名" + "".PadRight(15, ' ') + "摘要" + "".PadRight(14, ' ') + "数量" + "".PadRight(7, ' ') + "多计量数量" + "".PadRight(6, ' ') + "多计量" + "".PadRight(9, ' ') + "单价" + "".PadRight(5, ' ') + "原币" + "".PadLeft(6, ' ') + "本位币";
				lReport.AppendLine(lcDosstr + text);
				lineCount++;
				text = "==========".PadRight(lnPageWidth + 13 + 15, '_');
				lReport.AppendLine(lcDosstr + text);
				lineCount++;
			}
		}
	}
}
