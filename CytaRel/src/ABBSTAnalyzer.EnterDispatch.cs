/*
 * Routes each parse-tree node that the inherited Grammatica analyzer enters to an Enter overload
 * for that node's own type, picked by the node's numeric id. The single override below switches on
 * node.Id. It casts the node to the node class paired with that id and calls the overload for that
 * class, so handlers for single tokens and productions can be written against concrete classes
 * instead of INode. For some productions the choice also depends on which grammar alternative
 * matched: a dedicated class handles the listed alternatives and the production's general class
 * handles the rest. Ids with no case leave the switch and nothing is called.
 */
namespace CytaRel
{
	/**
	 * This class provides the base functionality for a tree parser to be used for the
	 * ABBST grammar.
	 * 
	 * <p>This class was automatically generated with Grammatica from a Grammatica
	 * grammar description.</p>
	 * 
	 * @see ABBSTAnalyzer
	 */
	public abstract partial class ABBSTAnalyzer:PerCederberg.Grammatica.Runtime.Analyzer {
		/*
		* Note: If regenerating this class, all methods below this line will be lost! >>>
		*/
		
		/**
		* Enters a parse tree production node. This method will be called
		* when entering the specified production node. The default implementation
		* checks the production type and calls one of the typed methods, if
		* it is one of the registered types.
		*
		* @param node the production node
		*/
		public override void Enter(PerCederberg.Grammatica.Runtime.INode node) {
			// node.Id is compared against constants from ABBSTConstants, each cast to int. C#
			// rejects two case labels with the same value, so the listed constants must all differ
			// and one id can never reach two cases. There is no default branch. A node whose id
			// matches no label, such as a symbol added to the grammar without a case here, leaves
			// the switch without any typed handler running and without an error. Every case ends
			// in break, so control never runs on into the next case.
			switch (node.Id)
			{
				// Each simple case has the same shape. A direct cast throws InvalidCastException
				// if the runtime object is not of the named class. The call then binds, by
				// overload resolution, to an Enter overload for the cast type. Because the result
				// is assigned to node, the call cannot bind back to this void method. Every class
				// named here therefore needs an Enter overload more specific than Enter(INode)
				// whose return type is assignable to INode. The comment-marker tokens come first.
				case (int) ABBSTConstants.COMMENT_START: {
					node = Enter((CytaRel.Nodes.t_CommentStart) node);
					break;
			}
				// Simple and nested comment contents are different ids with different classes, so
				// code that must see all comment text has to handle both t_SimpleCommentContents
				// and t_NestedCommentContents.
				case (int) ABBSTConstants.SIMPLE_COMMENT_CONTENTS: {
					node = Enter((CytaRel.Nodes.t_SimpleCommentContents) node);
					break;
			}
				case (int) ABBSTConstants.NESTED_COMMENT_CONTENTS: {
					node = Enter((CytaRel.Nodes.t_NestedCommentContents) node);
					break;
			}
				case (int) ABBSTConstants.COMMENT_END: {
					node = Enter((CytaRel.Nodes.t_CommentEnd) node);
					break;
			}
				case (int) ABBSTConstants.PRAGMA_START: {
					node = Enter((CytaRel.Nodes.t_PragmaStart) node);
					break;
			}
				case (int) ABBSTConstants.PRAGMA_END: {
					node = Enter((CytaRel.Nodes.t_PragmaEnd) node);
					break;
			}
				// The three start markers t_FbdStart, t_LdStart and t_CfcStart each have their own
				// class. Code that reacts to any of them needs all three overloads, because none
				// of them shares a class with another.
				case (int) ABBSTConstants.FBD_START: {
					node = Enter((CytaRel.Nodes.t_FbdStart) node);
					break;
			}
				case (int) ABBSTConstants.LD_START: {
					node = Enter((CytaRel.Nodes.t_LdStart) node);
					break;
			}
				case (int) ABBSTConstants.CFC_START: {
					node = Enter((CytaRel.Nodes.t_CfcStart) node);
					break;
			}
				// t_UnnamedInput and t_UnassignedInput are dispatched as plain tokens. Their
				// handlers run independently of the FBD_INPUT and LD_INPUT production cases
				// further down.
				case (int) ABBSTConstants.UNNAMED_INPUT: {
					node = Enter((CytaRel.Nodes.t_UnnamedInput) node);
					break;
			}
				case (int) ABBSTConstants.UNASSIGNED_INPUT: {
					node = Enter((CytaRel.Nodes.t_UnassignedInput) node);
					break;
			}
				// Each section kind from here to MACRO_END has a start id and an end id with
				// distinct classes. Entering and leaving a section in the token stream are
				// therefore two separate token nodes, each with its own overload, for example
				// t_LibraryStart and t_LibraryEnd. LIBRARY_FILENAME and RESOURCE_CONTENTS sit
				// between their markers as tokens of their own.
				case (int) ABBSTConstants.VISUALISATION_START: {
					node = Enter((CytaRel.Nodes.t_VisualisationStart) node);
					break;
			}
				case (int) ABBSTConstants.VISUALISATION_END: {
					node = Enter((CytaRel.Nodes.t_VisualisationEnd) node);
					break;
			}
				case (int) ABBSTConstants.ALARMCONFIG_START: {
					node = Enter((CytaRel.Nodes.t_AlarmconfigStart) node);
					break;
			}
				case (int) ABBSTConstants.ALARMCONFIG_END: {
					node = Enter((CytaRel.Nodes.t_AlarmconfigEnd) node);
					break;
			}
				case (int) ABBSTConstants.LIBRARY_START: {
					node = Enter((CytaRel.Nodes.t_LibraryStart) node);
					break;
			}
				case (int) ABBSTConstants.LIBRARY_FILENAME: {
					node = Enter((CytaRel.Nodes.t_LibraryFilename) node);
					break;
			}
				case (int) ABBSTConstants.LIBRARY_END: {
					node = Enter((CytaRel.Nodes.t_LibraryEnd) node);
					break;
			}
				case (int) ABBSTConstants.PLCCONFIG_START: {
					node = Enter((CytaRel.Nodes.t_PlcconfigStart) node);
					break;
			}
				case (int) ABBSTConstants.PLCCONFIG_END: {
					node = Enter((CytaRel.Nodes.t_PlcconfigEnd) node);
					break;
			}
				case (int) ABBSTConstants.RESOURCE_START: {
					node = Enter((CytaRel.Nodes.t_ResourceStart) node);
					break;
			}
				case (int) ABBSTConstants.RESOURCE_CONTENTS: {
					node = Enter((CytaRel.Nodes.t_ResourceContents) node);
					break;
			}
				case (int) ABBSTConstants.RESOURCE_END: {
					node = Enter((CytaRel.Nodes.t_ResourceEnd) node);
					break;
			}
				case (int) ABBSTConstants.WORKSPACE_START: {
					node = Enter((CytaRel.Nodes.t_WorkspaceStart) node);
					break;
			}
				case (int) ABBSTConstants.WORKSPACE_END: {
					node = Enter((CytaRel.Nodes.t_WorkspaceEnd) node);
					break;
			}
				case (int) ABBSTConstants.MACRO_START: {
					node = Enter((CytaRel.Nodes.t_MacroStart) node);
					break;
			}
				case (int) ABBSTConstants.MACRO_END: {
					node = Enter((CytaRel.Nodes.t_MacroEnd) node);
					break;
			}
				// Numeric tokens come in several kinds: a type prefix, plain, binary, octal and
				// hex integers, and three real forms. Each kind has its own class, so code that
				// reads numeric values must cover all of them. The INTEGER_LITERAL, REAL_LITERAL
				// and NUMERIC_LITERAL production ids are separate cases further down.
				case (int) ABBSTConstants.INTEGER_TYPE_PREFIX: {
					node = Enter((CytaRel.Nodes.t_IntegerTypePrefix) node);
					break;
			}
				case (int) ABBSTConstants.INTEGER: {
					node = Enter((CytaRel.Nodes.t_Integer) node);
					break;
			}
				case (int) ABBSTConstants.BINARY_INTEGER: {
					node = Enter((CytaRel.Nodes.t_BinaryInteger) node);
					break;
			}
				case (int) ABBSTConstants.OCTAL_INTEGER: {
					node = Enter((CytaRel.Nodes.t_OctalInteger) node);
					break;
			}
				case (int) ABBSTConstants.HEX_INTEGER: {
					node = Enter((CytaRel.Nodes.t_HexInteger) node);
					break;
			}
				case (int) ABBSTConstants.REAL_LITERAL_1: {
					node = Enter((CytaRel.Nodes.t_RealLiteral1) node);
					break;
			}
				case (int) ABBSTConstants.REAL_LITERAL_2: {
					node = Enter((CytaRel.Nodes.t_RealLiteral2) node);
					break;
			}
				case (int) ABBSTConstants.REAL_LITERAL_3: {
					node = Enter((CytaRel.Nodes.t_RealLiteral3) node);
					break;
			}
				// The bit-string prefix and the single-byte and double-byte character string
				// tokens map to distinct classes. The CHARACTER_STRING production further down is
				// a separate node type with its own handler.
				case (int) ABBSTConstants.BIT_STRING_TYPE_PREFIX: {
					node = Enter((CytaRel.Nodes.t_BitStringTypePrefix) node);
					break;
			}
				case (int) ABBSTConstants.SINGLE_BYTE_CHARACTER_STRING: {
					node = Enter((CytaRel.Nodes.t_SingleByteCharacterString) node);
					break;
			}
				case (int) ABBSTConstants.DOUBLE_BYTE_CHARACTER_STRING: {
					node = Enter((CytaRel.Nodes.t_DoubleByteCharacterString) node);
					break;
			}
				// Duration, time of day, date and date-and-time are four token classes. The
				// TIME_LITERAL production further down has one class, p_TimeLiteral, whichever of
				// these it contains.
				case (int) ABBSTConstants.DURATION: {
					node = Enter((CytaRel.Nodes.t_Duration) node);
					break;
			}
				case (int) ABBSTConstants.TIME_OF_DAY: {
					node = Enter((CytaRel.Nodes.t_TimeOfDay) node);
					break;
			}
				case (int) ABBSTConstants.DATE: {
					node = Enter((CytaRel.Nodes.t_Date) node);
					break;
			}
				case (int) ABBSTConstants.DATE_AND_TIME: {
					node = Enter((CytaRel.Nodes.t_DateAndTime) node);
					break;
			}
				// Direct variables and incomplete addresses are separate token classes with no
				// alternative split. The variable productions that may hold them are dispatched
				// later.
				case (int) ABBSTConstants.DIRECT_VARIABLE: {
					node = Enter((CytaRel.Nodes.t_DirectVariable) node);
					break;
			}
				case (int) ABBSTConstants.INCOMPL_ADDRESS: {
					node = Enter((CytaRel.Nodes.t_IncomplAddress) node);
					break;
			}
				// Each single-character punctuation and operator token, from DOT through
				// SINGLE_QUOTE, maps to a class of its own. Code that wants, for example, every
				// comparison symbol must handle t_Equal, t_Less and t_Greater here as well as the
				// compound tokens such as t_Lsoreq, t_Groreq and t_Noteq below.
				case (int) ABBSTConstants.DOT: {
					node = Enter((CytaRel.Nodes.t_Dot) node);
					break;
			}
				case (int) ABBSTConstants.HASH: {
					node = Enter((CytaRel.Nodes.t_Hash) node);
					break;
			}
				case (int) ABBSTConstants.PLUS: {
					node = Enter((CytaRel.Nodes.t_Plus) node);
					break;
			}
				case (int) ABBSTConstants.MINUS: {
					node = Enter((CytaRel.Nodes.t_Minus) node);
					break;
			}
				case (int) ABBSTConstants.COLON: {
					node = Enter((CytaRel.Nodes.t_Colon) node);
					break;
			}
				case (int) ABBSTConstants.LPAREN: {
					node = Enter((CytaRel.Nodes.t_Lparen) node);
					break;
			}
				case (int) ABBSTConstants.RPAREN: {
					node = Enter((CytaRel.Nodes.t_Rparen) node);
					break;
			}
				case (int) ABBSTConstants.LBRACKET: {
					node = Enter((CytaRel.Nodes.t_Lbracket) node);
					break;
			}
				case (int) ABBSTConstants.RBRACKET: {
					node = Enter((CytaRel.Nodes.t_Rbracket) node);
					break;
			}
				case (int) ABBSTConstants.COMMA: {
					node = Enter((CytaRel.Nodes.t_Comma) node);
					break;
			}
				case (int) ABBSTConstants.SEMICOLON: {
					node = Enter((CytaRel.Nodes.t_Semicolon) node);
					break;
			}
				case (int) ABBSTConstants.AMPERSAND: {
					node = Enter((CytaRel.Nodes.t_Ampersand) node);
					break;
			}
				case (int) ABBSTConstants.EQUAL: {
					node = Enter((CytaRel.Nodes.t_Equal) node);
					break;
			}
				case (int) ABBSTConstants.LESS: {
					node = Enter((CytaRel.Nodes.t_Less) node);
					break;
			}
				case (int) ABBSTConstants.GREATER: {
					node = Enter((CytaRel.Nodes.t_Greater) node);
					break;
			}
				case (int) ABBSTConstants.ASTERISK: {
					node = Enter((CytaRel.Nodes.t_Asterisk) node);
					break;
			}
				case (int) ABBSTConstants.SLASH: {
					node = Enter((CytaRel.Nodes.t_Slash) node);
					break;
			}
				case (int) ABBSTConstants.DEREF: {
					node = Enter((CytaRel.Nodes.t_Deref) node);
					break;
			}
				case (int) ABBSTConstants.DOLLAR: {
					node = Enter((CytaRel.Nodes.t_Dollar) node);
					break;
			}
				case (int) ABBSTConstants.EXCLAMATION: {
					node = Enter((CytaRel.Nodes.t_Exclamation) node);
					break;
			}
				case (int) ABBSTConstants.BACKSLASH: {
					node = Enter((CytaRel.Nodes.t_Backslash) node);
					break;
			}
				case (int) ABBSTConstants.COMMERCIAL_AT: {
					node = Enter((CytaRel.Nodes.t_CommercialAt) node);
					break;
			}
				case (int) ABBSTConstants.SINGLE_QUOTE: {
					node = Enter((CytaRel.Nodes.t_SingleQuote) node);
					break;
			}
				// The multi-character operator tokens, from RANGE through POWER, each get their
				// own class just like the single-character ones. A compound symbol is one token
				// node, not a pair of single-character nodes.
				case (int) ABBSTConstants.RANGE: {
					node = Enter((CytaRel.Nodes.t_Range) node);
					break;
			}
				case (int) ABBSTConstants.ASSIGN: {
					node = Enter((CytaRel.Nodes.t_Assign) node);
					break;
			}
				case (int) ABBSTConstants.LSOREQ: {
					node = Enter((CytaRel.Nodes.t_Lsoreq) node);
					break;
			}
				case (int) ABBSTConstants.GROREQ: {
					node = Enter((CytaRel.Nodes.t_Groreq) node);
					break;
			}
				case (int) ABBSTConstants.NOTEQ: {
					node = Enter((CytaRel.Nodes.t_Noteq) node);
					break;
			}
				case (int) ABBSTConstants.IMPLIES: {
					node = Enter((CytaRel.Nodes.t_Implies) node);
					break;
			}
				case (int) ABBSTConstants.POWER: {
					node = Enter((CytaRel.Nodes.t_Power) node);
					break;
			}
				// The STRING_ ids from here to STRING_ENABLELIST_END are token kinds, one per
				// keyword spelling. Every opening keyword and every END_ form has its own class,
				// so, for example, t_StringIf and t_StringEndIf are entered as two distinct token
				// nodes with two different overloads.
				case (int) ABBSTConstants.STRING_ACTION: {
					node = Enter((CytaRel.Nodes.t_StringAction) node);
					break;
			}
				case (int) ABBSTConstants.STRING_AND: {
					node = Enter((CytaRel.Nodes.t_StringAnd) node);
					break;
			}
				case (int) ABBSTConstants.STRING_ARRAY: {
					node = Enter((CytaRel.Nodes.t_StringArray) node);
					break;
			}
				case (int) ABBSTConstants.STRING_AT: {
					node = Enter((CytaRel.Nodes.t_StringAt) node);
					break;
			}
				case (int) ABBSTConstants.STRING_BOOL_TYPE: {
					node = Enter((CytaRel.Nodes.t_StringBoolType) node);
					break;
			}
				case (int) ABBSTConstants.STRING_BY: {
					node = Enter((CytaRel.Nodes.t_StringBy) node);
					break;
			}
				case (int) ABBSTConstants.STRING_CASE: {
					node = Enter((CytaRel.Nodes.t_StringCase) node);
					break;
			}
				case (int) ABBSTConstants.STRING_CONSTANT: {
					node = Enter((CytaRel.Nodes.t_StringConstant) node);
					break;
			}
				case (int) ABBSTConstants.STRING_DO: {
					node = Enter((CytaRel.Nodes.t_StringDo) node);
					break;
			}
				case (int) ABBSTConstants.STRING_ELSE: {
					node = Enter((CytaRel.Nodes.t_StringElse) node);
					break;
			}
				case (int) ABBSTConstants.STRING_ELSIF: {
					node = Enter((CytaRel.Nodes.t_StringElsif) node);
					break;
			}
				case (int) ABBSTConstants.STRING_END_ACTION: {
					node = Enter((CytaRel.Nodes.t_StringEndAction) node);
					break;
			}
				case (int) ABBSTConstants.STRING_END_CASE: {
					node = Enter((CytaRel.Nodes.t_StringEndCase) node);
					break;
			}
				case (int) ABBSTConstants.STRING_END_FOR: {
					node = Enter((CytaRel.Nodes.t_StringEndFor) node);
					break;
			}
				case (int) ABBSTConstants.STRING_END_FUNCTION: {
					node = Enter((CytaRel.Nodes.t_StringEndFunction) node);
					break;
			}
				case (int) ABBSTConstants.STRING_END_FUNCTION_BLOCK: {
					node = Enter((CytaRel.Nodes.t_StringEndFunctionBlock) node);
					break;
			}
				case (int) ABBSTConstants.STRING_END_IF: {
					node = Enter((CytaRel.Nodes.t_StringEndIf) node);
					break;
			}
				case (int) ABBSTConstants.STRING_END_PROGRAM: {
					node = Enter((CytaRel.Nodes.t_StringEndProgram) node);
					break;
			}
				case (int) ABBSTConstants.STRING_END_REPEAT: {
					node = Enter((CytaRel.Nodes.t_StringEndRepeat) node);
					break;
			}
				case (int) ABBSTConstants.STRING_END_STRUCT: {
					node = Enter((CytaRel.Nodes.t_StringEndStruct) node);
					break;
			}
				case (int) ABBSTConstants.STRING_END_TYPE: {
					node = Enter((CytaRel.Nodes.t_StringEndType) node);
					break;
			}
				case (int) ABBSTConstants.STRING_END_VAR: {
					node = Enter((CytaRel.Nodes.t_StringEndVar) node);
					break;
			}
				case (int) ABBSTConstants.STRING_END_WHILE: {
					node = Enter((CytaRel.Nodes.t_StringEndWhile) node);
					break;
			}
				case (int) ABBSTConstants.STRING_EXIT: {
					node = Enter((CytaRel.Nodes.t_StringExit) node);
					break;
			}
				case (int) ABBSTConstants.STRING_FALSE: {
					node = Enter((CytaRel.Nodes.t_StringFalse) node);
					break;
			}
				case (int) ABBSTConstants.STRING_FOR: {
					node = Enter((CytaRel.Nodes.t_StringFor) node);
					break;
			}
				case (int) ABBSTConstants.STRING_FUNCTION: {
					node = Enter((CytaRel.Nodes.t_StringFunction) node);
					break;
			}
				// Two ids lead to two different classes, t_StringFunctionBlockNoUnderscore and
				// t_StringFunctionBlock. Code that reacts to either spelling needs both overloads.
				case (int) ABBSTConstants.STRING_FUNCTION_BLOCK_NO_UNDERSCORE: {
					node = Enter((CytaRel.Nodes.t_StringFunctionBlockNoUnderscore) node);
					break;
			}
				case (int) ABBSTConstants.STRING_FUNCTION_BLOCK: {
					node = Enter((CytaRel.Nodes.t_StringFunctionBlock) node);
					break;
			}
				case (int) ABBSTConstants.STRING_F_EDGE: {
					node = Enter((CytaRel.Nodes.t_StringFEdge) node);
					break;
			}
				case (int) ABBSTConstants.STRING_IF: {
					node = Enter((CytaRel.Nodes.t_StringIf) node);
					break;
			}
				case (int) ABBSTConstants.STRING_MOD: {
					node = Enter((CytaRel.Nodes.t_StringMod) node);
					break;
			}
				case (int) ABBSTConstants.STRING_NON_RETAIN: {
					node = Enter((CytaRel.Nodes.t_StringNonRetain) node);
					break;
			}
				case (int) ABBSTConstants.STRING_NOT: {
					node = Enter((CytaRel.Nodes.t_StringNot) node);
					break;
			}
				case (int) ABBSTConstants.STRING_OF: {
					node = Enter((CytaRel.Nodes.t_StringOf) node);
					break;
			}
				case (int) ABBSTConstants.STRING_OR: {
					node = Enter((CytaRel.Nodes.t_StringOr) node);
					break;
			}
				case (int) ABBSTConstants.STRING_PERSISTENT: {
					node = Enter((CytaRel.Nodes.t_StringPersistent) node);
					break;
			}
				case (int) ABBSTConstants.STRING_POINTER: {
					node = Enter((CytaRel.Nodes.t_StringPointer) node);
					break;
			}
				case (int) ABBSTConstants.STRING_PROGRAM: {
					node = Enter((CytaRel.Nodes.t_StringProgram) node);
					break;
			}
				case (int) ABBSTConstants.STRING_READ_ONLY: {
					node = Enter((CytaRel.Nodes.t_StringReadOnly) node);
					break;
			}
				case (int) ABBSTConstants.STRING_READ_WRITE: {
					node = Enter((CytaRel.Nodes.t_StringReadWrite) node);
					break;
			}
				case (int) ABBSTConstants.STRING_REPEAT: {
					node = Enter((CytaRel.Nodes.t_StringRepeat) node);
					break;
			}
				case (int) ABBSTConstants.STRING_RETAIN: {
					node = Enter((CytaRel.Nodes.t_StringRetain) node);
					break;
			}
				case (int) ABBSTConstants.STRING_RETURN: {
					node = Enter((CytaRel.Nodes.t_StringReturn) node);
					break;
			}
				case (int) ABBSTConstants.STRING_R_EDGE: {
					node = Enter((CytaRel.Nodes.t_StringREdge) node);
					break;
			}
				case (int) ABBSTConstants.STRING_STRING: {
					node = Enter((CytaRel.Nodes.t_StringString) node);
					break;
			}
				case (int) ABBSTConstants.STRING_STRUCT: {
					node = Enter((CytaRel.Nodes.t_StringStruct) node);
					break;
			}
				case (int) ABBSTConstants.STRING_THEN: {
					node = Enter((CytaRel.Nodes.t_StringThen) node);
					break;
			}
				case (int) ABBSTConstants.STRING_TO: {
					node = Enter((CytaRel.Nodes.t_StringTo) node);
					break;
			}
				case (int) ABBSTConstants.STRING_TRUE: {
					node = Enter((CytaRel.Nodes.t_StringTrue) node);
					break;
			}
				case (int) ABBSTConstants.STRING_TYPE: {
					node = Enter((CytaRel.Nodes.t_StringType) node);
					break;
			}
				case (int) ABBSTConstants.STRING_UNTIL: {
					node = Enter((CytaRel.Nodes.t_StringUntil) node);
					break;
			}
				case (int) ABBSTConstants.STRING_VAR: {
					node = Enter((CytaRel.Nodes.t_StringVar) node);
					break;
			}
				case (int) ABBSTConstants.STRING_VAR_CONFIG: {
					node = Enter((CytaRel.Nodes.t_StringVarConfig) node);
					break;
			}
				case (int) ABBSTConstants.STRING_VAR_EXTERNAL: {
					node = Enter((CytaRel.Nodes.t_StringVarExternal) node);
					break;
			}
				case (int) ABBSTConstants.STRING_VAR_GLOBAL: {
					node = Enter((CytaRel.Nodes.t_StringVarGlobal) node);
					break;
			}
				case (int) ABBSTConstants.STRING_VAR_INPUT: {
					node = Enter((CytaRel.Nodes.t_StringVarInput) node);
					break;
			}
				case (int) ABBSTConstants.STRING_VAR_IN_OUT: {
					node = Enter((CytaRel.Nodes.t_StringVarInOut) node);
					break;
			}
				case (int) ABBSTConstants.STRING_VAR_OUTPUT: {
					node = Enter((CytaRel.Nodes.t_StringVarOutput) node);
					break;
			}
				case (int) ABBSTConstants.STRING_VAR_TEMP: {
					node = Enter((CytaRel.Nodes.t_StringVarTemp) node);
					break;
			}
				case (int) ABBSTConstants.STRING_WHILE: {
					node = Enter((CytaRel.Nodes.t_StringWhile) node);
					break;
			}
				case (int) ABBSTConstants.STRING_WSTRING: {
					node = Enter((CytaRel.Nodes.t_StringWstring) node);
					break;
			}
				case (int) ABBSTConstants.STRING_XOR: {
					node = Enter((CytaRel.Nodes.t_StringXor) node);
					break;
			}
				// The network, comment, operand, expression and jump keyword tokens that follow
				// are still token cases. Each one maps to exactly one t_ class with no alternative
				// check.
				case (int) ABBSTConstants.STRING_NETWORKS: {
					node = Enter((CytaRel.Nodes.t_StringNetworks) node);
					break;
			}
				case (int) ABBSTConstants.STRING_NETWORK: {
					node = Enter((CytaRel.Nodes.t_StringNetwork) node);
					break;
			}
				case (int) ABBSTConstants.STRING_COMMENT: {
					node = Enter((CytaRel.Nodes.t_StringComment) node);
					break;
			}
				case (int) ABBSTConstants.STRING_END_COMMENT: {
					node = Enter((CytaRel.Nodes.t_StringEndComment) node);
					break;
			}
				case (int) ABBSTConstants.STRING_OPERAND: {
					node = Enter((CytaRel.Nodes.t_StringOperand) node);
					break;
			}
				case (int) ABBSTConstants.STRING_EXPRESSION: {
					node = Enter((CytaRel.Nodes.t_StringExpression) node);
					break;
			}
				case (int) ABBSTConstants.STRING_POSITIV: {
					node = Enter((CytaRel.Nodes.t_StringPositiv) node);
					break;
			}
				case (int) ABBSTConstants.STRING_NEGATIV: {
					node = Enter((CytaRel.Nodes.t_StringNegativ) node);
					break;
			}
				case (int) ABBSTConstants.STRING_JUMP: {
					node = Enter((CytaRel.Nodes.t_StringJump) node);
					break;
			}
				case (int) ABBSTConstants.STRING_ASSIGN: {
					node = Enter((CytaRel.Nodes.t_StringAssign) node);
					break;
			}
				case (int) ABBSTConstants.STRING_RET: {
					node = Enter((CytaRel.Nodes.t_StringRet) node);
					break;
			}
				case (int) ABBSTConstants.STRING_FBD_FUNCTION: {
					node = Enter((CytaRel.Nodes.t_StringFbdFunction) node);
					break;
			}
				case (int) ABBSTConstants.STRING_FBD_FUNCTIONBLOCK: {
					node = Enter((CytaRel.Nodes.t_StringFbdFunctionblock) node);
					break;
			}
				case (int) ABBSTConstants.STRING_OPERATOR: {
					node = Enter((CytaRel.Nodes.t_StringOperator) node);
					break;
			}
				case (int) ABBSTConstants.STRING_BOX_EXPR: {
					node = Enter((CytaRel.Nodes.t_StringBoxExpr) node);
					break;
			}
				// The enable, output, set and LD_ keyword tokens continue the same
				// one-class-per-id pattern. t_StringEnablelist and t_StringEnablelistEnd are
				// separate opening and closing tokens.
				case (int) ABBSTConstants.STRING_ENABLED: {
					node = Enter((CytaRel.Nodes.t_StringEnabled) node);
					break;
			}
				case (int) ABBSTConstants.STRING_OUTPUTS: {
					node = Enter((CytaRel.Nodes.t_StringOutputs) node);
					break;
			}
				case (int) ABBSTConstants.STRING_OUTPUT: {
					node = Enter((CytaRel.Nodes.t_StringOutput) node);
					break;
			}
				case (int) ABBSTConstants.STRING_SET: {
					node = Enter((CytaRel.Nodes.t_StringSet) node);
					break;
			}
				case (int) ABBSTConstants.STRING_NO_SET: {
					node = Enter((CytaRel.Nodes.t_StringNoSet) node);
					break;
			}
				case (int) ABBSTConstants.STRING_LD_ASSIGN: {
					node = Enter((CytaRel.Nodes.t_StringLdAssign) node);
					break;
			}
				case (int) ABBSTConstants.STRING_LD_CONTACT: {
					node = Enter((CytaRel.Nodes.t_StringLdContact) node);
					break;
			}
				case (int) ABBSTConstants.STRING_LD_AND: {
					node = Enter((CytaRel.Nodes.t_StringLdAnd) node);
					break;
			}
				case (int) ABBSTConstants.STRING_LD_OR: {
					node = Enter((CytaRel.Nodes.t_StringLdOr) node);
					break;
			}
				case (int) ABBSTConstants.STRING_LD_OPERATOR: {
					node = Enter((CytaRel.Nodes.t_StringLdOperator) node);
					break;
			}
				case (int) ABBSTConstants.STRING_ENABLELIST: {
					node = Enter((CytaRel.Nodes.t_StringEnablelist) node);
					break;
			}
				case (int) ABBSTConstants.STRING_ENABLELIST_END: {
					node = Enter((CytaRel.Nodes.t_StringEnablelistEnd) node);
					break;
			}
				// ELEMENTARY_TYPE_NAME and IDENTIFIER are the last token ids. From START on, the
				// cases dispatch production nodes, whose classes carry a_ or p_ prefixes instead
				// of t_.
				case (int) ABBSTConstants.ELEMENTARY_TYPE_NAME: {
					node = Enter((CytaRel.Nodes.t_ElementaryTypeName) node);
					break;
			}
				case (int) ABBSTConstants.IDENTIFIER: {
					node = Enter((CytaRel.Nodes.t_Identifier) node);
					break;
			}
				// Productions that never branch by alternative use the same one-line shape as
				// tokens: cast, call, break.
				case (int) ABBSTConstants.START: {
					node = Enter((CytaRel.Nodes.a_Start) node);
					break;
			}
				case (int) ABBSTConstants.TOP_LEVEL_ELEMENT: {
					node = Enter((CytaRel.Nodes.p_TopLevelElement) node);
					break;
			}
				case (int) ABBSTConstants.LIBRARY_DECLARATION: {
					node = Enter((CytaRel.Nodes.a_LibraryDeclaration) node);
					break;
			}
				case (int) ABBSTConstants.PRAGMA: {
					// The Pattern and Alternative members are read through Grammatica's Production
					// type, so the node is cast to it first. This cast throws if a node that is
					// not a Production carries this id.
					PerCederberg.Grammatica.Runtime.Production n = (PerCederberg.Grammatica.Runtime.Production) node;
					bool matched = true;
					// GetAlternativeIndex finds the matched alternative within the production's
					// pattern and returns its position. The inner labels are therefore positions
					// in the grammar rule, not node ids. If the second listed alternative matched,
					// the index is 1 and a_Pragma_A1 is called.
					switch (n.Pattern.GetAlternativeIndex(n.Alternative)) {
						case 0: {
						node = Enter((CytaRel.Nodes.a_Pragma_A0) node);
						break;
					}
						case 1: {
						node = Enter((CytaRel.Nodes.a_Pragma_A1) node);
						break;
					}
						default: {
						// Only this default branch clears matched. Both listed alternatives leave
						// it true.
						matched = false; 
						break;
					}
				}
					   // The inner break only leaves the inner switch. This test is what exits the
					   // outer case once a dedicated class has handled the node. Without it, the
					   // same node would also be cast to p_Pragma and entered a second time.
					   if(matched){break;}
					// This line is reached only for alternative indexes without a dedicated class,
					// so p_Pragma is the fallback handler, not a second pass over nodes already
					// handled.
					node = Enter((CytaRel.Nodes.p_Pragma) node);
					break;
			}
				case (int) ABBSTConstants.PRAGMA_ATTRIBUTE: {
					node = Enter((CytaRel.Nodes.a_PragmaAttribute) node);
					break;
			}
				case (int) ABBSTConstants.GLOBAL_VAR_LISTS: {
					node = Enter((CytaRel.Nodes.a_GlobalVarLists) node);
					break;
			}
				// CONSTANT, NUMERIC_LITERAL, INTEGER_LITERAL, REAL_LITERAL and BIT_STRING_LITERAL
				// each have one class whichever alternative matched. A handler that must tell
				// their forms apart has to look at the node's alternative or children itself.
				case (int) ABBSTConstants.CONSTANT: {
					node = Enter((CytaRel.Nodes.p_Constant) node);
					break;
			}
				case (int) ABBSTConstants.NUMERIC_LITERAL: {
					node = Enter((CytaRel.Nodes.p_NumericLiteral) node);
					break;
			}
				case (int) ABBSTConstants.INTEGER_LITERAL: {
					node = Enter((CytaRel.Nodes.a_IntegerLiteral) node);
					break;
			}
				case (int) ABBSTConstants.REAL_LITERAL: {
					node = Enter((CytaRel.Nodes.p_RealLiteral) node);
					break;
			}
				case (int) ABBSTConstants.BIT_STRING_LITERAL: {
					node = Enter((CytaRel.Nodes.a_BitStringLiteral) node);
					break;
			}
				case (int) ABBSTConstants.BOOLEAN_LITERAL: {
					PerCederberg.Grammatica.Runtime.Production n = (PerCederberg.Grammatica.Runtime.Production) node;
					bool matched = true;
					switch (n.Pattern.GetAlternativeIndex(n.Alternative)) {
						case 0: {
						node = Enter((CytaRel.Nodes.a_BooleanLiteral_A0) node);
						break;
					}
						case 1: {
						node = Enter((CytaRel.Nodes.a_BooleanLiteral_A1) node);
						break;
					}
						default: {
						matched = false; 
						break;
					}
				}
					   if(matched){break;}
					node = Enter((CytaRel.Nodes.p_BooleanLiteral) node);
					break;
			}
				// CHARACTER_STRING, TIME_LITERAL and DATA_TYPE_NAME are general p_ classes with no
				// alternative check, so one overload each sees every form of these productions.
				case (int) ABBSTConstants.CHARACTER_STRING: {
					node = Enter((CytaRel.Nodes.p_CharacterString) node);
					break;
			}
				case (int) ABBSTConstants.TIME_LITERAL: {
					node = Enter((CytaRel.Nodes.p_TimeLiteral) node);
					break;
			}
				case (int) ABBSTConstants.DATA_TYPE_NAME: {
					node = Enter((CytaRel.Nodes.p_DataTypeName) node);
					break;
			}
				// The type declaration productions from DATA_TYPE_DECLARATION through
				// POINTER_SPECIFICATION map one id to one class. Subrange, enumeration, array,
				// structure, string and pointer specifications each have a handler, while
				// TYPE_SPEC and SIMPLE_SPECIFICATION use p_ classes.
				case (int) ABBSTConstants.DATA_TYPE_DECLARATION: {
					node = Enter((CytaRel.Nodes.a_DataTypeDeclaration) node);
					break;
			}
				case (int) ABBSTConstants.TYPE_DECLARATION: {
					node = Enter((CytaRel.Nodes.a_TypeDeclaration) node);
					break;
			}
				case (int) ABBSTConstants.TYPE_SPEC: {
					node = Enter((CytaRel.Nodes.p_TypeSpec) node);
					break;
			}
				case (int) ABBSTConstants.SIMPLE_SPECIFICATION: {
					node = Enter((CytaRel.Nodes.p_SimpleSpecification) node);
					break;
			}
				case (int) ABBSTConstants.SUBRANGE_SPECIFICATION: {
					node = Enter((CytaRel.Nodes.a_SubrangeSpecification) node);
					break;
			}
				case (int) ABBSTConstants.SUBRANGE: {
					node = Enter((CytaRel.Nodes.a_Subrange) node);
					break;
			}
				case (int) ABBSTConstants.RANGE_END: {
					node = Enter((CytaRel.Nodes.a_RangeEnd) node);
					break;
			}
				case (int) ABBSTConstants.ENUMERATED_SPECIFICATION: {
					node = Enter((CytaRel.Nodes.a_EnumeratedSpecification) node);
					break;
			}
				case (int) ABBSTConstants.ENUMERATED_VALUE: {
					node = Enter((CytaRel.Nodes.p_EnumeratedValue) node);
					break;
			}
				case (int) ABBSTConstants.ARRAY_SPECIFICATION: {
					node = Enter((CytaRel.Nodes.a_ArraySpecification) node);
					break;
			}
				case (int) ABBSTConstants.STRUCTURE_SPECIFICATION: {
					node = Enter((CytaRel.Nodes.a_StructureSpecification) node);
					break;
			}
				case (int) ABBSTConstants.STRING_SPECIFICATION: {
					node = Enter((CytaRel.Nodes.a_StringSpecification) node);
					break;
			}
				case (int) ABBSTConstants.POINTER_SPECIFICATION: {
					node = Enter((CytaRel.Nodes.a_PointerSpecification) node);
					break;
			}
				case (int) ABBSTConstants.ARRAY_INITIALIZATION: {
					node = Enter((CytaRel.Nodes.a_ArrayInitialization) node);
					break;
			}
				// Only alternative 1 has a dedicated class here. With index 1,
				// a_ArrayInitialElements_A1 is called and matched stays true. With index 0, or any
				// index other than 1, default runs, matched becomes false, the inner switch ends,
				// the test does not break, and the node goes to p_ArrayInitialElements.
				case (int) ABBSTConstants.ARRAY_INITIAL_ELEMENTS: {
					PerCederberg.Grammatica.Runtime.Production n = (PerCederberg.Grammatica.Runtime.Production) node;
					bool matched = true;
					switch (n.Pattern.GetAlternativeIndex(n.Alternative)) {
						case 1: {
						node = Enter((CytaRel.Nodes.a_ArrayInitialElements_A1) node);
						break;
					}
						default: {
						matched = false; 
						break;
					}
				}
					   if(matched){break;}
					node = Enter((CytaRel.Nodes.p_ArrayInitialElements) node);
					break;
			}
				// This is the reverse of the block above: alternative 0 goes to
				// a_InitialElement_A0, and every other index falls back to p_InitialElement.
				case (int) ABBSTConstants.INITIAL_ELEMENT: {
					PerCederberg.Grammatica.Runtime.Production n = (PerCederberg.Grammatica.Runtime.Production) node;
					bool matched = true;
					switch (n.Pattern.GetAlternativeIndex(n.Alternative)) {
						case 0: {
						node = Enter((CytaRel.Nodes.a_InitialElement_A0) node);
						break;
					}
						default: {
						matched = false; 
						break;
					}
				}
					   if(matched){break;}
					node = Enter((CytaRel.Nodes.p_InitialElement) node);
					break;
			}
				// Structure initialization and each element initialization have their own a_
				// classes. The numbered STRUCTURE_INITIALIZATION23 and 24 ids below lead to
				// further classes.
				case (int) ABBSTConstants.STRUCTURE_INITIALIZATION: {
					node = Enter((CytaRel.Nodes.a_StructureInitialization) node);
					break;
			}
				case (int) ABBSTConstants.STRUCTURE_ELEMENT_INITIALIZATION: {
					node = Enter((CytaRel.Nodes.a_StructureElementInitialization) node);
					break;
			}
				// VARIABLE, SUBSCRIPT and FIELD_SELECTOR use p_ classes, while SYMBOLIC_VARIABLE
				// and SUBSCRIPT_LIST use a_ classes. The alternative-specific symbolic variable
				// handling appears only among the numbered ids, at SYMBOLIC_VARIABLE25.
				case (int) ABBSTConstants.VARIABLE: {
					node = Enter((CytaRel.Nodes.p_Variable) node);
					break;
			}
				case (int) ABBSTConstants.SYMBOLIC_VARIABLE: {
					node = Enter((CytaRel.Nodes.a_SymbolicVariable) node);
					break;
			}
				case (int) ABBSTConstants.SUBSCRIPT_LIST: {
					node = Enter((CytaRel.Nodes.a_SubscriptList) node);
					break;
			}
				case (int) ABBSTConstants.SUBSCRIPT: {
					node = Enter((CytaRel.Nodes.p_Subscript) node);
					break;
			}
				case (int) ABBSTConstants.FIELD_SELECTOR: {
					node = Enter((CytaRel.Nodes.p_FieldSelector) node);
					break;
			}
				// The variable declaration productions map to one class each. VAR_CLASS and
				// VAR_OPTIONS use p_ classes, while the declaration, list and list element nodes
				// use a_ classes.
				case (int) ABBSTConstants.VAR_DECLARATIONS: {
					node = Enter((CytaRel.Nodes.a_VarDeclarations) node);
					break;
			}
				case (int) ABBSTConstants.VAR_CLASS: {
					node = Enter((CytaRel.Nodes.p_VarClass) node);
					break;
			}
				case (int) ABBSTConstants.VAR_OPTIONS: {
					node = Enter((CytaRel.Nodes.p_VarOptions) node);
					break;
			}
				case (int) ABBSTConstants.VAR_DECLARATION: {
					node = Enter((CytaRel.Nodes.a_VarDeclaration) node);
					break;
			}
				case (int) ABBSTConstants.VAR_LIST: {
					node = Enter((CytaRel.Nodes.a_VarList) node);
					break;
			}
				case (int) ABBSTConstants.VAR_LIST_ELEM: {
					node = Enter((CytaRel.Nodes.a_VarListElem) node);
					break;
			}
				// The function declaration, its body and the instruction list are one class per
				// id. Only IL_STATEMENT, below, branches by alternative.
				case (int) ABBSTConstants.FUNCTION_DECLARATION: {
					node = Enter((CytaRel.Nodes.a_FunctionDeclaration) node);
					break;
			}
				case (int) ABBSTConstants.FUNCTION_BODY: {
					node = Enter((CytaRel.Nodes.p_FunctionBody) node);
					break;
			}
				case (int) ABBSTConstants.INSTRUCTION_LIST: {
					node = Enter((CytaRel.Nodes.a_InstructionList) node);
					break;
			}
				// IL_STATEMENT has dedicated classes for alternatives 0 and 1. Any other index is
				// entered as p_IlStatement.
				case (int) ABBSTConstants.IL_STATEMENT: {
					PerCederberg.Grammatica.Runtime.Production n = (PerCederberg.Grammatica.Runtime.Production) node;
					bool matched = true;
					switch (n.Pattern.GetAlternativeIndex(n.Alternative)) {
						case 0: {
						node = Enter((CytaRel.Nodes.a_IlStatement_A0) node);
						break;
					}
						case 1: {
						node = Enter((CytaRel.Nodes.a_IlStatement_A1) node);
						break;
					}
						default: {
						matched = false; 
						break;
					}
				}
					   if(matched){break;}
					node = Enter((CytaRel.Nodes.p_IlStatement) node);
					break;
			}
				// The function block, program and action declarations, plus the function block
				// body, dispatch without an alternative check.
				case (int) ABBSTConstants.FUNCTION_BLOCK_DECLARATION: {
					node = Enter((CytaRel.Nodes.a_FunctionBlockDeclaration) node);
					break;
			}
				case (int) ABBSTConstants.FUNCTION_BLOCK_BODY: {
					node = Enter((CytaRel.Nodes.p_FunctionBlockBody) node);
					break;
			}
				case (int) ABBSTConstants.PROGRAM_DECLARATION: {
					node = Enter((CytaRel.Nodes.a_ProgramDeclaration) node);
					break;
			}
				case (int) ABBSTConstants.ACTION_DECLARATION: {
					node = Enter((CytaRel.Nodes.a_ActionDeclaration) node);
					break;
			}
				// The expression levels from EXPRESSION down to UNARY_OPERATOR map one id to one
				// class. The operator productions (comparison, add, multiply, unary) use p_
				// classes and the expression levels use a_ classes. None of these ids branch by
				// alternative.
				case (int) ABBSTConstants.EXPRESSION: {
					node = Enter((CytaRel.Nodes.a_Expression) node);
					break;
			}
				case (int) ABBSTConstants.XOR_EXPRESSION: {
					node = Enter((CytaRel.Nodes.a_XorExpression) node);
					break;
			}
				case (int) ABBSTConstants.AND_EXPRESSION: {
					node = Enter((CytaRel.Nodes.a_AndExpression) node);
					break;
			}
				case (int) ABBSTConstants.COMPARISON: {
					node = Enter((CytaRel.Nodes.a_Comparison) node);
					break;
			}
				case (int) ABBSTConstants.EQU_EXPRESSION: {
					node = Enter((CytaRel.Nodes.a_EquExpression) node);
					break;
			}
				case (int) ABBSTConstants.COMPARISON_OPERATOR: {
					node = Enter((CytaRel.Nodes.p_ComparisonOperator) node);
					break;
			}
				case (int) ABBSTConstants.ADD_EXPRESSION: {
					node = Enter((CytaRel.Nodes.a_AddExpression) node);
					break;
			}
				case (int) ABBSTConstants.ADD_OPERATOR: {
					node = Enter((CytaRel.Nodes.p_AddOperator) node);
					break;
			}
				case (int) ABBSTConstants.TERM: {
					node = Enter((CytaRel.Nodes.a_Term) node);
					break;
			}
				case (int) ABBSTConstants.MULTIPLY_OPERATOR: {
					node = Enter((CytaRel.Nodes.p_MultiplyOperator) node);
					break;
			}
				case (int) ABBSTConstants.UNARY_EXPRESSION: {
					node = Enter((CytaRel.Nodes.a_UnaryExpression) node);
					break;
			}
				case (int) ABBSTConstants.UNARY_OPERATOR: {
					node = Enter((CytaRel.Nodes.p_UnaryOperator) node);
					break;
			}
				// Only alternatives 2 and 3 have dedicated classes. With index 0 or 1 the default
				// branch runs and the node is handled as p_PrimaryExpression. An overload for the
				// general class therefore sees only the primary expressions whose alternative has
				// no dedicated class, not all of them. The same holds for every p_ fallback in
				// these alternative blocks.
				case (int) ABBSTConstants.PRIMARY_EXPRESSION: {
					PerCederberg.Grammatica.Runtime.Production n = (PerCederberg.Grammatica.Runtime.Production) node;
					bool matched = true;
					switch (n.Pattern.GetAlternativeIndex(n.Alternative)) {
						case 2: {
						node = Enter((CytaRel.Nodes.a_PrimaryExpression_A2) node);
						break;
					}
						case 3: {
						node = Enter((CytaRel.Nodes.a_PrimaryExpression_A3) node);
						break;
					}
						default: {
						matched = false; 
						break;
					}
				}
					   if(matched){break;}
					node = Enter((CytaRel.Nodes.p_PrimaryExpression) node);
					break;
			}
				// The FBD productions each map to one class. FBD_INPUT, FBD_BOX and FBD_TYPE_NAME
				// use p_ classes and the rest use a_ classes, with no alternative check.
				case (int) ABBSTConstants.FUNCTION_BLOCK_DIAGRAM: {
					node = Enter((CytaRel.Nodes.a_FunctionBlockDiagram) node);
					break;
			}
				case (int) ABBSTConstants.FBD_NETWORK: {
					node = Enter((CytaRel.Nodes.a_FbdNetwork) node);
					break;
			}
				case (int) ABBSTConstants.FBD_INPUT: {
					node = Enter((CytaRel.Nodes.p_FbdInput) node);
					break;
			}
				case (int) ABBSTConstants.FBD_OPERAND: {
					node = Enter((CytaRel.Nodes.a_FbdOperand) node);
					break;
			}
				case (int) ABBSTConstants.FBD_BOX: {
					node = Enter((CytaRel.Nodes.p_FbdBox) node);
					break;
			}
				case (int) ABBSTConstants.FBD_OPERATOR: {
					node = Enter((CytaRel.Nodes.a_FbdOperator) node);
					break;
			}
				case (int) ABBSTConstants.FBD_FUNCTION: {
					node = Enter((CytaRel.Nodes.a_FbdFunction) node);
					break;
			}
				case (int) ABBSTConstants.FBD_FUNCTION_BLOCK: {
					node = Enter((CytaRel.Nodes.a_FbdFunctionBlock) node);
					break;
			}
				case (int) ABBSTConstants.FBD_BOX_TAIL: {
					node = Enter((CytaRel.Nodes.a_FbdBoxTail) node);
					break;
			}
				case (int) ABBSTConstants.FBD_TYPE_NAME: {
					node = Enter((CytaRel.Nodes.p_FbdTypeName) node);
					break;
			}
				case (int) ABBSTConstants.FBD_OUTPUTS: {
					node = Enter((CytaRel.Nodes.a_FbdOutputs) node);
					break;
			}
				case (int) ABBSTConstants.FBD_ASSIGN: {
					node = Enter((CytaRel.Nodes.a_FbdAssign) node);
					break;
			}
				case (int) ABBSTConstants.FBD_OUTPUT: {
					node = Enter((CytaRel.Nodes.a_FbdOutput) node);
					break;
			}
				case (int) ABBSTConstants.FBD_JUMP: {
					node = Enter((CytaRel.Nodes.a_FbdJump) node);
					break;
			}
				case (int) ABBSTConstants.FBD_RETURN: {
					node = Enter((CytaRel.Nodes.a_FbdReturn) node);
					break;
			}
				case (int) ABBSTConstants.FBD_EXPRESSION_TAG: {
					node = Enter((CytaRel.Nodes.a_FbdExpressionTag) node);
					break;
			}
				// The ladder diagram productions follow the same one-class-per-id pattern.
				// LD_INPUT uses p_LdInput and the others use a_ classes.
				case (int) ABBSTConstants.LADDER_DIAGRAM: {
					node = Enter((CytaRel.Nodes.a_LadderDiagram) node);
					break;
			}
				case (int) ABBSTConstants.LD_NETWORK: {
					node = Enter((CytaRel.Nodes.a_LdNetwork) node);
					break;
			}
				case (int) ABBSTConstants.LD_ASSIGN: {
					node = Enter((CytaRel.Nodes.a_LdAssign) node);
					break;
			}
				case (int) ABBSTConstants.LD_INPUT: {
					node = Enter((CytaRel.Nodes.p_LdInput) node);
					break;
			}
				case (int) ABBSTConstants.LD_CONTACT: {
					node = Enter((CytaRel.Nodes.a_LdContact) node);
					break;
			}
				case (int) ABBSTConstants.LD_AND: {
					node = Enter((CytaRel.Nodes.a_LdAnd) node);
					break;
			}
				case (int) ABBSTConstants.LD_OR: {
					node = Enter((CytaRel.Nodes.a_LdOr) node);
					break;
			}
				case (int) ABBSTConstants.LD_OPERATOR: {
					node = Enter((CytaRel.Nodes.a_LdOperator) node);
					break;
			}
				case (int) ABBSTConstants.LD_ENABLES: {
					node = Enter((CytaRel.Nodes.a_LdEnables) node);
					break;
			}
				case (int) ABBSTConstants.LD_JUMP: {
					node = Enter((CytaRel.Nodes.a_LdJump) node);
					break;
			}
				case (int) ABBSTConstants.LD_RETURN: {
					node = Enter((CytaRel.Nodes.a_LdReturn) node);
					break;
			}
				case (int) ABBSTConstants.STATEMENT_LIST: {
					node = Enter((CytaRel.Nodes.a_StatementList) node);
					break;
			}
				// STATEMENT has dedicated classes for indexes 1, 2 and 3. Index 0 is not listed,
				// so it takes the default branch and is entered as p_Statement. For example, an
				// index of 2 calls a_Statement_A2 and breaks out, while 0 reaches the fallback.
				case (int) ABBSTConstants.STATEMENT: {
					PerCederberg.Grammatica.Runtime.Production n = (PerCederberg.Grammatica.Runtime.Production) node;
					bool matched = true;
					switch (n.Pattern.GetAlternativeIndex(n.Alternative)) {
						case 1: {
						node = Enter((CytaRel.Nodes.a_Statement_A1) node);
						break;
					}
						case 2: {
						node = Enter((CytaRel.Nodes.a_Statement_A2) node);
						break;
					}
						case 3: {
						node = Enter((CytaRel.Nodes.a_Statement_A3) node);
						break;
					}
						default: {
						matched = false; 
						break;
					}
				}
					   if(matched){break;}
					node = Enter((CytaRel.Nodes.p_Statement) node);
					break;
			}
				case (int) ABBSTConstants.VARIABLE_STATEMENT: {
					node = Enter((CytaRel.Nodes.a_VariableStatement) node);
					break;
			}
				case (int) ABBSTConstants.ASSIGNMENT_STATEMENT: {
					node = Enter((CytaRel.Nodes.a_AssignmentStatement) node);
					break;
			}
				case (int) ABBSTConstants.FB_INVOCATION: {
					node = Enter((CytaRel.Nodes.a_FbInvocation) node);
					break;
			}
				// PARAM_ASSIGNMENT splits on indexes 1 and 2. Index 0, like any unlisted index,
				// falls back to p_ParamAssignment.
				case (int) ABBSTConstants.PARAM_ASSIGNMENT: {
					PerCederberg.Grammatica.Runtime.Production n = (PerCederberg.Grammatica.Runtime.Production) node;
					bool matched = true;
					switch (n.Pattern.GetAlternativeIndex(n.Alternative)) {
						case 1: {
						node = Enter((CytaRel.Nodes.a_ParamAssignment_A1) node);
						break;
					}
						case 2: {
						node = Enter((CytaRel.Nodes.a_ParamAssignment_A2) node);
						break;
					}
						default: {
						matched = false; 
						break;
					}
				}
					   if(matched){break;}
					node = Enter((CytaRel.Nodes.p_ParamAssignment) node);
					break;
			}
				// The selection, if, case, case element and case list productions use one class
				// each. CASE_LIST_ELEMENT, below, is the one that splits by alternative.
				case (int) ABBSTConstants.SELECTION_STATEMENT: {
					node = Enter((CytaRel.Nodes.p_SelectionStatement) node);
					break;
			}
				case (int) ABBSTConstants.IF_STATEMENT: {
					node = Enter((CytaRel.Nodes.a_IfStatement) node);
					break;
			}
				case (int) ABBSTConstants.CASE_STATEMENT: {
					node = Enter((CytaRel.Nodes.a_CaseStatement) node);
					break;
			}
				case (int) ABBSTConstants.CASE_ELEMENT: {
					node = Enter((CytaRel.Nodes.a_CaseElement) node);
					break;
			}
				case (int) ABBSTConstants.CASE_LIST: {
					node = Enter((CytaRel.Nodes.a_CaseList) node);
					break;
			}
				// All four positions from 0 to 3 have dedicated classes. The fallback to
				// p_CaseListElement runs only for an index outside that range.
				case (int) ABBSTConstants.CASE_LIST_ELEMENT: {
					PerCederberg.Grammatica.Runtime.Production n = (PerCederberg.Grammatica.Runtime.Production) node;
					bool matched = true;
					switch (n.Pattern.GetAlternativeIndex(n.Alternative)) {
						case 0: {
						node = Enter((CytaRel.Nodes.a_CaseListElement_A0) node);
						break;
					}
						case 1: {
						node = Enter((CytaRel.Nodes.a_CaseListElement_A1) node);
						break;
					}
						case 2: {
						node = Enter((CytaRel.Nodes.a_CaseListElement_A2) node);
						break;
					}
						case 3: {
						node = Enter((CytaRel.Nodes.a_CaseListElement_A3) node);
						break;
					}
						default: {
						matched = false; 
						break;
					}
				}
					   if(matched){break;}
					node = Enter((CytaRel.Nodes.p_CaseListElement) node);
					break;
			}
				// The iteration, for, for-list, while, repeat and exit productions map one id to
				// one class. ITERATION_STATEMENT and EXIT_STATEMENT use p_ classes.
				case (int) ABBSTConstants.ITERATION_STATEMENT: {
					node = Enter((CytaRel.Nodes.p_IterationStatement) node);
					break;
			}
				case (int) ABBSTConstants.FOR_STATEMENT: {
					node = Enter((CytaRel.Nodes.a_ForStatement) node);
					break;
			}
				case (int) ABBSTConstants.FOR_LIST: {
					node = Enter((CytaRel.Nodes.a_ForList) node);
					break;
			}
				case (int) ABBSTConstants.WHILE_STATEMENT: {
					node = Enter((CytaRel.Nodes.a_WhileStatement) node);
					break;
			}
				case (int) ABBSTConstants.REPEAT_STATEMENT: {
					node = Enter((CytaRel.Nodes.a_RepeatStatement) node);
					break;
			}
				case (int) ABBSTConstants.EXIT_STATEMENT: {
					node = Enter((CytaRel.Nodes.p_ExitStatement) node);
					break;
			}
				// From here on the ids carry numeric suffixes and their classes carry _S and _A
				// suffixes. The cast, not the id's name, fixes which overload runs, and several
				// ids share a class. FB_INVOCATION57 and PRIMARY_EXPRESSION45 both reach
				// a_FbInvocation_S0_S0, and VAR_DECLARATIONS29 and STRUCTURE_SPECIFICATION16 both
				// reach a_VarDeclarations_S0, so an override of such a handler runs for every id
				// routed to it.
				case (int) ABBSTConstants.PRAGMA1: {
					node = Enter((CytaRel.Nodes.p_Pragma_A1_S0) node);
					break;
			}
				case (int) ABBSTConstants.INTEGER_LITERAL2: {
					node = Enter((CytaRel.Nodes.p_IntegerLiteral_S0) node);
					break;
			}
				case (int) ABBSTConstants.BIT_STRING_LITERAL3: {
					node = Enter((CytaRel.Nodes.p_BitStringLiteral_S0) node);
					break;
			}
				// The two numbered boolean literal ids go to separate classes,
				// p_BooleanLiteral_A0_S0 and p_BooleanLiteral_A1_S0. These are different nodes
				// from the a_BooleanLiteral_A0 and A1 nodes chosen by alternative above.
				case (int) ABBSTConstants.BOOLEAN_LITERAL4: {
					node = Enter((CytaRel.Nodes.p_BooleanLiteral_A0_S0) node);
					break;
			}
				case (int) ABBSTConstants.BOOLEAN_LITERAL5: {
					node = Enter((CytaRel.Nodes.p_BooleanLiteral_A1_S0) node);
					break;
			}
				case (int) ABBSTConstants.TYPE_DECLARATION6: {
					node = Enter((CytaRel.Nodes.a_VarDeclaration_S0) node);
					break;
			}
				case (int) ABBSTConstants.SUBRANGE_SPECIFICATION7: {
					node = Enter((CytaRel.Nodes.p_SubrangeSpecification_S0) node);
					break;
			}
				case (int) ABBSTConstants.SUBRANGE8: {
					node = Enter((CytaRel.Nodes.p_Subrange_S0) node);
					break;
			}
				// SUBRANGE9 is the only numbered id with four dedicated alternatives, indexes 0 to
				// 3, mapped to a_Subrange_S1_A0 through A3. Any other index falls back to
				// p_Subrange_S1.
				case (int) ABBSTConstants.SUBRANGE9: {
					PerCederberg.Grammatica.Runtime.Production n = (PerCederberg.Grammatica.Runtime.Production) node;
					bool matched = true;
					switch (n.Pattern.GetAlternativeIndex(n.Alternative)) {
						case 0: {
						node = Enter((CytaRel.Nodes.a_Subrange_S1_A0) node);
						break;
					}
						case 1: {
						node = Enter((CytaRel.Nodes.a_Subrange_S1_A1) node);
						break;
					}
						case 2: {
						node = Enter((CytaRel.Nodes.a_Subrange_S1_A2) node);
						break;
					}
						case 3: {
						node = Enter((CytaRel.Nodes.a_Subrange_S1_A3) node);
						break;
					}
						default: {
						matched = false; 
						break;
					}
				}
					   if(matched){break;}
					node = Enter((CytaRel.Nodes.p_Subrange_S1) node);
					break;
			}
				// The two numbered range-end ids each have their own class, p_RangeEnd_S0 and
				// p_RangeEnd_S1, separate from a_RangeEnd above.
				case (int) ABBSTConstants.RANGE_END10: {
					node = Enter((CytaRel.Nodes.p_RangeEnd_S0) node);
					break;
			}
				case (int) ABBSTConstants.RANGE_END11: {
					node = Enter((CytaRel.Nodes.p_RangeEnd_S1) node);
					break;
			}
			case (int) ABBSTConstants.ENUMERATED_SPECIFICATION12: {
					node = Enter((CytaRel.Nodes.a_EnumeratedSpecification_S1_S0) node);
					break;
			}
				case (int) ABBSTConstants.ENUMERATED_SPECIFICATION13: {
					node = Enter((CytaRel.Nodes.a_EnumeratedSpecification_S1_S0) node);
					break;
			}
				case (int) ABBSTConstants.ENUMERATED_SPECIFICATION14: {
					node = Enter((CytaRel.Nodes.a_EnumeratedSpecification_S1) node);
					break;
			}
				case (int) ABBSTConstants.ARRAY_SPECIFICATION15: {
					node = Enter((CytaRel.Nodes.a_ArraySpecification_S0) node);
					break;
			}
				case (int) ABBSTConstants.STRUCTURE_SPECIFICATION16: {
					node = Enter((CytaRel.Nodes.a_VarDeclarations_S0) node);
					break;
			}
				// The four numbered string specification ids map to four classes. Three use p_
				// names and the last, STRING_SPECIFICATION20, uses a_StringSpecification_S1.
				case (int) ABBSTConstants.STRING_SPECIFICATION17: {
					node = Enter((CytaRel.Nodes.p_StringSpecification_S0) node);
					break;
			}
				case (int) ABBSTConstants.STRING_SPECIFICATION18: {
					node = Enter((CytaRel.Nodes.p_StringSpecification_S1_S0) node);
					break;
			}
				case (int) ABBSTConstants.STRING_SPECIFICATION19: {
					node = Enter((CytaRel.Nodes.p_StringSpecification_S1_S1) node);
					break;
			}
				case (int) ABBSTConstants.STRING_SPECIFICATION20: {
					node = Enter((CytaRel.Nodes.a_StringSpecification_S1) node);
					break;
			}
				case (int) ABBSTConstants.ARRAY_INITIALIZATION21: {
					node = Enter((CytaRel.Nodes.a_ArrayInitialization_S0) node);
					break;
			}
				case (int) ABBSTConstants.INITIAL_ELEMENT22: {
					node = Enter((CytaRel.Nodes.p_InitialElement_A0_S0) node);
					break;
			}
				case (int) ABBSTConstants.STRUCTURE_INITIALIZATION23: {
					node = Enter((CytaRel.Nodes.a_StructureInitialization_S0_S0) node);
					break;
			}
				case (int) ABBSTConstants.STRUCTURE_INITIALIZATION24: {
					node = Enter((CytaRel.Nodes.a_StructureInitialization_S0) node);
					break;
			}
				// Only alternative 1 has a dedicated class, a_SymbolicVariable_S0_S0_A1. Index 0
				// and any other index go to p_SymbolicVariable_S0_S0.
				case (int) ABBSTConstants.SYMBOLIC_VARIABLE25: {
					PerCederberg.Grammatica.Runtime.Production n = (PerCederberg.Grammatica.Runtime.Production) node;
					bool matched = true;
					switch (n.Pattern.GetAlternativeIndex(n.Alternative)) {
						case 1: {
						node = Enter((CytaRel.Nodes.a_SymbolicVariable_S0_S0_A1) node);
						break;
					}
						default: {
						matched = false; 
						break;
					}
				}
					   if(matched){break;}
					node = Enter((CytaRel.Nodes.p_SymbolicVariable_S0_S0) node);
					break;
			}
				case (int) ABBSTConstants.SYMBOLIC_VARIABLE26: {
					node = Enter((CytaRel.Nodes.a_SymbolicVariable_S0) node);
					break;
			}
				case (int) ABBSTConstants.SYMBOLIC_VARIABLE27: {
					node = Enter((CytaRel.Nodes.a_SymbolicVariable_S1) node);
					break;
			}
				case (int) ABBSTConstants.SUBSCRIPT_LIST28: {
					node = Enter((CytaRel.Nodes.a_SubscriptList_S0) node);
					break;
			}
				case (int) ABBSTConstants.VAR_DECLARATIONS29: {
					node = Enter((CytaRel.Nodes.a_VarDeclarations_S0) node);
					break;
			}
				case (int) ABBSTConstants.VAR_DECLARATION30: {
					node = Enter((CytaRel.Nodes.a_VarDeclaration_S0) node);
					break;
			}
				case (int) ABBSTConstants.VAR_LIST31: {
					node = Enter((CytaRel.Nodes.a_VarList_S0) node);
					break;
			}
				case (int) ABBSTConstants.VAR_LIST_ELEM32: {
					node = Enter((CytaRel.Nodes.p_VarListElem_S0_S0) node);
					break;
			}
				case (int) ABBSTConstants.VAR_LIST_ELEM33: {
					node = Enter((CytaRel.Nodes.a_VarListElem_S0) node);
					break;
			}
			case (int) ABBSTConstants.FUNCTION_BLOCK_DECLARATION34: {
					node = Enter((CytaRel.Nodes.p_FunctionBlockDeclaration_S0) node);
					break;
			}
				// The numbered expression ids, 35 to 43, map to classes named after the expression
				// levels above. AND_EXPRESSION37 and COMPARISON39 use p_ classes with _S0_S0
				// suffixes, while the others use a_ classes with _S0.
				case (int) ABBSTConstants.EXPRESSION35: {
					node = Enter((CytaRel.Nodes.a_Expression_S0) node);
					break;
			}
				case (int) ABBSTConstants.XOR_EXPRESSION36: {
					node = Enter((CytaRel.Nodes.a_XorExpression_S0) node);
					break;
			}
				case (int) ABBSTConstants.AND_EXPRESSION37: {
					node = Enter((CytaRel.Nodes.p_AndExpression_S0_S0) node);
					break;
			}
				case (int) ABBSTConstants.AND_EXPRESSION38: {
					node = Enter((CytaRel.Nodes.a_AndExpression_S0) node);
					break;
			}
				case (int) ABBSTConstants.COMPARISON39: {
					node = Enter((CytaRel.Nodes.p_Comparison_S0_S0) node);
					break;
			}
				case (int) ABBSTConstants.COMPARISON40: {
					node = Enter((CytaRel.Nodes.a_Comparison_S0) node);
					break;
			}
				case (int) ABBSTConstants.EQU_EXPRESSION41: {
					node = Enter((CytaRel.Nodes.a_EquExpression_S0) node);
					break;
			}
				case (int) ABBSTConstants.ADD_EXPRESSION42: {
					node = Enter((CytaRel.Nodes.a_AddExpression_S0) node);
					break;
			}
				case (int) ABBSTConstants.TERM43: {
					node = Enter((CytaRel.Nodes.a_Term_S0) node);
					break;
			}
				case (int) ABBSTConstants.PRIMARY_EXPRESSION44: {
					node = Enter((CytaRel.Nodes.p_PrimaryExpression_A3_S0) node);
					break;
			}
				case (int) ABBSTConstants.PRIMARY_EXPRESSION45: {
					node = Enter((CytaRel.Nodes.a_FbInvocation_S0_S0) node);
					break;
			}
				case (int) ABBSTConstants.PRIMARY_EXPRESSION46: {
					node = Enter((CytaRel.Nodes.a_PrimaryExpression_A3_S1) node);
					break;
			}
				// FBD_NETWORK47 and LD_NETWORK53 both reach a_LdNetwork_S0, so one overload serves
				// both ids. The three numbered FBD output ids that follow each have their own
				// p_FbdOutput class.
				case (int) ABBSTConstants.FBD_NETWORK47: {
					node = Enter((CytaRel.Nodes.a_LdNetwork_S0) node);
					break;
			}
			case (int) ABBSTConstants.FBD_OUTPUT48: {
					node = Enter((CytaRel.Nodes.p_FbdOutput_S0) node);
					break;
			}
				case (int) ABBSTConstants.FBD_OUTPUT49: {
					node = Enter((CytaRel.Nodes.p_FbdOutput_S1) node);
					break;
			}
				case (int) ABBSTConstants.FBD_OUTPUT50: {
					node = Enter((CytaRel.Nodes.p_FbdOutput_S2) node);
					break;
			}
				case (int) ABBSTConstants.FBD_EXPRESSION_TAG51: {
					node = Enter((CytaRel.Nodes.p_FbdExpressionTag_S0) node);
					break;
			}
				case (int) ABBSTConstants.LADDER_DIAGRAM52: {
					node = Enter((CytaRel.Nodes.a_LadderDiagram_S0) node);
					break;
			}
				case (int) ABBSTConstants.LD_NETWORK53: {
					node = Enter((CytaRel.Nodes.a_LdNetwork_S0) node);
					break;
			}
				case (int) ABBSTConstants.VARIABLE_STATEMENT54: {
					node = Enter((CytaRel.Nodes.a_VariableStatement_S0_A1_S0) node);
					break;
			}
				// VARIABLE_STATEMENT55 splits on indexes 0, 1 and 2, with the general
				// p_VariableStatement_S0 as the fallback for any other index.
				// VARIABLE_STATEMENT54, just above, always goes to a_VariableStatement_S0_A1_S0
				// with no check.
				case (int) ABBSTConstants.VARIABLE_STATEMENT55: {
					PerCederberg.Grammatica.Runtime.Production n = (PerCederberg.Grammatica.Runtime.Production) node;
					bool matched = true;
					switch (n.Pattern.GetAlternativeIndex(n.Alternative)) {
						case 0: {
						node = Enter((CytaRel.Nodes.a_VariableStatement_S0_A0) node);
						break;
					}
						case 1: {
						node = Enter((CytaRel.Nodes.a_VariableStatement_S0_A1) node);
						break;
					}
						case 2: {
						node = Enter((CytaRel.Nodes.a_VariableStatement_S0_A2) node);
						break;
					}
						default: {
						matched = false; 
						break;
					}
				}
					   if(matched){break;}
					node = Enter((CytaRel.Nodes.p_VariableStatement_S0) node);
					break;
			}
				case (int) ABBSTConstants.ASSIGNMENT_STATEMENT56: {
					node = Enter((CytaRel.Nodes.a_AssignmentStatement_S0) node);
					break;
			}
				case (int) ABBSTConstants.FB_INVOCATION57: {
					node = Enter((CytaRel.Nodes.a_FbInvocation_S0_S0) node);
					break;
			}
				case (int) ABBSTConstants.FB_INVOCATION58: {
					node = Enter((CytaRel.Nodes.a_FbInvocation_S0) node);
					break;
			}
				case (int) ABBSTConstants.IF_STATEMENT59: {
					node = Enter((CytaRel.Nodes.a_IfStatement_S0) node);
					break;
			}
				case (int) ABBSTConstants.IF_STATEMENT60: {
					node = Enter((CytaRel.Nodes.a_CaseStatement_S0) node);
					break;
			}
				case (int) ABBSTConstants.CASE_STATEMENT61: {
					node = Enter((CytaRel.Nodes.a_CaseStatement_S0) node);
					break;
			}
				// The numbered case list ids reach p_ or a_ classes with _A and _S suffixes.
				// CASE_LIST_ELEMENT64, 66 and 68 all reach a_CaseListElement_A2_S1, so that
				// overload runs for any of the three.
				case (int) ABBSTConstants.CASE_LIST62: {
					node = Enter((CytaRel.Nodes.a_CaseList_S0) node);
					break;
			}
				case (int) ABBSTConstants.CASE_LIST_ELEMENT63: {
					node = Enter((CytaRel.Nodes.p_CaseListElement_A0_S0) node);
					break;
			}
			case (int) ABBSTConstants.CASE_LIST_ELEMENT64: {
					node = Enter((CytaRel.Nodes.a_CaseListElement_A2_S1) node);
					break;
			}
				case (int) ABBSTConstants.CASE_LIST_ELEMENT65: {
					node = Enter((CytaRel.Nodes.p_CaseListElement_A1_S0) node);
					break;
			}
				case (int) ABBSTConstants.CASE_LIST_ELEMENT66: {
					node = Enter((CytaRel.Nodes.a_CaseListElement_A2_S1) node);
					break;
			}
				case (int) ABBSTConstants.CASE_LIST_ELEMENT67: {
					node = Enter((CytaRel.Nodes.p_CaseListElement_A2_S0) node);
					break;
			}
				case (int) ABBSTConstants.CASE_LIST_ELEMENT68: {
					node = Enter((CytaRel.Nodes.a_CaseListElement_A2_S1) node);
					break;
			}
				case (int) ABBSTConstants.CASE_LIST_ELEMENT69: {
					node = Enter((CytaRel.Nodes.p_CaseListElement_A3_S0) node);
					break;
			}
			// FOR_LIST70 is the last label. An id beyond it that matches no label leaves the
			// switch with no handler called, as described at the switch.
			case (int) ABBSTConstants.FOR_LIST70: {
				 node = Enter((CytaRel.Nodes.a_ForList_S0) node);
				break;
			}
		}
	}
}
}
