/*
 * Reads and writes a container element holding a list of child annotation elements. Output is an
 * open tag, each non-null entry written by that entry's own ToXml, then a close tag. Input is
 * consumed from a shared scanner cursor. After the open tag is finished, each consecutive child
 * open tag is matched, parsed by the child type's FromXml, and followed by a check of its close
 * tag. Scanning stops at the first non-matching tag. The scanner depth is raised before the loop
 * and lowered after it, so both steps must stay together.
 */
using XmlXSEParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_P_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class P_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS
	{
		#region Public Properties
		/// <summary>
		/// Left null until a first child is parsed, so an element with no children produces a null
		/// list, not an empty one.
		/// </summary>
		protected List<NV_DATA_PORT_ANNOTATION> m_NV_DATA_PORT_ANNOTATION;
		public List<NV_DATA_PORT_ANNOTATION> NV_DATA_PORT_ANNOTATION
		{
			get { return m_NV_DATA_PORT_ANNOTATION; }
			set { m_NV_DATA_PORT_ANNOTATION = value; }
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
			// Reserves room for '<', the tag, '>' and CR LF; for a 12-character tag this asks for
			// 17.
			int iSize = 5 + sTag.Length;
			sbXml.EnsureCapacityPlus((uint)iSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			// A null list still writes an empty open/close pair. Null entries are skipped and so
			// disappear on a round trip.
			if (m_NV_DATA_PORT_ANNOTATION != null)
			{
					foreach (var i in m_NV_DATA_PORT_ANNOTATION)
					{
						if (i != null) { i.ToXml(sbXml,"NV-DATA-PORT-ANNOTATION","NV-DATA-PORT-ANNOTATION"); }
					}
			}

			sbXml.AppendClose(sTag);
		}



		public static P_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS FromXml(string sXml)
		{
			// The end-tag flag from the inner call is dropped, so this overload gives no sign of
			// whether the element had content.
			using (var xml = new XmlXSEParser(sXml, "NV-DATA-PORT-ANNOTATIONS", false))
			{
				bool bScanEndTag;
				return FromXml(xml, out bScanEndTag);
			}
		}

		/// <summary>
		/// The cursor must sit just past the element name. When the attribute scan reports no
		/// content, bScanEndTag is false: no children are read and the caller must not expect a
		/// close tag.
		/// </summary>
		internal static unsafe P_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS FromXml(XmlXSEParser xml, out bool bScanEndTag)
		{
			var _thiz = new P_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS();
			bScanEndTag = true;
			if (xml.pBuffer[xml.offset] == '>') ++xml.offset;
			else
			{
				bScanEndTag = xml.ScanAttributes();
			}
			if (bScanEndTag) 
			{
				// Pushes the child tag name as the current root for the loop; it is popped once
				// the loop ends.
				++xml.__iDepth; xml.__sRootTags[xml.__iDepth] = "NV-DATA-PORT-ANNOTATION";
				while (true)
				{
					xml.SkipWhiteSpace();
					// Loads enough characters for the unchecked reads that follow, which span 24
					// characters.
					xml.EnsureCapacity(25);
					// Matches '<' and 23 more characters: 20 as four-character blocks, two as one
					// uint and one as a single char, all against fixed constants, plus a namespace
					// check. Anything else breaks the loop with the cursor left on that tag.
					if (*(((ushort*)xml.pBuffer) + (xml.offset)) == '<' && *(((ulong*)(((ushort*)xml.pBuffer) + (xml.offset + 1)))) == 19140491695489102L && *(((ulong*)(((ushort*)xml.pBuffer) + (xml.offset + 1+4)))) == 12666653130358849L && *(((ulong*)(((ushort*)xml.pBuffer) + (xml.offset + 1+8)))) == 23644250236190800L && *(((ulong*)(((ushort*)xml.pBuffer) + (xml.offset + 1+12)))) == 21955383195140141L && *(((ulong*)(((ushort*)xml.pBuffer) + (xml.offset + 1+16)))) == 23644177222074447L && *(((uint*)(((ushort*)xml.pBuffer) + (xml.offset + 1+20)))) == 5177417u && *(((ushort*)xml.pBuffer) + (xml.offset + 1+22)) == 'N' && xml.__XmlnsEquals(24))
					{
						xml.offset+=24;
						if (_thiz.m_NV_DATA_PORT_ANNOTATION == null) { _thiz.m_NV_DATA_PORT_ANNOTATION = new List<NV_DATA_PORT_ANNOTATION>(); }
						bool bScanEndTag_0;
						_thiz.m_NV_DATA_PORT_ANNOTATION.Add(ValreRex.ASLL.NV_DATA_PORT_ANNOTATION.FromXml(xml,out bScanEndTag_0));
						// A close tag exists only when the child had content. It is compared as
						// two leading characters plus the same 23, 25 characters in all, and a
						// mismatch raises XException naming the child.
						if (bScanEndTag_0)
						{
							xml.EnsureCapacity(26);
							if (((*((uint*)(((ushort*)xml.pBuffer) + (xml.offset)))) != (3080252u)) || (*(((ulong*)(((ushort*)xml.pBuffer) + (xml.offset + 2)))) != 19140491695489102L) || *(((ulong*)(((ushort*)xml.pBuffer) + (xml.offset + 2+4)))) != 12666653130358849L || *(((ulong*)(((ushort*)xml.pBuffer) + (xml.offset + 2+8)))) != 23644250236190800L || *(((ulong*)(((ushort*)xml.pBuffer) + (xml.offset + 2+12)))) != 21955383195140141L || *(((ulong*)(((ushort*)xml.pBuffer) + (xml.offset + 2+16)))) != 23644177222074447L || *(((uint*)(((ushort*)xml.pBuffer) + (xml.offset + 2+20)))) != 5177417u || *(((ushort*)xml.pBuffer) + (xml.offset + 2+22)) != 'N')
								xml.XException("NV-DATA-PORT-ANNOTATION");
							xml.offset+=25;
							// Only '>' may follow the closing name; anything else is passed to
							// XNotACloseTag.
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

				if (_thiz.m_NV_DATA_PORT_ANNOTATION != null) 
				{ 
					_thiz.m_NV_DATA_PORT_ANNOTATION.TrimExcess();
				}
				// Undoes the depth push made before the loop; leaving it raised would make later
				// tags match against the wrong root.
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
