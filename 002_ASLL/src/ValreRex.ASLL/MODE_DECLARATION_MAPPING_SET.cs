using ScanBuffer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODE_DECLARATION_MAPPING_SET;
namespace ValreRex.ASLL {
	using global::ValreRex.Xml.Helper;
	using global::ValreRex.ASLL;

	#region MODE_DECLARATION_MAPPING_SET

	/// <summary>
	///		<p>This element represents a mode declaration mapping set.</p>
	///		<p xmlns="" />
	/// </summary>
	public class MODE_DECLARATION_MAPPING_SET : ARIdentifiable {

		/// <summary>
		///		<p>This is the basic structure for a SHORT-NAME that is composed of fragments. In addition to the aggregation-relationships to instances of the meta-classes, there is one constraint.  There must be at least two instances of SHORT-NAME-FRAGMENT in the MonoLingualFragments.  Further aggregation-relationships to instances of meta-classes may be defined in meta-classes re#ning the SHORT- NAME-#ELEMENTS. The constraint is not elaborated further but they are unique names usetostrifying the nature of the fragment.</p>
		/// </summary>
		protected MODE_DECLARATION_MAPPING_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		/// <summary>
		///		<p>This is to define a variation point.  For example, it is possible to define the configured value of a parameter inside the variation point.   If those parameters are effective for the binding times of a variation point is strongly system depending.  For example, the same model could be used on different systems where the configuration is done in one case during pre-compile and link time (for e.g. re-use components) and in the other case during post-build time (e.g. actual integration and systems).</p>
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;

		/// <summary>
		///		<p>This denotes the reference to the collection of mode declaration mappings.</p>
		/// </summary>
		protected MODE_DECLARATION_MAPPING_SETMODE_DECLARATION_MAPPINGS m_MODE_DECLARATION_MAPPINGS;

		/// <summary>
		///		<p>This is the basic structure for a SHORT-NAME that is composed of fragments. In addition to the aggregation-relationships to instances of the meta-classes, there is one constraint.  There must be at least two instances of SHORT-NAME-FRAGMENT in the MonoLingualFragments.  Further aggregation-relationships to instances of meta-classes may be defined in meta-classes re#ning the SHORT- NAME-#ELEMENTS. The constraint is not elaborated further but they are unique names usetostrifying the nature of the fragment.</p>
		/// </summary>
		public MODE_DECLARATION_MAPPING_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
			get {
				return m_SHORT_NAME_FRAGMENTS;
			}
			set {
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}

		/// <summary>
		///		<p>This is to define a variation point.  For example, it is possible to define the configured value of a parameter inside the variation point.   If those parameters are effective for the binding times of a variation point is strongly system depending.  For example, the same model could be used on different systems where the configuration is done in one case during pre-compile and link time (for e.g. re-use components) and in the other case during post-build time (e.g. actual integration and systems).</p>
		/// </summary>
		public VARIATION_POINT VARIATION_POINT {
			get {
				return m_VARIATION_POINT;
			}
			set {
				m_VARIATION_POINT = value;
			}
		}

