/*
 * Represents a reference element with a mandatory DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, and a text value, and converts it to and from XML.
 * ToXmlContent writes the start tag with DEST looked up in
 * COMMUNICATION_CLUSTER__SUBTYPES_ENUM_Names.em, every non-null attribute, the value and the end
 * tag. The scanner-based FromXml loops over the attributes, matching each name by comparing packed
 * characters and rejecting repeats. It requires DEST, then reads the text content unless the tag
 * ended without content. The string overload wraps a single COMMUNICATION-CLUSTER-REF fragment in
 * a scanner and delegates to it.
 */
using TokenScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_GLOBAL_TIME_DOMAINCOMMUNICATION_CLUSTER_REFSCOMMUNICATION_CLUSTER_REF;
using System;
using System.Linq;
using System.Diagnostics.Contracts;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	#region GLOBAL-TIME-DOMAINCOMMUNICATION-CLUSTER-REFSCOMMUNICATION-CLUSTER-REF
	public partial class GLOBAL_TIME_DOMAINCOMMUNICATION_CLUSTER_REFSCOMMUNICATION_CLUSTER_REF : ARRefBase
	{

		// *** Attribute DEST
		protected COMMUNICATION_CLUSTER__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Always written. Only integer values below 9 get a name from the names table; other
		/// values give DEST="".
		/// </summary>
		public COMMUNICATION_CLUSTER__SUBTYPES_ENUM DEST
		{
			get	{ return m_DEST; }
			set	{ m_DEST = value; } 
		}
	

		// *** Element Value
		protected string m_Value;
		/// <summary>
		/// Text content between the tags; null writes nothing there.
		/// </summary>
		public string Value
		{
			get	{ return m_Value; }
			set	{ m_Value = value; } 
		}
	
#region XML Output function

		/// <summary>
		/// Writes the element followed by a CRLF; the xsi:type decision uses sType.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
            Contract.Requires(sbXml != null);
            ToXmlContent(sbXml, sTag, sType);
			sbXml.Append("\r\n");
		}

		internal void ToXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate: the tag, a fixed allowance for DEST, each present string attribute at
			// 8 units per character, the xsi:type allowance and punctuation. Value is not counted.
			// Example: a 25-character sTag with only S = "ab" gives 5+25+29+21+5+8+19+9+69+12 =
			// 202.
			var						nKapacitet						= 5 + sTag.Length + 			// <sTAG
				7+1 + 21 + 											// DEST='...' + "xsi:type=..."
																	5 + (m_S != null ? m_S.Length*8 : 0) + 		// attribute S
																	5 + (m_T != null ? m_T.Length*8 : 0) + 		// attribute T
																	8 + (m_BASE != null ? m_BASE.Length*8 : 0) + 		// attribute BASE
																	19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0) + 		// attribute BLUEPRINT-VALUE
																	9 + (m_INDEX != null ? m_INDEX.Length*8 : 0) + 		// attribute INDEX
																	69 + 			// xsi:type
																	12;										// >, 2x</, ">"

			sbXml.Pad((uint)nKapacitet);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (sType != "GLOBAL-TIME-DOMAINCOMMUNICATION-CLUSTER-REFSCOMMUNICATION-CLUSTER-REF")
			{
				sbXml.Append(" xsi:type=\"GLOBAL-TIME-DOMAINCOMMUNICATION-CLUSTER-REFSCOMMUNICATION-CLUSTER-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Values of 9 or more skip the lookup, leaving the quotes empty.
			if((int) m_DEST < 9)
			{
				sbXml.Concat(COMMUNICATION_CLUSTER__SUBTYPES_ENUM_Names.em[(int) m_DEST]);
			}
			sbXml.Append('"');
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
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.WriteQueryName(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.WriteQueryName(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.WriteQueryName(m_INDEX);
				sbXml.Append('"');
			}
			// No line break follows '>', so Value sits directly between the tags.
			sbXml.Append('>');
			if (m_Value != null)
			{
				sbXml.WriteQueryName(m_Value);
			}

			sbXml.BackboneEndTag(sTag);
		}

		/// <summary>
		/// The scanner expects COMMUNICATION-CLUSTER-REF as the root tag, not the class's own type
		/// name.
		/// </summary>
		public static GLOBAL_TIME_DOMAINCOMMUNICATION_CLUSTER_REFSCOMMUNICATION_CLUSTER_REF FromXml(string sXml)
		{      
            Contract.Requires(sXml != null);
			
			using(var xmls = new TokenScanner(sXml, "COMMUNICATION-CLUSTER-REF", false))
			{
				return FromXml(xmls, out var bScanEndTag);
			}
		}

		/// <summary>
		/// Starts with Offset after the tag name and reads attributes up to '&gt;' or '/&gt;', then
		/// the text. When bScanEndTag is true, the caller consumes the closing tag.
		/// </summary>
		internal static unsafe GLOBAL_TIME_DOMAINCOMMUNICATION_CLUSTER_REFSCOMMUNICATION_CLUSTER_REF FromXml(TokenScanner xmls, out bool bScanEndTag)
		{
            var	domObj	= new GLOBAL_TIME_DOMAINCOMMUNICATION_CLUSTER_REFSCOMMUNICATION_CLUSTER_REF();
            // One flag per attribute, used to throw Illegal_DuplicateAttribute on a repeat.
            // bDoneDEST also drives the mandatory check after the loop.
            var bDoneDEST = false;
            var bDoneS = false;
            var bDoneT = false;
            var bDoneBASE = false;
            var bDoneBLUEPRINTVALUE = false;
            var bDoneINDEX = false;

            for (; ; )
            {
                xmls.ScanS();
                // 16 characters covers the widest test, BLUEPRINT-VALUE followed by '=', so every
                // fixed-width read below stays inside the input.
                xmls.EnsureMinLeft(16); // Enough for BLUEPRINT-VALUE=

                // Each test first checks a distinguishing second character. It then compares name
                // and '=' as packed 16-bit characters, four per long and two per uint, and OR-s
                // the differences so only an exact match gives zero.
                xmls.TagName_OffsetAdjusted = "DEST";
                // *** Attribute DEST
                if (xmls.Asc[xmls.Offset+1] == 'E' && ((*(long*)(xmls.Asc + xmls.Offset) - 23644254530502724L) | (xmls.Asc[xmls.Offset+4] - '=')) == 0)
                {
                    // Four letters plus '='.
                    xmls.Offset += 5;
                    if (bDoneDEST) { throw new XmlScanException(Error.Illegal_DuplicateAttribute, "DEST", xmls.XmlXs); }
                    // ScanEnm turns the quoted name into an index into the names table, and that
                    // index is cast to the enum.
                    domObj.DEST = (COMMUNICATION_CLUSTER__SUBTYPES_ENUM) xmls.ScanEnm(COMMUNICATION_CLUSTER__SUBTYPES_ENUM_Names.em);
                    bDoneDEST = true;
                    // continue restarts the loop at the first test. INDEX is tested last and falls
                    // through to the end-of-tag check instead.
                    continue;
                }
                xmls.TagName_OffsetAdjusted = "S";
                // *** Attribute S
                if (*(uint*)(xmls.Asc + xmls.Offset) == ('S' | '=' << 16))
                {
                    xmls.Offset += 2;
                    if (bDoneS) { throw new XmlScanException(Error.Illegal_DuplicateAttribute, "S", xmls.XmlXs); }
                    domObj.S = xmls.ScanQuotedQName(); 
                    bDoneS = true;
                    continue;
                }
                xmls.TagName_OffsetAdjusted = "T";
                // *** Attribute T
                if (*(uint*)(xmls.Asc + xmls.Offset) == ('T' | '=' << 16))
                {
                    xmls.Offset += 2;
                    if (bDoneT) { throw new XmlScanException(Error.Illegal_DuplicateAttribute, "T", xmls.XmlXs); }
                    domObj.T = xmls.ScanQuotedQName(); 
                    bDoneT = true;
                    continue;
                }
                xmls.TagName_OffsetAdjusted = "BASE";
                // *** Attribute BASE
                if (xmls.Asc[xmls.Offset+1] == 'A' && ((*(long*)(xmls.Asc + xmls.Offset) - 19422129879580738L) | (xmls.Asc[xmls.Offset+4] - '=')) == 0)
                {
                    xmls.Offset += 5;
                    if (bDoneBASE) { throw new XmlScanException(Error.Illegal_DuplicateAttribute, "BASE", xmls.XmlXs); }
                    domObj.BASE = xmls.ScanQuotedQName(); 
                    bDoneBASE = true;
                    continue;
                }
                xmls.TagName_OffsetAdjusted = "BLUEPRINT-VALUE";
                // *** Attribute BLUEPRINT-VALUE
                if (xmls.Asc[xmls.Offset+1] == 'L'
                    && ((*(long*)(xmls.Asc + xmls.Offset) - 19422138470236226L)			// "BLUE"
                      | (*(long*)(xmls.Asc + xmls.Offset + 4) - 21955361721417808L)		// "PRIN"
                      | (*(long*)(xmls.Asc + xmls.Offset + 8) - 18296242856329300L)		// "T-VA"
                      | (*(long*)(xmls.Asc + xmls.Offset + 12) - 17170269937664076L)) == 0)	// "LUE="
                {
                    // Fifteen-character name plus '='.
                    xmls.Offset += 16;
                    if (bDoneBLUEPRINTVALUE) { throw new XmlScanException(Error.Illegal_DuplicateAttribute, "BLUEPRINT-VALUE", xmls.XmlXs); }
                    domObj.BLUEPRINT_VALUE = xmls.ScanQuotedQName(); 
                    bDoneBLUEPRINTVALUE = true;
                    continue;
                }
                xmls.TagName_OffsetAdjusted = "INDEX";
                // *** Attribute INDEX
                if (xmls.Asc[xmls.Offset+1] == 'N' && ((*(long*)(xmls.Asc + xmls.Offset) - 19422065455923273L) | (*(uint*)(xmls.Asc + xmls.Offset + 4) - 3997784u)) == 0)
                {
                    // Five letters plus '='.
                    xmls.Offset += 6;
                    if (bDoneINDEX) { throw new XmlScanException(Error.Illegal_DuplicateAttribute, "INDEX", xmls.XmlXs); }
                    domObj.INDEX = xmls.ScanQuotedQName(); 
                    bDoneINDEX = true;
                }
                else if (xmls.Asc[xmls.Offset] == '>' || (xmls.Asc[xmls.Offset] == '/' && xmls.Asc[xmls.Offset+1] == '>'))
                { 
                    // Attribute list ends on '>' or '/>'; Offset stays on it.
                    break; 
                }
                else
                {
                    // Any other text is passed to ScanNlsDefaults before the loop tests again.
                    xmls.ScanNlsDefaults();
                }
            } // End: Attribute scanning loop

            xmls.TagName_OffsetAdjusted = null;

            // *** Mandatory must by defined
            if (!bDoneDEST)
            {
                // The check runs after all attributes are read, so a missing DEST throws even for
                // a self-closed tag.
                throw new XmlScanException(Error.Tag_AttributeMandatoryMissing, "GLOBAL-TIME-DOMAINCOMMUNICATION-CLUSTER-REFSCOMMUNICATION-CLUSTER-REF", xmls.XmlXs); 
            }
            // '>' means content follows; otherwise TryScanTerminate decides.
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
                // The content is read as a qualified name followed by any further text, and both
                // are joined into Value.
                var var00 = xmls.ScanQName();
                domObj.Value = var00 + xmls.ScanText();
                xmls.ScanS();
            }
            else // Empty tag
            {
                // A tag ended without content leaves Value null.
                xmls.ScanS();
            }

            return domObj;
        }
	#endregion
	}
	#endregion
}
