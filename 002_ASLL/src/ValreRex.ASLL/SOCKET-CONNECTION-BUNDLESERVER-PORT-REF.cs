using ValreRex.Xml.Dialects.File_SOCKET_CONNECTION_BUNDLESERVER_PORT_REF;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SOCKET_CONNECTION_BUNDLESERVER_PORT_REF : ARRefBase
	{
		protected SOCKET_ADDRESS__SUBTYPES_ENUM m_DEST;

		public SOCKET_ADDRESS__SUBTYPES_ENUM DEST
		{
			get	{ return m_DEST; }
			set	{ m_DEST = value; }
		}

		protected string m_Value;

		public string Value
		{
			get	{ return m_Value; }
			set	{ m_Value = value; }
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeCheck.Verify();

			this.WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// <aaaa
			var len = 1 + sTag.Length;

			// _AY_ xsi:type="AAAA-AAAA"
			len += 11 + 14;

			// _DEST="AAA..."
			len += 6 + 2;

			// _S="AAA..."
			len += 4 + 2 + (m_S != null ? m_S.Length * 8 : 0);

			// _T="AAA..."
			len += 4 + 2 + (m_T != null ? m_T.Length * 8 : 0);

			// _BASE="AAA..."
			len += 7 + 2 + (m_BASE != null ? m_BASE.Length * 8 : 0);

			// _BLUEPRINT-VALUE="AAA..."
			len += 18 + 2 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0);

			// _INDEX="AAA..."
			len += 8 + 2 + (m_INDEX != null ? m_INDEX.Length * 8 : 0);

			// <AAA:BBBB_CCCC 
			len += 35 + 4;

			sbXml.EnsureCapacity((uint)len);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (sType != "SOCKET-CONNECTION-BUNDLESERVER-PORT-REF")
				sbXml.Append(" xsi:type=\"SOCKET-CONNECTION-BUNDLESERVER-PORT-REF\"");

			sbXml.Append(" DEST=\"");
			if ((int)m_DEST <= 0)
				sbXml.AppendRaw(EnumNames.SocketAddressSubtypes[(int)m_DEST]);
			sbXml.Append('"');

			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			} // if (m_S != null)

			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			} // if (m_T != null)

			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			} // if (m_BASE != null)

			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			} // if (m_BLUEPRINT_VALUE != null)

			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			} // if (m_INDEX != null)

			sbXml.Append('>');

			if (m_Value != null)
				sbXml.AppendEscaped(m_Value);


			sbXml.AppendEndTag(sTag);
		}

		public static SOCKET_CONNECTION_BUNDLESERVER_PORT_REF FromXml(string sXml)
		{
			RuntimeCheck.Verify();

			// Initialize the scan helper class and return the value. 
			using (var scanner = new global::Native.XmlStreamScanner(sXml, "SERVER-PORT-REF", false))
			{
				bool bScanEndTag;
				return Scan(scanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Internal use only
		/// </summary>
		/// <param name="bScanEndTag">returns true if we have already scanned past the end tag (due to text being present)</param>
		internal static unsafe SOCKET_CONNECTION_BUNDLESERVER_PORT_REF Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// Assign the return value.
			SOCKET_CONNECTION_BUNDLESERVER_PORT_REF ret = new SOCKET_CONNECTION_BUNDLESERVER_PORT_REF();

			var b0 = false;
			var b1 = false;
			var b2 = false;
			var b3 = false;
			var b4 = false;
			var b5 = false;

			// Loop until we reach end of tag. 
			while (true)
			{
				// Skip any leading whitespace or tabs. 
				s.SkipWhitespace();

				// Ensure we have enough data. 
				s.EnsureData(16);

				char* p = (char*)s.Buffer;

				s.CurrentAttribute = "DEST";

				// scan DEST
				if (p[s.Position + 1] == 'E' && ((*(long*)(p + s.Position) - 0x0054005300450044L) | (long)(uint)(p[s.Position + 4] - '=')) == 0)
				{
					s.Position += 5;
					if (b0)
						throw new XmlScanException(Error.MULTIPLE_REPEAT, "DEST", s.Location);
					ret.m_DEST = (SOCKET_ADDRESS__SUBTYPES_ENUM)s.ScanEnum(EnumNames.SocketAddressSubtypes); // _DEST (Int32:DEST)
					b0 = true;
					continue;
				}

				s.CurrentAttribute = "S";

				// scan S
				if (*(uint*)(p + s.Position) == 0x003D0053u)
				{
					s.Position += 2;
					if (b1)
						throw new XmlScanException(Error.MULTIPLE_REPEAT, "S", s.Location);
					ret.m_S = s.ScanString(); // _S (String:XSD)
					b1 = true;
					continue;
				}

				s.CurrentAttribute = "T";

				// scan T
				if (*(uint*)(p + s.Position) == 0x003D0054u)
				{
					s.Position += 2;
					if (b2)
						throw new XmlScanException(Error.MULTIPLE_REPEAT, "T", s.Location);
					ret.m_T = s.ScanString(); // _T (String:XSD)
					b2 = true;
					continue;
				}

				s.CurrentAttribute = "BASE";

				// scan BASE
				if (p[s.Position + 1] == 'A' && ((*(long*)(p + s.Position) - 0x0045005300410042L) | (long)(uint)(p[s.Position + 4] - '=')) == 0)
				{
					s.Position += 5;
					if (b3)
						throw new XmlScanException(Error.MULTIPLE_REPEAT, "BASE", s.Location);
					ret.m_BASE = s.ScanString(); // _BASE (String:XSD)
					b3 = true;
					continue;
				}

				s.CurrentAttribute = "BLUEPRINT-VALUE";

				// scan BLUEPRINT-VALUE
				if (p[s.Position + 1] == 'L' && ((*(long*)(p + s.Position) - 0x00450055004C0042L) | (*(long*)(p + s.Position + 4) - 0x004E004900520050L) | (*(long*)(p + s.Position + 8) - 0x00410056002D0054L) | (*(long*)(p + s.Position + 12) - 0x003D00450055004CL)) == 0)
				{
					s.Position += 16;
					if (b4)
						throw new XmlScanException(Error.MULTIPLE_REPEAT, "BLUEPRINT-VALUE", s.Location);
					ret.m_BLUEPRINT_VALUE = s.ScanString(); // _BLUEPRINT_VALUE (String:XSD)
					b4 = true;
					continue;
				}

				s.CurrentAttribute = "INDEX";

				// scan INDEX
				if (p[s.Position + 1] == 'N' && ((*(long*)(p + s.Position) - 0x00450044004E0049L) | (long)(*(uint*)(p + s.Position + 4) - 0x003D0058u)) == 0)
				{
					s.Position += 6;
					if (b5)
						throw new XmlScanException(Error.MULTIPLE_REPEAT, "INDEX", s.Location);
					ret.m_INDEX = s.ScanString(); // _INDEX (String:XSD)
					b5 = true;
					continue;
				}


				// Was that the end of the opening tag?
				if (p[s.Position] == '>' || (p[s.Position] == '/' && p[s.Position + 1] == '>'))
					break;

				// skip current element
				s.SkipAttribute();

			} // while (true)

			s.CurrentAttribute = null;

			if (!b0) // missing required choice "DEST" element
				throw new XmlScanException(Error.CHOICE_OPTION, "SOCKET-CONNECTION-BUNDLESERVER-PORT-REF", s.Location);


			bScanEndTag = true;

			// Scan past end tag.
			if (((char*)s.Buffer)[s.Position] == '>')
				s.Position++;
			else
				bScanEndTag = s.ScanSelfClosingEnd();

			// If InnerText exists        
			if (bScanEndTag)
			{
				var sText = s.ScanText();
				ret.m_Value = sText + s.ScanTextToEndTag();

				// Skip any end whitespace or tabs. 
				s.SkipWhitespace();
			}
			else
			{
				// Skip any end whitespace or tabs. 
				s.SkipWhitespace();
			}

			return ret;
		}
	}
}
