/*
 * Converts between one DIAGNOSTIC-INHIBIT-SOURCE-EVENT-MAPPING XML element and an object, on top
 * of identity data such as SHORT-NAME, S, T and UUID that the class inherits from ARIdentifiable.
 * ToXml and WriteXml write the start tag with the optional S, T and UUID attributes, then each
 * non-null child in a fixed order, then the end tag. FromXml wraps a string in an XmlStreamReader
 * and passes it to ScanXml. ScanXml reads the attributes, then looks for each child in that same
 * order by comparing the reader's buffer, at two bytes per character position, with constant
 * values. Each child's body is left to that child type's own ScanXml. Writer and reader must keep
 * the same child order, because the reader tries each child only once, at its own slot.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPING;
using System;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Die Klasse bildet das XML-Element DIAGNOSTIC-INHIBIT-SOURCE-EVENT-MAPPING nach.
    /// - Zuordnung der referenzierten Diagnoseabfrage zur DIAGNOSTIC-INHIBIT-SOURCE-REF.
    /// </summary>
    public class DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPING : ARIdentifiable
   {
        /// <summary>
        /// XML.  
		/// Kurzname-Bruchstücke.
        /// </summary>
      
      protected DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// XML.  
		/// Variationspunkt.
        /// </summary>
      
      protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// XML.  
		/// Diagnoseabfrage
        /// </summary>
      
      protected DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPINGDIAGNOSTIC_EVENT_REF m_DIAGNOSTIC_EVENT_REF;
        /// <summary>
        /// XML.  
		/// Ereignisgruppe.
        /// </summary>
      
      protected DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPINGEVENT_GROUP_REF m_EVENT_GROUP_REF;
        /// <summary>
        /// XML.  
		/// Hinweise auf alle Ereignisse, die diese Quelle der Diagnoseunterdrückung benutzen.
        /// </summary>
      
      protected DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPINGINHIBITION_SOURCE_REF m_INHIBITION_SOURCE_REF;

      /// <summary>
      /// Plain accessors with no checks. A null value makes WriteXml leave that child element out.
      /// ScanXml leaves the field null when the child is absent, because a new object is created
      /// and these fields have no initializer.
      /// </summary>
      public DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
      {
         get { return m_SHORT_NAME_FRAGMENTS; }
         set { m_SHORT_NAME_FRAGMENTS = value; }
      }
      public VARIATION_POINT VARIATION_POINT
      {
         get { return m_VARIATION_POINT; }
         set { m_VARIATION_POINT = value; }
      }
      public DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPINGDIAGNOSTIC_EVENT_REF DIAGNOSTIC_EVENT_REF
      {
         get { return m_DIAGNOSTIC_EVENT_REF; }
         set { m_DIAGNOSTIC_EVENT_REF = value; }
      }
      public DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPINGEVENT_GROUP_REF EVENT_GROUP_REF
      {
         get { return m_EVENT_GROUP_REF; }
         set { m_EVENT_GROUP_REF = value; }
      }
      public DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPINGINHIBITION_SOURCE_REF INHIBITION_SOURCE_REF
      {
         get { return m_INHIBITION_SOURCE_REF; }
         set { m_INHIBITION_SOURCE_REF = value; }
      }


      /// <summary>
      /// Konvertieren eines Objektes in XML-Code in einen XmlStreamWriter.
      /// </summary>
      /// <param name="sbXml">XML-Ausgabebereich.</param>
      /// <param name="sTag">Name des einbettenden XML-Element.</param>
      /// <param name="sType">xsi:type (fehlt, wenn gleich dem Klassennamen).</param>
      public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
         RuntimeGuard.Check();

         // ToXml differs from WriteXml only by the guard call before it and the CRLF appended
         // after the end tag.
         WriteXml(sbXml, sTag, sType);

         sbXml.Append("\r\n");
      }

      /// <summary>
      /// Writes the start tag, attributes, children and end tag without the trailing line break
      /// that ToXml adds. sType is only compared with the element name, so any other value,
      /// including null, leads to an xsi:type attribute.
      /// </summary>
      internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
         uint u;
         // Size estimate for Reserve: fixed parts around the tag name, eight units per character
         // of each present attribute value, and 39 + 12 for the xsi:type attribute text, which is
         // the 39-character element name plus 12 characters of markup around it. With sTag "X" and
         // S, T and UUID all null: 5 + 1 + 5 + 5 + 8 + 39 + 12 = 75.
         u =
               5 + (uint)(sTag.Length) + 5       // "<xxx "
            + (m_S == null ? 0U : (uint)m_S.Length * 8U) + 5U
            + (m_T == null ? 0U : (uint)m_T.Length * 8U) + 8U
            + (m_UUID == null ? 0U : (uint)m_UUID.Length * 8U)
            + 39 + 12;
         sbXml.Reserve(u);
         // XML öffnen mit Tag-Name
         sbXml.Append('<');
         sbXml.Append(sTag);
         // Ordinal string comparison: only an exact, case-sensitive match with the element name
         // leaves out the xsi:type attribute.
         if (sType != "DIAGNOSTIC-INHIBIT-SOURCE-EVENT-MAPPING")
         {
            sbXml.Append(" xsi:type=\"DIAGNOSTIC-INHIBIT-SOURCE-EVENT-MAPPING\"");
         }
         // Each attribute is written only when its inherited field is non-null. An empty string
         // still produces an empty attribute. Values go through AppendEscaped, while the tag name
         // is appended as given.
         if (m_S != null)
         {
            sbXml.Append(" S=\"");
            sbXml.AppendEscaped(m_S);
            sbXml.Append('"');
         }
         if (m_T != null)
         {
            sbXml.Append(" T=\"");
            sbXml.AppendEscaped(m_T);
            sbXml.Append('"');
         }
         if (m_UUID != null)
         {
            sbXml.Append(" UUID=\"");
            sbXml.AppendEscaped(m_UUID);
            sbXml.Append('"');
         }
         // The start tag is always closed with '>' and a line break, never self-closed, even when
         // every child is null, so the output always carries a separate end tag.
         sbXml.Append(">\r\n");

         // Unterelemente dieser Klasse im XML-Code konvertieren

         if (m_SHORT_NAME != null)
         {
            m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
         }
    if (m_SHORT_NAME_FRAGMENTS != null)
    {
            // This child and ANNOTATIONS are written through a two-argument ToXml without a type
            // name, unlike the other children.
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
    if (m_VARIATION_POINT != null)
    {
            m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
    }
    if (m_DIAGNOSTIC_EVENT_REF != null)
    {
            // The three reference children pass type names made of this element's name joined to
            // the child's name, the same pattern as their class names.
            m_DIAGNOSTIC_EVENT_REF.ToXml(sbXml, "DIAGNOSTIC-EVENT-REF", "DIAGNOSTIC-INHIBIT-SOURCE-EVENT-MAPPINGDIAGNOSTIC-EVENT-REF");
    }
    if (m_EVENT_GROUP_REF != null)
    {
            m_EVENT_GROUP_REF.ToXml(sbXml, "EVENT-GROUP-REF", "DIAGNOSTIC-INHIBIT-SOURCE-EVENT-MAPPINGEVENT-GROUP-REF");
    }
    if (m_INHIBITION_SOURCE_REF != null)
    {
            m_INHIBITION_SOURCE_REF.ToXml(sbXml, "INHIBITION-SOURCE-REF", "DIAGNOSTIC-INHIBIT-SOURCE-EVENT-MAPPINGINHIBITION-SOURCE-REF");
    }

        // XML abschließen mit Tag-Name
         sbXml.AppendEndTag(sTag);

      }
      /// <summary>
      /// Parses a complete string whose root element is expected to be
      /// DIAGNOSTIC-INHIBIT-SOURCE-EVENT-MAPPING. The reader is disposed when the using block ends.
      /// The end-tag flag from ScanXml is discarded, so the caller is not told whether the root was
      /// self-closed.
      /// </summary>
      public static DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPING FromXml(string sXml)
      {
         RuntimeGuard.Check();
         using (XmlStreamReader s = new XmlStreamReader(sXml, "DIAGNOSTIC-INHIBIT-SOURCE-EVENT-MAPPING", false))
         {
            bool bScanEndTag;
            return ScanXml(s, out bScanEndTag);
         }
      }



      /// <summary>
      /// Reads one element starting just after its tag name: first attributes, then, if the start
      /// tag was not self-closed, the children in a fixed order. On return, bScanEndTag tells the
      /// caller whether an end tag still has to be checked and consumed, which the caller does, as
      /// this method does for each of its own children. p is recomputed from Buffer and Position
      /// before every group of reads.
      /// </summary>
      internal static unsafe DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPING ScanXml(XmlStreamReader s, out bool bScanEndTag)
      {
         DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPING obj;
         obj = new DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPING();
         byte* p;

         // Merker für jedes bereits gelesene Attribut dieser Klasse
         bool bHaveS = false;
         bool bHaveT = false;
         bool bHaveUUID = false;

         // Each pass tests the current position for S, then T, then UUID, then the two ways a
         // start tag can end. Any other text is skipped and the loop tries again, so unknown
         // attributes are ignored.
         for (;;)
      {
         s.SkipSpaces();
         // Five character positions are reserved because the widest test below, for UUID, reads
         // five characters: one eight-byte read plus a two-byte read at offset 8.
         s.Reserve(5);
         p = (byte*)(nint)s.Buffer + s.Position * 2;
         // CurrentAttribute is set before each test, so it names the attribute being tried while
         // ReadAttributeValue or an exception runs. It is cleared after the loop.
         s.CurrentAttribute = "S";
         // A four-byte read covers two character positions, the one-letter name and the character
         // after it, which is why a match advances Position by 2.
         if (*(uint*)p == 3997779)
         {
            // Attribut 'S'
            s.Position += 2;
            // The duplicate check runs after Position has advanced, so the reported location lies
            // past the repeated name.
            if (bHaveS) { throw new XmlScanException(Error._029, "S", s.Location); }
            obj.m_S = s.ReadAttributeValue();
            bHaveS = true;
         }
         else
         {
            s.CurrentAttribute = "T";
            if (*(uint*)p == 3997780)
            {
               // Attribut 'T'
               s.Position += 2;
               if (bHaveT) { throw new XmlScanException(Error._029, "T", s.Location); }
               obj.m_T = s.ReadAttributeValue();
               bHaveT = true;
            }
            else
            {
               s.CurrentAttribute = "UUID";
               // The UUID test covers five characters: the four-letter name and the character
               // after it. A match therefore advances Position by 5.
               if (*(ushort*)p == 85U
                  && *(long*)p - 19140611954507861L == 0L
                  && *(ushort*)(p + 8) == 61U)
               {
                  // Attribut 'UUID'
                  s.Position += 5;
                  if (bHaveUUID) { throw new XmlScanException(Error._029, "UUID", s.Location); }
                  obj.m_UUID = s.ReadAttributeValue();
                  bHaveUUID = true;
               }
               else
               {
                  // The loop stops on the plain end of the start tag or on its self-closing form,
                  // with Position left on the first character of either. Which form it was is
                  // decided after the loop.
                  if (*(ushort*)p == 62)
                  {
                     // ende des aktuellen tags erreicht
                     break;
                  }
                  else
                  if (*(ushort*)p == 47 && *(ushort*)(p + 2) == 62)
                  {
                     // ende des aktuellen tags erreicht
                     break;
                  }
                  else
                  {
                     // The reader skips ahead to the next attribute-name character or tag end,
                     // after which the loop tests the new position again.
                     s.SkipToNextAttrNameCharOrTagEnd();
                  }
               }
            }
         }
      }
         s.CurrentAttribute = null;
         // Wurde schließendes '/' des aufrufenden Tags schon gelesen oder nicht?
         bScanEndTag = true;
         // p is recomputed because Position moved inside the loop.
         p = (byte*)(nint)s.Buffer + s.Position * 2;
         // A plain '>' means a body and an end tag follow, so it is consumed and the children are
         // read next.
         if (*(ushort*)p == 62)
         {
            // Zeichen war '>', also 1 Zeichen abschneiden
            s.Position++;
         }
         else
         {
            // Rest des Tags bis zum '>' auswerten
            bScanEndTag = s.ScanToTagEnd();
         }


            // Only a start tag that was not self-closed has children to read. Otherwise only
            // whitespace is skipped, and the object returns with attributes alone.
            if (bScanEndTag)
            {
                // Each child block follows one pattern. Skip whitespace and put the expected name
                // in TagStack at Depth + 1. Compare the buffer with the start tag and let the
                // child type's ScanXml read attributes and body. Then check and consume the
                // matching end tag and lower Depth again. Depth is lowered whether or not the
                // child was present.
                s.SkipSpaces();
                s.Depth++;
                s.TagStack[s.Depth] = "SHORT-NAME";
                // Reserve(12) covers '<', the ten characters of SHORT-NAME and one more character,
                // which IsTagNameEnd(11) inspects to confirm the name ends there. This way a
                // longer name that begins with SHORT-NAME, such as SHORT-NAME-FRAGMENTS, is not
                // taken for it.
                s.Reserve(12);
                p = (byte*)(nint)s.Buffer + s.Position * 2;
                if (*(ushort*)p == 60U
                    && *(ushort*)(p + 6) == 79U
                    && *(long*)(p + 2) - 23081287397408851L == 0L
                    && *(long*)(p + 10) - 18296208496590932L == 0L
                    && *(uint*)(p + 18) - 4522061U == 0
                    && s.IsTagNameEnd(11))
                {
                    // Position now sits just after the tag name, which is where a child's ScanXml
                    // starts, as this method's own callers also arrange.
                    s.Position += 11;
                    bool doit;
                    // doit receives the child's end-tag flag. False means the child was
                    // self-closed and no end tag has to be consumed.
                    obj.m_SHORT_NAME = IDENTIFIER.ScanXml(s, out doit);
                    if (doit)
                    {
                        // Reserve(13) matches the 12 characters of '</SHORT-NAME' plus the one
                        // character tested after them.
                        s.Reserve(13);
                        p = (byte*)(nint)s.Buffer + s.Position * 2;
                        // All parts of the end tag are compared at once by OR-ing their
                        // differences, so any non-zero part means a mismatch. If
                        // ReportEndTagMismatch returns, Position still advances by the end-tag
                        // length of 12.
                        if ((*(uint*)p - 3080252U | *(long*)(p + 4) - 23081287397408851L
                            | *(long*)(p + 12) - 18296208496590932L
                            | *(uint*)(p + 20) - 4522061U) != 0L)
                        {
                            s.ReportEndTagMismatch("SHORT-NAME");
                        }
                        s.Position += 12;
                        p = (byte*)(nint)s.Buffer + s.Position * 2;
                        // A single '>' right after the name is the usual case and is consumed
                        // directly. Anything else up to the tag end is left to SkipToTagEnd.
                        if (*(ushort*)p == 62U)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child: if it is missing, scanning stops with
                    // Error._009. Every other child simply stays null when absent.
                    throw new XmlScanException(Error._009, "SHORT-NAME", s.Location);
                }
                s.Depth--;



                s.SkipSpaces();
                s.Depth++;
                s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
                // SHORT-NAME-FRAGMENTS has 20 characters, so the start tag needs 21 positions plus
                // one tested character: Reserve(22) and an advance of 21. The end tag needs 23 and
                // an advance of 22.
                s.Reserve(22);
                p = (byte*)(nint)s.Buffer + s.Position * 2;
                if (*(ushort*)p == 60U
                    && *(ushort*)(p + 6) == 79U
                    && *(long*)(p + 2) - 23081287397408851L == 0L
                    && *(long*)(p + 10) - 18296208496590932L == 0L
                    && *(long*)(p + 18) - 19703441647796301L == 0L
                    && *(long*)(p + 26) - 21673878153658450L == 0L
                    && *(long*)(p + 34) - 23362783849349189L == 0L
                    && s.IsTagNameEnd(21))
                {
                    s.Position += 21;
                    bool doit;
                    // The nested fragments type parses the child body with the same reader, so the
                    // position it leaves is where the end-tag check below begins.
                    obj.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPINGSHORT_NAME_FRAGMENTS.ScanXml(s, out doit);
                    if (doit)
                    {
                        s.Reserve(23);
                        p = (byte*)(nint)s.Buffer + s.Position * 2;
                        if ((*(uint*)p - 3080252U | *(long*)(p + 4) - 23081287397408851L
                            | *(long*)(p + 12) - 18296208496590932L
                            | *(long*)(p + 20) - 19703441647796301L
                            | *(long*)(p + 28) - 21673878153658450L
                            | *(long*)(p + 36) - 23362783849349189L) != 0L)
                        {
                            s.ReportEndTagMismatch("SHORT-NAME-FRAGMENTS");
                        }
                        s.Position += 22;
                        p = (byte*)(nint)s.Buffer + s.Position * 2;
                        if (*(ushort*)p == 62U)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                // An absent optional child leaves Position unchanged, so the next block tests the
                // same text against its own tag.
                s.Depth--;



                s.SkipSpaces();
                s.Depth++;
                s.TagStack[s.Depth] = "LONG-NAME";
                s.Reserve(11);
                p = (byte*)(nint)s.Buffer + s.Position * 2;
                // LONG-NAME is looked for only here, after SHORT-NAME-FRAGMENTS. A child that
                // appears after a later sibling is not found, because each block is tried once and
                // the method never loops back.
                if (*(ushort*)p == 60U
                    && *(ushort*)(p + 6) == 78U
                    && *(long*)(p + 2) - 19985058359083084L == 0L
                    && *(long*)(p + 10) - 21673852384706605L == 0L
                    && *(ushort*)(p + 18) - 69U == 0
                    && s.IsTagNameEnd(10))
                {
                    s.Position += 10;
                    bool doit;
                    // The reader was advanced by 10: '<' plus the nine characters of LONG-NAME.
                    obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml(s, out doit);
                    if (doit)
                    {
                        s.Reserve(12);
                        p = (byte*)(nint)s.Buffer + s.Position * 2;
                        if((*(uint*)p - 3080252U | *(long*)(p + 4) - 19985058359083084L
                            | *(long*)(p + 12) - 21673852384706605L
                            | *(ushort*)(p + 20) - 69U) != 0L)
                        {
                            s.ReportEndTagMismatch("LONG-NAME");
                        }
                        s.Position += 11;
                        p = (byte*)(nint)s.Buffer + s.Position * 2;
                        if (*(ushort*)p == 62U)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;



                s.SkipSpaces();
                s.Depth++;
                s.TagStack[s.Depth] = "DESC";
                s.Reserve(6);
                p = (byte*)(nint)s.Buffer + s.Position * 2;
                // DESC has only four letters, so one eight-byte read at p + 2 covers the whole
                // name, and Reserve(6) leaves room for the following character tested by
                // IsTagNameEnd(5).
                if (*(ushort*)p == 60U
                    && *(ushort*)(p + 6) == 83U
                    && *(long*)(p + 2) - 18859179926421572L == 0L
                    && s.IsTagNameEnd(5))
                {
                    s.Position += 5;
                    bool doit;
                    obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(s, out doit);
                    if (doit)
                    {
                        s.Reserve(7);
                        p = (byte*)(nint)s.Buffer + s.Position * 2;
                        if((*(uint*)p - 3080252U | *(long*)(p + 4) - 18859179926421572L) != 0L)
                        {
                            s.ReportEndTagMismatch("DESC");
                        }
                        s.Position += 6;
                        p = (byte*)(nint)s.Buffer + s.Position * 2;
                        if (*(ushort*)p == 62U)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;



                s.SkipSpaces();
                s.Depth++;
                s.TagStack[s.Depth] = "CATEGORY";
                s.Reserve(10);
                p = (byte*)(nint)s.Buffer + s.Position * 2;
                // CATEGORY has eight letters, covered by two eight-byte reads at p + 2 and p + 10.
                // Hence Reserve(10) and an advance of 9, and for the end tag Reserve(11) and an
                // advance of 10.
                if (*(ushort*)p == 60U
                    && *(ushort*)(p + 6) == 84U
                    && *(long*)(p + 2) - 19422134174548035L == 0L
                    && *(long*)(p + 10) - 25051625119744071L == 0L
                    && s.IsTagNameEnd(9))
                {
                    s.Position += 9;
                    bool doit;
                    obj.m_CATEGORY = CATEGORY_STRING.ScanXml(s, out doit);
                    if (doit)
                    {
                        s.Reserve(11);
                        p = (byte*)(nint)s.Buffer + s.Position * 2;
                        if((*(uint*)p - 3080252U | *(long*)(p + 4) - 19422134174548035L
                            | *(long*)(p + 12) - 25051625119744071L) != 0L)
                        {
                            s.ReportEndTagMismatch("CATEGORY");
                        }
                        s.Position += 10;
                        p = (byte*)(nint)s.Buffer + s.Position * 2;
                        if (*(ushort*)p == 62U)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;



                s.SkipSpaces();
                s.Depth++;
                s.TagStack[s.Depth] = "ADMIN-DATA";
                s.Reserve(12);
                p = (byte*)(nint)s.Buffer + s.Position * 2;
                // ADMIN-DATA has ten characters, so its tests and advances match those of
                // SHORT-NAME: 12 and 11 for the start tag, 13 and 12 for the end tag.
                if (*(ushort*)p == 60U
                    && *(ushort*)(p + 6) == 77U
                    && *(long*)(p + 2) - 20548004016816193L == 0L
                    && *(long*)(p + 10) - 18296165546917966L == 0L
                    && *(uint*)(p + 18) - 4259924U == 0
                    && s.IsTagNameEnd(11))
                {
                    s.Position += 11;
                    bool doit;
                    obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXml(s, out doit);
                    if (doit)
                    {
                        s.Reserve(13);
                        p = (byte*)(nint)s.Buffer + s.Position * 2;
                        if((*(uint*)p - 3080252U | *(long*)(p + 4) - 20548004016816193L
                            | *(long*)(p + 12) - 18296165546917966L
                            | *(uint*)(p + 20) - 4259924U) != 0L)
                        {
                            s.ReportEndTagMismatch("ADMIN-DATA");
                        }
                        s.Position += 12;
                        p = (byte*)(nint)s.Buffer + s.Position * 2;
                        if (*(ushort*)p == 62U)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;



                s.SkipSpaces();
                s.Depth++;
                s.TagStack[s.Depth] = "INTRODUCTION";
                s.Reserve(14);
                p = (byte*)(nint)s.Buffer + s.Position * 2;
                // INTRODUCTION is read into the inherited field with DOCUMENTATION_BLOCK, the same
                // type name WriteXml passes when writing it.
                if (*(ushort*)p == 60U
                    && *(ushort*)(p + 6) == 84U
                    && *(long*)(p + 2) - 23081308872638537L == 0L
                    && *(long*)(p + 10) - 18859188516290639L == 0L
                    && *(long*)(p + 18) - 21955387490631764L == 0L
                    && s.IsTagNameEnd(13))
                {
                    s.Position += 13;
                    bool doit;
                    obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml(s, out doit);
                    if (doit)
                    {
                        s.Reserve(15);
                        p = (byte*)(nint)s.Buffer + s.Position * 2;
                        if((*(uint*)p - 3080252U | *(long*)(p + 4) - 23081308872638537L
                            | *(long*)(p + 12) - 18859188516290639L
                            | *(long*)(p + 20) - 21955387490631764L) != 0L)
                        {
                            s.ReportEndTagMismatch("INTRODUCTION");
                        }
                        s.Position += 14;
                        p = (byte*)(nint)s.Buffer + s.Position * 2;
                        if (*(ushort*)p == 62U)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;



                s.SkipSpaces();
                s.Depth++;
                s.TagStack[s.Depth] = "ANNOTATIONS";
                s.Reserve(13);
                p = (byte*)(nint)s.Buffer + s.Position * 2;
                // ANNOTATIONS has eleven letters, so the comparison needs an extra two-byte read
                // at p + 22 after the four-byte read at p + 18.
                if (*(ushort*)p == 60U
                    && *(ushort*)(p + 6) == 78U
                    && *(long*)(p + 2) - 22236858172702785L == 0L
                    && *(long*)(p + 10) - 20548034081390676L == 0L
                    && *(uint*)(p + 18) - 5111887U == 0
                    && *(ushort*)(p + 22) - 83U == 0
                    && s.IsTagNameEnd(12))
                {
                    s.Position += 12;
                    bool doit;
                    obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXml(s, out doit);
                    if (doit)
                    {
                        s.Reserve(14);
                        p = (byte*)(nint)s.Buffer + s.Position * 2;
                        if((*(uint*)p - 3080252U | *(long*)(p + 4) - 22236858172702785L
                            | *(long*)(p + 12) - 20548034081390676L
                            | *(uint*)(p + 20) - 5111887U | *(ushort*)(p + 24) - 83U) != 0L)
                        {
                            s.ReportEndTagMismatch("ANNOTATIONS");
                        }
                        s.Position += 13;
                        p = (byte*)(nint)s.Buffer + s.Position * 2;
                        if (*(ushort*)p == 62U)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;



                s.SkipSpaces();
                s.Depth++;
                // VARIATION-POINT is looked for after the inherited identity children and before
                // the three references, the same slot WriteXml uses for it.
                s.TagStack[s.Depth] = "VARIATION-POINT";
                s.Reserve(17);
                p = (byte*)(nint)s.Buffer + s.Position * 2;
                if (*(ushort*)p == 60U
                    && *(ushort*)(p + 6) == 82U
                    && *(long*)(p + 2) - 20548025491456086L == 0L
                    && *(long*)(p + 10) - 22236836698259521L == 0L
                    && *(long*)(p + 18) - 22236866760474702L == 0L
                    && *(uint*)(p + 26) - 5111881U == 0
                    && *(ushort*)(p + 30) - 84U == 0
                    && s.IsTagNameEnd(16))
                {
                    s.Position += 16;
                    bool doit;
                    // The type is written with its namespace so that it refers to the class rather
                    // than the property of the same name declared in this class.
                    obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanXml(s, out doit);
                    if (doit)
                    {
                        s.Reserve(18);
                        p = (byte*)(nint)s.Buffer + s.Position * 2;
                        if((*(uint*)p - 3080252U
                            | *(long*)(p + 4) - 20548025491456086L
                            | *(long*)(p + 12) - 22236836698259521L
                            | *(long*)(p + 20) - 22236866760474702L
                            | *(uint*)(p + 28) - 5111881U
                            | *(ushort*)(p + 32) - 84U) != 0L)
                        {
                            s.ReportEndTagMismatch("VARIATION-POINT");
                        }
                        s.Position += 17;
                        p = (byte*)(nint)s.Buffer + s.Position * 2;
                        if (*(ushort*)p == 62U)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;



                s.SkipSpaces();
                s.Depth++;
                // The three reference children below are optional. Each is parsed by its nested
                // reference class, and each is assigned only when its start tag is found at its
                // slot.
                s.TagStack[s.Depth] = "DIAGNOSTIC-EVENT-REF";
                s.Reserve(22);
                p = (byte*)(nint)s.Buffer + s.Position * 2;
                if (*(ushort*)p == 60U
                    && *(ushort*)(p + 6) == 65U
                    && *(long*)(p + 2) - 19985002524115012L == 0L
                    && *(long*)(p + 10) - 23644254531158094L == 0L
                    && *(long*)(p + 18) - 19421966670954569L == 0L
                    && *(long*)(p + 26) - 23644233055666262L == 0L
                    && *(long*)(p + 34) - 19703544727863341L == 0L
                    && s.IsTagNameEnd(21))
                {
                    // DIAGNOSTIC-EVENT-REF has 20 characters, so the advance is 21 past the start
                    // tag and 22 past the end tag.
                    s.Position += 21;
                    bool doit;
                    obj.m_DIAGNOSTIC_EVENT_REF = DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPINGDIAGNOSTIC_EVENT_REF.ScanXml(s, out doit);
                    if (doit)
                    {
                        s.Reserve(23);
                        p = (byte*)(nint)s.Buffer + s.Position * 2;
                        if((*(uint*)p - 3080252U | *(long*)(p + 4) - 19985002524115012L
                            | *(long*)(p + 12) - 23644254531158094L
                            | *(long*)(p + 20) - 19421966670954569L
                            | *(long*)(p + 28) - 23644233055666262L
                            | *(long*)(p + 36) - 19703544727863341L) != 0L)
                        {
                            s.ReportEndTagMismatch("DIAGNOSTIC-EVENT-REF");
                        }
                        s.Position += 22;
                        p = (byte*)(nint)s.Buffer + s.Position * 2;
                        if (*(ushort*)p == 62U)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;



                s.SkipSpaces();
                s.Depth++;
                s.TagStack[s.Depth] = "EVENT-GROUP-REF";
                s.Reserve(17);
                p = (byte*)(nint)s.Buffer + s.Position * 2;
                // EVENT-GROUP-REF needs 15 characters of name plus '<'. The comparisons end with a
                // four-byte read at p + 26 and a two-byte read at p + 30, which reach the 16th
                // position.
                if (*(ushort*)p == 60U
                    && *(ushort*)(p + 6) == 69U
                    && *(long*)(p + 2) - 21955344541810757L == 0L
                    && *(long*)(p + 10) - 23081253035901012L == 0L
                    && *(long*)(p + 18) - 12666717554933839L == 0L
                    && *(uint*)(p + 26) - 4522066U == 0
                    && *(ushort*)(p + 30) - 70U == 0
                    && s.IsTagNameEnd(16))
                {
                    s.Position += 16;
                    bool doit;
                    obj.m_EVENT_GROUP_REF = DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPINGEVENT_GROUP_REF.ScanXml(s, out doit);
                    if (doit)
                    {
                        s.Reserve(18);
                        p = (byte*)(nint)s.Buffer + s.Position * 2;
                        if((*(uint*)p - 3080252U
                            | *(long*)(p + 4) - 21955344541810757L
                            | *(long*)(p + 12) - 23081253035901012L
                            | *(long*)(p + 20) - 12666717554933839L
                            | *(uint*)(p + 28) - 4522066U | *(ushort*)(p + 32) - 70U) != 0L)
                        {
                            s.ReportEndTagMismatch("EVENT-GROUP-REF");
                        }
                        s.Position += 17;
                        p = (byte*)(nint)s.Buffer + s.Position * 2;
                        if (*(ushort*)p == 62U)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;



                s.SkipSpaces();
                s.Depth++;
                s.TagStack[s.Depth] = "INHIBITION-SOURCE-REF";
                s.Reserve(23);
                p = (byte*)(nint)s.Buffer + s.Position * 2;
                // INHIBITION-SOURCE-REF is the longest name here at 21 characters. Hence
                // Reserve(23) and an advance of 22 for the start tag, and Reserve(24) and an
                // advance of 23 for the end tag.
                if (*(ushort*)p == 60U
                    && *(ushort*)(p + 6) == 72U
                    && *(long*)(p + 2) - 20547982542635081L == 0L
                    && *(long*)(p + 10) - 20548034081914946L == 0L
                    && *(long*)(p + 18) - 23362616345624655L == 0L
                    && *(long*)(p + 26) - 18859175632502863L == 0L
                    && *(long*)(p + 34) - 19422125583302725L == 0L
                    && *(ushort*)(p + 42) - 70U == 0
                    && s.IsTagNameEnd(22))
                {
                    s.Position += 22;
                    bool doit;
                    // This is the last child this method reads. Text following it that is not the
                    // element's end tag is not consumed here.
                    obj.m_INHIBITION_SOURCE_REF = DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPINGINHIBITION_SOURCE_REF.ScanXml(s, out doit);
                    if (doit)
                    {
                        s.Reserve(24);
                        p = (byte*)(nint)s.Buffer + s.Position * 2;
                        if((*(uint*)p - 3080252U
                            | *(long*)(p + 4) - 20547982542635081L
                            | *(long*)(p + 12) - 20548034081914946L
                            | *(long*)(p + 20) - 23362616345624655L
                            | *(long*)(p + 28) - 18859175632502863L
                            | *(long*)(p + 36) - 19422125583302725L
                            | *(ushort*)(p + 44) - 70U) != 0L)
                        {
                            s.ReportEndTagMismatch("INHIBITION-SOURCE-REF");
                        }
                        s.Position += 23;
                        p = (byte*)(nint)s.Buffer + s.Position * 2;
                        if (*(ushort*)p == 62U)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;



                // Trailing whitespace before the element's own end tag is skipped. That end tag is
                // checked and consumed by the caller, as the blocks above do for each child.
                s.SkipSpaces();
            }
            else
            {
                // Self-closed element: only the whitespace after it is skipped.
                s.SkipSpaces();
            }

            // obj carries every attribute and child that was found. Fields declared in this class
            // stay null for anything absent.
            return obj;
      }
   }
}
