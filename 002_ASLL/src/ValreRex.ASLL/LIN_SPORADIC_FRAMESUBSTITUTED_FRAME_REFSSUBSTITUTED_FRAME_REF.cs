/*
 * Maps one SUBSTITUTED-FRAME-REF element: a required DEST attribute holding an enum, five optional
 * string attributes inherited from ARRefBase, and the text content kept in Value. The writer
 * estimates a length, writes the attributes in a fixed order, and then escapes the text. The
 * reader, iet, loops over attributes in any order, rejects duplicates, insists that DEST is
 * present, and finally reads the element body. Both directions use the same c.e.po for DEST, so
 * that table and the enum must stay in step.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIN_SPORADIC_FRAMESUBSTITUTED_FRAME_REFSSUBSTITUTED_FRAME_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// A reference to a substituted frame tuple. This frame can only be used, when
    /// the specified condition is true. It is permitted to reference several
    /// substituted frames in case of one specified LIN master.
    /// </summary>

    public class LIN_SPORADIC_FRAMESUBSTITUTED_FRAME_REFSSUBSTITUTED_FRAME_REF: ARRefBase
    {
		/// <summary>
		/// DEST
		/// </summary>
		protected LIN_UNCONDITIONAL_FRAME__SUBTYPES_ENUM m_DEST;
		public LIN_UNCONDITIONAL_FRAME__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		/// <summary>
		/// The EcucParamDef string pattern or any string content depending on what
		/// is targeted
		/// </summary>
		protected string m_Value;
		public string Value { get { return m_Value; } set { m_Value = value; } }

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
d.h.oop.h2(3108401);
__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.WriteCR();
        }
internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
{
// These are fixed amounts plus 8 per character of each non-null string, and each attribute's fixed
// part is added even when that attribute is null. With tag "SUBSTITUTED-FRAME-REF" (21 characters)
// and all strings null, the total is 3+21+23+8+2 = 57, then 57+5+5+8+19+9 = 103, then 103+73 =
// 176.
int iLen = (3 + sTag.Length) + 23 + (" DEST=\"\"".Length) + 2;
iLen += 5 + (m_S != null ? m_S.Length * 8 : 0);
iLen += 5 + (m_T != null ? m_T.Length * 8 : 0);
iLen += 8 + (m_BASE != null ? m_BASE.Length * 8 : 0);
iLen += 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0);
iLen += 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0);
iLen += (61 + 12);

sbXml.AddLen((uint)iLen);
sbXml.Write('<');
sbXml.Write(sTag);
// The xsi:type attribute appears only when the caller asks for a different type name. The
// container passes exactly this name, so it never triggers the attribute.
if (sType != "LIN-SPORADIC-FRAMESUBSTITUTED-FRAME-REFSSUBSTITUTED-FRAME-REF")
{
sbXml.Write(" xsi:type=\"LIN-SPORADIC-FRAMESUBSTITUTED-FRAME-REFSSUBSTITUTED-FRAME-REF\"");
}
sbXml.Write(" DEST=\"");
// The entry from c.e.po is written only for enum values below 1. For any other value, DEST is
// written as an empty string.
if (((int)m_DEST) < 1)
{
sbXml.Write(c.e.po[(int)m_DEST]);
}
sbXml.Write('"');


// m_S, m_T, m_BASE, m_BLUEPRINT_VALUE and m_INDEX are not declared here, so they come from
// ARRefBase. Each one is written only when non-null, with its value escaped.
if (m_S != null)
{
sbXml.Write(" S=\"");
sbXml.WriteEscaped(m_S);
sbXml.Write('\"');
}

if (m_T != null)
{
sbXml.Write(" T=\"");
sbXml.WriteEscaped(m_T);
sbXml.Write('\"');
}

if (m_BASE != null)
{
sbXml.Write(" BASE=\"");
sbXml.WriteEscaped(m_BASE);
sbXml.Write('\"');
}

if (m_BLUEPRINT_VALUE != null)
{
sbXml.Write(" BLUEPRINT-VALUE=\"");
sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
sbXml.Write('\"');
}

if (m_INDEX != null)
{
sbXml.Write(" INDEX=\"");
sbXml.WriteEscaped(m_INDEX);
sbXml.Write('\"');
}
sbXml.Write('>');
// A null Value writes no text, so the element closes straight after '>'.
if (m_Value != null) sbXml.WriteEscaped(m_Value);
sbXml.WriteEndTag(sTag);

}        public static LIN_SPORADIC_FRAMESUBSTITUTED_FRAME_REFSSUBSTITUTED_FRAME_REF FromXml(string sXml)
        {
d.h.oop.h2(3108401);
            using (XmlScanner s = new XmlScanner(sXml, "SUBSTITUTED-FRAME-REF", false))
            {
bool bScanEndTag;
return iet(s, out bScanEndTag);
            }
        }
internal static unsafe LIN_SPORADIC_FRAMESUBSTITUTED_FRAME_REFSSUBSTITUTED_FRAME_REF iet(XmlScanner s, out bool bScanEndTag)
        {
LIN_SPORADIC_FRAMESUBSTITUTED_FRAME_REFSSUBSTITUTED_FRAME_REF me = new LIN_SPORADIC_FRAMESUBSTITUTED_FRAME_REFSSUBSTITUTED_FRAME_REF();
bool b_DEST = false;
bool b_S = false;
bool b_T = false;
bool b_BASE = false;
bool b_BLUEPRINT_VALUE = false;
bool b_INDEX = false;
// Each pass tests the cursor against one attribute name after another. s.i4 holds the name being
// tested, which is visible to whatever reads s.i4 if a throw or call happens during that test.
// When nothing matches and the tag has not ended, s.n102 is called and the loop repeats.
while (true)
{
    s.mg();
    s.iw(16);
    s.i4 = "DEST";
    if ((*(ushort*)(s.iWork + s.p + 1) == ('E')) && (((*(long*)(s.iWork + s.p) - 23644254530502724) | (*(ushort*)(s.iWork + s.p + 4) - 61)) == 0))
    {
        // The cursor skips the attribute name and one character beyond it; "DEST" has 4
        // characters, so it moves 5. The same pattern gives 2 for S and T, 5 for BASE, 16 for
        // BLUEPRINT-VALUE and 6 for INDEX.
        s.p += 5;

        // The b_ flags make a repeated attribute throw ATTR_FOUND_ALREADY instead of silently
        // overwriting the first value.
        if (b_DEST) throw new XmlScanException(Error.ATTR_FOUND_ALREADY, "DEST", s.i3);
        // DEST is decoded through the same c.e.po that the writer indexes by enum value.
        me.m_DEST = (LIN_UNCONDITIONAL_FRAME__SUBTYPES_ENUM)s.mi0(c.e.po); b_DEST = true;
        continue;
    }
    s.i4 = "S";
    if (((*(uint*)(s.iWork + s.p) == 3997779)))
    {
        s.p += 2;

        if (b_S) throw new XmlScanException(Error.ATTR_FOUND_ALREADY, "S", s.i3);
        me.m_S = s.mi2();
        b_S = true;
        continue;
    }
    s.i4 = "T";
    if (((*(uint*)(s.iWork + s.p) == 3997780)))
    {
        s.p += 2;

        if (b_T) throw new XmlScanException(Error.ATTR_FOUND_ALREADY, "T", s.i3);
        me.m_T = s.mi2();
        b_T = true;
        continue;
    }
    s.i4 = "BASE";
    if ((*(ushort*)(s.iWork + s.p + 1) == ('A')) && (((*(long*)(s.iWork + s.p) - 19422129879580738) | (*(ushort*)(s.iWork + s.p + 4) - 61)) == 0))
    {
        s.p += 5;

        if (b_BASE) throw new XmlScanException(Error.ATTR_FOUND_ALREADY, "BASE", s.i3);
        me.m_BASE = s.mi2();
        b_BASE = true;
        continue;
    }
    s.i4 = "BLUEPRINT-VALUE";
    if ((*(ushort*)(s.iWork + s.p + 1) == ('L')) && (((*(long*)(s.iWork + s.p) - 19422138470236226) | (*(long*)(s.iWork + s.p + 4) - 21955361721417808) | (*(long*)(s.iWork + s.p + 8) - 18296242856329300) | (*(long*)(s.iWork + s.p + 12) - 17170269937664076)) == 0))
    {
        s.p += 16;

        if (b_BLUEPRINT_VALUE) throw new XmlScanException(Error.ATTR_FOUND_ALREADY, "BLUEPRINT-VALUE", s.i3);
        me.m_BLUEPRINT_VALUE = s.mi2();
        b_BLUEPRINT_VALUE = true;
        continue;
    }
    s.i4 = "INDEX";
    if ((*(ushort*)(s.iWork + s.p + 1) == ('N')) && (((*(long*)(s.iWork + s.p) - 19422065455923273) | (*(uint*)(s.iWork + s.p + 4) - 3997784)) == 0))
    {
        s.p += 6;

        if (b_INDEX) throw new XmlScanException(Error.ATTR_FOUND_ALREADY, "INDEX", s.i3);
        me.m_INDEX = s.mi2();
        b_INDEX = true;
        continue;
    }
    // Both '>' and '/>' end the attribute list. The check comes after all attribute tests, so an
    // attribute is always tried first.
    if ((*(ushort*)(s.iWork + s.p) == ('>')) || ((*(ushort*)(s.iWork + s.p) == ('/')) && (*(ushort*)(s.iWork + s.p + 1) == ('>'))))
    {
        break;
    }
    s.n102();
}
s.i4 = null;
// Optional attributes may be absent, but an element without DEST throws ATTR_MISSING, which is
// tagged with the full type name.
if (!b_DEST) throw new XmlScanException(Error.ATTR_MISSING, "LIN-SPORADIC-FRAMESUBSTITUTED-FRAME-REFSSUBSTITUTED-FRAME-REF", s.i3);
bScanEndTag = true;
// For '>' the body is always read. Otherwise s.mt decides whether there is a body and a closing
// part to consume.
if (*(ushort*)(s.iWork + s.p) == ('>'))
{
s.p += 1;
}
else
{
bScanEndTag = s.mt();
}
if (bScanEndTag)
{
string _x = s.mk();
// The text is built from two parts, s.mk() followed by s.n106(). When there is no body, Value
// stays null rather than becoming empty.
me.m_Value = _x + s.n106();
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
