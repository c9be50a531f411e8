// This project's replacement for the Grammatica parser runtime, written from the project's callers
// (CytaRel, SCAGUI). Not derived from any published source.

using System;

namespace PerCederberg.Grammatica.Runtime
{
    /// <summary>
    /// A tokenizer or parser error with its position (1-based line and column).
    /// </summary>
    public class ParseException : Exception
    {
        public enum ErrorType
        {
            INTERNAL,
            IO,
            UNEXPECTED_EOF,
            UNEXPECTED_CHAR,
            UNEXPECTED_TOKEN,
            INVALID_TOKEN,
            ANALYSIS
        }

        private readonly ErrorType type;
        private readonly string info;
        private readonly int line;
        private readonly int column;

        public ParseException(ErrorType type, string info, int line, int column)
            : base(Describe(type, info, line, column))
        {
            this.type = type;
            this.info = info;
            this.line = line;
            this.column = column;
        }

        public ErrorType Type
        {
            get { return type; }
        }

        public string Info
        {
            get { return info; }
        }

        public int Line
        {
            get { return line; }
        }

        public int Column
        {
            get { return column; }
        }

        private static string Describe(ErrorType type, string info, int line, int column)
        {
            string what;
            switch (type)
            {
                case ErrorType.UNEXPECTED_EOF: what = "unexpected end of file"; break;
                case ErrorType.UNEXPECTED_CHAR: what = "unexpected character"; break;
                case ErrorType.UNEXPECTED_TOKEN: what = "unexpected token"; break;
                case ErrorType.INVALID_TOKEN: what = "invalid token"; break;
                case ErrorType.IO: what = "input error"; break;
                case ErrorType.ANALYSIS: what = "analysis error"; break;
                default: what = "internal error"; break;
            }
            if (!string.IsNullOrEmpty(info))
            {
                what += ": " + info;
            }
            if (line > 0)
            {
                what += ", on line " + line + (column > 0 ? ", column " + column : "");
            }
            return what;
        }
    }
}
