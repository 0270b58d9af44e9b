/*
 * Reads and writes an XML element that holds a sequence of required communication specifications,
 * kept as a list of ARObjectBase items in Choice. Writing emits the start tag, passes each
 * recognised item to its own ToXml under a fixed element name, and then closes the tag. Reading
 * runs an unsafe pointer scanner over the source text. After the start tag it repeatedly tries
 * eight child element names in a fixed order, comparing each candidate name with packed
 * multi-character integer reads, and hands a match to that type's parser before consuming its
 * closing tag. The loop ends at the first position where none of the eight names matches; the
 * scanner position p and the name stack stk carry state between these steps.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PORT_PROTOTYPE_BLUEPRINTREQUIRED_COM_SPECS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class PORT_PROTOTYPE_BLUEPRINTREQUIRED_COM_SPECS
  {
    /// <summary>
    /// Stays null until a child is added. The parser allocates it only on the first recognised
    /// child, so an element with no children leaves it null rather than empty.
    /// </summary>
    protected System.Collections.Generic.List<ARObjectBase> m_Choice;
    /// <summary>
    /// Returns and replaces the backing list itself, so callers share the same list instance that
    /// ToXml_hFnIlR iterates.
    /// </summary>
    public System.Collections.Generic.List<ARObjectBase> Choice { get => m_Choice; set => m_Choice = value; }

    /// <summary>
    /// Public entry for writing. It produces the full element through ToXml_hFnIlR and then ends
    /// the line, so elements written one after another this way each start on a new line.
    /// </summary>
    public void ToXml(
      XmlStreamWriter sbXml,
      string sTag)
    {
      ToXml_hFnIlR(sbXml, sTag);
      // The inner writer stops right after the closing '>', so the line break is added only here.
      // Callers that nest this element through ToXml_hFnIlR get no trailing newline.
      sbXml.AppendChars( '\r', '\n');
      return;
    }

    /// <summary>
    /// Writes "&lt;tag&gt;", a line break, each recognised child, and then "&lt;/tag&gt;". With a
    /// null Choice the output is just the opening tag, a line break and the closing tag, for
    /// example "&lt;X&gt;\r\n&lt;/X&gt;" for tag "X".
    /// </summary>
    internal void ToXml_hFnIlR(
      XmlStreamWriter sbXml,
      string sTag)
    {
      // Reserves room based on the tag length before the opening tag is appended; for a tag of 18
      // characters this asks for 23.
      int iCap = 5 + sTag.Length;
      sbXml.EnsureCapacity( Convert.ToUInt32(iCap));
      sbXml.AppendChars( '<');
      sbXml.AppendChars( sTag);
      sbXml.AppendChars( '>',
        '\r', '\n');
      // A null list skips the loop entirely. Items whose runtime type matches none of the eight
      // type tests below produce no output.
      if (m_Choice != null)
        foreach (ARObjectBase item in m_Choice)
        {
          // Each type test is a separate if. The element name passed to each writer is fixed per
          // type and is the same name the parser below pushes and compares for that type.
          if (item is CLIENT_COM_SPEC)
            ((CLIENT_COM_SPEC)item).ToXml(
              sbXml, "CLIENT-COM-SPEC",
              "CLIENT-COM-SPEC");

          if (item is CRYPTO_R_PORT_COM_SPEC)
            ((CRYPTO_R_PORT_COM_SPEC)item).ToXml(
              sbXml, "CRYPTO-R-PORT-COM-SPEC",
              "CRYPTO-R-PORT-COM-SPEC");

          if (item is MODE_SWITCH_RECEIVER_COM_SPEC)
            ((MODE_SWITCH_RECEIVER_COM_SPEC)item).ToXml(
              sbXml, "MODE-SWITCH-RECEIVER-COM-SPEC",
              "MODE-SWITCH-RECEIVER-COM-SPEC");

          if (item is NONQUEUED_RECEIVER_COM_SPEC)
            ((NONQUEUED_RECEIVER_COM_SPEC)item).ToXml(
              sbXml, "NONQUEUED-RECEIVER-COM-SPEC",
              "NONQUEUED-RECEIVER-COM-SPEC");

          if (item is NV_REQUIRE_COM_SPEC)
            ((NV_REQUIRE_COM_SPEC)item).ToXml(
              sbXml, "NV-REQUIRE-COM-SPEC",
              "NV-REQUIRE-COM-SPEC");

          if (item is PARAMETER_REQUIRE_COM_SPEC)
            ((PARAMETER_REQUIRE_COM_SPEC)item).ToXml(
              sbXml, "PARAMETER-REQUIRE-COM-SPEC",
              "PARAMETER-REQUIRE-COM-SPEC");

          if (item is PERSISTENCY_DATA_REQUIRED_COM_SPEC)
            ((PERSISTENCY_DATA_REQUIRED_COM_SPEC)item).ToXml(
              sbXml, "PERSISTENCY-DATA-REQUIRED-COM-SPEC",
              "PERSISTENCY-DATA-REQUIRED-COM-SPEC");

          if (item is QUEUED_RECEIVER_COM_SPEC)
            ((QUEUED_RECEIVER_COM_SPEC)item).ToXml(
              sbXml, "QUEUED-RECEIVER-COM-SPEC",
              "QUEUED-RECEIVER-COM-SPEC");

        }
      // The closing tag follows the last child directly; no separator is written between them
      // here.
      sbXml.AppendChars( "</", sTag, '>');
    } // ToXml_hFnIlR()

    /// <summary>
    /// Parses a complete XML string whose root element is named REQUIRED-COM-SPECS and returns the
    /// populated object.
    /// </summary>
    public static PORT_PROTOTYPE_BLUEPRINTREQUIRED_COM_SPECS
      FromXml(
      string sXml)
    {
      // The using block disposes the scanner whether parsing returns normally or throws.
      using (XmlScanner oXmlScanner = new XmlScanner(
        sXml, "REQUIRED-COM-SPECS", false))
      {
        // The top-level caller has no enclosing element to finish, so this flag is received and
        // then ignored.
        bool bScanEndTag;
        return FromXml_ecKeMf(
          oXmlScanner, 
          out bScanEndTag);
      }
    } // FromXml()

    /// <summary>
    /// Parses the body of one element, starting at the character just after its start-tag name.
    /// This method leaves each child in that same position before calling the child's parser. On
    /// return, bScanEndTag tells the caller whether it still has to consume the closing tag, which
    /// is exactly how this method treats each child's flag below.
    /// </summary>
    internal static unsafe PORT_PROTOTYPE_BLUEPRINTREQUIRED_COM_SPECS
     FromXml_ecKeMf(
      XmlScanner oXmlScanner,
      out bool bScanEndTag)
    {
      // This object is returned even when no children are found; Choice then stays null.
      PORT_PROTOTYPE_BLUEPRINTREQUIRED_COM_SPECS oParsed = new PORT_PROTOTYPE_BLUEPRINTREQUIRED_COM_SPECS();

      // Defaults to true for a start tag that ends directly with '>'. Otherwise
      // FromXmlSkipToEndTag moves past the rest of the tag, and its result decides whether a body
      // and closing tag follow.
      bScanEndTag = true;
      // Scan '>':
      if ((oXmlScanner.src + oXmlScanner.p)[0] == (Char)62) oXmlScanner.p++;
      else bScanEndTag = oXmlScanner.FromXmlSkipToEndTag();

      // When false, no children are scanned and only the trailing FromXmlScanPCDataClosingTag call
      // runs.
      if (bScanEndTag)
      {
        // Each pass tries the eight names in turn and stops at the first match, so at most one
        // child is consumed per pass.
        do
        {
          // Called at the start of every pass, so each name test starts from the position this
          // call leaves the scanner in.
          oXmlScanner.FromXmlScanPCDataClosingTag();

          // Reset on every pass. It also acts as the "already matched" flag that gates each later
          // name test in the same pass.
          ARObjectBase oParsedChoice = null;
          // The candidate name is pushed onto stk before testing and popped afterwards whether or
          // not it matched, so the stack depth is the same after each test as before it.
          oXmlScanner.stk[++oXmlScanner.ntos] = "CLIENT-COM-SPEC";

          // Must come before the pointer reads below. The compare reads 16 characters from p ('<'
          // plus the 15-character name), and the argument is that span plus one: 16 + 1 = 17.
          oXmlScanner.SetScanLookaheadUnchecked( 17);

          // Scan '<','C','L','I'...:
          if ((oXmlScanner.src + oXmlScanner.p)[0] == (Char)60 
            && (oXmlScanner.src + oXmlScanner.p + 13)[0] == (Char)80
            && ((*(long*)((oXmlScanner.src + oXmlScanner.p + 1)) - 19422086930628675L)
            | (*(long*)((oXmlScanner.src + oXmlScanner.p + 5)) - 18859016718647374L)
            | (*(long*)((oXmlScanner.src + oXmlScanner.p + 9)) - 23362616345559119L)
            | (long)(*(uint*)((oXmlScanner.src + oXmlScanner.p + 13)) - 4522064u)
            | (long)(uint)((oXmlScanner.src + oXmlScanner.p + 15)[0] - 67))
            == 0L
            && oXmlScanner.FromXmlScanLookahead( 16))
          {
            // Reached only when three conditions hold. First, the character at offset 13 matches;
            // it is tested alone first and, through &&, skips the wide compare when it fails.
            // Second, every packed read equals its constant. Each long spans four characters and
            // each uint two, and the differences are OR-ed together, so any mismatch leaves a
            // nonzero value. Third, FromXmlScanLookahead(16) succeeds. The longs at offsets 1, 5
            // and 9, the uint at 13 and the char at 15 cover the 15 name characters, so adding 16
            // moves p past '<' and the name.
            oXmlScanner.p += 16;
            if (oParsedChoice != null)
              throw new XmlScanException( Error.FOUND_ELEMENT,
                "CLIENT-COM-SPEC", oXmlScanner.ExceptionInfo);

            bool bScanEndTag_MIyUxF;
            // The child parser starts right after its name, reads its own body, and reports
            // through the out flag whether its closing tag is still pending.
            oParsedChoice = CLIENT_COM_SPEC.
              FromXml_FMawRo( oXmlScanner,
              out bScanEndTag_MIyUxF);
            // The closing tag is checked here only when the child says it is still pending;
            // otherwise the child has already finished its element.
            if (bScanEndTag_MIyUxF)
            {
              // Scan '<', '/', "CLIENT-COM-SPEC", '>':
              oXmlScanner.SetScanLookaheadUnchecked( 18);
              // The first four-byte read covers the two characters before the name. The name is
              // then compared with the same constants as the opening test, shifted by 2. A
              // mismatch goes to FromXmlParserError with the expected name.
              if (((long)(*(uint*)((oXmlScanner.src + oXmlScanner.p)) - 3080252u)
                | (*(long*)((oXmlScanner.src + oXmlScanner.p + 2)) - 19422086930628675L)
                | (*(long*)((oXmlScanner.src + oXmlScanner.p + 6)) - 18859016718647374L)
                | (*(long*)((oXmlScanner.src + oXmlScanner.p + 10)) - 23362616345559119L)
                | (long)(*(uint*)((oXmlScanner.src + oXmlScanner.p + 14)) - 4522064u)
                | (long)(uint)((oXmlScanner.src + oXmlScanner.p + 16)[0] - 67)
                 )!=0L) oXmlScanner.FromXmlParserError( "CLIENT-COM-SPEC");

              // 17 is 2 characters for "</" plus the 15 name characters. A '>' right after is
              // consumed; any other character sends the scanner to FromXmlSkipToTagEnd.
              oXmlScanner.p += 17;

              // Scan '>':
              if ((oXmlScanner.src + oXmlScanner.p)[0] == (Char)62) oXmlScanner.p++;
              else oXmlScanner.FromXmlSkipToTagEnd();
            }

          }
          // Pops the candidate name whether or not it matched, keeping stk balanced for the next
          // test.
          oXmlScanner.ntos--;

          // Each later alternative runs only if every earlier one failed, so this order decides
          // which name is tested first at a given position.
          if (oParsedChoice == null)
          {
            oXmlScanner.stk[++oXmlScanner.ntos] = "CRYPTO-R-PORT-COM-SPEC";

            // Five longs cover offsets 1 to 20 and a uint covers 21 to 22, a span of 23
            // characters; the argument adds one, giving 24.
            oXmlScanner.SetScanLookaheadUnchecked( 24);

            // Scan '<','C','R','Y'...:
            if ((oXmlScanner.src + oXmlScanner.p)[0] == (Char)60 
              && (oXmlScanner.src + oXmlScanner.p + 13)[0] == (Char)84
              && ((*(long*)((oXmlScanner.src + oXmlScanner.p + 1)) - 22518380394315843L)
              | (*(long*)((oXmlScanner.src + oXmlScanner.p + 5)) - 23081141368979540L)
              | (*(long*)((oXmlScanner.src + oXmlScanner.p + 9)) - 23081287397933101L)
              | (*(long*)((oXmlScanner.src + oXmlScanner.p + 13)) - 22236810925899860L)
              | (*(long*)((oXmlScanner.src + oXmlScanner.p + 17)) - 22518354622087245L)
              | (long)(*(uint*)((oXmlScanner.src + oXmlScanner.p + 21)) - 4390981u))
              == 0L
              && oXmlScanner.FromXmlScanLookahead( 23))
            {
              // 23 is '<' plus 22 name characters. No trailing single-character read is needed
              // because the last uint already ends at the final name character.
              oXmlScanner.p += 23;
              if (oParsedChoice != null) throw new XmlScanException( 
                Error.FOUND_ELEMENT, 
                "CRYPTO-R-PORT-COM-SPEC", oXmlScanner.ExceptionInfo);

              bool bScanEndTag_pAfIDb;
              oParsedChoice = CRYPTO_R_PORT_COM_SPEC.
                FromXml_EZa91q( oXmlScanner,
                out bScanEndTag_pAfIDb);
              if (bScanEndTag_pAfIDb)
              {
                // Scan '<', '/', "CRYPTO-R-PORT-COM-SPEC", '>':
                oXmlScanner.SetScanLookaheadUnchecked( 25);
                // Same constants as the opening test, shifted by 2 past the "</" pair; a mismatch
                // is reported with this name.
                if (((long)(*(uint*)((oXmlScanner.src + oXmlScanner.p)) - 3080252u)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 2)) - 22518380394315843L)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 6)) - 23081141368979540L)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 10)) - 23081287397933101L)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 14)) - 22236810925899860L)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 18)) - 22518354622087245L)
                  | (long)(*(uint*)((oXmlScanner.src + oXmlScanner.p + 22)) - 4390981u)
                   )!=0L) oXmlScanner.FromXmlParserError( "CRYPTO-R-PORT-COM-SPEC");

                // 24 is 2 for "</" plus the 22 name characters; the '>' is handled next.
                oXmlScanner.p += 24;

                // Scan '>':
                if ((oXmlScanner.src + oXmlScanner.p)[0] == (Char)62) oXmlScanner.p++;
                else oXmlScanner.FromXmlSkipToTagEnd();
              }

            }
            oXmlScanner.ntos--;
          }

          if (oParsedChoice == null)
          {
            oXmlScanner.stk[++oXmlScanner.ntos] = "MODE-SWITCH-RECEIVER-COM-SPEC";

            // Seven longs cover offsets 1 to 28 and a char covers 29, a span of 30 characters; the
            // argument is 30 + 1 = 31.
            oXmlScanner.SetScanLookaheadUnchecked( 31);

            // Scan '<','M','O','D'...:
            if ((oXmlScanner.src + oXmlScanner.p)[0] == (Char)60 
              && (oXmlScanner.src + oXmlScanner.p + 13)[0] == (Char)82
              && ((*(long*)((oXmlScanner.src + oXmlScanner.p + 1)) - 19422065455988813L)
              | (*(long*)((oXmlScanner.src + oXmlScanner.p + 5)) - 20548046967472173L)
              | (*(long*)((oXmlScanner.src + oXmlScanner.p + 9)) - 12666683194015828L)
              | (*(long*)((oXmlScanner.src + oXmlScanner.p + 13)) - 19422061160366162L)
              | (*(long*)((oXmlScanner.src + oXmlScanner.p + 17)) - 23081244448653385L)
              | (*(long*)((oXmlScanner.src + oXmlScanner.p + 21)) - 21673912513527853L)
              | (*(long*)((oXmlScanner.src + oXmlScanner.p + 25)) - 19422116995858477L)
              | (long)(uint)((oXmlScanner.src + oXmlScanner.p + 29)[0] - 67))
              == 0L
              && oXmlScanner.FromXmlScanLookahead( 30))
            {
              // Moves past '<' and the 29-character name before the child parser runs.
              oXmlScanner.p += 30;
              if (oParsedChoice != null) throw new XmlScanException( 
                Error.FOUND_ELEMENT, 
                "MODE-SWITCH-RECEIVER-COM-SPEC", oXmlScanner.ExceptionInfo);

              bool bScanEndTag_JQDsis;
              oParsedChoice = MODE_SWITCH_RECEIVER_COM_SPEC.
                FromXml_Gy8ELe( oXmlScanner,
                out bScanEndTag_JQDsis);
              if (bScanEndTag_JQDsis)
              {
                // Scan '<', '/', "MODE-SWITCH-RECEIVER-COM-SPEC", '>':
                oXmlScanner.SetScanLookaheadUnchecked( 32);
                // Same name compare as the opening test, shifted by 2 after the two-character
                // prefix read at p.
                if (((long)(*(uint*)((oXmlScanner.src + oXmlScanner.p)) - 3080252u)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 2)) - 19422065455988813L)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 6)) - 20548046967472173L)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 10)) - 12666683194015828L)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 14)) - 19422061160366162L)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 18)) - 23081244448653385L)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 22)) - 21673912513527853L)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 26)) - 19422116995858477L)
                  | (long)(uint)((oXmlScanner.src + oXmlScanner.p + 30)[0] - 67)
                   )!=0L) oXmlScanner.FromXmlParserError( "MODE-SWITCH-RECEIVER-COM-SPEC");

                // 31 is 2 plus 29 name characters.
                oXmlScanner.p += 31;

                // Scan '>':
                if ((oXmlScanner.src + oXmlScanner.p)[0] == (Char)62) oXmlScanner.p++;
                else oXmlScanner.FromXmlSkipToTagEnd();
              }

            }
            oXmlScanner.ntos--;
          }

          if (oParsedChoice == null)
          {
            oXmlScanner.stk[++oXmlScanner.ntos] = "NONQUEUED-RECEIVER-COM-SPEC";

            // Six longs reach offset 24, a uint covers 25 to 26 and a char covers 27, a span of 28
            // characters; the argument is 28 + 1 = 29.
            oXmlScanner.SetScanLookaheadUnchecked( 29);

            // Scan '<','N','O','N'...:
            if ((oXmlScanner.src + oXmlScanner.p)[0] == (Char)60 
              && (oXmlScanner.src + oXmlScanner.p + 13)[0] == (Char)67
              && ((*(long*)((oXmlScanner.src + oXmlScanner.p + 1)) - 22799808126189646L)
              | (*(long*)((oXmlScanner.src + oXmlScanner.p + 5)) - 19422138469777493L)
              | (*(long*)((oXmlScanner.src + oXmlScanner.p + 9)) - 19422125583302724L)
              | (*(long*)((oXmlScanner.src + oXmlScanner.p + 13)) - 24207161534251075L)
              | (*(long*)((oXmlScanner.src + oXmlScanner.p + 17)) - 18859016718516293L)
              | (*(long*)((oXmlScanner.src + oXmlScanner.p + 21)) - 23362616345559119L)
              | (long)(*(uint*)((oXmlScanner.src + oXmlScanner.p + 25)) - 4522064u)
              | (long)(uint)((oXmlScanner.src + oXmlScanner.p + 27)[0] - 67))
              == 0L
              && oXmlScanner.FromXmlScanLookahead( 28))
            {
              // Moves past '<' and the 27-character name.
              oXmlScanner.p += 28;
              if (oParsedChoice != null) throw new XmlScanException( 
                Error.FOUND_ELEMENT, 
                "NONQUEUED-RECEIVER-COM-SPEC", oXmlScanner.ExceptionInfo);

              bool bScanEndTag_C4rlIL;
              oParsedChoice = NONQUEUED_RECEIVER_COM_SPEC.
                FromXml_rgXnZi( oXmlScanner,
                out bScanEndTag_C4rlIL);
              if (bScanEndTag_C4rlIL)
              {
                // Scan '<', '/', 
                //   "NONQUEUED-RECEIVER-COM-SPEC", '>':
                oXmlScanner.SetScanLookaheadUnchecked( 30);
                if (((long)(*(uint*)((oXmlScanner.src + oXmlScanner.p)) - 3080252u)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 2)) - 22799808126189646L)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 6)) - 19422138469777493L)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 10)) - 19422125583302724L)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 14)) - 24207161534251075L)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 18)) - 18859016718516293L)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 22)) - 23362616345559119L)
                  | (long)(*(uint*)((oXmlScanner.src + oXmlScanner.p + 26)) - 4522064u)
                  | (long)(uint)((oXmlScanner.src + oXmlScanner.p + 28)[0] - 67)
                   )!=0L) oXmlScanner.FromXmlParserError( "NONQUEUED-RECEIVER-COM-SPEC");

                // 29 is 2 for "</" plus 27 name characters.
                oXmlScanner.p += 29;

                // Scan '>':
                if ((oXmlScanner.src + oXmlScanner.p)[0] == (Char)62) oXmlScanner.p++;
                else oXmlScanner.FromXmlSkipToTagEnd();
              }

            }
            oXmlScanner.ntos--;
          }

          if (oParsedChoice == null)
          {
            oXmlScanner.stk[++oXmlScanner.ntos] = "NV-REQUIRE-COM-SPEC";

            // Four longs reach offset 16, a uint covers 17 to 18 and a char covers 19, a span of
            // 20 characters; the argument is 20 + 1 = 21.
            oXmlScanner.SetScanLookaheadUnchecked( 21);

            // Scan '<','N','V','-'...:
            if ((oXmlScanner.src + oXmlScanner.p)[0] == (Char)60 
              && (oXmlScanner.src + oXmlScanner.p + 13)[0] == (Char)79
              && ((*(long*)((oXmlScanner.src + oXmlScanner.p + 1)) - 23081141369438286L)
              | (*(long*)((oXmlScanner.src + oXmlScanner.p + 5)) - 20548038377406533L)
              | (*(long*)((oXmlScanner.src + oXmlScanner.p + 9)) - 18859016717664338L)
              | (*(long*)((oXmlScanner.src + oXmlScanner.p + 13)) - 23362616345559119L)
              | (long)(*(uint*)((oXmlScanner.src + oXmlScanner.p + 17)) - 4522064u)
              | (long)(uint)((oXmlScanner.src + oXmlScanner.p + 19)[0] - 67))
              == 0L
              && oXmlScanner.FromXmlScanLookahead( 20))
            {
              // Moves past '<' and the 19-character name.
              oXmlScanner.p += 20;
              if (oParsedChoice != null) throw new XmlScanException( 
                Error.FOUND_ELEMENT, 
                "NV-REQUIRE-COM-SPEC", oXmlScanner.ExceptionInfo);

              bool bScanEndTag_al9fsx;
              oParsedChoice = NV_REQUIRE_COM_SPEC.
                FromXml_mV6O1v( oXmlScanner,
                out bScanEndTag_al9fsx);
              if (bScanEndTag_al9fsx)
              {
                // Scan '<', '/', "NV-REQUIRE-COM-SPEC", '>':
                oXmlScanner.SetScanLookaheadUnchecked( 22);
                if (((long)(*(uint*)((oXmlScanner.src + oXmlScanner.p)) - 3080252u)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 2)) - 23081141369438286L)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 6)) - 20548038377406533L)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 10)) - 18859016717664338L)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 14)) - 23362616345559119L)
                  | (long)(*(uint*)((oXmlScanner.src + oXmlScanner.p + 18)) - 4522064u)
                  | (long)(uint)((oXmlScanner.src + oXmlScanner.p + 20)[0] - 67)
                   )!=0L) oXmlScanner.FromXmlParserError( "NV-REQUIRE-COM-SPEC");

                // 21 is 2 for "</" plus 19 name characters.
                oXmlScanner.p += 21;

                // Scan '>':
                if ((oXmlScanner.src + oXmlScanner.p)[0] == (Char)62) oXmlScanner.p++;
                else oXmlScanner.FromXmlSkipToTagEnd();
              }

            }
            oXmlScanner.ntos--;
          }

          if (oParsedChoice == null)
          {
            oXmlScanner.stk[++oXmlScanner.ntos] = "PARAMETER-REQUIRE-COM-SPEC";

            // Six longs reach offset 24 and a uint covers 25 to 26, a span of 27 characters; the
            // argument is 27 + 1 = 28.
            oXmlScanner.SetScanLookaheadUnchecked( 28);

            // Scan '<','P','A','R'...:
            if ((oXmlScanner.src + oXmlScanner.p)[0] == (Char)60 
              && (oXmlScanner.src + oXmlScanner.p + 13)[0] == (Char)81
              && ((*(long*)((oXmlScanner.src + oXmlScanner.p + 1)) - 18296225677770832L)
              | (*(long*)((oXmlScanner.src + oXmlScanner.p + 5)) - 19422134174810189L)
              | (*(long*)((oXmlScanner.src + oXmlScanner.p + 9)) - 19422125583302738L)
              | (*(long*)((oXmlScanner.src + oXmlScanner.p + 13)) - 23081261628457041L)
              | (*(long*)((oXmlScanner.src + oXmlScanner.p + 17)) - 22236810925899845L)
              | (*(long*)((oXmlScanner.src + oXmlScanner.p + 21)) - 22518354622087245L)
              | (long)(*(uint*)((oXmlScanner.src + oXmlScanner.p + 25)) - 4390981u))
              == 0L
              && oXmlScanner.FromXmlScanLookahead( 27))
            {
              // Moves past '<' and the 26-character name.
              oXmlScanner.p += 27;
              if (oParsedChoice != null) throw new XmlScanException( 
                Error.FOUND_ELEMENT, 
                "PARAMETER-REQUIRE-COM-SPEC", oXmlScanner.ExceptionInfo);

              bool bScanEndTag_SYBdJu;
              oParsedChoice = PARAMETER_REQUIRE_COM_SPEC.
                FromXml_Rq9nK5( oXmlScanner,
                out bScanEndTag_SYBdJu);
              if (bScanEndTag_SYBdJu)
              {
                // Scan '<', '/', "PARAMETER-REQUIRE-COM-SPEC", '>':
                oXmlScanner.SetScanLookaheadUnchecked( 29);
                if (((long)(*(uint*)((oXmlScanner.src + oXmlScanner.p)) - 3080252u)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 2)) - 18296225677770832L)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 6)) - 19422134174810189L)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 10)) - 19422125583302738L)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 14)) - 23081261628457041L)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 18)) - 22236810925899845L)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 22)) - 22518354622087245L)
                  | (long)(*(uint*)((oXmlScanner.src + oXmlScanner.p + 26)) - 4390981u)
                   )!=0L) oXmlScanner.FromXmlParserError( "PARAMETER-REQUIRE-COM-SPEC");

                // 28 is 2 for "</" plus 26 name characters.
                oXmlScanner.p += 28;

                // Scan '>':
                if ((oXmlScanner.src + oXmlScanner.p)[0] == (Char)62) oXmlScanner.p++;
                else oXmlScanner.FromXmlSkipToTagEnd();
              }

            }
            oXmlScanner.ntos--;
          }

          if (oParsedChoice == null)
          {
            oXmlScanner.stk[++oXmlScanner.ntos] = "PERSISTENCY-DATA-REQUIRED-COM-SPEC";

            // Eight longs reach offset 32 and a uint covers 33 to 34, a span of 35 characters; the
            // argument is 35 + 1 = 36.
            oXmlScanner.SetScanLookaheadUnchecked( 36);

            // Scan '<','P','E','R'...:
            if ((oXmlScanner.src + oXmlScanner.p)[0] == (Char)60 
              && (oXmlScanner.src + oXmlScanner.p + 13)[0] == (Char)68
              && ((*(long*)((oXmlScanner.src + oXmlScanner.p + 1)) - 23362775258824784L)
              | (*(long*)((oXmlScanner.src + oXmlScanner.p + 5)) - 19422134175727689L)
              | (*(long*)((oXmlScanner.src + oXmlScanner.p + 9)) - 12666756208459854L)
              | (*(long*)((oXmlScanner.src + oXmlScanner.p + 13)) - 18296234267705412L)
              | (*(long*)((oXmlScanner.src + oXmlScanner.p + 17)) - 22799769471680557L)
              | (*(long*)((oXmlScanner.src + oXmlScanner.p + 21)) - 19422125585137749L)
              | (*(long*)((oXmlScanner.src + oXmlScanner.p + 25)) - 22236810925899844L)
              | (*(long*)((oXmlScanner.src + oXmlScanner.p + 29)) - 22518354622087245L)
              | (long)(*(uint*)((oXmlScanner.src + oXmlScanner.p + 33)) - 4390981u))
              == 0L
              && oXmlScanner.FromXmlScanLookahead( 35))
            {
              // Moves past '<' and the 34-character name.
              oXmlScanner.p += 35;
              if (oParsedChoice != null) throw new XmlScanException( 
                Error.FOUND_ELEMENT, 
                "PERSISTENCY-DATA-REQUIRED-COM-SPEC", oXmlScanner.ExceptionInfo);

              bool bScanEndTag_cmGkyD;
              oParsedChoice = PERSISTENCY_DATA_REQUIRED_COM_SPEC.
                FromXml_LQ8fQh( oXmlScanner,
                out bScanEndTag_cmGkyD);
              if (bScanEndTag_cmGkyD)
              {
                // Scan '<', '/', 
                //   "PERSISTENCY-DATA-REQUIRED-COM-SPEC", '>':
                oXmlScanner.SetScanLookaheadUnchecked( 37);
                if (((long)(*(uint*)((oXmlScanner.src + oXmlScanner.p)) - 3080252u)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 2)) - 23362775258824784L)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 6)) - 19422134175727689L)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 10)) - 12666756208459854L)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 14)) - 18296234267705412L)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 18)) - 22799769471680557L)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 22)) - 19422125585137749L)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 26)) - 22236810925899844L)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 30)) - 22518354622087245L)
                  | (long)(*(uint*)((oXmlScanner.src + oXmlScanner.p + 34)) - 4390981u)
                   )!=0L) oXmlScanner.FromXmlParserError( "PERSISTENCY-DATA-REQUIRED-COM-SPEC");

                // 36 is 2 for "</" plus 34 name characters.
                oXmlScanner.p += 36;

                // Scan '>':
                if ((oXmlScanner.src + oXmlScanner.p)[0] == (Char)62) oXmlScanner.p++;
                else oXmlScanner.FromXmlSkipToTagEnd();
              }

            }
            oXmlScanner.ntos--;
          }

          if (oParsedChoice == null)
          {
            oXmlScanner.stk[++oXmlScanner.ntos] = "QUEUED-RECEIVER-COM-SPEC";

            // The name ends exactly on a four-character boundary, so six longs from offset 1 cover
            // it with no uint or char read: a span of 25, plus one gives 26.
            oXmlScanner.SetScanLookaheadUnchecked( 26);

            // Scan '<','Q','U','E'...:
            if ((oXmlScanner.src + oXmlScanner.p)[0] == (Char)60 
              && (oXmlScanner.src + oXmlScanner.p + 13)[0] == (Char)86
              && ((*(long*)((oXmlScanner.src + oXmlScanner.p + 1)) - 23925669378719825L)
              | (*(long*)((oXmlScanner.src + oXmlScanner.p + 5)) - 23081141368258629L)
              | (*(long*)((oXmlScanner.src + oXmlScanner.p + 9)) - 20547969657012293L)
              | (*(long*)((oXmlScanner.src + oXmlScanner.p + 13)) - 12666726143819862L)
              | (*(long*)((oXmlScanner.src + oXmlScanner.p + 17)) - 12666704669638723L)
              | (*(long*)((oXmlScanner.src + oXmlScanner.p + 21)) - 18859119797600339L))
              == 0L
              && oXmlScanner.FromXmlScanLookahead( 25))
            {
              // Moves past '<' and the 24-character name.
              oXmlScanner.p += 25;
              if (oParsedChoice != null) throw new XmlScanException( 
                Error.FOUND_ELEMENT, 
                "QUEUED-RECEIVER-COM-SPEC", oXmlScanner.ExceptionInfo);

              bool bScanEndTag_yzvN3D;
              oParsedChoice = QUEUED_RECEIVER_COM_SPEC.
                FromXml_4LqO3F( oXmlScanner,
                out bScanEndTag_yzvN3D);
              if (bScanEndTag_yzvN3D)
              {
                // Scan '<', '/', "QUEUED-RECEIVER-COM-SPEC", '>':
                oXmlScanner.SetScanLookaheadUnchecked( 27);
                if (((long)(*(uint*)((oXmlScanner.src + oXmlScanner.p)) - 3080252u)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 2)) - 23925669378719825L)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 6)) - 23081141368258629L)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 10)) - 20547969657012293L)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 14)) - 12666726143819862L)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 18)) - 12666704669638723L)
                  | (*(long*)((oXmlScanner.src + oXmlScanner.p + 22)) - 18859119797600339L)
                   )!=0L) oXmlScanner.FromXmlParserError( "QUEUED-RECEIVER-COM-SPEC");

                // 26 is 2 for "</" plus 24 name characters.
                oXmlScanner.p += 26;

                // Scan '>':
                if ((oXmlScanner.src + oXmlScanner.p)[0] == (Char)62) oXmlScanner.p++;
                else oXmlScanner.FromXmlSkipToTagEnd();
              }

            }
            oXmlScanner.ntos--;
          }

          // No name matched at this position, so the list of children is complete. Whatever
          // follows is left to the scan that runs after the loop.
          if (oParsedChoice == null)
            break;

          // The list is allocated on the first match only, which keeps Choice null for an element
          // without children.
          if (oParsed.m_Choice == null)
            oParsed.m_Choice = new  System.Collections.Generic.List<ARObjectBase>();
          oParsed.m_Choice.Add(oParsedChoice);
        } while (true);

        // Shrinks the list's capacity to its count once every child has been added.
        if (oParsed.m_Choice != null)  oParsed.m_Choice.TrimExcess();
        // The same call that begins each pass runs once more here, after the last child.
        oXmlScanner.FromXmlScanPCDataClosingTag();
      }
      else oXmlScanner.FromXmlScanPCDataClosingTag();

      // The scanner position is left after this element's body, and bScanEndTag has already been
      // set for the caller.
      return oParsed;

    } // FromXml_ecKeMf()

  } // class PORT_PROTOTYPE_BLUEPRINTREQUIRED_COM_SPECS

} // namespace ValreRex.ASLL
