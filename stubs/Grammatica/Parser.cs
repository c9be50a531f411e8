// This project's replacement for the Grammatica parser runtime, written from the project's callers
// (CytaRel, SCAGUI). Not derived from any published source.

using System;
using System.Collections.Generic;
using System.IO;

namespace PerCederberg.Grammatica.Runtime
{
    /// <summary>
    /// A parser for a grammar given as production patterns (AddPattern). Parse builds the tree
    /// through the analyzer's callbacks, calling Exit of every production as soon as it is
    /// complete.
    ///
    /// Decisions (which alternative, one more iteration of a repeated or optional element) are made
    /// from the next token when the grammar leaves only one possibility (FIRST/FOLLOW sets).
    /// Otherwise they are made by speculative matching on the token buffer: a memoized recognizer
    /// that builds no nodes and calls no callbacks. An alternative choice takes the alternative
    /// whose match succeeds (preferring one followed by a token that may follow the production,
    /// then the one consuming most tokens, then the first). Another iteration is taken when the
    /// element matches and, where the element conflicts with what follows it, the token after the
    /// match may follow it.
    /// </summary>
    public class Parser
    {
        private const int EOF = 0;

        private readonly Tokenizer tokenizer;
        private readonly Analyzer analyzer;
        private readonly Dictionary<int, ProductionPattern> patterns = new Dictionary<int, ProductionPattern>();
        private readonly List<ProductionPattern> patternOrder = new List<ProductionPattern>();

        // Grammar analysis (built on first Parse, rebuilt when patterns change).
        private Grammar grammar;
        private int grammarStartId = int.MinValue;

        // Parse state.
        private readonly List<Token> buffer = new List<Token>();
        private readonly List<int> bufferKinds = new List<int>();
        private bool endOfInput;
        private int pos;
        private readonly Dictionary<long, long> memo = new Dictionary<long, long>();
        private int farthest = -1;
        private readonly HashSet<int> farthestExpected = new HashSet<int>();

        public Parser(TextReader input, Analyzer analyzer)
        {
            tokenizer = NewTokenizer(input);
            if (analyzer == null)
            {
                analyzer = NewAnalyzer();
            }
            this.analyzer = analyzer;
            if (analyzer != null)
            {
                analyzer.Parser = this;
            }
            if (tokenizer != null)
            {
                tokenizer.Parser = this;
            }
        }

        protected virtual Tokenizer NewTokenizer(TextReader input)
        {
            return new Tokenizer(input, false);
        }

        protected virtual Analyzer NewAnalyzer()
        {
            return new Analyzer();
        }

        public Tokenizer Tokenizer
        {
            get { return tokenizer; }
        }

        public Tokenizer GetTokenizer()
        {
            return tokenizer;
        }

        public Analyzer Analyzer
        {
            get { return analyzer; }
        }

        public Analyzer GetAnalyzer()
        {
            return analyzer;
        }

        /// <summary>
        /// Registers a production pattern (its alternatives should be complete).
        /// </summary>
        protected void AddPattern(ProductionPattern pattern)
        {
            if (pattern == null)
            {
                throw new ArgumentNullException("pattern");
            }
            ProductionPattern old;
            // A pattern whose id was already added silently replaces the earlier one here, and the
            // grammar is rebuilt on the next Parse. Grammatica's AddPattern instead rejects a
            // second pattern with the same id by throwing ParserCreationException.
            if (patterns.TryGetValue(pattern.Id, out old))
            {
                patternOrder.Remove(old);
            }
            patterns[pattern.Id] = pattern;
            patternOrder.Add(pattern);
            grammar = null;
        }

        /// <summary>
        /// The production pattern with this id, or null.
        /// </summary>
        public ProductionPattern GetPattern(int id)
        {
            ProductionPattern p;
            return patterns.TryGetValue(id, out p) ? p : null;
        }

