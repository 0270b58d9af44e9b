/*
 * Converts a BINARY-MANIFEST-REQUIRE-RESOURCE XML element to and from an object. The object holds
 * seven optional child values in protected fields with plain properties, plus shared identity
 * fields such as m_SHORT_NAME, m_S, m_T and m_UUID. ToXml and ToXmlPart write the start tag with
 * the optional S, T and UUID attributes, then every non-null child in a fixed sequence. FromXml
 * and FromXmlPart read that sequence back with a scanner that compares UTF-16 characters in the
 * input buffer through raw pointers. The reader probes each child once, in that same order, so the
 * writer and reader orders must stay identical. Each child's FromXmlPart reports through an out
 * flag whether the caller still has to consume that child's end tag.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BinaryManifestRequireResource;
namespace ValreRex.ASLL
{
   public partial class BINARY_MANIFEST_REQUIRE_RESOURCE : ARIdentifiable
   {
      // Protected inner elements for class BINARY_MANIFEST_REQUIRE_RESOURCE
      protected BINARY_MANIFEST_REQUIRE_RESOURCESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS; // Optional
      /// <summary>
      /// For each of these optional fields, null means the element is absent. ToXmlPart writes
      /// nothing for a null field, and FromXmlPart leaves a field null when its element is not
      /// found at its expected position.
      /// </summary>
      protected POSITIVE_INTEGER m_GLOBAL_RESOURCE_ID; // Optional
      protected BINARY_MANIFEST_REQUIRE_RESOURCEITEMS m_ITEMS; // Optional
      protected BINARY_MANIFEST_REQUIRE_RESOURCERESOURCE_DEFINITION_REF m_RESOURCE_DEFINITION_REF; // Optional
      protected STRING m_RESOURCE_GUARD_VALUE; // Optional
      protected BINARY_MANIFEST_REQUIRE_RESOURCERESOURCE_REF m_RESOURCE_REF; // Optional
      protected BOOLEAN m_CONNECTION_IS_MANDATORY; // Optional



      /// <summary>
      /// SHORT-NAME-FRAGMENTS of BINARY_MANIFEST_REQUIRE_RESOURCE, type BINARY_MANIFEST_REQUIRE_RESOURCESHORT_NAME_FRAGMENTS, optional
      /// </summary>
      public BINARY_MANIFEST_REQUIRE_RESOURCESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
      {
         // This accessor and the others below store and return the reference as is, with no
         // validation. Setting a property to null drops that element from the next ToXml output.
         get {return m_SHORT_NAME_FRAGMENTS;}
         set {m_SHORT_NAME_FRAGMENTS = value;}
      }

      /// <summary>
      /// GLOBAL-RESOURCE-ID of BINARY_MANIFEST_REQUIRE_RESOURCE, type POSITIVE_INTEGER, optional
      /// </summary>
      public POSITIVE_INTEGER GLOBAL_RESOURCE_ID
      {
         get {return m_GLOBAL_RESOURCE_ID;}
         set {m_GLOBAL_RESOURCE_ID = value;}
      }

      /// <summary>
      /// ITEMS of BINARY_MANIFEST_REQUIRE_RESOURCE, type BINARY_MANIFEST_REQUIRE_RESOURCEITEMS, optional
      /// </summary>
      public BINARY_MANIFEST_REQUIRE_RESOURCEITEMS ITEMS
      {
         get {return m_ITEMS;}
         set {m_ITEMS = value;}
      }

      /// <summary>
      /// RESOURCE-DEFINITION-REF of BINARY_MANIFEST_REQUIRE_RESOURCE, type BINARY_MANIFEST_REQUIRE_RESOURCERESOURCE_DEFINITION_REF, optional
      /// </summary>
      public BINARY_MANIFEST_REQUIRE_RESOURCERESOURCE_DEFINITION_REF RESOURCE_DEFINITION_REF
      {
         get {return m_RESOURCE_DEFINITION_REF;}
         set {m_RESOURCE_DEFINITION_REF = value;}
      }

      /// <summary>
      /// RESOURCE-GUARD-VALUE of BINARY_MANIFEST_REQUIRE_RESOURCE, type STRING, optional
      /// </summary>
      public STRING RESOURCE_GUARD_VALUE
      {
         get {return m_RESOURCE_GUARD_VALUE;}
         set {m_RESOURCE_GUARD_VALUE = value;}
      }

      /// <summary>
      /// RESOURCE-REF of BINARY_MANIFEST_REQUIRE_RESOURCE, type BINARY_MANIFEST_REQUIRE_RESOURCERESOURCE_REF, optional
      /// </summary>
      public BINARY_MANIFEST_REQUIRE_RESOURCERESOURCE_REF RESOURCE_REF
      {
         get {return m_RESOURCE_REF;}
         set {m_RESOURCE_REF = value;}
      }

      /// <summary>
      /// CONNECTION-IS-MANDATORY of BINARY_MANIFEST_REQUIRE_RESOURCE, type BOOLEAN, optional
      /// </summary>
      public BOOLEAN CONNECTION_IS_MANDATORY
      {
         get {return m_CONNECTION_IS_MANDATORY;}
         set {m_CONNECTION_IS_MANDATORY = value;}
      }

      /// <summary>
      /// Write class BINARY_MANIFEST_REQUIRE_RESOURCE to XML text.
      /// </summary>
      /// <param name="sbXml">XML text stream that the method must append to.</param>
      /// <param name="sTag">tag to use for this element.</param>
      /// <param name="sType">type for this element, or null if the element name shows the type.</param>
      public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
      {
         // FromXml makes the same call before it reads, so both directions pass through
         // VToolbox.INSTANCE.require() before touching any XML.
         global::ValreRex.ASLL.VToolbox.INSTANCE.require();

         // sType passes through unchanged. A null sType never equals the class name, so ToXmlPart
         // then writes an xsi:type attribute.
         ToXmlPart(sbXml, sTag, sType);
         // ToXml adds CR LF after the whole element. Code that calls ToXmlPart directly does not
         // get this trailing break from here.
         sbXml.Append( '\r', '\n');
      }
      
      // internal method to write BINARY_MANIFEST_REQUIRE_RESOURCE to XML
      // must remain internal to allow module level access
      internal void ToXmlPart(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
      {
         // reserve space for this object and inner objects 
         int iReserve = 5  // optimization approximation for '<' + sTag + 5
            + sTag.Length // opening tag name length
            + 5 // " S=\"" length
            + (this.m_S != null ? (this.m_S.Length*8) : 0) // S length
            + 5 // " T=\"" length
            + (this.m_T != null ? (this.m_T.Length*8) : 0) // T length
            + 8 // " UUID=\"" length
            + (this.m_UUID != null ? (this.m_UUID.Length*8) : 0) // UUID length
            + 32 // '>' '\r' '\n' '<' '/' sTag '>' '\r' '\n' 
            + 12; // optimization approximation for fixed tags
         // The estimate covers only this element's own tag text and its S, T and UUID attributes,
         // at eight units per attribute character; child elements are not counted. For example,
         // with sTag "BINARY-MANIFEST-REQUIRE-RESOURCE" (32 chars), S and T null and a 36-char
         // UUID, the total is 5+32+5+0+5+0+8+288+32+12 = 387.
         sbXml.Reserve((uint)iReserve);
         
         // write this object
         sbXml.Append( '<');
         sbXml.Append(sTag);
         // Callers that already name this type in sType get a plain tag. Any other value,
         // including null or a base-type name, adds the xsi:type attribute so a reader can tell
         // the concrete class.
         if (sType != "BINARY-MANIFEST-REQUIRE-RESOURCE") // if sType does not name this class
         {
            sbXml.Append(" xsi:type=\"BINARY-MANIFEST-REQUIRE-RESOURCE\"");
         }
         // Each attribute is written only when its field is non-null. AppendEscaped handles the
         // value text, and the quotes around it are appended directly.
         if (this.m_S != null)
         {
            sbXml.Append(" S=\"");
            sbXml.AppendEscaped(this.m_S);
            sbXml.Append( '"');
         }
         if (this.m_T != null)
         {
            sbXml.Append(" T=\"");
            sbXml.AppendEscaped(this.m_T);
            sbXml.Append( '"');
         }
         if (this.m_UUID != null)
         {
            sbXml.Append(" UUID=\"");
            sbXml.AppendEscaped(this.m_UUID);
            sbXml.Append( '"');
         }
         // The start tag is always written in open form with a line break, even when no children
         // follow. An empty object therefore produces a separate start and end tag rather than a
         // self-closing one.
         sbXml.Append( '>', '\r', '\n');
         
         // Children are written in exactly the order FromXmlPart probes them: SHORT-NAME,
         // SHORT-NAME-FRAGMENTS, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS,
         // then this class's own elements. Reordering these blocks would produce XML that this
         // reader cannot fully read back. SHORT-NAME is the one child the reader requires, so a
         // null m_SHORT_NAME yields output that FromXml rejects.
         if (m_SHORT_NAME != null)
         {
            m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
         }
         if (m_SHORT_NAME_FRAGMENTS != null)
         {
            // The container-like children (SHORT-NAME-FRAGMENTS, ANNOTATIONS, ITEMS) use the
            // two-argument ToXml overload with no type name. The others pass their schema type
            // name, so each child can decide whether it needs xsi:type.
            m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
         }
         if (m_LONG_NAME != null)
         {
            m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
         }
         if (m_DESC != null)
         {
            m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
         }
         if (m_CATEGORY != null)
         {
            m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
         }
         if (m_ADMIN_DATA != null)
         {
            m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
         }
         if (m_INTRODUCTION != null)
         {
            m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
         }
         if (m_ANNOTATIONS != null)
         {
            m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
         }
         if (m_GLOBAL_RESOURCE_ID != null)
         {
            m_GLOBAL_RESOURCE_ID.ToXml(sbXml, "GLOBAL-RESOURCE-ID", "POSITIVE-INTEGER");
         }
         if (m_ITEMS != null)
         {
            m_ITEMS.ToXml(sbXml, "ITEMS");
         }
         if (m_RESOURCE_DEFINITION_REF != null)
         {
            m_RESOURCE_DEFINITION_REF.ToXml(sbXml, "RESOURCE-DEFINITION-REF", "BINARY-MANIFEST-REQUIRE-RESOURCERESOURCE-DEFINITION-REF");
         }
         if (m_RESOURCE_GUARD_VALUE != null)
         {
            m_RESOURCE_GUARD_VALUE.ToXml(sbXml, "RESOURCE-GUARD-VALUE", "STRING");
         }
         if (m_RESOURCE_REF != null)
         {
            m_RESOURCE_REF.ToXml(sbXml, "RESOURCE-REF", "BINARY-MANIFEST-REQUIRE-RESOURCERESOURCE-REF");
         }
         if (m_CONNECTION_IS_MANDATORY != null)
         {
            m_CONNECTION_IS_MANDATORY.ToXml(sbXml, "CONNECTION-IS-MANDATORY", "BOOLEAN");
         }
         // The end tag closes the element opened with the same sTag. Any child that wrote output
         // in between must have closed its own tags first.
         sbXml.AppendEndTag(sTag);
      }

      /// <summary>
      /// Read class BINARY_MANIFEST_REQUIRE_RESOURCE from XML string sXml.
      /// </summary>
      /// <param name="sXml">XML string to read from, must match XML schema</param>
      /// <returns>the instance read from sXml</returns>
      public static BINARY_MANIFEST_REQUIRE_RESOURCE FromXml(string sXml)
      {
         // The guard runs before the scanner is created, so it is reached even if constructing the
         // scanner fails.
         global::ValreRex.ASLL.VToolbox.INSTANCE.require();

         // implicit dispose of new XmlScan
         using (XmlScan scan = new XmlScan(sXml, "BINARY-MANIFEST-REQUIRE-RESOURCE", false))
         {
            bool bScanEndTag;
            // The end-tag flag is discarded here: for the root element, nothing after the last
            // child is checked by this method.
            return FromXmlPart(scan, out bScanEndTag); // read document as this class
         }
      }

      // internal method to read this class from an XML scan
      // must remain internal to allow module level access
      internal static unsafe BINARY_MANIFEST_REQUIRE_RESOURCE FromXmlPart(XmlScan scan, out bool bScanEndTag)
      {
         // The instance is filled in place as attributes and children are found. Anything not
         // present stays null.
         BINARY_MANIFEST_REQUIRE_RESOURCE thisInstance = new BINARY_MANIFEST_REQUIRE_RESOURCE();
         
         // These flags record which attributes were already read. A second occurrence of S, T or
         // UUID in the same start tag throws NoDuplicateAttributes instead of silently overwriting
         // the value.
         bool bS = false;
         bool bT = false;
         bool bUUID = false;
      
         // loop over optional attributes of BINARY_MANIFEST_REQUIRE_RESOURCE
         while (true) 
         {
            // require at least 5 characters in input buffer
            scan.ForwardMoveToContent();
            // Five characters cover the widest test in this loop, "UUID=" at scan.i through
            // scan.i+4.
            scan.NeedMoveForward((uint)5);
      
            // optional attribute named "S"
            scan.name = "S";
            // The name must be followed immediately by '='. With whitespace before the '=' none of
            // these tests match, and the attribute falls through to SkipUnknownAttribute.
            if (*((uint *)(scan.p + (scan.i << 1))) == ((((uint)'=') << 16) | ((uint)'S')))
            {
               // Skipping the two characters "S=" leaves the scanner on the value, which
               // ScanString then reads.
               scan.i += 2;
               if (bS)
               {
                  throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.NoDuplicateAttributes, "S",
                     scan.position);
               }
               {
                  thisInstance.m_S = scan.ScanString();
               }
               bS = true;
               continue;
            }

            // optional attribute named "T"
            scan.name = "T";
            if (*((uint *)(scan.p + (scan.i << 1))) == ((((uint)'=') << 16) | ((uint)'T')))
            {
               scan.i += 2;
               if (bT)
               {
                  throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.NoDuplicateAttributes, "T",
                     scan.position);
               }
               {
                  thisInstance.m_T = scan.ScanString();
               }
               bT = true;
               continue;
            }

            // optional attribute named "UUID"
            scan.name = "UUID";
            // The single-char test on 'U' rejects most input before the four-char ulong comparison
            // of "UUID". The '=' is then checked separately at scan.i+4, which is why five
            // characters are skipped on a match.
            if (*((ushort *)(scan.p + (scan.i << 1))) == ((ushort)'U')
               && *((ulong *)(scan.p + (scan.i << 1))) == ((((ulong)'D') << 48) | (((ulong)'I') << 32) | (((ulong)'U') << 16) | ((ulong)'U'))
               && *((ushort *)(scan.p + ((scan.i+4) << 1))) == ((ushort)'='))
            {
               scan.i += 5;
               if (bUUID)
               {
                  throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.NoDuplicateAttributes, "UUID",
                     scan.position);
               }
               {
                  thisInstance.m_UUID = scan.ScanString();
               }
               bUUID = true;
               continue;
            }
            // The attribute phase ends at '>' (the element has content) or at "/>" (the element is
            // self-closing). Anything else is treated as an attribute this class does not know.
            if (*((ushort *)(scan.p + (scan.i << 1))) == ((ushort)'>')
               || (*((ushort *)(scan.p + (scan.i << 1))) == ((ushort)'/')
                  && *((ushort *)(scan.p + ((scan.i+1) << 1))) == ((ushort)'>')))
            {
               break;
            }
      
            scan.SkipUnknownAttribute(); // error recovery, skip unknown attribute and continue
         }
         scan.name = null;
         // bScanEndTag starts as true, meaning the children and this element's end tag are still
         // ahead. The '>' case keeps it true; the "/>" case takes whatever ScanAndSkipEndTag
         // returns. The same value is handed back to the caller, which uses it to decide whether
         // to consume this element's closing tag.
         bScanEndTag = true;
         if (*((ushort *)(scan.p + (scan.i << 1))) == ((ushort)'>'))
         {
            ++scan.i;
         }
         else
         {
            // optional scan end tag 
            bScanEndTag = scan.ScanAndSkipEndTag();
         }
     
         // Children are read only when the start tag was not closed off. The else branch below
         // covers the self-closing form, where every child field stays null.
         if (bScanEndTag)
         {
            // required element "SHORT-NAME" of type "IDENTIFIER" from class ARIdentifiable
            scan.ForwardMoveToContent();
            // scan.n and NameStack form a stack of the element names being read. Each child block
            // pushes one name here and pops it at the matching --scan.n, so the pushes and pops
            // must stay paired on every path that does not throw.
            ++scan.n;
            scan.NameStack[scan.n] = "SHORT-NAME";
            // Twelve characters are needed: '<', the ten characters of SHORT-NAME and one more for
            // IsNameEnd(11), since the reads below reach from scan.i to scan.i+11.
            scan.NeedMoveForward((uint)12);
            // The cheap one-char test at scan.i+4 runs before the wide reads. Then "SHOR", "T-NA"
            // and "ME" are compared at offsets 1, 5 and 9. IsNameEnd(11) requires the name to stop
            // there, which keeps "<SHORT-NAME-FRAGMENTS" from matching SHORT-NAME: in that text
            // the character at offset 11 is '-'.
            if (*((ushort *)(scan.p + (scan.i << 1))) == ((ushort)'<')
               && *((ushort *)(scan.p + ((scan.i+4) << 1))) == ((ushort)'R')
               && *((ulong *)(scan.p + ((scan.i+1) << 1))) == ((((ulong)'R') << 48) | (((ulong)'O') << 32) | (((ulong)'H') << 16) | ((ulong)'S'))
               && *((ulong *)(scan.p + ((scan.i+5) << 1))) == ((((ulong)'A') << 48) | (((ulong)'N') << 32) | (((ulong)'-') << 16) | ((ulong)'T'))
               && *((uint *)(scan.p + ((scan.i+9) << 1))) == ((((uint)'E') << 16) | ((uint)'M'))
               && scan.IsNameEnd(11))
            {
               // Skipping "<SHORT-NAME" leaves the scanner on the child's attributes, where the
               // child's own FromXmlPart starts.
               scan.i += 11;
               bool thr01;
               thisInstance.m_SHORT_NAME = IDENTIFIER.FromXmlPart(scan, out thr01);
               // A true flag means the child had content and left its closing tag for this method
               // to consume. A false flag means the child already handled its end itself, as with
               // a self-closed child.
               if (thr01)
               {
                  // Thirteen characters hold "</", the ten name characters and the next character,
                  // which is checked against '>' after the skip.
                  scan.NeedMoveForward((uint)13);
                  if (*((uint *)(scan.p + (scan.i << 1))) != ((((uint)'/') << 16) | ((uint)'<'))
                     || *((ulong *)(scan.p + ((scan.i+2) << 1))) != ((((ulong)'R') << 48) | (((ulong)'O') << 32) | (((ulong)'H') << 16) | ((ulong)'S'))
                     || *((ulong *)(scan.p + ((scan.i+6) << 1))) != ((((ulong)'A') << 48) | (((ulong)'N') << 32) | (((ulong)'-') << 16) | ((ulong)'T'))
                     || *((uint *)(scan.p + ((scan.i+10) << 1))) != ((((uint)'E') << 16) | ((uint)'M')))
                  {
                     // A closing tag that is not "</SHORT-NAME" is handed to ScanEnd together with
                     // the expected name.
                     scan.ScanEnd("SHORT-NAME");
                  }
                  // Twelve characters cover "</SHORT-NAME". A '>' right after is consumed
                  // directly. Anything else, such as whitespace before the '>', goes to
                  // SkipRestOfEndTag.
                  scan.i += 12;
                  if (*((ushort *)(scan.p + (scan.i << 1))) == ((ushort)'>'))
                  {
                     ++scan.i;
                  }
                  else
                  {
                     scan.SkipRestOfEndTag();
                  }
               }
            }
            else
            {
               // SHORT-NAME is the only required child. If the first content after the start tag
               // is anything else, including a later optional element, reading fails with
               // InvalidData at the current position.
               throw new Xml.Helper.XmlScanException(Xml.Helper.Error.InvalidData, "SHORT-NAME", scan.position);
            }
            // This pop balances the push above for both the matched and the skipped case, because
            // the throw leaves the method before reaching it.
            --scan.n;

            // optional element "SHORT-NAME-FRAGMENTS" of type "BINARY_MANIFEST_REQUIRE_RESOURCESHORT_NAME_FRAGMENTS" from class BINARY_MANIFEST_REQUIRE_RESOURCE
            scan.ForwardMoveToContent();
            ++scan.n;
            scan.NameStack[scan.n] = "SHORT-NAME-FRAGMENTS";
            // The sizes follow one rule: the start test needs the name length plus 2 characters,
            // and the closing test needs the name length plus 3. For SHORT-NAME-FRAGMENTS (20
            // chars) that gives 22 and 23.
            scan.NeedMoveForward((uint)22);
            if (*((ushort *)(scan.p + (scan.i << 1))) == ((ushort)'<')
               && *((ushort *)(scan.p + ((scan.i+4) << 1))) == ((ushort)'R')
               && *((ulong *)(scan.p + ((scan.i+1) << 1))) == ((((ulong)'R') << 48) | (((ulong)'O') << 32) | (((ulong)'H') << 16) | ((ulong)'S'))
               && *((ulong *)(scan.p + ((scan.i+5) << 1))) == ((((ulong)'A') << 48) | (((ulong)'N') << 32) | (((ulong)'-') << 16) | ((ulong)'T'))
               && *((ulong *)(scan.p + ((scan.i+9) << 1))) == ((((ulong)'F') << 48) | (((ulong)'-') << 32) | (((ulong)'E') << 16) | ((ulong)'M'))
               && *((ulong *)(scan.p + ((scan.i+13) << 1))) == ((((ulong)'M') << 48) | (((ulong)'G') << 32) | (((ulong)'A') << 16) | ((ulong)'R'))
               && *((ulong *)(scan.p + ((scan.i+17) << 1))) == ((((ulong)'S') << 48) | (((ulong)'T') << 32) | (((ulong)'N') << 16) | ((ulong)'E'))
               && scan.IsNameEnd(21))
            {
               scan.i += 21;
               bool thr02;
               // Whatever this child type reads is stored as is; a failure inside it propagates
               // out of this method with the name stack still pushed.
               thisInstance.m_SHORT_NAME_FRAGMENTS = BINARY_MANIFEST_REQUIRE_RESOURCESHORT_NAME_FRAGMENTS.FromXmlPart(scan, out thr02);
               if (thr02)
               {
                  scan.NeedMoveForward((uint)23);
                  if (*((uint *)(scan.p + (scan.i << 1))) != ((((uint)'/') << 16) | ((uint)'<'))
                     || *((ulong *)(scan.p + ((scan.i+2) << 1))) != ((((ulong)'R') << 48) | (((ulong)'O') << 32) | (((ulong)'H') << 16) | ((ulong)'S'))
                     || *((ulong *)(scan.p + ((scan.i+6) << 1))) != ((((ulong)'A') << 48) | (((ulong)'N') << 32) | (((ulong)'-') << 16) | ((ulong)'T'))
                     || *((ulong *)(scan.p + ((scan.i+10) << 1))) != ((((ulong)'F') << 48) | (((ulong)'-') << 32) | (((ulong)'E') << 16) | ((ulong)'M'))
                     || *((ulong *)(scan.p + ((scan.i+14) << 1))) != ((((ulong)'M') << 48) | (((ulong)'G') << 32) | (((ulong)'A') << 16) | ((ulong)'R'))
                     || *((ulong *)(scan.p + ((scan.i+18) << 1))) != ((((ulong)'S') << 48) | (((ulong)'T') << 32) | (((ulong)'N') << 16) | ((ulong)'E')))
                  {
                     scan.ScanEnd("SHORT-NAME-FRAGMENTS");
                  }
                  scan.i += 22;
                  if (*((ushort *)(scan.p + (scan.i << 1))) == ((ushort)'>'))
                  {
                     ++scan.i;
                  }
                  else
                  {
                     scan.SkipRestOfEndTag();
                  }
               }
            }
            --scan.n;

            // optional element "LONG-NAME" of type "MULTILANGUAGE_LONG_NAME" from class ARIdentifiable
            scan.ForwardMoveToContent();
            ++scan.n;
            scan.NameStack[scan.n] = "LONG-NAME";
            scan.NeedMoveForward((uint)11);
            // LONG-NAME (9 chars) is matched as "LONG", "-NAM" and "E" at offsets 1, 5 and 9.
            // IsNameEnd(10) makes sure the name ends there.
            if (*((ushort *)(scan.p + (scan.i << 1))) == ((ushort)'<')
               && *((ushort *)(scan.p + ((scan.i+4) << 1))) == ((ushort)'G')
               && *((ulong *)(scan.p + ((scan.i+1) << 1))) == ((((ulong)'G') << 48) | (((ulong)'N') << 32) | (((ulong)'O') << 16) | ((ulong)'L'))
               && *((ulong *)(scan.p + ((scan.i+5) << 1))) == ((((ulong)'M') << 48) | (((ulong)'A') << 32) | (((ulong)'N') << 16) | ((ulong)'-'))
               && *((ushort *)(scan.p + ((scan.i+9) << 1))) == ((ushort)'E')
               && scan.IsNameEnd(10))
            {
               scan.i += 10;
               bool thr03;
               thisInstance.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlPart(scan, out thr03);
               if (thr03)
               {
                  scan.NeedMoveForward((uint)12);
                  if (*((uint *)(scan.p + (scan.i << 1))) != ((((uint)'/') << 16) | ((uint)'<'))
                     || *((ulong *)(scan.p + ((scan.i+2) << 1))) != ((((ulong)'G') << 48) | (((ulong)'N') << 32) | (((ulong)'O') << 16) | ((ulong)'L'))
                     || *((ulong *)(scan.p + ((scan.i+6) << 1))) != ((((ulong)'M') << 48) | (((ulong)'A') << 32) | (((ulong)'N') << 16) | ((ulong)'-'))
                     || *((ushort *)(scan.p + ((scan.i+10) << 1))) != ((ushort)'E'))
                  {
                     scan.ScanEnd("LONG-NAME");
                  }
                  // Eleven characters cover "</LONG-NAME" before the '>' test.
                  scan.i += 11;
                  if (*((ushort *)(scan.p + (scan.i << 1))) == ((ushort)'>'))
                  {
                     ++scan.i;
                  }
                  else
                  {
                     scan.SkipRestOfEndTag();
                  }
               }
            }
            --scan.n;

            // optional element "DESC" of type "MULTI_LANGUAGE_OVERVIEW_PARAGRAPH" from class ARIdentifiable
            scan.ForwardMoveToContent();
            ++scan.n;
            scan.NameStack[scan.n] = "DESC";
            scan.NeedMoveForward((uint)6);
            // DESC is matched as a single four-char read at offset 1. IsNameEnd(5) stops a longer
            // tag that begins with the same four letters from being taken as DESC.
            if (*((ushort *)(scan.p + (scan.i << 1))) == ((ushort)'<')
               && *((ushort *)(scan.p + ((scan.i+4) << 1))) == ((ushort)'C')
               && *((ulong *)(scan.p + ((scan.i+1) << 1))) == ((((ulong)'C') << 48) | (((ulong)'S') << 32) | (((ulong)'E') << 16) | ((ulong)'D'))
               && scan.IsNameEnd(5))
            {
               scan.i += 5;
               bool thr04;
               thisInstance.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlPart(scan, out thr04);
               if (thr04)
               {
                  scan.NeedMoveForward((uint)7);
                  if (*((uint *)(scan.p + (scan.i << 1))) != ((((uint)'/') << 16) | ((uint)'<'))
                     || *((ulong *)(scan.p + ((scan.i+2) << 1))) != ((((ulong)'C') << 48) | (((ulong)'S') << 32) | (((ulong)'E') << 16) | ((ulong)'D')))
                  {
                     scan.ScanEnd("DESC");
                  }
                  // Six characters cover "</DESC".
                  scan.i += 6;
                  if (*((ushort *)(scan.p + (scan.i << 1))) == ((ushort)'>'))
                  {
                     ++scan.i;
                  }
                  else
                  {
                     scan.SkipRestOfEndTag();
                  }
               }
            }
            --scan.n;

            // optional element "CATEGORY" of type "CATEGORY_STRING" from class ARIdentifiable
            scan.ForwardMoveToContent();
            ++scan.n;
            scan.NameStack[scan.n] = "CATEGORY";
            scan.NeedMoveForward((uint)10);
            // CATEGORY is matched as "CATE" and "GORY" at offsets 1 and 5, with six characters
            // needed for the closing test once the ten-character check passes.
            if (*((ushort *)(scan.p + (scan.i << 1))) == ((ushort)'<')
               && *((ushort *)(scan.p + ((scan.i+4) << 1))) == ((ushort)'E')
               && *((ulong *)(scan.p + ((scan.i+1) << 1))) == ((((ulong)'E') << 48) | (((ulong)'T') << 32) | (((ulong)'A') << 16) | ((ulong)'C'))
               && *((ulong *)(scan.p + ((scan.i+5) << 1))) == ((((ulong)'Y') << 48) | (((ulong)'R') << 32) | (((ulong)'O') << 16) | ((ulong)'G'))
               && scan.IsNameEnd(9))
            {
               scan.i += 9;
               bool thr05;
               thisInstance.m_CATEGORY = CATEGORY_STRING.FromXmlPart(scan, out thr05);
               if (thr05)
               {
                  scan.NeedMoveForward((uint)11);
                  if (*((uint *)(scan.p + (scan.i << 1))) != ((((uint)'/') << 16) | ((uint)'<'))
                     || *((ulong *)(scan.p + ((scan.i+2) << 1))) != ((((ulong)'E') << 48) | (((ulong)'T') << 32) | (((ulong)'A') << 16) | ((ulong)'C'))
                     || *((ulong *)(scan.p + ((scan.i+6) << 1))) != ((((ulong)'Y') << 48) | (((ulong)'R') << 32) | (((ulong)'O') << 16) | ((ulong)'G')))
                  {
                     scan.ScanEnd("CATEGORY");
                  }
                  // Ten characters cover "</CATEGORY".
                  scan.i += 10;
                  if (*((ushort *)(scan.p + (scan.i << 1))) == ((ushort)'>'))
                  {
                     ++scan.i;
                  }
                  else
                  {
                     scan.SkipRestOfEndTag();
                  }
               }
            }
            --scan.n;

            // optional element "ADMIN-DATA" of type "ADMIN_DATA" from class ARIdentifiable
            scan.ForwardMoveToContent();
            ++scan.n;
            scan.NameStack[scan.n] = "ADMIN-DATA";
            scan.NeedMoveForward((uint)12);
            // ADMIN-DATA (10 chars) needs twelve characters for the start test and thirteen for
            // the closing test, the same sizes as SHORT-NAME.
            if (*((ushort *)(scan.p + (scan.i << 1))) == ((ushort)'<')
               && *((ushort *)(scan.p + ((scan.i+4) << 1))) == ((ushort)'I')
               && *((ulong *)(scan.p + ((scan.i+1) << 1))) == ((((ulong)'I') << 48) | (((ulong)'M') << 32) | (((ulong)'D') << 16) | ((ulong)'A'))
               && *((ulong *)(scan.p + ((scan.i+5) << 1))) == ((((ulong)'A') << 48) | (((ulong)'D') << 32) | (((ulong)'-') << 16) | ((ulong)'N'))
               && *((uint *)(scan.p + ((scan.i+9) << 1))) == ((((uint)'A') << 16) | ((uint)'T'))
               && scan.IsNameEnd(11))
            {
               scan.i += 11;
               bool thr06;
               thisInstance.m_ADMIN_DATA = ADMIN_DATA.FromXmlPart(scan, out thr06);
               if (thr06)
               {
                  scan.NeedMoveForward((uint)13);
                  if (*((uint *)(scan.p + (scan.i << 1))) != ((((uint)'/') << 16) | ((uint)'<'))
                     || *((ulong *)(scan.p + ((scan.i+2) << 1))) != ((((ulong)'I') << 48) | (((ulong)'M') << 32) | (((ulong)'D') << 16) | ((ulong)'A'))
                     || *((ulong *)(scan.p + ((scan.i+6) << 1))) != ((((ulong)'A') << 48) | (((ulong)'D') << 32) | (((ulong)'-') << 16) | ((ulong)'N'))
                     || *((uint *)(scan.p + ((scan.i+10) << 1))) != ((((uint)'A') << 16) | ((uint)'T')))
                  {
                     scan.ScanEnd("ADMIN-DATA");
                  }
                  // Twelve characters cover "</ADMIN-DATA".
                  scan.i += 12;
                  if (*((ushort *)(scan.p + (scan.i << 1))) == ((ushort)'>'))
                  {
                     ++scan.i;
                  }
                  else
                  {
                     scan.SkipRestOfEndTag();
                  }
               }
            }
            --scan.n;

            // optional element "INTRODUCTION" of type "DOCUMENTATION_BLOCK" from class ARIdentifiable
            scan.ForwardMoveToContent();
            ++scan.n;
            scan.NameStack[scan.n] = "INTRODUCTION";
            scan.NeedMoveForward((uint)14);
            // INTRODUCTION (12 chars) is matched by three four-char reads at offsets 1, 5 and 9,
            // followed by IsNameEnd(13).
            if (*((ushort *)(scan.p + (scan.i << 1))) == ((ushort)'<')
               && *((ushort *)(scan.p + ((scan.i+4) << 1))) == ((ushort)'R')
               && *((ulong *)(scan.p + ((scan.i+1) << 1))) == ((((ulong)'R') << 48) | (((ulong)'T') << 32) | (((ulong)'N') << 16) | ((ulong)'I'))
               && *((ulong *)(scan.p + ((scan.i+5) << 1))) == ((((ulong)'C') << 48) | (((ulong)'U') << 32) | (((ulong)'D') << 16) | ((ulong)'O'))
               && *((ulong *)(scan.p + ((scan.i+9) << 1))) == ((((ulong)'N') << 48) | (((ulong)'O') << 32) | (((ulong)'I') << 16) | ((ulong)'T'))
               && scan.IsNameEnd(13))
            {
               scan.i += 13;
               bool thr07;
               thisInstance.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlPart(scan, out thr07);
               if (thr07)
               {
                  scan.NeedMoveForward((uint)15);
                  if (*((uint *)(scan.p + (scan.i << 1))) != ((((uint)'/') << 16) | ((uint)'<'))
                     || *((ulong *)(scan.p + ((scan.i+2) << 1))) != ((((ulong)'R') << 48) | (((ulong)'T') << 32) | (((ulong)'N') << 16) | ((ulong)'I'))
                     || *((ulong *)(scan.p + ((scan.i+6) << 1))) != ((((ulong)'C') << 48) | (((ulong)'U') << 32) | (((ulong)'D') << 16) | ((ulong)'O'))
                     || *((ulong *)(scan.p + ((scan.i+10) << 1))) != ((((ulong)'N') << 48) | (((ulong)'O') << 32) | (((ulong)'I') << 16) | ((ulong)'T')))
                  {
                     scan.ScanEnd("INTRODUCTION");
                  }
                  // Fourteen characters cover "</INTRODUCTION".
                  scan.i += 14;
                  if (*((ushort *)(scan.p + (scan.i << 1))) == ((ushort)'>'))
                  {
                     ++scan.i;
                  }
                  else
                  {
                     scan.SkipRestOfEndTag();
                  }
               }
            }
            --scan.n;

            // optional element "ANNOTATIONS" of type "ANNOTATIONS" from class ARIdentifiable
            scan.ForwardMoveToContent();
            ++scan.n;
            scan.NameStack[scan.n] = "ANNOTATIONS";
            scan.NeedMoveForward((uint)13);
            // ANNOTATIONS (11 chars) is matched by two four-char reads, one two-char read and one
            // single char, ending with IsNameEnd(12).
            if (*((ushort *)(scan.p + (scan.i << 1))) == ((ushort)'<')
               && *((ushort *)(scan.p + ((scan.i+4) << 1))) == ((ushort)'O')
               && *((ulong *)(scan.p + ((scan.i+1) << 1))) == ((((ulong)'O') << 48) | (((ulong)'N') << 32) | (((ulong)'N') << 16) | ((ulong)'A'))
               && *((ulong *)(scan.p + ((scan.i+5) << 1))) == ((((ulong)'I') << 48) | (((ulong)'T') << 32) | (((ulong)'A') << 16) | ((ulong)'T'))
               && *((uint *)(scan.p + ((scan.i+9) << 1))) == ((((uint)'N') << 16) | ((uint)'O'))
               && *((ushort *)(scan.p + ((scan.i+11) << 1))) == ((ushort)'S')
               && scan.IsNameEnd(12))
            {
               scan.i += 12;
               bool thr08;
               thisInstance.m_ANNOTATIONS = ANNOTATIONS.FromXmlPart(scan, out thr08);
               if (thr08)
               {
                  scan.NeedMoveForward((uint)14);
                  if (*((uint *)(scan.p + (scan.i << 1))) != ((((uint)'/') << 16) | ((uint)'<'))
                     || *((ulong *)(scan.p + ((scan.i+2) << 1))) != ((((ulong)'O') << 48) | (((ulong)'N') << 32) | (((ulong)'N') << 16) | ((ulong)'A'))
                     || *((ulong *)(scan.p + ((scan.i+6) << 1))) != ((((ulong)'I') << 48) | (((ulong)'T') << 32) | (((ulong)'A') << 16) | ((ulong)'T'))
                     || *((uint *)(scan.p + ((scan.i+10) << 1))) != ((((uint)'N') << 16) | ((uint)'O'))
                     || *((ushort *)(scan.p + ((scan.i+12) << 1))) != ((ushort)'S'))
                  {
                     scan.ScanEnd("ANNOTATIONS");
                  }
                  // Thirteen characters cover "</ANNOTATIONS".
                  scan.i += 13;
                  if (*((ushort *)(scan.p + (scan.i << 1))) == ((ushort)'>'))
                  {
                     ++scan.i;
                  }
                  else
                  {
                     scan.SkipRestOfEndTag();
                  }
               }
            }
            --scan.n;

            // optional element "GLOBAL-RESOURCE-ID" of type "POSITIVE_INTEGER" from class BINARY_MANIFEST_REQUIRE_RESOURCE
            scan.ForwardMoveToContent();
            ++scan.n;
            scan.NameStack[scan.n] = "GLOBAL-RESOURCE-ID";
            scan.NeedMoveForward((uint)20);
            // GLOBAL-RESOURCE-ID (18 chars) needs twenty characters ahead: '<', the name, and the
            // character checked by IsNameEnd(19).
            if (*((ushort *)(scan.p + (scan.i << 1))) == ((ushort)'<')
               && *((ushort *)(scan.p + ((scan.i+4) << 1))) == ((ushort)'B')
               && *((ulong *)(scan.p + ((scan.i+1) << 1))) == ((((ulong)'B') << 48) | (((ulong)'O') << 32) | (((ulong)'L') << 16) | ((ulong)'G'))
               && *((ulong *)(scan.p + ((scan.i+5) << 1))) == ((((ulong)'R') << 48) | (((ulong)'-') << 32) | (((ulong)'L') << 16) | ((ulong)'A'))
               && *((ulong *)(scan.p + ((scan.i+9) << 1))) == ((((ulong)'U') << 48) | (((ulong)'O') << 32) | (((ulong)'S') << 16) | ((ulong)'E'))
               && *((ulong *)(scan.p + ((scan.i+13) << 1))) == ((((ulong)'-') << 48) | (((ulong)'E') << 32) | (((ulong)'C') << 16) | ((ulong)'R'))
               && *((uint *)(scan.p + ((scan.i+17) << 1))) == ((((uint)'D') << 16) | ((uint)'I'))
               && scan.IsNameEnd(19))
            {
               scan.i += 19;
               bool thr09;
               thisInstance.m_GLOBAL_RESOURCE_ID = POSITIVE_INTEGER.FromXmlPart(scan, out thr09);
               if (thr09)
               {
                  scan.NeedMoveForward((uint)21);
                  if (*((uint *)(scan.p + (scan.i << 1))) != ((((uint)'/') << 16) | ((uint)'<'))
                     || *((ulong *)(scan.p + ((scan.i+2) << 1))) != ((((ulong)'B') << 48) | (((ulong)'O') << 32) | (((ulong)'L') << 16) | ((ulong)'G'))
                     || *((ulong *)(scan.p + ((scan.i+6) << 1))) != ((((ulong)'R') << 48) | (((ulong)'-') << 32) | (((ulong)'L') << 16) | ((ulong)'A'))
                     || *((ulong *)(scan.p + ((scan.i+10) << 1))) != ((((ulong)'U') << 48) | (((ulong)'O') << 32) | (((ulong)'S') << 16) | ((ulong)'E'))
                     || *((ulong *)(scan.p + ((scan.i+14) << 1))) != ((((ulong)'-') << 48) | (((ulong)'E') << 32) | (((ulong)'C') << 16) | ((ulong)'R'))
                     || *((uint *)(scan.p + ((scan.i+18) << 1))) != ((((uint)'D') << 16) | ((uint)'I')))
                  {
                     scan.ScanEnd("GLOBAL-RESOURCE-ID");
                  }
                  // Twenty characters cover "</GLOBAL-RESOURCE-ID".
                  scan.i += 20;
                  if (*((ushort *)(scan.p + (scan.i << 1))) == ((ushort)'>'))
                  {
                     ++scan.i;
                  }
                  else
                  {
                     scan.SkipRestOfEndTag();
                  }
               }
            }
            --scan.n;

            // optional element "ITEMS" of type "BINARY_MANIFEST_REQUIRE_RESOURCEITEMS" from class BINARY_MANIFEST_REQUIRE_RESOURCE
            scan.ForwardMoveToContent();
            ++scan.n;
            scan.NameStack[scan.n] = "ITEMS";
            scan.NeedMoveForward((uint)7);
            // ITEMS is short enough for one four-char read plus one char. IsNameEnd(6) keeps
            // longer names that start with ITEMS from matching.
            if (*((ushort *)(scan.p + (scan.i << 1))) == ((ushort)'<')
               && *((ushort *)(scan.p + ((scan.i+4) << 1))) == ((ushort)'M')
               && *((ulong *)(scan.p + ((scan.i+1) << 1))) == ((((ulong)'M') << 48) | (((ulong)'E') << 32) | (((ulong)'T') << 16) | ((ulong)'I'))
               && *((ushort *)(scan.p + ((scan.i+5) << 1))) == ((ushort)'S')
               && scan.IsNameEnd(6))
            {
               scan.i += 6;
               bool thr10;
               thisInstance.m_ITEMS = BINARY_MANIFEST_REQUIRE_RESOURCEITEMS.FromXmlPart(scan, out thr10);
               if (thr10)
               {
                  scan.NeedMoveForward((uint)8);
                  if (*((uint *)(scan.p + (scan.i << 1))) != ((((uint)'/') << 16) | ((uint)'<'))
                     || *((ulong *)(scan.p + ((scan.i+2) << 1))) != ((((ulong)'M') << 48) | (((ulong)'E') << 32) | (((ulong)'T') << 16) | ((ulong)'I'))
                     || *((ushort *)(scan.p + ((scan.i+6) << 1))) != ((ushort)'S'))
                  {
                     scan.ScanEnd("ITEMS");
                  }
                  // Seven characters cover "</ITEMS".
                  scan.i += 7;
                  if (*((ushort *)(scan.p + (scan.i << 1))) == ((ushort)'>'))
                  {
                     ++scan.i;
                  }
                  else
                  {
                     scan.SkipRestOfEndTag();
                  }
               }
            }
            --scan.n;

            // optional element "RESOURCE-DEFINITION-REF" of type "BINARY_MANIFEST_REQUIRE_RESOURCERESOURCE_DEFINITION_REF" from class BINARY_MANIFEST_REQUIRE_RESOURCE
            scan.ForwardMoveToContent();
            ++scan.n;
            scan.NameStack[scan.n] = "RESOURCE-DEFINITION-REF";
            scan.NeedMoveForward((uint)25);
            // The three RESOURCE- elements share their first nine characters. The reads from
            // offset 9 onward ("-DEF..." here, "-GUA..." and "-REF" below) are what tell them
            // apart.
            if (*((ushort *)(scan.p + (scan.i << 1))) == ((ushort)'<')
               && *((ushort *)(scan.p + ((scan.i+4) << 1))) == ((ushort)'O')
               && *((ulong *)(scan.p + ((scan.i+1) << 1))) == ((((ulong)'O') << 48) | (((ulong)'S') << 32) | (((ulong)'E') << 16) | ((ulong)'R'))
               && *((ulong *)(scan.p + ((scan.i+5) << 1))) == ((((ulong)'E') << 48) | (((ulong)'C') << 32) | (((ulong)'R') << 16) | ((ulong)'U'))
               && *((ulong *)(scan.p + ((scan.i+9) << 1))) == ((((ulong)'F') << 48) | (((ulong)'E') << 32) | (((ulong)'D') << 16) | ((ulong)'-'))
               && *((ulong *)(scan.p + ((scan.i+13) << 1))) == ((((ulong)'T') << 48) | (((ulong)'I') << 32) | (((ulong)'N') << 16) | ((ulong)'I'))
               && *((ulong *)(scan.p + ((scan.i+17) << 1))) == ((((ulong)'-') << 48) | (((ulong)'N') << 32) | (((ulong)'O') << 16) | ((ulong)'I'))
               && *((uint *)(scan.p + ((scan.i+21) << 1))) == ((((uint)'E') << 16) | ((uint)'R'))
               && *((ushort *)(scan.p + ((scan.i+23) << 1))) == ((ushort)'F')
               && scan.IsNameEnd(24))
            {
               scan.i += 24;
               bool thr11;
               thisInstance.m_RESOURCE_DEFINITION_REF = BINARY_MANIFEST_REQUIRE_RESOURCERESOURCE_DEFINITION_REF.FromXmlPart(scan, out thr11);
               if (thr11)
               {
                  scan.NeedMoveForward((uint)26);
                  if (*((uint *)(scan.p + (scan.i << 1))) != ((((uint)'/') << 16) | ((uint)'<'))
                     || *((ulong *)(scan.p + ((scan.i+2) << 1))) != ((((ulong)'O') << 48) | (((ulong)'S') << 32) | (((ulong)'E') << 16) | ((ulong)'R'))
                     || *((ulong *)(scan.p + ((scan.i+6) << 1))) != ((((ulong)'E') << 48) | (((ulong)'C') << 32) | (((ulong)'R') << 16) | ((ulong)'U'))
                     || *((ulong *)(scan.p + ((scan.i+10) << 1))) != ((((ulong)'F') << 48) | (((ulong)'E') << 32) | (((ulong)'D') << 16) | ((ulong)'-'))
                     || *((ulong *)(scan.p + ((scan.i+14) << 1))) != ((((ulong)'T') << 48) | (((ulong)'I') << 32) | (((ulong)'N') << 16) | ((ulong)'I'))
                     || *((ulong *)(scan.p + ((scan.i+18) << 1))) != ((((ulong)'-') << 48) | (((ulong)'N') << 32) | (((ulong)'O') << 16) | ((ulong)'I'))
                     || *((uint *)(scan.p + ((scan.i+22) << 1))) != ((((uint)'E') << 16) | ((uint)'R'))
                     || *((ushort *)(scan.p + ((scan.i+24) << 1))) != ((ushort)'F'))
                  {
                     scan.ScanEnd("RESOURCE-DEFINITION-REF");
                  }
                  // Twenty-five characters cover "</RESOURCE-DEFINITION-REF".
                  scan.i += 25;
                  if (*((ushort *)(scan.p + (scan.i << 1))) == ((ushort)'>'))
                  {
                     ++scan.i;
                  }
                  else
                  {
                     scan.SkipRestOfEndTag();
                  }
               }
            }
            --scan.n;

            // optional element "RESOURCE-GUARD-VALUE" of type "STRING" from class BINARY_MANIFEST_REQUIRE_RESOURCE
            scan.ForwardMoveToContent();
            ++scan.n;
            scan.NameStack[scan.n] = "RESOURCE-GUARD-VALUE";
            scan.NeedMoveForward((uint)22);
            // RESOURCE-GUARD-VALUE (20 chars) needs twenty-two characters for the start test and
            // twenty-three for the closing test.
            if (*((ushort *)(scan.p + (scan.i << 1))) == ((ushort)'<')
               && *((ushort *)(scan.p + ((scan.i+4) << 1))) == ((ushort)'O')
               && *((ulong *)(scan.p + ((scan.i+1) << 1))) == ((((ulong)'O') << 48) | (((ulong)'S') << 32) | (((ulong)'E') << 16) | ((ulong)'R'))
               && *((ulong *)(scan.p + ((scan.i+5) << 1))) == ((((ulong)'E') << 48) | (((ulong)'C') << 32) | (((ulong)'R') << 16) | ((ulong)'U'))
               && *((ulong *)(scan.p + ((scan.i+9) << 1))) == ((((ulong)'A') << 48) | (((ulong)'U') << 32) | (((ulong)'G') << 16) | ((ulong)'-'))
               && *((ulong *)(scan.p + ((scan.i+13) << 1))) == ((((ulong)'V') << 48) | (((ulong)'-') << 32) | (((ulong)'D') << 16) | ((ulong)'R'))
               && *((ulong *)(scan.p + ((scan.i+17) << 1))) == ((((ulong)'E') << 48) | (((ulong)'U') << 32) | (((ulong)'L') << 16) | ((ulong)'A'))
               && scan.IsNameEnd(21))
            {
               scan.i += 21;
               bool thr12;
               // The guard value is read as a STRING child element, not as an attribute, so it
               // follows the same end-tag flag protocol as the other children.
               thisInstance.m_RESOURCE_GUARD_VALUE = STRING.FromXmlPart(scan, out thr12);
               if (thr12)
               {
                  scan.NeedMoveForward((uint)23);
                  if (*((uint *)(scan.p + (scan.i << 1))) != ((((uint)'/') << 16) | ((uint)'<'))
                     || *((ulong *)(scan.p + ((scan.i+2) << 1))) != ((((ulong)'O') << 48) | (((ulong)'S') << 32) | (((ulong)'E') << 16) | ((ulong)'R'))
                     || *((ulong *)(scan.p + ((scan.i+6) << 1))) != ((((ulong)'E') << 48) | (((ulong)'C') << 32) | (((ulong)'R') << 16) | ((ulong)'U'))
                     || *((ulong *)(scan.p + ((scan.i+10) << 1))) != ((((ulong)'A') << 48) | (((ulong)'U') << 32) | (((ulong)'G') << 16) | ((ulong)'-'))
                     || *((ulong *)(scan.p + ((scan.i+14) << 1))) != ((((ulong)'V') << 48) | (((ulong)'-') << 32) | (((ulong)'D') << 16) | ((ulong)'R'))
                     || *((ulong *)(scan.p + ((scan.i+18) << 1))) != ((((ulong)'E') << 48) | (((ulong)'U') << 32) | (((ulong)'L') << 16) | ((ulong)'A')))
                  {
                     scan.ScanEnd("RESOURCE-GUARD-VALUE");
                  }
                  // Twenty-two characters cover "</RESOURCE-GUARD-VALUE".
                  scan.i += 22;
                  if (*((ushort *)(scan.p + (scan.i << 1))) == ((ushort)'>'))
                  {
                     ++scan.i;
                  }
                  else
                  {
                     scan.SkipRestOfEndTag();
                  }
               }
            }
            --scan.n;

            // optional element "RESOURCE-REF" of type "BINARY_MANIFEST_REQUIRE_RESOURCERESOURCE_REF" from class BINARY_MANIFEST_REQUIRE_RESOURCE
            scan.ForwardMoveToContent();
            ++scan.n;
            scan.NameStack[scan.n] = "RESOURCE-REF";
            scan.NeedMoveForward((uint)14);
            // RESOURCE-REF is probed after RESOURCE-DEFINITION-REF and RESOURCE-GUARD-VALUE.
            // IsNameEnd(13) makes sure the "-REF" match is the end of the name, not the start of a
            // longer one.
            if (*((ushort *)(scan.p + (scan.i << 1))) == ((ushort)'<')
               && *((ushort *)(scan.p + ((scan.i+4) << 1))) == ((ushort)'O')
               && *((ulong *)(scan.p + ((scan.i+1) << 1))) == ((((ulong)'O') << 48) | (((ulong)'S') << 32) | (((ulong)'E') << 16) | ((ulong)'R'))
               && *((ulong *)(scan.p + ((scan.i+5) << 1))) == ((((ulong)'E') << 48) | (((ulong)'C') << 32) | (((ulong)'R') << 16) | ((ulong)'U'))
               && *((ulong *)(scan.p + ((scan.i+9) << 1))) == ((((ulong)'F') << 48) | (((ulong)'E') << 32) | (((ulong)'R') << 16) | ((ulong)'-'))
               && scan.IsNameEnd(13))
            {
               scan.i += 13;
               bool thr13;
               thisInstance.m_RESOURCE_REF = BINARY_MANIFEST_REQUIRE_RESOURCERESOURCE_REF.FromXmlPart(scan, out thr13);
               if (thr13)
               {
                  scan.NeedMoveForward((uint)15);
                  if (*((uint *)(scan.p + (scan.i << 1))) != ((((uint)'/') << 16) | ((uint)'<'))
                     || *((ulong *)(scan.p + ((scan.i+2) << 1))) != ((((ulong)'O') << 48) | (((ulong)'S') << 32) | (((ulong)'E') << 16) | ((ulong)'R'))
                     || *((ulong *)(scan.p + ((scan.i+6) << 1))) != ((((ulong)'E') << 48) | (((ulong)'C') << 32) | (((ulong)'R') << 16) | ((ulong)'U'))
                     || *((ulong *)(scan.p + ((scan.i+10) << 1))) != ((((ulong)'F') << 48) | (((ulong)'E') << 32) | (((ulong)'R') << 16) | ((ulong)'-')))
                  {
                     scan.ScanEnd("RESOURCE-REF");
                  }
                  // Fourteen characters cover "</RESOURCE-REF".
                  scan.i += 14;
                  if (*((ushort *)(scan.p + (scan.i << 1))) == ((ushort)'>'))
                  {
                     ++scan.i;
                  }
                  else
                  {
                     scan.SkipRestOfEndTag();
                  }
               }
            }
            --scan.n;

            // optional element "CONNECTION-IS-MANDATORY" of type "BOOLEAN" from class BINARY_MANIFEST_REQUIRE_RESOURCE
            scan.ForwardMoveToContent();
            ++scan.n;
            scan.NameStack[scan.n] = "CONNECTION-IS-MANDATORY";
            scan.NeedMoveForward((uint)25);
            // CONNECTION-IS-MANDATORY (23 chars) is matched by five four-char reads, one two-char
            // read and one single char, followed by IsNameEnd(24).
            if (*((ushort *)(scan.p + (scan.i << 1))) == ((ushort)'<')
               && *((ushort *)(scan.p + ((scan.i+4) << 1))) == ((ushort)'N')
               && *((ulong *)(scan.p + ((scan.i+1) << 1))) == ((((ulong)'N') << 48) | (((ulong)'N') << 32) | (((ulong)'O') << 16) | ((ulong)'C'))
               && *((ulong *)(scan.p + ((scan.i+5) << 1))) == ((((ulong)'I') << 48) | (((ulong)'T') << 32) | (((ulong)'C') << 16) | ((ulong)'E'))
               && *((ulong *)(scan.p + ((scan.i+9) << 1))) == ((((ulong)'I') << 48) | (((ulong)'-') << 32) | (((ulong)'N') << 16) | ((ulong)'O'))
               && *((ulong *)(scan.p + ((scan.i+13) << 1))) == ((((ulong)'A') << 48) | (((ulong)'M') << 32) | (((ulong)'-') << 16) | ((ulong)'S'))
               && *((ulong *)(scan.p + ((scan.i+17) << 1))) == ((((ulong)'T') << 48) | (((ulong)'A') << 32) | (((ulong)'D') << 16) | ((ulong)'N'))
               && *((uint *)(scan.p + ((scan.i+21) << 1))) == ((((uint)'R') << 16) | ((uint)'O'))
               && *((ushort *)(scan.p + ((scan.i+23) << 1))) == ((ushort)'Y')
               && scan.IsNameEnd(24))
            {
               scan.i += 24;
               bool thr14;
               thisInstance.m_CONNECTION_IS_MANDATORY = BOOLEAN.FromXmlPart(scan, out thr14);
               if (thr14)
               {
                  scan.NeedMoveForward((uint)26);
                  if (*((uint *)(scan.p + (scan.i << 1))) != ((((uint)'/') << 16) | ((uint)'<'))
                     || *((ulong *)(scan.p + ((scan.i+2) << 1))) != ((((ulong)'N') << 48) | (((ulong)'N') << 32) | (((ulong)'O') << 16) | ((ulong)'C'))
                     || *((ulong *)(scan.p + ((scan.i+6) << 1))) != ((((ulong)'I') << 48) | (((ulong)'T') << 32) | (((ulong)'C') << 16) | ((ulong)'E'))
                     || *((ulong *)(scan.p + ((scan.i+10) << 1))) != ((((ulong)'I') << 48) | (((ulong)'-') << 32) | (((ulong)'N') << 16) | ((ulong)'O'))
                     || *((ulong *)(scan.p + ((scan.i+14) << 1))) != ((((ulong)'A') << 48) | (((ulong)'M') << 32) | (((ulong)'-') << 16) | ((ulong)'S'))
                     || *((ulong *)(scan.p + ((scan.i+18) << 1))) != ((((ulong)'T') << 48) | (((ulong)'A') << 32) | (((ulong)'D') << 16) | ((ulong)'N'))
                     || *((uint *)(scan.p + ((scan.i+22) << 1))) != ((((uint)'R') << 16) | ((uint)'O'))
                     || *((ushort *)(scan.p + ((scan.i+24) << 1))) != ((ushort)'Y'))
                  {
                     scan.ScanEnd("CONNECTION-IS-MANDATORY");
                  }
                  // Twenty-five characters cover "</CONNECTION-IS-MANDATORY".
                  scan.i += 25;
                  if (*((ushort *)(scan.p + (scan.i << 1))) == ((ushort)'>'))
                  {
                     ++scan.i;
                  }
                  else
                  {
                     scan.SkipRestOfEndTag();
                  }
               }
            }
            --scan.n;
            // This moves past whitespace after the last child. The scanner is left where the
            // caller expects this element's own end tag, since bScanEndTag is returned as true on
            // this path.
            scan.ForwardMoveToContent();
         }
         else // end tag already scanned with the start tag
         {
            // In the self-closing case there are no children to probe. The scanner just moves to
            // the next content, and the caller receives the flag from ScanAndSkipEndTag.
            scan.ForwardMoveToContent();
         }

         // The result is always a new instance, even when only SHORT-NAME and no attributes were
         // present. Fields for elements not found at their expected position stay null.
         return thisInstance;
      }
   }
}
