/*
 * Converts an element holding a sequence of policy children to and from XML text. The object's
 * only state is m_Choice, a list of ARObjectBase items. Write emits each item whose runtime type
 * is one of three policy classes, each under its own tag. Read fills the list by trying the three
 * child tags in a fixed order at the current scan position, and repeats until none of them
 * matches. ToXml and FromXml wrap Write and Read. Read expects the scanner to sit just past the
 * element's start-tag name, the same way this file positions it before calling each child's Read.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
public partial class APPLICATION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS
{
   /// <summary>
   /// Holds the children in document order, mixing the three policy types. It stays null, not
   /// empty, when Read finds no child.
   /// </summary>
   protected List<ARObjectBase> m_Choice;
   public List<ARObjectBase> Choice
   { get { return m_Choice;} set {m_Choice = value;} }

  /// <summary>
  /// Writes the whole element and then a line break, so consecutive elements each start on a new
  /// line.
  /// </summary>
  public void ToXml(XmlStreamWriter sbXml, string sTag)
  {
    RuntimeCheck.Run();

    unsafe
    {
	    Write(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }      
  }
  /// <summary>
  /// Emits the start tag, then each recognised child, then the end tag through InsertEndTag with
  /// the same name. The caller picks the tag, so one object can be written under any name.
  /// </summary>
  internal void Write(XmlStreamWriter sbXml, string sTag)
  {
      unsafe
      {
          // **************************************
          // Subtag: Choice
          // **************************************
          var copiedTag = sTag;
          // Reserves room before appending the start tag, its closing bracket and the line break.
          // For a 17-character tag this asks for 22.
          int bufferSize = 5 + copiedTag.Length;
          sbXml.EnsureCapacity((uint)bufferSize);
          sbXml.Append('<');
          sbXml.Append(sTag);
          sbXml.Append('>', '\r', '\n');
          // A null list writes an empty element made of just the start and end tags.
          if (m_Choice != null)
          {
              foreach (ARObjectBase _ITEM in m_Choice)
              {
                  // Each item is cast to all three policy types in turn. An item that is none of
                  // them, or is null, adds nothing to the output.
                  BLUEPRINT_POLICY_LIST _LIST = _ITEM as BLUEPRINT_POLICY_LIST;
                  if (_LIST != null)
                  {
                     _LIST.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                  }
                  BLUEPRINT_POLICY_NOT_MODIFIABLE _NOT_MODIFIABLE = _ITEM as BLUEPRINT_POLICY_NOT_MODIFIABLE;
                  if (_NOT_MODIFIABLE != null)
                  {
                     _NOT_MODIFIABLE.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                  }
                  BLUEPRINT_POLICY_SINGLE _SINGLE = _ITEM as BLUEPRINT_POLICY_SINGLE;
                  if (_SINGLE != null)
                  {
                     _SINGLE.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                  }
                  
              }
          }
          sbXml.InsertEndTag(copiedTag);                 
      }
   }


  /// <summary>
  /// Parses a complete XML string. The scanner is disposed once Read returns, and the end-tag flag
  /// it reports is discarded.
  /// </summary>
  public static APPLICATION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS FromXml(string sXml)
  {
    RuntimeCheck.Run();

    unsafe
    {
      using( XmlStreamReader stream = new XmlStreamReader(sXml, "BLUEPRINT-POLICYS", false))
      {
        bool bScanEndTag;
	    return Read(stream, out bScanEndTag);
      }
    }
  }
  /// <summary>
  /// Returns a new object even when the element has no content. bScanEndTag tells the caller
  /// whether to expect a matching end tag. It is false only when ScanToEndOfStartTag returns false,
  /// and in that case no children are read.
  /// </summary>
  internal unsafe static APPLICATION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS Read(XmlStreamReader stream, out bool bScanEndTag)
  {
     APPLICATION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS o = new APPLICATION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS();
     bScanEndTag = true;
     // Test whether we are already at the '>' of the tag
     if (stream.cbuf[stream.index] == '>')
     {
       // The start tag closes right here, so this steps over '>' and goes straight on to the
       // content.
       stream.index++;
     }
     else
     {
       bScanEndTag = stream.ScanToEndOfStartTag();
     }
     if (bScanEndTag)
     {
        //Content Type:
        //Choice
        for(;;)
        {
             // Moves past any text between children, so the next comparison starts at a possible
             // tag.
             stream.ScanXmlText();
             ARObjectBase _ITEM = null;
             // Pushes this tag name onto the stream's storeCall stack for the length of this
             // attempt. The decrement after the block pops it whether or not the tag matched,
             // which keeps the stack depth balanced.
             stream.storeCallStackIndex++;
             stream.storeCall[stream.storeCallStackIndex] = "BLUEPRINT-POLICY-LIST";
             // The count is 23 because '<' plus the 21-character tag name makes 22, and Test(22)
             // reads the character just after the name.
             stream.EnsureCapacity(23);
             // First checks for '<', then does a quick reject on the character at offset 18. That
             // is the first character after the 17-character prefix shared by all three child
             // tags, so 'L', 'N' and 'S' tell them apart. Only then is the name compared in wide
             // chunks of the char buffer, using XOR against constants.
             if( stream.cbuf[stream.index + 0] == '<' && stream.cbuf[stream.index + 18] == 'L' && (*(long*)(&stream.cbuf[stream.index + 1]) ^ 0x00450055004C0042) == 0
	             && (*(long*)(&stream.cbuf[stream.index + 1 + 4]) ^ 0x004E004900520050) == 0
	             && (*(long*)(&stream.cbuf[stream.index + 1 + 8]) ^ 0x004F0050002D0054) == 0
	             && (*(long*)(&stream.cbuf[stream.index + 1 + 12]) ^ 0x005900430049004C) == 0
	             && (*(long*)(&stream.cbuf[stream.index + 1 + 16]) ^ 0x00530049004C002D) == 0
	             && stream.cbuf[stream.index + 1 + 20] == 'T' && stream.Test(22))
             {
             stream.index += 22;
             if (_ITEM != null)
	             throw new XmlScanException(Error.AlreadySet, "BLUEPRINT-POLICY-LIST", stream.position);
             //(Content)
             bool bScanEndTag_BLUEPRINT_POLICY_LIST;
             // The child parser consumes the child's content. When it reports that an end tag is
             // expected, it leaves the scanner at that end tag.
             _ITEM = BLUEPRINT_POLICY_LIST.Read(stream, out bScanEndTag_BLUEPRINT_POLICY_LIST);
             if (bScanEndTag_BLUEPRINT_POLICY_LIST)
             {
             // The end tag is '</' plus 21 characters, 23 in all, and the '>' checked after it
             // makes 24.
             stream.EnsureCapacity(24);
             // Any mismatch in the end tag name throws rather than silently skipping content.
             if( !((*(int*)(&stream.cbuf[stream.index + 0]) ^ 0x002F003C) == 0 
	             && (*(long*)(&stream.cbuf[stream.index + 0 + 2]) ^ 0x00450055004C0042) == 0
	             && (*(long*)(&stream.cbuf[stream.index + 0 + 2 + 4]) ^ 0x004E004900520050) == 0
	             && (*(long*)(&stream.cbuf[stream.index + 0 + 2 + 8]) ^ 0x004F0050002D0054) == 0
	             && (*(long*)(&stream.cbuf[stream.index + 0 + 2 + 12]) ^ 0x005900430049004C) == 0
	             && (*(long*)(&stream.cbuf[stream.index + 0 + 2 + 16]) ^ 0x00530049004C002D) == 0
	             && stream.cbuf[stream.index + 0 + 2 + 20] == 'T'))
                 stream.ThrowEndTagExpected("BLUEPRINT-POLICY-LIST");
             stream.index += 23;
	            if (stream.cbuf[stream.index + 0] == '>')
		         stream.index += 1;
     	       else
                   stream.ThrowRightAngleBracketExpected();
             }
             }
             stream.storeCallStackIndex--;
             // This is tried only when the previous alternative did not match. So the order LIST,
             // NOT-MODIFIABLE, SINGLE decides which parser sees the input first.
             if (_ITEM == null)
             {
                stream.storeCallStackIndex++;
                stream.storeCall[stream.storeCallStackIndex] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                // The count is 33: '<' plus the 31-character name, plus one character for
                // Test(32).
                stream.EnsureCapacity(33);
                if( stream.cbuf[stream.index + 0] == '<' && stream.cbuf[stream.index + 18] == 'N' && (*(long*)(&stream.cbuf[stream.index + 1]) ^ 0x00450055004C0042) == 0
	                && (*(long*)(&stream.cbuf[stream.index + 1 + 4]) ^ 0x004E004900520050) == 0
	                && (*(long*)(&stream.cbuf[stream.index + 1 + 8]) ^ 0x004F0050002D0054) == 0
	                && (*(long*)(&stream.cbuf[stream.index + 1 + 12]) ^ 0x005900430049004C) == 0
	                && (*(long*)(&stream.cbuf[stream.index + 1 + 16]) ^ 0x0054004F004E002D) == 0
	                && (*(long*)(&stream.cbuf[stream.index + 1 + 20]) ^ 0x0044004F004D002D) == 0
	                && (*(long*)(&stream.cbuf[stream.index + 1 + 24]) ^ 0x0041004900460049) == 0
	                && (*(uint*)(&stream.cbuf[stream.index + 1 + 28]) ^ 0x004C0042) == 0
	                && stream.cbuf[stream.index + 1 + 30] == 'E' && stream.Test(32))
                {
                stream.index += 32;
                if (_ITEM != null)
	                throw new XmlScanException(Error.AlreadySet, "BLUEPRINT-POLICY-NOT-MODIFIABLE", stream.position);
                //(Content)
                bool bScanEndTag_BLUEPRINT_POLICY_NOT_MODIFIABLE;
                _ITEM = BLUEPRINT_POLICY_NOT_MODIFIABLE.Read(stream, out bScanEndTag_BLUEPRINT_POLICY_NOT_MODIFIABLE);
                if (bScanEndTag_BLUEPRINT_POLICY_NOT_MODIFIABLE)
                {
                // '</' plus 31 characters is 33, and one more for '>' makes 34.
                stream.EnsureCapacity(34);
                if( !((*(int*)(&stream.cbuf[stream.index + 0]) ^ 0x002F003C) == 0 
	                && (*(long*)(&stream.cbuf[stream.index + 0 + 2]) ^ 0x00450055004C0042) == 0
	                && (*(long*)(&stream.cbuf[stream.index + 0 + 2 + 4]) ^ 0x004E004900520050) == 0
	                && (*(long*)(&stream.cbuf[stream.index + 0 + 2 + 8]) ^ 0x004F0050002D0054) == 0
	                && (*(long*)(&stream.cbuf[stream.index + 0 + 2 + 12]) ^ 0x005900430049004C) == 0
	                && (*(long*)(&stream.cbuf[stream.index + 0 + 2 + 16]) ^ 0x0054004F004E002D) == 0
	                && (*(long*)(&stream.cbuf[stream.index + 0 + 2 + 20]) ^ 0x0044004F004D002D) == 0
	                && (*(long*)(&stream.cbuf[stream.index + 0 + 2 + 24]) ^ 0x0041004900460049) == 0
	                && (*(uint*)(&stream.cbuf[stream.index + 0 + 2 + 28]) ^ 0x004C0042) == 0
	                && stream.cbuf[stream.index + 0 + 2 + 30] == 'E'))
                    stream.ThrowEndTagExpected("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                stream.index += 33;
	               if (stream.cbuf[stream.index + 0] == '>')
		            stream.index += 1;
     	          else
                    stream.ThrowRightAngleBracketExpected();
               }
               }
             stream.storeCallStackIndex--;
             }
            if (_ITEM == null)
            {
                stream.storeCallStackIndex++;
                stream.storeCall[stream.storeCallStackIndex] = "BLUEPRINT-POLICY-SINGLE";
                // The count is 25: '<' plus the 23-character name, plus one for Test(24).
                stream.EnsureCapacity(25);
                if( stream.cbuf[stream.index + 0] == '<' && stream.cbuf[stream.index + 18] == 'S' && (*(long*)(&stream.cbuf[stream.index + 1]) ^ 0x00450055004C0042) == 0
	                && (*(long*)(&stream.cbuf[stream.index + 1 + 4]) ^ 0x004E004900520050) == 0
	                && (*(long*)(&stream.cbuf[stream.index + 1 + 8]) ^ 0x004F0050002D0054) == 0
	                && (*(long*)(&stream.cbuf[stream.index + 1 + 12]) ^ 0x005900430049004C) == 0
	                && (*(long*)(&stream.cbuf[stream.index + 1 + 16]) ^ 0x004E00490053002D) == 0
	                && (*(uint*)(&stream.cbuf[stream.index + 1 + 20]) ^ 0x004C0047) == 0
	                && stream.cbuf[stream.index + 1 + 22] == 'E' && stream.Test(24))
                {
                stream.index += 24;
                if (_ITEM != null)
	                throw new XmlScanException(Error.AlreadySet, "BLUEPRINT-POLICY-SINGLE", stream.position);
                //(Content)
                bool bScanEndTag_BLUEPRINT_POLICY_SINGLE;
                _ITEM = BLUEPRINT_POLICY_SINGLE.Read(stream, out bScanEndTag_BLUEPRINT_POLICY_SINGLE);
                if (bScanEndTag_BLUEPRINT_POLICY_SINGLE)
                {
                // '</' plus 23 characters is 25, and one more for '>' makes 26.
                stream.EnsureCapacity(26);
                if( !((*(int*)(&stream.cbuf[stream.index + 0]) ^ 0x002F003C) == 0 
	                && (*(long*)(&stream.cbuf[stream.index + 0 + 2]) ^ 0x00450055004C0042) == 0
	                && (*(long*)(&stream.cbuf[stream.index + 0 + 2 + 4]) ^ 0x004E004900520050) == 0
	                && (*(long*)(&stream.cbuf[stream.index + 0 + 2 + 8]) ^ 0x004F0050002D0054) == 0
	                && (*(long*)(&stream.cbuf[stream.index + 0 + 2 + 12]) ^ 0x005900430049004C) == 0
	                && (*(long*)(&stream.cbuf[stream.index + 0 + 2 + 16]) ^ 0x004E00490053002D) == 0
	                && (*(uint*)(&stream.cbuf[stream.index + 0 + 2 + 20]) ^ 0x004C0047) == 0
	                && stream.cbuf[stream.index + 0 + 2 + 22] == 'E'))
                    stream.ThrowEndTagExpected("BLUEPRINT-POLICY-SINGLE");
                stream.index += 25;
	               if (stream.cbuf[stream.index + 0] == '>')
		            stream.index += 1;
     	          else
                    stream.ThrowRightAngleBracketExpected();
               }
               }
             stream.storeCallStackIndex--;
             }
            // No alternative matched, so the loop ends and leaves the scanner at whatever markup
            // follows.
            if (_ITEM == null)
                break;
            // The list is created on the first child, which is why an element without children
            // leaves m_Choice null.
            if (o.m_Choice == null)            
	            o.m_Choice = new List<ARObjectBase>();
            o.m_Choice.Add(_ITEM);
        }
         // Drops spare list capacity now that no more children will be added.
         if (o.m_Choice != null)
            o.m_Choice.TrimExcess();
         // Skips text after the last child, so the scanner stops at the next markup.
         stream.ScanXmlText();
     }
     else
     {
         stream.ScanXmlText();
     }
     // When we get here we are either at the end of input stream or at the open tag bracket of an end tag 
     return o;
  }
}
}
