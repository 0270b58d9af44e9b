/*
 * Maps a wrapper element that holds a list of SHORT-NAME-FRAGMENT children to and from XML.
 * ToXml_internal writes the start tag, each non-null item through its own ToXml, and then the end
 * tag. TScan finishes the start tag, then repeatedly matches a child start tag and hands parsing
 * to SHORT_NAME_FRAGMENT_TScan. When the child reports an open body, TScan checks and consumes the
 * matching end tag itself. The scanner's parent stack is pushed for the children and popped
 * afterwards.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
// using c = ValreRex.ASLL.Constant;

namespace ValreRex.ASLL
{
public unsafe partial class DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASSSHORT_NAME_FRAGMENTS
{
	/// <summary>
	/// A null list means no children. Null entries are skipped when writing.
	/// </summary>
	protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
	public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
	{
		get { return m_SHORT_NAME_FRAGMENT; }				
		set { m_SHORT_NAME_FRAGMENT = value; }				
	}							
	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		ToXml_internal(sbXml, sTag);
		sbXml.Append('\r', '\n');
	}
	internal void ToXml_internal(XmlStreamWriter sbXml, string sTag)
	{
		// Only the wrapper tag is reserved here, because each child reserves its own space in its
		// ToXml.
		int nReserve = 5 + sTag.Length;
		sbXml.Reserve((uint)nReserve);
		sbXml.Append('<');
		sbXml.Append(sTag);
		sbXml.Append('>', '\r', '\n');
		if (m_SHORT_NAME_FRAGMENT != null)
		{
		    foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
		    {
		        if (item != null)
		        {
		            item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
		        }
		    }
		}		

		sbXml.AppendEndTag(sTag);
	}
	public static DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASSSHORT_NAME_FRAGMENTS FromXml(string sXml)
	{
	    using (XmlScan s = new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false))
	    {
	        bool bScanEndTag;
	        return DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASSSHORT_NAME_FRAGMENTS_TScan(s, out bScanEndTag);
	    }
	}
	internal static DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASSSHORT_NAME_FRAGMENTS DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASSSHORT_NAME_FRAGMENTS_TScan(XmlScan s, out bool bScanEndTag)
	{
		DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASSSHORT_NAME_FRAGMENTS res = new DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASSSHORT_NAME_FRAGMENTS();
		bScanEndTag = true;
		// The element has no attributes, so the cursor should already be at '>' or at the
		// empty-element form.
		if (s.sXml[s.nLeftRight] == '>')								
		{
		    s.nLeftRight++;
		}
		else
		{
		    bScanEndTag = s.TryEmptyElement();
		}
		if (bScanEndTag)
		{
		    // The push here must be matched by the decrement after the loop, or later scans would
		    // see the wrong parent.
		    s.nParentLevel++;
		    s.sParentElements[s.nParentLevel] = "SHORT-NAME-FRAGMENT";
		    while (true)
		    {
		        s.SkipWhitespace();
		        // The test reads '<', the name, and the character at offset 20 checked by
		        // IsNameEnd, which is 21 characters in all.
		        s.Reserve(21);
		        // Anything that is not a child start tag ends the loop, including the wrapper's
		        // own end tag, which is left for the caller.
		        if (((s.sXml[s.nLeftRight] == '<')
		             && (s.sXml[s.nLeftRight + 1] == 'S')
		             && ((((ulong)s.Memory64(s.nLeftRight + 1) - 23081287397408851)
		                | ((ulong)s.Memory64(s.nLeftRight + 5) - 18296208496590932)
		                | ((ulong)s.Memory64(s.nLeftRight + 9) - 19703441647796301)
		                | ((ulong)s.Memory64(s.nLeftRight + 13) - 21673878153658450)
		                | ((ulong)s.Memory32(s.nLeftRight + 17) - 5111877)
		                | ((ulong)s.Memory16(s.nLeftRight + 19) - 84)) == 0)
		             && s.IsNameEnd(20)) == false)
		        {
		            break;
		        }
		        // The cursor moves past '<' and the name, so the child scan starts at the child's
		        // attributes.
		        s.nLeftRight += 20;
		        // The list is created only when the first child is found, so an empty wrapper
		        // keeps a null list.
		        if (res.m_SHORT_NAME_FRAGMENT == null)
		        {
		            res.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
		        }
		        bool bChildEndTag;
		        res.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.SHORT_NAME_FRAGMENT_TScan(s, out bChildEndTag));
		        // A true result means the child read its body and left its closing tag in place.
		        // That tag is compared against a fixed pattern, the cursor skips 21 characters,
		        // and a '>' is then required.
		        if (bChildEndTag)
		        {
		            s.Reserve(22);
		            if (((s.Memory32(s.nLeftRight) ^ 3080252) != 0) 																						  							|| ((s.Memory64(s.nLeftRight + 2) ^ 23081287397408851) != 0) 																  							|| ((s.Memory64(s.nLeftRight + 6) ^ 18296208496590932) != 0) 																  							|| ((s.Memory64(s.nLeftRight + 10) ^ 19703441647796301) != 0) 																 							|| ((s.Memory64(s.nLeftRight + 14) ^ 21673878153658450) != 0) 																 							|| ((((ulong)s.Memory32(s.nLeftRight + 18) - 5111877) 													   								 | ((ulong)s.Memory16(s.nLeftRight + 20) - 84)) != 0))
		            {
		                s.ErrorExpectedEndTag("SHORT-NAME-FRAGMENT");
		            }
		            s.nLeftRight += 21;
		            if (s.sXml[s.nLeftRight] == '>')												
		            {
		                s.nLeftRight++;
		            }
		            else
		            {
		                s.ErrorExpectedEndTag();
		            }
		        }
		    }
		    if (res.m_SHORT_NAME_FRAGMENT != null)
		    {
		        // TrimExcess drops spare capacity once no more children will be added.
		        res.m_SHORT_NAME_FRAGMENT.TrimExcess();
		    }

		    s.nParentLevel--;
		    s.SkipWhitespace();
		}
		else
		{			
		    s.SkipWhitespace();
		}
		return res;
	}
}
}
