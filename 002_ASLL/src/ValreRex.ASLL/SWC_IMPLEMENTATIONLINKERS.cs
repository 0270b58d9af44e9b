/*
 * Three partial classes each hold one list of child items, write it out as a tagged XML element
 * and read it back from a string. Writing goes public ToXml, then mfu, mfw or mfy, which emit the
 * open tag, hand each non-null item to that item's own ToXml, and end with a writer call that
 * takes the tag. Reading goes FromXml, then mfv, mfx or mfz, which walk one scanner. They match
 * each child's start tag by comparing raw characters at the scanner's cursor and hand each child
 * body to igc or dmy. All three readers share the scanner's cursor and a counter-indexed name
 * array, which each raises before its child loop and lowers after it. The last two classes differ
 * only in the root element name passed to the scanner.
 */
using ValreRex.Xml.Dialects.File_SWC_IMPLEMENTATIONLINKERS;
namespace ValreRex.ASLL
{
    public  partial class SWC_IMPLEMENTATIONLINKERS
    {
    
    #region members
     
    	/// <summary>
    	/// Stays null until a child is read or the property is set. ToXml treats null and empty
    	/// alike: only the surrounding tags are written.
    	/// </summary>
    	protected  System.Collections.Generic.List<LINKER> m_LINKER;
    	public  System.Collections.Generic.List<LINKER> LINKER
    	{
    		get { return this.m_LINKER;}
    		set { this.m_LINKER=value; }
    	}
    
    #endregion
       
    #region serialisation
    
    /// <summary>
    /// Writes the whole element through mfu, then a CR LF so the next sibling starts on its own
    /// line. A null sTag throws NullReferenceException inside mfu at sTag.Length.
    /// </summary>
    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag)
    {
    
    			mfu(sbXml,sTag);
    			sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
    
    }
    
    /// <summary>
    /// Writes the open tag, the children and the close call without a trailing line break. Its
    /// behaviour differs from ToXml only in that missing line break.
    /// </summary>
    internal void mfu(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag)
    {
    
    // The value is five more than the tag length; for sTag "LINKERS" (7 characters) it is 12,
    // passed as uint.
    int lengthForSTag = 5 + sTag.Length;
    sbXml.__n25847212264bcb4a2fbc2383((uint)lengthForSTag);
    
    // The open tag goes out as three calls: '<', the tag text, then '>' followed by CR LF.
    sbXml.__n34ba19e9bfdbd1b774bd8080('<');
    sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);		
    sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');
    
    
    // With a null list, the open tag is followed directly by the closing call.
    if (this.m_LINKER!=null)
    {
    	   foreach(LINKER listLINKER in this.m_LINKER)
    	   {
                  // Null entries are skipped rather than written, so a list holding only nulls
                  // produces the same output as an empty one.
                  if(listLINKER!=null)
                  {
    	            listLINKER.ToXml(sbXml,"LINKER","LINKER");
    	          }
    	   }
    }
    	
