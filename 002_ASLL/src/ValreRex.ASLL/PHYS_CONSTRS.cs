/*
 * Maps a PHYS-CONSTRS XML element to and from an object holding up to seven optional child values
 * plus optional S and T attributes. Writing emits the start tag and attributes, then each non-null
 * child in a fixed order, then the close tag. Reading first loops over attributes, then, if the
 * element has content, calls ScanChild once per child in that same order. A child found out of
 * that order is not picked up by its ScanChild call and stays null.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PHYS_CONSTRS;
using System;
using System.Runtime.CompilerServices;

using ValreRex.Xml.Helper;

using Guards;

#pragma warning disable 1591

namespace ValreRex.ASLL
{
	public partial class PHYS_CONSTRS : ARObjectBase
	{
		/// <summary>
		/// Matches the ScanXml signature of the child types; the out flag reports whether the child
		/// had content, so a matching end tag must still be consumed.
		/// </summary>
		private delegate T ElementReader<T>(XmlScanner s, out bool bScanEndTag);

		protected LIMIT m_LOWER_LIMIT;

		protected LIMIT m_UPPER_LIMIT;

		protected PHYS_CONSTRSSCALE_CONSTRS m_SCALE_CONSTRS;

		protected NUMERICAL_VALUE m_MAX_GRADIENT;

		protected NUMERICAL_VALUE m_MAX_DIFF;

		protected MONOTONY_ENUM m_MONOTONY;

		protected PHYS_CONSTRSUNIT_REF m_UNIT_REF;

		public LIMIT LOWER_LIMIT
		{
			get
			{
				return m_LOWER_LIMIT;
			}
			set
			{
				m_LOWER_LIMIT = value;
			}
		}

		public LIMIT UPPER_LIMIT
		{
			get
			{
				return m_UPPER_LIMIT;
			}
			set
			{
				m_UPPER_LIMIT = value;
			}
		}

		public PHYS_CONSTRSSCALE_CONSTRS SCALE_CONSTRS
		{
			get
			{
				return m_SCALE_CONSTRS;
			}
			set
			{
				m_SCALE_CONSTRS = value;
			}
		}

		public NUMERICAL_VALUE MAX_GRADIENT
		{
			get
			{
				return m_MAX_GRADIENT;
			}
			set
			{
				m_MAX_GRADIENT = value;
			}
		}

		public NUMERICAL_VALUE MAX_DIFF
		{
			get
			{
				return m_MAX_DIFF;
			}
			set
			{
				m_MAX_DIFF = value;
			}
		}

		public MONOTONY_ENUM MONOTONY
		{
			get
			{
				return m_MONOTONY;
			}
			set
			{
				m_MONOTONY = value;
			}
		}

		public PHYS_CONSTRSUNIT_REF UNIT_REF
		{
			get
			{
				return m_UNIT_REF;
			}
			set
			{
				m_UNIT_REF = value;
			}
		}

		public PHYS_CONSTRS()
		{
		}

		/// <summary>
		/// Writes the whole element and then a trailing CRLF.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Guard.Verify();
			WriteXmlContent(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate for the start tag; with sTag "PHYS-CONSTRS" and no S or T this is
			// 5+12+5+5+12+12 = 51 characters.
			int UXL = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 12 + 12;
			sbXml.Reserve((uint)UXL);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// element's own.
			if (sType != "PHYS-CONSTRS")
			{
				sbXml.Write(" xsi:type=\"PHYS-CONSTRS\"");
			}
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.XmlEncode(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.XmlEncode(m_T);
				sbXml.Write('"');
			}
			sbXml.Write('>', '\r', '\n');
			// This child order must stay in step with the order ScanXml reads children back.
			if (m_LOWER_LIMIT != null)
			{
				m_LOWER_LIMIT.ToXml(sbXml, "LOWER-LIMIT", "LIMIT");
			}
			if (m_UPPER_LIMIT != null)
			{
				m_UPPER_LIMIT.ToXml(sbXml, "UPPER-LIMIT", "LIMIT");
			}
			if (m_SCALE_CONSTRS != null)
			{
				m_SCALE_CONSTRS.ToXml(sbXml, "SCALE-CONSTRS");
			}
			if (m_MAX_GRADIENT != null)
			{
				m_MAX_GRADIENT.ToXml(sbXml, "MAX-GRADIENT", "NUMERICAL-VALUE");
			}
			if (m_MAX_DIFF != null)
			{
				m_MAX_DIFF.ToXml(sbXml, "MAX-DIFF", "NUMERICAL-VALUE");
			}
			if (m_MONOTONY != null)
			{
				m_MONOTONY.ToXml(sbXml, "MONOTONY", "MONOTONY-ENUM");
			}
			if (m_UNIT_REF != null)
			{
				m_UNIT_REF.ToXml(sbXml, "UNIT-REF", "PHYS-CONSTRSUNIT-REF");
			}
			sbXml.XmlClose(sTag);
		}

		/// <summary>
		/// The end-tag flag from ScanXml is discarded here; the scanner is disposed when parsing
		/// finishes.
		/// </summary>
		public static PHYS_CONSTRS FromXml(string sXml)
		{
			Guard.Verify();
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "PHYS-CONSTRS", false))
			{
				bool bScanEndTag;
				return ScanXml(xmlScanner, out bScanEndTag);
			}
		}

		internal unsafe static PHYS_CONSTRS ScanXml(XmlScanner s, out bool bScanEndTag)
		{
			PHYS_CONSTRS pHYS_CONSTRS = new PHYS_CONSTRS();
			bool bHasS = false;
			bool bHasT = false;
			// Reads attributes until the tag ends with '>' or '/>'; Reserve(2) makes two
			// characters available for the two-character MatchesAt tests.
			while (true)
			{
				s.SkipWS();
				s.Reserve(2);
				s.AttributeName = "S";
				if (MatchesAt(s, 0u, "S="))
				{
					s.Position += 2u;
					if (bHasS)
					{
						// A second S attribute is rejected rather than overwriting the first.
						throw new XmlScanException(Error.DuplicateProperty, "S", s.Location);
					}
					pHYS_CONSTRS.m_S = s.ReadAttributeValue();
					bHasS = true;
					continue;
				}
				s.AttributeName = "T";
				if (MatchesAt(s, 0u, "T="))
				{
					s.Position += 2u;
					if (bHasT)
					{
						throw new XmlScanException(Error.DuplicateProperty, "T", s.Location);
					}
					pHYS_CONSTRS.m_T = s.ReadAttributeValue();
					bHasT = true;
					continue;
				}
				char c = s.Buffer[s.Position];
				if (c == '>' || (c == '/' && s.Buffer[s.Position + 1u] == '>'))
				{
					break;
				}
				// Attributes other than S and T are skipped, not rejected.
				s.SkipAttribute();
			}
			s.AttributeName = null;
			bScanEndTag = true;
			// A plain '>' means content follows; otherwise ScanStartTagEnd decides, and a false
			// result leaves every child null.
			if (s.Buffer[s.Position] == '>')
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanStartTagEnd();
			}
			if (bScanEndTag)
			{
				pHYS_CONSTRS.m_LOWER_LIMIT = ScanChild<LIMIT>(s, "LOWER-LIMIT", LIMIT.ScanXml);
				pHYS_CONSTRS.m_UPPER_LIMIT = ScanChild<LIMIT>(s, "UPPER-LIMIT", LIMIT.ScanXml);
				pHYS_CONSTRS.m_SCALE_CONSTRS = ScanChild<PHYS_CONSTRSSCALE_CONSTRS>(s, "SCALE-CONSTRS", PHYS_CONSTRSSCALE_CONSTRS.ScanXml);
				pHYS_CONSTRS.m_MAX_GRADIENT = ScanChild<NUMERICAL_VALUE>(s, "MAX-GRADIENT", NUMERICAL_VALUE.ScanXml);
				pHYS_CONSTRS.m_MAX_DIFF = ScanChild<NUMERICAL_VALUE>(s, "MAX-DIFF", NUMERICAL_VALUE.ScanXml);
				pHYS_CONSTRS.m_MONOTONY = ScanChild<MONOTONY_ENUM>(s, "MONOTONY", MONOTONY_ENUM.ScanXml);
				pHYS_CONSTRS.m_UNIT_REF = ScanChild<PHYS_CONSTRSUNIT_REF>(s, "UNIT-REF", PHYS_CONSTRSUNIT_REF.ScanXml);
			}
			// Trailing whitespace is consumed so the caller's end-tag check starts at '<'.
			s.SkipWS();
			return pHYS_CONSTRS;
		}

		/// <summary>
		/// Matches "&lt;" plus sName followed by a tag end; for "LOWER-LIMIT" nOpenLength is 12 and
		/// 13 characters are reserved. Without a match nothing but whitespace is consumed and null
		/// is returned. Depth is restored before returning.
		/// </summary>
		private unsafe static T ScanChild<T>(XmlScanner s, string sName, ElementReader<T> read) where T : class
		{
			T result = null;
			s.SkipWS();
			s.Depth++;
			s.TagStack[s.Depth] = sName;
			int nOpenLength = sName.Length + 1;
			s.Reserve(nOpenLength + 1);
			if (s.Buffer[s.Position] == '<' && MatchesAt(s, 1u, sName) && s.IsTagEnd((uint)nOpenLength))
			{
				s.Position += (uint)nOpenLength;
				bool bIsSet;
				result = read(s, out bIsSet);
				if (bIsSet)
				{
					// For "LOWER-LIMIT" this reserves 14 characters: "</LOWER-LIMIT" plus one more
					// for the '>' test. Position then advances 13, past the name.
					s.Reserve(nOpenLength + 2);
					if (!MatchesAt(s, 0u, "</") || !MatchesAt(s, 2u, sName))
					{
						s.ThrowEndTagExpected(sName);
					}
					s.Position += (uint)(nOpenLength + 1);
					if (s.Buffer[s.Position] == '>')
					{
						s.Position++;
					}
					else
					{
						// Any other character before the tag close is left to SkipToTagClose.
						s.SkipToTagClose();
					}
				}
			}
			s.Depth--;
			return result;
		}

		/// <summary>
		/// Compares text character by character at Position plus offset; callers Reserve enough
		/// characters before calling.
		/// </summary>
		private unsafe static bool MatchesAt(XmlScanner s, uint offset, string text)
		{
			char* p = s.Buffer + s.Position + offset;
			for (int i = 0; i < text.Length; i++)
			{
				if (p[i] != text[i])
				{
					return false;
				}
			}
			return true;
		}
	}
}
