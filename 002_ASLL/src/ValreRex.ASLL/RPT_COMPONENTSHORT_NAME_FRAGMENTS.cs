/*
 * Reads and writes a container element holding a list of SHORT_NAME_FRAGMENT children. WriteXml
 * brackets the ToXml output of each non-null child with the container tags. ReadXml repeats the
 * pattern of the other containers: it compares fixed UTF-16 code units to find each child start
 * tag and delegates the body to SHORT_NAME_FRAGMENT.ReadXml. It stops at the first position that
 * is not a child start tag.
 */
using ValreRex.Xml.Dialects.File_RPT_COMPONENTSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{

	using global::System;
	using global::System.Collections.Generic;
	using ValreRex.Xml.Helper;
	
	public partial class RPT_COMPONENTSHORT_NAME_FRAGMENTS
	{		
		/// <summary>
		/// Left null when the element has no children.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get {return this.m_SHORT_NAME_FRAGMENT;} set{this.m_SHORT_NAME_FRAGMENT = value;}}
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			WriteXml(sbXml, sTag);
		sbXml.Append('\r','\n');
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			 // "SHORT-NAME-FRAGMENTS" has 20 characters, so 25 is reserved: 24 for '<', tag, '>',
			 // CR and LF, plus one.
			 uint n1 = (uint)(5 + sTag.Length);
		sbXml.AppendCheck(n1);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>','\r','\n');
			
			if(m_SHORT_NAME_FRAGMENT  != null)
			{
				foreach( SHORT_NAME_FRAGMENT i in m_SHORT_NAME_FRAGMENT ) 
				{
					// Skipping nulls means a list with null entries writes fewer elements than it
					// holds.
					if (i != null)
					{
 					   i.ToXml(sbXml,"SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}

			sbXml.AppendEndTag(sTag);
		}
		public static RPT_COMPONENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (var s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool cBEndTag;
				return ReadXml( s, out cBEndTag);
			}
		}
		internal unsafe static RPT_COMPONENTSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			RPT_COMPONENTSHORT_NAME_FRAGMENTS ret = new RPT_COMPONENTSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A '>' right here ends the start tag; otherwise ScanStartTag() decides, and false
			// means no body to read.
			if(s.pXml[s.I] == '>')
				s.I++;
			else
				if(!s.ScanStartTag())
					bScanEndTag = false;
			if(bScanEndTag)
			{
				s.S++;
				// Marks the child name expected at this depth until s.S-- below.
				s.PAp[s.S] = "SHORT-NAME-FRAGMENT";
				while(true)
				{
					s.Scan();
					// One more than the 20 units the next test inspects.
					s.AssertA((uint)21);
					// '<' and the 19-character child name give 20 units, and they must all match
					// before ScanStartTag(20) is tried.
					if
					(
							*((ushort*)			(((sbyte*)s.pXml)+(s.I+0)*2 )) == 0x003C  &&
							*((ushort*)			(((sbyte*)s.pXml)+(s.I+1)*2 )) == 0x0053  &&
							*((ulong*)			(((sbyte*)s.pXml)+(s.I+1)*2 )) == 0x0052004F00480053  &&
							*((ulong*)			(((sbyte*)s.pXml)+(s.I+5)*2 )) == 0x0041004E002D0054  &&
							*((ulong*)			(((sbyte*)s.pXml)+(s.I+9)*2 )) == 0x0046002D0045004D  &&
							*((ulong*)			(((sbyte*)s.pXml)+(s.I+13)*2 )) == 0x004D004700410052 &&
							*((uint*)			(((sbyte*)s.pXml)+(s.I+17)*2 )) == 0x004E0045 &&
							*((ushort*)			(((sbyte*)s.pXml)+(s.I+19)*2 )) == 0x0054 &&

						s.ScanStartTag(20)
						)
					{
						s.I+=20;
						// Lazy creation keeps an empty container's list null.
						if(ret.m_SHORT_NAME_FRAGMENT==null)ret.m_SHORT_NAME_FRAGMENT = new  List<SHORT_NAME_FRAGMENT>();
						bool bScanEndElement;
						ret.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s,out bScanEndElement));
						// The closing check spans 21 units, '</' plus the name, and runs only when
						// the child left its end tag unread.
						if(bScanEndElement)
						{
							s.AssertA((uint)22);
							if
						(
							*((uint*)			(((sbyte*)s.pXml)+(s.I+0)*2 )) != 0x002F003C  ||
							*((ulong*)			(((sbyte*)s.pXml)+(s.I+2)*2 )) != 0x0052004F00480053  ||
							*((ulong*)			(((sbyte*)s.pXml)+(s.I+6)*2 )) != 0x0041004E002D0054  ||
							*((ulong*)			(((sbyte*)s.pXml)+(s.I+10)*2 )) != 0x0046002D0045004D  ||
							*((ulong*)			(((sbyte*)s.pXml)+(s.I+14)*2 ))!= 0x004D004700410052 ||
							*((uint*)			(((sbyte*)s.pXml)+(s.I+18)*2 ))!= 0x004E0045 ||
							*((ushort*)			(((sbyte*)s.pXml)+(s.I+20)*2 ))!= 0x0054)
							s.SET_NOT_CLOSING_BRACKET("SHORT-NAME-FRAGMENT");
							// Runs whether or not the closing name matched.
							s.I+=21;
							if(s.pXml[s.I] == '>')
								s.I++;
							else
								s.ScanEndTag();
							
						}
						
					} else break;
				}
				// Drops spare list capacity once no more children follow.
				if(ret.m_SHORT_NAME_FRAGMENT!=null)ret.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.S--;
					// Scans on past the container's own content now that the child name is popped.
					s.Scan();
			
			}
			else
			{
					s.Scan();
			}
		return ret;
		}
		public RPT_COMPONENTSHORT_NAME_FRAGMENTS(){}		
	}
}
