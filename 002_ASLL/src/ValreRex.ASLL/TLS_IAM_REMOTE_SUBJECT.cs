/*
 * Holds one TLS remote subject record and converts it between object form and XML text. ToXml
 * wraps ToXmlCore, which writes the start tag with the S, T and UUID attributes, then each
 * non-null child element in a fixed order, then the end tag. FromXml opens a scanner over a string
 * and hands it to ParseXml. ParseXml reads attributes in any order, then tries each child element
 * once, in the same fixed order, at the scanner's current position, and passes the child's content
 * to that child type's ParseXml. The writer's child order and the parser's slot order must stay
 * identical, because each slot only tests the current position.
 */
using ValreRex.Xml.Dialects.File_TLS_IAM_REMOTE_SUBJECT;
using System;

namespace ValreRex.ASLL
{
   
   /// <summary>
   /// Adds the TLS-specific children to the fields it inherits. m_S, m_T, m_UUID, m_SHORT_NAME,
   /// m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION and m_ANNOTATIONS are not
   /// declared here and come from the base chain, yet ToXmlCore and ParseXml both read and write
   /// them directly.
   /// </summary>
   public class TLS_IAM_REMOTE_SUBJECT : ARIdentifiable
   {
      /// <summary>Used for multiple substitution of short-name</summary>
      protected TLS_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

      /// <summary>A point where variation occurs</summary>
      protected VARIATION_POINT m_VARIATION_POINT;

      /// <summary>
      /// Serialized as the ACCEPTED-CRYPTO-CIPHER-SUITE-WITH-PSK-REFS child. Null means the element
      /// is omitted on write, and it is the value ParseXml leaves when that element is absent.
      /// </summary>
      protected TLS_IAM_REMOTE_SUBJECTACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFS m_ACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFS;

      /// <summary>
      /// Serialized as the ACCEPTED-REMOTE-CERTIFICATE-REFS child, with the same null rule as the
      /// field above: null on write omits it, and an absent element on read leaves it null.
      /// </summary>
      protected TLS_IAM_REMOTE_SUBJECTACCEPTED_REMOTE_CERTIFICATE_REFS m_ACCEPTED_REMOTE_CERTIFICATE_REFS;

      /// <summary>Specifies one or multiple character sequence(s) for which this remote subject can be addressed.</summary>
      protected STRING m_CERT_COMMON_NAME;

      /// <summary>If this is set then a certificate registered in the certificate manager is permiteed that is derived from the one that is received from the communication partner. For example the common name may be only a subset.</summary>
      protected BOOLEAN m_DERIVED_CERTIFICATE_ACCEPTED;

      /// <summary>Further properties of the remote subject that are relevant for the usage.</summary>
      protected TLS_IAM_REMOTE_SUBJECTIAM_RELEVANT_TLS_SECURE_COM_PROPS_REFS m_IAM_RELEVANT_TLS_SECURE_COM_PROPS_REFS;
      
      // Dynamic.Member.Property
      /// <summary>Read or write for SHORT_NAME_FRAGMENTS</summary>
      public TLS_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
      {
         // Like every property below, this is a plain pass-through with no validation. Assigning
         // null is allowed and simply drops the element from the next ToXml output.
         get => m_SHORT_NAME_FRAGMENTS;
         set => m_SHORT_NAME_FRAGMENTS = value;
      }
      
      // Dynamic.Member.Property
      /// <summary>Read or write for VARIATION_POINT</summary>
      public VARIATION_POINT VARIATION_POINT
      {
         get => m_VARIATION_POINT;
         set => m_VARIATION_POINT = value;
      }
      
      // Dynamic.Member.Property
      /// <summary>Read or write for ACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFS</summary>
      public TLS_IAM_REMOTE_SUBJECTACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFS ACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFS
      {
         get => m_ACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFS;
         set => m_ACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFS = value;
      }
      
      // Dynamic.Member.Property
      /// <summary>Read or write for ACCEPTED_REMOTE_CERTIFICATE_REFS</summary>
      public TLS_IAM_REMOTE_SUBJECTACCEPTED_REMOTE_CERTIFICATE_REFS ACCEPTED_REMOTE_CERTIFICATE_REFS
      {
         get => m_ACCEPTED_REMOTE_CERTIFICATE_REFS;
         set => m_ACCEPTED_REMOTE_CERTIFICATE_REFS = value;
      }
      
      // Dynamic.Member.Property
      /// <summary>Read or write for CERT_COMMON_NAME</summary>
      public STRING CERT_COMMON_NAME
      {
         get => m_CERT_COMMON_NAME;
         set => m_CERT_COMMON_NAME = value;
      }
      
      // Dynamic.Member.Property
      /// <summary>Read or write for DERIVED_CERTIFICATE_ACCEPTED</summary>
      public BOOLEAN DERIVED_CERTIFICATE_ACCEPTED
      {
         get => m_DERIVED_CERTIFICATE_ACCEPTED;
         set => m_DERIVED_CERTIFICATE_ACCEPTED = value;
      }
      
      // Dynamic.Member.Property
      /// <summary>Read or write for IAM_RELEVANT_TLS_SECURE_COM_PROPS_REFS</summary>
      public TLS_IAM_REMOTE_SUBJECTIAM_RELEVANT_TLS_SECURE_COM_PROPS_REFS IAM_RELEVANT_TLS_SECURE_COM_PROPS_REFS
      {
         get => m_IAM_RELEVANT_TLS_SECURE_COM_PROPS_REFS;
         set => m_IAM_RELEVANT_TLS_SECURE_COM_PROPS_REFS = value;
      }
      
      
      /// <summary>Serializes to XML stream the content of this class</summary>
      /// <param name="sbXml">XML stream writer</param>
      /// <param name="sTag">Tag name to use</param>
      /// <param name="sType">Type name to use</param>
      public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
      {
         Dbg.Trace();
         this.ToXmlCore(sbXml, sTag, sType);
         // ToXmlCore stops right after the end tag. The CR LF pair is added only here, so direct
         // callers of ToXmlCore get the element without a trailing line break.
         sbXml.Write('\r');
         sbXml.Write('\n');
      }
      
