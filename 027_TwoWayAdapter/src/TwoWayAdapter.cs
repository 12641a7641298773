using System;
using System.Collections.Generic;

namespace TwoWayAdapter
{
    /// 

    /// Un destino es la interfaz concreta que queremos que cliente use.
    /// En este escenario, el objetivo puede ser cualquiera de los dos,
    /// ITargetOld o ITargetNew.
    /// 
    interface ITargetOld
    {
        void MethodOld();
    }
    interface ITargetNew
    {
        void MethodNew();
    }

     /// 
     /// El Adaptee es alguna interfaz preexistente que se utiliza en nuestro programa.
     /// En este Escenario tenemos 2 objetivos, por lo que debemos tener 2 tipos de
     /// Adaptees compatibles con cada adaptee.
      /// 
    class AdapteeOld : ITargetOld
    {
        public void MethodOld()
        {
            Console.WriteLine("AdapteeOld.MethodOld");
        }
    }

    class AdapteeNew : ITargetNew
    {
        public void MethodNew()
        {
            Console.WriteLine("AdapteeNew.MethodNew");
        }
    }

    /// 
    /// Adaptador TwoWay.  
    /// Implementa tanto destinos, bien ITargetOld y ITargetNew.
    /// Si MethodOld o MethodNew es llamado y aún no hay objeto Adaptee, el adaptador
    /// crea un Adaptee del otro tipo y le hace la llamada de forma dinámica.
    /// 
    class TwoWayAdapter : ITargetOld, ITargetNew
    {
        /// <summary>
        /// Bound at runtime through the dynamic binder, so the same field can hold either adaptee
        /// type. It is created on the first call and kept, so its type is fixed by whichever
        /// interface is called first.
        /// </summary>
        private dynamic adaptee = null;

        /// <summary>
        /// Explicit implementations are only reachable through an interface reference, which is why
        /// Main stores adapters in interface-typed lists.
        /// </summary>
        void ITargetOld.MethodOld()
        {
            if (adaptee == null)
                adaptee = new AdapteeNew();

            // Resolved at runtime rather than compile time. This works because the line above
            // guarantees an AdapteeNew here on the first call.
            adaptee.MethodNew();
        }

        void ITargetNew.MethodNew()
        {
            if (adaptee == null)
                adaptee = new AdapteeOld();

            adaptee.MethodOld();
        }
    }

    class Program
    {
        static void Main()
        {
            // Crear adapatados y enlatados
            List<ITargetOld> listTargetOld = new List<ITargetOld>();
            listTargetOld.Add(new AdapteeOld());
            // Through the old interface, this entry prints "AdapteeNew.MethodNew".
            listTargetOld.Add(new TwoWayAdapter());

            foreach (ITargetOld t in listTargetOld)
            {
                t.MethodOld();
            }

            Console.WriteLine(new string('-', 20));

            List<ITargetNew> listTargetNew = new List<ITargetNew>();
            listTargetNew.Add(new AdapteeNew());
            // Through the new interface, this entry prints "AdapteeOld.MethodOld".
            listTargetNew.Add(new TwoWayAdapter());

            foreach (ITargetNew t in listTargetNew)
            {
                t.MethodNew();
            }

            // Esperar por tecla
            Console.ReadKey();
        }
    }
}