        /// <summary>
        /// Parses the whole input as production startPatternId and returns the root node (the
        /// result of the analyzer's Exit for it). Throws ParseException on a syntax error.
        /// </summary>
        public INode Parse(int startPatternId)
        {
            if (grammar == null || grammarStartId != startPatternId || grammar.Stale(patternOrder))
            {
                grammar = new Grammar(patternOrder, patterns, startPatternId);
                grammarStartId = startPatternId;
            }
            ProductionInfo start = grammar.Get(startPatternId);
            if (start == null)
            {
                throw new InvalidOperationException("no production pattern with id " + startPatternId);
            }
            buffer.Clear();
            bufferKinds.Clear();
            endOfInput = false;
            pos = 0;
            memo.Clear();
            farthest = -1;
            farthestExpected.Clear();
            // The first syntax error ends the parse with a single ParseException. Grammatica's
            // parser instead recovers from errors and keeps parsing, collecting them into a
            // ParserLogException that Parse throws at the end.
            try
            {
                INode root = ParseProduction(start);
                if (Kind(pos) != EOF)
                {
                    NoteFailure(pos, EOF);
                    ThrowSyntaxError(pos, null);
                }
                return root;
            }
            finally
            {
                buffer.Clear();
                bufferKinds.Clear();
                memo.Clear();
            }
        }

        // ------------------------------------------------------------------ token buffer

        private int Kind(int index)
        {
            while (index >= buffer.Count)
            {
                if (endOfInput)
                {
                    return EOF;
                }
                Token t = tokenizer.Next();
                if (t == null)
                {
                    endOfInput = true;
                    return EOF;
                }
                buffer.Add(t);
                bufferKinds.Add(grammar.KindOf(t.Id));
            }
            return bufferKinds[index];
        }

        // ------------------------------------------------------------------ building parse

        private INode ParseProduction(ProductionInfo p)
        {
            AltInfo alt = ChooseAlternative(p);
            Production node = analyzer.NewProduction(alt.Alternative);
            node.beingBuilt = true;
            analyzer.Enter(node);
            for (int k = 0; k < alt.Elements.Length; k++)
            {
                ElementInfo el = alt.Elements[k];
                int count = 0;
                while (count < el.Max)
                {
                    if (count >= el.Min && !TakeIteration(p, alt, k, count))
                    {
                        break;
                    }
                    int before = pos;
                    INode result;
                    if (el.IsToken)
                    {
                        if (Kind(pos) != el.Kind)
                        {
                            NoteFailure(pos, el.Kind);
                            ThrowSyntaxError(pos, null);
                        }
                        Token token = buffer[pos];
                        pos++;
                        analyzer.Enter(token);
                        result = analyzer.Exit(token);
                    }
                    else
                    {
                        result = ParseProduction(el.Production);
                    }
                    if (result != null)
                    {
                        analyzer.Child(node, result);
                    }
                    count++;
                    if (pos == before && count >= el.Min)
                    {
                        break;
                    }
                }
                node.CloseSlot(k);
            }
            node.beingBuilt = false;
            return analyzer.Exit(node);
        }

        private AltInfo ChooseAlternative(ProductionInfo p)
        {
            if (p.Alternatives.Length == 1)
            {
                return p.Alternatives[0];
            }
            int kind = Kind(pos);
            AltInfo only = null;
            int candidates = 0;
            foreach (AltInfo alt in p.Alternatives)
            {
                if (alt.First[kind] || alt.Nullable)
                {
                    only = alt;
                    candidates++;
                }
            }
            if (candidates == 1)
            {
                return only;
            }
            if (candidates > 1)
            {
                // When more than one alternative can start with the next token, this stub picks
                // one by speculative matching instead of reporting a conflict. Grammatica computes
                // its lookahead before parsing and throws ParserCreationException for a grammar it
                // cannot decide that way, such as one with an inherent ambiguity.
                long r = Match(p, pos);
                if (r >= 0)
                {
                    return p.Alternatives[(int)(r & 0xFFFF)];
                }
            }
            NoteFailure(pos, p.First);
            ThrowSyntaxError(pos, p);
            return null;
        }

