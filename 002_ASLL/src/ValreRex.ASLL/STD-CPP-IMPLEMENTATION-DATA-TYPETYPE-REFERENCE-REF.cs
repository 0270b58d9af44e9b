/*
 * Writes and reads one XML element whose attributes map to DEST, S, T, BASE, BLUEPRINT-VALUE and
 * INDEX and whose text maps to Value. ToXml emits the start tag, the attributes that are set, the
 * content and the end tag through an XmlStreamWriter. FromXml reads them back with a native
 * XmlStreamScanner by matching attribute names directly in its character buffer. Both entry points
 * call VToolbox.INSTANCE.require() first, and DEST is the one attribute that parsing insists on.
 */
using ValreRex.Xml.Dialects.File_STD_CPP_IMPLEMENTATION_DATA_TYPETYPE_REFERENCE_REF;
using static ValreRex.Xml.Dialects.File_STD_CPP_IMPLEMENTATION_DATA_TYPETYPE_REFERENCE_REF.LabelTables;
using hlp= ValreRex.Xml.Helper;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace ValreRex.ASLL {
public class STD_CPP_IMPLEMENTATION_DATA_TYPETYPE_REFERENCE_REF: ARRefBase
{
	/// <summary>
	/// Both ToXmlStart and FromXml map this value through
	/// CPP_IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM_ValueTxt.
	/// </summary>
	protected CPP_IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM m_DEST;
	public CPP_IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST=value; } }

	/// <summary>
	/// Stays null when FromXml reads no content, and then ToXmlStart writes nothing between the
	/// tags.
	/// </summary>
	protected string m_Value;
	public string Value { get { return m_Value; } set { m_Value=value; } }

	public override void ToXml(hlp::XmlStreamWriter sbXml, string sTag, string sType)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		this.ToXmlStart(sbXml, sTag, sType);
		sbXml.AppendCR();
	}

	internal void ToXmlStart(hlp::XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Adds up a size estimate from the tag length, fixed counts for the markup, and
		// (Length+1)*sizeof(char) for each non-null optional attribute. For example, S="ab" adds
		// (2+1)*2=6.
		int iSpaceSlots= (0
			+ sTag.Length
// tag
			+ 8	// "_xsi:type"
			+ 35	// "_=_"
			+ "STD-CPP-IMPLEMENTATION-DATA-TYPETYPE-REFERENCE-REF".Length	// "_VALUE_"
			+ 5	// "_DEST"
			+ (this.m_S!=null? (this.m_S.Length+1)*sizeof(char): 0)
			+ 5	// "_T"
			+ (this.m_T!=null? (this.m_T.Length+1)*sizeof(char): 0)
			+ 8	// "_BASE"
			+ (this.m_BASE!=null? (this.m_BASE.Length+1)*sizeof(char): 0)
			+ 19	// "_BLUEPRINT-VALUE"
			+ (this.m_BLUEPRINT_VALUE!=null? (this.m_BLUEPRINT_VALUE.Length+1)*sizeof(char): 0)
			+ 9	// "_INDEX"
			+ (this.m_INDEX!=null? (this.m_INDEX.Length+1)*sizeof(char): 0)
			+ 50	// "_>_\r\n"
			+ 12	// "</_>\r\n_"
			+ 0
			);
		sbXml.AppendNewLine((uint) iSpaceSlots);
		sbXml.Append('<');
		sbXml.Append(sTag);
		// xsi:type is written only when the caller's expected type differs from this class's type
		// name.
		if ("STD-CPP-IMPLEMENTATION-DATA-TYPETYPE-REFERENCE-REF"!=sType) sbXml.Append(" xsi:type=\"STD-CPP-IMPLEMENTATION-DATA-TYPETYPE-REFERENCE-REF\"");
		sbXml.Append(" DEST=\"");
		// The lookup is guarded to indices 0 to 2. For any larger value only the quotes are
		// written, giving DEST="".
		if (this.m_DEST<(CPP_IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM)3) sbXml.Append(CPP_IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM_ValueTxt[((int) this.m_DEST)]); 
		sbXml.Append('\"');
		// The optional attributes follow in the fixed order S, T, BASE, BLUEPRINT-VALUE, INDEX,
		// and each is written only when it is non-null.
		if (null!=this.m_S)
		{
			sbXml.Append(" S=\"");
			sbXml.Append(this.m_S);
			sbXml.Append('\"');
		}
		if (null!=this.m_T)
		{
			sbXml.Append(" T=\"");
			sbXml.Append(this.m_T);
			sbXml.Append('\"');
		}
		if (null!=this.m_BASE)
		{
			sbXml.Append(" BASE=\"");
			sbXml.Append(this.m_BASE);
			sbXml.Append('\"');
		}
		if (null!=this.m_BLUEPRINT_VALUE)
		{
			sbXml.Append(" BLUEPRINT-VALUE=\"");
			sbXml.Append(this.m_BLUEPRINT_VALUE);
			sbXml.Append('\"');
		}
		if (null!=this.m_INDEX)
		{
			sbXml.Append(" INDEX=\"");
			sbXml.Append(this.m_INDEX);
			sbXml.Append('\"');
		}
		sbXml.Append('>');
		if (null!=this.m_Value) sbXml.Append(this.m_Value);
		// else if (this.m_REF!=null || this.m_REFS!=null) sbXml.AppendCR();  (a reference has no REF/REFS children)
		sbXml.ToXmlEnd(sTag);
	}

	public static STD_CPP_IMPLEMENTATION_DATA_TYPETYPE_REFERENCE_REF FromXml(
		string sXml)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		// The scanner is disposed when parsing ends, and the end-tag flag from the inner FromXml
		// is discarded.
		using (global::Native.XmlStreamScanner s=new global::Native.XmlStreamScanner(sXml, "TYPE-REFERENCE-REF", false))
		{
			bool Q; ;
			return STD_CPP_IMPLEMENTATION_DATA_TYPETYPE_REFERENCE_REF.FromXml(s, out Q);
		}
	}

	[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
	internal unsafe static STD_CPP_IMPLEMENTATION_DATA_TYPETYPE_REFERENCE_REF FromXml(
		global::Native.XmlStreamScanner s, out bool bScanEndTag)
	{
		STD_CPP_IMPLEMENTATION_DATA_TYPETYPE_REFERENCE_REF t=new STD_CPP_IMPLEMENTATION_DATA_TYPETYPE_REFERENCE_REF(); 
		// One flag per attribute detects repeats, and DEST's flag also enforces its presence after
		// the loop.
		bool AttributeDestDone= false;
		bool AttributeSDone= false;
		bool AttributeTDone= false;
		bool AttributeBaseDone= false;
		bool AttributeBlueprintValueDone= false;
		bool AttributeIndexDone= false;
		for (;;)
		{
			// Each pass skips whitespace and tries the known names at iCh in turn, setting s.Name
			// to the candidate before each test.
			s.ScanWS();
			s.Scan(16);
			s.Name= "DEST";
			// Reads several UTF-16 characters at once through pointers and compares them with
			// packed constants plus a trailing '='. On a match iCh skips the name and the '=',
			// which is 4+1=5 for DEST.
			if (*(ushort*) (((nint) s.sXml) + (s.iCh+1)*2)== (ushort) 'E'
				&& *(long*) (((nint) s.sXml) + (s.iCh + 0) *2)- 0x54005300450044L== 0L
				&& (uint) (*(ushort*) (((nint) s.sXml) + (s.iCh + 4) *2)- '=')== 0u)
			{
				s.iCh+= 5;
				// A second occurrence throws DuplicateAttribute instead of overwriting the first
				// value.
				if (AttributeDestDone) throw new hlp::XmlScanException(hlp::Error.DuplicateAttribute, "DEST", s.iErrorCh);
				t.m_DEST= (CPP_IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM) s.Scan(CPP_IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM_ValueTxt);
				AttributeDestDone= true;
				continue;
			}
			s.Name= "S";
			if (*(uint*) (((nint) s.sXml) + s.iCh*2)== 0x3D0053u)
			{
				// S and T are one character each, so the name and '=' fit in a single 32-bit read
				// and iCh advances by 2.
				s.iCh+= 2;
				if (AttributeSDone) throw new hlp::XmlScanException(hlp::Error.DuplicateAttribute, "S", s.iErrorCh);
				t.m_S= s.ScanValue();
				AttributeSDone= true;
				continue;
			}
			s.Name= "T";
			if (*(uint*) (((nint) s.sXml) + s.iCh*2)== 0x3D0054u)
			{
				s.iCh+= 2;
				if (AttributeTDone) throw new hlp::XmlScanException(hlp::Error.DuplicateAttribute, "T", s.iErrorCh);
				t.m_T= s.ScanValue();
				AttributeTDone= true;
				continue;
			}
			s.Name= "BASE";
			if (*(ushort*) (((nint) s.sXml) + (s.iCh+1)*2)== (ushort) 'A'
				&& *(long*) (((nint) s.sXml) + (s.iCh + 0) *2)- 0x45005300410042L== 0L
				&& (uint) (*(ushort*) (((nint) s.sXml) + (s.iCh + 4) *2)- '=')== 0u)
			{
				s.iCh+= 5;
				if (AttributeBaseDone) throw new hlp::XmlScanException(hlp::Error.DuplicateAttribute, "BASE", s.iErrorCh);
				t.m_BASE= s.ScanValue();
				AttributeBaseDone= true;
				continue;
			}
			s.Name= "BLUEPRINT-VALUE";
			if (*(ushort*) (((nint) s.sXml) + (s.iCh+1)*2)== (ushort) 'L'
				&& *(long*) (((nint) s.sXml) + (s.iCh + 0) *2)- 0x450055004C0042L== 0L
				&& *(long*) (((nint) s.sXml) + (s.iCh + 0+4) *2)- 0x4E004900520050L== 0L
				&& *(long*) (((nint) s.sXml) + (s.iCh + 0+8) *2)- 0x410056002D0054L== 0L
				&& *(long*) (((nint) s.sXml) + (s.iCh + 0+12) *2)- 0x3D00450055004CL== 0L)
			{
				// Fifteen name characters plus '=' are checked in four 64-bit reads, hence the
				// advance of 16.
				s.iCh+= 16;
				if (AttributeBlueprintValueDone) throw new hlp::XmlScanException(hlp::Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.iErrorCh);
				t.m_BLUEPRINT_VALUE= s.ScanValue();
				AttributeBlueprintValueDone= true;
				continue;
			}
			s.Name= "INDEX";
			if (*(ushort*) (((nint) s.sXml) + (s.iCh+1)*2)== 0x4EU
				&& *(long*) (((nint) s.sXml) + (s.iCh + 0) *2)- 0x450044004E0049L== 0L
				&& (uint) (*(uint*) (((nint) s.sXml) + (s.iCh + 4) *2)- 0x3D0058u)== 0u)
			{
				s.iCh+= 6;
				if (AttributeIndexDone) throw new hlp::XmlScanException(hlp::Error.DuplicateAttribute, "INDEX", s.iErrorCh);
				t.m_INDEX= s.ScanValue();
				AttributeIndexDone= true;
				continue;
			}
			// The loop stops at '>' or '/>'. Any other text goes to ScanUnknownAttribute, and
			// scanning continues.
			if (*(ushort*) ((nint) s.sXml+s.iCh*2)=='>') 
				break;
			if (*(ushort*) (((nint) s.sXml) + s.iCh*2)== '/' && 
				*(ushort*) (((nint) s.sXml) + (s.iCh+1)*2)== '>') 
				break;
			s.ScanUnknownAttribute();
		}
		s.Name= null;
		if (!AttributeDestDone) throw new hlp::XmlScanException(hlp::Error.MissingMandatoryAttribute, "STD-CPP-IMPLEMENTATION-DATA-TYPETYPE-REFERENCE-REF", s.iErrorCh);
		bScanEndTag= true;
		// After '>' content is expected, so the flag stays true. Otherwise EndTag decides whether
		// content follows.
		if (*(ushort*) ((nint) s.sXml+s.iCh*2)=='>') s.iCh++;
		else bScanEndTag= s.EndTag();
		if (bScanEndTag)
		{
			// Value is the markup-bearing part joined with the text up to the next tag.
			var ss= s.ScanValueWithMarkup();
			t.m_Value= ss+s.ScanValueTillTag();
			s.ScanWS();
		}
		else s.ScanWS();
		return t;
	}
}
}
