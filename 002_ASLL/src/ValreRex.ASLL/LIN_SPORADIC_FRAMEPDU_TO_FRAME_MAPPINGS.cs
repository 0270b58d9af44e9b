/*
 * Reads and writes a PDU-TO-FRAME-MAPPINGS element that holds a list of PDU_TO_FRAME_MAPPING
 * children. ToXml writes the open tag, passes each non-null item to that item's own ToXml, and
 * then closes the element. FromXml wraps the string in a scanner, and ies walks the child elements
 * in sequence, handing each child body to PDU_TO_FRAME_MAPPING.jfm. The scanner's cursor s.p and
 * its s.q/s.a pair are shared with the child parsers, so each step must leave the cursor where the
 * next step expects it.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIN_SPORADIC_FRAMEPDU_TO_FRAME_MAPPINGS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Defines the parameters to map PDUs to frames. 1..n:1 Relation (Shortname:
    /// PDU-TO-FRAME-MAPPINGS)
    /// </summary>

    public partial class LIN_SPORADIC_FRAMEPDU_TO_FRAME_MAPPINGS
    {
		/// <summary>
		/// PDU-TO-FRAME-MAPPING
		/// </summary>
		protected List<PDU_TO_FRAME_MAPPING> m_PDU_TO_FRAME_MAPPING;
		public List<PDU_TO_FRAME_MAPPING> PDU_TO_FRAME_MAPPING { get { return m_PDU_TO_FRAME_MAPPING; } set { m_PDU_TO_FRAME_MAPPING = value; } }

		public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
d.h.oop.h2(3108401);
ier(sbXml, sTag);
            sbXml.WriteCR();
        }
internal void ier(XmlStreamWriter sbXml, string sTag)
{
// The tag name plus a fixed 5 characters. For "PDU-TO-FRAME-MAPPINGS" (21 characters) this is 26.
int iLen = (3 + sTag.Length) + 2;

sbXml.AddLen((uint)iLen);
sbXml.Write('<');
sbXml.Write(sTag);
sbXml.Write('>', '\r', '\n');

// A null list and an empty list both produce only the open and end tags. Null entries are skipped.
if (m_PDU_TO_FRAME_MAPPING != null)
{
foreach (PDU_TO_FRAME_MAPPING item in m_PDU_TO_FRAME_MAPPING)
{
if (item != null)
{
item.ToXml(sbXml, "PDU-TO-FRAME-MAPPING", "PDU-TO-FRAME-MAPPING");
}
}
}


sbXml.WriteEndTag(sTag);

}        public static LIN_SPORADIC_FRAMEPDU_TO_FRAME_MAPPINGS FromXml(string sXml)
        {
d.h.oop.h2(3108401);
            using (XmlScanner s = new XmlScanner(sXml, "PDU-TO-FRAME-MAPPINGS", false))
            {
bool bScanEndTag;
return ies(s, out bScanEndTag);
          }
        }
internal static unsafe LIN_SPORADIC_FRAMEPDU_TO_FRAME_MAPPINGS ies(XmlScanner s, out bool bScanEndTag)
        {
LIN_SPORADIC_FRAMEPDU_TO_FRAME_MAPPINGS me = new LIN_SPORADIC_FRAMEPDU_TO_FRAME_MAPPINGS();
bScanEndTag = true;
if (*(ushort*)(s.iWork + s.p) == ('>'))
{
s.p += 1;
}
else
{
bScanEndTag = s.mx2();
}
if (bScanEndTag)
{
// s.q is raised and the child name stored at s.a[s.q] while the loop runs. It is lowered again
// after the loop, so the two must stay balanced.
s.q += 1;
s.a[s.q] = "PDU-TO-FRAME-MAPPING";
while (true)
{
s.mg();
s.iw(22);
// Each multi-character read is subtracted from a packed constant, and the differences are OR'd, so
// the result is zero only when every chunk matches. Any other element ends the loop.
if (!((*(ushort*)(s.iWork + s.p) == ('<')) && (*(ushort*)(s.iWork + s.p + 1) == ('P')) && (((*(long*)(s.iWork + s.p + 1) - 12666739028656208) | (*(long*)(s.iWork + s.p + 5) - 19703441648451668) | (*(long*)(s.iWork + s.p + 9) - 19422104109776978) | (*(long*)(s.iWork + s.p + 13) - 22518277314773037) | (*(long*)(s.iWork + s.p + 17) - 19985058358689872)) == 0) && s.n(21)))
{
    break;
}
    s.p += 21;

    // The list is created only when the first child is found. With no children, the property stays
    // null.
    if (me.m_PDU_TO_FRAME_MAPPING == null) { me.m_PDU_TO_FRAME_MAPPING = new List<PDU_TO_FRAME_MAPPING>(); }
    bool _bScanEndTag;
    me.m_PDU_TO_FRAME_MAPPING.Add(ValreRex.ASLL.PDU_TO_FRAME_MAPPING.jfm(s, out _bScanEndTag));
    // The closing tag is checked only when the child reported content. A mismatch goes to s.me0
    // with the expected name, and a missing '>' goes to s.me1.
    if (_bScanEndTag)
    {
    s.iw(23);
    if (((*(uint*)(s.iWork + s.p) - 3080252) | (*(long*)(s.iWork + s.p + 2) - 12666739028656208) | (*(long*)(s.iWork + s.p + 6) - 19703441648451668) | (*(long*)(s.iWork + s.p + 10) - 19422104109776978) | (*(long*)(s.iWork + s.p + 14) - 22518277314773037) | (*(long*)(s.iWork + s.p + 18) - 19985058358689872)) != 0)
    {
        s.me0("PDU-TO-FRAME-MAPPING");
    }
    s.p += 22;
    if (*(ushort*)(s.iWork + s.p) == ('>'))
    {
        s.p += 1;
    }
    else
    {
        s.me1();
    }
    }
}
// This is reached for zero children too, which is why it needs a null guard.
if (me.m_PDU_TO_FRAME_MAPPING != null) { me.m_PDU_TO_FRAME_MAPPING.TrimExcess(); }
s.q -= 1;
s.mg();
}
else
{
s.mg();
}
return me;

        }
    }
}
