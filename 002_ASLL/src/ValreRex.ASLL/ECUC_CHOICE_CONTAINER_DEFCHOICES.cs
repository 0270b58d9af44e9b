/*
 * Serializes and parses an element holding a repeated list of ECUC_PARAM_CONF_CONTAINER_DEF
 * children. WriteXml emits the open tag, each non-null child through the child's own ToXml, then
 * the end tag. ReadXml walks a shared XmlStreamScanner, matching each child open tag at the cursor
 * and handing the scanner to the child's ReadXml, which leaves the cursor where the matching end
 * tag should begin. A null list stands for "no children" on both paths.
 */
using ValreRex.Xml.Dialects.File_ECUC_CHOICE_CONTAINER_DEFCHOICES;
namespace ValreRex.ASLL {
    public partial class ECUC_CHOICE_CONTAINER_DEFCHOICES{
        protected System.Collections.Generic.List<ECUC_PARAM_CONF_CONTAINER_DEF>  m_ECUC_PARAM_CONF_CONTAINER_DEF;
        public    System.Collections.Generic.List<ECUC_PARAM_CONF_CONTAINER_DEF>  ECUC_PARAM_CONF_CONTAINER_DEF {get { return m_ECUC_PARAM_CONF_CONTAINER_DEF; } set { m_ECUC_PARAM_CONF_CONTAINER_DEF = value; }}


    #region Write Xml
        public void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag )
        {
            System.Diagnostics.Debug.Assert( sTag != null );

            // Writes the element, then a CRLF, so output ends on a new line.
            WriteXml( sbXml, sTag );

            sbXml.Append( (char)'\r' );
            sbXml.Append( (char)'\n' );
        }



