using System;

namespace State {

    internal class GladState : State {

        public override void HandleMark(Father father, Mark mark) {
            // Another good mark keeps him glad; a bad one spoils his joy.
            if (mark == Mark.Good) {
                Console.WriteLine("Good mark again: the father is proud.");
            } else {
                Console.WriteLine("Bad mark: the father's joy fades.");
                father.State = new NeutralState();
            }
        }

    }

}
