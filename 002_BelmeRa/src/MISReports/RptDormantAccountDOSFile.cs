/*
 * Writes a client dormant account report as fixed-width text pages to a caller's stream on a
 * background worker. PrintDOSFile packs the rows, parameters and stream into a list and starts the
 * worker. The DoWork handler unpacks them and hands them to PrintFile, which takes the rows in
 * batches. Each batch is formatted into the shared buffer and flushed as UTF-8 bytes. The line
 * counter, buffer and page helpers come from BaseDOSFile.
 */
using DevExpress.Xpf.Core;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.MISReports;
using BelmeRa.Report;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;

namespace BelmeRa.MISReports
{
	public partial class RptDormantAccountDOSFile : BaseDOSFile
	{
		private int mTotalRec;

		/// <summary>
		/// Holds -1 until the first row prints the report header, then 0.
		/// </summary>
		private long mPageCount;

		/// <summary>
		/// Number of rows in the batch last formatted, used to lower the progress count.
		/// </summary>
		private int mCntToSkip;

		private int mDisplayCount;

		private int mCurrDocumentLength;

		/// <summary>
		/// Adds the loader's tab to the parent control and wires the worker's DoWork event before
		/// any print call.
		/// </summary>
		public RptDormantAccountDOSFile(int vMaxProgressCount, AppControls.BaseControl vCurrParrent)
			: base(vMaxProgressCount)
		{
			DXTabItem dXTabItem = vCurrParrent.AddTabItem(vLoader, vLoader.ReportTabHeader);
			bw.DoWork += InitializeDataSource_DoWork;
		}

		private void InitializeDataSource_DoWork(object sender, DoWorkEventArgs e)
		{
			List<object> list = (List<object>)e.Argument;
			PrintFile(list[0] as List<ClientDormantAccountSC>, list[1] as ClientDormantAccountParam, list[2] as Stream);
			// Returns the same stream the caller passed, so completion handlers can read it.
			e.Result = list[2] as Stream;
		}

		public void PrintDOSFile(List<ClientDormantAccountSC> vClientDormantAccountSC, ClientDormantAccountParam vClientDormantAccountParam, Stream vStream)
		{
			List<object> list = new List<object>();
			list.Add(vClientDormantAccountSC);
			list.Add(vClientDormantAccountParam);
			list.Add(vStream);
			mReportTitle = "Client Dormant Account Report";
			bw.RunWorkerAsync(list);
		}

		private void PrintFile(List<ClientDormantAccountSC> vClientDormantAccountSC, ClientDormantAccountParam vClientDormantAccountParam, Stream vStream)
		{
			mPageCount = -1L;
			mTotalRec = vClientDormantAccountSC.Count;
			mDisplayCount = vClientDormantAccountSC.Count;
			// Under 1000 rows the batch is half the count plus one, giving two batches; for 10
			// rows the batch is 6, then 4 remain.
			int batchSize = 1000;
			if (mDisplayCount < 1000)
			{
				batchSize = mDisplayCount / 2 + 1;
			}
			while (vClientDormantAccountSC.Count > 0)
			{
				string s = CreateReportString(vClientDormantAccountSC.Take(batchSize).ToList(), vClientDormantAccountParam, batchSize);
				// Flushes the shared buffer after each batch and clears it below, so memory holds
				// one batch at a time.
				vBytes = new UTF8Encoding(encoderShouldEmitUTF8Identifier: true).GetBytes(sbl.ToString());
				vStream.Write(vBytes, 0, vBytes.Length);
				mCurrDocumentLength = vBytes.Length;
				// The last batch can be smaller than batchSize, so only the remaining count is
				// removed; with 4 left of a batch size of 6, four are removed.
				vClientDormantAccountSC.RemoveRange(0, (mTotalRec >= batchSize) ? batchSize : mTotalRec);
				mTotalRec -= batchSize;
				mDisplayCount -= mCntToSkip;
				sbl.Clear();
				// Reports the rows still to print, counting down to zero.
				bw.ReportProgress(mDisplayCount);
			}
			vBytes = new UTF8Encoding(encoderShouldEmitUTF8Identifier: true).GetBytes(sbl.ToString());
			vStream.Write(vBytes, 0, vBytes.Length);
			mCurrDocumentLength = vBytes.Length;
		}

		private string CreateReportString(List<ClientDormantAccountSC> vClientDormantAccountSC, ClientDormantAccountParam vClientDormantAccountParam, int vNoOfLinePerPage)
		{
			mCntToSkip = vClientDormantAccountSC.Count;
			PrintHeader(vClientDormantAccountParam);
			foreach (ClientDormantAccountSC item in vClientDormantAccountSC)
			{
				if (mPageCount == -1)
				{
					PrintReportHeader(true, null, null);
					HeaderData();
					mPageCount = 0L;
				}
				if (intLineno + 1 > 66)
				{
					PrintPageEndPara(0, 0);
					PrintReportHeader(false, null, null);
					HeaderData();
				}
				// Column widths are 17, 30, 13, 13, 21 and 21, matching HeaderData; later fields
				// are truncated so the columns stay aligned.
				string rowText = $"{Convert.ToString(item.CCLIENTBOID).PadRight(17)}|{Convert.ToString(item.CCLIENTNAME).PadRight(30).Substring(0, 30)}";
				rowText = $"{rowText}|{Convert.ToString(item.DACCOUNTOPENINGDATE.ToString("dd/MM/yyyy")).PadRight(13).Substring(0, 13)}";
				string format = "{0}|{1}";
				object lastTransactionText;
				if (item.DMAXTRANDATE.HasValue)
				{
					DateTime value = item.DMAXTRANDATE.Value;
					lastTransactionText = value.ToString("dd/MM/yyyy").PadRight(13).Substring(0, 13);
				}
				else
				{
					lastTransactionText = "NO TRANSACTION";
				}
				rowText = string.Format(format, rowText, lastTransactionText);
				rowText = $"{rowText}|{Convert.ToString(item.CBRANCHNAME).PadRight(21).Substring(0, 21)}";
				rowText = $"{rowText}|{Convert.ToString(item.CFAMILYNAME).PadRight(21).Substring(0, 21)}";
				sbl.AppendLine(rowText);
				intLineno++;
			}
			// mTotalRec still holds the count from before this batch, so the page end prints only
			// when this batch is the last one.
			if (mTotalRec <= vNoOfLinePerPage && intLineno >= 0 && intLineno < 70)
			{
				PrintPageEndPara(0, 0);
			}
			return sbl.ToString();
		}

		private void HeaderData()
		{
			sbl.AppendLine(new string('-', 135));
			string text = $"{string.Format("{0}|", "BEN ACC NO".PadRight(17))}";
			text = $"{text}|{$"{"CUSTOMER NAME".PadRight(30)}"}";
			text = $"{text}|{$"{"OPEN DATE".PadRight(13)}"}";
			text = $"{text}|{$"{"LAST TRAN.DATE".PadRight(13)}"}";
			text = $"{text}|{$"{"BRANCH NAME".PadRight(21)}"}";
			text = $"{text}|{$"{"RM NAME".PadRight(21)}"}";
			sbl.AppendLine(text);
			sbl.AppendLine(new string('-', 135));
			// Counts the two rules and the title line toward the page's line limit.
			intLineno += 3;
		}
	}
}
