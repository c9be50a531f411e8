// This project's replacement for the Grammatica parser runtime, written from the project's callers
// (CytaRel, SCAGUI). Not derived from any published source.

using System;
using System.Collections.Generic;
using System.IO;

namespace PerCederberg.Grammatica.Runtime
{
    /// <summary>
    /// Splits the input into tokens. At each position every enabled pattern is matched anchored
    /// there; the longest match wins, on equal length a STRING pattern beats a REGEXP one, and
    /// otherwise the lower id wins. Zero-length matches make no token.
    /// </summary>
    public class Tokenizer
    {
        private sealed class Entry
        {
            public TokenPattern Pattern;
            public bool Enabled = true;
            public LongestMatchRegex Regex;      // REGEXP patterns
            public string Literal;               // STRING patterns
        }

        private readonly bool ignoreCase;
        private readonly Dictionary<int, Entry> entries = new Dictionary<int, Entry>();
        // Enabled-or-not candidates, grouped for a quick pre-selection by the first character.
        private readonly Dictionary<char, List<Entry>> literalsByFirstChar = new Dictionary<char, List<Entry>>();
        private readonly List<Entry> emptyLiterals = new List<Entry>();
        private readonly List<Entry> regexps = new List<Entry>();

        private string text = "";
        private int position;
        private int line = 1;
        private int column = 1;
        private bool useTokenList;

        /// <summary>
        /// The last token linked into the token list (maintained by Next() when the token list is
        /// on; a subclass overriding Next() links the list itself).
        /// </summary>
        protected Token previousToken;

        public Tokenizer(TextReader input, bool ignoreCase)
        {
            this.ignoreCase = ignoreCase;
            ReadInput(input);
        }

        /// <summary>
        /// The parser that owns this tokenizer.
        /// </summary>
        public Parser Parser { get; internal set; }

        public bool UseTokenList
        {
            get { return useTokenList; }
        }

        /// <summary>
        /// With the token list on, every token read (ignored ones too) is linked through
        /// Token.Previous / Token.Next.
        /// </summary>
        public void SetUseTokenList(bool useTokenList)
        {
            this.useTokenList = useTokenList;
        }

        public void AddPattern(TokenPattern pattern)
        {
            if (pattern == null)
            {
                throw new ArgumentNullException("pattern");
            }
            Entry old;
            if (entries.TryGetValue(pattern.Id, out old))
            {
                if (old.Pattern == pattern)
                {
                    return;
                }
                RemoveEntry(old);
            }
            Entry e = new Entry { Pattern = pattern };
            if (pattern.Type == TokenPattern.PatternType.STRING)
            {
                e.Literal = pattern.Pattern ?? "";
                if (e.Literal.Length == 0)
                {
                    emptyLiterals.Add(e);
                }
                else
                {
                    char key = ignoreCase ? char.ToLowerInvariant(e.Literal[0]) : e.Literal[0];
                    List<Entry> list;
                    if (!literalsByFirstChar.TryGetValue(key, out list))
                    {
                        list = new List<Entry>();
                        literalsByFirstChar[key] = list;
                    }
                    list.Add(e);
                }
            }
            else
            {
                e.Regex = new LongestMatchRegex(pattern.Pattern ?? "", ignoreCase);
                regexps.Add(e);
            }
            entries[pattern.Id] = e;
        }

        private void RemoveEntry(Entry e)
        {
            entries.Remove(e.Pattern.Id);
            regexps.Remove(e);
            emptyLiterals.Remove(e);
            foreach (List<Entry> list in literalsByFirstChar.Values)
            {
                list.Remove(e);
            }
        }

        /// <summary>
        /// The pattern with this id, or null.
        /// </summary>
        public TokenPattern GetPattern(int id)
        {
            Entry e;
            return entries.TryGetValue(id, out e) ? e.Pattern : null;
        }

        /// <summary>
        /// Enables or disables a pattern for the tokens read from now on; an unknown id is ignored.
        /// </summary>
        public void SetPatternEnabled(int id, bool enabled)
        {
            Entry e;
            if (entries.TryGetValue(id, out e))
            {
                e.Enabled = enabled;
            }
        }

