/*
 * Converts a CAN-CONTROLLER-FD-CONFIGURATION XML element to and from eight optional child values,
 * plus the S and T attributes held in m_S and m_T. WriteXml writes the start tag, the attributes
 * and each non-null child in one fixed order. FromXml reads the attributes in any order, then
 * tries each child name once in that same order, so WriteXml's output matches the sequence the
 * reader expects. Parsing matches tag names by reading UTF-16 code units straight from the scanner
 * buffer and comparing them as packed integers. Each comparison comes after a Reserve call sized
 * to the characters it touches.
 */
using XmlFastScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_CONTROLLER_FD_CONFIGURATION;
#pragma warning disable 1591

namespace ValreRex.ASLL
{
	using System;

	using ValreRex.Xml.Helper;

	public partial class CAN_CONTROLLER_FD_CONFIGURATION : ARObjectBase
	{
		/// <summary>
		/// A null field means the child is absent. WriteXml omits it, and FromXml leaves it null
		/// when the expected element is not found at its position.
		/// </summary>
		protected POSITIVE_INTEGER m_PADDING_VALUE;

		protected POSITIVE_INTEGER m_PROP_SEG;

		protected POSITIVE_INTEGER m_SSP_OFFSET;

		protected POSITIVE_INTEGER m_SYNC_JUMP_WIDTH;

		protected POSITIVE_INTEGER m_TIME_SEG_1;

		protected POSITIVE_INTEGER m_TIME_SEG_2;

		protected TIME_VALUE m_TRCV_DELAY_COMPENSATION_OFFSET;

		protected BOOLEAN m_TX_BIT_RATE_SWITCH;

		/// <summary>
		/// These properties only read and write their backing fields. They do no validation, so
		/// null clears the child.
		/// </summary>
		public POSITIVE_INTEGER PADDING_VALUE
		{
			get
			{
				return m_PADDING_VALUE;
			}

			set
			{
				m_PADDING_VALUE = value;
			}
		}

		public POSITIVE_INTEGER PROP_SEG
		{
			get
			{
				return m_PROP_SEG;
			}

			set
			{
				m_PROP_SEG = value;
			}
		}

		public POSITIVE_INTEGER SSP_OFFSET
		{
			get
			{
				return m_SSP_OFFSET;
			}

			set
			{
				m_SSP_OFFSET = value;
			}
		}

		public POSITIVE_INTEGER SYNC_JUMP_WIDTH
		{
			get
			{
				return m_SYNC_JUMP_WIDTH;
			}

			set
			{
				m_SYNC_JUMP_WIDTH = value;
			}
		}

		public POSITIVE_INTEGER TIME_SEG_1
		{
			get
			{
				return m_TIME_SEG_1;
			}

			set
			{
				m_TIME_SEG_1 = value;
			}
		}

		public POSITIVE_INTEGER TIME_SEG_2
		{
			get
			{
				return m_TIME_SEG_2;
			}

			set
			{
				m_TIME_SEG_2 = value;
			}
		}

		public TIME_VALUE TRCV_DELAY_COMPENSATION_OFFSET
		{
			get
			{
				return m_TRCV_DELAY_COMPENSATION_OFFSET;
			}

			set
			{
				m_TRCV_DELAY_COMPENSATION_OFFSET = value;
			}
		}

