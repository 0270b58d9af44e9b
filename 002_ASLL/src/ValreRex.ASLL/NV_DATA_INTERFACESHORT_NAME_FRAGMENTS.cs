/*
 * Converts the SHORT-NAME-FRAGMENTS element between a list of SHORT_NAME_FRAGMENT objects and XML
 * text. ToXmlEx writes the open tag, each non-null fragment and the end tag. FromXmlEx reads
 * consecutive SHORT-NAME-FRAGMENT children, passes each to its FromXmlEx, checks the matching end
 * tag and stops at the first position that is not such a child.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NV_DATA_INTERFACESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
/// <summary>
/// Class for the SHORT-NAME-FRAGMENTS element of an NV DATA INTERFACE, holding any number of SHORT-NAME-FRAGMENT items.
/// </summary>
public partial class NV_DATA_INTERFACESHORT_NAME_FRAGMENTS {

	/// <summary>
	/// Getter/Setter for (anonymous) property holding more than one item.
	/// </summary>
    protected List<SHORT_NAME_FRAGMENT>		m_SHORT_NAME_FRAGMENT;
	/// <summary>
	/// Null when no fragment was read. ToXmlEx then writes only the open and end tags.
	/// </summary>
	public  List<SHORT_NAME_FRAGMENT>		SHORT_NAME_FRAGMENT
	{
		get {return m_SHORT_NAME_FRAGMENT;}            
		set {m_SHORT_NAME_FRAGMENT = value;}
	}
	/// <summary>
	/// Serializes the element(s) of type: SHORT_NAME_FRAGMENT
	/// </summary>
	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		ToXmlEx(sbXml, sTag);
		sbXml.Add('\r', '\n');
	}
	
	internal void ToXmlEx(XmlStreamWriter sbXml, string sTag)
	{
		// pretty print characters: "<" + TagName(..) + ">" += 5 + str(sTag).Length.
		int	slen = 5 + sTag.Length;
		 // For sTag SHORT-NAME-FRAGMENTS (20 characters) this reserves 25 characters.
		 sbXml.IncreaseCapacity((uint) slen);
			sbXml.Add('<');
			sbXml.Add(sTag);
			sbXml.Add('>', '\r', '\n');
		if (m_SHORT_NAME_FRAGMENT != null)
		{
			foreach(SHORT_NAME_FRAGMENT ai in m_SHORT_NAME_FRAGMENT)
			{
				// Null entries are skipped, so a list [a, null, b] writes two SHORT-NAME-FRAGMENT
				// children.
				if (ai != null)
				{                                  
					ai.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
		}
		sbXml.AddEndTag(sTag);
	}  
	/// <summary>
	/// De-serializes the element(s) of type: SHORT_NAME_FRAGMENT
	/// </summary>
    public static NV_DATA_INTERFACESHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
        using (XmlStreamScanner s = new XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
        { 
            bool sbScanEndTag;
            return FromXmlEx(s, out sbScanEndTag);
        }
    }

    internal static unsafe NV_DATA_INTERFACESHORT_NAME_FRAGMENTS FromXmlEx(XmlStreamScanner s, out bool bScanEndTag)
    {
        NV_DATA_INTERFACESHORT_NAME_FRAGMENTS result = new NV_DATA_INTERFACESHORT_NAME_FRAGMENTS();
        bScanEndTag = true;
        // A '>' right after the name is consumed. Otherwise the result of SkipQualifiedName
        // decides whether children are read at all.
        if (((ushort*)s.m_pFile)[s.xLast] == '>')
        { // CaseSensitive.
            s.xLast += 1; 
        }
        else
        {
            bScanEndTag = s.SkipQualifiedName();
        }
        if (bScanEndTag)
        {
            // The child name is pushed once for the whole loop, because only one kind of child is
            // accepted. It is popped after the loop ends.
            s.nElementLevel++;
            s.aElementNames[s.nElementLevel] = "SHORT-NAME-FRAGMENT";
			while (true)
			{
				s.ScanWhiteSpace();
				s.IncreaseCapacity(21);
				// The loop ends at the first position that is not '<SHORT-NAME-FRAGMENT' followed
				// by a passing Match(20). The single-character check at offset 1 rejects anything
				// not starting with S before the packed comparison runs.
				if (s.m_pFile[s.xLast] != '<' || s.m_pFile[s.xLast+1] != 'S' ||
				    ((*((long*)&s.m_pFile[s.xLast+1]) - 0x0052004F00480053L) /*SHOR*/ |
				     (*((long*)&s.m_pFile[s.xLast+5]) - 0x0041004E002D0054L) /*T-NA*/ |
				     (*((long*)&s.m_pFile[s.xLast+9]) - 0x0046002D0045004DL) /*ME-F*/ |
				     (*((long*)&s.m_pFile[s.xLast+13]) - 0x004D004700410052L) /*RAGM*/ |
				     (long)(*((uint*)&s.m_pFile[s.xLast+17]) - 0x004E0045u) /*EN*/ |
				     (long)(s.m_pFile[s.xLast+19] - 'T')) != 0L
								|| !s.Match(20))
				{ // We are done with the list.
					break;
				}
				// Match, consume the characters!
				s.xLast += 20;

			// Created lazily, so an element with no fragments leaves the list null.
			if (result.m_SHORT_NAME_FRAGMENT == null)
			{
				result.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
			}
            bool sb;
			// The child parses from just after its 20-character start-tag prefix. Fragments are
			// appended in document order.
			result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlEx(s, out sb));                         
            // When the child reports content, the 21 characters '</SHORT-NAME-FRAGMENT' must
            // follow, then '>' or whatever ScanForEndOfTag skips.
            if (sb)
            {
                s.IncreaseCapacity(22);
                if (((long)(*((uint*)&s.m_pFile[s.xLast]) - 0x002F003Cu) /*</*/ |
                     (*((long*)&s.m_pFile[s.xLast+2]) - 0x0052004F00480053L) /*SHOR*/ |
                     (*((long*)&s.m_pFile[s.xLast+6]) - 0x0041004E002D0054L) /*T-NA*/ |
                     (*((long*)&s.m_pFile[s.xLast+10]) - 0x0046002D0045004DL) /*ME-F*/ |
                     (*((long*)&s.m_pFile[s.xLast+14]) - 0x004D004700410052L) /*RAGM*/ |
                     (long)(*((uint*)&s.m_pFile[s.xLast+18]) - 0x004E0045u) /*EN*/ |
                     (long)(s.m_pFile[s.xLast+20] - 'T')) != 0L)
                { // Elem tag-mismatch, raise error
                    s.RaiseEndTagError("SHORT-NAME-FRAGMENT");
                }
                // Length=21  Match, consume the characters!
                s.xLast += 21; 
			    if (s.m_pFile[s.xLast] == '>')
			    {
				    s.xLast++;
			    }
			    else
			    {
				    s.ScanForEndOfTag();
			    }
            }
			}
	        if (result.m_SHORT_NAME_FRAGMENT != null)
	        { // reduce memory footprint for cached allocation.
		        result.m_SHORT_NAME_FRAGMENT.TrimExcess();
	        }
            s.nElementLevel--;
			// Leaves xLast at the next markup after the last fragment.
			s.ScanWhiteSpace();
        }
        else
        {
            s.ScanWhiteSpace();
        }
        return result;
    } 
}

}
