/*
 * Reads and writes an XML element whose children are a run of ECUC-CHOICE-CONTAINER-DEF and
 * ECUC-PARAM-CONF-CONTAINER-DEF entries, kept in one ARIdentifiable list in document order.
 * Writing opens the caller's tag and lets each entry serialize itself under the tag chosen by its
 * runtime type. Reading starts in FromXml, which builds a scanner for a CONTAINERS root. It
 * continues in fromXmlScanRoot, which advances the scanner's shared position and scope stack one
 * child at a time until no known tag matches.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_DESTINATION_URI_POLICYCONTAINERS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class ECUC_DESTINATION_URI_POLICYCONTAINERS
	{
		/// <summary>
		/// Stays null when parsing finds no children; both writing and reading treat null as an
		/// empty list.
		/// </summary>
		protected List<ARIdentifiable> m_Choice;
		public List<ARIdentifiable> Choice
		{
			get { return m_Choice; }
			set { m_Choice = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			toXmlInner(sbXml, sTag);
			// The trailing CRLF puts whatever follows the closing tag on a new line.
			sbXml.writeString("\r\n");
		}

		internal void toXmlInner(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for '<', the tag name, '>' and the CRLF written next.
			sbXml.EnsureCapacity((uint)(5 + sTag.Length));

			sbXml.writeChar('<');
			sbXml.writeString(sTag);
			sbXml.writeString(">\r\n");

			if (m_Choice != null)
			{
				// An entry matching neither type writes nothing, so only these two kinds
				// round-trip.
				foreach (var value in m_Choice)
				{
					ECUC_CHOICE_CONTAINER_DEF iValueAsECUC_CHOICE_CONTAINER_DEF;
					if ((iValueAsECUC_CHOICE_CONTAINER_DEF = value as ECUC_CHOICE_CONTAINER_DEF) != null)
					{
						iValueAsECUC_CHOICE_CONTAINER_DEF.ToXml(sbXml, "ECUC-CHOICE-CONTAINER-DEF", "ECUC-CHOICE-CONTAINER-DEF");
					}
					ECUC_PARAM_CONF_CONTAINER_DEF iValueAsECUC_PARAM_CONF_CONTAINER_DEF;
					if ((iValueAsECUC_PARAM_CONF_CONTAINER_DEF = value as ECUC_PARAM_CONF_CONTAINER_DEF) != null)
					{
						iValueAsECUC_PARAM_CONF_CONTAINER_DEF.ToXml(sbXml, "ECUC-PARAM-CONF-CONTAINER-DEF", "ECUC-PARAM-CONF-CONTAINER-DEF");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}

		public static ECUC_DESTINATION_URI_POLICYCONTAINERS FromXml(string sXml)
		{
			// The using block disposes the scanner after the root is parsed, and the end-tag flag
			// is discarded.
			using (XmlScanner xScan = new XmlScanner(sXml, "CONTAINERS", false))
			{
				bool iFoundEndTag;
				return fromXmlScanRoot(xScan, out iFoundEndTag);
			}
		}

		internal static unsafe ECUC_DESTINATION_URI_POLICYCONTAINERS fromXmlScanRoot(XmlScanner xScan, out bool bScanEndTag)
		{
			ECUC_DESTINATION_URI_POLICYCONTAINERS oValue = new ECUC_DESTINATION_URI_POLICYCONTAINERS();

			bScanEndTag = true;

			// If the start tag closes here, step past '>'; otherwise the skip helper's result
			// decides whether children are scanned.
			if ((xScan.chars[xScan.pos] == '>'))
				xScan.pos += 1;
			else 
				bScanEndTag = xScan.SkipTo_3080253_skT();

			if (bScanEndTag)
			{
				while (true)
				{
					xScan.ScanStartTagUpper();
					ARIdentifiable valueItem = default(ARIdentifiable);

					//ECUC-CHOICE-CONTAINER-DEF
					xScan.currentScope++;
					// The tag name is pushed onto the scope stack while this child is tried and
					// popped afterwards, so the stack stays balanced whether or not it matches.
					xScan.scopedTags[xScan.currentScope] = "ECUC-CHOICE-CONTAINER-DEF";
					xScan.EnsureCapacity(27);
					if (xScan.IsTagStart2("ECUC-CHOICE-CONTAINER-DEF"))
					{
						// 26 is the 25-character tag name plus one character.
						xScan.pos += 26;
						if ((valueItem != null))
						{
							throw new XmlScanException(Error.NULLIFY_EXISTING_VALUE, "ECUC-CHOICE-CONTAINER-DEF", xScan.getDocumentText());
						}
						bool bInnerScanEndTag;
						valueItem = ECUC_CHOICE_CONTAINER_DEF.fromXmlScanECUC_CHOICE_CONTAINER_DEF(xScan, out bInnerScanEndTag);
						if (bInnerScanEndTag)
						{
							xScan.EnsureCapacity(28);
							if (!xScan.IsTagEnd2("ECUC-CHOICE-CONTAINER-DEF"))
							{
								xScan.ExpectCasedETag("ECUC-CHOICE-CONTAINER-DEF");
							}
							// 27 is '</' plus the 25-character name; the '>' is consumed next.
							xScan.pos += 27;
							if ((xScan.chars[xScan.pos] == '>'))
								xScan.pos += 1;
							else
								xScan.SkipTo_3080253_ETag();
						}
					}
					xScan.currentScope--;
					//ECUC-PARAM-CONF-CONTAINER-DEF
					if ((valueItem == null))
					{
						xScan.currentScope++;
						xScan.scopedTags[xScan.currentScope] = "ECUC-PARAM-CONF-CONTAINER-DEF";
						xScan.EnsureCapacity(31);
						if (xScan.IsTagStart2("ECUC-PARAM-CONF-CONTAINER-DEF"))
						{
							xScan.pos += 30;
							if ((valueItem != null))
							{
								throw new XmlScanException(Error.NULLIFY_EXISTING_VALUE, "ECUC-PARAM-CONF-CONTAINER-DEF", xScan.getDocumentText());
							}
							bool bInnerScanEndTag;
							valueItem = ECUC_PARAM_CONF_CONTAINER_DEF.fromXmlScanECUC_PARAM_CONF_CONTAINER_DEF(xScan, out bInnerScanEndTag);
							if (bInnerScanEndTag)
							{
								xScan.EnsureCapacity(32);
								if (!xScan.IsTagEnd2("ECUC-PARAM-CONF-CONTAINER-DEF"))
								{
									xScan.ExpectCasedETag("ECUC-PARAM-CONF-CONTAINER-DEF");
								}
								xScan.pos += 31;
								if ((xScan.chars[xScan.pos] == '>'))
									xScan.pos += 1;
								else
									xScan.SkipTo_3080253_ETag();
							}
						}
						xScan.currentScope--;
					}
					// A pass that matched neither tag ends the list.
					if ((valueItem == null))
					{
						break;
					}
					if ((oValue.m_Choice == null))
					{
						oValue.m_Choice = new List<ARIdentifiable>();
					}
					oValue.m_Choice.Add(valueItem);
				}
				if ((oValue.m_Choice != null))
				{
					// Releases spare capacity once no more entries will be added.
					oValue.m_Choice.TrimExcess();
				}
				// Both branches scan the next start tag before returning.
				xScan.ScanStartTagUpper();
			}
			else
			{
				xScan.ScanStartTagUpper();
			}

			return oValue;
		}
	}
}
