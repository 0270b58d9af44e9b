/*
 * Reads and writes a FIRST-ELEMENTS container whose content is an ordered run of child references,
 * each either an application composite data type sub-element ref or an implementation data type
 * sub-element ref. ToXml writes the opening tag, then each list entry by its runtime type, then
 * the end tag. FromXml wraps a scanner around a string, and FromXml_Internal reads children in a
 * loop until neither child tag matches at the current position. Parsing works directly on the
 * scanner's character buffer and position, pushing each attempted child tag onto the scanner's
 * level stack and popping it after the attempt.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SUB_ELEMENT_MAPPINGFIRST_ELEMENTS;
using System.Collections.Generic;
using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SUB_ELEMENT_MAPPINGFIRST_ELEMENTS
	{
		#region Members

		/// <summary>
		/// Children in document order; the parser leaves this null, not empty, when no child was
		/// read.
		/// </summary>
		protected List<ARObjectBase>	m_Choice = null;

		#endregion

		#region Properties

		public List<ARObjectBase> Choice
		{
			get { return m_Choice; }
			set { m_Choice = value; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// Public entry point: after the element it adds a CRLF, which the internal writer used for
		/// nested output does not.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeCheck.Run();
			ToXml_Internal(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag)
		{
			// Opening tag
			int unLength = 5 + sTag.Length;
			sbXml.Reserve((uint)unLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

			// Choice element - sequence
			if (m_Choice != null)
			{
				foreach (ARObjectBase ao in m_Choice)
				{
					// Each entry is tested against both types, so an entry of any other type
					// writes nothing.
					APPLICATION_COMPOSITE_DATA_TYPE_SUB_ELEMENT_REF	oAPPLICATION_COMPOSITE_DATA_TYPE_SUB_ELEMENT_REF = ao as APPLICATION_COMPOSITE_DATA_TYPE_SUB_ELEMENT_REF;
					if (oAPPLICATION_COMPOSITE_DATA_TYPE_SUB_ELEMENT_REF != null)
					{
						oAPPLICATION_COMPOSITE_DATA_TYPE_SUB_ELEMENT_REF.ToXml(sbXml, "APPLICATION-COMPOSITE-DATA-TYPE-SUB-ELEMENT-REF", "APPLICATION-COMPOSITE-DATA-TYPE-SUB-ELEMENT-REF");
					}

					IMPLEMENTATION_DATA_TYPE_SUB_ELEMENT_REF	oIMPLEMENTATION_DATA_TYPE_SUB_ELEMENT_REF = ao as IMPLEMENTATION_DATA_TYPE_SUB_ELEMENT_REF;
					if (oIMPLEMENTATION_DATA_TYPE_SUB_ELEMENT_REF != null)
					{
						oIMPLEMENTATION_DATA_TYPE_SUB_ELEMENT_REF.ToXml(sbXml, "IMPLEMENTATION-DATA-TYPE-SUB-ELEMENT-REF", "IMPLEMENTATION-DATA-TYPE-SUB-ELEMENT-REF");
					}
				}
			}

			// Closing tag
			sbXml.WriteEndTag(sTag);
		}

		#endregion

		#region Static methods

		/// <summary>
		/// Scans the string as a FIRST-ELEMENTS root; whether an end tag followed is not reported
		/// to the caller.
		/// </summary>
		public static SUB_ELEMENT_MAPPINGFIRST_ELEMENTS	FromXml(string sXml)
		{
			RuntimeCheck.Run();
			using (XmlScanner s = new XmlScanner(sXml, "FIRST-ELEMENTS", false))
			{
				bool	bScanEndTag;
				return FromXml_Internal(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Compares sText against the buffer at the current position without advancing; callers
		/// call Reserve first so the compared characters are loaded.
		/// </summary>
		private static unsafe bool MatchesAt(XmlScanner s, string sText)
		{
			char* pChar = s.m_pBufferChar + s.m_unPosChar;
			for (int i = 0; i < sText.Length; i++)
			{
				if (pChar[i] != sText[i])
					return false;
			}
			return true;
		}

		/// <summary>
		/// Expects the position just after the element name, at '&gt;' or at attributes;
		/// bScanEndTag tells the caller whether it must still verify this element's end tag.
		/// </summary>
		internal static unsafe SUB_ELEMENT_MAPPINGFIRST_ELEMENTS	FromXml_Internal(XmlScanner s, out bool bScanEndTag)
		{
			SUB_ELEMENT_MAPPINGFIRST_ELEMENTS	oSUB_ELEMENT_MAPPINGFIRST_ELEMENTS = new SUB_ELEMENT_MAPPINGFIRST_ELEMENTS();

			bScanEndTag = true;
			if (s.m_pBufferChar[s.m_unPosChar] == '>')
			{
				s.m_unPosChar++;
			}
			else
			{
				bScanEndTag = s.ScanAttributes();
			}

			if (bScanEndTag)
			{
				// Choice element - sequence
				while (true)
				{
					s.SkipComments(); // Skip leading comments

					ARObjectBase	oChoiceElement = null;

					// APPLICATION-COMPOSITE-DATA-TYPE-SUB-ELEMENT-REF
					s.m_unLevel++;
					s.m_pszLevelTag[s.m_unLevel] = "APPLICATION-COMPOSITE-DATA-TYPE-SUB-ELEMENT-REF";

					// Reserves the 48-character open tag plus one character, so the character
					// after the name can be checked.
					s.Reserve(49);

					#region Verify tag "<APPLICATION-COMPOSITE-DATA-TYPE-SUB-ELEMENT-REF"

					if (MatchesAt(s, "<APPLICATION-COMPOSITE-DATA-TYPE-SUB-ELEMENT-REF") &&
						s.MoreCharsToRead(48))
					{
						// Skips '<' and the 47-character name, leaving the child parser at its '>'
						// or attributes.
						s.m_unPosChar += 48;

						if (oChoiceElement != null)
						{
							throw new XmlScanException(Error.INVALID_INPUT, "APPLICATION-COMPOSITE-DATA-TYPE-SUB-ELEMENT-REF", s.m_unScanChar);
						}

						bool	bScanChildEndTag = false;
						oChoiceElement = APPLICATION_COMPOSITE_DATA_TYPE_SUB_ELEMENT_REF.FromXml_Internal(s, out bScanChildEndTag);
						if (bScanChildEndTag)
						{
							s.Reserve(50);

							#region Verify tag "</APPLICATION-COMPOSITE-DATA-TYPE-SUB-ELEMENT-REF"

							if (!MatchesAt(s, "</APPLICATION-COMPOSITE-DATA-TYPE-SUB-ELEMENT-REF"))
							{
								s.ThrowEndTagExpected("APPLICATION-COMPOSITE-DATA-TYPE-SUB-ELEMENT-REF");
							}

							#endregion

							// Skips "</" and the name; a '>' right after is consumed, anything
							// else goes through SkipToTagEnd.
							s.m_unPosChar += 49;

							if (s.m_pBufferChar[s.m_unPosChar] == '>')
							{
								s.m_unPosChar++;
							}
							else
							{
								s.SkipToTagEnd();
							}
						}
					}

					#endregion

					s.m_unLevel--;

					// The second alternative is tried only when the first did not match, so each
					// pass adds at most one child.
					if (oChoiceElement == null)
					{
						// IMPLEMENTATION-DATA-TYPE-SUB-ELEMENT-REF
						s.m_unLevel++;
						s.m_pszLevelTag[s.m_unLevel] = "IMPLEMENTATION-DATA-TYPE-SUB-ELEMENT-REF";

						s.Reserve(42);

						#region Verify tag "<IMPLEMENTATION-DATA-TYPE-SUB-ELEMENT-REF"

						if (MatchesAt(s, "<IMPLEMENTATION-DATA-TYPE-SUB-ELEMENT-REF") &&
							s.MoreCharsToRead(41))
						{
							// Skips '<' and the 40-character name for the child parser.
							s.m_unPosChar += 41;

							if (oChoiceElement != null)
							{
								throw new XmlScanException(Error.INVALID_INPUT, "IMPLEMENTATION-DATA-TYPE-SUB-ELEMENT-REF", s.m_unScanChar);
							}

							bool	bScanChildEndTag = false;
							oChoiceElement = IMPLEMENTATION_DATA_TYPE_SUB_ELEMENT_REF.FromXml_Internal(s, out bScanChildEndTag);
							if (bScanChildEndTag)
							{
								s.Reserve(43);

								#region Verify tag "</IMPLEMENTATION-DATA-TYPE-SUB-ELEMENT-REF"

								if (!MatchesAt(s, "</IMPLEMENTATION-DATA-TYPE-SUB-ELEMENT-REF"))
								{
									s.ThrowEndTagExpected("IMPLEMENTATION-DATA-TYPE-SUB-ELEMENT-REF");
								}

								#endregion

								s.m_unPosChar += 42;

								if (s.m_pBufferChar[s.m_unPosChar] == '>')
								{
									s.m_unPosChar++;
								}
								else
								{
									s.SkipToTagEnd();
								}
							}
						}

						#endregion

						s.m_unLevel--;
					}

					// No child tag matched, for example at the parent's closing tag; the position
					// stays there for the caller.
					if (oChoiceElement == null)
						break;

					if (oSUB_ELEMENT_MAPPINGFIRST_ELEMENTS.m_Choice == null)
						oSUB_ELEMENT_MAPPINGFIRST_ELEMENTS.m_Choice = new List<ARObjectBase>();
					oSUB_ELEMENT_MAPPINGFIRST_ELEMENTS.m_Choice.Add(oChoiceElement);
				}
				if (oSUB_ELEMENT_MAPPINGFIRST_ELEMENTS.m_Choice != null)
				{
					// Drops spare list capacity once parsing is finished.
					oSUB_ELEMENT_MAPPINGFIRST_ELEMENTS.m_Choice.TrimExcess();
				}

				s.SkipComments(); // Skip trailing comments
			}
			else // Empty element
			{
				s.SkipComments(); // Skip trailing comments
			}

			return oSUB_ELEMENT_MAPPINGFIRST_ELEMENTS;
		}


		#endregion
	}
}
