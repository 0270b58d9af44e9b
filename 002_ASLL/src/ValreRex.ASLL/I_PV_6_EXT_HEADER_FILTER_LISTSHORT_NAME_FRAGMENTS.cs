/*
 * Two wrapper classes move a list of child elements to and from XML. Public ToXml and FromXml call
 * VToolbox.INSTANCE.require() first, then hand off to _ToXml and P5, which are internal and can
 * also be called directly when the element is nested. Writing emits a start tag, one child element
 * for each non-null item, and an end tag. P5 reads from the scanner's current position and
 * collects children while the next element is the expected child tag. When a child reports an open
 * end tag, P5 consumes that tag itself, and the list stays null if no child is read.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_I_PV_6_EXT_HEADER_FILTER_LISTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

using ValreRex.Xml.Helper;
// using ND = ValreRex.Toolbox.DevTools.ReflectNameDescription;

namespace ValreRex.ASLL {
	// using NE = ND.NameAttribute;
	public partial class I_PV_6_EXT_HEADER_FILTER_LISTSHORT_NAME_FRAGMENTS {
		/// <summary>
		/// Stays null until the first child is parsed or the setter assigns a list; _ToXml skips
		/// both a null list and null items.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}
		/// <summary>
		/// Adds CR LF after the finished element; _ToXml does not, so nested writers decide their
		/// own line endings.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			_ToXml(sbXml, sTag);
			sbXml.Append('\r', '\n'); 
		}
		internal void _ToXml(XmlStreamWriter sbXml, string sTag) {
			// The reservation is the tag length plus 5, e.g. 24 for a 19-character tag.
			int l = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint) l);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT!= null) {
				foreach (SHORT_NAME_FRAGMENT SHORT_NAME_FRAGMENTItem in m_SHORT_NAME_FRAGMENT) {
					// Element name and second argument are the same string here; the other class
					// passes two different ones.
					if (SHORT_NAME_FRAGMENTItem != null) SHORT_NAME_FRAGMENTItem.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.AppendEndTag(sTag); 
		}
		public static I_PV_6_EXT_HEADER_FILTER_LISTSHORT_NAME_FRAGMENTS FromXml(string sXml) {
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (XmlParser __p_ = new XmlParser(sXml, "SHORT-NAME-FRAGMENTS", false)) {
				bool bScanEndTag;
				// Only the parsed object is returned; the end-tag flag is dropped here.
				return I_PV_6_EXT_HEADER_FILTER_LISTSHORT_NAME_FRAGMENTS.P5(__p_, out bScanEndTag);
			}
		}
		/// <summary>
		/// Expects the scanner just past this element's tag name, which is where a caller leaves it
		/// after matching the name. A true bScanEndTag tells the caller that content was read and
		/// the closing tag still has to be consumed.
		/// </summary>
		internal unsafe static I_PV_6_EXT_HEADER_FILTER_LISTSHORT_NAME_FRAGMENTS P5(XmlParser __p_, out bool bScanEndTag) {
			I_PV_6_EXT_HEADER_FILTER_LISTSHORT_NAME_FRAGMENTS __d = new I_PV_6_EXT_HEADER_FILTER_LISTSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// Reads the UTF-16 unit at index i as the address s + i*2. A bare '>' closes the start
			// tag; otherwise ParseStartTagTryEmpty decides whether content follows.
			if ((*((ushort*) (( __p_.s + ( __p_.i * 2) ))) == '>')) { __p_.i++; }
			else { bScanEndTag = __p_.ParseStartTagTryEmpty(); }
			if (bScanEndTag == true) {
				// The push here and the pop after the loop keep the tag stack balanced for this
				// element.
				__p_.TagStackPush();
				__p_.TagStackTop = "SHORT-NAME-FRAGMENT";
				while (true) { 
					__p_.ResetScanString();
					__p_.EnsureLength(21);
					// After '<' and a one-character quick reject, the following characters are
					// compared with packed constants in 64-, 32- and 16-bit chunks. The
					// differences are OR-ed so that any mismatch gives a nonzero result, and
					// ScanEndTag(20) must then accept the character after the name. The loop ends
					// at the first thing that is not this child's start tag, such as the parent's
					// closing tag.
					if ((((*(ushort*) (( __p_.s + ( __p_.i * 2) ))) != '<') || ((*(ushort*) (( __p_.s + ( (__p_.i + 1) * 2) ))) != 'S') || (((*((long*) (( __p_.s + ( (__p_.i + 1) * 2) ))) - 0x0052_004f_0048_0053L) | (*((long*) (( __p_.s + ( (__p_.i + 5) * 2) ))) - 0x0041_004e_002d_0054L) | (*((long*) (( __p_.s + ( (__p_.i + 9) * 2) ))) - 0x0046_002d_0045_004dL) | (*((long*) (( __p_.s + ( (__p_.i + 13) * 2) ))) - 0x004d_0047_0041_0052L) | (((uint) (*((uint*) (( __p_.s + ( (__p_.i + 17) * 2) ))))) - (uint) 0x004e_0045L) | ((uint) (*((ushort*) (( __p_.s + ( (__p_.i + 19) * 2) )))) - (uint) 0x0054L)) != 0L) || (!__p_.ScanEndTag(20))))
						break;
					// Skips '<' plus the 19-character name, so the child's P5 starts right after
					// the name as it requires.
					__p_.i = __p_.i + 20;
					if (__d.m_SHORT_NAME_FRAGMENT == null)
						__d.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
					bool bScanEndTag2;
					__d.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.P5(__p_, out bScanEndTag2));
					if (bScanEndTag2 == true) {
						__p_.EnsureLength(22);
						// Checks the 21 characters of the expected closing tag in the same chunked
						// way and falls back to ParseEndTag when they differ.
						if (((((uint) (*((uint*) (( __p_.s + ( __p_.i * 2) ))))) - (uint) 0x002f_003cL) | (*((long*) (( __p_.s + ( (__p_.i + 2) * 2) ))) - 0x0052_004f_0048_0053L) | (*((long*) (( __p_.s + ( (__p_.i + 6) * 2) ))) - 0x0041_004e_002d_0054L) | (*((long*) (( __p_.s + ( (__p_.i + 10) * 2) ))) - 0x0046_002d_0045_004dL) | (*((long*) (( __p_.s + ( (__p_.i + 14) * 2) ))) - 0x004d_0047_0041_0052L) | (((uint) (*((uint*) (( __p_.s + ( (__p_.i + 18) * 2) ))))) - (uint) 0x004e_0045L) | ((uint) (*((ushort*) (( __p_.s + ( (__p_.i + 20) * 2) )))) - (uint) 0x0054L)) != 0L) {
							__p_.ParseEndTag("SHORT-NAME-FRAGMENT");
						}
						__p_.i = __p_.i + 21;
						if ((*((ushort*) (( __p_.s + ( __p_.i * 2) ))) == '>')) { __p_.i++; }
						else { __p_.ParseTagError(); }
					}
				}
				// Shrinks capacity to the item count once no more children follow.
				if (__d.m_SHORT_NAME_FRAGMENT != null) __d.m_SHORT_NAME_FRAGMENT.TrimExcess();
				__p_.TagStackPop();
				__p_.ResetScanString();
			}
			else { __p_.ResetScanString(); }
			return __d;
		}
		public I_PV_6_EXT_HEADER_FILTER_LISTSHORT_NAME_FRAGMENTS() {
		}
	}
}
namespace ValreRex.ASLL {
	// using NE = ND.NameAttribute;
	public partial class I_PV_6_EXT_HEADER_FILTER_LISTALLOWED_I_PV_6_EXT_HEADERS {
		/// <summary>
		/// Null until a child is parsed or assigned; each item is written and read as a
		/// POSITIVE_INTEGER element.
		/// </summary>
		protected System.Collections.Generic.List<POSITIVE_INTEGER> m_ALLOWED_I_PV_6_EXT_HEADER;
		public System.Collections.Generic.List<POSITIVE_INTEGER> ALLOWED_I_PV_6_EXT_HEADER {
			get { return m_ALLOWED_I_PV_6_EXT_HEADER; }
			set { m_ALLOWED_I_PV_6_EXT_HEADER = value; }
		}
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			_ToXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		internal void _ToXml(XmlStreamWriter sbXml, string sTag) {
			int l = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint) l);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_ALLOWED_I_PV_6_EXT_HEADER != null) {
				foreach (POSITIVE_INTEGER ALLOWED_I_PV_6_EXT_HEADERItem in m_ALLOWED_I_PV_6_EXT_HEADER) {
					// The second argument differs from the element name here, unlike the other
					// class.
					if (ALLOWED_I_PV_6_EXT_HEADERItem != null) ALLOWED_I_PV_6_EXT_HEADERItem.ToXml(sbXml, "ALLOWED-I-PV-6-EXT-HEADER", "POSITIVE-INTEGER");
				}
			}
			sbXml.AppendEndTag(sTag); 
		}
		public static I_PV_6_EXT_HEADER_FILTER_LISTALLOWED_I_PV_6_EXT_HEADERS FromXml(string sXml) {
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (XmlParser __p_ = new XmlParser(sXml, "ALLOWED-I-PV-6-EXT-HEADERS", false)) {
				bool bScanEndTag;
				return I_PV_6_EXT_HEADER_FILTER_LISTALLOWED_I_PV_6_EXT_HEADERS.P5(__p_, out bScanEndTag);
			}
		}
		internal unsafe static I_PV_6_EXT_HEADER_FILTER_LISTALLOWED_I_PV_6_EXT_HEADERS P5(XmlParser __p_, out bool bScanEndTag) {
			I_PV_6_EXT_HEADER_FILTER_LISTALLOWED_I_PV_6_EXT_HEADERS __d = new I_PV_6_EXT_HEADER_FILTER_LISTALLOWED_I_PV_6_EXT_HEADERS();
			bScanEndTag = true;
			if ((*((ushort*) (( __p_.s + ( __p_.i * 2) ))) == '>')) { __p_.i++; }
			else { bScanEndTag = __p_.ParseStartTagTryEmpty(); }
			if (bScanEndTag == true) {
				__p_.TagStackPush();
				__p_.TagStackTop = "ALLOWED-I-PV-6-EXT-HEADER";
				while (true) { 
					__p_.ResetScanString();
					__p_.EnsureLength(27);
					// Same chunked match as in the other class but over a 25-character name:
					// characters up to offset 25, then ScanEndTag(26).
					if ((((*(ushort*) (( __p_.s + ( __p_.i * 2) ))) != '<') || ((*(ushort*) (( __p_.s + ( (__p_.i + 1) * 2) ))) != 'A') || (((*((long*) (( __p_.s + ( (__p_.i + 1) * 2) ))) - 0x004f_004c_004c_0041L) | (*((long*) (( __p_.s + ( (__p_.i + 5) * 2) ))) - 0x002d_0044_0045_0057L) | (*((long*) (( __p_.s + ( (__p_.i + 9) * 2) ))) - 0x0056_0050_002d_0049L) | (*((long*) (( __p_.s + ( (__p_.i + 13) * 2) ))) - 0x0045_002d_0036_002dL) | (*((long*) (( __p_.s + ( (__p_.i + 17) * 2) ))) - 0x0048_002d_0054_0058L) | (*((long*) (( __p_.s + ( (__p_.i + 21) * 2) ))) - 0x0045_0044_0041_0045L) | ((uint) (*((ushort*) (( __p_.s + ( (__p_.i + 25) * 2) )))) - (uint) 0x0052L)) != 0L) || (!__p_.ScanEndTag(26))))
						break;
					// Skips '<' and the 25-character name before the item parser runs.
					__p_.i = __p_.i + 26;
					if (__d.m_ALLOWED_I_PV_6_EXT_HEADER == null)
						__d.m_ALLOWED_I_PV_6_EXT_HEADER = new System.Collections.Generic.List<POSITIVE_INTEGER>();
					bool bScanEndTag2;
					// Items are read by POSITIVE_INTEGER.P2, which also reports whether a closing
					// tag is pending.
					__d.m_ALLOWED_I_PV_6_EXT_HEADER.Add(POSITIVE_INTEGER.P2(__p_, out bScanEndTag2));
					if (bScanEndTag2 == true) {
						__p_.EnsureLength(28);
						// Compares the 27 characters of the closing tag (offsets 0 to 26) and
						// advances 27 afterwards, then expects '>'.
						if (((((uint) (*((uint*) (( __p_.s + ( __p_.i * 2) ))))) - (uint) 0x002f_003cL) | (*((long*) (( __p_.s + ( (__p_.i + 2) * 2) ))) - 0x004f_004c_004c_0041L) | (*((long*) (( __p_.s + ( (__p_.i + 6) * 2) ))) - 0x002d_0044_0045_0057L) | (*((long*) (( __p_.s + ( (__p_.i + 10) * 2) ))) - 0x0056_0050_002d_0049L) | (*((long*) (( __p_.s + ( (__p_.i + 14) * 2) ))) - 0x0045_002d_0036_002dL) | (*((long*) (( __p_.s + ( (__p_.i + 18) * 2) ))) - 0x0048_002d_0054_0058L) | (*((long*) (( __p_.s + ( (__p_.i + 22) * 2) ))) - 0x0045_0044_0041_0045L) | ((uint) (*((ushort*) (( __p_.s + ( (__p_.i + 26) * 2) )))) - (uint) 0x0052L)) != 0L) {
							__p_.ParseEndTag("ALLOWED-I-PV-6-EXT-HEADER");
						}
						__p_.i = __p_.i + 27;
						if ((*((ushort*) (( __p_.s + ( __p_.i * 2) ))) == '>')) { __p_.i++; }
						else { __p_.ParseTagError(); }
					}
				}
				if (__d.m_ALLOWED_I_PV_6_EXT_HEADER != null) __d.m_ALLOWED_I_PV_6_EXT_HEADER.TrimExcess();
				__p_.TagStackPop();
				__p_.ResetScanString();
			}
			else { __p_.ResetScanString(); }
			return __d;
		}
		public I_PV_6_EXT_HEADER_FILTER_LISTALLOWED_I_PV_6_EXT_HEADERS() {
		}
	}
}
