/*
 * Writes one element with optional attributes and six optional child values to XML, and reads it
 * back, keeping each child in a field that is null when absent. Writing runs from ToXml into
 * ToXmlIntern, which reserves buffer space, writes the start tag, then hands each non-null child
 * to that child's own ToXml in a fixed order. Reading runs from FromXml(string) into the scanner
 * overload, which reads attributes and then tries each child slot in that same order, passing the
 * shared scanner to the child's FromXml and checking the closing tag. The writer and the reader
 * share the child order and tag names, so a change to either must be made in both. The scanner's
 * cursor, tag stack and current-attribute field are shared state that each step advances in
 * sequence.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NM_COORDINATOR;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class NM_COORDINATOR : ARObjectBase
	{
		/// <summary>
		/// A null field means the child is absent: ToXmlIntern skips it, and FromXml leaves it null
		/// when its tag is not found at its slot.
		/// </summary>
		protected INTEGER m_INDEX;

		protected BOOLEAN m_NM_ACTIVE_COORDINATOR;

		protected BOOLEAN m_NM_COORD_SYNC_SUPPORT;

		protected TIME_VALUE m_NM_GLOBAL_COORDINATOR_TIME;

		protected NM_COORDINATORNM_NODE_REFS m_NM_NODE_REFS;

		protected TIME_VALUE m_NM_SHUTDOWN_DELAY_TIMER;

		public INTEGER INDEX
		{
			get
			{
				return this.m_INDEX;
			}
			set
			{
				this.m_INDEX = value;
			}
		}

		public BOOLEAN NM_ACTIVE_COORDINATOR
		{
			get
			{
				return this.m_NM_ACTIVE_COORDINATOR;
			}
			set
			{
				this.m_NM_ACTIVE_COORDINATOR = value;
			}
		}

		public BOOLEAN NM_COORD_SYNC_SUPPORT
		{
			get
			{
				return this.m_NM_COORD_SYNC_SUPPORT;
			}
			set
			{
				this.m_NM_COORD_SYNC_SUPPORT = value;
			}
		}

		public TIME_VALUE NM_GLOBAL_COORDINATOR_TIME
		{
			get
			{
				return this.m_NM_GLOBAL_COORDINATOR_TIME;
			}
			set
			{
				this.m_NM_GLOBAL_COORDINATOR_TIME = value;
			}
		}

		public NM_COORDINATORNM_NODE_REFS NM_NODE_REFS
		{
			get
			{
				return this.m_NM_NODE_REFS;
			}
			set
			{
				this.m_NM_NODE_REFS = value;
			}
		}

		public TIME_VALUE NM_SHUTDOWN_DELAY_TIMER
		{
			get
			{
				return this.m_NM_SHUTDOWN_DELAY_TIMER;
			}
			set
			{
				this.m_NM_SHUTDOWN_DELAY_TIMER = value;
			}
		}

		/// <summary>
		/// Writes the element and then a line break after its end tag; ToXmlIntern alone writes no
		/// trailing line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			this.ToXmlIntern(sbXml, sTag, sType);
			sbXml.Write("\r\n");
		}

		/// <summary>
		/// The output is the start tag, its optional attributes, a line break, each present child
		/// in declaration order, then the end tag built as "&lt;/", sTag, "&gt;".
		/// </summary>
		internal unsafe void ToXmlIntern(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate: fixed overheads plus the tag length plus eight units per
			// attribute character. With sTag "NM-COORDINATOR" (14 chars) and both attributes null,
			// 5+14+5+0+5+0+14+12 = 55; an S of 3 characters adds 24, giving 79.
			int num = 5 + sTag.Length + 5 + ((this.m_S != null) ? (this.m_S.Length * 4 * 2) : 0) + 5 + ((this.m_T != null) ? (this.m_T.Length * 4 * 2) : 0) + 14 + 12;
			sbXml.EnsureCapacity((uint)num);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The type attribute is written whenever sType differs from this element's own type
			// name, a null sType included, so a reader can tell the concrete type.
			if (sType != "NM-COORDINATOR")
			{
				sbXml.Write(" xsi:type=\"NM-COORDINATOR\"");
			}
			// Attribute values go through WriteStr, and each attribute is left out entirely when
			// its field is null.
			if (this.m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteStr(this.m_S);
				sbXml.Write('"');
			}
			if (this.m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteStr(this.m_T);
				sbXml.Write('"');
			}
			// The start tag always closes as an open tag with content, even when no child follows.
			sbXml.Write('>', '\r', '\n');
			if (this.m_INDEX != null)
			{
				this.m_INDEX.ToXml(sbXml, "INDEX", "INTEGER");
			}
			if (this.m_NM_ACTIVE_COORDINATOR != null)
			{
				this.m_NM_ACTIVE_COORDINATOR.ToXml(sbXml, "NM-ACTIVE-COORDINATOR", "BOOLEAN");
			}
			if (this.m_NM_COORD_SYNC_SUPPORT != null)
			{
				this.m_NM_COORD_SYNC_SUPPORT.ToXml(sbXml, "NM-COORD-SYNC-SUPPORT", "BOOLEAN");
			}
			if (this.m_NM_GLOBAL_COORDINATOR_TIME != null)
			{
				this.m_NM_GLOBAL_COORDINATOR_TIME.ToXml(sbXml, "NM-GLOBAL-COORDINATOR-TIME", "TIME-VALUE");
			}
			// This child's ToXml takes no type argument, unlike the other five children.
			if (this.m_NM_NODE_REFS != null)
			{
				this.m_NM_NODE_REFS.ToXml(sbXml, "NM-NODE-REFS");
			}
			if (this.m_NM_SHUTDOWN_DELAY_TIMER != null)
			{
				this.m_NM_SHUTDOWN_DELAY_TIMER.ToXml(sbXml, "NM-SHUTDOWN-DELAY-TIMER", "TIME-VALUE");
			}
			sbXml.Write("</", sTag, ">");
		}

		/// <summary>
		/// Parses a complete XML string whose root must be this element; the scanner is disposed on
		/// return and the end-tag flag is dropped.
		/// </summary>
		public static NM_COORDINATOR FromXml(string sXml)
		{
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "NM-COORDINATOR", false))
			{
				bool bScanEndTag;
				return NM_COORDINATOR.FromXml(xmlScanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Reads attributes up to the end of the start tag, then the children if the tag has
		/// content. bScanEndTag reports to the caller whether a matching end tag still has to be
		/// consumed.
		/// </summary>
		internal unsafe static NM_COORDINATOR FromXml(XmlScanner xsScanner, out bool bScanEndTag)
		{
			NM_COORDINATOR nm_COORDINATOR = new NM_COORDINATOR();
			// Track whether each attribute was already read, so a repeated one raises
			// ERROR_XML_READ_TOO_OFTEN instead of overwriting the first value.
			bool flag = false;
			bool flag2 = false;
			// Each pass either consumes one recognised attribute, skips an unrecognised one
			// through ScanNextAttribute, or stops at the end of the start tag.
			for (;;)
			{
				xsScanner.SkipWhiteSpace();
				xsScanner.NeedChars(2U);
				// The scanner's current-attribute name is set before each test and cleared after
				// the loop.
				xsScanner.m_sCurAttribute = "S";
				// Two characters at the cursor are compared in a single 32-bit read; positions
				// count two-byte characters, hence the *2 in every offset.
				if (*(int*)(xsScanner.m_pCur + xsScanner.m_nCurPos * 2) == 3997779)
				{
					xsScanner.m_nCurPos += 2U;
					if (flag)
					{
						throw new XmlScanException(Error.ERROR_XML_READ_TOO_OFTEN, "S", xsScanner.m_sXml);
					}
					nm_COORDINATOR.m_S = xsScanner.ScanAttributeContent();
					flag = true;
				}
				else
				{
					xsScanner.m_sCurAttribute = "T";
					if (*(int*)(xsScanner.m_pCur + xsScanner.m_nCurPos * 2) == 3997780)
					{
						xsScanner.m_nCurPos += 2U;
						if (flag2)
						{
							throw new XmlScanException(Error.ERROR_XML_READ_TOO_OFTEN, "T", xsScanner.m_sXml);
						}
						nm_COORDINATOR.m_T = xsScanner.ScanAttributeContent();
						flag2 = true;
					}
					else
					{
						// The loop stops at a one-character tag terminator, or at a two-character
						// sequence whose second character is that same terminator; NeedChars(2)
						// above makes the second read possible.
						if (*(short*)(xsScanner.m_pCur + xsScanner.m_nCurPos * 2) == 62 || (*(short*)(xsScanner.m_pCur + xsScanner.m_nCurPos * 2) == 47 && *(short*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 1U) * 2) == 62))
						{
							break;
						}
						// Any other attribute is skipped, and its value is not kept.
						xsScanner.ScanNextAttribute();
					}
				}
			}
			xsScanner.m_sCurAttribute = null;
			// The one-character terminator means content follows, so bScanEndTag stays true.
			// Otherwise ScanEndTag decides, and a false result leaves all six children null.
			bScanEndTag = true;
			if (*(short*)(xsScanner.m_pCur + xsScanner.m_nCurPos * 2) == 62)
			{
				xsScanner.m_nCurPos += 1U;
			}
			else
			{
				bScanEndTag = xsScanner.ScanEndTag();
			}
			if (bScanEndTag)
			{
				xsScanner.SkipWhiteSpace();
				// For each child slot the expected tag name is pushed before the test and popped
				// after, whether or not it matched; a missing pop would shift every later slot's
				// entry.
				xsScanner.m_nTagStackPos += 1U;
				xsScanner.m_psTagStack[xsScanner.m_nTagStackPos] = "INDEX";
				// NeedChars requests the opening-tag length (the name plus one) before the
				// unchecked pointer reads; for INDEX that is 5 + 1 = 6, and one more character is
				// requested beyond that.
				xsScanner.NeedChars(7U);
				// The opening tag is matched through fixed constants read as 16-, 32- and 64-bit
				// values, then confirmed by TestStringEq. Only the tag prefix is consumed, so the
				// child's FromXml reads its own attributes.
				if (*(short*)(xsScanner.m_pCur + xsScanner.m_nCurPos * 2) == 60 && *(short*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 4U) * 2) == 69 && (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 1U) * 2) ^ 19422065455923273L) == 0L && *(short*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 5U) * 2) == 88 && xsScanner.TestStringEq(6U))
				{
					xsScanner.m_nCurPos += 6U;
					bool flag3;
					// flag3 is the child's own end-tag flag, and the closing tag is checked only
					// when it is true.
					nm_COORDINATOR.m_INDEX = INTEGER.FromXml(xsScanner, out flag3);
					if (flag3)
					{
						xsScanner.NeedChars(8U);
						// All closing-tag comparisons are ORed together so one test covers the
						// whole tag, which is the name length plus two characters (5 + 2 = 7 for
						// INDEX). Any mismatch reports the expected name through
						// ScanError_XsDoesNotMatchXml.
						if ((((int)(*(int*)(xsScanner.m_pCur + xsScanner.m_nCurPos * 2)) ^ 3080252) | (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 2U) * 2) ^ 19422065455923273L) | (*(short*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 6U) * 2) ^ 88)) != 0)
						{
							xsScanner.ScanError_XsDoesNotMatchXml("INDEX");
						}
						// After skipping those characters, the final terminator must follow;
						// otherwise ScanEndError is raised.
						xsScanner.m_nCurPos += 7U;
						if (*(short*)(xsScanner.m_pCur + xsScanner.m_nCurPos * 2) == 62)
						{
							xsScanner.m_nCurPos += 1U;
						}
						else
						{
							xsScanner.ScanEndError();
						}
					}
				}
				// A child absent at this slot leaves the cursor where it was, so the next slot
				// tests the same position. A child written out of order is therefore not matched
				// by its own slot.
				xsScanner.m_nTagStackPos -= 1U;
				xsScanner.SkipWhiteSpace();
				xsScanner.m_nTagStackPos += 1U;
				xsScanner.m_psTagStack[xsScanner.m_nTagStackPos] = "NM-ACTIVE-COORDINATOR";
				xsScanner.NeedChars(23U);
				// Same pattern as INDEX for a 21-character name: 22 characters are consumed on
				// open, and the close needs 23 + 1 = 24, which matches NeedChars(24).
				if (*(short*)(xsScanner.m_pCur + xsScanner.m_nCurPos * 2) == 60 && *(short*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 4U) * 2) == 65 && (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 1U) * 2) ^ 18296066764767310L) == 0L && (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 5U) * 2) ^ 24207161535234115L) == 0L && (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 9U) * 2) ^ 22236810925899845L) == 0L && (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 13U) * 2) ^ 20547965363028047L) == 0L && (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 17U) * 2) ^ 22236883941654606L) == 0L && *(short*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 21U) * 2) == 82 && xsScanner.TestStringEq(22U))
				{
					xsScanner.m_nCurPos += 22U;
					bool flag3;
					nm_COORDINATOR.m_NM_ACTIVE_COORDINATOR = BOOLEAN.FromXml(xsScanner, out flag3);
					if (flag3)
					{
						xsScanner.NeedChars(24U);
						if ((((((((int)(*(int*)(xsScanner.m_pCur + xsScanner.m_nCurPos * 2)) ^ 3080252) | (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 2U) * 2) ^ 18296066764767310L)) | (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 6U) * 2) ^ 24207161535234115L)) | (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 10U) * 2) ^ 22236810925899845L)) | (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 14U) * 2) ^ 20547965363028047L)) | (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 18U) * 2) ^ 22236883941654606L) | (*(short*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 22U) * 2) ^ 82)) != 0)
						{
							xsScanner.ScanError_XsDoesNotMatchXml("NM-ACTIVE-COORDINATOR");
						}
						xsScanner.m_nCurPos += 23U;
						if (*(short*)(xsScanner.m_pCur + xsScanner.m_nCurPos * 2) == 62)
						{
							xsScanner.m_nCurPos += 1U;
						}
						else
						{
							xsScanner.ScanEndError();
						}
					}
				}
				xsScanner.m_nTagStackPos -= 1U;
				xsScanner.SkipWhiteSpace();
				xsScanner.m_nTagStackPos += 1U;
				xsScanner.m_psTagStack[xsScanner.m_nTagStackPos] = "NM-COORD-SYNC-SUPPORT";
				xsScanner.NeedChars(23U);
				if (*(short*)(xsScanner.m_pCur + xsScanner.m_nCurPos * 2) == 60 && *(short*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 4U) * 2) == 67 && (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 1U) * 2) ^ 18859016718188622L) == 0L && (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 5U) * 2) ^ 19140650608820303L) == 0L && (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 9U) * 2) ^ 21955430440960045L) == 0L && (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 13U) * 2) ^ 23925729505640515L) == 0L && (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 17U) * 2) ^ 23081287397933136L) == 0L && *(short*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 21U) * 2) == 84 && xsScanner.TestStringEq(22U))
				{
					xsScanner.m_nCurPos += 22U;
					bool flag3;
					// Both flag children are parsed by BOOLEAN.FromXml, so a change to that type's
					// reader affects both slots.
					nm_COORDINATOR.m_NM_COORD_SYNC_SUPPORT = BOOLEAN.FromXml(xsScanner, out flag3);
					if (flag3)
					{
						xsScanner.NeedChars(24U);
						if ((((((((int)(*(int*)(xsScanner.m_pCur + xsScanner.m_nCurPos * 2)) ^ 3080252) | (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 2U) * 2) ^ 18859016718188622L)) | (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 6U) * 2) ^ 19140650608820303L)) | (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 10U) * 2) ^ 21955430440960045L)) | (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 14U) * 2) ^ 23925729505640515L)) | (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 18U) * 2) ^ 23081287397933136L) | (*(short*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 22U) * 2) ^ 84)) != 0)
						{
							xsScanner.ScanError_XsDoesNotMatchXml("NM-COORD-SYNC-SUPPORT");
						}
						xsScanner.m_nCurPos += 23U;
						if (*(short*)(xsScanner.m_pCur + xsScanner.m_nCurPos * 2) == 62)
						{
							xsScanner.m_nCurPos += 1U;
						}
						else
						{
							xsScanner.ScanEndError();
						}
					}
				}
				xsScanner.m_nTagStackPos -= 1U;
				xsScanner.SkipWhiteSpace();
				xsScanner.m_nTagStackPos += 1U;
				xsScanner.m_psTagStack[xsScanner.m_nTagStackPos] = "NM-GLOBAL-COORDINATOR-TIME";
				xsScanner.NeedChars(28U);
				// A 26-character name with an even count after the first character, so the tail is
				// read as a 32-bit value rather than a final 16-bit one.
				if (*(short*)(xsScanner.m_pCur + xsScanner.m_nCurPos * 2) == 60 && *(short*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 4U) * 2) == 71 && (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 1U) * 2) ^ 19984916625031246L) == 0L && (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 5U) * 2) ^ 18296156959211596L) == 0L && (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 9U) * 2) ^ 22236810925899852L) == 0L && (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 13U) * 2) ^ 20547965363028047L) == 0L && (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 17U) * 2) ^ 22236883941654606L) == 0L && (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 21U) * 2) ^ 20548034080079954L) == 0L && (((long)(*(int*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 25U) * 2))) ^ 4522061L) == 0L && xsScanner.TestStringEq(27U))
				{
					xsScanner.m_nCurPos += 27U;
					bool flag3;
					nm_COORDINATOR.m_NM_GLOBAL_COORDINATOR_TIME = TIME_VALUE.FromXml(xsScanner, out flag3);
					if (flag3)
					{
						xsScanner.NeedChars(29U);
						if ((((((((((int)(*(int*)(xsScanner.m_pCur + xsScanner.m_nCurPos * 2)) ^ 3080252) | (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 2U) * 2) ^ 19984916625031246L)) | (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 6U) * 2) ^ 18296156959211596L)) | (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 10U) * 2) ^ 22236810925899852L)) | (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 14U) * 2) ^ 20547965363028047L)) | (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 18U) * 2) ^ 22236883941654606L)) | (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 22U) * 2) ^ 20548034080079954L)) | (((long)(*(int*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 26U) * 2))) ^ 4522061L)) != 0L)
						{
							xsScanner.ScanError_XsDoesNotMatchXml("NM-GLOBAL-COORDINATOR-TIME");
						}
						xsScanner.m_nCurPos += 28U;
						if (*(short*)(xsScanner.m_pCur + xsScanner.m_nCurPos * 2) == 62)
						{
							xsScanner.m_nCurPos += 1U;
						}
						else
						{
							xsScanner.ScanEndError();
						}
					}
				}
				xsScanner.m_nTagStackPos -= 1U;
				xsScanner.SkipWhiteSpace();
				xsScanner.m_nTagStackPos += 1U;
				xsScanner.m_psTagStack[xsScanner.m_nTagStackPos] = "NM-NODE-REFS";
				xsScanner.NeedChars(14U);
				if (*(short*)(xsScanner.m_pCur + xsScanner.m_nCurPos * 2) == 60 && *(short*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 4U) * 2) == 78 && (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 1U) * 2) ^ 21955241462005838L) == 0L && (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 5U) * 2) ^ 12666670309179471L) == 0L && (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 9U) * 2) ^ 23362723719217234L) == 0L && xsScanner.TestStringEq(13U))
				{
					xsScanner.m_nCurPos += 13U;
					bool flag3;
					// The node-reference list is read by its own type's FromXml, which must leave
					// the cursor at that list's closing tag when it reports flag3 true.
					nm_COORDINATOR.m_NM_NODE_REFS = NM_COORDINATORNM_NODE_REFS.FromXml(xsScanner, out flag3);
					if (flag3)
					{
						xsScanner.NeedChars(15U);
						if ((((((int)(*(int*)(xsScanner.m_pCur + xsScanner.m_nCurPos * 2)) ^ 3080252) | (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 2U) * 2) ^ 21955241462005838L)) | (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 6U) * 2) ^ 12666670309179471L)) | (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 10U) * 2) ^ 23362723719217234L)) != 0L)
						{
							xsScanner.ScanError_XsDoesNotMatchXml("NM-NODE-REFS");
						}
						xsScanner.m_nCurPos += 14U;
						if (*(short*)(xsScanner.m_pCur + xsScanner.m_nCurPos * 2) == 62)
						{
							xsScanner.m_nCurPos += 1U;
						}
						else
						{
							xsScanner.ScanEndError();
						}
					}
				}
				xsScanner.m_nTagStackPos -= 1U;
				xsScanner.SkipWhiteSpace();
				xsScanner.m_nTagStackPos += 1U;
				xsScanner.m_psTagStack[xsScanner.m_nTagStackPos] = "NM-SHUTDOWN-DELAY-TIMER";
				xsScanner.NeedChars(25U);
				// The last slot uses a 23-character name: 24 characters are consumed on open, and
				// the close needs 25 + 1 = 26.
				if (*(short*)(xsScanner.m_pCur + xsScanner.m_nCurPos * 2) == 60 && *(short*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 4U) * 2) == 83 && (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 1U) * 2) ^ 23362616345559118L) == 0L && (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 5U) * 2) ^ 19140659199148104L) == 0L && (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 9U) * 2) ^ 12666708965130319L) == 0L && (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 13U) * 2) ^ 18296199908229188L) == 0L && (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 17U) * 2) ^ 20548034080079961L) == 0L && (((long)(*(int*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 21U) * 2))) ^ 4522061L) == 0L && *(short*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 23U) * 2) == 82 && xsScanner.TestStringEq(24U))
				{
					xsScanner.m_nCurPos += 24U;
					bool flag3;
					nm_COORDINATOR.m_NM_SHUTDOWN_DELAY_TIMER = TIME_VALUE.FromXml(xsScanner, out flag3);
					if (flag3)
					{
						xsScanner.NeedChars(26U);
						if ((((((((((((int)(*(int*)(xsScanner.m_pCur + xsScanner.m_nCurPos * 2)) ^ 3080252) | (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 2U) * 2) ^ 23362616345559118L)) | (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 6U) * 2) ^ 19140659199148104L)) | (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 10U) * 2) ^ 12666708965130319L)) | (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 14U) * 2) ^ 18296199908229188L)) | (*(long*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 18U) * 2) ^ 20548034080079961L)) | (((long)(*(int*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 22U) * 2))) ^ 4522061L)) | (*(short*)(xsScanner.m_pCur + (xsScanner.m_nCurPos + 24U) * 2) ^ 82)))) != 0)
						{
							xsScanner.ScanError_XsDoesNotMatchXml("NM-SHUTDOWN-DELAY-TIMER");
						}
						xsScanner.m_nCurPos += 25U;
						if (*(short*)(xsScanner.m_pCur + xsScanner.m_nCurPos * 2) == 62)
						{
							xsScanner.m_nCurPos += 1U;
						}
						else
						{
							xsScanner.ScanEndError();
						}
					}
				}
				xsScanner.m_nTagStackPos -= 1U;
				// Trailing whitespace is skipped, so the caller's next read starts at the parent's
				// closing tag or at whatever unmatched content remains.
				xsScanner.SkipWhiteSpace();
			}
			else
			{
				// A self-closing element has no children, so only the whitespace after it is
				// skipped.
				xsScanner.SkipWhiteSpace();
			}
			// The object is returned with only the fields whose tags were found set; absent ones
			// stay null.
			return nm_COORDINATOR;
		}
	}
}
