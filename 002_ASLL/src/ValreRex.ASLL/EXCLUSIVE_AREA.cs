/*
 * Maps one EXCLUSIVE-AREA XML element to an object and back with hand-written streaming code.
 * ToXmlInternal writes the S, T and UUID attributes and then the child elements in a fixed order,
 * skipping any that are null. FromXmlInternal reads the same attributes and then expects the
 * children in that same order, handing each one to its type's FromXmlInternal on the shared
 * scanner. The scanner's position (nElementPos), its element stack (m_Stack, nScanCount) and
 * sCurrentId are the state every step advances or updates, so the steps have to run in order.
 */
using ValreRex.Xml.Dialects.File_EXCLUSIVE_AREA;
using System;
using System.Xml;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;


#pragma warning disable 649
#pragma warning disable 627
#pragma warning disable 169

namespace ValreRex.ASLL
{
	/**
	<summary>
	Descripes an exclusive-area. Exclusive areas are based on locks and ensure that specific
	code fragments within an ECU cannot be accessed at the same time.
	</summary>
	*/
	public partial class EXCLUSIVE_AREA : ARIdentifiable
	{
		/// <summary>
		/// Optional; it is written and read between SHORT-NAME and LONG-NAME, and stays null when
		/// the element is absent.
		/// </summary>
		protected EXCLUSIVE_AREASHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		/**
		<summary>The short-names of all sub-elements which need to be considered when calculating an exclusive
		area short name.</summary>
		*/
		public EXCLUSIVE_AREASHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		//-----------------------------------------------------------

		protected VARIATION_POINT m_VARIATION_POINT;

		/// <summary>
		/// Last child element in both the write and read order; null means no VARIATION-POINT
		/// element is written.
		/// </summary>
		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		#region Serialization

		/**
		<summary>Convert object to XML, and write to a stream.</summary>
		<param name="sbXml">XmlStreamWriter</param>
		<param name="sTag">Name of tag.</param>
		<param name="sType">Expected type name; an xsi:type attribute is written if it differs from EXCLUSIVE-AREA.</param>
		*/
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The guard runs once per public call; ToXmlInternal does not repeat it.
			RuntimeGuard.Validate();

			// The internal form writes no trailing line break, so ToXml adds the CRLF only after
			// the closing tag.
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Write("\r\n");
		}
		internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate for the start tag and attributes: a fixed allowance per part plus
			// 8 per attribute character, for escaping. With sTag "EXCLUSIVE-AREA" (14), S and T
			// null and a 36-character UUID, this gives 5+14+5+0+5+0+8+288+14+12 = 351.
			int len = 5 + sTag.Length + 5
			+ (null == m_S ? 0 : m_S.Length * 8) + 5 + (null == m_T ? 0 : m_T.Length * 8) + 8 + (null == m_UUID ? 0 : m_UUID.Length * 8) + 14 + 12;
			sbXml.Reserve((uint)len);

			sbXml.Write("<");
			sbXml.Write(sTag);

			// The xsi:type attribute is written only when the caller expected another type name,
			// so the reader can tell the concrete type.
			if ("EXCLUSIVE-AREA" != sType)
			{
				sbXml.Write(" xsi:type=\"EXCLUSIVE-AREA\"");
			}

			if (null != m_S)
			{
				sbXml.Write(" S=\"");
				// Attribute values go through WriteFixEncode, while the literal attribute names
				// and quotes are written as they are.
				sbXml.WriteFixEncode(m_S);
				sbXml.Write('\"');
			}

