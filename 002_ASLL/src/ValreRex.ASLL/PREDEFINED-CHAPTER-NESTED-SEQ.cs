/*
 * Writes and reads a content sequence made of three groups of mixed child elements, in a fixed
 * order: block items such as paragraphs, lists, tables, figures and notes, then topics, then
 * chapters. Each group is an untyped list, and the runtime type of each element decides which XML
 * element is written for it. ToXml walks the three lists in that order and hands each element to
 * its own type's ToXml. FromXmlInternal reads the same three groups from a character scanner in
 * the same order. It matches each start tag by comparing raw characters through pointers and
 * passes the element body to the child type's FromXmlInternal. Every child parser it calls shares
 * the scanner's buffer, its read position and its tag-name stack.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PREDEFINED_CHAPTER_NESTED_SEQ;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class PREDEFINED_CHAPTER_NESTED_SEQ
	{
		/// <summary>
		/// Block-level items of the first group, kept in document order. The parser never leaves
		/// this list empty: it stays null when no block item was read.
		/// </summary>
		protected List<object> m_Choice;
		/// <summary>
		/// Topic items of the second group (TOPIC_1 or MSR_QUERY_TOPIC_1 objects when filled by the
		/// parser). It stays null when none were read.
		/// </summary>
		protected List<object> m_Choice2;
		/// <summary>
		/// Chapter items of the third group (CHAPTER or MSR_QUERY_CHAPTER objects when filled by
		/// the parser). It stays null when none were read.
		/// </summary>
		protected List<object> m_Choice3;
		/// <summary>
		/// The getter returns the stored list itself, so changes a caller makes to it change this
		/// object. The setter accepts null, which ToXmlInternal treats as an empty group.
		/// </summary>
		public List<object> Choice
		{
			get { return m_Choice; }
			set { m_Choice = value; }
		}
		public List<object> Choice2
		{
			get { return m_Choice2; }
			set { m_Choice2 = value; }
		}
		public List<object> Choice3
		{
			get { return m_Choice3; }
			set { m_Choice3 = value; }
		}
		/// <summary>
		/// Writes a line break before and after the sequence, so the child elements begin on a new
		/// line of their own.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			sbXml.Write('\r', '\n');
			ToXmlInternal(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}
		/// <summary>
		/// Writes every block item, then every topic, then every chapter, keeping list order within
		/// each group. No enclosing element is written around them. The output order matches the
		/// order FromXmlInternal expects, so a parsed object written back keeps its grouping.
		/// </summary>
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			if (m_Choice != null)
			{

				// Each element is tested against every type in turn with an `as` cast. An element
				// of any other type, or a null entry, writes nothing and is dropped from the
				// output without an error.
				foreach (object a in m_Choice)
				{
					MSR_QUERY_P_1 aMSR_QUERY_P_1 = a as MSR_QUERY_P_1;
					if (aMSR_QUERY_P_1 != null)
					{
						// The first string is the element name written for the child. It is the
						// same name the parser matches when it reads that child back.
						aMSR_QUERY_P_1.ToXml(sbXml, "MSR-QUERY-P-1", "MSR-QUERY-P-1");
					}
					MSR_QUERY_P_2 aMSR_QUERY_P_2 = a as MSR_QUERY_P_2;
					if (aMSR_QUERY_P_2 != null)
					{
						aMSR_QUERY_P_2.ToXml(sbXml, "MSR-QUERY-P-2", "MSR-QUERY-P-2");
					}
					MULTI_LANGUAGE_PARAGRAPH aMULTI_LANGUAGE_PARAGRAPH = a as MULTI_LANGUAGE_PARAGRAPH;
					if (aMULTI_LANGUAGE_PARAGRAPH != null)
					{
						// A MULTI_LANGUAGE_PARAGRAPH is written under the element name P, the same
						// name the paragraph alternative in FromXmlInternal matches.
						aMULTI_LANGUAGE_PARAGRAPH.ToXml(sbXml, "P", "MULTI-LANGUAGE-PARAGRAPH");
					}
					MULTI_LANGUAGE_VERBATIM aMULTI_LANGUAGE_VERBATIM = a as MULTI_LANGUAGE_VERBATIM;
					if (aMULTI_LANGUAGE_VERBATIM != null)
					{
						aMULTI_LANGUAGE_VERBATIM.ToXml(sbXml, "VERBATIM", "MULTI-LANGUAGE-VERBATIM");
					}
					LIST aLIST = a as LIST;
					if (aLIST != null)
					{
						aLIST.ToXml(sbXml, "LIST", "LIST");
					}
					DEF_LIST aDEF_LIST = a as DEF_LIST;
					if (aDEF_LIST != null)
					{
						aDEF_LIST.ToXml(sbXml, "DEF-LIST", "DEF-LIST");
					}
					LABELED_LIST aLABELED_LIST = a as LABELED_LIST;
					if (aLABELED_LIST != null)
					{
						aLABELED_LIST.ToXml(sbXml, "LABELED-LIST", "LABELED-LIST");
					}
					ML_FORMULA aML_FORMULA = a as ML_FORMULA;
					if (aML_FORMULA != null)
					{
						aML_FORMULA.ToXml(sbXml, "FORMULA", "ML-FORMULA");
					}
					ML_FIGURE aML_FIGURE = a as ML_FIGURE;
					if (aML_FIGURE != null)
					{
						aML_FIGURE.ToXml(sbXml, "FIGURE", "ML-FIGURE");
					}
					NOTE aNOTE = a as NOTE;
					if (aNOTE != null)
					{
						aNOTE.ToXml(sbXml, "NOTE", "NOTE");
					}
					TRACEABLE_TEXT aTRACEABLE_TEXT = a as TRACEABLE_TEXT;
					if (aTRACEABLE_TEXT != null)
					{
						aTRACEABLE_TEXT.ToXml(sbXml, "TRACE", "TRACEABLE-TEXT");
					}
					STRUCTURED_REQ aSTRUCTURED_REQ = a as STRUCTURED_REQ;
					if (aSTRUCTURED_REQ != null)
					{
						aSTRUCTURED_REQ.ToXml(sbXml, "STRUCTURED-REQ", "STRUCTURED-REQ");
					}
					TABLE aTABLE = a as TABLE;
					if (aTABLE != null)
					{
						aTABLE.ToXml(sbXml, "TABLE", "TABLE");
					}
					TRACEABLE_TABLE aTRACEABLE_TABLE = a as TRACEABLE_TABLE;
					if (aTRACEABLE_TABLE != null)
					{
						aTRACEABLE_TABLE.ToXml(sbXml, "TRACEABLE-TABLE", "TRACEABLE-TABLE");
					}
					PRMS aPRMS = a as PRMS;
					if (aPRMS != null)
					{
						aPRMS.ToXml(sbXml, "PRMS", "PRMS");
					}
				}
			}
			// Topics are written only after the whole first group, so a topic stored in m_Choice2
			// always follows every block item in the output.
			if (m_Choice2 != null)
			{

				foreach (object a in m_Choice2)
				{
					TOPIC_1 aTOPIC_1 = a as TOPIC_1;
					if (aTOPIC_1 != null)
					{
						aTOPIC_1.ToXml(sbXml, "TOPIC-1", "TOPIC-1");
					}
					MSR_QUERY_TOPIC_1 aMSR_QUERY_TOPIC_1 = a as MSR_QUERY_TOPIC_1;
					if (aMSR_QUERY_TOPIC_1 != null)
					{
						aMSR_QUERY_TOPIC_1.ToXml(sbXml, "MSR-QUERY-TOPIC-1", "MSR-QUERY-TOPIC-1");
					}
				}
			}
			// Chapters come last, after both other groups.
			if (m_Choice3 != null)
			{

				foreach (object a in m_Choice3)
				{
					CHAPTER aCHAPTER = a as CHAPTER;
					if (aCHAPTER != null)
					{
						aCHAPTER.ToXml(sbXml, "CHAPTER", "CHAPTER");
					}
					MSR_QUERY_CHAPTER aMSR_QUERY_CHAPTER = a as MSR_QUERY_CHAPTER;
					if (aMSR_QUERY_CHAPTER != null)
					{
						aMSR_QUERY_CHAPTER.ToXml(sbXml, "MSR-QUERY-CHAPTER", "MSR-QUERY-CHAPTER");
					}
				}
			}
		}
		/// <summary>
		/// Reads the three groups from the current scanner position and returns null when no start
		/// tag of any group matched. bScanEndTag is always false here, so the caller is never asked
		/// to consume an end tag for this sequence. Whitespace is consumed even when null is
		/// returned.
		/// </summary>
		internal unsafe static PREDEFINED_CHAPTER_NESTED_SEQ FromXmlInternal(XmlStreamReader s, out bool bScanEndTag)
		{
			PREDEFINED_CHAPTER_NESTED_SEQ aPREDEFINED_CHAPTER_NESTED_SEQ = new PREDEFINED_CHAPTER_NESTED_SEQ();
			bScanEndTag = false;
			// Becomes true as soon as any alternative's start tag matches, even if the child
			// parser then yields no object. Only when it stays false does the method return null.
			bool ok = false;
			System.Exception ex = null;
			// Block-item loop: each pass tries the alternatives in a fixed order until one yields
			// an item. The loop stops at the first pass where none does.
			for (; ; )
			{
				// Leading whitespace is skipped before every attempt, so the character comparisons
				// below start at the next markup character.
				s.SkipWhiteSpace(); object aItem = null; object aChoice;
				#region MSR-QUERY-P-1
				// The tag name is pushed onto the scanner's name stack while this alternative is
				// tried. The pop after the region keeps the stack balanced whether or not the tag
				// matched.
				s.b_Stack[++s.b_StackPos] = "MSR-QUERY-P-1";
				// At least 15 characters are made available before the raw reads. After '<' and
				// 'M' are checked, three 8-byte reads at offsets 1, 5 and 9 and one char at offset
				// 13 cover the 13 name characters. Each difference from its constant is ORed
				// together, so the result is zero only when every part matches. s.Parse(14) must
				// then also return true.
				s.EnsureAvailable(15); if ((*((char*)s.p + s.posi) == '<') && (*((char*)s.p + s.posi + 1) == 'M') && (((*(long*)((char*)s.p + s.posi + 1) -
	12666726144737357) | (*(long*)((char*)s.p + s.posi + 5) -
	23081244448587857) | (*(long*)((char*)s.p + s.posi + 9) -
	12666717552312409) | (*((char*)s.p + s.posi + 13) -
	49)) == 0) && s.Parse(14))
				{
					// Advances by 14: '<' plus the 13 characters of the name. The child parser
					// starts reading at the character right after the name.
					s.posi += 14;
					ok = true;
					bool bFnScanEndTag;
					// The child parser returns the item, or null. With null, aItem stays null, so
					// the later alternatives are tried from the already advanced position, and the
					// loop ends if none of them matches.
					aChoice = MSR_QUERY_P_1.FromXmlInternal(s, out bFnScanEndTag); if (aChoice != null)
					{
						if (aItem != null)
							throw new XmlScanException(Error.MissingStartTag, "MSR-QUERY-P-1", s.s_Pos);
						aItem = aChoice;
					}
					// When the child reports that the end tag is left for its caller, this method
					// must consume the child's closing tag before the next sibling.
					if (bFnScanEndTag)
					{
						// 16 characters are requested. One 4-byte read covers the two leading
						// characters at offsets 0 and 1, three 8-byte reads cover offsets 2 to 13,
						// and one char covers offset 14. Any mismatch raises the missing end tag
						// error for this name.
						s.EnsureAvailable(16); if ((*(int*)((char*)s.p + s.posi) -
	3080252) != 0 || (*(long*)((char*)s.p + s.posi + 2) -
	12666726144737357) != 0 || (*(long*)((char*)s.p + s.posi + 6) -
	23081244448587857) != 0 || (*(long*)((char*)s.p + s.posi + 10) -
	12666717552312409) != 0 || (*((char*)s.p + s.posi + 14) -
	49) != 0)
						{
							s.ThrowMissingEndTagException("MSR-QUERY-P-1");
						}
						// Skips 15 characters, the two leading ones plus the 13-character name.
						// The next character must close the tag; anything else is reported through
						// FailChar.
						s.posi += 15; if (*((char*)s.p + s.posi) == '>')
						{
							++s.posi;
						}
						else
						{
							s.FailChar();
						}
					}
				}
				--s.b_StackPos;
				#endregion
				#region MSR-QUERY-P-2
				// Each later alternative runs only while no item has been read in this pass, so at
				// most one item is added per pass.
				if (aItem == null)
				{
					s.b_Stack[++s.b_StackPos] = "MSR-QUERY-P-2";
					s.EnsureAvailable(15); if ((*((char*)s.p + s.posi) == '<') && (*((char*)s.p + s.posi + 1) == 'M') && (((*(long*)((char*)s.p + s.posi + 1) -
		12666726144737357) | (*(long*)((char*)s.p + s.posi + 5) -
		23081244448587857) | (*(long*)((char*)s.p + s.posi + 9) -
		12666717552312409) | (*((char*)s.p + s.posi + 13) -
		50)) == 0) && s.Parse(14))
					{
						s.posi += 14;
						ok = true;
						bool bFnScanEndTag;
						aChoice = MSR_QUERY_P_2.FromXmlInternal(s, out bFnScanEndTag); if (aChoice != null)
						{
							if (aItem != null)
								throw new XmlScanException(Error.MissingStartTag, "MSR-QUERY-P-2", s.s_Pos);
							aItem = aChoice;
						}
						if (bFnScanEndTag)
						{
							s.EnsureAvailable(16); if ((*(int*)((char*)s.p + s.posi) -
	3080252) != 0 || (*(long*)((char*)s.p + s.posi + 2) -
	12666726144737357) != 0 || (*(long*)((char*)s.p + s.posi + 6) -
	23081244448587857) != 0 || (*(long*)((char*)s.p + s.posi + 10) -
	12666717552312409) != 0 || (*((char*)s.p + s.posi + 14) -
	50) != 0)
							{
								s.ThrowMissingEndTagException("MSR-QUERY-P-2");
							}
							s.posi += 15; if (*((char*)s.p + s.posi) == '>')
							{
								++s.posi;
							}
							else
							{
								s.FailChar();
							}
						}
					}
					--s.b_StackPos;
				}
				#endregion
				#region P
				if (aItem == null)
				{
					s.b_Stack[++s.b_StackPos] = "P";
					// Only '<' and 'P' are compared here, so input such as a PRMS start tag also
					// passes this check. Whether the PRMS alternative further down is ever reached
					// depends on s.Parse(2) returning false in that case, since P is tried first.
					s.EnsureAvailable(3); if ((*((char*)s.p + s.posi) == '<') && (*((char*)s.p + s.posi + 1) == 'P') && s.Parse(2))
					{
						// Advances past '<' and the one-character name.
						s.posi += 2;
						ok = true;
						bool bFnScanEndTag;
						aChoice = MULTI_LANGUAGE_PARAGRAPH.FromXmlInternal(s, out bFnScanEndTag); if (aChoice != null)
						{
							if (aItem != null)
								throw new XmlScanException(Error.MissingStartTag, "P", s.s_Pos);
							aItem = aChoice;
						}
						if (bFnScanEndTag)
						{
							// For the short name, one 4-byte read at offset 0 and a single char
							// check at offset 2 cover the whole closing prefix. Three characters
							// are then skipped before the closing character is checked.
							s.EnsureAvailable(4); if (*(int*)((char*)s.p + s.posi) !=
	3080252 || *((char*)s.p + s.posi + 2) != 'P')
							{
								s.ThrowMissingEndTagException("P");
							}
							s.posi += 3; if (*((char*)s.p + s.posi) == '>')
							{
								++s.posi;
							}
							else
							{
								s.FailChar();
							}
						}
					}
					--s.b_StackPos;
				}
				#endregion
				#region VERBATIM
				if (aItem == null)
				{
					s.b_Stack[++s.b_StackPos] = "VERBATIM";
					// The 8 name characters after '<' are covered by two 8-byte reads at offsets 1
					// and 5. Together with '<' that gives the 9 characters skipped on a match.
					s.EnsureAvailable(10); if ((*((char*)s.p + s.posi) == '<') && (*((char*)s.p + s.posi + 1) == 'V') && (((*(long*)((char*)s.p + s.posi + 1) -
		18577700654743638) | (*(long*)((char*)s.p + s.posi + 5) -
		21673886744838209)) == 0) && s.Parse(9))
					{
						s.posi += 9;
						ok = true;
						bool bFnScanEndTag;
						aChoice = MULTI_LANGUAGE_VERBATIM.FromXmlInternal(s, out bFnScanEndTag); if (aChoice != null)
						{
							if (aItem != null)
								throw new XmlScanException(Error.MissingStartTag, "VERBATIM", s.s_Pos);
							aItem = aChoice;
						}
						if (bFnScanEndTag)
						{
							s.EnsureAvailable(11); if ((*(int*)((char*)s.p + s.posi) -
	3080252) != 0 || (*(long*)((char*)s.p + s.posi + 2) -
	18577700654743638) != 0 || (*(long*)((char*)s.p + s.posi + 6) -
	21673886744838209) != 0)
							{
								s.ThrowMissingEndTagException("VERBATIM");
							}
							s.posi += 10; if (*((char*)s.p + s.posi) == '>')
							{
								++s.posi;
							}
							else
							{
								s.FailChar();
							}
						}
					}
					--s.b_StackPos;
				}
				#endregion
				#region LIST
				if (aItem == null)
				{
					s.b_Stack[++s.b_StackPos] = "LIST";
					// A single 8-byte read at offset 1 covers all four name characters, so a match
					// advances by 5.
					s.EnsureAvailable(6); if ((*((char*)s.p + s.posi) == '<') && (*((char*)s.p + s.posi + 1) == 'L') && ((*(long*)((char*)s.p + s.posi + 1) -
		23644254530764876) == 0) && s.Parse(5))
					{
						s.posi += 5;
						ok = true;
						bool bFnScanEndTag;
						aChoice = LIST.FromXmlInternal(s, out bFnScanEndTag); if (aChoice != null)
						{
							if (aItem != null)
								throw new XmlScanException(Error.MissingStartTag, "LIST", s.s_Pos);
							aItem = aChoice;
						}
						if (bFnScanEndTag)
						{
							s.EnsureAvailable(7); if ((*(int*)((char*)s.p + s.posi) -
	3080252) != 0 || (*(long*)((char*)s.p + s.posi + 2) -
	23644254530764876) != 0)
							{
								s.ThrowMissingEndTagException("LIST");
							}
							s.posi += 6; if (*((char*)s.p + s.posi) == '>')
							{
								++s.posi;
							}
							else
							{
								s.FailChar();
							}
						}
					}
					--s.b_StackPos;
				}
				#endregion
				#region DEF-LIST
				if (aItem == null)
				{
					s.b_Stack[++s.b_StackPos] = "DEF-LIST";
					// Two 8-byte reads cover the 8-character name, and the advance is 9 including
					// '<'.
					s.EnsureAvailable(10); if ((*((char*)s.p + s.posi) == '<') && (*((char*)s.p + s.posi + 1) == 'D') && (((*(long*)((char*)s.p + s.posi + 1) -
		12666674604212292) | (*(long*)((char*)s.p + s.posi + 5) -
		23644254530764876)) == 0) && s.Parse(9))
					{
						s.posi += 9;
						ok = true;
						bool bFnScanEndTag;
						aChoice = DEF_LIST.FromXmlInternal(s, out bFnScanEndTag); if (aChoice != null)
						{
							if (aItem != null)
								throw new XmlScanException(Error.MissingStartTag, "DEF-LIST", s.s_Pos);
							aItem = aChoice;
						}
						if (bFnScanEndTag)
						{
							s.EnsureAvailable(11); if ((*(int*)((char*)s.p + s.posi) -
	3080252) != 0 || (*(long*)((char*)s.p + s.posi + 2) -
	12666674604212292) != 0 || (*(long*)((char*)s.p + s.posi + 6) -
	23644254530764876) != 0)
							{
								s.ThrowMissingEndTagException("DEF-LIST");
							}
							s.posi += 10; if (*((char*)s.p + s.posi) == '>')
							{
								++s.posi;
							}
							else
							{
								s.FailChar();
							}
						}
					}
					--s.b_StackPos;
				}
				#endregion
				#region LABELED-LIST
				if (aItem == null)
				{
					s.b_Stack[++s.b_StackPos] = "LABELED-LIST";
					// Three 8-byte reads cover the 12-character name, so 13 characters are skipped
					// on a match.
					s.EnsureAvailable(14); if ((*((char*)s.p + s.posi) == '<') && (*((char*)s.p + s.posi + 1) == 'L') && (((*(long*)((char*)s.p + s.posi + 1) -
		19422056865136716) | (*(long*)((char*)s.p + s.posi + 5) -
		12666666014277708) | (*(long*)((char*)s.p + s.posi + 9) -
		23644254530764876)) == 0) && s.Parse(13))
					{
						s.posi += 13;
						ok = true;
						bool bFnScanEndTag;
						aChoice = LABELED_LIST.FromXmlInternal(s, out bFnScanEndTag); if (aChoice != null)
						{
							if (aItem != null)
								throw new XmlScanException(Error.MissingStartTag, "LABELED-LIST", s.s_Pos);
							aItem = aChoice;
						}
						if (bFnScanEndTag)
						{
							s.EnsureAvailable(15); if ((*(int*)((char*)s.p + s.posi) -
	3080252) != 0 || (*(long*)((char*)s.p + s.posi + 2) -
	19422056865136716) != 0 || (*(long*)((char*)s.p + s.posi + 6) -
	12666666014277708) != 0 || (*(long*)((char*)s.p + s.posi + 10) -
	23644254530764876) != 0)
							{
								s.ThrowMissingEndTagException("LABELED-LIST");
							}
							s.posi += 14; if (*((char*)s.p + s.posi) == '>')
							{
								++s.posi;
							}
							else
							{
								s.FailChar();
							}
						}
					}
					--s.b_StackPos;
				}
				#endregion
				#region FORMULA
				if (aItem == null)
				{
					s.b_Stack[++s.b_StackPos] = "FORMULA";
					// An 8-byte read, a 4-byte read and one char cover the 7 name characters (4 +
					// 2 + 1), giving an advance of 8.
					s.EnsureAvailable(9); if ((*((char*)s.p + s.posi) == '<') && (*((char*)s.p + s.posi + 1) == 'F') && (((*(long*)((char*)s.p + s.posi + 1) -
		21673925399216198) | (*(int*)((char*)s.p + s.posi + 5) -
		4980821) | (*((char*)s.p + s.posi + 7) -
		65)) == 0) && s.Parse(8))
					{
						s.posi += 8;
						ok = true;
						bool bFnScanEndTag;
						aChoice = ML_FORMULA.FromXmlInternal(s, out bFnScanEndTag); if (aChoice != null)
						{
							if (aItem != null)
								throw new XmlScanException(Error.MissingStartTag, "FORMULA", s.s_Pos);
							aItem = aChoice;
						}
						if (bFnScanEndTag)
						{
							s.EnsureAvailable(10); if ((*(int*)((char*)s.p + s.posi) -
	3080252) != 0 || (*(long*)((char*)s.p + s.posi + 2) -
	21673925399216198) != 0 || (*(int*)((char*)s.p + s.posi + 6) -
	4980821) != 0 || (*((char*)s.p + s.posi + 8) -
	65) != 0)
							{
								s.ThrowMissingEndTagException("FORMULA");
							}
							s.posi += 9; if (*((char*)s.p + s.posi) == '>')
							{
								++s.posi;
							}
							else
							{
								s.FailChar();
							}
						}
					}
					--s.b_StackPos;
				}
				#endregion
				#region FIGURE
				if (aItem == null)
				{
					s.b_Stack[++s.b_StackPos] = "FIGURE";
					// An 8-byte read plus a 4-byte read cover the 6 name characters, giving an
					// advance of 7.
					s.EnsureAvailable(8); if ((*((char*)s.p + s.posi) == '<') && (*((char*)s.p + s.posi + 1) == 'F') && (((*(long*)((char*)s.p + s.posi + 1) -
		23925677967867974) | (*(int*)((char*)s.p + s.posi + 5) -
		4522066)) == 0) && s.Parse(7))
					{
						s.posi += 7;
						ok = true;
						bool bFnScanEndTag;
						aChoice = ML_FIGURE.FromXmlInternal(s, out bFnScanEndTag); if (aChoice != null)
						{
							if (aItem != null)
								throw new XmlScanException(Error.MissingStartTag, "FIGURE", s.s_Pos);
							aItem = aChoice;
						}
						if (bFnScanEndTag)
						{
							s.EnsureAvailable(9); if ((*(int*)((char*)s.p + s.posi) -
	3080252) != 0 || (*(long*)((char*)s.p + s.posi + 2) -
	23925677967867974) != 0 || (*(int*)((char*)s.p + s.posi + 6) -
	4522066) != 0)
							{
								s.ThrowMissingEndTagException("FIGURE");
							}
							s.posi += 8; if (*((char*)s.p + s.posi) == '>')
							{
								++s.posi;
							}
							else
							{
								s.FailChar();
							}
						}
					}
					--s.b_StackPos;
				}
				#endregion
				#region NOTE
				if (aItem == null)
				{
					s.b_Stack[++s.b_StackPos] = "NOTE";
					s.EnsureAvailable(6); if ((*((char*)s.p + s.posi) == '<') && (*((char*)s.p + s.posi + 1) == 'N') && ((*(long*)((char*)s.p + s.posi + 1) -
		19422134175465550) == 0) && s.Parse(5))
					{
						s.posi += 5;
						ok = true;
						bool bFnScanEndTag;
						aChoice = NOTE.FromXmlInternal(s, out bFnScanEndTag); if (aChoice != null)
						{
							if (aItem != null)
								throw new XmlScanException(Error.MissingStartTag, "NOTE", s.s_Pos);
							aItem = aChoice;
						}
						if (bFnScanEndTag)
						{
							s.EnsureAvailable(7); if ((*(int*)((char*)s.p + s.posi) -
	3080252) != 0 || (*(long*)((char*)s.p + s.posi + 2) -
	19422134175465550) != 0)
							{
								s.ThrowMissingEndTagException("NOTE");
							}
							s.posi += 6; if (*((char*)s.p + s.posi) == '>')
							{
								++s.posi;
							}
							else
							{
								s.FailChar();
							}
						}
					}
					--s.b_StackPos;
				}
				#endregion
				#region TRACE
				if (aItem == null)
				{
					s.b_Stack[++s.b_StackPos] = "TRACE";
					// The name list shows that TRACEABLE-TABLE begins with TRACE, so a
					// TRACEABLE-TABLE start tag also passes this comparison. Because TRACE is
					// tried first, reaching the TRACEABLE-TABLE alternative depends on s.Parse(6)
					// rejecting it here.
					s.EnsureAvailable(7); if ((*((char*)s.p + s.posi) == '<') && (*((char*)s.p + s.posi + 1) == 'T') && (((*(long*)((char*)s.p + s.posi + 1) -
		18859102617862228) | (*((char*)s.p + s.posi + 5) -
		69)) == 0) && s.Parse(6))
					{
						s.posi += 6;
						ok = true;
						bool bFnScanEndTag;
						aChoice = TRACEABLE_TEXT.FromXmlInternal(s, out bFnScanEndTag); if (aChoice != null)
						{
							if (aItem != null)
								throw new XmlScanException(Error.MissingStartTag, "TRACE", s.s_Pos);
							aItem = aChoice;
						}
						if (bFnScanEndTag)
						{
							s.EnsureAvailable(8); if ((*(int*)((char*)s.p + s.posi) -
	3080252) != 0 || (*(long*)((char*)s.p + s.posi + 2) -
	18859102617862228) != 0 || (*((char*)s.p + s.posi + 6) -
	69) != 0)
							{
								s.ThrowMissingEndTagException("TRACE");
							}
							s.posi += 7; if (*((char*)s.p + s.posi) == '>')
							{
								++s.posi;
							}
							else
							{
								s.FailChar();
							}
						}
					}
					--s.b_StackPos;
				}
				#endregion
				#region STRUCTURED-REQ
				if (aItem == null)
				{
					s.b_Stack[++s.b_StackPos] = "STRUCTURED-REQ";
					// Three 8-byte reads and one 4-byte read cover the 14-character name (12 + 2),
					// giving an advance of 15.
					s.EnsureAvailable(16); if ((*((char*)s.p + s.posi) == '<') && (*((char*)s.p + s.posi + 1) == 'S') && (((*(long*)((char*)s.p + s.posi + 1) -
		23925725213229139) | (*(long*)((char*)s.p + s.posi + 5) -
		23081313167999043) | (*(long*)((char*)s.p + s.posi + 9) -
		23081141368258629) | (*(int*)((char*)s.p + s.posi + 13) -
		5308485)) == 0) && s.Parse(15))
					{
						s.posi += 15;
						ok = true;
						bool bFnScanEndTag;
						aChoice = STRUCTURED_REQ.FromXmlInternal(s, out bFnScanEndTag); if (aChoice != null)
						{
							if (aItem != null)
								throw new XmlScanException(Error.MissingStartTag, "STRUCTURED-REQ", s.s_Pos);
							aItem = aChoice;
						}
						if (bFnScanEndTag)
						{
							s.EnsureAvailable(17); if ((*(int*)((char*)s.p + s.posi) -
	3080252) != 0 || (*(long*)((char*)s.p + s.posi + 2) -
	23925725213229139) != 0 || (*(long*)((char*)s.p + s.posi + 6) -
	23081313167999043) != 0 || (*(long*)((char*)s.p + s.posi + 10) -
	23081141368258629) != 0 || (*(int*)((char*)s.p + s.posi + 14) -
	5308485) != 0)
							{
								s.ThrowMissingEndTagException("STRUCTURED-REQ");
							}
							s.posi += 16; if (*((char*)s.p + s.posi) == '>')
							{
								++s.posi;
							}
							else
							{
								s.FailChar();
							}
						}
					}
					--s.b_StackPos;
				}
				#endregion
				#region TABLE
				if (aItem == null)
				{
					s.b_Stack[++s.b_StackPos] = "TABLE";
					s.EnsureAvailable(7); if ((*((char*)s.p + s.posi) == '<') && (*((char*)s.p + s.posi + 1) == 'T') && (((*(long*)((char*)s.p + s.posi + 1) -
		21392381702111316) | (*((char*)s.p + s.posi + 5) -
		69)) == 0) && s.Parse(6))
					{
						s.posi += 6;
						ok = true;
						bool bFnScanEndTag;
						aChoice = TABLE.FromXmlInternal(s, out bFnScanEndTag); if (aChoice != null)
						{
							if (aItem != null)
								throw new XmlScanException(Error.MissingStartTag, "TABLE", s.s_Pos);
							aItem = aChoice;
						}
						if (bFnScanEndTag)
						{
							s.EnsureAvailable(8); if ((*(int*)((char*)s.p + s.posi) -
	3080252) != 0 || (*(long*)((char*)s.p + s.posi + 2) -
	21392381702111316) != 0 || (*((char*)s.p + s.posi + 6) -
	69) != 0)
							{
								s.ThrowMissingEndTagException("TABLE");
							}
							s.posi += 7; if (*((char*)s.p + s.posi) == '>')
							{
								++s.posi;
							}
							else
							{
								s.FailChar();
							}
						}
					}
					--s.b_StackPos;
				}
				#endregion
				#region TRACEABLE-TABLE
				if (aItem == null)
				{
					s.b_Stack[++s.b_StackPos] = "TRACEABLE-TABLE";
					// Three 8-byte reads, a 4-byte read and one char cover the 15-character name
					// (12 + 2 + 1), giving an advance of 16.
					s.EnsureAvailable(17); if ((*((char*)s.p + s.posi) == '<') && (*((char*)s.p + s.posi + 1) == 'T') && (((*(long*)((char*)s.p + s.posi + 1) -
		18859102617862228) | (*(long*)((char*)s.p + s.posi + 5) -
		21392381702111301) | (*(long*)((char*)s.p + s.posi + 9) -
		18296234266394693) | (*(int*)((char*)s.p + s.posi + 13) -
		4980802) | (*((char*)s.p + s.posi + 15) -
		69)) == 0) && s.Parse(16))
					{
						s.posi += 16;
						ok = true;
						bool bFnScanEndTag;
						aChoice = TRACEABLE_TABLE.FromXmlInternal(s, out bFnScanEndTag); if (aChoice != null)
						{
							if (aItem != null)
								throw new XmlScanException(Error.MissingStartTag, "TRACEABLE-TABLE", s.s_Pos);
							aItem = aChoice;
						}
						if (bFnScanEndTag)
						{
							s.EnsureAvailable(18); if ((*(int*)((char*)s.p + s.posi) -
	3080252) != 0 || (*(long*)((char*)s.p + s.posi + 2) -
	18859102617862228) != 0 || (*(long*)((char*)s.p + s.posi + 6) -
	21392381702111301) != 0 || (*(long*)((char*)s.p + s.posi + 10) -
	18296234266394693) != 0 || (*(int*)((char*)s.p + s.posi + 14) -
	4980802) != 0 || (*((char*)s.p + s.posi + 16) -
	69) != 0)
							{
								s.ThrowMissingEndTagException("TRACEABLE-TABLE");
							}
							s.posi += 17; if (*((char*)s.p + s.posi) == '>')
							{
								++s.posi;
							}
							else
							{
								s.FailChar();
							}
						}
					}
					--s.b_StackPos;
				}
				#endregion
				#region PRMS
				if (aItem == null)
				{
					s.b_Stack[++s.b_StackPos] = "PRMS";
					// One 8-byte read covers the four name characters. This alternative runs only
					// when the earlier P alternative did not produce an item.
					s.EnsureAvailable(6); if ((*((char*)s.p + s.posi) == '<') && (*((char*)s.p + s.posi + 1) == 'P') && ((*(long*)((char*)s.p + s.posi + 1) -
		23362753784840272) == 0) && s.Parse(5))
					{
						s.posi += 5;
						ok = true;
						bool bFnScanEndTag;
						aChoice = PRMS.FromXmlInternal(s, out bFnScanEndTag); if (aChoice != null)
						{
							if (aItem != null)
								throw new XmlScanException(Error.MissingStartTag, "PRMS", s.s_Pos);
							aItem = aChoice;
						}
						if (bFnScanEndTag)
						{
							s.EnsureAvailable(7); if ((*(int*)((char*)s.p + s.posi) -
	3080252) != 0 || (*(long*)((char*)s.p + s.posi + 2) -
	23362753784840272) != 0)
							{
								s.ThrowMissingEndTagException("PRMS");
							}
							s.posi += 6; if (*((char*)s.p + s.posi) == '>')
							{
								++s.posi;
							}
							else
							{
								s.FailChar();
							}
						}
					}
					--s.b_StackPos;
				}
				#endregion
				// The first group ends at the first pass where no alternative produced an item.
				// That covers both no matching start tag and a matched tag whose child parser
				// returned null.
				if (aItem == null)
					break;
				// The list is created only when the first item arrives, so a sequence without
				// block items keeps m_Choice null.
				if (aPREDEFINED_CHAPTER_NESTED_SEQ.m_Choice == null)
					aPREDEFINED_CHAPTER_NESTED_SEQ.m_Choice = new List<object>();
				aPREDEFINED_CHAPTER_NESTED_SEQ.m_Choice.Add(aItem);
			}
			// Shrinks the list's capacity to its item count once no more items will be added.
			if (aPREDEFINED_CHAPTER_NESTED_SEQ.m_Choice != null)
				aPREDEFINED_CHAPTER_NESTED_SEQ.m_Choice.TrimExcess();
			// Topic loop: it runs only after the block-item loop has ended and never goes back to
			// it. A block item that follows a topic is therefore not read by this method and is
			// left at the scanner position for the caller.
			for (; ; )
			{
				s.SkipWhiteSpace(); object aItem = null; object aChoice;
				#region TOPIC-1
				s.b_Stack[++s.b_StackPos] = "TOPIC-1";
				// An 8-byte read, a 4-byte read and one char cover the 7-character name, so a
				// match advances by 8.
				s.EnsureAvailable(9); if ((*((char*)s.p + s.posi) == '<') && (*((char*)s.p + s.posi + 1) == 'T') && (((*(long*)((char*)s.p + s.posi + 1) -
		20548016902438996) | (*(int*)((char*)s.p + s.posi + 5) -
		2949187) | (*((char*)s.p + s.posi + 7) -
		49)) == 0) && s.Parse(8))
				{
					s.posi += 8;
					ok = true;
					bool bFnScanEndTag;
					aChoice = TOPIC_1.FromXmlInternal(s, out bFnScanEndTag); if (aChoice != null)
					{
						if (aItem != null)
							throw new XmlScanException(Error.MissingStartTag, "TOPIC-1", s.s_Pos);
						aItem = aChoice;
					}
					if (bFnScanEndTag)
					{
						s.EnsureAvailable(10); if ((*(int*)((char*)s.p + s.posi) -
	3080252) != 0 || (*(long*)((char*)s.p + s.posi + 2) -
	20548016902438996) != 0 || (*(int*)((char*)s.p + s.posi + 6) -
	2949187) != 0 || (*((char*)s.p + s.posi + 8) -
	49) != 0)
						{
							s.ThrowMissingEndTagException("TOPIC-1");
						}
						s.posi += 9; if (*((char*)s.p + s.posi) == '>')
						{
							++s.posi;
						}
						else
						{
							s.FailChar();
						}
					}
				}
				--s.b_StackPos;
				#endregion
				#region MSR-QUERY-TOPIC-1
				if (aItem == null)
				{
					s.b_Stack[++s.b_StackPos] = "MSR-QUERY-TOPIC-1";
					// Four 8-byte reads and one char cover the 17-character name (16 + 1). 19
					// characters are requested and the match advances by 18.
					s.EnsureAvailable(19); if ((*((char*)s.p + s.posi) == '<') && (*((char*)s.p + s.posi + 1) == 'M') && (((*(long*)((char*)s.p + s.posi + 1) -
		12666726144737357) | (*(long*)((char*)s.p + s.posi + 5) -
		23081244448587857) | (*(long*)((char*)s.p + s.posi + 9) -
		22236883940343897) | (*(long*)((char*)s.p + s.posi + 13) -
		12666661719572560) | (*((char*)s.p + s.posi + 17) -
		49)) == 0) && s.Parse(18))
					{
						s.posi += 18;
						ok = true;
						bool bFnScanEndTag;
						aChoice = MSR_QUERY_TOPIC_1.FromXmlInternal(s, out bFnScanEndTag); if (aChoice != null)
						{
							if (aItem != null)
								throw new XmlScanException(Error.MissingStartTag, "MSR-QUERY-TOPIC-1", s.s_Pos);
							aItem = aChoice;
						}
						if (bFnScanEndTag)
						{
							// The closing check reads 19 characters from offset 0 to 18, and the
							// skip of 19 then leaves the closing character at offset 19. That is
							// why 20 characters are requested.
							s.EnsureAvailable(20); if ((*(int*)((char*)s.p + s.posi) -
	3080252) != 0 || (*(long*)((char*)s.p + s.posi + 2) -
	12666726144737357) != 0 || (*(long*)((char*)s.p + s.posi + 6) -
	23081244448587857) != 0 || (*(long*)((char*)s.p + s.posi + 10) -
	22236883940343897) != 0 || (*(long*)((char*)s.p + s.posi + 14) -
	12666661719572560) != 0 || (*((char*)s.p + s.posi + 18) -
	49) != 0)
							{
								s.ThrowMissingEndTagException("MSR-QUERY-TOPIC-1");
							}
							s.posi += 19; if (*((char*)s.p + s.posi) == '>')
							{
								++s.posi;
							}
							else
							{
								s.FailChar();
							}
						}
					}
					--s.b_StackPos;
				}
				#endregion
				// The topic group ends at the first pass that yields no item, under the same rules
				// as the block-item loop.
				if (aItem == null)
					break;
				// Created on first use, so m_Choice2 stays null when no topic is present.
				if (aPREDEFINED_CHAPTER_NESTED_SEQ.m_Choice2 == null)
					aPREDEFINED_CHAPTER_NESTED_SEQ.m_Choice2 = new List<object>();
				aPREDEFINED_CHAPTER_NESTED_SEQ.m_Choice2.Add(aItem);
			}
			if (aPREDEFINED_CHAPTER_NESTED_SEQ.m_Choice2 != null)
				aPREDEFINED_CHAPTER_NESTED_SEQ.m_Choice2.TrimExcess();
			// Chapter loop, the last group. Anything after the chapters that matches none of its
			// alternatives ends the method.
			for (; ; )
			{
				s.SkipWhiteSpace(); object aItem = null; object aChoice;
				#region CHAPTER
				s.b_Stack[++s.b_StackPos] = "CHAPTER";
				// An 8-byte read, a 4-byte read and one char cover the 7-character name, giving an
				// advance of 8.
				s.EnsureAvailable(9); if ((*((char*)s.p + s.posi) == '<') && (*((char*)s.p + s.posi + 1) == 'C') && (((*(long*)((char*)s.p + s.posi + 1) -
		22518277314445379) | (*(int*)((char*)s.p + s.posi + 5) -
		4522068) | (*((char*)s.p + s.posi + 7) -
		82)) == 0) && s.Parse(8))
				{
					s.posi += 8;
					ok = true;
					bool bFnScanEndTag;
					aChoice = CHAPTER.FromXmlInternal(s, out bFnScanEndTag); if (aChoice != null)
					{
						if (aItem != null)
							throw new XmlScanException(Error.MissingStartTag, "CHAPTER", s.s_Pos);
						aItem = aChoice;
					}
					if (bFnScanEndTag)
					{
						s.EnsureAvailable(10); if ((*(int*)((char*)s.p + s.posi) -
	3080252) != 0 || (*(long*)((char*)s.p + s.posi + 2) -
	22518277314445379) != 0 || (*(int*)((char*)s.p + s.posi + 6) -
	4522068) != 0 || (*((char*)s.p + s.posi + 8) -
	82) != 0)
						{
							s.ThrowMissingEndTagException("CHAPTER");
						}
						s.posi += 9; if (*((char*)s.p + s.posi) == '>')
						{
							++s.posi;
						}
						else
						{
							s.FailChar();
						}
					}
				}
				--s.b_StackPos;
				#endregion
				#region MSR-QUERY-CHAPTER
				if (aItem == null)
				{
					s.b_Stack[++s.b_StackPos] = "MSR-QUERY-CHAPTER";
					// This shares the first two 8-byte comparisons with the other MSR-QUERY
					// alternatives. The third and fourth reads and the last char tell the chapter
					// variant apart, and a match advances by 18.
					s.EnsureAvailable(19); if ((*((char*)s.p + s.posi) == '<') && (*((char*)s.p + s.posi + 1) == 'M') && (((*(long*)((char*)s.p + s.posi + 1) -
		12666726144737357) | (*(long*)((char*)s.p + s.posi + 5) -
		23081244448587857) | (*(long*)((char*)s.p + s.posi + 9) -
		20266486088925273) | (*(long*)((char*)s.p + s.posi + 13) -
		19422134175531073) | (*((char*)s.p + s.posi + 17) -
		82)) == 0) && s.Parse(18))
					{
						s.posi += 18;
						ok = true;
						bool bFnScanEndTag;
						aChoice = MSR_QUERY_CHAPTER.FromXmlInternal(s, out bFnScanEndTag); if (aChoice != null)
						{
							if (aItem != null)
								throw new XmlScanException(Error.MissingStartTag, "MSR-QUERY-CHAPTER", s.s_Pos);
							aItem = aChoice;
						}
						if (bFnScanEndTag)
						{
							s.EnsureAvailable(20); if ((*(int*)((char*)s.p + s.posi) -
	3080252) != 0 || (*(long*)((char*)s.p + s.posi + 2) -
	12666726144737357) != 0 || (*(long*)((char*)s.p + s.posi + 6) -
	23081244448587857) != 0 || (*(long*)((char*)s.p + s.posi + 10) -
	20266486088925273) != 0 || (*(long*)((char*)s.p + s.posi + 14) -
	19422134175531073) != 0 || (*((char*)s.p + s.posi + 18) -
	82) != 0)
							{
								s.ThrowMissingEndTagException("MSR-QUERY-CHAPTER");
							}
							s.posi += 19; if (*((char*)s.p + s.posi) == '>')
							{
								++s.posi;
							}
							else
							{
								s.FailChar();
							}
						}
					}
					--s.b_StackPos;
				}
				#endregion
				if (aItem == null)
					break;
				// Created on first use, so m_Choice3 stays null when no chapter is present.
				if (aPREDEFINED_CHAPTER_NESTED_SEQ.m_Choice3 == null)
					aPREDEFINED_CHAPTER_NESTED_SEQ.m_Choice3 = new List<object>();
				aPREDEFINED_CHAPTER_NESTED_SEQ.m_Choice3.Add(aItem);
			}
			if (aPREDEFINED_CHAPTER_NESTED_SEQ.m_Choice3 != null)
				aPREDEFINED_CHAPTER_NESTED_SEQ.m_Choice3.TrimExcess();
			// Whitespace after the last group is consumed before returning, including on the null
			// path below.
			s.SkipWhiteSpace();
			// No start tag matched in any of the three groups, so the sequence is reported as
			// absent.
			if (!ok)
				return null;
			if (ex != null)
				throw ex;
			// The result may hold only some of the three lists; every group that had no items
			// stays null.
			return aPREDEFINED_CHAPTER_NESTED_SEQ;
		}
	}
}
