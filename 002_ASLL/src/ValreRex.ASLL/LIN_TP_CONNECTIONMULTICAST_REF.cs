/*
 * Serializes and parses a multicast reference of a LIN TP connection whose DEST holds a TP address
 * subtype. Writing goes from ToXml to ToXmlx, which sizes the buffer, emits DEST and whichever of
 * S, T, BASE, BLUEPRINT-VALUE and INDEX are non-null, and then writes the escaped value and the
 * end tag. Reading goes from FromXml(string) to FromXml(scanner). There, attributes are matched in
 * a loop by comparing packed words at the scanner offset, duplicates throw, DEST must be present,
 * and text is read only when the element has a separate end tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIN_TP_CONNECTIONMULTICAST_REF;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	#region LIN_TP_CONNECTIONMULTICAST_REF
	public partial class LIN_TP_CONNECTIONMULTICAST_REF : ARRefBase
	{
		/// <summary>
		/// ToXmlx writes a name only for value 0, since its guard accepts indices below 1.
		/// </summary>
		protected TP_ADDRESS__SUBTYPES_ENUM	m_DEST;
		/// <summary>
		/// Text content of the element; when null, the element body is written empty.
		/// </summary>
		protected string							m_Value;

		public TP_ADDRESS__SUBTYPES_ENUM DEST
		{
			get{return m_DEST;}
			set{m_DEST= value;}
		}
		public string Value
		{
			set{m_Value= value;}
			get{return m_Value;}
		}
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			#region SourceCode
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmlx(sbXml, sTag, sType);
			// ToXmlx itself writes no line break; the CR LF is added here.
			sbXml.Append((char)0x0d, (char)0x0a);
			#endregion
		}

		internal void ToXmlx(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Fixed overhead per attribute plus eight slots per character of each present string,
			// e.g. m_INDEX = "12" adds 9 + 16 = 25 and a null m_BASE adds 8.
			int len = 5 + sTag.Length +//<Tag   
				8+10  +			//  xsi:type="LIN-TP-CONNECTIONMULTICAST-REF"
				5 +(m_S == null?0:m_S.Length<<3) +
				5 +(m_T == null?0:m_T.Length<<3) +
				8 +(m_BASE == null?0:m_BASE.Length<<3) +
				19 +(m_BLUEPRINT_VALUE == null?0:m_BLUEPRINT_VALUE.Length<<3) +
				9 +(m_INDEX == null?0:m_INDEX.Length<<3) +
				30+	//=> > DEST 3n
				12;
			// Capacity is requested once, before any append.
			sbXml.Ensure((uint)len);
			sbXml.Append('<').Append(sTag);
			// Skipped when the caller already expects this exact type name.
			if(sType != "LIN-TP-CONNECTIONMULTICAST-REF")	sbXml.Append(" xsi:type=\"LIN-TP-CONNECTIONMULTICAST-REF\"");
			sbXml.Append(" DEST=\"");
			// Values of 1 or more produce DEST="" in the output.
			if((int)m_DEST<1)		sbXml.AppendEnum(EnumTables.TP_ADDRESS__SUBTYPES_ENUMaa[(int)m_DEST]);
			sbXml.Append('"');
			if(m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if(m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if(m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}
			if(m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if(m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if(m_Value != null)	sbXml.AppendEscaped(m_Value);
			// The end tag reuses the caller's sTag, so the start and end tags always match.
			sbXml.AppendEndTag(sTag);
		}

		public static LIN_TP_CONNECTIONMULTICAST_REF FromXml(string sXml)
		{
			#region SourceCode
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The scanner is created for the MULTICAST-REF element name, and the using block
			// disposes it whether parsing returns or throws.
			using(XmlScanner xs= new XmlScanner(sXml, "MULTICAST-REF", false))
			{
				bool bSET;
				return FromXml(xs, out bSET);
			}
			#endregion
		}

		#region FromXml(XmlScanner xs, out bool bScanEndTag)
		/// <summary>
		/// bScanEndTag is true when the element body and end tag were consumed here, and false when
		/// the tag closed without them.
		/// </summary>
		internal static unsafe LIN_TP_CONNECTIONMULTICAST_REF FromXml(XmlScanner xs, out bool bScanEndTag)
		{
			LIN_TP_CONNECTIONMULTICAST_REF obj= new LIN_TP_CONNECTIONMULTICAST_REF();
			bool b_DEST= false;
			bool b_S= false;
			bool b_T= false;
			bool b_BASE= false;
			bool b_BLUEPRINT_VALUE= false;
			bool b_INDEX= false;
			while(true)
			{
				xs.SkipWhiteSpace();
				// Requested before every attempt because the BLUEPRINT-VALUE test reads a 64-bit
				// word starting at offset 12.
				xs.Ensure(16);
				xs.m_sTag= "DEST";
				// Each test is ordered: a one-position check first, then the OR of the word
				// differences must be zero.
				if((uint)xs.m_pData[xs.m_uOffset+1] == 0x45 && 
				   (((*(long*)(&xs.m_pData[xs.m_uOffset])) - 23644254530502724L)|
				   ((uint)xs.m_pData[xs.m_uOffset+4]-0x3d)) == 0)
				{
					xs.m_uOffset+= 5;
					// Presence is tracked by the flag, not the field value, so a repeated
					// attribute throws DupblicateTag even if its first value was empty.
					if(b_DEST)		throw new XmlScanException(Error.DupblicateTag, "DEST", xs.Position);
					obj.m_DEST= (TP_ADDRESS__SUBTYPES_ENUM)xs.ScanEnumAttribute(EnumTables.TP_ADDRESS__SUBTYPES_ENUMaa);
					b_DEST= true;
					continue;
				}

				xs.m_sTag= "S";
				// One 32-bit read spans the one-letter name and its separator.
				if(*(uint*)(&xs.m_pData[xs.m_uOffset]) == 0x3d0053)
				{
					xs.m_uOffset+= 2;
					if(b_S)			throw new XmlScanException(Error.DupblicateTag, "S", xs.Position);
					obj.m_S= xs.ScanAttribute();
					b_S= true;
					continue;
				}

				xs.m_sTag= "T";
				if(*(uint*)(&xs.m_pData[xs.m_uOffset]) == 0x3d0054)
				{
					xs.m_uOffset+= 2;
					if(b_T)		throw new XmlScanException(Error.DupblicateTag, "T", xs.Position);
					obj.m_T= xs.ScanAttribute();
					b_T= true;
					continue;
				}

				xs.m_sTag= "BASE";
				if((uint)xs.m_pData[xs.m_uOffset+1] == 0x41 && 
				  (((*(long*)(&xs.m_pData[xs.m_uOffset])) - 19422129879580738L)|
				   ((uint)xs.m_pData[xs.m_uOffset+4]-0x3d)) == 0)
				{
					xs.m_uOffset+=5;
					if(b_BASE)	throw new XmlScanException(Error.DupblicateTag, "BASE", xs.Position);
					obj.m_BASE= xs.ScanAttribute();
					b_BASE= true;
					continue;
				}

				xs.m_sTag= "BLUEPRINT-VALUE";
				if((uint)xs.m_pData[xs.m_uOffset+1] == 0x4c && 
				  (((*(long*)(&xs.m_pData[xs.m_uOffset])) - 19422138470236226L)|
				   ((*(long*)(&xs.m_pData[xs.m_uOffset+4])) - 21955361721417808L)|
				   ((*(long*)(&xs.m_pData[xs.m_uOffset+8])) - 18296242856329300L)|
				   ((*(long*)(&xs.m_pData[xs.m_uOffset+12])) - 17170269937664076L)) == 0)
				{
					// The advance of 16 equals the fifteen-letter name plus its separator.
					xs.m_uOffset+= 16;
					if(b_BLUEPRINT_VALUE)	throw new XmlScanException(Error.DupblicateTag, "BLUEPRINT-VALUE", xs.Position);
					obj.m_BLUEPRINT_VALUE= xs.ScanAttribute();
					b_BLUEPRINT_VALUE= true;
					continue;
				}

				xs.m_sTag= "INDEX";
				if((uint)xs.m_pData[xs.m_uOffset+1] == 0x4e && 
				  (((*(long*)(&xs.m_pData[xs.m_uOffset])) - 19422065455923273L)|
				   ((*(uint*)(&xs.m_pData[xs.m_uOffset+4])) - 3997784u)) == 0)
				{
					xs.m_uOffset+= 6;
					if(b_INDEX)		throw new XmlScanException(Error.DupblicateTag, "INDEX", xs.Position);
					obj.m_INDEX= xs.ScanAttribute();
					b_INDEX= true;
					continue;
				}
				// Anything that neither matches a known name nor ends the start tag falls through
				// to SkipUnknownAttribute.
				if((uint)xs.m_pData[xs.m_uOffset] == 0x3e ||
				   (uint)xs.m_pData[xs.m_uOffset] == 0x2f && 
				   (uint)xs.m_pData[xs.m_uOffset+1] == 0x3e) break;
				xs.SkipUnknownAttribute();
			}
			xs.m_sTag= null;

			// A missing DEST throws TagIncomplete naming this type; optional attributes are not
			// checked.
			if(!b_DEST)		throw new XmlScanException(Error.TagIncomplete, "LIN-TP-CONNECTIONMULTICAST-REF", xs.Position);
			bScanEndTag= true;
			// Here only the single-bracket ending is consumed directly; any other ending is left
			// to ExitTag.
			if((*(ushort*)(&xs.m_pData[xs.m_uOffset])) == 0x3e) xs.m_uOffset+= 1;
			else bScanEndTag= xs.ExitTag();

			if(bScanEndTag)
			{
				string s = xs.ScanValue();

				// Element text is ScanValue's result with ScanEndTag's result appended.
				obj.m_Value = s + xs.ScanEndTag();
				xs.SkipWhiteSpace();
			}
			else		xs.SkipWhiteSpace();
			return obj;
		}
		#endregion
	}
	#endregion
}
