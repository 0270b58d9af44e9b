/*
 * Reads and writes the PLCA-PROPS XML element, which holds the optional S and T attributes and
 * three optional POSITIVE_INTEGER children. ToXml and WriteXmlCore write the start tag with its
 * attributes, then each non-null child in a fixed order, then the end tag. FromXml opens a scanner
 * over a string and passes it to Scan. Scan walks the raw character buffer, reading the attributes
 * first and then the three children in the same order that WriteXmlCore writes them. Scan does not
 * consume the element's own end tag; it tells its caller through bScanEndTag whether one follows,
 * which is the same contract it relies on when it calls POSITIVE_INTEGER.Scan.
 */
using ValreRex.Xml.Dialects.File_PLCA_PROPS;
namespace ValreRex.ASLL
{

	/// <summary>
	/// Any field may stay null. Scan sets a child only when its element is present, and
	/// WriteXmlCore skips null children, so an absent child stays absent after a write and a read.
	/// </summary>
	public class PLCA_PROPS : ARObjectBase
	{
		protected POSITIVE_INTEGER m_PLCA_LOCAL_NODE_ID;
		
		protected POSITIVE_INTEGER m_PLCA_MAX_BURST_COUNT;
		
		protected POSITIVE_INTEGER m_PLCA_MAX_BURST_TIMER;
		
		public POSITIVE_INTEGER PLCA_LOCAL_NODE_ID
		{
			get
			{
				return this.m_PLCA_LOCAL_NODE_ID;
			}
			set
			{
				this.m_PLCA_LOCAL_NODE_ID = value;
			}
		}
		
		public POSITIVE_INTEGER PLCA_MAX_BURST_COUNT
		{
			get
			{
				return this.m_PLCA_MAX_BURST_COUNT;
			}
			set
			{
				this.m_PLCA_MAX_BURST_COUNT = value;
			}
		}
		
		public POSITIVE_INTEGER PLCA_MAX_BURST_TIMER
		{
			get
			{
				return this.m_PLCA_MAX_BURST_TIMER;
			}
			set
			{
				this.m_PLCA_MAX_BURST_TIMER = value;
			}
		}
		
