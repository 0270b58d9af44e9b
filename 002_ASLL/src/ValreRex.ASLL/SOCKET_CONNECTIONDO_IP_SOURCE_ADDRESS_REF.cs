/*
 * Maps a socket-connection DO-IP source-address reference element to and from XML, with the same
 * structure as the client-port reference but using the logic address subtype table for DEST.
 * Writing goes from ToXml through ToXmlCore, which emits the tag, the DEST attribute, any present
 * optional attributes and the text. Reading goes from FromXml(string) to the scanner overload,
 * which loops over attributes until the start tag ends and then collects the text. A repeated
 * attribute or a missing DEST aborts reading with an XmlScanException.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOCKET_CONNECTIONDO_IP_SOURCE_ADDRESS_REF;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	/// <summary>
	/// The optional S, T, BASE, BLUEPRINT-VALUE and INDEX fields come from ARRefBase; DEST and the
	/// text are declared here.
	/// </summary>
	public class SOCKET_CONNECTIONDO_IP_SOURCE_ADDRESS_REF : ARRefBase
	{
		#region members
	
		/// <summary>
		/// Required when reading: its absence throws MISSING_VALUE after the attribute loop.
		/// </summary>
		protected LOGIC_ADDRESS__SUBTYPES_ENUM	m_DEST;
		/// <summary>
		/// Text content; it is null when read from a self-closing element and is then omitted on
		/// write.
		/// </summary>
		protected string						m_Value;
		#endregion members

		#region properties

		public LOGIC_ADDRESS__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		public string Value { get { return m_Value; } set { m_Value = value; } }
		#endregion properties
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Document.Licensing.Guard.AssertLicense();
			ToXmlCore(sbXml, sTag, sType);
			// The CRLF follows the end tag only on this public path, not in ToXmlCore.
			sbXml.Write('\r', '\n');
		}
		internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves fixed markup counts plus eight per character of each present attribute. For
			// sTag "REF" with no optional attributes: 5+3+8+13+5+5+8+19+9+41+12 = 128; a BASE of
			// "x" adds 8.
			uint nLen = (uint)(5 + sTag.Length + 8 + 13 + 5 + (null == m_S ? 0 : m_S.Length * 8) + 5 + (null == m_T ? 0 : m_T.Length * 8) + 8 + (null == m_BASE ? 0 : m_BASE.Length * 8) + 19 + (null == m_BLUEPRINT_VALUE ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (null == m_INDEX ? 0 : m_INDEX.Length * 8) + 41 + 12);
			sbXml.AssertSpace(nLen);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The type name is written only when the caller expects a different type.
			if ("SOCKET-CONNECTIONDO-IP-SOURCE-ADDRESS-REF" != sType) sbXml.Write(" xsi:type=\"SOCKET-CONNECTIONDO-IP-SOURCE-ADDRESS-REF\"");
			sbXml.Write(" DEST=\"");
			// The DEST attribute is always emitted, but the table lookup runs only for values
			// below 1.
			if ((int)m_DEST < 1) sbXml.WriteToken(Constants.Enums.LogicAddressSubtypes[(int)m_DEST]);
			sbXml.Write('"');
			if (null != m_S)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteString(m_S);
				sbXml.Write('"');
			}
			if (null != m_T)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteString(m_T);
				sbXml.Write('"');
			}
			if (null != m_BASE)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteString(m_BASE);
				sbXml.Write('"');
			}
			if (null != m_BLUEPRINT_VALUE)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteString(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if (null != m_INDEX)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteString(m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			if (null != m_Value) sbXml.WriteString(m_Value);
			sbXml.WriteEndTag(sTag);
		}

		public static SOCKET_CONNECTIONDO_IP_SOURCE_ADDRESS_REF FromXml(string sXml)
		{
			Document.Licensing.Guard.AssertLicense();
			// Disposal of the scanner is guaranteed by using; the end-tag flag is not needed here.
			using (XmlScanner s = new XmlScanner(sXml, "DO-IP-SOURCE-ADDRESS-REF", false))
			{
				return ValreRex.ASLL.SOCKET_CONNECTIONDO_IP_SOURCE_ADDRESS_REF.FromXml(s, out _);
			}
		}
		internal unsafe static SOCKET_CONNECTIONDO_IP_SOURCE_ADDRESS_REF FromXml(XmlScanner s, out bool bScanEndTag)
		{
			SOCKET_CONNECTIONDO_IP_SOURCE_ADDRESS_REF o = new SOCKET_CONNECTIONDO_IP_SOURCE_ADDRESS_REF();
			// These flags turn a second occurrence of an attribute into DOUBLED_OBJECT.
			bool mDEST = false;
			bool mS = false;
			bool mT = false;
			bool mBASE = false;
			bool mBLUEPRINT_VALUE = false;
			bool mINDEX = false;
			while (true)
			{
				s.Skip();
				// BLUEPRINT-VALUE is the widest test, reading 16 characters from Index.
				s.AssertSpace(16);
				// Setting Tag first lets any error while reading the value report this attribute.
				s.Tag = "DEST";
				// The first-character test rejects most mismatches before the multi-character
				// comparison against fixed constants; on a match, Index skips past the compared
				// characters.
				if ('D' == *((char*)s.Buffer + s.Index) && (*((long*)((byte*)s.Buffer + (s.Index << 1))) - 23644254530502724 | *((ushort*)((byte*)s.Buffer + ((s.Index + 4) << 1))) - '=') == 0)
				{
					s.Index += 5;
					if (mDEST) throw new XmlScanException(Error.DOUBLED_OBJECT, s.Tag, s.Position);
					// The value is resolved through the logic address subtype table and cast to
					// the enum.
					o.m_DEST = (LOGIC_ADDRESS__SUBTYPES_ENUM)s.UnifySubtypesfromXml(Constants.Enums.LogicAddressSubtypes);
					mDEST = true;
					continue;
				}
				s.Tag = "S";
				if ('S' == *((char*)s.Buffer + s.Index) && (*((uint*)((byte*)s.Buffer + (s.Index << 1))) - 3997779) == 0)
				{
					s.Index += 2;
					if (mS) throw new XmlScanException(Error.DOUBLED_OBJECT, s.Tag, s.Position);
					o.m_S = s.DecodeValue();
					mS = true;
					continue;
				}
				s.Tag = "T";
				if ('T' == *((char*)s.Buffer + s.Index) && (*((uint*)((byte*)s.Buffer + (s.Index << 1))) - 3997780) == 0)
				{
					s.Index += 2;
					if (mT) throw new XmlScanException(Error.DOUBLED_OBJECT, s.Tag, s.Position);
					o.m_T = s.DecodeValue();
					mT = true;
					continue;
				}
				s.Tag = "BASE";
				if ('B' == *((char*)s.Buffer + s.Index) && (*((long*)((byte*)s.Buffer + (s.Index << 1))) - 19422129879580738 | *((ushort*)((byte*)s.Buffer + ((s.Index + 4) << 1))) - '=') == 0)
				{
					s.Index += 5;
					if (mBASE) throw new XmlScanException(Error.DOUBLED_OBJECT, s.Tag, s.Position);
					o.m_BASE = s.DecodeValue();
					mBASE = true;
					continue;
				}
				s.Tag = "BLUEPRINT-VALUE";
				if ('B' == *((char*)s.Buffer + s.Index) && (*((long*)((byte*)s.Buffer + (s.Index << 1))) - 19422138470236226 | *((long*)((byte*)s.Buffer + ((s.Index + 4) << 1))) - 21955361721417808 | *((long*)((byte*)s.Buffer + ((s.Index + 8) << 1))) - 18296242856329300 | *((long*)((byte*)s.Buffer + ((s.Index + 12) << 1))) - 17170269937664076) == 0)
				{
					s.Index += 16;
					if (mBLUEPRINT_VALUE) throw new XmlScanException(Error.DOUBLED_OBJECT, s.Tag, s.Position);
					o.m_BLUEPRINT_VALUE = s.DecodeValue();
					mBLUEPRINT_VALUE = true;
					continue;
				}
				s.Tag = "INDEX";
				// A match here falls through to the next pass; otherwise the loop ends at '>' or
				// '/>', and any other attribute is skipped.
				if ('I' == *((char*)s.Buffer + s.Index) && (*((long*)((byte*)s.Buffer + (s.Index << 1))) - 19422065455923273 | *((uint*)((byte*)s.Buffer + ((s.Index + 4) << 1))) - 3997784) == 0)
				{
					s.Index += 6;
					if (mINDEX) throw new XmlScanException(Error.DOUBLED_OBJECT, s.Tag, s.Position);
					o.m_INDEX = s.DecodeValue();
					mINDEX = true;
				}
				else if ('>' == *((char*)s.Buffer + s.Index) || ('/' == *((char*)s.Buffer + s.Index) && '>' == *((char*)s.Buffer + (s.Index + 1)))) break;
				else s.SkipAttributeValue();
			}
			s.Tag = null;
			if (!mDEST) throw new XmlScanException(Error.MISSING_VALUE, "SOCKET-CONNECTIONDO-IP-SOURCE-ADDRESS-REF", s.Position);

			bScanEndTag = true;
			// For '>' the scanner is stepped past it and content follows; for '/>' SkipClosedTag
			// decides the flag.
			if ('>' == *((char*)s.Buffer + s.Index)) s.Index++;
			else bScanEndTag = s.SkipClosedTag();
			if (bScanEndTag)
			{
				// The text and the result of GetCharacterValues are concatenated into m_Value;
				// without an end tag, m_Value keeps its null.
				string sValue = s.ReadText();
				o.m_Value = sValue + s.GetCharacterValues();
				s.Skip();
			}
			else s.Skip();
			return o;
		}
	}
}
