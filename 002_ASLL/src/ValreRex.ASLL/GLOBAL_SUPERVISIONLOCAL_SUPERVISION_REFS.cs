/*
 * Serializes a list of child reference objects to XML text and parses them back. ToXml writes an
 * opening tag, hands each non-null list entry to the child type's ToXml, then closes the tag.
 * FromXml opens a scanner over the string and passes it to Parse. Parse reads repeated child
 * elements by comparing raw UTF-16 characters in the scanner's buffer, and hands each child's body
 * to the child type's Parse. The scanner's position, nesting level and tag array are shared state
 * that Parse advances in place.
 */
using ValreRex.Xml.Dialects.File_GLOBAL_SUPERVISIONLOCAL_SUPERVISION_REFS;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValreRex.ASLL {
public class GLOBAL_SUPERVISIONLOCAL_SUPERVISION_REFS
{
	
	/// <summary>
	/// Stays null until the first child is parsed or a caller assigns it; ToXmlInternal writes no
	/// child elements while it is null.
	/// </summary>
	protected System.Collections.Generic.List<ValreRex.ASLL.GLOBAL_SUPERVISIONLOCAL_SUPERVISION_REFSLOCAL_SUPERVISION_REF> m_LOCAL_SUPERVISION_REF;
	public System.Collections.Generic.List<ValreRex.ASLL.GLOBAL_SUPERVISIONLOCAL_SUPERVISION_REFSLOCAL_SUPERVISION_REF> LOCAL_SUPERVISION_REF
	{
		get { return m_LOCAL_SUPERVISION_REF;}
		set { m_LOCAL_SUPERVISION_REF = value;}
	}
	public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
	{
		RuntimeCheck.Verify();
		ToXmlInternal(sbXml, sTag);
		// Only this public entry point appends a line break after the element; nested callers use
		// ToXmlInternal directly.
		sbXml.Append('\r', '\n');
	}
	
	internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
	{
		sbXml.CheckSpace((uint)(5 + sTag.Length));
		sbXml.Append('<');
		sbXml.Append(sTag);
		sbXml.Append('>', '\r', '\n');
		if(m_LOCAL_SUPERVISION_REF != null)
		{
			foreach(ValreRex.ASLL.GLOBAL_SUPERVISIONLOCAL_SUPERVISION_REFSLOCAL_SUPERVISION_REF x in m_LOCAL_SUPERVISION_REF)
			{
				// Null entries are skipped, so a list holding only nulls produces an empty
				// element.
				if(x != null)
				{
					x.ToXml(sbXml, "LOCAL-SUPERVISION-REF", "GLOBAL-SUPERVISIONLOCAL-SUPERVISION-REFSLOCAL-SUPERVISION-REF");
				}
			}
		}
		sbXml.EndTag(sTag);
	}
	
	public static ValreRex.ASLL.GLOBAL_SUPERVISIONLOCAL_SUPERVISION_REFS FromXml(string sXml)
	{
		RuntimeCheck.Verify();
		using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "LOCAL-SUPERVISION-REFS", false))
		{
			bool bScanEndTag;
			return Parse(s,out bScanEndTag);
		}
	}
	
	internal static unsafe ValreRex.ASLL.GLOBAL_SUPERVISIONLOCAL_SUPERVISION_REFS Parse(global::Native.XmlStreamScanner s, out bool bScanEndTag)
	{
		ValreRex.ASLL.GLOBAL_SUPERVISIONLOCAL_SUPERVISION_REFS cx = new ValreRex.ASLL.GLOBAL_SUPERVISIONLOCAL_SUPERVISION_REFS();
		// bScanEndTag stays true when the character at the position matches the constant;
		// otherwise SkipToEoT decides, and a false result skips the child loop entirely, leaving
		// the list null.
		bScanEndTag = true;
		if(*(ushort*)((nint)s.m_pS + (nint)(s.m_iPos<<1)) != 62)
		{
			bScanEndTag = s.SkipToEoT();
		}
		else
		{
			s.m_iPos++;
		}
		if(bScanEndTag)
		{
			s.m_iLevel++;
			s.m_Tags[s.m_iLevel] = "LOCAL-SUPERVISION-REF";
			while(true)
			{
				s.MoveToStartTag();
				s.CheckBytes(23);
				// Compares the characters at the current position against fixed constants in one
				// OR-ed test, so any single mismatch makes the result non-zero; that, or a failed
				// CheckTag, ends the loop.
				if((*(ushort*)((nint)s.m_pS + (nint)(s.m_iPos<<1)) != 60) || (*(ushort*)((nint)s.m_pS + (nint)((s.m_iPos + 1)<<1)) != 76) || (((*(long*)((nint)s.m_pS + (nint)((s.m_iPos + 1)<<1))) - 0x410043004F004CL) | ((*(long*)((nint)s.m_pS + (nint)((s.m_iPos + 5)<<1))) - 0x550053002D004CL) | ((*(long*)((nint)s.m_pS + (nint)((s.m_iPos + 9)<<1))) - 0x56005200450050L) | ((*(long*)((nint)s.m_pS + (nint)((s.m_iPos + 13)<<1))) - 0x4F004900530049L) | ((*(long*)((nint)s.m_pS + (nint)((s.m_iPos + 17)<<1))) - 0x450052002D004EL) | (long)(ulong)(uint)((*(ushort*)((nint)s.m_pS + (nint)((s.m_iPos + 21)<<1)))-'F')) != 0 || !s.CheckTag(22u))
				{
					break;
				}
				s.m_iPos += 22;
				if(cx.m_LOCAL_SUPERVISION_REF == null)
				{
					cx.m_LOCAL_SUPERVISION_REF = new System.Collections.Generic.List<ValreRex.ASLL.GLOBAL_SUPERVISIONLOCAL_SUPERVISION_REFSLOCAL_SUPERVISION_REF>();
				}
				bool bChildScanEndTag;
				cx.m_LOCAL_SUPERVISION_REF.Add(ValreRex.ASLL.GLOBAL_SUPERVISIONLOCAL_SUPERVISION_REFSLOCAL_SUPERVISION_REF.Parse(s, out bChildScanEndTag));
				// When the child reports a closing tag still to scan, that tag is matched
				// character by character, and a mismatch goes to EndTagError.
				if(bChildScanEndTag)
				{
					s.CheckBytes(24);
					if(((long)(ulong)((*(uint*)((nint)s.m_pS + (nint)(s.m_iPos<<1))) - 0x2F003Cu) | ((*(long*)((nint)s.m_pS + (nint)((s.m_iPos + 2)<<1))) - 0x410043004F004CL) | ((*(long*)((nint)s.m_pS + (nint)((s.m_iPos + 6)<<1))) - 0x550053002D004CL) | ((*(long*)((nint)s.m_pS + (nint)((s.m_iPos + 10)<<1))) - 0x56005200450050L) | ((*(long*)((nint)s.m_pS + (nint)((s.m_iPos + 14)<<1))) - 0x4F004900530049L) | ((*(long*)((nint)s.m_pS + (nint)((s.m_iPos + 18)<<1))) - 0x450052002D004EL) | (long)(ulong)(uint)((*(ushort*)((nint)s.m_pS + (nint)((s.m_iPos + 22)<<1)))-'F')) != 0)
					{
						s.EndTagError("LOCAL-SUPERVISION-REF");
					}
					s.m_iPos += 23;
					if(*(ushort*)((nint)s.m_pS + (nint)(s.m_iPos<<1)) == 62)
					{
						s.m_iPos++;
					}
					else
					{
						s.SkipEndTag();
					}
				}
			}
			if(cx.m_LOCAL_SUPERVISION_REF != null)
			{
				// Drops spare capacity left by List growth once no more children follow.
				cx.m_LOCAL_SUPERVISION_REF.TrimExcess();
			}
			// Pops the level pushed before the loop, restoring the caller's nesting depth.
			s.m_iLevel--;
			s.MoveToStartTag();
		}
		else
		{
			s.MoveToStartTag();
		}
		return cx;
	}
}
}
