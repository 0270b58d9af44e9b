/*
 * Reads and writes two XML element kinds. One is a container holding a list of child fragment
 * objects. The other is a reference element with a required enum attribute, optional string
 * attributes and text content. Writing goes through ToXml, which calls ToXmlInternal and then
 * appends CRLF. Reading starts either from a string, which opens an XmlScanner, or from a scanner
 * already past the element name. Each reader stops after its start tag and content and reports
 * through bScanEndTag whether the caller must still consume the closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_GLOBAL_TIME_ETH_MASTERSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class GLOBAL_TIME_ETH_MASTERSHORT_NAME_FRAGMENTS 
	{
		/// <summary>
		/// Stays null until the first child is parsed, so an element with no children reads back
		/// with a null list and writes as an empty element.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				m_SHORT_NAME_FRAGMENT = (value);
			}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXmlInternal(sbXml, sTag);
			// The line break is added only here, so a parent writer can embed ToXmlInternal
			// without it.
			sbXml.Write('\r', '\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			// Only a size hint for the writer; child output is not counted in it.
			sbXml.SetEstimatedLength(5U + (uint)sTag.Length);

			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');

			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT o in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped rather than written, so they do not survive a round
					// trip.
					if (o != null)
						o.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.Write("</");
			sbXml.Write(sTag);
			sbXml.Write('>');
		}
		public static GLOBAL_TIME_ETH_MASTERSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using(XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS",false))
			{
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}

		unsafe internal static GLOBAL_TIME_ETH_MASTERSHORT_NAME_FRAGMENTS FromXml(XmlScanner s, out bool bScanEndTag)
		{
			GLOBAL_TIME_ETH_MASTERSHORT_NAME_FRAGMENTS x = new GLOBAL_TIME_ETH_MASTERSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;

			// A '>' right after the name is consumed here; any other character goes to ScanTagEnd,
			// whose result decides whether children are scanned at all.
			if (*(s.m_pSrc+s.m_pos) == '>')
				s.m_pos++;
			else
				bScanEndTag = s.ScanTagEnd();

			if (bScanEndTag)
			{
				// Raises the depth and records the child tag name at the new level for the
				// duration of the child loop; the decrement after the loop restores it.
				s.m_depth++;
				s.m_XmlTagParseErrorTagHierarchyArray[s.m_depth] = "SHORT-NAME-FRAGMENT";
				for (; ; )
				{
					s.ScanWhiteSpace();

					// The match below reads the characters at offsets 0 to 20 from the cursor, so
					// 21 must be available.
					s.CheckForMinParsableLength(21);

					// The single 'S' test runs first, so most other input fails before the wide
					// reads. The wide compares cover offsets 1 to 19: four 8-byte reads of four
					// characters each, then two characters, then one. IsNonNameChar(20) rejects a
					// longer name with the same start. Any other element, including the closing
					// tag, ends the loop without being consumed.
					if (*(s.m_pSrc+s.m_pos) == '<' && *(s.m_pSrc+(s.m_pos + 1)) == 'S' && (*(long*)(s.m_pSrc+(s.m_pos + 1)) ^ 0x52004F00480053L | *(long*)(s.m_pSrc+(s.m_pos+5)) ^ 0x41004E002D0054L | *(long*)(s.m_pSrc+(s.m_pos+9)) ^ 0x46002D0045004DL | *(long*)(s.m_pSrc+(s.m_pos+13)) ^ 0x4D004700410052L | (long)((ulong)(*(uint*)(s.m_pSrc+(s.m_pos+17))) ^ 0x4E0045) | (long)(uint)(*(ushort*)(s.m_pSrc+(s.m_pos + 19))) ^ 0x54) == 0 && s.IsNonNameChar(20U))
					{
						// Moves past '<' and the 19 compared characters, leaving the child reader
						// at its attributes.
						s.m_pos += 20;

						if(x.m_SHORT_NAME_FRAGMENT == null)
							x.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						bool bThrowAway;
						x.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bThrowAway));

						// A true flag means the child's start tag was followed by content, so its
						// closing tag is consumed here.
						if (bThrowAway)
						{
							// The closing-tag compare reads offsets 0 to 20 and the '>' check then
							// reads offset 21, hence 22.
							s.CheckForMinParsableLength(22);

							// Any mismatch reports a hierarchy parse error naming the child
							// element.
							if ((*(uint*)(s.m_pSrc+s.m_pos) ^ 0x2F003C) != 0 || (*(long*)(s.m_pSrc+(s.m_pos + 2)) ^ 0x52004F00480053L | *(long*)(s.m_pSrc+(s.m_pos+6)) ^ 0x41004E002D0054L | *(long*)(s.m_pSrc+(s.m_pos+10)) ^ 0x46002D0045004DL | *(long*)(s.m_pSrc+(s.m_pos+14)) ^ 0x4D004700410052L | (long)((ulong)(*(uint*)(s.m_pSrc+(s.m_pos+18))) ^ 0x4E0045) | (long)(uint)(*(ushort*)(s.m_pSrc+(s.m_pos + 20))) ^ 0x54) != 0)
								s.ScanTagHierarchyParseError("SHORT-NAME-FRAGMENT");
							// Skips the 21 characters just compared, so the cursor lands on '>' or
							// on whatever ScanETagEnd handles.
							s.m_pos += 21;

							if (*(s.m_pSrc+s.m_pos) == '>')
								s.m_pos++;
							else
								s.ScanETagEnd();
						}
					}
					else break;
				}

				if (x.m_SHORT_NAME_FRAGMENT != null)
				{
					x.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}

				s.m_depth--;
				// Leaves the cursor at the next markup, where the caller finds this element's
				// closing tag.
				s.ScanWhiteSpace();
			}
			else
				s.ScanWhiteSpace();

			return x;
		}
	}
}
#region ValreRex code snippets
namespace ValreRex.ASLL
{
	public partial class GLOBAL_TIME_ETH_MASTERCOMMUNICATION_CONNECTOR_REF : ARRefBase
	{
		/// <summary>
		/// Written by index into the enum's XML value table.
		/// </summary>
		protected COMMUNICATION_CONNECTOR__SUBTYPES_ENUM m_DEST;

		protected string m_Value;

		/// <summary>Required</summary>
		public COMMUNICATION_CONNECTOR__SUBTYPES_ENUM DEST
		{
			get
			{
				return m_DEST;
			}
			set
			{
				m_DEST = (value);
			}
		}

		public string Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value = (value);
			}
		}
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}
	
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size hint only: fixed markup lengths plus eight per character of each non-null
			// optional attribute.
			sbXml.SetEstimatedLength(5U + (uint)sTag.Length + 8U + 36U + 5U + (uint)(m_S!=null ? m_S.Length * 8 : 0) + 5U + (uint)(m_T!=null ? m_T.Length * 8 : 0) + 8U + (uint)(m_BASE!=null ? m_BASE.Length * 8 : 0) + 19U + (uint)(m_BLUEPRINT_VALUE!=null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9U + (uint)(m_INDEX!=null ? m_INDEX.Length * 8 : 0) + 49U + 12U);

			sbXml.Write('<');
			sbXml.Write(sTag);
			// With sType equal to the type's own name, no xsi:type is written; with any other
			// string, it is.
			if (sType != "GLOBAL-TIME-ETH-MASTERCOMMUNICATION-CONNECTOR-REF")	// Suppress xsi:type attribute if it's redundant
				sbXml.Write(" xsi:type=\"GLOBAL-TIME-ETH-MASTERCOMMUNICATION-CONNECTOR-REF\"");
			
			sbXml.Write(" DEST=\"");
			// A value of 8 or more writes DEST with an empty value, because the table is only
			// indexed below 8.
			if ((int)m_DEST < 8)
				sbXml.Write(cTables.COMMUNICATION_CONNECTOR__SUBTYPES_ENUM_XmlValues[(int)m_DEST]);
			sbXml.Write('"');
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.Write(m_S);
				sbXml.Write('"');
			}
			
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.Write(m_T);
				sbXml.Write('"');
			}
			
			if (m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.Write(m_BASE);
				sbXml.Write('"');
			}
			
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.Write(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			
			if (m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.Write(m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			// A null Value yields an empty body between the start and end tags.
			if (m_Value != null)
				sbXml.Write(m_Value);
			sbXml.Write("</");
			sbXml.Write(sTag);
			sbXml.Write('>');
		}
		public static GLOBAL_TIME_ETH_MASTERCOMMUNICATION_CONNECTOR_REF FromXml(string sXml)
		{
			using (XmlScanner s = new XmlScanner(sXml, "COMMUNICATION-CONNECTOR-REF", false))
			{
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// The caller has already consumed the element name; as in the container reader, a true
		/// bScanEndTag leaves the closing tag to the caller.
		/// </summary>
		unsafe internal static GLOBAL_TIME_ETH_MASTERCOMMUNICATION_CONNECTOR_REF FromXml(XmlScanner s, out bool bScanEndTag)
		{
			GLOBAL_TIME_ETH_MASTERCOMMUNICATION_CONNECTOR_REF x = new GLOBAL_TIME_ETH_MASTERCOMMUNICATION_CONNECTOR_REF();
			bool bDEST_GetValue = false;
			bool bS_GetValue = false;
			bool bT_GetValue = false;
			bool bBASE_GetValue = false;
			bool bBLUEPRINT_VALUE_GetValue = false;
			bool bINDEX_GetValue = false;

			// Scan the tag's attributes
			for (; ;)
			{
				s.ScanWhiteSpace();
				// The longest attribute compare reads 16 characters from the cursor, so that many
				// must be available.
				s.CheckForMinParsableLength(16);

				// Holds the attribute currently being tried; it is reset to null once the loop
				// ends.
				s.m_sScanningFor = "DEST";
				// The check covers four name characters and '=', which is why the cursor then
				// moves by 5.
				if (*(s.m_pSrc+(s.m_pos + 1)) == 'E' && (*(long*)(s.m_pSrc+s.m_pos) ^ 0x54005300450044L | (long)(uint)(*(ushort*)(s.m_pSrc+(s.m_pos + 4))) ^ '=') == 0)
				{
					s.m_pos += 5;
					// A second occurrence throws instead of overwriting the first value.
					if (bDEST_GetValue)
						throw new XmlScanException(Error.DuplicateAttributeOnTag, "DEST", s.CorrespondingInputLine);
					// Maps the text to its position in the same table ToXmlInternal indexes, so
					// reading and writing agree.
					x.m_DEST = (COMMUNICATION_CONNECTOR__SUBTYPES_ENUM)(s.GetXmlEnumValue(cTables.COMMUNICATION_CONNECTOR__SUBTYPES_ENUM_XmlValues));
					bDEST_GetValue = true;
				}
				else
				{
					s.m_sScanningFor = "S";
					// One 4-byte read covers a one-character name plus '=', hence the skip of 2.
					if ((*(uint*)(s.m_pSrc+s.m_pos) ^ 0x3D0053) == 0)
					{
						s.m_pos += 2;
						if (bS_GetValue)
							throw new XmlScanException(Error.DuplicateAttributeOnTag, "S", s.CorrespondingInputLine);
						x.m_S = s.GetXmlQuotedString();
						bS_GetValue = true;
					}
					else
					{
						s.m_sScanningFor = "T";
						if ((*(uint*)(s.m_pSrc+s.m_pos) ^ 0x3D0054) == 0)
						{
							s.m_pos += 2;
							if (bT_GetValue)
								throw new XmlScanException(Error.DuplicateAttributeOnTag, "T", s.CorrespondingInputLine);
							x.m_T = s.GetXmlQuotedString();
							bT_GetValue = true;
						}
						else
						{
							s.m_sScanningFor = "BASE";
							if (*(s.m_pSrc+(s.m_pos + 1)) == 'A' && (*(long*)(s.m_pSrc+s.m_pos) ^ 0x45005300410042L | (long)(uint)(*(ushort*)(s.m_pSrc+(s.m_pos + 4))) ^ '=') == 0)
							{
								s.m_pos += 5;
								if (bBASE_GetValue)
									throw new XmlScanException(Error.DuplicateAttributeOnTag, "BASE", s.CorrespondingInputLine);
								x.m_BASE = s.GetXmlQuotedString();
								bBASE_GetValue = true;
							}
							else
							{
								s.m_sScanningFor = "BLUEPRINT-VALUE";
								// Four 8-byte reads cover 16 characters, name and '=' together,
								// matching the skip of 16.
								if (*(s.m_pSrc+(s.m_pos + 1)) == 'L' && (*(long*)(s.m_pSrc+s.m_pos) ^ 0x450055004C0042L | *(long*)(s.m_pSrc+(s.m_pos + 4)) ^ 0x4E004900520050L | *(long*)(s.m_pSrc+(s.m_pos + 8)) ^ 0x410056002D0054L | *(long*)(s.m_pSrc+(s.m_pos + 12)) ^ 0x3D00450055004CL) == 0)
								{
									s.m_pos += 16;
									if (bBLUEPRINT_VALUE_GetValue)
										throw new XmlScanException(Error.DuplicateAttributeOnTag, "BLUEPRINT-VALUE", s.CorrespondingInputLine);
									x.m_BLUEPRINT_VALUE = s.GetXmlQuotedString();
									bBLUEPRINT_VALUE_GetValue = true;
								}
								else
								{
									s.m_sScanningFor = "INDEX";
									// An 8-byte and a 4-byte read cover six characters, matching
									// the skip of 6.
									if (*(s.m_pSrc+(s.m_pos + 1)) == 'N' && (*(long*)(s.m_pSrc+s.m_pos) ^ 0x450044004E0049L | (long)((ulong)(*(uint*)(s.m_pSrc+(s.m_pos + 4))) ^ 0x3D0058)) == 0)
									{
										s.m_pos += 6;
										if (bINDEX_GetValue)
											throw new XmlScanException(Error.DuplicateAttributeOnTag, "INDEX", s.CorrespondingInputLine);
										x.m_INDEX = s.GetXmlQuotedString();
										bINDEX_GetValue = true;
									}
									else
									{
										// The loop ends only at '>' or "/>"; any other text that
										// matched no known name goes to ScanUnknownAttribute.
										if (*(s.m_pSrc+s.m_pos) == '>' || *(s.m_pSrc + s.m_pos) == '/' && *(s.m_pSrc + (s.m_pos + 1)) == '>')
											break;
										s.ScanUnknownAttribute();
									}
								}
							}
						}
					}
				}
			}
			s.m_sScanningFor = null;

			// The exception carries the element name.
			if (!bDEST_GetValue)
				throw new XmlScanException(Error.MissingRequiredAttributeOnTag, "GLOBAL-TIME-ETH-MASTERCOMMUNICATION-CONNECTOR-REF", s.CorrespondingInputLine);

			bScanEndTag = true;
			// '>' is consumed directly; otherwise ScanSTagEnd decides whether content follows.
			if (*(s.m_pSrc+s.m_pos) == '>')
				s.m_pos++;
			else
				bScanEndTag = s.ScanSTagEnd();

			// Scan characters and character references of tag's text content
			if (bScanEndTag)
			{
				var c = s.ScanContent();
				// Value is ScanContent's result joined with ScanCRContinuationContent's; when no
				// content is scanned, Value stays null.
				x.m_Value = c + s.ScanCRContinuationContent();
				s.ScanWhiteSpace();
			}
			else
				s.ScanWhiteSpace();

			return x;
		}
	}
}
#endregion
