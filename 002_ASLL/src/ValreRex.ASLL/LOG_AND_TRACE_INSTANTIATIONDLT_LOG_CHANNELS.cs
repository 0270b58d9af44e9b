/*
 * Converts a list of DLT-LOG-CHANNEL child elements to and from XML text. Writing opens the
 * wrapper tag, has each non-null list entry write itself, then closes the wrapper. Reading uses
 * the shared scanner: it matches each "<DLT-LOG-CHANNEL" start by comparing whole characters at
 * the scanner's position, hands the element to DLT_LOG_CHANNEL's reader, and reads that child's
 * closing tag when the child asks for it. The scanner's position, tag stack and buffer are shared
 * state, so each step must leave the position exactly after what it consumed.
 */
using ValreRex.Xml.Dialects.File_LOG_AND_TRACE_INSTANTIATIONDLT_LOG_CHANNELS;
using System.Collections.Generic;

namespace ValreRex.ASLL;

public partial class LOG_AND_TRACE_INSTANTIATIONDLT_LOG_CHANNELS
{
        //--------------------------------------------------------------------
        // Properties
        //--------------------------------------------------------------------
        protected List<DLT_LOG_CHANNEL> m_DLT_LOG_CHANNEL;

        /// <summary>
        /// Stays null when reading finds no child element, and the writers treat null the same as
        /// an empty list.
        /// </summary>
        public List<DLT_LOG_CHANNEL> DLT_LOG_CHANNEL
        {
            get { return this.m_DLT_LOG_CHANNEL; }
            set { this.m_DLT_LOG_CHANNEL = value; }
        }

        /// <summary>
        /// Adds CR LF after the closing tag, while ToXmlLogAndTrace_Instantiation ends right after
        /// '&gt;'.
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

            // Grows the writer once, before the opening tag is appended, by a size taken from the
            // tag length.
            iSize = 5 + sTag.Length;
            sbXml.ReserveAdditional((uint)iSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>');
            sbXml.Append('\r');
            sbXml.Append('\n');
            // A null list or a null entry writes nothing, so with no channels the output is
            // "<tag>", CR LF, "</tag>".
            if (this.m_DLT_LOG_CHANNEL != null)
            {
                foreach (DLT_LOG_CHANNEL oDLT_LOG_CHANNEL in this.m_DLT_LOG_CHANNEL)
                {
                    if (oDLT_LOG_CHANNEL != null)
                        oDLT_LOG_CHANNEL.ToXml(sbXml, "DLT-LOG-CHANNEL", "DLT-LOG-CHANNEL");
                }
            }
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append('>');
        }

