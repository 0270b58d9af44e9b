/*
 * Reads and writes a container element whose only content is a list of SHORT-NAME-FRAGMENT
 * children. eos writes the start tag, each non-null fragment through its own ToXml, and then the
 * end tag. eot consumes the container's start tag and then loops over the child start tags,
 * handing each one to SHORT_NAME_FRAGMENT.aef and checking its closing tag. The loop stops at the
 * first content that is not a matching child.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_DTC_INFORMATION_CLASSSHORT_NAME_FRAGMENTS;
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

 
namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_READ_DTC_INFORMATION_CLASSSHORT_NAME_FRAGMENTS 
	{
      	/// <summary>
      	/// Stays null until the first child is parsed, so an empty container reads back as null
      	/// rather than as an empty list.
      	/// </summary>
      	protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
      	
      	public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
      	{
      		get { return m_SHORT_NAME_FRAGMENT; }
      		set { m_SHORT_NAME_FRAGMENT = value; }
      	}
		
		public void ToXml (XmlStreamWriter sbXml, string sTag) 
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			eos (sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080 ('\r','\n');
		}
		
		internal void eos(XmlStreamWriter sbXml, string sTag)
		{
			// The size estimate covers only the start tag. The children pass their own estimates
			// when they are written.
			int nSize = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383 ((uint)nSize);
			sbXml.__n34ba19e9bfdbd1b774bd8080 ('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080 (sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080 ('>','\r','\n');
			// Both a null list and null entries are skipped, so neither produces an empty child
			// element.
			if (m_SHORT_NAME_FRAGMENT != null) foreach (SHORT_NAME_FRAGMENT fragment in m_SHORT_NAME_FRAGMENT) if (fragment != null) fragment.ToXml (sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
			sbXml.__n6d83278b37037cb5896dce68 (sTag);
		}

		public static DIAGNOSTIC_READ_DTC_INFORMATION_CLASSSHORT_NAME_FRAGMENTS FromXml (string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (var s = new global::Native.XmlStreamScanner (sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				return eot (s, out _);
			}
		}
	
		/// <summary>
		/// The child name is pushed onto the scanner's name array only when the container has a
		/// body. Otherwise the method returns with the list still null.
		/// </summary>
		internal static unsafe DIAGNOSTIC_READ_DTC_INFORMATION_CLASSSHORT_NAME_FRAGMENTS eot(global::Native.XmlStreamScanner scan, out bool bScanEndTag)
		{
			var ret = new DIAGNOSTIC_READ_DTC_INFORMATION_CLASSSHORT_NAME_FRAGMENTS ();
			bScanEndTag = true;
			if (*(ushort*)(scan.__nc02178d24f5ed778c06f45b1+(nint)((ulong)scan.__nfbf985a0b409cfd823ca7453*2))=='>') scan.__nfbf985a0b409cfd823ca7453++;
			else bScanEndTag = scan.__nb20b79d72fb45f4d02c9b038 ();
			if (bScanEndTag)
			{
				// The counter is raised and the child name stored at the new index. The matching
				// decrement after the loop restores the previous depth.
				scan.__n422bc3492ff34cb974613531++;
				scan.__n47583fe7b7ca5a7c666238e6[scan.__n422bc3492ff34cb974613531]="SHORT-NAME-FRAGMENT";
				while (true)
				{
					scan.__n5e747b5623309ecb8547ce49();
					
					scan.__n25847212264bcb4a2fbc2383 (21);
					// Leaves the loop unless the next characters are '<' plus the child name,
					// compared over the 20 characters the cursor then skips, and
					// __nc8d19c0233e2ff22d8e08c18(20) also returns true.
					if ((*(ushort*)(scan.__nc02178d24f5ed778c06f45b1+(nint)((ulong)scan.__nfbf985a0b409cfd823ca7453*2))!='<') || (*(ushort*)(scan.__nc02178d24f5ed778c06f45b1+(nint)((ulong)(scan.__nfbf985a0b409cfd823ca7453+1)*2))!='S') || (((*(long*)(scan.__nc02178d24f5ed778c06f45b1+(nint)((ulong)(scan.__nfbf985a0b409cfd823ca7453+1)*2)))-23081287397408851L) | ((*(long*)(scan.__nc02178d24f5ed778c06f45b1+(nint)((ulong)(scan.__nfbf985a0b409cfd823ca7453+5)*2)))-18296208496590932L) | ((*(long*)(scan.__nc02178d24f5ed778c06f45b1+(nint)((ulong)(scan.__nfbf985a0b409cfd823ca7453+9)*2)))-19703441647796301L) | ((*(long*)(scan.__nc02178d24f5ed778c06f45b1+(nint)((ulong)(scan.__nfbf985a0b409cfd823ca7453+13)*2)))-21673878153658450L) | (long)((*(uint*)(scan.__nc02178d24f5ed778c06f45b1+(nint)((ulong)(scan.__nfbf985a0b409cfd823ca7453+17)*2)))-5111877u) | (long)(uint)((*(ushort*)(scan.__nc02178d24f5ed778c06f45b1+(nint)((ulong)(scan.__nfbf985a0b409cfd823ca7453+19)*2)))-84))!=0L || !scan.__nc8d19c0233e2ff22d8e08c18(20)) break;
					scan.__nfbf985a0b409cfd823ca7453+=20;
					if (ret.m_SHORT_NAME_FRAGMENT == null) ret.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT> ();
					bool bEndTag;
					ret.m_SHORT_NAME_FRAGMENT.Add (ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(scan,out bEndTag));
					// When the child had a body, the next 21 characters must be its closing tag. A
					// mismatch calls __ne0e72642323c3b9944a1ee93 with the child name.
					if (bEndTag)
					{
						scan.__n25847212264bcb4a2fbc2383 (22);
						if (((long)((*(uint*)(scan.__nc02178d24f5ed778c06f45b1+(nint)((ulong)scan.__nfbf985a0b409cfd823ca7453*2)))-3080252u) | ((*(long*)(scan.__nc02178d24f5ed778c06f45b1+(nint)((ulong)(scan.__nfbf985a0b409cfd823ca7453+2)*2)))-23081287397408851L) | ((*(long*)(scan.__nc02178d24f5ed778c06f45b1+(nint)((ulong)(scan.__nfbf985a0b409cfd823ca7453+6)*2)))-18296208496590932L) | ((*(long*)(scan.__nc02178d24f5ed778c06f45b1+(nint)((ulong)(scan.__nfbf985a0b409cfd823ca7453+10)*2)))-19703441647796301L) | ((*(long*)(scan.__nc02178d24f5ed778c06f45b1+(nint)((ulong)(scan.__nfbf985a0b409cfd823ca7453+14)*2)))-21673878153658450L) | (long)((*(uint*)(scan.__nc02178d24f5ed778c06f45b1+(nint)((ulong)(scan.__nfbf985a0b409cfd823ca7453+18)*2)))-5111877u) | (long)(uint)((*(ushort*)(scan.__nc02178d24f5ed778c06f45b1+(nint)((ulong)(scan.__nfbf985a0b409cfd823ca7453+20)*2)))-84))!=0L){ scan.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT"); }
						
						scan.__nfbf985a0b409cfd823ca7453+=21;
						// A '>' right after the closing name is consumed directly. Otherwise
						// __nf4a8642634f5dd9ed1159f35 is called.
						if (*(ushort*)(scan.__nc02178d24f5ed778c06f45b1+(nint)((ulong)scan.__nfbf985a0b409cfd823ca7453*2))=='>') scan.__nfbf985a0b409cfd823ca7453++;
						else scan.__nf4a8642634f5dd9ed1159f35();
					}
				}
				// Drops spare capacity now that no more children will be added.
				if (ret.m_SHORT_NAME_FRAGMENT != null) ret.m_SHORT_NAME_FRAGMENT.TrimExcess();
				// Pops the child name pushed before the loop, so the outer element's level is
				// current again.
				scan.__n422bc3492ff34cb974613531--;
				scan.__n5e747b5623309ecb8547ce49();
			}
			else scan.__n5e747b5623309ecb8547ce49();

			return ret;
		}
	}
}
