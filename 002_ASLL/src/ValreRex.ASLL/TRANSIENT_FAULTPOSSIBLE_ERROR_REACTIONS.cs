/*
 * Converts a list of POSSIBLE_ERROR_REACTION elements to and from XML text. ToXml1 writes the
 * caller-named wrapper tag, then each non-null child through the child's own ToXml, then the end
 * tag, and ToXml adds a trailing CRLF. FromXml(string) builds an XmlSpanReader over the text and
 * passes it to the reader-based FromXml. That method moves the shared reader offset across
 * consecutive POSSIBLE-ERROR-REACTION children, lets POSSIBLE_ERROR_REACTION.FromXml read each
 * body, and then consumes that child's closing tag. It raises the reader's CurLevel while the
 * children are read and lowers it again before returning.
 */
using XmlSpanReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRANSIENT_FAULTPOSSIBLE_ERROR_REACTIONS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class TRANSIENT_FAULTPOSSIBLE_ERROR_REACTIONS
	{
		/// <summary>
		/// Stays null when nothing was parsed or assigned; ToXml1 then writes only the open and
		/// close tags.
		/// </summary>
		protected List<POSSIBLE_ERROR_REACTION> m_POSSIBLE_ERROR_REACTION;
		public List<POSSIBLE_ERROR_REACTION> POSSIBLE_ERROR_REACTION
		{
			get { return m_POSSIBLE_ERROR_REACTION; }
			set { m_POSSIBLE_ERROR_REACTION = value; }
		}
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXml1(sbXml, sTag);
			sbXml.AppendChar('\r', '\n');
		}
		internal void ToXml1(XmlStreamWriter sbXml, string sTag)
		{
			// For a 24-character tag such as POSSIBLE-ERROR-REACTIONS this reserves 29, which
			// covers the 28 characters of '<', the tag, '>' and CRLF.
			sbXml.ReservePixel((uint)(2 * 1 + 3 + sTag.Length));
			sbXml.AppendChar('<');
			sbXml.AppendString(sTag);
			sbXml.AppendChar('>', '\r', '\n');
			if (null != m_POSSIBLE_ERROR_REACTION)
			{
				foreach (POSSIBLE_ERROR_REACTION item in m_POSSIBLE_ERROR_REACTION)
				{
					// Null entries are skipped, so a list holding only nulls is written the same
					// as an empty one.
					if (null != item)
					{
						item.ToXml(sbXml, "POSSIBLE-ERROR-REACTION", "POSSIBLE-ERROR-REACTION");
					}
				}
			}
			sbXml.AppendEndTag1(sTag);//</sTag>
		}
		public static TRANSIENT_FAULTPOSSIBLE_ERROR_REACTIONS FromXml(string sXml)
		{
			using (var reader = new XmlSpanReader(sXml, "POSSIBLE-ERROR-REACTIONS",  false))
			{
				return FromXml(reader, out bool bScanEndTag);
			}
		}
		/// <summary>
		/// Expects TextScanOffset just past the start-tag name. bScanEndTag is false when the start
		/// tag opened no content; the loop below shows the pattern, matching a child's closing tag
		/// only when the child's flag is true.
		/// </summary>
		internal static unsafe TRANSIENT_FAULTPOSSIBLE_ERROR_REACTIONS FromXml(XmlSpanReader reader, out bool bScanEndTag)
        {
			TRANSIENT_FAULTPOSSIBLE_ERROR_REACTIONS oRet = new TRANSIENT_FAULTPOSSIBLE_ERROR_REACTIONS();
			bScanEndTag = true;
			// A '>' at the offset is consumed directly; otherwise the result of SkipUntil_char_GT
			// decides whether any children are read.
			if (reader.Text[reader.TextScanOffset] == '>')
				reader.TextScanOffset++;
			else
				bScanEndTag = reader.SkipUntil_char_GT();
			if (bScanEndTag)
			{
				// This raise is paired with the decrement after the loop, so the level is back
				// where it started when the method returns.
				reader.CurLevel++;
				reader.TagDynKey[reader.CurLevel] = "POSSIBLE-ERROR-REACTION";
				while (true)
				{
					reader.ReSeek_char_GT();
					// 25 covers offsets 0 to 23, which hold the 24 characters of
					// '<POSSIBLE-ERROR-REACTION', plus offset 24, which IsEndOfName inspects so
					// that a longer name is not taken as a match.
					reader.ReservePixels(25);
					if (	reader.Text[reader.TextScanOffset+ 0] == '<' &&
							reader.Text[reader.TextScanOffset+ 1] == 'P' &&
							reader.Text[reader.TextScanOffset+ 2] == 'O' &&
							reader.Text[reader.TextScanOffset+ 3] == 'S' &&
							reader.Text[reader.TextScanOffset+ 4] == 'S' &&
							reader.Text[reader.TextScanOffset+ 5] == 'I' &&
							reader.Text[reader.TextScanOffset+ 6] == 'B' &&
							reader.Text[reader.TextScanOffset+ 7] == 'L' &&
							reader.Text[reader.TextScanOffset+ 8] == 'E' &&
							reader.Text[reader.TextScanOffset+ 9] == '-' &&
							reader.Text[reader.TextScanOffset+ 10] == 'E' &&
							reader.Text[reader.TextScanOffset+ 11] == 'R' &&
							reader.Text[reader.TextScanOffset+ 12] == 'R' &&
							reader.Text[reader.TextScanOffset+ 13] == 'O' &&
							reader.Text[reader.TextScanOffset+ 14] == 'R' &&
							reader.Text[reader.TextScanOffset+ 15] == '-' &&
							reader.Text[reader.TextScanOffset+ 16] == 'R' &&
							reader.Text[reader.TextScanOffset+ 17] == 'E' &&
							reader.Text[reader.TextScanOffset+ 18] == 'A' &&
							reader.Text[reader.TextScanOffset+ 19] == 'C' &&
							reader.Text[reader.TextScanOffset+ 20] == 'T' &&
							reader.Text[reader.TextScanOffset+ 21] == 'I' &&
							reader.Text[reader.TextScanOffset+ 22] == 'O' &&
							reader.Text[reader.TextScanOffset+ 23] == 'N' &&
							reader.IsEndOfName(24))
					{
						// Only the name is skipped, so the child's FromXml starts at its own
						// attributes or '>'.
						reader.TextScanOffset += 24;
						if (null == oRet.m_POSSIBLE_ERROR_REACTION)
							oRet.m_POSSIBLE_ERROR_REACTION = new List<POSSIBLE_ERROR_REACTION>();
						oRet.m_POSSIBLE_ERROR_REACTION.Add(ValreRex.ASLL.POSSIBLE_ERROR_REACTION.FromXml(reader, out bool S));
						if (S)
						{
							// 26 covers the 25 characters of '</POSSIBLE-ERROR-REACTION' plus
							// offset 25, which is then tested for '>'.
							reader.ReservePixels(26);
							if (!(	reader.Text[reader.TextScanOffset+ 0] == '<' &&
									reader.Text[reader.TextScanOffset+ 1] == '/' &&
									reader.Text[reader.TextScanOffset+ 2] == 'P' &&
									reader.Text[reader.TextScanOffset+ 3] == 'O' &&
									reader.Text[reader.TextScanOffset+ 4] == 'S' &&
									reader.Text[reader.TextScanOffset+ 5] == 'S' &&
									reader.Text[reader.TextScanOffset+ 6] == 'I' &&
									reader.Text[reader.TextScanOffset+ 7] == 'B' &&
									reader.Text[reader.TextScanOffset+ 8] == 'L' &&
									reader.Text[reader.TextScanOffset+ 9] == 'E' &&
									reader.Text[reader.TextScanOffset+ 10] == '-' &&
									reader.Text[reader.TextScanOffset+ 11] == 'E' &&
									reader.Text[reader.TextScanOffset+ 12] == 'R' &&
									reader.Text[reader.TextScanOffset+ 13] == 'R' &&
									reader.Text[reader.TextScanOffset+ 14] == 'O' &&
									reader.Text[reader.TextScanOffset+ 15] == 'R' &&
									reader.Text[reader.TextScanOffset+ 16] == '-' &&
									reader.Text[reader.TextScanOffset+ 17] == 'R' &&
									reader.Text[reader.TextScanOffset+ 18] == 'E' &&
									reader.Text[reader.TextScanOffset+ 19] == 'A' &&
									reader.Text[reader.TextScanOffset+ 20] == 'C' &&
									reader.Text[reader.TextScanOffset+ 21] == 'T' &&
									reader.Text[reader.TextScanOffset+ 22] == 'I' &&
									reader.Text[reader.TextScanOffset+ 23] == 'O' &&
									reader.Text[reader.TextScanOffset+ 24] == 'N'))
								reader.SkipUntil_Closing("POSSIBLE-ERROR-REACTION");
							// Advances 25 whether or not SkipUntil_Closing ran, then consumes a
							// '>' that follows directly or reaches one with SkipTo_char_GT.
							reader.TextScanOffset += 25;
							if (reader.Text[reader.TextScanOffset] == '>')
								reader.TextScanOffset++;
							else
								reader.SkipTo_char_GT();
						}
					}
					else
						break;
				}
				// The loop stops at the first text that is not a child start tag. With zero
				// children the list stays null; otherwise its capacity is trimmed to its count.
				if (null != oRet.m_POSSIBLE_ERROR_REACTION)
					oRet.m_POSSIBLE_ERROR_REACTION.TrimExcess();
				reader.CurLevel--;
				reader.ReSeek_char_GT();
			}
			else
				reader.ReSeek_char_GT();
			return oRet;
        }
	} // class TRANSIENT_FAULTPOSSIBLE_ERROR_REACTIONS
} // namespace ValreRex.ASLL
