/*
 * Converts an AGE-CONSTRAINT element between its object form and XML text. ToXml writes the S, T
 * and UUID attributes and then each non-null child in one fixed order. FromXml wraps the string in
 * a scanner and hands it to __fromXml, which reads attributes in any order and children in that
 * same fixed order. Parsing moves a shared scanner offset and path stack forward: each child's
 * __fromXml starts right after its tag name, and EndChildElement consumes the closing tag only
 * when the child reports that one is still pending. SHORT-NAME is the one child whose absence
 * throws.
 */
using XmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_AGE_CONSTRAINT;
namespace ValreRex.ASLL
{
	using ValreRex.Xml.Helper;
	
	public partial class AGE_CONSTRAINT : ARIdentifiable
    {
		/// <summary>
		/// Each child field in this class is optional: __BaseToXml skips a null one, and it stays
		/// null when __fromXml finds no matching element.
		/// </summary>
		protected AGE_CONSTRAINTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		
		protected AGE_CONSTRAINTTRACE_REFS m_TRACE_REFS;
		
		protected AGE_CONSTRAINTTIMING_CONDITION_REF m_TIMING_CONDITION_REF;
		
		protected VARIATION_POINT m_VARIATION_POINT;
		
		protected MULTIDIMENSIONAL_TIME m_MAXIMUM;
		
		protected MULTIDIMENSIONAL_TIME m_MINIMUM;
		
		protected AGE_CONSTRAINTSCOPE_REF m_SCOPE_REF;
		