		/// <summary>
		///		<p>This denotes the reference to the collection of mode declaration mappings.</p>
		/// </summary>
		public MODE_DECLARATION_MAPPING_SETMODE_DECLARATION_MAPPINGS MODE_DECLARATION_MAPPINGS {
			get {
				return m_MODE_DECLARATION_MAPPINGS;
			}
			set {
				m_MODE_DECLARATION_MAPPINGS = value;
			}
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			WSooP.Runtime.oop.Verify();
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType) {
			int iNestedXmlByteLength = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5
				+ (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8) + 28
				+ 12;
			sbXml.HintCapacity((uint)iNestedXmlByteLength);
			sbXml.Append('<');

			sbXml.Append(sTag);
			if (sType != @"MODE-DECLARATION-MAPPING-SET") {
				sbXml.Append(@" xsi:type=""MODE-DECLARATION-MAPPING-SET""");

			}
			if (m_S != null) {
				sbXml.Append(@" S=""");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}

			if (m_T != null) {
				sbXml.Append(@" T=""");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}

			if (m_UUID != null) {
				sbXml.Append(@" UUID=""");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}

			sbXml.Append('>', '\r', '\n');

			if (m_SHORT_NAME != null) {
				m_SHORT_NAME.ToXml(sbXml, @"SHORT-NAME", @"IDENTIFIER");
			}

			if (m_SHORT_NAME_FRAGMENTS != null) {
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, @"SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME != null) {
				m_LONG_NAME.ToXml(sbXml, @"LONG-NAME", @"MULTILANGUAGE-LONG-NAME");
			}

			if (m_DESC != null) {
				m_DESC.ToXml(sbXml, @"DESC", @"MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}

			if (m_CATEGORY != null) {
				m_CATEGORY.ToXml(sbXml, @"CATEGORY", @"CATEGORY-STRING");
			}

			if (m_ADMIN_DATA != null) {
				m_ADMIN_DATA.ToXml(sbXml, @"ADMIN-DATA", @"ADMIN-DATA");
			}

			if (m_INTRODUCTION != null) {
				m_INTRODUCTION.ToXml(sbXml, @"INTRODUCTION", @"DOCUMENTATION-BLOCK");
			}

			if (m_ANNOTATIONS != null) {
				m_ANNOTATIONS.ToXml(sbXml, @"ANNOTATIONS");
			}
			if (m_VARIATION_POINT != null) {
				m_VARIATION_POINT.ToXml(sbXml, @"VARIATION-POINT", @"VARIATION-POINT");
			}

			if (m_MODE_DECLARATION_MAPPINGS != null) {
				m_MODE_DECLARATION_MAPPINGS.ToXml(sbXml, @"MODE-DECLARATION-MAPPINGS");
			}
			sbXml.AppendEndElement(sTag);
		}

		public static MODE_DECLARATION_MAPPING_SET FromXml(string sXml) {
			WSooP.Runtime.oop.Verify();
			using (global::Native.XmlStreamScanner buf = new global::Native.XmlStreamScanner(sXml, @"MODE-DECLARATION-MAPPING-SET", false)) {
				bool bScanEndTag;
				return FromXml(buf, out bScanEndTag);
			}
		}

		internal unsafe static MODE_DECLARATION_MAPPING_SET FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
			MODE_DECLARATION_MAPPING_SET instance = new MODE_DECLARATION_MAPPING_SET();
			bool has__S = false, has__T = false, has_UUID = false;
			// Scan args
			while (true) {

				s.SkipWhiteSpace();
				s.GetRemainingByteLength(5);
				s.ErrorSource = @"S";
				if (*(uint*)(s.Ptr16 + s.I) == 3997779) {
					s.I += 2;
					if (has__S)
						throw new XmlScanException(Error.AttributeRedefinition, @"S", s.CurrentXmlSource);
	
					instance.m_S = s.ScanAttributeValue();
					has__S = true;
	
	
				} else {
					s.ErrorSource = @"T";
					if (*(uint*)(s.Ptr16 + s.I) == 3997780) {
						s.I += 2;
						if (has__T)
							throw new XmlScanException(Error.AttributeRedefinition, @"T", s.CurrentXmlSource);
		
						instance.m_T = s.ScanAttributeValue();
						has__T = true;
		
		
					} else {
						s.ErrorSource = @"UUID";
						if (s.Ptr16[s.I] == 85 && *(long*)(s.Ptr16 + s.I) == 19140611954507861 && s.Ptr16[s.I + 4] == 61) {
							s.I += 5;
							if (has_UUID)
								throw new XmlScanException(Error.AttributeRedefinition, @"UUID", s.CurrentXmlSource);
			
							instance.m_UUID = s.ScanAttributeValue();
							has_UUID = true;
			
			
						} else {
							if (s.Ptr16[s.I] == 62 || s.Ptr16[s.I] == 47 && s.Ptr16[s.I + 1] == 62) {
								break;
							} else {
								s.ScanOverReadableWord();
							}
						}
					}
				}
						
			}
			s.ErrorSource =  null;
			bScanEndTag = true;

			if (s.Ptr16[s.I] == 62) {
				s.I++;
			} else {
				bScanEndTag = s.EndOfStartElementTag();
			}

			if (bScanEndTag) {

				// Scan SHORT-NAME
				s.SkipWhiteSpace();
				s.Level++;
				s.HierarchyElements[s.Level] = @"SHORT-NAME";
				s.GetRemainingByteLength(12);
				if (s.Ptr16[s.I] == 60 && s.Ptr16[s.I + 1] == 83 && *(long*)(s.Ptr16 + s.I + 1) == 23081287397408851 && *(long*)(s.Ptr16 + s.I + 5) == 18296208496590932 && *(uint*)(s.Ptr16 + s.I + 9) == 4522061 && s.IsEndOfElementName(11)) {
					s.I += 11;
					bool bShortNameEndTag;
					instance.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bShortNameEndTag);
					if (bShortNameEndTag) {
						// Scan end-tag
						s.GetRemainingByteLength(13);
						if (*(uint*)(s.Ptr16 + s.I) != 3080252 || *(long*)(s.Ptr16 + s.I + 2) != 23081287397408851 || *(long*)(s.Ptr16 + s.I + 6) != 18296208496590932 || *(uint*)(s.Ptr16 + s.I + 10) != 4522061)
							s.ThrowInvalidEndTag(@"SHORT-NAME");
						s.I += 12;
						if (s.Ptr16[s.I] == 62)
							s.I++;
						else
							s.ScanFinalEndTagChar();
					}
				} else {
					throw new XmlScanException(Error.ElementRequired, @"SHORT-NAME", s.CurrentXmlSource);
				}
				s.Level--;
				// Scan SHORT-NAME-FRAGMENTS
				s.SkipWhiteSpace();
				s.Level++;
				s.HierarchyElements[s.Level] = @"SHORT-NAME-FRAGMENTS";
				s.GetRemainingByteLength(22);
				if (s.Ptr16[s.I] == 60 && s.Ptr16[s.I + 1] == 83 && *(long*)(s.Ptr16 + s.I + 1) == 23081287397408851 && *(long*)(s.Ptr16 + s.I + 5) == 18296208496590932 && *(long*)(s.Ptr16 + s.I + 9) == 19703441647796301 && *(long*)(s.Ptr16 + s.I + 13) == 21673878153658450 && *(long*)(s.Ptr16 + s.I + 17) == 23362783849349189 && s.IsEndOfElementName(21)) {
					s.I += 21;
					bool bShortNameFragmentsEndTag;
					instance.m_SHORT_NAME_FRAGMENTS = MODE_DECLARATION_MAPPING_SETSHORT_NAME_FRAGMENTS.FromXml(s, out bShortNameFragmentsEndTag);
					if (bShortNameFragmentsEndTag) {
						// Scan end-tag
						s.GetRemainingByteLength(23);
						if (*(uint*)(s.Ptr16 + s.I) != 3080252 || *(long*)(s.Ptr16 + s.I + 2) != 23081287397408851 || *(long*)(s.Ptr16 + s.I + 6) != 18296208496590932 || *(long*)(s.Ptr16 + s.I + 10) != 19703441647796301 || *(long*)(s.Ptr16 + s.I + 14) != 21673878153658450 || *(long*)(s.Ptr16 + s.I + 18) != 23362783849349189)
							s.ThrowInvalidEndTag(@"SHORT-NAME-FRAGMENTS");
						s.I += 22;
						if (s.Ptr16[s.I] == 62)
							s.I++;
						else
							s.ScanFinalEndTagChar();
					}
				}

				s.Level--;
				// Scan LONG-NAME
				s.SkipWhiteSpace();
				s.Level++;
				s.HierarchyElements[s.Level] = @"LONG-NAME";
				s.GetRemainingByteLength(11);
				if (s.Ptr16[s.I] == 60 && s.Ptr16[s.I + 1] == 76 && *(long*)(s.Ptr16 + s.I + 1) == 19985058359083084 && *(long*)(s.Ptr16 + s.I + 5) == 21673852384706605 && s.Ptr16[s.I + 9] == 69 && s.IsEndOfElementName(10)) {
					s.I += 10;
					bool bLongNameEndTag;
					instance.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bLongNameEndTag);
					if (bLongNameEndTag) {
						// Scan end-tag
						s.GetRemainingByteLength(12);
						if (*(uint*)(s.Ptr16 + s.I) != 3080252 || *(long*)(s.Ptr16 + s.I + 2) != 19985058359083084 || *(long*)(s.Ptr16 + s.I + 6) != 21673852384706605 || s.Ptr16[s.I + 10] != 69)
							s.ThrowInvalidEndTag(@"LONG-NAME");
						s.I += 11;
						if (s.Ptr16[s.I] == 62)
							s.I++;
						else
							s.ScanFinalEndTagChar();
					}
				}

				s.Level--;

				// Scan DESC
				s.SkipWhiteSpace();
				s.Level++;
				s.HierarchyElements[s.Level] = @"DESC";
				s.GetRemainingByteLength(6);
				if (s.Ptr16[s.I] == 60 && s.Ptr16[s.I + 1] == 68 && *(long*)(s.Ptr16 + s.I + 1) == 18859179926421572 && s.IsEndOfElementName(5)) {
					s.I += 5;
					bool bDescEndTag;
					instance.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bDescEndTag);
					if (bDescEndTag) {
						// Scan end-tag
						s.GetRemainingByteLength(7);
						if (*(uint*)(s.Ptr16 + s.I) != 3080252 || *(long*)(s.Ptr16 + s.I + 2) != 18859179926421572)
							s.ThrowInvalidEndTag(@"DESC");
						s.I += 6;
						if (s.Ptr16[s.I] == 62)
							s.I++;
						else
							s.ScanFinalEndTagChar();
					}
				}

