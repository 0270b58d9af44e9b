/*
 * Converts a SUPSCRIPT element to and from an object: optional S and T attributes plus a text
 * value. ToXml writes a start tag, adds xsi:type when the expected type name is not SUPSCRIPT,
 * then writes the attributes and text escaped, followed by the end tag. FromXml reads attributes
 * from a shared XmlScanner until the start tag ends, rejecting duplicates. It then reads the text
 * when a body is open.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SUPSCRIPT;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
	public partial class SUPSCRIPT : ARObjectBase
	{
		protected string m_Value;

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
			// For sTag "SUPSCRIPT" with both attributes null the estimate is 5+9+5+0+5+0+9+12 =
			// 45. Each attribute character adds eight.
			int siz = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 9 + 12;
			sbXml.Reserve((uint) siz);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// Only a differing expected type name causes the actual type to be written out.
			if (sType != "SUPSCRIPT")
			{
				sbXml.Append(" xsi:type=\"SUPSCRIPT\"");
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
			sbXml.Append('>');
			if (m_Value != null)
			{
				sbXml.AppendEscape(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}

		public static SUPSCRIPT FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (XmlScanner _x = new XmlScanner(sXml, "SUPSCRIPT", false))
			{
				bool _b;
				return FromXml(_x, out _b);
			}
		}

		internal static unsafe SUPSCRIPT FromXml(XmlScanner s, out bool bScanEndTag)
		{
			SUPSCRIPT o = new SUPSCRIPT();
			bool bSET = false;
			bool bTET = false;
			while (true)
			{
				s.ReadTokenSkipWhiteSpace();
				s.Reserve(2);
				s.Token = "S";
				// Compares the attribute letter and a fixed following character as one 32-bit
				// read. A match advances the cursor by two before Escape_S reads the value.
				if (*((uint*) ((byte*) s.Xmlp + s.Xmlx * 2ul)) == 'S' + (61u << 16))
				{
					s.Xmlx = s.Xmlx + 2u;
					// Duplicate S attributes are rejected with Error.E404 at the current scanner
					// location.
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
						if (*((ushort*) ((byte*) s.Xmlp + s.Xmlx * 2ul)) == (ushort) '>' || ((*((ushort*) ((byte*) s.Xmlp + s.Xmlx * 2ul)) == (ushort) '/') && (*((ushort*) ((byte*) s.Xmlp + (s.Xmlx + 1u) * 2ul)) == (ushort) '>')))
						{
							break;
						}
						s.bUnknown();
					}
				}
			}
			// Token stays set only while attributes are tested, and is cleared once the start tag
			// is reached.
			s.Token = null;
			bScanEndTag = true;
			if (*((ushort*) ((byte*) s.Xmlp + s.Xmlx * 2ul)) == (ushort) '>')
			{
				s.Xmlx = s.Xmlx + 1u;
			}
			else
			{
				bScanEndTag = s.bScanTagEndAttr();
			}
			if (bScanEndTag)
			{
				// The stored value is the concatenation of Literal's result and T2S's result.
				string s1 = s.Literal();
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
