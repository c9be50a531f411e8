// This project's replacement for the Grammatica parser runtime, written from the project's callers
// (CytaRel, SCAGUI). Not derived from any published source.

namespace PerCederberg.Grammatica.Runtime
{
    /// <summary>
    /// A token: a leaf of the parse tree, produced by the tokenizer from a token pattern.
    /// </summary>
    public class Token : Node
    {
        private readonly TokenPattern pattern;
        private readonly string image;
        private int startLine;
        private int startColumn;
        private readonly int endLine;
        private readonly int endColumn;
        private Token previous;
        private Token next;

        public Token(TokenPattern pattern, string image, int line, int column)
        {
            this.pattern = pattern;
            this.image = image;
            this.startLine = line;
            this.startColumn = column;
            EndPosition(image, line, column, out endLine, out endColumn);
        }

        public override int Id
        {
            get { return pattern == null ? 0 : pattern.Id; }
        }

        public TokenPattern Pattern
        {
            get { return pattern; }
        }

        public string Image
        {
            get { return image; }
        }

        public string GetImage()
        {
            return image;
        }

        public override int StartLine
        {
            get { return startLine; }
            set { startLine = value; }
        }

        public override int StartColumn
        {
            get { return startColumn; }
            set { startColumn = value; }
        }

        /// <summary>
        /// Line of the last character of the image (computed from the position given at creation).
        /// </summary>
        public override int EndLine
        {
            get { return endLine; }
        }

        /// <summary>
        /// Column of the last character of the image.
        /// </summary>
        public override int EndColumn
        {
            get { return endColumn; }
        }

        /// <summary>
        /// The token read before this one (token list). Setting it also makes this token the Next
        /// of the given token.
        /// </summary>
        public Token Previous
        {
            get { return previous; }
            set
            {
                previous = value;
                if (value != null)
                {
                    value.next = this;
                }
            }
        }

        /// <summary>
        /// The token read after this one (token list), or null.
        /// </summary>
        public Token Next
        {
            get { return next; }
        }

        public override Node Clone()
        {
            Token copy = new Token(pattern, image, StartLine, StartColumn);
            CloneTo(copy);
            return copy;
        }

        /// <summary>
        /// Short description for messages: the pattern name (or id) and the image.
        /// </summary>
        public string ToTokenString()
        {
            string name = pattern == null ? null : pattern.Name;
            if (string.IsNullOrEmpty(name))
            {
                name = Id.ToString();
            }
            return name + " \"" + image + "\"";
        }

        public override string ToString()
        {
            return ToTokenString() + ", line " + StartLine + ", column " + StartColumn;
        }
    }
}
