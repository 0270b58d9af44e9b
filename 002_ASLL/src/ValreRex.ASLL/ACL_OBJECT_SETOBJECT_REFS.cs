using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ACL_OBJECT_SETOBJECT_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>C# class for XML element 'ACL-OBJECT-SETOBJECT-REFS'.</summary>
	public partial class ACL_OBJECT_SETOBJECT_REFS
	{
		/// <summary>C# field for XML element 'OBJECT-REF'.</summary>
		protected List<ACL_OBJECT_SETOBJECT_REFSOBJECT_REF> m_OBJECT_REF;
		/// <summary>C# property for XML element 'OBJECT-REF'.</summary>
		public List<ACL_OBJECT_SETOBJECT_REFSOBJECT_REF> OBJECT_REF
		{
		    get { return m_OBJECT_REF; }
		    set { m_OBJECT_REF = value; }
		}
		/// <summary>Serializes the instance of the 'ACL_OBJECT_SETOBJECT_REFS' class and all its children.</summary>
		/// <param name="sbXml">Output stream to which the XML output will be written.</param>
		/// <param name="sTag">Tag name to use.</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			CallGuard.Enter();
		    WriteXmlContent(sbXml, sTag);
		    sbXml.Append ('\r','\n');
		}
		internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
		{
		    int iTagLength = 5 + sTag.Length;
		    int iLength = iTagLength;
		    sbXml.Ensure((uint) iLength);
		    sbXml.Append('<');
		    sbXml.Append(sTag);
		    sbXml.Append('>', '\r','\n');
		    if(m_OBJECT_REF != null)
		    foreach(ACL_OBJECT_SETOBJECT_REFSOBJECT_REF objectOBJECT_REF in m_OBJECT_REF)
		        if(objectOBJECT_REF != null)
		        objectOBJECT_REF.ToXml(sbXml, "OBJECT-REF", "ACL-OBJECT-SETOBJECT-REFSOBJECT-REF");
		    sbXml.AppendClosingTag(sTag);
		}
		/// <summary>Deserializes an instance of the 'ACL_OBJECT_SETOBJECT_REFS' class including all its children.</summary>
		/// <param name="sXml">String containing the XML document to parse.</param>
		/// <returns>A fully initialized instance of the 'ACL_OBJECT_SETOBJECT_REFS' class.</returns>
		/// <exception cref="ValreRex.Xml.Helper.XmlScanException">The XML document is malformed.</exception>
		public static ACL_OBJECT_SETOBJECT_REFS FromXml(string sXml)
		{
			CallGuard.Enter();
		    using(XmlScanner scanner = new XmlScanner(sXml, "OBJECT-REFS", false))
		        return ReadXml(scanner, out _);
		}
		internal unsafe static ACL_OBJECT_SETOBJECT_REFS ReadXml(XmlScanner s, out bool bScanEndTag)
		{
		    ACL_OBJECT_SETOBJECT_REFS instance = new ACL_OBJECT_SETOBJECT_REFS();
		    bScanEndTag = true;
		    if(s.Buffer[s.Position] == '>')
		        s.Position++;
		    else
		        bScanEndTag = s.SkipUnclosedTag();
		    if(bScanEndTag)
		    {
		        ++s.Depth;
		        s.ExpectedTags[s.Depth] = "OBJECT-REF";
		        while(true) {
		            s.SkipWhitespace();
		            s.Ensure(12);
		            char* p = s.Buffer + s.Position;
		            if(p[0] == '<' && p[1] == 'O' && (p[1] - 'O') == 0 && (p[2] - 'B') == 0 && (p[3] - 'J') == 0 && (p[4] - 'E') == 0 && (p[5] - 'C') == 0 && (p[6] - 'T') == 0 && (p[7] - '-') == 0 && (p[8] - 'R') == 0 && (p[9] - 'E') == 0 && (p[10] - 'F') == 0 && s.IsNameEnd(11)) {
		                s.Position += 11;
		                if(instance.m_OBJECT_REF == null)
		                    instance.m_OBJECT_REF = new List<ACL_OBJECT_SETOBJECT_REFSOBJECT_REF>();
		                instance.m_OBJECT_REF.Add(ACL_OBJECT_SETOBJECT_REFSOBJECT_REF.ReadXml(s, out bool bSelfClosingTag0));
		                if(bSelfClosingTag0) {
		                    s.Ensure(13);
		                    p = s.Buffer + s.Position;
		                    if(((p[0] - '<') | (p[1] - '/') | (p[2] - 'O') | (p[3] - 'B') | (p[4] - 'J') | (p[5] - 'E') | (p[6] - 'C') | (p[7] - 'T') | (p[8] - '-') | (p[9] - 'R') | (p[10] - 'E') | (p[11] - 'F')) != 0)
		                        s.ThrowSkippedClosingTags("OBJECT-REF");
		                    s.Position += 12;
		                    if(s.Buffer[s.Position] == '>')
		                        s.Position++;
		                    else
		                        s.ScanClosingTagWithWhitespace();
		                }
		            }
		            else
		                break;
		        }
		        if(instance.m_OBJECT_REF != null)
		            instance.m_OBJECT_REF.TrimExcess();
		        --s.Depth;
		        s.SkipWhitespace();
		    }
		    else
		        s.SkipWhitespace();
		    return instance;
		}
	}
}
