/*
 * Serializes a software package step to XML and parses it back from a native character scanner.
 * ToXml writes the start tag with optional xsi:type, S, T and UUID attributes. ToXmlElement then
 * writes each non-null child element in one fixed sequence and closes the tag. FromXml reads the
 * attributes in any order, then probes for each child tag once, in that same sequence, by
 * comparing raw characters at the scanner's position. Both public entry points call
 * VToolbox.INSTANCE.require() first. Keeping the writer's child order and the reader's probe order
 * identical is what lets written output be read back.
 */
using ScanBuffer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOFTWARE_PACKAGE_STEP;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SOFTWARE_PACKAGE_STEP : ARIdentifiable
	{
		/// <summary>
		/// The six step-specific child values; null means the child element is absent and is
		/// neither written nor required on read.
		/// </summary>
		protected SOFTWARE_PACKAGE_STEPSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected BOOLEAN m_ACTIVATION_SWITCH;
		protected SOFTWARE_PACKAGE_STEPPRE_ACTIVATE_REFS m_PRE_ACTIVATE_REFS;
		protected SOFTWARE_PACKAGE_STEPPROCESS_REF m_PROCESS_REF;
		protected SOFTWARE_PACKAGE_STEPTRANSFERS m_TRANSFERS;
		protected SOFTWARE_PACKAGE_STEPVERIFY_REFS m_VERIFY_REFS;

		public SOFTWARE_PACKAGE_STEPSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
		public BOOLEAN ACTIVATION_SWITCH
		{
			get
			{
				return m_ACTIVATION_SWITCH;
			}
			set
			{
				m_ACTIVATION_SWITCH = value;
			}
		}
		public SOFTWARE_PACKAGE_STEPPRE_ACTIVATE_REFS PRE_ACTIVATE_REFS
		{
			get
			{
				return m_PRE_ACTIVATE_REFS;
			}
			set
			{
				m_PRE_ACTIVATE_REFS = value;
			}
		}
		public SOFTWARE_PACKAGE_STEPPROCESS_REF PROCESS_REF
		{
			get
			{
				return m_PROCESS_REF;
			}
			set
			{
				m_PROCESS_REF = value;
			}
		}
		public SOFTWARE_PACKAGE_STEPTRANSFERS TRANSFERS
		{
			get
			{
				return m_TRANSFERS;
			}
			set
			{
				m_TRANSFERS = value;
			}
		}
		public SOFTWARE_PACKAGE_STEPVERIFY_REFS VERIFY_REFS
		{
			get
			{
				return m_VERIFY_REFS;
			}
			set
			{
				m_VERIFY_REFS = value;
			}
		}
		
		/// <summary>
		/// Public entry point: writes the element, then a trailing line break so that sibling
		/// elements written by the caller each start on their own line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmlElement(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		
		/// <summary>
		/// Writes attributes and children without the trailing line break; the caller passes the
		/// element name in sTag and the declared schema type in sType.
		/// </summary>
		internal override void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// A size hint covering only the start tag: fixed overheads plus eight units per
			// character of each present attribute. For a 21-character tag, no S or T and a
			// 36-character UUID: 5+21+5+0+5+0+8+288+21+12 = 365. Child elements are not counted;
			// each child's own writer handles its part.
			int nLength = 5 + sTag.Length + 5 + (null != m_S ? m_S.Length*8 : 0) + 5 + (null != m_T ? m_T.Length*8 : 0) + 8 + (null != m_UUID ? m_UUID.Length*8 : 0) + 21 + 12;
			sbXml.EnsureCapacity((uint)nLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is added only when the caller's declared type differs from
			// this concrete type, so a step written under a base-typed slot can still be
			// identified when read.
			if (sType != "SOFTWARE-PACKAGE-STEP")
			{
				sbXml.Append(" xsi:type=\"SOFTWARE-PACKAGE-STEP\"");
			}
			// Each attribute is emitted only when its field is non-null, and its value goes
			// through AppendEscaped so that special characters in it are escaped.
			if (null != m_S)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('\"');
			}
			if (null != m_T)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('\"');
			}
			if (null != m_UUID)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('\"');
			}
			// The start tag is closed and followed by a line break before the children, even when
			// no child is written.
			sbXml.Append('>', '\r', '\n');
			// Children are written in exactly the order that FromXml probes for them. Moving one
			// of these blocks without moving its counterpart in FromXml would make a written
			// document fail to read back that child.
			if (null != m_SHORT_NAME)
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			if (null != m_SHORT_NAME_FRAGMENTS)
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if (null != m_LONG_NAME)
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if (null != m_DESC)
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if (null != m_CATEGORY)
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if (null != m_ADMIN_DATA)
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if (null != m_INTRODUCTION)
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if (null != m_ANNOTATIONS)
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			// The six step-specific children follow the inherited descriptive ones; some calls
			// pass a type name as a third argument and others pass only the tag.
			if (null != m_ACTIVATION_SWITCH)
				m_ACTIVATION_SWITCH.ToXml(sbXml, "ACTIVATION-SWITCH", "BOOLEAN");
			if (null != m_PRE_ACTIVATE_REFS)
				m_PRE_ACTIVATE_REFS.ToXml(sbXml, "PRE-ACTIVATE-REFS");
			if (null != m_PROCESS_REF)
				m_PROCESS_REF.ToXml(sbXml, "PROCESS-REF", "SOFTWARE-PACKAGE-STEPPROCESS-REF");
			if (null != m_TRANSFERS)
				m_TRANSFERS.ToXml(sbXml, "TRANSFERS");
			if (null != m_VERIFY_REFS)
				m_VERIFY_REFS.ToXml(sbXml, "VERIFY-REFS");
			// The end tag uses the same sTag as the start tag, so renaming the element through the
			// parameter stays consistent.
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Parses a complete XML string whose root is expected to be a SOFTWARE-PACKAGE-STEP
		/// element; the scanner is disposed by the using block even when parsing throws.
		/// </summary>
		public static SOFTWARE_PACKAGE_STEP FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using(global::Native.XmlStreamScanner scanBuffer = new global::Native.XmlStreamScanner(sXml,"SOFTWARE-PACKAGE-STEP",false))
			{
				bool bScanEndTag;
				// The flag telling whether an end tag was scanned is not needed at top level, so
				// it is discarded.
				return FromXml(scanBuffer, out bScanEndTag);
			}
		}
	
		/// <summary>
		/// Scanner-level parser, also used when this element is nested in another. It reads
		/// attributes until the start tag ends, then probes each child at most once in a fixed
		/// sequence. Characters are read through raw pointers: chStart is the buffer base and
		/// pchStart is the current character index. Multi-character names are compared two or four
		/// characters at a time by reading a uint or long at that index. bScanEndTag reports
		/// whether the element had content and a closing tag to scan.
		/// </summary>
		internal static unsafe SOFTWARE_PACKAGE_STEP FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			SOFTWARE_PACKAGE_STEP item = new SOFTWARE_PACKAGE_STEP();
			// These flags detect a repeated attribute; a second occurrence of S, T or UUID throws
			// instead of overwriting the first value.
			bool bS = false;
			bool bT = false;
			bool bUUID = false;
			// Loops once per attribute. Attributes may appear in any order, and unknown ones are
			// skipped by ScanAttribut. The loop ends only when the start tag's closing markers are
			// found.
			for(;;)
			{
				s.SkipWhitespace();
				// Five characters are the widest probe in this loop: the UUID test reads a long at
				// offset 0, covering four characters, plus one character at offset 4.
				s.CheckCapacity(5);
				// sLastName is set to the name being probed before each test and reset to null
				// once the loop ends.
				s.sLastName = "S";
				if (*(uint*)((ushort*)s.chStart+ s.pchStart) == 3997779)	// S=
				{
					s.pchStart += 2;
					// A repeated attribute is reported with the NotEq error code and the scanner's
					// strRel.
					if (true == bS)
						throw new XmlScanException(Error.NotEq, "S", s.strRel);
					item.m_S = s.GetValue();
					bS = true;
				}
				else
				{
					s.sLastName = "T";
					if (*(uint*)((ushort*)s.chStart+ s.pchStart) == 3997780)	// T=
					{
						s.pchStart += 2;
						if (true == bT)
							throw new XmlScanException(Error.NotEq, "T", s.strRel);
						item.m_T = s.GetValue();
						bT = true;
					}
					else
					{
						s.sLastName = "UUID";
						if (*((ushort*)s.chStart+ s.pchStart) == 85 && 19140611954507861L == *(long*)((ushort*)s.chStart+ s.pchStart) && 61 == *((ushort*)s.chStart+ s.pchStart+4))	// UUID=
						{
							s.pchStart += 5;
							if (true == bUUID)
								throw new XmlScanException(Error.NotEq, "UUID", s.strRel);
							item.m_UUID = s.GetValue();
							bUUID = true;
						}
						else if (*((ushort*)s.chStart+ s.pchStart) == 62 || *((ushort*)s.chStart+ s.pchStart) == 47 && *((ushort*)s.chStart+ s.pchStart+1) == 62)
						{
							// Leaves the attribute loop without consuming the markers; the code
							// below decides whether the tag has content.
							break;
						}
						else s.ScanAttribut();
					}
				}
			}
			// When the start tag ends with the single terminator character, content follows and is
			// consumed here. Otherwise ScanStartTag handles the other ending, and its return value
			// decides whether children and an end tag are read.
			s.sLastName = null;
			bScanEndTag = true;
			if (*((ushort*)s.chStart+ s.pchStart) == 62)
			{
				s.pchStart++;
			}
			else bScanEndTag = s.ScanStartTag();

			// Only an element with content is probed for children. Otherwise the item is returned
			// with just its attributes set.
			if (bScanEndTag)
			{

				s.SkipWhitespace();
				// Before each child probe the scanner's end-level stack is pushed with that
				// child's name, and it is popped right after. This keeps nEndLevel balanced across
				// all eleven probes.
				s.nEndLevel ++;
				s.arrEndLevel[s.nEndLevel]="SHORT-NAME";
				// Twelve characters cover the probe below: offsets 0 through 10 hold the name and
				// its opening character, and IsNameEnd(11) checks one more, so a longer tag that
				// merely starts with the same characters is not taken.
				s.CheckCapacity(12);
				if (*((ushort*)s.chStart+ s.pchStart) == 60 && *((ushort*)s.chStart+ s.pchStart+1) == 83 && 23081287397408851L == *(long*)((ushort*)s.chStart+ s.pchStart+1) && 18296208496590932L == *(long*)((ushort*)s.chStart+ s.pchStart+5) && 4522061 == *(uint*)((ushort*)s.chStart+ s.pchStart+9) && s.IsNameEnd(11))	// <SHORT-NAME
				{
					s.pchStart += 11;
					bool bEndTag;
					// The child parser is positioned just past the tag name, so it reads the
					// child's own attributes first.
					item.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bEndTag);
					// When the child had content, the scanner is expected to stand on that child's
					// closing tag, which is verified here. Thirteen characters are needed: a uint
					// at 0, longs at 2 and 6, and a uint at 10 span twelve characters, plus the
					// terminator check at index 12.
					if (bEndTag)
					{
						s.CheckCapacity(13);
						if ( 3080252 != *(uint*)((ushort*)s.chStart+ s.pchStart) || 23081287397408851L != *(long*)((ushort*)s.chStart+ s.pchStart+2) || 18296208496590932L != *(long*)((ushort*)s.chStart+ s.pchStart+6) || 4522061 != *(uint*)((ushort*)s.chStart+ s.pchStart+10))
						{
							// A closing tag that differs from the expected name is passed to NotEq
							// with that name.
							s.NotEq("SHORT-NAME");
						}
						s.pchStart += 12;
						// If the terminator follows directly it is consumed; anything else, such
						// as whitespace before it, is left to ScanEndTag.
						if (*((ushort*)s.chStart+ s.pchStart) == 62)
						{
							s.pchStart++;
						}
						else s.ScanEndTag();
					}
				}
				else
				{
					// SHORT-NAME is the only child whose absence throws, reported as a MinOccurs
					// error. Every other child below is optional, and its field stays null when
					// the probe fails.
					throw new XmlScanException(Error.MinOccurs, "SHORT-NAME", s.strRel);
				}
				s.nEndLevel --; 
				s.SkipWhitespace();
				s.nEndLevel ++;
				s.arrEndLevel[s.nEndLevel]="SHORT-NAME-FRAGMENTS";
				// The same probe, verify and advance pattern repeats for every child; only the
				// name length, constants and child parser change. When adding or renaming a child,
				// the capacity, offset and advance counts must all be recomputed for the new
				// length.
				s.CheckCapacity(22);
				if (*((ushort*)s.chStart+ s.pchStart) == 60 && *((ushort*)s.chStart+ s.pchStart+1) == 83 && 23081287397408851L == *(long*)((ushort*)s.chStart+ s.pchStart+1) && 18296208496590932L == *(long*)((ushort*)s.chStart+ s.pchStart+5) && 19703441647796301L == *(long*)((ushort*)s.chStart+ s.pchStart+9) && 21673878153658450L == *(long*)((ushort*)s.chStart+ s.pchStart+13) && 23362783849349189L == *(long*)((ushort*)s.chStart+ s.pchStart+17) && s.IsNameEnd(21))	// <SHORT-NAME-FRAGMENTS
				{
					s.pchStart += 21;
					bool bEndTag;
					// Each optional child is read at most once. A second occurrence of the same
					// tag is not consumed, and neither is a tag that appears earlier than this
					// probe's position in the order; the scanner then stays on it.
					item.m_SHORT_NAME_FRAGMENTS = SOFTWARE_PACKAGE_STEPSHORT_NAME_FRAGMENTS.FromXml(s, out bEndTag);
					if (bEndTag)
					{
						s.CheckCapacity(23);
						if ( 3080252 != *(uint*)((ushort*)s.chStart+ s.pchStart) || 23081287397408851L != *(long*)((ushort*)s.chStart+ s.pchStart+2) || 18296208496590932L != *(long*)((ushort*)s.chStart+ s.pchStart+6) || 19703441647796301L != *(long*)((ushort*)s.chStart+ s.pchStart+10) || 21673878153658450L != *(long*)((ushort*)s.chStart+ s.pchStart+14) || 23362783849349189L != *(long*)((ushort*)s.chStart+ s.pchStart+18))
						{
							s.NotEq("SHORT-NAME-FRAGMENTS");
						}
						s.pchStart += 22;
						if (*((ushort*)s.chStart+ s.pchStart) == 62)
						{
							s.pchStart++;
						}
						else s.ScanEndTag();
					}
				}
				s.nEndLevel --; 
				s.SkipWhitespace();
				s.nEndLevel ++;
				s.arrEndLevel[s.nEndLevel]="LONG-NAME";
				s.CheckCapacity(11);
				// A name length that is not a multiple of two or four is finished with a
				// single-character comparison, here at offset 9.
				if (*((ushort*)s.chStart+ s.pchStart) == 60 && *((ushort*)s.chStart+ s.pchStart+1) == 76 && 19985058359083084L == *(long*)((ushort*)s.chStart+ s.pchStart+1) && 21673852384706605L == *(long*)((ushort*)s.chStart+ s.pchStart+5) && 69 == *((ushort*)s.chStart+ s.pchStart+9) && s.IsNameEnd(10))	// <LONG-NAME
				{
					s.pchStart += 10;
					bool bEndTag;
					item.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bEndTag);
					if (bEndTag)
					{
						s.CheckCapacity(12);
						if ( 3080252 != *(uint*)((ushort*)s.chStart+ s.pchStart) || 19985058359083084L != *(long*)((ushort*)s.chStart+ s.pchStart+2) || 21673852384706605L != *(long*)((ushort*)s.chStart+ s.pchStart+6) || 69 != *((ushort*)s.chStart+ s.pchStart+10))
						{
							s.NotEq("LONG-NAME");
						}
						s.pchStart += 11;
						if (*((ushort*)s.chStart+ s.pchStart) == 62)
						{
							s.pchStart++;
						}
						else s.ScanEndTag();
					}
				}
				s.nEndLevel --; 
				s.SkipWhitespace();
				s.nEndLevel ++;
				s.arrEndLevel[s.nEndLevel]="DESC";
				s.CheckCapacity(6);
				// DESC is short enough that one long read after the first character covers the
				// whole name.
				if (*((ushort*)s.chStart+ s.pchStart) == 60 && *((ushort*)s.chStart+ s.pchStart+1) == 68 && 18859179926421572L == *(long*)((ushort*)s.chStart+ s.pchStart+1) && s.IsNameEnd(5))	// <DESC
				{
					s.pchStart += 5;
					bool bEndTag;
					item.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bEndTag);
					if (bEndTag)
					{
						s.CheckCapacity(7);
						if ( 3080252 != *(uint*)((ushort*)s.chStart+ s.pchStart) || 18859179926421572L != *(long*)((ushort*)s.chStart+ s.pchStart+2))
						{
							s.NotEq("DESC");
						}
						s.pchStart += 6;
						if (*((ushort*)s.chStart+ s.pchStart) == 62)
						{
							s.pchStart++;
						}
						else s.ScanEndTag();
					}
				}
				s.nEndLevel --; 
				s.SkipWhitespace();
				s.nEndLevel ++;
				s.arrEndLevel[s.nEndLevel]="CATEGORY";
				s.CheckCapacity(10);
				if (*((ushort*)s.chStart+ s.pchStart) == 60 && *((ushort*)s.chStart+ s.pchStart+1) == 67 && 19422134174548035L == *(long*)((ushort*)s.chStart+ s.pchStart+1) && 25051625119744071L == *(long*)((ushort*)s.chStart+ s.pchStart+5) && s.IsNameEnd(9))	// <CATEGORY
				{
					s.pchStart += 9;
					bool bEndTag;
					item.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bEndTag);
					if (bEndTag)
					{
						s.CheckCapacity(11);
						if ( 3080252 != *(uint*)((ushort*)s.chStart+ s.pchStart) || 19422134174548035L != *(long*)((ushort*)s.chStart+ s.pchStart+2) || 25051625119744071L != *(long*)((ushort*)s.chStart+ s.pchStart+6))
						{
							s.NotEq("CATEGORY");
						}
						s.pchStart += 10;
						if (*((ushort*)s.chStart+ s.pchStart) == 62)
						{
							s.pchStart++;
						}
						else s.ScanEndTag();
					}
				}
				s.nEndLevel --; 
				s.SkipWhitespace();
				s.nEndLevel ++;
				s.arrEndLevel[s.nEndLevel]="ADMIN-DATA";
				s.CheckCapacity(12);
				if (*((ushort*)s.chStart+ s.pchStart) == 60 && *((ushort*)s.chStart+ s.pchStart+1) == 65 && 20548004016816193L == *(long*)((ushort*)s.chStart+ s.pchStart+1) && 18296165546917966L == *(long*)((ushort*)s.chStart+ s.pchStart+5) && 4259924 == *(uint*)((ushort*)s.chStart+ s.pchStart+9) && s.IsNameEnd(11))	// <ADMIN-DATA
				{
					s.pchStart += 11;
					bool bEndTag;
					// The type is fully qualified here and for ANNOTATIONS, unlike the other child
					// parsers.
					item.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bEndTag);
					if (bEndTag)
					{
						s.CheckCapacity(13);
						if ( 3080252 != *(uint*)((ushort*)s.chStart+ s.pchStart) || 20548004016816193L != *(long*)((ushort*)s.chStart+ s.pchStart+2) || 18296165546917966L != *(long*)((ushort*)s.chStart+ s.pchStart+6) || 4259924 != *(uint*)((ushort*)s.chStart+ s.pchStart+10))
						{
							s.NotEq("ADMIN-DATA");
						}
						s.pchStart += 12;
						if (*((ushort*)s.chStart+ s.pchStart) == 62)
						{
							s.pchStart++;
						}
						else s.ScanEndTag();
					}
				}
				s.nEndLevel --; 
				s.SkipWhitespace();
				s.nEndLevel ++;
				s.arrEndLevel[s.nEndLevel]="INTRODUCTION";
				s.CheckCapacity(14);
				if (*((ushort*)s.chStart+ s.pchStart) == 60 && *((ushort*)s.chStart+ s.pchStart+1) == 73 && 23081308872638537L == *(long*)((ushort*)s.chStart+ s.pchStart+1) && 18859188516290639L == *(long*)((ushort*)s.chStart+ s.pchStart+5) && 21955387490631764L == *(long*)((ushort*)s.chStart+ s.pchStart+9) && s.IsNameEnd(13))	// <INTRODUCTION
				{
					s.pchStart += 13;
					bool bEndTag;
					item.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bEndTag);
					if (bEndTag)
					{
						s.CheckCapacity(15);
						if ( 3080252 != *(uint*)((ushort*)s.chStart+ s.pchStart) || 23081308872638537L != *(long*)((ushort*)s.chStart+ s.pchStart+2) || 18859188516290639L != *(long*)((ushort*)s.chStart+ s.pchStart+6) || 21955387490631764L != *(long*)((ushort*)s.chStart+ s.pchStart+10))
						{
							s.NotEq("INTRODUCTION");
						}
						s.pchStart += 14;
						if (*((ushort*)s.chStart+ s.pchStart) == 62)
						{
							s.pchStart++;
						}
						else s.ScanEndTag();
					}
				}
				s.nEndLevel --; 
				s.SkipWhitespace();
				s.nEndLevel ++;
				s.arrEndLevel[s.nEndLevel]="ANNOTATIONS";
				s.CheckCapacity(13);
				if (*((ushort*)s.chStart+ s.pchStart) == 60 && *((ushort*)s.chStart+ s.pchStart+1) == 65 && 22236858172702785L == *(long*)((ushort*)s.chStart+ s.pchStart+1) && 20548034081390676L == *(long*)((ushort*)s.chStart+ s.pchStart+5) && 5111887 == *(uint*)((ushort*)s.chStart+ s.pchStart+9) && 83 == *((ushort*)s.chStart+ s.pchStart+11) && s.IsNameEnd(12))	// <ANNOTATIONS
				{
					s.pchStart += 12;
					bool bEndTag;
					item.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bEndTag);
					if (bEndTag)
					{
						s.CheckCapacity(14);
						if ( 3080252 != *(uint*)((ushort*)s.chStart+ s.pchStart) || 22236858172702785L != *(long*)((ushort*)s.chStart+ s.pchStart+2) || 20548034081390676L != *(long*)((ushort*)s.chStart+ s.pchStart+6) || 5111887 != *(uint*)((ushort*)s.chStart+ s.pchStart+10) || 83 != *((ushort*)s.chStart+ s.pchStart+12))
						{
							s.NotEq("ANNOTATIONS");
						}
						s.pchStart += 13;
						if (*((ushort*)s.chStart+ s.pchStart) == 62)
						{
							s.pchStart++;
						}
						else s.ScanEndTag();
					}
				}
				s.nEndLevel --; 
				s.SkipWhitespace();
				s.nEndLevel ++;
				s.arrEndLevel[s.nEndLevel]="ACTIVATION-SWITCH";
				s.CheckCapacity(19);
				// ACTIVATION-SWITCH is read as a BOOLEAN; no value check happens in this method.
				if (*((ushort*)s.chStart+ s.pchStart) == 60 && *((ushort*)s.chStart+ s.pchStart+1) == 65 && 20548034081521729L == *(long*)((ushort*)s.chStart+ s.pchStart+1) && 20548034081390678L == *(long*)((ushort*)s.chStart+ s.pchStart+5) && 23362616345624655L == *(long*)((ushort*)s.chStart+ s.pchStart+9) && 18859184221651031L == *(long*)((ushort*)s.chStart+ s.pchStart+13) && 72 == *((ushort*)s.chStart+ s.pchStart+17) && s.IsNameEnd(18))	// <ACTIVATION-SWITCH
				{
					s.pchStart += 18;
					bool bEndTag;
					item.m_ACTIVATION_SWITCH = BOOLEAN.FromXml(s, out bEndTag);
					if (bEndTag)
					{
						s.CheckCapacity(20);
						if ( 3080252 != *(uint*)((ushort*)s.chStart+ s.pchStart) || 20548034081521729L != *(long*)((ushort*)s.chStart+ s.pchStart+2) || 20548034081390678L != *(long*)((ushort*)s.chStart+ s.pchStart+6) || 23362616345624655L != *(long*)((ushort*)s.chStart+ s.pchStart+10) || 18859184221651031L != *(long*)((ushort*)s.chStart+ s.pchStart+14) || 72 != *((ushort*)s.chStart+ s.pchStart+18))
						{
							s.NotEq("ACTIVATION-SWITCH");
						}
						s.pchStart += 19;
						if (*((ushort*)s.chStart+ s.pchStart) == 62)
						{
							s.pchStart++;
						}
						else s.ScanEndTag();
					}
				}
				s.nEndLevel --; 
				s.SkipWhitespace();
				s.nEndLevel ++;
				s.arrEndLevel[s.nEndLevel]="PRE-ACTIVATE-REFS";
				s.CheckCapacity(19);
				// PRE-ACTIVATE-REFS, PROCESS-REF, TRANSFERS and VERIFY-REFS use parsers of their
				// own step-specific wrapper types.
				if (*((ushort*)s.chStart+ s.pchStart) == 60 && *((ushort*)s.chStart+ s.pchStart+1) == 80 && 12666670310096976L == *(long*)((ushort*)s.chStart+ s.pchStart+1) && 20548034081521729L == *(long*)((ushort*)s.chStart+ s.pchStart+5) && 19422134174548054L == *(long*)((ushort*)s.chStart+ s.pchStart+9) && 19703544727863341L == *(long*)((ushort*)s.chStart+ s.pchStart+13) && 83 == *((ushort*)s.chStart+ s.pchStart+17) && s.IsNameEnd(18))	//<PRE-ACTIVATE-REFS
				{
					s.pchStart += 18;
					bool bEndTag;
					item.m_PRE_ACTIVATE_REFS = SOFTWARE_PACKAGE_STEPPRE_ACTIVATE_REFS.FromXml(s, out bEndTag);
					if (bEndTag)
					{
						s.CheckCapacity(20);
						if ( 3080252 != *(uint*)((ushort*)s.chStart+ s.pchStart) || 12666670310096976L != *(long*)((ushort*)s.chStart+ s.pchStart+2) || 20548034081521729L != *(long*)((ushort*)s.chStart+ s.pchStart+6) || 19422134174548054L != *(long*)((ushort*)s.chStart+ s.pchStart+10) || 19703544727863341L != *(long*)((ushort*)s.chStart+ s.pchStart+14) || 83 != *((ushort*)s.chStart+ s.pchStart+18))
						{
							s.NotEq("PRE-ACTIVATE-REFS");
						}
						s.pchStart += 19;
						if (*((ushort*)s.chStart+ s.pchStart) == 62)
						{
							s.pchStart++;
						}
						else s.ScanEndTag();
					}
				}
				s.nEndLevel --; 
				s.SkipWhitespace();
				s.nEndLevel ++;
				s.arrEndLevel[s.nEndLevel]="PROCESS-REF";
				s.CheckCapacity(13);
				if (*((ushort*)s.chStart+ s.pchStart) == 60 && *((ushort*)s.chStart+ s.pchStart+1) == 80 && 18859162747404368L == *(long*)((ushort*)s.chStart+ s.pchStart+1) && 12666730439704645L == *(long*)((ushort*)s.chStart+ s.pchStart+5) && 4522066 == *(uint*)((ushort*)s.chStart+ s.pchStart+9) && 70 == *((ushort*)s.chStart+ s.pchStart+11) && s.IsNameEnd(12))	// <PROCESS-REF
				{
					s.pchStart += 12;
					bool bEndTag;
					item.m_PROCESS_REF = SOFTWARE_PACKAGE_STEPPROCESS_REF.FromXml(s, out bEndTag);
					if (bEndTag)
					{
						s.CheckCapacity(14);
						if ( 3080252 != *(uint*)((ushort*)s.chStart+ s.pchStart) || 18859162747404368L != *(long*)((ushort*)s.chStart+ s.pchStart+2) || 12666730439704645L != *(long*)((ushort*)s.chStart+ s.pchStart+6) || 4522066 != *(uint*)((ushort*)s.chStart+ s.pchStart+10) || 70 != *((ushort*)s.chStart+ s.pchStart+12))
						{
							s.NotEq("PROCESS-REF");
						}
						s.pchStart += 13;
						if (*((ushort*)s.chStart+ s.pchStart) == 62)
						{
							s.pchStart++;
						}
						else s.ScanEndTag();
					}
				}
				s.nEndLevel --; 
				s.SkipWhitespace();
				s.nEndLevel ++;
				s.arrEndLevel[s.nEndLevel]="TRANSFERS";
				s.CheckCapacity(11);
				if (*((ushort*)s.chStart+ s.pchStart) == 60 && *((ushort*)s.chStart+ s.pchStart+1) == 84 && 21955327361679444L == *(long*)((ushort*)s.chStart+ s.pchStart+1) && 23081244447604819L == *(long*)((ushort*)s.chStart+ s.pchStart+5) && 83 == *((ushort*)s.chStart+ s.pchStart+9) && s.IsNameEnd(10))	// <TRANSFERS
				{
					s.pchStart += 10;
					bool bEndTag;
					item.m_TRANSFERS = SOFTWARE_PACKAGE_STEPTRANSFERS.FromXml(s, out bEndTag);
					if (bEndTag)
					{
						s.CheckCapacity(12);
						if ( 3080252 != *(uint*)((ushort*)s.chStart+ s.pchStart) || 21955327361679444L != *(long*)((ushort*)s.chStart+ s.pchStart+2) || 23081244447604819L != *(long*)((ushort*)s.chStart+ s.pchStart+6) || 83 != *((ushort*)s.chStart+ s.pchStart+10))
						{
							s.NotEq("TRANSFERS");
						}
						s.pchStart += 11;
						if (*((ushort*)s.chStart+ s.pchStart) == 62)
						{
							s.pchStart++;
						}
						else s.ScanEndTag();
					}
				}
				s.nEndLevel --; 
				s.SkipWhitespace();
				s.nEndLevel ++;
				s.arrEndLevel[s.nEndLevel]="VERIFY-REFS";
				s.CheckCapacity(13);
				// VERIFY-REFS is the last probe; no loop follows, so any remaining unmatched child
				// stays unread for the caller.
				if (*((ushort*)s.chStart+ s.pchStart) == 60 && *((ushort*)s.chStart+ s.pchStart+1) == 86 && 20548025491718230L == *(long*)((ushort*)s.chStart+ s.pchStart+1) && 23081141369634886L == *(long*)((ushort*)s.chStart+ s.pchStart+5) && 4587589 == *(uint*)((ushort*)s.chStart+ s.pchStart+9) && 83 == *((ushort*)s.chStart+ s.pchStart+11) && s.IsNameEnd(12))	// <VERIFY-REFS
				{
					s.pchStart += 12;
					bool bEndTag;
					item.m_VERIFY_REFS = SOFTWARE_PACKAGE_STEPVERIFY_REFS.FromXml(s, out bEndTag);
					if (bEndTag)
					{
						s.CheckCapacity(14);
						if ( 3080252 != *(uint*)((ushort*)s.chStart+ s.pchStart) || 20548025491718230L != *(long*)((ushort*)s.chStart+ s.pchStart+2) || 23081141369634886L != *(long*)((ushort*)s.chStart+ s.pchStart+6) || 4587589 != *(uint*)((ushort*)s.chStart+ s.pchStart+10) || 83 != *((ushort*)s.chStart+ s.pchStart+12))
						{
							s.NotEq("VERIFY-REFS");
						}
						s.pchStart += 13;
						if (*((ushort*)s.chStart+ s.pchStart) == 62)
						{
							s.pchStart++;
						}
						else s.ScanEndTag();
					}
				}
				// The final pop returns nEndLevel to its value on entry, and the trailing
				// whitespace skip leaves the scanner on the next meaningful character, normally
				// this element's own closing tag, which the caller verifies when bScanEndTag is
				// true.
				s.nEndLevel --; 
				s.SkipWhitespace();
			}
			else s.SkipWhitespace();

			// The returned item may have any optional field still null. Only SHORT-NAME is
			// guaranteed to be set when the element had content.
			return item;
		}
	}
}
