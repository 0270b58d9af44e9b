/*
 * Represents one multicast connector reference, holding an enum DEST attribute, text content in
 * Value, and the S, T, BASE, BLUEPRINT-VALUE and INDEX strings. Those strings use fields that are
 * not declared here and so come from ARRefBase. ToXmlInternal writes the tag, then an xsi:type
 * attribute only when the caller's type name differs from this class's, then DEST always, then
 * each other attribute only when non-null, then the escaped text and the end tag. FromXmlInternal
 * starts just after the tag name and loops over attributes. It matches each name plus '=' by
 * comparing packed characters, rejects repeats, skips unknown attributes, requires DEST, and
 * finally reads the element text.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOCKET_ADDRESSMULTICAST_CONNECTOR_REFSMULTICAST_CONNECTOR_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Class SOCKET_ADDRESSMULTICAST_CONNECTOR_REFSMULTICAST_CONNECTOR_REF.
	/// </summary>
	public class SOCKET_ADDRESSMULTICAST_CONNECTOR_REFSMULTICAST_CONNECTOR_REF: ARRefBase
	{
		/// <summary>
		/// Holds the enum's default zero value until DEST is parsed or set.
		/// </summary>
		protected ETHERNET_COMMUNICATION_CONNECTOR__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Gets or sets the value of attribute 'DEST'.
		/// </summary>
		public ETHERNET_COMMUNICATION_CONNECTOR__SUBTYPES_ENUM DEST
		{
			get
			{
				return m_DEST;
			}
			set
			{
				m_DEST = value;
			}
		}
		protected string m_Value;
		/// <summary>
		/// Gets or sets the value of the element.
		/// </summary>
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
		/// <summary>
		/// Write to XML buffer.
		/// </summary>
		/// <param name="sbXml">XML buffer.</param>
		/// <param name="sTag">Element name tag.</param>
		/// <param name="sType">"xsi:type" value if it does not match the element name.</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Empty.Check();
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the worst-case output size from fixed overheads plus 8 per character of
			// each present string attribute. For example, with a 23-character tag and all optional
			// strings null, this gives 5+23+8+32+5+5+8+19+9+61+12 = 187.
			int iSize =
				5 + sTag.Length + 8 + 32 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) +
				8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) +
				9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 61 + 12;
			sbXml.EnsureSize((uint) iSize);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The type name is compared by value. Any other name, including null, adds the
			// xsi:type attribute.
			if (sType != "SOCKET-ADDRESSMULTICAST-CONNECTOR-REFSMULTICAST-CONNECTOR-REF")
				sbXml.Write(" xsi:type=\"SOCKET-ADDRESSMULTICAST-CONNECTOR-REFSMULTICAST-CONNECTOR-REF\"");
			sbXml.Write(" DEST=\"");
			// The name table is consulted only for int values below 1. For larger values DEST is
			// written as an empty attribute.
			if ((int) m_DEST < 1)
				sbXml.WriteRaw(EnumNames.ETHERNET_COMMUNICATION_CONNECTOR__SUBTYPES_ENUM[(int) m_DEST]);
			sbXml.Write('\"');
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscapeValue(m_S);
				sbXml.Write('\"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscapeValue(m_T);
				sbXml.Write('\"');
			}
			if (m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteEscapeValue(m_BASE);
				sbXml.Write('\"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteEscapeValue(m_BLUEPRINT_VALUE);
				sbXml.Write('\"');
			}
			if (m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteEscapeValue(m_INDEX);
				sbXml.Write('\"');
			}
			sbXml.Write('>');
			// A null Value produces an empty element body.
			if (m_Value != null)
				sbXml.WriteEscapeValue(m_Value);
			sbXml.WriteEndTagSpecial(sTag);
		}

		/// <summary>
		/// Restore class from XML string.
		/// </summary>
		/// <param name="sXml">XML string.</param>
		/// <returns>New restored object.</returns>
		public static SOCKET_ADDRESSMULTICAST_CONNECTOR_REFSMULTICAST_CONNECTOR_REF FromXml(string sXml)
		{
			Empty.Check();
			using (XmlScan s = new XmlScan(sXml, "MULTICAST-CONNECTOR-REF", false))
			{
				return FromXmlInternal(s, out bool _);
			}
		}

		internal static unsafe SOCKET_ADDRESSMULTICAST_CONNECTOR_REFSMULTICAST_CONNECTOR_REF FromXmlInternal(XmlScan s, out bool bScanEndTag)
		{
			SOCKET_ADDRESSMULTICAST_CONNECTOR_REFSMULTICAST_CONNECTOR_REF a = new SOCKET_ADDRESSMULTICAST_CONNECTOR_REFSMULTICAST_CONNECTOR_REF();
			// Each flag records whether its attribute has been seen. A second occurrence throws
			// Error.MANY, and DEST's flag is also checked after the loop.
			bool bM_DEST = false;
			bool bM_S = false;
			bool bM_T = false;
			bool bM_BASE = false;
			bool bM_BLUEPRINT_VALUE = false;
			bool bM_INDEX = false;
			for (; ; )
			{
				s.SkipWs();
				// The longest comparison below, for BLUEPRINT-VALUE, reads 16 characters from the
				// scan position.
				s.EnsureRemaining(16);
				s.sName = "DEST";
				// A cheap test on the second character runs before the full compare. The full
				// compare includes the '=', so an attribute whose name merely starts the same way
				// does not match. The index then advances by the name length plus one.
				if (*(ushort*)((nint) s.pData + (nint) ((s.iChIndex + 1) << 1)) == 'E'
				    && ((*(long*) ((nint) s.pData + (nint) (s.iChIndex << 1)) - 0x0054005300450044L)
				        | (*(ushort*) ((nint) s.pData + (nint) ((s.iChIndex + 4) << 1)) - '='))
				    == 0)
				{
					s.iChIndex += 5;
					if (bM_DEST)
						throw new XmlScanException(Error.MANY, "DEST", s.iLineNo);
					a.m_DEST = (ETHERNET_COMMUNICATION_CONNECTOR__SUBTYPES_ENUM) s.GetEnumValue(EnumNames.ETHERNET_COMMUNICATION_CONNECTOR__SUBTYPES_ENUM);
					bM_DEST = true;
				}
				else
				{
					s.sName = "S";
					// The single-letter names S and T are matched with one 32-bit read covering
					// the letter and '='.
					if (*(uint*) ((nint) s.pData + (nint) (s.iChIndex << 1)) == 0x003D0053u)
					{
						s.iChIndex += 2;
						if (bM_S)
							throw new XmlScanException(Error.MANY, "S", s.iLineNo);
						a.m_S = s.ScanString();
						bM_S = true;
					}
					else
					{
						s.sName = "T";
						if (*(uint*) ((nint) s.pData + (nint) (s.iChIndex << 1)) == 0x003D0054u)
						{
							s.iChIndex += 2;
							if (bM_T)
								throw new XmlScanException(Error.MANY, "T", s.iLineNo);
							a.m_T = s.ScanString();
							bM_T = true;
						}
						else
						{
							s.sName = "BASE";
							if (*(ushort*) ((nint) s.pData + (nint) ((s.iChIndex + 1) << 1)) == 'A'
							    && ((*(long*) ((nint) s.pData + (nint) (s.iChIndex << 1)) -
							         0x0045005300410042L)
							        | (*(ushort*) ((nint) s.pData + (nint) ((s.iChIndex + 4) << 1)) -
							           '='))
							    == 0)
							{
								s.iChIndex += 5;
								if (bM_BASE)
									throw new XmlScanException(Error.MANY, "BASE", s.iLineNo);
								a.m_BASE = s.ScanString();
								bM_BASE = true;
							}
							else
							{
								s.sName = "BLUEPRINT-VALUE";
								if (*(ushort*) ((nint) s.pData + (nint) ((s.iChIndex + 1) << 1)) == 'L'
								    && ((*(long*) ((nint) s.pData + (nint) (s.iChIndex << 1)) -
								         0x00450055004C0042L)
								        | (*(long*) ((nint) s.pData + (nint) ((s.iChIndex + 4) << 1)) -
								           0x004E004900520050L)
								        | (*(long*) ((nint) s.pData + (nint) ((s.iChIndex + 8) << 1)) -
								           0x00410056002D0054L)
								        | (*(long*) ((nint) s.pData + (nint) ((s.iChIndex + 12) << 1)) -
								           0x003D00450055004CL))
								    == 0)
								{
									s.iChIndex += 16;
									if (bM_BLUEPRINT_VALUE)
										throw new XmlScanException(Error.MANY, "BLUEPRINT-VALUE", s.iLineNo);
									a.m_BLUEPRINT_VALUE = s.ScanString();
									bM_BLUEPRINT_VALUE = true;
								}
								else
								{
									s.sName = "INDEX";
									if (*(ushort*) ((nint) s.pData + (nint) ((s.iChIndex + 1) << 1)) == 'N'
									    && ((*(long*) ((nint) s.pData + (nint) (s.iChIndex << 1)) -
									         0x00450044004E0049L)
									        | (*(uint*) ((nint) s.pData + (nint) ((s.iChIndex + 4) << 1)) -
									           0x003D0058u))
									    == 0)
									{
										s.iChIndex += 6;
										if (bM_INDEX)
											throw new XmlScanException(Error.MANY, "INDEX", s.iLineNo);
										a.m_INDEX = s.ScanString();
										bM_INDEX = true;
									}
									else
									{
										// The attribute loop ends at '>' or '/>'. Anything else is
										// treated as an unrecognised attribute and skipped, so the
										// loop only stops at the end of the tag.
										if (*(ushort*) ((nint) s.pData + (nint) (s.iChIndex << 1)) == '>'
										    || *(ushort*) ((nint) s.pData + (nint) (s.iChIndex << 1)) == '/'
										    && *(ushort*) ((nint) s.pData + (nint) ((s.iChIndex + 1) << 1)) == '>')
											break;
										s.SkipUnknownAttribute();
									}
								}
							}
						}
					}
				}
			}

			s.sName = null;
			// DEST is mandatory. Its absence throws with the element's type name rather than the
			// attribute name.
			if (!bM_DEST)
				throw new XmlScanException(Error.MISSING,
					"SOCKET-ADDRESSMULTICAST-CONNECTOR-REFSMULTICAST-CONNECTOR-REF", s.iLineNo);
			bScanEndTag = true;
			// A bare '>' means text content follows. Otherwise ScanSpecialTag decides, and a false
			// result leaves Value null.
			if (*(ushort*) ((nint) s.pData + (nint) (s.iChIndex << 1)) == '>')
				s.iChIndex++;
			else
				bScanEndTag = s.ScanSpecialTag();
			if (bScanEndTag)
			{
				// The text combines what remains of the current buffer with the rest read by
				// GetRestString. bScanEndTag stays true, so the caller then checks for this
				// element's closing tag at the scan position.
				string sRemain = s.RemainString();
				a.m_Value = sRemain + s.GetRestString();
				s.SkipWs();
			}
			else
				s.SkipWs();
			return a;
		}
	}
}