				s.Level--;

				// Scan CATEGORY
				s.SkipWhiteSpace();
				s.Level++;
				s.HierarchyElements[s.Level] = @"CATEGORY";
				s.GetRemainingByteLength(10);
				if (s.Ptr16[s.I] == 60 && s.Ptr16[s.I + 1] == 67 && *(long*)(s.Ptr16 + s.I + 1) == 19422134174548035 && *(long*)(s.Ptr16 + s.I + 5) == 25051625119744071 && s.IsEndOfElementName(9)) {
					s.I += 9;
					bool bCategoryEndTag;
					instance.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bCategoryEndTag);
					if (bCategoryEndTag) {
						// Scan end-tag
						s.GetRemainingByteLength(11);
						if (*(uint*)(s.Ptr16 + s.I) != 3080252 || *(long*)(s.Ptr16 + s.I + 2) != 19422134174548035 || *(long*)(s.Ptr16 + s.I + 6) != 25051625119744071)
							s.ThrowInvalidEndTag(@"CATEGORY");
						s.I += 10;
						if (s.Ptr16[s.I] == 62)
							s.I++;
						else
							s.ScanFinalEndTagChar();
					}
				}

				s.Level--;

				// Scan ADMIN-DATA
				s.SkipWhiteSpace();
				s.Level++;
				s.HierarchyElements[s.Level] = @"ADMIN-DATA";
				s.GetRemainingByteLength(12);
				if (s.Ptr16[s.I] == 60 && s.Ptr16[s.I + 1] == 65 && *(long*)(s.Ptr16 + s.I + 1) == 20548004016816193 && *(long*)(s.Ptr16 + s.I + 5) == 18296165546917966 && *(uint*)(s.Ptr16 + s.I + 9) == 4259924 && s.IsEndOfElementName(11)) {
					s.I += 11;
					bool bAdminDataEndTag;
					instance.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bAdminDataEndTag);
					if (bAdminDataEndTag) {
						// Scan end-tag
						s.GetRemainingByteLength(13);
						if (*(uint*)(s.Ptr16 + s.I) != 3080252 || *(long*)(s.Ptr16 + s.I + 2) != 20548004016816193 || *(long*)(s.Ptr16 + s.I + 6) != 18296165546917966 || *(uint*)(s.Ptr16 + s.I + 10) != 4259924)
							s.ThrowInvalidEndTag(@"ADMIN-DATA");
						s.I += 12;
						if (s.Ptr16[s.I] == 62)
							s.I++;
						else
							s.ScanFinalEndTagChar();
					}
				}

				s.Level--;

				// Scan INTRODUCTION
				s.SkipWhiteSpace();
				s.Level++;
				s.HierarchyElements[s.Level] = @"INTRODUCTION";
				s.GetRemainingByteLength(14);
				if (s.Ptr16[s.I] == 60 && s.Ptr16[s.I + 1] == 73 && *(long*)(s.Ptr16 + s.I + 1) == 23081308872638537 && *(long*)(s.Ptr16 + s.I + 5) == 18859188516290639 && *(long*)(s.Ptr16 + s.I + 9) == 21955387490631764 && s.IsEndOfElementName(13)) {
					s.I += 13;
					bool bIntroductionEndTag;
					instance.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.FromXml(s, out bIntroductionEndTag);
					if (bIntroductionEndTag) {
						// Scan end-tag
						s.GetRemainingByteLength(15);
						if (*(uint*)(s.Ptr16 + s.I) != 3080252 || *(long*)(s.Ptr16 + s.I + 2) != 23081308872638537 || *(long*)(s.Ptr16 + s.I + 6) != 18859188516290639 || *(long*)(s.Ptr16 + s.I + 10) != 21955387490631764)
							s.ThrowInvalidEndTag(@"INTRODUCTION");
						s.I += 14;
						if (s.Ptr16[s.I] == 62)
							s.I++;
						else
							s.ScanFinalEndTagChar();
					}
				}

				s.Level--;

				// Scan ANNOTATIONS
				s.SkipWhiteSpace();
				s.Level++;
				s.HierarchyElements[s.Level] = @"ANNOTATIONS";
				s.GetRemainingByteLength(13);
				if (s.Ptr16[s.I] == 60 && s.Ptr16[s.I + 1] == 65 && *(long*)(s.Ptr16 + s.I + 1) == 22236858172702785 && *(long*)(s.Ptr16 + s.I + 5) == 20548034081390676 && *(uint*)(s.Ptr16 + s.I + 9) == 5111887 && s.Ptr16[s.I + 11] == 83 && s.IsEndOfElementName(12)) {
					s.I += 12;
					bool bAnnotationsEndTag;
					instance.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bAnnotationsEndTag);
					if (bAnnotationsEndTag) {
						// Scan end-tag
						s.GetRemainingByteLength(14);
						if (*(uint*)(s.Ptr16 + s.I) != 3080252 || *(long*)(s.Ptr16 + s.I + 2) != 22236858172702785 || *(long*)(s.Ptr16 + s.I + 6) != 20548034081390676 || *(uint*)(s.Ptr16 + s.I + 10) != 5111887 || s.Ptr16[s.I + 12] != 83)
							s.ThrowInvalidEndTag(@"ANNOTATIONS");
						s.I += 13;
						if (s.Ptr16[s.I] == 62)
							s.I++;
						else
							s.ScanFinalEndTagChar();
					}
				}

				s.Level--;

				// Scan VARIATION-POINT
				s.SkipWhiteSpace();
				s.Level++;
				s.HierarchyElements[s.Level] = @"VARIATION-POINT";
				s.GetRemainingByteLength(17);
				if (s.Ptr16[s.I] == 60 && s.Ptr16[s.I + 1] == 86 && *(long*)(s.Ptr16 + s.I + 1) == 20548025491456086 && *(long*)(s.Ptr16 + s.I + 5) == 22236836698259521 && *(long*)(s.Ptr16 + s.I + 9) == 22236866760474702 && *(uint*)(s.Ptr16 + s.I + 13) == 5111881 && s.Ptr16[s.I + 15] == 84 && s.IsEndOfElementName(16)) {
					s.I += 16;
					bool bVariationPointEndTag;
					instance.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bVariationPointEndTag);
					if (bVariationPointEndTag) {
						// Scan end-tag
						s.GetRemainingByteLength(18);
						if (*(uint*)(s.Ptr16 + s.I) != 3080252 || *(long*)(s.Ptr16 + s.I + 2) != 20548025491456086 || *(long*)(s.Ptr16 + s.I + 6) != 22236836698259521 || *(long*)(s.Ptr16 + s.I + 10) != 22236866760474702 || *(uint*)(s.Ptr16 + s.I + 14) != 5111881 || s.Ptr16[s.I + 16] != 84)
							s.ThrowInvalidEndTag(@"VARIATION-POINT");
						s.I += 17;
						if (s.Ptr16[s.I] == 62)
							s.I++;
						else
							s.ScanFinalEndTagChar();
					}
				}

				s.Level--;
				// Scan MODE-DECLARATION-MAPPINGS
				s.SkipWhiteSpace();
				s.Level++;
				s.HierarchyElements[s.Level] = @"MODE-DECLARATION-MAPPINGS";
				s.GetRemainingByteLength(27);
				if (s.Ptr16[s.I] == 60 && s.Ptr16[s.I + 1] == 77 && *(long*)(s.Ptr16 + s.I + 1) == 19422065455988813 && *(long*)(s.Ptr16 + s.I + 5) == 18859119796813869 && *(long*)(s.Ptr16 + s.I + 9) == 18296225677770828 && *(long*)(s.Ptr16 + s.I + 13) == 21955387490631764 && *(long*)(s.Ptr16 + s.I + 17) == 22518277314773037 && *(long*)(s.Ptr16 + s.I + 21) == 19985058358689872 && s.Ptr16[s.I + 25] == 83 && s.IsEndOfElementName(26)) {
					s.I += 26;
					bool bModeDeclarationMappingsEndTag;
					instance.m_MODE_DECLARATION_MAPPINGS = MODE_DECLARATION_MAPPING_SETMODE_DECLARATION_MAPPINGS.FromXml(s, out bModeDeclarationMappingsEndTag);
					if (bModeDeclarationMappingsEndTag) {
						// Scan end-tag
						s.GetRemainingByteLength(28);
						if (*(uint*)(s.Ptr16 + s.I) != 3080252 || *(long*)(s.Ptr16 + s.I + 2) != 19422065455988813 || *(long*)(s.Ptr16 + s.I + 6) != 18859119796813869 || *(long*)(s.Ptr16 + s.I + 10) != 18296225677770828 || *(long*)(s.Ptr16 + s.I + 14) != 21955387490631764 || *(long*)(s.Ptr16 + s.I + 18) != 22518277314773037 || *(long*)(s.Ptr16 + s.I + 22) != 19985058358689872 || s.Ptr16[s.I + 26] != 83)
							s.ThrowInvalidEndTag(@"MODE-DECLARATION-MAPPINGS");
						s.I += 27;
						if (s.Ptr16[s.I] == 62)
							s.I++;
						else
							s.ScanFinalEndTagChar();
					}
				}

				s.Level--;
				s.SkipWhiteSpace();
			} else {
				// EndOfStartElementTag == false
				s.SkipWhiteSpace();
			}


			return instance;
		}
	}

	#endregion
}
