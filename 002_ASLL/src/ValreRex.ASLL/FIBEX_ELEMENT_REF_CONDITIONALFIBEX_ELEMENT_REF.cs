/*
 * Converts a reference element to and from XML. The element carries a DEST enum attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and text content. DEST is written by
 * indexing UClassType.XmlEnumValueTable with the enum's integer value and read back through
 * XmlScanEnum over the same table. FromXml accepts the attributes in any order, throws on a
 * repeated attribute or a missing DEST, and then reads the element text into Value. The closing
 * tag is left for the caller: FIBEX_ELEMENT_REF_CONDITIONAL checks for it and steps past it right
 * after this parser returns.
 */
using ValreRex.Xml.Dialects.File_FIBEX_ELEMENT_REF_CONDITIONALFIBEX_ELEMENT_REF;
using System;
using System.Linq;
using System.Text;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class FIBEX_ELEMENT_REF_CONDITIONALFIBEX_ELEMENT_REF: ARRefBase
    {
        /// <summary>
        /// Defaults to 0, so an instance whose DEST was never set still writes the first table
        /// entry.
        /// </summary>
        protected FIBEX_ELEMENT__SUBTYPES_ENUM m_DEST = 0;
        /// <summary>
        /// Holds the element text. When it is null, nothing is written between the tags.
        /// </summary>
        protected System.String m_Value = null;
        
        public FIBEX_ELEMENT__SUBTYPES_ENUM DEST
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
        public System.String Value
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
        /// This method encodes the type FIBEX_ELEMENT_REF_CONDITIONALFIBEX_ELEMENT_REF into an XML string.
        /// </summary>
        /// <param name="sTag">The surrounding Tag. a valid Xml-Id.</param>
        /// <param name="sType">The type attribute for z.B. xsi:type=\"MySubType\" and bool IsABSTRACT is true. If not present use string.Empty.</param>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, System.String sTag, System.String sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            SerialToXml(sbXml, sTag, sType);
            sbXml.Append('\r','\n');
        }
        
        /// <summary>
        /// Help method to fill the given StringBuilder with XML code.
        /// </summary>
        /// <param name="sbXml">The StringBuilder to be filled with XML code.</param>
        /// <param name="sTag">The surrounding Tag. a valid Xml-Id.</param>
        /// <param name="sType">The type attribute for z.B. xsi:type=\"MySubType\" and bool IsABSTRACT is true. If not present use string.Empty.</param>
        internal void SerialToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, System.String sTag, System.String sType)
        {
            // Reserves a worst-case size: fixed counts for punctuation, the type and DEST
            // attributes, and each attribute name, plus 8 per character of each optional string.
            // Example: a 17-character sTag with every optional attribute null gives
            // 5+17+8+44+5+5+8+19+9+46+12 = 178.
            int nNeededCapacity =
                5 + sTag.Length + // <, >, </, >, " "
                8 +
                44 +
                5 + ((m_S == null) ? 0 : m_S.Length*8)+
                5 + ((m_T == null) ? 0 : m_T.Length*8)+
                8 + ((m_BASE == null) ? 0 : m_BASE.Length*8)+
                19 + ((m_BLUEPRINT_VALUE == null) ? 0 : m_BLUEPRINT_VALUE.Length*8)+
                9 + ((m_INDEX == null) ? 0 : m_INDEX.Length*8)+
                46+
                12;
            
            sbXml.EnsureCapacity((uint)nNeededCapacity);

            sbXml.Append('<');
            sbXml.Append(sTag);
            
            // Writes xsi:type only when the caller's sType differs from this name. The parent
            // passes exactly this name, so nested output omits it.
            if (sType != "FIBEX-ELEMENT-REF-CONDITIONALFIBEX-ELEMENT-REF") 
            {
                sbXml.Append(" xsi:type=\"FIBEX-ELEMENT-REF-CONDITIONALFIBEX-ELEMENT-REF\"");
            }
            // DEST is always written, matching FromXml, which treats it as required.
            sbXml.Append(" DEST=\"");
            // Only integer values below 68 index the table. For larger values the quotes are
            // written with nothing between them.
            if ((int)m_DEST < 68)
            {
                sbXml.AppendRaw(UClassType.XmlEnumValueTable[(int)m_DEST]);
            }
            sbXml.Append('\"');
            
            // S, T, BASE, BLUEPRINT-VALUE and INDEX are each written only when non-null, always in
            // this order, with the value passed through XmlEncoder.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                Xml.Helper.XmlStreamWriter.XmlEncoder(sbXml, m_S);
                sbXml.Append('\"');
            }
            
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                Xml.Helper.XmlStreamWriter.XmlEncoder(sbXml, m_T);
                sbXml.Append('\"');
            }
            
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                Xml.Helper.XmlStreamWriter.XmlEncoder(sbXml, m_BASE);
                sbXml.Append('\"');
            }
            
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                Xml.Helper.XmlStreamWriter.XmlEncoder(sbXml, m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                Xml.Helper.XmlStreamWriter.XmlEncoder(sbXml, m_INDEX);
                sbXml.Append('\"');
            }
            
            // Closes the start tag with no line break, so the text sits directly between the tags.
            // A null Value still produces the full open and close form, never '/>'.
            sbXml.Append('>');
            if (m_Value != null)
            {
                Xml.Helper.XmlStreamWriter.XmlEncoder(sbXml, m_Value);
            }
            sbXml.Append('<', '/');
            sbXml.Append(sTag);
            sbXml.Append('>');
        }
        
        /// <summary>
        /// This method decodes an XML string into a FIBEX_ELEMENT_REF_CONDITIONALFIBEX_ELEMENT_REF.
        /// <param name="sXml">The source XML string</param>
        /// <returns>A FIBEX_ELEMENT_REF_CONDITIONALFIBEX_ELEMENT_REF instance</returns>
        public static FIBEX_ELEMENT_REF_CONDITIONALFIBEX_ELEMENT_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The root name given to the scanner is the same tag name the parent element uses for
            // this child.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "FIBEX-ELEMENT-REF", false))
                return FromXml(s, out bool bScanEndTag);
        }
        /// <summary>
        /// Expects the scanner to sit just after the tag name. Returns with the scanner at the
        /// closing tag, or just past the start tag when the element is self-closing.
        /// </summary>
        internal static unsafe FIBEX_ELEMENT_REF_CONDITIONALFIBEX_ELEMENT_REF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            FIBEX_ELEMENT_REF_CONDITIONALFIBEX_ELEMENT_REF theInst = new FIBEX_ELEMENT_REF_CONDITIONALFIBEX_ELEMENT_REF();
            
            bool bDEST_found = false;
            bool bS_found = false;
            bool bT_found = false;
            bool bBASE_found = false;
            bool bBLUEPRINT_VALUE_found = false;
            bool bINDEX_found = false;
            do
            {
                s.XmlSkipBlanks();
                // Asks for 16 characters, the length of the longest name matched below,
                // 'BLUEPRINT-VALUE=' (15 letters plus '=').
                s.EnsureCapacity(16);

                s.CurrentAttribute = "DEST";
                // Multi-letter names are matched with packed 64-bit word comparisons that include
                // the '='. Before that, a quick test checks the name's second character: E, A, L
                // or N respectively. S and T use a plain two-character test.
                if (s.pArray[s.Index + 1] == 'E' && (((*(ulong*)(s.pArray + s.Index))-(ulong)0x0054005300450044) |
                                                     ((ulong)(*(ushort*)(s.pArray + s.Index + 4))-(ulong)0x0000003d)) == 0)
                {
                    // 5 is the four letters of DEST plus '='.
                    s.Index += 5; // DEST=^
                    if (bDEST_found)
                        throw new XmlScanException(Error.Found_Twice, "DEST", s.sSrcRemain);

                    // XmlScanEnum looks the value up in the same table that SerialToXml indexes,
                    // and the result is cast back to the enum.
                    theInst.m_DEST = (FIBEX_ELEMENT__SUBTYPES_ENUM) s.XmlScanEnum(UClassType.XmlEnumValueTable);
                    bDEST_found = true;
                    continue;
                }

                s.CurrentAttribute = "S";
                if (s.CurrentChar == 'S' && s.Array[(s.Index) + 1] == '=')
                {
                    s.Index += 2;
                    if (bS_found)
                        throw new XmlScanException(Error.Found_Twice, "S", s.sSrcRemain);

                    theInst.m_S = s.XmlScanWord();
                    bS_found = true;
                    continue;
                }

                s.CurrentAttribute = "T";
                if (s.CurrentChar == 'T' && s.Array[(s.Index) + 1] == '=')
                {
                    s.Index += 2;
                    if (bT_found)
                        throw new XmlScanException(Error.Found_Twice, "T", s.sSrcRemain);

                    theInst.m_T = s.XmlScanWord();
                    bT_found = true;
                    continue;
                }

                s.CurrentAttribute = "BASE";
                if (s.pArray[s.Index + 1] == 'A' && (((*(ulong*)(s.pArray + s.Index))-(ulong)0x0045005300410042) |
                                                     ((ulong)(*(ushort*)(s.pArray + s.Index + 4))-(ulong)0x0000003d)) == 0)
                {
                    // 5 is the four letters of BASE plus '='.
                    s.Index += 5;//BASE=^
                    if (bBASE_found)
                        throw new XmlScanException(Error.Found_Twice, "BASE", s.sSrcRemain);

                    theInst.m_BASE = s.XmlScanWord();
                    bBASE_found = true;
                    continue;
                }

                s.CurrentAttribute = "BLUEPRINT-VALUE";
                if (s.pArray[s.Index + 1] == 'L'
                && (((*(ulong*)(s.pArray + s.Index))-(ulong)0x00450055004c0042) |
                    ((*(ulong*)(s.pArray + s.Index + 4))-(ulong)0x004e004900520050) |
                    ((*(ulong*)(s.pArray + s.Index + 8))-(ulong)0x00410056002d0054) |
                    ((*(ulong*)(s.pArray + s.Index + 12))-(ulong)0x003d00450055004c)) == 0)
                {
                    // 16 is the 15 characters of BLUEPRINT-VALUE plus '='.
                    s.Index += 16; // BLUEPRINT-VALUE=^
                    if (bBLUEPRINT_VALUE_found)
                        throw new XmlScanException(Error.Found_Twice, "BLUEPRINT-VALUE", s.sSrcRemain);

                    theInst.m_BLUEPRINT_VALUE = s.XmlScanWord();
                    bBLUEPRINT_VALUE_found = true;
                    continue;
                }

                s.CurrentAttribute = "INDEX";
                if (s.pArray[s.Index + 1] == 'N' && (((*(ulong*)(s.pArray + s.Index))-(ulong)0x00450044004e0049) |
                                                     ((ulong)(*(uint*)(s.pArray + s.Index + 4)) - (ulong)0x003d0058)) == 0)
                {
                    // 6 is the five letters of INDEX plus '='.
                    s.Index += 5+1; // INDEX=^
                    if (bINDEX_found)
                        throw new XmlScanException(Error.Found_Twice, "INDEX", s.sSrcRemain);

                    theInst.m_INDEX = s.XmlScanWord();
                    bINDEX_found = true;
                    continue;
                }

                // '/' ends the start tag only when '>' follows it. Unmatched input goes to
                // XmlScanToken, and the attribute loop repeats.
                if (s.CurrentChar == '>' || s.CurrentChar == '/' && s.Array[(s.Index) + 1] == '>')
                    break;
                s.XmlScanToken();
            }
            while (true);
            s.CurrentAttribute = null;
            // DEST is the only required attribute. If it is missing, the parse throws
            // Tag_Not_Found naming this type before the start tag is closed.
            if (bDEST_found==false)
                throw new XmlScanException(Error.Tag_Not_Found, "FIBEX-ELEMENT-REF-CONDITIONALFIBEX-ELEMENT-REF", s.sSrcRemain);
            bScanEndTag = true;
            // A plain '>' means text content follows. Otherwise XmlScanTagClose supplies the flag
            // that tells the caller whether a closing tag remains.
            if (s.CurrentChar == '>')
                ++s.Index; // Space over '>'
            else
                bScanEndTag = s.XmlScanTagClose();

            if (bScanEndTag)
            {
                // The text is read in two parts, XmlScanText and then XmlScanTextTail, and the two
                // are concatenated. The scanner stops before the closing tag, which the caller
                // consumes.
                var valW = s.XmlScanText();
                theInst.m_Value = valW + s.XmlScanTextTail();
                s.XmlSkipBlanks();
            }
            else
            {
                // For a self-closing element no text is read, so Value stays null.
                s.XmlSkipBlanks();
            }

            return theInst;
        }
    }
}
