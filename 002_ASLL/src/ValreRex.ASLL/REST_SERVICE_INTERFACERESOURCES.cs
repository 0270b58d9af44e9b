/*
 * Writes and parses an element whose children are a list of REST_RESOURCE_DEF. WriteXml writes an
 * opening tag named by the caller and passes each non-null entry to REST_RESOURCE_DEF.ToXml. It
 * then calls __n6d83278b37037cb5896dce68 with the tag, and ToXml adds a CR LF after it. FromXml
 * opens a scanner over the string with "RESOURCES" and calls ReadXml. ReadXml uses the scanner's
 * shared position to read children one after another until the text at that position no longer
 * matches, and it creates the list only when a first child is found.
 */
using ValreRex.Xml.Dialects.File_REST_SERVICE_INTERFACERESOURCES;
using d;
using d.h;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

using XmlScanner = global::Native.XmlStreamScanner;
namespace ValreRex.ASLL
{
    public partial class REST_SERVICE_INTERFACERESOURCES
    {
        /// <summary>
        /// Null means no children: WriteXml skips null, and ReadXml leaves it null when no child
        /// matches.
        /// </summary>
        protected System.Collections.Generic.List<REST_RESOURCE_DEF> m_REST_RESOURCE_DEF;
        public System.Collections.Generic.List<REST_RESOURCE_DEF> REST_RESOURCE_DEF { get { return m_REST_RESOURCE_DEF; } set { m_REST_RESOURCE_DEF = value; } }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            this.WriteXml(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Worked example: with sTag "RESOURCES" (9 characters), 14 is passed to
            // __n25847212264bcb4a2fbc2383.
            int iNeeded = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iNeeded);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // Null entries are skipped when writing, so reading the output back produces a shorter
            // list.
            if ((m_REST_RESOURCE_DEF != null))
            {
                foreach (global::ValreRex.ASLL.REST_RESOURCE_DEF classinstance in m_REST_RESOURCE_DEF)
                {
                    if ((classinstance != null))
                    {
                        classinstance.ToXml(sbXml, "REST-RESOURCE-DEF", "REST-RESOURCE-DEF");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        public static ValreRex.ASLL.REST_SERVICE_INTERFACERESOURCES FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The using block disposes the scanner after parsing, and the end-tag flag from
            // ReadXml is dropped.
            using (XmlScanner xmlscanner = new XmlScanner(sXml, "RESOURCES", false))
            {
                bool bScanEndTag;
                return global::ValreRex.ASLL.REST_SERVICE_INTERFACERESOURCES.ReadXml(xmlscanner, out bScanEndTag);
            }
        }
        internal static unsafe global::ValreRex.ASLL.REST_SERVICE_INTERFACERESOURCES ReadXml(XmlScanner scanner, out bool bScanEndTag)
        {
            global::ValreRex.ASLL.REST_SERVICE_INTERFACERESOURCES v = new global::ValreRex.ASLL.REST_SERVICE_INTERFACERESOURCES();
            bScanEndTag = true;
            // _ine points into the scanner's buffer, and __nfbf985a0b409cfd823ca7453 is the index
            // that both this method and REST_RESOURCE_DEF.ReadXml advance as they consume input.
            char* _ine = ((char*)(scanner.__nc02178d24f5ed778c06f45b1));
            // A '>' is consumed directly; otherwise __nb20b79d72fb45f4d02c9b038 decides the flag,
            // and if it is false no children are read.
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
                // The counter increment and the interned child name stored at that index must be
                // undone by the decrement after the loop.
                scanner.__n422bc3492ff34cb974613531++;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = string.Intern("REST-RESOURCE-DEF");
                while (true)
                {
                    scanner.__n5e747b5623309ecb8547ce49();
                    // 19 is one more than the 18 characters checked next (indices 0 to 17), in the
                    // same way that 20 precedes the 19-character end-tag check.
                    scanner.__n25847212264bcb4a2fbc2383(19);
                    // The child matches only if '<' and 'R' lead, the 8-byte reads at offsets 1,
                    // 5, 9 and 13 plus the character at offset 17 ('F') all give zero difference
                    // when ORed together, and __nc8d19c0233e2ff22d8e08c18(18) returns true;
                    // otherwise the loop stops.
                    if (_ine[scanner.__nfbf985a0b409cfd823ca7453] != '<'
                        || _ine[scanner.__nfbf985a0b409cfd823ca7453 + 1] != 'R'
                        || ((*(long*)(&_ine[scanner.__nfbf985a0b409cfd823ca7453 + 1]) - 23644254530502738L)
                        | (*(long*)(&_ine[scanner.__nfbf985a0b409cfd823ca7453 + 5]) - 23362719425101869L)
                        | (*(long*)(&_ine[scanner.__nfbf985a0b409cfd823ca7453 + 9]) - 18859175632502863L)
                        | (*(long*)(&_ine[scanner.__nfbf985a0b409cfd823ca7453 + 13]) - 19422065453760581L)
                        | ((long)(ulong)(uint)(_ine[scanner.__nfbf985a0b409cfd823ca7453 + 17] - 'F'))) != 0L
                        || !scanner.__nc8d19c0233e2ff22d8e08c18(18))
                    {
                        break;
                    }
                    // Moves past the 18 matched characters, so the child's reader begins right
                    // after its name.
                    scanner.__nfbf985a0b409cfd823ca7453 = (scanner.__nfbf985a0b409cfd823ca7453 + 18);
                    if (v.m_REST_RESOURCE_DEF == null)
                    {
                        v.m_REST_RESOURCE_DEF = new System.Collections.Generic.List<global::ValreRex.ASLL.REST_RESOURCE_DEF>();
                    }
                    bool bInnerScanEndTag;
                    v.m_REST_RESOURCE_DEF.Add(global::ValreRex.ASLL.REST_RESOURCE_DEF.ReadXml(scanner, out bInnerScanEndTag));
                    // If the child set the flag, the end tag is checked with a 4-byte read at the
                    // position, 8-byte reads at offsets 2, 6, 10 and 14, and the character at 18.
                    // A mismatch calls __ne0e72642323c3b9944a1ee93 with the child name.
                    if (bInnerScanEndTag)
                    {
                        scanner.__n25847212264bcb4a2fbc2383(20);
                        if ((((long)(ulong)(*(uint*)(&_ine[scanner.__nfbf985a0b409cfd823ca7453]) - 3080252u))
                        | (*(long*)(&_ine[scanner.__nfbf985a0b409cfd823ca7453 + 2]) - 23644254530502738L)
                        | (*(long*)(&_ine[scanner.__nfbf985a0b409cfd823ca7453 + 6]) - 23362719425101869L)
                        | (*(long*)(&_ine[scanner.__nfbf985a0b409cfd823ca7453 + 10]) - 18859175632502863L)
                        | (*(long*)(&_ine[scanner.__nfbf985a0b409cfd823ca7453 + 14]) - 19422065453760581L)
                        | ((long)(ulong)(uint)(_ine[scanner.__nfbf985a0b409cfd823ca7453 + 18] - 'F'))) != 0L)
                        {
                            scanner.__ne0e72642323c3b9944a1ee93("REST-RESOURCE-DEF");
                        }
                        // Skips the 19 checked characters, then consumes '>' or calls
                        // __nf4a8642634f5dd9ed1159f35.
                        scanner.__nfbf985a0b409cfd823ca7453 = (scanner.__nfbf985a0b409cfd823ca7453 + 19);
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
                if ((v.m_REST_RESOURCE_DEF != null))
                {
                    // Trims capacity once the list is complete.
                    v.m_REST_RESOURCE_DEF.TrimExcess();
                }
                scanner.__n422bc3492ff34cb974613531--;
                scanner.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // Only for the false flag: no children are read and the list stays null.
                scanner.__n5e747b5623309ecb8547ce49();
            }
            return v;
        }
    }
}
