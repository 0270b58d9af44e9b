/*
 * Writes this reference element to an XML stream and reads it back with a pointer-based scanner.
 * On write, __SubToXml emits the opening tag, an optional xsi:type, the required DEST enum
 * attribute, any non-null S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and then the text
 * value and the end tag. On read, Scan walks the attributes of the opening tag one at a time until
 * it reaches '>' or '/>', and rejects a repeated or missing DEST. It then collects the text
 * content and reports through bScanEndTag whether a separate closing tag follows.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONDITIONAL_CHANGE_NADASSIGNED_CONTROLLER_REF;
using System;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CONDITIONAL_CHANGE_NADASSIGNED_CONTROLLER_REF : ARRefBase
    {
        /// <summary>
        /// Required on read: Scan throws if the DEST attribute never appears, and ToXml always
        /// writes the DEST attribute, even when it is left empty.
        /// </summary>
        protected LIN_SLAVE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content between the opening and closing tags; when it is null, __SubToXml writes
        /// nothing between them.
        /// </summary>
        protected string                   m_Value;

        public LIN_SLAVE__SUBTYPES_ENUM DEST
        {
            set
            {
                m_DEST = value;
            }
            get
            {
                return m_DEST;
            }
        }

        public string Value
        {
            set
            {
                m_Value = value;
            }
            get
            {
                return m_Value;
            }
        }

        /// <summary>
        /// Writes the whole element and then a CR LF pair, so consecutive elements land on separate
        /// lines.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            XmlRuntime.__AssertCorrectXmlType();

            __SubToXml(sbXml, sTag, sType);

            sbXml.__Write( '\r', '\n' );
        }

        internal void __SubToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int uiLiteralLength;

            // Adds fixed literal lengths to eight times the Length of each present string
            // attribute, before anything is written. For example, with sTag "REF" and every
            // optional attribute null: 5+3+8+9+5+5+8+19+9+45+12 = 128.
            uiLiteralLength = 5 + sTag.Length + 8 + 9 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 45 + 12;

             sbXml.__AssertLength( (uint)uiLiteralLength );

             sbXml.__Write( '<' );
             sbXml.__Write( sTag  );
             // The xsi:type attribute is added only when the caller expects a different type name
             // than the one this element actually has.
             if( sType != "CONDITIONAL-CHANGE-NADASSIGNED-CONTROLLER-REF" )
             {
                sbXml.__Write( " xsi:type=\"CONDITIONAL-CHANGE-NADASSIGNED-CONTROLLER-REF\""  );
             }

            sbXml.__Write( " DEST=\"" );

            // Only an enum value below 1 is turned into its name through EnumNames; for any value
            // of 1 or more the output is DEST="" with nothing between the quotes.
            if ((Int32)this.m_DEST < 1)
                sbXml.__WriteLiteral(EnumNames.LIN_SLAVE__SUBTYPES_ENUM[(Int32)this.m_DEST]);

            sbXml.__Write( '"'  );
             // Each optional attribute is written only when its field is non-null, so an unset
             // attribute is left out entirely rather than written empty.
             if((m_S != null) )
             {
                sbXml.__Write( " S=\""  );
                sbXml.__ToXml_ValreRex_Xml_Helper_XString( m_S );
                sbXml.__Write( '"' );
             }
             if((m_T != null) )
             {
                sbXml.__Write( " T=\""  );
                sbXml.__ToXml_ValreRex_Xml_Helper_XString( m_T );
                sbXml.__Write( '"' );
             }
             if((m_BASE != null) )
             {
                sbXml.__Write( " BASE=\""  );
                sbXml.__ToXml_ValreRex_Xml_Helper_XString( m_BASE );
                sbXml.__Write( '"' );
             }
             if((m_BLUEPRINT_VALUE != null) )
             {
                sbXml.__Write( " BLUEPRINT-VALUE=\""  );
                sbXml.__ToXml_ValreRex_Xml_Helper_XString( m_BLUEPRINT_VALUE );
                sbXml.__Write( '"' );
             }
             if((m_INDEX != null) )
             {
                sbXml.__Write( " INDEX=\""  );
                sbXml.__ToXml_ValreRex_Xml_Helper_XString( m_INDEX );
                sbXml.__Write( '"' );
             }

             sbXml.__Write( '>' );
             // The text value comes after the '>' that ends the attribute list, and __WriteEndTag
             // then closes the element with sTag.
             if (m_Value != null)
             {
                sbXml.__ToXml_ValreRex_Xml_Helper_XString( m_Value );
             }

             sbXml.__WriteEndTag( sTag );
        }

        /// <summary>
        /// Parses a standalone XML string and discards the end-tag flag, which matters only to
        /// callers that must match a closing tag themselves.
        /// </summary>
        public static CONDITIONAL_CHANGE_NADASSIGNED_CONTROLLER_REF FromXml(string sXml)
        {
            CONDITIONAL_CHANGE_NADASSIGNED_CONTROLLER_REF obj;
            bool                                          bDummy;
            XmlRuntime.__AssertCorrectXmlType();

            using (XmlScan s = new XmlScan(sXml, "ASSIGNED-CONTROLLER-REF", false))
            {
                obj = Scan(s, out bDummy);
            }
            return obj;
        }

        /// <summary>
        /// Each attribute has a flag that records whether it has been seen, which is how duplicates
        /// are caught. The loop tests attribute names in a fixed order through nested else branches
        /// and moves the buffer index past the name and the '=' before reading the value.
        /// </summary>
        internal unsafe static CONDITIONAL_CHANGE_NADASSIGNED_CONTROLLER_REF Scan(XmlScan s, out bool bScanEndTag)
        {
            bool      b__DEST__ = false;
            bool      b__S__    = false;
            bool      b__T__    = false;
            bool      b__BASE__ = false;
            bool      b__BLUEPRINT_VALUE__ = false;
            bool      b__INDEX__ = false;

            CONDITIONAL_CHANGE_NADASSIGNED_CONTROLLER_REF obj = new CONDITIONAL_CHANGE_NADASSIGNED_CONTROLLER_REF();

            while (true)
            {
                s.__Block_W();
                // 16 positions cover the longest name probe, "BLUEPRINT-VALUE=", which reads
                // offsets 0 to 15.
                s.__AssertLength(16);
                s.__m_sDebug_CurrentName = "DEST";

                // One character is checked first, and then a single 64-bit read compares four
                // characters at once; the '=' must follow directly, so a name such as DESTX does
                // not match.
                if (s.__m_pBuffer[s.__m_iBufferIndex + 1u] == 0x45 /*E*/ &&
                    *(Int64*)&s.__m_pBuffer[s.__m_iBufferIndex] == 0x0054005300450044L /*DEST*/ &&
                    s.__m_pBuffer[s.__m_iBufferIndex + 4u] == 0x3d /*=*/)
                {
                    s.__m_iBufferIndex += 5;

                    // A second DEST is rejected rather than overwriting the first.
                    if (b__DEST__)
                    {
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "DEST", s.__m_sDebug_FileName);
                    }
                    obj.m_DEST = (LIN_SLAVE__SUBTYPES_ENUM)s.__ScanEnum_Scan(EnumNames.LIN_SLAVE__SUBTYPES_ENUM);
                    b__DEST__ = true;
                }
                else
                {

                s.__m_sDebug_CurrentName = "S";

                if ( s.__m_pBuffer[s.__m_iBufferIndex    ] == 0x53/*   S*/    &&
                     s.__m_pBuffer[s.__m_iBufferIndex + 1] == 0x3d/*   =*/
                   )
                {
                   s.__m_iBufferIndex += 2;

                   if (b__S__)
                   {
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", s.__m_sDebug_FileName);
                   }
                   obj.m_S = s.__ScanString_Scan();
                   b__S__ = true;
                }
                else
                {

                s.__m_sDebug_CurrentName = "T";

                if ( s.__m_pBuffer[s.__m_iBufferIndex    ] == 0x54/*   T*/    &&
                     s.__m_pBuffer[s.__m_iBufferIndex + 1] == 0x3d/*   =*/
                   )
                {
                   s.__m_iBufferIndex += 2;

                   if (b__T__)
                   {
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", s.__m_sDebug_FileName);
                   }
                   obj.m_T = s.__ScanString_Scan();
                   b__T__ = true;
                }
                else
                {

                s.__m_sDebug_CurrentName = "BASE";

                if (s.__m_pBuffer[s.__m_iBufferIndex + 1u] == 0x41 /*A*/ &&
                    *(Int64*)&s.__m_pBuffer[s.__m_iBufferIndex] == 0x0045005300410042L /*BASE*/ &&
                    s.__m_pBuffer[s.__m_iBufferIndex + 4u] == 0x3d /*=*/)
                {
                    s.__m_iBufferIndex += 5;

                    if (b__BASE__)
                    {
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BASE", s.__m_sDebug_FileName);
                    }
                    obj.m_BASE    = s.__ScanString_Scan();
                    b__BASE__ = true;
                }
                else
                {

                s.__m_sDebug_CurrentName = "BLUEPRINT-VALUE";

                if (s.__m_pBuffer[s.__m_iBufferIndex + 1u] == 0x4c /*L*/ &&
                    *(Int64*)&s.__m_pBuffer[s.__m_iBufferIndex      ] == 0x00450055004C0042L /*BLUE*/ &&
                    *(Int64*)&s.__m_pBuffer[s.__m_iBufferIndex +  4u] == 0x004E004900520050L /*PRIN*/ &&
                    *(Int64*)&s.__m_pBuffer[s.__m_iBufferIndex +  8u] == 0x00410056002D0054L /*T-VA*/ &&
                    *(Int64*)&s.__m_pBuffer[s.__m_iBufferIndex + 12u] == 0x003D00450055004CL /*LUE=*/)
                {
                    s.__m_iBufferIndex += 16;

                    if (b__BLUEPRINT_VALUE__)
                    {
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", s.__m_sDebug_FileName);
                    }
                    obj.m_BLUEPRINT_VALUE = s.__ScanString_Scan();
                    b__BLUEPRINT_VALUE__ = true;
                }
                else
                {

                s.__m_sDebug_CurrentName = "INDEX";

                if (s.__m_pBuffer[s.__m_iBufferIndex + 1u] == 0x4e /*N*/ &&
                    *(Int64*)&s.__m_pBuffer[s.__m_iBufferIndex] == 0x00450044004E0049L /*INDE*/ &&
                    *(UInt32*)&s.__m_pBuffer[s.__m_iBufferIndex + 4u] == 0x003D0058u /*X=*/)
                {
                    s.__m_iBufferIndex += 6;

                    if (b__INDEX__)
                    {
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "INDEX", s.__m_sDebug_FileName);
                    }
                    obj.m_INDEX    = s.__ScanString_Scan();
                    b__INDEX__ = true;

                }
                else if (s.__m_pBuffer[s.__m_iBufferIndex] == 0x3e/*  >*/ ||

                         s.__m_pBuffer[s.__m_iBufferIndex    ] == 0x2f/*  /*/   &&
                         s.__m_pBuffer[s.__m_iBufferIndex + 1] == 0x3e/*  >*/
                        )
                  {
                  // No more attributes, we've reached the end of the opening tag
                  break;
                  }
                else
                {
                  // Any attribute that matches none of the names above is passed over, so unknown
                  // attributes do not stop the parse.
                  s.__SkipAtt();//Explicit attribute is unknown, so skip it
                        }
                }
                }
                }
                }
                }
            }

            s.__m_sDebug_CurrentName = null;
            // The exception names the element, not the attribute that is missing.
            if (b__DEST__ == false)
               throw new XmlScanException(Error.MISSING_REQUIRED_ATTRIBUTE, "CONDITIONAL-CHANGE-NADASSIGNED-CONTROLLER-REF", s.__m_sDebug_FileName);

            // A plain '>' means content and a closing tag follow. Otherwise __Scan_Two_Termination
            // decides, and when it returns false the caller must not look for a closing tag.
            if ( s.__m_pBuffer[s.__m_iBufferIndex] == 0x3e) /*  >*/
            {
              s.__m_iBufferIndex++;
              bScanEndTag = true;// We've consumed the end tag '>'
            }
            else
            {
              bScanEndTag = s.__Scan_Two_Termination();
            }

            if (bScanEndTag)
            { // Wrote with a end tag
              // The text content is the string from __ScanString joined to the result of
              // __ScanTextContent. The closing tag itself is left for the caller to match.
              string sb1 = s.__ScanString();
                obj.m_Value = sb1 + s.__ScanTextContent();

                s.__Block_W();
            }
            else
            { // Wrote without end tag, so there is no need to scan within
                s.__Block_W();
            }

            return obj;
        }

        public CONDITIONAL_CHANGE_NADASSIGNED_CONTROLLER_REF()
        {
        }
    }// ~Class CONDITIONAL_CHANGE_NADASSIGNED_CONTROLLER_REF

}// ~Namespace ValreRex.ASLL
