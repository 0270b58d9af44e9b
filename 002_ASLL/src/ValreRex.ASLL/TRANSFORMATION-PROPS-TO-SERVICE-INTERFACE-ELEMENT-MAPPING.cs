/*
 * Writes and reads one XML element of this mapping type. ToXml and ToXmlShort emit the optional S,
 * T and UUID attributes and then each non-null child element in a fixed order. FromXml and Scan
 * read that same layout back through an XmlScanner. Scan accepts the attributes in any order and
 * rejects repeats, then reads the children strictly in sequence: SHORT-NAME is required and every
 * other child is optional. The read position, depth and tag stack live on the scanner and are
 * advanced in place by each child's own Scan, so the writing order and the reading order must stay
 * identical.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING;
namespace ValreRex.ASLL
{
	using System;
	using ValreRex.Xml.Helper;

	public partial class TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING : ARIdentifiable
	{
		
		/// <summary>
		/// Child elements specific to this mapping. A null field means the child is absent, and
		/// ToXmlShort skips it.
		/// </summary>
		protected TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGSHORT_NAME_FRAGMENTS		m_SHORT_NAME_FRAGMENTS;
		protected TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGEVENT_REFS		m_EVENT_REFS;
		protected TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGFIELD_REFS		m_FIELD_REFS;
		protected TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGMETHOD_REFS		m_METHOD_REFS;
		protected TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTLV_DATA_ID_DEFINITION_REFS		m_TLV_DATA_ID_DEFINITION_REFS;
		protected TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTRANSFORMATION_PROPS_REF		m_TRANSFORMATION_PROPS_REF;

		/// <summary>
		/// These accessors have no validation; assigning null removes the child from the next ToXml
		/// output.
		/// </summary>
		public TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		public TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGEVENT_REFS EVENT_REFS
		{
			get { return m_EVENT_REFS; }
			set { m_EVENT_REFS = value; }
		}

		public TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGFIELD_REFS FIELD_REFS
		{
			get { return m_FIELD_REFS; }
			set { m_FIELD_REFS = value; }
		}

		public TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGMETHOD_REFS METHOD_REFS
		{
			get { return m_METHOD_REFS; }
			set { m_METHOD_REFS = value; }
		}

		public TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTLV_DATA_ID_DEFINITION_REFS TLV_DATA_ID_DEFINITION_REFS
		{
			get { return m_TLV_DATA_ID_DEFINITION_REFS; }
			set { m_TLV_DATA_ID_DEFINITION_REFS = value; }
		}

		public TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTRANSFORMATION_PROPS_REF TRANSFORMATION_PROPS_REF
		{
			get { return m_TRANSFORMATION_PROPS_REF; }
			set { m_TRANSFORMATION_PROPS_REF = value; }
		}


		/// <summary>
		/// Runs LicenseGuard.Check before writing anything, then writes the element and adds a CRLF
		/// after its end tag, which ToXmlShort does not add itself.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			LicenseGuard.Check();

			ToXmlShort(sbXml, sTag, sType);
			sbXml.Append("\r\n");
		}


		internal void ToXmlShort(XmlStreamWriter sbXml, string sTag, string sType)
		{
			int iInitialCapacity;

			// This is only a size hint for EnsureCapacity and does not count the child elements.
			// Each attribute reserves eight units per character plus a fixed overhead. For
			// example, with a one-character tag, S = "ab" and T and UUID both null, the sum is
			// 5+1+5+16+5+0+8+0+57+12 = 109.
			iInitialCapacity = 5
				// Laenge fuer Pseudo-Attribut Kennung
				+ sTag.Length
				// Laenge fuer Text                                AND
				// Laenge fuer Pseudo-Attribut Kennung             AND
				// Laenge fuer Pseudo-Attribut Index
				+ 5 + (m_S != null ? m_S.Length * 8 : 0)
				// Laenge fuer Text                                AND
				// Laenge fuer Pseudo-Attribut Kennung             AND
				// Laenge fuer Pseudo-Attribut Index
				+ 5 + (m_T != null ? m_T.Length * 8 : 0)
				// Laenge fuer Pseudo-Attribut Kennung             AND
				// Laenge fuer Pseudo-Attribut Index
				+ 8 + (m_UUID != null ? m_UUID.Length * 8 : 0)
				+ 57
				+ 12
				;

			sbXml.EnsureCapacity((uint)iInitialCapacity);

			sbXml.Append('<');
			sbXml.Append(sTag);



			// Ausgabe von Typ.
			if (sType != @"TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPING")
			{
				sbXml.Append(" xsi:type=\"TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPING\"");
			}


			// Ausgabe des Attributs S.
			if (m_S != null)
			{
				// The attribute name and quotes are written literally, and only the value goes
				// through AppendEncoded. Null attributes are left out entirely, which is different
				// from writing them empty.
				sbXml.Append(" S=\"");
				sbXml.AppendEncoded(m_S);
				// ... und der abschliessenden Anfuehrungszeichen
				sbXml.Append('"');
			}

			// Ausgabe des Attributs T.
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEncoded(m_T);
				// ... und der abschliessenden Anfuehrungszeichen
				sbXml.Append('"');
			}

			// Ausgabe des Attributs UUID.
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEncoded(m_UUID);
				// ... und der abschliessenden Anfuehrungszeichen
				sbXml.Append('"');
			}

			// After the start tag closes, the children follow in exactly the order Scan checks for
			// them. If this order changes without the same change in Scan, round-tripping breaks.
			sbXml.Append(">", "\r\n");

			if (m_SHORT_NAME != null)
			{
				// The second argument is the tag and the third is the type name, which the child
				// can compare against its own type when deciding whether to write xsi:type.
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}

			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}

			if (m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}

			if (m_DESC != null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}

			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}

			if (m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}

			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}

			if (m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}

			if (m_EVENT_REFS != null)
			{
				m_EVENT_REFS.ToXml(sbXml, "EVENT-REFS");
			}

			if (m_FIELD_REFS != null)
			{
				m_FIELD_REFS.ToXml(sbXml, "FIELD-REFS");
			}

			if (m_METHOD_REFS != null)
			{
				m_METHOD_REFS.ToXml(sbXml, "METHOD-REFS");
			}

			if (m_TLV_DATA_ID_DEFINITION_REFS != null)
			{
				m_TLV_DATA_ID_DEFINITION_REFS.ToXml(sbXml, "TLV-DATA-ID-DEFINITION-REFS");
			}

			if (m_TRANSFORMATION_PROPS_REF != null)
			{
				// Here the type name passed differs from the tag, because the reference type is
				// specific to this mapping.
				m_TRANSFORMATION_PROPS_REF.ToXml(sbXml, "TRANSFORMATION-PROPS-REF", "TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPINGTRANSFORMATION-PROPS-REF");
			}


			sbXml.AppendEndTag(sTag);
		}



		/// <summary>
		/// Runs LicenseGuard.Check, then parses a complete string whose root element is this type.
		/// The scanner is disposed by the using block, and the end-tag flag from Scan is discarded.
		/// </summary>
		public static TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING FromXml(string sXml)
		{
			LicenseGuard.Check();

			using (XmlScanner scanner = new XmlScanner(sXml, @"TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPING", false))
			{
				bool bScanEndTag;
				return Scan(scanner, out bScanEndTag);
			}
		}


		/// <summary>
		/// Reads the UTF-16 character at uOffset characters past the current read position,
		/// straight from the scanner's buffer; the index is doubled because each char is two bytes.
		/// There is no bounds check here: each caller first calls EnsureBytesToScan with a count at
		/// least as long as what it then peeks.
		/// </summary>
		private static unsafe char CharAt(XmlScanner s, uint uOffset)
		{
			return *(char*)((byte*)s.m_writer + (s.m_writePosition + uOffset) * 2);
		}


		/// <summary>
		/// Compares sText character by character at the current position without moving it, and
		/// stops at the first mismatch. An empty sText returns true.
		/// </summary>
		private static bool IsAt(XmlScanner s, string sText)
		{
			for (int i = 0; i < sText.Length; i++)
			{
				if (CharAt(s, (uint)i) != sText[i])
				{
					return false;
				}
			}
			return true;
		}


		/// <summary>
		/// Like the child Scan calls below, which are entered just past their tag name, this reads
		/// attributes, the end of the start tag and then the children. bScanEndTag reports whether
		/// the start tag left the element open; callers use it to decide whether a matching close
		/// tag must follow.
		/// </summary>
		internal static unsafe TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING Scan(XmlScanner s, out bool bScanEndTag)
		{
			
			TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING self = new TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING();
			// These flags record which attributes have already been seen, so that a second
			// occurrence throws ATTRIBUTE_FOUND_TWICE instead of silently overwriting the first.
			bool bS = false;
			bool bT = false;
			bool bUUID = false;




			// Each pass skips whitespace and then tries "S=", "T=" and "UUID=" in turn. The
			// position only moves on a match or through SkipUnknownAttribute, and the loop ends
			// only on ">" or "/>". EnsureBytesToScan(5) covers the longest peek, "UUID=". m_scope
			// names the attribute being tried and is cleared after the loop.
			while (true)
			{

				s.SkipWS();

				s.EnsureBytesToScan(5);
				s.m_scope = "S";
				if (IsAt(s, "S="))
				{
					s.m_writePosition += 2;
					if (bS)
					{
						throw new XmlScanException(Error.ATTRIBUTE_FOUND_TWICE, "S", s.Location);
					}
					self.m_S = (string)s.ScanStringAttribute();
					bS = true;
				}
				else
				{
					s.m_scope = "T";
					if (IsAt(s, "T="))
					{
						s.m_writePosition += 2;
						if (bT)
						{
							throw new XmlScanException(Error.ATTRIBUTE_FOUND_TWICE, "T", s.Location);
						}
						self.m_T = (string)s.ScanStringAttribute();
						bT = true;
					}
					else
					{
						s.m_scope = "UUID";
						if (IsAt(s, "UUID="))
						{
							s.m_writePosition += 5;
							if (bUUID)
							{
								throw new XmlScanException(Error.ATTRIBUTE_FOUND_TWICE, "UUID", s.Location);
							}
							self.m_UUID = (string)s.ScanStringAttribute();
							bUUID = true;
						}
				
						else
						{
							// && binds tighter than ||, so this reads as '>' or ('/' followed by
							// '>').
							if (CharAt(s, 0) == '>'
								|| CharAt(s, 0) == '/'
									&& CharAt(s, 1) == '>')
							{ // ">" or "/>"
								break;
							}
							s.SkipUnknownAttribute();
						}
					}
				}
			}
			s.m_scope = null;

			// Testet die Endspitzklammer.
			bScanEndTag = true;
			// A plain '>' is consumed here. Any other character, here the '/' of "/>", is passed
			// to ScanTag, and its result decides whether any children are read.
			if (CharAt(s, 0) == '>') {
				s.m_writePosition++;
			} else {
				bScanEndTag = s.ScanTag();
			}

			if (bScanEndTag)
			{ 
				s.SkipWS();
				// Before probing for each child, the depth is raised and the expected tag is
				// stored in m_tags at the new depth; it is lowered again afterwards whether or not
				// the child was found. For example, at depth 3 "SHORT-NAME" goes into m_tags[4]
				// and the depth returns to 3.
				s.m_depth++; s.m_tags[s.m_depth] = @"SHORT-NAME";

				s.EnsureBytesToScan(12);
				// SHORT-NAME is the only required child: if IsAt or ScanStartTag fails,
				// TAG_EXPECTED is thrown. The buffer check of 12 is the length of "<SHORT-NAME",
				// which is 11, plus one.
				if (IsAt(s, "<SHORT-NAME") && s.ScanStartTag(11)
				) {
				
					// Skipping 11 characters leaves the position just after "<SHORT-NAME", where
					// IDENTIFIER.Scan expects to start.
					s.m_writePosition += 11;

					bool bOpenEnded;
					self.m_SHORT_NAME = IDENTIFIER.Scan(s, out bOpenEnded);
				
					// When the child reports it was left open, its close tag "</SHORT-NAME" (12
					// characters, hence EnsureBytesToScan(13)) must come next, or
					// ThrowEndTagMismatch is raised. A '>' right after it is consumed here;
					// anything else goes to ScanEndSquareBracket.
					if (bOpenEnded)
					{
						// Testet, ob das letzte geparste Element auch "SHORT-NAME" als
						// Klasse hat.
						s.EnsureBytesToScan(13);
						if (!IsAt(s, "</SHORT-NAME"))
						{
							s.ThrowEndTagMismatch(@"SHORT-NAME");
						}
						s.m_writePosition += 12;

						// Testet die Endspitzklammer.
						if (CharAt(s, 0) == '>') {
							s.m_writePosition++;
						} else {
							s.ScanEndSquareBracket();
						}
					}
				}
				else
				{
					throw new XmlScanException(Error.TAG_EXPECTED, "SHORT-NAME", s.Location);
				}
				s.m_depth--;


				s.SkipWS();
				s.m_depth++; s.m_tags[s.m_depth] = @"SHORT-NAME-FRAGMENTS";

				// This and the following children are optional. If the tag is not here, nothing is
				// consumed and the field stays null. Each buffer check is the length of "<TAG"
				// plus one, for example 21 + 1 = 22 here.
				s.EnsureBytesToScan(22);
				if (IsAt(s, "<SHORT-NAME-FRAGMENTS") && s.ScanStartTag(21)
				) {
				
					s.m_writePosition += 21;

					bool bOpenEnded;
					self.m_SHORT_NAME_FRAGMENTS = TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGSHORT_NAME_FRAGMENTS.Scan(s, out bOpenEnded);
				
					if (bOpenEnded)
					{
						// Testet, ob das letzte geparste Element auch "SHORT-NAME-FRAGMENTS" als
						// Klasse hat.
						s.EnsureBytesToScan(23);
						if (!IsAt(s, "</SHORT-NAME-FRAGMENTS"))
						{
							s.ThrowEndTagMismatch(@"SHORT-NAME-FRAGMENTS");
						}
						s.m_writePosition += 22;

						// Testet die Endspitzklammer.
						if (CharAt(s, 0) == '>') {
							s.m_writePosition++;
						} else {
							s.ScanEndSquareBracket();
						}
					}
				}
				s.m_depth--;

				s.SkipWS();
				s.m_depth++; s.m_tags[s.m_depth] = @"LONG-NAME";

				// LONG-NAME is optional and follows the same probe, scan and close-tag steps; a
				// close check of 12 covers "</LONG-NAME", which is 11 characters.
				s.EnsureBytesToScan(11);
				if (IsAt(s, "<LONG-NAME") && s.ScanStartTag(10)
				) {
				
					s.m_writePosition += 10;

					bool bOpenEnded;
					self.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out bOpenEnded);
				
					if (bOpenEnded)
					{
						// Testet, ob das letzte geparste Element auch "LONG-NAME" als
						// Klasse hat.
						s.EnsureBytesToScan(12);
						if (!IsAt(s, "</LONG-NAME"))
						{
							s.ThrowEndTagMismatch(@"LONG-NAME");
						}
						s.m_writePosition += 11;

						// Testet die Endspitzklammer.
						if (CharAt(s, 0) == '>') {
							s.m_writePosition++;
						} else {
							s.ScanEndSquareBracket();
						}
					}
				}
				s.m_depth--;

				s.SkipWS();
				s.m_depth++; s.m_tags[s.m_depth] = @"DESC";

				// The shortest tag is "<DESC", 5 characters: the position advances by 5 and the
				// close check reads 7 characters for "</DESC" plus '>'.
				s.EnsureBytesToScan(6);
				if (IsAt(s, "<DESC") && s.ScanStartTag(5)
				) {
				
					s.m_writePosition += 5;

					bool bOpenEnded;
					self.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out bOpenEnded);
				
					if (bOpenEnded)
					{
						// Testet, ob das letzte geparste Element auch "DESC" als
						// Klasse hat.
						s.EnsureBytesToScan(7);
						if (!IsAt(s, "</DESC"))
						{
							s.ThrowEndTagMismatch(@"DESC");
						}
						s.m_writePosition += 6;

						// Testet die Endspitzklammer.
						if (CharAt(s, 0) == '>') {
							s.m_writePosition++;
						} else {
							s.ScanEndSquareBracket();
						}
					}
				}
				s.m_depth--;

				s.SkipWS();
				s.m_depth++; s.m_tags[s.m_depth] = @"CATEGORY";

				s.EnsureBytesToScan(10);
				if (IsAt(s, "<CATEGORY") && s.ScanStartTag(9)
				) {
				
					s.m_writePosition += 9;

					bool bOpenEnded;
					self.m_CATEGORY = CATEGORY_STRING.Scan(s, out bOpenEnded);
				
					if (bOpenEnded)
					{
						// Testet, ob das letzte geparste Element auch "CATEGORY" als
						// Klasse hat.
						s.EnsureBytesToScan(11);
						if (!IsAt(s, "</CATEGORY"))
						{
							s.ThrowEndTagMismatch(@"CATEGORY");
						}
						s.m_writePosition += 10;

						// Testet die Endspitzklammer.
						if (CharAt(s, 0) == '>') {
							s.m_writePosition++;
						} else {
							s.ScanEndSquareBracket();
						}
					}
				}
				s.m_depth--;

				s.SkipWS();
				s.m_depth++; s.m_tags[s.m_depth] = @"ADMIN-DATA";

				// ValreRex.ASLL.ADMIN_DATA is fully qualified because the inherited field is also
				// called ADMIN_DATA.
				s.EnsureBytesToScan(12);
				if (IsAt(s, "<ADMIN-DATA") && s.ScanStartTag(11)
				) {
				
					s.m_writePosition += 11;

					bool bOpenEnded;
					self.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out bOpenEnded);
				
					if (bOpenEnded)
					{
						// Testet, ob das letzte geparste Element auch "ADMIN-DATA" als
						// Klasse hat.
						s.EnsureBytesToScan(13);
						if (!IsAt(s, "</ADMIN-DATA"))
						{
							s.ThrowEndTagMismatch(@"ADMIN-DATA");
						}
						s.m_writePosition += 12;

						// Testet die Endspitzklammer.
						if (CharAt(s, 0) == '>') {
							s.m_writePosition++;
						} else {
							s.ScanEndSquareBracket();
						}
					}
				}
				s.m_depth--;

				s.SkipWS();
				s.m_depth++; s.m_tags[s.m_depth] = @"INTRODUCTION";

				s.EnsureBytesToScan(14);
				if (IsAt(s, "<INTRODUCTION") && s.ScanStartTag(13)
				) {
				
					s.m_writePosition += 13;

					bool bOpenEnded;
					self.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out bOpenEnded);
				
					if (bOpenEnded)
					{
						// Testet, ob das letzte geparste Element auch "INTRODUCTION" als
						// Klasse hat.
						s.EnsureBytesToScan(15);
						if (!IsAt(s, "</INTRODUCTION"))
						{
							s.ThrowEndTagMismatch(@"INTRODUCTION");
						}
						s.m_writePosition += 14;

						// Testet die Endspitzklammer.
						if (CharAt(s, 0) == '>') {
							s.m_writePosition++;
						} else {
							s.ScanEndSquareBracket();
						}
					}
				}
				s.m_depth--;

				s.SkipWS();
				s.m_depth++; s.m_tags[s.m_depth] = @"ANNOTATIONS";

				// ANNOTATIONS is likewise fully qualified, so the type is not confused with a
				// member of the same name.
				s.EnsureBytesToScan(13);
				if (IsAt(s, "<ANNOTATIONS") && s.ScanStartTag(12)
				) {
				
					s.m_writePosition += 12;

					bool bOpenEnded;
					self.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out bOpenEnded);
				
					if (bOpenEnded)
					{
						// Testet, ob das letzte geparste Element auch "ANNOTATIONS" als
						// Klasse hat.
						s.EnsureBytesToScan(14);
						if (!IsAt(s, "</ANNOTATIONS"))
						{
							s.ThrowEndTagMismatch(@"ANNOTATIONS");
						}
						s.m_writePosition += 13;

						// Testet die Endspitzklammer.
						if (CharAt(s, 0) == '>') {
							s.m_writePosition++;
						} else {
							s.ScanEndSquareBracket();
						}
					}
				}
				s.m_depth--;

				s.SkipWS();
				s.m_depth++; s.m_tags[s.m_depth] = @"EVENT-REFS";

				// The four *-REFS children use nested types specific to this mapping, and they
				// must appear in the order EVENT, FIELD, METHOD, TLV-DATA-ID-DEFINITION. A child
				// found out of order is not matched by any later probe.
				s.EnsureBytesToScan(12);
				if (IsAt(s, "<EVENT-REFS") && s.ScanStartTag(11)
				) {
				
					s.m_writePosition += 11;

					bool bOpenEnded;
					self.m_EVENT_REFS = TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGEVENT_REFS.Scan(s, out bOpenEnded);
				
					if (bOpenEnded)
					{
						// Testet, ob das letzte geparste Element auch "EVENT-REFS" als
						// Klasse hat.
						s.EnsureBytesToScan(13);
						if (!IsAt(s, "</EVENT-REFS"))
						{
							s.ThrowEndTagMismatch(@"EVENT-REFS");
						}
						s.m_writePosition += 12;

						// Testet die Endspitzklammer.
						if (CharAt(s, 0) == '>') {
							s.m_writePosition++;
						} else {
							s.ScanEndSquareBracket();
						}
					}
				}
				s.m_depth--;

				s.SkipWS();
				s.m_depth++; s.m_tags[s.m_depth] = @"FIELD-REFS";

				s.EnsureBytesToScan(12);
				if (IsAt(s, "<FIELD-REFS") && s.ScanStartTag(11)
				) {
				
					s.m_writePosition += 11;

					bool bOpenEnded;
					self.m_FIELD_REFS = TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGFIELD_REFS.Scan(s, out bOpenEnded);
				
					if (bOpenEnded)
					{
						// Testet, ob das letzte geparste Element auch "FIELD-REFS" als
						// Klasse hat.
						s.EnsureBytesToScan(13);
						if (!IsAt(s, "</FIELD-REFS"))
						{
							s.ThrowEndTagMismatch(@"FIELD-REFS");
						}
						s.m_writePosition += 12;

						// Testet die Endspitzklammer.
						if (CharAt(s, 0) == '>') {
							s.m_writePosition++;
						} else {
							s.ScanEndSquareBracket();
						}
					}
				}
				s.m_depth--;

				s.SkipWS();
				s.m_depth++; s.m_tags[s.m_depth] = @"METHOD-REFS";

				s.EnsureBytesToScan(13);
				if (IsAt(s, "<METHOD-REFS") && s.ScanStartTag(12)
				) {
				
					s.m_writePosition += 12;

					bool bOpenEnded;
					self.m_METHOD_REFS = TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGMETHOD_REFS.Scan(s, out bOpenEnded);
				
					if (bOpenEnded)
					{
						// Testet, ob das letzte geparste Element auch "METHOD-REFS" als
						// Klasse hat.
						s.EnsureBytesToScan(14);
						if (!IsAt(s, "</METHOD-REFS"))
						{
							s.ThrowEndTagMismatch(@"METHOD-REFS");
						}
						s.m_writePosition += 13;

						// Testet die Endspitzklammer.
						if (CharAt(s, 0) == '>') {
							s.m_writePosition++;
						} else {
							s.ScanEndSquareBracket();
						}
					}
				}
				s.m_depth--;

				s.SkipWS();
				s.m_depth++; s.m_tags[s.m_depth] = @"TLV-DATA-ID-DEFINITION-REFS";

				// This is the longest tag: "<TLV-DATA-ID-DEFINITION-REFS" is 28 characters, and
				// the close check uses 29 + 1 = 30.
				s.EnsureBytesToScan(29);
				if (IsAt(s, "<TLV-DATA-ID-DEFINITION-REFS") && s.ScanStartTag(28)
				) {
				
					s.m_writePosition += 28;

					bool bOpenEnded;
					self.m_TLV_DATA_ID_DEFINITION_REFS = TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTLV_DATA_ID_DEFINITION_REFS.Scan(s, out bOpenEnded);
				
					if (bOpenEnded)
					{
						// Testet, ob das letzte geparste Element auch "TLV-DATA-ID-DEFINITION-REFS" als
						// Klasse hat.
						s.EnsureBytesToScan(30);
						if (!IsAt(s, "</TLV-DATA-ID-DEFINITION-REFS"))
						{
							s.ThrowEndTagMismatch(@"TLV-DATA-ID-DEFINITION-REFS");
						}
						s.m_writePosition += 29;

						// Testet die Endspitzklammer.
						if (CharAt(s, 0) == '>') {
							s.m_writePosition++;
						} else {
							s.ScanEndSquareBracket();
						}
					}
				}
				s.m_depth--;

				s.SkipWS();
				s.m_depth++; s.m_tags[s.m_depth] = @"TRANSFORMATION-PROPS-REF";

				// TRANSFORMATION-PROPS-REF is the last child probed. Nothing after it is matched
				// here.
				s.EnsureBytesToScan(26);
				if (IsAt(s, "<TRANSFORMATION-PROPS-REF") && s.ScanStartTag(25)
				) {
				
					s.m_writePosition += 25;

					bool bOpenEnded;
					self.m_TRANSFORMATION_PROPS_REF = TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTRANSFORMATION_PROPS_REF.Scan(s, out bOpenEnded);
				
					if (bOpenEnded)
					{
						// Testet, ob das letzte geparste Element auch "TRANSFORMATION-PROPS-REF" als
						// Klasse hat.
						s.EnsureBytesToScan(27);
						if (!IsAt(s, "</TRANSFORMATION-PROPS-REF"))
						{
							s.ThrowEndTagMismatch(@"TRANSFORMATION-PROPS-REF");
						}
						s.m_writePosition += 26;

						// Testet die Endspitzklammer.
						if (CharAt(s, 0) == '>') {
							s.m_writePosition++;
						} else {
							s.ScanEndSquareBracket();
						}
					}
				}
				// After the last child, the depth is back at its entry value. Trailing whitespace
				// is skipped, and this element's own close tag is left for the caller to check,
				// since bScanEndTag stays true.
				s.m_depth--;
				s.SkipWS();

			} else {
				// For a self-closing element no children are read: every child field stays null,
				// including the otherwise required SHORT-NAME.
				s.SkipWS();
			}

			return self;
		}
	}
}
