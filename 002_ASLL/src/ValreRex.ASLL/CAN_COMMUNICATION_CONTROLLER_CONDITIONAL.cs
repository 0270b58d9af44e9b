/*
 * Reads and writes the CAN-COMMUNICATION-CONTROLLER-CONDITIONAL XML element, which has optional S
 * and T attributes and three optional children. ToXml and ToXmlEx write the start tag, the
 * attributes, each non-null child through its own ToXml, and the end tag. FromXml wraps a string
 * in a scanner and calls FromXmlEx. FromXmlEx reads the attributes, then probes the children in a
 * fixed order, letting each child's FromXmlEx parse its content before matching that child's
 * closing tag here. All parsing shares the scanner's position (ulCol), nesting depth (Level) and
 * error context, so each step depends on where the previous one left the cursor.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_COMMUNICATION_CONTROLLER_CONDITIONAL;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class CAN_COMMUNICATION_CONTROLLER_CONDITIONAL : ARObjectBase
	{
		/// <summary>
		/// FromXmlEx builds the object with this constructor, so every child stays null unless its
		/// element is found.
		/// </summary>
		public CAN_COMMUNICATION_CONTROLLER_CONDITIONAL() {}
		
		/// <summary>
		/// A null child means the element is absent: ToXmlEx writes nothing for it, and FromXmlEx
		/// leaves it null when the element is missing.
		/// </summary>
		protected BOOLEAN m_WAKE_UP_BY_CONTROLLER_SUPPORTED; // BOOLEAN
		protected CAN_COMMUNICATION_CONTROLLER_CONDITIONALCAN_CONTROLLER_ATTRIBUTES m_CAN_CONTROLLER_ATTRIBUTES; // CAN-COMMUNICATION-CONTROLLER-CONDITIONAL/CAN-CONTROLLER-ATTRIBUTES
		protected VARIATION_POINT m_VARIATION_POINT; // VARIATION-POINT

		/// <summary>
		/// These properties pass values straight through to the fields without checks, so a null
		/// set here drops the element from the output.
		/// </summary>
		public BOOLEAN WAKE_UP_BY_CONTROLLER_SUPPORTED { get { return m_WAKE_UP_BY_CONTROLLER_SUPPORTED; } set { m_WAKE_UP_BY_CONTROLLER_SUPPORTED = value; } }
		public CAN_COMMUNICATION_CONTROLLER_CONDITIONALCAN_CONTROLLER_ATTRIBUTES CAN_CONTROLLER_ATTRIBUTES { get { return m_CAN_CONTROLLER_ATTRIBUTES; } set { m_CAN_CONTROLLER_ATTRIBUTES = value; } }
		public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// ToXmlEx writes the element itself; this wrapper only adds the trailing CRLF after
			// the end tag.
			ToXmlEx(sbXml, sTag, sType);

			sbXml.Write('\r', '\n');
		}

		internal void ToXmlEx(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The buffer reserve grows with the tag and attribute lengths. For example, tag "X"
			// with S and T both null gives 5+1+5+5+40+12 = 68.
			uint uiBufferLength =
				 5 + (uint)sTag.Length
				 + 5 + (m_S != null ? (uint)m_S.Length * 8 : 0)
				 + 5 + (m_T != null ? (uint)m_T.Length * 8 : 0)
				 + 40 + 12;
			sbXml.ValidateBuffer(uiBufferLength);

			sbXml.Write('<');
			sbXml.Write(sTag);
			
			// xsi:type is written only when the caller's expected type differs from this element's
			// own type name, so a plain child tag stays unannotated.
			if (sType != "CAN-COMMUNICATION-CONTROLLER-CONDITIONAL")
			{
				sbXml.Write(" xsi:type=\"CAN-COMMUNICATION-CONTROLLER-CONDITIONAL\"");
			}
			
			// Attribute values go through WriteEscaped. Null attributes are omitted entirely, and
			// an empty string still writes an empty attribute.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}
			
			sbXml.Write('>', '\r', '\n');
			// Children are written in the same order that FromXmlEx expects them. Reordering these
			// calls would produce XML this parser skips.
			if (m_WAKE_UP_BY_CONTROLLER_SUPPORTED != null)
				m_WAKE_UP_BY_CONTROLLER_SUPPORTED.ToXml(sbXml, "WAKE-UP-BY-CONTROLLER-SUPPORTED", "BOOLEAN");
			if (m_CAN_CONTROLLER_ATTRIBUTES != null)
				m_CAN_CONTROLLER_ATTRIBUTES.ToXml(sbXml, "CAN-CONTROLLER-ATTRIBUTES");
			if (m_VARIATION_POINT != null)
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			sbXml.WriteEndTag(sTag);
		}

		// NOTE:
		// CAN-COMMUNICATION-CONTROLLER-CONDITIONAL => 
		// WAKE-UP-BY-CONTROLLER-SUPPORTED [BOOLEAN] opt
		// CAN-CONTROLLER-ATTRIBUTES [CAN-COMMUNICATION-CONTROLLER-CONDITIONAL/CAN-CONTROLLER-ATTRIBUTES] opt
		// VARIATION-POINT [VARIATION-POINT] opt


		static public CAN_COMMUNICATION_CONTROLLER_CONDITIONAL FromXml(string sXml)
		{
			// The bScanEndTag result is discarded here, because no caller needs to match a closing
			// tag for the root.
			using (XmlScanner scanner = new XmlScanner(sXml, "CAN-COMMUNICATION-CONTROLLER-CONDITIONAL", false))
			{
				bool bScanEndTag;
				return FromXmlEx(scanner, out bScanEndTag);
			}
		}

		static internal unsafe CAN_COMMUNICATION_CONTROLLER_CONDITIONAL FromXmlEx(XmlScanner scanner, out bool bScanEndTag)
		{
			CAN_COMMUNICATION_CONTROLLER_CONDITIONAL _this = new CAN_COMMUNICATION_CONTROLLER_CONDITIONAL();
			
			// These flags let a second S or T on the same tag raise DuplicateAttributeError
			// instead of silently overwriting the first.
			bool bParsed_S = false;
			bool bParsed_T = false;

			#region --- loop for parsing attributes ---

			while(true)
			{
				scanner.SkipSpaces();
				// Two characters are reserved because each probe below reads two 16-bit characters
				// at once.
				scanner.ValidateBuffer(2);

				#region --- check for attribute S ---
				// The error context names the attribute being probed, so a scanner error raised
				// while reading it reports "S".
				scanner.CurrentLevelErrorInfoString = "S";
				
				// A 32-bit read compares the two characters "S=" in one step, with the first
				// character in the low 16 bits. On a match, ulCol skips both characters and
				// GetString reads the value.
				if (*(uint*)&scanner.StartPtr[scanner.ulCol] == 'S' + ('=' << 16))
				{
					scanner.ulCol += 2;
					if (bParsed_S)
						throw new XmlScanException(Error.DuplicateAttributeError, "S", scanner.ScannedFileName);
					_this.m_S = scanner.GetString();
					bParsed_S = true;
					continue;
				}
				#endregion
				
				#region --- check for attribute T ---
				scanner.CurrentLevelErrorInfoString = "T";
				
				if (*(uint*)&scanner.StartPtr[scanner.ulCol] == 'T' + ('=' << 16))
				{
					scanner.ulCol += 2;
					if (bParsed_T)
						throw new XmlScanException(Error.DuplicateAttributeError, "T", scanner.ScannedFileName);
					_this.m_T = scanner.GetString();
					bParsed_T = true;
					continue;
				}
				#endregion
				
				#region --- check for end of attributes ---
				// The attribute loop ends only at ">" or "/>". The cursor is left on that
				// character for the end-of-tag step.
				if (*(ushort*)&scanner.StartPtr[scanner.ulCol] == '>' || *(ushort*)&scanner.StartPtr[scanner.ulCol] == '/' && *(ushort*)&scanner.StartPtr[scanner.ulCol + 1] == '>')
					break;
				#endregion
				
                // Text that matches neither attribute nor a tag end goes to BadAttributeCheck
                // before the loop tries again.
                scanner.BadAttributeCheck();
			}

			#endregion

				// The error context is cleared so that errors in the children are not reported
				// against S or T.
				scanner.CurrentLevelErrorInfoString = null;

				#region --- end of tag ---

				// bScanEndTag tells the caller whether children and a closing tag follow. A ">" is
				// consumed and means yes; otherwise, ScanForEndOfTag decides.
				bScanEndTag = true;
				if (*(ushort*)&scanner.StartPtr[scanner.ulCol] == '>') 
				{
					scanner.ulCol++; 
				} 
				else 
				{ 
					bScanEndTag = scanner.ScanForEndOfTag();
				}

				#endregion

				#region --- loop for parsing elements ---

				if (bScanEndTag)
				{
					#region --- CAN-COMMUNICATION-CONTROLLER-CONDITIONAL => [WAKE-UP-BY-CONTROLLER-SUPPORTED,CAN-COMMUNICATION-CONTROLLER-CONDITIONAL/CAN-CONTROLLER-ATTRIBUTES,VARIATION-POINT] ---
					scanner.SkipSpaces();
					// Level and LevelNames are raised before each probe so that errors inside the
					// child report its name. Level is lowered after each probe, and the order of
					// these calls must stay matched.
					scanner.Level++;
					scanner.LevelNames[scanner.Level] = "WAKE-UP-BY-CONTROLLER-SUPPORTED";
					// The value 33 covers "<" plus the 31-character name, plus one more character
					// for CheckEmptyElementFast.
					scanner.ValidateBuffer(33);
					
					#region --- WAKE-UP-BY-CONTROLLER-SUPPORTED [BOOLEAN] opt ---

					// The cheap check on "<" and the first letter short-circuits most mismatches.
					// The XOR terms then compare four characters per 64-bit read, and their OR is
					// zero only if every character of the name matches.
					if (*(ushort*)&scanner.StartPtr[scanner.ulCol + 0] == '<' && *(ushort*)&scanner.StartPtr[scanner.ulCol + 1] == 'W' && 
						(
							  (*(long*) &scanner.StartPtr[scanner.ulCol + 1] ^ 'W' + ('A' << 16) + ((long)'K' << 32) + ((long)'E' << 48)) |
							  (*(long*) &scanner.StartPtr[scanner.ulCol + 5] ^ '-' + ('U' << 16) + ((long)'P' << 32) + ((long)'-' << 48)) |
							  (*(long*) &scanner.StartPtr[scanner.ulCol + 9] ^ 'B' + ('Y' << 16) + ((long)'-' << 32) + ((long)'C' << 48)) |
							  (*(long*) &scanner.StartPtr[scanner.ulCol + 13] ^ 'O' + ('N' << 16) + ((long)'T' << 32) + ((long)'R' << 48)) |
							  (*(long*) &scanner.StartPtr[scanner.ulCol + 17] ^ 'O' + ('L' << 16) + ((long)'L' << 32) + ((long)'E' << 48)) |
							  (*(long*) &scanner.StartPtr[scanner.ulCol + 21] ^ 'R' + ('-' << 16) + ((long)'S' << 32) + ((long)'U' << 48)) |
							  (*(long*) &scanner.StartPtr[scanner.ulCol + 25] ^ 'P' + ('P' << 16) + ((long)'O' << 32) + ((long)'R' << 48)) |
							  (*(uint*) &scanner.StartPtr[scanner.ulCol + 29] ^ 'T' + ('E' << 16)) |
							  (*(ushort*) &scanner.StartPtr[scanner.ulCol + 31] ^ 'D')
							) == 0 &&
					scanner.CheckEmptyElementFast(32))
					{
						// Offset 32 skips "<" and the name, leaving the cursor on the child's
						// attributes for BOOLEAN.FromXmlEx.
						scanner.ulCol += 32;
						bool bParsedSub_WAKE_UP_BY_CONTROLLER_SUPPORTED;
						_this.m_WAKE_UP_BY_CONTROLLER_SUPPORTED = ValreRex.ASLL.BOOLEAN.FromXmlEx(scanner, out bParsedSub_WAKE_UP_BY_CONTROLLER_SUPPORTED);
						// A closing tag is expected only when the child reported that it had one.
						// A self-closing child skips this block.
						if (bParsedSub_WAKE_UP_BY_CONTROLLER_SUPPORTED)
						{
							scanner.ValidateBuffer(34);

							// This matches "</" plus the name, 33 characters in all, which is why
							// 34 were reserved. A mismatch is reported through
							// ComplainMissingOrWrongESH rather than being skipped.
							if (((*(uint*) &scanner.StartPtr[scanner.ulCol + 0] ^ '<' + ('/' << 16)) |
							    (*(long*) &scanner.StartPtr[scanner.ulCol + 2] ^ 'W' + ('A' << 16) + ((long)'K' << 32) + ((long)'E' << 48)) |
							    (*(long*) &scanner.StartPtr[scanner.ulCol + 6] ^ '-' + ('U' << 16) + ((long)'P' << 32) + ((long)'-' << 48)) |
							    (*(long*) &scanner.StartPtr[scanner.ulCol + 10] ^ 'B' + ('Y' << 16) + ((long)'-' << 32) + ((long)'C' << 48)) |
							    (*(long*) &scanner.StartPtr[scanner.ulCol + 14] ^ 'O' + ('N' << 16) + ((long)'T' << 32) + ((long)'R' << 48)) |
							    (*(long*) &scanner.StartPtr[scanner.ulCol + 18] ^ 'O' + ('L' << 16) + ((long)'L' << 32) + ((long)'E' << 48)) |
							    (*(long*) &scanner.StartPtr[scanner.ulCol + 22] ^ 'R' + ('-' << 16) + ((long)'S' << 32) + ((long)'U' << 48)) |
							    (*(long*) &scanner.StartPtr[scanner.ulCol + 26] ^ 'P' + ('P' << 16) + ((long)'O' << 32) + ((long)'R' << 48)) |
							    (*(uint*) &scanner.StartPtr[scanner.ulCol + 30] ^ 'T' + ('E' << 16)) |
							    (*(ushort*) &scanner.StartPtr[scanner.ulCol + 32] ^ 'D')) != 0)
								scanner.ComplainMissingOrWrongESH("WAKE-UP-BY-CONTROLLER-SUPPORTED");
							
							scanner.ulCol += 33;
							// A ">" right after the name is consumed directly. Anything else, such
							// as spaces, is left to SkipToEndOfTag.
							if (*(ushort*)&scanner.StartPtr[scanner.ulCol] == '>')
								scanner.ulCol++;
							else
								scanner.SkipToEndOfTag();
						}
					}
					#endregion

					scanner.Level--;
					scanner.SkipSpaces();
					scanner.Level++;
					scanner.LevelNames[scanner.Level] = "CAN-CONTROLLER-ATTRIBUTES";
					// The value 27 is "<" plus the 25-character name, plus one. A child that
					// appears before WAKE-UP-BY-CONTROLLER-SUPPORTED is not matched there, because
					// the probes run only in this order.
					scanner.ValidateBuffer(27);
					
					#region --- CAN-CONTROLLER-ATTRIBUTES [CAN-COMMUNICATION-CONTROLLER-CONDITIONAL/CAN-CONTROLLER-ATTRIBUTES] opt ---

					if (*(ushort*)&scanner.StartPtr[scanner.ulCol + 0] == '<' && *(ushort*)&scanner.StartPtr[scanner.ulCol + 1] == 'C' && 
						(
							  (*(long*) &scanner.StartPtr[scanner.ulCol + 1] ^ 'C' + ('A' << 16) + ((long)'N' << 32) + ((long)'-' << 48)) |
							  (*(long*) &scanner.StartPtr[scanner.ulCol + 5] ^ 'C' + ('O' << 16) + ((long)'N' << 32) + ((long)'T' << 48)) |
							  (*(long*) &scanner.StartPtr[scanner.ulCol + 9] ^ 'R' + ('O' << 16) + ((long)'L' << 32) + ((long)'L' << 48)) |
							  (*(long*) &scanner.StartPtr[scanner.ulCol + 13] ^ 'E' + ('R' << 16) + ((long)'-' << 32) + ((long)'A' << 48)) |
							  (*(long*) &scanner.StartPtr[scanner.ulCol + 17] ^ 'T' + ('T' << 16) + ((long)'R' << 32) + ((long)'I' << 48)) |
							  (*(long*) &scanner.StartPtr[scanner.ulCol + 21] ^ 'B' + ('U' << 16) + ((long)'T' << 32) + ((long)'E' << 48)) |
							  (*(ushort*) &scanner.StartPtr[scanner.ulCol + 25] ^ 'S')
							) == 0 &&
					scanner.CheckEmptyElementFast(26))
					{
						// Offset 26 is "<" plus the name. The closing-tag match below uses 27 for
						// "</" plus the name, with 28 reserved.
						scanner.ulCol += 26;
						bool bParsedSub_CAN_CONTROLLER_ATTRIBUTES;
						_this.m_CAN_CONTROLLER_ATTRIBUTES = ValreRex.ASLL.CAN_COMMUNICATION_CONTROLLER_CONDITIONALCAN_CONTROLLER_ATTRIBUTES.FromXmlEx(scanner, out bParsedSub_CAN_CONTROLLER_ATTRIBUTES);
						if (bParsedSub_CAN_CONTROLLER_ATTRIBUTES)
						{
							scanner.ValidateBuffer(28);

							if (((*(uint*) &scanner.StartPtr[scanner.ulCol + 0] ^ '<' + ('/' << 16)) |
							    (*(long*) &scanner.StartPtr[scanner.ulCol + 2] ^ 'C' + ('A' << 16) + ((long)'N' << 32) + ((long)'-' << 48)) |
							    (*(long*) &scanner.StartPtr[scanner.ulCol + 6] ^ 'C' + ('O' << 16) + ((long)'N' << 32) + ((long)'T' << 48)) |
							    (*(long*) &scanner.StartPtr[scanner.ulCol + 10] ^ 'R' + ('O' << 16) + ((long)'L' << 32) + ((long)'L' << 48)) |
							    (*(long*) &scanner.StartPtr[scanner.ulCol + 14] ^ 'E' + ('R' << 16) + ((long)'-' << 32) + ((long)'A' << 48)) |
							    (*(long*) &scanner.StartPtr[scanner.ulCol + 18] ^ 'T' + ('T' << 16) + ((long)'R' << 32) + ((long)'I' << 48)) |
							    (*(long*) &scanner.StartPtr[scanner.ulCol + 22] ^ 'B' + ('U' << 16) + ((long)'T' << 32) + ((long)'E' << 48)) |
							    (*(ushort*) &scanner.StartPtr[scanner.ulCol + 26] ^ 'S')) != 0)
								scanner.ComplainMissingOrWrongESH("CAN-CONTROLLER-ATTRIBUTES");
							
							scanner.ulCol += 27;
							if (*(ushort*)&scanner.StartPtr[scanner.ulCol] == '>')
								scanner.ulCol++;
							else
								scanner.SkipToEndOfTag();
						}
					}
					#endregion
					scanner.Level--;
					scanner.SkipSpaces();
					scanner.Level++;
					scanner.LevelNames[scanner.Level] = "VARIATION-POINT";
					// The value 17 is "<" plus the 15-character name, plus one. The same
					// probe-and-close pattern repeats with offsets 16 and 17.
					scanner.ValidateBuffer(17);
					
					#region --- VARIATION-POINT [VARIATION-POINT] opt ---

					if (*(ushort*)&scanner.StartPtr[scanner.ulCol + 0] == '<' && *(ushort*)&scanner.StartPtr[scanner.ulCol + 1] == 'V' && 
						(
							  (*(long*) &scanner.StartPtr[scanner.ulCol + 1] ^ 'V' + ('A' << 16) + ((long)'R' << 32) + ((long)'I' << 48)) |
							  (*(long*) &scanner.StartPtr[scanner.ulCol + 5] ^ 'A' + ('T' << 16) + ((long)'I' << 32) + ((long)'O' << 48)) |
							  (*(long*) &scanner.StartPtr[scanner.ulCol + 9] ^ 'N' + ('-' << 16) + ((long)'P' << 32) + ((long)'O' << 48)) |
							  (*(uint*) &scanner.StartPtr[scanner.ulCol + 13] ^ 'I' + ('N' << 16)) |
							  (*(ushort*) &scanner.StartPtr[scanner.ulCol + 15] ^ 'T')
							) == 0 &&
					scanner.CheckEmptyElementFast(16))
					{
						scanner.ulCol += 16;
						bool bParsedSub_VARIATION_POINT;
						_this.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlEx(scanner, out bParsedSub_VARIATION_POINT);
						if (bParsedSub_VARIATION_POINT)
						{
							scanner.ValidateBuffer(18);

							if (((*(uint*) &scanner.StartPtr[scanner.ulCol + 0] ^ '<' + ('/' << 16)) |
							    (*(long*) &scanner.StartPtr[scanner.ulCol + 2] ^ 'V' + ('A' << 16) + ((long)'R' << 32) + ((long)'I' << 48)) |
							    (*(long*) &scanner.StartPtr[scanner.ulCol + 6] ^ 'A' + ('T' << 16) + ((long)'I' << 32) + ((long)'O' << 48)) |
							    (*(long*) &scanner.StartPtr[scanner.ulCol + 10] ^ 'N' + ('-' << 16) + ((long)'P' << 32) + ((long)'O' << 48)) |
							    (*(uint*) &scanner.StartPtr[scanner.ulCol + 14] ^ 'I' + ('N' << 16)) |
							    (*(ushort*) &scanner.StartPtr[scanner.ulCol + 16] ^ 'T')) != 0)
								scanner.ComplainMissingOrWrongESH("VARIATION-POINT");
							
							scanner.ulCol += 17;
							if (*(ushort*)&scanner.StartPtr[scanner.ulCol] == '>')
								scanner.ulCol++;
							else
								scanner.SkipToEndOfTag();
						}
					}
					#endregion

					#endregion
					// Level returns to this element's depth after the last child. The skipped
					// spaces leave the cursor at whatever follows the children, which the caller
					// expects to be this element's closing tag.
					scanner.Level--;
					scanner.SkipSpaces();
				}
				else
				{
					// For a self-closing tag, no children are read and all three fields stay null.
					scanner.SkipSpaces();
				}
				#endregion

			// Any child that was not found is still null, so ToXmlEx writes back only the elements
			// that were parsed.
			return _this;
		}
	}
	
}
