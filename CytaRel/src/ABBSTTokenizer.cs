/*
 * Splits a character stream of IEC 61131-3 style source into typed tokens: keywords such as
 * VAR_INPUT and FUNCTION_BLOCK, typed literals such as T#1h30m or 16#FF, direct addresses such as
 * %IX0.1, punctuation, and a set of underscore-prefixed body markers. The constructor registers
 * every pattern once through CreatePatterns, and then the Grammatica base Tokenizer reads the
 * input. For each match the base class calls back NewToken, which switches on the pattern id and
 * wraps the match in a class from CytaRel.Nodes. The ids come from ABBSTConstants and link the two
 * methods: a pattern registered without a case in NewToken still yields tokens, but only as plain
 * Token objects. Matching is case-sensitive, so literals and regexes spell out both cases wherever
 * both are accepted.
 */
using System;
using System.IO;
using PerCederberg.Grammatica.Runtime;

namespace CytaRel {
    /**
     * A character stream tokenizer.
     */
    public class ABBSTTokenizer : Tokenizer {

        /**
         * Creates a new tokenizer for the specified input stream.
         *
         * @param input          the input stream to read
         */
        public ABBSTTokenizer(TextReader input) : base(input, false) {
            // Runs after the base constructor, so the full pattern set exists before any token is
            // read. The false passed to the base turns off case-insensitive matching, which is why
            // "and" is not STRING_AND and why the duration and date prefixes list upper- and
            // lower-case forms separately. If the runtime cannot compile one of the patterns,
            // AddPattern throws and the exception leaves this constructor, so no half-configured
            // tokenizer is returned.
            CreatePatterns();
        }

    #pragma warning disable 162