		public AGE_CONSTRAINTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return this.m_SHORT_NAME_FRAGMENTS;
			}
			set
			{
				this.m_SHORT_NAME_FRAGMENTS = value;
			}
		}
		public AGE_CONSTRAINTTRACE_REFS TRACE_REFS
		{
			get
			{
				return this.m_TRACE_REFS;
			}
			set
			{
				this.m_TRACE_REFS = value;
			}
		}
		public AGE_CONSTRAINTTIMING_CONDITION_REF TIMING_CONDITION_REF
		{
			get
			{
				return this.m_TIMING_CONDITION_REF;
			}
			set
			{
				this.m_TIMING_CONDITION_REF = value;
			}
		}
		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return this.m_VARIATION_POINT;
			}
			set
			{
				this.m_VARIATION_POINT = value;
			}
		}
		public MULTIDIMENSIONAL_TIME MAXIMUM
		{
			get
			{
				return this.m_MAXIMUM;
			}
			set
			{
				this.m_MAXIMUM = value;
			}
		}
		public MULTIDIMENSIONAL_TIME MINIMUM
		{
			get
			{
				return this.m_MINIMUM;
			}
			set
			{
				this.m_MINIMUM = value;
			}
		}
		public AGE_CONSTRAINTSCOPE_REF SCOPE_REF
		{
			get
			{
				return this.m_SCOPE_REF;
			}
			set
			{
				this.m_SCOPE_REF = value;
			}
		}
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The guard runs before any text is written, as it does in FromXml before parsing.
			XmlCreationGuard.beforeXmlCreation();
			this.__BaseToXml(sbXml, sTag, sType);
			sbXml.Append("\r\n");
		}
		internal void __BaseToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate: 5 + 5 + 5 + 8 + 14 + 12 fixed units plus the tag length, plus
			// eight units per attribute character. For tag "AGE-CONSTRAINT" (14 chars) with S, T
			// and UUID all null this gives 63.
			int num = 5 + sTag.Length + 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + 8 + ((this.m_UUID != null) ? (this.m_UUID.Length * 8) : 0) + 14 + 12;
			sbXml.EnsureCapacity((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// A caller that expects any other type gets the concrete type named through xsi:type.
			if (sType != "AGE-CONSTRAINT")
			{
				sbXml.Append(" xsi:type=\"AGE-CONSTRAINT\"");
			}
			if (this.m_S != null)
			{
				sbXml.Append(" S=\"");
				// Attribute values go through PutWithEntities, so quotes and markup characters in
				// them cannot end the attribute early.
				sbXml.PutWithEntities(this.m_S);
				sbXml.Append('"');
			}
			if (this.m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.PutWithEntities(this.m_T);
				sbXml.Append('"');
			}
			if (this.m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.PutWithEntities(this.m_UUID);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			// Write order here must match the read order in __fromXml, because the reader only
			// looks for each child at the position where it expects it.
			if (this.m_SHORT_NAME != null)
			{
				this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (this.m_SHORT_NAME_FRAGMENTS != null)
			{
				this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (this.m_LONG_NAME != null)
			{
				this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (this.m_DESC != null)
			{
				this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (this.m_CATEGORY != null)
			{
				this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (this.m_ADMIN_DATA != null)
			{
				this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (this.m_INTRODUCTION != null)
			{
				this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (this.m_ANNOTATIONS != null)
			{
				this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (this.m_TRACE_REFS != null)
			{
				this.m_TRACE_REFS.ToXml(sbXml, "TRACE-REFS");
			}
			if (this.m_TIMING_CONDITION_REF != null)
			{
				this.m_TIMING_CONDITION_REF.ToXml(sbXml, "TIMING-CONDITION-REF", "AGE-CONSTRAINTTIMING-CONDITION-REF");
			}
			if (this.m_VARIATION_POINT != null)
			{
				this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (this.m_MAXIMUM != null)
			{
				this.m_MAXIMUM.ToXml(sbXml, "MAXIMUM", "MULTIDIMENSIONAL-TIME");
			}
			if (this.m_MINIMUM != null)
			{
				this.m_MINIMUM.ToXml(sbXml, "MINIMUM", "MULTIDIMENSIONAL-TIME");
			}
			if (this.m_SCOPE_REF != null)
			{
				this.m_SCOPE_REF.ToXml(sbXml, "SCOPE-REF", "AGE-CONSTRAINTSCOPE-REF");
			}
			sbXml.AppendEndTag(sTag);
		}
		public static AGE_CONSTRAINT FromXml(string sXml)
		{
			XmlCreationGuard.beforeXmlCreation();
			// The scanner is disposed when the result is returned. The end-tag flag is not needed
			// here because nothing encloses the root element.
			using (XmlReader xmlReader = new XmlReader(sXml, "AGE-CONSTRAINT", false))
			{
				bool bScanEndTag;
				AGE_CONSTRAINT result = AGE_CONSTRAINT.__fromXml(xmlReader, out bScanEndTag);
				return result;
			}
		}
		internal unsafe static AGE_CONSTRAINT __fromXml(XmlReader xr, out bool bScanEndTag)
		{
			AGE_CONSTRAINT ageConstraint = new AGE_CONSTRAINT();
			bool bHasS = false;
			bool bHasT = false;
			bool bHasUuid = false;
			// Attribute loop: each pass reads one known attribute or skips one unknown attribute,
			// until the start tag ends with '>' or '/>'.
			for (;;)
			{
				xr.SkipWhiteSpace();
				// Five characters cover the longest name tested, "UUID=", and the two-character
				// "/>" check, so the unchecked pointer reads below stay inside loaded data.
				xr.EnsureData(5u);
				xr.currProperty = "S";
				// The name must be followed directly by '=', so an attribute such as "SX=" does
				// not match here and is skipped as unknown.
				if (IsAtText(xr, 0u, "S="))
				{
					xr.xmlDataOffset += 2u;
					// A second S attribute throws instead of overwriting the first; T and UUID are
					// handled the same way.
					if (bHasS)
					{
						throw new XmlScanException(Error.DuplicatePropertyError, "S", xr.currentPath);
					}
					ageConstraint.m_S = xr.ScanStringConstant();
					bHasS = true;
				}
				else
				{
					xr.currProperty = "T";
					if (IsAtText(xr, 0u, "T="))
					{
						xr.xmlDataOffset += 2u;
						if (bHasT)
						{
							throw new XmlScanException(Error.DuplicatePropertyError, "T", xr.currentPath);
						}
						ageConstraint.m_T = xr.ScanStringConstant();
						bHasT = true;
					}
					else
					{
						xr.currProperty = "UUID";
						if (IsAtText(xr, 0u, "UUID="))
						{
							xr.xmlDataOffset += 5u;
							if (bHasUuid)
							{
								throw new XmlScanException(Error.DuplicatePropertyError, "UUID", xr.currentPath);
							}
							ageConstraint.m_UUID = xr.ScanStringConstant();
							bHasUuid = true;
						}
						else
						{
							// Not a known attribute: stop at the end of the start tag, otherwise
							// discard the attribute and keep looping.
							char* pData = xr.xmlDataPtr + xr.xmlDataOffset;
							if (pData[0] == '>' || (pData[0] == '/' && pData[1] == '>'))
							{
								break;
							}
							xr.SkipAttribute();
						}
					}
				}
			}
			// Cleared so that later errors are not reported against the last attribute tried.
			xr.currProperty = null;
			bScanEndTag = true;
			// bScanEndTag tells the caller whether a closing tag is still to be consumed. After a
			// plain '>' it is true. Otherwise the scanner's test decides, and a false result also
			// skips all child parsing.
			if (xr.xmlDataPtr[xr.xmlDataOffset] == '>')
			{
				xr.xmlDataOffset += 1u;
			}
			else
			{
				bScanEndTag = xr.SkipWhiteSpaceAndTestIfSingleElement();
			}
			if (bScanEndTag)
			{
				// Children are matched only in this fixed order, so an element that appears out of
				// sequence is not read by these steps.
				if (BeginChildElement(xr, "SHORT-NAME"))
				{
					bool bShortNameEndTag;
					ageConstraint.m_SHORT_NAME = IDENTIFIER.__fromXml(xr, out bShortNameEndTag);
					if (bShortNameEndTag)
					{
						EndChildElement(xr, "SHORT-NAME");
					}
				}
				else
				{
					// The missing SHORT-NAME is reported while its name is still pushed on the
					// path stack.
					throw new XmlScanException(Error.UnexpectedProperty, "SHORT-NAME", xr.currentPath);
				}
				// BeginChildElement pushes a path entry whether or not it matched, so every call
				// is followed by one pop.
				xr.pathStackDepth--;
				if (BeginChildElement(xr, "SHORT-NAME-FRAGMENTS"))
				{
					bool bFragmentsEndTag;
					ageConstraint.m_SHORT_NAME_FRAGMENTS = AGE_CONSTRAINTSHORT_NAME_FRAGMENTS.__fromXml(xr, out bFragmentsEndTag);
					if (bFragmentsEndTag)
					{
						EndChildElement(xr, "SHORT-NAME-FRAGMENTS");
					}
				}
				xr.pathStackDepth--;
				if (BeginChildElement(xr, "LONG-NAME"))
				{
					bool bLongNameEndTag;
					ageConstraint.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.__fromXml(xr, out bLongNameEndTag);
					if (bLongNameEndTag)
					{
						EndChildElement(xr, "LONG-NAME");
					}
				}
				xr.pathStackDepth--;
				if (BeginChildElement(xr, "DESC"))
				{
					bool bDescEndTag;
					ageConstraint.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.__fromXml(xr, out bDescEndTag);
					if (bDescEndTag)
					{
						EndChildElement(xr, "DESC");
					}
				}
				xr.pathStackDepth--;
				if (BeginChildElement(xr, "CATEGORY"))
				{
					bool bCategoryEndTag;
					ageConstraint.m_CATEGORY = CATEGORY_STRING.__fromXml(xr, out bCategoryEndTag);
					if (bCategoryEndTag)
					{
						EndChildElement(xr, "CATEGORY");
					}
				}
				xr.pathStackDepth--;
				if (BeginChildElement(xr, "ADMIN-DATA"))
				{
					bool bAdminDataEndTag;
					ageConstraint.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.__fromXml(xr, out bAdminDataEndTag);
					if (bAdminDataEndTag)
					{
						EndChildElement(xr, "ADMIN-DATA");
					}
				}
				xr.pathStackDepth--;
				if (BeginChildElement(xr, "INTRODUCTION"))
				{
					bool bIntroductionEndTag;
					ageConstraint.m_INTRODUCTION = DOCUMENTATION_BLOCK.__fromXml(xr, out bIntroductionEndTag);
					if (bIntroductionEndTag)
					{
						EndChildElement(xr, "INTRODUCTION");
					}
				}
				xr.pathStackDepth--;
				if (BeginChildElement(xr, "ANNOTATIONS"))
				{
					bool bAnnotationsEndTag;
					ageConstraint.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.__fromXml(xr, out bAnnotationsEndTag);
					if (bAnnotationsEndTag)
					{
						EndChildElement(xr, "ANNOTATIONS");
					}
				}
				xr.pathStackDepth--;
				if (BeginChildElement(xr, "TRACE-REFS"))
				{
					bool bTraceRefsEndTag;
					ageConstraint.m_TRACE_REFS = AGE_CONSTRAINTTRACE_REFS.__fromXml(xr, out bTraceRefsEndTag);
					if (bTraceRefsEndTag)
					{
						EndChildElement(xr, "TRACE-REFS");
					}
				}
				xr.pathStackDepth--;
				if (BeginChildElement(xr, "TIMING-CONDITION-REF"))
				{
					bool bTimingConditionEndTag;
					ageConstraint.m_TIMING_CONDITION_REF = AGE_CONSTRAINTTIMING_CONDITION_REF.__fromXml(xr, out bTimingConditionEndTag);
					if (bTimingConditionEndTag)
					{
						EndChildElement(xr, "TIMING-CONDITION-REF");
					}
				}
				xr.pathStackDepth--;
				if (BeginChildElement(xr, "VARIATION-POINT"))
				{
					bool bVariationPointEndTag;
					ageConstraint.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.__fromXml(xr, out bVariationPointEndTag);
					if (bVariationPointEndTag)
					{
						EndChildElement(xr, "VARIATION-POINT");
					}
				}
				xr.pathStackDepth--;
				if (BeginChildElement(xr, "MAXIMUM"))
				{
					bool bMaximumEndTag;
					ageConstraint.m_MAXIMUM = MULTIDIMENSIONAL_TIME.__fromXml(xr, out bMaximumEndTag);
					if (bMaximumEndTag)
					{
						EndChildElement(xr, "MAXIMUM");
					}
				}
				xr.pathStackDepth--;
				if (BeginChildElement(xr, "MINIMUM"))
				{
					bool bMinimumEndTag;
					ageConstraint.m_MINIMUM = MULTIDIMENSIONAL_TIME.__fromXml(xr, out bMinimumEndTag);
					if (bMinimumEndTag)
					{
						EndChildElement(xr, "MINIMUM");
					}
				}
				xr.pathStackDepth--;
				if (BeginChildElement(xr, "SCOPE-REF"))
				{
					bool bScopeRefEndTag;
					ageConstraint.m_SCOPE_REF = AGE_CONSTRAINTSCOPE_REF.__fromXml(xr, out bScopeRefEndTag);
					if (bScopeRefEndTag)
					{
						EndChildElement(xr, "SCOPE-REF");
					}
				}
				xr.pathStackDepth--;
				// Whitespace before the closing tag is skipped here because EndChildElement
				// expects to find '<' immediately.
				xr.SkipWhiteSpace();
			}
			else
			{
				xr.SkipWhiteSpace();
			}
			return ageConstraint;
		}
		private static unsafe bool IsAtText(XmlReader xr, uint nOffset, string sText)
		{
			// No bounds check is made; callers must call EnsureData first for at least nOffset +
			// sText.Length characters.
			char* pData = xr.xmlDataPtr + xr.xmlDataOffset + nOffset;
			for (int i = 0; i < sText.Length; i++)
			{
				if (pData[i] != sText[i])
				{
					return false;
				}
			}
			return true;
		}
		private static unsafe bool BeginChildElement(XmlReader xr, string sTag)
		{
			xr.SkipWhiteSpace();
			// The tag is pushed before the match test so that errors raised while reading this
			// child carry its path.
			xr.pathStackDepth += 1;
			xr.pathCache[xr.pathStackDepth] = sTag;
			xr.EnsureData((uint)sTag.Length + 2u);
			char* pData = xr.xmlDataPtr + xr.xmlDataOffset;
			// The text match alone would also accept a longer tag that starts with sTag, for
			// example "SHORT-NAME" inside "<SHORT-NAME-FRAGMENTS"; all three tests must pass.
			if (pData[0] == '<' && IsAtText(xr, 1u, sTag) && xr.HasOverFlow((uint)sTag.Length + 1u))
			{
				// Moves past '<' and the name only. For "DESC" it moves 5 characters and leaves
				// the offset on the first attribute or '>' for the child's __fromXml.
				xr.xmlDataOffset += (uint)sTag.Length + 1u;
				return true;
			}
			return false;
		}
		private static unsafe void EndChildElement(XmlReader xr, string sTag)
		{
			// Enough for "</", the name and '>', for example 7 characters for "DESC".
			xr.EnsureData((uint)sTag.Length + 3u);
			char* pData = xr.xmlDataPtr + xr.xmlDataOffset;
			// If the text is not exactly "</" plus the name, the scanner's own end-tag scan
			// handles it.
			if (pData[0] != '<' || pData[1] != '/' || !IsAtText(xr, 2u, sTag))
			{
				xr.ScanEndTag(sTag);
			}
			// Moves past "</" and the name, then consumes '>' directly or lets SkipSingleElement
			// deal with whatever follows.
			xr.xmlDataOffset += (uint)sTag.Length + 2u;
			if (xr.xmlDataPtr[xr.xmlDataOffset] == '>')
			{
				xr.xmlDataOffset += 1u;
			}
			else
			{
				xr.SkipSingleElement();
			}
		}
	}
}
