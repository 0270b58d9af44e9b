/*
 * Serializes one element of this reference type to XML text and parses it back. ToXml and
 * ToXmlImpl write the start tag, the DEST attribute, any of the S, T, BASE, BLUEPRINT-VALUE and
 * INDEX strings that are non-null, the escaped text content, and the end tag. FromXml wraps a
 * string in an XmlStreamScanner and hands it to FromXmlImpl. FromXmlImpl walks the attribute list
 * in a loop, rejects repeated attributes, demands DEST, and then reads the text content into
 * Value. Both public entry points call VToolbox.INSTANCE.require() before any other work.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF;
using System;
using System.Text;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF : ARRefBase
    {
        /// <summary>
        /// Holds the DEST attribute as an enum. FromXmlImpl sets it from the index that
        /// FindObjectValue returns for the matched entry of the same short-name table ToXmlImpl
        /// reads from.
        /// </summary>
        protected SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM  m_DEST;

        /// <summary>
        /// The element's text content. When it is null, nothing is written between the start and
        /// end tags. FromXmlImpl fills it by joining the results of FindTextValue and
        /// FindLastTextValue.
        /// </summary>
        protected string  m_Value;


        public SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM  DEST
        {
		    get 
		    { 
			    return m_DEST; 
		    }

		    set 
		    {
			    m_DEST = value;
		    }
        }

        public string  Value
        {
		    get 
		    { 
			    return m_Value; 
		    }

		    set 
		    {
			    m_Value = value;
		    }
        }


        /// <summary>
        /// Writes the element through ToXmlImpl and then ends the line. Nested callers in the same
        /// assembly can use ToXmlImpl directly to skip both the require check and the line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string  sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            this.ToXmlImpl(sbXml, sTag, sType);
            sbXml.WriteLine();
        }

        internal void ToXmlImpl(XmlStreamWriter sbXml, string  sTag, string sType)
        {
            // Reserves room in the writer before any output. It allows a fixed allowance per
            // attribute plus 8 per character of each non-null string. With sTag
            // "CONTEXT-COMPONENT-REF" (21 chars) and all strings null, the estimate is 190. A
            // 3-character S raises it to 214.
            int  iLen = 5 + sTag.Length + 8 + 22 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 52 + 24 + 12;
            sbXml.EnsureCapacity((uint)iLen);
            
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is emitted only when the type the caller expects differs from
            // this class's own type name, so a reader can tell which type to build.
            if (sType != "MODE-DECLARATION-GROUP-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPONENT-REF")
            {
                sbXml.Write(" xsi:type=\"MODE-DECLARATION-GROUP-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPONENT-REF\"");
            }
            
            sbXml.Write(" DEST=\"");
            if ((int)m_DEST < 1)
            {
                sbXml.WriteRaw(c.asSW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM__SHORTNAME[(int)m_DEST]);
            }

            sbXml.Write('"');
            // Each optional attribute is written only when its string is non-null. An empty string
            // still produces the attribute with an empty value. AppendXmlEscape escapes the value
            // so that quotes and markup characters cannot break the attribute.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.AppendXmlEscape(m_S);
                sbXml.Write('"');
            }

            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.AppendXmlEscape(m_T);
                sbXml.Write('"');
            }

            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.AppendXmlEscape(m_BASE);
                sbXml.Write('"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.AppendXmlEscape(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }

            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.AppendXmlEscape(m_INDEX);
                sbXml.Write('"');
            }

            // The start tag is always closed with '>', even when there is no content. The element
            // is never written as a self-closing tag.
            sbXml.Write('>');
            if (m_Value != null)
            {
                sbXml.AppendXmlEscape(m_Value);
            }

            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Parses a complete XML string whose element is expected to be CONTEXT-COMPONENT-REF. The
        /// using block disposes the scanner on both return and exception. The end-tag flag from
        /// FromXmlImpl is not used here.
        /// </summary>
        public static MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlStreamScanner scanner = new XmlStreamScanner(sXml, "CONTEXT-COMPONENT-REF", false))
            {
                bool bScanEndTag;
                return FromXmlImpl(scanner, out bScanEndTag);
            }
        }

        internal static unsafe MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF FromXmlImpl(XmlStreamScanner s, out bool bScanEndTag)
        {
            // One flag per attribute records whether it has been seen. This lets a second
            // occurrence be rejected, and lets the missing-DEST check run once the loop ends.
            MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF  a = new MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF();
            bool  bDEST = false;
            bool  bS = false;
            bool  bT = false;
            bool  bBASE = false;
            bool  bBLUEPRINT_VALUE = false;
            bool  bINDEX = false;
            while (true)
            {
                s.ScanSpace();
                // The widest test below, BLUEPRINT-VALUE, reads four 64-bit words. That covers
                // characters iPos through iPos+15, so 16 characters must be readable before any
                // test runs.
                s.EnsureCapacity(16);
                // sObjectName is set before each test so the scanner knows which attribute is
                // being tried. Each test first compares the single character at iPos+1 as a cheap
                // filter. Only then does it compare whole words: it subtracts the expected value
                // from each and ORs the differences, and the result is zero only when every word
                // matches. For DEST, four characters are read as one long, and the fifth character
                // must be '='.
                s.sObjectName = "DEST";
                // "DEST" tag: 44 45 53 54
                if (*(ushort*)(((byte*)s.chXml) + ((s.iPos + 1) * sizeof(char))) == 'E' &&
                    (((*(long*)(((byte*)s.chXml) + ((s.iPos + 0) * sizeof(char))) - 23644254530502724L) | ((*(ushort*)(((byte*)s.chXml) + ((s.iPos + 4) * sizeof(char))) - '='))) == 0L))
                {
                    // "DEST" tag: 44 45 53 54
                    s.iPos += 5;
                    // A repeated attribute is an error rather than a silent overwrite. The
                    // exception carries the attribute name and the scanner's current line.
                    if (bDEST)
                    {
                        throw new XmlScanException(Error.ObjectDuplicate, "DEST", s.iLine);
                    }

                    a.m_DEST = (SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM)s.FindObjectValue(c.asSW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM__SHORTNAME);
                    bDEST = true;
                    continue;
                }

                // The two characters at iPos are read as one 32-bit value. On a match, iPos skips
                // both of them before the duplicate check and the value read.
                s.sObjectName = "S";
                // "S" tag: 53
                if ((*(uint*)(((byte*)s.chXml) + ((s.iPos + 0) * sizeof(char)))) == 3997779)
                {
                    // "S" tag: 53
                    s.iPos += 2;
                    if (bS)
                    {
                        throw new XmlScanException(Error.ObjectDuplicate, "S", s.iLine);
                    }

                    a.m_S = s.FindObjectValueX();
                    bS = true;
                    continue;
                }

                s.sObjectName = "T";
                // "T" tag: 54
                if ((*(uint*)(((byte*)s.chXml) + ((s.iPos + 0) * sizeof(char)))) == 3997780)
                {
                    // "T" tag: 54
                    s.iPos += 2;
                    if (bT)
                    {
                        throw new XmlScanException(Error.ObjectDuplicate, "T", s.iLine);
                    }

                    a.m_T = s.FindObjectValueX();
                    bT = true;
                    continue;
                }

                s.sObjectName = "BASE";
                // "BASE" tag: 42 41 53 45
                if (*(ushort*)(((byte*)s.chXml) + ((s.iPos + 1) * sizeof(char))) == 'A' &&
                    (((*(long*)(((byte*)s.chXml) + ((s.iPos + 0) * sizeof(char))) - 19422129879580738L) | ((*(ushort*)(((byte*)s.chXml) + ((s.iPos + 4) * sizeof(char))) - '='))) == 0L))
                {
                    // "BASE" tag: 42 41 53 45
                    s.iPos += 5;
                    if (bBASE)
                    {
                        throw new XmlScanException(Error.ObjectDuplicate, "BASE", s.iLine);
                    }

                    a.m_BASE = s.FindObjectValueX();
                    bBASE = true;
                    continue;
                }

                // Four 64-bit reads compare 16 characters in one test: the 15-character name plus
                // the character after it. iPos then advances by 16.
                s.sObjectName = "BLUEPRINT-VALUE";
                // "BLUEPRINT-VALUE" tag: 42 4C 55 45 50 52 49 4E 54 2D 56 41 4C 55 45
                if (*(ushort*)(((byte*)s.chXml) + ((s.iPos + 1) * sizeof(char))) == 'L' &&
                    (((*(long*)(((byte*)s.chXml) + ((s.iPos + 0) * sizeof(char))) - 19422138470236226L) | (*(long*)(((byte*)s.chXml) + ((s.iPos + 4) * sizeof(char))) - 21955361721417808L) | (*(long*)(((byte*)s.chXml) + ((s.iPos + 8) * sizeof(char))) - 18296242856329300L) | (*(long*)(((byte*)s.chXml) + ((s.iPos + 12) * sizeof(char))) - 17170269937664076L)) == 0L))
                {
                    // "BLUEPRINT-VALUE" tag: 42 4C 55 45 50 52 49 4E 54 2D 56 41 4C 55 45
                    s.iPos += 16;
                    if (bBLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.ObjectDuplicate, "BLUEPRINT-VALUE", s.iLine);
                    }

                    a.m_BLUEPRINT_VALUE = s.FindObjectValueX();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }

                // One long covers four characters and one uint covers two more, six in all, and
                // iPos advances by 6 on a match.
                s.sObjectName = "INDEX";
                // "INDEX" tag: 49 4E 44 45 58
                if (*(ushort*)(((byte*)s.chXml) + ((s.iPos + 1) * sizeof(char))) == 'N' &&
                    (((*(long*)(((byte*)s.chXml) + ((s.iPos + 0) * sizeof(char))) - 19422065455923273L) | (*(uint*)(((byte*)s.chXml) + ((s.iPos + 4) * sizeof(char))) - 3997784))) == 0L)
                {
                    // "INDEX" tag: 49 4E 44 45 58
                    s.iPos += 6;
                    if (bINDEX)
                    {
                        throw new XmlScanException(Error.ObjectDuplicate, "INDEX", s.iLine);
                    }

                    a.m_INDEX = s.FindObjectValueX();
                    bINDEX = true;
                    continue;
                }

                // The loop ends at '>' or at "/>", which leaves iPos on that character. Anything
                // else that no test matched is passed to UnusedXmlObject.
                if (*(ushort*)(((byte*)s.chXml) + ((s.iPos + 0) * sizeof(char))) == '>' ||
                    (*(ushort*)(((byte*)s.chXml) + ((s.iPos + 0) * sizeof(char))) == '/' && *(ushort*)(((byte*)s.chXml) + ((s.iPos + 1) * sizeof(char))) == '>'))
                {
                    break;
                }

                s.UnusedXmlObject();
            }

            s.sObjectName = null;
            // DEST is the only required attribute. The error names the element type, not the
            // attribute.
            if (!bDEST)
            {
                throw new XmlScanException(Error.ObjectMissing, "MODE-DECLARATION-GROUP-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPONENT-REF", s.iLine);
            }

            // Defaults to true. It becomes false only when ScanEmptySpaceTag reports a tag with no
            // content to read. The caller reads this flag through the out parameter.
            bScanEndTag = true;

            if (*(ushort*)(((byte*)s.chXml) + ((s.iPos + 0) * sizeof(char))) == '>')
            {
                ++s.iPos;
            }
            else
            {
                bScanEndTag = s.ScanEmptySpaceTag();
            }
            if (bScanEndTag)
            {
                string t0 = s.FindTextValue();
                // The text content is assembled from two scanner reads. Value stays null when the
                // element has no content section to read.
                a.m_Value = t0 + s.FindLastTextValue();
                s.ScanSpace();
            }
            else
            {
                s.ScanSpace();
            }

            return a;
        }
    }
}