			if (null != m_T)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteFixEncode(m_T);
				sbXml.Write('\"');
			}

			if (null != m_UUID)
			{
				sbXml.Write(" UUID=\"");
				sbXml.WriteFixEncode(m_UUID);
				sbXml.Write('\"');
			}

			// The start tag is always closed with ">" and a matching end tag follows, even when
			// every child is null; a self-closing form is never written.
			sbXml.Write(">\r\n");

			if (null != m_SHORT_NAME)
			{
				// The order of these blocks must match the order FromXmlInternal expects, or the
				// output cannot be read back by this class.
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

			if (null != m_VARIATION_POINT)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}

			sbXml.Write("</");
			sbXml.Write(sTag);
			sbXml.Write(">");
		}

		/**
		<summary>Convert XML to Object.	</summary>
		<param name="sXml">The complete Xml, as text.</param>
		<returns> Instance of the class.</returns>
		*/
		public static EXCLUSIVE_AREA FromXml(string sXml)
		{
			RuntimeGuard.Validate();

			// The using block disposes the scanner once parsing returns or throws; bScanEndTag is
			// not used because the whole string is the element.
			using (var s = new global::Native.XmlStreamScanner(sXml, "EXCLUSIVE-AREA", false))
			{
				return FromXmlInternal(s, out var bScanEndTag);
			}
		}

		private static unsafe char PeekChar(global::Native.XmlStreamScanner s, uint nOffset)
		{
			// Reads straight from the scanner buffer with no bounds check, so callers first call
			// EnsureAvail for at least the number of characters they peek.
			return ((char*)s.pBuffer)[s.nElementPos + nOffset];
		}

		private static bool PeekText(global::Native.XmlStreamScanner s, uint nOffset, string sText)
		{
			// Compares character by character and returns false at the first mismatch, so a
			// shorter match is never mistaken for a longer name.
			for (int i = 0; i < sText.Length; i++)
			{
				if (PeekChar(s, nOffset + (uint)i) != sText[i])
				{
					return false;
				}
			}

			return true;
		}

		/**
		<summary>Convert the contents of EXCLUSIVE-AREA to an object.</summary>
		<param name="s">Xml Scanner</param>
		<param name="bScanEndTag">set to true by the function when the element has content and its end tag remains to be read by the caller</param>
		<returns>the filled instance.</returns>
		*/
		internal static EXCLUSIVE_AREA FromXmlInternal(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// Attributes and children that are not found leave their fields null.
			EXCLUSIVE_AREA oInstance = new EXCLUSIVE_AREA();

			// These flags detect an attribute that occurs twice.
			bool mS = false, mT = false, mUUID = false;

			// read the attributes.
			//

			while (true)
			{
				s.ScanSpace();

				// Five is the length of "UUID=", the longest attribute prefix peeked below.
				s.EnsureAvail(5);

				// sCurrentId names the attribute being tried, presumably for the scanner's error
				// reports; it is set before each test.
				s.sCurrentId = "S";
				if (PeekText(s, 0, "S="))
				{
					// Skips the "S=" name and equals sign so ScanStringContent starts at the
					// quoted value.
					s.nElementPos += 2;

					if (mS)
					{
						throw new XmlScanException(Error.XmlDoubleAttrib, "S", s.sXml);
					}

					oInstance.m_S = s.ScanStringContent();
					mS = true;
					continue;
				}

				s.sCurrentId = "T";
				if (PeekText(s, 0, "T="))
				{
					s.nElementPos += 2;

					if (mT)
					{
						throw new XmlScanException(Error.XmlDoubleAttrib, "T", s.sXml);
					}

					oInstance.m_T = s.ScanStringContent();
					mT = true;
					continue;
				}

				s.sCurrentId = "UUID";
				if (PeekText(s, 0, "UUID="))
				{
					s.nElementPos += 5;

					if (mUUID)
					{
						throw new XmlScanException(Error.XmlDoubleAttrib, "UUID", s.sXml);
					}

					oInstance.m_UUID = s.ScanStringContent();
					mUUID = true;
					continue;
				}

				// The loop ends at either ">" or "/>"; every other attribute is passed to
				// ScanUnknownAttribute, and the loop then checks again.
				if ((PeekChar(s, 0) == '>') || ((PeekChar(s, 0) == '/') && (PeekChar(s, 1) == '>')))
				{
					break;
				}

				s.ScanUnknownAttribute();
			}

			// read the sub-elements.
			//

			s.sCurrentId = null;

			// Stays true when the start tag ends with ">"; otherwise ScanEndTagOf decides, and a
			// false result means there are no children to read.
			bScanEndTag = true;

			if (PeekChar(s, 0) == '>')
			{
				s.nElementPos++;
			}
			else
			{
				bScanEndTag = s.ScanEndTagOf();
			}

			if (bScanEndTag)
			{
				s.ScanSpace();

				{
					s.nScanCount++;
					// Each child pushes its name onto m_Stack for the duration of its parse and
					// pops it afterwards with nScanCount--.
					s.m_Stack[s.nScanCount] = "SHORT-NAME";
					// "<SHORT-NAME" is 11 characters; the twelfth is the one CheckTagEnd(11) looks
					// at, so a longer name such as "<SHORT-NAME-FRAGMENTS" is not taken for this
					// element.
					s.EnsureAvail(12);

					if (PeekText(s, 0, "<SHORT-NAME") && s.CheckTagEnd(11))
					{
						s.nElementPos += 11;

						// bParsed is true when the child had content, so its end tag still has to
						// be consumed here; when it is false, nothing more is read for this child.
						oInstance.m_SHORT_NAME = IDENTIFIER.FromXmlInternal(s, out var bParsed);
						if (bParsed)
						{
							// Thirteen covers "</SHORT-NAME" (12) plus the character after it,
							// which is checked for ">".
							s.EnsureAvail(13);

							if (!PeekText(s, 0, "</SHORT-NAME"))
							{
								s.ScanEndTagException("SHORT-NAME");
							}

							s.nElementPos += 12;

							if (PeekChar(s, 0) == '>')
							{
								s.nElementPos++;
							}
							else
							{
								// Any character other than ">" after the end-tag name goes to
								// ScanCloseAttribEscape.
								s.ScanCloseAttribEscape();
							}
						}
					}
					else
					{
						// SHORT-NAME is the only required child; every later block simply skips an
						// element that is absent.
						throw new XmlScanException(Error.XmlLackElement, "SHORT-NAME", s.sXml);
					}

					s.nScanCount--;
				}

				s.ScanSpace();

				{
					s.nScanCount++;
					s.m_Stack[s.nScanCount] = "SHORT-NAME-FRAGMENTS";
					s.EnsureAvail(22);

					// An element that appears out of the fixed order does not match its block and
					// is left at the scan position when the method returns.
					if (PeekText(s, 0, "<SHORT-NAME-FRAGMENTS") && s.CheckTagEnd(21))
					{
						s.nElementPos += 21;

						oInstance.m_SHORT_NAME_FRAGMENTS = EXCLUSIVE_AREASHORT_NAME_FRAGMENTS.FromXmlInternal(s, out var bParsed);
						if (bParsed)
						{
							s.EnsureAvail(23);

							if (!PeekText(s, 0, "</SHORT-NAME-FRAGMENTS"))
							{
								s.ScanEndTagException("SHORT-NAME-FRAGMENTS");
							}

							s.nElementPos += 22;

							if (PeekChar(s, 0) == '>')
							{
								s.nElementPos++;
							}
							else
							{
								s.ScanCloseAttribEscape();
							}
						}
					}

					s.nScanCount--;
				}

				s.ScanSpace();

				{
					s.nScanCount++;
					s.m_Stack[s.nScanCount] = "LONG-NAME";
					s.EnsureAvail(11);

					if (PeekText(s, 0, "<LONG-NAME") && s.CheckTagEnd(10))
					{
						s.nElementPos += 10;

						oInstance.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlInternal(s, out var bParsed);
						if (bParsed)
						{
							s.EnsureAvail(12);

							if (!PeekText(s, 0, "</LONG-NAME"))
							{
								s.ScanEndTagException("LONG-NAME");
							}

							s.nElementPos += 11;

							if (PeekChar(s, 0) == '>')
							{
								s.nElementPos++;
							}
							else
							{
								s.ScanCloseAttribEscape();
							}
						}
					}

					s.nScanCount--;
				}

				s.ScanSpace();

				{
					s.nScanCount++;
					s.m_Stack[s.nScanCount] = "DESC";
					s.EnsureAvail(6);

					if (PeekText(s, 0, "<DESC") && s.CheckTagEnd(5))
					{
						s.nElementPos += 5;

						oInstance.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlInternal(s, out var bParsed);
						if (bParsed)
						{
							s.EnsureAvail(7);

							if (!PeekText(s, 0, "</DESC"))
							{
								s.ScanEndTagException("DESC");
							}

							s.nElementPos += 6;

							if (PeekChar(s, 0) == '>')
							{
								s.nElementPos++;
							}
							else
							{
								s.ScanCloseAttribEscape();
							}
						}
					}

					s.nScanCount--;
				}

				s.ScanSpace();

				{
					s.nScanCount++;
					s.m_Stack[s.nScanCount] = "CATEGORY";
					s.EnsureAvail(10);

					if (PeekText(s, 0, "<CATEGORY") && s.CheckTagEnd(9))
					{
						s.nElementPos += 9;

						oInstance.m_CATEGORY = CATEGORY_STRING.FromXmlInternal(s, out var bParsed);
						if (bParsed)
						{
							s.EnsureAvail(11);

							if (!PeekText(s, 0, "</CATEGORY"))
							{
								s.ScanEndTagException("CATEGORY");
							}

							s.nElementPos += 10;

							if (PeekChar(s, 0) == '>')
							{
								s.nElementPos++;
							}
							else
							{
								s.ScanCloseAttribEscape();
							}
						}
					}

					s.nScanCount--;
				}

				s.ScanSpace();

				{
					s.nScanCount++;
					s.m_Stack[s.nScanCount] = "ADMIN-DATA";
					s.EnsureAvail(12);

					if (PeekText(s, 0, "<ADMIN-DATA") && s.CheckTagEnd(11))
					{
						s.nElementPos += 11;

						oInstance.m_ADMIN_DATA = ADMIN_DATA.FromXmlInternal(s, out var bParsed);
						if (bParsed)
						{
							s.EnsureAvail(13);

							if (!PeekText(s, 0, "</ADMIN-DATA"))
							{
								s.ScanEndTagException("ADMIN-DATA");
							}

							s.nElementPos += 12;

							if (PeekChar(s, 0) == '>')
							{
								s.nElementPos++;
							}
							else
							{
								s.ScanCloseAttribEscape();
							}
						}
					}

					s.nScanCount--;
				}

				s.ScanSpace();

				{
					s.nScanCount++;
					s.m_Stack[s.nScanCount] = "INTRODUCTION";
					s.EnsureAvail(14);

					if (PeekText(s, 0, "<INTRODUCTION") && s.CheckTagEnd(13))
					{
						s.nElementPos += 13;

						oInstance.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlInternal(s, out var bParsed);
						if (bParsed)
						{
							s.EnsureAvail(15);

							if (!PeekText(s, 0, "</INTRODUCTION"))
							{
								s.ScanEndTagException("INTRODUCTION");
							}

							s.nElementPos += 14;

							if (PeekChar(s, 0) == '>')
							{
								s.nElementPos++;
							}
							else
							{
								s.ScanCloseAttribEscape();
							}
						}
					}

					s.nScanCount--;
				}

				s.ScanSpace();

				{
					s.nScanCount++;
					s.m_Stack[s.nScanCount] = "ANNOTATIONS";
					s.EnsureAvail(13);

					if (PeekText(s, 0, "<ANNOTATIONS") && s.CheckTagEnd(12))
					{
						s.nElementPos += 12;

						oInstance.m_ANNOTATIONS = ANNOTATIONS.FromXmlInternal(s, out var bParsed);
						if (bParsed)
						{
							s.EnsureAvail(14);

							if (!PeekText(s, 0, "</ANNOTATIONS"))
							{
								s.ScanEndTagException("ANNOTATIONS");
							}

							s.nElementPos += 13;

							if (PeekChar(s, 0) == '>')
							{
								s.nElementPos++;
							}
							else
							{
								s.ScanCloseAttribEscape();
							}
						}
					}

					s.nScanCount--;
				}

				s.ScanSpace();

				{
					s.nScanCount++;
					s.m_Stack[s.nScanCount] = "VARIATION-POINT";
					s.EnsureAvail(17);

					if (PeekText(s, 0, "<VARIATION-POINT") && s.CheckTagEnd(16))
					{
						s.nElementPos += 16;

						oInstance.m_VARIATION_POINT = VARIATION_POINT.FromXmlInternal(s, out var bParsed);
						if (bParsed)
						{
							s.EnsureAvail(18);

							if (!PeekText(s, 0, "</VARIATION-POINT"))
							{
								s.ScanEndTagException("VARIATION-POINT");
							}

							s.nElementPos += 17;

							if (PeekChar(s, 0) == '>')
							{
								s.nElementPos++;
							}
							else
							{
								s.ScanCloseAttribEscape();
							}
						}
					}

					s.nScanCount--;
				}

				// Whitespace after the last child is skipped so the caller sees the parent's end
				// tag next.
				s.ScanSpace();
			}

			else
			{
				// This branch also skips trailing whitespace, so both paths leave the scanner at
				// the same kind of position.
				s.ScanSpace();
			}

			// The caller reads the closing EXCLUSIVE-AREA tag itself when bScanEndTag is true.
			return oInstance;
		}

		#endregion

	}
}
