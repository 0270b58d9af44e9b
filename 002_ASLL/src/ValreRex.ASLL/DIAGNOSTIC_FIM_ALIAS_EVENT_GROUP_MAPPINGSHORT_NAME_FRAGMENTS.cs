/*
 * Writes and parses two XML element types over a shared writer and a pointer-based scanner. The
 * first is a container holding a list of SHORT-NAME-FRAGMENT children; the second is a reference
 * element with a required DEST enum attribute, optional attributes and text content. On output,
 * ToXml calls __ToXml and then adds CRLF, and __ToXml reserves buffer space with Ensure before its
 * unchecked writes. On input, FromXml wraps a string in a scanner and calls __FromXml, which
 * expects the cursor just past the start tag's name. Nested __FromXml calls share the scanner's
 * cursor, tag stack and sTagName, so each one must leave the cursor just after its own element.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPINGSHORT_NAME_FRAGMENTS;
using System.Xml.Serialization;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPINGSHORT_NAME_FRAGMENTS
	{		
		/// <summary>
		/// Stays null until a child is parsed or the list is assigned; null entries are skipped
		/// when writing.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}
		
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			unchecked
			{
				__ToXml(sbXml, sTag);
				sbXml.WriteUnsafeChar('\r');
				sbXml.WriteUnsafeChar('\n');
			}
		}
		
		/// <summary>
		/// Ensure reserves 5 + tag length, one more than the len + 4 characters written for '&lt;',
		/// the tag, '&gt;' and CRLF; for tag "AB" that is 7. A null or empty list yields just the
		/// start and end tags.
		/// </summary>
		internal void __ToXml(XmlStreamWriter sbXml, string sTag)
		{
			unchecked
			{
				int iLength = 5
					+ sTag.Length
				;
				sbXml.Ensure((uint) iLength);
				sbXml.WriteUnsafeChar('<');
				sbXml.WriteUnsafeString(sTag);
				sbXml.WriteUnsafeChar('>');
				sbXml.WriteUnsafeChar('\r');
				sbXml.WriteUnsafeChar('\n');
			}

			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT x in m_SHORT_NAME_FRAGMENT)
				{
					if (null != x)
					{
						x.ToXml(sbXml, @"SHORT-NAME-FRAGMENT", @"SHORT-NAME-FRAGMENT");
					}
				}
			}
		
			sbXml.WriteUnsafeEndTag(sTag);
		}
		
		/// <summary>
		/// The end-tag flag is not needed at top level and is dropped; the using block disposes the
		/// scanner even if parsing throws.
		/// </summary>
		public static DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			unchecked
			{
				using (XmlScanner s = new XmlScanner(sXml, @"SHORT-NAME-FRAGMENTS", false))
				{
					bool bDummyScanEndTag;
					return __FromXml(s, out bDummyScanEndTag);
				}
			}
		}
		
		/// <summary>
		/// bScanEndTag is true when the start tag ends in '&gt;', and otherwise holds what
		/// TryFindClose returns; when it is false, no children are read and the list stays null.
		/// </summary>
		internal static unsafe DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPINGSHORT_NAME_FRAGMENTS __FromXml(XmlScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPINGSHORT_NAME_FRAGMENTS newT = new DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPINGSHORT_NAME_FRAGMENTS();
		
			bScanEndTag = true;
		
			// Offsets count UTF-16 characters, so + 1 is the next char and each long read covers
			// four chars.
			if (*(ushort *) (s.pBuffer + s.iCursor) == (ushort) '>')
			{
				s.iCursor++;
			}
			else
			{
				bScanEndTag = s.TryFindClose();
			}
	
			if (bScanEndTag)
			{
				// The expected child name is pushed for the nested parse and popped after the
				// loop; push and pop must stay balanced.
				s.iStackPtr++;
				s.pTagStack[s.iStackPtr] = @"SHORT-NAME-FRAGMENT";
	
				for (; ; )
				{
					s.SkipTagWhitespace();
	
					// Makes sure chars 0 to 19 can be read before the wide comparisons below.
					s.Ensure(21);
	
					// The single-char test on the first name char rejects most mismatches before
					// the long reads; any content that does not match ends the list.
					if (
						*(ushort *) (s.pBuffer + s.iCursor + 0) == 60											// <
						&& *(ushort *) (s.pBuffer + s.iCursor + 1) == (ushort) @"SHORT-NAME-FRAGMENT"[0]		// SHORT-NAME-FRAG...
						&& *(long *) (s.pBuffer + s.iCursor + 1) == 23081287397408851L
						&& *(long *) (s.pBuffer + s.iCursor + 5) == 18296208496590932L
						&& *(long *) (s.pBuffer + s.iCursor + 9) == 19703441647796301L
						&& *(long *) (s.pBuffer + s.iCursor + 13) == 21673878153658450L
						&& *(uint *) (s.pBuffer + s.iCursor + 17) == (uint) 'E' + ((uint) 'N' << 16)			// ...EN
						&& *(ushort *) (s.pBuffer + s.iCursor + 19) == (ushort) 'T'							// T
						&& s.MaxBufferLengthIs(20U)
					)
					{
						// Skips '<' plus the 19-character name, leaving the cursor where the
						// child's __FromXml expects it.
						s.iCursor += 20;
	
						if (newT.m_SHORT_NAME_FRAGMENT == null) newT.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						bool bSelectedTypeStart;
						// When the child reports content, its end tag is consumed here and not by
						// the child.
						newT.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.__FromXml(s, out bSelectedTypeStart));
						if (bSelectedTypeStart)
						{
							// The end tag is "</" plus the 19-character name, 21 chars at offsets
							// 0 to 20.
							s.Ensure(22);
							if (
								*(uint *) (s.pBuffer + s.iCursor + 0) == (uint) '<' + ((uint) '/' << 16)			// </SHORT-NAME-FRAG...
								&& *(long *) (s.pBuffer + s.iCursor + 2) == 23081287397408851L
								&& *(long *) (s.pBuffer + s.iCursor + 6) == 18296208496590932L
								&& *(long *) (s.pBuffer + s.iCursor + 10) == 19703441647796301L
								&& *(long *) (s.pBuffer + s.iCursor + 14) == 21673878153658450L
								&& *(uint *) (s.pBuffer + s.iCursor + 18) == (uint) 'E' + ((uint) 'N' << 16)		// ...EN
								&& *(ushort *) (s.pBuffer + s.iCursor + 20) == (ushort) 'T'  						// T
							)
							{
								s.iCursor += 21;
							}
							else
							{
								// Any other end tag at this point throws, naming the expected one.
								s.ThrowWrongEndTag(@"SHORT-NAME-FRAGMENT");
							}

							if (*(ushort *) (s.pBuffer + s.iCursor) == (ushort) '>')
							{
								s.iCursor++;
							}
							else
							{
								// Anything other than '>' straight after the end-tag name is left
								// to SkipToEndTagClose.
								s.SkipToEndTagClose();
							}
	
						}
					}
					else
					{
						// The cursor stays on the non-matching content for the caller to handle.
						break;
					}
	
				}
	
				// Drops spare capacity left over from growing the list while parsing.
				if (newT.m_SHORT_NAME_FRAGMENT != null) newT.m_SHORT_NAME_FRAGMENT.TrimExcess();
	
				s.iStackPtr--;
				s.SkipTagWhitespace();
			}
			else
			{
				s.SkipTagWhitespace();
			}
		
			return (newT);
		}
	}

	public partial class DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPINGACTUAL_EVENT_REF : ARRefBase {
		/// <summary>
		/// Required on parse: __FromXml throws if no DEST attribute was read.
		/// </summary>
		protected DIAGNOSTIC_FIM_EVENT_GROUP__SUBTYPES_ENUM m_DEST;
		protected string m_Value;

		public DIAGNOSTIC_FIM_EVENT_GROUP__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			unchecked
			{
				__ToXml(sbXml, sTag, sType);
				sbXml.WriteUnsafeChar('\r');
				sbXml.WriteUnsafeChar('\n');
			}
		}
		
		internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			unchecked
			{
				// Upper bound for the start tag: fixed counts for the tag and the names and
				// quotes, plus 8 per value character for each optional attribute; an S value of
				// length 3 adds 5 + 24 = 29.
				int iLength = 5
					+ sTag.Length
					+ 8
					
					+ 26
					+ 5 + (m_S == null ? 0 : m_S.Length * 8)				// " S="
					+ 5 + (m_T == null ? 0 : m_T.Length * 8)				// " T="
					+ 8 + (m_BASE == null ? 0 : m_BASE.Length * 8)
					+ 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)	// " BLUEPRINT-VALUE="
					+ 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8)					
					
					
					+ 56 + 12
				;
				sbXml.Ensure((uint) iLength);
				sbXml.WriteUnsafeChar('<');
				sbXml.WriteUnsafeString(sTag);
					// xsi:type is written only when the caller's type name differs from this
					// class's own type name.
					if (sType != @"DIAGNOSTIC-FIM-ALIAS-EVENT-GROUP-MAPPINGACTUAL-EVENT-REF")
					{
						sbXml.WriteUnsafeString(@" xsi:type=""DIAGNOSTIC-FIM-ALIAS-EVENT-GROUP-MAPPINGACTUAL-EVENT-REF""");
					}
				sbXml.WriteUnsafeString(@" DEST=""");
					if ((int) m_DEST < 1)
					{
						sbXml.AppendUnsafe(XmlEnumNames.DIAGNOSTIC_FIM_EVENT_GROUP__SUBTYPES_ENUMNames[(int)m_DEST]);
					}
				sbXml.WriteUnsafeChar('"');
				// Optional attributes are written only when non-null, always in the order S, T,
				// BASE, BLUEPRINT-VALUE, INDEX.
				if (m_S != null)
				{
					sbXml.WriteUnsafeString(@" S=""");
					sbXml.Append(m_S);
					sbXml.WriteUnsafeChar('"');
				}
				if (m_T != null)
				{
					sbXml.WriteUnsafeString(@" T=""");
					sbXml.Append(m_T);
					sbXml.WriteUnsafeChar('"');
				}
				if (m_BASE != null)
				{
					sbXml.WriteUnsafeString(@" BASE=""");
					sbXml.Append(m_BASE);
					sbXml.WriteUnsafeChar('"');
				}
				if (m_BLUEPRINT_VALUE != null)
				{
					sbXml.WriteUnsafeString(@" BLUEPRINT-VALUE=""");
					sbXml.Append(m_BLUEPRINT_VALUE);
					sbXml.WriteUnsafeChar('"');
				}
				if (m_INDEX != null)
				{
					sbXml.WriteUnsafeString(@" INDEX=""");
					sbXml.Append(m_INDEX);
					sbXml.WriteUnsafeChar('"');
				}
				sbXml.WriteUnsafeChar('>');
					// A null Value still produces a separate end tag, with empty content.
					if (m_Value != null)
					{
						sbXml.Append(m_Value);
					}
	
				sbXml.WriteUnsafeEndTag(sTag);
			}
		}
		
		public static DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPINGACTUAL_EVENT_REF FromXml(string sXml)
		{
			unchecked
			{
				using (XmlScanner s = new XmlScanner(sXml, @"ACTUAL-EVENT-REF", false))
				{
					bool bDummyScanEndTag;
					return __FromXml(s, out bDummyScanEndTag);
				}
			}
		}

		internal static unsafe DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPINGACTUAL_EVENT_REF __FromXml(XmlScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPINGACTUAL_EVENT_REF newT = new DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPINGACTUAL_EVENT_REF();
					
			// One flag per attribute, so a second occurrence of any known attribute throws
			// AttributeDuplicated.
			bool bknoDESTRead = false;
			bool bknoSRead = false;
			bool bknoTRead = false;
			bool bknoBASERead = false;
			bool bknoBLUEPRINT_VALUERead = false;
			bool bknoINDEXRead = false;

			for (; ; )
			{
				// Each pass tries the known attributes in turn; a match skips past "name=", scans
				// the value and restarts the loop.
				s.SkipTagWhitespace();
				s.Ensure(16);

				// sTagName is set before each test so the duplicate exception reports the
				// attribute being matched.
				s.sTagName = @"DEST";
				if (
					*(ushort *) (s.pBuffer + s.iCursor + 1) == (ushort)'E'	// DE
					&& *(long *) (s.pBuffer + s.iCursor + 0) == 23644254530502724L
					&& *(ushort *) (s.pBuffer + s.iCursor + 4) == (ushort)'='	// =
				)
				{
					// Skips the 4-letter name and '='.
					s.iCursor += 5;
					if (bknoDESTRead) throw new XmlScanException(Error.AttributeDuplicated, s.sTagName, s.sXml);
					newT.m_DEST = (DIAGNOSTIC_FIM_EVENT_GROUP__SUBTYPES_ENUM) s.ScanDIAGNOSTIC_FIM_EVENT_GROUP__SUBTYPES_ENUM(XmlEnumNames.DIAGNOSTIC_FIM_EVENT_GROUP__SUBTYPES_ENUMNames);
			
					bknoDESTRead = true;
		
					continue;
				}
				s.sTagName = @"S";
				// Requiring '=' right after the letter keeps longer names starting with S from
				// matching here.
				if (
					*(uint *) (s.pBuffer + s.iCursor + 0) == 3997779		// S=
				)
				{
					s.iCursor += 2;
					if (bknoSRead) throw new XmlScanException(Error.AttributeDuplicated, s.sTagName, s.sXml);
					newT.m_S = s.ScanAttribute();
			
					bknoSRead = true;
		
					continue;
				}
				s.sTagName = @"T";
				if (
					*(uint *) (s.pBuffer + s.iCursor + 0) == 3997780		// T=
				)
				{
					s.iCursor += 2;
					if (bknoTRead) throw new XmlScanException(Error.AttributeDuplicated, s.sTagName, s.sXml);
					newT.m_T = s.ScanAttribute();
			
					bknoTRead = true;
		
					continue;
				}
				s.sTagName = @"BASE";
				if (
					*(ushort *) (s.pBuffer + s.iCursor + 1) == (ushort)'A'	// BA
					&& *(long *) (s.pBuffer + s.iCursor + 0) == 19422129879580738L
					&& *(ushort *) (s.pBuffer + s.iCursor + 4) == (ushort)'='	// =
				)
				{
					s.iCursor += 5;
					if (bknoBASERead) throw new XmlScanException(Error.AttributeDuplicated, s.sTagName, s.sXml);
					newT.m_BASE = s.ScanAttribute();
			
					bknoBASERead = true;
		
					continue;
				}
				s.sTagName = @"BLUEPRINT-VALUE";
				if (
					*(ushort *) (s.pBuffer + s.iCursor + 1) == (ushort)'L'	// BL
					&& *(long *) (s.pBuffer + s.iCursor + 0) == 19422138470236226L
					&& *(long *) (s.pBuffer + s.iCursor + 4) == 21955361721417808L
					&& *(long *) (s.pBuffer + s.iCursor + 8) == 18296242856329300L
					&& *(long *) (s.pBuffer + s.iCursor + 12) == 17170269937664076L
				)
				{
					// Skips the 15-character name and '='.
					s.iCursor += 16;
					if (bknoBLUEPRINT_VALUERead) throw new XmlScanException(Error.AttributeDuplicated, s.sTagName, s.sXml);
					newT.m_BLUEPRINT_VALUE = s.ScanAttribute();
			
					bknoBLUEPRINT_VALUERead = true;
		
					continue;
				}
				s.sTagName = @"INDEX";
				if (
					*(ushort *) (s.pBuffer + s.iCursor + 1) == (ushort)'N'	// IN
					&& *(long *) (s.pBuffer + s.iCursor + 0) == 19422065455923273L
					&& *(uint *) (s.pBuffer + s.iCursor + 4) == 3997784		// X=
				)
				{
					// Skips "INDEX=", six characters.
					s.iCursor += 6;
					if (bknoINDEXRead) throw new XmlScanException(Error.AttributeDuplicated, s.sTagName, s.sXml);
					newT.m_INDEX = s.ScanAttribute();
			
					bknoINDEXRead = true;
		
					continue;
				}
				// Stops at '>' or '/>'; in the self-closing case the cursor is left on '/'.
				if (
					*(ushort *) (s.pBuffer + s.iCursor + 0) == (ushort) '>'						// >
					|| (*(ushort *) (s.pBuffer + s.iCursor + 0) == (ushort) '/' && *(ushort *) (s.pBuffer + s.iCursor + 1) == (ushort) '>')
				)
				{
					break;
				}
		
				// Anything unrecognized goes to ScanUnknownAttributeOrElement, and the loop goes
				// on.
				s.ScanUnknownAttributeOrElement(); continue;
			}
			// Cleared so later errors do not report a stale attribute name.
			s.sTagName = null;
			
			if (!bknoDESTRead) throw new XmlScanException(Error.MissingAttribute, @"DIAGNOSTIC-FIM-ALIAS-EVENT-GROUP-MAPPINGACTUAL-EVENT-REF", s.sXml);
					
			bScanEndTag = true;
			if (*(ushort *) (s.pBuffer + s.iCursor + 0) == (ushort) '>')
			{
				s.iCursor++;
			}
			else
			{
				// With no '>' here, TryScanCloseGoodChar decides whether content follows.
				bScanEndTag = s.TryScanCloseGoodChar();
			}
		
			if (bScanEndTag)
			{
				string charData = s.ScanCharData();
				// Value is the leading character data joined with what ScanEndTagAndValue returns;
				// when no content is scanned, Value stays null.
				newT.m_Value = charData + s.ScanEndTagAndValue();
				s.SkipTagWhitespace();
			}
			else
			{
				s.SkipTagWhitespace();
			}
		
			return (newT);
		}
	}
}