        private bool TakeIteration(ProductionInfo p, AltInfo alt, int k, int count)
        {
            ElementInfo el = alt.Elements[k];
            int kind = Kind(pos);
            if (!el.First[kind])
            {
                NoteFailure(pos, el.First);
                return false;
            }
            if (!el.Conflict)
            {
                return true;
            }
            int end = MatchElement(el, pos);
            if (end <= pos)
            {
                return false;
            }
            return AllowedAfter(p, el, count + 1, Kind(end));
        }

        private static bool AllowedAfter(ProductionInfo p, ElementInfo el, int newCount, int kind)
        {
            if (newCount < el.Max && el.First[kind])
            {
                return true;
            }
            if (el.RestFirst[kind])
            {
                return true;
            }
            return el.RestNullable && p.Follow[kind];
        }

        // ------------------------------------------------------------------ speculative recognizer

        private const long InProgress = -2;

        /// <summary>
        /// Speculative match of production p at token index i: (end &lt;&lt; 16 | alternative index), or
        /// -1 when it does not match.
        /// </summary>
        private long Match(ProductionInfo p, int i)
        {
            long key = ((long)i << 12) | (long)p.Index;
            long cached;
            if (memo.TryGetValue(key, out cached))
            {
                return cached == InProgress ? -1 : cached;
            }
            if (memo.Count > 2000000)
            {
                memo.Clear();
            }
            memo[key] = InProgress;

            int kind = Kind(i);
            int bestAlt = -1, bestEnd = -1;
            bool bestFollows = false;
            int successes = 0;
            for (int a = 0; a < p.Alternatives.Length; a++)
            {
                AltInfo alt = p.Alternatives[a];
                if (!alt.First[kind] && !alt.Nullable)
                {
                    continue;
                }
                int end = MatchAlternative(p, alt, i);
                if (end < 0)
                {
                    continue;
                }
                successes++;
                if (successes == 1)
                {
                    bestAlt = a;
                    bestEnd = end;
                    continue;
                }
                if (successes == 2)
                {
                    bestFollows = p.Follow[Kind(bestEnd)];
                }
                bool follows = p.Follow[Kind(end)];
                if ((follows && !bestFollows) || (follows == bestFollows && end > bestEnd))
                {
                    bestAlt = a;
                    bestEnd = end;
                    bestFollows = follows;
                }
            }
            if (bestAlt < 0)
            {
                NoteFailure(i, p.First);
            }
            long result = bestAlt < 0 ? -1 : ((long)bestEnd << 16) | (long)bestAlt;
            memo[key] = result;
            return result;
        }

        private int MatchAlternative(ProductionInfo p, AltInfo alt, int i)
        {
            int at = i;
            for (int k = 0; k < alt.Elements.Length; k++)
            {
                ElementInfo el = alt.Elements[k];
                int count = 0;
                while (count < el.Max)
                {
                    int end;
                    if (count >= el.Min)
                    {
                        int kind = Kind(at);
                        if (!el.First[kind])
                        {
                            NoteFailure(at, el.First);
                            break;
                        }
                        end = MatchElement(el, at);
                        if (end <= at)
                        {
                            break;
                        }
                        if (el.Conflict && !AllowedAfter(p, el, count + 1, Kind(end)))
                        {
                            break;
                        }
                    }
                    else
                    {
                        end = MatchElement(el, at);
                        if (end < 0)
                        {
                            return -1;
                        }
                    }
                    count++;
                    if (end == at && count >= el.Min)
                    {
                        break;
                    }
                    at = end;
                }
            }
            return at;
        }

        private int MatchElement(ElementInfo el, int i)
        {
            if (el.IsToken)
            {
                if (Kind(i) == el.Kind)
                {
                    return i + 1;
                }
                NoteFailure(i, el.Kind);
                return -1;
            }
            long r = Match(el.Production, i);
            return r < 0 ? -1 : (int)(r >> 16);
        }

