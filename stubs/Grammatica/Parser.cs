// This project's replacement for the Grammatica parser runtime, written from the project's callers
// (001_CytaRel, 002_DRAVEVIO) and shared/gaps/runtime-api.md. Not derived from any published source.

using System;
using System.Collections.Generic;
using System.IO;

namespace PerCederberg.Grammatica.Runtime
{
    public class Parser
    {
        private readonly Tokenizer tokenizer;
        private readonly Analyzer analyzer;
        private readonly Dictionary<int, ProductionPattern> patterns = new Dictionary<int, ProductionPattern>();

        public Parser(TextReader input, Analyzer analyzer)
        {
            tokenizer = NewTokenizer(input);
            if (analyzer == null)
            {
                analyzer = NewAnalyzer();
            }
            this.analyzer = analyzer;
            analyzer.Parser = this;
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

        public Tokenizer Tokenizer { get { return tokenizer; } }
        public Tokenizer GetTokenizer() { return tokenizer; }
        public Analyzer Analyzer { get { return analyzer; } }
        public Analyzer GetAnalyzer() { return analyzer; }

        protected void AddPattern(ProductionPattern pattern)
        {
            patterns[pattern.Id] = pattern;
        }

        public ProductionPattern GetPattern(int id)
        {
            ProductionPattern p;
            return patterns.TryGetValue(id, out p) ? p : null;
        }

        public INode Parse(int startPatternId)
        {
            throw new NotImplementedException();
        }
    }
}
