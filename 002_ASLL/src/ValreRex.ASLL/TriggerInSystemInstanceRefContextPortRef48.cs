/*
 * Writes and reads one reference element: a required DEST attribute mapped through the port
 * prototype subtype table, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes kept as
 * strings, and a text body kept in Value. ToXml runs the toolbox check, has ToXml1 write the
 * element and then adds a line break. The string FromXml runs the same check, opens a scanner on
 * the text and passes it to the scanner-based FromXml. That parser accepts attributes in any order
 * until it meets a terminator, rejects duplicates and a missing DEST, and then reads the text
 * content.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TriggerInSystemInstanceRefContextPortRef48;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class TRIGGER_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF : ARRefBase
	{
		/// <summary>
		/// Index into EnumTables.PortPrototypeSubtypes: ToXml1 writes that table's entry, and
		/// parsing sets it from GetAttributeEnumValue on the same table.
		/// </summary>
		protected PORT_PROTOTYPE__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// Element text; when it is null an empty body is written, and parsing leaves it null when
		/// ScanHalfEndTag returns false.
		/// </summary>
		protected string m_Value;

		public PORT_PROTOTYPE__SUBTYPES_ENUM DEST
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
			// The toolbox check runs before anything is written; ToXml1 does not make this call
			// itself.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXml1(sbXml, sTag, sType);
			// Only this public entry adds the line break after the element; ToXml1 leaves it out.
			sbXml.Append('\r', '\n');
		}

		internal void ToXml1(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate: a fixed overhead plus 8 per character of each non-null optional
			// string, and Value is not counted. For the tag CONTEXT-PORT-REF (16 characters) with
			// every optional string null, this gives 165; an S of 10 characters adds 80.
			int size = 5 + sTag.Length + 8 + 32 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 46 + 12;
			sbXml.PreExpandSizeAdviceWH((uint)size);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written whenever the caller's type name differs from this element's own,
			// and a null sType counts as different.
			if (sType != "TRIGGER-IN-SYSTEM-INSTANCE-REFCONTEXT-PORT-REF")
			{
				sbXml.Append(" xsi:type=\"TRIGGER-IN-SYSTEM-INSTANCE-REFCONTEXT-PORT-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Only values below 6 are looked up in the table; a value of 6 or more leaves the
			// quoted DEST attribute empty.
			if ((int)m_DEST < 6)
			{
				sbXml.FastAppend(EnumTables.PortPrototypeSubtypes[(int)m_DEST]);
			}
			sbXml.Append('"');
			// Each optional attribute is written escaped and only when it is non-null, always in
			// the order S, T, BASE, BLUEPRINT-VALUE, INDEX.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.Add(sTag);
		}

		public static TRIGGER_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using XmlScan xmlScan = new XmlScan(sXml, "CONTEXT-PORT-REF", false);
			// The scanner is opened for CONTEXT-PORT-REF and disposed when this method returns;
			// the end-tag flag from the inner parse is discarded.
			return FromXml(xmlScan, out var _);
		}

		/// <summary>
		/// Starts inside a start tag at the scanner's cursor. It runs the attribute loop, then the
		/// required-DEST check, then handles the tag end and any text; bScanEndTag reports whether
		/// text was read.
		/// </summary>
		internal static unsafe TRIGGER_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF FromXml(XmlScan s, out bool bScanEndTag)
		{
			TRIGGER_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF item = new TRIGGER_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF();
			// One flag per attribute: a second occurrence of the same name throws
			// DuplicateAttribute with the current line.
			bool hasDest = false;
			bool hasS = false;
			bool hasT = false;
			bool hasBase = false;
			bool hasBlueprintValue = false;
			bool hasIndex = false;
			while (true)
			{
				s.SkipSpaces();
				// The tests below read raw UTF-16 units at iXml through a pointer. The widest
				// test, for BLUEPRINT-VALUE, makes four 8-byte reads covering 16 characters, so 16
				// characters are ensured first.
				s.EnsureAttributeSize(16);
				// ExpectedAttribute names the attribute about to be tested and is cleared once the
				// loop ends.
				s.ExpectedAttribute = "DEST";
				// A one-character check at iXml+1 rejects most mismatches before the wider read.
				// The ORed differences are zero only if every compared part equals its constant,
				// and on a match the cursor skips all 5 compared characters.
				if (*(ushort*)((byte*)s.S + (s.iXml + 1) * 2) == 69 && (*(long*)((byte*)s.S + (uint)((int)s.iXml * 2)) - 23644254530502724L | (*(ushort*)((byte*)s.S + (s.iXml + 4) * 2) - 61)) == 0L)
				{
					s.iXml += 5u;
					if (hasDest)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.iLine);
					}
					item.m_DEST = (PORT_PROTOTYPE__SUBTYPES_ENUM)s.GetAttributeEnumValue(EnumTables.PortPrototypeSubtypes);
					hasDest = true;
				}
				else
				{
					s.ExpectedAttribute = "S";
					// A single 4-byte read compares two characters at once, and a match skips
					// both.
					if (*(uint*)((byte*)s.S + s.iXml * 2) == 3997779)
					{
						s.iXml += 2u;
						if (hasS)
						{
							throw new XmlScanException(Error.DuplicateAttribute, "S", s.iLine);
						}
						item.m_S = s.GetAttributeString();
						hasS = true;
					}
					else
					{
						s.ExpectedAttribute = "T";
						if (*(uint*)((byte*)s.S + s.iXml * 2) == 3997780)
						{
							s.iXml += 2u;
							if (hasT)
							{
								throw new XmlScanException(Error.DuplicateAttribute, "T", s.iLine);
							}
							item.m_T = s.GetAttributeString();
							hasT = true;
						}
						else
						{
							s.ExpectedAttribute = "BASE";
							if (*(ushort*)((byte*)s.S + (s.iXml + 1) * 2) == 65 && (*(long*)((byte*)s.S + (uint)((int)s.iXml * 2)) - 19422129879580738L | (*(ushort*)((byte*)s.S + (s.iXml + 4) * 2) - 61)) == 0L)
							{
								s.iXml += 5u;
								if (hasBase)
								{
									throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.iLine);
								}
								item.m_BASE = s.GetAttributeString();
								hasBase = true;
							}
							else
							{
								s.ExpectedAttribute = "BLUEPRINT-VALUE";
								// All four 8-byte differences must be zero; a match consumes the
								// 16 compared characters.
								if (*(ushort*)((byte*)s.S + (s.iXml + 1) * 2) == 76 && (*(long*)((byte*)s.S + (uint)((int)s.iXml * 2)) - 19422138470236226L | *(long*)((byte*)s.S + (s.iXml + 4) * 2) - 21955361721417808L | *(long*)((byte*)s.S + (s.iXml + 8) * 2) - 18296242856329300L | *(long*)((byte*)s.S + (s.iXml + 12) * 2) - 17170269937664076L) == 0L)
								{
									s.iXml += 16u;
									if (hasBlueprintValue)
									{
										throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.iLine);
									}
									item.m_BLUEPRINT_VALUE = s.GetAttributeString();
									hasBlueprintValue = true;
								}
								else
								{
									s.ExpectedAttribute = "INDEX";
									// An 8-byte read and a 4-byte read together cover 6
									// characters, which a match skips.
									if (*(ushort*)((byte*)s.S + (s.iXml + 1) * 2) == 78 && (*(long*)((byte*)s.S + (uint)((int)s.iXml * 2)) - 19422065455923273L | (*(uint*)((byte*)s.S + (s.iXml + 4) * 2) - 3997784)) == 0L)
									{
										s.iXml += 6u;
										if (hasIndex)
										{
											throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.iLine);
										}
										item.m_INDEX = s.GetAttributeString();
										hasIndex = true;
									}
									else
									{
										// When no attribute matched, the loop ends only on one of
										// the two terminator patterns tested here; anything else
										// goes to ScanUnexpected.
										if (*(ushort*)((byte*)s.S + s.iXml * 2) == 62 || (*(ushort*)((byte*)s.S + s.iXml * 2) == 47 && *(ushort*)((byte*)s.S + (s.iXml + 1) * 2) == 62))
										{
											break;
										}
										s.ScanUnexpected();
									}
								}
							}
						}
					}
				}
			}
			s.ExpectedAttribute = null;
			// DEST is the only required attribute, and the error names the element type rather
			// than the attribute.
			if (!hasDest)
			{
				throw new XmlScanException(Error.MissingAttribute, "TRIGGER-IN-SYSTEM-INSTANCE-REFCONTEXT-PORT-REF", s.iLine);
			}
			bScanEndTag = true;
			// When the cursor is on the single-unit terminator, it steps past it and text is read;
			// otherwise ScanHalfEndTag decides whether any text follows.
			if (*(ushort*)((byte*)s.S + s.iXml * 2) == 62)
			{
				s.iXml++;
			}
			else
			{
				bScanEndTag = s.ScanHalfEndTag();
			}
			if (bScanEndTag)
			{
				string text = s.ReadText();
				// Value is ReadText's result joined with GetTextContext's.
				item.m_Value = text + s.GetTextContext();
				s.SkipSpaces();
			}
			else
			{
				s.SkipSpaces();
			}
			return item;
		}
	}
}
