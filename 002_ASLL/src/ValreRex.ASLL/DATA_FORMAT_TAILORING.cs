/*
 * Maps a DATA-FORMAT-TAILORING XML element to and from an object that holds the S and T attribute
 * values and two optional child containers. ToXml writes the start tag, adding xsi:type when
 * needed, then the S and T attributes, then each non-null child through that child's own ToXml.
 * FromXml wraps a string in a scanner and calls Scan, which is also the entry point when the
 * element sits inside a larger document. Scan reads attributes in any order, then tries the two
 * children in a fixed order, raising and lowering the scanner's Depth and updating TagStack around
 * each child.
 */
using XmlScanTagName = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_FORMAT_TAILORING;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
	using System;

	using ValreRex.Xml.Helper;

	/// <summary>
	/// xs:element SchemaType:AUTOSAR ARObject DATA-FORMAT-TAILORING
	/// </summary>
	public partial class DATA_FORMAT_TAILORING : ARObjectBase
	{
		/// <summary>
		/// Null when no CLASS-TAILORINGS child was read or none was set; ToXmlInner then leaves the
		/// child out.
		/// </summary>
		protected DATA_FORMAT_TAILORINGCLASS_TAILORINGS m_CLASS_TAILORINGS;
		/// <summary>
		/// Null when no CONSTRAINT-TAILORINGS child was read or none was set; ToXmlInner then
		/// leaves the child out.
		/// </summary>
		protected DATA_FORMAT_TAILORINGCONSTRAINT_TAILORINGS m_CONSTRAINT_TAILORINGS;

		public DATA_FORMAT_TAILORINGCLASS_TAILORINGS CLASS_TAILORINGS
		{
			set
			{
				m_CLASS_TAILORINGS = value;
			}
			get
			{
				return m_CLASS_TAILORINGS;
			}
		}

		public DATA_FORMAT_TAILORINGCONSTRAINT_TAILORINGS CONSTRAINT_TAILORINGS
		{
			set
			{
				m_CONSTRAINT_TAILORINGS = value;
			}
			get
			{
				return m_CONSTRAINT_TAILORINGS;
			}
		}

		/// <summary>
		/// ToXmlInner writes the element itself, and the line break after the end tag is added
		/// here.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			NoGCRegionHandler.TryStartNoGCRegion();

			ToXmlInner(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate passed to Ensure before the start tag is written. It is made of
			// fixed allowances, the tag length, and eight per character of S and T. With tag
			// DATA-FORMAT-TAILORING (21 chars) and no S or T it is 5+21+5+5+21+12 = 69, and an S
			// of 3 characters adds 24, giving 93.
			int iAlloc = 5 + sTag.Length + 5 + (null != m_S ? m_S.Length * 8 : 0) + 5 + (null != m_T ? m_T.Length * 8 : 0) + 21 + 12;
			sbXml.Ensure((uint)iAlloc);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The type attribute is written for any sType other than exactly
			// DATA-FORMAT-TAILORING, including null.
			if (sType != "DATA-FORMAT-TAILORING")
			{
				sbXml.Append(" xsi:type=\"DATA-FORMAT-TAILORING\"");
			}
			if (null != m_S)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendAttribute(m_S);
				sbXml.Append('\"');
			}
			if (null != m_T)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendAttribute(m_T);
				sbXml.Append('\"');
			}
			sbXml.Append('>', '\r', '\n');
			// Children are written in the order Scan tries them. If CONSTRAINT-TAILORINGS came
			// first in the XML, Scan would not match CLASS-TAILORINGS at that point and would
			// leave that field null.
			if (null != m_CLASS_TAILORINGS)
			{
				m_CLASS_TAILORINGS.ToXml(sbXml, "CLASS-TAILORINGS");
			}
			if (null != m_CONSTRAINT_TAILORINGS)
			{
				m_CONSTRAINT_TAILORINGS.ToXml(sbXml, "CONSTRAINT-TAILORINGS");
			}
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Parses a standalone string whose root is DATA-FORMAT-TAILORING. The end-tag flag
		/// returned by Scan is discarded, and the scanner is disposed once Scan returns.
		/// </summary>
		public static DATA_FORMAT_TAILORING FromXml(String sXml)
		{
			NoGCRegionHandler.TryStartNoGCRegion();

			using(XmlScanTagName s = new XmlScanTagName(sXml, "DATA-FORMAT-TAILORING", false))
			{
				bool bScanEndTag;
				return DATA_FORMAT_TAILORING.Scan(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects Position inside the start tag just after the name, the same way the child Scan
		/// calls below are made after their names are skipped.
		/// </summary>
		internal static unsafe DATA_FORMAT_TAILORING Scan(XmlScanTagName s, out bool bScanEndTag)
		{
			DATA_FORMAT_TAILORING x = new DATA_FORMAT_TAILORING();

			// These flags make a repeated S or T attribute throw instead of overwriting the first
			// value.
			bool bFoundS = false, bFoundT = false;

			while(true)
			{
				s.SkipWhitespace();

				// Two chars must be readable for the paired compares below.
				s.Ensure(2);
				s.CurrentAttribute = "S";
				// Reads the current and next char as one 32-bit value with the first char in the
				// low half, so this matches only S directly followed by =. A longer name starting
				// with S fails here.
				if ((*(uint*)((nint)s.Buffer + (nint)(s.Position * sizeof(char)))) == ((((uint)'=') << 16) | 'S'))
				{
					s.Position += 2;

					//  Enforcing uniqueness

					if (bFoundS)
					{
						throw new XmlScanException(Error.InvalidMixedTag, "S", s.Location);
					}

					x.m_S = s.ReadAttributeValue();
					bFoundS = true;
					continue;
				}

				s.CurrentAttribute = "T";
				if ((*(uint*)((nint)s.Buffer + (nint)(s.Position * sizeof(char)))) == ((((uint)'=') << 16) | 'T'))
				{
					s.Position += 2;

					//  Enforcing uniqueness

					if (bFoundT)
					{
						throw new XmlScanException(Error.InvalidMixedTag, "T", s.Location);
					}

					x.m_T = s.ReadAttributeValue();
					bFoundT = true;
					continue;
				}

				// Stops at > or at />. Anything else counts as an attribute this type does not
				// keep, and SkipAttribute passes over it.
				if ((*(ushort*)((nint)s.Buffer + (nint)(s.Position * sizeof(char)))) == (ushort)('>') || ((*(ushort*)((nint)s.Buffer + (nint)(s.Position * sizeof(char)))) == (ushort)('/') && (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 1) * sizeof(char)))) == (ushort)('>')))
				{
					break;
				}

				s.SkipAttribute();
				continue;
			}

			s.CurrentAttribute = null;

			bScanEndTag = true;

			// A > means the element has content and an end tag, so only that char is consumed.
			// Otherwise CloseStartTag finishes the tag, and its result decides whether children
			// and an end tag are scanned.
			if ((*(ushort*)((nint)s.Buffer + (nint)(s.Position * sizeof(char)))) == (ushort)('>'))
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.CloseStartTag();
			}

			if (bScanEndTag)
			{
				//	Scanning <CLASS-TAILORINGS(consuming)>

				s.SkipWhitespace();

				// Depth is raised and the child name stored before the match test. It is lowered
				// again afterwards whether or not the child was present.
				s.Depth = s.Depth + 1;
				s.TagStack[s.Depth] = "CLASS-TAILORINGS";

				// 18 chars are needed: the 17 compared below (offsets 0 to 16) plus one for
				// IsTagNameEnd at offset 17.
				s.Ensure(18);
				// The single char at offset 2 is a cheap early reject. The four 64-bit reads are
				// each reduced by a constant and OR-ed, so the result is zero only when every
				// chunk matches. IsTagNameEnd stops a longer name with the same prefix from
				// matching.
				if (((*(ushort*)((nint)s.Buffer + (nint)(s.Position * sizeof(char)))) == (ushort)('<')) && ((*(ushort*)((nint)s.Buffer + (nint)((s.Position + 2) * sizeof(char)))) == (ushort)('L')) && ((*(long*)((nint)s.Buffer + (nint)((s.Position + 1) * sizeof(char))) - 23362702244839491 | *(long*)((nint)s.Buffer + (nint)((s.Position + 5) * sizeof(char))) - 18296234266394707 | *(long*)((nint)s.Buffer + (nint)((s.Position + 9) * sizeof(char))) - 23081287397670985 | *(long*)((nint)s.Buffer + (nint)((s.Position + 13) * sizeof(char))) - 23362728014774345) == 0 && s.IsTagNameEnd(17)))
				{
					s.Position += 17;

					bool bScanEndTagCLASS_TAILORINGS;
					// The child Scan consumes the rest of the child's start tag and its content.
					// Its flag says whether an end tag still has to be checked here.
					x.m_CLASS_TAILORINGS = DATA_FORMAT_TAILORINGCLASS_TAILORINGS.Scan(s, out bScanEndTagCLASS_TAILORINGS);

					if (bScanEndTagCLASS_TAILORINGS)
					{
						// 19 chars are needed: the 18 compared for the end tag plus the one
						// checked for > afterwards.
						s.Ensure(19);

						if (((long)(*(uint*)((nint)s.Buffer + (nint)(s.Position * sizeof(char))) - ((((uint)'/') << 16) | '<')) | *(long*)((nint)s.Buffer + (nint)((s.Position + 2) * sizeof(char))) - 23362702244839491 | *(long*)((nint)s.Buffer + (nint)((s.Position + 6) * sizeof(char))) - 18296234266394707 | *(long*)((nint)s.Buffer + (nint)((s.Position + 10) * sizeof(char))) - 23081287397670985 | *(long*)((nint)s.Buffer + (nint)((s.Position + 14) * sizeof(char))) - 23362728014774345) != 0)
						{
							s.ReportEndTagMismatch("CLASS-TAILORINGS");
						}
						s.Position += 18;

						// A > right after the name is consumed directly; any other char goes
						// through SkipToTagEnd.
						if ((*(ushort*)((nint)s.Buffer + (nint)(s.Position * sizeof(char)))) == (ushort)('>'))
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}

				s.Depth--;
				//	Scanning <CONSTRAINT-TAILORINGS(consuming)>

				s.SkipWhitespace();

				s.Depth = s.Depth + 1;
				s.TagStack[s.Depth] = "CONSTRAINT-TAILORINGS";

				// 23 chars are needed: the 22 compared (< at 0, five 64-bit reads over offsets 1
				// to 20, one char at 21) plus one for IsTagNameEnd at 22.
				s.Ensure(23);
				if (((*(ushort*)((nint)s.Buffer + (nint)(s.Position * sizeof(char)))) == (ushort)('<')) && ((*(ushort*)((nint)s.Buffer + (nint)((s.Position + 2) * sizeof(char)))) == (ushort)('O')) && ((*(long*)((nint)s.Buffer + (nint)((s.Position + 1) * sizeof(char))) - 23362758079610947 | *(long*)((nint)s.Buffer + (nint)((s.Position + 5) * sizeof(char))) - 20547952478126164 | *(long*)((nint)s.Buffer + (nint)((s.Position + 9) * sizeof(char))) - 23644091322728526 | *(long*)((nint)s.Buffer + (nint)((s.Position + 13) * sizeof(char))) - 22236849582440513 | *(long*)((nint)s.Buffer + (nint)((s.Position + 17) * sizeof(char))) - 19985058358689874 | (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 21) * sizeof(char))) - (ushort)('S'))) == 0 && s.IsTagNameEnd(22)))
				{
					s.Position += 22;

					bool bScanEndTagCONSTRAINT_TAILORINGS;
					x.m_CONSTRAINT_TAILORINGS = DATA_FORMAT_TAILORINGCONSTRAINT_TAILORINGS.Scan(s, out bScanEndTagCONSTRAINT_TAILORINGS);

					if (bScanEndTagCONSTRAINT_TAILORINGS)
					{
						// 24 chars are needed: the 23 compared for the end tag plus the one
						// checked for > afterwards.
						s.Ensure(24);

						if (((long)(*(uint*)((nint)s.Buffer + (nint)(s.Position * sizeof(char))) - ((((uint)'/') << 16) | '<')) | *(long*)((nint)s.Buffer + (nint)((s.Position + 2) * sizeof(char))) - 23362758079610947 | *(long*)((nint)s.Buffer + (nint)((s.Position + 6) * sizeof(char))) - 20547952478126164 | *(long*)((nint)s.Buffer + (nint)((s.Position + 10) * sizeof(char))) - 23644091322728526 | *(long*)((nint)s.Buffer + (nint)((s.Position + 14) * sizeof(char))) - 22236849582440513 | *(long*)((nint)s.Buffer + (nint)((s.Position + 18) * sizeof(char))) - 19985058358689874 | (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 22) * sizeof(char))) - (ushort)('S'))) != 0)
						{
							s.ReportEndTagMismatch("CONSTRAINT-TAILORINGS");
						}
						s.Position += 23;

						if ((*(ushort*)((nint)s.Buffer + (nint)(s.Position * sizeof(char)))) == (ushort)('>'))
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}

				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				// For a self-closing element, both child fields stay null.
				s.SkipWhitespace();
			}
			return x;
		}
	}

}
