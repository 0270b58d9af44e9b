/*
 * Reads and writes one FM-FEATURE XML element for the FM_FEATURE class, which adds feature-model
 * children to the S, T, UUID, SHORT-NAME and other identity fields it inherits from
 * ARIdentifiable. ToXml0 writes the start tag with its attributes, then each non-null child in a
 * fixed order, and ToXml adds a line break after it. FromXml wraps a string in a scanner and hands
 * it to FromXml0. FromXml0 scans the attributes, then visits the children in that same fixed
 * order, passing each to its type's own FromXml0 and checking the matching closing tag itself.
 * Writing and parsing share one child order, so a change to either must be mirrored in the other.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FM_FEATURE;
#region Using Directives
using ValreRex.Xml.Helper;

using System;
#endregion

namespace ValreRex.ASLL
{
	#region FM_FEATURE
	///<summary>
	///<p>An FM feature is described by a FM-FEATURE element and can have the following sub-elements as children:</p>
	///<ul class="CompactListSpacing">
	///<li><p>SHORT-NAME</p>
	///</li>
	///<li><p>SHORT-NAME-FRAGMENTS</p>
	///</li>
	///<li><p>LONG-NAME</p>
	///</li>
	///<li><p>DESC</p>
	///</li>
	///<li><p>CATEGORY</p>
	///</li>
	///<li><p>ADMIN-DATA</p>
	///</li>
	///<li><p>INTRODUCTION</p>
	///</li>
	///<li><p>ANNOTATIONS</p>
	///</li>
	///</ul>
	///<p><div class="figure">
	///  <h6>Additional FM-FEATURE elements</h6></p>
	///<ul class="CompactListSpacing">
	///<li><p>VARIATION-POINT (optional)</p>
	///</li>
	///<li><p>ATTRIBUTE-DEFS (optional)</p>
	///</li>
	///<li><p>DECOMPOSITIONS (optional)</p>
	///</li>
	///<li><p>MAXIMUM-INTENDED-BINDING-TIME (optional)</p>
	///</li>
	///<li><p>MINIMUM-INTENDED-BINDING-TIME (optional)</p>
	///</li>
	///<li><p>RELATIONS (optional)</p>
	///</li>
	///<li><p>RESTRICTIONS (optional)</p>
	///</li>
	///</ul>
	///<p></div></p>
	///<p>The additional elements of an FM feature are described below:</p>
	///<dl class="GlossaryList">
	///<dt>VARIATION-POINT</dt>
	///<dd>The variation point describes the property of the FM feature from the language specific viewpoint (e.g. variation points for C-code)</dd>
	///<dt>ATTRIBUTE-DEFS</dt>
	///<dd>A reference to all constraint definitions that are responsible for the consistency of this feature</dd>
	///<dt>DECOMPOSITIONS</dt>
	///<dd>A reference to all feature decompositions that fix the relation of this feature and its children at one specific level</dd>
	///<dt>MAXIMUM-INTENDED-BINDING-TIME</dt>
	///<dd>Points to the latest point in time, the variation point is intended to be bound.</dd>
	///<dt>MINIMUM-INTENDED-BINDING-TIME</dt>
	///<dd>Points to the earliest point in time, the variation point is intended to be bound.</dd>
	///<dt>RELATIONS</dt>
	///<dd>A reference to all feature relations that affect this feature</dd>
	///<dt>RESTRICTIONS</dt>
	///<dd>A reference to all feature restrictions that restrict the selection of this feature.</dd>
	///</dl>
	///</summary>
	public class FM_FEATURE : ARIdentifiable
	{
		#region Members

		///<summary>
		///Contains the short name fragments of this feature
		///</summary>
		protected FM_FEATURESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		
		///<summary>
		///References the variation point of this feature
		///</summary>
		protected VARIATION_POINT m_VARIATION_POINT;
		
		///<summary>
		///Contains constraint definitions that limit the selectability of this feature 
		///</summary>
		protected FM_FEATUREATTRIBUTE_DEFS m_ATTRIBUTE_DEFS;
		
		///<summary>
		///References feature decompositions
		///</summary>
		protected FM_FEATUREDECOMPOSITIONS m_DECOMPOSITIONS;
		
		///<summary>
		///Points to the latest point in time, the variation point is intended to be bound.
		///</summary>
		protected BINDING_TIME_ENUM m_MAXIMUM_INTENDED_BINDING_TIME;
		
		///<summary>
		///Points to the earliest point in time, the variation point is intended to be bound.
		///</summary>
		protected BINDING_TIME_ENUM m_MINIMUM_INTENDED_BINDING_TIME;
		
		///<summary>
		///References feature relations
		///</summary>
		protected FM_FEATURERELATIONS m_RELATIONS;
		
		///<summary>
		///References feature restrictions 
		///</summary>
		protected FM_FEATURERESTRICTIONS m_RESTRICTIONS;
		#endregion
		
		#region Properties
		///<summary>
		///Contains the short name fragments of this feature
		///</summary>
		public FM_FEATURESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			// The properties only read and write the backing fields, with no checks. Setting any
			// of them to null makes ToXml0 leave out that child element entirely.
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		
		///<summary>
		///References the variation point of this feature
		///</summary>
		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		///<summary>
		///Contains constraint definitions that limit the selectability of this feature 
		///</summary>
		public FM_FEATUREATTRIBUTE_DEFS ATTRIBUTE_DEFS
		{
			get { return m_ATTRIBUTE_DEFS; }
			set { m_ATTRIBUTE_DEFS = value; }
		}

		///<summary>
		///References feature decompositions
		///</summary>
		public FM_FEATUREDECOMPOSITIONS DECOMPOSITIONS
		{
			get { return m_DECOMPOSITIONS; }
			set { m_DECOMPOSITIONS = value; }
		}

		///<summary>
		///Points to the latest point in time, the variation point is intended to be bound.
		///</summary>
		public BINDING_TIME_ENUM MAXIMUM_INTENDED_BINDING_TIME
		{
			get { return m_MAXIMUM_INTENDED_BINDING_TIME; }
			set { m_MAXIMUM_INTENDED_BINDING_TIME = value; }
		}

		///<summary>
		///Points to the earliest point in time, the variation point is intended to be bound.
		///</summary>
		public BINDING_TIME_ENUM MINIMUM_INTENDED_BINDING_TIME
		{
			get { return m_MINIMUM_INTENDED_BINDING_TIME; }
			set { m_MINIMUM_INTENDED_BINDING_TIME = value; }
		}

		///<summary>
		///References feature relations
		///</summary>
		public FM_FEATURERELATIONS RELATIONS
		{
			get { return m_RELATIONS; }
			set { m_RELATIONS = value; }
		}

		///<summary>
		///References feature restrictions 
		///</summary>
		public FM_FEATURERESTRICTIONS RESTRICTIONS
		{
			get { return m_RESTRICTIONS; }
			set { m_RESTRICTIONS = value; }
		}

		#endregion
		
		/// <summary>
		/// Writes the element through ToXml0 and then a CR LF pair, so the next sibling starts on a
		/// new line. ToXml0 is the internal variant without that trailing break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXml0(sbXml, sTag, sType);
			sbXml.WriteChars('\r', '\n');
		}
		
		internal void ToXml0(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Space is reserved only for the start tag, its attributes and the end tag, not for
			// child content. Each attribute character is counted eight times to leave room for
			// escaping. With tag "FM-FEATURE" (10 chars) and S, T and UUID all null the total is
			// 5+10+5+5+8+10+12 = 55.
			int iCount = 5 /*<???>*/ + sTag.Length + 5 /*</???>*/ + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_UUID != null) ? m_UUID.Length * 8 : 0) /*Approximation*/ + 10 + 12 /*<SHORT-NAME+SHORT-NAME-FRAGMENTS+LONG-NAME+DESC+CATEGORY+ADMIN-DATA+INTRODUCTION+ANNOTATIONS+VARIATION-POINT+ATTRIBUTE-DEFS+DECOMPOSITIONS+MAXIMUM-INTENDED-BINDING-TIME+MINIMUM-INTENDED-BINDING-TIME+RELATIONS+RESTRICTIONS><xsi:type="FM-FEATURE" />*/;
			// The reservation is requested before anything is written, so the start tag below goes
			// into space already sized for it.
			sbXml.EnsureCharsLeft((UInt32) iCount);
			
			sbXml.WriteChars('<');
			sbXml.WriteChars(sTag);
			// The type attribute is added only when the caller's expected type name differs from
			// this element's own type. A caller that passes "FM-FEATURE" gets a plain tag.
			if (sType != "FM-FEATURE")
			{
				sbXml.WriteChars(" xsi:type=\"FM-FEATURE\"");
			}
			// Each attribute is written only when its inherited field is non-null, always in the
			// order S, T, UUID, and its value goes through WriteEscapedChars.
			if (m_S != null)
			{
				sbXml.WriteChars(" S=\"");
				sbXml.WriteEscapedChars(m_S);
				sbXml.WriteChars('"');
			}
			if (m_T != null)
			{
				sbXml.WriteChars(" T=\"");
				sbXml.WriteEscapedChars(m_T);
				sbXml.WriteChars('"');
			}
			if (m_UUID != null)
			{
				sbXml.WriteChars(" UUID=\"");
				sbXml.WriteEscapedChars(m_UUID);
				sbXml.WriteChars('"');
			}
			// The start tag is closed with '>' and a line break before any child, whether or not a
			// child follows. This method itself never produces the self-closing form.
			sbXml.WriteChars('>', '\r', '\n');
			// SHORT-NAME is skipped here when null, but FromXml0 throws MandatoryElementMissing
			// for an FM-FEATURE with content and no SHORT-NAME. Output without it therefore does
			// not parse back through this class.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			// The two-argument calls pass only a tag name. The three-argument calls pass a tag
			// plus an expected type name, the same pair this method receives as sTag and sType.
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
			if (m_ATTRIBUTE_DEFS != null)
			{
				m_ATTRIBUTE_DEFS.ToXml(sbXml, "ATTRIBUTE-DEFS");
			}
			if (m_DECOMPOSITIONS != null)
			{
				m_DECOMPOSITIONS.ToXml(sbXml, "DECOMPOSITIONS");
			}
			// The binding-time values are tested against null like the other children, so an unset
			// binding time produces no element.
			if (m_MAXIMUM_INTENDED_BINDING_TIME != null)
			{
				m_MAXIMUM_INTENDED_BINDING_TIME.ToXml(sbXml, "MAXIMUM-INTENDED-BINDING-TIME", "BINDING-TIME-ENUM");
			}
			if (m_MINIMUM_INTENDED_BINDING_TIME != null)
			{
				m_MINIMUM_INTENDED_BINDING_TIME.ToXml(sbXml, "MINIMUM-INTENDED-BINDING-TIME", "BINDING-TIME-ENUM");
			}
			if (m_RELATIONS != null)
			{
				m_RELATIONS.ToXml(sbXml, "RELATIONS");
			}
			if (m_RESTRICTIONS != null)
			{
				m_RESTRICTIONS.ToXml(sbXml, "RESTRICTIONS");
			}
			// The end tag follows the last child written. ToXml0 adds no line break after it;
			// ToXml does that.
			sbXml.WriteEndTag(sTag);
		}
		
		/// <summary>
		/// Builds a scanner over the whole string, with "FM-FEATURE" as the expected root and false
		/// as its third argument. The using block disposes it even when parsing throws. The end-tag
		/// flag is discarded, because the string holds only this one element.
		/// </summary>
		public static FM_FEATURE FromXml(string sXml)
		{
			using (XmlScanner xs = new XmlScanner(sXml, "FM-FEATURE", false))
			{
				bool bScanEndTag_dummy;
				return FromXml0(xs, out bScanEndTag_dummy);
			}
		}
		
		/// <summary>
		/// Expects the scanner to sit just after the element's tag name. It returns the parsed
		/// object and sets bScanEndTag to true when the start tag ended with content pending, in
		/// which case the caller must match the closing tag. A self-closing element leaves it
		/// false.
		/// </summary>
		internal static unsafe FM_FEATURE FromXml0(XmlScanner xs, out bool bScanEndTag)
		{
			// The result starts with every field at its default. Attributes and optional children
			// that are absent stay null.
			FM_FEATURE rslt = new FM_FEATURE();
			char *pStartStr;
			
			// These flags let a repeated S, T or UUID attribute be rejected instead of silently
			// overwriting the first value.
			bool bVisited_S = false;
			bool bVisited_T = false;
			bool bVisited_UUID = false;
			do
			{
				xs.SkipWhiteSpace();
				// Five characters cover the widest attribute test below: UUID reads positions 0
				// through 4.
				xs.EnsureCharsLeft(5);
				// The raw pointer is fetched again after every EnsureCharsLeft call, the same
				// pattern the whole method follows before any unsafe read.
				pStartStr = (char *)xs.Start;
				xs.Scratch = "S";
				// The 32-bit read compares two UTF-16 characters at once. On a match both are
				// consumed, and ScanAttributeValue reads the value. Scratch holds the name being
				// tested at that moment.
				if (*(UInt32 *)(&pStartStr[xs.Index]) == 3997779)
				{
					xs.Index += 2;
					// The duplicate check runs after Index has moved past the name, and the
					// exception carries the current line from the scanner.
					if (bVisited_S)
					{
						throw new XmlScanException(Error.AttributeMustNotOccurMoreThanOnce, "S", xs.Line);
					}
					rslt.m_S = xs.ScanAttributeValue();
					bVisited_S = true;
					continue;
				}
				xs.Scratch = "T";
				// Same two-character test as for S, against its own constant.
				if (*(UInt32 *)(&pStartStr[xs.Index]) == 3997780)
				{
					xs.Index += 2;
					if (bVisited_T)
					{
						throw new XmlScanException(Error.AttributeMustNotOccurMoreThanOnce, "T", xs.Line);
					}
					rslt.m_T = xs.ScanAttributeValue();
					bVisited_T = true;
					continue;
				}
				xs.Scratch = "UUID";
				// The first character is tested alone, then a 64-bit read covers four characters,
				// then position 4 must be '='. A match therefore consumes five characters, which
				// is why Index moves by 5.
				if (pStartStr[xs.Index] == 'U' && *(UInt64 *)(&pStartStr[xs.Index]) - 19140611954507861UL == 0 && pStartStr[xs.Index + 4] - '=' == 0)
				{
					xs.Index += 5;
					if (bVisited_UUID)
					{
						throw new XmlScanException(Error.AttributeMustNotOccurMoreThanOnce, "UUID", xs.Line);
					}
					rslt.m_UUID = xs.ScanAttributeValue();
					bVisited_UUID = true;
					continue;
				}
				// Because && binds tighter than ||, the loop ends on either a lone '>' or the pair
				// "/>".
				if (pStartStr[xs.Index] == '>' || pStartStr[xs.Index] == '/' && pStartStr[xs.Index + 1] == '>')
				{
					break;
				}
				// Any other text at this position goes to ScanGarbage, and the loop starts again
				// with whitespace skipping and the three attribute tests.
				xs.ScanGarbage();
			} while (true);
			// Scratch is cleared once the attribute loop is done.
			xs.Scratch = null;
			bScanEndTag = true;
			// A plain '>' is consumed here and leaves bScanEndTag true. The "/>" case is handed to
			// ScanStartTagEnd, whose result decides whether any children are scanned.
			if (pStartStr[xs.Index] == '>')
			{
				++xs.Index;
			}
			else
			{
				bScanEndTag = xs.ScanStartTagEnd();
			}
			// Children are scanned only when the start tag left content pending. A self-closing
			// FM-FEATURE skips straight to the final whitespace skip with every child left null.
			if (bScanEndTag)
			{
				xs.SkipWhiteSpace();
				// Each child slot raises Depth by one and records the child's tag name in
				// ExpectedTagStack while it is scanned. It lowers Depth again afterwards, so the
				// stack level is the same before and after each slot.
				++xs.Depth;
				xs.ExpectedTagStack[xs.Depth] = "SHORT-NAME";
				// Twelve characters are needed: '<' plus the ten name characters, plus the one
				// after them that IsTagNameEnd(11) tests.
				xs.EnsureCharsLeft(12);
				pStartStr = (char *)xs.Start;
				// The two single-character tests come first, and && short-circuits, so the wider
				// reads run only when both match. The 64-bit reads cover four characters each and
				// the 32-bit read covers two. IsTagNameEnd stops a longer name that merely begins
				// the same way from matching.
				if (pStartStr[xs.Index] == '<' && pStartStr[xs.Index + 1] == 'S' && (*((UInt64 *)&pStartStr[xs.Index + 1]) - 23081287397408851UL) == 0 && (*((UInt64 *)&pStartStr[xs.Index + 5]) - 18296208496590932UL) == 0 && (*((UInt32 *)&pStartStr[xs.Index + 9]) - 4522061U) == 0 && xs.IsTagNameEnd(11))
				{
					// Moving past '<' and the name leaves the scanner where IDENTIFIER.FromXml0
					// expects to begin its own attribute scan.
					xs.Index += 11;
					bool bScanEndTag_dummy;
					rslt.m_SHORT_NAME = IDENTIFIER.FromXml0(xs, out bScanEndTag_dummy);
					// The child reports whether its start tag left content pending. Only then is a
					// separate closing tag present for this method to check.
					if (bScanEndTag_dummy)
					{
						// Thirteen characters are needed: two before the name, the ten name
						// characters, and the one tested for '>' after Index moves by 12.
						xs.EnsureCharsLeft(13);
						pStartStr = (char *)xs.Start;
						// The first 32-bit read checks the two characters before the name. The
						// remaining reads reuse the start-tag constants shifted by one position,
						// and any mismatch throws naming the expected child.
						if ((*((UInt32 *)&pStartStr[xs.Index]) - 3080252U) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 2]) - 23081287397408851UL) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 6]) - 18296208496590932UL) != 0 || (*((UInt32 *)&pStartStr[xs.Index + 10]) - 4522061U) != 0)
						{
							xs.ThrowUnexpectedEndTag("SHORT-NAME");
						}
						xs.Index += 12;
						// When '>' follows the name directly it is consumed here. Otherwise
						// ScanEndTag handles whatever comes before the closing '>'.
						if (pStartStr[xs.Index] == '>')
						{
							++xs.Index;
						}
						else
						{
							xs.ScanEndTag();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only mandatory child. Any FM-FEATURE with content whose
					// first child is not SHORT-NAME fails here, including one that has only
					// whitespace.
					throw new XmlScanException(Error.MandatoryElementMissing, "SHORT-NAME", xs.Line);
				}
				--xs.Depth;
				xs.SkipWhiteSpace();
				++xs.Depth;
				// From here every child is optional. A slot whose tag does not match leaves its
				// field null and moves on, so children must appear in exactly this order. A child
				// placed out of order is never revisited and remains in front of the caller's
				// closing-tag check.
				xs.ExpectedTagStack[xs.Depth] = "SHORT-NAME-FRAGMENTS";
				// 22 characters cover '<', the 20 name characters and the one tested by
				// IsTagNameEnd(21). The closing-tag check below needs 23.
				xs.EnsureCharsLeft(22);
				pStartStr = (char *)xs.Start;
				if (pStartStr[xs.Index] == '<' && pStartStr[xs.Index + 1] == 'S' && (*((UInt64 *)&pStartStr[xs.Index + 1]) - 23081287397408851UL) == 0 && (*((UInt64 *)&pStartStr[xs.Index + 5]) - 18296208496590932UL) == 0 && (*((UInt64 *)&pStartStr[xs.Index + 9]) - 19703441647796301UL) == 0 && (*((UInt64 *)&pStartStr[xs.Index + 13]) - 21673878153658450UL) == 0 && (*((UInt64 *)&pStartStr[xs.Index + 17]) - 23362783849349189UL) == 0 && xs.IsTagNameEnd(21))
				{
					xs.Index += 21;
					bool bScanEndTag_dummy;
					rslt.m_SHORT_NAME_FRAGMENTS = FM_FEATURESHORT_NAME_FRAGMENTS.FromXml0(xs, out bScanEndTag_dummy);
					if (bScanEndTag_dummy)
					{
						xs.EnsureCharsLeft(23);
						pStartStr = (char *)xs.Start;
						if ((*((UInt32 *)&pStartStr[xs.Index]) - 3080252U) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 2]) - 23081287397408851UL) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 6]) - 18296208496590932UL) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 10]) - 19703441647796301UL) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 14]) - 21673878153658450UL) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 18]) - 23362783849349189UL) != 0)
						{
							xs.ThrowUnexpectedEndTag("SHORT-NAME-FRAGMENTS");
						}
						xs.Index += 22;
						if (pStartStr[xs.Index] == '>')
						{
							++xs.Index;
						}
						else
						{
							xs.ScanEndTag();
						}
					}
				}
				--xs.Depth;
				xs.SkipWhiteSpace();
				++xs.Depth;
				xs.ExpectedTagStack[xs.Depth] = "LONG-NAME";
				// LONG-NAME has 9 characters, so the start test needs 11 and the closing test 12.
				// A single trailing character is compared on its own after the two 64-bit reads.
				xs.EnsureCharsLeft(11);
				pStartStr = (char *)xs.Start;
				if (pStartStr[xs.Index] == '<' && pStartStr[xs.Index + 1] == 'L' && (*((UInt64 *)&pStartStr[xs.Index + 1]) - 19985058359083084UL) == 0 && (*((UInt64 *)&pStartStr[xs.Index + 5]) - 21673852384706605UL) == 0 && (pStartStr[xs.Index + 9] - 'E') == 0 && xs.IsTagNameEnd(10))
				{
					xs.Index += 10;
					bool bScanEndTag_dummy;
					rslt.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml0(xs, out bScanEndTag_dummy);
					if (bScanEndTag_dummy)
					{
						xs.EnsureCharsLeft(12);
						pStartStr = (char *)xs.Start;
						if ((*((UInt32 *)&pStartStr[xs.Index]) - 3080252U) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 2]) - 19985058359083084UL) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 6]) - 21673852384706605UL) != 0 || (pStartStr[xs.Index + 10] - 'E') != 0)
						{
							xs.ThrowUnexpectedEndTag("LONG-NAME");
						}
						xs.Index += 11;
						if (pStartStr[xs.Index] == '>')
						{
							++xs.Index;
						}
						else
						{
							xs.ScanEndTag();
						}
					}
				}
				--xs.Depth;
				xs.SkipWhiteSpace();
				++xs.Depth;
				xs.ExpectedTagStack[xs.Depth] = "DESC";
				// DESC fits in one 64-bit read, so 6 characters cover the start test ('<', four
				// letters, one terminator) and 7 cover the closing test.
				xs.EnsureCharsLeft(6);
				pStartStr = (char *)xs.Start;
				if (pStartStr[xs.Index] == '<' && pStartStr[xs.Index + 1] == 'D' && (*((UInt64 *)&pStartStr[xs.Index + 1]) - 18859179926421572UL) == 0 && xs.IsTagNameEnd(5))
				{
					xs.Index += 5;
					bool bScanEndTag_dummy;
					rslt.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml0(xs, out bScanEndTag_dummy);
					if (bScanEndTag_dummy)
					{
						xs.EnsureCharsLeft(7);
						pStartStr = (char *)xs.Start;
						if ((*((UInt32 *)&pStartStr[xs.Index]) - 3080252U) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 2]) - 18859179926421572UL) != 0)
						{
							xs.ThrowUnexpectedEndTag("DESC");
						}
						xs.Index += 6;
						if (pStartStr[xs.Index] == '>')
						{
							++xs.Index;
						}
						else
						{
							xs.ScanEndTag();
						}
					}
				}
				--xs.Depth;
				xs.SkipWhiteSpace();
				++xs.Depth;
				xs.ExpectedTagStack[xs.Depth] = "CATEGORY";
				// CATEGORY has 8 characters, read as two 64-bit blocks: 10 characters for the
				// start test and 11 for the closing test.
				xs.EnsureCharsLeft(10);
				pStartStr = (char *)xs.Start;
				if (pStartStr[xs.Index] == '<' && pStartStr[xs.Index + 1] == 'C' && (*((UInt64 *)&pStartStr[xs.Index + 1]) - 19422134174548035UL) == 0 && (*((UInt64 *)&pStartStr[xs.Index + 5]) - 25051625119744071UL) == 0 && xs.IsTagNameEnd(9))
				{
					xs.Index += 9;
					bool bScanEndTag_dummy;
					rslt.m_CATEGORY = CATEGORY_STRING.FromXml0(xs, out bScanEndTag_dummy);
					if (bScanEndTag_dummy)
					{
						xs.EnsureCharsLeft(11);
						pStartStr = (char *)xs.Start;
						if ((*((UInt32 *)&pStartStr[xs.Index]) - 3080252U) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 2]) - 19422134174548035UL) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 6]) - 25051625119744071UL) != 0)
						{
							xs.ThrowUnexpectedEndTag("CATEGORY");
						}
						xs.Index += 10;
						if (pStartStr[xs.Index] == '>')
						{
							++xs.Index;
						}
						else
						{
							xs.ScanEndTag();
						}
					}
				}
				--xs.Depth;
				xs.SkipWhiteSpace();
				++xs.Depth;
				xs.ExpectedTagStack[xs.Depth] = "ADMIN-DATA";
				xs.EnsureCharsLeft(12);
				pStartStr = (char *)xs.Start;
				// ADMIN-DATA, ANNOTATIONS and ATTRIBUTE-DEFS all pass the single-letter pre-check,
				// so only the wide reads and IsTagNameEnd tell them apart.
				if (pStartStr[xs.Index] == '<' && pStartStr[xs.Index + 1] == 'A' && (*((UInt64 *)&pStartStr[xs.Index + 1]) - 20548004016816193UL) == 0 && (*((UInt64 *)&pStartStr[xs.Index + 5]) - 18296165546917966UL) == 0 && (*((UInt32 *)&pStartStr[xs.Index + 9]) - 4259924U) == 0 && xs.IsTagNameEnd(11))
				{
					xs.Index += 11;
					bool bScanEndTag_dummy;
					rslt.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml0(xs, out bScanEndTag_dummy);
					if (bScanEndTag_dummy)
					{
						xs.EnsureCharsLeft(13);
						pStartStr = (char *)xs.Start;
						if ((*((UInt32 *)&pStartStr[xs.Index]) - 3080252U) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 2]) - 20548004016816193UL) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 6]) - 18296165546917966UL) != 0 || (*((UInt32 *)&pStartStr[xs.Index + 10]) - 4259924U) != 0)
						{
							xs.ThrowUnexpectedEndTag("ADMIN-DATA");
						}
						xs.Index += 12;
						if (pStartStr[xs.Index] == '>')
						{
							++xs.Index;
						}
						else
						{
							xs.ScanEndTag();
						}
					}
				}
				--xs.Depth;
				xs.SkipWhiteSpace();
				++xs.Depth;
				xs.ExpectedTagStack[xs.Depth] = "INTRODUCTION";
				// INTRODUCTION has 12 characters in three 64-bit blocks: 14 characters for the
				// start test and 15 for the closing test.
				xs.EnsureCharsLeft(14);
				pStartStr = (char *)xs.Start;
				if (pStartStr[xs.Index] == '<' && pStartStr[xs.Index + 1] == 'I' && (*((UInt64 *)&pStartStr[xs.Index + 1]) - 23081308872638537UL) == 0 && (*((UInt64 *)&pStartStr[xs.Index + 5]) - 18859188516290639UL) == 0 && (*((UInt64 *)&pStartStr[xs.Index + 9]) - 21955387490631764UL) == 0 && xs.IsTagNameEnd(13))
				{
					xs.Index += 13;
					bool bScanEndTag_dummy;
					rslt.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml0(xs, out bScanEndTag_dummy);
					if (bScanEndTag_dummy)
					{
						xs.EnsureCharsLeft(15);
						pStartStr = (char *)xs.Start;
						if ((*((UInt32 *)&pStartStr[xs.Index]) - 3080252U) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 2]) - 23081308872638537UL) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 6]) - 18859188516290639UL) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 10]) - 21955387490631764UL) != 0)
						{
							xs.ThrowUnexpectedEndTag("INTRODUCTION");
						}
						xs.Index += 14;
						if (pStartStr[xs.Index] == '>')
						{
							++xs.Index;
						}
						else
						{
							xs.ScanEndTag();
						}
					}
				}
				--xs.Depth;
				xs.SkipWhiteSpace();
				++xs.Depth;
				xs.ExpectedTagStack[xs.Depth] = "ANNOTATIONS";
				// ANNOTATIONS has 11 characters: two 64-bit reads, one 32-bit read and one single
				// character, hence 13 and 14.
				xs.EnsureCharsLeft(13);
				pStartStr = (char *)xs.Start;
				if (pStartStr[xs.Index] == '<' && pStartStr[xs.Index + 1] == 'A' && (*((UInt64 *)&pStartStr[xs.Index + 1]) - 22236858172702785UL) == 0 && (*((UInt64 *)&pStartStr[xs.Index + 5]) - 20548034081390676UL) == 0 && (*((UInt32 *)&pStartStr[xs.Index + 9]) - 5111887U) == 0 && (pStartStr[xs.Index + 11] - 'S') == 0 && xs.IsTagNameEnd(12))
				{
					xs.Index += 12;
					bool bScanEndTag_dummy;
					rslt.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml0(xs, out bScanEndTag_dummy);
					if (bScanEndTag_dummy)
					{
						xs.EnsureCharsLeft(14);
						pStartStr = (char *)xs.Start;
						if ((*((UInt32 *)&pStartStr[xs.Index]) - 3080252U) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 2]) - 22236858172702785UL) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 6]) - 20548034081390676UL) != 0 || (*((UInt32 *)&pStartStr[xs.Index + 10]) - 5111887U) != 0 || (pStartStr[xs.Index + 12] - 'S') != 0)
						{
							xs.ThrowUnexpectedEndTag("ANNOTATIONS");
						}
						xs.Index += 13;
						if (pStartStr[xs.Index] == '>')
						{
							++xs.Index;
						}
						else
						{
							xs.ScanEndTag();
						}
					}
				}
				--xs.Depth;
				xs.SkipWhiteSpace();
				++xs.Depth;
				xs.ExpectedTagStack[xs.Depth] = "VARIATION-POINT";
				// VARIATION-POINT has 15 characters: 17 for the start test and 18 for the closing
				// test. The child parser is named with its full namespace, as are ADMIN_DATA and
				// ANNOTATIONS, to tell it apart from the property of the same name.
				xs.EnsureCharsLeft(17);
				pStartStr = (char *)xs.Start;
				if (pStartStr[xs.Index] == '<' && pStartStr[xs.Index + 1] == 'V' && (*((UInt64 *)&pStartStr[xs.Index + 1]) - 20548025491456086UL) == 0 && (*((UInt64 *)&pStartStr[xs.Index + 5]) - 22236836698259521UL) == 0 && (*((UInt64 *)&pStartStr[xs.Index + 9]) - 22236866760474702UL) == 0 && (*((UInt32 *)&pStartStr[xs.Index + 13]) - 5111881U) == 0 && (pStartStr[xs.Index + 15] - 'T') == 0 && xs.IsTagNameEnd(16))
				{
					xs.Index += 16;
					bool bScanEndTag_dummy;
					rslt.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml0(xs, out bScanEndTag_dummy);
					if (bScanEndTag_dummy)
					{
						xs.EnsureCharsLeft(18);
						pStartStr = (char *)xs.Start;
						if ((*((UInt32 *)&pStartStr[xs.Index]) - 3080252U) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 2]) - 20548025491456086UL) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 6]) - 22236836698259521UL) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 10]) - 22236866760474702UL) != 0 || (*((UInt32 *)&pStartStr[xs.Index + 14]) - 5111881U) != 0 || (pStartStr[xs.Index + 16] - 'T') != 0)
						{
							xs.ThrowUnexpectedEndTag("VARIATION-POINT");
						}
						xs.Index += 17;
						if (pStartStr[xs.Index] == '>')
						{
							++xs.Index;
						}
						else
						{
							xs.ScanEndTag();
						}
					}
				}
				--xs.Depth;
				xs.SkipWhiteSpace();
				++xs.Depth;
				xs.ExpectedTagStack[xs.Depth] = "ATTRIBUTE-DEFS";
				// ATTRIBUTE-DEFS and DECOMPOSITIONS both have 14 characters, so both slots use 16
				// and 17. Only their constants differ.
				xs.EnsureCharsLeft(16);
				pStartStr = (char *)xs.Start;
				if (pStartStr[xs.Index] == '<' && pStartStr[xs.Index + 1] == 'A' && (*((UInt64 *)&pStartStr[xs.Index + 1]) - 23081308873031745UL) == 0 && (*((UInt64 *)&pStartStr[xs.Index + 5]) - 23644263120240713UL) == 0 && (*((UInt64 *)&pStartStr[xs.Index + 9]) - 19422065453760581UL) == 0 && (*((UInt32 *)&pStartStr[xs.Index + 13]) - 5439558U) == 0 && xs.IsTagNameEnd(15))
				{
					xs.Index += 15;
					bool bScanEndTag_dummy;
					rslt.m_ATTRIBUTE_DEFS = FM_FEATUREATTRIBUTE_DEFS.FromXml0(xs, out bScanEndTag_dummy);
					if (bScanEndTag_dummy)
					{
						xs.EnsureCharsLeft(17);
						pStartStr = (char *)xs.Start;
						if ((*((UInt32 *)&pStartStr[xs.Index]) - 3080252U) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 2]) - 23081308873031745UL) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 6]) - 23644263120240713UL) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 10]) - 19422065453760581UL) != 0 || (*((UInt32 *)&pStartStr[xs.Index + 14]) - 5439558U) != 0)
						{
							xs.ThrowUnexpectedEndTag("ATTRIBUTE-DEFS");
						}
						xs.Index += 16;
						if (pStartStr[xs.Index] == '>')
						{
							++xs.Index;
						}
						else
						{
							xs.ScanEndTag();
						}
					}
				}
				--xs.Depth;
				xs.SkipWhiteSpace();
				++xs.Depth;
				xs.ExpectedTagStack[xs.Depth] = "DECOMPOSITIONS";
				xs.EnsureCharsLeft(16);
				pStartStr = (char *)xs.Start;
				if (pStartStr[xs.Index] == '<' && pStartStr[xs.Index + 1] == 'D' && (*((UInt64 *)&pStartStr[xs.Index + 1]) - 22236810927472708UL) == 0 && (*((UInt64 *)&pStartStr[xs.Index + 5]) - 23362762374643789UL) == 0 && (*((UInt64 *)&pStartStr[xs.Index + 9]) - 22236836698259529UL) == 0 && (*((UInt32 *)&pStartStr[xs.Index + 13]) - 5439566U) == 0 && xs.IsTagNameEnd(15))
				{
					xs.Index += 15;
					bool bScanEndTag_dummy;
					rslt.m_DECOMPOSITIONS = FM_FEATUREDECOMPOSITIONS.FromXml0(xs, out bScanEndTag_dummy);
					if (bScanEndTag_dummy)
					{
						xs.EnsureCharsLeft(17);
						pStartStr = (char *)xs.Start;
						if ((*((UInt32 *)&pStartStr[xs.Index]) - 3080252U) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 2]) - 22236810927472708UL) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 6]) - 23362762374643789UL) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 10]) - 22236836698259529UL) != 0 || (*((UInt32 *)&pStartStr[xs.Index + 14]) - 5439566U) != 0)
						{
							xs.ThrowUnexpectedEndTag("DECOMPOSITIONS");
						}
						xs.Index += 16;
						if (pStartStr[xs.Index] == '>')
						{
							++xs.Index;
						}
						else
						{
							xs.ScanEndTag();
						}
					}
				}
				--xs.Depth;
				xs.SkipWhiteSpace();
				++xs.Depth;
				xs.ExpectedTagStack[xs.Depth] = "MAXIMUM-INTENDED-BINDING-TIME";
				// The 29-character name needs 31 characters for the start test and 32 for the
				// closing test. The MAXIMUM and MINIMUM slots differ only in their first 64-bit
				// constant; all later reads are shared.
				xs.EnsureCharsLeft(31);
				pStartStr = (char *)xs.Start;
				if (pStartStr[xs.Index] == '<' && pStartStr[xs.Index + 1] == 'M' && (*((UInt64 *)&pStartStr[xs.Index + 1]) - 20548051261259853UL) == 0 && (*((UInt64 *)&pStartStr[xs.Index + 5]) - 12666704670031949UL) == 0 && (*((UInt64 *)&pStartStr[xs.Index + 9]) - 19422134175400009UL) == 0 && (*((UInt64 *)&pStartStr[xs.Index + 13]) - 19140594773524558UL) == 0 && (*((UInt64 *)&pStartStr[xs.Index + 17]) - 21955361720369197UL) == 0 && (*((UInt64 *)&pStartStr[xs.Index + 21]) - 19985058358689860UL) == 0 && (*((UInt64 *)&pStartStr[xs.Index + 25]) - 21673886744838189UL) == 0 && (pStartStr[xs.Index + 29] - 'E') == 0 && xs.IsTagNameEnd(30))
				{
					xs.Index += 30;
					bool bScanEndTag_dummy;
					// Both binding-time slots are parsed by BINDING_TIME_ENUM.FromXml0 into
					// separate fields, so the maximum must come before the minimum in the input.
					rslt.m_MAXIMUM_INTENDED_BINDING_TIME = BINDING_TIME_ENUM.FromXml0(xs, out bScanEndTag_dummy);
					if (bScanEndTag_dummy)
					{
						xs.EnsureCharsLeft(32);
						pStartStr = (char *)xs.Start;
						if ((*((UInt32 *)&pStartStr[xs.Index]) - 3080252U) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 2]) - 20548051261259853UL) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 6]) - 12666704670031949UL) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 10]) - 19422134175400009UL) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 14]) - 19140594773524558UL) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 18]) - 21955361720369197UL) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 22]) - 19985058358689860UL) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 26]) - 21673886744838189UL) != 0 || (pStartStr[xs.Index + 30] - 'E') != 0)
						{
							xs.ThrowUnexpectedEndTag("MAXIMUM-INTENDED-BINDING-TIME");
						}
						xs.Index += 31;
						if (pStartStr[xs.Index] == '>')
						{
							++xs.Index;
						}
						else
						{
							xs.ScanEndTag();
						}
					}
				}
				--xs.Depth;
				xs.SkipWhiteSpace();
				++xs.Depth;
				xs.ExpectedTagStack[xs.Depth] = "MINIMUM-INTENDED-BINDING-TIME";
				xs.EnsureCharsLeft(31);
				pStartStr = (char *)xs.Start;
				if (pStartStr[xs.Index] == '<' && pStartStr[xs.Index + 1] == 'M' && (*((UInt64 *)&pStartStr[xs.Index + 1]) - 20548008312111181UL) == 0 && (*((UInt64 *)&pStartStr[xs.Index + 5]) - 12666704670031949UL) == 0 && (*((UInt64 *)&pStartStr[xs.Index + 9]) - 19422134175400009UL) == 0 && (*((UInt64 *)&pStartStr[xs.Index + 13]) - 19140594773524558UL) == 0 && (*((UInt64 *)&pStartStr[xs.Index + 17]) - 21955361720369197UL) == 0 && (*((UInt64 *)&pStartStr[xs.Index + 21]) - 19985058358689860UL) == 0 && (*((UInt64 *)&pStartStr[xs.Index + 25]) - 21673886744838189UL) == 0 && (pStartStr[xs.Index + 29] - 'E') == 0 && xs.IsTagNameEnd(30))
				{
					xs.Index += 30;
					bool bScanEndTag_dummy;
					rslt.m_MINIMUM_INTENDED_BINDING_TIME = BINDING_TIME_ENUM.FromXml0(xs, out bScanEndTag_dummy);
					if (bScanEndTag_dummy)
					{
						xs.EnsureCharsLeft(32);
						pStartStr = (char *)xs.Start;
						if ((*((UInt32 *)&pStartStr[xs.Index]) - 3080252U) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 2]) - 20548008312111181UL) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 6]) - 12666704670031949UL) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 10]) - 19422134175400009UL) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 14]) - 19140594773524558UL) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 18]) - 21955361720369197UL) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 22]) - 19985058358689860UL) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 26]) - 21673886744838189UL) != 0 || (pStartStr[xs.Index + 30] - 'E') != 0)
						{
							xs.ThrowUnexpectedEndTag("MINIMUM-INTENDED-BINDING-TIME");
						}
						xs.Index += 31;
						if (pStartStr[xs.Index] == '>')
						{
							++xs.Index;
						}
						else
						{
							xs.ScanEndTag();
						}
					}
				}
				--xs.Depth;
				xs.SkipWhiteSpace();
				++xs.Depth;
				xs.ExpectedTagStack[xs.Depth] = "RELATIONS";
				// RELATIONS has 9 characters: 11 for the start test and 12 for the closing test,
				// with the last character compared on its own.
				xs.EnsureCharsLeft(11);
				pStartStr = (char *)xs.Start;
				if (pStartStr[xs.Index] == '<' && pStartStr[xs.Index + 1] == 'R' && (*((UInt64 *)&pStartStr[xs.Index + 1]) - 18296199908229202UL) == 0 && (*((UInt64 *)&pStartStr[xs.Index + 5]) - 21955387490631764UL) == 0 && (pStartStr[xs.Index + 9] - 'S') == 0 && xs.IsTagNameEnd(10))
				{
					xs.Index += 10;
					bool bScanEndTag_dummy;
					rslt.m_RELATIONS = FM_FEATURERELATIONS.FromXml0(xs, out bScanEndTag_dummy);
					if (bScanEndTag_dummy)
					{
						xs.EnsureCharsLeft(12);
						pStartStr = (char *)xs.Start;
						if ((*((UInt32 *)&pStartStr[xs.Index]) - 3080252U) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 2]) - 18296199908229202UL) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 6]) - 21955387490631764UL) != 0 || (pStartStr[xs.Index + 10] - 'S') != 0)
						{
							xs.ThrowUnexpectedEndTag("RELATIONS");
						}
						xs.Index += 11;
						if (pStartStr[xs.Index] == '>')
						{
							++xs.Index;
						}
						else
						{
							xs.ScanEndTag();
						}
					}
				}
				--xs.Depth;
				xs.SkipWhiteSpace();
				++xs.Depth;
				xs.ExpectedTagStack[xs.Depth] = "RESTRICTIONS";
				// RESTRICTIONS is the last slot. Its 12 characters need 14 for the start test and
				// 15 for the closing test.
				xs.EnsureCharsLeft(14);
				pStartStr = (char *)xs.Start;
				if (pStartStr[xs.Index] == '<' && pStartStr[xs.Index + 1] == 'R' && (*((UInt64 *)&pStartStr[xs.Index + 1]) - 23644254530502738UL) == 0 && (*((UInt64 *)&pStartStr[xs.Index + 5]) - 23644185811288146UL) == 0 && (*((UInt64 *)&pStartStr[xs.Index + 9]) - 23362758079610953UL) == 0 && xs.IsTagNameEnd(13))
				{
					xs.Index += 13;
					bool bScanEndTag_dummy;
					rslt.m_RESTRICTIONS = FM_FEATURERESTRICTIONS.FromXml0(xs, out bScanEndTag_dummy);
					if (bScanEndTag_dummy)
					{
						xs.EnsureCharsLeft(15);
						pStartStr = (char *)xs.Start;
						if ((*((UInt32 *)&pStartStr[xs.Index]) - 3080252U) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 2]) - 23644254530502738UL) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 6]) - 23644185811288146UL) != 0 || (*((UInt64 *)&pStartStr[xs.Index + 10]) - 23362758079610953UL) != 0)
						{
							xs.ThrowUnexpectedEndTag("RESTRICTIONS");
						}
						xs.Index += 14;
						if (pStartStr[xs.Index] == '>')
						{
							++xs.Index;
						}
						else
						{
							xs.ScanEndTag();
						}
					}
				}
				--xs.Depth;
				// After the last slot, whitespace is skipped so the caller finds its closing tag,
				// or any unmatched child, at the current position.
				xs.SkipWhiteSpace();
			}
			else
			{
				// A self-closing element has no children or closing tag of its own, so only the
				// following whitespace is skipped.
				xs.SkipWhiteSpace();
			}
			// The object is returned with whatever attributes and children were matched. Every
			// unmatched optional field is null.
			return rslt;
		}
	}
	#endregion
}
