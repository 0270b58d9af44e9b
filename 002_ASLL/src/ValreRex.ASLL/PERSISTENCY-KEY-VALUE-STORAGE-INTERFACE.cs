/*
 * Maps one PERSISTENCY-KEY-VALUE-STORAGE-INTERFACE XML element to an object and back. The class
 * adds ten child elements to the members it inherits and keeps each in a field that starts null,
 * where null means the element is absent. ToXml and ToXmlInner write the S, T and UUID attributes,
 * then every non-null child in one fixed order. FromXml reads the attributes in any order but
 * reads the children only in that same order, passing the shared ScanXml cursor (iChar, iTagLevel,
 * asTagStack) down to each child's FromXml. Each child parser reports through an out flag whether
 * a closing tag is still left, and the caller then consumes it.
 */
using ScanXml = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
   /// <summary>
   /// Only the ten fields below are declared here. m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME,
   /// m_DESC, m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION, m_ANNOTATIONS and m_SHORT_NAME_PATTERN are
   /// used but not declared in this class, so they come from ARATPBluePrint. ToXml writes
   /// SHORT-NAME only when it is set, but FromXml throws when it is missing, so an object that must
   /// be read back needs m_SHORT_NAME set.
   /// </summary>
   public class PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE : ARATPBluePrint
   {

      /// <summary>
      /// Holds the SHORT-NAME-FRAGMENTS wrapper, the second child in both directions. Its ToXml
      /// takes only the tag, with no schema type name.
      /// </summary>
      protected PERSISTENCY_KEY_VALUE_STORAGE_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
      /// <summary>
      /// Each property below is a plain get/set over its field with no check or copy. Setting one
      /// to null removes that element from the next ToXml output.
      /// </summary>
      public PERSISTENCY_KEY_VALUE_STORAGE_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }

      /// <summary>
      /// Holds the VARIATION-POINT child, ninth in order. It stays null when FromXml finds no such
      /// element there.
      /// </summary>
      protected VARIATION_POINT m_VARIATION_POINT = null;
      public VARIATION_POINT VARIATION_POINT { get => m_VARIATION_POINT; set => m_VARIATION_POINT = value; }

      /// <summary>
      /// Holds the BLUEPRINT-POLICYS wrapper, which is written and read between VARIATION-POINT and
      /// the inherited SHORT-NAME-PATTERN.
      /// </summary>
      protected PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS = null;
      public PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS { get => m_BLUEPRINT_POLICYS; set => m_BLUEPRINT_POLICYS = value; }

      /// <summary>
      /// Holds IS-SERVICE, which is written with the schema type name BOOLEAN.
      /// </summary>
      protected BOOLEAN m_IS_SERVICE = null;
      public BOOLEAN IS_SERVICE { get => m_IS_SERVICE; set => m_IS_SERVICE = value; }

      /// <summary>
      /// Holds the NAMESPACES wrapper, which comes right after IS-SERVICE.
      /// </summary>
      protected PERSISTENCY_KEY_VALUE_STORAGE_INTERFACENAMESPACES m_NAMESPACES = null;
      public PERSISTENCY_KEY_VALUE_STORAGE_INTERFACENAMESPACES NAMESPACES { get => m_NAMESPACES; set => m_NAMESPACES = value; }

      /// <summary>
      /// Holds SERVICE-KIND, which is written with the type name SERVICE-PROVIDER-ENUM.
      /// </summary>
      protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND = null;
      public SERVICE_PROVIDER_ENUM SERVICE_KIND { get => m_SERVICE_KIND; set => m_SERVICE_KIND = value; }

      /// <summary>
      /// Holds MINIMUM-SUSTAINED-SIZE, which is written with the type name POSITIVE-INTEGER. This
      /// class passes the value through and does no range check of its own.
      /// </summary>
      protected POSITIVE_INTEGER m_MINIMUM_SUSTAINED_SIZE = null;
      public POSITIVE_INTEGER MINIMUM_SUSTAINED_SIZE { get => m_MINIMUM_SUSTAINED_SIZE; set => m_MINIMUM_SUSTAINED_SIZE = value; }

      /// <summary>
      /// Holds REDUNDANCY. Its tag text is the start of REDUNDANCY-HANDLINGS, which matters when
      /// reading.
      /// </summary>
      protected PERSISTENCY_REDUNDANCY_ENUM m_REDUNDANCY = null;
      public PERSISTENCY_REDUNDANCY_ENUM REDUNDANCY { get => m_REDUNDANCY; set => m_REDUNDANCY = value; }

      /// <summary>
      /// Holds the REDUNDANCY-HANDLINGS wrapper, which must follow REDUNDANCY when both are
      /// present.
      /// </summary>
      protected PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEREDUNDANCY_HANDLINGS m_REDUNDANCY_HANDLINGS = null;
      public PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEREDUNDANCY_HANDLINGS REDUNDANCY_HANDLINGS { get => m_REDUNDANCY_HANDLINGS; set => m_REDUNDANCY_HANDLINGS = value; }

      /// <summary>
      /// Holds UPDATE-STRATEGY, which is written with the type name
      /// PERSISTENCY-COLLECTION-LEVEL-UPDATE-STRATEGY-ENUM.
      /// </summary>
      protected PERSISTENCY_COLLECTION_LEVEL_UPDATE_STRATEGY_ENUM m_UPDATE_STRATEGY = null;
      public PERSISTENCY_COLLECTION_LEVEL_UPDATE_STRATEGY_ENUM UPDATE_STRATEGY { get => m_UPDATE_STRATEGY; set => m_UPDATE_STRATEGY = value; }

      /// <summary>
      /// Holds the DATA-ELEMENTS wrapper, the second-to-last child.
      /// </summary>
      protected PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_ELEMENTS m_DATA_ELEMENTS = null;
      public PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_ELEMENTS DATA_ELEMENTS { get => m_DATA_ELEMENTS; set => m_DATA_ELEMENTS = value; }

      /// <summary>
      /// Holds the DATA-TYPE-FOR-SERIALIZATION-REFS wrapper. It is the last child written and the
      /// last one FromXml tests for.
      /// </summary>
      protected PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_TYPE_FOR_SERIALIZATION_REFS m_DATA_TYPE_FOR_SERIALIZATION_REFS = null;
      public PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_TYPE_FOR_SERIALIZATION_REFS DATA_TYPE_FOR_SERIALIZATION_REFS { get => m_DATA_TYPE_FOR_SERIALIZATION_REFS; set => m_DATA_TYPE_FOR_SERIALIZATION_REFS = value; }

      /// <summary>
      /// Writes the whole element followed by CR LF. Callers that use ToXmlInner directly get the
      /// same text with no trailing line break.
      /// </summary>
      public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
         ToXmlInner(sbXml, sTag, sType);
         sbXml.Write('\r'); sbXml.Write('\n');
      }
      /// <summary>
      /// Writes the opening tag and its attributes, a CR LF, each non-null child, and then the
      /// closing tag. sTag must not be null, because its Length is read before anything is written.
      /// </summary>
      internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
      {
         // The estimate depends only on the tag and the three attribute strings, not on the
         // children. For example, with a 39-character tag and S, T and UUID all null:
         // 5+39+5+0+5+0+8+0+39+12 = 113. A four-character S adds 4*8 = 32, giving 145.
         int iTotalLength = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8) + 39 + 12;
         // Reserves the estimate before the first write. The int sum is cast to uint when it is
         // passed.
         sbXml.SetAddedCapacity((uint)iTotalLength);
         sbXml.Write('<'); sbXml.Write(sTag);
         // The xsi:type attribute is added only when sType differs from the exact element name. A
         // parent that passes "PERSISTENCY-KEY-VALUE-STORAGE-INTERFACE" gets a bare tag, while any
         // other value, null included, gets the attribute.
         if(sType != "PERSISTENCY-KEY-VALUE-STORAGE-INTERFACE")
            sbXml.Write(" xsi:type=\"PERSISTENCY-KEY-VALUE-STORAGE-INTERFACE\"");
         // Each attribute is written only when its value is non-null, always in S, T, UUID order.
         // Values go through WriteAtt, while the fixed text around them uses plain Write.
         if (m_S != null) { sbXml.Write(" S=\""); sbXml.WriteAtt(m_S); sbXml.Write('\"'); }
         if (m_T != null) { sbXml.Write(" T=\""); sbXml.WriteAtt(m_T); sbXml.Write('\"'); }
         if (m_UUID != null) { sbXml.Write(" UUID=\""); sbXml.WriteAtt(m_UUID); sbXml.Write('\"'); }
         // The opening tag is always closed with '>', so an element with no children is still
         // written as an open and close pair, never as a self-closing tag.
         sbXml.Write('>'); sbXml.Write('\r'); sbXml.Write('\n');

         // Children are written in exactly the order FromXml tests them; reordering these lines
         // would produce output that FromXml cannot match in sequence. The three-argument calls
         // pass the element name as sTag and the schema type name as sType, and the wrapper types
         // take the tag only.
         if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
         if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
         if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
         if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
         if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
         if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
         if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
         if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
         if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
         if (m_BLUEPRINT_POLICYS != null) m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
         if (m_SHORT_NAME_PATTERN != null) m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
         if (m_IS_SERVICE != null) m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN");
         if (m_NAMESPACES != null) m_NAMESPACES.ToXml(sbXml, "NAMESPACES");
         if (m_SERVICE_KIND != null) m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM");
         if (m_MINIMUM_SUSTAINED_SIZE != null) m_MINIMUM_SUSTAINED_SIZE.ToXml(sbXml, "MINIMUM-SUSTAINED-SIZE", "POSITIVE-INTEGER");
         if (m_REDUNDANCY != null) m_REDUNDANCY.ToXml(sbXml, "REDUNDANCY", "PERSISTENCY-REDUNDANCY-ENUM");
         if (m_REDUNDANCY_HANDLINGS != null) m_REDUNDANCY_HANDLINGS.ToXml(sbXml, "REDUNDANCY-HANDLINGS");
         if (m_UPDATE_STRATEGY != null) m_UPDATE_STRATEGY.ToXml(sbXml, "UPDATE-STRATEGY", "PERSISTENCY-COLLECTION-LEVEL-UPDATE-STRATEGY-ENUM");
         if (m_DATA_ELEMENTS != null) m_DATA_ELEMENTS.ToXml(sbXml, "DATA-ELEMENTS");
         if (m_DATA_TYPE_FOR_SERIALIZATION_REFS != null) m_DATA_TYPE_FOR_SERIALIZATION_REFS.ToXml(sbXml, "DATA-TYPE-FOR-SERIALIZATION-REFS");
         // The closing tag has no line break after it; ToXml adds that.
         sbXml.Write("</"); sbXml.Write(sTag); sbXml.Write(">");
      }

      /// <summary>
      /// Parses a complete string whose root element is expected to be
      /// PERSISTENCY-KEY-VALUE-STORAGE-INTERFACE. The scanner is disposed whether parsing returns
      /// or throws. The end-tag flag is discarded, so this method does not itself check the root's
      /// closing tag.
      /// </summary>
      public static PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE FromXml(string sXml)
      {
         using (var s = new ScanXml(sXml, "PERSISTENCY-KEY-VALUE-STORAGE-INTERFACE", false))
         {
            // The out flag is needed only to reach the scanner overload and is not used here.
            return FromXml(s, out bool bScanEndTag);
         }
      }

      /// <summary>
      /// Reads from a scanner positioned just after the element name, as the child blocks below
      /// arrange by moving iChar past '&lt;NAME' before their calls. Returns the filled object and
      /// sets bScanEndTag to tell the caller whether a closing tag still has to be consumed. When
      /// the flag is true, the caller reads '&lt;/NAME' and the final '&gt;', as every child block
      /// below does.
      /// </summary>
      internal static PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE FromXml(ScanXml s, out bool bScanEndTag)
      {
         PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE o = new PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE();
         // One flag per known attribute, so a repeated attribute is detected no matter where it
         // appears in the tag.
         bool bf_S = false;
         bool bf_T = false;
         bool bf_UUID = false;
         // Attribute loop. Each pass handles one attribute, or skips one it does not know, until
         // the tag ends.
         for (; ; )
         {
            unsafe
            {
               // Separators are skipped first so each test starts at an attribute name or at the
               // end of the tag. Five characters of lookahead cover the longest test, "UUID=".
               s.SkipAllSeparatorAndCompress();
               s.TestAddCapacity(5);
               // sTokenBuffer holds the name of the attribute about to be tested. It is replaced
               // before each test and cleared once the loop ends.
               s.sTokenBuffer = "S";
               // Matches only when the two characters at the cursor are exactly S and '='. A
               // longer name that merely starts with S has some other character in second place
               // and falls through to the next tests.
               if (s.cmem[s.iChar] == 'S' && s.cmem[s.iChar + 1] == '=')
               {
                  s.iChar += 2;
                  // A second S throws XML_ATTRIBUTE_REPEAT rather than overwriting the first
                  // value.
                  if (bf_S) throw new XmlScanException(Error.XML_ATTRIBUTE_REPEAT, "S", s.xmlStream);
                  // GetAttributeValue starts just past '='. The next pass of the loop continues
                  // from wherever it leaves iChar.
                  o.m_S = s.GetAttributeValue(); bf_S = true;
               }
               else
               {
                  s.sTokenBuffer = "T";
                  // Same two-character test as for S, this time for T followed by '='.
                  if (s.cmem[s.iChar] == 'T' && s.cmem[s.iChar + 1] == '=')
                  {
                     s.iChar += 2;
                     if (bf_T) throw new XmlScanException(Error.XML_ATTRIBUTE_REPEAT, "T", s.xmlStream);
                     o.m_T = s.GetAttributeValue(); bf_T = true;
                  }
                  else
                  {
                     s.sTokenBuffer = "UUID";
                     // All five characters "UUID=" must match. A name such as UUIDX therefore
                     // reaches the unknown-attribute branch.
                     if (s.cmem[s.iChar] == 'U' && s.cmem[s.iChar + 1] == 'U' && s.cmem[s.iChar + 2] == 'I' && s.cmem[s.iChar + 3] == 'D' && s.cmem[s.iChar + 4] == '=')
                     {
                        s.iChar += 5;
                        if (bf_UUID) throw new XmlScanException(Error.XML_ATTRIBUTE_REPEAT, "UUID", s.xmlStream);
                        o.m_UUID = s.GetAttributeValue(); bf_UUID = true;
                     }
                     else
                     {
                        // The loop ends only at '>' or '/>'. Any other attribute, for example a
                        // namespace declaration, goes to SkipNotAttribute, which has to move the
                        // cursor or the loop would repeat on the same position.
                        if ((s.cmem[s.iChar] == '>') || (s.cmem[s.iChar] == '/' && s.cmem[s.iChar + 1] == '>')) break;
                        s.SkipNotAttribute();
                     }
                  }
               }
            }
         }
         // Clears the last candidate name so it does not linger in the scanner after the
         // attributes.
         s.sTokenBuffer = null;

         // Defaults to true for the case where '>' opens content. Only the '/>' path can change
         // it.
         bScanEndTag = true;
         unsafe
         {
            // A plain '>' is consumed here. Otherwise the tag ends in '/>', and the result of
            // SkipNotAttribteAndCloseTag becomes the flag returned to the caller.
            if (s.cmem[s.iChar] == '>') { s.iChar++; }
            else { bScanEndTag = s.SkipNotAttribteAndCloseTag(); }
         }
         // Children are read only when the flag is true. When it is false, the object keeps just
         // its attributes, and the method skips separators and returns.
         if (bScanEndTag)
         {
            s.SkipAllSeparatorAndCompress();
            // Each child test pushes its expected name onto asTagStack one level deeper and pops
            // it afterwards, whether or not the element was found, so iTagLevel ends where it
            // started. asTagStack needs room for one level beyond the current one.
            s.iTagLevel++;
            // SHORT-NAME is the one required child. If the text at the cursor is not
            // '<SHORT-NAME', the block throws XML_UNEXPECTED_TAG instead of moving on.
            s.asTagStack[s.iTagLevel] = "SHORT-NAME";
            unsafe
            {
               // 12 characters cover '<SHORT-NAME' at indices 0 to 10, plus index 11, which is the
               // offset handed to TestQuickChildTag.
               s.TestAddCapacity(12);
               // The first eleven characters of '<SHORT-NAME-FRAGMENTS' and '<SHORT-NAME-PATTERN'
               // equal '<SHORT-NAME'. The character comparison alone would accept them, and only
               // the TestQuickChildTag(11) call examines what follows the name.
               if (s.cmem[s.iChar] == '<' && s.cmem[s.iChar + 1] == 'S' && s.cmem[s.iChar + 2] == 'H' && s.cmem[s.iChar + 3] == 'O' && s.cmem[s.iChar + 4] == 'R' && s.cmem[s.iChar + 5] == 'T' && s.cmem[s.iChar + 6] == '-' && s.cmem[s.iChar + 7] == 'N' && s.cmem[s.iChar + 8] == 'A' && s.cmem[s.iChar + 9] == 'M' && s.cmem[s.iChar + 10] == 'E' && s.TestQuickChildTag(11))
               {
                  // Moves past '<SHORT-NAME' so the child parser starts at its own attributes.
                  s.iChar += 11;
                  o.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bool _tempresult);
                  // When the child reports no end tag, nothing more is consumed for it. When it
                  // reports one, this block reads '</SHORT-NAME' and the closing '>'.
                  if (_tempresult)
                  {
                     // 13 characters cover '</SHORT-NAME' at indices 0 to 11 and the character at
                     // index 12, which is read after the cursor moves forward by 12.
                     s.TestAddCapacity(13);
                     if (s.cmem[s.iChar] != '<' || s.cmem[s.iChar + 1] != '/' || s.cmem[s.iChar + 2] != 'S' || s.cmem[s.iChar + 3] != 'H' || s.cmem[s.iChar + 4] != 'O' || s.cmem[s.iChar + 5] != 'R' || s.cmem[s.iChar + 6] != 'T' || s.cmem[s.iChar + 7] != '-' || s.cmem[s.iChar + 8] != 'N' || s.cmem[s.iChar + 9] != 'A' || s.cmem[s.iChar + 10] != 'M' || s.cmem[s.iChar + 11] != 'E')
                     {
                        // Any other text where the end tag is expected is reported through
                        // ThrowEndTagError with the expected name.
                        s.ThrowEndTagError("SHORT-NAME");
                     }
                     else s.iChar += 12;
                     // A '>' directly after the name is consumed here; anything else at that
                     // position is left to SkipCloseTag.
                     unsafe { if (s.cmem[s.iChar] == '>') s.iChar += 1; else s.SkipCloseTag(); }
                  }
               }
               else throw new XmlScanException(Error.XML_UNEXPECTED_TAG, "SHORT-NAME", s.xmlStream);
            }
            // Pops SHORT-NAME and skips separators so the next test starts at '<'. Every later
            // child repeats this pop, skip and push sequence.
            s.iTagLevel--;
            s.SkipAllSeparatorAndCompress();
            s.iTagLevel++;
            s.asTagStack[s.iTagLevel] = "SHORT-NAME-FRAGMENTS";
            unsafe
            {
               // 22 = the 21 characters of '<SHORT-NAME-FRAGMENTS' plus the one at offset 21
               // handed to TestQuickChildTag.
               s.TestAddCapacity(22);
               // Optional, like every child after SHORT-NAME. When it is absent, the field stays
               // null, no error is raised, and the next test runs from the same position.
               if (s.cmem[s.iChar] == '<' && s.cmem[s.iChar + 1] == 'S' && s.cmem[s.iChar + 2] == 'H' && s.cmem[s.iChar + 3] == 'O' && s.cmem[s.iChar + 4] == 'R' && s.cmem[s.iChar + 5] == 'T' && s.cmem[s.iChar + 6] == '-' && s.cmem[s.iChar + 7] == 'N' && s.cmem[s.iChar + 8] == 'A' && s.cmem[s.iChar + 9] == 'M' && s.cmem[s.iChar + 10] == 'E' && s.cmem[s.iChar + 11] == '-' && s.cmem[s.iChar + 12] == 'F' && s.cmem[s.iChar + 13] == 'R' && s.cmem[s.iChar + 14] == 'A' && s.cmem[s.iChar + 15] == 'G' && s.cmem[s.iChar + 16] == 'M' && s.cmem[s.iChar + 17] == 'E' && s.cmem[s.iChar + 18] == 'N' && s.cmem[s.iChar + 19] == 'T' && s.cmem[s.iChar + 20] == 'S' && s.TestQuickChildTag(21))
               {
                  s.iChar += 21;
                  // The wrapper parser continues from just after the name. Its out flag decides
                  // whether the end-tag check below runs.
                  o.m_SHORT_NAME_FRAGMENTS = PERSISTENCY_KEY_VALUE_STORAGE_INTERFACESHORT_NAME_FRAGMENTS.FromXml(s, out bool _tempresult);
                  if (_tempresult)
                  {
                     // 23 covers the 22 characters of '</SHORT-NAME-FRAGMENTS' and the character
                     // read after advancing.
                     s.TestAddCapacity(23);
                     if (s.cmem[s.iChar] != '<' || s.cmem[s.iChar + 1] != '/' || s.cmem[s.iChar + 2] != 'S' || s.cmem[s.iChar + 3] != 'H' || s.cmem[s.iChar + 4] != 'O' || s.cmem[s.iChar + 5] != 'R' || s.cmem[s.iChar + 6] != 'T' || s.cmem[s.iChar + 7] != '-' || s.cmem[s.iChar + 8] != 'N' || s.cmem[s.iChar + 9] != 'A' || s.cmem[s.iChar + 10] != 'M' || s.cmem[s.iChar + 11] != 'E' || s.cmem[s.iChar + 12] != '-' || s.cmem[s.iChar + 13] != 'F' || s.cmem[s.iChar + 14] != 'R' || s.cmem[s.iChar + 15] != 'A' || s.cmem[s.iChar + 16] != 'G' || s.cmem[s.iChar + 17] != 'M' || s.cmem[s.iChar + 18] != 'E' || s.cmem[s.iChar + 19] != 'N' || s.cmem[s.iChar + 20] != 'T' || s.cmem[s.iChar + 21] != 'S')
                     {
                        s.ThrowEndTagError("SHORT-NAME-FRAGMENTS");
                     }
                     else s.iChar += 22;
                     unsafe { if (s.cmem[s.iChar] == '>') s.iChar += 1; else s.SkipCloseTag(); }
                  }
               }
            }
            s.iTagLevel--;
            s.SkipAllSeparatorAndCompress();
            s.iTagLevel++;
            s.asTagStack[s.iTagLevel] = "LONG-NAME";
            unsafe
            {
               // Children are matched strictly in order. If DESC comes before LONG-NAME in the
               // input, DESC is read, LONG-NAME is never tested again, and that element stays
               // unread where this element's end tag is expected.
               s.TestAddCapacity(11);
               if (s.cmem[s.iChar] == '<' && s.cmem[s.iChar + 1] == 'L' && s.cmem[s.iChar + 2] == 'O' && s.cmem[s.iChar + 3] == 'N' && s.cmem[s.iChar + 4] == 'G' && s.cmem[s.iChar + 5] == '-' && s.cmem[s.iChar + 6] == 'N' && s.cmem[s.iChar + 7] == 'A' && s.cmem[s.iChar + 8] == 'M' && s.cmem[s.iChar + 9] == 'E' && s.TestQuickChildTag(10))
               {
                  s.iChar += 10;
                  // The parsed value replaces the inherited m_LONG_NAME. Because the field starts
                  // null on a new object, absence leaves it null.
                  o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bool _tempresult);
                  if (_tempresult)
                  {
                     s.TestAddCapacity(12);
                     if (s.cmem[s.iChar] != '<' || s.cmem[s.iChar + 1] != '/' || s.cmem[s.iChar + 2] != 'L' || s.cmem[s.iChar + 3] != 'O' || s.cmem[s.iChar + 4] != 'N' || s.cmem[s.iChar + 5] != 'G' || s.cmem[s.iChar + 6] != '-' || s.cmem[s.iChar + 7] != 'N' || s.cmem[s.iChar + 8] != 'A' || s.cmem[s.iChar + 9] != 'M' || s.cmem[s.iChar + 10] != 'E')
                     {
                        s.ThrowEndTagError("LONG-NAME");
                     }
                     else s.iChar += 11;
                     unsafe { if (s.cmem[s.iChar] == '>') s.iChar += 1; else s.SkipCloseTag(); }
                  }
               }
            }
            s.iTagLevel--;
            s.SkipAllSeparatorAndCompress();
            s.iTagLevel++;
            s.asTagStack[s.iTagLevel] = "DESC";
            unsafe
            {
               // 6 covers '<DESC', which is 5 characters, and the offset-5 character given to
               // TestQuickChildTag.
               s.TestAddCapacity(6);
               if (s.cmem[s.iChar] == '<' && s.cmem[s.iChar + 1] == 'D' && s.cmem[s.iChar + 2] == 'E' && s.cmem[s.iChar + 3] == 'S' && s.cmem[s.iChar + 4] == 'C' && s.TestQuickChildTag(5))
               {
                  s.iChar += 5;
                  // DESC is read into the inherited m_DESC, with the same end-tag handshake as the
                  // other children.
                  o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bool _tempresult);
                  if (_tempresult)
                  {
                     // 7 covers '</DESC' and the character at offset 6 checked for '>'.
                     s.TestAddCapacity(7);
                     if (s.cmem[s.iChar] != '<' || s.cmem[s.iChar + 1] != '/' || s.cmem[s.iChar + 2] != 'D' || s.cmem[s.iChar + 3] != 'E' || s.cmem[s.iChar + 4] != 'S' || s.cmem[s.iChar + 5] != 'C')
                     {
                        s.ThrowEndTagError("DESC");
                     }
                     else s.iChar += 6;
                     unsafe { if (s.cmem[s.iChar] == '>') s.iChar += 1; else s.SkipCloseTag(); }
                  }
               }
            }
            s.iTagLevel--;
            s.SkipAllSeparatorAndCompress();
            s.iTagLevel++;
            s.asTagStack[s.iTagLevel] = "CATEGORY";
            unsafe
            {
               s.TestAddCapacity(10);
               // CATEGORY follows DESC. A CATEGORY placed before DESC would be found by neither
               // test.
               if (s.cmem[s.iChar] == '<' && s.cmem[s.iChar + 1] == 'C' && s.cmem[s.iChar + 2] == 'A' && s.cmem[s.iChar + 3] == 'T' && s.cmem[s.iChar + 4] == 'E' && s.cmem[s.iChar + 5] == 'G' && s.cmem[s.iChar + 6] == 'O' && s.cmem[s.iChar + 7] == 'R' && s.cmem[s.iChar + 8] == 'Y' && s.TestQuickChildTag(9))
               {
                  s.iChar += 9;
                  // The CATEGORY_STRING parser fills the inherited m_CATEGORY.
                  o.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bool _tempresult);
                  if (_tempresult)
                  {
                     s.TestAddCapacity(11);
                     if (s.cmem[s.iChar] != '<' || s.cmem[s.iChar + 1] != '/' || s.cmem[s.iChar + 2] != 'C' || s.cmem[s.iChar + 3] != 'A' || s.cmem[s.iChar + 4] != 'T' || s.cmem[s.iChar + 5] != 'E' || s.cmem[s.iChar + 6] != 'G' || s.cmem[s.iChar + 7] != 'O' || s.cmem[s.iChar + 8] != 'R' || s.cmem[s.iChar + 9] != 'Y')
                     {
                        s.ThrowEndTagError("CATEGORY");
                     }
                     else s.iChar += 10;
                     unsafe { if (s.cmem[s.iChar] == '>') s.iChar += 1; else s.SkipCloseTag(); }
                  }
               }
            }
            s.iTagLevel--;
            s.SkipAllSeparatorAndCompress();
            s.iTagLevel++;
            s.asTagStack[s.iTagLevel] = "ADMIN-DATA";
            unsafe
            {
               s.TestAddCapacity(12);
               // ADMIN-DATA follows CATEGORY. Its test needs 12 characters: 11 for '<ADMIN-DATA'
               // and one at offset 11.
               if (s.cmem[s.iChar] == '<' && s.cmem[s.iChar + 1] == 'A' && s.cmem[s.iChar + 2] == 'D' && s.cmem[s.iChar + 3] == 'M' && s.cmem[s.iChar + 4] == 'I' && s.cmem[s.iChar + 5] == 'N' && s.cmem[s.iChar + 6] == '-' && s.cmem[s.iChar + 7] == 'D' && s.cmem[s.iChar + 8] == 'A' && s.cmem[s.iChar + 9] == 'T' && s.cmem[s.iChar + 10] == 'A' && s.TestQuickChildTag(11))
               {
                  s.iChar += 11;
                  // The call is qualified with the namespace, ValreRex.ASLL.ADMIN_DATA.FromXml,
                  // rather than written with the bare type name.
                  o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bool _tempresult);
                  if (_tempresult)
                  {
                     s.TestAddCapacity(13);
                     if (s.cmem[s.iChar] != '<' || s.cmem[s.iChar + 1] != '/' || s.cmem[s.iChar + 2] != 'A' || s.cmem[s.iChar + 3] != 'D' || s.cmem[s.iChar + 4] != 'M' || s.cmem[s.iChar + 5] != 'I' || s.cmem[s.iChar + 6] != 'N' || s.cmem[s.iChar + 7] != '-' || s.cmem[s.iChar + 8] != 'D' || s.cmem[s.iChar + 9] != 'A' || s.cmem[s.iChar + 10] != 'T' || s.cmem[s.iChar + 11] != 'A')
                     {
                        s.ThrowEndTagError("ADMIN-DATA");
                     }
                     else s.iChar += 12;
                     unsafe { if (s.cmem[s.iChar] == '>') s.iChar += 1; else s.SkipCloseTag(); }
                  }
               }
            }
            s.iTagLevel--;
            s.SkipAllSeparatorAndCompress();
            s.iTagLevel++;
            s.asTagStack[s.iTagLevel] = "INTRODUCTION";
            unsafe
            {
               s.TestAddCapacity(14);
               // INTRODUCTION needs 14 characters of lookahead: 13 for the name with '<' and one
               // more at offset 13.
               if (s.cmem[s.iChar] == '<' && s.cmem[s.iChar + 1] == 'I' && s.cmem[s.iChar + 2] == 'N' && s.cmem[s.iChar + 3] == 'T' && s.cmem[s.iChar + 4] == 'R' && s.cmem[s.iChar + 5] == 'O' && s.cmem[s.iChar + 6] == 'D' && s.cmem[s.iChar + 7] == 'U' && s.cmem[s.iChar + 8] == 'C' && s.cmem[s.iChar + 9] == 'T' && s.cmem[s.iChar + 10] == 'I' && s.cmem[s.iChar + 11] == 'O' && s.cmem[s.iChar + 12] == 'N' && s.TestQuickChildTag(13))
               {
                  s.iChar += 13;
                  // The DOCUMENTATION_BLOCK parser fills the inherited m_INTRODUCTION.
                  o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bool _tempresult);
                  if (_tempresult)
                  {
                     s.TestAddCapacity(15);
                     if (s.cmem[s.iChar] != '<' || s.cmem[s.iChar + 1] != '/' || s.cmem[s.iChar + 2] != 'I' || s.cmem[s.iChar + 3] != 'N' || s.cmem[s.iChar + 4] != 'T' || s.cmem[s.iChar + 5] != 'R' || s.cmem[s.iChar + 6] != 'O' || s.cmem[s.iChar + 7] != 'D' || s.cmem[s.iChar + 8] != 'U' || s.cmem[s.iChar + 9] != 'C' || s.cmem[s.iChar + 10] != 'T' || s.cmem[s.iChar + 11] != 'I' || s.cmem[s.iChar + 12] != 'O' || s.cmem[s.iChar + 13] != 'N')
                     {
                        s.ThrowEndTagError("INTRODUCTION");
                     }
                     else s.iChar += 14;
                     unsafe { if (s.cmem[s.iChar] == '>') s.iChar += 1; else s.SkipCloseTag(); }
                  }
               }
            }
            s.iTagLevel--;
            s.SkipAllSeparatorAndCompress();
            s.iTagLevel++;
            s.asTagStack[s.iTagLevel] = "ANNOTATIONS";
            unsafe
            {
               s.TestAddCapacity(13);
               // ANNOTATIONS comes after INTRODUCTION and before VARIATION-POINT.
               if (s.cmem[s.iChar] == '<' && s.cmem[s.iChar + 1] == 'A' && s.cmem[s.iChar + 2] == 'N' && s.cmem[s.iChar + 3] == 'N' && s.cmem[s.iChar + 4] == 'O' && s.cmem[s.iChar + 5] == 'T' && s.cmem[s.iChar + 6] == 'A' && s.cmem[s.iChar + 7] == 'T' && s.cmem[s.iChar + 8] == 'I' && s.cmem[s.iChar + 9] == 'O' && s.cmem[s.iChar + 10] == 'N' && s.cmem[s.iChar + 11] == 'S' && s.TestQuickChildTag(12))
               {
                  s.iChar += 12;
                  // The call is qualified with the namespace, as for ADMIN-DATA.
                  o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bool _tempresult);
                  if (_tempresult)
                  {
                     s.TestAddCapacity(14);
                     if (s.cmem[s.iChar] != '<' || s.cmem[s.iChar + 1] != '/' || s.cmem[s.iChar + 2] != 'A' || s.cmem[s.iChar + 3] != 'N' || s.cmem[s.iChar + 4] != 'N' || s.cmem[s.iChar + 5] != 'O' || s.cmem[s.iChar + 6] != 'T' || s.cmem[s.iChar + 7] != 'A' || s.cmem[s.iChar + 8] != 'T' || s.cmem[s.iChar + 9] != 'I' || s.cmem[s.iChar + 10] != 'O' || s.cmem[s.iChar + 11] != 'N' || s.cmem[s.iChar + 12] != 'S')
                     {
                        s.ThrowEndTagError("ANNOTATIONS");
                     }
                     else s.iChar += 13;
                     unsafe { if (s.cmem[s.iChar] == '>') s.iChar += 1; else s.SkipCloseTag(); }
                  }
               }
            }
            s.iTagLevel--;
            s.SkipAllSeparatorAndCompress();
            s.iTagLevel++;
            s.asTagStack[s.iTagLevel] = "VARIATION-POINT";
            unsafe
            {
               s.TestAddCapacity(17);
               // VARIATION-POINT is the first of this class's own fields in reading order. It
               // needs 17 characters of lookahead.
               if (s.cmem[s.iChar] == '<' && s.cmem[s.iChar + 1] == 'V' && s.cmem[s.iChar + 2] == 'A' && s.cmem[s.iChar + 3] == 'R' && s.cmem[s.iChar + 4] == 'I' && s.cmem[s.iChar + 5] == 'A' && s.cmem[s.iChar + 6] == 'T' && s.cmem[s.iChar + 7] == 'I' && s.cmem[s.iChar + 8] == 'O' && s.cmem[s.iChar + 9] == 'N' && s.cmem[s.iChar + 10] == '-' && s.cmem[s.iChar + 11] == 'P' && s.cmem[s.iChar + 12] == 'O' && s.cmem[s.iChar + 13] == 'I' && s.cmem[s.iChar + 14] == 'N' && s.cmem[s.iChar + 15] == 'T' && s.TestQuickChildTag(16))
               {
                  s.iChar += 16;
                  // Fills m_VARIATION_POINT directly, bypassing the property setter.
                  o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bool _tempresult);
                  if (_tempresult)
                  {
                     s.TestAddCapacity(18);
                     if (s.cmem[s.iChar] != '<' || s.cmem[s.iChar + 1] != '/' || s.cmem[s.iChar + 2] != 'V' || s.cmem[s.iChar + 3] != 'A' || s.cmem[s.iChar + 4] != 'R' || s.cmem[s.iChar + 5] != 'I' || s.cmem[s.iChar + 6] != 'A' || s.cmem[s.iChar + 7] != 'T' || s.cmem[s.iChar + 8] != 'I' || s.cmem[s.iChar + 9] != 'O' || s.cmem[s.iChar + 10] != 'N' || s.cmem[s.iChar + 11] != '-' || s.cmem[s.iChar + 12] != 'P' || s.cmem[s.iChar + 13] != 'O' || s.cmem[s.iChar + 14] != 'I' || s.cmem[s.iChar + 15] != 'N' || s.cmem[s.iChar + 16] != 'T')
                     {
                        s.ThrowEndTagError("VARIATION-POINT");
                     }
                     else s.iChar += 17;
                     unsafe { if (s.cmem[s.iChar] == '>') s.iChar += 1; else s.SkipCloseTag(); }
                  }
               }
            }
            s.iTagLevel--;
            s.SkipAllSeparatorAndCompress();
            s.iTagLevel++;
            s.asTagStack[s.iTagLevel] = "BLUEPRINT-POLICYS";
            unsafe
            {
               s.TestAddCapacity(19);
               // BLUEPRINT-POLICYS must come after VARIATION-POINT and before SHORT-NAME-PATTERN.
               if (s.cmem[s.iChar] == '<' && s.cmem[s.iChar + 1] == 'B' && s.cmem[s.iChar + 2] == 'L' && s.cmem[s.iChar + 3] == 'U' && s.cmem[s.iChar + 4] == 'E' && s.cmem[s.iChar + 5] == 'P' && s.cmem[s.iChar + 6] == 'R' && s.cmem[s.iChar + 7] == 'I' && s.cmem[s.iChar + 8] == 'N' && s.cmem[s.iChar + 9] == 'T' && s.cmem[s.iChar + 10] == '-' && s.cmem[s.iChar + 11] == 'P' && s.cmem[s.iChar + 12] == 'O' && s.cmem[s.iChar + 13] == 'L' && s.cmem[s.iChar + 14] == 'I' && s.cmem[s.iChar + 15] == 'C' && s.cmem[s.iChar + 16] == 'Y' && s.cmem[s.iChar + 17] == 'S' && s.TestQuickChildTag(18))
               {
                  s.iChar += 18;
                  // The wrapper parser fills m_BLUEPRINT_POLICYS. A false out flag skips the
                  // end-tag check below.
                  o.m_BLUEPRINT_POLICYS = PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEBLUEPRINT_POLICYS.FromXml(s, out bool _tempresult);
                  if (_tempresult)
                  {
                     s.TestAddCapacity(20);
                     if (s.cmem[s.iChar] != '<' || s.cmem[s.iChar + 1] != '/' || s.cmem[s.iChar + 2] != 'B' || s.cmem[s.iChar + 3] != 'L' || s.cmem[s.iChar + 4] != 'U' || s.cmem[s.iChar + 5] != 'E' || s.cmem[s.iChar + 6] != 'P' || s.cmem[s.iChar + 7] != 'R' || s.cmem[s.iChar + 8] != 'I' || s.cmem[s.iChar + 9] != 'N' || s.cmem[s.iChar + 10] != 'T' || s.cmem[s.iChar + 11] != '-' || s.cmem[s.iChar + 12] != 'P' || s.cmem[s.iChar + 13] != 'O' || s.cmem[s.iChar + 14] != 'L' || s.cmem[s.iChar + 15] != 'I' || s.cmem[s.iChar + 16] != 'C' || s.cmem[s.iChar + 17] != 'Y' || s.cmem[s.iChar + 18] != 'S')
                     {
                        s.ThrowEndTagError("BLUEPRINT-POLICYS");
                     }
                     else s.iChar += 19;
                     unsafe { if (s.cmem[s.iChar] == '>') s.iChar += 1; else s.SkipCloseTag(); }
                  }
               }
            }
            s.iTagLevel--;
            s.SkipAllSeparatorAndCompress();
            s.iTagLevel++;
            s.asTagStack[s.iTagLevel] = "SHORT-NAME-PATTERN";
            unsafe
            {
               s.TestAddCapacity(20);
               // This test runs long after the SHORT-NAME test. '<SHORT-NAME-PATTERN' differs from
               // '<SHORT-NAME-FRAGMENTS' at offset 12 ('P' against 'F'), so the earlier
               // SHORT-NAME-FRAGMENTS test does not take it.
               if (s.cmem[s.iChar] == '<' && s.cmem[s.iChar + 1] == 'S' && s.cmem[s.iChar + 2] == 'H' && s.cmem[s.iChar + 3] == 'O' && s.cmem[s.iChar + 4] == 'R' && s.cmem[s.iChar + 5] == 'T' && s.cmem[s.iChar + 6] == '-' && s.cmem[s.iChar + 7] == 'N' && s.cmem[s.iChar + 8] == 'A' && s.cmem[s.iChar + 9] == 'M' && s.cmem[s.iChar + 10] == 'E' && s.cmem[s.iChar + 11] == '-' && s.cmem[s.iChar + 12] == 'P' && s.cmem[s.iChar + 13] == 'A' && s.cmem[s.iChar + 14] == 'T' && s.cmem[s.iChar + 15] == 'T' && s.cmem[s.iChar + 16] == 'E' && s.cmem[s.iChar + 17] == 'R' && s.cmem[s.iChar + 18] == 'N' && s.TestQuickChildTag(19))
               {
                  s.iChar += 19;
                  // The STRING parser fills the inherited m_SHORT_NAME_PATTERN.
                  o.m_SHORT_NAME_PATTERN = STRING.FromXml(s, out bool _tempresult);
                  if (_tempresult)
                  {
                     s.TestAddCapacity(21);
                     if (s.cmem[s.iChar] != '<' || s.cmem[s.iChar + 1] != '/' || s.cmem[s.iChar + 2] != 'S' || s.cmem[s.iChar + 3] != 'H' || s.cmem[s.iChar + 4] != 'O' || s.cmem[s.iChar + 5] != 'R' || s.cmem[s.iChar + 6] != 'T' || s.cmem[s.iChar + 7] != '-' || s.cmem[s.iChar + 8] != 'N' || s.cmem[s.iChar + 9] != 'A' || s.cmem[s.iChar + 10] != 'M' || s.cmem[s.iChar + 11] != 'E' || s.cmem[s.iChar + 12] != '-' || s.cmem[s.iChar + 13] != 'P' || s.cmem[s.iChar + 14] != 'A' || s.cmem[s.iChar + 15] != 'T' || s.cmem[s.iChar + 16] != 'T' || s.cmem[s.iChar + 17] != 'E' || s.cmem[s.iChar + 18] != 'R' || s.cmem[s.iChar + 19] != 'N')
                     {
                        s.ThrowEndTagError("SHORT-NAME-PATTERN");
                     }
                     else s.iChar += 20;
                     unsafe { if (s.cmem[s.iChar] == '>') s.iChar += 1; else s.SkipCloseTag(); }
                  }
               }
            }
            s.iTagLevel--;
            s.SkipAllSeparatorAndCompress();
            s.iTagLevel++;
            s.asTagStack[s.iTagLevel] = "IS-SERVICE";
            unsafe
            {
               s.TestAddCapacity(12);
               // IS-SERVICE is tested with 12 characters: 11 for '<IS-SERVICE' and one at offset
               // 11.
               if (s.cmem[s.iChar] == '<' && s.cmem[s.iChar + 1] == 'I' && s.cmem[s.iChar + 2] == 'S' && s.cmem[s.iChar + 3] == '-' && s.cmem[s.iChar + 4] == 'S' && s.cmem[s.iChar + 5] == 'E' && s.cmem[s.iChar + 6] == 'R' && s.cmem[s.iChar + 7] == 'V' && s.cmem[s.iChar + 8] == 'I' && s.cmem[s.iChar + 9] == 'C' && s.cmem[s.iChar + 10] == 'E' && s.TestQuickChildTag(11))
               {
                  s.iChar += 11;
                  // The BOOLEAN parser fills m_IS_SERVICE.
                  o.m_IS_SERVICE = BOOLEAN.FromXml(s, out bool _tempresult);
                  if (_tempresult)
                  {
                     s.TestAddCapacity(13);
                     if (s.cmem[s.iChar] != '<' || s.cmem[s.iChar + 1] != '/' || s.cmem[s.iChar + 2] != 'I' || s.cmem[s.iChar + 3] != 'S' || s.cmem[s.iChar + 4] != '-' || s.cmem[s.iChar + 5] != 'S' || s.cmem[s.iChar + 6] != 'E' || s.cmem[s.iChar + 7] != 'R' || s.cmem[s.iChar + 8] != 'V' || s.cmem[s.iChar + 9] != 'I' || s.cmem[s.iChar + 10] != 'C' || s.cmem[s.iChar + 11] != 'E')
                     {
                        s.ThrowEndTagError("IS-SERVICE");
                     }
                     else s.iChar += 12;
                     unsafe { if (s.cmem[s.iChar] == '>') s.iChar += 1; else s.SkipCloseTag(); }
                  }
               }
            }
            s.iTagLevel--;
            s.SkipAllSeparatorAndCompress();
            s.iTagLevel++;
            s.asTagStack[s.iTagLevel] = "NAMESPACES";
            unsafe
            {
               s.TestAddCapacity(12);
               // NAMESPACES must directly follow IS-SERVICE when both are present, apart from
               // separators.
               if (s.cmem[s.iChar] == '<' && s.cmem[s.iChar + 1] == 'N' && s.cmem[s.iChar + 2] == 'A' && s.cmem[s.iChar + 3] == 'M' && s.cmem[s.iChar + 4] == 'E' && s.cmem[s.iChar + 5] == 'S' && s.cmem[s.iChar + 6] == 'P' && s.cmem[s.iChar + 7] == 'A' && s.cmem[s.iChar + 8] == 'C' && s.cmem[s.iChar + 9] == 'E' && s.cmem[s.iChar + 10] == 'S' && s.TestQuickChildTag(11))
               {
                  s.iChar += 11;
                  // The NAMESPACES wrapper parser fills m_NAMESPACES.
                  o.m_NAMESPACES = PERSISTENCY_KEY_VALUE_STORAGE_INTERFACENAMESPACES.FromXml(s, out bool _tempresult);
                  if (_tempresult)
                  {
                     s.TestAddCapacity(13);
                     if (s.cmem[s.iChar] != '<' || s.cmem[s.iChar + 1] != '/' || s.cmem[s.iChar + 2] != 'N' || s.cmem[s.iChar + 3] != 'A' || s.cmem[s.iChar + 4] != 'M' || s.cmem[s.iChar + 5] != 'E' || s.cmem[s.iChar + 6] != 'S' || s.cmem[s.iChar + 7] != 'P' || s.cmem[s.iChar + 8] != 'A' || s.cmem[s.iChar + 9] != 'C' || s.cmem[s.iChar + 10] != 'E' || s.cmem[s.iChar + 11] != 'S')
                     {
                        s.ThrowEndTagError("NAMESPACES");
                     }
                     else s.iChar += 12;
                     unsafe { if (s.cmem[s.iChar] == '>') s.iChar += 1; else s.SkipCloseTag(); }
                  }
               }
            }
            s.iTagLevel--;
            s.SkipAllSeparatorAndCompress();
            s.iTagLevel++;
            s.asTagStack[s.iTagLevel] = "SERVICE-KIND";
            unsafe
            {
               s.TestAddCapacity(14);
               // SERVICE-KIND needs 14 characters of lookahead: 13 for the name and one at offset
               // 13.
               if (s.cmem[s.iChar] == '<' && s.cmem[s.iChar + 1] == 'S' && s.cmem[s.iChar + 2] == 'E' && s.cmem[s.iChar + 3] == 'R' && s.cmem[s.iChar + 4] == 'V' && s.cmem[s.iChar + 5] == 'I' && s.cmem[s.iChar + 6] == 'C' && s.cmem[s.iChar + 7] == 'E' && s.cmem[s.iChar + 8] == '-' && s.cmem[s.iChar + 9] == 'K' && s.cmem[s.iChar + 10] == 'I' && s.cmem[s.iChar + 11] == 'N' && s.cmem[s.iChar + 12] == 'D' && s.TestQuickChildTag(13))
               {
                  s.iChar += 13;
                  // The SERVICE_PROVIDER_ENUM parser fills m_SERVICE_KIND.
                  o.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM.FromXml(s, out bool _tempresult);
                  if (_tempresult)
                  {
                     s.TestAddCapacity(15);
                     if (s.cmem[s.iChar] != '<' || s.cmem[s.iChar + 1] != '/' || s.cmem[s.iChar + 2] != 'S' || s.cmem[s.iChar + 3] != 'E' || s.cmem[s.iChar + 4] != 'R' || s.cmem[s.iChar + 5] != 'V' || s.cmem[s.iChar + 6] != 'I' || s.cmem[s.iChar + 7] != 'C' || s.cmem[s.iChar + 8] != 'E' || s.cmem[s.iChar + 9] != '-' || s.cmem[s.iChar + 10] != 'K' || s.cmem[s.iChar + 11] != 'I' || s.cmem[s.iChar + 12] != 'N' || s.cmem[s.iChar + 13] != 'D')
                     {
                        s.ThrowEndTagError("SERVICE-KIND");
                     }
                     else s.iChar += 14;
                     unsafe { if (s.cmem[s.iChar] == '>') s.iChar += 1; else s.SkipCloseTag(); }
                  }
               }
            }
            s.iTagLevel--;
            s.SkipAllSeparatorAndCompress();
            s.iTagLevel++;
            s.asTagStack[s.iTagLevel] = "MINIMUM-SUSTAINED-SIZE";
            unsafe
            {
               // 24 covers the 23 characters of '<MINIMUM-SUSTAINED-SIZE' plus offset 23.
               s.TestAddCapacity(24);
               if (s.cmem[s.iChar] == '<' && s.cmem[s.iChar + 1] == 'M' && s.cmem[s.iChar + 2] == 'I' && s.cmem[s.iChar + 3] == 'N' && s.cmem[s.iChar + 4] == 'I' && s.cmem[s.iChar + 5] == 'M' && s.cmem[s.iChar + 6] == 'U' && s.cmem[s.iChar + 7] == 'M' && s.cmem[s.iChar + 8] == '-' && s.cmem[s.iChar + 9] == 'S' && s.cmem[s.iChar + 10] == 'U' && s.cmem[s.iChar + 11] == 'S' && s.cmem[s.iChar + 12] == 'T' && s.cmem[s.iChar + 13] == 'A' && s.cmem[s.iChar + 14] == 'I' && s.cmem[s.iChar + 15] == 'N' && s.cmem[s.iChar + 16] == 'E' && s.cmem[s.iChar + 17] == 'D' && s.cmem[s.iChar + 18] == '-' && s.cmem[s.iChar + 19] == 'S' && s.cmem[s.iChar + 20] == 'I' && s.cmem[s.iChar + 21] == 'Z' && s.cmem[s.iChar + 22] == 'E' && s.TestQuickChildTag(23))
               {
                  s.iChar += 23;
                  // The POSITIVE_INTEGER parser fills m_MINIMUM_SUSTAINED_SIZE. This method does
                  // not check the value.
                  o.m_MINIMUM_SUSTAINED_SIZE = POSITIVE_INTEGER.FromXml(s, out bool _tempresult);
                  if (_tempresult)
                  {
                     // 25 covers '</MINIMUM-SUSTAINED-SIZE', which is 24 characters, and the
                     // character checked for '>' after advancing.
                     s.TestAddCapacity(25);
                     if (s.cmem[s.iChar] != '<' || s.cmem[s.iChar + 1] != '/' || s.cmem[s.iChar + 2] != 'M' || s.cmem[s.iChar + 3] != 'I' || s.cmem[s.iChar + 4] != 'N' || s.cmem[s.iChar + 5] != 'I' || s.cmem[s.iChar + 6] != 'M' || s.cmem[s.iChar + 7] != 'U' || s.cmem[s.iChar + 8] != 'M' || s.cmem[s.iChar + 9] != '-' || s.cmem[s.iChar + 10] != 'S' || s.cmem[s.iChar + 11] != 'U' || s.cmem[s.iChar + 12] != 'S' || s.cmem[s.iChar + 13] != 'T' || s.cmem[s.iChar + 14] != 'A' || s.cmem[s.iChar + 15] != 'I' || s.cmem[s.iChar + 16] != 'N' || s.cmem[s.iChar + 17] != 'E' || s.cmem[s.iChar + 18] != 'D' || s.cmem[s.iChar + 19] != '-' || s.cmem[s.iChar + 20] != 'S' || s.cmem[s.iChar + 21] != 'I' || s.cmem[s.iChar + 22] != 'Z' || s.cmem[s.iChar + 23] != 'E')
                     {
                        s.ThrowEndTagError("MINIMUM-SUSTAINED-SIZE");
                     }
                     else s.iChar += 24;
                     unsafe { if (s.cmem[s.iChar] == '>') s.iChar += 1; else s.SkipCloseTag(); }
                  }
               }
            }
            s.iTagLevel--;
            s.SkipAllSeparatorAndCompress();
            s.iTagLevel++;
            s.asTagStack[s.iTagLevel] = "REDUNDANCY";
            unsafe
            {
               s.TestAddCapacity(12);
               // '<REDUNDANCY' is also the first eleven characters of '<REDUNDANCY-HANDLINGS'.
               // When only REDUNDANCY-HANDLINGS is present, just the TestQuickChildTag(11) call
               // looks past the shared part.
               if (s.cmem[s.iChar] == '<' && s.cmem[s.iChar + 1] == 'R' && s.cmem[s.iChar + 2] == 'E' && s.cmem[s.iChar + 3] == 'D' && s.cmem[s.iChar + 4] == 'U' && s.cmem[s.iChar + 5] == 'N' && s.cmem[s.iChar + 6] == 'D' && s.cmem[s.iChar + 7] == 'A' && s.cmem[s.iChar + 8] == 'N' && s.cmem[s.iChar + 9] == 'C' && s.cmem[s.iChar + 10] == 'Y' && s.TestQuickChildTag(11))
               {
                  s.iChar += 11;
                  // The PERSISTENCY_REDUNDANCY_ENUM parser fills m_REDUNDANCY.
                  o.m_REDUNDANCY = PERSISTENCY_REDUNDANCY_ENUM.FromXml(s, out bool _tempresult);
                  if (_tempresult)
                  {
                     s.TestAddCapacity(13);
                     // The end-tag test reads '</REDUNDANCY' only, and whatever follows the name
                     // is left to the '>' check below.
                     if (s.cmem[s.iChar] != '<' || s.cmem[s.iChar + 1] != '/' || s.cmem[s.iChar + 2] != 'R' || s.cmem[s.iChar + 3] != 'E' || s.cmem[s.iChar + 4] != 'D' || s.cmem[s.iChar + 5] != 'U' || s.cmem[s.iChar + 6] != 'N' || s.cmem[s.iChar + 7] != 'D' || s.cmem[s.iChar + 8] != 'A' || s.cmem[s.iChar + 9] != 'N' || s.cmem[s.iChar + 10] != 'C' || s.cmem[s.iChar + 11] != 'Y')
                     {
                        s.ThrowEndTagError("REDUNDANCY");
                     }
                     else s.iChar += 12;
                     unsafe { if (s.cmem[s.iChar] == '>') s.iChar += 1; else s.SkipCloseTag(); }
                  }
               }
            }
            s.iTagLevel--;
            s.SkipAllSeparatorAndCompress();
            s.iTagLevel++;
            s.asTagStack[s.iTagLevel] = "REDUNDANCY-HANDLINGS";
            unsafe
            {
               s.TestAddCapacity(22);
               // REDUNDANCY-HANDLINGS is tested after REDUNDANCY. 22 characters cover the
               // 21-character name with '<' and offset 21.
               if (s.cmem[s.iChar] == '<' && s.cmem[s.iChar + 1] == 'R' && s.cmem[s.iChar + 2] == 'E' && s.cmem[s.iChar + 3] == 'D' && s.cmem[s.iChar + 4] == 'U' && s.cmem[s.iChar + 5] == 'N' && s.cmem[s.iChar + 6] == 'D' && s.cmem[s.iChar + 7] == 'A' && s.cmem[s.iChar + 8] == 'N' && s.cmem[s.iChar + 9] == 'C' && s.cmem[s.iChar + 10] == 'Y' && s.cmem[s.iChar + 11] == '-' && s.cmem[s.iChar + 12] == 'H' && s.cmem[s.iChar + 13] == 'A' && s.cmem[s.iChar + 14] == 'N' && s.cmem[s.iChar + 15] == 'D' && s.cmem[s.iChar + 16] == 'L' && s.cmem[s.iChar + 17] == 'I' && s.cmem[s.iChar + 18] == 'N' && s.cmem[s.iChar + 19] == 'G' && s.cmem[s.iChar + 20] == 'S' && s.TestQuickChildTag(21))
               {
                  s.iChar += 21;
                  // The REDUNDANCY-HANDLINGS wrapper parser fills m_REDUNDANCY_HANDLINGS.
                  o.m_REDUNDANCY_HANDLINGS = PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEREDUNDANCY_HANDLINGS.FromXml(s, out bool _tempresult);
                  if (_tempresult)
                  {
                     s.TestAddCapacity(23);
                     if (s.cmem[s.iChar] != '<' || s.cmem[s.iChar + 1] != '/' || s.cmem[s.iChar + 2] != 'R' || s.cmem[s.iChar + 3] != 'E' || s.cmem[s.iChar + 4] != 'D' || s.cmem[s.iChar + 5] != 'U' || s.cmem[s.iChar + 6] != 'N' || s.cmem[s.iChar + 7] != 'D' || s.cmem[s.iChar + 8] != 'A' || s.cmem[s.iChar + 9] != 'N' || s.cmem[s.iChar + 10] != 'C' || s.cmem[s.iChar + 11] != 'Y' || s.cmem[s.iChar + 12] != '-' || s.cmem[s.iChar + 13] != 'H' || s.cmem[s.iChar + 14] != 'A' || s.cmem[s.iChar + 15] != 'N' || s.cmem[s.iChar + 16] != 'D' || s.cmem[s.iChar + 17] != 'L' || s.cmem[s.iChar + 18] != 'I' || s.cmem[s.iChar + 19] != 'N' || s.cmem[s.iChar + 20] != 'G' || s.cmem[s.iChar + 21] != 'S')
                     {
                        s.ThrowEndTagError("REDUNDANCY-HANDLINGS");
                     }
                     else s.iChar += 22;
                     unsafe { if (s.cmem[s.iChar] == '>') s.iChar += 1; else s.SkipCloseTag(); }
                  }
               }
            }
            s.iTagLevel--;
            s.SkipAllSeparatorAndCompress();
            s.iTagLevel++;
            s.asTagStack[s.iTagLevel] = "UPDATE-STRATEGY";
            unsafe
            {
               s.TestAddCapacity(17);
               // UPDATE-STRATEGY needs 17 characters of lookahead, the same count as
               // VARIATION-POINT.
               if (s.cmem[s.iChar] == '<' && s.cmem[s.iChar + 1] == 'U' && s.cmem[s.iChar + 2] == 'P' && s.cmem[s.iChar + 3] == 'D' && s.cmem[s.iChar + 4] == 'A' && s.cmem[s.iChar + 5] == 'T' && s.cmem[s.iChar + 6] == 'E' && s.cmem[s.iChar + 7] == '-' && s.cmem[s.iChar + 8] == 'S' && s.cmem[s.iChar + 9] == 'T' && s.cmem[s.iChar + 10] == 'R' && s.cmem[s.iChar + 11] == 'A' && s.cmem[s.iChar + 12] == 'T' && s.cmem[s.iChar + 13] == 'E' && s.cmem[s.iChar + 14] == 'G' && s.cmem[s.iChar + 15] == 'Y' && s.TestQuickChildTag(16))
               {
                  s.iChar += 16;
                  // The update-strategy enum parser fills m_UPDATE_STRATEGY.
                  o.m_UPDATE_STRATEGY = PERSISTENCY_COLLECTION_LEVEL_UPDATE_STRATEGY_ENUM.FromXml(s, out bool _tempresult);
                  if (_tempresult)
                  {
                     s.TestAddCapacity(18);
                     if (s.cmem[s.iChar] != '<' || s.cmem[s.iChar + 1] != '/' || s.cmem[s.iChar + 2] != 'U' || s.cmem[s.iChar + 3] != 'P' || s.cmem[s.iChar + 4] != 'D' || s.cmem[s.iChar + 5] != 'A' || s.cmem[s.iChar + 6] != 'T' || s.cmem[s.iChar + 7] != 'E' || s.cmem[s.iChar + 8] != '-' || s.cmem[s.iChar + 9] != 'S' || s.cmem[s.iChar + 10] != 'T' || s.cmem[s.iChar + 11] != 'R' || s.cmem[s.iChar + 12] != 'A' || s.cmem[s.iChar + 13] != 'T' || s.cmem[s.iChar + 14] != 'E' || s.cmem[s.iChar + 15] != 'G' || s.cmem[s.iChar + 16] != 'Y')
                     {
                        s.ThrowEndTagError("UPDATE-STRATEGY");
                     }
                     else s.iChar += 17;
                     unsafe { if (s.cmem[s.iChar] == '>') s.iChar += 1; else s.SkipCloseTag(); }
                  }
               }
            }
            s.iTagLevel--;
            s.SkipAllSeparatorAndCompress();
            s.iTagLevel++;
            s.asTagStack[s.iTagLevel] = "DATA-ELEMENTS";
            unsafe
            {
               s.TestAddCapacity(15);
               // DATA-ELEMENTS is tested with 15 characters: 14 for '<DATA-ELEMENTS' and one at
               // offset 14.
               if (s.cmem[s.iChar] == '<' && s.cmem[s.iChar + 1] == 'D' && s.cmem[s.iChar + 2] == 'A' && s.cmem[s.iChar + 3] == 'T' && s.cmem[s.iChar + 4] == 'A' && s.cmem[s.iChar + 5] == '-' && s.cmem[s.iChar + 6] == 'E' && s.cmem[s.iChar + 7] == 'L' && s.cmem[s.iChar + 8] == 'E' && s.cmem[s.iChar + 9] == 'M' && s.cmem[s.iChar + 10] == 'E' && s.cmem[s.iChar + 11] == 'N' && s.cmem[s.iChar + 12] == 'T' && s.cmem[s.iChar + 13] == 'S' && s.TestQuickChildTag(14))
               {
                  s.iChar += 14;
                  // The DATA-ELEMENTS wrapper parser fills m_DATA_ELEMENTS.
                  o.m_DATA_ELEMENTS = PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_ELEMENTS.FromXml(s, out bool _tempresult);
                  if (_tempresult)
                  {
                     s.TestAddCapacity(16);
                     if (s.cmem[s.iChar] != '<' || s.cmem[s.iChar + 1] != '/' || s.cmem[s.iChar + 2] != 'D' || s.cmem[s.iChar + 3] != 'A' || s.cmem[s.iChar + 4] != 'T' || s.cmem[s.iChar + 5] != 'A' || s.cmem[s.iChar + 6] != '-' || s.cmem[s.iChar + 7] != 'E' || s.cmem[s.iChar + 8] != 'L' || s.cmem[s.iChar + 9] != 'E' || s.cmem[s.iChar + 10] != 'M' || s.cmem[s.iChar + 11] != 'E' || s.cmem[s.iChar + 12] != 'N' || s.cmem[s.iChar + 13] != 'T' || s.cmem[s.iChar + 14] != 'S')
                     {
                        s.ThrowEndTagError("DATA-ELEMENTS");
                     }
                     else s.iChar += 15;
                     unsafe { if (s.cmem[s.iChar] == '>') s.iChar += 1; else s.SkipCloseTag(); }
                  }
               }
            }
            s.iTagLevel--;
            s.SkipAllSeparatorAndCompress();
            s.iTagLevel++;
            s.asTagStack[s.iTagLevel] = "DATA-TYPE-FOR-SERIALIZATION-REFS";
            unsafe
            {
               // The longest lookahead in this method is 34: the 33 characters of
               // '<DATA-TYPE-FOR-SERIALIZATION-REFS' plus offset 33.
               s.TestAddCapacity(34);
               if (s.cmem[s.iChar] == '<' && s.cmem[s.iChar + 1] == 'D' && s.cmem[s.iChar + 2] == 'A' && s.cmem[s.iChar + 3] == 'T' && s.cmem[s.iChar + 4] == 'A' && s.cmem[s.iChar + 5] == '-' && s.cmem[s.iChar + 6] == 'T' && s.cmem[s.iChar + 7] == 'Y' && s.cmem[s.iChar + 8] == 'P' && s.cmem[s.iChar + 9] == 'E' && s.cmem[s.iChar + 10] == '-' && s.cmem[s.iChar + 11] == 'F' && s.cmem[s.iChar + 12] == 'O' && s.cmem[s.iChar + 13] == 'R' && s.cmem[s.iChar + 14] == '-' && s.cmem[s.iChar + 15] == 'S' && s.cmem[s.iChar + 16] == 'E' && s.cmem[s.iChar + 17] == 'R' && s.cmem[s.iChar + 18] == 'I' && s.cmem[s.iChar + 19] == 'A' && s.cmem[s.iChar + 20] == 'L' && s.cmem[s.iChar + 21] == 'I' && s.cmem[s.iChar + 22] == 'Z' && s.cmem[s.iChar + 23] == 'A' && s.cmem[s.iChar + 24] == 'T' && s.cmem[s.iChar + 25] == 'I' && s.cmem[s.iChar + 26] == 'O' && s.cmem[s.iChar + 27] == 'N' && s.cmem[s.iChar + 28] == '-' && s.cmem[s.iChar + 29] == 'R' && s.cmem[s.iChar + 30] == 'E' && s.cmem[s.iChar + 31] == 'F' && s.cmem[s.iChar + 32] == 'S' && s.TestQuickChildTag(33))
               {
                  s.iChar += 33;
                  // The last child parser. Nothing after it is tested by this method.
                  o.m_DATA_TYPE_FOR_SERIALIZATION_REFS = PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_TYPE_FOR_SERIALIZATION_REFS.FromXml(s, out bool _tempresult);
                  if (_tempresult)
                  {
                     // 35 covers the 34-character end tag text and the character read after
                     // advancing by 34.
                     s.TestAddCapacity(35);
                     if (s.cmem[s.iChar] != '<' || s.cmem[s.iChar + 1] != '/' || s.cmem[s.iChar + 2] != 'D' || s.cmem[s.iChar + 3] != 'A' || s.cmem[s.iChar + 4] != 'T' || s.cmem[s.iChar + 5] != 'A' || s.cmem[s.iChar + 6] != '-' || s.cmem[s.iChar + 7] != 'T' || s.cmem[s.iChar + 8] != 'Y' || s.cmem[s.iChar + 9] != 'P' || s.cmem[s.iChar + 10] != 'E' || s.cmem[s.iChar + 11] != '-' || s.cmem[s.iChar + 12] != 'F' || s.cmem[s.iChar + 13] != 'O' || s.cmem[s.iChar + 14] != 'R' || s.cmem[s.iChar + 15] != '-' || s.cmem[s.iChar + 16] != 'S' || s.cmem[s.iChar + 17] != 'E' || s.cmem[s.iChar + 18] != 'R' || s.cmem[s.iChar + 19] != 'I' || s.cmem[s.iChar + 20] != 'A' || s.cmem[s.iChar + 21] != 'L' || s.cmem[s.iChar + 22] != 'I' || s.cmem[s.iChar + 23] != 'Z' || s.cmem[s.iChar + 24] != 'A' || s.cmem[s.iChar + 25] != 'T' || s.cmem[s.iChar + 26] != 'I' || s.cmem[s.iChar + 27] != 'O' || s.cmem[s.iChar + 28] != 'N' || s.cmem[s.iChar + 29] != '-' || s.cmem[s.iChar + 30] != 'R' || s.cmem[s.iChar + 31] != 'E' || s.cmem[s.iChar + 32] != 'F' || s.cmem[s.iChar + 33] != 'S')
                     {
                        s.ThrowEndTagError("DATA-TYPE-FOR-SERIALIZATION-REFS");
                     }
                     else s.iChar += 34;
                     unsafe { if (s.cmem[s.iChar] == '>') s.iChar += 1; else s.SkipCloseTag(); }
                  }
               }
            }
            // Restores the caller's tag level. The trailing separator skip leaves the cursor at
            // whatever follows the last child, normally this element's own end tag, which the
            // caller checks.
            s.iTagLevel--;
            s.SkipAllSeparatorAndCompress();
         }
         else { s.SkipAllSeparatorAndCompress(); }
         // Returns the object even if no optional child was found. Only a missing SHORT-NAME, a
         // repeated attribute or a bad end tag stops parsing with an exception.
         return o;
      }
   }
}
