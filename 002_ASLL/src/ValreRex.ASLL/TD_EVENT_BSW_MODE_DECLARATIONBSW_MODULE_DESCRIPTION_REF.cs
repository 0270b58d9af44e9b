/*
 * Serializes and parses one reference element whose DEST attribute holds an enum subtype and whose
 * text content is stored as a string. ToXml hands the work to NODETAG, which writes the start tag
 * with DEST, an optional xsi:type and each non-null optional attribute escaped, then the text and
 * the end tag. The scanner-based FromXml reads attributes in a loop into a new instance, rejecting
 * repeats and a missing DEST. It then reads the text only when the start tag leaves room for
 * content. The string overload wraps the input in a scanner and disposes it after parsing.
 */
using ValreRex.Xml.Dialects.File_TD_EVENT_BSW_MODE_DECLARATIONBSW_MODULE_DESCRIPTION_REF;
namespace ValreRex.ASLL
{
	public partial class TD_EVENT_BSW_MODE_DECLARATIONBSW_MODULE_DESCRIPTION_REF:ARRefBase
	{
		protected BSW_MODULE_DESCRIPTION__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		public BSW_MODULE_DESCRIPTION__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		public string Value { get { return m_Value; } set { m_Value = value; } }

		/// <summary>
		/// Adds a line break after the finished element, so consecutive elements each start on
		/// their own line.
		/// </summary>
		public override void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			#region NODETAG    
			NODETAG(sbXml,sTag,sType);
			#endregion
			#region END    
			sbXml.Append('\r','\n');
			#endregion
		}
		internal void NODETAG(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			#region INIT    
			// Reserves room up front: fixed lengths for tag markup plus eight units per character
			// of each non-null optional attribute, so the appends below rarely need to grow the
			// buffer.
			sbXml.AssureCapacity((uint)(5+sTag.Length+8+22+5+(m_S!=null?(m_S.Length * 8):0)+5+(m_T!=null?(m_T.Length * 8):0)+8+(m_BASE!=null?(m_BASE.Length * 8):0)+19+(m_BLUEPRINT_VALUE!=null?(m_BLUEPRINT_VALUE.Length * 8):0)+9+(m_INDEX!=null?(m_INDEX.Length * 8):0)+55+12));
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// element's type.
			if(sType!="TD-EVENT-BSW-MODE-DECLARATIONBSW-MODULE-DESCRIPTION-REF")
			sbXml.Append(" xsi:type=\"TD-EVENT-BSW-MODE-DECLARATIONBSW-MODULE-DESCRIPTION-REF\"");
			sbXml.Append(" DEST=\"");
			if((int)m_DEST<1)
			sbXml.AppendUnsafe(EnumStrings.BSW_MODULE_DESCRIPTION__SUBTYPES_ENUM[(int)m_DEST]);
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
			if(m_BLUEPRINT_VALUE!=null)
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
			#endregion
			#region VALUE    
			// A null Value still produces the element, just with an empty body.
			if(m_Value!=null)
			{
			sbXml.AppendEscaped(m_Value);
			}
			#endregion
			#region END    
			sbXml.AppendEndNode(sTag);
			#endregion
		}
		
