/*
 * Writes and reads an element whose children are a repeated list of IUMPR-REF items, each one
 * handled by DIAGNOSTIC_IUMPR_DENOMINATOR_GROUPIUMPR_REFSIUMPR_REF. ToXml wraps eio, which writes
 * the open tag, then each non-null item through the item's own ToXml, then the closing tag.
 * FromXml opens a scanner over a string and hands it to eip, which keeps calling the item type's
 * ein on that same scanner while the next element matches.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_IUMPR_DENOMINATOR_GROUPIUMPR_REFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	 public  partial class DIAGNOSTIC_IUMPR_DENOMINATOR_GROUPIUMPR_REFS
	{
		/// <summary>
		/// Null until a first item is parsed or a list is assigned; eio writes no children when it
		/// is null, and eip leaves it null when no matching item element follows.
		/// </summary>
		protected  System.Collections.Generic.List< DIAGNOSTIC_IUMPR_DENOMINATOR_GROUPIUMPR_REFSIUMPR_REF> m_IUMPR_REF;
		public System.Collections.Generic.List< DIAGNOSTIC_IUMPR_DENOMINATOR_GROUPIUMPR_REFSIUMPR_REF> IUMPR_REF
		{
			get{ return m_IUMPR_REF;}
			set{ m_IUMPR_REF=value;}
		}
		public void ToXml( XmlStreamWriter sbXml,  string sTag)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			eio(sbXml,sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
		}
		 internal void eio( XmlStreamWriter sbXml,  string sTag)
		{
			// With sTag "IUMPR-REFS" (10 characters) i is 15; the value goes to the writer as a
			// uint before any text is written.
			int i = 5+sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)i);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');
			if (m_IUMPR_REF != null)
			{
				foreach (DIAGNOSTIC_IUMPR_DENOMINATOR_GROUPIUMPR_REFSIUMPR_REF item in m_IUMPR_REF)
				{
					// Null entries are skipped, so a list of three with one null writes two
					// children. Each child gets the item type literal as sType, so the item writes
					// no xsi:type attribute.
					if (item != null)
					{
						item.ToXml(sbXml,"IUMPR-REF","DIAGNOSTIC-IUMPR-DENOMINATOR-GROUPIUMPR-REFSIUMPR-REF");
					}
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		 public static DIAGNOSTIC_IUMPR_DENOMINATOR_GROUPIUMPR_REFS FromXml( string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The using block disposes the scanner after eip returns; the end-tag flag that eip
			// reports is not used here.
			using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml,"IUMPR-REFS",false))
			{
				 bool bEndTag;
				 return eip(reader,out bEndTag);
			}
		}
		 internal static unsafe DIAGNOSTIC_IUMPR_DENOMINATOR_GROUPIUMPR_REFS eip( global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_IUMPR_DENOMINATOR_GROUPIUMPR_REFS o = new DIAGNOSTIC_IUMPR_DENOMINATOR_GROUPIUMPR_REFS();
			bScanEndTag=true;
			// If the character at the scanner position equals 62, the position steps over it and
			// content is expected. Otherwise the scanner call decides bScanEndTag; when that is
			// false, only the trailing scanner call runs and o comes back with a null list.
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
				// The counter is raised and the slot at the new counter is set to the item name;
				// the decrement after the loop undoes this raise.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="IUMPR-REF";
				while (true)
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(11);
					// The next characters are compared against fixed values packed into integers,
					// plus a scanner check with 10. Only a match parses one more item; any other
					// content ends the loop.
					if ((((*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2uL))==60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL))==73) && ((((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL))-22518328854904905L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2uL))-19422125583302738L)) | ((long)(ulong)(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2uL))-70)))==0L) && s.__nc8d19c0233e2ff22d8e08c18(10))))
					{
						s.__nfbf985a0b409cfd823ca7453+=10;
						if (o.m_IUMPR_REF == null)
						{
							o.m_IUMPR_REF = new System.Collections.Generic.List< DIAGNOSTIC_IUMPR_DENOMINATOR_GROUPIUMPR_REFSIUMPR_REF>();
						}
						 bool bItemEndTag;
						o.m_IUMPR_REF.Add(DIAGNOSTIC_IUMPR_DENOMINATOR_GROUPIUMPR_REFSIUMPR_REF.ein(s,out bItemEndTag));
						// When the item reported content, its closing text is checked here. A
						// mismatch calls the scanner with "IUMPR-REF". The position then moves 11
						// characters, and then either past one more character equal to 62 or
						// through the other scanner call.
						if (bItemEndTag)
						{
							s.__n25847212264bcb4a2fbc2383(12);
							if ((((((long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2uL))-3080252u) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2uL))-22518328854904905L)) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2uL))-19422125583302738L)) | ((long)(ulong)(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2uL))-70)))!=0L))
							{
								s.__ne0e72642323c3b9944a1ee93("IUMPR-REF");
							}
							s.__nfbf985a0b409cfd823ca7453+=11;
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
					break;
				}
				if (o.m_IUMPR_REF != null)
				{
					// TrimExcess cuts capacity down to the item count. A list with no items was
					// never created, so it stays null.
					o.m_IUMPR_REF.TrimExcess();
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
