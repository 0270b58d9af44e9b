/*
 * Serializes and parses a SPECIFICATION-SCOPE element that carries optional S and T attributes and
 * at most one SPECIFICATION-DOCUMENT-SCOPES child. ToXml calls WriteXml and then adds a line
 * break; WriteXml writes the start tag, the attributes that are not null, the child and the end
 * tag. FromXml(string) opens a scanner over the text and passes it to the scanner overload. That
 * overload loops over the attributes, then, unless the start tag ends without content, pushes the
 * child tag onto the scanner's tag stack and parses the child before popping it.
 */
using ValreRex.Xml.Dialects.File_SPECIFICATION_SCOPE_Generated;
using System;
using ValreRex.Xml;

namespace ValreRex.ASLL
{
	/// <summary>
	/// This class represents SPECIFICATION-SCOPE
	/// </summary>
	public partial class SPECIFICATION_SCOPE: ValreRex.ASLL.ARObjectBase
	{
		/// <summary>Backing field</summary>
		protected ValreRex.ASLL.SPECIFICATION_SCOPESPECIFICATION_DOCUMENT_SCOPES m_SPECIFICATION_DOCUMENT_SCOPES;
		/// <summary>Content element: SPECIFICATION-DOCUMENT-SCOPES</summary>
		public ValreRex.ASLL.SPECIFICATION_SCOPESPECIFICATION_DOCUMENT_SCOPES SPECIFICATION_DOCUMENT_SCOPES
		{
			get { return m_SPECIFICATION_DOCUMENT_SCOPES; }
			set { m_SPECIFICATION_DOCUMENT_SCOPES = value; }
		}

		/// <summary>
		/// Serialization
		/// </summary>
		/// <param name="sbXml">XmlStreamWriter</param>
		/// <param name="sTag">Xml tag</param>
		/// <param name="sType">Xml type</param>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			WriteXml(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		/// <param name="sbXml">XmlStreamWriter</param>
		/// <param name="sTag">Xml tag</param>
		/// <param name="sType">Xml type</param>
		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimated length reserved before writing, with each attribute character counted as
			// eight; for example tag "X", S null and a two-character T give 5+1+5+0+5+16+19+12 =
			// 63.
			var E_Len = 5 + sTag.Length + 5 + (m_S != null?  m_S.Length * 8:0)  + 5 + (m_T != null?  m_T.Length * 8:0)  + 19 + 12;
			sbXml.EnsureCapacity((uint)E_Len);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is added only when the caller's type name differs from
			// SPECIFICATION-SCOPE.
			if (sType != "SPECIFICATION-SCOPE") sbXml.Write(" xsi:type=\"SPECIFICATION-SCOPE\"");
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEncoded(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEncoded(m_T);
				sbXml.Write('"');
			}
			// The start tag is always closed with a line break, so an element with no child is
			// still written as separate start and end tags.
			sbXml.Write('>', '\r', '\n');
			// A null child is left out entirely.
			if (m_SPECIFICATION_DOCUMENT_SCOPES != null) m_SPECIFICATION_DOCUMENT_SCOPES.ToXml(sbXml, "SPECIFICATION-DOCUMENT-SCOPES");
			sbXml.WriteEndTag(sTag);
		}

