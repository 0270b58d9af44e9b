/*
 * Converts one kind of reference element, and a container holding a list of them, between XML text
 * and objects. On output, each object appends its start tag, attributes and text to an
 * XmlStreamWriter. On input, a shared XmlStreamScanner cursor is read directly, and each parse
 * method leaves it just past what it consumed. The container parser calls the element parser once
 * for each child it recognises. Every public entry point first calls VToolbox.INSTANCE.require().
 */
using XmlScanGlobal = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF;
using System.Text;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex
{
	namespace ASLL
	{
		/// <summary>
		/// A reference whose required DEST attribute holds an enum value and whose element text
		/// holds the target; the S, T, BASE, BLUEPRINT-VALUE and INDEX attributes come from
		/// ARRefBase.
		/// </summary>
		public class CAN_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF:ARRefBase
		{
			// Attributes
			protected CAN_NM_CLUSTER__SUBTYPES_ENUM	m_DEST;
			// Elements
			protected string						m_Value;
			// Properties
			public CAN_NM_CLUSTER__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
			public string Value { get => m_Value; set => m_Value = value; }

			/// <summary>
			/// Writes the element and then a CRLF, so elements written one after another each end
			/// up on their own line.
			/// </summary>
			public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
			{
				global::ValreRex.ASLL.VToolbox.INSTANCE.require();
				ToXml_ARRefBase(sbXml, sTag, sType);
				sbXml.Append('\r', '\n');
			}
			/// <summary>
			/// Writes the start tag with its attributes, the text, and the end tag, with no
			/// trailing line break.
			/// </summary>
			internal void ToXml_ARRefBase(XmlStreamWriter sbXml, string sTag, string sType)
			{
				// Capacity estimate: fixed character counts plus 8 per character of each optional
				// attribute that is set. With a one-character tag and every optional attribute
				// null this gives 5+1+8+14+5+5+8+19+9+62+12 = 148.
				int iCap = 5 + sTag.Length + 8 + 14 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 62 + 12;
				sbXml.EnsureCapacity((uint)iCap);
				sbXml.Append('<');
				sbXml.Append(sTag);
				// xsi:type is added only when the caller passes a type name other than this
				// class's own, so the container's call with the matching name writes no xsi:type.
				if (sType != "CAN-NM-CLUSTER-COUPLINGCOUPLED-CLUSTER-REFSCOUPLED-CLUSTER-REF")
					sbXml.Append(" xsi:type=\"CAN-NM-CLUSTER-COUPLINGCOUPLED-CLUSTER-REFSCOUPLED-CLUSTER-REF\"");
				sbXml.Append(" DEST=\"");
				if ((int)m_DEST < 1)
					sbXml.Append(EnumNames.CanNmClusterSubtypes[(int)m_DEST]);
				sbXml.Append('\"');
				// Optional attributes are written only when non-null, and in a fixed order.
				if (m_S != null) {
					sbXml.Append(" S=\"");
					sbXml.Append(m_S);
					sbXml.Append('\"');
				}
				if (m_T != null) {
					sbXml.Append(" T=\"");
					sbXml.Append(m_T);
					sbXml.Append('\"');
				}
				if (m_BASE != null) {
					sbXml.Append(" BASE=\"");
					sbXml.Append(m_BASE);
					sbXml.Append('\"');
				}
				if (m_BLUEPRINT_VALUE != null) {
					sbXml.Append(" BLUEPRINT-VALUE=\"");
					sbXml.Append(m_BLUEPRINT_VALUE);
					sbXml.Append('\"');
				}
				if (m_INDEX != null) {
					sbXml.Append(" INDEX=\"");
					sbXml.Append(m_INDEX);
					sbXml.Append('\"');
				}
				sbXml.Append('>');
				// A null Value gives an empty element written as an open and close tag pair, not a
				// self-closing tag.
				if (m_Value != null)
					sbXml.Append(m_Value);
				sbXml.Append("</", sTag, '>');
			}
		
			/// <summary>
			/// Parses a string whose root element is COUPLED-CLUSTER-REF; the using block disposes
			/// the scanner once parsing ends.
			/// </summary>
			public static CAN_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF FromXml(string sXml)
			{
				global::ValreRex.ASLL.VToolbox.INSTANCE.require();
				using (var sg = new XmlScanGlobal(sXml, "COUPLED-CLUSTER-REF", false))
					return FromXml_CAN_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF(sg, out bool dummy);
			}
			/// <summary>
			/// Expects the cursor to be just after the tag name. bScanEndTag reports whether the
			/// element had content and is true unless the tag was self-closing.
			/// </summary>
			internal unsafe static CAN_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF FromXml_CAN_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF (XmlScanGlobal s, out bool bScanEndTag)
			{
				CAN_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF @this = new CAN_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF();
				// One flag per attribute, so a repeated attribute raises ErrAttrRedef instead of
				// silently overwriting the first value.
				bool bDEST=false, bS=false, bT=false, bBASE=false, bBLUEPRINT_VALUE=false, bINDEX=false;
				for (;;) {
					s.XmlSkipWhitespace();
					// Sixteen characters are made available because the longest comparison below
					// reads offsets 0 through 15.
					s.EnsureCapacity(16);
					// sTag is set before each test so any exception thrown for that attribute
					// names it.
					s.sTag = "DEST";
					if (s.s[s.iPos+0] == 68 && s.s[s.iPos+1] == 69 && s.s[s.iPos+2] == 83 && s.s[s.iPos+3] == 84 && s.s[s.iPos+4] == 61) {
						s.iPos += 5;
						if (bDEST)
							throw new XmlScanException(Error.ErrAttrRedef, s.sTag, s.sXml);
						// The enum value is looked up in the same EnumNames table that ToXml uses
						// for writing.
						@this.m_DEST = (CAN_NM_CLUSTER__SUBTYPES_ENUM)s.GetEnumValue(EnumNames.CanNmClusterSubtypes);
						bDEST = true;
						continue;
					}
					s.sTag = "S";
					if (s.s[s.iPos+0] == 83 && s.s[s.iPos+1] == 61) {
						s.iPos += 2;
						if (bS)
							throw new XmlScanException(Error.ErrAttrRedef, s.sTag, s.sXml);
						@this.m_S = s.GetString();
						bS = true;
						continue;
					}
					s.sTag = "T";
					if (s.s[s.iPos+0] == 84 && s.s[s.iPos+1] == 61) {
						s.iPos += 2;
						if (bT)
							throw new XmlScanException(Error.ErrAttrRedef, s.sTag, s.sXml);
						@this.m_T = s.GetString();
						bT = true;
						continue;
					}
					s.sTag = "BASE";
					if (s.s[s.iPos+0] == 66 && s.s[s.iPos+1] == 65 && s.s[s.iPos+2] == 83 && s.s[s.iPos+3] == 69 && s.s[s.iPos+4] == 61) {
						s.iPos += 5;
						if (bBASE)
							throw new XmlScanException(Error.ErrAttrRedef, s.sTag, s.sXml);
						@this.m_BASE = s.GetString();
						bBASE = true;
						continue;
					}
					s.sTag = "BLUEPRINT-VALUE";
					if (s.s[s.iPos+0] == 66 && s.s[s.iPos+1] == 76 && s.s[s.iPos+2] == 85 && s.s[s.iPos+3] == 69 && s.s[s.iPos+4] == 80 && s.s[s.iPos+5] == 82 && s.s[s.iPos+6] == 73 && s.s[s.iPos+7] == 78 && s.s[s.iPos+8] == 84 && s.s[s.iPos+9] == 45 && s.s[s.iPos+10] == 86 && s.s[s.iPos+11] == 65 && s.s[s.iPos+12] == 76 && s.s[s.iPos+13] == 85 && s.s[s.iPos+14] == 69 && s.s[s.iPos+15] == 61) {
						s.iPos += 16;
						if (bBLUEPRINT_VALUE)
							throw new XmlScanException(Error.ErrAttrRedef, s.sTag, s.sXml);
						@this.m_BLUEPRINT_VALUE = s.GetString();
						bBLUEPRINT_VALUE = true;
						continue;
					}
					s.sTag = "INDEX";
					if (s.s[s.iPos+0] == 73 && s.s[s.iPos+1] == 78 && s.s[s.iPos+2] == 68 && s.s[s.iPos+3] == 69 && s.s[s.iPos+4] == 88 && s.s[s.iPos+5] == 61) {
						s.iPos += 6;
						if (bINDEX)
							throw new XmlScanException(Error.ErrAttrRedef, s.sTag, s.sXml);
						@this.m_INDEX = s.GetString();
						bINDEX = true;
						continue;
					}
					// The loop stops when the start tag closes, either plainly or as an empty
					// element; any other text is treated as an unrecognised attribute and skipped.
					if (s.s[s.iPos+0] == 62 || (s.s[s.iPos+0] == 47 && s.s[s.iPos+1] == 62))
						break;
					s.XmlSkipUnknownAttr();
				}
				// DEST is the only mandatory attribute, and its absence is reported under this
				// type's XML name.
				s.sTag = null;
				if (!bDEST)
					throw new XmlScanException(Error.ErrAttrNotFound, "CAN-NM-CLUSTER-COUPLINGCOUPLED-CLUSTER-REFSCOUPLED-CLUSTER-REF", s.sXml);
				bScanEndTag = true;
				if (s.s[s.iPos] == 62)
					{ s.iPos++; }
				else
					bScanEndTag = s.Scan_Attr_EndEmptyElement();
				if (bScanEndTag) {
					string strTagValue = s.XmlScanTagValue();
					// The stored Value is the tag text joined with whatever XmlScanTagEnd returns.
					// For a self-closing element Value stays null.
					@this.m_Value = strTagValue + s.XmlScanTagEnd();
					s.XmlSkipWhitespace();
				}
				else
					s.XmlSkipWhitespace();
				return @this;
			}
		};
		
		// Arrays
		// ----------------------------------------
		public partial class CAN_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFS
		{
			/// <summary>
			/// Stays null until at least one child is parsed, and ToXml then writes only the
			/// wrapper tags.
			/// </summary>
			protected List<CAN_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF>	m_COUPLED_CLUSTER_REF;
			public List<CAN_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF> COUPLED_CLUSTER_REF { get => m_COUPLED_CLUSTER_REF; set => m_COUPLED_CLUSTER_REF = value; }

			/// <summary>
			/// Wrapper that adds a trailing CRLF after the container's end tag.
			/// </summary>
			public void ToXml(XmlStreamWriter sbXml, string sTag)
			{
				global::ValreRex.ASLL.VToolbox.INSTANCE.require();
				ToXml_CAN_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFS(sbXml, sTag);
				sbXml.Append('\r', '\n');
			}
			internal void ToXml_CAN_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFS(XmlStreamWriter sbXml, string sTag)
			{ 
				int iCap = 5 + sTag.Length;
				sbXml.EnsureCapacity((uint)iCap);
				sbXml.Append('<');
				sbXml.Append(sTag);
				// The start tag is followed by a line break, and each child's ToXml adds its own,
				// so every child sits on a separate line.
				sbXml.Append(">\r\n");
				if (m_COUPLED_CLUSTER_REF != null) {
					foreach (CAN_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF i in m_COUPLED_CLUSTER_REF)
					{
						// Null entries in the list are skipped without output.
						if (i != null)
							i.ToXml(sbXml, "COUPLED-CLUSTER-REF", "CAN-NM-CLUSTER-COUPLINGCOUPLED-CLUSTER-REFSCOUPLED-CLUSTER-REF");
					}
				}
				sbXml.Append("</", sTag, '>');
			}

			public static CAN_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFS FromXml(string sXml)
			{
				global::ValreRex.ASLL.VToolbox.INSTANCE.require();
				using (var sg = new XmlScanGlobal(sXml, "COUPLED-CLUSTER-REFS", false))
					return FromXml_CAN_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFS(sg, out bool dummy);
			}
			/// <summary>
			/// Reads COUPLED-CLUSTER-REF children in order until the next content is anything else,
			/// so an unexpected element ends the list and is left to the caller.
			/// </summary>
			internal unsafe static CAN_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFS FromXml_CAN_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFS(XmlScanGlobal s, out bool bScanEndTag)
			{
				CAN_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFS @this = new CAN_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFS();
				bScanEndTag = true;
				if (s.s[s.iPos] == '>')
					{ s.iPos++; }
				else
					bScanEndTag = s.Scan_EndAttrStart_OpeningTag();
				if (bScanEndTag) {
					// Moves one nesting level down and records the expected child tag, then
					// restores the level after the loop.
					s.iLevel++;
					s.aTag[s.iLevel] = "COUPLED-CLUSTER-REF";
					for (;;) {
						s.XmlSkipWhitespace();
						// Twenty-one characters cover the 20 compared positions plus the character
						// at offset 20, which XmlIsTagNameEnd checks so that a longer tag name
						// with the same prefix is not taken as a match.
						s.EnsureCapacity(21);
						if (s.s[s.iPos] == '<' && s.s[s.iPos+1] == 'C' && s.s[s.iPos+2] == 'O' && s.s[s.iPos+3] == 'U' && s.s[s.iPos+4] == 'P' && s.s[s.iPos+5] == 'L' && s.s[s.iPos+6] == 'E' && s.s[s.iPos+7] == 'D' && s.s[s.iPos+8] == '-' && s.s[s.iPos+9] == 'C' && s.s[s.iPos+10] == 'L' && s.s[s.iPos+11] == 'U' && s.s[s.iPos+12] == 'S' && s.s[s.iPos+13] == 'T' && s.s[s.iPos+14] == 'E' && s.s[s.iPos+15] == 'R' && s.s[s.iPos+16] == '-' && s.s[s.iPos+17] == 'R' && s.s[s.iPos+18] == 'E' && s.s[s.iPos+19] == 'F' && s.XmlIsTagNameEnd(20)) {
							s.iPos += 20;
							if (@this.m_COUPLED_CLUSTER_REF == null)
								@this.m_COUPLED_CLUSTER_REF = new List<CAN_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF>();
							@this.m_COUPLED_CLUSTER_REF.Add(CAN_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF.FromXml_CAN_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF(s, out bool dummy));
							// Only a child that had content needs its closing tag consumed here.
							// Twenty-two characters are made available so the character after the
							// 21-character closing name can be peeked.
							if (dummy) {
								s.EnsureCapacity(22);
								if (s.s[s.iPos+0] != '<' || s.s[s.iPos+1] != '/' || s.s[s.iPos+2] != 'C' || s.s[s.iPos+3] != 'O' || s.s[s.iPos+4] != 'U' || s.s[s.iPos+5] != 'P' || s.s[s.iPos+6] != 'L' || s.s[s.iPos+7] != 'E' || s.s[s.iPos+8] != 'D' || s.s[s.iPos+9] != '-' || s.s[s.iPos+10] != 'C' || s.s[s.iPos+11] != 'L' || s.s[s.iPos+12] != 'U' || s.s[s.iPos+13] != 'S' || s.s[s.iPos+14] != 'T' || s.s[s.iPos+15] != 'E' || s.s[s.iPos+16] != 'R' || s.s[s.iPos+17] != '-' || s.s[s.iPos+18] != 'R' || s.s[s.iPos+19] != 'E' || s.s[s.iPos+20] != 'F')
									s.XmlScanTagEndError ("COUPLED-CLUSTER-REF");
								s.iPos += 21;
								if (s.s[s.iPos] == '>')
									{ s.iPos++; }
								else
									s.XmlScanEndTag ();
							}
							continue;
						}
						break;
					}
					if (@this.m_COUPLED_CLUSTER_REF != null)
						@this.m_COUPLED_CLUSTER_REF.TrimExcess();
					s.iLevel--;
					s.XmlSkipWhitespace();
				}
				else
					s.XmlSkipWhitespace();
				return @this;
			}
		};
	};
};
