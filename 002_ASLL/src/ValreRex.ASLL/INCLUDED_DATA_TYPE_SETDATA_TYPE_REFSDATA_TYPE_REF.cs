/*
 * Represents a reference element with a required DEST enumeration attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes and a text value, and converts it to and from XML. ToXml
 * wraps ToXmlElement, which estimates and reserves output space, then writes the open tag with its
 * attributes, the escaped text and the closing tag. FromXml builds a scanner over a whole string
 * and hands it to XmlScanNestedType, which reads attributes in any order, rejects repeats and a
 * missing DEST, and then reads the element's content into Value. The scanner's position is shared
 * state that every step advances, so each read depends on where the previous one stopped.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_INCLUDED_DATA_TYPE_SETDATA_TYPE_REFSDATA_TYPE_REF;
using d.h;
namespace ValreRex.ASLL
{
    using System;
    using System.Linq;
    using ValreRex.Xml.Helper;


    /// <summary>
    /// Reference to the effective data type of an implementation data type.
    /// Includes the SET of the respective REF class.
    /// </summary>
    public partial class INCLUDED_DATA_TYPE_SETDATA_TYPE_REFSDATA_TYPE_REF:ARRefBase
    {
        /// <summary>
        /// Reference to the effective data type of an implementation data type.
        /// Includes the SET of the respective REF class.
        /// </summary>
        protected AUTOSAR_DATA_TYPE__SUBTYPES_ENUM m_DEST;
        
        /// <summary>
        /// Reference to the effective data type of an implementation data type.
        /// Includes the SET of the respective REF class.
        /// </summary>
        protected String m_Value;
        
        /// <summary>
        /// Reference to the effective data type of an implementation data type.
        /// Includes the SET of the respective REF class.
        /// </summary>
        public AUTOSAR_DATA_TYPE__SUBTYPES_ENUM DEST { get => this.m_DEST; set => this.m_DEST = value; }
        /// <summary>
        /// Reference to the effective data type of an implementation data type.
        /// Includes the SET of the respective REF class.
        /// </summary>
        public String Value { get => this.m_Value; set => this.m_Value = value; }

        /// <summary>
        /// Write the object as an XML element in its full details.
        /// </summary>
        /// <param name="sbXml">Destination stream</param>
        /// <param name="sTag">Tag name to write.</param>
        /// <param name="sType">Type name of the enclosing declaration.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            oop.GetARObjFunc();
            // ToXmlElement writes no trailing line break; only this path adds one after the
            // closing tag.
            this.ToXmlElement(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Write the object as an XML element.
        /// </summary>
        /// <param name="sbXml">Destination stream</param>
        /// <param name="sTag">Tag name to write.</param>
        /// <param name="sType">Type name of the enclosing declaration.</param>
        internal void ToXmlElement(
            XmlStreamWriter sbXml,
            string sTag,
            string sType)
        {
            // The estimate adds fixed amounts per tag and attribute plus eight per character of
            // each set string. For a tag "DATA-TYPE-REF" (13 characters) with no optional strings
            // it comes to 168; setting S to "ab" adds 16, giving 184.
            int iLen=5+sTag.Length
                +8+35
                +5+(this.m_S!=null ? this.m_S.Length*8 : 0)
                +5+(this.m_T!=null ? this.m_T.Length*8 : 0)
                +8+(this.m_BASE!=null ? this.m_BASE.Length*8 : 0)
                +19+(this.m_BLUEPRINT_VALUE!=null ? this.m_BLUEPRINT_VALUE.Length*8 : 0)
                +9+(this.m_INDEX!=null ? this.m_INDEX.Length*8 : 0)
                +49+12;
            sbXml.Reserve((uint)iLen);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is written only when the declared type passed by the caller differs from
            // this class's XML type name, so an element whose declaration already names this type
            // carries no extra attribute.
            if(sType!="INCLUDED-DATA-TYPE-SETDATA-TYPE-REFSDATA-TYPE-REF") {
                sbXml.Write(" xsi:type=\"INCLUDED-DATA-TYPE-SETDATA-TYPE-REFSDATA-TYPE-REF\"");
            }
            // DEST is written on every element, because the scanner requires it when the element
            // is read back.
            sbXml.Write(" DEST=\"");
            // Only enum values below 13 are looked up in the name table; for an integer value of
            // 13 or more the attribute is written as DEST="".
            if((int)this.m_DEST<13) {
                sbXml.WriteName(EnumTables.AUTOSAR_DATA_TYPE__SUBTYPES_ENUM[(int)this.m_DEST]);
            }
            sbXml.Write('"');
            // Optional attributes appear in a fixed order and only when non-null; an empty string
            // still produces the attribute with an empty value.
            if(this.m_S!=null) {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(this.m_S);
                sbXml.Write('"');
            }
            if(this.m_T!=null) {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(this.m_T);
                sbXml.Write('"');
            }
            if(this.m_BASE!=null) {
                sbXml.Write(" BASE=\"");
                sbXml.WriteEscaped(this.m_BASE);
                sbXml.Write('"');
            }
            if(this.m_BLUEPRINT_VALUE!=null) {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEscaped(this.m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if(this.m_INDEX!=null) {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteEscaped(this.m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write('>');
            // With a null Value the open tag is followed directly by the closing tag written by
            // Postfix.
            if(this.m_Value!=null) {
                sbXml.WriteEscaped(this.m_Value);
            }
            sbXml.Postfix(sTag);
        }

        /// <summary>
        /// Import the object from XML element details.
        /// </summary>
        /// <param name="sXml">Complete XML content</param>
        /// <returns>New nested object instance</returns>
        public static new INCLUDED_DATA_TYPE_SETDATA_TYPE_REFSDATA_TYPE_REF FromXml(
            string sXml)
        {
            oop.GetARObjFunc();
            // The scanner is created with "DATA-TYPE-REF" rather than the class's type name and is
            // disposed once the nested scan returns; the end-tag flag is discarded.
            using(XmlScanner s=new XmlScanner(sXml, "DATA-TYPE-REF", false))
            {
                return XmlScanNestedType(s, out Boolean _bScanEndTag_);
            }
        }

        /// <summary>
        /// Import the object from XML element details and advance the scanner.
        /// </summary>
        /// <param name="s">External scanner object</param>
        /// <param name="_bScanEndTag_">Returns the end tag scanned</param>
        /// <returns>The new nested object instance</returns>
        internal static new unsafe INCLUDED_DATA_TYPE_SETDATA_TYPE_REFSDATA_TYPE_REF XmlScanNestedType(
            XmlScanner s,
            out Boolean _bScanEndTag_)
        {
            INCLUDED_DATA_TYPE_SETDATA_TYPE_REFSDATA_TYPE_REF result=new INCLUDED_DATA_TYPE_SETDATA_TYPE_REFSDATA_TYPE_REF();
            // One flag per attribute records whether it has been read, so a second occurrence can
            // be detected.
            Boolean _Scan_DEST_=false;
            Boolean _Scan_S_=false;
            Boolean _Scan_T_=false;
            Boolean _Scan_BASE_=false;
            Boolean _Scan_BLUEPRINT_VALUE_=false;
            Boolean _Scan_INDEX_=false;

            while(true)
            {
                // Each pass skips ahead with XmlScanNC, calls XmlScanLength(16), then tests the
                // text at iXmlPos against each known attribute in turn; XmlScanName is set before
                // each test.
                s.XmlScanNC();
                s.XmlScanLength(16);
                s.XmlScanName="DEST";
                // The single-character check runs before the packed comparison. The packed parts
                // are subtracted and ORed, so the result is zero only when every part matches; the
                // position then advances five characters to the value.
                if(s.pXml[s.iXmlPos+1]=='E'
                 && (*(long*)(s.pXml+s.iXmlPos)-23644254530502724L
                   | (long)(uint)(s.pXml[s.iXmlPos+4]-'='))==0L)
                {
                    s.iXmlPos+=5;
                    // A repeated attribute throws XmlMultipleAttribute naming it, even when both
                    // values are equal.
                    if(_Scan_DEST_)
                    {
                        throw new XmlScanException(Error.XmlMultipleAttribute, "DEST", s.sXmlCxt);
                    }

                    // XmlScanEnumValue resolves the value against the same table ToXmlElement uses
                    // for writing, and the returned index is cast to the enum.
                    result.m_DEST=(AUTOSAR_DATA_TYPE__SUBTYPES_ENUM)s.XmlScanEnumValue(EnumTables.AUTOSAR_DATA_TYPE__SUBTYPES_ENUM);
                    _Scan_DEST_=true;
                }
                else
                {
                    s.XmlScanName="S";
                    // S and T are each matched with one 32-bit read covering two characters, and
                    // the position advances by two.
                    if(*(uint*)(s.pXml+s.iXmlPos)==3997779u)
                    {
                        s.iXmlPos+=2;
                        if(_Scan_S_)
                        {
                            throw new XmlScanException(Error.XmlMultipleAttribute, "S", s.sXmlCxt);
                        }

                        result.m_S=s.XmlScanValue();
                        _Scan_S_=true;
                    }
                    else
                    {
                        s.XmlScanName="T";
                        if(*(uint*)(s.pXml+s.iXmlPos)==3997780u)
                        {
                            s.iXmlPos+=2;
                            if(_Scan_T_)
                            {
                                throw new XmlScanException(Error.XmlMultipleAttribute, "T", s.sXmlCxt);
                            }

                            result.m_T=s.XmlScanValue();
                            _Scan_T_=true;
                        }
                        else
                        {
                            s.XmlScanName="BASE";
                            if(s.pXml[s.iXmlPos+1]=='A'
                             && (*(long*)(s.pXml+s.iXmlPos)-19422129879580738L
                               | (long)(uint)(s.pXml[s.iXmlPos+4]-'='))==0L)
                            {
                                s.iXmlPos+=5;
                                if(_Scan_BASE_)
                                {
                                    throw new XmlScanException(Error.XmlMultipleAttribute, "BASE", s.sXmlCxt);
                                }

                                result.m_BASE=s.XmlScanValue();
                                _Scan_BASE_=true;
                            }
                            else
                            {
                                s.XmlScanName="BLUEPRINT-VALUE";
                                // Four overlapping 64-bit reads at offsets 0, 4, 8 and 12 cover
                                // sixteen characters, matching the sixteen-character advance
                                // below.
                                if(s.pXml[s.iXmlPos+1]=='L'
                                 && (*(long*)(s.pXml+s.iXmlPos)-19422138470236226L
                                   | *(long*)(s.pXml+s.iXmlPos+4)-21955361721417808L
                                   | *(long*)(s.pXml+s.iXmlPos+8)-18296242856329300L
                                   | *(long*)(s.pXml+s.iXmlPos+12)-17170269937664076L)==0L)
                                {
                                    s.iXmlPos+=16;
                                    if(_Scan_BLUEPRINT_VALUE_)
                                    {
                                        throw new XmlScanException(Error.XmlMultipleAttribute, "BLUEPRINT-VALUE", s.sXmlCxt);
                                    }

                                    result.m_BLUEPRINT_VALUE=s.XmlScanValue();
                                    _Scan_BLUEPRINT_VALUE_=true;
                                }
                                else
                                {
                                    s.XmlScanName="INDEX";
                                    // A 64-bit read plus a 32-bit read at offset four cover six
                                    // characters, matching the advance of six.
                                    if(s.pXml[s.iXmlPos+1]=='N'
                                     && (*(long*)(s.pXml+s.iXmlPos)-19422065455923273L
                                       | (long)(*(uint*)(s.pXml+s.iXmlPos+4)-3997784u))==0L)
                                    {
                                        s.iXmlPos+=6;
                                        if(_Scan_INDEX_)
                                        {
                                            throw new XmlScanException(Error.XmlMultipleAttribute, "INDEX", s.sXmlCxt);
                                        }

                                        result.m_INDEX=s.XmlScanValue();
                                        _Scan_INDEX_=true;
                                    }
                                    else
                                    {

                                        // The loop ends only at '>' or '/>'; any other text goes
                                        // to XmlScanAttribute and the loop continues, so unknown
                                        // attributes are passed over instead of rejected.
                                        if(s.pXml[s.iXmlPos]=='>' || (s.pXml[s.iXmlPos]=='/' && s.pXml[s.iXmlPos+1]=='>')
                                         )
                                        {
                                            // End of open tag.
                                            break;
                                        }
                                        else
                                        {
                                            // Unknown attribute in open tag
                                            s.XmlScanAttribute();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.XmlScanName=null;
            // DEST is required; if it never appeared, the error names the element type rather than
            // the attribute.
            if(!_Scan_DEST_)
            {
                throw new XmlScanException(Error.XmlAttributeNotSet, "INCLUDED-DATA-TYPE-SETDATA-TYPE-REFSDATA-TYPE-REF", s.sXmlCxt);
            }

            _bScanEndTag_=true;
            // A plain '>' means content follows, so the position moves past it and the flag stays
            // true; otherwise XmlScanTagEnd sets the flag.
            if(s.pXml[s.iXmlPos]=='>')
            {
                s.iXmlPos++;
            }
            else
            {
                _bScanEndTag_=s.XmlScanTagEnd();
            }
            if(_bScanEndTag_)
            {
                // CDATA and the following content are concatenated into Value; C# concatenation
                // treats a null part as empty, so for example CDATA "a" with content "b" gives
                // "ab".
                String CDATA=s.XmlScanGetCDATA();
                result.m_Value=CDATA+s.XmlScanContent();
                s.XmlScanNC();

            }
            else
            {
                // Without content, Value stays null, which ToXmlElement writes back as an element
                // with no text.
                s.XmlScanNC();

            }
            return result;
        }
    }
}
