/*
 * Serializes and parses one XML reference element whose required DEST attribute holds a
 * LIN_FRAME_TRIGGERING__SUBTYPES_ENUM value, with optional S, T, BASE, BLUEPRINT-VALUE and INDEX
 * attributes and the element text kept in Value. ToXml wraps the internal writer and adds a line
 * break. The writer passes a length estimate first, then the start tag, the attributes in a fixed
 * order, the text and the end tag. The public FromXml opens an XmlStreamScanner on a string and
 * hands it to the internal FromXml, which matches attribute names by raw character reads, rejects
 * repeats through a bitmask and then reads the element body into Value.
 */
using ValreRex.Xml.Dialects.File_ASSIGN_FRAME_IDASSIGNED_FRAME_TRIGGERING_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>ASSIGN-FRAME-IDASSIGNED-FRAME-TRIGGERING-REF class.</summary>
	public partial class ASSIGN_FRAME_IDASSIGNED_FRAME_TRIGGERING_REF:ARRefBase
	{
		/// <summary>DEST property. Ancestor properties: none.</summary>
		protected LIN_FRAME_TRIGGERING__SUBTYPES_ENUM m_DEST;
		/// <summary>DEST property. Ancestor properties: none.</summary>
		public LIN_FRAME_TRIGGERING__SUBTYPES_ENUM DEST
		{get{return m_DEST;} set {m_DEST=value;}}

		/// <summary>Value property. Ancestor properties: none.</summary>
		protected string m_Value;
		/// <summary>Value property. Ancestor properties: none.</summary>
		public string Value {get{return m_Value;} set {m_Value=value;}}

		/// <summary>Converts whole object into its XML representation.</summary>
		/// <param name="sbXml">Stream for writing                           </param>
		/// <param name="sTag"> Tag instead of class name                    </param>
		/// <param name="sType">type instead of class name                   </param>
		public override void ToXml(	XmlStreamWriter sbXml,
									string sTag,
									string sType)
		{
		d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml,sTag,sType);

   // Only ToXml appends '\r' then '\n' after the element; the internal writer ends right at the
   // closing '>'.
   sbXml.__n34ba19e9bfdbd1b774bd8080('\r');
   sbXml.__n34ba19e9bfdbd1b774bd8080('\n');

		}
		internal void __n2db1beb22c24b1d2b270bcc3(
						XmlStreamWriter sbXml,
						string sTag,
						string sType)
		{
			// The estimate counts each present string at 8 per character on top of fixed amounts.
			// Example: tag ASSIGNED-FRAME-TRIGGERING-REF (29 chars) with S, T, BASE,
			// BLUEPRINT-VALUE and INDEX all null gives 5+29+8+20+5+5+8+19+9+44+12 = 164, and an S
			// of "abc" would add 24.
			int iLen=5+sTag.Length+8+20+5+(m_S!=null?m_S.Length*8:0)+5+(m_T!=null?m_T.Length*8:0)+8+(m_BASE!=null?m_BASE.Length*8:0)+19+(m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0)+9+(m_INDEX!=null?m_INDEX.Length*8:0)+44+12;

   sbXml.__n25847212264bcb4a2fbc2383(unchecked((uint)iLen));
   sbXml.__n34ba19e9bfdbd1b774bd8080('<');
   sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);

   // The xsi:type attribute is written only when the caller's sType differs from this element's
   // own type name.
   if(sType!="ASSIGN-FRAME-IDASSIGNED-FRAME-TRIGGERING-REF")
   {
   sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"ASSIGN-FRAME-IDASSIGNED-FRAME-TRIGGERING-REF\"");
   }

   sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
   // Only an enum value below 1 has its text looked up, so for any higher value DEST is written
   // with empty quotes.
   if((int)m_DEST<1)
    sbXml.__nb34cdb7d35bdf9c33b336216(c.e.bw[(int)m_DEST]);
   sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
   // Each optional attribute is written only when its field is non-null, always in the order S, T,
   // BASE, BLUEPRINT-VALUE, INDEX. Literal markup goes through one writer call and the field value
   // through another.
   if(m_S!=null)
   {
   sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
   sbXml.__n3a49d911419a67196df561c9(m_S);
   sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
   }
   if(m_T!=null)
   {
   sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
   sbXml.__n3a49d911419a67196df561c9(m_T);
   sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
   }
   if(m_BASE!=null)
   {
   sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
   sbXml.__n3a49d911419a67196df561c9(m_BASE);
   sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
   }
   if(m_BLUEPRINT_VALUE!=null)
   {
   sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
   sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
   sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
   }
   if(m_INDEX!=null)
   {
   sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
   sbXml.__n3a49d911419a67196df561c9(m_INDEX);
   sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
   }
   sbXml.__n34ba19e9bfdbd1b774bd8080('>');
   // A null Value still yields a separate closing tag; the element is never written in
   // self-closing form.
   if(m_Value!=null)
   {
   sbXml.__n3a49d911419a67196df561c9(m_Value);
   }
   sbXml.__n34ba19e9bfdbd1b774bd8080("</");
   sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
   sbXml.__n34ba19e9bfdbd1b774bd8080('>');

		}
		public static ASSIGN_FRAME_IDASSIGNED_FRAME_TRIGGERING_REF
		FromXml(string sXml)
		{
		d.h.oop.__n27e57941036901c1dd22e0d4();
			// The scanner is created with the expected tag name and is disposed when the parse
			// returns or throws; the end-tag flag is not used.
			using(global::Native.XmlStreamScanner X=
			new global::Native.XmlStreamScanner(sXml,"ASSIGNED-FRAME-TRIGGERING-REF",false))
			{
				bool bScanEndTag;
				return FromXml(X,out bScanEndTag);
			}
		}
		
		internal static unsafe ASSIGN_FRAME_IDASSIGNED_FRAME_TRIGGERING_REF
		FromXml(	global::Native.XmlStreamScanner s,
					out bool bScanEndTag)
		{
		   // Bit flags for attributes already read: 1 DEST, 2 S, 4 T, 8 BASE, 16 BLUEPRINT-VALUE,
		   // 32 INDEX. A second occurrence of any of them throws Error.MdfXmp.
		   int iHandledProperties=0;

		   var OBJ=new ASSIGN_FRAME_IDASSIGNED_FRAME_TRIGGERING_REF();
		   while(true)
		   {
      s.__n5e747b5623309ecb8547ce49();

      // 16 is the widest number of characters any test below reads at once, since BLUEPRINT-VALUE
      // compares four longs of four chars each.
      s.__n25847212264bcb4a2fbc2383(16);
      // The name under test is stored on the scanner before each comparison and reset to null once
      // the loop ends.
      s.__n24ab43d3dfc57203cd8291af="DEST";
      // Characters are read straight from the scanner's buffer at the current position times 2
      // bytes. A single char acts as a quick check, then a long covers four chars and the fifth is
      // compared to '='. The differences are OR-ed, so the match holds only when every part is
      // zero, and the position then moves past the five chars.
      if(*(char*)((long)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)=='E' &&
      (*(long*)((long)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)-23644254530502724l |
       ((*(char*)((long)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+4)*2)) - '=') )==0l)
      {
        // DEST
       s.__nfbf985a0b409cfd823ca7453+=5;
	  if((iHandledProperties & 1)!=0)
		throw new XmlScanException(Error.MdfXmp,"DEST",
						s.__nc56c8504fd170a4b9af90909);
	   OBJ.m_DEST=(LIN_FRAME_TRIGGERING__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.bw);
       iHandledProperties|=1;
      }
      else 
      {
       s.__n24ab43d3dfc57203cd8291af="S";
       // A single uint covers two chars here, so the position advances by 2.
       if(*(uint*)((long)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==3997779u)
       {
        // S
        s.__nfbf985a0b409cfd823ca7453+=2;
	  if((iHandledProperties & 2)!=0)
		throw new XmlScanException(Error.MdfXmp,"S",
						s.__nc56c8504fd170a4b9af90909);
       OBJ.m_S=s.__n895a7a184db74916e849a5ff();
       iHandledProperties|=2;
       }
       else 
       {
        s.__n24ab43d3dfc57203cd8291af="T";
        if(*(uint*)((long)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==3997780u)
        {
         // T
        s.__nfbf985a0b409cfd823ca7453+=2;
	  if((iHandledProperties & 4)!=0)
		throw new XmlScanException(Error.MdfXmp,"T",
						s.__nc56c8504fd170a4b9af90909);
        OBJ.m_T=s.__n895a7a184db74916e849a5ff();
        iHandledProperties|=4;
        }
        else 
        {
         s.__n24ab43d3dfc57203cd8291af="BASE";
         if(*(char*)((long)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)=='A' &&
         (*(long*)((long)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)-19422129879580738l |
          ((*(char*)((long)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+4)*2)) - '=') )==0l)
         {
          // BASE
          s.__nfbf985a0b409cfd823ca7453+=5;
	  if((iHandledProperties & 8)!=0)
		throw new XmlScanException(Error.MdfXmp,"BASE",
						s.__nc56c8504fd170a4b9af90909);
          OBJ.m_BASE=s.__n895a7a184db74916e849a5ff();
          iHandledProperties|=8;
         }
         else 
         {
          s.__n24ab43d3dfc57203cd8291af="BLUEPRINT-VALUE";
          // Four consecutive longs cover 16 chars, matching the advance of 16 below.
          if(*(char*)((long)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)=='L' &&
          (*(long*)((long)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)-19422138470236226l |
           *(long*)((long)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+4)*2)-21955361721417808l |
           *(long*)((long)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+8)*2)-18296242856329300l |
           *(long*)((long)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+12)*2)-17170269937664076l)==0l)
          {
           // BLUEPRINT-VALUE
           s.__nfbf985a0b409cfd823ca7453+=16;
	  if((iHandledProperties & 16)!=0)
		throw new XmlScanException(Error.MdfXmp,"BLUEPRINT-VALUE",
						s.__nc56c8504fd170a4b9af90909);
           OBJ.m_BLUEPRINT_VALUE=s.__n895a7a184db74916e849a5ff();
           iHandledProperties|=16;
          }
          else 
          {
           s.__n24ab43d3dfc57203cd8291af="INDEX";
           // One long plus one uint cover six chars, matching the advance of 6.
           if(*(char*)((long)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)=='N' &&
           (*(long*)((long)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)-19422065455923273l |
           (long)(*(uint*)((long)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+4)*2)-3997784u))==0l)
           {
            // INDEX
            s.__nfbf985a0b409cfd823ca7453+=6;
	  if((iHandledProperties & 32)!=0)
		throw new XmlScanException(Error.MdfXmp,"INDEX",
						s.__nc56c8504fd170a4b9af90909);
            OBJ.m_INDEX=s.__n895a7a184db74916e849a5ff();
            iHandledProperties|=32;
           }
           else if(*(char*)((long)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)=='>' ||
               *(char*)((long)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)=='/' &&
               *(char*)((long)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)=='>')
                  break;
            else s.__n81a45d805e05f83160c284ff();
           }
         }
        }
       }
      }
		   }
      s.__n24ab43d3dfc57203cd8291af=null;
		   // DEST is the only required attribute; if it is missing, Error.NecXmp is thrown with
		   // the element name.
		   if((iHandledProperties & 1)==0)
		       throw new XmlScanException(
						   Error.NecXmp,"ASSIGN-FRAME-IDASSIGNED-FRAME-TRIGGERING-REF",
						   s.__nc56c8504fd170a4b9af90909);

		   bScanEndTag=true;
		   // After '>' the element has a body, so the position steps past it and the flag stays
		   // true. Otherwise the flag comes from the scanner call.
		   if(*(char*)((long)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)=='>')
		   	s.__nfbf985a0b409cfd823ca7453++;
		   else bScanEndTag=s.__nfe493f531edc16447b242354();
		   if(bScanEndTag)
		   {
      // Value is built from the two scanner reads concatenated, and only when a body is present;
      // the same scanner call follows in both branches.
      string sRead=s.__n07a82d4871b7af9b64a27f37();
      OBJ.m_Value=sRead+s.__n2b556f842dd784d15915e97c();
      s.__n5e747b5623309ecb8547ce49();
      }
      else s.__n5e747b5623309ecb8547ce49();

      // Optional attributes that never appeared stay null on the returned object.
      return OBJ;
		}
	}
}
