/*
 * Reads and writes two list-holding XML elements, one holding a repeated child element and one
 * holding a sequence of policy objects chosen from three element types. Each class has a
 * ToXml/ToXml1 pair that writes an opening tag, each non-null child and an end tag into an
 * XmlStreamWriter. Each class also has a FromXml/FromXml1 pair that parses with the shared scanner
 * (XmlSyntax). FromXml1 works on the scanner's position (nModify), its text pointer (pText) and
 * its tag stack (nCurTag, sTags), and hands the scanner on to each child type's own FromXml1.
 * Every child FromXml1 leaves nModify at the child's closing tag, or past the child when it has no
 * end tag.
 */
using XmlSyntax = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPOSITION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS;
using ValreRex;
using System.Collections.Generic;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
  /// <summary>
  /// Holds the repeated child elements of one container element; the list stays null when the
  /// container has no children, so it can be written back as an empty element.
  /// </summary>
  public class COMPOSITION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS

  {

    /// <summary>
    /// Null and empty are both possible: parsing creates the list only on the first matching child,
    /// and callers may assign null through the property.
    /// </summary>
    protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
      get { return m_SHORT_NAME_FRAGMENT; }
      set { m_SHORT_NAME_FRAGMENT = value; }
    }



    /// <summary>
    /// Public entry for writing: unlike ToXml1, it appends a trailing line break after the end tag.
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag)

    {

      Debugging.AstMethodBegin(ref Debugging.nDebugCounter); // Diese Methode



      ToXml1(sbXml, sTag);

      sbXml.Append("\r\n");
    }
    /// <summary>
    /// Writes the element without a trailing line break, so a parent can nest it; sTag names only
    /// this element, and every child is always written with its own fixed name.
    /// </summary>
    internal void ToXml1(XmlStreamWriter sbXml, string sTag)
    {
      // Reserves room in the writer before the opening tag is appended.
      int length = 5 + sTag.Length;

      sbXml.Reserve((uint)length);
      sbXml.Append('<');

      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');

      {
        // A null list writes an empty element, and null entries inside the list are skipped rather
        // than written.
        if (this.m_SHORT_NAME_FRAGMENT != null)
        {
          foreach (var it in this.m_SHORT_NAME_FRAGMENT)
          {
            if (it != null)
            {
              it.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            }
          }
        }
      }

      sbXml.AppendEndTag(sTag);
    } // End ToXml
    // ***************************************************************start fromxml

    public static COMPOSITION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS FromXml(string sXml)

    {

      Debugging.AstMethodBegin(ref Debugging.nDebugCounter); // Diese Methode



      // Builds a scanner over the whole string with the container name as its root, and disposes
      // it when parsing ends. The end-tag flag from FromXml1 is not used here.
      using (var xs = new XmlSyntax(sXml, "SHORT-NAME-FRAGMENTS", false))

      {

        bool bScanEndTag = false;

        return FromXml1(xs, out bScanEndTag);

      }



    }
    /// <summary>
    /// Parses the container once the scanner is just past its tag name; nModify is the read
    /// position and moves forward through every step below. bScanEndTag tells the caller whether
    /// the opening tag ended with its own '&gt;' and so has content and a closing tag to check.
    /// </summary>
    internal static COMPOSITION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS FromXml1(XmlSyntax xs, out bool bScanEndTag)

    {

      unsafe

      {

        var oRet = new COMPOSITION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS();







        bScanEndTag = true;

        // A '>' right after the name ends the opening tag at once; otherwise FindTagEnd scans over
        // the rest of the tag and reports whether content follows.
        if (xs.pText[xs.nModify] == '>')

        {

          xs.nModify += 1;

        }

        else

        {

          bScanEndTag = xs.FindTagEnd();

        }





        // With no content the object is returned empty, after moving to the next tag.
        if (bScanEndTag == false) // > gefunden?

        {

          xs.Skip2NextTag();

        }

        else

        {



          // Pushes the child's name onto the scanner's tag stack while children are read; the pop
          // after the loop must stay paired with it.
          xs.nCurTag++;

          xs.sTags[xs.nCurTag] = "SHORT-NAME-FRAGMENT";





          // ___________________________________________ SHORT-NAME-FRAGMENT - Loop

          while (true)

          {



            // Each pass skips to the next tag and reads one child; the loop ends at the first tag
            // that is not this child, which is normally the container's closing tag.
            xs.Skip2NextTag();



            // Makes sure enough text is loaded for the fixed-length compare below, so the pointer
            // reads do not run past the buffer.
            xs.EnsureTextLen(21);

            // The tag name is compared in fixed chunks read through pointers. Each chunk is XOR-ed
            // with a constant and the results are OR-ed, so the whole term is zero only if every
            // chunk matches. FindMemEnd runs only after a match, because && stops at the first
            // false test.
            if (
              (xs.pText[xs.nModify] == '<')

                && ((*((long*)(xs.pText + xs.nModify + 1)) ^ 23081287397408851)
                 | (*(long*)(xs.pText + xs.nModify + 1 + 4) ^ 18296208496590932)
                 | (*(long*)(xs.pText + xs.nModify + 1 + 8) ^ 19703441647796301)
                 | (*(long*)(xs.pText + xs.nModify + 1 + 12) ^ 21673878153658450)
                 | (*(uint*)(xs.pText + xs.nModify + 1 + 16) ^ 5111877)
                 | (*(xs.pText + xs.nModify + 1 + 18) ^ 84)

                ) == 0

                && xs.FindMemEnd(20)

               )

            {

              // Moves past '<' and the matched name, so the child parser starts just as this
              // method does.
              xs.nModify += 20;

              if (oRet.m_SHORT_NAME_FRAGMENT == null)

              {

                oRet.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();

              }



              bool bTagendFound;

              // The child parser reports whether the child has content and therefore a closing tag
              // that must be consumed here.
              oRet.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml1(xs, out bTagendFound));

              if (bTagendFound == true)

              {

                xs.EnsureTextLen(22);

                // Checks the closing tag with the same XOR/OR chunk compare, starting with the two
                // characters before the name.
                if ((
                     (*(uint*)(xs.pText + xs.nModify) ^ 3080252)

                     | (*(long*)(xs.pText + xs.nModify + 2) ^ 23081287397408851)

                     | (*(long*)(xs.pText + xs.nModify + 2 + 4) ^ 18296208496590932)

                     | (*(long*)(xs.pText + xs.nModify + 2 + 8) ^ 19703441647796301)

                     | (*(long*)(xs.pText + xs.nModify + 2 + 12) ^ 21673878153658450)

                     | (*(uint*)(xs.pText + xs.nModify + 2 + 16) ^ 5111877)

                     | (*(xs.pText + xs.nModify + 2 + 18) ^ 84)

                     ) != 0

                )

                {

                  // A wrong closing name is only logged; parsing goes on and skips the same length
                  // as if it had matched.
                  xs.TagnameErrLog("SHORT-NAME-FRAGMENT");

                }

                // Skips the closing tag's prefix and name; then either the '>' is taken at once or
                // FindRightTagEnd scans to it.
                xs.nModify += 21;

                if (xs.pText[xs.nModify] == '>')

                {

                  xs.nModify++;

                }

                else

                {

                  xs.FindRightTagEnd();

                }





              }

            }

            else

            {

              break;

            }



          }// --------------------------------- SHORT-NAME-FRAGMENT - Loop .Generic Loop



          // Trims the list's spare capacity once all children are read; a list that was never
          // created stays null.
          if (oRet.m_SHORT_NAME_FRAGMENT != null)

          {

            oRet.m_SHORT_NAME_FRAGMENT.TrimExcess();

          }





          // Pops the child name, so the tag stack is as it was before the loop, and then moves to
          // the next tag.
          xs.nCurTag--;

          xs.Skip2NextTag();

        }



        return oRet;

      }



    } // FromXml1

    // ***************************************************************end fromxml
  }   // class COMPOSITION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS



  /// <summary>
  /// Holds an ordered mix of policy objects under one container element. Each entry is one of three
  /// concrete element types, stored through their common base type.
  /// </summary>
  public class COMPOSITION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS

  {

    /// <summary>
    /// Entries keep document order. While writing, an entry of any other type is skipped.
    /// </summary>
    protected System.Collections.Generic.List<ARObjectBase> m_Choice;
    public System.Collections.Generic.List<ARObjectBase> Choice
    {
      get { return m_Choice; }
      set { m_Choice = value; }
    }



    public void ToXml(XmlStreamWriter sbXml, string sTag)

    {

      Debugging.AstMethodBegin(ref Debugging.nDebugCounter); // Diese Methode



      ToXml1(sbXml, sTag);

      sbXml.Append("\r\n");
    }
    /// <summary>
    /// Each entry is tested against the three types in turn and written under its own fixed element
    /// name. An entry of a type not listed produces no output.
    /// </summary>
    internal void ToXml1(XmlStreamWriter sbXml, string sTag)
    {
      int length = 5 + sTag.Length;

      sbXml.Reserve((uint)length);
      sbXml.Append('<');

      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');

      {
        if (this.m_Choice != null)
        {
          foreach (var it in this.m_Choice)
          {

            BLUEPRINT_POLICY_LIST it_0 = it as BLUEPRINT_POLICY_LIST;
            if (it_0 != null)
            {
              it_0.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
            }


            BLUEPRINT_POLICY_NOT_MODIFIABLE it_1 = it as BLUEPRINT_POLICY_NOT_MODIFIABLE;
            if (it_1 != null)
            {
              it_1.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
            }


            BLUEPRINT_POLICY_SINGLE it_2 = it as BLUEPRINT_POLICY_SINGLE;
            if (it_2 != null)
            {
              it_2.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
            }

          }
        }
      }

      sbXml.AppendEndTag(sTag);
    } // End ToXml
    // ***************************************************************start fromxml

    public static COMPOSITION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS FromXml(string sXml)

    {

      Debugging.AstMethodBegin(ref Debugging.nDebugCounter); // Diese Methode



      using (var xs = new XmlSyntax(sXml, "BLUEPRINT-POLICYS", false))

      {

        bool bScanEndTag = false;

        return FromXml1(xs, out bScanEndTag);

      }



    }
    /// <summary>
    /// Parses the container the same way as the class above. The difference is that each child may
    /// be any of three elements, tried in a fixed order, and the first one that matches is taken.
    /// </summary>
    internal static COMPOSITION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS FromXml1(XmlSyntax xs, out bool bScanEndTag)

    {

      unsafe

      {

        var oRet = new COMPOSITION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS();







        bScanEndTag = true;

        if (xs.pText[xs.nModify] == '>')

        {

          xs.nModify += 1;

        }

        else

        {

          bScanEndTag = xs.FindTagEnd();

        }





        if (bScanEndTag == false) // > gefunden?

        {

          xs.Skip2NextTag();

        }

        else

        {



          // One pass reads at most one child. The loop ends when no alternative matches the
          // current tag.
          while (true)

          {

            xs.Skip2NextTag();

            // Reset to null on each pass, so each alternative below is tried only while nothing
            // has matched yet in this pass.
            ARObjectBase oRet_Choice = null;







            // Each alternative pushes its own name on the tag stack around its attempt and pops it
            // afterwards, whether it matched or not.
            xs.nCurTag++;

            xs.sTags[xs.nCurTag] = "BLUEPRINT-POLICY-LIST";

            xs.EnsureTextLen(23);

            // Same chunked XOR/OR compare as above, but with this alternative's constants and
            // length. When the text does not match, nModify is left unchanged, so the next
            // alternative sees the same tag.
            if (
              (xs.pText[xs.nModify] == '<')

                && ((*((long*)(xs.pText + xs.nModify + 1)) ^ 19422138470236226)
                 | (*(long*)(xs.pText + xs.nModify + 1 + 4) ^ 21955361721417808)
                 | (*(long*)(xs.pText + xs.nModify + 1 + 8) ^ 22236866760474708)
                 | (*(long*)(xs.pText + xs.nModify + 1 + 12) ^ 25051560694841420)
                 | (*(long*)(xs.pText + xs.nModify + 1 + 16) ^ 23362736604577837)
                 | (*(xs.pText + xs.nModify + 1 + 20) ^ 84)

                ) == 0

                && xs.FindMemEnd(22)

               )

            {

              xs.nModify += 22;

              if (oRet_Choice != null)

              {

                throw new XmlScanException(Error.ChoiceIsUsedTwice_ns, "BLUEPRINT-POLICY-LIST", xs.CalledPosition);

              }



              bool bTagendFound;

              oRet_Choice = BLUEPRINT_POLICY_LIST.FromXml1(xs, out bTagendFound);



              if (bTagendFound == true)

              {

                xs.EnsureTextLen(24);

                if ((
                     (*(uint*)(xs.pText + xs.nModify) ^ 3080252)

                     | (*(long*)(xs.pText + xs.nModify + 2) ^ 19422138470236226)

                     | (*(long*)(xs.pText + xs.nModify + 2 + 4) ^ 21955361721417808)

                     | (*(long*)(xs.pText + xs.nModify + 2 + 8) ^ 22236866760474708)

                     | (*(long*)(xs.pText + xs.nModify + 2 + 12) ^ 25051560694841420)

                     | (*(long*)(xs.pText + xs.nModify + 2 + 16) ^ 23362736604577837)

                     | (*(xs.pText + xs.nModify + 2 + 20) ^ 84)

                     ) != 0)

                {

                  xs.TagnameErrLog("BLUEPRINT-POLICY-LIST");

                }

                xs.nModify += 23;

                if (xs.pText[xs.nModify] == '>')

                {

                  xs.nModify++;

                }

                else

                {

                  xs.FindRightTagEnd();

                }



              }

            }





            // This pop runs even when the tag did not match, which keeps the stack balanced for
            // the next alternative.
            xs.nCurTag--;



            // The second alternative is tried only if the first did not produce an object.
            if (oRet_Choice == null)

            {

              xs.nCurTag++;

              xs.sTags[xs.nCurTag] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";

              xs.EnsureTextLen(33);

              if (
                (xs.pText[xs.nModify] == '<')

                  && ((*((long*)(xs.pText + xs.nModify + 1)) ^ 19422138470236226)
                   | (*(long*)(xs.pText + xs.nModify + 1 + 4) ^ 21955361721417808)
                   | (*(long*)(xs.pText + xs.nModify + 1 + 8) ^ 22236866760474708)
                   | (*(long*)(xs.pText + xs.nModify + 1 + 12) ^ 25051560694841420)
                   | (*(long*)(xs.pText + xs.nModify + 1 + 16) ^ 23644237351223341)
                   | (*(long*)(xs.pText + xs.nModify + 1 + 20) ^ 19140637723787309)
                   | (*(long*)(xs.pText + xs.nModify + 1 + 24) ^ 18296187023392841)
                   | (*(uint*)(xs.pText + xs.nModify + 1 + 28) ^ 4980802)
                   | (*(xs.pText + xs.nModify + 1 + 30) ^ 69)

                  ) == 0

                  && xs.FindMemEnd(32)

                 )

              {

                xs.nModify += 32;

                if (oRet_Choice != null)

                {

                  throw new XmlScanException(Error.ChoiceIsUsedTwice_ns, "BLUEPRINT-POLICY-NOT-MODIFIABLE", xs.CalledPosition);

                }



                bool bTagendFound;

                oRet_Choice = BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXml1(xs, out bTagendFound);



                if (bTagendFound == true)

                {

                  xs.EnsureTextLen(34);

                  if ((
                       (*(uint*)(xs.pText + xs.nModify) ^ 3080252)

                       | (*(long*)(xs.pText + xs.nModify + 2) ^ 19422138470236226)

                       | (*(long*)(xs.pText + xs.nModify + 2 + 4) ^ 21955361721417808)

                       | (*(long*)(xs.pText + xs.nModify + 2 + 8) ^ 22236866760474708)

                       | (*(long*)(xs.pText + xs.nModify + 2 + 12) ^ 25051560694841420)

                       | (*(long*)(xs.pText + xs.nModify + 2 + 16) ^ 23644237351223341)

                       | (*(long*)(xs.pText + xs.nModify + 2 + 20) ^ 19140637723787309)

                       | (*(long*)(xs.pText + xs.nModify + 2 + 24) ^ 18296187023392841)

                       | (*(uint*)(xs.pText + xs.nModify + 2 + 28) ^ 4980802)

                       | (*(xs.pText + xs.nModify + 2 + 30) ^ 69)

                       ) != 0)

                  {

                    xs.TagnameErrLog("BLUEPRINT-POLICY-NOT-MODIFIABLE");

                  }

                  xs.nModify += 33;

                  if (xs.pText[xs.nModify] == '>')

                  {

                    xs.nModify++;

                  }

                  else

                  {

                    xs.FindRightTagEnd();

                  }



                }

              }





              xs.nCurTag--;



            }





            // The third alternative is tried last, and only if neither earlier one matched.
            if (oRet_Choice == null)

            {

              xs.nCurTag++;

              xs.sTags[xs.nCurTag] = "BLUEPRINT-POLICY-SINGLE";

              xs.EnsureTextLen(25);

              if (
                (xs.pText[xs.nModify] == '<')

                  && ((*((long*)(xs.pText + xs.nModify + 1)) ^ 19422138470236226)
                   | (*(long*)(xs.pText + xs.nModify + 1 + 4) ^ 21955361721417808)
                   | (*(long*)(xs.pText + xs.nModify + 1 + 8) ^ 22236866760474708)
                   | (*(long*)(xs.pText + xs.nModify + 1 + 12) ^ 25051560694841420)
                   | (*(long*)(xs.pText + xs.nModify + 1 + 16) ^ 21955361721483309)
                   | (*(uint*)(xs.pText + xs.nModify + 1 + 20) ^ 4980807)
                   | (*(xs.pText + xs.nModify + 1 + 22) ^ 69)

                  ) == 0

                  && xs.FindMemEnd(24)

                 )

              {

                xs.nModify += 24;

                if (oRet_Choice != null)

                {

                  throw new XmlScanException(Error.ChoiceIsUsedTwice_ns, "BLUEPRINT-POLICY-SINGLE", xs.CalledPosition);

                }



                bool bTagendFound;

                oRet_Choice = BLUEPRINT_POLICY_SINGLE.FromXml1(xs, out bTagendFound);



                if (bTagendFound == true)

                {

                  xs.EnsureTextLen(26);

                  if ((
                       (*(uint*)(xs.pText + xs.nModify) ^ 3080252)

                       | (*(long*)(xs.pText + xs.nModify + 2) ^ 19422138470236226)

                       | (*(long*)(xs.pText + xs.nModify + 2 + 4) ^ 21955361721417808)

                       | (*(long*)(xs.pText + xs.nModify + 2 + 8) ^ 22236866760474708)

                       | (*(long*)(xs.pText + xs.nModify + 2 + 12) ^ 25051560694841420)

                       | (*(long*)(xs.pText + xs.nModify + 2 + 16) ^ 21955361721483309)

                       | (*(uint*)(xs.pText + xs.nModify + 2 + 20) ^ 4980807)

                       | (*(xs.pText + xs.nModify + 2 + 22) ^ 69)

                       ) != 0)

                  {

                    xs.TagnameErrLog("BLUEPRINT-POLICY-SINGLE");

                  }

                  xs.nModify += 25;

                  if (xs.pText[xs.nModify] == '>')

                  {

                    xs.nModify++;

                  }

                  else

                  {

                    xs.FindRightTagEnd();

                  }



                }

              }





              xs.nCurTag--;



            }







            // An unrecognised tag, normally the container's own closing tag, ends the loop without
            // being consumed by this loop.
            if (oRet_Choice == null)

            {

              break;

            }



            // The list is created lazily. A container with no recognised children therefore
            // returns with Choice set to null rather than to an empty list.
            if (oRet.m_Choice == null)

            {

              oRet.m_Choice = new System.Collections.Generic.List<ARObjectBase>();

            }

            oRet.m_Choice.Add(oRet_Choice);

          }// --------------------------------- Choice - Loop .Choice Loop



          if (oRet.m_Choice != null)

          {

            oRet.m_Choice.TrimExcess();

          }





          // No tag was pushed for the choice loop, so there is nothing to pop here; the scanner
          // only moves to the next tag.
          xs.Skip2NextTag();

        }



        return oRet;

      }



    } // FromXml1
    // ***************************************************************end fromxml
  }   // class COMPOSITION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS
}
