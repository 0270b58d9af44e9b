/*
 * Composes IReflection accessors into one: GetValue passes the input to the first accessor, each
 * result to the next in list order, and returns the final result.
 */
using System.Collections.Generic;
using System.Linq;
using ValreRex.VDMCore.Reflection;


namespace ReflectionAccessors
{
    internal sealed class ReflectionChain : IReflection
    {
        public ReflectionChain()
        {
            this._accessors = new List<IReflection>();
        }


        public List<IReflection> Accessors
        {
            get
            {
                return this._accessors;
            }
        }


        public object GetValue(object obj)
        {
            object item = obj;
            // Iterates a copy of the list; with no accessors the input object comes back
            // unchanged.
            this._accessors.ToList().ForEach(delegate(IReflection x)
            {
                item = x.GetValue(item);
            });
            return item;
        }
        private readonly List<IReflection> _accessors;
    }
}
