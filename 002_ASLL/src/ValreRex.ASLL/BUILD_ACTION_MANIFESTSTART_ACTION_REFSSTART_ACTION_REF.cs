/*
 * Writes and parses a list of start-action references as XML. The item class handles one element:
 * a required DEST enum attribute, optional string attributes kept in fields inherited from
 * ARRefBase, and a text value. The list class wraps any number of these items in a container
 * element. On the write side, ToXml initializes the helper runtime, calls the internal writer and
 * adds a line break, and the container's writer calls each item's ToXml in turn. On the read side,
 * FromXml opens a scanner on the string and calls ReadFromScanner, and the container's reader
 * passes that same scanner, with its position and depth, to the item reader for each matching
 * child.
 */
using ValreRex.Xml.Dialects.File_BUILD_ACTION_MANIFESTSTART_ACTION_REFSSTART_ACTION_REF;
#nullable enable

namespace ValreRex.ASLL {
using System;
using System.Collections.Generic;
using System.Xml;

using XmlStreamWriter = ValreRex.Xml.Helper.XmlStreamWriter;
using XmlScanner = global::Native.XmlStreamScanner;
using XmlScanException = ValreRex.Xml.Helper.XmlScanException;


// Item : BUILD-ACTION-MANIFEST.START-ACTION-REFS.START-ACTION-REF
public class BUILD_ACTION_MANIFESTSTART_ACTION_REFSSTART_ACTION_REF:ARRefBase {
	
	/// <summary>
	/// Filled from the enum name table while parsing; ReadFromScanner throws if an element has no
	/// DEST attribute.
	/// </summary>
	protected BUILD_ACTION__SUBTYPES_ENUM m_DEST; public BUILD_ACTION__SUBTYPES_ENUM DEST { set{ m_DEST=value; } get{ return m_DEST; } }

