/*
 * Converts an INFRASTRUCTURE_SERVICES object to and from XML. ToXml writes the element with
 * optional S and T attributes, then its three optional children. FromXml scans a string with a
 * native XmlStreamScanner and rebuilds the object. Both directions hand each child to that child
 * type's own ToXml or __FromXml, in the same fixed order: DHCP-SERVER-CONFIGURATION, DO-IP-ENTITY,
 * TIME-SYNCHRONIZATION. The parser shares the scanner's iPos, Depth and TagStack with those child
 * parsers, so the end-tag check for each child starts wherever the child left iPos.
 */
using ValreRex.Xml.Dialects.File_INFRASTRUCTURE_SERVICES;
using System.Runtime.CompilerServices;
using ValreRex.ASLL;
namespace ValreRex.ASLL
{
	public partial class INFRASTRUCTURE_SERVICES : ARObjectBase
	{

		/// <summary>
		/// represents the <DHCP-SERVER-CONFIGURATION>
		/// </summary>
		protected ValreRex.ASLL.DHCP_SERVER_CONFIGURATION m_DHCP_SERVER_CONFIGURATION;
		/// <summary>
		/// represents the <DO-IP-ENTITY>
		/// </summary>
		protected ValreRex.ASLL.DO_IP_ENTITY m_DO_IP_ENTITY;
		/// <summary>
		/// represents the <TIME-SYNCHRONIZATION>
		/// </summary>
		protected ValreRex.ASLL.TIME_SYNCHRONIZATION m_TIME_SYNCHRONIZATION;

		#region Accessor

		/// <summary>
		/// Gets or sets DHCP_SERVER_CONFIGURATION
		/// </summary>
		public ValreRex.ASLL.DHCP_SERVER_CONFIGURATION DHCP_SERVER_CONFIGURATION
		{
			get
			{
				return this.m_DHCP_SERVER_CONFIGURATION;
			}

			set
			{
				this.m_DHCP_SERVER_CONFIGURATION = value;
			}
		}

		/// <summary>
		/// Gets or sets DO_IP_ENTITY
		/// </summary>
		public ValreRex.ASLL.DO_IP_ENTITY DO_IP_ENTITY
		{
			get
			{
				return this.m_DO_IP_ENTITY;
			}

			set
			{
				this.m_DO_IP_ENTITY = value;
			}
		}

		/// <summary>
		/// Gets or sets TIME_SYNCHRONIZATION
		/// </summary>
		public ValreRex.ASLL.TIME_SYNCHRONIZATION TIME_SYNCHRONIZATION
		{
			get
			{
				return this.m_TIME_SYNCHRONIZATION;
			}

			set
			{
				this.m_TIME_SYNCHRONIZATION = value;
			}
		}

		#endregion // Accessor

		#region Utility methods

