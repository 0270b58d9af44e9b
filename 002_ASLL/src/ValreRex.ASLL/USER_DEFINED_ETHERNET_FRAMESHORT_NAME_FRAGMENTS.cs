/*
 * Parses and emits an XML element holding a list of SHORT-NAME-FRAGMENT children, each read and
 * written by SHORT_NAME_FRAGMENT. On output, nmb writes the bare opening tag, then every non-null
 * item through its own ToXml, then the closing tag, and ToXml adds a line break after it. On
 * input, FromXml opens a scanner expecting a root named SHORT-NAME-FRAGMENTS, and nmc collects
 * children until the next characters do not start another one. The list is allocated lazily, so
 * parsing an element with no children leaves the property null.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_ETHERNET_FRAMESHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    using System;
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;
    using static __ne1bf3cb5cc3d292e69c859c8;

    public
    class USER_DEFINED_ETHERNET_FRAMESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Holds items in document order. null means no children were read or none were set, and
        /// the writer treats that like an empty list.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;


		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT;}
			set { m_SHORT_NAME_FRAGMENT = value;}
		}

		/// <summary>
		/// Appends CR LF after the element that nmb writes, which itself ends at the closing tag.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
			d.h.oop.__n27e57941036901c1dd22e0d4();
            nmb(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)13);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)10);
        }
        internal void nmb(XmlStreamWriter sbXml, string sTag)
        {
            // Only the opening tag is counted, because children size their own output. For sTag
            // "SHORT-NAME-FRAGMENTS" (20 characters) the estimate is 25.
            int nSizeEstimate = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)nSizeEstimate);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)62, (char)13, (char)10 );
            // A null list and null items both contribute nothing between the two tags.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
             foreach (SHORT_NAME_FRAGMENT __ac in m_SHORT_NAME_FRAGMENT)
                        {
             if (__ac != null)
                        {
                                __ac.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                            }
                        }
                    }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static USER_DEFINED_ETHERNET_FRAMESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
			d.h.oop.__n27e57941036901c1dd22e0d4();
            unsafe
            {
                // Disposal by the using block happens even if nmc throws, and nmc's end-tag flag
                // is not used here.
                using(__n6045912dfca806d1449910ff __scan__ = new __n6045912dfca806d1449910ff(sXml, "SHORT-NAME-FRAGMENTS", false))
                {
                    bool _tmp;
                    return nmc(__scan__, out _tmp);
                }
            }
        }
        internal unsafe static USER_DEFINED_ETHERNET_FRAMESHORT_NAME_FRAGMENTS nmc(__n6045912dfca806d1449910ff __scan__, out bool bScanEndTag)
        {
            USER_DEFINED_ETHERNET_FRAMESHORT_NAME_FRAGMENTS __this = new USER_DEFINED_ETHERNET_FRAMESHORT_NAME_FRAGMENTS();
            // Starts true and stays true when '>' is found. In the other case the scanner call's
            // result replaces it.
            bScanEndTag = true;
            if (*(ushort*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+(__scan__.__nfbf985a0b409cfd823ca7453*2)) == '>')
            {
                __scan__.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag=__scan__.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag)
            {
                // One depth level is raised for the whole list, and each child's name goes in that
                // slot.
                __scan__.__n422bc3492ff34cb974613531++;
                __scan__.__n47583fe7b7ca5a7c666238e6[__scan__.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
            while (true)
            {
                __scan__.__n5e747b5623309ecb8547ce49();
                // Called with 21, one above the 20 characters, positions 0 to 19, that the
                // following match reads.
                __scan__.__n25847212264bcb4a2fbc2383(21);
                // Leaves the loop unless the position holds '<' and 'S', each block minus its
                // constant ORs to zero, and the scanner call with 20 succeeds. Otherwise the
                // position moves 20 characters to the child's remaining content.
                if (!((*(ushort*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+(__scan__.__nfbf985a0b409cfd823ca7453*2)) == '<')&&(*(ushort*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+1)*2)) == 'S') && (((*(long*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+1)*2)) -23081287397408851L)
                | (*(long*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+5)*2)) -18296208496590932L)
                | (*(long*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+9)*2)) -19703441647796301L)
                | (*(long*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+13)*2)) -21673878153658450L)
                | ((*(uint*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+17)*2))) -5111877L)
                | (*(ushort*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+19)*2)) -84)) == 0L) && (__scan__.__nc8d19c0233e2ff22d8e08c18(20))))
                 {
                     break;
                    }
                __scan__.__nfbf985a0b409cfd823ca7453+=20;
                // First matched child creates the list, so no children means a null list.
                if (__this.m_SHORT_NAME_FRAGMENT == null)
                                {
                                    __this.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                                }
                bool __bSHORT_NAME_FRAGMENT__;
                // Whatever aef returns is appended. Its out flag only decides whether a closing
                // tag follows.
                __this.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(__scan__, out __bSHORT_NAME_FRAGMENT__)); 
                if (__bSHORT_NAME_FRAGMENT__)
                {
                    __scan__.__n25847212264bcb4a2fbc2383(22);
                    // Closing-tag test over 21 characters, done with the same subtract-and-OR
                    // scheme. On a mismatch the child name goes to the scanner call, and the
                    // position still advances 21.
                    if ((((*(uint*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+(__scan__.__nfbf985a0b409cfd823ca7453*2))) -3080252L)
                    | (*(long*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+2)*2)) -23081287397408851L)
                    | (*(long*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+6)*2)) -18296208496590932L)
                    | (*(long*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+10)*2)) -19703441647796301L)
                    | (*(long*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+14)*2)) -21673878153658450L)
                    | ((*(uint*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+18)*2))) -5111877L)
                    | (*(ushort*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+((__scan__.__nfbf985a0b409cfd823ca7453+20)*2)) -84)) != 0L)
                    {
                        __scan__.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                    }
                    __scan__.__nfbf985a0b409cfd823ca7453+=21;
                    if (*(ushort*)((nint)__scan__.__nc02178d24f5ed778c06f45b1+(__scan__.__nfbf985a0b409cfd823ca7453*2)) == '>')
                    {
                        __scan__.__nfbf985a0b409cfd823ca7453++;
                    }
                    else
                    {
                        __scan__.__nf4a8642634f5dd9ed1159f35();
                    }
                }
            }
            // After the last child, spare capacity is released.
            if (__this.m_SHORT_NAME_FRAGMENT != null)
                            {
                                __this.m_SHORT_NAME_FRAGMENT.TrimExcess();
                            }
                // Undoes the depth increment made before the loop.
                __scan__.__n422bc3492ff34cb974613531--;
                __scan__.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // Taken when the element had no content. The returned object keeps a null list.
                __scan__.__n5e747b5623309ecb8547ce49();
            }
            return __this;
        }
    }
}
