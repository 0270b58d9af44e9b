/*
 * Holds a list of service instance reference items and converts it to and from XML text. Writing
 * emits a start tag named by the caller, then hands each non-null item to the item type's own
 * writer under a fixed child tag, then writes the end tag. Reading builds a scanner over a string
 * and passes it to __my_Scan, which loops over child elements and hands each one to the item
 * type's __my_Scan. The two scan methods share the scanner's Position, Depth and TagStack, and
 * each leaves Position just after what it consumed so the caller can continue from there.
 */
using ValreRex.Xml.Dialects.File_SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFS;
namespace ValreRex.ASLL
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Serialization;
    using ValreRex.Xml.Helper;
    // using ent = ValreRex.Xml.Helper.SpreadXmlRead;
    using d = System.Diagnostics;
    using Xml.Helper;
    
    public partial class SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFS
    {
        
        /// <summary>
        /// Stays null when nothing was set or no child element was read; both the writer and the
        /// scanner treat null as having no items.
        /// </summary>
        protected System.Collections.Generic.List<SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF> m_SERVICE_INSTANCE_REF;
        
        public System.Collections.Generic.List<SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF> SERVICE_INSTANCE_REF
        {
            get
            {
                return this.m_SERVICE_INSTANCE_REF;
            }
            set
            {
                this.m_SERVICE_INSTANCE_REF = value;
            }
        }
        
        /// <summary>
        /// sTag is the element name the parent chooses, so the same object can be written under any
        /// tag; a line break follows the element.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d::Debug.Assert(!Object.ReferenceEquals(sbXml, null));
            d::Debug.Assert(!Object.ReferenceEquals(sTag, null));
            this.__my_WriteXml(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }
        
        /// <summary>
        /// Writes the element without the trailing line break. Check is given the length of the
        /// start-tag text about to be written, a fixed 5 plus the tag length, e.g. 5 + 21 = 26 for
        /// a 21-character tag; each item passes its own size to Check when it writes.
        /// </summary>
        internal void __my_WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            int iLen = 5 + sTag.Length + 0 ;
            sbXml.Check(((uint)(iLen)));
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            // A null list writes an element with no children; null entries are skipped, so they do
            // not survive writing and reading back.
            if (!Object.ReferenceEquals(m_SERVICE_INSTANCE_REF, null))
            {
                foreach (SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF item in m_SERVICE_INSTANCE_REF)
                {
                    if (!Object.ReferenceEquals(item, null))
                    {
                        // The last argument is the declared item type name; the item writer adds
                        // xsi:type only when this differs from its own name, so passing that exact
                        // name here leaves the attribute out.
                        item.ToXml(sbXml, "SERVICE-INSTANCE-REF", "SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }
        
        /// <summary>
        /// The scanner is created with the root tag name and disposed by the using block, even when
        /// scanning throws; the end-tag flag is not used because nothing follows the root.
        /// </summary>
        public static SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFS FromXml(string sXml)
        {
            d::Debug.Assert(!Object.ReferenceEquals(sXml, null));
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SERVICE-INSTANCE-REFS", false))
            {
                bool bScanEndTag;
                return SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFS.__my_Scan(s, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// Expects Position just past the start tag's name; this element reads no attributes. If
        /// the next character matches the single code tested, it is consumed and the element has
        /// content; otherwise ScanStartOfEndTag gives the flag, and false means no children are
        /// read and the list stays null.
        /// </summary>
        internal unsafe static SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFS __my_Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFS result = new SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFS();
            bScanEndTag = true;
            if ((((ushort)(((ushort*)(s.Buffer))[(int)(s.Position)])) == ((ushort)(62))))
            {
                s.Position = ((uint)((s.Position + 1)));
            }
            else
            {
                bScanEndTag = s.ScanStartOfEndTag();
            }
            if ((bScanEndTag == true))
            {
                // Depth is raised and the child tag name is stored in TagStack at the new depth
                // while children are read; the decrement after the loop restores Depth.
                s.Depth++;
                s.TagStack[s.Depth] = "SERVICE-INSTANCE-REF";
                // One pass per child element; the first content that is not the child start tag
                // ends the loop and stays unread for the caller.
                for (; ; )
                {
                    s.Skip();
                    s.Check(22);
                    // Compares 21 characters at Position with fixed codes, OR-ing the differences
                    // so the run matches only when every difference is zero; IsEndOfName(21) then
                    // rejects a longer name that merely begins the same way.
                    if ((((ushort*)(s.Buffer))[(int)(s.Position)] == 60) && (((ushort*)(s.Buffer))[(int)(s.Position + 1)] == 83) && (((((ushort*)(s.Buffer))[(int)(s.Position + 2)] - 69) | (((ushort*)(s.Buffer))[(int)(s.Position + 3)] - 82) | (((ushort*)(s.Buffer))[(int)(s.Position + 4)] - 86) | (((ushort*)(s.Buffer))[(int)(s.Position + 5)] - 73) | (((ushort*)(s.Buffer))[(int)(s.Position + 6)] - 67) | (((ushort*)(s.Buffer))[(int)(s.Position + 7)] - 69) | (((ushort*)(s.Buffer))[(int)(s.Position + 8)] - 45) | (((ushort*)(s.Buffer))[(int)(s.Position + 9)] - 73) | (((ushort*)(s.Buffer))[(int)(s.Position + 10)] - 78) | (((ushort*)(s.Buffer))[(int)(s.Position + 11)] - 83) | (((ushort*)(s.Buffer))[(int)(s.Position + 12)] - 84) | (((ushort*)(s.Buffer))[(int)(s.Position + 13)] - 65) | (((ushort*)(s.Buffer))[(int)(s.Position + 14)] - 78) | (((ushort*)(s.Buffer))[(int)(s.Position + 15)] - 67) | (((ushort*)(s.Buffer))[(int)(s.Position + 16)] - 69) | (((ushort*)(s.Buffer))[(int)(s.Position + 17)] - 45) | (((ushort*)(s.Buffer))[(int)(s.Position + 18)] - 82) | (((ushort*)(s.Buffer))[(int)(s.Position + 19)] - 69) | (((ushort*)(s.Buffer))[(int)(s.Position + 20)] - 70)) == 0) && (s.IsEndOfName(21u) == true))
                    {
                        s.Position = ((uint)((s.Position + 21)));
                        // The list is created on the first child, so an element with no children
                        // leaves the property null.
                        if ((result.m_SERVICE_INSTANCE_REF == null))
                        {
                            result.m_SERVICE_INSTANCE_REF = new System.Collections.Generic.List<SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF>();
                        }
                        bool bItemScanEndTag;
                        result.m_SERVICE_INSTANCE_REF.Add(SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF.__my_Scan(s, out bItemScanEndTag));
                        // When the item had content its closing tag must come next: 22 characters
                        // are compared the same way and a mismatch calls
                        // ThrowMissingEndTagException; a self-closed item skips this step.
                        if ((bItemScanEndTag == true))
                        {
                            s.Check(23);
                            if ((((((ushort*)(s.Buffer))[(int)(s.Position)] - 60) | (((ushort*)(s.Buffer))[(int)(s.Position + 1)] - 47) | (((ushort*)(s.Buffer))[(int)(s.Position + 2)] - 83) | (((ushort*)(s.Buffer))[(int)(s.Position + 3)] - 69) | (((ushort*)(s.Buffer))[(int)(s.Position + 4)] - 82) | (((ushort*)(s.Buffer))[(int)(s.Position + 5)] - 86) | (((ushort*)(s.Buffer))[(int)(s.Position + 6)] - 73) | (((ushort*)(s.Buffer))[(int)(s.Position + 7)] - 67) | (((ushort*)(s.Buffer))[(int)(s.Position + 8)] - 69) | (((ushort*)(s.Buffer))[(int)(s.Position + 9)] - 45) | (((ushort*)(s.Buffer))[(int)(s.Position + 10)] - 73) | (((ushort*)(s.Buffer))[(int)(s.Position + 11)] - 78) | (((ushort*)(s.Buffer))[(int)(s.Position + 12)] - 83) | (((ushort*)(s.Buffer))[(int)(s.Position + 13)] - 84) | (((ushort*)(s.Buffer))[(int)(s.Position + 14)] - 65) | (((ushort*)(s.Buffer))[(int)(s.Position + 15)] - 78) | (((ushort*)(s.Buffer))[(int)(s.Position + 16)] - 67) | (((ushort*)(s.Buffer))[(int)(s.Position + 17)] - 69) | (((ushort*)(s.Buffer))[(int)(s.Position + 18)] - 45) | (((ushort*)(s.Buffer))[(int)(s.Position + 19)] - 82) | (((ushort*)(s.Buffer))[(int)(s.Position + 20)] - 69) | (((ushort*)(s.Buffer))[(int)(s.Position + 21)] - 70)) != 0))
                            {
                                s.ThrowMissingEndTagException("SERVICE-INSTANCE-REF");
                            }
                            s.Position = ((uint)((s.Position + 22)));
                            // After the closing tag name, one matching code is consumed directly;
                            // otherwise ScanEndAfterClose handles the rest of the tag.
                            if ((((ushort)(((ushort*)(s.Buffer))[(int)(s.Position)])) == ((ushort)(62))))
                            {
                                s.Position = ((uint)((s.Position + 1)));
                            }
                            else
                            {
                                s.ScanEndAfterClose();
                            }
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                // Drops list capacity left unused once all children are read.
                if ((result.m_SERVICE_INSTANCE_REF != null))
                {
                    result.m_SERVICE_INSTANCE_REF.TrimExcess();
                }
                s.Depth--;
                s.Skip();
            }
            else
            {
                s.Skip();
            }
            return result;
        }
    }
}
