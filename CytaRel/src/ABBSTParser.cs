/*
 * Builds the Grammatica recursive-descent parser for the ABBST token stream. The constructor hands
 * the reader and an ABBSTAnalyzer to the base Parser, the NewTokenizer override supplies an
 * ABBSTTokenizer for that reader, and CreatePatterns registers every production pattern before any
 * Parse call can run. Each pattern is a ProductionPattern filled with ProductionPatternAlternative
 * objects, whose elements are token or production ids from ABBSTConstants with a min/max repeat
 * count. A pattern may name productions registered later in the method, because ids are resolved
 * once the whole set exists. Together the patterns cover top-level declarations, type and variable
 * specifications, a layered expression hierarchy, structured statements and diagram networks, and
 * the analyzer receives nodes in exactly that shape.
 */
using System.IO;
using PerCederberg.Grammatica.Runtime;

namespace CytaRel {
    /**
     * A token stream parser.
     */
    public class ABBSTParser : Parser {

        /**
         * Creates a new parser.
         *
         * @param input          the input stream to read from
         * @param analyzer       the analyzer to use while parsing
         */
        public ABBSTParser(TextReader input, ABBSTAnalyzer analyzer)
            : base(input, analyzer) {

            // Patterns are registered once, at construction, before anything is parsed.
            CreatePatterns();
        }

        /**
         * Creates a new tokenizer for this parser. Can be overridden
         * by a subclass to provide a custom implementation.
         *
         * @param input          the input stream to read from
         *
         * @return the tokenizer created
         */
        protected override Tokenizer NewTokenizer(TextReader input) {
            // Uses only its argument and no instance state. That matters because the tokenizer for
            // the reader is obtained through this override as part of base construction, before
            // the constructor body has called CreatePatterns.
            return new ABBSTTokenizer(input);
        }

        /**
         * Creates all the production patterns.
         */
        private void CreatePatterns() {
            // Registers the patterns of the ABBST grammar (design/ABBST.grammar): the 110
            // productions 2001-2110 in grammar order, then the 70 inline groups 3001-3070, each
            // "( )", "( )?" or "( )*" of a rule being a pattern of its own (numbered over the rules
            // in file order, alternatives in order, groups left to right, inner group first).
            // Alternatives keep the grammar order: ABBSTAnalyzer.NewProduction picks node classes
            // by alternative index. In an element, (1, 1) is plain, (0, 1) is "?" and (0, -1) is
            // "*". 180 patterns, 316 alternatives, 595 elements; unreachable patterns included.
            ProductionPattern pattern;
            // pattern and alt are scratch references shared by every block below. Each block
            // assigns a new ProductionPattern, creates a new alternative before each alternative
            // it adds, and ends with AddPattern. Elements are appended in the order they must
            // appear in the input, so reordering AddToken or AddProduction calls inside an
            // alternative changes which token sequences are accepted.
            ProductionPatternAlternative alt;

            // Start is registered first because Grammatica begins parsing from the first pattern
            // added, so this block has to stay at the top. The (1, 1) element followed by the (0,
            // -1) element requires at least one TopLevelElement, so input with no top-level
            // element is rejected. For example, LIBRARY_START LIBRARY_FILENAME followed by a
            // ProgramDeclaration gives a Start node with two TopLevelElement children.
            pattern = new ProductionPattern((int) ABBSTConstants.START,
                                            "Start");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.TOP_LEVEL_ELEMENT, 1, 1);
            alt.AddProduction((int) ABBSTConstants.TOP_LEVEL_ELEMENT, 0, -1);
            pattern.AddAlternative(alt);
            // Grammatica rejects a pattern with no alternatives, or a second pattern with an id
            // already registered, by throwing a ParserCreationException. Such a mistake in any
            // block therefore surfaces when the parser is constructed, not when input is parsed.
            AddPattern(pattern);

