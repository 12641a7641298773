using System;

namespace State {

    internal class NeutralState : State {

        public override void HandleMark(Father father, Mark mark) {
            // A bad mark makes the father angry, a good one glad.
            if (mark == Mark.Bad) {
                Console.WriteLine("Bad mark: the father frowns.");
                father.State = new AngryState();
            } else {
                Console.WriteLine("Good mark: the father smiles.");
                father.State = new GladState();
            }
        }

    }

}
