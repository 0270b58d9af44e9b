/*
 * Maps one XML reference element to an object and back: the object holds a DEST enum value,
 * optional string attributes and the element's text. ToXml writes the start tag, attributes and
 * text through ToXmlWithEndTag and then adds a line break. FromXml wraps a string in a scanner and
 * passes it to FromXmlWithEndTag, which reads the attributes in any order and then the text
 * content. When reading, DEST is required, and each attribute may appear at most once.
 */
using XmlFeedProc = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_BSW_MODULEBSW_MODULE_DESCRIPTION_REF;
namespace ValreRex.ASLL
{
#pragma warning disable CS1591
	using System;
	using ValreRex.Xml.Helper;


	public partial class TD_EVENT_BSW_MODULEBSW_MODULE_DESCRIPTION_REF : ARRefBase
	{
		/// <summary>
		/// Required on input: if no DEST attribute is seen while parsing, FromXmlWithEndTag throws
		/// MandatoryTagLost.
		/// </summary>
		protected ValreRex.ASLL.BSW_MODULE_DESCRIPTION__SUBTYPES_ENUM m_DEST;
		public ValreRex.ASLL.BSW_MODULE_DESCRIPTION__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		protected String m_Value;
		/// <summary>
		/// Hides the base Value member; both the writer and the reader use this field for the
		/// element's text content.
		/// </summary>
		public new String Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmlWithEndTag(sbXml, sTag, sType);
			sbXml.Append("\r\n");
		}

