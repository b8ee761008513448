/*
 * Splits a list into packets and builds a multi-line address string. Each packet method takes
 * DefaultPacket as the packet count or picks one from count. It divides count by that number to
 * get a packet size of at least 1, then groups items by list index divided by the size. The result
 * is an array of List<T> packets in original order. Because the size is rounded down, there can be
 * one more packet than the count chosen.
 */
using DevExpress.XtraReports.UI;
using BelmeRa.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelmeRa.Report.Helper
{
    public class ReportConfigurationHelper
    {
        public ReportConfigurationHelper()
        {
        }

        /// <summary>
        /// Without DefaultPacket the whole list is one packet. DefaultPacket must be nonzero
        /// because it is used as a divisor. A negative value gives a packet size of 1.
        /// </summary>
        public object[] PacketsImplementation<T>(int count, List<T> DistinctList, int? DefaultPacket = null)
        {
            int? packetCount = 0;
            if (DefaultPacket != null)
            {
                packetCount = DefaultPacket;
            }
            else
            {
                packetCount = 1;
            }

            // count, not DistinctList.Count, sets the size, while grouping uses each item's
            // position, so a list longer than count yields extra packets.
            dynamic packetSize = Math.Max(1, count / packetCount.Value);
            var query = DistinctList.Select((x, Index) => new { Index, Row = x })
  .GroupBy(x => x.Index / packetSize, x => x.Row)
  .Select(g => g.ToList())
  .ToArray();
            return query;
        }

        /// <summary>
        /// Tiers: above 50000 gives 10 packets, above 40000 gives 5, above 30000 gives 4, above
        /// 20000 gives 3 and above 10000 gives 2. Counts from 4 to 10000 give 3, and 3 or fewer
        /// give 1.
        /// </summary>
        public object[] PacketsImplementationSplit<T>(int count, List<T> DistinctList, int? DefaultPacket = null)
        {
            int? packetCount = 0;

            if (DefaultPacket != null)
            {
                 packetCount = DefaultPacket;
                
            }
            else
            if (count > 10000)
            {
                if (count > 50000)
                {
                     packetCount = 10;
                }
                else if (count > 40000)
                {
                     packetCount = 5;
                }
                else if (count > 30000)
                {
                     packetCount = 4;
                }
                else if (count > 20000)
                {
                     packetCount = 3;
                }
                else
                {
                     packetCount = 2;
                }
            }
            else
            if (count > 100)
            {
                 packetCount = 3;
            }
            else if (count > 3 && count <= 5000)
            {
                 packetCount = 3;
            }
            else
            {
                 packetCount = 1;
            }

            dynamic packetSize = Math.Max(1, count / packetCount.Value);
            var query = DistinctList.Select((x, Index) => new { Index, Row = x })
  .GroupBy(x => x.Index / packetSize, x => x.Row)
  .Select(g => g.ToList())
  .ToArray();
            return query;
        }

        /// <summary>
        /// Above 300, each extra 500 items adds a packet up to 5000, then each 1000 does; 8001 to
        /// 10000 share 15 and anything above 10000 gets 16. Example: count 2600 picks 7, size
        /// 2600/7 = 371, and indices 0 to 2599 divided by 371 give keys 0 to 7: seven packets of
        /// 371 and one of 3.
        /// </summary>
        public object[] GlobalBillPacketsImplementation<T>(int count, List<T> DistinctList, int? DefaultPacket = null)
        {
            int? packetCount = 0;

            if (DefaultPacket != null)
            {
                packetCount = DefaultPacket;
            }
            else
            if (count > 300)
            {
                if (count > 10000)
                {
                    packetCount = 16;
                }
                else if (count > 8000)
                {
                    packetCount = 15;
                }
                else if (count > 7000)
                {
                    packetCount = 14;
                }
                else if (count > 6000)
                {
                    packetCount = 13;
                }
                else if (count > 5000)
                {
                    packetCount = 12;
                }
                else if (count > 4500)
                {
                    packetCount = 11;
                }
                else if (count > 4000)
                {
                    packetCount = 10;
                }
                else if (count > 3500)
                {
                    packetCount = 9;
                }
                else if (count > 3000)
                {
                    packetCount = 8;
                }
                else if (count > 2500)
                {
                    packetCount = 7;
                }
                else if (count > 2000)
                {
                    packetCount = 6;
                }
                else if (count > 1500)
                {
                    packetCount = 5;
                }
                else if (count > 1000)
                {
                    packetCount = 4;
                }
                else if (count > 500)
                {
                    packetCount = 3;
                }
                else
                {
                    packetCount = 2;
                }
            }
            else
            {
                packetCount = 1;
            }

            dynamic packetSize = Math.Max(1, count / packetCount.Value);
            var query = DistinctList.Select((x, Index) => new { Index, Row = x })
  .GroupBy(x => x.Index / packetSize, x => x.Row)
  .Select(g => g.ToList())
  .ToArray();
            return query;
        }

        /// <summary>
        /// Blank or whitespace parts are skipped. Address2, Address3 and CityPincode each end with
        /// a line break, while vStateCountry ends the text without one. When every part is blank
        /// the result is an empty string.
        /// </summary>
        public string FormatAddress(string Address1, string Address2, string Address3, string CityPincode, string vStateCountry)
        {
            string FullAddress = string.Empty;

            if (!string.IsNullOrWhiteSpace(Address1))
                FullAddress = Address1;

            if (!string.IsNullOrWhiteSpace(Address2))
                FullAddress = $"{FullAddress}{Address2}{System.Environment.NewLine}";

            if (!string.IsNullOrWhiteSpace(Address3))
                FullAddress = $"{FullAddress}{Address3}{System.Environment.NewLine}";

            if (!string.IsNullOrWhiteSpace(CityPincode))
                FullAddress = $"{FullAddress}{CityPincode}{System.Environment.NewLine}";

            if (!string.IsNullOrWhiteSpace(vStateCountry))
                FullAddress = $"{FullAddress}{vStateCountry}";

            return FullAddress;
        }
    }
}
