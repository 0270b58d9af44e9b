/*
 * Writes and reads one reference element. The element has a required DEST enum attribute, optional
 * string attributes and text content. ToXml wraps __ToXml and adds a line break; __ToXml reserves
 * writer space, then writes the start tag, attributes, content and end tag in that order. FromXml
 * opens an XmlScanner over a string and passes it to __Scan. __Scan reads attributes in a loop,
 * rejects repeats and a missing DEST, then reads the content into Value and reports through
 * bScanEndTag whether content followed the start tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGGETTER_RETURN_SIGNAL_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGGETTER_RETURN_SIGNAL_REF: ARRefBase
	{
		/// <summary>
		/// Required in both directions: __ToXml always writes it and __Scan throws
		/// MISSING_ATTRIBUTE when it is absent.
		/// </summary>
		protected I_SIGNAL_TRIGGERING__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text; stays null after __Scan when the scanner reports no end tag.
		/// </summary>
		protected string m_Value;

		public I_SIGNAL_TRIGGERING__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		public string Value { get { return m_Value; } set { m_Value = value; } }

		/// <summary>
		/// The empty AppendLine after __ToXml ends the line after the closing tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag,string sType)
		{
			__ToXml(sbXml, sTag, sType);

			sbXml.AppendLine("");
		}

		internal void __ToXml(XmlStreamWriter sbXml, string sTag,string sType)
		{
			// A capacity bound so the writer grows once: fixed parts plus 8 per character of each
			// non-null optional string. With sTag "X" and every optional string null this gives
			// 164; an INDEX of "12" adds 16.
			int len = 5 + sTag.Length + 8 /*+1+1+1+sTag.Length*/ + 19 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 73 + 12;
			sbXml.IncCapacity((uint)(len));

			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's own type.
			if (sType != "SIGNAL-BASED-FIELD-TO-I-SIGNAL-TRIGGERING-MAPPINGGETTER-RETURN-SIGNAL-REF")
			{
				sbXml.Append(" xsi:type=\"SIGNAL-BASED-FIELD-TO-I-SIGNAL-TRIGGERING-MAPPINGGETTER-RETURN-SIGNAL-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// DEST values from 1 upward are written with the enum's ToString; value 0 is written
			// from the shared name table.
			if ((int)m_DEST >= 1) { sbXml.Append(DEST.ToString()); }
			else { sbXml.Append(__EPT.__names_I_SIGNAL_TRIGGERING__SUBTYPES_ENUM[(int)m_DEST]); }
			sbXml.Append('\"');

			// Optional attributes appear only when non-null, in fixed order, with values appended
			// as stored.
			if (m_S != null) { sbXml.Append(" S=\""); sbXml.Append(m_S); sbXml.Append('\"'); }
			if (m_T != null) { sbXml.Append(" T=\""); sbXml.Append(m_T); sbXml.Append('\"'); }
			if (m_BASE != null) { sbXml.Append(" BASE=\""); sbXml.Append(m_BASE); sbXml.Append('\"'); }
			if (m_BLUEPRINT_VALUE != null) { sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.Append(m_BLUEPRINT_VALUE); sbXml.Append('\"'); }
			if (m_INDEX != null) { sbXml.Append(" INDEX=\""); sbXml.Append(m_INDEX); sbXml.Append('\"'); }
            
			sbXml.Append('>');
			// A null Value still produces separate start and end tags, with nothing between them.
			if (this.m_Value != null)
			{
				sbXml.Append(m_Value);
			}
			
			sbXml.Append("</"); sbXml.Append(sTag); sbXml.Append('>');
		}

		public static new SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGGETTER_RETURN_SIGNAL_REF FromXml(string sXml)
		{
			// The using block disposes the scanner after parsing, and the end-tag flag from __Scan
			// is discarded.
			using (XmlScanner s = new XmlScanner(sXml, "GETTER-RETURN-SIGNAL-REF", false))
			{
				bool bScanEndTag;

				return __Scan(s, out bScanEndTag);
			}
		}

		internal static unsafe SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGGETTER_RETURN_SIGNAL_REF __Scan(XmlScanner s, out bool bScanEndTag)
		{
			SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGGETTER_RETURN_SIGNAL_REF result = new SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGGETTER_RETURN_SIGNAL_REF();

			// One flag per attribute, so a repeat throws CARDINALITY_VOILATION. For example,
			// DEST="a" DEST="b" fails on the second match.
			bool _DEST_loaded = false;
			bool _S_loaded = false;
			bool _T_loaded = false;
			bool _BASE_loaded = false;
			bool _BLUEPRINT_VALUE_loaded = false;
			bool _INDEX_loaded = false;

			while (true)
			{
				s.Skip();
				// Called before the comparisons below, which read as far as 16 characters past
				// s.idx.
				s.IncCapacity(16);

				// "DEST"
				s.curTag = "DEST";
				// The single-character test rejects most names cheaply. The OR of the differences
				// is zero only when every compared chunk matches.
				if (s.pU16Base[s.idx + 1]==0x45 && (*((long*) (s.pU16Base + s.idx)) - 23644254530502724 | s.pU16Base[s.idx + 4] - 61) == 0) { s.idx += 5;
						if (_DEST_loaded) throw new XmlScanException(Error.CARDINALITY_VOILATION, "DEST", s.LineNumber);
						result.m_DEST = (I_SIGNAL_TRIGGERING__SUBTYPES_ENUM)s.ScanEnum(__EPT.__names_I_SIGNAL_TRIGGERING__SUBTYPES_ENUM); _DEST_loaded = true;

				}
				
				// "S"
				else if ((s.pU32Base[s.idx] == 3997779)) { s.idx += 2;
						if (_S_loaded) throw new XmlScanException(Error.CARDINALITY_VOILATION, "S", s.LineNumber);
						result.m_S = s.ScanString(); _S_loaded = true;

				}
				
				// "T"
				else if ((s.pU32Base[s.idx] == 3997780)) { s.idx += 2;
						if (_T_loaded) throw new XmlScanException(Error.CARDINALITY_VOILATION, "T", s.LineNumber);
						result.m_T = s.ScanString(); _T_loaded = true;

				}
				
				// "BASE"
				else if (s.pU16Base[s.idx + 1]==0x41 && (*((long*) (s.pU16Base + s.idx)) - 19422129879580738 | s.pU16Base[s.idx + 4] - 61) == 0) { s.idx += 5;
						if (_BASE_loaded) throw new XmlScanException(Error.CARDINALITY_VOILATION, "BASE", s.LineNumber);
						result.m_BASE = s.ScanString(); _BASE_loaded = true;

				}
				
				// "BLUEPRINT-VALUE"
				else if (s.pU16Base[s.idx + 1]==0x4C && (*((long*) (s.pU16Base + s.idx)) - 19422138470236226 | *((long*) (s.pU16Base + s.idx + 4)) - 21955361721417808 | *((long*) (s.pU16Base + s.idx + 8)) - 18296242856329300 | *((long*) (s.pU16Base + s.idx + 12)) - 17170269937664076) == 0) { s.idx += 16;
						if (_BLUEPRINT_VALUE_loaded) throw new XmlScanException(Error.CARDINALITY_VOILATION, "BLUEPRINT-VALUE", s.LineNumber);
						result.m_BLUEPRINT_VALUE = s.ScanString(); _BLUEPRINT_VALUE_loaded = true;

				}
				
				// "INDEX"
				else if (s.pU16Base[s.idx + 1]==0x4E && (*((long*) (s.pU16Base + s.idx)) - 19422065455923273 | *((uint*) (s.pU16Base + s.idx + 4)) - 3997784) == 0) { s.idx += 6;
						if (_INDEX_loaded) throw new XmlScanException(Error.CARDINALITY_VOILATION, "INDEX", s.LineNumber);
						result.m_INDEX = s.ScanString(); _INDEX_loaded = true;

				}
				
				else if (s.pU16Base[s.idx] == '>') { break;}
				else if (s.pU16Base[s.idx] == '/' && s.pU16Base[s.idx + 1] == '>') { break;}
				else 
				{
					// Attributes that match no known name are handed to ScanUnknown rather than
					// rejected.
					s.ScanUnknown();
				}
			}
			// Cleared once the attribute loop ends at '>' or '/>'.
			s.curTag = null;

			// check for attributes
			if (!_DEST_loaded) { throw new XmlScanException(Error.MISSING_ATTRIBUTE, "SIGNAL-BASED-FIELD-TO-I-SIGNAL-TRIGGERING-MAPPINGGETTER-RETURN-SIGNAL-REF", s.LineNumber); }

			bScanEndTag = true;
			// A plain '>' is consumed and content follows; otherwise ScanToEndTag decides whether
			// there is content to read.
			if (s.pU16Base[s.idx] == '>') { s.idx += 1; }
			else { bScanEndTag = s.ScanToEndTag(); }

			if (bScanEndTag)
			{
				// Value is the scanned string joined with the rest returned by GetRestOfXmlString.
				string sXml = s.ScanStringValue();
				result.m_Value = sXml + s.GetRestOfXmlString();
				s.Skip();
			}
			else
			{
				// On this path Value keeps its default of null.
				s.Skip();
			}

			return result;
		}
	}
}
