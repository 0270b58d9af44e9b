using ValreRex.Xml.Dialects.File_SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;



namespace ValreRex.ASLL
{
	/// <summary>
	/// ----DO NOT CHANGE THIS COMMENT----
	/// <para />
	/// Derived from XML element (inherited) "SOMEIP-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSECURE-COM-PROPS-FOR-UDP-REFS/SECURE-COM-PROPS-FOR-UDP-REF".
	/// <para />
	/// Definition at, line 837 in the file AUTOSAR_FO.arxml.
	/// </summary>
	public class SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF : ARRefBase
	{
		protected global::ValreRex.ASLL.SECURE_COM_PROPS__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// ----DO NOT CHANGE THIS COMMENT----
		/// Derived from XML attribute "OidValue.DestRef.DEST".
		/// </summary>
		public global::ValreRex.ASLL.SECURE_COM_PROPS__SUBTYPES_ENUM DEST
		{
			get{return m_DEST;}
			set{m_DEST = value;}
		}
		protected string m_Value;
		/// <summary>
		/// ----DO NOT CHANGE THIS COMMENT----
		/// Derived from XML attribute "ARRef.Value".
		/// </summary>
		public string Value
		{
			get{return m_Value;}
			set{m_Value = value;}
		} // Value

		/// <summary>
		/// ----DO NOT CHANGE THIS COMMENT----
		/// <para />
		/// Serialises the object into an XML stream.
		/// </summary>
		/// <param name="sbXml">
		/// The XML stream writer to serialise into.
		/// </param>
		/// <param name="sTag">
		/// The XML tag name to use.
		/// </param>
		/// <param name="sType">
		/// The XML schema type entity to use.
		/// Can be "SOMEIP-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSECURE-COM-PROPS-FOR-UDP-REFSSECURE-COM-PROPS-FOR-UDP-REF" (normal)
		/// or "MULTILANGUAGE-ADMIN-DATASECURE-COM-PROPS-FOR-UDP-REFSSECURE-COM-PROPS-FOR-UDP-REF" (the element is serialised as a derived type).
		/// </param>
		public override void ToXml(
			global::ValreRex.Xml.Helper.XmlStreamWriter sbXml,
			string sTag,
			string sType)
		{
			Debug.Assert(sbXml != null);
			Debug.Assert(sTag != null);
			Debug.Assert(sTag.Length != 0);
			ToXml_SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF (
				sbXml,
				sTag,
				sType);
			sbXml.WriteString ("\r\n");
		} // ToXml(XmlStreamWriter, string, string)