        /// <summary>
        /// The scanner is built for the wrapper tag "DLT-LOG-CHANNELS" and disposed by the using
        /// block. The flag that says whether the caller must read the closing tag is dropped here.
        /// </summary>
        public static LOG_AND_TRACE_INSTANTIATIONDLT_LOG_CHANNELS FromXml(string sXml)
        {
            const string sTagDLT_LOG_CHANNELS = "DLT-LOG-CHANNELS";

            using (global::Native.XmlStreamScanner sr = new global::Native.XmlStreamScanner(sXml, sTagDLT_LOG_CHANNELS, false))
            {
                bool bScanEndTag;

                return LOG_AND_TRACE_INSTANTIATIONDLT_LOG_CHANNELSFromXml(sr, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner positioned just after the opening tag name. A true out flag means
        /// the closing tag is still unread and the caller must consume it, the same contract this
        /// method applies to each child below.
        /// </summary>
        internal unsafe static LOG_AND_TRACE_INSTANTIATIONDLT_LOG_CHANNELS LOG_AND_TRACE_INSTANTIATIONDLT_LOG_CHANNELSFromXml(global::Native.XmlStreamScanner sr, out bool bScanEndTag)
        {
            LOG_AND_TRACE_INSTANTIATIONDLT_LOG_CHANNELS o = new LOG_AND_TRACE_INSTANTIATIONDLT_LOG_CHANNELS();

            bScanEndTag = true;
            // A '>' right after the name ends the opening tag. Any other character goes to
            // BScanEndTag, and a false result skips all child parsing.
            if (*(char*)(sr.m_pData + sr.m_iPos) == '>')
                sr.m_iPos += 1;
            else
                bScanEndTag = sr.BScanEndTag();
            if (bScanEndTag == true)
            {
                // Pushed for the whole child loop and popped once after it, so the stack depth is
                // the same on exit as on entry.
                sr.m_iTagStackIndex++;
                sr.m_aTagStack[sr.m_iTagStackIndex] = "DLT-LOG-CHANNEL";
                while (true)
                {
                    sr.ScanSpaces();
                    // Makes offsets 0 to 16 readable: '<', the 15-character name, and one more
                    // character for BCheckTagEnd.
                    sr.Reserve(17);
                    // Each ulong read compares four 16-bit characters, and any XOR or difference
                    // that is not zero makes the OR non-zero. For "<DLT-LOG-CHANNEL>", offsets 1,
                    // 5 and 9 give "DLT-", "LOG-" and "CHAN", offset 13 gives "NE" and offset 15
                    // gives "L". Then BCheckTagEnd(16) checks the character after the name, so a
                    // longer name such as "DLT-LOG-CHANNELS" does not match.
                    if
                    (
                        *(char*)(sr.m_pData + sr.m_iPos + 0) == '<'
                        &&  *(char*)(sr.m_pData + sr.m_iPos + 1) == 'D'
                        &&
                        (
                            *(ulong*)(sr.m_pData + sr.m_iPos + 1)
                                ^ (((ulong)'D') << 0*16 | ((ulong)'L') << 1*16 | ((ulong)'T') << 2*16 | ((ulong)'-') << 3*16)
                            | *(ulong*)(sr.m_pData + sr.m_iPos + 5)
                                ^ (((ulong)'L') << 0*16 | ((ulong)'O') << 1*16 | ((ulong)'G') << 2*16 | ((ulong)'-') << 3*16)
                            | *(ulong*)(sr.m_pData + sr.m_iPos + 9)
                                ^ (((ulong)'C') << 0*16 | ((ulong)'H') << 1*16 | ((ulong)'A') << 2*16 | ((ulong)'N') << 3*16)
                            | (ulong)(*(uint*)(sr.m_pData + sr.m_iPos + 13) - ((uint)'N' | (uint)'E' << 16))
                            | (ulong)(*(ushort*)(sr.m_pData + sr.m_iPos + 15) - ((ushort)'L'))
                        ) == 0
                        && sr.BCheckTagEnd(16)
                    )
                    {
                        // 16 is '<' plus the 15 name characters, so the child reader starts right
                        // after the name, as this method expects for itself.
                        sr.m_iPos += 16;
                        if (o.DLT_LOG_CHANNEL == null)
                            o.DLT_LOG_CHANNEL = new List<DLT_LOG_CHANNEL>();
                        bool bScanEndTagDLT_LOG_CHANNEL;
                        o.DLT_LOG_CHANNEL.Add(ValreRex.ASLL.DLT_LOG_CHANNEL.DLT_LOG_CHANNELFromXml(sr, out bScanEndTagDLT_LOG_CHANNEL));
                        // When the child sets its flag, this method reads "</DLT-LOG-CHANNEL"
                        // itself and reports a different name through ErrorUnexpectedEndTag.
                        if (bScanEndTagDLT_LOG_CHANNEL == true)
                        {
                            // 18 characters cover "</", the 15-character name and the character
                            // after it.
                            sr.Reserve(18);
                            if
                            (
                                (
                                    (uint)(*(uint*)(sr.m_pData + sr.m_iPos + 0) - (((uint)'<') | ((uint)'/') << 16))
                                    | (*(ulong*)(sr.m_pData + sr.m_iPos + 2)
                                        ^ (((ulong)'D') << 0*16 | ((ulong)'L') << 1*16 | ((ulong)'T') << 2*16 | ((ulong)'-') << 3*16))
                                    | (*(ulong*)(sr.m_pData + sr.m_iPos + 6)
                                        ^ (((ulong)'L') << 0*16 | ((ulong)'O') << 1*16 | ((ulong)'G') << 2*16 | ((ulong)'-') << 3*16))
                                    | (*(ulong*)(sr.m_pData + sr.m_iPos + 10)
                                        ^ (((ulong)'C') << 0*16 | ((ulong)'H') << 1*16 | ((ulong)'A') << 2*16 | ((ulong)'N') << 3*16))
                                    | (ulong)(*(uint*)(sr.m_pData + sr.m_iPos + 14) - ((uint)'N' | (uint)'E' << 16))
                                    | (ulong)(*(ushort*)(sr.m_pData + sr.m_iPos + 16) - ((ushort)'L'))
                                ) != 0
                            )
                                sr.ErrorUnexpectedEndTag("DLT-LOG-CHANNEL");
                            // 17 skips "</" and the name. Then either a '>' or the rest of the end
                            // tag is consumed.
                            sr.m_iPos += 17;
                            if (*(char*)(sr.m_pData + sr.m_iPos) == '>')
                                sr.m_iPos += 1;
                            else
                                sr.ScanEndTag();
                        }
                   }
                    else
                        break;
                }
                // Removes unused capacity once all children are added. The list stays null when
                // nothing matched.
                if (o.DLT_LOG_CHANNEL != null)
                    o.DLT_LOG_CHANNEL.TrimExcess();
                // The loop stops at the first thing that is not a channel start, normally the
                // wrapper's own closing tag, which stays unread for the caller.
                sr.m_iTagStackIndex--;
                sr.ScanSpaces();
            } else {
                sr.ScanSpaces();
            }
            return o;
        }
}
