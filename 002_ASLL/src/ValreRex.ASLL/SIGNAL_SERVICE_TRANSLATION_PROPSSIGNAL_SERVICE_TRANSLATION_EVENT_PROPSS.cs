/*
 * Converts a list of event-props child elements to XML text and back. ToXml writes an opening tag,
 * each non-null child through the child's own ToXml, a closing tag and then a line break. FromXml
 * wraps a string in a reader and calls the internal parser. The parser walks that reader's
 * character buffer through its shared cursor, depth counter and tag stack, and hands each matched
 * child element to the child type's parser. The internal parser expects the cursor to sit just
 * after this element's name.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SIGNAL_SERVICE_TRANSLATION_PROPSSIGNAL_SERVICE_TRANSLATION_EVENT_PROPSS;
using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
	public partial class SIGNAL_SERVICE_TRANSLATION_PROPSSIGNAL_SERVICE_TRANSLATION_EVENT_PROPSS
	{
		/// <summary>
		/// Stays null until the first child is parsed; when null, ToXml writes an element with no
		/// children.
		/// </summary>
		protected List<SIGNAL_SERVICE_TRANSLATION_EVENT_PROPS> m_SIGNAL_SERVICE_TRANSLATION_EVENT_PROPS;
		public List<SIGNAL_SERVICE_TRANSLATION_EVENT_PROPS> SIGNAL_SERVICE_TRANSLATION_EVENT_PROPS { get { return m_SIGNAL_SERVICE_TRANSLATION_EVENT_PROPS; } set { m_SIGNAL_SERVICE_TRANSLATION_EVENT_PROPS = value; } }

		
		public void ToXml(XmlStreamWriter sbXml, String sTag)
		{
			ToXml_A4u7T7YhD1XGGsXxKyZ2390QIHHE80G5n15327va3z9(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void ToXml_A4u7T7YhD1XGGsXxKyZ2390QIHHE80G5n15327va3z9(XmlStreamWriter sbXml, String sTag)
		{
			// Capacity is reserved ahead of the appends, so a 10-character tag requests 15.
			int iTrimLen = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)iTrimLen);
	
			sbXml.Append ('<');
			sbXml.Append (sTag);
			sbXml.Append ('>', '\r', '\n');
	
			if (m_SIGNAL_SERVICE_TRANSLATION_EVENT_PROPS != null)
			{
				foreach (SIGNAL_SERVICE_TRANSLATION_EVENT_PROPS e in m_SIGNAL_SERVICE_TRANSLATION_EVENT_PROPS)
				{
					// Null entries are skipped and leave nothing in the output.
					if (e != null)
						e.ToXml(sbXml,"SIGNAL-SERVICE-TRANSLATION-EVENT-PROPS", "SIGNAL-SERVICE-TRANSLATION-EVENT-PROPS");
				}
			}
	
			sbXml.AppendEndTag(sTag);
		}

		public static SIGNAL_SERVICE_TRANSLATION_PROPSSIGNAL_SERVICE_TRANSLATION_EVENT_PROPSS FromXml(String sXml)
		{
			
			using (XmlStreamReader sbXml = new XmlStreamReader(sXml, "SIGNAL-SERVICE-TRANSLATION-EVENT-PROPSS", false))
			{
				bool bIrrelevant;
				return FromXml_A4u7T7YhD1XGGsXxKyZ2390QIHHE80G5n15327va3z9(sbXml, out bIrrelevant);
			}
		}

		internal unsafe static SIGNAL_SERVICE_TRANSLATION_PROPSSIGNAL_SERVICE_TRANSLATION_EVENT_PROPSS FromXml_A4u7T7YhD1XGGsXxKyZ2390QIHHE80G5n15327va3z9(XmlStreamReader sbXml, out bool bScanEndTag)
		{
			SIGNAL_SERVICE_TRANSLATION_PROPSSIGNAL_SERVICE_TRANSLATION_EVENT_PROPSS retval = new SIGNAL_SERVICE_TRANSLATION_PROPSSIGNAL_SERVICE_TRANSLATION_EVENT_PROPSS();
			bScanEndTag = true;
			// When '>' follows directly, the tag has no attributes. Otherwise the returned flag
			// decides whether children are scanned; false skips the loop and returns an empty
			// object.
			if (*(ushort*)(sbXml.pCurrent + sbXml.m_usCurrent) == '>')
				sbXml.m_usCurrent += 1;
			else
				bScanEndTag = sbXml.SkipAttributesUntilTagEnd();
	
			if (bScanEndTag)
			{
				// Depth is raised for the duration of the child loop and lowered again after it.
				sbXml.m_iDepth += 1;
				sbXml.m_arrTagStack[sbXml.m_iDepth] = "SIGNAL-SERVICE-TRANSLATION-EVENT-PROPS";
			
				while (true)
				{
					sbXml.ScanWsOptional();
					sbXml.EnsureCapacity(40);
					// Compares the next 39 characters with constant patterns in 8-byte chunks,
					// where XOR then OR leaves zero only on an exact match. IsNextElementEnd(39)
					// rejects longer names sharing this prefix. Anything else ends the list.
					if (*(ushort*)(sbXml.pCurrent + sbXml.m_usCurrent) != '<' || *(ushort*)(sbXml.pCurrent + sbXml.m_usCurrent + 1) != 'S' || ((*(long*)(sbXml.pCurrent + sbXml.m_usCurrent + 1) ^ 21955353130893395L) | (*(long*)(sbXml.pCurrent + sbXml.m_usCurrent + 5) ^ 23362616345493569L) | (*(long*)(sbXml.pCurrent + sbXml.m_usCurrent + 9) ^ 20548042672439365L) | (*(long*)(sbXml.pCurrent + sbXml.m_usCurrent + 13) ^ 23644091321745475L) | (*(long*)(sbXml.pCurrent + sbXml.m_usCurrent + 17) ^ 23362758078693458L) | (*(long*)(sbXml.pCurrent + sbXml.m_usCurrent + 21) ^ 20548034081390668L) | (*(long*)(sbXml.pCurrent + sbXml.m_usCurrent + 25) ^ 19421966671675471L) | (*(long*)(sbXml.pCurrent + sbXml.m_usCurrent + 29) ^ 23644233055666262L) | (*(long*)(sbXml.pCurrent + sbXml.m_usCurrent + 33) ^ 22236875352703021L) | (long)(*(uint*)(sbXml.pCurrent + sbXml.m_usCurrent + 37) ^ 5439568u)) != 0L || !sbXml.IsNextElementEnd(39)) // <SIGNAL.......-PROPS >
					{
						break;
					}

					// Moves the cursor past the matched name so the child parser starts at its
					// attributes or '>'.
					sbXml.m_usCurrent += 39;
				
					if (retval.m_SIGNAL_SERVICE_TRANSLATION_EVENT_PROPS == null)
						retval.m_SIGNAL_SERVICE_TRANSLATION_EVENT_PROPS = new List<SIGNAL_SERVICE_TRANSLATION_EVENT_PROPS>();

					bool bScan;
					retval.m_SIGNAL_SERVICE_TRANSLATION_EVENT_PROPS.Add(global::ValreRex.ASLL.SIGNAL_SERVICE_TRANSLATION_EVENT_PROPS.FromXml_A4u7T7YhD1XGGsXxKyZ2390QIHHE80G5n15327va3z9(sbXml, out bScan));
					// Only when the child reported content must its closing tag be consumed here;
					// otherwise nothing follows it.
					if (bScan)
					{
						sbXml.EnsureCapacity(41);
						// Same chunked comparison over the 40-character closing tag; a mismatch
						// goes to UnexpectedTag.
						if (((long)(*(uint*)(sbXml.pCurrent + sbXml.m_usCurrent) ^ 3080252u) | (*(long*)(sbXml.pCurrent + sbXml.m_usCurrent + 2) ^ 21955353130893395L) | (*(long*)(sbXml.pCurrent + sbXml.m_usCurrent + 6) ^ 23362616345493569L) | (*(long*)(sbXml.pCurrent + sbXml.m_usCurrent + 10) ^ 20548042672439365L) | (*(long*)(sbXml.pCurrent + sbXml.m_usCurrent + 14) ^ 23644091321745475L) | (*(long*)(sbXml.pCurrent + sbXml.m_usCurrent + 18) ^ 23362758078693458L) | (*(long*)(sbXml.pCurrent + sbXml.m_usCurrent + 22) ^ 20548034081390668L) | (*(long*)(sbXml.pCurrent + sbXml.m_usCurrent + 26) ^ 19421966671675471L) | (*(long*)(sbXml.pCurrent + sbXml.m_usCurrent + 30) ^ 23644233055666262L) | (*(long*)(sbXml.pCurrent + sbXml.m_usCurrent + 34) ^ 22236875352703021L) | (long)(*(uint*)(sbXml.pCurrent + sbXml.m_usCurrent + 38) ^ 5439568u)) != 0L)
							sbXml.UnexpectedTag("SIGNAL-SERVICE-TRANSLATION-EVENT-PROPS");	// </SIGNAL.......-PROPS >

						sbXml.m_usCurrent += 40;
						// A '>' right after the name is taken directly; otherwise ScanEndTag
						// consumes the rest of the end tag.
						if (*(ushort*)(sbXml.pCurrent + sbXml.m_usCurrent) == '>')
							sbXml.m_usCurrent += 1;
						else
							sbXml.ScanEndTag();
					}
				}

				// Drops unused list capacity once parsing is done.
				if (retval.m_SIGNAL_SERVICE_TRANSLATION_EVENT_PROPS != null)
					retval.m_SIGNAL_SERVICE_TRANSLATION_EVENT_PROPS.TrimExcess();

				sbXml.m_iDepth -= 1;
				sbXml.ScanWsOptional();
			}
			else
				sbXml.ScanWsOptional();
	
			return retval;
		}
	}
}