	/// <summary>
	/// The element's text content. On read it is set only when the start tag is followed by
	/// content, meaning bScanEndTag is true; otherwise it stays null.
	/// </summary>
	protected string? m_Value; public string? Value { set{ m_Value=value; } get{ return m_Value; } }
	public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
	{
		XmlHelperRuntime.Initialize();
		ToXmlInternal(sbXml,sTag,sType);
		sbXml.Append('\r','\n');
	}
	/// <summary>
	/// Writes the start tag, attributes, escaped text and end tag, but no line break, so ToXml and
	/// the container decide the line layout. The writer argument must not be null even though the
	/// parameter type allows it.
	/// </summary>
	internal unsafe void ToXmlInternal(XmlStreamWriter? sb_1Xml,string sTag,string sType)
	{
		XmlStreamWriter sbXml=sb_1Xml!;
		// Reserves room up front and allows eight output characters per value character. For
		// example, sTag "START-ACTION-REF" (16 characters) with every optional field null gives
		// 5+16+8+12+5+5+8+19+9+54+12 = 153.
		int n=5+sTag.Length+8+(12)+5+((m_S!=null)?(m_S.Length*8):0)
					 +5+((m_T!=null)?(m_T.Length*8):0)
					 +8+((m_BASE!=null)?(m_BASE.Length*8):0)
					 +19+((m_BLUEPRINT_VALUE!=null)?(m_BLUEPRINT_VALUE.Length*8):0)
					 +9+((m_INDEX!=null)?(m_INDEX.Length*8):0)
					 +54+(12);
		sbXml.EnsureCapacity((uint)n);
		sbXml.Append('<');
		sbXml.Append(sTag);

		// Element base/BUILD-ACTION-MANIFEST.START-ACTION-REFS.START-ACTION-REF arg: sType
		if (sType != "BUILD-ACTION-MANIFESTSTART-ACTION-REFSSTART-ACTION-REF")
		{
			// xsi:type is written only when the caller passes a different type name. The list
			// writer passes exactly this name, so items written through the list never carry it.
			sbXml.Append(" xsi:type=\"BUILD-ACTION-MANIFESTSTART-ACTION-REFSSTART-ACTION-REF\"");
		}
		// Attribut DEST
		sbXml.Append(" DEST=\"");
		if ((int)m_DEST < 1)
		{
			sbXml.AppendRaw(EnumNames.BuildActionSubtypes[(int)m_DEST]);
		}

		sbXml.Append('"');
		// Each optional attribute comes from an inherited field, is written only when non-null,
		// and has its value escaped.
		if (m_S!=null) {
		sbXml.Append(" S=\"");
		sbXml.AppendEscaped(m_S);
		sbXml.Append('"');
		}
		if (m_T!=null) {
		sbXml.Append(" T=\"");
		sbXml.AppendEscaped(m_T);
		sbXml.Append('"');
		}
		if (m_BASE!=null) {
		sbXml.Append(" BASE=\"");
		sbXml.AppendEscaped(m_BASE);
		sbXml.Append('"');
		}
		if (m_BLUEPRINT_VALUE!=null) {
		sbXml.Append(" BLUEPRINT-VALUE=\"");
		sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
		sbXml.Append('"');
		}
		if (m_INDEX!=null) {
		sbXml.Append(" INDEX=\"");
		sbXml.AppendEscaped(m_INDEX);
		sbXml.Append('"');
		}
		sbXml.Append('>');
		if (null!=m_Value) {
		sbXml.AppendEscaped(m_Value);
		}
		sbXml.WriteEndTag(sTag);
	}
	public static BUILD_ACTION_MANIFESTSTART_ACTION_REFSSTART_ACTION_REF? FromXml(string sXml)
	{
		XmlHelperRuntime.Initialize();
		// The scanner is disposed when the method returns. The end-tag flag from ReadFromScanner
		// is not used here.
		using(XmlScanner s=new XmlScanner(sXml,"START-ACTION-REF",false)){
			bool bScanEndTag;
			BUILD_ACTION_MANIFESTSTART_ACTION_REFSSTART_ACTION_REF? ret=ReadFromScanner(s,out bScanEndTag);
			return ret;
		}
	}
	internal static unsafe BUILD_ACTION_MANIFESTSTART_ACTION_REFSSTART_ACTION_REF ReadFromScanner(XmlScanner s,out bool bScanEndTag)
	{
		BUILD_ACTION_MANIFESTSTART_ACTION_REFSSTART_ACTION_REF ret=new BUILD_ACTION_MANIFESTSTART_ACTION_REFSSTART_ACTION_REF();
		// One flag per attribute, so a repeated attribute can be reported, and so a missing DEST
		// can be caught once the loop ends.
		bool DESTDone=false;
		bool SDone=false;
		bool TDone=false;
		bool BASEDone=false;
		bool BLUEPRINT_VALUEDone=false;
		bool INDEXDone=false;
		while(true)
		{
			s.SkipWhitespace();
			// The widest test below reads sixteen positions (a long at Position+12), so that many
			// must be available.
			s.EnsureCapacity(16);
			s.CurrentAttribute="DEST";
			// Compares several characters at once by reading the buffer as a long plus one char.
			// Subtracting the expected constants and OR-ing the results gives zero only when every
			// part matches. A match moves the position past the five compared characters.
			if (((ushort)s.Buffer[s.Position+1]==69) && ((*(long*)&s.Buffer[s.Position]-23644254530502724L)|((ushort)s.Buffer[s.Position+4]-61))==0)
			{
				s.Position+=5;
				// A second occurrence of the same attribute throws instead of overwriting the
				// first value.
				if(DESTDone){ throw new XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_TWICE,"DEST",s.SourcePosition);}
				// START ATTIBUTE DEST without fixed value type "BUILD-ACTION--SUBTYPES-ENUM"
				ret.m_DEST=(BUILD_ACTION__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumNames.BuildActionSubtypes);
				DESTDone=true;
			}
			else
			{
				s.CurrentAttribute="S";
				if((*(uint*)&s.Buffer[s.Position]-3997779u)==0)
				{
					s.Position+=2;
					if(SDone){ throw new XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_TWICE,"S",s.SourcePosition);}
					// START ATTIBUTE S without fixed value type "xs-string"
					ret.m_S=s.ReadStringAttribute();
					SDone=true;
				}
				else
				{
					s.CurrentAttribute="T";
					if((*(uint*)&s.Buffer[s.Position]-3997780u)==0)
					{
						s.Position+=2;
						if(TDone){ throw new XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_TWICE,"T",s.SourcePosition);}
						// START ATTIBUTE T without fixed value type "xs-string"
						ret.m_T=s.ReadStringAttribute();
						TDone=true;
					}
					else
					{
						s.CurrentAttribute="BASE";
						if (((ushort)s.Buffer[s.Position+1]==65) && ((*(long*)&s.Buffer[s.Position]-19422129879580738L)|((ushort)s.Buffer[s.Position+4]-61))==0)
						{
							s.Position+=5;
							if(BASEDone){ throw new XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_TWICE,"BASE",s.SourcePosition);}
							// START ATTIBUTE BASE without fixed value type "xs-string"
							ret.m_BASE=s.ReadStringAttribute();
							BASEDone=true;
						}
						else
						{
							s.CurrentAttribute="BLUEPRINT-VALUE";
							// Same packed comparison as above, spread over four longs; a match
							// advances sixteen positions.
							if (((ushort)s.Buffer[s.Position+1]==76) && ((*(long*)&s.Buffer[s.Position]-19422138470236226L)|(*(long*)&s.Buffer[s.Position+4]-21955361721417808L)|(*(long*)&s.Buffer[s.Position+8]-18296242856329300L)|(*(long*)&s.Buffer[s.Position+12]-17170269937664076L))==0)
							{
								s.Position+=16;
								if(BLUEPRINT_VALUEDone){ throw new XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_TWICE,"BLUEPRINT-VALUE",s.SourcePosition);}
								// START ATTIBUTE BLUEPRINT_VALUE without fixed value type "xs-string"
								ret.m_BLUEPRINT_VALUE=s.ReadStringAttribute();
								BLUEPRINT_VALUEDone=true;
							}
							else
							{
								s.CurrentAttribute="INDEX";
								if (((ushort)s.Buffer[s.Position+1]==78) && ((*(long*)&s.Buffer[s.Position]-19422065455923273L)|(*(uint*)&s.Buffer[s.Position+4]-3997784u))==0)
								{
									s.Position+=6;
									if(INDEXDone){ throw new XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_TWICE,"INDEX",s.SourcePosition);}
									// START ATTIBUTE INDEX without fixed value type "xs-string"
									ret.m_INDEX=s.ReadStringAttribute();
									INDEXDone=true;
								}
								else if((((ushort)s.Buffer[s.Position]==62) || (((ushort)s.Buffer[s.Position]==47) && ((ushort)s.Buffer[s.Position+1]==62))))
								{
									break;
								}
								else
								{
									// Any other attribute is skipped, so unknown attributes never
									// stop the loop.
									s.SkipUnknownAttribute(); // unkown attribute
								}
							}
						}
					}
				}
			}
		}
		s.CurrentAttribute=null;

		// The loop ends without error even if DEST never appeared, so its presence is checked
		// here.
		if (!DESTDone) { throw new XmlScanException(ValreRex.Xml.Helper.Error.ELEMENT_ATTRIBUTE_MISSING,"BUILD-ACTION-MANIFESTSTART-ACTION-REFSSTART-ACTION-REF",s.SourcePosition); }

		bScanEndTag=true;
		// If the tag closes right here, there is content to read. Otherwise ReadStartTagEnd
		// returns whether there is.
		if((ushort)s.Buffer[s.Position]==62)
		{
			s.Position++;
		}
		else
		{
			bScanEndTag=s.ReadStartTagEnd();
		}
		if(bScanEndTag)
		{
			string? sValue=s.ReadText();
			// C# treats a null sValue as empty when concatenating, so the result is whatever
			// ReadTextToEndTag returns.
			ret.m_Value=sValue+s.ReadTextToEndTag();
			s.SkipWhitespace();
		}
		else
		{
			s.SkipWhitespace();
		}

		return ret;
	}
} // Item : BUILD-ACTION-MANIFEST.START-ACTION-REFS.START-ACTION-REF

