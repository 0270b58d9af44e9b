/*
 * Holds one mapping object, made of six optional child objects plus the S and T attribute strings,
 * and converts it to and from XML text. Writing runs ToXml into AToXml. AToXml emits the start tag
 * with its attributes, then each non-null child in a fixed order through that child's own ToXml,
 * then the end tag. Reading runs FromXml into FromScanner. FromScanner scans the attributes, then
 * tries each child slot once, in the same order, directly on the scanner's character buffer, and
 * hands each match to that child type's FromScanner. FromScanner does not consume its own closing
 * tag; it reports through bScanEndTag whether the caller must do so, and it applies that same
 * contract to every child.
 */
using ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_MAPPING;
#pragma warning disable CS0162, CS0168, CS1587, CS1591
using System.Xml;
using V = ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	#region DATA_PROTOTYPE_MAPPING
	public partial class DATA_PROTOTYPE_MAPPING : ARObjectBase
	{
		#region FIELDS
		/// <summary>
		/// Each of the six children is optional: null means the element is absent, so AToXml skips
		/// it and FromScanner leaves it null when its tag is not found.
		/// </summary>
		protected DATA_PROTOTYPE_MAPPINGFIRST_DATA_PROTOTYPE_REF m_FIRST_DATA_PROTOTYPE_REF;
		protected DATA_PROTOTYPE_MAPPINGFIRST_TO_SECOND_DATA_TRANSFORMATION_REF m_FIRST_TO_SECOND_DATA_TRANSFORMATION_REF;
		protected DATA_PROTOTYPE_MAPPINGSECOND_DATA_PROTOTYPE_REF m_SECOND_DATA_PROTOTYPE_REF;
		protected DATA_PROTOTYPE_MAPPINGSECOND_TO_FIRST_DATA_TRANSFORMATION_REF m_SECOND_TO_FIRST_DATA_TRANSFORMATION_REF;
		protected DATA_PROTOTYPE_MAPPINGSUB_ELEMENT_MAPPINGS m_SUB_ELEMENT_MAPPINGS;
		protected DATA_PROTOTYPE_MAPPINGTEXT_TABLE_MAPPINGS m_TEXT_TABLE_MAPPINGS;

		#endregion FIELDS
		#region MEMBER

		public DATA_PROTOTYPE_MAPPINGFIRST_DATA_PROTOTYPE_REF FIRST_DATA_PROTOTYPE_REF
		{
			get { return m_FIRST_DATA_PROTOTYPE_REF; }
			set { m_FIRST_DATA_PROTOTYPE_REF = value;  }
		}

		public DATA_PROTOTYPE_MAPPINGFIRST_TO_SECOND_DATA_TRANSFORMATION_REF FIRST_TO_SECOND_DATA_TRANSFORMATION_REF
		{
			get { return m_FIRST_TO_SECOND_DATA_TRANSFORMATION_REF; }
			set { m_FIRST_TO_SECOND_DATA_TRANSFORMATION_REF = value;  }
		}

		public DATA_PROTOTYPE_MAPPINGSECOND_DATA_PROTOTYPE_REF SECOND_DATA_PROTOTYPE_REF
		{
			get { return m_SECOND_DATA_PROTOTYPE_REF; }
			set { m_SECOND_DATA_PROTOTYPE_REF = value;  }
		}

		public DATA_PROTOTYPE_MAPPINGSECOND_TO_FIRST_DATA_TRANSFORMATION_REF SECOND_TO_FIRST_DATA_TRANSFORMATION_REF
		{
			get { return m_SECOND_TO_FIRST_DATA_TRANSFORMATION_REF; }
			set { m_SECOND_TO_FIRST_DATA_TRANSFORMATION_REF = value;  }
		}

		public DATA_PROTOTYPE_MAPPINGSUB_ELEMENT_MAPPINGS SUB_ELEMENT_MAPPINGS
		{
			get { return m_SUB_ELEMENT_MAPPINGS; }
			set { m_SUB_ELEMENT_MAPPINGS = value;  }
		}

		public DATA_PROTOTYPE_MAPPINGTEXT_TABLE_MAPPINGS TEXT_TABLE_MAPPINGS
		{
			get { return m_TEXT_TABLE_MAPPINGS; }
			set { m_TEXT_TABLE_MAPPINGS = value;  }
		}

		#endregion MEMBER

		#region XMLIO
		/// <summary>
		/// Public write entry: checks the library version, writes the element, then adds one line
		/// feed that AToXml itself never emits, so nested calls through AToXml produce no trailing
		/// break.
		/// </summary>
		public override void ToXml(V.XmlStreamWriter sbXml, string sTag, string sType)
		{
			LIBVERSION.CheckLibVersion();
			this.AToXml(sbXml, sTag, sType);
			sbXml.XmlLF();
		}

		/// <summary>
		/// Writes the start tag, the S and T attributes when they are non-null, the children and
		/// the end tag; sTag chooses the element name and sType decides whether an xsi:type
		/// attribute is needed.
		/// </summary>
		internal void AToXml(V.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// This capacity estimate covers only the start tag and its attributes, not the
			// children. Example: sTag of length 22, m_S null and m_T of length 3 gives
			// 5+22+5+0+5+24+34 = 95.
			int nLenXml =
				5 + sTag.Length +
				5 + (this.m_S == null ? 0 : this.m_S.Length * 8) +
				5 + (this.m_T == null ? 0 : this.m_T.Length * 8) +
				22+12;
			sbXml.EnsureCapLen((uint)nLenXml);
			sbXml.Chr('<');
			sbXml.Str(sTag);
			// The type attribute is written only when the caller's expected type differs from this
			// class's own type name; a matching sType yields a bare tag.
			if (sType != "DATA-PROTOTYPE-MAPPING")
			{
				sbXml.Str(" xsi:type=\"DATA-PROTOTYPE-MAPPING\"");
			}
			if (this.m_S != null) { sbXml.Str(" S=\""); sbXml.Enc(this.m_S); sbXml.Chr('"'); }
			if (this.m_T != null) { sbXml.Str(" T=\""); sbXml.Enc(this.m_T); sbXml.Chr('"'); }
			sbXml.ChrLF('>');
			// The children are written in this exact order, which is the only order FromScanner
			// reads them back in.
			if (this.m_FIRST_DATA_PROTOTYPE_REF != null) { this.m_FIRST_DATA_PROTOTYPE_REF.ToXml(sbXml, "FIRST-DATA-PROTOTYPE-REF","DATA-PROTOTYPE-MAPPINGFIRST-DATA-PROTOTYPE-REF"); }
			if (this.m_FIRST_TO_SECOND_DATA_TRANSFORMATION_REF != null) { this.m_FIRST_TO_SECOND_DATA_TRANSFORMATION_REF.ToXml(sbXml, "FIRST-TO-SECOND-DATA-TRANSFORMATION-REF","DATA-PROTOTYPE-MAPPINGFIRST-TO-SECOND-DATA-TRANSFORMATION-REF"); }
			if (this.m_SECOND_DATA_PROTOTYPE_REF != null) { this.m_SECOND_DATA_PROTOTYPE_REF.ToXml(sbXml, "SECOND-DATA-PROTOTYPE-REF","DATA-PROTOTYPE-MAPPINGSECOND-DATA-PROTOTYPE-REF"); }
			if (this.m_SECOND_TO_FIRST_DATA_TRANSFORMATION_REF != null) { this.m_SECOND_TO_FIRST_DATA_TRANSFORMATION_REF.ToXml(sbXml, "SECOND-TO-FIRST-DATA-TRANSFORMATION-REF","DATA-PROTOTYPE-MAPPINGSECOND-TO-FIRST-DATA-TRANSFORMATION-REF"); }
			if (this.m_SUB_ELEMENT_MAPPINGS != null) { this.m_SUB_ELEMENT_MAPPINGS.ToXml(sbXml, "SUB-ELEMENT-MAPPINGS"); }
			if (this.m_TEXT_TABLE_MAPPINGS != null) { this.m_TEXT_TABLE_MAPPINGS.ToXml(sbXml, "TEXT-TABLE-MAPPINGS"); }
			sbXml.EndTag(sTag);
		}

		/// <summary>
		/// Parses a standalone string whose root element is expected to be DATA-PROTOTYPE-MAPPING.
		/// The scanner is disposed by the using block, and the end-tag flag is discarded because
		/// there is no enclosing caller to act on it.
		/// </summary>
		public static DATA_PROTOTYPE_MAPPING FromXml(string sXml)
		{
			LIBVERSION.CheckLibVersion();
			using (global::Native.XmlStreamScanner sc = new global::Native.XmlStreamScanner(sXml, "DATA-PROTOTYPE-MAPPING", false))
			{
				bool bScanDummy;
				return FromScanner(sc, out bScanDummy);
			}
		}

		/// <summary>
		/// Expects the cursor just past the element name. It returns with the cursor at this
		/// element's own closing tag when bScanEndTag is true, and the caller must consume that
		/// tag.
		/// </summary>
		internal static unsafe DATA_PROTOTYPE_MAPPING FromScanner(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			DATA_PROTOTYPE_MAPPING o = new DATA_PROTOTYPE_MAPPING();
			bool S_set = false;
			bool T_set = false;
			// Attribute loop: each pass either reads S or T, skips an unknown attribute, or stops
			// at the end of the start tag.
			while(true)
			{
				s.PrepElement();
				s.EnsureLenData(2);
				s.AttrCk = "S";
				// The two characters at the cursor are read as one 32-bit value and compared with
				// a constant in a single test; a match means the attribute here is S, and the
				// cursor moves past the two matched characters.
				if (*(uint*)(s.pdXml + s.p) == 0x003D0053u)
				{
					s.p += 2;
					// A second S in the same start tag is rejected rather than overwriting the
					// first; T below follows the same rule.
					if (S_set) { throw new V.XmlScanException(V.Error.ATTRIBUTE_DUPLICATED, "S", s.Where); }
					o.m_S = s.ScanAttrString_PrepAttr();
					S_set = true;
				}
				else
				{
					s.AttrCk = "T";
					if (*(uint*)(s.pdXml + s.p) == 0x003D0054u)
					{
						s.p += 2;
						if (T_set) { throw new V.XmlScanException(V.Error.ATTRIBUTE_DUPLICATED, "T", s.Where); }
						o.m_T = s.ScanAttrString_PrepAttr();
						T_set = true;
					}
					else
					{
						// Because && binds tighter than ||, this stops on either a lone '>' or a
						// '/' immediately followed by '>'.
						if (*(ushort*)(s.pdXml + s.p) == '>' || *(ushort*)(s.pdXml + s.p) == '/' && *(ushort*)(s.pdXml + s.p + 1) == '>')
						{
							break;
						}
						// Any other attribute is passed over, so unrecognised attributes do not
						// stop parsing.
						s.SkipAttributeUnknown();
					}
				}
			}
			// The attribute context is cleared before the children are read.
			s.AttrCk = null;
			bScanEndTag = true;
			if (*(ushort*)(s.pdXml + s.p) == '>')
			{
				s.p++;
			}
			else
			{
				// No '>' was found, so the start tag ended in "/>" and ScanEndTag decides whether
				// content and a closing tag still follow; when it returns false, no children are
				// read.
				bScanEndTag = s.ScanEndTag();
			}
			// Children are parsed only when the element has content. Each slot is tried once, in
			// write order, so a child appearing earlier than its slot allows is not read by these
			// steps.
			if (bScanEndTag)
			{
				s.PrepElement();
				// The child's name is pushed before the attempt and popped afterwards whether or
				// not it matched, which keeps tagDepth balanced.
				s.depthStack[++s.tagDepth] = "FIRST-DATA-PROTOTYPE-REF";
				s.EnsureLenData(26);
				// Opening-tag test: checks '<' and one character at offset 8 first as cheap early
				// rejections, then compares four characters per 64-bit read against constants; &&
				// short-circuits, so AssureLenData runs only after every comparison has matched.
				if (*(ushort*)(s.pdXml + s.p) == (ushort)'<' &&
					*(ushort*)(s.pdXml + s.p + 8) == (ushort)'A' &&
					(*(long*)(s.pdXml + s.p +  1) ^ 0x0053005200490046L) == 0L &&
					(*(long*)(s.pdXml + s.p +  5) ^ 0x00410044002D0054L) == 0L &&
					(*(long*)(s.pdXml + s.p +  9) ^ 0x0050002D00410054L) == 0L &&
					(*(long*)(s.pdXml + s.p + 13) ^ 0x004F0054004F0052L) == 0L &&
					(*(long*)(s.pdXml + s.p + 17) ^ 0x0045005000590054L) == 0L &&
					(*(long*)(s.pdXml + s.p + 21) ^ 0x004600450052002DL) == 0L &&
					s.AssureLenData(25))
				{
					// 25 = '<' plus the 24-character name, leaving the cursor on the child's
					// attributes for its FromScanner.
					s.p += 25;
					bool bScanEndTagLocal;
					// A true flag means the child had content and left its own closing tag at the
					// cursor, which must be checked and consumed here.
					o.m_FIRST_DATA_PROTOTYPE_REF = DATA_PROTOTYPE_MAPPINGFIRST_DATA_PROTOTYPE_REF.FromScanner(s, out bScanEndTagLocal);
					if (bScanEndTagLocal)
					{
						s.EnsureLenData(27);
						// Closing-tag test: the first 32-bit read covers the two leading
						// characters and the rest cover the name; any mismatch is reported as a
						// malformed element under this child's name.
						if ((*(uint*)(s.pdXml + s.p) ^ 0x002F003Cu) != 0u ||
							(*(long*)(s.pdXml + s.p +  2) ^ 0x0053005200490046L) != 0L ||
							(*(long*)(s.pdXml + s.p +  6) ^ 0x00410044002D0054L) != 0L ||
							(*(long*)(s.pdXml + s.p + 10) ^ 0x0050002D00410054L) != 0L ||
							(*(long*)(s.pdXml + s.p + 14) ^ 0x004F0054004F0052L) != 0L ||
							(*(long*)(s.pdXml + s.p + 18) ^ 0x0045005000590054L) != 0L ||
							(*(long*)(s.pdXml + s.p + 22) ^ 0x004600450052002DL) != 0L)
							{ s.Err_MalformedElem("FIRST-DATA-PROTOTYPE-REF"); }
						// 26 = the two leading characters plus the 24-character name.
						s.p += 26;
						// A '>' right after the name is consumed directly; anything else, such as
						// whitespace before it, is left to ScanExpectedTagEnd.
						if (*(ushort*)(s.pdXml + s.p) == '>')
						{
							s.p++;
						}
						else
						{
							s.ScanExpectedTagEnd();
						}
					}
				}
				// The pop here is unconditional and matches the push above, so the child's name
				// leaves the depth stack even when its tag was not found.
				s.tagDepth--;
				s.PrepElement();
				// Each of the following slots repeats the same push, match, delegate, close and
				// pop sequence for its own child.
				s.depthStack[++s.tagDepth] = "FIRST-TO-SECOND-DATA-TRANSFORMATION-REF";
				s.EnsureLenData(41);
				if (*(ushort*)(s.pdXml + s.p) == (ushort)'<' &&
					*(ushort*)(s.pdXml + s.p + 8) == (ushort)'O' &&
					(*(long*)(s.pdXml + s.p +  1) ^ 0x0053005200490046L) == 0L &&
					(*(long*)(s.pdXml + s.p +  5) ^ 0x004F0054002D0054L) == 0L &&
					(*(long*)(s.pdXml + s.p +  9) ^ 0x004300450053002DL) == 0L &&
					(*(long*)(s.pdXml + s.p + 13) ^ 0x002D0044004E004FL) == 0L &&
					(*(long*)(s.pdXml + s.p + 17) ^ 0x0041005400410044L) == 0L &&
					(*(long*)(s.pdXml + s.p + 21) ^ 0x004100520054002DL) == 0L &&
					(*(long*)(s.pdXml + s.p + 25) ^ 0x004F00460053004EL) == 0L &&
					(*(long*)(s.pdXml + s.p + 29) ^ 0x00540041004D0052L) == 0L &&
					(*(long*)(s.pdXml + s.p + 33) ^ 0x002D004E004F0049L) == 0L &&
					(*(uint*)(s.pdXml + s.p + 37) ^ 0x00450052u) == 0u &&
					(*(ushort*)(s.pdXml + s.p + 39) ^ 0x0046) == 0 && s.AssureLenData(40))
				{
					// 40 = '<' plus the 39-character name.
					s.p += 40;
					bool bScanEndTagLocal;
					o.m_FIRST_TO_SECOND_DATA_TRANSFORMATION_REF = DATA_PROTOTYPE_MAPPINGFIRST_TO_SECOND_DATA_TRANSFORMATION_REF.FromScanner(s, out bScanEndTagLocal);
					if (bScanEndTagLocal)
					{
						s.EnsureLenData(42);
						if ((*(uint*)(s.pdXml + s.p) ^ 0x002F003Cu) != 0u ||
							(*(long*)(s.pdXml + s.p +  2) ^ 0x0053005200490046L) != 0L ||
							(*(long*)(s.pdXml + s.p +  6) ^ 0x004F0054002D0054L) != 0L ||
							(*(long*)(s.pdXml + s.p + 10) ^ 0x004300450053002DL) != 0L ||
							(*(long*)(s.pdXml + s.p + 14) ^ 0x002D0044004E004FL) != 0L ||
							(*(long*)(s.pdXml + s.p + 18) ^ 0x0041005400410044L) != 0L ||
							(*(long*)(s.pdXml + s.p + 22) ^ 0x004100520054002DL) != 0L ||
							(*(long*)(s.pdXml + s.p + 26) ^ 0x004F00460053004EL) != 0L ||
							(*(long*)(s.pdXml + s.p + 30) ^ 0x00540041004D0052L) != 0L ||
							(*(long*)(s.pdXml + s.p + 34) ^ 0x002D004E004F0049L) != 0L ||
							(*(uint*)(s.pdXml + s.p + 38) ^ 0x00450052u) != 0u ||
							(*(ushort*)(s.pdXml + s.p + 40) ^ 0x0046) != 0)
							{ s.Err_MalformedElem("FIRST-TO-SECOND-DATA-TRANSFORMATION-REF"); }
						// 41 = the two leading characters plus the 39-character name.
						s.p += 41;
						if (*(ushort*)(s.pdXml + s.p) == '>')
						{
							s.p++;
						}
						else
						{
							s.ScanExpectedTagEnd();
						}
					}
				}
				s.tagDepth--;
				s.PrepElement();
				s.depthStack[++s.tagDepth] = "SECOND-DATA-PROTOTYPE-REF";
				s.EnsureLenData(27);
				if (*(ushort*)(s.pdXml + s.p) == (ushort)'<' &&
					*(ushort*)(s.pdXml + s.p + 8) == (ushort)'D' &&
					(*(long*)(s.pdXml + s.p +  1) ^ 0x004F004300450053L) == 0L &&
					(*(long*)(s.pdXml + s.p +  5) ^ 0x0044002D0044004EL) == 0L &&
					(*(long*)(s.pdXml + s.p +  9) ^ 0x002D004100540041L) == 0L &&
					(*(long*)(s.pdXml + s.p + 13) ^ 0x0054004F00520050L) == 0L &&
					(*(long*)(s.pdXml + s.p + 17) ^ 0x005000590054004FL) == 0L &&
					(*(long*)(s.pdXml + s.p + 21) ^ 0x00450052002D0045L) == 0L &&
					(*(ushort*)(s.pdXml + s.p + 25) ^ 0x0046) == 0 && s.AssureLenData(26))
				{
					// 26 = '<' plus the 25-character name; its closing tag below advances 27.
					s.p += 26;
					bool bScanEndTagLocal;
					o.m_SECOND_DATA_PROTOTYPE_REF = DATA_PROTOTYPE_MAPPINGSECOND_DATA_PROTOTYPE_REF.FromScanner(s, out bScanEndTagLocal);
					if (bScanEndTagLocal)
					{
						s.EnsureLenData(28);
						if ((*(uint*)(s.pdXml + s.p) ^ 0x002F003Cu) != 0u ||
							(*(long*)(s.pdXml + s.p +  2) ^ 0x004F004300450053L) != 0L ||
							(*(long*)(s.pdXml + s.p +  6) ^ 0x0044002D0044004EL) != 0L ||
							(*(long*)(s.pdXml + s.p + 10) ^ 0x002D004100540041L) != 0L ||
							(*(long*)(s.pdXml + s.p + 14) ^ 0x0054004F00520050L) != 0L ||
							(*(long*)(s.pdXml + s.p + 18) ^ 0x005000590054004FL) != 0L ||
							(*(long*)(s.pdXml + s.p + 22) ^ 0x00450052002D0045L) != 0L ||
							(*(ushort*)(s.pdXml + s.p + 26) ^ 0x0046) != 0)
							{ s.Err_MalformedElem("SECOND-DATA-PROTOTYPE-REF"); }
						s.p += 27;
						if (*(ushort*)(s.pdXml + s.p) == '>')
						{
							s.p++;
						}
						else
						{
							s.ScanExpectedTagEnd();
						}
					}
				}
				s.tagDepth--;
				s.PrepElement();
				s.depthStack[++s.tagDepth] = "SECOND-TO-FIRST-DATA-TRANSFORMATION-REF";
				s.EnsureLenData(41);
				if (*(ushort*)(s.pdXml + s.p) == (ushort)'<' &&
					*(ushort*)(s.pdXml + s.p + 8) == (ushort)'T' &&
					(*(long*)(s.pdXml + s.p +  1) ^ 0x004F004300450053L) == 0L &&
					(*(long*)(s.pdXml + s.p +  5) ^ 0x0054002D0044004EL) == 0L &&
					(*(long*)(s.pdXml + s.p +  9) ^ 0x00490046002D004FL) == 0L &&
					(*(long*)(s.pdXml + s.p + 13) ^ 0x002D005400530052L) == 0L &&
					(*(long*)(s.pdXml + s.p + 17) ^ 0x0041005400410044L) == 0L &&
					(*(long*)(s.pdXml + s.p + 21) ^ 0x004100520054002DL) == 0L &&
					(*(long*)(s.pdXml + s.p + 25) ^ 0x004F00460053004EL) == 0L &&
					(*(long*)(s.pdXml + s.p + 29) ^ 0x00540041004D0052L) == 0L &&
					(*(long*)(s.pdXml + s.p + 33) ^ 0x002D004E004F0049L) == 0L &&
					(*(uint*)(s.pdXml + s.p + 37) ^ 0x00450052u) == 0u &&
					(*(ushort*)(s.pdXml + s.p + 39) ^ 0x0046) == 0 && s.AssureLenData(40))
				{
					s.p += 40;
					bool bScanEndTagLocal;
					o.m_SECOND_TO_FIRST_DATA_TRANSFORMATION_REF = DATA_PROTOTYPE_MAPPINGSECOND_TO_FIRST_DATA_TRANSFORMATION_REF.FromScanner(s, out bScanEndTagLocal);
					if (bScanEndTagLocal)
					{
						s.EnsureLenData(42);
						if ((*(uint*)(s.pdXml + s.p) ^ 0x002F003Cu) != 0u ||
							(*(long*)(s.pdXml + s.p +  2) ^ 0x004F004300450053L) != 0L ||
							(*(long*)(s.pdXml + s.p +  6) ^ 0x0054002D0044004EL) != 0L ||
							(*(long*)(s.pdXml + s.p + 10) ^ 0x00490046002D004FL) != 0L ||
							(*(long*)(s.pdXml + s.p + 14) ^ 0x002D005400530052L) != 0L ||
							(*(long*)(s.pdXml + s.p + 18) ^ 0x0041005400410044L) != 0L ||
							(*(long*)(s.pdXml + s.p + 22) ^ 0x004100520054002DL) != 0L ||
							(*(long*)(s.pdXml + s.p + 26) ^ 0x004F00460053004EL) != 0L ||
							(*(long*)(s.pdXml + s.p + 30) ^ 0x00540041004D0052L) != 0L ||
							(*(long*)(s.pdXml + s.p + 34) ^ 0x002D004E004F0049L) != 0L ||
							(*(uint*)(s.pdXml + s.p + 38) ^ 0x00450052u) != 0u ||
							(*(ushort*)(s.pdXml + s.p + 40) ^ 0x0046) != 0)
							{ s.Err_MalformedElem("SECOND-TO-FIRST-DATA-TRANSFORMATION-REF"); }
						s.p += 41;
						if (*(ushort*)(s.pdXml + s.p) == '>')
						{
							s.p++;
						}
						else
						{
							s.ScanExpectedTagEnd();
						}
					}
				}
				s.tagDepth--;
				s.PrepElement();
				s.depthStack[++s.tagDepth] = "SUB-ELEMENT-MAPPINGS";
				s.EnsureLenData(22);
				if (*(ushort*)(s.pdXml + s.p) == (ushort)'<' &&
					*(ushort*)(s.pdXml + s.p + 8) == (ushort)'M' &&
					(*(long*)(s.pdXml + s.p +  1) ^ 0x002D004200550053L) == 0L &&
					(*(long*)(s.pdXml + s.p +  5) ^ 0x004D0045004C0045L) == 0L &&
					(*(long*)(s.pdXml + s.p +  9) ^ 0x002D0054004E0045L) == 0L &&
					(*(long*)(s.pdXml + s.p + 13) ^ 0x005000500041004DL) == 0L &&
					(*(long*)(s.pdXml + s.p + 17) ^ 0x00530047004E0049L) == 0L && s.AssureLenData(21))
				{
					// 21 = '<' plus the 20-character name; its closing tag below advances 22.
					s.p += 21;
					bool bScanEndTagLocal;
					o.m_SUB_ELEMENT_MAPPINGS = DATA_PROTOTYPE_MAPPINGSUB_ELEMENT_MAPPINGS.FromScanner(s, out bScanEndTagLocal);
					if (bScanEndTagLocal)
					{
						s.EnsureLenData(23);
						if ((*(uint*)(s.pdXml + s.p) ^ 0x002F003Cu) != 0u ||
							(*(long*)(s.pdXml + s.p +  2) ^ 0x002D004200550053L) != 0L ||
							(*(long*)(s.pdXml + s.p +  6) ^ 0x004D0045004C0045L) != 0L ||
							(*(long*)(s.pdXml + s.p + 10) ^ 0x002D0054004E0045L) != 0L ||
							(*(long*)(s.pdXml + s.p + 14) ^ 0x005000500041004DL) != 0L ||
							(*(long*)(s.pdXml + s.p + 18) ^ 0x00530047004E0049L) != 0L)
							{ s.Err_MalformedElem("SUB-ELEMENT-MAPPINGS"); }
						s.p += 22;
						if (*(ushort*)(s.pdXml + s.p) == '>')
						{
							s.p++;
						}
						else
						{
							s.ScanExpectedTagEnd();
						}
					}
				}
				s.tagDepth--;
				s.PrepElement();
				s.depthStack[++s.tagDepth] = "TEXT-TABLE-MAPPINGS";
				s.EnsureLenData(21);
				if (*(ushort*)(s.pdXml + s.p) == (ushort)'<' &&
					*(ushort*)(s.pdXml + s.p + 8) == (ushort)'B' &&
					(*(long*)(s.pdXml + s.p +  1) ^ 0x0054005800450054L) == 0L &&
					(*(long*)(s.pdXml + s.p +  5) ^ 0x004200410054002DL) == 0L &&
					(*(long*)(s.pdXml + s.p +  9) ^ 0x004D002D0045004CL) == 0L &&
					(*(long*)(s.pdXml + s.p + 13) ^ 0x0049005000500041L) == 0L &&
					(*(uint*)(s.pdXml + s.p + 17) ^ 0x0047004Eu) == 0u &&
					(*(ushort*)(s.pdXml + s.p + 19) ^ 0x0053) == 0 && s.AssureLenData(20))
				{
					// 20 = '<' plus the 19-character name; its closing tag below advances 21.
					s.p += 20;
					bool bScanEndTagLocal;
					o.m_TEXT_TABLE_MAPPINGS = DATA_PROTOTYPE_MAPPINGTEXT_TABLE_MAPPINGS.FromScanner(s, out bScanEndTagLocal);
					if (bScanEndTagLocal)
					{
						s.EnsureLenData(22);
						if ((*(uint*)(s.pdXml + s.p) ^ 0x002F003Cu) != 0u ||
							(*(long*)(s.pdXml + s.p +  2) ^ 0x0054005800450054L) != 0L ||
							(*(long*)(s.pdXml + s.p +  6) ^ 0x004200410054002DL) != 0L ||
							(*(long*)(s.pdXml + s.p + 10) ^ 0x004D002D0045004CL) != 0L ||
							(*(long*)(s.pdXml + s.p + 14) ^ 0x0049005000500041L) != 0L ||
							(*(uint*)(s.pdXml + s.p + 18) ^ 0x0047004Eu) != 0u ||
							(*(ushort*)(s.pdXml + s.p + 20) ^ 0x0053) != 0)
							{ s.Err_MalformedElem("TEXT-TABLE-MAPPINGS"); }
						s.p += 21;
						if (*(ushort*)(s.pdXml + s.p) == '>')
						{
							s.p++;
						}
						else
						{
							s.ScanExpectedTagEnd();
						}
					}
				}
				s.tagDepth--;
				// After the last slot, the cursor is left prepared at whatever follows, which is
				// expected to be this element's own closing tag and is consumed by the caller.
				s.PrepElement();
			}
			else
			{
				// With no content, the cursor is still prepared for the next element so callers
				// see the same state in both branches.
				s.PrepElement();
			}
			// Returns the object even when no children were found; missing children and attributes
			// stay null.
			return o;
		}
		#endregion XMLIO
	}
	#endregion DATA_PROTOTYPE_MAPPING
}
