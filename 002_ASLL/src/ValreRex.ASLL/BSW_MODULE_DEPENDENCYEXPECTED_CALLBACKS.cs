/*
 * Writes and reads an element that holds a list of BSW_MODULE_ENTRY_REF_CONDITIONAL children.
 * ToXml writes the start tag, hands each non-null child to that child's own ToXml, and then writes
 * the tag again to close the element. FromXml wraps the string in a scanner and passes it to
 * FromStringBuilder. That method and every child parser it calls share the scanner's character
 * buffer, index and tag stack, so each step must leave the index where the next step expects it.
 */
using XmlReaderIterator = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_MODULE_DEPENDENCYEXPECTED_CALLBACKS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using d.h;

namespace ValreRex.ASLL 
{
   public partial class BSW_MODULE_DEPENDENCYEXPECTED_CALLBACKS
   {
      /// <summary>
      /// Stays null until a child is read or assigned, and both ToXml and FromStringBuilder treat
      /// null as no children.
      /// </summary>
      protected List<BSW_MODULE_ENTRY_REF_CONDITIONAL>	m_BSW_MODULE_ENTRY_REF_CONDITIONAL	=null;
      public List<BSW_MODULE_ENTRY_REF_CONDITIONAL>	BSW_MODULE_ENTRY_REF_CONDITIONAL
   	{ 
   	get{
   	return m_BSW_MODULE_ENTRY_REF_CONDITIONAL;}
   	set{
   	m_BSW_MODULE_ENTRY_REF_CONDITIONAL = value;
   	}
   	}
   public void ToXml(XmlStreamWriter sbXml, string sTag)
   { 	d.h.oop.InitDebugging();
   	// The public overload always resets and then ends the element with CR LF.
   	this.	ToXml(
   	sbXml, sTag, bResetHashBuilder: true);
   	sbXml.	AddCharacters('\r', '\n');
   	}
   internal unsafe  void ToXml(XmlStreamWriter sbXml, string sTag, bool bResetHashBuilder)
   {
   // Reserves room for the tag plus five characters: for a tag of 18 characters that is 23.
   int iLen = sTag.Length + 5;
   sbXml.ExtendByRaw(
   	(uint)iLen);
   	sbXml.	AddCharacters('<');
      sbXml.   AddCharacters(sTag);
      sbXml.	AddCharacters('>', '\r', '\n');
      
   	// A null list gives an empty element, and null entries are skipped.
   	if (null!=this.m_BSW_MODULE_ENTRY_REF_CONDITIONAL)
   		foreach (BSW_MODULE_ENTRY_REF_CONDITIONAL classXml in this.m_BSW_MODULE_ENTRY_REF_CONDITIONAL)
   		   if (classXml!=null)
      		{
         		(classXml as BSW_MODULE_ENTRY_REF_CONDITIONAL).ToXml(
         		sbXml, "BSW-MODULE-ENTRY-REF-CONDITIONAL", "BSW-MODULE-ENTRY-REF-CONDITIONAL"
               );
      		}

      sbXml.	AddCharactersByLenRaw( 	sTag );
   	}
   public static BSW_MODULE_DEPENDENCYEXPECTED_CALLBACKS FromXml (  string sXml )
   {
      //--> initialize debugging
	d.h.oop.InitDebugging();

   // The scanner is disposed when parsing returns, and the end-tag flag is discarded here.
   using( XmlReaderIterator ParentType_reader = new XmlReaderIterator(sXml, sStartTag:"EXPECTED-CALLBACKS", overloadSwitch: false) )
      return FromStringBuilder( ParentType_reader, out bool bScanEndTag);
   }
   internal static unsafe BSW_MODULE_DEPENDENCYEXPECTED_CALLBACKS FromStringBuilder ( XmlReaderIterator s_, out bool bScanEndTag )
   {
   BSW_MODULE_DEPENDENCYEXPECTED_CALLBACKS xmlObj = new BSW_MODULE_DEPENDENCYEXPECTED_CALLBACKS();
   	bScanEndTag = true;
   	
   // If a '>' sits at the index, the start tag is done. Otherwise ScanTagEnd reads the rest of it,
   // and a false result skips the child loop and returns an object with no children.
   if( *((ushort*)s_.m_charXml + s_.m_i  ) == '>'  )
   {
      ++ s_.m_i ;
   }
   else
   {
      bScanEndTag = s_.ScanTagEnd();
      
   }
   if ( bScanEndTag )
   {
   	++s_. m_StackPtr ;
   	// The expected child tag is pushed for the length of the loop and popped after it.
   	s_. m_pStack[ s_. m_StackPtr ] = "BSW-MODULE-ENTRY-REF-CONDITIONAL";

   while(true)
   {
   s_.ScanSpace();
   // Each pass tests for a child start tag by OR-ing differences between the buffer and fixed
   // constants. The result is zero only when every compared part matches, and Iterate(33) must
   // also return true, or the loop ends.
   s_.ExtendByRaw (34);

	 //BSW_MODULE_ENTRY_REF_CONDITIONAL
   if (   0 == 
       	( 
       	 *((ushort*)s_.m_charXml + s_.m_i  ) -  60 | 
       	 *((ushort*)s_.m_charXml + s_.m_i + 1 ) -  66 | 
      	 *((long*)(s_.m_charXml + s_. m_i + 1  )) -  12666747619573826L    | 
      	 *((long*)(s_.m_charXml + s_. m_i + 5  )) -  23925665083359309L    | 
      	 *((long*)(s_.m_charXml + s_. m_i + 9  )) -  19421966671085644L    | 
      	 *((long*)(s_.m_charXml + s_. m_i + 13 )) -  25051625120071758L    | 
      	 *((long*)(s_.m_charXml + s_. m_i + 17 )) -  19703544727863341L    |
      	 *((long*)(s_.m_charXml + s_. m_i + 21 )) -  21955387490238509L    | 
      	 *((long*)(s_.m_charXml + s_. m_i + 25 )) -  20548034081914948L    |
      	 *((long*)(s_.m_charXml + s_. m_i + 29 )) -  21392377407995983L
      	 ) &&
      	 s_. Iterate(33)
      	 
      )
      {
         // Steps past the matched tag name, so the child parser starts at the rest of its start
         // tag.
         s_.m_i += 33;
         if (null == xmlObj.m_BSW_MODULE_ENTRY_REF_CONDITIONAL )
            xmlObj.m_BSW_MODULE_ENTRY_REF_CONDITIONAL = new List<BSW_MODULE_ENTRY_REF_CONDITIONAL>();
         (xmlObj.m_BSW_MODULE_ENTRY_REF_CONDITIONAL )
            .Add(
            (ValreRex.ASLL.BSW_MODULE_ENTRY_REF_CONDITIONAL.FromStringBuilder(
       	      s_, out bool	bScanEndTag_BSW_MODULE_ENTRY_REF_CONDITIONAL )));
          // An explicit end tag is checked only when the child reported one.
          if ( bScanEndTag_BSW_MODULE_ENTRY_REF_CONDITIONAL )
         {
         s_.         ExtendByRaw (35);
          // Any mismatch in the end-tag compare throws instead of ending the loop.
          if( (
          *((uint*)(s_.m_charXml + s_.m_i  )) -    0x2f003c  |
          *((long*)(s_.m_charXml + s_. m_i + 2  )) -  12666747619573826L    | 
      	 *((long*)(s_.m_charXml + s_. m_i + 6  )) -  23925665083359309L    | 
      	 *((long*)(s_.m_charXml + s_. m_i + 10 )) -  19421966671085644L    | 
      	 *((long*)(s_.m_charXml + s_. m_i + 14 )) -  25051625120071758L    | 
      	 *((long*)(s_.m_charXml + s_. m_i + 18 )) -  19703544727863341L    |
      	 *((long*)(s_.m_charXml + s_. m_i + 22 )) -  21955387490238509L    |
      	 *((long*)(s_.m_charXml + s_. m_i + 26 )) -  20548034081914948L    |
      	 *((long*)(s_.m_charXml + s_. m_i + 30 )) -  21392377407995983L
      	
              ) !=   0 )
            s_.UnmatchedEndTagException( "BSW-MODULE-ENTRY-REF-CONDITIONAL" );
             // Skips the compared end tag, so the next character must be '>' or an exception is
             // thrown.
             s_.m_i += 34;
             if( *((ushort*)s_.m_charXml + s_.m_i  ) == '>'  )
   {
      ++ s_.m_i ;
   }
   else
   {
    s_.UnmatchedTokenException();
      
   }
         }
      }
      else
       	break;
   }

   // Drops spare capacity once no more children will be added.
   if (xmlObj.m_BSW_MODULE_ENTRY_REF_CONDITIONAL != null)
   	xmlObj.m_BSW_MODULE_ENTRY_REF_CONDITIONAL.TrimExcess();

         
      s_. m_StackPtr-- ;
      
    s_.ScanSpace();
   }
   else
   	{ s_.ScanSpace();
  }
      	return xmlObj;
   }

}
}
