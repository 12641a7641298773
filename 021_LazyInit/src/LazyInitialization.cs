/*
 * Creates one T lazily on the first read of Instance and hands back that same stored object on
 * later reads.
 */
namespace LazyInit
{
    public class LazyInitialization<T> where T : new()
    {
        private static T instance;

        protected LazyInitialization()
        {
        }

        public static T Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (typeof(T))
                    {
                        // Checked again inside the lock so a thread that waited there does not
                        // create a second T.
                        if (instance == null)
                        {
                            instance = new T();
                        }
                    }
                }

                return instance;
            }
        }
    }
}
