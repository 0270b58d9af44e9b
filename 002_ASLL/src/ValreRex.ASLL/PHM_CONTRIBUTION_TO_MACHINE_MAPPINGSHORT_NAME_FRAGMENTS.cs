/*
 * Writes and reads a container element whose children are all SHORT-NAME-FRAGMENT elements. jks
 * writes the start tag, each non-null list entry through that entry's own ToXml, and then the end
 * tag. jkt accepts children for as long as the next text is "<SHORT-NAME-FRAGMENT" followed by a
 * character accepted by the scanner check. It passes each child to SHORT_NAME_FRAGMENT.aef and
 * then verifies the child's closing tag. While reading children, it raises a scanner depth counter
 * and records the expected child name at that depth.
 */
using ValreRex.Xml.Dialects.File_PHM_CONTRIBUTION_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class PHM_CONTRIBUTION_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS 
	{
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT=value; } }

		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			jks(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
		}

		internal void jks(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int nLength;
			// The estimate counts only this element's own tags. Each child handles its own output.
			nLength=5+sTag.Length*1;		//Length of <tag>...</tag>
			sbXml.__n25847212264bcb4a2fbc2383((uint) nLength);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');
			if(m_SHORT_NAME_FRAGMENT!=null)
			{
				foreach(SHORT_NAME_FRAGMENT o in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so reading the output back gives a list without
					// them.
					if(o!=null) o.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static PHM_CONTRIBUTION_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using(global::Native.XmlStreamScanner cs = new global::Native.XmlStreamScanner(sXml,"SHORT-NAME-FRAGMENTS",false))
			{
				bool bScanEndTag;
				return jkt(cs,out bScanEndTag);
			}
		}

		internal unsafe static PHM_CONTRIBUTION_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS jkt(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			PHM_CONTRIBUTION_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS o=new PHM_CONTRIBUTION_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS();
			bScanEndTag=true;
			// '>' opens content. Otherwise the scanner call decides whether the element
			// self-closes, leaving the list null.
			if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]==62)
				s.__nfbf985a0b409cfd823ca7453++;
			else
				bScanEndTag=s.__nb20b79d72fb45f4d02c9b038(); 

			if(bScanEndTag)
			{
				// Increments the depth counter and records the child tag name at the new index.
				// The counter is decremented after the loop.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SHORT-NAME-FRAGMENT";
				for(;;)
				{
					s.__n5e747b5623309ecb8547ce49();
					// The argument 21 covers the 20 characters compared for "<SHORT-NAME-FRAGMENT"
					// plus the character at offset 20, which is passed to the scanner check.
					s.__n25847212264bcb4a2fbc2383(21);
					var p=s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453;
					//<SHORT-NAME-FRAGMENT
					if(p[0]!=60 || p[1]!=83 || *(long*)(p+1)!=23081287397408851L || *(long*)(p+5)!=18296208496590932L || *(long*)(p+9)!=19703441647796301L || *(long*)(p+13)!=21673878153658450L || *(uint*)(p+17)!=5111877u || p[19]!=84 || !s.__nc8d19c0233e2ff22d8e08c18(20))
						break;
					//SHORT-NAME-FRAGMENT
					s.__nfbf985a0b409cfd823ca7453+=20;
					// The list is created only when the first child appears, so a container with
					// no children keeps a null list.
					if(o.m_SHORT_NAME_FRAGMENT==null)
					{
						o.m_SHORT_NAME_FRAGMENT=new List<SHORT_NAME_FRAGMENT>();
					}
					bool bScanEndTag2;
					o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s,out bScanEndTag2));
					// The child's own flag decides whether a closing tag must follow. A
					// self-closed child skips this check.
					if(bScanEndTag2)
					{
						// The argument 22 covers "</SHORT-NAME-FRAGMENT" (21 characters) plus the
						// character after it.
						s.__n25847212264bcb4a2fbc2383(22);
						p=s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453;
						//</SHORT-NAME-FRAGMENT
						if(*(uint*)p!=3080252u || *(long*)(p+2)!=23081287397408851L || *(long*)(p+6)!=18296208496590932L || *(long*)(p+10)!=19703441647796301L || *(long*)(p+14)!=21673878153658450L || *(uint*)(p+18)!=5111877u || p[20]!=84)
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
						// Moves past the 21 characters of the closing name. A directly following
						// '>' is consumed; anything else goes to the scanner call.
						s.__nfbf985a0b409cfd823ca7453+=21;
						if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]==62)
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35(); 
					}
				}
				if(o.m_SHORT_NAME_FRAGMENT!=null)
				{
					// Shrinks the list's capacity to its count once no more children can be added.
					o.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return o;
		}

	}

}
