/*
 * Reads and writes a container element that holds a list of child annotation elements. Serialising
 * writes an open tag, each non-null entry by way of that entry's own ToXml, and a close tag.
 * Parsing moves a shared scanner cursor. It completes the open tag, then repeatedly matches a
 * child open tag, hands it to the child type's FromXml and verifies the child's close tag. It ends
 * at the first tag that does not match. The scanner depth goes up before this loop and down after
 * it, so the two must stay paired.
 */
using XmlXSEParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_P_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONS;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class P_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONS
	{
		#region Public Properties
		/// <summary>
		/// Remains null until the first child is parsed, so an element with no children yields a
		/// null list instead of an empty one.
		/// </summary>
		protected List<PARAMETER_PORT_ANNOTATION> m_PARAMETER_PORT_ANNOTATION;
		public List<PARAMETER_PORT_ANNOTATION> PARAMETER_PORT_ANNOTATION
		{
			get { return m_PARAMETER_PORT_ANNOTATION; }
			set { m_PARAMETER_PORT_ANNOTATION = value; }
		}

		#endregion
		
        #region Public Methods

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			FToXml(sbXml, sTag);
			sbXml.AppendLine();
		}
        internal void FToXml(XmlStreamWriter sbXml, string sTag)
        {
			// Reserves room for '<', the tag, '>' and CR LF; a 14-character tag asks for 19.
			int iSize = 5 + sTag.Length;
			sbXml.EnsureCapacityPlus((uint)iSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			// A null list produces an empty open/close pair, and null entries are skipped, so
			// neither comes back after reading.
			if (m_PARAMETER_PORT_ANNOTATION != null)
			{
					foreach (var i in m_PARAMETER_PORT_ANNOTATION)
					{
						if (i != null) { i.ToXml(sbXml,"PARAMETER-PORT-ANNOTATION","PARAMETER-PORT-ANNOTATION"); }
					}
			}

			sbXml.AppendClose(sTag);
		}



		public static P_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONS FromXml(string sXml)
		{
			// The inner call's end-tag flag is thrown away, so this overload does not report
			// whether the element had content.
			using (var xml = new XmlXSEParser(sXml, "PARAMETER-PORT-ANNOTATIONS", false))
			{
				bool bScanEndTag;
				return FromXml(xml, out bScanEndTag);
			}
		}

		/// <summary>
		/// Called with the cursor just past the element name. bScanEndTag is set false when the
		/// attribute scan reports no content; in that case no children are parsed and the caller
		/// must not read a close tag.
		/// </summary>
		internal static unsafe P_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONS FromXml(XmlXSEParser xml, out bool bScanEndTag)
		{
			var _thiz = new P_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONS();
			bScanEndTag = true;
			if (xml.pBuffer[xml.offset] == '>') ++xml.offset;
			else
			{
				bScanEndTag = xml.ScanAttributes();
			}
			if (bScanEndTag) 
			{
				// Pushes the child tag name as the current root; the matching pop comes after the
				// loop.
				++xml.__iDepth; xml.__sRootTags[xml.__iDepth] = "PARAMETER-PORT-ANNOTATION";
				while (true)
				{
					xml.SkipWhiteSpace();
					// Ensures the buffer holds enough characters for the unchecked reads below,
					// which cover 26 characters.
					xml.EnsureCapacity(27);
					// Matches '<' and 25 more characters: 24 compared four at a time and one
					// singly, all against fixed constants, plus a namespace check. A mismatch
					// breaks the loop and leaves the cursor on that tag for the caller.
					if (*(((ushort*)xml.pBuffer) + (xml.offset)) == '<' && *(((ulong*)(((ushort*)xml.pBuffer) + (xml.offset + 1)))) == 18296225677770832L && *(((ulong*)(((ushort*)xml.pBuffer) + (xml.offset + 1+4)))) == 19422134174810189L && *(((ulong*)(((ushort*)xml.pBuffer) + (xml.offset + 1+8)))) == 22236866760474706L && *(((ulong*)(((ushort*)xml.pBuffer) + (xml.offset + 1+12)))) == 18296066765226066L && *(((ulong*)(((ushort*)xml.pBuffer) + (xml.offset + 1+16)))) == 23644237351223374L && *(((ulong*)(((ushort*)xml.pBuffer) + (xml.offset + 1+20)))) == 22236836698259521L && *(((ushort*)xml.pBuffer) + (xml.offset + 1+24)) == 'N' && xml.__XmlnsEquals(26))
					{
						xml.offset+=26;
						if (_thiz.m_PARAMETER_PORT_ANNOTATION == null) { _thiz.m_PARAMETER_PORT_ANNOTATION = new List<PARAMETER_PORT_ANNOTATION>(); }
						bool bScanEndTag_0;
						_thiz.m_PARAMETER_PORT_ANNOTATION.Add(ValreRex.ASLL.PARAMETER_PORT_ANNOTATION.FromXml(xml,out bScanEndTag_0));
						// The close tag is verified only when the child had content. Two leading
						// characters are compared as one uint, then the same 25, 27 in all, and
						// any difference raises XException naming the child.
						if (bScanEndTag_0)
						{
							xml.EnsureCapacity(28);
							if (((*((uint*)(((ushort*)xml.pBuffer) + (xml.offset)))) != (3080252u)) || (*(((ulong*)(((ushort*)xml.pBuffer) + (xml.offset + 2)))) != 18296225677770832L) || *(((ulong*)(((ushort*)xml.pBuffer) + (xml.offset + 2+4)))) != 19422134174810189L || *(((ulong*)(((ushort*)xml.pBuffer) + (xml.offset + 2+8)))) != 22236866760474706L || *(((ulong*)(((ushort*)xml.pBuffer) + (xml.offset + 2+12)))) != 18296066765226066L || *(((ulong*)(((ushort*)xml.pBuffer) + (xml.offset + 2+16)))) != 23644237351223374L || *(((ulong*)(((ushort*)xml.pBuffer) + (xml.offset + 2+20)))) != 22236836698259521L || *(((ushort*)xml.pBuffer) + (xml.offset + 2+24)) != 'N')
								xml.XException("PARAMETER-PORT-ANNOTATION");
							xml.offset+=27;
							// The closing name must be followed by '>'; otherwise XNotACloseTag is
							// called.
							if (*(((ushort*)xml.pBuffer) + (xml.offset)) == '>') ++xml.offset;
							else
							{
								xml.XNotACloseTag();
							}
						}
					}
					else
					{
						break;
					}
				}

				if (_thiz.m_PARAMETER_PORT_ANNOTATION != null) 
				{ 
					_thiz.m_PARAMETER_PORT_ANNOTATION.TrimExcess();
				}
				// Reverses the depth push made before the loop; without it later tags would be
				// checked against the wrong root.
				--xml.__iDepth;
				xml.SkipWhiteSpace();
			}
			else 
			{
				xml.SkipWhiteSpace(); 
			}

			return _thiz;
		}

		#endregion
	}
}
