/*
 * Writes and reads one XML element that has two optional attributes and up to four optional child
 * elements: three boolean values and one positive integer. ToXml and ToInnerXml write the start
 * tag, any attributes that are set, every non-null child in a fixed order, and then the end tag.
 * FromXml wraps a string in a scanner and hands it to FromXmlScanner. FromXmlScanner reads the
 * attributes, then tries each child in that same order, moving the scanner's shared position with
 * raw pointer reads. Each child's own FromXmlScanner works on the same scanner, and the parent
 * carries on from wherever the child leaves the position.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_KEY_SLOT_ALLOWED_MODIFICATION;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class CRYPTO_KEY_SLOT_ALLOWED_MODIFICATION : ARObjectBase
	{
	
		/// <summary>
		/// A null field means the element is absent. ToInnerXml skips null fields, and
		/// FromXmlScanner leaves a field null when its child tag is not found at the expected
		/// point.
		/// </summary>
		protected BOOLEAN m_ALLOW_CONTENT_TYPE_CHANGE;
		protected BOOLEAN m_EXPORTABILITY;
		protected POSITIVE_INTEGER m_MAX_NUMBER_OF_ALLOWED_UPDATES;
		protected BOOLEAN m_RESTRICT_UPDATE;
	
		/// <summary>
		/// Gets / sets the ALLOW_CONTENT_TYPE_CHANGE attribute.
		/// </summary>
		public BOOLEAN ALLOW_CONTENT_TYPE_CHANGE
		{
			get
			{
				return m_ALLOW_CONTENT_TYPE_CHANGE;
			}
			set
			{
				this.m_ALLOW_CONTENT_TYPE_CHANGE = value;
			}
		}
	
	
		/// <summary>
		/// Gets / sets the EXPORTABILITY attribute.
		/// </summary>
		public BOOLEAN EXPORTABILITY
		{
			get
			{
				return m_EXPORTABILITY;
			}
			set
			{
				this.m_EXPORTABILITY = value;
			}
		}
	
	
		/// <summary>
		/// Gets / sets the MAX_NUMBER_OF_ALLOWED_UPDATES attribute.
		/// </summary>
		public POSITIVE_INTEGER MAX_NUMBER_OF_ALLOWED_UPDATES
		{
			get
			{
				return m_MAX_NUMBER_OF_ALLOWED_UPDATES;
			}
			set
			{
				this.m_MAX_NUMBER_OF_ALLOWED_UPDATES = value;
			}
		}
	
	
		/// <summary>
		/// Gets / sets the RESTRICT_UPDATE attribute.
		/// </summary>
		public BOOLEAN RESTRICT_UPDATE
		{
			get
			{
				return m_RESTRICT_UPDATE;
			}
			set
			{
				this.m_RESTRICT_UPDATE = value;
			}
		}
	
		/// <summary>
		/// Returns an XML representation of this object.
		/// </summary>
		/// <param name="sbXml">XmlStreamWriter</param>
		/// <param name="sTag">Tag name of element</param>
		/// <param name="sType">Element of base XML schema type</param>
		public  override void ToXml(XmlStreamWriter sbXml, String sTag, System.String sType)
		{
			// The trailing line break follows the whole element. Children are written through
			// their own ToXml, so each nested element also ends its own line.
			this.ToInnerXml(sbXml, sTag, sType);
			sbXml.Append("\r\n");
		}
	
		/// <summary>
        /// This method is only used internally in nested calls
		/// </summary>
		internal void ToInnerXml(XmlStreamWriter sbXml, String sTag, System.String sType)
		{
			// This estimate covers only the start tag and its attributes, counting eight
			// characters per attribute character plus fixed overhead. Child output is not counted.
			// For example, a 10-character tag with no S and a 3-character T gives
			// 5+10+5+0+5+24+36+12 = 97.
			int nLength = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 36 + 12;
			sbXml.SufficientCapacity((UInt32) nLength);
	
			sbXml.Append('<');
			sbXml.Append(sTag);
			// When the caller's declared type differs from this element's type, the concrete type
			// is written as an xsi:type attribute.
			if (sType != "CRYPTO-KEY-SLOT-ALLOWED-MODIFICATION") sbXml.Append(" xsi:type=\"CRYPTO-KEY-SLOT-ALLOWED-MODIFICATION\"");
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
			sbXml.Append(">\r\n");
	
			// Children are written in the same fixed order that FromXmlScanner tries them. A child
			// written in a different order would not be matched when read back.
			if (null != m_ALLOW_CONTENT_TYPE_CHANGE)
				m_ALLOW_CONTENT_TYPE_CHANGE.ToXml(sbXml, "ALLOW-CONTENT-TYPE-CHANGE", "BOOLEAN");
			if (null != m_EXPORTABILITY)
				m_EXPORTABILITY.ToXml(sbXml, "EXPORTABILITY", "BOOLEAN");
			if (null != m_MAX_NUMBER_OF_ALLOWED_UPDATES)
				m_MAX_NUMBER_OF_ALLOWED_UPDATES.ToXml(sbXml, "MAX-NUMBER-OF-ALLOWED-UPDATES", "POSITIVE-INTEGER");
			if (null != m_RESTRICT_UPDATE)
				m_RESTRICT_UPDATE.ToXml(sbXml, "RESTRICT-UPDATE", "BOOLEAN");
	
			// The end tag reuses sTag, so it always matches the start tag opened above.
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Creates a CRYPTO_KEY_SLOT_ALLOWED_MODIFICATION instance from a buffer.
		/// </summary>
		/// <param name="sXml">The buffer containing XML-Data.</param>
		/// <returns>The generated CRYPTO_KEY_SLOT_ALLOWED_MODIFICATION instance.</returns>
		public static CRYPTO_KEY_SLOT_ALLOWED_MODIFICATION FromXml(System.String sXml)
		{
			using (XmlStreamReader s = new XmlStreamReader(sXml, "CRYPTO-KEY-SLOT-ALLOWED-MODIFICATION", false))
			{
				// The end-tag flag is only needed by nested callers, so it is ignored here. The
				// using block disposes the scanner even if parsing throws.
				bool bScanEndTag = false;
				return CRYPTO_KEY_SLOT_ALLOWED_MODIFICATION.FromXmlScanner(s, out bScanEndTag);
			}
		}
	
		/// <summary>
		/// Creates a CRYPTO_KEY_SLOT_ALLOWED_MODIFICATION instance from a buffer scanner.
		/// </summary>
		/// <param name="s">The buffer scanner.</param>
		/// <param name="bScanEndTag">
		/// Is set to true, if scanner must scan for the end tag.
		/// </param>
		/// <exception cref="ValreRex.Xml.Helper.XmlScanException"></exception>
		/// <remarks>
		/// This method is only used internally in nested calls
		/// </remarks>
		internal unsafe static CRYPTO_KEY_SLOT_ALLOWED_MODIFICATION FromXmlScanner(XmlStreamReader s, out bool bScanEndTag)
		{
			CRYPTO_KEY_SLOT_ALLOWED_MODIFICATION obj = new CRYPTO_KEY_SLOT_ALLOWED_MODIFICATION();
			bool mmbATTRIBUTE_S = false;
			bool mmbATTRIBUTE_T = false;
	
			// Each pass skips whitespace and tests for one attribute name followed by its
			// separator. The loop stops at the end of the start tag. Any other content throws
			// through ThrowUnknownElementException.
			while (true)
			{
				s.SkipSpaces();
	
				// Check if the tag has ATTRIBUTE_S
				s.CheckIfDataAvailable(2);
				s.ptrUnprocessedToScanFor = "S";
				if (0x003D0053u == *(uint*) (s.szDataPtr + s.nScanPos))
				{
					// "S"  attribute found.
					s.nScanPos = s.nScanPos + 2;
					// A repeated attribute throws instead of silently overwriting the first value.
					if (mmbATTRIBUTE_S) throw new XmlScanException(Error.DoubleAttribute, "S", s.ScanContext);
					obj.m_S = s.ReadAttributeValue();
					mmbATTRIBUTE_S = true;
				}
				else
				{
					s.ptrUnprocessedToScanFor = "T";
					if (0x003D0054u == *(uint*) (s.szDataPtr + s.nScanPos))
					{
						// "T"  attribute found.
						s.nScanPos = s.nScanPos + 2;
						if (mmbATTRIBUTE_T) throw new XmlScanException(Error.DoubleAttribute, "T", s.ScanContext);
						obj.m_T = s.ReadAttributeValue();
						mmbATTRIBUTE_T = true;
					}
					else
					{
						if (0x003E == s.szDataPtr[s.nScanPos] || (0x2F == s.szDataPtr[s.nScanPos] && 0x3E == s.szDataPtr[s.nScanPos + 1])) break;
						s.ThrowUnknownElementException();
					}
				}
			}
	
			s.ptrUnprocessedToScanFor = null;
	
			bScanEndTag  = true;
			// If the single character checked here does not close the start tag, ScanTagEnd
			// decides the flag. When the flag is false, no children are parsed and the object is
			// returned with only its attributes.
			if (0x003E == s.szDataPtr[s.nScanPos])
			{
				s.nScanPos++;
			}
			else
			{
				bScanEndTag = s.ScanTagEnd();
			}
			if (bScanEndTag)
			{
				// Each child is optional and tried exactly once, in a fixed order. PushTag and
				// PopTag bracket each attempt even when the child is absent.
				s.SkipSpaces();
	
				s.PushTag("ALLOW-CONTENT-TYPE-CHANGE");
				// The name is 25 characters long. The opening bracket plus the name covers offsets
				// 0 to 25, and IsTagNameEnd(26) reads one more character, so 27 are needed. That
				// check stops a longer tag name with the same prefix from matching.
				s.CheckIfDataAvailable(27);
				if (0x3C == s.szDataPtr[s.nScanPos] && 0x41 == s.szDataPtr[s.nScanPos + 1] 
  && 0x004F004C004C0041L == *(long*) (s.szDataPtr + s.nScanPos + 1)
  && 0x004F0043002D0057L == *(long*) (s.szDataPtr + s.nScanPos + 5)
  && 0x004E00450054004EL == *(long*) (s.szDataPtr + s.nScanPos + 9)
  && 0x00590054002D0054L == *(long*) (s.szDataPtr + s.nScanPos + 13)
  && 0x0043002D00450050L == *(long*) (s.szDataPtr + s.nScanPos + 17)
  && 0x0047004E00410048L == *(long*) (s.szDataPtr + s.nScanPos + 21)
  && 0x45 == s.szDataPtr[s.nScanPos + 25]
  && s.IsTagNameEnd(26))
				{
					s.nScanPos += 26;
					// The child parser continues from the shared scan position. A true
					// bInnerScanned means its closing tag still has to be consumed here.
					obj.m_ALLOW_CONTENT_TYPE_CHANGE = BOOLEAN.FromXmlScanner(s, out bool bInnerScanned);
					if (bInnerScanned)
					{
						// Two characters for the closing-tag prefix plus the 25-character name
						// makes 27, plus one for the character checked after it, so 28 are needed.
						s.CheckIfDataAvailable(28);
						if (0x002F003Cu != *(uint*) (s.szDataPtr + s.nScanPos) 
  || 0x004F004C004C0041L != *(long*) (s.szDataPtr + s.nScanPos + 2)
  || 0x004F0043002D0057L != *(long*) (s.szDataPtr + s.nScanPos + 6)
  || 0x004E00450054004EL != *(long*) (s.szDataPtr + s.nScanPos + 10)
  || 0x00590054002D0054L != *(long*) (s.szDataPtr + s.nScanPos + 14)
  || 0x0043002D00450050L != *(long*) (s.szDataPtr + s.nScanPos + 18)
  || 0x0047004E00410048L != *(long*) (s.szDataPtr + s.nScanPos + 22)
  || 0x45 != s.szDataPtr[s.nScanPos + 26])
						{
							// The fast comparison failed, so the closing tag is located by name
							// instead.
							s.ScanForClosingTag("ALLOW-CONTENT-TYPE-CHANGE");
						}
						s.nScanPos += 27;
						if (0x3E == s.szDataPtr[s.nScanPos])
						{
							s.nScanPos++;
						}
						else
						{
							s.ScanForOpeningTag();
						}
					}
				}
				s.PopTag();
	
				s.SkipSpaces();
				s.PushTag("EXPORTABILITY");
	
				s.CheckIfDataAvailable(15);
				// Same pattern with a 13-character name: the opening bracket plus the name gives
				// 14, and one more for IsTagNameEnd makes 15.
				if (0x3C == s.szDataPtr[s.nScanPos] && 0x45 == s.szDataPtr[s.nScanPos + 1] 
  && 0x004F005000580045L == *(long*) (s.szDataPtr + s.nScanPos + 1)
  && 0x0042004100540052L == *(long*) (s.szDataPtr + s.nScanPos + 5)
  && 0x00540049004C0049L == *(long*) (s.szDataPtr + s.nScanPos + 9)
  && 0x59 == s.szDataPtr[s.nScanPos + 13]
  && s.IsTagNameEnd(14))
				{
					s.nScanPos += 14;
					obj.m_EXPORTABILITY = BOOLEAN.FromXmlScanner(s, out bool bInnerScanned);
					if (bInnerScanned)
					{
						// The closing tag prefix plus the 13-character name is 15 characters, and
						// one more for the following character makes 16.
						s.CheckIfDataAvailable(16);
						if (0x002F003Cu != *(uint*) (s.szDataPtr + s.nScanPos) 
  || 0x004F005000580045L != *(long*) (s.szDataPtr + s.nScanPos + 2)
  || 0x0042004100540052L != *(long*) (s.szDataPtr + s.nScanPos + 6)
  || 0x00540049004C0049L != *(long*) (s.szDataPtr + s.nScanPos + 10)
  || 0x59 != s.szDataPtr[s.nScanPos + 14])
						{
							s.ScanForClosingTag("EXPORTABILITY");
						}
						s.nScanPos += 15;
						if (0x3E == s.szDataPtr[s.nScanPos])
						{
							s.nScanPos++;
						}
						else
						{
							s.ScanForOpeningTag();
						}
					}
				}
				s.PopTag();
	
				s.SkipSpaces();
				s.PushTag("MAX-NUMBER-OF-ALLOWED-UPDATES");
	
				// With a 29-character name: 1 + 29 = 30 characters for the start tag, and 31 with
				// the character IsTagNameEnd checks.
				s.CheckIfDataAvailable(31);
				if (0x3C == s.szDataPtr[s.nScanPos] && 0x4D == s.szDataPtr[s.nScanPos + 1] 
  && 0x002D00580041004DL == *(long*) (s.szDataPtr + s.nScanPos + 1)
  && 0x0042004D0055004EL == *(long*) (s.szDataPtr + s.nScanPos + 5)
  && 0x004F002D00520045L == *(long*) (s.szDataPtr + s.nScanPos + 9)
  && 0x004C0041002D0046L == *(long*) (s.szDataPtr + s.nScanPos + 13)
  && 0x00450057004F004CL == *(long*) (s.szDataPtr + s.nScanPos + 17)
  && 0x00500055002D0044L == *(long*) (s.szDataPtr + s.nScanPos + 21)
  && 0x0045005400410044L == *(long*) (s.szDataPtr + s.nScanPos + 25)
  && 0x53 == s.szDataPtr[s.nScanPos + 29]
  && s.IsTagNameEnd(30))
				{
					s.nScanPos += 30;
					// This child uses POSITIVE_INTEGER's parser, so its value rules are set there
					// rather than here.
					obj.m_MAX_NUMBER_OF_ALLOWED_UPDATES = POSITIVE_INTEGER.FromXmlScanner(s, out bool bInnerScanned);
					if (bInnerScanned)
					{
						// 2 + 29 = 31 characters for the closing tag, plus one for the character
						// read after it, makes 32.
						s.CheckIfDataAvailable(32);
						if (0x002F003Cu != *(uint*) (s.szDataPtr + s.nScanPos) 
  || 0x002D00580041004DL != *(long*) (s.szDataPtr + s.nScanPos + 2)
  || 0x0042004D0055004EL != *(long*) (s.szDataPtr + s.nScanPos + 6)
  || 0x004F002D00520045L != *(long*) (s.szDataPtr + s.nScanPos + 10)
  || 0x004C0041002D0046L != *(long*) (s.szDataPtr + s.nScanPos + 14)
  || 0x00450057004F004CL != *(long*) (s.szDataPtr + s.nScanPos + 18)
  || 0x00500055002D0044L != *(long*) (s.szDataPtr + s.nScanPos + 22)
  || 0x0045005400410044L != *(long*) (s.szDataPtr + s.nScanPos + 26)
  || 0x53 != s.szDataPtr[s.nScanPos + 30])
						{
							s.ScanForClosingTag("MAX-NUMBER-OF-ALLOWED-UPDATES");
						}
						s.nScanPos += 31;
						if (0x3E == s.szDataPtr[s.nScanPos])
						{
							s.nScanPos++;
						}
						else
						{
							s.ScanForOpeningTag();
						}
					}
				}
				s.PopTag();
	
				s.SkipSpaces();
				s.PushTag("RESTRICT-UPDATE");
	
				// With a 15-character name: 16 characters for the start tag and 17 with the
				// name-end check. The last block of the name is compared as a 32-bit read because
				// only two characters remain before the final single-character test.
				s.CheckIfDataAvailable(17);
				if (0x3C == s.szDataPtr[s.nScanPos] && 0x52 == s.szDataPtr[s.nScanPos + 1] 
  && 0x0054005300450052L == *(long*) (s.szDataPtr + s.nScanPos + 1)
  && 0x0054004300490052L == *(long*) (s.szDataPtr + s.nScanPos + 5)
  && 0x004400500055002DL == *(long*) (s.szDataPtr + s.nScanPos + 9)
  && 0x00540041u == *(uint*) (s.szDataPtr + s.nScanPos + 13)
  && 0x45 == s.szDataPtr[s.nScanPos + 15]
  && s.IsTagNameEnd(16))
				{
					s.nScanPos += 16;
					obj.m_RESTRICT_UPDATE = BOOLEAN.FromXmlScanner(s, out bool bInnerScanned);
					if (bInnerScanned)
					{
						// 2 + 15 = 17 characters for the closing tag and 18 with the character
						// that follows.
						s.CheckIfDataAvailable(18);
						if (0x002F003Cu != *(uint*) (s.szDataPtr + s.nScanPos) 
  || 0x0054005300450052L != *(long*) (s.szDataPtr + s.nScanPos + 2)
  || 0x0054004300490052L != *(long*) (s.szDataPtr + s.nScanPos + 6)
  || 0x004400500055002DL != *(long*) (s.szDataPtr + s.nScanPos + 10)
  || 0x00540041u != *(uint*) (s.szDataPtr + s.nScanPos + 14)
  || 0x45 != s.szDataPtr[s.nScanPos + 16])
						{
							s.ScanForClosingTag("RESTRICT-UPDATE");
						}
						s.nScanPos += 17;
						if (0x3E == s.szDataPtr[s.nScanPos])
						{
							s.nScanPos++;
						}
						else
						{
							s.ScanForOpeningTag();
						}
					}
				}
				s.PopTag();
	
				s.SkipSpaces();
			}
			else
			{
				s.SkipSpaces();
			}
			// Children that were not found stay null, so writing this object back with ToXml
			// leaves them out as well.
			return obj;
		}
	}
}
