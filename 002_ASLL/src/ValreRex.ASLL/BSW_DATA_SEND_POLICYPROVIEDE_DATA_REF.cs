/*
 * Serializes one reference element to XML and reads it back. The element has a required DEST
 * enumeration attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and
 * text content stored in Value. Writing goes through ToXml to WriteElement and parsing through
 * FromXml to Scan, each starting with runtime initialization. Scan compares attribute names
 * against raw two-byte character memory and fails on a repeated attribute or an absent DEST.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_DATA_SEND_POLICYPROVIEDE_DATA_REF;
#pragma warning disable 0162
using ValreRex.Xml.Helper;
namespace  ValreRex.ASLL
{
	public partial class BSW_DATA_SEND_POLICYPROVIEDE_DATA_REF : ARRefBase
	{
		protected VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM  m_DEST;
		protected string m_Value;

		public VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST= value; } }
		public string Value { get { return m_Value; } set { m_Value= value; } }
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			SerializerRuntime.EnsureInitialized(); WriteElement(sbXml, sTag, sType); sbXml.Append('\r', '\n');
		}
		internal unsafe void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity is the sum of fixed attribute overheads plus eight units per character of
			// each non-null optional string. For example, a two-character tag with only a
			// four-character INDEX reserves 133 + 32 = 165.
			sbXml.EnsureCapacity((uint)(5 + sTag.Length + 8 + 23 + 5 + (m_S != null?m_S.Length * 8:0) + 5 + (m_T != null?m_T.Length * 8:0) + 8 + (m_BASE != null?m_BASE.Length * 8:0) + 19 + (m_BLUEPRINT_VALUE != null?m_BLUEPRINT_VALUE.Length * 8:0) + 9 + (m_INDEX != null?m_INDEX.Length * 8:0) + 37 + 12));
			// xsi:type is written only when the expected type passed in is not this element's type
			// name.
			sbXml.Append('<'); sbXml.Append(sTag); if (sType != "BSW-DATA-SEND-POLICYPROVIEDE-DATA-REF") {sbXml.Append(" xsi:type=\"BSW-DATA-SEND-POLICYPROVIEDE-DATA-REF\"");}
			// The DEST attribute appears even when its value is not written through the name
			// table, that is, for enum values of 1 or more.
			sbXml.Append(" DEST=\""); if ((int)m_DEST < 1) {sbXml.AppendName(EnumTables.VariableDataPrototypeSubtypes[(int)m_DEST]);} sbXml.Append('"');
			if (m_S != null) {sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"');}
			if (m_T != null) {sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"');}
			if (m_BASE != null) {sbXml.Append(" BASE=\""); sbXml.AppendEscaped(m_BASE); sbXml.Append('"');}
			if (m_BLUEPRINT_VALUE != null) {sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendEscaped(m_BLUEPRINT_VALUE); sbXml.Append('"');}
			if (m_INDEX != null) {sbXml.Append(" INDEX=\""); sbXml.AppendEscaped(m_INDEX); sbXml.Append('"');}
			sbXml.Append('>');
			if (m_Value != null) {sbXml.AppendEscaped(m_Value);}
			sbXml.WriteEndTag(sTag);
		}
		static public BSW_DATA_SEND_POLICYPROVIEDE_DATA_REF FromXml(string sXml)
		{
			// A standalone string has only one element, so the end-tag flag returned by Scan is
			// ignored.
			SerializerRuntime.EnsureInitialized(); using(var xml = new XmlScanner(sXml, "PROVIEDE-DATA-REF", false)) {return Scan(xml, out var _);}
		}
		internal static unsafe BSW_DATA_SEND_POLICYPROVIEDE_DATA_REF Scan(XmlScanner s, out bool bScanEndTag)
		{
			var o = new BSW_DATA_SEND_POLICYPROVIEDE_DATA_REF();
			var bDest = false;
			var bS = false;
			var bT = false;
			var bBase = false;
			var bBlueprintvalue = false;
			var bIndex = false;
			for (;;)
			{
				// One attribute is handled per pass; the loop ends only at the close of the start
				// tag.
				s.SkipWhitespace();
				// Sixteen characters cover the longest comparison, BLUEPRINT-VALUE followed by
				// '='.
				s.EnsureCapacity(16);
				s.AttributeName = "DEST";
				// Offsets are in bytes, twice the character Position. The character at Position+1
				// is checked first as a quick filter. The OR of the subtracted chunks is zero only
				// on an exact match of the name plus '='.
				if (*(ushort*)((byte*)s.Pointer + ((s.Position + 1) << 1)) == 'E' &&
					(((*(long*)((byte*)s.Pointer + (s.Position << 1)) - 0x0054005300450044L) | (*(ushort*)((byte*)s.Pointer + ((s.Position + 4) << 1)) - 0x3d)) == 0))
				{
					// Each attribute advances Position by its name length plus one for '=' before
					// its value is read.
					s.Position += 5; if (bDest) {throw new XmlScanException(Error.AttributeDuplicated, "DEST", s.Location);}
					o.m_DEST= (VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM)s.ReadEnum(EnumTables.VariableDataPrototypeSubtypes); bDest= true;
				}
				else
				{
					s.AttributeName = "S";
					// S and T are compared as one 32-bit read of the letter and '=', so longer
					// names beginning with these letters do not match.
					if (*(uint*)((byte*)s.Pointer + (s.Position << 1)) == 0x3d0053)
					{
						s.Position += 2; if (bS) {throw new XmlScanException(Error.AttributeDuplicated, "S", s.Location);}
						o.m_S = s.ReadAttributeValue(); bS = true;
					}
					else
					{
						s.AttributeName = "T";
						if (*(uint*)((byte*)s.Pointer + (s.Position << 1)) == 0x3d0054)
						{
							s.Position += 2; if (bT) {throw new XmlScanException(Error.AttributeDuplicated, "T", s.Location);}
							o.m_T = s.ReadAttributeValue(); bT = true;
						}
						else
						{
							s.AttributeName = "BASE";
							if (*(ushort*)((byte*)s.Pointer + ((s.Position + 1) << 1)) == 'A' &&
								(((*(long*)((byte*)s.Pointer + (s.Position << 1)) - 0x0045005300410042L) | (*(ushort*)((byte*)s.Pointer + ((s.Position + 4) << 1)) - 0x3d)) == 0))
							{
								s.Position += 5; if (bBase) {throw new XmlScanException(Error.AttributeDuplicated, "BASE", s.Location);}
								o.m_BASE = s.ReadAttributeValue(); bBase = true;
							}
							else
							{
								s.AttributeName = "BLUEPRINT-VALUE";
								if (*(ushort*)((byte*)s.Pointer + ((s.Position + 1) << 1)) == 'L' &&
									(((*(long*)((byte*)s.Pointer + (s.Position << 1)) - 0x00450055004C0042L) | (*(long*)((byte*)s.Pointer + ((s.Position + 4) << 1)) - 0x004E004900520050L) | (*(long*)((byte*)s.Pointer + ((s.Position + 8) << 1)) - 0x00410056002D0054L) | (*(long*)((byte*)s.Pointer + ((s.Position + 12) << 1)) - 0x003D00450055004CL)) == 0))
								{
									s.Position += 16; if (bBlueprintvalue) {throw new XmlScanException(Error.AttributeDuplicated, "BLUEPRINT-VALUE", s.Location);}
									o.m_BLUEPRINT_VALUE = s.ReadAttributeValue(); bBlueprintvalue = true;
								}
								else
								{
									s.AttributeName = "INDEX";
									if (*(ushort*)((byte*)s.Pointer + ((s.Position + 1) << 1)) == 'N' &&
										(((*(long*)((byte*)s.Pointer + (s.Position << 1)) - 0x00450044004E0049L) | (*(uint*)((byte*)s.Pointer + ((s.Position + 4) << 1)) - 0x3d0058)) == 0))
									{
										s.Position += 6; if (bIndex) {throw new XmlScanException(Error.AttributeDuplicated, "INDEX", s.Location);}
										o.m_INDEX = s.ReadAttributeValue(); bIndex = true;
									}
									else
									{
										// Unknown attributes are skipped; only '>' or '/>' ends
										// the loop.
										if (*(ushort*)((byte*)s.Pointer + (s.Position << 1)) == '>' || (*(ushort*)((byte*)s.Pointer + (s.Position << 1)) == '/' && *(ushort*)((byte*)s.Pointer + ((s.Position + 1) << 1)) == '>')) {break;}
										s.SkipAttribute();
									}
								}
							}
						}
					}
				}
			}
			s.AttributeName = null;
			// Only a missing DEST is an error; the other attributes stay null when not present.
			if (!bDest) {throw new XmlScanException(Error.AttributeMissing, "BSW-DATA-SEND-POLICYPROVIEDE-DATA-REF", s.Location);}
			bScanEndTag = true;
			// A plain '>' means text follows. Otherwise ScanStartTagEnd decides whether to read
			// content, and when it does not, Value remains null.
			if (*(ushort*)((byte*)s.Pointer + (s.Position << 1)) == '>') {s.Position++;}
			else {bScanEndTag = s.ScanStartTagEnd();}
			if (bScanEndTag) {
				var sText = s.ReadText();
				o.m_Value = sText + s.ReadToEndTag();
				s.SkipWhitespace();
			}
			else {s.SkipWhitespace();}
			return o;
		}
	}
}
