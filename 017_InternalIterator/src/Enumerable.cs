/*
 * Holds a fixed list of four numbers and returns a lazy sequence that applies a caller-supplied
 * function to each one. Transform builds an enumerator that is also its own enumerable and reads
 * the owner's list by position. Each MoveNext advances one step and stores the computed value that
 * Current returns.
 */
using System.Collections.Generic;
using System.Linq;
using System.Collections;

namespace InternalIterator
{
    class Enumerable   //агрегатор множества чисел
    {
        List<double> list = new List<double> { 1, 2, 3, 4 };

        public System.Collections.IEnumerable Transform(Function function)
        {
                return new Enumerator { Enumerable = this, Function = function };
        }

        class Enumerator : System.Collections.IEnumerable, System.Collections.IEnumerator
        {
            object current = null;

            public Enumerable Enumerable { get; set; }
            public Function Function { get; set; }

            int position = -1;

            bool System.Collections.IEnumerator.MoveNext()
            {

                // Stops after the last index. Because GetEnumerator returns this, a second foreach
                // over the same object yields nothing until Reset is called.
                if (position < Enumerable.list.Count - 1)
                {
                    position++;
                    current = Function(Enumerable.list[position]);
                    return true;
                }

                return false;
            }

            void System.Collections.IEnumerator.Reset()
            {
                position = -1;
            }

            object System.Collections.IEnumerator.Current
            {
                get
                {
                    return current;
                }
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return this;
            }
        }
    }
}
