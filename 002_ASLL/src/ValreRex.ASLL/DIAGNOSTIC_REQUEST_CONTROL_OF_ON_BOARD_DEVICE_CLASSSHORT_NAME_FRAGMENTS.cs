/*
 * Reads and writes two AUTOSAR-style XML elements with hand-unrolled UTF-16 matching: a
 * SHORT-NAME-FRAGMENTS container holding a list of SHORT-NAME-FRAGMENT children, and an
 * ACCESS-PERMISSION-REF reference with a mandatory DEST attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, and text content. Writing goes through XmlStreamWriter:
 * ToXml wraps ToXmlInternal and adds a line break. Reading goes through a shared XmlStreamScanner
 * whose cursor m_nTagPos each FromXmlInternal moves past what it consumed. The out flag
 * bScanEndTag tells the caller whether a matching end tag still has to be checked.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	#region Structures

	#endregion

	#region Classes

	public partial class DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until the parser meets the first child, so an element with no fragments reads
		/// back with a null list rather than an empty one.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		#region Properties

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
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

		#endregion

		/// <summary>
		/// Adds a line break after the element so sibling elements written by a parent each start
		/// on their own line.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXmlInternal(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the opening tag and its line break. For example, the tag
			// "SHORT-NAME-FRAGMENTS" (20 characters) gives 25.
			int capacity = 5 + sTag.Length;
			sbXml.EnsureFreeCapacity((uint)capacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT i in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries in the list are skipped rather than written as empty elements.
					if (i != null)
					{
						i.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.EndTag(sTag);
		}

		public static DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			// The scanner is created for the root tag and disposed when parsing ends; the end-tag
			// flag is not needed at top level and is discarded.
			using (global::Native.XmlStreamScanner xmlScanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				return FromXmlInternal(xmlScanner, out bool s2);
			}
		}

		internal static unsafe DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSSHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSSHORT_NAME_FRAGMENTS diagnostic_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSSHORT_NAME_FRAGMENTS = new DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// The cursor sits just after the tag name. A direct '>' opens the content; otherwise
			// AdvanceToTagEnd decides whether any content and end tag follow.
			if (*((char*)s.m_pXml + s.m_nTagPos) == '>')
			{
				s.m_nTagPos++;
			}
			else
			{
				bScanEndTag = s.AdvanceToTagEnd();
			}
			if (bScanEndTag)
			{
				// Pushes the child name on the scanner's tag stack for the length of the child
				// loop; the matching pop follows the loop.
				s.m_nTagStackLevel++;
				s.m_sTagStack[s.m_nTagStackLevel] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.FindElement();
					// 21 characters cover '<', the 19-character name and one more character for
					// the IsNameEndAt(20) test, which rejects longer names that share this prefix.
					s.EnsureMinLength(21u);
					// "<SHORT-NAME-FRAGMENT" compared in UTF-16 blocks
					char* ptr = (char*)s.m_pXml + s.m_nTagPos;
					if (ptr[0] != '<' || ptr[1] != 'S' || ((*(long*)(ptr + 1) ^ 0x0052004F00480053L) | (*(long*)(ptr + 5) ^ 0x0041004E002D0054L) | (*(long*)(ptr + 9) ^ 0x0046002D0045004DL) | (*(long*)(ptr + 13) ^ 0x004D004700410052L) | (long)(*(uint*)(ptr + 17) ^ 0x004E0045u) | (long)(ptr[19] ^ 'T')) != 0L || !s.IsNameEndAt(20u))
					{
						// Anything other than a SHORT-NAME-FRAGMENT start tag ends the list; the
						// parent's own end tag is left for the caller to check.
						break;
					}
					// Skips "<SHORT-NAME-FRAGMENT" so the child parser starts at its attributes or
					// '>'.
					s.m_nTagPos += 20u;
					if (diagnostic_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
					{
						diagnostic_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					diagnostic_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(s, out bool bScanEndTag2));
					// Only when the child reported content does its end tag need checking here.
					if (bScanEndTag2)
					{
						// 22 characters hold the 21-character end tag plus its closing '>'.
						s.EnsureMinLength(22u);
						// "</SHORT-NAME-FRAGMENT" compared in UTF-16 blocks
						ptr = (char*)s.m_pXml + s.m_nTagPos;
						if (((long)(*(uint*)ptr ^ 0x002F003Cu) | (*(long*)(ptr + 2) ^ 0x0052004F00480053L) | (*(long*)(ptr + 6) ^ 0x0041004E002D0054L) | (*(long*)(ptr + 10) ^ 0x0046002D0045004DL) | (*(long*)(ptr + 14) ^ 0x004D004700410052L) | (long)(*(uint*)(ptr + 18) ^ 0x004E0045u) | (long)(ptr[20] ^ 'T')) != 0L)
						{
							s.ErrorExpectedEndTag("SHORT-NAME-FRAGMENT");
						}
						s.m_nTagPos += 21u;
						ptr = (char*)s.m_pXml + s.m_nTagPos;
						if (*ptr == '>')
						{
							s.m_nTagPos++;
						}
						else
						{
							s.ErrorNoTagEnd();
						}
					}
				}
				if (diagnostic_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
				{
					// Releases unused list capacity once the final count is known.
					diagnostic_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.m_nTagStackLevel--;
				// Moves to the next element so the caller resumes at the following token.
				s.FindElement();
			}
			else
			{
				s.FindElement();
			}
			return diagnostic_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSSHORT_NAME_FRAGMENTS;
		}
	}

	public partial class DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSACCESS_PERMISSION_REF : ARRefBase
	{
		protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;

		protected string m_Value;

		#region Properties

		public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
		{
			get
			{
				return m_DEST;
			}
			set
			{
				m_DEST = value;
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
				m_Value = value;
			}
		}

		#endregion

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves space ahead of time: fixed counts for the tag, xsi:type and DEST, plus
			// eight characters for each character of every attribute value present. For example,
			// S="ab" adds 5 + 16.
			int capacity = 5 + sTag.Length + 8 + 28 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 72 + 12;
			sbXml.EnsureFreeCapacity((uint)capacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is emitted only when the caller expects a different type name, so the
			// element can still be read back as this class.
			if (sType != "DIAGNOSTIC-REQUEST-CONTROL-OF-ON-BOARD-DEVICE-CLASSACCESS-PERMISSION-REF")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-REQUEST-CONTROL-OF-ON-BOARD-DEVICE-CLASSACCESS-PERMISSION-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Only enum value 0 maps to text in sValues; a value of 1 or more writes DEST as an
			// empty string.
			if ((int)m_DEST < 1)
			{
				sbXml.Append(DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES.sValues[(int)m_DEST]);
			}
			sbXml.Append('"');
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
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// A null Value gives an element with an empty body, never an omitted element.
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.EndTag(sTag);
		}

		public static DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSACCESS_PERMISSION_REF FromXml(string sXml)
		{
			using (global::Native.XmlStreamScanner xmlScanner = new global::Native.XmlStreamScanner(sXml, "ACCESS-PERMISSION-REF", false))
			{
				return FromXmlInternal(xmlScanner, out bool s6);
			}
		}

		internal static unsafe DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSACCESS_PERMISSION_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSACCESS_PERMISSION_REF diagnostic_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSACCESS_PERMISSION_REF = new DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSACCESS_PERMISSION_REF();
			// One flag per attribute, in the order DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX. Each
			// flag makes a repeated attribute throw XmlScanException, and the DEST flag also
			// enforces that DEST is present.
			bool flag = false;
			bool flag2 = false;
			bool flag3 = false;
			bool flag4 = false;
			bool flag5 = false;
			bool flag6 = false;
			while (true)
			{
				s.FindElement();
				// 16 characters is the longest pattern tested, "BLUEPRINT-VALUE=", so every
				// comparison below stays within bounds.
				s.EnsureMinLength(16u);
				// Records which attribute is being tested; it is reset to null once the attribute
				// list ends.
				s.m_sAttributeName = "DEST";
				char* ptr = (char*)s.m_pXml + s.m_nTagPos;
				// Matches the name together with its '=' so that a longer name starting with the
				// same letters fails here. On a match the cursor skips five characters.
				if (ptr[1] == 'E' && ((*(long*)ptr ^ 0x0054005300450044L) | (long)(ptr[4] ^ '=')) == 0L)
				{
					s.m_nTagPos += 5u;
					if (flag)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Attribute, "DEST", s.m_ulBeginAttributeLineInfo);
					}
					// SearchAttributeValue returns the position of the value in sValues, and that
					// position is stored as the enum.
					diagnostic_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSACCESS_PERMISSION_REF.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.SearchAttributeValue(DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES.sValues);
					flag = true;
					continue;
				}
				s.m_sAttributeName = "S";
				ptr = (char*)s.m_pXml + s.m_nTagPos;
				// One 32-bit read tests the two characters at the cursor; on a match the cursor
				// skips two characters to the value.
				if (*(int*)ptr == 3997779)
				{
					s.m_nTagPos += 2u;
					if (flag2)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Attribute, "S", s.m_ulBeginAttributeLineInfo);
					}
					diagnostic_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSACCESS_PERMISSION_REF.m_S = s.ScanAttributeValue();
					flag2 = true;
					continue;
				}
				s.m_sAttributeName = "T";
				ptr = (char*)s.m_pXml + s.m_nTagPos;
				if (*(int*)ptr == 3997780)
				{
					s.m_nTagPos += 2u;
					if (flag3)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Attribute, "T", s.m_ulBeginAttributeLineInfo);
					}
					diagnostic_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSACCESS_PERMISSION_REF.m_T = s.ScanAttributeValue();
					flag3 = true;
					continue;
				}
				s.m_sAttributeName = "BASE";
				ptr = (char*)s.m_pXml + s.m_nTagPos;
				if (ptr[1] == 'A' && ((*(long*)ptr ^ 0x0045005300410042L) | (long)(ptr[4] ^ '=')) == 0L)
				{
					s.m_nTagPos += 5u;
					if (flag4)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Attribute, "BASE", s.m_ulBeginAttributeLineInfo);
					}
					diagnostic_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSACCESS_PERMISSION_REF.m_BASE = s.ScanAttributeValue();
					flag4 = true;
					continue;
				}
				s.m_sAttributeName = "BLUEPRINT-VALUE";
				ptr = (char*)s.m_pXml + s.m_nTagPos;
				if (ptr[1] == 'L' && ((*(long*)ptr ^ 0x00450055004C0042L) | (*(long*)(ptr + 4) ^ 0x004E004900520050L) | (*(long*)(ptr + 8) ^ 0x00410056002D0054L) | (*(long*)(ptr + 12) ^ 0x003D00450055004CL)) == 0L)
				{
					s.m_nTagPos += 16u;
					if (flag5)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Attribute, "BLUEPRINT-VALUE", s.m_ulBeginAttributeLineInfo);
					}
					diagnostic_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSACCESS_PERMISSION_REF.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
					flag5 = true;
					continue;
				}
				s.m_sAttributeName = "INDEX";
				ptr = (char*)s.m_pXml + s.m_nTagPos;
				if (ptr[1] == 'N' && ((*(long*)ptr ^ 0x00450044004E0049L) | (long)(*(uint*)(ptr + 4) ^ 0x003D0058u)) == 0L)
				{
					s.m_nTagPos += 6u;
					if (flag6)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Attribute, "INDEX", s.m_ulBeginAttributeLineInfo);
					}
					diagnostic_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSACCESS_PERMISSION_REF.m_INDEX = s.ScanAttributeValue();
					flag6 = true;
					continue;
				}
				ptr = (char*)s.m_pXml + s.m_nTagPos;
				// The attribute list ends at '>' or '/>'; any other text is reported as an
				// unexpected attribute.
				if (*ptr == '>' || (*ptr == '/' && ptr[1] == '>'))
				{
					break;
				}
				s.ErrorUnexpectedAttribute();
			}
			s.m_sAttributeName = null;
			if (!flag)
			{
				// DEST is mandatory, so an element without it fails after all attributes have been
				// read.
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Mandatory, "DIAGNOSTIC-REQUEST-CONTROL-OF-ON-BOARD-DEVICE-CLASSACCESS-PERMISSION-REF", s.m_ulBeginAttributeLineInfo);
			}
			bScanEndTag = true;
			char* ptr2 = (char*)s.m_pXml + s.m_nTagPos;
			if (*ptr2 == '>')
			{
				s.m_nTagPos++;
			}
			else
			{
				// When AdvanceToTagEnd2 returns false there is no text to read and Value stays
				// null.
				bScanEndTag = s.AdvanceToTagEnd2();
			}
			if (bScanEndTag)
			{
				string text = s.ScanText();
				// The text is read in two parts, and the two parts are joined into Value.
				diagnostic_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSACCESS_PERMISSION_REF.m_Value = text + s.ScanRemainingText();
				s.FindElement();
			}
			else
			{
				s.FindElement();
			}
			return diagnostic_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSACCESS_PERMISSION_REF;
		}
	}
	#endregion
}
