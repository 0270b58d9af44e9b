/*
 * Holds the data of one DIAGNOSTIC-MEMORY-IDENTIFIER element and converts it to and from XML text.
 * Writing starts at ToXml, which calls ToXmlI: that writes a start tag with optional S, T and UUID
 * attributes, then each non-null child element in a fixed order. Reading starts at FromXml, which
 * opens an XmlStreamScanner and passes it to FromXmlI. FromXmlI walks the scanner's UTF-16 buffer
 * directly, comparing several characters per integer read, first over the attributes and then over
 * the children in the same order ToXmlI writes them. A null field means the child is absent, and
 * SHORT-NAME is the only child whose absence throws when the element has a body.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_MEMORY_IDENTIFIER;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Extends ARIdentifiable, which supplies the fields m_S, m_T, m_UUID, m_SHORT_NAME,
	/// m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION and m_ANNOTATIONS, either
	/// directly or through its own bases; this class reads and writes them alongside its own
	/// fields.
	/// </summary>
	public class DIAGNOSTIC_MEMORY_IDENTIFIER : ARIdentifiable
	{
		/// <summary>
		/// Each child field stays null until it is set or parsed. ToXmlI leaves a null field out of
		/// the output, and FromXmlI leaves a field null when its tag is not found at that child's
		/// position.
		/// </summary>
		protected DIAGNOSTIC_MEMORY_IDENTIFIERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected DIAGNOSTIC_MEMORY_IDENTIFIERACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;
		/// <summary>
		/// ID and both memory addresses share the POSITIVE_INTEGER type, and each label is a
		/// separate STRING. The class stores them independently and does not compare a label with
		/// its address or the low address with the high one.
		/// </summary>
		protected POSITIVE_INTEGER m_ID;
		protected POSITIVE_INTEGER m_MEMORY_HIGH_ADDRESS;
		protected STRING m_MEMORY_HIGH_ADDRESS_LABEL;
		protected POSITIVE_INTEGER m_MEMORY_LOW_ADDRESS;
		protected STRING m_MEMORY_LOW_ADDRESS_LABEL;

		/// <summary>
		/// These properties pass straight through to the protected fields, with no validation.
		/// Assigning null removes that child from the next ToXml output.
		/// </summary>
		public DIAGNOSTIC_MEMORY_IDENTIFIERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return m_SHORT_NAME_FRAGMENTS;
			}
			set
			{
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return m_VARIATION_POINT;
			}
			set
			{
				m_VARIATION_POINT = value;
			}
		}

		public DIAGNOSTIC_MEMORY_IDENTIFIERACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
		{
			get
			{
				return m_ACCESS_PERMISSION_REF;
			}
			set
			{
				m_ACCESS_PERMISSION_REF = value;
			}
		}

		public POSITIVE_INTEGER ID
		{
			get
			{
				return m_ID;
			}
			set
			{
				m_ID = value;
			}
		}

		public POSITIVE_INTEGER MEMORY_HIGH_ADDRESS
		{
			get
			{
				return m_MEMORY_HIGH_ADDRESS;
			}
			set
			{
				m_MEMORY_HIGH_ADDRESS = value;
			}
		}

		public STRING MEMORY_HIGH_ADDRESS_LABEL
		{
			get
			{
				return m_MEMORY_HIGH_ADDRESS_LABEL;
			}
			set
			{
				m_MEMORY_HIGH_ADDRESS_LABEL = value;
			}
		}

		public POSITIVE_INTEGER MEMORY_LOW_ADDRESS
		{
			get
			{
				return m_MEMORY_LOW_ADDRESS;
			}
			set
			{
				m_MEMORY_LOW_ADDRESS = value;
			}
		}

		public STRING MEMORY_LOW_ADDRESS_LABEL
		{
			get
			{
				return m_MEMORY_LOW_ADDRESS_LABEL;
			}
			set
			{
				m_MEMORY_LOW_ADDRESS_LABEL = value;
			}
		}

		/// <summary>
		/// Public write entry point: ToXmlI writes the whole element, and this wrapper adds a CRLF
		/// after the end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The call is made here and not in ToXmlI, so writes that go straight to ToXmlI do not
			// make it; FromXml makes the same call before it reads.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmlI(sbXml, sTag, sType);
			sbXml.__Append('\r', '\n');
		}

		/// <summary>
		/// The caller supplies sTag, the element name to write, and sType, the type name expected
		/// at that position. The same object can therefore be written under any tag, and sType only
		/// decides whether xsi:type is added.
		/// </summary>
		internal void ToXmlI(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves capacity for the start tag and its attributes only, counting each attribute
			// value at eight units per character. Example: sTag "ABC" with a two-character S and
			// null T and UUID gives 8 + 21 + 5 + 8 + 40 = 82.
			int iSize =
				(5 + sTag.Length) // <sTag
				+ 5 + (m_S != null ? m_S.Length * 8 : 0) // S="m_S"
				+ 5 + (m_T != null ? m_T.Length * 8 : 0) // T="m_T"
				+ 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) // UUID="m_UUID"
				+ 28 + 12;
			sbXml.GrowIfNeeded((uint)iSize);
			sbXml.__Append('<');
			sbXml.__Append(sTag);
			// xsi:type is written only when the caller expected a type other than this one.
			// Passing sType DIAGNOSTIC-MEMORY-IDENTIFIER leaves it out.
			if (sType != "DIAGNOSTIC-MEMORY-IDENTIFIER")
			{
				sbXml.__Append(" xsi:type=\"DIAGNOSTIC-MEMORY-IDENTIFIER\"");
			}

			// Each attribute is written only when it is non-null, in the order S, T, UUID.
			// FromXmlI accepts them in any order, but it throws on a repeated one. An empty string
			// still produces an empty attribute.
			if (m_S != null)
			{
				sbXml.__Append(" S=\"");
				sbXml.Append(m_S);
				sbXml.__Append('"');
			}
			if (m_T != null)
			{
				sbXml.__Append(" T=\"");
				sbXml.Append(m_T);
				sbXml.__Append('"');
			}
			if (m_UUID != null)
			{
				sbXml.__Append(" UUID=\"");
				sbXml.Append(m_UUID);
				sbXml.__Append('"');
			}

			// The start tag is always closed with > and a line break, even when there are no
			// children. The output therefore never uses a self-closing tag, and it always ends
			// with AppendEndTag.
			sbXml.__Append('>', '\r', '\n');
			// Children are written in the sequence FromXmlI checks them: first the base fields,
			// then this class's own fields. If these blocks were reordered, the output would no
			// longer read back into the same fields, and a SHORT-NAME that is not first makes the
			// reader throw.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				// SHORT-NAME-FRAGMENTS and ANNOTATIONS are written through a ToXml overload that
				// takes no type name, unlike the other children.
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
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_ACCESS_PERMISSION_REF != null)
			{
				m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-MEMORY-IDENTIFIERACCESS-PERMISSION-REF");
			}
			if (m_ID != null)
			{
				m_ID.ToXml(sbXml, "ID", "POSITIVE-INTEGER");
			}
			if (m_MEMORY_HIGH_ADDRESS != null)
			{
				m_MEMORY_HIGH_ADDRESS.ToXml(sbXml, "MEMORY-HIGH-ADDRESS", "POSITIVE-INTEGER");
			}
			if (m_MEMORY_HIGH_ADDRESS_LABEL != null)
			{
				m_MEMORY_HIGH_ADDRESS_LABEL.ToXml(sbXml, "MEMORY-HIGH-ADDRESS-LABEL", "STRING");
			}
			if (m_MEMORY_LOW_ADDRESS != null)
			{
				m_MEMORY_LOW_ADDRESS.ToXml(sbXml, "MEMORY-LOW-ADDRESS", "POSITIVE-INTEGER");
			}
			if (m_MEMORY_LOW_ADDRESS_LABEL != null)
			{
				m_MEMORY_LOW_ADDRESS_LABEL.ToXml(sbXml, "MEMORY-LOW-ADDRESS-LABEL", "STRING");
			}
			// The end tag uses the same sTag as the start tag, whatever name the caller chose.
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Parses a whole XML string whose root element is DIAGNOSTIC-MEMORY-IDENTIFIER. The using
		/// block disposes the scanner whether parsing returns or throws.
		/// </summary>
		public static DIAGNOSTIC_MEMORY_IDENTIFIER FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (var scan = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-MEMORY-IDENTIFIER", false))
			{
				bool b;
				// The end-tag flag is ignored here; no closing tag is matched after the root.
				return FromXmlI(scan, out b);
			}
		}

		/// <summary>
		/// Reads one element from the scanner, entered with PTR just past the tag name, the same
		/// way this method calls its child readers. On return, bScanEndTag tells the caller whether
		/// the element had a body, and therefore whether a closing tag must be matched next.
		/// </summary>
		internal static unsafe DIAGNOSTIC_MEMORY_IDENTIFIER FromXmlI(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// The object is filled field by field as matches occur. Anything that is not matched
			// stays null.
			DIAGNOSTIC_MEMORY_IDENTIFIER o = new DIAGNOSTIC_MEMORY_IDENTIFIER();
			// One flag per attribute, so that a second S, T or UUID throws DoubleAttribute instead
			// of silently replacing the first value.
			bool S_found = false;
			bool T_found = false;
			bool UUID_found = false;
			while (true)
			{
				// Each pass skips whitespace and buffers at least five characters, which is enough
				// for the longest prefix tested, UUID=.
				s.SkipWhitespace();
				s.EnsureData(5);
				// s.Tag names the attribute being tried. It is set before each test and cleared to
				// null once the loop ends.
				s.Tag = "S";
				// PBUF is addressed in bytes and PTR counts two-byte characters, hence PTR * 2. A
				// ushort read compares one character, a uint compares two and a long compares
				// four, all from the same position.
				if (*(uint *)(s.PBUF + (s.PTR * 2)) == 3997779 /* S= */ )
				{
					// Steps over the name and the =, so XmlCharData starts at the quoted value.
					s.PTR += 2;
					if (S_found)
					{
						throw new XmlScanException(Error.DoubleAttribute, "S", s.CharPos);
					}
					o.m_S = s.XmlCharData();
					S_found = true;
				}
				else
				{
					s.Tag = "T";
					if (*(uint *)(s.PBUF + (s.PTR * 2)) == 3997780 /* T= */ )
					{
						s.PTR += 2;
						if (T_found)
						{
							throw new XmlScanException(Error.DoubleAttribute, "T", s.CharPos);
						}
						o.m_T = s.XmlCharData();
						T_found = true;
					}
					else
					{
						s.Tag = "UUID";
						// UUID= is five characters. It is tested first by its first character
						// alone, then by four characters as a long from the same position, then by
						// the fifth character as a ushort at PTR + 4; PTR then advances by 5.
						if (*(ushort *)(s.PBUF + (s.PTR * 2)) == 85
						    && *(long *)(s.PBUF + (s.PTR * 2)) == 19140611954507861
						    && *(ushort *)(s.PBUF + ((s.PTR + 4) * 2)) == 61 /* UUID= */ )
						{
							s.PTR += 5;
							if (UUID_found)
							{
								throw new XmlScanException(Error.DoubleAttribute, "UUID", s.CharPos);
							}
							o.m_UUID = s.XmlCharData();
							UUID_found = true;
						}
						else if (*(ushort *)(s.PBUF + (s.PTR * 2)) == 62 //u16_0.>
						         || *(ushort *)(s.PBUF + (s.PTR * 2)) == 47 //u16_0./
						         && *(ushort *)(s.PBUF + ((s.PTR + 1) * 2)) == 62 //u16_1.>
						        )
						{
							// The loop ends only at > or at />, and PTR is left on the first of
							// those characters for the code below.
							break;
						}
						else
						{
							// Any name other than S, T or UUID goes to UnknownAttribute. The loop
							// then retries from wherever that call leaves PTR.
							s.UnknownAttribute();
						}
					}
				}
			}
			// bScanEndTag starts as true. A plain > is consumed here and means a body follows;
			// otherwise SkipWhitespaceScanCharsThenBracket returns the flag, and that path also
			// covers the /> case.
			s.Tag = null;
			bScanEndTag = true;
			if (*(ushort *)(s.PBUF + (s.PTR * 2)) == 62) //u16_0.>
			{
				s.PTR++;
			}
			else
			{
				bScanEndTag = s.SkipWhitespaceScanCharsThenBracket();
			}
			// When the flag is false, no children are read, and the object keeps only its
			// attributes.
			if (bScanEndTag)
			{
				s.SkipWhitespace();
				// Each child uses the same steps. Push its name on NskStack, buffer the opening
				// tag plus one more character, compare the leading character and the name, and
				// call the child's FromXmlI if they match. Pop the name afterwards whether or not
				// it matched.
				s.NskLevel++;
				s.NskStack[s.NskLevel] = "SHORT-NAME";
				// Twelve covers the leading character, the ten characters of SHORT-NAME and one
				// character after the name.
				s.EnsureData(12);
				// SHORT-NAME-FRAGMENTS begins with SHORT-NAME, so these comparisons also match
				// that longer tag. The CheckAndConsume call that follows is the only step between
				// the comparisons and reading the child, so keeping the two tags apart depends on
				// that call.
				if (*(ushort *)(s.PBUF + (s.PTR * 2)) == 60
				    && (*(long *)(s.PBUF + ((s.PTR + 1) * 2)) == 23081287397408851
				        && *(long *)(s.PBUF + ((s.PTR + 5) * 2)) == 18296208496590932
				        && *(uint *)(s.PBUF + ((s.PTR + 9) * 2)) == 4522061) /* SHORT-NAME */
				    && s.CheckAndConsume(11))
				{
					// Moves past the leading character and the name, so the child reader starts on
					// its attributes.
					s.PTR += 11;
					bool i_found;
					o.m_SHORT_NAME = IDENTIFIER.FromXmlI(s, out i_found);
					// i_found being true means the child had a body, so its closing tag must
					// follow. When it is false, no closing tag is read, and PTR stays where the
					// child reader left it.
					if (i_found)
					{
						s.EnsureData(13);
						// The closing text </SHORT-NAME is twelve characters, checked in pieces of
						// two, four, four and two characters at offsets 0, 2, 6 and 10.
						if (*(uint *)(s.PBUF + (s.PTR * 2)) != 3080252
						    || *(long *)(s.PBUF + ((s.PTR + 2) * 2)) != 23081287397408851
						    || *(long *)(s.PBUF + ((s.PTR + 6) * 2)) != 18296208496590932
						    || *(uint *)(s.PBUF + ((s.PTR + 10) * 2)) != 4522061) /* </SHORT-NAME */
						{
							s.UnexpectedTag("SHORT-NAME");
						}

						s.PTR += 12;
						// A > straight after the closing name is consumed directly. Anything else,
						// such as whitespace before the >, is handled by SkipWhitespaceJSAB.
						if (*(ushort *)(s.PBUF + (s.PTR * 2)) == 62) //u16_0.>
						{
							s.PTR++;
						}
						else
						{
							s.SkipWhitespaceJSAB();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only child whose absence throws. Every later child is
					// optional and just leaves its field null.
					throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.CharPos);
				}
				// Pops the name pushed for this child before the next child is pushed, so NskLevel
				// returns to this element's depth between children.
				s.NskLevel--;
				s.SkipWhitespace();
				s.NskLevel++;
				s.NskStack[s.NskLevel] = "SHORT-NAME-FRAGMENTS";
				s.EnsureData(22);
				// The 21-character opening tag is matched as the leading character plus five
				// four-character reads; EnsureData(22) buffers one character beyond it.
				if (*(ushort *)(s.PBUF + (s.PTR * 2)) == 60
				    && (*(long *)(s.PBUF + ((s.PTR + 1) * 2)) == 23081287397408851
				        && *(long *)(s.PBUF + ((s.PTR + 5) * 2)) == 18296208496590932
				        && *(long *)(s.PBUF + ((s.PTR + 9) * 2)) == 19703441647796301
				        && *(long *)(s.PBUF + ((s.PTR + 13) * 2)) == 21673878153658450
				        && *(long *)(s.PBUF + ((s.PTR + 17) * 2)) == 23362783849349189) /* SHORT-NAME-FRAGMENTS */
				    && s.CheckAndConsume(21))
				{
					s.PTR += 21;
					bool o_found;
					o.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_MEMORY_IDENTIFIERSHORT_NAME_FRAGMENTS.FromXmlI(
					     s, out o_found);
					if (o_found)
					{
						s.EnsureData(23);
						if (*(uint *)(s.PBUF + (s.PTR * 2)) != 3080252
						    || *(long *)(s.PBUF + ((s.PTR + 2) * 2)) != 23081287397408851
						    || *(long *)(s.PBUF + ((s.PTR + 6) * 2)) != 18296208496590932
						    || *(long *)(s.PBUF + ((s.PTR + 10) * 2)) != 19703441647796301
						    || *(long *)(s.PBUF + ((s.PTR + 14) * 2)) != 21673878153658450
						    || *(long *)(s.PBUF + ((s.PTR + 18) * 2)) != 23362783849349189) /* </SHORT-NAME-FRAGMENTS */
						{
							s.UnexpectedTag("SHORT-NAME-FRAGMENTS");
						}

						s.PTR += 22;
						if (*(ushort *)(s.PBUF + (s.PTR * 2)) == 62) //u16_0.>
						{
							s.PTR++;
						}
						else
						{
							s.SkipWhitespaceJSAB();
						}
					}
				}
				s.NskLevel--;
				s.SkipWhitespace();
				s.NskLevel++;
				s.NskStack[s.NskLevel] = "LONG-NAME";
				s.EnsureData(11);
				// LONG-NAME is nine characters, matched as four, four and one, so the opening tag
				// is ten characters and the closing tag eleven.
				if (*(ushort *)(s.PBUF + (s.PTR * 2)) == 60
				    && (*(long *)(s.PBUF + ((s.PTR + 1) * 2)) == 19985058359083084
				        && *(long *)(s.PBUF + ((s.PTR + 5) * 2)) == 21673852384706605
				        && *(ushort *)(s.PBUF + ((s.PTR + 9) * 2)) == 69) /* LONG-NAME */
				    && s.CheckAndConsume(10))
				{
					s.PTR += 10;
					bool p_found;
					o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlI(s, out p_found);
					if (p_found)
					{
						s.EnsureData(12);
						if (*(uint *)(s.PBUF + (s.PTR * 2)) != 3080252
						    || *(long *)(s.PBUF + ((s.PTR + 2) * 2)) != 19985058359083084
						    || *(long *)(s.PBUF + ((s.PTR + 6) * 2)) != 21673852384706605
						    || *(ushort *)(s.PBUF + ((s.PTR + 10) * 2)) != 69) /* </LONG-NAME */
						{
							s.UnexpectedTag("LONG-NAME");
						}

						s.PTR += 11;
						if (*(ushort *)(s.PBUF + (s.PTR * 2)) == 62) //u16_0.>
						{
							s.PTR++;
						}
						else
						{
							s.SkipWhitespaceJSAB();
						}
					}
				}
				s.NskLevel--;
				s.SkipWhitespace();
				s.NskLevel++;
				s.NskStack[s.NskLevel] = "DESC";
				s.EnsureData(6);
				// DESC is exactly four characters, so one long read covers the whole name.
				if (*(ushort *)(s.PBUF + (s.PTR * 2)) == 60
				    && *(long *)(s.PBUF + ((s.PTR + 1) * 2)) == 18859179926421572 /* DESC */
				    && s.CheckAndConsume(5))
				{
					s.PTR += 5;
					bool q_found;
					o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlI(s, out q_found);
					if (q_found)
					{
						s.EnsureData(7);
						if (*(uint *)(s.PBUF + (s.PTR * 2)) != 3080252
						    || *(long *)(s.PBUF + ((s.PTR + 2) * 2)) != 18859179926421572) /* </DESC */
						{
							s.UnexpectedTag("DESC");
						}

						s.PTR += 6;
						if (*(ushort *)(s.PBUF + (s.PTR * 2)) == 62) //u16_0.>
						{
							s.PTR++;
						}
						else
						{
							s.SkipWhitespaceJSAB();
						}
					}
				}
				s.NskLevel--;
				s.SkipWhitespace();
				s.NskLevel++;
				s.NskStack[s.NskLevel] = "CATEGORY";
				s.EnsureData(10);
				// CATEGORY is eight characters, covered by two long reads at offsets 1 and 5.
				if (*(ushort *)(s.PBUF + (s.PTR * 2)) == 60
				    && (*(long *)(s.PBUF + ((s.PTR + 1) * 2)) == 19422134174548035
				        && *(long *)(s.PBUF + ((s.PTR + 5) * 2)) == 25051625119744071) /* CATEGORY */
				    && s.CheckAndConsume(9))
				{
					s.PTR += 9;
					bool r_found;
					o.m_CATEGORY = CATEGORY_STRING.FromXmlI(s, out r_found);
					if (r_found)
					{
						s.EnsureData(11);
						if (*(uint *)(s.PBUF + (s.PTR * 2)) != 3080252
						    || *(long *)(s.PBUF + ((s.PTR + 2) * 2)) != 19422134174548035
						    || *(long *)(s.PBUF + ((s.PTR + 6) * 2)) != 25051625119744071) /* </CATEGORY */
						{
							s.UnexpectedTag("CATEGORY");
						}

						s.PTR += 10;
						if (*(ushort *)(s.PBUF + (s.PTR * 2)) == 62) //u16_0.>
						{
							s.PTR++;
						}
						else
						{
							s.SkipWhitespaceJSAB();
						}
					}
				}
				s.NskLevel--;
				s.SkipWhitespace();
				s.NskLevel++;
				s.NskStack[s.NskLevel] = "ADMIN-DATA";
				s.EnsureData(12);
				if (*(ushort *)(s.PBUF + (s.PTR * 2)) == 60
				    && (*(long *)(s.PBUF + ((s.PTR + 1) * 2)) == 20548004016816193
				        && *(long *)(s.PBUF + ((s.PTR + 5) * 2)) == 18296165546917966
				        && *(uint *)(s.PBUF + ((s.PTR + 9) * 2)) == 4259924) /* ADMIN-DATA */
				    && s.CheckAndConsume(11))
				{
					s.PTR += 11;
					bool s_found;
					o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlI(s, out s_found);
					if (s_found)
					{
						s.EnsureData(13);
						if (*(uint *)(s.PBUF + (s.PTR * 2)) != 3080252
						    || *(long *)(s.PBUF + ((s.PTR + 2) * 2)) != 20548004016816193
						    || *(long *)(s.PBUF + ((s.PTR + 6) * 2)) != 18296165546917966
						    || *(uint *)(s.PBUF + ((s.PTR + 10) * 2)) != 4259924) /* </ADMIN-DATA */
						{
							s.UnexpectedTag("ADMIN-DATA");
						}

						s.PTR += 12;
						if (*(ushort *)(s.PBUF + (s.PTR * 2)) == 62) //u16_0.>
						{
							s.PTR++;
						}
						else
						{
							s.SkipWhitespaceJSAB();
						}
					}
				}
				s.NskLevel--;
				s.SkipWhitespace();
				s.NskLevel++;
				s.NskStack[s.NskLevel] = "INTRODUCTION";
				s.EnsureData(14);
				if (*(ushort *)(s.PBUF + (s.PTR * 2)) == 60
				    && (*(long *)(s.PBUF + ((s.PTR + 1) * 2)) == 23081308872638537
				        && *(long *)(s.PBUF + ((s.PTR + 5) * 2)) == 18859188516290639
				        && *(long *)(s.PBUF + ((s.PTR + 9) * 2)) == 21955387490631764) /* INTRODUCTION */
				    && s.CheckAndConsume(13))
				{
					s.PTR += 13;
					bool t_found;
					o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlI(s, out t_found);
					if (t_found)
					{
						s.EnsureData(15);
						if (*(uint *)(s.PBUF + (s.PTR * 2)) != 3080252
						    || *(long *)(s.PBUF + ((s.PTR + 2) * 2)) != 23081308872638537
						    || *(long *)(s.PBUF + ((s.PTR + 6) * 2)) != 18859188516290639
						    || *(long *)(s.PBUF + ((s.PTR + 10) * 2)) != 21955387490631764) /* </INTRODUCTION */
						{
							s.UnexpectedTag("INTRODUCTION");
						}

						s.PTR += 14;
						if (*(ushort *)(s.PBUF + (s.PTR * 2)) == 62) //u16_0.>
						{
							s.PTR++;
						}
						else
						{
							s.SkipWhitespaceJSAB();
						}
					}
				}
				s.NskLevel--;
				s.SkipWhitespace();
				s.NskLevel++;
				s.NskStack[s.NskLevel] = "ANNOTATIONS";
				s.EnsureData(13);
				// ANNOTATIONS is eleven characters, matched as four, four, two and one.
				if (*(ushort *)(s.PBUF + (s.PTR * 2)) == 60
				    && (*(long *)(s.PBUF + ((s.PTR + 1) * 2)) == 22236858172702785
				        && *(long *)(s.PBUF + ((s.PTR + 5) * 2)) == 20548034081390676
				        && *(uint *)(s.PBUF + ((s.PTR + 9) * 2)) == 5111887
				        && *(ushort *)(s.PBUF + ((s.PTR + 11) * 2)) == 83) /* ANNOTATIONS */
				    && s.CheckAndConsume(12))
				{
					s.PTR += 12;
					bool u_found;
					o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlI(s, out u_found);
					if (u_found)
					{
						s.EnsureData(14);
						if (*(uint *)(s.PBUF + (s.PTR * 2)) != 3080252
						    || *(long *)(s.PBUF + ((s.PTR + 2) * 2)) != 22236858172702785
						    || *(long *)(s.PBUF + ((s.PTR + 6) * 2)) != 20548034081390676
						    || *(uint *)(s.PBUF + ((s.PTR + 10) * 2)) != 5111887
						    || *(ushort *)(s.PBUF + ((s.PTR + 12) * 2)) != 83) /* </ANNOTATIONS */
						{
							s.UnexpectedTag("ANNOTATIONS");
						}

						s.PTR += 13;
						if (*(ushort *)(s.PBUF + (s.PTR * 2)) == 62) //u16_0.>
						{
							s.PTR++;
						}
						else
						{
							s.SkipWhitespaceJSAB();
						}
					}
				}
				s.NskLevel--;
				s.SkipWhitespace();
				s.NskLevel++;
				s.NskStack[s.NskLevel] = "VARIATION-POINT";
				s.EnsureData(17);
				// VARIATION-POINT is fifteen characters, matched as four, four, four, two and one,
				// so the opening tag is sixteen characters.
				if (*(ushort *)(s.PBUF + (s.PTR * 2)) == 60
				    && (*(long *)(s.PBUF + ((s.PTR + 1) * 2)) == 20548025491456086
				        && *(long *)(s.PBUF + ((s.PTR + 5) * 2)) == 22236836698259521
				        && *(long *)(s.PBUF + ((s.PTR + 9) * 2)) == 22236866760474702
				        && *(uint *)(s.PBUF + ((s.PTR + 13) * 2)) == 5111881
				        && *(ushort *)(s.PBUF + ((s.PTR + 15) * 2)) == 84) /* VARIATION-POINT */
				    && s.CheckAndConsume(16))
				{
					s.PTR += 16;
					bool v_found;
					o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlI(s, out v_found);
					if (v_found)
					{
						s.EnsureData(18);
						if (*(uint *)(s.PBUF + (s.PTR * 2)) != 3080252
						    || *(long *)(s.PBUF + ((s.PTR + 2) * 2)) != 20548025491456086
						    || *(long *)(s.PBUF + ((s.PTR + 6) * 2)) != 22236836698259521
						    || *(long *)(s.PBUF + ((s.PTR + 10) * 2)) != 22236866760474702
						    || *(uint *)(s.PBUF + ((s.PTR + 14) * 2)) != 5111881
						    || *(ushort *)(s.PBUF + ((s.PTR + 16) * 2)) != 84) /* </VARIATION-POINT */
						{
							s.UnexpectedTag("VARIATION-POINT");
						}

						s.PTR += 17;
						if (*(ushort *)(s.PBUF + (s.PTR * 2)) == 62) //u16_0.>
						{
							s.PTR++;
						}
						else
						{
							s.SkipWhitespaceJSAB();
						}
					}
				}
				s.NskLevel--;
				s.SkipWhitespace();
				s.NskLevel++;
				s.NskStack[s.NskLevel] = "ACCESS-PERMISSION-REF";
				s.EnsureData(23);
				// ACCESS-PERMISSION-REF is twenty-one characters, matched as five longs and one
				// ushort, so PTR advances 22 past the opening tag and 23 past the closing tag.
				if (*(ushort *)(s.PBUF + (s.PTR * 2)) == 60
				    && (*(long *)(s.PBUF + ((s.PTR + 1) * 2)) == 19422061160235073
				        && *(long *)(s.PBUF + ((s.PTR + 5) * 2)) == 22518191415820371
				        && *(long *)(s.PBUF + ((s.PTR + 9) * 2)) == 20548004017733701
				        && *(long *)(s.PBUF + ((s.PTR + 13) * 2)) == 22236836698194003
				        && *(long *)(s.PBUF + ((s.PTR + 17) * 2)) == 19422125583302734
				        && *(ushort *)(s.PBUF + ((s.PTR + 21) * 2)) == 70) /* ACCESS-PERMISSION-REF */
				    && s.CheckAndConsume(22))
				{
					s.PTR += 22;
					bool w_found;
					o.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_MEMORY_IDENTIFIERACCESS_PERMISSION_REF.FromXmlI(
					     s, out w_found);
					if (w_found)
					{
						s.EnsureData(24);
						if (*(uint *)(s.PBUF + (s.PTR * 2)) != 3080252
						    || *(long *)(s.PBUF + ((s.PTR + 2) * 2)) != 19422061160235073
						    || *(long *)(s.PBUF + ((s.PTR + 6) * 2)) != 22518191415820371
						    || *(long *)(s.PBUF + ((s.PTR + 10) * 2)) != 20548004017733701
						    || *(long *)(s.PBUF + ((s.PTR + 14) * 2)) != 22236836698194003
						    || *(long *)(s.PBUF + ((s.PTR + 18) * 2)) != 19422125583302734
						    || *(ushort *)(s.PBUF + ((s.PTR + 22) * 2)) != 70) /* </ACCESS-PERMISSION-REF */
						{
							s.UnexpectedTag("ACCESS-PERMISSION-REF");
						}

						s.PTR += 23;
						if (*(ushort *)(s.PBUF + (s.PTR * 2)) == 62) //u16_0.>
						{
							s.PTR++;
						}
						else
						{
							s.SkipWhitespaceJSAB();
						}
					}
				}
				s.NskLevel--;
				s.SkipWhitespace();
				s.NskLevel++;
				s.NskStack[s.NskLevel] = "ID";
				s.EnsureData(4);
				// ID is two characters and fits one uint read, so only four characters are
				// buffered for the opening tag and five for </ID.
				if (*(ushort *)(s.PBUF + (s.PTR * 2)) == 60 && *(uint *)(s.PBUF + ((s.PTR + 1) * 2)) == 4456521 &&
				    s.CheckAndConsume(3))
				{
					s.PTR += 3;
					bool x_found;
					o.m_ID = POSITIVE_INTEGER.FromXmlI(s, out x_found);
					if (x_found)
					{
						s.EnsureData(5);
						if (*(uint *)(s.PBUF + (s.PTR * 2)) != 3080252 || *(uint *)(s.PBUF + ((s.PTR + 2) * 2)) !=
						    4456521) /* </ID */
						{
							s.UnexpectedTag("ID");
						}

						s.PTR += 4;
						if (*(ushort *)(s.PBUF + (s.PTR * 2)) == 62) //u16_0.>
						{
							s.PTR++;
						}
						else
						{
							s.SkipWhitespaceJSAB();
						}
					}
				}
				s.NskLevel--;
				s.SkipWhitespace();
				s.NskLevel++;
				s.NskStack[s.NskLevel] = "MEMORY-HIGH-ADDRESS";
				s.EnsureData(21);
				// The same nineteen characters also begin MEMORY-HIGH-ADDRESS-LABEL, so for that
				// input every comparison here matches as well. CheckAndConsume(20) is the only
				// later step in this slot's test, so it must fail on the longer name for the label
				// to reach its own slot below.
				if (*(ushort *)(s.PBUF + (s.PTR * 2)) == 60
				    && (*(long *)(s.PBUF + ((s.PTR + 1) * 2)) == 22236853877145677
				        && *(long *)(s.PBUF + ((s.PTR + 5) * 2)) == 20266391602528338
				        && *(long *)(s.PBUF + ((s.PTR + 9) * 2)) == 12666683194277961
				        && *(long *)(s.PBUF + ((s.PTR + 13) * 2)) == 23081240152506433
				        && *(uint *)(s.PBUF + ((s.PTR + 17) * 2)) == 5439557
				        && *(ushort *)(s.PBUF + ((s.PTR + 19) * 2)) == 83) /* MEMORY-HIGH-ADDRESS */
				    && s.CheckAndConsume(20))
				{
					s.PTR += 20;
					bool z_found;
					o.m_MEMORY_HIGH_ADDRESS = POSITIVE_INTEGER.FromXmlI(s, out z_found);
					if (z_found)
					{
						s.EnsureData(22);
						if (*(uint *)(s.PBUF + (s.PTR * 2)) != 3080252
						    || *(long *)(s.PBUF + ((s.PTR + 2) * 2)) != 22236853877145677
						    || *(long *)(s.PBUF + ((s.PTR + 6) * 2)) != 20266391602528338
						    || *(long *)(s.PBUF + ((s.PTR + 10) * 2)) != 12666683194277961
						    || *(long *)(s.PBUF + ((s.PTR + 14) * 2)) != 23081240152506433
						    || *(uint *)(s.PBUF + ((s.PTR + 18) * 2)) != 5439557
						    || *(ushort *)(s.PBUF + ((s.PTR + 20) * 2)) != 83) /* </MEMORY-HIGH-ADDRESS */
						{
							s.UnexpectedTag("MEMORY-HIGH-ADDRESS");
						}

						s.PTR += 21;
						if (*(ushort *)(s.PBUF + (s.PTR * 2)) == 62) //u16_0.>
						{
							s.PTR++;
						}
						else
						{
							s.SkipWhitespaceJSAB();
						}
					}
				}
				s.NskLevel--;
				s.SkipWhitespace();
				s.NskLevel++;
				s.NskStack[s.NskLevel] = "MEMORY-HIGH-ADDRESS-LABEL";
				s.EnsureData(27);
				// Because this slot comes after MEMORY-HIGH-ADDRESS, a label is only read here if
				// the previous slot did not consume it. The first four long reads are shared with
				// that tag, and the last two reads plus one ushort cover the -LABEL tail.
				if (*(ushort *)(s.PBUF + (s.PTR * 2)) == 60
				    && (*(long *)(s.PBUF + ((s.PTR + 1) * 2)) == 22236853877145677
				        && *(long *)(s.PBUF + ((s.PTR + 5) * 2)) == 20266391602528338
				        && *(long *)(s.PBUF + ((s.PTR + 9) * 2)) == 12666683194277961
				        && *(long *)(s.PBUF + ((s.PTR + 13) * 2)) == 23081240152506433
				        && *(long *)(s.PBUF + ((s.PTR + 17) * 2)) == 12666730439704645
				        && *(long *)(s.PBUF + ((s.PTR + 21) * 2)) == 19422056865136716
				        && *(ushort *)(s.PBUF + ((s.PTR + 25) * 2)) == 76) /* MEMORY-HIGH-ADDRESS-LABEL */
				    && s.CheckAndConsume(26))
				{
					s.PTR += 26;
					bool aa_found;
					o.m_MEMORY_HIGH_ADDRESS_LABEL = STRING.FromXmlI(s, out aa_found);
					if (aa_found)
					{
						s.EnsureData(28);
						if (*(uint *)(s.PBUF + (s.PTR * 2)) != 3080252
						    || *(long *)(s.PBUF + ((s.PTR + 2) * 2)) != 22236853877145677
						    || *(long *)(s.PBUF + ((s.PTR + 6) * 2)) != 20266391602528338
						    || *(long *)(s.PBUF + ((s.PTR + 10) * 2)) != 12666683194277961
						    || *(long *)(s.PBUF + ((s.PTR + 14) * 2)) != 23081240152506433
						    || *(long *)(s.PBUF + ((s.PTR + 18) * 2)) != 12666730439704645
						    || *(long *)(s.PBUF + ((s.PTR + 22) * 2)) != 19422056865136716
						    || *(ushort *)(s.PBUF + ((s.PTR + 26) * 2)) != 76) /* </MEMORY-HIGH-ADDRESS-LABEL */
						{
							s.UnexpectedTag("MEMORY-HIGH-ADDRESS-LABEL");
						}

						s.PTR += 27;
						if (*(ushort *)(s.PBUF + (s.PTR * 2)) == 62) //u16_0.>
						{
							s.PTR++;
						}
						else
						{
							s.SkipWhitespaceJSAB();
						}
					}
				}
				s.NskLevel--;
				s.SkipWhitespace();
				s.NskLevel++;
				s.NskStack[s.NskLevel] = "MEMORY-LOW-ADDRESS";
				s.EnsureData(20);
				// MEMORY-LOW-ADDRESS has the same prefix relation to MEMORY-LOW-ADDRESS-LABEL as
				// the high pair above. Here that relation rests on CheckAndConsume(19).
				if (*(ushort *)(s.PBUF + (s.PTR * 2)) == 60
				    && (*(long *)(s.PBUF + ((s.PTR + 1) * 2)) == 22236853877145677
				        && *(long *)(s.PBUF + ((s.PTR + 5) * 2)) == 21392291509370962
				        && *(long *)(s.PBUF + ((s.PTR + 9) * 2)) == 18296066765422671
				        && *(long *)(s.PBUF + ((s.PTR + 13) * 2)) == 19422125584810052
				        && *(uint *)(s.PBUF + ((s.PTR + 17) * 2)) == 5439571) /* MEMORY-LOW-ADDRESS */
				    && s.CheckAndConsume(19))
				{
					s.PTR += 19;
					bool ab_found;
					o.m_MEMORY_LOW_ADDRESS = POSITIVE_INTEGER.FromXmlI(s, out ab_found);
					if (ab_found)
					{
						s.EnsureData(21);
						if (*(uint *)(s.PBUF + (s.PTR * 2)) != 3080252
						    || *(long *)(s.PBUF + ((s.PTR + 2) * 2)) != 22236853877145677
						    || *(long *)(s.PBUF + ((s.PTR + 6) * 2)) != 21392291509370962
						    || *(long *)(s.PBUF + ((s.PTR + 10) * 2)) != 18296066765422671
						    || *(long *)(s.PBUF + ((s.PTR + 14) * 2)) != 19422125584810052
						    || *(uint *)(s.PBUF + ((s.PTR + 18) * 2)) != 5439571) /* </MEMORY-LOW-ADDRESS */
						{
							s.UnexpectedTag("MEMORY-LOW-ADDRESS");
						}

						s.PTR += 20;
						if (*(ushort *)(s.PBUF + (s.PTR * 2)) == 62) //u16_0.>
						{
							s.PTR++;
						}
						else
						{
							s.SkipWhitespaceJSAB();
						}
					}
				}
				s.NskLevel--;
				s.SkipWhitespace();
				s.NskLevel++;
				s.NskStack[s.NskLevel] = "MEMORY-LOW-ADDRESS-LABEL";
				s.EnsureData(26);
				// The twenty-four-character label name is matched as six long reads, and
				// EnsureData(26) buffers one character beyond the opening tag.
				if (*(ushort *)(s.PBUF + (s.PTR * 2)) == 60
				    && (*(long *)(s.PBUF + ((s.PTR + 1) * 2)) == 22236853877145677
				        && *(long *)(s.PBUF + ((s.PTR + 5) * 2)) == 21392291509370962
				        && *(long *)(s.PBUF + ((s.PTR + 9) * 2)) == 18296066765422671
				        && *(long *)(s.PBUF + ((s.PTR + 13) * 2)) == 19422125584810052
				        && *(long *)(s.PBUF + ((s.PTR + 17) * 2)) == 21392291508977747
				        && *(long *)(s.PBUF + ((s.PTR + 21) * 2)) == 21392394587078721) /* MEMORY-LOW-ADDRESS-LABEL */
				    && s.CheckAndConsume(25))
				{
					s.PTR += 25;
					bool ac_found;
					o.m_MEMORY_LOW_ADDRESS_LABEL = STRING.FromXmlI(s, out ac_found);
					if (ac_found)
					{
						s.EnsureData(27);
						if (*(uint *)(s.PBUF + (s.PTR * 2)) != 3080252
						    || *(long *)(s.PBUF + ((s.PTR + 2) * 2)) != 22236853877145677
						    || *(long *)(s.PBUF + ((s.PTR + 6) * 2)) != 21392291509370962
						    || *(long *)(s.PBUF + ((s.PTR + 10) * 2)) != 18296066765422671
						    || *(long *)(s.PBUF + ((s.PTR + 14) * 2)) != 19422125584810052
						    || *(long *)(s.PBUF + ((s.PTR + 18) * 2)) != 21392291508977747
						    || *(long *)(s.PBUF + ((s.PTR + 22) * 2)) != 21392394587078721) /* </MEMORY-LOW-ADDRESS-LABEL */
						{
							s.UnexpectedTag("MEMORY-LOW-ADDRESS-LABEL");
						}

						s.PTR += 26;
						if (*(ushort *)(s.PBUF + (s.PTR * 2)) == 62) //u16_0.>
						{
							s.PTR++;
						}
						else
						{
							s.SkipWhitespaceJSAB();
						}
					}
				}
				s.NskLevel--;
				// After the last child, trailing whitespace is skipped. The caller then checks
				// this element's closing tag, just as this method checks each child's closing tag.
				s.SkipWhitespace();
			}
			else
			{
				// With no body, only whitespace is skipped, and PTR stays just after the end of
				// the start tag.
				s.SkipWhitespace();
			}
			return o;
		}
	}
}
