/*
 * Converts one DIAGNOSTIC-COM-CONTROL element to and from XML text. ToXml writes the start tag
 * with the optional S, T and UUID attributes, then each non-null child in a fixed order, then the
 * end tag. FromXml_A81F2CD6 reads the children back in that same order from an XmlScanner. It does
 * so by comparing raw character memory at the scanner's cursor s.i against the expected tag text.
 * Each child is parsed by its own type's FromXml_A81F2CD6 on the same scanner; that call advances
 * the shared cursor and reports through its out flag whether this method must still match the
 * child's end tag. Both public entry points call VToolbox.INSTANCE.require() before doing any
 * work.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_COM_CONTROL;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{

/// <summary>
/// m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION
/// and m_ANNOTATIONS are not declared here, so they come from ARIdentifiable; this class adds the
/// five fields below. Writing and reading both handle all of these fields in one shared element
/// order.
/// </summary>
public class DIAGNOSTIC_COM_CONTROL : ARIdentifiable
{
	/// <summary>
	/// Each field holds one optional child element, and null means the element is absent: ToXml
	/// writes nothing for a null field, and FromXml_A81F2CD6 leaves the field null when the element
	/// is not found at its position.
	/// </summary>
	protected DIAGNOSTIC_COM_CONTROLSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
	protected VARIATION_POINT	m_VARIATION_POINT;
	protected DIAGNOSTIC_COM_CONTROLACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;
	protected DIAGNOSTIC_COM_CONTROLCOM_CONTROL_CLASS_REF m_COM_CONTROL_CLASS_REF;
	protected POSITIVE_INTEGER m_CUSTOM_SUB_FUNCTION_NUMBER;

public DIAGNOSTIC_COM_CONTROLSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
	{
		get { return this.m_SHORT_NAME_FRAGMENTS; }
		set { this.m_SHORT_NAME_FRAGMENTS = value; }
	}

public VARIATION_POINT VARIATION_POINT
	{
		get { return this.m_VARIATION_POINT; }
		set { this.m_VARIATION_POINT = value; }
	}

public DIAGNOSTIC_COM_CONTROLACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
	{
		get { return this.m_ACCESS_PERMISSION_REF; }
		set { this.m_ACCESS_PERMISSION_REF = value; }
	}

public DIAGNOSTIC_COM_CONTROLCOM_CONTROL_CLASS_REF COM_CONTROL_CLASS_REF
	{
		get { return this.m_COM_CONTROL_CLASS_REF; }
		set { this.m_COM_CONTROL_CLASS_REF = value; }
	}

public POSITIVE_INTEGER CUSTOM_SUB_FUNCTION_NUMBER
	{
		get { return this.m_CUSTOM_SUB_FUNCTION_NUMBER; }
		set { this.m_CUSTOM_SUB_FUNCTION_NUMBER = value; }
	}


	/// <summary>
	/// Public writer: runs the toolbox check, writes the element through the internal method, then
	/// ends the line after the closing tag.
	/// </summary>
	public override void ToXml(XmlStreamWriter sbXml , String sTag , String sType)
	{
	global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		ToXml_A81F2CD6(sbXml , sTag , sType);
		sbXml.strCrLf();
	}

	// internal version of ToXml without calling asll_optimize_init
	internal void ToXml_A81F2CD6(XmlStreamWriter sbXml , String sTag , String sType)
	{
		// Size estimate for the start tag, passed to Reserve before writing. Each character of S,
		// T and UUID counts 8, and the rest are fixed amounts plus the tag length. Example: sTag
		// "DIAGNOSTIC-COM-CONTROL" (22 characters), S and UUID null, T "ab" gives
		// 5+22+5+0+5+16+8+0+22+12 = 95.
		int n = 5 + sTag.Length + 5 + ( m_S?.Length ?? 0) * 8 +5 + ( m_T?.Length ?? 0) * 8 +8 + ( m_UUID?.Length ?? 0) * 8 +22 + 12;
		sbXml.Reserve((uint)n);
		sbXml.strChar('<').strText(sTag);
		// xsi:type, the XML Schema instance attribute, is written only when the caller expected
		// some other type name. That way a reader that expects a different type can still recover
		// that this element is a DIAGNOSTIC-COM-CONTROL.
		if (sType != "DIAGNOSTIC-COM-CONTROL")
			sbXml.strText(" xsi:type=\"" + "DIAGNOSTIC-COM-CONTROL" + '"');
		// Attribute values go through strEscape, so quotes and markup characters in S, T or UUID
		// do not end the attribute early.
		if (this.m_S != null)
		{
			sbXml.strText(" S=\"").strEscape(this.m_S).strChar('"');
		}
		if (this.m_T != null)
		{
			sbXml.strText(" T=\"").strEscape(this.m_T).strChar('"');
		}
		if (this.m_UUID != null)
		{
			sbXml.strText(" UUID=\"").strEscape(this.m_UUID).strChar('"');
		}
		// The start tag is always closed with '>' and a line break, even when no child follows;
		// this writer never emits the self-closing '/>' form.
		sbXml.strChar('>').strCrLf();
		// Children are written in exactly the order FromXml_A81F2CD6 tests for them. Reordering
		// these blocks would make written output unreadable by the reader, because the reader
		// looks for each element only at its own position.
		if (this.m_SHORT_NAME != null)
		{
			this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
		}
		if (this.m_SHORT_NAME_FRAGMENTS != null)
		{
			this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
		}
		if (this.m_LONG_NAME != null)
		{
			this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
		}
		if (this.m_DESC != null)
		{
			this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
		}
		if (this.m_CATEGORY != null)
		{
			this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
		}
		if (this.m_ADMIN_DATA != null)
		{
			this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
		}
		if (this.m_INTRODUCTION != null)
		{
			this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
		}
		if (this.m_ANNOTATIONS != null)
		{
			this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
		}
		if (this.m_VARIATION_POINT != null)
		{
			this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
		}
		if (this.m_ACCESS_PERMISSION_REF != null)
		{
			this.m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-COM-CONTROLACCESS-PERMISSION-REF");
		}
		if (this.m_COM_CONTROL_CLASS_REF != null)
		{
			this.m_COM_CONTROL_CLASS_REF.ToXml(sbXml, "COM-CONTROL-CLASS-REF", "DIAGNOSTIC-COM-CONTROLCOM-CONTROL-CLASS-REF");
		}
		if (this.m_CUSTOM_SUB_FUNCTION_NUMBER != null)
		{
			this.m_CUSTOM_SUB_FUNCTION_NUMBER.ToXml(sbXml, "CUSTOM-SUB-FUNCTION-NUMBER", "POSITIVE-INTEGER");
		}
		// Closes the element with the same tag name that opened it, so the caller's sTag decides
		// both tags.
		sbXml.strEndTag(sTag);
	}

	/// <summary>
	/// Parses a complete XML string whose root is DIAGNOSTIC-COM-CONTROL. The out flag from the
	/// internal parser is discarded because the root has no enclosing element left to close.
	/// </summary>
	public static DIAGNOSTIC_COM_CONTROL FromXml(String sXml)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		// The using block disposes the scanner when parsing returns or throws.
		using (XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-COM-CONTROL", false))
		{
			bool bScanEndTag;
			return FromXml_A81F2CD6(s, out bScanEndTag);
		}
	}

	/** @cond DOXYGEN_EXCLUDE */

	
	internal static unsafe DIAGNOSTIC_COM_CONTROL FromXml_A81F2CD6(XmlScanner s , out bool bScanEndTag)
	{
		// Parses the attributes and children of one start tag at the scanner's cursor, building a
		// new object. bScanEndTag tells the caller whether it must still match and consume this
		// element's end tag: it is true when the start tag ended with '>' and content followed.
		// The children of this method are handled the same way through b3 to b14.
		DIAGNOSTIC_COM_CONTROL me = new DIAGNOSTIC_COM_CONTROL();
		// One flag each for S, T and UUID, so a repeated attribute throws RepetitionNotAllowed
		// instead of silently replacing the earlier value.
		bool b0 = false;
		bool b1 = false;
		bool b2 = false;

		for (;;)
		{
			// Called at the top of every pass so that each attribute test starts at the next
			// significant character.
			s.EvaluateCharactersOrHashCommentsOrTaggedItems();
			// Five characters is the longest text tested in this loop, "UUID=", so each read below
			// falls inside the reserved range.
			s.Reserve(5);
			// _Attribute is set to the candidate name before each test and cleared after the loop,
			// so the scanner holds the name of the attribute being examined.
			s._Attribute = "S";
			// Each UInt16 read covers one character, a UInt32 two and a UInt64 four. One UInt32
			// compare therefore checks the name and '=' together, and s.i then moves past both.
			if (*(UInt32*)(s.pStartTag + s.i) ==  3997779 /* S= */)
			{
				s.i += 2;
				if (b0)
					throw new XmlScanException(Error.RepetitionNotAllowed , "S" , s.StackTag);
				me.m_S = s.GetAttribute();
				b0 = true;
			}
			else
			{
				s._Attribute = "T";
				if (*(UInt32*)(s.pStartTag + s.i) ==  3997780 /* T= */)
				{
					s.i += 2;
					if (b1)
						throw new XmlScanException(Error.RepetitionNotAllowed , "T" , s.StackTag);
					me.m_T = s.GetAttribute();
					b1 = true;
				}
				else
				{
					s._Attribute = "UUID";
					// The single-character test rejects most non-matches cheaply before the wider
					// four-character compare. The '=' at offset 4 is then checked separately, so
					// longer names starting with UUID do not match.
					if (*(UInt16*)(s.pStartTag + s.i) ==  85  /* U */
						&& *(UInt64*)(s.pStartTag + s.i) == 19140611954507861 /* UUID */
						&& *(UInt16*)(s.pStartTag + s.i + 4) ==  61  /* = */)
					{
						s.i += 5;
						if (b2)
							throw new XmlScanException(Error.RepetitionNotAllowed , "UUID" , s.StackTag);
						me.m_UUID = s.GetAttribute();
						b2 = true;
					}
					else
					{
						// The loop ends only at '>' or '/>'. Any other attribute is skipped by
						// SkipAttribute and ignored, so unknown attributes do not cause an error.
						if (*(UInt16*)(s.pStartTag + s.i) == 62 /* > */
							|| (*(UInt16*)(s.pStartTag + s.i) == 47  /* / */ && *(UInt16*)(s.pStartTag + s.i + 1) ==  62  /* > */) )
							break;
						else
						s.SkipAttribute();
					}
				}
			}
		}

		// Clears the attribute name once the attribute section is over.
		s._Attribute = null;
		bScanEndTag = true;
		// A plain '>' means content follows. Otherwise SkipEndOfStartTag consumes the rest of the
		// start tag and its result decides whether children and an end tag are expected.
		if (*(UInt16*)(s.pStartTag + s.i) == 62 /* > */)
			s.i++;
		else
			bScanEndTag = s.SkipEndOfStartTag();
		// Children are parsed only when the element has content. An empty element returns with
		// every child null, and in that case no SHORT-NAME check takes place.
		if (bScanEndTag)
		{
			s.EvaluateCharactersOrHashCommentsOrTaggedItems();
			// The expected child name is pushed onto the scanner's tag stack (m_aStackTag at
			// iStackTag) before matching and popped afterwards. Every child block below follows
			// this same push, match, parse and pop pattern.
			s.iStackTag++;
			s.m_aStackTag[s.iStackTag] = "SHORT-NAME";
			// The reservation is the length of "<SHORT-NAME" (11) plus one, so CheckTail(11) can
			// look at the character after the name.
			s.Reserve(12);
			// SHORT-NAME is the only required child. If it is not the next element, TagRequired is
			// thrown with the current tag stack.
			if (*(UInt16*)(s.pStartTag + s.i) == 60  /* < */
				&& *(UInt16*)(s.pStartTag + s.i + 2) == 72  /* H */
				&& *(UInt64*)(s.pStartTag + s.i +  1) == 23081287397408851 /* SHOR */
				&& *(UInt64*)(s.pStartTag + s.i +  5) == 18296208496590932 /* T-NA */
				&& *(UInt32*)(s.pStartTag + s.i +  9) == 4522061 /* ME */
				&& s.CheckTail(11) )
			{
				// Moves the cursor past "<SHORT-NAME" so the child parser starts at its
				// attributes.
				s.i += 11;
				bool b3;
				me.m_SHORT_NAME = IDENTIFIER.FromXml_A81F2CD6(s, out b3);
				// Only when the child reported content does this method match "</SHORT-NAME"
				// itself. A self-closing child needs nothing more here.
				if (b3)
				{
					// The reservation covers "</SHORT-NAME" (12 characters) plus the following
					// character, which is tested for '>'.
					s.Reserve(13);
					// Any difference from the expected closing text is passed to HandleEndTag.
					if (*(UInt32*)(s.pStartTag + s.i) !=  3080252 /* </ */
						|| *(UInt64*)(s.pStartTag + s.i +  2) != 23081287397408851 /* SHOR */
						|| *(UInt64*)(s.pStartTag + s.i +  6) != 18296208496590932 /* T-NA */
						|| *(UInt32*)(s.pStartTag + s.i + 10) != 4522061 /* ME */)
						s.HandleEndTag("SHORT-NAME");
					// Skips the 12 characters of "</SHORT-NAME". A '>' right after is consumed
					// directly; anything else, such as whitespace before '>', goes to
					// SkipEndOfEndTag.
					s.i += 12;
					if (s.pStartTag[s.i] == 62)
						s.i++;
					else
						s.SkipEndOfEndTag();
				}
			}
			else
				throw new XmlScanException(Error.TagRequired , "SHORT-NAME" , s.StackTag);
			// Pops SHORT-NAME before the next child name is pushed, so the stack depth stays one
			// above this element.
			s.iStackTag--;
			s.EvaluateCharactersOrHashCommentsOrTaggedItems();
			s.iStackTag++;
			s.m_aStackTag[s.iStackTag] = "SHORT-NAME-FRAGMENTS";
			// Optional child: if "<SHORT-NAME-FRAGMENTS" (21 characters) is not at the cursor, the
			// field stays null and parsing moves on to LONG-NAME without an error. The reservation
			// is 22, which is the name length plus the character checked by CheckTail(21).
			s.Reserve(22);
			if (*(UInt16*)(s.pStartTag + s.i) == 60  /* < */
				&& *(UInt16*)(s.pStartTag + s.i + 2) == 72  /* H */
				&& *(UInt64*)(s.pStartTag + s.i +  1) == 23081287397408851 /* SHOR */
				&& *(UInt64*)(s.pStartTag + s.i +  5) == 18296208496590932 /* T-NA */
				&& *(UInt64*)(s.pStartTag + s.i +  9) == 19703441647796301 /* ME-F */
				&& *(UInt64*)(s.pStartTag + s.i + 13) == 21673878153658450 /* RAGM */
				&& *(UInt64*)(s.pStartTag + s.i + 17) == 23362783849349189 /* ENTS */
				&& s.CheckTail(21) )
			{
				s.i += 21;
				bool b4;
				me.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_COM_CONTROLSHORT_NAME_FRAGMENTS.FromXml_A81F2CD6(s, out b4);
				if (b4)
				{
					// Closing-tag check: 22 characters of "</SHORT-NAME-FRAGMENTS" plus one for
					// '>'. The later optional children each reserve their closing length plus one
					// in the same way.
					s.Reserve(23);
					if (*(UInt32*)(s.pStartTag + s.i) !=  3080252 /* </ */
						|| *(UInt64*)(s.pStartTag + s.i +  2) != 23081287397408851 /* SHOR */
						|| *(UInt64*)(s.pStartTag + s.i +  6) != 18296208496590932 /* T-NA */
						|| *(UInt64*)(s.pStartTag + s.i + 10) != 19703441647796301 /* ME-F */
						|| *(UInt64*)(s.pStartTag + s.i + 14) != 21673878153658450 /* RAGM */
						|| *(UInt64*)(s.pStartTag + s.i + 18) != 23362783849349189 /* ENTS */)
						s.HandleEndTag("SHORT-NAME-FRAGMENTS");
					s.i += 22;
					if (s.pStartTag[s.i] == 62)
						s.i++;
					else
						s.SkipEndOfEndTag();
				}
			}
			s.iStackTag--;
			s.EvaluateCharactersOrHashCommentsOrTaggedItems();
			s.iStackTag++;
			s.m_aStackTag[s.iStackTag] = "LONG-NAME";
			// LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS follow in that
			// order. Each is optional and each reads into a field declared on the base class.
			s.Reserve(11);
			if (*(UInt16*)(s.pStartTag + s.i) == 60  /* < */
				&& *(UInt16*)(s.pStartTag + s.i + 2) == 79  /* O */
				&& *(UInt64*)(s.pStartTag + s.i +  1) == 19985058359083084 /* LONG */
				&& *(UInt64*)(s.pStartTag + s.i +  5) == 21673852384706605 /* -NAM */
				&& *(UInt16*)(s.pStartTag + s.i + 9) == 69  /* E */
				&& s.CheckTail(10) )
			{
				s.i += 10;
				bool b5;
				me.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml_A81F2CD6(s, out b5);
				if (b5)
				{
					s.Reserve(12);
					if (*(UInt32*)(s.pStartTag + s.i) !=  3080252 /* </ */
						|| *(UInt64*)(s.pStartTag + s.i +  2) != 19985058359083084 /* LONG */
						|| *(UInt64*)(s.pStartTag + s.i +  6) != 21673852384706605 /* -NAM */
						|| *(UInt16*)(s.pStartTag + s.i + 10) != 69  /* E */)
						s.HandleEndTag("LONG-NAME");
					s.i += 11;
					if (s.pStartTag[s.i] == 62)
						s.i++;
					else
						s.SkipEndOfEndTag();
				}
			}
			s.iStackTag--;
			s.EvaluateCharactersOrHashCommentsOrTaggedItems();
			s.iStackTag++;
			s.m_aStackTag[s.iStackTag] = "DESC";
			s.Reserve(6);
			if (*(UInt16*)(s.pStartTag + s.i) == 60  /* < */
				&& *(UInt16*)(s.pStartTag + s.i + 2) == 69  /* E */
				&& *(UInt64*)(s.pStartTag + s.i +  1) == 18859179926421572 /* DESC */
				&& s.CheckTail(5) )
			{
				s.i += 5;
				bool b6;
				me.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml_A81F2CD6(s, out b6);
				if (b6)
				{
					s.Reserve(7);
					if (*(UInt32*)(s.pStartTag + s.i) !=  3080252 /* </ */
						|| *(UInt64*)(s.pStartTag + s.i +  2) != 18859179926421572 /* DESC */)
						s.HandleEndTag("DESC");
					s.i += 6;
					if (s.pStartTag[s.i] == 62)
						s.i++;
					else
						s.SkipEndOfEndTag();
				}
			}
			s.iStackTag--;
			s.EvaluateCharactersOrHashCommentsOrTaggedItems();
			s.iStackTag++;
			// CATEGORY is checked through its third character and two four-character blocks,
			// together covering all 9 characters of "<CATEGORY".
			s.m_aStackTag[s.iStackTag] = "CATEGORY";
			s.Reserve(10);
			if (*(UInt16*)(s.pStartTag + s.i) == 60  /* < */
				&& *(UInt16*)(s.pStartTag + s.i + 2) == 65  /* A */
				&& *(UInt64*)(s.pStartTag + s.i +  1) == 19422134174548035 /* CATE */
				&& *(UInt64*)(s.pStartTag + s.i +  5) == 25051625119744071 /* GORY */
				&& s.CheckTail(9) )
			{
				s.i += 9;
				bool b7;
				me.m_CATEGORY = CATEGORY_STRING.FromXml_A81F2CD6(s, out b7);
				if (b7)
				{
					s.Reserve(11);
					if (*(UInt32*)(s.pStartTag + s.i) !=  3080252 /* </ */
						|| *(UInt64*)(s.pStartTag + s.i +  2) != 19422134174548035 /* CATE */
						|| *(UInt64*)(s.pStartTag + s.i +  6) != 25051625119744071 /* GORY */)
						s.HandleEndTag("CATEGORY");
					s.i += 10;
					if (s.pStartTag[s.i] == 62)
						s.i++;
					else
						s.SkipEndOfEndTag();
				}
			}
			s.iStackTag--;
			s.EvaluateCharactersOrHashCommentsOrTaggedItems();
			s.iStackTag++;
			s.m_aStackTag[s.iStackTag] = "ADMIN-DATA";
			s.Reserve(12);
			if (*(UInt16*)(s.pStartTag + s.i) == 60  /* < */
				&& *(UInt16*)(s.pStartTag + s.i + 2) == 68  /* D */
				&& *(UInt64*)(s.pStartTag + s.i +  1) == 20548004016816193 /* ADMI */
				&& *(UInt64*)(s.pStartTag + s.i +  5) == 18296165546917966 /* N-DA */
				&& *(UInt32*)(s.pStartTag + s.i +  9) == 4259924 /* TA */
				&& s.CheckTail(11) )
			{
				s.i += 11;
				bool b8;
				// The type name is fully qualified because the field and the type share the name
				// ADMIN_DATA.
				me.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml_A81F2CD6(s, out b8);
				if (b8)
				{
					s.Reserve(13);
					if (*(UInt32*)(s.pStartTag + s.i) !=  3080252 /* </ */
						|| *(UInt64*)(s.pStartTag + s.i +  2) != 20548004016816193 /* ADMI */
						|| *(UInt64*)(s.pStartTag + s.i +  6) != 18296165546917966 /* N-DA */
						|| *(UInt32*)(s.pStartTag + s.i + 10) != 4259924 /* TA */)
						s.HandleEndTag("ADMIN-DATA");
					s.i += 12;
					if (s.pStartTag[s.i] == 62)
						s.i++;
					else
						s.SkipEndOfEndTag();
				}
			}
			s.iStackTag--;
			s.EvaluateCharactersOrHashCommentsOrTaggedItems();
			s.iStackTag++;
			s.m_aStackTag[s.iStackTag] = "INTRODUCTION";
			s.Reserve(14);
			if (*(UInt16*)(s.pStartTag + s.i) == 60  /* < */
				&& *(UInt16*)(s.pStartTag + s.i + 2) == 78  /* N */
				&& *(UInt64*)(s.pStartTag + s.i +  1) == 23081308872638537 /* INTR */
				&& *(UInt64*)(s.pStartTag + s.i +  5) == 18859188516290639 /* ODUC */
				&& *(UInt64*)(s.pStartTag + s.i +  9) == 21955387490631764 /* TION */
				&& s.CheckTail(13) )
			{
				s.i += 13;
				bool b9;
				me.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml_A81F2CD6(s, out b9);
				if (b9)
				{
					s.Reserve(15);
					if (*(UInt32*)(s.pStartTag + s.i) !=  3080252 /* </ */
						|| *(UInt64*)(s.pStartTag + s.i +  2) != 23081308872638537 /* INTR */
						|| *(UInt64*)(s.pStartTag + s.i +  6) != 18859188516290639 /* ODUC */
						|| *(UInt64*)(s.pStartTag + s.i + 10) != 21955387490631764 /* TION */)
						s.HandleEndTag("INTRODUCTION");
					s.i += 14;
					if (s.pStartTag[s.i] == 62)
						s.i++;
					else
						s.SkipEndOfEndTag();
				}
			}
			s.iStackTag--;
			s.EvaluateCharactersOrHashCommentsOrTaggedItems();
			s.iStackTag++;
			s.m_aStackTag[s.iStackTag] = "ANNOTATIONS";
			s.Reserve(13);
			if (*(UInt16*)(s.pStartTag + s.i) == 60  /* < */
				&& *(UInt16*)(s.pStartTag + s.i + 2) == 78  /* N */
				&& *(UInt64*)(s.pStartTag + s.i +  1) == 22236858172702785 /* ANNO */
				&& *(UInt64*)(s.pStartTag + s.i +  5) == 20548034081390676 /* TATI */
				&& *(UInt32*)(s.pStartTag + s.i +  9) == 5111887 /* ON */
				&& *(UInt16*)(s.pStartTag + s.i + 11) == 83  /* S */
				&& s.CheckTail(12) )
			{
				s.i += 12;
				bool b10;
				me.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml_A81F2CD6(s, out b10);
				if (b10)
				{
					s.Reserve(14);
					if (*(UInt32*)(s.pStartTag + s.i) !=  3080252 /* </ */
						|| *(UInt64*)(s.pStartTag + s.i +  2) != 22236858172702785 /* ANNO */
						|| *(UInt64*)(s.pStartTag + s.i +  6) != 20548034081390676 /* TATI */
						|| *(UInt32*)(s.pStartTag + s.i + 10) != 5111887 /* ON */
						|| *(UInt16*)(s.pStartTag + s.i + 12) != 83  /* S */)
						s.HandleEndTag("ANNOTATIONS");
					s.i += 13;
					if (s.pStartTag[s.i] == 62)
						s.i++;
					else
						s.SkipEndOfEndTag();
				}
			}
			s.iStackTag--;
			s.EvaluateCharactersOrHashCommentsOrTaggedItems();
			s.iStackTag++;
			s.m_aStackTag[s.iStackTag] = "VARIATION-POINT";
			// VARIATION-POINT is read into the field declared in this class. Its start text
			// "<VARIATION-POINT" is 16 characters, so 17 are reserved.
			s.Reserve(17);
			if (*(UInt16*)(s.pStartTag + s.i) == 60  /* < */
				&& *(UInt16*)(s.pStartTag + s.i + 2) == 65  /* A */
				&& *(UInt64*)(s.pStartTag + s.i +  1) == 20548025491456086 /* VARI */
				&& *(UInt64*)(s.pStartTag + s.i +  5) == 22236836698259521 /* ATIO */
				&& *(UInt64*)(s.pStartTag + s.i +  9) == 22236866760474702 /* N-PO */
				&& *(UInt32*)(s.pStartTag + s.i + 13) == 5111881 /* IN */
				&& *(UInt16*)(s.pStartTag + s.i + 15) == 84  /* T */
				&& s.CheckTail(16) )
			{
				s.i += 16;
				bool b11;
				me.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml_A81F2CD6(s, out b11);
				if (b11)
				{
					s.Reserve(18);
					if (*(UInt32*)(s.pStartTag + s.i) !=  3080252 /* </ */
						|| *(UInt64*)(s.pStartTag + s.i +  2) != 20548025491456086 /* VARI */
						|| *(UInt64*)(s.pStartTag + s.i +  6) != 22236836698259521 /* ATIO */
						|| *(UInt64*)(s.pStartTag + s.i + 10) != 22236866760474702 /* N-PO */
						|| *(UInt32*)(s.pStartTag + s.i + 14) != 5111881 /* IN */
						|| *(UInt16*)(s.pStartTag + s.i + 16) != 84  /* T */)
						s.HandleEndTag("VARIATION-POINT");
					s.i += 17;
					if (s.pStartTag[s.i] == 62)
						s.i++;
					else
						s.SkipEndOfEndTag();
				}
			}
			s.iStackTag--;
			s.EvaluateCharactersOrHashCommentsOrTaggedItems();
			s.iStackTag++;
			s.m_aStackTag[s.iStackTag] = "ACCESS-PERMISSION-REF";
			// ACCESS-PERMISSION-REF and COM-CONTROL-CLASS-REF have start texts of the same length,
			// 22 characters, and reserve 23 each. They are told apart by their third character and
			// the four-character blocks that follow.
			s.Reserve(23);
			if (*(UInt16*)(s.pStartTag + s.i) == 60  /* < */
				&& *(UInt16*)(s.pStartTag + s.i + 2) == 67  /* C */
				&& *(UInt64*)(s.pStartTag + s.i +  1) == 19422061160235073 /* ACCE */
				&& *(UInt64*)(s.pStartTag + s.i +  5) == 22518191415820371 /* SS-P */
				&& *(UInt64*)(s.pStartTag + s.i +  9) == 20548004017733701 /* ERMI */
				&& *(UInt64*)(s.pStartTag + s.i + 13) == 22236836698194003 /* SSIO */
				&& *(UInt64*)(s.pStartTag + s.i + 17) == 19422125583302734 /* N-RE */
				&& *(UInt16*)(s.pStartTag + s.i + 21) == 70  /* F */
				&& s.CheckTail(22) )
			{
				s.i += 22;
				bool b12;
				me.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_COM_CONTROLACCESS_PERMISSION_REF.FromXml_A81F2CD6(s, out b12);
				if (b12)
				{
					s.Reserve(24);
					if (*(UInt32*)(s.pStartTag + s.i) !=  3080252 /* </ */
						|| *(UInt64*)(s.pStartTag + s.i +  2) != 19422061160235073 /* ACCE */
						|| *(UInt64*)(s.pStartTag + s.i +  6) != 22518191415820371 /* SS-P */
						|| *(UInt64*)(s.pStartTag + s.i + 10) != 20548004017733701 /* ERMI */
						|| *(UInt64*)(s.pStartTag + s.i + 14) != 22236836698194003 /* SSIO */
						|| *(UInt64*)(s.pStartTag + s.i + 18) != 19422125583302734 /* N-RE */
						|| *(UInt16*)(s.pStartTag + s.i + 22) != 70  /* F */)
						s.HandleEndTag("ACCESS-PERMISSION-REF");
					s.i += 23;
					if (s.pStartTag[s.i] == 62)
						s.i++;
					else
						s.SkipEndOfEndTag();
				}
			}
			s.iStackTag--;
			s.EvaluateCharactersOrHashCommentsOrTaggedItems();
			s.iStackTag++;
			s.m_aStackTag[s.iStackTag] = "COM-CONTROL-CLASS-REF";
			s.Reserve(23);
			if (*(UInt16*)(s.pStartTag + s.i) == 60  /* < */
				&& *(UInt16*)(s.pStartTag + s.i + 2) == 79  /* O */
				&& *(UInt64*)(s.pStartTag + s.i +  1) == 12666704669638723 /* COM- */
				&& *(UInt64*)(s.pStartTag + s.i +  5) == 23644233056321603 /* CONT */
				&& *(UInt64*)(s.pStartTag + s.i +  9) == 12666700374671442 /* ROL- */
				&& *(UInt64*)(s.pStartTag + s.i + 13) == 23362702244839491 /* CLAS */
				&& *(UInt64*)(s.pStartTag + s.i + 17) == 19422125583302739 /* S-RE */
				&& *(UInt16*)(s.pStartTag + s.i + 21) == 70  /* F */
				&& s.CheckTail(22) )
			{
				s.i += 22;
				bool b13;
				me.m_COM_CONTROL_CLASS_REF = DIAGNOSTIC_COM_CONTROLCOM_CONTROL_CLASS_REF.FromXml_A81F2CD6(s, out b13);
				if (b13)
				{
					s.Reserve(24);
					if (*(UInt32*)(s.pStartTag + s.i) !=  3080252 /* </ */
						|| *(UInt64*)(s.pStartTag + s.i +  2) != 12666704669638723 /* COM- */
						|| *(UInt64*)(s.pStartTag + s.i +  6) != 23644233056321603 /* CONT */
						|| *(UInt64*)(s.pStartTag + s.i + 10) != 12666700374671442 /* ROL- */
						|| *(UInt64*)(s.pStartTag + s.i + 14) != 23362702244839491 /* CLAS */
						|| *(UInt64*)(s.pStartTag + s.i + 18) != 19422125583302739 /* S-RE */
						|| *(UInt16*)(s.pStartTag + s.i + 22) != 70  /* F */)
						s.HandleEndTag("COM-CONTROL-CLASS-REF");
					s.i += 23;
					if (s.pStartTag[s.i] == 62)
						s.i++;
					else
						s.SkipEndOfEndTag();
				}
			}
			s.iStackTag--;
			s.EvaluateCharactersOrHashCommentsOrTaggedItems();
			s.iStackTag++;
			s.m_aStackTag[s.iStackTag] = "CUSTOM-SUB-FUNCTION-NUMBER";
			// CUSTOM-SUB-FUNCTION-NUMBER is the last child tested and has the longest tag. Its
			// start text "<CUSTOM-SUB-FUNCTION-NUMBER" is 27 characters, so 28 are reserved.
			s.Reserve(28);
			if (*(UInt16*)(s.pStartTag + s.i) == 60  /* < */
				&& *(UInt16*)(s.pStartTag + s.i + 2) == 85  /* U */
				&& *(UInt64*)(s.pStartTag + s.i +  1) == 23644254531551299 /* CUST */
				&& *(UInt64*)(s.pStartTag + s.i +  5) == 23362616345559119 /* OM-S */
				&& *(UInt64*)(s.pStartTag + s.i +  9) == 19703441647599701 /* UB-F */
				&& *(UInt64*)(s.pStartTag + s.i + 13) == 23644185811615829 /* UNCT */
				&& *(UInt64*)(s.pStartTag + s.i + 17) == 12666708964606025 /* ION- */
				&& *(UInt64*)(s.pStartTag + s.i + 21) == 18577679180955726 /* NUMB */
				&& *(UInt32*)(s.pStartTag + s.i + 25) == 5374021 /* ER */
				&& s.CheckTail(27) )
			{
				s.i += 27;
				bool b14;
				me.m_CUSTOM_SUB_FUNCTION_NUMBER = POSITIVE_INTEGER.FromXml_A81F2CD6(s, out b14);
				if (b14)
				{
					s.Reserve(29);
					if (*(UInt32*)(s.pStartTag + s.i) !=  3080252 /* </ */
						|| *(UInt64*)(s.pStartTag + s.i +  2) != 23644254531551299 /* CUST */
						|| *(UInt64*)(s.pStartTag + s.i +  6) != 23362616345559119 /* OM-S */
						|| *(UInt64*)(s.pStartTag + s.i + 10) != 19703441647599701 /* UB-F */
						|| *(UInt64*)(s.pStartTag + s.i + 14) != 23644185811615829 /* UNCT */
						|| *(UInt64*)(s.pStartTag + s.i + 18) != 12666708964606025 /* ION- */
						|| *(UInt64*)(s.pStartTag + s.i + 22) != 18577679180955726 /* NUMB */
						|| *(UInt32*)(s.pStartTag + s.i + 26) != 5374021 /* ER */)
						s.HandleEndTag("CUSTOM-SUB-FUNCTION-NUMBER");
					s.i += 28;
					if (s.pStartTag[s.i] == 62)
						s.i++;
					else
						s.SkipEndOfEndTag();
				}
			}
			// After the last child the tag stack is back at this element's depth. The trailing
			// scan leaves the cursor where the caller expects this element's end tag.
			s.iStackTag--;
			s.EvaluateCharactersOrHashCommentsOrTaggedItems();
		}
		else
			s.EvaluateCharactersOrHashCommentsOrTaggedItems();

		// Elements that never appeared leave their fields null. The caller uses bScanEndTag to
		// decide whether to match the closing DIAGNOSTIC-COM-CONTROL tag.
		return me;
	}

	/** @endcond */
}

}
