/*
 * Reads and writes a DLT configuration element and its list of log-channel children as XML text.
 * Writing goes top-down: each ToXml_2 writes its start tag, asks each non-null child to write
 * itself in a fixed order, then writes the end tag. Reading shares one XmlStreamReader cursor
 * (s.p) over a raw char pointer. Each FromXml_1 consumes the rest of its own start tag and finds
 * child start tags by comparing packed character blocks. It then hands the cursor to the child's
 * FromXml_1 and afterwards checks and skips the child's closing tag. s.iDep and s.sDep track the
 * element being read and are pushed and popped in pairs around each child.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DLT_CONFIG;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
	/// <summary>
	/// Wrapper element holding the repeated log-channel children; it writes and reads no attributes
	/// of its own.
	/// </summary>
	public class DLT_CONFIGDLT_LOG_CHANNELS {
	
		/// <summary>
		/// Stays null until the first child is read, so a parsed element with no children leaves it
		/// null rather than empty.
		/// </summary>
		protected List<DLT_LOG_CHANNEL> m_DLT_LOG_CHANNEL;
	
		public List<DLT_LOG_CHANNEL> DLT_LOG_CHANNEL { get => m_DLT_LOG_CHANNEL; set => m_DLT_LOG_CHANNEL = value; }

		/// <summary>
		/// The public entry adds a CRLF after the end tag; ToXml_2 writes only the element itself.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, String sTag) {
			RuntimeGuard.Check();
			ToXml_2(sbXml, sTag);
			sbXml.AppendC('\r', '\n');
		}

		internal void ToXml_2(XmlStreamWriter sbXml, String sTag) {
			// The size passed to MaxLength covers only this element's own tags: for sTag
			// "DLT-LOG-CHANNELS" (16 chars) ul is 21, and each child passes its own size when it
			// writes.
			int ul = 5 + sTag.Length;
			sbXml.MaxLength((uint)ul);
			sbXml.AppendC('<');
			sbXml.AppendC(sTag);
			sbXml.AppendC('>', '\r', '\n');
			if (m_DLT_LOG_CHANNEL != null) {
				// Null entries in the list are skipped, so they are lost on a write-then-read
				// round trip.
				foreach (DLT_LOG_CHANNEL t in m_DLT_LOG_CHANNEL) {
					if (t != null) {
						t.ToXml(sbXml, "DLT-LOG-CHANNEL", "DLT-LOG-CHANNEL");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static DLT_CONFIGDLT_LOG_CHANNELS FromXml(String sXml) {
			RuntimeGuard.Check();
			// The end-tag flag from FromXml_1 is not needed at the top level and is discarded.
			using (XmlStreamReader reader = new XmlStreamReader(sXml, "DLT-LOG-CHANNELS", false)) {
				bool bScanEndTag;
				return FromXml_1(reader, out bScanEndTag);
			}
		}

		internal static unsafe DLT_CONFIGDLT_LOG_CHANNELS FromXml_1(XmlStreamReader s, out bool bScanEndTag) {
			DLT_CONFIGDLT_LOG_CHANNELS r = new DLT_CONFIGDLT_LOG_CHANNELS();
			char* p = s.m_pText;
			bScanEndTag = true;
			// A '>' right at the cursor ends an ordinary start tag; otherwise STag() consumes the
			// rest, and its result decides whether a body and end tag follow.
			if (*(p + s.p) == '>') s.p++; else bScanEndTag = s.STag();
			if (bScanEndTag) {
				s.iDep++;
				// Pushes the child name for the depth being read; iDep is popped again once the
				// loop ends.
				s.sDep[s.iDep] = "DLT-LOG-CHANNEL";
				for (; ; ) {
					s.SkipWS();
					s.MaxLength(17);
					// Each block is XORed with its constant and all results are ORed, so the whole
					// is zero only when every block matches; the single '<' and 'D' tests reject
					// most other text first. A mismatch, or More(16) returning false, ends the
					// list; on a match the cursor skips 16 chars and the child's parser continues
					// from there.
					if (*(p + s.p) != '<' || *(p + s.p + 1) != 'D' || (*((long*)(p + s.p + 1)) ^ 12666734734213188L | *((long*)(p + s.p + 5)) ^ 12666678899834956L | *((long*)(p + s.p + 9)) ^ 21955327361024067L | *((uint*)(p + s.p + 13)) ^ 4522062 | *(p + s.p + 15) ^ 'L') != 0 || !s.More(16)) break; s.p += 16;
					if (r.m_DLT_LOG_CHANNEL == null) {
						r.m_DLT_LOG_CHANNEL = new List<DLT_LOG_CHANNEL>();
					}
					bool bAdd_0;
					// The child's flag reports whether it still has a body and end tag to consume;
					// when it is false nothing more is read for that child.
					r.m_DLT_LOG_CHANNEL.Add(ValreRex.ASLL.DLT_LOG_CHANNEL.FromXml_1(s, out bAdd_0));
					if (bAdd_0) {
						s.MaxLength(18);
						// The closing-tag check uses the same XOR pattern; on a mismatch EndXsiTag
						// is given the expected name. The cursor then moves 17 chars and must sit
						// on '>', or else EndOfTag deals with it.
						if ((*((uint*)(p + s.p)) ^ 3080252 | *((long*)(p + s.p + 2)) ^ 12666734734213188L | *((long*)(p + s.p + 6)) ^ 12666678899834956L | *((long*)(p + s.p + 10)) ^ 21955327361024067L | *((uint*)(p + s.p + 14)) ^ 4522062 | *(p + s.p + 16) ^ 'L') != 0) s.EndXsiTag("DLT-LOG-CHANNEL");
						s.p += 17; if (*(p + s.p) == '>') s.p++; else s.EndOfTag();
					}
				}
				if (r.m_DLT_LOG_CHANNEL != null) {
					// Runs only when at least one child was added.
					r.m_DLT_LOG_CHANNEL.TrimExcess();
				}
				s.iDep--;
				s.SkipWS();
			} else {
				s.SkipWS();
			}
			return r;
		}

		/// <summary>
		/// This is a constructor for  DLT_CONFIGDLT_LOG_CHANNELS
		/// </summary>
		public DLT_CONFIGDLT_LOG_CHANNELS() { }
	}
	
	public partial class DLT_CONFIG : ARObjectBase {
		protected STRING m_DLT_ECU_ID;
		protected DLT_CONFIGDLT_LOG_CHANNELS m_DLT_LOG_CHANNELS;
		protected BOOLEAN m_SESSION_ID_SUPPORT;
		protected BOOLEAN m_TIMESTAMP_SUPPORT;
	
		public STRING DLT_ECU_ID { get => m_DLT_ECU_ID; set => m_DLT_ECU_ID = value; }

		public DLT_CONFIGDLT_LOG_CHANNELS DLT_LOG_CHANNELS { get => m_DLT_LOG_CHANNELS; set => m_DLT_LOG_CHANNELS = value; }

		public BOOLEAN SESSION_ID_SUPPORT { get => m_SESSION_ID_SUPPORT; set => m_SESSION_ID_SUPPORT = value; }

		public BOOLEAN TIMESTAMP_SUPPORT { get => m_TIMESTAMP_SUPPORT; set => m_TIMESTAMP_SUPPORT = value; }

		public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType) {
			RuntimeGuard.Check();
			ToXml_2(sbXml, sTag, sType);
			sbXml.AppendC('\r', '\n');
		}

		internal void ToXml_2(XmlStreamWriter sbXml, String sTag, String sType) {
			// Worst-case size: fixed slack per tag and attribute, plus eight per char of each
			// attribute value; with sTag "DLT-CONFIG" and both values null this is 5+10+5+5+10+12
			// = 47.
			int ul = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length << 3 : 0) + 5 + (m_T != null ? m_T.Length << 3 : 0) + 10 + 12;
			sbXml.MaxLength((uint)ul);
			sbXml.AppendC('<');
			sbXml.AppendC(sTag);
			// xsi:type is written only when the caller's expected type differs, so a DLT-CONFIG
			// under its own type carries none.
			if (sType != "DLT-CONFIG") {
				sbXml.AppendC(" xsi:type=\"");
				sbXml.AppendC("DLT-CONFIG");
				sbXml.AppendC('"');
			}
			if (m_S != null) {
				sbXml.AppendC(" S=\"");
				sbXml.AppendEnc(m_S);
				sbXml.AppendC('"');
			}
			if (m_T != null) {
				sbXml.AppendC(" T=\"");
				sbXml.AppendEnc(m_T);
				sbXml.AppendC('"');
			}
			sbXml.AppendC('>', '\r', '\n');
			// Children are written in this order, each only if non-null; FromXml_1 reads them back
			// in the same order.
			if (m_DLT_ECU_ID != null) {
				m_DLT_ECU_ID.ToXml(sbXml, "DLT-ECU-ID", "STRING");
			}
			if (m_DLT_LOG_CHANNELS != null) {
				m_DLT_LOG_CHANNELS.ToXml(sbXml, "DLT-LOG-CHANNELS");
			}
			if (m_SESSION_ID_SUPPORT != null) {
				m_SESSION_ID_SUPPORT.ToXml(sbXml, "SESSION-ID-SUPPORT", "BOOLEAN");
			}
			if (m_TIMESTAMP_SUPPORT != null) {
				m_TIMESTAMP_SUPPORT.ToXml(sbXml, "TIMESTAMP-SUPPORT", "BOOLEAN");
			}
			sbXml.AppendEndTag(sTag);
		}

		public static DLT_CONFIG FromXml(String sXml) {
			RuntimeGuard.Check();
			using (XmlStreamReader reader = new XmlStreamReader(sXml, "DLT-CONFIG", false)) {
				bool bScanEndTag;
				return FromXml_1(reader, out bScanEndTag);
			}
		}

		internal static unsafe DLT_CONFIG FromXml_1(XmlStreamReader s, out bool bScanEndTag) {
			DLT_CONFIG r = new DLT_CONFIG();
			char* p = s.m_pText;
			bool bS = false, bT = false;
			// Reads attributes until '>' or '/>'; sAtt names the attribute being tried, and
			// anything other than the two accepted ones goes to badAtt.
			for (; ; ) {
				s.SkipWS();
				s.MaxLength(2);
				s.sAtt = "S";
				// Compares two chars at once against a constant; a match skips both, and scanEnC
				// reads the value.
				if (*((uint*)(p + s.p)) == 3997779) {
					s.p += 2;
					// A second occurrence of the same attribute throws InCompleteTag with the
					// current line.
					if (bS) {
						throw new XmlScanException(Error.InCompleteTag, "S", s.iLine);
					}
					r.m_S = s.scanEnC();
					bS = true;continue;
				}
				s.sAtt = "T";
				if (*((uint*)(p + s.p)) == 3997780) {
					s.p += 2;
					if (bT) {
						throw new XmlScanException(Error.InCompleteTag, "T", s.iLine);
					}
					r.m_T = s.scanEnC();
					bT = true;continue;
				}
				if (*(p + s.p) == '>' || *(p + s.p) == '/' && *(p + s.p + 1) == '>') break;
				s.badAtt();
			}
			s.sAtt = null;
			bScanEndTag = true;
			// STagAfterAtts is used instead of STag because the attributes have already been
			// consumed.
			if (*(p + s.p) == '>') s.p++; else bScanEndTag = s.STagAfterAtts();
			if (bScanEndTag) {
				s.SkipWS();
				s.iDep++;
				s.sDep[s.iDep] = "DLT-ECU-ID";
				s.MaxLength(12);
				// Each child is optional and is tried once, in this fixed order. If the next tag
				// doesn't match, the field stays null and the next candidate is tried at the same
				// position.
				if (*(p + s.p) == '<' && *(p + s.p + 5) == 'E' && (*((long*)(p + s.p + 1)) ^ 12666734734213188L | *((long*)(p + s.p + 5)) ^ 12666739028590661L | *((uint*)(p + s.p + 9)) ^ 4456521) == 0 && s.More(11)) {
					s.p += 11;
					bool bAdd_1;
					r.m_DLT_ECU_ID = STRING.FromXml_1(s, out bAdd_1);
					if (bAdd_1) {
						s.MaxLength(13);
						if ((*((uint*)(p + s.p)) ^ 3080252 | *((long*)(p + s.p + 2)) ^ 12666734734213188L | *((long*)(p + s.p + 6)) ^ 12666739028590661L | *((uint*)(p + s.p + 10)) ^ 4456521) != 0) s.EndXsiTag("DLT-ECU-ID");
						s.p += 12; if (*(p + s.p) == '>') s.p++; else s.EndOfTag();
					}
				}
				s.iDep--;
				s.SkipWS();
				s.iDep++;
				s.sDep[s.iDep] = "DLT-LOG-CHANNELS";
				s.MaxLength(18);
				// Same block comparison as the other children, preceded by a one-char test at
				// offset 5 that rejects other candidates cheaply.
				if (*(p + s.p) == '<' && *(p + s.p + 5) == 'L' && (*((long*)(p + s.p + 1)) ^ 12666734734213188L | *((long*)(p + s.p + 5)) ^ 12666678899834956L | *((long*)(p + s.p + 9)) ^ 21955327361024067L | *((long*)(p + s.p + 13)) ^ 23362749489021006L) == 0 && s.More(17)) {
					s.p += 17;
					bool bAdded_2;
					r.m_DLT_LOG_CHANNELS = DLT_CONFIGDLT_LOG_CHANNELS.FromXml_1(s, out bAdded_2);
					if (bAdded_2) {
						s.MaxLength(19);
						if ((*((uint*)(p + s.p)) ^ 3080252 | *((long*)(p + s.p + 2)) ^ 12666734734213188L | *((long*)(p + s.p + 6)) ^ 12666678899834956L | *((long*)(p + s.p + 10)) ^ 21955327361024067L | *((long*)(p + s.p + 14)) ^ 23362749489021006L) != 0) s.EndXsiTag("DLT-LOG-CHANNELS");
						s.p += 18; if (*(p + s.p) == '>') s.p++; else s.EndOfTag();
					}
				}
				s.iDep--;
				s.SkipWS();
				s.iDep++;
				s.sDep[s.iDep] = "SESSION-ID-SUPPORT";
				s.MaxLength(20);
				if (*(p + s.p) == '<' && *(p + s.p + 5) == 'I' && (*((long*)(p + s.p + 1)) ^ 23362779553792083L | *((long*)(p + s.p + 5)) ^ 12666708964606025L | *((long*)(p + s.p + 9)) ^ 23362616344969289L | *((long*)(p + s.p + 13)) ^ 22236866762768469L | *((uint*)(p + s.p + 17)) ^ 5505106) == 0 && s.More(19)) {
					s.p += 19;
					bool bAdd_3;
					// Both boolean children are parsed with BOOLEAN.FromXml_3, and the returned
					// flag decides whether a closing tag is checked.
					r.m_SESSION_ID_SUPPORT = BOOLEAN.FromXml_3(s, out bAdd_3);
					if (bAdd_3) {
						s.MaxLength(21);
						if ((*((uint*)(p + s.p)) ^ 3080252 | *((long*)(p + s.p + 2)) ^ 23362779553792083L | *((long*)(p + s.p + 6)) ^ 12666708964606025L | *((long*)(p + s.p + 10)) ^ 23362616344969289L | *((long*)(p + s.p + 14)) ^ 22236866762768469L | *((uint*)(p + s.p + 18)) ^ 5505106) != 0) s.EndXsiTag("SESSION-ID-SUPPORT");
						s.p += 20; if (*(p + s.p) == '>') s.p++; else s.EndOfTag();
					}
				}
				s.iDep--;
				s.SkipWS();
				s.iDep++;
				s.sDep[s.iDep] = "TIMESTAMP-SUPPORT";
				s.MaxLength(19);
				if (*(p + s.p) == '<' && *(p + s.p + 5) == 'S' && (*((long*)(p + s.p + 1)) ^ 19422104110301268L | *((long*)(p + s.p + 5)) ^ 21673852385099859L | *((long*)(p + s.p + 9)) ^ 23925729505640528L | *((long*)(p + s.p + 13)) ^ 23081287397933136L | *(p + s.p + 17) ^ 0x54) == 0 && s.More(18)) {
					s.p += 18;
					bool bAdded_4;
					r.m_TIMESTAMP_SUPPORT = BOOLEAN.FromXml_3(s, out bAdded_4);
					if (bAdded_4) {
						s.MaxLength(20);
						if ((*((uint*)(p + s.p)) ^ 3080252 | *((long*)(p + s.p + 2)) ^ 19422104110301268L | *((long*)(p + s.p + 6)) ^ 21673852385099859L | *((long*)(p + s.p + 10)) ^ 23925729505640528L | *((long*)(p + s.p + 14)) ^ 23081287397933136L | *(p + s.p + 18) ^ 0x54) != 0) s.EndXsiTag("TIMESTAMP-SUPPORT");
						s.p += 19; if (*(p + s.p) == '>') s.p++; else s.EndOfTag();
					}
				}
				s.iDep--;
			}
			// Runs whether or not a body was read, leaving the cursor past any whitespace for the
			// caller's next token.
			s.SkipWS();
			return r;
		}

		/// <summary>
		/// This is a constructor for  DLT_CONFIG
		/// </summary>
		public DLT_CONFIG() { }
	}
	
}