// Element : BUILD-ACTION-MANIFEST.START-ACTION-REFS
public partial class BUILD_ACTION_MANIFESTSTART_ACTION_REFS {
	
	// List-Element : BUILD-ACTION-MANIFEST.START-ACTION-REFS.START-ACTION-REF
	protected List<BUILD_ACTION_MANIFESTSTART_ACTION_REFSSTART_ACTION_REF>? m_START_ACTION_REF; public List<BUILD_ACTION_MANIFESTSTART_ACTION_REFSSTART_ACTION_REF>? START_ACTION_REF { set{ m_START_ACTION_REF=value; } get{ return m_START_ACTION_REF; } }

	// End List-Element : BUILD-ACTION-MANIFEST.START-ACTION-REFS.START-ACTION-REF
	public void ToXml(XmlStreamWriter sbXml,string sTag)
	{
		XmlHelperRuntime.Initialize();
		WriteXml(sbXml,sTag);
		sbXml.Append('\r','\n');
	}
	/// <summary>
	/// The container tag has no attributes. Its children go on separate lines, and null list
	/// entries are skipped.
	/// </summary>
	internal unsafe void WriteXml(XmlStreamWriter? sb_1Xml,string sTag)
	{
		XmlStreamWriter sbXml=sb_1Xml!;
		int n=5+sTag.Length;
		sbXml.EnsureCapacity((uint)n);
		sbXml.Append('<');
		sbXml.Append(sTag);
		// Tag ohne Attribute
		sbXml.Append('>','\r','\n');
		if ((m_START_ACTION_REF!=null)) {
			foreach(BUILD_ACTION_MANIFESTSTART_ACTION_REFSSTART_ACTION_REF? a1 in m_START_ACTION_REF) {
				if(null!=a1){
					a1.ToXml(sbXml,"START-ACTION-REF","BUILD-ACTION-MANIFESTSTART-ACTION-REFSSTART-ACTION-REF");
				}
			}
		}
		sbXml.WriteEndTag(sTag);
	}
	public static BUILD_ACTION_MANIFESTSTART_ACTION_REFS? FromXml(string sXml)
	{
		XmlHelperRuntime.Initialize();
		using(XmlScanner s=new XmlScanner(sXml,"START-ACTION-REFS",false)){
			bool bScanEndTag;
			BUILD_ACTION_MANIFESTSTART_ACTION_REFS? ret=ReadFromScanner(s,out bScanEndTag);
			return ret;
		}
	}
	internal static unsafe BUILD_ACTION_MANIFESTSTART_ACTION_REFS ReadFromScanner(XmlScanner s,out bool bScanEndTag)
	{
		BUILD_ACTION_MANIFESTSTART_ACTION_REFS ret=new BUILD_ACTION_MANIFESTSTART_ACTION_REFS();
		bScanEndTag=true;
		if((ushort)s.Buffer[s.Position]==62)
		{
			s.Position++;
		}
		else
		{
			bScanEndTag=s.ReadElementStartEnd();
		}
		if(bScanEndTag)
		{
			// Pushes the expected child name one level deeper. Depth is decremented again after
			// the loop, and both readers rely on this balance.
			s.ExpectedTags[++s.Depth]="START-ACTION-REF";
			while(true)
			{
				s.SkipWhitespace();
				// Eighteen positions are needed: the last long starts at Position+13, and
				// IsTagNameEnd looks at offset 17.
				s.EnsureCapacity(18);
				// Packed comparison of the child start tag. IsTagNameEnd stops a longer tag name
				// that shares this prefix from matching.
				if((ushort)s.Buffer[s.Position]==60 && (ushort)s.Buffer[s.Position+1]==83 &&
					((*(long*)&s.Buffer[s.Position+1]-23081227268653139L)|(*(long*)&s.Buffer[s.Position+5]-18859102615437396L)|(*(long*)&s.Buffer[s.Position+9]-21955387490631764L)|(*(long*)&s.Buffer[s.Position+13]-19703544727863341L))==0 && s.IsTagNameEnd(17u))
				{
					s.Position+=17;
					// The list is created only when the first child is found, so a container with
					// no children keeps a null list.
					if(ret.m_START_ACTION_REF==null){ret.m_START_ACTION_REF=new List<BUILD_ACTION_MANIFESTSTART_ACTION_REFSSTART_ACTION_REF>();}
					bool bItemEndTag;
					ret.m_START_ACTION_REF.Add(BUILD_ACTION_MANIFESTSTART_ACTION_REFSSTART_ACTION_REF.ReadFromScanner(s,out bItemEndTag));
					// Tag : sTag.GetName()=START-ACTION-REF

					if(bItemEndTag)
					{
						// Nineteen positions are needed: the comparison reaches Position+17, and
						// after advancing eighteen the next character is read.
						s.EnsureCapacity(19);
						// Any mismatch in the packed closing-tag comparison throws
						// ThrowEndTagExpected for the item.
						if(((*(uint*)&s.Buffer[s.Position]-3080252u)|(*(long*)&s.Buffer[s.Position+2]-23081227268653139L)|(*(long*)&s.Buffer[s.Position+6]-18859102615437396L)|(*(long*)&s.Buffer[s.Position+10]-21955387490631764L)|(*(long*)&s.Buffer[s.Position+14]-19703544727863341L))!=0)
						{
							s.ThrowEndTagExpected("START-ACTION-REF");
						}
						s.Position+=18;
						if((ushort)s.Buffer[s.Position]==62)
						{
							s.Position++;
						}
						else
						{
							// Whatever sits before the tag close is skipped.
							s.SkipToTagClose();
						}
					}
				}
				else
				{
					break;
				}
			}
			// Drops the list's spare capacity after parsing. Depth is decremented next, balancing
			// the push made before the loop.
			if(ret.m_START_ACTION_REF!=null){ret.m_START_ACTION_REF.TrimExcess();}

			// Tag : sTag.GetName()=START-ACTION-REFS
			s.Depth--;
			s.SkipWhitespace();
		}
		else
		{
			s.SkipWhitespace();
		}
		return ret;
	}
} // Element : BUILD-ACTION-MANIFEST.START-ACTION-REFS

// End Node BUILD-ACTION-MANIFEST.START-ACTION-REFS

}
