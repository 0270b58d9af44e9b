/*
 * Maps a CAN-NM-RANGE-CONFIG element to an object with two optional POSITIVE_INTEGER children, and
 * back again. ToXml writes the start tag with optional xsi:type, S and T attributes, then each
 * child that is set, then the end tag. FromXml opens a scanner on the string and calls
 * InternalFromXml. InternalFromXml reads the attributes, then tries LOWER-CAN-ID and then
 * UPPER-CAN-ID, each at most once and in that order. Each child's parse is delegated to
 * POSITIVE_INTEGER.InternalFromXml, which shares the scanner's position and TagLevel.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_NM_RANGE_CONFIG;
using System.Linq;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class CAN_NM_RANGE_CONFIG : ARObjectBase
	{
		/// <summary>
		/// Both children are optional: a null field is skipped by InternalToXml, and it stays null
		/// after parsing when its tag is not found at the expected place.
		/// </summary>
		protected POSITIVE_INTEGER m_LOWER_CAN_ID;
		protected POSITIVE_INTEGER m_UPPER_CAN_ID;
	
		/// <summary>
		/// Optional Accessor for optional element LOWER-CAN-ID
		/// </summary>
		public POSITIVE_INTEGER LOWER_CAN_ID { set { m_LOWER_CAN_ID = value; } get { return m_LOWER_CAN_ID; } }

		/// <summary>
		/// Optional Accessor for optional element UPPER-CAN-ID
		/// </summary>
		public POSITIVE_INTEGER UPPER_CAN_ID { set { m_UPPER_CAN_ID = value; } get { return m_UPPER_CAN_ID; } }

		/// <summary>
		/// RuntimeGuard.Check runs only on this public entry, not in InternalToXml; the trailing CR
		/// LF comes after the end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();

			InternalToXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		
		internal void InternalToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate passed to SetLength. The attribute lengths are counted even when the
			// attribute is null. For sTag "CAN-NM-RANGE-CONFIG" with null S and T: 24 + 5 + 5 + 31
			// = 65.
			int nCount = 0;
			nCount += 5 + sTag.Length; // <TAG>
			nCount += " S=\"\"".Length + ((null == m_S) ? 0 : m_S.Length * 8); // S=""
			nCount += " T=\"\"".Length + ((null == m_T) ? 0 : m_T.Length * 8); // T=""
			nCount += 19 + " xsi:type=\"\"".Length; // xsi:type=""

			sbXml.SetLength((uint)nCount );
			sbXml.Append( '<' );
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the declared type differs from this
			// element's own type name.
			if (sType != "CAN-NM-RANGE-CONFIG")
			{
				sbXml.Append( " xsi:type=\"CAN-NM-RANGE-CONFIG\"" );
			}
			if (null != m_S)
			{
				sbXml.Append( " S=\"" );
				sbXml.AppendEscaped(m_S);
				sbXml.Append( '"' );
			}
			if (null != m_T)
			{
				sbXml.Append( " T=\"" );
				sbXml.AppendEscaped(m_T);
				sbXml.Append( '"' );
			}
			sbXml.Append( '>', '\r', '\n');
	
			// Children are written in the same order the parser expects them, LOWER-CAN-ID before
			// UPPER-CAN-ID.
			if (null != m_LOWER_CAN_ID)
				m_LOWER_CAN_ID.ToXml(sbXml, "LOWER-CAN-ID", "POSITIVE-INTEGER");

			if (null != m_UPPER_CAN_ID)
				m_UPPER_CAN_ID.ToXml(sbXml, "UPPER-CAN-ID", "POSITIVE-INTEGER");


			// Closing Tag
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// The bScanEndTag result is discarded here; the scanner is disposed when the parse returns
		/// or throws.
		/// </summary>
		public static CAN_NM_RANGE_CONFIG FromXml(string sXml)
		{
			RuntimeGuard.Check();

			using (XmlStreamReader sbXml = new XmlStreamReader(sXml, "CAN-NM-RANGE-CONFIG", false))
			{
				bool bScanEndTag;				
				return InternalFromXml(sbXml, out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the scanner to be just past the tag name. It reports through bScanEndTag whether
		/// the element had content, so the caller knows whether to match a closing tag.
		/// </summary>
		internal static unsafe CAN_NM_RANGE_CONFIG InternalFromXml(XmlStreamReader sbXml, out bool bScanEndTag)
		{
			CAN_NM_RANGE_CONFIG p = new CAN_NM_RANGE_CONFIG();
			bool bHasS = false;
			bool bHasT = false;
			// Attribute loop. Each pass skips whitespace and then handles one of four cases: an S
			// attribute, a T attribute, the end of the start tag, or anything else.
			for (; ; )
			{
				unsafe
				{
					sbXml.SkipWhiteSpace();
					sbXml.Reserve(2);
					sbXml.Tag = "S";
					// Two UTF-16 units are read as one uint to test the attribute name and its
					// equals sign at once. A match moves XmlPos past both and scans the value. A
					// second occurrence throws ScanOccurrence.
					if (*((uint*)(sbXml.XmlPointer + sbXml.XmlPos * 2)) == 0x003D0053u)
					{
						sbXml.XmlPos = sbXml.XmlPos + 2; 
						if (bHasS)
							throw new XmlScanException(Error.ScanOccurrence, "S", sbXml.Filename);
						p.m_S = sbXml.InternalScan();
						bHasS = true;
					}
					else
					{
						sbXml.Tag = "T";
						if (*((uint*)(sbXml.XmlPointer + sbXml.XmlPos * 2)) == 0x003D0054u)
						{
							sbXml.XmlPos = sbXml.XmlPos + 2; 
							if (bHasT)
								throw new XmlScanException(Error.ScanOccurrence, "T", sbXml.Filename);
							p.m_T = sbXml.InternalScan();
							bHasT = true;
						}
						else if (*((ushort*)(sbXml.XmlPointer + sbXml.XmlPos * 2)) == (ushort)62 || 
								 (*((ushort*)(sbXml.XmlPointer + sbXml.XmlPos * 2)) == (ushort)47 && *((ushort*)(sbXml.XmlPointer + (sbXml.XmlPos + 1) * 2)) == (ushort)62))
						{
							// The loop stops at either form of start-tag ending, single-character
							// or two-character, without consuming it.
							break;
						}
						else
						{
							// Unrecognised content is passed to SkipAnyContentOutsideTag so the
							// loop can go on to the next attribute.
							sbXml.SkipAnyContentOutsideTag();
						}
					}
				}
			}
			// Clears the Tag name set during the attribute checks.
			if (sbXml.Tag != null)
				sbXml.Tag = null;

			bScanEndTag = true;
			// A single end character is stepped over and the element is treated as having content.
			// Otherwise SkipEmptyTagEnd decides. A false result skips all child parsing and is
			// returned to the caller.
			if (*((ushort*)(sbXml.XmlPointer + sbXml.XmlPos * 2)) == (ushort)62)
			{
				sbXml.XmlPos++;
			}
			else
			{
				bScanEndTag = sbXml.SkipEmptyTagEnd();
			}

			if (bScanEndTag)
			{
				sbXml.SkipWhiteSpace();
			// Pushes the expected child name one level deeper for the duration of this child's
			// parse.
			sbXml.TagLevel++;
			sbXml.TagStack[sbXml.TagLevel] = "LOWER-CAN-ID";
			sbXml.Reserve(14);
			// Compares the next characters word by word against the tag in the trailing comment,
			// then confirms with Match(13). Advancing 13 of the 14 characters leaves the start
			// tag's last character for POSITIVE_INTEGER.InternalFromXml, which handles attributes
			// and the tag end itself.
			if (*((ushort*)(sbXml.XmlPointer + sbXml.XmlPos * 2)) == (ushort)60
					  && *((ushort*)(sbXml.XmlPointer + ((sbXml.XmlPos + 1) * 2))) == (ushort)76
					  && *((long*)(sbXml.XmlPointer + ((sbXml.XmlPos + 1) * 2))) == 0x00450057004F004C
					  && *((long*)(sbXml.XmlPointer + ((sbXml.XmlPos + 5) * 2))) == 0x00410043002D0052
					  && *((long*)(sbXml.XmlPointer + ((sbXml.XmlPos + 9) * 2))) == 0x00440049002D004E
				&& sbXml.Match(13)) // "<LOWER-CAN-ID>"
			{
				sbXml.XmlPos += 13;
				bool bChildEndTag;
				p.m_LOWER_CAN_ID = POSITIVE_INTEGER.InternalFromXml(sbXml, out bChildEndTag);
				// The closing tag is compared by subtracting the expected words and OR-ing the
				// differences. Any nonzero result hands off to VerifyEndTag. XmlPos then moves 14,
				// and the final character is either stepped over or passed to SkipForwardEndTag.
				if (bChildEndTag)
				{
					sbXml.Reserve(15);
					if ((*((uint*)(sbXml.XmlPointer + sbXml.XmlPos*2)) - 0x002F003Cu
						 | *((long*)(sbXml.XmlPointer + (sbXml.XmlPos + 2) * 2)) - 0x00450057004F004C
						 | *((long*)(sbXml.XmlPointer + (sbXml.XmlPos + 6) * 2)) - 0x00410043002D0052
						 | *((long*)(sbXml.XmlPointer + (sbXml.XmlPos + 10) * 2)) - 0x00440049002D004E) != 0)
					{						
						sbXml.VerifyEndTag("LOWER-CAN-ID");
					}
					sbXml.XmlPos += 14;
					if (*((ushort*)(sbXml.XmlPointer + sbXml.XmlPos * 2)) == (ushort)62)
						sbXml.XmlPos++;
					else
						sbXml.SkipForwardEndTag();
				}
			}
			// Pops back to the parent level before trying UPPER-CAN-ID. The same push, match and
			// pop sequence follows.
			sbXml.TagLevel--;
			sbXml.SkipWhiteSpace();
			sbXml.TagLevel++;
			sbXml.TagStack[sbXml.TagLevel] = "UPPER-CAN-ID";
			sbXml.Reserve(14);
			if (*((ushort*)(sbXml.XmlPointer + sbXml.XmlPos * 2)) == (ushort)60
					  && *((ushort*)(sbXml.XmlPointer + ((sbXml.XmlPos + 1) * 2))) == (ushort)85
					  && *((long*)(sbXml.XmlPointer + ((sbXml.XmlPos + 1) * 2))) == 0x0045005000500055
					  && *((long*)(sbXml.XmlPointer + ((sbXml.XmlPos + 5) * 2))) == 0x00410043002D0052
					  && *((long*)(sbXml.XmlPointer + ((sbXml.XmlPos + 9) * 2))) == 0x00440049002D004E
				&& sbXml.Match(13)) // "<UPPER-CAN-ID>"
			{
				sbXml.XmlPos += 13;
				bool bChildEndTag;
				p.m_UPPER_CAN_ID = POSITIVE_INTEGER.InternalFromXml(sbXml, out bChildEndTag);
				if (bChildEndTag)
				{
					sbXml.Reserve(15);
					if ((*((uint*)(sbXml.XmlPointer + sbXml.XmlPos*2)) - 0x002F003Cu
						 | *((long*)(sbXml.XmlPointer + (sbXml.XmlPos + 2) * 2)) - 0x0045005000500055
						 | *((long*)(sbXml.XmlPointer + (sbXml.XmlPos + 6) * 2)) - 0x00410043002D0052
						 | *((long*)(sbXml.XmlPointer + (sbXml.XmlPos + 10) * 2)) - 0x00440049002D004E) != 0)
					{						
						sbXml.VerifyEndTag("UPPER-CAN-ID");
					}
					sbXml.XmlPos += 14;
					if (*((ushort*)(sbXml.XmlPointer + sbXml.XmlPos * 2)) == (ushort)62)
						sbXml.XmlPos++;
					else
						sbXml.SkipForwardEndTag();
				}
			}
				sbXml.TagLevel--;
				sbXml.SkipWhiteSpace();
			}
			else
			{
				sbXml.SkipWhiteSpace();
			}
	
			// Children that appear out of order or are missing leave their fields null.
			return p;
		}
	}
}
