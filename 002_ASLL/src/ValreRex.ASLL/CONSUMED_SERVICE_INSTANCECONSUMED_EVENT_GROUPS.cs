/*
 * Converts three element types to and from XML text: two wrapper elements that each hold a list of
 * one child type, and a reference element with a required DEST attribute, optional attributes and
 * a text value. Writing goes through public ToXml, which runs a check and then adds a trailing
 * line break, and internal __ToXml, which writes the element alone so a parent can nest it.
 * Reading goes through FromXml, which opens a scanner on a string, and internal __FromXml, which
 * works on a scanner placed just after a start-tag name. __FromXml reports through bScanEndTag
 * whether its caller must still consume the closing tag, and the list parsers do that for each
 * child.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONSUMED_SERVICE_INSTANCECONSUMED_EVENT_GROUPS;
using ValreRex.Xml.Helper;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;


using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
	public partial class CONSUMED_SERVICE_INSTANCECONSUMED_EVENT_GROUPS
	{
		/// <summary>
		/// Stays null until a child is parsed or the property is set; __ToXml treats null like an
		/// empty list and writes only the open and close tags.
		/// </summary>
		protected List<CONSUMED_EVENT_GROUP> m_CONSUMED_EVENT_GROUP;

		public List<CONSUMED_EVENT_GROUP> CONSUMED_EVENT_GROUP
		{
			get
			{
				return m_CONSUMED_EVENT_GROUP;
			}
			set
			{
				m_CONSUMED_EVENT_GROUP = value;
			}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			check_valid_product.belong_to_me();
			__ToXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void __ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the opening tag: a tag of length 21 gives 26 units.
			int capacity = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)capacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_CONSUMED_EVENT_GROUP != null)
			{
				foreach (CONSUMED_EVENT_GROUP item in m_CONSUMED_EVENT_GROUP)
				{
					// Null entries are skipped, so writing and reading back a list drops them.
					if (item != null)
					{
						// The child's tag name is passed as both tag and type argument.
						item.ToXml(sbXml, "CONSUMED-EVENT-GROUP", "CONSUMED-EVENT-GROUP");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static CONSUMED_SERVICE_INSTANCECONSUMED_EVENT_GROUPS FromXml(string sXml)
		{
			check_valid_product.belong_to_me();
			// The scanner is given this element's tag name, and the bScanEndTag result is
			// discarded because the scanner is disposed right after.
			using (XmlScanner s = new XmlScanner(sXml, "CONSUMED-EVENT-GROUPS", false))
			{
				return __FromXml(s, out var _);
			}
		}

		/// <summary>
		/// Reads the body of the wrapper element, adding one child per matching child start tag and
		/// stopping at the first thing that is not one. That is normally this element's own end
		/// tag, which is left for the caller.
		/// </summary>
		internal unsafe static CONSUMED_SERVICE_INSTANCECONSUMED_EVENT_GROUPS __FromXml(XmlScanner s, out bool bScanEndTag)
		{
			CONSUMED_SERVICE_INSTANCECONSUMED_EVENT_GROUPS result = new CONSUMED_SERVICE_INSTANCECONSUMED_EVENT_GROUPS();
			bScanEndTag = true;
			// If the start tag closes right here, the element has a body; otherwise
			// ScanStartTagEnd decides, and false means there is no body to read.
			if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanStartTagEnd();
			}
			if (bScanEndTag)
			{
				// Depth goes up and the expected child name is recorded at the new depth; the
				// matching Depth-- after the loop restores it.
				s.Depth++;
				s.ChildTags[s.Depth] = "CONSUMED-EVENT-GROUP";
				while (true)
				{
					s.SkipWhitespace();
					// 22 units covers the 21-unit "<CONSUMED-EVENT-GROUP" prefix plus the one unit
					// IsNameEnd(21) inspects.
					s.EnsureCapacity(22u);
					// A start-tag opener is checked first; then the 20 name units from Position+1
					// are read as five 64-bit chunks, each minus a fixed constant, and the
					// differences are ORed so any mismatch gives nonzero. IsNameEnd(21) rejects a
					// longer name that merely starts with this one.
					if (*(ushort*)((byte*)s.Buffer + s.Position * 2) != 60 || *(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) != 67 || ((*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 23362758079610947L) | (*(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 19140594774114389L) | (*(long*)((byte*)s.Buffer + (s.Position + 9) * 2) - 19422142764744749L) | (*(long*)((byte*)s.Buffer + (s.Position + 13) * 2) - 19984916625489998L) | (*(long*)((byte*)s.Buffer + (s.Position + 17) * 2) - 22518363214250066L)) != 0L || !s.IsNameEnd(21u))
					{
						break;
					}
					// Skips the opener and the 20-unit name, leaving the child parser at its
					// attributes.
					s.Position += 21u;
					if (result.m_CONSUMED_EVENT_GROUP == null)
					{
						// The list is created lazily, so an element with no children keeps the
						// property null.
						result.m_CONSUMED_EVENT_GROUP = new List<CONSUMED_EVENT_GROUP>();
					}
					result.m_CONSUMED_EVENT_GROUP.Add(ValreRex.ASLL.CONSUMED_EVENT_GROUP.__FromXml(s, out var bScanChildEndTag));
					// The child reports true when it had a body, so its closing tag is consumed
					// here.
					if (bScanChildEndTag)
					{
						// 23 units holds the 2-unit closing opener, the 20-unit name and one unit
						// for the terminator test.
						s.EnsureCapacity(23u);
						// The first 32-bit read covers the two opener units and the five 64-bit
						// reads cover the name. Any difference throws an end-tag mismatch naming
						// the expected child.
						if (((uint)(*(int*)((byte*)s.Buffer + s.Position * 2) - 3080252) | ((*(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 23362758079610947L) | (*(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 19140594774114389L) | (*(long*)((byte*)s.Buffer + (s.Position + 10) * 2) - 19422142764744749L) | (*(long*)((byte*)s.Buffer + (s.Position + 14) * 2) - 19984916625489998L) | (*(long*)((byte*)s.Buffer + (s.Position + 18) * 2) - 22518363214250066L))) != 0L)
						{
							s.ThrowEndTagMismatch("CONSUMED-EVENT-GROUP");
						}
						// 2 + 20 = 22 moves past the closing opener and the name.
						s.Position += 22u;
						if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)
						{
							s.Position++;
						}
						else
						{
							// Anything other than an immediate terminator, such as whitespace
							// before it, is left to ScanEndTagClose.
							s.ScanEndTagClose();
						}
					}
				}
				if (result.m_CONSUMED_EVENT_GROUP != null)
				{
					// Shrinks the list's capacity to its count once parsing is done.
					result.m_CONSUMED_EVENT_GROUP.TrimExcess();
				}
				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				// No body was present, so no children are read and the list stays null.
				s.SkipWhitespace();
			}
			return result;
		}
	}
	public partial class CONSUMED_SERVICE_INSTANCELOCAL_UNICAST_ADDRESSS
	{
		/// <summary>
		/// Same lazy-null rule as the other wrapper: null means no children were parsed or set.
		/// </summary>
		protected List<APPLICATION_ENDPOINT_REF_CONDITIONAL> m_APPLICATION_ENDPOINT_REF_CONDITIONAL;

		public List<APPLICATION_ENDPOINT_REF_CONDITIONAL> APPLICATION_ENDPOINT_REF_CONDITIONAL
		{
			get
			{
				return m_APPLICATION_ENDPOINT_REF_CONDITIONAL;
			}
			set
			{
				m_APPLICATION_ENDPOINT_REF_CONDITIONAL = value;
			}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			check_valid_product.belong_to_me();
			__ToXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void __ToXml(XmlStreamWriter sbXml, string sTag)
		{
			int capacity = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)capacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_APPLICATION_ENDPOINT_REF_CONDITIONAL != null)
			{
				foreach (APPLICATION_ENDPOINT_REF_CONDITIONAL item in m_APPLICATION_ENDPOINT_REF_CONDITIONAL)
				{
					if (item != null)
					{
						// The child's tag name is passed as both tag and type argument.
						item.ToXml(sbXml, "APPLICATION-ENDPOINT-REF-CONDITIONAL", "APPLICATION-ENDPOINT-REF-CONDITIONAL");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static CONSUMED_SERVICE_INSTANCELOCAL_UNICAST_ADDRESSS FromXml(string sXml)
		{
			check_valid_product.belong_to_me();
			using (XmlScanner s = new XmlScanner(sXml, "LOCAL-UNICAST-ADDRESSS", false))
			{
				return __FromXml(s, out var _);
			}
		}

		internal unsafe static CONSUMED_SERVICE_INSTANCELOCAL_UNICAST_ADDRESSS __FromXml(XmlScanner s, out bool bScanEndTag)
		{
			CONSUMED_SERVICE_INSTANCELOCAL_UNICAST_ADDRESSS result = new CONSUMED_SERVICE_INSTANCELOCAL_UNICAST_ADDRESSS();
			bScanEndTag = true;
			if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanStartTagEnd();
			}
			if (bScanEndTag)
			{
				s.Depth++;
				s.ChildTags[s.Depth] = "APPLICATION-ENDPOINT-REF-CONDITIONAL";
				while (true)
				{
					s.SkipWhitespace();
					// The tag name has 36 units, so the prefix with its opener is 37; one more
					// unit is needed for IsNameEnd(37).
					s.EnsureCapacity(38u);
					// Nine 64-bit chunks from Position+1 cover the 36 name units, with the same
					// subtract-and-OR test as the other wrapper.
					if (*(ushort*)((byte*)s.Buffer + s.Position * 2) != 60 || *(ushort*)((byte*)s.Buffer + (uint)(s.Position + 1) * 2u) != 65 || ((*(long*)((byte*)s.Buffer + (uint)(s.Position + 1) * 2u) - 21392441832636481L) | (*(long*)((byte*)s.Buffer + (uint)(s.Position + 5) * 2u) - 23644177220960329L) | (*(long*)((byte*)s.Buffer + (uint)(s.Position + 9) * 2u) - 12666708964606025L) | (*(long*)((byte*)s.Buffer + (uint)(s.Position + 13) * 2u) - 22518290199740485L) | (*(long*)((byte*)s.Buffer + (uint)(s.Position + 17) * 2u) - 23644233055928399L) | (*(long*)((byte*)s.Buffer + (uint)(s.Position + 21) * 2u) - 19703544727863341L) | (*(long*)((byte*)s.Buffer + (uint)(s.Position + 25) * 2u) - 21955387490238509L) | (*(long*)((byte*)s.Buffer + (uint)(s.Position + 29) * 2u) - 20548034081914948L) | (*(long*)((byte*)s.Buffer + (uint)(s.Position + 33) * 2u) - 21392377407995983L)) != 0L || !s.IsNameEnd(37u))
					{
						break;
					}
					s.Position += 37u;
					if (result.m_APPLICATION_ENDPOINT_REF_CONDITIONAL == null)
					{
						result.m_APPLICATION_ENDPOINT_REF_CONDITIONAL = new List<APPLICATION_ENDPOINT_REF_CONDITIONAL>();
					}
					result.m_APPLICATION_ENDPOINT_REF_CONDITIONAL.Add(ValreRex.ASLL.APPLICATION_ENDPOINT_REF_CONDITIONAL.__FromXml(s, out var bScanChildEndTag));
					if (bScanChildEndTag)
					{
						// End-tag check: 2 opener units plus the 36-unit name is 38, plus one unit
						// for the terminator test, giving 39; Position then advances by 38.
						s.EnsureCapacity(39u);
						if (((uint)(*(int*)((byte*)s.Buffer + s.Position * 2) - 3080252) | ((*(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 21392441832636481L) | (*(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 23644177220960329L) | (*(long*)((byte*)s.Buffer + (s.Position + 10) * 2) - 12666708964606025L) | (*(long*)((byte*)s.Buffer + (s.Position + 14) * 2) - 22518290199740485L) | (*(long*)((byte*)s.Buffer + (s.Position + 18) * 2) - 23644233055928399L) | (*(long*)((byte*)s.Buffer + (s.Position + 22) * 2) - 19703544727863341L) | (*(long*)((byte*)s.Buffer + (s.Position + 26) * 2) - 21955387490238509L) | (*(long*)((byte*)s.Buffer + (s.Position + 30) * 2) - 20548034081914948L) | (*(long*)((byte*)s.Buffer + (s.Position + 34) * 2) - 21392377407995983L))) != 0L)
						{
							s.ThrowEndTagMismatch("APPLICATION-ENDPOINT-REF-CONDITIONAL");
						}
						s.Position += 38u;
						if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)
						{
							s.Position++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				if (result.m_APPLICATION_ENDPOINT_REF_CONDITIONAL != null)
				{
					result.m_APPLICATION_ENDPOINT_REF_CONDITIONAL.TrimExcess();
				}
				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return result;
		}
	}
	public partial class CONSUMED_SERVICE_INSTANCEPROVIDED_SERVICE_INSTANCE_REF : ARRefBase
	{
		/// <summary>
		/// Required: __FromXml throws if the DEST attribute is absent.
		/// </summary>
		protected PROVIDED_SERVICE_INSTANCE__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// Text content between the start and end tags; null means nothing is written between them.
		/// </summary>
		protected string m_Value;

		public PROVIDED_SERVICE_INSTANCE__SUBTYPES_ENUM DEST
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
			check_valid_product.belong_to_me();
			__ToXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Sums fixed amounts with eight units per character of each optional attribute; for
			// example, S of length 3 adds 24, and null attributes add nothing.
			int capacity = 5 + sTag.Length + 8 + 25 + 5 + ((m_S != null) ? m_S.Length : 0) * 8 + 5 + ((m_T != null) ? m_T.Length : 0) * 8 + 8 + ((m_BASE != null) ? m_BASE.Length : 0) * 8 + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length : 0) * 8 + 9 + ((m_INDEX != null) ? m_INDEX.Length : 0) * 8 + 54 + 12;
			sbXml.EnsureCapacity((uint)capacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's type name differs from this class's own
			// type name.
			if (sType != "CONSUMED-SERVICE-INSTANCEPROVIDED-SERVICE-INSTANCE-REF")
			{
				sbXml.Append(" xsi:type=\"CONSUMED-SERVICE-INSTANCEPROVIDED-SERVICE-INSTANCE-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Only enum values below 1 are looked up in the table; any other value leaves DEST
			// empty.
			if ((int)m_DEST < 1)
			{
				sbXml.AppendRaw(EnumTables.ProvidedServiceInstanceSubtypes[(int)m_DEST]);
			}
			sbXml.Append('"');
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
			// An empty string and null both produce an element with no text.
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}

		public static CONSUMED_SERVICE_INSTANCEPROVIDED_SERVICE_INSTANCE_REF FromXml(string sXml)
		{
			check_valid_product.belong_to_me();
			using (XmlScanner s = new XmlScanner(sXml, "PROVIDED-SERVICE-INSTANCE-REF", false))
			{
				return __FromXml(s, out var _);
			}
		}

		/// <summary>
		/// Parses the attributes in any order, then the optional text body, and leaves the closing
		/// tag to the caller when bScanEndTag is true.
		/// </summary>
		internal unsafe static CONSUMED_SERVICE_INSTANCEPROVIDED_SERVICE_INSTANCE_REF __FromXml(XmlScanner s, out bool bScanEndTag)
		{
			CONSUMED_SERVICE_INSTANCEPROVIDED_SERVICE_INSTANCE_REF result = new CONSUMED_SERVICE_INSTANCEPROVIDED_SERVICE_INSTANCE_REF();
			bool hasDest = false;
			bool hasS = false;
			bool hasT = false;
			bool hasBase = false;
			bool hasBlueprintValue = false;
			bool hasIndex = false;
			// Each pass matches one known attribute and continues. Unknown attributes are skipped,
			// and the loop ends only at one of the two start-tag terminators tested below.
			while (true)
			{
				s.SkipWhitespace();
				// 16 units is the longest probe below: 15 units for BLUEPRINT-VALUE plus the unit
				// after it.
				s.EnsureCapacity(16u);
				// Names the attribute being tried; it is reset to null once the loop ends.
				s.CurrentAttribute = "DEST";
				// The single-unit test at Position+1 rejects most non-matches before the 64-bit
				// compare. The trailing 16-bit compare covers the unit after the 4-unit name,
				// hence the 5-unit advance.
				if (*(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) == 69 && ((*(long*)((byte*)s.Buffer + s.Position * 2) - 23644254530502724L) | (uint)(*(ushort*)((byte*)s.Buffer + (s.Position + 4) * 2) - 61)) == 0L)
				{
					s.Position += 5u;
					// A repeated attribute throws, naming the duplicate.
					if (hasDest)
					{
						throw new XmlScanException(Error.MultipleAttributes, "DEST", s.Location);
					}
					result.m_DEST = (PROVIDED_SERVICE_INSTANCE__SUBTYPES_ENUM)s.ReadEnumValue(EnumTables.ProvidedServiceInstanceSubtypes);
					hasDest = true;
					continue;
				}
				s.CurrentAttribute = "S";
				// A single 32-bit read covers the one-unit name and the unit after it, hence the
				// 2-unit advance.
				if (*(int*)((byte*)s.Buffer + s.Position * 2) == 3997779)
				{
					s.Position += 2u;
					if (hasS)
					{
						throw new XmlScanException(Error.MultipleAttributes, "S", s.Location);
					}
					result.m_S = s.ReadAttributeValue();
					hasS = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if (*(int*)((byte*)s.Buffer + s.Position * 2) == 3997780)
				{
					s.Position += 2u;
					if (hasT)
					{
						throw new XmlScanException(Error.MultipleAttributes, "T", s.Location);
					}
					result.m_T = s.ReadAttributeValue();
					hasT = true;
					continue;
				}
				s.CurrentAttribute = "BASE";
				if (*(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) == 65 && ((*(long*)((byte*)s.Buffer + s.Position * 2) - 19422129879580738L) | (uint)(*(ushort*)((byte*)s.Buffer + (s.Position + 4) * 2) - 61)) == 0L)
				{
					s.Position += 5u;
					if (hasBase)
					{
						throw new XmlScanException(Error.MultipleAttributes, "BASE", s.Location);
					}
					result.m_BASE = s.ReadAttributeValue();
					hasBase = true;
					continue;
				}
				s.CurrentAttribute = "BLUEPRINT-VALUE";
				// Four 64-bit reads cover 16 units: the 15-unit name and the unit after it.
				if (*(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) == 76 && ((*(long*)((byte*)s.Buffer + s.Position * 2) - 19422138470236226L) | *(long*)((byte*)s.Buffer + (s.Position + 4) * 2) - 21955361721417808L | *(long*)((byte*)s.Buffer + (s.Position + 8) * 2) - 18296242856329300L | *(long*)((byte*)s.Buffer + (s.Position + 12) * 2) - 17170269937664076L) == 0L)
				{
					s.Position += 16u;
					if (hasBlueprintValue)
					{
						throw new XmlScanException(Error.MultipleAttributes, "BLUEPRINT-VALUE", s.Location);
					}
					result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
					hasBlueprintValue = true;
					continue;
				}
				s.CurrentAttribute = "INDEX";
				// A 64-bit read covers the 4 units from Position, and a 32-bit read covers the
				// next 2; together they make the 6-unit advance.
				if (*(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) == 78 && ((*(long*)((byte*)s.Buffer + s.Position * 2) - 19422065455923273L) | (uint)(*(int*)((byte*)s.Buffer + (s.Position + 4) * 2) - 3997784)) == 0L)
				{
					s.Position += 6u;
					if (hasIndex)
					{
						throw new XmlScanException(Error.MultipleAttributes, "INDEX", s.Location);
					}
					result.m_INDEX = s.ReadAttributeValue();
					hasIndex = true;
				}
				else
				{
					if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62 || *(ushort*)((byte*)s.Buffer + s.Position * 2) == 47 && *(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) == 62)
					{
						break;
					}
					// Unrecognised attributes are skipped, not rejected.
					s.SkipAttribute();
				}
			}
			s.CurrentAttribute = null;
			// Missing DEST fails here, after all attributes have been read.
			if (!hasDest)
			{
				throw new XmlScanException(Error.MissingAttribute, "CONSUMED-SERVICE-INSTANCEPROVIDED-SERVICE-INSTANCE-REF", s.Location);
			}
			bScanEndTag = true;
			if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)
			{
				s.Position++;
			}
			else
			{
				// ScanValueStartTagEnd decides whether a text body follows; false means no body
				// and no closing tag to scan.
				bScanEndTag = s.ScanValueStartTagEnd();
			}
			if (bScanEndTag)
			{
				string text = s.ReadText();
				// The text is taken in two reads that are joined: ReadText, then ReadTextToEndTag.
				// The closing tag is left unread because bScanEndTag stays true, and the list
				// parsers above consume the closing tag in that case.
				result.m_Value = text + s.ReadTextToEndTag();
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return result;
		}
	}
}
