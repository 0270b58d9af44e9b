/*
 * Converts a reference element between object form and XML text. The element carries a required
 * DEST enum attribute, the optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and
 * its text as Value. ToXml writes through WriteXmlElement and then a line break. FromXml opens a
 * scanner over a string and hands it to Scan, which callers that already hold a scanner use
 * directly. Scan reads attributes in any order, skips unknown ones and rejects duplicates and a
 * missing DEST, then reads the text, leaving the end tag for the caller to match.
 */
using ValreRex.Xml.Dialects.File_DATA_SEND_COMPLETED_EVENTACTIVATION_REASON_REPRESENTATION_REF;
using System;
using System.Xml;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL 
{
	public partial class DATA_SEND_COMPLETED_EVENTACTIVATION_REASON_REPRESENTATION_REF : ARRefBase
	{
	    /// <summary>
	    /// Set from the DEST attribute by Scan, which throws if that attribute is absent, and
	    /// written back as text through the same
	    /// EnumStrings.ExecutableEntityActivationReasonSubtypes table that Scan reads it with.
	    /// </summary>
	    protected ValreRex.ASLL.EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM m_DEST;

	    /// <summary>
	    /// Element text content. It stays null when the start tag ends in "/&gt;" and CloseStartTag
	    /// returns false, and a null value writes an empty element body.
	    /// </summary>
	    protected string m_Value;

		public ValreRex.ASLL.EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		/// <summary>
        /// Create an XML string that represents this.
        /// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) 
		{						
			RuntimeGuard.Check();
			WriteXmlElement(sbXml, sTag, sType);
			// WriteXmlElement adds nothing after the end tag, so this CRLF is the only difference
			// between the two writing entry points.
			sbXml.Append('\r','\n');
		}

		internal void WriteXmlElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) 
		{						
			// Reserves an estimate up front: fixed counts, plus the tag length, plus eight per
			// character of each non-null string attribute. With a one-character tag and all five
			// strings null this comes to 168, and an S of "ab" adds 16. The tag is counted once
			// although it is written in both the start and end tag, and Value is not counted at
			// all.
			int capacity = 3 + 2
				+ sTag.Length
				+ 8 + 35
				+ 5 + (m_S != null ? m_S.Length * 8 : 0)
				+ 5 + (m_T != null ? m_T.Length * 8 : 0)
				+ 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
				+ 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
				+ 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
				+ 61 + 12;
			sbXml.EnsureCapacity((uint)capacity);

			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is emitted only when the caller's expected type name differs from this
			// element's own name, so a caller passing exactly this name gets a plain element.
			if (sType != "DATA-SEND-COMPLETED-EVENTACTIVATION-REASON-REPRESENTATION-REF")
			{
				sbXml.Append(" xsi:type=\"DATA-SEND-COMPLETED-EVENTACTIVATION-REASON-REPRESENTATION-REF\"");
			}

			sbXml.Append(" DEST=\"");
			if (m_DEST < (EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM)1) 
			{
				// Table text is appended unescaped, unlike the string attributes and Value, which
				// go through AppendEscaped. When the condition above fails, the attribute is still
				// written, as DEST="".
				sbXml.AppendUnescaped(EnumStrings.ExecutableEntityActivationReasonSubtypes[(int)m_DEST]);
			}
			sbXml.Append('"');

			// Each optional attribute is written only when its string is non-null; an empty string
			// still produces the attribute with an empty value.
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
			if (m_BASE != null) 
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null) 
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null) 
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// Value sits between '>' and the end tag, so the element is never written in
			// self-closing form, even when Value is null.
			if (m_Value != null) 
			{
				sbXml.AppendEscaped(m_Value);
			}

			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
        /// Create a DATA_SEND_COMPLETED_EVENTACTIVATION_REASON_REPRESENTATION_REF object from an XML string.
        /// </summary>
		public static ValreRex.ASLL.DATA_SEND_COMPLETED_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The scanner is disposed whether Scan returns or throws. The end-tag flag is
			// discarded, so no closing tag is checked on this path.
			using(global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "ACTIVATION-REASON-REPRESENTATION-REF", false))
			{
				bool bScanEndTag;
				return Scan(scanner, out bScanEndTag);
			}
		}

		/// <summary>
        /// Scan everything between "<" and ">" of a DATA_SEND_COMPLETED_EVENTACTIVATION_REASON_REPRESENTATION_REF element.
        /// </summary>
		internal unsafe static ValreRex.ASLL.DATA_SEND_COMPLETED_EVENTACTIVATION_REASON_REPRESENTATION_REF Scan(global::Native.XmlStreamScanner scan, out bool bScanEndTag) 
		{
			// Scan starts just after the tag name, on whitespace or the first attribute, because
			// callers advance past '<' and the name before calling it.
			ValreRex.ASLL.DATA_SEND_COMPLETED_EVENTACTIVATION_REASON_REPRESENTATION_REF thiz = new DATA_SEND_COMPLETED_EVENTACTIVATION_REASON_REPRESENTATION_REF();
			
			// One flag per attribute: each one rejects a second occurrence, and the DEST flag also
			// enforces that DEST is present.
			bool bDestFound = false;
			bool bSFound = false;
			bool bTFound = false;
			bool bBaseFound = false;
			bool bBlueprintValueFound = false;
			bool bIndexFound = false;
			// scan the attributes
			for (;;)
			{
				scan.SkipWhitespace();
				// Sixteen characters cover the longest name tested, "BLUEPRINT-VALUE=" including
				// its '=', so MatchesAt and the reads at Position and Position+1 stay inside the
				// available data.
				scan.EnsureAvailable(16); 
				// Each multi-letter branch is screened by its second letter before the full
				// MatchesAt comparison. DEST, BASE, BLUEPRINT-VALUE and INDEX differ at that
				// position (E, A, L, N). A match advances Position by the name length including
				// '=' (5 for "DEST="), so the value reader starts right after the '='.
				if (scan.Buffer[scan.Position+1] == 'E' && MatchesAt(scan.Buffer, scan.Position, "DEST="))
				{
					scan.CurrentAttribute = "DEST";
					scan.Position += 5;
					if (bDestFound == true)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicated, "DEST", scan.Location);	
					}
					// The result of ReadEnumAttribute, which is given the same string table the
					// writer indexes, is cast straight to the enum.
					thiz.m_DEST = (EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM)(scan.ReadEnumAttribute(EnumStrings.ExecutableEntityActivationReasonSubtypes));
					bDestFound = true;
				}
				else if (scan.Buffer[scan.Position] == 'S' && scan.Buffer[scan.Position+1] == '=')
				{
					scan.CurrentAttribute = "S";
					scan.Position += 2;
					if (bSFound == true)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicated, "S", scan.Location);	
					}
					thiz.m_S = scan.ReadAttributeValue();
					bSFound = true;
				}
				else if (scan.Buffer[scan.Position] == 'T' && scan.Buffer[scan.Position+1] == '=')
				{
					scan.CurrentAttribute = "T";
					scan.Position += 2;
					if (bTFound == true)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicated, "T", scan.Location);	
					}
					thiz.m_T = scan.ReadAttributeValue();
					bTFound = true;
				}
				else if (scan.Buffer[scan.Position+1] == 'A' && MatchesAt(scan.Buffer, scan.Position, "BASE="))
				{
					scan.CurrentAttribute = "BASE";
					scan.Position += 5;
					if (bBaseFound == true)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicated, "BASE", scan.Location);	
					}
					thiz.m_BASE = scan.ReadAttributeValue();
					bBaseFound = true;
				}
				else if (scan.Buffer[scan.Position+1] == 'L' && MatchesAt(scan.Buffer, scan.Position, "BLUEPRINT-VALUE="))
				{
					scan.CurrentAttribute = "BLUEPRINT-VALUE";
					scan.Position += 16;
					if (bBlueprintValueFound == true)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicated, "BLUEPRINT-VALUE", scan.Location);	
					}
					thiz.m_BLUEPRINT_VALUE = scan.ReadAttributeValue();
					bBlueprintValueFound = true;
				}
				else if (scan.Buffer[scan.Position+1] == 'N' && MatchesAt(scan.Buffer, scan.Position, "INDEX="))
				{
					scan.CurrentAttribute = "INDEX";
					scan.Position += 6;
					if (bIndexFound == true)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicated, "INDEX", scan.Location);	
					}
					thiz.m_INDEX = scan.ReadAttributeValue();
					bIndexFound = true;
				}
				else
				{
					scan.CurrentAttribute = "INDEX";
					// Reaching '>' or "/>" ends the attribute list, with Position left on that
					// character. Anything else is an unrecognised attribute and is skipped rather
					// than rejected.
					if (scan.Buffer[scan.Position] == '>' || scan.Buffer[scan.Position] == '/' && scan.Buffer[scan.Position+1] == '>')
					{
						break;
					}
					scan.SkipAttribute();
				}
			}
			scan.CurrentAttribute = null;
			// DEST is the only required attribute. Checking after the loop means attribute order
			// does not matter.
			if (bDestFound == false)
			{
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.RequiredAttributeMissing, "DATA-SEND-COMPLETED-EVENTACTIVATION-REASON-REPRESENTATION-REF", scan.Location);
			}
			bScanEndTag = true;
			
			// After the loop Position is on '>' or on '/'. A '>' means content follows; for '/',
			// the result of CloseStartTag decides whether text is read.
			if (scan.Buffer[scan.Position] == '>')
			{
				scan.Position++;
			}
			else
			{
				bScanEndTag = scan.CloseStartTag();
			}

			if (bScanEndTag)
			{
				// The text is assembled from ReadText followed by ReadRemainingText. The closing
				// tag stays unread so the caller can match it.
				string sText = scan.ReadText();
				thiz.m_Value = sText + scan.ReadRemainingText();
				scan.SkipWhitespace();
			}
			else
			{
				scan.SkipWhitespace();
			}
			return thiz;
		}

		/// <summary>
		/// Compares text character by character from pos and stops at the first difference. It does
		/// no bounds checking of its own, so callers run EnsureAvailable for at least the text
		/// length first. An empty text matches anywhere.
		/// </summary>
		private static unsafe bool MatchesAt(char* buffer, uint pos, string text)
		{
			for (int i = 0; i < text.Length; i++)
			{
				if (buffer[pos + i] != text[i])
				{
					return false;
				}
			}
			return true;
		}
	}
}
