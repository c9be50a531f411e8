// This project's replacement for the Grammatica parser runtime, written from the project's callers
// (CytaRel, SCAGUI). Not derived from any published source.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace PerCederberg.Grammatica.Runtime
{
    /// <summary>
    /// A regular expression matched anchored at a position, giving the LONGEST match (not the
    /// leftmost-first match of .NET alternation): "T#5ms" against (...|m|ms) gives 5 characters.
    /// Compiled once to an NFA and run through a lazily built DFA, so matching is linear in the
    /// match length. Supported syntax: literals, escapes (\t \n \r \f \v \e \xHH \uHHHH \d \D \w
    /// \W \s \S \p{..} \P{..}, any other escaped character is literal), classes [...] / [^...]
    /// with ranges, '.', groups ( ), alternation |, quantifiers * + ? {n} {n,} {n,m}. Anything
    /// else (anchors, (?...) groups, lazy quantifiers, backreferences) falls back to .NET Regex
    /// with \G anchoring, which has leftmost-first semantics.
    /// </summary>
    internal sealed class LongestMatchRegex
    {
        private readonly Regex fallback;
        private readonly Dfa dfa;

        public LongestMatchRegex(string pattern, bool ignoreCase)
        {
            RegexNode ast = null;
            try
            {
                ast = new RegexParser(pattern).Parse();
            }
            catch (NotSupportedException)
            {
                ast = null;
            }
            if (ast != null)
            {
                Nfa nfa = new Nfa(ignoreCase);
                nfa.Build(ast);
                dfa = new Dfa(nfa);
            }
            else
            {
                fallback = new Regex("\\G(?:" + pattern + ")",
                                     ignoreCase ? RegexOptions.IgnoreCase | RegexOptions.CultureInvariant : RegexOptions.None);
            }
        }

        /// <summary>
        /// Length of the longest match starting exactly at start (0 when none or empty).
        /// </summary>
        public int Match(string text, int start)
        {
            if (dfa != null)
            {
                return dfa.Match(text, start);
            }
            Match m = fallback.Match(text, start);
            return m.Success ? m.Length : 0;
        }

        // ------------------------------------------------------------------ character sets

        internal sealed class CharSet
        {
            private readonly List<char> lows = new List<char>();
            private readonly List<char> highs = new List<char>();
            private int categories;          // bit per UnicodeCategory
            private bool whitespace;
            private readonly List<CharSet> complements = new List<CharSet>(); // members: chars NOT in these
            public bool Negated;
            public bool AnyButNewline;

            public static CharSet Single(char c)
            {
                CharSet s = new CharSet();
                s.AddRange(c, c);
                return s;
            }

            public void AddRange(char lo, char hi)
            {
                lows.Add(lo);
                highs.Add(hi);
            }

            public void AddCategory(UnicodeCategory cat)
            {
                categories |= 1 << (int)cat;
            }

            public void AddWhitespace()
            {
                whitespace = true;
            }

            public void AddComplement(CharSet set)
            {
                complements.Add(set);
            }

            public void AddAll(CharSet other)
            {
                if (other.Negated || other.AnyButNewline)
                {
                    complements.Add(Invert(other));
                    return;
                }
                lows.AddRange(other.lows);
                highs.AddRange(other.highs);
                categories |= other.categories;
                whitespace |= other.whitespace;
                complements.AddRange(other.complements);
            }

            private static CharSet Invert(CharSet s)
            {
                // A set whose complement is s: "not in Invert(s)" == "in s".
                CharSet inv = new CharSet();
                inv.complements.Add(s);
                return inv;
            }

            public bool Contains(char c)
            {
                return Negated != RawContains(c);
            }

            private bool RawContains(char c)
            {
                if (AnyButNewline)
                {
                    return c != '\n';
                }
                for (int i = 0; i < lows.Count; i++)
                {
                    if (c >= lows[i] && c <= highs[i])
                    {
                        return true;
                    }
                }
                if (categories != 0 && (categories & (1 << (int)char.GetUnicodeCategory(c))) != 0)
                {
                    return true;
                }
                if (whitespace && char.IsWhiteSpace(c))
                {
                    return true;
                }
                for (int i = 0; i < complements.Count; i++)
                {
                    if (!complements[i].Contains(c))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        // ------------------------------------------------------------------ syntax tree

        internal abstract class RegexNode
        {
        }

        private sealed class CharNode : RegexNode
        {
            public CharSet Set;
        }

        private sealed class SeqNode : RegexNode
        {
            public readonly List<RegexNode> Items = new List<RegexNode>();
        }

        private sealed class AltNode : RegexNode
        {
            public readonly List<RegexNode> Items = new List<RegexNode>();
        }

        private sealed class RepeatNode : RegexNode
        {
            public RegexNode Item;
            public int Min;
            public int Max; // -1 = unbounded
        }

        private sealed class RegexParser
        {
            private readonly string p;
            private int i;

            public RegexParser(string pattern)
            {
                p = pattern;
            }

            public RegexNode Parse()
            {
                RegexNode node = ParseAlt();
                if (i < p.Length)
                {
                    throw new NotSupportedException("unbalanced ')'");
                }
                return node;
            }

            private RegexNode ParseAlt()
            {
                AltNode alt = new AltNode();
                alt.Items.Add(ParseSeq());
                while (i < p.Length && p[i] == '|')
                {
                    i++;
                    alt.Items.Add(ParseSeq());
                }
                return alt.Items.Count == 1 ? alt.Items[0] : alt;
            }

            private RegexNode ParseSeq()
            {
                SeqNode seq = new SeqNode();
                while (i < p.Length && p[i] != '|' && p[i] != ')')
                {
                    RegexNode atom = ParseAtom();
                    seq.Items.Add(ParseQuantifiers(atom));
                }
                return seq.Items.Count == 1 ? seq.Items[0] : seq;
            }

            private RegexNode ParseQuantifiers(RegexNode atom)
            {
                while (i < p.Length)
                {
                    char c = p[i];
                    int min, max;
                    if (c == '*') { min = 0; max = -1; i++; }
                    else if (c == '+') { min = 1; max = -1; i++; }
                    else if (c == '?') { min = 0; max = 1; i++; }
                    else if (c == '{' && TryCount(out min, out max)) { }
                    else break;
                    if (i < p.Length && (p[i] == '?' || p[i] == '+'))
                    {
                        throw new NotSupportedException("lazy or possessive quantifier");
                    }
                    atom = new RepeatNode { Item = atom, Min = min, Max = max };
                }
                return atom;
            }

            private bool TryCount(out int min, out int max)
            {
                min = max = 0;
                int j = i + 1;
                int a = ReadNumber(ref j);
                if (a < 0)
                {
                    return false;
                }
                int b = a;
                if (j < p.Length && p[j] == ',')
                {
                    j++;
                    b = ReadNumber(ref j);
                    if (b < 0)
                    {
                        b = -1;
                    }
                }
                if (j >= p.Length || p[j] != '}')
                {
                    return false;
                }
                if (b >= 0 && b < a)
                {
                    throw new NotSupportedException("bad count");
                }
                i = j + 1;
                min = a;
                max = b;
                return true;
            }

            private int ReadNumber(ref int j)
            {
                int start = j, value = 0;
                while (j < p.Length && p[j] >= '0' && p[j] <= '9')
                {
                    value = value * 10 + (p[j] - '0');
                    j++;
                }
                return j == start ? -1 : value;
            }

            private RegexNode ParseAtom()
            {
                char c = p[i];
                switch (c)
                {
                    case '(':
                        i++;
                        if (i < p.Length && p[i] == '?')
                        {
                            throw new NotSupportedException("(? group");
                        }
                        RegexNode inner = ParseAlt();
                        if (i >= p.Length || p[i] != ')')
                        {
                            throw new NotSupportedException("missing ')'");
                        }
                        i++;
                        return inner;
                    case '[':
                        return new CharNode { Set = ParseClass() };
                    case '.':
                        i++;
                        return new CharNode { Set = new CharSet { AnyButNewline = true } };
                    case '\\':
                        return new CharNode { Set = ParseEscape(false) };
                    case '^':
                    case '$':
                        throw new NotSupportedException("anchor");
                    case '*':
                    case '+':
                    case '?':
                        throw new NotSupportedException("quantifier without operand");
                    default:
                        i++;
                        return new CharNode { Set = CharSet.Single(c) };
                }
            }

            private CharSet ParseClass()
            {
                i++; // [
                CharSet set = new CharSet();
                if (i < p.Length && p[i] == '^')
                {
                    set.Negated = true;
                    i++;
                }
                bool first = true;
                while (true)
                {
                    if (i >= p.Length)
                    {
                        throw new NotSupportedException("missing ']'");
                    }
                    char c = p[i];
                    if (c == ']' && !first)
                    {
                        i++;
                        break;
                    }
                    first = false;
                    if (c == '[')
                    {
                        throw new NotSupportedException("nested class");
                    }
                    char lo;
                    if (c == '\\')
                    {
                        CharSet esc = ParseEscape(true);
                        char single;
                        if (!IsSingle(esc, out single))
                        {
                            set.AddAll(esc);
                            continue;
                        }
                        lo = single;
                    }
                    else
                    {
                        lo = c;
                        i++;
                    }
                    if (i + 1 < p.Length && p[i] == '-' && p[i + 1] != ']')
                    {
                        i++;
                        char hi;
                        if (p[i] == '\\')
                        {
                            CharSet esc = ParseEscape(true);
                            if (!IsSingle(esc, out hi))
                            {
                                throw new NotSupportedException("range to a class");
                            }
                        }
                        else if (p[i] == '[')
                        {
                            throw new NotSupportedException("class subtraction");
                        }
                        else
                        {
                            hi = p[i];
                            i++;
                        }
                        if (hi < lo)
                        {
                            throw new NotSupportedException("bad range");
                        }
                        set.AddRange(lo, hi);
                    }
                    else
                    {
                        set.AddRange(lo, lo);
                    }
                }
                return set;
            }

            private CharSet lastSingleSet;
            private char lastSingle;

            private bool IsSingle(CharSet set, out char c)
            {
                c = lastSingle;
                return ReferenceEquals(set, lastSingleSet);
            }

            private CharSet SingleChar(char c)
            {
                CharSet s = CharSet.Single(c);
                lastSingleSet = s;
                lastSingle = c;
                return s;
            }

            private CharSet ParseEscape(bool inClass)
            {
                i++; // backslash
                if (i >= p.Length)
                {
                    throw new NotSupportedException("trailing backslash");
                }
                char c = p[i++];
                CharSet s;
                switch (c)
                {
                    case 't': return SingleChar('\t');
                    case 'n': return SingleChar('\n');
                    case 'r': return SingleChar('\r');
                    case 'f': return SingleChar('\f');
                    case 'v': return SingleChar('\v');
                    case 'e': return SingleChar('\u001b');
                    case 'a': return SingleChar('\a');
                    case 'b':
                        if (inClass)
                        {
                            return SingleChar('\b');
                        }
                        throw new NotSupportedException("word boundary");
                    case 'x': return SingleChar((char)ReadHex(2));
                    case 'u': return SingleChar((char)ReadHex(4));
                    case 'd':
                    case 'D':
                        s = new CharSet();
                        s.AddCategory(UnicodeCategory.DecimalDigitNumber);
                        s.Negated = c == 'D';
                        return s;
                    case 'w':
                    case 'W':
                        s = new CharSet();
                        s.AddCategory(UnicodeCategory.UppercaseLetter);
                        s.AddCategory(UnicodeCategory.LowercaseLetter);
                        s.AddCategory(UnicodeCategory.TitlecaseLetter);
                        s.AddCategory(UnicodeCategory.ModifierLetter);
                        s.AddCategory(UnicodeCategory.OtherLetter);
                        s.AddCategory(UnicodeCategory.NonSpacingMark);
                        s.AddCategory(UnicodeCategory.DecimalDigitNumber);
                        s.AddCategory(UnicodeCategory.ConnectorPunctuation);
                        s.Negated = c == 'W';
                        return s;
                    case 's':
                    case 'S':
                        s = new CharSet();
                        s.AddWhitespace();
                        s.Negated = c == 'S';
                        return s;
                    case 'p':
                    case 'P':
                        s = ParseCategory();
                        s.Negated = c == 'P';
                        return s;
                    default:
                        if (char.IsLetterOrDigit(c))
                        {
                            throw new NotSupportedException("escape \\" + c);
                        }
                        return SingleChar(c);
                }
            }

            private int ReadHex(int digits)
            {
                if (i + digits > p.Length)
                {
                    throw new NotSupportedException("short hex escape");
                }
                int v = int.Parse(p.Substring(i, digits), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                i += digits;
                return v;
            }

            private CharSet ParseCategory()
            {
                if (i >= p.Length || p[i] != '{')
                {
                    throw new NotSupportedException("\\p without {");
                }
                int end = p.IndexOf('}', i);
                if (end < 0)
                {
                    throw new NotSupportedException("\\p without }");
                }
                string name = p.Substring(i + 1, end - i - 1);
                i = end + 1;
                CharSet s = new CharSet();
                bool any = false;
                foreach (UnicodeCategory cat in Enum.GetValues(typeof(UnicodeCategory)))
                {
                    string code = CategoryCode(cat);
                    if (code == name || (name.Length == 1 && code[0] == name[0]))
                    {
                        s.AddCategory(cat);
                        any = true;
                    }
                }
                if (!any)
                {
                    throw new NotSupportedException("unknown category " + name);
                }
                return s;
            }

            private static string CategoryCode(UnicodeCategory cat)
            {
                switch (cat)
                {
                    case UnicodeCategory.UppercaseLetter: return "Lu";
                    case UnicodeCategory.LowercaseLetter: return "Ll";
                    case UnicodeCategory.TitlecaseLetter: return "Lt";
                    case UnicodeCategory.ModifierLetter: return "Lm";
                    case UnicodeCategory.OtherLetter: return "Lo";
                    case UnicodeCategory.NonSpacingMark: return "Mn";
                    case UnicodeCategory.SpacingCombiningMark: return "Mc";
                    case UnicodeCategory.EnclosingMark: return "Me";
                    case UnicodeCategory.DecimalDigitNumber: return "Nd";
                    case UnicodeCategory.LetterNumber: return "Nl";
                    case UnicodeCategory.OtherNumber: return "No";
                    case UnicodeCategory.SpaceSeparator: return "Zs";
                    case UnicodeCategory.LineSeparator: return "Zl";
                    case UnicodeCategory.ParagraphSeparator: return "Zp";
                    case UnicodeCategory.Control: return "Cc";
                    case UnicodeCategory.Format: return "Cf";
                    case UnicodeCategory.Surrogate: return "Cs";
                    case UnicodeCategory.PrivateUse: return "Co";
                    case UnicodeCategory.ConnectorPunctuation: return "Pc";
                    case UnicodeCategory.DashPunctuation: return "Pd";
                    case UnicodeCategory.OpenPunctuation: return "Ps";
                    case UnicodeCategory.ClosePunctuation: return "Pe";
                    case UnicodeCategory.InitialQuotePunctuation: return "Pi";
                    case UnicodeCategory.FinalQuotePunctuation: return "Pf";
                    case UnicodeCategory.OtherPunctuation: return "Po";
                    case UnicodeCategory.MathSymbol: return "Sm";
                    case UnicodeCategory.CurrencySymbol: return "Sc";
                    case UnicodeCategory.ModifierSymbol: return "Sk";
                    case UnicodeCategory.OtherSymbol: return "So";
                    default: return "Cn";
                }
            }
        }

        // ------------------------------------------------------------------ NFA

        private sealed class Nfa
        {
            public readonly List<List<int>> Eps = new List<List<int>>();
            public readonly List<CharSet> Sets = new List<CharSet>();
            public readonly List<int> Next = new List<int>();
            public int Start;
            public int Accept;
            public readonly bool IgnoreCase;

            public Nfa(bool ignoreCase)
            {
                IgnoreCase = ignoreCase;
            }

            private int NewState()
            {
                Eps.Add(null);
                Sets.Add(null);
                Next.Add(-1);
                return Eps.Count - 1;
            }

            private void AddEps(int from, int to)
            {
                if (Eps[from] == null)
                {
                    Eps[from] = new List<int>();
                }
                Eps[from].Add(to);
            }

            public void Build(RegexNode ast)
            {
                int end;
                Start = Compile(ast, out end);
                Accept = end;
            }

            // Returns the start state; end receives the (outgoing-free) end state.
            private int Compile(RegexNode node, out int end)
            {
                CharNode ch = node as CharNode;
                if (ch != null)
                {
                    int s = NewState();
                    end = NewState();
                    Sets[s] = ch.Set;
                    Next[s] = end;
                    return s;
                }
                SeqNode seq = node as SeqNode;
                if (seq != null)
                {
                    int s = NewState();
                    int cur = s;
                    foreach (RegexNode item in seq.Items)
                    {
                        int e;
                        int st = Compile(item, out e);
                        AddEps(cur, st);
                        cur = e;
                    }
                    end = cur;
                    return s;
                }
                AltNode alt = node as AltNode;
                if (alt != null)
                {
                    int s = NewState();
                    end = NewState();
                    foreach (RegexNode item in alt.Items)
                    {
                        int e;
                        int st = Compile(item, out e);
                        AddEps(s, st);
                        AddEps(e, end);
                    }
                    return s;
                }
                RepeatNode rep = (RepeatNode)node;
                {
                    int s = NewState();
                    int cur = s;
                    for (int k = 0; k < rep.Min; k++)
                    {
                        int e;
                        int st = Compile(rep.Item, out e);
                        AddEps(cur, st);
                        cur = e;
                    }
                    if (rep.Max < 0)
                    {
                        int loop = NewState();
                        int e;
                        int st = Compile(rep.Item, out e);
                        AddEps(cur, loop);
                        AddEps(loop, st);
                        AddEps(e, loop);
                        end = NewState();
                        AddEps(loop, end);
                    }
                    else
                    {
                        end = NewState();
                        AddEps(cur, end);
                        for (int k = rep.Min; k < rep.Max; k++)
                        {
                            int e;
                            int st = Compile(rep.Item, out e);
                            AddEps(cur, st);
                            AddEps(e, end);
                            cur = e;
                        }
                    }
                    return s;
                }
            }

            public bool Matches(int state, char c)
            {
                CharSet set = Sets[state];
                if (set == null)
                {
                    return false;
                }
                if (set.Contains(c))
                {
                    return true;
                }
                if (IgnoreCase)
                {
                    char lower = char.ToLowerInvariant(c);
                    char upper = char.ToUpperInvariant(c);
                    return (lower != c && set.Contains(lower)) || (upper != c && set.Contains(upper));
                }
                return false;
            }
        }

        // ------------------------------------------------------------------ lazy DFA

        private sealed class Dfa
        {
            private const int Unknown = -2;
            private const int Dead = -1;
            private const int MaxStates = 4096;

            private readonly Nfa nfa;
            private readonly List<int[]> stateSets = new List<int[]>();
            private readonly List<bool> accepting = new List<bool>();
            private readonly List<int[]> ascii = new List<int[]>();
            private readonly List<Dictionary<char, int>> other = new List<Dictionary<char, int>>();
            private readonly Dictionary<string, int> index = new Dictionary<string, int>();
            private readonly int[] mark;
            private int markStamp;

            public Dfa(Nfa nfa)
            {
                this.nfa = nfa;
                mark = new int[nfa.Eps.Count];
                Initialise();
            }

            private void Initialise()
            {
                stateSets.Clear();
                accepting.Clear();
                ascii.Clear();
                other.Clear();
                index.Clear();
                AddState(Closure(new List<int> { nfa.Start }));
            }

            private int[] Closure(List<int> seeds)
            {
                markStamp++;
                List<int> result = new List<int>();
                Stack<int> stack = new Stack<int>();
                foreach (int s in seeds)
                {
                    if (mark[s] != markStamp)
                    {
                        mark[s] = markStamp;
                        stack.Push(s);
                    }
                }
                while (stack.Count > 0)
                {
                    int s = stack.Pop();
                    result.Add(s);
                    List<int> eps = nfa.Eps[s];
                    if (eps == null)
                    {
                        continue;
                    }
                    foreach (int t in eps)
                    {
                        if (mark[t] != markStamp)
                        {
                            mark[t] = markStamp;
                            stack.Push(t);
                        }
                    }
                }
                result.Sort();
                return result.ToArray();
            }

            private int AddState(int[] set)
            {
                StringBuilder sb = new StringBuilder(set.Length * 4);
                foreach (int s in set)
                {
                    sb.Append(s).Append(',');
                }
                string key = sb.ToString();
                int id;
                if (index.TryGetValue(key, out id))
                {
                    return id;
                }
                id = stateSets.Count;
                stateSets.Add(set);
                accepting.Add(Array.BinarySearch(set, nfa.Accept) >= 0);
                int[] table = new int[128];
                for (int i = 0; i < table.Length; i++)
                {
                    table[i] = Unknown;
                }
                ascii.Add(table);
                other.Add(null);
                index[key] = id;
                return id;
            }

            private int Step(int state, char c)
            {
                int next;
                if (c < 128)
                {
                    next = ascii[state][c];
                    if (next != Unknown)
                    {
                        return next;
                    }
                }
                else
                {
                    Dictionary<char, int> map = other[state];
                    if (map != null && map.TryGetValue(c, out next))
                    {
                        return next;
                    }
                }
                List<int> seeds = new List<int>();
                foreach (int s in stateSets[state])
                {
                    if (nfa.Matches(s, c))
                    {
                        seeds.Add(nfa.Next[s]);
                    }
                }
                next = seeds.Count == 0 ? Dead : AddState(Closure(seeds));
                if (c < 128)
                {
                    ascii[state][c] = next;
                }
                else
                {
                    if (other[state] == null)
                    {
                        other[state] = new Dictionary<char, int>();
                    }
                    other[state][c] = next;
                }
                return next;
            }

            public int Match(string text, int start)
            {
                {
                    if (stateSets.Count > MaxStates)
                    {
                        Initialise();
                    }
                    int state = 0;
                    int longest = 0;
                    int n = text.Length;
                    for (int i = start; i < n; i++)
                    {
                        state = Step(state, text[i]);
                        if (state < 0)
                        {
                            break;
                        }
                        if (accepting[state])
                        {
                            longest = i + 1 - start;
                        }
                    }
                    return longest;
                }
            }
        }
    }
}
