/*
 * Serializes a BSW_MODE_SENDER_POLICY to XML and rebuilds one from a streaming scanner. ToXml
 * delegates to ToXmlContent. That method writes the start tag with optional S and T attributes,
 * then each non-null child in a fixed order, then the end tag. The public FromXml wraps a string
 * in a scanner and calls the internal overload. The internal overload reads attributes in any
 * order, then tries each child in that same fixed order, moving the scanner's pre-read index
 * forward as it matches. Because writer and reader share the child order, output written here is
 * read back by the same sequence of checks.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_MODE_SENDER_POLICY_cs_Scanner;
namespace ValreRex.ASLL
{
	using ValreRex.Xml.Helper;

	/// <summary>
	/// Defines the sender-side specification of the interaction between ports and I-SIGNALs and mode switch
	/// notifications in a mode managed component. 
	/// </summary>
	public partial class BSW_MODE_SENDER_POLICY
	{
		/// <summary>
		/// <para>
		/// Write the object as Xml to a XmlStreamWriter.
		/// </para>
		/// </summary>
		/// <param name="sbXml">
		/// XmlStreamWriter target
		/// </param>
		/// <param name="sTag">
		/// Tag to use
		/// </param>
		/// <param name="sType">
		/// Type expected at this position; an xsi:type attribute is written if it differs from the ARXML type of this object
		/// </param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The line break is written after the end tag, so callers that want no trailing break
			// can call ToXmlContent directly.
			this.ToXmlContent(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		internal void ToXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves buffer room before any write, budgeting eight characters per
			// attribute-value character. Example: a 22-character tag, S null and T of length 2
			// gives 5+22+5+0+5+16+22+12 = 87.
			int nChars = 5 + sTag.Length + 5 + (m_S != null ? (m_S.Length * 8) : 0) + 5 + (m_T != null ? (m_T.Length * 8) : 0) + 22 + 12;
			sbXml.EnsureEnoughCharsForWrite((uint) nChars);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is emitted only when the caller expects a different type at
			// this position; a matching sType yields a plain start tag.
			if (sType != "BSW-MODE-SENDER-POLICY")
			{
				sbXml.Write(" xsi:type=\"BSW-MODE-SENDER-POLICY\"");
			}

			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.Write3(m_S);
				sbXml.Write('\"');
			}

			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.Write3(m_T);
				sbXml.Write('\"');
			}

			// The start tag is always closed with '>' and a line break, even when no child
			// follows, so this element is never written self-closing.
			sbXml.Write('>', '\r', '\n');
			// Null children are skipped. Each present child is written with its own tag name and
			// the type name expected at that position.
			if (m_ACK_REQUEST != null)
			{
				m_ACK_REQUEST.ToXml(sbXml, @"ACK-REQUEST", @"BSW-MODE-SWITCH-ACK-REQUEST");
			}

			if (m_ENHANCED_MODE_API != null)
			{
				m_ENHANCED_MODE_API.ToXml(sbXml, @"ENHANCED-MODE-API", @"BOOLEAN");
			}

			if (m_PROVIDED_MODE_GROUP_REF != null)
			{
				m_PROVIDED_MODE_GROUP_REF.ToXml(sbXml, @"PROVIDED-MODE-GROUP-REF", @"BSW-MODE-SENDER-POLICYPROVIDED-MODE-GROUP-REF");
			}

			if (m_QUEUE_LENGTH != null)
			{
				m_QUEUE_LENGTH.ToXml(sbXml, @"QUEUE-LENGTH", @"POSITIVE-INTEGER");
			}

			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, @"VARIATION-POINT", @"VARIATION-POINT");
			}

			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// <para>
		/// Create a BSW_MODE_SENDER_POLICY from xml using the streaming xml helper.
		/// </para>
		/// </summary>
		/// <param name="sXml">
		/// string corresponding to the tag that contains the object
		/// </param>
		/// <returns>
		/// object created from xml
		/// </returns>
		public static BSW_MODE_SENDER_POLICY FromXml(string sXml)
		{
			// The scanner is built for the root name and is disposed when the using block ends,
			// including when parsing throws.
			using (XmlScanner s = new XmlScanner(sXml, "BSW-MODE-SENDER-POLICY", false))
			{
				bool bScanEndTag;
				// The end-tag flag from the internal overload is discarded here.
				return BSW_MODE_SENDER_POLICY.FromXml(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Fills a new object from a scanner positioned inside the element's start tag. It reads
		/// the children but not its own closing tag. Through bScanEndTag it reports whether that
		/// closing tag remains for the caller, just as this method checks each child's closing tag
		/// itself.
		/// </summary>
		unsafe internal static BSW_MODE_SENDER_POLICY FromXml(XmlScanner s, out bool bScanEndTag)
		{
			BSW_MODE_SENDER_POLICY obj = new BSW_MODE_SENDER_POLICY();
			bool bScannedSattr = false;
			bool bScannedTattr = false;
			// Loops over attributes until the start tag ends. Whitespace is skipped and two
			// characters are pre-read before each comparison.
			while (true)
			{
				s.SkipEmpty();
				s.EnsureCharsPreRead(2);
				s.sPreReadingAttribute = "S";
				// The pointer cast compares two pre-read characters at once against a constant.
				// This test selects the branch that fills m_S; the similar test below fills m_T.
				if (*(uint*)&s.chPreBuf[s.iPreBuf] == 3997779)
				{
					s.iPreBuf += 2;
					// A repeated S or T attribute throws DuplicatedAttribute instead of
					// overwriting the earlier value.
					if (bScannedSattr)
					{
						throw new XmlScanException(Error.DuplicatedAttribute, "S", s.chBuf);
					}

					obj.m_S = s.ReadString2();
					bScannedSattr = true;
				}
				else
				{
					s.sPreReadingAttribute = "T";
					if (*(uint*)&s.chPreBuf[s.iPreBuf] == 3997780)
					{
						s.iPreBuf += 2;
						if (bScannedTattr)
						{
							throw new XmlScanException(Error.DuplicatedAttribute, "T", s.chBuf);
						}

						obj.m_T = s.ReadString2();
						bScannedTattr = true;
					}
					else if (*(ushort*)&s.chPreBuf[s.iPreBuf] == '>' || (*(ushort*)&s.chPreBuf[s.iPreBuf] == '/' && *(ushort*)&s.chPreBuf[s.iPreBuf + 1] == '>'))
					{
						break;
					}
					else
					{
						// Attributes other than S and T go to GetAsUnknown, after which the loop
						// continues with the next attribute.
						s.GetAsUnknown();
					}
				}
			}

			s.sPreReadingAttribute = null;
			bScanEndTag = true;
			// A plain '>' is consumed directly and bScanEndTag stays true. Otherwise Scan00's
			// result decides whether children are scanned.
			if (*(ushort*)&s.chPreBuf[s.iPreBuf] == '>')
			{
				s.iPreBuf++;
			}
			else
			{
				bScanEndTag = s.Scan00();
			}

			// When false, no children are read and the object holds only its attributes.
			if (bScanEndTag)
			{
				s.SkipEmpty();
				// Each child block pushes the expected child name onto the tag stack and pops it
				// afterwards. The stack depth is therefore the same after every block, whether or
				// not the child matched.
				s.nTagStackBase++;
				s.atTagStack[s.nTagStackBase] = "ACK-REQUEST";
				s.EnsureCharsPreRead(13);
				// XORs overlapping long, uint and ushort reads of the pre-read characters against
				// fixed constants and ORs the results. Every result must be zero and the next
				// character must be whitespace before the child is parsed. On a mismatch nothing
				// is consumed and the next child is tried, so children out of this order are not
				// read by these branches.
				if (*(ushort*)&s.chPreBuf[s.iPreBuf] == '<' && *(ushort*)&s.chPreBuf[s.iPreBuf + 1] == 'A' && ((*(long*)&s.chPreBuf[s.iPreBuf + 1] ^ 12666696078917697L) | (*(long*)&s.chPreBuf[s.iPreBuf + 5] ^ 23925720917278802L) | (*((uint*)&s.chPreBuf[s.iPreBuf + 9]) ^ 5439557) | (*((ushort*)(&s.chPreBuf[s.iPreBuf + 11])) ^ 'T')) == 0L && s.NextIsWhite(12))
				{
					s.iPreBuf += 12;
					bool bScannedCurrentTag;
					// A closing tag is looked for here only when the child reader reports true
					// through bScannedCurrentTag.
					obj.m_ACK_REQUEST = BSW_MODE_SWITCH_ACK_REQUEST.FromXml(s, out bScannedCurrentTag);
					if (bScannedCurrentTag)
					{
						s.EnsureCharsPreRead(14);
						// If the characters at the cursor differ from the expected closing
						// constants, SkipEndTag is called with the child's name before the cursor
						// is advanced.
						if (((*((uint*)&s.chPreBuf[s.iPreBuf])) ^ 3080252) != 0L || ((*(long*)&s.chPreBuf[s.iPreBuf + 2]) ^ 12666696078917697L | (*(long*)&s.chPreBuf[s.iPreBuf + 6]) ^ 23925720917278802L | (*((uint*)&s.chPreBuf[s.iPreBuf + 10]) ^ 5439557) | (*((ushort*)(&s.chPreBuf[s.iPreBuf + 12])) ^ 'T')) != 0L)
						{
							s.SkipEndTag("ACK-REQUEST");
						}

						s.iPreBuf += 13;
						// A '>' right after the closing name is consumed directly; anything else
						// goes to Scan13.
						if (*(ushort*)&s.chPreBuf[s.iPreBuf] == '>')
						{
							s.iPreBuf++;
						}
						else
						{
							s.Scan13();
						}
					}
				}

				// Pops the ACK-REQUEST entry before the next child name is pushed.
				s.nTagStackBase--;
				s.SkipEmpty();
				s.nTagStackBase++;
				s.atTagStack[s.nTagStackBase] = "ENHANCED-MODE-API";
				s.EnsureCharsPreRead(19);
				// Follows the ACK-REQUEST pattern with longer constants and an offset of 18, and
				// reads the value as a BOOLEAN.
				if (*(ushort*)&s.chPreBuf[s.iPreBuf] == '<' && *(ushort*)&s.chPreBuf[s.iPreBuf + 1] == 'E' && ((*(long*)&s.chPreBuf[s.iPreBuf + 1] ^ 18296182728949829L) | (*(long*)&s.chPreBuf[s.iPreBuf + 5] ^ 19140594773459022L) | (*(long*)&s.chPreBuf[s.iPreBuf + 9] ^ 19140637723787309L) | (*(long*)&s.chPreBuf[s.iPreBuf + 13] ^ 22518277312675909L) | (*(ushort*)(&s.chPreBuf[s.iPreBuf + 17]) ^ 'I')) == 0L && s.NextIsWhite(18))
				{
					s.iPreBuf += 18;
					bool bScannedCurrentTag;
					obj.m_ENHANCED_MODE_API = BOOLEAN.FromXml(s, out bScannedCurrentTag);
					if (bScannedCurrentTag)
					{
						s.EnsureCharsPreRead(20);
						if (((*((uint*)&s.chPreBuf[s.iPreBuf])) ^ 3080252) != 0L || ((*(long*)&s.chPreBuf[s.iPreBuf + 2]) ^ 18296182728949829L | (*(long*)&s.chPreBuf[s.iPreBuf + 6]) ^ 19140594773459022L | (*(long*)&s.chPreBuf[s.iPreBuf + 10]) ^ 19140637723787309L | (*(long*)&s.chPreBuf[s.iPreBuf + 14]) ^ 22518277312675909L | (*(ushort*)(&s.chPreBuf[s.iPreBuf + 18]) ^ 'I')) != 0L)
						{
							s.SkipEndTag("ENHANCED-MODE-API");
						}

						s.iPreBuf += 19;
						if (*(ushort*)&s.chPreBuf[s.iPreBuf] == '>')
						{
							s.iPreBuf++;
						}
						else
						{
							s.Scan13();
						}
					}
				}

				s.nTagStackBase--;
				s.SkipEmpty();
				s.nTagStackBase++;
				s.atTagStack[s.nTagStackBase] = "PROVIDED-MODE-GROUP-REF";
				s.EnsureCharsPreRead(25);
				if (*(ushort*)&s.chPreBuf[s.iPreBuf] == '<' && *(ushort*)&s.chPreBuf[s.iPreBuf + 1] == 'P' && ((*(long*)&s.chPreBuf[s.iPreBuf + 1] ^ 24207187304906832L) | (*(long*)&s.chPreBuf[s.iPreBuf + 5] ^ 19140594773524553L) | (*(long*)&s.chPreBuf[s.iPreBuf + 9] ^ 19140637723787309L) | (*(long*)&s.chPreBuf[s.iPreBuf + 13] ^ 23081253035900997L) | (*(long*)&s.chPreBuf[s.iPreBuf + 17] ^ 12666717554933839L) | (*((uint*)&s.chPreBuf[s.iPreBuf + 21]) ^ 4522066) | (*((ushort*)(&s.chPreBuf[s.iPreBuf + 23])) ^ 'F')) == 0L && s.NextIsWhite(24))
				{
					s.iPreBuf += 24;
					bool bScannedCurrentTag;
					obj.m_PROVIDED_MODE_GROUP_REF = BSW_MODE_SENDER_POLICYPROVIDED_MODE_GROUP_REF.FromXml(s, out bScannedCurrentTag);
					if (bScannedCurrentTag)
					{
						s.EnsureCharsPreRead(26);
						if (((*((uint*)&s.chPreBuf[s.iPreBuf])) ^ 3080252) != 0L || ((*(long*)&s.chPreBuf[s.iPreBuf + 2]) ^ 24207187304906832L | (*(long*)&s.chPreBuf[s.iPreBuf + 6]) ^ 19140594773524553L | (*(long*)&s.chPreBuf[s.iPreBuf + 10]) ^ 19140637723787309L | (*(long*)&s.chPreBuf[s.iPreBuf + 14]) ^ 23081253035900997L | (*(long*)&s.chPreBuf[s.iPreBuf + 18]) ^ 12666717554933839L | (*((uint*)&s.chPreBuf[s.iPreBuf + 22]) ^ 4522066) | (*((ushort*)(&s.chPreBuf[s.iPreBuf + 24])) ^ 'F')) != 0L)
						{
							s.SkipEndTag("PROVIDED-MODE-GROUP-REF");
						}

						s.iPreBuf += 25;
						if (*(ushort*)&s.chPreBuf[s.iPreBuf] == '>')
						{
							s.iPreBuf++;
						}
						else
						{
							s.Scan13();
						}
					}
				}

				s.nTagStackBase--;
				s.SkipEmpty();
				s.nTagStackBase++;
				s.atTagStack[s.nTagStackBase] = "QUEUE-LENGTH";
				s.EnsureCharsPreRead(14);
				// QUEUE-LENGTH is parsed as a POSITIVE_INTEGER only after three long comparisons
				// and the whitespace check pass.
				if (*(ushort*)&s.chPreBuf[s.iPreBuf] == '<' && *(ushort*)&s.chPreBuf[s.iPreBuf + 1] == 'Q' && ((*(long*)&s.chPreBuf[s.iPreBuf + 1] ^ 23925669378719825L) | (*(long*)&s.chPreBuf[s.iPreBuf + 5] ^ 19422099813498949L) | (*(long*)&s.chPreBuf[s.iPreBuf + 9] ^ 20266559105073230L)) == 0L && s.NextIsWhite(13))
				{
					s.iPreBuf += 13;
					bool bScannedCurrentTag;
					obj.m_QUEUE_LENGTH = POSITIVE_INTEGER.FromXml(s, out bScannedCurrentTag);
					if (bScannedCurrentTag)
					{
						s.EnsureCharsPreRead(15);
						if (((*((uint*)&s.chPreBuf[s.iPreBuf])) ^ 3080252) != 0L || ((*(long*)&s.chPreBuf[s.iPreBuf + 2]) ^ 23925669378719825L | (*(long*)&s.chPreBuf[s.iPreBuf + 6]) ^ 19422099813498949L | (*(long*)&s.chPreBuf[s.iPreBuf + 10]) ^ 20266559105073230L) != 0L)
						{
							s.SkipEndTag("QUEUE-LENGTH");
						}

						s.iPreBuf += 14;
						if (*(ushort*)&s.chPreBuf[s.iPreBuf] == '>')
						{
							s.iPreBuf++;
						}
						else
						{
							s.Scan13();
						}
					}
				}

				s.nTagStackBase--;
				s.SkipEmpty();
				s.nTagStackBase++;
				s.atTagStack[s.nTagStackBase] = "VARIATION-POINT";
				s.EnsureCharsPreRead(17);
				// VARIATION-POINT is the last child tried; anything after it is left for the
				// caller.
				if (*(ushort*)&s.chPreBuf[s.iPreBuf] == '<' && *(ushort*)&s.chPreBuf[s.iPreBuf + 1] == 'V' && ((*(long*)&s.chPreBuf[s.iPreBuf + 1] ^ 20548025491456086L) | (*(long*)&s.chPreBuf[s.iPreBuf + 5] ^ 22236836698259521L) | (*(long*)&s.chPreBuf[s.iPreBuf + 9] ^ 22236866760474702L) | (*((uint*)&s.chPreBuf[s.iPreBuf + 13]) ^ 5111881) | (*((ushort*)(&s.chPreBuf[s.iPreBuf + 15])) ^ 'T')) == 0L && s.NextIsWhite(16))
				{
					s.iPreBuf += 16;
					bool bScannedCurrentTag;
					obj.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bScannedCurrentTag);
					if (bScannedCurrentTag)
					{
						s.EnsureCharsPreRead(18);
						if (((*((uint*)&s.chPreBuf[s.iPreBuf])) ^ 3080252) != 0L || ((*(long*)&s.chPreBuf[s.iPreBuf + 2]) ^ 20548025491456086L | (*(long*)&s.chPreBuf[s.iPreBuf + 6]) ^ 22236836698259521L | (*(long*)&s.chPreBuf[s.iPreBuf + 10]) ^ 22236866760474702L | (*((uint*)&s.chPreBuf[s.iPreBuf + 14]) ^ 5111881) | (*((ushort*)(&s.chPreBuf[s.iPreBuf + 16])) ^ 'T')) != 0L)
						{
							s.SkipEndTag("VARIATION-POINT");
						}

						s.iPreBuf += 17;
						if (*(ushort*)&s.chPreBuf[s.iPreBuf] == '>')
						{
							s.iPreBuf++;
						}
						else
						{
							s.Scan13();
						}
					}
				}

				// Restores the tag stack base to its value on entry.
				s.nTagStackBase--;
				s.SkipEmpty();
			}
			else
			{
				s.SkipEmpty();
			}

			// The object is returned even if no child matched; unmatched fields stay null.
			return obj;
		}
	}
}
