namespace LumenWorks.Framework.IO.Csv {
    /// <summary>
    /// Defines an action to take when a field is missing
    /// </summary>
    public enum MissingFieldAction {
        /// <summary>
        /// The associated operation should throw an exception
        /// </summary>
        ParseError,

        /// <summary>
        /// The associated operation should replace input with an empty value
        /// </summary>
        ReplaceByEmpty,

        /// <summary>
        /// The associated operation should replace input with a null value or its equivalent
        /// </summary>
        ReplaceByNull
    }
}
