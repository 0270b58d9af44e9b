/*
 * Holds one reference element: a required DEST enum attribute, the optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, and the element's text, and converts it to and from XML.
 * Writing goes from ToXml to ToXmlX, which reserves buffer space, writes the start tag with its
 * attributes, escapes the text and closes the tag. Reading goes from FromXml to FromXmlX, which
 * walks the attributes of a start tag that is already open at the scanner cursor, then reads the
 * text. FromXmlX leaves the closing tag unread and reports through bScanEndTag whether one must
 * still follow.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_GLOBAL_TIME_CAN_SLAVECOMMUNICATION_CONNECTOR_REF;
using System;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    //------------------------------------------------------------------------
    // autosar class GLOBAL-TIME-CAN-SLAVE-COMMUNICATION-CONNECTOR-REF
    //------------------------------------------------------------------------
    public partial class GLOBAL_TIME_CAN_SLAVECOMMUNICATION_CONNECTOR_REF : ARRefBase
    {
        //member variables
        //auxilary storage
        protected COMMUNICATION_CONNECTOR__SUBTYPES_ENUM m_DEST; /// <summary> autosar-type <c>COMMUNICATION-CONNECTOR__SUBTYPES-ENUM</c> / XML-attribute <c>DEST</c> of autosar <c>GLOBAL-TIME-CAN-SLAVE-COMMUNICATION-CONNECTOR-REF</c>. </summary>
        /// <summary>
        /// Stays null when the element was read as an empty tag; ToXmlX then writes nothing between
        /// the start and end tags.
        /// </summary>
        protected string m_Value; /// <summary> XML-Text of autosar <c>GLOBAL-TIME-CAN-SLAVE-COMMUNICATION-CONNECTOR-REF</c>. </summary>


        //properties for member variables
        /// <summary> autosar-type <c>COMMUNICATION-CONNECTOR__SUBTYPES-ENUM</c> / XML-attribute <c>DEST</c> of autosar <c>GLOBAL-TIME-CAN-SLAVE-COMMUNICATION-CONNECTOR-REF</c> </summary>
        public COMMUNICATION_CONNECTOR__SUBTYPES_ENUM DEST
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
        /// <summary> XML-Text of autosar <c>GLOBAL-TIME-CAN-SLAVE-COMMUNICATION-CONNECTOR-REF</c></summary>
        public string Value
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
        //*********************************************************************
        // serialize a GLOBAL_TIME_CAN_SLAVECOMMUNICATION_CONNECTOR_REF to a buffer
        //*********************************************************************
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The toolbox check is made here and in FromXml, not in ToXmlX or FromXmlX, so writes
            // and reads through the internal methods skip it.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            ToXmlX(sbXml, sTag, sType);
            // Only this public entry point adds CR LF after the end tag; ToXmlX leaves the writer
            // right after the closing tag.
            sbXml.Add('\r', '\n');
        }

        //*********************************************************************
        // serialize a GLOBAL_TIME_CAN_SLAVECOMMUNICATION_CONNECTOR_REF to a buffer
        //*********************************************************************
        internal void ToXmlX(XmlStreamWriter sbXml, string sTag, string sType)
        {
                // Estimates the output size, with each present attribute counted at eight times
                // its length. Example: with sTag "REF" and all optional attributes null,
                // 5+3+8+36+5+5+8+19+9+48+12 gives 158.
                int iLength = 5 + sTag.Length                   //<sTag>
                + 8 + 36                                        //<sTag
                + 5 + (m_S != null ? m_S.Length * 8 : 0)        //S="123"
                + 5 + (m_T != null ? m_T.Length * 8 : 0)        //T="123"
                + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)      //BASE="123"
                + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)      //BLUEPRINT-VALUE="123"
                + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)      //INDEX="123"
                + 48
                + 12;       //</sTag>


                // Reserves the estimated size before any of the Add calls below run.
                sbXml.CheckBufferSize((uint)iLength);

                sbXml.Add('<');
                sbXml.Add(sTag);
                // xsi:type is written only when the type the caller expects differs from this
                // class's type string, so a caller passing that exact string gets a plain start
                // tag.
                if (sType != "GLOBAL-TIME-CAN-SLAVECOMMUNICATION-CONNECTOR-REF")
                    sbXml.Add(" xsi:type=\"GLOBAL-TIME-CAN-SLAVECOMMUNICATION-CONNECTOR-REF\"");

                //output member variables
                sbXml.Add(" DEST=\"");
                // When the enum's integer is less than 8, its text comes from the same
                // ARXmlRefConst table that FromXmlX scans against. Otherwise the DEST attribute is
                // still written, but with nothing between the quotes.
                if ((int)m_DEST < 8)
                {
                    sbXml.AddNoEscape(global::ValreRex.ASLL.ARXmlRefConst.COMMUNICATION_CONNECTOR__SUBTYPES_ENUMs[(int)m_DEST]);
                }
                sbXml.Add('\"');

                // Each optional attribute is written only when it is non-null, with its value
                // escaped. An empty string still produces the attribute with empty quotes.
                if (m_S != null)
                {
                    sbXml.Add(" S=\"");
                    sbXml.AddEscaped(m_S);
                    sbXml.Add('\"');
                }
                if (m_T != null)
                {
                    sbXml.Add(" T=\"");
                    sbXml.AddEscaped(m_T);
                    sbXml.Add('\"');
                }
                if (m_BASE != null)
                {
                    sbXml.Add(" BASE=\"");
                    sbXml.AddEscaped(m_BASE);
                    sbXml.Add('\"');
                }
                if (m_BLUEPRINT_VALUE != null)
                {
                    sbXml.Add(" BLUEPRINT-VALUE=\"");
                    sbXml.AddEscaped(m_BLUEPRINT_VALUE);
                    sbXml.Add('\"');
                }
                if (m_INDEX != null)
                {
                    sbXml.Add(" INDEX=\"");
                    sbXml.AddEscaped(m_INDEX);
                    sbXml.Add('\"');
                }
                sbXml.Add('>');


            // The text is escaped like the attribute values; a null text gives an element with no
            // content.
            if (m_Value != null)
            {
                sbXml.AddEscaped(m_Value);
            }
            sbXml.AddEndTag(sTag);
        }


        //*********************************************************************
        // deserialize a C-Type GLOBAL_TIME_CAN_SLAVECOMMUNICATION_CONNECTOR_REF from a XML format string
        //*********************************************************************
        public static GLOBAL_TIME_CAN_SLAVECOMMUNICATION_CONNECTOR_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            // The scanner is disposed when the block exits, even if FromXmlX throws. The
            // bScanEndTag result is dropped here because no caller needs to close a tag.
            using (XmlScanner s = new XmlScanner(sXml, "COMMUNICATION-CONNECTOR-REF", false))
            {
                bool bScanEndTag;

                return FromXmlX(s, out bScanEndTag);
            }
        }

        //*********************************************************************
        // deserialize an I-Type GLOBAL_TIME_CAN_SLAVECOMMUNICATION_CONNECTOR_REF from a XmlScanner
        //*********************************************************************
        unsafe internal static GLOBAL_TIME_CAN_SLAVECOMMUNICATION_CONNECTOR_REF FromXmlX(XmlScanner s, out bool bScanEndTag)
        {
            GLOBAL_TIME_CAN_SLAVECOMMUNICATION_CONNECTOR_REF who = new GLOBAL_TIME_CAN_SLAVECOMMUNICATION_CONNECTOR_REF();


            // One flag per known attribute, so a repeated attribute throws XML_ReadAttribu instead
            // of overwriting the first value.
            bool bAlreadySeenDEST = false;
            bool bAlreadySeenS = false;
            bool bAlreadySeenT = false;
            bool bAlreadySeenBASE = false;
            bool bAlreadySeenBLUEPRINT_VALUE = false;
            bool bAlreadySeenINDEX = false;

            for (; ; )
            {
                s.SkipCommentsAndWhiteSpaces();
                // Makes sure 16 characters are readable from the cursor, because the longest name
                // test below reads 16 characters (four 64-bit chunks).
                s.CheckBufferIndex(16);   //The longest attribute length: needed to skip unknown attributes

                // s.Sc is set to the name being tried before each test and cleared once the loop
                // ends.
                s.Sc = "DEST";
                // The single-character test on s.S[s.p + 1] rejects most non-matches before the
                // 64-bit read, which covers four UTF-16 characters; '=' must follow at offset 4.
                // The cursor then moves 5 characters, to the start of the value.
                if ((s.S[s.p + 1] == 'E') && *(long*)(&s.S[s.p]) == 0x0054005300450044L && s.S[s.p + 4] == '=')
                {
                    s.p += 5;

                    if (bAlreadySeenDEST)
                    {
                        throw new XmlScanException(Error.XML_ReadAttribu, "DEST", s.SXmlError);
                    }
                    // The value is matched against the same table ToXmlX writes from, so the
                    // enum's integer is the table index of the text read.
                    who.m_DEST = (COMMUNICATION_CONNECTOR__SUBTYPES_ENUM)s.Sc_EnumScanCased(global::ValreRex.ASLL.ARXmlRefConst.COMMUNICATION_CONNECTOR__SUBTYPES_ENUMs);
                    bAlreadySeenDEST = true;
                    continue;
                }
                s.Sc = "S";
                // For the single-letter names, one 32-bit read covers two characters: the name and
                // the character after it. A match moves the cursor by 2.
                if (*(uint*)(&s.S[s.p]) == 0x003d0053U)
                {
                    s.p += 2;

                    if (bAlreadySeenS)
                    {
                        throw new XmlScanException(Error.XML_ReadAttribu, "S", s.SXmlError);
                    }
                    who.m_S = s.ScanStringAttrib();
                    bAlreadySeenS = true;
                    continue;
                }
                s.Sc = "T";
                if (*(uint*)(&s.S[s.p]) == 0x003d0054U)
                {
                    s.p += 2;

                    if (bAlreadySeenT)
                    {
                        throw new XmlScanException(Error.XML_ReadAttribu, "T", s.SXmlError);
                    }
                    who.m_T = s.ScanStringAttrib();
                    bAlreadySeenT = true;
                    continue;
                }
                s.Sc = "BASE";
                if ((s.S[s.p + 1] == 'A') && *(long*)(&s.S[s.p]) == 0x0045005300410042L && s.S[s.p + 4] == '=')
                {
                    s.p += 5;

                    if (bAlreadySeenBASE)
                    {
                        throw new XmlScanException(Error.XML_ReadAttribu, "BASE", s.SXmlError);
                    }
                    who.m_BASE = s.ScanStringAttrib();
                    bAlreadySeenBASE = true;
                    continue;
                }
                s.Sc = "BLUEPRINT-VALUE";
                // Four 64-bit reads cover 16 characters, which is the reason for the
                // CheckBufferIndex(16) above. A match moves the cursor by 16.
                if ((s.S[s.p + 1] == 'L') && (*(long*)(&s.S[s.p]) == 0x00450055004C0042L) && (*(long*)(&s.S[s.p + 4]) == 0x004E004900520050L) && (*(long*)(&s.S[s.p + 8]) == 0x00410056002D0054L) && (*(long*)(&s.S[s.p + 12]) == 0x003D00450055004CL))
                {
                    s.p += 16;

                    if (bAlreadySeenBLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.XML_ReadAttribu, "BLUEPRINT-VALUE", s.SXmlError);
                    }
                    who.m_BLUEPRINT_VALUE = s.ScanStringAttrib();
                    bAlreadySeenBLUEPRINT_VALUE = true;
                    continue;
                }
                s.Sc = "INDEX";
                // One 64-bit read plus one 32-bit read cover 6 characters, and a match moves the
                // cursor by 6. If no known name matches, the loop stops at '>' or '/>', and any
                // other attribute is skipped without being stored.
                if ((s.S[s.p + 1] == 'N') && (*(long*)(&s.S[s.p]) == 0x00450044004E0049L) && (*(uint*)(&s.S[s.p + 4]) == 0x003d0058U))
                {
                    s.p += 6;

                    if (bAlreadySeenINDEX)
                    {
                        throw new XmlScanException(Error.XML_ReadAttribu, "INDEX", s.SXmlError);
                    }
                    who.m_INDEX = s.ScanStringAttrib();
                    bAlreadySeenINDEX = true;
                    continue;
                }


                else if (s.S[s.p] == '>' || ((s.S[s.p] == '/') && (s.S[s.p + 1] == '>')))
                {
                    //end of the open tag
                    break;
                }
                else
                {
                    //this is an unknown attribute: skip it
                    s.SkipToNextAttributeOrTagEnd();
                    // and continue with next attribute
                    continue;
                }
            }
            s.Sc = null;


            // DEST is checked only after every attribute has been read, so its position in the tag
            // does not matter; leaving it out throws XML_AttributeMissing.
            if (!bAlreadySeenDEST)
            {
                throw new XmlScanException(Error.XML_AttributeMissing, "GLOBAL-TIME-CAN-SLAVECOMMUNICATION-CONNECTOR-REF", s.SXmlError);
            }


            //It can happen that the caller has already scaned the end of the opening tag (because of an EmtyTag).
            bScanEndTag = true;
            // A '>' is consumed here, and bScanEndTag stays true because text and a closing tag
            // follow. Any other character is handed to ScanOptionalEmptyEndOfTag, whose result
            // decides whether text is read.
            if (s.S[s.p] == '>')
            {
                s.p++;
            }
            else
            {
                bScanEndTag = s.ScanOptionalEmptyEndOfTag();
            }

            if (bScanEndTag)
            {
                //scan Text

                string sOld = s.ScanString();
                // The element's text is the concatenation of the ScanString and ScanStringAmp
                // results. The closing tag is not consumed; the caller must match it when
                // bScanEndTag is true.
                who.m_Value = sOld + s.ScanStringAmp();              //#String follows


                // Both branches skip comments and white space, so the cursor is left at the next
                // markup.
                s.SkipCommentsAndWhiteSpaces();
            }
            else
            {
                s.SkipCommentsAndWhiteSpaces();


            }
            // Returns the new object; DEST is set, and each field that was not read keeps its
            // default.
            return who;
        }
    }

}
