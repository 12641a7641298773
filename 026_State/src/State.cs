namespace State {

    /// <summary>
    /// The father's mood: it decides how he takes a mark and which mood follows.
    /// </summary>
    internal abstract class State {

        public abstract void HandleMark(Father father, Mark mark);

    }

}
