/*
 * Writes and parses a SEPARATE-SIGNAL-PATH XML element with optional S and T attributes and four
 * optional children in a fixed order: INTRODUCTION, VARIATION-POINT, OPERATIONS and SIGNALS. ToXml
 * writes the start tag and attributes, then each non-null child through its own ToXml, then the
 * end tag. FromXml wraps a string in a scanner and hands it to ReadXml, which reads the attributes
 * by peeking at the scanner buffer and then tries each child tag in turn. ScanStartTag raises the
 * scanner Depth whether or not the tag matches, so ReadXml lowers Depth after every such call.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SEPARATE_SIGNAL_PATH;
namespace ValreRex.ASLL {
using System;
using System.Linq;

using ValreRex.Xml.Helper;

	public partial class SEPARATE_SIGNAL_PATH : ARObjectBase 
    {
		// Deklaration
		#region Deklaration
		protected DOCUMENTATION_BLOCK	m_INTRODUCTION;
		protected VARIATION_POINT	m_VARIATION_POINT;
		protected SEPARATE_SIGNAL_PATHOPERATIONS	m_OPERATIONS;
		protected SEPARATE_SIGNAL_PATHSIGNALS	m_SIGNALS;
		#endregion // Deklaration

		public DOCUMENTATION_BLOCK INTRODUCTION            { get { return m_INTRODUCTION; } set { m_INTRODUCTION = value; } }
        public VARIATION_POINT VARIATION_POINT            { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
        public SEPARATE_SIGNAL_PATHOPERATIONS OPERATIONS            { get { return m_OPERATIONS; } set { m_OPERATIONS = value; } }
        public SEPARATE_SIGNAL_PATHSIGNALS SIGNALS            { get { return m_SIGNALS; } set { m_SIGNALS = value; } }			

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			this.ToXml_S_T(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

    internal void ToXml_S_T(XmlStreamWriter sb, string sTag, string sType)
        {
                // Size estimate passed to Grow: eight units per attribute character plus fixed
                // overhead; for example, a 10-character tag, a 3-character S and no T give
                // 5+10+5+24+5+0+20+12 = 81.
                int iNeeded = 5 + sTag.Length + 5
                    + (((m_S != null) ? (m_S.Length * 8) : 0)) + 5
                + (((m_T != null) ? (m_T.Length * 8) : 0)) + 20
                    + 12;
                sb.Grow((uint)iNeeded);

                sb.Append('<');
                sb.Append(sTag);

				// xsi:type is written only when the caller expects a different type name.
				if( sType != "SEPARATE-SIGNAL-PATH" ) 
				{
					sb.Append(" xsi:type=\"SEPARATE-SIGNAL-PATH\"");
				}

				if (m_S != null) 
				{ sb.Append(" S=\""); sb.AppendEscaped(m_S); sb.Append('"'); }
				if (m_T != null) 
				{ sb.Append(" T=\""); sb.AppendEscaped(m_T); sb.Append('"'); }
				sb.Append('>', '\r', '\n');

				// Children are written in the same order that ReadXml expects them, and null
				// children are left out.
				if(m_INTRODUCTION != null)
				{
					m_INTRODUCTION.ToXml(sb, "INTRODUCTION", "DOCUMENTATION-BLOCK");
				}
				if(m_VARIATION_POINT != null)
				{
					m_VARIATION_POINT.ToXml(sb, "VARIATION-POINT", "VARIATION-POINT");
				}
				if(m_OPERATIONS != null)
				{
					m_OPERATIONS.ToXml(sb, "OPERATIONS");
				}
				if(m_SIGNALS != null)
				{
					m_SIGNALS.ToXml(sb, "SIGNALS");
				}

				sb.AppendEndTag(sTag);

				return;
		}
		//
		// Static from Xml
		//
		public static SEPARATE_SIGNAL_PATH FromXml(string sXml)
        {
            // The scanner is disposed when the read ends, and the end-tag flag from ReadXml is not
            // used.
            using(XmlStreamReader xrs = new XmlStreamReader(sXml, "SEPARATE-SIGNAL-PATH", false))
            {
                bool bScanEndTag;
                return ReadXml(xrs, out bScanEndTag);
            }
        }        

		internal static unsafe SEPARATE_SIGNAL_PATH ReadXml(XmlStreamReader s, out bool bScanEndTag)
		{
			SEPARATE_SIGNAL_PATH a = new SEPARATE_SIGNAL_PATH();
			bool bHasS = false;
			bool bHasT = false;

			// On each pass the loop consumes S= or T= at the current position, or else stops at
			// '>' or '/>', or else skips an unrecognised attribute.
			while (true)
			{
				s.SkipWhitespace();
				s.Grow(2);
				s.CurrentAttribute = "S";
				char* p = s.Buffer;
				if (p[s.Position] == 'S' && p[s.Position + 1] == '=')
				{
					s.Position += 2u;
					// A second S attribute throws instead of overwriting the first value.
					if (bHasS)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.LineInfo);
					}
					a.m_S = s.ReadAttributeValue();
					bHasS = true;
				}
				else
				{
					s.CurrentAttribute = "T";
					if (p[s.Position] == 'T' && p[s.Position + 1] == '=')
					{
						s.Position += 2u;
						if (bHasT)
						{
							throw new XmlScanException(Error.DuplicateAttribute, "T", s.LineInfo);
						}
						a.m_T = s.ReadAttributeValue();
						bHasT = true;
					}
					else
					{
						if (p[s.Position] == '>' || (p[s.Position] == '/' && p[s.Position + 1] == '>'))
						{
							break;
						}
						s.SkipAttribute();
					}
				}
			}
			s.CurrentAttribute = null;

			// A plain '>' means children and an end tag follow; for '/>' the result of
			// ScanEmptyTagEnd decides. The caller uses bScanEndTag to decide whether to scan the
			// closing tag.
			bScanEndTag = true;
			if (s.Buffer[s.Position] == '>')
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanEmptyTagEnd();
			}

			if (bScanEndTag)
			{
				if (ScanStartTag(s, "INTRODUCTION"))
				{
					bool bEndTag;
					a.m_INTRODUCTION = DOCUMENTATION_BLOCK.ReadXml(s, out bEndTag);
					if (bEndTag)
					{
						ScanEndTag(s, "INTRODUCTION");
					}
				}
				// This balances the Depth increment made inside ScanStartTag, even when the
				// INTRODUCTION tag was not present.
				s.Depth--;

				if (ScanStartTag(s, "VARIATION-POINT"))
				{
					bool bEndTag;
					a.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ReadXml(s, out bEndTag);
					if (bEndTag)
					{
						ScanEndTag(s, "VARIATION-POINT");
					}
				}
				s.Depth--;

				if (ScanStartTag(s, "OPERATIONS"))
				{
					bool bEndTag;
					a.m_OPERATIONS = SEPARATE_SIGNAL_PATHOPERATIONS.ReadXml(s, out bEndTag);
					if (bEndTag)
					{
						ScanEndTag(s, "OPERATIONS");
					}
				}
				s.Depth--;

				if (ScanStartTag(s, "SIGNALS"))
				{
					bool bEndTag;
					a.m_SIGNALS = SEPARATE_SIGNAL_PATHSIGNALS.ReadXml(s, out bEndTag);
					if (bEndTag)
					{
						ScanEndTag(s, "SIGNALS");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return a;
		}

		private static unsafe bool ScanStartTag(XmlStreamReader s, string sTag)
		{
			s.SkipWhitespace();
			// The tag name is pushed onto TagStack before the match is tested.
			s.Depth++;
			s.TagStack[s.Depth] = sTag;
			s.Grow(sTag.Length + 2);
			// IsNameEnd is checked at the offset just past the name, so the match must end where
			// the tag name ends.
			if (s.Buffer[s.Position] == '<' && IsAt(s.Buffer, s.Position + 1, sTag) && s.IsNameEnd((uint)(sTag.Length + 1)))
			{
				// Position stops right after the name, leaving the child's attributes for that
				// child's ReadXml.
				s.Position += (uint)(sTag.Length + 1);
				return true;
			}
			return false;
		}

		private static unsafe void ScanEndTag(XmlStreamReader s, string sTag)
		{
			s.Grow(sTag.Length + 3);
			char* p = s.Buffer;
			// Any mismatch is passed to ReportEndTagMismatch, after which Position is still
			// advanced past '</' and the name.
			if (p[s.Position] != '<' || p[s.Position + 1] != '/' || !IsAt(p, s.Position + 2, sTag))
			{
				s.ReportEndTagMismatch(sTag);
			}
			s.Position += (uint)(sTag.Length + 2);
			// Any text between the name and '>' is skipped by SkipToTagEnd.
			if (s.Buffer[s.Position] == '>')
			{
				s.Position++;
			}
			else
			{
				s.SkipToTagEnd();
			}
		}

		/// <summary>
		/// Compares sText character by character from pos; callers call Grow before reading that
		/// many characters.
		/// </summary>
		private static unsafe bool IsAt(char* p, uint pos, string sText)
		{
			for (int i = 0; i < sText.Length; i++)
			{
				if (p[pos + i] != sText[i])
				{
					return false;
				}
			}
			return true;
		}

		public SEPARATE_SIGNAL_PATH()
		{
		}
} // class SEPARATE_SIGNAL_PATH
} // namespace ValreRex.ASLL
