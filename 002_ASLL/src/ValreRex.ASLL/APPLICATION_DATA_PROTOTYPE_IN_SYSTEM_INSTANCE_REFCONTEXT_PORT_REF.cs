/*
 * Holds one reference element, made of an enum-typed DEST, the base-class attributes S, T, BASE,
 * BLUEPRINT-VALUE and INDEX, and a text value, and converts it to and from XML text. Writing
 * starts at ToXml, which calls ToXml_Content to emit the start tag, the attributes in a fixed
 * order, the escaped text and the close tag, then adds a CRLF. Reading starts at FromXml, which
 * opens a scanner on the string and passes it to ann. ann matches attribute names by reading raw
 * characters through a pointer, then reads the text up to the close tag. A missing DEST is the
 * only absent attribute that fails a parse.
 */
using ValreRex.Xml.Dialects.File_APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF;
using System;
using System.Xml;

namespace ValreRex.ASLL
{
    public class APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF : ARRefBase
    {   
        /// <summary>
        /// Kept as an enum index: ToXml_Content turns it back into text through
        /// Literals.PORT_PROTOTYPE__SUBTYPES, and ann fills it from the same table through
        /// EnumAttribute.
        /// </summary>
        protected PORT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text. When null, nothing is written between the tags. A parse that reads content
        /// always leaves a non-null string here, because string concatenation never yields null.
        /// </summary>
        protected string m_Value;

        public PORT_PROTOTYPE__SUBTYPES_ENUM DEST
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
        /// ToXml_Content writes no line break of its own, so the CRLF after the element is added
        /// only on this path.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXml_Content(sbXml, sTag, sType);
            sbXml.Append("\r\n");  
        }

