using XmlInStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_KEY_USAGE_RESTRICTION_ENUM_partial;
using System;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox;

namespace ValreRex.ASLL
{
	/// <summary>Serialization and deserialization of the KEY_USAGE_RESTRICTION_ENUM element.</summary>
	public partial class KEY_USAGE_RESTRICTION_ENUM
	{
		/// <summary>
		/// Writes the element with its attributes and its content to the XML stream.
		/// </summary>
		/// <param name="sbXml">The XmlStreamWriter instance to be used for the serialization.</param>
		/// <param name="sTag">
		/// The tag to be used at the default enclosing tag.
		/// </param>
		/// <param name="sType">
		/// The name of the type to be used with the xsi:type attribute.
		/// </param>
		internal void ToXmlP(XmlStreamWriter sbXml, string sTag, string sType)
		{
			int iBytes = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length*8 : 0) + 5 + (m_T != null ? m_T.Length*8 : 0) + 26 + 12;
			sbXml.EnsureCapacity((uint)iBytes);
			sbXml.Append((char)60);
			sbXml.Append(sTag);
			if (sType!="KEY-USAGE-RESTRICTION-ENUM")
				sbXml.Append(" xsi:type=\"KEY-USAGE-RESTRICTION-ENUM\"");
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append((char)34);
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append((char)34);
			}
			sbXml.Append((char)62);
			if ((int)m_Value<3)
				sbXml.AppendRaw(XmlCommon.XmlForm_KEY_USAGE_RESTRICTION_ENUM__SIMPLE[(int)m_Value]);
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Reads the attributes and the content of the element from the XML stream.
		/// </summary>
		/// <param name="xb">XML stream positioned behind the element name.</param>
		/// <param name="bScanEndTag">Indicates whether the end tag of the element still has to be scanned.</param>
		/// <returns>The instance read from the stream.</returns>
		internal static unsafe KEY_USAGE_RESTRICTION_ENUM FromXmlP(XmlInStream xb, out bool bScanEndTag)
		{
			KEY_USAGE_RESTRICTION_ENUM o = new KEY_USAGE_RESTRICTION_ENUM();
			bool bS = false;
			bool bT = false;
			while (true)
			{
				xb.SkipWhitespace();	
				xb.EnsureCapacity(2);	
				xb.AttributeNameCurr = "S";
				if (*(uint*)(((nint)xb.BufferCurr)+xb.IStreamCurr*2) == (((uint)'S') | (((uint)'=')<<16)))
				{
					xb.IStreamCurr += 2;
					{
						if (bS)
							throw new XmlScanException(Error.XRD_SCAN_ELEMENT_PRESENT__MORETHAN_NEEDED, "S", xb.LocationInfo);
						o.m_S = xb.m_ScanDoubleQuoteStringWS();
						bS = true;
					}
				}
				else
				{
					xb.AttributeNameCurr = "T";
					if (*(uint*)(((nint)xb.BufferCurr)+xb.IStreamCurr*2) == (((uint)'T') | (((uint)'=')<<16)))
					{
						xb.IStreamCurr += 2;
						{
							if (bT)
								throw new XmlScanException(Error.XRD_SCAN_ELEMENT_PRESENT__MORETHAN_NEEDED, "T", xb.LocationInfo);
							o.m_T = xb.m_ScanDoubleQuoteStringWS();
							bT = true;
						}
					}
					else
						if ((*(ushort*)(((nint)xb.BufferCurr) + xb.IStreamCurr * 2)) == '>' || 
				((*(ushort*)(((nint)xb.BufferCurr) + xb.IStreamCurr * 2)) == '/' && (*(ushort*)(((nint)xb.BufferCurr) + xb.IStreamCurr * 2 + 2)) == '>'))
						break;
					else
						xb.IgnoreUnknownAttr();
				}
			}
			xb.AttributeNameCurr = null;
			bScanEndTag = true;
			if ((*(ushort*)(((nint)xb.BufferCurr) + xb.IStreamCurr * 2)) == '>')
				xb.IStreamCurr++;
			else
				bScanEndTag = xb.PeekEndTagStart();
			if (bScanEndTag)
			{
				xb.SkipWhitespace();
				o.m_Value = (KEY_USAGE_RESTRICTION_ENUM__SIMPLE)xb.ScanFromSequenceWS(XmlCommon.XmlForm_KEY_USAGE_RESTRICTION_ENUM__SIMPLE);
				xb.SkipWhitespace();
			}
			else
			    xb.SkipWhitespace();
			return o;
		}
	}
}
