/*
 * Reads and writes one reference element whose text content goes to Value. The element has a
 * required DEST enum attribute and the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes.
 * ToXml wraps OnToXml, which reserves writer space, then emits the start tag with its attributes,
 * the escaped text and the end tag. FromXml builds a scanner over a string and passes it to
 * ImportFromXml. The import walks the attributes in any order, rejects repeats, demands DEST, then
 * reads the simple content. The scanner position is the state these import steps share, so each
 * branch must advance it past exactly what it matched.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ROUTINE_CONTROLROUTINE_CONTROL_CLASS_REF;
using System;
using ValreRex.Xml.Helper;

#pragma warning disable 0162, 1522
namespace ValreRex.ASLL
{
    public class DIAGNOSTIC_ROUTINE_CONTROLROUTINE_CONTROL_CLASS_REF : ARRefBase
    {
        /// <summary>
        /// Filled by the import from the DEST attribute, which must be present or the import
        /// throws; OnToXml writes a DEST attribute on every call.
        /// </summary>
        protected DIAGNOSTIC_ROUTINE_CONTROL_CLASS__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Holds the element's text content. It stays null after import when the tag ends with
        /// '/&gt;' and DetectEndTag returns false. When null, nothing is written between the start
        /// and end tags.
        /// </summary>
        protected string m_Value;

        #region Properties
        public DIAGNOSTIC_ROUTINE_CONTROL_CLASS__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public string Value { get { return m_Value; } set { m_Value = value; } }
        #endregion

        #region Xml Serializer
        /// <summary>
        /// Writes the element followed by a CR LF pair; OnToXml alone writes the same markup
        /// without the line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Protection.Guard.Check();
            OnToXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void OnToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            #region int iLen
            // Reserves writer room before appending: fixed amounts for the markup, plus the tag
            // length, plus eight units per character of each attribute that is set. With tag "REF"
            // and every optional attribute null this is 5+3+8+32+5+5+8+19+9+51+12 = 157.
            int iLen = 5 + sTag.Length + 8 +32 + 5 + (m_S!=null?m_S.Length*8:0) + 5 + (m_T!=null?m_T.Length*8:0) + 8 + (m_BASE!=null?m_BASE.Length*8:0) + 19 + (m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0) + 9 + (m_INDEX!=null?m_INDEX.Length*8:0) + 51 + 12;
            sbXml.EnsureRWSize((UInt32)iLen);
            #endregion

            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the type name passed by the caller differs
            // from this element's own name.
            if(sType!="DIAGNOSTIC-ROUTINE-CONTROLROUTINE-CONTROL-CLASS-REF") sbXml.Append(" xsi:type=\"DIAGNOSTIC-ROUTINE-CONTROLROUTINE-CONTROL-CLASS-REF\"");
			#region Serialize Element Parameters
            // =PRIM:ENUM:assign
			sbXml.Append(" DEST=\"");
            // The DEST name is looked up in the enum's names table by its integer value, while the
            // surrounding DEST="" is appended regardless.
            if((int)m_DEST < 1) sbXml.Append(EnumNames.DIAGNOSTIC_ROUTINE_CONTROL_CLASS__SUBTYPES_ENUM_Names[(int)m_DEST]);
			sbXml.Append('\"');
			#endregion
			#region Serialize Attributes
			// Each optional attribute is written only when non-null, in this fixed order, with its
			// value escaped by AppendXmlText; an empty string still yields an empty attribute.
			if(m_S!=null) { sbXml.Append(" S=\""); sbXml.AppendXmlText(m_S); sbXml.Append('\"'); }
			if(m_T!=null) { sbXml.Append(" T=\""); sbXml.AppendXmlText(m_T); sbXml.Append('\"'); }
			if(m_BASE!=null) { sbXml.Append(" BASE=\""); sbXml.AppendXmlText(m_BASE); sbXml.Append('\"'); }
			if(m_BLUEPRINT_VALUE!=null) { sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendXmlText(m_BLUEPRINT_VALUE); sbXml.Append('\"'); }
			if(m_INDEX!=null) { sbXml.Append(" INDEX=\""); sbXml.AppendXmlText(m_INDEX); sbXml.Append('\"'); }
			#endregion
			
            sbXml.Append('>');
            // The text is escaped the same way as attribute values before the closing tag is
            // appended.
            if(m_Value!=null) sbXml.AppendXmlText(m_Value);
			#region Closing tag
            sbXml.AppendEndTag(sTag);
            #endregion
        }
        /// <summary><para>Create an instance from the XML text in the specified string.</para><para>If the XML cannot be parsed, an XmlScanException will be thrown.</para>
        /// <para>XML STRUCT</para><para>&lt;xs:element name=&quot;DIAGNOSTIC-ROUTINE-CONTROLROUTINE-CONTROL-CLASS-REF&quot;&gt;
        /// &lt;xs:annotation&gt;&lt;xs:documentation&gt;&lt;html:h3 xmlns:html=&quot;http://www.w3.org/1999/xhtml&quot;&gt;XML Example:&lt;/html:h3&gt;
        /// &lt;xml xmlns:xml=&quot;http://www.w3.org/1998/WD-xml-lang-970630&quot;&gt;&lt;DIAGNOSTIC-ROUTINE-CONTROLROUTINE-CONTROL-CLASS-REF DEST=&amp;quot;ENUM&amp;quot;&gt;
        /// ...&lt;/DIAGNOSTIC-ROUTINE-CONTROLROUTINE-CONTROL-CLASS-REF&gt;&lt;/xml&gt;&lt;/xs:documentation&gt;
        /// &lt;/xs:annotation&gt;&lt;xs:complexType&gt;&lt;xs:simpleContent&gt;&lt;xs:extension base=&quot;xs:anySimpleType&quot;&gt;
        /// &lt;xs:attribute name=&quot;DEST&quot; type=&quot;DIAGNOSTIC-ROUTINE-CONTROL-CLASS__SUBTYPES&quot; use=&quot;required&quot;/&gt;&lt;/xs:extension&gt;
        /// &lt;/xs:simpleContent&gt;&lt;/xs:complexType&gt;&lt;/xs:element&gt;</para></summary>
        public static DIAGNOSTIC_ROUTINE_CONTROLROUTINE_CONTROL_CLASS_REF FromXml(string sXml)
        {
            Protection.Guard.Check();
            // The using block disposes the scanner even when ImportFromXml throws; the end-tag
            // flag it returns is not needed for a single parse and is dropped.
            using(XmlScan s = new XmlScan(sXml, "ROUTINE-CONTROL-CLASS-REF", false))
            {
                Boolean obsolete;
                return ImportFromXml(s, out obsolete);
            }
        }

        #region ImportXml
        /// <summary>
        /// Loops over attributes until '&gt;' or '/&gt;', then reads the simple content.
        /// bScanEndTag reports whether content was read here.
        /// </summary>
        internal static unsafe DIAGNOSTIC_ROUTINE_CONTROLROUTINE_CONTROL_CLASS_REF ImportFromXml(XmlScan s, out Boolean bScanEndTag)
        {
            DIAGNOSTIC_ROUTINE_CONTROLROUTINE_CONTROL_CLASS_REF _inst = new DIAGNOSTIC_ROUTINE_CONTROLROUTINE_CONTROL_CLASS_REF();

            // One flag per attribute, set on first sight, so a second occurrence throws
            // XML_ATTR_MULTIPLICITY instead of overwriting the first value.
            Boolean pDEST = false;
            Boolean pS = false;
            Boolean pT = false;
            Boolean pBASE = false;
            Boolean pBLUEPRINT_VALUE = false;
            Boolean pINDEX = false;

            #region DoBlackNext
            for(; ; )
            {
                s.DoBlankNext();      // skip any whitespace and comments

                // Check for a match in the Attribute or Element Strings array
                s.EnsureScan(16);
                // EnsureScan(16) makes sixteen characters readable, enough for the longest
                // comparison, the sixteen-character BLUEPRINT-VALUE=. SrcRef is set to the name
                // being tried before each test and cleared after the loop.
                s.SrcRef = "DEST";
                // The character test at offset 1 rejects most mismatches cheaply. The 64-bit read
                // then compares four UTF-16 characters at once, and the fifth must be '='; a match
                // moves the pointer five characters on.
                if(s.XmlStream[s.ScanPtr + 1] == 'E' && *(long*)(s.XmlStream + s.ScanPtr) == 0x0054005300450044L && s.XmlStream[s.ScanPtr + 4] == '=') // "DEST="
                {
                    s.ScanPtr += 5;
                    if(pDEST) throw new XmlScanException(Error.XML_ATTR_MULTIPLICITY, "DEST", s.ErrContext);
                    _inst.m_DEST = (DIAGNOSTIC_ROUTINE_CONTROL_CLASS__SUBTYPES_ENUM)s.ScanEnum(EnumNames.DIAGNOSTIC_ROUTINE_CONTROL_CLASS__SUBTYPES_ENUM_Names);
                    pDEST = true; continue;
                }
                s.SrcRef = "S";
                // A 32-bit read covers two characters: the one-letter name and its '='.
                if(*(uint*)(s.XmlStream + s.ScanPtr) == 0x003D0053u) { s.ScanPtr += 2; if(pS) throw new XmlScanException(Error.XML_ATTR_MULTIPLICITY, "S", s.ErrContext); _inst.m_S = s.ScanAttrValue(); pS = true; continue; } // "S="
                s.SrcRef = "T";
                if(*(uint*)(s.XmlStream + s.ScanPtr) == 0x003D0054u) { s.ScanPtr += 2; if(pT) throw new XmlScanException(Error.XML_ATTR_MULTIPLICITY, "T", s.ErrContext); _inst.m_T = s.ScanAttrValue(); pT = true; continue; } // "T="
                s.SrcRef = "BASE";
                if(s.XmlStream[s.ScanPtr + 1] == 'A' && *(long*)(s.XmlStream + s.ScanPtr) == 0x0045005300410042L && s.XmlStream[s.ScanPtr + 4] == '=') // "BASE="
                {
                    s.ScanPtr += 5;
                    if(pBASE) throw new XmlScanException(Error.XML_ATTR_MULTIPLICITY, "BASE", s.ErrContext);
                    _inst.m_BASE = s.ScanAttrValue();
                    pBASE = true; continue;
                }
                s.SrcRef = "BLUEPRINT-VALUE";
                // Four 64-bit reads at offsets 0, 4, 8 and 12 cover all sixteen characters of the
                // name and its '='.
                if(s.XmlStream[s.ScanPtr + 1] == 'L' && *(long*)(s.XmlStream + s.ScanPtr) == 0x00450055004C0042L && *(long*)(s.XmlStream + s.ScanPtr + 4) == 0x004E004900520050L && *(long*)(s.XmlStream + s.ScanPtr + 8) == 0x00410056002D0054L && *(long*)(s.XmlStream + s.ScanPtr + 12) == 0x003D00450055004CL) // "BLUEPRINT-VALUE="
                {
                    s.ScanPtr += 16;
                    if(pBLUEPRINT_VALUE) throw new XmlScanException(Error.XML_ATTR_MULTIPLICITY, "BLUEPRINT-VALUE", s.ErrContext);
                    _inst.m_BLUEPRINT_VALUE = s.ScanAttrValue();
                    pBLUEPRINT_VALUE = true; continue;
                }
                s.SrcRef = "INDEX";
                // A 64-bit read covers the first four characters, and a 32-bit read at offset 4
                // covers the last letter and '='. That is six characters, which the pointer then
                // skips.
                if(s.XmlStream[s.ScanPtr + 1] == 'N' && *(long*)(s.XmlStream + s.ScanPtr) == 0x00450044004E0049L && *(uint*)(s.XmlStream + s.ScanPtr + 4) == 0x003D0058u)
                {
                    // "INDEX="
                    s.ScanPtr += 6;
                    if(pINDEX) throw new XmlScanException(Error.XML_ATTR_MULTIPLICITY, "INDEX", s.ErrContext);
                    _inst.m_INDEX = s.ScanAttrValue();
                    pINDEX = true; continue;
                }
                // Either form of start-tag end leaves the loop with the pointer still on that
                // character; anything else goes to HandleUnknownAttribute.
                if(s.XmlStream[s.ScanPtr] == '>') break;
                if(s.XmlStream[s.ScanPtr] == '/' && s.XmlStream[s.ScanPtr + 1] == '>') break;
                s.HandleUnknownAttribute();
            }
            #endregion
            #region remaining column constraints
            s.SrcRef = null;

            // Once all attributes are read, a missing DEST throws XML_REQUIRED_VALUE_MISSING,
            // naming the element.
            if(!pDEST) throw new XmlScanException(Error.XML_REQUIRED_VALUE_MISSING, "DIAGNOSTIC-ROUTINE-CONTROLROUTINE-CONTROL-CLASS-REF", s.ErrContext);
            #endregion
            #region Aggregation Match
            #region XmlSimpleContent = Value
            bScanEndTag = true; // default
            // On '>' the pointer steps past it and content follows. Otherwise the tag ended with
            // '/', and DetectEndTag decides whether content is read.
            if(s.XmlStream[s.ScanPtr] == '>') s.ScanPtr++;
            else bScanEndTag = s.DetectEndTag();
            #pragma warning disable 219 // x not used
            if(bScanEndTag)
            {
                // Value is the scanned text joined with whatever ScanGetExtValues returns.
                string xv = s.ScanValue(); _inst.m_Value = xv + s.ScanGetExtValues();
                s.DoBlankNext();
            }
            else s.DoBlankNext();   // check for imbedded comments
            #pragma warning restore 219
            #endregion
            #endregion
            return _inst;
        }

        #endregion ImportXml
        #endregion
    }
}
#pragma warning restore 0162, 1522
