/*
 * Writes and reads one MODE-SWITCH-RECEIVER-COM-SPEC XML element with optional S and T attributes
 * and three optional children: two BOOLEAN values and a mode-group reference. ToXml wraps
 * ToXmlPlain, which reserves an estimated length, writes the start tag and attributes, writes each
 * non-null child in a fixed order, and closes the tag. FromXml builds an XmlScan over a string and
 * passes it to FromXmlInt. FromXmlInt reads the attributes, then tries the children in the same
 * order, letting each child type parse its own body while checking each closing tag itself. The
 * scanner's position (nLocation) and element-path depth (nIndex) are state that every step
 * advances or restores.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODE_SWITCH_RECEIVER_COM_SPEC;
using System;
using ValreRex.Xml.Helper;



#pragma warning disable

namespace ValreRex.ASLL
{
	public partial class MODE_SWITCH_RECEIVER_COM_SPEC : ARObjectBase
	{
		/// <summary>
		/// Each child field may be null, meaning the element is absent; writing skips null fields,
		/// and reading leaves unmatched ones null.
		/// </summary>
		protected BOOLEAN m_ENHANCED_MODE_API;
		protected MODE_SWITCH_RECEIVER_COM_SPECMODE_GROUP_REF m_MODE_GROUP_REF;
		protected BOOLEAN m_SUPPORTS_ASYNCHRONOUS_MODE_SWITCH;
		
		
		public BOOLEAN ENHANCED_MODE_API
		{
			get { return m_ENHANCED_MODE_API; }
			set { m_ENHANCED_MODE_API = value; }
		}

		public MODE_SWITCH_RECEIVER_COM_SPECMODE_GROUP_REF MODE_GROUP_REF
		{
			get { return m_MODE_GROUP_REF; }
			set { m_MODE_GROUP_REF = value; }
		}

		public BOOLEAN SUPPORTS_ASYNCHRONOUS_MODE_SWITCH
		{
			get { return m_SUPPORTS_ASYNCHRONOUS_MODE_SWITCH; }
			set { m_SUPPORTS_ASYNCHRONOUS_MODE_SWITCH = value; }
		}

		/// <summary>
		/// EntryGuard.Enter runs first, then the element is written and followed by a line break,
		/// so sibling elements each start on their own line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
		{
			EntryGuard.Enter();
			ToXmlPlain(sbXml, sTag, sType);
			sbXml.Append("\r\n");
		}

		/// <summary>
		/// Writes the element without the trailing line break, so it can be nested inside other
		/// output.
		/// </summary>
		internal void ToXmlPlain(XmlStreamWriter sbXml, String sTag, String sType)
		{
			int nLength = 0;
			unsafe
			{
				// The length is only a size hint passed to AppendNextLength: each attribute
				// character counts as 8, plus fixed overheads. With tag "X" and no S or T, it is
				// 5+1+5+0+5+0+29+12 = 57; an S of 3 characters adds 24.
				nLength += 5+sTag.Length+5+((m_S == null) ? 0 : m_S.Length*8)+5+((m_T == null) ? 0 : m_T.Length*8)+29+12;
			}
			sbXml.AppendNextLength((UInt32)nLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the expected type differs from this element's own
			// type, so a reader can tell which type is actually present.
			if (sType != "MODE-SWITCH-RECEIVER-COM-SPEC")
			{
				sbXml.Append(" xsi:type=\"MODE-SWITCH-RECEIVER-COM-SPEC\"");
			}
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			sbXml.Append(">\r\n");
			
			// Children are written in a fixed order, and FromXmlInt expects the same order when
			// reading.
			if (m_ENHANCED_MODE_API != null)
			{
				m_ENHANCED_MODE_API.ToXml(sbXml, "ENHANCED-MODE-API", "BOOLEAN");
			}

			if (m_MODE_GROUP_REF != null)
			{
				// The expected type passed to the child is this type's name joined to the child
				// tag, matching the nested reference type's name.
				m_MODE_GROUP_REF.ToXml(sbXml, "MODE-GROUP-REF", "MODE-SWITCH-RECEIVER-COM-SPEC" + "MODE-GROUP-REF");
			}

			if (m_SUPPORTS_ASYNCHRONOUS_MODE_SWITCH != null)
			{
				m_SUPPORTS_ASYNCHRONOUS_MODE_SWITCH.ToXml(sbXml, "SUPPORTS-ASYNCHRONOUS-MODE-SWITCH", "BOOLEAN");
			}
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// The scanner is disposed when parsing ends; bScanEndTag is not used here because nothing
		/// outside this element has to be closed.
		/// </summary>
		public static MODE_SWITCH_RECEIVER_COM_SPEC FromXml(String sXml)
		{
			EntryGuard.Enter();
			using (XmlScan s = new XmlScan(sXml, "MODE-SWITCH-RECEIVER-COM-SPEC", false))
			{
				bool bScanEndTag;
				return FromXmlInt(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// On return, bScanEndTag is true when the element had a body whose end tag the caller must
		/// still consume, and false when the start tag ended its content.
		/// </summary>
		internal unsafe static MODE_SWITCH_RECEIVER_COM_SPEC FromXmlInt(XmlScan s, out bool bScanEndTag)
		{
			unsafe
			{
				MODE_SWITCH_RECEIVER_COM_SPEC value = new MODE_SWITCH_RECEIVER_COM_SPEC();
			
				// These flags reject a second S or T attribute with DuplicatedAttribute instead of
				// silently overwriting the first.
				bool bS = false;
				bool bT = false;
				while (true)
				{
					s.SkipWhitespace();
					// At least two UTF-16 units must be available before two are read at once as a
					// uint.
					s.EnsureLength(2);
					s.pszCurrentFieldName = "S";
					// Two UTF-16 units are compared in one uint read; a match moves past them and
					// reads the quoted value.
					if (*(uint*)((byte*)s.pWorkArea + s.nLocation*sizeof(short)) == 61*65536+83)
					{
						s.nLocation += 2;
						if (bS)
						{
							throw new XmlScanException(Error.DuplicatedAttribute, "S", s.pszDebugInfo);
						}
						value.m_S = s.ScanAttributeValue();
						bS = true;
					}
					else
					{
						s.pszCurrentFieldName = "T";
						if ( *(uint*)((byte*)s.pWorkArea + s.nLocation*sizeof(short)) == 61*65536+84)
						{
							s.nLocation += 2;
							if (bT)
							{
								throw new XmlScanException(Error.DuplicatedAttribute, "T", s.pszDebugInfo);
							}
							value.m_T = s.ScanAttributeValue();
							bT = true;
						}
						else if ( *(ushort*)((byte*)s.pWorkArea + s.nLocation*sizeof(short)) == 62 ||  ( *(ushort*)((byte*)s.pWorkArea + s.nLocation*sizeof(short)) == 47 &&  *(ushort*)((byte*)s.pWorkArea + (s.nLocation+1)*sizeof(short)) == 62))
						{
							// The start tag has ended, either plainly or in the two-unit closing
							// form tested above; only unknown attributes loop again.
							break;
						}
						else
						{
							// An unrecognized attribute is skipped, not rejected, and the loop
							// continues.
							s.SkipUnknownAttribute();
						}
					}
				}
			
				s.pszCurrentFieldName = null;
				bScanEndTag = true;
				// The single-unit tag ending is consumed here; the two-unit ending goes to
				// IgnoreNonAttributeContent, which decides whether content follows.
				if ( *(ushort*)((byte*)s.pWorkArea + s.nLocation*sizeof(short)) == 62)
				{
					s.nLocation++;
				}
				else
				{
					bScanEndTag = s.IgnoreNonAttributeContent();
				}
				if (bScanEndTag)
				{
					s.SkipWhitespace();
					// nIndex is raised around each child so slpszElementPath names the element
					// being scanned in error messages, and it is lowered again after each child.
					s.nIndex++;
					// [ENHANCED-MODE-API]
					s.slpszElementPath[s.nIndex] = "ENHANCED-MODE-API";
					s.EnsureLength(19);
					// Each difference is zero only when that block matches, so OR-ing them gives
					// zero only on a full tag match. SetRemainingSpace runs only after the match
					// because && short-circuits.
					if (*(ushort*)((byte*)s.pWorkArea + s.nLocation*sizeof(short)) == 60 && *(ushort*)((byte*)s.pWorkArea + (s.nLocation+1)*sizeof(short)) == 69 &&
						(((*(long*)((byte*)s.pWorkArea + (s.nLocation+1)*sizeof(short))) - 18296182728949829L) |
						 ((*(long*)((byte*)s.pWorkArea + (s.nLocation+5)*sizeof(short))) - 19140594773459022L) |
						 ((*(long*)((byte*)s.pWorkArea + (s.nLocation+9)*sizeof(short))) - 19140637723787309L) |
						 ((*(long*)((byte*)s.pWorkArea + (s.nLocation+13)*sizeof(short))) - 22518277312675909L) |
						 (long)(*(ushort*)((byte*)s.pWorkArea + (s.nLocation+17)*sizeof(short)) - 73)) == 0 &&  s.SetRemainingSpace(18))
					{
						// Skips the matched start-tag prefix; BOOLEAN.FromXmlInt then continues
						// from there, including any attributes.
						s.nLocation += 18;
						
						bool bScanned;
						value.m_ENHANCED_MODE_API = BOOLEAN.FromXmlInt(s, out bScanned);
						// The child reports whether it had a body; only then must a separate
						// closing tag follow, and it is checked here against the packed constants.
						if (bScanned)
						{
							s.EnsureLength(20);
							if (((long)((*(uint*)((byte*)s.pWorkArea + s.nLocation*sizeof(short))) - 3080252u) |
								 ((*(long*)((byte*)s.pWorkArea + (s.nLocation+2)*sizeof(short))) - 18296182728949829L) |
								 ((*(long*)((byte*)s.pWorkArea + (s.nLocation+6)*sizeof(short))) - 19140594773459022L) |
								 ((*(long*)((byte*)s.pWorkArea + (s.nLocation+10)*sizeof(short))) - 19140637723787309L) |
								 ((*(long*)((byte*)s.pWorkArea + (s.nLocation+14)*sizeof(short))) - 22518277312675909L) |
								 (long)(*(ushort*)((byte*)s.pWorkArea + (s.nLocation+18)*sizeof(short)) - 73)) != 0)
							{
								s.ThrowTagNotClosed("ENHANCED-MODE-API");
							}
							// Skips the matched closing-tag name; the next unit must equal 62, or
							// ScanEndTagException is raised.
							s.nLocation += 19;
							if ( *(ushort*)((byte*)s.pWorkArea + s.nLocation*sizeof(short)) == 62)
							{
								s.nLocation++;
							}
							else
							{
								s.ScanEndTagException();
							}
						}
					}
					// If the child did not match, nothing was consumed, so the next child is tried
					// at the same position; the children are therefore each optional but ordered.
					s.nIndex--;
					s.SkipWhitespace();
					s.nIndex++;
					// [MODE-GROUP-REF]
					s.slpszElementPath[s.nIndex] = "MODE-GROUP-REF";
					s.EnsureLength(16);
					// This uses the same OR-of-differences match as above, ending with a uint
					// block because of where the tag length falls.
					if (*(ushort*)((byte*)s.pWorkArea + s.nLocation*sizeof(short)) == 60 && *(ushort*)((byte*)s.pWorkArea + (s.nLocation+1)*sizeof(short)) == 77 &&
						(((*(long*)((byte*)s.pWorkArea + (s.nLocation+1)*sizeof(short))) - 19422065455988813L) |
						 ((*(long*)((byte*)s.pWorkArea + (s.nLocation+5)*sizeof(short))) - 22236875352113197L) |
						 ((*(long*)((byte*)s.pWorkArea + (s.nLocation+9)*sizeof(short))) - 23081141369045077L) |
						 (long)((*(uint*)((byte*)s.pWorkArea + (s.nLocation+13)*sizeof(short))) - 4587589u)) == 0 &&  s.SetRemainingSpace(15))
					{
						s.nLocation += 15;
						
						bool bScanned;
						value.m_MODE_GROUP_REF = MODE_SWITCH_RECEIVER_COM_SPECMODE_GROUP_REF.FromXmlInt(s, out bScanned);
						if (bScanned)
						{
							s.EnsureLength(17);
							if (((long)((*(uint*)((byte*)s.pWorkArea + s.nLocation*sizeof(short))) - 3080252u) |
								 ((*(long*)((byte*)s.pWorkArea + (s.nLocation+2)*sizeof(short))) - 19422065455988813L) |
								 ((*(long*)((byte*)s.pWorkArea + (s.nLocation+6)*sizeof(short))) - 22236875352113197L) |
								 ((*(long*)((byte*)s.pWorkArea + (s.nLocation+10)*sizeof(short))) - 23081141369045077L) |
								 (long)((*(uint*)((byte*)s.pWorkArea + (s.nLocation+14)*sizeof(short))) - 4587589u)) != 0)
							{
								s.ThrowTagNotClosed("MODE-GROUP-REF");
							}
							s.nLocation += 16;
							if ( *(ushort*)((byte*)s.pWorkArea + s.nLocation*sizeof(short)) == 62)
							{
								s.nLocation++;
							}
							else
							{
								s.ScanEndTagException();
							}
						}
					}
					s.nIndex--;
					s.SkipWhitespace();
					s.nIndex++;
					// [SUPPORTS-ASYNCHRONOUS-MODE-SWITCH]
					s.slpszElementPath[s.nIndex] = "SUPPORTS-ASYNCHRONOUS-MODE-SWITCH";
					s.EnsureLength(35);
					// The longest tag is matched with eight 4-unit blocks plus a final single
					// unit.
					if (*(ushort*)((byte*)s.pWorkArea + s.nLocation*sizeof(short)) == 60 && *(ushort*)((byte*)s.pWorkArea + (s.nLocation+1)*sizeof(short)) == 83 &&
						(((*(long*)((byte*)s.pWorkArea + (s.nLocation+1)*sizeof(short))) - 22518341739806803L) |
						 ((*(long*)((byte*)s.pWorkArea + (s.nLocation+5)*sizeof(short))) - 23362783849611343L) |
						 ((*(long*)((byte*)s.pWorkArea + (s.nLocation+9)*sizeof(short))) - 25051629413793837L) |
						 ((*(long*)((byte*)s.pWorkArea + (s.nLocation+13)*sizeof(short))) - 23081257332310094L) |
						 ((*(long*)((byte*)s.pWorkArea + (s.nLocation+17)*sizeof(short))) - 23925712327934031L) |
						 ((*(long*)((byte*)s.pWorkArea + (s.nLocation+21)*sizeof(short))) - 22236853875572819L) |
						 ((*(long*)((byte*)s.pWorkArea + (s.nLocation+25)*sizeof(short))) - 23362616345034820L) |
						 ((*(long*)((byte*)s.pWorkArea + (s.nLocation+29)*sizeof(short))) - 18859184221651031L) |
						 (long)(*(ushort*)((byte*)s.pWorkArea + (s.nLocation+33)*sizeof(short)) - 72)) == 0 &&  s.SetRemainingSpace(34))
					{
						s.nLocation += 34;
						
						bool bScanned;
						value.m_SUPPORTS_ASYNCHRONOUS_MODE_SWITCH = BOOLEAN.FromXmlInt(s, out bScanned);
						if (bScanned)
						{
							s.EnsureLength(36);
							if (((long)((*(uint*)((byte*)s.pWorkArea + s.nLocation*sizeof(short))) - 3080252u) |
								 ((*(long*)((byte*)s.pWorkArea + (s.nLocation+2)*sizeof(short))) - 22518341739806803L) |
								 ((*(long*)((byte*)s.pWorkArea + (s.nLocation+6)*sizeof(short))) - 23362783849611343L) |
								 ((*(long*)((byte*)s.pWorkArea + (s.nLocation+10)*sizeof(short))) - 25051629413793837L) |
								 ((*(long*)((byte*)s.pWorkArea + (s.nLocation+14)*sizeof(short))) - 23081257332310094L) |
								 ((*(long*)((byte*)s.pWorkArea + (s.nLocation+18)*sizeof(short))) - 23925712327934031L) |
								 ((*(long*)((byte*)s.pWorkArea + (s.nLocation+22)*sizeof(short))) - 22236853875572819L) |
								 ((*(long*)((byte*)s.pWorkArea + (s.nLocation+26)*sizeof(short))) - 23362616345034820L) |
								 ((*(long*)((byte*)s.pWorkArea + (s.nLocation+30)*sizeof(short))) - 18859184221651031L) |
								 (long)(*(ushort*)((byte*)s.pWorkArea + (s.nLocation+34)*sizeof(short)) - 72)) != 0)
							{
								s.ThrowTagNotClosed("SUPPORTS-ASYNCHRONOUS-MODE-SWITCH");
							}
							s.nLocation += 35;
							if ( *(ushort*)((byte*)s.pWorkArea + s.nLocation*sizeof(short)) == 62)
							{
								s.nLocation++;
							}
							else
							{
								s.ScanEndTagException();
							}
						}
					}
					// After the last child the depth is restored and whitespace before the
					// parent's end tag is skipped; the caller consumes that end tag.
					s.nIndex--;
					s.SkipWhitespace();
				}
				else
				{
					// No body was present, so no children are scanned and all three fields stay
					// null.
					s.SkipWhitespace();
				}
				// Attributes and children that were not found are left at their default null.
				return value;
			}
		}
	}
}
#pragma warning restore