		/// <param name="sXml">Xml source</param>
		/// <returns>SPECIFICATION_SCOPE</returns>
		public static ValreRex.ASLL.SPECIFICATION_SCOPE FromXml(string sXml)
		{
			// The scanner is disposed once parsing returns, and bScanEndTag is discarded.
			using (var s = new global::Native.XmlStreamScanner(sXml, "SPECIFICATION-SCOPE", false))
			{
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}

		/// <param name="s">Xml reader</param>
		/// <returns>SPECIFICATION_SCOPE</returns>
		internal static unsafe ValreRex.ASLL.SPECIFICATION_SCOPE FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			var m = new ValreRex.ASLL.SPECIFICATION_SCOPE();
			// GT_0 and GT_1 record whether S and T were already read, so a repeated attribute
			// raises DuplicateAttribute.
			bool GT_0 = false;
			bool GT_1 = false;
			while (true)
			{
				s.TrimStart();
				s.EnsureCapacity(2);
				s._SpecificationElement = "S";
				// EnsureCapacity(2) comes first because the next two characters are read as one
				// 32-bit value and compared with a fixed constant; on a match two characters are
				// consumed and the value is decoded.
				if (*(uint*)(s._Buffer + s._Offset) == 3997779)
				{
					s._Offset += 2;
					if (GT_0) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.Error_Info);
					m.m_S = s.DecodeAttributeString();
					GT_0 = true;
				}
				else
				{
					s._SpecificationElement = "T";
					if (*(uint*)(s._Buffer + s._Offset) == 3997780)
					{
						s._Offset += 2;
						if (GT_1) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.Error_Info);
						m.m_T = s.DecodeAttributeString();
						GT_1 = true;
					}
					else
					{
						// The attribute loop only exits at '>' or "/>"; any other text reaches
						// UnknownTagError.
						if (s._Buffer[s._Offset] == '>' || (s._Buffer[s._Offset] == '/' && s._Buffer[s._Offset + 1] == '>'))
							break;
						s.UnknownTagError();
					}
				}
			}
			s._SpecificationElement = null;
			bScanEndTag = true;
			// At '>' content follows; otherwise FindCloseTag decides, and when it returns false
			// the child is not parsed.
			if (s._Buffer[s._Offset] == '>') s._Offset++;
			else bScanEndTag = s.FindCloseTag();
			if (bScanEndTag)
			{
				s.TrimStart();
				// Depth and the tag-stack entry are set before the child match and undone
				// afterwards, whether or not the child was found.
				s._Depth++;
				s._TagStack[s._Depth] = "SPECIFICATION-DOCUMENT-SCOPES";
				s.EnsureCapacity(31);
				char* p = s._Buffer + s._Offset;
				// Checks the characters at p against fixed constants, four characters per 64-bit
				// read, stopping early if the first two differ; Match(30) then checks what follows
				// them.
				if (p[0] == '<' && p[1] == 'S' && (*(long*)(p + 1) ^ 18859119797600339) == 0 && (*(long*)(p + 5) ^ 18859136976814153) == 0 && (*(long*)(p + 9) ^ 22236836698259521) == 0 && (*(long*)(p + 13) ^ 22236815220867150) == 0 && (*(long*)(p + 17) ^ 19422104111087683) == 0 && (*(long*)(p + 21) ^ 23362616346017870) == 0 && (*(long*)(p + 25) ^ 19422116995596355) == 0 && p[29] == 'S' && s.Match(30))
				{
					s._Offset += 30;
					bool SCAN;
					m.m_SPECIFICATION_DOCUMENT_SCOPES = ValreRex.ASLL.SPECIFICATION_SCOPESPECIFICATION_DOCUMENT_SCOPES.FromXml(s, out SCAN);
					// SCAN true means the child had content, so its 31-character end tag must be
					// checked and consumed here; a mismatch goes to ReportIllegalTag.
					if (SCAN)
					{
						s.EnsureCapacity(32);
						p = s._Buffer + s._Offset;
						if (*(uint*)p != 3080252 || (*(long*)(p + 2) ^ 18859119797600339) != 0 || (*(long*)(p + 6) ^ 18859136976814153) != 0 || (*(long*)(p + 10) ^ 22236836698259521) != 0 || (*(long*)(p + 14) ^ 22236815220867150) != 0 || (*(long*)(p + 18) ^ 19422104111087683) != 0 || (*(long*)(p + 22) ^ 23362616346017870) != 0 || (*(long*)(p + 26) ^ 19422116995596355) != 0 || p[30] != 'S') s.ReportIllegalTag("SPECIFICATION-DOCUMENT-SCOPES");
						s._Offset += 31;
						if (s._Buffer[s._Offset] == '>') s._Offset++;
						else s.FindReplaceCloseTag();
					}
				}
				s._Depth--;
				s.TrimStart();
			}
			else
			{
				s.TrimStart();
			}
			return m;
		}

	}
}
