// Stand-in for the host runtime's chain of command: a host method runs the extensions registered in
// its CoC list, each calling next, and then its own body. Not the host itself.
using System;
using System.Collections.Generic;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class CoC
    {
        /// <summary>Starts a chain: the first extension, or the method's own body when there is none.</summary>
        public static R Start<D, R>(List<D> list, Stack<int> stack, Func<D, R> call, Func<R> body)
        {
            stack.Push(0);
            try { return Next(list, stack, call, body); }
            finally { stack.Pop(); }
        }
        /// <summary>next: the following extension in the chain, or the method's own body at its end.</summary>
        public static R Next<D, R>(List<D> list, Stack<int> stack, Func<D, R> call, Func<R> body)
        {
            int index = stack.Pop();
            stack.Push(index + 1);
            return index < list.Count ? call(list[index]) : body();
        }
    }
}
