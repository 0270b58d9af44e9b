/*
 * Converts a list of SHORT-NAME-FRAGMENT child elements to and from XML text. The writer emits the
 * wrapper tag around each non-null fragment's own output. The reader moves a shared scanner
 * forward: it matches "<SHORT-NAME-FRAGMENT" by comparing groups of characters, lets
 * SHORT_NAME_FRAGMENT parse the element's contents, and then reads the fragment's closing tag when
 * that reader leaves it open. Position, tag stack and buffer all live in the scanner, so every
 * step must advance the position by exactly the characters it consumed.
 */
using ValreRex.Xml.Dialects.File_LOG_AND_TRACE_INSTANTIATIONSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

namespace ValreRex.ASLL;

public partial class LOG_AND_TRACE_INSTANTIATIONSHORT_NAME_FRAGMENTS
{
        //--------------------------------------------------------------------
        // Properties
        //--------------------------------------------------------------------
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        /// <summary>
        /// Null means no fragment was read or none is to be written. Both directions handle null
        /// without error.
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return this.m_SHORT_NAME_FRAGMENT; }
            set { this.m_SHORT_NAME_FRAGMENT = value; }
        }

        /// <summary>
        /// Same output as ToXmlLogAndTrace_Instantiation followed by CR LF, so the next output
        /// starts on a new line.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            this.ToXmlLogAndTrace_Instantiation(sbXml, sTag);
            sbXml.Append('\r');
            sbXml.Append('\n');
        }

        internal void ToXmlLogAndTrace_Instantiation(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int iSize;

            // Reserves room for the tag and its angle brackets in one call, before any append.
            iSize = 5 + sTag.Length;
            sbXml.ReserveAdditional((uint)iSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>');
            sbXml.Append('\r');
            sbXml.Append('\n');
            // A null list or null entries are skipped, so an empty list still writes an opening
            // and closing wrapper tag with a line break between them.
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT oSHORT_NAME_FRAGMENT in this.m_SHORT_NAME_FRAGMENT)
                {
                    if (oSHORT_NAME_FRAGMENT != null)
                        oSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append('>');
        }

        /// <summary>
        /// Uses "SHORT-NAME-FRAGMENTS" as the wrapper tag for the scanner. The scanner is disposed
        /// by the using block, and the closing-tag flag is ignored.
        /// </summary>
        public static LOG_AND_TRACE_INSTANTIATIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            const string sTagSHORT_NAME_FRAGMENTS = "SHORT-NAME-FRAGMENTS";

            using (global::Native.XmlStreamScanner sr = new global::Native.XmlStreamScanner(sXml, sTagSHORT_NAME_FRAGMENTS, false))
            {
                bool bScanEndTag;

                return LOG_AND_TRACE_INSTANTIATIONSHORT_NAME_FRAGMENTSFromXml(sr, out bScanEndTag);
            }
        }

        /// <summary>
        /// Called with the scanner just past the wrapper's tag name. It returns with the wrapper's
        /// closing tag unread and sets bScanEndTag to true when the caller must consume it. That is
        /// the same rule this method follows for each fragment's flag.
        /// </summary>
        internal unsafe static LOG_AND_TRACE_INSTANTIATIONSHORT_NAME_FRAGMENTS LOG_AND_TRACE_INSTANTIATIONSHORT_NAME_FRAGMENTSFromXml(global::Native.XmlStreamScanner sr, out bool bScanEndTag)
        {
            LOG_AND_TRACE_INSTANTIATIONSHORT_NAME_FRAGMENTS o = new LOG_AND_TRACE_INSTANTIATIONSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;
            // A '>' here means the opening tag ended cleanly. Otherwise BScanEndTag handles the
            // rest of the tag, and a false result means no child content is parsed.
            if (*(char*)(sr.m_pData + sr.m_iPos) == '>')
                sr.m_iPos += 1;
            else
                bScanEndTag = sr.BScanEndTag();
            if (bScanEndTag == true)
            {
                // The child tag name is pushed for the duration of the loop and popped after it.
                // Every exit from the loop reaches that pop.
                sr.m_iTagStackIndex++;
                sr.m_aTagStack[sr.m_iTagStackIndex] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    sr.ScanSpaces();
                    // 21 characters cover '<', the 19-character name at offsets 1 to 19, and the
                    // character at offset 20 used by BCheckTagEnd.
                    sr.Reserve(21);
                    // Each ulong holds four 16-bit characters, so offsets 1, 5, 9 and 13 compare
                    // "SHOR", "T-NA", "ME-F" and "RAGM". A uint at 17 checks "EN" and a ushort at
                    // 19 checks "T". A mismatch anywhere leaves a non-zero bit in the OR.
                    // BCheckTagEnd(20) then rejects a name that continues past the 19 characters.
                    if
                    (
                        *(char*)(sr.m_pData + sr.m_iPos + 0) == '<'
                        &&  *(char*)(sr.m_pData + sr.m_iPos + 1) == 'S'
                        &&
                        (
                            *(ulong*)(sr.m_pData + sr.m_iPos + 1)
                                ^ (((ulong)'S') << 0*16 | ((ulong)'H') << 1*16 | ((ulong)'O') << 2*16 | ((ulong)'R') << 3*16)
                            | *(ulong*)(sr.m_pData + sr.m_iPos + 5)
                                ^ (((ulong)'T') << 0*16 | ((ulong)'-') << 1*16 | ((ulong)'N') << 2*16 | ((ulong)'A') << 3*16)
                            | *(ulong*)(sr.m_pData + sr.m_iPos + 9)
                                ^ (((ulong)'M') << 0*16 | ((ulong)'E') << 1*16 | ((ulong)'-') << 2*16 | ((ulong)'F') << 3*16)
                            | *(ulong*)(sr.m_pData + sr.m_iPos + 13)
                                ^ (((ulong)'R') << 0*16 | ((ulong)'A') << 1*16 | ((ulong)'G') << 2*16 | ((ulong)'M') << 3*16)
                            | (ulong)(*(uint*)(sr.m_pData + sr.m_iPos + 17) - ((uint)'E' | (uint)'N' << 16))
                            | (ulong)(*(ushort*)(sr.m_pData + sr.m_iPos + 19) - ((ushort)'T'))
                        ) == 0
                        && sr.BCheckTagEnd(20)
                    )
                    {
                        // Moves past '<' and the 19-character name, so the fragment reader starts
                        // where its attributes or '>' begin.
                        sr.m_iPos += 20;
                        if (o.SHORT_NAME_FRAGMENT == null)
                            o.SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        bool bScanEndTagSHORT_NAME_FRAGMENT;
                        o.SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.SHORT_NAME_FRAGMENTFromXml(sr, out bScanEndTagSHORT_NAME_FRAGMENT));
                        // A true flag from the fragment reader means its closing tag is unread.
                        // This block checks it is "</SHORT-NAME-FRAGMENT" and otherwise calls
                        // ErrorUnexpectedEndTag with the expected name.
                        if (bScanEndTagSHORT_NAME_FRAGMENT == true)
                        {
                            // 22 characters cover "</", the 19-character name and one following
                            // character.
                            sr.Reserve(22);
                            if
                            (
                                (
                                    (uint)(*(uint*)(sr.m_pData + sr.m_iPos + 0) - (((uint)'<') | ((uint)'/') << 16))
                                    | (*(ulong*)(sr.m_pData + sr.m_iPos + 2)
                                        ^ (((ulong)'S') << 0*16 | ((ulong)'H') << 1*16 | ((ulong)'O') << 2*16 | ((ulong)'R') << 3*16))
                                    | (*(ulong*)(sr.m_pData + sr.m_iPos + 6)
                                        ^ (((ulong)'T') << 0*16 | ((ulong)'-') << 1*16 | ((ulong)'N') << 2*16 | ((ulong)'A') << 3*16))
                                    | (*(ulong*)(sr.m_pData + sr.m_iPos + 10)
                                        ^ (((ulong)'M') << 0*16 | ((ulong)'E') << 1*16 | ((ulong)'-') << 2*16 | ((ulong)'F') << 3*16))
                                    | (*(ulong*)(sr.m_pData + sr.m_iPos + 14)
                                        ^ (((ulong)'R') << 0*16 | ((ulong)'A') << 1*16 | ((ulong)'G') << 2*16 | ((ulong)'M') << 3*16))
                                    | (ulong)(*(uint*)(sr.m_pData + sr.m_iPos + 18) - ((uint)'E' | (uint)'N' << 16))
                                    | (ulong)(*(ushort*)(sr.m_pData + sr.m_iPos + 20) - ((ushort)'T'))
                                ) != 0
                            )
                                sr.ErrorUnexpectedEndTag("SHORT-NAME-FRAGMENT");
                            // 21 is "</" plus the name. What follows must be '>' or is handed to
                            // ScanEndTag.
                            sr.m_iPos += 21;
                            if (*(char*)(sr.m_pData + sr.m_iPos) == '>')
                                sr.m_iPos += 1;
                            else
                                sr.ScanEndTag();
                        }
                   }
                    else
                        break;
                }
                // The list is created only on the first match, so it is null when the wrapper had
                // no fragments.
                if (o.SHORT_NAME_FRAGMENT != null)
                    o.SHORT_NAME_FRAGMENT.TrimExcess();
                // Any non-matching content ends the loop, typically the wrapper's closing tag,
                // which is left in place for the caller.
                sr.m_iTagStackIndex--;
                sr.ScanSpaces();
            } else {
                sr.ScanSpaces();
            }
            return o;
        }
}
