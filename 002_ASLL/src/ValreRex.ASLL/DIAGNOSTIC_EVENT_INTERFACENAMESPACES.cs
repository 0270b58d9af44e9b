/*
 * Converts a list of SYMBOL_PROPS elements to and from XML. Writing emits the caller's tag, then
 * each non-null item as a SYMBOL-PROPS child, and closes the tag. Reading uses a scanner on a
 * NAMESPACES tag and collects consecutive SYMBOL-PROPS children, leaving the list null when there
 * are none.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_INTERFACENAMESPACES;
namespace ValreRex.ASLL
{
	using System.Collections.Generic;
	using ValreRex.Xml.Helper;
	using System.Diagnostics;

	public partial class DIAGNOSTIC_EVENT_INTERFACENAMESPACES
	{
		protected System.Collections.Generic.List<SYMBOL_PROPS> m_SYMBOL_PROPS;

		public System.Collections.Generic.List<SYMBOL_PROPS> SYMBOL_PROPS
		{
			get { return m_SYMBOL_PROPS; }
			set { m_SYMBOL_PROPS = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXmlEx(sbXml, sTag);
			sbXml.Append("\r\n");
		}

		public static DIAGNOSTIC_EVENT_INTERFACENAMESPACES FromXml(string sXml)
		{
			using (global::Native.XmlStreamScanner p = new global::Native.XmlStreamScanner(sXml, "NAMESPACES", false))
			{
				bool bScanEndTag;
				DIAGNOSTIC_EVENT_INTERFACENAMESPACES asll = FromXmlEx(p, out bScanEndTag);
				return asll;
			}
		}

		internal void ToXmlEx(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the '<', the tag name and ">\r\n"; for "NAMESPACES" (10 chars)
			// that is 15 bytes.
			uint uiBytes = (uint)(5 + sTag.Length);
				sbXml.EnsureCapacityForInsert(uiBytes);

			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append(">\r\n");
			if (m_SYMBOL_PROPS != null)
			{
				foreach (SYMBOL_PROPS subElement in m_SYMBOL_PROPS)
				{
					if (subElement != null)
						subElement.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
				}
			}

			sbXml.FinishTag(sTag);
		}

		internal static DIAGNOSTIC_EVENT_INTERFACENAMESPACES FromXmlEx(global::Native.XmlStreamScanner p, out bool bScanEndTag)
		{
			DIAGNOSTIC_EVENT_INTERFACENAMESPACES asll = new DIAGNOSTIC_EVENT_INTERFACENAMESPACES();
			bScanEndTag = true;

			unsafe
			{
				// A '>' right here means the start tag has no attributes; otherwise ScanStartOfTag
				// decides whether child content and an end tag follow.
				if (p.usApproximateString[p.uiOffset] == '>')
					p.uiOffset++;
				else
					bScanEndTag = p.ScanStartOfTag();

				if (bScanEndTag)
				{	// Process subelements until we get an EndTag
					p.PushTag("SYMBOL-PROPS");

					while (true)
					{	// Skip over whitespace
						p.SkipWhitespace();

						// Makes sure the 13-char "<SYMBOL-PROPS" prefix plus one more char is
						// buffered before comparing.
						p.EnsureAvailableBytesPlusOne(14);

						if ( 0 == Common.MemCmp(p.usApproximateString, p.uiOffset, "<SYMBOL-PROPS", 13) )
						{
							p.uiOffset += (13);

							// The list is created lazily, so it stays null when no child is found.
							if (asll.m_SYMBOL_PROPS == null)
								asll.m_SYMBOL_PROPS = new System.Collections.Generic.List<SYMBOL_PROPS>();

							bool bFlsubElementScanEndTag;
							asll.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.FromXmlEx(p, out bFlsubElementScanEndTag));
							// The child parser reports whether a separate closing tag still has to
							// be consumed.
							if (bFlsubElementScanEndTag)
							{	// If we have </SYMBOL-PROPS> ---
								p.EnsureAvailableBytesPlusOne(15);

								if ( 0 != Common.MemCmp(p.usApproximateString, p.uiOffset, "</SYMBOL-PROPS", 14) )
									p.Expected("SYMBOL-PROPS");

								p.uiOffset += 14;
								if (p.usApproximateString[p.uiOffset] == '>')
									p.uiOffset++;
								else
									p.ScanEndOfTag();
							}
							continue;
						}

						// Any other content ends the child list.
						break;
					}	// End while loop

					if (asll.m_SYMBOL_PROPS != null)
						asll.m_SYMBOL_PROPS.TrimExcess();

					// Matches the PushTag made before the loop.
					p.PopTag();

					// Scan ahead to find our matching endtag.
					p.ScanToEndTag();

				}
				else
				{
					// Scan ahead to find our matching endtag.
					p.ScanToEndTagWithPrecedingWhitespace();

				}

			}	// End unsafe code (just so we can query on a char array)
			return asll;
		}	// End method
	}	// End class
}	// End namespace
