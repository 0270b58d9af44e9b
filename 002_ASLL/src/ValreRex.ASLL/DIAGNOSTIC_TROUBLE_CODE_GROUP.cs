/*
 * Converts a DIAGNOSTIC-TROUBLE-CODE-GROUP element between XML text and an object. It adds
 * short-name fragments, a variation point, a DTCS child and a group number to the identity members
 * inherited from ARIdentifiable. Writing goes through ToXml, which calls ToXmlLocal to emit the
 * start tag, the optional S, T and UUID attributes, and then each non-null child in one fixed
 * order. Reading goes through FromXml, which opens an XmlScanner over the string and passes it to
 * FromXmlLocal. That method accepts the attributes in any order, then tries the children in the
 * same order the writer uses. Each step advances the scanner's shared zScanPosition, so every step
 * relies on the one before it having left the position just past what it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_GROUP;
using System;

using ValreRex.Xml.Helper;
using Error = ValreRex.Xml.Helper.Error;
namespace ValreRex.ASLL
{
/// <summary>
/// Members such as m_S, m_T, m_UUID, m_SHORT_NAME and m_DESC are not declared here; they come from
/// ARIdentifiable, and both the writer and the reader handle them alongside this class's four
/// fields.
/// </summary>
public class DIAGNOSTIC_TROUBLE_CODE_GROUP : ARIdentifiable
{
	/// <summary>
	/// Each of these fields stays null until it is set or parsed, and a null field is skipped by
	/// ToXmlLocal.
	/// </summary>
	protected DIAGNOSTIC_TROUBLE_CODE_GROUPSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
	protected VARIATION_POINT m_VARIATION_POINT;
	protected DIAGNOSTIC_TROUBLE_CODE_GROUPDTCS m_DTCS;
	protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_GROUP_NUMBER;
	public DIAGNOSTIC_TROUBLE_CODE_GROUPSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
	public VARIATION_POINT VARIATION_POINT
	{
		get
		{
			return m_VARIATION_POINT;
		}
		set
		{
			m_VARIATION_POINT = value;
		}
	}
	public DIAGNOSTIC_TROUBLE_CODE_GROUPDTCS DTCS
	{
		get
		{
			return m_DTCS;
		}
		set
		{
			m_DTCS = value;
		}
	}
	public POSITIVE_INTEGER_VALUE_VARIATION_POINT GROUP_NUMBER
	{
		get
		{
			return m_GROUP_NUMBER;
		}
		set
		{
			m_GROUP_NUMBER = value;
		}
	}
	/// <summary>
	/// Appends a CR LF pair after the element, which ToXmlLocal itself does not add, so a caller
	/// that needs no trailing line break should call ToXmlLocal.
	/// </summary>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		ToXmlLocal(sbXml, sTag, sType);
		sbXml.Append((Char)13, (Char)10);
	}
	internal void ToXmlLocal(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// The size estimate adds fixed overheads and eight units per character of each present
		// attribute. For sTag "DIAGNOSTIC-TROUBLE-CODE-GROUP" (29 chars), null S and T, and a
		// 36-char UUID, it is 5+29+5+0+5+0+8+288+29+12 = 381.
		int zSize = 5 + sTag.Length
		+ 5 + (m_S == null ? 0 : 8 * m_S.Length)
		+ 5 + (m_T == null ? 0 : 8 * m_T.Length)
		+ 8 + (m_UUID == null ? 0 : 8 * m_UUID.Length)
		+ 29
		+12
		;
		// The estimate is handed to the writer before the first append, and it covers only the
		// start tag and attributes, not the children.
		sbXml.Improve((UInt32)zSize);
		sbXml.Append('<');
		sbXml.Append(sTag);
		// The xsi:type attribute is written only when the caller's expected type differs, for
		// example when this element stands in a slot declared with a more general type.
		if (sType != "DIAGNOSTIC-TROUBLE-CODE-GROUP")
		{
			sbXml.Append(" xsi:type=\"DIAGNOSTIC-TROUBLE-CODE-GROUP\"");
		}

		// Attribute values go through AppendQuoted, while the surrounding quote characters are
		// written literally.
		if (m_S != null)
		{
			sbXml.Append(" S=\"");
			sbXml.AppendQuoted(m_S);
			sbXml.Append('"');
		}
		if (m_T != null)
		{
			sbXml.Append(" T=\"");
			sbXml.AppendQuoted(m_T);
			sbXml.Append('"');
		}
		if (m_UUID != null) {
			sbXml.Append(" UUID=\"");
			sbXml.AppendQuoted(m_UUID);
			sbXml.Append('"');
		}
		// The start tag is always closed with '>' followed by CR LF, even when no child follows,
		// so this writer never emits a self-closing "/>" form.
		sbXml.Append('>', (Char)13, (Char)10);
		// The order of these child blocks must match the order of the checks in FromXmlLocal. The
		// reader looks for each child only at its one expected slot, so reordering them here would
		// stop the output from reading back.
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
		if (m_CATEGORY != null)
		{
			m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
		}
		if (m_ADMIN_DATA != null)
		{
			m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
		}
		if (m_INTRODUCTION != null)
		{
			m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
		}
		if (m_ANNOTATIONS != null)
		{
			m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
		}
		if (m_VARIATION_POINT != null)
		{
			m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
		}
		if (m_DTCS != null)
		{
			m_DTCS.ToXml(sbXml, "DTCS");
		}
		if (m_GROUP_NUMBER != null)
		{
			m_GROUP_NUMBER.ToXml(sbXml, "GROUP-NUMBER", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
		}
		// Writes the end tag for the same sTag the start tag used, so a caller-supplied tag name
		// appears on both ends.
		sbXml.CloseElement(sTag);
	}

	/// <summary>
	/// The bScanEndTag result is dropped here; only FromXmlLocal's callers inside the library use
	/// it.
	/// </summary>
	public static DIAGNOSTIC_TROUBLE_CODE_GROUP FromXml(string sXml)
	{
		DIAGNOSTIC_TROUBLE_CODE_GROUP zDIAGNOSTIC_TROUBLE_CODE_GROUP;
		// The scanner is created for the root name DIAGNOSTIC-TROUBLE-CODE-GROUP and disposed by
		// the using block once parsing returns or throws.
		using (XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-TROUBLE-CODE-GROUP", false))
		{
			Boolean bScanEndTag;
			zDIAGNOSTIC_TROUBLE_CODE_GROUP = FromXmlLocal(s, out bScanEndTag);
		}
		return zDIAGNOSTIC_TROUBLE_CODE_GROUP;
	}
	/// <summary>
	/// Marked unsafe because the child-tag checks read several characters at once through Int64 and
	/// UInt32 pointers into s.pE. bScanEndTag reports whether the element had content, which
	/// decides whether any child was scanned.
	/// </summary>
	internal unsafe static DIAGNOSTIC_TROUBLE_CODE_GROUP FromXmlLocal(XmlScanner s, out bool bScanEndTag)
	{
		DIAGNOSTIC_TROUBLE_CODE_GROUP zDIAGNOSTIC_TROUBLE_CODE_GROUP = new DIAGNOSTIC_TROUBLE_CODE_GROUP();

		Boolean bfS = false;
		Boolean bfT = false;
		Boolean bfUUID = false;	
		// Each pass consumes one attribute and continues, so the attributes may come in any order.
		// The loop ends only at '>' or "/>"; any other text goes to FailAttribute.
		for (;;)
		{
			s.CommentSkip();
			s.ScanWhiteSpace(5);
			// ScanCase is set to the attribute name before each check and cleared after the loop.
			s.ScanCase = "S";
			{
				// The match needs the name immediately followed by '=', so "S =" with a space is
				// not taken here.
				if (s.pE[s.zScanPosition] == 'S'
				&& s.pE[s.zScanPosition + 1] == '=')
				{
					s.zScanPosition +=2;
					// The flag is tested after the name has been consumed, so a repeated S throws
					// duplicateAttribute instead of overwriting the first value.
					if (bfS)
					{
						throw new XmlScanException(Error.duplicateAttribute, "S", s.sScannedInput);
					}
					zDIAGNOSTIC_TROUBLE_CODE_GROUP.m_S = s.ScanQuotedString();
					bfS = true;
					continue;
				}
			}
			s.ScanCase = "T";
			{
				if (s.pE[s.zScanPosition] == 'T'
				&& s.pE[s.zScanPosition + 1] == '=')
				{
					s.zScanPosition +=2;
					if (bfT)
					{
						throw new XmlScanException(Error.duplicateAttribute, "T", s.sScannedInput);
					}
					zDIAGNOSTIC_TROUBLE_CODE_GROUP.m_T = s.ScanQuotedString();
					bfT = true;
					continue;
				}
			}
			s.ScanCase = "UUID";
			{
				// Five characters must match, "UUID=", before the scan position moves by five to
				// the quoted value.
				if (s.pE[s.zScanPosition      ] == 'U'
				&& s.pE[s.zScanPosition +  1] == 'U'
				&& s.pE[s.zScanPosition +  2] == 'I'
				&& s.pE[s.zScanPosition +  3] == 'D'
				&& s.pE[s.zScanPosition +  4] == '=')
				{
					s.zScanPosition +=5;
					if (bfUUID)
					{
						throw new XmlScanException(Error.duplicateAttribute, "UUID", s.sScannedInput);
					}
					zDIAGNOSTIC_TROUBLE_CODE_GROUP.m_UUID = s.ScanQuotedString();
					bfUUID = true;
					continue;
				}
			}
			// The && binds tighter than ||, so this breaks on '>' alone or on the pair "/>".
			if (s.pE[s.zScanPosition] == '>'
			|| s.pE[s.zScanPosition] == '/' && s.pE[s.zScanPosition + 1] == '>')
			{
				break;
			}
			s.FailAttribute();
		}
		s.ScanCase = null;
		bScanEndTag = true;
		// With a plain '>', content follows and bScanEndTag stays true. Otherwise the "/>"
		// branch's ScanClosingElementSymbol result decides whether children are read.
		if (s.pE[s.zScanPosition] == '>')
		{
			s.zScanPosition ++;
		}
		else
		{
			bScanEndTag = s.ScanClosingElementSymbol();
		}
		if (bScanEndTag)
		{
			s.CommentSkip();
			s.zTreeDepth++;
			// Before each child slot, the depth is raised and zTreeDiagnosis records which child
			// is being looked for; the depth is lowered again once the slot is done.
			s.zTreeDiagnosis[s.zTreeDepth] = "SHORT-NAME";
			// As in each slot below, the whitespace argument is one more than the length of the
			// opening marker that is then skipped (here 12 against 11).
			s.ScanWhiteSpace(12);
			// The slot matches only when the first two characters fit, the subtract-and-OR of the
			// overlapping wide reads is zero, and crN(11) returns true. A single nonzero
			// difference makes the OR nonzero, so every part must equal its constant.
			if (s.pE[s.zScanPosition] == '<' && s.pE[s.zScanPosition + 1] == 'S' && (*(Int64*)(s.pE + s.zScanPosition + 1) - 23081287397408851L
				| *(Int64*)(s.pE + s.zScanPosition + 5) - 18296208496590932L
				| *(UInt32*)(s.pE + s.zScanPosition + 9) - 4522061u) == 0 && s.crN(11))
			{
				s.zScanPosition +=11;
				Boolean b;
				zDIAGNOSTIC_TROUBLE_CODE_GROUP.m_SHORT_NAME = IDENTIFIER.FromXmlLocalWork(s, out b);
				// When the child method reports content, a closing marker must follow at once. Any
				// other text there is reported through FailMultipleOccurrence with this child's
				// name.
				if (b)
				{
					s.ScanWhiteSpace(13);
					if ((*(UInt32*)(s.pE + s.zScanPosition) - 3080252u
					| *(Int64*)(s.pE + s.zScanPosition + 2) - 23081287397408851L
					| *(Int64*)(s.pE + s.zScanPosition + 6) - 18296208496590932L
					| *(UInt32*)(s.pE + s.zScanPosition + 10) - 4522061u
					) != 0) s.FailMultipleOccurrence("SHORT-NAME");
					// Skips the 12-character closing marker that was just checked, then accepts
					// '>' directly or leaves trailing text to ScanRightAngleBracket.
					s.zScanPosition +=12;
					if (s.pE[s.zScanPosition] == '>')
					{
						s.zScanPosition ++;
					}
					else
					{
						s.ScanRightAngleBracket();
					}
				}
			}
			else throw new XmlScanException(Error.mandatoryElementNotFound, "SHORT-NAME", s.sScannedInput);

			// SHORT-NAME is the only child whose absence throws (mandatoryElementNotFound). Every
			// later slot simply leaves its field null when its check fails.
			s.zTreeDepth--;
			s.CommentSkip();
			s.zTreeDepth++;
			s.zTreeDiagnosis[s.zTreeDepth] = "SHORT-NAME-FRAGMENTS";
			s.ScanWhiteSpace(22);
			// Same check pattern as SHORT-NAME, with a 21-character opening marker and a
			// 22-character closing marker.
			if (s.pE[s.zScanPosition] == '<' && s.pE[s.zScanPosition + 1] == 'S' && (*(Int64*)(s.pE + s.zScanPosition + 1) - 23081287397408851L
				| *(Int64*)(s.pE + s.zScanPosition + 5) - 18296208496590932L
				| *(Int64*)(s.pE + s.zScanPosition + 9) - 19703441647796301L
				| *(Int64*)(s.pE + s.zScanPosition + 13) - 21673878153658450L
				| *(Int64*)(s.pE + s.zScanPosition + 17) - 23362783849349189L) == 0 && s.crN(21))
			{
				s.zScanPosition +=21;
				Boolean b;
				zDIAGNOSTIC_TROUBLE_CODE_GROUP.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_TROUBLE_CODE_GROUPSHORT_NAME_FRAGMENTS.FromXmlLocalWork(s, out b);
				if (b)
				{
					s.ScanWhiteSpace(23);
					if ((*(UInt32*)(s.pE + s.zScanPosition) - 3080252u
					| *(Int64*)(s.pE + s.zScanPosition + 2) - 23081287397408851L
					| *(Int64*)(s.pE + s.zScanPosition + 6) - 18296208496590932L
					| *(Int64*)(s.pE + s.zScanPosition + 10) - 19703441647796301L
					| *(Int64*)(s.pE + s.zScanPosition + 14) - 21673878153658450L
					| *(Int64*)(s.pE + s.zScanPosition + 18) - 23362783849349189L
					) != 0) s.FailMultipleOccurrence("SHORT-NAME-FRAGMENTS");
					s.zScanPosition +=22;
					if (s.pE[s.zScanPosition] == '>')
					{
						s.zScanPosition ++;
					}
					else
					{
						s.ScanRightAngleBracket();
					}
				}
			}

			s.zTreeDepth--;
			s.CommentSkip();
			s.zTreeDepth++;
			s.zTreeDiagnosis[s.zTreeDepth] = "LONG-NAME";
			s.ScanWhiteSpace(11);
			// Here the last character is compared singly, since the marker length leaves one
			// character after the two wide reads.
			if (s.pE[s.zScanPosition] == '<' && s.pE[s.zScanPosition + 1] == 'L' && (*(Int64*)(s.pE + s.zScanPosition + 1) - 19985058359083084L
				| *(Int64*)(s.pE + s.zScanPosition + 5) - 21673852384706605L
				| s.pE[s.zScanPosition + 9] -      69) == 0 && s.crN(10))
			{
				s.zScanPosition +=10;
				Boolean b;
				zDIAGNOSTIC_TROUBLE_CODE_GROUP.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlLocalWork(s, out b);
				if (b)
				{
					s.ScanWhiteSpace(12);
					if ((*(UInt32*)(s.pE + s.zScanPosition) - 3080252u
					| *(Int64*)(s.pE + s.zScanPosition + 2) - 19985058359083084L
					| *(Int64*)(s.pE + s.zScanPosition + 6) - 21673852384706605L
					| s.pE[s.zScanPosition + 10] -      69
					) != 0) s.FailMultipleOccurrence("LONG-NAME");
					s.zScanPosition +=11;
					if (s.pE[s.zScanPosition] == '>')
					{
						s.zScanPosition ++;
					}
					else
					{
						s.ScanRightAngleBracket();
					}
				}
			}

			s.zTreeDepth--;
			s.CommentSkip();
			s.zTreeDepth++;
			s.zTreeDiagnosis[s.zTreeDepth] = "DESC";
			s.ScanWhiteSpace(6);
			// The DESC marker is short enough to be checked with one wide read after the first two
			// characters.
			if (s.pE[s.zScanPosition] == '<' && s.pE[s.zScanPosition + 1] == 'D' && *(Int64*)(s.pE + s.zScanPosition + 1) - 18859179926421572L == 0 && s.crN(5))
			{
				s.zScanPosition +=5;
				Boolean b;
				zDIAGNOSTIC_TROUBLE_CODE_GROUP.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlLocalWork(s, out b);
				if (b)
				{
					s.ScanWhiteSpace(7);
					if ((*(UInt32*)(s.pE + s.zScanPosition) - 3080252u
					| *(Int64*)(s.pE + s.zScanPosition + 2) - 18859179926421572L
					) != 0) s.FailMultipleOccurrence("DESC");
					s.zScanPosition +=6;
					if (s.pE[s.zScanPosition] == '>')
					{
						s.zScanPosition ++;
					}
					else
					{
						s.ScanRightAngleBracket();
					}
				}
			}

			s.zTreeDepth--;
			s.CommentSkip();
			s.zTreeDepth++;
			s.zTreeDiagnosis[s.zTreeDepth] = "CATEGORY";
			s.ScanWhiteSpace(10);
			if (s.pE[s.zScanPosition] == '<' && s.pE[s.zScanPosition + 1] == 'C' && (*(Int64*)(s.pE + s.zScanPosition + 1) - 19422134174548035L
				| *(Int64*)(s.pE + s.zScanPosition + 5) - 25051625119744071L) == 0 && s.crN(9))
			{
				s.zScanPosition +=9;
				Boolean b;
				zDIAGNOSTIC_TROUBLE_CODE_GROUP.m_CATEGORY = CATEGORY_STRING.FromXmlLocalWork(s, out b);
				if (b)
				{
					s.ScanWhiteSpace(11);
					if ((*(UInt32*)(s.pE + s.zScanPosition) - 3080252u
					| *(Int64*)(s.pE + s.zScanPosition + 2) - 19422134174548035L
					| *(Int64*)(s.pE + s.zScanPosition + 6) - 25051625119744071L
					) != 0) s.FailMultipleOccurrence("CATEGORY");
					s.zScanPosition +=10;
					if (s.pE[s.zScanPosition] == '>')
					{
						s.zScanPosition ++;
					}
					else
					{
						s.ScanRightAngleBracket();
					}
				}
			}

			s.zTreeDepth--;
			s.CommentSkip();
			s.zTreeDepth++;
			s.zTreeDiagnosis[s.zTreeDepth] = "ADMIN-DATA";
			s.ScanWhiteSpace(12);
			if (s.pE[s.zScanPosition] == '<' && s.pE[s.zScanPosition + 1] == 'A' && (*(Int64*)(s.pE + s.zScanPosition + 1) - 20548004016816193L
				| *(Int64*)(s.pE + s.zScanPosition + 5) - 18296165546917966L
				| *(UInt32*)(s.pE + s.zScanPosition + 9) - 4259924u) == 0 && s.crN(11))
			{
				s.zScanPosition +=11;
				Boolean b;
				zDIAGNOSTIC_TROUBLE_CODE_GROUP.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlLocalWork(s, out b);
				if (b)
				{
					s.ScanWhiteSpace(13);
					if ((*(UInt32*)(s.pE + s.zScanPosition) - 3080252u
					| *(Int64*)(s.pE + s.zScanPosition + 2) - 20548004016816193L
					| *(Int64*)(s.pE + s.zScanPosition + 6) - 18296165546917966L
					| *(UInt32*)(s.pE + s.zScanPosition + 10) - 4259924u
					) != 0) s.FailMultipleOccurrence("ADMIN-DATA");
					s.zScanPosition +=12;
					if (s.pE[s.zScanPosition] == '>')
					{
						s.zScanPosition ++;
					}
					else
					{
						s.ScanRightAngleBracket();
					}
				}
			}

			s.zTreeDepth--;
			s.CommentSkip();
			s.zTreeDepth++;
			s.zTreeDiagnosis[s.zTreeDepth] = "INTRODUCTION";
			s.ScanWhiteSpace(14);
			if (s.pE[s.zScanPosition] == '<' && s.pE[s.zScanPosition + 1] == 'I' && (*(Int64*)(s.pE + s.zScanPosition + 1) - 23081308872638537L
				| *(Int64*)(s.pE + s.zScanPosition + 5) - 18859188516290639L
				| *(Int64*)(s.pE + s.zScanPosition + 9) - 21955387490631764L) == 0 && s.crN(13))
			{
				s.zScanPosition +=13;
				Boolean b;
				zDIAGNOSTIC_TROUBLE_CODE_GROUP.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlLocalWork(s, out b);
				if (b)
				{
					s.ScanWhiteSpace(15);
					if ((*(UInt32*)(s.pE + s.zScanPosition) - 3080252u
					| *(Int64*)(s.pE + s.zScanPosition + 2) - 23081308872638537L
					| *(Int64*)(s.pE + s.zScanPosition + 6) - 18859188516290639L
					| *(Int64*)(s.pE + s.zScanPosition + 10) - 21955387490631764L
					) != 0) s.FailMultipleOccurrence("INTRODUCTION");
					s.zScanPosition +=14;
					if (s.pE[s.zScanPosition] == '>')
					{
						s.zScanPosition ++;
					}
					else
					{
						s.ScanRightAngleBracket();
					}
				}
			}

			s.zTreeDepth--;
			s.CommentSkip();
			s.zTreeDepth++;
			s.zTreeDiagnosis[s.zTreeDepth] = "ANNOTATIONS";
			s.ScanWhiteSpace(13);
			if (s.pE[s.zScanPosition] == '<' && s.pE[s.zScanPosition + 1] == 'A' && (*(Int64*)(s.pE + s.zScanPosition + 1) - 22236858172702785L
				| *(Int64*)(s.pE + s.zScanPosition + 5) - 20548034081390676L
				| *(UInt32*)(s.pE + s.zScanPosition + 9) - 5111887u
				| s.pE[s.zScanPosition + 11] -         83) == 0 && s.crN(12))
			{
				s.zScanPosition +=12;
				Boolean b;
				zDIAGNOSTIC_TROUBLE_CODE_GROUP.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlLocalWork(s, out b);
				if (b)
				{
					s.ScanWhiteSpace(14);
					if ((*(UInt32*)(s.pE + s.zScanPosition) - 3080252u
					| *(Int64*)(s.pE + s.zScanPosition + 2) - 22236858172702785L
					| *(Int64*)(s.pE + s.zScanPosition + 6) - 20548034081390676L
					| *(UInt32*)(s.pE + s.zScanPosition + 10) - 5111887u
					| s.pE[s.zScanPosition + 12] -         83
					) != 0) s.FailMultipleOccurrence("ANNOTATIONS");
					s.zScanPosition +=13;
					if (s.pE[s.zScanPosition] == '>')
					{
						s.zScanPosition ++;
					}
					else
					{
						s.ScanRightAngleBracket();
					}
				}
			}

			s.zTreeDepth--;
			s.CommentSkip();
			s.zTreeDepth++;
			s.zTreeDiagnosis[s.zTreeDepth] = "VARIATION-POINT";
			s.ScanWhiteSpace(17);
			// This is the variation point that belongs to the group itself. Its field has the same
			// name as the class's VARIATION_POINT property, which is why the parse call spells out
			// the full ValreRex.ASLL namespace.
			if (s.pE[s.zScanPosition] == '<' && s.pE[s.zScanPosition + 1] == 'V' && (*(Int64*)(s.pE + s.zScanPosition + 1) - 20548025491456086L
				| *(Int64*)(s.pE + s.zScanPosition + 5) - 22236836698259521L
				| *(Int64*)(s.pE + s.zScanPosition + 9) - 22236866760474702L
				| *(UInt32*)(s.pE + s.zScanPosition + 13) - 5111881u
				| s.pE[s.zScanPosition + 15] -         84) == 0 && s.crN(16))
			{
				s.zScanPosition +=16;
				Boolean b;
				zDIAGNOSTIC_TROUBLE_CODE_GROUP.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlLocalWork(s, out b);
				if (b)
				{
					s.ScanWhiteSpace(18);
					if ((*(UInt32*)(s.pE + s.zScanPosition) - 3080252u
					| *(Int64*)(s.pE + s.zScanPosition + 2) - 20548025491456086L
					| *(Int64*)(s.pE + s.zScanPosition + 6) - 22236836698259521L
					| *(Int64*)(s.pE + s.zScanPosition + 10) - 22236866760474702L
					| *(UInt32*)(s.pE + s.zScanPosition + 14) - 5111881u
					| s.pE[s.zScanPosition + 16] -         84
					) != 0) s.FailMultipleOccurrence("VARIATION-POINT");
					s.zScanPosition +=17;
					if (s.pE[s.zScanPosition] == '>')
					{
						s.zScanPosition ++;
					}
					else
					{
						s.ScanRightAngleBracket();
					}
				}
			}

			s.zTreeDepth--;
			s.CommentSkip();
			s.zTreeDepth++;
			s.zTreeDiagnosis[s.zTreeDepth] = "DTCS";
			s.ScanWhiteSpace(6);
			// The DTCS child is parsed by DIAGNOSTIC_TROUBLE_CODE_GROUPDTCS and stored whole, not
			// item by item.
			if (s.pE[s.zScanPosition] == '<' && s.pE[s.zScanPosition + 1] == 'D' && *(Int64*)(s.pE + s.zScanPosition + 1) - 23362710835298372L == 0 && s.crN(5))
			{
				s.zScanPosition +=5;
				Boolean b;
				zDIAGNOSTIC_TROUBLE_CODE_GROUP.m_DTCS = DIAGNOSTIC_TROUBLE_CODE_GROUPDTCS.FromXmlLocalWork(s, out b);
				if (b)
				{
					s.ScanWhiteSpace(7);
					if ((*(UInt32*)(s.pE + s.zScanPosition) - 3080252u
					| *(Int64*)(s.pE + s.zScanPosition + 2) - 23362710835298372L
					) != 0) s.FailMultipleOccurrence("DTCS");
					s.zScanPosition +=6;
					if (s.pE[s.zScanPosition] == '>')
					{
						s.zScanPosition ++;
					}
					else
					{
						s.ScanRightAngleBracket();
					}
				}
			}

			s.zTreeDepth--;
			s.CommentSkip();
			s.zTreeDepth++;
			s.zTreeDiagnosis[s.zTreeDepth] = "GROUP-NUMBER";
			s.ScanWhiteSpace(14);
			// GROUP-NUMBER is the last slot, so after it only comments are skipped before
			// returning, and the caller continues from whatever text follows.
			if (s.pE[s.zScanPosition] == '<' && s.pE[s.zScanPosition + 1] == 'G' && (*(Int64*)(s.pE + s.zScanPosition + 1) - 23925712328196167L
				| *(Int64*)(s.pE + s.zScanPosition + 5) - 23925708030804048L
				| *(Int64*)(s.pE + s.zScanPosition + 9) - 23081244447342669L) == 0 && s.crN(13))
			{
				s.zScanPosition +=13;
				Boolean b;
				zDIAGNOSTIC_TROUBLE_CODE_GROUP.m_GROUP_NUMBER = POSITIVE_INTEGER_VALUE_VARIATION_POINT.FromXmlLocalWork(s, out b);
				if (b)
				{
					s.ScanWhiteSpace(15);
					if ((*(UInt32*)(s.pE + s.zScanPosition) - 3080252u
					| *(Int64*)(s.pE + s.zScanPosition + 2) - 23925712328196167L
					| *(Int64*)(s.pE + s.zScanPosition + 6) - 23925708030804048L
					| *(Int64*)(s.pE + s.zScanPosition + 10) - 23081244447342669L
					) != 0) s.FailMultipleOccurrence("GROUP-NUMBER");
					s.zScanPosition +=14;
					if (s.pE[s.zScanPosition] == '>')
					{
						s.zScanPosition ++;
					}
					else
					{
						s.ScanRightAngleBracket();
					}
				}
			}

			s.zTreeDepth--;
			s.CommentSkip();
		}
		else
		{
			// Without content, no child slot is tried, so every child field, including SHORT-NAME,
			// stays null.
			s.CommentSkip();
		}
		// The object is returned with every field that was not matched left null.
		return zDIAGNOSTIC_TROUBLE_CODE_GROUP;
	}
}

}