        // ------------------------------------------------------------------ errors

        private void NoteFailure(int at, int kind)
        {
            if (at > farthest)
            {
                farthest = at;
                farthestExpected.Clear();
            }
            if (at == farthest)
            {
                farthestExpected.Add(kind);
            }
        }

        private void NoteFailure(int at, bool[] kinds)
        {
            if (at > farthest)
            {
                farthest = at;
                farthestExpected.Clear();
            }
            if (at == farthest)
            {
                for (int k = 0; k < kinds.Length; k++)
                {
                    if (kinds[k])
                    {
                        farthestExpected.Add(k);
                    }
                }
            }
        }

        private void ThrowSyntaxError(int at, ProductionInfo context)
        {
            if (farthest > at)
            {
                at = farthest;
            }
            List<string> expected = new List<string>();
            if (at == farthest)
            {
                List<int> kinds = new List<int>(farthestExpected);
                kinds.Sort();
                foreach (int k in kinds)
                {
                    expected.Add(KindName(k));
                }
            }
            string exp = "";
            if (expected.Count > 0)
            {
                if (expected.Count > 12)
                {
                    expected.RemoveRange(12, expected.Count - 12);
                    expected.Add("...");
                }
                exp = ", expected " + string.Join(", ", expected.ToArray());
            }
            if (context != null)
            {
                exp += " (in " + (context.Pattern.Name ?? context.Pattern.Id.ToString()) + ")";
            }
            if (Kind(at) == EOF)
            {
                int line = 1, column = 1;
                if (buffer.Count > 0)
                {
                    Token last = buffer[buffer.Count - 1];
                    line = last.EndLine;
                    column = last.EndColumn + 1;
                }
                throw new ParseException(ParseException.ErrorType.UNEXPECTED_EOF, "end of input" + exp, line, column);
            }
            Token t = buffer[at];
            throw new ParseException(ParseException.ErrorType.UNEXPECTED_TOKEN,
                                     "\"" + t.Image + "\"" + exp, t.StartLine, t.StartColumn);
        }

        private string KindName(int kind)
        {
            if (kind == EOF)
            {
                return "<end of input>";
            }
            int id = grammar.IdOfKind(kind);
            if (id == int.MinValue)
            {
                return "<other>";
            }
            TokenPattern tp = tokenizer == null ? null : tokenizer.GetPattern(id);
            if (tp == null)
            {
                return id.ToString();
            }
            if (tp.Type == TokenPattern.PatternType.STRING && tp.Pattern != null)
            {
                return "\"" + tp.Pattern + "\"";
            }
            return tp.Name ?? id.ToString();
        }

        // ------------------------------------------------------------------ grammar analysis

        private sealed class ElementInfo
        {
            public bool IsToken;
            public int Id;
            public int Kind;                 // token kind (tokens)
            public ProductionInfo Production; // productions
            public int Min;
            public int Max;
            public bool Nullable;
            public bool[] First;
            public bool[] RestFirst;          // FIRST of the elements after this one
            public bool RestNullable;
            public bool Conflict;             // an optional iteration here needs the token after it
        }

        private sealed class AltInfo
        {
            public ProductionPatternAlternative Alternative;
            public ElementInfo[] Elements;
            public bool Nullable;
            public bool[] First;
        }

        private sealed class ProductionInfo
        {
            public ProductionPattern Pattern;
            public int Index;
            public AltInfo[] Alternatives;
            public bool Nullable;
            public bool[] First;
            public bool[] Follow;
        }

        private sealed class Grammar
        {
            private readonly Dictionary<int, ProductionInfo> byId = new Dictionary<int, ProductionInfo>();
            private readonly Dictionary<int, int> kindOfToken = new Dictionary<int, int>();
            private readonly List<int> tokenOfKind = new List<int>();
            private readonly List<ProductionInfo> all = new List<ProductionInfo>();
            private readonly int otherKind;
            private readonly int signature;

