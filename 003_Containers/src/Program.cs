using System;
using System.ComponentModel;
namespace Containers
{
    class Program
    {
        static void Main()
        {            
            EventHandler handler = (sender, e) => Console.WriteLine("First Component Disposed");
            Container cInternalContain = new Container();                                    // Create a new Container
            Component component1 = new Component();                                          // Create new Component nested inside the container.
            Component component2 = new Component();                                          // Create new Component nested inside the container.
            Component component3 = new Component();                                          // Create new Component nested inside the container.
            // Names must be unique within the container; adding a second component named "First"
            // would throw.
            cInternalContain.Add(component1, "First");                                       // Add the first component to the list
            cInternalContain.Add(component2, "Second");                                      // Add the second component to the list
            cInternalContain.Add(component3, "Third");                                       // Add the third component to the list
            ComponentCollection myContList = cInternalContain.Components;                    // Get the components stored in the container.

            // Print out all of components in the new container list.
            foreach (Component component in myContList)
            {                
                // Site is non-null here only because Container.Add sited each component; a
                // component not added to a container would have a null Site and this line would
                // throw.
                Console.WriteLine("Component : " + component.Site.Name);
            }

            // The handler must be attached before the container is disposed, since Disposed is
            // raised during disposal and a later subscription would never fire.
            component1.Disposed += handler;      // Report when component 1 is disposed along with the Container cInternalContain.

            // Disposing the container disposes every component it holds, so component1 raises
            // Disposed here.
            cInternalContain.Dispose();          // Dispose the Container and all of its contents.
            Console.ReadKey();                   // Wait for user input before exiting.
        }
    }
}
