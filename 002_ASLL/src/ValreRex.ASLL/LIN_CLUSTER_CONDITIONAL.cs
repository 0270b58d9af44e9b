/*
 * Maps the LIN-CLUSTER-CONDITIONAL XML element to and from an object with six optional child
 * values and two optional attributes, S and T. ToXml writes the start tag with its attributes,
 * then each non-null child in a fixed order, then the end tag. FromXml_P does the reverse with a
 * scanner. It reads the attributes in any order, then tries each child once in that same fixed
 * order. The scanner's cursor (_szIndex) and its element stack (_scanStck/_scanStckIx) are shared
 * state: each nested FromXml_P call advances the cursor, and each child name is pushed before its
 * parse and popped after it.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIN_CLUSTER_CONDITIONAL;
using System.Xml;
using ValreRex.Xml.Helper;
 
namespace ValreRex.ASLL
{
	public partial class LIN_CLUSTER_CONDITIONAL : ARObjectBase
	{
		
		protected POSITIVE_UNLIMITED_INTEGER m_BAUDRATE;
		
		protected LIN_CLUSTER_CONDITIONALPHYSICAL_CHANNELS m_PHYSICAL_CHANNELS;
		
		protected STRING m_PROTOCOL_NAME;
		
		protected STRING m_PROTOCOL_VERSION;
		
		protected INTEGER m_SPEED;
		
		protected VARIATION_POINT m_VARIATION_POINT;
		
		public POSITIVE_UNLIMITED_INTEGER BAUDRATE
{
 
			get {return(m_BAUDRATE);}
			set	 {m_BAUDRATE = value;}
 
 		}
		public LIN_CLUSTER_CONDITIONALPHYSICAL_CHANNELS PHYSICAL_CHANNELS
{
 
			get {return(m_PHYSICAL_CHANNELS);}
			set	 {m_PHYSICAL_CHANNELS = value;}
 
 		}
		public STRING PROTOCOL_NAME
{
 
			get {return(m_PROTOCOL_NAME);}
			set	 {m_PROTOCOL_NAME = value;}
 
 		}
		public STRING PROTOCOL_VERSION
{
 
			get {return(m_PROTOCOL_VERSION);}
			set	 {m_PROTOCOL_VERSION = value;}
 
 		}
		public INTEGER SPEED
{
 
			get {return(m_SPEED);}
			set	 {m_SPEED = value;}
 
 		}
		public VARIATION_POINT VARIATION_POINT
{
 
			get {return(m_VARIATION_POINT);}
			set	 {m_VARIATION_POINT = value;}
 
 		}
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXml_P(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		internal void ToXml_P(XmlStreamWriter sbXml, string sTag, string sType)
{
			// Reserves room for the start tag. The final 23 + 12 equals the 35 characters of the
			// xsi:type attribute. S and T are sized at up to eight output characters per input
			// character. Worked example: a tag of 23 characters with S and T both null gives 5 +
			// 23 + 5 + 5 + 35 = 73.
			int uLen = 5 + sTag.Length + 5 +
					(m_S != null ? m_S.Length * 8 : 0) + 5 +
					(m_T != null ? m_T.Length * 8 : 0) +
					23 + 12;
			sbXml.EnsureWrite((uint)uLen);

			sbXml.Write('<');
			sbXml.Write(sTag);

			// The xsi:type attribute is written only when the caller's expected type differs from
			// this element's own type.
			if (sType != "LIN-CLUSTER-CONDITIONAL")
				sbXml.Write(" xsi:type=\"LIN-CLUSTER-CONDITIONAL\"");
			if (m_S != null)
				{
				sbXml.Write(" S=\"");
				sbXml.AddEscaped(m_S);
				sbXml.Write('"');
				}
			if (m_T != null)
				{
				sbXml.Write(" T=\"");
				sbXml.AddEscaped(m_T);
				sbXml.Write('"');
				}
			// The start tag is always closed with '>', never '/>', even when every child is null.
			sbXml.Write('>','\r','\n');

			if (m_BAUDRATE != null)
				{
				m_BAUDRATE.ToXml(sbXml, "BAUDRATE", "POSITIVE-UNLIMITED-INTEGER");
				}
			if (m_PHYSICAL_CHANNELS != null)
				{
				m_PHYSICAL_CHANNELS.ToXml(sbXml, "PHYSICAL-CHANNELS");
				}
			if (m_PROTOCOL_NAME != null)
				{
				m_PROTOCOL_NAME.ToXml(sbXml, "PROTOCOL-NAME", "STRING");
				}
			if (m_PROTOCOL_VERSION != null)
				{
				m_PROTOCOL_VERSION.ToXml(sbXml, "PROTOCOL-VERSION", "STRING");
				}
			if (m_SPEED != null)
				{
				m_SPEED.ToXml(sbXml, "SPEED", "INTEGER");
				}
			if (m_VARIATION_POINT != null)
				{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
				}
			sbXml.WriteEndTag(sTag);
		}

		public static LIN_CLUSTER_CONDITIONAL FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (XmlScanner scanner = new XmlScanner(sXml, "LIN-CLUSTER-CONDITIONAL", false))
{
				// The end flag is discarded, so the closing tag of the top-level element is not
				// read here.
				return FromXml_P(scanner, out bool dummy);
			}
		}

		/// <summary>
		/// Reads the UTF-16 character at cursor + offset straight from memory, at byte position
		/// (index × 2). There is no bounds check, so each caller first uses EnsureScan to cover the
		/// highest offset it reads.
		/// </summary>
		private static unsafe char CharAt(XmlScanner scanner, uint offset)
		{
			return *(char*)((byte*)(void*)scanner._sc2String + (scanner._szIndex + offset) * 2ul);
		}

		private static bool IsAt(XmlScanner scanner, uint offset, string text)
		{
			for (int i = 0; i < text.Length; i++)
				{
				if (CharAt(scanner, offset + (uint)i) != text[i])
					return false;
				}
			return true;
		}

		private static bool IsChildStart(XmlScanner scanner, string sTag)
		{
			// The last check looks at the character just after the name, for example offset 6 for
			// "<SPEED". This is why EnsureScan(7) precedes this call for SPEED.
			return CharAt(scanner, 0) == '<' && IsAt(scanner, 1, sTag) && scanner.IsTagStart((uint)sTag.Length + 1);
		}

		private static void ScanCloseTag(XmlScanner scanner, string sTag)
		{
			// A mismatch is passed to UnknownCloseElement. After that, the cursor still advances
			// by the name length + 2. For "PROTOCOL-NAME" (13 characters) that is 15, and the '>'
			// sits at offset 15, covered by EnsureScan(16).
			if (!IsAt(scanner, 0, "</") || !IsAt(scanner, 2, sTag))
				scanner.UnknownCloseElement(sTag);
			scanner._szIndex += (uint)sTag.Length + 2;
			if (CharAt(scanner, 0) == '>')
				scanner._szIndex++;
			else
				scanner.ScanTagClose();
		}

		internal static LIN_CLUSTER_CONDITIONAL FromXml_P(XmlScanner scanner, out bool bScanEndTag)
{
			LIN_CLUSTER_CONDITIONAL rv = new LIN_CLUSTER_CONDITIONAL();
			bool S_isScanned = false;
			bool T_isScanned = false;

			// Each pass consumes one attribute. A second S or T throws INVALID_REPETITION, and any
			// other attribute is skipped. The loop stops at '>' or '/>'.
			for (;;)
				{
				scanner.SkipWs();
				scanner.EnsureScan(2);
	// Start scanning attributes
				scanner._caller = "S";
				if (IsAt(scanner, 0, "S="))
					{
					scanner._szIndex += 2;
					if (S_isScanned == true)
						throw new XmlScanException(ValreRex.Xml.Helper.Error.INVALID_REPETITION, "S", scanner._xmlStr);
					rv.m_S = scanner.ScanStringLiteral();
					S_isScanned = true;
					continue;
					}
				scanner._caller = "T";
				if (IsAt(scanner, 0, "T="))
					{
					scanner._szIndex += 2;
					if (T_isScanned == true)
						throw new XmlScanException(ValreRex.Xml.Helper.Error.INVALID_REPETITION, "T", scanner._xmlStr);
					rv.m_T = scanner.ScanStringLiteral();
					T_isScanned = true;
					continue;
					}
// Done scanning attributes
				if (CharAt(scanner, 0) == '>' ||
						(CharAt(scanner, 0) == '/' && CharAt(scanner, 1) == '>'))
					break;
				scanner.SkipUnknownAttribute();
				}

			scanner._caller = null;
			bScanEndTag = true;

			// '>' means content follows. After '/>', the result of FoundSlashClose decides whether
			// children are scanned. That same value is returned so the parent knows whether to
			// read a closing tag.
			if (CharAt(scanner, 0) == '>')
				{
				scanner._szIndex++;
				}
			else
				{
				bScanEndTag = scanner.FoundSlashClose();
				}

			if (bScanEndTag)
				{
	// Start scanning sub-elements
				scanner.SkipWs();
				// Each child is tried at most once and only at this position. A child that appears
				// out of this order is not consumed here, so it reaches the parent's close-tag
				// check instead.
				scanner._scanStck[++scanner._scanStckIx] = "BAUDRATE";
				scanner.EnsureScan(10);
				if (IsChildStart(scanner, "BAUDRATE"))
					{
					// Skips '<' plus the 8 name characters, leaving the cursor on the child's
					// attributes for its own FromXml_P.
					scanner._szIndex += 9;
					rv.m_BAUDRATE = POSITIVE_UNLIMITED_INTEGER.FromXml_P(scanner, out bool bBaudrateEnd);
					if (bBaudrateEnd)
						{
						scanner.EnsureScan(11);
						ScanCloseTag(scanner, "BAUDRATE");
						}
					}
				// The stack is popped whether or not the child was present, which keeps
				// _scanStckIx balanced.
				scanner._scanStckIx--;

				scanner.SkipWs();
				scanner._scanStck[++scanner._scanStckIx] = "PHYSICAL-CHANNELS";
				scanner.EnsureScan(19);
				if (IsChildStart(scanner, "PHYSICAL-CHANNELS"))
					{
					scanner._szIndex += 18;
					rv.m_PHYSICAL_CHANNELS = LIN_CLUSTER_CONDITIONALPHYSICAL_CHANNELS.FromXml_P(scanner, out bool bChannelsEnd);
					if (bChannelsEnd)
						{
						scanner.EnsureScan(20);
						ScanCloseTag(scanner, "PHYSICAL-CHANNELS");
						}
					}
				scanner._scanStckIx--;

				scanner.SkipWs();
				scanner._scanStck[++scanner._scanStckIx] = "PROTOCOL-NAME";
				scanner.EnsureScan(15);
				if (IsChildStart(scanner, "PROTOCOL-NAME"))
					{
					scanner._szIndex += 14;
					rv.m_PROTOCOL_NAME = STRING.FromXml_P(scanner, out bool bNameEnd);
					if (bNameEnd)
						{
						scanner.EnsureScan(16);
						ScanCloseTag(scanner, "PROTOCOL-NAME");
						}
					}
				scanner._scanStckIx--;

				scanner.SkipWs();
				scanner._scanStck[++scanner._scanStckIx] = "PROTOCOL-VERSION";
				scanner.EnsureScan(18);
				if (IsChildStart(scanner, "PROTOCOL-VERSION"))
					{
					scanner._szIndex += 17;
					rv.m_PROTOCOL_VERSION = STRING.FromXml_P(scanner, out bool bVersionEnd);
					if (bVersionEnd)
						{
						scanner.EnsureScan(19);
						ScanCloseTag(scanner, "PROTOCOL-VERSION");
						}
					}
				scanner._scanStckIx--;

				scanner.SkipWs();
				scanner._scanStck[++scanner._scanStckIx] = "SPEED";
				scanner.EnsureScan(7);
				if (IsChildStart(scanner, "SPEED"))
					{
					scanner._szIndex += 6;
					rv.m_SPEED = INTEGER.FromXml_P(scanner, out bool bSpeedEnd);
					if (bSpeedEnd)
						{
						scanner.EnsureScan(8);
						ScanCloseTag(scanner, "SPEED");
						}
					}
				scanner._scanStckIx--;

				scanner.SkipWs();
				scanner._scanStck[++scanner._scanStckIx] = "VARIATION-POINT";
				scanner.EnsureScan(17);
				if (IsChildStart(scanner, "VARIATION-POINT"))
					{
					scanner._szIndex += 16;
					rv.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml_P(scanner, out bool bVariationEnd);
					if (bVariationEnd)
						{
						scanner.EnsureScan(18);
						ScanCloseTag(scanner, "VARIATION-POINT");
						}
					}
				scanner._scanStckIx--;
// Done scanning sub-elements
				scanner.SkipWs();
				}
			else 
				scanner.SkipWs();

			// Children that were not found stay null, and ToXml skips null children, so absent
			// elements stay absent in a round trip.
			return(rv);
		}
	} // End of class
} // End of namespace
