/*
 * Reads and writes a reference element whose DEST attribute is an index into a fixed enum name
 * table and whose text is kept in Value, with optional S, T, BASE, BLUEPRINT-VALUE and INDEX
 * attributes. ToXml_AR_REF_BASE writes the start tag with its attributes in a fixed order, then
 * the escaped text and the end tag. FromXml_FIELDTYPE_TREF reads attributes in any order from a
 * shared XmlStreamScanner by comparing raw characters at the cursor, rejects a repeated attribute
 * or a missing DEST, and then reads the text body up to the end tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_fieldtypetref;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class FIELDTYPE_TREF : ARRefBase
    {
        protected AUTOSAR_DATA_TYPE__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        /// <summary>
        /// Written by its index into Vars.cAUTOSAR_DATA_TYPE__SUBTYPES_ENUM, so the enum order must
        /// match that table.
        /// </summary>
        public AUTOSAR_DATA_TYPE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }

        public string Value { get { return m_Value; } set { m_Value = value; } }

        /// <summary>
        /// Base class virtual override method to Export class member data to an XML document.<br/>
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXml_AR_REF_BASE(sbXml, sTag, sType);
            sbXml.addStrChar(Solver.aCR, Solver.aLF);
        }
        internal void ToXml_AR_REF_BASE(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the space for the start tag: fixed counts plus 8 per character of each
            // optional attribute. For the tag "TYPE-TREF" (9 characters) with every optional
            // attribute null, this gives 5+9+8+35+5+5+8+19+9+14+12 = 129.
            uint uiFree = (uint)(5 + (sTag.Length) + 8 + 35 + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0) + 14 + 12); // "\t<%s%s%s%s%s%s%s%s DEST=\"\"%s>%s<><SR LLN=\"\"/></></>\n"
            sbXml.ensureCapacity(uiFree);

            sbXml.addChar('<');
            sbXml.addStr(sTag);
            // The xsi:type attribute is written only when the caller's declared type differs from
            // FIELDTYPE-TREF, so a plain reference omits it.
            if (sType!= "FIELDTYPE-TREF")
            {
                sbXml.addStr(" xsi:type=\"FIELDTYPE-TREF\"");
            }
            sbXml.addStr(" DEST=\"");
            // Only indexes below 13 are looked up; any other enum value is written as an empty
            // DEST="" rather than indexing out of the table.
            if ((int)m_DEST < 13)
            {
                sbXml.addStrQA(Vars.cAUTOSAR_DATA_TYPE__SUBTYPES_ENUM[(int)m_DEST]);
            }
            sbXml.addChar('"');
            // Each optional attribute is written only when its string is non-null and is escaped
            // with encodeXmlStr; an empty string still writes the attribute with an empty value.
            if (m_S != null)
            {
                sbXml.addStr(" S=\"");
                sbXml.encodeXmlStr(m_S);
                sbXml.addChar('"');
            }
            if (m_T != null)
            {
                sbXml.addStr(" T=\"");
                sbXml.encodeXmlStr(m_T);
                sbXml.addChar('"');
            }
            if (m_BASE != null)
            {
                sbXml.addStr(" BASE=\"");
                sbXml.encodeXmlStr(m_BASE);
                sbXml.addChar('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.addStr(" BLUEPRINT-VALUE=\"");
                sbXml.encodeXmlStr(m_BLUEPRINT_VALUE);
                sbXml.addChar('"');
            }
            if (m_INDEX != null)
            {
                sbXml.addStr(" INDEX=\"");
                sbXml.encodeXmlStr(m_INDEX);
                sbXml.addChar('"');
            }
            sbXml.addChar('>');
            // A null Value gives an element with no text, written as a start tag directly followed
            // by the end tag.
            if (m_Value != null)
            {
                sbXml.encodeXmlStr(m_Value);
            }
            sbXml.addEndTag(sTag);
        }

        /// <summary>
        /// C# Class method to Import class member data from an XML document.<br/>
        /// </summary>
        public static FIELDTYPE_TREF FromXml(string sXml)
        {
            // The scanner starts on the tag name TYPE-TREF and is disposed when parsing returns;
            // the end-tag flag is discarded.
            using (var aScan = new XmlScanner(sXml, "TYPE-TREF", false))
            {
                return FIELDTYPE_TREF.FromXml_FIELDTYPE_TREF(aScan, out var bScanEndTag);
            }
        }
        internal unsafe static FIELDTYPE_TREF FromXml_FIELDTYPE_TREF(XmlScanner s, out bool bScanEndTag)
        {
            FIELDTYPE_TREF aValue = new FIELDTYPE_TREF();
            // One flag per attribute lets a second occurrence of the same name throw
            // MultipleAttribute instead of overwriting the first value.
            bool bFound_DEST = false;
            bool bFound_S = false;
            bool bFound_T = false;
            bool bFound_BASE = false;
            bool bFound_BLUEPRINT_VALUE = false;
            bool bFound_INDEX = false;
            // Each pass tests the cursor against every known attribute in turn, so attributes may
            // come in any order; the loop ends only at '>' or "/>".
            while (true)
            {
                s.showProgress();
                // 16 characters is the widest pointer comparison made below, for BLUEPRINT-VALUE.
                s.ensureCapacity(16);
                // sNam holds the name of the attribute currently being tested and is cleared to
                // null once the loop ends.
                s.sNam = "DEST";
                // BEGIN SCAN " DEST=\"\"" // 0 1
                if ((*(long*)(s.pwS0 + s.uiS0)) == 23644254530502724L && *(s.pwS0 + (s.uiS0 + 4)) == 61)
                // END SCAN " DEST=\"\""
                {
                    s.uiS0 += 5U; // strlen(" DEST=\"")
                    if (bFound_DEST)
                    {
                        throw new XmlScanException(Error.MultipleAttribute, "DEST", s.pos); //2 Multiple attribute for tag %s
                    }
                    // scanUint matches the attribute text against the name table and returns an
                    // index, which is cast straight to the enum.
                    aValue.m_DEST = (AUTOSAR_DATA_TYPE__SUBTYPES_ENUM)s.scanUint(Vars.cAUTOSAR_DATA_TYPE__SUBTYPES_ENUM);
                    bFound_DEST = true;
                }
                else
                {
                    s.sNam = "S";
                    // BEGIN SCAN " S=\"\""
                    if (*(uint*)(s.pwS0 + s.uiS0) == 3997779U)
                    // END SCAN " S=\"\""
                    {
                        s.uiS0 += 2U; // strlen(" S=\"")
                        if (bFound_S)
                        {
                            throw new XmlScanException(Error.MultipleAttribute, "S", s.pos); //2 Multiple attribute for tag %s
                        }
                        // scanStr reads the quoted value; the optional attributes below repeat
                        // this same pattern under their own names.
                        aValue.m_S = s.scanStr();
                        bFound_S = true;
                    }
                    else
                    {
                        s.sNam = "T";
                        // BEGIN SCAN " T=\"\""
                        if (*(uint*)(s.pwS0 + s.uiS0) == 3997780U)
                        // END SCAN " T=\"\""
                        {
                            s.uiS0 += 2U; // strlen(" T=\"")
                            if (bFound_T)
                            {
                                throw new XmlScanException(Error.MultipleAttribute, "T", s.pos); //2 Multiple attribute for tag %s
                            }
                            aValue.m_T = s.scanStr();
                            bFound_T = true;
                        }
                        else
                        {
                            s.sNam = "BASE";
                            // BEGIN SCAN " BASE=\"\"" // 0 1
                            if ((*(long*)(s.pwS0 + s.uiS0)) == 19422129879580738L && *(s.pwS0 + (s.uiS0 + 4)) == 61)
                            // END SCAN " BASE=\"\""
                            {
                                s.uiS0 += 5U; // strlen(" BASE=\"")
                                if (bFound_BASE)
                                {
                                    throw new XmlScanException(Error.MultipleAttribute, "BASE", s.pos); //2 Multiple attribute for tag %s
                                }
                                aValue.m_BASE = s.scanStr();
                                bFound_BASE = true;
                            }
                            else
                            {
                                s.sNam = "BLUEPRINT-VALUE";
                                // BEGIN SCAN " BLUEPRINT-VALUE=\"\"" // 0 1
                                if ((*(long*)(s.pwS0 + s.uiS0)) == 19422138470236226L && (*(long*)(s.pwS0 + (s.uiS0 + 4))) == 21955361721417808L && (*(long*)(s.pwS0 + (s.uiS0 + 8))) == 18296242856329300L && (*(long*)(s.pwS0 + (s.uiS0 + 12))) == 17170269937664076L)
                                // END SCAN " BLUEPRINT-VALUE=\"\""
                                {
                                    s.uiS0 += 16U; // strlen(" BLUEPRINT-VALUE=\"")
                                    if (bFound_BLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.MultipleAttribute, "BLUEPRINT-VALUE", s.pos); //2 Multiple attribute for tag %s
                                    }
                                    aValue.m_BLUEPRINT_VALUE = s.scanStr();
                                    bFound_BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.sNam = "INDEX";
                                    // BEGIN SCAN " INDEX=\"\"" // 0 1
                                    if ((*(long*)(s.pwS0 + s.uiS0)) == 19422065455923273L && (*(uint*)(s.pwS0 + (s.uiS0 + 4))) == 3997784U)
                                    // END SCAN " INDEX=\"\""
                                    {
                                        s.uiS0 += 6U; // strlen(" INDEX=\"")
                                        if (bFound_INDEX)
                                        {
                                            throw new XmlScanException(Error.MultipleAttribute, "INDEX", s.pos); //2 Multiple attribute for tag %s
                                        }
                                        aValue.m_INDEX = s.scanStr();
                                        bFound_INDEX = true;
                                    }
                                    else
                                    {
                                        // A '>' or "/>" at the cursor closes the start tag; any
                                        // other character goes to scanAttrSpace, and the loop then
                                        // tests the attribute names again.
                                        if (*(s.pwS0 + s.uiS0) == Solver.aGT || (*(s.pwS0 + s.uiS0) == Solver.aSlash && *(s.pwS0 + (s.uiS0 + 1)) == Solver.aGT))
                                        {
                                            break; // "<ifTAG... />" or "<ifTAG...>
                                        }
                                        s.scanAttrSpace();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            s.sNam = null; // Tags can have free names            
            // DEST is required, so its absence throws MissingTagAttribute even when every other
            // attribute is present.
            if (!bFound_DEST)
            {
                throw new XmlScanException(Error.MissingTagAttribute, "FIELDTYPE-TREF", s.pos); // %s must have tag/attribute(s)
            }
            bScanEndTag = true;
            // A '>' here means the element has a body to read; otherwise scanEndTag decides, and a
            // false result leaves Value null.
            if (*(s.pwS0 + s.uiS0) == Solver.aGT)
            {
                s.uiS0++;
            }
            else
            {
                bScanEndTag = s.scanEndTag(); // found '<' '/' tag '>', else throw
            }

            if (bScanEndTag)
            {
                string sInlineXml = s.scanEndInlineStr();
                // The text is assembled from two scanner calls, the inline string and the trailing
                // attribute part, joined in that order.
                aValue.m_Value = string.Concat(sInlineXml , s.scanEndInlineStrAttribute());
                s.showProgress();
            }
            else
            {
                s.showProgress();
            }
            return aValue;
        }

    }
}
