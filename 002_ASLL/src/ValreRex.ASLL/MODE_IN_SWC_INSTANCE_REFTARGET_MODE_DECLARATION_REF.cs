/*
 * Reads and writes one XML reference element with a mandatory DEST attribute, typed by
 * MODE_DECLARATION__SUBTYPES_ENUM, plus the optional S, T, BASE, BLUEPRINT-VALUE and INDEX string
 * attributes and a text body. Writing goes from ToXml through ToXmlExt into an XmlStreamWriter,
 * emitting only the attributes that are set. Reading goes from FromXml, which creates an
 * XmlStreamScanner for the expected tag, into ScanXml. ScanXml compares raw UTF-16 characters to
 * find each attribute name, throws on duplicates or a missing DEST, and finally collects the
 * element text.
 */
using ValreRex.Xml.Dialects.File_MODE_IN_SWC_INSTANCE_REFTARGET_MODE_DECLARATION_REF;
namespace ValreRex.ASLL
{
    #region Using Directives

    using System;
    using ValreRex.Xml.Helper;
    
    #pragma warning disable

    using Helper = ValreRex.Xml.Helper;
    
    #pragma warning restore
    
    #endregion

    /// <summary>
    /// Auto generated XSD code
    /// </summary>
    public partial class MODE_IN_SWC_INSTANCE_REFTARGET_MODE_DECLARATION_REF : ARRefBase
    {
        #region Member data

        /// <summary>
        /// DEST value as an enum. It must be present when parsing, and it is written as text from
        /// Enumerations.ENUM_MODE_DECLARATION__SUBTYPES.
        /// </summary>
        protected MODE_DECLARATION__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Element text. When it is null, the element body is written empty.
        /// </summary>
        protected String m_Value;

        #endregion

        #region Properties

        public MODE_DECLARATION__SUBTYPES_ENUM DEST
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

        public String Value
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

        #endregion

        #region Methods

        /// <summary>
        /// After the guard check, the element is written in full and followed by CR LF. ToXmlExt
        /// alone writes no line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            RuntimeGuard.Check();
            
