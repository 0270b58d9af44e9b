/*
 * Reads and writes one XML element that has optional S and T attributes and five optional
 * children, DEFAULT-VALUE, MAX-LENGTH, MIN-LENGTH, REGULAR-EXPRESSION and VARIATION-POINT, which
 * are held in the class fields. ToXml writes the start tag, the attributes, each non-null child
 * through that child's own ToXml, and then the end tag. FromXml(string) wraps the text in a
 * scanner named for this element and hands it to the internal FromXml. That method reads the
 * attributes and then the children in the same fixed order, moving the shared scanner index s.i
 * forward. Each child type's FromXml continues on the same scanner, and its out flag tells this
 * code whether a matching end tag must follow.
 */
using ARContainer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_FUNCTION_NAME_DEF_CONDITIONAL_And_ECUC_STRING_PARAM_DEF_CONDITIONAL;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Each child field is null when the child is absent: null fields are skipped when writing, and
	/// they stay null when the element is missing on reading.
	/// </summary>
	public class ECUC_STRING_PARAM_DEF_CONDITIONAL : ARObjectBase
	{
		protected VERBATIM_STRING m_DEFAULT_VALUE;
		protected POSITIVE_INTEGER m_MAX_LENGTH;
		protected POSITIVE_INTEGER m_MIN_LENGTH;
		protected REGULAR_EXPRESSION m_REGULAR_EXPRESSION;
		protected VARIATION_POINT m_VARIATION_POINT;
		public VERBATIM_STRING DEFAULT_VALUE {get { return m_DEFAULT_VALUE; } set { m_DEFAULT_VALUE = value; } }
		public POSITIVE_INTEGER MAX_LENGTH {get { return m_MAX_LENGTH; } set { m_MAX_LENGTH = value; } }
		public POSITIVE_INTEGER MIN_LENGTH {get { return m_MIN_LENGTH; } set { m_MIN_LENGTH = value; } }
		public REGULAR_EXPRESSION REGULAR_EXPRESSION {get { return m_REGULAR_EXPRESSION; } set { m_REGULAR_EXPRESSION = value; } }
		public VARIATION_POINT VARIATION_POINT {get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
		/// <summary>
		/// ToXmlInternal ends with AppendEndTag, and the CR LF line break is added only here, after
		/// RuntimeGuard.Check has run and the element has been written.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			
			ToXmlInternal(sbXml, sTag, sType);
			
			sbXml.Append('\r', '\n');
		}
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Sizes the buffer before writing. For example, a 10-character tag with an S of 3
			// characters and no T gives 5+10+5+24+5+0+33+12 = 94. Child content is not part of
			// this sum.
			Int32 le = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 33 + 12;
			sbXml.EnsureCapacity((UInt32)le);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the type name the caller passes differs
			// from this element's own type name.
			if (sType != "ECUC-STRING-PARAM-DEF-CONDITIONAL")
			{
				sbXml.Append(" xsi:type=\"ECUC-STRING-PARAM-DEF-CONDITIONAL\"");
			}
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				// Attribute values go through AppendXmlEscaped, while the tag names are appended
				// as given.
				sbXml.AppendXmlEscaped(m_S);
				sbXml.Append('\"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendXmlEscaped(m_T);
				sbXml.Append('\"');
			}
			sbXml.Append('>', '\r', '\n');
			// Children are written in this fixed order, and FromXml reads them back only in the
			// same order.
			if (m_DEFAULT_VALUE != null)
			{
				m_DEFAULT_VALUE.ToXml(sbXml, "DEFAULT-VALUE", "VERBATIM-STRING");
			}
			if (m_MAX_LENGTH != null)
			{
				m_MAX_LENGTH.ToXml(sbXml, "MAX-LENGTH", "POSITIVE-INTEGER");
			}
			if (m_MIN_LENGTH != null)
			{
				m_MIN_LENGTH.ToXml(sbXml, "MIN-LENGTH", "POSITIVE-INTEGER");
			}
			if (m_REGULAR_EXPRESSION != null)
			{
				m_REGULAR_EXPRESSION.ToXml(sbXml, "REGULAR-EXPRESSION", "REGULAR-EXPRESSION");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			sbXml.AppendEndTag(sTag);
		}
		public static ECUC_STRING_PARAM_DEF_CONDITIONAL FromXml(string sXml)
		{
			RuntimeGuard.Check();
			ECUC_STRING_PARAM_DEF_CONDITIONAL rret;
			bool bScanEndTag;
			
			// The using block disposes the scanner even if parsing throws. bScanEndTag is not
			// inspected on this path.
			using (ARContainer ser = new ARContainer(sXml, "ECUC-STRING-PARAM-DEF-CONDITIONAL", false)) {	rret = FromXml(ser, out bScanEndTag);
			}
			return rret;
		}
		/// <summary>
		/// Starts with s.i just past the element name. It returns with s.i after the children and
		/// any trailing spaces, and bScanEndTag is true when the start tag ended with '&gt;'.
		/// </summary>
		internal static unsafe ECUC_STRING_PARAM_DEF_CONDITIONAL FromXml(ARContainer s, out bool bScanEndTag)
		{
			ECUC_STRING_PARAM_DEF_CONDITIONAL rret_ = new ECUC_STRING_PARAM_DEF_CONDITIONAL();
			Boolean s_given = false;
			Boolean t_given = false;
			// Each pass accepts one S= or T= attribute, in either order. A second S or T throws
			// ArgumentAlreadyGiven, and anything else that is not the tag close goes to
			// ScanAttributeError.
			for (;;) {
				s.SkipSpaces();
				// Two characters are requested because the tests below read s.buffer at s.i and
				// s.i + 1.
				s.ReserveDynamicMemory(2);
				s.current_attribute_name = "S";
				if (s.buffer[s.i] == 'S' && s.buffer[s.i + 1] == '=')
				{
					s.i += 2;
					if (s_given) throw new XmlScanException(Error.ArgumentAlreadyGiven, "S", s.location);
					rret_.m_S = s.ScanAttributeValue();
					s_given = true;
				}
				else
				{
				s.current_attribute_name = "T";
				if (s.buffer[s.i] == 'T' && s.buffer[s.i + 1] == '=')
				{
					s.i += 2;
					if (t_given) throw new XmlScanException(Error.ArgumentAlreadyGiven, "T", s.location);
					rret_.m_T = s.ScanAttributeValue();
					t_given = true;
				}
				else
				{
				// && binds tighter than ||, so the loop stops on a lone '>' or on the pair '/>'.
				if (s.buffer[s.i] == '>' || s.buffer[s.i] == '/' && s.buffer[s.i + 1] == '>') break;
				s.ScanAttributeError();
				}
				}
			}
			// Attribute scanning is over, so the current attribute name is cleared.
			s.current_attribute_name = null;
			bScanEndTag = true;
			// A '>' opens content and keeps bScanEndTag true. Otherwise the '/' form goes to
			// ScanCloseElementSingleton, and its result decides whether children are read.
			if (s.buffer[s.i] == '>') s.i++;
			else bScanEndTag = s.ScanCloseElementSingleton();
			if (bScanEndTag == true)
			{
				s.SkipSpaces();
				// Each child probe pushes its name onto element_hierarchy and pops it afterwards,
				// whether or not the child was present.
				s.element_hierarchy_index++;
				s.element_hierarchy[s.element_hierarchy_index] = "DEFAULT-VALUE";
				// The 15 characters cover '<DEFAULT-VALUE' (14 characters) plus the character that
				// IsElementNameEnd tests at offset 14.
				s.ReserveDynamicMemory(15);
				if (s.buffer[s.i] == '<' && s.buffer[s.i + 1] == 'D' && s.buffer[s.i + 2] == 'E' && s.buffer[s.i + 3] == 'F' && s.buffer[s.i + 4] == 'A' && s.buffer[s.i + 5] == 'U' && s.buffer[s.i + 6] == 'L' && s.buffer[s.i + 7] == 'T' && s.buffer[s.i + 8] == '-' && s.buffer[s.i + 9] == 'V' && s.buffer[s.i + 10] == 'A' && s.buffer[s.i + 11] == 'L' && s.buffer[s.i + 12] == 'U' && s.buffer[s.i + 13] == 'E' && s.IsElementNameEnd(14))
				{
					s.i += 14;
					Boolean b;
					rret_.m_DEFAULT_VALUE = VERBATIM_STRING.FromXml(s, out b);
					// b is true when the child was not self-closed, so '</DEFAULT-VALUE' must
					// follow; a mismatch goes to ScanEndTagErrorCPP.
					if (b)
					{
						s.ReserveDynamicMemory(16);
						if ( (s.buffer[s.i] != '<') || (s.buffer[s.i + 1] != '/') || (s.buffer[s.i + 2] != 'D') || (s.buffer[s.i + 3] != 'E') || (s.buffer[s.i + 4] != 'F') || (s.buffer[s.i + 5] != 'A') || (s.buffer[s.i + 6] != 'U') || (s.buffer[s.i + 7] != 'L') || (s.buffer[s.i + 8] != 'T') || (s.buffer[s.i + 9] != '-') || (s.buffer[s.i + 10] != 'V') || (s.buffer[s.i + 11] != 'A') || (s.buffer[s.i + 12] != 'L') || (s.buffer[s.i + 13] != 'U') || (s.buffer[s.i + 14] != 'E') )
						{
							s.ScanEndTagErrorCPP("DEFAULT-VALUE");
						}
						s.i += 15;
						// After the 15-character end-tag name, a '>' is consumed directly, and
						// anything else goes to ScanCloseElementDoubleton.
						if (s.buffer[s.i] == '>') s.i++;
						else s.ScanCloseElementDoubleton();
					}
				}
				s.element_hierarchy_index--;
				s.SkipSpaces();
				s.element_hierarchy_index++;
				s.element_hierarchy[s.element_hierarchy_index] = "MAX-LENGTH";
				s.ReserveDynamicMemory(12);
				// Children are optional but bound to this order. If MAX-LENGTH came before
				// DEFAULT-VALUE in the input, DEFAULT-VALUE is not probed again and is left at s.i
				// when this method returns.
				if (s.buffer[s.i] == '<' && s.buffer[s.i + 1] == 'M' && s.buffer[s.i + 2] == 'A' && s.buffer[s.i + 3] == 'X' && s.buffer[s.i + 4] == '-' && s.buffer[s.i + 5] == 'L' && s.buffer[s.i + 6] == 'E' && s.buffer[s.i + 7] == 'N' && s.buffer[s.i + 8] == 'G' && s.buffer[s.i + 9] == 'T' && s.buffer[s.i + 10] == 'H' && s.IsElementNameEnd(11))
				{
					s.i += 11;
					Boolean b;
					rret_.m_MAX_LENGTH = POSITIVE_INTEGER.FromXml(s, out b);
					if (b)
					{
						s.ReserveDynamicMemory(13);
						if ( (s.buffer[s.i] != '<') || (s.buffer[s.i + 1] != '/') || (s.buffer[s.i + 2] != 'M') || (s.buffer[s.i + 3] != 'A') || (s.buffer[s.i + 4] != 'X') || (s.buffer[s.i + 5] != '-') || (s.buffer[s.i + 6] != 'L') || (s.buffer[s.i + 7] != 'E') || (s.buffer[s.i + 8] != 'N') || (s.buffer[s.i + 9] != 'G') || (s.buffer[s.i + 10] != 'T') || (s.buffer[s.i + 11] != 'H') )
						{
							s.ScanEndTagErrorCPP("MAX-LENGTH");
						}
						s.i += 12;
						if (s.buffer[s.i] == '>') s.i++;
						else s.ScanCloseElementDoubleton();
					}
				}
				s.element_hierarchy_index--;
				s.SkipSpaces();
				s.element_hierarchy_index++;
				s.element_hierarchy[s.element_hierarchy_index] = "MIN-LENGTH";
				s.ReserveDynamicMemory(12);
				// This follows the same pattern as MAX-LENGTH. Both names are 11 characters long,
				// so the offsets and reservation sizes match.
				if (s.buffer[s.i] == '<' && s.buffer[s.i + 1] == 'M' && s.buffer[s.i + 2] == 'I' && s.buffer[s.i + 3] == 'N' && s.buffer[s.i + 4] == '-' && s.buffer[s.i + 5] == 'L' && s.buffer[s.i + 6] == 'E' && s.buffer[s.i + 7] == 'N' && s.buffer[s.i + 8] == 'G' && s.buffer[s.i + 9] == 'T' && s.buffer[s.i + 10] == 'H' && s.IsElementNameEnd(11))
				{
					s.i += 11;
					Boolean b;
					rret_.m_MIN_LENGTH = POSITIVE_INTEGER.FromXml(s, out b);
					if (b)
					{
						s.ReserveDynamicMemory(13);
						if ( (s.buffer[s.i] != '<') || (s.buffer[s.i + 1] != '/') || (s.buffer[s.i + 2] != 'M') || (s.buffer[s.i + 3] != 'I') || (s.buffer[s.i + 4] != 'N') || (s.buffer[s.i + 5] != '-') || (s.buffer[s.i + 6] != 'L') || (s.buffer[s.i + 7] != 'E') || (s.buffer[s.i + 8] != 'N') || (s.buffer[s.i + 9] != 'G') || (s.buffer[s.i + 10] != 'T') || (s.buffer[s.i + 11] != 'H') )
						{
							s.ScanEndTagErrorCPP("MIN-LENGTH");
						}
						s.i += 12;
						if (s.buffer[s.i] == '>') s.i++;
						else s.ScanCloseElementDoubleton();
					}
				}
				s.element_hierarchy_index--;
				s.SkipSpaces();
				s.element_hierarchy_index++;
				s.element_hierarchy[s.element_hierarchy_index] = "REGULAR-EXPRESSION";
				// '<REGULAR-EXPRESSION' is 19 characters, so 20 are reserved here. The end-tag
				// test reserves 21, since its '</' name part is 20 characters.
				s.ReserveDynamicMemory(20);
				if (s.buffer[s.i] == '<' && s.buffer[s.i + 1] == 'R' && s.buffer[s.i + 2] == 'E' && s.buffer[s.i + 3] == 'G' && s.buffer[s.i + 4] == 'U' && s.buffer[s.i + 5] == 'L' && s.buffer[s.i + 6] == 'A' && s.buffer[s.i + 7] == 'R' && s.buffer[s.i + 8] == '-' && s.buffer[s.i + 9] == 'E' && s.buffer[s.i + 10] == 'X' && s.buffer[s.i + 11] == 'P' && s.buffer[s.i + 12] == 'R' && s.buffer[s.i + 13] == 'E' && s.buffer[s.i + 14] == 'S' && s.buffer[s.i + 15] == 'S' && s.buffer[s.i + 16] == 'I' && s.buffer[s.i + 17] == 'O' && s.buffer[s.i + 18] == 'N' && s.IsElementNameEnd(19))
				{
					s.i += 19;
					Boolean b;
					rret_.m_REGULAR_EXPRESSION = REGULAR_EXPRESSION.FromXml(s, out b);
					if (b)
					{
						s.ReserveDynamicMemory(21);
						if ( (s.buffer[s.i] != '<') || (s.buffer[s.i + 1] != '/') || (s.buffer[s.i + 2] != 'R') || (s.buffer[s.i + 3] != 'E') || (s.buffer[s.i + 4] != 'G') || (s.buffer[s.i + 5] != 'U') || (s.buffer[s.i + 6] != 'L') || (s.buffer[s.i + 7] != 'A') || (s.buffer[s.i + 8] != 'R') || (s.buffer[s.i + 9] != '-') || (s.buffer[s.i + 10] != 'E') || (s.buffer[s.i + 11] != 'X') || (s.buffer[s.i + 12] != 'P') || (s.buffer[s.i + 13] != 'R') || (s.buffer[s.i + 14] != 'E') || (s.buffer[s.i + 15] != 'S') || (s.buffer[s.i + 16] != 'S') || (s.buffer[s.i + 17] != 'I') || (s.buffer[s.i + 18] != 'O') || (s.buffer[s.i + 19] != 'N') )
						{
							s.ScanEndTagErrorCPP("REGULAR-EXPRESSION");
						}
						s.i += 20;
						if (s.buffer[s.i] == '>') s.i++;
						else s.ScanCloseElementDoubleton();
					}
				}
				s.element_hierarchy_index--;
				s.SkipSpaces();
				s.element_hierarchy_index++;
				s.element_hierarchy[s.element_hierarchy_index] = "VARIATION-POINT";
				s.ReserveDynamicMemory(17);
				if (s.buffer[s.i] == '<' && s.buffer[s.i + 1] == 'V' && s.buffer[s.i + 2] == 'A' && s.buffer[s.i + 3] == 'R' && s.buffer[s.i + 4] == 'I' && s.buffer[s.i + 5] == 'A' && s.buffer[s.i + 6] == 'T' && s.buffer[s.i + 7] == 'I' && s.buffer[s.i + 8] == 'O' && s.buffer[s.i + 9] == 'N' && s.buffer[s.i + 10] == '-' && s.buffer[s.i + 11] == 'P' && s.buffer[s.i + 12] == 'O' && s.buffer[s.i + 13] == 'I' && s.buffer[s.i + 14] == 'N' && s.buffer[s.i + 15] == 'T' && s.IsElementNameEnd(16))
				{
					s.i += 16;
					Boolean b;
					// VARIATION-POINT is the last probe, so anything after it that is not this
					// element's close is left for the caller.
					rret_.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out b);
					if (b)
					{
						s.ReserveDynamicMemory(18);
						if ( (s.buffer[s.i] != '<') || (s.buffer[s.i + 1] != '/') || (s.buffer[s.i + 2] != 'V') || (s.buffer[s.i + 3] != 'A') || (s.buffer[s.i + 4] != 'R') || (s.buffer[s.i + 5] != 'I') || (s.buffer[s.i + 6] != 'A') || (s.buffer[s.i + 7] != 'T') || (s.buffer[s.i + 8] != 'I') || (s.buffer[s.i + 9] != 'O') || (s.buffer[s.i + 10] != 'N') || (s.buffer[s.i + 11] != '-') || (s.buffer[s.i + 12] != 'P') || (s.buffer[s.i + 13] != 'O') || (s.buffer[s.i + 14] != 'I') || (s.buffer[s.i + 15] != 'N') || (s.buffer[s.i + 16] != 'T') )
						{
							s.ScanEndTagErrorCPP("VARIATION-POINT");
						}
						s.i += 17;
						if (s.buffer[s.i] == '>') s.i++;
						else s.ScanCloseElementDoubleton();
					}
				}
				s.element_hierarchy_index--;
			}
			// Spaces after the last child are skipped, so s.i rests on the next non-space
			// character when control returns to the caller.
			s.SkipSpaces();
			return rret_;
		}
	}
}
