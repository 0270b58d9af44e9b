/*
 * Models one table row as an object and converts it to and from XML text. `ToXml` and `FromXml`
 * are the public entry points. Each calls `VToolbox.INSTANCE.require()` first and then hands off
 * to `__ToXml` or `__FromXml`, which other generated classes call directly for nested elements.
 * String attributes may be pattern-checked when set, and enum attributes carry a Specified flag
 * that decides whether they are written. Children are an `ENTRY` list followed by at most one
 * `VARIATION-POINT`, always in that order. Parsing shares one reader position, element level and
 * element-name stack with the nested `__FromXml` calls.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ROW;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class ROW : ARObjectBase
	{
		protected string m_SI;
		protected string m_VIEW;
		protected CHAPTER_ENUM_BREAK__SIMPLE m_BREAK;
		/// <summary>
		/// Made true by the `BREAK` setter and by parsing; while it is false, `__ToXml` leaves out
		/// the `BREAK` attribute whatever `m_BREAK` holds.
		/// </summary>
		protected bool m_BREAKSpecified;
		protected KEEP_WITH_PREVIOUS_ENUM__SIMPLE m_KEEP_WITH_PREVIOUS;
		protected bool m_KEEP_WITH_PREVIOUSSpecified;
		protected string m_ROWSEP;
		protected VALIGN_ENUM__SIMPLE m_VALIGN;
		protected bool m_VALIGNSpecified;
		/// <summary>
		/// Stays null when no `ENTRY` child was parsed or assigned; `__ToXml` treats null as no
		/// children.
		/// </summary>
		protected List<ENTRY> m_ENTRY;
		protected VARIATION_POINT m_VARIATION_POINT;
		public string SI
		{
			get
			{
				return this.m_SI;
			}
			set
			{
				this.m_SI = value;
			}
		}
		/// <summary>
		/// Unanchored form of the regex; `VIEWCheck` adds `^` and `$`, so a whole value must match.
		/// For example, "a -b" and "a  b" pass, while "a1" (digit) and " a" (leading space) fail.
		/// </summary>
		public string VIEWPattern
		{
			get
			{
				return "(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*";
			}
		}
		public string VIEW
		{
			get
			{
				return this.m_VIEW;
			}
			set
			{
				// Null skips the check, and the check runs only while
				// `XmlSettings.CheckPatternAtSet` is true. `__FromXml` writes `m_VIEW` directly,
				// so parsed values never pass through this setter.
				if (value != null && XmlSettings.CheckPatternAtSet && !VIEWCheck(value))
					throw new XmlScanException(Error.FieldIsOutOfRange,"VIEW");
				this.m_VIEW = value;
			}
		}
		public bool VIEWCheck(string s)
		{
			// A new `Regex` is built on each call rather than cached.
			System.Text.RegularExpressions.Regex r = new Regex("^(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*$");
			return r.IsMatch(s);
		}
		public CHAPTER_ENUM_BREAK__SIMPLE BREAK
		{
			get
			{
				return this.m_BREAK;
			}
			// Assigning any value, even the default, marks the attribute as specified. To drop it
			// again, set `BREAKSpecified` to false after this setter, not before.
			set
			{
				this.m_BREAK = value;
				this.m_BREAKSpecified = true;
			}
		}
		public bool BREAKSpecified
		{
			get
			{
				return this.m_BREAKSpecified;
			}
			set
			{
				this.m_BREAKSpecified = value;
			}
		}
		public KEEP_WITH_PREVIOUS_ENUM__SIMPLE KEEP_WITH_PREVIOUS
		{
			get
			{
				return this.m_KEEP_WITH_PREVIOUS;
			}
			set
			{
				this.m_KEEP_WITH_PREVIOUS = value;
				this.m_KEEP_WITH_PREVIOUSSpecified = true;
			}
		}
		public bool KEEP_WITH_PREVIOUSSpecified
		{
			get
			{
				return this.m_KEEP_WITH_PREVIOUSSpecified;
			}
			set
			{
				this.m_KEEP_WITH_PREVIOUSSpecified = value;
			}
		}
		public string ROWSEPPattern
		{
			get
			{
				return "[0-1]";
			}
		}
		public string ROWSEP
		{
			get
			{
				return this.m_ROWSEP;
			}
			set
			{
				// The anchored pattern allows exactly one character, "0" or "1", so "10" and ""
				// throw here; null is always accepted.
				if (value != null && XmlSettings.CheckPatternAtSet && !ROWSEPCheck(value))
					throw new XmlScanException(Error.FieldIsOutOfRange,"ROWSEP");
				this.m_ROWSEP = value;
			}
		}
		public bool ROWSEPCheck(string s)
		{
			System.Text.RegularExpressions.Regex r = new Regex("^[0-1]$");
			return r.IsMatch(s);
		}
		public VALIGN_ENUM__SIMPLE VALIGN
		{
			get
			{
				return this.m_VALIGN;
			}
			set
			{
				this.m_VALIGN = value;
				this.m_VALIGNSpecified = true;
			}
		}
		public bool VALIGNSpecified
		{
			get
			{
				return this.m_VALIGNSpecified;
			}
			set
			{
				this.m_VALIGNSpecified = value;
			}
		}
		public List<ENTRY> ENTRY
		{
			get
			{
				return this.m_ENTRY;
			}
			set
			{
				this.m_ENTRY = value;
			}
		}
		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return this.m_VARIATION_POINT;
			}
			set
			{
				this.m_VARIATION_POINT = value;
			}
		}
		/// <summary>
		/// Appends CR LF after the element's end tag, so consecutive top-level rows each end on
		/// their own line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			this.__ToXml(sbXml,sTag,sType);
			sbXml.__Write('\x0D','\x0A');
		}
		internal void __ToXml(XmlStreamWriter sbXml,string sTag,string sType)
		{
			// Estimates the output length so the writer can reserve space once. It adds fixed
			// counts for the tag and attribute syntax, plus eight per character of each string
			// attribute as room for escaping; for example, a `VIEW` of "ab" adds 16.
			int __l = 
			5 + 
			sTag.Length + 
			5 + 
			((m_S != null) ? (m_S.Length * 8) : 0) + 
			5 + 
			((m_T != null) ? (m_T.Length * 8) : 0) + 
			6 + 
			((m_SI != null) ? (m_SI.Length * 8) : 0) + 
			8 + 
			((m_VIEW != null) ? (m_VIEW.Length * 8) : 0) + 
			9 + 
			8 + 
			22 + 
			7 + 
			10 + 
			((m_ROWSEP != null) ? (m_ROWSEP.Length * 8) : 0) + 
			10 + 
			6 + 
			3 + 
			12;
			sbXml.__Reserve((uint)__l);
			sbXml.__Write('<');
			sbXml.__Write(sTag);
			// `xsi:type` is written only when the caller expected a different type name; nested
			// children pass their own name as both tag and type, so it is omitted for them.
			if (sType != "ROW")
				sbXml.__Write(" xsi:type=\"ROW\"");
			if (m_S != null)
			{
				sbXml.__Write(" S=\"");
				sbXml.__WriteCheck(m_S);
				sbXml.__Write('"');
			}
			if (m_T != null)
			{
				sbXml.__Write(" T=\"");
				sbXml.__WriteCheck(m_T);
				sbXml.__Write('"');
			}
			if (m_SI != null)
			{
				sbXml.__Write(" SI=\"");
				sbXml.__WriteCheck(m_SI);
				sbXml.__Write('"');
			}
			if (m_VIEW != null)
			{
				sbXml.__Write(" VIEW=\"");
				sbXml.__WriteCheck(m_VIEW);
				sbXml.__Write('"');
			}
			if (this.BREAKSpecified)
			{
				sbXml.__Write(" BREAK=\"");
				// The enum value indexes the name table in `Enums`; a value outside that table
				// still writes the attribute, but with an empty value.
				if ((int)this.BREAK < 2)
					sbXml.__WriteCheck(Enums.CHAPTER_ENUM_BREAK__SIMPLE[(int)this.BREAK]);
				sbXml.__Write('"');
			}
			if (this.KEEP_WITH_PREVIOUSSpecified)
			{
				sbXml.__Write(" KEEP-WITH-PREVIOUS=\"");
				if ((int)this.KEEP_WITH_PREVIOUS < 2)
					sbXml.__WriteCheck(Enums.KEEP_WITH_PREVIOUS_ENUM__SIMPLE[(int)this.KEEP_WITH_PREVIOUS]);
				sbXml.__Write('"');
			}
			if (m_ROWSEP != null)
			{
				sbXml.__Write(" ROWSEP=\"");
				sbXml.__WriteCheck(m_ROWSEP);
				sbXml.__Write('"');
			}
			if (this.VALIGNSpecified)
			{
				sbXml.__Write(" VALIGN=\"");
				if ((int)this.VALIGN < 3)
					sbXml.__WriteCheck(Enums.VALIGN_ENUM__SIMPLE[(int)this.VALIGN]);
				sbXml.__Write('"');
			}
			// The start tag is always closed with `>` plus CR LF, and `__WriteEndTag` follows, so
			// even a row with no children gets a separate end tag.
			sbXml.__Write('>','\x0D','\x0A');
			if (m_ENTRY != null)
			{
				foreach (var it in m_ENTRY)
				{
					// Null list items are skipped rather than written as empty elements.
					if (it == null)
						continue;
					(it as ENTRY).ToXml(sbXml,"ENTRY","ENTRY");
				}
			}
			if (m_VARIATION_POINT != null)
				m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
			sbXml.__WriteEndTag(sTag);
		}
		/// <summary>
		/// Reads the XML string and creates an instance.
		/// </summary>
		public static new ROW FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The reader is disposed when the parse returns; the end-tag flag is discarded, since
			// no caller exists above the root.
			using (var xmlinp = new XmlStreamReader(sXml,"ROW",false))
				return __FromXml(xmlinp,out var _);
		}
		/// <summary>
		/// Expects the reader positioned just after the tag name `ROW`. Attributes are read in any
		/// order, then the children. `bScanEndTag` tells the caller whether it must still match the
		/// closing tag, as this method does for its own `ENTRY` children.
		/// </summary>
		internal static new unsafe ROW __FromXml(XmlStreamReader xmlinp,out bool bScanEndTag)
		{
			var retv=new ROW();
			// One flag per attribute; a second occurrence of the same attribute throws
			// `DuplicatedAttribute`.
			bool __fS = false;
			bool __fT = false;
			bool __fSI = false;
			bool __fVIEW = false;
			bool __fBREAK = false;
			bool __fKEEP_WITH_PREVIOUS = false;
			bool __fROWSEP = false;
			bool __fVALIGN = false;
			while (true)
			{
				xmlinp.__SkipWhiteSpace();
				// Buffers enough characters for the longest attribute-name comparison below, so
				// the raw pointer reads stay within loaded data.
				xmlinp.__ReserveBytes(19);
				xmlinp.__AttrName="S";
				// Two UTF-16 characters are read as one `uint` and compared in a single step. The
				// longer tests subtract constants from 64- and 32-bit reads and OR the
				// differences, so only an all-zero result is a match. Because this test covers
				// only "S=", it cannot match "SI=".
				if (*(uint*)(xmlinp.__Data16+xmlinp.__Index32*2)==3997779) /* S= */
				{
					xmlinp.__Index32+=2; // skip "S=\""
					if (__fS)
						throw new XmlScanException(Error.DuplicatedAttribute,"S",xmlinp.NearString);
					retv.m_S=xmlinp.__GetAttrValueUnescaped();
					__fS=true;
					continue;
				}
				xmlinp.__AttrName="T";
				if (*(uint*)(xmlinp.__Data16+xmlinp.__Index32*2)==3997780) /* T= */
				{
					xmlinp.__Index32+=2; // skip "T=\""
					if (__fT)
						throw new XmlScanException(Error.DuplicatedAttribute,"T",xmlinp.NearString);
					retv.m_T=xmlinp.__GetAttrValueUnescaped();
					__fT=true;
					continue;
				}
				xmlinp.__AttrName="SI";
				// The extra `ushort` read checks the third character, which the `uint` read does
				// not cover.
				if (*(uint*)(xmlinp.__Data16+xmlinp.__Index32*2)==4784211 && *(ushort*)(xmlinp.__Data16+(xmlinp.__Index32+2)*2)==61) /* SI= */
				{
					xmlinp.__Index32+=3; // skip "SI=\""
					if (__fSI)
						throw new XmlScanException(Error.DuplicatedAttribute,"SI",xmlinp.NearString);
					retv.m_SI=xmlinp.__GetAttrValueUnescaped();
					__fSI=true;
					continue;
				}
				xmlinp.__AttrName="VIEW";
				// A cheap test of the second character comes first and rejects most other names
				// before the wider reads.
				if (*(ushort*)(xmlinp.__Data16+(xmlinp.__Index32+1)*2)==73 && ((*(long*)(xmlinp.__Data16+xmlinp.__Index32*2)-24488619331354710) | ((uint)*(ushort*)(xmlinp.__Data16+(xmlinp.__Index32+4)*2)-61))==0) /* VIEW= */
				{
					xmlinp.__Index32+=5; // skip "VIEW=\""
					if (__fVIEW)
						throw new XmlScanException(Error.DuplicatedAttribute,"VIEW",xmlinp.NearString);
					retv.m_VIEW=xmlinp.__GetAttrValueUnescaped();
					__fVIEW=true;
					continue;
				}
				xmlinp.__AttrName="BREAK";
				if (*(ushort*)(xmlinp.__Data16+(xmlinp.__Index32+1)*2)==82 && ((*(long*)(xmlinp.__Data16+xmlinp.__Index32*2)-18296169844310082) | ((uint)*(uint*)(xmlinp.__Data16+(xmlinp.__Index32+4)*2)-3997771))==0) /* BREAK= */
				{
					xmlinp.__Index32+=6; // skip "BREAK=\""
					if (__fBREAK)
						throw new XmlScanException(Error.DuplicatedAttribute,"BREAK",xmlinp.NearString);
					// Enum values are looked up in the same `Enums` tables that `__ToXml` uses for
					// writing, so parse and write agree on the names.
					retv.m_BREAK=(CHAPTER_ENUM_BREAK__SIMPLE)xmlinp.__ScanEnum(Enums.CHAPTER_ENUM_BREAK__SIMPLE);
					retv.m_BREAKSpecified=true;
					__fBREAK=true;
					continue;
				}
				xmlinp.__AttrName="KEEP-WITH-PREVIOUS";
				if (*(ushort*)(xmlinp.__Data16+(xmlinp.__Index32+1)*2)==69 && ((*(long*)(xmlinp.__Data16+xmlinp.__Index32*2)-22518294494117963) | (*(long*)(xmlinp.__Data16+(xmlinp.__Index32+4)*2)-23644211582009389) | (*(long*)(xmlinp.__Data16+(xmlinp.__Index32+8)*2)-23081291690606664) | (*(long*)(xmlinp.__Data16+(xmlinp.__Index32+12)*2)-22236836698390597) | ((uint)*(uint*)(xmlinp.__Data16+(xmlinp.__Index32+16)*2)-5439573) | ((uint)*(ushort*)(xmlinp.__Data16+(xmlinp.__Index32+18)*2)-61))==0) /* KEEP-WITH-PREVIOUS= */
				{
					xmlinp.__Index32+=19; // skip "KEEP-WITH-PREVIOUS=\""
					if (__fKEEP_WITH_PREVIOUS)
						throw new XmlScanException(Error.DuplicatedAttribute,"KEEP-WITH-PREVIOUS",xmlinp.NearString);
					retv.m_KEEP_WITH_PREVIOUS=(KEEP_WITH_PREVIOUS_ENUM__SIMPLE)xmlinp.__ScanEnum(Enums.KEEP_WITH_PREVIOUS_ENUM__SIMPLE);
					retv.m_KEEP_WITH_PREVIOUSSpecified=true;
					__fKEEP_WITH_PREVIOUS=true;
					continue;
				}
				xmlinp.__AttrName="ROWSEP";
				if (*(ushort*)(xmlinp.__Data16+(xmlinp.__Index32+1)*2)==79 && ((*(long*)(xmlinp.__Data16+xmlinp.__Index32*2)-23362796734316626) | ((uint)*(uint*)(xmlinp.__Data16+(xmlinp.__Index32+4)*2)-5242949) | ((uint)*(ushort*)(xmlinp.__Data16+(xmlinp.__Index32+6)*2)-61))==0) /* ROWSEP= */
				{
					xmlinp.__Index32+=7; // skip "ROWSEP=\""
					if (__fROWSEP)
						throw new XmlScanException(Error.DuplicatedAttribute,"ROWSEP",xmlinp.NearString);
					// Assigned to the field directly, so the `ROWSEP` pattern is not applied to
					// parsed input.
					retv.m_ROWSEP=xmlinp.__GetAttrValueUnescaped();
					__fROWSEP=true;
					continue;
				}
				xmlinp.__AttrName="VALIGN";
				if (*(ushort*)(xmlinp.__Data16+(xmlinp.__Index32+1)*2)==65 && ((*(long*)(xmlinp.__Data16+xmlinp.__Index32*2)-20547999721652310) | ((uint)*(uint*)(xmlinp.__Data16+(xmlinp.__Index32+4)*2)-5111879) | ((uint)*(ushort*)(xmlinp.__Data16+(xmlinp.__Index32+6)*2)-61))==0) /* VALIGN= */
				{
					xmlinp.__Index32+=7; // skip "VALIGN=\""
					if (__fVALIGN)
						throw new XmlScanException(Error.DuplicatedAttribute,"VALIGN",xmlinp.NearString);
					retv.m_VALIGN=(VALIGN_ENUM__SIMPLE)xmlinp.__ScanEnum(Enums.VALIGN_ENUM__SIMPLE);
					retv.m_VALIGNSpecified=true;
					__fVALIGN=true;
					continue;
				}
				// Process end of tag
				if (*(ushort*)(xmlinp.__Data16+xmlinp.__Index32*2)=='>' || (*(ushort*)(xmlinp.__Data16+xmlinp.__Index32*2)=='/' && *(ushort*)(xmlinp.__Data16+(xmlinp.__Index32+1)*2)=='>'))
					break; // End of tag
				xmlinp.__ScanAttr(); // Attribute is unknown.
			}
			// Cleared so that later errors are not tied to the last attribute tried.
			xmlinp.__AttrName=null;
			bScanEndTag=true;
			// `>` means content follows; otherwise the tag ends with `/>`, and
			// `__ScanEmptyElementTail` decides whether an end tag still has to be scanned.
			if (*(ushort*)(xmlinp.__Data16+xmlinp.__Index32*2)=='>')
				xmlinp.__Index32++; // Element is not empty
			else
				// scan empty element
				bScanEndTag=xmlinp.__ScanEmptyElementTail();
			
			if (bScanEndTag)
			{
				// Raises the element level and records the child name expected at that level while
				// children are scanned; the level is lowered again at the end.
				xmlinp.__ElementLevel++;
				xmlinp.__ElementNames[xmlinp.__ElementLevel]="ENTRY";
				while (true)
				{
					xmlinp.__SkipWhiteSpace();
					xmlinp.__ReserveBytes(7);
					// The tag-name-end check stops a longer name that begins with `ENTRY` from
					// being taken. The loop ends at the first element that is not `ENTRY`, so any
					// `ENTRY` placed after `VARIATION-POINT` is not collected here.
					if (!(*(ushort*)(xmlinp.__Data16+xmlinp.__Index32*2)==60 && *(ushort*)(xmlinp.__Data16+(xmlinp.__Index32+1)*2)==69 && ((*(long*)(xmlinp.__Data16+(xmlinp.__Index32+1)*2)-23081308872638533) | ((uint)*(ushort*)(xmlinp.__Data16+(xmlinp.__Index32+5)*2)-89))==0 && xmlinp.__IsTagNameEnd(6u))) /* <ENTRY */
						break;
					xmlinp.__Index32+=6;
					// The list is created lazily, so a row without entries keeps a null list,
					// which `__ToXml` expects.
					if (retv.m_ENTRY==null)
						retv.m_ENTRY=new List<ENTRY>();
					
					retv.m_ENTRY.Add(ValreRex.ASLL.ENTRY.__FromXml(xmlinp,out bool __b_ENTRY));
					if (__b_ENTRY)
					{
						xmlinp.__ReserveBytes(8);
						// When the child reported content, the next text must be `</ENTRY`;
						// otherwise the parse throws. What follows must be `>` or is handed to
						// `__ScanToEndTag`.
						if (((uint)*(uint*)(xmlinp.__Data16+xmlinp.__Index32*2)-3080252 | *(long*)(xmlinp.__Data16+(xmlinp.__Index32+2)*2)-23081308872638533 | (uint)*(ushort*)(xmlinp.__Data16+(xmlinp.__Index32+6)*2)-89)!=0) // +6 skip > char
							xmlinp.__ThrowEndTagExpected("ENTRY");
						xmlinp.__Index32+=7;
						if (*(ushort*)(xmlinp.__Data16+xmlinp.__Index32*2)=='>')
							xmlinp.__Index32++; // Element is not empty
						else
							xmlinp.__ScanToEndTag();
					}
				}
				// Releases unused list capacity once all entries are read.
				if (retv.m_ENTRY != null)
					retv.m_ENTRY.TrimExcess();
				// The level drops for the whitespace skip and rises again for the next child slot.
				xmlinp.__ElementLevel--;
				xmlinp.__SkipWhiteSpace();
				xmlinp.__ElementLevel++;
				xmlinp.__ElementNames[xmlinp.__ElementLevel]="VARIATION-POINT";
				xmlinp.__ReserveBytes(17);
				// At most one `VARIATION-POINT` is read; if it is absent, the field stays null.
				if (*(ushort*)(xmlinp.__Data16+xmlinp.__Index32*2)==60 && *(ushort*)(xmlinp.__Data16+(xmlinp.__Index32+1)*2)==86 && ((*(long*)(xmlinp.__Data16+(xmlinp.__Index32+1)*2)-20548025491456086) | (*(long*)(xmlinp.__Data16+(xmlinp.__Index32+5)*2)-22236836698259521) | (*(long*)(xmlinp.__Data16+(xmlinp.__Index32+9)*2)-22236866760474702) | ((uint)*(uint*)(xmlinp.__Data16+(xmlinp.__Index32+13)*2)-5111881) | ((uint)*(ushort*)(xmlinp.__Data16+(xmlinp.__Index32+15)*2)-84))==0 && xmlinp.__IsTagNameEnd(16u)) /* <VARIATION-POINT */
				{
					xmlinp.__Index32+=16;
					retv.m_VARIATION_POINT=VARIATION_POINT.__FromXml(xmlinp,out bool __b_VARIATION_POINT);
					if (__b_VARIATION_POINT)
					{
						xmlinp.__ReserveBytes(18);
						// Same end-tag check as for `ENTRY`: the text must be `</VARIATION-POINT`
						// before the `>` or the remaining tail is consumed.
						if (((uint)*(uint*)(xmlinp.__Data16+xmlinp.__Index32*2)-3080252 | *(long*)(xmlinp.__Data16+(xmlinp.__Index32+2)*2)-20548025491456086 | *(long*)(xmlinp.__Data16+(xmlinp.__Index32+6)*2)-22236836698259521 | *(long*)(xmlinp.__Data16+(xmlinp.__Index32+10)*2)-22236866760474702 | ((uint)*(uint*)(xmlinp.__Data16+(xmlinp.__Index32+14)*2)-5111881) | (uint)*(ushort*)(xmlinp.__Data16+(xmlinp.__Index32+16)*2)-84)!=0) // +16 skip > char
							xmlinp.__ThrowEndTagExpected("VARIATION-POINT");
						xmlinp.__Index32+=17;
						if (*(ushort*)(xmlinp.__Data16+xmlinp.__Index32*2)=='>')
							xmlinp.__Index32++; // Element is not empty
						else
							xmlinp.__ScanToEndTag();
					}
				}
				// Back at the row's own level, leaving the reader at `</ROW>` for the caller to
				// match.
				xmlinp.__ElementLevel--;
				xmlinp.__SkipWhiteSpace(); // Scan end tag at current level
			}
			else
				xmlinp.__SkipWhiteSpace(); // Skip whitespace after empty tag
			return retv;
		}
	} // class ROW
} // namespace ValreRex.ASLL
