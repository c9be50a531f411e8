/*
 * Builds an ABBST parser that reads through ExtendedABBSTTokenizer, keeps the token list turned
 * on, and creates ParserHelper as its analyzer.
 */
using System.IO;
using PerCederberg.Grammatica.Runtime;

namespace CytaRel {
    public class ExtendedABBSTParser : ABBSTParser {

        public ExtendedABBSTParser(TextReader input, ABBSTAnalyzer analyzer)
            : base(input, analyzer) {
            GetTokenizer().SetUseTokenList(true);
        }

        protected override Tokenizer NewTokenizer(TextReader input) {
            return new ExtendedABBSTTokenizer(input);
        }

        protected override Analyzer NewAnalyzer() {
            return new ParserHelper();
        }

    }
}
