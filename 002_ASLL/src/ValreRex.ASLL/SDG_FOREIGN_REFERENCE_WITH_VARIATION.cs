/*
 * Models an SDG-FOREIGN-REFERENCE-WITH-VARIATION XML element: it holds one value per child
 * element, writes them out as XML, and reads them back with a character-level scanner. ToXml and
 * ToXmlNI write the S, T and UUID attributes, then every non-null child in a fixed order. FromXml
 * parses the attributes and then the children in that same fixed order, reading each child through
 * the matching type's own FromXml. The fields m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC,
 * m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION and m_ANNOTATIONS are used here but not declared in
 * this class body. Both directions must keep the same element order.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SDG_FOREIGN_REFERENCE_WITH_VARIATION;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class SDG_FOREIGN_REFERENCE_WITH_VARIATION : ARIdentifiable
	{
		/// <summary>
		/// Like every child field here, null means the element is absent: ToXmlNI skips it, and
		/// FromXml leaves it null when the next tag is a different one.
		/// </summary>
		protected SDG_FOREIGN_REFERENCE_WITH_VARIATIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected POSITIVE_INTEGER m_LOWER_MULTIPLICITY;
		protected POSITIVE_INTEGER m_UPPER_MULTIPLICITY;
		/// <summary>
		/// Kept separate from m_UPPER_MULTIPLICITY and written right after it; nothing in this
		/// class checks the two against each other.
		/// </summary>
		protected BOOLEAN m_UPPER_MULTIPLICITY_INFINITE;
		protected NMTOKEN_STRING m_GID;
		protected META_CLASS_NAME m_DEST_META_CLASS;
		protected BOOLEAN m_VARIATION;
		protected SDG_FOREIGN_REFERENCE_WITH_VARIATIONVALID_BINDING_TIMES m_VALID_BINDING_TIMES;
		/// <summary>
		/// These accessors store and return the field as is, with no check; null is allowed and
		/// leaves the element out of the output.
		/// </summary>
		public SDG_FOREIGN_REFERENCE_WITH_VARIATIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		public POSITIVE_INTEGER LOWER_MULTIPLICITY
		{
			get { return m_LOWER_MULTIPLICITY; }
			set { m_LOWER_MULTIPLICITY = value; }
		}
		public POSITIVE_INTEGER UPPER_MULTIPLICITY
		{
			get { return m_UPPER_MULTIPLICITY; }
			set { m_UPPER_MULTIPLICITY = value; }
		}
		public BOOLEAN UPPER_MULTIPLICITY_INFINITE
		{
			get { return m_UPPER_MULTIPLICITY_INFINITE; }
			set { m_UPPER_MULTIPLICITY_INFINITE = value; }
		}
		public NMTOKEN_STRING GID
		{
			get { return m_GID; }
			set { m_GID = value; }
		}
		public META_CLASS_NAME DEST_META_CLASS
		{
			get { return m_DEST_META_CLASS; }
			set { m_DEST_META_CLASS = value; }
		}
		public BOOLEAN VARIATION
		{
			get { return m_VARIATION; }
			set { m_VARIATION = value; }
		}
		public SDG_FOREIGN_REFERENCE_WITH_VARIATIONVALID_BINDING_TIMES VALID_BINDING_TIMES
		{
			get { return m_VALID_BINDING_TIMES; }
			set { m_VALID_BINDING_TIMES = value; }
		}
		/// <summary>
		/// Calls VToolbox.INSTANCE.require() before any output, writes the element through ToXmlNI,
		/// then adds CR LF after it; ToXmlNI itself adds no trailing line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmlNI(sbXml, sTag, sType);
			sbXml.Append('\r');
			sbXml.Append('\n');
		}
		internal void ToXmlNI(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate passed to sbXml.Increment: each attribute character counts as 8. For
			// example, with sTag being the 36-character type name and S, T and UUID all null, iCap
			// = 5+36+5+5+5+8+36+12 = 112; a 4-character m_S adds 32, giving 144.
			int iCap = 5 + sTag.Length + 5                     // Length of '<', '>', '</', sTag and '>'
				+ 5 + (null != m_S ? m_S.Length * 8 : 0)
				+ 5 + (null != m_T ? m_T.Length * 8 : 0)
				+ 8 + (null != m_UUID ? m_UUID.Length * 8 : 0)
				+ 36 + 12;
			sbXml.Increment(iCap);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// When the caller expects another type name in sType, the element gets an explicit
			// xsi:type so a reader can tell its actual type.
			if (sType != "SDG-FOREIGN-REFERENCE-WITH-VARIATION")
			{
				sbXml.Append(" xsi:type=\"SDG-FOREIGN-REFERENCE-WITH-VARIATION\"");
			}
			// Each attribute is written only when set, and its value goes through WriteEscape
			// rather than a raw Append.
			if (null != m_S)
			{
				sbXml.Append(" S=\"");
				sbXml.WriteEscape(m_S);
				sbXml.Append('"');
			}
			if (null != m_T)
			{
				sbXml.Append(" T=\"");
				sbXml.WriteEscape(m_T);
				sbXml.Append('"');
			}
			if (null != m_UUID)
			{
				sbXml.Append(" UUID=\"");
				sbXml.WriteEscape(m_UUID);
				sbXml.Append('"');
			}
			// The start tag ends with '>' and CR LF before any child is written.
			sbXml.Append('>', '\r', '\n');
			// The order below must match the parse order in FromXml. The parser moves forward
			// only, so an element written out of order would not be read back into its field.
			if (null != m_SHORT_NAME)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			// SHORT-NAME-FRAGMENTS, ANNOTATIONS and VALID-BINDING-TIMES are written with a tag and
			// no type name, unlike the other children.
			if (null != m_SHORT_NAME_FRAGMENTS)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (null != m_LONG_NAME)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (null != m_DESC)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (null != m_CATEGORY)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (null != m_ADMIN_DATA)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (null != m_INTRODUCTION)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (null != m_ANNOTATIONS)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (null != m_LOWER_MULTIPLICITY)
			{
				m_LOWER_MULTIPLICITY.ToXml(sbXml, "LOWER-MULTIPLICITY", "POSITIVE-INTEGER");
			}
			if (null != m_UPPER_MULTIPLICITY)
			{
				m_UPPER_MULTIPLICITY.ToXml(sbXml, "UPPER-MULTIPLICITY", "POSITIVE-INTEGER");
			}
			if (null != m_UPPER_MULTIPLICITY_INFINITE)
			{
				m_UPPER_MULTIPLICITY_INFINITE.ToXml(sbXml, "UPPER-MULTIPLICITY-INFINITE", "BOOLEAN");
			}
			if (null != m_GID)
			{
				m_GID.ToXml(sbXml, "GID", "NMTOKEN-STRING");
			}
			if (null != m_DEST_META_CLASS)
			{
				m_DEST_META_CLASS.ToXml(sbXml, "DEST-META-CLASS", "META-CLASS-NAME");
			}
			if (null != m_VARIATION)
			{
				m_VARIATION.ToXml(sbXml, "VARIATION", "BOOLEAN");
			}
			if (null != m_VALID_BINDING_TIMES)
			{
				m_VALID_BINDING_TIMES.ToXml(sbXml, "VALID-BINDING-TIMES");
			}
			// The closing part of the element is left to sbXml.Exdent, which is given sTag.
			sbXml.Exdent(sTag);
		}
		/// <summary>
		/// Opens a scanner on the whole string with the expected root name and returns the parsed
		/// object. The end-tag flag is discarded, and the using block disposes the scanner even
		/// when parsing throws.
		/// </summary>
		public static SDG_FOREIGN_REFERENCE_WITH_VARIATION FromXml(string sXml)
		{
			using (XmlScan scan = new XmlScan(sXml, "SDG-FOREIGN-REFERENCE-WITH-VARIATION", false))
			{
				return FromXml(scan, out bool bScanEndTag_SINK);
			}
		}
		/// <summary>
		/// Compares text character by character at SourceIndex + offset through a raw pointer. It
		/// does no bounds check of its own: before each probe, callers call AlignedCheckAhead with
		/// a count at least as large as the text. Every call here passes offset 0.
		/// </summary>
		private static unsafe bool IsAt(XmlScan scan, uint offset, string text)
		{
			char* p = (char*)(void*)scan.SourcePointer + scan.SourceIndex + offset;
			for (int i = 0; i < text.Length; i++)
			{
				if (p[i] != text[i]) return false;
			}
			return true;
		}
		/// <summary>
		/// Starts just after the element name. It reads the attributes, then the children in fixed
		/// order, and reports in bScanEndTag whether the start tag ended with '&gt;' (true) or was
		/// resolved by ForwardFindCharAt1.
		/// </summary>
		internal static SDG_FOREIGN_REFERENCE_WITH_VARIATION FromXml(XmlScan scan, out bool bScanEndTag)
		{
			SDG_FOREIGN_REFERENCE_WITH_VARIATION that = new SDG_FOREIGN_REFERENCE_WITH_VARIATION();
			bool bGot_S = false;
			bool bGot_T = false;
			bool bGot_UUID = false;
			// Each pass consumes one attribute or stops at '>' or '/>'. Anything unrecognised is
			// passed to SkipCurrentAttribute, so unknown attributes are skipped, not rejected.
			while (true)
			{
				scan.SkipWhiteSpace();
				scan.AlignedCheckAhead(5);
				scan.AttributeName = "S";
				// The name must be followed directly by '='; input such as "S =" does not match
				// and is handled as an unrecognised attribute.
				if (IsAt(scan, 0, "S="))
				{
					// Moves past the name and '=' before the duplicate check, so the scanner's
					// position is known when the exception is raised. A second S throws
					// DuplicatedAttribute with the current line.
					scan.SourceIndex += 2;
					if (bGot_S) throw new XmlScanException(Error.DuplicatedAttribute, "S", scan.SourceLine);
					that.m_S = scan.GetCharString();
					bGot_S = true;
					continue;
				}
				scan.AttributeName = "T";
				if (IsAt(scan, 0, "T="))
				{
					scan.SourceIndex += 2;
					if (bGot_T) throw new XmlScanException(Error.DuplicatedAttribute, "T", scan.SourceLine);
					that.m_T = scan.GetCharString();
					bGot_T = true;
					continue;
				}
				scan.AttributeName = "UUID";
				// "UUID=" is 5 characters, the same count as the AlignedCheckAhead(5) above, which
				// is the longest probe in this loop.
				if (IsAt(scan, 0, "UUID="))
				{
					scan.SourceIndex += 5;
					if (bGot_UUID) throw new XmlScanException(Error.DuplicatedAttribute, "UUID", scan.SourceLine);
					that.m_UUID = scan.GetCharString();
					bGot_UUID = true;
					continue;
				}
				// The loop ends only here. For a self-closing tag, the "/>" probe needs two
				// characters, which the earlier AlignedCheckAhead covers.
				if (IsAt(scan, 0, ">") || IsAt(scan, 0, "/>"))
				{
					break;
				}
				scan.SkipCurrentAttribute();        // Malformed, recover
			}
			// AttributeName is cleared once attributes are done. bScanEndTag starts true and
			// becomes false only through ForwardFindCharAt1 when the tag did not end with a plain
			// '>'.
			scan.AttributeName = null; bScanEndTag = true;
			if (IsAt(scan, 0, ">"))
			{
				scan.SourceIndex++;
			}
			else
			{
				bScanEndTag = scan.ForwardFindCharAt1();
			}
			if (bScanEndTag)
			{
				scan.SkipWhiteSpace();
				// Pattern repeated for each child: push the tag name onto StackTag, match "<NAME"
				// plus CommentCompare of the name length, advance past the name, and let the
				// child's FromXml read from there. If the child reports bOmittedForward, its end
				// tag is checked here. For SHORT-NAME, "</SHORT-NAME" is 12 characters, so
				// SourceIndex += 12 lands on the '>' that is then consumed, or SkipToTagEnd runs.
				scan.StackLevel++; scan.StackTag[scan.StackLevel] = "SHORT-NAME"; scan.AlignedCheckAhead(12);
				// IsAt alone would also match "<SHORT-NAME-FRAGMENTS", since the shorter name is a
				// prefix of it; the condition also requires CommentCompare(11).
				if (IsAt(scan, 0, "<SHORT-NAME") && scan.CommentCompare(11))
				{
					scan.SourceIndex += 11;
					that.m_SHORT_NAME = IDENTIFIER.FromXml(scan, out bool bOmittedForward);
					if (bOmittedForward) { scan.AlignedCheckAhead(13); if (!IsAt(scan, 0, "</SHORT-NAME")) scan.ErrorExpectingElementEnd("SHORT-NAME"); scan.SourceIndex += 12; if (IsAt(scan, 0, ">")) scan.SourceIndex++; else scan.SkipToTagEnd(); }
				}
				else
				{
					// SHORT-NAME is the only required child. Every later child is optional: when
					// the next tag does not match, the field stays null and the scan moves on.
					throw new XmlScanException(Error.ExpectingElement, "SHORT-NAME", scan.SourceLine);
				}
				// Each push onto the tag stack is matched by this pop, whether or not the child
				// was present.
				scan.StackLevel--;
				scan.SkipWhiteSpace();
				scan.StackLevel++; scan.StackTag[scan.StackLevel] = "SHORT-NAME-FRAGMENTS"; scan.AlignedCheckAhead(22);
				if (IsAt(scan, 0, "<SHORT-NAME-FRAGMENTS") && scan.CommentCompare(21))
				{
					scan.SourceIndex += 21;
					that.m_SHORT_NAME_FRAGMENTS = SDG_FOREIGN_REFERENCE_WITH_VARIATIONSHORT_NAME_FRAGMENTS.FromXml(scan, out bool bOmittedForward);
					if (bOmittedForward) { scan.AlignedCheckAhead(23); if (!IsAt(scan, 0, "</SHORT-NAME-FRAGMENTS")) scan.ErrorExpectingElementEnd("SHORT-NAME-FRAGMENTS"); scan.SourceIndex += 22; if (IsAt(scan, 0, ">")) scan.SourceIndex++; else scan.SkipToTagEnd(); }
				}
				scan.StackLevel--;
				scan.SkipWhiteSpace();
				scan.StackLevel++; scan.StackTag[scan.StackLevel] = "LONG-NAME"; scan.AlignedCheckAhead(11);
				if (IsAt(scan, 0, "<LONG-NAME") && scan.CommentCompare(10))
				{
					scan.SourceIndex += 10;
					that.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(scan, out bool bOmittedForward);
					if (bOmittedForward) { scan.AlignedCheckAhead(12); if (!IsAt(scan, 0, "</LONG-NAME")) scan.ErrorExpectingElementEnd("LONG-NAME"); scan.SourceIndex += 11; if (IsAt(scan, 0, ">")) scan.SourceIndex++; else scan.SkipToTagEnd(); }
				}
				scan.StackLevel--;
				scan.SkipWhiteSpace();
				scan.StackLevel++; scan.StackTag[scan.StackLevel] = "DESC"; scan.AlignedCheckAhead(6);
				if (IsAt(scan, 0, "<DESC") && scan.CommentCompare(5))
				{
					scan.SourceIndex += 5;
					that.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(scan, out bool bOmittedForward);
					if (bOmittedForward) { scan.AlignedCheckAhead(7); if (!IsAt(scan, 0, "</DESC")) scan.ErrorExpectingElementEnd("DESC"); scan.SourceIndex += 6; if (IsAt(scan, 0, ">")) scan.SourceIndex++; else scan.SkipToTagEnd(); }
				}
				scan.StackLevel--;
				scan.SkipWhiteSpace();
				scan.StackLevel++; scan.StackTag[scan.StackLevel] = "CATEGORY"; scan.AlignedCheckAhead(10);
				if (IsAt(scan, 0, "<CATEGORY") && scan.CommentCompare(9))
				{
					scan.SourceIndex += 9;
					that.m_CATEGORY = CATEGORY_STRING.FromXml(scan, out bool bOmittedForward);
					if (bOmittedForward) { scan.AlignedCheckAhead(11); if (!IsAt(scan, 0, "</CATEGORY")) scan.ErrorExpectingElementEnd("CATEGORY"); scan.SourceIndex += 10; if (IsAt(scan, 0, ">")) scan.SourceIndex++; else scan.SkipToTagEnd(); }
				}
				scan.StackLevel--;
				scan.SkipWhiteSpace();
				scan.StackLevel++; scan.StackTag[scan.StackLevel] = "ADMIN-DATA"; scan.AlignedCheckAhead(12);
				if (IsAt(scan, 0, "<ADMIN-DATA") && scan.CommentCompare(11))
				{
					scan.SourceIndex += 11;
					that.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(scan, out bool bOmittedForward);
					if (bOmittedForward) { scan.AlignedCheckAhead(13); if (!IsAt(scan, 0, "</ADMIN-DATA")) scan.ErrorExpectingElementEnd("ADMIN-DATA"); scan.SourceIndex += 12; if (IsAt(scan, 0, ">")) scan.SourceIndex++; else scan.SkipToTagEnd(); }
				}
				scan.StackLevel--;
				scan.SkipWhiteSpace();
				scan.StackLevel++; scan.StackTag[scan.StackLevel] = "INTRODUCTION"; scan.AlignedCheckAhead(14);
				if (IsAt(scan, 0, "<INTRODUCTION") && scan.CommentCompare(13))
				{
					scan.SourceIndex += 13;
					that.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(scan, out bool bOmittedForward);
					if (bOmittedForward) { scan.AlignedCheckAhead(15); if (!IsAt(scan, 0, "</INTRODUCTION")) scan.ErrorExpectingElementEnd("INTRODUCTION"); scan.SourceIndex += 14; if (IsAt(scan, 0, ">")) scan.SourceIndex++; else scan.SkipToTagEnd(); }
				}
				scan.StackLevel--;
				scan.SkipWhiteSpace();
				scan.StackLevel++; scan.StackTag[scan.StackLevel] = "ANNOTATIONS"; scan.AlignedCheckAhead(13);
				if (IsAt(scan, 0, "<ANNOTATIONS") && scan.CommentCompare(12))
				{
					scan.SourceIndex += 12;
					that.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(scan, out bool bOmittedForward);
					if (bOmittedForward) { scan.AlignedCheckAhead(14); if (!IsAt(scan, 0, "</ANNOTATIONS")) scan.ErrorExpectingElementEnd("ANNOTATIONS"); scan.SourceIndex += 13; if (IsAt(scan, 0, ">")) scan.SourceIndex++; else scan.SkipToTagEnd(); }
				}
				scan.StackLevel--;
				scan.SkipWhiteSpace();
				scan.StackLevel++; scan.StackTag[scan.StackLevel] = "LOWER-MULTIPLICITY"; scan.AlignedCheckAhead(20);
				if (IsAt(scan, 0, "<LOWER-MULTIPLICITY") && scan.CommentCompare(19))
				{
					scan.SourceIndex += 19;
					that.m_LOWER_MULTIPLICITY = POSITIVE_INTEGER.FromXml(scan, out bool bOmittedForward);
					if (bOmittedForward) { scan.AlignedCheckAhead(21); if (!IsAt(scan, 0, "</LOWER-MULTIPLICITY")) scan.ErrorExpectingElementEnd("LOWER-MULTIPLICITY"); scan.SourceIndex += 20; if (IsAt(scan, 0, ">")) scan.SourceIndex++; else scan.SkipToTagEnd(); }
				}
				scan.StackLevel--;
				scan.SkipWhiteSpace();
				// "<UPPER-MULTIPLICITY" is also a prefix of "<UPPER-MULTIPLICITY-INFINITE", so the
				// match depends on CommentCompare(19) as well as IsAt.
				scan.StackLevel++; scan.StackTag[scan.StackLevel] = "UPPER-MULTIPLICITY"; scan.AlignedCheckAhead(20);
				if (IsAt(scan, 0, "<UPPER-MULTIPLICITY") && scan.CommentCompare(19))
				{
					scan.SourceIndex += 19;
					that.m_UPPER_MULTIPLICITY = POSITIVE_INTEGER.FromXml(scan, out bool bOmittedForward);
					if (bOmittedForward) { scan.AlignedCheckAhead(21); if (!IsAt(scan, 0, "</UPPER-MULTIPLICITY")) scan.ErrorExpectingElementEnd("UPPER-MULTIPLICITY"); scan.SourceIndex += 20; if (IsAt(scan, 0, ">")) scan.SourceIndex++; else scan.SkipToTagEnd(); }
				}
				scan.StackLevel--;
				scan.SkipWhiteSpace();
				scan.StackLevel++; scan.StackTag[scan.StackLevel] = "UPPER-MULTIPLICITY-INFINITE"; scan.AlignedCheckAhead(29);
				if (IsAt(scan, 0, "<UPPER-MULTIPLICITY-INFINITE") && scan.CommentCompare(28))
				{
					scan.SourceIndex += 28;
					that.m_UPPER_MULTIPLICITY_INFINITE = BOOLEAN.FromXml(scan, out bool bOmittedForward);
					if (bOmittedForward) { scan.AlignedCheckAhead(30); if (!IsAt(scan, 0, "</UPPER-MULTIPLICITY-INFINITE")) scan.ErrorExpectingElementEnd("UPPER-MULTIPLICITY-INFINITE"); scan.SourceIndex += 29; if (IsAt(scan, 0, ">")) scan.SourceIndex++; else scan.SkipToTagEnd(); }
				}
				scan.StackLevel--;
				scan.SkipWhiteSpace();
				scan.StackLevel++; scan.StackTag[scan.StackLevel] = "GID"; scan.AlignedCheckAhead(5);
				if (IsAt(scan, 0, "<GID") && scan.CommentCompare(4))
				{
					scan.SourceIndex += 4;
					that.m_GID = NMTOKEN_STRING.FromXml(scan, out bool bOmittedForward);
					if (bOmittedForward) { scan.AlignedCheckAhead(6); if (!IsAt(scan, 0, "</GID")) scan.ErrorExpectingElementEnd("GID"); scan.SourceIndex += 5; if (IsAt(scan, 0, ">")) scan.SourceIndex++; else scan.SkipToTagEnd(); }
				}
				scan.StackLevel--;
				scan.SkipWhiteSpace();
				scan.StackLevel++; scan.StackTag[scan.StackLevel] = "DEST-META-CLASS"; scan.AlignedCheckAhead(17);
				if (IsAt(scan, 0, "<DEST-META-CLASS") && scan.CommentCompare(16))
				{
					scan.SourceIndex += 16;
					that.m_DEST_META_CLASS = META_CLASS_NAME.FromXml(scan, out bool bOmittedForward);
					if (bOmittedForward) { scan.AlignedCheckAhead(18); if (!IsAt(scan, 0, "</DEST-META-CLASS")) scan.ErrorExpectingElementEnd("DEST-META-CLASS"); scan.SourceIndex += 17; if (IsAt(scan, 0, ">")) scan.SourceIndex++; else scan.SkipToTagEnd(); }
				}
				scan.StackLevel--;
				scan.SkipWhiteSpace();
				scan.StackLevel++; scan.StackTag[scan.StackLevel] = "VARIATION"; scan.AlignedCheckAhead(11);
				if (IsAt(scan, 0, "<VARIATION") && scan.CommentCompare(10))
				{
					scan.SourceIndex += 10;
					that.m_VARIATION = BOOLEAN.FromXml(scan, out bool bOmittedForward);
					if (bOmittedForward) { scan.AlignedCheckAhead(12); if (!IsAt(scan, 0, "</VARIATION")) scan.ErrorExpectingElementEnd("VARIATION"); scan.SourceIndex += 11; if (IsAt(scan, 0, ">")) scan.SourceIndex++; else scan.SkipToTagEnd(); }
				}
				scan.StackLevel--;
				scan.SkipWhiteSpace();
				// This is the last child probed. Whatever follows it, including an element that
				// appears out of order, is left unread for the caller.
				scan.StackLevel++; scan.StackTag[scan.StackLevel] = "VALID-BINDING-TIMES"; scan.AlignedCheckAhead(21);
				if (IsAt(scan, 0, "<VALID-BINDING-TIMES") && scan.CommentCompare(20))
				{
					scan.SourceIndex += 20;
					that.m_VALID_BINDING_TIMES = SDG_FOREIGN_REFERENCE_WITH_VARIATIONVALID_BINDING_TIMES.FromXml(scan, out bool bOmittedForward);
					if (bOmittedForward) { scan.AlignedCheckAhead(22); if (!IsAt(scan, 0, "</VALID-BINDING-TIMES")) scan.ErrorExpectingElementEnd("VALID-BINDING-TIMES"); scan.SourceIndex += 21; if (IsAt(scan, 0, ">")) scan.SourceIndex++; else scan.SkipToTagEnd(); }
				}
				scan.StackLevel--;
				scan.SkipWhiteSpace();
			}
			else
			{
				// A self-closing element has no children: only the attributes are filled, and
				// every child field stays null, including the otherwise required SHORT-NAME.
				scan.SkipWhiteSpace();
			}
			// The returned object has its attributes and children filled. The end tag of this
			// element is not consumed here; bScanEndTag tells the caller how to handle it.
			return that;
		}
	}
}
