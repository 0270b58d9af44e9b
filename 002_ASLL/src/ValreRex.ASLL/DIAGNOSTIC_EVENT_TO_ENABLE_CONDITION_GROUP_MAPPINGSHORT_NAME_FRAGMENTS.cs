/*
 * Writes and reads a container element that holds a list of SHORT-NAME-FRAGMENT children. The
 * writer emits the opening tag, each non-null item through that item's own ToXml, and the closing
 * tag. The reader scans child elements while their start tags match, delegates each item to the
 * item type's scanner routine, and checks each item's closing tag. The list stays null when no
 * children are present.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPINGSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using System.Xml.Serialization;


namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPINGSHORT_NAME_FRAGMENTS
	{
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get{ return m_SHORT_NAME_FRAGMENT; }
			set{ m_SHORT_NAME_FRAGMENT = value; }
		}
		public void ToXml(XmlStreamWriter sbXml,string sTag)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			ecn(sbXml,sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
		}
		internal void ecn(XmlStreamWriter sbXml,string sTag)
		{
			int length = 5+sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)length);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');
			if(m_SHORT_NAME_FRAGMENT!=null)
			{
				foreach(var item in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries in the list are skipped rather than written as empty elements.
					if(item!=null)
						item.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		public static DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using(global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml,"SHORT-NAME-FRAGMENTS",false)){
				bool bScanEndTag;
				return eco(scanner,out bScanEndTag);
			}
		}
		private static unsafe ushort* Pos(global::Native.XmlStreamScanner s)
		{
			return (ushort*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
		}
		internal static unsafe DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPINGSHORT_NAME_FRAGMENTS eco(global::Native.XmlStreamScanner s,out bool bScanEndTag)
		{
			DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPINGSHORT_NAME_FRAGMENTS result
				= new DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPINGSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A plain '>' means children may follow. Otherwise the scanner call reports whether an
			// end tag still has to be scanned, so a self-closing element yields an empty result.
			if(Pos(s)[0]==62)
				s.__nfbf985a0b409cfd823ca7453++;
			else
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			if(bScanEndTag){
				// The increment is paired with the decrement after the loop, and the child name is
				// stored at the new depth index while the children are being read.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
				while(true)
				{
					s.__n5e747b5623309ecb8547ce49();
					// The argument 21 covers the 20 units read by the start-tag comparison that
					// follows.
					s.__n25847212264bcb4a2fbc2383(21);
					if( Pos(s)[0]!=60
					   || Pos(s)[1]!=83
					   || (*(long*)(Pos(s)+1)-23081287397408851L
					    | *(long*)(Pos(s)+5)-18296208496590932L
					    | *(long*)(Pos(s)+9)-19703441647796301L
					    | *(long*)(Pos(s)+13)-21673878153658450L
					    | (long)(*(uint*)(Pos(s)+17)-5111877u)
					    | (long)(uint)(Pos(s)[19]-84))
					  !=0L
					   ||!s.__nc8d19c0233e2ff22d8e08c18(20u))
						break;
					s.__nfbf985a0b409cfd823ca7453+=20;
					// The list is created lazily on the first matching child, so a container with
					// no children keeps a null list.
					if(result.m_SHORT_NAME_FRAGMENT==null)
						result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					bool bItemEndTag;
					result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s,out bItemEndTag));
					// When the item has a body, its closing tag must match the child name.
					// Otherwise the scanner is called with the name, and the cursor then steps
					// past the 21 compared units.
					if(bItemEndTag){
						s.__n25847212264bcb4a2fbc2383(22);
						if(((long)(*(uint*)Pos(s)-3080252u)
						    | *(long*)(Pos(s)+2)-23081287397408851L
						    | *(long*)(Pos(s)+6)-18296208496590932L
						    | *(long*)(Pos(s)+10)-19703441647796301L
						    | *(long*)(Pos(s)+14)-21673878153658450L
						    | (long)(*(uint*)(Pos(s)+18)-5111877u)
						    | (long)(uint)(Pos(s)[20]-84))
						  !=0L)
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
						s.__nfbf985a0b409cfd823ca7453+=21;
						if(Pos(s)[0]==62)
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				// Releases spare capacity once parsing ends; a list built from three items ends
				// with a capacity of three.
				if(result.m_SHORT_NAME_FRAGMENT!=null)
					result.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return result;
		}
	}
}
