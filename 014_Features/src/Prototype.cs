/*
 * Copies a Prototype deeply by making a shallow copy first and then cloning its Payload
 * separately.
 */
using System;
namespace Features {
    internal class Prototype : ICloneable {
            public Payload Data = new Payload();

            public object Clone() {
                Prototype clone = MemberwiseClone() as Prototype;
                // Without this line, both objects would share one Payload.
                clone.Data = Data.Clone() as Payload;
                return clone;
            }
        }
}