		public static TD_EVENT_BSW_MODE_DECLARATIONBSW_MODULE_DESCRIPTION_REF FromXml(string sXml)
		{
			// The using block disposes the scanner even when parsing throws.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml,"BSW-MODULE-DESCRIPTION-REF",false))
			return FromXml(s,out var bScanEndTag);
		}
		unsafe internal static TD_EVENT_BSW_MODE_DECLARATIONBSW_MODULE_DESCRIPTION_REF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			#region INIT    
			var o = new TD_EVENT_BSW_MODE_DECLARATIONBSW_MODULE_DESCRIPTION_REF();
			bool bSetDEST = false;
			bool bSetS=false,bSetT=false,bSetBASE=false,bSetBLUEPRINT_VALUE=false,bSetINDEX=false;
			// Each pass skips whitespace and ensures 16 units are readable, so the fixed-width
			// pointer reads below stay in bounds. It then tries the known attributes in turn, and
			// the first match consumes its name and value.
			for(;;)
			{
				s.SkipWS();
				s.AssureUnsafeReadLen(16);
				// Set before each test so that a scan error reports the attribute being read; it
				// is cleared once the loop ends.
				s.currentAttrIdent="DEST";
				if(*(ushort*)(s.p+(s.idx+1)*sizeof(ushort))==69&&*(long*)(s.p+s.idx*sizeof(ushort))==23644254530502724L&&*(ushort*)(s.p+(s.idx+4)*sizeof(ushort))==61)
				{
					s.idx+=5;
					// A repeated attribute throws DOUBLETTE_ATTRIB instead of silently overwriting
					// the first value.
					if(bSetDEST)
					throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DOUBLETTE_ATTRIB,"DEST",s.Position);
					// The value becomes an index into the same EnumStrings table that NODETAG uses
					// when writing.
					o.m_DEST= (BSW_MODULE_DESCRIPTION__SUBTYPES_ENUM)s.ScanAttrEnumIdx(EnumStrings.BSW_MODULE_DESCRIPTION__SUBTYPES_ENUM);
					bSetDEST=true;
				}
				else
				{
				s.currentAttrIdent="S";
				if(*(uint*)(s.p+s.idx*sizeof(ushort))==3997779U)
				{
					s.idx+=2;
					if(bSetS)
					throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DOUBLETTE_ATTRIB,"S",s.Position);
					o.m_S = s.ScanAttrString();
					bSetS=true;
				}
				else
				{
				s.currentAttrIdent="T";
				if(*(uint*)(s.p+s.idx*sizeof(ushort))==3997780U)
				{
					s.idx+=2;
					if(bSetT)
					throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DOUBLETTE_ATTRIB,"T",s.Position);
					o.m_T = s.ScanAttrString();
					bSetT=true;
				}
				else
				{
				s.currentAttrIdent="BASE";
				if(*(ushort*)(s.p+(s.idx+1)*sizeof(ushort))==65&&*(long*)(s.p+s.idx*sizeof(ushort))==19422129879580738L&&*(ushort*)(s.p+(s.idx+4)*sizeof(ushort))==61)
				{
					s.idx+=5;
					if(bSetBASE)
					throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DOUBLETTE_ATTRIB,"BASE",s.Position);
					o.m_BASE = s.ScanAttrString();
					bSetBASE=true;
				}
				else
				{
				s.currentAttrIdent="BLUEPRINT-VALUE";
				if(*(ushort*)(s.p+(s.idx+1)*sizeof(ushort))==76&&*(long*)(s.p+s.idx*sizeof(ushort))==19422138470236226L&&*(long*)(s.p+(s.idx+4)*sizeof(ushort))==21955361721417808L&&*(long*)(s.p+(s.idx+8)*sizeof(ushort))==18296242856329300L&&*(long*)(s.p+(s.idx+12)*sizeof(ushort))==17170269937664076L)
				{
					s.idx+=16;
					if(bSetBLUEPRINT_VALUE)
					throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DOUBLETTE_ATTRIB,"BLUEPRINT-VALUE",s.Position);
					o.m_BLUEPRINT_VALUE = s.ScanAttrString();
					bSetBLUEPRINT_VALUE=true;
				}
				else
				{
				s.currentAttrIdent="INDEX";
				if(*(ushort*)(s.p+(s.idx+1)*sizeof(ushort))==78&&*(long*)(s.p+s.idx*sizeof(ushort))==19422065455923273L&&*(uint*)(s.p+(s.idx+4)*sizeof(ushort))==3997784U)
				{
					s.idx+=6;
					if(bSetINDEX)
					throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DOUBLETTE_ATTRIB,"INDEX",s.Position);
					o.m_INDEX = s.ScanAttrString();
					bSetINDEX=true;
				}
				else
				{    
				#region ENDTAG    
				// With no attribute matched, the loop stops at either form of start-tag end;
				// anything else is skipped by ScanAttrUnknown, so unknown attributes are
				// tolerated.
				if(*(ushort*)(s.p+s.idx*sizeof(ushort))==62
                    ||*(ushort*)(s.p+s.idx*sizeof(ushort))==47&&*(ushort*)(s.p+(s.idx+1)*sizeof(ushort))==62)break;    
				#endregion ENDTAG    
				s.ScanAttrUnknown();
				}}}}}}
			}
			s.currentAttrIdent=null;
			// DEST is mandatory; the error names the element type rather than the attribute.
			if(!bSetDEST)
			throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MISSING_MANDATORY_ATTRIB,"TD-EVENT-BSW-MODE-DECLARATIONBSW-MODULE-DESCRIPTION-REF",s.Position);
			#endregion
			#region ENDTAG
			// If the tag does not close at the plain close marker, ScanAttrEnd reports whether
			// content follows; when it returns false, no text is read and m_Value stays null.
			bScanEndTag=true;
			if(*(ushort*)(s.p+s.idx*sizeof(ushort))==62)
			{
				s.idx++;
			}
			else
			{
				bScanEndTag=s.ScanAttrEnd();
			}
			#endregion
			if (bScanEndTag)
			{
				#region VALUE
				string subValue = s.ScanBasicValue();
				// The stored value is the basic text followed by any CDATA the scanner appends
				// next.
				o.m_Value=subValue+s.AppendNextCData();
				s.SkipWS();
				#endregion
			}
			else
			{
				s.SkipWS();
			}
			return o;
		}
public		TD_EVENT_BSW_MODE_DECLARATIONBSW_MODULE_DESCRIPTION_REF()
		{
		}
	}
}
