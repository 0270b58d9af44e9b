/*
 * Serializes and parses a NAMESPACES element whose only children are SYMBOL_PROPS entries. ToXml
 * writes the start tag, each non-null entry, the end tag and a line break. FromXml wraps the
 * string in a scanner and hands it to InternalFromXmlString. That method reads consecutive child
 * elements by comparing raw UTF-16 characters through pointers and delegates each child's body to
 * SYMBOL_PROPS.InternalFromXmlString.
 */
using XmlFastScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DOWNLOAD_INTERFACENAMESPACES_xmlm;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
	public partial class DIAGNOSTIC_DOWNLOAD_INTERFACENAMESPACES {


		/// <summary>
		/// Stays null until the parser meets a first child or a caller assigns a list; both the
		/// writer and the parser treat null as having no children.
		/// </summary>
		protected List<SYMBOL_PROPS> m_SYMBOL_PROPS;
		public List<SYMBOL_PROPS> SYMBOL_PROPS { 
			get { return m_SYMBOL_PROPS; } 
			set { m_SYMBOL_PROPS=value; }
		}


        /// <summary>
        /// Writes the current DIAGNOSTIC-DOWNLOAD-INTERFACE.NAMESPACES object to an <see cref="XmlStreamWriter"/> instance as XML.
        /// </summary>
        /// <param name="sbXml">
        /// The target <see cref="XmlStreamWriter"/> to write into. 
        /// Must not be <c>null</c>.
        /// </param>
        /// <param name="sTag">
        /// The root XML tag name to use for this object.
        /// </param>
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			RuntimeGuard.Check();
			InternalXmlWrite(sbXml, sTag);
			// The line break is added only here, so nested writes that call InternalXmlWrite
			// directly do not get one.
			sbXml.Append('\r', '\n'); 
		}


        internal void InternalXmlWrite(XmlStreamWriter sbXml, string sTag) {
            
            // Reserves 5 plus the tag length, e.g. 15 for a 10-character tag, before the four
            // fixed characters and the tag are appended.
            int _tEnd = (5 + sTag.Length) ;
            sbXml.EnsureCapacity((uint)_tEnd);
            sbXml.Append('<'); 
            sbXml.Append(sTag); 
            sbXml.Append('>', '\r', '\n');
            
            // Null entries are skipped, so a null list and a list of nulls both produce an element
            // with no children.
            if(m_SYMBOL_PROPS != null) {
                for(int _ti=0;_ti<m_SYMBOL_PROPS.Count;_ti++) {
                    SYMBOL_PROPS _tv = m_SYMBOL_PROPS[_ti];
                    if(_tv != null) {
                        _tv.ToXml(sbXml,"SYMBOL-PROPS", "SYMBOL-PROPS"); 
                    }
                }
            }
            sbXml.AppendEndTag(sTag); 
        }
        /// <summary>
        /// Given an XML string, this creates a DIAGNOSTIC-DOWNLOAD-INTERFACE.NAMESPACES object.
        /// </summary>
        /// <param name="sXml">
        /// A string containing the input XML data.
        /// </param>
        /// <returns>
        /// Returns a new <see cref="DIAGNOSTIC_DOWNLOAD_INTERFACENAMESPACES"/> 
        /// deserialized from <paramref name="sXml"/>.
        /// </returns>
		public static DIAGNOSTIC_DOWNLOAD_INTERFACENAMESPACES FromXml(string sXml) {  
			// The scanner is disposed once parsing returns, and the end-tag flag is discarded.
			RuntimeGuard.Check(); using(XmlFastScanner xs=new XmlFastScanner(sXml, "NAMESPACES", false)) { bool bScanEndTag; return InternalFromXmlString(xs, out bScanEndTag); 
			}
		}
		/// <summary>
		/// bScanEndTag is false when MoveToTagEnd returns false, and the element is then returned
		/// with no children.
		/// </summary>
		internal static unsafe DIAGNOSTIC_DOWNLOAD_INTERFACENAMESPACES InternalFromXmlString(XmlFastScanner xs, out bool bScanEndTag) {
            DIAGNOSTIC_DOWNLOAD_INTERFACENAMESPACES _tv=new DIAGNOSTIC_DOWNLOAD_INTERFACENAMESPACES(); 
			bScanEndTag=true;
			if((*((ushort*)xs.pwPos+xs.iPos))==0x003E) { 
				xs.iPos+=1; 
			} else {
				bScanEndTag=xs.MoveToTagEnd();
			} 
		
			if(bScanEndTag) {
                // Pushes the expected child name onto the scanner's hit stack; the matching pop
                // follows the loop.
                xs.iHit+=1;
                xs.m_aDescHit[xs.iHit]="SYMBOL-PROPS";
                for(;;) {
                    xs.SkipWhiteSpace();
		            xs.EnsureCapacity(14);
                    // Compares 13 characters, mostly in 64-bit blocks; any mismatch or a failed
                    // EqualChars ends the loop, so the first non-child content stops parsing.
                    if(*((ushort*)xs.pwPos+xs.iPos)!=0x003C || 
                        *((ushort*)xs.pwPos+xs.iPos+1)!=0x0053 || 
                        ((*(ulong*)((ushort*)xs.pwPos+xs.iPos+1)^0x0042004D00590053UL) |
                         (*(ulong*)((ushort*)xs.pwPos+xs.iPos+5)^0x0050002D004C004FUL) |
                         (*(ulong*)((ushort*)xs.pwPos+xs.iPos+9)^0x00530050004F0052UL))!=0UL ||
                        !xs.EqualChars(13u)) { break; }
                    xs.iPos+=13;
				    if(_tv.m_SYMBOL_PROPS==null) { _tv.m_SYMBOL_PROPS=new List<SYMBOL_PROPS>(); } 
						_tv.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.InternalFromXmlString(xs, out bool _tHasValue)); 
						// A true flag from the child parser means the child had content, so its
						// closing tag must follow and is checked here.
						if(_tHasValue) {
                        xs.EnsureCapacity(15);
                        // A mismatch is reported through Expected before the 14 compared
                        // characters are skipped.
                        if(((ulong)(*(uint*)((ushort*)xs.pwPos+xs.iPos)^0x002F003Cu) |
                            (*(ulong*)((ushort*)xs.pwPos+xs.iPos+2)^0x0042004D00590053UL) |
                            (*(ulong*)((ushort*)xs.pwPos+xs.iPos+6)^0x0050002D004C004FUL) |
                            (*(ulong*)((ushort*)xs.pwPos+xs.iPos+10)^0x00530050004F0052UL))!=0UL)
                    { xs.Expected("SYMBOL-PROPS"); }
                        xs.iPos+=14;
                        if ((*((ushort*)xs.pwPos+xs.iPos))==0x003E) { xs.iPos+=1; }  
                        else { xs.SkipTagEnd(); } 
						} 
                } 
                // Releases spare list capacity once no more children will be added.
                if(_tv.m_SYMBOL_PROPS!=null) { _tv.m_SYMBOL_PROPS.TrimExcess(); }
                xs.iHit-=1;
		        xs.SkipWhiteSpace();
			} else {  
		        xs.SkipWhiteSpace();
			}
		
			return _tv;
		}
	}
}
