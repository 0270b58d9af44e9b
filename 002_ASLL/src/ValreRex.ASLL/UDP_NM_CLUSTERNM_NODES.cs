/*
 * Converts two element types to and from XML text. The first is a container whose Choice list
 * holds node objects, each written as one of four node element kinds. The second is a reference
 * element with a required DEST enum attribute, optional string attributes inherited from its base,
 * and a text value. Writing goes through an XmlStreamWriter: ToXml adds a line break after
 * WriteXmlContent. Reading shares one XmlStreamScanner. Its index advances as each FromXmlScan
 * consumes input. Each FromXmlScan expects the index just past its element's tag name and leaves
 * it after that element's end tag and any whitespace.
 */
using ValreRex.Xml.Dialects.File_UDP_NM_CLUSTERNM_NODES;
using System;

namespace ValreRex.ASLL
{
	public partial class UDP_NM_CLUSTERNM_NODES
	{

		#region Properties

		/// <summary>
		/// Choice object '~CHOICE~' 
		/// </summary>
		protected System.Collections.Generic.List<ARIdentifiable> m_Choice;
		/// <summary>
		/// Stays null when parsing found no child nodes, so readers of Choice must handle null as
		/// well as an empty list.
		/// </summary>
		public System.Collections.Generic.List<ARIdentifiable> Choice
		{
			get
			{
				return m_Choice;
			}
			set
			{
				m_Choice = value;
			}
		}



		#endregion
		#region Construction/Destruction

		/// <summary>
		/// Writes the full element and then a CR/LF pair, so consecutive calls put each element on
		/// its own line.
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			LicenseCheck.Verify();

			WriteXmlContent(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Writes only the element itself, with no trailing line break. Children are written
		/// through their own ToXml, which adds their line breaks.
		/// </summary>
		internal void WriteXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			{
				// Reserves room for '<', the tag, '>' and CR/LF before appending. Children reserve
				// their own space.
				int cap = 5 + sTag.Length;
				sbXml.EnsureIncrease((uint)cap);
			}
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

			// A null list and an empty list both produce an open tag followed directly by its end
			// tag.
			if (m_Choice != null)
			{
				foreach (var item in m_Choice)
				{
					{
						// Each item is tested against the four node types in turn, and its element
						// name comes from the matching type. An item of any other ARIdentifiable
						// type writes nothing.
						var canNode = item as ValreRex.ASLL.CAN_NM_NODE;
						if (canNode != null) canNode.ToXml(sbXml, "CAN-NM-NODE", "CAN-NM-NODE");
					}

					{
						var flexrayNode = item as ValreRex.ASLL.FLEXRAY_NM_NODE;
						if (flexrayNode != null) flexrayNode.ToXml(sbXml, "FLEXRAY-NM-NODE", "FLEXRAY-NM-NODE");
					}

					{
						var j1939Node = item as ValreRex.ASLL.J_1939_NM_NODE;
						if (j1939Node != null) j1939Node.ToXml(sbXml, "J-1939-NM-NODE", "J-1939-NM-NODE");
					}

					{
						var udpNode = item as ValreRex.ASLL.UDP_NM_NODE;
						if (udpNode != null) udpNode.ToXml(sbXml, "UDP-NM-NODE", "UDP-NM-NODE");
					}
				}
			}

			sbXml.AppendEndTag(sTag);
		}

		public static UDP_NM_CLUSTERNM_NODES FromXml(string sXml)
		{
			LicenseCheck.Verify();

			// The scanner is disposed when parsing ends, so the returned object must not depend on
			// it afterwards.
			using (var scan = new global::Native.XmlStreamScanner(sXml, "NM-NODES", false))
			{
				return FromXmlScan(scan, out bool scanEndTag);
			}
		}

		/// <summary>
		/// Reads child node elements one after another until the next element matches none of the
		/// four known tags. bScanEndTag reports whether the start tag was followed by content
		/// rather than ending the element itself.
		/// </summary>
		internal unsafe static UDP_NM_CLUSTERNM_NODES FromXmlScan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
		var result = new UDP_NM_CLUSTERNM_NODES();

