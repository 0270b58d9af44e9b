using System;
using System.Collections.Generic;
using ValreRex.ASAP2.Parser;
using A2LibInternal;

namespace ValreRex.ASAP2.A2Lib
{
    /// <summary>
    /// Base of the A2L objects: the A2HL they belong to and their block in the parsed file.
    /// </summary>
    public class A2Base
    {
        internal A2HL A2HighLevel;
        internal Asap2Block m_rawBlock;

        internal A2Base(A2HL a2, Asap2Block blk)
        {
            A2HighLevel = a2;
            m_rawBlock = blk;
        }

        /// <summary>
        /// Number of this object's block among the blocks of its kind.
        /// </summary>
        public uint EmbeddedBlockNr { get { return m_rawBlock.IndexInParent; } }

        /// <summary>
        /// The A2HL this object belongs to.
        /// </summary>
        public A2HL Owner { get { return A2HighLevel; } }

        internal DataAccess Da { get { return A2HighLevel.dataAccess; } }

        #region field access of the own block (positional fields and keywords)

        internal Asap2Element Field(Asap2Symbol sym) { return m_rawBlock.GetElementByKey(sym); }
        internal string GetIdent(Asap2Symbol sym) { return Field(sym).GetIdent(0).String; }
        internal void SetIdent(Asap2Symbol sym, string s) { Field(sym).SetIdent(Da, 0, s); }
        internal string GetString(Asap2Symbol sym) { return Field(sym).GetString(0); }
        internal void SetString(Asap2Symbol sym, string s) { Field(sym).SetString(0, s == null ? "" : s); }
        internal double GetReal(Asap2Symbol sym) { return Field(sym).GetReal(0); }
        internal void SetReal(Asap2Symbol sym, double d) { Field(sym).SetReal(0, d); }
        internal long GetInteger(Asap2Symbol sym) { return Field(sym).GetInteger(0); }
        internal void SetInteger(Asap2Symbol sym, long l) { Field(sym).SetInteger(0, l); }

        // a keyword without fields (READ_ONLY, DISCRETE, ...): present or not
        internal bool HasKeyword(Asap2Symbol symKey)
        {
            Asap2Element e = Field(symKey);
            return !e.IsNULL && e.IsExisting;
        }

        internal void SetKeyword(Asap2Symbol symKey, bool bPresent)
        {
            Asap2Element e = Field(symKey);
            if (e.IsNULL)
                return;
            if (bPresent)
                Asap2ElementAccess.EnsureEmbeddedBlock(e);
            else
                e.DeleteEmbeddedBlock();
        }

        // the field of an optional keyword: null (or NaN, -1) when the keyword is absent
        internal Asap2Element KeywordField(Asap2Symbol symKey, Asap2Symbol symField)
        {
            Asap2Element e = Field(symKey);
            if (e.IsNULL || !e.IsExisting)
                return new Asap2Element();
            return e.GetEmbeddedBlock(0).GetElementByKey(symField);
        }

        internal Asap2Element EnsureKeywordField(Asap2Symbol symKey, Asap2Symbol symField)
        {
            return Asap2ElementAccess.EnsureEmbeddedBlock(Field(symKey)).GetElementByKey(symField);
        }

        internal string GetKeywordIdent(Asap2Symbol symKey, Asap2Symbol symField)
        {
            Asap2Element e = KeywordField(symKey, symField);
            return e.IsNULL ? null : e.GetIdent(0).String;
        }

        internal void SetKeywordIdent(Asap2Symbol symKey, Asap2Symbol symField, string s)
        {
            if (s == null)
                Field(symKey).DeleteEmbeddedBlock();
            else
                EnsureKeywordField(symKey, symField).SetIdent(Da, 0, s);
        }

        internal string GetKeywordString(Asap2Symbol symKey, Asap2Symbol symField)
        {
            Asap2Element e = KeywordField(symKey, symField);
            return e.IsNULL ? null : e.GetString(0);
        }

        internal void SetKeywordString(Asap2Symbol symKey, Asap2Symbol symField, string s)
        {
            if (s == null)
                Field(symKey).DeleteEmbeddedBlock();
            else
                EnsureKeywordField(symKey, symField).SetString(0, s);
        }

        internal long GetKeywordInteger(Asap2Symbol symKey, Asap2Symbol symField, long lDefault)
        {
            Asap2Element e = KeywordField(symKey, symField);
            return e.IsNULL ? lDefault : e.GetInteger(0);
        }

        internal void SetKeywordInteger(Asap2Symbol symKey, Asap2Symbol symField, long l)
        {
            EnsureKeywordField(symKey, symField).SetInteger(0, l);
        }

        internal List<string> GetIdents(Asap2Symbol symKey, Asap2Symbol symField)
        {
            return Asap2ElementAccess.GetIdentsInBlock(m_rawBlock, symKey, symField);
        }

        internal void SetIdents(Asap2Symbol symKey, Asap2Symbol symField, List<string> list)
        {
            Asap2ElementAccess.SetIdentsInBlock(Da, m_rawBlock, symKey, symField, list);
        }

        // reports a reference to a missing object to the A2HL's callback
        internal bool CheckReference(Asap2Symbol sym, string sIdent, bool bFound)
        {
            if (bFound)
                return true;
            if (A2HighLevel.CheckReferencesCallback != null)
                A2HighLevel.CheckReferencesCallback(m_rawBlock.Type.TypeName.String, m_rawBlock.Type.IsNamed ? GetIdent(Da.Name) : "", sym, sIdent);
            return false;
        }

        // the FUNCTION_LIST names functions that exist
        internal bool CheckFunctionList()
        {
            bool bOK = true;
            foreach (string s in Asap2ElementAccess.GetFunctionNames(A2HighLevel, m_rawBlock) ?? new List<string>())
                bOK &= CheckReference(Da.FUNCTION_LIST, s, A2HighLevel.GetFunction(s) != null);
            return bOK;
        }

        // creates a named block (MEASUREMENT, ...) in the MODULE
        internal static Asap2Block AddNamedBlock(A2HL a2, Asap2Block blockModule, Asap2Symbol symKey, string sName)
        {
            if (string.IsNullOrEmpty(sName)) { throw new ApplicationException("sName must not be null or empty!"); }
            a2.ValidateIdent(sName);
            Asap2Element e = blockModule.GetElementByKey(symKey);
            if (!e.GetBlockByName(a2.dataAccess, sName).IsNULL)
                throw new ApplicationException("sName already used for another " + symKey.String + "!");
            return e.AddBlock(a2.dataAccess.GetAsap2Symbol(sName));
        }

        #endregion
    }
}
