/*
 * Writes and parses a wrapper element that holds a list of ECU instance reference children. ToXml2
 * writes the start tag, hands each non-null entry to the child's ToXml and closes the tag.
 * FromXml2 starts with the scanner just past the wrapper's tag name. It consumes each child start
 * tag, lets the child's FromXml2 read its attributes and text, and then consumes the child's end
 * tag itself. The wrapper's own end tag is left to the caller, which learns through bScanEndTag
 * whether one exists.
 */
using StreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONTRIBUTION_SETECU_INSTANCE_REFS;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{ public partial class DIAGNOSTIC_CONTRIBUTION_SETECU_INSTANCE_REFS
  {
    #region PROPERTIES
    /// <summary>
    /// Null means there are no children: parsing creates the list only when it finds the first
    /// child, and writing treats null as an empty body.
    /// </summary>
    protected System.Collections.Generic.List<DIAGNOSTIC_CONTRIBUTION_SETECU_INSTANCE_REFSECU_INSTANCE_REF> m_ECU_INSTANCE_REF;

    public System.Collections.Generic.List<DIAGNOSTIC_CONTRIBUTION_SETECU_INSTANCE_REFSECU_INSTANCE_REF> ECU_INSTANCE_REF { get { return m_ECU_INSTANCE_REF; } set { m_ECU_INSTANCE_REF = value; } }

    #endregion
    #region XML
    public void  ToXml (XmlStreamWriter sbXml, string sTag) 
    { ToXml2 (sbXml, sTag);
      sbXml.Append ('\r', '\n');
    }

    internal void ToXml2 (XmlStreamWriter sbXml, string sTag) 

    { // 5 * '</>' + sTag.length;
      // For the tag "ECU-INSTANCE-REFS" (17 chars) this is 22; each child requests room for itself
      // in its own ToXml2.
      int iLen = 5 + sTag.Length;
      sbXml.GrowCapacity ((uint)iLen);
      sbXml.Append ('<');
      sbXml.Append (sTag);
      sbXml.Append ('>', '\r', '\n');
      if (m_ECU_INSTANCE_REF != null)
      { foreach (var Member in m_ECU_INSTANCE_REF)
        { if (Member != null)
          { Member.ToXml (sbXml, "ECU-INSTANCE-REF", "DIAGNOSTIC-CONTRIBUTION-SETECU-INSTANCE-REFSECU-INSTANCE-REF");
        } }
      }

      sbXml.AppendEndTag (sTag);
    } // ToXml end

    /// <summary>
    /// The scanner is bound to the expected root tag and is disposed as soon as parsing returns.
    /// </summary>
    public static DIAGNOSTIC_CONTRIBUTION_SETECU_INSTANCE_REFS FromXml (string sXml)
    { using (StreamScanner s = new StreamScanner (sXml, "ECU-INSTANCE-REFS", false))
      { bool bScanEndTag;
        return FromXml2 (s, out bScanEndTag);
      }
    }

    internal static unsafe DIAGNOSTIC_CONTRIBUTION_SETECU_INSTANCE_REFS FromXml2 (StreamScanner s, out bool bScanEndTag)
    { DIAGNOSTIC_CONTRIBUTION_SETECU_INSTANCE_REFS Result = new DIAGNOSTIC_CONTRIBUTION_SETECU_INSTANCE_REFS ();
      bScanEndTag = true;  // scan the element end
      // A bare '>' means a body follows; otherwise ScanComplexRest finishes the start tag, and its
      // result says whether there is content and an end tag to read.
      if (s.Buffer [s.Ptr] == '>')
      { s.Ptr++;
      }
      else
      { bScanEndTag = s.ScanComplexRest ();
      }

      if (bScanEndTag == true)
      { s.Element++;
        // Pushes the child name for this depth; the decrement after the loop pops it, so every
        // path through the body must reach that decrement.
        s.ElementNames [s.Element] = "ECU-INSTANCE-REF";
        while (true)
        { s.ScanPastWhiteSpace ();
          // 18 chars cover the four 64-bit reads (chars 1 to 16) plus the tag-end check at index
          // 17, so the unaligned reads stay inside buffered data.
          s.EnsureDataLength (18);
          // Each 64-bit read compares four UTF-16 chars, and the differences are ORed so that any
          // mismatch gives a nonzero result. The first element that fails this test, or any other
          // content, ends the loop and stays in place for the caller.
          if  (s.Buffer [s.Ptr] != '<'
            || s.Buffer [s.Ptr + 1] != 'E'
            || ((*(long*)(s.Buffer + s.Ptr + 1) - 0x002D005500430045) | (*(long*)(s.Buffer + s.Ptr + 5) - 0x00540053004E0049) | (*(long*)(s.Buffer + s.Ptr + 9) - 0x00450043004E0041) | (*(long*)(s.Buffer + s.Ptr + 13) - 0x004600450052002D)) != 0
            || s.IsTagEnd (17) == false
            ) 
          { break;
          }

          s.Ptr += 17;  // '<ECU-INSTANCE-REF'
          if (Result.m_ECU_INSTANCE_REF == null) 
          { Result.m_ECU_INSTANCE_REF = new System.Collections.Generic.List <DIAGNOSTIC_CONTRIBUTION_SETECU_INSTANCE_REFSECU_INSTANCE_REF>();
          }

          bool bOut;
          // The child reads its attributes and text but not its end tag; bOut tells whether that
          // end tag still has to be consumed here.
          Result.m_ECU_INSTANCE_REF.Add (DIAGNOSTIC_CONTRIBUTION_SETECU_INSTANCE_REFSECU_INSTANCE_REF.FromXml2 (s, out bOut));

          if (bOut == true)
          { s.EnsureDataLength (19);
            // 19 chars: the end-tag comparison reaches index 17, and the '>' test after advancing
            // by 18 reads index 18. A mismatch goes to ScanEndTagError.
            if ((((long) *(uint*)(s.Buffer + s.Ptr) - 0x002F003C) | (*(long*)(s.Buffer + s.Ptr + 2) - 0x002D005500430045) | (*(long*)(s.Buffer + s.Ptr + 6) - 0x00540053004E0049) | (*(long*)(s.Buffer + s.Ptr + 10) - 0x00450043004E0041) | (*(long*)(s.Buffer + s.Ptr + 14) - 0x004600450052002D)) != 0) 
            { s.ScanEndTagError ("ECU-INSTANCE-REF"); 
            }

            s.Ptr += 18;
            if (s.Buffer [s.Ptr] == '>')
            { s.Ptr++;
            }
            else
            { s.ScanGtError ();
            }
          }
        }

        // Only a list that was actually created is trimmed, so an element with no children leaves
        // the property null.
        if (Result.m_ECU_INSTANCE_REF != null) 
        { Result.m_ECU_INSTANCE_REF.TrimExcess ();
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

  } // Class DIAGNOSTIC_CONTRIBUTION_SETECU_INSTANCE_REFS
} // namespace ValreRex.ASLL
