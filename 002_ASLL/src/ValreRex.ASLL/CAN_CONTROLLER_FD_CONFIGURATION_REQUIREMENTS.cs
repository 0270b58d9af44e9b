/*
 * Holds ten optional child values, writes them as one XML element and reads that element back from
 * text with a position-based scanner. ToXml2 writes the start tag, the optional S and T attributes
 * and every non-null child in a fixed order, then the end tag. FromXml2 first loops over
 * attributes until '>' or "/>", then tries each child name once, in the same order the writer
 * uses. A child that is absent, or that is out of place, leaves its field null. The reader's
 * position, tag stack index and current attribute name are shared state that each step advances or
 * restores.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_CONTROLLER_FD_CONFIGURATION_REQUIREMENTS;
using ValreRex.Xml.Helper;

#pragma warning disable 1591

namespace ValreRex.ASLL
{
	public partial class CAN_CONTROLLER_FD_CONFIGURATION_REQUIREMENTS : ARObjectBase
	{
		/// <summary>
		/// Each child field stays null until it is set or parsed, and a null field is left out of
		/// the XML output.
		/// </summary>
		protected INTEGER					m_MAX_NUMBER_OF_TIME_QUANTA_PER_BIT;
		protected FLOAT						m_MAX_SAMPLE_POINT;
		protected FLOAT						m_MAX_SYNC_JUMP_WIDTH;
		protected TIME_VALUE				m_MAX_TRCV_DELAY_COMPENSATION_OFFSET;
		protected INTEGER					m_MIN_NUMBER_OF_TIME_QUANTA_PER_BIT;
		protected FLOAT						m_MIN_SAMPLE_POINT;
		protected FLOAT						m_MIN_SYNC_JUMP_WIDTH;
		protected TIME_VALUE				m_MIN_TRCV_DELAY_COMPENSATION_OFFSET;
		protected POSITIVE_INTEGER			m_PADDING_VALUE;
		protected BOOLEAN					m_TX_BIT_RATE_SWITCH;

		#region Properties ########################################################

		/// <summary>
		/// These are plain accessors with no checks, so assigning null drops that element from the
		/// next ToXml output.
		/// </summary>
		public INTEGER MAX_NUMBER_OF_TIME_QUANTA_PER_BIT
		{
			get { return m_MAX_NUMBER_OF_TIME_QUANTA_PER_BIT; }
			set { m_MAX_NUMBER_OF_TIME_QUANTA_PER_BIT = value; }
		}

		public FLOAT MAX_SAMPLE_POINT
		{
			get { return m_MAX_SAMPLE_POINT; }
			set { m_MAX_SAMPLE_POINT = value; }
		}

		public FLOAT MAX_SYNC_JUMP_WIDTH
		{
			get { return m_MAX_SYNC_JUMP_WIDTH; }
			set { m_MAX_SYNC_JUMP_WIDTH = value; }
		}

		public TIME_VALUE MAX_TRCV_DELAY_COMPENSATION_OFFSET
		{
			get { return m_MAX_TRCV_DELAY_COMPENSATION_OFFSET; }
			set { m_MAX_TRCV_DELAY_COMPENSATION_OFFSET = value; }
		}

		public INTEGER MIN_NUMBER_OF_TIME_QUANTA_PER_BIT
		{
			get { return m_MIN_NUMBER_OF_TIME_QUANTA_PER_BIT; }
			set { m_MIN_NUMBER_OF_TIME_QUANTA_PER_BIT = value; }
		}

		public FLOAT MIN_SAMPLE_POINT
		{
			get { return m_MIN_SAMPLE_POINT; }
			set { m_MIN_SAMPLE_POINT = value; }
		}

		public FLOAT MIN_SYNC_JUMP_WIDTH
		{
			get { return m_MIN_SYNC_JUMP_WIDTH; }
			set { m_MIN_SYNC_JUMP_WIDTH = value; }
		}

		public TIME_VALUE MIN_TRCV_DELAY_COMPENSATION_OFFSET
		{
			get { return m_MIN_TRCV_DELAY_COMPENSATION_OFFSET; }
			set { m_MIN_TRCV_DELAY_COMPENSATION_OFFSET = value; }
		}

		public POSITIVE_INTEGER PADDING_VALUE
		{
			get { return m_PADDING_VALUE; }
			set { m_PADDING_VALUE = value; }
		}

		public BOOLEAN TX_BIT_RATE_SWITCH
		{
			get { return m_TX_BIT_RATE_SWITCH; }
			set { m_TX_BIT_RATE_SWITCH = value; }
		}
		#endregion

		#region To XML #############################################################

		/// <summary>
		/// ToXml2 leaves the writer right after the end tag, and ToXml appends CRLF so the next
		/// sibling starts on a new line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();

			ToXml2(sbXml, sTag, sType);

			sbXml.Add('\r', '\n');
		}

		/// <summary>
		/// The caller gives the element name in sTag and its declared type name in sType, and the
		/// method appends the whole element to sbXml.
		/// </summary>
		internal unsafe void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimated length
			int iIter = 5 + sTag.Length + 5 +
					(m_S != null ? m_S.Length * 8 : 0) + 5 +
					(m_T != null ? m_T.Length * 8 : 0) +
					44 + 12 * 1;

			// With sTag "X" and no S or T attribute, the size is 5+1+5+0+5+0+44+12 = 72.
			sbXml.Checkzize((uint)(iIter));

			sbXml.Add('<');

			sbXml.Add(sTag);

			// xsi:type is written only when the caller's declared type differs from this element's
			// own type name, so passing "CAN-CONTROLLER-FD-CONFIGURATION-REQUIREMENTS" omits it.
			if (sType != "CAN-CONTROLLER-FD-CONFIGURATION-REQUIREMENTS")
			{
				sbXml.Add(" xsi:type=\"CAN-CONTROLLER-FD-CONFIGURATION-REQUIREMENTS\"");
			}

			// Attrib: S
			if (m_S != null)
			{
				sbXml.Add(" S=\"");

				// Attribute values go through AddEscaped, while the tag name and fixed text go
				// through Add.
				sbXml.AddEscaped(m_S);
			
				sbXml.Add('"');
			}

			// Attrib: T
			if (m_T != null)
			{
				sbXml.Add(" T=\"");

				sbXml.AddEscaped(m_T);
			
				sbXml.Add('"');
			}

			// The start tag is closed before any child is written, so an element with no children
			// still comes out as an empty start/end pair, not "/>".
			sbXml.Add('>', '\r', '\n');
			
				// This write order has to match the read order in FromXml2, because the reader
				// checks each child name only once, in sequence.
				if (m_MAX_NUMBER_OF_TIME_QUANTA_PER_BIT != null)
				{
					m_MAX_NUMBER_OF_TIME_QUANTA_PER_BIT.ToXml(sbXml, "MAX-NUMBER-OF-TIME-QUANTA-PER-BIT", "INTEGER");
				}

				if (m_MAX_SAMPLE_POINT != null)
				{
					m_MAX_SAMPLE_POINT.ToXml(sbXml, "MAX-SAMPLE-POINT", "FLOAT");
				}

				if (m_MAX_SYNC_JUMP_WIDTH != null)
				{
					m_MAX_SYNC_JUMP_WIDTH.ToXml(sbXml, "MAX-SYNC-JUMP-WIDTH", "FLOAT");
				}

				if (m_MAX_TRCV_DELAY_COMPENSATION_OFFSET != null)
				{
					m_MAX_TRCV_DELAY_COMPENSATION_OFFSET.ToXml(sbXml, "MAX-TRCV-DELAY-COMPENSATION-OFFSET", "TIME-VALUE");
				}

				if (m_MIN_NUMBER_OF_TIME_QUANTA_PER_BIT != null)
				{
					m_MIN_NUMBER_OF_TIME_QUANTA_PER_BIT.ToXml(sbXml, "MIN-NUMBER-OF-TIME-QUANTA-PER-BIT", "INTEGER");
				}

				if (m_MIN_SAMPLE_POINT != null)
				{
					m_MIN_SAMPLE_POINT.ToXml(sbXml, "MIN-SAMPLE-POINT", "FLOAT");
				}

				if (m_MIN_SYNC_JUMP_WIDTH != null)
				{
					m_MIN_SYNC_JUMP_WIDTH.ToXml(sbXml, "MIN-SYNC-JUMP-WIDTH", "FLOAT");
				}

				if (m_MIN_TRCV_DELAY_COMPENSATION_OFFSET != null)
				{
					m_MIN_TRCV_DELAY_COMPENSATION_OFFSET.ToXml(sbXml, "MIN-TRCV-DELAY-COMPENSATION-OFFSET", "TIME-VALUE");
				}

				if (m_PADDING_VALUE != null)
				{
					m_PADDING_VALUE.ToXml(sbXml, "PADDING-VALUE", "POSITIVE-INTEGER");
				}

				if (m_TX_BIT_RATE_SWITCH != null)
				{
					m_TX_BIT_RATE_SWITCH.ToXml(sbXml, "TX-BIT-RATE-SWITCH", "BOOLEAN");
				}

			// No line break is added here, because ToXml adds it.
			sbXml.AddEndTag(sTag);
		}
		#endregion

		#region From XML ###########################################################

		public static CAN_CONTROLLER_FD_CONFIGURATION_REQUIREMENTS FromXml(string sXml)
		{
			RuntimeGuard.Check();

			// The reader is disposed when the using block ends, so the returned object must not
			// depend on the reader afterwards.
			using (XmlStreamReader s = new XmlStreamReader(sXml, "CAN-CONTROLLER-FD-CONFIGURATION-REQUIREMENTS", false))
			{
				bool bScanEndTag;

				// The end-tag flag is discarded because no enclosing element has to be closed at
				// the top level.
				return FromXml2(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// The method compares sText with the buffer at m_iScanPos one character at a time, does
		/// not move the position, and returns false at the first difference. It does not check the
		/// buffer length itself, so every caller first calls Checklush with a count of at least
		/// sText.Length.
		/// </summary>
		private static unsafe bool ScanIsAt(XmlStreamReader s, string sText)
		{
			for (int i = 0; i < sText.Length; i++)
			{
				if (s.m_pBuf[s.m_iScanPos + (uint)i] != sText[i])
				{
					return false;
				}
			}

			return true;
		}

		internal unsafe static CAN_CONTROLLER_FD_CONFIGURATION_REQUIREMENTS FromXml2(XmlStreamReader s, out bool bScanEndTag)
		{
			// A fresh object with every field null, so each child that is not found simply stays
			// null.
			CAN_CONTROLLER_FD_CONFIGURATION_REQUIREMENTS x = new CAN_CONTROLLER_FD_CONFIGURATION_REQUIREMENTS();

			// These flags record which attributes were already read, so a second S or T is
			// rejected.
			bool bS = false;
			bool bT = false;

			for (;;)
			{
				s.ScanWhites();

				// A count of 2 covers the two-character checks "S=", "T=" and "/>" that follow.
				s.Checklush(2);

				// CurrAttrName is set before the match so that the duplicate exception, and any
				// failure inside ScanValue, report this attribute.
				s.CurrAttrName = "S";
				if (ScanIsAt(s, "S="))
				{
					// Skipping the two matched characters puts ScanValue right after the equals
					// sign.
					s.m_iScanPos += 2;

					if (bS)
					{
						// The line number comes from the reader, so the error points at the
						// element's start tag.
						throw new XmlScanException(Error.DuplicateAttribute, s.CurrAttrName, s.m_iLineNr);
					}

					x.m_S = s.ScanValue();

					bS = true;

					continue;
				}

				s.CurrAttrName = "T";
				if (ScanIsAt(s, "T="))
				{
					s.m_iScanPos += 2;

					if (bT)
					{
						throw new XmlScanException(Error.DuplicateAttribute, s.CurrAttrName, s.m_iLineNr);
					}

					x.m_T = s.ScanValue();

					bT = true;

					continue;
				}

				// The attribute loop ends only at '>' or "/>". Any other text at this position is
				// an attribute this class does not read.
				if (s.m_pBuf[s.m_iScanPos] == '>' || ScanIsAt(s, "/>"))
				{
					break;
				}

				// Unknown attributes are passed over instead of rejected, and the loop then tests
				// again for S, T or the end of the tag.
				s.ScanSkipUnknownOptAttr();
			}

			// The name is cleared so that later errors in child content do not report a stale
			// attribute.
			s.CurrAttrName = null;

			bScanEndTag = true;

			// A plain '>' means the element has content and a closing tag. Otherwise ScanRestTag
			// handles the rest of the tag and decides whether children and a closing tag follow.
			if (s.m_pBuf[s.m_iScanPos] == '>')
			{
				s.m_iScanPos += 1;
			}
			else
			{
				bScanEndTag = s.ScanRestTag();
			}

			// The same flag goes back to the caller through the out parameter. True means the
			// caller must consume this element's closing tag, just as this method does for each
			// child below.
			if (bScanEndTag)
			{
				s.ScanWhites();

				// The child's name is pushed onto the scanner's tag stack before parsing, so
				// errors inside the child can name it. The matching decrement follows once the
				// child is done.
				s.m_iScanInd++;
				s.m_sScanCurrTagStack[s.m_iScanInd] = "MAX-NUMBER-OF-TIME-QUANTA-PER-BIT";

				// 35 is the 34 characters of "<MAX-NUMBER-OF-TIME-QUANTA-PER-BIT" plus one,
				// covering the character read just after the name.
				s.Checklush(35);

				if (ScanIsAt(s, "<MAX-NUMBER-OF-TIME-QUANTA-PER-BIT") &&
					s.ScanFillupCheck(34))
				{
					// The position moves past the name only, leaving the child's attributes and
					// '>' for the child's own FromXml2.
					s.m_iScanPos += 34;

					bool bScanEndTagNext_MAX_NUMBER_OF_TIME_QUANTA_PER_BIT;
					// The child parser returns its value, and its flag says whether a closing tag
					// for this child is still to be consumed here.
					x.m_MAX_NUMBER_OF_TIME_QUANTA_PER_BIT = INTEGER.FromXml2(s, out bScanEndTagNext_MAX_NUMBER_OF_TIME_QUANTA_PER_BIT);

					if (bScanEndTagNext_MAX_NUMBER_OF_TIME_QUANTA_PER_BIT)
					{
						// 36 is the 35 characters of "</MAX-NUMBER-OF-TIME-QUANTA-PER-BIT" plus
						// one, covering the '>' check after the position advances by 35.
						s.Checklush(36);

						if (!ScanIsAt(s, "</MAX-NUMBER-OF-TIME-QUANTA-PER-BIT"))
						{
							// On a mismatch the expected name is passed on, and the position still
							// advances by the expected length afterwards.
							s.ScanForceLocalizeErrorInStack("MAX-NUMBER-OF-TIME-QUANTA-PER-BIT");
						}

						s.m_iScanPos += 35;

						// A '>' directly after the name is consumed here, and anything else is
						// left to ScanRestEndTag.
						if (s.m_pBuf[s.m_iScanPos] == '>')
						{
							s.m_iScanPos++;
						}
						else
						{
							s.ScanRestEndTag();
						}
					}
				}

				// The pop runs whether or not the child was found, which keeps m_iScanInd balanced
				// before the next name is pushed.
				s.m_iScanInd--;

				s.ScanWhites();

				s.m_iScanInd++;
				s.m_sScanCurrTagStack[s.m_iScanInd] = "MAX-SAMPLE-POINT";

				s.Checklush(18);

				// 17 is the length of "<MAX-SAMPLE-POINT". This block repeats the same pattern,
				// and 18 (the closing-tag length) is skipped below.
				if (ScanIsAt(s, "<MAX-SAMPLE-POINT") &&
					s.ScanFillupCheck(17))
				{
					s.m_iScanPos += 17;

					bool bScanEndTagNext_MAX_SAMPLE_POINT;
					x.m_MAX_SAMPLE_POINT = FLOAT.FromXml2(s, out bScanEndTagNext_MAX_SAMPLE_POINT);

					if (bScanEndTagNext_MAX_SAMPLE_POINT)
					{
						s.Checklush(19);

						if (!ScanIsAt(s, "</MAX-SAMPLE-POINT"))
						{
							s.ScanForceLocalizeErrorInStack("MAX-SAMPLE-POINT");
						}

						s.m_iScanPos += 18;

						if (s.m_pBuf[s.m_iScanPos] == '>')
						{
							s.m_iScanPos++;
						}
						else
						{
							s.ScanRestEndTag();
						}
					}
				}

				s.m_iScanInd--;

				s.ScanWhites();

				s.m_iScanInd++;
				s.m_sScanCurrTagStack[s.m_iScanInd] = "MAX-SYNC-JUMP-WIDTH";

				s.Checklush(21);

				if (ScanIsAt(s, "<MAX-SYNC-JUMP-WIDTH") &&
					s.ScanFillupCheck(20))
				{
					s.m_iScanPos += 20;

					bool bScanEndTagNext_MAX_SYNC_JUMP_WIDTH;
					x.m_MAX_SYNC_JUMP_WIDTH = FLOAT.FromXml2(s, out bScanEndTagNext_MAX_SYNC_JUMP_WIDTH);

					if (bScanEndTagNext_MAX_SYNC_JUMP_WIDTH)
					{
						s.Checklush(22);

						if (!ScanIsAt(s, "</MAX-SYNC-JUMP-WIDTH"))
						{
							s.ScanForceLocalizeErrorInStack("MAX-SYNC-JUMP-WIDTH");
						}

						s.m_iScanPos += 21;

						if (s.m_pBuf[s.m_iScanPos] == '>')
						{
							s.m_iScanPos++;
						}
						else
						{
							s.ScanRestEndTag();
						}
					}
				}

				s.m_iScanInd--;

				s.ScanWhites();

				s.m_iScanInd++;
				s.m_sScanCurrTagStack[s.m_iScanInd] = "MAX-TRCV-DELAY-COMPENSATION-OFFSET";

				s.Checklush(36);

				// 35 is the length of "<MAX-TRCV-DELAY-COMPENSATION-OFFSET", and 36 covers its
				// closing tag.
				if (ScanIsAt(s, "<MAX-TRCV-DELAY-COMPENSATION-OFFSET") &&
					s.ScanFillupCheck(35))
				{
					s.m_iScanPos += 35;

					bool bScanEndTagNext_MAX_TRCV_DELAY_COMPENSATION_OFFSET;
					x.m_MAX_TRCV_DELAY_COMPENSATION_OFFSET = TIME_VALUE.FromXml2(s, out bScanEndTagNext_MAX_TRCV_DELAY_COMPENSATION_OFFSET);

					if (bScanEndTagNext_MAX_TRCV_DELAY_COMPENSATION_OFFSET)
					{
						s.Checklush(37);

						if (!ScanIsAt(s, "</MAX-TRCV-DELAY-COMPENSATION-OFFSET"))
						{
							s.ScanForceLocalizeErrorInStack("MAX-TRCV-DELAY-COMPENSATION-OFFSET");
						}

						s.m_iScanPos += 36;

						if (s.m_pBuf[s.m_iScanPos] == '>')
						{
							s.m_iScanPos++;
						}
						else
						{
							s.ScanRestEndTag();
						}
					}
				}

				s.m_iScanInd--;

				s.ScanWhites();

				s.m_iScanInd++;
				s.m_sScanCurrTagStack[s.m_iScanInd] = "MIN-NUMBER-OF-TIME-QUANTA-PER-BIT";

				s.Checklush(35);

				if (ScanIsAt(s, "<MIN-NUMBER-OF-TIME-QUANTA-PER-BIT") &&
					s.ScanFillupCheck(34))
				{
					s.m_iScanPos += 34;

					bool bScanEndTagNext_MIN_NUMBER_OF_TIME_QUANTA_PER_BIT;
					x.m_MIN_NUMBER_OF_TIME_QUANTA_PER_BIT = INTEGER.FromXml2(s, out bScanEndTagNext_MIN_NUMBER_OF_TIME_QUANTA_PER_BIT);

					if (bScanEndTagNext_MIN_NUMBER_OF_TIME_QUANTA_PER_BIT)
					{
						s.Checklush(36);

						if (!ScanIsAt(s, "</MIN-NUMBER-OF-TIME-QUANTA-PER-BIT"))
						{
							s.ScanForceLocalizeErrorInStack("MIN-NUMBER-OF-TIME-QUANTA-PER-BIT");
						}

						s.m_iScanPos += 35;

						if (s.m_pBuf[s.m_iScanPos] == '>')
						{
							s.m_iScanPos++;
						}
						else
						{
							s.ScanRestEndTag();
						}
					}
				}

				s.m_iScanInd--;

				s.ScanWhites();

				s.m_iScanInd++;
				s.m_sScanCurrTagStack[s.m_iScanInd] = "MIN-SAMPLE-POINT";

				s.Checklush(18);

				if (ScanIsAt(s, "<MIN-SAMPLE-POINT") &&
					s.ScanFillupCheck(17))
				{
					s.m_iScanPos += 17;

					bool bScanEndTagNext_MIN_SAMPLE_POINT;
					x.m_MIN_SAMPLE_POINT = FLOAT.FromXml2(s, out bScanEndTagNext_MIN_SAMPLE_POINT);

					if (bScanEndTagNext_MIN_SAMPLE_POINT)
					{
						s.Checklush(19);

						if (!ScanIsAt(s, "</MIN-SAMPLE-POINT"))
						{
							s.ScanForceLocalizeErrorInStack("MIN-SAMPLE-POINT");
						}

						s.m_iScanPos += 18;

						if (s.m_pBuf[s.m_iScanPos] == '>')
						{
							s.m_iScanPos++;
						}
						else
						{
							s.ScanRestEndTag();
						}
					}
				}

				s.m_iScanInd--;

				s.ScanWhites();

				s.m_iScanInd++;
				s.m_sScanCurrTagStack[s.m_iScanInd] = "MIN-SYNC-JUMP-WIDTH";

				s.Checklush(21);

				if (ScanIsAt(s, "<MIN-SYNC-JUMP-WIDTH") &&
					s.ScanFillupCheck(20))
				{
					s.m_iScanPos += 20;

					bool bScanEndTagNext_MIN_SYNC_JUMP_WIDTH;
					x.m_MIN_SYNC_JUMP_WIDTH = FLOAT.FromXml2(s, out bScanEndTagNext_MIN_SYNC_JUMP_WIDTH);

					if (bScanEndTagNext_MIN_SYNC_JUMP_WIDTH)
					{
						s.Checklush(22);

						if (!ScanIsAt(s, "</MIN-SYNC-JUMP-WIDTH"))
						{
							s.ScanForceLocalizeErrorInStack("MIN-SYNC-JUMP-WIDTH");
						}

						s.m_iScanPos += 21;

						if (s.m_pBuf[s.m_iScanPos] == '>')
						{
							s.m_iScanPos++;
						}
						else
						{
							s.ScanRestEndTag();
						}
					}
				}

				s.m_iScanInd--;

				s.ScanWhites();

				s.m_iScanInd++;
				s.m_sScanCurrTagStack[s.m_iScanInd] = "MIN-TRCV-DELAY-COMPENSATION-OFFSET";

				s.Checklush(36);

				if (ScanIsAt(s, "<MIN-TRCV-DELAY-COMPENSATION-OFFSET") &&
					s.ScanFillupCheck(35))
				{
					s.m_iScanPos += 35;

					bool bScanEndTagNext_MIN_TRCV_DELAY_COMPENSATION_OFFSET;
					x.m_MIN_TRCV_DELAY_COMPENSATION_OFFSET = TIME_VALUE.FromXml2(s, out bScanEndTagNext_MIN_TRCV_DELAY_COMPENSATION_OFFSET);

					if (bScanEndTagNext_MIN_TRCV_DELAY_COMPENSATION_OFFSET)
					{
						s.Checklush(37);

						if (!ScanIsAt(s, "</MIN-TRCV-DELAY-COMPENSATION-OFFSET"))
						{
							s.ScanForceLocalizeErrorInStack("MIN-TRCV-DELAY-COMPENSATION-OFFSET");
						}

						s.m_iScanPos += 36;

						if (s.m_pBuf[s.m_iScanPos] == '>')
						{
							s.m_iScanPos++;
						}
						else
						{
							s.ScanRestEndTag();
						}
					}
				}

				s.m_iScanInd--;

				s.ScanWhites();

				s.m_iScanInd++;
				s.m_sScanCurrTagStack[s.m_iScanInd] = "PADDING-VALUE";

				s.Checklush(15);

				// 14 is the length of "<PADDING-VALUE", and 15 covers "</PADDING-VALUE".
				if (ScanIsAt(s, "<PADDING-VALUE") &&
					s.ScanFillupCheck(14))
				{
					s.m_iScanPos += 14;

					bool bScanEndTagNext_PADDING_VALUE;
					// The value is parsed by POSITIVE_INTEGER, and the XML writer names the same
					// type when writing it.
					x.m_PADDING_VALUE = POSITIVE_INTEGER.FromXml2(s, out bScanEndTagNext_PADDING_VALUE);

					if (bScanEndTagNext_PADDING_VALUE)
					{
						s.Checklush(16);

						if (!ScanIsAt(s, "</PADDING-VALUE"))
						{
							s.ScanForceLocalizeErrorInStack("PADDING-VALUE");
						}

						s.m_iScanPos += 15;

						if (s.m_pBuf[s.m_iScanPos] == '>')
						{
							s.m_iScanPos++;
						}
						else
						{
							s.ScanRestEndTag();
						}
					}
				}

				s.m_iScanInd--;

				s.ScanWhites();

				s.m_iScanInd++;
				s.m_sScanCurrTagStack[s.m_iScanInd] = "TX-BIT-RATE-SWITCH";

				s.Checklush(20);

				// The last child is checked like the others. Any text still at the position
				// afterwards is left for the caller, which expects this element's closing tag.
				if (ScanIsAt(s, "<TX-BIT-RATE-SWITCH") &&
					s.ScanFillupCheck(19))
				{
					s.m_iScanPos += 19;

					bool bScanEndTagNext_TX_BIT_RATE_SWITCH;
					x.m_TX_BIT_RATE_SWITCH = BOOLEAN.FromXml2(s, out bScanEndTagNext_TX_BIT_RATE_SWITCH);

					if (bScanEndTagNext_TX_BIT_RATE_SWITCH)
					{
						s.Checklush(21);

						if (!ScanIsAt(s, "</TX-BIT-RATE-SWITCH"))
						{
							s.ScanForceLocalizeErrorInStack("TX-BIT-RATE-SWITCH");
						}

						s.m_iScanPos += 20;

						if (s.m_pBuf[s.m_iScanPos] == '>')
						{
							s.m_iScanPos++;
						}
						else
						{
							s.ScanRestEndTag();
						}
					}
				}

				s.m_iScanInd--;

				// Trailing whitespace is skipped, so the caller's ScanIsAt for "</CAN-..." starts
				// at the '<'.
				s.ScanWhites();
			}
			else
			{
				// Whitespace is skipped here too when the element has no content.
				s.ScanWhites();
			}

			// The object is returned even when some or all children were missing, and their fields
			// stay null.
			return x;
		}
		#endregion
	}
}
