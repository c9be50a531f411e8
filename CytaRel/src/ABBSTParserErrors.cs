namespace CytaRel {
    /// <summary>
    /// The parser's error codes. The node classes name this type in a using alias; no code
    /// reports through it.
    /// </summary>
    public enum ABBSTParserErrors {
    }
}
