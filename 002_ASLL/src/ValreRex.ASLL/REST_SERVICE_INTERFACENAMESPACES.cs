/*
 * Writes and parses an element whose children are a list of SYMBOL_PROPS. WriteXml emits an
 * opening tag named by the caller and hands each non-null list entry to SYMBOL_PROPS.ToXml. It
 * then passes the tag to __n6d83278b37037cb5896dce68, and ToXml wraps all of this and appends a CR
 * LF. FromXml builds a scanner over the string with "NAMESPACES" and defers to ReadXml. ReadXml
 * reads child elements from the scanner's shared position until one fails to match, leaving the
 * list null when it finds none.
 */
using ValreRex.Xml.Dialects.File_REST_SERVICE_INTERFACENAMESPACES;
using d;
using d.h;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

using XmlScanner = global::Native.XmlStreamScanner;
namespace ValreRex.ASLL
{
    public partial class REST_SERVICE_INTERFACENAMESPACES
    {
        /// <summary>
        /// Stays null until ReadXml accepts a first child or a caller assigns it, and WriteXml
        /// treats null as having no children.
        /// </summary>
        protected System.Collections.Generic.List<SYMBOL_PROPS> m_SYMBOL_PROPS;
        public System.Collections.Generic.List<SYMBOL_PROPS> SYMBOL_PROPS { get { return m_SYMBOL_PROPS; } set { m_SYMBOL_PROPS = value; } }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            this.WriteXml(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Worked example: with sTag "NAMESPACES" (10 characters), 15 is passed to
            // __n25847212264bcb4a2fbc2383.
            int iNeeded = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iNeeded);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // A null list produces only the opening line and the closing call, and null entries
            // are skipped, so they are lost on a round trip.
            if ((m_SYMBOL_PROPS != null))
            {
                foreach (global::ValreRex.ASLL.SYMBOL_PROPS classinstance in m_SYMBOL_PROPS)
                {
                    if ((classinstance != null))
                    {
                        classinstance.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        public static ValreRex.ASLL.REST_SERVICE_INTERFACENAMESPACES FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is disposed when the using block ends, and the end-tag flag that ReadXml
            // returns is discarded.
            using (XmlScanner xmlscanner = new XmlScanner(sXml, "NAMESPACES", false))
            {
                bool bScanEndTag;
                return global::ValreRex.ASLL.REST_SERVICE_INTERFACENAMESPACES.ReadXml(xmlscanner, out bScanEndTag);
            }
        }
        internal static unsafe global::ValreRex.ASLL.REST_SERVICE_INTERFACENAMESPACES ReadXml(XmlScanner scanner, out bool bScanEndTag)
        {
            global::ValreRex.ASLL.REST_SERVICE_INTERFACENAMESPACES v = new global::ValreRex.ASLL.REST_SERVICE_INTERFACENAMESPACES();
            bScanEndTag = true;
            // _ine indexes the scanner's buffer directly, and every read below uses the shared
            // position __nfbf985a0b409cfd823ca7453, so moving it is how this method and
            // SYMBOL_PROPS.ReadXml pass input between each other.
            char* _ine = ((char*)(scanner.__nc02178d24f5ed778c06f45b1));
            // If '>' follows immediately, it is consumed and children are read; otherwise
            // __nb20b79d72fb45f4d02c9b038 sets the flag, and when that flag is false the loop is
            // skipped.
            if ((_ine[scanner.__nfbf985a0b409cfd823ca7453] == '>'))
            {
                scanner.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = scanner.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag)
            {
                // The counter is raised and the interned child name is stored in that slot before
                // any child is read. It is lowered again at the end of the loop, so the two steps
                // must stay paired.
                scanner.__n422bc3492ff34cb974613531++;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = string.Intern("SYMBOL-PROPS");
                while (true)
                {
                    scanner.__n5e747b5623309ecb8547ce49();
                    // The argument is one more than the number of characters compared next: 14
                    // here for indices 0 to 12, and 15 before the end-tag test, which covers
                    // indices 0 to 13.
                    scanner.__n25847212264bcb4a2fbc2383(14);
                    // A child is accepted only if '<' and 'S' lead, the three 8-byte reads at
                    // offsets 1, 5 and 9 each equal their constant (the differences are ORed, so
                    // one zero test covers all three), and __nc8d19c0233e2ff22d8e08c18(13) returns
                    // true; any mismatch ends the list.
                    if (_ine[scanner.__nfbf985a0b409cfd823ca7453] != '<'
                        || _ine[scanner.__nfbf985a0b409cfd823ca7453 + 1] != 'S'
                        || ((*(long*)(&_ine[scanner.__nfbf985a0b409cfd823ca7453 + 1]) - 18577679181217875L)
                        | (*(long*)(&_ine[scanner.__nfbf985a0b409cfd823ca7453 + 5]) - 22518191415361615L)
                        | (*(long*)(&_ine[scanner.__nfbf985a0b409cfd823ca7453 + 9]) - 23362766669545554L)) != 0L
                        || !scanner.__nc8d19c0233e2ff22d8e08c18(13))
                    {
                        break;
                    }
                    // Steps past the 13 matched characters, so the child's ReadXml starts just
                    // after its name.
                    scanner.__nfbf985a0b409cfd823ca7453 = (scanner.__nfbf985a0b409cfd823ca7453 + 13);
                    if (v.m_SYMBOL_PROPS == null)
                    {
                        v.m_SYMBOL_PROPS = new System.Collections.Generic.List<global::ValreRex.ASLL.SYMBOL_PROPS>();
                    }
                    bool bInnerScanEndTag;
                    v.m_SYMBOL_PROPS.Add(global::ValreRex.ASLL.SYMBOL_PROPS.ReadXml(scanner, out bInnerScanEndTag));
                    // When the child reports the flag, its end tag must follow: a 4-byte read at
                    // the position and 8-byte reads at offsets 2, 6 and 10 are compared against
                    // constants, and a mismatch calls __ne0e72642323c3b9944a1ee93 with the child
                    // name.
                    if (bInnerScanEndTag)
                    {
                        scanner.__n25847212264bcb4a2fbc2383(15);
                        if ((((long)(ulong)(*(uint*)(&_ine[scanner.__nfbf985a0b409cfd823ca7453]) - 3080252u))
                        | (*(long*)(&_ine[scanner.__nfbf985a0b409cfd823ca7453 + 2]) - 18577679181217875L)
                        | (*(long*)(&_ine[scanner.__nfbf985a0b409cfd823ca7453 + 6]) - 22518191415361615L)
                        | (*(long*)(&_ine[scanner.__nfbf985a0b409cfd823ca7453 + 10]) - 23362766669545554L)) != 0L)
                        {
                            scanner.__ne0e72642323c3b9944a1ee93("SYMBOL-PROPS");
                        }
                        // Skips the 14 checked characters, then either consumes '>' or leaves the
                        // rest to __nf4a8642634f5dd9ed1159f35.
                        scanner.__nfbf985a0b409cfd823ca7453 = (scanner.__nfbf985a0b409cfd823ca7453 + 14);
                        if ((_ine[scanner.__nfbf985a0b409cfd823ca7453] == '>'))
                        {
                            scanner.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            scanner.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                if ((v.m_SYMBOL_PROPS != null))
                {
                    // Releases spare capacity, because no more children are added after the loop
                    // ends.
                    v.m_SYMBOL_PROPS.TrimExcess();
                }
                scanner.__n422bc3492ff34cb974613531--;
                scanner.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // Reached only when the flag is false, so v is returned with its list still null.
                scanner.__n5e747b5623309ecb8547ce49();
            }
            return v;
        }
    }
}
