/*
 * Converts one reference element, with a required DEST enumeration attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes, and text content, to and from XML text. ToXml
 * writes the opening tag with its attributes, the escaped text and the closing tag, adding
 * xsi:type only when the caller's type name differs from this type's own. FromXmlBody is called by
 * FromXml or by a parent scanner. It reads attributes in any order until '>' or '/>', rejects
 * duplicates and a missing DEST, then reads the text into Value. Through bScanEndTag it tells the
 * caller whether a closing tag still has to be consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF;
using System;

using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public class DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF : ARRefBase
    {

#region Properties

	/// <summary>
	/// Written by indexing ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM_NAMES.Names with the
	/// enum value, and read back by ScanEnumerationValue against the same table. The enum order and
	/// the table order must therefore agree.
	/// </summary>
	protected ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM m_DEST;

	public ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM DEST
	{
		get{return m_DEST;}
		set{m_DEST = value;}
	}

	/// <summary>
	/// Element text: null writes no text, and reading joins the character data with the rest of the
	/// string up to the next tag.
	/// </summary>
	protected System.String m_Value;

	public System.String Value
	{
		get{return m_Value;}
		set{m_Value = value;}
	}


#endregion

#region ToXml 

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) 
        {
            SuppressTracking.StartTracking();

	    ToXmlBody(sbXml, sTag, sType);

	    sbXml.Write('\r', '\n'); 
        }

	internal void ToXmlBody(XmlStreamWriter sbXml, string sTag, string sType)
	{
	    // Fixed parts cover the brackets, attribute prefixes and the possible xsi:type text, and
	    // each attribute value reserves eight units per character. For a 20-character tag with
	    // only S set to 10 characters: 25 + 46 + 5 + 80 + 5 + 8 + 19 + 9 + 92 = 289.
	    int size =
			     5 +  sTag.Length //<xxxxxx>
			     + 8 + 38
			     + 5 // ' S="'
			      + (m_S != null ? m_S.Length * 8 : 0)  
			      + 5 // ' T="'
			      + (m_T != null ? m_T.Length * 8 : 0)  
			      + 8 // ' BASE="'
			      + (m_BASE != null ? m_BASE.Length * 8 : 0)  
			      + 19 // ' BLUEPRINT-VALUE="'
			      + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)  
			      + 9 // ' INDEX="'
			      + (m_INDEX != null ? m_INDEX.Length * 8 : 0)  
			      + 80 + 12;//..../'DDS-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF'
	
	    sbXml.Ensure((uint)size);
	
	    sbXml.Write('<');
	    sbXml.Write(sTag);
	    // Callers that pass this type's own name, as the container list does, get no xsi:type
	    // attribute.
	    if (sType != "DDS-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF")
	    {
		sbXml.Write(" xsi:type=\"DDS-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF\"");
	    }

	    // DEST is always written, matching the read side, which rejects an element without it.
	    if (true)
	    {
		sbXml.Write(" DEST=\"");
		
		// Values 0 to 8 index the names table; a value of 9 or more writes an empty DEST="".
		if ((int)m_DEST < 9)
		{
		    sbXml.WriteRaw(ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM_NAMES.Names[(int)m_DEST]);
		}

		sbXml.Write('"');
	    }
	    

	    // Each optional attribute appears only when non-null; an empty string still writes the
	    // attribute with an empty value.
	    if (m_S != null)
	    {
		sbXml.Write(" S=\"");
		sbXml.WriteEscaped(m_S);
		sbXml.Write('"');
	    }

	    if (m_T != null)
	    {
		sbXml.Write(" T=\"");
		sbXml.WriteEscaped(m_T);
		sbXml.Write('"');
	    }

	    if (m_BASE != null)
	    {
		sbXml.Write(" BASE=\"");
		sbXml.WriteEscaped(m_BASE);
		sbXml.Write('"');
	    }

	    if (m_BLUEPRINT_VALUE != null)
	    {
		sbXml.Write(" BLUEPRINT-VALUE=\"");
		sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
		sbXml.Write('"');
	    }

	    if (m_INDEX != null)
	    {
		sbXml.Write(" INDEX=\"");
		sbXml.WriteEscaped(m_INDEX);
		sbXml.Write('"');
	    }

	    // The opening tag is always closed with '>', so the element is never written self-closing,
	    // even when Value is null.
	    sbXml.Write('>');
	    if (m_Value != null)
	    {
		sbXml.WriteEscaped(m_Value);
	    }

	    sbXml.WriteXmlTag(sTag);
	}

#endregion


	public static DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF FromXml(string sXml)
        {	
	    SuppressTracking.StartTracking();

	    using (XmlScanner s = new XmlScanner(sXml, "SERVICE-INSTANCE-REF", false))
	    {
		return DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF.FromXmlBody(s, out bool bScanEndTag);
	    }
        }

	internal static unsafe DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF FromXmlBody(XmlScanner s, out bool bScanEndTag)
	{

            DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF oObject = new DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF();

#region Scan Attribute

            // Per-attribute flags catch duplicates, and the DEST flag enforces the required
            // attribute after the loop.
            bool bDEST_found = false;
            bool bS_found = false;
            bool bT_found = false;
            bool bBASE_found = false;
            bool bBLUEPRINT_VALUE_found = false;
            bool bINDEX_found = false;



#endregion

 
            // Each pass tries the known names in fixed order at the current position; the first
            // match consumes its name and value.
            while (true)
            {
		s.ProcessWhiteSpace();
		// Requests 16 characters, enough for the widest test, the BLUEPRINT-VALUE reads ending at
		// Position+15.
		s.Ensure(16);


#region ScanAttribute

                // AttributeName is set before each test, so the scanner holds the name currently
                // being tried.
                s.AttributeName = "DEST";
                // A one-character test on the second character rejects most other names before the
                // wider compare; the subtract-and-OR result is zero only if every compared unit
                // equals its constant.
                if ((unchecked(*(ushort*)((byte*)s.sadr + 2u * unchecked(s.Position + 1u))) == 69)
			    && (((unchecked(*(long*)((byte*)s.sadr + 2u * (ulong)s.Position)) - 23644254530502724L)
                    | (*(ushort*)((byte*)s.sadr + 2u * unchecked(s.Position + 4u))) - 61) == 0L))
		{
		    // Advances past the matched text so ScanEnumerationValue starts at the value.
		    s.Position += 5;
		    
		    if (bDEST_found)
                    {
                        // A second occurrence throws; LineInfo then refers to the position just
                        // after the name.
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.LineInfo);
                    }

		    oObject.m_DEST = (ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM)s.ScanEnumerationValue(ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM_NAMES.Names);
		    bDEST_found = true;

		}
                
                else
		{
		s.AttributeName = "S";
		// One 32-bit read compares two characters at once; T below uses the same form.
		if ((*(uint*)((byte*)s.sadr + 2u * s.Position)) == 3997779U)
		{
		    s.Position += 2;
		    
		    if (bS_found)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.LineInfo);
                    }

		    oObject.m_S = s.ScanString();
		    bS_found = true;

		}
                
                else
		{
		s.AttributeName = "T";
		if ((*(uint*)((byte*)s.sadr + 2u * s.Position)) == 3997780U)
		{
		    s.Position += 2;
		    
		    if (bT_found)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.LineInfo);
                    }

		    oObject.m_T = s.ScanString();
		    bT_found = true;

		}
                
                else
		{
		s.AttributeName = "BASE";
		if ((unchecked(*(ushort*)((byte*)s.sadr + 2u * unchecked(s.Position + 1u))) == 65)
			    && (((unchecked(*(long*)((byte*)s.sadr + 2u * (ulong)s.Position)) - 19422129879580738L)
                    | (*(ushort*)((byte*)s.sadr + 2u * unchecked(s.Position + 4u))) - 61) == 0L))
		{
		    s.Position += 5;
		    
		    if (bBASE_found)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.LineInfo);
                    }

		    oObject.m_BASE = s.ScanString();
		    bBASE_found = true;

		}
                
                else
		{
		s.AttributeName = "BLUEPRINT-VALUE";
	// Four 64-bit reads cover 16 characters, matching the 16-character advance below.
	if ((unchecked(*(ushort*)((byte*)s.sadr + 2u * unchecked(s.Position + 1u))) == 76)
			    && (((unchecked(*(long*)((byte*)s.sadr + 2u * (ulong)s.Position)) - 19422138470236226L)
                    | (unchecked(*(long*)((byte*)s.sadr + 2u * unchecked(s.Position + 4u))) - 21955361721417808L)
                    | (unchecked(*(long*)((byte*)s.sadr + 2u * unchecked(s.Position + 8u))) - 18296242856329300L)
                    | (unchecked(*(long*)((byte*)s.sadr + 2u * unchecked(s.Position + 12u))) - 17170269937664076L)) == 0L))
		{
		    s.Position += 16;
		    
		    if (bBLUEPRINT_VALUE_found)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.LineInfo);
                    }

		    oObject.m_BLUEPRINT_VALUE = s.ScanString();
		    bBLUEPRINT_VALUE_found = true;

		}
                
                else
		{
		s.AttributeName = "INDEX";
		if ((unchecked(*(ushort*)((byte*)s.sadr + 2u * unchecked(s.Position + 1u))) == 78)
			    && (((unchecked(*(long*)((byte*)s.sadr + 2u * (ulong)s.Position)) - 19422065455923273L)
                    | (*(uint*)((byte*)s.sadr + 2u * unchecked(s.Position + 4u))) - 3997784U) == 0L))
		{
		    s.Position += 6;
		    
		    if (bINDEX_found)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.LineInfo);
                    }

		    oObject.m_INDEX = s.ScanString();
		    bINDEX_found = true;

		}
                
                else
		{
                    // When no known name matched, '>' or '/>' ends the attribute list; anything
                    // else goes to Skip rather than raising an error here.
                    if (*(ushort*)((byte*)s.sadr + 2u * s.Position) == '>'
                         || (*(ushort*)((byte*)s.sadr + 2u * s.Position) == '/' && *(ushort*)((byte*)s.sadr + 2u * (s.Position + 1u)) == '>'))
                        break;

                    s.Skip();

		}
		}
		}
		}
		}
		}

#endregion
}

#region Validate Attribute

            // Attribute scanning is done, so the name is cleared before later errors are reported.
            s.AttributeName = null;
            // DEST is the only required attribute; the error names the element type.
            if (!bDEST_found)
            {
                // The Attribute is missing
                throw new XmlScanException(Error.ExpectedError, "DDS-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF", s.LineInfo);
            }
		
#endregion

            bScanEndTag = true;

            // A '>' means content follows; otherwise ScanEndTagXmlElement decides, and a false
            // result leaves Value null.
            if (*(ushort*)((byte*)s.sadr + 2u * s.Position) == '>')
                s.Position++;
            else
                bScanEndTag = s.ScanEndTagXmlElement();		

   
	if (bScanEndTag)
	{
                string sText = s.ScanCharacterData();

		// After this, the scanner sits at the next tag, which the parent checks as this element's
		// closing tag when bScanEndTag is true.
		oObject.m_Value = sText + s.ScanStringUntilTag();

		s.ProcessWhiteSpace();
	}
                else
                {
                 s.ProcessWhiteSpace();
                }
	    

	    return oObject;

        }
    }
}
