/*
 * Models one DIAGNOSTIC-CONNECTED-INDICATOR element and converts it to and from XML text. ToXml
 * writes the start tag with the optional S, T and UUID attributes, then each non-null child
 * element in a fixed order, then the end tag. FromXml wraps a string in an XmlStreamScanner and
 * hands it to _FromXml, which reads the attributes in any order and then the children in the same
 * fixed order that ToXml writes them. SHORT-NAME is the only child whose absence makes reading
 * fail; every other child is left null when missing. Both entry points call
 * VToolbox.INSTANCE.require() before doing any work.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONNECTED_INDICATOR;
using System;
using System.Runtime.CompilerServices;


using System.Xml;
using System.Xml.Serialization;

using ValreRex;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_CONNECTED_INDICATOR
		: ARIdentifiable
	{
		#region Members
		/// <summary>
		/// Optional list of name fragments; it is written and read directly after SHORT-NAME and
		/// skipped whenever it is null.
		/// </summary>
		protected DIAGNOSTIC_CONNECTED_INDICATORSHORT_NAME_FRAGMENTS	m_SHORT_NAME_FRAGMENTS		; //  *
		/// <summary>
		/// The remaining fields are optional single children, each written only when non-null and
		/// read back only when its start tag appears in the expected position.
		/// </summary>
		protected DIAGNOSTIC_CONNECTED_INDICATOR_BEHAVIOR_ENUM	m_BEHAVIOR			; //  ?
		protected POSITIVE_INTEGER_VALUE_VARIATION_POINT	m_HEALING_CYCLE_COUNTER_THRESHOLD		; //  ?
		protected DIAGNOSTIC_CONNECTED_INDICATORHEALING_CYCLE_REF	m_HEALING_CYCLE_REF		; //  ?
		protected DIAGNOSTIC_CONNECTED_INDICATORINDICATOR_REF	m_INDICATOR_REF		; //  ?
		protected VARIATION_POINT	m_VARIATION_POINT		; //  ?
		#endregion

		#region Properties
		public DIAGNOSTIC_CONNECTED_INDICATORSHORT_NAME_FRAGMENTS	SHORT_NAME_FRAGMENTS	{get{return this.m_SHORT_NAME_FRAGMENTS		; } set{ m_SHORT_NAME_FRAGMENTS		=value; } }
		public DIAGNOSTIC_CONNECTED_INDICATOR_BEHAVIOR_ENUM	BEHAVIOR			{get{return this.m_BEHAVIOR			; } set{ m_BEHAVIOR			=value; } }
		public POSITIVE_INTEGER_VALUE_VARIATION_POINT	HEALING_CYCLE_COUNTER_THRESHOLD	{get{return this.m_HEALING_CYCLE_COUNTER_THRESHOLD		; } set{ m_HEALING_CYCLE_COUNTER_THRESHOLD		=value; } }
		public DIAGNOSTIC_CONNECTED_INDICATORHEALING_CYCLE_REF	HEALING_CYCLE_REF	{get{return this.m_HEALING_CYCLE_REF		; } set{ m_HEALING_CYCLE_REF		=value; } }
		public DIAGNOSTIC_CONNECTED_INDICATORINDICATOR_REF	INDICATOR_REF		{get{return this.m_INDICATOR_REF		; } set{ m_INDICATOR_REF		=value; } }
		public VARIATION_POINT	VARIATION_POINT		{get{return this.m_VARIATION_POINT		; } set{ m_VARIATION_POINT		=value; } }
		#endregion

		#region De-Serialization
		public	override void ToXml            (ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			#pragma warning disable 612
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			#pragma warning restore 612
			__ToXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Writes the start tag, its attributes and all non-null children, but not the trailing
		/// line break that ToXml appends.
		/// </summary>
		internal void __ToXml            (ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size hint for Alloc covering only the start tag and its three attributes, with eight
			// units reserved per attribute character; for the tag "DIAGNOSTIC-CONNECTED-INDICATOR"
			// (30 chars) and no attributes, the sum is 5+30+5+5+8+30+12 = 95.
			int nInitialLength = 5 
				+ sTag.Length
				+ 5
				+ ((null != m_S) ? m_S.Length * 8 : 0)
				+ 5
				+ ((null != m_T) ? m_T.Length * 8 : 0)
				+ 8
				+ ((null != m_UUID) ? m_UUID.Length * 8 : 0)
				+ 30
				+ 12
			;
			sbXml.Alloc((uint) nInitialLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
            // xsi:type is added only when the caller's declared type name differs from this
            // element's own type, so a plain DIAGNOSTIC-CONNECTED-INDICATOR tag carries no type
            // attribute.
            if (sType != "DIAGNOSTIC-CONNECTED-INDICATOR")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-CONNECTED-INDICATOR\"");
            }
			// A null attribute is left out entirely, while an empty string is still written as
			// S=""; all three values pass through AppendEscaped.
			if (null != m_S)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
			if (null != m_T)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
			if (null != m_UUID)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('"');
            }
			// The start tag is always closed with '>' plus CRLF, so this writer never produces a
			// self-closed element even when every child is null.
			sbXml.Append('>', '\r', '\n');
			// The order of these calls must match the region order in _FromXml, which only accepts
			// children in this sequence; note that a null SHORT-NAME is simply omitted here, but
			// _FromXml throws when it is absent.
			if (null != m_SHORT_NAME) { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
			if (null != m_SHORT_NAME_FRAGMENTS) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
			if (null != m_LONG_NAME) { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
			if (null != m_DESC) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
			if (null != m_CATEGORY) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
			if (null != m_ADMIN_DATA) { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
			if (null != m_INTRODUCTION) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
			if (null != m_ANNOTATIONS) { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
			// BEHAVIOR through VARIATION-POINT are the fields declared in this class; the earlier
			// children come from the fields this class does not declare itself.
			if (null != m_BEHAVIOR) { m_BEHAVIOR.ToXml(sbXml, "BEHAVIOR", "DIAGNOSTIC-CONNECTED-INDICATOR-BEHAVIOR-ENUM"); }
			if (null != m_HEALING_CYCLE_COUNTER_THRESHOLD) { m_HEALING_CYCLE_COUNTER_THRESHOLD.ToXml(sbXml, "HEALING-CYCLE-COUNTER-THRESHOLD", "POSITIVE-INTEGER-VALUE-VARIATION-POINT"); }
			if (null != m_HEALING_CYCLE_REF) { m_HEALING_CYCLE_REF.ToXml(sbXml, "HEALING-CYCLE-REF", "DIAGNOSTIC-CONNECTED-INDICATORHEALING-CYCLE-REF"); }
			if (null != m_INDICATOR_REF) { m_INDICATOR_REF.ToXml(sbXml, "INDICATOR-REF", "DIAGNOSTIC-CONNECTED-INDICATORINDICATOR-REF"); }
			if (null != m_VARIATION_POINT) { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }
			sbXml.AppendEndTag(sTag);
		}

		// Common XML Serialization
		public	static DIAGNOSTIC_CONNECTED_INDICATOR FromXml       (string sXml)
		{
			#pragma warning disable 612
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			#pragma warning restore 612
			// The scanner is disposed by the using block once parsing returns or throws; the root
			// tag name tells it which element to expect.
			using (global::Native.XmlStreamScanner xsr = new global::Native.XmlStreamScanner
					(sXml, "DIAGNOSTIC-CONNECTED-INDICATOR", false))
			{
				bool bScanEndTag ;
				// The end-tag flag is discarded here, since the returned object is all this entry
				// point gives back.
				return _FromXml(xsr, out bScanEndTag);
			}
		}

		/// <summary>
		/// Compares sText character by character against memory at p with no bounds check of its
		/// own, so every caller first calls s.Alloc with at least the compared length; an empty
		/// sText returns true.
		/// </summary>
		unsafe private static bool IsAt(char* p, string sText)
		{
			for (int i = 0; i < sText.Length; i++)
			{
				if (p[i] != sText[i]) return false;
			}
			return true;
		}

		/// <summary>
		/// Scans the attributes and children of one element starting just after its tag name;
		/// bScanEndTag tells the caller whether content and an end tag follow (true) or the start
		/// tag was closed some other way, as reported by CloseStartTag.
		/// </summary>
		unsafe internal static DIAGNOSTIC_CONNECTED_INDICATOR _FromXml       (global::Native.XmlStreamScanner                  s, out bool bScanEndTag)
		{
			DIAGNOSTIC_CONNECTED_INDICATOR c = new DIAGNOSTIC_CONNECTED_INDICATOR();
			bool bSPlusFound = false; bool bTPlusFound = false; bool bUUIDPlusFound = false; 
			char* p;
			// Each pass tests the current position for one of the known attributes, reads it, and
			// loops; unknown attributes are skipped, and the loop ends at '>' or '/>'.
			for (;;)
			{
				s.SkipSeparators()																;
				// Five characters cover the longest pattern tested below, "UUID=", and the two
				// characters read for "/>".
				s.Alloc(5);
				p = s.Buffer + s.Position;
				// CurrentAttribute names the attribute being tested and is cleared once the
				// attribute loop ends.
				s.CurrentAttribute = "S";
				// The match needs '=' directly after the name, so "S =" does not match here and
				// ends up in SkipAttribute as an unknown attribute.
				if (IsAt(p, "S="))
				{
					// Skips the two characters of "S=" before the duplicate check, so a second S
					// attribute throws DUPLICATED_ATTRIBUTE with the scanner's line and column.
					s.Position += 2;
					if (bSPlusFound) throw new ValreRex.Xml.Helper.XmlScanException(Error.DUPLICATED_ATTRIBUTE, "S", s.LineColString);
					c.m_S = s.ScanWords(); bSPlusFound = true; continue;
				}
				s.CurrentAttribute = "T";
				if (IsAt(p, "T="))
				{
					s.Position += 2;
					if (bTPlusFound) throw new ValreRex.Xml.Helper.XmlScanException(Error.DUPLICATED_ATTRIBUTE, "T", s.LineColString);
					c.m_T = s.ScanWords(); bTPlusFound = true; continue;
				}
				s.CurrentAttribute = "UUID";
				if (IsAt(p, "UUID="))
				{
					// Five is the length of "UUID=".
					s.Position += 5;
					if (bUUIDPlusFound) throw new ValreRex.Xml.Helper.XmlScanException(Error.DUPLICATED_ATTRIBUTE, "UUID", s.LineColString);
					c.m_UUID = s.ScanWords(); bUUIDPlusFound = true; continue;
				}
				// p[1] is read only when p[0] is '/', keeping the look-ahead within the five
				// characters reserved above.
				if (p[0] == '>' || (p[0] == '/' && p[1] == '>')) break;
				s.SkipAttribute()																;
			}
			s.CurrentAttribute = null;
			bScanEndTag = true																;
			// A plain '>' means content follows and is consumed here; otherwise CloseStartTag's
			// result decides whether children are scanned.
			if (s.Buffer[s.Position] == '>')
				s.Position++;
			else
				bScanEndTag = s.CloseStartTag();
			// When false, no child regions run, so the returned object holds only its attributes
			// and every child field stays null.
			if (bScanEndTag)
			{
			#region "<SHORT-NAME>"
			s.SkipSeparators()																;
			// Each child region pushes its tag name onto Scopes and pops it at the end of the
			// region, so ScopeDepth returns to its starting value whether or not the child was
			// present.
			s.ScopeDepth++;
			s.Scopes[s.ScopeDepth] = "SHORT-NAME";
			s.Alloc(12);
			p = s.Buffer + s.Position;
			// SHORT-NAME is required: if the next tag does not start with "<SHORT-NAME", parsing
			// throws MISSING_ELEMENT_BEGIN_TAG instead of leaving the field null.
			if (p[0] == '<' && IsAt(p + 1, "SHORT-NAME") && s.NotEof(11))
			{
				// Eleven is '<' plus the ten characters of the name, leaving the attributes or '>'
				// for the child's own _FromXml.
				s.Position += 11;
				bool bIdentifierValueFound;
				c.m_SHORT_NAME = IDENTIFIER._FromXml(s, out bIdentifierValueFound);
				// Only a child that reports content has an end tag to consume; the fast path
				// matches "</SHORT-NAME" directly and falls back to ScanEndTag otherwise.
				if (bIdentifierValueFound)
				{
					s.Alloc(13);
					if (!IsAt(s.Buffer + s.Position, "</SHORT-NAME"))
						s.ScanEndTag("SHORT-NAME");
					// Twelve is the length of "</SHORT-NAME"; after it, a '>' is consumed
					// directly, and anything else such as whitespace is handled by
					// SkipToEndOfTagStart.
					s.Position += 12;
					if (s.Buffer[s.Position] == '>')
						s.Position++;
					else
						s.SkipToEndOfTagStart();
				} // End of Return block for true
			} else
				throw new ValreRex.Xml.Helper.XmlScanException(Error.MISSING_ELEMENT_BEGIN_TAG, "SHORT-NAME", s.LineColString);

			s.ScopeDepth--;
			#endregion
			#region "<SHORT-NAME-FRAGMENTS>"
			s.SkipSeparators()																;
			s.ScopeDepth++;
			s.Scopes[s.ScopeDepth] = "SHORT-NAME-FRAGMENTS";
			s.Alloc(22);
			p = s.Buffer + s.Position;
			// From here on, children are optional: when the start tag does not match, nothing but
			// separators is consumed and the field stays null.
			if (p[0] == '<' && IsAt(p + 1, "SHORT-NAME-FRAGMENTS") && s.NotEof(21))
			{
				s.Position += 21;
				bool bIdentifierValueFound;
				// This region reuses the flag name bIdentifierValueFound from SHORT-NAME; it holds
				// the fragments child's own result.
				c.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_CONNECTED_INDICATORSHORT_NAME_FRAGMENTS._FromXml(s, out bIdentifierValueFound);
				if (bIdentifierValueFound)
				{
					s.Alloc(23);
					if (!IsAt(s.Buffer + s.Position, "</SHORT-NAME-FRAGMENTS"))
						s.ScanEndTag("SHORT-NAME-FRAGMENTS");
					s.Position += 22;
					if (s.Buffer[s.Position] == '>')
						s.Position++;
					else
						s.SkipToEndOfTagStart();
				} // End of Return block for true
			} // End of Element
			s.ScopeDepth--;
			#endregion
			#region "<LONG-NAME>"
			s.SkipSeparators()																;
			s.ScopeDepth++;
			s.Scopes[s.ScopeDepth] = "LONG-NAME";
			s.Alloc(11);
			p = s.Buffer + s.Position;
			// LONG-NAME offsets: 10 is '<' plus the nine-character name, and 11 is the length of
			// "</LONG-NAME".
			if (p[0] == '<' && IsAt(p + 1, "LONG-NAME") && s.NotEof(10))
			{
				s.Position += 10;
				bool bMultiLanguageLongNameValueFound;
				c.m_LONG_NAME = MULTILANGUAGE_LONG_NAME._FromXml(s, out bMultiLanguageLongNameValueFound);
				if (bMultiLanguageLongNameValueFound)
				{
					s.Alloc(12);
					if (!IsAt(s.Buffer + s.Position, "</LONG-NAME"))
						s.ScanEndTag("LONG-NAME");
					s.Position += 11;
					if (s.Buffer[s.Position] == '>')
						s.Position++;
					else
						s.SkipToEndOfTagStart();
				} // End of Return block for true
			} // End of Element
			s.ScopeDepth--;
			#endregion
			#region "<DESC>"
			s.SkipSeparators()																;
			s.ScopeDepth++;
			s.Scopes[s.ScopeDepth] = "DESC";
			s.Alloc(6);
			p = s.Buffer + s.Position;
			// DESC offsets: 5 for "<DESC" and 6 for "</DESC".
			if (p[0] == '<' && IsAt(p + 1, "DESC") && s.NotEof(5))
			{
				s.Position += 5;
				bool bMultiLanguageOverviewParagraphValueFound;
				c.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH._FromXml(s, out bMultiLanguageOverviewParagraphValueFound);
				if (bMultiLanguageOverviewParagraphValueFound)
				{
					s.Alloc(7);
					if (!IsAt(s.Buffer + s.Position, "</DESC"))
						s.ScanEndTag("DESC");
					s.Position += 6;
					if (s.Buffer[s.Position] == '>')
						s.Position++;
					else
						s.SkipToEndOfTagStart();
				} // End of Return block for true
			} // End of Element
			s.ScopeDepth--;
			#endregion
			#region "<CATEGORY>"
			s.SkipSeparators()																;
			s.ScopeDepth++;
			s.Scopes[s.ScopeDepth] = "CATEGORY";
			s.Alloc(10);
			p = s.Buffer + s.Position;
			// CATEGORY offsets: 9 for "<CATEGORY" and 10 for "</CATEGORY".
			if (p[0] == '<' && IsAt(p + 1, "CATEGORY") && s.NotEof(9))
			{
				s.Position += 9;
				bool bCATEGORYSTRINGValueFound;
				c.m_CATEGORY = CATEGORY_STRING._FromXml(s, out bCATEGORYSTRINGValueFound);
				if (bCATEGORYSTRINGValueFound)
				{
					s.Alloc(11);
					if (!IsAt(s.Buffer + s.Position, "</CATEGORY"))
						s.ScanEndTag("CATEGORY");
					s.Position += 10;
					if (s.Buffer[s.Position] == '>')
						s.Position++;
					else
						s.SkipToEndOfTagStart();
				} // End of Return block for true
			} // End of Element
			s.ScopeDepth--;
			#endregion
			#region "<ADMIN-DATA>"
			s.SkipSeparators()																;
			s.ScopeDepth++;
			s.Scopes[s.ScopeDepth] = "ADMIN-DATA";
			s.Alloc(12);
			p = s.Buffer + s.Position;
			// ADMIN-DATA offsets: 11 for "<ADMIN-DATA" and 12 for "</ADMIN-DATA".
			if (p[0] == '<' && IsAt(p + 1, "ADMIN-DATA") && s.NotEof(11))
			{
				s.Position += 11;
				bool bADMINDATAValueFound;
				c.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA._FromXml(s, out bADMINDATAValueFound);
				if (bADMINDATAValueFound)
				{
					s.Alloc(13);
					if (!IsAt(s.Buffer + s.Position, "</ADMIN-DATA"))
						s.ScanEndTag("ADMIN-DATA");
					s.Position += 12;
					if (s.Buffer[s.Position] == '>')
						s.Position++;
					else
						s.SkipToEndOfTagStart();
				} // End of Return block for true
			} // End of Element
			s.ScopeDepth--;
			#endregion
			#region "<INTRODUCTION>"
			s.SkipSeparators()																;
			s.ScopeDepth++;
			s.Scopes[s.ScopeDepth] = "INTRODUCTION";
			s.Alloc(14);
			p = s.Buffer + s.Position;
			// INTRODUCTION offsets: 13 for "<INTRODUCTION" and 14 for "</INTRODUCTION".
			if (p[0] == '<' && IsAt(p + 1, "INTRODUCTION") && s.NotEof(13))
			{
				s.Position += 13;
				bool bDOCUMENTATIONBLOCKValueFound;
				c.m_INTRODUCTION = DOCUMENTATION_BLOCK._FromXml(s, out bDOCUMENTATIONBLOCKValueFound);
				if (bDOCUMENTATIONBLOCKValueFound)
				{
					s.Alloc(15);
					if (!IsAt(s.Buffer + s.Position, "</INTRODUCTION"))
						s.ScanEndTag("INTRODUCTION");
					s.Position += 14;
					if (s.Buffer[s.Position] == '>')
						s.Position++;
					else
						s.SkipToEndOfTagStart();
				} // End of Return block for true
			} // End of Element
			s.ScopeDepth--;
			#endregion
			#region "<ANNOTATIONS>"
			s.SkipSeparators()																;
			s.ScopeDepth++;
			s.Scopes[s.ScopeDepth] = "ANNOTATIONS";
			s.Alloc(13);
			p = s.Buffer + s.Position;
			// ANNOTATIONS offsets: 12 for "<ANNOTATIONS" and 13 for "</ANNOTATIONS".
			if (p[0] == '<' && IsAt(p + 1, "ANNOTATIONS") && s.NotEof(12))
			{
				s.Position += 12;
				bool bANNOTATIONSValueFound;
				c.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS._FromXml(s, out bANNOTATIONSValueFound);
				if (bANNOTATIONSValueFound)
				{
					s.Alloc(14);
					if (!IsAt(s.Buffer + s.Position, "</ANNOTATIONS"))
						s.ScanEndTag("ANNOTATIONS");
					s.Position += 13;
					if (s.Buffer[s.Position] == '>')
						s.Position++;
					else
						s.SkipToEndOfTagStart();
				} // End of Return block for true
			} // End of Element
			s.ScopeDepth--;
			#endregion
			#region "<BEHAVIOR>"
			s.SkipSeparators()																;
			s.ScopeDepth++;
			s.Scopes[s.ScopeDepth] = "BEHAVIOR";
			s.Alloc(10);
			p = s.Buffer + s.Position;
			// BEHAVIOR offsets: 9 for "<BEHAVIOR" and 10 for "</BEHAVIOR".
			if (p[0] == '<' && IsAt(p + 1, "BEHAVIOR") && s.NotEof(9))
			{
				s.Position += 9;
				bool bDIAGNOSTICCONNECTEDINDICATORBEHAVIORENUMValueFound;
				c.m_BEHAVIOR = DIAGNOSTIC_CONNECTED_INDICATOR_BEHAVIOR_ENUM._FromXml(s, out bDIAGNOSTICCONNECTEDINDICATORBEHAVIORENUMValueFound);
				if (bDIAGNOSTICCONNECTEDINDICATORBEHAVIORENUMValueFound)
				{
					s.Alloc(11);
					if (!IsAt(s.Buffer + s.Position, "</BEHAVIOR"))
						s.ScanEndTag("BEHAVIOR");
					s.Position += 10;
					if (s.Buffer[s.Position] == '>')
						s.Position++;
					else
						s.SkipToEndOfTagStart();
				} // End of Return block for true
			} // End of Element
			s.ScopeDepth--;
			#endregion
			#region "<HEALING-CYCLE-COUNTER-THRESHOLD>"
			s.SkipSeparators()																;
			s.ScopeDepth++;
			s.Scopes[s.ScopeDepth] = "HEALING-CYCLE-COUNTER-THRESHOLD";
			s.Alloc(33);
			p = s.Buffer + s.Position;
			// The name has 7+1+5+1+7+1+9 = 31 characters, giving 32 for the start tag with '<' and
			// 33 for "</" plus the name.
			if (p[0] == '<' && IsAt(p + 1, "HEALING-CYCLE-COUNTER-THRESHOLD") && s.NotEof(32))
			{
				s.Position += 32;
				bool bPOSITIVEINTEGERVALUEVARIATIONPOINTValueFound;
				c.m_HEALING_CYCLE_COUNTER_THRESHOLD = POSITIVE_INTEGER_VALUE_VARIATION_POINT._FromXml(s, out bPOSITIVEINTEGERVALUEVARIATIONPOINTValueFound);
				if (bPOSITIVEINTEGERVALUEVARIATIONPOINTValueFound)
				{
					s.Alloc(34);
					if (!IsAt(s.Buffer + s.Position, "</HEALING-CYCLE-COUNTER-THRESHOLD"))
						s.ScanEndTag("HEALING-CYCLE-COUNTER-THRESHOLD");
					s.Position += 33;
					if (s.Buffer[s.Position] == '>')
						s.Position++;
					else
						s.SkipToEndOfTagStart();
				} // End of Return block for true
			} // End of Element
			s.ScopeDepth--;
			#endregion
			#region "<HEALING-CYCLE-REF>"
			s.SkipSeparators()																;
			s.ScopeDepth++;
			s.Scopes[s.ScopeDepth] = "HEALING-CYCLE-REF";
			s.Alloc(19);
			p = s.Buffer + s.Position;
			// HEALING-CYCLE-REF offsets: 18 for the start tag (17-character name plus '<') and 19
			// for the end tag prefix.
			if (p[0] == '<' && IsAt(p + 1, "HEALING-CYCLE-REF") && s.NotEof(18))
			{
				s.Position += 18;
				bool bDIAGNOSTICCONNECTEDINDICATORHEALINGCYCLEREFValueFound;
				c.m_HEALING_CYCLE_REF = DIAGNOSTIC_CONNECTED_INDICATORHEALING_CYCLE_REF._FromXml(s, out bDIAGNOSTICCONNECTEDINDICATORHEALINGCYCLEREFValueFound);
				if (bDIAGNOSTICCONNECTEDINDICATORHEALINGCYCLEREFValueFound)
				{
					s.Alloc(20);
					if (!IsAt(s.Buffer + s.Position, "</HEALING-CYCLE-REF"))
						s.ScanEndTag("HEALING-CYCLE-REF");
					s.Position += 19;
					if (s.Buffer[s.Position] == '>')
						s.Position++;
					else
						s.SkipToEndOfTagStart();
				} // End of Return block for true
			} // End of Element
			s.ScopeDepth--;
			#endregion
			#region "<INDICATOR-REF>"
			s.SkipSeparators()																;
			s.ScopeDepth++;
			s.Scopes[s.ScopeDepth] = "INDICATOR-REF";
			s.Alloc(15);
			p = s.Buffer + s.Position;
			// INDICATOR-REF offsets: 14 for "<INDICATOR-REF" and 15 for "</INDICATOR-REF".
			if (p[0] == '<' && IsAt(p + 1, "INDICATOR-REF") && s.NotEof(14))
			{
				s.Position += 14;
				bool bDIAGNOSTICCONNECTEDINDICATORINDICATORREFValueFound;
				c.m_INDICATOR_REF = DIAGNOSTIC_CONNECTED_INDICATORINDICATOR_REF._FromXml(s, out bDIAGNOSTICCONNECTEDINDICATORINDICATORREFValueFound);
				if (bDIAGNOSTICCONNECTEDINDICATORINDICATORREFValueFound)
				{
					s.Alloc(16);
					if (!IsAt(s.Buffer + s.Position, "</INDICATOR-REF"))
						s.ScanEndTag("INDICATOR-REF");
					s.Position += 15;
					if (s.Buffer[s.Position] == '>')
						s.Position++;
					else
						s.SkipToEndOfTagStart();
				} // End of Return block for true
			} // End of Element
			s.ScopeDepth--;
			#endregion
			#region "<VARIATION-POINT>"
			s.SkipSeparators()																;
			s.ScopeDepth++;
			s.Scopes[s.ScopeDepth] = "VARIATION-POINT";
			s.Alloc(17);
			p = s.Buffer + s.Position;
			// VARIATION-POINT offsets: 16 for "<VARIATION-POINT" and 17 for "</VARIATION-POINT".
			if (p[0] == '<' && IsAt(p + 1, "VARIATION-POINT") && s.NotEof(16))
			{
				s.Position += 16;
				bool bVARIATIONPOINTValueFound;
				c.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT._FromXml(s, out bVARIATIONPOINTValueFound);
				if (bVARIATIONPOINTValueFound)
				{
					s.Alloc(18);
					if (!IsAt(s.Buffer + s.Position, "</VARIATION-POINT"))
						s.ScanEndTag("VARIATION-POINT");
					s.Position += 17;
					if (s.Buffer[s.Position] == '>')
						s.Position++;
					else
						s.SkipToEndOfTagStart();
				} // End of Return block for true
			} // End of Element
			s.ScopeDepth--;
			#endregion
			// Separators after the last child are skipped so the caller finds this element's own
			// end tag at the current position.
			s.SkipSeparators()																;
			} else
				s.SkipSeparators()															;
			// The object is returned with null for every optional child that did not appear in its
			// expected position.
			return c;
		} // End Function _FromXml
		#endregion
	} // END Of Class DIAGNOSTIC_CONNECTED_INDICATOR
} // End of Namespace
