/*
 * Four small sealed state holders derived from ElementState, each keeping a uint Index and/or two
 * or three boolean flags. Public getters let any code read these values, while internal setters
 * limit writes to this assembly. Objects are created through parameterless internal constructors
 * and filled in by assigning properties afterwards. The classes share nothing beyond their common
 * base class.
 */
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{

    /// <summary>
    /// Holds an Index plus three flags. A new instance starts with Index 0 and every flag false,
    /// because the constructor assigns nothing and these are the language defaults.
    /// </summary>
    internal sealed class StringRefState : ElementState
    {
        #region UTF8 member defs
        #pragma warning disable 1591
        /// <summary>
        /// An internal constructor means only code in this assembly can create instances.
        /// </summary>
        internal StringRefState() { }
        #pragma warning restore 1591
        private uint m_Index;
        public uint Index
        {
            get { return m_Index; }
            internal set { m_Index = value; }
        }
        private bool m_FlagA;
        public bool FlagA
        {
            get { return m_FlagA; }
            internal set { m_FlagA = value; }
        }
        private bool m_FlagB;
        public bool FlagB
        {
            get { return m_FlagB; }
            internal set { m_FlagB = value; }
        }
        private bool m_FlagC;
        public bool FlagC
        {
            get { return m_FlagC; }
            internal set { m_FlagC = value; }
        }
        #endregion UTF8 member defs

    }
    /// <summary>
    /// Same layout as StringRefState minus the third flag: only Index, FlagA and FlagB.
    /// </summary>
    internal sealed class RefState : ElementState
    {
        #region UTF8 member defs
        #pragma warning disable 1591
        internal RefState() { }
        #pragma warning restore 1591
        private uint m_Index;
        public uint Index
        {
            get { return m_Index; }
            internal set { m_Index = value; }
        }
        private bool m_FlagA;
        public bool FlagA
        {
            get { return m_FlagA; }
            internal set { m_FlagA = value; }
        }
        private bool m_FlagB;
        public bool FlagB
        {
            get { return m_FlagB; }
            internal set { m_FlagB = value; }
        }
        #endregion UTF8 member defs

    }
    /// <summary>
    /// Carries the three flags and has no Index, unlike the other three classes here.
    /// </summary>
    internal sealed class FlagsState : ElementState
    {
        #region UTF8 member defs
        #pragma warning disable 1591
        internal FlagsState() { }
        #pragma warning restore 1591
        private bool m_FlagA;
        public bool FlagA
        {
            get { return m_FlagA; }
            internal set { m_FlagA = value; }
        }
        private bool m_FlagB;
        public bool FlagB
        {
            get { return m_FlagB; }
            internal set { m_FlagB = value; }
        }
        private bool m_FlagC;
        public bool FlagC
        {
            get { return m_FlagC; }
            internal set { m_FlagC = value; }
        }
        #endregion UTF8 member defs

    }
    /// <summary>
    /// Its members match StringRefState exactly (Index and three flags), yet the two are distinct
    /// types.
    /// </summary>
    internal sealed class IndexedFlagsState : ElementState
    {
        #region UTF8 member defs
        #pragma warning disable 1591
        internal IndexedFlagsState() { }
        #pragma warning restore 1591
        private uint m_Index;
        public uint Index
        {
            get { return m_Index; }
            internal set { m_Index = value; }
        }
        private bool m_FlagA;
        public bool FlagA
        {
            get { return m_FlagA; }
            internal set { m_FlagA = value; }
        }
        private bool m_FlagB;
        public bool FlagB
        {
            get { return m_FlagB; }
            internal set { m_FlagB = value; }
        }
        private bool m_FlagC;
        public bool FlagC
        {
            get { return m_FlagC; }
            internal set { m_FlagC = value; }
        }
        #endregion UTF8 member defs

    }
}