        internal void WriteXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag )
        {
            System.Diagnostics.Debug.Assert( sbXml != null );
            System.Diagnostics.Debug.Assert( sTag != null );

            // Space for the opening tag and its CRLF; for sTag "CHOICES" (7 chars) this reserves
            // 12.
            int nLen = 5 + (sTag.Length );
            sbXml.Reserve( (uint) nLen );

            sbXml.Append( (char)'<' );

            sbXml.Append( sTag );

            sbXml.Append( (char)'>' );
            sbXml.Append( (char)'\r' );
            sbXml.Append( (char)'\n' );
            // A null list writes an empty element; null entries inside the list are skipped.
            if ( m_ECUC_PARAM_CONF_CONTAINER_DEF != null )
            {
                foreach ( ECUC_PARAM_CONF_CONTAINER_DEF obj in m_ECUC_PARAM_CONF_CONTAINER_DEF )
                {
                    if ( obj != null ) obj.ToXml( sbXml, @"ECUC-PARAM-CONF-CONTAINER-DEF", @"ECUC-PARAM-CONF-CONTAINER-DEF" );
                }
            }

            sbXml.Append_EndTag( sTag );
        }
    #endregion Write Xml

        #region Read Xml
        public static ECUC_CHOICE_CONTAINER_DEFCHOICES FromXml( string sXml )
        {
            System.Diagnostics.Debug.Assert( sXml != null );

            using( global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner( sXml, @"CHOICES", false ) )
            {
                return ReadXml( scanner , out var _ );
            }
        }


        internal static unsafe ECUC_CHOICE_CONTAINER_DEFCHOICES ReadXml( global::Native.XmlStreamScanner scanner, out bool bScanEndTag )
        {
            System.Diagnostics.Debug.Assert( scanner          != null );

            ECUC_CHOICE_CONTAINER_DEFCHOICES obj = new ECUC_CHOICE_CONTAINER_DEFCHOICES();

             bScanEndTag = true  ;
            // A '>' right here means the open tag is closed and child content follows; otherwise
            // IsTag decides, and a false result skips child parsing and tells the caller not to
            // scan an end tag.
            if ( scanner.m_sXml[ scanner.m_nPos ] == '>' )
            {
                scanner.m_nPos++;
            }
            else
            {
                bScanEndTag = scanner.IsTag();
            }

            if ( bScanEndTag )
            { 
                string sHierarchyEndTag = @"ECUC-PARAM-CONF-CONTAINER-DEF";

                // Pushes the expected child end tag for isSameHierarchyEndTag; it is popped after
                // the loop, so the two must stay paired.
                scanner.m_nHierarchyLevel++;
                scanner.m_EndTag[ scanner.m_nHierarchyLevel ] = sHierarchyEndTag; 

                for( ; ; )
                {
                    scanner.passSpace();
                    scanner.verifyMin( 31 );
                    char* pTag = (char*)scanner.m_pString + scanner.m_nPos;
                     // Compares the characters at the cursor with fixed constants in 64-bit
                     // chunks, OR-ing the XORs so any mismatch is non-zero; a mismatch or a failed
                     // hierarchy check ends the loop.
                     if ( pTag[0] != '<' || pTag[1] != 'E' || ( ( *((long*)(pTag + 1)) ^ 0x0043005500430045L ) | ( *((long*)(pTag + 5)) ^ 0x005200410050002DL ) | ( *((long*)(pTag + 9)) ^ 0x0043002D004D0041L ) | ( *((long*)(pTag + 13)) ^ 0x002D0046004E004FL ) | ( *((long*)(pTag + 17)) ^ 0x0054004E004F0043L ) | ( *((long*)(pTag + 21)) ^ 0x0045004E00490041L ) | ( *((long*)(pTag + 25)) ^ 0x00450044002D0052L ) | ( pTag[29] ^ 'F' ) ) != 0 || !scanner.isSameHierarchyEndTag( 30 ) )    break;

                    // Moves past the 30 matched characters, leaving the cursor on the child's '>'
                    // or its attributes.
                    scanner.m_nPos += 30;

                    // The list is created only on the first child, so an element with no children
                    // keeps it null.
                    if ( obj.m_ECUC_PARAM_CONF_CONTAINER_DEF == null ) obj.m_ECUC_PARAM_CONF_CONTAINER_DEF = new System.Collections.Generic.List<ECUC_PARAM_CONF_CONTAINER_DEF>();
                

                    bool mbScanEndTag;
                    obj.m_ECUC_PARAM_CONF_CONTAINER_DEF.Add( ValreRex.ASLL.ECUC_PARAM_CONF_CONTAINER_DEF.ReadXml( scanner, out mbScanEndTag ) );

                    if ( mbScanEndTag )
                    {
                        scanner.verifyMin( 32 );
                        char* pEnd = (char*)scanner.m_pString + scanner.m_nPos;
                         // When the child reports an end tag, the next 31 characters must match
                         // its closing tag, or scanning stops with an exception.
                         if ( ( ( *((int*)pEnd) ^ 0x002F003C ) | ( *((long*)(pEnd + 2)) ^ 0x0043005500430045L ) | ( *((long*)(pEnd + 6)) ^ 0x005200410050002DL ) | ( *((long*)(pEnd + 10)) ^ 0x0043002D004D0041L ) | ( *((long*)(pEnd + 14)) ^ 0x002D0046004E004FL ) | ( *((long*)(pEnd + 18)) ^ 0x0054004E004F0043L ) | ( *((long*)(pEnd + 22)) ^ 0x0045004E00490041L ) | ( *((long*)(pEnd + 26)) ^ 0x00450044002D0052L ) | ( pEnd[30] ^ 'F' ) ) != 0 )
                        {
                            scanner.StopAndThrow( @"ECUC-PARAM-CONF-CONTAINER-DEF" );
                        }

                        scanner.m_nPos += 31;

                        // Consumes the closing '>' directly, or lets skipTag handle anything left
                        // before it.
                        if ( scanner.m_sXml[ scanner.m_nPos ] == '>' )
                        {
                            scanner.m_nPos++;
                        }
                        else
                        {
                            scanner.skipTag();
                        }


                    }
                }
                // Drops unused list capacity once all children are read.
                if ( obj.m_ECUC_PARAM_CONF_CONTAINER_DEF != null ) obj.m_ECUC_PARAM_CONF_CONTAINER_DEF.TrimExcess();

                scanner.m_nHierarchyLevel--;
                scanner.passSpace();
            }
            else
            {
                scanner.passSpace();
            }

            return obj;
        }


        #endregion Read Xml

        public ECUC_CHOICE_CONTAINER_DEFCHOICES()
        {
        }  
    }

}