		internal void ToXmlWithEndTag(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves buffer space once before writing: fixed counts for the markup plus eight
			// per character of each non-null string. For example, a 10-character tag with all
			// strings null gives 148, and a 3-character S adds 24 more.
			Int32 RequiredSize = 5 + sTag.Length + 8 + 22 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 45 + 12;
			sbXml.EnsureAppendableBufferSize((UInt32)RequiredSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's own type name.
			if (sType != "TD-EVENT-BSW-MODULEBSW-MODULE-DESCRIPTION-REF")
			{
				sbXml.Append(" xsi:type=\"TD-EVENT-BSW-MODULEBSW-MODULE-DESCRIPTION-REF\"");
			}

			sbXml.Append(" DEST=\"");
			// The enum's string is written only when its numeric value is below 1; otherwise the
			// attribute is written with empty quotes.
			if ((Int32)m_DEST < 1)
			{
				sbXml.AppendEnumString(local.BSW_MODULE_DESCRIPTION__SUBTYPES_ENUMStrings[(int)m_DEST]);
			}

			sbXml.Append('"');
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(this.m_S);
				sbXml.Append('"');
			}

			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(this.m_T);
				sbXml.Append('"');
			}

			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(this.m_BASE);
				sbXml.Append('"');
			}

			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(this.m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}

			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(this.m_INDEX);
				sbXml.Append('"');
			}

			sbXml.Append('>');
			// A null Value leaves the element with no text between its tags.
			if (this.m_Value != null)
			{
				sbXml.AppendEscaped(this.m_Value);
			}

			sbXml.AppendEntireOrCorrespondingEndTag(sTag);
		}

		public new static TD_EVENT_BSW_MODULEBSW_MODULE_DESCRIPTION_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The scanner is disposed when parsing returns or throws; the end-tag flag from the
			// inner call is not needed here.
			using (XmlFeedProc InputSeq = new XmlFeedProc(sXml, "BSW-MODULE-DESCRIPTION-REF", false))
			{
				Boolean bScanEndTag;
				return FromXmlWithEndTag(InputSeq, out bScanEndTag);
			}
		}

		internal new static unsafe TD_EVENT_BSW_MODULEBSW_MODULE_DESCRIPTION_REF FromXmlWithEndTag(XmlFeedProc s, out Boolean bScanEndTag)
		{
			TD_EVENT_BSW_MODULEBSW_MODULE_DESCRIPTION_REF Output = new TD_EVENT_BSW_MODULEBSW_MODULE_DESCRIPTION_REF();
			Boolean bFoundDEST = false;
			Boolean bFoundS = false;
			Boolean bFoundT = false;
			Boolean bFoundBASE = false;
			Boolean bFoundBpV = false;
			Boolean bFoundIDX = false;
			while (true)
			{
				s.PassAllOtherXMLTags();
				// The widest comparison below reads sixteen characters, so making sixteen readable
				// keeps every pointer read inside buffered data.
				s.EnsureReadableBufferSize(16);
				s.sMakingTag = "DEST";
				// Each test first checks one character, then ORs the differences of wide reads
				// against constants, so the result is zero only when every part matches. On a
				// match, posInBuf skips the compared characters (5 here) to reach the value.
				if (s.Ptr4Scan[s.posInBuf + 1] == 'E' && ((*(Int64*)(s.Ptr4Scan + s.posInBuf) - 23644254530502724L | (Int64)(s.Ptr4Scan[s.posInBuf + 4] - '=')) == 0L))
				{
					s.posInBuf += 5;
					// A second occurrence of the same attribute throws DuplicatedTag rather than
					// overwriting the first value.
					if (bFoundDEST)
					{
						throw new XmlScanException(Error.DuplicatedTag, "DEST", s.psDataBuf);
					}

					Output.m_DEST = (BSW_MODULE_DESCRIPTION__SUBTYPES_ENUM)s.DecodeAttrVal(local.BSW_MODULE_DESCRIPTION__SUBTYPES_ENUMStrings);
					bFoundDEST = true;
					continue;
				}

				s.sMakingTag = "S";
				if (*(UInt32*)(s.Ptr4Scan + s.posInBuf) == 3997779U)
				{
					s.posInBuf += 2;
					if (bFoundS)
					{
						throw new XmlScanException(Error.DuplicatedTag, "S", s.psDataBuf);
					}

					Output.m_S = s.DecodeString4Attr();
					bFoundS = true;
					continue;
				}

				s.sMakingTag = "T";
				if (*(UInt32*)(s.Ptr4Scan + s.posInBuf) == 3997780U)
				{
					s.posInBuf += 2;
					if (bFoundT)
					{
						throw new XmlScanException(Error.DuplicatedTag, "T", s.psDataBuf);
					}

					Output.m_T = s.DecodeString4Attr();
					bFoundT = true;
					continue;
				}

				s.sMakingTag = "BASE";
				if (s.Ptr4Scan[s.posInBuf + 1] == 'A' && ((*(Int64*)(s.Ptr4Scan + s.posInBuf) - 19422129879580738L | (Int64)(s.Ptr4Scan[s.posInBuf + 4] - '=')) == 0L))
				{
					s.posInBuf += 5;
					if (bFoundBASE)
					{
						throw new XmlScanException(Error.DuplicatedTag, "BASE", s.psDataBuf);
					}

					Output.m_BASE = s.DecodeString4Attr();
					bFoundBASE = true;
					continue;
				}

				s.sMakingTag = "BLUEPRINT-VALUE";
				if (s.Ptr4Scan[s.posInBuf + 1] == 'L' && (*(Int64*)(s.Ptr4Scan + s.posInBuf) - 19422138470236226L | *(Int64*)(s.Ptr4Scan + s.posInBuf + 4) - 21955361721417808L | *(Int64*)(s.Ptr4Scan + s.posInBuf + 8) - 18296242856329300L | *(Int64*)(s.Ptr4Scan + s.posInBuf + 12) - 17170269937664076L) == 0L)
				{
					s.posInBuf += 16;
					if (bFoundBpV)
					{
						throw new XmlScanException(Error.DuplicatedTag, "BLUEPRINT-VALUE", s.psDataBuf);
					}

					Output.m_BLUEPRINT_VALUE = s.DecodeString4Attr();
					bFoundBpV = true;
					continue;
				}

				s.sMakingTag = "INDEX";
				if (s.Ptr4Scan[s.posInBuf + 1] == 'N' && ((*(Int64*)(s.Ptr4Scan + s.posInBuf) - 19422065455923273L | (Int64)(*(UInt32*)(s.Ptr4Scan + s.posInBuf + 4) - 3997784U)) == 0L))
				{
					s.posInBuf += 6;
					if (bFoundIDX)
					{
						throw new XmlScanException(Error.DuplicatedTag, "INDEX", s.psDataBuf);
					}

					Output.m_INDEX = s.DecodeString4Attr();
					bFoundIDX = true;
					continue;
				}

				// Both '>' and '/>' end the attribute list. Any other unrecognised attribute has
				// its value skipped by CutOffAttrVal so the loop moves on.
				if (s.Ptr4Scan[s.posInBuf] == '>')
				{
					break;
				}

				if (s.Ptr4Scan[s.posInBuf] == '/' && s.Ptr4Scan[s.posInBuf + 1] == '>')
				{
					break;
				}

				s.CutOffAttrVal();
			}

			s.sMakingTag = null;
			if (!bFoundDEST)
			{
				throw new XmlScanException(Error.MandatoryTagLost, "TD-EVENT-BSW-MODULEBSW-MODULE-DESCRIPTION-REF", s.psDataBuf);
			}

			// After '>' the element has a body to read; for '/>' the result of
			// ScanAtEndTagOrInertGo decides whether any text is read.
			bScanEndTag = true;
			if (s.Ptr4Scan[s.posInBuf] == '>')
			{
				s.posInBuf++;
			}
			else
			{
				bScanEndTag = s.ScanAtEndTagOrInertGo();
			}

			if (bScanEndTag)
			{
				// Text is read up to the next tag and joined with the string RetreatGetLastString
				// returns to form Value.
				String sSavedInEnd = s.ScanStringTillBeginTagOrInert();
				Output.m_Value = sSavedInEnd + s.RetreatGetLastString();
				s.PassAllOtherXMLTags();
			}
			else
			{
				s.PassAllOtherXMLTags();
			}

			return Output;
		}

	}

#pragma warning restore CS1591

}
