/*
 * Wraps a list of destat letter rows in a data contract; the list type serializes as a bare
 * collection and adds a Merge method that appends rows.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class RptClientDestatLettersDSC : ModelBase<RptClientDestatLettersDSC>
    {
        /// <summary>
        /// The list is created together with the object, so Merge can be called on a new instance
        /// without a null check.
        /// </summary>
        private RptClientDestatLettersTable _RptClientDestatLettersSC = new RptClientDestatLettersTable();
        [DataMember]
        public RptClientDestatLettersTable RptClientDestatLettersSC
        {
            get { return _RptClientDestatLettersSC; }
            set { SetValue(ref _RptClientDestatLettersSC, value, "RptClientDestatLettersSC"); }
        }
    }

    /// <summary>The letter rows of an RptClientDestatLettersDSC; Merge adds the given rows to it.</summary>
    [CollectionDataContract]
    public class RptClientDestatLettersTable : List<RptClientDestatLettersSC>
    {
        public void Merge(IEnumerable<RptClientDestatLettersSC> rows)
        {
            // AddRange appends the rows in order, keeps duplicates, and throws
            // ArgumentNullException if rows is null.
            AddRange(rows);
        }
    }
}