      /// <summary>
      /// Writes one complete element: start tag, attributes, children and end tag. sTag must be
      /// non-null because its Length feeds the size estimate. A null sType simply differs from this
      /// class's own type name and therefore yields an xsi:type attribute.
      /// </summary>
      internal void ToXmlCore(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
      {
         // Predict size
         int iCapacity = 5 + sTag.Length + 5 + (this.m_S?.Length * 8 ?? 0) + 5
            + (this.m_T?.Length * 8 ?? 0) + 8
            + (this.m_UUID?.Length * 8 ?? 0) + 22
            + 12 // End tag + line break
            ;

         // Write element
         sbXml.Ensure((uint) iCapacity);
         // The reservation covers the start tag and its attributes: each attribute string counts
         // eight units per character plus fixed overhead. For example, sTag TLS-IAM-REMOTE-SUBJECT
         // (22 chars), no S or T, and a 36-character UUID give 5+22+5+0+5+0+8+288+22+12 = 367.
         sbXml.Write('<');
         sbXml.Write(sTag);
         // xsi:type is emitted whenever the caller's type name differs from this class's own, so
         // the output records the concrete type of the element.
         if (sType != "TLS-IAM-REMOTE-SUBJECT")
            sbXml.Write(" xsi:type=\"TLS-IAM-REMOTE-SUBJECT\"");
         // Attributes are written in the order S, T, UUID, each only when set and with its value
         // passed through AppendEscaped. ParseXml accepts them in any order.
         if (m_S != null)
         {
            sbXml.Write(" S=\"");
            sbXml.AppendEscaped(m_S);
            sbXml.Write('\"');
         }

         if (m_T != null)
         {
            sbXml.Write(" T=\"");
            sbXml.AppendEscaped(m_T);
            sbXml.Write('\"');
         }

         if (m_UUID != null)
         {
            sbXml.Write(" UUID=\"");
            sbXml.AppendEscaped(m_UUID);
            sbXml.Write('\"');
         }

         // The start tag ends with CR LF before the first child is written.
         sbXml.Write('>');
         sbXml.Write('\r');
         sbXml.Write('\n');
         // ParseXml treats SHORT-NAME as required whenever the element has content, while this
         // writer emits it only when it is set.
         if (m_SHORT_NAME != null)
            m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

         // Children follow the exact slot order of ParseXml. Moving one here without moving its
         // slot there leaves that element unconsumed by ParseXml.
         if (m_SHORT_NAME_FRAGMENTS != null)
            m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");

         if (m_LONG_NAME != null)
            m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");

         if (m_DESC != null)
            m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");

         if (m_CATEGORY != null)
            m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");

         if (m_ADMIN_DATA != null)
            m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");

         if (m_INTRODUCTION != null)
            m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");

         // Some children, such as SHORT-NAME-FRAGMENTS, ANNOTATIONS and the three REFS members,
         // are called with a tag only. The others also receive the type name to compare against
         // their own.
         if (m_ANNOTATIONS != null)
            m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");

         if (m_VARIATION_POINT != null)
            m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");

         if (m_ACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFS != null)
            m_ACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFS.ToXml(sbXml, "ACCEPTED-CRYPTO-CIPHER-SUITE-WITH-PSK-REFS");

         if (m_ACCEPTED_REMOTE_CERTIFICATE_REFS != null)
            m_ACCEPTED_REMOTE_CERTIFICATE_REFS.ToXml(sbXml, "ACCEPTED-REMOTE-CERTIFICATE-REFS");

         // CERT-COMMON-NAME and DERIVED-CERTIFICATE-ACCEPTED are written with the type names
         // STRING and BOOLEAN, matching the STRING.ParseXml and BOOLEAN.ParseXml calls that read
         // them back.
         if (m_CERT_COMMON_NAME != null)
            m_CERT_COMMON_NAME.ToXml(sbXml, "CERT-COMMON-NAME", "STRING");

         if (m_DERIVED_CERTIFICATE_ACCEPTED != null)
            m_DERIVED_CERTIFICATE_ACCEPTED.ToXml(sbXml, "DERIVED-CERTIFICATE-ACCEPTED", "BOOLEAN");

         if (m_IAM_RELEVANT_TLS_SECURE_COM_PROPS_REFS != null)
            m_IAM_RELEVANT_TLS_SECURE_COM_PROPS_REFS.ToXml(sbXml, "IAM-RELEVANT-TLS-SECURE-COM-PROPS-REFS");

         // The end tag uses sTag rather than a fixed name, so it always matches whatever tag the
         // caller opened with.
         sbXml.WriteEndTag(sTag);
      }
      
      // Dynamic.Generate
      /// <summary>Deserialization from XML string into the class</summary>
      /// <param name="sXml">XML string</param>
      public static TLS_IAM_REMOTE_SUBJECT FromXml(string sXml)
      {
         Dbg.Trace();
         // The scanner is built over the whole string with the expected root name, and the using
         // block disposes it once ParseXml returns or throws. Whether an end tag still remained is
         // discarded.
         using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "TLS-IAM-REMOTE-SUBJECT", false))
            return ParseXml(s, out bool _);
      }
      
      /// <summary>Deserialization from XML string into the class, with additional feature</summary>
      /// <param name="s">Scanner object</param>
      /// <param name="bScanEndTag">true if the end tag still has to be scanned</param>
      /// <returns>Instance of current class</returns>
      /// TLS-IAM-REMOTE-SUBJECT.atSubject := (atAttributes)
      internal static unsafe TLS_IAM_REMOTE_SUBJECT ParseXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
      {
         // Runs in three phases. First an attribute loop runs until '>' or '/>'. Then the
         // closing-bracket decision sets bScanEndTag. Last, only for an element with content, one
         // slot runs per child element. Every comparison reads several two-byte characters at once
         // through pBufI at offset ix, so each phase first calls Ensure with the length it is
         // about to read.
         TLS_IAM_REMOTE_SUBJECT rslt = new TLS_IAM_REMOTE_SUBJECT();
         // One flag per known attribute. A second occurrence of the same name throws ErXmlDupAt
         // rather than overwriting the first value.
         bool S = false, T = false, UUID = false;
         for (;;)
         {
            // Ensure(5) covers the widest read in the tests below: the UUID test reads four
            // characters as a ulong plus a fifth as a ushort. The '/>' test reads only two
            // characters.
            s.GoWhite();
            s.Ensure(5);
            // nameTag is set to the attribute being tested before each comparison and is cleared
            // once the loop ends.
            s.nameTag = "S";
            // A uint read takes two characters at once, so this single compare matches both the
            // attribute name and the equals sign after it, as the constant's inline note states.
            if (*(uint*) (s.pBufI + s.ix) == (3997779u /* S=; little-endian */)) // with attributes
            {
               s.ix += 2; // == "S="

               if (S) throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.ErXmlDupAt, "S", s.innerXML);
               // ScanQuoted reads the quoted value that follows. continue restarts the loop, which
               // is what lets S, T and UUID appear in any order.
               rslt.m_S = s.ScanQuoted(); S = true;

               continue;
            }
            s.nameTag = "T";
            if (*(uint*) (s.pBufI + s.ix) == (3997780u /* T=; little-endian */)) // with attributes
            {
               s.ix += 2; // == "T="

               if (T) throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.ErXmlDupAt, "T", s.innerXML);
               rslt.m_T = s.ScanQuoted(); T = true;

               continue;
            }
            s.nameTag = "UUID";
            // The first character is checked alone as a cheap filter. Only then are the
            // four-character ulong and the fifth character XORed with their expected values; the
            // OR of both results is zero only when every character matches.
            if (*(ushort*) (s.pBufI + s.ix) == 85 /* U */ && (( *(ulong*) (s.pBufI + s.ix) ^ 19140611954507861u /* UUID; little-endian */ ) | (uint) ( *(ushort*) (s.pBufI + s.ix + 4) ^ 61u /* = */ )) == 0u) // with attributes
            {
               s.ix += 5u; // == "UUID="

               if (UUID) throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.ErXmlDupAt, "UUID", s.innerXML);
               rslt.m_UUID = s.ScanQuoted(); UUID = true;

