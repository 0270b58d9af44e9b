/*
 * Holds six optional child values that describe a base type, and converts them to and from XML
 * text. ToXml writes a start tag with optional S and T attributes, then each non-null child in a
 * fixed order, then the end tag. FromXml wraps the input in a scanner and hands it to
 * fBASE_TYPE_DIRECT_DEFINITION, which reads the attributes and then tries each child tag once, in
 * the same order ToXml writes them. Both entry points call ASLL.SetFixedTestValues first. The
 * parser moves the shared cursor s.i forward and keeps each child's name on s.elementStack while
 * that child is read.
 */
using XmlStreamDocument = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BASE_TYPE_DIRECT_DEFINITION;
using ValreRex.Xml.Helper;

using System;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Derives from ARObjectBase, whose m_S and m_T attribute values it reads and writes, and
	/// overrides its ToXml.
	/// </summary>
	public class BASE_TYPE_DIRECT_DEFINITION : ARObjectBase
	{

		// Fields

		// Additional classes
		protected POSITIVE_INTEGER m_BASE_TYPE_SIZE;
		/// <summary>
		/// Each of these fields maps to one child element: the writer emits it only when it is
		/// non-null, and the parser leaves it null when the tag is not found at its expected
		/// position.
		/// </summary>
		protected POSITIVE_INTEGER m_MAX_BASE_TYPE_SIZE;
		protected BASE_TYPE_ENCODING_STRING m_BASE_TYPE_ENCODING;
		protected POSITIVE_INTEGER m_MEM_ALIGNMENT;
		protected BYTE_ORDER_ENUM m_BYTE_ORDER;
		protected NATIVE_DECLARATION_STRING m_NATIVE_DECLARATION;





		// Properties

		public POSITIVE_INTEGER BASE_TYPE_SIZE {
			get { return m_BASE_TYPE_SIZE; }
			set { m_BASE_TYPE_SIZE = value; }
		}

		public POSITIVE_INTEGER MAX_BASE_TYPE_SIZE {
			get { return m_MAX_BASE_TYPE_SIZE; }
			set { m_MAX_BASE_TYPE_SIZE = value; }
		}

		public BASE_TYPE_ENCODING_STRING BASE_TYPE_ENCODING {
			get { return m_BASE_TYPE_ENCODING; }
			set { m_BASE_TYPE_ENCODING = value; }
		}

		public POSITIVE_INTEGER MEM_ALIGNMENT {
			get { return m_MEM_ALIGNMENT; }
			set { m_MEM_ALIGNMENT = value; }
		}

		public BYTE_ORDER_ENUM BYTE_ORDER {
			get { return m_BYTE_ORDER; }
			set { m_BYTE_ORDER = value; }
		}

		public NATIVE_DECLARATION_STRING NATIVE_DECLARATION {
			get { return m_NATIVE_DECLARATION; }
			set { m_NATIVE_DECLARATION = value; }
		}

		// Write as XML Element
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{

			// ToXml2 does not make this call, so a caller that uses ToXml2 directly skips this
			// step.
			ASLL.SetFixedTestValues();

			ToXml2(sbXml, sTag, sType);

			// ToXml2 stops right after the closing tag, so the line break is added only at this
			// outer level.
			sbXml.Append("\r\n");
		}

		internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
		{

			// Estimates the length of the start tag, with eight characters for each attribute
			// character. The 27 plus 12 is 39, the length of the xsi:type text below. Example: a
			// 7-character tag, S null and a 3-character T give 5+7+5+0+5+24+27+12 = 85.
			int nLen = 5 + sTag.Length +
			 5 + (m_S != null ? m_S.Length * 8 : 0) +
			 5 + (m_T != null ? m_T.Length * 8 : 0) + 27 + 12;

			// The estimate covers only the start tag; children write through their own ToXml
			// calls.
			sbXml.TestCapacity((UInt32)nLen);

			sbXml.Append('<');
			sbXml.Append(sTag);

			// The type attribute is written only when the caller's expected type name differs, so
			// an element declared with exactly this type carries none.
			if (sType != "BASE-TYPE-DIRECT-DEFINITION")
			{
				sbXml.Append(" xsi:type=\"BASE-TYPE-DIRECT-DEFINITION\"");
			}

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


			// The start tag always ends with '>', never '/>', even when no child follows.
			sbXml.Append(">\r\n");


			// Children are written in the order the parser checks for them. Writing them in
			// another order would leave some of them unread by fBASE_TYPE_DIRECT_DEFINITION.
			if (m_BASE_TYPE_SIZE != null)
			{
				m_BASE_TYPE_SIZE.ToXml(sbXml, "BASE-TYPE-SIZE", "POSITIVE-INTEGER");
			}

			if (m_MAX_BASE_TYPE_SIZE != null)
			{
				m_MAX_BASE_TYPE_SIZE.ToXml(sbXml, "MAX-BASE-TYPE-SIZE", "POSITIVE-INTEGER");
			}

			if (m_BASE_TYPE_ENCODING != null)
			{
				m_BASE_TYPE_ENCODING.ToXml(sbXml, "BASE-TYPE-ENCODING", "BASE-TYPE-ENCODING-STRING");
			}

			if (m_MEM_ALIGNMENT != null)
			{
				m_MEM_ALIGNMENT.ToXml(sbXml, "MEM-ALIGNMENT", "POSITIVE-INTEGER");
			}

			if (m_BYTE_ORDER != null)
			{
				m_BYTE_ORDER.ToXml(sbXml, "BYTE-ORDER", "BYTE-ORDER-ENUM");
			}

			if (m_NATIVE_DECLARATION != null)
			{
				m_NATIVE_DECLARATION.ToXml(sbXml, "NATIVE-DECLARATION", "NATIVE-DECLARATION-STRING");
			}

			// The end tag is always written, so an empty instance still gives a start and end tag
			// pair.
			sbXml.Append("</");
			sbXml.Append(sTag);
			sbXml.Append('>');

		}


#region ASLL_FromXml

		// Parse XML
		public static BASE_TYPE_DIRECT_DEFINITION FromXml(string sXml)
		{

			ASLL.SetFixedTestValues();



			// The scanner is disposed both when parsing returns and when it throws.
			using (var sd = new XmlStreamDocument(sXml, "BASE-TYPE-DIRECT-DEFINITION", false))
			{
				// The end-tag flag is not needed at the top level and is dropped.
				return fBASE_TYPE_DIRECT_DEFINITION(sd, out var bScanEndTag);
			}
		}




		/// <summary>
		/// Starts reading attributes at s.i, so it is entered with s.i just past the element name,
		/// as its own child parsers are. bScanEndTag tells the caller whether a separate end tag
		/// follows. That end tag is left for the caller, as this method does for its own children.
		/// </summary>
		internal static unsafe BASE_TYPE_DIRECT_DEFINITION fBASE_TYPE_DIRECT_DEFINITION(XmlStreamDocument s, out bool bScanEndTag)
		{

			BASE_TYPE_DIRECT_DEFINITION o = new BASE_TYPE_DIRECT_DEFINITION();


			// These flags make a second S or T raise an error instead of overwriting the first
			// value.
			bool bExistsS = false;
			bool bExistsT = false;

			// Read all attributes
			while (true)
			{
				// Skip whitespaces
				s.SkipWhiteSpace();


				// Called ahead of the unaligned 32-bit read below, which looks at two characters
				// from s.i.
				s.ThrowUnexpectedEOF(2);

				s.sCurrentAttribute = "S";

				// Compares two UTF-16 characters as one 32-bit value against a constant in a
				// single step. On a match s.i moves past both before the value is scanned.
				if (*(UInt32*)(s.FirstChar + s.i) == 0x003D0053u)
				{
					// Moved i to next character.
					s.i += 2;



					// Duplicate attributes are not permitted.
					if (bExistsS)
					{
						throw new XmlScanException(Error.DuplicateAttributeFound, "S", s.sXml);
					}

					o.m_S = s.ScanXmlAttribute();
					bExistsS = true;
				}

				else
				{
					s.sCurrentAttribute = "T";

					if (*(UInt32*)(s.FirstChar + s.i) == 0x003D0054u)
					{
						// Moved i to next character.
						s.i += 2;



						// Duplicate attributes are not permitted.
						if (bExistsT)
						{
							throw new XmlScanException(Error.DuplicateAttributeFound, "T", s.sXml);
						}

						o.m_T = s.ScanXmlAttribute();
						bExistsT = true;
					}

					else
					{
						// If no more attributes are found, terminate the loop.
						if (s.FirstChar[s.i] == '>' || (s.FirstChar[s.i] == '/' && s.FirstChar[s.i + 1] == '>'))
						{
							// Both endings leave the loop; which one it was is settled just below.
							break;
						}

						// Any other attribute is skipped rather than rejected, and the loop tries
						// again.
						s.SkipUnknownAttribute();
					}

				}

			}

			// Cleared so the scanner no longer names an attribute while child elements are read.
			s.sCurrentAttribute = null;

			// '>' means content follows. Otherwise ScanEndOfStartTag decides the flag, and when it
			// is false no children are read.
			bScanEndTag = true;
			if (s.FirstChar[s.i] == '>')
			{
				// Moved i to next character. 
				s.i++;

			}
			else
			{
				bScanEndTag = s.ScanEndOfStartTag();
			}


			// Each child is optional and tried exactly once, in fixed order. If BYTE-ORDER comes
			// before BASE-TYPE-SIZE, BASE-TYPE-SIZE is never matched, and the cursor is left on it
			// when this method returns.
			if (bScanEndTag)
			{



				// -- Read all child nodes


				s.SkipWhiteSpace();

				// Pushed before matching and popped after it, whether or not the tag matched, so
				// the stack depth is unchanged after each block.
				s.idxStackTop++;
				s.elementStack[s.idxStackTop] = "BASE-TYPE-SIZE";

				s.ThrowUnexpectedEOF(16);

				// A single character is tested first as a quick reject. The wide compare then
				// subtracts a constant from each 8- or 4-byte chunk and ORs the results, which
				// gives zero only when every chunk matches. IsTagEnd(15) looks just past the name,
				// so a longer tag with the same start does not match.
				if (s.FirstChar[s.i] == '<'
					&& s.FirstChar[s.i + 6] == 'T'
					&& (*(UInt64*)(s.FirstChar + s.i + 1) - 0x0045005300410042ul
					| *(UInt64*)(s.FirstChar + s.i + 5) - 0x005000590054002Dul
					| *(UInt64*)(s.FirstChar + s.i + 9) - 0x00490053002D0045ul
					| (*(UInt32*)(s.FirstChar + s.i + 13) - 0x0045005Au)) == 0
					&& s.IsTagEnd(15))
				{
					// 15 is the opening '<' plus the 14 characters of BASE-TYPE-SIZE; the child
					// parser starts right after the name.
					s.i += 15;

					bool bScanEndTag_02_BASE_TYPE_SIZE_10;

					o.m_BASE_TYPE_SIZE = POSITIVE_INTEGER.fPOSITIVE_INTEGER(s, out bScanEndTag_02_BASE_TYPE_SIZE_10);

					// A closing tag is required only when the child parser reports a separate end
					// tag; otherwise nothing more is read for this child.
					if (bScanEndTag_02_BASE_TYPE_SIZE_10)
					{

						s.ThrowUnexpectedEOF(17);

						// Checks the closing tag with the same chunked compare, every offset
						// shifted by one; any difference throws.
						if (((*(UInt32*)(s.FirstChar + s.i) - 0x002F003Cu)
							| *(UInt64*)(s.FirstChar + s.i + 2) - 0x0045005300410042ul
							| *(UInt64*)(s.FirstChar + s.i + 6) - 0x005000590054002Dul
							| *(UInt64*)(s.FirstChar + s.i + 10) - 0x00490053002D0045ul
							| (*(UInt32*)(s.FirstChar + s.i + 14) - 0x0045005Au)) != 0)
						{
							s.ThrowMissingElement("BASE-TYPE-SIZE");
						}

						// 16 is the two characters before the name plus its 14.
						s.i += 16;

						// Anything other than '>' directly after the name is skipped up to the end
						// of the tag.
						if (s.FirstChar[s.i] == '>')
						{
							s.i++;
						}
						else
						{
							// Skip unknown attributes or whitespaces until ">" or "/>" is reached.
							s.SkipUnknownAttributesUntilEndOfTag();
						}

					}




				}


				s.idxStackTop--;

				s.SkipWhiteSpace();

				s.idxStackTop++;
				s.elementStack[s.idxStackTop] = "MAX-BASE-TYPE-SIZE";

				s.ThrowUnexpectedEOF(20);

				if (s.FirstChar[s.i] == '<'
					&& s.FirstChar[s.i + 6] == 'A'
					&& (*(UInt64*)(s.FirstChar + s.i + 1) - 0x002D00580041004Dul
					| *(UInt64*)(s.FirstChar + s.i + 5) - 0x0045005300410042ul
					| *(UInt64*)(s.FirstChar + s.i + 9) - 0x005000590054002Dul
					| *(UInt64*)(s.FirstChar + s.i + 13) - 0x00490053002D0045ul
					| (*(UInt32*)(s.FirstChar + s.i + 17) - 0x0045005Au)) == 0
					&& s.IsTagEnd(19))
				{
					// 19 is one character plus the 18 of MAX-BASE-TYPE-SIZE.
					s.i += 19;

					bool bScanEndTag_02_MAX_BASE_TYPE_SIZE_11;

					o.m_MAX_BASE_TYPE_SIZE = POSITIVE_INTEGER.fPOSITIVE_INTEGER(s, out bScanEndTag_02_MAX_BASE_TYPE_SIZE_11);

					if (bScanEndTag_02_MAX_BASE_TYPE_SIZE_11)
					{

						s.ThrowUnexpectedEOF(21);

						if (((*(UInt32*)(s.FirstChar + s.i) - 0x002F003Cu)
							| *(UInt64*)(s.FirstChar + s.i + 2) - 0x002D00580041004Dul
							| *(UInt64*)(s.FirstChar + s.i + 6) - 0x0045005300410042ul
							| *(UInt64*)(s.FirstChar + s.i + 10) - 0x005000590054002Dul
							| *(UInt64*)(s.FirstChar + s.i + 14) - 0x00490053002D0045ul
							| (*(UInt32*)(s.FirstChar + s.i + 18) - 0x0045005Au)) != 0)
						{
							s.ThrowMissingElement("MAX-BASE-TYPE-SIZE");
						}

						s.i += 20;

						if (s.FirstChar[s.i] == '>')
						{
							s.i++;
						}
						else
						{
							// Skip unknown attributes or whitespaces until ">" or "/>" is reached.
							s.SkipUnknownAttributesUntilEndOfTag();
						}

					}




				}


				s.idxStackTop--;

				s.SkipWhiteSpace();

				s.idxStackTop++;
				s.elementStack[s.idxStackTop] = "BASE-TYPE-ENCODING";

				s.ThrowUnexpectedEOF(20);

				if (s.FirstChar[s.i] == '<'
					&& s.FirstChar[s.i + 6] == 'T'
					&& (*(UInt64*)(s.FirstChar + s.i + 1) - 0x0045005300410042ul
					| *(UInt64*)(s.FirstChar + s.i + 5) - 0x005000590054002Dul
					| *(UInt64*)(s.FirstChar + s.i + 9) - 0x004E0045002D0045ul
					| *(UInt64*)(s.FirstChar + s.i + 13) - 0x00490044004F0043ul
					| (*(UInt32*)(s.FirstChar + s.i + 17) - 0x0047004Eu)) == 0
					&& s.IsTagEnd(19))
				{
					s.i += 19;

					bool bScanEndTag_02_BASE_TYPE_ENCODING_12;

					o.m_BASE_TYPE_ENCODING = BASE_TYPE_ENCODING_STRING.fBASE_TYPE_ENCODING_STRING(s, out bScanEndTag_02_BASE_TYPE_ENCODING_12);

					if (bScanEndTag_02_BASE_TYPE_ENCODING_12)
					{

						s.ThrowUnexpectedEOF(21);

						if (((*(UInt32*)(s.FirstChar + s.i) - 0x002F003Cu)
							| *(UInt64*)(s.FirstChar + s.i + 2) - 0x0045005300410042ul
							| *(UInt64*)(s.FirstChar + s.i + 6) - 0x005000590054002Dul
							| *(UInt64*)(s.FirstChar + s.i + 10) - 0x004E0045002D0045ul
							| *(UInt64*)(s.FirstChar + s.i + 14) - 0x00490044004F0043ul
							| (*(UInt32*)(s.FirstChar + s.i + 18) - 0x0047004Eu)) != 0)
						{
							s.ThrowMissingElement("BASE-TYPE-ENCODING");
						}

						s.i += 20;

						if (s.FirstChar[s.i] == '>')
						{
							s.i++;
						}
						else
						{
							// Skip unknown attributes or whitespaces until ">" or "/>" is reached.
							s.SkipUnknownAttributesUntilEndOfTag();
						}

					}




				}


				s.idxStackTop--;

				s.SkipWhiteSpace();

				s.idxStackTop++;
				s.elementStack[s.idxStackTop] = "MEM-ALIGNMENT";

				s.ThrowUnexpectedEOF(15);

				// The name has 13 characters, so its last one is compared alone, widened to 32
				// bits to join the OR; hence the step of 14.
				if (s.FirstChar[s.i] == '<'
					&& s.FirstChar[s.i + 6] == 'L'
					&& (*(UInt64*)(s.FirstChar + s.i + 1) - 0x002D004D0045004Dul
					| *(UInt64*)(s.FirstChar + s.i + 5) - 0x00470049004C0041ul
					| *(UInt64*)(s.FirstChar + s.i + 9) - 0x004E0045004D004Eul
					| (UInt32)(s.FirstChar[s.i + 13] - 'T')) == 0
					&& s.IsTagEnd(14))
				{
					s.i += 14;

					bool bScanEndTag_02_MEM_ALIGNMENT_13;

					o.m_MEM_ALIGNMENT = POSITIVE_INTEGER.fPOSITIVE_INTEGER(s, out bScanEndTag_02_MEM_ALIGNMENT_13);

					if (bScanEndTag_02_MEM_ALIGNMENT_13)
					{

						s.ThrowUnexpectedEOF(16);

						if (((*(UInt32*)(s.FirstChar + s.i) - 0x002F003Cu)
							| *(UInt64*)(s.FirstChar + s.i + 2) - 0x002D004D0045004Dul
							| *(UInt64*)(s.FirstChar + s.i + 6) - 0x00470049004C0041ul
							| *(UInt64*)(s.FirstChar + s.i + 10) - 0x004E0045004D004Eul
							| (UInt32)(s.FirstChar[s.i + 14] - 'T')) != 0)
						{
							s.ThrowMissingElement("MEM-ALIGNMENT");
						}

						s.i += 15;

						if (s.FirstChar[s.i] == '>')
						{
							s.i++;
						}
						else
						{
							// Skip unknown attributes or whitespaces until ">" or "/>" is reached.
							s.SkipUnknownAttributesUntilEndOfTag();
						}

					}




				}


				s.idxStackTop--;

				s.SkipWhiteSpace();

				s.idxStackTop++;
				s.elementStack[s.idxStackTop] = "BYTE-ORDER";

				s.ThrowUnexpectedEOF(12);

				// BYTE-ORDER has 10 characters, so 12 characters are checked before the match and
				// 13 before the end tag.
				if (s.FirstChar[s.i] == '<'
					&& s.FirstChar[s.i + 6] == 'O'
					&& (*(UInt64*)(s.FirstChar + s.i + 1) - 0x0045005400590042ul
					| *(UInt64*)(s.FirstChar + s.i + 5) - 0x00440052004F002Dul
					| (*(UInt32*)(s.FirstChar + s.i + 9) - 0x00520045u)) == 0
					&& s.IsTagEnd(11))
				{
					s.i += 11;

					bool bScanEndTag_02_BYTE_ORDER_14;

					o.m_BYTE_ORDER = BYTE_ORDER_ENUM.fBYTE_ORDER_ENUM(s, out bScanEndTag_02_BYTE_ORDER_14);

					if (bScanEndTag_02_BYTE_ORDER_14)
					{

						s.ThrowUnexpectedEOF(13);

						if (((*(UInt32*)(s.FirstChar + s.i) - 0x002F003Cu)
							| *(UInt64*)(s.FirstChar + s.i + 2) - 0x0045005400590042ul
							| *(UInt64*)(s.FirstChar + s.i + 6) - 0x00440052004F002Dul
							| (*(UInt32*)(s.FirstChar + s.i + 10) - 0x00520045u)) != 0)
						{
							s.ThrowMissingElement("BYTE-ORDER");
						}

						s.i += 12;

						if (s.FirstChar[s.i] == '>')
						{
							s.i++;
						}
						else
						{
							// Skip unknown attributes or whitespaces until ">" or "/>" is reached.
							s.SkipUnknownAttributesUntilEndOfTag();
						}

					}




				}


				s.idxStackTop--;

				s.SkipWhiteSpace();

				s.idxStackTop++;
				s.elementStack[s.idxStackTop] = "NATIVE-DECLARATION";

				s.ThrowUnexpectedEOF(20);

				// NATIVE-DECLARATION has 18 characters, so it follows the same 19 and 20 steps as
				// MAX-BASE-TYPE-SIZE.
				if (s.FirstChar[s.i] == '<'
					&& s.FirstChar[s.i + 6] == 'E'
					&& (*(UInt64*)(s.FirstChar + s.i + 1) - 0x004900540041004Eul
					| *(UInt64*)(s.FirstChar + s.i + 5) - 0x0044002D00450056ul
					| *(UInt64*)(s.FirstChar + s.i + 9) - 0x0041004C00430045ul
					| *(UInt64*)(s.FirstChar + s.i + 13) - 0x0049005400410052ul
					| (*(UInt32*)(s.FirstChar + s.i + 17) - 0x004E004Fu)) == 0
					&& s.IsTagEnd(19))
				{
					s.i += 19;

					bool bScanEndTag_02_NATIVE_DECLARATION_15;

					o.m_NATIVE_DECLARATION = NATIVE_DECLARATION_STRING.fNATIVE_DECLARATION_STRING(s, out bScanEndTag_02_NATIVE_DECLARATION_15);

					if (bScanEndTag_02_NATIVE_DECLARATION_15)
					{

						s.ThrowUnexpectedEOF(21);

						if (((*(UInt32*)(s.FirstChar + s.i) - 0x002F003Cu)
							| *(UInt64*)(s.FirstChar + s.i + 2) - 0x004900540041004Eul
							| *(UInt64*)(s.FirstChar + s.i + 6) - 0x0044002D00450056ul
							| *(UInt64*)(s.FirstChar + s.i + 10) - 0x0041004C00430045ul
							| *(UInt64*)(s.FirstChar + s.i + 14) - 0x0049005400410052ul
							| (*(UInt32*)(s.FirstChar + s.i + 18) - 0x004E004Fu)) != 0)
						{
							s.ThrowMissingElement("NATIVE-DECLARATION");
						}

						s.i += 20;

						if (s.FirstChar[s.i] == '>')
						{
							s.i++;
						}
						else
						{
							// Skip unknown attributes or whitespaces until ">" or "/>" is reached.
							s.SkipUnknownAttributesUntilEndOfTag();
						}

					}




				}


				// After the last child the whitespace is skipped, so the caller finds the end tag
				// or leftover content at s.i.
				s.idxStackTop--;

				// Skip whitespaces
				s.SkipWhiteSpace();

			}
			else
			{
				// When bScanEndTag is false, all six child fields stay null.
				s.SkipWhiteSpace();
			}


			// Returned whether or not any child matched; S and T hold whatever the attribute loop
			// found.
			return o;



		}
#endregion

	}


}
