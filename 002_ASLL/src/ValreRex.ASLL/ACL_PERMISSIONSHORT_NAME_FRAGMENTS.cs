/*
 * Reads and writes an XML element holding zero or more SHORT-NAME-FRAGMENT children, stored in
 * order in one list. FromXml wraps the string in a scanner and calls super_FromXml. That method
 * matches each child's opening tag by pointer comparisons on the UTF-16 buffer, lets
 * SHORT_NAME_FRAGMENT.super_FromXml read the child, and then checks the child's closing tag. ToXml
 * and CallToXml write the element back out, one child tag per non-null item.
 */
using ValreRex.Xml.Dialects.File_ACL_PERMISSIONSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;


using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;

#pragma warning disable CS0169, CS0660, CS0661, IDE1006, CS1591, CA1707, CA1012, CA1724, CA1002, CA2227

namespace ValreRex.ASLL
{
	public partial class ACL_PERMISSIONSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Null until the first fragment is parsed. CallToXml writes an empty element for a null
		/// list.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			 set { m_SHORT_NAME_FRAGMENT = value; }
		}
	

		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{   d.h.oop.EnsureInitialized(); CallToXml(sbXml, sTag);
			sbXml.WriteConst('\r', '\n');
		}
		internal 			 void CallToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{ 
			int l=5+sTag.Length;
			sbXml.AppendCapacity((uint)l);
			sbXml.WriteConst('<');
			sbXml.WriteConst(sTag);
			sbXml.WriteConst('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT!=null)
			{ foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so the written count can be lower than the list's
					// count.
					item?.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.WriteEndTagUpper(sTag);
		}

		public static ACL_PERMISSIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			d.h.oop.EnsureInitialized();
			using (var s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				return super_FromXml(s, out var _);
			}
		}

		internal unsafe static ACL_PERMISSIONSHORT_NAME_FRAGMENTS super_FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			ACL_PERMISSIONSHORT_NAME_FRAGMENTS thisP = new ACL_PERMISSIONSHORT_NAME_FRAGMENTS();
			bScanEndTag=true;
			if (*(ushort *)((long)s._buffer + (long)s._pos * 2)==(ushort)'>')
			{++s._pos;}
			else
			{bScanEndTag=s.GoToEndOfOpeningTag();}
			if (bScanEndTag)
			{
				// Pushed once for the whole loop and popped after it, because every child here has
				// the same tag.
				s._scopeDepth++;s._tags[s._scopeDepth]="SHORT-NAME-FRAGMENT";
				while (true)
				{ s.NoSpace();
					s.AppendCapacity(21);
					// The test is inverted: any mismatch breaks out of the loop. The probe checks
					// '<' and 'S', then ORs the differences of the wider reads, which span indices
					// 1 to 19. IsEndOfTagName(20u) then checks index 20. The next line advances
					// past '<' plus 19 name characters.
					if(*(ushort *)((long)s._buffer + (long)s._pos * 2)!=(ushort)('<') || *(ushort *)((long)s._buffer + (long)(s._pos + 1) * 2)!=(ushort)('S') || ((*(long *)((long)s._buffer + (long)(s._pos + 1) * 2)-23081287397408851) |(*(long *)((long)s._buffer + (long)(s._pos + 5) * 2)-18296208496590932) |(*(long *)((long)s._buffer + (long)(s._pos + 9) * 2)-19703441647796301) |(*(long *)((long)s._buffer + (long)(s._pos + 13) * 2)-21673878153658450) |(*(uint *)((long)s._buffer + (long)(s._pos + 17) * 2)-5111877u) |(*(ushort *)((long)s._buffer + (long)(s._pos + 19) * 2)-84))!=0 || !s.IsEndOfTagName(20u))
					{break;}
					s._pos+=20;
					if (thisP.m_SHORT_NAME_FRAGMENT==null)
					{thisP.m_SHORT_NAME_FRAGMENT=new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();}
					
					// The parsed child is added as returned, before its closing tag is checked.
					thisP.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.super_FromXml(s, out bool bItemEndTag));
					if (bItemEndTag)
					{
						s.AppendCapacity(22);
						// The closing-tag check reads indices 0 to 20, then advances 21
						// characters. The following '>' check uses index 21, which is why 22
						// characters were requested.
						if(((*(uint *)((long)s._buffer + (long)s._pos * 2)-3080252u) |(*(long *)((long)s._buffer + (long)(s._pos + 2) * 2)-23081287397408851) |(*(long *)((long)s._buffer + (long)(s._pos + 6) * 2)-18296208496590932) |(*(long *)((long)s._buffer + (long)(s._pos + 10) * 2)-19703441647796301) |(*(long *)((long)s._buffer + (long)(s._pos + 14) * 2)-21673878153658450) |(*(uint *)((long)s._buffer + (long)(s._pos + 18) * 2)-5111877u) |(*(ushort *)((long)s._buffer + (long)(s._pos + 20) * 2)-84))!=0)
						{s.ThrowExceptionWrongEndingTag("SHORT-NAME-FRAGMENT");}
						s._pos+=21;
						if(*(ushort *)((long)s._buffer + (long)s._pos * 2)==(ushort)'>')
						{++s._pos;}
						else
						{s.ThrowExceptionIncompleteEndingTag();}
					}
				}
				// Runs once after the last child has been added, shrinking the list's capacity to
				// its count.
				if (thisP.m_SHORT_NAME_FRAGMENT!=null)
				{thisP.m_SHORT_NAME_FRAGMENT.TrimExcess();}
				s._scopeDepth--;s.NoSpace();
			}
			else
			{s.NoSpace();}
			return thisP;
		}
	}

}
