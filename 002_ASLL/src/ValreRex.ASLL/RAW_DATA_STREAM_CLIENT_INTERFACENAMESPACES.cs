/*
 * Writes and reads a NAMESPACES element that holds a list of SYMBOL-PROPS children. ToXml writes
 * the opening tag, each non-null item through its own ToXml, then the end tag. FromXml wraps the
 * string in a scanner and hands it to the Mini parser. That parser finds consecutive SYMBOL-PROPS
 * children by comparing characters straight from the scanner's buffer, and passes each child to
 * SYMBOL_PROPS.Mini_SYMBOL_PROPS. Every step moves the shared doc_index past what it consumed, so
 * the next step starts where the last one ended.
 */
using ValreRex.Xml.Dialects.File_RAW_DATA_STREAM_CLIENT_INTERFACENAMESPACES;
using System.Collections.Generic;
using System.Xml;

namespace ValreRex.ASLL {
    public partial class RAW_DATA_STREAM_CLIENT_INTERFACENAMESPACES {
        protected List<ValreRex.ASLL.SYMBOL_PROPS> m_SYMBOL_PROPS;

        public List<ValreRex.ASLL.SYMBOL_PROPS> SYMBOL_PROPS {
            get { return m_SYMBOL_PROPS; }
            set { m_SYMBOL_PROPS = value; }
        }
    } // class
} // namespace ValreRex.ASLL
//
// Implementation file for specialized methods of class ASLL.RAW_DATA_STREAM_CLIENT_INTERFACENAMESPACES
//

namespace ValreRex.ASLL {
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Xml;
    using ValreRex.Xml.Helper;

    using static ASLL;
    using ValreRex.Toolbox.DevTools;
using XmlHelper = global::Native.XmlStreamScanner;
    using StringWriter = ValreRex.Xml.Helper.XmlStreamWriter;

    public partial class RAW_DATA_STREAM_CLIENT_INTERFACENAMESPACES {
        
    public void ToXml(StringWriter sbXml, string sTag){
        global::ValreRex.ASLL.VToolbox.INSTANCE.require(); 
        ADD_TAG_NAMESPACES( sbXml, sTag );
        sbXml.AddWrapLine();
    }

    internal void ADD_TAG_NAMESPACES(StringWriter sbXml, string sTag) {
        // For example, the tag "NAMESPACES" (10 characters) reserves 15.
        var iReserve = 5 + sTag.Length;
        sbXml.AddBufferReserve((uint)iReserve);
        sbXml.Append('<');
        sbXml.Append(sTag);
        sbXml.AppendWrapLine('>');    // NAMESPACES
        // A null list still writes an empty element with its start and end tags, and null entries
        // are skipped.
        if (m_SYMBOL_PROPS!=null){
            foreach(var item in m_SYMBOL_PROPS){
            if (item!=null){
                item.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
            }
            }
        }
        sbXml.AddXmlEndTag(sTag);
    }
    
    public static RAW_DATA_STREAM_CLIENT_INTERFACENAMESPACES FromXml(string sXml) {
        global::ValreRex.ASLL.VToolbox.INSTANCE.require();
        using (var xmlRead = new XmlHelper(sXml, "NAMESPACES", false)) {
            bool bScanEndTag;
            return Mini_RAW_DATA_STREAM_CLIENT_INTERFACENAMESPACES(xmlRead, out bScanEndTag);
        }
    }

    internal static unsafe RAW_DATA_STREAM_CLIENT_INTERFACENAMESPACES Mini_RAW_DATA_STREAM_CLIENT_INTERFACENAMESPACES(XmlHelper docReader, out bool bScanEndTag) {
        var objRead = new RAW_DATA_STREAM_CLIENT_INTERFACENAMESPACES();
        bScanEndTag = true;
        // A '>' right after the tag name means the start tag is complete. Otherwise ScanXmlLineEnd
        // reads the rest of the tag, and a false result means no children are scanned.
        if (doc_char(docReader, 0) == '>') {
            docReader.doc_index++;
        }
        else {
            bScanEndTag = docReader.ScanXmlLineEnd();
        }
        if (bScanEndTag){
        #region  <SYMBOL-PROPS
            // Pushes the child name onto the scanner's name stack. It is popped after the loop.
            docReader.x_stack_pos++;
            docReader.x_stack_names[docReader.x_stack_pos] = "SYMBOL-PROPS";
            while (true) {
                docReader.Save_tag_name();
                docReader.AddBufferReserve(14);
                // The loop stops at the first position not holding '<' plus the 12-character name.
                // The IsTagNameEnd check at offset 13 keeps a longer tag name from matching.
                if (!(doc_char(docReader, 0) == '<' && doc_match(docReader, 1, "SYMBOL-PROPS") && docReader.IsTagNameEnd(13))) {
                    break;
                }
                docReader.doc_index += 13;
            // --  Element assign input data
                if (objRead.m_SYMBOL_PROPS==null){
                    objRead.m_SYMBOL_PROPS = new List<SYMBOL_PROPS>();
                }
                // bScanNextTag reports whether the child's closing tag still has to be consumed
                // here.
                objRead.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.Mini_SYMBOL_PROPS(docReader, out bool bScanNextTag));
                if (bScanNextTag) {
                    docReader.AddBufferReserve(15);
                    // "</SYMBOL-PROPS" is 14 characters long. A mismatch is reported through
                    // Error_Doc, and the following line still advances the index by 14.
                    if (!doc_match(docReader, 0, "</SYMBOL-PROPS")) {
                        docReader.Error_Doc("SYMBOL-PROPS");
                    }
                    docReader.doc_index += 14;
                    if (doc_char(docReader, 0) == '>') {
                        docReader.doc_index++;
                    }
                    else {
                        docReader.SkipXmlLineEnd();
                    }
                }
            }  // --  <<SYMBOL-PROPS>>
        #endregion
            if (objRead.m_SYMBOL_PROPS!=null){
                // Only lists that received at least one child exist here, so an element without
                // children leaves the property null.
                objRead.m_SYMBOL_PROPS.TrimExcess();
            }
            docReader.x_stack_pos--;
            docReader.Save_tag_name();
        } else {
            docReader.Save_tag_name();
        }  // bScanEndTag
        return objRead;
    }

    private static unsafe char doc_char(XmlHelper docReader, uint offset) {
        // Reads one UTF-16 character directly through the scanner's buffer pointer. The callers
        // call AddBufferReserve before multi-character lookahead.
        return ((char*)docReader.pwcDoc)[docReader.doc_index + offset];
    }

    /// <summary>
    /// Returns true only when every character of sText matches in sequence from offset. An empty
    /// sText always matches.
    /// </summary>
    private static bool doc_match(XmlHelper docReader, uint offset, string sText) {
        for (int i = 0; i < sText.Length; i++) {
            if (doc_char(docReader, offset + (uint)i) != sText[i]) {
                return false;
            }
        }
        return true;
    }

    } // class RAW_DATA_STREAM_CLIENT_INTERFACENAMESPACES
} // namespace ValreRex.ASLL
