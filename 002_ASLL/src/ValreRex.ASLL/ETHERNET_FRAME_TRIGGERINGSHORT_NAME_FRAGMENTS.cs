/*
 * Holds the SHORT-NAME-FRAGMENT children of a SHORT-NAME-FRAGMENTS element and converts them to
 * and from XML. Writing emits the open tag, each non-null fragment through
 * SHORT_NAME_FRAGMENT.ToXml, then the close tag. Reading goes through FromXmlIntern, which checks
 * each child start tag character by character. SHORT_NAME_FRAGMENT.FromXmlIntern parses the child,
 * and this method then matches the child's end tag. Parsing stops at the first content that is not
 * such a child.
 */
using XmlObjectScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETHERNET_FRAME_TRIGGERINGSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;
using d.h;

namespace ValreRex.ASLL
{
	// ASLL class for XSD: URSchemaTypes/ETHERNET_FRAME_TRIGGERINGSHORT_NAME_FRAGMENTS
	public class ETHERNET_FRAME_TRIGGERINGSHORT_NAME_FRAGMENTS
	{
		#region Class Members
		// List containing all SHORT_NAME_FRAGMENT fields
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		#endregion
		#region Properties
		/// <summary>
		/// Stays null after parsing when no fragment is present. Null entries are skipped when
		/// writing.
		/// </summary>
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				m_SHORT_NAME_FRAGMENT = value;
			}
		}
		#endregion
		#region Serialization methods
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			oop.AssertThread();
			ToXmlIntern(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		#endregion
		#region Internal serialization methods
		internal void ToXmlIntern(XmlStreamWriter sbXml, string sTag)
		{
			// For the tag SHORT-NAME-FRAGMENTS (20 characters) the reserved estimate is 25. Each
			// fragment reserves its own space.
			uint size = 5 + ((uint) sTag.Length);
			sbXml.AddSize(size);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				for (int i = 0; i < m_SHORT_NAME_FRAGMENT.Count; i++)
				{
					if (m_SHORT_NAME_FRAGMENT[i] != null)
					{
						// Tag name and schema type name are the same string here.
						m_SHORT_NAME_FRAGMENT[i].ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT"/*SchemaType*/);
					}
				}
			}
			sbXml.Append("</");
			sbXml.Append(sTag);
			sbXml.Append('>');
		}
		#endregion
		#region FromXml methods
		public static ETHERNET_FRAME_TRIGGERINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			oop.AssertThread();
			using(XmlObjectScanner scanner = new XmlObjectScanner(sXml, "SHORT-NAME-FRAGMENTS"/*XmlTag*/, false))
			{
				bool ignore;
				return FromXmlIntern(scanner, out ignore);
			}
		}
		unsafe internal static ETHERNET_FRAME_TRIGGERINGSHORT_NAME_FRAGMENTS FromXmlIntern(XmlObjectScanner scanner, out bool bScanEndTag)
		{
			ETHERNET_FRAME_TRIGGERINGSHORT_NAME_FRAGMENTS @this = new ETHERNET_FRAME_TRIGGERINGSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// On '>' the start tag is closed and a body follows. Otherwise ScanToEndOfStartTag
			// reports whether one follows, and a false result returns an object with a null list.
			if ('>' == scanner.pcBuffer[scanner.iPos]) scanner.iPos++;
			else bScanEndTag = scanner.ScanToEndOfStartTag();
			if (bScanEndTag)
			{
				// The child tag is recorded at the next nesting level while the loop runs, and the
				// level is lowered again afterwards.
				scanner.iLevel++;
				scanner.pcTags[scanner.iLevel] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					scanner.SkipWhiteSpaces();
					// Twenty-one characters cover '<', the 19-character name and the position
					// tested by IsEndOfTagName(20). That test stops a longer tag name with the
					// same prefix from matching.
					scanner.EnsureElements(21);
					if (('<' == scanner.pcBuffer[scanner.iPos])
						&& ('S' == scanner.pcBuffer[scanner.iPos + 1])
						&& (('H' == scanner.pcBuffer[scanner.iPos + 2])
							&& ('O' == scanner.pcBuffer[scanner.iPos + 3])
							&& ('R' == scanner.pcBuffer[scanner.iPos + 4])
							&& ('T' == scanner.pcBuffer[scanner.iPos + 5])
							&& ('-' == scanner.pcBuffer[scanner.iPos + 6])
							&& ('N' == scanner.pcBuffer[scanner.iPos + 7])
							&& ('A' == scanner.pcBuffer[scanner.iPos + 8])
							&& ('M' == scanner.pcBuffer[scanner.iPos + 9])
							&& ('E' == scanner.pcBuffer[scanner.iPos + 10])
							&& ('-' == scanner.pcBuffer[scanner.iPos + 11])
							&& ('F' == scanner.pcBuffer[scanner.iPos + 12])
							&& ('R' == scanner.pcBuffer[scanner.iPos + 13])
							&& ('A' == scanner.pcBuffer[scanner.iPos + 14])
							&& ('G' == scanner.pcBuffer[scanner.iPos + 15])
							&& ('M' == scanner.pcBuffer[scanner.iPos + 16])
							&& ('E' == scanner.pcBuffer[scanner.iPos + 17])
							&& ('N' == scanner.pcBuffer[scanner.iPos + 18])
							&& ('T' == scanner.pcBuffer[scanner.iPos + 19]))
						&& scanner.IsEndOfTagName(20))
					{
						scanner.iPos += 20;
						if (@this.m_SHORT_NAME_FRAGMENT == null)
							@this.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						bool scanEnd;
						// The type is fully qualified because, inside this class, the simple name
						// SHORT_NAME_FRAGMENT refers to the list property.
						@this.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlIntern(scanner, out scanEnd));
						// When the child had a body, '</SHORT-NAME-FRAGMENT' (21 characters) and
						// the following '>' are consumed here. Any other text goes to
						// MissingEndTag.
						if (scanEnd)
						{
							scanner.EnsureElements(22);
							if ('<' != scanner.pcBuffer[scanner.iPos]
								|| ('/' != scanner.pcBuffer[scanner.iPos + 1])
								|| (('S' != scanner.pcBuffer[scanner.iPos + 2])
									|| ('H' != scanner.pcBuffer[scanner.iPos + 3])
									|| ('O' != scanner.pcBuffer[scanner.iPos + 4])
									|| ('R' != scanner.pcBuffer[scanner.iPos + 5])
									|| ('T' != scanner.pcBuffer[scanner.iPos + 6])
									|| ('-' != scanner.pcBuffer[scanner.iPos + 7])
									|| ('N' != scanner.pcBuffer[scanner.iPos + 8])
									|| ('A' != scanner.pcBuffer[scanner.iPos + 9])
									|| ('M' != scanner.pcBuffer[scanner.iPos + 10])
									|| ('E' != scanner.pcBuffer[scanner.iPos + 11])
									|| ('-' != scanner.pcBuffer[scanner.iPos + 12])
									|| ('F' != scanner.pcBuffer[scanner.iPos + 13])
									|| ('R' != scanner.pcBuffer[scanner.iPos + 14])
									|| ('A' != scanner.pcBuffer[scanner.iPos + 15])
									|| ('G' != scanner.pcBuffer[scanner.iPos + 16])
									|| ('M' != scanner.pcBuffer[scanner.iPos + 17])
									|| ('E' != scanner.pcBuffer[scanner.iPos + 18])
									|| ('N' != scanner.pcBuffer[scanner.iPos + 19])
									|| ('T' != scanner.pcBuffer[scanner.iPos + 20])))
							{
								scanner.MissingEndTag("SHORT-NAME-FRAGMENT");
							}
							scanner.iPos += 21;
							if ('>' == scanner.pcBuffer[scanner.iPos]) scanner.iPos++;
							else scanner.ThrowErrorExpectedClosingBracket();
						}
					}
					else break;
				}
				// Shrinks the list's capacity to its count once all children are read.
				if (@this.m_SHORT_NAME_FRAGMENT != null)
					@this.m_SHORT_NAME_FRAGMENT.TrimExcess();
				// Restores the nesting level raised before the loop, so the caller sees the
				// scanner as it left it.
				scanner.iLevel--;
				scanner.SkipWhiteSpaces();
			}
			else
			{
				scanner.SkipWhiteSpaces();
			}
			return @this;
		}
		#endregion
	}
}
