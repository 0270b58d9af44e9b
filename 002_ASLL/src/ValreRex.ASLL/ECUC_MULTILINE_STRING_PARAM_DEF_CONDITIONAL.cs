/*
 * Maps one XML element with optional S and T attributes and five optional child elements onto the
 * typed fields of this class, in both directions. ToXml and ToXmlHelper write the start tag, the
 * attributes, each non-null child in a fixed order and the end tag. FromXml wraps a string in a
 * scanner and hands it to FromXml_1, which reads the attributes in any order and then tries the
 * children in the same fixed order the writer uses. Each child's own FromXml_1 reports whether its
 * closing tag still has to be consumed here, and the scanner's nLevel and sLevelTags track which
 * child tag is being read.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_MULTILINE_STRING_PARAM_DEF_CONDITIONAL;
using System;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class ECUC_MULTILINE_STRING_PARAM_DEF_CONDITIONAL : ARObjectBase
	{
		# region Properties
		/// <summary>
		/// A null child field means the element is absent: ToXmlHelper skips it, and FromXml_1
		/// leaves it null when the matching tag is not at its expected place.
		/// </summary>
		protected VERBATIM_STRING m_DEFAULT_VALUE;
		public VERBATIM_STRING DEFAULT_VALUE { get => m_DEFAULT_VALUE; set => m_DEFAULT_VALUE = value; }

		protected POSITIVE_INTEGER m_MAX_LENGTH;
		public POSITIVE_INTEGER MAX_LENGTH { get => m_MAX_LENGTH; set => m_MAX_LENGTH = value; }

		protected POSITIVE_INTEGER m_MIN_LENGTH;
		public POSITIVE_INTEGER MIN_LENGTH { get => m_MIN_LENGTH; set => m_MIN_LENGTH = value; }

		protected REGULAR_EXPRESSION m_REGULAR_EXPRESSION;
		public REGULAR_EXPRESSION REGULAR_EXPRESSION { get => m_REGULAR_EXPRESSION; set => m_REGULAR_EXPRESSION = value; }

		protected VARIATION_POINT m_VARIATION_POINT;
		public VARIATION_POINT VARIATION_POINT { get => m_VARIATION_POINT; set => m_VARIATION_POINT = value; }

		# endregion
		# region Stream
		/// <summary>
		/// The public entry point adds a CRLF after the element; nested callers use ToXmlHelper
		/// directly and get no trailing line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmlHelper(sbXml, sTag, sType);
			sbXml.WriteChars('\r', '\n');
		}

		internal void ToXmlHelper(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves space for the start tag before any write. For example, with a 13-character
			// tag, a 4-character m_S and a null m_T, the result is 5+13 + 5+32 + 5+0 + 55 = 115.
			uint length = 5U + (uint)sTag.Length
			            + 5U + (m_S == null ? 0U : 8U * (uint)m_S.Length)
			            + 5U + (m_T == null ? 0U : 8U * (uint)m_T.Length)
			            + (43U + 12U);
			sbXml.EnsureCapacity(length);
			sbXml.WriteChar('<');
			sbXml.WriteUnsafeAscii(sTag);

			// The xsi:type attribute is written only when the caller's expected type differs from
			// this element's own type, so a subtype used in place of a base type can be told apart
			// on read.
			if (sType != "ECUC-MULTILINE-STRING-PARAM-DEF-CONDITIONAL")
			{
				sbXml.WriteUnsafeAscii(" xsi:type=\"ECUC-MULTILINE-STRING-PARAM-DEF-CONDITIONAL\"");
			}
			// The attribute values pass through WriteEscaped, while tag names and fixed attribute
			// text go through WriteUnsafeAscii as they are.
			if (m_S != null)
			{
				sbXml.WriteUnsafeAscii(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.WriteChar('"');
			}
			if (m_T != null)
			{
				sbXml.WriteUnsafeAscii(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.WriteChar('"');
			}
			sbXml.WriteChars('>', '\r', '\n');

			// Children are written in this order, which is the only order FromXml_1 can read them
			// back in.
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
			sbXml.WriteEndTag(sTag);
		}
		#endregion
		#region FromStream
		/// <summary>
		/// Throws away the end-tag flag, because the root element is not nested in any caller that
		/// must consume its closing tag.
		/// </summary>
		public static ECUC_MULTILINE_STRING_PARAM_DEF_CONDITIONAL FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (var helper = new XmlStreamReader(sXml, "ECUC-MULTILINE-STRING-PARAM-DEF-CONDITIONAL", false))
			{
				return FromXml_1(helper, out _);
			}
		}

		/// <summary>
		/// Expects s.nPos to sit just after the element's name. It returns with bScanEndTag true
		/// when the element had content, so the caller must then match the closing tag.
		/// </summary>
		internal unsafe static ECUC_MULTILINE_STRING_PARAM_DEF_CONDITIONAL FromXml_1(XmlStreamReader s, out bool bScanEndTag)
		{
			var obj = new ECUC_MULTILINE_STRING_PARAM_DEF_CONDITIONAL();
			bool bS = false;
			bool bT = false;

			while (true)
			{
				// Each pass handles one attribute. The two-character lookahead lets the raw reads
				// below look at the current character and the one after it.
				s.AdvanceWhiteSpace();
				s.EnsureLookahead(2);
				// 0:S
				s.sCurrentAttribute = "S";
				if (*(uint*)((nint)s.szXml + (s.nPos << 1)) == 0x3D0053U) // [S=]
				{
					s.nPos += 2;
					// A second S attribute raises errREPEAT instead of overwriting the first
					// value.
					if (bS) throw new XmlScanException(Error.errREPEAT, "S", s.sXml);

					obj.m_S = s.ScanLine();
					bS = true;
				}
				else
				{
					// 1:T
					s.sCurrentAttribute = "T";
					if (*(uint*)((nint)s.szXml + (s.nPos << 1)) == 0x3D0054U) // [T=]
					{
						s.nPos += 2;
						if (bT) throw new XmlScanException(Error.errREPEAT, "T", s.sXml);

						obj.m_T = s.ScanLine();
						bT = true;
					}
					else if (*(ushort*)((nint)s.szXml + (s.nPos << 1)) == '>'
					      || (*(ushort*)((nint)s.szXml + (s.nPos << 1)) == '/'
					       && *(ushort*)((nint)s.szXml + ((s.nPos + 1) << 1)) == '>'))
					{
						break;
					}
					else s.SkipAttribute();
				}
			}
			s.sCurrentAttribute = null;

			// This element is done
			bScanEndTag = true;
			// A plain '>' means the element has content, so bScanEndTag stays true. Otherwise
			// ScanTagEnd decides, and the result is passed back to the caller.
			if (*(ushort*)((nint)s.szXml + (s.nPos << 1)) == '>')
			{
				s.nPos++;
			}
			else
			{
				bScanEndTag = s.ScanTagEnd();
			}
			if (bScanEndTag)
			{
				s.AdvanceWhiteSpace();

				// Level 1-Tag - DEFAULT-VALUE
				s.nLevel++;
				// Recording the expected tag at the raised level gives the scanner context for
				// errors raised while this child is read.
				s.sLevelTags[s.nLevel] = "DEFAULT-VALUE";

				// The tag name is compared as UTF-16 code units packed into ulongs of four
				// characters, a uint of two or a single ushort. The differences are OR-ed so that
				// one zero test checks the whole name. Reading the character at offset 3 first
				// rejects most other tags cheaply. The lookahead of 15 is '<', 13 name characters
				// and one more for IsNameEnd.
				s.EnsureLookahead(15);
				if (*(ushort*)((nint)s.szXml + (s.nPos << 1)) == '<'
				 && *(ushort*)((nint)s.szXml + ((s.nPos + 3) << 1)) == 'F'
				 && ((
				     (*(ulong*)((nint)s.szXml + ((s.nPos + 1) << 1)) - 0x41004600450044UL)
				   | (*(ulong*)((nint)s.szXml + ((s.nPos + 5) << 1)) - 0x2D0054004C0055UL)
				   | (*(ulong*)((nint)s.szXml + ((s.nPos + 9) << 1)) - 0x55004C00410056UL)
				   | (uint)(*(ushort*)((nint)s.szXml + ((s.nPos + 13) << 1)) - 'E')
				   ) == 0) && (s.IsNameEnd((uint)15 - 1)))
				{
					// Moves past '<' and the 13-character name (15 - 1 = 14), leaving nPos where
					// the child's FromXml_1 expects it, at its attributes.
					s.nPos += ((uint)15 - 1);
					bool bChildEndTag;
					obj.m_DEFAULT_VALUE = VERBATIM_STRING.FromXml_1(s, out bChildEndTag);

					if (bChildEndTag)
					{
						// The closing tag "</" plus the 13-character name is 15 characters. One
						// more is looked ahead to test for '>' after the name, and SkipToTagClose
						// handles anything between the name and '>'.
						s.EnsureLookahead(16);
						if ( (
						       (*(uint*)((nint)s.szXml + (s.nPos << 1)) - 0x2F003CU)
						     | (*(ulong*)((nint)s.szXml + ((s.nPos + 2) << 1)) - 0x41004600450044UL)
						     | (*(ulong*)((nint)s.szXml + ((s.nPos + 6) << 1)) - 0x2D0054004C0055UL)
						     | (*(ulong*)((nint)s.szXml + ((s.nPos + 10) << 1)) - 0x55004C00410056UL)
						     | (uint)(*(ushort*)((nint)s.szXml + ((s.nPos + 14) << 1)) - 'E')
						     ) != 0)
						{
							s.ThrowEndTagExpected("DEFAULT-VALUE");
						}
						s.nPos += 15;
						if (*(ushort*)((nint)s.szXml + (s.nPos << 1)) == '>')
						{
							s.nPos += 1;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}

				// The level is lowered whether or not the child was found, so nLevel is back to
				// its entry value after each slot.
				s.nLevel--;

				s.AdvanceWhiteSpace();
				// Level 1-Tag - MAX-LENGTH
				s.nLevel++;
				s.sLevelTags[s.nLevel] = "MAX-LENGTH";

				// Same pattern for a 10-character name: 12 covers '<', the name and one character
				// for IsNameEnd, 12 - 1 = 11 positions are skipped, and the closing tag needs 12
				// characters plus one of lookahead.
				s.EnsureLookahead(12);
				if (*(ushort*)((nint)s.szXml + (s.nPos << 1)) == '<'
				 && *(ushort*)((nint)s.szXml + ((s.nPos + 3) << 1)) == 'X'
				 && ((
				     (*(ulong*)((nint)s.szXml + ((s.nPos + 1) << 1)) - 0x2D00580041004DUL)
				   | (*(ulong*)((nint)s.szXml + ((s.nPos + 5) << 1)) - 0x47004E0045004CUL)
				   | (*(uint*)((nint)s.szXml + ((s.nPos + 9) << 1)) - 0x480054U)
				   ) == 0) && (s.IsNameEnd((uint)12 - 1)))
				{
					s.nPos += ((uint)12 - 1);
					bool bChildEndTag;
					obj.m_MAX_LENGTH = POSITIVE_INTEGER.FromXml_1(s, out bChildEndTag);

					if (bChildEndTag)
					{
						s.EnsureLookahead(13);
						if ( (
						       (*(uint*)((nint)s.szXml + (s.nPos << 1)) - 0x2F003CU)
						     | (*(ulong*)((nint)s.szXml + ((s.nPos + 2) << 1)) - 0x2D00580041004DUL)
						     | (*(ulong*)((nint)s.szXml + ((s.nPos + 6) << 1)) - 0x47004E0045004CUL)
						     | (*(uint*)((nint)s.szXml + ((s.nPos + 10) << 1)) - 0x480054U)
						     ) != 0)
						{
							s.ThrowEndTagExpected("MAX-LENGTH");
						}
						s.nPos += 12;
						if (*(ushort*)((nint)s.szXml + (s.nPos << 1)) == '>')
						{
							s.nPos += 1;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}

				s.nLevel--;

				s.AdvanceWhiteSpace();
				// Level 1-Tag - MIN-LENGTH
				s.nLevel++;
				s.sLevelTags[s.nLevel] = "MIN-LENGTH";

				// This slot uses the same lengths as the previous one, because both names have 10
				// characters. It differs in the character tested at offset 3 and in the packed
				// words.
				s.EnsureLookahead(12);
				if (*(ushort*)((nint)s.szXml + (s.nPos << 1)) == '<'
				 && *(ushort*)((nint)s.szXml + ((s.nPos + 3) << 1)) == 'N'
				 && ((
				     (*(ulong*)((nint)s.szXml + ((s.nPos + 1) << 1)) - 0x2D004E0049004DUL)
				   | (*(ulong*)((nint)s.szXml + ((s.nPos + 5) << 1)) - 0x47004E0045004CUL)
				   | (*(uint*)((nint)s.szXml + ((s.nPos + 9) << 1)) - 0x480054U)
				   ) == 0) && (s.IsNameEnd((uint)12 - 1)))
				{
					s.nPos += ((uint)12 - 1);
					bool bChildEndTag;
					obj.m_MIN_LENGTH = POSITIVE_INTEGER.FromXml_1(s, out bChildEndTag);

					if (bChildEndTag)
					{
						s.EnsureLookahead(13);
						if ( (
						       (*(uint*)((nint)s.szXml + (s.nPos << 1)) - 0x2F003CU)
						     | (*(ulong*)((nint)s.szXml + ((s.nPos + 2) << 1)) - 0x2D004E0049004DUL)
						     | (*(ulong*)((nint)s.szXml + ((s.nPos + 6) << 1)) - 0x47004E0045004CUL)
						     | (*(uint*)((nint)s.szXml + ((s.nPos + 10) << 1)) - 0x480054U)
						     ) != 0)
						{
							s.ThrowEndTagExpected("MIN-LENGTH");
						}
						s.nPos += 12;
						if (*(ushort*)((nint)s.szXml + (s.nPos << 1)) == '>')
						{
							s.nPos += 1;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}

				s.nLevel--;

				s.AdvanceWhiteSpace();
				// Level 1-Tag - REGULAR-EXPRESSION
				s.nLevel++;
				s.sLevelTags[s.nLevel] = "REGULAR-EXPRESSION";

				// For the 18-character name the start tag needs 20 characters of lookahead and 19
				// positions are skipped. The closing tag is 20 characters, checked with 21 of
				// lookahead.
				s.EnsureLookahead(20);
				if (*(ushort*)((nint)s.szXml + (s.nPos << 1)) == '<'
				 && *(ushort*)((nint)s.szXml + ((s.nPos + 3) << 1)) == 'G'
				 && ((
				     (*(ulong*)((nint)s.szXml + ((s.nPos + 1) << 1)) - 0x55004700450052UL)
				   | (*(ulong*)((nint)s.szXml + ((s.nPos + 5) << 1)) - 0x2D00520041004CUL)
				   | (*(ulong*)((nint)s.szXml + ((s.nPos + 9) << 1)) - 0x52005000580045UL)
				   | (*(ulong*)((nint)s.szXml + ((s.nPos + 13) << 1)) - 0x49005300530045UL)
				   | (*(uint*)((nint)s.szXml + ((s.nPos + 17) << 1)) - 0x4E004FU)
				   ) == 0) && (s.IsNameEnd((uint)20 - 1)))
				{
					s.nPos += ((uint)20 - 1);
					bool bChildEndTag;
					obj.m_REGULAR_EXPRESSION = ValreRex.ASLL.REGULAR_EXPRESSION.FromXml_1(s, out bChildEndTag);

					if (bChildEndTag)
					{
						s.EnsureLookahead(21);
						if ( (
						       (*(uint*)((nint)s.szXml + (s.nPos << 1)) - 0x2F003CU)
						     | (*(ulong*)((nint)s.szXml + ((s.nPos + 2) << 1)) - 0x55004700450052UL)
						     | (*(ulong*)((nint)s.szXml + ((s.nPos + 6) << 1)) - 0x2D00520041004CUL)
						     | (*(ulong*)((nint)s.szXml + ((s.nPos + 10) << 1)) - 0x52005000580045UL)
						     | (*(ulong*)((nint)s.szXml + ((s.nPos + 14) << 1)) - 0x49005300530045UL)
						     | (*(uint*)((nint)s.szXml + ((s.nPos + 18) << 1)) - 0x4E004FU)
						     ) != 0)
						{
							s.ThrowEndTagExpected("REGULAR-EXPRESSION");
						}
						s.nPos += 20;
						if (*(ushort*)((nint)s.szXml + (s.nPos << 1)) == '>')
						{
							s.nPos += 1;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}

				s.nLevel--;

				s.AdvanceWhiteSpace();
				// Level 1-Tag - VARIATION-POINT
				s.nLevel++;
				s.sLevelTags[s.nLevel] = "VARIATION-POINT";

				// For the 15-character name the start tag needs 17 characters of lookahead and 16
				// positions are skipped. The closing tag is 17 characters, checked with 18 of
				// lookahead.
				s.EnsureLookahead(17);
				if (*(ushort*)((nint)s.szXml + (s.nPos << 1)) == '<'
				 && *(ushort*)((nint)s.szXml + ((s.nPos + 3) << 1)) == 'R'
				 && ((
				     (*(ulong*)((nint)s.szXml + ((s.nPos + 1) << 1)) - 0x49005200410056UL)
				   | (*(ulong*)((nint)s.szXml + ((s.nPos + 5) << 1)) - 0x4F004900540041UL)
				   | (*(ulong*)((nint)s.szXml + ((s.nPos + 9) << 1)) - 0x4F0050002D004EUL)
				   | (*(uint*)((nint)s.szXml + ((s.nPos + 13) << 1)) - 0x4E0049U)
				   | (uint)(*(ushort*)((nint)s.szXml + ((s.nPos + 15) << 1)) - 'T')
				   ) == 0) && (s.IsNameEnd((uint)17 - 1)))
				{
					s.nPos += ((uint)17 - 1);
					bool bChildEndTag;
					obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml_1(s, out bChildEndTag);

					if (bChildEndTag)
					{
						s.EnsureLookahead(18);
						if ( (
						       (*(uint*)((nint)s.szXml + (s.nPos << 1)) - 0x2F003CU)
						     | (*(ulong*)((nint)s.szXml + ((s.nPos + 2) << 1)) - 0x49005200410056UL)
						     | (*(ulong*)((nint)s.szXml + ((s.nPos + 6) << 1)) - 0x4F004900540041UL)
						     | (*(ulong*)((nint)s.szXml + ((s.nPos + 10) << 1)) - 0x4F0050002D004EUL)
						     | (*(uint*)((nint)s.szXml + ((s.nPos + 14) << 1)) - 0x4E0049U)
						     | (uint)(*(ushort*)((nint)s.szXml + ((s.nPos + 16) << 1)) - 'T')
						     ) != 0)
						{
							s.ThrowEndTagExpected("VARIATION-POINT");
						}
						s.nPos += 17;
						if (*(ushort*)((nint)s.szXml + (s.nPos << 1)) == '>')
						{
							s.nPos += 1;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}

				s.nLevel--;

				// Leaves nPos on the next non-blank character, where the caller expects this
				// element's own closing tag. A child that appears out of order, or any unknown
				// child, is not consumed by the slots above.
				s.AdvanceWhiteSpace();
			}
			else
			{
				// An element with no content still has trailing whitespace skipped, so the caller
				// sees the same position rules in both cases.
				s.AdvanceWhiteSpace();
			}

			return obj;
		}

		#endregion
	}
}
