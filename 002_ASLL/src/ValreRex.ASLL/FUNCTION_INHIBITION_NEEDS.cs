/*
 * Writes and reads one FUNCTION-INHIBITION-NEEDS XML element: the attributes S, T and UUID, and
 * the child elements SHORT-NAME through ANNOTATIONS, held in inherited fields plus the
 * SHORT_NAME_FRAGMENTS field declared here. ToXml writes an opening tag, the non-null attributes
 * and the non-null children in a fixed order, then the closing tag. FromXml wraps a string in a
 * scanner, and FromXml_ reads attributes in any order and then children in that same fixed order,
 * handing each child to its type's FromXml_. The scanner's position p, its iDepth and its cTag
 * stack are shared state that every step advances.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FUNCTION_INHIBITION_NEEDS;
using System;

using ValreRex.Xml.Helper;

#pragma warning disable CS0618
#pragma warning disable CS0162
#pragma warning disable CS0219
#pragma warning disable CS1591

namespace ValreRex.ASLL {
	#region xml
	
	public class FUNCTION_INHIBITION_NEEDS : ARIdentifiable
	{
		/// <summary>
		/// Stays null unless set or parsed; null means ToXml leaves the SHORT-NAME-FRAGMENTS
		/// element out.
		/// </summary>
		protected FUNCTION_INHIBITION_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
		public FUNCTION_INHIBITION_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get{ return m_SHORT_NAME_FRAGMENTS;} set{ m_SHORT_NAME_FRAGMENTS = value;} }

		
		/// <summary>
		/// Runs LibGuard.Check, writes the whole element through ToXml_, and ends it with CR LF.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType){
			LibGuard.Check();
			ToXml_(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
			
		}

		internal void ToXml_(XmlStreamWriter sbXml, String sTag, String sType){
			// Size estimate that counts each attribute character as 8. Example: tag "X" and a
			// 4-char S with T and UUID null gives 5+1+5+32+5+0+8+0+25 = 81, so 93 is reserved.
			int iApproxAttrs = 5 + sTag.Length
				+ 5 + ((m_S != null)?(m_S.Length * 8):0)
				+ 5 + ((m_T != null)?(m_T.Length * 8):0)
				+ 8 + ((m_UUID != null)?(m_UUID.Length * 8):0)
				+ 25;
			sbXml.Reserve((uint)(iApproxAttrs + 12));
			sbXml.Append((char)'<');
			sbXml.Append(sTag);
			// xsi:type is written only when the type the caller expects differs from this
			// element's own type.
			if(sType != "FUNCTION-INHIBITION-NEEDS"){
				sbXml.Append((string)" xsi:type=\"FUNCTION-INHIBITION-NEEDS\"");
			}

			if(m_S != null){
				sbXml.Append((string)" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append((char)'\"');
			}

			if(m_T != null){
				sbXml.Append((string)" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append((char)'\"');
			}

			if(m_UUID != null){
				sbXml.Append((string)" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append((char)'\"');
			}

			// The opening tag is always closed with '>' and a line break, even when no child
			// follows, so the element is never written self-closing.
			sbXml.Append('>', '\r', '\n');

			// Children must be written in the order FromXml_ reads them, since the parser tries
			// each child name once, in sequence, and never goes back.
			if(m_SHORT_NAME != null){
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}

			if(m_SHORT_NAME_FRAGMENTS != null){
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}

			if(m_LONG_NAME != null){
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}

			if(m_DESC != null){
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}

			if(m_CATEGORY != null){
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}

			if(m_ADMIN_DATA != null){
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}

			if(m_INTRODUCTION != null){
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}

			if(m_ANNOTATIONS != null){
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			sbXml.AppendClosingTag(sTag);
		}



		/// <summary>
		/// Parses a complete string and drops the bScanEndTag result.
		/// </summary>
		public static FUNCTION_INHIBITION_NEEDS FromXml(String sXml)
		{
			LibGuard.Check();
			using (XmlScanner s = new XmlScanner(sXml, "FUNCTION-INHIBITION-NEEDS", false))
			{
				return FromXml_(s, out bool bScanEndTag);
			}
		}

		/// <summary>
		/// Compares sText with the buffered characters at s.p without moving s.p. It does no length
		/// check itself, so each caller first calls s.Reserve with a count at least as long as
		/// sText.
		/// </summary>
		private static unsafe bool Match(XmlScanner s, string sText)
		{
			char* pc = (char*)(void*)s.pBuf + s.p;
			for (int i = 0; i < sText.Length; ++i)
			{
				if (pc[i] != sText[i])
				{
					return false;
				}
			}
			return true;
		}

		internal static FUNCTION_INHIBITION_NEEDS FromXml_(XmlScanner s, out bool bScanEndTag)
		{
			var r = new FUNCTION_INHIBITION_NEEDS();
			bool S_FOUND = false;
			bool T_FOUND = false;
			bool UUID_FOUND = false;
			// Each pass reads one known attribute, stops at '>' or "/>", or skips an unknown
			// attribute with SkipAttr.
			for (;;)
			{
				s.SkipWs();
				s.Reserve(5);
				// s.sTag names the attribute being tried and is reset to null after the loop.
				s.sTag = "S";
				if(Match(s, "S=")){
					s.p += 2;
					// A repeated attribute throws AttrDup instead of overwriting the first value.
					if(S_FOUND){
						throw new XmlScanException(Error.AttrDup, "S", s.Loc);
					}
					r.m_S = s.ValueString();
					S_FOUND = true;
					continue;
				}
				s.sTag = "T";
				if(Match(s, "T=")){
					s.p += 2;
					if(T_FOUND){
						throw new XmlScanException(Error.AttrDup, "T", s.Loc);
					}
					r.m_T = s.ValueString();
					T_FOUND = true;
					continue;
				}
				s.sTag = "UUID";
				if(Match(s, "UUID=")){
					s.p += 5;
					if(UUID_FOUND){
						throw new XmlScanException(Error.AttrDup, "UUID", s.Loc);
					}
					r.m_UUID = s.ValueString();
					UUID_FOUND = true;
					continue;
				}
				if(Match(s, ">") || Match(s, "/>")){
					break;
				}
				s.SkipAttr();
			}
			s.sTag = null;
			// If the tag ends with '>', that character is consumed and children are read.
			// Otherwise ScanEndTag's result decides whether they are read, and the caller gets
			// that result through bScanEndTag.
			bScanEndTag = true;
			if(Match(s, ">")){
				++s.p;
			}else{
				bScanEndTag = s.ScanEndTag();
			}

			if (bScanEndTag)
			{
				s.SkipWs();
				// Each child attempt pushes its name onto cTag at one level deeper and pops it
				// afterwards, even when the child is absent.
				++s.iDepth;
				s.cTag[s.iDepth] = "SHORT-NAME";
				s.Reserve(12);
				// "<SHORT-NAME" is also a prefix of "<SHORT-NAME-FRAGMENTS", so the prefix match
				// alone can't tell them apart. TagNameMatch is therefore called with the prefix
				// length, 11.
				if(Match(s, "<SHORT-NAME") && s.TagNameMatch(11)){
					s.p += 11;
					{
						bool bScanEndTag0;
						r.m_SHORT_NAME = IDENTIFIER.FromXml_(s, out bScanEndTag0);
						// The child's closing tag is consumed here, not inside the child.
						// Reserve(13) covers the 12 characters of "</SHORT-NAME" plus one more,
						// and after them comes either '>' or whatever ScanAfterTag handles.
						if(bScanEndTag0){
							s.Reserve(13);
							if(!Match(s, "</SHORT-NAME")) {
								s.ThrowEndTagExcpt("SHORT-NAME");
							}
							s.p += 12;
							if(Match(s, ">")){
								++s.p;
							}else{
								s.ScanAfterTag();
							}
						}
					}
				}else{
					// SHORT-NAME is the only required child; every later child that is missing
					// stays null.
					throw new XmlScanException(Error.MissingRequiredSubElement, "SHORT-NAME", s.Loc);
				}
				--s.iDepth;
				s.SkipWs();
				++s.iDepth;
				s.cTag[s.iDepth] = "SHORT-NAME-FRAGMENTS";
				// 22 is the 21 characters of "<SHORT-NAME-FRAGMENTS" plus one.
				s.Reserve(22);
				if(Match(s, "<SHORT-NAME-FRAGMENTS") && s.TagNameMatch(21)){
					s.p += 21;
					{
						bool bScanEndTag0;
						r.m_SHORT_NAME_FRAGMENTS = FUNCTION_INHIBITION_NEEDSSHORT_NAME_FRAGMENTS.FromXml_(s, out bScanEndTag0);
						if(bScanEndTag0){
							s.Reserve(23);
							if(!Match(s, "</SHORT-NAME-FRAGMENTS")) {
								s.ThrowEndTagExcpt("SHORT-NAME-FRAGMENTS");
							}
							s.p += 22;
							if(Match(s, ">")){
								++s.p;
							}else{
								s.ScanAfterTag();
							}
						}
					}
				}
				--s.iDepth;
				s.SkipWs();
				++s.iDepth;
				s.cTag[s.iDepth] = "LONG-NAME";
				s.Reserve(11);
				if(Match(s, "<LONG-NAME") && s.TagNameMatch(10)){
					s.p += 10;
					{
						bool bScanEndTag0;
						r.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml_(s, out bScanEndTag0);
						if(bScanEndTag0){
							s.Reserve(12);
							if(!Match(s, "</LONG-NAME")) {
								s.ThrowEndTagExcpt("LONG-NAME");
							}
							s.p += 11;
							if(Match(s, ">")){
								++s.p;
							}else{
								s.ScanAfterTag();
							}
						}
					}
				}
				--s.iDepth;
				s.SkipWs();
				++s.iDepth;
				s.cTag[s.iDepth] = "DESC";
				s.Reserve(6);
				if(Match(s, "<DESC") && s.TagNameMatch(5)){
					s.p += 5;
					{
						bool bScanEndTag0;
						r.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml_(s, out bScanEndTag0);
						if(bScanEndTag0){
							s.Reserve(7);
							if(!Match(s, "</DESC")) {
								s.ThrowEndTagExcpt("DESC");
							}
							s.p += 6;
							if(Match(s, ">")){
								++s.p;
							}else{
								s.ScanAfterTag();
							}
						}
					}
				}
				--s.iDepth;
				s.SkipWs();
				++s.iDepth;
				s.cTag[s.iDepth] = "CATEGORY";
				s.Reserve(10);
				if(Match(s, "<CATEGORY") && s.TagNameMatch(9)){
					s.p += 9;
					{
						bool bScanEndTag0;
						r.m_CATEGORY = CATEGORY_STRING.FromXml_(s, out bScanEndTag0);
						if(bScanEndTag0){
							s.Reserve(11);
							if(!Match(s, "</CATEGORY")) {
								s.ThrowEndTagExcpt("CATEGORY");
							}
							s.p += 10;
							if(Match(s, ">")){
								++s.p;
							}else{
								s.ScanAfterTag();
							}
						}
					}
				}
				--s.iDepth;
				s.SkipWs();
				++s.iDepth;
				s.cTag[s.iDepth] = "ADMIN-DATA";
				s.Reserve(12);
				if(Match(s, "<ADMIN-DATA") && s.TagNameMatch(11)){
					s.p += 11;
					{
						bool bScanEndTag0;
						r.m_ADMIN_DATA = ADMIN_DATA.FromXml_(s, out bScanEndTag0);
						if(bScanEndTag0){
							s.Reserve(13);
							if(!Match(s, "</ADMIN-DATA")) {
								s.ThrowEndTagExcpt("ADMIN-DATA");
							}
							s.p += 12;
							if(Match(s, ">")){
								++s.p;
							}else{
								s.ScanAfterTag();
							}
						}
					}
				}
				--s.iDepth;
				s.SkipWs();
				++s.iDepth;
				s.cTag[s.iDepth] = "INTRODUCTION";
				s.Reserve(14);
				if(Match(s, "<INTRODUCTION") && s.TagNameMatch(13)){
					s.p += 13;
					{
						bool bScanEndTag0;
						r.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml_(s, out bScanEndTag0);
						if(bScanEndTag0){
							s.Reserve(15);
							if(!Match(s, "</INTRODUCTION")) {
								s.ThrowEndTagExcpt("INTRODUCTION");
							}
							s.p += 14;
							if(Match(s, ">")){
								++s.p;
							}else{
								s.ScanAfterTag();
							}
						}
					}
				}
				--s.iDepth;
				s.SkipWs();
				++s.iDepth;
				s.cTag[s.iDepth] = "ANNOTATIONS";
				s.Reserve(13);
				// This is the last child tried. This element's own closing tag is left for the
				// caller to consume, just as this method consumes the closing tags of its
				// children.
				if(Match(s, "<ANNOTATIONS") && s.TagNameMatch(12)){
					s.p += 12;
					{
						bool bScanEndTag0;
						r.m_ANNOTATIONS = ANNOTATIONS.FromXml_(s, out bScanEndTag0);
						if(bScanEndTag0){
							s.Reserve(14);
							if(!Match(s, "</ANNOTATIONS")) {
								s.ThrowEndTagExcpt("ANNOTATIONS");
							}
							s.p += 13;
							if(Match(s, ">")){
								++s.p;
							}else{
								s.ScanAfterTag();
							}
						}
					}
				}
				--s.iDepth;
				s.SkipWs();
			}else{
				s.SkipWs();
			}
			
			return r;
		}	
	}
#endregion
} // ns ValreRex.ASLL
