/*
 * Represents a reference element that carries a required DEST enum attribute, the optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes inherited from ARRefBase, and a text value. ToXml
 * writes the attributes in that fixed order inside the open tag and places the value directly
 * after '>'. FromXml accepts the attributes in any order at the scanner cursor, rejects repeats
 * and a missing DEST, and then reads the text content. It leaves the closing tag to its caller,
 * signalled through bScanEndTag, as the TRACE-REFS container expects.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_OFFSET_TIMING_CONSTRAINTTRACE_REFSTRACE_REF;
using System;
using ValreRex.Xml.Helper;
using static ValreRex.ASLL.Enums;


namespace ValreRex.ASLL {
    public class OFFSET_TIMING_CONSTRAINTTRACE_REFSTRACE_REF : ARRefBase {
        #region Attributes
        // XML Schema: DEST: ENUM (Optional) 
        protected TRACEABLE__SUBTYPES_ENUM m_DEST;
      
        #endregion

        #region Elements
        // XML Schema: -: ENUM (Mandatory) 
        protected string m_Value;
      
        #endregion
        #region Properties
        /// <summary>
        /// On a fresh object DEST holds the enum's zero value; ToXml always writes it, and FromXml
        /// requires it.
        /// </summary>
        public TRACEABLE__SUBTYPES_ENUM DEST {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        /// <summary>
        /// Value holds the element text; null writes nothing between the tags.
        /// </summary>
        public string Value {
            get { return m_Value; }
            set { m_Value = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Writes the element and a trailing line break; sType is the type name the caller expects,
        /// and the base writer compares it to decide on xsi:type.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
        	System.Diagnostics.Debug.Assert(GetType() == typeof(OFFSET_TIMING_CONSTRAINTTRACE_REFSTRACE_REF));
            base_ARRefBase__ToXml(sbXml, sTag, sType);
            sbXml.Write((char)'\r', (char)'\n');
        }

        internal void base_ARRefBase__ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // String-Static
            int iLen =
#region Compute StringStatic length
                	   /* Open tag */ 5
                  + /* Tag for m_Value */  sTag.Length
                	   + /*  xsi:type=" */ 8
                  + /* Type for m_Value */ 33
                	   + /*  S=" */ 5
                       + /* Attribute length */ (m_S == null ? 0 : m_S.Length * 8)
                	   + /*  T=" */ 5
                       + /* Attribute length */ (m_T == null ? 0 : m_T.Length * 8)
                	   + /*  BASE=" */ 8
                       + /* Attribute length */ (m_BASE == null ? 0 : m_BASE.Length * 8)
                	   + /*  BLUEPRINT-VALUE=" */ 19
                       + /* Attribute length */ (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)
                	   + /*  INDEX=" */ 9
                       + /* Attribute length */ (m_INDEX == null ? 0 : m_INDEX.Length * 8)
                	   + 43
                	   + 12
