/*
 * Converts two diagnostic-indicator-port-mapping XML elements to and from objects: a
 * SHORT-NAME-FRAGMENTS wrapper that holds a list of SHORT-NAME-FRAGMENT children, and an
 * INDICATOR-REF reference with a required DEST attribute, optional S, T, BASE, BLUEPRINT-VALUE and
 * INDEX attributes and a text value. Writing reserves buffer space, emits the start tag and
 * attributes, then the content and the end tag. Reading works on a shared scanner whose cursor
 * m_inext is positioned just after the element name; each FromXml compares UTF-16 characters in
 * place, advances the cursor, and reports through bScanEndTag whether a body and closing tag
 * follow.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_INDICATOR_PORT_MAPPINGSHORT_NAME_FRAGMENTS;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_INDICATOR_PORT_MAPPINGSHORT_NAME_FRAGMENTS
	{
		
		/// <summary>
		/// Stays null until the reader sees a first child, so an element with no children
		/// round-trips as an empty wrapper.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }
	
		#region To XML

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXmlCore(sbXml, sTag);
			sbXml.Add('\r', '\n');
		}

		/// <summary>
		/// Reserves only room for the opening tag; each child reserves its own space as it writes.
		/// </summary>
		internal void ToXmlCore(XmlStreamWriter sbXml, string sTag)
		{
			int iSize = 5 + sTag.Length;
			sbXml.Reserve(unchecked((uint)iSize));
			sbXml.Add('<');
			sbXml.Add(sTag);
			sbXml.Add('>', '\r', '\n');
		// Null entries in the list are skipped rather than written as empty elements.
		if (m_SHORT_NAME_FRAGMENT != null)
		{
			foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
			{
				if (item != null)
				{
					item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
		}
			sbXml.AddEndTag(sTag);
		}

		#endregion

		#region From XML

		public static DIAGNOSTIC_INDICATOR_PORT_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (XmlStreamReader s = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				return DIAGNOSTIC_INDICATOR_PORT_MAPPINGSHORT_NAME_FRAGMENTS.FromXml(s, out bool bScanEndTag);
			}
		}

		internal unsafe static DIAGNOSTIC_INDICATOR_PORT_MAPPINGSHORT_NAME_FRAGMENTS FromXml(XmlStreamReader s, out bool bScanEndTag)
		{
			DIAGNOSTIC_INDICATOR_PORT_MAPPINGSHORT_NAME_FRAGMENTS result = new DIAGNOSTIC_INDICATOR_PORT_MAPPINGSHORT_NAME_FRAGMENTS();

			bScanEndTag = true;
			// A '>' right after the name means a body follows; otherwise ScanEndOrRest decides,
			// and false takes the branch that reads no children.
			if (*(ushort*)(s.m_ps + s.m_inext) == (int)'>')
			{
				s.m_inext++;
			}
			else
			{
				bScanEndTag = s.ScanEndOrRest();
			}
			if (bScanEndTag)
			{
				// Pushes the child name on the scanner's caller stack; the matching pop comes
				// after the loop, so every exit from the loop must reach it.
				s.m_caller[++s.m_callers] = "SHORT-NAME-FRAGMENT";
				for (; ; )
				{
					s.ScanWhitespacesToNext();
					// The match below reads positions 0 through 19, '<' followed by the 19 letters
					// of SHORT-NAME-FRAGMENT, so this many characters must be available.
					s.Reserve(21);
					// The 64-bit reads each compare four characters at once, for example offset 1
					// covers S, H, O, R; any other element or text breaks the loop and is left at
					// the cursor for the caller.
					if (*(ushort*)(s.m_ps + s.m_inext) == (int)'<' && *(ushort*)(s.m_ps + s.m_inext + 1) == (int)'S' && *(long*)(s.m_ps + s.m_inext + 1) == ('S' | ((long)'H' << 16) | ((long)'O' << 32) | ((long)'R' << 48)) && *(long*)(s.m_ps + s.m_inext + 5) == ('T' | ((long)'-' << 16) | ((long)'N' << 32) | ((long)'A' << 48)) && *(long*)(s.m_ps + s.m_inext + 9) == ('M' | ((long)'E' << 16) | ((long)'-' << 32) | ((long)'F' << 48)) && *(long*)(s.m_ps + s.m_inext + 13) == ('R' | ((long)'A' << 16) | ((long)'G' << 32) | ((long)'M' << 48)) && *(int*)(s.m_ps + s.m_inext + 17) == ('E' | ((int)'N' << 16)) && *(ushort*)(s.m_ps + s.m_inext + 19) == (int)'T' && s.EnsureUnsafe(20))
					{
						// Skips the '<' and the name, leaving the cursor on the child's attributes
						// or its '>'.
						s.m_inext += 20;
						{
							if (result.m_SHORT_NAME_FRAGMENT == null)
							{
								result.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
							}
							// The child parser consumes its own attributes and body; bScanEndTag1
							// true means it stopped before its closing tag, which is checked here.
							result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bool bScanEndTag1));
							if (bScanEndTag1)
							{
								// Error
								s.Reserve(22);
								// Expects the 21 characters of the closing tag without the final
								// '>', which is checked separately below.
								if (*(int*)(s.m_ps + s.m_inext) != ('<' | ((int)'/' << 16)) || *(long*)(s.m_ps + s.m_inext + 2) != ('S' | ((long)'H' << 16) | ((long)'O' << 32) | ((long)'R' << 48)) || *(long*)(s.m_ps + s.m_inext + 6) != ('T' | ((long)'-' << 16) | ((long)'N' << 32) | ((long)'A' << 48)) || *(long*)(s.m_ps + s.m_inext + 10) != ('M' | ((long)'E' << 16) | ((long)'-' << 32) | ((long)'F' << 48)) || *(long*)(s.m_ps + s.m_inext + 14) != ('R' | ((long)'A' << 16) | ((long)'G' << 32) | ((long)'M' << 48)) || *(int*)(s.m_ps + s.m_inext + 18) != ('E' | ((int)'N' << 16)) || *(ushort*)(s.m_ps + s.m_inext + 20) != (int)'T')
								{
									s.TooFewElement("SHORT-NAME-FRAGMENT");
								}

								s.m_inext += 21;
								if (*(ushort*)(s.m_ps + s.m_inext) == (int)'>')
								{
									s.m_inext++;
								}
								else
								{
									s.ExpectedTagEnd();
								}
							}
						}
					}
					else
					{
						break;
					}
				}
				if (result.m_SHORT_NAME_FRAGMENT != null)
				{
					// Shrinks the list capacity to its count once all children have been read.
					result.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.m_callers--;
				s.ScanWhitespacesToNext();
			}
			else
			{
				// Tag without element
				s.ScanWhitespacesToNext();
			}
			return result;
		}

		#endregion
	}

    public partial class DIAGNOSTIC_INDICATOR_PORT_MAPPINGINDICATOR_REF : ARRefBase
	{
		
		protected DIAGNOSTIC_INDICATOR__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		public DIAGNOSTIC_INDICATOR__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
		public string Value { get => m_Value; set => m_Value = value; }
	
		#region To XML

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXmlCore(sbXml, sTag, sType);
			sbXml.Add('\r', '\n');
		}

		internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Each optional string adds eight times its length to the estimate, so an S of 3
			// characters adds 5 plus 24.
			int iSize = 5 + sTag.Length + 8 + 20 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 46 + 12;
			sbXml.Reserve(unchecked((uint)iSize));
			sbXml.Add('<');
			sbXml.Add(sTag);
			// The xsi:type attribute is written only when the caller expects a different type name
			// than this one.
			if (sType != "DIAGNOSTIC-INDICATOR-PORT-MAPPINGINDICATOR-REF")
			{
				sbXml.Add(" xsi:type=\"DIAGNOSTIC-INDICATOR-PORT-MAPPINGINDICATOR-REF\"");
			}
			sbXml.Add(" DEST=\"");
			// Only enum values below 1 look up a name; any other value leaves the DEST attribute
			// empty.
			if ((int)m_DEST < 1)
			{
				sbXml.AddUnsafe(EnumNames.DIAGNOSTIC_INDICATOR__SUBTYPES_ENUM_Names[(int)m_DEST]);
			}
			sbXml.Add('"');
			if (m_S != null)
			{
				sbXml.Add(" S=\"");
				sbXml.AddEscaped(m_S);
				sbXml.Add('"');
			}
			if (m_T != null)
			{
				sbXml.Add(" T=\"");
				sbXml.AddEscaped(m_T);
				sbXml.Add('"');
			}
			if (m_BASE != null)
			{
				sbXml.Add(" BASE=\"");
				sbXml.AddEscaped(m_BASE);
				sbXml.Add('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Add(" BLUEPRINT-VALUE=\"");
				sbXml.AddEscaped(m_BLUEPRINT_VALUE);
				sbXml.Add('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Add(" INDEX=\"");
				sbXml.AddEscaped(m_INDEX);
				sbXml.Add('"');
			}
			sbXml.Add('>');
			// A null value gives an element with no text between the tags.
			if (m_Value != null)
			{
				sbXml.AddEscaped(m_Value);
			}
			sbXml.AddEndTag(sTag);
		}

		#endregion

		#region From XML

		public static DIAGNOSTIC_INDICATOR_PORT_MAPPINGINDICATOR_REF FromXml(string sXml)
		{
			using (XmlStreamReader s = new XmlStreamReader(sXml, "INDICATOR-REF", false))
			{
				return DIAGNOSTIC_INDICATOR_PORT_MAPPINGINDICATOR_REF.FromXml(s, out bool bScanEndTag);
			}
		}

		internal unsafe static DIAGNOSTIC_INDICATOR_PORT_MAPPINGINDICATOR_REF FromXml(XmlStreamReader s, out bool bScanEndTag)
		{
			DIAGNOSTIC_INDICATOR_PORT_MAPPINGINDICATOR_REF result = new DIAGNOSTIC_INDICATOR_PORT_MAPPINGINDICATOR_REF();

			// One flag per attribute, used to reject a repeat and, for DEST, to require it after
			// the loop.
			bool baDEST = false;
			bool baS = false;
			bool baT = false;
			bool baBASE = false;
			bool baBLUEPRINT_VALUE = false;
			bool baINDEX = false;
			for (; ; )
			{
				s.ScanWhitespacesToNext();
				s.Reserve(16);
				// Set to each attribute's name before it is tried, and cleared once the attribute
				// loop ends.
				s.m_pLastReadAttribute = "DEST";
				// First tests the second character as a cheap filter, then XORs three reads so the
				// whole text DEST= must match for the result to be zero.
				if (*(ushort*)(s.m_ps + s.m_inext + 1) == (int)'E' && (*(int*)(s.m_ps + s.m_inext) ^ (int)('D' | ((int)'E' << 16)) | *(int*)(s.m_ps + s.m_inext + 1 + 1) ^ (int)('S' | ((int)'T' << 16)) | *(ushort*)(s.m_ps + s.m_inext + 1 + 1 + 1 + 1) ^ (int)'=') == 0)
				{
					s.m_inext += 5;
					if (baDEST)
					{
						// Error
						throw new XmlScanException(Error.AttributeTwice, "DEST", s.m_filename);
					}
					// The enum is read from the attribute text up to its closing quote by matching
					// against the same name table used when writing.
					result.m_DEST = (DIAGNOSTIC_INDICATOR__SUBTYPES_ENUM)s.ScanEnumsToQuote(EnumNames.DIAGNOSTIC_INDICATOR__SUBTYPES_ENUM_Names);
					baDEST = true;
					continue;
				}
				s.m_pLastReadAttribute = "S";
				if (*(int*)(s.m_ps + s.m_inext) == 3997779)
				{
					s.m_inext += 2;
					if (baS)
					{
						// Error
						throw new XmlScanException(Error.AttributeTwice, "S", s.m_filename);
					}
					result.m_S = s.ScanAttributText();
					baS = true;
					continue;
				}
				s.m_pLastReadAttribute = "T";
				if (*(int*)(s.m_ps + s.m_inext) == 3997780)
				{
					s.m_inext += 2;
					if (baT)
					{
						// Error
						throw new XmlScanException(Error.AttributeTwice, "T", s.m_filename);
					}
					result.m_T = s.ScanAttributText();
					baT = true;
					continue;
				}
				s.m_pLastReadAttribute = "BASE";
				if (*(ushort*)(s.m_ps + s.m_inext + 1) == (int)'A' && (*(int*)(s.m_ps + s.m_inext) ^ (int)('B' | ((int)'A' << 16)) | *(int*)(s.m_ps + s.m_inext + 1 + 1) ^ (int)('S' | ((int)'E' << 16)) | *(ushort*)(s.m_ps + s.m_inext + 1 + 1 + 1 + 1) ^ (int)'=') == 0)
				{
					s.m_inext += 5;
					if (baBASE)
					{
						// Error
						throw new XmlScanException(Error.AttributeTwice, "BASE", s.m_filename);
					}
					result.m_BASE = s.ScanAttributText();
					baBASE = true;
					continue;
				}
				s.m_pLastReadAttribute = "BLUEPRINT-VALUE";
				// Compares eight character pairs, 16 characters in all, covering the name and its
				// '='.
				if (*(ushort*)(s.m_ps + s.m_inext + 1) == (int)'L' && (*(int*)(s.m_ps + s.m_inext) ^ (int)('B' | ((int)'L' << 16)) | *(int*)(s.m_ps + s.m_inext + 2) ^ (int)('U' | ((int)'E' << 16)) | *(int*)(s.m_ps + s.m_inext + 4) ^ (int)('P' | ((int)'R' << 16)) | *(int*)(s.m_ps + s.m_inext + 6) ^ (int)('I' | ((int)'N' << 16)) | *(int*)(s.m_ps + s.m_inext + 8) ^ (int)('T' | ((int)'-' << 16)) | *(int*)(s.m_ps + s.m_inext + 10) ^ (int)('V' | ((int)'A' << 16)) | *(int*)(s.m_ps + s.m_inext + 12) ^ (int)('L' | ((int)'U' << 16)) | *(int*)(s.m_ps + s.m_inext + 14) ^ (int)('E' | ((int)'=' << 16))) == 0)
				{
					s.m_inext += 16;
					if (baBLUEPRINT_VALUE)
					{
						// Error
						throw new XmlScanException(Error.AttributeTwice, "BLUEPRINT-VALUE", s.m_filename);
					}
					result.m_BLUEPRINT_VALUE = s.ScanAttributText();
					baBLUEPRINT_VALUE = true;
					continue;
				}
				s.m_pLastReadAttribute = "INDEX";
				if (*(ushort*)(s.m_ps + s.m_inext + 1) == (int)'N' && (*(int*)(s.m_ps + s.m_inext) ^ (int)('I' | ((int)'N' << 16)) | *(int*)(s.m_ps + s.m_inext + 1 + 1) ^ (int)('D' | ((int)'E' << 16)) | *(int*)(s.m_ps + s.m_inext + 4) ^ (int)('X' | ((int)'=' << 16))) == 0)
				{
					s.m_inext += 6;
					if (baINDEX)
					{
						// Error
						throw new XmlScanException(Error.AttributeTwice, "INDEX", s.m_filename);
					}
					result.m_INDEX = s.ScanAttributText();
					baINDEX = true;
					continue;
				}
				// The attribute list ends at '>' or at '/>'; any other unrecognized attribute is
				// skipped by ScanNextAttr and the loop goes on.
				if (*(ushort*)(s.m_ps + s.m_inext) == (int)'>' || *(ushort*)(s.m_ps + s.m_inext) == '/' && *(ushort*)(s.m_ps + s.m_inext + 1) == '>')
				{
                    break;
				}
				s.ScanNextAttr();
			}
			s.m_pLastReadAttribute = null;
			// DEST is the only required attribute; parsing fails without it even if every other
			// attribute is present.
			if (!baDEST)
			{
				// Error
				throw new XmlScanException(Error.TooFewAttribute, "DIAGNOSTIC-INDICATOR-PORT-MAPPINGINDICATOR-REF", s.m_filename);
			}
			bScanEndTag = true;
			if (*(ushort*)(s.m_ps + s.m_inext) == (int)'>')
			{
				s.m_inext++;
			}
			else
			{
				// When the tag does not end with a plain '>', ScanEndOrText decides whether text
				// and a closing tag follow.
				bScanEndTag = s.ScanEndOrText();
			}
			if (bScanEndTag)
			{
				string sa = s.BoolUnhandledData();
				// Whatever BoolUnhandledData returns is placed in front of the scanned element
				// text.
				result.m_Value = sa + s.ScanElementText();
				s.ScanWhitespacesToNext();
			}
			else
			{
				// Tag without element
				s.ScanWhitespacesToNext();
			}
			return result;
		}

		#endregion
	}
}
