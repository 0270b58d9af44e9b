using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BASE_TYPESType_Generated;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
	/// <summary>
	/// Maps the `BASE-TYPESType` element: the attributes `S`, `SI`, `T` and `VIEW` and a list of `BASE-TYPE` child elements.
	/// </summary>
	public class BASE_TYPESType
	{
		protected String m_S;

		protected String m_SI;

		protected String m_T;

		protected String m_VIEW;

		protected List<BASE_TYPEType> m_BASE_TYPE;

		/// <summary>
		/// Value of the `S` attribute.
		/// </summary>
		public String S
		{
			get
			{
				return this.m_S;
			}
			set
			{
				this.m_S = value;
			}
		}

		/// <summary>
		/// Value of the `SI` attribute.
		/// </summary>
		public String SI
		{
			get
			{
				return this.m_SI;
			}
			set
			{
				this.m_SI = value;
			}
		}

		/// <summary>
		/// Value of the `T` attribute.
		/// </summary>
		public String T
		{
			get
			{
				return this.m_T;
			}
			set
			{
				this.m_T = value;
			}
		}

		/// <summary>
		/// Value of the `VIEW` attribute.
		/// </summary>
		public String VIEW
		{
			get
			{
				return this.m_VIEW;
			}
			set
			{
				this.m_VIEW = value;
			}
		}

		/// <summary>
		/// All `BASE-TYPE` child elements, in document order.
		/// </summary>
		public List<BASE_TYPEType> BASE_TYPE
		{
			get
			{
				return this.m_BASE_TYPE;
			}
			set
			{
				this.m_BASE_TYPE = value;
			}
		}

		public void ToXml(XmlStreamWriter sbXml, String sTag)
		{
			XmlRuntime.EnsureInitialized();

			ToXmlImpl(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void ToXmlImpl(XmlStreamWriter sbXml, String sTag)
		{
			int nEstimatedLength = 5 + sTag.Length + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 6 + (this.m_SI != null ? this.m_SI.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_VIEW != null ? this.m_VIEW.Length * 8 : 0);

			sbXml.EnsureAvailable((uint)nEstimatedLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			if (this.m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEncodeAttributeValue(this.m_S);
				sbXml.Write('"');
			}
			if (this.m_SI != null)
			{
				sbXml.Write(" SI=\"");
				sbXml.WriteEncodeAttributeValue(this.m_SI);
				sbXml.Write('"');
			}
			if (this.m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEncodeAttributeValue(this.m_T);
				sbXml.Write('"');
			}
			if (this.m_VIEW != null)
			{
				sbXml.Write(" VIEW=\"");
				sbXml.WriteEncodeAttributeValue(this.m_VIEW);
				sbXml.Write('"');
			}
			sbXml.Write('>', '\r', '\n');
			if (m_BASE_TYPE != null)
			{
				foreach (var v in m_BASE_TYPE)
				{
					if (null == v) continue;
					v.ToXml(sbXml, "BASE-TYPE");
				}
			}
			sbXml.WriteEndTag(sTag);
		}

		public static BASE_TYPESType FromXml(String sXml)
		{
			XmlRuntime.EnsureInitialized();

			using (var s = new XmlScanner(sXml, "BASE-TYPESType", false))
			{
				bool bScanEndTagUnused; return ImplFromXml(s, out bScanEndTagUnused);
			}
		}

		internal unsafe static BASE_TYPESType ImplFromXml(XmlScanner s, out bool bScanEndTag)
		{
			BASE_TYPESType t = new ValreRex.MDXLL.BASE_TYPESType();
			bool b__m_S = false;
			bool b__m_SI = false;
			bool b__m_T = false;
			bool b__m_VIEW = false;

			while (true)
			{
				s.SkipWhitespace();
				s.EnsureAvailable(5);
				s.CurrentAttribute = "S";
				if (*(uint*)((nint)s.Buffer+(nint)(s.Position*2)) == ((uint)'S'|((uint)'='<<16)))
				{
					s.Position += 2;
					if (b__m_S) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttributes, "S", s.Location);
					t.m_S = s.ReadAttributeValue();
					b__m_S = true;
					continue;
				}
				s.CurrentAttribute = "SI";
				if (*(uint*)((nint)s.Buffer+(nint)(s.Position*2)) == ((uint)'S'|((uint)'I'<<16))
				 && *(ushort*)((nint)s.Buffer+(nint)((s.Position+2)*2)) == ((ushort)'='))
				{
					s.Position += 2+1;
					if (b__m_SI) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttributes, "SI", s.Location);
					t.m_SI = s.ReadAttributeValue();
					b__m_SI = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if (*(uint*)((nint)s.Buffer+(nint)(s.Position*2)) == ((uint)'T'|((uint)'='<<16)))
				{
					s.Position += 2;
					if (b__m_T) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttributes, "T", s.Location);
					t.m_T = s.ReadAttributeValue();
					b__m_T = true;
					continue;
				}
				s.CurrentAttribute = "VIEW";
				if (*(ushort*)((nint)s.Buffer+(nint)(s.Position*2)) == ((ushort)'V')
				 && (((long)(*(long*)((nint)s.Buffer+(nint)(s.Position*2)))-24488619331354710L|(long)((ulong)(uint)(*(ushort*)((nint)s.Buffer+(nint)((s.Position+4)*2)) - ((ushort)'=')))) == 0L))
				{
					s.Position += 4+1;
					if (b__m_VIEW) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttributes, "VIEW", s.Location);
					t.m_VIEW = s.ReadAttributeValue();
					b__m_VIEW = true;
					continue;
				}
				if (*(ushort*)((nint)s.Buffer+(nint)(s.Position*2)) == ((ushort)'>')
				 || *(ushort*)((nint)s.Buffer+(nint)(s.Position*2)) == ((ushort)'/')
				 && *(ushort*)((nint)s.Buffer+(nint)((s.Position+1)*2)) == ((ushort)'>')) { break; }
				s.SkipAttribute();
			}

			// end of start tag
			s.CurrentAttribute = null;
			bScanEndTag = true;
			if (*(ushort*)((nint)s.Buffer+(nint)(s.Position*2)) == ((ushort)'>'))
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanTagEnd();
			}
			if (bScanEndTag)
			{
				// array begin
				s.Depth++;
				s.TagStack[s.Depth] = "BASE-TYPE"; // name
				while (true)
				{
					s.SkipWhitespace();
					s.EnsureAvailable(11);
					if (*(ushort*)((nint)s.Buffer+(nint)(s.Position*2)) != ((ushort)'<')
					 || *(ushort*)((nint)s.Buffer+(nint)((s.Position+1)*2)) != ((ushort)'B')
					 || ((long)(*(long*)((nint)s.Buffer+(nint)((s.Position+1)*2)))-19422129879580738L|(long)(*(long*)((nint)s.Buffer+(nint)((s.Position+5)*2)))-22518380394446893L|(long)((ulong)(uint)(*(ushort*)((nint)s.Buffer+(nint)((s.Position+9)*2)) - 'E'))) != 0L
					 || !s.IsNameEnd(10u)) { break; }
					s.Position += 10;

					// array element
					if (t.m_BASE_TYPE == null) t.m_BASE_TYPE = new System.Collections.Generic.List<BASE_TYPEType>();
					bool bChildScanEndTag;
					t.m_BASE_TYPE.Add(ValreRex.MDXLL.BASE_TYPEType.ImplFromXml(s, out bChildScanEndTag));

					// element close-tag
					if (bChildScanEndTag)
					{
						s.EnsureAvailable(12);
						if (((long)((ulong)(*(uint*)((nint)s.Buffer+(nint)(s.Position*2)) - 3080252u))|(long)(*(long*)((nint)s.Buffer+(nint)((s.Position+2)*2)))-19422129879580738L|(long)(*(long*)((nint)s.Buffer+(nint)((s.Position+6)*2)))-22518380394446893L|(long)((ulong)(uint)(*(ushort*)((nint)s.Buffer+(nint)((s.Position+10)*2)) - 69))) != 0L) s.ThrowUnexpectedEndTag("BASE-TYPE");
						s.Position += 11;
						if (*(ushort*)((nint)s.Buffer+(nint)(s.Position*2)) == ((ushort)'>'))
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}
				if (t.m_BASE_TYPE != null) t.m_BASE_TYPE.TrimExcess();

				// array close-tag
				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return t;
		}
	}
}
