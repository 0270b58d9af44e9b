/*
 * Serializes two classes to XML and parses them back. The first is a container holding a list of
 * SHORT-NAME-FRAGMENT children. The second is a reference element with a required DEST enum
 * attribute, optional string attributes and text content. Writing goes through ToXml, which calls
 * ToXmlImp to emit the element into an XmlStreamWriter and then appends CRLF. Parsing starts at
 * FromXml, which opens an XmlStreamScanner on the string and calls FromXmlImp; it reads the
 * scanner's character buffer through pointers, matching names against packed 16-bit character
 * constants. Children parse on the same scanner, so its position and tag stack are shared, and
 * bScanEndTag tells each caller whether a closing tag remains to consume.
 */
using XmlScanStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FIELD_MAPPINGSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL{
    public partial class FIELD_MAPPINGSHORT_NAME_FRAGMENTS{
        /// <summary>
        /// Null until the first child is parsed or a list is assigned; null and empty both
        /// serialize as an element with no children.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT; // [0:*]	 -> SHORT_NAME_FRAGMENT
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT{get{return m_SHORT_NAME_FRAGMENT;}set{m_SHORT_NAME_FRAGMENT = value;}}

        public void ToXml(XmlStreamWriter sbXml, string sTag){
            d.h.oop.Check();
            ToXmlImp(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlImp(XmlStreamWriter sbXml, string sTag){
            // Capacity hint passed to Preserve: five plus the tag length, for example 25 for the
            // 20-character tag SHORT-NAME-FRAGMENTS.
            int iBegin = 5 + sTag.Length;
            sbXml.Preserve((uint)iBegin);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            // A null list and null entries are skipped, so no child element is written for them.
            if( m_SHORT_NAME_FRAGMENT != null ){
                foreach(var SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT){
                    if( SHORT_NAME_FRAGMENT != null )
                        SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.WriteEndTag(sTag);
        }
        public static FIELD_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml){
            d.h.oop.Check();
            // The scanner is built for the expected root name and disposed when parsing ends; the
            // end-tag flag is discarded because nothing encloses the root.
            using( var s = new XmlScanStream(sXml, "SHORT-NAME-FRAGMENTS", false) ){
                return FromXmlImp(s, out _);
            }
        }

        internal static unsafe FIELD_MAPPINGSHORT_NAME_FRAGMENTS FromXmlImp(XmlScanStream s, out bool bScanEndTag){
            var obj = new FIELD_MAPPINGSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;
            // Entry is just after the element name; '>' means content follows, otherwise
            // NextTagClose decides whether the tag has content (true) or ends without any (false).
            if( *(s.pData + s.iPos) == 0x003E ) s.iPos ++;
            else bScanEndTag = s.NextTagClose();
            if( bScanEndTag ){
                // The expected child name is pushed onto the scanner's tag stack while the child
                // loop runs and popped after it.
                s.iStackTopPos ++;
                s.stackTags[s.iStackTopPos] = "SHORT-NAME-FRAGMENT";
                while(true){
                    s.ScanText();
                    // Twenty-one characters are required: the '<', the 19 characters of
                    // SHORT-NAME-FRAGMENT and one following character, so the pointer reads below
                    // stay inside loaded data.
                    s.Need(20 + 1);
                    // Matches '<' plus the child name as packed characters in 64-, 32- and 16-bit
                    // reads; anything else ends the loop and leaves the container's own closing
                    // tag for the caller.
                    if( *(s.pData + s.iPos) == '<' && *(s.pData + (s.iPos + 1)) == 'S' && *(UInt64*)(s.pData + (s.iPos + 1)) == 0x0052004F00480053uL
                        && *(UInt64*)(s.pData + (s.iPos + 5)) == 0x0041004E002D0054uL && *(UInt64*)(s.pData + (s.iPos + 9)) == 0x0046002D0045004DuL && *(UInt64*)(s.pData + (s.iPos + 13)) == 0x004D004700410052uL
                        && *(UInt32*)(s.pData + (s.iPos + 17)) == 0x004E0045u && *(UInt16*)(s.pData + (s.iPos + 19)) == 0x0054u){
                        // When NeedElement returns false the loop stops without consuming more
                        // input.
                        if( s.NeedElement(20) ){
                            s.iPos += 20;
                            if( obj.m_SHORT_NAME_FRAGMENT == null ) obj.m_SHORT_NAME_FRAGMENT = new List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
                            // The child parser advances the shared scanner; its flag says whether
                            // the child had content, so that a matching closing tag must follow.
                            obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlImp(s, out var bChildEndTag));
                            if( bChildEndTag ){
                                s.Need(0x15 + 1);
                                // Expects '</' plus the 19 name characters, 21 in all, which is
                                // why 0x15 characters are skipped next; any mismatch goes to
                                // ErrorEndElement.
                                if( *(UInt32*)(s.pData + s.iPos) != 0x002F003Cu || *(UInt64*)(s.pData + (s.iPos + 2)) != 0x0052004F00480053uL || *(UInt64*)(s.pData + (s.iPos + 6)) != 0x0041004E002D0054uL
                                    || *(UInt64*)(s.pData + (s.iPos + 10)) != 0x0046002D0045004DuL || *(UInt64*)(s.pData + (s.iPos + 14)) != 0x004D004700410052uL || *(UInt32*)(s.pData + (s.iPos + 18)) != 0x004E0045u || *(UInt16*)(s.pData + (s.iPos + 20)) != 0x0054u)
                                    s.ErrorEndElement("SHORT-NAME-FRAGMENT");
                                s.iPos += 0x15;
                                // Consumes '>' directly, or leaves it to NextTagClose1 when other
                                // characters precede it.
                                if( *(s.pData + s.iPos) == 0x003E ) s.iPos ++;
                                else s.NextTagClose1();
                            }
                        }
                        else{
                            break;
                        }
                    }
                    else break;
                }
                // The list stays null when no child was found; otherwise its spare capacity is
                // released.
                if( obj.m_SHORT_NAME_FRAGMENT != null ) obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.iStackTopPos --;
                s.ScanText();
            }
            else{
                // Empty-element form: no children are read and the list stays null.
                s.ScanText();
            }

            return obj;
        }
    }   //end class FIELD_MAPPINGSHORT_NAME_FRAGMENTS

    public partial class FIELD_MAPPINGFIELD_REF : ARRefBase{
        protected FIELD__SUBTYPES_ENUM m_DEST; // REQUIRED	 (enum: FIELD__SUBTYPES_ENUM)
        protected string m_Value;
        public FIELD__SUBTYPES_ENUM DEST{get{return m_DEST;}set{m_DEST = value;}}
        public string Value{get{return m_Value;}set{m_Value = value;}}

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType){
            d.h.oop.Check();
            ToXmlImp(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlImp(XmlStreamWriter sbXml, string sTag, string sType){
            // Fixed parts plus eight per character of each present string attribute; with tag
            // FIELD-REF and all five strings null, the constants sum to 98, giving 107.
            int iBegin = 5 + sTag.Length + 8 +5 +5 +(m_S !=null ?m_S .Length*8 :0) +5 +(m_T !=null ?m_T .Length*8 :0) + 8 +(m_BASE !=null ?m_BASE .Length*8 :0) + 19 +(m_BLUEPRINT_VALUE !=null ?m_BLUEPRINT_VALUE .Length*8 :0) + 9 +(m_INDEX !=null ?m_INDEX .Length*8 :0) + 22 + 12;
            sbXml.Preserve((uint)iBegin);

            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is written only when the caller expects a different type name, so a reader
            // can recover the concrete class.
            if( sType != "FIELD-MAPPINGFIELD-REF" )
                sbXml.Write(" xsi:type=\"FIELD-MAPPINGFIELD-REF\"");        
            // DEST is always written; a negative enum value skips the table lookup and produces an
            // empty DEST value.
            sbXml.Write(" DEST=\"");    if( (int)(m_DEST) >= 0 ) sbXml.WriteRaw(Table.Xml._e.fc[(int)(m_DEST )]);    sbXml.Write('"');
            // Optional string attributes appear only when non-null, and their values are escaped.
            if( m_S != null ){
                sbXml.Write(" S=\""); sbXml.WriteEscaped(m_S); sbXml.Write('"');
            }
            if( m_T != null ){
                sbXml.Write(" T=\""); sbXml.WriteEscaped(m_T); sbXml.Write('"');
            }
            if( m_BASE != null ){
                sbXml.Write(" BASE=\""); sbXml.WriteEscaped(m_BASE); sbXml.Write('"');
            }
            if( m_BLUEPRINT_VALUE != null ){
                sbXml.Write(" BLUEPRINT-VALUE=\""); sbXml.WriteEscaped(m_BLUEPRINT_VALUE); sbXml.Write('"');
            }
            if( m_INDEX != null ){
                sbXml.Write(" INDEX=\""); sbXml.WriteEscaped(m_INDEX); sbXml.Write('"');
            }
            sbXml.Write('>');
            // A null Value writes no text, so the element is written with nothing between its
            // tags.
            if ( m_Value != null )
                sbXml.WriteEscaped(m_Value);
            sbXml.WriteEndTag(sTag);
        }
        public static FIELD_MAPPINGFIELD_REF FromXml(string sXml){
            d.h.oop.Check();
            using( var s = new XmlScanStream(sXml, "FIELD-REF", false) ){
                return FromXmlImp(s, out _);
            }
        }
        
        internal static unsafe FIELD_MAPPINGFIELD_REF FromXmlImp(XmlScanStream s, out bool bScanEndTag){
            var obj = new FIELD_MAPPINGFIELD_REF();
            // One flag per attribute detects duplicates; only DEST is checked for presence after
            // the loop, so a duplicate is reported before a missing DEST.
            bool blnIsDEST_OK = false;
			bool blnIsS_OK = false;
			bool blnIsT_OK = false;
			bool blnIsBASE_OK = false;
			bool blnIsBLUEPRINT_VALUE_OK = false;
			bool blnIsINDEX_OK = false;
            #region Attribute and Child_Element
            //attributes
            while(true){
                s.ScanText();
                // Sixteen characters cover the longest pattern, BLUEPRINT-VALUE followed by '='.
                s.Need(15 + 1);
                s.sCurrentName = "DEST";
                // The second character is tested first as a cheap filter, then the packed
                // differences must all be zero, covering four name characters and the trailing
                // '='; the skip of five leaves the position on the value.
                if( *(s.pData + (s.iPos + 1)) == 'E' && ((*(UInt64*)(s.pData + s.iPos)
                    -0x0054005300450044ul) | (*(UInt16*)(s.pData + (s.iPos + 4))-0x3Du))==0 ){
                    s.iPos += 4 + 0x1;
                    if( blnIsDEST_OK )
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.iLine);
                    // NeedEnum resolves the value against Table.Xml._e.fc, the same table ToXmlImp
                    // indexes when writing DEST.
                    obj.m_DEST = (FIELD__SUBTYPES_ENUM)s.NeedEnum(Table.Xml._e.fc);
                    blnIsDEST_OK = true;
                    continue;
                }
                s.sCurrentName = "S";
                // A single-letter attribute is matched as one 32-bit read of the letter and its
                // '='.
                if( *(UInt32*)(s.pData + s.iPos)==0x003D0053u){
                    s.iPos += 1 + 1;
                    if( blnIsS_OK )
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.iLine);
                    obj.m_S = s.NeedAttributeValue();
                    blnIsS_OK = true;
                    continue;
                }
                s.sCurrentName = "T";
                if( *(UInt32*)(s.pData + s.iPos)==0x003D0054u){
                    s.iPos += 1 + 1;
                    if( blnIsT_OK )
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.iLine);
                    obj.m_T = s.NeedAttributeValue();
                    blnIsT_OK = true;
                    continue;
                }
                s.sCurrentName = "BASE";
                if( *(s.pData + (s.iPos + 1)) == 'A' && ((*(UInt64*)(s.pData + s.iPos)
                    -0x0045005300410042ul) | (*(UInt16*)(s.pData + (s.iPos + 4))-0x3Du))==0 ){
                    s.iPos += 4 + 0x1;
                    if( blnIsBASE_OK )
                        throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.iLine);
                    obj.m_BASE = s.NeedAttributeValue();
                    blnIsBASE_OK = true;
                    continue;
                }
                s.sCurrentName = "BLUEPRINT-VALUE";
                // Four 64-bit reads cover the 15-character name plus '=', hence the skip of 0x10.
                if( *(s.pData + (s.iPos + 1)) == 'L' && ((*(UInt64*)(s.pData + s.iPos)
                    -0x00450055004C0042ul) |
                    ((*(UInt64*)(s.pData + (s.iPos + 4)) - 0x004E004900520050uL) | (*(UInt64*)(s.pData + (s.iPos + 8)) - 0x00410056002D0054uL) | (*(UInt64*)(s.pData + (s.iPos + 12)) - 0x003D00450055004CuL))
                    )==0 ){
                    s.iPos += 0x10;
                    if( blnIsBLUEPRINT_VALUE_OK )
                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.iLine);
                    obj.m_BLUEPRINT_VALUE = s.NeedAttributeValue();
                    blnIsBLUEPRINT_VALUE_OK = true;
                    continue;
                }
                s.sCurrentName = "INDEX";
                if( *(s.pData + (s.iPos + 1)) == 'N' && ((*(UInt64*)(s.pData + s.iPos)
                    -0x00450044004E0049ul) | (*(UInt32*)(s.pData + (s.iPos + 4))-0x003D0058u))==0 ){
                    s.iPos += 5 + 0x1;
                    if( blnIsINDEX_OK )
                        throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.iLine);
                    obj.m_INDEX = s.NeedAttributeValue();
                    blnIsINDEX_OK = true;
                    continue;
                }
                // '>' or '/>' ends the attribute list; anything unmatched goes to StepOver so the
                // loop keeps advancing.
                if( *(UInt16*)(s.pData + s.iPos) == 0x003E || *(UInt16*)(s.pData + s.iPos) == 0x002F && *(UInt16*)(s.pData + (s.iPos + 1)) == 0x003Eu )
                    break;
                s.StepOver();
            }   //end while
            // Cleared once attribute reading is over.
            s.sCurrentName = null;
            if( !blnIsDEST_OK )
                throw new XmlScanException(Error.MissingRequiredAttribute, "FIELD-MAPPINGFIELD-REF", s.iLine);
            #endregion
            
            bScanEndTag = true;
            if( *(s.pData + s.iPos) == 0x003E ) s.iPos ++;
            else bScanEndTag = s.NeedNameEnd();
            if( bScanEndTag ){
                string sText = s.ReadText();
                // Value is ReadText's result followed by what ScanTextAndEntityRef returns.
                obj.m_Value = sText + s.ScanTextAndEntityRef();
                s.ScanText();
            }
            else{
                s.ScanText();
            }
            return obj;
        }
    }   //end class FIELD_MAPPINGFIELD_REF


}   //end namespace ASLL
