/*
 * Two AUTOSAR-style reference elements are read from and written to XML text, each with a required
 * DEST enum attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and a
 * text body. ToXml wraps WriteXml and ends the element with a CRLF. FromXml opens a scanner on the
 * string and hands it to ScanXml, which reads attributes in any order through pointer comparisons,
 * then reads the body text up to the end tag. The two classes differ only in their enum type and
 * name table, their type name, the root tag given to the scanner and two size constants.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYNCHRONIZATION_POINT_CONSTRAINTTIMING_CONDITION_REF;
using System;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SYNCHRONIZATION_POINT_CONSTRAINTTIMING_CONDITION_REF : ARRefBase
	{
		/// <summary>
		/// Defaults to the enum's zero value until ScanXml reads DEST or a caller sets it.
		/// </summary>
		protected TIMING_CONDITION__SUBTYPES_ENUM m_DEST;
		public TIMING_CONDITION__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		/// <summary>
		/// Element text content; null means no text is written between the tags.
		/// </summary>
		protected string m_Value;
		public string Value { get { return m_Value; } set { m_Value = value; } }
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Runs before any output is produced, so a throwing check leaves sbXml untouched.
			ExecutionGuard.Check();
			WriteXml( sbXml,  sTag,  sType);
			sbXml.Append( '\r',  '\n');
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate: fixed counts for markup and attribute names, plus eight
			// characters per character of each non-null field. With sTag "X" and every optional
			// field null this gives 128, and 140 is reserved below.
			int nLen=5+sTag.Length+8 + 16+5 + (m_S!=null? m_S.Length*8:0)+5+ (m_T!=null? m_T.Length*8:0)+8+ (m_BASE!=null? m_BASE.Length*8:0)+19+ (m_BLUEPRINT_VALUE!=null? m_BLUEPRINT_VALUE.Length*8:0)+9+ (m_INDEX!=null? m_INDEX.Length*8:0)+52;
			sbXml.EnsureCapacity((uint)(nLen+12));

			sbXml.Append( '<'); sbXml.Append( sTag);
			// The xsi:type attribute is added only when the caller's expected type differs from
			// this element's own type name.
			if (sType != "SYNCHRONIZATION-POINT-CONSTRAINTTIMING-CONDITION-REF")
				sbXml.Append( " xsi:type=\"SYNCHRONIZATION-POINT-CONSTRAINTTIMING-CONDITION-REF\"");
			sbXml.Append( " DEST=\"");
			// The name table is indexed by the enum value, and only values below 1 are looked up,
			// so other values produce an empty DEST="".
			if ((int)m_DEST < 1)  sbXml.AppendRaw( EnumStrings.TimingConditionSubtypes[(int)m_DEST]);
			sbXml.Append( '"');
			// Each optional attribute is written only when non-null, and its value is escaped.
			if (m_S!=null)
			{
				sbXml.Append( " S=\"");
				sbXml.AppendEscaped( m_S);
				sbXml.Append( '"');
			}
			if (m_T!=null)
			{
				sbXml.Append( " T=\"");
				sbXml.AppendEscaped( m_T);
				sbXml.Append( '"');
			}
			if (m_BASE!=null)
			{
				sbXml.Append( " BASE=\"");
				sbXml.AppendEscaped( m_BASE);
				sbXml.Append( '"');
			}
			if (m_BLUEPRINT_VALUE!=null)
			{
				sbXml.Append( " BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped( m_BLUEPRINT_VALUE);
				sbXml.Append( '"');
			}
			if (m_INDEX!=null)
			{
				sbXml.Append( " INDEX=\"");
				sbXml.AppendEscaped( m_INDEX);
				sbXml.Append( '"');
			}
			sbXml.Append( '>');
			if (m_Value!=null)  sbXml.AppendEscaped( m_Value);
			// The caller's tag closes the element, so the start and end tags always match.
			sbXml.AppendEndTag( sTag);
		}
		public static SYNCHRONIZATION_POINT_CONSTRAINTTIMING_CONDITION_REF FromXml(string sXml)
		{
			ExecutionGuard.Check();
			// The scanner is disposed by the using block even when ScanXml throws.
			using (XmlScanner s = new XmlScanner(sXml, "TIMING-CONDITION-REF", false))
			{
				// The end-tag flag is not needed here and is discarded.
				return ScanXml( s, out var b);
			}
		}
		/// <summary>
		/// Loops over the start tag's attributes until '&gt;' or '/&gt;', then reads the body. The
		/// scanner must be positioned just after the tag name.
		/// </summary>
		internal static unsafe SYNCHRONIZATION_POINT_CONSTRAINTTIMING_CONDITION_REF ScanXml(XmlScanner s, out bool bScanEndTag)
		{
			var O = new SYNCHRONIZATION_POINT_CONSTRAINTTIMING_CONDITION_REF();
			// One flag per attribute, in the order DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX. They
			// catch duplicates and enforce that DEST is present.
			bool b00 = false, b01 = false, b02 = false, b03 = false, b04 = false, b05 = false;
			while (true)
			{
				s.SkipWhitespace();
				// Ensures at least 16 characters are readable from p, which covers the widest
				// comparison, four 64-bit reads up to p+12.
				s.EnsureCapacity( 16);
				char* p = (char*)s.Buffer + s.Position;
				// CurrentAttribute is set before each test, so it names the attribute being tried
				// while its value is read. It is cleared once the loop ends.
				s.CurrentAttribute="DEST";
				// Compares the next characters as one 64-bit read, plus a check that the fifth
				// character is '='.
				if ( *(long*)p == 23644254530502724 && p[4] == '=' )
				{
					// Moves past the matched name and '=' before the duplicate check, so an error
					// location points at the value.
					s.Position+=5;
					if (b00) throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Location);
					O.m_DEST = (TIMING_CONDITION__SUBTYPES_ENUM)s.ReadEnumAttribute( EnumStrings.TimingConditionSubtypes);
					b00=true;
				}
				else
				{
					s.CurrentAttribute="S";
					// A single 32-bit read tests two characters at once.
					if ( *(uint*)p == 3997779 )
					{
						s.Position+=2;
						if (b01) throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
						O.m_S = s.ReadAttributeValue();
						b01=true;
					}
					else
					{
						s.CurrentAttribute="T";
						if ( *(uint*)p == 3997780 )
						{
							s.Position+=2;
							if (b02) throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
							O.m_T = s.ReadAttributeValue();
							b02=true;
						}
						else
						{
							s.CurrentAttribute="BASE";
							if ( *(long*)p == 19422129879580738 && p[4] == '=' )
							{
								s.Position+=5;
								if (b03) throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Location);
								O.m_BASE = s.ReadAttributeValue();
								b03=true;
							}
							else
							{
								s.CurrentAttribute="BLUEPRINT-VALUE";
								// OR-ing the four differences gives zero only when all 16
								// characters match, with a single branch.
								if ( (*(long*)p - 19422138470236226 | *(long*)(p + 4) - 21955361721417808 | *(long*)(p + 8) - 18296242856329300 | *(long*)(p + 12) - 17170269937664076) == 0 )
								{
									s.Position+=16;
									if (b04) throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Location);
									O.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
									b04=true;
								}
								else
								{
									s.CurrentAttribute="INDEX";
									// A 64-bit read and a 32-bit read together cover six
									// characters.
									if ( *(long*)p == 19422065455923273 && *(uint*)(p + 4) == 3997784 )
									{
										s.Position+=6;
										if (b05) throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Location);
										O.m_INDEX = s.ReadAttributeValue();
										b05=true;
									}
									else
									{
										// Ends the attribute list at '>' or '/>'. Any other
										// unrecognised attribute is skipped rather than rejected.
										if ( p[0] == '>' || p[0] == '/' && p[1] == '>' )
											break;
										s.SkipAttribute();
									}
								}
							}
						}
					}
				}
			}
			s.CurrentAttribute=null;
			// DEST is the only required attribute. A missing one throws after every attribute has
			// been read.
			if (!b00) throw new XmlScanException(Error.RequiredAttributeMissing, "SYNCHRONIZATION-POINT-CONSTRAINTTIMING-CONDITION-REF", s.Location);
			bScanEndTag = true;
			// A plain '>' means body text follows. Otherwise ScanTagEnd decides whether a body is
			// present.
			if ( ((char*)s.Buffer)[s.Position] == '>' )  s.Position++; else bScanEndTag=s.ScanTagEnd();
			if (bScanEndTag)
			{
				string sToken = s.ReadText();
				// The body is the first text token joined with the remaining text up to the end
				// tag.
				O.m_Value = sToken + s.ReadTextToEndTag();
				s.SkipWhitespace();
			}
			else  s.SkipWhitespace();
			return O;
		}
	}

	public partial class SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EEC_REFSSOURCE_EEC_REF : ARRefBase
	{
		/// <summary>
		/// DEST here uses the EOC executable-entity group enum and its own name table, otherwise as
		/// in the class above.
		/// </summary>
		protected EOC_EXECUTABLE_ENTITY_REF_GROUP__SUBTYPES_ENUM m_DEST;
		public EOC_EXECUTABLE_ENTITY_REF_GROUP__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		protected string m_Value;
		public string Value { get { return m_Value; } set { m_Value = value; } }
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ExecutionGuard.Check();
			WriteXml( sbXml,  sTag,  sType);
			sbXml.Append( '\r',  '\n');
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Same scheme as the first class, with larger constants for the longer type name. With
			// sTag "X" and null fields this is 152, and 164 is reserved.
			int nLen=5+sTag.Length+8 + 31+5 + (m_S!=null? m_S.Length*8:0)+5+ (m_T!=null? m_T.Length*8:0)+8+ (m_BASE!=null? m_BASE.Length*8:0)+19+ (m_BLUEPRINT_VALUE!=null? m_BLUEPRINT_VALUE.Length*8:0)+9+ (m_INDEX!=null? m_INDEX.Length*8:0)+61;
			sbXml.EnsureCapacity((uint)(nLen+12));

			sbXml.Append( '<'); sbXml.Append( sTag);
			// Suppressed only when the expected type equals this class's own type name.
			if (sType != "SYNCHRONIZATION-POINT-CONSTRAINTSOURCE-EEC-REFSSOURCE-EEC-REF")
				sbXml.Append( " xsi:type=\"SYNCHRONIZATION-POINT-CONSTRAINTSOURCE-EEC-REFSSOURCE-EEC-REF\"");
			sbXml.Append( " DEST=\"");
			// As above, only enum values below 1 get a name written inside DEST.
			if ((int)m_DEST < 1)  sbXml.AppendRaw( EnumStrings.EocExecutableEntityRefGroupSubtypes[(int)m_DEST]);
			sbXml.Append( '"');
			if (m_S!=null)
			{
				sbXml.Append( " S=\"");
				sbXml.AppendEscaped( m_S);
				sbXml.Append( '"');
			}
			if (m_T!=null)
			{
				sbXml.Append( " T=\"");
				sbXml.AppendEscaped( m_T);
				sbXml.Append( '"');
			}
			if (m_BASE!=null)
			{
				sbXml.Append( " BASE=\"");
				sbXml.AppendEscaped( m_BASE);
				sbXml.Append( '"');
			}
			if (m_BLUEPRINT_VALUE!=null)
			{
				sbXml.Append( " BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped( m_BLUEPRINT_VALUE);
				sbXml.Append( '"');
			}
			if (m_INDEX!=null)
			{
				sbXml.Append( " INDEX=\"");
				sbXml.AppendEscaped( m_INDEX);
				sbXml.Append( '"');
			}
			sbXml.Append( '>');
			if (m_Value!=null)  sbXml.AppendEscaped( m_Value);
			sbXml.AppendEndTag( sTag);
		}
		public static SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EEC_REFSSOURCE_EEC_REF FromXml(string sXml)
		{
			ExecutionGuard.Check();
			// The root tag handed to the scanner differs from the first class.
			using (XmlScanner s = new XmlScanner(sXml, "SOURCE-EEC-REF", false))
			{
				return ScanXml( s, out var b);
			}
		}
		internal static unsafe SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EEC_REFSSOURCE_EEC_REF ScanXml(XmlScanner s, out bool bScanEndTag)
		{
			var O = new SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EEC_REFSSOURCE_EEC_REF();
			bool b00 = false, b01 = false, b02 = false, b03 = false, b04 = false, b05 = false;
			while (true)
			{
				s.SkipWhitespace();
				// Guarantees 16 readable characters for the widest comparison below.
				s.EnsureCapacity( 16);
				char* p = (char*)s.Buffer + s.Position;
				s.CurrentAttribute="DEST";
				if ( *(long*)p == 23644254530502724 && p[4] == '=' )
				{
					s.Position+=5;
					if (b00) throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Location);
					O.m_DEST = (EOC_EXECUTABLE_ENTITY_REF_GROUP__SUBTYPES_ENUM)s.ReadEnumAttribute( EnumStrings.EocExecutableEntityRefGroupSubtypes);
					b00=true;
				}
				else
				{
					s.CurrentAttribute="S";
					if ( *(uint*)p == 3997779 )
					{
						s.Position+=2;
						if (b01) throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
						O.m_S = s.ReadAttributeValue();
						b01=true;
					}
					else
					{
						s.CurrentAttribute="T";
						if ( *(uint*)p == 3997780 )
						{
							s.Position+=2;
							if (b02) throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
							O.m_T = s.ReadAttributeValue();
							b02=true;
						}
						else
						{
							s.CurrentAttribute="BASE";
							if ( *(long*)p == 19422129879580738 && p[4] == '=' )
							{
								s.Position+=5;
								if (b03) throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Location);
								O.m_BASE = s.ReadAttributeValue();
								b03=true;
							}
							else
							{
								s.CurrentAttribute="BLUEPRINT-VALUE";
								// All four 64-bit differences must be zero for the 16-character
								// match.
								if ( (*(long*)p - 19422138470236226 | *(long*)(p + 4) - 21955361721417808 | *(long*)(p + 8) - 18296242856329300 | *(long*)(p + 12) - 17170269937664076) == 0 )
								{
									s.Position+=16;
									if (b04) throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Location);
									O.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
									b04=true;
								}
								else
								{
									s.CurrentAttribute="INDEX";
									if ( *(long*)p == 19422065455923273 && *(uint*)(p + 4) == 3997784 )
									{
										s.Position+=6;
										if (b05) throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Location);
										O.m_INDEX = s.ReadAttributeValue();
										b05=true;
									}
									else
									{
										// '>' or '/>' ends the attribute loop. Other names are
										// skipped.
										if ( p[0] == '>' || p[0] == '/' && p[1] == '>' )
											break;
										s.SkipAttribute();
									}
								}
							}
						}
					}
				}
			}
			s.CurrentAttribute=null;
			// Throws only after the whole attribute list has been scanned.
			if (!b00) throw new XmlScanException(Error.RequiredAttributeMissing, "SYNCHRONIZATION-POINT-CONSTRAINTSOURCE-EEC-REFSSOURCE-EEC-REF", s.Location);
			bScanEndTag = true;
			// Decides whether body text follows the start tag.
			if ( ((char*)s.Buffer)[s.Position] == '>' )  s.Position++; else bScanEndTag=s.ScanTagEnd();
			if (bScanEndTag)
			{
				string sToken = s.ReadText();
				// Text body assembled as in the first class.
				O.m_Value = sToken + s.ReadTextToEndTag();
				s.SkipWhitespace();
			}
			else  s.SkipWhitespace();
			return O;
		}
	}
}