		public BOOLEAN TX_BIT_RATE_SWITCH
		{
			get
			{
				return m_TX_BIT_RATE_SWITCH;
			}

			set
			{
				m_TX_BIT_RATE_SWITCH = value;
			}
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// LicenseCheck.Verify runs before anything is written. Only this public entry point
			// adds the trailing CR LF, which WriteXml does not write.
			LicenseCheck.Verify();
			this.WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The estimate adds the tag length and eight units per attribute character to fixed
			// amounts. For a 10-character tag, no S and a 4-character T: 5+10+5+0+5+32+31+12 =
			// 100.
			int iCount = 5 + (sTag.Length) + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 31 + 12;
			sbXml.Reserve((uint)iCount);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's declared type differs from
			// this element's own type name.
			if (sType != "CAN-CONTROLLER-FD-CONFIGURATION")
			{
				sbXml.Append(" xsi:type=\"CAN-CONTROLLER-FD-CONFIGURATION\"");
			}
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('\"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('\"');
			}
			sbXml.Append('>', '\r', '\n');
			// Children are written in the exact order FromXml probes for them. Reordering these
			// blocks would make FromXml skip every child that appears ahead of its expected slot.
			if (m_PADDING_VALUE != null)
			{
				m_PADDING_VALUE.ToXml(sbXml, "PADDING-VALUE", "POSITIVE-INTEGER");
			}
			if (m_PROP_SEG != null)
			{
				m_PROP_SEG.ToXml(sbXml, "PROP-SEG", "POSITIVE-INTEGER");
			}
			if (m_SSP_OFFSET != null)
			{
				m_SSP_OFFSET.ToXml(sbXml, "SSP-OFFSET", "POSITIVE-INTEGER");
			}
			if (m_SYNC_JUMP_WIDTH != null)
			{
				m_SYNC_JUMP_WIDTH.ToXml(sbXml, "SYNC-JUMP-WIDTH", "POSITIVE-INTEGER");
			}
			if (m_TIME_SEG_1 != null)
			{
				m_TIME_SEG_1.ToXml(sbXml, "TIME-SEG-1", "POSITIVE-INTEGER");
			}
			if (m_TIME_SEG_2 != null)
			{
				m_TIME_SEG_2.ToXml(sbXml, "TIME-SEG-2", "POSITIVE-INTEGER");
			}
			if (m_TRCV_DELAY_COMPENSATION_OFFSET != null)
			{
				m_TRCV_DELAY_COMPENSATION_OFFSET.ToXml(sbXml, "TRCV-DELAY-COMPENSATION-OFFSET", "TIME-VALUE");
			}
			if (m_TX_BIT_RATE_SWITCH != null)
			{
				m_TX_BIT_RATE_SWITCH.ToXml(sbXml, "TX-BIT-RATE-SWITCH", "BOOLEAN");
			}
			sbXml.AppendEndTag(sTag);
		}