		bScanEndTag = true;
		// Characters are UTF-16, so character i sits at byte offset i * 2 from the source start. A
		// '>' right away means content follows. Otherwise ScanToStartTagEnd decides.
		if (*(ushort*)((byte*)s.m_pOrigSourceStart + s.m_nScanIndex * 2UL) == '>')
			s.m_nScanIndex++;
		else 
			bScanEndTag = s.ScanToStartTagEnd();
		if (bScanEndTag)
		{
			// Each pass tries the four tags in a fixed order. The first match becomes the item,
			// and a pass with no match ends the loop.
			for (;;)
			{
				s.FastScanWhitespace();

				ValreRex.ASLL.ARIdentifiable item = null;


				// Pushes the expected element name onto the type-path stack while this branch
				// runs. The push is always matched by the decrement after the branch.
				s.pTypePath[++s.nTypePathIndex] = "CAN-NM-NODE";
				// Reserves 13 characters of lookahead: '<', the 11-character name and one
				// following character, which FastEndTagNameScan checks at offset 12.
				s.EnsureRemaining(13);


				/* Content is ValreRex.ASLL.CAN_NM_NODE */
				if (*(ushort*)((byte*)s.m_pOrigSourceStart + s.m_nScanIndex * 2UL) == '<' 
					 && *(ushort*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 1) * 2UL) == 'C' 
					 && (
						(*(Int64*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 1) * 2UL) - 0x002D004E00410043 
							| *(Int64*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 5) * 2UL) - 0x004E002D004D004E 
							| (Int64)(UInt32)(*(UInt32*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 9) * 2UL) - 0x0044004Fu)
							| (Int64)(UInt32)(*(ushort*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 11) * 2UL) - 'E')
						) == 0) && s.FastEndTagNameScan(12))
				{
					// Skips '<' and the 11 name characters (1 + 11 = 12), which leaves the index
					// where the child's FromXmlScan expects it.
					s.m_nScanIndex+=12;

					if (item != null)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.eXmlItemTypeDeclDupe, "CAN-NM-NODE", s.m_pSource);
					bool canScanEndTag;
					// The child parser reads the attributes and content and returns with the index
					// at its closing tag, if it has one.
					item = ValreRex.ASLL.CAN_NM_NODE.FromXmlScan(s, out canScanEndTag);

					// Only when the child had content does a separate end tag need consuming. A
					// self-closing child skips this block.
					if (canScanEndTag)
					{
						// 14 characters cover "</", the 11-character name and '>'. The differences
						// of each packed chunk are ORed, so the result is zero only if every chunk
						// matches.
						s.EnsureRemaining(14);
						if (((Int64)(UInt32)(*(UInt32*)((byte*)s.m_pOrigSourceStart + s.m_nScanIndex * 2UL) - 0x002F003Cu) 
								| *(Int64*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 2) * 2UL) - 0x002D004E00410043 
								| *(Int64*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 6) * 2UL) - 0x004E002D004D004E 
								| (Int64)(UInt32)(*(UInt32*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 10) * 2UL) - 0x0044004Fu)
								| (Int64)(UInt32)(*(ushort*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 12) * 2UL) - 'E'))!= 0)
							s.FastEndTagNameWrongScan("CAN-NM-NODE");
						// Skips "</" plus the name (2 + 11 = 13). A '>' (code 62) right after is
						// consumed directly, while anything else, such as whitespace before '>',
						// goes to ScanEndTagEnd.
						s.m_nScanIndex+=13;
						if (*(ushort*)((byte*)s.m_pOrigSourceStart +s.m_nScanIndex * 2UL) == 62)
							s.m_nScanIndex++;
						else 
							s.ScanEndTagEnd();
					}
				}
				// Pops the type path whether or not the tag matched, keeping the stack balanced
				// for the next attempt.
				s.nTypePathIndex--;
				{
					// The 15-character name shifts every offset: the start skip is 16, the end-tag
					// skip is 17, and the lookahead is 18.
					if (item == null)
					{
						s.pTypePath[++s.nTypePathIndex] = "FLEXRAY-NM-NODE";
						s.EnsureRemaining(17);


						/* Content is ValreRex.ASLL.FLEXRAY_NM_NODE */
						if (*(ushort*)((byte*)s.m_pOrigSourceStart + s.m_nScanIndex * 2UL) == '<' 
							 && *(ushort*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 1) * 2UL) == 'F' 
							 && ((*(Int64*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 1) * 2UL) - 0x00580045004C0046 
								| *(Int64*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 5) * 2UL) - 0x002D005900410052 
								| *(Int64*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 9) * 2UL) - 0x004E002D004D004E 
								| (Int64)(UInt32)(*(UInt32*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 13) * 2UL) - 0x0044004Fu)
								| (Int64)(UInt32)(*(ushort*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 15) * 2UL) - 'E')
								) == 0) && s.FastEndTagNameScan(16))
						{
							s.m_nScanIndex+=16;

							if (item != null)
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.eXmlItemTypeDeclDupe, "FLEXRAY-NM-NODE", s.m_pSource);
							bool flexrayScanEndTag;
							item = ValreRex.ASLL.FLEXRAY_NM_NODE.FromXmlScan(s, out flexrayScanEndTag);

							if (flexrayScanEndTag)
							{
								s.EnsureRemaining(18);
								if (((Int64)(UInt32)(*(UInt32*)((byte*)s.m_pOrigSourceStart + s.m_nScanIndex * 2UL) - 0x002F003Cu) 
										| *(Int64*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 2) * 2UL) - 0x00580045004C0046 
										| *(Int64*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 6) * 2UL) - 0x002D005900410052 
										| *(Int64*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 10) * 2UL) - 0x004E002D004D004E 
										| (Int64)(UInt32)(*(UInt32*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 14) * 2UL) - 0x0044004Fu)
										| (Int64)(UInt32)(*(ushort*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 16) * 2UL) - 'E'))!= 0)
									s.FastEndTagNameWrongScan("FLEXRAY-NM-NODE");
								s.m_nScanIndex+=17;
								if (*(ushort*)((byte*)s.m_pOrigSourceStart +s.m_nScanIndex * 2UL) == 62)
									s.m_nScanIndex++;
								else 
									s.ScanEndTagEnd();
							}
						}
						s.nTypePathIndex--;
					}
				}

				{
				// Same pattern for a 14-character name: a start skip of 15, an end-tag skip of 16
				// and lookahead of 17.
				if (item == null)
				{
					s.pTypePath[++s.nTypePathIndex] = "J-1939-NM-NODE";
					s.EnsureRemaining(16);


					/* Content is ValreRex.ASLL.J_1939_NM_NODE */
					if (*(ushort*)((byte*)s.m_pOrigSourceStart + s.m_nScanIndex * 2UL) == '<' 
						 && *(ushort*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 1) * 2UL) == 'J' 
						 && ((*(Int64*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 1) * 2UL) - 0x00390031002D004A 
							| *(Int64*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 5) * 2UL) - 0x004E002D00390033 
							| *(Int64*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 9) * 2UL) - 0x004F004E002D004D 
							| (Int64)(UInt32)(*(UInt32*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 13) * 2UL) - 0x00450044u)
							) == 0) && s.FastEndTagNameScan( 15 ))
					{
						s.m_nScanIndex+=15;

						if (item != null)
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.eXmlItemTypeDeclDupe, "J-1939-NM-NODE", s.m_pSource);
						bool j1939ScanEndTag;
						item = ValreRex.ASLL.J_1939_NM_NODE.FromXmlScan(s, out j1939ScanEndTag);

						if (j1939ScanEndTag)
						{
							s.EnsureRemaining(17);
							if (((Int64)(UInt32)(*(UInt32*)((byte*)s.m_pOrigSourceStart + s.m_nScanIndex * 2UL) - 0x002F003Cu) 
									| *(Int64*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 2) * 2UL) - 0x00390031002D004A 
									| *(Int64*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 6) * 2UL) - 0x004E002D00390033 
									| *(Int64*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 10) * 2UL) - 0x004F004E002D004D 
									| (Int64)(UInt32)(*(UInt32*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 14) * 2UL) - 0x00450044u))!= 0)
								s.FastEndTagNameWrongScan("J-1939-NM-NODE");
							s.m_nScanIndex+=16;
							if (*(ushort*)((byte*)s.m_pOrigSourceStart +s.m_nScanIndex * 2UL) == 62)
								s.m_nScanIndex++;
							else 
								s.ScanEndTagEnd();
						}
					}
					s.nTypePathIndex--;

				}
				}
				{
					// The last alternative uses the same offsets as the first, since both names
					// are 11 characters.
					if (item == null)
					{
						s.pTypePath[++s.nTypePathIndex] = "UDP-NM-NODE";
						s.EnsureRemaining(13);


						/* Content is ValreRex.ASLL.UDP_NM_NODE */
						if (*(ushort*)((byte*)s.m_pOrigSourceStart + s.m_nScanIndex * 2UL) == '<' 
							 && *(ushort*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 1) * 2UL) == 'U' 
							 && ((*(Int64*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 1) * 2UL) - 0x002D005000440055 
								| *(Int64*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 5) * 2UL) - 0x004E002D004D004E 
								| (Int64)(UInt32)(*(UInt32*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 9) * 2UL) - 0x0044004Fu)
								| (Int64)(UInt32)(*(ushort*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 11) * 2UL) - 'E')) 
								== 0) && s.FastEndTagNameScan(12))
						{
							s.m_nScanIndex+=12;

							if (item != null)
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.eXmlItemTypeDeclDupe, "UDP-NM-NODE", s.m_pSource);
							bool udpScanEndTag;
							item = ValreRex.ASLL.UDP_NM_NODE.FromXmlScan(s, out udpScanEndTag);

							if (udpScanEndTag)
							{
								s.EnsureRemaining(14);
								if (((Int64)(UInt32)(*(UInt32*)((byte*)s.m_pOrigSourceStart + s.m_nScanIndex * 2UL) - 0x002F003Cu) 
									 | *(Int64*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 2) * 2UL) - 0x002D005000440055 
									 | *(Int64*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 6) * 2UL) - 0x004E002D004D004E 
									 | (Int64)(UInt32)(*(UInt32*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 10) * 2UL) - 0x0044004Fu)
									 | (Int64)(UInt32)(*(ushort*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 12) * 2UL) - 'E')) != 0)
									s.FastEndTagNameWrongScan("UDP-NM-NODE");
								s.m_nScanIndex+=13;
								if (*(ushort*)((byte*)s.m_pOrigSourceStart +s.m_nScanIndex * 2UL) == 62)
									s.m_nScanIndex++;
								else 
									s.ScanEndTagEnd();
							}
						}
						s.nTypePathIndex--;
					}
				}
				// No recognised tag at the current position ends the child sequence. Whatever
				// follows, typically the container's end tag, is left for the caller.
				if (item == null)
					break;
				// The list is created lazily on the first child, so an element with no children
				// leaves Choice null.
				if (result.m_Choice == null)
					result.m_Choice = new System.Collections.Generic.List<ValreRex.ASLL.ARIdentifiable>();
				result.m_Choice.Add(item);
			}
			// Trims spare capacity once the final count is known.
			if (result.m_Choice != null)
				result.m_Choice.TrimExcess();
			s.FastScanWhitespace();
		}
		else
		{
			// Without content, only the whitespace after the start tag is consumed and an empty
			// container is returned.
			s.FastScanWhitespace();
		}

		return result;
		}
		#endregion


	}
}