		/// <summary>
		/// ----DO NOT CHANGE THIS COMMENT----
		/// Used internally by this class to serialise itself or a derived type (xsi:type)
		/// (called by derived classes when they are serialised).
		/// </summary>
		/// <param name="sbXml">
		/// Target XML stream.
		/// </param>
		/// <param name="sTag">
		/// The tag to use.
		/// </param>
		/// <param name="sType">
		/// The type to use ("SOMEIP-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSECURE-COM-PROPS-FOR-UDP-REFSSECURE-COM-PROPS-FOR-UDP-REF" (normal) or an derived type).
		/// </param>
		internal void ToXml_SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF(
			global::ValreRex.Xml.Helper.XmlStreamWriter sbXml,
			string sTag,
			string sType)
		{
			Debug.Assert(sbXml != null);
			Debug.Assert(sTag != null);
			Debug.Assert(sTag.Length != 0);
			// Compute the maximum XML text length (to prevent unneeded memory reallocations) and write the XML start tag:
			int iMaxXmlLength =
				 5 // "<{0}".Length
				+ sTag.Length // + XML tag name
				+  8 // " xsi:{0}".Length
				+ 23 // "=\x22SOMEIP-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSECURE-COM-PROPS-FOR-UDP-REFSSECURE-COM-PROPS-FOR-UDP-REF".Length // Type will be normally "SOMEIP-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSECURE-COM-PROPS-FOR-UDP-REFSSECURE-COM-PROPS-FOR-UDP-REF" or an derived type.
				+  5 // "\x22 {0}".Length
				+ (m_S != null ? m_S.Length * 8 : 0) // string XML attribute "Referrable.S" if set
				+  5 // "\x22 {0}".Length
				+ (m_T != null ? m_T.Length * 8 : 0) // string XML attribute "Referrable.T" if set
				+  8 // " BASE=\x22".Length
				+ (m_BASE != null ? m_BASE.Length * 8 : 0) // string XML attribute "BaseVariant.BASE" if set
				+ 19 // " BLUEPRINT-VALUE="".Length
				+ (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) // string XML attribute "Instantiable.BLUEPRINT-VALUE" if set
				+  9 // " INDEX=\x22".Length
				+ (m_INDEX != null ? m_INDEX.Length * 8 : 0) // string XML attribute "Instantiable.INDEX" if set
				+ 99 // " DEST="(not TIMING_EXTENSION| EVENT GROUP| method)\x22".Length
				+  5 // ">" + "</{0}>".Length
				+  7 // Value
				;
			sbXml.EnsureCapacity ((uint)iMaxXmlLength);
			sbXml.WriteString ('<');
			sbXml.WriteString (sTag);
			if (sType != "SOMEIP-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSECURE-COM-PROPS-FOR-UDP-REFSSECURE-COM-PROPS-FOR-UDP-REF")
				sbXml.WriteString (" xsi:type=\"SOMEIP-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSECURE-COM-PROPS-FOR-UDP-REFSSECURE-COM-PROPS-FOR-UDP-REF\"");
			sbXml.WriteString (" DEST=\x22");
			if ((int)m_DEST < 3)
				sbXml.WriteString (CEnums.s_astrSECURE_COM_PROPS__SUBTYPES_ENUM_[(int)m_DEST]);
			sbXml.WriteString ('"');
			if (m_S != null)
			{
				// Serialize XML attribute "Referrable.S". string attribute.
				// As "XmlSpace" has been used to serialise the entire xml document the white spaces will be automatically preserved with it.
				sbXml.WriteString (" S=\x22");
				// Need to escape any special XML characters in a string.
				sbXml.WriteStringEscaping (m_S);
				sbXml.WriteString ('"');
			}
			if (m_T != null)
			{
				// Serialize XML attribute "Referrable.T". string attribute.
				// As "XmlSpace" has been used to serialise the entire xml document the white spaces will be automatically preserved with it.
				sbXml.WriteString (" T=\x22");
				// Need to escape any special XML characters in a string.
				sbXml.WriteStringEscaping (m_T);
				sbXml.WriteString ('"');
			}
			if (m_BASE != null)
			{
				// Serialize XML attribute "BaseVariant.BASE". string attribute.
				// As "XmlSpace" has been used to serialise the entire xml document the white spaces will be automatically preserved with it.
				sbXml.WriteString (" BASE=\x22");
				// Need to escape any special XML characters in a string.
				sbXml.WriteStringEscaping (m_BASE);
				sbXml.WriteString ('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				// Serialize XML attribute "Instantiable.BLUEPRINT-VALUE". string attribute.
				// As "XmlSpace" has been used to serialise the entire xml document the white spaces will be automatically preserved with it.
				sbXml.WriteString (" BLUEPRINT-VALUE=\x22");
				// Need to escape any special XML characters in a string.
				sbXml.WriteStringEscaping (m_BLUEPRINT_VALUE);
				sbXml.WriteString ('"');
			}
			if (m_INDEX != null)
			{
				// Serialize XML attribute "Instantiable.INDEX". string attribute.
				// As "XmlSpace" has been used to serialise the entire xml document the white spaces will be automatically preserved with it.
				sbXml.WriteString (" INDEX=\x22");
				// Need to escape any special XML characters in a string.
				sbXml.WriteStringEscaping (m_INDEX);
				sbXml.WriteString ('"');
			}
			sbXml.WriteString ('>');
			if (m_Value != null)
			{
				// As "XmlSpace" has been used to serialise the entire xml document the white spaces will be automatically preserved with it.
				// Need to escape any special XML characters in a string.
				sbXml.WriteStringEscaping (m_Value);
			}
			sbXml.WriteEndTag (sTag);
		} // ToXml_SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF(XmlStreamWriter, string, string)

		/// <summary>
		/// ----DO NOT CHANGE THIS COMMENT----
		/// <para />
		/// Initialises the object by reading an XML document.
		/// </summary>
		/// <param name="sXml">
		/// The XML document to read.
		/// </param>
		/// <returns>
		/// The initialised object.
		/// </returns>
		public static global::ValreRex.ASLL.SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF FromXml(string sXml)
		{
			Debug.Assert(sXml != null);
			using (global::Native.XmlStreamScanner xs = new global::Native.XmlStreamScanner(sXml, "SECURE-COM-PROPS-FOR-UDP-REF", false))
			{
				bool bEnd;
				return FromXml_SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF (xs, out bEnd);
			}
		} // FromXml(string)

		/// <summary>
		/// ----DO NOT CHANGE THIS COMMENT----
		/// Used internally by this class to initialise a derived class from an XML document stream.
		/// </summary>
		/// <param name="s">
		/// The XML document stream to read.
		/// </param>
		/// <param name="bScanEndTag">
		/// This value is set true if the element had content,
		/// otherwise it is set false if the element has seen self-closed or is empty.
		/// </param>
		/// <returns>
		/// The parsed object.
		/// </returns>
		internal unsafe static global::ValreRex.ASLL.SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF FromXml_SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF(
			global::Native.XmlStreamScanner s,
			out bool bScanEndTag)
		{
			// Create a class object to put the values into:
			global::ValreRex.ASLL.SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF result = new global::ValreRex.ASLL.SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF ();
			bool bFound_DEST = false;
			bool bFound_S = false;
			bool bFound_T = false;
			bool bFound_BASE = false;
			bool bFound_BLUEPRINT_VALUE = false;
			bool bFound_INDEX = false;
			for ( ; ; )
			{
				s.ScanWhiteSpaceOrComment ();
				s.EnsureScanAhead (16);
				s.m_pcPropertyName = "DEST";
				if (s.m_pu16Buf[(int)(s.m_u32ScanPos+1)] == 'E' && (*(unchecked((ulong*)(s.m_pu16Buf+s.m_u32ScanPos)))-0x54005300450044 | (unchecked((uint)(s.m_pu16Buf[(int)(s.m_u32ScanPos+4)]-'='))))==0)
				{
					s.m_u32ScanPos += 5;
					if (bFound_DEST)
						s.ThrowScanException (global::ValreRex.Xml.Helper.Error.XMLSchemaDuplicateElement, "DEST");
					result.m_DEST = (global::ValreRex.ASLL.SECURE_COM_PROPS__SUBTYPES_ENUM)(
						s.ScanEnum (CEnums.s_astrSECURE_COM_PROPS__SUBTYPES_ENUM_));
					bFound_DEST = true;
				}
				else
				{
					s.m_pcPropertyName = "S";
					if (*(uint*)(s.m_pu16Buf+s.m_u32ScanPos) == (unchecked((uint)((((int)'=')<<16) | (int)'S'))))
					{
						s.m_u32ScanPos += 2;
						if (bFound_S)
							s.ThrowScanException (global::ValreRex.Xml.Helper.Error.XMLSchemaDuplicateElement, "S");
						result.m_S = s.ScanString ();
						bFound_S = true;
					}
					else
					{
						s.m_pcPropertyName = "T";
						if (*(uint*)(s.m_pu16Buf+s.m_u32ScanPos) == (unchecked((uint)((((int)'=')<<16) | (int)'T'))))
						{
							s.m_u32ScanPos += 2;
							if (bFound_T)
								s.ThrowScanException (global::ValreRex.Xml.Helper.Error.XMLSchemaDuplicateElement, "T");
							result.m_T = s.ScanString ();
							bFound_T = true;
						}
						else
						{
							s.m_pcPropertyName = "BASE";
							if (s.m_pu16Buf[(int)(s.m_u32ScanPos+1)] == 'A' && (*(unchecked((ulong*)(s.m_pu16Buf+s.m_u32ScanPos)))-0x45005300410042 | (unchecked((uint)(s.m_pu16Buf[(int)(s.m_u32ScanPos+4)]-'='))))==0)
							{
								s.m_u32ScanPos += 5;
								if (bFound_BASE)
									s.ThrowScanException (global::ValreRex.Xml.Helper.Error.XMLSchemaDuplicateElement, "BASE");
								result.m_BASE = s.ScanString ();
								bFound_BASE = true;
							}
							else
							{
								s.m_pcPropertyName = "BLUEPRINT-VALUE";
								if (s.m_pu16Buf[(int)(s.m_u32ScanPos+1)] == 'L' && (*(unchecked((ulong*)(s.m_pu16Buf+s.m_u32ScanPos)))-0x450055004C0042 | (unchecked(*(unchecked((ulong*)(s.m_pu16Buf+s.m_u32ScanPos+4)))-0x4E004900520050))|*(unchecked((ulong*)(s.m_pu16Buf+s.m_u32ScanPos+8)))-0x410056002D0054|*(unchecked((ulong*)(s.m_pu16Buf+s.m_u32ScanPos+12)))-0x3D00450055004C)==0)
								{
									s.m_u32ScanPos += 16;
									if (bFound_BLUEPRINT_VALUE)
										s.ThrowScanException (global::ValreRex.Xml.Helper.Error.XMLSchemaDuplicateElement, "BLUEPRINT-VALUE");
									result.m_BLUEPRINT_VALUE = s.ScanString ();
									bFound_BLUEPRINT_VALUE = true;
								}
								else
								{
									s.m_pcPropertyName = "INDEX";
									if (s.m_pu16Buf[(int)(s.m_u32ScanPos+1)] == 'N' && (*(unchecked((ulong*)(s.m_pu16Buf+s.m_u32ScanPos)))-0x450044004E0049 | (unchecked(*(uint*)(s.m_pu16Buf+s.m_u32ScanPos+4)-(unchecked((uint)((((int)'=')<<16) | (int)'X'))))))==0L)
									{
										s.m_u32ScanPos += 6;
										if (bFound_INDEX)
											s.ThrowScanException (global::ValreRex.Xml.Helper.Error.XMLSchemaDuplicateElement, "INDEX");
										result.m_INDEX = s.ScanString ();
										bFound_INDEX = true;
									}
									else if (s.m_pu16Buf[(int)s.m_u32ScanPos] == '>' || (s.m_pu16Buf[(int)s.m_u32ScanPos] == '/' && s.m_pu16Buf[(int)(s.m_u32ScanPos+1)] == '>'))
										break;
									else
										s.SkipSubelement ();
								}
							}
						}
					}
				}
			} // for ( ; ; )
			s.m_pcPropertyName = null;
			if (!bFound_DEST)
				s.ThrowScanException (global::ValreRex.Xml.Helper.Error.XMLSchemaMissingAttribute, "SOMEIP-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSECURE-COM-PROPS-FOR-UDP-REFSSECURE-COM-PROPS-FOR-UDP-REF");
			bScanEndTag = true;
			if (s.m_pu16Buf[(int)s.m_u32ScanPos] == '>')
				++s.m_u32ScanPos;
			else
				bScanEndTag = s.ScanSelfClosed ();
			if (bScanEndTag)
			{
				string strContent = s.ScanContent ();
				result.m_Value = strContent + s.ScanEndTag ();
				s.ScanWhiteSpaceOrComment ();
			}
			else
				s.ScanWhiteSpaceOrComment ();
			return result;
		} // FromXml_SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF(XmlScanner, out bool)
	} // class SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF

	/// <summary>
	/// ----DO NOT CHANGE THIS COMMENT----
	/// <para />
	/// Derived from XML element "SOMEIP-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSECURE-COM-PROPS-FOR-UDP-REFSSECURE-COM-PROPS-FOR-UDP-REF".
	/// <para />
	/// Definition at, line 835 in the file AUTOSAR_FO.arxml.
	/// </summary>
	public partial class SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS
	{
		protected List<global::ValreRex.ASLL.SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF> m_SECURE_COM_PROPS_FOR_UDP_REF;
		/// <summary>
		/// ----DO NOT CHANGE THIS COMMENT----
		/// Derived from XML element (inherited) "SOMEIP-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSECURE-COM-PROPS-FOR-UDP-REFS/SECURE-COM-PROPS-FOR-UDP-REF".
		/// </summary>
		public List<global::ValreRex.ASLL.SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF> SECURE_COM_PROPS_FOR_UDP_REF
		{
			get{return m_SECURE_COM_PROPS_FOR_UDP_REF;}
			set{m_SECURE_COM_PROPS_FOR_UDP_REF = value;}
		} // SECURE_COM_PROPS_FOR_UDP_REF

		/// <summary>
		/// ----DO NOT CHANGE THIS COMMENT----
		/// <para />
		/// Serialises the object into an XML stream.
		/// (Called by "ToXml" of the parent XML element in this document.)
		/// </summary>
		/// <param name="sbXml">
		/// The XML stream writer to serialise into.
		/// </param>
		/// <param name="sTag">
		/// The XML tag name to use.
		/// </param>
		public void ToXml(
			global::ValreRex.Xml.Helper.XmlStreamWriter sbXml,
			string sTag)
		{
			Debug.Assert(sbXml != null);
			Debug.Assert(sTag != null);
			Debug.Assert(sTag.Length != 0);
			ToXml_SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS (
				sbXml,
				sTag);
			sbXml.WriteString ("\r\n");
		} // ToXml(XmlStreamWriter, string)

