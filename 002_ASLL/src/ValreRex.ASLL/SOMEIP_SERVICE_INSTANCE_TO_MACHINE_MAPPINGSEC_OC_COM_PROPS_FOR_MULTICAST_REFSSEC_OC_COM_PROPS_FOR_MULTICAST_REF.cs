/*
 * Serializes and parses one multicast reference element that carries a required enum attribute
 * DEST, optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and a text value.
 * ToXmlInternal writes DEST always and the other attributes only when non-null, escaping their
 * text. FromXmlInternal loops over attributes in any order, rejects duplicates, passes unknown
 * ones to ScanUnknownAttribute, then requires DEST before reading the body. The container class
 * calls FromXmlInternal on a shared scanner and checks the closing tag itself.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFSSEC_OC_COM_PROPS_FOR_MULTICAST_REF;
using System;

using global::ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	#region Serializer Implementation

	/// <summary />
	public  class SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFSSEC_OC_COM_PROPS_FOR_MULTICAST_REF: ARRefBase
	{
		#region Accessors
		/// <summary />
		protected SEC_OC_SECURE_COM_PROPS__SUBTYPES_ENUM m_DEST;

		/// <summary />
		public   SEC_OC_SECURE_COM_PROPS__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		/// <summary />
		protected string m_Value;

		/// <summary />
		public   string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		#endregion

		#region Serializer
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			#region PerformanceCheck
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			#endregion
			
			this.ToXmlInternal(sbXml, sTag, sType);
			sbXml.WriteChar('\r', '\n');
			return;
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Sums fixed markup lengths with 8 characters per character of each non-null optional
			// attribute; an empty tag and no attributes give 5+0+8+23+5+5+8+19+9+111+12 = 205.
			int iCapacity = 5 + sTag.Length + 8 + 23 + 5 + (null != m_S ? m_S.Length * 8 : 0) + 5 + (null != m_T ? m_T.Length * 8 : 0) + 8 + (null != m_BASE ? m_BASE.Length * 8 : 0) + 19 + (null != m_BLUEPRINT_VALUE ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (null != m_INDEX ? m_INDEX.Length * 8 : 0) + 111 + 12;
			sbXml.Reserve(unchecked((uint) iCapacity));
			sbXml.WriteChar('<');
			sbXml.WriteString(sTag);
			// xsi:type is written only when the caller's expected type differs from this class's
			// own type name.
			if ("SOMEIP-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSEC-OC-COM-PROPS-FOR-MULTICAST-REFSSEC-OC-COM-PROPS-FOR-MULTICAST-REF" != sType)
			{
				sbXml.WriteString(" xsi:type=\"SOMEIP-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSEC-OC-COM-PROPS-FOR-MULTICAST-REFSSEC-OC-COM-PROPS-FOR-MULTICAST-REF\"");
			}
			sbXml.WriteString(" DEST=\"");
			// The unsigned cast turns a negative enum value into a large number, so any value
			// outside the table writes DEST="" instead of indexing out of range.
			if ((uint) m_DEST < (uint) EnumTables.__SEC_OC_SECURE_COM_PROPS__SUBTYPES_ENUM.Length)
			{
				sbXml.WriteString(EnumTables.__SEC_OC_SECURE_COM_PROPS__SUBTYPES_ENUM[unchecked((uint) m_DEST)]);
			}
			sbXml.WriteChar('"');
			if (null != m_S)
			{
				sbXml.WriteString(" S=\"");
				sbXml.WriteEscapedString(m_S);
				sbXml.WriteChar('"');
			}
			if (null != m_T)
			{
				sbXml.WriteString(" T=\"");
				sbXml.WriteEscapedString(m_T);
				sbXml.WriteChar('"');
			}
			if (null != m_BASE)
			{
				sbXml.WriteString(" BASE=\"");
				sbXml.WriteEscapedString(m_BASE);
				sbXml.WriteChar('"');
			}
			if (null != m_BLUEPRINT_VALUE)
			{
				sbXml.WriteString(" BLUEPRINT-VALUE=\"");
				sbXml.WriteEscapedString(m_BLUEPRINT_VALUE);
				sbXml.WriteChar('"');
			}
			if (null != m_INDEX)
			{
				sbXml.WriteString(" INDEX=\"");
				sbXml.WriteEscapedString(m_INDEX);
				sbXml.WriteChar('"');
			}
			sbXml.WriteChar('>');
			if (null != m_Value)
			{
				sbXml.WriteEscapedString(m_Value);
			}
			sbXml.WriteEndElement(sTag);
			return;
		}

		/// <summary />
		public static new  SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFSSEC_OC_COM_PROPS_FOR_MULTICAST_REF FromXml(string sXml)
		{
			#region PerformanceCheck
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			#endregion

			using (XmlScanner s = new XmlScanner(sXml,"SEC-OC-COM-PROPS-FOR-MULTICAST-REF",false))
			{
				bool bScanEndTagInternal;
				return FromXmlInternal(s,out bScanEndTagInternal);
			}
		}

		internal static unsafe SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFSSEC_OC_COM_PROPS_FOR_MULTICAST_REF FromXmlInternal(XmlScanner s, out bool bScanEndTag)
		{
			SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFSSEC_OC_COM_PROPS_FOR_MULTICAST_REF me = new SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFSSEC_OC_COM_PROPS_FOR_MULTICAST_REF();
			bool bParsed___DEST = false;
			bool bParsed_m_S = false;
			bool bParsed_m_T = false;
			bool bParsed_m_BASE = false;
			bool bParsed_m_BLUEPRINT_VALUE = false;
			bool bParsed_m_INDEX = false;

			#region Parsing Attributes
			// Each pass matches one attribute at the current position and continues, so attribute
			// order in the input does not matter.
			for (;;)
			{
				// Skip Whitespace:
				s.SkipWhitespace();
				// Ensures 16 characters, enough for the longest probe, "BLUEPRINT-VALUE=".
				s.EnsureLength(16);
				#region INSPECTION Parsing Attribute DEST
				// m_sCurrentParsing names the attribute being tried so scanner errors can report
				// it; it is cleared once attributes end.
				s.m_sCurrentParsing = "DEST";
				// The one-character test at offset 1 rejects most mismatches before the packed
				// 64-bit compare; the name must be followed directly by '='.
				if ('E' == s.m_pXml[s.m_iBuffer + 1] && (((*(long*) (s.m_pXml + s.m_iBuffer)) - 0x54005300450044L) 
				| ((long) (s.m_pXml[s.m_iBuffer + 4] - '='))) == 0)
				{
					// Skips the four-character name and '='.
					s.m_iBuffer += 1 + 1 + 1 + 1 + 1;
					if (bParsed___DEST)
					{
						// A second DEST raises DuplicateAttribute rather than overwriting the
						// first.
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.m_sCurrentElement);
					}
					// ScanEnum looks the quoted text up in the same table ToXmlInternal writes
					// from, and the resulting index is stored as the enum value.
					me.m_DEST = ((SEC_OC_SECURE_COM_PROPS__SUBTYPES_ENUM) s.ScanEnum(EnumTables.__SEC_OC_SECURE_COM_PROPS__SUBTYPES_ENUM));
					bParsed___DEST = true;
					continue;
				}
				#endregion
				#region INSPECTION Parsing Attribute S
				s.m_sCurrentParsing = "S";
				// Packs 'S' in the low 16 bits and '=' in the high 16 bits to match two
				// little-endian UTF-16 characters with one int read.
				if ((((int) 'S') | (((int) '=') << 16)) == *(int*) (s.m_pXml + s.m_iBuffer))
				{
					s.m_iBuffer += 1 + 1;
					if (bParsed_m_S)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_sCurrentElement);
					}
					me.m_S = s.ScanQuotedStringInternal();
					bParsed_m_S = true;
					continue;
				}
				#endregion
				#region INSPECTION Parsing Attribute T
				s.m_sCurrentParsing = "T";
				if ((((int) 'T') | (((int) '=') << 16)) == *(int*) (s.m_pXml + s.m_iBuffer))
				{
					s.m_iBuffer += 1 + 1;
					if (bParsed_m_T)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_sCurrentElement);
					}
					me.m_T = s.ScanQuotedStringInternal();
					bParsed_m_T = true;
					continue;
				}
				#endregion
				#region INSPECTION Parsing Attribute BASE
				s.m_sCurrentParsing = "BASE";
				if ('A' == s.m_pXml[s.m_iBuffer + 1] && (((*(long*) (s.m_pXml + s.m_iBuffer)) - 0x45005300410042L) 
				| ((long) (s.m_pXml[s.m_iBuffer + 4] - '='))) == 0)
				{
					s.m_iBuffer += 1 + 1 + 1 + 1 + 1;
					if (bParsed_m_BASE)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.m_sCurrentElement);
					}
					me.m_BASE = s.ScanQuotedStringInternal();
					bParsed_m_BASE = true;
					continue;
				}
				#endregion
				#region INSPECTION Parsing Attribute BLUEPRINT-VALUE
				s.m_sCurrentParsing = "BLUEPRINT-VALUE";
				if ('L' == s.m_pXml[s.m_iBuffer + 1] && ((((((*(long*) (s.m_pXml + s.m_iBuffer)) - 0x450055004C0042L) 
				| ((*(long*) (s.m_pXml + s.m_iBuffer + 4)) - 0x4E004900520050L)) | 
				((*(long*) (s.m_pXml + s.m_iBuffer + 8)) - 0x410056002D0054L)) | 
				((*(long*) (s.m_pXml + s.m_iBuffer + 12)) - 0x3D00450055004CL))) == 0)
				{
					// Skips 16 characters: the 15-character name and '='.
					s.m_iBuffer += 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1;
					if (bParsed_m_BLUEPRINT_VALUE)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.m_sCurrentElement);
					}
					me.m_BLUEPRINT_VALUE = s.ScanQuotedStringInternal();
					bParsed_m_BLUEPRINT_VALUE = true;
					continue;
				}
				#endregion
				#region INSPECTION Parsing Attribute INDEX
				s.m_sCurrentParsing = "INDEX";
				if ('N' == s.m_pXml[s.m_iBuffer + 1] && (((*(long*) (s.m_pXml + s.m_iBuffer)) - 0x450044004E0049L) 
				| ((long) ((*(uint*) (s.m_pXml + s.m_iBuffer + 4)) - 0x3D0058u))) == 0)
				{
					// Skips the five-character name and '='.
					s.m_iBuffer += 1 + 1 + 1 + 1 + 1 + 1;
					if (bParsed_m_INDEX)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.m_sCurrentElement);
					}
					me.m_INDEX = s.ScanQuotedStringInternal();
					bParsed_m_INDEX = true;
					continue;
				}
				#endregion
				// Stops at '>' or at "/>"; && binds tighter than ||, so a lone '/' is not enough.
				if ((  '>'  == *(char*) ( s.m_pXml + s.m_iBuffer)) 
				|| (  '/'  == *(char*) ( s.m_pXml + s.m_iBuffer)) 
				&& (  '>'  == *(char*) ( s.m_pXml + s.m_iBuffer + 1)))
				{
					break;
				}
				// Any other attribute goes to ScanUnknownAttribute instead of raising an error.
				s.ScanUnknownAttribute();
			}
			s.m_sCurrentParsing = null;
			// DEST is the only required attribute; input such as S="a" alone throws
			// MissingAttribute here.
			if (!bParsed___DEST)
			{
				throw new XmlScanException(Error.MissingAttribute, "SOMEIP-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSEC-OC-COM-PROPS-FOR-MULTICAST-REFSSEC-OC-COM-PROPS-FOR-MULTICAST-REF", s.m_sCurrentElement);
			}
			#endregion
			#region Parsing EndTag
			bScanEndTag = true;
			if ('>' == *(char*) ( s.m_pXml + s.m_iBuffer))
			{
				s.m_iBuffer++;
			}
			else
			{
				// ScanEmptyElementEndInternal reports whether a body follows; when it returns
				// false, Value stays null.
				bScanEndTag = s.ScanEmptyElementEndInternal();
			}
			#endregion
			if (bScanEndTag)
			{
				string __str0___Value = s.ScanString();
				// Value is the scanned text joined with the string ScanEndTag returns.
				me.m_Value = __str0___Value + s.ScanEndTag();
				// Skip Whitespace:
				s.SkipWhitespace();
			}
			else
			{
				// Skip Whitespace:
				s.SkipWhitespace();
			}

			return me;
		}
		#endregion
	}

	#endregion
}