    // The tag is passed again here so the element is closed with the same name it was opened with.
    sbXml.__n6d83278b37037cb5896dce68(sTag);		
    
    }
    
    /// <summary>
    /// Parses a whole string whose root is named "LINKERS". The end-tag flag reported by mfv is
    /// discarded here.
    /// </summary>
    public static SWC_IMPLEMENTATIONLINKERS FromXml(string sXml)
    {
    
    // The using block disposes the scanner on return and also when mfv throws.
    using ( var xmlStreamReader = new global::Native.XmlStreamScanner(sXml,"LINKERS",false))
    {
         bool bScanEndTag; 
         return mfv(xmlStreamReader,out bScanEndTag);
    }
    }
    
    /// <summary>
    /// Reads from the scanner's current cursor and returns a new instance whose list stays null
    /// when no child matches. bScanEndTag is true only when the element had content to walk.
    /// </summary>
    internal static SWC_IMPLEMENTATIONLINKERS mfv(global::Native.XmlStreamScanner s,out bool bScanEndTag)
    {
            SWC_IMPLEMENTATIONLINKERS SWC_IMPLEMENTATIONLINKERS=new SWC_IMPLEMENTATIONLINKERS();
    
            // The flag starts true and stays true if the character at the cursor equals the tested
            // constant; in that case the cursor moves past that one unit.
            bScanEndTag = true;
            unsafe{
               if(*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))==0x3e)
               {
                       s.__nfbf985a0b409cfd823ca7453=s.__nfbf985a0b409cfd823ca7453 + 1;
               }
               else
               {
                       // Otherwise the scanner call decides the flag; false sends control to the
                       // else branch, which skips the child loop entirely.
                       bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
               }
            }
            
            
            if(bScanEndTag) 
            {
    
            // The counter goes up before the name is stored, so the child name lands in the next
            // slot. The decrement after the loop must pair with this increment.
            s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 + 1;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="LINKER";
    
            // Each pass tries to read one child; the loop ends only through the break, when the
            // next thing at the cursor fails the start-tag test.
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
     
                	  // Called with 8 here and with 9 before the closing test. Both calls come
                	  // before the raw reads that follow them.
                	  s.__n25847212264bcb4a2fbc2383(8);
                	  
    
                unsafe{
                       // The subtract-and-OR form yields zero only when every block read at the
                       // cursor equals its constant, so a single test covers several characters.
                       // || short-circuits, so the scanner check with 7 runs only after the
                       // characters match.
                       if(   *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))!=(ushort)0x3c 
                          || *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+1))!=(ushort)0x4c
                          || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+1)-0x4b004e0049004cul
                             |*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+1+4)-0x520045u)!=0 
                          || s.__nc8d19c0233e2ff22d8e08c18(7) == false)
                         break;
                }
                // The cursor moves by 7 only after every check passed; on a break it is left at
                // the unmatched position for the code after the loop.
                s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 7;
                
                // The list is created on the first matching child, which is why an element without
                // children yields a null list instead of an empty one.
                if(SWC_IMPLEMENTATIONLINKERS.m_LINKER==null)
                {
    	                SWC_IMPLEMENTATIONLINKERS.m_LINKER=new System.Collections.Generic.List<LINKER>();
                }
                bool bLINKER;
                // igc parses the child body at the cursor. Its result is added even when its out
                // flag is false.
                SWC_IMPLEMENTATIONLINKERS.m_LINKER.Add(ValreRex.ASLL.LINKER.igc(s,out bLINKER));
                // When the flag is false, both the closing-tag test and the trailing single-unit
                // step are skipped for this child.
                if(bLINKER) 
                {
    
                s.__n25847212264bcb4a2fbc2383(9);
                	  
                unsafe{
                       // Mirrors the opening test but starts at offset 2 and checks one unit more.
                       // A mismatch calls the scanner with the child name rather than breaking out
                       // of the loop.
                       if(((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)-0x2f003cu)
                          |(*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+2)-0x4b004e0049004cul)
                          |(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+2+4)-0x520045u))!=0)
                          s.__ne0e72642323c3b9944a1ee93("LINKER");
                }
                // Steps 8 units past the closing tag, one more than the 7 used for the opening
                // match.
                s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 8;
                
                	
                unsafe{
                // The same single-unit test as at entry: on a match the cursor moves by one,
                // otherwise the scanner call at the else branch runs.
                if(*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))==0x3e)
                {
                       s.__nfbf985a0b409cfd823ca7453=s.__nfbf985a0b409cfd823ca7453 + 1;
                }
                else
                {
                       s.__nf4a8642634f5dd9ed1159f35();
                }
                }
    
    
    
                    }
                }
                
                
                
                // TrimExcess drops unused list capacity once no more children will be added; the
                // null check covers the no-child case.
                if (SWC_IMPLEMENTATIONLINKERS.m_LINKER!=null)
                {
                    SWC_IMPLEMENTATIONLINKERS.m_LINKER.TrimExcess();
                }
                // Lowers the counter back to where it stood before this element's loop.
                s.__n422bc3492ff34cb974613531=s.__n422bc3492ff34cb974613531-1;
                
                // The same scanner call that opens each loop pass runs once more after the loop.
                s.__n5e747b5623309ecb8547ce49();
                }
                else
                {
                // Without a walked body, only this scanner call runs before the empty instance is
                // returned.
                s.__n5e747b5623309ecb8547ce49();
                }
    
            // The out flag still holds the value set at entry, so the caller learns whether the
            // body was walked.
            return SWC_IMPLEMENTATIONLINKERS;
    		}
    
    #endregion
    
    
    }
    public  partial class SWC_IMPLEMENTATIONREQUIRED_ARTIFACTS
    {
    
    #region members
     
    	/// <summary>
    	/// Uses the same null-until-first-child rule as the list in the linkers class.
    	/// </summary>
    	protected  System.Collections.Generic.List<DEPENDENCY_ON_ARTIFACT> m_DEPENDENCY_ON_ARTIFACT;
    	public  System.Collections.Generic.List<DEPENDENCY_ON_ARTIFACT> DEPENDENCY_ON_ARTIFACT
    	{
    		get { return this.m_DEPENDENCY_ON_ARTIFACT;}
    		set { this.m_DEPENDENCY_ON_ARTIFACT=value; }
    	}
    
    #endregion
       
    #region serialisation
    
    /// <summary>
    /// Writes the element and a trailing CR LF; mfw does the tag and child work.
    /// </summary>
    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag)
    {
    
    			mfw(sbXml,sTag);
    			sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
    
    }
    
    internal void mfw(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag)
    {
    
    // For the tag "REQUIRED-ARTIFACTS" (18 characters), this yields 23.
    int lengthForSTag = 5 + sTag.Length;
    sbXml.__n25847212264bcb4a2fbc2383((uint)lengthForSTag);
    
    sbXml.__n34ba19e9bfdbd1b774bd8080('<');
    sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);		
    sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');
    
    
    if (this.m_DEPENDENCY_ON_ARTIFACT!=null)
    {
    	   foreach(DEPENDENCY_ON_ARTIFACT listDEPENDENCY_ON_ARTIFACT in this.m_DEPENDENCY_ON_ARTIFACT)
    	   {
                  if(listDEPENDENCY_ON_ARTIFACT!=null)
                  {
    	            // Each item is written under the same child name that mfx later pushes and
    	            // matches.
    	            listDEPENDENCY_ON_ARTIFACT.ToXml(sbXml,"DEPENDENCY-ON-ARTIFACT","DEPENDENCY-ON-ARTIFACT");
    	          }
    	   }
    }
    	
    sbXml.__n6d83278b37037cb5896dce68(sTag);		
    
    }
    
    /// <summary>
    /// Parses a string whose root is named "REQUIRED-ARTIFACTS"; the out flag from mfx is dropped.
    /// </summary>
    public static SWC_IMPLEMENTATIONREQUIRED_ARTIFACTS FromXml(string sXml)
    {
    
    using ( var xmlStreamReader = new global::Native.XmlStreamScanner(sXml,"REQUIRED-ARTIFACTS",false))
    {
         bool bScanEndTag; 
         return mfx(xmlStreamReader,out bScanEndTag);
    }
    }
    
    /// <summary>
    /// Same control flow as mfv, with longer fixed lengths: opening match 23, closing step 24, and
    /// scanner calls with 24 and 25.
    /// </summary>
    internal static SWC_IMPLEMENTATIONREQUIRED_ARTIFACTS mfx(global::Native.XmlStreamScanner s,out bool bScanEndTag)
    {
            SWC_IMPLEMENTATIONREQUIRED_ARTIFACTS SWC_IMPLEMENTATIONREQUIRED_ARTIFACTS=new SWC_IMPLEMENTATIONREQUIRED_ARTIFACTS();
    
            bScanEndTag = true;
            unsafe{
               if(*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))==0x3e)
               {
                       s.__nfbf985a0b409cfd823ca7453=s.__nfbf985a0b409cfd823ca7453 + 1;
               }
               else
               {
                       bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
               }
            }
            
            
            if(bScanEndTag) 
            {
    
            s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 + 1;
            // The child name stored here is the string also passed to the scanner when the closing
            // test below fails.
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="DEPENDENCY-ON-ARTIFACT";
    
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
     
                	  s.__n25847212264bcb4a2fbc2383(24);
                	  
    
                unsafe{
                       // Six blocks are OR-ed here instead of two, because the child name is
                       // longer; any single differing block makes the whole value non-zero.
                       if(   *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))!=(ushort)0x3c 
                          || *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+1))!=(ushort)0x44
                          || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+1)-0x45005000450044ul
                             |*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+1+4)-0x4e00450044004eul
                             |*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+1+8)-0x4f002d00590043ul
                             |*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+1+12)-0x520041002d004eul
                             |*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+1+16)-0x41004600490054ul
                             |*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+1+20)-0x540043u)!=0 
                          || s.__nc8d19c0233e2ff22d8e08c18(23) == false)
                         break;
                }
                // Skips the 23 units that the opening test matched.
                s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 23;
                
                if(SWC_IMPLEMENTATIONREQUIRED_ARTIFACTS.m_DEPENDENCY_ON_ARTIFACT==null)
                {
    	                SWC_IMPLEMENTATIONREQUIRED_ARTIFACTS.m_DEPENDENCY_ON_ARTIFACT=new System.Collections.Generic.List<DEPENDENCY_ON_ARTIFACT>();
                }
                bool bDEPENDENCY_ON_ARTIFACT;
                // dmy reads one child from the cursor and reports through its out flag whether the
                // closing tag still has to be checked here.
                SWC_IMPLEMENTATIONREQUIRED_ARTIFACTS.m_DEPENDENCY_ON_ARTIFACT.Add(ValreRex.ASLL.DEPENDENCY_ON_ARTIFACT.dmy(s,out bDEPENDENCY_ON_ARTIFACT));
                if(bDEPENDENCY_ON_ARTIFACT) 
                {
    
                s.__n25847212264bcb4a2fbc2383(25);
                	  
                unsafe{
                       // The closing test reads from offset 2 with the same block constants as the
                       // opening test.
                       if(((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)-0x2f003cu)
                          |(*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+2)-0x45005000450044ul)
                          |(*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+2+4)-0x4e00450044004eul)
                          |(*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+2+8)-0x4f002d00590043ul)
                          |(*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+2+12)-0x520041002d004eul)
                          |(*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+2+16)-0x41004600490054ul)
                          |(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+2+20)-0x540043u))!=0)
                          s.__ne0e72642323c3b9944a1ee93("DEPENDENCY-ON-ARTIFACT");
                }
                // Moves 24 units, one more than the opening step, matching the extra unit the
                // closing test checks.
                s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 24;
                
                	
                unsafe{
                if(*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))==0x3e)
                {
                       s.__nfbf985a0b409cfd823ca7453=s.__nfbf985a0b409cfd823ca7453 + 1;
                }
                else
                {
                       s.__nf4a8642634f5dd9ed1159f35();
                }
                }
    
    
    
                    }
                }
                
                
                
                // Trimming happens only after the loop, so the list keeps growing normally while
                // children are read.
                if (SWC_IMPLEMENTATIONREQUIRED_ARTIFACTS.m_DEPENDENCY_ON_ARTIFACT!=null)
                {
                    SWC_IMPLEMENTATIONREQUIRED_ARTIFACTS.m_DEPENDENCY_ON_ARTIFACT.TrimExcess();
                }
                // Restores the counter raised before the loop; leaving it raised would shift the
                // slot used by the next element.
                s.__n422bc3492ff34cb974613531=s.__n422bc3492ff34cb974613531-1;
                
                s.__n5e747b5623309ecb8547ce49();
                }
                else
                {
                s.__n5e747b5623309ecb8547ce49();
                }
    
            return SWC_IMPLEMENTATIONREQUIRED_ARTIFACTS;
    		}
    
    #endregion
    
    
    }
    public  partial class SWC_IMPLEMENTATIONREQUIRED_GENERATOR_TOOLS
    {
    
    #region members
     
    	/// <summary>
    	/// Holds the same child type as REQUIRED-ARTIFACTS and is written and read with the same
    	/// child tag.
    	/// </summary>
    	protected  System.Collections.Generic.List<DEPENDENCY_ON_ARTIFACT> m_DEPENDENCY_ON_ARTIFACT;
    	public  System.Collections.Generic.List<DEPENDENCY_ON_ARTIFACT> DEPENDENCY_ON_ARTIFACT
    	{
    		get { return this.m_DEPENDENCY_ON_ARTIFACT;}
    		set { this.m_DEPENDENCY_ON_ARTIFACT=value; }
    	}
    
    #endregion
       
    #region serialisation
    
    /// <summary>
    /// Same as the other ToXml methods: mfy writes the element, then a CR LF follows.
    /// </summary>
    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag)
    {
    
    			mfy(sbXml,sTag);
    			sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
    
    }
    
    internal void mfy(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag)
    {
    
    int lengthForSTag = 5 + sTag.Length;
    sbXml.__n25847212264bcb4a2fbc2383((uint)lengthForSTag);
    
    sbXml.__n34ba19e9bfdbd1b774bd8080('<');
    sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);		
    sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');
    
    
    if (this.m_DEPENDENCY_ON_ARTIFACT!=null)
    {
    	   foreach(DEPENDENCY_ON_ARTIFACT listDEPENDENCY_ON_ARTIFACT in this.m_DEPENDENCY_ON_ARTIFACT)
    	   {
                  if(listDEPENDENCY_ON_ARTIFACT!=null)
                  {
    	            listDEPENDENCY_ON_ARTIFACT.ToXml(sbXml,"DEPENDENCY-ON-ARTIFACT","DEPENDENCY-ON-ARTIFACT");
    	          }
    	   }
    }
    	
    sbXml.__n6d83278b37037cb5896dce68(sTag);		
    
    }
    
    public static SWC_IMPLEMENTATIONREQUIRED_GENERATOR_TOOLS FromXml(string sXml)
    {
    
    // The root name is the only input that differs from the REQUIRED-ARTIFACTS reader.
    using ( var xmlStreamReader = new global::Native.XmlStreamScanner(sXml,"REQUIRED-GENERATOR-TOOLS",false))
    {
         bool bScanEndTag; 
         return mfz(xmlStreamReader,out bScanEndTag);
    }
    }
    
    /// <summary>
    /// Its child loop, lengths and counter handling are identical to mfx, since both parse the same
    /// child element through dmy.
    /// </summary>
    internal static SWC_IMPLEMENTATIONREQUIRED_GENERATOR_TOOLS mfz(global::Native.XmlStreamScanner s,out bool bScanEndTag)
    {
            SWC_IMPLEMENTATIONREQUIRED_GENERATOR_TOOLS SWC_IMPLEMENTATIONREQUIRED_GENERATOR_TOOLS=new SWC_IMPLEMENTATIONREQUIRED_GENERATOR_TOOLS();
    
            bScanEndTag = true;
            unsafe{
               if(*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))==0x3e)
               {
                       s.__nfbf985a0b409cfd823ca7453=s.__nfbf985a0b409cfd823ca7453 + 1;
               }
               else
               {
                       bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
               }
            }
            
            
            if(bScanEndTag) 
            {
    
            s.__n422bc3492ff34cb974613531 = s.__n422bc3492ff34cb974613531 + 1;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="DEPENDENCY-ON-ARTIFACT";
    
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
     
                	  // Passes the same 24 as mfx does before its opening test.
                	  s.__n25847212264bcb4a2fbc2383(24);
                	  
    
                unsafe{
                       if(   *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))!=(ushort)0x3c 
                          || *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+1))!=(ushort)0x44
                          || (*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+1)-0x45005000450044ul
                             |*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+1+4)-0x4e00450044004eul
                             |*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+1+8)-0x4f002d00590043ul
                             |*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+1+12)-0x520041002d004eul
                             |*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+1+16)-0x41004600490054ul
                             |*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+1+20)-0x540043u)!=0 
                          || s.__nc8d19c0233e2ff22d8e08c18(23) == false)
                         break;
                }
                s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 23;
                
                if(SWC_IMPLEMENTATIONREQUIRED_GENERATOR_TOOLS.m_DEPENDENCY_ON_ARTIFACT==null)
                {
    	                SWC_IMPLEMENTATIONREQUIRED_GENERATOR_TOOLS.m_DEPENDENCY_ON_ARTIFACT=new System.Collections.Generic.List<DEPENDENCY_ON_ARTIFACT>();
                }
                bool bDEPENDENCY_ON_ARTIFACT;
                // The child is appended even when dmy reports false through its out flag; only the
                // closing-tag checks are skipped.
                SWC_IMPLEMENTATIONREQUIRED_GENERATOR_TOOLS.m_DEPENDENCY_ON_ARTIFACT.Add(ValreRex.ASLL.DEPENDENCY_ON_ARTIFACT.dmy(s,out bDEPENDENCY_ON_ARTIFACT));
                if(bDEPENDENCY_ON_ARTIFACT) 
                {
    
                s.__n25847212264bcb4a2fbc2383(25);
                	  
                unsafe{
                       if(((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)-0x2f003cu)
                          |(*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+2)-0x45005000450044ul)
                          |(*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+2+4)-0x4e00450044004eul)
                          |(*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+2+8)-0x4f002d00590043ul)
                          |(*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+2+12)-0x520041002d004eul)
                          |(*(ulong*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+2+16)-0x41004600490054ul)
                          |(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453+2+20)-0x540043u))!=0)
                          s.__ne0e72642323c3b9944a1ee93("DEPENDENCY-ON-ARTIFACT");
                }
                // Steps past the closing tag after the test at the previous block, whether or not
                // that test called the scanner's mismatch path.
                s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 24;
                
                	
                unsafe{
                if(*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))==0x3e)
                {
                       s.__nfbf985a0b409cfd823ca7453=s.__nfbf985a0b409cfd823ca7453 + 1;
                }
                else
                {
                       s.__nf4a8642634f5dd9ed1159f35();
                }
                }
    
    
    
                    }
                }
                
                
                
                if (SWC_IMPLEMENTATIONREQUIRED_GENERATOR_TOOLS.m_DEPENDENCY_ON_ARTIFACT!=null)
                {
                    SWC_IMPLEMENTATIONREQUIRED_GENERATOR_TOOLS.m_DEPENDENCY_ON_ARTIFACT.TrimExcess();
                }
                // Pairs with the increment before the loop, so the counter ends at its entry
                // value.
                s.__n422bc3492ff34cb974613531=s.__n422bc3492ff34cb974613531-1;
                
                s.__n5e747b5623309ecb8547ce49();
                }
                else
                {
                s.__n5e747b5623309ecb8547ce49();
                }
    
            // Returns the instance; its list is null if no child start tag matched.
            return SWC_IMPLEMENTATIONREQUIRED_GENERATOR_TOOLS;
    		}
    
    #endregion
    
    
    }
}
