/*
 * Serializes and parses one reference element whose required DEST attribute is an enum and whose
 * text content is a string. ToXml writes the opening tag, the DEST attribute, the S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes that are non-null, the encoded text and the end tag, then a
 * CR LF. FromXml opens a scanner over a string and hands it to __FromXml. __FromXml matches
 * attribute names by comparing raw memory, reads the text content, and leaves the scanner
 * positioned after the element's comments for the caller.
 */
using ASLLXmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_J_1939_TP_CONNECTIONTRANSMITTER_REF;
using ValreRex.Xml.Helper;
using System;

namespace ValreRex.ASLL
{
	public partial class J_1939_TP_CONNECTIONTRANSMITTER_REF: ARRefBase
	{
		protected J_1939_TP_NODE__SUBTYPES_ENUM m_DEST;
		protected string m_Value;

		public J_1939_TP_NODE__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		/// <summary>
		/// Delegates the element body to __ToXmlStart and appends only the trailing line break, so
		/// nested callers can use __ToXmlStart without that break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.DevProcess.Profile(); __ToXmlStart(sbXml, sTag, sType); sbXml.Add('\r', '\n');
		}
		internal void __ToXmlStart(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Precalculate to decrease the space on ReAllocation
			int iSizeHint = 5 + sTag.Length +
				8 + 14 +
				5 + ((m_S != null) ? m_S.Length * 8 : 0) +
				5 + ((m_T != null) ? m_T.Length * 8 : 0) +
				8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0) +
				19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) +
				9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0) +
				35 + 12;
			// The hint is an estimate, not a limit: with sTag "TRANSMITTER-REF" (15 chars) and no
			// optional attributes it is 5+15+8+14+5+5+8+19+9+35+12 = 135, and an S of length 3
			// adds 3*8 = 24 to give 159.
			sbXml.Allocate((uint)iSizeHint);
			sbXml.Add('<');
			sbXml.Add(sTag);
			// The xsi:type attribute is emitted only when the caller's expected type name differs
			// from this element's, so the reader can tell which type to build.
			if (sType != "J-1939-TP-CONNECTIONTRANSMITTER-REF")
			{
				sbXml.Add(" xsi:type=\"J-1939-TP-CONNECTIONTRANSMITTER-REF\"");
			}
			sbXml.Add(" DEST=\"");
			if ((int)m_DEST < 1) sbXml.AddEnumValue(c.e.ph[(int)m_DEST]);
			sbXml.Add('"');
			// Optional attributes are written only when non-null, so an empty string still
			// produces an attribute with an empty value while null omits it.
			if (m_S != null)
			{
				sbXml.Add(" S=\"");
				sbXml.Encode(m_S);
				sbXml.Add('"');
			}
			if (m_T != null)
			{
				sbXml.Add(" T=\"");
				sbXml.Encode(m_T);
				sbXml.Add('"');
			}
			if (m_BASE != null)
			{
				sbXml.Add(" BASE=\"");
				sbXml.Encode(m_BASE);
				sbXml.Add('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Add(" BLUEPRINT-VALUE=\"");
				sbXml.Encode(m_BLUEPRINT_VALUE);
				sbXml.Add('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Add(" INDEX=\"");
				sbXml.Encode(m_INDEX);
				sbXml.Add('"');
			}
			sbXml.Add('>');
			// A null Value yields an element with no text but still a separate end tag.
			if (m_Value != null) sbXml.Encode(m_Value);
			sbXml.AddEndTag(sTag);
		}
		public static J_1939_TP_CONNECTIONTRANSMITTER_REF FromXml(string sXml)
		{
			d.DevProcess.Profile();
			using (ASLLXmlReader xr = new ASLLXmlReader(sXml, "TRANSMITTER-REF", false))
			{
				bool bEndTagScanned;
				// The end-tag flag is not needed at top level and is discarded.
				return __FromXml(xr, out bEndTagScanned);
			}
		}
		internal static unsafe J_1939_TP_CONNECTIONTRANSMITTER_REF __FromXml(ASLLXmlReader xr, out bool bScanEndTag)
		{
			// Each bScanned flag tracks one attribute so that a repeated name throws
			// DuplicateAttribute instead of silently overwriting the first value.
			J_1939_TP_CONNECTIONTRANSMITTER_REF o = new J_1939_TP_CONNECTIONTRANSMITTER_REF();
			bool bScanned_DEST = false;
			bool bScanned_S = false;
			bool bScanned_T = false;
			bool bScanned_BASE = false;
			bool bScanned_BLUEPRINT_VALUE = false;
			bool bScanned_INDEX = false;
			while (true)
			{
				xr.SkipComments();
				// At least 16 bytes are requested before the name comparisons below, which read
				// several multi-byte words from the current position at once.
				xr.RequireBytes(16);
				xr.CurrentAttribute = "DEST";
				if (*(ushort*)(xr.pBase + xr.idxCur + 1) == 0x45 &&
					((*(Int64*)(xr.pBase + xr.idxCur) - 23644254530502724 | (Int64)(*(ushort*)(xr.pBase + xr.idxCur + 4) - 61)) == 0)) /* "DEST" */
				{
					xr.idxCur = xr.idxCur + 5; // After the match
					if (bScanned_DEST) throw new XmlScanException(Error.DuplicateAttribute, "DEST", xr.sData);
					o.m_DEST = (J_1939_TP_NODE__SUBTYPES_ENUM)xr.Decode(c.e.ph);
					bScanned_DEST = true;
				}
				else
				{
					xr.CurrentAttribute = "S";
					// A single aligned word comparison covers the short names S and T, and idxCur
					// then moves past the matched bytes.
					if (*(uint*)(xr.pBase + xr.idxCur) == 3997779u) /* "S" */
					{
						xr.idxCur = xr.idxCur + 2;
						if (bScanned_S) throw new XmlScanException(Error.DuplicateAttribute, "S", xr.sData);
						o.m_S = xr.ReadAttributeString();
						bScanned_S = true;
					}
					else
					{
						xr.CurrentAttribute = "T";
						if (*(uint*)(xr.pBase + xr.idxCur) == 3997780u) /* "T" */
						{
							xr.idxCur = xr.idxCur + 2;
							if (bScanned_T) throw new XmlScanException(Error.DuplicateAttribute, "T", xr.sData);
							o.m_T = xr.ReadAttributeString();
							bScanned_T = true;
						}
						else
						{
							xr.CurrentAttribute = "BASE";
							if (*(ushort*)(xr.pBase + xr.idxCur + 1) == 0x41 &&
								((*(Int64*)(xr.pBase + xr.idxCur) - 19422129879580738 | (Int64)(*(ushort*)(xr.pBase + xr.idxCur + 4) - 61)) == 0)) /* "BASE" */
							{
								xr.idxCur = xr.idxCur + 5; // After the match
								if (bScanned_BASE) throw new XmlScanException(Error.DuplicateAttribute, "BASE", xr.sData);
								o.m_BASE = xr.ReadAttributeString();
								bScanned_BASE = true;
							}
							else
							{
								xr.CurrentAttribute = "BLUEPRINT-VALUE";
								if (*(ushort*)(xr.pBase + xr.idxCur + 1) == 0x4c &&
									((*(Int64*)(xr.pBase + xr.idxCur) - 19422138470236226 | *(Int64*)(xr.pBase + xr.idxCur + 4) - 21955361721417808 | *(Int64*)(xr.pBase + xr.idxCur + 8) - 18296242856329300 | *(Int64*)(xr.pBase + xr.idxCur + 12) - 17170269937664076) == 0)) /* "BLUEPRINT-VALUE" */
								{
									xr.idxCur = xr.idxCur + 16; // After the match
									if (bScanned_BLUEPRINT_VALUE) throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", xr.sData);
									o.m_BLUEPRINT_VALUE = xr.ReadAttributeString();
									bScanned_BLUEPRINT_VALUE = true;
								}
								else
								{
									xr.CurrentAttribute = "INDEX";
									if (*(ushort*)(xr.pBase + xr.idxCur + 1) == 0x4e &&
										((*(Int64*)(xr.pBase + xr.idxCur) - 19422065455923273 | (Int64)(*(uint*)(xr.pBase + xr.idxCur + 4) - 3997784)) == 0)) /* "INDEX" */
									{
										xr.idxCur = xr.idxCur + 6; // After the match
										if (bScanned_INDEX) throw new XmlScanException(Error.DuplicateAttribute, "INDEX", xr.sData);
										o.m_INDEX = xr.ReadAttributeString();
										bScanned_INDEX = true;
									}
									else
									{
										// Unrecognized attributes are skipped rather than
										// rejected; the loop ends only at a closing angle bracket
										// or a slash followed by one, both left unconsumed for the
										// code after the loop.
										if (*(ushort*)(xr.pBase + xr.idxCur) == '>' ||
											(*(ushort*)(xr.pBase + xr.idxCur) == '/' && *(ushort*)(xr.pBase + xr.idxCur + 1) == '>')) break;
										xr.SkipAttribute();
									}
								}
							}
						}
					}
				}
			}
			// Finish scanning attributes
			xr.CurrentAttribute = null;
			// DEST is the only mandatory attribute; the exception names the element type, not the
			// attribute.
			if (!bScanned_DEST) throw new XmlScanException(Error.MissingAttribute, "J-1939-TP-CONNECTIONTRANSMITTER-REF", xr.sData);
			bScanEndTag = true;
			// A bare angle bracket means content follows and is consumed here; otherwise
			// ScanEndOfOpeningTag decides, returning false for a self-closing tag.
			if (*(ushort*)(xr.pBase + xr.idxCur) == '>') // Just a '>'
				xr.idxCur++;
			else
				bScanEndTag = xr.ScanEndOfOpeningTag();
			if (bScanEndTag)
			{
				string st1 = xr.ScanString();
				// The text is the concatenation of the two scans, so content split across both is
				// kept whole.
				o.m_Value = st1 + xr.ScanText();
				xr.SkipComments();
			}
			else // It was an empty elem tag
			{
				// For an empty element m_Value stays null, matching how ToXml writes a null Value.
				xr.SkipComments();
			}
			return o;
		}
		// Constructor to create own instance
		public J_1939_TP_CONNECTIONTRANSMITTER_REF()
		{
		}
	} // class J_1939_TP_CONNECTIONTRANSMITTER_REF
} // ValreRex.ASLL
