using System;
using System.Text;
using BelmeRa.BLL;
using BelmeRa.Model;

namespace BelmeRa.Report
{
	public partial class PrintingHelper
	{
		/// <summary>
		/// Event data for print status. Result is a caller-defined code; the one-argument
		/// constructor leaves ProgressPercentage at 0.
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
				if (!c12f65fbcd00ad5fe8070cc476a2918b0)
				{
					// The date and company lines go out only while fewer than 10 lines are
					// counted. This block adds exactly 2.
					if (lineCount < 10)
					{
						text = string.Empty;
						// Only page index 0 starts with "\\b" (or nothing for plain rich text).
						// Later pages start with lcDosstr instead.
						if (c940085bd2eb632346fbeb6272527286a == 0)
						{
							if (IsPrintOldDosFormat)
							{
								// The page index is zero-based, so index 0 prints "Page:1".
								text = text + (lbIsDos ? InitSmallPageHeader : (IsRichTextPlain ? "" : "\\b")) + "日期：" + DateTime.Now.GetString() + cbe3c69f205cd95ab561b3c4fe638d821.PadLeft(5, ' ') + "    " + OpenDate.ToString("HH:mm:ss", lCultureInfo) + cbe3c69f205cd95ab561b3c4fe638d821.PadLeft(5, ' ') + "Page:" + Convert.ToString(c940085bd2eb632346fbeb6272527286a + 1);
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
							text = text + (lbIsDos ? InitSmallPageHeader : lcDosstr) + "日期：" + DateTime.Now.GetString() + cbe3c69f205cd95ab561b3c4fe638d821.PadLeft(5, ' ') + "    " + OpenDate.ToString("HH:mm:ss", lCultureInfo) + cbe3c69f205cd95ab561b3c4fe638d821.PadLeft(5, ' ') + "Page:" + Convert.ToString(c940085bd2eb632346fbeb6272527286a + 1);
							lReport.AppendLine(text);
						}
						else
						{
							text = text + (lbIsDos ? InitSmallPageHeader : lcDosstr) + "序号：";
							lReport.AppendLine(lcDosstr + text);
						}
						lineCount++;
						// Only DOS output wraps the name in InitM/InitBold and closes with
						// InitBoldRelease plus InitSmallPageHeader. Other output gets the bare
						// name.
						text = (lbIsDos ? InitM + InitBold : "") + Company.Current.CCOMPANYNAME + (lbIsDos ? InitBoldRelease + InitSmallPageHeader : "");
						lReport.AppendLine(lcDosstr + text);
						lineCount++;
					}
					if (strTitle == string.Empty)
					{
						// The old DOS format gives the five fields one line each. Otherwise they
						// are paired on fewer lines.
						if (IsPrintOldDosFormat)
						{
							text = cf269e44f5b73753c5698c0146f9b7130;
							lReport.AppendLine(lcDosstr + text);
							lineCount++;
							text = c6bb01de1aa755f14bea88e0bacbc6554;
							lReport.AppendLine(lcDosstr + text);
							lineCount++;
							text = c4d68e2550f238dca013c784a8c14559c;
							lReport.AppendLine(lcDosstr + text);
							lineCount++;
							text = c23e1d5a572010e1762512c82726a6f7c;
							lReport.AppendLine(lcDosstr + text);
							lineCount++;
							text = cd58b819de7d32e4d11d00d7e4c7b2846;
							lReport.AppendLine(lcDosstr + text);
							lineCount++;
						}
						else
						{
							// The joining space is added only when the first part is non-blank.
							// For example, "" with "X" gives "X", not " X".
							text = cf269e44f5b73753c5698c0146f9b7130 + ((cf269e44f5b73753c5698c0146f9b7130.Trim().Length > 0) ? " " : string.Empty) + c6bb01de1aa755f14bea88e0bacbc6554;
							lReport.AppendLine(lcDosstr + text);
							lineCount++;
							text = c4d68e2550f238dca013c784a8c14559c + ((c4d68e2550f238dca013c784a8c14559c.Trim().Length > 0) ? " " : string.Empty) + c23e1d5a572010e1762512c82726a6f7c;
							lReport.AppendLine(lcDosstr + text);
							lineCount++;
							// This line is skipped when both trimmed parts are empty, so this
							// branch writes 3 or 4 lines.
							if ((c093cd346d8a5c073691a110fbbeb2d0f.Trim() + cb18d6beac41b2851a49f2620af744372.Trim()) != string.Empty)
							{
								text = c093cd346d8a5c073691a110fbbeb2d0f.Trim() + "" + cb18d6beac41b2851a49f2620af744372.Trim();
								lReport.AppendLine(lcDosstr + text);
								lineCount++;
							}
							text = cd58b819de7d32e4d11d00d7e4c7b2846;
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
					// Instead of the header block this writes cbcca5abb8cb986c358b5fa6e2c11fe25 -
					// 1 blank lines, none when that value is 1 or less. Then it writes the same
					// 折合本位币 heading.
					for (int i = 1; i < cbcca5abb8cb986c358b5fa6e2c11fe25; i++)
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
				// The project and manager lines are written only while fewer than 14 lines are
				// counted.
				if (lineCount < 14)
				{
					// PadRight before Substring keeps Substring from throwing on short values and
					// fixes the width. "AB" becomes "AB" plus 14 spaces, and longer names are cut
					// to 16. When the code is blank, 25 spaces take its place.
					text = (lbIsDos ? (InitM + InitBold) : "") + "项目：" + ceaa13c5d6ec52d4595474820c6258630.PadRight(16, ' ').Substring(0, 16) + (string.IsNullOrWhiteSpace(cf3138c044ca8a87ef54752edd8d7289a) ? "".PadRight(25, ' ') : ("编号" + cf3138c044ca8a87ef54752edd8d7289a.PadRight(10, ' '))) + "本位币：" + strMyQrySql + (lbIsDos ? (InitBoldRelease + InitSmallPageHeader) : "");
					lReport.AppendLine(lcDosstr + text);
					lineCount++;
					text = (lbIsDos ? (InitM + InitBold) : "") + "经理：" + c473dbb0e2a996e7bb1d292e68734ba23.PadRight(40, ' ').Substring(0, 40) + "相关单位：" + strWhereForPrint + (lbIsDos ? (InitBoldRelease + InitSmallPageHeader) : "");
					lReport.AppendLine(lcDosstr + text);
					lineCount++;
				}
				if (strTitle == string.Empty)
				{
					if (!cf1e27a88c441d37702450d34ccc5f4ef)
					{
						// PadRight(40).Substring(0, 39) yields exactly 39 characters. A value of
						// 40 or more characters loses everything from the 40th on.
						text = "公司：" + c6dd280d96aae95446b327f80ae212958.PadRight(40, ' ').Substring(0, 39) + "帐 号：" + c06176f704f33f3b57e7a6c9112b034d3;
						lReport.AppendLine(lcDosstr + text);
						lineCount++;
						// Each continuation line is indented 14 spaces and written only if either
						// of its parts is non-blank. The right-hand label appears only when its
						// own value is non-blank.
						if (cdd5265e54ca862eeb21f05fb8416da55.Trim().Length > 0 || c51438b7548d4199ab6cac642610d2da5.Trim().Length > 0)
						{
							text = "".PadRight(14, ' ') + cdd5265e54ca862eeb21f05fb8416da55.PadRight(40, ' ').Substring(0, 39) + ((c51438b7548d4199ab6cac642610d2da5.Trim().Length > 0) ? ("余额" + c51438b7548d4199ab6cac642610d2da5.PadRight(30, ' ')) : "");
							lReport.AppendLine(lcDosstr + text);
							lineCount++;
						}
						if (c4742bcefba181eeb38292f73b5de6fab.Trim().Length > 0 || cce1a1eedd80f1cce87b489211878f41f.Trim().Length > 0)
						{
							text = "".PadRight(14, ' ') + c4742bcefba181eeb38292f73b5de6fab.PadRight(40, ' ').Substring(0, 39) + ((cce1a1eedd80f1cce87b489211878f41f.Trim().Length > 0) ? ("股票代码" + cce1a1eedd80f1cce87b489211878f41f.PadRight(30, ' ')) : "");
							lReport.AppendLine(lcDosstr + text);
							lineCount++;
						}
						if ((cfc401417d2b60e00251858aa1c3095a1.Trim() + c7311b9d88019e65a97b2d98fdbabc271.Trim()).Length > 0 || cdff5be3befbf0bb34360adc7f7577997.Trim().Length > 0)
						{
							text = "".PadRight(14, ' ') + (cfc401417d2b60e00251858aa1c3095a1.Trim() + ((c7311b9d88019e65a97b2d98fdbabc271.Trim().Length > 0) ? " " : string.Empty) + c7311b9d88019e65a97b2d98fdbabc271.Trim()).PadRight(40, ' ').Substring(0, 39) + ((cdff5be3befbf0bb34360adc7f7577997.Trim().Length > 0) ? ("备注" + cdff5be3befbf0bb34360adc7f7577997.PadRight(30, ' ')) : "");
							lReport.AppendLine(lcDosstr + text);
							lineCount++;
						}
						if (c3d8fb8d8545499bea619697a4854ad01.Trim() != string.Empty || cf5042ccd483dda7c82a5d8f245a7cbd7.Trim() != string.Empty)
						{
							// The label is padded to 14. The joined values are padded to 76 and
							// then cut to 74.
							text = "帐户：".PadRight(14, ' ') + (c3d8fb8d8545499bea619697a4854ad01 + cf5042ccd483dda7c82a5d8f245a7cbd7).PadRight(76, ' ').Substring(0, 74);
							lReport.AppendLine(lcDosstr + text);
							lineCount++;
						}
					}
					string text2 = string.Empty;
					// A currency part is printed only for the flag value "3". With both set, the
					// base part is 4 + 35 = 39 characters, padded to 76 and cut to 49, then 6
					// spaces, then the foreign part. With neither set, text2 stays empty and no
					// line is written.
					if (ca8b2992cfb8cf9a3f17a3054dc421d70 == "3")
					{
						text2 = "本位币：" + c5d29ed72025a913137e360ac33e414a8.PadRight(35, ' ');
						if (c2763363f0b124fdd9c831e033f1b0a0c == "3")
						{
							text2 = text2.PadRight(76, ' ').Substring(0, 49) + "".PadRight(6, ' ') + "外币：" + c718d8e10142ed8fb0fa03acba154f171.PadRight(16, ' ');
						}
					}
					else if (c2763363f0b124fdd9c831e033f1b0a0c == "3")
					{
						text2 = "外币：" + c718d8e10142ed8fb0fa03acba154f171.PadRight(35, ' ');
					}
					if (text2 != string.Empty)
					{
						text = text2;
						lReport.AppendLine(lcDosstr + text);
						lineCount++;
					}
				}
				if (iCount == 1 && !string.IsNullOrEmpty(c07d93ae7c5d0ee89f6875c93701eb422))
				{
					text = "备注：" + c7c77581209e8bd8ffb7906c6517f5cca;
					lReport.AppendLine(lcDosstr + text);
					lineCount++;
				}
			}
			// The column blocks do not depend on printHead. Each writes 4 lines: caption, rule,
			// column titles, rule.
			if (iCount == 1)
			{
				string text3 = lbIsDos ? (InitM + InitBold) : "";
				string text4 = "".PadRight(35, ' ');
				string text5 = "识别号：";
				string text6 = lbIsDos ? (InitBoldRelease + InitSmallPageHeader) : "";
				text = text3 + text4 + text5 + text6;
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
				text = "==========".PadRight(lnPageWidth + 13 + 15, '_');
				lReport.AppendLine(lcDosstr + text);
				lineCount++;
			}
			if (iCount == 2)
			{
				string text7 = lbIsDos ? (InitM + InitBold) : "";
				string text8 = "".PadRight(30, ' ');
				string text9 = "可用数量";
				string text10 = lbIsDos ? (InitBoldRelease + InitSmallPageHeader) : "";
				text = text7 + text8 + text9 + text10;
				lReport.AppendLine(lcDosstr + text);
				lineCount++;
				text = "==========".PadRight(lnPageWidth + 13 + 15, '_');
				lReport.AppendLine(lcDosstr + text);
				lineCount++;
				text = "品名" + "".PadRight(45, ' ') + "摘要" + "".PadRight(13, ' ') + "原币" + "".PadRight(14, ' ') + "本位币" + "".PadRight(15, ' ');
				lReport.AppendLine(lcDosstr + text);
				lineCount++;
				text = "==========".PadRight(lnPageWidth + 13 + 15, '_');
				lReport.AppendLine(lcDosstr + text);
				lineCount++;
			}
			if (iCount == 3)
			{
				string text11 = lbIsDos ? (InitM + InitBold) : "";
				string text12 = "".PadRight(30, ' ');
				string text13 = "可用数量";
				string text14 = lbIsDos ? (InitBoldRelease + InitSmallPageHeader) : "";
				text = text11 + text12 + text13 + text14;
				lReport.AppendLine(lcDosstr + text);
				lineCount++;
				text = "==========".PadRight(lnPageWidth + 13 + 15, '_');
				lReport.AppendLine(lcDosstr + text);
				lineCount++;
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
