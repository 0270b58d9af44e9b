/*
 * Converts a DO-IP-GID-NEEDS element to and from an object. ToXml writes the inherited attributes
 * S, T and UUID and up to eight child elements. FromXmlV3242 reads the same layout back with a
 * hand-written scanner that compares characters through a raw pointer. Attributes are read in any
 * order, but children are looked for once each, in the writer's order: SHORT-NAME,
 * SHORT-NAME-FRAGMENTS, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS. Each
 * child is handed to its own type's ToXml or FromXmlV3242 on the same writer or scanner, so the
 * scanner's position, depth and tag stack are shared state that every nested call advances.
 */
using XmlTextReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DO_IP_GID_NEEDS;
using System;
using System.Diagnostics;
using System.Threading;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
/// <summary>
/// Apart from SHORT_NAME_FRAGMENTS, every value read or written here (m_S, m_T, m_UUID,
/// m_SHORT_NAME and the other m_ fields) is inherited from ARIdentifiable.
/// </summary>
public class DO_IP_GID_NEEDS : ARIdentifiable
{
	/// <summary>
	/// Optional child: when null, no SHORT-NAME-FRAGMENTS element is written, and it stays null
	/// after parsing if that element is absent.
	/// </summary>
	protected DO_IP_GID_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

	/// <summary>
	/// Plain accessor with no checks; FromXmlV3242 assigns the field directly rather than through
	/// this setter.
	/// </summary>
	public DO_IP_GID_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
	{
		get { return m_SHORT_NAME_FRAGMENTS; }
		set { m_SHORT_NAME_FRAGMENTS = value; }
	}

	#region Public and private methods

	#region To xml methods

	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();

