/*
 * Writes and reads one sub-group reference element: a required DEST enum attribute, optional
 * string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX from the base class, and raw text
 * content. Writing emits the attributes in that fixed order and omits the null ones. Reading loops
 * over the attributes in any order, rejects duplicates, skips unknown ones, requires DEST, and
 * then captures the body as text. Closing-tag handling is left to the caller, as the container
 * parser does after each child.
 */
using ScanXml = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MC_GROUPSUB_GROUP_REFSSUB_GROUP_REF;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Linq;


using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public class MC_GROUPSUB_GROUP_REFSSUB_GROUP_REF : ARRefBase
    {
        /// <TEXT>
        /// This attribute describes the type of a sub ordinated group and its derivated types. For each used group with 
        ///  
        /// a parent INDEX, a structure with DEST set to BLOCK, MEASUREMENT or FUNCTION and S,T / BASE and INDEX set to 0 
        /// 
        /// must be used.
        /// </TEXT>

        protected MC_GROUP__SUBTYPES_ENUM m_DEST;

        public MC_GROUP__SUBTYPES_ENUM DEST
        {
          get { return m_DEST; }
          set { m_DEST = value; }
        }


        protected string m_Value;

        /// <summary>
        /// Holds the element's raw body text as read by the scanner; it is written back without
        /// changes.
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Overrides the base writer and adds CR LF after the end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            XmlHelperVersion.Check();
            ToXmlDoWork(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlDoWork(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate: fixed overhead per attribute plus 8 per character of each string
            // value. For example, with tag SUB-GROUP-REF (13 characters), S of 2 characters and
            // all other values null, the total is 5+13+8+8+5+16+5+8+19+9+35+12 = 143. The text in
            // Value is not counted.
            int ivMaxLength = 5 + sTag.Length
            + 8
            + 8
            + 5 + (m_S != null ? m_S.Length * 8 : 0)
            + 5 + (m_T != null ? m_T.Length * 8 : 0)
            + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
            + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
            + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
            + 35
            + 12;


            sbXml.SetMinLength((uint)ivMaxLength);
            
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is added only when the caller expects a different type name; the container
            // passes this same name, so none is written there.
            if (sType != "MC-GROUPSUB-GROUP-REFSSUB-GROUP-REF")
                sbXml.Append(" xsi:type=\"MC-GROUPSUB-GROUP-REFSSUB-GROUP-REF\"");
            sbXml.Append(" DEST=\"");
            // Only index 0 is looked up; any other DEST value produces an empty DEST attribute.
            if (m_DEST >= 0 && (int)m_DEST < 1)
                sbXml.Append(MC_GROUP__SUBTYPES_ENUM_helper.Enums[(int)m_DEST]);
            sbXml.Append('"');

            if(m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.Append(m_S);
                sbXml.Append('"');
            }
            if(m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.Append(m_T);
                sbXml.Append('"');
            }
            if(m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.Append(m_BASE);
                sbXml.Append('"');
            }
            if(m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.Append(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if(m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.Append(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');

            // A null Value writes an empty body followed by the end tag.
            if (m_Value != null)
            {
                sbXml.Append(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }


        public static MC_GROUPSUB_GROUP_REFSSUB_GROUP_REF FromXml(string sXml)
        {
            XmlHelperVersion.Check();
            using (ScanXml s = new ScanXml(sXml, "SUB-GROUP-REF", false))
            {
                return FromScanXml(s, out bool bScanEndTag) ;
            }
        }

        internal unsafe static MC_GROUPSUB_GROUP_REFSSUB_GROUP_REF FromScanXml(ScanXml s, out bool bScanEndTag)
        {
            MC_GROUPSUB_GROUP_REFSSUB_GROUP_REF o = new MC_GROUPSUB_GROUP_REFSSUB_GROUP_REF();


            // One flag per attribute; a second occurrence throws AttributeAlreadyDefined with the
            // current line number.
            bool __DEST = false;
            bool __SSupported = false;
            bool __TSupported = false;
            bool __BASE = false;
            bool __BLUEPRINT_VALUE = false;
            bool __INDEX =false;

            // Each pass skips spaces and tries the known names in a fixed order. It stops at '>'
            // or '/>' and passes any other attribute to SkipUnkownAttribute, so attribute order in
            // the input does not matter.
            while (true)
            {
                s.SkipSpaces();
                // 16 characters cover the longest read, the BLUEPRINT-VALUE test from idx through
                // idx+15.
                s.SetMinLength(16);
                s.m_sAttributeName = "DEST";
                // A quick test of the second character comes first, then a packed compare of four
                // characters plus '='; all 5 matched characters are skipped.
                if (*((ushort*)s.pw + s.idx + 1) == 'E' && ((((*(long*)(s.pw + s.idx)) ^ 0x0054005300450044) | ((*(ushort*)(s.pw + (s.idx + 4))) ^ '=')) == 0 ))
                {
                    s.idx += 5;
                    if (__DEST) throw new ValreRex.Xml.Helper.XmlScanException(Error.AttributeAlreadyDefined, "DEST", s.ivLineNumber); else __DEST = true;
                    // ReadEnum resolves the value against the same name table the writer uses, and
                    // the result is cast to the enum.
                    o.m_DEST = (MC_GROUP__SUBTYPES_ENUM)s.ReadEnum(MC_GROUP__SUBTYPES_ENUM_helper.Enums);
                }
                else
                {
                s.m_sAttributeName = "S";
                // One-letter names are matched as the letter followed by '='.
                if (*(ushort*)(s.pw + s.idx) == 'S' && *(ushort*)(s.pw + s.idx + 1) == '=')
                {
                    s.idx += 2;
                    if (__SSupported) throw new ValreRex.Xml.Helper.XmlScanException(Error.AttributeAlreadyDefined, "S", s.ivLineNumber); else __SSupported = true;
                    o.m_S = s.ReadAttributeString();
                }
                else
                {
                s.m_sAttributeName = "T";
                if (*(ushort*)(s.pw + s.idx) == 'T' && *(ushort*)(s.pw + s.idx + 1) == '=')
                {
                    s.idx += 2;
                    if (__TSupported) throw new ValreRex.Xml.Helper.XmlScanException(Error.AttributeAlreadyDefined, "T", s.ivLineNumber); else __TSupported = true;
                    o.m_T = s.ReadAttributeString();
                }
                else
                {
                    s.m_sAttributeName = "BASE";
                    if (*((ushort*)s.pw + s.idx + 1) == 'A' && ((((*(long*)(s.pw + s.idx)) ^ 0x0045005300410042) | ((*(ushort*)(s.pw + (s.idx + 4))) ^ '=')) == 0 ))
                    {
                        s.idx += 5;
                        if (__BASE) throw new ValreRex.Xml.Helper.XmlScanException(Error.AttributeAlreadyDefined, "BASE", s.ivLineNumber); else __BASE = true;
                        o.m_BASE = s.ReadAttributeString();
                    }
                    else
                    {
                        s.m_sAttributeName = "BLUEPRINT-VALUE";
                        // Matches 16 characters, the name and '=', in four packed compares.
                        if (*((ushort*)s.pw + s.idx + 1) == 'L' && ((((*(long*)(s.pw + s.idx)) ^ 0x00450055004C0042) | ((*(long*)(s.pw + (s.idx + 4))) ^ 0x004E004900520050) | ((*(long*)(s.pw + (s.idx + 8))) ^ 0x00410056002D0054) | ((*(long*)(s.pw + (s.idx + 12))) ^ 0x003D00450055004C)) == 0 ))
                        {
                            s.idx += 16;
                            if (__BLUEPRINT_VALUE) throw new ValreRex.Xml.Helper.XmlScanException(Error.AttributeAlreadyDefined, "BLUEPRINT-VALUE", s.ivLineNumber); else __BLUEPRINT_VALUE = true;
                            o.m_BLUEPRINT_VALUE = s.ReadAttributeString();
                        }
                        else
                        {
                            s.m_sAttributeName = "INDEX";
                            if (*((ushort*)s.pw + s.idx + 1) == 'N' && ((((*(long*)(s.pw + s.idx)) ^ 0x00450044004E0049) | ((*(uint*)(s.pw + (s.idx + 4))) ^ 0x003D0058)) == 0 ))
                            {
                                // Skips the 6 matched characters: 4 from the long read and 2 from
                                // the uint read.
                                s.idx += 5 + 1;
                                if (__INDEX) throw new ValreRex.Xml.Helper.XmlScanException(Error.AttributeAlreadyDefined, "INDEX", s.ivLineNumber); else __INDEX = true;
                                o.m_INDEX = s.ReadAttributeString();
                            }
                            else 
                            if (*(ushort*)(s.pw + s.idx) == '>' || (*(ushort*)(s.pw + s.idx) == '/' && *(ushort*)(s.pw + s.idx + 1) == '>')) break; else s.SkipUnkownAttribute();
                        }
                    }
                }
              }
            }
            }
            // Clears the attribute name, which otherwise stays set to the last name tried.
            s.m_sAttributeName = null;
            // DEST is mandatory; the error names the element type, not the attribute.
            if (!__DEST)
                throw new ValreRex.Xml.Helper.XmlScanException(Error.RequiredAttributeMissing, "MC-GROUPSUB-GROUP-REFSSUB-GROUP-REF", s.ivLineNumber);


            bScanEndTag = true;
            // Same end-of-start-tag logic as the container: when bScanEndTag is false the element
            // has no body and Value stays null.
            if (*(ushort*)(s.pw + s.idx) == '>')
                s.idx++;
            else
            {
                bScanEndTag = s.SomeButNoEndTag();
            }
            if (bScanEndTag)
            {
                // Value joins GetContent with ReadSubContent; the closing tag is left for the
                // caller to verify.
                string sActTag = s.GetContent();
                o.m_Value = sActTag + s.ReadSubContent();
                s.SkipSpaces();                
            }
            else
                s.SkipSpaces();
            return o;
        }
    }
}
