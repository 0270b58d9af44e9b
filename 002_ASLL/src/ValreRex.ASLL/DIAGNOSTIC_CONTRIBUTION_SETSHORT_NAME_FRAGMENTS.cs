/*
 * Writes and parses a wrapper element that holds a list of SHORT_NAME_FRAGMENT children, in the
 * same way as the other list wrappers. ToXml2 writes the start tag, hands each non-null entry to
 * the child and closes the tag. FromXml2 starts just past the wrapper's tag name, consumes each
 * child start tag and delegates to the child parser. After the child returns, it consumes the
 * child's end tag when bOut says one exists. The wrapper's own end tag is left to the caller
 * through bScanEndTag.
 */
using StreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONTRIBUTION_SETSHORT_NAME_FRAGMENTS;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{ public partial class DIAGNOSTIC_CONTRIBUTION_SETSHORT_NAME_FRAGMENTS
  {
    #region PROPERTIES
    /// <summary>
    /// Null means there are no fragments; parsing creates the list when it finds the first child,
    /// and writing treats null as an empty body.
    /// </summary>
    protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

    public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

    #endregion
    #region XML
    public void  ToXml (XmlStreamWriter sbXml, string sTag) 
    { ToXml2 (sbXml, sTag);
      sbXml.Append ('\r', '\n');
    }

    internal void ToXml2 (XmlStreamWriter sbXml, string sTag) 

    { // 5 * '</>' + sTag.length;
      // For the tag "SHORT-NAME-FRAGMENTS" (20 chars) this is 25; each child requests room for
      // itself.
      int iLen = 5 + sTag.Length;
      sbXml.GrowCapacity ((uint)iLen);
      sbXml.Append ('<');
      sbXml.Append (sTag);
      sbXml.Append ('>', '\r', '\n');
      if (m_SHORT_NAME_FRAGMENT != null)
      { foreach (var Member in m_SHORT_NAME_FRAGMENT)
        { if (Member != null)
          { Member.ToXml (sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
        } }
      }

      sbXml.AppendEndTag (sTag);
    } // ToXml end

    public static DIAGNOSTIC_CONTRIBUTION_SETSHORT_NAME_FRAGMENTS FromXml (string sXml)
    { using (StreamScanner s = new StreamScanner (sXml, "SHORT-NAME-FRAGMENTS", false))
      { bool bScanEndTag;
        return FromXml2 (s, out bScanEndTag);
      }
    }

    internal static unsafe DIAGNOSTIC_CONTRIBUTION_SETSHORT_NAME_FRAGMENTS FromXml2 (StreamScanner s, out bool bScanEndTag)
    { DIAGNOSTIC_CONTRIBUTION_SETSHORT_NAME_FRAGMENTS Result = new DIAGNOSTIC_CONTRIBUTION_SETSHORT_NAME_FRAGMENTS ();
      bScanEndTag = true;  // scan the element end
      // A bare '>' means a body follows; otherwise ScanComplexRest finishes the start tag and says
      // whether content and an end tag follow.
      if (s.Buffer [s.Ptr] == '>')
      { s.Ptr++;
      }
      else
      { bScanEndTag = s.ScanComplexRest ();
      }

      if (bScanEndTag == true)
      { s.Element++;
        // Pushes the child name for this depth; the decrement after the loop pops it.
        s.ElementNames [s.Element] = "SHORT-NAME-FRAGMENT";
        while (true)
        { s.ScanPastWhiteSpace ();
          // 21 chars: four 64-bit reads (chars 1 to 16), a 32-bit read (17 to 18), one char at 19,
          // and the tag-end check at 20.
          s.EnsureDataLength (21);
          // The differences from the packed constants are ORed, so any mismatch is nonzero; the
          // first element that fails ends the loop and is left for the caller.
          if  (s.Buffer [s.Ptr] != '<'
            || s.Buffer [s.Ptr + 1] != 'S'
            || ((*(long*)(s.Buffer + s.Ptr + 1) - 0x0052004F00480053) | (*(long*)(s.Buffer + s.Ptr + 5) - 0x0041004E002D0054) | (*(long*)(s.Buffer + s.Ptr + 9) - 0x0046002D0045004D) | (*(long*)(s.Buffer + s.Ptr + 13) - 0x004D004700410052) | ((long) *(uint*)(s.Buffer + s.Ptr + 17) - 0x004E0045) | ((long) s.Buffer [s.Ptr + 19] - 'T')) != 0
            || s.IsTagEnd (20) == false
            ) 
          { break;
          }

          s.Ptr += 20;  // '<SHORT-NAME-FRAGMENT'
          if (Result.m_SHORT_NAME_FRAGMENT == null) 
          { Result.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List <SHORT_NAME_FRAGMENT>();
          }

          bool bOut;
          // The child parser does not consume its end tag; bOut says whether that end tag must be
          // consumed below.
          Result.m_SHORT_NAME_FRAGMENT.Add (ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml2 (s, out bOut));

          if (bOut == true)
          { s.EnsureDataLength (22);
            // 22 chars: the end-tag comparison reaches index 20, and the '>' test after advancing
            // by 21 reads index 21.
            if ((((long) *(uint*)(s.Buffer + s.Ptr) - 0x002F003C) | (*(long*)(s.Buffer + s.Ptr + 2) - 0x0052004F00480053) | (*(long*)(s.Buffer + s.Ptr + 6) - 0x0041004E002D0054) | (*(long*)(s.Buffer + s.Ptr + 10) - 0x0046002D0045004D) | (*(long*)(s.Buffer + s.Ptr + 14) - 0x004D004700410052) | ((long) *(uint*)(s.Buffer + s.Ptr + 18) - 0x004E0045) | ((long) s.Buffer [s.Ptr + 20] - 'T')) != 0) 
            { s.ScanEndTagError ("SHORT-NAME-FRAGMENT"); 
            }

            s.Ptr += 21;
            if (s.Buffer [s.Ptr] == '>')
            { s.Ptr++;
            }
            else
            { s.ScanGtError ();
            }
          }
        }

        // Only a list that was created is trimmed, so a wrapper with no fragments keeps the
        // property null.
        if (Result.m_SHORT_NAME_FRAGMENT != null) 
        { Result.m_SHORT_NAME_FRAGMENT.TrimExcess ();
        }

        s.Element--;
        s.ScanPastWhiteSpace ();
      } // complex exists
      else
      { s.ScanPastWhiteSpace ();
      }

      return Result;
    } // FromXml
    #endregion

  } // Class DIAGNOSTIC_CONTRIBUTION_SETSHORT_NAME_FRAGMENTS
} // namespace ValreRex.ASLL
