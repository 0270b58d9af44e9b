/*
 * Writes and reads the STATUS-REF reference element. Its DEST attribute is an enum value, its S,
 * T, BASE, BLUEPRINT-VALUE and INDEX attributes are optional strings, and its text content becomes
 * Value. ToXml and the internal writer follow the same pattern as the status type that contains
 * this one. hfd is the parser that both FromXml and the parent's hfe call, and it shares the
 * scanner cursor with its caller. DEST is the only attribute hfd requires.
 */
using ValreRex.Xml.Dialects.File_HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUSSTATUS_REF;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
public class HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUSSTATUS_REF : ARRefBase
{
protected PHM_HEALTH_CHANNEL_STATUS__SUBTYPES_ENUM m_DEST;
protected string m_Value;
public PHM_HEALTH_CHANNEL_STATUS__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
public string Value { get { return m_Value; } set { m_Value = value; } }
/// <summary>
/// Calls d.h.oop.__n27e57941036901c1dd22e0d4 first, then writes the element and a line break after
/// it.
/// </summary>
public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
   d.h.oop.__n27e57941036901c1dd22e0d4();
   __n2db1beb22c24b1d2b270bcc3(sbXml , sTag , sType);
   sbXml.__n34ba19e9bfdbd1b774bd8080 ('\r', '\n');
}
internal unsafe void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
{
   // Space estimate: fixed costs plus 8 per character of each optional string attribute. With sTag
   // "STATUS-REF" (length 10) and every optional attribute null, the total is
   // 5+10+8+25+5+5+8+19+9+49+12 = 155. Value is not included in this sum.
   int capacity = 5 + sTag.Length + 8 + 25 + 5 + ((m_S != null) ? (m_S.Length *8) : 0) + 5 + ((m_T != null) ? (m_T.Length *8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length *8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length *8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length *8) : 0) + 49 + 12;
   sbXml.__n25847212264bcb4a2fbc2383(((uint) capacity));
   sbXml.__n34ba19e9bfdbd1b774bd8080 ('<');
   sbXml.__n34ba19e9bfdbd1b774bd8080 (sTag);
   // xsi:type appears only when the caller's expected name differs. The parent passes exactly this
   // name, so nested output omits it.
   if (sType != "HEALTH-CHANNEL-EXTERNAL-REPORTED-STATUSSTATUS-REF")
   {
      sbXml.__n34ba19e9bfdbd1b774bd8080 (" xsi:type=\"HEALTH-CHANNEL-EXTERNAL-REPORTED-STATUSSTATUS-REF\"");
   }
   // DEST is always written because it is mandatory. Only enum values below 1 produce text from
   // c.e.oa, so for example 0 writes its c.e.oa entry and higher values leave DEST="" empty.
   sbXml.__n34ba19e9bfdbd1b774bd8080 (" DEST=\"");
   if (((int) m_DEST) < 1) sbXml.__nb34cdb7d35bdf9c33b336216(c.e.oa[(int)m_DEST]); 
   sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
   // Optional attributes follow in a fixed order, and each is written only when non-null.
   if (m_S != null)
   {
      sbXml.__n34ba19e9bfdbd1b774bd8080 (" S=\"");
      sbXml.__n3a49d911419a67196df561c9 (m_S);
      sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
   }
   if (m_T != null)
   {
      sbXml.__n34ba19e9bfdbd1b774bd8080 (" T=\"");
      sbXml.__n3a49d911419a67196df561c9 (m_T);
      sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
   }
   if (m_BASE != null)
   {
      sbXml.__n34ba19e9bfdbd1b774bd8080 (" BASE=\"");
      sbXml.__n3a49d911419a67196df561c9 (m_BASE);
      sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
   }
   if (m_BLUEPRINT_VALUE != null)
   {
      sbXml.__n34ba19e9bfdbd1b774bd8080 (" BLUEPRINT-VALUE=\"");
      sbXml.__n3a49d911419a67196df561c9 (m_BLUEPRINT_VALUE);
      sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
   }
   if (m_INDEX != null)
   {
      sbXml.__n34ba19e9bfdbd1b774bd8080 (" INDEX=\"");
      sbXml.__n3a49d911419a67196df561c9 (m_INDEX);
      sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
   }
   // The text content goes right after '>' with no line break, and a null Value produces an empty
   // element.
   sbXml.__n34ba19e9bfdbd1b774bd8080 ('>');
   if (m_Value != null)
   {
      sbXml.__n3a49d911419a67196df561c9 (Value);
   }
   sbXml.__n6d83278b37037cb5896dce68 (sTag);
}
/// <summary>
/// Creates a scanner with "STATUS-REF" as the expected root tag and returns the result of hfd. The
/// end-tag flag is not used.
/// </summary>
public static HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUSSTATUS_REF FromXml(string sXml)
{
    d.h.oop.__n27e57941036901c1dd22e0d4();
    using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "STATUS-REF", false))
   {
      bool bScanEndTag;
      HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUSSTATUS_REF result = hfd(s, out bScanEndTag);
      return result;
   }
}
/// <summary>
/// The tracking flags reject repeated attributes. bDestSet is also checked after the loop, because
/// DEST is required.
/// </summary>
internal static unsafe HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUSSTATUS_REF hfd(global::Native.XmlStreamScanner s, out bool bScanEndTag)
{
   HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUSSTATUS_REF result = new HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUSSTATUS_REF();
   bool bDestSet = false;
   bool bSSet = false;
   bool bTSet = false;
   bool bBaseSet = false;
   bool bBlueprintValueSet = false;
   bool bIndexSet = false;
   while (true)
   {
      // Reserves 16 characters each pass, which matches the longest comparison below:
      // BLUEPRINT-VALUE reads four longs, or 16 characters.
      s.__n5e747b5623309ecb8547ce49(); s.__n25847212264bcb4a2fbc2383(((uint) 16));
      s.__n24ab43d3dfc57203cd8291af = "DEST";
      // A one-character check at +1 filters out non-matches cheaply before the wider comparison:
      // one long for 4 characters plus one character at +4, 5 in all, which is how far the cursor
      // then moves.
      if ((((*((ushort *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)((s.__nfbf985a0b409cfd823ca7453 +((uint) 1)) * 2ul))))) == 69)) && ((((*((long *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)))))) - 23644254530502724L) | ((long) ((ulong)(*((ushort *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)((s.__nfbf985a0b409cfd823ca7453 +((uint) 4)) * 2ul))))) - 61)))) == 0L)))
      {
         s.__nfbf985a0b409cfd823ca7453 += ((uint) 5);
         if (bDestSet)
            throw new XmlScanException(Error.Element_Already_Specified, "DEST", s.__nc56c8504fd170a4b9af90909);
         // The DEST value is read through __n94e3eb4631c0de35e1c1c7c6 with c.e.oa and cast to the
         // enum.
         result.m_DEST = (ValreRex.ASLL.PHM_HEALTH_CHANNEL_STATUS__SUBTYPES_ENUM) s.__n94e3eb4631c0de35e1c1c7c6(c.e.oa);
         bDestSet = true;
      }
      else
      {
         s.__n24ab43d3dfc57203cd8291af = "S";
         // S and T each match with a single 2-character uint comparison and move the cursor
         // forward by 2.
         if ((*((uint *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))))) == 3997779))
         {
            s.__nfbf985a0b409cfd823ca7453 += ((uint) 2);
            if (bSSet)
               throw new XmlScanException(Error.Element_Already_Specified, "S", s.__nc56c8504fd170a4b9af90909);
            result.m_S = s.__n895a7a184db74916e849a5ff();
            bSSet = true;
         }
         else
         {
            s.__n24ab43d3dfc57203cd8291af = "T";
            if ((*((uint *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))))) == 3997780))
            {
               s.__nfbf985a0b409cfd823ca7453 += ((uint) 2);
               if (bTSet)
                  throw new XmlScanException(Error.Element_Already_Specified, "T", s.__nc56c8504fd170a4b9af90909);
               result.m_T = s.__n895a7a184db74916e849a5ff();
               bTSet = true;
            }
            else
            {
               s.__n24ab43d3dfc57203cd8291af = "BASE";
               // BASE has the same shape as DEST: a filter at +1, then 5 characters compared and 5
               // moved past.
               if ((((*((ushort *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)((s.__nfbf985a0b409cfd823ca7453 +((uint) 1)) * 2ul))))) == 65)) && ((((*((long *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)))))) - 19422129879580738L) | ((long) ((ulong)(*((ushort *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)((s.__nfbf985a0b409cfd823ca7453 +((uint) 4)) * 2ul))))) - 61)))) == 0L)))
               {
                  s.__nfbf985a0b409cfd823ca7453 += ((uint) 5);
                  if (bBaseSet)
                     throw new XmlScanException(Error.Element_Already_Specified, "BASE", s.__nc56c8504fd170a4b9af90909);
                  result.m_BASE = s.__n895a7a184db74916e849a5ff();
                  bBaseSet = true;
               }
               else
               {
                  s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                  // Four long reads at +0, +4, +8 and +12 cover 16 characters, and the OR of their
                  // differences must be zero.
                  if ((((*((ushort *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)((s.__nfbf985a0b409cfd823ca7453 +((uint) 1)) * 2ul))))) == 76)) && ((((((*((long *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)))))) - 19422138470236226L) | ((*((long *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)((s.__nfbf985a0b409cfd823ca7453 +((uint) 4)) * 2ul)))))) - 21955361721417808L)) | ((*((long *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)((s.__nfbf985a0b409cfd823ca7453 +((uint) 8)) * 2ul)))))) - 18296242856329300L)) | ((*((long *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)((s.__nfbf985a0b409cfd823ca7453 +((uint) 12)) * 2ul)))))) - 17170269937664076L)) == 0L)))
                  {
                     s.__nfbf985a0b409cfd823ca7453 += ((uint) 16);
                     if (bBlueprintValueSet)
                        throw new XmlScanException(Error.Element_Already_Specified, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                     result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                     bBlueprintValueSet = true;
                  }
                  else
                  {
                     s.__n24ab43d3dfc57203cd8291af = "INDEX";
                     // INDEX compares a long plus a uint, 6 characters in all, and moves forward
                     // by 6. If no attribute matches, the loop either ends on a terminating
                     // pattern or passes the attribute to __n81a45d805e05f83160c284ff.
                     if ((((*((ushort *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)((s.__nfbf985a0b409cfd823ca7453 +((uint) 1)) * 2ul))))) == 78)) && ((((*((long *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)))))) - 19422065455923273L) | ((long) ((ulong)(*((uint *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)((s.__nfbf985a0b409cfd823ca7453 +((uint) 4)) * 2ul))))) - 3997784)))) == 0L)))
                     {
                        s.__nfbf985a0b409cfd823ca7453 += ((uint) 6);
                        if (bIndexSet)
                           throw new XmlScanException(Error.Element_Already_Specified, "INDEX", s.__nc56c8504fd170a4b9af90909);
                        result.m_INDEX = s.__n895a7a184db74916e849a5ff();
                        bIndexSet = true;
                     }
                     else if ((*((ushort *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))))) == 62) || ((*((ushort *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))))) == 47) && (*((ushort *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)((s.__nfbf985a0b409cfd823ca7453 +((uint) 1)) * 2ul))))) == 62)))
                        break;
                     else s.__n81a45d805e05f83160c284ff();
                  }
               }
            }
         }
      }
   }
   // Clears the current attribute name once attribute scanning has finished.
   s.__n24ab43d3dfc57203cd8291af = null;
   // A missing DEST fails the whole element with Mandatory_Element_Not_Specified, even though
   // every other part is optional.
   if (!bDestSet)
      throw new XmlScanException(Error.Mandatory_Element_Not_Specified, "HEALTH-CHANNEL-EXTERNAL-REPORTED-STATUSSTATUS-REF", s.__nc56c8504fd170a4b9af90909);
   bScanEndTag = true;
   // A single terminating character means text content follows. Otherwise
   // __nfe493f531edc16447b242354 decides, and the result goes back to the caller as bScanEndTag.
   if ((*((ushort *) (((nint)s.__nc02178d24f5ed778c06f45b1) + (((nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))))) == 62))
   {
      s.__nfbf985a0b409cfd823ca7453 ++;
   }
   else bScanEndTag = s.__nfe493f531edc16447b242354();
   if (bScanEndTag)
   {
      // Value is the leading text from __n07a82d4871b7af9b64a27f37 joined to the text from
      // __n2b556f842dd784d15915e97c. When there is no content, m_Value stays null, which is
      // different from an empty string.
      string leadingText = s.__n07a82d4871b7af9b64a27f37(); result.m_Value = leadingText + s.__n2b556f842dd784d15915e97c(); s.__n5e747b5623309ecb8547ce49();
   }
   else s.__n5e747b5623309ecb8547ce49();
   // The caller checks and consumes the STATUS-REF closing tag after this returns.
   return result;
}
}
}
