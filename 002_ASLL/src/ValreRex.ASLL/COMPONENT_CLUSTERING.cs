/*
 * Converts a COMPONENT-CLUSTERING element between this object and XML text. ToXml writes the start
 * tag with the optional S and T attributes, then up to four child elements in a fixed order, each
 * delegated to the child's own ToXml, and then the end tag. FromXml walks a shared
 * XmlStreamScanner: it reads attributes until the start tag ends, then tries each child name once,
 * in the same order the writer uses. Each child's FromXml leaves the scanner on its end tag, which
 * this class consumes. Level and Elements are raised before each child attempt and lowered after
 * it.
 */
using ValreRex.Xml.Dialects.File_COMPONENT_CLUSTERING;
namespace ValreRex.ASLL
{
	#region COMPONENT_CLUSTERING

	public partial class COMPONENT_CLUSTERING : ARObjectBase
	{
		/// <summary>Gets or sets the INTRODUCTION.</summary>
		/// <value>The INTRODUCTION.</value>
		public DOCUMENTATION_BLOCK INTRODUCTION { get => m_INTRODUCTION; set => m_INTRODUCTION = value; }
		protected DOCUMENTATION_BLOCK m_INTRODUCTION;

		/// <summary>Gets or sets the VARIATION_POINT.</summary>
		/// <value>The VARIATION_POINT.</value>
		public VARIATION_POINT VARIATION_POINT { get => m_VARIATION_POINT; set => m_VARIATION_POINT = value; }
		protected VARIATION_POINT m_VARIATION_POINT;

		/// <summary>Gets or sets the CLUSTERED_COMPONENT_IREFS.</summary>
		/// <value>The CLUSTERED_COMPONENT_IREFS.</value>
		public COMPONENT_CLUSTERINGCLUSTERED_COMPONENT_IREFS CLUSTERED_COMPONENT_IREFS { get => m_CLUSTERED_COMPONENT_IREFS; set => m_CLUSTERED_COMPONENT_IREFS = value; }
		protected COMPONENT_CLUSTERINGCLUSTERED_COMPONENT_IREFS m_CLUSTERED_COMPONENT_IREFS;

		/// <summary>Gets or sets the MAPPING_SCOPE.</summary>
		/// <value>The MAPPING_SCOPE.</value>
		public MAPPING_SCOPE_ENUM MAPPING_SCOPE { get => m_MAPPING_SCOPE; set => m_MAPPING_SCOPE = value; }
		protected MAPPING_SCOPE_ENUM m_MAPPING_SCOPE;

		#region ToXml

		/// <summary>Serialize the values of this object into an XML string.</summary>
		/// <param name="sbXml">The writer to which the values will be appended.</param>
		/// <param name="sTag">The XML tag name of this object.</param>
		/// <param name="sType">The XML tag name of the type of this object.</param>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// _ToXml stops right after the end tag and this entry adds the line break, so every
			// element written through ToXml, each child here included, ends on its own line.
			_ToXml(sbXml, sTag, sType);
			sbXml.Add('\r', '\n');
		}

