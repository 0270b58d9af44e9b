/*
 * Writes and reads one XML element that carries optional S and T attributes and an optional
 * TIMEOUT child holding a TIME_VALUE. ToXml goes through WriteXmlCore to emit the start tag,
 * attributes, child and end tag, while FromXml wraps a string in a scanner and hands it to
 * ScanXml. ScanXml reads attributes in any order. When the start tag has content, it then looks
 * for TIMEOUT, lets TIME_VALUE.ScanXml parse it and matches that child's end tag itself. Both
 * ScanXml methods work on the same scanner, so the cursor s.i moves forward through both.
 */
using TextScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_MODE_SWITCH_ACK_REQUEST;
using System;

namespace ValreRex.ASLL
{
	public partial class BSW_MODE_SWITCH_ACK_REQUEST : ARObjectBase
	{
		protected
			TIME_VALUE                                                      m_TIMEOUT;
		public
			TIME_VALUE                                                      TIMEOUT
		{
			get { return this.m_TIMEOUT; }
			set { this.m_TIMEOUT = value; }
		}
		public
			override
			void                                                            ToXml(
				Xml.Helper.XmlStreamWriter                                      sbXml,
				string                                                          sTag,
				string                                                          sType
)
		{
			RuntimeGuard.Check(); this.WriteXmlCore(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal
			
			void                                                            WriteXmlCore(
				Xml.Helper.XmlStreamWriter                                      sbXml,
				string                                                          sTag,
				string                                                          sType
)
		{
			// Space is reserved up front from an estimate: tag length plus 5, then 5 per attribute
			// plus 8 per attribute character, plus 39 fixed; for tag "REQ", S null and T "ab" that
			// is 8 + 5 + 21 + 27 + 12 = 73.
			int nLength =
				(5 + sTag.Length)
				+ (5 + (this.m_S != null ? this.m_S.Length * 8 : 0))
				+ (5 + (this.m_T != null ? this.m_T.Length * 8 : 0))
				+ 27
				+ 12;
			sbXml.EnsureAvailable((uint)nLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller expected some other type name, so passing
			// "BSW-MODE-SWITCH-ACK-REQUEST" as sType writes none.
			if (sType != "BSW-MODE-SWITCH-ACK-REQUEST")
			{
				sbXml.Append(" xsi:type=\"BSW-MODE-SWITCH-ACK-REQUEST\"");
			}
			if (this.m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(this.m_S);
				sbXml.Append('\"');
			}
			if (this.m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(this.m_T);
				sbXml.Append('\"');
			}
			sbXml.Append('>', '\r', '\n');
			// A null TIMEOUT is left out entirely, so reading that output back with FromXml yields
			// a null TIMEOUT again.
			if (this.m_TIMEOUT != null)
			{
				this.m_TIMEOUT.ToXml(sbXml, "TIMEOUT", "TIME-VALUE");
			}
			sbXml.AppendEndTag(sTag);
		}

		public static
			BSW_MODE_SWITCH_ACK_REQUEST                                     FromXml(
				string                                                          sXml
)
		{
			RuntimeGuard.Check();
			using (TextScanner s = new TextScanner(sXml, "BSW-MODE-SWITCH-ACK-REQUEST", false))
			{
				bool bScanEndTag;
				return BSW_MODE_SWITCH_ACK_REQUEST.ScanXml(s, out bScanEndTag);
			}
		}
		internal
			unsafe
			static
			BSW_MODE_SWITCH_ACK_REQUEST                                     ScanXml(
				TextScanner                                                     s,
				out bool                                                        bScanEndTag
)
		{
			var e = new BSW_MODE_SWITCH_ACK_REQUEST();
			{
				bool bScannedS = false;
				bool bScannedT = false;
				// Loops over the start tag's attributes in any order until the tag ends; each flag
				// turns a second occurrence of the same attribute into an eRepeatedTag error.
				do
				{
					s.SkipWhitespace(); s.EnsureAvailable(2);
					s.CurrentAttribute = "S";
					// Reads the two UTF-16 characters at the cursor as one 32-bit value, which the
					// EnsureAvailable(2) above makes readable; a match consumes both characters so
					// that ReadAttributeValue starts at the value.
					if ((*(UInt32*)((byte*)s.s + (0 * 2ul + s.i * 2))) == 3997779)
					{
						{
							s.i += 2;
							if (bScannedS) { throw new Xml.Helper.XmlScanException(Xml.Helper.Error.eRepeatedTag, "S", s.LineCount); }
							e.m_S = s.ReadAttributeValue();
							bScannedS = true;
						}
					}
					else
					{
						s.CurrentAttribute = "T";
						if ((*(UInt32*)((byte*)s.s + (0 * 2ul + s.i * 2))) == 3997780)
						{
							{
								s.i += 2;
								if (bScannedT) { throw new Xml.Helper.XmlScanException(Xml.Helper.Error.eRepeatedTag, "T", s.LineCount); }
								e.m_T = s.ReadAttributeValue();
								bScannedT = true;
							}
						}
						else if ((*(char*)((byte*)s.s + (0 * 2ul + s.i * 2))) == '>' || (*(char*)((byte*)s.s + (0 * 2ul + s.i * 2))) == '/' && (*(char*)((byte*)s.s + (1 * 2ul + s.i * 2))) == '>')
						{
							break;
						}
						else
						{
							// Any other attribute, xsi:type included, is skipped rather than
							// rejected.
							s.SkipAttribute();
						}
					}
				} while (true);
			}
			// CurrentAttribute is set before each attribute test and cleared once the loop is
			// over.
			s.CurrentAttribute = null;
			// bScanEndTag tells the caller whether content and an end tag follow; '>' means yes,
			// and any other ending is left to ScanTagClose, whose answer is passed on.
			bScanEndTag = true;
			if ((*(char*)((byte*)s.s + (0 * 2ul + s.i * 2))) == '>')
			{
				s.i++;
			}
			else
			{
				bScanEndTag = s.ScanTagClose();
			}
			if (bScanEndTag)
			{
				s.SkipWhitespace();
				// TIMEOUT is pushed onto the tag stack before the test and popped afterwards,
				// whether or not the child is present.
				s.stackDepth++;
				s.tagStack[s.stackDepth] = "TIMEOUT";
				s.EnsureAvailable(9);
				// EnsureAvailable(9) covers the eight characters compared here plus the one
				// IsNameEnd(8u) looks at, so a longer tag name that starts with the same letters
				// does not match.
				if ((*(char*)((byte*)s.s + (0 * 2ul + s.i * 2))) == '<' && (*(char*)((byte*)s.s + (1 * 2ul + s.i * 2))) == 'T' && ((*(Int64*)((byte*)s.s + (1 * 2ul + s.i * 2))) - 19422104110301268
				| ((*(UInt32*)((byte*)s.s + (5 * 2ul + s.i * 2))) - 5570639u)
				| ((*(char*)((byte*)s.s + (7 * 2ul + s.i * 2))) - 84)) == 0 && s.IsNameEnd(8u))
				{
					s.i += 8;
					bool secondOptionScanEndTag;
					e.m_TIMEOUT = TIME_VALUE.ScanXml(s, out secondOptionScanEndTag);
					// When TIME_VALUE.ScanXml reports that an end tag follows, that end tag is
					// matched here as nine characters ("</" and the name). The cursor then moves
					// past '>', or on to the tag close when something else comes first.
					if (secondOptionScanEndTag)
					{
						s.EnsureAvailable(10);
						if ((
						((*(UInt32*)((byte*)s.s + (0 * 2ul + s.i * 2))) - 3080252u)
						| ((*(Int64*)((byte*)s.s + (2 * 2ul + s.i * 2))) - 19422104110301268)
						| ((*(UInt32*)((byte*)s.s + (6 * 2ul + s.i * 2))) - 5570639u)
						| ((*(char*)((byte*)s.s + (8 * 2ul + s.i * 2))) - 84)) != 0)
						{
							s.ThrowEndTagMismatch("TIMEOUT");
						}
						s.i += 9;
						if ((*(char*)((byte*)s.s + (0 * 2ul + s.i * 2))) == '>')
						{
							s.i++;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}
				// This element's own end tag is not consumed here and is left for whoever called
				// ScanXml.
				s.stackDepth--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return e;
		}
	}
}
