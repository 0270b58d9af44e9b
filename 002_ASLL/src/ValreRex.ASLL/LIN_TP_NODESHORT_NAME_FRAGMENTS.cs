/*
 * Converts two element types to and from XML text: a wrapper holding a list of SHORT_NAME_FRAGMENT
 * children, and a reference element made of a DEST attribute, optional string attributes and text
 * content. Writing goes through XmlStreamWriter. Each writer first sizes the buffer with
 * PrepareCapacity, then appends the start tag, any attributes or children, and the finish tag.
 * Reading goes through a shared XmlStreamScanner whose character buffer is read in place with
 * unsafe pointers at m_nDataIndex, comparing several UTF-16 characters at once as 64-bit or 32-bit
 * words. Each _FromXml routine starts just after the element name, moves m_nDataIndex past what it
 * consumes, and reports through bScanEndTag whether the start tag was closed with '>' and content
 * followed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIN_TP_NODESHORT_NAME_FRAGMENTS;
using System;					// IFormatProvider
using System.Collections.Generic;	// class List

using ValreRex.Xml.Helper;		// class XmlStreamWriter

namespace ValreRex.ASLL
{
	#region Non-instantiable Classes

	public partial class LIN_TP_NODESHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until parsing meets a first child or a caller assigns it; writing and reading
		/// both accept null.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

		/// <summary>
		/// Writes the element and then a line break, which the internal writer leaves out.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, String sTag)
		{
			LIN_TP_NODESHORT_NAME_FRAGMENTS_ToXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void LIN_TP_NODESHORT_NAME_FRAGMENTS_ToXml(XmlStreamWriter sbXml, String sTag)
		{
			// The capacity estimate covers the start tag ('<', the tag, '>' and CR LF) plus one
			// spare character; children reserve their own space as they write.
			int nLen = 5 + sTag.Length;
			sbXml.PrepareCapacity((UInt32)nLen);

			sbXml.Append('<');
			sbXml.Append(sTag);
			// The start tag is always written, so a null or empty list still gives an open and
			// finish tag pair.
			sbXml.Append('>', '\r', '\n');

			// Scan:{SHORT_NAME_FRAGMENT:19}
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				// Children are written in list order with a fixed tag, and null entries are
				// skipped rather than written as empty elements.
				foreach (SHORT_NAME_FRAGMENT e in m_SHORT_NAME_FRAGMENT)
				{
					if (e != null)
					{
						e.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}

			sbXml.AppendFinishTag(sTag);
		}

		public static LIN_TP_NODESHORT_NAME_FRAGMENTS FromXml(String sXml)
		{
			LIN_TP_NODESHORT_NAME_FRAGMENTS classLin_tp_nodeshort_name_fragments;
			using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				Boolean bScanEndTag;
				classLin_tp_nodeshort_name_fragments = LIN_TP_NODESHORT_NAME_FRAGMENTS_FromXml(s, out bScanEndTag);
			}
			return classLin_tp_nodeshort_name_fragments;
		}

		internal unsafe static LIN_TP_NODESHORT_NAME_FRAGMENTS LIN_TP_NODESHORT_NAME_FRAGMENTS_FromXml(XmlScanner s, out Boolean bScanEndTag)
		{
			LIN_TP_NODESHORT_NAME_FRAGMENTS classLin_tp_nodeshort_name_fragments = new LIN_TP_NODESHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A '>' at the current position closes the start tag so children may follow; otherwise
			// ScanEndTag decides, and a false result leaves the wrapper with no list.
			if (*((UInt16*)((Byte*)(s.pData) + s.m_nDataIndex * 2)) == '>')
			{
				s.m_nDataIndex++;
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			}
			if (bScanEndTag)
			{
				// The depth is raised and the child tag is recorded in m_arTag while children are
				// read; both are undone after the loop.
				s.m_nDepth++;
				s.m_arTag[s.m_nDepth] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.ScanNoData();
					// This makes room for at least the twenty characters the test below reads, at
					// offsets 0 to 19.
					s.ScanCapacity(21);
					// The loop stops at the first thing that is not '<' followed by the child
					// name, as the inline comments spell out. Each part is subtracted and the
					// results OR-ed, so a single zero test checks the whole name. The 'S' test
					// rejects most other tags before the wider reads.
					if (*((UInt16*)((Byte*)(s.pData) + s.m_nDataIndex * 2)) != '<' || *((UInt16*)((Byte*)(s.pData) + (s.m_nDataIndex + 1) * 2)) != 'S' || (((Int64*)((Byte*)(s.pData) + (s.m_nDataIndex + 1) * 2))[0] - 0x0052004F00480053 /*'SHOR'*/ | ((Int64*)((Byte*)(s.pData) + (s.m_nDataIndex + 5) * 2))[0] - 0x0041004E002D0054 /*'T-NA'*/ | ((Int64*)((Byte*)(s.pData) + (s.m_nDataIndex + 9) * 2))[0] - 0x0046002D0045004D /*'ME-F'*/ | ((Int64*)((Byte*)(s.pData) + (s.m_nDataIndex + 13) * 2))[0] - 0x004D004700410052 /*'RAGM'*/ | *((Int32*)((Byte*)(s.pData) + (s.m_nDataIndex + 17) * 2)) - 5111877 /*'EN'*/ | *((UInt16*)((Byte*)(s.pData) + (s.m_nDataIndex + 19) * 2)) - 84 /*'T'*/) != 0 || (!s.ScanDataCapacity(20)))
					{
						break;
					}
					// Skips the twenty characters of '<SHORT-NAME-FRAGMENT' so the child parser
					// starts at its attributes.
					s.m_nDataIndex = (s.m_nDataIndex + 20);
					// The list is created lazily, so an element with no children keeps
					// m_SHORT_NAME_FRAGMENT null.
					if (classLin_tp_nodeshort_name_fragments.m_SHORT_NAME_FRAGMENT == null)
					{
						classLin_tp_nodeshort_name_fragments.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					Boolean bScanEndTag2;
					classLin_tp_nodeshort_name_fragments.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.SHORT_NAME_FRAGMENT_FromXml(s, out bScanEndTag2));
					// A false result means the child had no content and no closing tag follows.
					if (bScanEndTag2)
					{
						s.ScanCapacity(22);
						// The closing tag must be exactly '</' plus the child name, which is 21
						// characters, hence the capacity of 22. Anything else raises a scan error
						// naming the child.
						if ((*((Int32*)((Byte*)(s.pData) + s.m_nDataIndex * 2)) - 3080252 /*'</'*/ | ((Int64*)((Byte*)(s.pData) + (s.m_nDataIndex + 2) * 2))[0] - 0x0052004F00480053 /*'SHOR'*/ | ((Int64*)((Byte*)(s.pData) + (s.m_nDataIndex + 6) * 2))[0] - 0x0041004E002D0054 /*'T-NA'*/ | ((Int64*)((Byte*)(s.pData) + (s.m_nDataIndex + 10) * 2))[0] - 0x0046002D0045004D /*'ME-F'*/ | ((Int64*)((Byte*)(s.pData) + (s.m_nDataIndex + 14) * 2))[0] - 0x004D004700410052 /*'RAGM'*/ | *((Int32*)((Byte*)(s.pData) + (s.m_nDataIndex + 18) * 2)) - 5111877 /*'EN'*/ | *((UInt16*)((Byte*)(s.pData) + (s.m_nDataIndex + 20) * 2)) - 84 /*'T'*/) != 0)
						{
							s.ScanException("SHORT-NAME-FRAGMENT");
						}
						s.m_nDataIndex = (s.m_nDataIndex + 21);
						// After the name, a '>' is consumed directly; otherwise ScanTrimEndTag
						// deals with what comes before it.
						if (*((UInt16*)((Byte*)(s.pData) + s.m_nDataIndex * 2)) == '>')
						{
							s.m_nDataIndex++;
						}
						else
						{
							s.ScanTrimEndTag();
						}
					}
				}
				if (classLin_tp_nodeshort_name_fragments.m_SHORT_NAME_FRAGMENT != null)
				{
					// Shrinks the list's capacity to its count once all children are read.
					classLin_tp_nodeshort_name_fragments.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.m_nDepth--;
				s.ScanNoData();
			}
			else
			{
				s.ScanNoData();
			}

			return classLin_tp_nodeshort_name_fragments;
		}
	}

	#endregion

	#region Instantiable Classes
	public partial class LIN_TP_NODECONNECTOR_REF : ARRefBase
	{
		protected COMMUNICATION_CONNECTOR__SUBTYPES_ENUM m_DEST;
		protected String m_Value;

		public COMMUNICATION_CONNECTOR__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		public String Value { get { return m_Value; } set { m_Value = value; } }

		// Write the XML which represents this object graph.
		// The 'sbXml' PARAM receives XML.
		// The 'sTag' PARAM is the value of the XML element tag which encloses all the XML.
		// The 'sType' PARAM is the expected type; the 'xsi:type' attribute is written when it differs from this class.
		public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
		{
			this.LIN_TP_NODECONNECTOR_REF_ToXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void LIN_TP_NODECONNECTOR_REF_ToXml(XmlStreamWriter sbXml, String sTag, String sType)
		{
			// Each literal is the length of fixed text. For example, 36 is '
			// xsi:type="LIN-TP-NODECONNECTOR-REF"' (11 + 24 + 1), 8 is ' DEST="' plus its closing
			// quote, and 19 is ' BLUEPRINT-VALUE=""'. Each optional string reserves eight
			// characters per source character.
			int nLen = 5 + sTag.Length + 8 + 36 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 24 + 12 ;
			sbXml.PrepareCapacity((UInt32)nLen);

			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type differs from this class
			// name.
			if (sType != "LIN-TP-NODECONNECTOR-REF") { sbXml.Append(" xsi:type=\"LIN-TP-NODECONNECTOR-REF\""); }
			sbXml.Append(" DEST=\"");
			// Only enum values below 8 are looked up in the name table; for other values DEST is
			// written with an empty value.
			if(((int)m_DEST)<8){sbXml.Append(ARXmlRefConst.COMMUNICATION_CONNECTOR__SUBTYPES_ENUMs[(int)m_DEST]);}
			sbXml.Append('"');
			// Optional attributes are written only when non-null, each escaped, in the fixed order
			// S, T, BASE, BLUEPRINT-VALUE, INDEX.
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
			// A null Value gives an empty element body, not a self-closing tag.
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.AppendFinishTag(sTag);
		}

		public static LIN_TP_NODECONNECTOR_REF FromXml(String sXml)
		{
			using (XmlScanner s = new XmlScanner(sXml, "CONNECTOR-REF", false))
			{
				Boolean bScanEndTag;
				return LIN_TP_NODECONNECTOR_REF_FromXml(s, out bScanEndTag);
			}
		}

		internal unsafe static LIN_TP_NODECONNECTOR_REF LIN_TP_NODECONNECTOR_REF_FromXml(XmlScanner s, out Boolean bScanEndTag)
		{
			LIN_TP_NODECONNECTOR_REF classLin_tp_nodeconnector_ref = new LIN_TP_NODECONNECTOR_REF();

			// Attributes may be scanned in any order.
			Boolean bScanDEST = false;
			// Each attribute has one flag, used to catch duplicates; a repeated attribute throws
			// EFormat naming it.
			Boolean bScanS = false;
			Boolean bScanT = false;
			Boolean bScanBASE = false;
			Boolean bScanBLUEPRINT_VALUE = false;
			Boolean bScanINDEX = false;
			while (true)
			{
				s.ScanNoData();
				// Sixteen characters are made available, the length of the longest name tested,
				// 'BLUEPRINT-VALUE='.
				s.ScanCapacity(16);
				s.sScanAttributeName = "DEST";
				// Each test checks the second character first, then compares the whole name
				// including '=' in wider parts. A match advances past the name and '=' (5 for
				// 'DEST=') before the value is read.
				if (*((UInt16*)((Byte*)(s.pData) + s.m_nDataIndex * 2) + 1) == 'E' && (((Int64*)((Byte*)(s.pData) + s.m_nDataIndex * 2))[0] - 0x0054005300450044 /*'DEST'*/ | *((UInt16*)((Byte*)(s.pData) + (s.m_nDataIndex + 4) * 2)) - 61 /*'='*/) == 0)
				{
					s.m_nDataIndex = (s.m_nDataIndex + 5);
					if (bScanDEST)
					{
						throw new XmlScanException(Error.EFormat, "DEST", s.iData);
					}
					{
						// The value is matched against the same name table ToXml writes from, so
						// both directions agree on enum names.
						classLin_tp_nodeconnector_ref.m_DEST = (COMMUNICATION_CONNECTOR__SUBTYPES_ENUM)s.ScanEnum(ARXmlRefConst.COMMUNICATION_CONNECTOR__SUBTYPES_ENUMs); 
					};
					bScanDEST = true;
					continue;
				}
				s.sScanAttributeName = "S";
				// Single-letter names are compared as one 32-bit word holding the letter and '='.
				if (*((Int32*)((Byte*)(s.pData) + s.m_nDataIndex * 2)) == 0x003D0053 /*'S='*/)
				{
					s.m_nDataIndex = (s.m_nDataIndex + 2);
					if (bScanS)
					{
						throw new XmlScanException(Error.EFormat, "S", s.iData);
					}
					classLin_tp_nodeconnector_ref.m_S = s.ScanS();
					bScanS = true;
					continue;
				}
				s.sScanAttributeName = "T";
				if (*((Int32*)((Byte*)(s.pData) + s.m_nDataIndex * 2)) == 0x003D0054 /*'T='*/)
				{
					s.m_nDataIndex = (s.m_nDataIndex + 2);
					if (bScanT)
					{
						throw new XmlScanException(Error.EFormat, "T", s.iData);
					}
					classLin_tp_nodeconnector_ref.m_T = s.ScanS();
					bScanT = true;
					continue;
				}
				s.sScanAttributeName = "BASE";
				if (*((UInt16*)((Byte*)(s.pData) + s.m_nDataIndex * 2) + 1) == 'A' && (((Int64*)((Byte*)(s.pData) + s.m_nDataIndex * 2))[0] - 0x0045005300410042 /*'BASE'*/ | *((UInt16*)((Byte*)(s.pData) + (s.m_nDataIndex + 4) * 2)) - 61 /*'='*/) == 0)
				{
					s.m_nDataIndex = (s.m_nDataIndex + 5);
					if (bScanBASE)
					{
						throw new XmlScanException(Error.EFormat, "BASE", s.iData);
					}
					classLin_tp_nodeconnector_ref.m_BASE = s.ScanS();
					bScanBASE = true;
					continue;
				}
				s.sScanAttributeName = "BLUEPRINT-VALUE";
				if (*((UInt16*)((Byte*)(s.pData) + s.m_nDataIndex * 2) + 1) == 'L' && (((Int64*)((Byte*)(s.pData) + s.m_nDataIndex * 2))[0] - 0x00450055004C0042 /*'BLUE'*/ | ((Int64*)((Byte*)(s.pData) + (s.m_nDataIndex + 4) * 2))[0] - 0x004E004900520050 /*'PRIN'*/ | ((Int64*)((Byte*)(s.pData) + (s.m_nDataIndex + 8) * 2))[0] - 0x00410056002D0054 /*'T-VA'*/ | ((Int64*)((Byte*)(s.pData) + (s.m_nDataIndex + 12) * 2))[0] - 0x003D00450055004C /*'LUE='*/) == 0)
				{
					// Sixteen covers 'BLUEPRINT-VALUE=' in full.
					s.m_nDataIndex = (s.m_nDataIndex + 16);
					if (bScanBLUEPRINT_VALUE)
					{
						throw new XmlScanException(Error.EFormat, "BLUEPRINT-VALUE", s.iData);
					}
					classLin_tp_nodeconnector_ref.m_BLUEPRINT_VALUE = s.ScanS();
					bScanBLUEPRINT_VALUE = true;
					continue;
				}
				s.sScanAttributeName = "INDEX";
				if (*((UInt16*)((Byte*)(s.pData) + s.m_nDataIndex * 2) + 1) == 'N' && (((Int64*)((Byte*)(s.pData) + s.m_nDataIndex * 2))[0] - 0x00450044004E0049 /*'INDE'*/ | *((Int32*)((Byte*)(s.pData) + (s.m_nDataIndex + 4) * 2)) - 3997784 /*'X='*/) == 0)
				{
					s.m_nDataIndex = (s.m_nDataIndex + 6);
					if (bScanINDEX)
					{
						throw new XmlScanException(Error.EFormat, "INDEX", s.iData);
					}
					classLin_tp_nodeconnector_ref.m_INDEX = s.ScanS();
					bScanINDEX = true;
					continue;
				}

				// Scan unknown pattern.
				if (*((UInt16*)((Byte*)(s.pData) + s.m_nDataIndex * 2)) == '>' || *((UInt16*)((Byte*)(s.pData) + s.m_nDataIndex * 2)) == '/' && *((UInt16*)((Byte*)(s.pData) + s.m_nDataIndex * 2) + 1) == '>')
				{
					break;
				}

				// Skip unknown attribute.
				s._ScanS();
			}
			// Cleared once attributes are done, since each test above set it before checking.
			s.sScanAttributeName = null;

			// Validate mandatory attribute(s).
			if (!bScanDEST)
			{
				// DEST is the only mandatory attribute; without it parsing fails with EAttribute
				// naming this type.
				throw new XmlScanException(Error.EAttribute, "LIN-TP-NODECONNECTOR-REF", s.iData);
			}

			bScanEndTag = true;
			{
				// The start tag is handled as in the wrapper: '>' means text follows, otherwise
				// ScanEndTag decides.
				if (*((UInt16*)((Byte*)(s.pData) + s.m_nDataIndex * 2)) == '>')
				{
					s.m_nDataIndex++;
				}
				else
				{
					bScanEndTag = s.ScanEndTag();
				}
			};
			if (bScanEndTag)
			{
				// The text content is ScanA's result followed by ScanIMMP's and is stored in
				// Value; when bScanEndTag is false, Value stays null.
				String s2 = s.ScanA();
				classLin_tp_nodeconnector_ref.m_Value = s2 + s.ScanIMMP();
				s.ScanNoData();
			}
			else
			{
				s.ScanNoData();
			}

			return classLin_tp_nodeconnector_ref;
		}

	}
	#endregion
}
