/*
 * Holds a list of SHORT-NAME-FRAGMENT children and converts it to and from a wrapper element.
 * WriteXml writes the open tag, each non-null child through that child's own ToXml, and the
 * closing tag. ReadXml pushes the child name onto the scanner's name array. It then reads child
 * start tags one at a time, hands each to SHORT_NAME_FRAGMENT.aef, checks the matching end tag,
 * and pops the name once no more children follow.
 */
using ValreRex.Xml.Dialects.File_TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

using d.h;

namespace ValreRex.ASLL
{
	//<summary>TIME-BASE-PROVIDER-TO-PERSISTENCY-MAPPINGSHORT-NAME-FRAGMENTS</summary>
	public partial class TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null after ReadXml when no children are found. A null list writes an empty
		/// wrapper.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT=null;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{ get{return m_SHORT_NAME_FRAGMENT;} set{m_SHORT_NAME_FRAGMENT=value;} }
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			oop.__n27e57941036901c1dd22e0d4();
			this.WriteXml(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Size estimate of 5 plus the tag length. For "SHORT-NAME-FRAGMENTS" (20 characters)
			// that gives 25.
			int i=5+sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)i);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// Writes children in list order and skips null entries.
			if(m_SHORT_NAME_FRAGMENT!=null) 
				foreach(SHORT_NAME_FRAGMENT elem in m_SHORT_NAME_FRAGMENT)
					if(elem!=null) elem.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		public static TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			oop.__n27e57941036901c1dd22e0d4();
			bool bScanEndTag;
			using(global::Native.XmlStreamScanner s=new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{return ReadXml(s, out bScanEndTag);}
		}

		internal static unsafe TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGSHORT_NAME_FRAGMENTS ret=new TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGSHORT_NAME_FRAGMENTS();
			bScanEndTag=true;
			// Consumes a plain '>'. Otherwise the scanner call decides whether children follow.
			if(*(ushort*)(((ushort*)s.__nc02178d24f5ed778c06f45b1)+s.__nfbf985a0b409cfd823ca7453)=='>') ++s.__nfbf985a0b409cfd823ca7453;
			else bScanEndTag=s.__nb20b79d72fb45f4d02c9b038();
			if(bScanEndTag)
			{
				// Raises the scanner's depth and stores the expected child name at that level. The
				// matching decrement comes after the loop.
				s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SHORT-NAME-FRAGMENT";
				while(true)
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(21);
					// A child is recognised by '<' plus the 19 characters of its name, checked
					// through pointer reads, followed by the scanner's check at offset 20.
					if(*(ushort*)(((ushort*)s.__nc02178d24f5ed778c06f45b1)+s.__nfbf985a0b409cfd823ca7453)==(ushort)'<' && *(ushort*)(((ushort*)s.__nc02178d24f5ed778c06f45b1)+s.__nfbf985a0b409cfd823ca7453+1)==(ushort)'S' && 23081287397408851L - *(long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1)+s.__nfbf985a0b409cfd823ca7453+1) == 0L
					 && 18296208496590932L - *(long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1)+s.__nfbf985a0b409cfd823ca7453+5) == 0L && 19703441647796301L - *(long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1)+s.__nfbf985a0b409cfd823ca7453+9) == 0L && 21673878153658450L - *(long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1)+s.__nfbf985a0b409cfd823ca7453+13) == 0L
					 && (5111877L - ((long)((ulong)*(uint*)(((ushort*)s.__nc02178d24f5ed778c06f45b1)+s.__nfbf985a0b409cfd823ca7453+17)))) == 0L && *(ushort*)(((ushort*)s.__nc02178d24f5ed778c06f45b1)+s.__nfbf985a0b409cfd823ca7453+19)==(ushort)'T' && s.__nc8d19c0233e2ff22d8e08c18(20))
					{
						// Skips the '<' and the 19 name characters.
						s.__nfbf985a0b409cfd823ca7453+=20;
						// The list is created only when the first child appears.
						if(ret.m_SHORT_NAME_FRAGMENT==null) ret.m_SHORT_NAME_FRAGMENT=new List<SHORT_NAME_FRAGMENT>();
						bool b1;
						// b1 tells whether aef left a closing tag to be checked here.
						ret.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out b1));
						if(b1)
						{
							s.__n25847212264bcb4a2fbc2383(22);
							// Compares the 21 characters of the closing tag. A mismatch is
							// reported through the scanner call with the child name.
							if(3080252L - ((long)((ulong)*(uint*)(((ushort*)s.__nc02178d24f5ed778c06f45b1)+s.__nfbf985a0b409cfd823ca7453))) != 0L || 23081287397408851L - *(long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1)+s.__nfbf985a0b409cfd823ca7453+2) != 0L
							 || 18296208496590932L - *(long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1)+s.__nfbf985a0b409cfd823ca7453+6) != 0L || 19703441647796301L - *(long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1)+s.__nfbf985a0b409cfd823ca7453+10) != 0L || 21673878153658450L - *(long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1)+s.__nfbf985a0b409cfd823ca7453+14) != 0L
							 || (5111877L - ((long)((ulong)*(uint*)(((ushort*)s.__nc02178d24f5ed778c06f45b1)+s.__nfbf985a0b409cfd823ca7453+18)))) != 0L || *(ushort*)(((ushort*)s.__nc02178d24f5ed778c06f45b1)+s.__nfbf985a0b409cfd823ca7453+20)!=(ushort)'T') s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
							s.__nfbf985a0b409cfd823ca7453+=21;
							// Consumes '>' after the closing name, or defers to the scanner when
							// anything else follows.
							if(*(ushort*)(((ushort*)s.__nc02178d24f5ed778c06f45b1)+s.__nfbf985a0b409cfd823ca7453)=='>') ++s.__nfbf985a0b409cfd823ca7453;
							else s.__nf4a8642634f5dd9ed1159f35();
						}
					}
					else break;
				}
				// Releases spare list capacity once all children are read.
				if(ret.m_SHORT_NAME_FRAGMENT!=null) ret.m_SHORT_NAME_FRAGMENT.TrimExcess();
				// Must undo the increment made before the loop so the scanner's depth stays
				// balanced for the caller.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return ret;
		}
	}
}
