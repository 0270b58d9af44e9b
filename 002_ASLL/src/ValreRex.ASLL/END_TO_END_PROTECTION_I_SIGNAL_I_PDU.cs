/*
 * Maps two element types to and from XML: END_TO_END_PROTECTION_I_SIGNAL_I_PDU, which has S and T
 * attributes and up to four optional children, and a container that holds a list of
 * SHORT_NAME_FRAGMENT items. Writing goes through ToXml, which calls ToXmlInt and then ends the
 * line; each child writes itself with its own tag name. Reading goes through FromXml, which opens
 * a scanner on a string, or through FromXmlScanner when a parent already has the scanner
 * positioned just after this element's name. The scanner parses by comparing raw buffer words
 * against packed constants, and it reads the children only in the fixed order the writer emits
 * them.
 */
using ValreRex.Xml.Dialects.File_END_TO_END_PROTECTION_I_SIGNAL_I_PDU;
using System;

namespace ValreRex.ASLL
{
	public partial class END_TO_END_PROTECTION_I_SIGNAL_I_PDU : ARObjectBase
	{
		/// <summary>
		/// Each field stays null until it is set or read. ToXmlInt writes only non-null children,
		/// and FromXmlScanner leaves a field null when its element is absent.
		/// </summary>
		protected INTEGER m_DATA_OFFSET = default;
		protected END_TO_END_PROTECTION_I_SIGNAL_I_PDUI_SIGNAL_GROUP_REF m_I_SIGNAL_GROUP_REF = default;
		protected END_TO_END_PROTECTION_I_SIGNAL_I_PDUI_SIGNAL_I_PDU_REF m_I_SIGNAL_I_PDU_REF = default;
		protected VARIATION_POINT m_VARIATION_POINT = default;

		public INTEGER DATA_OFFSET
		{
			get
			{
				return m_DATA_OFFSET;
			}

			set
			{
				m_DATA_OFFSET = value;
			}
		}

		public END_TO_END_PROTECTION_I_SIGNAL_I_PDUI_SIGNAL_GROUP_REF I_SIGNAL_GROUP_REF
		{
			get
			{
				return m_I_SIGNAL_GROUP_REF;
			}

			set
			{
				m_I_SIGNAL_GROUP_REF = value;
			}
		}

		public END_TO_END_PROTECTION_I_SIGNAL_I_PDUI_SIGNAL_I_PDU_REF I_SIGNAL_I_PDU_REF
		{
			get
			{
				return m_I_SIGNAL_I_PDU_REF;
			}

			set
			{
				m_I_SIGNAL_I_PDU_REF = value;
			}
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return m_VARIATION_POINT;
			}

			set
			{
				m_VARIATION_POINT = value;
			}
		}

