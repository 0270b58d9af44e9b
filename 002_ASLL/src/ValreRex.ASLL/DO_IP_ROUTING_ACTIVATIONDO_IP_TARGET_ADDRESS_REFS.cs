/*
 * Holds a list of child reference entries and converts it to and from XML. ToXml_ writes an
 * opening tag with the caller's tag name, then lets each non-null child write itself under a fixed
 * child tag, then writes the end tag. The string FromXml opens a scanner over the text and hands
 * it to the scanner-based FromXml. That method consumes the opening tag, reads matching child
 * start tags one after another, lets the child class parse each one, and then checks for that
 * child's closing tag. The list stays null when no child is read, so writing and reading both
 * treat null as "no children".
 */
using ValreRex.Xml.Dialects.File_DO_IP_ROUTING_ACTIVATIONDO_IP_TARGET_ADDRESS_REFS;
using System.Collections.Generic;


namespace ValreRex.ASLL
{
	public partial class DO_IP_ROUTING_ACTIVATIONDO_IP_TARGET_ADDRESS_REFS
	{
		/// <summary>
		/// Null until the first child is parsed or a caller assigns a list. An empty list writes
		/// the same XML as null.
		/// </summary>
		protected List<DO_IP_ROUTING_ACTIVATIONDO_IP_TARGET_ADDRESS_REFSDO_IP_TARGET_ADDRESS_REF> m_DO_IP_TARGET_ADDRESS_REF = null;
		public List<DO_IP_ROUTING_ACTIVATIONDO_IP_TARGET_ADDRESS_REFSDO_IP_TARGET_ADDRESS_REF> DO_IP_TARGET_ADDRESS_REF
		{
			get
			{
				return m_DO_IP_TARGET_ADDRESS_REF;
			}
			set
			{
				m_DO_IP_TARGET_ADDRESS_REF = value;
			}
		}

		/// <summary>
		/// Helper method to serialize the object data to XML
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			Toolbox.Logging.Logfile.StartTag();
			ToXml_(sbXml, sTag);
			sbXml.WriteLine();
		}