        /**
         * Creates a token from a pattern.
         *
         * @param pattern        the token pattern
         * @param image          the text image for the token, or NULL
         * @param line           the line number where found, or -1
         * @param column         the column number where found, or -1
         *
         * @return the new token
         */
        protected override Token NewToken(TokenPattern pattern, String image, int line, int column) {
            // The base tokenizer calls this once per matched pattern and passes the id the pattern
            // was registered with. Each case forwards the four arguments unchanged, so the node
            // keeps the exact matched text and the position the base class reported. For example,
            // the input ":=" is matched by the ASSIGN pattern and comes back as a t_Assign whose
            // image is ":=". The case order has no effect because ids are distinct constants.
            switch (pattern.Id) {
            case (int) ABBSTConstants.COMMENT_START:
                return new CytaRel.Nodes.t_CommentStart(pattern, image, line, column);
            case (int) ABBSTConstants.SIMPLE_COMMENT_CONTENTS:
                return new CytaRel.Nodes.t_SimpleCommentContents(pattern, image, line, column);
            case (int) ABBSTConstants.NESTED_COMMENT_CONTENTS:
                return new CytaRel.Nodes.t_NestedCommentContents(pattern, image, line, column);
            case (int) ABBSTConstants.COMMENT_END:
                return new CytaRel.Nodes.t_CommentEnd(pattern, image, line, column);
            case (int) ABBSTConstants.PRAGMA_START:
                return new CytaRel.Nodes.t_PragmaStart(pattern, image, line, column);
            case (int) ABBSTConstants.PRAGMA_END:
                return new CytaRel.Nodes.t_PragmaEnd(pattern, image, line, column);
            // Markers for graphical bodies (FBD, LD and CFC) and the placeholders "???" and
            // "_EMPTY" get distinct node types so later stages can recognise a diagram body and an
            // input with no name or no value.
            case (int) ABBSTConstants.FBD_START:
                return new CytaRel.Nodes.t_FbdStart(pattern, image, line, column);
            case (int) ABBSTConstants.LD_START:
                return new CytaRel.Nodes.t_LdStart(pattern, image, line, column);
            case (int) ABBSTConstants.CFC_START:
                return new CytaRel.Nodes.t_CfcStart(pattern, image, line, column);
            case (int) ABBSTConstants.UNNAMED_INPUT:
                return new CytaRel.Nodes.t_UnnamedInput(pattern, image, line, column);
            case (int) ABBSTConstants.UNASSIGNED_INPUT:
                return new CytaRel.Nodes.t_UnassignedInput(pattern, image, line, column);
            // Start and end markers for the outer sections (visualisation, alarm configuration,
            // library, PLC configuration, resource, workspace and macro) each map to a pair of
            // node types. This lets the parser nest or skip whole sections by matching the paired
            // tokens.
            case (int) ABBSTConstants.VISUALISATION_START:
                return new CytaRel.Nodes.t_VisualisationStart(pattern, image, line, column);
            case (int) ABBSTConstants.VISUALISATION_END:
                return new CytaRel.Nodes.t_VisualisationEnd(pattern, image, line, column);
            case (int) ABBSTConstants.ALARMCONFIG_START:
                return new CytaRel.Nodes.t_AlarmconfigStart(pattern, image, line, column);
            case (int) ABBSTConstants.ALARMCONFIG_END:
                return new CytaRel.Nodes.t_AlarmconfigEnd(pattern, image, line, column);
            case (int) ABBSTConstants.LIBRARY_START:
                return new CytaRel.Nodes.t_LibraryStart(pattern, image, line, column);
            case (int) ABBSTConstants.LIBRARY_FILENAME:
                return new CytaRel.Nodes.t_LibraryFilename(pattern, image, line, column);
            case (int) ABBSTConstants.LIBRARY_END:
                return new CytaRel.Nodes.t_LibraryEnd(pattern, image, line, column);
            case (int) ABBSTConstants.PLCCONFIG_START:
                return new CytaRel.Nodes.t_PlcconfigStart(pattern, image, line, column);
            case (int) ABBSTConstants.PLCCONFIG_END:
                return new CytaRel.Nodes.t_PlcconfigEnd(pattern, image, line, column);
            case (int) ABBSTConstants.RESOURCE_START:
                return new CytaRel.Nodes.t_ResourceStart(pattern, image, line, column);
            case (int) ABBSTConstants.RESOURCE_CONTENTS:
                return new CytaRel.Nodes.t_ResourceContents(pattern, image, line, column);
            case (int) ABBSTConstants.RESOURCE_END:
                return new CytaRel.Nodes.t_ResourceEnd(pattern, image, line, column);
            case (int) ABBSTConstants.WORKSPACE_START:
                return new CytaRel.Nodes.t_WorkspaceStart(pattern, image, line, column);
            case (int) ABBSTConstants.WORKSPACE_END:
                return new CytaRel.Nodes.t_WorkspaceEnd(pattern, image, line, column);
            case (int) ABBSTConstants.MACRO_START:
                return new CytaRel.Nodes.t_MacroStart(pattern, image, line, column);
            case (int) ABBSTConstants.MACRO_END:
                return new CytaRel.Nodes.t_MacroEnd(pattern, image, line, column);
            // WHITESPACE and VISIBILITY_DECL are flagged Ignore in CreatePatterns, so their tokens
            // do not reach the parser. These cases only give such matches a type.
            case (int) ABBSTConstants.WHITESPACE:
                return new CytaRel.Nodes.t_Whitespace(pattern, image, line, column);
            case (int) ABBSTConstants.VISIBILITY_DECL:
                return new CytaRel.Nodes.t_VisibilityDecl(pattern, image, line, column);
            // Numeric literal tokens. Each base (decimal, 2#, 8#, 16#) and each real form has its
            // own node type, so conversion code can choose the radix or the float parse from the
            // token type alone instead of inspecting the text again.
            case (int) ABBSTConstants.INTEGER_TYPE_PREFIX:
                return new CytaRel.Nodes.t_IntegerTypePrefix(pattern, image, line, column);
            case (int) ABBSTConstants.INTEGER:
                return new CytaRel.Nodes.t_Integer(pattern, image, line, column);
            case (int) ABBSTConstants.BINARY_INTEGER:
                return new CytaRel.Nodes.t_BinaryInteger(pattern, image, line, column);
            case (int) ABBSTConstants.OCTAL_INTEGER:
                return new CytaRel.Nodes.t_OctalInteger(pattern, image, line, column);
            case (int) ABBSTConstants.HEX_INTEGER:
                return new CytaRel.Nodes.t_HexInteger(pattern, image, line, column);
            case (int) ABBSTConstants.REAL_LITERAL_1:
                return new CytaRel.Nodes.t_RealLiteral1(pattern, image, line, column);
            case (int) ABBSTConstants.REAL_LITERAL_2:
                return new CytaRel.Nodes.t_RealLiteral2(pattern, image, line, column);
            case (int) ABBSTConstants.REAL_LITERAL_3:
                return new CytaRel.Nodes.t_RealLiteral3(pattern, image, line, column);
            // Bit-string prefixes, quoted strings and the time and date literals are typed
            // separately. A prefix token such as "WORD#" is followed by a separate number token,
            // while durations and dates arrive as one token that includes their prefix.
            case (int) ABBSTConstants.BIT_STRING_TYPE_PREFIX:
                return new CytaRel.Nodes.t_BitStringTypePrefix(pattern, image, line, column);
            case (int) ABBSTConstants.SINGLE_BYTE_CHARACTER_STRING:
                return new CytaRel.Nodes.t_SingleByteCharacterString(pattern, image, line, column);
            case (int) ABBSTConstants.DOUBLE_BYTE_CHARACTER_STRING:
                return new CytaRel.Nodes.t_DoubleByteCharacterString(pattern, image, line, column);
            case (int) ABBSTConstants.DURATION:
                return new CytaRel.Nodes.t_Duration(pattern, image, line, column);
            case (int) ABBSTConstants.TIME_OF_DAY:
                return new CytaRel.Nodes.t_TimeOfDay(pattern, image, line, column);
            case (int) ABBSTConstants.DATE:
                return new CytaRel.Nodes.t_Date(pattern, image, line, column);
            case (int) ABBSTConstants.DATE_AND_TIME:
                return new CytaRel.Nodes.t_DateAndTime(pattern, image, line, column);
            // A complete direct address such as "%MW10" and a partial address such as "%I*" come
            // from different patterns and get different node types.
            case (int) ABBSTConstants.DIRECT_VARIABLE:
                return new CytaRel.Nodes.t_DirectVariable(pattern, image, line, column);
            case (int) ABBSTConstants.INCOMPL_ADDRESS:
                return new CytaRel.Nodes.t_IncomplAddress(pattern, image, line, column);
            // Single- and two-character punctuation. The two-character operators (RANGE, ASSIGN,
            // LSOREQ, GROREQ, NOTEQ, IMPLIES, POWER) have their own ids, so a maintainer adding a
            // case must keep the compound and single forms distinct.
            case (int) ABBSTConstants.DOT:
                return new CytaRel.Nodes.t_Dot(pattern, image, line, column);
            case (int) ABBSTConstants.HASH:
                return new CytaRel.Nodes.t_Hash(pattern, image, line, column);
            case (int) ABBSTConstants.PLUS:
                return new CytaRel.Nodes.t_Plus(pattern, image, line, column);
            case (int) ABBSTConstants.MINUS:
                return new CytaRel.Nodes.t_Minus(pattern, image, line, column);
            case (int) ABBSTConstants.COLON:
                return new CytaRel.Nodes.t_Colon(pattern, image, line, column);
            case (int) ABBSTConstants.LPAREN:
                return new CytaRel.Nodes.t_Lparen(pattern, image, line, column);
            case (int) ABBSTConstants.RPAREN:
                return new CytaRel.Nodes.t_Rparen(pattern, image, line, column);
            case (int) ABBSTConstants.LBRACKET:
                return new CytaRel.Nodes.t_Lbracket(pattern, image, line, column);
            case (int) ABBSTConstants.RBRACKET:
                return new CytaRel.Nodes.t_Rbracket(pattern, image, line, column);
            case (int) ABBSTConstants.COMMA:
                return new CytaRel.Nodes.t_Comma(pattern, image, line, column);
            case (int) ABBSTConstants.SEMICOLON:
                return new CytaRel.Nodes.t_Semicolon(pattern, image, line, column);
            case (int) ABBSTConstants.AMPERSAND:
                return new CytaRel.Nodes.t_Ampersand(pattern, image, line, column);
            case (int) ABBSTConstants.EQUAL:
                return new CytaRel.Nodes.t_Equal(pattern, image, line, column);
            case (int) ABBSTConstants.LESS:
                return new CytaRel.Nodes.t_Less(pattern, image, line, column);
            case (int) ABBSTConstants.GREATER:
                return new CytaRel.Nodes.t_Greater(pattern, image, line, column);
            case (int) ABBSTConstants.ASTERISK:
                return new CytaRel.Nodes.t_Asterisk(pattern, image, line, column);
            case (int) ABBSTConstants.SLASH:
                return new CytaRel.Nodes.t_Slash(pattern, image, line, column);
            case (int) ABBSTConstants.DEREF:
                return new CytaRel.Nodes.t_Deref(pattern, image, line, column);
            case (int) ABBSTConstants.DOLLAR:
                return new CytaRel.Nodes.t_Dollar(pattern, image, line, column);
            case (int) ABBSTConstants.EXCLAMATION:
                return new CytaRel.Nodes.t_Exclamation(pattern, image, line, column);
            case (int) ABBSTConstants.BACKSLASH:
                return new CytaRel.Nodes.t_Backslash(pattern, image, line, column);
            case (int) ABBSTConstants.COMMERCIAL_AT:
                return new CytaRel.Nodes.t_CommercialAt(pattern, image, line, column);
            case (int) ABBSTConstants.SINGLE_QUOTE:
                return new CytaRel.Nodes.t_SingleQuote(pattern, image, line, column);
            case (int) ABBSTConstants.RANGE:
                return new CytaRel.Nodes.t_Range(pattern, image, line, column);
            case (int) ABBSTConstants.ASSIGN:
                return new CytaRel.Nodes.t_Assign(pattern, image, line, column);
            case (int) ABBSTConstants.LSOREQ:
                return new CytaRel.Nodes.t_Lsoreq(pattern, image, line, column);
            case (int) ABBSTConstants.GROREQ:
                return new CytaRel.Nodes.t_Groreq(pattern, image, line, column);
            case (int) ABBSTConstants.NOTEQ:
                return new CytaRel.Nodes.t_Noteq(pattern, image, line, column);
            case (int) ABBSTConstants.IMPLIES:
                return new CytaRel.Nodes.t_Implies(pattern, image, line, column);
            case (int) ABBSTConstants.POWER:
                return new CytaRel.Nodes.t_Power(pattern, image, line, column);
            // Keyword tokens. Their patterns are exact, case-sensitive literals, so only the
            // upper-case spellings produce these types. Lower-case or mixed-case words fall
            // through to IDENTIFIER.
            case (int) ABBSTConstants.STRING_ACTION:
                return new CytaRel.Nodes.t_StringAction(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_AND:
                return new CytaRel.Nodes.t_StringAnd(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_ARRAY:
                return new CytaRel.Nodes.t_StringArray(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_AT:
                return new CytaRel.Nodes.t_StringAt(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_BOOL_TYPE:
                return new CytaRel.Nodes.t_StringBoolType(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_BY:
                return new CytaRel.Nodes.t_StringBy(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_CASE:
                return new CytaRel.Nodes.t_StringCase(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_CONSTANT:
                return new CytaRel.Nodes.t_StringConstant(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_DO:
                return new CytaRel.Nodes.t_StringDo(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_ELSE:
                return new CytaRel.Nodes.t_StringElse(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_ELSIF:
                return new CytaRel.Nodes.t_StringElsif(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_END_ACTION:
                return new CytaRel.Nodes.t_StringEndAction(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_END_CASE:
                return new CytaRel.Nodes.t_StringEndCase(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_END_FOR:
                return new CytaRel.Nodes.t_StringEndFor(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_END_FUNCTION:
                return new CytaRel.Nodes.t_StringEndFunction(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_END_FUNCTION_BLOCK:
                return new CytaRel.Nodes.t_StringEndFunctionBlock(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_END_IF:
                return new CytaRel.Nodes.t_StringEndIf(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_END_PROGRAM:
                return new CytaRel.Nodes.t_StringEndProgram(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_END_REPEAT:
                return new CytaRel.Nodes.t_StringEndRepeat(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_END_STRUCT:
                return new CytaRel.Nodes.t_StringEndStruct(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_END_TYPE:
                return new CytaRel.Nodes.t_StringEndType(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_END_VAR:
                return new CytaRel.Nodes.t_StringEndVar(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_END_WHILE:
                return new CytaRel.Nodes.t_StringEndWhile(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_EXIT:
                return new CytaRel.Nodes.t_StringExit(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_FALSE:
                return new CytaRel.Nodes.t_StringFalse(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_FOR:
                return new CytaRel.Nodes.t_StringFor(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_FUNCTION:
                return new CytaRel.Nodes.t_StringFunction(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_FUNCTION_BLOCK_NO_UNDERSCORE:
                return new CytaRel.Nodes.t_StringFunctionBlockNoUnderscore(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_FUNCTION_BLOCK:
                return new CytaRel.Nodes.t_StringFunctionBlock(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_F_EDGE:
                return new CytaRel.Nodes.t_StringFEdge(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_IF:
                return new CytaRel.Nodes.t_StringIf(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_MOD:
                return new CytaRel.Nodes.t_StringMod(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_NON_RETAIN:
                return new CytaRel.Nodes.t_StringNonRetain(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_NOT:
                return new CytaRel.Nodes.t_StringNot(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_OF:
                return new CytaRel.Nodes.t_StringOf(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_OR:
                return new CytaRel.Nodes.t_StringOr(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_PERSISTENT:
                return new CytaRel.Nodes.t_StringPersistent(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_POINTER:
                return new CytaRel.Nodes.t_StringPointer(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_PROGRAM:
                return new CytaRel.Nodes.t_StringProgram(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_READ_ONLY:
                return new CytaRel.Nodes.t_StringReadOnly(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_READ_WRITE:
                return new CytaRel.Nodes.t_StringReadWrite(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_REPEAT:
                return new CytaRel.Nodes.t_StringRepeat(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_RETAIN:
                return new CytaRel.Nodes.t_StringRetain(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_RETURN:
                return new CytaRel.Nodes.t_StringReturn(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_R_EDGE:
                return new CytaRel.Nodes.t_StringREdge(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_STRING:
                return new CytaRel.Nodes.t_StringString(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_STRUCT:
                return new CytaRel.Nodes.t_StringStruct(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_THEN:
                return new CytaRel.Nodes.t_StringThen(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_TO:
                return new CytaRel.Nodes.t_StringTo(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_TRUE:
                return new CytaRel.Nodes.t_StringTrue(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_TYPE:
                return new CytaRel.Nodes.t_StringType(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_UNTIL:
                return new CytaRel.Nodes.t_StringUntil(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_VAR:
                return new CytaRel.Nodes.t_StringVar(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_VAR_CONFIG:
                return new CytaRel.Nodes.t_StringVarConfig(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_VAR_EXTERNAL:
                return new CytaRel.Nodes.t_StringVarExternal(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_VAR_GLOBAL:
                return new CytaRel.Nodes.t_StringVarGlobal(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_VAR_INPUT:
                return new CytaRel.Nodes.t_StringVarInput(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_VAR_IN_OUT:
                return new CytaRel.Nodes.t_StringVarInOut(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_VAR_OUTPUT:
                return new CytaRel.Nodes.t_StringVarOutput(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_VAR_TEMP:
                return new CytaRel.Nodes.t_StringVarTemp(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_WHILE:
                return new CytaRel.Nodes.t_StringWhile(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_WSTRING:
                return new CytaRel.Nodes.t_StringWstring(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_XOR:
                return new CytaRel.Nodes.t_StringXor(pattern, image, line, column);
            // Underscore-prefixed markers used inside graphical bodies (networks, operands, boxes,
            // contacts and similar) plus the ENABLELIST pair. Their node types let the diagram
            // part of the grammar stay apart from the textual keywords.
            case (int) ABBSTConstants.STRING_NETWORKS:
                return new CytaRel.Nodes.t_StringNetworks(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_NETWORK:
                return new CytaRel.Nodes.t_StringNetwork(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_COMMENT:
                return new CytaRel.Nodes.t_StringComment(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_END_COMMENT:
                return new CytaRel.Nodes.t_StringEndComment(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_OPERAND:
                return new CytaRel.Nodes.t_StringOperand(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_EXPRESSION:
                return new CytaRel.Nodes.t_StringExpression(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_POSITIV:
                return new CytaRel.Nodes.t_StringPositiv(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_NEGATIV:
                return new CytaRel.Nodes.t_StringNegativ(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_JUMP:
                return new CytaRel.Nodes.t_StringJump(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_ASSIGN:
                return new CytaRel.Nodes.t_StringAssign(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_RET:
                return new CytaRel.Nodes.t_StringRet(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_FBD_FUNCTION:
                return new CytaRel.Nodes.t_StringFbdFunction(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_FBD_FUNCTIONBLOCK:
                return new CytaRel.Nodes.t_StringFbdFunctionblock(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_OPERATOR:
                return new CytaRel.Nodes.t_StringOperator(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_BOX_EXPR:
                return new CytaRel.Nodes.t_StringBoxExpr(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_ENABLED:
                return new CytaRel.Nodes.t_StringEnabled(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_OUTPUTS:
                return new CytaRel.Nodes.t_StringOutputs(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_OUTPUT:
                return new CytaRel.Nodes.t_StringOutput(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_SET:
                return new CytaRel.Nodes.t_StringSet(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_NO_SET:
                return new CytaRel.Nodes.t_StringNoSet(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_LD_ASSIGN:
                return new CytaRel.Nodes.t_StringLdAssign(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_LD_CONTACT:
                return new CytaRel.Nodes.t_StringLdContact(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_LD_AND:
                return new CytaRel.Nodes.t_StringLdAnd(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_LD_OR:
                return new CytaRel.Nodes.t_StringLdOr(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_LD_OPERATOR:
                return new CytaRel.Nodes.t_StringLdOperator(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_ENABLELIST:
                return new CytaRel.Nodes.t_StringEnablelist(pattern, image, line, column);
            case (int) ABBSTConstants.STRING_ENABLELIST_END:
                return new CytaRel.Nodes.t_StringEnablelistEnd(pattern, image, line, column);
            // Elementary type names and identifiers come last among the cases. Their patterns also
            // match many keyword texts at equal length, so the id the base class chooses for such
            // a word decides which of these node types is created.
            case (int) ABBSTConstants.ELEMENTARY_TYPE_NAME:
                return new CytaRel.Nodes.t_ElementaryTypeName(pattern, image, line, column);
            case (int) ABBSTConstants.IDENTIFIER:
                return new CytaRel.Nodes.t_Identifier(pattern, image, line, column);
            // Any id without a case above, including one added to ABBSTConstants later, still
            // yields a token, but only as the base Token class, so code that casts tokens to a
            // CytaRel.Nodes type would not see it.
            default:
                return new Token(pattern, image, line, column);
            }
        }

        /**
         * Creates all the token patterns.
         */
        private void CreatePatterns() {
            // One local is reused for every registration. Assigning a new object to it does not
            // change objects already handed to AddPattern, so each registered pattern keeps its
            // own settings. The Ignore flags below must be set before their AddPattern call.
            TokenPattern pattern;

            pattern = new TokenPattern((int) ABBSTConstants.COMMENT_START,
                                       "COMMENT_START",
                                       TokenPattern.PatternType.REGEXP,
                                       "\\(\\*");
            AddPattern(pattern);

            // Comment body without nesting: a run where each step is either a character other than
            // '*' or one or more stars followed by a character that is neither '*' nor ')'. The
            // run stops just before a closing "*)". Trace on "a*b*)": 'a' by the first branch,
            // "*b" by the second, and then "*" followed by ")" fits neither, so the match is "a*b"
            // with 3 characters. The pattern can also match zero characters.
            pattern = new TokenPattern((int) ABBSTConstants.SIMPLE_COMMENT_CONTENTS,
                                       "SIMPLE_COMMENT_CONTENTS",
                                       TokenPattern.PatternType.REGEXP,
                                       "([^*]|(\\*+[^*)]))*");
            AddPattern(pattern);

            // Comment body for nesting, which also stops before an opening "(*". The branches are:
            // any character other than '*' or '('; stars followed by something other than '*', '('
            // or ')'; or opening parentheses followed by something other than '*' or '('. Trace on
            // "x(y*)": 'x', then "(y", then "*)" fits no branch, so the match is "x(y". On "x(*"
            // the "(" is followed by '*', so the match ends after 'x' and the "(*" is left for
            // COMMENT_START.
            pattern = new TokenPattern((int) ABBSTConstants.NESTED_COMMENT_CONTENTS,
                                       "NESTED_COMMENT_CONTENTS",
                                       TokenPattern.PatternType.REGEXP,
                                       "([^*(]|(\\*+[^*()])|(\\(+[^*(]))*");
            AddPattern(pattern);

            // One or more stars and then ')'. Extra stars belong to the closer: "***)" is a single
            // 4-character COMMENT_END, not ASTERISK tokens followed by a closer.
            pattern = new TokenPattern((int) ABBSTConstants.COMMENT_END,
                                       "COMMENT_END",
                                       TokenPattern.PatternType.REGEXP,
                                       "\\*+\\)");
            AddPattern(pattern);

            // Matches only "(*", exactly one space and '@'. "(*@" with no space, or two spaces,
            // gives a plain COMMENT_START instead.
            pattern = new TokenPattern((int) ABBSTConstants.PRAGMA_START,
                                       "PRAGMA_START",
                                       TokenPattern.PatternType.REGEXP,
                                       "\\(\\* @");
            AddPattern(pattern);

            // Uses the same regex as COMMENT_END, so any closer such as "*)" or "**)" is matched
            // by both patterns at the same length.
            pattern = new TokenPattern((int) ABBSTConstants.PRAGMA_END,
                                       "PRAGMA_END",
                                       TokenPattern.PatternType.REGEXP,
                                       "\\*+\\)");
            AddPattern(pattern);

            // Written as a regex but has no metacharacters, so it matches the literal text
            // "_FBD_BODY". The identifier pattern matches the same 9 characters as well.
            pattern = new TokenPattern((int) ABBSTConstants.FBD_START,
                                       "FBD_START",
                                       TokenPattern.PatternType.REGEXP,
                                       "_FBD_BODY");
            AddPattern(pattern);

            // Literal "_LD_BODY". The graphical keywords further down that start with "_LD_" begin
            // the same way but continue differently, so only this exact text matches it.
            pattern = new TokenPattern((int) ABBSTConstants.LD_START,
                                       "LD_START",
                                       TokenPattern.PatternType.REGEXP,
                                       "_LD_BODY");
            AddPattern(pattern);

            // Literal "_CFC_BODY", registered like the other two diagram body markers.
            pattern = new TokenPattern((int) ABBSTConstants.CFC_START,
                                       "CFC_START",
                                       TokenPattern.PatternType.REGEXP,
                                       "_CFC_BODY");
            AddPattern(pattern);

            // Three question marks. Each one is escaped because an unescaped '?' is the optional
            // quantifier in a regex.
            pattern = new TokenPattern((int) ABBSTConstants.UNNAMED_INPUT,
                                       "UNNAMED_INPUT",
                                       TokenPattern.PatternType.REGEXP,
                                       "\\?\\?\\?");
            AddPattern(pattern);

            // Registered as a STRING pattern, so "_EMPTY" is compared literally with no regex
            // parsing. Text such as "_EMPTYX" is longer as an identifier and therefore is not
            // split into this token plus "X".
            pattern = new TokenPattern((int) ABBSTConstants.UNASSIGNED_INPUT,
                                       "UNASSIGNED_INPUT",
                                       TokenPattern.PatternType.STRING,
                                       "_EMPTY");
            AddPattern(pattern);

            // Literal "VISUALISATION". The closing form below starts with "END_", so the two never
            // compete at the same position.
            pattern = new TokenPattern((int) ABBSTConstants.VISUALISATION_START,
                                       "VISUALISATION_START",
                                       TokenPattern.PatternType.REGEXP,
                                       "VISUALISATION");
            AddPattern(pattern);

            // Literal "END_VISUALISATION", closing the section opened by VISUALISATION_START.
            pattern = new TokenPattern((int) ABBSTConstants.VISUALISATION_END,
                                       "VISUALISATION_END",
                                       TokenPattern.PatternType.REGEXP,
                                       "END_VISUALISATION");
            AddPattern(pattern);

            // Literal "_ALARMCONFIG". The closer below starts with "_END_", so the two differ from
            // the second character on.
            pattern = new TokenPattern((int) ABBSTConstants.ALARMCONFIG_START,
                                       "ALARMCONFIG_START",
                                       TokenPattern.PatternType.REGEXP,
                                       "_ALARMCONFIG");
            AddPattern(pattern);

            // Literal "_END_ALARMCONFIG".
            pattern = new TokenPattern((int) ABBSTConstants.ALARMCONFIG_END,
                                       "ALARMCONFIG_END",
                                       TokenPattern.PatternType.REGEXP,
                                       "_END_ALARMCONFIG");
            AddPattern(pattern);

            // Literal "LIBRARY". It is case-sensitive, so the lower-case "library" inside a
            // visibility declaration is handled only by the visibility_decl pattern.
            pattern = new TokenPattern((int) ABBSTConstants.LIBRARY_START,
                                       "LIBRARY_START",
                                       TokenPattern.PatternType.REGEXP,
                                       "LIBRARY");
            AddPattern(pattern);

            // One or more characters other than tab, line feed or carriage return. Spaces are
            // included, so on "lib x.lib\r\n" it takes "lib x.lib" with 9 characters and stops at
            // the line break. Any text without a tab or line break is covered, so its match is as
            // long as the remainder of the line.
            pattern = new TokenPattern((int) ABBSTConstants.LIBRARY_FILENAME,
                                       "LIBRARY_FILENAME",
                                       TokenPattern.PatternType.REGEXP,
                                       "[^\\t\\n\\r]+");
            AddPattern(pattern);

            // Literal "END_LIBRARY".
            pattern = new TokenPattern((int) ABBSTConstants.LIBRARY_END,
                                       "LIBRARY_END",
                                       TokenPattern.PatternType.REGEXP,
                                       "END_LIBRARY");
            AddPattern(pattern);

            // Literal "PLC_CONFIGURATION". The closer below is the shorter "END_PLC".
            pattern = new TokenPattern((int) ABBSTConstants.PLCCONFIG_START,
                                       "PLCCONFIG_START",
                                       TokenPattern.PatternType.REGEXP,
                                       "PLC_CONFIGURATION");
            AddPattern(pattern);

            // Literal "END_PLC". Because it is case-sensitive, "end_plc" becomes an identifier.
            pattern = new TokenPattern((int) ABBSTConstants.PLCCONFIG_END,
                                       "PLCCONFIG_END",
                                       TokenPattern.PatternType.REGEXP,
                                       "END_PLC");
            AddPattern(pattern);

            // Literal "RESOURCE". The closer is "END_RESOURCE" and the body braces are separate
            // RESOURCE_CONTENTS tokens.
            pattern = new TokenPattern((int) ABBSTConstants.RESOURCE_START,
                                       "RESOURCE_START",
                                       TokenPattern.PatternType.REGEXP,
                                       "RESOURCE");
            AddPattern(pattern);

            // A single '{' or '}', one token per brace, so "{}" gives two tokens. A complete
            // "{library public}" is longer and goes to visibility_decl instead.
            pattern = new TokenPattern((int) ABBSTConstants.RESOURCE_CONTENTS,
                                       "RESOURCE_CONTENTS",
                                       TokenPattern.PatternType.REGEXP,
                                       "[{}]");
            AddPattern(pattern);

            // Literal "END_RESOURCE".
            pattern = new TokenPattern((int) ABBSTConstants.RESOURCE_END,
                                       "RESOURCE_END",
                                       TokenPattern.PatternType.REGEXP,
                                       "END_RESOURCE");
            AddPattern(pattern);

            // Literal "_WORKSPACE". The closer "_END_WORKSPACE" differs after the first
            // underscore.
            pattern = new TokenPattern((int) ABBSTConstants.WORKSPACE_START,
                                       "WORKSPACE_START",
                                       TokenPattern.PatternType.REGEXP,
                                       "_WORKSPACE");
            AddPattern(pattern);

            // Literal "_END_WORKSPACE".
            pattern = new TokenPattern((int) ABBSTConstants.WORKSPACE_END,
                                       "WORKSPACE_END",
                                       TokenPattern.PatternType.REGEXP,
                                       "_END_WORKSPACE");
            AddPattern(pattern);

            // Literal "MACRO". "END_MACRO" starts with different characters, so the two do not
            // compete.
            pattern = new TokenPattern((int) ABBSTConstants.MACRO_START,
                                       "MACRO_START",
                                       TokenPattern.PatternType.REGEXP,
                                       "MACRO");
            AddPattern(pattern);

            // Literal "END_MACRO".
            pattern = new TokenPattern((int) ABBSTConstants.MACRO_END,
                                       "MACRO_END",
                                       TokenPattern.PatternType.REGEXP,
                                       "END_MACRO");
            AddPattern(pattern);

            // One or more spaces, tabs, line feeds or carriage returns. A mixed run such as "
            // \r\n\t" is one 4-character match, not four tokens.
            pattern = new TokenPattern((int) ABBSTConstants.WHITESPACE,
                                       "WHITESPACE",
                                       TokenPattern.PatternType.REGEXP,
                                       "[ \\t\\n\\r]+");
            // Ignore makes the tokenizer drop these matches, so the parser grammar never needs to
            // mention whitespace between tokens. The flag is set on the object before AddPattern
            // registers it.
            pattern.Ignore = true;
            AddPattern(pattern);

            // A brace-enclosed declaration: "{", optional spaces or tabs, the lower-case word
            // "library", at least one space or tab, "public" or "private", optional blanks, then
            // "}". For example "{ library private }". Line breaks inside are not allowed, so a
            // declaration split across lines does not match and its braces become
            // RESOURCE_CONTENTS tokens.
            pattern = new TokenPattern((int) ABBSTConstants.VISIBILITY_DECL,
                                       "visibility_decl",
                                       TokenPattern.PatternType.REGEXP,
                                       "\\{[ \\t]*library[ \\t]+(public|private)[ \\t]*\\}");
            // Dropped like whitespace, so the declaration is consumed from the input but has no
            // effect on parsing.
            pattern.Ignore = true;
            AddPattern(pattern);

            // The integer type prefixes, including the '#'. None of the alternatives is a prefix
            // of another, so their order does not matter. "DINT#42" gives "DINT#" (5 characters,
            // which beats the 4-character type name or identifier "DINT") followed by a separate
            // INTEGER "42".
            pattern = new TokenPattern((int) ABBSTConstants.INTEGER_TYPE_PREFIX,
                                       "integer_type_prefix",
                                       TokenPattern.PatternType.REGEXP,
                                       "SINT#|INT#|DINT#|LINT#|USINT#|UINT#|UDINT#|ULINT#");
            AddPattern(pattern);

            // A digit, then any number of digits each optionally preceded by one underscore, then
            // an optional trailing underscore. "1_000" matches whole. "1__0" matches only "1_",
            // because two underscores in a row are not allowed, and the rest "_0" then matches the
            // identifier pattern.
            pattern = new TokenPattern((int) ABBSTConstants.INTEGER,
                                       "integer",
                                       TokenPattern.PatternType.REGEXP,
                                       "[0-9]((_)?[0-9])*(_)?");
            AddPattern(pattern);

            // "2#", an optional underscore, then binary digits with single underscores allowed
            // between them and one allowed at the end. "2#1010_0101" is one token. "2#102" stops
            // at "2#10" and leaves "2" for INTEGER.
            pattern = new TokenPattern((int) ABBSTConstants.BINARY_INTEGER,
                                       "binary_integer",
                                       TokenPattern.PatternType.REGEXP,
                                       "2#(_)?[01]((_)?[01])*(_)?");
            AddPattern(pattern);

            // Same shape with "8#" and digits 0 to 7. On "8#78" the match is "8#7" and "8" is left
            // for INTEGER.
            pattern = new TokenPattern((int) ABBSTConstants.OCTAL_INTEGER,
                                       "octal_integer",
                                       TokenPattern.PatternType.REGEXP,
                                       "8#(_)?[0-7]((_)?[0-7])*(_)?");
            AddPattern(pattern);

            // Same shape with "16#". Both letter cases are listed because matching is
            // case-sensitive. "16#FF" (5 characters) beats INTEGER "16".
            pattern = new TokenPattern((int) ABBSTConstants.HEX_INTEGER,
                                       "hex_integer",
                                       TokenPattern.PatternType.REGEXP,
                                       "16#(_)?[0-9a-fA-F]((_)?[0-9a-fA-F])*(_)?");
            AddPattern(pattern);

            // Decimal digits, a required '.', an optional fractional part, and an optional
            // exponent made of 'E' or 'e', an optional sign and digits. "3.14e-2" is one token.
            // "1.5" beats INTEGER "1", and "12." also matches because the fraction is optional.
            pattern = new TokenPattern((int) ABBSTConstants.REAL_LITERAL_1,
                                       "real_literal_1",
                                       TokenPattern.PatternType.REGEXP,
                                       "[0-9]((_)?[0-9])*(_)?(\\.)((_)?[0-9]((_)?[0-9])*)?(_)?((E|e)[+|-]?(_)?[0-9]((_)?[0-9])*(_)?)?");
            AddPattern(pattern);

            // Reals with an exponent but no point, for example "1e10" or "2E+3". Unlike
            // real_literal_1, this form has no underscore allowed between the sign and the first
            // exponent digit. "1e10" beats INTEGER "1".
            pattern = new TokenPattern((int) ABBSTConstants.REAL_LITERAL_2,
                                       "real_literal_2",
                                       TokenPattern.PatternType.REGEXP,
                                       "[0-9]((_)?[0-9])*(_)?(E|e)[+|-]?[0-9]((_)?[0-9])*");
            AddPattern(pattern);

            // Typed reals: "REAL#" or "LREAL#", digits, then optional fraction and optional
            // exponent. Because the point is optional, "REAL#1" qualifies. "LREAL#2.5E3" is one
            // token and beats the shorter INTEGER or type-name matches at the same spot.
            pattern = new TokenPattern((int) ABBSTConstants.REAL_LITERAL_3,
                                       "real_literal_3",
                                       TokenPattern.PatternType.REGEXP,
                                       "(REAL#|LREAL#)[0-9]((_)?[0-9])*(_)?((\\.)((_)?[0-9]((_)?[0-9])*)?(_)?)?((E|e)[+|-]?(_)?[0-9]((_)?[0-9])*(_)?)?");
            AddPattern(pattern);

            // The bit-string prefixes, including '#'. The value is a separate token: "WORD#16#FF"
            // gives "WORD#" followed by HEX_INTEGER "16#FF".
            pattern = new TokenPattern((int) ABBSTConstants.BIT_STRING_TYPE_PREFIX,
                                       "bit_string_type_prefix",
                                       TokenPattern.PatternType.REGEXP,
                                       "BYTE#|WORD#|DWORD#|LWORD#");
            AddPattern(pattern);

            // A single-quoted string. Between the quotes each step is a character other than a
            // single quote or the two-character sequence "$'". The negated class also accepts line
            // breaks, so a string can span lines. A lone quote with no closing partner does not
            // match here and falls to SINGLE_QUOTE.
            pattern = new TokenPattern((int) ABBSTConstants.SINGLE_BYTE_CHARACTER_STRING,
                                       "single_byte_character_string",
                                       TokenPattern.PatternType.REGEXP,
                                       "'([^']|\\$')*'");
            AddPattern(pattern);

            // The double-quoted counterpart, alternating characters other than a double quote with
            // the sequence "$\"". Like the single-quoted form, it can span lines.
            pattern = new TokenPattern((int) ABBSTConstants.DOUBLE_BYTE_CHARACTER_STRING,
                                       "double_byte_character_string",
                                       TokenPattern.PatternType.REGEXP,
                                       "\"([^\"]|\\$\")*\"");
            AddPattern(pattern);

            // A prefix (T#, t#, TIME# or time#) and an optional minus. Then zero or more
            // number-and-unit segments, each optionally followed by an underscore. Then a final
            // number with an optional decimal fraction and a unit. Units are D, H, M or S in
            // either case, or "ms"/"MS". In "T#1h30m", "1h" is a segment and "30m" is the final
            // part. "T#1.5s" has no segment. "T#5" has no unit, so it does not match.
            pattern = new TokenPattern((int) ABBSTConstants.DURATION,
                                       "duration",
                                       TokenPattern.PatternType.REGEXP,
                                       "(T#|t#|TIME#|time#)(-)?([0-9]((_)?[0-9])*([DdHhMmSs]|ms|MS)(_)?)*[0-9]((_)?[0-9])*(\\.[0-9]((_)?[0-9])*)?([DdHhMmSs]|ms|MS)");
            AddPattern(pattern);

            // A prefix (TOD#, tod#, TIME_OF_DAY# or time_of_day#), hours and minutes separated by
            // ':', then optionally ':' seconds with an optional decimal fraction. "TOD#12:30" and
            // "TOD#12:30:15.5" both match. Each number allows single underscores between digits.
            pattern = new TokenPattern((int) ABBSTConstants.TIME_OF_DAY,
                                       "time_of_day",
                                       TokenPattern.PatternType.REGEXP,
                                       "(TOD#|tod#|TIME_OF_DAY#|time_of_day#)[0-9]((_)?[0-9])*:[0-9]((_)?[0-9])*(:[0-9]((_)?[0-9])*(\\.[0-9]((_)?[0-9])*)?)?");
            AddPattern(pattern);

            // A prefix (D#, d#, DATE# or date#) followed by three digit groups separated by
            // hyphens. The digit count of each group is not limited, and the hyphens are inside
            // this token, so they never become MINUS tokens.
            pattern = new TokenPattern((int) ABBSTConstants.DATE,
                                       "date",
                                       TokenPattern.PatternType.REGEXP,
                                       "(D#|d#|DATE#|date#)[0-9]((_)?[0-9])*-[0-9]((_)?[0-9])*-[0-9]((_)?[0-9])*");
            AddPattern(pattern);

            // A prefix (DT#, dt#, DATE_AND_TIME# or date_and_time#) followed by three
            // hyphen-separated date groups, a hyphen, and hours ':' minutes with optional seconds
            // and fraction, as in TIME_OF_DAY. The date and the time are joined by '-' and not by
            // a space.
            pattern = new TokenPattern((int) ABBSTConstants.DATE_AND_TIME,
                                       "date_and_time",
                                       TokenPattern.PatternType.REGEXP,
                                       "(DT#|dt#|DATE_AND_TIME#|date_and_time#)[0-9]((_)?[0-9])*-[0-9]((_)?[0-9])*-[0-9]((_)?[0-9])*-[0-9]((_)?[0-9])*:[0-9]((_)?[0-9])*(:[0-9]((_)?[0-9])*(\\.[0-9]((_)?[0-9])*)?)?");
            AddPattern(pattern);

            // '%', an area letter (I, Q, M or R), an optional size letter (X, B, W, D or L), a
            // number, then any number of '.'-separated numbers. "%IX0.1" and "%MW10" each match
            // whole. A '*' after the area letter does not fit and is handled by INCOMPL_ADDRESS.
            pattern = new TokenPattern((int) ABBSTConstants.DIRECT_VARIABLE,
                                       "direct_variable",
                                       TokenPattern.PatternType.REGEXP,
                                       "%[IQMR][XBWDL]?[0-9]((_)?[0-9])*((\\.)[0-9]((_)?[0-9])*)*");
            AddPattern(pattern);

            // '%', an area letter and a literal '*', for example "%Q*". The star is escaped
            // because it is a regex quantifier.
            pattern = new TokenPattern((int) ABBSTConstants.INCOMPL_ADDRESS,
                                       "incompl_address",
                                       TokenPattern.PatternType.REGEXP,
                                       "%[IQMR]\\*");
            AddPattern(pattern);

            // A STRING pattern, so "." is a literal dot here, while regex patterns above must
            // write "\\.". ".." is longer and becomes RANGE, not two DOTs.
            pattern = new TokenPattern((int) ABBSTConstants.DOT,
                                       "DOT",
                                       TokenPattern.PatternType.STRING,
                                       ".");
            AddPattern(pattern);

            // A standalone '#'. Wherever a typed-literal or prefix pattern applies, that match is
            // longer and takes the '#' with it.
            pattern = new TokenPattern((int) ABBSTConstants.HASH,
                                       "HASH",
                                       TokenPattern.PatternType.STRING,
                                       "#");
            AddPattern(pattern);

            // Literal '+'. Signs inside real exponents are consumed by the real patterns, which
            // are longer at that position.
            pattern = new TokenPattern((int) ABBSTConstants.PLUS,
                                       "PLUS",
                                       TokenPattern.PatternType.STRING,
                                       "+");
            AddPattern(pattern);

            // Literal '-'. Hyphens inside durations, dates and exponents are absorbed by those
            // longer matches.
            pattern = new TokenPattern((int) ABBSTConstants.MINUS,
                                       "MINUS",
                                       TokenPattern.PatternType.STRING,
                                       "-");
            AddPattern(pattern);

            // Literal ':'. ":=" is matched as ASSIGN because it is longer.
            pattern = new TokenPattern((int) ABBSTConstants.COLON,
                                       "COLON",
                                       TokenPattern.PatternType.STRING,
                                       ":");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.LPAREN,
                                       "LPAREN",
                                       TokenPattern.PatternType.STRING,
                                       "(");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.RPAREN,
                                       "RPAREN",
                                       TokenPattern.PatternType.STRING,
                                       ")");
            AddPattern(pattern);

            // Literal '[' as a STRING pattern. In a regex it would open a character class.
            pattern = new TokenPattern((int) ABBSTConstants.LBRACKET,
                                       "LBRACKET",
                                       TokenPattern.PatternType.STRING,
                                       "[");
            AddPattern(pattern);

            // Literal ']'.
            pattern = new TokenPattern((int) ABBSTConstants.RBRACKET,
                                       "RBRACKET",
                                       TokenPattern.PatternType.STRING,
                                       "]");
            AddPattern(pattern);

            // Literal ','.
            pattern = new TokenPattern((int) ABBSTConstants.COMMA,
                                       "COMMA",
                                       TokenPattern.PatternType.STRING,
                                       ",");
            AddPattern(pattern);

            // Literal ';'.
            pattern = new TokenPattern((int) ABBSTConstants.SEMICOLON,
                                       "SEMICOLON",
                                       TokenPattern.PatternType.STRING,
                                       ";");
            AddPattern(pattern);

            // Literal '&'.
            pattern = new TokenPattern((int) ABBSTConstants.AMPERSAND,
                                       "AMPERSAND",
                                       TokenPattern.PatternType.STRING,
                                       "&");
            AddPattern(pattern);

            // Literal '='. "=>" is longer and becomes IMPLIES.
            pattern = new TokenPattern((int) ABBSTConstants.EQUAL,
                                       "EQUAL",
                                       TokenPattern.PatternType.STRING,
                                       "=");
            AddPattern(pattern);

            // Literal '<'. "<=" and "<>" are longer and become LSOREQ and NOTEQ.
            pattern = new TokenPattern((int) ABBSTConstants.LESS,
                                       "LESS",
                                       TokenPattern.PatternType.STRING,
                                       "<");
            AddPattern(pattern);

            // Literal '>'. ">=" is longer and becomes GROREQ.
            pattern = new TokenPattern((int) ABBSTConstants.GREATER,
                                       "GREATER",
                                       TokenPattern.PatternType.STRING,
                                       ">");
            AddPattern(pattern);

            // Literal '*'. "**" becomes POWER, and "*)" or "**)" becomes a comment closer, because
            // each is longer.
            pattern = new TokenPattern((int) ABBSTConstants.ASTERISK,
                                       "ASTERISK",
                                       TokenPattern.PatternType.STRING,
                                       "*");
            AddPattern(pattern);

            // Literal '/'.
            pattern = new TokenPattern((int) ABBSTConstants.SLASH,
                                       "SLASH",
                                       TokenPattern.PatternType.STRING,
                                       "/");
            AddPattern(pattern);

            // Literal '^', used as the dereference operator.
            pattern = new TokenPattern((int) ABBSTConstants.DEREF,
                                       "DEREF",
                                       TokenPattern.PatternType.STRING,
                                       "^");
            AddPattern(pattern);

            // Literal '$'. Inside quoted strings the string patterns consume it as part of the
            // longer match.
            pattern = new TokenPattern((int) ABBSTConstants.DOLLAR,
                                       "DOLLAR",
                                       TokenPattern.PatternType.STRING,
                                       "$");
            AddPattern(pattern);

            // Literal '!'.
            pattern = new TokenPattern((int) ABBSTConstants.EXCLAMATION,
                                       "EXCLAMATION",
                                       TokenPattern.PatternType.STRING,
                                       "!");
            AddPattern(pattern);

            // The C# literal "\\" is one backslash character. This is a STRING pattern, so no
            // extra regex escaping is needed.
            pattern = new TokenPattern((int) ABBSTConstants.BACKSLASH,
                                       "BACKSLASH",
                                       TokenPattern.PatternType.STRING,
                                       "\\");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.COMMERCIAL_AT,
                                       "COMMERCIAL_AT",
                                       TokenPattern.PatternType.STRING,
                                       "@");
            AddPattern(pattern);

            // A lone single quote. It matches only where SINGLE_BYTE_CHARACTER_STRING cannot find
            // a closing quote.
            pattern = new TokenPattern((int) ABBSTConstants.SINGLE_QUOTE,
                                       "SINGLE_QUOTE",
                                       TokenPattern.PatternType.STRING,
                                       "'");
            AddPattern(pattern);

            // Literal "..", which is longer than DOT. Note that after a digit, real_literal_1 can
            // take the first '.' as part of "1.".
            pattern = new TokenPattern((int) ABBSTConstants.RANGE,
                                       "RANGE",
                                       TokenPattern.PatternType.STRING,
                                       "..");
            AddPattern(pattern);

            // Literal ":=", which beats COLON by one character.
            pattern = new TokenPattern((int) ABBSTConstants.ASSIGN,
                                       "ASSIGN",
                                       TokenPattern.PatternType.STRING,
                                       ":=");
            AddPattern(pattern);

            // Literal "<=", which beats LESS.
            pattern = new TokenPattern((int) ABBSTConstants.LSOREQ,
                                       "LSOREQ",
                                       TokenPattern.PatternType.STRING,
                                       "<=");
            AddPattern(pattern);

            // Literal ">=", which beats GREATER.
            pattern = new TokenPattern((int) ABBSTConstants.GROREQ,
                                       "GROREQ",
                                       TokenPattern.PatternType.STRING,
                                       ">=");
            AddPattern(pattern);

            // Literal "<>", which beats LESS.
            pattern = new TokenPattern((int) ABBSTConstants.NOTEQ,
                                       "NOTEQ",
                                       TokenPattern.PatternType.STRING,
                                       "<>");
            AddPattern(pattern);

            // Literal "=>", which beats EQUAL.
            pattern = new TokenPattern((int) ABBSTConstants.IMPLIES,
                                       "IMPLIES",
                                       TokenPattern.PatternType.STRING,
                                       "=>");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.POWER,
                                       "POWER",
                                       TokenPattern.PatternType.STRING,
                                       "**");
            AddPattern(pattern);

            // From here the keywords are case-sensitive literal STRING patterns. Because the
            // longest match wins, a keyword inside a longer name is not split out: "ANDY" is a
            // 4-character identifier, not STRING_AND plus "Y".
            pattern = new TokenPattern((int) ABBSTConstants.STRING_ACTION,
                                       "STRING_ACTION",
                                       TokenPattern.PatternType.STRING,
                                       "ACTION");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_AND,
                                       "STRING_AND",
                                       TokenPattern.PatternType.STRING,
                                       "AND");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_ARRAY,
                                       "STRING_ARRAY",
                                       TokenPattern.PatternType.STRING,
                                       "ARRAY");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_AT,
                                       "STRING_AT",
                                       TokenPattern.PatternType.STRING,
                                       "AT");
            AddPattern(pattern);

            // Includes the '#', so "BOOL#TRUE" gives "BOOL#" and then STRING_TRUE. The 5-character
            // prefix beats the 4-character type name "BOOL".
            pattern = new TokenPattern((int) ABBSTConstants.STRING_BOOL_TYPE,
                                       "STRING_BOOL_TYPE",
                                       TokenPattern.PatternType.STRING,
                                       "BOOL#");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_BY,
                                       "STRING_BY",
                                       TokenPattern.PatternType.STRING,
                                       "BY");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_CASE,
                                       "STRING_CASE",
                                       TokenPattern.PatternType.STRING,
                                       "CASE");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_CONSTANT,
                                       "STRING_CONSTANT",
                                       TokenPattern.PatternType.STRING,
                                       "CONSTANT");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_DO,
                                       "STRING_DO",
                                       TokenPattern.PatternType.STRING,
                                       "DO");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_ELSE,
                                       "STRING_ELSE",
                                       TokenPattern.PatternType.STRING,
                                       "ELSE");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_ELSIF,
                                       "STRING_ELSIF",
                                       TokenPattern.PatternType.STRING,
                                       "ELSIF");
            AddPattern(pattern);

            // The END_ keywords are distinct literals. For nested forms the longer text wins:
            // "END_FUNCTION_BLOCK" (18 characters) beats "END_FUNCTION" (12).
            pattern = new TokenPattern((int) ABBSTConstants.STRING_END_ACTION,
                                       "STRING_END_ACTION",
                                       TokenPattern.PatternType.STRING,
                                       "END_ACTION");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_END_CASE,
                                       "STRING_END_CASE",
                                       TokenPattern.PatternType.STRING,
                                       "END_CASE");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_END_FOR,
                                       "STRING_END_FOR",
                                       TokenPattern.PatternType.STRING,
                                       "END_FOR");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_END_FUNCTION,
                                       "STRING_END_FUNCTION",
                                       TokenPattern.PatternType.STRING,
                                       "END_FUNCTION");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_END_FUNCTION_BLOCK,
                                       "STRING_END_FUNCTION_BLOCK",
                                       TokenPattern.PatternType.STRING,
                                       "END_FUNCTION_BLOCK");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_END_IF,
                                       "STRING_END_IF",
                                       TokenPattern.PatternType.STRING,
                                       "END_IF");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_END_PROGRAM,
                                       "STRING_END_PROGRAM",
                                       TokenPattern.PatternType.STRING,
                                       "END_PROGRAM");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_END_REPEAT,
                                       "STRING_END_REPEAT",
                                       TokenPattern.PatternType.STRING,
                                       "END_REPEAT");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_END_STRUCT,
                                       "STRING_END_STRUCT",
                                       TokenPattern.PatternType.STRING,
                                       "END_STRUCT");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_END_TYPE,
                                       "STRING_END_TYPE",
                                       TokenPattern.PatternType.STRING,
                                       "END_TYPE");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_END_VAR,
                                       "STRING_END_VAR",
                                       TokenPattern.PatternType.STRING,
                                       "END_VAR");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_END_WHILE,
                                       "STRING_END_WHILE",
                                       TokenPattern.PatternType.STRING,
                                       "END_WHILE");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_EXIT,
                                       "STRING_EXIT",
                                       TokenPattern.PatternType.STRING,
                                       "EXIT");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_FALSE,
                                       "STRING_FALSE",
                                       TokenPattern.PatternType.STRING,
                                       "FALSE");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_FOR,
                                       "STRING_FOR",
                                       TokenPattern.PatternType.STRING,
                                       "FOR");
            AddPattern(pattern);

            // "FUNCTION" is a prefix of the two block forms below, and each of them is longer on
            // its own text, so "FUNCTION_BLOCK" and "FUNCTIONBLOCK" are never split.
            pattern = new TokenPattern((int) ABBSTConstants.STRING_FUNCTION,
                                       "STRING_FUNCTION",
                                       TokenPattern.PatternType.STRING,
                                       "FUNCTION");
            AddPattern(pattern);

            // The spelling without an underscore, "FUNCTIONBLOCK" (13 characters), has its own id
            // separate from "FUNCTION_BLOCK".
            pattern = new TokenPattern((int) ABBSTConstants.STRING_FUNCTION_BLOCK_NO_UNDERSCORE,
                                       "STRING_FUNCTION_BLOCK_NO_UNDERSCORE",
                                       TokenPattern.PatternType.STRING,
                                       "FUNCTIONBLOCK");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_FUNCTION_BLOCK,
                                       "STRING_FUNCTION_BLOCK",
                                       TokenPattern.PatternType.STRING,
                                       "FUNCTION_BLOCK");
            AddPattern(pattern);

            // Literal "F_EDGE". R_EDGE below has the same shape, and identifier matches both at
            // equal length.
            pattern = new TokenPattern((int) ABBSTConstants.STRING_F_EDGE,
                                       "STRING_F_EDGE",
                                       TokenPattern.PatternType.STRING,
                                       "F_EDGE");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_IF,
                                       "STRING_IF",
                                       TokenPattern.PatternType.STRING,
                                       "IF");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_MOD,
                                       "STRING_MOD",
                                       TokenPattern.PatternType.STRING,
                                       "MOD");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_NON_RETAIN,
                                       "STRING_NON_RETAIN",
                                       TokenPattern.PatternType.STRING,
                                       "NON_RETAIN");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_NOT,
                                       "STRING_NOT",
                                       TokenPattern.PatternType.STRING,
                                       "NOT");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_OF,
                                       "STRING_OF",
                                       TokenPattern.PatternType.STRING,
                                       "OF");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_OR,
                                       "STRING_OR",
                                       TokenPattern.PatternType.STRING,
                                       "OR");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_PERSISTENT,
                                       "STRING_PERSISTENT",
                                       TokenPattern.PatternType.STRING,
                                       "PERSISTENT");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_POINTER,
                                       "STRING_POINTER",
                                       TokenPattern.PatternType.STRING,
                                       "POINTER");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_PROGRAM,
                                       "STRING_PROGRAM",
                                       TokenPattern.PatternType.STRING,
                                       "PROGRAM");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_READ_ONLY,
                                       "STRING_READ_ONLY",
                                       TokenPattern.PatternType.STRING,
                                       "READ_ONLY");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_READ_WRITE,
                                       "STRING_READ_WRITE",
                                       TokenPattern.PatternType.STRING,
                                       "READ_WRITE");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_REPEAT,
                                       "STRING_REPEAT",
                                       TokenPattern.PatternType.STRING,
                                       "REPEAT");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_RETAIN,
                                       "STRING_RETAIN",
                                       TokenPattern.PatternType.STRING,
                                       "RETAIN");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_RETURN,
                                       "STRING_RETURN",
                                       TokenPattern.PatternType.STRING,
                                       "RETURN");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_R_EDGE,
                                       "STRING_R_EDGE",
                                       TokenPattern.PatternType.STRING,
                                       "R_EDGE");
            AddPattern(pattern);

            // Literal "STRING". "WSTRING" starts at a different character and has its own pattern
            // further down.
            pattern = new TokenPattern((int) ABBSTConstants.STRING_STRING,
                                       "STRING_STRING",
                                       TokenPattern.PatternType.STRING,
                                       "STRING");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_STRUCT,
                                       "STRING_STRUCT",
                                       TokenPattern.PatternType.STRING,
                                       "STRUCT");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_THEN,
                                       "STRING_THEN",
                                       TokenPattern.PatternType.STRING,
                                       "THEN");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_TO,
                                       "STRING_TO",
                                       TokenPattern.PatternType.STRING,
                                       "TO");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_TRUE,
                                       "STRING_TRUE",
                                       TokenPattern.PatternType.STRING,
                                       "TRUE");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_TYPE,
                                       "STRING_TYPE",
                                       TokenPattern.PatternType.STRING,
                                       "TYPE");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_UNTIL,
                                       "STRING_UNTIL",
                                       TokenPattern.PatternType.STRING,
                                       "UNTIL");
            AddPattern(pattern);

            // "VAR" is a prefix of every VAR_ section keyword below, and longer texts win:
            // "VAR_INPUT" (9 characters) is one STRING_VAR_INPUT token, not "VAR" followed by
            // "_INPUT".
            pattern = new TokenPattern((int) ABBSTConstants.STRING_VAR,
                                       "STRING_VAR",
                                       TokenPattern.PatternType.STRING,
                                       "VAR");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_VAR_CONFIG,
                                       "STRING_VAR_CONFIG",
                                       TokenPattern.PatternType.STRING,
                                       "VAR_CONFIG");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_VAR_EXTERNAL,
                                       "STRING_VAR_EXTERNAL",
                                       TokenPattern.PatternType.STRING,
                                       "VAR_EXTERNAL");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_VAR_GLOBAL,
                                       "STRING_VAR_GLOBAL",
                                       TokenPattern.PatternType.STRING,
                                       "VAR_GLOBAL");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_VAR_INPUT,
                                       "STRING_VAR_INPUT",
                                       TokenPattern.PatternType.STRING,
                                       "VAR_INPUT");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_VAR_IN_OUT,
                                       "STRING_VAR_IN_OUT",
                                       TokenPattern.PatternType.STRING,
                                       "VAR_IN_OUT");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_VAR_OUTPUT,
                                       "STRING_VAR_OUTPUT",
                                       TokenPattern.PatternType.STRING,
                                       "VAR_OUTPUT");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_VAR_TEMP,
                                       "STRING_VAR_TEMP",
                                       TokenPattern.PatternType.STRING,
                                       "VAR_TEMP");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_WHILE,
                                       "STRING_WHILE",
                                       TokenPattern.PatternType.STRING,
                                       "WHILE");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_WSTRING,
                                       "STRING_WSTRING",
                                       TokenPattern.PatternType.STRING,
                                       "WSTRING");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_XOR,
                                       "STRING_XOR",
                                       TokenPattern.PatternType.STRING,
                                       "XOR");
            AddPattern(pattern);

            // "_NETWORKS" (9 characters) beats "_NETWORK" (8) on its own text, so the plural and
            // singular markers stay distinct.
            pattern = new TokenPattern((int) ABBSTConstants.STRING_NETWORKS,
                                       "STRING_NETWORKS",
                                       TokenPattern.PatternType.STRING,
                                       "_NETWORKS");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_NETWORK,
                                       "STRING_NETWORK",
                                       TokenPattern.PatternType.STRING,
                                       "_NETWORK");
            AddPattern(pattern);

            // Literal "_COMMENT". The closer "_END_COMMENT" differs after the first underscore.
            // Both are distinct from the "(*" comment delimiters.
            pattern = new TokenPattern((int) ABBSTConstants.STRING_COMMENT,
                                       "STRING_COMMENT",
                                       TokenPattern.PatternType.STRING,
                                       "_COMMENT");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_END_COMMENT,
                                       "STRING_END_COMMENT",
                                       TokenPattern.PatternType.STRING,
                                       "_END_COMMENT");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_OPERAND,
                                       "STRING_OPERAND",
                                       TokenPattern.PatternType.STRING,
                                       "_OPERAND");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_EXPRESSION,
                                       "STRING_EXPRESSION",
                                       TokenPattern.PatternType.STRING,
                                       "_EXPRESSION");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_POSITIV,
                                       "STRING_POSITIV",
                                       TokenPattern.PatternType.STRING,
                                       "_POSITIV");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_NEGATIV,
                                       "STRING_NEGATIV",
                                       TokenPattern.PatternType.STRING,
                                       "_NEGATIV");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_JUMP,
                                       "STRING_JUMP",
                                       TokenPattern.PatternType.STRING,
                                       "_JUMP");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_ASSIGN,
                                       "STRING_ASSIGN",
                                       TokenPattern.PatternType.STRING,
                                       "_ASSIGN");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_RET,
                                       "STRING_RET",
                                       TokenPattern.PatternType.STRING,
                                       "_RET");
            AddPattern(pattern);

            // The diagram markers "_FUNCTION" and "_FUNCTIONBLOCK" get the FBD ids. The longer
            // text "_FUNCTIONBLOCK" wins on its own input.
            pattern = new TokenPattern((int) ABBSTConstants.STRING_FBD_FUNCTION,
                                       "STRING_FBD_FUNCTION",
                                       TokenPattern.PatternType.STRING,
                                       "_FUNCTION");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_FBD_FUNCTIONBLOCK,
                                       "STRING_FBD_FUNCTIONBLOCK",
                                       TokenPattern.PatternType.STRING,
                                       "_FUNCTIONBLOCK");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_OPERATOR,
                                       "STRING_OPERATOR",
                                       TokenPattern.PatternType.STRING,
                                       "_OPERATOR");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_BOX_EXPR,
                                       "STRING_BOX_EXPR",
                                       TokenPattern.PatternType.STRING,
                                       "_BOX_EXPR");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_ENABLED,
                                       "STRING_ENABLED",
                                       TokenPattern.PatternType.STRING,
                                       "_ENABLED");
            AddPattern(pattern);

            // "_OUTPUTS" beats "_OUTPUT" by one character.
            pattern = new TokenPattern((int) ABBSTConstants.STRING_OUTPUTS,
                                       "STRING_OUTPUTS",
                                       TokenPattern.PatternType.STRING,
                                       "_OUTPUTS");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_OUTPUT,
                                       "STRING_OUTPUT",
                                       TokenPattern.PatternType.STRING,
                                       "_OUTPUT");
            AddPattern(pattern);

            // "_SET" and "_NO_SET" start differently after the underscore, so they never compete
            // at the same position.
            pattern = new TokenPattern((int) ABBSTConstants.STRING_SET,
                                       "STRING_SET",
                                       TokenPattern.PatternType.STRING,
                                       "_SET");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_NO_SET,
                                       "STRING_NO_SET",
                                       TokenPattern.PatternType.STRING,
                                       "_NO_SET");
            AddPattern(pattern);

            // The "_LD_" family shares a prefix with "_LD_BODY" (LD_START). Each text is matched
            // by exactly one literal in the family.
            pattern = new TokenPattern((int) ABBSTConstants.STRING_LD_ASSIGN,
                                       "STRING_LD_ASSIGN",
                                       TokenPattern.PatternType.STRING,
                                       "_LD_ASSIGN");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_LD_CONTACT,
                                       "STRING_LD_CONTACT",
                                       TokenPattern.PatternType.STRING,
                                       "_LD_CONTACT");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_LD_AND,
                                       "STRING_LD_AND",
                                       TokenPattern.PatternType.STRING,
                                       "_LD_AND");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_LD_OR,
                                       "STRING_LD_OR",
                                       TokenPattern.PatternType.STRING,
                                       "_LD_OR");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_LD_OPERATOR,
                                       "STRING_LD_OPERATOR",
                                       TokenPattern.PatternType.STRING,
                                       "_LD_OPERATOR");
            AddPattern(pattern);

            // "ENABLELIST_END" (14 characters) beats "ENABLELIST" (10), so the closing marker is
            // one token.
            pattern = new TokenPattern((int) ABBSTConstants.STRING_ENABLELIST,
                                       "STRING_ENABLELIST",
                                       TokenPattern.PatternType.STRING,
                                       "ENABLELIST");
            AddPattern(pattern);

            pattern = new TokenPattern((int) ABBSTConstants.STRING_ENABLELIST_END,
                                       "STRING_ENABLELIST_END",
                                       TokenPattern.PatternType.STRING,
                                       "ENABLELIST_END");
            AddPattern(pattern);

            // Elementary type names as one regex alternation. Some are prefixes of others (DATE
            // and DATE_AND_TIME, TIME and TIME_OF_DAY, TIME and TOD share 'T'), and each word is
            // also a full-length identifier match. With a '#' after it, the longer typed-literal
            // or prefix pattern takes the text instead.
            pattern = new TokenPattern((int) ABBSTConstants.ELEMENTARY_TYPE_NAME,
                                       "elementary_type_name",
                                       TokenPattern.PatternType.REGEXP,
                                       "SINT|INT|DINT|LINT|USINT|UINT|UDINT|ULINT|REAL|LREAL|DATE|TIME_OF_DAY|TOD|DATE_AND_TIME|DT|BOOL|BYTE|WORD|DWORD|LWORD|TIME");
            AddPattern(pattern);

            // The first character is a letter (lower, upper or title case) or one or more
            // underscores followed by a letter or digit. After that come any number of steps, each
            // made of any underscores then a letter or digit, and optional trailing underscores.
            // "_1x", "a__b" and "a_" all match. "9a" does not, and gives INTEGER "9" plus
            // identifier "a". A bare "__" has no letter or digit after it, so it does not match.
            pattern = new TokenPattern((int) ABBSTConstants.IDENTIFIER,
                                       "identifier",
                                       TokenPattern.PatternType.REGEXP,
                                       "([\\p{Ll}\\p{Lu}\\p{Lt}]|(_)+[\\p{Ll}\\p{Lu}\\p{Lt}\\p{Nd}])((_)*[\\p{Ll}\\p{Lu}\\p{Lt}\\p{Nd}])*(_)*");
            // Final registration. Every pattern is in place once this call returns and the
            // constructor finishes.
            AddPattern(pattern);
        }

    #pragma warning restore 162
    }
}
