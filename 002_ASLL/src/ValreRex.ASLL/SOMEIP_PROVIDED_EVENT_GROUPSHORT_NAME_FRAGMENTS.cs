/*
 * Writes and reads a wrapper element whose children are a list of SHORT_NAME_FRAGMENT items. ToXml
 * calls lsl, which writes the start tag and a line break, then each non-null item under the tag
 * "SHORT-NAME-FRAGMENT", and then a final writer call given sTag. FromXml opens a scanner and
 * calls lsm. When the wrapper has content, lsm matches each child's start tag, hands the child to
 * SHORT_NAME_FRAGMENT.aef, and then matches the child's closing tag. Around the loop, lsm raises
 * and later restores an integer field on the scanner that indexes an array holding the child name,
 * so the two steps must stay paired.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_PROVIDED_EVENT_GROUPSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class SOMEIP_PROVIDED_EVENT_GROUPSHORT_NAME_FRAGMENTS
    {

        /// <summary>
        /// Null until lsm parses the first child, so a parsed wrapper with no children leaves it
        /// null. ToXml treats null the same as an empty list.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;


        
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return this.m_SHORT_NAME_FRAGMENT; }
            set { this.m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();

            lsl(sbXml, sTag);

            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void lsl(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Only the tag is counted: for example, "SHORT-NAME-FRAGMENTS" (20 chars) gives 25.
            var __set_this = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)__set_this);

            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);


            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so the output can hold fewer children than the
                    // list's Count.
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }


            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        
        
        public static SOMEIP_PROVIDED_EVENT_GROUPSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();

            using (__n6045912dfca806d1449910ff __left_scanner = new __n6045912dfca806d1449910ff(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                SOMEIP_PROVIDED_EVENT_GROUPSHORT_NAME_FRAGMENTS __return_value = lsm(__left_scanner, out bool __ghost_param);

                return __return_value;
            }
        }
        

        internal unsafe static SOMEIP_PROVIDED_EVENT_GROUPSHORT_NAME_FRAGMENTS lsm(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
        {
            SOMEIP_PROVIDED_EVENT_GROUPSHORT_NAME_FRAGMENTS result = new SOMEIP_PROVIDED_EVENT_GROUPSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;

            // '>' means children may follow and is consumed; otherwise a scanner call decides
            // whether the child loop runs.
            if (*(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) == (ushort)'>')
            {
                s.__nfbf985a0b409cfd823ca7453 += 1;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }

            if (bScanEndTag)
            {
                // The raised index selects the array slot that receives the child name. It must be
                // lowered again at the end, which happens after the loop.
                s.__n422bc3492ff34cb974613531 += 1;

                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";

                // Test for other present children...
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(21);

                    // After '<' and an early-out on 'S', the six reads are subtracted from
                    // constants and ORed together, so the whole test is zero only when every part
                    // matches. Those reads start at offset 1 and cover 19 characters. The scanner
                    // call given 20 must also succeed.
                    if (*(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) == (ushort)'<' && *(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == (ushort)'S' && (*(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 23081287397408851L | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 18296208496590932L | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 19703441647796301L | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 13) * 2)) - 21673878153658450L | (long)(*(uint*)(((nint)s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 17) * 2)) - 5111877u) | (long)(uint)(*(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 19) * 2)) - 84)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(20))
                    {
                        // Moves past '<' plus the 19 characters just matched.
                        s.__nfbf985a0b409cfd823ca7453 += 20;

                        if (result.m_SHORT_NAME_FRAGMENT == null)
                        {
                            result.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>(); 
                        }
            
                        // aef parses one child and sets bScanEndTag56 when that child's closing
                        // tag is still left for this loop to consume.
                        bool bScanEndTag56 = false; result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bScanEndTag56));

                        if (bScanEndTag56)
                        {
                            s.__n25847212264bcb4a2fbc2383(22);

                            // A 4-byte read at offset 0 covers two characters, and the same
                            // 19-character pattern is then checked from offset 2, 21 characters in
                            // all. Any mismatch goes to a scanner call given the child name.
                            if (((long)(*(uint*)(((nint)s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) - 3080252u) | (*(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 23081287397408851L | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 18296208496590932L | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 19703441647796301L | *(long*)(((nint)s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 14) * 2)) - 21673878153658450L | (long)(*(uint*)(((nint)s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 18) * 2)) - 5111877u) | (long)(uint)(*(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 20) * 2)) - 84))) != 0L)
                            {
                                s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                            }

                            s.__nfbf985a0b409cfd823ca7453 += 21;

                            // '>' right after the closing name is consumed; anything else is
                            // passed to a scanner call.
                            if (*(ushort*)(((nint)s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) == (ushort)'>')
                            {
                                s.__nfbf985a0b409cfd823ca7453 += 1;
                            }
                            else
                            {
                                s.__nf4a8642634f5dd9ed1159f35();
                            }
                        }
                    }
                    else
                    {
                        // The first position that is not a matching child start tag ends the loop,
                        // leaving the cursor there for the scanner call below.
                        break;
                    }
                }

                
                if (result.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Drops spare capacity now that the list will not grow any further.
                    result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }


                s.__n422bc3492ff34cb974613531 -= 1;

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
