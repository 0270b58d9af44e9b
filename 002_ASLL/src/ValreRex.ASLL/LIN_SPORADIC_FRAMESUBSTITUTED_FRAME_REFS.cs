/*
 * Serializes and parses a SUBSTITUTED-FRAME-REFS container whose children are
 * LIN_SPORADIC_FRAMESUBSTITUTED_FRAME_REFSSUBSTITUTED_FRAME_REF references. On output, each
 * non-null reference writes itself under the SUBSTITUTED-FRAME-REF tag. On input, iev loops over
 * matching child elements, lets the reference class's iet parse each one from the shared scanner,
 * and then verifies the child's closing tag. The scanner cursor and the s.q/s.a entries must be
 * left consistent after every child, because the enclosing parser continues from the same
 * position.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIN_SPORADIC_FRAMESUBSTITUTED_FRAME_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Container data class for all substituted frames/PIDs of a specified LIN
    /// master as frame multiplexing can be configured for each LIN master
    /// individually.
    /// </summary>

    public partial class LIN_SPORADIC_FRAMESUBSTITUTED_FRAME_REFS
    {
		/// <summary>
		/// A reference to a substituted frame tuple. This frame can only be used,
		/// when the specified condition is true. It is permitted to reference
		/// several substituted frames in case of one specified LIN master.
		/// </summary>
		protected List<LIN_SPORADIC_FRAMESUBSTITUTED_FRAME_REFSSUBSTITUTED_FRAME_REF> m_SUBSTITUTED_FRAME_REF;
		public List<LIN_SPORADIC_FRAMESUBSTITUTED_FRAME_REFSSUBSTITUTED_FRAME_REF> SUBSTITUTED_FRAME_REF { get { return m_SUBSTITUTED_FRAME_REF; } set { m_SUBSTITUTED_FRAME_REF = value; } }

		public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
d.h.oop.h2(3108401);
ieu(sbXml, sTag);
            sbXml.WriteCR();
        }
internal void ieu(XmlStreamWriter sbXml, string sTag)
{
// The tag name plus 5 fixed characters. For "SUBSTITUTED-FRAME-REFS" (22 characters) this is 27.
int iLen = (3 + sTag.Length) + 2;

sbXml.AddLen((uint)iLen);
sbXml.Write('<');
sbXml.Write(sTag);
sbXml.Write('>', '\r', '\n');

// When the list is null or contains only null entries, the output is just the open tag and the end
// tag.
if (m_SUBSTITUTED_FRAME_REF != null)
{
foreach (LIN_SPORADIC_FRAMESUBSTITUTED_FRAME_REFSSUBSTITUTED_FRAME_REF item in m_SUBSTITUTED_FRAME_REF)
{
if (item != null)
{
// The type argument equals the name the child compares sType against, so no xsi:type attribute is
// written for these items.
item.ToXml(sbXml, "SUBSTITUTED-FRAME-REF", "LIN-SPORADIC-FRAMESUBSTITUTED-FRAME-REFSSUBSTITUTED-FRAME-REF");
}
}
}


sbXml.WriteEndTag(sTag);

}        public static LIN_SPORADIC_FRAMESUBSTITUTED_FRAME_REFS FromXml(string sXml)
        {
d.h.oop.h2(3108401);
            using (XmlScanner s = new XmlScanner(sXml, "SUBSTITUTED-FRAME-REFS", false))
            {
bool bScanEndTag;
return iev(s, out bScanEndTag);
          }
        }
internal static unsafe LIN_SPORADIC_FRAMESUBSTITUTED_FRAME_REFS iev(XmlScanner s, out bool bScanEndTag)
        {
LIN_SPORADIC_FRAMESUBSTITUTED_FRAME_REFS me = new LIN_SPORADIC_FRAMESUBSTITUTED_FRAME_REFS();
bScanEndTag = true;
// A '>' straight after the tag name is consumed. Otherwise s.mx2 decides whether a body follows,
// and its result becomes bScanEndTag for the caller.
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
// The child tag name is stored at the raised s.q for the duration of the loop. s.q is lowered
// after the loop ends.
s.q += 1;
s.a[s.q] = "SUBSTITUTED-FRAME-REF";
while (true)
{
s.mg();
s.iw(23);
// Two single-character checks are followed by packed comparisons whose differences are OR'd
// together. The OR is zero only if every chunk equals its constant, and s.n(22) must also pass.
// Any failure ends the child loop, leaving the cursor on that element.
if (!((*(ushort*)(s.iWork + s.p) == ('<')) && (*(ushort*)(s.iWork + s.p + 1) == ('S')) && (((*(long*)(s.iWork + s.p + 1) - 23362706540396627) | (*(long*)(s.iWork + s.p + 5) - 23925733802442836) | (*(long*)(s.iWork + s.p + 9) - 12666666014277716) | (*(long*)(s.iWork + s.p + 13) - 21673852384968774) | (*(long*)(s.iWork + s.p + 17) - 19422125583302725) | (*(ushort*)(s.iWork + s.p + 21) - 70)) == 0) && s.n(22)))
{
    break;
}
    // The cursor moves 22 characters, past the part of the element already matched, so that iet
    // starts at the element's attributes.
    s.p += 22;

    // The list is created lazily. An element with no children keeps a null property rather than an
    // empty list.
    if (me.m_SUBSTITUTED_FRAME_REF == null) { me.m_SUBSTITUTED_FRAME_REF = new List<LIN_SPORADIC_FRAMESUBSTITUTED_FRAME_REFSSUBSTITUTED_FRAME_REF>(); }
    bool _bScanEndTag;
    me.m_SUBSTITUTED_FRAME_REF.Add(LIN_SPORADIC_FRAMESUBSTITUTED_FRAME_REFSSUBSTITUTED_FRAME_REF.iet(s, out _bScanEndTag));
    // When the child was written without a body, there is no separate closing tag to check.
    if (_bScanEndTag)
    {
    s.iw(24);
    // A mismatch is reported through s.me0 with the expected child name. The cursor still advances
    // 23 characters afterwards.
    if (((*(uint*)(s.iWork + s.p) - 3080252) | (*(long*)(s.iWork + s.p + 2) - 23362706540396627) | (*(long*)(s.iWork + s.p + 6) - 23925733802442836) | (*(long*)(s.iWork + s.p + 10) - 12666666014277716) | (*(long*)(s.iWork + s.p + 14) - 21673852384968774) | (*(long*)(s.iWork + s.p + 18) - 19422125583302725) | (*(ushort*)(s.iWork + s.p + 22) - 70)) != 0)
    {
        s.me0("SUBSTITUTED-FRAME-REF");
    }
    s.p += 23;
    // After the closing name, the code expects '>'. Any other character goes to s.me1.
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
// TrimExcess releases the list's spare capacity once parsing has finished.
if (me.m_SUBSTITUTED_FRAME_REF != null) { me.m_SUBSTITUTED_FRAME_REF.TrimExcess(); }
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
