/*
 * Converts one XML element type to and from its object form. ToXml and ToXml2 write a start tag
 * with optional S, T and UUID attributes and an optional xsi:type, then each non-null child in a
 * fixed order, then the end tag. FromXml wraps a string in an XmlScanner and passes it to ScanXml,
 * which reads the attributes in any order and then the children in that same fixed order. The
 * fields declared here hold only the children this type adds; m_S, m_T, m_UUID, m_SHORT_NAME,
 * m_LONG_NAME and the other members it reads and writes are not declared in this class, so they
 * come from ARATPBluePrint. Both public entry points call VToolbox.INSTANCE.require() before doing
 * any work.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACE;
namespace ValreRex.ASLL
{
   using System;
   using System.Collections.Generic;
   using System.Collections;
   using ValreRex.Xml.Helper;
   /// <summary>
   /// Each child is a reference that starts as null. When writing, a null child is skipped. When
   /// reading, a child stays null if its start tag is not found at its place in the sequence.
   /// </summary>
   public class DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACE : ARATPBluePrint
   {
      /// <summary>
      /// ScanXml assigns these fields directly on the new object rather than through the properties
      /// below.
      /// </summary>
      protected DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
      protected VARIATION_POINT m_VARIATION_POINT = null;
      protected DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS = null;
      protected BOOLEAN m_IS_SERVICE = null;
      protected DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACENAMESPACES m_NAMESPACES = null;
      protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND = null;

      /// <summary>
      /// The properties are plain get/set pairs with no checks, so any value can be stored, null
      /// included; storing null removes that child from the next ToXml output.
      /// </summary>
      public DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
      {
         get { return m_SHORT_NAME_FRAGMENTS; }
         set { m_SHORT_NAME_FRAGMENTS = value; }
      }
      public VARIATION_POINT VARIATION_POINT
      {
         get { return m_VARIATION_POINT; }
         set { m_VARIATION_POINT = value; }
      }
      public DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
      {
         get { return m_BLUEPRINT_POLICYS; }
         set { m_BLUEPRINT_POLICYS = value; }
      }
      public BOOLEAN IS_SERVICE
      {
         get { return m_IS_SERVICE; }
         set { m_IS_SERVICE = value; }
      }
      public DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACENAMESPACES NAMESPACES
      {
         get { return m_NAMESPACES; }
         set { m_NAMESPACES = value; }
      }
      public SERVICE_PROVIDER_ENUM SERVICE_KIND
      {
         get { return m_SERVICE_KIND; }
         set { m_SERVICE_KIND = value; }
      }


      /// <summary>
      /// Differs from ToXml2 only in calling require first and appending a line break after the end
      /// tag.
      /// </summary>
      public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
      {
         global::ValreRex.ASLL.VToolbox.INSTANCE.require();
         ToXml2(sbXml, sTag, sType);

         sbXml.Append('\r', '\n');
      }

      /// <summary>
      /// sTag is the element name to write and sType is the type the caller expects, which decides
      /// whether xsi:type is added. This method does not call require and ends right after the end
      /// tag with no line break.
      /// </summary>
      internal void ToXml2(XmlStreamWriter sbXml, String sTag, String sType)
      {
         // Reserves output space before the start tag is written. It allows eight positions for
         // each character of S, T and UUID. For example, with a 10-character sTag and all three
         // attributes null: 5+10+5+0+5+0+8+0+37+12 = 82. With a 36-character UUID, 288 more are
         // added, giving 370.
         Int32 n = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 37 + 12;
         sbXml.BufferNeed((uint)n);
         sbXml.Append('<');
         sbXml.Append(sTag);
         // When the caller's expected type equals this type's own name, the attribute is left out.
         // Any other value adds it, including a differently cased name or a null sType, since
         // string != null is true.
         if ( sType != "DIAGNOSTIC-DO-IP-POWER-MODE-INTERFACE" )
         {
            sbXml.Append(" xsi:type=\"DIAGNOSTIC-DO-IP-POWER-MODE-INTERFACE\"");
         }
         // The attributes are always written in the order S, T, UUID, and each value passes
         // through XmlEncode. ScanXml accepts them in any order.
         if ( m_S != null )
         {
            sbXml.Append(" S=\"");
            sbXml.XmlEncode(m_S);
            sbXml.Append('\"');
         }
         if ( m_T != null )
         {
            sbXml.Append(" T=\"");
            sbXml.XmlEncode(m_T);
            sbXml.Append('\"');
         }
         if ( m_UUID != null )
         {
            sbXml.Append(" UUID=\"");
            sbXml.XmlEncode(m_UUID);
            sbXml.Append('\"');
         }
         // The start tag is closed and a line break is written before the first child, even when
         // no children follow.
         sbXml.Append('>', '\r', '\n');
         // This child order must stay in step with ScanXml. The scanner tests each child exactly
         // once at its own slot and never goes back. An element placed before its slot fails the
         // earlier slots' tests, and once its slot has passed, nothing in ScanXml reads it.
         if ( m_SHORT_NAME != null )
         {
            m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
         }
         // Children like this one receive only a tag name. Single-value children such as
         // SHORT-NAME also receive a type name as their sType.
         if ( m_SHORT_NAME_FRAGMENTS != null )
         {
            m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
         }
         if ( m_LONG_NAME != null )
         {
            m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
         }
         if ( m_DESC != null )
         {
            m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
         }
         if ( m_CATEGORY != null )
         {
            m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
         }
         if ( m_ADMIN_DATA != null )
         {
            m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
         }
         if ( m_INTRODUCTION != null )
         {
            m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
         }
         if ( m_ANNOTATIONS != null )
         {
            m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
         }
         if ( m_VARIATION_POINT != null )
         {
            m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
         }
         if ( m_BLUEPRINT_POLICYS != null )
         {
            m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
         }
         if ( m_SHORT_NAME_PATTERN != null )
         {
            m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
         }
         if ( m_IS_SERVICE != null )
         {
            m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN");
         }
         if ( m_NAMESPACES != null )
         {
            m_NAMESPACES.ToXml(sbXml, "NAMESPACES");
         }
         if ( m_SERVICE_KIND != null )
         {
            m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM");
         }
         // The end tag closes the element opened with sTag. Nothing is appended after it here;
         // ToXml adds the line break.
         sbXml.AppendEndTag(sTag);
      }

      /// <summary>
      /// Scans a complete string whose root element is expected to have this type's name. The using
      /// block disposes the scanner even when scanning throws. The bScanEndTag result is discarded
      /// here, because the returned object already holds whatever was read.
      /// </summary>
      public static DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACE FromXml(String sXml)
      {
         global::ValreRex.ASLL.VToolbox.INSTANCE.require();
         using (XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-DO-IP-POWER-MODE-INTERFACE", false))
         {
            Boolean bScanEndTag;
            return ScanXml(s, out bScanEndTag);
         }
      }

      /// <summary>
      /// Expects the cursor inside the start tag, just past the element name, which is where the
      /// child loops below leave it before calling a child's ScanXml. It always returns a new
      /// object, and any field whose part was not read stays null. bScanEndTag tells the caller
      /// whether content and an end tag follow, and the child loops below read an end tag only when
      /// it is true. The method is unsafe because it reads the scanner buffer through pointers.
      /// </summary>
      internal static unsafe DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACE ScanXml(XmlScanner s, out Boolean bScanEndTag)
      {
         DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACE _Result = new DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACE();
         // These flags record which attributes have already been read, so that a second S, T or
         // UUID throws DuplicateAttribute instead of silently replacing the first value.
         Boolean bS = false;
         Boolean bT = false;
         Boolean bUUID = false;

         // Each pass skips blanks, then tests the attribute names in a fixed order. The loop ends
         // only through the break below or an exception. Getting past an unrecognised attribute
         // therefore depends on NotifyUnknownAttribute.
         for (;;)
         {
            // BufferNeed runs before every pointer read at iXml. The same pattern repeats for
            // every comparison in this method.
            s.NoBlanks();
            s.BufferNeed(5);
            // sCurrentTag names the attribute being tested while that test and its value scan run.
            // It is cleared once the attribute loop ends.
            s.sCurrentTag ="S";
            // Reads several positions at the cursor as one integer and compares it with a
            // constant, so a whole name is matched in one step. After a match, the cursor moves by
            // the name's length plus one: 2 for S here, and 5 for the four-character UUID below.
            if (*((UInt32*)&s.aXml[s.iXml]) == 3997779)
            {
               s.iXml+=2;
               if (bS)
               {
                  throw new XmlScanException(Error.DuplicateAttribute,"S",s.sLocator);
               }
               _Result.m_S = s.sScanUtf8AttributeValue();
               bS = true;
            }
            else
            {
               s.sCurrentTag ="T";
               if (*((UInt32*)&s.aXml[s.iXml]) == 3997780)
               {
                  s.iXml+=2;
                  if (bT)
                  {
                     throw new XmlScanException(Error.DuplicateAttribute,"T",s.sLocator);
                  }
                  _Result.m_T = s.sScanUtf8AttributeValue();
                  bT = true;
               }
               else
               {
                  s.sCurrentTag ="UUID";
                  // The cheap 16-bit test runs first, and because && short-circuits, the wider
                  // test runs only when it passes. The wider test ORs the two differences
                  // together, and the result is zero only when both are zero.
                  if (*((UInt16*)&s.aXml[s.iXml]) == 85 && ((*((Int64*)&s.aXml[s.iXml]) - 19140611954507861L) | ((int)*((UInt16*)&s.aXml[s.iXml+4]) - 61)) == 0)
                  {
                     s.iXml+=5;
                     if (bUUID)
                     {
                        throw new XmlScanException(Error.DuplicateAttribute,"UUID",s.sLocator);
                     }
                     _Result.m_UUID = s.sScanUtf8AttributeValue();
                     bUUID = true;
                  }
                  else
                  {
                     // If neither attribute name matched and the cursor is at one of the two forms
                     // tested here, the loop stops without moving the cursor. The code below then
                     // decides which form it was.
                     if (*((UInt16*)&s.aXml[s.iXml]) == 62 || *((UInt16*)&s.aXml[s.iXml]) == 47 && *((UInt16*)&s.aXml[s.iXml+1]) == 62)
                     {
                        break;
                     }
                     else
                     {
                        s.NotifyUnknownAttribute();
                     }
                  }
               }
            }
         }
         s.sCurrentTag = null;

         // bScanEndTag starts as true. The first form consumes one position and keeps it true,
         // meaning children follow. For any other form, bTestEndTag decides the value.
         bScanEndTag = true;
         if (*((UInt16*)&s.aXml[s.iXml]) == 62)
         {
            s.iXml++;
         }
         else
         {
            bScanEndTag = s.bTestEndTag();
         }

         // When this is false, no child is read at all. The method only skips blanks and returns
         // an object that holds just the attributes.
         if (bScanEndTag)
         {
            s.NoBlanks();
            // Each child is read with the same pattern. Its name is pushed at ++stk and popped
            // with --stk afterwards, so Stack[stk] names the child being read while its scanner
            // runs and while any error is raised. If an exception is thrown, the pop is skipped.
            ++s.stk;
            s.Stack[s.stk] = "SHORT-NAME";
            s.BufferNeed(12);
            // Matches the child's start tag. The differences of all compared parts are ORed, which
            // gives zero only when every part matches. NeedDataForOp is checked last. After a
            // match, the cursor moves past the name plus one position; SHORT-NAME has ten
            // characters, so it moves by 11.
            if (*((UInt16*)&s.aXml[s.iXml]) == 60 && *((UInt16*)&s.aXml[s.iXml+1]) == 83 && ((*((Int64*)&s.aXml[s.iXml+1]) - 23081287397408851L) | (*((Int64*)&s.aXml[s.iXml+5]) - 18296208496590932L) | ((long)*((UInt32*)&s.aXml[s.iXml+9]) - 4522061L)) == 0 && s.NeedDataForOp(11))
            {
               s.iXml+=11;
               Boolean bHaveOne;
               // bHaveOne reports whether the child had content that ends in an end tag. Only then
               // is an end tag checked: BufferNeed asks for the name length plus three, the cursor
               // then moves by the name length plus two (12 for SHORT-NAME), and one more position
               // must match, otherwise UnexpectedAttribute is called.
               _Result.m_SHORT_NAME = IDENTIFIER.ScanXml(s, out bHaveOne);
               if (bHaveOne)
               {
                  s.BufferNeed(13);
                  if (((*((UInt32*)&s.aXml[s.iXml]) - 3080252L) | (*((Int64*)&s.aXml[s.iXml+2]) - 23081287397408851L) | (*((Int64*)&s.aXml[s.iXml+6]) - 18296208496590932L) | ((long)*((UInt32*)&s.aXml[s.iXml+10]) - 4522061L)) != 0)
                  {
                     s.xExc_GotNotEndTag("SHORT-NAME");
                  }
                  s.iXml+=12;
                  if (*((UInt16*)&s.aXml[s.iXml]) == 62)
                  {
                     s.iXml++;
                  }
                  else
                  {
                     s.UnexpectedAttribute();
                  }
               }
            }
            else
            {
               // SHORT-NAME is the only child here whose absence throws MissingStartTag. Every
               // later child is optional and is simply left null when its start tag does not
               // match.
               throw new XmlScanException(Error.MissingStartTag, "SHORT-NAME", s.sLocator);
            }
            --s.stk;
            s.NoBlanks();
            ++s.stk;
            s.Stack[s.stk] = "SHORT-NAME-FRAGMENTS";
            s.BufferNeed(22);
            // The first comparison terms are the same constants as in the SHORT-NAME test.
            // SHORT-NAME-FRAGMENTS is therefore told apart only by the extra terms that follow.
            // The cursor moves by 21, which is 20 characters plus one.
            if (*((UInt16*)&s.aXml[s.iXml]) == 60 && *((UInt16*)&s.aXml[s.iXml+1]) == 83 && ((*((Int64*)&s.aXml[s.iXml+1]) - 23081287397408851L) | (*((Int64*)&s.aXml[s.iXml+5]) - 18296208496590932L) | (*((Int64*)&s.aXml[s.iXml+9]) - 19703441647796301L) | (*((Int64*)&s.aXml[s.iXml+13]) - 21673878153658450L) | (*((Int64*)&s.aXml[s.iXml+17]) - 23362783849349189L)) == 0 && s.NeedDataForOp(21))
            {
               s.iXml+=21;
               Boolean bHaveOne;
               // The fragments child's scanner is called only after the shared prefix and the full
               // name have both matched. Its end tag is then checked with a step of 22.
               _Result.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACESHORT_NAME_FRAGMENTS.ScanXml(s, out bHaveOne);
               if (bHaveOne)
               {
                  s.BufferNeed(23);
                  if (((*((UInt32*)&s.aXml[s.iXml]) - 3080252L) | (*((Int64*)&s.aXml[s.iXml+2]) - 23081287397408851L) | (*((Int64*)&s.aXml[s.iXml+6]) - 18296208496590932L) | (*((Int64*)&s.aXml[s.iXml+10]) - 19703441647796301L) | (*((Int64*)&s.aXml[s.iXml+14]) - 21673878153658450L) | (*((Int64*)&s.aXml[s.iXml+18]) - 23362783849349189L)) != 0)
                  {
                     s.xExc_GotNotEndTag("SHORT-NAME-FRAGMENTS");
                  }
                  s.iXml+=22;
                  if (*((UInt16*)&s.aXml[s.iXml]) == 62)
                  {
                     s.iXml++;
                  }
                  else
                  {
                     s.UnexpectedAttribute();
                  }
               }
            }
            --s.stk;
            s.NoBlanks();
            ++s.stk;
            s.Stack[s.stk] = "LONG-NAME";
            s.BufferNeed(11);
            // LONG-NAME is optional. If the comparison fails, the cursor stays where it is and the
            // next slot tests the same position.
            if (*((UInt16*)&s.aXml[s.iXml]) == 60 && *((UInt16*)&s.aXml[s.iXml+1]) == 76 && ((*((Int64*)&s.aXml[s.iXml+1]) - 19985058359083084L) | (*((Int64*)&s.aXml[s.iXml+5]) - 21673852384706605L) | ((int)*((UInt16*)&s.aXml[s.iXml+9]) - 69)) == 0 && s.NeedDataForOp(10))
            {
               s.iXml+=10;
               Boolean bHaveOne;
               _Result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml(s, out bHaveOne);
               if (bHaveOne)
               {
                  s.BufferNeed(12);
                  if (((*((UInt32*)&s.aXml[s.iXml]) - 3080252L) | (*((Int64*)&s.aXml[s.iXml+2]) - 19985058359083084L) | (*((Int64*)&s.aXml[s.iXml+6]) - 21673852384706605L) | ((int)*((UInt16*)&s.aXml[s.iXml+10]) - 69)) != 0)
                  {
                     s.xExc_GotNotEndTag("LONG-NAME");
                  }
                  s.iXml+=11;
                  if (*((UInt16*)&s.aXml[s.iXml]) == 62)
                  {
                     s.iXml++;
                  }
                  else
                  {
                     s.UnexpectedAttribute();
                  }
               }
            }
            --s.stk;
            s.NoBlanks();
            ++s.stk;
            s.Stack[s.stk] = "DESC";
            s.BufferNeed(6);
            // DESC is short enough that a single 64-bit difference covers the name. The cursor
            // moves by 5 here and by 6 past the end tag, that is, four characters plus one and
            // plus two.
            if (*((UInt16*)&s.aXml[s.iXml]) == 60 && *((UInt16*)&s.aXml[s.iXml+1]) == 68 && (*((Int64*)&s.aXml[s.iXml+1]) - 18859179926421572L) == 0 && s.NeedDataForOp(5))
            {
               s.iXml+=5;
               Boolean bHaveOne;
               _Result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(s, out bHaveOne);
               if (bHaveOne)
               {
                  s.BufferNeed(7);
                  if ((((long)*((UInt32*)&s.aXml[s.iXml]) - 3080252L) | (*((Int64*)&s.aXml[s.iXml+2]) - 18859179926421572L)) != 0)
                  {
                     s.xExc_GotNotEndTag("DESC");
                  }
                  s.iXml+=6;
                  if (*((UInt16*)&s.aXml[s.iXml]) == 62)
                  {
                     s.iXml++;
                  }
                  else
                  {
                     s.UnexpectedAttribute();
                  }
               }
            }
            --s.stk;
            s.NoBlanks();
            ++s.stk;
            s.Stack[s.stk] = "CATEGORY";
            s.BufferNeed(10);
            // CATEGORY uses two 64-bit terms. The cursor moves by 9 after the start tag and by 10
            // past the end tag.
            if (*((UInt16*)&s.aXml[s.iXml]) == 60 && *((UInt16*)&s.aXml[s.iXml+1]) == 67 && ((*((Int64*)&s.aXml[s.iXml+1]) - 19422134174548035L) | (*((Int64*)&s.aXml[s.iXml+5]) - 25051625119744071L)) == 0 && s.NeedDataForOp(9))
            {
               s.iXml+=9;
               Boolean bHaveOne;
               _Result.m_CATEGORY = CATEGORY_STRING.ScanXml(s, out bHaveOne);
               if (bHaveOne)
               {
                  s.BufferNeed(11);
                  if ((((long)*((UInt32*)&s.aXml[s.iXml]) - 3080252L) | (*((Int64*)&s.aXml[s.iXml+2]) - 19422134174548035L) | (*((Int64*)&s.aXml[s.iXml+6]) - 25051625119744071L)) != 0)
                  {
                     s.xExc_GotNotEndTag("CATEGORY");
                  }
                  s.iXml+=10;
                  if (*((UInt16*)&s.aXml[s.iXml]) == 62)
                  {
                     s.iXml++;
                  }
                  else
                  {
                     s.UnexpectedAttribute();
                  }
               }
            }
            --s.stk;
            s.NoBlanks();
            ++s.stk;
            s.Stack[s.stk] = "ADMIN-DATA";
            s.BufferNeed(12);
            // ADMIN-DATA follows the same pattern, with a step of 11 after the start tag and 12
            // past the end tag.
            if (*((UInt16*)&s.aXml[s.iXml]) == 60 && *((UInt16*)&s.aXml[s.iXml+1]) == 65 && ((*((Int64*)&s.aXml[s.iXml+1]) - 20548004016816193L) | (*((Int64*)&s.aXml[s.iXml+5]) - 18296165546917966L) | ((long)*((UInt32*)&s.aXml[s.iXml+9]) - 4259924L)) == 0 && s.NeedDataForOp(11))
            {
               s.iXml+=11;
               Boolean bHaveOne;
               _Result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXml(s, out bHaveOne);
               if (bHaveOne)
               {
                  s.BufferNeed(13);
                  if (((*((UInt32*)&s.aXml[s.iXml]) - 3080252L) | (*((Int64*)&s.aXml[s.iXml+2]) - 20548004016816193L) | (*((Int64*)&s.aXml[s.iXml+6]) - 18296165546917966L) | ((long)*((UInt32*)&s.aXml[s.iXml+10]) - 4259924L)) != 0)
                  {
                     s.xExc_GotNotEndTag("ADMIN-DATA");
                  }
                  s.iXml+=12;
                  if (*((UInt16*)&s.aXml[s.iXml]) == 62)
                  {
                     s.iXml++;
                  }
                  else
                  {
                     s.UnexpectedAttribute();
                  }
               }
            }
            --s.stk;
            s.NoBlanks();
            ++s.stk;
            s.Stack[s.stk] = "INTRODUCTION";
            s.BufferNeed(14);
            // INTRODUCTION is read as a DOCUMENTATION_BLOCK. Its steps are 13 and 14 for a
            // twelve-character name.
            if (*((UInt16*)&s.aXml[s.iXml]) == 60 && *((UInt16*)&s.aXml[s.iXml+1]) == 73 && ((*((Int64*)&s.aXml[s.iXml+1]) - 23081308872638537L) | (*((Int64*)&s.aXml[s.iXml+5]) - 18859188516290639L) | (*((Int64*)&s.aXml[s.iXml+9]) - 21955387490631764L)) == 0 && s.NeedDataForOp(13))
            {
               s.iXml+=13;
               Boolean bHaveOne;
               _Result.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml(s, out bHaveOne);
               if (bHaveOne)
               {
                  s.BufferNeed(15);
                  if (((*((UInt32*)&s.aXml[s.iXml]) - 3080252L) | (*((Int64*)&s.aXml[s.iXml+2]) - 23081308872638537L) | (*((Int64*)&s.aXml[s.iXml+6]) - 18859188516290639L) | (*((Int64*)&s.aXml[s.iXml+10]) - 21955387490631764L)) != 0)
                  {
                     s.xExc_GotNotEndTag("INTRODUCTION");
                  }
                  s.iXml+=14;
                  if (*((UInt16*)&s.aXml[s.iXml]) == 62)
                  {
                     s.iXml++;
                  }
                  else
                  {
                     s.UnexpectedAttribute();
                  }
               }
            }
            --s.stk;
            s.NoBlanks();
            ++s.stk;
            s.Stack[s.stk] = "ANNOTATIONS";
            s.BufferNeed(13);
            // ANNOTATIONS, eleven characters, uses steps of 12 and 13. Like the other collection
            // children, it is written with only a tag name.
            if (*((UInt16*)&s.aXml[s.iXml]) == 60 && *((UInt16*)&s.aXml[s.iXml+1]) == 65 && ((*((Int64*)&s.aXml[s.iXml+1]) - 22236858172702785L) | (*((Int64*)&s.aXml[s.iXml+5]) - 20548034081390676L) | ((long)*((UInt32*)&s.aXml[s.iXml+9]) - 5111887L) | ((int)*((UInt16*)&s.aXml[s.iXml+11]) - 83)) == 0 && s.NeedDataForOp(12))
            {
               s.iXml+=12;
               Boolean bHaveOne;
               _Result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXml(s, out bHaveOne);
               if (bHaveOne)
               {
                  s.BufferNeed(14);
                  if (((*((UInt32*)&s.aXml[s.iXml]) - 3080252L) | (*((Int64*)&s.aXml[s.iXml+2]) - 22236858172702785L) | (*((Int64*)&s.aXml[s.iXml+6]) - 20548034081390676L) | ((long)*((UInt32*)&s.aXml[s.iXml+10]) - 5111887L) | ((int)*((UInt16*)&s.aXml[s.iXml+12]) - 83)) != 0)
                  {
                     s.xExc_GotNotEndTag("ANNOTATIONS");
                  }
                  s.iXml+=13;
                  if (*((UInt16*)&s.aXml[s.iXml]) == 62)
                  {
                     s.iXml++;
                  }
                  else
                  {
                     s.UnexpectedAttribute();
                  }
               }
            }
            --s.stk;
            s.NoBlanks();
            ++s.stk;
            s.Stack[s.stk] = "VARIATION-POINT";
            s.BufferNeed(17);
            // VARIATION-POINT, fifteen characters, uses steps of 16 and 17.
            if (*((UInt16*)&s.aXml[s.iXml]) == 60 && *((UInt16*)&s.aXml[s.iXml+1]) == 86 && ((*((Int64*)&s.aXml[s.iXml+1]) - 20548025491456086L) | (*((Int64*)&s.aXml[s.iXml+5]) - 22236836698259521L) | (*((Int64*)&s.aXml[s.iXml+9]) - 22236866760474702L) | ((long)*((UInt32*)&s.aXml[s.iXml+13]) - 5111881L) | ((int)*((UInt16*)&s.aXml[s.iXml+15]) - 84)) == 0 && s.NeedDataForOp(16))
            {
               s.iXml+=16;
               Boolean bHaveOne;
               _Result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanXml(s, out bHaveOne);
               if (bHaveOne)
               {
                  s.BufferNeed(18);
                  if (((*((UInt32*)&s.aXml[s.iXml]) - 3080252L) | (*((Int64*)&s.aXml[s.iXml+2]) - 20548025491456086L) | (*((Int64*)&s.aXml[s.iXml+6]) - 22236836698259521L) | (*((Int64*)&s.aXml[s.iXml+10]) - 22236866760474702L) | ((long)*((UInt32*)&s.aXml[s.iXml+14]) - 5111881L) | ((int)*((UInt16*)&s.aXml[s.iXml+16]) - 84)) != 0)
                  {
                     s.xExc_GotNotEndTag("VARIATION-POINT");
                  }
                  s.iXml+=17;
                  if (*((UInt16*)&s.aXml[s.iXml]) == 62)
                  {
                     s.iXml++;
                  }
                  else
                  {
                     s.UnexpectedAttribute();
                  }
               }
            }
            --s.stk;
            s.NoBlanks();
            ++s.stk;
            s.Stack[s.stk] = "BLUEPRINT-POLICYS";
            s.BufferNeed(19);
            // BLUEPRINT-POLICYS, seventeen characters, uses steps of 18 and 19.
            if (*((UInt16*)&s.aXml[s.iXml]) == 60 && *((UInt16*)&s.aXml[s.iXml+1]) == 66 && ((*((Int64*)&s.aXml[s.iXml+1]) - 19422138470236226L) | (*((Int64*)&s.aXml[s.iXml+5]) - 21955361721417808L) | (*((Int64*)&s.aXml[s.iXml+9]) - 22236866760474708L) | (*((Int64*)&s.aXml[s.iXml+13]) - 25051560694841420L) | ((int)*((UInt16*)&s.aXml[s.iXml+17]) - 83)) == 0 && s.NeedDataForOp(18))
            {
               s.iXml+=18;
               Boolean bHaveOne;
               _Result.m_BLUEPRINT_POLICYS = DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACEBLUEPRINT_POLICYS.ScanXml(s, out bHaveOne);
               if (bHaveOne)
               {
                  s.BufferNeed(20);
                  if (((*((UInt32*)&s.aXml[s.iXml]) - 3080252L) | (*((Int64*)&s.aXml[s.iXml+2]) - 19422138470236226L) | (*((Int64*)&s.aXml[s.iXml+6]) - 21955361721417808L) | (*((Int64*)&s.aXml[s.iXml+10]) - 22236866760474708L) | (*((Int64*)&s.aXml[s.iXml+14]) - 25051560694841420L) | ((int)*((UInt16*)&s.aXml[s.iXml+18]) - 83)) != 0)
                  {
                     s.xExc_GotNotEndTag("BLUEPRINT-POLICYS");
                  }
                  s.iXml+=19;
                  if (*((UInt16*)&s.aXml[s.iXml]) == 62)
                  {
                     s.iXml++;
                  }
                  else
                  {
                     s.UnexpectedAttribute();
                  }
               }
            }
            --s.stk;
            s.NoBlanks();
            ++s.stk;
            s.Stack[s.stk] = "SHORT-NAME-PATTERN";
            s.BufferNeed(20);
            // The first two terms repeat the SHORT-NAME constants, as for SHORT-NAME-FRAGMENTS.
            // SHORT-NAME-PATTERN comes after those children in the sequence, so it is only tested
            // once they have been tried.
            if (*((UInt16*)&s.aXml[s.iXml]) == 60 && *((UInt16*)&s.aXml[s.iXml+1]) == 83 && ((*((Int64*)&s.aXml[s.iXml+1]) - 23081287397408851L) | (*((Int64*)&s.aXml[s.iXml+5]) - 18296208496590932L) | (*((Int64*)&s.aXml[s.iXml+9]) - 22518191414902861L) | (*((Int64*)&s.aXml[s.iXml+13]) - 19422134175793217L) | ((long)*((UInt32*)&s.aXml[s.iXml+17]) - 5111890L)) == 0 && s.NeedDataForOp(19))
            {
               s.iXml+=19;
               Boolean bHaveOne;
               _Result.m_SHORT_NAME_PATTERN = STRING.ScanXml(s, out bHaveOne);
               if (bHaveOne)
               {
                  s.BufferNeed(21);
                  if (((*((UInt32*)&s.aXml[s.iXml]) - 3080252L) | (*((Int64*)&s.aXml[s.iXml+2]) - 23081287397408851L) | (*((Int64*)&s.aXml[s.iXml+6]) - 18296208496590932L) | (*((Int64*)&s.aXml[s.iXml+10]) - 22518191414902861L) | (*((Int64*)&s.aXml[s.iXml+14]) - 19422134175793217L) | ((long)*((UInt32*)&s.aXml[s.iXml+18]) - 5111890L)) != 0)
                  {
                     s.xExc_GotNotEndTag("SHORT-NAME-PATTERN");
                  }
                  s.iXml+=20;
                  if (*((UInt16*)&s.aXml[s.iXml]) == 62)
                  {
                     s.iXml++;
                  }
                  else
                  {
                     s.UnexpectedAttribute();
                  }
               }
            }
            --s.stk;
            s.NoBlanks();
            ++s.stk;
            s.Stack[s.stk] = "IS-SERVICE";
            s.BufferNeed(12);
            // IS-SERVICE is read as a BOOLEAN. Its steps are 11 and 12.
            if (*((UInt16*)&s.aXml[s.iXml]) == 60 && *((UInt16*)&s.aXml[s.iXml+1]) == 73 && ((*((Int64*)&s.aXml[s.iXml+1]) - 23362616345952329L) | (*((Int64*)&s.aXml[s.iXml+5]) - 20548042672439365L) | ((long)*((UInt32*)&s.aXml[s.iXml+9]) - 4522051L)) == 0 && s.NeedDataForOp(11))
            {
               s.iXml+=11;
               Boolean bHaveOne;
               _Result.m_IS_SERVICE = BOOLEAN.ScanXml(s, out bHaveOne);
               if (bHaveOne)
               {
                  s.BufferNeed(13);
                  if (((*((UInt32*)&s.aXml[s.iXml]) - 3080252L) | (*((Int64*)&s.aXml[s.iXml+2]) - 23362616345952329L) | (*((Int64*)&s.aXml[s.iXml+6]) - 20548042672439365L) | ((long)*((UInt32*)&s.aXml[s.iXml+10]) - 4522051L)) != 0)
                  {
                     s.xExc_GotNotEndTag("IS-SERVICE");
                  }
                  s.iXml+=12;
                  if (*((UInt16*)&s.aXml[s.iXml]) == 62)
                  {
                     s.iXml++;
                  }
                  else
                  {
                     s.UnexpectedAttribute();
                  }
               }
            }
            --s.stk;
            s.NoBlanks();
            ++s.stk;
            s.Stack[s.stk] = "NAMESPACES";
            s.BufferNeed(12);
            // NAMESPACES uses the same ten-character steps as IS-SERVICE, 11 and 12.
            if (*((UInt16*)&s.aXml[s.iXml]) == 60 && *((UInt16*)&s.aXml[s.iXml+1]) == 78 && ((*((Int64*)&s.aXml[s.iXml+1]) - 19422104109776974L) | (*((Int64*)&s.aXml[s.iXml+5]) - 18859102617731155L) | ((long)*((UInt32*)&s.aXml[s.iXml+9]) - 5439557L)) == 0 && s.NeedDataForOp(11))
            {
               s.iXml+=11;
               Boolean bHaveOne;
               _Result.m_NAMESPACES = DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACENAMESPACES.ScanXml(s, out bHaveOne);
               if (bHaveOne)
               {
                  s.BufferNeed(13);
                  if (((*((UInt32*)&s.aXml[s.iXml]) - 3080252L) | (*((Int64*)&s.aXml[s.iXml+2]) - 19422104109776974L) | (*((Int64*)&s.aXml[s.iXml+6]) - 18859102617731155L) | ((long)*((UInt32*)&s.aXml[s.iXml+10]) - 5439557L)) != 0)
                  {
                     s.xExc_GotNotEndTag("NAMESPACES");
                  }
                  s.iXml+=12;
                  if (*((UInt16*)&s.aXml[s.iXml]) == 62)
                  {
                     s.iXml++;
                  }
                  else
                  {
                     s.UnexpectedAttribute();
                  }
               }
            }
            --s.stk;
            s.NoBlanks();
            ++s.stk;
            s.Stack[s.stk] = "SERVICE-KIND";
            s.BufferNeed(14);
            // SERVICE-KIND is the last child in the sequence. Its steps are 13 after the start tag
            // and 14 past the end tag.
            if (*((UInt16*)&s.aXml[s.iXml]) == 60 && *((UInt16*)&s.aXml[s.iXml+1]) == 83 && ((*((Int64*)&s.aXml[s.iXml+1]) - 24207200188956755L) | (*((Int64*)&s.aXml[s.iXml+5]) - 12666670309113929L) | (*((Int64*)&s.aXml[s.iXml+9]) - 19140633428557899L)) == 0 && s.NeedDataForOp(13))
            {
               s.iXml+=13;
               Boolean bHaveOne;
               _Result.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM.ScanXml(s, out bHaveOne);
               if (bHaveOne)
               {
                  s.BufferNeed(15);
                  if (((*((UInt32*)&s.aXml[s.iXml]) - 3080252L) | (*((Int64*)&s.aXml[s.iXml+2]) - 24207200188956755L) | (*((Int64*)&s.aXml[s.iXml+6]) - 12666670309113929L) | (*((Int64*)&s.aXml[s.iXml+10]) - 19140633428557899L)) != 0)
                  {
                     s.xExc_GotNotEndTag("SERVICE-KIND");
                  }
                  s.iXml+=14;
                  if (*((UInt16*)&s.aXml[s.iXml]) == 62)
                  {
                     s.iXml++;
                  }
                  else
                  {
                     s.UnexpectedAttribute();
                  }
               }
            }
            // After the last child, only blanks are skipped. Nothing beyond that point is checked
            // here, so whatever follows is left for the caller.
            --s.stk;
            s.NoBlanks();
         }
         else
         {
            // This is the case where bScanEndTag is false. Blanks are skipped so the caller starts
            // at the next content, and every child field stays null.
            s.NoBlanks();
         }
         // The result is never null. Parse errors surface only as exceptions from the checks above
         // or from the child scanners.
         return _Result;
      }



   }
}
