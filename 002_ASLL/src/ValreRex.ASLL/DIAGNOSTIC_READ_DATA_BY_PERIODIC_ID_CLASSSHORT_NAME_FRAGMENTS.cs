/*
 * Wraps a list of SHORT_NAME_FRAGMENT items in a container element. AppendXml writes the container
 * start tag and a CRLF, hands each non-null item to its own ToXml, and finishes with sTag; ToXml
 * adds a trailing CRLF. ScanXml reads consecutive children whose names match exactly. It builds
 * each child with SHORT_NAME_FRAGMENT.aef and checks the child's closing name when aef reports
 * one. The child name is pushed onto the scanner's name array for the loop and popped afterwards,
 * keeping the nesting counter balanced.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

namespace ValreRex.ASLL;

public partial class DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSSHORT_NAME_FRAGMENTS
{
    /// <summary>
    /// Null after scanning an element without matching children. Null entries are skipped when
    /// writing, so they leave no trace in the output.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
        get
        {
            return this.m_SHORT_NAME_FRAGMENT;
        }
        set
        {
            this.m_SHORT_NAME_FRAGMENT = value;
        }
    }

    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
        d.h.oop.__n27e57941036901c1dd22e0d4();
        this.AppendXml(sbXml, sTag);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }

    internal void AppendXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
        // For sTag "SHORT-NAME-FRAGMENTS", which has 20 characters, nLen is 25. Children reserve
        // their own space when they write.
        int nLen = 5 + sTag.Length;
        sbXml.__n25847212264bcb4a2fbc2383((uint) nLen);
        sbXml.__n34ba19e9bfdbd1b774bd8080('<');
        sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
        sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
        if (this.m_SHORT_NAME_FRAGMENT != null)
        {
            var fragments = this.m_SHORT_NAME_FRAGMENT;
            for (int i = 0; i < fragments.Count; i++)
            {
                SHORT_NAME_FRAGMENT fragment = fragments[i];
                if (fragment != null)
                {
                    // The child is written with its element name as both tag and type.
                    fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
        }
        sbXml.__n6d83278b37037cb5896dce68(sTag);
    }

    public static DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
        d.h.oop.__n27e57941036901c1dd22e0d4();
        using (var s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
        {
            return ScanXml(s, out var _);
        }
    }

    /// <summary>
    /// Children are scanned only when bScanEndTag is true, meaning the start tag ended at 62 or
    /// __nb20b79d72fb45f4d02c9b038 returned true.
    /// </summary>
    internal unsafe static DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSSHORT_NAME_FRAGMENTS result = new DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSSHORT_NAME_FRAGMENTS();
        bScanEndTag = true;
        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
        {
            s.__nfbf985a0b409cfd823ca7453++;
        }
        else
        {
            bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
        }
        if (bScanEndTag)
        {
            // Raising the counter and storing the child name at that index before the loop lets
            // nested scanning see the current child name. The counter is lowered after the loop.
            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                // 21 is one more than the 20 code units the following comparison reads.
                s.__n25847212264bcb4a2fbc2383(21u);
                // Matches 60 followed by the 19-character child name, using 8-byte, 4-byte and
                // 2-byte reads whose differences are ORed. __nc8d19c0233e2ff22d8e08c18(20u) must
                // also return true. Any mismatch ends the list.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) != 60 || *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) != 83 || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 23081287397408851L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 18296208496590932L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 19703441647796301L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul)) - 21673878153658450L | (long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2ul)) - 5111877u) | (long)(ulong)(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 19u) * 2ul)) - 84)) != 0L || !s.__nc8d19c0233e2ff22d8e08c18(20u))
                {
                    break;
                }
                // 20 is the leading code unit plus the 19-character name.
                s.__nfbf985a0b409cfd823ca7453 += 20u;
                if (result.m_SHORT_NAME_FRAGMENT == null)
                {
                    // Created lazily, so a container without children yields a null list rather
                    // than an empty one.
                    result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                }
                // aef returns the child and tells whether a separate end tag follows it.
                result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out var bChildScanEndTag));
                if (bChildScanEndTag)
                {
                    s.__n25847212264bcb4a2fbc2383(22u);
                    // Compares 21 code units: two leading units plus the 19-character name. A
                    // mismatch calls __ne0e72642323c3b9944a1ee93 with the child name, and then the
                    // position moves on by 21.
                    if (((long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 23081287397408851L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 18296208496590932L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 19703441647796301L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul)) - 21673878153658450L | (long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2ul)) - 5111877u) | (long)(ulong)(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 20u) * 2ul)) - 84)) != 0L)
                    {
                        s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                    }
                    s.__nfbf985a0b409cfd823ca7453 += 21u;
                    // A 62 is consumed directly. Anything else goes to
                    // __nf4a8642634f5dd9ed1159f35.
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    }
                    else
                    {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
            }
            if (result.m_SHORT_NAME_FRAGMENT != null)
            {
                // Spare capacity is released once scanning of the children is finished.
                result.m_SHORT_NAME_FRAGMENT.TrimExcess();
            }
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
