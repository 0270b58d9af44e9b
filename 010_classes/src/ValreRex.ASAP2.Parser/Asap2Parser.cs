using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace ValreRex.ASAP2.Parser
{
    /// <summary>
    /// Reads an A2L file into a DataAccess: /begin ... /end blocks, keywords, identifiers, strings, numbers;
    /// comments are skipped, the text in front of the first keyword is kept as the file header,
    /// IF_DATA and A2ML bodies are kept as written.
    /// </summary>
    public unsafe class Asap2Parser
    {
        private readonly ErrorDelegate mOnError;
        private readonly ProgressDelegate mOnProgress;
        private string msPath;
        private string msText;
        private int mnPos;
        private uint mdwLine;
        private int mnLineStart;
        private int mnTokenStart;     // column of the last token read, for messages
        private bool mbFailed;
        private string msFirstError;
        private readonly List<Asap2Instance> maInstances = new List<Asap2Instance>();   // what the DataAccess handed out point into

        public Asap2Parser(ErrorDelegate onError, ProgressDelegate onProgress)
        {
            mOnError = onError;
            mOnProgress = onProgress;
        }

        /// <summary>
        /// Parses sPathName, decoded with dwCodePage unless the file starts with a byte order mark.
        /// Errors go to the error callback; without one the first error is thrown as Asap2ParserException.
        /// </summary>
        public DataAccess ParseFile(string sPathName, uint dwCodePage)
        {
            byte[] abyData;
            try
            {
                abyData = File.ReadAllBytes(sPathName);
            }
            catch (IOException e)
            {
                throw new Asap2ParserException(ErrorCodes.A2PARSER_E_CANNOT_OPEN_FILE, e.Message);
            }
            Encoding enc = Encoding.GetEncoding((int)dwCodePage);
            using (StreamReader sr = new StreamReader(new MemoryStream(abyData), enc, true))
            {
                string sText = sr.ReadToEnd();
                return Parse(sPathName, sText, (uint)sr.CurrentEncoding.CodePage);
            }
        }

        private DataAccess Parse(string sPath, string sText, uint dwCodePage)
        {
            msPath = sPath;
            msText = sText;
            mnPos = 0;
            mdwLine = 1;
            mnLineStart = 0;
            mbFailed = false;
            msFirstError = null;
            Asap2Instance db = new Asap2Instance { Source = sText, PathName = sPath };
            maInstances.Add(db);
            db.Root = new BlockNode(Asap2Scheme.Root, null);
            SkipBlanks();
            db.Header = sText.Substring(0, mnPos).TrimEnd();
            ParseKeywords(db.Root, null);
            db.Root.SourceStart = 0;
            db.Root.SourceEnd = sText.Length;
            if (mbFailed && mOnError == null)
                throw new Asap2ParserException(ErrorCodes.A2PARSER_E_REQUESTED_DATA_INVALID, msFirstError);

            DataAccess da = new DataAccess();
            da.SetSchemeRoot((SchemeNode*)Asap2Scheme.Root.Ptr);
            da.SetInstanceRoot((byte*)db.Root.Ptr);
            da.SetFileInfoRoot((FileInfoNode*)db.Ptr);
            da.SetMemoryManager((MemoryManagerHandle*)db.Ptr);
            da.SetSymbols((SymbolTable*)db.Ptr);
            da.SetParser(this);
            da.SetCodePage(dwCodePage);
            da.IndentString = "  ";
            return da;
        }

        #region Tokens

        private void SkipBlanks()
        {
            while (mnPos < msText.Length)
            {
                char ch = msText[mnPos];
                if (ch == '\n')
                {
                    mnPos++;
                    NewLine();
                }
                else if (char.IsWhiteSpace(ch))
                    mnPos++;
                else if (ch == '/' && mnPos + 1 < msText.Length && msText[mnPos + 1] == '*')
                {
                    int nEnd = msText.IndexOf("*/", mnPos + 2, StringComparison.Ordinal);
                    nEnd = nEnd < 0 ? msText.Length : nEnd + 2;
                    for (int i = mnPos; i < nEnd; i++)
                    {
                        if (msText[i] == '\n')
                        {
                            mnPos = i + 1;
                            NewLine();
                        }
                    }
                    mnPos = nEnd;
                }
                else if (ch == '/' && mnPos + 1 < msText.Length && msText[mnPos + 1] == '/')
                {
                    while (mnPos < msText.Length && msText[mnPos] != '\n')
                        mnPos++;
                }
                else
                    break;
            }
        }

        private void NewLine()
        {
            mdwLine++;
            mnLineStart = mnPos;
            if (mOnProgress != null && (mdwLine % 1000) == 0 && !mOnProgress(msPath, mdwLine))
                throw new Asap2ParserException(ErrorCodes.A2PARSER_E_CANCELLED);
        }

        private bool AtEnd { get { SkipBlanks(); return mnPos >= msText.Length; } }

        private string Peek()
        {
            SkipBlanks();
            int nSave = mnPos;
            uint dwLine = mdwLine;
            int nLineStart = mnLineStart;
            string s = Next();
            mnPos = nSave;
            mdwLine = dwLine;
            mnLineStart = nLineStart;
            return s;
        }

        // the next token: a quoted string (returned with its quotes) or a run of non-blank characters
        private string Next()
        {
            SkipBlanks();
            if (mnPos >= msText.Length)
                return null;
            int nStart = mnPos;
            mnTokenStart = mnPos - mnLineStart;
            if (msText[mnPos] == '"')
            {
                mnPos++;
                while (mnPos < msText.Length)
                {
                    char ch = msText[mnPos];
                    if (ch == '\\')
                        mnPos += 2;
                    else if (ch == '"' && mnPos + 1 < msText.Length && msText[mnPos + 1] == '"')
                        mnPos += 2;
                    else if (ch == '"')
                        break;
                    else
                    {
                        if (ch == '\n')
                        {
                            mnPos++;
                            NewLine();
                            continue;
                        }
                        mnPos++;
                    }
                }
                mnPos = Math.Min(mnPos + 1, msText.Length);
                return msText.Substring(nStart, mnPos - nStart);
            }
            while (mnPos < msText.Length && !char.IsWhiteSpace(msText[mnPos]))
            {
                if (msText[mnPos] == '/' && mnPos > nStart && mnPos + 1 < msText.Length && (msText[mnPos + 1] == '*' || msText[mnPos + 1] == '/'))
                    break;
                mnPos++;
            }
            return msText.Substring(nStart, mnPos - nStart);
        }

        private void Error(string sText)
        {
            mbFailed = true;
            uint dwColumn = (uint)(mnTokenStart + 1);
            if (msFirstError == null)
                msFirstError = string.Format(CultureInfo.InvariantCulture, "{0}({1}): {2}", msPath, mdwLine, sText);
            if (mOnError != null && !mOnError(msPath, mdwLine, dwColumn, MessageSeverity.Error, (uint)ErrorCodes.A2PARSER_E_REQUESTED_DATA_INVALID, sText))
                throw new Asap2ParserException(ErrorCodes.A2PARSER_E_CANCELLED);
        }

        #endregion

        #region Blocks

        // the keywords of a block, up to /end sEndTag (or the end of the file for the root)
        private void ParseKeywords(BlockNode node, string sEndTag)
        {
            BlockDef type = node.Type;
            while (true)
            {
                if (AtEnd)
                {
                    if (sEndTag != null)
                        Error("/end " + sEndTag + " missing");
                    return;
                }
                int nStart = mnPos;
                string sTok = Next();
                if (sTok == "/end")
                {
                    string sTag = Next();
                    if (sEndTag == null || sTag != sEndTag)
                        Error("unexpected /end " + sTag);
                    if (sEndTag != null)
                        return;
                    continue;
                }
                bool bBegin = sTok == "/begin";
                string sKey = bBegin ? Next() : sTok;
                int iField = sKey == null ? -1 : type.IndexOf(sKey);
                FieldDef f = iField < 0 ? null : type.Fields[iField];
                if (f == null || !f.IsKeyword || f.Block.IsBlocked != bBegin)
                {
                    Error("unexpected " + (bBegin ? "/begin " : "") + sKey + " in " + type.Name);
                    if (bBegin)
                        SkipToEnd(sKey);
                    else
                    {
                        while (IsValueAhead(type))
                            Next();     // the values of an unknown keyword
                    }
                    continue;
                }
                BlockNode child = new BlockNode(f.Block, node);
                if (!f.IsList && node.Values[iField].Count > 0)
                    Error(sKey + " given twice in " + type.Name);
                node.Values[iField].Add(child);
                ParseFields(child);
                if (bBegin)
                    ParseKeywords(child, sKey);
                child.SourceStart = nStart;
                child.SourceEnd = mnPos;
            }
        }

        private void SkipToEnd(string sTag)
        {
            int nDepth = 1;
            while (!AtEnd && nDepth > 0)
            {
                string sTok = Next();
                if (sTok == "/begin")
                    nDepth++;
                else if (sTok == "/end")
                    nDepth--;
            }
            Next();
        }

        // the positional fields of a block
        private void ParseFields(BlockNode node)
        {
            BlockDef type = node.Type;
            for (int i = 0; i < type.Fields.Count; i++)
            {
                FieldDef f = type.Fields[i];
                if (f.IsKeyword)
                    break;
                if (f.Kind == FieldKind.Raw)
                {
                    uint dwLine = mdwLine;
                    string sRaw = ReadRaw(type.Name);
                    node.Values[i].Add(sRaw);
                    if (type.Name == "A2ML")
                        CheckA2ml(sRaw, dwLine);
                    continue;
                }
                if (f.IsList)
                {
                    while (IsValueAhead(type))
                        node.Values[i].Add(ReadValue(f, node));
                }
                else if (AtEnd || Peek() == "/begin" || Peek() == "/end")
                {
                    Error(f.Name + " of " + type.Name + " missing");
                    return;
                }
                else
                    node.Values[i].Add(ReadValue(f, node));
            }
        }

        private bool IsValueAhead(BlockDef type)
        {
            string s = Peek();
            return s != null && s != "/begin" && s != "/end" && !(type.IndexOf(s) >= 0 && type.Fields[type.IndexOf(s)].IsKeyword);
        }

        // the body of IF_DATA / A2ML up to its /end, as written
        private string ReadRaw(string sTag)
        {
            int nStart = mnPos;
            int nDepth = 1;
            int nEnd = mnPos;
            while (!AtEnd)
            {
                nEnd = mnPos;
                string sTok = Next();
                if (sTok == "/begin")
                    nDepth++;
                else if (sTok == "/end" && --nDepth == 0)
                {
                    mnPos = nEnd;
                    return msText.Substring(nStart, nEnd - nStart).TrimEnd();
                }
            }
            Error("/end " + sTag + " missing");
            return msText.Substring(nStart).TrimEnd();
        }

        // an A2ML section that cannot be read is kept as written, with a warning
        private void CheckA2ml(string sRaw, uint dwLine)
        {
            try
            {
                A2mlDeclarations.Parse(sRaw);
            }
            catch (FormatException e)
            {
                if (mOnError != null && !mOnError(msPath, dwLine, 1, MessageSeverity.Warning, (uint)ErrorCodes.A2PARSER_E_UNSUPPORTED_DATATYPE, e.Message))
                    throw new Asap2ParserException(ErrorCodes.A2PARSER_E_CANCELLED);
            }
        }

        private object ReadValue(FieldDef f, BlockNode parent)
        {
            if (f.Kind == FieldKind.Block)
            {
                BlockNode item = new BlockNode(f.Block, parent);
                ParseFields(item);
                return item;
            }
            string sTok = Next();
            switch (f.Kind)
            {
                case FieldKind.String:
                    if (sTok.Length < 2 || sTok[0] != '"' || sTok[sTok.Length - 1] != '"')
                    {
                        Error("string expected for " + f.Name + ", found " + sTok);
                        return sTok;
                    }
                    return Unquote(sTok.Substring(1, sTok.Length - 2));
                case FieldKind.Enum:
                    if (!f.Enum.Members.Contains(sTok))
                        Error("invalid " + f.Name + " " + sTok);
                    return sTok;
                case FieldKind.Integer:
                    {
                        ulong ul;
                        if (!TryParseInteger(sTok, out ul))
                            Error("integer expected for " + f.Name + ", found " + sTok);
                        return ul;
                    }
                case FieldKind.Real:
                    {
                        double d;
                        ulong ul;
                        if (double.TryParse(sTok, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                            return d;
                        if (TryParseInteger(sTok, out ul))
                            return (double)unchecked((long)ul);
                        Error("number expected for " + f.Name + ", found " + sTok);
                        return 0.0;
                    }
                default:
                    if (sTok.StartsWith("\""))
                        Error("identifier expected for " + f.Name + ", found " + sTok);
                    return sTok;
            }
        }

        private static bool TryParseInteger(string s, out ulong ul)
        {
            ul = 0;
            bool bNegative = s.StartsWith("-");
            string sDigits = bNegative ? s.Substring(1) : s;
            bool bOk = sDigits.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                ? ulong.TryParse(sDigits.Substring(2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out ul)
                : ulong.TryParse(sDigits, NumberStyles.None, CultureInfo.InvariantCulture, out ul);
            if (bNegative)
                ul = unchecked((ulong)(-(long)ul));
            return bOk;
        }

        private static string Unquote(string s)
        {
            StringBuilder sb = new StringBuilder(s.Length);
            for (int i = 0; i < s.Length; i++)
            {
                char ch = s[i];
                if (ch == '\\' && i + 1 < s.Length)
                {
                    char chNext = s[++i];
                    sb.Append(chNext == 'n' ? '\n' : chNext == 'r' ? '\r' : chNext == 't' ? '\t' : chNext);
                }
                else if (ch == '"' && i + 1 < s.Length && s[i + 1] == '"')
                {
                    sb.Append('"');
                    i++;
                }
                else
                    sb.Append(ch);
            }
            return sb.ToString();
        }

        #endregion
    }
}
