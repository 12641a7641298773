/*
 * A cloneable holder of one integer, copied field by field through MemberwiseClone.
 */
using System;
namespace Features {
    internal class Payload : ICloneable {
            public int Value = 1;

            public object Clone() {
                return MemberwiseClone();
            }
    }
}
