/*
 * Serializes and parses a container element that holds zero or more LOG-TRACE-LOG-MODE children,
 * each a LOG_TRACE_LOG_MODE_ENUM. ToXml writes the start tag, then each non-null list entry
 * through that entry's own ToXml, then the closing tag. FromXml wraps the input in a scanner and
 * hands it to ffz. When content is present, ffz stores the child tag name in the scanner's name
 * array and reads children while the cursor sits on a matching child start tag. It checks each
 * child's closing tag, and when the children end it steps the array index back.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DLT_LOG_CHANNELLOG_TRACE_LOG_MODES;
namespace ValreRex.ASLL
{
    using System.Collections.Generic;
    using ValreRex.ASLL;
    using ValreRex.Xml.Helper;
    using static __ne1bf3cb5cc3d292e69c859c8;
    using d.h;

    public class DLT_LOG_CHANNELLOG_TRACE_LOG_MODES
    {
        /// <summary>
        /// The list stays null until ffz parses the first child. A null list and an empty list both
        /// serialize as a container with no children.
        /// </summary>
        protected List<LOG_TRACE_LOG_MODE_ENUM> m_LOG_TRACE_LOG_MODE;
        public List<LOG_TRACE_LOG_MODE_ENUM> LOG_TRACE_LOG_MODE { get => this.m_LOG_TRACE_LOG_MODE; set => this.m_LOG_TRACE_LOG_MODE = value; }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            oop.__n27e57941036901c1dd22e0d4();
            this.ffy(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void ffy(XmlStreamWriter sbXml, string sTag)
        {
            // The count is 5 plus the tag length. For example, the tag "LOG-TRACE-LOG-MODES" has
            // 19 characters and gives 24.
            int num = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)num);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (this.m_LOG_TRACE_LOG_MODE != null)
            {
                foreach (LOG_TRACE_LOG_MODE_ENUM mode in this.m_LOG_TRACE_LOG_MODE)
                {
                    // Null entries are skipped, so the list may contain nulls without causing any
                    // output for them.
                    if (mode != null)
                    {
                        mode.ToXml(sbXml, "LOG-TRACE-LOG-MODE", "LOG-TRACE-LOG-MODE-ENUM");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static DLT_LOG_CHANNELLOG_TRACE_LOG_MODES FromXml(string sXml)
        {
            oop.__n27e57941036901c1dd22e0d4();
            DLT_LOG_CHANNELLOG_TRACE_LOG_MODES result;
            // The using block disposes the scanner even if ffz throws.
            using (__n6045912dfca806d1449910ff scanner = new __n6045912dfca806d1449910ff(sXml, "LOG-TRACE-LOG-MODES", false))
            {
                bool bScanEndTag;
                result = DLT_LOG_CHANNELLOG_TRACE_LOG_MODES.ffz(scanner, out bScanEndTag);
            }
            return result;
        }

        internal unsafe static DLT_LOG_CHANNELLOG_TRACE_LOG_MODES ffz(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
        {
            DLT_LOG_CHANNELLOG_TRACE_LOG_MODES result = new DLT_LOG_CHANNELLOG_TRACE_LOG_MODES();
            bScanEndTag = true;
            // A '>' directly at the cursor means children may follow. Otherwise the scanner call
            // decides whether there is content to read.
            if (((char*)(void*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>')
            {
                s.__nfbf985a0b409cfd823ca7453 += 1U;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag)
            {
                // The index is incremented before the store and decremented after the loop, so the
                // child name sits one slot above the container's entry while children are read.
                s.__n422bc3492ff34cb974613531 += 1U;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LOG-TRACE-LOG-MODE";
                for (; ; )
                {
                    s.__n5e747b5623309ecb8547ce49();
                    // 20 is at least the span the reads below touch: the last 32-bit read, at
                    // offset 17, ends at character 18.
                    s.__n25847212264bcb4a2fbc2383(20U);
                    // The loop ends as soon as the cursor is not on a matching child start tag or
                    // the scanner call with 19 returns false. That also covers an empty container.
                    if (((char*)(void*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] != '<'
                        || ((char*)(void*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1U] != 'L'
                        || ((*(long*)((char*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1U) - 12666678899834956L)
                            | (*(long*)((char*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5U) - 18859102617862228L)
                            | (*(long*)((char*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9U) - 22236849580605509L)
                            | (*(long*)((char*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 13U) - 22236853875572807L)
                            | (long)(ulong)(*(uint*)((char*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 17U) - 4522052U)) != 0L
                        || !s.__nc8d19c0233e2ff22d8e08c18(19U))
                    {
                        break;
                    }
                    // Moves the cursor past the 19 characters just compared, so oca starts right
                    // after the child's tag name.
                    s.__nfbf985a0b409cfd823ca7453 += 19U;
                    // The list is created lazily on the first child, which keeps it null for an
                    // empty container.
                    if (result.m_LOG_TRACE_LOG_MODE == null)
                    {
                        result.m_LOG_TRACE_LOG_MODE = new List<LOG_TRACE_LOG_MODE_ENUM>();
                    }
                    bool scanEndTag;
                    // scanEndTag reports whether the child went on to content and therefore needs
                    // its closing tag checked here.
                    LOG_TRACE_LOG_MODE_ENUM mode = LOG_TRACE_LOG_MODE_ENUM.oca(s, out scanEndTag);
                    result.m_LOG_TRACE_LOG_MODE.Add(mode);
                    if (scanEndTag)
                    {
                        // 21 covers characters 0 through 20: the last 32-bit read ends at
                        // character 19, and the '>' test after the advance reads character 20.
                        s.__n25847212264bcb4a2fbc2383(21U);
                        if (((long)(ulong)(*(uint*)((char*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 3080252U)
                            | (*(long*)((char*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2U) - 12666678899834956L)
                            | (*(long*)((char*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6U) - 18859102617862228L)
                            | (*(long*)((char*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10U) - 22236849580605509L)
                            | (*(long*)((char*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 14U) - 22236853875572807L)
                            | (long)(ulong)(*(uint*)((char*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 18U) - 4522052U)) != 0L)
                        {
                            // If the closing-tag characters do not match, the child's tag name is
                            // passed to this scanner call.
                            s.__ne0e72642323c3b9944a1ee93("LOG-TRACE-LOG-MODE");
                        }
                        // Moves past the 20 characters of the closing tag that were just compared,
                        // leaving the cursor on the character tested next.
                        s.__nfbf985a0b409cfd823ca7453 += 20U;
                        if (((char*)(void*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1U;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                if (result.m_LOG_TRACE_LOG_MODE != null)
                {
                    // Once the final count is known, spare list capacity is released.
                    result.m_LOG_TRACE_LOG_MODE.TrimExcess();
                }
                // Steps the index back to pair with the increment before the loop.
                s.__n422bc3492ff34cb974613531 -= 1U;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return result;
        }
    }
}
