/*
 * Serializes and parses an element that holds zero or more SHORT-NAME-FRAGMENT children. ToXml
 * writes the start tag, each non-null fragment through that fragment's own ToXml, then the end tag
 * and a line break. ToXml_Inner does the same but writes no trailing break. FromXml opens a
 * scanner at "SHORT-NAME-FRAGMENTS" and passes it to FromXml_Inner. FromXml_Inner finishes the
 * start tag, reads each child through SHORT_NAME_FRAGMENT.FromXml and consumes the child end tags
 * itself. The list stays null until a fragment is read or a list is assigned.
 */
using XmlAccessor = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FM_FEATURE_MAP_CONDITIONSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>Represents "FM-FEATURE-MAP-CONDITIONSHORT_NAME_FRAGMENTS".</summary>
	public partial class FM_FEATURE_MAP_CONDITIONSHORT_NAME_FRAGMENTS
	{
		/// <summary>Represents "SHORT_NAME_FRAGMENT [0-n]:SHORT-NAME-FRAGMENT".</summary>
		protected	List<SHORT_NAME_FRAGMENT>	m_SHORT_NAME_FRAGMENT;

		/// <summary>Represents "SHORT_NAME_FRAGMENT [0-n]:SHORT-NAME-FRAGMENT".</summary>
		public		List<SHORT_NAME_FRAGMENT>	SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				m_SHORT_NAME_FRAGMENT = value;
			}
		}

		/// <summary>Writes the Xml for this class.</summary>
		public	void	ToXml(XmlStreamWriter					sbXml,
							  String							sTag)
		{
			CMoniker	moniker	= C_Telemetry.Performance.BeginMethod();

			ToXml_Inner(sbXml, sTag);

			sbXml.Append('\r', '\n');
		}
		///<summary>Writes the Xml element for this class without a trailing line break.</summary>
		internal		void	ToXml_Inner(XmlStreamWriter			sbXml,
											String					sTag)
		{
			int		iCharactersToWrite;

			// The reservation covers the start tag and its line break. For example, a 20-character
			// tag such as "SHORT-NAME-FRAGMENTS" reserves 25 characters.
			iCharactersToWrite = 5 + sTag.Length;

			sbXml.Reserve((UInt32)iCharactersToWrite);

			sbXml.Append('<');

			sbXml.Append(sTag);

			sbXml.Append('>', '\r', '\n');

			// A null list still produces a start tag and an end tag, with no children between
			// them.
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT		sSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so fewer child elements than list items can be
					// written.
					if (sSHORT_NAME_FRAGMENT != null)
					{
						sSHORT_NAME_FRAGMENT.ToXml(sbXml				: sbXml,
												   sTag					: "SHORT-NAME-FRAGMENT",
												   sType				: "SHORT-NAME-FRAGMENT");
					}
				}
			}

			sbXml.AppendEndElement(sTag);
		}

		/// <summary>Reads in the Xml for this Class.</summary>
		public	static	FM_FEATURE_MAP_CONDITIONSHORT_NAME_FRAGMENTS		FromXml(String	sXml)
		{
			CMoniker											moniker	= C_Telemetry.Performance.BeginMethod();

			using (XmlAccessor										xmlSearch = new XmlAccessor(sXml									: sXml,
																																sStartTag				: "SHORT-NAME-FRAGMENTS",
																																overloadSwitch	: false))
			{
				// The end-tag flag is discarded here, and the scanner is disposed when the parsed
				// object is returned.
				return FromXml_Inner(xmlSearch: xmlSearch, out _);
			}
		}

		/// <summary>Reads an XML Element and its contents from an XmlAccessor.</summary>
		internal	static	unsafe FM_FEATURE_MAP_CONDITIONSHORT_NAME_FRAGMENTS		FromXml_Inner(XmlAccessor		xmlSearch,
																																		out bool		bScanEndTag)
		{
			FM_FEATURE_MAP_CONDITIONSHORT_NAME_FRAGMENTS		thisClass	= new FM_FEATURE_MAP_CONDITIONSHORT_NAME_FRAGMENTS();

			bScanEndTag = true;

			// A '>' means the start tag has ended and content follows. Otherwise the scanner
			// method reads the rest of the tag, and its result decides whether child content is
			// scanned at all.
			if (xmlSearch.CharBuffer[xmlSearch.ScanPosition] == '>')
			{
				xmlSearch.IncrementScanPosition();
			}
			else
			{
				bScanEndTag = xmlSearch.Scan_CharacterOtherThanAnAttributeConstituentOrGreaterThan();
			}

			if (bScanEndTag)
			{
				xmlSearch.StackDepth							= (UInt32)(xmlSearch.StackDepth + 1);
				xmlSearch.ReferenceElementName[xmlSearch.StackDepth]	= @"SHORT-NAME-FRAGMENT";

				while (true)
				{
					xmlSearch.SkipWhitespace();

					// Reserving 21 characters makes offsets 0 to 20 available for the name test
					// and the following Scan_Constituent call.
					xmlSearch.Reserve(21);

					// The OR of the XORs is zero only when all nineteen letters after '<' match.
					// Offset 1 is also compared directly, as an early reject. Scan_Constituent is
					// passed 20, the length of "<SHORT-NAME-FRAGMENT".
					if (	xmlSearch.CharBuffer[xmlSearch.ScanPosition + 0U] == '<'
						 && xmlSearch.CharBuffer[xmlSearch.ScanPosition + 1U] == 'S'
						 && (
						     xmlSearch.CharBuffer[xmlSearch.ScanPosition + 1U] ^ 'S'
						   | xmlSearch.CharBuffer[xmlSearch.ScanPosition + 2U] ^ 'H'
						   | xmlSearch.CharBuffer[xmlSearch.ScanPosition + 3U] ^ 'O'
						   | xmlSearch.CharBuffer[xmlSearch.ScanPosition + 4U] ^ 'R'
						   | xmlSearch.CharBuffer[xmlSearch.ScanPosition + 5U] ^ 'T'
						   | xmlSearch.CharBuffer[xmlSearch.ScanPosition + 6U] ^ '-'
						   | xmlSearch.CharBuffer[xmlSearch.ScanPosition + 7U] ^ 'N'
						   | xmlSearch.CharBuffer[xmlSearch.ScanPosition + 8U] ^ 'A'
						   | xmlSearch.CharBuffer[xmlSearch.ScanPosition + 9U] ^ 'M'
						   | xmlSearch.CharBuffer[xmlSearch.ScanPosition + 10U] ^ 'E'
						   | xmlSearch.CharBuffer[xmlSearch.ScanPosition + 11U] ^ '-'
						   | xmlSearch.CharBuffer[xmlSearch.ScanPosition + 12U] ^ 'F'
						   | xmlSearch.CharBuffer[xmlSearch.ScanPosition + 13U] ^ 'R'
						   | xmlSearch.CharBuffer[xmlSearch.ScanPosition + 14U] ^ 'A'
						   | xmlSearch.CharBuffer[xmlSearch.ScanPosition + 15U] ^ 'G'
						   | xmlSearch.CharBuffer[xmlSearch.ScanPosition + 16U] ^ 'M'
						   | xmlSearch.CharBuffer[xmlSearch.ScanPosition + 17U] ^ 'E'
						   | xmlSearch.CharBuffer[xmlSearch.ScanPosition + 18U] ^ 'N'
						   | xmlSearch.CharBuffer[xmlSearch.ScanPosition + 19U] ^ 'T'
						   ) == 0
						 && xmlSearch.Scan_Constituent(uiConstituentLength: 20U)
						)
					{
						// The 20 matched characters are skipped, so the child parser starts right
						// after its element name.
						xmlSearch.ScanPosition += 20U;

						// The list is created on the first fragment, so an element with no
						// children leaves the property null.
						if (thisClass.m_SHORT_NAME_FRAGMENT == null) thisClass.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

						thisClass.m_SHORT_NAME_FRAGMENT.Add(item : ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s	: xmlSearch,
																												 bScanEndTag: out bool bFragmentScanEndTag));

						// The child's closing tag is consumed here only when the child reported
						// that it had content.
						if (bFragmentScanEndTag)
						{
							// 22 characters cover "</SHORT-NAME-FRAGMENT" (21 characters) plus the
							// one that follows it.
							xmlSearch.Reserve(22);

							// Any mismatch in the 21 characters is handed to
							// Check_EndElementCharacters.
							if (	xmlSearch.CharBuffer[xmlSearch.ScanPosition + 0U] != '<'
								 || xmlSearch.CharBuffer[xmlSearch.ScanPosition + 1U] != '/'
								 || (
									  xmlSearch.CharBuffer[xmlSearch.ScanPosition + 2U] ^ 'S'
									| xmlSearch.CharBuffer[xmlSearch.ScanPosition + 3U] ^ 'H'
									| xmlSearch.CharBuffer[xmlSearch.ScanPosition + 4U] ^ 'O'
									| xmlSearch.CharBuffer[xmlSearch.ScanPosition + 5U] ^ 'R'
									| xmlSearch.CharBuffer[xmlSearch.ScanPosition + 6U] ^ 'T'
									| xmlSearch.CharBuffer[xmlSearch.ScanPosition + 7U] ^ '-'
									| xmlSearch.CharBuffer[xmlSearch.ScanPosition + 8U] ^ 'N'
									| xmlSearch.CharBuffer[xmlSearch.ScanPosition + 9U] ^ 'A'
									| xmlSearch.CharBuffer[xmlSearch.ScanPosition + 10U] ^ 'M'
									| xmlSearch.CharBuffer[xmlSearch.ScanPosition + 11U] ^ 'E'
									| xmlSearch.CharBuffer[xmlSearch.ScanPosition + 12U] ^ '-'
									| xmlSearch.CharBuffer[xmlSearch.ScanPosition + 13U] ^ 'F'
									| xmlSearch.CharBuffer[xmlSearch.ScanPosition + 14U] ^ 'R'
									| xmlSearch.CharBuffer[xmlSearch.ScanPosition + 15U] ^ 'A'
									| xmlSearch.CharBuffer[xmlSearch.ScanPosition + 16U] ^ 'G'
									| xmlSearch.CharBuffer[xmlSearch.ScanPosition + 17U] ^ 'M'
									| xmlSearch.CharBuffer[xmlSearch.ScanPosition + 18U] ^ 'E'
									| xmlSearch.CharBuffer[xmlSearch.ScanPosition + 19U] ^ 'N'
									| xmlSearch.CharBuffer[xmlSearch.ScanPosition + 20U] ^ 'T'
									) != 0
								)
							{
								xmlSearch.Check_EndElementCharacters("SHORT-NAME-FRAGMENT");
							}

							// The scanner then moves past the 21 closing-name characters and
							// handles either a direct '>' or the rest of the tag.
							xmlSearch.ScanPosition += 21U;

							if (xmlSearch.CharBuffer[xmlSearch.ScanPosition] == '>')
							{
								xmlSearch.ScanPosition++;
							}
							else
							{
								xmlSearch.Scan_FinishTagLeaveNoEndTag();
							}
						}
					}
					else break;
				}

				// TrimExcess shrinks the list's capacity to its count once parsing is done.
				if (thisClass.m_SHORT_NAME_FRAGMENT != null) thisClass.m_SHORT_NAME_FRAGMENT.TrimExcess();

				xmlSearch.StackDepth							= (UInt32)(xmlSearch.StackDepth - 1);
				// Whitespace is skipped on both paths, so the caller resumes at the next token.
				xmlSearch.SkipWhitespace();
			}
			else
			{
				xmlSearch.SkipWhitespace();
			}

			return thisClass;
		}
	}
}
