/*
 * Converts a container element that holds a list of SHORT-NAME-FRAGMENT children to and from XML
 * text. ToXml writes the opening tag, then each non-null item through the item's own ToXml, then
 * the closing tag, and eil holds the part that nested writers can reuse. FromXml wraps the string
 * in a scanner rooted at SHORT-NAME-FRAGMENTS and passes it to eim. eim reads children by
 * comparing characters straight from the scanner's buffer, hands each one to
 * SHORT_NAME_FRAGMENT.aef, and stops at the first token that is not such a child.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_IUMPR_DENOMINATOR_GROUPSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	 public  partial class DIAGNOSTIC_IUMPR_DENOMINATOR_GROUPSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until the parser reads a first child, and a null or empty list writes only
		/// the opening and closing tags.
		/// </summary>
		protected  System.Collections.Generic.List< SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public System.Collections.Generic.List< SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get{ return m_SHORT_NAME_FRAGMENT;}
			set{ m_SHORT_NAME_FRAGMENT=value;}
		}
		public void ToXml( XmlStreamWriter sbXml,  string sTag)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// eil writes no trailing line break, so the CRLF added here ends only the outermost
			// element.
			eil(sbXml,sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
		}
		 internal void eil( XmlStreamWriter sbXml,  string sTag)
		{
			// For a 20-character tag this is 25, passed as an unsigned count before any tag text
			// is written.
			int i = 5+sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)i);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so they leave no empty child elements in the
					// output.
					if (item != null)
					{
						item.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		 public static DIAGNOSTIC_IUMPR_DENOMINATOR_GROUPSHORT_NAME_FRAGMENTS FromXml( string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The using block disposes the scanner once eim returns.
			using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml,"SHORT-NAME-FRAGMENTS",false))
			{
				 bool bEndTag;
				 // The end-tag flag is not needed at the top level and is dropped.
				 return eim(reader,out bEndTag);
			}
		}
		 internal static unsafe DIAGNOSTIC_IUMPR_DENOMINATOR_GROUPSHORT_NAME_FRAGMENTS eim( global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_IUMPR_DENOMINATOR_GROUPSHORT_NAME_FRAGMENTS o = new DIAGNOSTIC_IUMPR_DENOMINATOR_GROUPSHORT_NAME_FRAGMENTS();
			// Defaults to true and is recomputed only when the opening tag is not followed at once
			// by '>' (code 62).
			bScanEndTag=true;
			if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2uL))==62)
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag=s.__nb20b79d72fb45f4d02c9b038();
			}
			if (bScanEndTag)
			{
				// Pushes the expected child name at the new depth; the decrement after the loop
				// pops it, so the two must stay paired.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(21);
					// Matches '<' and then 19 characters against constants, OR-ing the differences
					// so that a single comparison with zero decides the whole name.
					if ((((*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2uL))==60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL))==83) && ((((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL))-23081287397408851L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2uL))-18296208496590932L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2uL))-19703441647796301L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2uL))-21673878153658450L) | ((long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2uL))-5111877u) | (long)(ulong)(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 19u) * 2uL))-84)))==0L) && s.__nc8d19c0233e2ff22d8e08c18(20)))))
					{
						// Moves the cursor past '<' and the 19-character name.
						s.__nfbf985a0b409cfd823ca7453+=20;
						// The list is created lazily, so an element with no children parses to a
						// null list.
						if (o.m_SHORT_NAME_FRAGMENT == null)
						{
							o.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List< SHORT_NAME_FRAGMENT>();
						}
						 bool bItemEndTag;
						o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s,out bItemEndTag));
						if (bItemEndTag)
						{
							s.__n25847212264bcb4a2fbc2383(22);
							// Compares the 21 characters of the closing tag at the cursor, and on
							// a mismatch the scanner method is called with the expected name.
							if ((((((long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2uL))-3080252u) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2uL))-23081287397408851L)) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2uL))-18296208496590932L)) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2uL))-19703441647796301L)) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2uL))-21673878153658450L) | ((long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2uL))-5111877u) | (long)(ulong)(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 20u) * 2uL))-84)))!=0L)
							{
								s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
							}
							// Skips the 21 closing-tag characters, then steps over '>' or leaves
							// any other character to the scanner.
							s.__nfbf985a0b409cfd823ca7453+=21;
							if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2uL))==62)
							{
								s.__nfbf985a0b409cfd823ca7453++;
							}
							else
							{
								s.__nf4a8642634f5dd9ed1159f35();
							}
						}
						continue;
					}
					// Any token that is not a matching child ends the loop and is left for the
					// caller.
					break;
				}
				if (o.m_SHORT_NAME_FRAGMENT != null)
				{
					// Drops the spare capacity left over from growing the list.
					o.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// When there is no body to scan, the object is returned with its list still null.
				s.__n5e747b5623309ecb8547ce49();
			}
			return o;
		}
	}
}
