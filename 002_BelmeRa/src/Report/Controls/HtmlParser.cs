using System;
using System.Collections.Generic;

namespace BelmeRa.Report.Controls
{
    /// <summary>
    /// One opening tag found by <see cref="HtmlParser"/>: its attributes by name (names compared
    /// without regard to case; an attribute written without a value maps to null).
    /// </summary>
    public class HtmlTag
    {
        public Dictionary<string, string> Attributes { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Walks an HTML text from the start and returns, one call at a time, the opening tags of a
    /// given name with their attributes. MailMergeViewer uses it to find the inline images of an
    /// e-mail body. Comments are skipped; a tag name only matches whole (img does not match imgx).
    /// </summary>
    public class HtmlParser
    {
        private readonly string _html;
        private int _pos;

        public HtmlParser(string html)
        {
            _html = html ?? string.Empty;
        }

        /// <summary>
        /// Finds the next opening tag called <paramref name="name"/> after the previous match.
        /// Returns false, with a null tag, when there is none left.
        /// </summary>
        public bool ParseNext(string name, out HtmlTag tag)
        {
            tag = null;
            while (_pos < _html.Length)
            {
                int lt = _html.IndexOf('<', _pos);
                if (lt < 0)
                {
                    _pos = _html.Length;
                    return false;
                }
                if (string.CompareOrdinal(_html, lt, "<!--", 0, 4) == 0)
                {
                    int end = _html.IndexOf("-->", lt + 4, StringComparison.Ordinal);
                    _pos = end < 0 ? _html.Length : end + 3;
                    continue;
                }
                int after = lt + 1 + name.Length;
                if (after <= _html.Length
                    && string.Compare(_html, lt + 1, name, 0, name.Length, StringComparison.OrdinalIgnoreCase) == 0
                    && (after == _html.Length || char.IsWhiteSpace(_html[after]) || _html[after] == '>' || _html[after] == '/'))
                {
                    tag = new HtmlTag();
                    _pos = ReadAttributes(after, tag);
                    return true;
                }
                _pos = lt + 1;
            }
            return false;
        }

        private int ReadAttributes(int i, HtmlTag tag)
        {
            while (i < _html.Length)
            {
                while (i < _html.Length && (char.IsWhiteSpace(_html[i]) || _html[i] == '/')) i++;
                if (i >= _html.Length) break;
                if (_html[i] == '>') return i + 1;

                int start = i;
                while (i < _html.Length && !char.IsWhiteSpace(_html[i]) && _html[i] != '=' && _html[i] != '>' && _html[i] != '/') i++;
                string attrName = _html.Substring(start, i - start);
                while (i < _html.Length && char.IsWhiteSpace(_html[i])) i++;

                string value = null;
                if (i < _html.Length && _html[i] == '=')
                {
                    i++;
                    while (i < _html.Length && char.IsWhiteSpace(_html[i])) i++;
                    if (i < _html.Length && (_html[i] == '"' || _html[i] == '\''))
                    {
                        char quote = _html[i];
                        int close = _html.IndexOf(quote, i + 1);
                        if (close < 0) close = _html.Length;
                        value = _html.Substring(i + 1, close - i - 1);
                        i = Math.Min(close + 1, _html.Length);
                    }
                    else
                    {
                        int vstart = i;
                        while (i < _html.Length && !char.IsWhiteSpace(_html[i]) && _html[i] != '>') i++;
                        value = _html.Substring(vstart, i - vstart);
                    }
                }
                if (attrName.Length > 0 && !tag.Attributes.ContainsKey(attrName))
                {
                    tag.Attributes.Add(attrName, value);
                }
            }
            return i;
        }
    }
}
