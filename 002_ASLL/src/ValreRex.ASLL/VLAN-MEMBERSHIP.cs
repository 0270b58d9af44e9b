/*
 * Converts a VLAN membership record to and from XML: two optional attributes S and T and four
 * optional child elements. ToXml enters an OOP scope, writes the element through ToXmlImpl and
 * adds a line break; ToXmlImpl writes the start tag with its attributes, then each non-null child
 * through that child's own ToXml in a fixed order, and ends with PopAssertSame(sTag). FromXml
 * wraps a string in a scanner and hands it to FromXmlImpl, which reads attributes until the start
 * tag ends, then tries each child element once, in the same fixed order, by comparing raw UTF-16
 * characters in place. Each child's own FromXmlImpl advances the same scanner Index and Scope, so
 * the whole parse moves one shared cursor forward.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VLAN_MEMBERSHIP;
#pragma warning disable 0168, 1591
using System;
using System.Xml;
using ptrASXmlChar=System.Char;
using ASXmlBoolean=System.Boolean;
using ASXmlChar=System.Char;
using ASXmlByte=System.Byte;
using ASXmlUShort=System.UInt16;
using ASXmlShort=System.Int16;
using ASXmlInt=System.Int32;
using ASXmlUInt=System.UInt32;
using ASXmlLong=System.Int64;
using ASXmlULong=System.UInt64;
using ASXmlFloat=System.Single;
using ASXmlDouble=System.Double;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
   public partial class VLAN_MEMBERSHIP : ARObjectBase
   {
      #region Contained members.

      /// <summary>
      /// A null field means the element is absent: ToXmlImpl skips it, and FromXmlImpl leaves it
      /// null when the matching tag is not next in the input.
      /// </summary>
      protected POSITIVE_INTEGER m_DEFAULT_PRIORITY;
      protected DHCP_SERVER_CONFIGURATION m_DHCP_ADDRESS_ASSIGNMENT;
      protected ETHERNET_SWITCH_VLAN_EGRESS_TAGGING_ENUM m_SEND_ACTIVITY;
      protected VLAN_MEMBERSHIPVLAN_REF m_VLAN_REF;

      public POSITIVE_INTEGER DEFAULT_PRIORITY { get { return m_DEFAULT_PRIORITY; } set { m_DEFAULT_PRIORITY = value; } }

      public DHCP_SERVER_CONFIGURATION DHCP_ADDRESS_ASSIGNMENT { get { return m_DHCP_ADDRESS_ASSIGNMENT; } set { m_DHCP_ADDRESS_ASSIGNMENT = value; } }

      public ETHERNET_SWITCH_VLAN_EGRESS_TAGGING_ENUM SEND_ACTIVITY { get { return m_SEND_ACTIVITY; } set { m_SEND_ACTIVITY = value; } }

      public VLAN_MEMBERSHIPVLAN_REF VLAN_REF { get { return m_VLAN_REF; } set { m_VLAN_REF = value; } }

      #endregion Contained members.

      #region Serialized class

      public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
         OOP.EnterScope();
         this.ToXmlImpl(sbXml, sTag, sType);
         sbXml.Append("\r\n");
      } // ToXml().

      internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag, string sType)
      {
         // Reserves room before appending, counting 8 per character of S and T; for example, with
         // sTag "VLAN-MEMBERSHIP" (15 chars), S "ab" and T null, the sum is 5+15+5+16+5+0+15+12 =
         // 73.
         int iTagsLength = 5 + sTag.Length + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 15 + 12;   // Length of tags used.
         sbXml.EnsureCapacity((uint) iTagsLength);
         sbXml.Append('<');
         sbXml.Append(sTag);
         // Passing "VLAN-MEMBERSHIP" as sType suppresses the xsi:type attribute; any other value,
         // including null, makes it appear.
         if (sType != "VLAN-MEMBERSHIP")
            sbXml.Append(" xsi:type=\"VLAN-MEMBERSHIP\"");
         if (this.m_S != null)   // Optional attribute set.
         {
            sbXml.Append(" S=\"");
            sbXml.AppendEscaped(this.m_S);
            sbXml.Append('\"');
         }
         if (this.m_T != null)   // Optional attribute set.
         {
            sbXml.Append(" T=\"");
            sbXml.AppendEscaped(this.m_T);
            sbXml.Append('\"');
         }
         sbXml.Append(">\r\n");

         // The children are written in the same order that FromXmlImpl expects to read them, so
         // changing this order would make written output unreadable by this class.
         if (this.m_DEFAULT_PRIORITY != null)   // Optional element set.
            this.m_DEFAULT_PRIORITY.ToXml(sbXml, "DEFAULT-PRIORITY", "POSITIVE-INTEGER");
         if (this.m_DHCP_ADDRESS_ASSIGNMENT != null)   // Optional element set.
            this.m_DHCP_ADDRESS_ASSIGNMENT.ToXml(sbXml, "DHCP-ADDRESS-ASSIGNMENT", "DHCP-SERVER-CONFIGURATION");
         if (this.m_SEND_ACTIVITY != null)   // Optional element set.
            this.m_SEND_ACTIVITY.ToXml(sbXml, "SEND-ACTIVITY", "ETHERNET-SWITCH-VLAN-EGRESS-TAGGING-ENUM");
         if (this.m_VLAN_REF != null)   // Optional element set.
            this.m_VLAN_REF.ToXml(sbXml, "VLAN-REF", "VLAN-MEMBERSHIPVLAN-REF");
         sbXml.PopAssertSame(sTag);
      } // ToXmlImpl().

      /// <summary>
      /// <para>
      /// This function deserializes an XML string into an instance of this class.</para>
      /// </summary>
      /// <param name="sXml"> A <see langword="string"/>.</param>
      /// <returns>returns a new instance of this class.</returns>
      public static VLAN_MEMBERSHIP FromXml(string sXml)
      {
         OOP.EnterScope();
         // The scanner is disposed when the using block ends; the bScanEndTag result is discarded
         // because no caller needs it at the top level.
         using (XmlScanner scanner = new XmlScanner(sXml, "VLAN-MEMBERSHIP", false))
            return VLAN_MEMBERSHIP.FromXmlImpl(scanner, out bool bScanEndTag);
      }  // FromXml().

      /// <summary>
      /// <para>
      /// This function deserializes an XML string into an instance of this class.</para>
      /// </summary>
      /// <param name="s"> An <see cref="XmlScanner"/>.</param>
      /// <param name="bScanEndTag"> Will return <see langword="false"/> for end tag closed, or <see langword="true"/> if still data.</param>
      /// <returns>returns a new instance of this class.</returns>
      internal static unsafe VLAN_MEMBERSHIP FromXmlImpl(XmlScanner s, out bool bScanEndTag)
      {
         VLAN_MEMBERSHIP var = new VLAN_MEMBERSHIP();
         // Attributes may appear in any order; S_Set and T_Set make a second S or T throw
         // XmlScanException, and any other attribute is passed to ScanAttribute. The loop stops at
         // '>' or "/>" without consuming it.
         for (bool S_Set = false, T_Set = false; ; )
         {
            s.SkipWhiteSpace();
            s.EnsureCapacity(2);
            s.XmlToken = "S";
            // Reads the two UTF-16 characters at Index as one uint and compares them with the
            // packed constant, after EnsureCapacity(2) has been requested for those two
            // characters.
            if (*(uint*) (s.Xml + s.Index) == 0x003D0053u)   // "S=".
            {
               s.Index += 2;
               if (S_Set)
                  throw new XmlScanException(Error.Unansignable, "S", s.XmlPosition);
               var.m_S = s.ScanAttributeValue();
               S_Set = true;
            }
            else
            {
               s.XmlToken = "T";
               if (*(uint*) (s.Xml + s.Index) == 0x003D0054u)   // "T=".
               {
                  s.Index += 2;
                  if (T_Set)
                     throw new XmlScanException(Error.Unansignable, "T", s.XmlPosition);
                  var.m_T = s.ScanAttributeValue();
                  T_Set = true;
               }
               else
               {
                  // Because && binds tighter than ||, this breaks on '>' alone or on '/'
                  // immediately followed by '>'.
                  if (s.Xml[s.Index] == '>' || s.Xml[s.Index] == '/' && s.Xml[s.Index + 1] == '>')
                     break;
                  else
                     s.ScanAttribute();
               }
            }
         } // for(;;).
         s.XmlToken = null;
         bScanEndTag = true;
         // On '>' the start tag is consumed and children are scanned; otherwise ScanStartTagEnd
         // decides, and per the doc comment a false result means the element had no content, so
         // only whitespace is skipped.
         if (s.Xml[s.Index] == '>')   // Greedy processing.
            ++s.Index;
         else
            bScanEndTag = s.ScanStartTagEnd();
         {
            if (bScanEndTag)
            {
               s.SkipWhiteSpace();
               // Each single-pass for loop pushes the expected element name into ScopeTag at a new
               // depth while the child is parsed, and pops it with Scope-- before the
               // unconditional break.
               for (s.Scope++, s.ScopeTag[s.Scope] = "DEFAULT-PRIORITY"; ; )
               {
                  s.EnsureCapacity(18);
                  // A single-character check at offset 3 rejects most other tags cheaply. The OR
                  // of the differences is zero only if every 8-byte block equals its constant, and
                  // IsTagEnd(17) confirms that the name ends after '<' plus its 16 characters.
                  if
                  (
                     s.Xml[s.Index] == '<' &&
                     s.Xml[s.Index + 3] == 'F' &&
                     (*(long*) (s.Xml + s.Index + 1) - 0x0041004600450044L |   // "DEFA".
                      *(long*) (s.Xml + s.Index + 5) - 0x002D0054004C0055L |   // "ULT-".
                      *(long*) (s.Xml + s.Index + 9) - 0x004F004900520050L |   // "PRIO".
                      *(long*) (s.Xml + s.Index + 13) - 0x0059005400490052L) == 0L &&   // "RITY".
                     s.IsTagEnd(17)
                  )
                  {
                     // This is the current alternative.
                     s.Index += 17;
                     // The child parser reports through this flag whether content follows that
                     // must be closed by an end tag; when it is false, nothing more is consumed
                     // for this element.
                     bool POSITIVE_INTEGER_Set = false;
                     var.m_DEFAULT_PRIORITY = POSITIVE_INTEGER.POSITIVE_INTEGER_FromXmlImpl(s, out POSITIVE_INTEGER_Set);
                     if (POSITIVE_INTEGER_Set)
                     {
                        s.EnsureCapacity(19);
                        // The end tag is compared one character later than the start tag because
                        // of the two-character "</" prefix; a mismatch calls ErrorExpectEndTag.
                        if
                        (
                           (*(uint*) (s.Xml + s.Index) - 0x002F003Cu |   // "</".
                            *(long*) (s.Xml + s.Index + 2) - 0x0041004600450044L |   // "DEFA".
                            *(long*) (s.Xml + s.Index + 6) - 0x002D0054004C0055L |   // "ULT-".
                            *(long*) (s.Xml + s.Index + 10) - 0x004F004900520050L |   // "PRIO".
                            *(long*) (s.Xml + s.Index + 14) - 0x0059005400490052L) !=   // "RITY".
                           0L
                        )
                           s.ErrorExpectEndTag("DEFAULT-PRIORITY");
                        // Skips "</DEFAULT-PRIORITY" (18 characters); a directly following '>' is
                        // consumed here, and anything else is left for ScanElementEndTag.
                        s.Index += 18;
                        if (s.Xml[s.Index] == '>')
                           ++s.Index;
                        else
                           s.ScanElementEndTag();
                     }
                  }
                  s.Scope--;
                  break;
               }
               s.SkipWhiteSpace();
               for (s.Scope++, s.ScopeTag[s.Scope] = "DHCP-ADDRESS-ASSIGNMENT"; ; )
               {
                  s.EnsureCapacity(25);
                  // The 23-character name is checked as five 8-byte blocks covering 20 characters,
                  // one uint covering 2, and a final single character; '<' plus 23 gives the 24
                  // consumed below.
                  if
                  (
                     s.Xml[s.Index] == '<' &&
                     s.Xml[s.Index + 3] == 'C' &&
                     (*(long*) (s.Xml + s.Index + 1) - 0x0050004300480044L |   // "DHCP".
                      *(long*) (s.Xml + s.Index + 5) - 0x004400440041002DL |   // "-ADD".
                      *(long*) (s.Xml + s.Index + 9) - 0x0053005300450052L |   // "RESS".
                      *(long*) (s.Xml + s.Index + 13) - 0x005300530041002DL |   // "-ASS".
                      *(long*) (s.Xml + s.Index + 17) - 0x004D004E00470049L |   // "IGNM".
                      *(uint*) (s.Xml + s.Index + 21) - 0x004E0045u |   // "EN".
                      (uint) (s.Xml[s.Index + 23] - 'T')) == 0L &&   // Last character in tag.
                     s.IsTagEnd(24)
                  )
                  {
                     // This is the current alternative.
                     s.Index += 24;
                     bool DHCP_SERVER_CONFIGURATION_Set = false;
                     var.m_DHCP_ADDRESS_ASSIGNMENT = DHCP_SERVER_CONFIGURATION.DHCP_SERVER_CONFIGURATION_FromXmlImpl(s, out DHCP_SERVER_CONFIGURATION_Set);
                     if (DHCP_SERVER_CONFIGURATION_Set)
                     {
                        s.EnsureCapacity(26);
                        if
                        (
                           (*(uint*) (s.Xml + s.Index) - 0x002F003Cu |   // "</".
                            *(long*) (s.Xml + s.Index + 2) - 0x0050004300480044L |   // "DHCP".
                            *(long*) (s.Xml + s.Index + 6) - 0x004400440041002DL |   // "-ADD".
                            *(long*) (s.Xml + s.Index + 10) - 0x0053005300450052L |   // "RESS".
                            *(long*) (s.Xml + s.Index + 14) - 0x005300530041002DL |   // "-ASS".
                            *(long*) (s.Xml + s.Index + 18) - 0x004D004E00470049L |   // "IGNM".
                            *(uint*) (s.Xml + s.Index + 22) - 0x004E0045u |   // "EN".
                            (uint) (s.Xml[s.Index + 24] - 'T')) !=   // Last character in tag.
                           0L
                        )
                           s.ErrorExpectEndTag("DHCP-ADDRESS-ASSIGNMENT");
                        // Skips "</" plus the 23-character name, which is 25 characters, matching
                        // EnsureCapacity(26) above, which leaves room for the closing character.
                        s.Index += 25;
                        if (s.Xml[s.Index] == '>')
                           ++s.Index;
                        else
                           s.ScanElementEndTag();
                     }
                  }
                  s.Scope--;
                  break;
               }
               s.SkipWhiteSpace();
               for (s.Scope++, s.ScopeTag[s.Scope] = "SEND-ACTIVITY"; ; )
               {
                  s.EnsureCapacity(15);
                  // The 13-character name needs three 8-byte blocks covering 12 characters plus
                  // one final character, so the tag occupies 14 characters including '<'.
                  if
                  (
                     s.Xml[s.Index] == '<' &&
                     s.Xml[s.Index + 3] == 'N' &&
                     (*(long*) (s.Xml + s.Index + 1) - 0x0044004E00450053L |   // "SEND".
                      *(long*) (s.Xml + s.Index + 5) - 0x005400430041002DL |   // "-ACT".
                      *(long*) (s.Xml + s.Index + 9) - 0x0054004900560049L |   // "IVIT".
                      (uint) (s.Xml[s.Index + 13] - 'Y')) == 0L &&   // Last character in tag.
                     s.IsTagEnd(14)
                  )
                  {
                     // This is the current alternative.
                     s.Index += 14;
                     bool ETHERNET_SWITCH_VLAN_EGRESS_TAGGING_ENUM_Set = false;
                     var.m_SEND_ACTIVITY = ETHERNET_SWITCH_VLAN_EGRESS_TAGGING_ENUM.ETHERNET_SWITCH_VLAN_EGRESS_TAGGING_ENUM_FromXmlImpl(s, out ETHERNET_SWITCH_VLAN_EGRESS_TAGGING_ENUM_Set);
                     if (ETHERNET_SWITCH_VLAN_EGRESS_TAGGING_ENUM_Set)
                     {
                        s.EnsureCapacity(16);
                        if
                        (
                           (*(uint*) (s.Xml + s.Index) - 0x002F003Cu |   // "</".
                            *(long*) (s.Xml + s.Index + 2) - 0x0044004E00450053L |   // "SEND".
                            *(long*) (s.Xml + s.Index + 6) - 0x005400430041002DL |   // "-ACT".
                            *(long*) (s.Xml + s.Index + 10) - 0x0054004900560049L |   // "IVIT".
                            (uint) (s.Xml[s.Index + 14] - 'Y')) !=   // Last character in tag.
                           0L
                        )
                           s.ErrorExpectEndTag("SEND-ACTIVITY");
                        s.Index += 15;
                        if (s.Xml[s.Index] == '>')
                           ++s.Index;
                        else
                           s.ScanElementEndTag();
                     }
                  }
                  s.Scope--;
                  break;
               }
               s.SkipWhiteSpace();
               for (s.Scope++, s.ScopeTag[s.Scope] = "VLAN-REF"; ; )
               {
                  s.EnsureCapacity(10);
                  // "VLAN-REF" is exactly 8 characters, so two 8-byte blocks cover it with no
                  // trailing character check, and the tag occupies 9 characters with '<'.
                  if
                  (
                     s.Xml[s.Index] == '<' &&
                     s.Xml[s.Index + 3] == 'A' &&
                     (*(long*) (s.Xml + s.Index + 1) - 0x004E0041004C0056L |   // "VLAN".
                      *(long*) (s.Xml + s.Index + 5) - 0x004600450052002DL) == 0L &&   // "-REF".
                     s.IsTagEnd(9)
                  )
                  {
                     // This is the current alternative.
                     s.Index += 9;
                     bool VLAN_MEMBERSHIPVLAN_REF_Set = false;
                     // If VLAN-REF is missing or appears before an earlier element in the input,
                     // this field stays null, because each element is tried only once and in
                     // order.
                     var.m_VLAN_REF = VLAN_MEMBERSHIPVLAN_REF.VLAN_MEMBERSHIPVLAN_REF_FromXmlImpl(s, out VLAN_MEMBERSHIPVLAN_REF_Set);
                     if (VLAN_MEMBERSHIPVLAN_REF_Set)
                     {
                        s.EnsureCapacity(11);
                        if
                        (
                           (*(uint*) (s.Xml + s.Index) - 0x002F003Cu |   // "</".
                            *(long*) (s.Xml + s.Index + 2) - 0x004E0041004C0056L |   // "VLAN".
                            *(long*) (s.Xml + s.Index + 6) - 0x004600450052002DL) !=   // "-REF".
                           0L
                        )
                           s.ErrorExpectEndTag("VLAN-REF");
                        s.Index += 10;
                        if (s.Xml[s.Index] == '>')
                           ++s.Index;
                        else
                           s.ScanElementEndTag();
                     }
                  }
                  s.Scope--;
                  break;
               }

               // Skipping trailing whitespace leaves the scanner at the parent's next tag for the
               // caller.
               s.SkipWhiteSpace();
            } // if (bScanEndTag).
            else
            {
               s.SkipWhiteSpace();
            } // if (bScanEndTag) {} else ...
         }

         // The instance is returned with S, T and any absent child fields left null.
         return var;
      } // VLAN_MEMBERSHIP.FromXmlImpl().

      #endregion Serialized class
   } // VLAN_MEMBERSHIP.
} // ValreRex.ASLL.
#pragma warning restore 0168, 1591