            ToXmlExt(sbXml, sTag, sType);
            
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlExt(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Buffer size estimate: fixed counts for markup and attribute names plus eight per
            // character of each non-null optional attribute. With a 10-character tag and no
            // optional attributes set, this gives 5+10+8+16+5+5+8+19+9+51+12 = 148.
            UInt32 iContentLength = (UInt32)(5 + sTag.Length + 8 + 16 + 5 + (m_S !=  null ? m_S.Length * 8 : 0) + 5 + (m_T !=  null ? m_T.Length * 8 : 0) + 8 + (m_BASE !=  null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE !=  null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX !=  null ? m_INDEX.Length * 8 : 0) + 51 + 12);
            sbXml.EnsureCapacity(iContentLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is emitted only when the caller's expected type name is not this element's
            // own type name.
            if (sType != "MODE-IN-SWC-INSTANCE-REFTARGET-MODE-DECLARATION-REF"){
                sbXml.Append(" xsi:type=\"MODE-IN-SWC-INSTANCE-REFTARGET-MODE-DECLARATION-REF\"");
            }
            sbXml.Append(" DEST=\"");
            {
                // Only an enum whose integer value is below 1 gets its table text written. Any
                // other value leaves DEST as empty quotes.
                if(((Int32) m_DEST) < 1)
                {
                    sbXml.AppendRaw(Enumerations.ENUM_MODE_DECLARATION__SUBTYPES[(Int32)m_DEST]);
                }
            }
            /* Attribute must have default string value or be set */
            sbXml.Append('"');
            // Each optional attribute appears only when non-null, escaped, in the fixed order S,
            // T, BASE, BLUEPRINT-VALUE, INDEX.
            if (m_S !=  null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T !=  null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_BASE !=  null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE !=  null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX !=  null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // With a null value the end tag follows the start tag directly.
            if (m_Value !=  null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// The using block disposes the scanner even when parsing throws. The flag saying whether
        /// text was read is discarded.
        /// </summary>
        public static MODE_IN_SWC_INSTANCE_REFTARGET_MODE_DECLARATION_REF FromXml(String sXml)
        {
            RuntimeGuard.Check();
            
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "TARGET-MODE-DECLARATION-REF", false))
            {
                return ScanXml(s, out bool scanEndTag/*dummy*/);
            }
        }

        /// <summary>
        /// Scans the attribute list and then the text of one element. Each attribute has a Found
        /// flag used for duplicate detection and for the mandatory DEST check.
        /// </summary>
        internal static unsafe MODE_IN_SWC_INSTANCE_REFTARGET_MODE_DECLARATION_REF ScanXml(global::Native.XmlStreamScanner s, out Boolean bScanEndTag)
        {
            MODE_IN_SWC_INSTANCE_REFTARGET_MODE_DECLARATION_REF obj = new MODE_IN_SWC_INSTANCE_REFTARGET_MODE_DECLARATION_REF();
            Boolean Found_DEST = false;
            Boolean Found_S = false;
            Boolean Found_T = false;
            Boolean Found_BASE = false;
            Boolean Found_BLUEPRINT_VALUE = false;
            Boolean Found_INDEX = false;
            do
            {
                    s.SkipSpace();
                    // Up to 16 characters are read through p by the BLUEPRINT-VALUE test, so the
                    // buffer must hold that many from the current position.
                    s.EnsureCapacity(16);
                    char* p = (char*)s.m_pBuffer + s.m_pos;
                    //------------------------------------------
                    //   DEST attribute
                    //------------------------------------------
                    s.m_strAttrName = "DEST";
                    // After the p[1] filter, four characters are compared in one 64-bit read and
                    // the fifth must be '='. The ORed differences are zero only on a full match,
                    // after which name and '=' are skipped together.
                    if (p[1] == 'E' && ((*(long*)p - 0x0054005300450044L) | (long)(uint)(p[4] - '=')) == 0L)
                    {
                        s.m_pos += 5;

                        // Throwing before ReadAttributeString keeps the first occurrence's value.
                        if(Found_DEST)
                        {
                            throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ERROR_ATTRIB_DUPLICATED, "DEST", s.m_errorPos);
                        }
                        // The quoted value is mapped to its index in the enum table that the
                        // writer uses for output.
                        obj.m_DEST = (MODE_DECLARATION__SUBTYPES_ENUM) s.GetEnumConstValue(Enumerations.ENUM_MODE_DECLARATION__SUBTYPES);
                        Found_DEST = true;
                        continue;
                    }
                    //------------------------------------------
                    //   S attribute
                    //------------------------------------------
                    s.m_strAttrName = "S";
                    // For a single-letter name, one 32-bit read tests both the letter and the '='.
                    if (*(uint*)p == 0x003D0053u)
                    {
                        s.m_pos += 2;

                        if(Found_S)
                        {
                            throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ERROR_ATTRIB_DUPLICATED, "S", s.m_errorPos);
                        }
                        obj.m_S = s.ReadAttributeString();
                        Found_S = true;
                        continue;
                    }
                    //------------------------------------------
                    //   T attribute
                    //------------------------------------------
                    s.m_strAttrName = "T";
                    if (*(uint*)p == 0x003D0054u)
                    {
                        s.m_pos += 2;

                        if(Found_T)
                        {
                            throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ERROR_ATTRIB_DUPLICATED, "T", s.m_errorPos);
                        }
                        obj.m_T = s.ReadAttributeString();
                        Found_T = true;
                        continue;
                    }
                    //------------------------------------------
                    //   BASE attribute
                    //------------------------------------------
                    s.m_strAttrName = "BASE";
                    if (p[1] == 'A' && ((*(long*)p - 0x0045005300410042L) | (long)(uint)(p[4] - '=')) == 0L)
                    {
                        s.m_pos += 5;

                        if(Found_BASE)
                        {
                            throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ERROR_ATTRIB_DUPLICATED, "BASE", s.m_errorPos);
                        }
                        obj.m_BASE = s.ReadAttributeString();
                        Found_BASE = true;
                        continue;
                    }
                    //------------------------------------------
                    //   BLUEPRINT-VALUE attribute
                    //------------------------------------------
                    s.m_strAttrName = "BLUEPRINT-VALUE";
                    // Four 64-bit reads compare all 16 characters of this name and its '='.
                    if (p[1] == 'L' && ((*(long*)p - 0x00450055004C0042L) | (*(long*)(p + 4) - 0x004E004900520050L) | (*(long*)(p + 8) - 0x00410056002D0054L) | (*(long*)(p + 12) - 0x003D00450055004CL)) == 0L)
                    {
                        s.m_pos += 16;

                        if(Found_BLUEPRINT_VALUE)
                        {
                            throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ERROR_ATTRIB_DUPLICATED, "BLUEPRINT-VALUE", s.m_errorPos);
                        }
                        obj.m_BLUEPRINT_VALUE = s.ReadAttributeString();
                        Found_BLUEPRINT_VALUE = true;
                        continue;
                    }
                    //------------------------------------------
                    //   INDEX attribute
                    //------------------------------------------
                    s.m_strAttrName = "INDEX";
                    // Six characters are tested here: four in a 64-bit read, the last letter and
                    // '=' in a 32-bit read.
                    if (p[1] == 'N' && ((*(long*)p - 0x00450044004E0049L) | (long)(*(uint*)(p + 4) - 0x003D0058u)) == 0L)
                    {
                        s.m_pos += 6;

                        if(Found_INDEX)
                        {
                            throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ERROR_ATTRIB_DUPLICATED, "INDEX", s.m_errorPos);
                        }
                        obj.m_INDEX = s.ReadAttributeString();
                        Found_INDEX = true;
                        continue;
                    }
                    else if (p[0] == '>' || (p[0] == '/' && p[1] == '>'))
                    {
                        break;
                    }
                    
                    // Unknown attribute
                    s.SkipUnknownAttribute();
                    continue;
            }
             while (true);
            // The scanner's current attribute name is reset once attributes are done.
            s.m_strAttrName = null;

            //------------------------------------------
            //  Mandatory attributes
            //------------------------------------------
            if (!Found_DEST)
            {
                // Missing DEST is reported only after the whole attribute list is read, naming the
                // element type.
                throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ERROR_ATTRIB_MISSING, "MODE-IN-SWC-INSTANCE-REFTARGET-MODE-DECLARATION-REF", s.m_errorPos);
            }

            bScanEndTag = true;
            // A '>' at this position means text follows, so it is consumed. Otherwise the position
            // holds '/>' and ProcessEndTag's return value decides whether text is read.
            if(*((char*)s.m_pBuffer + s.m_pos) == '>')
            {
                s.m_pos += 1;
            }
            else
            {
                bScanEndTag = s.ProcessEndTag();
            }

            if(bScanEndTag)
            {

                String sValue = s.ReadStringToEndTag();

                // The stored value is the text up to the end tag concatenated with whatever
                // ReadRemainingText returns.
                obj.m_Value = sValue + s.ReadRemainingText();

                s.SkipSpace();
            }
            else
            {
                  // Whitespace is skipped on both paths before the object is returned.
                  s.SkipSpace();
            }

            return obj;
        }

        #endregion
    }
}
