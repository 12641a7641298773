/*
 * Good, Good, Bad, Bad, Bad, Good moves the father through glad, glad, neutral, angry, angry and
 * back to neutral.
 */
using System;

namespace State {

    class Program {

        static void Main() {
            Father father = new Father();

            foreach (Mark mark in new[] { Mark.Good, Mark.Good, Mark.Bad, Mark.Bad, Mark.Bad, Mark.Good }) {
                father.FindOut(mark);
            }
            Console.ReadKey();
        }

    }

}
