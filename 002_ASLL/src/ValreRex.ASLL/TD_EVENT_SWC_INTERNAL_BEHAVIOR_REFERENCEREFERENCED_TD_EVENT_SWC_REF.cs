/*
 * Writes and reads one reference element whose text content becomes Value and whose required DEST
 * attribute is an enum value looked up in TD_EVENT_SWC__SUBTYPES_ENUM_Strings.strValues. ToXml and
 * FromXml are the public entry points; each first calls VToolbox.INSTANCE.require() and then
 * delegates to an internal method that an enclosing element can call directly mid-document.
 * Writing emits DEST, then each of S, T, BASE, BLUEPRINT-VALUE and INDEX only when it is non-null,
 * then the escaped Value. Reading accepts the attributes in any order and rejects duplicates. It
 * then reads the text content and returns, through bScanEndTag, whether the caller still has to
 * consume a closing tag.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCEREFERENCED_TD_EVENT_SWC_REF;
using System;
using System.Collections.Concurrent;
using ValreRex.Xml.Helper;

//lint -save -e1509 
//lint -save -e1591 

namespace ValreRex.ASLL
{
    public partial class TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCEREFERENCED_TD_EVENT_SWC_REF : ARRefBase
    {
        /// <summary>
        /// Holds the DEST enum; on write only values whose integer is below 3 index the string
        /// table, and on read it is set only from ScanEnumString.
        /// </summary>
        protected TD_EVENT_SWC__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content of the element; null means nothing is written between the start and end
        /// tags.
        /// </summary>
        protected string m_Value;

        public TD_EVENT_SWC__SUBTYPES_ENUM DEST
        {
            get { return this.m_DEST; }
            set { this.m_DEST = value; }
        }
        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }

        /// <summary>
        /// Unlike InternalWriteToXml, this appends CR LF after the end tag, so nested writers call
        /// the internal method to avoid the line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            InternalWriteToXml(sbXml, sTag, sType);
            sbXml.Write_CR_LF();
        }

        /// <summary>
        /// sType is the type the enclosing slot expects; it controls whether an xsi:type attribute
        /// is needed.
        /// </summary>
        internal void InternalWriteToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Reserves capacity before any writes: fixed counts plus 8 per character of each
            // non-null optional string. With sTag "X" and every optional string null this is
            // 5+1+8+40+5+5+8+19+9+67+12 = 179; if S is "ab", 16 is added, giving 195.
            sbXml.PreAlloc((uint)(5 + sTag.Length + 8 + 40 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 67+12));
            sbXml.Write('<');
            sbXml.Write(sTag);
            // When the expected type differs from this class's name, xsi:type records the concrete
            // type so a reader of the slot can tell which class to build.
            if (sType != "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCEREFERENCED-TD-EVENT-SWC-REF") 
            {
                sbXml.Write(" xsi:type=\"TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCEREFERENCED-TD-EVENT-SWC-REF\"");
            }
            sbXml.Write(" DEST=\"");
            // DEST is always written, but an enum value whose integer is 3 or more leaves the
            // quotes empty instead of indexing past the string table.
            if ((int)m_DEST < 3) sbXml.WriteAttributeValue(TD_EVENT_SWC__SUBTYPES_ENUM_Strings.strValues[(int)m_DEST]);
            sbXml.Write('"');
            
            // Each optional attribute is emitted only when its field is non-null, so an absent
            // attribute on read stays absent on write; values go through XmlWriteString for
            // escaping.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.XmlWriteString(m_S);
                sbXml.Write('"');
            }

            
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.XmlWriteString(m_T);
                sbXml.Write('"');
            }

            
            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.XmlWriteString(m_BASE);
                sbXml.Write('"');
            }

            
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.XmlWriteString(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }

            
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.XmlWriteString(m_INDEX);
                sbXml.Write('"');
            }

            

            sbXml.Write('>');


            // Value is written with no surrounding whitespace, and an empty tag pair is still
            // produced when it is null.
            if (m_Value != null)
            {
                sbXml.XmlWriteString(m_Value);
            }

            sbXml.WriteEndTag(sTag);
        }

        //***
        //*** READ
        //***

        public static TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCEREFERENCED_TD_EVENT_SWC_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is disposed when the using block ends; the end-tag flag from the
            // internal reader is discarded because no enclosing element follows.
            using (XmlStreamReader xs = new XmlStreamReader(sXml, "REFERENCED-TD-EVENT-SWC-REF", false))
            {
                Boolean bScanEndTag;
                return InternalReadFromXml(xs, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner positioned just after the tag name. On return bScanEndTag tells the
        /// caller whether it must still match the closing tag, as the collection reader does with
        /// cbEnd.
        /// </summary>
        internal unsafe static TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCEREFERENCED_TD_EVENT_SWC_REF InternalReadFromXml(XmlStreamReader s, out Boolean bScanEndTag)
        {
            TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCEREFERENCED_TD_EVENT_SWC_REF oElement = new TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCEREFERENCED_TD_EVENT_SWC_REF();
            // One flag per attribute turns a second occurrence into
            // ErrorDuplicateAttributeNotAllowed, and DEST's flag is also checked after the loop.
            Boolean bATTRIBUTE_DEST = false;
            Boolean bATTRIBUTE_S = false;
            Boolean bATTRIBUTE_T = false;
            Boolean bATTRIBUTE_BASE = false;
            Boolean bATTRIBUTE_BLUEPRINT_VALUE = false;
            Boolean bATTRIBUTE_INDEX = false;

            // Each pass consumes one attribute; the loop breaks only when the current character is
            // '>' or the pair "/>", and any unrecognized name is handed to ScanUnknownAttribute.
            while (true)
            {
                s.ScanTo_FirstNonWhiteSpace();
                // Sixteen characters cover the longest test, BLUEPRINT-VALUE plus '=', which reads
                // a long at Pos+12 reaching character 15.
                s.PreReadRawChars(16);
                // The name being tested is stored on the scanner before each comparison and
                // cleared to null once the loop ends. Each test reads several UTF-16 characters at
                // once as ushort, uint or long values and ORs their differences, so one zero check
                // matches the whole name plus '='. A single-character check at Pos+1 rejects most
                // non-matches first.
                s.m_sTempAttribute = "DEST";

                //ATTRIBUTE DEST
                if ( (*(ushort*) (&s.m_pDataStart[s.Pos+1u]) == 0x45u && 
                      (*(long*) (&s.m_pDataStart[s.Pos]) - 0x0054005300450044L |
                      (long) (uint) (*(ushort*) (&s.m_pDataStart[s.Pos+4u]) - 0x3d)) == 0))
                {
                    // Skips the four name characters and the '=' that the comparison matched; the
                    // other branches advance by their own matched lengths of 2, 5, 16 and 6.
                    s.Pos += 5u;
                    if (bATTRIBUTE_DEST) throw new XmlScanException(Error.ErrorDuplicateAttributeNotAllowed, "DEST", s.m_sErrorBuffer);
                    // ScanEnumString returns the index of the matched string in strValues, which
                    // is cast straight to the enum.
                    TD_EVENT_SWC__SUBTYPES_ENUM oDEST = (TD_EVENT_SWC__SUBTYPES_ENUM)s.ScanEnumString(TD_EVENT_SWC__SUBTYPES_ENUM_Strings.strValues);
                    oElement.m_DEST = oDEST;
                    bATTRIBUTE_DEST = true;
                }
                else
                {
                    s.m_sTempAttribute = "S";

                    //ATTRIBUTE S
                    if ( (*(uint*) (&s.m_pDataStart[s.Pos]) == 0x3d0053u))
                    {
                        s.Pos += 2u;
                        if (bATTRIBUTE_S) throw new XmlScanException(Error.ErrorDuplicateAttributeNotAllowed, "S", s.m_sErrorBuffer);
                        oElement.m_S = s.ScanXmlEncodedNull();
                        bATTRIBUTE_S = true;
                    }
                    else
                    {
                        s.m_sTempAttribute = "T";

                        //ATTRIBUTE T
                        if ( (*(uint*) (&s.m_pDataStart[s.Pos]) == 0x3d0054u))
                        {
                            s.Pos += 2u;
                            if (bATTRIBUTE_T) throw new XmlScanException(Error.ErrorDuplicateAttributeNotAllowed, "T", s.m_sErrorBuffer);
                            oElement.m_T = s.ScanXmlEncodedNull();
                            bATTRIBUTE_T = true;
                        }
                        else
                        {
                            s.m_sTempAttribute = "BASE";

                            //ATTRIBUTE BASE
                            if ( (*(ushort*) (&s.m_pDataStart[s.Pos+1u]) == 0x41u && 
                                  (*(long*) (&s.m_pDataStart[s.Pos]) - 0x0045005300410042L |
                                  (long) (uint) (*(ushort*) (&s.m_pDataStart[s.Pos+4u]) - 0x3d)) == 0))
                            {
                                s.Pos += 5u;
                                if (bATTRIBUTE_BASE) throw new XmlScanException(Error.ErrorDuplicateAttributeNotAllowed, "BASE", s.m_sErrorBuffer);
                                oElement.m_BASE = s.ScanXmlEncodedNull();
                                bATTRIBUTE_BASE = true;
                            }
                            else
                            {
                                // The name is 15 characters plus '=', so four overlapping long
                                // reads at Pos, Pos+4, Pos+8 and Pos+12 cover all 16, matching the
                                // skip of 16.
                                s.m_sTempAttribute = "BLUEPRINT-VALUE";

                                //ATTRIBUTE BLUEPRINT_VALUE
                                if ( (*(ushort*) (&s.m_pDataStart[s.Pos+1u]) == 0x4cu && 
                                      (*(long*) (&s.m_pDataStart[s.Pos]) - 0x00450055004c0042L |
                                      *(long*) (&s.m_pDataStart[s.Pos+4u]) - 0x004e004900520050L |
                                      *(long*) (&s.m_pDataStart[s.Pos+8]) - 0x00410056002d0054L |
                                      *(long*) (&s.m_pDataStart[s.Pos+12u]) - 0x003d00450055004cL) == 0))
                                {
                                    s.Pos += 16u;
                                    if (bATTRIBUTE_BLUEPRINT_VALUE) throw new XmlScanException(Error.ErrorDuplicateAttributeNotAllowed, "BLUEPRINT-VALUE", s.m_sErrorBuffer);
                                    oElement.m_BLUEPRINT_VALUE = s.ScanXmlEncodedNull();
                                    bATTRIBUTE_BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.m_sTempAttribute = "INDEX";

                                    //ATTRIBUTE INDEX
                                    if ( (*(ushort*) (&s.m_pDataStart[s.Pos+1u]) == 0x4eu && 
                                          (*(long*) (&s.m_pDataStart[s.Pos]) - 0x00450044004e0049L |
                                          (long) (*(uint*) (&s.m_pDataStart[s.Pos+4u]) - 0x3d0058u)) == 0))
                                    {
                                        s.Pos += 6u;
                                        if (bATTRIBUTE_INDEX) throw new XmlScanException(Error.ErrorDuplicateAttributeNotAllowed, "INDEX", s.m_sErrorBuffer);
                                        oElement.m_INDEX = s.ScanXmlEncodedNull();
                                        bATTRIBUTE_INDEX = true;
                                    }
                                    else if(s.m_pDataStart[s.Pos] =='>' || 
                                            (*(ushort*) (&s.m_pDataStart[s.Pos]) == 0x2f && 
                                             *(ushort*) (&s.m_pDataStart[s.Pos+1u]) == 0x3e)) break;
                                    else s.ScanUnknownAttribute();
                                }
                            }
                        }
                    }
                }
            }

	        s.m_sTempAttribute = null;
            // DEST is the only required attribute; leaving it out throws even if every other
            // attribute is present.
            if (!bATTRIBUTE_DEST) throw new XmlScanException(Error.ErrorRequiredElementNotFound, "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCEREFERENCED-TD-EVENT-SWC-REF", s.m_sErrorBuffer);

            // Starts by assuming content follows; only ScanEndOfScalarForm can clear the flag when
            // the tag does not end with a plain '>'.
            bScanEndTag = true;

            //TAG
            if ((*(ushort*)(&s.m_pDataStart[s.Pos])) == 0x3e)
            {
                s.Pos++;
            }
            else
            {
                // Any other ending is left to the scanner, whose result decides whether text
                // content and a closing tag still follow.
                bScanEndTag = s.ScanEndOfScalarForm();
            }

            if (bScanEndTag)
            {
                String cs = s.ScanXmlEncodedNull();
                // C# string concatenation treats null as empty, so Value becomes a non-null string
                // here even when both scans return null.
                oElement.m_Value = cs + s.ScanUntillStartTag();
                s.ScanTo_FirstNonWhiteSpace();
            }
            else
            {
                // With no content to read, Value keeps its default of null.
                s.ScanTo_FirstNonWhiteSpace();
            }

            return oElement;
        }
    }
}