            public Grammar(List<ProductionPattern> order, Dictionary<int, ProductionPattern> patterns, int startId)
            {
                signature = Signature(order);
                tokenOfKind.Add(int.MinValue); // kind 0 = end of input
                foreach (ProductionPattern pp in order)
                {
                    foreach (ProductionPatternAlternative alt in pp.Alternatives)
                    {
                        foreach (ProductionPatternElement e in alt.Elements)
                        {
                            if (e.IsToken && !kindOfToken.ContainsKey(e.Id))
                            {
                                kindOfToken[e.Id] = tokenOfKind.Count;
                                tokenOfKind.Add(e.Id);
                            }
                        }
                    }
                }
                otherKind = tokenOfKind.Count;
                tokenOfKind.Add(int.MinValue);
                int size = tokenOfKind.Count;
                if (order.Count >= 4096)
                {
                    throw new InvalidOperationException("too many production patterns");
                }

                foreach (ProductionPattern pp in order)
                {
                    // A production with no alternatives is caught only here, on the first Parse,
                    // as an InvalidOperationException. Grammatica rejects it as soon as it is
                    // added, with a ParserCreationException from AddPattern.
                    if (pp.AlternativeCount == 0)
                    {
                        throw new InvalidOperationException("production pattern " + pp.Id + " has no alternatives");
                    }
                    ProductionInfo info = new ProductionInfo
                    {
                        Pattern = pp,
                        Index = all.Count,
                        First = new bool[size],
                        Follow = new bool[size],
                        Alternatives = new AltInfo[pp.AlternativeCount]
                    };
                    all.Add(info);
                    byId[pp.Id] = info;
                }
                foreach (ProductionInfo info in all)
                {
                    for (int a = 0; a < info.Alternatives.Length; a++)
                    {
                        ProductionPatternAlternative alt = info.Pattern.Alternatives[a];
                        AltInfo ai = new AltInfo
                        {
                            Alternative = alt,
                            First = new bool[size],
                            Elements = new ElementInfo[alt.Elements.Count]
                        };
                        for (int k = 0; k < alt.Elements.Count; k++)
                        {
                            ProductionPatternElement e = alt.Elements[k];
                            ElementInfo ei = new ElementInfo
                            {
                                IsToken = e.IsToken,
                                Id = e.Id,
                                Min = e.Min,
                                Max = e.Max,
                                First = new bool[size],
                                RestFirst = new bool[size]
                            };
                            if (e.IsToken)
                            {
                                ei.Kind = kindOfToken[e.Id];
                            }
                            else
                            {
                                ProductionInfo target;
                                if (!byId.TryGetValue(e.Id, out target))
                                {
                                    // A reference to an undefined production surfaces here as an
                                    // InvalidOperationException thrown from Parse. Grammatica
                                    // reports it as a ParserCreationException while preparing the
                                    // grammar.
                                    throw new InvalidOperationException("production pattern " + e.Id +
                                        " used in pattern " + info.Pattern.Id + " is not defined");
                                }
                                ei.Production = target;
                            }
                            ai.Elements[k] = ei;
                        }
                        info.Alternatives[a] = ai;
                    }
                }

                ComputeFirst();
                ComputeRest();
                ProductionInfo start;
                if (byId.TryGetValue(startId, out start))
                {
                    start.Follow[0] = true;
                }
                ComputeFollow();
                ComputeConflicts();
            }

            private static int Signature(List<ProductionPattern> order)
            {
                int s = order.Count;
                foreach (ProductionPattern pp in order)
                {
                    s = s * 31 + pp.AlternativeCount;
                    foreach (ProductionPatternAlternative alt in pp.Alternatives)
                    {
                        s = s * 31 + alt.ElementCount;
                    }
                }
                return s;
            }

            public bool Stale(List<ProductionPattern> order)
            {
                return Signature(order) != signature;
            }

            public ProductionInfo Get(int id)
            {
                ProductionInfo info;
                return byId.TryGetValue(id, out info) ? info : null;
            }

