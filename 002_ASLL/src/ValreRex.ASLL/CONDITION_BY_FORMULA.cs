/*
 * Writes and reads an element whose content is an ordered mix of SYSC-STRING-REF elements,
 * SYSC-REF elements and text, all kept together in one untyped list. __SubToXml writes the
 * optional S, T and BINDING-TIME attributes and then each list item according to its runtime type.
 * Scan first reads the attributes, then loops over the content: it tries each child element in
 * turn, falls back to text, and stops at the first thing that matches none of them. For each child
 * element, the child's own Scan reads it, and this loop then checks and consumes the child's
 * closing tag.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONDITION_BY_FORMULA;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CONDITION_BY_FORMULA : ARObjectBase
    {
        /// <summary>
        /// Its value is only written to XML while m_BINDING_TIMESpecified is true.
        /// </summary>
        protected BINDING_TIME_ENUM__SIMPLE m_BINDING_TIME;
        protected bool					    m_BINDING_TIMESpecified;
        /// <summary>
        /// Holds SYSC_STRING_REF, SYSC_REF and XString items in document order; it stays null when
        /// the content has no items.
        /// </summary>
        protected List<object>              m_Choice;

        public BINDING_TIME_ENUM__SIMPLE BINDING_TIME
        {
            set
            {
                // Setting the value through this property also marks it as specified, so it will
                // be written.
                m_BINDING_TIME = value;
                m_BINDING_TIMESpecified = true;
            }
            get
            {
                return m_BINDING_TIME;
            }
        }

        public bool BINDING_TIMESpecified
        {
            set
            {
                m_BINDING_TIMESpecified = value;
            }
            get
            {
                return m_BINDING_TIMESpecified;
            }
        }

        public List<object> Choice
        {
            set
            {
                m_Choice = value;
            }
            get
            {
                return m_Choice;
            }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            XmlRuntime.__AssertCorrectXmlType();

            __SubToXml(sbXml, sTag, sType);

            sbXml.__Write( '\r', '\n' );
        }

        internal void __SubToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int uiLiteralLength;

            // Fixed literal lengths plus eight times each present S or T Length. For example, with
            // sTag "CONDITION-BY-FORMULA" (20 characters) and both S and T null:
            // 5+20+5+5+16+20+20+12 = 103.
            uiLiteralLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 16 + 20 + 20 + 12;

             sbXml.__AssertLength( (uint)uiLiteralLength );

             sbXml.__Write( '<' );
             sbXml.__Write( sTag  );
             if( sType != "CONDITION-BY-FORMULA" )
             {
                sbXml.__Write( " xsi:type=\"CONDITION-BY-FORMULA\""  );
             }
             if((m_S != null) )
             {
                sbXml.__Write( " S=\""  );
                sbXml.__ToXml_ValreRex_Xml_Helper_XString( m_S );
                sbXml.__Write( '"' );
             }
             if((m_T != null) )
             {
                sbXml.__Write( " T=\""  );
                sbXml.__ToXml_ValreRex_Xml_Helper_XString( m_T );
                sbXml.__Write( '"' );
             }
            // BINDING-TIME is written only when marked as specified; values of 4 or more produce
            // BINDING-TIME="" with nothing between the quotes.
            if(m_BINDING_TIMESpecified)
            {
                sbXml.__Write( " BINDING-TIME=\"" );

                if ((Int32)this.m_BINDING_TIME < 4)
                    sbXml.__WriteLiteral(EnumNames.BINDING_TIME_ENUM__SIMPLE[(Int32)this.m_BINDING_TIME]);

                sbXml.__Write( '"'  );
            }

            sbXml.__Write( '>' );
             if( m_Choice != null)
             {
                 // Each item is written according to its runtime type; an item of any other type
                 // produces no output. Order is kept, so mixed text and references come back out
                 // in the order they were read.
                 foreach(object obj in this.m_Choice)
                 {

                    if (obj is SYSC_STRING_REF)
                    {
                        SYSC_STRING_REF instance = (SYSC_STRING_REF)obj;
                    instance.ToXml_impl(sbXml, "SYSC-STRING-REF", "SYSC-STRING-REF");
                    }
                    if (obj is SYSC_REF)
                    {
                        SYSC_REF instance = (SYSC_REF)obj;
                    instance.ToXml_impl(sbXml, "SYSC-REF", "SYSC-REF");
                    }
                    if (obj is XString)
                    {
                        XString instance = (XString)obj;
                    sbXml.__ToXml_ValreRex_Xml_Helper_XString(instance);
                    }

                 }
             }

             sbXml.__WriteEndTag( sTag );
        }



        /// <summary>
        /// Parses a standalone XML string whose expected element name is CONDITION-BY-FORMULA, and
        /// discards the end-tag flag.
        /// </summary>
        public static CONDITION_BY_FORMULA FromXml(string sXml)
        {
            CONDITION_BY_FORMULA obj;
            bool                 bDummy;
            XmlRuntime.__AssertCorrectXmlType();

            using (XmlScan s = new XmlScan(sXml, "CONDITION-BY-FORMULA", false))
            {
                obj = Scan(s, out bDummy);
            }
            return obj;
        }

        /// <summary>
        /// Reads the attributes first, then the mixed content. BINDING_TIMESpecified is set only
        /// when BINDING-TIME is actually present.
        /// </summary>
        internal unsafe static CONDITION_BY_FORMULA Scan(XmlScan s, out bool bScanEndTag)
        {
            bool      b__S__ = false;
            bool      b__T__ = false;
            bool      b__BINDING_TIME__ = false;
            CONDITION_BY_FORMULA obj = new CONDITION_BY_FORMULA();

            while (true)
            {
                s.__Block_W();
                // 13 positions cover the longest name probe, "BINDING-TIME=", which reads offsets
                // 0 to 12.
                s.__AssertLength( 13);
                s.__m_sDebug_CurrentName = "S";

                if ( s.__m_pBuffer[s.__m_iBufferIndex    ] == 0x53/*   S*/    &&
                     s.__m_pBuffer[s.__m_iBufferIndex + 1] == 0x3d/*   =*/
                   )
                {
                   s.__m_iBufferIndex += 2;

                   if (b__S__)
                   {
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", s.__m_sDebug_FileName);
                   }
                   obj.m_S = s.__ScanString_Scan();
                   b__S__ = true;
                }
                else
                {

                s.__m_sDebug_CurrentName = "T";

                if ( s.__m_pBuffer[s.__m_iBufferIndex    ] == 0x54/*   T*/    &&
                     s.__m_pBuffer[s.__m_iBufferIndex + 1] == 0x3d/*   =*/
                   )
                {
                   s.__m_iBufferIndex += 2;

                   if (b__T__)
                   {
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", s.__m_sDebug_FileName);
                   }
                   obj.m_T = s.__ScanString_Scan();
                   b__T__ = true;
                }
                else
                {

                s.__m_sDebug_CurrentName = "BINDING-TIME";

                // Three 64-bit reads cover twelve characters, and the '=' is checked at offset 12,
                // which is why the index then moves forward by 13.
                if ( s.__m_pBuffer[s.__m_iBufferIndex     ] == 0x42/*B*/ &&
                        *(Int64*)&s.__m_pBuffer[s.__m_iBufferIndex     ] == 0x0044004E00490042L /*BIND*/ &&
                        *(Int64*)&s.__m_pBuffer[s.__m_iBufferIndex + 4u] == 0x002D0047004E0049L /*ING-*/ &&
                        *(Int64*)&s.__m_pBuffer[s.__m_iBufferIndex + 8u] == 0x0045004D00490054L /*TIME*/ &&
                        s.__m_pBuffer[s.__m_iBufferIndex + 12u] == 0x3d /*=*/
                   )
                {
                    s.__m_iBufferIndex += 13;

                    if (b__BINDING_TIME__)
                    {
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BINDING-TIME", s.__m_sDebug_FileName);
                    }
                    obj.m_BINDING_TIME    = (BINDING_TIME_ENUM__SIMPLE)s.__ScanEnum_Scan(EnumNames.BINDING_TIME_ENUM__SIMPLE);
                    obj.m_BINDING_TIMESpecified  = true;
                    b__BINDING_TIME__ = true;

                }
                else if (s.__m_pBuffer[s.__m_iBufferIndex] == 0x3e/*  >*/ ||

                         s.__m_pBuffer[s.__m_iBufferIndex    ] == 0x2f/*  /*/   &&
                         s.__m_pBuffer[s.__m_iBufferIndex + 1] == 0x3e/*  >*/
                        )
                  {
                  // No more attributes, we've reached the end of the opening tag
                  break;
                  }
                else
                {
                  s.__SkipAtt();//Explicit attribute is unknown, so skip it
                        }
                }
                }
            }

            s.__m_sDebug_CurrentName = null;

            // Same end-of-tag handling as in the other element: a plain '>' means content follows,
            // and otherwise __Scan_Two_Termination decides.
            if ( s.__m_pBuffer[s.__m_iBufferIndex] == 0x3e) /*  >*/
            {
              s.__m_iBufferIndex++;
              bScanEndTag = true;// We've consumed the end tag '>'
            }
            else
            {
              bScanEndTag = s.__Scan_Two_Termination();
            }

            if (bScanEndTag)
            { // Wrote with a end tag
                // Each pass adds at most one item to m_Choice. The loop ends when the next content
                // is neither a known child element nor text, such as the '<' of the parent's
                // closing tag.
                while (true)
                {
                    string skb1;
                    object skb2 = null;
                    bool skb3;

                    // Any string read here is joined only into a following text item; when a child
                    // element matches instead, this string is not stored.
                    skb1 = s.__ScanString();
                    skb2 = null;

                    // The debug element stack is pushed before each attempt and popped afterwards,
                    // so error messages can name the element that was being tried.
                    s.__m_sDebug_ElementCount += 1U;
                    s.__m_aDebug_ElementNames[s.__m_sDebug_ElementCount] = "SYSC-STRING-REF";

                    // 17 positions cover '<', the 15-character name and the name-end check at
                    // offset 16; __IsNameEnd keeps a longer name that merely starts the same way
                    // from matching.
                    s.__AssertLength(17);

                    if (s.__m_pBuffer[s.__m_iBufferIndex      ] == 0x3c && /*<*/
                        s.__m_pBuffer[s.__m_iBufferIndex +  6u] == 0x53 && /*S*/
                        *(Int64*)&s.__m_pBuffer[s.__m_iBufferIndex +  1u] == 0x0043005300590053L && /*SYSC*/
                        *(Int64*)&s.__m_pBuffer[s.__m_iBufferIndex +  5u] == 0x005200540053002DL && /*-STR*/
                        *(Int64*)&s.__m_pBuffer[s.__m_iBufferIndex +  9u] == 0x002D0047004E0049L && /*ING-*/
                        *(UInt32*)&s.__m_pBuffer[s.__m_iBufferIndex + 13u] == 0x00450052u && /*RE*/
                        s.__m_pBuffer[s.__m_iBufferIndex + 15u] == 0x46 && /*F*/
                        s.__IsNameEnd(16u))
                    {
                        s.__m_iBufferIndex += 16;

                        if (skb2 != null)
                        {
                           throw new XmlScanException(Error.MULTIPLE_ELEMENTS, "SYSC-STRING-REF", s.__m_sDebug_FileName);
                        }
                        // The child's Scan reads its attributes and content; skb3 tells this loop
                        // whether a separate closing tag must be matched next.
                        skb2 = SYSC_STRING_REF.Scan(s, out skb3);
                        if (skb3)
                           {
                              // 18 positions cover "</", the 15-character name and the '>' that
                              // may follow at offset 17. A mismatch throws through
                              // __Throw_Missing_Element.
                              s.__AssertLength(18);
                              if (*(UInt32*)&s.__m_pBuffer[s.__m_iBufferIndex      ] != 0x002F003Cu ||  /*</*/
                                  *(Int64*)&s.__m_pBuffer[s.__m_iBufferIndex +  2u] != 0x0043005300590053L || /*SYSC*/
                                  *(Int64*)&s.__m_pBuffer[s.__m_iBufferIndex +  6u] != 0x005200540053002DL || /*-STR*/
                                  *(Int64*)&s.__m_pBuffer[s.__m_iBufferIndex + 10u] != 0x002D0047004E0049L || /*ING-*/
                                  *(UInt32*)&s.__m_pBuffer[s.__m_iBufferIndex + 14u] != 0x00450052u || /*RE*/
                                  s.__m_pBuffer[s.__m_iBufferIndex + 16u] != 0x46 /*F*/
                                  )
                                  {
                                              s.__Throw_Missing_Element("SYSC-STRING-REF");
                              }
                              s.__m_iBufferIndex += 17;
                                // Either consumes a '>' that comes right after the closing name or
                                // skips ahead to the end of the tag.
                                if (s.__m_pBuffer[s.__m_iBufferIndex] == 0x3e) /*  >*/
                                  {
                              s.__m_iBufferIndex++;
                                     }
                               else
                                 {
                              s.__SkipToTagEnd();
                                   }
                        }
                        }
                    s.__m_sDebug_ElementCount -= 1U;
                    // SYSC-REF is tried only when SYSC-STRING-REF did not match.
                    if (skb2 == null)
                    {
                        s.__m_sDebug_ElementCount += 1U;
                        s.__m_aDebug_ElementNames[s.__m_sDebug_ElementCount] = "SYSC-REF";

                        // 10 positions cover '<', the 8-character name and the name-end check at
                        // offset 9; the closing-tag check below uses 11 for "</", the name and a
                        // following '>'.
                        s.__AssertLength(10);

                        if (s.__m_pBuffer[s.__m_iBufferIndex     ] == 0x3c && /*<*/
                            s.__m_pBuffer[s.__m_iBufferIndex + 6u] == 0x52 && /*R*/
                            *(Int64*)&s.__m_pBuffer[s.__m_iBufferIndex + 1u] == 0x0043005300590053L && /*SYSC*/
                            *(Int64*)&s.__m_pBuffer[s.__m_iBufferIndex + 5u] == 0x004600450052002DL && /*-REF*/
                            s.__IsNameEnd(9u))
                        {
                            s.__m_iBufferIndex += 9;

                            if (skb2 != null)
                            {
                               throw new XmlScanException(Error.MULTIPLE_ELEMENTS, "SYSC-REF", s.__m_sDebug_FileName);
                            }
                            skb2 = SYSC_REF.Scan(s, out skb3);
                            if (skb3)
                               {
                                  s.__AssertLength(11);
                                  if (*(UInt32*)&s.__m_pBuffer[s.__m_iBufferIndex     ] != 0x002F003Cu ||  /*</*/
                                      *(Int64*)&s.__m_pBuffer[s.__m_iBufferIndex + 2u] != 0x0043005300590053L || /*SYSC*/
                                      *(Int64*)&s.__m_pBuffer[s.__m_iBufferIndex + 6u] != 0x004600450052002DL /*-REF*/
                                      )
                                      {
                                                  s.__Throw_Missing_Element("SYSC-REF");
                                  }
                                  s.__m_iBufferIndex += 10;
                                    if (s.__m_pBuffer[s.__m_iBufferIndex] == 0x3e) /*  >*/
                                      {
                                  s.__m_iBufferIndex++;
                                         }
                                   else
                                     {
                                  s.__SkipToTagEnd();
                                       }
                            }
                            }
                        s.__m_sDebug_ElementCount -= 1U;
                    }
                    if (skb2 == null)
                    {
                        s.__m_sDebug_ElementCount += 1U;
                        s.__m_aDebug_ElementNames[s.__m_sDebug_ElementCount] = "XString";

                           s.__AssertLength( 1);

                        // Anything other than '<' is read as text. A '<' that matched neither
                        // child element leaves skb2 null, which ends the loop.
                        if (s.__m_pBuffer[s.__m_iBufferIndex]     != 0x3c /*<*/)
                        {
                            if (skb2 != null)
                              {
                                  throw new XmlScanException(Error.MULTIPLE_ELEMENTS, "", s.__m_sDebug_FileName);
                              }
                              // Any text string from __ScanString is put in front of the scanned
                              // XString, so the two parts form a single item.
                              if (skb1 != null)
                            {
                                XString sb = s.__ScanXString();
                                sb.m_ValreRex_Xml_Helper_XString = skb1 + sb.m_ValreRex_Xml_Helper_XString;
                                skb2 = sb;
                            }
                            else
                            {
                                skb2 = s.__ScanXString();
                            }
                        }
                        s.__m_sDebug_ElementCount -= 1U;
                    }

                    if (skb2 == null)
                    {
                        break;
                    }
                    if (obj.m_Choice == null)
                    {
                        obj.m_Choice = new List<object>();
                    }
                    obj.m_Choice.Add(skb2);
                }
                // Frees unused list capacity once the content is complete; the list is left null
                // when no item was found.
                if (obj.m_Choice != null)
                {
                    obj.m_Choice.TrimExcess();
                }
                s.__Block_W();
            }
            else
            { // Wrote without end tag, so there is no need to scan within
                s.__Block_W();
            }

            return obj;
        }

        public CONDITION_BY_FORMULA()
        {
        }
    }// ~Class CONDITION_BY_FORMULA

}// ~Namespace ValreRex.ASLL