		/// <summary>
		/// ----DO NOT CHANGE THIS COMMENT----
		/// Used internally by this class to serialise itself or a derived type (xsi:type)
		/// (called by derived classes when they are serialised).
		/// </summary>
		/// <param name="sbXml">
		/// Target XML stream.
		/// </param>
		/// <param name="sTag">
		/// The tag to use.
		/// </param>
		internal void ToXml_SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS(
			global::ValreRex.Xml.Helper.XmlStreamWriter sbXml,
			string sTag)
		{
			Debug.Assert(sbXml != null);
			Debug.Assert(sTag != null);
			Debug.Assert(sTag.Length != 0);
			// Compute the maximum XML text length (to prevent unneeded memory reallocations) and write the XML start tag:
			int iMaxXmlLength =
				 5 // "<{0}".Length
				+ sTag.Length // + XML tag name
				// Minimum length of the items in the optional list "SECURE-COM-PROPS-FOR-UDP-REF".
				+ 0
				;
			sbXml.EnsureCapacity ((uint)iMaxXmlLength);
			sbXml.WriteString ('<');
			sbXml.WriteString (sTag);
			sbXml.WriteString (">\r\n");
			if (m_SECURE_COM_PROPS_FOR_UDP_REF != null)
			foreach (global::ValreRex.ASLL.SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF i in m_SECURE_COM_PROPS_FOR_UDP_REF)
			{
				if (i != null)
					i.ToXml (sbXml, "SECURE-COM-PROPS-FOR-UDP-REF", "SOMEIP-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSECURE-COM-PROPS-FOR-UDP-REFSSECURE-COM-PROPS-FOR-UDP-REF");
			} // foreach (global::ValreRex.ASLL.SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF i in m_SECURE_COM_PROPS_FOR_UDP_REF)
			sbXml.WriteEndTag (sTag);
		} // ToXml_SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS(XmlStreamWriter, string)

