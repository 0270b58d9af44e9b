/*
 * Wraps a list of DIAGNOSTIC_PERIODIC_RATE items in a container element. AppendXml writes the
 * container start tag and a CRLF, hands each non-null item to its own ToXml, and finishes with
 * sTag; ToXml adds a trailing CRLF. ScanXml reads consecutive child elements whose names match
 * exactly. It hands each child to DIAGNOSTIC_PERIODIC_RATE.emz and checks the child's end tag on
 * return. The child name is pushed onto the scanner's name array before the loop and popped after
 * it, so the counter must stay balanced.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSPERIODIC_RATES;
using System.Collections.Generic;

namespace ValreRex.ASLL;

public partial class DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSPERIODIC_RATES
{
    /// <summary>
    /// Stays null after scanning when no child matched. When writing, a null list or null entries
    /// are skipped, so each gives an empty container.
    /// </summary>
    protected List<DIAGNOSTIC_PERIODIC_RATE> m_DIAGNOSTIC_PERIODIC_RATE;

    public List<DIAGNOSTIC_PERIODIC_RATE> DIAGNOSTIC_PERIODIC_RATE
    {
        get
        {
            return this.m_DIAGNOSTIC_PERIODIC_RATE;
        }
        set
        {
            this.m_DIAGNOSTIC_PERIODIC_RATE = value;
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
        // Only the container tag is sized here. For sTag "PERIODIC-RATES", which has 14
        // characters, nLen is 19; each child sizes its own output.
        int nLen = 5 + sTag.Length;
        sbXml.__n25847212264bcb4a2fbc2383((uint) nLen);
        sbXml.__n34ba19e9bfdbd1b774bd8080('<');
        sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
        sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
        if (this.m_DIAGNOSTIC_PERIODIC_RATE != null)
        {
            var rates = this.m_DIAGNOSTIC_PERIODIC_RATE;
            for (int i = 0; i < rates.Count; i++)
            {
                DIAGNOSTIC_PERIODIC_RATE rate = rates[i];
                if (rate != null)
                {
                    // Tag and type are both the child element name.
                    rate.ToXml(sbXml, "DIAGNOSTIC-PERIODIC-RATE", "DIAGNOSTIC-PERIODIC-RATE");
                }
            }
        }
        sbXml.__n6d83278b37037cb5896dce68(sTag);
    }

    public static DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSPERIODIC_RATES FromXml(string sXml)
    {
        d.h.oop.__n27e57941036901c1dd22e0d4();
        using (var s = new global::Native.XmlStreamScanner(sXml, "PERIODIC-RATES", false))
        {
            return ScanXml(s, out var _);
        }
    }

    /// <summary>
    /// bScanEndTag is true when the start tag ended at 62, or when __nb20b79d72fb45f4d02c9b038
    /// returns true. Children are read only in that case.
    /// </summary>
    internal unsafe static DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSPERIODIC_RATES ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSPERIODIC_RATES result = new DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSPERIODIC_RATES();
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
            // The counter is raised and the child name stored at the new index before the loop,
            // then lowered after it, so the array reflects the current nesting while emz runs.
            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DIAGNOSTIC-PERIODIC-RATE";
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                // The count passed is one more than the 25 code units the next comparison reads.
                s.__n25847212264bcb4a2fbc2383(26u);
                // Stops at the first position that is not 60 followed by the 24-character child
                // name, compared in 8-byte chunks, or where __nc8d19c0233e2ff22d8e08c18(25u)
                // returns false. Anything else ends the list.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) != 60 || *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) != 68 || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 19985002524115012L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 23644254531158094L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 22518191414771785L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul)) - 22236836698128453L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2ul)) - 12666661719572548L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 21u) * 2ul)) - 19422134174548050L) != 0L || !s.__nc8d19c0233e2ff22d8e08c18(25u))
                {
                    break;
                }
                // 25 is one for the leading code unit plus the 24-character name.
                s.__nfbf985a0b409cfd823ca7453 += 25u;
                if (result.m_DIAGNOSTIC_PERIODIC_RATE == null)
                {
                    // The list is created only on the first match, which is why an element with no
                    // children keeps it null.
                    result.m_DIAGNOSTIC_PERIODIC_RATE = new List<DIAGNOSTIC_PERIODIC_RATE>();
                }
                // emz reports whether the child had a separate end tag. Only then is a closing
                // name checked below.
                result.m_DIAGNOSTIC_PERIODIC_RATE.Add(ValreRex.ASLL.DIAGNOSTIC_PERIODIC_RATE.emz(s, out var bChildScanEndTag));
                if (bChildScanEndTag)
                {
                    s.__n25847212264bcb4a2fbc2383(27u);
                    // Compares 26 code units: two leading units plus the 24-character name. A
                    // mismatch calls __ne0e72642323c3b9944a1ee93 with the child name before the
                    // position advances by 26.
                    if (((long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 19985002524115012L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 23644254531158094L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 22518191414771785L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul)) - 22236836698128453L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2ul)) - 12666661719572548L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 22u) * 2ul)) - 19422134174548050L) != 0L)
                    {
                        s.__ne0e72642323c3b9944a1ee93("DIAGNOSTIC-PERIODIC-RATE");
                    }
                    s.__nfbf985a0b409cfd823ca7453 += 26u;
                    // A 62 right after the name is consumed. Otherwise __nf4a8642634f5dd9ed1159f35
                    // handles what follows.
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
            if (result.m_DIAGNOSTIC_PERIODIC_RATE != null)
            {
                // Trims spare list capacity once no more items will be added.
                result.m_DIAGNOSTIC_PERIODIC_RATE.TrimExcess();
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