            public int KindOf(int tokenId)
            {
                int kind;
                return kindOfToken.TryGetValue(tokenId, out kind) ? kind : otherKind;
            }

            public int IdOfKind(int kind)
            {
                return kind >= 0 && kind < tokenOfKind.Count ? tokenOfKind[kind] : int.MinValue;
            }

            private static bool Union(bool[] target, bool[] source)
            {
                bool changed = false;
                for (int i = 0; i < target.Length; i++)
                {
                    if (source[i] && !target[i])
                    {
                        target[i] = true;
                        changed = true;
                    }
                }
                return changed;
            }

            private void ComputeFirst()
            {
                bool changed = true;
                while (changed)
                {
                    changed = false;
                    foreach (ProductionInfo p in all)
                    {
                        foreach (AltInfo alt in p.Alternatives)
                        {
                            bool prefixNullable = true;
                            foreach (ElementInfo el in alt.Elements)
                            {
                                if (el.IsToken)
                                {
                                    if (!el.First[el.Kind])
                                    {
                                        el.First[el.Kind] = true;
                                        changed = true;
                                    }
                                }
                                else
                                {
                                    changed |= Union(el.First, el.Production.First);
                                }
                                bool nullable = el.Min == 0 || (!el.IsToken && el.Production.Nullable);
                                if (nullable != el.Nullable)
                                {
                                    el.Nullable = nullable;
                                    changed = true;
                                }
                                if (prefixNullable)
                                {
                                    changed |= Union(alt.First, el.First);
                                }
                                prefixNullable &= el.Nullable;
                            }
                            if (prefixNullable && !alt.Nullable)
                            {
                                alt.Nullable = true;
                                changed = true;
                            }
                            changed |= Union(p.First, alt.First);
                            if (alt.Nullable && !p.Nullable)
                            {
                                p.Nullable = true;
                                changed = true;
                            }
                        }
                    }
                }
            }

            private void ComputeRest()
            {
                foreach (ProductionInfo p in all)
                {
                    foreach (AltInfo alt in p.Alternatives)
                    {
                        bool[] rest = new bool[tokenOfKind.Count];
                        bool restNullable = true;
                        for (int k = alt.Elements.Length - 1; k >= 0; k--)
                        {
                            ElementInfo el = alt.Elements[k];
                            Array.Copy(rest, el.RestFirst, rest.Length);
                            el.RestNullable = restNullable;
                            if (el.Nullable)
                            {
                                Union(rest, el.First);
                            }
                            else
                            {
                                rest = (bool[])el.First.Clone();
                            }
                            restNullable &= el.Nullable;
                        }
                    }
                }
            }

            private void ComputeFollow()
            {
                bool changed = true;
                while (changed)
                {
                    changed = false;
                    foreach (ProductionInfo p in all)
                    {
                        foreach (AltInfo alt in p.Alternatives)
                        {
                            foreach (ElementInfo el in alt.Elements)
                            {
                                if (el.IsToken)
                                {
                                    continue;
                                }
                                bool[] follow = el.Production.Follow;
                                if (el.Max > 1)
                                {
                                    changed |= Union(follow, el.First);
                                }
                                changed |= Union(follow, el.RestFirst);
                                if (el.RestNullable)
                                {
                                    changed |= Union(follow, p.Follow);
                                }
                            }
                        }
                    }
                }
            }

            private void ComputeConflicts()
            {
                foreach (ProductionInfo p in all)
                {
                    foreach (AltInfo alt in p.Alternatives)
                    {
                        foreach (ElementInfo el in alt.Elements)
                        {
                            if (el.Min == el.Max)
                            {
                                continue;
                            }
                            for (int k = 0; k < el.First.Length && !el.Conflict; k++)
                            {
                                if (el.First[k] && (el.RestFirst[k] || (el.RestNullable && p.Follow[k])))
                                {
                                    el.Conflict = true;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
