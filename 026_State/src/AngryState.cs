using System;

namespace State {

    internal class AngryState : State {

        public override void HandleMark(Father father, Mark mark) {
            // Another bad mark keeps him angry; a good one calms him down.
            if (mark == Mark.Bad) {
                Console.WriteLine("Bad mark again: the father shouts.");
            } else {
                Console.WriteLine("Good mark: the father calms down.");
                father.State = new NeutralState();
            }
        }

    }

}