        /// <summary>
        /// Starts on new input; the patterns (and their enabled state) are kept.
        /// </summary>
        public void Reset(TextReader input)
        {
            ReadInput(input);
            previousToken = null;
        }

        private void ReadInput(TextReader input)
        {
            text = input == null ? "" : input.ReadToEnd();
            position = 0;
            line = 1;
            column = 1;
        }

        protected virtual Token NewToken(TokenPattern pattern, string image, int line, int column)
        {
            return new Token(pattern, image, line, column);
        }

        /// <summary>
        /// The next token the parser sees: ignored tokens are skipped; with the token list on,
        /// every token read is linked into the list. Null at end of input.
        /// </summary>
        public virtual Token Next()
        {
            while (true)
            {
                Token t = NextToken();
                if (t == null)
                {
                    return null;
                }
                if (useTokenList)
                {
                    t.Previous = previousToken;
                    previousToken = t;
                }
                if (t.Pattern != null && t.Pattern.Error)
                {
                    throw new ParseException(ParseException.ErrorType.INVALID_TOKEN,
                                             t.Pattern.ErrorMessage, t.StartLine, t.StartColumn);
                }
                if (t.Pattern != null && t.Pattern.Ignore)
                {
                    continue;
                }
                return t;
            }
        }

        /// <summary>
        /// The next token of any pattern (ignored and error patterns included), or null at end of
        /// input. Does not link the token list.
        /// </summary>
        protected Token NextToken()
        {
            if (position >= text.Length)
            {
                return null;
            }
            Entry best = null;
            int bestLength = 0;

            List<Entry> literals;
            char first = text[position];
            if (literalsByFirstChar.TryGetValue(ignoreCase ? char.ToLowerInvariant(first) : first, out literals))
            {
                for (int i = 0; i < literals.Count; i++)
                {
                    Entry e = literals[i];
                    if (!e.Enabled)
                    {
                        continue;
                    }
                    string lit = e.Literal;
                    if (lit.Length < bestLength || position + lit.Length > text.Length)
                    {
                        continue;
                    }
                    if (string.Compare(text, position, lit, 0, lit.Length,
                                       ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal) != 0)
                    {
                        continue;
                    }
                    if (Better(e, lit.Length, best, bestLength))
                    {
                        best = e;
                        bestLength = lit.Length;
                    }
                }
            }
            for (int i = 0; i < regexps.Count; i++)
            {
                Entry e = regexps[i];
                if (!e.Enabled)
                {
                    continue;
                }
                int length = e.Regex.Match(text, position);
                if (length > 0 && Better(e, length, best, bestLength))
                {
                    best = e;
                    bestLength = length;
                }
            }
            if (best == null)
            {
                throw new ParseException(ParseException.ErrorType.UNEXPECTED_CHAR,
                                         "'" + Printable(first) + "'", line, column);
            }
            string image = text.Substring(position, bestLength);
            Token token = NewToken(best.Pattern, image, line, column);
            Advance(bestLength);
            return token;
        }

        private static bool Better(Entry e, int length, Entry best, int bestLength)
        {
            if (best == null || length > bestLength)
            {
                return true;
            }
            if (length < bestLength)
            {
                return false;
            }
            bool eString = e.Literal != null;
            bool bestString = best.Literal != null;
            if (eString != bestString)
            {
                return eString;
            }
            return e.Pattern.Id < best.Pattern.Id;
        }

        private void Advance(int length)
        {
            int end = position + length;
            for (int i = position; i < end; i++)
            {
                char ch = text[i];
                if (ch == '\n' || (ch == '\r' && (i + 1 >= text.Length || text[i + 1] != '\n')))
                {
                    line++;
                    column = 1;
                }
                else
                {
                    column++;
                }
            }
            position = end;
        }

        private static string Printable(char c)
        {
            switch (c)
            {
                case '\n': return "\\n";
                case '\r': return "\\r";
                case '\t': return "\\t";
                default: return c < ' ' ? "\\u" + ((int)c).ToString("x4") : c.ToString();
            }
        }
    }
}