		/// <summary>
		/// Append the xml form of this object to the writer. 
		/// This method is used when the recipient has the writer.
		/// </summary>
		/// <param name="sbXml"> the writer to which to append </param>
		/// <param name="sTag"> the outer tag of this object </param>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Runs before any output is written, so if the check stops the call, nothing reaches
			// the writer.
			RuntimeGuard.Check();
			__ToXml(sbXml, sTag, sType);
			// The line break is added only here and not in __ToXml, so callers that use __ToXml
			// directly control their own line endings.
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// internal method of ToXml
		/// </summary>
		/// <param name="sbXml"></param>
		/// <param name="sTag"></param>
		internal void __ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// This is a capacity hint built from the tag and attribute lengths. With sTag
			// "INFRASTRUCTURE-SERVICES" (23 chars) and no S or T it is 5+23+5+5+23+12 = 73. A
			// 3-character S adds 3*8 = 24, giving 97.
			int iReserve = 5 +
			sTag.Length + 5 +
			((m_S != null) ? m_S.Length * 8 : 0) + 5 +
			((m_T != null) ? m_T.Length * 8 : 0) +
			23 + 12;
			sbXml.Reserve(unchecked((uint)iReserve));
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this element's own type name.
			if (sType != "INFRASTRUCTURE-SERVICES")
			{
				sbXml.Append(" xsi:type=\"INFRASTRUCTURE-SERVICES\"");
			}
			if (this.m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(this.m_S);
				sbXml.Append('"');
			}
			if (this.m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(this.m_T);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			// Null children are skipped, so an unset property produces no element. Children are
			// written in the same order that __FromXml expects them.
			if (m_DHCP_SERVER_CONFIGURATION != null)
			{
				this.m_DHCP_SERVER_CONFIGURATION.ToXml(sbXml, "DHCP-SERVER-CONFIGURATION", "DHCP-SERVER-CONFIGURATION");
			}
			if (m_DO_IP_ENTITY != null)
			{
				this.m_DO_IP_ENTITY.ToXml(sbXml, "DO-IP-ENTITY", "DO-IP-ENTITY");
			}
			if (m_TIME_SYNCHRONIZATION != null)
			{
				this.m_TIME_SYNCHRONIZATION.ToXml(sbXml, "TIME-SYNCHRONIZATION", "TIME-SYNCHRONIZATION");
			}
			sbXml.WriteEndTag(sTag);
		}
		/// <summary>
		/// create this object from an xml string.
		/// </summary>
		/// <param name="sXml"> the xml string to extract this object </param>
		public static ValreRex.ASLL.INFRASTRUCTURE_SERVICES FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The using block disposes the scanner once parsing ends or throws. The end-tag flag
			// from __FromXml is not used by this caller.
			using (var s = new global::Native.XmlStreamScanner(sXml, "INFRASTRUCTURE-SERVICES", false))
			{
				bool bScanEndTag;
				return __FromXml(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// internal method of FromXml
		/// </summary>
		/// <param name="s"></param>
		internal static unsafe ValreRex.ASLL.INFRASTRUCTURE_SERVICES __FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			var cs = new ValreRex.ASLL.INFRASTRUCTURE_SERVICES();
			bool bS = false;
			bool bT = false;

			// Reads attributes one at a time until the tag-close test below breaks out. Each
			// recognized attribute ends its pass with continue.
			for (; ; )
			{
				s.SkipWhitespace();
				s.Reserve(2);
				s.AttributeName = "S";
					if (*(uint*)(s.m_pData + s.iPos) == 3997779)
				{
					s.iPos += 2;
					// Repeating S on the same element throws DuplicateAttribute instead of letting
					// the second value overwrite the first.
					if (bS)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.m_TagName);
					}
					cs.m_S = s.ReadAttributeValue();
					bS = true;
					continue;
				}
				s.AttributeName = "T";
					if (*(uint*)(s.m_pData + s.iPos) == 3997780)
				{
					s.iPos += 2;
					if (bT)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.m_TagName);
					}
					cs.m_T = s.ReadAttributeValue();
					bT = true;
					continue;
				}
				if (*(ushort*)(s.m_pData + s.iPos) == 0x3e || *(ushort*)(s.m_pData + s.iPos) == 0x2f && *(ushort*)(s.m_pData + (s.iPos + 1)) == 0x3e)
				{
					break;
				}
				// Any attribute that is neither S nor T is skipped, so unknown attributes do not
				// stop parsing.
				s.SkipUnknownAttribute();
			} // for(;;
			// AttributeName is cleared once attribute scanning is over, so the child parsers below
			// start with no attribute name set.
			s.AttributeName = null;
			bScanEndTag = true;
			// A single-character match advances iPos by one and goes on to the children. Otherwise
			// ScanTagClose decides bScanEndTag, and when it returns false no children are scanned.
			if (*(ushort*)(s.m_pData + s.iPos) == 0x3e)
			{
				s.iPos++;
			}
			else
			{
				bScanEndTag = s.ScanTagClose();
			}
			if (bScanEndTag)
			{

				s.SkipWhitespace();
				// Depth and TagStack are set before the match attempt, and Depth is restored
				// afterwards whether or not the child was present.
				s.Depth++;
				s.TagStack[s.Depth] = "DHCP-SERVER-CONFIGURATION";
				s.Reserve(27);
				// If this packed comparison fails, iPos does not move and the field stays null, so
				// the next child is tried at the same position. A child that appears out of this
				// order is not consumed here.
				if (*(ushort*)(s.m_pData + s.iPos) == 0x3c && *(ushort*)(s.m_pData + s.iPos + 2) == 0x48 &&
				    (*(long*)(s.m_pData + s.iPos + 1) ^ 0x0050004300480044L |
				     *(long*)(s.m_pData + s.iPos + 5) ^ 0x005200450053002DL |
				     *(long*)(s.m_pData + s.iPos + 9) ^ 0x002D005200450056L |
				     *(long*)(s.m_pData + s.iPos + 13) ^ 0x0046004E004F0043L |
				     *(long*)(s.m_pData + s.iPos + 17) ^ 0x0052005500470049L |
				     *(long*)(s.m_pData + s.iPos + 21) ^ 0x004F004900540041L |
				     (long)*(ushort*)(s.m_pData + s.iPos + 25) ^ 0x4eL) == 0)
				{
					// The 26-character skip is the 25-character name plus one leading character.
					// IsTagNameEnd guards against a longer name that shares this prefix.
					if (s.IsTagNameEnd(26))
					{
						s.iPos += 26;
						bool bChildEndTag;
						cs.m_DHCP_SERVER_CONFIGURATION = ValreRex.ASLL.DHCP_SERVER_CONFIGURATION.__FromXml(s, out bChildEndTag);
						// The closing tag is checked only when the child reports that it has one.
						// A mismatch throws through ThrowEndTagMismatch with this child's name.
						if (bChildEndTag)
						{
							s.Reserve(28);
							if ((*(uint*)(s.m_pData + s.iPos) ^ 0x2f003cU |
							     *(long*)(s.m_pData + s.iPos + 2) ^ 0x0050004300480044L |
							     *(long*)(s.m_pData + s.iPos + 6) ^ 0x005200450053002DL |
							     *(long*)(s.m_pData + s.iPos + 10) ^ 0x002D005200450056L |
							     *(long*)(s.m_pData + s.iPos + 14) ^ 0x0046004E004F0043L |
							     *(long*)(s.m_pData + s.iPos + 18) ^ 0x0052005500470049L |
							     *(long*)(s.m_pData + s.iPos + 22) ^ 0x004F004900540041L |
							     (long)*(ushort*)(s.m_pData + s.iPos + 26) ^ 0x4eL) != 0)
							{
								s.ThrowEndTagMismatch("DHCP-SERVER-CONFIGURATION");
							}
							// The skip of 27 is the 25-character name plus two leading characters.
							// What follows is either one character consumed directly or a
							// SkipToTagClose.
							s.iPos += 27;
							if (*(ushort*)(s.m_pData + s.iPos) == 0x3e)
							{
								s.iPos++;
							}
							else
							{
								s.SkipToTagClose();
							}
						}
					}
				}
				s.Depth--;

				// DO-IP-ENTITY is handled the same way. Its 12-character name gives 13 for the
				// opening skip and 14 for the closing skip.
				s.SkipWhitespace();
				s.Depth++;
				s.TagStack[s.Depth] = "DO-IP-ENTITY";
				s.Reserve(14);
				if (*(ushort*)(s.m_pData + s.iPos) == 0x3c && *(ushort*)(s.m_pData + s.iPos + 2) == 0x4f &&
				    (*(long*)(s.m_pData + s.iPos + 1) ^ 0x0049002D004F0044L |
				     *(long*)(s.m_pData + s.iPos + 5) ^ 0x004E0045002D0050L |
				     *(long*)(s.m_pData + s.iPos + 9) ^ 0x0059005400490054L) == 0)
				{
					if (s.IsTagNameEnd(13))
					{
						s.iPos += 13;
						bool bChildEndTag;
						cs.m_DO_IP_ENTITY = ValreRex.ASLL.DO_IP_ENTITY.__FromXml(s, out bChildEndTag);
						if (bChildEndTag)
						{
							s.Reserve(15);
							if ((*(uint*)(s.m_pData + s.iPos) ^ 0x2f003cU |
							     *(long*)(s.m_pData + s.iPos + 2) ^ 0x0049002D004F0044L |
							     *(long*)(s.m_pData + s.iPos + 6) ^ 0x004E0045002D0050L |
							     *(long*)(s.m_pData + s.iPos + 10) ^ 0x0059005400490054L) != 0)
							{
								s.ThrowEndTagMismatch("DO-IP-ENTITY");
							}
							s.iPos += 14;
							if (*(ushort*)(s.m_pData + s.iPos) == 0x3e)
							{
								s.iPos++;
							}
							else
							{
								s.SkipToTagClose();
							}
						}
					}
				}
				s.Depth--;

				// TIME-SYNCHRONIZATION uses 21 and 22, from its 20-character name.
				s.SkipWhitespace();
				s.Depth++;
				s.TagStack[s.Depth] = "TIME-SYNCHRONIZATION";
				s.Reserve(22);
				if (*(ushort*)(s.m_pData + s.iPos) == 0x3c && *(ushort*)(s.m_pData + s.iPos + 2) == 0x49 &&
				    (*(long*)(s.m_pData + s.iPos + 1) ^ 0x0045004D00490054L |
				     *(long*)(s.m_pData + s.iPos + 5) ^ 0x004E00590053002DL |
				     *(long*)(s.m_pData + s.iPos + 9) ^ 0x004F005200480043L |
				     *(long*)(s.m_pData + s.iPos + 13) ^ 0x0041005A0049004EL |
				     *(long*)(s.m_pData + s.iPos + 17) ^ 0x004E004F00490054L) == 0)
				{
					if (s.IsTagNameEnd(21))
					{
						s.iPos += 21;
						bool bChildEndTag;
						cs.m_TIME_SYNCHRONIZATION = ValreRex.ASLL.TIME_SYNCHRONIZATION.__FromXml(s, out bChildEndTag);
						if (bChildEndTag)
						{
							s.Reserve(23);
							if ((*(uint*)(s.m_pData + s.iPos) ^ 0x2f003cU |
							     *(long*)(s.m_pData + s.iPos + 2) ^ 0x0045004D00490054L |
							     *(long*)(s.m_pData + s.iPos + 6) ^ 0x004E00590053002DL |
							     *(long*)(s.m_pData + s.iPos + 10) ^ 0x004F005200480043L |
							     *(long*)(s.m_pData + s.iPos + 14) ^ 0x0041005A0049004EL |
							     *(long*)(s.m_pData + s.iPos + 18) ^ 0x004E004F00490054L) != 0)
							{
								s.ThrowEndTagMismatch("TIME-SYNCHRONIZATION");
							}
							s.iPos += 22;
							if (*(ushort*)(s.m_pData + s.iPos) == 0x3e)
							{
								s.iPos++;
							}
							else
							{
								s.SkipToTagClose();
							}
						}
					}
				}
				s.Depth--;

				// Whitespace after the last child is skipped here, so the caller's end-tag check
				// starts at the next markup.
				s.SkipWhitespace();
			}
			else
			{
				// This path is taken when ScanTagClose returned false. All three children stay
				// null.
				s.SkipWhitespace();
			}
			// Only the children that matched are set. The returned object never holds more than
			// one of each child.
			return cs;
		}
		#endregion // Utility methods
	}
}
