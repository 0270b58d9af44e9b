/*
 * Writes and reads an element that holds a list of REFERENCE_BASE children. sToXml writes the
 * start tag, every non-null entry under the tag "REFERENCE-BASE", and the end tag. FromXml opens a
 * scanner on a string for sFromXml. sFromXml repeatedly matches a child start tag, hands it to
 * REFERENCE_BASE.sFromXml, checks the closing tag and appends the child, stopping at the first
 * position that is not such a child.
 */
using ValreRex.Xml.Dialects.File_AR_PACKAGEREFERENCE_BASES_schema;
namespace ValreRex.ASLL
{
public partial class AR_PACKAGEREFERENCE_BASES
{
 protected global::System.Collections.Generic.List<REFERENCE_BASE> m_REFERENCE_BASE ;
 public global::System.Collections.Generic.List<REFERENCE_BASE> REFERENCE_BASE
 {
  set { m_REFERENCE_BASE = value; }
  get { return m_REFERENCE_BASE; }
 }
public void ToXml (global::ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag)
{
            DevTools.h.oop.Check();	
 sToXml(sbXml, sTag);
sbXml.Append('\r','\n');
} // ToXml
internal void sToXml (global::ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag)
{
  const int ixEndTag=5;
 int cch=ixEndTag+sTag.Length;
sbXml.EnsureCapacity((uint)cch);
sbXml.Append('<');
sbXml.Append(sTag);
sbXml.Append('>','\r','\n');
if(m_REFERENCE_BASE != null)
{
foreach(REFERENCE_BASE obj in m_REFERENCE_BASE )
{
// Null entries are skipped rather than written as empty elements.
if(obj != null)
{
 obj.ToXml(sbXml, "REFERENCE-BASE" ,"REFERENCE-BASE");
}
}
}
sbXml.AppendEndTag(sTag);
} // sToXml
public static AR_PACKAGEREFERENCE_BASES FromXml(string sXml)
{
            DevTools.h.oop.Check();	
using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner (sXml, "REFERENCE-BASES", false))
 {
  bool bScanEndTag ;
 return sFromXml(s, out bScanEndTag);
}
} // FromXml
internal unsafe static AR_PACKAGEREFERENCE_BASES sFromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
{
 AR_PACKAGEREFERENCE_BASES me= new AR_PACKAGEREFERENCE_BASES();
 bScanEndTag =true;
if(*(ushort*)&((byte*)s.m_pXml)[(s.m_ix)*2] == 62)
{
s.m_ix ++;
}
else
{
 bScanEndTag = s.sScanAttributes();
}
if(bScanEndTag)
{
             // The child name is pushed once for the whole loop and popped after it.
             s.m_cNestTag++;
 s.m_NestTags[s.m_cNestTag] = "REFERENCE-BASE";
while (true)
{
   s.sSkipSpaces();
 s.EnsureCapacity(16);
// The loop breaks if any check fails: the two leading units, the 64-bit and 32-bit words compared
// by OR-ed differences, or sIsTagNameEnd at offset 15.
if(
    *(ushort*)&((byte*)s.m_pXml)[(s.m_ix) * 2] != 60
 || *(ushort*)&((byte*)s.m_pXml)[(s.m_ix + 1) * 2] != 82
 || ((*(long *)&((byte*)s.m_pXml)[(s.m_ix + 1) * 2] - 19422074045268050
| *(long *)&((byte*)s.m_pXml)[(s.m_ix + 5) * 2] - 18859158451585106
| *(long *)&((byte*)s.m_pXml)[(s.m_ix + 9) * 2] - 18296156956983365
| ( *(uint *)&((byte*)s.m_pXml)[(s.m_ix + 13) * 2] - 4522067))!=0)
 || !s.sIsTagNameEnd(15)
 ) { break; }
s.m_ix += 15;
            // The list is created on the first match, so no children leaves REFERENCE_BASE null.
            if (me.m_REFERENCE_BASE== null)
            {
                me.m_REFERENCE_BASE= new global::System.Collections.Generic.List<REFERENCE_BASE>();
            }
        bool bScanEndTag2;
            // Children are appended in document order, and bScanEndTag2 says whether a closing tag
            // must still be matched.
            me.m_REFERENCE_BASE.Add(global::ValreRex.ASLL.REFERENCE_BASE.sFromXml(s, out bScanEndTag2));
if(bScanEndTag2)
{
s.EnsureCapacity(17);
// Compares the closing tag over 16 units, and any difference throws through sThrowEndTagError.
if(
(( *(uint *)&((byte*)s.m_pXml)[(s.m_ix) * 2] - 3080252
| *(long *)&((byte*)s.m_pXml)[(s.m_ix+2) * 2] - 19422074045268050
| *(long *)&((byte*)s.m_pXml)[(s.m_ix+6) * 2] - 18859158451585106
| *(long *)&((byte*)s.m_pXml)[(s.m_ix+10) * 2] - 18296156956983365
| ( *(uint *)&((byte*)s.m_pXml)[(s.m_ix+14) * 2] - 4522067)) != 0)
)
{
 s.sThrowEndTagError("REFERENCE-BASE");
}
s.m_ix +=     16;
if(*(ushort*)&((byte*)s.m_pXml)[(s.m_ix) * 2] == 62)
{
s.m_ix ++;
}
else
{
 s.sSkipEndTag();
}
}
}
if(
me.m_REFERENCE_BASE != null)
{
me.m_REFERENCE_BASE.TrimExcess();
}
            s.m_cNestTag--;
   s.sSkipSpaces();
}
else
{
   s.sSkipSpaces();
}
 return me;
} // sFromXml

} // AR_PACKAGEREFERENCE_BASES
} // ValreRex.ASLL
