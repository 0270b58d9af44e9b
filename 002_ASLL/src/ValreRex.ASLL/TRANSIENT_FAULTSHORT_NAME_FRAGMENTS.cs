/*
 * Reads and writes the wrapper element that holds SHORT_NAME_FRAGMENT children. Writing emits the
 * caller-given tag, each non-null fragment through SHORT_NAME_FRAGMENT.ToXml, and the end tag.
 * ToXml adds a CRLF after the end tag, and ToXml1 does not. Reading goes through one XmlSpanReader
 * whose TextScanOffset each step moves forward. The string overload builds and disposes that
 * reader, and the reader overload loops over child start tags until something else appears.
 */
using XmlSpanReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRANSIENT_FAULTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class TRANSIENT_FAULTSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Null until a first child is parsed or a list is assigned.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXml1(sbXml, sTag);
			sbXml.AppendChar('\r', '\n');
		}
		internal void ToXml1(XmlStreamWriter sbXml, string sTag)
		{
			// For the 20-character tag SHORT-NAME-FRAGMENTS this reserves 25 before 24 characters
			// are written.
			sbXml.ReservePixel((uint)(2 * 1 + 3 + sTag.Length));
			sbXml.AppendChar('<');
			sbXml.AppendString(sTag);
			sbXml.AppendChar('>', '\r', '\n');
			if (null != m_SHORT_NAME_FRAGMENT)
			{
				foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
				{
					// Null items are skipped, so they leave no trace in the output.
					if (null != item)
					{
						item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.AppendEndTag1(sTag);//</sTag>
		}
		public static TRANSIENT_FAULTSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (var reader = new XmlSpanReader(sXml, "SHORT-NAME-FRAGMENTS",  false))
			{
				return FromXml(reader, out bool bScanEndTag);
			}
		}
		/// <summary>
		/// Starts right after the start-tag name. The out flag tells the caller whether a closing
		/// tag follows content, in the same way S is used for each fragment below.
		/// </summary>
		internal static unsafe TRANSIENT_FAULTSHORT_NAME_FRAGMENTS FromXml(XmlSpanReader reader, out bool bScanEndTag)
        {
			TRANSIENT_FAULTSHORT_NAME_FRAGMENTS oRet = new TRANSIENT_FAULTSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// Either steps over a '>' found in place, or lets SkipUntil_char_GT search for it and
			// uses its result as the flag.
			if (reader.Text[reader.TextScanOffset] == '>')
				reader.TextScanOffset++;
			else
				bScanEndTag = reader.SkipUntil_char_GT();
			if (bScanEndTag)
			{
				// TagDynKey at the new level holds the child tag name while fragments are read;
				// the level is lowered after the loop.
				reader.CurLevel++;
				reader.TagDynKey[reader.CurLevel] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					reader.ReSeek_char_GT();
					// 21 covers the 20 characters of '<SHORT-NAME-FRAGMENT' at offsets 0 to 19 and
					// offset 20 checked by IsEndOfName.
					reader.ReservePixels(21);
					if (	reader.Text[reader.TextScanOffset+ 0] == '<' &&
							reader.Text[reader.TextScanOffset+ 1] == 'S' &&
							reader.Text[reader.TextScanOffset+ 2] == 'H' &&
							reader.Text[reader.TextScanOffset+ 3] == 'O' &&
							reader.Text[reader.TextScanOffset+ 4] == 'R' &&
							reader.Text[reader.TextScanOffset+ 5] == 'T' &&
							reader.Text[reader.TextScanOffset+ 6] == '-' &&
							reader.Text[reader.TextScanOffset+ 7] == 'N' &&
							reader.Text[reader.TextScanOffset+ 8] == 'A' &&
							reader.Text[reader.TextScanOffset+ 9] == 'M' &&
							reader.Text[reader.TextScanOffset+ 10] == 'E' &&
							reader.Text[reader.TextScanOffset+ 11] == '-' &&
							reader.Text[reader.TextScanOffset+ 12] == 'F' &&
							reader.Text[reader.TextScanOffset+ 13] == 'R' &&
							reader.Text[reader.TextScanOffset+ 14] == 'A' &&
							reader.Text[reader.TextScanOffset+ 15] == 'G' &&
							reader.Text[reader.TextScanOffset+ 16] == 'M' &&
							reader.Text[reader.TextScanOffset+ 17] == 'E' &&
							reader.Text[reader.TextScanOffset+ 18] == 'N' &&
							reader.Text[reader.TextScanOffset+ 19] == 'T' &&
							reader.IsEndOfName(20))
					{
						reader.TextScanOffset += 20;
						// Created on the first match, so an element with no fragments yields a
						// null list.
						if (null == oRet.m_SHORT_NAME_FRAGMENT)
							oRet.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						oRet.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(reader, out bool S));
						if (S)
						{
							// 22 covers the 21-character '</SHORT-NAME-FRAGMENT' and the following
							// offset 21 checked for '>'.
							reader.ReservePixels(22);
							if (!(	reader.Text[reader.TextScanOffset+ 0] == '<' &&
									reader.Text[reader.TextScanOffset+ 1] == '/' &&
									reader.Text[reader.TextScanOffset+ 2] == 'S' &&
									reader.Text[reader.TextScanOffset+ 3] == 'H' &&
									reader.Text[reader.TextScanOffset+ 4] == 'O' &&
									reader.Text[reader.TextScanOffset+ 5] == 'R' &&
									reader.Text[reader.TextScanOffset+ 6] == 'T' &&
									reader.Text[reader.TextScanOffset+ 7] == '-' &&
									reader.Text[reader.TextScanOffset+ 8] == 'N' &&
									reader.Text[reader.TextScanOffset+ 9] == 'A' &&
									reader.Text[reader.TextScanOffset+ 10] == 'M' &&
									reader.Text[reader.TextScanOffset+ 11] == 'E' &&
									reader.Text[reader.TextScanOffset+ 12] == '-' &&
									reader.Text[reader.TextScanOffset+ 13] == 'F' &&
									reader.Text[reader.TextScanOffset+ 14] == 'R' &&
									reader.Text[reader.TextScanOffset+ 15] == 'A' &&
									reader.Text[reader.TextScanOffset+ 16] == 'G' &&
									reader.Text[reader.TextScanOffset+ 17] == 'M' &&
									reader.Text[reader.TextScanOffset+ 18] == 'E' &&
									reader.Text[reader.TextScanOffset+ 19] == 'N' &&
									reader.Text[reader.TextScanOffset+ 20] == 'T'))
								reader.SkipUntil_Closing("SHORT-NAME-FRAGMENT");
							// Runs after an optional SkipUntil_Closing, moving 21 past the closing
							// name before the '>' is consumed or searched for.
							reader.TextScanOffset += 21;
							if (reader.Text[reader.TextScanOffset] == '>')
								reader.TextScanOffset++;
							else
								reader.SkipTo_char_GT();
						}
					}
					else
						break;
				}
				// The loop has ended at the first non-fragment text, so the list is complete and
				// its spare capacity can be dropped.
				if (null != oRet.m_SHORT_NAME_FRAGMENT)
					oRet.m_SHORT_NAME_FRAGMENT.TrimExcess();
				reader.CurLevel--;
				// Runs in both branches, so the reader is realigned before the caller resumes.
				reader.ReSeek_char_GT();
			}
			else
				reader.ReSeek_char_GT();
			return oRet;
        }
	} // class TRANSIENT_FAULTSHORT_NAME_FRAGMENTS
} // namespace ValreRex.ASLL
