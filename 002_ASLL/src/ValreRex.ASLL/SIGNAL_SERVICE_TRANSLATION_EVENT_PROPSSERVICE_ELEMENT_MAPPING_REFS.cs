/*
 * Serializes and parses a container element whose only content is a list of
 * SERVICE-ELEMENT-MAPPING-REF child elements. ToXml writes the open tag, then each non-null child
 * through the child type's ToXml, then the end tag. FromXml shares one scanner cursor with the
 * child parser. After the container's start tag it pushes the child tag name on the scanner's tag
 * stack and reads children until the next text is not a child start tag. It then pops the stack.
 * The child type's Matches and FromXml do the per-element work.
 */
using StringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSERVICE_ELEMENT_MAPPING_REFS;
using ValreRex.Xml.Helper;
using System.Collections.Generic;


namespace ValreRex.ASLL
{
	public class SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSERVICE_ELEMENT_MAPPING_REFS
	{
		/// <summary>
		/// Stays null until the first child is parsed or a caller sets it; ToXmlPrivate writes no
		/// children while it is null and skips null entries.
		/// </summary>
		protected List<SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSERVICE_ELEMENT_MAPPING_REFSSERVICE_ELEMENT_MAPPING_REF> m_SERVICE_ELEMENT_MAPPING_REF;
		public List<SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSERVICE_ELEMENT_MAPPING_REFSSERVICE_ELEMENT_MAPPING_REF> SERVICE_ELEMENT_MAPPING_REF { get { return m_SERVICE_ELEMENT_MAPPING_REF; } set { m_SERVICE_ELEMENT_MAPPING_REF = value; } }

		#region ToXml
		public void ToXml ( XmlStreamWriter sbXml, string sTag )
		{
			CellCycleHelpers.DoCellCycleWork();
			ToXmlPrivate(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void ToXmlPrivate ( XmlStreamWriter sbXml, string sTag )
		{
			// Reserves room only for the open tag written next; each child reserves its own space
			// through its own EnsureCapacity call.
			int iLen = 5 /*"<tag>".Length*/ + sTag.Length;
			sbXml.EnsureCapacity(iLen);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (m_SERVICE_ELEMENT_MAPPING_REF != null)
				foreach (SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSERVICE_ELEMENT_MAPPING_REFSSERVICE_ELEMENT_MAPPING_REF m in m_SERVICE_ELEMENT_MAPPING_REF)
					if (m != null)
						m.ToXml(sbXml, "SERVICE-ELEMENT-MAPPING-REF", "SIGNAL-SERVICE-TRANSLATION-EVENT-PROPSSERVICE-ELEMENT-MAPPING-REFSSERVICE-ELEMENT-MAPPING-REF");
			sbXml.WriteEndTag(sTag);
		}
		#endregion

		/// <summary>
		/// Parses xml text to create a <see cref="SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSERVICE_ELEMENT_MAPPING_REFS"/> instance.
		/// </summary>
		/// <param name="sXml">The xml text to scan.</param>
		/// <returns>The created <see cref="SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSERVICE_ELEMENT_MAPPING_REFS"/> instance.</returns>
		public unsafe static SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSERVICE_ELEMENT_MAPPING_REFS FromXml ( string sXml )
		{
			CellCycleHelpers.DoCellCycleWork();
			using (StringScanner s = new StringScanner(sXml, "SERVICE-ELEMENT-MAPPING-REFS", false))
			{
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}

		
		#region FromXml
		internal unsafe static SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSERVICE_ELEMENT_MAPPING_REFS FromXml ( StringScanner s, out bool bScanEndTag )
		{
			SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSERVICE_ELEMENT_MAPPING_REFS p = new SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSERVICE_ELEMENT_MAPPING_REFS();
			bScanEndTag = true;
			// A start tag that already ends at '>' is stepped over; otherwise ScanEndTagComplex
			// decides whether content follows, and when it returns false no children are read and
			// the list stays null.
			if (s.m_pText[s.m_Cursor] == '>')
			{
				s.m_Cursor += 1;
			}
			else
				bScanEndTag = s.ScanEndTagComplex();
			if (bScanEndTag)
			{
				// The pushed name stays on the scanner's stack while the children are parsed and
				// is popped after the loop.
				s.m_iComplexTypeTagStackCursor += 1;
				s.m_aComplexTypeTagStack[s.m_iComplexTypeTagStackCursor] = "SERVICE-ELEMENT-MAPPING-REF";
				for (; ; )
				{
					s.SkipWhiteSpace();
					// Asks for one character beyond the 28-character start token before it is
					// matched.
					s.AssertLength(29);
					if (SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSERVICE_ELEMENT_MAPPING_REFSSERVICE_ELEMENT_MAPPING_REF.Matches(s, "<SERVICE-ELEMENT-MAPPING-REF") && s.ValidateOptStart(28))
					{
						// Moves past "<SERVICE-ELEMENT-MAPPING-REF" (28 characters) onto its
						// attributes, which the child FromXml reads.
						s.m_Cursor += 28;
						if (p.m_SERVICE_ELEMENT_MAPPING_REF == null)
							p.m_SERVICE_ELEMENT_MAPPING_REF = new List<SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSERVICE_ELEMENT_MAPPING_REFSSERVICE_ELEMENT_MAPPING_REF>();
						bool __bScan;
						p.m_SERVICE_ELEMENT_MAPPING_REF.Add(SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSERVICE_ELEMENT_MAPPING_REFSSERVICE_ELEMENT_MAPPING_REF.FromXml(s, out __bScan));
						// True means the child had content and its end tag still has to be
						// consumed here; "</SERVICE-ELEMENT-MAPPING-REF" is 29 characters, so 30
						// are asserted and the cursor moves 29 before the '>' check.
						if (__bScan)
						{
							s.AssertLength(30);
							if (!SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSERVICE_ELEMENT_MAPPING_REFSSERVICE_ELEMENT_MAPPING_REF.Matches(s, "</SERVICE-ELEMENT-MAPPING-REF"))
								s.ThrowXmlScanExceptionForInvalidNestedTag("SERVICE-ELEMENT-MAPPING-REF");
							s.m_Cursor += 29;
							if (s.m_pText[s.m_Cursor] == '>')
							{
								s.m_Cursor += 1;
							}
							else
								s.ScanCloseTag();
						}
					}
					else
						break;
				}
				// Shrinks the list capacity to its count once no more children can be added.
				if (p.m_SERVICE_ELEMENT_MAPPING_REF != null)
					p.m_SERVICE_ELEMENT_MAPPING_REF.TrimExcess();
				s.m_iComplexTypeTagStackCursor -= 1;
				s.SkipWhiteSpace();
			}
			else
				s.SkipWhiteSpace();
			return p;
		}
		#endregion
	}
}