		/// <summary>
		/// Writes the element through WriteXmlCore and then appends a CR LF pair, because
		/// WriteXmlCore itself stops right after the end tag.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Instance.Check();
			this.WriteXmlCore(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		
		internal void WriteXmlCore(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate made of fixed overheads plus 8 per character of S and T. For the tag
			// PLCA-PROPS (10 characters) with neither attribute it is 5+10+5+5+10+12 = 47. Child
			// elements are not counted here; their own ToXml calls write them.
			int capacity = 5 + sTag.Length + 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + 10 + 12;
			sbXml.EnsureCapacity((uint)capacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The caller passes the type name its context expects. Only when that differs from
			// PLCA-PROPS is an xsi:type attribute written naming this type.
			if (sType != "PLCA-PROPS")
			{
				sbXml.Append(" xsi:type=\"PLCA-PROPS\"");
			}
			if (this.m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(this.m_S);
				sbXml.Append('"');
			}
			if (this.m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(this.m_T);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			// Children are written in this fixed order, which Scan needs when it reads them back.
			// A null child produces no element at all.
			if (this.m_PLCA_LOCAL_NODE_ID != null)
			{
				this.m_PLCA_LOCAL_NODE_ID.ToXml(sbXml, "PLCA-LOCAL-NODE-ID", "POSITIVE-INTEGER");
			}
			if (this.m_PLCA_MAX_BURST_COUNT != null)
			{
				this.m_PLCA_MAX_BURST_COUNT.ToXml(sbXml, "PLCA-MAX-BURST-COUNT", "POSITIVE-INTEGER");
			}
			if (this.m_PLCA_MAX_BURST_TIMER != null)
			{
				this.m_PLCA_MAX_BURST_TIMER.ToXml(sbXml, "PLCA-MAX-BURST-TIMER", "POSITIVE-INTEGER");
			}
			sbXml.AppendEndTag(sTag);
		}
		
		/// <summary>
		/// Parses a whole string whose root is PLCA-PROPS. The using block disposes the scanner
		/// whether Scan returns or throws, and the end-tag flag from Scan is not used.
		/// </summary>
		public static PLCA_PROPS FromXml(string sXml)
		{
			RuntimeGuard.Instance.Check();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "PLCA-PROPS", false))
			{
				bool bScanEndTag;
				return PLCA_PROPS.Scan(s, out bScanEndTag);
			}
		}
		
		/// <summary>
		/// Reads one PLCA-PROPS element, starting with the cursor just after its tag name.
		/// s.Position counts UTF-16 characters, so every buffer offset is Position * 2 bytes.
		/// </summary>
		internal unsafe static PLCA_PROPS Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			PLCA_PROPS result = new PLCA_PROPS();
			// hasS and hasT detect a repeated S or T attribute, and a repeat throws
			// DuplicateAttribute.
			bool hasS = false;
			bool hasT = false;
			for (;;)
			{
				s.SkipWhitespace();
				// Two characters are made available before the 32-bit read below, which tests a
				// pair of characters at once. On a match the cursor skips both and
				// ReadAttributeValue reads the value.
				s.EnsureAvailable(2);
				// CurrentAttribute is set to the name being tried before each test and is reset to
				// null once the attribute loop ends.
				s.CurrentAttribute = "S";
				if (*(int*)((byte*)s.Buffer + s.Position * 2uL) == 3997779)
				{
					s.Position += 2U;
					if (hasS)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.Location);
					}
					result.m_S = s.ReadAttributeValue();
					hasS = true;
				}
				else
				{
					s.CurrentAttribute = "T";
					if (*(int*)((byte*)s.Buffer + s.Position * 2uL) == 3997780)
					{
						s.Position += 2U;
						if (hasT)
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.Location);
						}
						result.m_T = s.ReadAttributeValue();
						hasT = true;
					}
					else
					{
						// The loop ends only at '>' or '/>'. Anything that is neither S nor T is
						// handed to SkipAttribute, and the loop continues.
						if (*(char*)((byte*)s.Buffer + s.Position * 2uL) == '>' || (*(char*)((byte*)s.Buffer + s.Position * 2uL) == '/' && *(char*)((byte*)s.Buffer + (s.Position + 1U) * 2uL) == '>'))
						{
							break;
						}
						s.SkipAttribute();
					}
				}
			}
			s.CurrentAttribute = null;
			bScanEndTag = true;
			// At this point the cursor is on '>' or '/>'. A plain '>' is consumed and the element
			// is treated as having content. Otherwise ScanStartTagEnd sets bScanEndTag, and when
			// it returns false no children are read.
			if (*(char*)((byte*)s.Buffer + s.Position * 2uL) == '>')
			{
				s.Position += 1U;
			}
			else
			{
				bScanEndTag = s.ScanStartTagEnd();
			}
			if (!bScanEndTag)
			{
				s.SkipWhitespace();
			}
			else
			{
				// Children are tried in the order LOCAL-NODE-ID, MAX-BURST-COUNT, MAX-BURST-TIMER,
				// and each is optional. A child that is absent, or that appears out of this order,
				// is not matched at its step and its field stays null. Around each attempt Depth
				// is raised and the expected name is put on TagStack.
				s.SkipWhitespace();
				++s.Depth;
				s.TagStack[(int)s.Depth] = "PLCA-LOCAL-NODE-ID";
				// 20 characters cover '<' plus the 18-character name (indices 0 to 18) and index
				// 19, which IsTagNameEnd checks. That check stops a longer name with the same
				// prefix from matching.
				s.EnsureAvailable(20);
				if (*(char*)((byte*)s.Buffer + s.Position * 2uL) == '<' && *(char*)((byte*)s.Buffer + (s.Position + 1U) * 2uL) == 'P' && *(char*)((byte*)s.Buffer + (s.Position + 2U) * 2uL) == 'L' && *(char*)((byte*)s.Buffer + (s.Position + 3U) * 2uL) == 'C' && *(char*)((byte*)s.Buffer + (s.Position + 4U) * 2uL) == 'A' && *(char*)((byte*)s.Buffer + (s.Position + 5U) * 2uL) == '-' && *(char*)((byte*)s.Buffer + (s.Position + 6U) * 2uL) == 'L' && *(char*)((byte*)s.Buffer + (s.Position + 7U) * 2uL) == 'O' && *(char*)((byte*)s.Buffer + (s.Position + 8U) * 2uL) == 'C' && *(char*)((byte*)s.Buffer + (s.Position + 9U) * 2uL) == 'A' && *(char*)((byte*)s.Buffer + (s.Position + 10U) * 2uL) == 'L' && *(char*)((byte*)s.Buffer + (s.Position + 11U) * 2uL) == '-' && *(char*)((byte*)s.Buffer + (s.Position + 12U) * 2uL) == 'N' && *(char*)((byte*)s.Buffer + (s.Position + 13U) * 2uL) == 'O' && *(char*)((byte*)s.Buffer + (s.Position + 14U) * 2uL) == 'D' && *(char*)((byte*)s.Buffer + (s.Position + 15U) * 2uL) == 'E' && *(char*)((byte*)s.Buffer + (s.Position + 16U) * 2uL) == '-' && *(char*)((byte*)s.Buffer + (s.Position + 17U) * 2uL) == 'I' && *(char*)((byte*)s.Buffer + (s.Position + 18U) * 2uL) == 'D' && s.IsTagNameEnd(19U))
				{
					s.Position += 19U;
					bool localNodeIdEndTag;
					// POSITIVE_INTEGER.Scan reads the child's attributes and content. When it
					// reports that an end tag follows, this method must consume that end tag
					// itself.
					result.m_PLCA_LOCAL_NODE_ID = POSITIVE_INTEGER.Scan(s, out localNodeIdEndTag);
					if (localNodeIdEndTag)
					{
						// 21 characters are needed: '</' plus the 18-character name fill indices 0
						// to 19, and index 20 is read for '>' below. An end tag with any other
						// name throws through ThrowEndTagMismatch.
						s.EnsureAvailable(21);
						if (*(char*)((byte*)s.Buffer + s.Position * 2uL) != '<' || *(char*)((byte*)s.Buffer + (s.Position + 1U) * 2uL) != '/' || *(char*)((byte*)s.Buffer + (s.Position + 2U) * 2uL) != 'P' || *(char*)((byte*)s.Buffer + (s.Position + 3U) * 2uL) != 'L' || *(char*)((byte*)s.Buffer + (s.Position + 4U) * 2uL) != 'C' || *(char*)((byte*)s.Buffer + (s.Position + 5U) * 2uL) != 'A' || *(char*)((byte*)s.Buffer + (s.Position + 6U) * 2uL) != '-' || *(char*)((byte*)s.Buffer + (s.Position + 7U) * 2uL) != 'L' || *(char*)((byte*)s.Buffer + (s.Position + 8U) * 2uL) != 'O' || *(char*)((byte*)s.Buffer + (s.Position + 9U) * 2uL) != 'C' || *(char*)((byte*)s.Buffer + (s.Position + 10U) * 2uL) != 'A' || *(char*)((byte*)s.Buffer + (s.Position + 11U) * 2uL) != 'L' || *(char*)((byte*)s.Buffer + (s.Position + 12U) * 2uL) != '-' || *(char*)((byte*)s.Buffer + (s.Position + 13U) * 2uL) != 'N' || *(char*)((byte*)s.Buffer + (s.Position + 14U) * 2uL) != 'O' || *(char*)((byte*)s.Buffer + (s.Position + 15U) * 2uL) != 'D' || *(char*)((byte*)s.Buffer + (s.Position + 16U) * 2uL) != 'E' || *(char*)((byte*)s.Buffer + (s.Position + 17U) * 2uL) != '-' || *(char*)((byte*)s.Buffer + (s.Position + 18U) * 2uL) != 'I' || *(char*)((byte*)s.Buffer + (s.Position + 19U) * 2uL) != 'D')
						{
							s.ThrowEndTagMismatch("PLCA-LOCAL-NODE-ID");
						}
						s.Position += 20U;
						// A '>' directly after the name is consumed here; otherwise SkipToTagEnd
						// moves past the rest of the end tag.
						if (*(char*)((byte*)s.Buffer + s.Position * 2uL) == '>')
						{
							s.Position += 1U;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				// Depth drops back to this element's level while whitespace is skipped, then rises
				// again for the next child.
				--s.Depth;
				s.SkipWhitespace();
				++s.Depth;
				s.TagStack[(int)s.Depth] = "PLCA-MAX-BURST-COUNT";
				// The name PLCA-MAX-BURST-COUNT has 20 characters. The start test therefore needs
				// 22 (adding '<' and the IsTagNameEnd check at index 21), and the end-tag test
				// below needs 23.
				s.EnsureAvailable(22);
				if (*(char*)((byte*)s.Buffer + s.Position * 2uL) == '<' && *(char*)((byte*)s.Buffer + (s.Position + 1U) * 2uL) == 'P' && *(char*)((byte*)s.Buffer + (s.Position + 2U) * 2uL) == 'L' && *(char*)((byte*)s.Buffer + (s.Position + 3U) * 2uL) == 'C' && *(char*)((byte*)s.Buffer + (s.Position + 4U) * 2uL) == 'A' && *(char*)((byte*)s.Buffer + (s.Position + 5U) * 2uL) == '-' && *(char*)((byte*)s.Buffer + (s.Position + 6U) * 2uL) == 'M' && *(char*)((byte*)s.Buffer + (s.Position + 7U) * 2uL) == 'A' && *(char*)((byte*)s.Buffer + (s.Position + 8U) * 2uL) == 'X' && *(char*)((byte*)s.Buffer + (s.Position + 9U) * 2uL) == '-' && *(char*)((byte*)s.Buffer + (s.Position + 10U) * 2uL) == 'B' && *(char*)((byte*)s.Buffer + (s.Position + 11U) * 2uL) == 'U' && *(char*)((byte*)s.Buffer + (s.Position + 12U) * 2uL) == 'R' && *(char*)((byte*)s.Buffer + (s.Position + 13U) * 2uL) == 'S' && *(char*)((byte*)s.Buffer + (s.Position + 14U) * 2uL) == 'T' && *(char*)((byte*)s.Buffer + (s.Position + 15U) * 2uL) == '-' && *(char*)((byte*)s.Buffer + (s.Position + 16U) * 2uL) == 'C' && *(char*)((byte*)s.Buffer + (s.Position + 17U) * 2uL) == 'O' && *(char*)((byte*)s.Buffer + (s.Position + 18U) * 2uL) == 'U' && *(char*)((byte*)s.Buffer + (s.Position + 19U) * 2uL) == 'N' && *(char*)((byte*)s.Buffer + (s.Position + 20U) * 2uL) == 'T' && s.IsTagNameEnd(21U))
				{
					s.Position += 21U;
					bool burstCountEndTag;
					result.m_PLCA_MAX_BURST_COUNT = POSITIVE_INTEGER.Scan(s, out burstCountEndTag);
					if (burstCountEndTag)
					{
						s.EnsureAvailable(23);
						if (*(char*)((byte*)s.Buffer + s.Position * 2uL) != '<' || *(char*)((byte*)s.Buffer + (s.Position + 1U) * 2uL) != '/' || *(char*)((byte*)s.Buffer + (s.Position + 2U) * 2uL) != 'P' || *(char*)((byte*)s.Buffer + (s.Position + 3U) * 2uL) != 'L' || *(char*)((byte*)s.Buffer + (s.Position + 4U) * 2uL) != 'C' || *(char*)((byte*)s.Buffer + (s.Position + 5U) * 2uL) != 'A' || *(char*)((byte*)s.Buffer + (s.Position + 6U) * 2uL) != '-' || *(char*)((byte*)s.Buffer + (s.Position + 7U) * 2uL) != 'M' || *(char*)((byte*)s.Buffer + (s.Position + 8U) * 2uL) != 'A' || *(char*)((byte*)s.Buffer + (s.Position + 9U) * 2uL) != 'X' || *(char*)((byte*)s.Buffer + (s.Position + 10U) * 2uL) != '-' || *(char*)((byte*)s.Buffer + (s.Position + 11U) * 2uL) != 'B' || *(char*)((byte*)s.Buffer + (s.Position + 12U) * 2uL) != 'U' || *(char*)((byte*)s.Buffer + (s.Position + 13U) * 2uL) != 'R' || *(char*)((byte*)s.Buffer + (s.Position + 14U) * 2uL) != 'S' || *(char*)((byte*)s.Buffer + (s.Position + 15U) * 2uL) != 'T' || *(char*)((byte*)s.Buffer + (s.Position + 16U) * 2uL) != '-' || *(char*)((byte*)s.Buffer + (s.Position + 17U) * 2uL) != 'C' || *(char*)((byte*)s.Buffer + (s.Position + 18U) * 2uL) != 'O' || *(char*)((byte*)s.Buffer + (s.Position + 19U) * 2uL) != 'U' || *(char*)((byte*)s.Buffer + (s.Position + 20U) * 2uL) != 'N' || *(char*)((byte*)s.Buffer + (s.Position + 21U) * 2uL) != 'T')
						{
							s.ThrowEndTagMismatch("PLCA-MAX-BURST-COUNT");
						}
						s.Position += 22U;
						if (*(char*)((byte*)s.Buffer + s.Position * 2uL) == '>')
						{
							s.Position += 1U;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				--s.Depth;
				s.SkipWhitespace();
				++s.Depth;
				s.TagStack[(int)s.Depth] = "PLCA-MAX-BURST-TIMER";
				// Same layout as MAX-BURST-COUNT: the 20-character name PLCA-MAX-BURST-TIMER gives
				// the same counts of 22 and 23.
				s.EnsureAvailable(22);
				if (*(char*)((byte*)s.Buffer + s.Position * 2uL) == '<' && *(char*)((byte*)s.Buffer + (s.Position + 1U) * 2uL) == 'P' && *(char*)((byte*)s.Buffer + (s.Position + 2U) * 2uL) == 'L' && *(char*)((byte*)s.Buffer + (s.Position + 3U) * 2uL) == 'C' && *(char*)((byte*)s.Buffer + (s.Position + 4U) * 2uL) == 'A' && *(char*)((byte*)s.Buffer + (s.Position + 5U) * 2uL) == '-' && *(char*)((byte*)s.Buffer + (s.Position + 6U) * 2uL) == 'M' && *(char*)((byte*)s.Buffer + (s.Position + 7U) * 2uL) == 'A' && *(char*)((byte*)s.Buffer + (s.Position + 8U) * 2uL) == 'X' && *(char*)((byte*)s.Buffer + (s.Position + 9U) * 2uL) == '-' && *(char*)((byte*)s.Buffer + (s.Position + 10U) * 2uL) == 'B' && *(char*)((byte*)s.Buffer + (s.Position + 11U) * 2uL) == 'U' && *(char*)((byte*)s.Buffer + (s.Position + 12U) * 2uL) == 'R' && *(char*)((byte*)s.Buffer + (s.Position + 13U) * 2uL) == 'S' && *(char*)((byte*)s.Buffer + (s.Position + 14U) * 2uL) == 'T' && *(char*)((byte*)s.Buffer + (s.Position + 15U) * 2uL) == '-' && *(char*)((byte*)s.Buffer + (s.Position + 16U) * 2uL) == 'T' && *(char*)((byte*)s.Buffer + (s.Position + 17U) * 2uL) == 'I' && *(char*)((byte*)s.Buffer + (s.Position + 18U) * 2uL) == 'M' && *(char*)((byte*)s.Buffer + (s.Position + 19U) * 2uL) == 'E' && *(char*)((byte*)s.Buffer + (s.Position + 20U) * 2uL) == 'R' && s.IsTagNameEnd(21U))
				{
					s.Position += 21U;
					bool burstTimerEndTag;
					result.m_PLCA_MAX_BURST_TIMER = POSITIVE_INTEGER.Scan(s, out burstTimerEndTag);
					if (burstTimerEndTag)
					{
						s.EnsureAvailable(23);
						if (*(char*)((byte*)s.Buffer + s.Position * 2uL) != '<' || *(char*)((byte*)s.Buffer + (s.Position + 1U) * 2uL) != '/' || *(char*)((byte*)s.Buffer + (s.Position + 2U) * 2uL) != 'P' || *(char*)((byte*)s.Buffer + (s.Position + 3U) * 2uL) != 'L' || *(char*)((byte*)s.Buffer + (s.Position + 4U) * 2uL) != 'C' || *(char*)((byte*)s.Buffer + (s.Position + 5U) * 2uL) != 'A' || *(char*)((byte*)s.Buffer + (s.Position + 6U) * 2uL) != '-' || *(char*)((byte*)s.Buffer + (s.Position + 7U) * 2uL) != 'M' || *(char*)((byte*)s.Buffer + (s.Position + 8U) * 2uL) != 'A' || *(char*)((byte*)s.Buffer + (s.Position + 9U) * 2uL) != 'X' || *(char*)((byte*)s.Buffer + (s.Position + 10U) * 2uL) != '-' || *(char*)((byte*)s.Buffer + (s.Position + 11U) * 2uL) != 'B' || *(char*)((byte*)s.Buffer + (s.Position + 12U) * 2uL) != 'U' || *(char*)((byte*)s.Buffer + (s.Position + 13U) * 2uL) != 'R' || *(char*)((byte*)s.Buffer + (s.Position + 14U) * 2uL) != 'S' || *(char*)((byte*)s.Buffer + (s.Position + 15U) * 2uL) != 'T' || *(char*)((byte*)s.Buffer + (s.Position + 16U) * 2uL) != '-' || *(char*)((byte*)s.Buffer + (s.Position + 17U) * 2uL) != 'T' || *(char*)((byte*)s.Buffer + (s.Position + 18U) * 2uL) != 'I' || *(char*)((byte*)s.Buffer + (s.Position + 19U) * 2uL) != 'M' || *(char*)((byte*)s.Buffer + (s.Position + 20U) * 2uL) != 'E' || *(char*)((byte*)s.Buffer + (s.Position + 21U) * 2uL) != 'R')
						{
							s.ThrowEndTagMismatch("PLCA-MAX-BURST-TIMER");
						}
						s.Position += 22U;
						if (*(char*)((byte*)s.Buffer + s.Position * 2uL) == '>')
						{
							s.Position += 1U;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				// After the last child only whitespace is skipped. The closing PLCA-PROPS end tag
				// is left for the caller, as bScanEndTag signals.
				--s.Depth;
				s.SkipWhitespace();
			}
			return result;
		}
	}

}
