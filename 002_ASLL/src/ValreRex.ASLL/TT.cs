/*
 * Converts a TT element to and from an object: optional S, T, TEX-RENDER and TYPE attributes plus
 * text content. Writing emits the start tag, an xsi:type attribute when the caller expects another
 * type name, each non-null attribute escaped in a fixed order, the escaped text and the end tag.
 * Reading loops over attributes on a shared XmlScanner, testing S, T, TEX-RENDER and TYPE in turn.
 * A repeated attribute throws, and any unknown attribute goes to bUnknown. The text is read only
 * when the start tag leaves a body open, and that flag is returned to the caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TT;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
	public partial class TT : ARObjectBase
	{
		protected string m_TEX_RENDER;

		protected string m_TYPE;

		protected string m_Value;

		public string TEX_RENDER
		{
			get
			{
				return m_TEX_RENDER;
			}
			set
			{
				m_TEX_RENDER = value;
			}
		}

		public string TYPE
		{
			get
			{
				return m_TYPE;
			}
			set
			{
				m_TYPE = value;
			}
		}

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

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			ToXmlx(sbXml, sTag, sType);
			sbXml.Append("\r\n");
		}

		internal void ToXmlx(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Sums the tag length, fixed overheads per attribute and eight per attribute
			// character. With sTag "TT" and every attribute null this is 5+2+5+5+14+8+2+12 = 53.
			int siz = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 14 + (m_TEX_RENDER != null ? m_TEX_RENDER.Length * 8 : 0) + 8 + (m_TYPE != null ? m_TYPE.Length * 8 : 0) + 2 + 12;
			sbXml.Reserve((uint) siz);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// Written only when the expected type name is not TT, so the element records its
			// actual type.
			if (sType != "TT")
			{
				sbXml.Append(" xsi:type=\"TT\"");
			}
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscape(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscape(m_T);
				sbXml.Append('"');
			}
			if (m_TEX_RENDER != null)
			{
				sbXml.Append(" TEX-RENDER=\"");
				sbXml.AppendEscape(m_TEX_RENDER);
				sbXml.Append('"');
			}
			if (m_TYPE != null)
			{
				sbXml.Append(" TYPE=\"");
				sbXml.AppendEscape(m_TYPE);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (m_Value != null)
			{
				sbXml.AppendEscape(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}

		public static TT FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (XmlScanner _x = new XmlScanner(sXml, "TT", false))
			{
				bool _b;
				return FromXml(_x, out _b);
			}
		}

		internal static unsafe TT FromXml(XmlScanner s, out bool bScanEndTag)
		{
			TT o = new TT();
			bool bSET = false;
			bool bTET = false;
			// One flag per attribute records whether it was already read, so a second occurrence
			// can be rejected.
			bool bTEX_RENDERET = false;
			bool bTYPEET = false;
			while (true)
			{
				s.ReadTokenSkipWhiteSpace();
				// 11 matches the widest test below: the ten characters of TEX-RENDER plus the
				// fixed character after them.
				s.Reserve(11);
				s.Token = "S";
				if (*((uint*) ((byte*) s.Xmlp + s.Xmlx * 2ul)) == 'S' + (61u << 16))
				{
					s.Xmlx = s.Xmlx + 2u;
					if (bSET)
					{
						throw new XmlScanException(Error.E404, "S", s.Location);
					}
					o.m_S = s.Escape_S();
					bSET = true;
				}
				else
				{
					s.Token = "T";
					// The T test requires a fixed character in the second position, while
					// TEX-RENDER and TYPE have 'E' or 'Y' there. Longer names therefore fall
					// through to their own tests.
					if (*((uint*) ((byte*) s.Xmlp + s.Xmlx * 2ul)) == 'T' + (61u << 16))
					{
						s.Xmlx = s.Xmlx + 2u;
						if (bTET)
						{
							throw new XmlScanException(Error.E404, "T", s.Location);
						}
						o.m_T = s.Escape_S();
						bTET = true;
					}
					else
					{
						s.Token = "TEX-RENDER";
						// The single 'E' check at offset one rejects most input cheaply. The ORed
						// difference over eleven characters then runs and is zero only when every
						// chunk matches.
						if (*((ushort*) ((byte*) s.Xmlp + (s.Xmlx + 1u) * 2ul)) == 'E' && ((*((long*) ((byte*) s.Xmlp + s.Xmlx * 2ul)) - (12666751913623636L)) | (*((long*) ((byte*) s.Xmlp + (s.Xmlx + 4u) * 2ul)) - (19140633428295762L)) | (*((uint*) ((byte*) s.Xmlp + (s.Xmlx + 8u) * 2ul)) - (5374021u)) | (*((ushort*) ((byte*) s.Xmlp + (s.Xmlx + 10u) * 2ul)) - (61))) == 0)
						{
							// Steps past the name and its trailing fixed character, so Escape_S
							// starts at the value.
							s.Xmlx = s.Xmlx + 11u;
							if (bTEX_RENDERET)
							{
								throw new XmlScanException(Error.E404, "TEX-RENDER", s.Location);
							}
							o.m_TEX_RENDER = s.Escape_S();
							bTEX_RENDERET = true;
						}
						else
						{
							s.Token = "TYPE";
							// The same pattern as TEX-RENDER: a 'Y' check at offset one, then a
							// five-character ORed comparison.
							if (*((ushort*) ((byte*) s.Xmlp + (s.Xmlx + 1u) * 2ul)) == 'Y' && ((*((long*) ((byte*) s.Xmlp + s.Xmlx * 2ul)) - (19422116996251732L)) | (*((ushort*) ((byte*) s.Xmlp + (s.Xmlx + 4u) * 2ul)) - (61))) == 0)
							{
								s.Xmlx = s.Xmlx + 5u;
								if (bTYPEET)
								{
									throw new XmlScanException(Error.E404, "TYPE", s.Location);
								}
								o.m_TYPE = s.Escape_S();
								bTYPEET = true;
							}
							else
							{
								// Reached only after all four attribute tests fail. A start-tag
								// terminator ends the loop, and anything else goes to bUnknown.
								if (*((ushort*) ((byte*) s.Xmlp + s.Xmlx * 2ul)) == (ushort) '>' || ((*((ushort*) ((byte*) s.Xmlp + s.Xmlx * 2ul)) == (ushort) '/') && (*((ushort*) ((byte*) s.Xmlp + (s.Xmlx + 1u) * 2ul)) == (ushort) '>')))
								{
									break;
								}
								s.bUnknown();
							}
						}
					}
				}
			}
			s.Token = null;
			bScanEndTag = true;
			if (*((ushort*) ((byte*) s.Xmlp + s.Xmlx * 2ul)) == (ushort) '>')
			{
				s.Xmlx = s.Xmlx + 1u;
			}
			else
			{
				// When the next character is not the fixed terminator, bScanTagEndAttr decides
				// whether a body follows.
				bScanEndTag = s.bScanTagEndAttr();
			}
			if (bScanEndTag)
			{
				string s1 = s.Literal();
				// Text is the concatenation of Literal and T2S. It is left null when the start tag
				// leaves no body open.
				o.m_Value = s1 + s.T2S();
				s.ReadTokenSkipWhiteSpace();
			}
			else
			{
				s.ReadTokenSkipWhiteSpace();
			}
			return o;
		}
	}
}