		/// <summary>
		/// Every public entry point calls require() before any work. The trailing CRLF is added
		/// here, not in ToXmlInt.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			ToXmlInt(sbXml, sTag, sType);
			sbXml.AppendChar('\r', '\n');
		}

		internal void ToXmlInt(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate passed to the writer: fixed overheads, plus the tag length, plus eight
			// units for each character of S and T. For a 36-character tag with neither attribute
			// set, it is 5+36+5+0+5+0+36+12 = 99.
			int nLength = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 36 + 12;
			sbXml.AddToLength((UInt32)nLength);

			sbXml.AppendChar('<');
			sbXml.AppendString(sTag);
			// xsi:type is written only when the caller's declared type differs from this class's
			// own tag name.
			if (sType != "END-TO-END-PROTECTION-I-SIGNAL-I-PDU")
			{
				sbXml.AppendString(" xsi:type=\"END-TO-END-PROTECTION-I-SIGNAL-I-PDU\"");
			}
			if (m_S != null)
			{
				sbXml.AppendString(" S=\"");
				sbXml.AppendStringAttrib(m_S);
				sbXml.AppendChar('\"');
			}
			if (m_T != null)
			{
				sbXml.AppendString(" T=\"");
				sbXml.AppendStringAttrib(m_T);
				sbXml.AppendChar('\"');
			}
			sbXml.AppendChar('>');
			sbXml.AppendChar('\r', '\n');

			// Children are written in the fixed order that FromXmlScanner expects. If these blocks
			// were reordered, rereading would leave the out-of-order elements unread and their
			// fields null.
			if (m_DATA_OFFSET != null)
			{
				m_DATA_OFFSET.ToXml(sbXml, "DATA-OFFSET", "INTEGER");
			}
			if (m_I_SIGNAL_GROUP_REF != null)
			{
				m_I_SIGNAL_GROUP_REF.ToXml(sbXml, "I-SIGNAL-GROUP-REF", "END-TO-END-PROTECTION-I-SIGNAL-I-PDUI-SIGNAL-GROUP-REF");
			}
			if (m_I_SIGNAL_I_PDU_REF != null)
			{
				m_I_SIGNAL_I_PDU_REF.ToXml(sbXml, "I-SIGNAL-I-PDU-REF", "END-TO-END-PROTECTION-I-SIGNAL-I-PDUI-SIGNAL-I-PDU-REF");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}

			sbXml.AppendEmptyElemWithEndTag(sTag);
		}

		/// <summary>
		/// Parses a standalone string whose root must carry the given name. The scanner is disposed
		/// on return or on an exception, and the flag saying whether the root had content is
		/// discarded.
		/// </summary>
		public static END_TO_END_PROTECTION_I_SIGNAL_I_PDU FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "END-TO-END-PROTECTION-I-SIGNAL-I-PDU", false))
			{
				return FromXmlScanner(s, out bool bScanEndTag);
			}
		}

		/// <summary>
		/// Entered with the scanner just after the element name, inside the start tag. bScanEndTag
		/// reports whether the tag opened content, which tells the caller that a closing tag must
		/// still be matched.
		/// </summary>
		internal static unsafe END_TO_END_PROTECTION_I_SIGNAL_I_PDU FromXmlScanner(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{

			END_TO_END_PROTECTION_I_SIGNAL_I_PDU obj = new END_TO_END_PROTECTION_I_SIGNAL_I_PDU();
			bool bEncounteredS = false;
			bool bEncounteredT = false;

			// Each pass of this loop consumes one attribute or stops at '>' or '/>'. Any other
			// attribute is passed to SkipExtraAttrib, so only S and T are kept.
			while (true)
			{
				s.SkipWhitespaces();

				s.EnsureBufferSpace(2);
				// AttribName is set before each comparison and cleared after the loop. On a match,
				// the scanner advances two positions and ScanString reads the value.
				s.AttribName = "S";
				if (*(UInt32*)(s.ScanBufferCurrent + s.ScanBufferPos) == 3997779)
				{
					s.ScanBufferPos += 2;

					// A repeated S or T throws instead of overwriting the first value.
					if (bEncounteredS)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeSeenMoreThanOnce, "S", s.CurrentPosition);
					}

					obj.m_S = s.ScanString();
					bEncounteredS = true;
				}
				else
				{
					s.AttribName = "T";
					if (*(UInt32*)(s.ScanBufferCurrent + s.ScanBufferPos) == 3997780)
					{
						s.ScanBufferPos += 2;

						if (bEncounteredT)
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeSeenMoreThanOnce, "T", s.CurrentPosition);
						}

						obj.m_T = s.ScanString();
						bEncounteredT = true;
					}
					else
					{

						// The read at offset 1 happens only when the first read is '/', so '/>'
						// ends the loop just as '>' does.
						if (*(UInt16*)(s.ScanBufferCurrent + s.ScanBufferPos) == 62 /*>*/ || (*(UInt16*)(s.ScanBufferCurrent + s.ScanBufferPos) == 47 /*/*/ && *(UInt16*)(s.ScanBufferCurrent + s.ScanBufferPos + 1) == 62 /*>*/))
						{
							break;
						}

						s.SkipExtraAttrib();
					}
				}
			}

			s.AttribName = null;

			// A plain '>' means children may follow. Otherwise ScanEndOfEmptyElemTag decides, and
			// a false result skips all child scanning, so every child field stays null.
			bScanEndTag = true;
			if (*(UInt16*)(s.ScanBufferCurrent + s.ScanBufferPos) == 62 /*>*/)
			{
				s.ScanBufferPos += 1;
			}
			else
			{
				bScanEndTag = s.ScanEndOfEmptyElemTag();
			}

			if (bScanEndTag)
			{
				s.SkipWhitespaces();

				// The child's name is pushed on ElemStack while it is scanned. It is popped
				// afterwards whether or not the child matched, which keeps the stack depth
				// balanced.
				s.ElemStackPos++;
				s.ElemStack[s.ElemStackPos] = "DATA-OFFSET";
				// '<DATA-OFFSET' spans 12 positions, so 13 are ensured to cover the position
				// checked by IsNameChar(12). The single test at offset 10 rejects most mismatches
				// cheaply. The OR of differences is zero only when every compared word equals its
				// constant, and the reads overlap so that together they cover the whole name.
				s.EnsureBufferSpace(13);
				if (*(UInt16*)(s.ScanBufferCurrent + s.ScanBufferPos) == 60 /*<*/ && *(UInt16*)(s.ScanBufferCurrent + s.ScanBufferPos + 10) == 69 /*E*/ && ((*(UInt64*)(s.ScanBufferCurrent + s.ScanBufferPos + 0x1) - 18296234267705412) | (*(UInt64*)(s.ScanBufferCurrent + s.ScanBufferPos + 0x5) - 19703549022634029) | (*(UInt32*)(s.ScanBufferCurrent + s.ScanBufferPos + 0x9) - 4522067) | (UInt32)(*(UInt16*)(s.ScanBufferCurrent + s.ScanBufferPos + 0xb) - 84u)) == 0 && s.IsNameChar(12))
				{
					s.ScanBufferPos += 12;


					// When the child reports content, its closing tag must come next.
					// '</DATA-OFFSET' spans 13 positions, and a mismatch throws through
					// ThrowOutOfSyncException, naming the element.
					obj.m_DATA_OFFSET = INTEGER.FromXmlScanner(s, out bool bDummyScanEndTag);
					if (bDummyScanEndTag)
					{

						s.EnsureBufferSpace(14);
						if (((*(UInt32*)(s.ScanBufferCurrent + s.ScanBufferPos) - 3080252) | (*(UInt64*)(s.ScanBufferCurrent + s.ScanBufferPos + 0x2) - 18296234267705412) | (*(UInt64*)(s.ScanBufferCurrent + s.ScanBufferPos + 0x6) - 19703549022634029) | (*(UInt32*)(s.ScanBufferCurrent + s.ScanBufferPos + 0xa) - 4522067) | (UInt32)(*(UInt16*)(s.ScanBufferCurrent + s.ScanBufferPos + 0xc) - 84u)) != 0)
						{
							s.ThrowOutOfSyncException(@"DATA-OFFSET");
						}

						s.ScanBufferPos += 13;

						// After the name, either '>' closes the tag at once or the rest is left to
						// SkipEndTag.
						if (*(UInt16*)(s.ScanBufferCurrent + s.ScanBufferPos) == 62 /*>*/)
						{
							s.ScanBufferPos += 1;
						}
						else
						{
							s.SkipEndTag();
						}
					}
				}
				s.ElemStackPos--;

				s.SkipWhitespaces();

				s.ElemStackPos++;
				s.ElemStack[s.ElemStackPos] = "I-SIGNAL-GROUP-REF";
				// Both REF tags are 18 characters long, so the open tag advances 19 and the close
				// advances 20. The character at offset 10 is 'G' here and 'I' for
				// I-SIGNAL-I-PDU-REF, so that first test tells the two apart.
				s.EnsureBufferSpace(20);
				if (*(UInt16*)(s.ScanBufferCurrent + s.ScanBufferPos) == 60 /*<*/ && *(UInt16*)(s.ScanBufferCurrent + s.ScanBufferPos + 10) == 71 /*G*/ && ((*(UInt64*)(s.ScanBufferCurrent + s.ScanBufferPos + 0x1) - 20548029785112649) | (*(UInt64*)(s.ScanBufferCurrent + s.ScanBufferPos + 0x5) - 21392377407995975) | (*(UInt64*)(s.ScanBufferCurrent + s.ScanBufferPos + 0x9) - 22236875352113197) | (*(UInt64*)(s.ScanBufferCurrent + s.ScanBufferPos + 0xd) - 23081141369045077) | (*(UInt32*)(s.ScanBufferCurrent + s.ScanBufferPos + 0x11) - 4587589)) == 0 && s.IsNameChar(19))
				{
					s.ScanBufferPos += 19;


					obj.m_I_SIGNAL_GROUP_REF = END_TO_END_PROTECTION_I_SIGNAL_I_PDUI_SIGNAL_GROUP_REF.FromXmlScanner(s, out bool bDummyScanEndTag);
					if (bDummyScanEndTag)
					{

						s.EnsureBufferSpace(21);
						if (((*(UInt32*)(s.ScanBufferCurrent + s.ScanBufferPos) - 3080252) | (*(UInt64*)(s.ScanBufferCurrent + s.ScanBufferPos + 0x2) - 20548029785112649) | (*(UInt64*)(s.ScanBufferCurrent + s.ScanBufferPos + 0x6) - 21392377407995975) | (*(UInt64*)(s.ScanBufferCurrent + s.ScanBufferPos + 0xa) - 22236875352113197) | (*(UInt64*)(s.ScanBufferCurrent + s.ScanBufferPos + 0xe) - 23081141369045077) | (*(UInt32*)(s.ScanBufferCurrent + s.ScanBufferPos + 0x12) - 4587589)) != 0)
						{
							s.ThrowOutOfSyncException(@"I-SIGNAL-GROUP-REF");
						}

						s.ScanBufferPos += 20;

						if (*(UInt16*)(s.ScanBufferCurrent + s.ScanBufferPos) == 62 /*>*/)
						{
							s.ScanBufferPos += 1;
						}
						else
						{
							s.SkipEndTag();
						}
					}
				}
				s.ElemStackPos--;

				s.SkipWhitespaces();

				s.ElemStackPos++;
				s.ElemStack[s.ElemStackPos] = "I-SIGNAL-I-PDU-REF";
				s.EnsureBufferSpace(20);
				if (*(UInt16*)(s.ScanBufferCurrent + s.ScanBufferPos) == 60 /*<*/ && *(UInt16*)(s.ScanBufferCurrent + s.ScanBufferPos + 10) == 73 /*I*/ && ((*(UInt64*)(s.ScanBufferCurrent + s.ScanBufferPos + 0x1) - 20548029785112649) | (*(UInt64*)(s.ScanBufferCurrent + s.ScanBufferPos + 0x5) - 21392377407995975) | (*(UInt64*)(s.ScanBufferCurrent + s.ScanBufferPos + 0x9) - 22518191415164973) | (*(UInt64*)(s.ScanBufferCurrent + s.ScanBufferPos + 0xd) - 23081141369372740) | (*(UInt32*)(s.ScanBufferCurrent + s.ScanBufferPos + 0x11) - 4587589)) == 0 && s.IsNameChar(19))
				{
					s.ScanBufferPos += 19;


					obj.m_I_SIGNAL_I_PDU_REF = END_TO_END_PROTECTION_I_SIGNAL_I_PDUI_SIGNAL_I_PDU_REF.FromXmlScanner(s, out bool bDummyScanEndTag);
					if (bDummyScanEndTag)
					{

						s.EnsureBufferSpace(21);
						if (((*(UInt32*)(s.ScanBufferCurrent + s.ScanBufferPos) - 3080252) | (*(UInt64*)(s.ScanBufferCurrent + s.ScanBufferPos + 0x2) - 20548029785112649) | (*(UInt64*)(s.ScanBufferCurrent + s.ScanBufferPos + 0x6) - 21392377407995975) | (*(UInt64*)(s.ScanBufferCurrent + s.ScanBufferPos + 0xa) - 22518191415164973) | (*(UInt64*)(s.ScanBufferCurrent + s.ScanBufferPos + 0xe) - 23081141369372740) | (*(UInt32*)(s.ScanBufferCurrent + s.ScanBufferPos + 0x12) - 4587589)) != 0)
						{
							s.ThrowOutOfSyncException(@"I-SIGNAL-I-PDU-REF");
						}

						s.ScanBufferPos += 20;

						if (*(UInt16*)(s.ScanBufferCurrent + s.ScanBufferPos) == 62 /*>*/)
						{
							s.ScanBufferPos += 1;
						}
						else
						{
							s.SkipEndTag();
						}
					}
				}
				s.ElemStackPos--;

				s.SkipWhitespaces();

				s.ElemStackPos++;
				s.ElemStack[s.ElemStackPos] = "VARIATION-POINT";
				// 'VARIATION-POINT' is 15 characters long, so the open tag advances 16 and the
				// close advances 17. Offset 10 here is the hyphen.
				s.EnsureBufferSpace(17);
				if (*(UInt16*)(s.ScanBufferCurrent + s.ScanBufferPos) == 60 /*<*/ && *(UInt16*)(s.ScanBufferCurrent + s.ScanBufferPos + 10) == 45 /*-*/ && ((*(UInt64*)(s.ScanBufferCurrent + s.ScanBufferPos + 0x1) - 20548025491456086) | (*(UInt64*)(s.ScanBufferCurrent + s.ScanBufferPos + 0x5) - 22236836698259521) | (*(UInt64*)(s.ScanBufferCurrent + s.ScanBufferPos + 0x9) - 22236866760474702) | (*(UInt32*)(s.ScanBufferCurrent + s.ScanBufferPos + 0xd) - 5111881) | (UInt32)(*(UInt16*)(s.ScanBufferCurrent + s.ScanBufferPos + 0xf) - 84u)) == 0 && s.IsNameChar(16))
				{
					s.ScanBufferPos += 16;


					obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlScanner(s, out bool bDummyScanEndTag);
					if (bDummyScanEndTag)
					{

						s.EnsureBufferSpace(18);
						if (((*(UInt32*)(s.ScanBufferCurrent + s.ScanBufferPos) - 3080252) | (*(UInt64*)(s.ScanBufferCurrent + s.ScanBufferPos + 0x2) - 20548025491456086) | (*(UInt64*)(s.ScanBufferCurrent + s.ScanBufferPos + 0x6) - 22236836698259521) | (*(UInt64*)(s.ScanBufferCurrent + s.ScanBufferPos + 0xa) - 22236866760474702) | (*(UInt32*)(s.ScanBufferCurrent + s.ScanBufferPos + 0xe) - 5111881) | (UInt32)(*(UInt16*)(s.ScanBufferCurrent + s.ScanBufferPos + 0x10) - 84u)) != 0)
						{
							s.ThrowOutOfSyncException(@"VARIATION-POINT");
						}

						s.ScanBufferPos += 17;

						if (*(UInt16*)(s.ScanBufferCurrent + s.ScanBufferPos) == 62 /*>*/)
						{
							s.ScanBufferPos += 1;
						}
						else
						{
							s.SkipEndTag();
						}
					}
				}
				s.ElemStackPos--;

				// Trailing whitespace is skipped on both paths, so the caller resumes at the next
				// markup.
				s.SkipWhitespaces();
			}
			else
			{
				s.SkipWhitespaces();
			}

			return obj;
		}
	}

	public partial class END_TO_END_PROTECTION_SETSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Null until the first fragment is read or a list is assigned. Null entries inside the
		/// list are skipped when writing.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = default;

		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT;
			}

			set
			{
				m_SHORT_NAME_FRAGMENT = value;
			}
		}

		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			ToXmlInt(sbXml, sTag);
			sbXml.AppendChar('\r', '\n');
		}

		internal void ToXmlInt(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Only the open tag is estimated here. For the tag 'SHORT-NAME-FRAGMENTS' this adds 5
			// + 20 = 25.
			int nLength = 5 + sTag.Length;
			sbXml.AddToLength((UInt32)nLength);

			sbXml.AppendChar('<');
			sbXml.AppendString(sTag);

			sbXml.AppendChar('>');
			sbXml.AppendChar('\r', '\n');

			// A null or empty list writes an element with no children.
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT itm in m_SHORT_NAME_FRAGMENT)
				{
					if (itm != null)
					{
						itm.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}

			sbXml.AppendEmptyElemWithEndTag(sTag);
		}

		public static END_TO_END_PROTECTION_SETSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The standalone parse expects the root name SHORT-NAME-FRAGMENTS.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				return FromXmlScanner(s, out bool bScanEndTag);
			}
		}

		internal static unsafe END_TO_END_PROTECTION_SETSHORT_NAME_FRAGMENTS FromXmlScanner(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{

			// There is no attribute loop here. The start tag must end at '>' or be resolved by
			// ScanEndOfElemTag, and that result decides whether any fragments are read.
			END_TO_END_PROTECTION_SETSHORT_NAME_FRAGMENTS obj = new END_TO_END_PROTECTION_SETSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if (*(UInt16*)(s.ScanBufferCurrent + s.ScanBufferPos) == 62 /*>*/)
			{
				s.ScanBufferPos++;
			}
			else
			{
				bScanEndTag = s.ScanEndOfElemTag();
			}

			if (bScanEndTag)
			{
				// The fragment name is pushed once for the whole loop, not once per item.
				s.ElemStackPos++;
				s.ElemStack[s.ElemStackPos] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.SkipWhitespaces();

					s.EnsureBufferSpace(21);
					// The loop ends at the first position that is not a '<SHORT-NAME-FRAGMENT'
					// open tag (20 positions, with 21 ensured), so any number of fragments is
					// accepted, including zero.
					if (*(UInt16*)(s.ScanBufferCurrent + s.ScanBufferPos) != 60 /*<*/ || *(UInt16*)(s.ScanBufferCurrent + s.ScanBufferPos + 1) != 83 /*S*/ || ((*(UInt64*)(s.ScanBufferCurrent + s.ScanBufferPos + 0x1) - 23081287397408851) | (*(UInt64*)(s.ScanBufferCurrent + s.ScanBufferPos + 0x5) - 18296208496590932) | (*(UInt64*)(s.ScanBufferCurrent + s.ScanBufferPos + 0x9) - 19703441647796301) | (*(UInt64*)(s.ScanBufferCurrent + s.ScanBufferPos + 0xd) - 21673878153658450) | (*(UInt32*)(s.ScanBufferCurrent + s.ScanBufferPos + 0x11) - 5111877) | (UInt32)(*(UInt16*)(s.ScanBufferCurrent + s.ScanBufferPos + 0x13) - 84u)) != 0 || !s.IsNameChar(20))
					{
						break;
					}

					s.ScanBufferPos += 20;


					// The list is created lazily, so an element with zero fragments yields a null
					// list, not an empty one.
					if (obj.m_SHORT_NAME_FRAGMENT == null) { obj.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>(); }
					obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlScanner(s, out bool bDummyScanEndTag));
					if (bDummyScanEndTag)
					{
						// '</SHORT-NAME-FRAGMENT' spans 21 positions. If it does not follow a
						// fragment that had content, the scan throws.
						s.EnsureBufferSpace(22);
						if (((*(UInt32*)(s.ScanBufferCurrent + s.ScanBufferPos) - 3080252) | (*(UInt64*)(s.ScanBufferCurrent + s.ScanBufferPos + 0x2) - 23081287397408851) | (*(UInt64*)(s.ScanBufferCurrent + s.ScanBufferPos + 0x6) - 18296208496590932) | (*(UInt64*)(s.ScanBufferCurrent + s.ScanBufferPos + 0xa) - 19703441647796301) | (*(UInt64*)(s.ScanBufferCurrent + s.ScanBufferPos + 0xe) - 21673878153658450) | (*(UInt32*)(s.ScanBufferCurrent + s.ScanBufferPos + 0x12) - 5111877) | (UInt32)(*(UInt16*)(s.ScanBufferCurrent + s.ScanBufferPos + 0x14) - 84u)) != 0)
						{
							s.ThrowOutOfSyncException(@"SHORT-NAME-FRAGMENT");
						}

						s.ScanBufferPos += 21;

						if (*(UInt16*)(s.ScanBufferCurrent + s.ScanBufferPos) == 62 /*>*/)
						{
							s.ScanBufferPos += 1;
						}
						else
						{
							s.SkipEndTag();
						}
					}
				}
				// TrimExcess drops the unused capacity once reading ends.
				if (obj.m_SHORT_NAME_FRAGMENT != null) { obj.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
				s.ElemStackPos--;

				s.SkipWhitespaces();

			}
			else
			{
				s.SkipWhitespaces();
			}

			return obj;

		}
	}

}
