/*
 * Converts a container element holding a list of child reference objects to and from XML text.
 * ToXml writes an opening tag, passes each non-null list entry to the child's own ToXml with a
 * fixed element name and type name, then writes the closing tag. FromXml wraps the string in a
 * scanner, and FromXmlBody reads the rest of the opening tag. It then matches child opening tags
 * one at a time and hands the scanner to the child's FromXmlBody, consuming each child's closing
 * tag when the child reports content. Scanner Depth is raised before the child loop and lowered
 * after it, so reads must stay nested in this order.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS;
using System.Collections.Generic;

using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS
    {

#region Properties

	/// <summary>
	/// Stays null when no child element was read; writing treats null as an empty list.
	/// </summary>
	protected System.Collections.Generic.List<DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF> m_SERVICE_INSTANCE_REF;

	public System.Collections.Generic.List<DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF> SERVICE_INSTANCE_REF
	{
		get{return m_SERVICE_INSTANCE_REF;}
		set{m_SERVICE_INSTANCE_REF = value;}
	}


#endregion

#region ToXml 

        public void ToXml(XmlStreamWriter sbXml, string sTag) 
        {
            SuppressTracking.StartTracking();

	    ToXmlBody(sbXml, sTag);

	    // ToXmlBody writes no trailing line break; only this public entry adds one.
	    sbXml.Write('\r', '\n'); 
        }

	internal void ToXmlBody(XmlStreamWriter sbXml, string sTag)
	{
	    // Reserves room for the opening tag only, for example 5 + 21 = 26 for a 21-character tag;
	    // each child reserves its own space when written.
	    int size =
			     5 +  sTag.Length //<xxxxxx>
			     ;
	
	    sbXml.Ensure((uint)size);
	
	    sbXml.Write('<');
	    sbXml.Write(sTag);
	    sbXml.Write('>', '\r', '\n');

	    if (m_SERVICE_INSTANCE_REF != null)
	    {
		foreach(DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF data in m_SERVICE_INSTANCE_REF)
		{
		    if (data != null)
		    {
			// The type name passed equals the child's own type string, so the child writes no
			// xsi:type attribute.
			data.ToXml(sbXml, "SERVICE-INSTANCE-REF", "DDS-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF");
		    }
		}
	    }

	    sbXml.WriteXmlTag(sTag);
	}

#endregion


	public static DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS FromXml(string sXml)
        {	
	    SuppressTracking.StartTracking();

	    using (XmlScanner s = new XmlScanner(sXml, "SERVICE-INSTANCE-REFS", false))
	    {
		return DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS.FromXmlBody(s, out bool bScanEndTag);
	    }
        }

	internal static unsafe DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS FromXmlBody(XmlScanner s, out bool bScanEndTag)
	{

            DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS oObject = new DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS();

            bScanEndTag = true;

            // The scanner sits just after the tag name: a '>' means content follows, otherwise
            // ScanEndTagComplexElement decides, and a false result skips the child loop and leaves
            // the list null.
            if (*(ushort*)((byte*)s.sadr + 2u * s.Position) == '>')
                s.Position++;
            else
                bScanEndTag = s.ScanEndTagComplexElement();		

	if (bScanEndTag)
	{
                // Depth and ExpectedTags give the scanner the element being read; Depth is lowered
                // again after the loop.
                s.Depth++;
                s.ExpectedTags[s.Depth] = "SERVICE-INSTANCE-REF";

		while(true)
		{
		    s.ProcessWhiteSpace();
                    // Requests 22 characters ahead, covering the last 64-bit read at Position+17,
                    // which spans through Position+20.
                    s.Ensure(22);

		    // Each 64-bit read covers four UTF-16 characters; subtracting the expected constant
		    // and OR-ing the differences gives zero only when every unit matches. Any mismatch, or
		    // a failed TestForUniformBlock, ends the child list.
		    if ((unchecked(*(ushort*)((byte*)s.sadr + 2u * s.Position)) != '<')
			|| (unchecked(*(ushort*)((byte*)s.sadr + 2u * unchecked(s.Position + 1u))) != 'S')
			|| (((unchecked(*(long*)((byte*)s.sadr + 2u * unchecked(s.Position + 1u))) - 24207200188956755L)
				| (unchecked(*(long*)((byte*)s.sadr + 2u * unchecked(s.Position + 5u))) - 12666670309113929L)
				| (unchecked(*(long*)((byte*)s.sadr + 2u * unchecked(s.Position + 9u))) - 23644254531092553L)
				| (unchecked(*(long*)((byte*)s.sadr + 2u * unchecked(s.Position + 13u))) - 19422061160955969L)
				| (unchecked(*(long*)((byte*)s.sadr + 2u * unchecked(s.Position + 17u))) - 19703544727863341L)) != 0L)
                        ||(!s.TestForUniformBlock(21)))
                    {
                                break;
                    }
                        
		    // Moves past the matched opening sequence so the child's FromXmlBody starts on its
		    // attributes.
		    s.Position += 21;
		    
		    // The list is created only on the first child, so an element with no children keeps a
		    // null list.
		    if (oObject.m_SERVICE_INSTANCE_REF == null)
                        oObject.m_SERVICE_INSTANCE_REF = new System.Collections.Generic.List<DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF>();

		    oObject.m_SERVICE_INSTANCE_REF.Add(DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF.FromXmlBody(s, out bool oObject_SERVICE_INSTANCE_REF_end));
                    // True means the child had content and its closing tag must still be consumed
                    // here; false means the child closed itself.
                    if (oObject_SERVICE_INSTANCE_REF_end)
                    {	
                        s.Ensure(23);
			// Same subtract-and-OR check against the expected closing sequence, starting with a
			// 32-bit read of two characters; any difference is reported through ScanEndTagError.
			if ((((unchecked(*(uint*)((byte*)s.sadr + 2u * s.Position)) - 3080252U) | (unchecked(*(long*)((byte*)s.sadr + 2u * unchecked(s.Position + 2u))) - 24207200188956755L)
			            | (unchecked(*(long*)((byte*)s.sadr + 2u * unchecked(s.Position + 6u))) - 12666670309113929L) | (unchecked(*(long*)((byte*)s.sadr + 2u * unchecked(s.Position + 10u))) - 23644254531092553L)
			            | (unchecked(*(long*)((byte*)s.sadr + 2u * unchecked(s.Position + 14u))) - 19422061160955969L) | (unchecked(*(long*)((byte*)s.sadr + 2u * unchecked(s.Position + 18u))) - 19703544727863341L)) != 0L))
			    s.ScanEndTagError("SERVICE-INSTANCE-REF");

                        s.Position += 22;
                        
                        // A '>' right after the 22 matched characters closes the tag; anything
                        // else goes to ScanEndTag.
                        if (*(ushort*)((byte*)s.sadr + 2u * s.Position) == '>')
                            s.Position++;
                        else
                            s.ScanEndTag();
                    }

		}

		// Drops spare capacity once the list is complete.
		if (oObject.m_SERVICE_INSTANCE_REF != null)
		    oObject.m_SERVICE_INSTANCE_REF.TrimExcess();

                s.Depth--;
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