               continue;
            }

            // Without .attribute, tests closing bracket too
            if ((*(ushort*) (s.pBufI + s.ix) == 62 /* > */ || ((*(ushort*) (s.pBufI + s.ix) == 47 /* / */) && (*(ushort*) (s.pBufI + s.ix + 1) == 62 /* > */)))) break;
            // Reached when the position is neither a known attribute nor '>' or '/>'. The unknown
            // attribute is handed to ScanJunkAttributes, and the loop tries again from the new
            // position.
            s.ScanJunkAttributes();
         }
         // bScanEndTag starts true. A plain '>' means content follows: this method reads that
         // content as child slots and leaves this element's own end tag to the caller.
         s.nameTag = null; bScanEndTag = true;
         // Scan closing bracket
         if (*(ushort*) (s.pBufI + s.ix) == 62 /* > */)
         {
            // A '>' is consumed here. Otherwise the position starts with '/>', and
            // ScanOptEndBracket's result decides whether an end tag remains; when it returns
            // false, no child slot runs.
            ++s.ix; // Skip closing bracket
         }
         else
            bScanEndTag = s.ScanOptEndBracket();

         // Each slot below follows one pattern. It skips whitespace, pushes the child name onto
         // tagStack, ensures the buffer holds the start tag, and tests for it. On a match it
         // advances past the name and lets the child's ParseXml read the attributes and content.
         if (bScanEndTag)
         {
            s.GoWhite();
            // This push and the matching --s.depth after the slot keep depth balanced whether or
            // not the child is present.
            s.tagStack[++s.depth] = "SHORT-NAME";
            s.Ensure(12); // Buffer must cover: "<SHORT-NAME>"

            // Begin element
            if ( *(ushort*) (s.pBufI + s.ix) == 60 /* < */ && *(ushort*) (s.pBufI + s.ix + 4) == 82 /* R */
               && ((*(ulong*) (s.pBufI + s.ix + 1) ^ 23081287397408851u /* SHOR */ ) | ( *(ulong*) (s.pBufI + s.ix + 5) ^ 18296208496590932u /* T-NA */ ) | ( *(uint*) (s.pBufI + s.ix + 9) ^ 4522061u /* ME */ )) == 0u && s.Test(11))
            // Process the above found content:
            {
               // The index moves past '<' and the 10-character name, 11 in all, leaving the
               // child's attributes or '>' for IDENTIFIER.ParseXml.
               s.ix += 11;
               rslt.m_SHORT_NAME = IDENTIFIER.ParseXml(s, out bool bSubScanEndSpec);
               // A true result means the child ended with '>' and its end tag is still ahead. A
               // self-closed child needs no further work here.
               if (bSubScanEndSpec)
               {
                  s.Ensure(13); // Buffer must cover: "</SHORT-NAME>"
                  // The closing tag is compared the same way, with '</' read as one uint. A
                  // mismatch is reported through GenMissingNl, and if that returns, the index
                  // still advances past the 12 characters of '</SHORT-NAME'.
                  if (( (*(uint*) (s.pBufI + s.ix) ^ 3080252u /* </ */ ) | ( *(ulong*) (s.pBufI + s.ix + 2) ^ 23081287397408851u /* SHOR */ ) | ( *(ulong*) (s.pBufI + s.ix + 6) ^ 18296208496590932u /* T-NA */ ) | ( *(uint*) (s.pBufI + s.ix + 10) ^ 4522061u /* ME */ )) != 0u)
                     s.GenMissingNl("SHORT-NAME");
                  s.ix += 12;
                  // A '>' directly after the name is skipped here; anything else is left to
                  // ScanEndBracket.
                  if (*(ushort*) (s.pBufI + s.ix) == 62 /* > */)
                     ++s.ix; // Skip closing bracket
                  else
                     s.ScanEndBracket();
               }
            }
            else
               throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.ErXmlRequired, "SHORT-NAME", s.innerXML);
            // SHORT-NAME is the only required child: its absence throws ErXmlRequired before this
            // pop. Every later slot has no else branch and simply leaves its field null.
            --s.depth;
            s.GoWhite();
            // Each slot runs once, in this order. Once a later slot has matched, an element
            // belonging to an earlier slot that follows it is no longer tested and stays at s.ix
            // when this method returns. A repeated child is left there the same way.
            s.tagStack[++s.depth] = "SHORT-NAME-FRAGMENTS";
            s.Ensure(22); // Buffer must cover: "<SHORT-NAME-FRAGMENTS>"

            // Begin element
            if ( *(ushort*) (s.pBufI + s.ix) == 60 /* < */ && *(ushort*) (s.pBufI + s.ix + 4) == 82 /* R */
               && ((*(ulong*) (s.pBufI + s.ix + 1) ^ 23081287397408851u /* SHOR */ ) | ( *(ulong*) (s.pBufI + s.ix + 5) ^ 18296208496590932u /* T-NA */ ) | ( *(ulong*) (s.pBufI + s.ix + 9) ^ 19703441647796301u /* ME-F */ ) | ( *(ulong*) (s.pBufI + s.ix + 13) ^ 21673878153658450u /* RAGM */ ) | ( *(ulong*) (s.pBufI + s.ix + 17) ^ 23362783849349189u /* ENTS */ )) == 0u && s.Test(21))
            // Process the above found content:
            {
               // 21 is '<' plus the 20 characters of SHORT-NAME-FRAGMENTS, matched as five
               // overlapping ulong reads.
               s.ix += 21;
               rslt.m_SHORT_NAME_FRAGMENTS = TLS_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS.ParseXml(s, out bool bSubScanEndSpec);
               if (bSubScanEndSpec)
               {
                  s.Ensure(23); // Buffer must cover: "</SHORT-NAME-FRAGMENTS>"
                  // The closing check mirrors the start test shifted by one character for the
                  // extra '/': the ulong at offset 2 covers characters 2 to 5.
                  if (( (*(uint*) (s.pBufI + s.ix) ^ 3080252u /* </ */ ) | ( *(ulong*) (s.pBufI + s.ix + 2) ^ 23081287397408851u /* SHOR */ ) | ( *(ulong*) (s.pBufI + s.ix + 6) ^ 18296208496590932u /* T-NA */ ) | ( *(ulong*) (s.pBufI + s.ix + 10) ^ 19703441647796301u /* ME-F */ ) | ( *(ulong*) (s.pBufI + s.ix + 14) ^ 21673878153658450u /* RAGM */ ) | ( *(ulong*) (s.pBufI + s.ix + 18) ^ 23362783849349189u /* ENTS */ )) != 0u)
                     s.GenMissingNl("SHORT-NAME-FRAGMENTS");
                  s.ix += 22;
                  if (*(ushort*) (s.pBufI + s.ix) == 62 /* > */)
                     ++s.ix; // Skip closing bracket
                  else
                     s.ScanEndBracket();
               }
            }

            --s.depth;
            s.GoWhite();
            // LONG-NAME has 9 characters, matched with two ulongs and a final ushort, so a match
            // advances 10 including '<'.
            s.tagStack[++s.depth] = "LONG-NAME";
            s.Ensure(11); // Buffer must cover: "<LONG-NAME>"

            // Begin element
            if ( *(ushort*) (s.pBufI + s.ix) == 60 /* < */ && *(ushort*) (s.pBufI + s.ix + 4) == 71 /* G */
               && ((*(ulong*) (s.pBufI + s.ix + 1) ^ 19985058359083084u /* LONG */ ) | ( *(ulong*) (s.pBufI + s.ix + 5) ^ 21673852384706605u /* -NAM */ ) | (uint) ( *(ushort*) (s.pBufI + s.ix + 9) ^ 69u /* E */ )) == 0u && s.Test(10))
            // Process the above found content:
            {
               s.ix += 10;
               rslt.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ParseXml(s, out bool bSubScanEndSpec);
               if (bSubScanEndSpec)
               {
                  s.Ensure(12); // Buffer must cover: "</LONG-NAME>"
                  if (( (*(uint*) (s.pBufI + s.ix) ^ 3080252u /* </ */ ) | ( *(ulong*) (s.pBufI + s.ix + 2) ^ 19985058359083084u /* LONG */ ) | ( *(ulong*) (s.pBufI + s.ix + 6) ^ 21673852384706605u /* -NAM */ ) | (uint) ( *(ushort*) (s.pBufI + s.ix + 10) ^ 69u /* E */ )) != 0u)
                     s.GenMissingNl("LONG-NAME");
                  s.ix += 11;
                  if (*(ushort*) (s.pBufI + s.ix) == 62 /* > */)
                     ++s.ix; // Skip closing bracket
                  else
                     s.ScanEndBracket();
               }
            }

            --s.depth;
            s.GoWhite();
            // DESC is short enough for a single ulong at offset 1 to cover the whole name. The
            // first check on character 4 falls inside that same span.
            s.tagStack[++s.depth] = "DESC";
            s.Ensure(6); // Buffer must cover: "<DESC>"

            // Begin element
            if ( *(ushort*) (s.pBufI + s.ix) == 60 /* < */ && *(ushort*) (s.pBufI + s.ix + 4) == 67 /* C */
               && (*(ulong*) (s.pBufI + s.ix + 1) ^ 18859179926421572u /* DESC */ ) == 0u && s.Test(5))
            // Process the above found content:
            {
               s.ix += 5;
               // The type read here matches the type name MULTI-LANGUAGE-OVERVIEW-PARAGRAPH that
               // ToXmlCore passes for DESC.
               rslt.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ParseXml(s, out bool bSubScanEndSpec);
               if (bSubScanEndSpec)
               {
                  s.Ensure(7); // Buffer must cover: "</DESC>"
                  if (( (*(uint*) (s.pBufI + s.ix) ^ 3080252u /* </ */ ) | ( *(ulong*) (s.pBufI + s.ix + 2) ^ 18859179926421572u /* DESC */ )) != 0u)
                     s.GenMissingNl("DESC");
                  s.ix += 6;
                  if (*(ushort*) (s.pBufI + s.ix) == 62 /* > */)
                     ++s.ix; // Skip closing bracket
                  else
                     s.ScanEndBracket();
               }
            }

            --s.depth;
            s.GoWhite();
            // CATEGORY's eight characters take exactly two ulongs, so a match advances 9.
            s.tagStack[++s.depth] = "CATEGORY";
            s.Ensure(10); // Buffer must cover: "<CATEGORY>"

            // Begin element
            if ( *(ushort*) (s.pBufI + s.ix) == 60 /* < */ && *(ushort*) (s.pBufI + s.ix + 4) == 69 /* E */
               && ((*(ulong*) (s.pBufI + s.ix + 1) ^ 19422134174548035u /* CATE */ ) | ( *(ulong*) (s.pBufI + s.ix + 5) ^ 25051625119744071u /* GORY */ )) == 0u && s.Test(9))
            // Process the above found content:
            {
               s.ix += 9;
               rslt.m_CATEGORY = CATEGORY_STRING.ParseXml(s, out bool bSubScanEndSpec);
               if (bSubScanEndSpec)
               {
                  s.Ensure(11); // Buffer must cover: "</CATEGORY>"
                  if (( (*(uint*) (s.pBufI + s.ix) ^ 3080252u /* </ */ ) | ( *(ulong*) (s.pBufI + s.ix + 2) ^ 19422134174548035u /* CATE */ ) | ( *(ulong*) (s.pBufI + s.ix + 6) ^ 25051625119744071u /* GORY */ )) != 0u)
                     s.GenMissingNl("CATEGORY");
                  s.ix += 10;
                  if (*(ushort*) (s.pBufI + s.ix) == 62 /* > */)
                     ++s.ix; // Skip closing bracket
                  else
                     s.ScanEndBracket();
               }
            }

            --s.depth;
            s.GoWhite();
            // ADMIN-DATA has 10 characters: two ulongs and a uint, advancing 11 on a match.
            s.tagStack[++s.depth] = "ADMIN-DATA";
            s.Ensure(12); // Buffer must cover: "<ADMIN-DATA>"

            // Begin element
            if ( *(ushort*) (s.pBufI + s.ix) == 60 /* < */ && *(ushort*) (s.pBufI + s.ix + 4) == 73 /* I */
               && ((*(ulong*) (s.pBufI + s.ix + 1) ^ 20548004016816193u /* ADMI */ ) | ( *(ulong*) (s.pBufI + s.ix + 5) ^ 18296165546917966u /* N-DA */ ) | ( *(uint*) (s.pBufI + s.ix + 9) ^ 4259924u /* TA */ )) == 0u && s.Test(11))
            // Process the above found content:
            {
               s.ix += 11;
               rslt.m_ADMIN_DATA = global::ValreRex.ASLL.ADMIN_DATA.ParseXml(s, out bool bSubScanEndSpec);
               if (bSubScanEndSpec)
               {
                  s.Ensure(13); // Buffer must cover: "</ADMIN-DATA>"
                  if (( (*(uint*) (s.pBufI + s.ix) ^ 3080252u /* </ */ ) | ( *(ulong*) (s.pBufI + s.ix + 2) ^ 20548004016816193u /* ADMI */ ) | ( *(ulong*) (s.pBufI + s.ix + 6) ^ 18296165546917966u /* N-DA */ ) | ( *(uint*) (s.pBufI + s.ix + 10) ^ 4259924u /* TA */ )) != 0u)
                     s.GenMissingNl("ADMIN-DATA");
                  s.ix += 12;
                  if (*(ushort*) (s.pBufI + s.ix) == 62 /* > */)
                     ++s.ix; // Skip closing bracket
                  else
                     s.ScanEndBracket();
               }
            }

            --s.depth;
            s.GoWhite();
            // INTRODUCTION has 12 characters, covered by three ulongs, so a match advances 13.
            s.tagStack[++s.depth] = "INTRODUCTION";
            s.Ensure(14); // Buffer must cover: "<INTRODUCTION>"

            // Begin element
            if ( *(ushort*) (s.pBufI + s.ix) == 60 /* < */ && *(ushort*) (s.pBufI + s.ix + 4) == 82 /* R */
               && ((*(ulong*) (s.pBufI + s.ix + 1) ^ 23081308872638537u /* INTR */ ) | ( *(ulong*) (s.pBufI + s.ix + 5) ^ 18859188516290639u /* ODUC */ ) | ( *(ulong*) (s.pBufI + s.ix + 9) ^ 21955387490631764u /* TION */ )) == 0u && s.Test(13))
            // Process the above found content:
            {
               s.ix += 13;
               rslt.m_INTRODUCTION = DOCUMENTATION_BLOCK.ParseXml(s, out bool bSubScanEndSpec);
               if (bSubScanEndSpec)
               {
                  s.Ensure(15); // Buffer must cover: "</INTRODUCTION>"
                  if (( (*(uint*) (s.pBufI + s.ix) ^ 3080252u /* </ */ ) | ( *(ulong*) (s.pBufI + s.ix + 2) ^ 23081308872638537u /* INTR */ ) | ( *(ulong*) (s.pBufI + s.ix + 6) ^ 18859188516290639u /* ODUC */ ) | ( *(ulong*) (s.pBufI + s.ix + 10) ^ 21955387490631764u /* TION */ )) != 0u)
                     s.GenMissingNl("INTRODUCTION");
                  s.ix += 14;
                  if (*(ushort*) (s.pBufI + s.ix) == 62 /* > */)
                     ++s.ix; // Skip closing bracket
                  else
                     s.ScanEndBracket();
               }
            }

            --s.depth;
            s.GoWhite();
            // ANNOTATIONS has 11 characters, read as two ulongs, a uint and a ushort, so a match
            // advances 12.
            s.tagStack[++s.depth] = "ANNOTATIONS";
            s.Ensure(13); // Buffer must cover: "<ANNOTATIONS>"

            // Begin element
            if ( *(ushort*) (s.pBufI + s.ix) == 60 /* < */ && *(ushort*) (s.pBufI + s.ix + 4) == 79 /* O */
               && ((*(ulong*) (s.pBufI + s.ix + 1) ^ 22236858172702785u /* ANNO */ ) | ( *(ulong*) (s.pBufI + s.ix + 5) ^ 20548034081390676u /* TATI */ ) | ( *(uint*) (s.pBufI + s.ix + 9) ^ 5111887u /* ON */ ) | (uint) ( *(ushort*) (s.pBufI + s.ix + 11) ^ 83u /* S */ )) == 0u && s.Test(12))
            // Process the above found content:
            {
               s.ix += 12;
               rslt.m_ANNOTATIONS = global::ValreRex.ASLL.ANNOTATIONS.ParseXml(s, out bool bSubScanEndSpec);
               if (bSubScanEndSpec)
               {
                  s.Ensure(14); // Buffer must cover: "</ANNOTATIONS>"
                  if (( (*(uint*) (s.pBufI + s.ix) ^ 3080252u /* </ */ ) | ( *(ulong*) (s.pBufI + s.ix + 2) ^ 22236858172702785u /* ANNO */ ) | ( *(ulong*) (s.pBufI + s.ix + 6) ^ 20548034081390676u /* TATI */ ) | ( *(uint*) (s.pBufI + s.ix + 10) ^ 5111887u /* ON */ ) | (uint) ( *(ushort*) (s.pBufI + s.ix + 12) ^ 83u /* S */ )) != 0u)
                     s.GenMissingNl("ANNOTATIONS");
                  s.ix += 13;
                  if (*(ushort*) (s.pBufI + s.ix) == 62 /* > */)
                     ++s.ix; // Skip closing bracket
                  else
                     s.ScanEndBracket();
               }
            }

            --s.depth;
            s.GoWhite();
            // VARIATION-POINT has 15 characters: three ulongs, a uint and a ushort, advancing 16.
            s.tagStack[++s.depth] = "VARIATION-POINT";
            s.Ensure(17); // Buffer must cover: "<VARIATION-POINT>"

            // Begin element
            if ( *(ushort*) (s.pBufI + s.ix) == 60 /* < */ && *(ushort*) (s.pBufI + s.ix + 4) == 73 /* I */
               && ((*(ulong*) (s.pBufI + s.ix + 1) ^ 20548025491456086u /* VARI */ ) | ( *(ulong*) (s.pBufI + s.ix + 5) ^ 22236836698259521u /* ATIO */ ) | ( *(ulong*) (s.pBufI + s.ix + 9) ^ 22236866760474702u /* N-PO */ ) | ( *(uint*) (s.pBufI + s.ix + 13) ^ 5111881u /* IN */ ) | (uint) ( *(ushort*) (s.pBufI + s.ix + 15) ^ 84u /* T */ )) == 0u && s.Test(16))
            // Process the above found content:
            {
               s.ix += 16;
               rslt.m_VARIATION_POINT = global::ValreRex.ASLL.VARIATION_POINT.ParseXml(s, out bool bSubScanEndSpec);
               if (bSubScanEndSpec)
               {
                  s.Ensure(18); // Buffer must cover: "</VARIATION-POINT>"
                  if (( (*(uint*) (s.pBufI + s.ix) ^ 3080252u /* </ */ ) | ( *(ulong*) (s.pBufI + s.ix + 2) ^ 20548025491456086u /* VARI */ ) | ( *(ulong*) (s.pBufI + s.ix + 6) ^ 22236836698259521u /* ATIO */ ) | ( *(ulong*) (s.pBufI + s.ix + 10) ^ 22236866760474702u /* N-PO */ ) | ( *(uint*) (s.pBufI + s.ix + 14) ^ 5111881u /* IN */ ) | (uint) ( *(ushort*) (s.pBufI + s.ix + 16) ^ 84u /* T */ )) != 0u)
                     s.GenMissingNl("VARIATION-POINT");
                  s.ix += 17;
                  if (*(ushort*) (s.pBufI + s.ix) == 62 /* > */)
                     ++s.ix; // Skip closing bracket
                  else
                     s.ScanEndBracket();
               }
            }

            --s.depth;
            s.GoWhite();
            // This is the longest name here, at 42 characters, read as ten ulongs and a uint.
            // Ensure(44) therefore covers '<', the name and the closing '>', and a match advances
            // 43.
            s.tagStack[++s.depth] = "ACCEPTED-CRYPTO-CIPHER-SUITE-WITH-PSK-REFS";
            s.Ensure(44); // Buffer must cover: "<ACCEPTED-CRYPTO-CIPHER-SUITE-WITH-PSK-REFS>"

            // Begin element
            if ( *(ushort*) (s.pBufI + s.ix) == 60 /* < */ && *(ushort*) (s.pBufI + s.ix + 4) == 69 /* E */
               && ((*(ulong*) (s.pBufI + s.ix + 1) ^ 19422061160235073u /* ACCE */ ) | ( *(ulong*) (s.pBufI + s.ix + 5) ^ 19140594774573136u /* PTED */ ) | ( *(ulong*) (s.pBufI + s.ix + 9) ^ 25051625118957613u /* -CRY */ ) | ( *(ulong*) (s.pBufI + s.ix + 13) ^ 12666713259901008u /* PTO- */ ) | ( *(ulong*) (s.pBufI + s.ix + 17) ^ 20266541925335107u /* CIPH */ ) | ( *(ulong*) (s.pBufI + s.ix + 21) ^ 23362616345886789u /* ER-S */ ) | ( *(ulong*) (s.pBufI + s.ix + 25) ^ 19422134175072341u /* UITE */ ) | ( *(ulong*) (s.pBufI + s.ix + 29) ^ 23644211582009389u /* -WIT */ ) | ( *(ulong*) (s.pBufI + s.ix + 33) ^ 23362766667317320u /* H-PS */ ) | ( *(ulong*) (s.pBufI + s.ix + 37) ^ 19422125583302731u /* K-RE */ ) | ( *(uint*) (s.pBufI + s.ix + 41) ^ 5439558u /* FS */ )) == 0u && s.Test(43))
            // Process the above found content:
            {
               s.ix += 43;
               rslt.m_ACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFS = TLS_IAM_REMOTE_SUBJECTACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFS.ParseXml(s, out bool bSubScanEndSpec);
               if (bSubScanEndSpec)
               {
                  s.Ensure(45); // Buffer must cover: "</ACCEPTED-CRYPTO-CIPHER-SUITE-WITH-PSK-REFS>"
                  if (( (*(uint*) (s.pBufI + s.ix) ^ 3080252u /* </ */ ) | ( *(ulong*) (s.pBufI + s.ix + 2) ^ 19422061160235073u /* ACCE */ ) | ( *(ulong*) (s.pBufI + s.ix + 6) ^ 19140594774573136u /* PTED */ ) | ( *(ulong*) (s.pBufI + s.ix + 10) ^ 25051625118957613u /* -CRY */ ) | ( *(ulong*) (s.pBufI + s.ix + 14) ^ 12666713259901008u /* PTO- */ ) | ( *(ulong*) (s.pBufI + s.ix + 18) ^ 20266541925335107u /* CIPH */ ) | ( *(ulong*) (s.pBufI + s.ix + 22) ^ 23362616345886789u /* ER-S */ ) | ( *(ulong*) (s.pBufI + s.ix + 26) ^ 19422134175072341u /* UITE */ ) | ( *(ulong*) (s.pBufI + s.ix + 30) ^ 23644211582009389u /* -WIT */ ) | ( *(ulong*) (s.pBufI + s.ix + 34) ^ 23362766667317320u /* H-PS */ ) | ( *(ulong*) (s.pBufI + s.ix + 38) ^ 19422125583302731u /* K-RE */ ) | ( *(uint*) (s.pBufI + s.ix + 42) ^ 5439558u /* FS */ )) != 0u)
                     s.GenMissingNl("ACCEPTED-CRYPTO-CIPHER-SUITE-WITH-PSK-REFS");
                  // '</' plus the 42-character name makes 44, the amount skipped before the
                  // closing-bracket test.
                  s.ix += 44;
                  if (*(ushort*) (s.pBufI + s.ix) == 62 /* > */)
                     ++s.ix; // Skip closing bracket
                  else
                     s.ScanEndBracket();
               }
            }

            --s.depth;
            s.GoWhite();
            // ACCEPTED-REMOTE-CERTIFICATE-REFS has 32 characters, exactly eight ulongs, so a match
            // advances 33.
            s.tagStack[++s.depth] = "ACCEPTED-REMOTE-CERTIFICATE-REFS";
            s.Ensure(34); // Buffer must cover: "<ACCEPTED-REMOTE-CERTIFICATE-REFS>"

            // Begin element
            if ( *(ushort*) (s.pBufI + s.ix) == 60 /* < */ && *(ushort*) (s.pBufI + s.ix + 4) == 69 /* E */
               && ((*(ulong*) (s.pBufI + s.ix + 1) ^ 19422061160235073u /* ACCE */ ) | ( *(ulong*) (s.pBufI + s.ix + 5) ^ 19140594774573136u /* PTED */ ) | ( *(ulong*) (s.pBufI + s.ix + 9) ^ 21673869564837933u /* -REM */ ) | ( *(ulong*) (s.pBufI + s.ix + 13) ^ 12666670310228047u /* OTE- */ ) | ( *(ulong*) (s.pBufI + s.ix + 17) ^ 23644250235535427u /* CERT */ ) | ( *(ulong*) (s.pBufI + s.ix + 21) ^ 18859136976814153u /* IFIC */ ) | ( *(ulong*) (s.pBufI + s.ix + 25) ^ 12666670310228033u /* ATE- */ ) | ( *(ulong*) (s.pBufI + s.ix + 29) ^ 23362723719217234u /* REFS */ )) == 0u && s.Test(33))
            // Process the above found content:
            {
               s.ix += 33;
               rslt.m_ACCEPTED_REMOTE_CERTIFICATE_REFS = TLS_IAM_REMOTE_SUBJECTACCEPTED_REMOTE_CERTIFICATE_REFS.ParseXml(s, out bool bSubScanEndSpec);
               if (bSubScanEndSpec)
               {
                  s.Ensure(35); // Buffer must cover: "</ACCEPTED-REMOTE-CERTIFICATE-REFS>"
                  if (( (*(uint*) (s.pBufI + s.ix) ^ 3080252u /* </ */ ) | ( *(ulong*) (s.pBufI + s.ix + 2) ^ 19422061160235073u /* ACCE */ ) | ( *(ulong*) (s.pBufI + s.ix + 6) ^ 19140594774573136u /* PTED */ ) | ( *(ulong*) (s.pBufI + s.ix + 10) ^ 21673869564837933u /* -REM */ ) | ( *(ulong*) (s.pBufI + s.ix + 14) ^ 12666670310228047u /* OTE- */ ) | ( *(ulong*) (s.pBufI + s.ix + 18) ^ 23644250235535427u /* CERT */ ) | ( *(ulong*) (s.pBufI + s.ix + 22) ^ 18859136976814153u /* IFIC */ ) | ( *(ulong*) (s.pBufI + s.ix + 26) ^ 12666670310228033u /* ATE- */ ) | ( *(ulong*) (s.pBufI + s.ix + 30) ^ 23362723719217234u /* REFS */ )) != 0u)
                     s.GenMissingNl("ACCEPTED-REMOTE-CERTIFICATE-REFS");
                  s.ix += 34;
                  if (*(ushort*) (s.pBufI + s.ix) == 62 /* > */)
                     ++s.ix; // Skip closing bracket
                  else
                     s.ScanEndBracket();
               }
            }

            --s.depth;
            s.GoWhite();
            // CERT-COMMON-NAME has 16 characters, four ulongs, advancing 17. Its content is read
            // as a STRING, matching the type name the writer passes.
            s.tagStack[++s.depth] = "CERT-COMMON-NAME";
            s.Ensure(18); // Buffer must cover: "<CERT-COMMON-NAME>"

            // Begin element
            if ( *(ushort*) (s.pBufI + s.ix) == 60 /* < */ && *(ushort*) (s.pBufI + s.ix + 4) == 84 /* T */
               && ((*(ulong*) (s.pBufI + s.ix + 1) ^ 23644250235535427u /* CERT */ ) | ( *(ulong*) (s.pBufI + s.ix + 5) ^ 21673912513527853u /* -COM */ ) | ( *(ulong*) (s.pBufI + s.ix + 9) ^ 12666708964606029u /* MON- */ ) | ( *(ulong*) (s.pBufI + s.ix + 13) ^ 19422104109776974u /* NAME */ )) == 0u && s.Test(17))
            // Process the above found content:
            {
               s.ix += 17;
               rslt.m_CERT_COMMON_NAME = STRING.ParseXml(s, out bool bSubScanEndSpec);
               if (bSubScanEndSpec)
               {
                  s.Ensure(19); // Buffer must cover: "</CERT-COMMON-NAME>"
                  if (( (*(uint*) (s.pBufI + s.ix) ^ 3080252u /* </ */ ) | ( *(ulong*) (s.pBufI + s.ix + 2) ^ 23644250235535427u /* CERT */ ) | ( *(ulong*) (s.pBufI + s.ix + 6) ^ 21673912513527853u /* -COM */ ) | ( *(ulong*) (s.pBufI + s.ix + 10) ^ 12666708964606029u /* MON- */ ) | ( *(ulong*) (s.pBufI + s.ix + 14) ^ 19422104109776974u /* NAME */ )) != 0u)
                     s.GenMissingNl("CERT-COMMON-NAME");
                  s.ix += 18;
                  if (*(ushort*) (s.pBufI + s.ix) == 62 /* > */)
                     ++s.ix; // Skip closing bracket
                  else
                     s.ScanEndBracket();
               }
            }

            --s.depth;
            s.GoWhite();
            // DERIVED-CERTIFICATE-ACCEPTED has 28 characters, seven ulongs, advancing 29. Its
            // content is read as a BOOLEAN.
            s.tagStack[++s.depth] = "DERIVED-CERTIFICATE-ACCEPTED";
            s.Ensure(30); // Buffer must cover: "<DERIVED-CERTIFICATE-ACCEPTED>"

            // Begin element
            if ( *(ushort*) (s.pBufI + s.ix) == 60 /* < */ && *(ushort*) (s.pBufI + s.ix + 4) == 73 /* I */
               && ((*(ulong*) (s.pBufI + s.ix + 1) ^ 20548025491718212u /* DERI */ ) | ( *(ulong*) (s.pBufI + s.ix + 5) ^ 12666666014277718u /* VED- */ ) | ( *(ulong*) (s.pBufI + s.ix + 9) ^ 23644250235535427u /* CERT */ ) | ( *(ulong*) (s.pBufI + s.ix + 13) ^ 18859136976814153u /* IFIC */ ) | ( *(ulong*) (s.pBufI + s.ix + 17) ^ 12666670310228033u /* ATE- */ ) | ( *(ulong*) (s.pBufI + s.ix + 21) ^ 19422061160235073u /* ACCE */ ) | ( *(ulong*) (s.pBufI + s.ix + 25) ^ 19140594774573136u /* PTED */ )) == 0u && s.Test(29))
            // Process the above found content:
            {
               s.ix += 29;
               rslt.m_DERIVED_CERTIFICATE_ACCEPTED = BOOLEAN.ParseXml(s, out bool bSubScanEndSpec);
               if (bSubScanEndSpec)
               {
                  s.Ensure(31); // Buffer must cover: "</DERIVED-CERTIFICATE-ACCEPTED>"
                  if (( (*(uint*) (s.pBufI + s.ix) ^ 3080252u /* </ */ ) | ( *(ulong*) (s.pBufI + s.ix + 2) ^ 20548025491718212u /* DERI */ ) | ( *(ulong*) (s.pBufI + s.ix + 6) ^ 12666666014277718u /* VED- */ ) | ( *(ulong*) (s.pBufI + s.ix + 10) ^ 23644250235535427u /* CERT */ ) | ( *(ulong*) (s.pBufI + s.ix + 14) ^ 18859136976814153u /* IFIC */ ) | ( *(ulong*) (s.pBufI + s.ix + 18) ^ 12666670310228033u /* ATE- */ ) | ( *(ulong*) (s.pBufI + s.ix + 22) ^ 19422061160235073u /* ACCE */ ) | ( *(ulong*) (s.pBufI + s.ix + 26) ^ 19140594774573136u /* PTED */ )) != 0u)
                     s.GenMissingNl("DERIVED-CERTIFICATE-ACCEPTED");
                  s.ix += 30;
                  if (*(ushort*) (s.pBufI + s.ix) == 62 /* > */)
                     ++s.ix; // Skip closing bracket
                  else
                     s.ScanEndBracket();
               }
            }

            --s.depth;
            s.GoWhite();
            // The last slot's name has 38 characters: nine ulongs and a uint, advancing 39. Here
            // the cheap first-character filter at offset 4 is the '-' after IAM.
            s.tagStack[++s.depth] = "IAM-RELEVANT-TLS-SECURE-COM-PROPS-REFS";
            s.Ensure(40); // Buffer must cover: "<IAM-RELEVANT-TLS-SECURE-COM-PROPS-REFS>"

            // Begin element
            if ( *(ushort*) (s.pBufI + s.ix) == 60 /* < */ && *(ushort*) (s.pBufI + s.ix + 4) == 45 /* - */
               && ((*(ulong*) (s.pBufI + s.ix + 1) ^ 12666704668721225u /* IAM- */ ) | ( *(ulong*) (s.pBufI + s.ix + 5) ^ 19422099815071826u /* RELE */ ) | ( *(ulong*) (s.pBufI + s.ix + 9) ^ 23644233055404118u /* VANT */ ) | ( *(ulong*) (s.pBufI + s.ix + 13) ^ 23362749490004013u /* -TLS */ ) | ( *(ulong*) (s.pBufI + s.ix + 17) ^ 18859119797796909u /* -SEC */ ) | ( *(ulong*) (s.pBufI + s.ix + 21) ^ 12666670310096981u /* URE- */ ) | ( *(ulong*) (s.pBufI + s.ix + 25) ^ 12666704669638723u /* COM- */ ) | ( *(ulong*) (s.pBufI + s.ix + 29) ^ 22518337444642896u /* PROP */ ) | ( *(ulong*) (s.pBufI + s.ix + 33) ^ 19422125583302739u /* S-RE */ ) | ( *(uint*) (s.pBufI + s.ix + 37) ^ 5439558u /* FS */ )) == 0u && s.Test(39))
            // Process the above found content:
            {
               s.ix += 39;
               rslt.m_IAM_RELEVANT_TLS_SECURE_COM_PROPS_REFS = TLS_IAM_REMOTE_SUBJECTIAM_RELEVANT_TLS_SECURE_COM_PROPS_REFS.ParseXml(s, out bool bSubScanEndSpec);
               if (bSubScanEndSpec)
               {
                  s.Ensure(41); // Buffer must cover: "</IAM-RELEVANT-TLS-SECURE-COM-PROPS-REFS>"
                  if (( (*(uint*) (s.pBufI + s.ix) ^ 3080252u /* </ */ ) | ( *(ulong*) (s.pBufI + s.ix + 2) ^ 12666704668721225u /* IAM- */ ) | ( *(ulong*) (s.pBufI + s.ix + 6) ^ 19422099815071826u /* RELE */ ) | ( *(ulong*) (s.pBufI + s.ix + 10) ^ 23644233055404118u /* VANT */ ) | ( *(ulong*) (s.pBufI + s.ix + 14) ^ 23362749490004013u /* -TLS */ ) | ( *(ulong*) (s.pBufI + s.ix + 18) ^ 18859119797796909u /* -SEC */ ) | ( *(ulong*) (s.pBufI + s.ix + 22) ^ 12666670310096981u /* URE- */ ) | ( *(ulong*) (s.pBufI + s.ix + 26) ^ 12666704669638723u /* COM- */ ) | ( *(ulong*) (s.pBufI + s.ix + 30) ^ 22518337444642896u /* PROP */ ) | ( *(ulong*) (s.pBufI + s.ix + 34) ^ 19422125583302739u /* S-RE */ ) | ( *(uint*) (s.pBufI + s.ix + 38) ^ 5439558u /* FS */ )) != 0u)
                     s.GenMissingNl("IAM-RELEVANT-TLS-SECURE-COM-PROPS-REFS");
                  s.ix += 40;
                  if (*(ushort*) (s.pBufI + s.ix) == 62 /* > */)
                     ++s.ix; // Skip closing bracket
                  else
                     s.ScanEndBracket();
               }
            }

            // This final pop returns depth to the value it had before the first slot.
            --s.depth;
            // Trailing whitespace after the last child is skipped, so the caller's end-tag
            // comparison, which reads '</' directly, starts at the right position.
            s.GoWhite();
         }
         else s.GoWhite();
         // A self-closed element returns with every child null, SHORT-NAME included, since the
         // required check only runs in the content branch.
         return rslt;
      }
   }
}
