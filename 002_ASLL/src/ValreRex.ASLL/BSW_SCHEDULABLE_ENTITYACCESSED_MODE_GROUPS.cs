/*
 * Reads and writes two XML container elements whose content is a list of conditional reference
 * children. ToXml writes the start tag, hands each non-null child to the child type's own ToXml,
 * and then writes the end tag. FromXml wraps a string in a scanner and calls FromXml_New.
 * FromXml_New repeatedly matches a child start tag at the scanner's position, lets the child
 * type's FromXml_New read that child, and then matches the child's closing tag when one is
 * reported. Parent and child parsers share the scanner's position, nesting level and tag stack, so
 * each must leave the position where the next step expects it.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_SCHEDULABLE_ENTITYACCESSED_MODE_GROUPS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class BSW_SCHEDULABLE_ENTITYACCESSED_MODE_GROUPS
	{
		/// <summary>
		/// Stays null until the first child is parsed or a list is assigned; ToXml_NR writes the
		/// same bare start and end tags for null and for an empty list.
		/// </summary>
		protected List<MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL> m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL;
		public List<MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL> MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL
		{
			get
			{
				return m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL;
			}
			set
			{
				m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL = value;
			}
		}
		/// <summary>
		/// Same output as ToXml_NR followed by a CRLF after the end tag.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXml_NR(sbXml, sTag);
			sbXml.unsafeWrite('\r','\n');
		}
		internal void ToXml_NR(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for '<', the tag, '>' and CRLF, which is tag length plus 4, with one
			// char spare; for "ACCESSED-MODE-GROUPS" (20 chars) it reserves 25 and writes 24.
			int num = 5 + sTag.Length;
			sbXml.ensureRemainingCharCapacity((uint)num);
			sbXml.unsafeWrite('<');
			sbXml.unsafeWrite(sTag);
			sbXml.unsafeWrite('>', '\r','\n');
			if (m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL != null)
			{
				foreach (MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL current in m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL)
				{
					// Null entries are skipped, so they do not survive a write and re-read.
					if (current != null)
					{
						current.ToXml(sbXml, "MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL", "MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL");
					}
				}
			}
			// Written even when the list is null, so an empty container element is still emitted.
			sbXml.writeEndTag(sTag);
		}
		public static BSW_SCHEDULABLE_ENTITYACCESSED_MODE_GROUPS FromXml(string sXml)
		{
			BSW_SCHEDULABLE_ENTITYACCESSED_MODE_GROUPS result;
			using (XmlStreamReader xmlStreamReader = new XmlStreamReader(sXml, "ACCESSED-MODE-GROUPS", false))
			{
				bool flag;
				// The flag is discarded, so callers of FromXml cannot tell whether a closing tag
				// followed.
				result = FromXml_New(xmlStreamReader, out flag);
			}
			return result;
		}
		internal static unsafe BSW_SCHEDULABLE_ENTITYACCESSED_MODE_GROUPS FromXml_New(XmlStreamReader s, out bool bScanEndTag)
		{
			BSW_SCHEDULABLE_ENTITYACCESSED_MODE_GROUPS bSW_SCHEDULABLE_ENTITYACCESSED_MODE_GROUPS = new BSW_SCHEDULABLE_ENTITYACCESSED_MODE_GROUPS();
			// The scanner is assumed to sit just after the tag name; the buffer holds 2-byte
			// chars, hence position * 2 as the byte offset.
			bScanEndTag = true;
			if (*(char*)((nint)s.pBuffer + (nint)(s.position * 2ul)) == '>')
			{
				s.position++;
			}
			else
			{
				// A false result skips all child parsing and returns an empty object; the flag
				// also tells the caller whether it must match a closing tag.
				bScanEndTag = s.scanStartTagEnd();
			}
			if (bScanEndTag)
			{
				// Child parsers run one level deeper, with the child tag name recorded at that
				// level; the decrement after the loop restores it.
				s.nestingLevel++;
				s.tagStack[s.nestingLevel] = "MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL";
				while (true)
				{
					s.skipBlanks();
					// The reads below reach char offset 48 (the last 8-byte read starts at +45 and
					// covers four chars), so 49 chars are read and 50 are requested.
					s.ensureRequestedChars(50u);
					// The '<' and first-letter tests reject cheaply before twelve 8-byte reads
					// starting at +1 in steps of 4. Each read has a fixed constant subtracted, and
					// the results are ORed, so any differing char makes the total nonzero. Any
					// element that fails this test ends the loop, and so does a failure of
					// tryAdvanceComparingSafeInEnd(49), including the container's own closing tag.
					if (*(char*)((nint)s.pBuffer + (nint)(s.position * 2ul)) != '<' || *(char*)((nint)s.pBuffer + (nint)((s.position + 1u) * 2ul)) != 'M' || (*(long*)((nint)s.pBuffer + (nint)((s.position + 1u) * 2ul)) - 19422065455988813L | *(long*)((nint)s.pBuffer + (nint)((s.position + 5u) * 2ul)) - 18859119796813869L | *(long*)((nint)s.pBuffer + (nint)((s.position + 9u) * 2ul)) - 18296225677770828L | *(long*)((nint)s.pBuffer + (nint)((s.position + 13u) * 2ul)) - 21955387490631764L | *(long*)((nint)s.pBuffer + (nint)((s.position + 17u) * 2ul)) - 22236875352113197L | *(long*)((nint)s.pBuffer + (nint)((s.position + 21u) * 2ul)) - 22518191415623765L | *(long*)((nint)s.pBuffer + (nint)((s.position + 25u) * 2ul)) - 22236883942572114L | *(long*)((nint)s.pBuffer + (nint)((s.position + 29u) * 2ul)) - 19422116996251732L | *(long*)((nint)s.pBuffer + (nint)((s.position + 33u) * 2ul)) - 19703544727863341L | *(long*)((nint)s.pBuffer + (nint)((s.position + 37u) * 2ul)) - 21955387490238509L | *(long*)((nint)s.pBuffer + (nint)((s.position + 41u) * 2ul)) - 20548034081914948L | *(long*)((nint)s.pBuffer + (nint)((s.position + 45u) * 2ul)) - 21392377407995983L) != 0L || !s.tryAdvanceComparingSafeInEnd(49u))
					{
						break;
					}
					// Skips the 49 matched chars so the child parser starts right after the tag
					// name.
					s.position += 49u;
					// The list is created lazily, so with zero children the field stays null.
					if (bSW_SCHEDULABLE_ENTITYACCESSED_MODE_GROUPS.m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL == null)
					{
						bSW_SCHEDULABLE_ENTITYACCESSED_MODE_GROUPS.m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL = new List<MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL>();
					}
					bool flag;
					bSW_SCHEDULABLE_ENTITYACCESSED_MODE_GROUPS.m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL.Add(ValreRex.ASLL.MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL.FromXml_New(s, out flag));
					// A true flag means the child had content and its closing tag must be consumed
					// here.
					if (flag)
					{
						s.ensureRequestedChars(51u);
						// One 4-byte read covers chars 0 and 1, and twelve 8-byte reads from +2
						// cover chars 2 to 49, which is 50 chars in all; any difference hands off
						// to matchEndTagExplainUnsafe with the expected name.
						if (((long)(ulong)(*(uint*)((nint)s.pBuffer + (nint)(s.position * 2ul)) - 3080252u) | *(long*)((nint)s.pBuffer + (nint)((s.position + 2u) * 2ul)) - 19422065455988813L | *(long*)((nint)s.pBuffer + (nint)((s.position + 6u) * 2ul)) - 18859119796813869L | *(long*)((nint)s.pBuffer + (nint)((s.position + 10u) * 2ul)) - 18296225677770828L | *(long*)((nint)s.pBuffer + (nint)((s.position + 14u) * 2ul)) - 21955387490631764L | *(long*)((nint)s.pBuffer + (nint)((s.position + 18u) * 2ul)) - 22236875352113197L | *(long*)((nint)s.pBuffer + (nint)((s.position + 22u) * 2ul)) - 22518191415623765L | *(long*)((nint)s.pBuffer + (nint)((s.position + 26u) * 2ul)) - 22236883942572114L | *(long*)((nint)s.pBuffer + (nint)((s.position + 30u) * 2ul)) - 19422116996251732L | *(long*)((nint)s.pBuffer + (nint)((s.position + 34u) * 2ul)) - 19703544727863341L | *(long*)((nint)s.pBuffer + (nint)((s.position + 38u) * 2ul)) - 21955387490238509L | *(long*)((nint)s.pBuffer + (nint)((s.position + 42u) * 2ul)) - 20548034081914948L | *(long*)((nint)s.pBuffer + (nint)((s.position + 46u) * 2ul)) - 21392377407995983L) != 0L)
						{
							s.matchEndTagExplainUnsafe("MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL");
						}
						s.position += 50u;
						// The char after the 50 matched ones must be '>'; otherwise
						// throwTagCharExpectedEOF is called.
						if (*(char*)((nint)s.pBuffer + (nint)(s.position * 2ul)) == '>')
						{
							s.position++;
						}
						else
						{
							s.throwTagCharExpectedEOF();
						}
					}
				}
				if (bSW_SCHEDULABLE_ENTITYACCESSED_MODE_GROUPS.m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL != null)
				{
					// Drops spare capacity once no more children will be added.
					bSW_SCHEDULABLE_ENTITYACCESSED_MODE_GROUPS.m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL.TrimExcess();
				}
				s.nestingLevel--;
				// Leaves the position on the next non-blank char, where the caller expects this
				// container's closing tag.
				s.skipBlanks();
			}
			else
			{
				s.skipBlanks();
			}
			return bSW_SCHEDULABLE_ENTITYACCESSED_MODE_GROUPS;
		}
	}
	public partial class BSW_SCHEDULABLE_ENTITYACTIVATION_POINTS
	{
		/// <summary>
		/// Stays null until a child is parsed or a list is assigned; null and empty are written
		/// identically.
		/// </summary>
		protected List<BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL> m_BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL;
		public List<BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL> BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL
		{
			get
			{
				return m_BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL;
			}
			set
			{
				m_BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL = value;
			}
		}
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXml_NR(sbXml, sTag);
			sbXml.unsafeWrite('\r','\n');
		}
		internal void ToXml_NR(XmlStreamWriter sbXml, string sTag)
		{
			// Tag length plus 4 chars are written and one spare is reserved; for
			// "ACTIVATION-POINTS" (17 chars) that is 22 reserved.
			int num = 5 + sTag.Length;
			sbXml.ensureRemainingCharCapacity((uint)num);
			sbXml.unsafeWrite('<');
			sbXml.unsafeWrite(sTag);
			sbXml.unsafeWrite('>', '\r','\n');
			if (m_BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL != null)
			{
				foreach (BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL current in m_BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL)
				{
					if (current != null)
					{
						current.ToXml(sbXml, "BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONAL", "BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONAL");
					}
				}
			}
			sbXml.writeEndTag(sTag);
		}
		public static BSW_SCHEDULABLE_ENTITYACTIVATION_POINTS FromXml(string sXml)
		{
			BSW_SCHEDULABLE_ENTITYACTIVATION_POINTS result;
			using (XmlStreamReader xmlStreamReader = new XmlStreamReader(sXml, "ACTIVATION-POINTS", false))
			{
				bool flag;
				result = FromXml_New(xmlStreamReader, out flag);
			}
			return result;
		}
		internal static unsafe BSW_SCHEDULABLE_ENTITYACTIVATION_POINTS FromXml_New(XmlStreamReader s, out bool bScanEndTag)
		{
			BSW_SCHEDULABLE_ENTITYACTIVATION_POINTS bSW_SCHEDULABLE_ENTITYACTIVATION_POINTS = new BSW_SCHEDULABLE_ENTITYACTIVATION_POINTS();
			// The same start-tag handling as above: '>' means content follows, otherwise
			// scanStartTagEnd decides whether children are read.
			bScanEndTag = true;
			if (*(char*)((nint)s.pBuffer + (nint)(s.position * 2ul)) == '>')
			{
				s.position++;
			}
			else
			{
				bScanEndTag = s.scanStartTagEnd();
			}
			if (bScanEndTag)
			{
				s.nestingLevel++;
				s.tagStack[s.nestingLevel] = "BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONAL";
				while (true)
				{
					s.skipBlanks();
					// Chars 0 to 45 are read (46 in all), so 47 are requested.
					s.ensureRequestedChars(47u);
					// After the '<' and first-letter checks, eleven 8-byte reads from +1 cover
					// chars 1 to 44 and one 2-byte read covers char 45. Any nonzero difference, or
					// a failed tryAdvanceComparingSafeInEnd(46), ends the loop.
					if (*(char*)((nint)s.pBuffer + (nint)(s.position * 2ul)) != '<' || *(char*)((nint)s.pBuffer + (nint)((s.position + 1u) * 2ul)) != 'B' || (*(long*)((nint)s.pBuffer + (nint)((s.position + 1u) * 2ul)) - 12666747619573826L | *(long*)((nint)s.pBuffer + (nint)((s.position + 5u) * 2ul)) - 19422134175400009L | *(long*)((nint)s.pBuffer + (nint)((s.position + 9u) * 2ul)) - 21392377407995986L | *(long*)((nint)s.pBuffer + (nint)((s.position + 13u) * 2ul)) - 20548025492701229L | *(long*)((nint)s.pBuffer + (nint)((s.position + 17u) * 2ul)) - 23081244447670343L | *(long*)((nint)s.pBuffer + (nint)((s.position + 21u) * 2ul)) - 12666678899769417L | *(long*)((nint)s.pBuffer + (nint)((s.position + 25u) * 2ul)) - 21955361721221200L | *(long*)((nint)s.pBuffer + (nint)((s.position + 29u) * 2ul)) - 19422125583302740L | *(long*)((nint)s.pBuffer + (nint)((s.position + 33u) * 2ul)) - 22236810925899846L | *(long*)((nint)s.pBuffer + (nint)((s.position + 37u) * 2ul)) - 23644211580764238L | *(long*)((nint)s.pBuffer + (nint)((s.position + 41u) * 2ul)) - 18296208498819145L | (long)(ulong)(uint)(*(ushort*)((nint)s.pBuffer + (nint)((s.position + 45u) * 2ul)) - 76)) != 0L || !s.tryAdvanceComparingSafeInEnd(46u))
					{
						break;
					}
					s.position += 46u;
					// Lazy creation keeps the field null when no child matched.
					if (bSW_SCHEDULABLE_ENTITYACTIVATION_POINTS.m_BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL == null)
					{
						bSW_SCHEDULABLE_ENTITYACTIVATION_POINTS.m_BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL = new List<BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL>();
					}
					bool flag;
					bSW_SCHEDULABLE_ENTITYACTIVATION_POINTS.m_BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL.Add(ValreRex.ASLL.BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL.FromXml_New(s, out flag));
					if (flag)
					{
						s.ensureRequestedChars(48u);
						// The 4-byte read covers chars 0 and 1, eleven 8-byte reads cover chars 2
						// to 45, and a 2-byte read covers char 46, which is 47 chars matched
						// before advancing by 47.
						if (((long)(ulong)(*(uint*)((nint)s.pBuffer + (nint)(s.position * 2ul)) - 3080252u) | *(long*)((nint)s.pBuffer + (nint)((s.position + 2u) * 2ul)) - 12666747619573826L | *(long*)((nint)s.pBuffer + (nint)((s.position + 6u) * 2ul)) - 19422134175400009L | *(long*)((nint)s.pBuffer + (nint)((s.position + 10u) * 2ul)) - 21392377407995986L | *(long*)((nint)s.pBuffer + (nint)((s.position + 14u) * 2ul)) - 20548025492701229L | *(long*)((nint)s.pBuffer + (nint)((s.position + 18u) * 2ul)) - 23081244447670343L | *(long*)((nint)s.pBuffer + (nint)((s.position + 22u) * 2ul)) - 12666678899769417L | *(long*)((nint)s.pBuffer + (nint)((s.position + 26u) * 2ul)) - 21955361721221200L | *(long*)((nint)s.pBuffer + (nint)((s.position + 30u) * 2ul)) - 19422125583302740L | *(long*)((nint)s.pBuffer + (nint)((s.position + 34u) * 2ul)) - 22236810925899846L | *(long*)((nint)s.pBuffer + (nint)((s.position + 38u) * 2ul)) - 23644211580764238L | *(long*)((nint)s.pBuffer + (nint)((s.position + 42u) * 2ul)) - 18296208498819145L | (long)(ulong)(uint)(*(ushort*)((nint)s.pBuffer + (nint)((s.position + 46u) * 2ul)) - 76)) != 0L)
						{
							s.matchEndTagExplainUnsafe("BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONAL");
						}
						s.position += 47u;
						// A '>' must follow the matched closing-tag chars, or
						// throwTagCharExpectedEOF is called.
						if (*(char*)((nint)s.pBuffer + (nint)(s.position * 2ul)) == '>')
						{
							s.position++;
						}
						else
						{
							s.throwTagCharExpectedEOF();
						}
					}
				}
				if (bSW_SCHEDULABLE_ENTITYACTIVATION_POINTS.m_BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL != null)
				{
					bSW_SCHEDULABLE_ENTITYACTIVATION_POINTS.m_BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL.TrimExcess();
				}
				// Restores the nesting level raised before the loop, then skips blanks so the
				// caller sees the container's closing tag.
				s.nestingLevel--;
				s.skipBlanks();
			}
			else
			{
				s.skipBlanks();
			}
			return bSW_SCHEDULABLE_ENTITYACTIVATION_POINTS;
		}
	}
}