		internal void ToXml_(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room only for the opening tag. Each child reserves its own space when it
			// writes itself.
			int iSize = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)iSize);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>');
			sbXml.WriteLine();
			if (m_DO_IP_TARGET_ADDRESS_REF != null)
			{
				foreach (DO_IP_ROUTING_ACTIVATIONDO_IP_TARGET_ADDRESS_REFSDO_IP_TARGET_ADDRESS_REF oValue in m_DO_IP_TARGET_ADDRESS_REF)
				{
					// Null entries are skipped, so they are not written. Passing the child's own
					// type name as sType means the child writes no xsi:type attribute, because it
					// adds one only when sType differs from that name.
					if(oValue != null) oValue.ToXml(sbXml, "DO-IP-TARGET-ADDRESS-REF", "DO-IP-ROUTING-ACTIVATIONDO-IP-TARGET-ADDRESS-REFSDO-IP-TARGET-ADDRESS-REF");
				}
			}
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// Helper method to convert XML to a DO_IP_ROUTING_ACTIVATIONDO_IP_TARGET_ADDRESS_REFS object
		/// </summary>
		public static DO_IP_ROUTING_ACTIVATIONDO_IP_TARGET_ADDRESS_REFS FromXml(string sXml)
		{
			Toolbox.Logging.Logfile.StartTag();
			unsafe
			{
				// The using block disposes the scanner when parsing ends, including when parsing
				// throws.
				using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DO-IP-TARGET-ADDRESS-REFS", false))
				{
					bool bScanEndTag;
					return FromXml(s, out bScanEndTag);
				}
			}
		}

		internal unsafe static DO_IP_ROUTING_ACTIVATIONDO_IP_TARGET_ADDRESS_REFS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			DO_IP_ROUTING_ACTIVATIONDO_IP_TARGET_ADDRESS_REFS oResult = new DO_IP_ROUTING_ACTIVATIONDO_IP_TARGET_ADDRESS_REFS();
			bScanEndTag = true;
			// If the character at the cursor is code 62, the opening tag ends there and the cursor
			// steps past it. Otherwise the scanner skips attributes, and a false result skips the
			// child loop entirely.
			if (*((ushort*)(s.pTextBuffer + s.iBufferIndex * 2ul)) == 62)
			{
				s.iBufferIndex += 1;
			}
			else
			{
				bScanEndTag = s.SkipAttributesOrOpenElement();
			}
			if (bScanEndTag)
			{
				// Pushes the expected child tag onto the scanner's tag array. The decrement after
				// the loop pops it, so the two must stay paired.
				s.iArrayIndex++;
				s.arTAGS[s.iArrayIndex] = "DO-IP-TARGET-ADDRESS-REF";
				while (true)
				{
					s.SkipWhitespaceAndComments();
					// The test below reads 25 characters plus a whitespace check at offset 25, so
					// 26 characters must be buffered.
					s.EnsureCapacity(26);
					// Checks for code 60, then code 68, then reads six 64-bit blocks of four
					// characters each and subtracts fixed constants. The ORed differences are zero
					// only when every block matches. Whitespace must follow the matched name. The
					// first mismatch ends the loop.
					if (*((ushort*)(s.pTextBuffer + s.iBufferIndex * 2ul)) != 60 || *((ushort*)(s.pTextBuffer + (s.iBufferIndex + 1u) * 2ul)) != 68 || ((*((long*)(s.pTextBuffer + (s.iBufferIndex + 1u) * 2ul))) - 20547866578583620 | (*((long*)(s.pTextBuffer + (s.iBufferIndex + 5u) * 2ul))) - 18296234266394704 | (*((long*)(s.pTextBuffer + (s.iBufferIndex + 9u) * 2ul))) - 23644194401091666 | (*((long*)(s.pTextBuffer + (s.iBufferIndex + 13u) * 2ul))) - 19140590478360621 | (*((long*)(s.pTextBuffer + (s.iBufferIndex + 17u) * 2ul))) - 23362779553792082 | (*((long*)(s.pTextBuffer + (s.iBufferIndex + 21u) * 2ul))) - 19703544727863341) != 0 || !s.IsWhitespaceAt(25u))
					{
						break;
					}
					// Skips the 25 matched characters and leaves the cursor on the whitespace,
					// where the child parser expects its attributes.
					s.iBufferIndex += 25u;
					if(oResult.m_DO_IP_TARGET_ADDRESS_REF == null) oResult.m_DO_IP_TARGET_ADDRESS_REF = new List<DO_IP_ROUTING_ACTIVATIONDO_IP_TARGET_ADDRESS_REFSDO_IP_TARGET_ADDRESS_REF>();
					bool s1;
					// The child parser sets s1 to say whether its element had a body whose closing
					// tag is still to be consumed here.
					oResult.m_DO_IP_TARGET_ADDRESS_REF.Add(DO_IP_ROUTING_ACTIVATIONDO_IP_TARGET_ADDRESS_REFSDO_IP_TARGET_ADDRESS_REF.FromXml(s, out s1));
					if(s1)
					{
						s.EnsureCapacity(27);
						// Checks a two-character block and then six 64-bit blocks, 26 characters
						// in all, for the child's closing tag. A mismatch is reported through
						// OnXmlTagError with the child tag name.
						if((((*((uint*)(s.pTextBuffer + s.iBufferIndex * 2ul))) - 3080252) | (*((long*)(s.pTextBuffer + (s.iBufferIndex + 2u) * 2ul))) - 20547866578583620 | (*((long*)(s.pTextBuffer + (s.iBufferIndex + 6u) * 2ul))) - 18296234266394704 | (*((long*)(s.pTextBuffer + (s.iBufferIndex + 10u) * 2ul))) - 23644194401091666 | (*((long*)(s.pTextBuffer + (s.iBufferIndex + 14u) * 2ul))) - 19140590478360621 | (*((long*)(s.pTextBuffer + (s.iBufferIndex + 18u) * 2ul))) - 23362779553792082 | (*((long*)(s.pTextBuffer + (s.iBufferIndex + 22u) * 2ul))) - 19703544727863341) != 0)
						{
							s.OnXmlTagError("DO-IP-TARGET-ADDRESS-REF");
						}
						s.iBufferIndex += 26u;
						if (*((ushort*)(s.pTextBuffer + s.iBufferIndex * 2ul)) == 62)
						{
							s.iBufferIndex += 1;
						}
						else
						{
							s.OnXmlTagError();
						}
					}
				}
				if (oResult.m_DO_IP_TARGET_ADDRESS_REF != null)
				{
					// Releases spare capacity once the child count is final.
					oResult.m_DO_IP_TARGET_ADDRESS_REF.TrimExcess();
				}
				s.iArrayIndex--;
				s.SkipWhitespaceAndComments();
			}
			else
			{
				s.SkipWhitespaceAndComments();
			}
			return oResult;
		}
	}
}