		public static CAN_CONTROLLER_FD_CONFIGURATION FromXml(string sXml)
		{
			LicenseCheck.Verify();
			// The scanner is created for the expected root name and disposed when parsing ends.
			// The end-tag flag from the inner FromXml is discarded here.
			using (XmlFastScanner s = new XmlFastScanner(sXml, "CAN-CONTROLLER-FD-CONFIGURATION", false))
			{
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Reads the 16-bit code unit at Position+offset. The byte address is that index times 2,
		/// so Position 10 and offset 3 read bytes 26–27.
		/// </summary>
		private static unsafe ushort CharAt(XmlFastScanner s, uint offset)
		{
			return *(ushort*)((byte*)s.Buffer + (s.Position + offset) * 2ul);
		}

		/// <summary>
		/// Reads two adjacent code units as one uint, and LongAt below reads four as one long. This
		/// lets a single subtraction test several name characters at once.
		/// </summary>
		private static unsafe uint UIntAt(XmlFastScanner s, uint offset)
		{
			return *(uint*)((byte*)s.Buffer + (s.Position + offset) * 2ul);
		}

		private static unsafe long LongAt(XmlFastScanner s, uint offset)
		{
			return *(long*)((byte*)s.Buffer + (s.Position + offset) * 2ul);
		}

		/// <summary>
		/// Skips whitespace and pushes the expected child name on TagStack at the new Depth. The
		/// caller must decrement Depth afterwards whether or not the child matched.
		/// </summary>
		private static void EnterChild(XmlFastScanner s, string sName, int iReserve)
		{
			s.SkipWhitespace();
			s.Depth++;
			s.TagStack[s.Depth] = sName;
			s.Reserve(iReserve);
		}

		/// <summary>
		/// Moves past the end tag's known length. If the next unit matches the constant it steps
		/// one more; otherwise SkipToTagEnd handles the remainder.
		/// </summary>
		private static void LeaveEndTag(XmlFastScanner s, uint length)
		{
			s.Position += length;
			if (CharAt(s, 0) == 62)
			{
				s.Position++;
			}
			else
			{
				s.SkipToTagEnd();
			}
		}

		internal static CAN_CONTROLLER_FD_CONFIGURATION FromXml(XmlFastScanner s, out bool bScanEndTag)
		{
			CAN_CONTROLLER_FD_CONFIGURATION result = new CAN_CONTROLLER_FD_CONFIGURATION();
			bool bS = false;
			bool bT = false;
			// Attribute loop. A repeated S or T throws TagAlreadyExist, and any other attribute is
			// passed over by SkipAttribute. The loop exits only at one of the two start-tag-ending
			// checks.
			while (true)
			{
				s.SkipWhitespace();
				s.Reserve(2);
				// CurrentAttribute is set to the name being tested and cleared to null once the
				// attributes are done.
				s.CurrentAttribute = "S";
				if (UIntAt(s, 0) == 3997779u)
				{
					s.Position += 2u;
					if (bS)
					{
						throw new XmlScanException(Error.TagAlreadyExist, "S", s.Location);
					}
					result.m_S = s.ReadAttributeValue();
					bS = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if (UIntAt(s, 0) == 3997780u)
				{
					s.Position += 2u;
					if (bT)
					{
						throw new XmlScanException(Error.TagAlreadyExist, "T", s.Location);
					}
					result.m_T = s.ReadAttributeValue();
					bT = true;
					continue;
				}
				if (CharAt(s, 0) == 62)
				{
					break;
				}
				if (CharAt(s, 0) == 47 && CharAt(s, 1) == 62)
				{
					break;
				}
				s.SkipAttribute();
			}
			s.CurrentAttribute = null;
			bScanEndTag = true;
			// If the first ending check matched, the scanner steps past it and children follow.
			// Otherwise ReadStartTagEnd decides bScanEndTag, and when it returns false no children
			// are read.
			if (CharAt(s, 0) == 62)
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ReadStartTagEnd();
			}
			if (bScanEndTag)
			{
				EnterChild(s, "PADDING-VALUE", 15);
				// CharAt(s, 3) is compared first as a cheap reject. The OR of all differences is
				// zero only when every packed chunk equals its constant, and IsTagNameEnd(14)
				// stops a longer name from matching. Together the reads cover units 0 to 14, which
				// is why EnterChild reserved 15.
				if (CharAt(s, 0) == 60 && CharAt(s, 3) == 68 && (LongAt(s, 1) - 19140590478360656L | LongAt(s, 5) - 12666678899769417L | LongAt(s, 9) - 23925699442180182L | (CharAt(s, 13) - 69)) == 0L && s.IsTagNameEnd(14u))
				{
					// Advances past the start-tag opening and name (14 units) and lets
					// POSITIVE_INTEGER.FromXml read the rest of the child.
					s.Position += 14u;
					bool bChildEndTag;
					result.m_PADDING_VALUE = POSITIVE_INTEGER.FromXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						// The end-tag test reads units 0–14, and LeaveEndTag then looks at unit
						// 15, so 16 units are reserved. A mismatch throws through
						// ThrowEndTagExpected naming the child.
						s.Reserve(16);
						if ((UIntAt(s, 0) - 3080252u | LongAt(s, 2) - 19140590478360656L | LongAt(s, 6) - 12666678899769417L | LongAt(s, 10) - 23925699442180182L | (CharAt(s, 14) - 69)) != 0L)
						{
							s.ThrowEndTagExpected("PADDING-VALUE");
						}
						LeaveEndTag(s, 15u);
					}
				}
				// Depth is decremented on both the matched and unmatched paths, so after all eight
				// children it is back where it started.
				s.Depth--;

				EnterChild(s, "PROP-SEG", 10);
				// The same pattern applies with a shorter name: units 0–9 are read, matching
				// Reserve(10), and Position advances by 9.
				if (CharAt(s, 0) == 60 && CharAt(s, 3) == 79 && (LongAt(s, 1) - 22518337444642896L | LongAt(s, 5) - 19985019704639533L) == 0L && s.IsTagNameEnd(9u))
				{
					s.Position += 9u;
					bool bChildEndTag;
					result.m_PROP_SEG = POSITIVE_INTEGER.FromXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.Reserve(11);
						if ((UIntAt(s, 0) - 3080252u | LongAt(s, 2) - 22518337444642896L | LongAt(s, 6) - 19985019704639533L) != 0L)
						{
							s.ThrowEndTagExpected("PROP-SEG");
						}
						LeaveEndTag(s, 10u);
					}
				}
				s.Depth--;

				EnterChild(s, "SSP-OFFSET", 12);
				// A trailing UIntAt covers the last two name units when the name length is not a
				// multiple of four.
				if (CharAt(s, 0) == 60 && CharAt(s, 3) == 80 && (LongAt(s, 1) - 12666717554802771L | LongAt(s, 5) - 23362723719282767L | UIntAt(s, 9) - 5505093u) == 0L && s.IsTagNameEnd(11u))
				{
					s.Position += 11u;
					bool bChildEndTag;
					result.m_SSP_OFFSET = POSITIVE_INTEGER.FromXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.Reserve(13);
						if ((UIntAt(s, 0) - 3080252u | LongAt(s, 2) - 12666717554802771L | LongAt(s, 6) - 23362723719282767L | UIntAt(s, 10) - 5505093u) != 0L)
						{
							s.ThrowEndTagExpected("SSP-OFFSET");
						}
						LeaveEndTag(s, 12u);
					}
				}
				s.Depth--;

				EnterChild(s, "SYNC-JUMP-WIDTH", 17);
				// Longer names chain more LongAt chunks, a UIntAt and a final CharAt so that every
				// name unit is covered exactly once.
				if (CharAt(s, 0) == 60 && CharAt(s, 3) == 78 && (LongAt(s, 1) - 18859158452895827L | LongAt(s, 5) - 21673938283790381L | LongAt(s, 9) - 20548046964981840L | UIntAt(s, 13) - 5505092u | (CharAt(s, 15) - 72)) == 0L && s.IsTagNameEnd(16u))
				{
					s.Position += 16u;
					bool bChildEndTag;
					result.m_SYNC_JUMP_WIDTH = POSITIVE_INTEGER.FromXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.Reserve(18);
						if ((UIntAt(s, 0) - 3080252u | LongAt(s, 2) - 18859158452895827L | LongAt(s, 6) - 21673938283790381L | LongAt(s, 10) - 20548046964981840L | UIntAt(s, 14) - 5505092u | (CharAt(s, 16) - 72)) != 0L)
						{
							s.ThrowEndTagExpected("SYNC-JUMP-WIDTH");
						}
						LeaveEndTag(s, 17u);
					}
				}
				s.Depth--;