		internal void _ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves room for the fixed markup, the tag name and 8 units per attribute
			// character; e.g. tag COMPONENT-CLUSTERING (20 characters), S null and T "ab" give
			// 5+20+5+0+5+16+20+12 = 83.
			int nCapacityNeeded = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 20 + 12;
			sbXml.EnsureCapacity((uint)nCapacityNeeded);
			sbXml.Add('<');
			sbXml.Add(sTag);
			// When the caller expects a different type name, xsi:type records the real type so the
			// element can be read back as this class.
			if (sType != "COMPONENT-CLUSTERING")
			{
				{ sbXml.Add(" xsi:type=\"COMPONENT-CLUSTERING\""); }
			}
			// S and T are written only when non-null and are escaped, so an empty string still
			// produces an empty attribute.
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
			// Null children are left out. The order below must match the order FromXml tries, or a
			// written child will not be assigned when read back.
			sbXml.Add('>', '\r', '\n');
			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_CLUSTERED_COMPONENT_IREFS != null)
			{
				m_CLUSTERED_COMPONENT_IREFS.ToXml(sbXml, "CLUSTERED-COMPONENT-IREFS");
			}
			if (m_MAPPING_SCOPE != null)
			{
				m_MAPPING_SCOPE.ToXml(sbXml, "MAPPING-SCOPE", "MAPPING-SCOPE-ENUM");
			}
			// No line break is written here; ToXml adds it.
			sbXml.AddEndTag(sTag);
		}

		#endregion

		#region FromXml

		/// <summary>
		/// Parse an XML string and build this object accordingly.
		/// </summary>
		/// <param name="sXml">The XML string.</param>
		/// <returns>The new object build from the XML string.</returns>
		public static COMPONENT_CLUSTERING FromXml(string sXml)
		{
			// The scanner is told the expected root element name. At top level the returned
			// end-tag flag has no further use, and the using block disposes the scanner after
			// parsing.
			using (var s = new global::Native.XmlStreamScanner(sXml, "COMPONENT-CLUSTERING", false))
			{
				bool bDummy;
				return FromXml(s, out bDummy);
			}
		}

		/// <summary>
		/// Parses from the scanner's current position, just after the element name, and leaves it
		/// past this element's end tag or past a tag with no content. bScanEndTag reports whether
		/// the element had content and a separate end tag.
		/// </summary>
		internal unsafe static COMPONENT_CLUSTERING FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			var me = new COMPONENT_CLUSTERING();
			// These flags make a second S or T attribute in the same tag throw DUPLICATE_ATTR
			// instead of overwriting the first value.
			bool bS = false;
			bool bT = false;
			while (true)
			{
				{
					s.SkipWhitespace();
					s.EnsureLength(2);
					s.CurrentAttribute = "S";
					// Offsets are scaled by 2 because the text is read in 2-byte units. Two
					// characters are read as one 32-bit value and compared with a constant, so a
					// single comparison tests the attribute prefix; on a match the cursor moves 2
					// and ScanAttributeValue reads the value.
					if (*(uint*)((s.BasePointerText + s.IterText * 2)) == 3997779u)
					{
						s.IterText += 2;
						if ((bS)) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTR, "S", s.LineNumber);
						me.m_S = s.ScanAttributeValue();
						bS = true;
					}
					else
					{
						s.CurrentAttribute = "T";
						if (*(uint*)((s.BasePointerText + s.IterText * 2)) == 3997780u)
						{
							s.IterText += 2;
							if ((bT)) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTR, "T", s.LineNumber);
							me.m_T = s.ScanAttributeValue();
							bT = true;
						}
						else
						{
							// The text is neither S nor T: if it ends the start tag, in its
							// one-character or two-character form, the loop stops. Otherwise
							// ForwardBeyondAttribute skips it, so unknown attributes are ignored.
							if (*(ushort*)((s.BasePointerText + s.IterText * 2)) == 62 || *(ushort*)((s.BasePointerText + s.IterText * 2)) == 47 && *(ushort*)((s.BasePointerText + (s.IterText + 1) * 2)) == 62)
							{
								break;
							}
							else
							{
								s.ForwardBeyondAttribute();
							}
						}
					}
				}
			}
			s.CurrentAttribute = null;
			bScanEndTag = true;
			// If the start tag closes with a single character, content follows. Otherwise
			// ForwardChildOrEnd decides, and its result becomes the flag returned to the caller.
			if (*(ushort*)((s.BasePointerText + s.IterText * 2)) == 62)
				++s.IterText;
			else
				bScanEndTag = s.ForwardChildOrEnd();
			if (bScanEndTag)
			{
				s.SkipWhitespace();
				// Each child attempt pushes its expected name onto Elements at the next Level and
				// pops it afterwards, even when the name does not match.
				++s.Level;
				s.Elements[s.Level] = "INTRODUCTION";
				// Reading 13 characters plus the boundary character checked by IsEndOfName(13)
				// needs 14 characters available.
				s.EnsureLength(14);
				// The first two characters are checked on their own for a quick reject. Then three
				// 8-byte reads each have a constant subtracted, and the results are OR'ed
				// together. The total is zero only if every part matches. IsEndOfName(13) keeps a
				// longer name that merely starts with this one from matching.
				if (*(ushort*)((s.BasePointerText + s.IterText * 2)) == 60 && *(ushort*)((s.BasePointerText + (s.IterText + 1) * 2)) == 73 && ((*(long*)((s.BasePointerText + (s.IterText + 1) * 2)) - 23081308872638537) | (*(long*)((s.BasePointerText + (s.IterText + 5) * 2)) - 18859188516290639) | (*(long*)((s.BasePointerText + (s.IterText + 9) * 2)) - 21955387490631764)) == 0 && s.IsEndOfName(13))
				{
					// 13 = the opening character plus the 12 characters of INTRODUCTION.
					s.IterText += 13;
					bool bScanEnd;
					me.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bScanEnd);
					// The child reported content, so its end tag must be consumed here. A mismatch
					// in the same packed comparison, shifted past the two-character end-tag
					// opener, is handed to ScanEndTag with the expected name.
					if (bScanEnd)
					{
						s.EnsureLength(15);
						if ((((long)(ulong)(*(uint*)((s.BasePointerText + s.IterText * 2))) - 3080252u) | (*(long*)((s.BasePointerText + (s.IterText + 2) * 2)) - 23081308872638537) | (*(long*)((s.BasePointerText + (s.IterText + 6) * 2)) - 18859188516290639) | (*(long*)((s.BasePointerText + (s.IterText + 10) * 2)) - 21955387490631764)) != 0)
							s.ScanEndTag("INTRODUCTION");
						// 14 = the two-character end-tag opener plus 12 name characters. The tag's
						// closing character is then stepped past directly, or found by
						// ForwardBeyondTagEnd.
						s.IterText += 14;
						if (*(ushort*)((s.BasePointerText + s.IterText * 2)) == 62)
							++s.IterText;
						else
							s.ForwardBeyondTagEnd();
					}
				}
				--s.Level;
				s.SkipWhitespace();
				++s.Level;
				s.Elements[s.Level] = "VARIATION-POINT";
				s.EnsureLength(17);
				// Same scheme for the 15-character VARIATION-POINT: three 8-byte reads, then a
				// 4-byte read and a 2-byte read for the last three characters. The cursor advances
				// 16 on the start tag and 17 on the end tag.
				if (*(ushort*)((s.BasePointerText + s.IterText * 2)) == 60 && *(ushort*)((s.BasePointerText + (s.IterText + 1) * 2)) == 86 && ((*(long*)((s.BasePointerText + (s.IterText + 1) * 2)) - 20548025491456086) | (*(long*)((s.BasePointerText + (s.IterText + 5) * 2)) - 22236836698259521) | (*(long*)((s.BasePointerText + (s.IterText + 9) * 2)) - 22236866760474702) | (((long)(ulong)(*(uint*)((s.BasePointerText + (s.IterText + 13) * 2))) - 5111881u) | (long)(ulong)(uint)(*(ushort*)((s.BasePointerText + (s.IterText + 15) * 2)) - 84))) == 0 && s.IsEndOfName(16))
				{
					s.IterText += 16;
					bool bScanEnd;
					me.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bScanEnd);
					if (bScanEnd)
					{
						s.EnsureLength(18);
						if ((((long)(ulong)(*(uint*)((s.BasePointerText + s.IterText * 2))) - 3080252u) | (*(long*)((s.BasePointerText + (s.IterText + 2) * 2)) - 20548025491456086) | (*(long*)((s.BasePointerText + (s.IterText + 6) * 2)) - 22236836698259521) | (*(long*)((s.BasePointerText + (s.IterText + 10) * 2)) - 22236866760474702) | (((long)(ulong)(*(uint*)((s.BasePointerText + (s.IterText + 14) * 2))) - 5111881u) | (long)(ulong)(uint)(*(ushort*)((s.BasePointerText + (s.IterText + 16) * 2)) - 84))) != 0)
							s.ScanEndTag("VARIATION-POINT");
						s.IterText += 17;
						if (*(ushort*)((s.BasePointerText + s.IterText * 2)) == 62)
							++s.IterText;
						else
							s.ForwardBeyondTagEnd();
					}
				}
				--s.Level;
				s.SkipWhitespace();
				++s.Level;
				s.Elements[s.Level] = "CLUSTERED-COMPONENT-IREFS";
				s.EnsureLength(27);
				// CLUSTERED-COMPONENT-IREFS has 25 characters: six 8-byte reads plus one 2-byte
				// read. The final character is included so that the singular name, which shares
				// the first 24 characters, is not taken as this element.
				if (*(ushort*)((s.BasePointerText + s.IterText * 2)) == 60 && *(ushort*)((s.BasePointerText + (s.IterText + 1) * 2)) == 67 && ((*(long*)((s.BasePointerText + (s.IterText + 1) * 2)) - 23362788144185411) | (*(long*)((s.BasePointerText + (s.IterText + 5) * 2)) - 19422125584875604) | (*(long*)((s.BasePointerText + (s.IterText + 9) * 2)) - 22236810925899844) | (*(long*)((s.BasePointerText + (s.IterText + 13) * 2)) - 21955387491090509) | (*(long*)((s.BasePointerText + (s.IterText + 17) * 2)) - 12666734734344261) | (*(long*)((s.BasePointerText + (s.IterText + 21) * 2)) - 19703544727863369) | (long)(ulong)(uint)(*(ushort*)((s.BasePointerText + (s.IterText + 25) * 2)) - 83)) == 0 && s.IsEndOfName(26))
				{
					s.IterText += 26;
					bool bScanEnd;
					me.m_CLUSTERED_COMPONENT_IREFS = COMPONENT_CLUSTERINGCLUSTERED_COMPONENT_IREFS.FromXml(s, out bScanEnd);
					if (bScanEnd)
					{
						s.EnsureLength(28);
						if ((((long)(ulong)(*(uint*)((s.BasePointerText + s.IterText * 2))) - 3080252u) | (*(long*)((s.BasePointerText + (s.IterText + 2) * 2)) - 23362788144185411) | (*(long*)((s.BasePointerText + (s.IterText + 6) * 2)) - 19422125584875604) | (*(long*)((s.BasePointerText + (s.IterText + 10) * 2)) - 22236810925899844) | (*(long*)((s.BasePointerText + (s.IterText + 14) * 2)) - 21955387491090509) | (*(long*)((s.BasePointerText + (s.IterText + 18) * 2)) - 12666734734344261) | (*(long*)((s.BasePointerText + (s.IterText + 22) * 2)) - 19703544727863369) | (long)(ulong)(uint)(*(ushort*)((s.BasePointerText + (s.IterText + 26) * 2)) - 83)) != 0)
							s.ScanEndTag("CLUSTERED-COMPONENT-IREFS");
						s.IterText += 27;
						if (*(ushort*)((s.BasePointerText + s.IterText * 2)) == 62)
							++s.IterText;
						else
							s.ForwardBeyondTagEnd();
					}
				}
				--s.Level;
				s.SkipWhitespace();
				++s.Level;
				s.Elements[s.Level] = "MAPPING-SCOPE";
				s.EnsureLength(15);
				// MAPPING-SCOPE has 13 characters. The cursor advances 14 on the start tag and 15
				// on the end tag.
				if (*(ushort*)((s.BasePointerText + s.IterText * 2)) == 60 && *(ushort*)((s.BasePointerText + (s.IterText + 1) * 2)) == 77 && ((*(long*)((s.BasePointerText + (s.IterText + 1) * 2)) - 22518341738496077) | (*(long*)((s.BasePointerText + (s.IterText + 5) * 2)) - 12666678899769417) | (*(long*)((s.BasePointerText + (s.IterText + 9) * 2)) - 22518337443659859) | (long)(ulong)(uint)(*(ushort*)((s.BasePointerText + (s.IterText + 13) * 2)) - 69)) == 0 && s.IsEndOfName(14))
				{
					s.IterText += 14;
					bool bScanEnd;
					me.m_MAPPING_SCOPE = MAPPING_SCOPE_ENUM.FromXml(s, out bScanEnd);
					if (bScanEnd)
					{
						s.EnsureLength(16);
						if ((((long)(ulong)(*(uint*)((s.BasePointerText + s.IterText * 2))) - 3080252u) | (*(long*)((s.BasePointerText + (s.IterText + 2) * 2)) - 22518341738496077) | (*(long*)((s.BasePointerText + (s.IterText + 6) * 2)) - 12666678899769417) | (*(long*)((s.BasePointerText + (s.IterText + 10) * 2)) - 22518337443659859) | (long)(ulong)(uint)(*(ushort*)((s.BasePointerText + (s.IterText + 14) * 2)) - 69)) != 0)
							s.ScanEndTag("MAPPING-SCOPE");
						s.IterText += 15;
						if (*(ushort*)((s.BasePointerText + s.IterText * 2)) == 62)
							++s.IterText;
						else
							s.ForwardBeyondTagEnd();
					}
				}
				// A child name that does not match at its turn is skipped, and the field keeps its
				// default value.
				--s.Level;
				s.SkipWhitespace();
			}
			else
			{
				// No content, so no children are read and all four child fields stay null.
				s.SkipWhitespace();
			}
			return me;
		}
		#endregion
	}
	#endregion
}
