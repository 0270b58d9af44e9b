/*
 * Converts an element holding a list of SHORT_NAME_FRAGMENT children to and from XML text. ToXml
 * and _ToXml write the start tag, hand each non-null item to SHORT_NAME_FRAGMENT.ToXml and close
 * the tag; only ToXml adds a trailing line break. FromXml wraps the string in a scanner and calls
 * _FromXml, which reads characters at Scanner.i through raw pointers and repeatedly hands matching
 * children to SHORT_NAME_FRAGMENT._FromXml. Scanner.i is the shared position that every parsing
 * step advances.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DiagnosticSessionShortNameFragments;
using ValreRex.Xml.Helper;
using System.Collections.Generic;


namespace ValreRex.ASLL 
 { 
public partial class DIAGNOSTIC_SESSIONSHORT_NAME_FRAGMENTS
 {

/// <summary>
/// Stays null after parsing when no child element is found, so callers must check for null.
/// </summary>
protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
  {
   get {return m_SHORT_NAME_FRAGMENT;}
    set {m_SHORT_NAME_FRAGMENT = value;}
   }
public void ToXml( XmlStreamWriter sbXml, string sTag)
 {
  int iInstLen = (int) 5 + sTag.Length;
  sbXml.NewLength((uint) iInstLen);
  sbXml.Append('<');
  sbXml.Append(sTag);
  sbXml.Append('>','\r','\n');
if(m_SHORT_NAME_FRAGMENT != null)
{
foreach(SHORT_NAME_FRAGMENT it_SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
  {
// Null entries are skipped silently rather than written as empty elements.
if (it_SHORT_NAME_FRAGMENT != null)
  { 
 it_SHORT_NAME_FRAGMENT.ToXml(sbXml,"SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
  }
  }
  }
  sbXml.EndTag(sTag);
 sbXml.Append('\r','\n');
 }


/// <summary>
/// Identical to ToXml except that no line break follows the end tag.
/// </summary>
internal void _ToXml( XmlStreamWriter sbXml, string sTag)
 {
  int iInstLen = (int) 5 + sTag.Length;
  sbXml.NewLength((uint) iInstLen);
  sbXml.Append('<');
  sbXml.Append(sTag);
  sbXml.Append('>','\r','\n');
if(m_SHORT_NAME_FRAGMENT != null)
{
foreach(SHORT_NAME_FRAGMENT it_SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
  {
if (it_SHORT_NAME_FRAGMENT != null)
  { 
 it_SHORT_NAME_FRAGMENT.ToXml(sbXml,"SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
  }
  }
  }
  sbXml.EndTag(sTag);
 }

public static DIAGNOSTIC_SESSIONSHORT_NAME_FRAGMENTS FromXml( string sXml)
{
  using (XmlStreamReader Scanner = new XmlStreamReader(sXml,"SHORT-NAME-FRAGMENTS",false))
{
return _FromXml(Scanner,out bool bScanEndTag);
}
}
 
unsafe internal static DIAGNOSTIC_SESSIONSHORT_NAME_FRAGMENTS _FromXml( XmlStreamReader Scanner, out bool bScanEndTag)
{
  DIAGNOSTIC_SESSIONSHORT_NAME_FRAGMENTS xdDIAGNOSTIC_SESSIONSHORT_NAME_FRAGMENTS = new DIAGNOSTIC_SESSIONSHORT_NAME_FRAGMENTS();
 bScanEndTag = true;
 // A '>' at the current position means the start tag is already closed. Otherwise ScanStartTagEnd
 // decides, and a false result means there is no body to read.
 if(*(char*)((byte*)Scanner.m_pCurSpacePtr + Scanner.i*2) == '>')
   Scanner.i++;
 else
   bScanEndTag = Scanner.ScanStartTagEnd();
            if(bScanEndTag)
         {
       Scanner.PushTag("SHORT-NAME-FRAGMENT");
  while(true)
  {
    Scanner.SkipBlanks();
      // The pointer reads below reach up to index i+19.
      Scanner.NewLength((uint)21);
    // Each subtraction is zero only on a match, so the OR of all of them is zero only when every
    // compared chunk matches. Any mismatch, or a failed ScanEndTag(20u), ends the loop.
    if(*(char*)((byte*)Scanner.m_pCurSpacePtr + Scanner.i*2) != '<'
      || *(char*)((byte*)Scanner.m_pCurSpacePtr + (Scanner.i+1)*2) != 'S'
    || (*(long*)((byte*)Scanner.m_pCurSpacePtr + (Scanner.i+1)*2) - 23081287397408851L
         | *(long*)((byte*)Scanner.m_pCurSpacePtr + (Scanner.i+5)*2) - 18296208496590932L
         | *(long*)((byte*)Scanner.m_pCurSpacePtr + (Scanner.i+9)*2) - 19703441647796301L
         | *(long*)((byte*)Scanner.m_pCurSpacePtr + (Scanner.i+13)*2) - 21673878153658450L
         | (long)(*(uint*)((byte*)Scanner.m_pCurSpacePtr + (Scanner.i+17)*2) - 5111877u)
            | (long)(uint)(*(char*)((byte*)Scanner.m_pCurSpacePtr + (Scanner.i+19)*2) - '\u0054')) != 0L
      || !Scanner.ScanEndTag(20u))
          break;
      // Skips the '<' and the 19 characters compared after it.
      Scanner.i += 20;
            // The list is created only on the first child, which is what keeps the property null
            // for an empty element.
            if(xdDIAGNOSTIC_SESSIONSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
            {
                         xdDIAGNOSTIC_SESSIONSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT
         = new List<SHORT_NAME_FRAGMENT>();
            }
             xdDIAGNOSTIC_SESSIONSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT._FromXml(Scanner,out bool _bScanEndTag_));
        // An explicit end tag is expected only when the child reported a body.
        if(_bScanEndTag_)
        {
       Scanner.NewLength((uint)22);
        // Compares characters i through i+20 using the same zero-difference idiom. A mismatch is
        // reported through EndTagInvalid.
        if(((long)(*(uint*)((byte*)Scanner.m_pCurSpacePtr + (Scanner.i)*2) - 3080252u)
            | *(long*)((byte*)Scanner.m_pCurSpacePtr + (Scanner.i+2)*2) - 23081287397408851L
         | *(long*)((byte*)Scanner.m_pCurSpacePtr + (Scanner.i+6)*2) - 18296208496590932L
         | *(long*)((byte*)Scanner.m_pCurSpacePtr + (Scanner.i+10)*2) - 19703441647796301L
         | *(long*)((byte*)Scanner.m_pCurSpacePtr + (Scanner.i+14)*2) - 21673878153658450L
         | (long)(*(uint*)((byte*)Scanner.m_pCurSpacePtr + (Scanner.i+18)*2) - 5111877u)
            | (long)(uint)(*(char*)((byte*)Scanner.m_pCurSpacePtr + (Scanner.i+20)*2) - '\u0054')) != 0L)
          Scanner.EndTagInvalid("SHORT-NAME-FRAGMENT");
     Scanner.i += 21;
        // The end tag must be closed directly by '>'.
        if(*(char*)((byte*)Scanner.m_pCurSpacePtr + Scanner.i*2) == '>')
        Scanner.i++;
        else
      Scanner.EndTagNotClosed();
        }
        }
        // Drops the spare capacity left after the last Add.
        if(xdDIAGNOSTIC_SESSIONSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
        {
        xdDIAGNOSTIC_SESSIONSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
        }
        // Balances the PushTag made before the loop.
        Scanner.PopTag();
        Scanner.SkipBlanks();
       }
       else
      Scanner.SkipBlanks();
        return (xdDIAGNOSTIC_SESSIONSHORT_NAME_FRAGMENTS);
}
 } 
}
