/*
 * Reads and writes one XML element of this type, mapping its S, T and UUID attributes and a fixed
 * sequence of child elements onto fields of this class and of its base type. ToXml and __ToXml
 * emit the element: first the attributes, then each non-null child in a fixed order, with each
 * child writing itself through its own ToXml. FromXml wraps a string in a reader and hands it to
 * ScanXml. ScanXml walks the reader's buffer with raw pointer reads: first the attributes, in any
 * order, then the children, in the same order __ToXml writes them. ScanXml and the child ScanXml
 * calls it makes share the reader's read index and name stack (naName, anName), so each step must
 * leave the index just past what it consumed.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASS;
using System.Xml.XPath;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Adds short-name fragments, a variation point, an access-permission reference and its
	/// validity. The other fields used below (m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME and the
	/// rest) are not declared in this class, so they come from the ARIdentifiable base chain.
	/// </summary>
	public class DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASS : ARIdentifiable
	{
		/// <summary>
		/// Each child field stays null until it is set or scanned, and __ToXml leaves null fields
		/// out of the output.
		/// </summary>
		protected DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASSSHORT_NAME_FRAGMENTS	m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT	m_VARIATION_POINT;
		protected DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASSACCESS_PERMISSION_REF	m_ACCESS_PERMISSION_REF;
		protected DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM	m_ACCESS_PERMISSION_VALIDITY;
		public DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
		public DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASSACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
		{
			get
			{
				return this.m_ACCESS_PERMISSION_REF;
			}
			set
			{
				this.m_ACCESS_PERMISSION_REF = value;
			}
		}
		public DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM ACCESS_PERMISSION_VALIDITY
		{
			get
			{
				return this.m_ACCESS_PERMISSION_VALIDITY;
			}
			set
			{
				this.m_ACCESS_PERMISSION_VALIDITY = value;
			}
		}
		#region ToXml
		/// <summary>
		/// Writes the element followed by a line break. Guard.Validate runs before anything is
		/// written.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Guard.Validate();
			__ToXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		/// <summary>
		/// Reserves room, writes the start tag with its attributes, writes each non-null child in
		/// schema order, and closes with AppendEndTag.
		/// </summary>
		unsafe internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the start tag's size: the tag length plus fixed slack, eight units per
			// character of each attribute value, and fixed overhead for the xsi:type text and line
			// break. For an sTag of length 10, S and T null and a 36-character UUID, the sum is 15
			// + 5 + 5 + 296 + 57 = 378.
			int nSize = (5 + sTag.Length)
				+ (5 + (m_S == null ? 0 : m_S.Length * 8))
				+ (5 + (m_T == null ? 0 : m_T.Length * 8))
				+ (8 + (m_UUID == null ? 0 : m_UUID.Length * 8))
				+ 45 + 12;
			sbXml.RequestCapacity((uint)nSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is added only when the caller's expected type name differs from this
			// class's name. A reader that expects another type name can then see the concrete one.
			if (sType != "DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-CLASS")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-CLASS\"");
			}
			// Each attribute is optional and is written only when non-null. Its value goes through
			// AppendAttributeValue rather than plain Append.
			if (null != m_S)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendAttributeValue(m_S);
				sbXml.Append('"');
			}
			if (null != m_T)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendAttributeValue(m_T);
				sbXml.Append('"');
			}
			if (null != m_UUID)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendAttributeValue(m_UUID);
				sbXml.Append('"');
			}
			// Closes the start tag and writes a line break before the children.
			sbXml.Append('>', '\r', '\n');
			// ScanXml expects the children in this exact order, so reordering them here without
			// changing ScanXml breaks reading back what was written. The second argument is the
			// element tag and the third is the expected type name handed to the child's ToXml.
			if (null != m_SHORT_NAME)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			// SHORT-NAME-FRAGMENTS and ANNOTATIONS use a two-argument ToXml with no type name.
			if (null != m_SHORT_NAME_FRAGMENTS)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (null != m_LONG_NAME)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (null != m_DESC)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (null != m_CATEGORY)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (null != m_ADMIN_DATA)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (null != m_INTRODUCTION)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (null != m_ANNOTATIONS)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (null != m_VARIATION_POINT)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (null != m_ACCESS_PERMISSION_REF)
			{
				m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-CLASSACCESS-PERMISSION-REF");
			}
			if (null != m_ACCESS_PERMISSION_VALIDITY)
			{
				m_ACCESS_PERMISSION_VALIDITY.ToXml(sbXml, "ACCESS-PERMISSION-VALIDITY", "DIAGNOSTIC-ACCESS-PERMISSION-VALIDITY-ENUM");
			}
			// Closes with the same sTag the start tag was written with.
			sbXml.AppendEndTag(sTag);
		}
		#endregion
		/// <summary>
		/// Parses a single element from a string. The using block disposes the reader on return or
		/// on exception, and the end-tag flag from ScanXml is discarded.
		/// </summary>
		public static DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASS FromXml(string sXml)
		{
			Guard.Validate();
			using (XmlStreamReader s = new XmlStreamReader(sXml, "DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-CLASS", false))
			{
				return ScanXml(s, out bool bScanEndTag);
			}
		}
		/// <summary>
		/// Starts at the attribute list after the element name and returns a new instance.
		/// bScanEndTag tells the caller whether a body followed the start tag, and so whether
		/// children were scanned here.
		/// </summary>
		unsafe internal static DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASS ScanXml(XmlStreamReader s, out bool bScanEndTag)
		{
			// Five buffer units cover the widest attribute test, the UUID check: four units are
			// read as a ulong and one more as a ushort at offset 4.
			const uint nrQualNameLen = 5;
			var _retval = new DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASS();
			// These flags detect a repeated attribute. Each attribute may appear once, in any
			// order.
			bool bSSet = false;
			bool bTSet = false;
			bool bUUIDSet = false;
			uint nQualNameLen;

			// Loops over the attributes until one of the terminator tests in the innermost else
			// matches. Anything that matches no test is passed to RaiseScanError.
			while (true)
			{
				s.ScanWhitespace();
				s.RequestCapacity(nrQualNameLen);
				// sCurrentAttribute names the attribute being tried, so the reader holds that name
				// during the test and the value scan. It is cleared after the loop.
				s.sCurrentAttribute = "S";
				// Compares two buffer units at once against a fixed constant. On a match the index
				// skips those two units before the value is read.
				if (0x3D0053u == *(uint*)(s.pcBuffer + s.nBufferReadIndex))
				{
					s.nBufferReadIndex += 2;
					// A second occurrence throws attributeAlreadySet with the attribute name and
					// the chunk's file name.
					if (bSSet)
					{
						throw new XmlScanException(Error.attributeAlreadySet,"S",s.chunkFileName);
					}
					_retval.m_S = s.ScanAttributeValue();
					bSSet = true;
				}
				else
				{
					s.sCurrentAttribute = "T";
					if (0x3D0054u == *(uint*)(s.pcBuffer + s.nBufferReadIndex))
					{
						s.nBufferReadIndex += 2;
						if (bTSet)
						{
							throw new XmlScanException(Error.attributeAlreadySet,"T",s.chunkFileName);
						}
						_retval.m_T = s.ScanAttributeValue();
						bTSet = true;
					}
					else
					{
						s.sCurrentAttribute = "UUID";
						// The UUID test spans five units: a ulong over four of them and a ushort
						// at offset 4. On a match the index advances by 5.
						if ((*(ulong*)(s.pcBuffer + s.nBufferReadIndex) == 19140611954507861UL) && (*(ushort*)(s.pcBuffer + (s.nBufferReadIndex + 4)) == 61))
						{
							s.nBufferReadIndex += 5;
							if (bUUIDSet)
							{
								throw new XmlScanException(Error.attributeAlreadySet,"UUID",s.chunkFileName);
							}
							_retval.m_UUID = s.ScanAttributeValue();
							bUUIDSet = true;
						}
						else
						{
							// Either a single-unit terminator or a two-unit one ends the attribute
							// list. The index is not advanced here, so the code after the loop
							// sees the same units.
							if ((0x3E == *(ushort*)(s.pcBuffer + s.nBufferReadIndex)) || ((0x2F == *(ushort*)(s.pcBuffer + s.nBufferReadIndex)) && (0x3E == *(ushort*)(s.pcBuffer + (s.nBufferReadIndex + 1)))))
							{
								break;
							}
							s.RaiseScanError();
						}
					}
				}
			
			}
			s.sCurrentAttribute = null;
			bScanEndTag = true;
			// If the single-unit terminator is present, it is consumed and children follow.
			// Otherwise ScanTagTermination handles the remaining form, and its return value
			// decides whether children are scanned.
			if (0x3E == *(ushort*)(s.pcBuffer + s.nBufferReadIndex))
			{
				++s.nBufferReadIndex;
			}
			else
			{
				bScanEndTag = s.ScanTagTermination();
			}
			// When this is false, the instance carries only its attributes and every child field
			// stays null.
			if (bScanEndTag)
			{
			s.ScanWhitespace();
			// Pushes one level on the reader's name stack. This slot is overwritten with each
			// child's name in turn and popped once at the end.
			++s.naName;
			s.anName[s.naName] = "SHORT-NAME";
			// nQualNameLen is the closing tag's length in units, and the opening test covers one
			// unit less. For SHORT-NAME the opening test reads up to offset 10 (a uint at 9) and
			// advances 11. The closing test reads units 0 to 11 and advances 12.
			nQualNameLen = 12;
			s.RequestCapacity(nQualNameLen);
			// Opening-tag test for the child named in anName. CheckCapacity comes last, so the
			// constant comparisons run first.
			if ((0x3C == *(ushort*)(s.pcBuffer + s.nBufferReadIndex))
			  && (0x53 == *(ushort*)(s.pcBuffer + (s.nBufferReadIndex + 1)))
			  && (23081287397408851L == *(long*)(s.pcBuffer + (s.nBufferReadIndex + 1)))
			  && (18296208496590932L == *(long*)(s.pcBuffer + (s.nBufferReadIndex + 5)))
			  && (4522061u == *(uint*)(s.pcBuffer + (s.nBufferReadIndex + 9)))
			  && s.CheckCapacity(11))
			{
				s.nBufferReadIndex += 11;
				// The child's scan continues from just past the opening tag name. When it returns
				// false, no closing-tag check is made here.
				_retval.m_SHORT_NAME = IDENTIFIER.ScanXml(s, out bool bScanOK);
				if (bScanOK)
				{
					// Requests one unit beyond the closing tag, so the terminator check after it
					// has a unit to read.
					s.RequestCapacity(nQualNameLen + 1);
					// A closing tag that does not match is passed to ScanError with the child's
					// name.
					if (0x2F003Cu != *(uint*)(s.pcBuffer + s.nBufferReadIndex)
					  || (23081287397408851L != *(long*)(s.pcBuffer + (s.nBufferReadIndex + 2)))
					  || (18296208496590932L != *(long*)(s.pcBuffer + (s.nBufferReadIndex + 6)))
					  || (4522061u != *(uint*)(s.pcBuffer + (s.nBufferReadIndex + 10))))
					{
						s.ScanError("SHORT-NAME");
					}
					s.nBufferReadIndex += 12;
					// After the closing name, a single terminator is consumed directly. Anything
					// else goes to ScanTagTerminationAcceptSoloClosingElement.
					if (0x3E == *(ushort*)(s.pcBuffer + s.nBufferReadIndex))
					{
						++s.nBufferReadIndex;
					}
					else
					{
					s.ScanTagTerminationAcceptSoloClosingElement();
					}
				}
			}
			else
			{
				// SHORT-NAME is the only required child, and its absence throws
				// missingChildElement. For every other child, a failed opening test just leaves
				// its field null and moves on.
				throw new XmlScanException(Error.missingChildElement,"SHORT-NAME",s.chunkFileName);
			}

			// Pop, skip whitespace, push again. The stack depth is the same for every child; only
			// the slot's name changes.
			--s.naName;
			s.ScanWhitespace();
			++s.naName;
			s.anName[s.naName] = "SHORT-NAME-FRAGMENTS";
			// Follows the same pattern as SHORT-NAME: a 21-unit opening test and a 22-unit closing
			// test. The first two long comparisons are the same as SHORT-NAME's, and the longer
			// tail separates the two names.
			nQualNameLen = 22;
			s.RequestCapacity(nQualNameLen);
			if ((0x3C == *(ushort*)(s.pcBuffer + s.nBufferReadIndex))
			  && (0x53 == *(ushort*)(s.pcBuffer + (s.nBufferReadIndex + 1)))
			  && (23081287397408851L == *(long*)(s.pcBuffer + (s.nBufferReadIndex + 1)))
			  && (18296208496590932L == *(long*)(s.pcBuffer + (s.nBufferReadIndex + 5)))
			  && (19703441647796301L == *(long*)(s.pcBuffer + (s.nBufferReadIndex + 9)))
			  && (21673878153658450L == *(long*)(s.pcBuffer + (s.nBufferReadIndex + 13)))
			  && (23362783849349189L == *(long*)(s.pcBuffer + (s.nBufferReadIndex + 17)))
			  && s.CheckCapacity(21))
			{
				s.nBufferReadIndex += 21;
				_retval.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASSSHORT_NAME_FRAGMENTS.ScanXml(s, out bool bScanOK);
				if (bScanOK)
				{
					s.RequestCapacity(nQualNameLen + 1);
					if (0x2F003Cu != *(uint*)(s.pcBuffer + s.nBufferReadIndex)
					  || (23081287397408851L != *(long*)(s.pcBuffer + (s.nBufferReadIndex + 2)))
					  || (18296208496590932L != *(long*)(s.pcBuffer + (s.nBufferReadIndex + 6)))
					  || (19703441647796301L != *(long*)(s.pcBuffer + (s.nBufferReadIndex + 10)))
					  || (21673878153658450L != *(long*)(s.pcBuffer + (s.nBufferReadIndex + 14)))
					  || (23362783849349189L != *(long*)(s.pcBuffer + (s.nBufferReadIndex + 18))))
					{
						s.ScanError("SHORT-NAME-FRAGMENTS");
					}
					s.nBufferReadIndex += 22;
					if (0x3E == *(ushort*)(s.pcBuffer + s.nBufferReadIndex))
					{
						++s.nBufferReadIndex;
					}
					else
					{
					s.ScanTagTerminationAcceptSoloClosingElement();
					}
				}
			}

			--s.naName;
			s.ScanWhitespace();
			++s.naName;
			s.anName[s.naName] = "LONG-NAME";
			nQualNameLen = 11;
			s.RequestCapacity(nQualNameLen);
			// The ushort test at offset 9 covers the final unit. That gives 10 units for the
			// opening test and 11 for the closing one.
			if ((0x3C == *(ushort*)(s.pcBuffer + s.nBufferReadIndex))
			  && (0x4C == *(ushort*)(s.pcBuffer + (s.nBufferReadIndex + 1)))
			  && (19985058359083084L == *(long*)(s.pcBuffer + (s.nBufferReadIndex + 1)))
			  && (21673852384706605L == *(long*)(s.pcBuffer + (s.nBufferReadIndex + 5)))
			  && (0x45 == *(ushort*)(s.pcBuffer + (s.nBufferReadIndex + 9)))
			  && s.CheckCapacity(10))
			{
				s.nBufferReadIndex += 10;
				_retval.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml(s, out bool bScanOK);
				if (bScanOK)
				{
					s.RequestCapacity(nQualNameLen + 1);
					if (0x2F003Cu != *(uint*)(s.pcBuffer + s.nBufferReadIndex)
					  || (19985058359083084L != *(long*)(s.pcBuffer + (s.nBufferReadIndex + 2)))
					  || (21673852384706605L != *(long*)(s.pcBuffer + (s.nBufferReadIndex + 6)))
					  || (0x45 != *(ushort*)(s.pcBuffer + (s.nBufferReadIndex + 10))))
					{
						s.ScanError("LONG-NAME");
					}
					s.nBufferReadIndex += 11;
					if (0x3E == *(ushort*)(s.pcBuffer + s.nBufferReadIndex))
					{
						++s.nBufferReadIndex;
					}
					else
					{
					s.ScanTagTerminationAcceptSoloClosingElement();
					}
				}
			}

			--s.naName;
			s.ScanWhitespace();
			++s.naName;
			s.anName[s.naName] = "DESC";
			nQualNameLen = 6;
			s.RequestCapacity(nQualNameLen);
			// DESC is the shortest child: a ushort and a long at offset 1 cover 5 units for the
			// opening test, and the closing test covers 6.
			if ((0x3C == *(ushort*)(s.pcBuffer + s.nBufferReadIndex))
			  && (0x44 == *(ushort*)(s.pcBuffer + (s.nBufferReadIndex + 1)))
			  && (18859179926421572L == *(long*)(s.pcBuffer + (s.nBufferReadIndex + 1)))
			  && s.CheckCapacity(5))
			{
				s.nBufferReadIndex += 5;
				_retval.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(s, out bool bScanOK);
				if (bScanOK)
				{
					s.RequestCapacity(nQualNameLen + 1);
					if (0x2F003Cu != *(uint*)(s.pcBuffer + s.nBufferReadIndex)
					  || (18859179926421572L != *(long*)(s.pcBuffer + (s.nBufferReadIndex + 2))))
					{
						s.ScanError("DESC");
					}
					s.nBufferReadIndex += 6;
					if (0x3E == *(ushort*)(s.pcBuffer + s.nBufferReadIndex))
					{
						++s.nBufferReadIndex;
					}
					else
					{
					s.ScanTagTerminationAcceptSoloClosingElement();
					}
				}
			}

			--s.naName;
			s.ScanWhitespace();
			++s.naName;
			s.anName[s.naName] = "CATEGORY";
			nQualNameLen = 10;
			s.RequestCapacity(nQualNameLen);
			// CATEGORY uses two longs after the first unit: 9 units for the opening test and 10
			// for the closing one.
			if ((0x3C == *(ushort*)(s.pcBuffer + s.nBufferReadIndex))
			  && (0x43 == *(ushort*)(s.pcBuffer + (s.nBufferReadIndex + 1)))
			  && (19422134174548035L == *(long*)(s.pcBuffer + (s.nBufferReadIndex + 1)))
			  && (25051625119744071L == *(long*)(s.pcBuffer + (s.nBufferReadIndex + 5)))
			  && s.CheckCapacity(9))
			{
				s.nBufferReadIndex += 9;
				_retval.m_CATEGORY = CATEGORY_STRING.ScanXml(s, out bool bScanOK);
				if (bScanOK)
				{
					s.RequestCapacity(nQualNameLen + 1);
					if (0x2F003Cu != *(uint*)(s.pcBuffer + s.nBufferReadIndex)
					  || (19422134174548035L != *(long*)(s.pcBuffer + (s.nBufferReadIndex + 2)))
					  || (25051625119744071L != *(long*)(s.pcBuffer + (s.nBufferReadIndex + 6))))
					{
						s.ScanError("CATEGORY");
					}
					s.nBufferReadIndex += 10;
					if (0x3E == *(ushort*)(s.pcBuffer + s.nBufferReadIndex))
					{
						++s.nBufferReadIndex;
					}
					else
					{
					s.ScanTagTerminationAcceptSoloClosingElement();
					}
				}
			}

			--s.naName;
			s.ScanWhitespace();
			++s.naName;
			s.anName[s.naName] = "ADMIN-DATA";
			nQualNameLen = 12;
			s.RequestCapacity(nQualNameLen);
			// ADMIN-DATA ends with a uint at offset 9: 11 units for the opening test and 12 for
			// the closing one.
			if ((0x3C == *(ushort*)(s.pcBuffer + s.nBufferReadIndex))
			  && (0x41 == *(ushort*)(s.pcBuffer + (s.nBufferReadIndex + 1)))
			  && (20548004016816193L == *(long*)(s.pcBuffer + (s.nBufferReadIndex + 1)))
			  && (18296165546917966L == *(long*)(s.pcBuffer + (s.nBufferReadIndex + 5)))
			  && (4259924u == *(uint*)(s.pcBuffer + (s.nBufferReadIndex + 9)))
			  && s.CheckCapacity(11))
			{
				s.nBufferReadIndex += 11;
				_retval.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXml(s, out bool bScanOK);
				if (bScanOK)
				{
					s.RequestCapacity(nQualNameLen + 1);
					if (0x2F003Cu != *(uint*)(s.pcBuffer + s.nBufferReadIndex)
					  || (20548004016816193L != *(long*)(s.pcBuffer + (s.nBufferReadIndex + 2)))
					  || (18296165546917966L != *(long*)(s.pcBuffer + (s.nBufferReadIndex + 6)))
					  || (4259924u != *(uint*)(s.pcBuffer + (s.nBufferReadIndex + 10))))
					{
						s.ScanError("ADMIN-DATA");
					}
					s.nBufferReadIndex += 12;
					if (0x3E == *(ushort*)(s.pcBuffer + s.nBufferReadIndex))
					{
						++s.nBufferReadIndex;
					}
					else
					{
					s.ScanTagTerminationAcceptSoloClosingElement();
					}
				}
			}

			--s.naName;
			s.ScanWhitespace();
			++s.naName;
			s.anName[s.naName] = "INTRODUCTION";
			nQualNameLen = 14;
			s.RequestCapacity(nQualNameLen);
			// Three longs after the first unit give INTRODUCTION 13 units for the opening test and
			// 14 for the closing one.
			if ((0x3C == *(ushort*)(s.pcBuffer + s.nBufferReadIndex))
			  && (0x49 == *(ushort*)(s.pcBuffer + (s.nBufferReadIndex + 1)))
			  && (23081308872638537L == *(long*)(s.pcBuffer + (s.nBufferReadIndex + 1)))
			  && (18859188516290639L == *(long*)(s.pcBuffer + (s.nBufferReadIndex + 5)))
			  && (21955387490631764L == *(long*)(s.pcBuffer + (s.nBufferReadIndex + 9)))
			  && s.CheckCapacity(13))
			{
				s.nBufferReadIndex += 13;
				_retval.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml(s, out bool bScanOK);
				if (bScanOK)
				{
					s.RequestCapacity(nQualNameLen + 1);
					if (0x2F003Cu != *(uint*)(s.pcBuffer + s.nBufferReadIndex)
					  || (23081308872638537L != *(long*)(s.pcBuffer + (s.nBufferReadIndex + 2)))
					  || (18859188516290639L != *(long*)(s.pcBuffer + (s.nBufferReadIndex + 6)))
					  || (21955387490631764L != *(long*)(s.pcBuffer + (s.nBufferReadIndex + 10))))
					{
						s.ScanError("INTRODUCTION");
					}
					s.nBufferReadIndex += 14;
					if (0x3E == *(ushort*)(s.pcBuffer + s.nBufferReadIndex))
					{
						++s.nBufferReadIndex;
					}
					else
					{
					s.ScanTagTerminationAcceptSoloClosingElement();
					}
				}
			}

			--s.naName;
			s.ScanWhitespace();
			++s.naName;
			s.anName[s.naName] = "ANNOTATIONS";
			nQualNameLen = 13;
			s.RequestCapacity(nQualNameLen);
			// ANNOTATIONS adds a ushort at offset 11 after the uint at 9: 12 units for the opening
			// test and 13 for the closing one.
			if ((0x3C == *(ushort*)(s.pcBuffer + s.nBufferReadIndex))
			  && (0x41 == *(ushort*)(s.pcBuffer + (s.nBufferReadIndex + 1)))
			  && (22236858172702785L == *(long*)(s.pcBuffer + (s.nBufferReadIndex + 1)))
			  && (20548034081390676L == *(long*)(s.pcBuffer + (s.nBufferReadIndex + 5)))
			  && (5111887u == *(uint*)(s.pcBuffer + (s.nBufferReadIndex + 9)))
			  && (0x53 == *(ushort*)(s.pcBuffer + (s.nBufferReadIndex + 11)))
			  && s.CheckCapacity(12))
			{
				s.nBufferReadIndex += 12;
				_retval.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXml(s, out bool bScanOK);
				if (bScanOK)
				{
					s.RequestCapacity(nQualNameLen + 1);
					if (0x2F003Cu != *(uint*)(s.pcBuffer + s.nBufferReadIndex)
					  || (22236858172702785L != *(long*)(s.pcBuffer + (s.nBufferReadIndex + 2)))
					  || (20548034081390676L != *(long*)(s.pcBuffer + (s.nBufferReadIndex + 6)))
					  || (5111887u != *(uint*)(s.pcBuffer + (s.nBufferReadIndex + 10)))
					  || (0x53 != *(ushort*)(s.pcBuffer + (s.nBufferReadIndex + 12))))
					{
						s.ScanError("ANNOTATIONS");
					}
					s.nBufferReadIndex += 13;
					if (0x3E == *(ushort*)(s.pcBuffer + s.nBufferReadIndex))
					{
						++s.nBufferReadIndex;
					}
					else
					{
					s.ScanTagTerminationAcceptSoloClosingElement();
					}
				}
			}

			--s.naName;
			s.ScanWhitespace();
			++s.naName;
			s.anName[s.naName] = "VARIATION-POINT";
			nQualNameLen = 17;
			s.RequestCapacity(nQualNameLen);
			// VARIATION-POINT mixes longs, a uint and a ushort to reach 16 units for the opening
			// test and 17 for the closing one.
			if ((0x3C == *(ushort*)(s.pcBuffer + s.nBufferReadIndex))
			  && (0x56 == *(ushort*)(s.pcBuffer + (s.nBufferReadIndex + 1)))
			  && (20548025491456086L == *(long*)(s.pcBuffer + (s.nBufferReadIndex + 1)))
			  && (22236836698259521L == *(long*)(s.pcBuffer + (s.nBufferReadIndex + 5)))
			  && (22236866760474702L == *(long*)(s.pcBuffer + (s.nBufferReadIndex + 9)))
			  && (5111881u == *(uint*)(s.pcBuffer + (s.nBufferReadIndex + 13)))
			  && (0x54 == *(ushort*)(s.pcBuffer + (s.nBufferReadIndex + 15)))
			  && s.CheckCapacity(16))
			{
				s.nBufferReadIndex += 16;
				_retval.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanXml(s, out bool bScanOK);
				if (bScanOK)
				{
					s.RequestCapacity(nQualNameLen + 1);
					if (0x2F003Cu != *(uint*)(s.pcBuffer + s.nBufferReadIndex)
					  || (20548025491456086L != *(long*)(s.pcBuffer + (s.nBufferReadIndex + 2)))
					  || (22236836698259521L != *(long*)(s.pcBuffer + (s.nBufferReadIndex + 6)))
					  || (22236866760474702L != *(long*)(s.pcBuffer + (s.nBufferReadIndex + 10)))
					  || (5111881u != *(uint*)(s.pcBuffer + (s.nBufferReadIndex + 14)))
					  || (0x54 != *(ushort*)(s.pcBuffer + (s.nBufferReadIndex + 16))))
					{
						s.ScanError("VARIATION-POINT");
					}
					s.nBufferReadIndex += 17;
					if (0x3E == *(ushort*)(s.pcBuffer + s.nBufferReadIndex))
					{
						++s.nBufferReadIndex;
					}
					else
					{
					s.ScanTagTerminationAcceptSoloClosingElement();
					}
				}
			}

			--s.naName;
			s.ScanWhitespace();
			++s.naName;
			s.anName[s.naName] = "ACCESS-PERMISSION-REF";
			nQualNameLen = 23;
			s.RequestCapacity(nQualNameLen);
			// ACCESS-PERMISSION-REF and ACCESS-PERMISSION-VALIDITY share their first four long
			// comparisons and differ from offset 17 on. A VALIDITY element therefore fails this
			// test without consuming anything, and the scan falls through to the next test at the
			// same position.
			if ((0x3C == *(ushort*)(s.pcBuffer + s.nBufferReadIndex))
			  && (0x41 == *(ushort*)(s.pcBuffer + (s.nBufferReadIndex + 1)))
			  && (19422061160235073L == *(long*)(s.pcBuffer + (s.nBufferReadIndex + 1)))
			  && (22518191415820371L == *(long*)(s.pcBuffer + (s.nBufferReadIndex + 5)))
			  && (20548004017733701L == *(long*)(s.pcBuffer + (s.nBufferReadIndex + 9)))
			  && (22236836698194003L == *(long*)(s.pcBuffer + (s.nBufferReadIndex + 13)))
			  && (19422125583302734L == *(long*)(s.pcBuffer + (s.nBufferReadIndex + 17)))
			  && (0x46 == *(ushort*)(s.pcBuffer + (s.nBufferReadIndex + 21)))
			  && s.CheckCapacity(22))
			{
				s.nBufferReadIndex += 22;
				_retval.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASSACCESS_PERMISSION_REF.ScanXml(s, out bool bScanOK);
				if (bScanOK)
				{
					s.RequestCapacity(nQualNameLen + 1);
					if (0x2F003Cu != *(uint*)(s.pcBuffer + s.nBufferReadIndex)
					  || (19422061160235073L != *(long*)(s.pcBuffer + (s.nBufferReadIndex + 2)))
					  || (22518191415820371L != *(long*)(s.pcBuffer + (s.nBufferReadIndex + 6)))
					  || (20548004017733701L != *(long*)(s.pcBuffer + (s.nBufferReadIndex + 10)))
					  || (22236836698194003L != *(long*)(s.pcBuffer + (s.nBufferReadIndex + 14)))
					  || (19422125583302734L != *(long*)(s.pcBuffer + (s.nBufferReadIndex + 18)))
					  || (0x46 != *(ushort*)(s.pcBuffer + (s.nBufferReadIndex + 22))))
					{
						s.ScanError("ACCESS-PERMISSION-REF");
					}
					s.nBufferReadIndex += 23;
					if (0x3E == *(ushort*)(s.pcBuffer + s.nBufferReadIndex))
					{
						++s.nBufferReadIndex;
					}
					else
					{
					s.ScanTagTerminationAcceptSoloClosingElement();
					}
				}
			}

			--s.naName;
			s.ScanWhitespace();
			++s.naName;
			s.anName[s.naName] = "ACCESS-PERMISSION-VALIDITY";
			nQualNameLen = 28;
			s.RequestCapacity(nQualNameLen);
			// ACCESS-PERMISSION-VALIDITY is the last child tested. Anything after it is left in
			// the buffer for the caller to deal with.
			if ((0x3C == *(ushort*)(s.pcBuffer + s.nBufferReadIndex))
			  && (0x41 == *(ushort*)(s.pcBuffer + (s.nBufferReadIndex + 1)))
			  && (19422061160235073L == *(long*)(s.pcBuffer + (s.nBufferReadIndex + 1)))
			  && (22518191415820371L == *(long*)(s.pcBuffer + (s.nBufferReadIndex + 5)))
			  && (20548004017733701L == *(long*)(s.pcBuffer + (s.nBufferReadIndex + 9)))
			  && (22236836698194003L == *(long*)(s.pcBuffer + (s.nBufferReadIndex + 13)))
			  && (18296242856329294L == *(long*)(s.pcBuffer + (s.nBufferReadIndex + 17)))
			  && (20547965362438220L == *(long*)(s.pcBuffer + (s.nBufferReadIndex + 21)))
			  && (5832788u == *(uint*)(s.pcBuffer + (s.nBufferReadIndex + 25)))
			  && s.CheckCapacity(27))
			{
				s.nBufferReadIndex += 27;
				_retval.m_ACCESS_PERMISSION_VALIDITY = DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM.ScanXml(s, out bool bScanOK);
				if (bScanOK)
				{
					s.RequestCapacity(nQualNameLen + 1);
					if (0x2F003Cu != *(uint*)(s.pcBuffer + s.nBufferReadIndex)
					  || (19422061160235073L != *(long*)(s.pcBuffer + (s.nBufferReadIndex + 2)))
					  || (22518191415820371L != *(long*)(s.pcBuffer + (s.nBufferReadIndex + 6)))
					  || (20548004017733701L != *(long*)(s.pcBuffer + (s.nBufferReadIndex + 10)))
					  || (22236836698194003L != *(long*)(s.pcBuffer + (s.nBufferReadIndex + 14)))
					  || (18296242856329294L != *(long*)(s.pcBuffer + (s.nBufferReadIndex + 18)))
					  || (20547965362438220L != *(long*)(s.pcBuffer + (s.nBufferReadIndex + 22)))
					  || (5832788u != *(uint*)(s.pcBuffer + (s.nBufferReadIndex + 26))))
					{
						s.ScanError("ACCESS-PERMISSION-VALIDITY");
					}
					s.nBufferReadIndex += 28;
					if (0x3E == *(ushort*)(s.pcBuffer + s.nBufferReadIndex))
					{
						++s.nBufferReadIndex;
					}
					else
					{
					s.ScanTagTerminationAcceptSoloClosingElement();
					}
				}
			}
			
			// The final pop returns the name stack to the depth it had on entry.
			--s.naName;
			s.ScanWhitespace();
			}
			else
			{
			// Skips whitespace after a start tag that has no children.
			s.ScanWhitespace();
			}
			return _retval;
		}
	}
}
