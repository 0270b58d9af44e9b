/*
 * Two list-wrapper classes serialize and parse XML elements that contain only repeated child
 * elements of one kind. Each class holds one list, which may be null. WriteXmlBody writes the
 * opening tag, hands each non-null entry to the child's own ToXml, then writes the end tag.
 * FromXml wraps the text in a scanner and calls ReadXml, which loops over matching child start
 * tags. Each child is parsed by the child type's ReadXml, and its closing tag is then checked
 * here. The scanner's Position, Depth and ElementNames are shared and advanced by every nested
 * call.
 */
using AraStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_E_2_E_PROFILE_CONFIGURATION_SETSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
  public partial class E_2_E_PROFILE_CONFIGURATION_SETSHORT_NAME_FRAGMENTS {
    /// <summary>
    /// Stays null until it is assigned or the first child is parsed; a null list and an empty list
    /// both write no children.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT>	m_SHORT_NAME_FRAGMENT;
    
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
      get { return m_SHORT_NAME_FRAGMENT; }
      set { m_SHORT_NAME_FRAGMENT = value; }
    }

    public void ToXml(XmlStreamWriter sbXml, string sTag) {
      AraKey.Register();
      WriteXmlBody(sbXml, sTag);
      sbXml.Write('\r', '\n');
      }

    internal void WriteXmlBody(XmlStreamWriter sbXml, string sTag) {
      // Reserves room for the '<', the tag, the '>' and the CRLF written next; for
      // "SHORT-NAME-FRAGMENTS" (20 chars) this is 25.
      int iCapacity = 5 + sTag.Length;
      sbXml.EnsureCapacity((uint)iCapacity);
      sbXml.Write('<');
      sbXml.Write(sTag);
      sbXml.Write('>', '\r', '\n');
      { if (m_SHORT_NAME_FRAGMENT != null) {
          foreach (SHORT_NAME_FRAGMENT _item in m_SHORT_NAME_FRAGMENT) {
            {if (_item != null) {
              // Null entries are skipped, so a list holding nulls reads back shorter.
              _item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
              }}
            }
          } }
      sbXml.WriteEndTag(sTag);
      }

    public static E_2_E_PROFILE_CONFIGURATION_SETSHORT_NAME_FRAGMENTS FromXml(string sXml) {
      AraKey.Register();
      using(AraStreamReader s = new AraStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false)) {
        // The end-tag flag is discarded, so the root's own closing tag is not checked here.
        return ReadXml(s, out bool _);
        }
      }
    
    internal static unsafe E_2_E_PROFILE_CONFIGURATION_SETSHORT_NAME_FRAGMENTS ReadXml(AraStreamReader s, out bool bScanEndTag) {
      E_2_E_PROFILE_CONFIGURATION_SETSHORT_NAME_FRAGMENTS _item = new E_2_E_PROFILE_CONFIGURATION_SETSHORT_NAME_FRAGMENTS();
      bScanEndTag = true;
      // 62 is '>': a start tag without attributes is closed at once. Otherwise
      // SkipAttributesUntilTagEnd consumes the attributes. When it returns false, no children or
      // end tag are read, and the caller learns this through bScanEndTag.
      if (s.Buffer[s.Position] == 62) // fast path
        s.Position ++;
      else 
        bScanEndTag = s.SkipAttributesUntilTagEnd();

        if(bScanEndTag) { // look for sub items
          s.Depth ++;
          // Records the expected child name at the new depth for the scanner's own use.
          s.ElementNames[s.Depth] = "SHORT-NAME-FRAGMENT";
          for(;true;) {
            s.SkipWhitespace();
            // 20 chars for "<SHORT-NAME-FRAGMENT" plus one for IsTagEnd(20u). That check makes a
            // longer element name sharing this prefix end the loop instead of matching.
            s.EnsureCapacity(21);
            // The first tag that is not this child, normally the parent's end tag, stops the loop
            // and is left for the caller.
            if (!MatchesAt(s.Buffer + s.Position, "<SHORT-NAME-FRAGMENT") || !s.IsTagEnd(20u)
            ) break;
  	            s.Position += 20;
                if (_item.m_SHORT_NAME_FRAGMENT == null)
                  _item.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                // The child reader starts just after the element name. Its flag says whether this
                // loop must consume the child's closing tag.
                _item.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out bool bSubEndTag));
              if(bSubEndTag) {
                // "</SHORT-NAME-FRAGMENT" is 21 chars, plus the '>' checked after it.
                s.EnsureCapacity(22);
                if (!MatchesAt(s.Buffer + s.Position, "</SHORT-NAME-FRAGMENT")) 
                  s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
                s.Position += 21;
                if(s.Buffer[s.Position] != 62)
                  s.ThrowExpectedTagClose();
                else s.Position ++;
                  }
            }
          // Shrinks the list's storage to its final count; lists stay null when no child was
          // found.
          if (_item.m_SHORT_NAME_FRAGMENT != null)
            _item.m_SHORT_NAME_FRAGMENT.TrimExcess();
          // Restores the depth so the caller continues at its own level.
          s.Depth --;
  	        s.SkipWhitespace();
          }
        else s.SkipWhitespace();
      return _item;
      }

    /// <summary>
    /// Compares char by char with no bounds check, so callers call EnsureCapacity for the full
    /// length first.
    /// </summary>
    private static unsafe bool MatchesAt(char* pText, string sText) {
      for (int i = 0; i < sText.Length; i++)
        if (pText[i] != sText[i])
          return false;
      return true;
      }

    }

  public partial class E_2_E_PROFILE_CONFIGURATION_SETE_2_E_PROFILE_CONFIGURATIONS {
    protected List<E_2_E_PROFILE_CONFIGURATION>	m_E_2_E_PROFILE_CONFIGURATION;
    
    public List<E_2_E_PROFILE_CONFIGURATION> E_2_E_PROFILE_CONFIGURATION
    {
      get { return m_E_2_E_PROFILE_CONFIGURATION; }
      set { m_E_2_E_PROFILE_CONFIGURATION = value; }
    }

    public void ToXml(XmlStreamWriter sbXml, string sTag) {
      AraKey.Register();
      WriteXmlBody(sbXml, sTag);
      sbXml.Write('\r', '\n');
      }

    internal void WriteXmlBody(XmlStreamWriter sbXml, string sTag) {
      int iCapacity = 5 + sTag.Length;
      sbXml.EnsureCapacity((uint)iCapacity);
      sbXml.Write('<');
      sbXml.Write(sTag);
      sbXml.Write('>', '\r', '\n');
      { if (m_E_2_E_PROFILE_CONFIGURATION != null) {
          foreach (E_2_E_PROFILE_CONFIGURATION _item in m_E_2_E_PROFILE_CONFIGURATION) {
            {if (_item != null) {
              _item.ToXml(sbXml, "E-2-E-PROFILE-CONFIGURATION", "E-2-E-PROFILE-CONFIGURATION");
              }}
            }
          } }
      sbXml.WriteEndTag(sTag);
      }

    public static E_2_E_PROFILE_CONFIGURATION_SETE_2_E_PROFILE_CONFIGURATIONS FromXml(string sXml) {
      AraKey.Register();
      using(AraStreamReader s = new AraStreamReader(sXml, "E-2-E-PROFILE-CONFIGURATIONS", false)) {
        return ReadXml(s, out bool _);
        }
      }
    
    internal static unsafe E_2_E_PROFILE_CONFIGURATION_SETE_2_E_PROFILE_CONFIGURATIONS ReadXml(AraStreamReader s, out bool bScanEndTag) {
      E_2_E_PROFILE_CONFIGURATION_SETE_2_E_PROFILE_CONFIGURATIONS _item = new E_2_E_PROFILE_CONFIGURATION_SETE_2_E_PROFILE_CONFIGURATIONS();
      bScanEndTag = true;
      if (s.Buffer[s.Position] == 62) // fast path
        s.Position ++;
      else 
        bScanEndTag = s.SkipAttributesUntilTagEnd();

        if(bScanEndTag) { // look for sub items
          s.Depth ++;
          s.ElementNames[s.Depth] = "E-2-E-PROFILE-CONFIGURATION";
          for(;true;) {
            s.SkipWhitespace();
            // 28 chars for "<E-2-E-PROFILE-CONFIGURATION" plus one for the IsTagEnd(28u) check.
            s.EnsureCapacity(29);
            if (!MatchesAt(s.Buffer + s.Position, "<E-2-E-PROFILE-CONFIGURATION") || !s.IsTagEnd(28u)
            ) break;
  	            s.Position += 28;
                if (_item.m_E_2_E_PROFILE_CONFIGURATION == null)
                  _item.m_E_2_E_PROFILE_CONFIGURATION = new List<E_2_E_PROFILE_CONFIGURATION>();
                _item.m_E_2_E_PROFILE_CONFIGURATION.Add(ValreRex.ASLL.E_2_E_PROFILE_CONFIGURATION.ReadXml(s, out bool bSubEndTag));
              if(bSubEndTag) {
                // "</E-2-E-PROFILE-CONFIGURATION" is 29 chars, plus the closing '>'.
                s.EnsureCapacity(30);
                if (!MatchesAt(s.Buffer + s.Position, "</E-2-E-PROFILE-CONFIGURATION"))
                  s.ThrowEndTagMismatch("E-2-E-PROFILE-CONFIGURATION");
                s.Position += 29;
                if(s.Buffer[s.Position] != 62)
                  s.ThrowExpectedTagClose();
                else s.Position ++;
                  }
            }
          if (_item.m_E_2_E_PROFILE_CONFIGURATION != null)
            _item.m_E_2_E_PROFILE_CONFIGURATION.TrimExcess();
          s.Depth --;
  	        s.SkipWhitespace();
          }
        else s.SkipWhitespace();
      return _item;
      }

    private static unsafe bool MatchesAt(char* pText, string sText) {
      for (int i = 0; i < sText.Length; i++)
        if (pText[i] != sText[i])
          return false;
      return true;
      }

    }
  }
