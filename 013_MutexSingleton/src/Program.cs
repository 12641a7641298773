/*
 * Two threads each read Singleton.Instance and print its hash code, so identical printed values
 * show that both threads received the same object.
 */
using System;
using System.Threading;

namespace MutexSingleton
{
  class Program
  {
    static void TestMethod()
    {
      Singleton singleton = Singleton.Instance;
      Console.WriteLine(singleton.GetHashCode());
    }
    static void Main()
    {
      Thread[] threads =
      {
        new Thread(new ThreadStart(TestMethod)),
        new Thread(new ThreadStart(TestMethod)),
      };

      foreach (Thread thread in threads)
      {
        thread.Start();
      }
      Console.ReadKey();
    }
  }
}