        internal void ToXml_Content(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sizing estimate: fixed overheads plus 8 per character of each non-null optional
            // string. With sTag "CONTEXT-PORT-REF" (16 chars) and no optional strings it gives
            // 184, and an S of "ab" adds 16 for 200. A null sTag throws here, before anything is
            // written.
            UInt32 nCap = 5 + (UInt32)sTag.Length
                + 8 + 32 + 5 + (UInt32)(m_S != null ? m_S.Length * 8 : 0)
                + 5 + (UInt32)(m_T != null ? m_T.Length * 8 : 0)
                + 8 + (UInt32)(m_BASE != null ? m_BASE.Length * 8 : 0)
                + 19 + (UInt32)(m_BLUEPRINT_VALUE != null  ? m_BLUEPRINT_VALUE.Length * 8 : 0)
                + 9 + (UInt32)(m_INDEX != null ? m_INDEX.Length * 8 : 0)
                + 65 + 12;
            sbXml.Capacity(nCap);
            sbXml.Append("<");
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type differs from this element's
            // own type string.
            if(sType != "APPLICATION-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-PORT-REF")
            sbXml.Append(" xsi:type=\"APPLICATION-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-PORT-REF\"");
            sbXml.Append(" DEST=\"");
            // Only enum values below 6 are looked up in the literal table. A value of 6 or more
            // produces DEST="".
            if((int)DEST < 6)
            sbXml.Append(Literals.PORT_PROTOTYPE__SUBTYPES[(int)DEST]);
            sbXml.Append("\"");
            // Each optional attribute appears only when its field is non-null, so an empty string
            // still writes the attribute with an empty value. Values are escaped, and the order is
            // always S, T, BASE, BLUEPRINT-VALUE, INDEX.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append("\"");
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append("\"");
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append("\"");
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append("\"");
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append("\"");
            }
            // The start tag is always closed with '>' and AppendCloseTag is always called, so this
            // method never writes a self-closing form, even for a null Value.
            sbXml.Append(">");
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendCloseTag(sTag);
        }

        /// <summary>
        /// The using block disposes the scanner even when ann throws. The bScanEndTag result is
        /// dropped because there is no caller to report it to.
        /// </summary>
        public static APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF FromXml(string sXml)
        {
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "CONTEXT-PORT-REF", false))
            {
                bool bScanEndTag;
                return ann(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Builds a new item from the scanner's current position. bScanEndTag tells the caller
        /// whether text content and the close tag were consumed here.
        /// </summary>
        internal static unsafe APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF ann(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF item = new APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF();

            // One flag per known attribute. A second occurrence throws DuplicatedAttribute, and
            // the DEST flag is also checked after the loop.
            bool bDEST = false, bS = false, bT = false, bBASE = false, bBLUEPRINT_VALUE = false, bINDEX = false;
            while (true)
            {
                unsafe
                {
                    s.SkipWhitespace();
                    // The widest match below looks at 16 characters from s.cur, so the reservation
                    // covers every branch's lookahead.
                    s.ReserveSize(16);
                    s.ctxTag = "DEST";
                    // One character is tested first as a cheap filter. The long compare then
                    // checks four UTF-16 characters in a single 8-byte read, and the name plus '='
                    // is skipped before the value is read.
                    if (s.ptr[s.cur + 1] == 'E' && *(long*)(s.ptr + s.cur) == 0x0054005300450044L && s.ptr[s.cur + 4] == '=')
                    {
                        s.cur += 5;
                        if (bDEST)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttribute, "DEST", s.lineStart);
                        }
                        // EnumAttribute returns a position in the literal table, which is cast
                        // straight to the enum, so the enum order must match the table order.
                        item.m_DEST = (PORT_PROTOTYPE__SUBTYPES_ENUM)s.EnumAttribute(Literals.PORT_PROTOTYPE__SUBTYPES);
                        bDEST = true;
                        continue;
                    }
                    s.ctxTag = "S";
                    // Single-letter names are compared one character at a time together with the
                    // following '='.
                    if (s.ptr[s.cur] == 'S' && s.ptr[s.cur + 1] == '=')
                    {
                        s.cur += 2;
                        if (bS)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttribute, "S", s.lineStart);
                        }
                        item.m_S = s.StringAttribute();
                        bS = true;
                        continue;
                    }
                    s.ctxTag = "T";
                    if (s.ptr[s.cur] == 'T' && s.ptr[s.cur + 1] == '=')
                    {
                        s.cur += 2;
                        if (bT)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttribute, "T", s.lineStart);
                        }
                        item.m_T = s.StringAttribute();
                        bT = true;
                        continue;
                    }
                    s.ctxTag = "BASE";
                    if (s.ptr[s.cur + 1] == 'A' && *(long*)(s.ptr + s.cur) == 0x0045005300410042L && s.ptr[s.cur + 4] == '=')
                    {
                        s.cur += 5;
                        if (bBASE)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttribute, "BASE", s.lineStart);
                        }
                        item.m_BASE = s.StringAttribute();
                        bBASE = true;
                        continue;
                    }
                    s.ctxTag = "BLUEPRINT-VALUE";
                    // Four 8-byte reads cover 16 characters, name and '=' together, which is why
                    // s.cur advances by 16.
                    if (s.ptr[s.cur + 1] == 'L' && *(long*)(s.ptr + s.cur) == 0x00450055004C0042L && *(long*)(s.ptr + s.cur + 4) == 0x004E004900520050L && *(long*)(s.ptr + s.cur + 8) == 0x00410056002D0054L && *(long*)(s.ptr + s.cur + 12) == 0x003D00450055004CL)
                    {
                        s.cur += 16;
                        if (bBLUEPRINT_VALUE)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttribute, "BLUEPRINT-VALUE", s.lineStart);
                        }
                        item.m_BLUEPRINT_VALUE = s.StringAttribute();
                        bBLUEPRINT_VALUE = true;
                        continue;
                    }
                    s.ctxTag = "INDEX";
                    if (s.ptr[s.cur + 1] == 'N' && *(long*)(s.ptr + s.cur) == 0x00450044004E0049L && s.ptr[s.cur + 4] == 'X' && s.ptr[s.cur + 5] == '=')
                    {
                        s.cur += 6;
                        if (bINDEX)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedAttribute, "INDEX", s.lineStart);
                        }
                        item.m_INDEX = s.StringAttribute();
                        bINDEX = true;
                        continue;
                    }
                }
                // No known name matched. The loop ends at '>' or "/>"; any other text is taken as
                // an unknown attribute, skipped, and the loop continues.
                if (s.ptr[s.cur] == '>' || (s.ptr[s.cur] == '/' && s.ptr[s.cur + 1] == '>'))  break;
                s.SkipUnknownAttribute();
            }
            s.ctxTag = null;

            // The loop has ended, so a DEST that never appeared is reported as ExpectedTag with
            // this element's type string.
            if (!bDEST)
            {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ExpectedTag, "APPLICATION-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-PORT-REF", s.lineStart);
            }
            bScanEndTag = true;
            // After '>' the content is always read. Otherwise the result of ExpectWhitespace
            // decides whether text and a close tag follow.
            if (s.ptr[s.cur] == '>') s.cur += 1; else  bScanEndTag = s.ExpectWhitespace();
            if (bScanEndTag)
            {
                String value = s.StringValue();
                // The text is the value from StringValue joined with whatever UntilCloseTag
                // returns.
                item.m_Value = value + s.UntilCloseTag();
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }

            return item;
        }
    }
}