#endregion
            ;

            // iLen adds fixed counts for the tag punctuation and every attribute name, plus eight
            // per character of each non-null attribute value. For example, sTag TRACE-REF (9) with
            // only m_S = "ab" set gives 5+9+8+33+5+16+5+8+19+9+43+12 = 172.
            sbXml.BeginTag((uint)iLen);

            // Open tag 
            sbXml.Write((char)'<');
            // xsi:type is added only when sType differs from this class's type name, so a
            // container that passes that exact name gets a plain tag.
            sbXml.Write(sTag);

			// Write the xsi:type name.
			if (sType != "OFFSET-TIMING-CONSTRAINTTRACE-REFSTRACE-REF")
				sbXml.Write(" xsi:type=\"OFFSET-TIMING-CONSTRAINTTRACE-REFSTRACE-REF\"");

            // String 
            sbXml.Write(" DEST=\"");
            // DEST is always written, but only values below 18 are looked up in the string table;
            // any other value leaves the quotes empty.
            if ((int)m_DEST < 18)
                sbXml.WriteUnsafe(Constants.Strings.ArTRACEABLE__SUBTYPES_ENUM[(int)m_DEST]);
          	sbXml.Write('"');

            // The inherited attributes follow in fixed order, each one only when non-null and
            // encoded by WriteWithStringEncoding; an empty string still writes the attribute with
            // empty quotes.
            if (m_S != null) {
                sbXml.Write(" S=\"");
                sbXml.WriteWithStringEncoding(m_S);
                sbXml.Write('"');
            }

            if (m_T != null) {
                sbXml.Write(" T=\"");
                sbXml.WriteWithStringEncoding(m_T);
                sbXml.Write('"');
            }

            if (m_BASE != null) {
                sbXml.Write(" BASE=\"");
                sbXml.WriteWithStringEncoding(m_BASE);
                sbXml.Write('"');
            }

            if (m_BLUEPRINT_VALUE != null) {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteWithStringEncoding(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }

            if (m_INDEX != null) {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteWithStringEncoding(m_INDEX);
                sbXml.Write('"');
            }

            // The value follows '>' with no line break, unlike the containers, and EndTag comes
            // right after it.
            sbXml.Write('>');

            // Value
            if (m_Value != null)
                sbXml.WriteWithStringEncoding(m_Value);

            // Close tag  
            sbXml.EndTag(sTag);
        }
        #endregion

        #region From Xml methods
        /// <summary>
        /// Parses a standalone string whose root tag is TRACE-REF; the end-tag flag is dropped, so
        /// the closing tag is not checked here.
        /// </summary>
        public static OFFSET_TIMING_CONSTRAINTTRACE_REFSTRACE_REF FromXml(string sXml)
        {
        	System.Diagnostics.Debug.Assert(typeof(OFFSET_TIMING_CONSTRAINTTRACE_REFSTRACE_REF) == typeof(OFFSET_TIMING_CONSTRAINTTRACE_REFSTRACE_REF));
            using (XmlScanner scanner = new XmlScanner(sXml, "TRACE-REF", false))
            {
                bool bScanEndTag;
                return FromXml(scanner, out bScanEndTag);
            }
        }

        internal unsafe static OFFSET_TIMING_CONSTRAINTTRACE_REFSTRACE_REF FromXml(XmlScanner s, out bool bScanEndTag)
        {
            OFFSET_TIMING_CONSTRAINTTRACE_REFSTRACE_REF oResult = new OFFSET_TIMING_CONSTRAINTTRACE_REFSTRACE_REF();
            // One flag per attribute lets a repeated attribute throw xseAttributeAppearedTwice and
            // keeps it from overwriting the earlier value.
            bool bFound_R_DEST = false;
            bool bFound_R_S = false;
            bool bFound_R_T = false;
            bool bFound_R_BASE = false;
            bool bFound_R_BLUEPRINT_VALUE = false;
            bool bFound_R_INDEX = false;
            for (;;)
            {
                s.ScanRough();
                // Each pass moves to the next attribute with ScanRough. Check(16) matches the
                // longest name compared, BLUEPRINT-VALUE= at 16 characters. m_strCurAtr holds the
                // name being tried and is cleared once the loop ends.
                s.Check(16);
                s.m_strCurAtr = "DEST";
                // Testing the second character first rejects most names cheaply. The full test
                // subtracts DEST as one 64-bit chunk and '=' as one character, and it is zero only
                // when both match.
                if (*(((UInt16*)s.m_pTags) + s.m_pxAttribute + 1U) == 69U/* E */ && (*(UInt64*)(((char*)s.m_pTags) + s.m_pxAttribute) - 23644254530502724UL/* DEST */ | (UInt64)(*(((UInt16*)s.m_pTags) + s.m_pxAttribute + 4U) - 61U/* = */)) == 0UL)
                {
                    s.m_pxAttribute += 5U;// "DEST="
                    if(bFound_R_DEST)
                    {
                        throw new XmlScanException(Error.xseAttributeAppearedTwice, "DEST", s.m_pchInputBegin);
                    }
                    // The result of Scan against the same string table that ToXml writes from is
                    // cast to the enum.
                    oResult.m_DEST = (TRACEABLE__SUBTYPES_ENUM)s.Scan(Constants.Strings.ArTRACEABLE__SUBTYPES_ENUM);
                    bFound_R_DEST = true;
                }
                else
                {
                    s.m_strCurAtr = "S";
                    // Single-letter names are compared with one 32-bit read of two characters, the
                    // letter and the '='.
                    if(*(uint*)(((char*)s.m_pTags) + s.m_pxAttribute) == 3997779U/* S= */)
                    {
                        s.m_pxAttribute += 2U;// "S="
                        if(bFound_R_S)
                        {
                            throw new XmlScanException(Error.xseAttributeAppearedTwice, "S", s.m_pchInputBegin);
                        }
                        oResult.m_S = s.ScanString();

                        bFound_R_S = true;
                    }
                    else
                    {
                        s.m_strCurAtr = "T";
                        if(*(uint*)(((char*)s.m_pTags) + s.m_pxAttribute) == 3997780U/* T= */)
                        {
                            s.m_pxAttribute += 2U;// "T="
                            if(bFound_R_T)
                            {
                                throw new XmlScanException(Error.xseAttributeAppearedTwice, "T", s.m_pchInputBegin);
                            }
                            oResult.m_T = s.ScanString();

                            bFound_R_T = true;
                        }
                        else
                        {
                            s.m_strCurAtr = "BASE";
                            // BASE= follows the DEST pattern: the second character A, then BASE as
                            // a 64-bit chunk and then '='.
                            if(*(((UInt16*)s.m_pTags) + s.m_pxAttribute + 1U) == 65U/* A */ && (*(UInt64*)(((char*)s.m_pTags) + s.m_pxAttribute) - 19422129879580738UL/* BASE */ | (UInt64)(*(((UInt16*)s.m_pTags) + s.m_pxAttribute + 4U) - 61U/* = */)) == 0UL)
                            {
                                s.m_pxAttribute += 5U;// "BASE="
                                if(bFound_R_BASE)
                                {
                                    throw new XmlScanException(Error.xseAttributeAppearedTwice, "BASE", s.m_pchInputBegin);
                                }
                                oResult.m_BASE = s.ScanString();

                                bFound_R_BASE = true;
                            }
                            else
                            {
                                s.m_strCurAtr = "BLUEPRINT-VALUE";
                                // BLUEPRINT-VALUE= is checked as four 64-bit chunks, sixteen
                                // characters with the '=' included.
                                if(*(((UInt16*)s.m_pTags) + s.m_pxAttribute + 1U) == 76U/* L */ && (*(UInt64*)(((char*)s.m_pTags) + s.m_pxAttribute) - 19422138470236226UL/* BLUE */ | *(UInt64*)(((char*)s.m_pTags) + s.m_pxAttribute + 4U) - 21955361721417808UL/* PRIN */ | *(UInt64*)(((char*)s.m_pTags) + s.m_pxAttribute + 8U) - 18296242856329300UL/* T-VA */ | *(UInt64*)(((char*)s.m_pTags) + s.m_pxAttribute + 12U) - 17170269937664076UL/* LUE= */) == 0UL)
                                {
                                    s.m_pxAttribute += 16U;// "BLUEPRINT-VALUE="
                                    if(bFound_R_BLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.xseAttributeAppearedTwice, "BLUEPRINT-VALUE", s.m_pchInputBegin);
                                    }
                                    oResult.m_BLUEPRINT_VALUE = s.ScanString();

                                    bFound_R_BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.m_strCurAtr = "INDEX";
                                    // INDEX= ends with a 32-bit read of X and '=' after the INDE
                                    // chunk.
                                    if(*(((UInt16*)s.m_pTags) + s.m_pxAttribute + 1U) == 78U/* N */ && (*(UInt64*)(((char*)s.m_pTags) + s.m_pxAttribute) - 19422065455923273UL/* INDE */ | (UInt64)(*(uint*)(((char*)s.m_pTags) + s.m_pxAttribute + 4U) - 3997784U/* X= */)) == 0UL)
                                    {
                                        s.m_pxAttribute += 6U;// "INDEX="
                                        if(bFound_R_INDEX)
                                        {
                                            throw new XmlScanException(Error.xseAttributeAppearedTwice, "INDEX", s.m_pchInputBegin);
                                        }
                                        oResult.m_INDEX = s.ScanString();

                                        bFound_R_INDEX = true;
                                    }
                                    else if (*(((UInt16*)s.m_pTags) + s.m_pxAttribute) == '>'|| *(((UInt16*)s.m_pTags) + s.m_pxAttribute) == '/' && *(((UInt16*)s.m_pTags) + s.m_pxAttribute + 1) == '>')
                                    {
                                        // Reaching '>' or '/>' ends the attribute list, and the
                                        // cursor stays on that character.
                                        break;
                                    }
                                    else
                                    {
                                        // Other attributes are skipped instead of rejected, and
                                        // the loop continues.
                                        s.ScanAttributeIgnored();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.m_strCurAtr = null;
            // Only DEST is required; when it is missing, the exception carries the class's type
            // name and not the attribute name.
            if(bFound_R_DEST == false)
            {
                throw new XmlScanException(Error.xseRequiredAttributeNotFound, "OFFSET-TIMING-CONSTRAINTTRACE-REFSTRACE-REF", s.m_pchInputBegin);
            }

            bScanEndTag = true;
            // The content check mirrors the containers but calls
            // ScanXmlIfOpenTagWasSelfclosedSimple; bScanEndTag stays true when content follows,
            // which tells the caller to consume the closing tag.
            if (*(((char*)s.m_pTags) + s.m_pxAttribute) == '>')
                s.m_pxAttribute += 1;// ">".Length;
            else
                bScanEndTag = s.ScanXmlIfOpenTagWasSelfclosedSimple();
            if (bScanEndTag)
            {
                // Value is the result of ScanCDATA with the result of ScanStringUntill appended; a
                // self-closed element leaves Value null.
                string sValue = s.ScanCDATA();
                oResult.m_Value = sValue + s.ScanStringUntill();

                s.ScanRough();
            }
            else
            {
                s.ScanRough();
            }
            return oResult;
        }
        #endregion
    }
}
