/*
 * Reads and writes two XML element types: a container holding a list of SHORT-NAME-FRAGMENT
 * children, and a reference element with a required DEST attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, and text content. Writing goes through ToXml, which emits
 * the element via ToXmlInternal and then a line break, reserving writer buffer space first.
 * Reading starts from a string overload that wraps the text in an XmlScanner and hands it to a
 * scanner overload. That overload compares raw characters through pointers at the scanner's
 * position and moves m_lPOSITION past whatever it consumes. The container's reader checks each
 * child's closing tag itself but leaves its own closing tag to the caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Toolbox.DevTools.Xml;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS
	{
		#region Members

		/// <summary>
		/// Stays null until the reader meets the first child, so an element with no children yields
		/// null rather than an empty list.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		#endregion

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

		#region Methods

		/// <summary>
		/// Writes an XML element of type DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS to a stream.
		/// </summary>
		/// <param name="sbXml">The stream to write.</param>
		/// <param name="sTag">The tag-name used for the instance.</param>
		#region ""DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS".ToXml""

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// ToXmlInternal writes the element, and this adds only the trailing CR LF after it.
			ToXmlInternal(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			int l_lSize;
			// Reserves room for '<', '>', CR and LF plus the tag; for "SHORT-NAME-FRAGMENTS" (20
			// chars) that is 5 + 20 = 25.
			l_lSize = 5 + sTag.Length;
			sbXml.ExtendBuffer((uint) l_lSize);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			// A null list writes an empty element, and null entries inside the list are passed
			// over.
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT l_item_SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
				{
					if (l_item_SHORT_NAME_FRAGMENT != null)
					{
						// The same name is passed both as the tag and as the type argument.
						l_item_SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.SequenceEnd(sTag);
		}
		#endregion ""DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS".ToXml""


		/// <summary>
		/// Reads an XML element of type DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS from a stream.
		/// </summary>
		/// <param name="sXml">The string containing the XML representation.</param>
		#region ""DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS".FromXml"

		public static new DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			unsafe
			{
				// The using block disposes the scanner once parsing returns; the end-tag flag is
				// thrown away, so the outer closing tag is not checked here.
				using (XmlScanner xml = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
				{
					bool b_DummyScanEndTag;
					return FromXml(xml, out b_DummyScanEndTag);
				}
			}
		}
		#endregion ""DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS".FromXml"


		#region ""DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS".FromXml"

		internal static new unsafe DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS FromXml(XmlScanner xml, out bool bScanEndTag)
		{
			DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS l_RAWCLASS = new DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// 62 is '>': a bare open tag means children may follow; otherwise SequenceStart
			// decides, and false skips the child loop and returns an empty instance.
			if ((xml.m_TAGNAME[xml.m_lPOSITION] == 62))
				xml.m_lPOSITION++;
			else
				bScanEndTag = xml.SequenceStart();

			if (bScanEndTag == true)
			{
				// Goes one nesting level deeper and records the expected child name for that
				// level, undone at the decrement after the loop.
				xml.m_lLEVEL++;
				xml.m_TAGLIST[xml.m_lLEVEL] = "SHORT-NAME-FRAGMENT";
				while(true)
				{
					xml.SkipWhiteSpace();
					// Makes sure the 21 characters read through the pointer below (a start tag of
					// 20 chars plus one more) are in the buffer.
					xml.ExtendBuffer(10+5+5+1);
					// The tests below read several chars at once as long and uint values. Any
					// element that is not a SHORT-NAME-FRAGMENT start tag ends the loop instead of
					// being skipped, and IsTagNameEnd is asked about the position right after the
					// 20 matched characters.
					char* l_pTag = (char*)xml.m_TAGNAME + xml.m_lPOSITION;
					// "<SHORT-NAME-FRAGMENT"
					if (l_pTag[0] != '<' || l_pTag[1] != 'S'
						|| *(long*)(l_pTag + 1) != 0x0052004F00480053L
						|| *(long*)(l_pTag + 5) != 0x0041004E002D0054L
						|| *(long*)(l_pTag + 9) != 0x0046002D0045004DL
						|| *(long*)(l_pTag + 13) != 0x004D004700410052L
						|| *(uint*)(l_pTag + 17) != 0x004E0045u
						|| l_pTag[19] != 'T'
						|| !xml.IsTagNameEnd(20u))
						break;
					// Skips the 20 characters of "<SHORT-NAME-FRAGMENT" so the child reader starts
					// at its attributes or '>'.
					xml.m_lPOSITION = xml.m_lPOSITION + 20;
					if (l_RAWCLASS.m_SHORT_NAME_FRAGMENT == null)
						l_RAWCLASS.m_SHORT_NAME_FRAGMENT =  new List<SHORT_NAME_FRAGMENT>();
					bool b_ScanEndTag;
					l_RAWCLASS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(xml, out b_ScanEndTag));
					// Only a child with a body has a separate closing tag; here it must match
					// exactly, or RaiseEndTagError reports it.
					if (b_ScanEndTag == true)
					{
						// 22 chars cover the 21-char closing name plus the character checked for
						// '>' afterwards.
						xml.ExtendBuffer(22);
						l_pTag = (char*)xml.m_TAGNAME + xml.m_lPOSITION;
						// "</SHORT-NAME-FRAGMENT"
						if (*(uint*)l_pTag != 0x002F003Cu
							|| *(long*)(l_pTag + 2) != 0x0052004F00480053L
							|| *(long*)(l_pTag + 6) != 0x0041004E002D0054L
							|| *(long*)(l_pTag + 10) != 0x0046002D0045004DL
							|| *(long*)(l_pTag + 14) != 0x004D004700410052L
							|| *(uint*)(l_pTag + 18) != 0x004E0045u
							|| l_pTag[20] != 'T')
						{
							xml.RaiseEndTagError("SHORT-NAME-FRAGMENT");
						}
						// 21 is "</" plus the 19-letter name; a directly following '>' is
						// consumed, otherwise SequenceEnd handles the rest of the tag.
						xml.m_lPOSITION = xml.m_lPOSITION + 21;
						if ((xml.m_TAGNAME[xml.m_lPOSITION] == 62))
							xml.m_lPOSITION++;
						else
							xml.SequenceEnd();
						}
				}
				if (l_RAWCLASS.m_SHORT_NAME_FRAGMENT != null)
					l_RAWCLASS.m_SHORT_NAME_FRAGMENT.TrimExcess();
				xml.m_lLEVEL--;

				xml.SkipWhiteSpace();
			}
			else
			{
				xml.SkipWhiteSpace();
			}
			return l_RAWCLASS;
		}
		#endregion ""DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS".FromXml""

		#endregion Methods
	}


	public partial class DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF : ARRefBase
	{
		#region Members

		/// <summary>
		/// Indexes the DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM_VALUES table both when written
		/// and when read.
		/// </summary>
		protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;

		protected string m_Value;

		#endregion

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

		#region Methods

		/// <summary>
		/// Writes an XML element of type DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF to a stream.
		/// </summary>
		/// <param name="sbXml">The stream to write.</param>
		/// <param name="sTag">The tag-name used for the instance.</param>
		#region ""DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF".ToXml""

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Same split as the container: the element first, then a CR LF.
			ToXmlInternal(sbXml, sTag, sType);

			sbXml.Write('\r', '\n');
		}

		#endregion ""DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF".ToXml""


		#region "ToXmlInternal"

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			int l_lSize;
			// Reserves space up front: the fixed parts plus eight units per character of each
			// non-null attribute value. For example, a 10-char tag with only S of length 3 set
			// gives 5+10+8+28+5+24+5+8+19+9+63+12 = 196.
			l_lSize = 5 + sTag.Length + 8 + 28 + 5 + (m_S == null ? 0 : m_S.Length* 8) + 5 + (m_T == null ? 0 : m_T.Length* 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length* 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length* 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length* 8) + 63 + 12;
			sbXml.ExtendBuffer((uint) l_lSize);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is added only when the caller's expected type name differs
			// from this element's own.
			if (sType != "DIAGNOSTIC-READ-SCALING-DATA-BY-IDENTIFIERACCESS-PERMISSION-REF")
				sbXml.Write(" xsi:type=\"DIAGNOSTIC-READ-SCALING-DATA-BY-IDENTIFIERACCESS-PERMISSION-REF\"");
			sbXml.Write(" DEST=\"");
			// DEST is always written; its value is looked up only when the enum is at most 1,
			// otherwise the quotes stay empty.
			if(m_DEST<=(DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)1)
				sbXml.WriteValue(EnumValues.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM_VALUES[(int)m_DEST]);
			sbXml.Write('"');
			// Each optional attribute appears only when its field is non-null, in the fixed order
			// S, T, BASE, BLUEPRINT-VALUE, INDEX.
			if (m_S!=null)
			{
			sbXml.Write(" S=\"");
			sbXml.WriteAttribute(m_S);
			sbXml.Write('"');
			}
			if (m_T!=null)
			{
			sbXml.Write(" T=\"");
			sbXml.WriteAttribute(m_T);
			sbXml.Write('"');
			}
			if (m_BASE!=null)
			{
			sbXml.Write(" BASE=\"");
			sbXml.WriteAttribute(m_BASE);
			sbXml.Write('"');
			}
			if (m_BLUEPRINT_VALUE!=null)
			{
			sbXml.Write(" BLUEPRINT-VALUE=\"");
			sbXml.WriteAttribute(m_BLUEPRINT_VALUE);
			sbXml.Write('"');
			}
			if (m_INDEX!=null)
			{
			sbXml.Write(" INDEX=\"");
			sbXml.WriteAttribute(m_INDEX);
			sbXml.Write('"');
			}
			sbXml.Write('>');
			if (m_Value != null)
				sbXml.WriteAttribute(m_Value);

			sbXml.SequenceEnd(sTag);
		}

		#endregion "ToXmlInternal"


		/// <summary>
		/// Reads an XML element of type DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF from a stream.
		/// </summary>
		/// <param name="sXml">The string containing the XML representation.</param>
		#region ""DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF".FromXml"

		public static new DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF FromXml(string sXml)
		{
			unsafe
			{
				// The scanner is opened on the ACCESS-PERMISSION-REF tag name, and the end-tag
				// flag is discarded.
				using (XmlScanner xml = new XmlScanner(sXml, "ACCESS-PERMISSION-REF", false))
				{
					bool b_DummyScanEndTag;
					return FromXml(xml, out b_DummyScanEndTag);
				}
			}
		}
		#endregion ""DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF".FromXml"


		#region "ScanAttributes"

		internal static new unsafe DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF FromXml(XmlScanner xml, out bool bScanEndTag)
		{
			DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF l_RAWCLASS = new DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF();
			// One flag per attribute, so a second occurrence of the same attribute throws
			// ERR_ATTRIBUTE_MULTIPLE.
			bool bDESTFlag =  false;
			bool bSFlag =  false;
			bool bTFlag =  false;
			bool bBASEFlag =  false;
			bool bBLUEPRINT_VALUEFlag =  false;
			bool bINDEXFlag =  false;
			while(true)
			{
				xml.SkipWhiteSpace();
				// 16 chars cover the longest test, "BLUEPRINT-VALUE=".
				xml.ExtendBuffer(16);
				char* l_pAttr = (char*)xml.m_TAGNAME + xml.m_lPOSITION;
				// m_sATTRIBUTENAME is set to each candidate before its test, so it names the
				// matched attribute while its value is read; it is cleared after the loop.
				xml.m_sATTRIBUTENAME = "DEST";
				// "DEST="
				if (*(long*)l_pAttr == 0x0054005300450044L && l_pAttr[4] == '=')
				{
					xml.m_lPOSITION = xml.m_lPOSITION + 5;
					if (bDESTFlag)
					{
						throw new XmlScanException(Error.ERR_ATTRIBUTE_MULTIPLE, "DEST", xml.ErrorLocation);
					}
					// GetAttributeIndex matches the value against the same table the writer uses,
					// and the index becomes the enum value.
					l_RAWCLASS.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)xml.GetAttributeIndex(EnumValues.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM_VALUES);
					bDESTFlag = true;
					continue;
				}
				xml.m_sATTRIBUTENAME = "S";
				// "S="
				if (*(uint*)l_pAttr == 0x003D0053u)
				{
					xml.m_lPOSITION = xml.m_lPOSITION + 2;
					if (bSFlag)
					{
						throw new XmlScanException(Error.ERR_ATTRIBUTE_MULTIPLE, "S", xml.ErrorLocation);
					}
					l_RAWCLASS.m_S = xml.ReadAttributeString();
					bSFlag = true;
					continue;
				}
				xml.m_sATTRIBUTENAME = "T";
				// "T="
				if (*(uint*)l_pAttr == 0x003D0054u)
				{
					xml.m_lPOSITION = xml.m_lPOSITION + 2;
					if (bTFlag)
					{
						throw new XmlScanException(Error.ERR_ATTRIBUTE_MULTIPLE, "T", xml.ErrorLocation);
					}
					l_RAWCLASS.m_T = xml.ReadAttributeString();
					bTFlag = true;
					continue;
				}
				xml.m_sATTRIBUTENAME = "BASE";
				// "BASE="
				if (*(long*)l_pAttr == 0x0045005300410042L && l_pAttr[4] == '=')
				{
					xml.m_lPOSITION = xml.m_lPOSITION + 5;
					if (bBASEFlag)
					{
						throw new XmlScanException(Error.ERR_ATTRIBUTE_MULTIPLE, "BASE", xml.ErrorLocation);
					}
					l_RAWCLASS.m_BASE = xml.ReadAttributeString();
					bBASEFlag = true;
					continue;
				}
				xml.m_sATTRIBUTENAME = "BLUEPRINT-VALUE";
				// "BLUEPRINT-VALUE="
				if (*(long*)l_pAttr == 0x00450055004C0042L
					&& *(long*)(l_pAttr + 4) == 0x004E004900520050L
					&& *(long*)(l_pAttr + 8) == 0x00410056002D0054L
					&& *(long*)(l_pAttr + 12) == 0x003D00450055004CL)
				{
					xml.m_lPOSITION = xml.m_lPOSITION + 16;
					if (bBLUEPRINT_VALUEFlag)
					{
						throw new XmlScanException(Error.ERR_ATTRIBUTE_MULTIPLE, "BLUEPRINT-VALUE", xml.ErrorLocation);
					}
					l_RAWCLASS.m_BLUEPRINT_VALUE = xml.ReadAttributeString();
					bBLUEPRINT_VALUEFlag = true;
					continue;
				}
				xml.m_sATTRIBUTENAME = "INDEX";
				// "INDEX="
				if (*(long*)l_pAttr == 0x00450044004E0049L && *(uint*)(l_pAttr + 4) == 0x003D0058u)
				{
					xml.m_lPOSITION = xml.m_lPOSITION + 6;
					if (bINDEXFlag)
					{
						throw new XmlScanException(Error.ERR_ATTRIBUTE_MULTIPLE, "INDEX", xml.ErrorLocation);
					}
					l_RAWCLASS.m_INDEX = xml.ReadAttributeString();
					bINDEXFlag = true;
					continue;
				}
				// The loop ends at '>' or '/>'; any attribute not listed above is skipped without
				// being stored.
				if (l_pAttr[0] == '>' || (l_pAttr[0] == '/' && l_pAttr[1] == '>'))
					break;
				xml.SkipAttribute();
			}
			xml.m_sATTRIBUTENAME = null;

			// DEST is required: an element without it throws ERR_TAG_ATTRIBUTENAME even if every
			// other attribute parsed.
			if (!bDESTFlag)
			{
				throw new XmlScanException(Error.ERR_TAG_ATTRIBUTENAME, "DIAGNOSTIC-READ-SCALING-DATA-BY-IDENTIFIERACCESS-PERMISSION-REF", xml.ErrorLocation);
			}
			bScanEndTag = true;
			// A '>' means text content follows; otherwise SimpleContentStart decides, and false
			// leaves Value null.
			if ((xml.m_TAGNAME[xml.m_lPOSITION] == 62))
				xml.m_lPOSITION++;
			else
				bScanEndTag = xml.SimpleContentStart();

			if (bScanEndTag == true)
			{
				// Value is built by joining the text from GetBetweenText with the text from
				// GetAfterText, in that order.
				string sContentString = xml.GetBetweenText();
					l_RAWCLASS.m_Value = sContentString + xml.GetAfterText();
				xml.SkipWhiteSpace();
			}
			else
			{
				xml.SkipWhiteSpace();
			}
			return l_RAWCLASS;
		}

		#endregion "ScanAttributes"

		#endregion Methods
	}
}
