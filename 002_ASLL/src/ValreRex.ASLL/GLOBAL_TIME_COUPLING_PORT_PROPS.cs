/*
 * Holds an optional PROPAGATION-DELAY time value and converts it to and from XML text. ToXml goes
 * through ToXmlContent, which writes the start tag, the S and T attributes, the child and the end
 * tag. The scanner-based FromXml reads the S and T attributes until the start tag ends. If the
 * element has content, it then reads at most one PROPAGATION-DELAY child by calling
 * TIME_VALUE.FromXml. The scanner's Offset, Depth and Tags are shared by every step: each step
 * leaves Offset just past what it consumed, and the child is matched one Depth level deeper.
 */
using TokenScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_GLOBAL_TIME_COUPLING_PORT_PROPS;
using System;
using System.Linq;
using System.Diagnostics.Contracts;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	#region GLOBAL-TIME-COUPLING-PORT-PROPS
	public partial class GLOBAL_TIME_COUPLING_PORT_PROPS : ARObjectBase
	{

		// *** Element PROPAGATION-DELAY type TIME-VALUE
		protected TIME_VALUE m_PROPAGATION_DELAY;
		/// <summary>
		/// Null means the child is left out when writing, and it stays null when the input has no
		/// PROPAGATION-DELAY child.
		/// </summary>
		public TIME_VALUE PROPAGATION_DELAY
		{
			get	{ return m_PROPAGATION_DELAY; }
			set	{ m_PROPAGATION_DELAY = value; } 
		}
	
	#region XML Output function

		/// <summary>
		/// sType is the type name the enclosing element expects; it decides whether xsi:type is
		/// written. A CRLF follows the element.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
            Contract.Requires(sbXml != null);
            ToXmlContent(sbXml, sTag, sType);
			sbXml.Append("\r\n");
		}

		internal void ToXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate handed to Pad before any Append: S and T count 8 units per character,
			// plus fixed allowances. The child is not counted. Example: sTag "X" with no S or T
			// gives 5+1+5+5+31+12 = 59.
			var						nKapacitet						= 5 + sTag.Length + 		// <sTAG
																	5 + (m_S != null ? m_S.Length*8 : 0) + 		// attribute S
																	5 + (m_T != null ? m_T.Length*8 : 0) + 		// attribute T
																	31 + 					// xsi:type
																	12;										// >, 2x</, ">"

			sbXml.Pad((uint)nKapacitet);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller expected a different type, so an element at
			// its declared type goes without it.
			if (sType != "GLOBAL-TIME-COUPLING-PORT-PROPS")
			{
				sbXml.Append(" xsi:type=\"GLOBAL-TIME-COUPLING-PORT-PROPS\"");
			}
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.WriteQueryName(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.WriteQueryName(m_T);
				sbXml.Append('"');
			}
			// The start tag is always closed with '>' and a line break, even with no child, so
			// this writer never emits the self-closing form.
			sbXml.Append(">\r\n");

			if (m_PROPAGATION_DELAY != null)
			{
				m_PROPAGATION_DELAY.ToXml(sbXml, "PROPAGATION-DELAY", "TIME-VALUE");
			}
			sbXml.BackboneEndTag(sTag);
		}

		/// <summary>
		/// Parses a standalone fragment whose root tag is GLOBAL-TIME-COUPLING-PORT-PROPS. The
		/// scanner is disposed after use, and the end-tag flag is discarded.
		/// </summary>
		public static GLOBAL_TIME_COUPLING_PORT_PROPS FromXml(string sXml)
		{
			Contract.Requires(sXml != null);

			using(var xmls = new TokenScanner(sXml, "GLOBAL-TIME-COUPLING-PORT-PROPS", false))
			{
				return FromXml(xmls, out var bScanEndTag);
			}
		}

		/// <summary>
		/// Expects Offset just after the tag name. A true bScanEndTag means the start tag ended
		/// with '&gt;', so the caller must consume this element's closing tag. False means
		/// TryScanTerminate ended the tag.
		/// </summary>
		internal static unsafe GLOBAL_TIME_COUPLING_PORT_PROPS FromXml(TokenScanner xmls, out bool bScanEndTag)
		{
            Contract.Requires(xmls != null);

			var						domObj					= new GLOBAL_TIME_COUPLING_PORT_PROPS();
            // Set once an attribute is read, so a second occurrence throws
            // Illegal_DuplicateAttribute.
            var bDoneS = false;
            var bDoneT = false;

            for (; ; )
            {
                xmls.ScanS();
                // Two characters are enough for every fixed-width read in this loop.
                xmls.EnsureMinLeft(2); // Enough for />

                // The next test reads two 16-bit characters as one uint, so it matches only 'S'
                // directly followed by '='. TagName_OffsetAdjusted is set to each name before its
                // test and cleared after the loop.
                xmls.TagName_OffsetAdjusted = "S";
                // *** Attribute S
                if (*(uint*)(xmls.Asc + xmls.Offset) == ('S' | '=' << 16))
                {
                    xmls.Offset += 2;
                    if (bDoneS) { throw new XmlScanException(Error.Illegal_DuplicateAttribute, "S", xmls.XmlXs); }
                    domObj.S = xmls.ScanQuotedQName(); 
                    bDoneS = true;
                }
                else
                {
                    xmls.TagName_OffsetAdjusted = "T";
                    // *** Attribute T
                    if (*(uint*)(xmls.Asc + xmls.Offset) == ('T' | '=' << 16))
                    {
                        xmls.Offset += 2;
                        if (bDoneT) { throw new XmlScanException(Error.Illegal_DuplicateAttribute, "T", xmls.XmlXs); }
                        domObj.T = xmls.ScanQuotedQName(); 
                        bDoneT = true;
                    }
                    else if (xmls.Asc[xmls.Offset] == '>' || (xmls.Asc[xmls.Offset] == '/' && xmls.Asc[xmls.Offset+1] == '>'))
                    { 
                        // '>' or '/>' ends the attribute list; Offset is left on that character
                        // for the checks below.
                        break; 
                    }
                    else
                    {
                        // Any other text is passed to ScanNlsDefaults, and the loop tests again
                        // from the top.
                        xmls.ScanNlsDefaults();
                    }
                }
            } // End: Attribute scanning loop

            xmls.TagName_OffsetAdjusted = null;

            // '>' means content may follow, so step past it. Otherwise TryScanTerminate decides
            // whether the tag ended.
            if (xmls.Asc[xmls.Offset] == '>')
            {
                ++xmls.Offset;
                bScanEndTag = true;
            }
            else
            {
                bScanEndTag = xmls.TryScanTerminate();
            }
            if (bScanEndTag)
            {
                xmls.ScanS();
                // Tags records the expected child name at the new depth. Depth is restored below
                // whether or not the child is found.
                xmls.Depth++;
                xmls.Tags[xmls.Depth] = "PROPAGATION-DELAY";
                // '<' and the name are compared in chunks of four characters plus the last one.
                // The differences are OR-ed, so only an exact match gives zero, and DoTagCheck(18)
                // must also pass. With no match, nothing is consumed and PROPAGATION_DELAY stays
                // null.
                xmls.EnsureMinLeft(19); // Enough for <PROPAGATION-DELAY/>
                // <PROPAGATION-DELAY
                if (xmls.Asc[xmls.Offset] == '<' && xmls.Asc[xmls.Offset+1] == 'P'
                    && ((*(long*)(xmls.Asc + xmls.Offset + 1) - 22518337444642896L)		// "PROP"
                      | (*(long*)(xmls.Asc + xmls.Offset + 5) - 23644177221222465L)		// "AGAT"
                      | (*(long*)(xmls.Asc + xmls.Offset + 9) - 12666708964606025L)		// "ION-"
                      | (*(long*)(xmls.Asc + xmls.Offset + 13) - 18296199908229188L)	// "DELA"
                      | (xmls.Asc[xmls.Offset + 17] - 'Y')) == 0
                    && xmls.DoTagCheck(18))
                {
                    // Skips '<' and the 17-character name, so TIME_VALUE.FromXml starts right
                    // after the name.
                    xmls.Offset += 18; // Scan past tag name
                    domObj.PROPAGATION_DELAY = TIME_VALUE.FromXml(xmls, out bool bDeeper);
                    // The child had content, so its closing tag is consumed here. A different tag
                    // goes to ScanExpected, the 19 characters of '</' and name are skipped, and
                    // '>' is stepped over or ScanTerminate handles what follows.
                    if (bDeeper)
                    {
                        xmls.EnsureMinLeft(20); // Enough for </PROPAGATION-DELAY>
                        if (((*(uint*)(xmls.Asc + xmls.Offset) - 3080252u)					// "</"
                            | (*(long*)(xmls.Asc + xmls.Offset + 2) - 22518337444642896L)	// "PROP"
                            | (*(long*)(xmls.Asc + xmls.Offset + 6) - 23644177221222465L)	// "AGAT"
                            | (*(long*)(xmls.Asc + xmls.Offset + 10) - 12666708964606025L)	// "ION-"
                            | (*(long*)(xmls.Asc + xmls.Offset + 14) - 18296199908229188L)	// "DELA"
                            | (xmls.Asc[xmls.Offset + 18] - 'Y')) != 0) // Not </PROPAGATION-DELAY
                        {
                            xmls.ScanExpected("PROPAGATION-DELAY");
                        }
				        xmls.Offset += 19; // Skip </PROPAGATION-DELAY
                        if (xmls.Asc[xmls.Offset] == ('>'))
                        {
                            ++xmls.Offset;
                        }
                        else
                        {
                            xmls.ScanTerminate();
                        }
                    }
                } // end <PROPAGATION-DELAY
                // Only one PROPAGATION-DELAY is read. This element's own end tag is left for the
                // caller.
                xmls.Depth--;
                xmls.ScanS();
            }
            else // Empty tag
            {
                xmls.ScanS();
            }
            return domObj;
        }
	#endregion
	}
	#endregion
}