		// ToXmlPrivate ends with the close tag, and this CRLF follows it.
		ToXmlPrivate(sbXml, sTag, sType);
		sbXml.Append( "\r\n");
	}

	internal void ToXmlPrivate(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Sizes only the start tag: fixed overheads plus eight per character of each attribute
		// present. Example: tag "X", S and T null, a 36-character UUID gives 5+1+5+5+8+288+15+12 =
		// 339.
		int iMaxLenght =
			5 +
			sTag.Length + 
			5 +
			(m_S == null ? 0 : m_S.Length * 8) +
			5 +
			(m_T == null ? 0 : m_T.Length * 8) +
			8 +
			(m_UUID == null ? 0 : m_UUID.Length * 8) +
			15 +
			12;

		// Child elements written below are not part of this estimate.
		sbXml.EnsureCapacity((UInt32)iMaxLenght);
		sbXml.Append( '<');
		sbXml.Append( sTag);

		// xsi:type is written only when the caller's expected type differs; with sType
		// "DO-IP-GID-NEEDS" it is left out.
		if (sType != "DO-IP-GID-NEEDS")
			sbXml.Append( " xsi:type=\"DO-IP-GID-NEEDS\"");
		if (m_S != null)
		{
			sbXml.Append( " S=\"");
			sbXml.AppendEscaped( m_S);
			sbXml.Append( '\"');
		}
		if (m_T != null)
		{
			sbXml.Append( " T=\"");
			sbXml.AppendEscaped( m_T);
			sbXml.Append( '\"');
		}
		if (m_UUID != null)
		{
			sbXml.Append( " UUID=\"");
			sbXml.AppendEscaped( m_UUID);
			sbXml.Append( '\"');
		}

		// The element is never self-closed, even with no children, so the reader always sees '>'
		// and takes the path that looks for children.
		sbXml.Append( '>', '\r', '\n');
		// FromXmlV3242 looks for each child only once and in this order, so changing the order
		// here changes what that parser can read back.
		if (m_SHORT_NAME != null)
			m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
		if (m_SHORT_NAME_FRAGMENTS != null)
			m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
		if (m_LONG_NAME != null)
			m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
		if (m_DESC != null)
			m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
		if (m_CATEGORY != null)
			m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
		if (m_ADMIN_DATA != null)
			m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
		if (m_INTRODUCTION != null)
			m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
		if (m_ANNOTATIONS != null)
			m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
		sbXml.AppendCloseTag( sTag);
	}
	#endregion

	#region From xml methods
	/// <summary>
	/// Builds a scanner over sXml with "DO-IP-GID-NEEDS" as its tag argument; the using block
	/// disposes it, and the end-tag flag is discarded.
	/// </summary>
	unsafe public static DO_IP_GID_NEEDS FromXml(string sXml)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		using (XmlTextReader xmlScanner = new XmlTextReader(sXml, "DO-IP-GID-NEEDS", false))
		{
			bool bScanEndTag;
			return FromXmlV3242(xmlScanner, out bScanEndTag);
		}
	}

	/// <summary>
	/// Expects the caller to have consumed '&lt;' and the tag name already. On return, bScanEndTag
	/// tells the caller whether a close tag still follows, which the caller must match and consume,
	/// as this method does for its own children.
	/// </summary>
	unsafe static internal DO_IP_GID_NEEDS FromXmlV3242(XmlTextReader s, out bool bScanEndTag)
	{
		DO_IP_GID_NEEDS odo = new DO_IP_GID_NEEDS();

		// One flag per known attribute, so a repeated S, T or UUID throws AttributeAlreadyPresent
		// instead of overwriting the first value.
		bool fSAttribute = false;
		bool fTAttribute = false;
		bool fUUIDAttribute = false;
		// Runs until '>' or '/>' is seen; any text that matches no known attribute goes to
		// SkipUnkownAttribute.
		for (;;)
		{
			s.SkipWhites();
			// Five characters is the widest look-ahead in this loop: UUID= is checked as four
			// characters plus one.
			s.EnsureCapacity(5);
			s.__wcsPropertyName = "S";
			// Two UTF-16 characters are compared in one 32-bit read, so the name and '=' must be
			// adjacent; "S =" fails here and falls through to SkipUnkownAttribute.
			if (*(UInt32*)(s.__nCh + s.__iPos) == 3997779/*S=*/)
			{
				// Skips only the name and '='; GetAttributeValue reads the value from there.
				s.__iPos += 2;
				if (fSAttribute)
					throw new XmlScanException(Error.AttributeAlreadyPresent, "S", s.__wCurrentTag);
				odo.m_S = s.GetAttributeValue();
				fSAttribute = true;
			}
			else
			{
				s.__wcsPropertyName = "T";
				if (*(UInt32*)(s.__nCh + s.__iPos) == 3997780/*T=*/)
				{
					s.__iPos += 2;
					if (fTAttribute)
						throw new XmlScanException(Error.AttributeAlreadyPresent, "T", s.__wCurrentTag);
					odo.m_T = s.GetAttributeValue();
					fTAttribute = true;
				}
				else
				{
					s.__wcsPropertyName = "UUID";
					// The 16-bit test on 'U' rejects most text early. The 64-bit difference and
					// the fifth-character difference are OR-ed, which is zero only when all five
					// characters match.
					if (*(UInt16*)(s.__nCh + s.__iPos) == 85/*U*/ &&
						((*(Int64*)(s.__nCh + s.__iPos) - 0x0044004900550055L/*UUID*/) |
						(s.__nCh[s.__iPos + 4] - 61/*=*/)) == 0)
					{
						s.__iPos += 5;
						if (fUUIDAttribute)
							throw new XmlScanException(Error.AttributeAlreadyPresent, "UUID", s.__wCurrentTag);
						odo.m_UUID = s.GetAttributeValue();
						fUUIDAttribute = true;
					}
					else
					{
						// A '>', or a '/' followed by '>', ends the start tag; the loop stops
						// without consuming either.
						if (*(UInt16*)(s.__nCh + s.__iPos) == 62/*>*/ ||
							(*(UInt16*)(s.__nCh + s.__iPos) == 47/*/*/ && *(UInt16*)(s.__nCh + s.__iPos + 1) == 62))
							break;
						s.SkipUnkownAttribute();
					}
				}
			}
		}
		s.__wcsPropertyName = null;
		// A plain '>' means content follows and is consumed here. Otherwise ScanTagClose's result
		// decides whether children and a close tag follow.
		if (*(UInt16*)(s.__nCh + s.__iPos) == 62/*>*/)
		{
			bScanEndTag = true;
			++s.__iPos;
		}
		else
		{
			bScanEndTag = s.ScanTagClose();
		}
		// Children are read only when content follows; otherwise the object carries only its
		// attributes.
		if (bScanEndTag)
		{
			s.SkipWhites();
			// Before each child the depth is raised and the expected tag stored at that depth; it
			// is lowered afterwards, so __sTag holds the tag path while the child is parsed.
			s.__nTabLevel++;
			s.__sTag[s.__nTabLevel] = "SHORT-NAME";
			// One more than the 11 characters of "<SHORT-NAME" that a match consumes.
			s.EnsureCapacity(12);
			// Matches '<', then the name in wide reads starting at its first letter. The 16-bit
			// check on that letter rejects other tags before the 64-bit compares.
			if (*(UInt16*)(s.__nCh + s.__iPos) == 60/*<*/ &&
				*(UInt16*)(s.__nCh + s.__iPos + 1) == 83/*S*/ &&
				((*(Int64*)(s.__nCh + s.__iPos + 1) - 23081287397408851/*SHOR*/) |
				(*(Int64*)(s.__nCh + s.__iPos + 5) - 18296208496590932/*T-NA*/) |
				(*(UInt32*)(s.__nCh + s.__iPos + 9) - 4522061U/*ME*/)) == 0 &&
				s.Test(11))
			{
				s.__iPos += 11;
				bool bSubScanEndTag;
				odo.m_SHORT_NAME = IDENTIFIER.FromXmlV3242(s, out bSubScanEndTag);
				// A true flag means the child's close tag is still unread. "</SHORT-NAME" (12
				// characters) must follow, and 13 are ensured to cover the '>' as well; a mismatch
				// goes to ScanTagCloseException.
				if (bSubScanEndTag)
				{
					s.EnsureCapacity(13);
					if (((*(UInt32*)(s.__nCh + s.__iPos) - 3080252U/*</*/) |
						(*(Int64*)(s.__nCh + s.__iPos + 2) - 23081287397408851/*SHOR*/) |
						(*(Int64*)(s.__nCh + s.__iPos + 6) - 18296208496590932/*T-NA*/) |
						(*(UInt32*)(s.__nCh + s.__iPos + 10) - 4522061U/*ME*/)) != 0)
						s.ScanTagCloseException("SHORT-NAME");
					s.__iPos += 12;
					// A '>' right after the name is consumed directly; anything else is left to
					// ScanEndTagClose.
					if (*(UInt16*)(s.__nCh + s.__iPos) == 62/*>*/)
					{
						++s.__iPos;
					}
					else
					{
						s.ScanEndTagClose();
					}
				}
			}
			else
			{
				// SHORT-NAME is the only required child; each later child is optional and stays
				// null when its start tag is not at the current position.
				throw new XmlScanException(Error.StartTagMissing, "SHORT-NAME", s.__wCurrentTag);
			}

			// Depth drops back before whitespace is skipped, so the next child is stored at the
			// same level.
			s.__nTabLevel--;
			s.SkipWhites();
			s.__nTabLevel++;
			s.__sTag[s.__nTabLevel] = "SHORT-NAME-FRAGMENTS";
			// 22 is one more than the 21 characters of "<SHORT-NAME-FRAGMENTS"; the close-tag
			// check below ensures 23 for "</SHORT-NAME-FRAGMENTS>".
			s.EnsureCapacity(22);
			if (*(UInt16*)(s.__nCh + s.__iPos) == 60/*<*/ &&
				*(UInt16*)(s.__nCh + s.__iPos + 1) == 83/*S*/ &&
				((*(Int64*)(s.__nCh + s.__iPos + 1) - 23081287397408851/*SHOR*/) |
				(*(Int64*)(s.__nCh + s.__iPos + 5) - 18296208496590932/*T-NA*/) |
				(*(Int64*)(s.__nCh + s.__iPos + 9) - 19703441647796301/*ME-F*/) |
				(*(Int64*)(s.__nCh + s.__iPos + 13) - 21673878153658450/*RAGM*/) |
				(*(Int64*)(s.__nCh + s.__iPos + 17) - 23362783849349189/*ENTS*/)) == 0 &&
				s.Test(21))
			{
				s.__iPos += 21;
				bool bSubScanEndTag;
				odo.m_SHORT_NAME_FRAGMENTS = DO_IP_GID_NEEDSSHORT_NAME_FRAGMENTS.FromXmlV3242(s, out bSubScanEndTag);
				if (bSubScanEndTag)
				{
					s.EnsureCapacity(23);
					if (((*(UInt32*)(s.__nCh + s.__iPos) - 3080252U/*</*/) |
						(*(Int64*)(s.__nCh + s.__iPos + 2) - 23081287397408851/*SHOR*/) |
						(*(Int64*)(s.__nCh + s.__iPos + 6) - 18296208496590932/*T-NA*/) |
						(*(Int64*)(s.__nCh + s.__iPos + 10) - 19703441647796301/*ME-F*/) |
						(*(Int64*)(s.__nCh + s.__iPos + 14) - 21673878153658450/*RAGM*/) |
						(*(Int64*)(s.__nCh + s.__iPos + 18) - 23362783849349189/*ENTS*/)) != 0)
						s.ScanTagCloseException("SHORT-NAME-FRAGMENTS");
					s.__iPos += 22;
					if (*(UInt16*)(s.__nCh + s.__iPos) == 62/*>*/)
					{
						++s.__iPos;
					}
					else
					{
						s.ScanEndTagClose();
					}
				}
			}
			s.__nTabLevel--;
			s.SkipWhites();
			s.__nTabLevel++;
			s.__sTag[s.__nTabLevel] = "LONG-NAME";
			s.EnsureCapacity(11);
			// The nine-character name is compared as two 64-bit words plus the final 'E' on its
			// own.
			if (*(UInt16*)(s.__nCh + s.__iPos) == 60/*<*/ &&
				*(UInt16*)(s.__nCh + s.__iPos + 1) == 76/*L*/ &&
				((*(Int64*)(s.__nCh + s.__iPos + 1) - 0x0047004E004F004CL/*LONG*/) |
				(*(Int64*)(s.__nCh + s.__iPos + 5) - 21673852384706605/*-NAM*/) |
				(s.__nCh[s.__iPos + 9] - 69/*E*/)) == 0 &&
				s.Test(10))
			{
				s.__iPos += 10;
				bool bSubScanEndTag;
				odo.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlV3242(s, out bSubScanEndTag);
				if (bSubScanEndTag)
				{
					s.EnsureCapacity(12);
					if (((*(UInt32*)(s.__nCh + s.__iPos) - 3080252U/*</*/) |
						(*(Int64*)(s.__nCh + s.__iPos + 2) - 0x0047004E004F004CL/*LONG*/) |
						(*(Int64*)(s.__nCh + s.__iPos + 6) - 21673852384706605/*-NAM*/) |
						(s.__nCh[s.__iPos + 10] - 69/*E*/)) != 0)
						s.ScanTagCloseException("LONG-NAME");
					s.__iPos += 11;
					if (*(UInt16*)(s.__nCh + s.__iPos) == 62/*>*/)
					{
						++s.__iPos;
					}
					else
					{
						s.ScanEndTagClose();
					}
				}
			}
			s.__nTabLevel--;
			s.SkipWhites();
			s.__nTabLevel++;
			s.__sTag[s.__nTabLevel] = "DESC";
			s.EnsureCapacity(6);
			// The four-letter name fits a single 64-bit read, so a direct equality replaces the OR
			// of differences.
			if (*(UInt16*)(s.__nCh + s.__iPos) == 60/*<*/ &&
				*(UInt16*)(s.__nCh + s.__iPos + 1) == 68/*D*/ &&
				*(Int64*)(s.__nCh + s.__iPos + 1) == 0x0043005300450044L/*DESC*/ &&
				s.Test(5))
			{
				s.__iPos += 5;
				bool bSubScanEndTag;
				odo.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlV3242(s, out bSubScanEndTag);
				if (bSubScanEndTag)
				{
					s.EnsureCapacity(7);
					if (((*(UInt32*)(s.__nCh + s.__iPos) - 3080252U/*</*/) |
						(*(Int64*)(s.__nCh + s.__iPos + 2) - 0x0043005300450044L/*DESC*/)) != 0)
						s.ScanTagCloseException("DESC");
					s.__iPos += 6;
					if (*(UInt16*)(s.__nCh + s.__iPos) == 62/*>*/)
					{
						++s.__iPos;
					}
					else
					{
						s.ScanEndTagClose();
					}
				}
			}
			s.__nTabLevel--;
			s.SkipWhites();
			s.__nTabLevel++;
			s.__sTag[s.__nTabLevel] = "CATEGORY";
			s.EnsureCapacity(10);
			if (*(UInt16*)(s.__nCh + s.__iPos) == 60/*<*/ &&
				*(UInt16*)(s.__nCh + s.__iPos + 1) == 67/*C*/ &&
				((*(Int64*)(s.__nCh + s.__iPos + 1) - 0x0045005400410043L/*CATE*/) |
				(*(Int64*)(s.__nCh + s.__iPos + 5) - 0x00590052004F0047L/*GORY*/)) == 0 &&
				s.Test(9))
			{
				s.__iPos += 9;
				bool bSubScanEndTag;
				odo.m_CATEGORY = CATEGORY_STRING.FromXmlV3242(s, out bSubScanEndTag);
				if (bSubScanEndTag)
				{
					s.EnsureCapacity(11);
					if (((*(UInt32*)(s.__nCh + s.__iPos) - 3080252U/*</*/) |
						(*(Int64*)(s.__nCh + s.__iPos + 2) - 0x0045005400410043L/*CATE*/) |
						(*(Int64*)(s.__nCh + s.__iPos + 6) - 0x00590052004F0047L/*GORY*/)) != 0)
						s.ScanTagCloseException("CATEGORY");
					s.__iPos += 10;
					if (*(UInt16*)(s.__nCh + s.__iPos) == 62/*>*/)
					{
						++s.__iPos;
					}
					else
					{
						s.ScanEndTagClose();
					}
				}
			}
			s.__nTabLevel--;
			s.SkipWhites();
			s.__nTabLevel++;
			s.__sTag[s.__nTabLevel] = "ADMIN-DATA";
			s.EnsureCapacity(12);
			if (*(UInt16*)(s.__nCh + s.__iPos) == 60/*<*/ &&
				*(UInt16*)(s.__nCh + s.__iPos + 1) == 65/*A*/ &&
				((*(Int64*)(s.__nCh + s.__iPos + 1) - 0x0049004D00440041L/*ADMI*/) |
				(*(Int64*)(s.__nCh + s.__iPos + 5) - 0x00410044002D004EL/*N-DA*/) |
				(*(UInt32*)(s.__nCh + s.__iPos + 9) - 4259924U/*TA*/)) == 0 &&
				s.Test(11))
			{
				s.__iPos += 11;
				bool bSubScanEndTag;
				odo.m_ADMIN_DATA = ADMIN_DATA.FromXmlV3242(s, out bSubScanEndTag);
				if (bSubScanEndTag)
				{
					s.EnsureCapacity(13);
					if (((*(UInt32*)(s.__nCh + s.__iPos) - 3080252U/*</*/) |
						(*(Int64*)(s.__nCh + s.__iPos + 2) - 0x0049004D00440041L/*ADMI*/) |
						(*(Int64*)(s.__nCh + s.__iPos + 6) - 0x00410044002D004EL/*N-DA*/) |
						(*(UInt32*)(s.__nCh + s.__iPos + 10) - 4259924U/*TA*/)) != 0)
						s.ScanTagCloseException("ADMIN-DATA");
					s.__iPos += 12;
					if (*(UInt16*)(s.__nCh + s.__iPos) == 62/*>*/)
					{
						++s.__iPos;
					}
					else
					{
						s.ScanEndTagClose();
					}
				}
			}
			s.__nTabLevel--;
			s.SkipWhites();
			s.__nTabLevel++;
			s.__sTag[s.__nTabLevel] = "INTRODUCTION";
			s.EnsureCapacity(14);
			if (*(UInt16*)(s.__nCh + s.__iPos) == 60/*<*/ &&
				*(UInt16*)(s.__nCh + s.__iPos + 1) == 73/*I*/ &&
				((*(Int64*)(s.__nCh + s.__iPos + 1) - 0x00520054004E0049L/*INTR*/) |
				(*(Int64*)(s.__nCh + s.__iPos + 5) - 0x004300550044004FL/*ODUC*/) |
				(*(Int64*)(s.__nCh + s.__iPos + 9) - 0x004E004F00490054L/*TION*/)) == 0 &&
				s.Test(13))
			{
				s.__iPos += 13;
				bool bSubScanEndTag;
				odo.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlV3242(s, out bSubScanEndTag);
				if (bSubScanEndTag)
				{
					s.EnsureCapacity(15);
					if (((*(UInt32*)(s.__nCh + s.__iPos) - 3080252U/*</*/) |
						(*(Int64*)(s.__nCh + s.__iPos + 2) - 0x00520054004E0049L/*INTR*/) |
						(*(Int64*)(s.__nCh + s.__iPos + 6) - 0x004300550044004FL/*ODUC*/) |
						(*(Int64*)(s.__nCh + s.__iPos + 10) - 0x004E004F00490054L/*TION*/)) != 0)
						s.ScanTagCloseException("INTRODUCTION");
					s.__iPos += 14;
					if (*(UInt16*)(s.__nCh + s.__iPos) == 62/*>*/)
					{
						++s.__iPos;
					}
					else
					{
						s.ScanEndTagClose();
					}
				}
			}
			s.__nTabLevel--;
			s.SkipWhites();
			s.__nTabLevel++;
			s.__sTag[s.__nTabLevel] = "ANNOTATIONS";
			s.EnsureCapacity(13);
			// The eleven characters are split into two 64-bit reads, one 32-bit read and one
			// 16-bit read, so no read goes past the name.
			if (*(UInt16*)(s.__nCh + s.__iPos) == 60/*<*/ &&
				*(UInt16*)(s.__nCh + s.__iPos + 1) == 65/*A*/ &&
				((*(Int64*)(s.__nCh + s.__iPos + 1) - 0x004F004E004E0041L/*ANNO*/) |
				(*(Int64*)(s.__nCh + s.__iPos + 5) - 0x0049005400410054L/*TATI*/) |
				(*(UInt32*)(s.__nCh + s.__iPos + 9) - 5111887U/*ON*/) |
				(*(UInt16*)(s.__nCh + s.__iPos + 11) - 83/*S*/)) == 0 &&
				s.Test(12))
			{
				s.__iPos += 12;
				bool bSubScanEndTag;
				odo.m_ANNOTATIONS = ANNOTATIONS.FromXmlV3242(s, out bSubScanEndTag);
				if (bSubScanEndTag)
				{
					s.EnsureCapacity(14);
					if (((*(UInt32*)(s.__nCh + s.__iPos) - 3080252U/*</*/) |
						(*(Int64*)(s.__nCh + s.__iPos + 2) - 0x004F004E004E0041L/*ANNO*/) |
						(*(Int64*)(s.__nCh + s.__iPos + 6) - 0x0049005400410054L/*TATI*/) |
						(*(UInt32*)(s.__nCh + s.__iPos + 10) - 5111887U/*ON*/) |
						(*(UInt16*)(s.__nCh + s.__iPos + 12) - 83/*S*/)) != 0)
						s.ScanTagCloseException("ANNOTATIONS");
					s.__iPos += 13;
					if (*(UInt16*)(s.__nCh + s.__iPos) == 62/*>*/)
					{
						++s.__iPos;
					}
					else
					{
						s.ScanEndTagClose();
					}
				}
			}
			// Restores the caller's depth and skips whitespace, so the caller's close-tag check
			// starts at the next markup.
			s.__nTabLevel--;
			s.SkipWhites();
		}
		else
		{
			// Element without content: only whitespace is skipped.
			s.SkipWhites();
		}

		// A child that is out of order or unknown is not consumed here; it is left at the position
		// where the caller checks for the close tag.
		return odo;
	}
	#endregion
	#endregion
}
}
