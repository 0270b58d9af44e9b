/*
 * Serializes and parses an element that holds a repeatable sequence of SHORT-NAME-FRAGMENT
 * children, kept in one typed list. Writing emits the start tag, each non-null list item under the
 * child name, then the end marker. Reading uses a shared scanner positioned just after the start
 * tag's name and repeatedly matches the child start tag. SHORT_NAME_FRAGMENT.FromXml_Internal
 * reads each child, its closing tag is verified, and reading stops at the first position that is
 * not a child start tag.
 */
using StreamParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Derived from: <xs:element ref="SHORT-NAME-FRAGMENTS" /> 
    /// </summary>
    public unsafe partial class SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACESHORT_NAME_FRAGMENTS 
    {
        /// <summary>
        /// Derived from: <xs:element minOccurs="0" maxOccurs="unbounded" name="SHORT-NAME-FRAGMENT" type="SHORT-NAME-FRAGMENT" /> 
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        /// <summary>
        /// Derived from: <xs:element minOccurs="0" maxOccurs="unbounded" name="SHORT-NAME-FRAGMENT" type="SHORT-NAME-FRAGMENT" />
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

        #region Write Method
        /// <summary>
        /// Write XmlWriter based stream.
        /// </summary>
		/// <param name="sbXml">A <see cref="XmlStreamWriter">XmlStreamWriter</see> to be written to.</param>
        /// <param name="sTag">Tag to write.</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Writes the whole element; only this public entry appends the CR LF after the end
            // marker.
            ToXml_Internal(sbXml, sTag);

            sbXml.Append((char)13, (char)10);
        }

        internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag)
        {
            // For the 20-character tag SHORT-NAME-FRAGMENTS this reserves 2 + 1 + 20 + 2 = 25
            // additional units.
            int iCapacity = 2 + 1 + sTag.Length + 2;
            sbXml.ReserveAdditionalCapacity((uint)iCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', (char)13, (char)10);

            {
                if (m_SHORT_NAME_FRAGMENT != null)
                {
                    foreach (SHORT_NAME_FRAGMENT o in m_SHORT_NAME_FRAGMENT)
                    {
                        // Null entries are skipped and produce no output.
                        if (o != null)
                            o.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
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
        /// <returns>Instance of <see cref="this">SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACESHORT_NAME_FRAGMENTS</see>.</returns>
        public static SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            // The scanner is created over the text with the root element name and is disposed on
            // return; the end-tag flag is not used here.
            using (StreamParser s = new StreamParser(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool b;
                return FromXml_Internal(s, out b);
            }
        }

        /// <summary>
        /// Create instance with values from Xml text.
        /// </summary>
        /// <param name="sXml">A text with Xml contents.</param>
        /// <returns>Instance of <see cref="this">SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACESHORT_NAME_FRAGMENTS</see>.</returns>
        internal static SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACESHORT_NAME_FRAGMENTS FromXml_Internal(StreamParser s, out bool bScanEndTag)
        {
            SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACESHORT_NAME_FRAGMENTS o = new SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACESHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' right after the name means content follows; otherwise ScanTag decides, and its
            // result is returned to the caller as bScanEndTag.
            if (s.CharBuffer[s.Pos] == '>')
                s.Pos += 1;
            else
                bScanEndTag = s.ScanTag();

            if (bScanEndTag)
            {
                // The child name is pushed once for the whole loop and popped after it, since only
                // one child name can occur here.
                s.Depth += 1;
                s.Stack[s.Depth] = "SHORT-NAME-FRAGMENT"; // Just to mark which tag this is
                {
                    while (true)
                    {
                        s.ScanWhitespace();
                        // 21 is one more than the 20 positions the start-tag check reads: the '<'
                        // plus the 19-character name.
                        s.ReserveByte(21);

                        // Matches when the '<' and fixed constants, compared four positions per
                        // long, agree with the text at Pos and ScanExpectedStartTag(20) accepts
                        // what follows; any other text ends the loop.
                        if ((s.GetUShort(s.Pos) == '<') && (s.GetUShort(s.Pos + 1) == 'S') && (s.GetLong(s.Pos + 1) == 0x0052004F00480053L) && (s.GetLong(s.Pos + 5) == 0x0041004E002D0054L) && (s.GetLong(s.Pos + 9) == 0x0046002D0045004DL) && (s.GetLong(s.Pos + 13) == 0x004D004700410052L)
                                && (s.GetUInt(s.Pos + 17) == 0x004E0045) && (s.GetUShort(s.Pos + 19) == 84) && s.ScanExpectedStartTag(20))
                        {
                            {
                                // Skips the '<' and the name so the child's parser starts just
                                // after the name.
                                s.Pos += 20;
                                bool bSS;
                                // The list is created on the first child, so an element with no
                                // children leaves the property null.
                                if (o.m_SHORT_NAME_FRAGMENT == null)
                                    o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                                // The child is added before its closing tag is verified; a
                                // mismatched closing tag then throws through throwError.
                                o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_Internal(s, out bSS));

                                if (bSS)
                                {
                                    s.ReserveByte(22);
                                    // Compares the closing tag at Pos with fixed constants only
                                    // when the child reported content via bSS.
                                    if ((s.GetUInt(s.Pos + 0) != 0x002F003C) || (s.GetLong(s.Pos + 2) != 0x0052004F00480053L) || (s.GetLong(s.Pos + 6) != 0x0041004E002D0054L) || (s.GetLong(s.Pos + 10) != 0x0046002D0045004DL) || (s.GetLong(s.Pos + 14) != 0x004D004700410052L)
                                            || (s.GetUInt(s.Pos + 18) != 0x004E0045) || (s.GetUShort(s.Pos + 20) != 84))
                                    {
                                        s.throwError("SHORT-NAME-FRAGMENT");
                                    }

                                    // 21 skips the '</' and the 19-character name.
                                    s.Pos += (21);

                                    if (s.CharBuffer[s.Pos] == '>')
                                        s.Pos += 1;
                                    else
                                        s.ScanEndTag();
                                }
                            }
                        }
                        else
                        {
                            // The first position that is not a child start tag ends the sequence,
                            // and Pos is left on it.
                            break;
                        }
                    }
                    // Shrinks the list's capacity to its count after the last child is added.
                    if (o.m_SHORT_NAME_FRAGMENT != null)
                        o.m_SHORT_NAME_FRAGMENT.TrimExcess();

                }
                // Pops the name pushed before the loop, restoring Depth.
                s.Depth -= 1; // Remove tag-recording
                s.ScanWhitespace();
            }
            else
                s.ScanWhitespace();

            return o;
        }
        #endregion // ReadMethod
    }
}
