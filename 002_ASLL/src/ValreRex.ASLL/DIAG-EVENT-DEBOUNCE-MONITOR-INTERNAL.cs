/*
 * Converts one XML element of this kind to text and back. ToXml writes an opening tag carrying the
 * optional S, T and UUID attributes, then each child element that is set, in a fixed order.
 * FromXml reads the same shape from a scanner's character buffer: attributes in any order with
 * duplicates rejected, then the children in that same fixed order. Both directions share the
 * scanner's or writer's position, so every step must leave the pointer just past what it consumed.
 * Both public entry points call VToolbox.INSTANCE.require() before doing any work.
 */
using ARXmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAG_EVENT_DEBOUNCE_MONITOR_INTERNAL;
using System;
using System.Linq;

using ValreRex.Xml.Helper;

[assembly: System.CLSCompliant(true)]

namespace ValreRex.ASLL
{
	//--------------- DIAG-EVENT-DEBOUNCE-MONITOR-INTERNAL ---------------
	public partial class DIAG_EVENT_DEBOUNCE_MONITOR_INTERNAL: ARIdentifiable
	{
		/// <summary>
		/// Holds the SHORT-NAME-FRAGMENTS child; null means ToXml omits it, and FromXml sets it
		/// only when that tag is present in the input.
		/// </summary>
		protected DIAG_EVENT_DEBOUNCE_MONITOR_INTERNALSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		public DIAG_EVENT_DEBOUNCE_MONITOR_INTERNALSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}


		/// <summary>
		/// Public writer: writes the element through ToXmlInternal, then appends CR LF so the next
		/// sibling starts on a new line; ToXmlInternal alone writes no trailing newline.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{

			// Size estimate for the opening tag and its attributes only; child elements are
			// appended later by their own ToXml calls. Example with sTag "ABC", S = "xy", T and
			// UUID null: 5+3+5+16+5+0+8+0+36+12 = 90.
			int iCapacity;
			iCapacity = 5
				+ sTag.Length
				+ 5
				+ (m_S == null ? 0 : m_S.Length * 8)
				+ 5
				+ (m_T == null ? 0 : m_T.Length * 8)
				+ 8
				+ (m_UUID == null ? 0 : m_UUID.Length * 8)
				+ 36
				+ 12
				;

			sbXml.EnsureCapacity((uint)iCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// element's own, so the type can still be told apart when the element sits under a tag
			// declared with another type.
			if (sType != "DIAG-EVENT-DEBOUNCE-MONITOR-INTERNAL")
			{
				sbXml.Append(" xsi:type=\"DIAG-EVENT-DEBOUNCE-MONITOR-INTERNAL\"");
			}



			// Each attribute is written only when its field is non-null; an empty string still
			// yields S="". The order S, T, UUID is fixed here, but FromXml accepts any order.
			if (null != m_S)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendAttrValue(m_S);
				sbXml.Append('"');
			}