		/// <summary>
		/// ----DO NOT CHANGE THIS COMMENT----
		/// <para />
		/// Initialises the object by reading an XML document.
		/// </summary>
		/// <param name="sXml">
		/// The XML document to read.
		/// </param>
		/// <returns>
		/// The initialised object.
		/// </returns>
		public static global::ValreRex.ASLL.SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS FromXml(string sXml)
		{
			Debug.Assert(sXml != null);
			using (global::Native.XmlStreamScanner xs = new global::Native.XmlStreamScanner(sXml, "SECURE-COM-PROPS-FOR-UDP-REFS", false))
			{
				bool bEnd;
				return FromXml_SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS (xs, out bEnd);
			}
		} // FromXml(string)

		/// <summary>
		/// ----DO NOT CHANGE THIS COMMENT----
		/// Used internally by this class to initialise a derived class from an XML document stream.
		/// (Called by "FromXml" in the parent XML element in this document.)
		/// </summary>
		/// <param name="s">
		/// The XML document stream to read.
		/// </param>
		/// <param name="bScanEndTag">
		/// This value is set true if the element had content,
		/// otherwise it is set false if the element has seen self-closed or is empty.
		/// </param>
		/// <returns>
		/// The parsed object.
		/// </returns>
		internal unsafe static global::ValreRex.ASLL.SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS FromXml_SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS(
			global::Native.XmlStreamScanner s,
			out bool bScanEndTag)
		{
			// Create a class object to put the values into:
			global::ValreRex.ASLL.SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS result = new global::ValreRex.ASLL.SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS ();
			bScanEndTag = true;
			if (s.m_pu16Buf[(int)s.m_u32ScanPos] == '>')
				++s.m_u32ScanPos;
			else
				bScanEndTag = s.ScanSelfClosed ();
			if (bScanEndTag)
			{
				s.m_u32CurrentNestingLevel++;
				s.m_pacCurrentNestingTags[(int)s.m_u32CurrentNestingLevel] = "SECURE-COM-PROPS-FOR-UDP-REF";
				for ( ; ; )
				{
					s.ScanWhiteSpaceOrComment ();
					s.EnsureScanAhead (30);
					if (s.m_pu16Buf[(int)s.m_u32ScanPos] != '<' || s.m_pu16Buf[(int)s.m_u32ScanPos+1] != 'S' || (*(unchecked((ulong*)(s.m_pu16Buf+s.m_u32ScanPos+1)))-0x55004300450053 | *(unchecked((ulong*)(s.m_pu16Buf+s.m_u32ScanPos+5)))-0x43002D00450052 | *(unchecked((ulong*)(s.m_pu16Buf+s.m_u32ScanPos+9)))-0x50002D004D004F | *(unchecked((ulong*)(s.m_pu16Buf+s.m_u32ScanPos+13)))-0x530050004F0052 | *(unchecked((ulong*)(s.m_pu16Buf+s.m_u32ScanPos+17)))-0x52004F0046002D | *(unchecked((ulong*)(s.m_pu16Buf+s.m_u32ScanPos+21)))-0x5000440055002D | *(unchecked((ulong*)(s.m_pu16Buf+s.m_u32ScanPos+25)))-0x4600450052002D) != 0
					  || !s.EnsureScanAhead (29))
						break;
					s.m_u32ScanPos += 29;
					if (result.m_SECURE_COM_PROPS_FOR_UDP_REF == null)
					{
						result.m_SECURE_COM_PROPS_FOR_UDP_REF = new List<global::ValreRex.ASLL.SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF>();
					}
					bool bItemScanEndTag;
					result.m_SECURE_COM_PROPS_FOR_UDP_REF.Add (global::ValreRex.ASLL.SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF.FromXml_SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF (s, out bItemScanEndTag));
					if (bItemScanEndTag)
					{
						s.EnsureScanAhead (31);
						if ((*(unchecked((uint*)(s.m_pu16Buf+s.m_u32ScanPos)))-unchecked((uint)((((int)'/')<<16) | (int)'<')) | *(unchecked((ulong*)(s.m_pu16Buf+s.m_u32ScanPos+2)))-0x55004300450053 | *(unchecked((ulong*)(s.m_pu16Buf+s.m_u32ScanPos+6)))-0x43002D00450052 | *(unchecked((ulong*)(s.m_pu16Buf+s.m_u32ScanPos+10)))-0x50002D004D004F | *(unchecked((ulong*)(s.m_pu16Buf+s.m_u32ScanPos+14)))-0x530050004F0052 | *(unchecked((ulong*)(s.m_pu16Buf+s.m_u32ScanPos+18)))-0x52004F0046002D | *(unchecked((ulong*)(s.m_pu16Buf+s.m_u32ScanPos+22)))-0x5000440055002D | *(unchecked((ulong*)(s.m_pu16Buf+s.m_u32ScanPos+26)))-0x4600450052002D) != 0)
							s.ThrowScanException (global::ValreRex.Xml.Helper.Error.XMLSchemaEndTagMissing, "SECURE-COM-PROPS-FOR-UDP-REF");
						s.m_u32ScanPos += 30;
						if (s.m_pu16Buf[(int)s.m_u32ScanPos] == '>')
							++s.m_u32ScanPos;
						else
							s.ScanWhiteSpaceOrCommentThenEndTag ();
					}
				} // for ( ; ; )
				// Shrink the list:
				if (result.m_SECURE_COM_PROPS_FOR_UDP_REF != null)
				{
					result.m_SECURE_COM_PROPS_FOR_UDP_REF.TrimExcess ();
				}
				s.m_u32CurrentNestingLevel--;
				s.ScanWhiteSpaceOrComment ();
			}
			else
				s.ScanWhiteSpaceOrComment ();
			return result;
		} // FromXml_SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS(XmlScanner, out bool)
	} // class SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS
} // namespace ValreRex.ASLL