namespace ValreRex.ASLL
{
	public partial class UDP_NM_CLUSTERVLAN_REF : ValreRex.ASLL.ARRefBase
	{

		#region Properties

		protected ValreRex.ASLL.ETHERNET_PHYSICAL_CHANNEL__SUBTYPES_ENUM m_DEST;
		public ValreRex.ASLL.ETHERNET_PHYSICAL_CHANNEL__SUBTYPES_ENUM DEST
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



		#endregion

		#region Construction/Destruction

		/// <summary>
		/// Overrides the base-class writer. It adds CR/LF after the element, as the container's
		/// ToXml does.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			LicenseCheck.Verify();

			WriteXmlContent(sbXml, sTag, sType);

			sbXml.Append('\r', '\n');
		}

		internal void WriteXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			{
				// Each optional attribute adds its name-and-quotes width plus eight times its
				// length to cover escaping, for example 19 for the BLUEPRINT-VALUE wrapper. The
				// constants are summed even when the attribute is null.
				int cap = 5 + sTag.Length + 8 + 25 + 5 + (this.m_S == null ? 0 : this.m_S.Length * 8) + 5 + (this.m_T == null ? 0 : this.m_T.Length * 8) + 8 + (this.m_BASE == null ? 0 : this.m_BASE.Length * 8) + 19 + (this.m_BLUEPRINT_VALUE == null ? 0 : this.m_BLUEPRINT_VALUE.Length * 8) + 9 + (this.m_INDEX == null ? 0 : this.m_INDEX.Length * 8) + 22 + 12;
				sbXml.EnsureIncrease((uint)cap);
			}
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's own type name.
			if (sType != "UDP-NM-CLUSTERVLAN-REF")
				sbXml.Append(" xsi:type=\"UDP-NM-CLUSTERVLAN-REF\"");
			sbXml.Append(" DEST=\"");
			// The enum text is written only when DEST's integer value is below 1, that is, index 0
			// of the string table. For any other value the attribute is written as DEST="".
			if ((int)m_DEST < 1)
				sbXml.AppendEnum(EnumStrings.s_ETHERNET_PHYSICAL_CHANNEL__SUBTYPES_ENUM[(int)m_DEST]);

