/*
 * Writes and parses one SWC-TO-SWC-SIGNAL element, which has two optional attributes S and T and
 * at most one DATA-ELEMENT-IREFS child. ToXml writes the start tag with its attributes, hands the
 * child to its own ToXml and then closes the tag. FromXml wraps a string in a scanner and calls
 * Scan, which reads the attributes and then the optional child. While the child is read, Scan
 * records the nesting in the scanner's TagLevel and TagNames.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_TO_SWC_SIGNAL;
namespace ValreRex.ASLL
{
    using System; // Exception
    using System.Diagnostics; // Debug
    using System.Runtime.CompilerServices; // MethodImpl
    using System.Collections.Generic; // List<>
    using ValreRex.Xml.Helper; // XmlStreamWriter, XmlScanException, Error

    public partial class SWC_TO_SWC_SIGNAL : ARObjectBase
    {
        /// <summary>
        /// Stays null when the element has no DATA-ELEMENT-IREFS child; ToXmlCore then writes no
        /// child and Scan never assigns it.
        /// </summary>
        protected SWC_TO_SWC_SIGNALDATA_ELEMENT_IREFS m_DATA_ELEMENT_IREFS;
        public SWC_TO_SWC_SIGNALDATA_ELEMENT_IREFS DATA_ELEMENT_IREFS
        {
            get => m_DATA_ELEMENT_IREFS;
            set => m_DATA_ELEMENT_IREFS = value;
        }

        /// <summary>
        /// Same output as ToXmlCore, followed by a CRLF after the closing tag.
        /// </summary>
        public override void ToXml (XmlStreamWriter sbXml, string sTag, string sType)
        {
            Debug.Assert (sbXml != null);
            Debug.Assert (sTag  != null);
            Debug.Assert (sTag .Length > 0);
            Debug.Assert (sType != null);
            Debug.Assert (sType.Length > 0);

            ToXmlCore (sbXml, sTag, sType);
            sbXml.Append ('\r', '\n');
        }

        internal void ToXmlCore (XmlStreamWriter sbXml,
            string sTag, string sType)
        {
            Debug.Assert (sbXml != null);
            Debug.Assert (sTag  != null);
            Debug.Assert (sTag .Length > 0);
            Debug.Assert (sType != null);

            // Each attribute value is counted at 8 characters per source character to cover
            // escaping, and 17 + 12 covers the xsi:type text. For example, sTag "X" with S = "ab"
            // and T null gives 5+1+5+16+5+0+29 = 61.
            int iReserve = 5 + sTag.Length
                + 5 + (m_S != null ? m_S.Length * 8 : 0) /*maximally escaped*/
                + 5 + (m_T != null ? m_T.Length * 8 : 0) /*maximally escaped*/
                + 17 + 12; //xsi:type="SWC-TO-SWC-SIGNAL"
            sbXml.CheckSize ((uint) iReserve);
            sbXml.Append ('<');
            sbXml.Append (sTag);
            // The xsi:type attribute is written only when the caller's expected type differs, so
            // passing "SWC-TO-SWC-SIGNAL" as sType omits it.
            if (sType != "SWC-TO-SWC-SIGNAL")
            {
                sbXml.Append (" xsi:type=\"SWC-TO-SWC-SIGNAL\"");
            }
            if (m_S != null)
            {
                sbXml.Append (" S=\"");
                sbXml.AppendAttributeValue (m_S);
                sbXml.Append ('"');
            }
            if (m_T != null)
            {
                sbXml.Append (" T=\"");
                sbXml.AppendAttributeValue (m_T);
                sbXml.Append ('"');
            }
            // The start tag is never self-closing here, even when there is no child.
            sbXml.Append ('>', '\r', '\n');
            if (m_DATA_ELEMENT_IREFS != null)
            {
                m_DATA_ELEMENT_IREFS.ToXml (sbXml, "DATA-ELEMENT-IREFS");
            }
            sbXml.TagClose (sTag);
        }

        ////////////////////////////////////////////////////////////////////

        public static SWC_TO_SWC_SIGNAL FromXml (string sXml)
        {
            // The end-tag flag returned by Scan is discarded, because this is the outermost
            // element.
            using (var s = new XmlStreamReader (sXml, "SWC-TO-SWC-SIGNAL", false))
            {
                return Scan (s, out bool _);
            }
        }

        /// <summary>
        /// Expects Position just past the tag name, at the attributes. bScanEndTag reports whether
        /// content and an end tag follow; the caller must then check that end tag itself, as this
        /// method does for its child.
        /// </summary>
        internal static unsafe SWC_TO_SWC_SIGNAL Scan (XmlStreamReader s, out bool bScanEndTag)
        {
            var o = new SWC_TO_SWC_SIGNAL();
            bool bIsSet_S = false;
            bool bIsSet_T = false;
            // Each pass tests for “S=”, then “T=”, then the end of the start tag. Anything else is
            // passed to ByPassGarbage before the loop tries again.
            for (;;)
            {
                s.SkipWhiteSpace();
                s.CheckSize (2);
                s.VarName = "S";
                // The two characters are compared in one go by reading them as a single 32-bit
                // value.
                if (*(uint*) (s.pText + s.Position) == 0x003D0053) //“S=”
                {
                    s.Position += 2;
                    // A repeated attribute throws SemanticAttributeAlreadySet rather than
                    // overwriting the first value.
                    if (bIsSet_S)
                    {
                        throw new XmlScanException (Error.SemanticAttributeAlreadySet
                            , "S", s.CurrentNum);
                    }
                    o.m_S = s.ExtractAttributeValue();
                    bIsSet_S = true;
                    continue;
                }
                s.VarName = "T";
                if (*(uint*) (s.pText + s.Position) == 0x003D0054) //“T=”
                {
                    s.Position += 2;
                    if (bIsSet_T)
                    {
                        throw new XmlScanException (Error.SemanticAttributeAlreadySet
                            , "T", s.CurrentNum);
                    }
                    o.m_T = s.ExtractAttributeValue();
                    bIsSet_T = true;
                    continue;
                }
                // The loop stops with Position still on the '>' or '/', so the code below can tell
                // the two forms apart.
                if (s.pText [s.Position] == '>'
                ||  (s.pText [s.Position] == '/' && s.pText [s.Position+1] == '>')) //“/>”
                    break;
                s.ByPassGarbage();
            }
            s.VarName = null;

            // A plain '>' means content may follow. For “/>” the result of
            // ScanEndTagForEmptyElement decides.
            bScanEndTag = true;
            if (s.pText [s.Position] == '>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanEndTagForEmptyElement();
            }
            if (bScanEndTag) //if inner element may follow
            {
                s.SkipWhiteSpace();
                // TagLevel and TagNames describe the child being scanned; the level is lowered
                // again once the child, if any, has been handled.
                s.TagLevel++;
                s.TagNames [s.TagLevel] = "DATA-ELEMENT-IREFS";
                // Requests 20 characters: '<', the 18-character name, and the character that
                // IsTagNameEnd(19) inspects.
                s.CheckSize (20);
                //anticipate "<DATA-ELEMENT-IREFS"
                if (s.pText [s.Position]   == '<'
                &&  s.pText [s.Position+1] == 'D'
                &&  ((*(long*) (s.pText + s.Position+1)  - 0x0041005400410044L) //“DATA”
                    | (*(long*) (s.pText + s.Position+5)  - 0x0045004C0045002DL) //“-ELE”
                    | (*(long*) (s.pText + s.Position+9)  - 0x0054004E0045004DL) //“MENT”
                    | (*(long*) (s.pText + s.Position+13) - 0x004500520049002DL) //“-IRE”
                    | (long) (*(uint*) (s.pText + s.Position+17) - 0x00530046u)  //“FS”
                    ) == 0
                &&  s.IsTagNameEnd (19))
                {
                    // Skips '<' and the name, leaving Position at the child's attributes, as the
                    // child's Scan expects.
                    s.Position += 19;
                    o.m_DATA_ELEMENT_IREFS = SWC_TO_SWC_SIGNALDATA_ELEMENT_IREFS.Scan (s,
                        out bool bScan_DATA_ELEMENT_IREFS);
                    if (bScan_DATA_ELEMENT_IREFS) //if inner element ended
                    {
                        // Requests 21 characters: the 20-character “</DATA-ELEMENT-IREFS” plus the
                        // character that follows it.
                        s.CheckSize (21);
                        //“</DATA-ELEMENT-IREFS”
                        if (((long) (*(uint*) (s.pText + s.Position) - 0x002F003Cu)  //“</”
                            | (*(long*) (s.pText + s.Position+2)  - 0x0041005400410044L)
                            | (*(long*) (s.pText + s.Position+6)  - 0x0045004C0045002DL)
                            | (*(long*) (s.pText + s.Position+10) - 0x0054004E0045004DL)
                            | (*(long*) (s.pText + s.Position+14) - 0x004500520049002DL)
                            | (long) (*(uint*) (s.pText + s.Position+18) - 0x00530046u)
                            ) != 0)
                        {
                            // TagExpected is reached when the child's end tag does not match.
                            s.TagExpected ("DATA-ELEMENT-IREFS");
                        }
                        s.Position += 20;
                        if (s.pText [s.Position] == '>') //“DATA-ELEMENT-IREFS>”
                        {
                            s.Position++;
                        }
                        else
                        {
                            // Any other form of the closing part is left to ScanEndTag.
                            s.ScanEndTag();
                        }
                    }
                }
                // When no matching child is found, only whitespace has been consumed, and
                // m_DATA_ELEMENT_IREFS stays null.
                s.TagLevel--;
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }
            return o;
        }
    }
}