				EnterChild(s, "TIME-SEG-1", 12);
				// TIME-SEG-1 and TIME-SEG-2 share every chunk except the final UIntAt, so that
				// last comparison alone tells them apart.
				if (CharAt(s, 0) == 60 && CharAt(s, 3) == 77 && (LongAt(s, 1) - 19422104110301268L | LongAt(s, 5) - 19985019704639533L | UIntAt(s, 9) - 3211309u) == 0L && s.IsTagNameEnd(11u))
				{
					s.Position += 11u;
					bool bChildEndTag;
					result.m_TIME_SEG_1 = POSITIVE_INTEGER.FromXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.Reserve(13);
						if ((UIntAt(s, 0) - 3080252u | LongAt(s, 2) - 19422104110301268L | LongAt(s, 6) - 19985019704639533L | UIntAt(s, 10) - 3211309u) != 0L)
						{
							s.ThrowEndTagExpected("TIME-SEG-1");
						}
						LeaveEndTag(s, 12u);
					}
				}
				s.Depth--;

				EnterChild(s, "TIME-SEG-2", 12);
				if (CharAt(s, 0) == 60 && CharAt(s, 3) == 77 && (LongAt(s, 1) - 19422104110301268L | LongAt(s, 5) - 19985019704639533L | UIntAt(s, 9) - 3276845u) == 0L && s.IsTagNameEnd(11u))
				{
					s.Position += 11u;
					bool bChildEndTag;
					result.m_TIME_SEG_2 = POSITIVE_INTEGER.FromXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.Reserve(13);
						if ((UIntAt(s, 0) - 3080252u | LongAt(s, 2) - 19422104110301268L | LongAt(s, 6) - 19985019704639533L | UIntAt(s, 10) - 3276845u) != 0L)
						{
							s.ThrowEndTagExpected("TIME-SEG-2");
						}
						LeaveEndTag(s, 12u);
					}
				}
				s.Depth--;

				EnterChild(s, "TRCV-DELAY-COMPENSATION-OFFSET", 32);
				// The longest name here needs seven LongAt chunks plus a UIntAt, which is why
				// EnterChild reserved 32 units.
				if (CharAt(s, 0) == 60 && CharAt(s, 3) == 67 && (LongAt(s, 1) - 24207135765299284L | LongAt(s, 5) - 21392394587209773L | LongAt(s, 9) - 18859016718975041L | LongAt(s, 13) - 19422116995465295L | LongAt(s, 17) - 23644177222008910L | LongAt(s, 21) - 12666708964606025L | LongAt(s, 25) - 23362723719282767L | UIntAt(s, 29) - 5505093u) == 0L && s.IsTagNameEnd(31u))
				{
					s.Position += 31u;
					bool bChildEndTag;
					// This child is parsed by TIME_VALUE rather than POSITIVE_INTEGER, and the
					// next child is parsed by BOOLEAN.
					result.m_TRCV_DELAY_COMPENSATION_OFFSET = TIME_VALUE.FromXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.Reserve(33);
						if ((UIntAt(s, 0) - 3080252u | LongAt(s, 2) - 24207135765299284L | LongAt(s, 6) - 21392394587209773L | LongAt(s, 10) - 18859016718975041L | LongAt(s, 14) - 19422116995465295L | LongAt(s, 18) - 23644177222008910L | LongAt(s, 22) - 12666708964606025L | LongAt(s, 26) - 23362723719282767L | UIntAt(s, 30) - 5505093u) != 0L)
						{
							s.ThrowEndTagExpected("TRCV-DELAY-COMPENSATION-OFFSET");
						}
						LeaveEndTag(s, 32u);
					}
				}
				s.Depth--;

				EnterChild(s, "TX-BIT-RATE-SWITCH", 20);
				// This is the last probe. A child that appears out of order is never revisited, so
				// its field stays null.
				if (CharAt(s, 0) == 60 && CharAt(s, 3) == 45 && (LongAt(s, 1) - 18577541742198868L | LongAt(s, 5) - 23081141369307209L | LongAt(s, 9) - 12666670310228033L | LongAt(s, 13) - 23644211582009427L | UIntAt(s, 17) - 4718659u) == 0L && s.IsTagNameEnd(19u))
				{
					s.Position += 19u;
					bool bChildEndTag;
					result.m_TX_BIT_RATE_SWITCH = BOOLEAN.FromXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.Reserve(21);
						if ((UIntAt(s, 0) - 3080252u | LongAt(s, 2) - 18577541742198868L | LongAt(s, 6) - 23081141369307209L | LongAt(s, 10) - 12666670310228033L | LongAt(s, 14) - 23644211582009427L | UIntAt(s, 18) - 4718659u) != 0L)
						{
							s.ThrowEndTagExpected("TX-BIT-RATE-SWITCH");
						}
						LeaveEndTag(s, 20u);
					}
				}
				s.Depth--;
				// Only whitespace is consumed after the children. Reading this element's own end
				// tag is left to the caller, which is told by bScanEndTag whether one is expected.
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return result;
		}
	}
}
