/*
 * Exposes one public call that runs both internal subsystem classes, A then B.
 */
namespace ClassLibrary
{
    public class Facade
    {
        public void Method()
        {
            SubsystemClassA a = new SubsystemClassA();
            SubsystemClassB b = new SubsystemClassB();

            a.MethodA();
            b.MethodB();
        }
    }
}
