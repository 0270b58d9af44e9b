/*
 * Reads and writes a TARGET-P-PORT-REF element: a reference whose text content goes into Value and
 * whose DEST attribute selects one of the port kinds. It also carries optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes held in inherited fields. ToXml writes the start tag with
 * DEST, then the non-null attributes and the escaped Value, then the end tag. FromXml scans
 * attributes in any order, rejects duplicates and requires DEST, then reads the text up to the
 * closing tag into Value. DEST is parsed with ScanEnum and written by index from the same string
 * table.
 */
using XmlEnumerable = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_P_PORT_IN_COMPOSITION_INSTANCE_REFTARGET_P_PORT_REF; using static ValreRex.Xml.Dialects.File_P_PORT_IN_COMPOSITION_INSTANCE_REFTARGET_P_PORT_REF.LabelTables;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	// <summary>
	// Auto-generated class P_PORT_IN_COMPOSITION_INSTANCE_REFTARGET_P_PORT_REF
	// </summary>
	public class P_PORT_IN_COMPOSITION_INSTANCE_REFTARGET_P_PORT_REF : ARRefBase
	{
		/// <summary>
		/// Required when reading; on output it is written even if never set.
		/// </summary>
		protected ABSTRACT_PROVIDED_PORT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Attribute DEST in tag TARGET-P-PORT-REF.
		/// Possible values are AP-PORT-PROTOTYPE, PARAMETER-PORT-PROTOTYPE, S-P-PORT-PROTOTYPE.
		/// </summary>
		/// <returns>The value of the attribute DEST.</returns>
		public ABSTRACT_PROVIDED_PORT_PROTOTYPE__SUBTYPES_ENUM DEST
		{ get {return m_DEST;} set{m_DEST=value;}}

		/// <summary>
		/// Null when the element was self-closed; otherwise the scanned text content.
		/// </summary>
		protected string m_Value;
		/// <summary>
		/// The value of the concrete tag TARGET-P-PORT-REF.
		/// </summary>
		/// <returns>The tag value.</returns>
		public string Value
		{get{return m_Value;} set{m_Value=value;}}

		/// <summary>
		/// Serialize as tag TARGET-P-PORT-REF of type P_PORT_IN_COMPOSITION_INSTANCE_REFTARGET_P_PORT_REF.
		/// Value serialized as tag content.
		/// </summary>
		/// <param name="sbXml">Stream to serialize to.</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ARId.CheckReferences();
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Append((char)13, (char)10);
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// For example, a 17-character tag with no optional attributes gives
			// 5+17+8+32+5+5+8+19+9+51+12 = 171.
			int nLength = (5 + sTag.Length				// <TAG /> //
				+ 8 + 32								// xsi:type="32" //
				+ 5 + (m_S!=null ? m_S.Length*8 : 0)		// S="" //
				+ 5 + (m_T!=null ? m_T.Length*8 : 0)		// T="" //
				+ 8 + (m_BASE!=null ? m_BASE.Length*8 : 0)			// BASE="" //
				+ 19 + (m_BLUEPRINT_VALUE !=null  ? m_BLUEPRINT_VALUE.Length*8 : 0)			// BLUEPRINT-VALUE="" //
				+ 9 + (m_INDEX!=null  ? m_INDEX.Length*8 : 0)			// INDEX="" //

				+ 51 + 12);						// value //

			sbXml.IncreaseCapacity((uint)nLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if(sType!="P-PORT-IN-COMPOSITION-INSTANCE-REFTARGET-P-PORT-REF")
				sbXml.Append(" xsi:type=\"P-PORT-IN-COMPOSITION-INSTANCE-REFTARGET-P-PORT-REF\"");
			sbXml.Append(" DEST=\"");
			// For values of 3 or more, the table lookup is skipped and DEST is written as an empty
			// string.
			if((int)m_DEST < 3)
				sbXml.AppendRaw(ABSTRACT_PROVIDED_PORT_PROTOTYPE__SUBTYPES_ENUM_Strings[(int)m_DEST]);
			sbXml.Append('"');
			if(m_S!=null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if(m_T!=null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if(m_BASE!=null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}
			if(m_BLUEPRINT_VALUE !=null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if(m_INDEX!=null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// A null Value leaves the element content empty.
			if(m_Value!=null)
				sbXml.AppendEscaped(m_Value);
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Deserialization for an instance of type P_PORT_IN_COMPOSITION_INSTANCE_REFTARGET_P_PORT_REF.
		/// </summary>
		/// <param name="sXml">XML string to deserialize from.</param>
		/// <returns>A deserialized instance.</returns>
		public static P_PORT_IN_COMPOSITION_INSTANCE_REFTARGET_P_PORT_REF FromXml(string sXml)
		{
			ARId.CheckReferences();
			using(var xml = new XmlEnumerable(sXml, "TARGET-P-PORT-REF", false))
				return FromXml(xml, out bool bScanEndTag);
		}

		internal static unsafe P_PORT_IN_COMPOSITION_INSTANCE_REFTARGET_P_PORT_REF FromXml(XmlEnumerable xml, out bool bScanEndTag)
		{
			P_PORT_IN_COMPOSITION_INSTANCE_REFTARGET_P_PORT_REF scan = new P_PORT_IN_COMPOSITION_INSTANCE_REFTARGET_P_PORT_REF();
			// One flag per attribute, so each attribute may appear at most once, in any order.
			bool bDest = false;
			bool bS = false;
			bool bT = false;
			bool bBase = false;
			bool bBlueprint_value = false;
			bool bIndex = false;
			for(;;)
			{
				xml.ScanWhiteSpace();
				// 16 covers the widest read below, the BLUEPRINT-VALUE test spanning characters 0
				// to 15.
				xml.Confirm(16);
				xml.Tag="DEST";
				// One character at offset 1 is tested first, so the 8-byte compare runs only for
				// likely candidates. The differences are ORed, so a single zero test confirms both
				// the name and the character at offset 4. On a match, i+=5 skips four name
				// characters plus that character.
				if(xml.CharBuffer[xml.i+1]=='E' && (*(long*)(xml.s+xml.i)
				-23644254530502724L|(0x3D-xml.CharBuffer[xml.i+4]))==0) //DEST
				{
					xml.i+=5;
					if(bDest) throw new XmlScanException(Error.DuplicateTagOrAttribute, "DEST", xml.Location);
					// ScanEnum yields an index into the same string table that ToXml writes from.
					scan.m_DEST=(ABSTRACT_PROVIDED_PORT_PROTOTYPE__SUBTYPES_ENUM)xml.ScanEnum(ABSTRACT_PROVIDED_PORT_PROTOTYPE__SUBTYPES_ENUM_Strings);
					bDest=true;
					continue;
				}
				xml.Tag="S";
				if(*(uint*)(xml.s+xml.i)==0x003D0053) { xml.i+=2; // S="
					if(bS) throw new XmlScanException(Error.DuplicateTagOrAttribute, "S", xml.Location);
					scan.m_S=xml.ScanString();
					bS=true;
					continue;
				}
				xml.Tag="T";
				if(*(uint*)(xml.s+xml.i)==0x003D0054) { xml.i+=2; // T="
					if(bT) throw new XmlScanException(Error.DuplicateTagOrAttribute, "T", xml.Location);
					scan.m_T=xml.ScanString();
					bT=true;
					continue;
				}
				xml.Tag="BASE";
				if(xml.CharBuffer[xml.i+1]=='A' && (*(long*)(xml.s+xml.i)
				-19422129879580738L|(0x3D-xml.CharBuffer[xml.i+4]))==0) //BASE
				{
					xml.i+=5;
					if(bBase) throw new XmlScanException(Error.DuplicateTagOrAttribute, "BASE", xml.Location);
					scan.m_BASE=xml.ScanString();
					bBase=true;
					continue;
				}
				xml.Tag="BLUEPRINT-VALUE";
				if(xml.CharBuffer[xml.i+1]=='L' && (*(long*)(xml.s+xml.i)
				-19422138470236226L|*(long*)(xml.s+xml.i+4)
				-21955361721417808L|*(long*)(xml.s+xml.i+8)
				-18296242856329300L|*(long*)(xml.s+xml.i+12)
				-17170269937664076L)==0) //BLUEPRINT-VALUE
				{
					// 16 is the 15 name characters plus the following character.
					xml.i+=16;
					if(bBlueprint_value) throw new XmlScanException(Error.DuplicateTagOrAttribute, "BLUEPRINT-VALUE", xml.Location);
					scan.m_BLUEPRINT_VALUE=		xml.ScanString();
					bBlueprint_value=true;
					continue;
				}
				xml.Tag="INDEX";
				if(xml.CharBuffer[xml.i+1]=='N' && (*(long*)(xml.s+xml.i)
				-19422065455923273L|(*(uint*)(xml.s+xml.i+4)
				-3997784))==0) //INDEX
				{
					// Five name characters plus the following character, matched as one 8-byte
					// block and one 4-byte block.
					xml.i+=6;
					if(bIndex) throw new XmlScanException(Error.DuplicateTagOrAttribute, "INDEX", xml.Location);
					scan.m_INDEX=xml.ScanString();
					bIndex=true;
					continue;
				}
				if(xml.CharBuffer[xml.i]=='>' || (xml.CharBuffer[xml.i]=='/' && xml.CharBuffer[xml.i+1]=='>')) break;
				xml.ScanUnexpected();
			}

			xml.Tag=null;
			// DEST is the only required attribute; if it is missing, MissingTagOrAttribute is
			// thrown once all attributes have been read.
			if(!bDest) throw new XmlScanException(Error.MissingTagOrAttribute, "P-PORT-IN-COMPOSITION-INSTANCE-REFTARGET-P-PORT-REF", xml.Location);
			bScanEndTag=true;
			if(xml.CharBuffer[xml.i]=='>') xml.i++;
			else bScanEndTag=xml.ScanEndTag();
			if(bScanEndTag)
			{
				// The text before the closing tag is joined with the string ScanCloseTag returns
				// to form Value.
				string sTarget=xml.ScanText();
				scan.m_Value=sTarget+xml.ScanCloseTag();
				xml.ScanWhiteSpace();
			}
			else xml.ScanWhiteSpace();
			return scan;
		}
	}
}
