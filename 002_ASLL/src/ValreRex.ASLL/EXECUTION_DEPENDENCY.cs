/*
 * Maps three XML element kinds to classes that can write themselves to an XmlStreamWriter and read
 * themselves back: an execution dependency with an optional PROCESS-STATE-IREF child, a container
 * of repeated SHORT-NAME-FRAGMENT children, and a trace reference with a required DEST attribute
 * and text content. Each public ToXml calls an internal writer and then adds a line break; parent
 * elements can call that writer directly. Each public FromXml opens a scanner over a string and
 * passes it to an internal static reader (gms, gmu or gmv), which parents can also call with their
 * own scanner. The readers move one shared cursor through the scanner's character buffer using
 * unsafe pointer reads. Each reader reports through bScanEndTag whether the element has content
 * and a closing tag that its caller must consume.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EXECUTION_DEPENDENCY;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

using ValreRex.Xml.Helper;
using d.h;

namespace ValreRex.ASLL
{
  /// <summary> EXECUTION-DEPENDENCY</summary>
  public partial class EXECUTION_DEPENDENCY:ARObjectBase
  {
    /// <summary>PROCESS-STATE-IREF 1..1</summary>
    protected MODE_IN_PROCESS_INSTANCE_REF m_PROCESS_STATE_IREF = null;
    /// <summary>
    /// The setter stores the reference as given. Assigning null means ToXml writes no
    /// PROCESS-STATE-IREF child.
    /// </summary>
    public MODE_IN_PROCESS_INSTANCE_REF PROCESS_STATE_IREF
    {
      get {return this.m_PROCESS_STATE_IREF;}
      set {this.m_PROCESS_STATE_IREF = value;}
    }

    /// <summary>Serialize to XML</summary>
    public override void ToXml(XmlStreamWriter sbXml,string sTag, string sType)
    {oop.__n27e57941036901c1dd22e0d4();
      this.__n2db1beb22c24b1d2b270bcc3(sbXml,sTag,sType);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
    }

    internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml,string sTag,string sType)
    {
       int iSize;
       // The sum is made of fixed counts plus eight per character of S and T, and it is passed to
       // __n25847212264bcb4a2fbc2383 before anything is written. For example, with tag
       // EXECUTION-DEPENDENCY (20 characters), an S of 3 characters and no T, the sum is
       // 5+20+5+24+5+0+20+12 = 91.
       iSize= (5+sTag.Length+5+(this.m_S!=null?this.m_S.Length*8:0)+5+(this.m_T!=null?this.m_T.Length*8:0)+20+12);
      sbXml.__n25847212264bcb4a2fbc2383((uint)iSize);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      // xsi:type is written only when the caller's expected type name differs from this class's
      // own. A parent that passes a base type name therefore gets the concrete type recorded in
      // the output.
      if (sType!="EXECUTION-DEPENDENCY") sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"EXECUTION-DEPENDENCY\"");
      if (this.m_S!=null )
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
        sbXml.__n3a49d911419a67196df561c9(this.m_S);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
      }
      if (this.m_T!=null )
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
        sbXml.__n3a49d911419a67196df561c9(this.m_T);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
      }
      sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');
      // The child is written with fixed tag and type names and is left out entirely when null. The
      // element is still closed with sTag on the next line.
      if (this.m_PROCESS_STATE_IREF!=null) m_PROCESS_STATE_IREF.ToXml(sbXml,"PROCESS-STATE-IREF","MODE-IN-PROCESS-INSTANCE-REF");
      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }// ToXml()

    /// <summary>De-serialize from XML.</summary>
    public static EXECUTION_DEPENDENCY FromXml(string sXml)
    {oop.__n27e57941036901c1dd22e0d4();
      // The scanner is created for this one string with the expected root name and is disposed
      // when the read finishes. The end-tag flag from gms is discarded.
      using (__n6045912dfca806d1449910ff xs = new __n6045912dfca806d1449910ff(sXml,"EXECUTION-DEPENDENCY",false))
      {
         bool bEndTag; return gms(xs, out bEndTag);
      }
    }

    /// <summary>
    /// Reads attributes first, then the optional child, and returns a new object. Any attribute or
    /// child not found is left null.
    /// </summary>
    internal static unsafe EXECUTION_DEPENDENCY gms(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
    {
      // The bS and bT flags record which attributes have already been read, so a repeated
      // attribute can be rejected.
      EXECUTION_DEPENDENCY oResult; oResult = new EXECUTION_DEPENDENCY(); bool bS, bT;bS=false; bT=false;
      while(true)
      {
        // Before each test, __n24ab43d3dfc57203cd8291af is set to the attribute name being tried.
        // The cursor counts two-byte characters, so every pointer read below doubles it with <<1
        // to get a byte offset.
        s.__n5e747b5623309ecb8547ce49();s.__n25847212264bcb4a2fbc2383(2);s.__n24ab43d3dfc57203cd8291af="S";
        // A single 32-bit read compares two characters: the attribute name and the character after
        // it. On a match the cursor moves past both, which is why it advances by 2.
        if (*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453<<1))==0x3D0053) {s.__nfbf985a0b409cfd823ca7453+=2;
          // A second S attribute throws XML_DUP with the scanner's current position, and no value
          // is overwritten.
          if (bS) throw new XmlScanException(Error.XML_DUP,"S",s.__nc56c8504fd170a4b9af90909);
          oResult.m_S=s.__n895a7a184db74916e849a5ff();bS=true;
        }
        else {s.__n24ab43d3dfc57203cd8291af="T";
          if (*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453<<1))==0x3D0054) {s.__nfbf985a0b409cfd823ca7453+=2;
            if (bT) throw new XmlScanException(Error.XML_DUP,"T",s.__nc56c8504fd170a4b9af90909);
            oResult.m_T=s.__n895a7a184db74916e849a5ff();bT=true;
          }
          else 
          {
            // The loop ends only when the cursor is at the end of the start tag, shown as >,/> in
            // the later comment.
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453<<1))==0x3e || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453<<1))==0x2f && *(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)<<1))==0x3e)) break;
            // Any other attribute is passed to __n81a45d805e05f83160c284ff and the loop tries
            // again. If this call does not move the cursor, the loop cannot make progress.
            s.__n81a45d805e05f83160c284ff();
          }
        }
      }// while m_S, T
      // The attribute name is cleared so it no longer applies once the attribute phase is over.
      s.__n24ab43d3dfc57203cd8291af=null;
      bScanEndTag=true;
      // When the plain closer is found, the cursor steps past it and content is expected.
      // Otherwise __nfe493f531edc16447b242354 decides, and a false result skips all child parsing,
      // as happens for a self-closing tag.
      if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453<<1))==0x3e) s.__nfbf985a0b409cfd823ca7453++;
      else bScanEndTag= s.__nfe493f531edc16447b242354(); //>,/>
      if (bScanEndTag)
      {
        // The child's name is pushed onto the scanner's name array at a new depth. The matching
        // decrement after the child is read must stay paired with this push.
        s.__n5e747b5623309ecb8547ce49();s.__n422bc3492ff34cb974613531++;s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="PROCESS-STATE-IREF";s.__n25847212264bcb4a2fbc2383(20);
        // Several 64-bit reads each cover four characters. Subtracting the expected value from
        // each and OR-ing the differences gives zero only if every chunk matches. Reads start at
        // offsets 1, 5, 9 and 13, and a 32-bit read at 17, which with the opening character at 0
        // covers 19 characters. __nc8d19c0233e2ff22d8e08c18(19) must also return true.
        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453<<1))==0x3c && *(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)<<1))==0x50 && (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)<<1)) - 0x43004F00520050 | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)<<1)) - 0x2D005300530045 | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+9)<<1)) - 0x54004100540053 | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+13)<<1)) - 0x520049002D0045 | (0x460045 - *(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+17)<<1))))==0 && s.__nc8d19c0233e2ff22d8e08c18(19))
        {//<PROCESS-STATE-IREF
          // Skips the 19 characters checked above, so MODE_IN_PROCESS_INSTANCE_REF.ipr starts at
          // the child's attributes.
          s.__nfbf985a0b409cfd823ca7453+=19;
          // The child reader reports whether it consumed content that is still waiting for its
          // closing tag.
          bool bSubEndTag; oResult.m_PROCESS_STATE_IREF = MODE_IN_PROCESS_INSTANCE_REF.ipr(s, out bSubEndTag);
          if (bSubEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(21);
            // Checks the child's closing tag in the same way, covering 20 characters. A mismatch
            // calls __ne0e72642323c3b9944a1ee93 with the name. The cursor then advances 20 whether
            // or not the tag matched, because only the error call is guarded by the if.
            if ((0x2F003C - *(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453<<1)) | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)<<1)) - 0x43004F00520050 | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)<<1)) - 0x2D005300530045 | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+10)<<1)) - 0x54004100540053 | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+14)<<1)) - 0x520049002D0045 | (0x460045 - *(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+18)<<1))))!=0) s.__ne0e72642323c3b9944a1ee93("PROCESS-STATE-IREF");s.__nfbf985a0b409cfd823ca7453+=20;
            // Steps over the closer directly when it is right at the cursor, and otherwise leaves
            // it to __nf4a8642634f5dd9ed1159f35.
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453<<1))==0x3e) {s.__nfbf985a0b409cfd823ca7453++;}
            else s.__nf4a8642634f5dd9ed1159f35();
          }
        }// PROCESS-STATE-IREF
        // Pops the depth pushed before the child. If PROCESS-STATE-IREF was not at the cursor, the
        // field stays null and no error is raised here.
        s.__n422bc3492ff34cb974613531--;s.__n5e747b5623309ecb8547ce49();
      }
      else s.__n5e747b5623309ecb8547ce49();
      return oResult;
    }
  }// EXECUTION_DEPENDENCY

  /// <summary>EXECUTION-ORDER-CONSTRAINT/SHORT-NAME-FRAGMENTS</summary>
  public partial class EXECUTION_ORDER_CONSTRAINTSHORT_NAME_FRAGMENTS
  {
    /// <summary>SHORT-NAME-FRAGMENT *</summary>
    protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;
    /// <summary>
    /// Null and an empty list both produce no children when written. A list read from XML is null
    /// unless at least one fragment was found.
    /// </summary>
    public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
      get {return this.m_SHORT_NAME_FRAGMENT;}
      set {this.m_SHORT_NAME_FRAGMENT = value;}
    }

    /// <summary>Serialize to XML</summary>
    public void ToXml(XmlStreamWriter sbXml,string sTag)
    {oop.__n27e57941036901c1dd22e0d4();
      this.gmt(sbXml,sTag);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
    }

    internal void gmt(XmlStreamWriter sbXml,string sTag)
    {
       int iSize;
       // Only the tag is counted here because this element has no attributes; SHORT-NAME-FRAGMENTS
       // gives 5+20 = 25.
       iSize= (5+sTag.Length);
      sbXml.__n25847212264bcb4a2fbc2383((uint)iSize);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');
      if (this.m_SHORT_NAME_FRAGMENT!=null)
      {
        // Fragments are written in list order, and null entries are skipped.
        foreach (SHORT_NAME_FRAGMENT oFragment in this.m_SHORT_NAME_FRAGMENT) {if (oFragment!=null) oFragment.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");}
      }
      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }// ToXml()

    /// <summary>De-serialize from XML.</summary>
    public static EXECUTION_ORDER_CONSTRAINTSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {oop.__n27e57941036901c1dd22e0d4();
      using (__n6045912dfca806d1449910ff xs = new __n6045912dfca806d1449910ff(sXml,"SHORT-NAME-FRAGMENTS",false))
      {
         bool bEndTag; return gmu(xs, out bEndTag);
      }
    }

    /// <summary>
    /// Unlike the other readers, this one has no attribute loop. It checks for the end of the start
    /// tag straight away, using __nb20b79d72fb45f4d02c9b038 when the plain closer is not present.
    /// </summary>
    internal static unsafe EXECUTION_ORDER_CONSTRAINTSHORT_NAME_FRAGMENTS gmu(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
    {
      EXECUTION_ORDER_CONSTRAINTSHORT_NAME_FRAGMENTS oResult; oResult = new EXECUTION_ORDER_CONSTRAINTSHORT_NAME_FRAGMENTS(); 
      bScanEndTag=true;
      if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453<<1))==0x3e) s.__nfbf985a0b409cfd823ca7453++;
      else bScanEndTag=s.__nb20b79d72fb45f4d02c9b038();
      if (bScanEndTag)
      {// SHORT-NAME-FRAGMENT *
        // SHORT-NAME-FRAGMENT is pushed only once for the whole run of repeated children, and it
        // is popped after the loop.
        s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SHORT-NAME-FRAGMENT";
        while(true)
        {
          s.__n5e747b5623309ecb8547ce49();s.__n25847212264bcb4a2fbc2383(21);
          // Stops at the first element at the cursor that is not a 20-character opening
          // SHORT-NAME-FRAGMENT, so any other element ends the list. On a match, the advance
          // placed after the break moves past those 20 characters.
          if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453<<1))!=0x3c || *(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)<<1))!=0x53 || (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)<<1))-0x52004F00480053|*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)<<1))-0x41004E002D0054|*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+9)<<1))-0x46002D0045004D|*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+13)<<1))-0x4D004700410052|(0x4E0045-*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+17)<<1)))|(0x54-*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+19)<<1))))!=0 || !s.__nc8d19c0233e2ff22d8e08c18(20)) break;s.__nfbf985a0b409cfd823ca7453+=20;
          // The list is created only when the first fragment is found, so an element with no
          // fragments leaves the field null.
          if (oResult.m_SHORT_NAME_FRAGMENT==null) oResult.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
          // Each fragment is read by SHORT_NAME_FRAGMENT.aef from the same scanner and is added in
          // document order.
          bool bSubEndTag; oResult.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bSubEndTag));
          if (bSubEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(22);
            // The closing tag is checked over 21 characters. As in the other readers, the advance
            // by 21 happens even after a mismatch has been reported.
            if ((0x2F003C - *(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453<<1))|*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)<<1))-0x52004F00480053|*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)<<1))-0x41004E002D0054|*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+10)<<1))-0x46002D0045004D|*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+14)<<1))-0x4D004700410052|(0x4E0045-*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+18)<<1)))|(0x54-*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+20)<<1))))!=0) s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");s.__nfbf985a0b409cfd823ca7453+=21;
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453<<1))==0x3e) {s.__nfbf985a0b409cfd823ca7453++;}
            else s.__nf4a8642634f5dd9ed1159f35();
          }
        }// while SHORT-NAME-FRAGMENT
        // Releases the list's spare capacity once no more fragments can be added.
        if (oResult.m_SHORT_NAME_FRAGMENT!=null) oResult.m_SHORT_NAME_FRAGMENT.TrimExcess();// SHORT-NAME-FRAGMENT *
        s.__n422bc3492ff34cb974613531--;s.__n5e747b5623309ecb8547ce49();
      }// SHORT-NAME-FRAGMENT *
      else s.__n5e747b5623309ecb8547ce49();
      return oResult;
    }
  }// EXECUTION_ORDER_CONSTRAINTSHORT_NAME_FRAGMENTS


  /// <summary>EXECUTION-ORDER-CONSTRAINT/TRACE-REF</summary>
  public partial class EXECUTION_ORDER_CONSTRAINTTRACE_REFSTRACE_REF:ARRefBase
  {
    /// <summary>
    /// When no DEST is assigned, this holds the enum's zero value. A value read from XML is cast
    /// from the index returned by __n94e3eb4631c0de35e1c1c7c6.
    /// </summary>
    protected TRACEABLE__SUBTYPES_ENUM m_DEST;
    public TRACEABLE__SUBTYPES_ENUM DEST
    {
      get {return this.m_DEST;}
      set {this.m_DEST = value;}
    }

    /// <summary>
    /// Holds the element's text content. It is null unless the reader found content after the start
    /// tag.
    /// </summary>
    protected String m_Value=null;
    public String Value
    {
      get {return m_Value;}
      set {m_Value=value;}
    }
    /// <summary>Serialize to XML</summary>
    public override void ToXml(XmlStreamWriter sbXml,string sTag, string sType)
    {
      oop.__n27e57941036901c1dd22e0d4();
      this.__n2db1beb22c24b1d2b270bcc3(sbXml,sTag,sType);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
    }
    internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml,string sTag,string sType)
    {
       int iSize;
       // Uses the same kind of sum as the dependency writer, with extra fixed counts and eight per
       // character for each optional attribute. With tag TRACE-REF and every optional attribute
       // null, it is 5+9+8+33+5+5+8+19+9+45+12 = 158.
       iSize= (5+sTag.Length+8+33+5+(this.m_S!=null?this.m_S.Length*8:0)+5+(this.m_T!=null?this.m_T.Length*8:0)+8+(this.m_BASE!=null?this.m_BASE.Length*8:0)+19+(this.m_BLUEPRINT_VALUE!=null?this.m_BLUEPRINT_VALUE.Length*8:0)+9+(this.m_INDEX!=null?this.m_INDEX.Length*8:0)+45+12);
      sbXml.__n25847212264bcb4a2fbc2383((uint)iSize);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      if (sType!="EXECUTION-ORDER-CONSTRAINTTRACE-REFSTRACE-REF") sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"EXECUTION-ORDER-CONSTRAINTTRACE-REFSTRACE-REF\"");
      sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
      // DEST is always written, but only values below 18 are looked up in c.e.ar. A value of 18 or
      // more gives an empty DEST="".
      if ((int)this.m_DEST < 18) sbXml.__nb34cdb7d35bdf9c33b336216(c.e.ar[(int)this.m_DEST]);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
      if (this.m_S!=null )
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
        sbXml.__n3a49d911419a67196df561c9(this.m_S);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
      }
      if (this.m_T!=null )
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
        sbXml.__n3a49d911419a67196df561c9(this.m_T);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
      }
      if (this.m_BASE!=null )
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
        sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
      }
      if (this.m_BLUEPRINT_VALUE!=null )
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
        sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
      }
      if (this.m_INDEX!=null )
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
        sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
      }
      sbXml.__n34ba19e9bfdbd1b774bd8080('>');
      // Text is written straight after the start tag with no line break, so the closing tag
      // follows the value directly.
      if (this.m_Value!=null ) sbXml.__n3a49d911419a67196df561c9(this.m_Value);
      sbXml.__n6d83278b37037cb5896dce68(sTag);

    }// ToXml()

    /// <summary>De-serialize from XML.</summary>
    public static EXECUTION_ORDER_CONSTRAINTTRACE_REFSTRACE_REF FromXml(string sXml)
    {oop.__n27e57941036901c1dd22e0d4();
      // The root name given to the scanner is TRACE-REF, not the class's long type name.
      using (__n6045912dfca806d1449910ff xs = new __n6045912dfca806d1449910ff(sXml,"TRACE-REF",false))
      {
         bool bEndTag;
         return gmv(xs, out bEndTag);
      }
    }// FromXml()

    internal static unsafe EXECUTION_ORDER_CONSTRAINTTRACE_REFSTRACE_REF gmv(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
    {
      // One flag per attribute lets each reader branch reject a second occurrence with XML_DUP.
      EXECUTION_ORDER_CONSTRAINTTRACE_REFSTRACE_REF oResult; oResult = new EXECUTION_ORDER_CONSTRAINTTRACE_REFSTRACE_REF(); bool bDEST,bS,bT,bBASE,bBLUEPRINT_VALUE,bINDEX;bDEST=false; bS=false; bT=false; bBASE=false; bBLUEPRINT_VALUE=false; bINDEX=false;
      while(true)
      {
        s.__n5e747b5623309ecb8547ce49();s.__n25847212264bcb4a2fbc2383(16);s.__n24ab43d3dfc57203cd8291af="DEST";
        // First compares a single character as a quick reject. Then one 64-bit read of characters
        // 0 to 3 and a 16-bit read of character 4 check five characters, which matches the advance
        // of 5.
        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)<<1))==0x45 && (*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453<<1))-0x54005300450044|(0x3d-*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+4)<<1))))==0) {s.__nfbf985a0b409cfd823ca7453+=5;
          if (bDEST) throw new XmlScanException(Error.XML_DUP,"DEST",s.__nc56c8504fd170a4b9af90909);
          // DEST is decoded against the same c.e.ar table that ToXml indexes with m_DEST, so
          // reading and writing use one table.
          oResult.m_DEST=(TRACEABLE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.ar);bDEST=true;
        }
        else {s.__n24ab43d3dfc57203cd8291af="S";
          if (*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453<<1))==0x3D0053) {s.__nfbf985a0b409cfd823ca7453+=2;
            if (bS) throw new XmlScanException(Error.XML_DUP,"S",s.__nc56c8504fd170a4b9af90909);
            oResult.m_S=s.__n895a7a184db74916e849a5ff();bS=true;
          }
          else {s.__n24ab43d3dfc57203cd8291af="T";
            if (*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453<<1))==0x3D0054) {s.__nfbf985a0b409cfd823ca7453+=2;
              if (bT) throw new XmlScanException(Error.XML_DUP,"T",s.__nc56c8504fd170a4b9af90909);
              oResult.m_T=s.__n895a7a184db74916e849a5ff();bT=true;
            }
            else {s.__n24ab43d3dfc57203cd8291af="BASE";
              if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)<<1))==0x41 && (*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453<<1))-0x45005300410042|(0x3d-*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+4)<<1))))==0) {s.__nfbf985a0b409cfd823ca7453+=5;
                if (bBASE) throw new XmlScanException(Error.XML_DUP,"BASE",s.__nc56c8504fd170a4b9af90909);
                oResult.m_BASE=s.__n895a7a184db74916e849a5ff();bBASE=true;
              }
              else {s.__n24ab43d3dfc57203cd8291af="BLUEPRINT-VALUE";
                // Four 64-bit reads cover 16 characters, a 15-character name plus one more, which
                // matches the advance of 16.
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)<<1))==0x4c && (*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453<<1))-0x450055004C0042|*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+4)<<1))-0x4E004900520050|*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+8)<<1))-0x410056002D0054|*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+12)<<1))-0x3D00450055004C)==0) {s.__nfbf985a0b409cfd823ca7453+=16;
                  if (bBLUEPRINT_VALUE) throw new XmlScanException(Error.XML_DUP,"BLUEPRINT-VALUE",s.__nc56c8504fd170a4b9af90909);
                  oResult.m_BLUEPRINT_VALUE=s.__n895a7a184db74916e849a5ff();bBLUEPRINT_VALUE=true;
                }
                else {s.__n24ab43d3dfc57203cd8291af="INDEX";
                  // One 64-bit read and one 32-bit read cover six characters, which matches the
                  // advance of 6.
                  if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)<<1))==0x4e && (*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453<<1))-0x450044004E0049|(0x3d0058-*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+4)<<1))))==0) {s.__nfbf985a0b409cfd823ca7453+=6;
                    if (bINDEX) throw new XmlScanException(Error.XML_DUP,"INDEX",s.__nc56c8504fd170a4b9af90909);
                    oResult.m_INDEX=s.__n895a7a184db74916e849a5ff();bINDEX=true;
                  }
                  else 
                  {
                    // As in gms, the loop ends only at the end of the start tag. Any other
                    // attribute goes to __n81a45d805e05f83160c284ff.
                    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453<<1))==0x3e || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453<<1))==0x2f && *(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)<<1))==0x3e)) break;
                    s.__n81a45d805e05f83160c284ff();
                  }
                }
              }
            }
          }
        }
      }// while m_DEST,S,T,BASE,BLUEPRINT-VALUE,INDEX
      s.__n24ab43d3dfc57203cd8291af=null;
      // DEST is required, so an element without it throws XML_REQD before any content is read. S,
      // T, BASE, BLUEPRINT-VALUE and INDEX are optional.
      if (bDEST==(false )) throw new XmlScanException(Error.XML_REQD,"EXECUTION-ORDER-CONSTRAINTTRACE-REFSTRACE-REF",s.__nc56c8504fd170a4b9af90909);
      bScanEndTag=true;
      if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453<<1))==0x3e) s.__nfbf985a0b409cfd823ca7453++;
      else bScanEndTag= s.__nfe493f531edc16447b242354(); //>,/>
      if (bScanEndTag)
      {
        // The text is built from two scanner calls joined in order. When no content is expected,
        // m_Value stays null.
        String sText=s.__n07a82d4871b7af9b64a27f37();
        oResult.m_Value=sText+s.__n2b556f842dd784d15915e97c();
        s.__n5e747b5623309ecb8547ce49();
      }
      else s.__n5e747b5623309ecb8547ce49();
      return oResult;
    }// gmv()
  }// EXECUTION_ORDER_CONSTRAINTTRACE_REFSTRACE_REF
}// ns ValreRex.ASLL
