/*
 * Serializes a CAPTION element to XML text and parses it back with a hand-written character
 * scanner. ToXml_ writes the optional S and T attributes, then the SHORT-NAME,
 * SHORT-NAME-FRAGMENTS, LONG-NAME and DESC children in that fixed order, each only when its field
 * is non-null. The scanner-based FromXml reads the attributes in any order, then expects the
 * children in that same order and hands each one to its own type's FromXml, so the writer and
 * reader must change together. SHORT-NAME is the only child whose absence makes parsing throw.
 */
using ValreRex.Xml.Dialects.File_CAPTION;
using System;
using System.Xml;
using ValreRex.Xml.Helper;
using System.Xml.Schema;

namespace ValreRex.ASLL
{
	/// <summary>
	///class caption
	/// </summary>
	public partial class CAPTION : ARMultiLangReferrable
	{
		protected CAPTIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected MULTI_LANGUAGE_OVERVIEW_PARAGRAPH m_DESC;
		public CAPTIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return m_SHORT_NAME_FRAGMENTS;
			}
			set
			{
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}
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
		/// <summary>
		/// Runs XmlHelperLib.ChkIn before writing, then appends a CRLF after the element's end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			XmlHelperLib.ChkIn();
			ToXml_(sbXml, sTag, sType);
			sbXml.Append("\r\n");
		}
		internal void ToXml_(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity hint for Expand, built from the tag and attribute lengths; for example, a
			// 7-char tag, an S of 3 chars and no T gives 5+7+5+24+5+0+7+12 = 65.
			int iCapa = 5 + sTag.Length +
				5 + ((m_S != null) ? (m_S.Length * 8) : 0) +
				5 + ((m_T != null) ? (m_T.Length * 8) : 0) +
				7 + 12;
			sbXml.Expand((uint) iCapa);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type differs from CAPTION, so an
			// element in a slot typed as CAPTION carries no type attribute.
			if (sType != "CAPTION")
			{
				sbXml.Append(" xsi:type=" + '"' + "CAPTION" + '"');
			}
			if (m_S != null)
			{
				sbXml.Append(" S=" + '"');
				// Attribute values pass through AppendEscaped, while the tag name and fixed text
				// are appended as they are.
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=" + '"');
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			// Children follow in the order the parser checks them, and null fields are left out
			// entirely.
			sbXml.Append('>', '\r', '\n');
			//Content
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC != null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			sbXml.NewLineEndTag(sTag);
		}
		/// <summary>
		/// Parses a standalone CAPTION string; the scanner is disposed on return and the end-tag
		/// flag is discarded.
		/// </summary>
		public static CAPTION FromXml(string sXml)
		{
			XmlHelperLib.ChkIn();
			using (global::Native.XmlStreamScanner pRdr = new global::Native.XmlStreamScanner(sXml, "CAPTION", false))
			{
				bool bScan;
				return FromXml(pRdr, out bScan);
			}
		}
		/// <summary>
		/// Expects the scanner just past the tag name and returns a new CAPTION; bScanEndTag tells
		/// the caller whether the element had content, and therefore whether it must match a
		/// CAPTION end tag.
		/// </summary>
		internal static unsafe CAPTION FromXml(global::Native.XmlStreamScanner r, out bool bScanEndTag)
		{
			CAPTION SELF = new CAPTION();
			bool bA_S = false;
			bool bA_T = false;
			// Each pass skips to the next token and tries S, then T, by comparing two chars as one
			// 32-bit value. A match skips both chars and reads the value, and a repeat throws
			// XML_SCAN_ATTRIBUTE. Any other attribute is skipped, and the loop ends at '>' or
			// '/>'.
			while (true)
			{
				r.SwitchToContent();
				//Allow LT
				r.Expand(2);
				r.m_hCurAtr = "S";
				if ((*(UInt32*)(&r.m_pcXml[r.m_i + 0])) == 0x003D0053U)
				{
					r.m_i += 2;
					if (bA_S)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(Error.XML_SCAN_ATTRIBUTE, "S", r.m_sXml);
					}
					SELF.m_S = r.AtrText();
					bA_S = true;
					continue;
				}
				r.m_hCurAtr = "T";
				if ((*(UInt32*)(&r.m_pcXml[r.m_i + 0])) == 0x003D0054U)
				{
					r.m_i += 2;
					if (bA_T)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(Error.XML_SCAN_ATTRIBUTE, "T", r.m_sXml);
					}
					SELF.m_T = r.AtrText();
					bA_T = true;
					continue;
				}
				if ((r.m_pcXml[r.m_i] == '>') || ((r.m_pcXml[r.m_i] == '/') && (r.m_pcXml[r.m_i + 1] == '>')))
				{
					break;
				}
				r.SkipAttribute();
			}
			// The attribute name recorded while matching is cleared once the attribute loop ends.
			r.m_hCurAtr = null;
			// read til '>' or '/>'
			bScanEndTag = true;
			// A plain '>' means content follows; otherwise CheckGtOrEmptyTag decides. When it
			// returns false (an empty element), all child parsing is skipped and the result holds
			// only attributes.
			if (r.m_pcXml[r.m_i] == '>')
			{
				r.m_i++;
			}
			else
			{
				bScanEndTag = r.CheckGtOrEmptyTag();
			}
			if (bScanEndTag)
			{
				r.SwitchToContent();
				//Allow LT
				r.m_iDepth++;
				r.m_sPath[r.m_iDepth] = "SHORT-NAME";
				r.Expand(12);
				// Checks '<' and the first char, then XORs the rest of the name in wide chunks;
				// OR-ing the differences gives zero only on a full match. ChkBufferLen guards the
				// 11 chars about to be skipped.
				if ((r.m_pcXml[r.m_i + 0] == '<') && (r.m_pcXml[r.m_i + 1] == 'S') &&
					(((*(Int64*)(&r.m_pcXml[r.m_i + 1])) ^ 0x0052004F00480053L) |
					((*(Int64*)(&r.m_pcXml[r.m_i + 5])) ^ 0x0041004E002D0054L) |
					((*(UInt32*)(&r.m_pcXml[r.m_i + 9])) ^ 0x0045004DU)) == 0 && r.ChkBufferLen(11))
				{
					r.m_i += 11;
					bool bScanE;
					SELF.m_SHORT_NAME = IDENTIFIER.FromXml(r, out bScanE);
					// When bScanE is false the child was an empty tag, so no end tag is sought;
					// otherwise the matching end tag must follow, or ThrowETagError is raised.
					if (bScanE)
					{
						r.Expand(13);
						if ((((*(UInt32*)(&r.m_pcXml[r.m_i + 0])) ^ 0x002F003CU) |
							((*(Int64*)(&r.m_pcXml[r.m_i + 2])) ^ 0x0052004F00480053L) |
							((*(Int64*)(&r.m_pcXml[r.m_i + 6])) ^ 0x0041004E002D0054L) |
							((*(UInt32*)(&r.m_pcXml[r.m_i + 10])) ^ 0x0045004DU)) != 0)
						{
							r.ThrowETagError("SHORT-NAME");
						}
						r.m_i += 12;
						// After the end-tag name, a '>' is consumed directly and anything else is
						// passed over by SkipToGt.
						if (r.m_pcXml[r.m_i] == '>')
						{
							r.m_i++;
						}
						else
						{
							r.SkipToGt();
						}
					}
				}
				else
				{
					// SHORT-NAME is mandatory: a CAPTION that has content but no leading
					// SHORT-NAME fails here.
					throw new ValreRex.Xml.Helper.XmlScanException(Error.XML_SCAN_MISSING_ELEMENT, "SHORT-NAME", r.m_sXml);
				}
				r.m_iDepth--;
				r.SwitchToContent();
				//Allow LT
				r.m_iDepth++;
				r.m_sPath[r.m_iDepth] = "SHORT-NAME-FRAGMENTS";
				r.Expand(22);
				// An optional child: if the next token is not this start tag, nothing is consumed
				// and parsing moves on to LONG-NAME.
				if ((r.m_pcXml[r.m_i + 0] == '<') && (r.m_pcXml[r.m_i + 1] == 'S') &&
					(((*(Int64*)(&r.m_pcXml[r.m_i + 1])) ^ 0x0052004F00480053L) |
					((*(Int64*)(&r.m_pcXml[r.m_i + 5])) ^ 0x0041004E002D0054L) |
					((*(Int64*)(&r.m_pcXml[r.m_i + 9])) ^ 0x0046002D0045004DL) |
					((*(Int64*)(&r.m_pcXml[r.m_i + 13])) ^ 0x004D004700410052L) |
					((*(Int64*)(&r.m_pcXml[r.m_i + 17])) ^ 0x00530054004E0045L)) == 0 && r.ChkBufferLen(21))
				{
					r.m_i += 21;
					bool bScanE;
					SELF.m_SHORT_NAME_FRAGMENTS = CAPTIONSHORT_NAME_FRAGMENTS.FromXml(r, out bScanE);
					if (bScanE)
					{
						r.Expand(23);
						if ((((*(UInt32*)(&r.m_pcXml[r.m_i + 0])) ^ 0x002F003CU) |
							((*(Int64*)(&r.m_pcXml[r.m_i + 2])) ^ 0x0052004F00480053L) |
							((*(Int64*)(&r.m_pcXml[r.m_i + 6])) ^ 0x0041004E002D0054L) |
							((*(Int64*)(&r.m_pcXml[r.m_i + 10])) ^ 0x0046002D0045004DL) |
							((*(Int64*)(&r.m_pcXml[r.m_i + 14])) ^ 0x004D004700410052L) |
							((*(Int64*)(&r.m_pcXml[r.m_i + 18])) ^ 0x00530054004E0045L)) != 0)
						{
							r.ThrowETagError("SHORT-NAME-FRAGMENTS");
						}
						r.m_i += 22;
						if (r.m_pcXml[r.m_i] == '>')
						{
							r.m_i++;
						}
						else
						{
							r.SkipToGt();
						}
					}
				}
				r.m_iDepth--;
				r.SwitchToContent();
				//Allow LT
				r.m_iDepth++;
				r.m_sPath[r.m_iDepth] = "LONG-NAME";
				r.Expand(11);
				if ((r.m_pcXml[r.m_i + 0] == '<') && (r.m_pcXml[r.m_i + 1] == 'L') &&
					(((*(Int64*)(&r.m_pcXml[r.m_i + 1])) ^ 0x0047004E004F004CL) |
					((*(Int64*)(&r.m_pcXml[r.m_i + 5])) ^ 0x004D0041004E002DL) |
					((*(UInt16*)(&r.m_pcXml[r.m_i + 9])) ^ 0x0045U)) == 0 && r.ChkBufferLen(10))
				{
					r.m_i += 10;
					bool bScanE;
					SELF.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(r, out bScanE);
					if (bScanE)
					{
						r.Expand(12);
						if ((((*(UInt32*)(&r.m_pcXml[r.m_i + 0])) ^ 0x002F003CU) |
							((*(Int64*)(&r.m_pcXml[r.m_i + 2])) ^ 0x0047004E004F004CL) |
							((*(Int64*)(&r.m_pcXml[r.m_i + 6])) ^ 0x004D0041004E002DL) |
							((*(UInt16*)(&r.m_pcXml[r.m_i + 10])) ^ 0x0045U)) != 0)
						{
							r.ThrowETagError("LONG-NAME");
						}
						r.m_i += 11;
						if (r.m_pcXml[r.m_i] == '>')
						{
							r.m_i++;
						}
						else
						{
							r.SkipToGt();
						}
					}
				}
				r.m_iDepth--;
				r.SwitchToContent();
				//Allow LT
				r.m_iDepth++;
				r.m_sPath[r.m_iDepth] = "DESC";
				r.Expand(6);
				if ((r.m_pcXml[r.m_i + 0] == '<') && (r.m_pcXml[r.m_i + 1] == 'D') &&
					((*(Int64*)(&r.m_pcXml[r.m_i + 1])) ^ 0x0043005300450044L) == 0 && r.ChkBufferLen(5))
				{
					r.m_i += 5;
					bool bScanE;
					// DESC is parsed by the FromXml__0 variant of the paragraph parser.
					SELF.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml__0(r, out bScanE);
					if (bScanE)
					{
						r.Expand(7);
						if ((((*(UInt32*)(&r.m_pcXml[r.m_i + 0])) ^ 0x002F003CU) |
							((*(Int64*)(&r.m_pcXml[r.m_i + 2])) ^ 0x0043005300450044L)) != 0)
						{
							r.ThrowETagError("DESC");
						}
						r.m_i += 6;
						if (r.m_pcXml[r.m_i] == '>')
						{
							r.m_i++;
						}
						else
						{
							r.SkipToGt();
						}
					}
				}
				// After DESC, any remaining content is left to the caller, which matches the
				// CAPTION end tag when bScanEndTag is true.
				r.m_iDepth--;
				r.SwitchToContent();
				//Allow LT
			}
			else
			{
				// For an empty element, this only advances to the next content token.
				r.SwitchToContent();
				//Allow LT
			}
			return SELF;
		}
	}
}
