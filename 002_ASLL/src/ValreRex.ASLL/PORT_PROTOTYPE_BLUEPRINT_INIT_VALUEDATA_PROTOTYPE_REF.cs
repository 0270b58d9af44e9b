/*
 * Serializes and parses one XML reference element that has a required enum DEST attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and a text body. ToXml calls
 * WriteElement, which reserves an estimated buffer size and writes the open tag with every
 * non-null attribute, then the escaped Value and the end tag. FromXml(string) opens a reader on
 * the text and passes it to the internal FromXml. That method loops over attributes until '>' or
 * '/>', rejects repeats and a missing DEST, then reads the body into Value.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PORT_PROTOTYPE_BLUEPRINT_INIT_VALUEDATA_PROTOTYPE_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class PORT_PROTOTYPE_BLUEPRINT_INIT_VALUEDATA_PROTOTYPE_REF : ARRefBase
    {
	
	/// <summary>
	/// Written through CASE.DICT, and only values below 6 produce text in WriteElement.
	/// </summary>
	protected ValreRex.ASLL.AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM    m_DEST   ;
	/// <summary>
	/// Element text. When it is null, no body text is written between the tags.
	/// </summary>
	protected String    m_Value    ;
	
	public ValreRex.ASLL.AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM    DEST    
	{
	    get
	    {
		return m_DEST;
	    }
	    set
	    {
		m_DEST = value;
	    }
	}
	public String    Value    
	{
	    get
	    {
		return m_Value;
	    }
	    set
	    {
		m_Value = value;
	    }
	}


	/// <summary>
	/// Writes the element, then a CR LF pair so the next output starts on a new line.
	/// </summary>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
	    CPU.Cache();
	    WriteElement(sbXml, sTag, sType);
	    {
		const char szChar0000 = '\r';
		const char szChar0001 = '\n';
		sbXml.Append(szChar0000);
		sbXml.Append(szChar0001);
	    }
	    
	}


	internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
	{
	    // Size estimate for Alloc: fixed counts for brackets, xsi:type and attribute names, plus 8
	    // per character of each optional attribute. For example, with sTag "X" and only m_S = "ab"
	    // set, l = 5+1+8+24+5+16+5+8+19+9+53+12 = 165.
	    int l = 5 + sTag.Length +
				    8 +
				    24 +
				    5 + 
				(
				    m_S != null
				    ? m_S.Length * 8
				    : 0
				) + 
				    5 + 
				(
				    m_T != null
				    ? m_T.Length * 8
				    : 0
				) + 
				    8 + 
				(
				    m_BASE != null
				    ? m_BASE.Length * 8
				    : 0
				) + 
				    19 + 
				(
				    m_BLUEPRINT_VALUE != null
				    ? m_BLUEPRINT_VALUE.Length * 8
				    : 0
				) + 
				    9 + 
				(
				    m_INDEX != null
				    ? m_INDEX.Length * 8
				    : 0
				) + 
				    53 + 
				    12;
	    sbXml.Alloc((uint)l);
	    {
		const char szChar0000 = '<';
		sbXml.Append(szChar0000);
	    }
	    sbXml.Append(sTag);
	    // xsi:type is added only when the caller's type name differs from this element's own type
	    // name.
	    if(sType != @"PORT-PROTOTYPE-BLUEPRINT-INIT-VALUEDATA-PROTOTYPE-REF")
	    {
		const string szString0000 = @" xsi:type=""PORT-PROTOTYPE-BLUEPRINT-INIT-VALUEDATA-PROTOTYPE-REF""";
		sbXml.Append(szString0000);
	    }
	    {
		const string szString0001 = @" DEST=""";
		sbXml.Append(szString0001);
	    }
	    {
				    // DEST values of 6 or more write nothing, which leaves an empty quoted DEST.
				    if ((int)m_DEST < 6)
					sbXml.AppendToken(CASE.DICT[(int)m_DEST]);
	    }
	    {
		const char szChar0001 = '"';
		sbXml.Append(szChar0001);
	    }
	    // Each optional attribute is written only when non-null, and its value goes through
	    // AppendEscaped.
	    if(m_S != null)
	    {
		const string szString0002 = @" S=""";
		sbXml.Append(szString0002);
		sbXml.AppendEscaped(m_S);
		{
		    const char szChar0002 = '"';
		    sbXml.Append(szChar0002);
		}
	    }
	    if(m_T != null)
	    {
		const string szString0003 = @" T=""";
		sbXml.Append(szString0003);
		sbXml.AppendEscaped(m_T);
		{
		    const char szChar0003 = '"';
		    sbXml.Append(szChar0003);
		}
	    }
	    if(m_BASE != null)
	    {
		const string szString0004 = @" BASE=""";
		sbXml.Append(szString0004);
		sbXml.AppendEscaped(m_BASE);
		{
		    const char szChar0004 = '"';
		    sbXml.Append(szChar0004);
		}
	    }
	    if(m_BLUEPRINT_VALUE != null)
	    {
		const string szString0005 = @" BLUEPRINT-VALUE=""";
		sbXml.Append(szString0005);
		sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
		{
		    const char szChar0005 = '"';
		    sbXml.Append(szChar0005);
		}
	    }
	    if(m_INDEX != null)
	    {
		const string szString0006 = @" INDEX=""";
		sbXml.Append(szString0006);
		sbXml.AppendEscaped(m_INDEX);
		{
		    const char szChar0006 = '"';
		    sbXml.Append(szChar0006);
		}
	    }
	    {
		const char szChar0007 = '>';
		sbXml.Append(szChar0007);
	    }
	    if(m_Value != null)
		sbXml.AppendEscaped(m_Value);
	    sbXml.AppendEndTag(sTag);
	    
	}





    public static PORT_PROTOTYPE_BLUEPRINT_INIT_VALUEDATA_PROTOTYPE_REF FromXml(string sXml)
    {
	CPU.Cache();
			// The reader is disposed once this single element has been read, and the end-tag flag
			// is discarded.
			using (var xml = new XmlStreamReader(sXml, "DATA-PROTOTYPE-REF", false))
				return FromXml(xml, out _);
    }

			internal static unsafe PORT_PROTOTYPE_BLUEPRINT_INIT_VALUEDATA_PROTOTYPE_REF FromXml(
				XmlStreamReader xml, out bool bScanEndTag)
			{
			    var result = new PORT_PROTOTYPE_BLUEPRINT_INIT_VALUEDATA_PROTOTYPE_REF();
			    // One flag per attribute, in the order DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX,
			    // used to reject a second occurrence of the same attribute.
			    bool b0000 = false;
			    bool b0001 = false;
			    bool b0002 = false;
			    bool b0003 = false;
			    bool b0004 = false;
			    bool b0005 = false;
			    

			    for (;;)
			    {
				xml.Blank();
				// The longest test below reads through offset 15 from sI, which lies within the 16
				// requested here.
				xml.Alloc(16);
				// Section names the attribute being tested, so an exception thrown during its scan
				// reports it.
				xml.Section = @"DEST";
				// One character is checked first as a quick reject. Then a block of bytes and the
				// next character are compared by subtraction joined with OR, so any mismatch
				// leaves a nonzero result.
				if ( 69 == *((ushort*)xml.Src + (xml.sI + 1 ))
					&& ( 0 == unchecked( ( 
					    *((long*)(xml.Src + (xml.sI ))) -
							    23644254530502724L 
					)
					|
					(
					    (long)(uint)unchecked ( 
					    ( 
							    *((ushort*)xml.Src + (xml.sI + 4 )) -
							    (byte)( 61 )
					    )
				    )
			       )
				)))
			       {
				// Skips the name and '=' and leaves the cursor on the opening quote. ScanEnum maps
				// the quoted value through CASE.DICT.
				xml.sI += 5;
				if (b0000)
				    throw new XmlScanException(Error.AttributeAlreadyDefined, xml.Section, xml.Line);
				result.m_DEST = (ValreRex.ASLL.AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM)xml.ScanEnum(CASE.DICT);
				b0000 = true;
				continue;
			       }
			       xml.Section = @"S";
				// sI moves past only the name and '=', so ScanAttrUnchecked starts at the quote,
				// as it does for every string attribute.
				if ( 3997779 /* S=" */ == *((uint*)(xml.Src + xml.sI))) {
				    xml.sI += 2;
				    if (b0001)
					throw new XmlScanException(Error.AttributeAlreadyDefined, xml.Section, xml.Line);
				    result.m_S = xml.ScanAttrUnchecked();
				    b0001 = true;
				    continue;
				}
				xml.Section = @"T";
				if ( 3997780 /* T=" */ == *((uint*)(xml.Src + xml.sI))) {
				    xml.sI += 2;
				    if (b0002)
					throw new XmlScanException(Error.AttributeAlreadyDefined, xml.Section, xml.Line);
				    result.m_T = xml.ScanAttrUnchecked();
				    b0002 = true;
				    continue;
				}
				xml.Section = @"BASE";
				if ( 65 == *((ushort*)xml.Src + (xml.sI + 1 ))
					&& ( 0 == unchecked( ( 
					    *((long*)(xml.Src + (xml.sI ))) -
							    19422129879580738L 
					)
					|
					(
					    (long)(uint)unchecked ( 
					    ( 
							    *((ushort*)xml.Src + (xml.sI + 4 )) -
							    (byte)( 61 )
					    )
				    )
			       )
				)))
			       {
				xml.sI += 5;
				if (b0003)
				    throw new XmlScanException(Error.AttributeAlreadyDefined, xml.Section, xml.Line);
				result.m_BASE = xml.ScanAttrUnchecked();
				b0003 = true;
				continue;
			       }
			       xml.Section = @"BLUEPRINT-VALUE";
				if ( 76 == *((ushort*)xml.Src + (xml.sI + 1 ))
					&& ( 0 == unchecked( ( 
					    *((long*)(xml.Src + (xml.sI ))) -
							    19422138470236226L 
					)
				|
					    *((long*)(xml.Src + (xml.sI + 4)))
					    -
							    21955361721417808L
				|
					    *((long*)(xml.Src + (xml.sI + 8)))
					    -
							    18296242856329300L
				|
					    *((long*)(xml.Src + (xml.sI + 12)))
					    -
							    17170269937664076L
				)))
			       {
				// Skips the sixteen characters of the name and '='. The same quote rule applies as
				// for the shorter attributes.
				xml.sI += 16;
				if (b0004)
				    throw new XmlScanException(Error.AttributeAlreadyDefined, xml.Section, xml.Line);
				result.m_BLUEPRINT_VALUE = xml.ScanAttrUnchecked();
				b0004 = true;
				continue;
			       }
			       xml.Section = @"INDEX";
				if ( 78 == *((ushort*)xml.Src + (xml.sI + 1 ))
					&& ( 0 == unchecked( ( 
					    *((long*)(xml.Src + (xml.sI ))) -
							    19422065455923273L 
					)
					|
					(
					    (long)unchecked ( 
					    ( 
							    *((uint*)(xml.Src + (xml.sI + 4 ))) -
							    (uint)( 3997784 )
					    )
				    )
			       )
				)))
			       {
				xml.sI += 6;
				if (b0005)
				    throw new XmlScanException(Error.AttributeAlreadyDefined, xml.Section, xml.Line);
				result.m_INDEX = xml.ScanAttrUnchecked();
				b0005 = true;
				continue;
			       }
			       else
			       {
				// When no attribute matched, '>' or '/>' ends the list. Anything else is handed to
				// UnknownAttribute, and the loop tests again.
				if ( 62 /* > */ == *(xml.Src + xml.sI)
					||
					 47 /* / */ == *(xml.Src + xml.sI) 
					  &&
					   62 /* > */ == *(xml.Src + xml.sI + 1))
				    break;
				xml.UnknownAttribute();
			       }
			    }
			    xml.Section = null;
			    // DEST is the only required attribute; the string attributes stay null when
			    // absent.
			    if (!b0000)
				    throw new XmlScanException(Error.MissingAttribute, @"PORT-PROTOTYPE-BLUEPRINT-INIT-VALUEDATA-PROTOTYPE-REF", xml.Line);
			    bScanEndTag = true;
			    // A '>' means a body follows. Otherwise the result of CheckEmptyTag decides
			    // whether a body and an end tag are scanned.
			    if ( 62 /* > */ == *(xml.Src + xml.sI)) {
				xml.sI++;
			    }
			    else {
				bScanEndTag = xml.CheckEmptyTag();
			    }
			    if (bScanEndTag) {
				string Value = xml.Scan();
				// Value joins the text from Scan with the string ScanEndTag returns. Blank runs in
				// both branches so the cursor ends past whitespace for the caller.
				result.m_Value = Value + xml.ScanEndTag();
				xml.Blank();
			    }
			    else {
				xml.Blank();
			    }
			    return result;
			}


    /// <summary>
    /// DEST starts at the enum default and all strings are null until FromXml or the setters fill
    /// them.
    /// </summary>
    public PORT_PROTOTYPE_BLUEPRINT_INIT_VALUEDATA_PROTOTYPE_REF()
	{
	 
	}
    }
}
