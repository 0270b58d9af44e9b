/*
 * Converts one reference element to and from XML: a required DEST enum attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content. On output, ToXml calls
 * ToXmlInner and then ends the line with CR LF. On input, FromXml wraps the string in a scanner
 * and passes it to FromXml2. FromXml2 reads attributes from the scanner's current position until
 * the start tag closes, then reads the element's content. Several nested types can share one
 * scanner this way.
 */
using ExtendedXmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_FIND_SERVICE_GRANTDESIGN_REF;
using ValreRex.Xml.Helper;

#pragma warning disable 1591

namespace ValreRex.ASLL
{
	public partial class COM_FIND_SERVICE_GRANTDESIGN_REF : ARRefBase
	{
		protected COM_FIND_SERVICE_GRANT_DESIGN__SUBTYPES_ENUM m_DEST;
		public COM_FIND_SERVICE_GRANT_DESIGN__SUBTYPES_ENUM DEST
			{ get{return m_DEST;} set{m_DEST = value;} }

		protected string m_Value;
		public string Value
			{ get{return m_Value;} set{m_Value = value;} }

		public override void ToXml(XmlStreamWriter sbXml , string sTag, string sType)
		{
			RuntimeCheck.Verify();
			ToXmlInner(sbXml , sTag, sType); sbXml.Append((char)13, (char)10);
		}
		internal void ToXmlInner(XmlStreamWriter sbXml , string sTag, string sType)
		{
			// Reserves 8 per character of each non-null string plus fixed amounts for the markup;
			// with sTag "X" and every string null this gives 5+1+8+29+5+5+8+19+9+32+12 = 133.
			int iLen = 5 + sTag.Length + 8 + 29 + 5 + (m_S == null ? 0 : m_S.Length*8) + 5 + (m_T == null ? 0 : m_T.Length*8) + 8 + (m_BASE == null ? 0 : m_BASE.Length*8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length*8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length*8) + 32 + 12;
			sbXml.AddCapacity((uint)iLen);
			sbXml.Append("<"); sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this type.
			if(sType != "COM-FIND-SERVICE-GRANTDESIGN-REF"){sbXml.Append(" xsi:type=\"COM-FIND-SERVICE-GRANTDESIGN-REF\"");}
			sbXml.Append(" DEST=\"");
			if((int)m_DEST < 1){sbXml.Append(ASLLEnums.COM_FIND_SERVICE_GRANT_DESIGN__SUBTYPES_ENUMStrs[(int)m_DEST]); }
			// Each optional attribute is written only when its field is non-null, and its value is
			// escaped.
			sbXml.Append('"');if(m_S != null){sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"');}
			if(m_T != null){sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"');}
			if(m_BASE != null){sbXml.Append(" BASE=\""); sbXml.AppendEscaped(m_BASE); sbXml.Append('"');}
			if(m_BLUEPRINT_VALUE != null){sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendEscaped(m_BLUEPRINT_VALUE); sbXml.Append('"');}
			if(m_INDEX != null){sbXml.Append(" INDEX=\""); sbXml.AppendEscaped(m_INDEX); sbXml.Append('"');}
			sbXml.Append(">");
				// A null Value still writes a separate closing tag rather than a self-closing one.
				if(m_Value != null)
					{ sbXml.AppendEscaped(m_Value); }
				sbXml.Append("</"); sbXml.Append(sTag); sbXml.Append(">");
		}

		public static COM_FIND_SERVICE_GRANTDESIGN_REF FromXml(string sXml)
		{
			RuntimeCheck.Verify();
			// The end-tag flag from FromXml2 is not needed here because the scanner is disposed
			// right after parsing.
			using(ExtendedXmlReader s = new ExtendedXmlReader(sXml, "DESIGN-REF", false))
			{
				bool bScanEndTag;
				return FromXml2(s, out	bScanEndTag);
			}
		}
		internal static unsafe COM_FIND_SERVICE_GRANTDESIGN_REF FromXml2(ExtendedXmlReader s, out bool bScanEndTag)
		{
			COM_FIND_SERVICE_GRANTDESIGN_REF r = new COM_FIND_SERVICE_GRANTDESIGN_REF();
			// One flag per attribute, so an attribute that appears twice throws instead of
			// silently overwriting.
			bool b_DEST = false; bool b_S = false; bool b_T = false; bool b_BASE = false; bool b_BLUEPRINT_VALUE = false; bool b_INDEX = false;
			// On each pass the loop skips whitespace, ensures 16 characters can be read, and tries
			// the known attribute names in order; sSgAName is set before each test.
			for(;;)
			{
				s.SkipWhitespace();
				s.CheckCapacity(16);
				s.sSgAName = "DEST";
				// Pointer reads compare several characters against constants in one go; the OR of
				// the differences is zero only when all match, and the 5-character advance then
				// moves past the whole match.
				if(*(ushort*)(s.csPStr + s.iPos+1)==69 && (*(long*)(s.csPStr + s.iPos) - 23644254530502724L | (uint)(s.csPStr[s.iPos+4] - 61) ) == 0L)
					{
					s.iPos += 5;
					if(b_DEST) { s.ThrowDupElementXmlException("DEST");}
					r.m_DEST = (COM_FIND_SERVICE_GRANT_DESIGN__SUBTYPES_ENUM)s.GetAGAValueSIgnoreCaseEnum(ASLLEnums.COM_FIND_SERVICE_GRANT_DESIGN__SUBTYPES_ENUMStrs);
					b_DEST = true;}
				else
				{
				s.sSgAName = "S";
				if(*(uint*)(s.csPStr + s.iPos)==3997779)
					{
					s.iPos += 2;
					if(b_S) { s.ThrowDupElementXmlException("S");}
					r.m_S = s.GetAGAValueString();
					b_S = true;}
				else
				{
				s.sSgAName = "T";
				if(*(uint*)(s.csPStr + s.iPos)==3997780)
					{
					s.iPos += 2;
					if(b_T) { s.ThrowDupElementXmlException("T");}
					r.m_T = s.GetAGAValueString();
					b_T = true;}
				else
				{
				s.sSgAName = "BASE";
				if(*(ushort*)(s.csPStr + s.iPos+1)==65 && (*(long*)(s.csPStr + s.iPos) - 19422129879580738L | (uint)(s.csPStr[s.iPos+4] - 61) ) == 0L)
					{
					s.iPos += 5;
					if(b_BASE) { s.ThrowDupElementXmlException("BASE");}
					r.m_BASE = s.GetAGAValueString();
					b_BASE = true;}
				else
				{
				s.sSgAName = "BLUEPRINT-VALUE";
				// This is the longest test, reading 16 characters, which matches the
				// CheckCapacity(16) above.
				if(*(ushort*)(s.csPStr + s.iPos+1)==76 && (*(long*)(s.csPStr + s.iPos) - 19422138470236226L | *(long*)(s.csPStr + s.iPos+4) - 21955361721417808L | *(long*)(s.csPStr + s.iPos+8) - 18296242856329300L | *(long*)(s.csPStr + s.iPos+12) - 17170269937664076L ) == 0L)
					{
					s.iPos += 16;
					if(b_BLUEPRINT_VALUE) { s.ThrowDupElementXmlException("BLUEPRINT-VALUE");}
					r.m_BLUEPRINT_VALUE = s.GetAGAValueString();
					b_BLUEPRINT_VALUE = true;}
				else
				{
				s.sSgAName = "INDEX";
				if(*(ushort*)(s.csPStr + s.iPos+1)==78 && (*(long*)(s.csPStr + s.iPos) - 19422065455923273L | (*(uint*)(s.csPStr + s.iPos+4) - 3997784u) ) == 0L)
					{
					s.iPos += 6;
					if(b_INDEX) { s.ThrowDupElementXmlException("INDEX");}
					r.m_INDEX = s.GetAGAValueString();
					b_INDEX = true;}
				else
				{
				// If nothing matches, '>' or '/>' ends the attribute list, and anything else is
				// skipped as an unknown attribute.
				if(s.csStr[s.iPos] == '>' || (s.csStr[s.iPos] == '/' &&  s.csStr[s.iPos+1] == '>')) {break;}
				s.SkipUnknownAttribute();}}}}}}
			}
			s.sSgAName = null;
			// DEST is the only required attribute.
			if(!b_DEST){ s.ThrowMissingAttrException("COM-FIND-SERVICE-GRANTDESIGN-REF"); }
			bScanEndTag = true;
			// After '>', content follows; otherwise IsEmptyTag decides whether content and an end
			// tag are still to be read.
			if(s.csStr[s.iPos] == '>'){s.iPos++; }
			else  { bScanEndTag = s.IsEmptyTag(); }
			if(bScanEndTag)
			{
				string s_Value = s.ReadXmlContent();
				// The content is the text from ReadXmlContent followed by the string returned by
				// ReadEscapedUtf8String0.
				r.m_Value = s_Value + s.ReadEscapedUtf8String0();
				s.SkipWhitespace();
			} else  {s.SkipWhitespace();}
			return r;
		}
	}
}

#pragma warning restore 1591
