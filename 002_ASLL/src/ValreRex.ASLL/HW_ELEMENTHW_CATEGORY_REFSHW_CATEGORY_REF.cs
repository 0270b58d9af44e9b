/*
 * Maps one category-reference element to and from XML: a required DEST enum attribute, optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX text attributes, and text content. ToXml reserves an
 * estimated size, writes xsi:type only when the caller expects another type, and writes each
 * non-null attribute escaped. FromXml loops over attributes, rejecting duplicates, skipping
 * unknown ones and stopping at '>' or '/>'. It then requires DEST, reads any text content, and
 * reports through bScanEndTag whether the caller must still match a closing tag.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HW_ELEMENTHW_CATEGORY_REFSHW_CATEGORY_REF;
namespace ValreRex.ASLL
{
    using System;
    using ValreRex.ASLL;
    using ValreRex.Xml.Helper;

    public class HW_ELEMENTHW_CATEGORY_REFSHW_CATEGORY_REF: ARRefBase
    {
        /// <summary>
        /// Required on read; FromXml throws when the attribute is absent.
        /// </summary>
        protected HW_CATEGORY__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text; stays null for a self-closed element.
        /// </summary>
        protected string                     m_Value;
        #region Methods

        public HW_CATEGORY__SUBTYPES_ENUM DEST
        {
            get => m_DEST;
            set => m_DEST = value;
        }
        public string Value
        {
            get => m_Value;
            set => m_Value = value;
        }
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Same as m_ToXml plus one trailing CR LF.
            m_ToXml(sbXml, sTag, sType);

            sbXml.Add('\r', '\n');
        }
        internal void m_ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate passed to Reserve: fixed lengths for tag, attribute names, quotes,
            // xsi:type and end tag, plus eight characters per character of each non-null text
            // attribute. Element text is not counted. With only DEST set and sTag
            // "HW-CATEGORY-REF" (15 characters), 5+15+19+5+5+8+19+9+53 gives 138.
            Int32 iXmlLength = //sTag'Length
                    5 + sTag.Length +
                    //' DEST="%S"'
                    8 + 11 +
                    //' S="%S"'
                    5 + (m_S != null ? m_S.Length*8 : 0) +
                    //' T="%S"'
                    5 + (m_T != null ? m_T.Length*8 : 0) +
                    //' BASE="%S"'
                    8 + (m_BASE != null ? m_BASE.Length*8 : 0) +
                    //' BLUEPRINT-VALUE="%S"'
                    19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0) +
                    //' INDEX="%S"'
                    9 + (m_INDEX != null ? m_INDEX.Length*8 : 0) +
                    //' xsi:type="..."' and end tag
                    41 + 12;

            sbXml.Reserve((uint) iXmlLength);
            sbXml.Add('<');
            sbXml.Add(sTag);
            // Adding type if the expected type differs
            if(sType != "HW-ELEMENTHW-CATEGORY-REFSHW-CATEGORY-REF")
            {
                sbXml.Add(" xsi:type=\"HW-ELEMENTHW-CATEGORY-REFSHW-CATEGORY-REF\"");
            }

            sbXml.Add(" DEST=\"" );
            // Only enum values below 1 are looked up in the symbol table; any other value leaves
            // DEST empty between its quotes.
            if((Int32)m_DEST < 1)
                {sbXml.AddRaw(FHW_CATEGORY__SUBTYPES_ENUM.m_szSym[(Int32)m_DEST]);}

            sbXml.Add('"');

            // Each optional attribute is written only when non-null, and AddXmlU escapes its text;
            // the same holds for the element text below.
            if(m_S != null)
            {
                sbXml.Add(" S=\"");
                sbXml.AddXmlU(m_S);
                sbXml.Add('"');
            }

            if(m_T != null)
            {
                sbXml.Add(" T=\"");
                sbXml.AddXmlU(m_T);
                sbXml.Add('"');
            }

            if(m_BASE != null)
            {
                sbXml.Add(" BASE=\"");
                sbXml.AddXmlU(m_BASE);
                sbXml.Add('"');
            }

            if(m_BLUEPRINT_VALUE != null)
            {
                sbXml.Add(" BLUEPRINT-VALUE=\"");
                sbXml.AddXmlU(m_BLUEPRINT_VALUE);
                sbXml.Add('"');
            }

            if(m_INDEX != null)
            {
                sbXml.Add(" INDEX=\"");
                sbXml.AddXmlU(m_INDEX);
                sbXml.Add('"');
            }

            // Content is written on the same line as the start tag, followed by the end tag, so it
            // is never self-closed even when Value is null.
            sbXml.Add('>');
            if(m_Value != null)
            {
                sbXml.AddXmlU(m_Value);
            }

            sbXml.AddEndTag(sTag);
        }
        public static HW_ELEMENTHW_CATEGORY_REFSHW_CATEGORY_REF FromXml(string sXml)
        {
            using(var sbScan = new XmlScan(sXml, "HW-CATEGORY-REF", false))
            {
                Boolean bScanEndTag;

                return FromXml(sbScan, out bScanEndTag);
            }
        }
        internal static unsafe HW_ELEMENTHW_CATEGORY_REFSHW_CATEGORY_REF FromXml(XmlScan sbScan, out Boolean bScanEndTag)
        {
            var sbX = new HW_ELEMENTHW_CATEGORY_REFSHW_CATEGORY_REF();
            // One flag per attribute catches a second occurrence of the same attribute, which is
            // an error; DEST's flag is also checked after the loop.
            var bDEST = false;
            var bS = false;
            var bT = false;
            var bBASE = false;
            var bBLUEPRINT_VALUE = false;
            var bINDEX = false;

            while(true)
            {
                sbScan.GetSpaces();
                // Reserves room for the widest test below, the 16-character BLUEPRINT-VALUE read.
                sbScan.Reserve(16);

                // m_szAttribName is set before each test so the scanner knows which attribute is
                // current, and it is cleared once the loop ends.
                sbScan.m_szAttribName = "DEST";
                // A single-character check filters cheaply before the 64-bit compare, then '=' at
                // offset 4 is required. The cursor then jumps five characters to the value.
                if (sbScan.m_pszXml[sbScan.m_lScan+1] == Convert.ToUInt16('E') && 
                    (*(Int64*)(&sbScan.m_pszXml[sbScan.m_lScan+0])-0x0054005300450044) == 0 &&
                    (sbScan.m_pszXml[sbScan.m_lScan+4]-Convert.ToUInt16('=')) == 0 )
                {
                    sbScan.m_lScan += 5;
                    if (bDEST)
                        throw new XmlScanException(Error.AttributeDefinedMultipleTimes, "DEST", sbScan.m_szXml);
                    // ScanEnum resolves the value against the same symbol table that the writer
                    // uses.
                    sbX.m_DEST = (HW_CATEGORY__SUBTYPES_ENUM) sbScan.ScanEnum(FHW_CATEGORY__SUBTYPES_ENUM.m_szSym);
                    bDEST = true;
                }
                else
                {
                    sbScan.m_szAttribName = "S";
                    // One 32-bit read covers the single-letter name and the character after it; a
                    // match moves the cursor two characters.
                    if ((*(UInt32*)(&sbScan.m_pszXml[sbScan.m_lScan+0])-0x3D0053) == 0)
                    {
                        sbScan.m_lScan += 2;
                        if (bS)
                            throw new XmlScanException(Error.AttributeDefinedMultipleTimes, "S", sbScan.m_szXml);
                        sbX.m_S = sbScan.RScanTxt();
                        bS = true;
                    }
                    else
                    {
                        sbScan.m_szAttribName = "T";
                        if ((*(UInt32*)(&sbScan.m_pszXml[sbScan.m_lScan+0])-0x3D0054) == 0)
                        {
                            sbScan.m_lScan += 2;
                            if (bT)
                                throw new XmlScanException(Error.AttributeDefinedMultipleTimes, "T", sbScan.m_szXml);
                            sbX.m_T = sbScan.RScanTxt();
                            bT = true;
                        }
                        else
                        {
                            sbScan.m_szAttribName = "BASE";
                            if (sbScan.m_pszXml[sbScan.m_lScan+1] == Convert.ToUInt16('A') && 
                                (*(Int64*)(&sbScan.m_pszXml[sbScan.m_lScan+0])-0x0045005300410042) == 0 &&
                                (sbScan.m_pszXml[sbScan.m_lScan+4]-Convert.ToUInt16('=')) == 0 )
                            {
                                sbScan.m_lScan += 5;
                                if (bBASE)
                                    throw new XmlScanException(Error.AttributeDefinedMultipleTimes, "BASE", sbScan.m_szXml);
                                sbX.m_BASE = sbScan.RScanTxt();
                                bBASE = true;
                            }
                            else
                            {
                                sbScan.m_szAttribName = "BLUEPRINT-VALUE";
                                // Four 64-bit reads cover 16 characters, name and '=' included,
                                // which the cursor then skips.
                                if (sbScan.m_pszXml[sbScan.m_lScan+1] == Convert.ToUInt16('L') && 
                                    (*(Int64*)(&sbScan.m_pszXml[sbScan.m_lScan+0])-0x00450055004C0042) == 0 &&
                                    (*(Int64*)(&sbScan.m_pszXml[sbScan.m_lScan+4])-0x004E004900520050) == 0 &&
                                    (*(Int64*)(&sbScan.m_pszXml[sbScan.m_lScan+8])-0x00410056002D0054) == 0 && 
                                    (*(Int64*)(&sbScan.m_pszXml[sbScan.m_lScan+12])-0x003D00450055004C) == 0 )
                                {
                                    sbScan.m_lScan += 16;
                                    if (bBLUEPRINT_VALUE)
                                        throw new XmlScanException(Error.AttributeDefinedMultipleTimes, "BLUEPRINT-VALUE", sbScan.m_szXml);
                                    sbX.m_BLUEPRINT_VALUE = sbScan.RScanTxt();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    sbScan.m_szAttribName = "INDEX";
                                    if (sbScan.m_pszXml[sbScan.m_lScan+1] == Convert.ToUInt16('N') && 
                                        (*(Int64*)(&sbScan.m_pszXml[sbScan.m_lScan+0])-0x00450044004E0049) == 0 &&
                                        (*(UInt32*)(&sbScan.m_pszXml[sbScan.m_lScan+4])-0x3D0058) == 0)
                                    {
                                        sbScan.m_lScan += 6;
                                        if (bINDEX)
                                            throw new XmlScanException(Error.AttributeDefinedMultipleTimes, "INDEX", sbScan.m_szXml);
                                        sbX.m_INDEX = sbScan.RScanTxt();
                                        bINDEX = true;
                                    }
                                    else
                                    {
                                        // No attribute matched: '>' or '/>' ends the attribute
                                        // list. Anything else is treated as an unknown attribute
                                        // and discarded, and the loop continues.
                                        if((sbScan.m_pszXml[sbScan.m_lScan+0] == Convert.ToUInt16('>'))
                                            ||(sbScan.m_pszXml[sbScan.m_lScan+0] == Convert.ToUInt16('/') &&
                                                sbScan.m_pszXml[sbScan.m_lScan+1] == Convert.ToUInt16('>')))
                                            break;

                                        sbScan.SkipAttributeValue();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            sbScan.m_szAttribName = null;

            // DEST is mandatory; the error names the element type rather than the attribute.
            if(!bDEST)
                throw new XmlScanException(Error.ExpectedAttribute, "HW-ELEMENTHW-CATEGORY-REFSHW-CATEGORY-REF", sbScan.m_szXml);

            bScanEndTag = true;
            // Scan End of Element Start Tag
            if((sbScan.m_pszXml[sbScan.m_lScan+0]-Convert.ToUInt16('>')) == 0)
                {sbScan.m_lScan++;}
            else
                {bScanEndTag = (sbScan.ScanEmptyTag());}

            // A true bScanEndTag is returned to the caller, which then checks the closing tag
            // itself, as the list parser does.
            if (bScanEndTag)
            {
                var sT = sbScan.ScanToEndTag();
                // The text is built by joining what ScanToEndTag and ScanToStartEndTag return.
                sbX.m_Value = sT+sbScan.ScanToStartEndTag();
                sbScan.GetSpaces();
            }
            else
                {sbScan.GetSpaces();}

            return sbX;
        }
    }
    #endregion
}
