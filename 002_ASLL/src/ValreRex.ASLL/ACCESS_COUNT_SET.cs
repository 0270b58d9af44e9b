/*
 * Serializes and parses the ACCESS-COUNT-SET element and its ACCESS-COUNTS wrapper as XML text.
 * Writing goes top down: ACCESS_COUNT_SET.doXmlWrite emits its start tag with optional xsi:type, S
 * and T attributes, then hands each non-null child to its own ToXml, and the wrapper writes each
 * non-null ACCESS-COUNT. Reading mirrors this on one shared XmlStreamScanner. Every FromXmlScanner
 * advances the scanner's position m_si and must leave its tag stack (m_iTag/m_arrTag) balanced.
 * Children are matched in a fixed order, and any child that is not found stays null.
 */
using ValreRex.Xml.Dialects.File_ACCESS_COUNT_SET;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	/// <summary>
	/// class of the set ACCESS-COUNTS
	/// </summary>
	public class ACCESS_COUNT_SETACCESS_COUNTS
	{
		/// <summary>
		/// list of ACCESS-COUNT.
		/// </summary>
		protected	List<ACCESS_COUNT>	m_ACCESS_COUNT;
	
		/// <summary>
		/// property of the list of ACCESS-COUNT.
		/// </summary>
		public			List<ACCESS_COUNT>	ACCESS_COUNT
		{
			get
			{
				return m_ACCESS_COUNT;
			}
			set
			{
				m_ACCESS_COUNT = value;
			}
		}
	
		/// <summary>
		/// Write xml data.
		/// </summary>
		/// <param name="sbXml"></param>
		/// <param name="sTag"></param>
		public	void	ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// doXmlWrite produces the same output without this push; this wrapper adds only the
			// push and the CRLF after the end tag.
			DevT.LOCDBG.md3Stack.push();
			doXmlWrite(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Write xml data without md3Stack.push()
		/// </summary>
		internal void doXmlWrite(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the start tag before appending. '<', '>' and CR LF take 4 chars
			// beyond the name, so for "ACCESS-COUNTS" (13 chars) 18 are reserved.
			int	iLen = 5 + (int)sTag.Length;
			sbXml.EnsureLength( (uint)iLen );
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_ACCESS_COUNT != null)
			{
				foreach (ACCESS_COUNT tmpACCESS_COUNT in m_ACCESS_COUNT)
				{
					// Null list entries are skipped, so they are lost on a write/read round trip.
					if (tmpACCESS_COUNT != null)
					{
						tmpACCESS_COUNT.ToXml(sbXml, "ACCESS-COUNT", "ACCESS-COUNT");
					}
				}
			}
			sbXml.EndTag(sTag);
		}

		/// <summary>
		/// Get instance from xml string.
		/// </summary>
		/// <param name="sXml"></param>
		/// <returns></returns>
		public static ACCESS_COUNT_SETACCESS_COUNTS	FromXml(string sXml)
		{
			DevT.LOCDBG.md3Stack.push();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ACCESS-COUNTS", false))
			{
				bool bScanEndTag;
				return	FromXmlScanner(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Get instance from XmlScanner.
		/// </summary>
		/// <param name="s"></param>
		/// <param name="bScanEndTag"></param>
		/// <returns></returns>
		internal static unsafe ACCESS_COUNT_SETACCESS_COUNTS	FromXmlScanner(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			ACCESS_COUNT_SETACCESS_COUNTS	newInst = new ACCESS_COUNT_SETACCESS_COUNTS();
	
			// The caller has already consumed the start of the tag. A '>' here means a plain start
			// tag; otherwise the result of scNotBlankChk decides whether children are scanned.
			if (s.m_xml[s.m_si] == '>')
			{
				s.m_si++;
				bScanEndTag = true;
				// no attribute/tag
			}
			else
			{
				bScanEndTag = s.scNotBlankChk();
			}
			if (bScanEndTag)
			{
				// Pushes the expected child name onto the scanner's tag stack; the decrement after
				// the loop pops it again for the caller.
				s.m_iTag++;
				s.m_arrTag[s.m_iTag] = "ACCESS-COUNT";
				while (true)
				{
					s.scSkipBlank();
	
					// Makes sure enough chars remain in m_xml for the unchecked pointer reads
					// below.
					s.EnsureLength( 14 );
					// Each long read packs four UTF-16 chars. Subtracting the expected value and
					// OR-ing the three differences gives zero only when all twelve name chars
					// match, so no string comparison is needed.
					if ((s.m_xml[s.m_si] == '<') &&
						(s.m_xml[s.m_si + 1] == 'A') &&
						(((*(long*)&(s.m_xml[s.m_si + 1]) - 0x0045004300430041L)		// 'ACCE'
						| (*(long*)&(s.m_xml[s.m_si + 5]) - 0x0043002D00530053L)		// 'SS-C'
						| (*(long*)&(s.m_xml[s.m_si + 9]) - 0x0054004E0055004FL)) == 0L) &&	// 'OUNT'
						s.CompChr2p(13u))
					{
						// Skips '<' plus the 12-char name, 13 chars in all.
						s.m_si += 13;
						if (newInst.m_ACCESS_COUNT == null)
						{
							newInst.m_ACCESS_COUNT = new	List<ACCESS_COUNT>();
						}
						bool	bScanEnd;
						// The child parser advances m_si past its content; bScanEnd tells whether
						// an end tag still has to be consumed here.
						newInst.m_ACCESS_COUNT.Add(ValreRex.ASLL.ACCESS_COUNT.FromXmlScanner(s, out bScanEnd));
						if (bScanEnd)
						{
							s.EnsureLength( 15 );
							// Expects '</' followed by the 12-char name (14 chars). A mismatch is
							// passed to scTagNGse with the expected name.
							if (
								(
									(*(uint*)&(s.m_xml[s.m_si]) - 0x002F003CU)		// '</'
									|
									(*(long*)&(s.m_xml[s.m_si + 2]) - 0x0045004300430041L)
									|
									(*(long*)&(s.m_xml[s.m_si + 6]) - 0x0043002D00530053L)
									|
									(*(long*)&(s.m_xml[s.m_si + 10]) - 0x0054004E0055004FL)
								)
								!=
									0L
							)
							{
								s.scTagNGse("ACCESS-COUNT");
							}
							s.m_si += 14;
							// A '>' right after the name closes the end tag; anything else is left
							// to scEndOfTagDecl.
							if (s.m_xml[s.m_si] == '>')
							{
								s.m_si++;
							}
							else
							{
								s.scEndOfTagDecl();
							}
						}
					}
					else
					{
						// Any token other than an ACCESS-COUNT start tag ends the list and leaves
						// m_si on that token for the caller.
						break;
					}
				}
				if (newInst.m_ACCESS_COUNT != null)
				{
					// Drops spare list capacity once all children are read.
					newInst.m_ACCESS_COUNT.TrimExcess();
				}
				s.m_iTag--;
				s.scSkipBlank();
			}
			else
			{
				s.scSkipBlank();
			}
			return	newInst;
		}

	}

	/// <summary>
	/// Class of 'ACCESS_COUNT_SET'
	/// </summary>
	public partial class ACCESS_COUNT_SET : ARObjectBase
	{
		protected	ACCESS_COUNT_SETACCESS_COUNTS	m_ACCESS_COUNTS;
		protected	NMTOKEN_STRING	m_COUNT_PROFILE;
		protected	VARIATION_POINT	m_VARIATION_POINT;
	
		/// <summary>
		/// property of 'ACCESS-COUNTS'
		/// </summary>
		public				ACCESS_COUNT_SETACCESS_COUNTS	ACCESS_COUNTS
		{
			get { return m_ACCESS_COUNTS; }
			set { m_ACCESS_COUNTS = value;}
		}
	
		/// <summary>
		/// property of 'COUNT-PROFILE'
		/// </summary>
		public				NMTOKEN_STRING	COUNT_PROFILE
		{
			get { return m_COUNT_PROFILE; }
			set { m_COUNT_PROFILE = value;}
		}
	
		/// <summary>
		/// property of 'VARIATION-POINT'
		/// </summary>
		public				VARIATION_POINT	VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value;}
		}
	
		/// <summary>
		/// write out xml data
		/// </summary>
		public override	void	ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			DevT.LOCDBG.md3Stack.push();
			doXmlWrite(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
	
		/// <summary>
		/// write out xml data
		/// </summary>
		internal void	doXmlWrite(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Upper bound for the start tag. S and T get 8 chars per source char for AppendEncode,
			// and 16 + 12 equals the 28 chars of the xsi:type attribute. With a 16-char tag and no
			// S or T this gives 59.
			int	iLen = 5 + (int)sTag.Length + 5 + (int)(m_S == null ? 0 : m_S.Length * 8)
					+ 5 + (int)(m_T == null ? 0 : m_T.Length * 8) + 16 + 12;
			sbXml.EnsureLength( (uint)iLen );
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the declared type passed in differs from
			// ACCESS-COUNT-SET.
			if (sType != "ACCESS-COUNT-SET")
			{
				sbXml.Append(" xsi:type=\"ACCESS-COUNT-SET\"");
			}
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEncode(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEncode(m_T);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
	
			// Children are written in the same fixed order that FromXmlScanner tries them, so
			// output read back by it fills every field.
			if (m_ACCESS_COUNTS != null)
			{
				m_ACCESS_COUNTS.ToXml(sbXml, "ACCESS-COUNTS");
			}
			if (m_COUNT_PROFILE != null)
			{
				m_COUNT_PROFILE.ToXml(sbXml, "COUNT-PROFILE", "NMTOKEN-STRING");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			sbXml.EndTag(sTag);
		}
	
		/// <summary>
		/// Get instance from xml string.
		/// </summary>
		public static ACCESS_COUNT_SET	FromXml(string sXml)
		{
			DevT.LOCDBG.md3Stack.push();
			// The scanner is created over the whole string with the expected root name and
			// disposed after parsing; the end-tag flag is not needed at top level.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ACCESS-COUNT-SET", false))
			{
				bool			bScanEndTag;
				return	FromXmlScanner(s, out bScanEndTag);
			}
		}
	
		internal static unsafe ACCESS_COUNT_SET	FromXmlScanner(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			ACCESS_COUNT_SET	newInst = new ACCESS_COUNT_SET();
			// These flags record whether S and T have already been read, so a repeated attribute
			// throws SameAttrAsName instead of overwriting the first value.
			bool	bNexts = false, bNextt = false;
			while (true)
			{
				s.scSkipBlank();
	
				s.EnsureLength( 2 );
				s.m_AttrCur = "S";
				// Reads two chars as one uint, so this matches only 'S' directly followed by '='.
				// Both chars are skipped before scGetAttrValue reads the value.
				if (*(uint*)&(s.m_xml[s.m_si]) == 0x003D0053U)		// 'S='
				{
					s.m_si += 2;
					if (bNexts)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(
										ValreRex.Xml.Helper.Error.SameAttrAsName, "S", s.scSDesc);
					}
					newInst.m_S = s.scGetAttrValue();
					bNexts = true;
					continue;
				}
				s.m_AttrCur = "T";
				if (*(uint*)&(s.m_xml[s.m_si]) == 0x003D0054U)		// 'T='
				{
					s.m_si += 2;
					if (bNextt)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(
										ValreRex.Xml.Helper.Error.SameAttrAsName, "T", s.scSDesc);
					}
					newInst.m_T = s.scGetAttrValue();
					bNextt = true;
					continue;
				}
	
				// The attribute list ends only at '>' or '/>'; any other token goes to
				// scErrorAttribute and the loop tries again.
				if (s.m_xml[s.m_si] == '>' ||
					s.m_xml[s.m_si] == '/' && s.m_xml[s.m_si + 1] == '>')
				{
					break;
				}
				else
				{
					s.scErrorAttribute();
				}
			}
			s.m_AttrCur = null;
			bScanEndTag = true;
			if (s.m_xml[s.m_si] == '>')
			{
				s.m_si++;
			}
			else
			{
				// The loop only exits at '>' or '/>', so this branch handles '/>', and the result
				// of scEndOfTagStart decides whether children are scanned.
				bScanEndTag = s.scEndOfTagStart();
			}
			if (bScanEndTag)
			{
				// <ACCESS-COUNTS
				s.scSkipBlank();
				// Each optional child is tried once, in the order ACCESS-COUNTS, COUNT-PROFILE,
				// VARIATION-POINT, with its name on the tag stack while it is tried. A child that
				// is absent or out of that order leaves its field null.
				s.m_iTag++;
				s.m_arrTag[s.m_iTag] = "ACCESS-COUNTS";
				s.EnsureLength( 15 );
				// Adds a separate compare of the thirteenth name char, so all 13 chars of
				// ACCESS-COUNTS must match; 14 chars are skipped on a match and 15 for the end
				// tag.
				if (s.m_xml[s.m_si] == '<' && s.m_xml[s.m_si + 1] == 'A' &&
					((*(long*)&(s.m_xml[s.m_si + 1]) - 0x0045004300430041L)		// 'ACCE'
					| (*(long*)&(s.m_xml[s.m_si + 5]) - 0x0043002D00530053L)		// 'SS-C'
					| (*(long*)&(s.m_xml[s.m_si + 9]) - 0x0054004E0055004FL)		// 'OUNT'
					| (uint)(s.m_xml[s.m_si + 13] - 'S')) == 0L &&
					s.CompChr2p(14u))
				{
					s.m_si += 14;
					bool		bScanEnd;
					newInst.m_ACCESS_COUNTS = ACCESS_COUNT_SETACCESS_COUNTS.FromXmlScanner(s, out bScanEnd);
					if (bScanEnd)
					{
						s.EnsureLength( 16 );
						if (((*(uint*)&(s.m_xml[s.m_si]) - 0x002F003CU)		// '</'
						| (*(long*)&(s.m_xml[s.m_si + 2]) - 0x0045004300430041L)
						| (*(long*)&(s.m_xml[s.m_si + 6]) - 0x0043002D00530053L)
						| (*(long*)&(s.m_xml[s.m_si + 10]) - 0x0054004E0055004FL)
						| (uint)(s.m_xml[s.m_si + 14] - 'S')) != 0L)
						{
							s.scTagNGse("ACCESS-COUNTS");
						}
						s.m_si += 15;
						if (s.m_xml[s.m_si] == '>')
						{
							s.m_si++;
						}
						else
						{
							s.scEndOfTagDecl();
						}
					}
				}
				s.m_iTag--;
				// <COUNT-PROFILE
				s.scSkipBlank();
				s.m_iTag++;
				s.m_arrTag[s.m_iTag] = "COUNT-PROFILE";
				s.EnsureLength( 15 );
				// Same pattern for COUNT-PROFILE (13 chars), whose content is parsed as
				// NMTOKEN_STRING.
				if (s.m_xml[s.m_si] == '<' && s.m_xml[s.m_si + 1] == 'C' &&
					((*(long*)&(s.m_xml[s.m_si + 1]) - 0x004E0055004F0043L)		// 'COUN'
					| (*(long*)&(s.m_xml[s.m_si + 5]) - 0x00520050002D0054L)		// 'T-PR'
					| (*(long*)&(s.m_xml[s.m_si + 9]) - 0x004C00490046004FL)		// 'OFIL'
					| (uint)(s.m_xml[s.m_si + 13] - 'E')) == 0L &&
					s.CompChr2p(14u))
				{
					s.m_si += 14;
					bool		bScanEnd;
					newInst.m_COUNT_PROFILE = NMTOKEN_STRING.FromXmlScanner(s, out bScanEnd);
					if (bScanEnd)
					{
						s.EnsureLength( 16 );
						if (((*(uint*)&(s.m_xml[s.m_si]) - 0x002F003CU)		// '</'
						| (*(long*)&(s.m_xml[s.m_si + 2]) - 0x004E0055004F0043L)
						| (*(long*)&(s.m_xml[s.m_si + 6]) - 0x00520050002D0054L)
						| (*(long*)&(s.m_xml[s.m_si + 10]) - 0x004C00490046004FL)
						| (uint)(s.m_xml[s.m_si + 14] - 'E')) != 0L)
						{
							s.scTagNGse("COUNT-PROFILE");
						}
						s.m_si += 15;
						if (s.m_xml[s.m_si] == '>')
						{
							s.m_si++;
						}
						else
						{
							s.scEndOfTagDecl();
						}
					}
				}
				s.m_iTag--;
				// <VARIATION-POINT
				s.scSkipBlank();
				s.m_iTag++;
				s.m_arrTag[s.m_iTag] = "VARIATION-POINT";
				s.EnsureLength( 17 );
				// VARIATION-POINT has 15 chars, so a two-char uint compare comes before the
				// last-char check. A match skips 16 chars, and the end tag takes 17.
				if (s.m_xml[s.m_si] == '<' && s.m_xml[s.m_si + 1] == 'V' &&
					((*(long*)&(s.m_xml[s.m_si + 1]) - 0x0049005200410056L)		// 'VARI'
					| (*(long*)&(s.m_xml[s.m_si + 5]) - 0x004F004900540041L)		// 'ATIO'
					| (*(long*)&(s.m_xml[s.m_si + 9]) - 0x004F0050002D004EL)		// 'N-PO'
					| (*(uint*)&(s.m_xml[s.m_si + 13]) - 0x004E0049U)				// 'IN'
					| (uint)(s.m_xml[s.m_si + 15] - 'T')) == 0L &&
					s.CompChr2p(16u))
				{
					s.m_si += 16;
					bool		bScanEnd;
					newInst.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlScanner(s, out bScanEnd);
					if (bScanEnd)
					{
						s.EnsureLength( 18 );
						if (((*(uint*)&(s.m_xml[s.m_si]) - 0x002F003CU)		// '</'
						| (*(long*)&(s.m_xml[s.m_si + 2]) - 0x0049005200410056L)
						| (*(long*)&(s.m_xml[s.m_si + 6]) - 0x004F004900540041L)
						| (*(long*)&(s.m_xml[s.m_si + 10]) - 0x004F0050002D004EL)
						| (*(uint*)&(s.m_xml[s.m_si + 14]) - 0x004E0049U)
						| (uint)(s.m_xml[s.m_si + 16] - 'T')) != 0L)
						{
							s.scTagNGse("VARIATION-POINT");
						}
						s.m_si += 17;
						if (s.m_xml[s.m_si] == '>')
						{
							s.m_si++;
						}
						else
						{
							s.scEndOfTagDecl();
						}
					}
				}
				// Pops the last child name, returning the tag stack to the depth it had on entry.
				s.m_iTag--;
				s.scSkipBlank();
			}
			else
			{
				s.scSkipBlank();
			}
			return newInst;
		}
	}
}
