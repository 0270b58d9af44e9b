/*
 * Writes and reads a container element whose children are a mixed list of three policy kinds.
 * sToXml writes the start tag, then each list entry whose runtime type is one of the three kinds
 * through that kind's own writer, then the end tag. FromXml opens a scanner on a string and passes
 * it to sFromXml. sFromXml reads one child per loop pass by trying the three candidate tags in a
 * fixed order, hands a match to that child type's sFromXml, checks the child's closing tag and
 * appends the result. The scanner's index, nest-tag stack and buffer are state shared with every
 * child parser, and each step advances them for the next.
 */
using ValreRex.Xml.Dialects.File_AR_PACKAGEBLUEPRINT_POLICYS_schema;
namespace ValreRex.ASLL
{
public partial class AR_PACKAGEBLUEPRINT_POLICYS
{
 /// <summary>
 /// Stays null until a child is parsed or a list is assigned; the writer skips a null list and
 /// writes only the start and end tags.
 /// </summary>
 protected global::System.Collections.Generic.List<ARObjectBase> m_Choice ;
 public global::System.Collections.Generic.List<ARObjectBase> Choice
 {
  set { m_Choice = value; }
  get { return m_Choice; }
 }
/// <summary>
/// Adds a CR LF after the element that sToXml writes.
/// </summary>
public void ToXml (global::ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag)
{
            DevTools.h.oop.Check();	
 sToXml(sbXml, sTag);
sbXml.Append('\r','\n');
} // ToXml
internal void sToXml (global::ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag)
{
  const int ixEndTag=5;
 // Reserves the tag length plus five characters; for example, a 17-character tag reserves 22.
 int cch=ixEndTag+sTag.Length;
sbXml.EnsureCapacity((uint)cch);
sbXml.Append('<');
sbXml.Append(sTag);
sbXml.Append('>','\r','\n');
if(m_Choice != null)
{
// Each entry is tested against all three kinds in turn, so a null entry or an entry of another
// type writes nothing.
foreach(ARObjectBase obj in m_Choice )
{
  BLUEPRINT_POLICY_LIST _BLUEPRINT_POLICY_LIST = obj as BLUEPRINT_POLICY_LIST;
if(_BLUEPRINT_POLICY_LIST != null)
{
 _BLUEPRINT_POLICY_LIST.ToXml(sbXml, "BLUEPRINT-POLICY-LIST" ,"BLUEPRINT-POLICY-LIST");
}
  BLUEPRINT_POLICY_NOT_MODIFIABLE _BLUEPRINT_POLICY_NOT_MODIFIABLE = obj as BLUEPRINT_POLICY_NOT_MODIFIABLE;
if(_BLUEPRINT_POLICY_NOT_MODIFIABLE != null)
{
 _BLUEPRINT_POLICY_NOT_MODIFIABLE.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE" ,"BLUEPRINT-POLICY-NOT-MODIFIABLE");
}
  BLUEPRINT_POLICY_SINGLE _BLUEPRINT_POLICY_SINGLE = obj as BLUEPRINT_POLICY_SINGLE;
if(_BLUEPRINT_POLICY_SINGLE != null)
{
 _BLUEPRINT_POLICY_SINGLE.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE" ,"BLUEPRINT-POLICY-SINGLE");
}
}
}
sbXml.AppendEndTag(sTag);
} // sToXml
public static AR_PACKAGEBLUEPRINT_POLICYS FromXml(string sXml)
{
            DevTools.h.oop.Check();	
// The scanner is disposed when the using block ends; the end-tag flag from sFromXml is discarded
// here.
using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner (sXml, "BLUEPRINT-POLICYS", false))
 {
  bool bScanEndTag ;
 return sFromXml(s, out bScanEndTag);
}
} // FromXml
/// <summary>
/// Expects the scanner index just past this element's tag name. The buffer is read as 2-byte units,
/// so index i is at byte offset i*2. If the unit there equals 62, the start tag closes at once;
/// otherwise sScanAttributes consumes the attributes and its result decides whether children and an
/// end tag follow.
/// </summary>
internal unsafe static AR_PACKAGEBLUEPRINT_POLICYS sFromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
{
 AR_PACKAGEBLUEPRINT_POLICYS me= new AR_PACKAGEBLUEPRINT_POLICYS();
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
// Each pass adds at most one child, and the loop stops at the first position where no candidate
// matches.
while (true)
{
   s.sSkipSpaces();
 ARObjectBase _ARObjectBase = null;
 // The candidate name stays on the nest stack only while it is being tried, and it is popped
 // whether or not it matched.
 s.m_cNestTag++;
s.m_NestTags[s.m_cNestTag] = "BLUEPRINT-POLICY-LIST";
 // Asks for 23 units before the fixed-offset reads below.
 s.EnsureCapacity(23);
  // Each 64-bit read covers four units, and the differences are OR-ed, so the sum is zero only if
  // every word equals its constant. sIsTagNameEnd then rejects a name that goes on past offset 22.
  if(
   *(ushort*)&((byte*)s.m_pXml)[(s.m_ix) * 2] == 60
&& *(ushort*)&((byte*)s.m_pXml)[(s.m_ix + 18) * 2] == 76
&& ((*(long *)&((byte*)s.m_pXml)[(s.m_ix + 1) * 2] - 19422138470236226
| *(long *)&((byte*)s.m_pXml)[(s.m_ix + 5) * 2] - 21955361721417808
| *(long *)&((byte*)s.m_pXml)[(s.m_ix + 9) * 2] - 22236866760474708
| *(long *)&((byte*)s.m_pXml)[(s.m_ix + 13) * 2] - 25051560694841420
| *(long *)&((byte*)s.m_pXml)[(s.m_ix + 17) * 2] - 23362736604577837
| (*(ushort *)&((byte*)s.m_pXml)[(s.m_ix + 21) * 2] - 84))== 0)
  &&
   s.sIsTagNameEnd(22)
)
{
s.m_ix += 22;
{
if(_ARObjectBase != null)
{
  throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Tag, "BLUEPRINT-POLICY-LIST", s.m_sXml);
}
 bool bScanEndTag2;
 // bScanEndTag2 tells whether a separate closing tag still has to be matched after the child's
 // content.
 _ARObjectBase = BLUEPRINT_POLICY_LIST.sFromXml(s, out bScanEndTag2);
 if(bScanEndTag2)
 {
 s.EnsureCapacity(24);
// The same OR-of-differences test checks the closing tag at the index, and any mismatch throws
// through sThrowEndTagError.
if(( *(uint *)&((byte*)s.m_pXml)[(s.m_ix) * 2] - 3080252
| *(long *)&((byte*)s.m_pXml)[(s.m_ix+2) * 2] - 19422138470236226
| *(long *)&((byte*)s.m_pXml)[(s.m_ix+6) * 2] - 21955361721417808
| *(long *)&((byte*)s.m_pXml)[(s.m_ix+10) * 2] - 22236866760474708
| *(long *)&((byte*)s.m_pXml)[(s.m_ix+14) * 2] - 25051560694841420
| *(long *)&((byte*)s.m_pXml)[(s.m_ix+18) * 2] - 23362736604577837
| (*(ushort *)&((byte*)s.m_pXml)[(s.m_ix+22) * 2] - 84)) != 0)
{
 s.sThrowEndTagError("BLUEPRINT-POLICY-LIST");
}
  s.m_ix +=23;
// A unit equal to 62 ends the closing tag here; otherwise sSkipEndTag consumes the rest of it.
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
 }
s.m_cNestTag--;
// The second candidate is tried only when the first did not match, using a 33-unit window.
if(_ARObjectBase == null)
{
             s.m_cNestTag++;
 s.m_NestTags[s.m_cNestTag] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
 s.EnsureCapacity(33);
if(
   *(ushort*)&((byte*)s.m_pXml)[(s.m_ix) * 2] == 60
&& *(ushort*)&((byte*)s.m_pXml)[(s.m_ix + 18) * 2] == 78
&& ((*(long *)&((byte*)s.m_pXml)[(s.m_ix + 1) * 2] - 19422138470236226
| *(long *)&((byte*)s.m_pXml)[(s.m_ix + 5) * 2] - 21955361721417808
| *(long *)&((byte*)s.m_pXml)[(s.m_ix + 9) * 2] - 22236866760474708
| *(long *)&((byte*)s.m_pXml)[(s.m_ix + 13) * 2] - 25051560694841420
| *(long *)&((byte*)s.m_pXml)[(s.m_ix + 17) * 2] - 23644237351223341
| *(long *)&((byte*)s.m_pXml)[(s.m_ix + 21) * 2] - 19140637723787309
| *(long *)&((byte*)s.m_pXml)[(s.m_ix + 25) * 2] - 18296187023392841
| ( *(uint *)&((byte*)s.m_pXml)[(s.m_ix + 29) * 2] - 4980802)
| (*(ushort *)&((byte*)s.m_pXml)[(s.m_ix + 31) * 2] - 69))== 0)
  &&
   s.sIsTagNameEnd(32)
)
{
s.m_ix += 32;
{
if(_ARObjectBase != null)
{
  throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Tag, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.m_sXml);
}
 bool bScanEndTag2;
 _ARObjectBase = BLUEPRINT_POLICY_NOT_MODIFIABLE.sFromXml(s, out bScanEndTag2);
 if(bScanEndTag2)
 {
 s.EnsureCapacity(34);
if(( *(uint *)&((byte*)s.m_pXml)[(s.m_ix) * 2] - 3080252
| *(long *)&((byte*)s.m_pXml)[(s.m_ix+2) * 2] - 19422138470236226
| *(long *)&((byte*)s.m_pXml)[(s.m_ix+6) * 2] - 21955361721417808
| *(long *)&((byte*)s.m_pXml)[(s.m_ix+10) * 2] - 22236866760474708
| *(long *)&((byte*)s.m_pXml)[(s.m_ix+14) * 2] - 25051560694841420
| *(long *)&((byte*)s.m_pXml)[(s.m_ix+18) * 2] - 23644237351223341
| *(long *)&((byte*)s.m_pXml)[(s.m_ix+22) * 2] - 19140637723787309
| *(long *)&((byte*)s.m_pXml)[(s.m_ix+26) * 2] - 18296187023392841
| ( *(uint *)&((byte*)s.m_pXml)[(s.m_ix+30) * 2] - 4980802)
| (*(ushort *)&((byte*)s.m_pXml)[(s.m_ix+32) * 2] - 69)) != 0)
{
 s.sThrowEndTagError("BLUEPRINT-POLICY-NOT-MODIFIABLE");
}
  s.m_ix +=33;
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
 }
s.m_cNestTag--;
}
// The third candidate runs only if both earlier ones failed, with a 25-unit window.
if(_ARObjectBase == null)
{
             s.m_cNestTag++;
 s.m_NestTags[s.m_cNestTag] = "BLUEPRINT-POLICY-SINGLE";
 s.EnsureCapacity(25);
if(
   *(ushort*)&((byte*)s.m_pXml)[(s.m_ix) * 2] == 60
&& *(ushort*)&((byte*)s.m_pXml)[(s.m_ix + 18) * 2] == 83
&& ((*(long *)&((byte*)s.m_pXml)[(s.m_ix + 1) * 2] - 19422138470236226
| *(long *)&((byte*)s.m_pXml)[(s.m_ix + 5) * 2] - 21955361721417808
| *(long *)&((byte*)s.m_pXml)[(s.m_ix + 9) * 2] - 22236866760474708
| *(long *)&((byte*)s.m_pXml)[(s.m_ix + 13) * 2] - 25051560694841420
| *(long *)&((byte*)s.m_pXml)[(s.m_ix + 17) * 2] - 21955361721483309
| ( *(uint *)&((byte*)s.m_pXml)[(s.m_ix + 21) * 2] - 4980807)
| (*(ushort *)&((byte*)s.m_pXml)[(s.m_ix + 23) * 2] - 69))== 0)
  &&
   s.sIsTagNameEnd(24)
)
{
s.m_ix += 24;
{
if(_ARObjectBase != null)
{
  throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Tag, "BLUEPRINT-POLICY-SINGLE", s.m_sXml);
}
 bool bScanEndTag2;
 _ARObjectBase = BLUEPRINT_POLICY_SINGLE.sFromXml(s, out bScanEndTag2);
 if(bScanEndTag2)
 {
 s.EnsureCapacity(26);
if(( *(uint *)&((byte*)s.m_pXml)[(s.m_ix) * 2] - 3080252
| *(long *)&((byte*)s.m_pXml)[(s.m_ix+2) * 2] - 19422138470236226
| *(long *)&((byte*)s.m_pXml)[(s.m_ix+6) * 2] - 21955361721417808
| *(long *)&((byte*)s.m_pXml)[(s.m_ix+10) * 2] - 22236866760474708
| *(long *)&((byte*)s.m_pXml)[(s.m_ix+14) * 2] - 25051560694841420
| *(long *)&((byte*)s.m_pXml)[(s.m_ix+18) * 2] - 21955361721483309
| ( *(uint *)&((byte*)s.m_pXml)[(s.m_ix+22) * 2] - 4980807)
| (*(ushort *)&((byte*)s.m_pXml)[(s.m_ix+24) * 2] - 69)) != 0)
{
 s.sThrowEndTagError("BLUEPRINT-POLICY-SINGLE");
}
  s.m_ix +=25;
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
 }
s.m_cNestTag--;
}
 if(
_ARObjectBase == null)
 {
// The index is left at the unmatched markup for the caller to handle.
break;
 }
            // The list is created on first use, so an element without children leaves Choice null.
            if (me.m_Choice== null)
            {
                me.m_Choice= new global::System.Collections.Generic.List<ARObjectBase>();
            }
me.m_Choice.Add(_ARObjectBase);
}
if(
me.m_Choice != null)
{
// Frees the list's spare capacity once all children have been read.
me.m_Choice.TrimExcess();
}
   s.sSkipSpaces();
}
else
{
   s.sSkipSpaces();
}
 return me;
} // sFromXml

} // AR_PACKAGEBLUEPRINT_POLICYS
} // ValreRex.ASLL
