/*
 * Writes and reads an element whose content is a sequence of SYMBOL-PROPS children, kept in
 * document order in one list. ToXml writes each non-null entry between the element's start tag and
 * end tag, and InternalFromXml reads children in a loop until the next markup is not a
 * SYMBOL-PROPS start tag. Both directions share the caller's writer or scanner, so nested children
 * continue at the current buffer position.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DTC_INFORMATION_INTERFACENAMESPACES;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;



namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_DTC_INFORMATION_INTERFACENAMESPACES
    {
        /// <summary>
        /// Stays null until the first child is parsed or a list is assigned.
        /// </summary>
        protected System.Collections.Generic.List<SYMBOL_PROPS> m_SYMBOL_PROPS;
        public System.Collections.Generic.List<SYMBOL_PROPS> SYMBOL_PROPS
        {
            get { return this.m_SYMBOL_PROPS; }
            set { this.m_SYMBOL_PROPS = value; }
        }

        /// <summary>
        /// write the current instance of DIAGNOSTIC_DTC_INFORMATION_INTERFACENAMESPACES to the sbXml as an XML
        /// </summary>
        /// <param name="sbXml">output parameter</param>
        /// <param name="sTag">xml tag</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeCheck.Verify();

            // Verify runs only in the public entry points; nested writers call InternalToXml
            // directly.
            this.InternalToXml(sbXml, sTag);
            
            sbXml.Append('\r', '\n');
        }

        internal void InternalToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the start tag: the tag length plus five characters.
            int iNameValues = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iNameValues);
            
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            
            if (this.m_SYMBOL_PROPS != null)
            {
                foreach (SYMBOL_PROPS symbol_props in this.m_SYMBOL_PROPS)
                {
                    // Null entries are skipped, so the output can contain fewer children than the
                    // list has entries.
                    if (symbol_props != null)
                    {
                        symbol_props.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
                    }
                }
            }

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Create an instance of DIAGNOSTIC_DTC_INFORMATION_INTERFACENAMESPACES based on the given sXml
        /// </summary>
        /// <param name="sXml">xml input parameter</param>
        /// <returns>new instance of DIAGNOSTIC_DTC_INFORMATION_INTERFACENAMESPACES</returns>
        public static DIAGNOSTIC_DTC_INFORMATION_INTERFACENAMESPACES FromXml(string sXml)
        {
            RuntimeCheck.Verify();

            // The scanner is given the expected tag name, and the bScanEndTag result is discarded.
            using (XmlScanner scanner = new XmlScanner(sXml, "NAMESPACES", false))
            {
                bool bScanEndTag;
                return InternalFromXml(scanner, out bScanEndTag);
            }
        }

        internal static unsafe DIAGNOSTIC_DTC_INFORMATION_INTERFACENAMESPACES InternalFromXml(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_DTC_INFORMATION_INTERFACENAMESPACES obj = new DIAGNOSTIC_DTC_INFORMATION_INTERFACENAMESPACES();
            bScanEndTag = true;
            if (s.Buffer[s.Position] == '>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }
            
            if (bScanEndTag)
            {
                // The state depth is raised once for the whole loop, not once per child, and
                // lowered again after the loop ends.
                s.State++;
                s.StateTable[s.State] = "SYMBOL-PROPS";
                for (;;)
                {
                    s.GetSpaces();
                    // The match reads characters at offsets 0 to 13: three 64-bit reads at offsets
                    // 1, 5 and 9 cover characters 1 to 12, and IsTagEnd checks offset 13.
                    s.EnsureStack(14);
                    // Any failed test ends the loop; the cheap check of the character at offset 1
                    // runs before the 64-bit comparisons.
                    if (s.Buffer[s.Position] != '<' || s.Buffer[s.Position + 1u] != 'S'
                        || (*(long*)(s.Buffer + s.Position + 1u) - 18577679181217875L
                          | *(long*)(s.Buffer + s.Position + 5u) - 22518191415361615L
                          | *(long*)(s.Buffer + s.Position + 9u) - 23362766669545554L) != 0L
                        || !s.IsTagEnd(13u))
                    {
                        break;
                    }
                    
                    s.Position += 13u;
                    if (obj.m_SYMBOL_PROPS == null) obj.m_SYMBOL_PROPS = new System.Collections.Generic.List<SYMBOL_PROPS>();
                    bool bScanBaseTag;
                    // The child is added before its end tag is verified, and a mismatch goes to
                    // Err.
                    obj.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.InternalFromXml(s, out bScanBaseTag));
                    if (bScanBaseTag)
                    {
                        s.EnsureStack(15);
                        // A 32-bit read at offset 0 covers two characters and the 64-bit reads at
                        // 2, 6 and 10 cover characters 2 to 13, so the end tag name spans 14
                        // characters, matching the step that follows.
                        if (((long)(*(uint*)(s.Buffer + s.Position) - 3080252u)
                            | *(long*)(s.Buffer + s.Position + 2u) - 18577679181217875L
                            | *(long*)(s.Buffer + s.Position + 6u) - 22518191415361615L
                            | *(long*)(s.Buffer + s.Position + 10u) - 23362766669545554L) != 0L)
                        {
                            s.Err("SYMBOL-PROPS");
                        }
                        s.Position += 14u;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.ExpectTagClose();
                        }
                    }
                }
                
                // Drops the list's spare capacity; a null list means no child was found.
                if (obj.m_SYMBOL_PROPS != null) obj.m_SYMBOL_PROPS.TrimExcess();
                s.State--;
                s.GetSpaces();
            }
            else
            {
                s.GetSpaces();
            }
            
            return obj;
        }
    }
}
