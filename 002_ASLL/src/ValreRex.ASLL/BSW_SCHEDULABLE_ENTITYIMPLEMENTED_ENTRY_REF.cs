/*
 * Reads and writes one XML reference element that carries an enum attribute DEST, the optional
 * string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and a text value. ToXml and FromXml
 * first call RuntimeCheck.Verify and then hand off to WriteElement and ParseElement. ParseElement
 * works directly on the scanner's UTF-16 buffer at its current Position. It matches attributes in
 * any order until the start tag closes, rejects repeats and requires DEST. It then reads the text
 * up to the end tag unless the element closed itself.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_SCHEDULABLE_ENTITYIMPLEMENTED_ENTRY_REF;
using System;
using ValreRex.Xml.Helper;

using ValreRex.ASLL;
namespace ValreRex.ASLL
{
	public partial class BSW_SCHEDULABLE_ENTITYIMPLEMENTED_ENTRY_REF : ARRefBase
	{
		/// <summary>
		/// DEST is the only attribute ParseElement insists on: if no DEST is seen before the start
		/// tag closes, it throws REQUIRED_ATTRIBUTE_MISSING.
		/// </summary>
		protected BSW_MODULE_ENTRY__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Holds the element's text content: null is written as an empty body, and ParseElement
		/// leaves it null when the element closes itself.
		/// </summary>
		protected string m_Value;
		public BSW_MODULE_ENTRY__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
		public string Value { get => m_Value; set => m_Value = value; }
		//
		// <IMPLEMENTED-ENTRY-REF>
		//
		public override unsafe void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeCheck.Verify();
			WriteElement(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal unsafe void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves writer capacity in one call using fixed counts plus 8 per character of each
			// non-null attribute, so a tag of 21 characters with every attribute null reserves
			// 5+21+8+16+5+5+8+19+9+43+12 = 151.
			int length = 5 + sTag.Length + 8 + 16 + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 8 + ((m_BASE == null) ? 0 : (m_BASE.Length * 8)) + 19 + ((m_BLUEPRINT_VALUE == null) ? 0 : (m_BLUEPRINT_VALUE.Length * 8)) + 9 + ((m_INDEX == null) ? 0 : (m_INDEX.Length * 8)) + 43 + 12;
			sbXml.Ensure((uint)length);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The concrete type is added as xsi:type only when the caller's declared type differs,
			// so passing this type's own name omits it.
			if (sType != "BSW-SCHEDULABLE-ENTITYIMPLEMENTED-ENTRY-REF")
			{
				sbXml.Append(" xsi:type=\"BSW-SCHEDULABLE-ENTITYIMPLEMENTED-ENTRY-REF\"");
			}
			sbXml.Append(" DEST=\"");
			if ((int)m_DEST < 1)
			{
				sbXml.AppendRaw(EnumNames.BswModuleEntrySubtypes[(int)m_DEST]);
			}
			sbXml.Append('\"');
			// Each optional attribute is written, escaped, only when its field is non-null; an
			// empty string still produces the attribute with an empty value.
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
			// A null Value still yields an open tag directly followed by the end tag from
			// AppendEndTag.
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}
		public static unsafe BSW_SCHEDULABLE_ENTITYIMPLEMENTED_ENTRY_REF FromXml(string sXml)
		{
			RuntimeCheck.Verify();
			// The using block disposes the scanner after parsing, and the end-tag flag is dropped
			// because no enclosing parser needs it.
			using (XmlScanner parser = new XmlScanner(sXml, "IMPLEMENTED-ENTRY-REF", false))
			{
				bool bScanEndTag;
				return ParseElement(parser, out bScanEndTag);
			}
		}
		internal static unsafe BSW_SCHEDULABLE_ENTITYIMPLEMENTED_ENTRY_REF ParseElement(XmlScanner parser, out bool bScanEndTag)
		{
			BSW_SCHEDULABLE_ENTITYIMPLEMENTED_ENTRY_REF bSW_SCHEDULABLE_ENTITYIMPLEMENTED_ENTRY_REF = new BSW_SCHEDULABLE_ENTITYIMPLEMENTED_ENTRY_REF();
			// flag through flag6 record, in order, whether DEST, S, T, BASE, BLUEPRINT-VALUE and
			// INDEX have already been read, so a repeat throws ATTRIBUTE_OCCURRENCEIS_INVALID.
			bool flag = false;
			bool flag2 = false;
			bool flag3 = false;
			bool flag4 = false;
			bool flag5 = false;
			bool flag6 = false;
			while (true)
			{
				parser.SkipSpacesAndComments();
				// The widest test below reads 16 UTF-16 characters from Position, so 16 are
				// requested before any test runs.
				parser.Ensure(16u);
				parser.CurrentAttribute = "DEST";
				// Each test reads the buffer as 2 bytes per character in 16, 32 or 64-bit chunks
				// and XORs each chunk with a fixed value. The results are OR-ed so one zero check
				// decides the match, after a cheap single-character check. On a match Position
				// skips the matched characters, here 5.
				if (*(ushort*)((long)parser.Buffer + (long)((parser.Position + 1) * 2L)) == 69 && ((*(long*)((long)parser.Buffer + (long)((ulong)parser.Position * 2uL)) ^ 23644254530502724L) | (*(ushort*)((long)parser.Buffer + (long)((parser.Position + 4u) * 2uL)) ^ 61)) == 0L)
				{
					parser.Position += 5u;
					if (flag)
					{
						throw new XmlScanException(Error.ATTRIBUTE_OCCURRENCEIS_INVALID, "DEST", parser.Location);
					}
					// ReadEnum looks the attribute text up in EnumNames.BswModuleEntrySubtypes and
					// the resulting index is cast to the enum.
					bSW_SCHEDULABLE_ENTITYIMPLEMENTED_ENTRY_REF.m_DEST = (BSW_MODULE_ENTRY__SUBTYPES_ENUM)parser.ReadEnum(EnumNames.BswModuleEntrySubtypes);
					flag = true;
					continue;
				}
				parser.CurrentAttribute = "S";
				if (*(uint*)((long)parser.Buffer + (long)(parser.Position * 2uL)) == 3997779)
				{
					parser.Position += 2u;
					if (flag2)
					{
						throw new XmlScanException(Error.ATTRIBUTE_OCCURRENCEIS_INVALID, "S", parser.Location);
					}
					bSW_SCHEDULABLE_ENTITYIMPLEMENTED_ENTRY_REF.m_S = parser.ReadAttributeValue();
					flag2 = true;
					continue;
				}
				parser.CurrentAttribute = "T";
				if (*(uint*)((long)parser.Buffer + (long)(parser.Position * 2uL)) == 3997780)
				{
					parser.Position += 2u;
					if (flag3)
					{
						throw new XmlScanException(Error.ATTRIBUTE_OCCURRENCEIS_INVALID, "T", parser.Location);
					}
					bSW_SCHEDULABLE_ENTITYIMPLEMENTED_ENTRY_REF.m_T = parser.ReadAttributeValue();
					flag3 = true;
					continue;
				}
				parser.CurrentAttribute = "BASE";
				if (*(ushort*)((long)parser.Buffer + (long)((parser.Position + 1) * 2L)) == 65 && ((*(long*)((long)parser.Buffer + (long)((ulong)parser.Position * 2uL)) ^ 19422129879580738L) | (*(ushort*)((long)parser.Buffer + (long)((uint)(parser.Position + 4) * 2L)) ^ 61)) == 0L)
				{
					parser.Position += 5u;
					if (flag4)
					{
						throw new XmlScanException(Error.ATTRIBUTE_OCCURRENCEIS_INVALID, "BASE", parser.Location);
					}
					bSW_SCHEDULABLE_ENTITYIMPLEMENTED_ENTRY_REF.m_BASE = parser.ReadAttributeValue();
					flag4 = true;
					continue;
				}
				parser.CurrentAttribute = "BLUEPRINT-VALUE";
				// This test spans 16 characters in four 64-bit reads, the case that sets the size
				// of the earlier Ensure call.
				if (*(ushort*)((long)parser.Buffer + (long)((parser.Position + 1) * 2L)) == 76 && (((*(long*)((long)parser.Buffer + (long)((ulong)parser.Position * 2uL)) ^ 19422138470236226L) | (*(long*)((long)parser.Buffer + (long)((parser.Position + 4) * 2L)) ^ 21955361721417808L) | (*(long*)((long)parser.Buffer + (long)((uint)(parser.Position + 8) * 2L)) ^ 18296242856329300L) | (*(long*)((long)parser.Buffer + (long)((uint)(parser.Position + 12) * 2L)) ^ 17170269937664076L)) == 0L))
				{
					parser.Position += 16u;
					if (flag5)
					{
						throw new XmlScanException(Error.ATTRIBUTE_OCCURRENCEIS_INVALID, "BLUEPRINT-VALUE", parser.Location);
					}
					bSW_SCHEDULABLE_ENTITYIMPLEMENTED_ENTRY_REF.m_BLUEPRINT_VALUE = parser.ReadAttributeValue();
					flag5 = true;
					continue;
				}
				parser.CurrentAttribute = "INDEX";
				if (*(ushort*)((long)parser.Buffer + (long)((parser.Position + 1) * 2L)) == 78 && (((*(long*)((long)parser.Buffer + (long)((ulong)parser.Position * 2uL)) ^ 19422065455923273L) | (*(uint*)((long)parser.Buffer + (long)((parser.Position + 4) * 2L)) ^ 3997784)) == 0L))
				{
					parser.Position += 6u;
					if (flag6)
					{
						throw new XmlScanException(Error.ATTRIBUTE_OCCURRENCEIS_INVALID, "INDEX", parser.Location);
					}
					bSW_SCHEDULABLE_ENTITYIMPLEMENTED_ENTRY_REF.m_INDEX = parser.ReadAttributeValue();
					flag6 = true;
					continue;
				}
				// The loop stops at either of two closing sequences without consuming them;
				// anything else unmatched is passed to SkipAttribute, so unknown attributes are
				// ignored.
				if (*(ushort*)((long)parser.Buffer + (long)(parser.Position * 2uL)) == 62)
				{
					break;
				}
				if (*(ushort*)((long)parser.Buffer + (long)(parser.Position * 2uL)) == 47 && *(ushort*)((long)parser.Buffer + (long)((parser.Position + 1) * 2L)) == 62)
				{
					break;
				}
				parser.SkipAttribute();
			}
			parser.CurrentAttribute = null;
			// DEST is checked only after the loop, which is why attribute order does not matter.
			if (!flag)
			{
				throw new XmlScanException(Error.REQUIRED_ATTRIBUTE_MISSING, "BSW-SCHEDULABLE-ENTITYIMPLEMENTED-ENTRY-REF", parser.Location);
			}
			bScanEndTag = true;
			// A single closing character is consumed here, and any other form goes to
			// CloseStartTag; a false result means no content and no end tag follow, so Value stays
			// null.
			if (*(ushort*)((long)parser.Buffer + (long)(parser.Position * 2uL)) == 62)
			{
				parser.Position++;
			}
			else
			{
				bScanEndTag = parser.CloseStartTag();
			}
			if (bScanEndTag)
			{
				// The text comes from two calls joined together: ReadText and then
				// ReadTextToEndTag.
				string tag = parser.ReadText();
				bSW_SCHEDULABLE_ENTITYIMPLEMENTED_ENTRY_REF.m_Value = tag + parser.ReadTextToEndTag();
				parser.SkipSpacesAndComments();
			}
			else
			{
				parser.SkipSpacesAndComments();
			}
			return bSW_SCHEDULABLE_ENTITYIMPLEMENTED_ENTRY_REF;
		}
	}
}
