/*
 * Keeps one lazily created Singleton and supplies a surrogate selector and binder so that binary
 * serialization handles only that instance's field. The binder admits only the Singleton type
 * name. The surrogate writes the shared instance's field and, on reading, copies the stored value
 * into that instance and returns it, so each deserialization yields the same object.
 */
using System;
using System.Runtime.Serialization;

namespace SerializationSingleton
{
    [Serializable]
    public sealed class Singleton
    {
        public string field = "Some value";

        static Singleton instance = null;

        public static Singleton Instance
        {
            get
            {
                // Created on first read and reused for every later call.
                return instance ?? (instance = new Singleton());
            }
        }

        public static SurrogateSelector SurrogateSelector
        {
            get
            {
                var selector = new SurrogateSelector();
                var type = typeof(Singleton);
                // StreamingContextStates.All makes the surrogate apply in every streaming context.
                var context = new StreamingContext(StreamingContextStates.All);
                var serializationSurrogate = new SerializationSurrogate();
                selector.AddSurrogate(type, context, serializationSurrogate);

                return selector;
            }
        }

        public static SerializationBinder Binder
        {
            get
            {
                return new SingletonBinder();
            }
        }

        sealed class SingletonBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Only the full type name is compared and assemblyName is ignored, so any other
                // type name throws.
                if (typeName == typeof(Singleton).FullName)
                    return typeof(Singleton);

                throw new SerializationException($"{typeName} is not a {nameof(Singleton)}.");
            }
        }

        sealed class SerializationSurrogate : ISerializationSurrogate
        {
            void ISerializationSurrogate.GetObjectData(object obj, SerializationInfo info, StreamingContext context)
            {
                // Writes the shared instance's field whatever object obj is.
                Singleton instance = Singleton.Instance;

                info.AddValue(nameof(instance.field), instance.field);
            }

            object ISerializationSurrogate.SetObjectData(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
            {
                Singleton instance = Singleton.Instance;

                // obj is ignored, and the stored value overwrites the shared instance's field
                // before that instance is returned as the result.
                instance.field = info.GetString(nameof(instance.field));
                return instance;
            }
        }
    }
}
