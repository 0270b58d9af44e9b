/*
 * Reads and writes one reference element that has a required DEST attribute holding an enum value,
 * text content stored in Value, and optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes kept
 * in inherited fields. ToXml passes the work to __n2db1beb22c24b1d2b270bcc3, which sizes the
 * writer and writes the start tag with its attributes, the text and the end tag; ToXml then adds a
 * line break. FromXml wraps the string in a scanner and calls ParseXml. ParseXml loops over the
 * attributes at the scanner's cursor, rejects repeated attributes and a missing DEST, and then
 * reads the text content.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EXECUTION_ORDER_CONSTRAINTTIMING_CONDITION_REF;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
   public class EXECUTION_ORDER_CONSTRAINTTIMING_CONDITION_REF: ARRefBase
   {
      /// <summary>
      /// DEST is required on parse: ParseXml throws MissingAttr when no DEST attribute is seen, so
      /// every parsed instance has this field set from the scanner.
      /// </summary>
      protected TIMING_CONDITION__SUBTYPES_ENUM m_DEST;
      /// <summary>
      /// Element text, left out of the output when null; a parsed instance keeps it null when the
      /// end-tag flag comes back false.
      /// </summary>
      protected string m_Value;
      public TIMING_CONDITION__SUBTYPES_ENUM DEST
      {
         get { return this.m_DEST; }
         set { this.m_DEST= value; }
      }
      public string Value
      {
         get { return this.m_Value; }
         set { this.m_Value= value; }
      }

      public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType)
      {
         RuntimeGuard.Check();
         __n2db1beb22c24b1d2b270bcc3( sbXml, sTag, sType);
         // The line break comes after the closing tag, so __n2db1beb22c24b1d2b270bcc3 on its own
         // writes the element without one.
         sbXml.__n34ba19e9bfdbd1b774bd8080( '\r', '\n');
      }


      internal void __n2db1beb22c24b1d2b270bcc3( XmlStreamWriter sbXml, string sTag, string sType)
      {
         // Fixed counts cover the tag markup, attribute names and quotes, and each non-null
         // optional value adds 8 per character; Value is not counted. With sTag
         // TIMING-CONDITION-REF (20 characters) and every optional value null, the total is
         // 5+20+8+16+5+5+8+19+9+46+12 = 153, and an S value of 3 characters adds 24.
         int iCapacityNeeded =  5 + sTag.Length + 8 + 16 + 5 + ( this.m_S != null ?  this.m_S.Length * 8 : 0) + 5 + ( this.m_T != null ?  this.m_T.Length * 8 : 0) + 8 + ( this.m_BASE != null ?  this.m_BASE.Length * 8 : 0) + 19 + ( this.m_BLUEPRINT_VALUE != null ?  this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ( this.m_INDEX != null ?  this.m_INDEX.Length * 8 : 0) + 46 + 12;
         sbXml.__n25847212264bcb4a2fbc2383( (uint)( iCapacityNeeded));
         sbXml.__n34ba19e9bfdbd1b774bd8080( '<');
         sbXml.__n34ba19e9bfdbd1b774bd8080( sTag);
         // The xsi:type attribute is written only when the caller's sType differs from this
         // class's own type name, so writing under the declared type leaves it out.
         if( sType != "EXECUTION-ORDER-CONSTRAINTTIMING-CONDITION-REF")
         {
            sbXml.__n34ba19e9bfdbd1b774bd8080( " xsi:type=\"EXECUTION-ORDER-CONSTRAINTTIMING-CONDITION-REF\"");
         }
         sbXml.__n34ba19e9bfdbd1b774bd8080( @" DEST=""");
         // Text from the EnumStrings table is written only when the numeric DEST value is below 1;
         // for any other value the quotes are written empty.
         if( (int)( m_DEST) < 1) { sbXml.__nb34cdb7d35bdf9c33b336216( EnumStrings.TIMING_CONDITION__SUBTYPES_ENUM_Strings[(int)( m_DEST)]); }
         sbXml.__n34ba19e9bfdbd1b774bd8080( '"');
         // Each optional attribute appears only when its value is non-null, in the fixed order S,
         // T, BASE, BLUEPRINT-VALUE, INDEX. Each value goes through the same sbXml call that later
         // writes Value, not the call used for fixed markup.
         if( m_S != null) { sbXml.__n34ba19e9bfdbd1b774bd8080( " S=\""); sbXml.__n3a49d911419a67196df561c9( m_S); sbXml.__n34ba19e9bfdbd1b774bd8080( '"');}
         if( m_T != null) { sbXml.__n34ba19e9bfdbd1b774bd8080( " T=\""); sbXml.__n3a49d911419a67196df561c9( m_T); sbXml.__n34ba19e9bfdbd1b774bd8080( '"');}
         if( m_BASE != null) { sbXml.__n34ba19e9bfdbd1b774bd8080( " BASE=\""); sbXml.__n3a49d911419a67196df561c9( m_BASE); sbXml.__n34ba19e9bfdbd1b774bd8080( '"');}
         if( m_BLUEPRINT_VALUE != null) { sbXml.__n34ba19e9bfdbd1b774bd8080( " BLUEPRINT-VALUE=\""); sbXml.__n3a49d911419a67196df561c9( m_BLUEPRINT_VALUE); sbXml.__n34ba19e9bfdbd1b774bd8080( '"');}
         if( m_INDEX != null) { sbXml.__n34ba19e9bfdbd1b774bd8080( " INDEX=\""); sbXml.__n3a49d911419a67196df561c9( m_INDEX); sbXml.__n34ba19e9bfdbd1b774bd8080( '"');}
         sbXml.__n34ba19e9bfdbd1b774bd8080( '>');
         if( m_Value != null)
         {
            sbXml.__n3a49d911419a67196df561c9 ( m_Value);
         }
         // Closes the element with the same sTag that opened it.
         sbXml.__n6d83278b37037cb5896dce68( sTag);
      }


      public static EXECUTION_ORDER_CONSTRAINTTIMING_CONDITION_REF FromXml( string sXml)
      {
         RuntimeGuard.Check();
         // The scanner is given the tag name TIMING-CONDITION-REF, not this class's type name, and
         // is disposed when parsing returns or throws; the end-tag flag is discarded.
         using( XmlScanner scanner = new XmlScanner( sXml, "TIMING-CONDITION-REF", false))
         {
            bool bScanEndTag;
            return ParseXml( scanner, out bScanEndTag);
         }
      }


      internal static unsafe EXECUTION_ORDER_CONSTRAINTTIMING_CONDITION_REF ParseXml( XmlScanner s, out bool bScanEndTag)
      {
         // Create a new instance of the class and initialize all data members to defaults.
         EXECUTION_ORDER_CONSTRAINTTIMING_CONDITION_REF me= new EXECUTION_ORDER_CONSTRAINTTIMING_CONDITION_REF();
         // There is one flag per attribute, so a second occurrence raises DupAttr; the DEST flag
         // also drives the MissingAttr check after the loop.
         bool bDestAttrFound= false;
         bool bSAttrFound= false;
         bool bTAttrFound= false;
         bool bBASEAttrFound= false;
         bool bBLUEPRINT_VALUEAttrFound= false;
         bool bINDEXAttrFound= false;

         for(;;)
         {
            // Each pass tries the attribute tests in a fixed order; a match consumes the name and
            // its value, then restarts the loop through continue.
            s.__n5e747b5623309ecb8547ce49();

            s.__n25847212264bcb4a2fbc2383( 16);
            // The attribute name is stored on the scanner before each test so that a DupAttr
            // exception thrown in the matching branch reports it.
            s.__n24ab43d3dfc57203cd8291af= "DEST";
            // The buffer is read as 2-byte characters from the cursor, and ushort, uint and long
            // loads cover one, two and four characters. Here the loads together span five
            // characters, which is why a match moves the cursor by 5.
            if( *( ushort*)( (byte*)s.__nc02178d24f5ed778c06f45b1 + 2 * ( s.__nfbf985a0b409cfd823ca7453+ 1))== 69// E
            && *( long*)( (byte*)s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453)== 23644254530502724
            && *( ushort*)( (byte*)s.__nc02178d24f5ed778c06f45b1 + 2 * ( s.__nfbf985a0b409cfd823ca7453+ 4))== 61)// '='
            {
               s.__nfbf985a0b409cfd823ca7453+= 5;
               if( bDestAttrFound) throw new XmlScanException( Error.DupAttr, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
               // The enum value is the integer returned by the scanner call that receives the
               // EnumStrings table, cast straight to the enum type.
               me.m_DEST= (TIMING_CONDITION__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6( EnumStrings.TIMING_CONDITION__SUBTYPES_ENUM_Strings); bDestAttrFound= true; continue;
            }
            s.__n24ab43d3dfc57203cd8291af= "S";
            // A single uint load compares two characters, so a match moves the cursor by 2.
            if( *( uint*)( (byte*)s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453)== 3997779)// S=
            {
               s.__nfbf985a0b409cfd823ca7453+= 2;
               if( bSAttrFound) throw new XmlScanException( Error.DupAttr, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
               me.m_S= s.__n895a7a184db74916e849a5ff();
               bSAttrFound= true;
               continue; // Go read next optional attribute.
            }
            s.__n24ab43d3dfc57203cd8291af= "T";
            if( *( uint*)( (byte*)s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453)== 3997780)// T=
            {
               s.__nfbf985a0b409cfd823ca7453+= 2;
               if( bTAttrFound) throw new XmlScanException( Error.DupAttr, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
               me.m_T= s.__n895a7a184db74916e849a5ff();
               bTAttrFound= true;
               continue; // Go read next optional attribute.
            }
            s.__n24ab43d3dfc57203cd8291af= "BASE";
            if( *( ushort*)( (byte*)s.__nc02178d24f5ed778c06f45b1 + 2 * ( s.__nfbf985a0b409cfd823ca7453+ 1))== 65// A
            && *( long*)( (byte*)s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453)== 19422129879580738
            && *( ushort*)( (byte*)s.__nc02178d24f5ed778c06f45b1 + 2 * ( s.__nfbf985a0b409cfd823ca7453+ 4))== 61)// '='
            {
               s.__nfbf985a0b409cfd823ca7453+= 5;
               if( bBASEAttrFound) throw new XmlScanException( Error.DupAttr, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
               me.m_BASE= s.__n895a7a184db74916e849a5ff();
               bBASEAttrFound= true;
               continue; // Go read next optional attribute.
            }
            s.__n24ab43d3dfc57203cd8291af= "BLUEPRINT-VALUE";
            // Four long loads cover 16 characters, matching the cursor step of 16; the leading
            // ushort test on the second character rejects other names before the wider loads run.
            if( *( ushort*)( (byte*)s.__nc02178d24f5ed778c06f45b1 + 2 * ( s.__nfbf985a0b409cfd823ca7453+ 1))== 76// L
            && *( long*)( (byte*)s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453)== 19422138470236226
            && *( long*)( (byte*)s.__nc02178d24f5ed778c06f45b1 + 2 * ( s.__nfbf985a0b409cfd823ca7453+ 4))== 21955361721417808
            && *( long*)( (byte*)s.__nc02178d24f5ed778c06f45b1 + 2 * ( s.__nfbf985a0b409cfd823ca7453+ 8))== 18296242856329300
            && *( long*)( (byte*)s.__nc02178d24f5ed778c06f45b1 + 2 * ( s.__nfbf985a0b409cfd823ca7453+ 12))== 17170269937664076)// LUE=
            {
               s.__nfbf985a0b409cfd823ca7453+= 16;
               if( bBLUEPRINT_VALUEAttrFound) throw new XmlScanException( Error.DupAttr, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
               me.m_BLUEPRINT_VALUE= s.__n895a7a184db74916e849a5ff();
               bBLUEPRINT_VALUEAttrFound= true;
               continue; // Go read next optional attribute.
            }
            s.__n24ab43d3dfc57203cd8291af= "INDEX";
            // A long plus a uint cover six characters, hence the step of 6.
            if( *( ushort*)( (byte*)s.__nc02178d24f5ed778c06f45b1 + 2 * ( s.__nfbf985a0b409cfd823ca7453+ 1))== 78// N
            && *( long*)( (byte*)s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453)== 19422065455923273
            && *( uint*)( (byte*)s.__nc02178d24f5ed778c06f45b1 + 2 * ( s.__nfbf985a0b409cfd823ca7453+ 4))== 3997784)// X=
            {
               s.__nfbf985a0b409cfd823ca7453+= 6;
               if( bINDEXAttrFound) throw new XmlScanException( Error.DupAttr, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
               me.m_INDEX= s.__n895a7a184db74916e849a5ff();
               bINDEXAttrFound= true;
               continue; // Go read next optional attribute.
            }

            // This point is reached only when no attribute test matched. The loop stops on a
            // character of value 62, or on 47 followed by 62; any other content goes to the
            // scanner call below and the loop repeats.
            if(( *( ushort*)( (byte*)s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 62) || (( *( ushort*)( (byte*)s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 47) && ( *( ushort*)( (byte*)s.__nc02178d24f5ed778c06f45b1 + 2 * ( s.__nfbf985a0b409cfd823ca7453+ 1)) == 62))) break;

            s.__n81a45d805e05f83160c284ff();
         }

         // Clears the name stored for duplicate-attribute errors once the attribute loop is done.
         s.__n24ab43d3dfc57203cd8291af= null;

         // DEST is the only required attribute; the exception names the element type rather than
         // the attribute.
         if( !bDestAttrFound) throw new XmlScanException( Error.MissingAttr, "EXECUTION-ORDER-CONSTRAINTTIMING-CONDITION-REF", s.__nc56c8504fd170a4b9af90909);

         // Scan end tag of <EXECUTION-ORDER-CONSTRAINTTIMING-CONDITION-REF>.
         bScanEndTag= true;
         // When the character that ended the loop is 62, it is consumed and content follows;
         // otherwise the scanner call sets bScanEndTag, and a false result skips the content read
         // so Value stays null.
         if( *( ushort*)( (byte*)s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 62)
         {
            s.__nfbf985a0b409cfd823ca7453++;
         }
         else
         {
            bScanEndTag= s.__nfe493f531edc16447b242354();
         }
         if( bScanEndTag)
         {
            string localValue= s.__n07a82d4871b7af9b64a27f37();
            // Value joins the string from one scanner call with the result of a second call, in
            // that order.
            me.m_Value= localValue + s.__n2b556f842dd784d15915e97c();
            s.__n5e747b5623309ecb8547ce49();// We expect ws to be scanned before return from 'parse...'.
         }
         else
         {
            s.__n5e747b5623309ecb8547ce49();// We expect ws to be scanned before return from 'parse...'.
         }
         return me;
      }
   }
}
