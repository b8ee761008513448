/*
 * Builds the opening section of one printed letter as text lines with printer control codes in
 * m_objStringBuilder, and counts those lines in m_intLinesOnPage as it goes. The steps run in a
 * fixed order. First comes one-time printer setup guarded by _pageState, then the company
 * letterhead or blank lines chosen by _usePreprintedStationery, then the client name and address.
 * After that comes a body picked by comparing letterType, and for one type _letterSubType, against
 * StringTable entries, and last an optional underscore rule, one or two heading lines and an
 * optional closing rule. All wording comes from StringTable.Get lookups, and the data comes from
 * instance fields such as _clientName, _boId, _dpId, _clientId and the request and detail values;
 * these have to hold non-null strings before the call, because several are trimmed, padded or cut
 * with Substring.
 */
using BelmeRa.Model;
using System;

namespace BelmeRa.Report.PrintFile
{
    public partial class PrintingLetters
    {
        /// <summary>
        /// Writes the top of one letter: printer setup on the first call, the letterhead or blank
        /// space for preprinted paper, the addressee block, the type-specific subject and body,
        /// then the column headings framed by underscore rules. Every AppendLine is paired with a
        /// m_intLinesOnPage increment, so the counter always equals the number of lines this method added
        /// to m_objStringBuilder; keep the pair together when adding or removing lines. firstValue and
        /// secondValue are only read by some letter types, and default to empty for the rest.
        /// </summary>
        private void PrintLetterHeader(string letterType, string recipientMode, string firstValue = "", string secondValue = "")
        {
            // d is the one line buffer for the whole method. Each step assigns it and then appends
            // it, so a branch that appends without assigning first would repeat whatever the
            // previous step left in d.
            string d = string.Empty;
            // A _pageState of -1 means the setup codes have not been written yet. Setting it to 0
            // straight away makes later calls on this instance skip the block while the field
            // stays 0, so InitPageNormal and InitM are emitted ahead of the first letter rather
            // than ahead of every letter.
            if (_pageState == -1L)
            {
                _pageState = 0L;
                // The two setup codes go out as one line of their own, so this branch adds exactly
                // one line to the count.
                d = InitPageNormal + InitM;
                m_objStringBuilder.AppendLine(d);
                m_intLinesOnPage++;
            }
            // Plain paper gets the company name and, when recipientMode is empty, the company
            // address, phone/fax and footer. Preprinted paper gets only empty lines in their
            // place. Both branches finish before the addressee block starts.
            if (!_usePreprintedStationery)
            {
                d = string.Empty;
                // The company name is wrapped in the same four-code bracket used for every
                // emphasized item in this method: InitM + InitBold before the text,
                // InitBoldRelease + InitSmallPageHeader after it. New emphasized text should reuse
                // the bracket in that order so the codes after it match the rest of the output.
                d = InitM + InitBold + Company.Current.CCOMPANYNAME + InitBoldRelease + InitSmallPageHeader;
                m_objStringBuilder.AppendLine(d);
                m_intLinesOnPage++;
                // An empty recipientMode is the only value that prints address details; the
                // content of a non-empty value is never inspected. Any non-empty value suppresses
                // these company lines and, further down, the client address and the whole
                // type-specific body.
                if (recipientMode == string.Empty)
                {
                    d = _companyAddressLine1 + (_companyAddressLine1.Trim().Length > 0 ? StringTable.Get(33130) : string.Empty) + _companyAddressLine2;
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    // Same rule for the third and fourth address parts. If both are blank, an
                    // empty line is still appended here, because this step has no emptiness test
                    // of its own.
                    d = _companyAddressLine3 + (_companyAddressLine3.Trim().Length > 0 ? StringTable.Get(33130) : string.Empty) + _companyAddressLine4;
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    // Phone and fax are trimmed and joined with nothing between them. The line is
                    // skipped only when both are blank, so a company with neither gets no empty
                    // line here.
                    if ((_companyPhone.Trim() + _companyFax.Trim()) != string.Empty)
                    {
                        d = _companyPhone.Trim() + _companyFax.Trim();
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                    }
                    // The footer is printed even when _companyFooterLine is empty. With the name
                    // line, this branch therefore adds at least four lines, or five when a phone
                    // or fax is present.
                    d = _companyFooterLine;
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                }
            }
            else
            {
                // The loop starts at 1 and stops before _letterheadBlankLines, so it adds
                // _letterheadBlankLines minus one lines: a setting of 6 gives 5 lines, and 0 or 1
                // gives none. These lines use string.Empty, while the spacers elsewhere in this
                // method use entry 7757.
                for (int e = 1; e < _letterheadBlankLines; e++)
                {
                    d = string.Empty;
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                }
            }
            // Entry 7757 opens the addressee part for every letter type, every recipient mode and
            // both kinds of paper.
            d = StringTable.Get(7757);
            m_objStringBuilder.AppendLine(d);
            m_intLinesOnPage++;
            // The five nested inequality tests act as one AND. The bold entry 382502 line is
            // printed for every letter type except 374776, 379406, 369750, 378051 and 368670, and
            // a letterType that matches none of the known entries still gets it. Excluding another
            // type needs one more nesting level here.
            if (letterType != StringTable.Get(374776))
            {
                if (letterType != StringTable.Get(379406))
                {
                    if (letterType != StringTable.Get(369750))
                    {
                        if (letterType != StringTable.Get(378051))
                        {
                            if (letterType != StringTable.Get(368670))
                            {
                                // Entry 7757 padded right to 30 characters puts at least 30
                                // characters before the bold text. If the entry itself is longer
                                // than 30, it is kept whole and the bold text moves further right.
                                d = StringTable.Get(7757).PadRight(30, ' ') + InitM + InitBold + StringTable.Get(382502) + InitBoldRelease + InitSmallPageHeader;
                                m_objStringBuilder.AppendLine(d);
                                m_intLinesOnPage++;
                            }
                        }
                    }
                }
            }
            // Entries 41249 and 382545 are printed for every letter, between the optional 382502
            // line and the client name.
            d = StringTable.Get(41249);
            m_objStringBuilder.AppendLine(d);
            m_intLinesOnPage++;
            d = StringTable.Get(382545);
            m_objStringBuilder.AppendLine(d);
            m_intLinesOnPage++;
            // Letter types 366530, 366590 and 167313 add entry 382554 and _boId to the name line,
            // inside the same bold bracket. Every other type prints the client name alone, so the
            // name line is always exactly one line.
            if (letterType == StringTable.Get(366530) || (letterType == StringTable.Get(366590) || letterType == StringTable.Get(167313)))
            {
                d = InitM + InitBold + _clientName + StringTable.Get(382554) + _boId + InitBoldRelease + InitSmallPageHeader;
            }
            else
            {
                d = InitM + InitBold + _clientName + InitBoldRelease + InitSmallPageHeader;
            }
            m_objStringBuilder.AppendLine(d);
            m_intLinesOnPage++;
            // The client address and every type-specific body sit inside this one test. A
            // non-empty recipientMode therefore goes straight from the name line to the rule and
            // heading section below.
            if (recipientMode == string.Empty)
            {
                // Each client address part is printed only when it has non-blank text, so a
                // missing part leaves no empty line. Padding to 76 before taking 74 characters
                // stops Substring from throwing on short values: a 20-character part becomes 74
                // characters with 54 trailing spaces, and a 90-character part is cut to its first
                // 74.
                if (_clientAddress1.Trim().Length > 0)
                {
                    d = _clientAddress1.PadRight(76, ' ').Substring(0, 74);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                }
                // Same blank test and 74-character fixing as the first address part. The untrimmed
                // value is printed, so any leading spaces count toward the 74.
                if (_clientAddress2.Trim().Length > 0)
                {
                    d = _clientAddress2.PadRight(76, ' ').Substring(0, 74);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                }
                if (_clientAddress3.Trim().Length > 0)
                {
                    d = _clientAddress3.PadRight(76, ' ').Substring(0, 74);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                }
                // City and pin code share one line, with entry 33130 between them only when the
                // pin code is non-blank. For example, city "CityA" with pin "123456" gives "CityA"
                // + entry 33130 + "123456", padded to 74. With a blank pin only "CityA" remains,
                // and with both blank the line is skipped.
                if ((_clientCity.Trim() + _clientPinCode.Trim()).Length > 0)
                {
                    d = (_clientCity.Trim() + (_clientPinCode.Trim().Length > 0 ? StringTable.Get(33130) : string.Empty) + _clientPinCode.Trim()).PadRight(76, ' ').Substring(0, 74);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                }
                // The state line is printed only when the state is not blank. The country is
                // appended directly, untrimmed and with no separator, and it is dropped entirely
                // when the state is blank even if a country is set.
                if (_clientState.Trim() != string.Empty)
                {
                    d = (_clientState + _clientCountry).PadRight(76, ' ').Substring(0, 74);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                }
                // This spacer follows the address for every letter type. It comes before any body,
                // so types with no body block go from here straight to the rule and heading
                // section.
                d = StringTable.Get(7757);
                m_objStringBuilder.AppendLine(d);
                m_intLinesOnPage++;
                // Most body blocks share one pattern. First comes a subject line: entry 7757
                // padded left to at least 10 characters, then bold entry 382583, then a
                // type-specific entry. Then come entry 7757, entry 382683 and entry 7757, followed
                // by the type's own lines. Each block is a separate if, not else-if, so a
                // letterType matching no entry prints no body, and the blocks' order is the output
                // order.
                if (letterType == StringTable.Get(366530))
                {
                    d = StringTable.Get(7757).PadLeft(10) + InitM + InitBold + StringTable.Get(382583) + InitBoldRelease + InitSmallPageHeader + StringTable.Get(382604);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(382683);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    // _printLetterDate picks between two forms of the reference line. When set,
                    // both _letterReference and _letterDate are printed bold, the date formatted
                    // through the pattern held in entry 9929. Otherwise the reference and
                    // _letterReferenceSuffix, joined by entry 92633, take the date's place. Either
                    // way exactly one line is added.
                    if (_printLetterDate)
                    {
                        // string.Format fills the placeholder in entry 9929 with _letterDate and
                        // throws FormatException if that entry is not a valid composite format
                        // string. The reference and the date are each wrapped in their own bold
                        // bracket, with entry 382874 between them and entry 382885 closing the
                        // line.
                        d = StringTable.Get(382716) + InitM + InitBold + _letterReference + InitBoldRelease + InitSmallPageHeader + StringTable.Get(382874) + InitM + InitBold + string.Format(StringTable.Get(9929), _letterDate) + InitBoldRelease + InitSmallPageHeader + StringTable.Get(382885);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                    }
                    else
                    {
                        // In this form the reference, entry 92633 and the suffix sit in one bold
                        // bracket, surrounded by entries 382960 and 383122.
                        d = StringTable.Get(382960) + InitM + InitBold + _letterReference + StringTable.Get(92633) + _letterReferenceSuffix + InitBoldRelease + InitSmallPageHeader + StringTable.Get(383122);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                    }
                    d = StringTable.Get(383163);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                }
                // Letter type 167313 appends _dpId to the subject line and prints five fixed text
                // lines, with a spacer between the second and third. Its column headings further
                // down take two lines instead of one.
                if (letterType == StringTable.Get(167313))
                {
                    // _dpId sits after the bold bracket has closed, so it is printed in the normal
                    // style directly after entry 383397.
                    d = StringTable.Get(7757).PadLeft(10) + InitM + InitBold + StringTable.Get(382583) + InitBoldRelease + InitSmallPageHeader + StringTable.Get(383397) + _dpId;
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(382683);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(383529);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(383719);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(383907);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(384111);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                }
                // Letter type 366590 has the shortest complete body: subject entry 384238, the
                // shared opening lines and one fixed entry, 384321, between spacers. Its single
                // heading line is entry 392751.
                if (letterType == StringTable.Get(366590))
                {
                    d = StringTable.Get(7757).PadLeft(10) + InitM + InitBold + StringTable.Get(382583) + InitBoldRelease + InitSmallPageHeader + StringTable.Get(384238);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(382683);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(384321);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                }
                // Letter type 366617 ends its body on entry 384546 without a trailing spacer. It
                // is excluded from the opening underscore rule and has no heading case, so the
                // spacer that follows it is the default heading line, entry 7757, and then the
                // closing rule.
                if (letterType == StringTable.Get(366617))
                {
                    d = StringTable.Get(7757).PadLeft(10) + InitM + InitBold + StringTable.Get(382583) + InitBoldRelease + InitSmallPageHeader + StringTable.Get(384507);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(382683);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(384546);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                }
                // Letter type 368670 also skips the bold entry 382502 line printed before the
                // address. Its body splits _boId into two halves and ends with three fixed lines
                // and a spacer, and its heading line is entry 392997.
                if (letterType == StringTable.Get(368670))
                {
                    d = StringTable.Get(7757).PadLeft(10) + InitM + InitBold + StringTable.Get(382583) + InitBoldRelease + InitSmallPageHeader + StringTable.Get(384696);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(382683);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    // _boId.Substring(0, 8) takes characters 1 to 8 and Substring(8, 8) takes
                    // characters 9 to 16. _boId must therefore be at least 16 characters long, or
                    // ArgumentOutOfRangeException is thrown. For example "ABCDEFGH12345678" prints
                    // "ABCDEFGH" after entry 384775 and "12345678" after entry 384812, with
                    // nothing between the first half and entry 384812.
                    d = StringTable.Get(384775) + _boId.Substring(0, 8) + StringTable.Get(384812) + _boId.Substring(8, 8);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(384839);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(385045);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(385245);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                }
                if (letterType == StringTable.Get(368720))
                {
                    // Letter type 368720 prints its own subject 385364 and the same _boId split,
                    // but with a gap between the halves. It is one of the types with no opening
                    // underscore rule, and further down its closing rule is replaced by entry
                    // 7757.
                    d = StringTable.Get(7757).PadLeft(10) + InitM + InitBold + StringTable.Get(382583) + InitBoldRelease + InitSmallPageHeader + StringTable.Get(385364);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(382683);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    // Entry 7757 padded right to 12 characters puts a gap of at least 12
                    // characters between the first half of _boId and entry 384812. The same
                    // 16-character minimum for _boId applies.
                    d = StringTable.Get(384775) + _boId.Substring(0, 8) + StringTable.Get(7757).PadRight(12, ' ') + StringTable.Get(384812) + _boId.Substring(8, 8);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(385443);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(385653);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                }
                // Letter types 371271 and 373432 differ only in the label before _requestNumber:
                // 385799 here, 386011 in the next block. Both use subject 385720 and the 385653
                // label before _requestDate, and both share the six-column heading line below.
                if (letterType == StringTable.Get(371271))
                {
                    d = StringTable.Get(7757).PadLeft(10) + InitM + InitBold + StringTable.Get(382583) + InitBoldRelease + InitSmallPageHeader + StringTable.Get(385720);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(382683);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    // _requestNumber and _requestDate are appended untrimmed, so any padding they
                    // carry shows in the printed line.
                    d = StringTable.Get(385799) + _requestNumber;
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(385653) + _requestDate;
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                }
                if (letterType == StringTable.Get(373432))
                {
                    d = StringTable.Get(7757).PadLeft(10) + InitM + InitBold + StringTable.Get(382583) + InitBoldRelease + InitSmallPageHeader + StringTable.Get(385720);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(382683);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(386011) + _requestNumber;
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(385653) + _requestDate;
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                }
                // Letter types 371306 and 373467 print the same _boId split with a 12-character
                // gap and the same three fixed lines, 386223, 386427 and 300677. They differ only
                // in subject entry, 385720 here and 386621 in the next block, and both use heading
                // 393274.
                if (letterType == StringTable.Get(371306))
                {
                    d = StringTable.Get(7757).PadLeft(10) + InitM + InitBold + StringTable.Get(382583) + InitBoldRelease + InitSmallPageHeader + StringTable.Get(385720);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(382683);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(384775) + _boId.Substring(0, 8) + StringTable.Get(7757).PadRight(12, ' ') + StringTable.Get(384812) + _boId.Substring(8, 8);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(386223);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(386427);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(300677);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                }
                // Same body as 371306 apart from subject entry 386621. _boId again needs at least
                // 16 characters.
                if (letterType == StringTable.Get(373467))
                {
                    d = StringTable.Get(7757).PadLeft(10) + InitM + InitBold + StringTable.Get(382583) + InitBoldRelease + InitSmallPageHeader + StringTable.Get(386621);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(382683);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(384775) + _boId.Substring(0, 8) + StringTable.Get(7757).PadRight(12, ' ') + StringTable.Get(384812) + _boId.Substring(8, 8);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(386223);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(386427);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(300677);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                }
                // Letter types 371415 and 373576 differ only in the label before _requestNumber:
                // 386785 here, 387169 in the next block. After the 386982 line, both print _dpId
                // and the full _clientId on one line, three detail values each after its own
                // label, and entry 325863.
                if (letterType == StringTable.Get(371415))
                {
                    d = StringTable.Get(7757).PadLeft(10) + InitM + InitBold + StringTable.Get(382583) + InitBoldRelease + InitSmallPageHeader + StringTable.Get(386700);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(382683);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(386785) + _requestNumber + StringTable.Get(386943);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(386982);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    // The full _clientId is printed here. Types 372345, 374179, 373150 and 373313
                    // use only characters 9 to 16 of it on the equivalent line.
                    d = StringTable.Get(387005) + _dpId + StringTable.Get(7757).PadRight(12, ' ') + StringTable.Get(384812) + _clientId;
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    // _detailValue1 to _detailValue3 are appended untrimmed after labels 387046,
                    // 387087 and 387128. Types 371415, 373576 and 369750... only the first two of
                    // these print these labels; 372444 uses other labels for the same fields.
                    d = StringTable.Get(387046) + _detailValue1;
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(387087) + _detailValue2;
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(387128) + _detailValue3;
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(325863);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                }
                if (letterType == StringTable.Get(373576))
                {
                    d = StringTable.Get(7757).PadLeft(10) + InitM + InitBold + StringTable.Get(382583) + InitBoldRelease + InitSmallPageHeader + StringTable.Get(386700);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(382683);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(387169) + _requestNumber + StringTable.Get(386943);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(386982);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(387005) + _dpId + StringTable.Get(7757).PadRight(12, ' ') + StringTable.Get(384812) + _clientId;
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(387046) + _detailValue1;
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(387087) + _detailValue2;
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(387128) + _detailValue3;
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(325863);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                }
                // Letter types 372345 and 374179 print the same identity line and the same last
                // three fixed lines, 387669, 387833 and 388063. They differ in subject (387327
                // versus 388156) and in the first fixed line (387455 versus 388251), and each has
                // its own two-line heading.
                if (letterType == StringTable.Get(372345))
                {
                    d = StringTable.Get(7757).PadLeft(10) + InitM + InitBold + StringTable.Get(382583) + InitBoldRelease + InitSmallPageHeader + StringTable.Get(387327);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(382683);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    // _clientId.Substring(8, 8) prints only characters 9 to 16, so _clientId must
                    // be at least 16 characters or ArgumentOutOfRangeException is thrown. For
                    // example "1234567890123456" prints "90123456" after entry 384812. The line
                    // opens with label 387422, not the 384775 used by most other types.
                    d = StringTable.Get(387422) + _dpId + StringTable.Get(7757).PadRight(12, ' ') + StringTable.Get(384812) + _clientId.Substring(8, 8);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(387455);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(387669);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(387833);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(388063);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                }
                if (letterType == StringTable.Get(374179))
                {
                    d = StringTable.Get(7757).PadLeft(10) + InitM + InitBold + StringTable.Get(382583) + InitBoldRelease + InitSmallPageHeader + StringTable.Get(388156);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(382683);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(387422) + _dpId + StringTable.Get(7757).PadRight(12, ' ') + StringTable.Get(384812) + _clientId.Substring(8, 8);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(388251);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(387669);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(387833);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(388063);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                }
                // Letter type 369750 is excluded from the bold 382502 line and from the opening
                // underscore rule, but it still gets the closing rule. Its body is two fixed
                // lines, 388465 and 388687, between spacers, and its heading line stays the
                // default entry 7757.
                if (letterType == StringTable.Get(369750))
                {
                    d = StringTable.Get(7757).PadLeft(10) + InitM + InitBold + StringTable.Get(382583) + InitBoldRelease + InitSmallPageHeader + StringTable.Get(386700);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(382683);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(388465);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(388687);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                }
                // Letter type 372444 follows the 371415 layout, with three differences:
                // _requestNumber is trimmed before printing, the identity line opens with 384775
                // instead of 387005, and the three detail values use labels 388936, 388977 and
                // 389018. Its heading is the single entry 393990.
                if (letterType == StringTable.Get(372444))
                {
                    d = StringTable.Get(7757).PadLeft(10) + InitM + InitBold + StringTable.Get(382583) + InitBoldRelease + InitSmallPageHeader + StringTable.Get(386700);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(382683);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(388780) + _requestNumber.Trim() + StringTable.Get(386943);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(386982);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(384775) + _dpId + StringTable.Get(7757).PadRight(12, ' ') + StringTable.Get(384812) + _clientId;
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(388936) + _detailValue1;
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(388977) + _detailValue2;
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(389018) + _detailValue3;
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(325863);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                }
                // Letter type 373041 reuses subject 387327 and the 387833 and 388063 lines from
                // 372345. Unlike 372345, it prints the full _clientId and its own first two fixed
                // lines, 389059 and 389273.
                if (letterType == StringTable.Get(373041))
                {
                    d = StringTable.Get(7757).PadLeft(10) + InitM + InitBold + StringTable.Get(382583) + InitBoldRelease + InitSmallPageHeader + StringTable.Get(387327);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(382683);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(384775) + _dpId + StringTable.Get(7757).PadRight(12, ' ') + StringTable.Get(384812) + _clientId;
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(389059);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(389273);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(387833);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(388063);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                }
                // Letter type 373150 prints characters 9 to 16 of _clientId, so it needs at least
                // 16 characters. It then prints _requestNumber and _requestDate after their own
                // labels, 389546 and 389750. Its heading is the single entry 394270.
                if (letterType == StringTable.Get(373150))
                {
                    d = StringTable.Get(7757).PadLeft(10) + InitM + InitBold + StringTable.Get(382583) + InitBoldRelease + InitSmallPageHeader + StringTable.Get(389463);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(382683);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(384775) + _dpId + StringTable.Get(7757).PadRight(12, ' ') + StringTable.Get(384812) + _clientId.Substring(8, 8);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(389546) + _requestNumber;
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(389750) + _requestDate;
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                }
                // Letter type 373313 also takes characters 9 to 16 of _clientId and prints three
                // fixed lines, ending with 313525. Its heading below takes two lines: a six-column
                // label line and entry 394567.
                if (letterType == StringTable.Get(373313))
                {
                    d = StringTable.Get(7757).PadLeft(10) + InitM + InitBold + StringTable.Get(382583) + InitBoldRelease + InitSmallPageHeader + StringTable.Get(389837);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(382683);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(384775) + _dpId + StringTable.Get(7757).PadRight(12, ' ') + StringTable.Get(384812) + _clientId.Substring(8, 8);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(389914);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(386427);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(313525);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                }
                // Letter type 374417 chooses its body by _letterSubType, compared against seven
                // entries: 374210, 374241, 374270, 374299, 374330, 374361 and 374386. If
                // _letterSubType matches none of them, the letter gets no body beyond the spacer
                // after the address.
                if (letterType == StringTable.Get(374417))
                {
                    // Sub type 374210 has the longest body. It doubles and triples the spacers
                    // around the subject and identity lines, then prints _dpId and _clientId
                    // joined with no separator, the client name again, _additionalValue and the
                    // firstValue argument, and ends with two fixed lines and two spacers. It is
                    // one of only two places that read firstValue.
                    if (_letterSubType == StringTable.Get(374210))
                    {
                        d = StringTable.Get(7757).PadLeft(10) + InitM + InitBold + StringTable.Get(382583) + InitBoldRelease + InitSmallPageHeader + StringTable.Get(390140);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(7757);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(7757);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(7757);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(382683);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(7757);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(7757);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(384775) + _dpId + StringTable.Get(7757).PadRight(12, ' ') + StringTable.Get(384812) + _clientId;
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(7757);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(7757);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(7757);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        // _dpId and _clientId are concatenated directly, so their combined text is
                        // printed as one value after label 390195.
                        d = StringTable.Get(390195) + _dpId + _clientId;
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(390232) + _clientName;
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(390269) + _additionalValue;
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        // firstValue is printed as passed. When the caller leaves it at its
                        // default, only label 390306 appears on this line.
                        d = StringTable.Get(390306) + firstValue;
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(7757);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(7757);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(390343);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(390479);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(7757);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(7757);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                    }
                    // Sub types 374241, 374270, 374299 and 374330 print identical bodies, and
                    // further down identical heading lines. A change that should hold for all four
                    // has to be made in each of their blocks, both here and in the heading
                    // section.
                    if (_letterSubType == StringTable.Get(374241))
                    {
                        d = StringTable.Get(7757).PadLeft(10) + InitM + InitBold + StringTable.Get(382583) + InitBoldRelease + InitSmallPageHeader + StringTable.Get(390592);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(7757);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(382683);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(7757);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(384775) + _dpId + StringTable.Get(7757).PadRight(12, ' ') + StringTable.Get(384812) + _clientId;
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(7757);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(390715);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(390871);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(7757);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                    }
                    if (_letterSubType == StringTable.Get(374270))
                    {
                        d = StringTable.Get(7757).PadLeft(10) + InitM + InitBold + StringTable.Get(382583) + InitBoldRelease + InitSmallPageHeader + StringTable.Get(390592);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(7757);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(382683);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(7757);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(384775) + _dpId + StringTable.Get(7757).PadRight(12, ' ') + StringTable.Get(384812) + _clientId;
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(7757);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(390715);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(390871);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(7757);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                    }
                    if (_letterSubType == StringTable.Get(374299))
                    {
                        d = StringTable.Get(7757).PadLeft(10) + InitM + InitBold + StringTable.Get(382583) + InitBoldRelease + InitSmallPageHeader + StringTable.Get(390592);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(7757);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(382683);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(7757);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(384775) + _dpId + StringTable.Get(7757).PadRight(12, ' ') + StringTable.Get(384812) + _clientId;
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(7757);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(390715);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(390871);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(7757);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                    }
                    if (_letterSubType == StringTable.Get(374330))
                    {
                        d = StringTable.Get(7757).PadLeft(10) + InitM + InitBold + StringTable.Get(382583) + InitBoldRelease + InitSmallPageHeader + StringTable.Get(390592);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(7757);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(382683);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(7757);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(384775) + _dpId + StringTable.Get(7757).PadRight(12, ' ') + StringTable.Get(384812) + _clientId;
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(7757);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(390715);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(390871);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(7757);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                    }
                    if (_letterSubType == StringTable.Get(374361))
                    {
                        d = StringTable.Get(7757).PadLeft(10) + InitM + InitBold + StringTable.Get(382583) + InitBoldRelease + InitSmallPageHeader + StringTable.Get(390994);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(7757);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(382683);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(7757);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(384775) + _dpId + StringTable.Get(7757).PadRight(12, ' ') + StringTable.Get(384812) + _clientId;
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(7757);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(391091);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(391269);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(7757);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                    }
                    if (_letterSubType == StringTable.Get(374386))
                    {
                        d = StringTable.Get(7757).PadLeft(10) + InitM + InitBold + StringTable.Get(382583) + InitBoldRelease + InitSmallPageHeader + StringTable.Get(391423);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(7757);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(382683);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(7757);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(384775) + _dpId + StringTable.Get(7757).PadRight(12, ' ') + StringTable.Get(384812) + _clientId;
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(7757);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(323911);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(391524);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                        d = StringTable.Get(7757);
                        m_objStringBuilder.AppendLine(d);
                        m_intLinesOnPage++;
                    }
                }
                // Letter types 378427 and 378374 print only the subject, a spacer and entry
                // 382683, with no closing spacer. Both are excluded from the opening and closing
                // underscore rules, so the default heading line, entry 7757, follows directly.
                if (letterType == StringTable.Get(378427))
                {
                    d = StringTable.Get(7757).PadLeft(10) + InitM + InitBold + StringTable.Get(382583) + InitBoldRelease + InitSmallPageHeader + StringTable.Get(391629);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(382683);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                }
                if (letterType == StringTable.Get(378374))
                {
                    d = StringTable.Get(7757).PadLeft(10) + InitM + InitBold + StringTable.Get(382583) + InitBoldRelease + InitSmallPageHeader + StringTable.Get(391676);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(382683);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                }
                // Letter type 379406 builds its subject from the arguments instead of the 382583
                // label: entry 106515, firstValue, entry 100592 and secondValue, all in one bold
                // bracket. It is the only block that reads secondValue. Its body repeats entry
                // 41249 before two fixed lines.
                if (letterType == StringTable.Get(379406))
                {
                    d = StringTable.Get(7757).PadLeft(10) + InitM + InitBold + StringTable.Get(106515) + firstValue + StringTable.Get(100592) + secondValue + InitBoldRelease + InitSmallPageHeader;
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(382683);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(41249);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(106691);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(106895);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                }
                // Letter type 379452 ends its body with two spacers. It has no rules, and its
                // heading line stays the default entry 7757, so three entry 7757 lines follow
                // entry 382683.
                if (letterType == StringTable.Get(379452))
                {
                    d = StringTable.Get(7757).PadLeft(10) + InitM + InitBold + StringTable.Get(382583) + InitBoldRelease + InitSmallPageHeader + StringTable.Get(391727);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(382683);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                }
                // Letter types 381359 and 382475 end their bodies with entry 391948 followed by
                // the whole, untrimmed _boId, so no length minimum applies here. 381359 prints one
                // more spacer after its subject than 382475, and neither gets any underscore rule.
                if (letterType == StringTable.Get(381359))
                {
                    d = StringTable.Get(7757).PadLeft(10) + InitM + InitBold + StringTable.Get(382583) + InitBoldRelease + InitSmallPageHeader + StringTable.Get(391863);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(382683);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(391948) + _boId;
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                }
                if (letterType == StringTable.Get(382475))
                {
                    d = StringTable.Get(7757).PadLeft(10) + InitM + InitBold + StringTable.Get(382583) + InitBoldRelease + InitSmallPageHeader + StringTable.Get(391993);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(382683);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(391948) + _boId;
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                }
                // Letter type 378051 prints the same whole-_boId line, followed by entry 392141.
                // It also skips the bold 382502 line before the address, but it gets both
                // underscore rules and a three-column heading.
                if (letterType == StringTable.Get(378051))
                {
                    d = StringTable.Get(7757).PadLeft(10) + InitM + InitBold + StringTable.Get(382583) + InitBoldRelease + InitSmallPageHeader + StringTable.Get(392040);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(382683);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(391948) + _boId;
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(392141);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                    d = StringTable.Get(7757);
                    m_objStringBuilder.AppendLine(d);
                    m_intLinesOnPage++;
                }
            }
            // This value is overwritten by the rule below or by the reset before the heading step,
            // so it never reaches the output unchanged.
            d = StringTable.Get(7757);
            // The nested inequality tests again act as one AND. The opening underscore rule is
            // left out for ten letter types: 368720, 369750, 392379, 374776, 378427, 378374,
            // 379452, 381359, 382475 and 366617. Every other letterType, including an unknown one,
            // gets it.
            if (letterType != StringTable.Get(368720))
            {
                if (letterType != StringTable.Get(369750))
                {
                    if (letterType != StringTable.Get(392379))
                    {
                        if (letterType != StringTable.Get(374776))
                        {
                            if (letterType != StringTable.Get(378427))
                            {
                                if (letterType != StringTable.Get(378374))
                                {
                                    if (letterType != StringTable.Get(379452))
                                    {
                                        if (letterType != StringTable.Get(381359))
                                        {
                                            if (letterType != StringTable.Get(382475))
                                            {
                                                if (letterType != StringTable.Get(366617))
                                                {
                                                    // The label is padded on the left with underscores
                                                    // to at least intPageNoPosition + 28 characters. For
                                                    // example, a intPageNoPosition of 80 gives a rule 108
                                                    // characters wide. The closing rule at 1292 uses the
                                                    // same width, so the two rules line up.
                                                    d = StringTable.Get(99608).PadLeft(intPageNoPosition + 13 + 15, '_');
                                                    m_objStringBuilder.AppendLine(d);
                                                    m_intLinesOnPage++;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The heading step always ends with exactly one append after all the tests. d starts
            // as entry 7757, and each matching case overwrites it, so a type with no case prints
            // that entry as its heading. Types needing two heading lines append the first inside
            // their branch and leave the second in d. Because these are independent ifs, a later
            // match would replace an earlier one.
            d = StringTable.Get(7757);
            if (letterType == StringTable.Get(366530))
            {
                d = StringTable.Get(392408);
            }
            if (letterType == StringTable.Get(167313))
            {
                // Widths made with PadRight alone are minimums: labels shorter than 6, 17, 18 and
                // 23 characters are padded, and a longer label shifts every later column to the
                // right. For example, a 4-character first label gains 2 spaces, while a
                // 9-character one is printed whole.
                d = StringTable.Get(392642).PadRight(6, ' ') + StringTable.Get(168636).PadRight(17, ' ') + StringTable.Get(392649).PadRight(18, ' ') + StringTable.Get(392678).PadRight(23, ' ') + StringTable.Get(392699);
                m_objStringBuilder.AppendLine(d);
                m_intLinesOnPage++;
                // The second heading line uses the same minimum widths as the first, so entries
                // 50939, 392720 and 103331 start in the same columns as the labels above them, as
                // long as no label exceeds its width.
                d = StringTable.Get(7757).PadRight(6, ' ') + StringTable.Get(50939).PadRight(17, ' ') + StringTable.Get(392720).PadRight(18, ' ') + StringTable.Get(103331).PadRight(23, ' ') + StringTable.Get(28320);
            }
            if (letterType == StringTable.Get(366590))
            {
                d = StringTable.Get(392751);
            }
            if (letterType == StringTable.Get(368670))
            {
                d = StringTable.Get(392997);
            }
            if (letterType == StringTable.Get(371271))
            {
                // The six columns have exact widths of 20, 8, 16, 12 and 25, then a right-aligned
                // 12, separated by entry 41249. PadRight(n).Substring(0, n) pads short labels and
                // cuts long ones, so a 24-character first label prints as its first 20 characters.
                // Letter types 371271, 373432, 371415 and 373576 all print this same line.
                d = StringTable.Get(392642).PadRight(20).Substring(0, 20) + StringTable.Get(41249) + StringTable.Get(393197).PadRight(8).Substring(0, 8) + StringTable.Get(41249) + StringTable.Get(301497).PadRight(16).Substring(0, 16) + StringTable.Get(41249) + StringTable.Get(329268).PadRight(12).Substring(0, 12) + StringTable.Get(41249) + StringTable.Get(125161).PadRight(25).Substring(0, 25) + StringTable.Get(41249) + StringTable.Get(393212).PadLeft(12).Substring(0, 12) + StringTable.Get(393221);
            }
            if (letterType == StringTable.Get(373432))
            {
                d = StringTable.Get(392642).PadRight(20).Substring(0, 20) + StringTable.Get(41249) + StringTable.Get(393197).PadRight(8).Substring(0, 8) + StringTable.Get(41249) + StringTable.Get(301497).PadRight(16).Substring(0, 16) + StringTable.Get(41249) + StringTable.Get(329268).PadRight(12).Substring(0, 12) + StringTable.Get(41249) + StringTable.Get(125161).PadRight(25).Substring(0, 25) + StringTable.Get(41249) + StringTable.Get(393212).PadLeft(12).Substring(0, 12) + StringTable.Get(393221);
            }
            if (letterType == StringTable.Get(371306))
            {
                // Letter types 371306 and 373467 share the single fixed heading 393274.
                d = StringTable.Get(393274);
            }
            if (letterType == StringTable.Get(373467))
            {
                d = StringTable.Get(393274);
            }
            if (letterType == StringTable.Get(371415))
            {
                d = StringTable.Get(392642).PadRight(20).Substring(0, 20) + StringTable.Get(41249) + StringTable.Get(393197).PadRight(8).Substring(0, 8) + StringTable.Get(41249) + StringTable.Get(301497).PadRight(16).Substring(0, 16) + StringTable.Get(41249) + StringTable.Get(329268).PadRight(12).Substring(0, 12) + StringTable.Get(41249) + StringTable.Get(125161).PadRight(25).Substring(0, 25) + StringTable.Get(41249) + StringTable.Get(393212).PadLeft(12).Substring(0, 12) + StringTable.Get(393221);
            }
            if (letterType == StringTable.Get(373576))
            {
                d = StringTable.Get(392642).PadRight(20).Substring(0, 20) + StringTable.Get(41249) + StringTable.Get(393197).PadRight(8).Substring(0, 8) + StringTable.Get(41249) + StringTable.Get(301497).PadRight(16).Substring(0, 16) + StringTable.Get(41249) + StringTable.Get(329268).PadRight(12).Substring(0, 12) + StringTable.Get(41249) + StringTable.Get(125161).PadRight(25).Substring(0, 25) + StringTable.Get(41249) + StringTable.Get(393212).PadLeft(12).Substring(0, 12) + StringTable.Get(393221);
            }
            if (letterType == StringTable.Get(372345))
            {
                // Letter types 372345 and 374179 append their first heading line here and leave
                // the second in d. Entry 7757 padded to 10 keeps at least 10 characters between
                // each first-column entry and the second-column entry.
                d = StringTable.Get(393442) + StringTable.Get(7757).PadRight(10, ' ') + StringTable.Get(393549);
                m_objStringBuilder.AppendLine(d);
                m_intLinesOnPage++;
                d = StringTable.Get(393594) + StringTable.Get(7757).PadRight(10, ' ') + StringTable.Get(393726);
            }
            if (letterType == StringTable.Get(374179))
            {
                d = StringTable.Get(393751) + StringTable.Get(7757).PadRight(10, ' ') + StringTable.Get(393549);
                m_objStringBuilder.AppendLine(d);
                m_intLinesOnPage++;
                d = StringTable.Get(393858) + StringTable.Get(7757).PadRight(10, ' ') + StringTable.Get(393726);
            }
            if (letterType == StringTable.Get(372444))
            {
                d = StringTable.Get(393990);
            }
            if (letterType == StringTable.Get(373041))
            {
                // Letter type 373041 shares first-column entries 393751 and 393858 with 374179,
                // but pairs them with 394196 and 394243 instead of 393549 and 393726.
                d = StringTable.Get(393751) + StringTable.Get(7757).PadRight(10, ' ') + StringTable.Get(394196);
                m_objStringBuilder.AppendLine(d);
                m_intLinesOnPage++;
                d = StringTable.Get(393858) + StringTable.Get(7757).PadRight(10, ' ') + StringTable.Get(394243);
            }
            if (letterType == StringTable.Get(373150))
            {
                d = StringTable.Get(394270);
            }
            if (letterType == StringTable.Get(373313))
            {
                // Letter type 373313 uses exact widths of 12, 12, 40, 12, 8 and 12. The fifth and
                // sixth columns are joined by entry 61302 instead of 41249, and the line ends with
                // entry 394540. Entry 394567 then becomes the second heading line.
                d = StringTable.Get(392642).PadRight(12, ' ').Substring(0, 12) + StringTable.Get(41249) + StringTable.Get(392678).PadRight(12, ' ').Substring(0, 12) + StringTable.Get(41249) + StringTable.Get(103331).PadRight(40, ' ').Substring(0, 40) + StringTable.Get(41249) + StringTable.Get(46055).PadRight(12, ' ').Substring(0, 12) + StringTable.Get(41249) + StringTable.Get(394512).PadRight(8, ' ').Substring(0, 8) + StringTable.Get(61302) + StringTable.Get(394519).PadRight(12, ' ').Substring(0, 12) + StringTable.Get(394540);
                m_objStringBuilder.AppendLine(d);
                m_intLinesOnPage++;
                d = StringTable.Get(394567);
            }
            if (letterType == StringTable.Get(374417))
            {
                // The four checks for sub types 374241, 374270, 374299 and 374330 build the same
                // line. Sub type 374210 has no case here, so it keeps the default entry 7757.
                if (_letterSubType == StringTable.Get(374241))
                {
                    // Entry 41249 appears twice in a row, the second copy padded right to 9
                    // characters. This leaves a wider gap between the 25-character column and
                    // entry 394592 than between the first two columns.
                    d = StringTable.Get(297295).PadRight(16, ' ') + StringTable.Get(41249) + StringTable.Get(103331).PadRight(25, ' ') + StringTable.Get(41249) + StringTable.Get(41249).PadRight(9, ' ') + StringTable.Get(394592);
                }
            }
            if (letterType == StringTable.Get(374417))
            {
                if (_letterSubType == StringTable.Get(374270))
                {
                    d = StringTable.Get(297295).PadRight(16, ' ') + StringTable.Get(41249) + StringTable.Get(103331).PadRight(25, ' ') + StringTable.Get(41249) + StringTable.Get(41249).PadRight(9, ' ') + StringTable.Get(394592);
                }
            }
            if (letterType == StringTable.Get(374417))
            {
                if (_letterSubType == StringTable.Get(374299))
                {
                    d = StringTable.Get(297295).PadRight(16, ' ') + StringTable.Get(41249) + StringTable.Get(103331).PadRight(25, ' ') + StringTable.Get(41249) + StringTable.Get(41249).PadRight(9, ' ') + StringTable.Get(394592);
                }
            }
            if (letterType == StringTable.Get(374417))
            {
                if (_letterSubType == StringTable.Get(374330))
                {
                    d = StringTable.Get(297295).PadRight(16, ' ') + StringTable.Get(41249) + StringTable.Get(103331).PadRight(25, ' ') + StringTable.Get(41249) + StringTable.Get(41249).PadRight(9, ' ') + StringTable.Get(394592);
                }
            }
            // This combined condition tests the same thing as the nested form used for the other
            // sub types.
            if (letterType == StringTable.Get(374417) && _letterSubType == StringTable.Get(374361))
            {
                d = StringTable.Get(394685);
            }
            if (letterType == StringTable.Get(374417) && _letterSubType == StringTable.Get(374386))
            {
                // The first column is exactly 16 characters and the second exactly 25, cut or
                // padded as needed. Entry 394861 separates them, and entry 7757 padded to 9 adds a
                // gap before the closing entry 394894.
                d = StringTable.Get(324071).PadRight(16).Substring(0, 16) + StringTable.Get(394861) + StringTable.Get(103331).PadRight(25).Substring(0, 25) + StringTable.Get(41249) + StringTable.Get(7757).PadRight(9, ' ') + StringTable.Get(394894);
            }
            if (letterType == StringTable.Get(379406))
            {
                // Letter type 379406 uses no fixed column widths. Entry 7757 padded left to at
                // least 8, 2, 9, 2, 30, 5 and 2 characters makes the gaps, so a longer label moves
                // everything after it to the right.
                d = StringTable.Get(104244) + StringTable.Get(7757).PadLeft(8, ' ') + StringTable.Get(107087) + StringTable.Get(7757).PadLeft(2, ' ') + StringTable.Get(107096) + StringTable.Get(7757).PadLeft(9, ' ') + StringTable.Get(107111) + StringTable.Get(7757).PadLeft(2, ' ') + StringTable.Get(107124) + StringTable.Get(7757).PadLeft(30, ' ') + StringTable.Get(107167) + StringTable.Get(7757).PadLeft(5, ' ') + StringTable.Get(379437) + StringTable.Get(7757).PadLeft(2, ' ') + StringTable.Get(107199);
            }
            if (letterType == StringTable.Get(378051))
            {
                // Letter type 378051 prints three columns of exactly 30 characters each, separated
                // by entry 41249, and ends the line with entry 394941.
                d = StringTable.Get(299819).PadRight(30, ' ').Substring(0, 30) + StringTable.Get(41249) + StringTable.Get(299862).PadRight(30, ' ').Substring(0, 30) + StringTable.Get(41249) + StringTable.Get(299881).PadRight(30, ' ').Substring(0, 30) + StringTable.Get(394941);
            }
            // This append runs on every call, so the heading step always adds one line, or two for
            // the types that appended a first heading line above.
            m_objStringBuilder.AppendLine(d);
            m_intLinesOnPage++;
            // The closing rule is left out for six letter types: 374776, 378427, 378374, 379452,
            // 381359 and 382475. Types 369750, 392379 and 366617 have no opening rule but do get
            // this closing one.
            if (letterType != StringTable.Get(374776))
            {
                if (letterType != StringTable.Get(378427))
                {
                    if (letterType != StringTable.Get(378374))
                    {
                        if (letterType != StringTable.Get(379452))
                        {
                            if (letterType != StringTable.Get(381359))
                            {
                                if (letterType != StringTable.Get(382475))
                                {
                                    d = StringTable.Get(99608).PadLeft(intPageNoPosition + 13 + 15, '_');
                                    // For letterType 368720, or whenever _letterSubType equals
                                    // entry 374210 whatever the letterType, entry 7757 is printed
                                    // in place of the underscore rule. The line count still rises
                                    // by one.
                                    if (letterType == StringTable.Get(368720) || _letterSubType == StringTable.Get(374210))
                                    {
                                        d = StringTable.Get(7757);
                                    }
                                    m_objStringBuilder.AppendLine(d);
                                    m_intLinesOnPage++;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
