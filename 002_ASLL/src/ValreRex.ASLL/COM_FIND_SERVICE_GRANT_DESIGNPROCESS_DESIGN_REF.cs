/*
 * Writes and reads one reference element that has a required enumerated DEST attribute, the
 * optional attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and text content. ToXml calls
 * VToolbox.INSTANCE.require(), then ToXml2, which sizes the writer buffer and emits the start tag,
 * attributes, content and end tag, and finally adds a CRLF. FromXml also calls require(), then
 * wraps the string in a scanner and hands it to FromXml2. FromXml2 loops over the attributes at
 * the scanner's position, rejects duplicates and a missing DEST, and then reads the text content
 * into Value.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_FIND_SERVICE_GRANT_DESIGNPROCESS_DESIGN_REF;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class COM_FIND_SERVICE_GRANT_DESIGNPROCESS_DESIGN_REF : ARRefBase
	{
		protected PROCESS_DESIGN__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		public PROCESS_DESIGN__SUBTYPES_ENUM DEST
		{
			get
			{
				return this.m_DEST;
			}
			set
			{
				this.m_DEST = value;
			}
		}
		public string Value
		{
			get
			{
				return this.m_Value;
			}
			set
			{
				this.m_Value = value;
			}
		}
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXml2(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }
		internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
		{
            // Buffer estimate: a fixed overhead per attribute is added even when the field is
            // null, and each present value counts 8 characters per source character. For example,
            // with tag "REF" and only m_S = "ab": 3+5+8+14 = 30, then +5+16 = 51, then +5, +8, +19
            // and +9 for the null fields = 92, then +59 = 151 reserved.
            var nNameValueLength = sTag.Length + 5 + 8 + 14;
            nNameValueLength += 5 + (this.m_S != null ? this.m_S.Length * 8 : 0);
            nNameValueLength += 5 + (this.m_T != null ? this.m_T.Length * 8 : 0);
            nNameValueLength += 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0);
            nNameValueLength += 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0);
            nNameValueLength += 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0);
            nNameValueLength += 47 + 12;
            sbXml.Reserve((uint)nNameValueLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element's own type name.
            if (sType != "COM-FIND-SERVICE-GRANT-DESIGNPROCESS-DESIGN-REF")
                sbXml.Write(" xsi:type=\"COM-FIND-SERVICE-GRANT-DESIGNPROCESS-DESIGN-REF\"");
            // DEST is always written, but its code only appears when the numeric enum value is
            // below 1; otherwise the attribute stays empty.
            sbXml.Write(" DEST=\"");
			if ((int)this.m_DEST < 1) {
				sbXml.WriteCode(c.PROCESS_DESIGN__SUBTYPES_ENUM[(int)this.m_DEST]);
			}
			sbXml.Write('"');
			// Each optional attribute is emitted only when its field is non-null, and its value
			// goes through WriteXmlEncoded.
			if (this.m_S != null) {
				sbXml.Write(" S=\"");
				sbXml.WriteXmlEncoded(this.m_S);
				sbXml.Write('"');
			}
			if (this.m_T != null) {
				sbXml.Write(" T=\"");
				sbXml.WriteXmlEncoded(this.m_T);
				sbXml.Write('"');
			}
			if (this.m_BASE != null) {
				sbXml.Write(" BASE=\"");
				sbXml.WriteXmlEncoded(this.m_BASE);
				sbXml.Write('"');
			}
			if (this.m_BLUEPRINT_VALUE != null) {
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteXmlEncoded(this.m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if (this.m_INDEX != null) {
				sbXml.Write(" INDEX=\"");
				sbXml.WriteXmlEncoded(this.m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			// A null Value gives an element with no content between the start and end tags.
			if (this.m_Value != null) {
				sbXml.WriteXmlEncoded(this.m_Value);
			}
			sbXml.WriteEndTag(sTag);
		}
		public static COM_FIND_SERVICE_GRANT_DESIGNPROCESS_DESIGN_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (XmlScanner s = new XmlScanner(sXml, "PROCESS-DESIGN-REF", false)) {
                bool bScanEndTag;
				return COM_FIND_SERVICE_GRANT_DESIGNPROCESS_DESIGN_REF.FromXml2(s, out bScanEndTag);
			}
		}
		internal unsafe static COM_FIND_SERVICE_GRANT_DESIGNPROCESS_DESIGN_REF FromXml2(XmlScanner s, out bool bScanEndTag)
		{
            COM_FIND_SERVICE_GRANT_DESIGNPROCESS_DESIGN_REF obj = new COM_FIND_SERVICE_GRANT_DESIGNPROCESS_DESIGN_REF();
            // There is one flag per attribute. Each flag marks that its attribute has been read,
            // so a second occurrence throws XmlInvalidAttrDup, and the DEST flag is checked again
            // after the loop.
            bool bScanAttributesDEST = false;
			bool bScanAttributesS = false;
			bool bScanAttributesT = false;
			bool bScanAttributesBASE = false;
			bool bScanAttributesBLUEPRINTVALUE = false;
			bool bScanAttributesINDEX = false;
            for (; ; )
            {
                // Each pass moves to the next token and reserves 16 characters, which covers the
                // widest packed comparison below (a 64-bit read at offset 12).
                s.ScanToTag();
                s.Reserve(16);
                s.m_sAttrName = "DEST";
                // A single-character prefilter runs first. Then the buffer's 16-bit characters are
                // read as packed words and subtracted from constants. The ORed differences are
                // zero only if every word matches, and on a match the position moves past the
                // compared characters.
                if (*(char*)((char*)s.m_pXmlString + s.m_nPosition + 1) == 'E' && (*(ulong*)((char*)s.m_pXmlString + s.m_nPosition + 0) - 0x0054005300450044 | (ulong)*(char*)((char*)s.m_pXmlString + s.m_nPosition + 4) - 0x003D) == 0)
                {
                    s.m_nPosition += 5;
                    if (bScanAttributesDEST) {
                        throw new XmlScanException(Error.XmlInvalidAttrDup, "DEST", s.m_sXmlString);
                    }
                    // ScanEnum turns the attribute text into an index into the same table that
                    // ToXml2 uses for writing.
                    obj.m_DEST = (PROCESS_DESIGN__SUBTYPES_ENUM)s.ScanEnum(c.PROCESS_DESIGN__SUBTYPES_ENUM);
                    bScanAttributesDEST = true;
                    continue;
                }
                s.m_sAttrName = "S";
                if (*(uint*)((char*)s.m_pXmlString + s.m_nPosition + 0) - 0x003D0053 == 0)
                {
                    s.m_nPosition += 2;
                    if (bScanAttributesS) {
                        throw new XmlScanException(Error.XmlInvalidAttrDup, "S", s.m_sXmlString);
                    }
                    obj.m_S = s.Encode34();
                    bScanAttributesS = true;
                    continue;
                }
                s.m_sAttrName = "T";
                if (*(uint*)((char*)s.m_pXmlString + s.m_nPosition + 0) - 0x003D0054 == 0)
                {
                    s.m_nPosition += 2;
                    if (bScanAttributesT) {
                        throw new XmlScanException(Error.XmlInvalidAttrDup, "T", s.m_sXmlString);
                    }
                    obj.m_T = s.Encode34();
                    bScanAttributesT = true;
                    continue;
                }
                s.m_sAttrName = "BASE";
                if (*(char*)((char*)s.m_pXmlString + s.m_nPosition + 1) == 'A' && (*(ulong*)((char*)s.m_pXmlString + s.m_nPosition + 0) - 0x0045005300410042 | (ulong)*(char*)((char*)s.m_pXmlString + s.m_nPosition + 4) - 0x003D) == 0)
                {
                    s.m_nPosition += 5;
                    if (bScanAttributesBASE) {
                        throw new XmlScanException(Error.XmlInvalidAttrDup, "BASE", s.m_sXmlString);
                    }
                    obj.m_BASE = s.Encode34();
                    bScanAttributesBASE = true;
                    continue;
                }
                s.m_sAttrName = "BLUEPRINT-VALUE";
                // Same packed test spread over four 64-bit words, so a match skips 16 characters.
                if (*(char*)((char*)s.m_pXmlString + s.m_nPosition + 1) == 'L' && (*(ulong*)((char*)s.m_pXmlString + s.m_nPosition + 0) - 0x00450055004C0042 | *(ulong*)((char*)s.m_pXmlString + s.m_nPosition + 4) - 0x004E004900520050 | *(ulong*)((char*)s.m_pXmlString + s.m_nPosition + 8) - 0x00410056002D0054 | *(ulong*)((char*)s.m_pXmlString + s.m_nPosition + 12) - 0x003D00450055004C) == 0)
                {
                    s.m_nPosition += 16;
                    if (bScanAttributesBLUEPRINTVALUE) {
                        throw new XmlScanException(Error.XmlInvalidAttrDup, "BLUEPRINT-VALUE", s.m_sXmlString);
                    }
                    obj.m_BLUEPRINT_VALUE = s.Encode34();
                    bScanAttributesBLUEPRINTVALUE = true;
                    continue;
                }
                s.m_sAttrName = "INDEX";
                if (*(char*)((char*)s.m_pXmlString + s.m_nPosition + 1) == 'N' && (*(ulong*)((char*)s.m_pXmlString + s.m_nPosition + 0) - 0x00450044004E0049 | *(uint*)((char*)s.m_pXmlString + s.m_nPosition + 4) - 0x003D0058) == 0)
                {
                    s.m_nPosition += 6;
                    if (bScanAttributesINDEX) {
                        throw new XmlScanException(Error.XmlInvalidAttrDup, "INDEX", s.m_sXmlString);
                    }
                    obj.m_INDEX = s.Encode34();
                    bScanAttributesINDEX = true;
                    continue;
                }
                // The loop ends at '>' or "/>". Any other unmatched token goes to
                // ScanAttributeAny, and scanning continues.
                if (*(char*)((char*)s.m_pXmlString + s.m_nPosition + 0) == '>' || *(char*)((char*)s.m_pXmlString + s.m_nPosition + 0) == '/' && *(char*)((char*)s.m_pXmlString + s.m_nPosition + 1) == '>')
                {
                    break;
                }
                s.ScanAttributeAny();
            }
            // The attribute name is cleared once the start tag is finished, so later scanner
            // errors are not tied to the last attribute.
            s.m_sAttrName = null;
            if (!bScanAttributesDEST) {
                throw new XmlScanException(Error.XmlMissingAttrDEST, "COM-FIND-SERVICE-GRANT-DESIGNPROCESS-DESIGN-REF", s.m_sXmlString);
            }
			// A plain '>' means content follows. Otherwise CheckEndTag2 decides, and the result is
			// also returned through the out parameter.
			bScanEndTag = true;
            if (*(char*)((char*)s.m_pXmlString + s.m_nPosition + 0) == '>')
            {
                s.m_nPosition += 1;
            }
            else {
                bScanEndTag = s.CheckEndTag2();
            }
            if (bScanEndTag)
            {
                // Value is built from the text before the end tag joined with the result of
                // ScanEndTag.
                string __v = s.ScanUntilEndTag();
                obj.m_Value = __v + s.ScanEndTag();
                s.ScanToTag();
            }
            else
            {
                // When there is no content, Value stays null.
                s.ScanToTag();
            }
            return obj;
		}
	}
}
