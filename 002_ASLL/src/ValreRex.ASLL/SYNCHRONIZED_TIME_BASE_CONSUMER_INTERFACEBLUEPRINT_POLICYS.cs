/*
 * Serializes and parses an element whose content is an ordered, repeatable choice among three
 * blueprint-policy element kinds, all kept in one list of ARObjectBase. Writing emits the start
 * tag, then each list item under the element name that matches its runtime type, then the end
 * marker. Reading uses a shared scanner positioned just after the start tag's name. On each pass
 * it tries the three child names in a fixed order at the current position and hands a matched
 * child to that type's FromXml_Internal. It then checks the child's closing tag and stops at the
 * first position where no name matches.
 */
using StreamParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACEBLUEPRINT_POLICYS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Derived from: <xs:element ref="BLUEPRINT-POLICYS" /> 
    /// </summary>
    public unsafe partial class SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACEBLUEPRINT_POLICYS 
    {
        /// <summary>
        /// Derived from: <xs:choice minOccurs="0" maxOccurs="unbounded"><xs:element name="BLUEPRINT-POLICY-LIST" type="BLUEPRINT-POLICY-LIST" /><xs:element name="BLUEPRINT-POLICY-NOT-MODIFIABLE" type="BLUEPRINT-POLICY-NOT-MODIFIABLE" /><xs:element name="BLUEPRINT-POLICY-SINGLE" type="BLUEPRINT-POLICY-SINGLE" /></xs:choice> 
        /// </summary>
        protected List<ARObjectBase> m_Choice;

        /// <summary>
        /// Derived from: <xs:choice minOccurs="0" maxOccurs="unbounded"><xs:element name="BLUEPRINT-POLICY-LIST" type="BLUEPRINT-POLICY-LIST" /><xs:element name="BLUEPRINT-POLICY-NOT-MODIFIABLE" type="BLUEPRINT-POLICY-NOT-MODIFIABLE" /><xs:element name="BLUEPRINT-POLICY-SINGLE" type="BLUEPRINT-POLICY-SINGLE" /></xs:choice>
        /// </summary>
        public List<ARObjectBase> Choice { get { return m_Choice; } set { m_Choice = value; } }

        #region Write Method
        /// <summary>
        /// Write XmlWriter based stream.
        /// </summary>
		/// <param name="sbXml">A <see cref="XmlStreamWriter">XmlStreamWriter</see> to be written to.</param>
        /// <param name="sTag">Tag to write.</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Writes the whole element; the line break after it comes only from this public entry,
            // because ToXml_Internal stops at the end marker.
            ToXml_Internal(sbXml, sTag);

            sbXml.Append((char)13, (char)10);
        }

        internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room before appending the opening tag as two, one, the tag length and two
            // more, so the 17-character tag BLUEPRINT-POLICYS asks for 22 additional units.
            int iCapacity = 2 + 1 + sTag.Length + 2;
            sbXml.ReserveAdditionalCapacity((uint)iCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', (char)13, (char)10);

            {
                // A null list still produces the start tag and the end marker, with no children
                // between them.
                if (m_Choice != null)
                {
                    foreach (ARObjectBase o in m_Choice)
                    {

                        // Each item is tested against all three types in turn and written under
                        // the element name of the type it is; an item of none of these types, or a
                        // null item, writes nothing, since as yields null for both.
                        BLUEPRINT_POLICY_LIST t = o as BLUEPRINT_POLICY_LIST;
                        if (t != null)
                            t.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                        BLUEPRINT_POLICY_NOT_MODIFIABLE y = o as BLUEPRINT_POLICY_NOT_MODIFIABLE;
                        if (y != null)
                            y.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                        BLUEPRINT_POLICY_SINGLE i = o as BLUEPRINT_POLICY_SINGLE;
                        if (i != null)
                            i.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                    }
                }
            }
            sbXml.WriteEndMarker(sTag);
        }
        #endregion // Write Method

        #region Read Method
        /// <summary>
        /// Create instance with values from Xml text.
        /// </summary>
        /// <param name="sXml">A text with Xml contents.</param>
        /// <returns>Instance of <see cref="this">SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACEBLUEPRINT_POLICYS</see>.</returns>
        public static SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACEBLUEPRINT_POLICYS FromXml(string sXml)
        {
            // The scanner is created over the text with the root element name and is disposed when
            // parsing returns; the end-tag flag from FromXml_Internal is not used here.
            using (StreamParser s = new StreamParser(sXml, "BLUEPRINT-POLICYS", false))
            {
                bool b;
                return FromXml_Internal(s, out b);
            }
        }

        /// <summary>
        /// Create instance with values from Xml text.
        /// </summary>
        /// <param name="sXml">A text with Xml contents.</param>
        /// <returns>Instance of <see cref="this">SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACEBLUEPRINT_POLICYS</see>.</returns>
        internal static SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACEBLUEPRINT_POLICYS FromXml_Internal(StreamParser s, out bool bScanEndTag)
        {
            // Precondition: s.Pos points just past the element's name in its start tag, which the
            // child calls below arrange by advancing past the '<' and the name before delegating.
            SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACEBLUEPRINT_POLICYS o = new SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACEBLUEPRINT_POLICYS();
            bScanEndTag = true;
            // A '>' right after the name ends the start tag and means content follows; anything
            // else goes to ScanTag, whose result decides whether content and an end tag are
            // scanned and is passed back to the caller in bScanEndTag.
            if (s.CharBuffer[s.Pos] == '>')
                s.Pos += 1;
            else
                bScanEndTag = s.ScanTag();

            if (bScanEndTag)
            {

                {
                    // Each pass reads at most one child; the three names are tried in a fixed
                    // order, and the first match ends the attempts for that pass.
                    while (true)
                    {
                        s.ScanWhitespace();
                        ARObjectBase t = null;
                        {

                            // The candidate name is pushed onto the scanner's stack before
                            // matching and popped afterwards whether or not it matched, so Depth
                            // is unchanged at the end of the block.
                            s.Depth += 1;
                            s.Stack[s.Depth] = "BLUEPRINT-POLICY-LIST"; // Just to mark which tag this is
                            // 23 is one more than the 22 positions the start-tag check reads: the
                            // '<' plus the 21-character name.
                            s.ReserveByte(23);

                            // Matches only when the '<', the character at offset 18 and fixed
                            // constants, compared four positions per long, agree with the text at
                            // Pos, and ScanExpectedStartTag(22) accepts what follows the name; a
                            // mismatch on the single-character tests skips the long comparisons.
                            if ((s.GetUShort(s.Pos) == '<') && (s.GetUShort(s.Pos + 18) == 'L') && (s.GetLong(s.Pos + 1) == 0x00450055004C0042L) && (s.GetLong(s.Pos + 5) == 0x004E004900520050L) && (s.GetLong(s.Pos + 9) == 0x004F0050002D0054L) && (s.GetLong(s.Pos + 13) == 0x005900430049004CL)
                                    && (s.GetLong(s.Pos + 17) == 0x00530049004C002DL) && (s.GetUShort(s.Pos + 21) == 84) && s.ScanExpectedStartTag(22))
                            {
                                {
                                    // Skips the '<' and the name, leaving Pos where the child's
                                    // FromXml_Internal expects it.
                                    s.Pos += 22;
                                    if (t != null)
                                        throw new XmlScanException(Error.ERR_MixedChoice, "BLUEPRINT-POLICY-LIST", s.Location);
                                    bool bSS;
                                    // bSS reports whether the child had content and so still has
                                    // an end tag to consume here.
                                    t = BLUEPRINT_POLICY_LIST.FromXml_Internal(s, out bSS);

                                    if (bSS)
                                    {
                                        s.ReserveByte(24);
                                        // Compares the closing tag at Pos with fixed constants,
                                        // two positions per uint and four per long; any difference
                                        // is reported through throwError with the child's name.
                                        if ((s.GetUInt(s.Pos + 0) != 0x002F003C) || (s.GetLong(s.Pos + 2) != 0x00450055004C0042L) || (s.GetLong(s.Pos + 6) != 0x004E004900520050L) || (s.GetLong(s.Pos + 10) != 0x004F0050002D0054L) || (s.GetLong(s.Pos + 14) != 0x005900430049004CL)
                                                || (s.GetLong(s.Pos + 18) != 0x00530049004C002DL) || (s.GetUShort(s.Pos + 22) != 84))
                                        {
                                            s.throwError("BLUEPRINT-POLICY-LIST");
                                        }

                                        // 23 skips the '</' and the 21-character name.
                                        s.Pos += (23);

                                        // A '>' directly after the name closes the tag; otherwise
                                        // ScanEndTag consumes the rest of it.
                                        if (s.CharBuffer[s.Pos] == '>')
                                            s.Pos += 1;
                                        else
                                            s.ScanEndTag();
                                    }
                                }
                            }
                            s.Depth -= 1; // Remove tag-recording
                        }

                        // Tried only when no earlier alternative matched on this pass; the same
                        // push, check, delegate and end-tag steps apply, sized for the
                        // 31-character name: 32 for '<' plus the name and 33 for '</' plus the
                        // name.
                        if (t == null)
                        {

                            s.Depth += 1;
                            s.Stack[s.Depth] = "BLUEPRINT-POLICY-NOT-MODIFIABLE"; // Just to mark which tag this is
                            s.ReserveByte(33);

                            if ((s.GetUShort(s.Pos) == '<') && (s.GetUShort(s.Pos + 18) == 'N') && (s.GetLong(s.Pos + 1) == 0x00450055004C0042L) && (s.GetLong(s.Pos + 5) == 0x004E004900520050L) && (s.GetLong(s.Pos + 9) == 0x004F0050002D0054L) && (s.GetLong(s.Pos + 13) == 0x005900430049004CL)
                                    && (s.GetLong(s.Pos + 17) == 0x0054004F004E002DL) && (s.GetLong(s.Pos + 21) == 0x0044004F004D002DL) && (s.GetLong(s.Pos + 25) == 0x0041004900460049L) && (s.GetUInt(s.Pos + 29) == 0x004C0042) && (s.GetUShort(s.Pos + 31) == 69) && s.ScanExpectedStartTag(32))
                            {
                                {
                                    s.Pos += 32;
                                    if (t != null)
                                        throw new XmlScanException(Error.ERR_MixedChoice, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.Location);
                                    bool bSS;
                                    t = BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXml_Internal(s, out bSS);

                                    if (bSS)
                                    {
                                        s.ReserveByte(34);
                                        if ((s.GetUInt(s.Pos + 0) != 0x002F003C) || (s.GetLong(s.Pos + 2) != 0x00450055004C0042L) || (s.GetLong(s.Pos + 6) != 0x004E004900520050L) || (s.GetLong(s.Pos + 10) != 0x004F0050002D0054L) || (s.GetLong(s.Pos + 14) != 0x005900430049004CL)
                                                || (s.GetLong(s.Pos + 18) != 0x0054004F004E002DL) || (s.GetLong(s.Pos + 22) != 0x0044004F004D002DL) || (s.GetLong(s.Pos + 26) != 0x0041004900460049L) || (s.GetUInt(s.Pos + 30) != 0x004C0042) || (s.GetUShort(s.Pos + 32) != 69))
                                        {
                                            s.throwError("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                        }

                                        s.Pos += (33);

                                        if (s.CharBuffer[s.Pos] == '>')
                                            s.Pos += 1;
                                        else
                                            s.ScanEndTag();
                                    }
                                }
                            }
                            s.Depth -= 1; // Remove tag-recording
                        }

                        // The last alternative follows the same steps for the 23-character name:
                        // 24 for '<' plus the name and 25 for '</' plus the name.
                        if (t == null)
                        {

                            s.Depth += 1;
                            s.Stack[s.Depth] = "BLUEPRINT-POLICY-SINGLE"; // Just to mark which tag this is
                            s.ReserveByte(25);

                            if ((s.GetUShort(s.Pos) == '<') && (s.GetUShort(s.Pos + 18) == 'S') && (s.GetLong(s.Pos + 1) == 0x00450055004C0042L) && (s.GetLong(s.Pos + 5) == 0x004E004900520050L) && (s.GetLong(s.Pos + 9) == 0x004F0050002D0054L) && (s.GetLong(s.Pos + 13) == 0x005900430049004CL)
                                    && (s.GetLong(s.Pos + 17) == 0x004E00490053002DL) && (s.GetUInt(s.Pos + 21) == 0x004C0047) && (s.GetUShort(s.Pos + 23) == 69) && s.ScanExpectedStartTag(24))
                            {
                                {
                                    s.Pos += 24;
                                    if (t != null)
                                        throw new XmlScanException(Error.ERR_MixedChoice, "BLUEPRINT-POLICY-SINGLE", s.Location);
                                    bool bSS;
                                    t = BLUEPRINT_POLICY_SINGLE.FromXml_Internal(s, out bSS);

                                    if (bSS)
                                    {
                                        s.ReserveByte(26);
                                        if ((s.GetUInt(s.Pos + 0) != 0x002F003C) || (s.GetLong(s.Pos + 2) != 0x00450055004C0042L) || (s.GetLong(s.Pos + 6) != 0x004E004900520050L) || (s.GetLong(s.Pos + 10) != 0x004F0050002D0054L) || (s.GetLong(s.Pos + 14) != 0x005900430049004CL)
                                                || (s.GetLong(s.Pos + 18) != 0x004E00490053002DL) || (s.GetUInt(s.Pos + 22) != 0x004C0047) || (s.GetUShort(s.Pos + 24) != 69))
                                        {
                                            s.throwError("BLUEPRINT-POLICY-SINGLE");
                                        }

                                        s.Pos += (25);

                                        if (s.CharBuffer[s.Pos] == '>')
                                            s.Pos += 1;
                                        else
                                            s.ScanEndTag();
                                    }
                                }
                            }
                            s.Depth -= 1; // Remove tag-recording
                        }

                        // No alternative matched at this position, so the choice sequence ends and
                        // whatever text is there is left for the caller.
                        if (t == null)
                        {
                            break;
                        }

                        // The list is created on the first child, so an element with no children
                        // leaves Choice null rather than empty.
                        if (o.m_Choice == null)
                            o.m_Choice = new List<ARObjectBase>();
                        o.m_Choice.Add(t);
                    }

                    // Shrinks the list's capacity to its count once no more items will be added.
                    if (o.m_Choice != null)
                        o.m_Choice.TrimExcess();
                }
                // Skips whitespace after the content, before the caller checks for the end tag.
                s.ScanWhitespace();
            }
            else
                s.ScanWhitespace();

            return o;
        }
        #endregion // ReadMethod
    }
}
