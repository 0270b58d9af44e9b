/*
 * Serializes and parses a container element holding a list of SHORT_NAME_FRAGMENT children.
 * NODETAG writes the start tag, then each non-null entry through its own ToXml under a fixed child
 * tag, then the end tag; a null list yields an empty element. FromXml finishes the start tag and
 * then repeatedly matches a child start tag. For each match it delegates the child's body to
 * SHORT_NAME_FRAGMENT.FromXml and then checks the child's end tag. LevelInc and LevelDec bracket
 * this child loop.
 */
using ValreRex.Xml.Dialects.File_TD_EVENT_BSW_MODE_DECLARATIONSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	public partial class TD_EVENT_BSW_MODE_DECLARATIONSHORT_NAME_FRAGMENTS
	{
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

		public void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			NODETAG(sbXml,sTag);
			sbXml.Append('\r','\n');
		}
		internal void NODETAG(Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			#region INIT    
			sbXml.AssureCapacity((uint)(5+sTag.Length));
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>','\r','\n');
			#endregion
			#region NODECHILDS    
			// Null entries are skipped, so they do not survive a write and read round trip.
			if(m_SHORT_NAME_FRAGMENT != null)	
			foreach(ValreRex.ASLL.SHORT_NAME_FRAGMENT entry in m_SHORT_NAME_FRAGMENT)
			if(entry != null) entry.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
			#endregion
			#region END    
			sbXml.AppendEndNode(sTag);
			#endregion
		}
		
		public static TD_EVENT_BSW_MODE_DECLARATIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml,"SHORT-NAME-FRAGMENTS",false))
			return FromXml(s,out var bScanEndTag);
		}
		unsafe internal static TD_EVENT_BSW_MODE_DECLARATIONSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			var o = new TD_EVENT_BSW_MODE_DECLARATIONSHORT_NAME_FRAGMENTS();
			// A false result from ScanTagEnd means no children are read and the list stays null.
			bScanEndTag = true;
			if(*(ushort*)(s.p+s.idx*sizeof(ushort))==62)
			{
				s.idx++;
			}
			else
			{
				bScanEndTag = s.ScanTagEnd();
			}
			if (bScanEndTag)
			{
				s.LevelInc();
				s.SupplyLevel("SHORT-NAME-FRAGMENT");
				for (;;)
				{
					s.SkipWS();
					// Ensures 21 units are readable before the fixed-width comparisons;
					// AssureReadable(20) is checked last, once the match has succeeded.
					s.AssureUnsafeReadLen(21);
					// Anything that fails this match ends the loop, including unknown children,
					// which are not skipped here.
					if(
							*(ushort*)(s.p+s.idx*sizeof(ushort))==60
							&&*(ushort*)(s.p+(s.idx+1)*sizeof(ushort))==83
							&&*(long*)(s.p+(s.idx+1)*sizeof(ushort))==23081287397408851L
							&&*(long*)(s.p+(s.idx+5)*sizeof(ushort))==18296208496590932L
							&&*(long*)(s.p+(s.idx+9)*sizeof(ushort))==19703441647796301L
							&&*(long*)(s.p+(s.idx+13)*sizeof(ushort))==21673878153658450L
							&&*(uint*)(s.p+(s.idx+17)*sizeof(ushort))==5111877U
							&&*(ushort*)(s.p+(s.idx+19)*sizeof(ushort))==84
							&&s.AssureReadable(20)
					)
					{
						s.idx+=20;
						// The list is created lazily, so an element without children leaves the
						// property null rather than empty.
						if(o.m_SHORT_NAME_FRAGMENT==null)
						{
							o.m_SHORT_NAME_FRAGMENT=new List<SHORT_NAME_FRAGMENT>();
						}
						bool subScanEndTag;
						o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s,out subScanEndTag));
						// The child's end tag is verified only when the child was not
						// self-closing; a mismatch throws through ThrowEndTagException before the
						// cursor moves past it.
						if (subScanEndTag)
						{
							s.AssureUnsafeReadLen(22);
							if(
									*(uint*)(s.p+s.idx*sizeof(ushort))!=3080252U
									||*(long*)(s.p+(s.idx+2)*sizeof(ushort))!=23081287397408851L
									||*(long*)(s.p+(s.idx+6)*sizeof(ushort))!=18296208496590932L
									||*(long*)(s.p+(s.idx+10)*sizeof(ushort))!=19703441647796301L
									||*(long*)(s.p+(s.idx+14)*sizeof(ushort))!=21673878153658450L
									||*(uint*)(s.p+(s.idx+18)*sizeof(ushort))!=5111877U
									||*(ushort*)(s.p+(s.idx+20)*sizeof(ushort))!=84
							)
							{
								s.ThrowEndTagException("SHORT-NAME-FRAGMENT");
							}
							s.idx+=21;
							if(*(ushort*)(s.p+s.idx*sizeof(ushort))==62)
							{
								s.idx++;
							}
							else
							{
								s.ScanTagEndTag();
							}
						}
					}
					else break;
				}
				// TrimExcess drops spare list capacity once parsing has finished.
				if(o.m_SHORT_NAME_FRAGMENT!=null)
				o.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.LevelDec();
				s.SkipWS();
			}
			else
			{
				s.SkipWS();
			}
			return o;
		}
public		TD_EVENT_BSW_MODE_DECLARATIONSHORT_NAME_FRAGMENTS()
		{
		}
	}
}
