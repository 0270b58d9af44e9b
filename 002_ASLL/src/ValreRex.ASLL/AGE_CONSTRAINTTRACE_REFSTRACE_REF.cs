/*
 * Reads and writes a single TRACE-REF-style element. The element has a required DEST enum
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes inherited from
 * ARRefBase, and text content kept in Value. ToXml reserves buffer capacity up front, then writes
 * the attributes in a fixed order. FromUtil accepts attributes in any order, rejects duplicates,
 * skips unknown ones, requires DEST, and then reads the text body. It tells the caller through
 * bScanEndTag whether a closing tag still has to be checked.
 */
using ValreRex.Xml.Dialects.File_AGE_CONSTRAINTTRACE_REFSTRACE_REF;
using System;
using System.Runtime.CompilerServices;
using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Class serializes/deserializes AGE-CONSTRAINTTRACE-REFSTRACE-REF To/From Xml
	/// (schema AGE-CONSTRAINTTRACE-REFSTRACE-REF type).
	/// </summary>
	
	public class AGE_CONSTRAINTTRACE_REFSTRACE_REF : ARRefBase
	{
		#region Sub-Type Overrides
		public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
		{
			Tags.CheckVersion();
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, String sTag, String sType)
		{
			// Capacity estimate: fixed overhead plus eight output characters per character of each
			// present string. For example, an S value of length 3 adds 5 + 24 = 29.
			Int32 nLen = 5 + sTag.Length + 8 + 33
				+ 5 + (m_S != null ? (m_S.Length << 3) : 0)
				+ 5 + (m_T != null ? (m_T.Length << 3) : 0)
				+ 8 + (m_BASE != null ? (m_BASE.Length << 3) : 0)
				+ 19 + (m_BLUEPRINT_VALUE != null ? (m_BLUEPRINT_VALUE.Length << 3) : 0)
				+ 9 + (m_INDEX != null ? (m_INDEX.Length << 3) : 0)
				+ 33 + 12;

			sbXml.RequireCapacity((UInt32) nLen);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// xsi:type is written only when the caller's expected type differs from this class's
			// type name.
			if (sType != @"AGE-CONSTRAINTTRACE-REFSTRACE-REF")
				sbXml.Write(@" xsi:type=""AGE-CONSTRAINTTRACE-REFSTRACE-REF""");
			sbXml.Write(@" DEST=""");
			// Only enum values below 18 are looked up in the name table. A larger value leaves
			// DEST as an empty string.
			if ((Int32) m_DEST < 18)
				sbXml.WriteName(EnumNames.TRACEABLE__SUBTYPES_ENUM[(Int32) m_DEST]);
			sbXml.Write('"');
			// Each optional attribute is written only when it is non-null, so absent attributes
			// round-trip as absent.
			if (m_S != null)
			{
				sbXml.Write(@" S=""");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(@" T=""");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}
			if (m_BASE != null)
			{
				sbXml.Write(@" BASE=""");
				sbXml.WriteEscaped(m_BASE);
				sbXml.Write('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(@" BLUEPRINT-VALUE=""");
				sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Write(@" INDEX=""");
				sbXml.WriteEscaped(m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			// A null Value produces an element with no text between the start and end tags.
			if (m_Value != null)
				sbXml.WriteEscaped(m_Value);
			sbXml.WriteEndTag(sTag);
		}
		#endregion

		
		#region Correlated Properties
		
		/// <summary>
		/// Mandatory on input; FromUtil throws if DEST is missing.
		/// </summary>
		protected TRACEABLE__SUBTYPES_ENUM m_DEST;
		public TRACEABLE__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		
		
		/// <summary>
		/// Holds the element's text content; it stays null when the element had no body.
		/// </summary>
		protected string m_Value;
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		#endregion
		
		#region From Xml
		public static AGE_CONSTRAINTTRACE_REFSTRACE_REF FromXml(String sXml)
		{
			Tags.CheckVersion();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "TRACE-REF", false))
			{
				bool __bDummy;
				return FromUtil(s, out __bDummy);
			}
		}

		internal static unsafe AGE_CONSTRAINTTRACE_REFSTRACE_REF FromUtil(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			char* buf;
			UInt32 __lStart;
			AGE_CONSTRAINTTRACE_REFSTRACE_REF __tValue = new AGE_CONSTRAINTTRACE_REFSTRACE_REF();
			// One flag per attribute, used to report a second occurrence as a DuplicateAttribute
			// error.
			bool _bDEST = false;
			bool _bS = false;
			bool _bT = false;
			bool _bBASE = false;
			bool _bBLUEPRINT_VALUE = false;
			bool _bINDEX = false;
			while (true)
			{
				s.SkipWS();
				// 16 characters cover the longest attribute prefix tested, "BLUEPRINT-VALUE=".
				// This lets every comparison read without running past the buffer.
				s.REQ_COMPLETE_BUFFER(16);
				buf = s.Buffer;
				__lStart = s.Start;
				// CurrentAttribute is set before each test so the scanner knows which attribute is
				// being read; it is cleared after the loop.
				s.CurrentAttribute = "DEST";
				// "DEST="
				if ((*(UInt64*) &buf[__lStart] == 0x_0054_0053_0045_0044UL)
					&& (buf[__lStart + 4U] == '='))
				{
					s.Start = __lStart + 5U;
					// Start has already moved past the name, so the reported location points into
					// the repeated attribute.
					if (_bDEST)
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Location);

					__tValue.m_DEST = (TRACEABLE__SUBTYPES_ENUM) s.ReadEnumAttribute(EnumNames.TRACEABLE__SUBTYPES_ENUM);
					_bDEST = true;
				}
				else
				{
					s.CurrentAttribute = "S";
					// "S="
					if (*(UInt32*) &buf[__lStart] == 0x_003D_0053U)
					{
						s.Start = __lStart + 2U;
						if (_bS)
							throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);

						__tValue.m_S = s.ReadAttributeValue();
						_bS = true;
					}
					else
					{
						s.CurrentAttribute = "T";
						// "T="
						if (*(UInt32*) &buf[__lStart] == 0x_003D_0054U)
						{
							s.Start = __lStart + 2U;
							if (_bT)
								throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);

							__tValue.m_T = s.ReadAttributeValue();
							_bT = true;
						}
						else
						{
							s.CurrentAttribute = "BASE";
							// "BASE="
							if ((*(UInt64*) &buf[__lStart] == 0x_0045_0053_0041_0042UL)
								&& (buf[__lStart + 4U] == '='))
							{
								s.Start = __lStart + 5U;
								if (_bBASE)
									throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Location);

								__tValue.m_BASE = s.ReadAttributeValue();
								_bBASE = true;
							}
							else
							{
								s.CurrentAttribute = "BLUEPRINT-VALUE";
								// "BLUEPRINT-VALUE="
								if ((*(UInt64*) &buf[__lStart] == 0x_0045_0055_004C_0042UL)
									&& (*(UInt64*) &buf[__lStart + 4U] == 0x_004E_0049_0052_0050UL)
									&& (*(UInt64*) &buf[__lStart + 8U] == 0x_0041_0056_002D_0054UL)
									&& (*(UInt64*) &buf[__lStart + 12U] == 0x_003D_0045_0055_004CUL))
								{
									s.Start = __lStart + 16U;
									if (_bBLUEPRINT_VALUE)
										throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Location);

									__tValue.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
									_bBLUEPRINT_VALUE = true;
								}
								else
								{
									s.CurrentAttribute = "INDEX";
									// "INDEX="
									if ((*(UInt64*) &buf[__lStart] == 0x_0045_0044_004E_0049UL)
										&& (*(UInt32*) &buf[__lStart + 4U] == 0x_003D_0058U))
									{
										s.Start = __lStart + 6U;
										if (_bINDEX)
											throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Location);

										__tValue.m_INDEX = s.ReadAttributeValue();
										_bINDEX = true;
									}
									else
									{
										// The attribute list ends at '>' or '/>'. The loop leaves
										// Start on that character for the end-of-tag step below.
										if ((buf[__lStart] == '>') || ((buf[__lStart] == '/') && (buf[__lStart + 1U] == '>')))
											break;

										// An unrecognized attribute is skipped rather than
										// rejected.
										s.SkipUnknownAttribute();
									}
								}
							}
						}
					}
				}
			}
			s.CurrentAttribute = null;
			// DEST is the only required attribute; without it parsing fails here, before any body
			// is read.
			if (!_bDEST)
				throw new XmlScanException(Error.MissingAttribute, "AGE-CONSTRAINTTRACE-REFSTRACE-REF", s.Location);
			bScanEndTag = true;
			// A '>' means text content follows. Otherwise ScanSimpleTagEnd decides, and a false
			// result leaves Value null.
			if ((buf = s.Buffer)[(__lStart = s.Start)] == '>')
				s.Start = __lStart + 1U;
			else
				bScanEndTag = s.ScanSimpleTagEnd();
			if (bScanEndTag)
			{
				// The text is gathered in two reads that are joined, so content that extends past
				// the first read is still kept whole.
				string sTmp = s.ReadText();
				__tValue.m_Value = sTmp + s.ReadTextRest();
				s.SkipWS();
			}
			else
				s.SkipWS();
			return __tValue;
		}
		#endregion
	}
}
