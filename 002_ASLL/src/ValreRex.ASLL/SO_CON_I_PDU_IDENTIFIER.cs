/*
 * Writes this element to XML and reads it back, with the optional attributes S and T and up to
 * seven child elements in a fixed order. ToXml calls require and then _ToXml, which writes the
 * start tag, the attributes, each non-null child and the end tag. FromXml wraps the string in an
 * _XmlScanner and hands it to Scan. Scan reads the attributes in any order, then tries each child
 * in the same order _ToXml writes them. SHORT-NAME is required and the other children are
 * optional.
 */
using _XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SO_CON_I_PDU_IDENTIFIER;
namespace ValreRex.ASLL
{
	using System;
	using ValreRex.Xml.Helper;

	
	public partial class SO_CON_I_PDU_IDENTIFIER : ARReferrable
	{
		/// <summary>SHORT-NAME-FRAGMENTS .<br/>
		/// </summary>
		// mult: 0..1
	
		protected SO_CON_I_PDU_IDENTIFIERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
	
		/// <summary>
		/// A null value means _ToXml leaves the element out, and Scan leaves it null when the
		/// element is absent. The other optional child properties below follow the same rule.
		/// </summary>
		public SO_CON_I_PDU_IDENTIFIERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		/// <summary>HEADER-ID .<br/>
		/// </summary>
		// mult: 0..1
	
		protected POSITIVE_INTEGER m_HEADER_ID;
	
		public POSITIVE_INTEGER HEADER_ID
		{
			get { return m_HEADER_ID; }
			set { m_HEADER_ID = value; }
		}
		/// <summary>PDU-COLLECTION-PDU-TIMEOUT .<br/>
		/// </summary>
		// mult: 0..1
	
		protected TIME_VALUE m_PDU_COLLECTION_PDU_TIMEOUT;
	
		public TIME_VALUE PDU_COLLECTION_PDU_TIMEOUT
		{
			get { return m_PDU_COLLECTION_PDU_TIMEOUT; }
			set { m_PDU_COLLECTION_PDU_TIMEOUT = value; }
		}
		/// <summary>PDU-COLLECTION-SEMANTICS .<br/>
		/// </summary>
		// mult: 0..1
	
		protected PDU_COLLECTION_SEMANTICS_ENUM m_PDU_COLLECTION_SEMANTICS;
	
		public PDU_COLLECTION_SEMANTICS_ENUM PDU_COLLECTION_SEMANTICS
		{
			get { return m_PDU_COLLECTION_SEMANTICS; }
			set { m_PDU_COLLECTION_SEMANTICS = value; }
		}
		/// <summary>PDU-COLLECTION-TRIGGER .<br/>
		/// </summary>
		// mult: 0..1
	
		protected PDU_COLLECTION_TRIGGER_ENUM m_PDU_COLLECTION_TRIGGER;
	
		public PDU_COLLECTION_TRIGGER_ENUM PDU_COLLECTION_TRIGGER
		{
			get { return m_PDU_COLLECTION_TRIGGER; }
			set { m_PDU_COLLECTION_TRIGGER = value; }
		}
		/// <summary>PDU-TRIGGERING-REF .<br/>
		/// </summary>
		// mult: 0..1
	
		protected SO_CON_I_PDU_IDENTIFIERPDU_TRIGGERING_REF m_PDU_TRIGGERING_REF;
	
		public SO_CON_I_PDU_IDENTIFIERPDU_TRIGGERING_REF PDU_TRIGGERING_REF
		{
			get { return m_PDU_TRIGGERING_REF; }
			set { m_PDU_TRIGGERING_REF = value; }
		}
		
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			_ToXml(sbXml, sTag, sType);
			// The line break is added only on this public path; _ToXml ends directly after the end
			// tag.
			sbXml.Append('\r', '\n');
		}
		
		internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the output size so the writer can reserve space once: fixed overhead plus
			// the tag length plus eight per attribute character. For example, tag "HEADER-ID" (9),
			// S "ab" (2) and no T give 5+9+5+16+5+0+23+12 = 75.
			int i = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 23 + 12;
			sbXml.Reserve((uint)i);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller passes a type name other than
			// this element's own, so a reader can still recover the concrete type.
			if (sType != "SO-CON-I-PDU-IDENTIFIER") sbXml.Append(" xsi:type=\"SO-CON-I-PDU-IDENTIFIER\"");
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				// Attribute values go through AppendEscaped; the tag and fixed text are appended
				// as they are.
				sbXml.AppendEscaped(m_S);
				sbXml.Append('\"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('\"');
			}
			sbXml.Append('>', '\r', '\n');
			
			// Children are written in the order Scan expects them, and a null child is skipped
			// entirely.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_HEADER_ID != null)
			{
				m_HEADER_ID.ToXml(sbXml, "HEADER-ID", "POSITIVE-INTEGER");
			}
			if (m_PDU_COLLECTION_PDU_TIMEOUT != null)
			{
				m_PDU_COLLECTION_PDU_TIMEOUT.ToXml(sbXml, "PDU-COLLECTION-PDU-TIMEOUT", "TIME-VALUE");
			}
			if (m_PDU_COLLECTION_SEMANTICS != null)
			{
				m_PDU_COLLECTION_SEMANTICS.ToXml(sbXml, "PDU-COLLECTION-SEMANTICS", "PDU-COLLECTION-SEMANTICS-ENUM");
			}
			if (m_PDU_COLLECTION_TRIGGER != null)
			{
				m_PDU_COLLECTION_TRIGGER.ToXml(sbXml, "PDU-COLLECTION-TRIGGER", "PDU-COLLECTION-TRIGGER-ENUM");
			}
			if (m_PDU_TRIGGERING_REF != null)
			{
				m_PDU_TRIGGERING_REF.ToXml(sbXml, "PDU-TRIGGERING-REF", "SO-CON-I-PDU-IDENTIFIERPDU-TRIGGERING-REF");
			}
			sbXml.AppendEndTag(sTag);
		}
		
		public static SO_CON_I_PDU_IDENTIFIER FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (_XmlScanner s = new _XmlScanner(sXml, "SO-CON-I-PDU-IDENTIFIER", false))
			{
				bool _;
				// FromXml discards the flag that says whether an end tag followed.
				return Scan(s, out _);
			}
		}

		internal static unsafe SO_CON_I_PDU_IDENTIFIER Scan(_XmlScanner s, out bool bScanEndTag)
		{
			SO_CON_I_PDU_IDENTIFIER a = new SO_CON_I_PDU_IDENTIFIER();
			// The flags S and T record which attributes have been read, so a repeated attribute
			// raises Error.Duplicate.
			for (bool S = false, T = false;;)
			{
				s.SkipWhitespace();
				// Reserve(2) keeps the two-character reads below inside the buffered data.
				s.Reserve(2);
				s.AttributeName = "S";
				// A single 32-bit read compares two characters at once: the attribute name and the
				// character after it. On a match, Pos skips both and ReadAttributeValue reads the
				// value.
				if (*(uint*)(s.Buffer + s.Pos) == 3997779)
				{
					s.Pos += 2;
					if (S) throw new XmlScanException(Error.Duplicate, "S", s.Location);
					a.m_S = s.ReadAttributeValue();
					S = true;
				}
				else
				{
					s.AttributeName = "T";
					if (*(uint*)(s.Buffer + s.Pos) == 3997780)
					{
						s.Pos += 2;
						if (T) throw new XmlScanException(Error.Duplicate, "T", s.Location);
						a.m_T = s.ReadAttributeValue();
						T = true;
					}
					else if (*(ushort*)(s.Buffer + s.Pos) == 62 || (*(ushort*)(s.Buffer + s.Pos) == 47 && *(ushort*)(s.Buffer + (s.Pos + 1u)) == 62)) break;
					else s.SkipAttribute();
				}
			}	// for
			s.AttributeName = null;
			// bScanEndTag starts true. A single stop character is simply stepped over; otherwise
			// ScanStartTagEnd decides. When it returns false, the children are not scanned, and
			// the false is passed back so the caller does not look for an end tag.
			bScanEndTag = true;
			if (*(ushort*)(s.Buffer + s.Pos) == 62) s.Pos++; else bScanEndTag = s.ScanStartTagEnd();
			if (bScanEndTag) {
			if (true) {
			s.SkipWhitespace();
			// Each child block raises Depth and records the expected name in TagStack, then lowers
			// Depth once the child is done.
			s.Depth++;
			s.TagStack[s.Depth] = "SHORT-NAME";
			// The reserve covers the longest packed read of the opening name comparison.
			s.Reserve(12);
			// The opening name is matched with packed integer comparisons, whose differences are
			// OR-ed so a single test against zero checks them all. IsNameEnd rejects a longer name
			// that merely starts with the same characters.
			if (*(ushort*)(s.Buffer + s.Pos) == 60 && *(ushort*)(s.Buffer + (s.Pos + 7u)) == 78 && (*(long*)(s.Buffer + (s.Pos + 1u)) - 23081287397408851 | *(long*)(s.Buffer + (s.Pos + 5u)) - 18296208496590932 | *(uint*)(s.Buffer + (s.Pos + 9u)) - 4522061) == 0 && s.IsNameEnd(11u))
			{
			// Skips the opening character plus the 10 name characters (11). The end-tag check
			// below skips a two-character prefix plus the name (12).
			s.Pos += 11u;
			bool bScanEndTag2;
			a.m_SHORT_NAME = IDENTIFIER.Scan(s, out bScanEndTag2);
			if (bScanEndTag2) {
			s.Reserve(13);
			// Runs only when the child reported an end tag. Any difference in the closing name
			// raises ThrowEndTagMismatch.
			if ((*(uint*)(s.Buffer + s.Pos) - 3080252u | *(long*)(s.Buffer + (s.Pos + 2u)) - 23081287397408851 | *(long*)(s.Buffer + (s.Pos + 6u)) - 18296208496590932 | *(uint*)(s.Buffer + (s.Pos + 10u)) - 4522061) != 0) s.ThrowEndTagMismatch("SHORT-NAME");
			s.Pos += 12u;
			// Steps over a single closing character directly and otherwise lets SkipToTagEnd move
			// past the rest of the tag.
			if (*(ushort*)(s.Buffer + s.Pos) == 62) s.Pos++; else s.SkipToTagEnd();
			}}
			else throw new XmlScanException(Error.Expecting, "SHORT-NAME", s.Location);
			s.Depth--;
			}	// if
			if (true) {
			s.SkipWhitespace();
			s.Depth++;
			s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
			s.Reserve(22);
			// Optional child: if the name does not match, nothing but whitespace is consumed and
			// m_SHORT_NAME_FRAGMENTS stays null.
			if (*(ushort*)(s.Buffer + s.Pos) == 60 && *(ushort*)(s.Buffer + (s.Pos + 7u)) == 78 && (*(long*)(s.Buffer + (s.Pos + 1u)) - 23081287397408851 | *(long*)(s.Buffer + (s.Pos + 5u)) - 18296208496590932 | *(long*)(s.Buffer + (s.Pos + 9u)) - 19703441647796301 | *(long*)(s.Buffer + (s.Pos + 13u)) - 21673878153658450 | *(long*)(s.Buffer + (s.Pos + 17u)) - 23362783849349189) == 0 && s.IsNameEnd(21u))
			{
			s.Pos += 21u;
			bool bScanEndTag2;
			a.m_SHORT_NAME_FRAGMENTS = SO_CON_I_PDU_IDENTIFIERSHORT_NAME_FRAGMENTS.Scan(s, out bScanEndTag2);
			if (bScanEndTag2) {
			s.Reserve(23);
			if ((*(uint*)(s.Buffer + s.Pos) - 3080252u | *(long*)(s.Buffer + (s.Pos + 2u)) - 23081287397408851 | *(long*)(s.Buffer + (s.Pos + 6u)) - 18296208496590932 | *(long*)(s.Buffer + (s.Pos + 10u)) - 19703441647796301 | *(long*)(s.Buffer + (s.Pos + 14u)) - 21673878153658450 | *(long*)(s.Buffer + (s.Pos + 18u)) - 23362783849349189) != 0) s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
			s.Pos += 22u;
			if (*(ushort*)(s.Buffer + s.Pos) == 62) s.Pos++; else s.SkipToTagEnd();
			}}
			s.Depth--;
			}	// if
			// A child that appears out of this order is not matched by its block, so it is left
			// unconsumed for later steps or the caller.
			if (true) {
			s.SkipWhitespace();
			s.Depth++;
			s.TagStack[s.Depth] = "HEADER-ID";
			s.Reserve(11);
			if (*(ushort*)(s.Buffer + s.Pos) == 60 && *(ushort*)(s.Buffer + (s.Pos + 7u)) == 45 && (*(long*)(s.Buffer + (s.Pos + 1u)) - 19140577593720904 | *(long*)(s.Buffer + (s.Pos + 5u)) - 20547866578780229 | *(ushort*)(s.Buffer + (s.Pos + 9u)) - 68) == 0 && s.IsNameEnd(10u))
			{
			// Here the name has nine characters, so the opening skip is 10 and the closing skip
			// below is 11.
			s.Pos += 10u;
			bool bScanEndTag2;
			a.m_HEADER_ID = POSITIVE_INTEGER.Scan(s, out bScanEndTag2);
			if (bScanEndTag2) {
			s.Reserve(12);
			if ((*(uint*)(s.Buffer + s.Pos) - 3080252u | *(long*)(s.Buffer + (s.Pos + 2u)) - 19140577593720904 | *(long*)(s.Buffer + (s.Pos + 6u)) - 20547866578780229 | *(ushort*)(s.Buffer + (s.Pos + 10u)) - 68) != 0) s.ThrowEndTagMismatch("HEADER-ID");
			s.Pos += 11u;
			if (*(ushort*)(s.Buffer + s.Pos) == 62) s.Pos++; else s.SkipToTagEnd();
			}}
			s.Depth--;
			}	// if
			if (true) {
			s.SkipWhitespace();
			s.Depth++;
			s.TagStack[s.Depth] = "PDU-COLLECTION-PDU-TIMEOUT";
			s.Reserve(28);
			// The comparison reads overlap (offsets 1, 5, 9, …), so every character of the long
			// name is covered without a separate tail check.
			if (*(ushort*)(s.Buffer + s.Pos) == 60 && *(ushort*)(s.Buffer + (s.Pos + 7u)) == 76 && (*(long*)(s.Buffer + (s.Pos + 1u)) - 12666739028656208 | *(long*)(s.Buffer + (s.Pos + 5u)) - 21392424652701763 | *(long*)(s.Buffer + (s.Pos + 9u)) - 20548034081521733 | *(long*)(s.Buffer + (s.Pos + 13u)) - 22518191415492687 | *(long*)(s.Buffer + (s.Pos + 17u)) - 23644091322794052 | *(long*)(s.Buffer + (s.Pos + 21u)) - 22236819517931593 | *(uint*)(s.Buffer + (s.Pos + 25u)) - 5505109) == 0 && s.IsNameEnd(27u))
			{
			s.Pos += 27u;
			bool bScanEndTag2;
			a.m_PDU_COLLECTION_PDU_TIMEOUT = TIME_VALUE.Scan(s, out bScanEndTag2);
			if (bScanEndTag2) {
			s.Reserve(29);
			if ((*(uint*)(s.Buffer + s.Pos) - 3080252u | *(long*)(s.Buffer + (s.Pos + 2u)) - 12666739028656208 | *(long*)(s.Buffer + (s.Pos + 6u)) - 21392424652701763 | *(long*)(s.Buffer + (s.Pos + 10u)) - 20548034081521733 | *(long*)(s.Buffer + (s.Pos + 14u)) - 22518191415492687 | *(long*)(s.Buffer + (s.Pos + 18u)) - 23644091322794052 | *(long*)(s.Buffer + (s.Pos + 22u)) - 22236819517931593 | *(uint*)(s.Buffer + (s.Pos + 26u)) - 5505109) != 0) s.ThrowEndTagMismatch("PDU-COLLECTION-PDU-TIMEOUT");
			s.Pos += 28u;
			if (*(ushort*)(s.Buffer + s.Pos) == 62) s.Pos++; else s.SkipToTagEnd();
			}}
			s.Depth--;
			}	// if
			if (true) {
			s.SkipWhitespace();
			s.Depth++;
			s.TagStack[s.Depth] = "PDU-COLLECTION-SEMANTICS";
			s.Reserve(26);
			if (*(ushort*)(s.Buffer + s.Pos) == 60 && *(ushort*)(s.Buffer + (s.Pos + 7u)) == 76 && (*(long*)(s.Buffer + (s.Pos + 1u)) - 12666739028656208 | *(long*)(s.Buffer + (s.Pos + 5u)) - 21392424652701763 | *(long*)(s.Buffer + (s.Pos + 9u)) - 20548034081521733 | *(long*)(s.Buffer + (s.Pos + 13u)) - 23362616345624655 | *(long*)(s.Buffer + (s.Pos + 17u)) - 21955327361351749 | *(long*)(s.Buffer + (s.Pos + 21u)) - 23362710834577492) == 0 && s.IsNameEnd(25u))
			{
			s.Pos += 25u;
			bool bScanEndTag2;
			// Each child is parsed by its own type's Scan, which reports through bScanEndTag2
			// whether a separate end tag follows.
			a.m_PDU_COLLECTION_SEMANTICS = PDU_COLLECTION_SEMANTICS_ENUM.Scan(s, out bScanEndTag2);
			if (bScanEndTag2) {
			s.Reserve(27);
			if ((*(uint*)(s.Buffer + s.Pos) - 3080252u | *(long*)(s.Buffer + (s.Pos + 2u)) - 12666739028656208 | *(long*)(s.Buffer + (s.Pos + 6u)) - 21392424652701763 | *(long*)(s.Buffer + (s.Pos + 10u)) - 20548034081521733 | *(long*)(s.Buffer + (s.Pos + 14u)) - 23362616345624655 | *(long*)(s.Buffer + (s.Pos + 18u)) - 21955327361351749 | *(long*)(s.Buffer + (s.Pos + 22u)) - 23362710834577492) != 0) s.ThrowEndTagMismatch("PDU-COLLECTION-SEMANTICS");
			s.Pos += 26u;
			if (*(ushort*)(s.Buffer + s.Pos) == 62) s.Pos++; else s.SkipToTagEnd();
			}}
			s.Depth--;
			}	// if
			if (true) {
			s.SkipWhitespace();
			s.Depth++;
			s.TagStack[s.Depth] = "PDU-COLLECTION-TRIGGER";
			s.Reserve(24);
			if (*(ushort*)(s.Buffer + s.Pos) == 60 && *(ushort*)(s.Buffer + (s.Pos + 7u)) == 76 && (*(long*)(s.Buffer + (s.Pos + 1u)) - 12666739028656208 | *(long*)(s.Buffer + (s.Pos + 5u)) - 21392424652701763 | *(long*)(s.Buffer + (s.Pos + 9u)) - 20548034081521733 | *(long*)(s.Buffer + (s.Pos + 13u)) - 23644091322335311 | *(long*)(s.Buffer + (s.Pos + 17u)) - 19985028293918802 | *(uint*)(s.Buffer + (s.Pos + 21u)) - 5374021) == 0 && s.IsNameEnd(23u))
			{
			s.Pos += 23u;
			bool bScanEndTag2;
			a.m_PDU_COLLECTION_TRIGGER = PDU_COLLECTION_TRIGGER_ENUM.Scan(s, out bScanEndTag2);
			if (bScanEndTag2) {
			s.Reserve(25);
			if ((*(uint*)(s.Buffer + s.Pos) - 3080252u | *(long*)(s.Buffer + (s.Pos + 2u)) - 12666739028656208 | *(long*)(s.Buffer + (s.Pos + 6u)) - 21392424652701763 | *(long*)(s.Buffer + (s.Pos + 10u)) - 20548034081521733 | *(long*)(s.Buffer + (s.Pos + 14u)) - 23644091322335311 | *(long*)(s.Buffer + (s.Pos + 18u)) - 19985028293918802 | *(uint*)(s.Buffer + (s.Pos + 22u)) - 5374021) != 0) s.ThrowEndTagMismatch("PDU-COLLECTION-TRIGGER");
			s.Pos += 24u;
			if (*(ushort*)(s.Buffer + s.Pos) == 62) s.Pos++; else s.SkipToTagEnd();
			}}
			s.Depth--;
			}	// if
			if (true) {
			s.SkipWhitespace();
			s.Depth++;
			s.TagStack[s.Depth] = "PDU-TRIGGERING-REF";
			s.Reserve(20);
			// This is the last child tried. Afterward only whitespace is skipped before the object
			// is returned.
			if (*(ushort*)(s.Buffer + s.Pos) == 60 && *(ushort*)(s.Buffer + (s.Pos + 7u)) == 73 && (*(long*)(s.Buffer + (s.Pos + 1u)) - 12666739028656208 | *(long*)(s.Buffer + (s.Pos + 5u)) - 19985036884443220 | *(long*)(s.Buffer + (s.Pos + 9u)) - 20548025491718215 | *(long*)(s.Buffer + (s.Pos + 13u)) - 23081141368455246 | *(uint*)(s.Buffer + (s.Pos + 17u)) - 4587589) == 0 && s.IsNameEnd(19u))
			{
			s.Pos += 19u;
			bool bScanEndTag2;
			a.m_PDU_TRIGGERING_REF = SO_CON_I_PDU_IDENTIFIERPDU_TRIGGERING_REF.Scan(s, out bScanEndTag2);
			if (bScanEndTag2) {
			s.Reserve(21);
			if ((*(uint*)(s.Buffer + s.Pos) - 3080252u | *(long*)(s.Buffer + (s.Pos + 2u)) - 12666739028656208 | *(long*)(s.Buffer + (s.Pos + 6u)) - 19985036884443220 | *(long*)(s.Buffer + (s.Pos + 10u)) - 20548025491718215 | *(long*)(s.Buffer + (s.Pos + 14u)) - 23081141368455246 | *(uint*)(s.Buffer + (s.Pos + 18u)) - 4587589) != 0) s.ThrowEndTagMismatch("PDU-TRIGGERING-REF");
			s.Pos += 20u;
			if (*(ushort*)(s.Buffer + s.Pos) == 62) s.Pos++; else s.SkipToTagEnd();
			}}
			s.Depth--;
			}	// if
			// Trailing whitespace before the parent's end tag is consumed here, so the caller's
			// end-tag check starts at the tag itself.
			s.SkipWhitespace();
			}	// if
			else s.SkipWhitespace();
			// The returned object holds only what was found; every absent optional child remains
			// null.
			return a;
		}
		
		/// <summary>
		/// The fields declared in this class start null, so a new instance writes only its tags
		/// until its properties are set.
		/// </summary>
		public SO_CON_I_PDU_IDENTIFIER()
		{
		}
	}
}
