/*
 * Lazily creates one Singleton shared by all threads, guarding creation with a mutex and checking
 * for null both before and after acquiring it.
 */
using System.Threading;

namespace MutexSingleton
{
  class Singleton
  {
    private Singleton() { }

    private static volatile Singleton instance;
    private static Mutex mutex = new Mutex();

    public static Singleton Instance
    {
      get{

        Thread.Sleep(500);

        if (instance == null)
        {
          mutex.WaitOne();

          // Checked again because another thread may have created the instance while this one
          // waited on the mutex.
          if (instance == null)
            instance = new Singleton();

          mutex.ReleaseMutex();
        }

        return instance;
      }
    }
  }
}