			sbXml.Append('"');

			// Each of these attributes is written only when non-null, and its value passes through
			// AppendEscapeData.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscapeData(m_S);
				sbXml.Append('"');
			}

			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscapeData(m_T);
				sbXml.Append('"');
			}

			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscapeData(m_BASE);
				sbXml.Append('"');
			}

			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscapeData(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}

			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscapeData(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// A null Value produces an element with no text between its start and end tags.
			if (this.m_Value != null)
				sbXml.AppendEscapeData(m_Value);

			sbXml.AppendEndTag(sTag);
		}

		public static new ValreRex.ASLL.UDP_NM_CLUSTERVLAN_REF FromXml(string sXml)
		{
			LicenseCheck.Verify();

			using (var scan = new global::Native.XmlStreamScanner(sXml, "VLAN-REF", false))
			{
				return FromXmlScan(scan, out bool scanEndTag);
			}
		}

		/// <summary>
		/// Parses the attributes one by one in any order, rejecting duplicates, then reads the text
		/// content. DEST is the only attribute that must be present.
		/// </summary>
		internal unsafe static ValreRex.ASLL.UDP_NM_CLUSTERVLAN_REF FromXmlScan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
		var result = new UDP_NM_CLUSTERVLAN_REF();

		// One flag per recognised attribute detects a second occurrence. hasDest also backs the
		// missing-DEST check after the loop.
		bool hasDest = false;
		bool hasS = false;
		bool hasT = false;
		bool hasBase = false;
		bool hasBlueprintValue = false;
		bool hasIndex = false;

		
		for (;;)
		{
			s.FastScanWhitespace();
    		// 16 characters cover the longest candidate test: BLUEPRINT-VALUE with its '=' is 16
    		// characters.
    		s.EnsureRemaining(16);
  			// Records which attribute is being tested on the scanner and is updated before each
  			// test. It is cleared once the loop ends.
  			s.pAttributeTraceValue = "DEST";
			// Checking one character first rules out most non-matching names before the wider
			// 64-bit comparison. A match skips the four name characters and '=' (5).
			if (*(ushort*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 1) * 2UL) == 'E' 
				 && ((*(Int64*)((byte*)s.m_pOrigSourceStart + s.m_nScanIndex * 2UL) - 0x0054005300450044 
					| (Int64)(UInt32)(*(ushort*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 4) * 2UL) - '=') 
					 ) == 0))
			{
				s.m_nScanIndex+=5;
				if (hasDest)
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.eXmlAttributeDupe, "DEST", s.m_pSource);
				result.m_DEST = (ValreRex.ASLL.ETHERNET_PHYSICAL_CHANNEL__SUBTYPES_ENUM)s.ScanEnum(EnumStrings.s_ETHERNET_PHYSICAL_CHANNEL__SUBTYPES_ENUM);
				hasDest = true;
				continue;
			}
	
			s.pAttributeTraceValue = "S";
			// A single 32-bit read compares the two characters at the scan position with a fixed
			// value. A match skips both characters before the value is read.
			if (*(UInt32*)((byte*)s.m_pOrigSourceStart + s.m_nScanIndex * 2UL) == 3997779u)
			{
				s.m_nScanIndex+=2;
				if (hasS)
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.eXmlAttributeDupe, "S", s.m_pSource);
				result.m_S = s.ScanEscapeData();
				hasS = true;
				continue;	
			}

			s.pAttributeTraceValue = "T";
			if (*(UInt32*)((byte*)s.m_pOrigSourceStart + s.m_nScanIndex * 2UL) == 3997780u)
			{
				s.m_nScanIndex+=2;
				if (hasT)
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.eXmlAttributeDupe, "T", s.m_pSource);
				result.m_T = s.ScanEscapeData();
				hasT = true;
				continue;	
			}

			s.pAttributeTraceValue = "BASE";
			// Same check shape as DEST: one character, then the name and '=' as 5 characters.
			if (*(ushort*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 1) * 2UL) == 'A' 
				 && (*(Int64*)((byte*)s.m_pOrigSourceStart + s.m_nScanIndex * 2UL) - 0x0045005300410042 | (Int64)(UInt32)(*(ushort*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 4) * 2UL) - '=')) == 0)
			{
				s.m_nScanIndex+=5;
				if (hasBase)
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.eXmlAttributeDupe, "BASE", s.m_pSource);
				result.m_BASE = s.ScanEscapeData();
				hasBase = true;
				continue;	
			}

			s.pAttributeTraceValue = "BLUEPRINT-VALUE";
			// The 16-character name plus '=' is compared as four 64-bit chunks, and the
			// differences are ORed so zero means all four chunks matched.
			if (*(ushort*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 1) * 2UL) == 'L' 
				 && (*(Int64*)((byte*)s.m_pOrigSourceStart + s.m_nScanIndex * 2UL) - 0x00450055004C0042 
					| *(Int64*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 4) * 2UL) - 0x004E004900520050 
					| *(Int64*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 8) * 2UL) - 0x00410056002D0054 
					| *(Int64*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 12) * 2UL) - 0x003D00450055004C) == 0)
			{
				s.m_nScanIndex+=16;
				if (hasBlueprintValue)
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.eXmlAttributeDupe, "BLUEPRINT-VALUE", s.m_pSource);
				result.m_BLUEPRINT_VALUE = s.ScanEscapeData();
				hasBlueprintValue = true;
				continue;	
			}

			s.pAttributeTraceValue = "INDEX";
			// The 5-character name plus '=' is read as eight bytes followed by four more bytes. A
			// match advances 6 characters.
			if (*(ushort*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 1) * 2UL) == 'N' 
				 && (*(Int64*)((byte*)s.m_pOrigSourceStart + s.m_nScanIndex * 2UL) - 0x00450044004E0049 
					| (Int64)(UInt32)(*(UInt32*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 4) * 2UL) - 0x003D0058u)) 
					 == 0)
			{
				s.m_nScanIndex+=6;
				if (hasIndex)
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.eXmlAttributeDupe, "INDEX", s.m_pSource);
				result.m_INDEX = s.ScanEscapeData();
				hasIndex = true;
				continue;	
			}

			// A '>' or "/>" ends the attribute list. The index is left on that character for the
			// checks after the loop.
			if ( (*(ushort*)((byte*)s.m_pOrigSourceStart + s.m_nScanIndex *2UL) == '>') || (*(ushort*)((byte*)s.m_pOrigSourceStart + s.m_nScanIndex *2UL) == '/' &&  *(ushort*)((byte*)s.m_pOrigSourceStart + (s.m_nScanIndex + 1) *2UL) == '>'))
				break;
			// An unrecognised attribute is consumed by the scanner so the loop can move past it.
			s.ScanAttributeNameValue();
		} /* for */

		s.pAttributeTraceValue = null;
		// DEST is required. Its absence throws even after all other attributes have parsed.
		if (!hasDest)
			throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.eXmlMissingAttribute, "UDP-NM-CLUSTERVLAN-REF", s.m_pSource);


		bScanEndTag = true;
		// A '>' means text content follows. Otherwise ScanToElemEnd decides whether the element
		// ends without content.
		if (*(ushort*)((byte*)s.m_pOrigSourceStart + s.m_nScanIndex * 2UL) == '>')
			s.m_nScanIndex++;
		else 
			bScanEndTag = s.ScanToElemEnd();
		if (bScanEndTag)
		{
			// The text is assembled from two scanner reads concatenated in order: escaped data
			// first, then any remaining text data.
			var escapedText = s.ScanEscapeData();
			result.m_Value = escapedText + s.ScanTextData();
			s.FastScanWhitespace();
		}
		else
		{
			s.FastScanWhitespace();
		}
		
		return result;
		}

		#endregion

	}
}