			if (null != m_T)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendAttrValue(m_T);
				sbXml.Append('"');
			}

			if (null != m_UUID)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendAttrValue(m_UUID);
				sbXml.Append('"');
			}

			// The element is always written with a separate closing tag, never as "/>", even when
			// no child is set.
			sbXml.Append('>', '\r', '\n');

			// Children are written in the same order FromXml expects them; swapping two blocks
			// here makes the output unreadable by FromXml. FromXml requires SHORT-NAME whenever
			// the element has a body, so writing with m_SHORT_NAME null produces text that FromXml
			// rejects with error 9.
			if (null != m_SHORT_NAME)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}

			if (null != m_SHORT_NAME_FRAGMENTS)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}

			if (null != m_LONG_NAME)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}

			if (null != m_DESC)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}

			if (null != m_CATEGORY)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}

			if (null != m_ADMIN_DATA)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}

			if (null != m_INTRODUCTION)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}

			if (null != m_ANNOTATIONS)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}

			// Closes the element without a newline; the public ToXml adds it.
			sbXml.Append("</", sTag, ">");
		}


		/// <summary>
		/// Parses a whole string whose root element is expected to be
		/// DIAG-EVENT-DEBOUNCE-MONITOR-INTERNAL. The scanner is disposed by the using block, and
		/// the end-tag flag is not needed at this level, so it is discarded.
		/// </summary>
		public static DIAG_EVENT_DEBOUNCE_MONITOR_INTERNAL FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (ARXmlReader xmlScan = new ARXmlReader(sXml, "DIAG-EVENT-DEBOUNCE-MONITOR-INTERNAL", false))
			{
				bool scanEndTag;
				return FromXml(xmlScan, out scanEndTag);
			}
		}

		/// <summary>
		/// Precondition: the scanner is positioned just after the element name of the opening tag,
		/// with attributes or '&gt;' ahead. Returns the filled object and sets scanEndTag to true
		/// when the element had a body, in which case the caller must consume the closing tag, or
		/// to whatever EndEmptyTag returns when the tag ends with "/&gt;".
		/// </summary>
		internal static unsafe DIAG_EVENT_DEBOUNCE_MONITOR_INTERNAL FromXml(ARXmlReader xmlScan, out bool scanEndTag)
		{
			DIAG_EVENT_DEBOUNCE_MONITOR_INTERNAL o = new DIAG_EVENT_DEBOUNCE_MONITOR_INTERNAL();
			bool bFoundS = false;
			bool bFoundT = false;
			bool bFoundUUID = false;
			// Attribute loop: it leaves only by the break at '>' or "/>". Each pass skips
			// whitespace and tests, in turn, for "S=", "T=" and "UUID=" directly at the pointer,
			// so a space before '=' does not count as a match. Any other text is passed to
			// FindChar.
			for (; ; )
			{
				xmlScan.SkipSpace();
				// Makes five characters readable before peeking, enough for the longest pattern,
				// "UUID=".
				xmlScan.AssumeCapacity(5);
				// The scanner's cBufferPointerName is set to the attribute being tested and reset
				// to null once the loop ends.
				xmlScan.cBufferPointerName = "S";
				if (xmlScan.p[xmlScan.iBufferPointer] == 'S' && xmlScan.p[xmlScan.iBufferPointer + 1] == '=')
				{
					xmlScan.iBufferPointer += 2;
					// A second S attribute throws error 29 with the current line; T and UUID are
					// guarded the same way by their own flags.
					if (bFoundS)
					{
						throw new XmlScanException((Error)29, "S",xmlScan.iLineDisplay);
					}
					// The pointer has already moved past "S=", so GetAttrValue starts at the
					// quoted value.
					o.m_S = xmlScan.GetAttrValue();
					bFoundS = true;
				}
				else
				{
					xmlScan.cBufferPointerName = "T";
					if (xmlScan.p[xmlScan.iBufferPointer] == 'T' && xmlScan.p[xmlScan.iBufferPointer + 1] == '=')
					{
						xmlScan.iBufferPointer += 2;
						if (bFoundT)
						{
							throw new XmlScanException((Error)29, "T",xmlScan.iLineDisplay);
						}
						o.m_T = xmlScan.GetAttrValue();
						bFoundT = true;
					}
					else
					{
						xmlScan.cBufferPointerName = "UUID";
						if (xmlScan.p[xmlScan.iBufferPointer] == 'U' && xmlScan.p[xmlScan.iBufferPointer + 1] == 'U' && xmlScan.p[xmlScan.iBufferPointer + 2] == 'I' && xmlScan.p[xmlScan.iBufferPointer + 3] == 'D' && xmlScan.p[xmlScan.iBufferPointer + 4] == '=')
						{
							xmlScan.iBufferPointer += 5;
							if (bFoundUUID)
							{
								throw new XmlScanException((Error)29, "UUID",xmlScan.iLineDisplay);
							}
							o.m_UUID = xmlScan.GetAttrValue();
							bFoundUUID = true;
						}
						else
						{
							// Only the end of the opening tag stops the loop; both '>' and "/>"
							// are left unconsumed here for the code below.
							if (xmlScan.p[xmlScan.iBufferPointer] == '>' || (xmlScan.p[xmlScan.iBufferPointer] == '/' && xmlScan.p[xmlScan.iBufferPointer + 1] == '>'))
							{
								break;
							}
							xmlScan.FindChar();
						}
					}
				}
			}
			xmlScan.cBufferPointerName = null;


			// '>' means a body follows, so scanEndTag stays true. For "/>" the result of
			// EndEmptyTag decides whether any children are read.
			scanEndTag = true;
			if (xmlScan.p[xmlScan.iBufferPointer] == '>')
			{
				xmlScan.iBufferPointer++;
			}
			else
			{
				scanEndTag = xmlScan.EndEmptyTag();
			}

			if (scanEndTag)
			{
				// Each child block follows the same steps: skip whitespace, push the child's name
				// on the element stack, make its opening text readable, match "<NAME" with
				// Ensurexpl also true, move past the name, and let the child type parse its
				// attributes and body. When the child reports a body, its closing "</NAME" is
				// checked and consumed, then '>' or EndTagRead, and finally the stack entry is
				// popped.
				xmlScan.SkipSpace();
				xmlScan.iElementStackCount++;
				xmlScan.sElementStack[xmlScan.iElementStackCount] = "SHORT-NAME";
				// Twelve characters cover the eleven of "<SHORT-NAME" plus one more; Ensurexpl(11)
				// must also return true before the match counts.
				xmlScan.AssumeCapacity(12);

				if ((xmlScan.p[xmlScan.iBufferPointer] == '<' && xmlScan.p[xmlScan.iBufferPointer + 1] == 'S' && xmlScan.p[xmlScan.iBufferPointer + 2] == 'H' && xmlScan.p[xmlScan.iBufferPointer + 3] == 'O' && xmlScan.p[xmlScan.iBufferPointer + 4] == 'R' && xmlScan.p[xmlScan.iBufferPointer + 5] == 'T' && xmlScan.p[xmlScan.iBufferPointer + 6] == '-' && xmlScan.p[xmlScan.iBufferPointer + 7] == 'N' && xmlScan.p[xmlScan.iBufferPointer + 8] == 'A' && xmlScan.p[xmlScan.iBufferPointer + 9] == 'M' && xmlScan.p[xmlScan.iBufferPointer + 10] == 'E') && xmlScan.Ensurexpl(11))
				{
					// Example: for "<SHORT-NAME>abc</SHORT-NAME>", the pointer moves eleven places
					// and IDENTIFIER.FromXml starts at the '>'.
					xmlScan.iBufferPointer += 11;

					bool __SHORT_NAME;
					o.m_SHORT_NAME = IDENTIFIER.FromXml(xmlScan, out __SHORT_NAME);
					if (__SHORT_NAME)
					{
						xmlScan.AssumeCapacity(13);
						// After the child's content, the pointer must sit on "</SHORT-NAME", which
						// is twelve characters and explains AssumeCapacity(13). Any mismatch goes
						// to ParseError with the child's name.
						if (xmlScan.p[xmlScan.iBufferPointer] != '<' || xmlScan.p[xmlScan.iBufferPointer + 1] != '/' || xmlScan.p[xmlScan.iBufferPointer + 2] != 'S' || xmlScan.p[xmlScan.iBufferPointer + 3] != 'H' || xmlScan.p[xmlScan.iBufferPointer + 4] != 'O' || xmlScan.p[xmlScan.iBufferPointer + 5] != 'R' || xmlScan.p[xmlScan.iBufferPointer + 6] != 'T' || xmlScan.p[xmlScan.iBufferPointer + 7] != '-' || xmlScan.p[xmlScan.iBufferPointer + 8] != 'N' || xmlScan.p[xmlScan.iBufferPointer + 9] != 'A' || xmlScan.p[xmlScan.iBufferPointer + 10] != 'M' || xmlScan.p[xmlScan.iBufferPointer + 11] != 'E')
						{
							xmlScan.ParseError("SHORT-NAME");
						}
						xmlScan.iBufferPointer += 12;
						// A '>' right after the name is consumed directly; anything else is left
						// to EndTagRead to finish the closing tag.
						if (xmlScan.p[xmlScan.iBufferPointer] == '>')
						{
							xmlScan.iBufferPointer++;
						}
						else
						{
							xmlScan.EndTagRead();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only mandatory child: when it is missing, error 9 is
					// thrown, while every later child is simply skipped when absent.
					throw new XmlScanException((Error)9, "SHORT-NAME",xmlScan.iLineDisplay);
				}
				// The pop runs whether or not the child was found, so each push above has exactly
				// one pop.
				xmlScan.iElementStackCount--;

				xmlScan.SkipSpace();
				xmlScan.iElementStackCount++;
				xmlScan.sElementStack[xmlScan.iElementStackCount] = "SHORT-NAME-FRAGMENTS";
				xmlScan.AssumeCapacity(22);

				// Optional child: "<SHORT-NAME-FRAGMENTS" is 21 characters, checked after a
				// 22-character capacity request.
				if ((xmlScan.p[xmlScan.iBufferPointer] == '<' && xmlScan.p[xmlScan.iBufferPointer + 1] == 'S' && xmlScan.p[xmlScan.iBufferPointer + 2] == 'H' && xmlScan.p[xmlScan.iBufferPointer + 3] == 'O' && xmlScan.p[xmlScan.iBufferPointer + 4] == 'R' && xmlScan.p[xmlScan.iBufferPointer + 5] == 'T' && xmlScan.p[xmlScan.iBufferPointer + 6] == '-' && xmlScan.p[xmlScan.iBufferPointer + 7] == 'N' && xmlScan.p[xmlScan.iBufferPointer + 8] == 'A' && xmlScan.p[xmlScan.iBufferPointer + 9] == 'M' && xmlScan.p[xmlScan.iBufferPointer + 10] == 'E' && xmlScan.p[xmlScan.iBufferPointer + 11] == '-' && xmlScan.p[xmlScan.iBufferPointer + 12] == 'F' && xmlScan.p[xmlScan.iBufferPointer + 13] == 'R' && xmlScan.p[xmlScan.iBufferPointer + 14] == 'A' && xmlScan.p[xmlScan.iBufferPointer + 15] == 'G' && xmlScan.p[xmlScan.iBufferPointer + 16] == 'M' && xmlScan.p[xmlScan.iBufferPointer + 17] == 'E' && xmlScan.p[xmlScan.iBufferPointer + 18] == 'N' && xmlScan.p[xmlScan.iBufferPointer + 19] == 'T' && xmlScan.p[xmlScan.iBufferPointer + 20] == 'S') && xmlScan.Ensurexpl(21))
				{
					xmlScan.iBufferPointer += 21;

					bool __SHORT_NAME_FRAGMENTS;
					o.m_SHORT_NAME_FRAGMENTS = DIAG_EVENT_DEBOUNCE_MONITOR_INTERNALSHORT_NAME_FRAGMENTS.FromXml(xmlScan, out __SHORT_NAME_FRAGMENTS);
					if (__SHORT_NAME_FRAGMENTS)
					{
						xmlScan.AssumeCapacity(23);
						// The closing "</SHORT-NAME-FRAGMENTS" is 22 characters, so 23 are made
						// readable first.
						if (xmlScan.p[xmlScan.iBufferPointer] != '<' || xmlScan.p[xmlScan.iBufferPointer + 1] != '/' || xmlScan.p[xmlScan.iBufferPointer + 2] != 'S' || xmlScan.p[xmlScan.iBufferPointer + 3] != 'H' || xmlScan.p[xmlScan.iBufferPointer + 4] != 'O' || xmlScan.p[xmlScan.iBufferPointer + 5] != 'R' || xmlScan.p[xmlScan.iBufferPointer + 6] != 'T' || xmlScan.p[xmlScan.iBufferPointer + 7] != '-' || xmlScan.p[xmlScan.iBufferPointer + 8] != 'N' || xmlScan.p[xmlScan.iBufferPointer + 9] != 'A' || xmlScan.p[xmlScan.iBufferPointer + 10] != 'M' || xmlScan.p[xmlScan.iBufferPointer + 11] != 'E' || xmlScan.p[xmlScan.iBufferPointer + 12] != '-' || xmlScan.p[xmlScan.iBufferPointer + 13] != 'F' || xmlScan.p[xmlScan.iBufferPointer + 14] != 'R' || xmlScan.p[xmlScan.iBufferPointer + 15] != 'A' || xmlScan.p[xmlScan.iBufferPointer + 16] != 'G' || xmlScan.p[xmlScan.iBufferPointer + 17] != 'M' || xmlScan.p[xmlScan.iBufferPointer + 18] != 'E' || xmlScan.p[xmlScan.iBufferPointer + 19] != 'N' || xmlScan.p[xmlScan.iBufferPointer + 20] != 'T' || xmlScan.p[xmlScan.iBufferPointer + 21] != 'S')
						{
							xmlScan.ParseError("SHORT-NAME-FRAGMENTS");
						}
						xmlScan.iBufferPointer += 22;
						if (xmlScan.p[xmlScan.iBufferPointer] == '>')
						{
							xmlScan.iBufferPointer++;
						}
						else
						{
							xmlScan.EndTagRead();
						}
					}
				}
				xmlScan.iElementStackCount--;

				xmlScan.SkipSpace();
				xmlScan.iElementStackCount++;
				xmlScan.sElementStack[xmlScan.iElementStackCount] = "LONG-NAME";
				xmlScan.AssumeCapacity(11);

				// Optional LONG-NAME, parsed as MULTILANGUAGE_LONG_NAME; "<LONG-NAME" is 10
				// characters.
				if ((xmlScan.p[xmlScan.iBufferPointer] == '<' && xmlScan.p[xmlScan.iBufferPointer + 1] == 'L' && xmlScan.p[xmlScan.iBufferPointer + 2] == 'O' && xmlScan.p[xmlScan.iBufferPointer + 3] == 'N' && xmlScan.p[xmlScan.iBufferPointer + 4] == 'G' && xmlScan.p[xmlScan.iBufferPointer + 5] == '-' && xmlScan.p[xmlScan.iBufferPointer + 6] == 'N' && xmlScan.p[xmlScan.iBufferPointer + 7] == 'A' && xmlScan.p[xmlScan.iBufferPointer + 8] == 'M' && xmlScan.p[xmlScan.iBufferPointer + 9] == 'E') && xmlScan.Ensurexpl(10))
				{
					xmlScan.iBufferPointer += 10;

					bool __LONG_NAME;
					o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(xmlScan, out __LONG_NAME);
					if (__LONG_NAME)
					{
						xmlScan.AssumeCapacity(12);
						if (xmlScan.p[xmlScan.iBufferPointer] != '<' || xmlScan.p[xmlScan.iBufferPointer + 1] != '/' || xmlScan.p[xmlScan.iBufferPointer + 2] != 'L' || xmlScan.p[xmlScan.iBufferPointer + 3] != 'O' || xmlScan.p[xmlScan.iBufferPointer + 4] != 'N' || xmlScan.p[xmlScan.iBufferPointer + 5] != 'G' || xmlScan.p[xmlScan.iBufferPointer + 6] != '-' || xmlScan.p[xmlScan.iBufferPointer + 7] != 'N' || xmlScan.p[xmlScan.iBufferPointer + 8] != 'A' || xmlScan.p[xmlScan.iBufferPointer + 9] != 'M' || xmlScan.p[xmlScan.iBufferPointer + 10] != 'E')
						{
							xmlScan.ParseError("LONG-NAME");
						}
						xmlScan.iBufferPointer += 11;
						if (xmlScan.p[xmlScan.iBufferPointer] == '>')
						{
							xmlScan.iBufferPointer++;
						}
						else
						{
							xmlScan.EndTagRead();
						}
					}
				}
				xmlScan.iElementStackCount--;

				xmlScan.SkipSpace();
				xmlScan.iElementStackCount++;
				xmlScan.sElementStack[xmlScan.iElementStackCount] = "DESC";
				xmlScan.AssumeCapacity(6);

				// Optional DESC, parsed as MULTI_LANGUAGE_OVERVIEW_PARAGRAPH; "<DESC" is 5
				// characters and its closing form "</DESC" is 6.
				if ((xmlScan.p[xmlScan.iBufferPointer] == '<' && xmlScan.p[xmlScan.iBufferPointer + 1] == 'D' && xmlScan.p[xmlScan.iBufferPointer + 2] == 'E' && xmlScan.p[xmlScan.iBufferPointer + 3] == 'S' && xmlScan.p[xmlScan.iBufferPointer + 4] == 'C') && xmlScan.Ensurexpl(5))
				{
					xmlScan.iBufferPointer += 5;

					bool __DESC;
					o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(xmlScan, out __DESC);
					if (__DESC)
					{
						xmlScan.AssumeCapacity(7);
						if (xmlScan.p[xmlScan.iBufferPointer] != '<' || xmlScan.p[xmlScan.iBufferPointer + 1] != '/' || xmlScan.p[xmlScan.iBufferPointer + 2] != 'D' || xmlScan.p[xmlScan.iBufferPointer + 3] != 'E' || xmlScan.p[xmlScan.iBufferPointer + 4] != 'S' || xmlScan.p[xmlScan.iBufferPointer + 5] != 'C')
						{
							xmlScan.ParseError("DESC");
						}
						xmlScan.iBufferPointer += 6;
						if (xmlScan.p[xmlScan.iBufferPointer] == '>')
						{
							xmlScan.iBufferPointer++;
						}
						else
						{
							xmlScan.EndTagRead();
						}
					}
				}
				xmlScan.iElementStackCount--;

				xmlScan.SkipSpace();
				xmlScan.iElementStackCount++;
				xmlScan.sElementStack[xmlScan.iElementStackCount] = "CATEGORY";
				xmlScan.AssumeCapacity(10);

				// Optional CATEGORY, parsed as CATEGORY_STRING; "<CATEGORY" is 9 characters.
				if ((xmlScan.p[xmlScan.iBufferPointer] == '<' && xmlScan.p[xmlScan.iBufferPointer + 1] == 'C' && xmlScan.p[xmlScan.iBufferPointer + 2] == 'A' && xmlScan.p[xmlScan.iBufferPointer + 3] == 'T' && xmlScan.p[xmlScan.iBufferPointer + 4] == 'E' && xmlScan.p[xmlScan.iBufferPointer + 5] == 'G' && xmlScan.p[xmlScan.iBufferPointer + 6] == 'O' && xmlScan.p[xmlScan.iBufferPointer + 7] == 'R' && xmlScan.p[xmlScan.iBufferPointer + 8] == 'Y') && xmlScan.Ensurexpl(9))
				{
					xmlScan.iBufferPointer += 9;

					bool __CATEGORY;
					o.m_CATEGORY = CATEGORY_STRING.FromXml(xmlScan, out __CATEGORY);
					if (__CATEGORY)
					{
						xmlScan.AssumeCapacity(11);
						if (xmlScan.p[xmlScan.iBufferPointer] != '<' || xmlScan.p[xmlScan.iBufferPointer + 1] != '/' || xmlScan.p[xmlScan.iBufferPointer + 2] != 'C' || xmlScan.p[xmlScan.iBufferPointer + 3] != 'A' || xmlScan.p[xmlScan.iBufferPointer + 4] != 'T' || xmlScan.p[xmlScan.iBufferPointer + 5] != 'E' || xmlScan.p[xmlScan.iBufferPointer + 6] != 'G' || xmlScan.p[xmlScan.iBufferPointer + 7] != 'O' || xmlScan.p[xmlScan.iBufferPointer + 8] != 'R' || xmlScan.p[xmlScan.iBufferPointer + 9] != 'Y')
						{
							xmlScan.ParseError("CATEGORY");
						}
						xmlScan.iBufferPointer += 10;
						if (xmlScan.p[xmlScan.iBufferPointer] == '>')
						{
							xmlScan.iBufferPointer++;
						}
						else
						{
							xmlScan.EndTagRead();
						}
					}
				}
				xmlScan.iElementStackCount--;

				xmlScan.SkipSpace();
				xmlScan.iElementStackCount++;
				xmlScan.sElementStack[xmlScan.iElementStackCount] = "ADMIN-DATA";
				xmlScan.AssumeCapacity(12);

				// Optional ADMIN-DATA, parsed by the ADMIN_DATA type named with its full
				// namespace; "<ADMIN-DATA" is 11 characters.
				if ((xmlScan.p[xmlScan.iBufferPointer] == '<' && xmlScan.p[xmlScan.iBufferPointer + 1] == 'A' && xmlScan.p[xmlScan.iBufferPointer + 2] == 'D' && xmlScan.p[xmlScan.iBufferPointer + 3] == 'M' && xmlScan.p[xmlScan.iBufferPointer + 4] == 'I' && xmlScan.p[xmlScan.iBufferPointer + 5] == 'N' && xmlScan.p[xmlScan.iBufferPointer + 6] == '-' && xmlScan.p[xmlScan.iBufferPointer + 7] == 'D' && xmlScan.p[xmlScan.iBufferPointer + 8] == 'A' && xmlScan.p[xmlScan.iBufferPointer + 9] == 'T' && xmlScan.p[xmlScan.iBufferPointer + 10] == 'A') && xmlScan.Ensurexpl(11))
				{
					xmlScan.iBufferPointer += 11;

					bool __ADMIN_DATA;
					o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(xmlScan, out __ADMIN_DATA);
					if (__ADMIN_DATA)
					{
						xmlScan.AssumeCapacity(13);
						if (xmlScan.p[xmlScan.iBufferPointer] != '<' || xmlScan.p[xmlScan.iBufferPointer + 1] != '/' || xmlScan.p[xmlScan.iBufferPointer + 2] != 'A' || xmlScan.p[xmlScan.iBufferPointer + 3] != 'D' || xmlScan.p[xmlScan.iBufferPointer + 4] != 'M' || xmlScan.p[xmlScan.iBufferPointer + 5] != 'I' || xmlScan.p[xmlScan.iBufferPointer + 6] != 'N' || xmlScan.p[xmlScan.iBufferPointer + 7] != '-' || xmlScan.p[xmlScan.iBufferPointer + 8] != 'D' || xmlScan.p[xmlScan.iBufferPointer + 9] != 'A' || xmlScan.p[xmlScan.iBufferPointer + 10] != 'T' || xmlScan.p[xmlScan.iBufferPointer + 11] != 'A')
						{
							xmlScan.ParseError("ADMIN-DATA");
						}
						xmlScan.iBufferPointer += 12;
						if (xmlScan.p[xmlScan.iBufferPointer] == '>')
						{
							xmlScan.iBufferPointer++;
						}
						else
						{
							xmlScan.EndTagRead();
						}
					}
				}
				xmlScan.iElementStackCount--;

				xmlScan.SkipSpace();
				xmlScan.iElementStackCount++;
				xmlScan.sElementStack[xmlScan.iElementStackCount] = "INTRODUCTION";
				xmlScan.AssumeCapacity(14);

				// Optional INTRODUCTION, parsed as DOCUMENTATION_BLOCK; "<INTRODUCTION" is 13
				// characters.
				if ((xmlScan.p[xmlScan.iBufferPointer] == '<' && xmlScan.p[xmlScan.iBufferPointer + 1] == 'I' && xmlScan.p[xmlScan.iBufferPointer + 2] == 'N' && xmlScan.p[xmlScan.iBufferPointer + 3] == 'T' && xmlScan.p[xmlScan.iBufferPointer + 4] == 'R' && xmlScan.p[xmlScan.iBufferPointer + 5] == 'O' && xmlScan.p[xmlScan.iBufferPointer + 6] == 'D' && xmlScan.p[xmlScan.iBufferPointer + 7] == 'U' && xmlScan.p[xmlScan.iBufferPointer + 8] == 'C' && xmlScan.p[xmlScan.iBufferPointer + 9] == 'T' && xmlScan.p[xmlScan.iBufferPointer + 10] == 'I' && xmlScan.p[xmlScan.iBufferPointer + 11] == 'O' && xmlScan.p[xmlScan.iBufferPointer + 12] == 'N') && xmlScan.Ensurexpl(13))
				{
					xmlScan.iBufferPointer += 13;

					bool __INTRODUCTION;
					o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(xmlScan, out __INTRODUCTION);
					if (__INTRODUCTION)
					{
						xmlScan.AssumeCapacity(15);
						if (xmlScan.p[xmlScan.iBufferPointer] != '<' || xmlScan.p[xmlScan.iBufferPointer + 1] != '/' || xmlScan.p[xmlScan.iBufferPointer + 2] != 'I' || xmlScan.p[xmlScan.iBufferPointer + 3] != 'N' || xmlScan.p[xmlScan.iBufferPointer + 4] != 'T' || xmlScan.p[xmlScan.iBufferPointer + 5] != 'R' || xmlScan.p[xmlScan.iBufferPointer + 6] != 'O' || xmlScan.p[xmlScan.iBufferPointer + 7] != 'D' || xmlScan.p[xmlScan.iBufferPointer + 8] != 'U' || xmlScan.p[xmlScan.iBufferPointer + 9] != 'C' || xmlScan.p[xmlScan.iBufferPointer + 10] != 'T' || xmlScan.p[xmlScan.iBufferPointer + 11] != 'I' || xmlScan.p[xmlScan.iBufferPointer + 12] != 'O' || xmlScan.p[xmlScan.iBufferPointer + 13] != 'N')
						{
							xmlScan.ParseError("INTRODUCTION");
						}
						xmlScan.iBufferPointer += 14;
						if (xmlScan.p[xmlScan.iBufferPointer] == '>')
						{
							xmlScan.iBufferPointer++;
						}
						else
						{
							xmlScan.EndTagRead();
						}
					}
				}
				xmlScan.iElementStackCount--;

				xmlScan.SkipSpace();
				xmlScan.iElementStackCount++;
				xmlScan.sElementStack[xmlScan.iElementStackCount] = "ANNOTATIONS";
				xmlScan.AssumeCapacity(13);

				// Optional ANNOTATIONS, the last child checked; "<ANNOTATIONS" is 12 characters.
				if ((xmlScan.p[xmlScan.iBufferPointer] == '<' && xmlScan.p[xmlScan.iBufferPointer + 1] == 'A' && xmlScan.p[xmlScan.iBufferPointer + 2] == 'N' && xmlScan.p[xmlScan.iBufferPointer + 3] == 'N' && xmlScan.p[xmlScan.iBufferPointer + 4] == 'O' && xmlScan.p[xmlScan.iBufferPointer + 5] == 'T' && xmlScan.p[xmlScan.iBufferPointer + 6] == 'A' && xmlScan.p[xmlScan.iBufferPointer + 7] == 'T' && xmlScan.p[xmlScan.iBufferPointer + 8] == 'I' && xmlScan.p[xmlScan.iBufferPointer + 9] == 'O' && xmlScan.p[xmlScan.iBufferPointer + 10] == 'N' && xmlScan.p[xmlScan.iBufferPointer + 11] == 'S') && xmlScan.Ensurexpl(12))
				{
					xmlScan.iBufferPointer += 12;

					bool __ANNOTATIONS;
					o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(xmlScan, out __ANNOTATIONS);
					if (__ANNOTATIONS)
					{
						xmlScan.AssumeCapacity(14);
						if (xmlScan.p[xmlScan.iBufferPointer] != '<' || xmlScan.p[xmlScan.iBufferPointer + 1] != '/' || xmlScan.p[xmlScan.iBufferPointer + 2] != 'A' || xmlScan.p[xmlScan.iBufferPointer + 3] != 'N' || xmlScan.p[xmlScan.iBufferPointer + 4] != 'N' || xmlScan.p[xmlScan.iBufferPointer + 5] != 'O' || xmlScan.p[xmlScan.iBufferPointer + 6] != 'T' || xmlScan.p[xmlScan.iBufferPointer + 7] != 'A' || xmlScan.p[xmlScan.iBufferPointer + 8] != 'T' || xmlScan.p[xmlScan.iBufferPointer + 9] != 'I' || xmlScan.p[xmlScan.iBufferPointer + 10] != 'O' || xmlScan.p[xmlScan.iBufferPointer + 11] != 'N' || xmlScan.p[xmlScan.iBufferPointer + 12] != 'S')
						{
							xmlScan.ParseError("ANNOTATIONS");
						}
						xmlScan.iBufferPointer += 13;
						if (xmlScan.p[xmlScan.iBufferPointer] == '>')
						{
							xmlScan.iBufferPointer++;
						}
						else
						{
							xmlScan.EndTagRead();
						}
					}
				}
				// A child that appears out of the fixed order is not matched by any block and
				// stays unread at the pointer for the caller.
				xmlScan.iElementStackCount--;
				// Trailing whitespace is skipped so that the caller finds this element's closing
				// tag directly at the pointer.
				xmlScan.SkipSpace();
			}
			else
			{
				// With no body, no children are read, so "/>" yields an object with only
				// attributes set and no SHORT-NAME check, while an empty body such as "<X></X>"
				// throws error 9.
				xmlScan.SkipSpace();
			}



			// Fields whose elements or attributes were absent keep their default null.
			return o;
		}
	}
}
