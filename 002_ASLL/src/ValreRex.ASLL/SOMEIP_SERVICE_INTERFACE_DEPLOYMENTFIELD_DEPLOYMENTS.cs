/*
 * Writes and reads two XML list wrappers whose children are a choice among a few deployment
 * element types, all held in one List<ARIdentifiable>. ToXml calls WriteXml, which emits the start
 * tag, hands each item to its own type's ToXml by runtime type, and closes the tag.
 * FromXml(String) wraps the text in an XmlScanner and passes it to the scanner overload. That
 * overload loops over child elements and tries each allowed tag in a fixed order by comparing raw
 * characters at the cursor. The matched type parses its own body, then the end tag is checked, and
 * the loop stops at the first position where no allowed tag matches.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_SERVICE_INTERFACE_DEPLOYMENTFIELD_DEPLOYMENTS;
namespace ValreRex.ASLL
{
 using System; 
 using System.Collections.Generic; 
 using System.Runtime.CompilerServices; 
 using System.Xml; 
 using ValreRex.Toolbox.DevTools;

using ValreRex.Xml.Helper;

 public partial class SOMEIP_SERVICE_INTERFACE_DEPLOYMENTFIELD_DEPLOYMENTS
 {
  /// <summary>
  /// Holds the children in document order; it stays null rather than empty when parsing finds no
  /// child.
  /// </summary>
  protected List<ARIdentifiable> m_Choice; 
  public List<ARIdentifiable> Choice 
  { 
   get { return m_Choice; }
   set { m_Choice = value; }
  }
        /// <summary>
        /// Writes the element and then a trailing CR LF, so consecutive calls each end on their own
        /// line.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
LOG.HOP();
WriteXml(sbXml, sTag); 
sbXml.Add('\r', '\n'); 
        }

        internal void WriteXml(XmlStreamWriter sbXml, String sTag)
        {
// A length value written ahead of the start tag; for sTag "FIELD-DEPLOYMENTS" (17 characters) it
// is 22.
int n = sTag.Length + 5;
sbXml.Add((uint)n);
sbXml.Add('<');
sbXml.Add(sTag); 
sbXml.Add('>', '\r', '\n'); 

            if( m_Choice != null )
            {
                foreach( ARIdentifiable a_Choice in m_Choice )
                {
// Each item is tested against all three types independently; a null item or one of any other type
// matches no branch and produces no output.
if( (a_Choice is DDS_FIELD_DEPLOYMENT) )
 {
 (a_Choice as DDS_FIELD_DEPLOYMENT).ToXml(sbXml, "DDS-FIELD-DEPLOYMENT", "DDS-FIELD-DEPLOYMENT"); 
  }

if( (a_Choice is SOMEIP_FIELD_DEPLOYMENT) )
 {
 (a_Choice as SOMEIP_FIELD_DEPLOYMENT).ToXml(sbXml, "SOMEIP-FIELD-DEPLOYMENT", "SOMEIP-FIELD-DEPLOYMENT"); 
  }

if( (a_Choice is USER_DEFINED_FIELD_DEPLOYMENT) )
 {
 (a_Choice as USER_DEFINED_FIELD_DEPLOYMENT).ToXml(sbXml, "USER-DEFINED-FIELD-DEPLOYMENT", "USER-DEFINED-FIELD-DEPLOYMENT"); 
  }
 }
            }
sbXml.AddEndTag(sTag); 
        }

        /// <summary>
        /// Parses a standalone string; the using block disposes the scanner once the nested parse
        /// returns, and the end-tag flag is discarded.
        /// </summary>
        public static SOMEIP_SERVICE_INTERFACE_DEPLOYMENTFIELD_DEPLOYMENTS FromXml(String sXml)
        {
LOG.HOP();
 using (XmlScanner s = new XmlScanner(sXml, "FIELD-DEPLOYMENTS", false))
  {
  bool bScanEndTag; 
  return(FromXml(s, out bScanEndTag)); 
  }
        }

        /// <summary>
        /// Starts just past the start tag name. The out flag tells the caller whether children and
        /// the end were scanned here; it is false when SkipToEOTField returns false, and then no
        /// child is read.
        /// </summary>
        internal static unsafe SOMEIP_SERVICE_INTERFACE_DEPLOYMENTFIELD_DEPLOYMENTS FromXml(XmlScanner s, out bool bScanEndTag)
        {
         SOMEIP_SERVICE_INTERFACE_DEPLOYMENTFIELD_DEPLOYMENTS ret = new SOMEIP_SERVICE_INTERFACE_DEPLOYMENTFIELD_DEPLOYMENTS(); 
bScanEndTag = true; 

// A bare '>' closes the start tag; anything else before it is handed to SkipToEOTField.
if(*(s.Data + s.i) == '>') s.i++;
else bScanEndTag = s.SkipToEOTField(); 

if(bScanEndTag) 
 {
 // Each pass reads at most one child; later alternatives are tried only while a_Choice is still
 // null.
 for(;;) 
  { 
s.ScanEFTags(); 
ARIdentifiable a_Choice = null; 


// The expected name is pushed on the scanner's tSequence stack for this attempt and popped right
// after, whether or not it matched, so the depth stays balanced.
s.cnt++; s.tSequence[s.cnt] = "DDS-FIELD-DEPLOYMENT";
s.Set(22); 

// The check on '<' and the first letter is a cheap filter before the wide compare. Each wide read
// is XORed with its constant and the results are ORed, so the total is zero only when every chunk
// matches; && makes ScanTag run only then.
if (*(s.Data+s.i) == '<' && *(s.Data+s.i+1) == 'D') 
 if( ((*(Int64 *)(s.Data+s.i+1) ^ 12666730438721604L) | (*(Int64 *)(s.Data+s.i+5) ^ 21392394587537478L) | (*(Int64 *)(s.Data+s.i+9) ^ 19422065453760580L) | (*(Int64 *)(s.Data+s.i+13) ^ 25051612234645584L) | (*(Int64 *)(s.Data+s.i+17) ^ 23644233055666253L)) == 0 && s.ScanTag(21)) 
  { 
  // Moves past '<' and the 20-character name, 21 characters in all.
  s.i+=21; 

  if(a_Choice != null)
   throw new XmlScanException(ValreRex.Xml.Helper.Error.m_BadElement, "DDS-FIELD-DEPLOYMENT", s.m_Buf); 

  bool bScanTagEnd; 

  // The child type parses its own content and reports through bScanTagEnd whether its end tag
  // still has to be consumed here.
  a_Choice = DDS_FIELD_DEPLOYMENT.FromXml(s, out bScanTagEnd); 
   
  if(bScanTagEnd)
   {
s.Set(23); 
// Compares the end tag at the cursor; a mismatch goes to ReportEF, and the cursor then advances 22
// characters ('</' plus the 20-character name) either way.
if( ((*(UInt32 *)(s.Data+s.i) ^ 3080252u) | (*(Int64 *)(s.Data+s.i+2) ^ 12666730438721604L) | (*(Int64 *)(s.Data+s.i+6) ^ 21392394587537478L) | (*(Int64 *)(s.Data+s.i+10) ^ 19422065453760580L) | (*(Int64 *)(s.Data+s.i+14) ^ 25051612234645584L) | (*(Int64 *)(s.Data+s.i+18) ^ 23644233055666253L)) != 0) 
        s.ReportEF("DDS-FIELD-DEPLOYMENT"); 
s.i+=22; 

// As with the start tag, anything before '>' is skipped.
if(*(s.Data + s.i) == '>') s.i++;
else s.SkipToEOTField(); 
   }
  } 
s.cnt--; 
if(a_Choice == null) 
 { 
 // Tried only when the first alternative did not match; '<' plus the 23-character name gives 24,
 // and the end tag takes 25.
 s.cnt++; s.tSequence[s.cnt] = "SOMEIP-FIELD-DEPLOYMENT";
s.Set(25); 

 if (*(s.Data+s.i) == '<' && *(s.Data+s.i+1) == 'S')
  if( ((*(Int64 *)(s.Data+s.i+1) ^ 19422104110694483L) | (*(Int64 *)(s.Data+s.i+5) ^ 19703441648517193L) | (*(Int64 *)(s.Data+s.i+9) ^ 19140624838361161L) | (*(Int64 *)(s.Data+s.i+13) ^ 22518294494052397L) | (*(Int64 *)(s.Data+s.i+17) ^ 21673955463987276L) | (*(UInt32 *)(s.Data+s.i+21) ^ 5111877u) | (UInt32)(*(UInt16 *)(s.Data+s.i+23) ^ 'T')) == 0 && s.ScanTag(24)) 
   {
   s.i+=24; 

   if(a_Choice != null)
    throw new XmlScanException(ValreRex.Xml.Helper.Error.m_BadElement, "SOMEIP-FIELD-DEPLOYMENT", s.m_Buf); 

   bool bScanTagEnd; 
 
   a_Choice = SOMEIP_FIELD_DEPLOYMENT.FromXml(s, out bScanTagEnd); 

   if(bScanTagEnd)
    {
s.Set(26); 
if( ((*(UInt32 *)(s.Data+s.i) ^ 3080252u) | (*(Int64 *)(s.Data+s.i+2) ^ 19422104110694483L) | (*(Int64 *)(s.Data+s.i+6) ^ 19703441648517193L) | (*(Int64 *)(s.Data+s.i+10) ^ 19140624838361161L) | (*(Int64 *)(s.Data+s.i+14) ^ 22518294494052397L) | (*(Int64 *)(s.Data+s.i+18) ^ 21673955463987276L) | (*(UInt32 *)(s.Data+s.i+22) ^ 5111877u) | (UInt32)(*(UInt16 *)(s.Data+s.i+24) ^ 'T')) != 0) 
        s.ReportEF("SOMEIP-FIELD-DEPLOYMENT"); 
s.i+=25; 

if(*(s.Data + s.i) == '>') s.i++;
else s.SkipToEOTField(); 
    }
  }
 s.cnt--; 
 } 
if(a_Choice == null) 
 { 
 // Last alternative: the 29-character name gives 30 for the start and 31 for the end tag.
 s.cnt++; s.tSequence[s.cnt] = "USER-DEFINED-FIELD-DEPLOYMENT";
s.Set(31); 

 if (*(s.Data+s.i) == '<' && *(s.Data+s.i+1) == 'U')
  if( ((*(Int64 *)(s.Data+s.i+1) ^ 23081244448456789L) | (*(Int64 *)(s.Data+s.i+5) ^ 19703544726945837L) | (*(Int64 *)(s.Data+s.i+9) ^ 19140594774179913L) | (*(Int64 *)(s.Data+s.i+13) ^ 19422086930235437L) | (*(Int64 *)(s.Data+s.i+17) ^ 19140491694309452L) | (*(Int64 *)(s.Data+s.i+21) ^ 22236849582899269L) | (*(Int64 *)(s.Data+s.i+25) ^ 21955344541220953L) | (UInt32)(*(UInt16 *)(s.Data+s.i+29) ^ 'T')) == 0 && s.ScanTag(30)) 
   {
   s.i+=30; 

   if(a_Choice != null)
    throw new XmlScanException(ValreRex.Xml.Helper.Error.m_BadElement, "USER-DEFINED-FIELD-DEPLOYMENT", s.m_Buf); 

   bool bScanTagEnd; 
 
   a_Choice = USER_DEFINED_FIELD_DEPLOYMENT.FromXml(s, out bScanTagEnd); 

   if(bScanTagEnd)
    {
s.Set(32); 
if( ((*(UInt32 *)(s.Data+s.i) ^ 3080252u) | (*(Int64 *)(s.Data+s.i+2) ^ 23081244448456789L) | (*(Int64 *)(s.Data+s.i+6) ^ 19703544726945837L) | (*(Int64 *)(s.Data+s.i+10) ^ 19140594774179913L) | (*(Int64 *)(s.Data+s.i+14) ^ 19422086930235437L) | (*(Int64 *)(s.Data+s.i+18) ^ 19140491694309452L) | (*(Int64 *)(s.Data+s.i+22) ^ 22236849582899269L) | (*(Int64 *)(s.Data+s.i+26) ^ 21955344541220953L) | (UInt32)(*(UInt16 *)(s.Data+s.i+30) ^ 'T')) != 0) 
        s.ReportEF("USER-DEFINED-FIELD-DEPLOYMENT"); 
s.i+=31; 

if(*(s.Data + s.i) == '>') s.i++;
else s.SkipToEOTField(); 
    }
  }
 s.cnt--; 
 } 

// No allowed tag matched at the cursor, so the list has ended.
if(a_Choice == null) 
 break; 

   // The list is created lazily, so a container with no children keeps a null Choice.
   if(ret.m_Choice == null) 
    {
    ret.m_Choice = new List<ARIdentifiable>(); 
    }
   ret.m_Choice.Add(a_Choice); 
  }
// Drops spare capacity, since parsing adds nothing more to the list.
if (ret.m_Choice != null) ret.m_Choice.TrimExcess(); 
s.ScanEFTags(); 
 }
else 
 {
 s.ScanEFTags(); 
 } 
  
return(ret); 
        }
 }

 public partial class SOMEIP_SERVICE_INTERFACE_DEPLOYMENTMETHOD_DEPLOYMENTS
 {
  /// <summary>
  /// Same layout as the field container: children in document order, null when none were parsed.
  /// </summary>
  protected List<ARIdentifiable> m_Choice; 
  public List<ARIdentifiable> Choice 
  { 
   get { return m_Choice; }
   set { m_Choice = value; }
  }
        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
LOG.HOP();
WriteXml(sbXml, sTag); 
sbXml.Add('\r', '\n'); 
        }

        internal void WriteXml(XmlStreamWriter sbXml, String sTag)
        {
int n = sTag.Length + 5;
sbXml.Add((uint)n);
sbXml.Add('<');
sbXml.Add(sTag); 
sbXml.Add('>', '\r', '\n'); 

            if( m_Choice != null )
            {
                foreach( ARIdentifiable a_Choice in m_Choice )
                {
// Only the two method deployment types are written; any other item, or null, is skipped.
if( (a_Choice is SOMEIP_METHOD_DEPLOYMENT) )
 {
 (a_Choice as SOMEIP_METHOD_DEPLOYMENT).ToXml(sbXml, "SOMEIP-METHOD-DEPLOYMENT", "SOMEIP-METHOD-DEPLOYMENT"); 
  }

if( (a_Choice is USER_DEFINED_METHOD_DEPLOYMENT) )
 {
 (a_Choice as USER_DEFINED_METHOD_DEPLOYMENT).ToXml(sbXml, "USER-DEFINED-METHOD-DEPLOYMENT", "USER-DEFINED-METHOD-DEPLOYMENT"); 
  }
 }
            }
sbXml.AddEndTag(sTag); 
        }

        public static SOMEIP_SERVICE_INTERFACE_DEPLOYMENTMETHOD_DEPLOYMENTS FromXml(String sXml)
        {
LOG.HOP();
 using (XmlScanner s = new XmlScanner(sXml, "METHOD-DEPLOYMENTS", false))
  {
  bool bScanEndTag; 
  return(FromXml(s, out bScanEndTag)); 
  }
        }

        /// <summary>
        /// Parses like the field variant but with two alternatives, tried in order: SOMEIP first,
        /// then user-defined.
        /// </summary>
        internal static unsafe SOMEIP_SERVICE_INTERFACE_DEPLOYMENTMETHOD_DEPLOYMENTS FromXml(XmlScanner s, out bool bScanEndTag)
        {
         SOMEIP_SERVICE_INTERFACE_DEPLOYMENTMETHOD_DEPLOYMENTS ret = new SOMEIP_SERVICE_INTERFACE_DEPLOYMENTMETHOD_DEPLOYMENTS(); 
bScanEndTag = true; 

if(*(s.Data + s.i) == '>') s.i++;
else bScanEndTag = s.SkipToEOTField(); 

if(bScanEndTag) 
 {
 for(;;) 
  { 
s.ScanEFTags(); 
ARIdentifiable a_Choice = null; 


s.cnt++; s.tSequence[s.cnt] = "SOMEIP-METHOD-DEPLOYMENT";
s.Set(26); 

if (*(s.Data+s.i) == '<' && *(s.Data+s.i+1) == 'S') 
 if( ((*(Int64 *)(s.Data+s.i+1) ^ 19422104110694483L) | (*(Int64 *)(s.Data+s.i+5) ^ 21673766485491785L) | (*(Int64 *)(s.Data+s.i+9) ^ 22236832403292229L) | (*(Int64 *)(s.Data+s.i+13) ^ 19422065453760580L) | (*(Int64 *)(s.Data+s.i+17) ^ 25051612234645584L) | (*(Int64 *)(s.Data+s.i+21) ^ 23644233055666253L)) == 0 && s.ScanTag(25)) 
  { 
  // '<' plus the 24-character name gives 25; the end tag below takes 26.
  s.i+=25; 

  if(a_Choice != null)
   throw new XmlScanException(ValreRex.Xml.Helper.Error.m_BadElement, "SOMEIP-METHOD-DEPLOYMENT", s.m_Buf); 

  bool bScanTagEnd; 

  a_Choice = SOMEIP_METHOD_DEPLOYMENT.FromXml(s, out bScanTagEnd); 
   
  if(bScanTagEnd)
   {
s.Set(27); 
if( ((*(UInt32 *)(s.Data+s.i) ^ 3080252u) | (*(Int64 *)(s.Data+s.i+2) ^ 19422104110694483L) | (*(Int64 *)(s.Data+s.i+6) ^ 21673766485491785L) | (*(Int64 *)(s.Data+s.i+10) ^ 22236832403292229L) | (*(Int64 *)(s.Data+s.i+14) ^ 19422065453760580L) | (*(Int64 *)(s.Data+s.i+18) ^ 25051612234645584L) | (*(Int64 *)(s.Data+s.i+22) ^ 23644233055666253L)) != 0) 
        s.ReportEF("SOMEIP-METHOD-DEPLOYMENT"); 
s.i+=26; 

if(*(s.Data + s.i) == '>') s.i++;
else s.SkipToEOTField(); 
   }
  } 
s.cnt--; 
if(a_Choice == null) 
 { 
 // Tried only when the SOMEIP alternative did not match, with the same push and pop of the
 // expected name.
 s.cnt++; s.tSequence[s.cnt] = "USER-DEFINED-METHOD-DEPLOYMENT";
s.Set(32); 

 if (*(s.Data+s.i) == '<' && *(s.Data+s.i+1) == 'U')
  if( ((*(Int64 *)(s.Data+s.i+1) ^ 23081244448456789L) | (*(Int64 *)(s.Data+s.i+5) ^ 19703544726945837L) | (*(Int64 *)(s.Data+s.i+9) ^ 19140594774179913L) | (*(Int64 *)(s.Data+s.i+13) ^ 23644194401484845L) | (*(Int64 *)(s.Data+s.i+17) ^ 12666666014933064L) | (*(Int64 *)(s.Data+s.i+21) ^ 21392441831915588L) | (*(Int64 *)(s.Data+s.i+25) ^ 19422104111349839L) | (*(UInt32 *)(s.Data+s.i+29) ^ 5505102u)) == 0 && s.ScanTag(31)) 
   {
   // '<' plus the 30-character name gives 31; the end tag below takes 32.
   s.i+=31; 

   if(a_Choice != null)
    throw new XmlScanException(ValreRex.Xml.Helper.Error.m_BadElement, "USER-DEFINED-METHOD-DEPLOYMENT", s.m_Buf); 

   bool bScanTagEnd; 
 
   a_Choice = USER_DEFINED_METHOD_DEPLOYMENT.FromXml(s, out bScanTagEnd); 

   if(bScanTagEnd)
    {
s.Set(33); 
if( ((*(UInt32 *)(s.Data+s.i) ^ 3080252u) | (*(Int64 *)(s.Data+s.i+2) ^ 23081244448456789L) | (*(Int64 *)(s.Data+s.i+6) ^ 19703544726945837L) | (*(Int64 *)(s.Data+s.i+10) ^ 19140594774179913L) | (*(Int64 *)(s.Data+s.i+14) ^ 23644194401484845L) | (*(Int64 *)(s.Data+s.i+18) ^ 12666666014933064L) | (*(Int64 *)(s.Data+s.i+22) ^ 21392441831915588L) | (*(Int64 *)(s.Data+s.i+26) ^ 19422104111349839L) | (*(UInt32 *)(s.Data+s.i+30) ^ 5505102u)) != 0) 
        s.ReportEF("USER-DEFINED-METHOD-DEPLOYMENT"); 
s.i+=32; 

if(*(s.Data + s.i) == '>') s.i++;
else s.SkipToEOTField(); 
    }
  }
 s.cnt--; 
 } 

// Neither alternative matched at the cursor, so the loop ends.
if(a_Choice == null) 
 break; 

   if(ret.m_Choice == null) 
    {
    ret.m_Choice = new List<ARIdentifiable>(); 
    }
   ret.m_Choice.Add(a_Choice); 
  }
if (ret.m_Choice != null) ret.m_Choice.TrimExcess(); 
s.ScanEFTags(); 
 }
else 
 {
 s.ScanEFTags(); 
 } 
  
return(ret); 
        }
 }
}
