/*
 * Shared base for accessors that read a named member: it stores the member name and an optional
 * index, where -1 means none, and offers GetIndexedValue to read through the object's first
 * indexer property.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using JetBrains.Annotations;
using ValreRex.VDMCore.Reflection;

namespace ReflectionAccessors
{
    [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Local")]
    internal abstract class ReflectionMemberBase : IReflection
    {
        protected ReflectionMemberBase([NotNull] string reflectionName, int index = -1)

        {
            // Rejects null and empty names with ArgumentNullException, but whitespace-only names
            // pass.
            if (string.IsNullOrEmpty(reflectionName))
            {
                throw new ArgumentNullException(nameof(reflectionName), "Argument must not be null.");
            }
            this.ReflectionName = reflectionName;
            this.Index = index;
        }


        public abstract object GetValue(object obj);

        public int Index
        {
            get
            {
                return this._index;
            }
            internal set
            {
                this._index = value;
            }
        }

       
        public string ReflectionName
        {
            get
            {
                return this._reflectionName;
            }
            internal set
            {
                this._reflectionName = value;
            }
        }

        protected bool HasIndex()
        {
            return this.Index != -1;
        }

        protected object GetIndexedValue(object obj)
        {
            object result;
            try
            {
                // Picks the first public property that takes index parameters, such as a list's
                // this[int] indexer, and calls it with Index as the single argument.
                var enumerable = from info in obj.GetType().GetProperties()
                                 where info.GetIndexParameters().Length > 0
                                 select info;
                result = enumerable.ElementAt(0).GetValue(obj, new object[]
                {
                    this.Index
                });
            }
            catch (Exception)
            {
                // Any failure yields null rather than an exception, such as a null obj, a type
                // with no indexer, a mismatched argument type or an out-of-range index.
                result = null;
            }
            return result;
        }

        private int _index;

        private string _reflectionName;
    }
}
