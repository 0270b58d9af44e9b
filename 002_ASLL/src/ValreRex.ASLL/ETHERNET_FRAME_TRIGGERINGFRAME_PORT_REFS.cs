/*
 * Converts a FRAME-PORT-REFS element to and from a list of FRAME_PORT_REF child objects. Writing
 * emits the open tag, then each non-null child through the child's own ToXml, then the close tag.
 * Reading goes through FromXmlIntern. It matches each child start tag character by character and
 * lets the child type parse its attributes and text. It then consumes the child's end tag itself.
 */
using XmlObjectScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETHERNET_FRAME_TRIGGERINGFRAME_PORT_REFS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;
using d.h;

namespace ValreRex.ASLL
{
	// ASLL class for XSD: URSchemaTypes/ETHERNET_FRAME_TRIGGERINGFRAME_PORT_REFS
	public class ETHERNET_FRAME_TRIGGERINGFRAME_PORT_REFS
	{
		#region Class Members
		// List containing all FRAME_PORT_REF fields
		protected List<ETHERNET_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF> m_FRAME_PORT_REF;
		#endregion
		#region Properties
		/// <summary>
		/// The list stays null after parsing when no child is present. Writing an empty or null
		/// list gives an element with no children, and null entries are skipped.
		/// </summary>
		public List<ETHERNET_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF> FRAME_PORT_REF
		{
			get
			{
				return m_FRAME_PORT_REF;
			}
			set
			{
				m_FRAME_PORT_REF = value;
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
			// Reserves an estimate based on the tag length before writing. For FRAME-PORT-REFS (15
			// characters) this is 20. Each child reserves its own space when written.
			uint size = 5 + ((uint) sTag.Length);
			sbXml.AddSize(size);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_FRAME_PORT_REF != null)
			{
				for (int i = 0; i < m_FRAME_PORT_REF.Count; i++)
				{
					if (m_FRAME_PORT_REF[i] != null)
					{
						// The child's schema type name is passed, so the child sees it equals its
						// own type and writes no xsi:type attribute.
						m_FRAME_PORT_REF[i].ToXml(sbXml, "FRAME-PORT-REF", "ETHERNET-FRAME-TRIGGERINGFRAME-PORT-REFSFRAME-PORT-REF"/*SchemaType*/);
					}
				}
			}
			sbXml.Append("</");
			sbXml.Append(sTag);
			sbXml.Append('>');
		}
		#endregion
		#region FromXml methods
		public static ETHERNET_FRAME_TRIGGERINGFRAME_PORT_REFS FromXml(string sXml)
		{
			oop.AssertThread();
			using(XmlObjectScanner scanner = new XmlObjectScanner(sXml, "FRAME-PORT-REFS"/*XmlTag*/, false))
			{
				bool ignore;
				return FromXmlIntern(scanner, out ignore);
			}
		}
		/// <summary>
		/// Expects the scanner just past this element's tag name. bScanEndTag tells the caller
		/// whether a body was read, and so whether an end tag must follow.
		/// </summary>
		unsafe internal static ETHERNET_FRAME_TRIGGERINGFRAME_PORT_REFS FromXmlIntern(XmlObjectScanner scanner, out bool bScanEndTag)
		{
			ETHERNET_FRAME_TRIGGERINGFRAME_PORT_REFS @this = new ETHERNET_FRAME_TRIGGERINGFRAME_PORT_REFS();
			bScanEndTag = true;
			// A '>' here means a body follows. Otherwise ScanToEndOfStartTag reads the rest of the
			// start tag and reports whether there is one; when there is not, no children are read.
			if ('>' == scanner.pcBuffer[scanner.iPos]) scanner.iPos++;
			else bScanEndTag = scanner.ScanToEndOfStartTag();
			if (bScanEndTag)
			{
				// Records the expected child tag one level deeper. The level is lowered again
				// after the loop.
				scanner.iLevel++;
				scanner.pcTags[scanner.iLevel] = "FRAME-PORT-REF";
				// Any content that is not a FRAME-PORT-REF start tag ends the loop. That content,
				// including this element's own end tag, is left for the caller.
				while (true)
				{
					scanner.SkipWhiteSpaces();
					// Sixteen characters cover the lookahead: '<', the 14-character name, and the
					// position tested by IsEndOfTagName(15), which stops a longer tag name with
					// the same prefix from matching.
					scanner.EnsureElements(16);
					if (('<' == scanner.pcBuffer[scanner.iPos])
						&& ('F' == scanner.pcBuffer[scanner.iPos + 1])
						&& (('R' == scanner.pcBuffer[scanner.iPos + 2])
							&& ('A' == scanner.pcBuffer[scanner.iPos + 3])
							&& ('M' == scanner.pcBuffer[scanner.iPos + 4])
							&& ('E' == scanner.pcBuffer[scanner.iPos + 5])
							&& ('-' == scanner.pcBuffer[scanner.iPos + 6])
							&& ('P' == scanner.pcBuffer[scanner.iPos + 7])
							&& ('O' == scanner.pcBuffer[scanner.iPos + 8])
							&& ('R' == scanner.pcBuffer[scanner.iPos + 9])
							&& ('T' == scanner.pcBuffer[scanner.iPos + 10])
							&& ('-' == scanner.pcBuffer[scanner.iPos + 11])
							&& ('R' == scanner.pcBuffer[scanner.iPos + 12])
							&& ('E' == scanner.pcBuffer[scanner.iPos + 13])
							&& ('F' == scanner.pcBuffer[scanner.iPos + 14]))
						&& scanner.IsEndOfTagName(15))
					{
						scanner.iPos += 15;
						if (@this.m_FRAME_PORT_REF == null)
							@this.m_FRAME_PORT_REF = new List<ETHERNET_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF>();
						bool scanEnd;
						@this.m_FRAME_PORT_REF.Add(ETHERNET_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF.FromXmlIntern(scanner, out scanEnd));
						// The child stops before its end tag, so it is consumed here.
						// '</FRAME-PORT-REF' takes 16 characters and '>' the seventeenth, hence
						// EnsureElements(17).
						if (scanEnd)
						{
							scanner.EnsureElements(17);
							if ('<' != scanner.pcBuffer[scanner.iPos]
								|| ('/' != scanner.pcBuffer[scanner.iPos + 1])
								|| (('F' != scanner.pcBuffer[scanner.iPos + 2])
									|| ('R' != scanner.pcBuffer[scanner.iPos + 3])
									|| ('A' != scanner.pcBuffer[scanner.iPos + 4])
									|| ('M' != scanner.pcBuffer[scanner.iPos + 5])
									|| ('E' != scanner.pcBuffer[scanner.iPos + 6])
									|| ('-' != scanner.pcBuffer[scanner.iPos + 7])
									|| ('P' != scanner.pcBuffer[scanner.iPos + 8])
									|| ('O' != scanner.pcBuffer[scanner.iPos + 9])
									|| ('R' != scanner.pcBuffer[scanner.iPos + 10])
									|| ('T' != scanner.pcBuffer[scanner.iPos + 11])
									|| ('-' != scanner.pcBuffer[scanner.iPos + 12])
									|| ('R' != scanner.pcBuffer[scanner.iPos + 13])
									|| ('E' != scanner.pcBuffer[scanner.iPos + 14])
									|| ('F' != scanner.pcBuffer[scanner.iPos + 15])))
							{
								scanner.MissingEndTag("FRAME-PORT-REF");
							}
							scanner.iPos += 16;
							if ('>' == scanner.pcBuffer[scanner.iPos]) scanner.iPos++;
							else scanner.ThrowErrorExpectedClosingBracket();
						}
					}
					else break;
				}
				if (@this.m_FRAME_PORT_REF != null)
					@this.m_FRAME_PORT_REF.TrimExcess();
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
