/*
 * Forwards each mark to the current State object, passing the father so the handler can reassign
 * State.
 */
namespace State {

    public class Father {

        private State state;

        internal State State {
            get {
                return this.state;
            }
            set {
                this.state = value;
            }
        }

        public Father() {
            // Starting in NeutralState ensures FindOut never dereferences a null state.
            this.State = new NeutralState();
        }

        public void FindOut(Mark mark) {
            this.State.HandleMark(this, mark);
        }

    }

}
