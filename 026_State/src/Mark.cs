namespace State {

    /// <summary>
    /// The school mark the father finds out.
    /// </summary>
    public enum Mark {
        Bad,
        Good
    }

}
