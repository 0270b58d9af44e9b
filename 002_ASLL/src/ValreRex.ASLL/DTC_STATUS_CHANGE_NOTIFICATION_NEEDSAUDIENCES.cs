/*
 * Serializes and parses a wrapper element whose body is a sequence of AUDIENCE child elements,
 * each held as a DIAGNOSTIC_AUDIENCE_ENUM in one list. ToXml and FromXml are the public entry
 * points; each calls DevToolsCall.Verify and then delegates to its _NoVerify counterpart, which
 * enclosing elements can call directly while sharing one writer or scanner. Parsing reads the
 * scanner's UTF-16 buffer through pointers, collecting children until the next tag is not an
 * AUDIENCE start tag, and raises and lowers the scanner's call depth around that loop.
 */
using NextTagScannerReference = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DTC_STATUS_CHANGE_NOTIFICATION_NEEDSAUDIENCES;
namespace ValreRex.ASLL
{
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;
    
    public partial class DTC_STATUS_CHANGE_NOTIFICATION_NEEDSAUDIENCES
    {
        /// <summary>
        /// Stays null until a child is parsed, so a parsed element with no children leaves it null;
        /// null and empty lists both write no children.
        /// </summary>
        protected List<DIAGNOSTIC_AUDIENCE_ENUM> m_AUDIENCE;

        public List<DIAGNOSTIC_AUDIENCE_ENUM> AUDIENCE
        {
            get
            {
                return m_AUDIENCE;
            }
            set
            {
                m_AUDIENCE = value;
            }
        }

        /// <summary>
        /// Write current state to an XML steam
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            DevToolsCall.Verify();

            ToXml_NoVerify(sbXml, sTag);

            // Only the public entry point adds a trailing line break; nested writes through
            // ToXml_NoVerify do not.
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Write current state to an XML steam
        /// </summary>
        internal void ToXml_NoVerify(XmlStreamWriter sbXml, string sTag)
        {
            // Covers only the wrapper tags, not the children; for sTag "AUDIENCES" (9 characters)
            // this reserves 14.
            int iXmlSizeLocal = 5 /*Account for '< > <//>'*/ + sTag.Length ;
            sbXml.Reserve((uint)(iXmlSizeLocal));

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (m_AUDIENCE!=null)
            {
                foreach (DIAGNOSTIC_AUDIENCE_ENUM o in m_AUDIENCE)
                {
                    // Null entries are skipped, so they are not present after a write and
                    // re-parse.
                    if (o != null)
                    {
                        o.ToXml(sbXml, "AUDIENCE", "DIAGNOSTIC-AUDIENCE-ENUM");
                    }
                }
            }

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parse from a string
        /// </summary>
        public static DTC_STATUS_CHANGE_NOTIFICATION_NEEDSAUDIENCES FromXml(string sXml)
        {
            DevToolsCall.Verify();
            
            using (NextTagScannerReference scanner = new NextTagScannerReference(sXml, "AUDIENCES", false))
            {
                return FromXml_NoVerify(scanner, out _);
            }
        }

        /// <summary>
        /// Parse from a previously created instance of NextTagScanner
        /// </summary>
        unsafe internal static DTC_STATUS_CHANGE_NOTIFICATION_NEEDSAUDIENCES  FromXml_NoVerify(NextTagScannerReference s, out bool bScanEndTag)
        {
            DTC_STATUS_CHANGE_NOTIFICATION_NEEDSAUDIENCES  x = new DTC_STATUS_CHANGE_NOTIFICATION_NEEDSAUDIENCES();
            
            bScanEndTag = true;
            
            // The scanner sits just past the element name. A '>' here is consumed directly;
            // otherwise ScanEndTag decides, and a false result skips the child loop and returns an
            // empty instance.
            if (*((ushort*) s.p + s.iPos) == '>')
            {
                ++s.iPos;
            }
            else
            {
                bScanEndTag = s.ScanEndTag();
            }
            
            if (bScanEndTag)
            {
                ++s.nCallDepth;
                // Records the expected child tag at the new depth; the decrement after the loop
                // must run before returning to keep the depth balanced for the caller.
                s.asOpenTags[s.nCallDepth] = "AUDIENCE";

                while (true)
                {
                    s.SkipWhiteSpace();

                    // Ensures the fixed-width pointer reads in the next condition stay inside the
                    // buffer.
                    s.VerifyCanRead(10);
                    // Any mismatch ends the loop, leaving the first non-AUDIENCE tag, such as the
                    // wrapper's own close tag, for the caller.
                    if (*((ushort*) s.p + s.iPos) != '<' || *((ushort*) s.p + s.iPos + 1) != 'A' || (*((long*) ((ushort*) s.p + s.iPos + 1)) ^ 0x0049004400550041L) != 0 || (*((long*) ((ushort*) s.p + s.iPos + 5)) ^ 0x00450043004E0045L) != 0 || !s.CompareStrings_NoVerify(9)) break;

                    // Steps over '<' plus the 8-character child name, 9 characters in all.
                    s.iPos += 9;
                    if (x.m_AUDIENCE==null) x.m_AUDIENCE = new List<DIAGNOSTIC_AUDIENCE_ENUM>();
                    x.m_AUDIENCE.Add(DIAGNOSTIC_AUDIENCE_ENUM.FromXml_NoVerify(s, out var b0));

                    // b0 is true when the child's close tag still has to be consumed here; a
                    // mismatch calls FailCloseTag.
                    if (b0)
                    {
                        s.VerifyCanRead(11);
                        if (*((uint*) ((ushort*) s.p + s.iPos)) != 0x002F003C ||
                            (*((long*) ((ushort*) s.p + s.iPos + 2)) ^ 0x0049004400550041L) != 0 ||
                            (*((long*) ((ushort*) s.p + s.iPos + 6)) ^ 0x00450043004E0045L) != 0)
                            s.FailCloseTag("AUDIENCE");
                        // 10 is "</" plus the 8-character name; a '>' right after is consumed
                        // directly, otherwise SkipEndTag handles the rest.
                        s.iPos += 10; if (*((ushort*) s.p + s.iPos) == '>') ++s.iPos; else s.SkipEndTag();
                    }
                }
                
                // Drops spare list capacity once all children of this element are read.
                if (x.m_AUDIENCE!=null) x.m_AUDIENCE.TrimExcess();

                --s.nCallDepth;
                
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }
            
            return x;
        }
    }
}