            pattern = new ProductionPattern((int) ABBSTConstants.TOP_LEVEL_ELEMENT,
                                            "TopLevelElement");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.LIBRARY_DECLARATION, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.PRAGMA, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.DATA_TYPE_DECLARATION, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.VAR_DECLARATIONS, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.FUNCTION_DECLARATION, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.FUNCTION_BLOCK_DECLARATION, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.PROGRAM_DECLARATION, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.ACTION_DECLARATION, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.GLOBAL_VAR_LISTS, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Two fixed tokens with no repetition. The file name arrives as a single
            // LIBRARY_FILENAME token, and the parser never looks inside it.
            pattern = new ProductionPattern((int) ABBSTConstants.LIBRARY_DECLARATION,
                                            "LibraryDeclaration");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.LIBRARY_START, 1, 1);
            alt.AddToken((int) ABBSTConstants.LIBRARY_FILENAME, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            pattern = new ProductionPattern((int) ABBSTConstants.PRAGMA,
                                            "Pragma");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.PRAGMA_START, 1, 1);
            alt.AddToken((int) ABBSTConstants.IDENTIFIER, 1, 1);
            alt.AddToken((int) ABBSTConstants.ASSIGN, 1, 1);
            alt.AddProduction((int) ABBSTConstants.CONSTANT, 1, 1);
            alt.AddToken((int) ABBSTConstants.PRAGMA_END, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.PRAGMA_START, 1, 1);
            alt.AddToken((int) ABBSTConstants.IDENTIFIER, 1, 1);
            alt.AddToken((int) ABBSTConstants.ASSIGN, 1, 1);
            alt.AddToken((int) ABBSTConstants.IDENTIFIER, 1, 1);
            alt.AddProduction((int) ABBSTConstants.PRAGMA1, 0, -1);
            alt.AddProduction((int) ABBSTConstants.PRAGMA_ATTRIBUTE, 0, -1);
            alt.AddToken((int) ABBSTConstants.PRAGMA_END, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            pattern = new ProductionPattern((int) ABBSTConstants.PRAGMA_ATTRIBUTE,
                                            "PragmaAttribute");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.IDENTIFIER, 1, 1);
            alt.AddToken((int) ABBSTConstants.COLON, 1, 1);
            alt.AddProduction((int) ABBSTConstants.CONSTANT, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Chosen at top level when the element starts with a bare IDENTIFIER. That name is
            // followed by zero or more complete VarDeclarations blocks, so a lone IDENTIFIER is a
            // valid GlobalVarLists. The loop stops at the first token that is not a VarClass
            // keyword.
            pattern = new ProductionPattern((int) ABBSTConstants.GLOBAL_VAR_LISTS,
                                            "GlobalVarLists");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.IDENTIFIER, 1, 1);
            alt.AddProduction((int) ABBSTConstants.VAR_DECLARATIONS, 0, -1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // The leading token chooses the alternative. INTEGER_TYPE_PREFIX or any integer or
            // real token selects NumericLiteral. The two string tokens select CharacterString, and
            // the four date/time tokens select TimeLiteral. BIT_STRING_TYPE_PREFIX selects
            // BitStringLiteral, and STRING_BOOL_TYPE, STRING_TRUE or STRING_FALSE selects
            // BooleanLiteral. A bare INTEGER is always a NumericLiteral here, because the numeric
            // BooleanLiteral form requires its STRING_BOOL_TYPE token first.
            pattern = new ProductionPattern((int) ABBSTConstants.CONSTANT,
                                            "Constant");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.NUMERIC_LITERAL, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.CHARACTER_STRING, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.TIME_LITERAL, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.BIT_STRING_LITERAL, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.BOOLEAN_LITERAL, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // IntegerLiteral starts with INTEGER_TYPE_PREFIX or one of the four integer tokens,
            // and RealLiteral starts with one of the three REAL_LITERAL tokens. The two sets are
            // disjoint, so one token decides. A type prefix is accepted only before an integer
            // form; no prefix is allowed on a real token.
            pattern = new ProductionPattern((int) ABBSTConstants.NUMERIC_LITERAL,
                                            "NumericLiteral");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.INTEGER_LITERAL, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.REAL_LITERAL, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // The prefix is optional and the value comes from the INTEGER_LITERAL2 group, so an
            // IntegerLiteral node has one or two children. For example, INTEGER_TYPE_PREFIX
            // HEX_INTEGER gives the prefix token and then an INTEGER_LITERAL2 node holding
            // HEX_INTEGER. A bare INTEGER gives only the group node.
            pattern = new ProductionPattern((int) ABBSTConstants.INTEGER_LITERAL,
                                            "IntegerLiteral");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.INTEGER_TYPE_PREFIX, 0, 1);
            alt.AddProduction((int) ABBSTConstants.INTEGER_LITERAL2, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Each of the three real token kinds forms a one-token alternative. The node therefore
            // always has exactly one child, and the token kind is the only difference between the
            // alternatives.
            pattern = new ProductionPattern((int) ABBSTConstants.REAL_LITERAL,
                                            "RealLiteral");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.REAL_LITERAL_1, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.REAL_LITERAL_2, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.REAL_LITERAL_3, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Unlike IntegerLiteral, the prefix here is mandatory. That requirement keeps a bare
            // number from being read as a bit string wherever Constant, SUBRANGE9, RANGE_END11 or
            // CaseListElement offer both literal kinds side by side.
            pattern = new ProductionPattern((int) ABBSTConstants.BIT_STRING_LITERAL,
                                            "BitStringLiteral");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.BIT_STRING_TYPE_PREFIX, 1, 1);
            alt.AddProduction((int) ABBSTConstants.BIT_STRING_LITERAL3, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // The first form needs STRING_BOOL_TYPE followed by an integer-style token from
            // BOOLEAN_LITERAL4. The second form takes STRING_TRUE or STRING_FALSE, with the type
            // token optional. When input starts with STRING_BOOL_TYPE, the next token decides:
            // INTEGER selects the first form and STRING_TRUE the second. A bare STRING_FALSE can
            // only match the second form.
            pattern = new ProductionPattern((int) ABBSTConstants.BOOLEAN_LITERAL,
                                            "BooleanLiteral");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_BOOL_TYPE, 1, 1);
            alt.AddProduction((int) ABBSTConstants.BOOLEAN_LITERAL4, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_BOOL_TYPE, 0, 1);
            alt.AddProduction((int) ABBSTConstants.BOOLEAN_LITERAL5, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Single-byte and double-byte string tokens are separate one-token alternatives, so
            // the node's only child is the string token itself.
            pattern = new ProductionPattern((int) ABBSTConstants.CHARACTER_STRING,
                                            "CharacterString");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.SINGLE_BYTE_CHARACTER_STRING, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.DOUBLE_BYTE_CHARACTER_STRING, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Four date/time token kinds, one token each. Any inner structure of a date or time
            // comes from the tokenizer; this pattern only records which kind of token appeared.
            pattern = new ProductionPattern((int) ABBSTConstants.TIME_LITERAL,
                                            "TimeLiteral");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.DURATION, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.TIME_OF_DAY, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.DATE, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.DATE_AND_TIME, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            pattern = new ProductionPattern((int) ABBSTConstants.DATA_TYPE_NAME,
                                            "DataTypeName");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.ELEMENTARY_TYPE_NAME, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.IDENTIFIER, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Each STRING_TYPE ... STRING_END_TYPE pair holds exactly one TypeDeclaration (1, 1).
            // A second declared name before STRING_END_TYPE is a parse error, so each type needs
            // its own block.
            pattern = new ProductionPattern((int) ABBSTConstants.DATA_TYPE_DECLARATION,
                                            "DataTypeDeclaration");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_TYPE, 1, 1);
            alt.AddProduction((int) ABBSTConstants.TYPE_DECLARATION, 1, 1);
            alt.AddToken((int) ABBSTConstants.STRING_END_TYPE, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // A name, a COLON and a TypeSpec, then an optional initializer group and an optional
            // SEMICOLON. Because both trailing parts are optional, IDENTIFIER COLON TypeSpec
            // directly followed by STRING_END_TYPE is enough. The initializer reuses
            // ArrayInitialization even for scalar types, so a single value yields a list with one
            // element.
            pattern = new ProductionPattern((int) ABBSTConstants.TYPE_DECLARATION,
                                            "TypeDeclaration");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.IDENTIFIER, 1, 1);
            alt.AddToken((int) ABBSTConstants.COLON, 1, 1);
            alt.AddProduction((int) ABBSTConstants.TYPE_SPEC, 1, 1);
            alt.AddProduction((int) ABBSTConstants.TYPE_DECLARATION6, 0, 1);
            alt.AddToken((int) ABBSTConstants.SEMICOLON, 0, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Alternatives one and two can both begin with ELEMENTARY_TYPE_NAME or IDENTIFIER, so
            // the second token settles the choice: LPAREN selects SubrangeSpecification and
            // anything else selects SimpleSpecification. The other five begin with distinct tokens
            // (LPAREN, STRING_ARRAY, STRING_STRUCT, STRING_STRING or STRING_WSTRING,
            // STRING_POINTER). ArraySpecification and PointerSpecification recurse into TypeSpec,
            // so nested types are accepted to any depth.
            pattern = new ProductionPattern((int) ABBSTConstants.TYPE_SPEC,
                                            "TypeSpec");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.SIMPLE_SPECIFICATION, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.SUBRANGE_SPECIFICATION, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.ENUMERATED_SPECIFICATION, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.ARRAY_SPECIFICATION, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.STRUCTURE_SPECIFICATION, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.STRING_SPECIFICATION, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.POINTER_SPECIFICATION, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // A single token: either a built-in ELEMENTARY_TYPE_NAME or an IDENTIFIER. The parser
            // does not check that the identifier names a declared type.
            pattern = new ProductionPattern((int) ABBSTConstants.SIMPLE_SPECIFICATION,
                                            "SimpleSpecification");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.ELEMENTARY_TYPE_NAME, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.IDENTIFIER, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // The base type comes from SUBRANGE_SPECIFICATION7, followed by a Subrange in
            // parentheses. For example, ELEMENTARY_TYPE_NAME LPAREN INTEGER RANGE INTEGER RPAREN
            // yields the group node, LPAREN, a Subrange whose lower bound uses the IntegerLiteral
            // RANGE form, and RPAREN.
            pattern = new ProductionPattern((int) ABBSTConstants.SUBRANGE_SPECIFICATION,
                                            "SubrangeSpecification");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.SUBRANGE_SPECIFICATION7, 1, 1);
            alt.AddToken((int) ABBSTConstants.LPAREN, 1, 1);
            alt.AddProduction((int) ABBSTConstants.SUBRANGE, 1, 1);
            alt.AddToken((int) ABBSTConstants.RPAREN, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // An optional sign group, then SUBRANGE9 carrying the lower bound together with its
            // separator, then RangeEnd for the upper bound with its own optional sign. Because the
            // separator sits inside SUBRANGE9, a Subrange node has two or three children. For
            // example, MINUS INTEGER RANGE INTEGER gives SUBRANGE8 holding MINUS, SUBRANGE9
            // holding IntegerLiteral and RANGE, and RangeEnd. ArraySpecification reuses this
            // pattern for each dimension.
            pattern = new ProductionPattern((int) ABBSTConstants.SUBRANGE,
                                            "Subrange");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.SUBRANGE8, 0, 1);
            alt.AddProduction((int) ABBSTConstants.SUBRANGE9, 1, 1);
            alt.AddProduction((int) ABBSTConstants.RANGE_END, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Shared by Subrange, StringSpecification and CaseListElement. An optional sign
            // precedes an IntegerLiteral, a BitStringLiteral or an IDENTIFIER. A real token or an
            // expression is not accepted as an upper bound.
            pattern = new ProductionPattern((int) ABBSTConstants.RANGE_END,
                                            "RangeEnd");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.RANGE_END10, 0, 1);
            alt.AddProduction((int) ABBSTConstants.RANGE_END11, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // The first value has its own optional initializer group (ENUMERATED_SPECIFICATION12),
            // and each COMMA-led repeat uses ENUMERATED_SPECIFICATION13 for its initializer. The
            // two groups have the same shape, but their separate ids tell the first value's
            // initializer apart from the others. For example, LPAREN IDENTIFIER ASSIGN INTEGER
            // COMMA IDENTIFIER RPAREN yields LPAREN, EnumeratedValue, group 12, one group 14, and
            // RPAREN.
            pattern = new ProductionPattern((int) ABBSTConstants.ENUMERATED_SPECIFICATION,
                                            "EnumeratedSpecification");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.LPAREN, 1, 1);
            alt.AddProduction((int) ABBSTConstants.ENUMERATED_VALUE, 1, 1);
            alt.AddProduction((int) ABBSTConstants.ENUMERATED_SPECIFICATION12, 0, 1);
            alt.AddProduction((int) ABBSTConstants.ENUMERATED_SPECIFICATION14, 0, -1);
            alt.AddToken((int) ABBSTConstants.RPAREN, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Wraps one IDENTIFIER, so enumeration members appear as EnumeratedValue nodes.
            // InitialElement's second alternative reuses this pattern, so any bare-identifier
            // initializer also becomes an EnumeratedValue node.
            pattern = new ProductionPattern((int) ABBSTConstants.ENUMERATED_VALUE,
                                            "EnumeratedValue");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.IDENTIFIER, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // One or more Subrange dimensions between LBRACKET and RBRACKET, comma-separated
            // through ARRAY_SPECIFICATION15, then STRING_OF and the element TypeSpec. With two
            // dimensions, the first Subrange is a direct child of ArraySpecification and the
            // second sits inside a group node, so code that walks the dimensions has to look in
            // both places.
            pattern = new ProductionPattern((int) ABBSTConstants.ARRAY_SPECIFICATION,
                                            "ArraySpecification");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_ARRAY, 1, 1);
            alt.AddToken((int) ABBSTConstants.LBRACKET, 1, 1);
            alt.AddProduction((int) ABBSTConstants.SUBRANGE, 1, 1);
            alt.AddProduction((int) ABBSTConstants.ARRAY_SPECIFICATION15, 0, -1);
            alt.AddToken((int) ABBSTConstants.RBRACKET, 1, 1);
            alt.AddToken((int) ABBSTConstants.STRING_OF, 1, 1);
            alt.AddProduction((int) ABBSTConstants.TYPE_SPEC, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // A structure has at least one member: the first VarDeclaration SEMICOLON pair is
            // mandatory, and further pairs come from STRUCTURE_SPECIFICATION16. Members use
            // VarDeclaration, so each one may list several names, carry STRING_AT addresses and
            // have an initializer, like an ordinary variable.
            pattern = new ProductionPattern((int) ABBSTConstants.STRUCTURE_SPECIFICATION,
                                            "StructureSpecification");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_STRUCT, 1, 1);
            alt.AddProduction((int) ABBSTConstants.VAR_DECLARATION, 1, 1);
            alt.AddToken((int) ABBSTConstants.SEMICOLON, 1, 1);
            alt.AddProduction((int) ABBSTConstants.STRUCTURE_SPECIFICATION16, 0, -1);
            alt.AddToken((int) ABBSTConstants.STRING_END_STRUCT, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // The keyword group chooses STRING_STRING or STRING_WSTRING, and the optional length
            // group is STRING_SPECIFICATION20. Without a length the node has a single child.
            pattern = new ProductionPattern((int) ABBSTConstants.STRING_SPECIFICATION,
                                            "StringSpecification");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.STRING_SPECIFICATION17, 1, 1);
            alt.AddProduction((int) ABBSTConstants.STRING_SPECIFICATION20, 0, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // STRING_POINTER STRING_TO, then the target TypeSpec. The target may be any TypeSpec,
            // including another PointerSpecification.
            pattern = new ProductionPattern((int) ABBSTConstants.POINTER_SPECIFICATION,
                                            "PointerSpecification");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_POINTER, 1, 1);
            alt.AddToken((int) ABBSTConstants.STRING_TO, 1, 1);
            alt.AddProduction((int) ABBSTConstants.TYPE_SPEC, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // A comma-separated list of ArrayInitialElements. The first entry is a direct child
            // and each further entry sits in an ARRAY_INITIALIZATION21 group. TypeDeclaration,
            // VarDeclaration and StructureElementInitialization all use this pattern for their
            // values, so a scalar initializer is a list of length one.
            pattern = new ProductionPattern((int) ABBSTConstants.ARRAY_INITIALIZATION,
                                            "ArrayInitialization");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.ARRAY_INITIAL_ELEMENTS, 1, 1);
            alt.AddProduction((int) ABBSTConstants.ARRAY_INITIALIZATION21, 0, -1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Two forms: a single InitialElement, or an INTEGER followed by a parenthesised
            // InitialElement.
            pattern = new ProductionPattern((int) ABBSTConstants.ARRAY_INITIAL_ELEMENTS,
                                            "ArrayInitialElements");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.INITIAL_ELEMENT, 1, 1);
            pattern.AddAlternative(alt);
            // InitialElement can also begin with INTEGER through Constant, so the token after the
            // INTEGER decides: LPAREN selects this form and anything else selects the first. For
            // example, INTEGER LPAREN INTEGER RPAREN yields INTEGER, LPAREN, InitialElement,
            // RPAREN, while a lone INTEGER yields just an InitialElement.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.INTEGER, 1, 1);
            alt.AddToken((int) ABBSTConstants.LPAREN, 1, 1);
            alt.AddProduction((int) ABBSTConstants.INITIAL_ELEMENT, 1, 1);
            alt.AddToken((int) ABBSTConstants.RPAREN, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Three forms: a Constant with an optional sign, an EnumeratedValue (bare IDENTIFIER),
            // or a StructureInitialization (starts with LPAREN). The sign group applies only to
            // the Constant form and comes before the whole Constant. So MINUS INTEGER_TYPE_PREFIX
            // INTEGER gives INITIAL_ELEMENT22 holding MINUS, then a Constant.
            pattern = new ProductionPattern((int) ABBSTConstants.INITIAL_ELEMENT,
                                            "InitialElement");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.INITIAL_ELEMENT22, 0, 1);
            alt.AddProduction((int) ABBSTConstants.CONSTANT, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.ENUMERATED_VALUE, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.STRUCTURE_INITIALIZATION, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Parentheses around an optional list, so LPAREN RPAREN is valid and gives a node with
            // two token children. Structures can nest, because each member's value is a full
            // ArrayInitialization.
            pattern = new ProductionPattern((int) ABBSTConstants.STRUCTURE_INITIALIZATION,
                                            "StructureInitialization");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.LPAREN, 1, 1);
            alt.AddProduction((int) ABBSTConstants.STRUCTURE_INITIALIZATION24, 0, 1);
            alt.AddToken((int) ABBSTConstants.RPAREN, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // A member name, ASSIGN, then an ArrayInitialization, which can hold another
            // StructureInitialization. For example, IDENTIFIER ASSIGN LPAREN IDENTIFIER ASSIGN
            // INTEGER RPAREN gives two levels of StructureElementInitialization.
            pattern = new ProductionPattern((int) ABBSTConstants.STRUCTURE_ELEMENT_INITIALIZATION,
                                            "StructureElementInitialization");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.IDENTIFIER, 1, 1);
            alt.AddToken((int) ABBSTConstants.ASSIGN, 1, 1);
            alt.AddProduction((int) ABBSTConstants.ARRAY_INITIALIZATION, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Either access by name through SymbolicVariable, or one of three single-token forms.
            // DIRECT_VARIABLE, UNNAMED_INPUT and UNASSIGNED_INPUT take no suffixes: subscripts,
            // fields and DEREF tokens can follow only an IDENTIFIER.
            pattern = new ProductionPattern((int) ABBSTConstants.VARIABLE,
                                            "Variable");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.SYMBOLIC_VARIABLE, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.DIRECT_VARIABLE, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.UNNAMED_INPUT, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.UNASSIGNED_INPUT, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // An IDENTIFIER and any DEREF tokens, then repeats of a subscript list or a DOT field,
            // each with its own trailing DEREF tokens, then an optional DOT IntegerLiteral. After
            // a DOT the next token decides: IDENTIFIER continues the selector loop, while an
            // integer form starts SYMBOLIC_VARIABLE27, which must come last. For example,
            // IDENTIFIER LBRACKET Expression RBRACKET DEREF DOT IDENTIFIER DOT INTEGER gives
            // IDENTIFIER, two SYMBOLIC_VARIABLE26 groups, then SYMBOLIC_VARIABLE27.
            pattern = new ProductionPattern((int) ABBSTConstants.SYMBOLIC_VARIABLE,
                                            "SymbolicVariable");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.IDENTIFIER, 1, 1);
            alt.AddToken((int) ABBSTConstants.DEREF, 0, -1);
            alt.AddProduction((int) ABBSTConstants.SYMBOLIC_VARIABLE26, 0, -1);
            alt.AddProduction((int) ABBSTConstants.SYMBOLIC_VARIABLE27, 0, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // LBRACKET, one Subscript, further COMMA Subscript groups, then RBRACKET. Each index
            // is a full Expression, so an index may contain calls, parentheses and other
            // variables.
            pattern = new ProductionPattern((int) ABBSTConstants.SUBSCRIPT_LIST,
                                            "SubscriptList");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.LBRACKET, 1, 1);
            alt.AddProduction((int) ABBSTConstants.SUBSCRIPT, 1, 1);
            alt.AddProduction((int) ABBSTConstants.SUBSCRIPT_LIST28, 0, -1);
            alt.AddToken((int) ABBSTConstants.RBRACKET, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Wraps exactly one Expression, so each index appears as a Subscript node with a
            // single Expression child.
            pattern = new ProductionPattern((int) ABBSTConstants.SUBSCRIPT,
                                            "Subscript");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.EXPRESSION, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // A single IDENTIFIER, reached only after the DOT in SYMBOLIC_VARIABLE25.
            pattern = new ProductionPattern((int) ABBSTConstants.FIELD_SELECTOR,
                                            "FieldSelector");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.IDENTIFIER, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // A VarClass keyword, any VarOptions keywords, any number of VarDeclaration SEMICOLON
            // pairs, then STRING_END_VAR. An empty block (class keyword then STRING_END_VAR) is
            // valid. A declaration without its SEMICOLON is not, because the semicolon is inside
            // the repeated group.
            pattern = new ProductionPattern((int) ABBSTConstants.VAR_DECLARATIONS,
                                            "VarDeclarations");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.VAR_CLASS, 1, 1);
            alt.AddProduction((int) ABBSTConstants.VAR_OPTIONS, 0, -1);
            alt.AddProduction((int) ABBSTConstants.VAR_DECLARATIONS29, 0, -1);
            alt.AddToken((int) ABBSTConstants.STRING_END_VAR, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Eight keyword tokens, each a one-token alternative. Only one VarClass is read per
            // block, so each block has exactly one class keyword.
            pattern = new ProductionPattern((int) ABBSTConstants.VAR_CLASS,
                                            "VarClass");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_VAR, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_VAR_INPUT, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_VAR_OUTPUT, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_VAR_IN_OUT, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_VAR_EXTERNAL, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_VAR_GLOBAL, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_VAR_CONFIG, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_VAR_TEMP, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // VarDeclarations repeats this production (0, -1), so several options may follow the
            // class keyword, in any order. The parser does not reject a repeated option such as
            // two STRING_CONSTANT tokens.
            pattern = new ProductionPattern((int) ABBSTConstants.VAR_OPTIONS,
                                            "VarOptions");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_CONSTANT, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_RETAIN, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_PERSISTENT, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Names, COLON, TypeSpec, then an optional ASSIGN ArrayInitialization. The terminating
            // SEMICOLON belongs to the enclosing group (VAR_DECLARATIONS29 or
            // STRUCTURE_SPECIFICATION16), not to this node.
            pattern = new ProductionPattern((int) ABBSTConstants.VAR_DECLARATION,
                                            "VarDeclaration");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.VAR_LIST, 1, 1);
            alt.AddToken((int) ABBSTConstants.COLON, 1, 1);
            alt.AddProduction((int) ABBSTConstants.TYPE_SPEC, 1, 1);
            alt.AddProduction((int) ABBSTConstants.VAR_DECLARATION30, 0, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // One VarListElem, then COMMA-led repeats. All names in the list share the TypeSpec
            // and the initializer that follow the COLON, so IDENTIFIER COMMA IDENTIFIER COLON
            // TypeSpec declares both names with that type.
            pattern = new ProductionPattern((int) ABBSTConstants.VAR_LIST,
                                            "VarList");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.VAR_LIST_ELEM, 1, 1);
            alt.AddProduction((int) ABBSTConstants.VAR_LIST31, 0, -1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Each name is a SymbolicVariable, optionally followed by STRING_AT and a
            // DIRECT_VARIABLE or INCOMPL_ADDRESS token. The address belongs to that one name, so
            // each name in a list can carry its own address.
            pattern = new ProductionPattern((int) ABBSTConstants.VAR_LIST_ELEM,
                                            "VarListElem");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.SYMBOLIC_VARIABLE, 1, 1);
            alt.AddProduction((int) ABBSTConstants.VAR_LIST_ELEM33, 0, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // A name, COLON and the result TypeSpec, then any VarDeclarations blocks, the optional
            // body, and STRING_END_FUNCTION. The VarDeclarations loop stops at the first token
            // that is not a VarClass keyword; that token must then start a body or be
            // STRING_END_FUNCTION.
            pattern = new ProductionPattern((int) ABBSTConstants.FUNCTION_DECLARATION,
                                            "FunctionDeclaration");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_FUNCTION, 1, 1);
            alt.AddToken((int) ABBSTConstants.IDENTIFIER, 1, 1);
            alt.AddToken((int) ABBSTConstants.COLON, 1, 1);
            alt.AddProduction((int) ABBSTConstants.TYPE_SPEC, 1, 1);
            alt.AddProduction((int) ABBSTConstants.VAR_DECLARATIONS, 0, -1);
            // Body optional: an export writes nothing for an empty body, and the
            // node getters (a_*Declaration.FunctionBody/FunctionBlockBody) return null when absent.
            alt.AddProduction((int) ABBSTConstants.FUNCTION_BODY, 0, 1);
            alt.AddToken((int) ABBSTConstants.STRING_END_FUNCTION, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // FBD_START selects FunctionBlockDiagram, LD_START selects LadderDiagram, and any
            // token that can start a Statement selects StatementList. A body holds exactly one of
            // the three, so statements and diagrams cannot be mixed in one declaration.
            pattern = new ProductionPattern((int) ABBSTConstants.FUNCTION_BODY,
                                            "FunctionBody");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.STATEMENT_LIST, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.FUNCTION_BLOCK_DIAGRAM, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.LADDER_DIAGRAM, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            pattern = new ProductionPattern((int) ABBSTConstants.INSTRUCTION_LIST,
                                            "InstructionList");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.IL_STATEMENT, 1, 1);
            alt.AddProduction((int) ABBSTConstants.IL_STATEMENT, 0, -1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            pattern = new ProductionPattern((int) ABBSTConstants.IL_STATEMENT,
                                            "IlStatement");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.IDENTIFIER, 1, 1);
            alt.AddProduction((int) ABBSTConstants.PRIMARY_EXPRESSION, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.IDENTIFIER, 1, 1);
            alt.AddToken((int) ABBSTConstants.COLON, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // The opening keyword may be either of the two tokens in FUNCTION_BLOCK_DECLARATION34,
            // and the group node records which one appeared. Unlike FunctionDeclaration, no COLON
            // or TypeSpec follows the name. The body is a FunctionBlockBody.
            pattern = new ProductionPattern((int) ABBSTConstants.FUNCTION_BLOCK_DECLARATION,
                                            "FunctionBlockDeclaration");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.FUNCTION_BLOCK_DECLARATION34, 1, 1);
            alt.AddToken((int) ABBSTConstants.IDENTIFIER, 1, 1);
            alt.AddProduction((int) ABBSTConstants.VAR_DECLARATIONS, 0, -1);
            alt.AddProduction((int) ABBSTConstants.FUNCTION_BLOCK_BODY, 0, 1);   // optional, as FUNCTION_BODY
            alt.AddToken((int) ABBSTConstants.STRING_END_FUNCTION_BLOCK, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Same three alternatives, in the same order, as FunctionBody but with a separate id.
            // Function block, program and action bodies therefore produce FunctionBlockBody nodes,
            // while function bodies produce FunctionBody nodes.
            pattern = new ProductionPattern((int) ABBSTConstants.FUNCTION_BLOCK_BODY,
                                            "FunctionBlockBody");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.STATEMENT_LIST, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.FUNCTION_BLOCK_DIAGRAM, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.LADDER_DIAGRAM, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Same layout as FunctionBlockDeclaration, with the single keyword STRING_PROGRAM and
            // the closing STRING_END_PROGRAM.
            pattern = new ProductionPattern((int) ABBSTConstants.PROGRAM_DECLARATION,
                                            "ProgramDeclaration");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_PROGRAM, 1, 1);
            alt.AddToken((int) ABBSTConstants.IDENTIFIER, 1, 1);
            alt.AddProduction((int) ABBSTConstants.VAR_DECLARATIONS, 0, -1);
            alt.AddProduction((int) ABBSTConstants.FUNCTION_BLOCK_BODY, 0, 1);   // optional, as FUNCTION_BODY
            alt.AddToken((int) ABBSTConstants.STRING_END_PROGRAM, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // A COLON follows the name with no type after it, then the same optional
            // VarDeclarations and body as a program. So STRING_ACTION IDENTIFIER COLON
            // STRING_END_ACTION is a complete, empty action.
            pattern = new ProductionPattern((int) ABBSTConstants.ACTION_DECLARATION,
                                            "ActionDeclaration");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_ACTION, 1, 1);
            alt.AddToken((int) ABBSTConstants.IDENTIFIER, 1, 1);
            alt.AddToken((int) ABBSTConstants.COLON, 1, 1);
            alt.AddProduction((int) ABBSTConstants.VAR_DECLARATIONS, 0, -1);
            alt.AddProduction((int) ABBSTConstants.FUNCTION_BLOCK_BODY, 0, 1);   // optional, as FUNCTION_BODY
            alt.AddToken((int) ABBSTConstants.STRING_END_ACTION, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Top of the operator ladder, from loosest to tightest binding: STRING_OR here, then
            // XOR, AND, EQUAL/NOTEQ in Comparison, the ordering operators in EquExpression,
            // additive, multiplicative, unary and primary. Each level is one operand plus repeated
            // operator-operand groups, so the tree is flat within a level and operands keep source
            // order. For example, three operands joined by STRING_OR give one Expression with a
            // XorExpression child and two EXPRESSION35 groups; grouping left to right is left to
            // whoever reads the tree.
            pattern = new ProductionPattern((int) ABBSTConstants.EXPRESSION,
                                            "Expression");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.XOR_EXPRESSION, 1, 1);
            alt.AddProduction((int) ABBSTConstants.EXPRESSION35, 0, -1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // The operands are AndExpression nodes, so XOR binds looser than AND. In IDENTIFIER
            // STRING_XOR IDENTIFIER STRING_AND IDENTIFIER, the last two operands form one
            // AndExpression.
            pattern = new ProductionPattern((int) ABBSTConstants.XOR_EXPRESSION,
                                            "XorExpression");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.AND_EXPRESSION, 1, 1);
            alt.AddProduction((int) ABBSTConstants.XOR_EXPRESSION36, 0, -1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // The operator is its own group (AND_EXPRESSION37) because two tokens, AMPERSAND and
            // STRING_AND, both mean AND here. The operands are Comparison nodes.
            pattern = new ProductionPattern((int) ABBSTConstants.AND_EXPRESSION,
                                            "AndExpression");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.COMPARISON, 1, 1);
            alt.AddProduction((int) ABBSTConstants.AND_EXPRESSION38, 0, -1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // This level handles EQUAL and NOTEQ through COMPARISON39. LESS, GREATER, LSOREQ and
            // GROREQ sit one level down in EquExpression and bind tighter. So IDENTIFIER EQUAL
            // IDENTIFIER LESS IDENTIFIER compares the first operand with the result of the LESS.
            pattern = new ProductionPattern((int) ABBSTConstants.COMPARISON,
                                            "Comparison");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.EQU_EXPRESSION, 1, 1);
            alt.AddProduction((int) ABBSTConstants.COMPARISON40, 0, -1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Ordering level: AddExpression operands joined by ComparisonOperator. The operator is
            // a production, so each operator appears as a ComparisonOperator node with the token
            // as its child. A chain such as x LESS y LESS z parses as one flat list with two
            // EQU_EXPRESSION41 groups.
            pattern = new ProductionPattern((int) ABBSTConstants.EQU_EXPRESSION,
                                            "EquExpression");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.ADD_EXPRESSION, 1, 1);
            alt.AddProduction((int) ABBSTConstants.EQU_EXPRESSION41, 0, -1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Four ordering tokens. EQUAL and NOTEQ are left out here because the level above
            // already takes them.
            pattern = new ProductionPattern((int) ABBSTConstants.COMPARISON_OPERATOR,
                                            "ComparisonOperator");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.LESS, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.GREATER, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.LSOREQ, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.GROREQ, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Term operands joined by AddOperator. A MINUS between operands is binary, while a
            // MINUS at the start of an operand is taken by UnaryExpression. For example, x MINUS
            // MINUS y gives a Term for x, then an ADD_EXPRESSION42 holding AddOperator (MINUS) and
            // a Term whose UnaryExpression starts with UnaryOperator (MINUS).
            pattern = new ProductionPattern((int) ABBSTConstants.ADD_EXPRESSION,
                                            "AddExpression");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.TERM, 1, 1);
            alt.AddProduction((int) ABBSTConstants.ADD_EXPRESSION42, 0, -1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // PLUS and MINUS wrapped as a production, so the operator shows up as an AddOperator
            // node in each ADD_EXPRESSION42 group.
            pattern = new ProductionPattern((int) ABBSTConstants.ADD_OPERATOR,
                                            "AddOperator");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.PLUS, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.MINUS, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // UnaryExpression operands joined by MultiplyOperator, one level tighter than
            // addition. So x PLUS y ASTERISK z puts y and z inside the same Term.
            pattern = new ProductionPattern((int) ABBSTConstants.TERM,
                                            "Term");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.UNARY_EXPRESSION, 1, 1);
            alt.AddProduction((int) ABBSTConstants.TERM43, 0, -1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // ASTERISK, SLASH and the STRING_MOD keyword all share one precedence level.
            pattern = new ProductionPattern((int) ABBSTConstants.MULTIPLY_OPERATOR,
                                            "MultiplyOperator");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.ASTERISK, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.SLASH, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_MOD, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Any number of UnaryOperator nodes, then a single PrimaryExpression. The operators
            // are siblings in source order, not nested, and they apply only to the primary. So
            // MINUS x ASTERISK y negates x alone, and MINUS STRING_NOT x yields two operator nodes
            // before the primary.
            pattern = new ProductionPattern((int) ABBSTConstants.UNARY_EXPRESSION,
                                            "UnaryExpression");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.UNARY_OPERATOR, 0, -1);
            alt.AddProduction((int) ABBSTConstants.PRIMARY_EXPRESSION, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // The three prefix operators. The same MINUS and PLUS tokens act as binary operators
            // when they appear in ADD_EXPRESSION42.
            pattern = new ProductionPattern((int) ABBSTConstants.UNARY_OPERATOR,
                                            "UnaryOperator");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.MINUS, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.PLUS, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_NOT, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Five forms. Constant and Variable are chosen by their first token, LPAREN starts a
            // parenthesised Expression, and STRING_FBD_FUNCTION starts FbdFunction. The call form
            // overlaps Variable on IDENTIFIER, so the second token decides: LPAREN after the name
            // means a call, and any other token leaves it a Variable.
            pattern = new ProductionPattern((int) ABBSTConstants.PRIMARY_EXPRESSION,
                                            "PrimaryExpression");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.CONSTANT, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.VARIABLE, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.LPAREN, 1, 1);
            alt.AddProduction((int) ABBSTConstants.EXPRESSION, 1, 1);
            alt.AddToken((int) ABBSTConstants.RPAREN, 1, 1);
            pattern.AddAlternative(alt);
            // The call form: a callee name from PRIMARY_EXPRESSION44, LPAREN, an optional argument
            // list, then RPAREN. ELEMENTARY_TYPE_NAME LPAREN can only be a call, since neither
            // Constant nor Variable begins with that token. Empty parentheses give a node with
            // three children.
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.PRIMARY_EXPRESSION44, 1, 1);
            alt.AddToken((int) ABBSTConstants.LPAREN, 1, 1);
            alt.AddProduction((int) ABBSTConstants.PRIMARY_EXPRESSION46, 0, 1);
            alt.AddToken((int) ABBSTConstants.RPAREN, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.FBD_FUNCTION, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // FBD_START, then STRING_NETWORKS COLON INTEGER, then any number of FbdNetwork. The
            // INTEGER is kept as a token child, but the parser keeps reading networks while
            // STRING_NETWORK follows, whatever the INTEGER's value.
            pattern = new ProductionPattern((int) ABBSTConstants.FUNCTION_BLOCK_DIAGRAM,
                                            "FunctionBlockDiagram");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.FBD_START, 1, 1);
            alt.AddToken((int) ABBSTConstants.STRING_NETWORKS, 1, 1);
            alt.AddToken((int) ABBSTConstants.COLON, 1, 1);
            alt.AddToken((int) ABBSTConstants.INTEGER, 1, 1);
            alt.AddProduction((int) ABBSTConstants.FBD_NETWORK, 0, -1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Each network starts with its own STRING_NETWORK, then an optional label (IDENTIFIER
            // with optional COLON), then a mandatory comment triple holding one
            // SINGLE_BYTE_CHARACTER_STRING, then exactly one FbdInput as its content. A network
            // without the comment triple does not parse.
            pattern = new ProductionPattern((int) ABBSTConstants.FBD_NETWORK,
                                            "FbdNetwork");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_NETWORK, 1, 1);
            alt.AddProduction((int) ABBSTConstants.FBD_NETWORK47, 0, 1);
            alt.AddToken((int) ABBSTConstants.STRING_COMMENT, 1, 1);
            alt.AddToken((int) ABBSTConstants.SINGLE_BYTE_CHARACTER_STRING, 1, 1);
            alt.AddToken((int) ABBSTConstants.STRING_END_COMMENT, 1, 1);
            alt.AddProduction((int) ABBSTConstants.FBD_INPUT, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // The leading token chooses the alternative: STRING_OPERAND, STRING_OPERATOR or
            // STRING_FBD_FUNCTIONBLOCK (the last two through FbdBox), STRING_ASSIGN, STRING_JUMP,
            // STRING_RET, and otherwise Expression. FbdAssign, FbdJump, FbdReturn and box tails
            // all contain FbdInput, so a network's content is a tree of these nodes.
            pattern = new ProductionPattern((int) ABBSTConstants.FBD_INPUT,
                                            "FbdInput");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.FBD_OPERAND, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.FBD_BOX, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.FBD_ASSIGN, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.FBD_JUMP, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.FBD_RETURN, 1, 1);
            pattern.AddAlternative(alt);
            // The Expression form is also how an FbdFunction box arrives, because FbdFunction is
            // reached through PrimaryExpression rather than through FbdBox. A STRING_FBD_FUNCTION
            // input therefore sits under FbdInput, Expression and every operator level down to
            // PrimaryExpression, much deeper than an FbdOperator box.
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.EXPRESSION, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // STRING_OPERAND, its FbdExpressionTag, then the operand Expression. Here the tag
            // comes before the expression, whereas LdContact puts the tag after it.
            pattern = new ProductionPattern((int) ABBSTConstants.FBD_OPERAND,
                                            "FbdOperand");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_OPERAND, 1, 1);
            alt.AddProduction((int) ABBSTConstants.FBD_EXPRESSION_TAG, 1, 1);
            alt.AddProduction((int) ABBSTConstants.EXPRESSION, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Covers only the operator and function-block box kinds. Function boxes come through
            // the Expression alternative of FbdInput instead.
            pattern = new ProductionPattern((int) ABBSTConstants.FBD_BOX,
                                            "FbdBox");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.FBD_OPERATOR, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.FBD_FUNCTION_BLOCK, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // The keyword token followed by the shared box tail. There is no instance Variable and
            // no FbdOutputs.
            pattern = new ProductionPattern((int) ABBSTConstants.FBD_OPERATOR,
                                            "FbdOperator");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_OPERATOR, 1, 1);
            alt.AddProduction((int) ABBSTConstants.FBD_BOX_TAIL, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Same FbdBoxTail as FbdOperator, differing only in the keyword token. Like
            // FbdOperator, it has no instance Variable or FbdOutputs.
            pattern = new ProductionPattern((int) ABBSTConstants.FBD_FUNCTION,
                                            "FbdFunction");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_FBD_FUNCTION, 1, 1);
            alt.AddProduction((int) ABBSTConstants.FBD_BOX_TAIL, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // The keyword, then the instance as a Variable, the shared box tail and FbdOutputs.
            // This is the only box kind that carries its own outputs, and LdInput can also reach
            // it directly.
            pattern = new ProductionPattern((int) ABBSTConstants.FBD_FUNCTION_BLOCK,
                                            "FbdFunctionBlock");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_FBD_FUNCTIONBLOCK, 1, 1);
            alt.AddProduction((int) ABBSTConstants.VARIABLE, 1, 1);
            alt.AddProduction((int) ABBSTConstants.FBD_BOX_TAIL, 1, 1);
            alt.AddProduction((int) ABBSTConstants.FBD_OUTPUTS, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // STRING_BOX_EXPR COLON INTEGER, an optional STRING_ENABLED, the box inputs, the box's
            // FbdExpressionTag, then FbdTypeName. The input loop stops at STRING_EXPRESSION,
            // because no FbdInput form begins with that token, and the INTEGER is not compared
            // with the number of inputs read. For example, two inputs give seven children, or
            // eight when STRING_ENABLED is present.
            pattern = new ProductionPattern((int) ABBSTConstants.FBD_BOX_TAIL,
                                            "FbdBoxTail");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_BOX_EXPR, 1, 1);
            alt.AddToken((int) ABBSTConstants.COLON, 1, 1);
            alt.AddToken((int) ABBSTConstants.INTEGER, 1, 1);
            alt.AddToken((int) ABBSTConstants.STRING_ENABLED, 0, 1);
            alt.AddProduction((int) ABBSTConstants.FBD_INPUT, 0, -1);
            alt.AddProduction((int) ABBSTConstants.FBD_EXPRESSION_TAG, 1, 1);
            alt.AddProduction((int) ABBSTConstants.FBD_TYPE_NAME, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // The box type: an IDENTIFIER, an ELEMENTARY_TYPE_NAME, or one of nine operator tokens
            // (five keywords and four symbols). These are the same tokens the expression levels
            // use, so the tokenizer needs no separate box-type tokens.
            pattern = new ProductionPattern((int) ABBSTConstants.FBD_TYPE_NAME,
                                            "FbdTypeName");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.IDENTIFIER, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.ELEMENTARY_TYPE_NAME, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_AND, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_OR, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_XOR, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_NOT, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_MOD, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.PLUS, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.MINUS, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.ASTERISK, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.SLASH, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // STRING_OUTPUTS COLON INTEGER, then FbdOutput entries while STRING_OUTPUT follows.
            // Zero outputs are allowed, and the INTEGER is not compared with the count actually
            // read.
            pattern = new ProductionPattern((int) ABBSTConstants.FBD_OUTPUTS,
                                            "FbdOutputs");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_OUTPUTS, 1, 1);
            alt.AddToken((int) ABBSTConstants.COLON, 1, 1);
            alt.AddToken((int) ABBSTConstants.INTEGER, 1, 1);
            alt.AddProduction((int) ABBSTConstants.FBD_OUTPUT, 0, -1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // The source FbdInput, its tag, then the targets in FbdOutputs. Because the source is
            // itself an FbdInput, an assignment may wrap a box or another assignment.
            pattern = new ProductionPattern((int) ABBSTConstants.FBD_ASSIGN,
                                            "FbdAssign");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_ASSIGN, 1, 1);
            alt.AddProduction((int) ABBSTConstants.FBD_INPUT, 1, 1);
            alt.AddProduction((int) ABBSTConstants.FBD_EXPRESSION_TAG, 1, 1);
            alt.AddProduction((int) ABBSTConstants.FBD_OUTPUTS, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // STRING_OUTPUT, then three mandatory groups in fixed order: polarity (FBD_OUTPUT48),
            // set flag (FBD_OUTPUT49) and target (FBD_OUTPUT50). Leaving one out, or swapping two,
            // fails the parse.
            pattern = new ProductionPattern((int) ABBSTConstants.FBD_OUTPUT,
                                            "FbdOutput");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_OUTPUT, 1, 1);
            alt.AddProduction((int) ABBSTConstants.FBD_OUTPUT48, 1, 1);
            alt.AddProduction((int) ABBSTConstants.FBD_OUTPUT49, 1, 1);
            alt.AddProduction((int) ABBSTConstants.FBD_OUTPUT50, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // The jump keyword, its tag, the target label as an IDENTIFIER, then the FbdInput
            // feeding the jump. STRING_JUMP also starts LdJump, but LdJump appears only as an
            // FbdOutput target, so the surrounding pattern decides which of the two is parsed.
            pattern = new ProductionPattern((int) ABBSTConstants.FBD_JUMP,
                                            "FbdJump");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_JUMP, 1, 1);
            alt.AddProduction((int) ABBSTConstants.FBD_EXPRESSION_TAG, 1, 1);
            alt.AddToken((int) ABBSTConstants.IDENTIFIER, 1, 1);
            alt.AddProduction((int) ABBSTConstants.FBD_INPUT, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // STRING_RET, its tag, then the feeding FbdInput. LdReturn instead expects
            // UNASSIGNED_INPUT right after STRING_RET, and it appears only as an output target.
            pattern = new ProductionPattern((int) ABBSTConstants.FBD_RETURN,
                                            "FbdReturn");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_RET, 1, 1);
            alt.AddProduction((int) ABBSTConstants.FBD_EXPRESSION_TAG, 1, 1);
            alt.AddProduction((int) ABBSTConstants.FBD_INPUT, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // STRING_EXPRESSION followed by a polarity group. This is the only pattern that begins
            // with STRING_EXPRESSION, which is what lets the open-ended input loops in FbdBoxTail
            // and LdOperator stop.
            pattern = new ProductionPattern((int) ABBSTConstants.FBD_EXPRESSION_TAG,
                                            "FbdExpressionTag");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_EXPRESSION, 1, 1);
            alt.AddProduction((int) ABBSTConstants.FBD_EXPRESSION_TAG51, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // The header matches FunctionBlockDiagram, but here the STRING_NETWORK keyword is
            // taken by the LADDER_DIAGRAM52 group rather than by LdNetwork. In the tree, that
            // keyword is therefore a sibling of LdNetwork inside the group, not its child.
            pattern = new ProductionPattern((int) ABBSTConstants.LADDER_DIAGRAM,
                                            "LadderDiagram");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.LD_START, 1, 1);
            alt.AddToken((int) ABBSTConstants.STRING_NETWORKS, 1, 1);
            alt.AddToken((int) ABBSTConstants.COLON, 1, 1);
            alt.AddToken((int) ABBSTConstants.INTEGER, 1, 1);
            alt.AddProduction((int) ABBSTConstants.LADDER_DIAGRAM52, 0, -1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // An optional label, the comment triple, then one LdAssign. Unlike FbdNetwork, the
            // content of a ladder network is always an assignment.
            pattern = new ProductionPattern((int) ABBSTConstants.LD_NETWORK,
                                            "LdNetwork");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.LD_NETWORK53, 0, 1);
            alt.AddToken((int) ABBSTConstants.STRING_COMMENT, 1, 1);
            alt.AddToken((int) ABBSTConstants.SINGLE_BYTE_CHARACTER_STRING, 1, 1);
            alt.AddToken((int) ABBSTConstants.STRING_END_COMMENT, 1, 1);
            alt.AddProduction((int) ABBSTConstants.LD_ASSIGN, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // STRING_LD_ASSIGN, the rung logic as an LdInput, its tag, the LdEnables list, then
            // FbdOutputs. All five are mandatory, so even an empty enable list needs
            // STRING_ENABLELIST COLON INTEGER STRING_ENABLELIST_END.
            pattern = new ProductionPattern((int) ABBSTConstants.LD_ASSIGN,
                                            "LdAssign");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_LD_ASSIGN, 1, 1);
            alt.AddProduction((int) ABBSTConstants.LD_INPUT, 1, 1);
            alt.AddProduction((int) ABBSTConstants.FBD_EXPRESSION_TAG, 1, 1);
            alt.AddProduction((int) ABBSTConstants.LD_ENABLES, 1, 1);
            alt.AddProduction((int) ABBSTConstants.FBD_OUTPUTS, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // The leading token chooses the alternative: STRING_LD_CONTACT, STRING_LD_AND,
            // STRING_LD_OR, STRING_OPERAND, STRING_FBD_FUNCTIONBLOCK, and otherwise Expression.
            // LdAnd and LdOr contain LdInput again through LdOperator, so AND and OR nodes can
            // nest to any depth.
            pattern = new ProductionPattern((int) ABBSTConstants.LD_INPUT,
                                            "LdInput");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.LD_CONTACT, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.LD_AND, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.LD_OR, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.FBD_OPERAND, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.FBD_FUNCTION_BLOCK, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.EXPRESSION, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // The contact keyword, the tested Expression, then the tag. The tag comes after the
            // expression here, the reverse of FbdOperand.
            pattern = new ProductionPattern((int) ABBSTConstants.LD_CONTACT,
                                            "LdContact");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_LD_CONTACT, 1, 1);
            alt.AddProduction((int) ABBSTConstants.EXPRESSION, 1, 1);
            alt.AddProduction((int) ABBSTConstants.FBD_EXPRESSION_TAG, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // LdAnd and LdOr share the LdOperator body. The keyword token and the outer node's id
            // are the only things that tell them apart.
            pattern = new ProductionPattern((int) ABBSTConstants.LD_AND,
                                            "LdAnd");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_LD_AND, 1, 1);
            alt.AddProduction((int) ABBSTConstants.LD_OPERATOR, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Same layout as LdAnd, starting with STRING_LD_OR.
            pattern = new ProductionPattern((int) ABBSTConstants.LD_OR,
                                            "LdOr");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_LD_OR, 1, 1);
            alt.AddProduction((int) ABBSTConstants.LD_OPERATOR, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // STRING_LD_OPERATOR COLON INTEGER, then the operands as LdInput, then the tag. The
            // operand loop stops at STRING_EXPRESSION, since no LdInput form begins with it. For
            // example, two contacts give LdInput, LdInput and FbdExpressionTag after the three
            // header tokens.
            pattern = new ProductionPattern((int) ABBSTConstants.LD_OPERATOR,
                                            "LdOperator");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_LD_OPERATOR, 1, 1);
            alt.AddToken((int) ABBSTConstants.COLON, 1, 1);
            alt.AddToken((int) ABBSTConstants.INTEGER, 1, 1);
            alt.AddProduction((int) ABBSTConstants.LD_INPUT, 0, -1);
            alt.AddProduction((int) ABBSTConstants.FBD_EXPRESSION_TAG, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // The entries are FbdInput, not LdInput, so contact and ladder AND/OR keywords are not
            // accepted here directly. The explicit STRING_ENABLELIST_END closes the loop.
            pattern = new ProductionPattern((int) ABBSTConstants.LD_ENABLES,
                                            "LdEnables");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_ENABLELIST, 1, 1);
            alt.AddToken((int) ABBSTConstants.COLON, 1, 1);
            alt.AddToken((int) ABBSTConstants.INTEGER, 1, 1);
            alt.AddProduction((int) ABBSTConstants.FBD_INPUT, 0, -1);
            alt.AddToken((int) ABBSTConstants.STRING_ENABLELIST_END, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Reached only as an FbdOutput target. It has no tag and no feeding input, just the
            // label IDENTIFIER.
            pattern = new ProductionPattern((int) ABBSTConstants.LD_JUMP,
                                            "LdJump");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_JUMP, 1, 1);
            alt.AddToken((int) ABBSTConstants.IDENTIFIER, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Reached only as an FbdOutput target. UNASSIGNED_INPUT must follow STRING_RET
            // directly.
            pattern = new ProductionPattern((int) ABBSTConstants.LD_RETURN,
                                            "LdReturn");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_RET, 1, 1);
            alt.AddToken((int) ABBSTConstants.UNASSIGNED_INPUT, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // At least one Statement. The loop continues while the upcoming tokens can start a
            // Statement, so the list ends at closing tokens such as STRING_ELSIF, STRING_ELSE,
            // STRING_UNTIL or an END keyword. A lone SEMICOLON counts as a Statement, so a branch
            // that must be non-empty can hold just SEMICOLON.
            pattern = new ProductionPattern((int) ABBSTConstants.STATEMENT_LIST,
                                            "StatementList");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.STATEMENT, 1, 1);
            alt.AddProduction((int) ABBSTConstants.STATEMENT, 0, -1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // The first form covers every statement that begins with a Variable. The second is
            // STRING_RETURN, whose SEMICOLON is mandatory and sits directly in this node.
            pattern = new ProductionPattern((int) ABBSTConstants.STATEMENT,
                                            "Statement");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.VARIABLE_STATEMENT, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_RETURN, 1, 1);
            alt.AddToken((int) ABBSTConstants.SEMICOLON, 1, 1);
            pattern.AddAlternative(alt);
            // For selection and iteration statements the SEMICOLON is optional. So STRING_EXIT may
            // stand without a semicolon, while STRING_RETURN may not.
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.SELECTION_STATEMENT, 1, 1);
            alt.AddToken((int) ABBSTConstants.SEMICOLON, 0, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.ITERATION_STATEMENT, 1, 1);
            alt.AddToken((int) ABBSTConstants.SEMICOLON, 0, 1);
            pattern.AddAlternative(alt);
            // An empty statement made of a single SEMICOLON.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.SEMICOLON, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Every statement that begins with a Variable. What follows the variable is chosen by
            // VARIABLE_STATEMENT55 from its first token: LPAREN, DOT, ASSIGN, or SEMICOLON alone.
            // The SEMICOLON is consumed inside that group, not here.
            pattern = new ProductionPattern((int) ABBSTConstants.VARIABLE_STATEMENT,
                                            "VariableStatement");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.VARIABLE, 1, 1);
            alt.AddProduction((int) ABBSTConstants.VARIABLE_STATEMENT55, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // ASSIGN Expression, then further ASSIGN Expression groups. So Variable ASSIGN
            // Expression ASSIGN Expression SEMICOLON is one statement: the first expression is a
            // direct child and the second sits inside ASSIGNMENT_STATEMENT56.
            pattern = new ProductionPattern((int) ABBSTConstants.ASSIGNMENT_STATEMENT,
                                            "AssignmentStatement");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.ASSIGN, 1, 1);
            alt.AddProduction((int) ABBSTConstants.EXPRESSION, 1, 1);
            alt.AddProduction((int) ABBSTConstants.ASSIGNMENT_STATEMENT56, 0, -1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Parentheses with an optional parameter list. LPAREN RPAREN gives a node with only
            // the two tokens.
            pattern = new ProductionPattern((int) ABBSTConstants.FB_INVOCATION,
                                            "FbInvocation");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.LPAREN, 1, 1);
            alt.AddProduction((int) ABBSTConstants.FB_INVOCATION58, 0, 1);
            alt.AddToken((int) ABBSTConstants.RPAREN, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Three forms: a positional Expression, IDENTIFIER ASSIGN Expression, and an optional
            // STRING_NOT with IDENTIFIER IMPLIES Variable.
            pattern = new ProductionPattern((int) ABBSTConstants.PARAM_ASSIGNMENT,
                                            "ParamAssignment");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.EXPRESSION, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.IDENTIFIER, 1, 1);
            alt.AddToken((int) ABBSTConstants.ASSIGN, 1, 1);
            alt.AddProduction((int) ABBSTConstants.EXPRESSION, 1, 1);
            pattern.AddAlternative(alt);
            // An Expression may itself begin with IDENTIFIER or STRING_NOT, so the choice waits
            // for the token after the identifier: ASSIGN selects the second form, IMPLIES the
            // third, anything else the first. For example, STRING_NOT IDENTIFIER IMPLIES
            // IDENTIFIER is the third form, while STRING_NOT IDENTIFIER COMMA is a positional
            // Expression.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_NOT, 0, 1);
            alt.AddToken((int) ABBSTConstants.IDENTIFIER, 1, 1);
            alt.AddToken((int) ABBSTConstants.IMPLIES, 1, 1);
            alt.AddProduction((int) ABBSTConstants.VARIABLE, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // IF and CASE, chosen by their keyword tokens.
            pattern = new ProductionPattern((int) ABBSTConstants.SELECTION_STATEMENT,
                                            "SelectionStatement");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.IF_STATEMENT, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.CASE_STATEMENT, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // A condition, STRING_THEN, a mandatory StatementList, any ELSIF groups, an optional
            // ELSE group, then STRING_END_IF. For example, an IF with one ELSIF and an ELSE gives
            // STRING_IF, Expression, STRING_THEN, StatementList, one IF_STATEMENT59, one
            // IF_STATEMENT60, and STRING_END_IF.
            pattern = new ProductionPattern((int) ABBSTConstants.IF_STATEMENT,
                                            "IfStatement");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_IF, 1, 1);
            alt.AddProduction((int) ABBSTConstants.EXPRESSION, 1, 1);
            alt.AddToken((int) ABBSTConstants.STRING_THEN, 1, 1);
            alt.AddProduction((int) ABBSTConstants.STATEMENT_LIST, 1, 1);
            alt.AddProduction((int) ABBSTConstants.IF_STATEMENT59, 0, -1);
            alt.AddProduction((int) ABBSTConstants.IF_STATEMENT60, 0, 1);
            alt.AddToken((int) ABBSTConstants.STRING_END_IF, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // A selector Expression, STRING_OF, one or more CaseElement (a required one, then a
            // (0, -1) repeat), an optional ELSE group, then STRING_END_CASE. The element loop
            // stops at STRING_ELSE or STRING_END_CASE.
            pattern = new ProductionPattern((int) ABBSTConstants.CASE_STATEMENT,
                                            "CaseStatement");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_CASE, 1, 1);
            alt.AddProduction((int) ABBSTConstants.EXPRESSION, 1, 1);
            alt.AddToken((int) ABBSTConstants.STRING_OF, 1, 1);
            alt.AddProduction((int) ABBSTConstants.CASE_ELEMENT, 1, 1);
            alt.AddProduction((int) ABBSTConstants.CASE_ELEMENT, 0, -1);
            alt.AddProduction((int) ABBSTConstants.CASE_STATEMENT61, 0, 1);
            alt.AddToken((int) ABBSTConstants.STRING_END_CASE, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Labels, COLON, then a StatementList, which needs at least one statement, even if
            // only a SEMICOLON.
            pattern = new ProductionPattern((int) ABBSTConstants.CASE_ELEMENT,
                                            "CaseElement");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.CASE_LIST, 1, 1);
            alt.AddToken((int) ABBSTConstants.COLON, 1, 1);
            alt.AddProduction((int) ABBSTConstants.STATEMENT_LIST, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // One CaseListElement, then COMMA-led repeats in CASE_LIST62.
            pattern = new ProductionPattern((int) ABBSTConstants.CASE_LIST,
                                            "CaseList");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.CASE_LIST_ELEMENT, 1, 1);
            alt.AddProduction((int) ABBSTConstants.CASE_LIST62, 0, -1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Four label forms, chosen by the token after the optional sign: IDENTIFIER, an
            // integer form, a prefixed bit string, or REAL_LITERAL_1 DOT. Each form has its own
            // sign-group id, and the first three also have their own range-group id, so the group
            // ids identify the form. For example, MINUS INTEGER RANGE INTEGER gives
            // CASE_LIST_ELEMENT65 holding MINUS, IntegerLiteral, and CASE_LIST_ELEMENT66 holding
            // RANGE and RangeEnd.
            pattern = new ProductionPattern((int) ABBSTConstants.CASE_LIST_ELEMENT,
                                            "CaseListElement");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.CASE_LIST_ELEMENT63, 0, 1);
            alt.AddToken((int) ABBSTConstants.IDENTIFIER, 1, 1);
            alt.AddProduction((int) ABBSTConstants.CASE_LIST_ELEMENT64, 0, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.CASE_LIST_ELEMENT65, 0, 1);
            alt.AddProduction((int) ABBSTConstants.INTEGER_LITERAL, 1, 1);
            alt.AddProduction((int) ABBSTConstants.CASE_LIST_ELEMENT66, 0, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.CASE_LIST_ELEMENT67, 0, 1);
            alt.AddProduction((int) ABBSTConstants.BIT_STRING_LITERAL, 1, 1);
            alt.AddProduction((int) ABBSTConstants.CASE_LIST_ELEMENT68, 0, 1);
            pattern.AddAlternative(alt);
            // In this form the upper bound is required and no RANGE token appears: REAL_LITERAL_1
            // followed by DOT comes before RangeEnd, matching the last alternative of SUBRANGE9.
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.CASE_LIST_ELEMENT69, 0, 1);
            alt.AddToken((int) ABBSTConstants.REAL_LITERAL_1, 1, 1);
            alt.AddToken((int) ABBSTConstants.DOT, 1, 1);
            alt.AddProduction((int) ABBSTConstants.RANGE_END, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Four loop kinds, chosen by their keyword tokens. Statement's optional SEMICOLON
            // follows any of them.
            pattern = new ProductionPattern((int) ABBSTConstants.ITERATION_STATEMENT,
                                            "IterationStatement");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.FOR_STATEMENT, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.WHILE_STATEMENT, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.REPEAT_STATEMENT, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.EXIT_STATEMENT, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // The control variable is a plain IDENTIFIER token, not a Variable, so it takes no
            // subscripts or fields. The bounds come from ForList, and the body is a mandatory
            // StatementList.
            pattern = new ProductionPattern((int) ABBSTConstants.FOR_STATEMENT,
                                            "ForStatement");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_FOR, 1, 1);
            alt.AddToken((int) ABBSTConstants.IDENTIFIER, 1, 1);
            alt.AddToken((int) ABBSTConstants.ASSIGN, 1, 1);
            alt.AddProduction((int) ABBSTConstants.FOR_LIST, 1, 1);
            alt.AddToken((int) ABBSTConstants.STRING_DO, 1, 1);
            alt.AddProduction((int) ABBSTConstants.STATEMENT_LIST, 1, 1);
            alt.AddToken((int) ABBSTConstants.STRING_END_FOR, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // A start Expression, STRING_TO, an end Expression, then an optional STRING_BY step.
            // The two bound expressions are direct children, while the step sits inside
            // FOR_LIST70. So a loop without a step gives three children and one with a step gives
            // four.
            pattern = new ProductionPattern((int) ABBSTConstants.FOR_LIST,
                                            "ForList");
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.EXPRESSION, 1, 1);
            alt.AddToken((int) ABBSTConstants.STRING_TO, 1, 1);
            alt.AddProduction((int) ABBSTConstants.EXPRESSION, 1, 1);
            alt.AddProduction((int) ABBSTConstants.FOR_LIST70, 0, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // The condition comes between STRING_WHILE and STRING_DO, and the body needs at least
            // one Statement.
            pattern = new ProductionPattern((int) ABBSTConstants.WHILE_STATEMENT,
                                            "WhileStatement");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_WHILE, 1, 1);
            alt.AddProduction((int) ABBSTConstants.EXPRESSION, 1, 1);
            alt.AddToken((int) ABBSTConstants.STRING_DO, 1, 1);
            alt.AddProduction((int) ABBSTConstants.STATEMENT_LIST, 1, 1);
            alt.AddToken((int) ABBSTConstants.STRING_END_WHILE, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // The body comes first and the condition after STRING_UNTIL, closed by
            // STRING_END_REPEAT. The body needs at least one Statement.
            pattern = new ProductionPattern((int) ABBSTConstants.REPEAT_STATEMENT,
                                            "RepeatStatement");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_REPEAT, 1, 1);
            alt.AddProduction((int) ABBSTConstants.STATEMENT_LIST, 1, 1);
            alt.AddToken((int) ABBSTConstants.STRING_UNTIL, 1, 1);
            alt.AddProduction((int) ABBSTConstants.EXPRESSION, 1, 1);
            alt.AddToken((int) ABBSTConstants.STRING_END_REPEAT, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // A single keyword, with no expression or label after it.
            pattern = new ProductionPattern((int) ABBSTConstants.EXIT_STATEMENT,
                                            "ExitStatement");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_EXIT, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Pragma_A1_S0: the (identifier | integer)* of Pragma
            pattern = new ProductionPattern((int) ABBSTConstants.PRAGMA1,
                                            "PRAGMA1");
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.IDENTIFIER, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.INTEGER, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // IntegerLiteral_S0: the (integer | binary_integer | octal_integer | hex_integer) of
            // IntegerLiteral
            pattern = new ProductionPattern((int) ABBSTConstants.INTEGER_LITERAL2,
                                            "INTEGER_LITERAL2");
            // Four integer token kinds, one child each. This group holds the IntegerLiteral value
            // without its optional prefix.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.INTEGER, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.BINARY_INTEGER, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.OCTAL_INTEGER, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.HEX_INTEGER, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // BitStringLiteral_S0: the (integer | binary_integer | octal_integer | hex_integer) of
            // BitStringLiteral
            pattern = new ProductionPattern((int) ABBSTConstants.BIT_STRING_LITERAL3,
                                            "BIT_STRING_LITERAL3");
            // The same four tokens as INTEGER_LITERAL2 but under its own id, so a bit-string value
            // can be recognised from the group node alone.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.INTEGER, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.BINARY_INTEGER, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.OCTAL_INTEGER, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.HEX_INTEGER, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // BooleanLiteral_A0_S0: the (integer | binary_integer | octal_integer | hex_integer) of
            // BooleanLiteral
            pattern = new ProductionPattern((int) ABBSTConstants.BOOLEAN_LITERAL4,
                                            "BOOLEAN_LITERAL4");
            // Used only by the first BooleanLiteral form, right after the mandatory
            // STRING_BOOL_TYPE.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.INTEGER, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.BINARY_INTEGER, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.OCTAL_INTEGER, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.HEX_INTEGER, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // BooleanLiteral_A1_S0: the (STRING_TRUE | STRING_FALSE) of BooleanLiteral
            pattern = new ProductionPattern((int) ABBSTConstants.BOOLEAN_LITERAL5,
                                            "BOOLEAN_LITERAL5");
            // Used only by the second BooleanLiteral form, where the preceding STRING_BOOL_TYPE is
            // optional.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_TRUE, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_FALSE, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // TypeDeclaration_S0: the (ASSIGN ArrayInitialization)? of TypeDeclaration
            pattern = new ProductionPattern((int) ABBSTConstants.TYPE_DECLARATION6,
                                            "TYPE_DECLARATION6");
            // ASSIGN and the ArrayInitialization come together, and the whole group is absent when
            // a type has no initializer.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.ASSIGN, 1, 1);
            alt.AddProduction((int) ABBSTConstants.ARRAY_INITIALIZATION, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // SubrangeSpecification_S0: the (elementary_type_name | identifier) of
            // SubrangeSpecification
            pattern = new ProductionPattern((int) ABBSTConstants.SUBRANGE_SPECIFICATION7,
                                            "SUBRANGE_SPECIFICATION7");
            // The same two tokens as SimpleSpecification, but as a group node inside
            // SubrangeSpecification rather than a separate production.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.ELEMENTARY_TYPE_NAME, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.IDENTIFIER, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Subrange_S0: the (PLUS | MINUS)? of Subrange
            pattern = new ProductionPattern((int) ABBSTConstants.SUBRANGE8,
                                            "SUBRANGE8");
            // This sign applies only to the lower bound. The upper bound has its own sign group,
            // RANGE_END10.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.PLUS, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.MINUS, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Subrange_S1: the (IntegerLiteral RANGE | BitStringLiteral RANGE | identifier RANGE |
            // real_literal_1 DOT) of Subrange
            pattern = new ProductionPattern((int) ABBSTConstants.SUBRANGE9,
                                            "SUBRANGE9");
            // The first three forms pair a bound with RANGE. IntegerLiteral and BitStringLiteral
            // start with different tokens, and IDENTIFIER starts neither, so the first token
            // settles the choice.
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.INTEGER_LITERAL, 1, 1);
            alt.AddToken((int) ABBSTConstants.RANGE, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.BIT_STRING_LITERAL, 1, 1);
            alt.AddToken((int) ABBSTConstants.RANGE, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.IDENTIFIER, 1, 1);
            alt.AddToken((int) ABBSTConstants.RANGE, 1, 1);
            pattern.AddAlternative(alt);
            // The fourth form has no RANGE token. REAL_LITERAL_1 followed by DOT fills the
            // bound-and-separator position, so the tree holds a real token where the other forms
            // hold a literal or identifier.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.REAL_LITERAL_1, 1, 1);
            alt.AddToken((int) ABBSTConstants.DOT, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // RangeEnd_S0: the (PLUS | MINUS)? of RangeEnd
            pattern = new ProductionPattern((int) ABBSTConstants.RANGE_END10,
                                            "RANGE_END10");
            // The optional sign of the upper bound, independent of the lower bound's sign in
            // SUBRANGE8.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.PLUS, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.MINUS, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // RangeEnd_S1: the (IntegerLiteral | BitStringLiteral | identifier) of RangeEnd
            pattern = new ProductionPattern((int) ABBSTConstants.RANGE_END11,
                                            "RANGE_END11");
            // The upper bound value. The first token chooses among IntegerLiteral,
            // BitStringLiteral and IDENTIFIER.
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.INTEGER_LITERAL, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.BIT_STRING_LITERAL, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.IDENTIFIER, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // EnumeratedSpecification_S0: the (ASSIGN InitialElement)? of EnumeratedSpecification
            pattern = new ProductionPattern((int) ABBSTConstants.ENUMERATED_SPECIFICATION12,
                                            "ENUMERATED_SPECIFICATION12");
            // Belongs only to the first enumerated value. It is present when ASSIGN follows that
            // value.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.ASSIGN, 1, 1);
            alt.AddProduction((int) ABBSTConstants.INITIAL_ELEMENT, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // EnumeratedSpecification_S1_S0: the (ASSIGN InitialElement)? of EnumeratedSpecification
            pattern = new ProductionPattern((int) ABBSTConstants.ENUMERATED_SPECIFICATION13,
                                            "ENUMERATED_SPECIFICATION13");
            // Same shape as ENUMERATED_SPECIFICATION12, but nested inside each
            // ENUMERATED_SPECIFICATION14 repeat, so it belongs to the second and later values.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.ASSIGN, 1, 1);
            alt.AddProduction((int) ABBSTConstants.INITIAL_ELEMENT, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // EnumeratedSpecification_S1: the (COMMA EnumeratedValue (ASSIGN InitialElement)?)* of
            // EnumeratedSpecification
            pattern = new ProductionPattern((int) ABBSTConstants.ENUMERATED_SPECIFICATION14,
                                            "ENUMERATED_SPECIFICATION14");
            // Each repetition holds COMMA, an EnumeratedValue and an optional initializer. Three
            // values give the first one at top level and two of these groups.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.COMMA, 1, 1);
            alt.AddProduction((int) ABBSTConstants.ENUMERATED_VALUE, 1, 1);
            alt.AddProduction((int) ABBSTConstants.ENUMERATED_SPECIFICATION13, 0, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // ArraySpecification_S0: the (COMMA Subrange)* of ArraySpecification
            pattern = new ProductionPattern((int) ABBSTConstants.ARRAY_SPECIFICATION15,
                                            "ARRAY_SPECIFICATION15");
            // Each repeat adds one more array dimension. Its Subrange is a child of this group,
            // not of ArraySpecification.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.COMMA, 1, 1);
            alt.AddProduction((int) ABBSTConstants.SUBRANGE, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // StructureSpecification_S0: the (VarDeclaration SEMICOLON)* of StructureSpecification
            pattern = new ProductionPattern((int) ABBSTConstants.STRUCTURE_SPECIFICATION16,
                                            "STRUCTURE_SPECIFICATION16");
            // Each repeat adds one more structure member. The SEMICOLON is mandatory inside the
            // group, so every member, including the last, ends with one.
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.VAR_DECLARATION, 1, 1);
            alt.AddToken((int) ABBSTConstants.SEMICOLON, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // StringSpecification_S0: the (STRING_STRING | STRING_WSTRING) of StringSpecification
            pattern = new ProductionPattern((int) ABBSTConstants.STRING_SPECIFICATION17,
                                            "STRING_SPECIFICATION17");
            // The keyword group of every StringSpecification, always present.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_STRING, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_WSTRING, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // StringSpecification_S1_S0: the (LBRACKET | LPAREN) of StringSpecification
            pattern = new ProductionPattern((int) ABBSTConstants.STRING_SPECIFICATION18,
                                            "STRING_SPECIFICATION18");
            // Chosen independently of STRING_SPECIFICATION19, so any of the four pairings of
            // opening and closing tokens parses.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.LBRACKET, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.LPAREN, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // StringSpecification_S1_S1: the (RBRACKET | RPAREN) of StringSpecification
            pattern = new ProductionPattern((int) ABBSTConstants.STRING_SPECIFICATION19,
                                            "STRING_SPECIFICATION19");
            // The closing token of the length, chosen without regard to which opening token was
            // read.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.RBRACKET, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.RPAREN, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // StringSpecification_S1: the ((LBRACKET | LPAREN) RangeEnd (RBRACKET | RPAREN))? of
            // StringSpecification
            pattern = new ProductionPattern((int) ABBSTConstants.STRING_SPECIFICATION20,
                                            "STRING_SPECIFICATION20");
            // Opening group, RangeEnd, then closing group; all three are required once the length
            // is started.
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.STRING_SPECIFICATION18, 1, 1);
            alt.AddProduction((int) ABBSTConstants.RANGE_END, 1, 1);
            alt.AddProduction((int) ABBSTConstants.STRING_SPECIFICATION19, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // ArrayInitialization_S0: the (COMMA ArrayInitialElements)* of ArrayInitialization
            pattern = new ProductionPattern((int) ABBSTConstants.ARRAY_INITIALIZATION21,
                                            "ARRAY_INITIALIZATION21");
            // Each repeat holds COMMA and one more ArrayInitialElements.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.COMMA, 1, 1);
            alt.AddProduction((int) ABBSTConstants.ARRAY_INITIAL_ELEMENTS, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // InitialElement_A0_S0: the (PLUS | MINUS)? of InitialElement
            pattern = new ProductionPattern((int) ABBSTConstants.INITIAL_ELEMENT22,
                                            "INITIAL_ELEMENT22");
            // Present only in InitialElement's Constant form, ahead of the whole Constant.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.PLUS, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.MINUS, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // StructureInitialization_S0_S0: the (COMMA StructureElementInitialization)* of
            // StructureInitialization
            pattern = new ProductionPattern((int) ABBSTConstants.STRUCTURE_INITIALIZATION23,
                                            "STRUCTURE_INITIALIZATION23");
            // Each repeat holds COMMA and one more member initializer.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.COMMA, 1, 1);
            alt.AddProduction((int) ABBSTConstants.STRUCTURE_ELEMENT_INITIALIZATION, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // StructureInitialization_S0: the (StructureElementInitialization (COMMA
            // StructureElementInitialization)*)? of StructureInitialization
            pattern = new ProductionPattern((int) ABBSTConstants.STRUCTURE_INITIALIZATION24,
                                            "STRUCTURE_INITIALIZATION24");
            // Present only when at least one member is given, and absent for LPAREN RPAREN. The
            // first member is a direct child, and later ones sit in STRUCTURE_INITIALIZATION23
            // groups.
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.STRUCTURE_ELEMENT_INITIALIZATION, 1, 1);
            alt.AddProduction((int) ABBSTConstants.STRUCTURE_INITIALIZATION23, 0, -1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // SymbolicVariable_S0_S0: the (SubscriptList | DOT FieldSelector) of SymbolicVariable
            pattern = new ProductionPattern((int) ABBSTConstants.SYMBOLIC_VARIABLE25,
                                            "SYMBOLIC_VARIABLE25");
            // LBRACKET starts a SubscriptList and DOT starts a field. SYMBOLIC_VARIABLE27 also
            // begins with DOT, so the token after the DOT decides: IDENTIFIER means a field here.
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.SUBSCRIPT_LIST, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.DOT, 1, 1);
            alt.AddProduction((int) ABBSTConstants.FIELD_SELECTOR, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // SymbolicVariable_S0: the ((SubscriptList | DOT FieldSelector) DEREF*)* of
            // SymbolicVariable
            pattern = new ProductionPattern((int) ABBSTConstants.SYMBOLIC_VARIABLE26,
                                            "SYMBOLIC_VARIABLE26");
            // Each selector carries its own trailing DEREF tokens, so a dereference between two
            // selectors lands in the group of the selector before it.
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.SYMBOLIC_VARIABLE25, 1, 1);
            alt.AddToken((int) ABBSTConstants.DEREF, 0, -1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // SymbolicVariable_S1: the (DOT IntegerLiteral)? of SymbolicVariable
            pattern = new ProductionPattern((int) ABBSTConstants.SYMBOLIC_VARIABLE27,
                                            "SYMBOLIC_VARIABLE27");
            // Must be the last part of a SymbolicVariable, since nothing in the pattern follows
            // it.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.DOT, 1, 1);
            alt.AddProduction((int) ABBSTConstants.INTEGER_LITERAL, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // SubscriptList_S0: the (COMMA Subscript)* of SubscriptList
            pattern = new ProductionPattern((int) ABBSTConstants.SUBSCRIPT_LIST28,
                                            "SUBSCRIPT_LIST28");
            // Each repeat holds COMMA and one more Subscript.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.COMMA, 1, 1);
            alt.AddProduction((int) ABBSTConstants.SUBSCRIPT, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // VarDeclarations_S0: the (VarDeclaration SEMICOLON)* of VarDeclarations
            pattern = new ProductionPattern((int) ABBSTConstants.VAR_DECLARATIONS29,
                                            "VAR_DECLARATIONS29");
            // Each repeat is one declaration and its mandatory SEMICOLON.
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.VAR_DECLARATION, 1, 1);
            alt.AddToken((int) ABBSTConstants.SEMICOLON, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // VarDeclaration_S0: the (ASSIGN ArrayInitialization)? of VarDeclaration
            pattern = new ProductionPattern((int) ABBSTConstants.VAR_DECLARATION30,
                                            "VAR_DECLARATION30");
            // Absent when the declaration has no initializer. Otherwise it holds ASSIGN and the
            // ArrayInitialization.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.ASSIGN, 1, 1);
            alt.AddProduction((int) ABBSTConstants.ARRAY_INITIALIZATION, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // VarList_S0: the (COMMA VarListElem)* of VarList
            pattern = new ProductionPattern((int) ABBSTConstants.VAR_LIST31,
                                            "VAR_LIST31");
            // Each repeat holds COMMA and one more name.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.COMMA, 1, 1);
            alt.AddProduction((int) ABBSTConstants.VAR_LIST_ELEM, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // VarListElem_S0_S0: the (direct_variable | incompl_address) of VarListElem
            pattern = new ProductionPattern((int) ABBSTConstants.VAR_LIST_ELEM32,
                                            "VAR_LIST_ELEM32");
            // The address token placed after STRING_AT.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.DIRECT_VARIABLE, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.INCOMPL_ADDRESS, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // VarListElem_S0: the (STRING_AT (direct_variable | incompl_address))? of VarListElem
            pattern = new ProductionPattern((int) ABBSTConstants.VAR_LIST_ELEM33,
                                            "VAR_LIST_ELEM33");
            // Absent when a name has no address. Otherwise STRING_AT and the address group are
            // both required.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_AT, 1, 1);
            alt.AddProduction((int) ABBSTConstants.VAR_LIST_ELEM32, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // FunctionBlockDeclaration_S0: the (STRING_FUNCTION_BLOCK |
            // STRING_FUNCTION_BLOCK_NO_UNDERSCORE) of FunctionBlockDeclaration
            pattern = new ProductionPattern((int) ABBSTConstants.FUNCTION_BLOCK_DECLARATION34,
                                            "FUNCTION_BLOCK_DECLARATION34");
            // Records which of the two opening tokens began the function block.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_FUNCTION_BLOCK, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_FUNCTION_BLOCK_NO_UNDERSCORE, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Expression_S0: the (STRING_OR XorExpression)* of Expression
            pattern = new ProductionPattern((int) ABBSTConstants.EXPRESSION35,
                                            "EXPRESSION35");
            // Each repeat holds STRING_OR and the next XorExpression operand.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_OR, 1, 1);
            alt.AddProduction((int) ABBSTConstants.XOR_EXPRESSION, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // XorExpression_S0: the (STRING_XOR AndExpression)* of XorExpression
            pattern = new ProductionPattern((int) ABBSTConstants.XOR_EXPRESSION36,
                                            "XOR_EXPRESSION36");
            // Each repeat holds STRING_XOR and the next AndExpression operand.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_XOR, 1, 1);
            alt.AddProduction((int) ABBSTConstants.AND_EXPRESSION, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // AndExpression_S0_S0: the (AMPERSAND | STRING_AND) of AndExpression
            pattern = new ProductionPattern((int) ABBSTConstants.AND_EXPRESSION37,
                                            "AND_EXPRESSION37");
            // Either AND token. The group node lets both tokens take the same operator position.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.AMPERSAND, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_AND, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // AndExpression_S0: the ((AMPERSAND | STRING_AND) Comparison)* of AndExpression
            pattern = new ProductionPattern((int) ABBSTConstants.AND_EXPRESSION38,
                                            "AND_EXPRESSION38");
            // Each repeat holds the operator group and the next Comparison operand.
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.AND_EXPRESSION37, 1, 1);
            alt.AddProduction((int) ABBSTConstants.COMPARISON, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Comparison_S0_S0: the (EQUAL | NOTEQ) of Comparison
            pattern = new ProductionPattern((int) ABBSTConstants.COMPARISON39,
                                            "COMPARISON39");
            // The equality operators, one token each.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.EQUAL, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.NOTEQ, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Comparison_S0: the ((EQUAL | NOTEQ) EquExpression)* of Comparison
            pattern = new ProductionPattern((int) ABBSTConstants.COMPARISON40,
                                            "COMPARISON40");
            // Each repeat holds the operator group and the next EquExpression operand.
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.COMPARISON39, 1, 1);
            alt.AddProduction((int) ABBSTConstants.EQU_EXPRESSION, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // EquExpression_S0: the (ComparisonOperator AddExpression)* of EquExpression
            pattern = new ProductionPattern((int) ABBSTConstants.EQU_EXPRESSION41,
                                            "EQU_EXPRESSION41");
            // Each repeat holds a ComparisonOperator and the next AddExpression operand.
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.COMPARISON_OPERATOR, 1, 1);
            alt.AddProduction((int) ABBSTConstants.ADD_EXPRESSION, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // AddExpression_S0: the (AddOperator Term)* of AddExpression
            pattern = new ProductionPattern((int) ABBSTConstants.ADD_EXPRESSION42,
                                            "ADD_EXPRESSION42");
            // Each repeat holds an AddOperator and the next Term operand.
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.ADD_OPERATOR, 1, 1);
            alt.AddProduction((int) ABBSTConstants.TERM, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // Term_S0: the (MultiplyOperator UnaryExpression)* of Term
            pattern = new ProductionPattern((int) ABBSTConstants.TERM43,
                                            "TERM43");
            // Each repeat holds a MultiplyOperator and the next UnaryExpression operand.
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.MULTIPLY_OPERATOR, 1, 1);
            alt.AddProduction((int) ABBSTConstants.UNARY_EXPRESSION, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // PrimaryExpression_A3_S0: the (identifier | elementary_type_name) of PrimaryExpression
            pattern = new ProductionPattern((int) ABBSTConstants.PRIMARY_EXPRESSION44,
                                            "PRIMARY_EXPRESSION44");
            // The callee name. A type name is accepted as well as an identifier.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.IDENTIFIER, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.ELEMENTARY_TYPE_NAME, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // PrimaryExpression_A3_S1_S0: the (COMMA ParamAssignment)* of PrimaryExpression
            pattern = new ProductionPattern((int) ABBSTConstants.PRIMARY_EXPRESSION45,
                                            "PRIMARY_EXPRESSION45");
            // Each repeat holds COMMA and one more ParamAssignment.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.COMMA, 1, 1);
            alt.AddProduction((int) ABBSTConstants.PARAM_ASSIGNMENT, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // PrimaryExpression_A3_S1: the (ParamAssignment (COMMA ParamAssignment)* COMMA?)? of
            // PrimaryExpression
            pattern = new ProductionPattern((int) ABBSTConstants.PRIMARY_EXPRESSION46,
                                            "PRIMARY_EXPRESSION46");
            // The optional COMMA at the end permits a trailing comma. For example, IDENTIFIER
            // LPAREN Expression COMMA Expression COMMA RPAREN gives a ParamAssignment, one
            // PRIMARY_EXPRESSION45 group, and the final COMMA inside this group.
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.PARAM_ASSIGNMENT, 1, 1);
            alt.AddProduction((int) ABBSTConstants.PRIMARY_EXPRESSION45, 0, -1);
            alt.AddToken((int) ABBSTConstants.COMMA, 0, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // FbdNetwork_S0: the (identifier COLON?)? of FbdNetwork
            pattern = new ProductionPattern((int) ABBSTConstants.FBD_NETWORK47,
                                            "FBD_NETWORK47");
            // The network label. Its COLON is optional, so IDENTIFIER directly followed by
            // STRING_COMMENT is also accepted.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.IDENTIFIER, 1, 1);
            alt.AddToken((int) ABBSTConstants.COLON, 0, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // FbdOutput_S0: the (STRING_POSITIV | STRING_NEGATIV) of FbdOutput
            pattern = new ProductionPattern((int) ABBSTConstants.FBD_OUTPUT48,
                                            "FBD_OUTPUT48");
            // The output's polarity. The tokens are the same as in FBD_EXPRESSION_TAG51, but the
            // id is separate.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_POSITIV, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_NEGATIV, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // FbdOutput_S1: the (STRING_SET | STRING_NO_SET) of FbdOutput
            pattern = new ProductionPattern((int) ABBSTConstants.FBD_OUTPUT49,
                                            "FBD_OUTPUT49");
            // The output's set flag, always required after the polarity.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_SET, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_NO_SET, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // FbdOutput_S2: the (Variable | LdJump | LdReturn) of FbdOutput
            pattern = new ProductionPattern((int) ABBSTConstants.FBD_OUTPUT50,
                                            "FBD_OUTPUT50");
            // The output target. STRING_JUMP or STRING_RET selects the ladder jump or return, and
            // otherwise a Variable is read.
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.VARIABLE, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.LD_JUMP, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.LD_RETURN, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // FbdExpressionTag_S0: the (STRING_POSITIV | STRING_NEGATIV) of FbdExpressionTag
            pattern = new ProductionPattern((int) ABBSTConstants.FBD_EXPRESSION_TAG51,
                                            "FBD_EXPRESSION_TAG51");
            // The tag's polarity, required in every FbdExpressionTag.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_POSITIV, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_NEGATIV, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // LadderDiagram_S0: the (STRING_NETWORK LdNetwork)* of LadderDiagram
            pattern = new ProductionPattern((int) ABBSTConstants.LADDER_DIAGRAM52,
                                            "LADDER_DIAGRAM52");
            // Each repeat holds STRING_NETWORK and one LdNetwork. The loop ends when
            // STRING_NETWORK no longer follows.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_NETWORK, 1, 1);
            alt.AddProduction((int) ABBSTConstants.LD_NETWORK, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // LdNetwork_S0: the (identifier COLON?)? of LdNetwork
            pattern = new ProductionPattern((int) ABBSTConstants.LD_NETWORK53,
                                            "LD_NETWORK53");
            // Same shape as FBD_NETWORK47 under its own id, used for ladder networks.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.IDENTIFIER, 1, 1);
            alt.AddToken((int) ABBSTConstants.COLON, 0, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // VariableStatement_S0_A1_S0: the (DOT identifier) of VariableStatement
            pattern = new ProductionPattern((int) ABBSTConstants.VARIABLE_STATEMENT54,
                                            "VARIABLE_STATEMENT54");
            // DOT and IDENTIFIER as a single-alternative group. Its node holds exactly these two
            // tokens, and VARIABLE_STATEMENT55 adds the SEMICOLON.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.DOT, 1, 1);
            alt.AddToken((int) ABBSTConstants.IDENTIFIER, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // VariableStatement_S0: the (FbInvocation SEMICOLON | (DOT identifier) SEMICOLON |
            // AssignmentStatement SEMICOLON | SEMICOLON) of VariableStatement
            pattern = new ProductionPattern((int) ABBSTConstants.VARIABLE_STATEMENT55,
                                            "VARIABLE_STATEMENT55");
            // The first token chooses the alternative: LPAREN, DOT, ASSIGN or SEMICOLON. Each of
            // the first three alternatives ends with its own SEMICOLON, and the fourth is that
            // SEMICOLON alone, so every VariableStatement ends with exactly one SEMICOLON.
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.FB_INVOCATION, 1, 1);
            alt.AddToken((int) ABBSTConstants.SEMICOLON, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.VARIABLE_STATEMENT54, 1, 1);
            alt.AddToken((int) ABBSTConstants.SEMICOLON, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.ASSIGNMENT_STATEMENT, 1, 1);
            alt.AddToken((int) ABBSTConstants.SEMICOLON, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.SEMICOLON, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // AssignmentStatement_S0: the (ASSIGN Expression)* of AssignmentStatement
            pattern = new ProductionPattern((int) ABBSTConstants.ASSIGNMENT_STATEMENT56,
                                            "ASSIGNMENT_STATEMENT56");
            // Each repeat holds one more ASSIGN and Expression of a chained assignment.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.ASSIGN, 1, 1);
            alt.AddProduction((int) ABBSTConstants.EXPRESSION, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // FbInvocation_S0_S0: the (COMMA ParamAssignment)* of FbInvocation
            pattern = new ProductionPattern((int) ABBSTConstants.FB_INVOCATION57,
                                            "FB_INVOCATION57");
            // Each repeat holds COMMA and one more ParamAssignment.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.COMMA, 1, 1);
            alt.AddProduction((int) ABBSTConstants.PARAM_ASSIGNMENT, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // FbInvocation_S0: the (ParamAssignment (COMMA ParamAssignment)* COMMA?)? of FbInvocation
            pattern = new ProductionPattern((int) ABBSTConstants.FB_INVOCATION58,
                                            "FB_INVOCATION58");
            // Same trailing-COMMA rule as PRIMARY_EXPRESSION46, used for calls made as statements.
            alt = new ProductionPatternAlternative();
            alt.AddProduction((int) ABBSTConstants.PARAM_ASSIGNMENT, 1, 1);
            alt.AddProduction((int) ABBSTConstants.FB_INVOCATION57, 0, -1);
            alt.AddToken((int) ABBSTConstants.COMMA, 0, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // IfStatement_S0: the (STRING_ELSIF Expression STRING_THEN StatementList)* of IfStatement
            pattern = new ProductionPattern((int) ABBSTConstants.IF_STATEMENT59,
                                            "IF_STATEMENT59");
            // Each repeat is one ELSIF branch holding its condition and a non-empty StatementList.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_ELSIF, 1, 1);
            alt.AddProduction((int) ABBSTConstants.EXPRESSION, 1, 1);
            alt.AddToken((int) ABBSTConstants.STRING_THEN, 1, 1);
            alt.AddProduction((int) ABBSTConstants.STATEMENT_LIST, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // IfStatement_S1: the (STRING_ELSE StatementList)? of IfStatement
            pattern = new ProductionPattern((int) ABBSTConstants.IF_STATEMENT60,
                                            "IF_STATEMENT60");
            // At most one ELSE branch, and it must come after every ELSIF group.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_ELSE, 1, 1);
            alt.AddProduction((int) ABBSTConstants.STATEMENT_LIST, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // CaseStatement_S0: the (STRING_ELSE StatementList)? of CaseStatement
            pattern = new ProductionPattern((int) ABBSTConstants.CASE_STATEMENT61,
                                            "CASE_STATEMENT61");
            // The fallback branch of a CASE, placed after all CaseElement nodes.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_ELSE, 1, 1);
            alt.AddProduction((int) ABBSTConstants.STATEMENT_LIST, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // CaseList_S0: the (COMMA CaseListElement)* of CaseList
            pattern = new ProductionPattern((int) ABBSTConstants.CASE_LIST62,
                                            "CASE_LIST62");
            // Each repeat holds COMMA and one more label.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.COMMA, 1, 1);
            alt.AddProduction((int) ABBSTConstants.CASE_LIST_ELEMENT, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // CaseListElement_A0_S0: the (PLUS | MINUS)? of CaseListElement
            pattern = new ProductionPattern((int) ABBSTConstants.CASE_LIST_ELEMENT63,
                                            "CASE_LIST_ELEMENT63");
            // The sign of an IDENTIFIER label, in the first CaseListElement form.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.PLUS, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.MINUS, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // CaseListElement_A0_S1: the (RANGE RangeEnd)? of CaseListElement
            pattern = new ProductionPattern((int) ABBSTConstants.CASE_LIST_ELEMENT64,
                                            "CASE_LIST_ELEMENT64");
            // The optional range end of an IDENTIFIER label.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.RANGE, 1, 1);
            alt.AddProduction((int) ABBSTConstants.RANGE_END, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // CaseListElement_A1_S0: the (PLUS | MINUS)? of CaseListElement
            pattern = new ProductionPattern((int) ABBSTConstants.CASE_LIST_ELEMENT65,
                                            "CASE_LIST_ELEMENT65");
            // The sign of an IntegerLiteral label, in the second form.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.PLUS, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.MINUS, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // CaseListElement_A1_S1: the (RANGE RangeEnd)? of CaseListElement
            pattern = new ProductionPattern((int) ABBSTConstants.CASE_LIST_ELEMENT66,
                                            "CASE_LIST_ELEMENT66");
            // The optional range end of an IntegerLiteral label.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.RANGE, 1, 1);
            alt.AddProduction((int) ABBSTConstants.RANGE_END, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // CaseListElement_A2_S0: the (PLUS | MINUS)? of CaseListElement
            pattern = new ProductionPattern((int) ABBSTConstants.CASE_LIST_ELEMENT67,
                                            "CASE_LIST_ELEMENT67");
            // The sign of a BitStringLiteral label, in the third form.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.PLUS, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.MINUS, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // CaseListElement_A2_S1: the (RANGE RangeEnd)? of CaseListElement
            pattern = new ProductionPattern((int) ABBSTConstants.CASE_LIST_ELEMENT68,
                                            "CASE_LIST_ELEMENT68");
            // The optional range end of a BitStringLiteral label.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.RANGE, 1, 1);
            alt.AddProduction((int) ABBSTConstants.RANGE_END, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // CaseListElement_A3_S0: the (PLUS | MINUS)? of CaseListElement
            pattern = new ProductionPattern((int) ABBSTConstants.CASE_LIST_ELEMENT69,
                                            "CASE_LIST_ELEMENT69");
            // The sign of the REAL_LITERAL_1 DOT form, the only CaseListElement form whose range
            // end is required.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.PLUS, 1, 1);
            pattern.AddAlternative(alt);
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.MINUS, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);

            // ForList_S0: the (STRING_BY Expression)? of ForList
            pattern = new ProductionPattern((int) ABBSTConstants.FOR_LIST70,
                                            "FOR_LIST70");
            // The optional step. STRING_BY and the step Expression must appear together.
            alt = new ProductionPatternAlternative();
            alt.AddToken((int) ABBSTConstants.STRING_BY, 1, 1);
            alt.AddProduction((int) ABBSTConstants.EXPRESSION, 1, 1);
            pattern.AddAlternative(alt);
            AddPattern(pattern);
        }
    }
}
