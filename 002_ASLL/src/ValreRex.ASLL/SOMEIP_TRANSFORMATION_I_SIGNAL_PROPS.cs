/*
 * Converts one XML element of this type to an object and back. The object holds two string
 * attributes, S and T, and five optional child elements. ToXml writes an opening tag with its
 * attributes, then each non-null child in a fixed order, then a close tag. FromXml reverses this
 * over a token scanner: it reads attributes until the tag ends, then tries each child once in the
 * same fixed order, hands a matched child to that child type's CreateFromTokenList, and checks the
 * child's closing tag. Both public entry points call VToolbox.INSTANCE.require() before any other
 * work.
 */
using XmlTokenizer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS : ARObjectBase
	{
		/// <summary>
		/// Each child field is optional: the serializer skips a null field, and a field stays null
		/// after parsing when its element is absent.
		/// </summary>
		protected MULTI_LANGUAGE_OVERVIEW_PARAGRAPH m_DESC;
		protected CATEGORY_STRING m_CATEGORY;
		protected DOCUMENTATION_BLOCK m_INTRODUCTION;
		protected ADMIN_DATA m_ADMIN_DATA;
		protected SOMEIP_TRANSFORMATION_I_SIGNAL_PROPSSOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS m_SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS;

		#region Properties
		public MULTI_LANGUAGE_OVERVIEW_PARAGRAPH DESC
		{
			get
			{
				return m_DESC;
			}
			set
			{
				m_DESC = value;
			}
		}
		public CATEGORY_STRING CATEGORY
		{
			get
			{
				return m_CATEGORY;
			}
			set
			{
				m_CATEGORY = value;
			}
		}
		public DOCUMENTATION_BLOCK INTRODUCTION
		{
			get
			{
				return m_INTRODUCTION;
			}
			set
			{
				m_INTRODUCTION = value;
			}
		}
		public ADMIN_DATA ADMIN_DATA
		{
			get
			{
				return m_ADMIN_DATA;
			}
			set
			{
				m_ADMIN_DATA = value;
			}
		}
		public SOMEIP_TRANSFORMATION_I_SIGNAL_PROPSSOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS
		{
			get
			{
				return m_SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS;
			}
			set
			{
				m_SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS = value;
			}
		}
		#endregion

		#region Serializer
		/// <summary>
		/// LocalToXml does not write the trailing CRLF itself; this wrapper adds it after the
		/// element.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			LocalToXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}


		internal void LocalToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
            #region Ensure capacity
            // Rough upper bound for the opening tag, not an exact size: each attribute character
            // is counted as 8. For example, with sTag "ABC", m_S null and m_T of length 2, the
            // result is 8 + 5 + 21 + 36 + 12 = 82.
            int nTextLength =
			  5 + sTag.Length		// tag start + slash + tag end + new line + rounding
			+ 5 + (this.m_S == null ? 0 : 8 * m_S.Length) // attribute + '=' + double quotes + 2x rounding
			+ 5 + (this.m_T == null ? 0 : 8 * m_T.Length) // attribute + '=' + double quotes + 2x rounding
			+ 36 // special attributes
			+ 12 // fixed tags and newlines
			;
            // Reserves the estimated space once, before the many small appends below.
            sbXml.EnsureCapacity((uint)nTextLength);
			#endregion

			#region Open Tag
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type name sType
			// differs from this element's own type name.
			if (sType != "SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS")
				sbXml.Append(" xsi:type=\"SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS\"");
			// Each attribute is emitted only when its value is non-null, so an empty string still
			// produces S="".
			if (this.m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendAttributeValue(m_S);
				sbXml.Append('"');
			}
			if (this.m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendAttributeValue(m_T);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			#endregion

			#region Properties.
			// Children are written in the same order that FromXml tries to match them. Reordering
			// these blocks would make FromXml fail to read the output back.
			if (m_DESC != null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (m_SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS != null)
			{
				// This child's ToXml takes only the tag name, with no type argument.
				m_SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS.ToXml(sbXml, "SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS-VARIANTS");
			}
			#endregion

			#region Close Tag
			sbXml.AppendCloseTag(sTag);
			#endregion
		}

		#endregion

		#region Generated Deserializer
		/// <summary>
		/// The using block disposes the scanner even when parsing throws. The end-tag flag is not
		/// used here.
		/// </summary>
		public static SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (XmlTokenizer xmlTokenizer = new XmlTokenizer(sXml, "SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS", false))
			{
				bool bScanEndTag;
				return FromXml(xmlTokenizer, out bScanEndTag);
			}
		}

		/// <summary>
		/// Builds a new object from the scanner's current position. bScanEndTag tells the caller
		/// whether the element had a separate end tag and so could hold children, or was empty.
		/// </summary>
		internal static unsafe SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS FromXml(XmlTokenizer s, out bool bScanEndTag)
		{
			SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS rThis = new SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS();
			bool hasS = false;
			bool hasT = false;

			// Attribute loop. Each pass handles one S or T attribute, skips one unknown attribute,
			// or stops at the end of the opening tag.
			for (; ; )
			{
				s.TokenForward();
				s.EnsureRemainingTokens(2);
				s.m_sXmlTag = "S";
				// One uint read compares two tokens at once, and EnsureRemainingTokens(2)
				// guarantees both tokens exist. On a match, the cursor skips those two tokens
				// before the value is scanned.
				if (*(uint*)(s.m_pTokens + s.m_nCurrentToken) == 0x003D0000u + 'S')
				{
					s.m_nCurrentToken += 2;
					// A repeated S or T throws with the current line number instead of overwriting
					// the first value.
					if (hasS)
						throw new XmlScanException(Error.DuplicatedAttribute, "S", s.m_nLine);
					rThis.m_S = s.ScanStringAttribute();
					hasS = true;
					continue;
				}
				s.m_sXmlTag = "T";
				if (*(uint*)(s.m_pTokens + s.m_nCurrentToken) == 0x003D0000u + 'T')
				{
					s.m_nCurrentToken += 2;
					if (hasT)
						throw new XmlScanException(Error.DuplicatedAttribute, "T", s.m_nLine);
					rThis.m_T = s.ScanStringAttribute();
					hasT = true;
					continue;
				}
				// The loop ends at '>' or at '/' followed by '>'. Any other token is treated as an
				// unknown attribute and skipped.
				if (s.m_pTokens[s.m_nCurrentToken] == '>' ||
					s.m_pTokens[s.m_nCurrentToken] == '/' && s.m_pTokens[s.m_nCurrentToken + 1] == '>')
				{
					break;
				}
				// Unknown token => Next attribute.
				s.ScanUnknownAttribute();
			}
			s.m_sXmlTag = null;
			// A plain '>' means the element has content, so the child scan follows. Otherwise
			// ScanSplitEmptyElement decides.
			if (s.m_pTokens[s.m_nCurrentToken] == '>')
			{
				++s.m_nCurrentToken;
				bScanEndTag = true;
			}
			else
			{
				bScanEndTag = s.ScanSplitEmptyElement();
			}
			if (bScanEndTag)
			{
				s.TokenForward();
				// Before each child check, the depth is raised and the expected child name is
				// recorded. The depth is lowered again once that check is done.
				++s.m_nDepth;
				s.m_asXmlDepth[s.m_nDepth] = "DESC";
				s.EnsureRemainingTokens(6);
				// The cursor moves only inside a matched branch, so a missing child leaves the
				// tokens unchanged for the next check. The advance of 5 covers '<' plus the four
				// characters of DESC.
				if (s.m_pTokens[s.m_nCurrentToken] == '<' &&
					s.m_pTokens[s.m_nCurrentToken + 1] == 'D' &&
					*(long*)(s.m_pTokens + s.m_nCurrentToken + 1) == 18859179926421572L &&
					s.EnsureRemainingBytes(5))
				{
					s.m_nCurrentToken += 5;
					bool success;
					// When success is false, the closing-tag check is skipped and no tokens are
					// consumed here.
					rThis.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.CreateFromTokenList(s, out success);
					if (success)
					{
						s.EnsureRemainingTokens(7);
						// Subtracting each expected word and OR-ing the differences gives zero
						// only when every word matches. Any mismatch reports a missing closing
						// tag.
						if ((*(uint*)(s.m_pTokens + s.m_nCurrentToken) - 0x002F003Cu |
							 *(long*)(s.m_pTokens + s.m_nCurrentToken + 2) - 18859179926421572L) != 0)
							s.MissingClosingTag("DESC");
						// The advance of 6 covers the two opening characters of the close tag plus
						// DESC. The tag is then finished either by '>' or through
						// ScanSplitEndElement.
						s.m_nCurrentToken += 6;
						if (s.m_pTokens[s.m_nCurrentToken] == '>')
							++s.m_nCurrentToken;
						else
							s.ScanSplitEndElement();
					}
				}
				// The depth is lowered before moving to the next token, then raised again for the
				// next child, so the recorded name always describes the child being tried.
				--s.m_nDepth;
				s.TokenForward();
				++s.m_nDepth;
				s.m_asXmlDepth[s.m_nDepth] = "CATEGORY";
				s.EnsureRemainingTokens(10);
				if (s.m_pTokens[s.m_nCurrentToken] == '<' &&
					s.m_pTokens[s.m_nCurrentToken + 1] == 'C' &&
					(*(long*)(s.m_pTokens + s.m_nCurrentToken + 1) - 19422134174548035L |
					 *(long*)(s.m_pTokens + s.m_nCurrentToken + 5) - 25051625119744071L) == 0 &&
					s.EnsureRemainingBytes(9))
				{
					// The advance of 9 is '<' plus the 8 characters of CATEGORY, and the close-tag
					// advance below is 10.
					s.m_nCurrentToken += 9;
					bool success;
					rThis.m_CATEGORY = CATEGORY_STRING.CreateFromTokenList(s, out success);
					if (success)
					{
						s.EnsureRemainingTokens(11);
						if ((*(uint*)(s.m_pTokens + s.m_nCurrentToken) - 0x002F003Cu |
							 *(long*)(s.m_pTokens + s.m_nCurrentToken + 2) - 19422134174548035L |
							 *(long*)(s.m_pTokens + s.m_nCurrentToken + 6) - 25051625119744071L) != 0)
							s.MissingClosingTag("CATEGORY");
						s.m_nCurrentToken += 10;
						if (s.m_pTokens[s.m_nCurrentToken] == '>')
							++s.m_nCurrentToken;
						else
							s.ScanSplitEndElement();
					}
				}
				--s.m_nDepth;
				s.TokenForward();
				++s.m_nDepth;
				s.m_asXmlDepth[s.m_nDepth] = "INTRODUCTION";
				s.EnsureRemainingTokens(14);
				if (s.m_pTokens[s.m_nCurrentToken] == '<' &&
					s.m_pTokens[s.m_nCurrentToken + 1] == 'I' &&
					(*(long*)(s.m_pTokens + s.m_nCurrentToken + 1) - 23081308872638537L |
					 *(long*)(s.m_pTokens + s.m_nCurrentToken + 5) - 18859188516290639L |
					 *(long*)(s.m_pTokens + s.m_nCurrentToken + 9) - 21955387490631764L) == 0 &&
					s.EnsureRemainingBytes(13))
				{
					// The advance of 13 is '<' plus the 12 characters of INTRODUCTION, and the
					// close-tag advance below is 14.
					s.m_nCurrentToken += 13;
					bool success;
					rThis.m_INTRODUCTION = DOCUMENTATION_BLOCK.CreateFromTokenList(s, out success);
					if (success)
					{
						s.EnsureRemainingTokens(15);
						if ((*(uint*)(s.m_pTokens + s.m_nCurrentToken) - 0x002F003Cu |
							 *(long*)(s.m_pTokens + s.m_nCurrentToken + 2) - 23081308872638537L |
							 *(long*)(s.m_pTokens + s.m_nCurrentToken + 6) - 18859188516290639L |
							 *(long*)(s.m_pTokens + s.m_nCurrentToken + 10) - 21955387490631764L) != 0)
							s.MissingClosingTag("INTRODUCTION");
						s.m_nCurrentToken += 14;
						if (s.m_pTokens[s.m_nCurrentToken] == '>')
							++s.m_nCurrentToken;
						else
							s.ScanSplitEndElement();
					}
				}
				--s.m_nDepth;
				s.TokenForward();
				++s.m_nDepth;
				s.m_asXmlDepth[s.m_nDepth] = "ADMIN-DATA";
				s.EnsureRemainingTokens(12);
				if (s.m_pTokens[s.m_nCurrentToken] == '<' &&
					s.m_pTokens[s.m_nCurrentToken + 1] == 'A' &&
					(*(long*)(s.m_pTokens + s.m_nCurrentToken + 1) - 20548004016816193L |
					 *(long*)(s.m_pTokens + s.m_nCurrentToken + 5) - 18296165546917966L |
					 (uint)(*(uint*)(s.m_pTokens + s.m_nCurrentToken + 9) - 4259924)) == 0 &&
					s.EnsureRemainingBytes(11))
				{
					// The advance of 11 is '<' plus the 10 characters of ADMIN-DATA. The last
					// compare chunk is a uint rather than a long because the name length is not a
					// multiple of four.
					s.m_nCurrentToken += 11;
					bool success;
					rThis.m_ADMIN_DATA = ADMIN_DATA.CreateFromTokenList(s, out success);
					if (success)
					{
						s.EnsureRemainingTokens(13);
						if ((*(uint*)(s.m_pTokens + s.m_nCurrentToken) - 0x002F003Cu |
							 *(long*)(s.m_pTokens + s.m_nCurrentToken + 2) - 20548004016816193L |
							 *(long*)(s.m_pTokens + s.m_nCurrentToken + 6) - 18296165546917966L |
							 (uint)(*(uint*)(s.m_pTokens + s.m_nCurrentToken + 10) - 4259924)) != 0)
							s.MissingClosingTag("ADMIN-DATA");
						s.m_nCurrentToken += 12;
						if (s.m_pTokens[s.m_nCurrentToken] == '>')
							++s.m_nCurrentToken;
						else
							s.ScanSplitEndElement();
					}
				}
				--s.m_nDepth;
				s.TokenForward();
				++s.m_nDepth;
				s.m_asXmlDepth[s.m_nDepth] = "SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS-VARIANTS";
				s.EnsureRemainingTokens(47);
				// The 45-character tag name is compared in eleven long chunks and one final
				// ushort. The required token count of 47 also covers the close-tag compare.
				if (s.m_pTokens[s.m_nCurrentToken] == '<' &&
					s.m_pTokens[s.m_nCurrentToken + 1] == 'S' &&
					(*(long*)(s.m_pTokens + s.m_nCurrentToken + 1) - 19422104110694483L |
					 *(long*)(s.m_pTokens + s.m_nCurrentToken + 5) - 23644091322466377L |
					 *(long*)(s.m_pTokens + s.m_nCurrentToken + 9) - 23362758078693458L |
					 *(long*)(s.m_pTokens + s.m_nCurrentToken + 13) - 21673925399216198L |
					 *(long*)(s.m_pTokens + s.m_nCurrentToken + 17) - 22236836698259521L |
					 *(long*)(s.m_pTokens + s.m_nCurrentToken + 21) - 12666687487541326L |
					 *(long*)(s.m_pTokens + s.m_nCurrentToken + 25) - 21955353130893395L |
					 *(long*)(s.m_pTokens + s.m_nCurrentToken + 29) - 22518191415361601L |
					 *(long*)(s.m_pTokens + s.m_nCurrentToken + 33) - 23362766669545554L |
					 *(long*)(s.m_pTokens + s.m_nCurrentToken + 37) - 23081227268784173L |
					 *(long*)(s.m_pTokens + s.m_nCurrentToken + 41) - 23644233055404105L |
					 (uint)(*(ushort*)(s.m_pTokens + s.m_nCurrentToken + 45) - 'S')) == 0 &&
					s.EnsureRemainingBytes(46))
				{
					// The advance of 46 is '<' plus the 45-character name, and the close-tag
					// advance below is 47.
					s.m_nCurrentToken += 46;
					bool success;
					rThis.m_SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS = SOMEIP_TRANSFORMATION_I_SIGNAL_PROPSSOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS.CreateFromTokenList(s, out success);
					if (success)
					{
						s.EnsureRemainingTokens(48);
						if ((*(uint*)(s.m_pTokens + s.m_nCurrentToken) - 0x002F003Cu |
							 *(long*)(s.m_pTokens + s.m_nCurrentToken + 2) - 19422104110694483L |
							 *(long*)(s.m_pTokens + s.m_nCurrentToken + 6) - 23644091322466377L |
							 *(long*)(s.m_pTokens + s.m_nCurrentToken + 10) - 23362758078693458L |
							 *(long*)(s.m_pTokens + s.m_nCurrentToken + 14) - 21673925399216198L |
							 *(long*)(s.m_pTokens + s.m_nCurrentToken + 18) - 22236836698259521L |
							 *(long*)(s.m_pTokens + s.m_nCurrentToken + 22) - 12666687487541326L |
							 *(long*)(s.m_pTokens + s.m_nCurrentToken + 26) - 21955353130893395L |
							 *(long*)(s.m_pTokens + s.m_nCurrentToken + 30) - 22518191415361601L |
							 *(long*)(s.m_pTokens + s.m_nCurrentToken + 34) - 23362766669545554L |
							 *(long*)(s.m_pTokens + s.m_nCurrentToken + 38) - 23081227268784173L |
							 *(long*)(s.m_pTokens + s.m_nCurrentToken + 42) - 23644233055404105L |
							 (uint)(*(ushort*)(s.m_pTokens + s.m_nCurrentToken + 46) - 'S')) != 0)
							s.MissingClosingTag("SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS-VARIANTS");
						s.m_nCurrentToken += 47;
						if (s.m_pTokens[s.m_nCurrentToken] == '>')
							++s.m_nCurrentToken;
						else
							s.ScanSplitEndElement();
					}
				}
				// After the last child, the depth is restored to the element's own level and the
				// scanner moves on.
				--s.m_nDepth;
				s.TokenForward();
			}
			else
			{
				// For an empty element with no children, the scanner only moves forward, and all
				// five child fields stay null.
				s.TokenForward();
			}
			// The result is returned even when some children were absent, so callers must handle
			// null properties.
			return rThis;
		}

		#endregion
	}
}
