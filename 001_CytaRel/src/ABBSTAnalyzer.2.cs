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
	public abstract class ABBSTAnalyzer:PerCederberg.Grammatica.Runtime.Analyzer {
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
			// The node Id selects the hook, and the cast to the matching node class assumes the
			// tree was built with those classes. A node whose Id has no case here gets no hook
			// call at all.
			switch (node.Id)
			{
				// Token nodes come first in this switch. Each token Id maps to exactly one typed
				// hook.
				case (int) ABBSTConstants.Tok_T_CommentStart: {
					node = Enter((CytaRel.Nodes.t_CommentStart) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_SimpleCommentContents: {
					node = Enter((CytaRel.Nodes.t_SimpleCommentContents) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_NestedCommentContents: {
					node = Enter((CytaRel.Nodes.t_NestedCommentContents) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_CommentEnd: {
					node = Enter((CytaRel.Nodes.t_CommentEnd) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_PragmaStart: {
					node = Enter((CytaRel.Nodes.t_PragmaStart) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_PragmaEnd: {
					node = Enter((CytaRel.Nodes.t_PragmaEnd) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_FbdStart: {
					node = Enter((CytaRel.Nodes.t_FbdStart) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_LdStart: {
					node = Enter((CytaRel.Nodes.t_LdStart) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_CfcStart: {
					node = Enter((CytaRel.Nodes.t_CfcStart) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_UnnamedInput: {
					node = Enter((CytaRel.Nodes.t_UnnamedInput) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_UnassignedInput: {
					node = Enter((CytaRel.Nodes.t_UnassignedInput) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_VisualisationStart: {
					node = Enter((CytaRel.Nodes.t_VisualisationStart) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_VisualisationEnd: {
					node = Enter((CytaRel.Nodes.t_VisualisationEnd) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_AlarmconfigStart: {
					node = Enter((CytaRel.Nodes.t_AlarmconfigStart) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_AlarmconfigEnd: {
					node = Enter((CytaRel.Nodes.t_AlarmconfigEnd) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_LibraryStart: {
					node = Enter((CytaRel.Nodes.t_LibraryStart) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_LibraryFilename: {
					node = Enter((CytaRel.Nodes.t_LibraryFilename) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_LibraryEnd: {
					node = Enter((CytaRel.Nodes.t_LibraryEnd) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_PlcconfigStart: {
					node = Enter((CytaRel.Nodes.t_PlcconfigStart) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_PlcconfigEnd: {
					node = Enter((CytaRel.Nodes.t_PlcconfigEnd) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_ResourceStart: {
					node = Enter((CytaRel.Nodes.t_ResourceStart) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_ResourceContents: {
					node = Enter((CytaRel.Nodes.t_ResourceContents) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_ResourceEnd: {
					node = Enter((CytaRel.Nodes.t_ResourceEnd) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_WorkspaceStart: {
					node = Enter((CytaRel.Nodes.t_WorkspaceStart) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_WorkspaceEnd: {
					node = Enter((CytaRel.Nodes.t_WorkspaceEnd) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_MacroStart: {
					node = Enter((CytaRel.Nodes.t_MacroStart) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_MacroEnd: {
					node = Enter((CytaRel.Nodes.t_MacroEnd) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_IntegerTypePrefix: {
					node = Enter((CytaRel.Nodes.t_IntegerTypePrefix) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_Integer: {
					node = Enter((CytaRel.Nodes.t_Integer) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_BinaryInteger: {
					node = Enter((CytaRel.Nodes.t_BinaryInteger) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_OctalInteger: {
					node = Enter((CytaRel.Nodes.t_OctalInteger) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_HexInteger: {
					node = Enter((CytaRel.Nodes.t_HexInteger) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_RealLiteral1: {
					node = Enter((CytaRel.Nodes.t_RealLiteral1) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_RealLiteral2: {
					node = Enter((CytaRel.Nodes.t_RealLiteral2) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_RealLiteral3: {
					node = Enter((CytaRel.Nodes.t_RealLiteral3) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_BitStringTypePrefix: {
					node = Enter((CytaRel.Nodes.t_BitStringTypePrefix) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_SingleByteCharacterString: {
					node = Enter((CytaRel.Nodes.t_SingleByteCharacterString) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_DoubleByteCharacterString: {
					node = Enter((CytaRel.Nodes.t_DoubleByteCharacterString) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_Duration: {
					node = Enter((CytaRel.Nodes.t_Duration) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_TimeOfDay: {
					node = Enter((CytaRel.Nodes.t_TimeOfDay) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_Date: {
					node = Enter((CytaRel.Nodes.t_Date) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_DateAndTime: {
					node = Enter((CytaRel.Nodes.t_DateAndTime) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_DirectVariable: {
					node = Enter((CytaRel.Nodes.t_DirectVariable) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_IncomplAddress: {
					node = Enter((CytaRel.Nodes.t_IncomplAddress) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_Dot: {
					node = Enter((CytaRel.Nodes.t_Dot) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_Hash: {
					node = Enter((CytaRel.Nodes.t_Hash) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_Plus: {
					node = Enter((CytaRel.Nodes.t_Plus) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_Minus: {
					node = Enter((CytaRel.Nodes.t_Minus) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_Colon: {
					node = Enter((CytaRel.Nodes.t_Colon) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_Lparen: {
					node = Enter((CytaRel.Nodes.t_Lparen) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_Rparen: {
					node = Enter((CytaRel.Nodes.t_Rparen) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_Lbracket: {
					node = Enter((CytaRel.Nodes.t_Lbracket) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_Rbracket: {
					node = Enter((CytaRel.Nodes.t_Rbracket) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_Comma: {
					node = Enter((CytaRel.Nodes.t_Comma) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_Semicolon: {
					node = Enter((CytaRel.Nodes.t_Semicolon) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_Ampersand: {
					node = Enter((CytaRel.Nodes.t_Ampersand) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_Equal: {
					node = Enter((CytaRel.Nodes.t_Equal) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_Less: {
					node = Enter((CytaRel.Nodes.t_Less) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_Greater: {
					node = Enter((CytaRel.Nodes.t_Greater) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_Asterisk: {
					node = Enter((CytaRel.Nodes.t_Asterisk) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_Slash: {
					node = Enter((CytaRel.Nodes.t_Slash) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_Deref: {
					node = Enter((CytaRel.Nodes.t_Deref) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_Dollar: {
					node = Enter((CytaRel.Nodes.t_Dollar) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_Exclamation: {
					node = Enter((CytaRel.Nodes.t_Exclamation) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_Backslash: {
					node = Enter((CytaRel.Nodes.t_Backslash) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_CommercialAt: {
					node = Enter((CytaRel.Nodes.t_CommercialAt) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_SingleQuote: {
					node = Enter((CytaRel.Nodes.t_SingleQuote) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_Range: {
					node = Enter((CytaRel.Nodes.t_Range) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_Assign: {
					node = Enter((CytaRel.Nodes.t_Assign) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_Lsoreq: {
					node = Enter((CytaRel.Nodes.t_Lsoreq) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_Groreq: {
					node = Enter((CytaRel.Nodes.t_Groreq) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_Noteq: {
					node = Enter((CytaRel.Nodes.t_Noteq) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_Implies: {
					node = Enter((CytaRel.Nodes.t_Implies) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_Power: {
					node = Enter((CytaRel.Nodes.t_Power) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringAction: {
					node = Enter((CytaRel.Nodes.t_StringAction) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringAnd: {
					node = Enter((CytaRel.Nodes.t_StringAnd) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringArray: {
					node = Enter((CytaRel.Nodes.t_StringArray) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringAt: {
					node = Enter((CytaRel.Nodes.t_StringAt) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringBoolType: {
					node = Enter((CytaRel.Nodes.t_StringBoolType) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringBy: {
					node = Enter((CytaRel.Nodes.t_StringBy) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringCase: {
					node = Enter((CytaRel.Nodes.t_StringCase) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringConstant: {
					node = Enter((CytaRel.Nodes.t_StringConstant) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringDo: {
					node = Enter((CytaRel.Nodes.t_StringDo) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringElse: {
					node = Enter((CytaRel.Nodes.t_StringElse) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringElsif: {
					node = Enter((CytaRel.Nodes.t_StringElsif) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringEndAction: {
					node = Enter((CytaRel.Nodes.t_StringEndAction) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringEndCase: {
					node = Enter((CytaRel.Nodes.t_StringEndCase) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringEndFor: {
					node = Enter((CytaRel.Nodes.t_StringEndFor) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringEndFunction: {
					node = Enter((CytaRel.Nodes.t_StringEndFunction) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringEndFunctionBlock: {
					node = Enter((CytaRel.Nodes.t_StringEndFunctionBlock) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringEndIf: {
					node = Enter((CytaRel.Nodes.t_StringEndIf) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringEndProgram: {
					node = Enter((CytaRel.Nodes.t_StringEndProgram) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringEndRepeat: {
					node = Enter((CytaRel.Nodes.t_StringEndRepeat) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringEndStruct: {
					node = Enter((CytaRel.Nodes.t_StringEndStruct) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringEndType: {
					node = Enter((CytaRel.Nodes.t_StringEndType) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringEndVar: {
					node = Enter((CytaRel.Nodes.t_StringEndVar) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringEndWhile: {
					node = Enter((CytaRel.Nodes.t_StringEndWhile) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringExit: {
					node = Enter((CytaRel.Nodes.t_StringExit) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringFalse: {
					node = Enter((CytaRel.Nodes.t_StringFalse) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringFor: {
					node = Enter((CytaRel.Nodes.t_StringFor) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringFunction: {
					node = Enter((CytaRel.Nodes.t_StringFunction) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringFunctionBlockNoUnderscore: {
					node = Enter((CytaRel.Nodes.t_StringFunctionBlockNoUnderscore) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringFunctionBlock: {
					node = Enter((CytaRel.Nodes.t_StringFunctionBlock) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringFEdge: {
					node = Enter((CytaRel.Nodes.t_StringFEdge) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringIf: {
					node = Enter((CytaRel.Nodes.t_StringIf) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringMod: {
					node = Enter((CytaRel.Nodes.t_StringMod) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringNonRetain: {
					node = Enter((CytaRel.Nodes.t_StringNonRetain) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringNot: {
					node = Enter((CytaRel.Nodes.t_StringNot) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringOf: {
					node = Enter((CytaRel.Nodes.t_StringOf) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringOr: {
					node = Enter((CytaRel.Nodes.t_StringOr) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringPersistent: {
					node = Enter((CytaRel.Nodes.t_StringPersistent) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringPointer: {
					node = Enter((CytaRel.Nodes.t_StringPointer) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringProgram: {
					node = Enter((CytaRel.Nodes.t_StringProgram) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringReadOnly: {
					node = Enter((CytaRel.Nodes.t_StringReadOnly) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringReadWrite: {
					node = Enter((CytaRel.Nodes.t_StringReadWrite) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringRepeat: {
					node = Enter((CytaRel.Nodes.t_StringRepeat) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringRetain: {
					node = Enter((CytaRel.Nodes.t_StringRetain) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringReturn: {
					node = Enter((CytaRel.Nodes.t_StringReturn) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringREdge: {
					node = Enter((CytaRel.Nodes.t_StringREdge) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringString: {
					node = Enter((CytaRel.Nodes.t_StringString) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringStruct: {
					node = Enter((CytaRel.Nodes.t_StringStruct) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringThen: {
					node = Enter((CytaRel.Nodes.t_StringThen) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringTo: {
					node = Enter((CytaRel.Nodes.t_StringTo) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringTrue: {
					node = Enter((CytaRel.Nodes.t_StringTrue) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringType: {
					node = Enter((CytaRel.Nodes.t_StringType) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringUntil: {
					node = Enter((CytaRel.Nodes.t_StringUntil) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringVar: {
					node = Enter((CytaRel.Nodes.t_StringVar) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringVarConfig: {
					node = Enter((CytaRel.Nodes.t_StringVarConfig) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringVarExternal: {
					node = Enter((CytaRel.Nodes.t_StringVarExternal) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringVarGlobal: {
					node = Enter((CytaRel.Nodes.t_StringVarGlobal) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringVarInput: {
					node = Enter((CytaRel.Nodes.t_StringVarInput) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringVarInOut: {
					node = Enter((CytaRel.Nodes.t_StringVarInOut) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringVarOutput: {
					node = Enter((CytaRel.Nodes.t_StringVarOutput) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringVarTemp: {
					node = Enter((CytaRel.Nodes.t_StringVarTemp) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringWhile: {
					node = Enter((CytaRel.Nodes.t_StringWhile) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringWstring: {
					node = Enter((CytaRel.Nodes.t_StringWstring) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringXor: {
					node = Enter((CytaRel.Nodes.t_StringXor) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringNetworks: {
					node = Enter((CytaRel.Nodes.t_StringNetworks) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringNetwork: {
					node = Enter((CytaRel.Nodes.t_StringNetwork) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringComment: {
					node = Enter((CytaRel.Nodes.t_StringComment) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringEndComment: {
					node = Enter((CytaRel.Nodes.t_StringEndComment) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringOperand: {
					node = Enter((CytaRel.Nodes.t_StringOperand) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringExpression: {
					node = Enter((CytaRel.Nodes.t_StringExpression) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringPositiv: {
					node = Enter((CytaRel.Nodes.t_StringPositiv) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringNegativ: {
					node = Enter((CytaRel.Nodes.t_StringNegativ) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringJump: {
					node = Enter((CytaRel.Nodes.t_StringJump) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringAssign: {
					node = Enter((CytaRel.Nodes.t_StringAssign) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringRet: {
					node = Enter((CytaRel.Nodes.t_StringRet) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringFbdFunction: {
					node = Enter((CytaRel.Nodes.t_StringFbdFunction) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringFbdFunctionblock: {
					node = Enter((CytaRel.Nodes.t_StringFbdFunctionblock) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringOperator: {
					node = Enter((CytaRel.Nodes.t_StringOperator) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringBoxExpr: {
					node = Enter((CytaRel.Nodes.t_StringBoxExpr) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringEnabled: {
					node = Enter((CytaRel.Nodes.t_StringEnabled) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringOutputs: {
					node = Enter((CytaRel.Nodes.t_StringOutputs) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringOutput: {
					node = Enter((CytaRel.Nodes.t_StringOutput) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringSet: {
					node = Enter((CytaRel.Nodes.t_StringSet) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringNoSet: {
					node = Enter((CytaRel.Nodes.t_StringNoSet) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringLdAssign: {
					node = Enter((CytaRel.Nodes.t_StringLdAssign) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringLdContact: {
					node = Enter((CytaRel.Nodes.t_StringLdContact) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringLdAnd: {
					node = Enter((CytaRel.Nodes.t_StringLdAnd) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringLdOr: {
					node = Enter((CytaRel.Nodes.t_StringLdOr) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringLdOperator: {
					node = Enter((CytaRel.Nodes.t_StringLdOperator) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringEnablelist: {
					node = Enter((CytaRel.Nodes.t_StringEnablelist) node);
					break;
			}
				case (int) ABBSTConstants.Tok_T_StringEnablelistEnd: {
					node = Enter((CytaRel.Nodes.t_StringEnablelistEnd) node);
					break;
			}
				// Ids for ElementaryTypeName and Identifier are mapped to node classes with a t_
				// prefix.
				case (int) ABBSTConstants.Tok_P_ElementaryTypeName: {
					node = Enter((CytaRel.Nodes.t_ElementaryTypeName) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_Identifier: {
					node = Enter((CytaRel.Nodes.t_Identifier) node);
					break;
			}
				// Rule productions start here. Rules without alternative dispatch call a single
				// typed hook.
				case (int) ABBSTConstants.Tok_A_Start: {
					node = Enter((CytaRel.Nodes.a_Start) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_TopLevelElement: {
					node = Enter((CytaRel.Nodes.p_TopLevelElement) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_LibraryDeclaration: {
					node = Enter((CytaRel.Nodes.a_LibraryDeclaration) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_Pragma: {
					// For rules with named alternatives, the alternative the parser matched
					// decides the hook. The production's generic hook runs only when that
					// alternative has no typed class of its own.
					PerCederberg.Grammatica.Runtime.Production n = (PerCederberg.Grammatica.Runtime.Production) node;
					bool matched = true;
					// GetAlternativeIndex returns the position of the matched alternative within
					// the rule, counting from zero. Here index 0 or 1 gets a typed hook; any other
					// index falls through to the generic p_Pragma hook.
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
						// Clearing the flag lets control fall through to the generic hook after
						// the inner switch. The inner break only leaves that switch, not the outer
						// case.
						matched = false; 
						break;
					}
				}
					   // This break leaves the outer case, so a node handled by an alternative
					   // hook never also reaches the generic hook. Removing it would call two
					   // hooks for the same node.
					   if(matched){break;}
					// This is reached only for alternative indexes with no typed class.
					node = Enter((CytaRel.Nodes.p_Pragma) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_PragmaAttribute: {
					node = Enter((CytaRel.Nodes.a_PragmaAttribute) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_GlobalVarLists: {
					node = Enter((CytaRel.Nodes.a_GlobalVarLists) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_Constant: {
					node = Enter((CytaRel.Nodes.p_Constant) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_NumericLiteral: {
					node = Enter((CytaRel.Nodes.p_NumericLiteral) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_IntegerLiteral: {
					node = Enter((CytaRel.Nodes.a_IntegerLiteral) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_RealLiteral: {
					node = Enter((CytaRel.Nodes.p_RealLiteral) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_BitStringLiteral: {
					node = Enter((CytaRel.Nodes.a_BitStringLiteral) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_BooleanLiteral: {
					PerCederberg.Grammatica.Runtime.Production n = (PerCederberg.Grammatica.Runtime.Production) node;
					bool matched = true;
					// Index 0 and index 1 each have their own hook. The generic p_BooleanLiteral
					// hook runs only for any other index.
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
				case (int) ABBSTConstants.Tok_P_CharacterString: {
					node = Enter((CytaRel.Nodes.p_CharacterString) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_TimeLiteral: {
					node = Enter((CytaRel.Nodes.p_TimeLiteral) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_DataTypeName: {
					node = Enter((CytaRel.Nodes.p_DataTypeName) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_DataTypeDeclaration: {
					node = Enter((CytaRel.Nodes.a_DataTypeDeclaration) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_TypeDeclaration: {
					node = Enter((CytaRel.Nodes.a_TypeDeclaration) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_TypeSpec: {
					node = Enter((CytaRel.Nodes.p_TypeSpec) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_SimpleSpecification: {
					node = Enter((CytaRel.Nodes.p_SimpleSpecification) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_SubrangeSpecification: {
					node = Enter((CytaRel.Nodes.a_SubrangeSpecification) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_Subrange: {
					node = Enter((CytaRel.Nodes.a_Subrange) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_RangeEnd: {
					node = Enter((CytaRel.Nodes.a_RangeEnd) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_EnumeratedSpecification: {
					node = Enter((CytaRel.Nodes.a_EnumeratedSpecification) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_EnumeratedValue: {
					node = Enter((CytaRel.Nodes.p_EnumeratedValue) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_ArraySpecification: {
					node = Enter((CytaRel.Nodes.a_ArraySpecification) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_StructureSpecification: {
					node = Enter((CytaRel.Nodes.a_StructureSpecification) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_StringSpecification: {
					node = Enter((CytaRel.Nodes.a_StringSpecification) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_PointerSpecification: {
					node = Enter((CytaRel.Nodes.a_PointerSpecification) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_ArrayInitialization: {
					node = Enter((CytaRel.Nodes.a_ArrayInitialization) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_ArrayInitialElements: {
					PerCederberg.Grammatica.Runtime.Production n = (PerCederberg.Grammatica.Runtime.Production) node;
					bool matched = true;
					// Only alternative 1 has a typed class here. Alternative 0, and any other
					// index, goes to the generic p_ArrayInitialElements hook.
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
				case (int) ABBSTConstants.Tok_P_InitialElement: {
					PerCederberg.Grammatica.Runtime.Production n = (PerCederberg.Grammatica.Runtime.Production) node;
					bool matched = true;
					// Only alternative 0 has a typed class. Every other alternative goes to the
					// generic p_InitialElement hook.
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
				case (int) ABBSTConstants.Tok_A_StructureInitialization: {
					node = Enter((CytaRel.Nodes.a_StructureInitialization) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_StructureElementInitialization: {
					node = Enter((CytaRel.Nodes.a_StructureElementInitialization) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_Variable: {
					node = Enter((CytaRel.Nodes.p_Variable) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_SymbolicVariable: {
					node = Enter((CytaRel.Nodes.a_SymbolicVariable) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_SubscriptList: {
					node = Enter((CytaRel.Nodes.a_SubscriptList) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_Subscript: {
					node = Enter((CytaRel.Nodes.p_Subscript) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_FieldSelector: {
					node = Enter((CytaRel.Nodes.p_FieldSelector) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_VarDeclarations: {
					node = Enter((CytaRel.Nodes.a_VarDeclarations) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_VarClass: {
					node = Enter((CytaRel.Nodes.p_VarClass) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_VarOptions: {
					node = Enter((CytaRel.Nodes.p_VarOptions) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_VarDeclaration: {
					node = Enter((CytaRel.Nodes.a_VarDeclaration) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_VarList: {
					node = Enter((CytaRel.Nodes.a_VarList) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_VarListElem: {
					node = Enter((CytaRel.Nodes.a_VarListElem) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_FunctionDeclaration: {
					node = Enter((CytaRel.Nodes.a_FunctionDeclaration) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_FunctionBody: {
					node = Enter((CytaRel.Nodes.p_FunctionBody) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_InstructionList: {
					node = Enter((CytaRel.Nodes.a_InstructionList) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_IlStatement: {
					PerCederberg.Grammatica.Runtime.Production n = (PerCederberg.Grammatica.Runtime.Production) node;
					bool matched = true;
					// Alternatives 0 and 1 get typed hooks. Any further alternative is handled by
					// the generic p_IlStatement hook.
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
				case (int) ABBSTConstants.Tok_A_FunctionBlockDeclaration: {
					node = Enter((CytaRel.Nodes.a_FunctionBlockDeclaration) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_FunctionBlockBody: {
					node = Enter((CytaRel.Nodes.p_FunctionBlockBody) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_ProgramDeclaration: {
					node = Enter((CytaRel.Nodes.a_ProgramDeclaration) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_ActionDeclaration: {
					node = Enter((CytaRel.Nodes.a_ActionDeclaration) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_Expression: {
					node = Enter((CytaRel.Nodes.a_Expression) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_XorExpression: {
					node = Enter((CytaRel.Nodes.a_XorExpression) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_AndExpression: {
					node = Enter((CytaRel.Nodes.a_AndExpression) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_Comparison: {
					node = Enter((CytaRel.Nodes.a_Comparison) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_EquExpression: {
					node = Enter((CytaRel.Nodes.a_EquExpression) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_ComparisonOperator: {
					node = Enter((CytaRel.Nodes.p_ComparisonOperator) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_AddExpression: {
					node = Enter((CytaRel.Nodes.a_AddExpression) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_AddOperator: {
					node = Enter((CytaRel.Nodes.p_AddOperator) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_Term: {
					node = Enter((CytaRel.Nodes.a_Term) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_MultiplyOperator: {
					node = Enter((CytaRel.Nodes.p_MultiplyOperator) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_UnaryExpression: {
					node = Enter((CytaRel.Nodes.a_UnaryExpression) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_UnaryOperator: {
					node = Enter((CytaRel.Nodes.p_UnaryOperator) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_PrimaryExpression: {
					PerCederberg.Grammatica.Runtime.Production n = (PerCederberg.Grammatica.Runtime.Production) node;
					bool matched = true;
					// Alternatives 0 and 1 have no typed class and reach the generic
					// p_PrimaryExpression hook. Only alternatives 2 and 3 are routed to
					// a_PrimaryExpression_A2 and a_PrimaryExpression_A3.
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
				case (int) ABBSTConstants.Tok_A_FunctionBlockDiagram: {
					node = Enter((CytaRel.Nodes.a_FunctionBlockDiagram) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_FbdNetwork: {
					node = Enter((CytaRel.Nodes.a_FbdNetwork) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_FbdInput: {
					node = Enter((CytaRel.Nodes.p_FbdInput) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_FbdOperand: {
					node = Enter((CytaRel.Nodes.a_FbdOperand) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_FbdBox: {
					node = Enter((CytaRel.Nodes.p_FbdBox) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_FbdOperator: {
					node = Enter((CytaRel.Nodes.a_FbdOperator) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_FbdFunction: {
					node = Enter((CytaRel.Nodes.a_FbdFunction) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_FbdFunctionBlock: {
					node = Enter((CytaRel.Nodes.a_FbdFunctionBlock) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_FbdBoxTail: {
					node = Enter((CytaRel.Nodes.a_FbdBoxTail) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_FbdTypeName: {
					node = Enter((CytaRel.Nodes.p_FbdTypeName) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_FbdOutputs: {
					node = Enter((CytaRel.Nodes.a_FbdOutputs) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_FbdAssign: {
					node = Enter((CytaRel.Nodes.a_FbdAssign) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_FbdOutput: {
					node = Enter((CytaRel.Nodes.a_FbdOutput) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_FbdJump: {
					node = Enter((CytaRel.Nodes.a_FbdJump) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_FbdReturn: {
					node = Enter((CytaRel.Nodes.a_FbdReturn) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_FbdExpressionTag: {
					node = Enter((CytaRel.Nodes.a_FbdExpressionTag) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_LadderDiagram: {
					node = Enter((CytaRel.Nodes.a_LadderDiagram) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_LdNetwork: {
					node = Enter((CytaRel.Nodes.a_LdNetwork) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_LdAssign: {
					node = Enter((CytaRel.Nodes.a_LdAssign) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_LdInput: {
					node = Enter((CytaRel.Nodes.p_LdInput) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_LdContact: {
					node = Enter((CytaRel.Nodes.a_LdContact) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_LdAnd: {
					node = Enter((CytaRel.Nodes.a_LdAnd) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_LdOr: {
					node = Enter((CytaRel.Nodes.a_LdOr) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_LdOperator: {
					node = Enter((CytaRel.Nodes.a_LdOperator) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_LdEnables: {
					node = Enter((CytaRel.Nodes.a_LdEnables) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_LdJump: {
					node = Enter((CytaRel.Nodes.a_LdJump) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_LdReturn: {
					node = Enter((CytaRel.Nodes.a_LdReturn) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_StatementList: {
					node = Enter((CytaRel.Nodes.a_StatementList) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_Statement: {
					PerCederberg.Grammatica.Runtime.Production n = (PerCederberg.Grammatica.Runtime.Production) node;
					bool matched = true;
					// Alternative 0, and any index above 3, goes to the generic p_Statement hook.
					// Indexes 1 to 3 each have their own class.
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
				case (int) ABBSTConstants.Tok_A_VariableStatement: {
					node = Enter((CytaRel.Nodes.a_VariableStatement) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_AssignmentStatement: {
					node = Enter((CytaRel.Nodes.a_AssignmentStatement) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_FbInvocation: {
					node = Enter((CytaRel.Nodes.a_FbInvocation) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_ParamAssignment: {
					PerCederberg.Grammatica.Runtime.Production n = (PerCederberg.Grammatica.Runtime.Production) node;
					bool matched = true;
					// Alternatives 1 and 2 get typed hooks. Alternative 0 falls back to
					// p_ParamAssignment.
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
				case (int) ABBSTConstants.Tok_P_SelectionStatement: {
					node = Enter((CytaRel.Nodes.p_SelectionStatement) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_IfStatement: {
					node = Enter((CytaRel.Nodes.a_IfStatement) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_CaseStatement: {
					node = Enter((CytaRel.Nodes.a_CaseStatement) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_CaseElement: {
					node = Enter((CytaRel.Nodes.a_CaseElement) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_CaseList: {
					node = Enter((CytaRel.Nodes.a_CaseList) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_CaseListElement: {
					PerCederberg.Grammatica.Runtime.Production n = (PerCederberg.Grammatica.Runtime.Production) node;
					bool matched = true;
					// Each of the four case-list alternatives, indexes 0 to 3, has its own class.
					// The generic hook runs only for an index outside that range.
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
				case (int) ABBSTConstants.Tok_P_IterationStatement: {
					node = Enter((CytaRel.Nodes.p_IterationStatement) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_ForStatement: {
					node = Enter((CytaRel.Nodes.a_ForStatement) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_ForList: {
					node = Enter((CytaRel.Nodes.a_ForList) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_WhileStatement: {
					node = Enter((CytaRel.Nodes.a_WhileStatement) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_RepeatStatement: {
					node = Enter((CytaRel.Nodes.a_RepeatStatement) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_ExitStatement: {
					node = Enter((CytaRel.Nodes.p_ExitStatement) node);
					break;
			}
				// Cases from here on are for sub-productions that the grammar splits out of a
				// rule. The _S and _A parts of each name follow the rule and alternative they come
				// from.
				case (int) ABBSTConstants.Tok_P_Pragma_A1_S0: {
					node = Enter((CytaRel.Nodes.p_Pragma_A1_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_IntegerLiteral_S0: {
					node = Enter((CytaRel.Nodes.p_IntegerLiteral_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_BitStringLiteral_S0: {
					node = Enter((CytaRel.Nodes.p_BitStringLiteral_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_BooleanLiteral_A0_S0: {
					node = Enter((CytaRel.Nodes.p_BooleanLiteral_A0_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_BooleanLiteral_A1_S0: {
					node = Enter((CytaRel.Nodes.p_BooleanLiteral_A1_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_DataTypeDeclaration_S0: {
					node = Enter((CytaRel.Nodes.a_VarDeclaration_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_SubrangeSpecification_S0: {
					node = Enter((CytaRel.Nodes.p_SubrangeSpecification_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_Subrange_S0: {
					node = Enter((CytaRel.Nodes.p_Subrange_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_Subrange_S1: {
					PerCederberg.Grammatica.Runtime.Production n = (PerCederberg.Grammatica.Runtime.Production) node;
					bool matched = true;
					// Indexes 0 to 3 of this subrange part are routed to a_Subrange_S1_A0 through
					// a_Subrange_S1_A3. Any other index falls back to p_Subrange_S1.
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
				case (int) ABBSTConstants.Tok_P_RangeEnd_S0: {
					node = Enter((CytaRel.Nodes.p_RangeEnd_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_RangeEnd_S1: {
					node = Enter((CytaRel.Nodes.p_RangeEnd_S1) node);
					break;
			}
			case (int) ABBSTConstants.Tok_A_EnumeratedSpecification_S0: {
					node = Enter((CytaRel.Nodes.a_EnumeratedSpecification_S1_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_EnumeratedSpecification_S1_S0: {
					node = Enter((CytaRel.Nodes.a_EnumeratedSpecification_S1_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_EnumeratedSpecification_S1: {
					node = Enter((CytaRel.Nodes.a_EnumeratedSpecification_S1) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_ArraySpecification_S0: {
					node = Enter((CytaRel.Nodes.a_ArraySpecification_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_StructureSpecification_S0: {
					node = Enter((CytaRel.Nodes.a_VarDeclarations_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_StringSpecification_S0: {
					node = Enter((CytaRel.Nodes.p_StringSpecification_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_StringSpecification_S1_S0: {
					node = Enter((CytaRel.Nodes.p_StringSpecification_S1_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_StringSpecification_S1_S1: {
					node = Enter((CytaRel.Nodes.p_StringSpecification_S1_S1) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_StringSpecification_S1: {
					node = Enter((CytaRel.Nodes.a_StringSpecification_S1) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_ArrayInitialization_S0: {
					node = Enter((CytaRel.Nodes.a_ArrayInitialization_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_InitialElement_A0_S0: {
					node = Enter((CytaRel.Nodes.p_InitialElement_A0_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_StructureInitialization_S0_S0: {
					node = Enter((CytaRel.Nodes.a_StructureInitialization_S0_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_StructureInitialization_S0: {
					node = Enter((CytaRel.Nodes.a_StructureInitialization_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_SymbolicVariable_S0_S0: {
					PerCederberg.Grammatica.Runtime.Production n = (PerCederberg.Grammatica.Runtime.Production) node;
					bool matched = true;
					// Only alternative 1 of this variable part has a typed class. All other
					// alternatives use p_SymbolicVariable_S0_S0.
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
				case (int) ABBSTConstants.Tok_A_SymbolicVariable_S0: {
					node = Enter((CytaRel.Nodes.a_SymbolicVariable_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_SymbolicVariable_S1: {
					node = Enter((CytaRel.Nodes.a_SymbolicVariable_S1) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_SubscriptList_S0: {
					node = Enter((CytaRel.Nodes.a_SubscriptList_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_VarDeclarations_S0: {
					node = Enter((CytaRel.Nodes.a_VarDeclarations_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_VarDeclaration_S0: {
					node = Enter((CytaRel.Nodes.a_VarDeclaration_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_VarList_S0: {
					node = Enter((CytaRel.Nodes.a_VarList_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_VarListElem_S0_S0: {
					node = Enter((CytaRel.Nodes.p_VarListElem_S0_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_VarListElem_S0: {
					node = Enter((CytaRel.Nodes.a_VarListElem_S0) node);
					break;
			}
			case (int) ABBSTConstants.Tok_P_FunctionBlockDeclaration_S0: {
					node = Enter((CytaRel.Nodes.p_FunctionBlockDeclaration_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_Expression_S0: {
					node = Enter((CytaRel.Nodes.a_Expression_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_XorExpression_S0: {
					node = Enter((CytaRel.Nodes.a_XorExpression_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_AndExpression_S0_S0: {
					node = Enter((CytaRel.Nodes.p_AndExpression_S0_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_AndExpression_S0: {
					node = Enter((CytaRel.Nodes.a_AndExpression_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_Comparison_S0_S0: {
					node = Enter((CytaRel.Nodes.p_Comparison_S0_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_Comparison_S0: {
					node = Enter((CytaRel.Nodes.a_Comparison_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_EquExpression_S0: {
					node = Enter((CytaRel.Nodes.a_EquExpression_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_AddExpression_S0: {
					node = Enter((CytaRel.Nodes.a_AddExpression_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_Term_S0: {
					node = Enter((CytaRel.Nodes.a_Term_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_PrimaryExpression_A3_S0: {
					node = Enter((CytaRel.Nodes.p_PrimaryExpression_A3_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_PrimaryExpression_A3_S1_S0: {
					node = Enter((CytaRel.Nodes.a_FbInvocation_S0_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_PrimaryExpression_A3_S1: {
					node = Enter((CytaRel.Nodes.a_PrimaryExpression_A3_S1) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_FunctionBlockDiagram_S0: {
					node = Enter((CytaRel.Nodes.a_LdNetwork_S0) node);
					break;
			}
			case (int) ABBSTConstants.Tok_P_FbdOutput_S0: {
					node = Enter((CytaRel.Nodes.p_FbdOutput_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_FbdOutput_S1: {
					node = Enter((CytaRel.Nodes.p_FbdOutput_S1) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_FbdOutput_S2: {
					node = Enter((CytaRel.Nodes.p_FbdOutput_S2) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_FbdExpressionTag_S0: {
					node = Enter((CytaRel.Nodes.p_FbdExpressionTag_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_LadderDiagram_S0: {
					node = Enter((CytaRel.Nodes.a_LadderDiagram_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_LdNetwork_S0: {
					node = Enter((CytaRel.Nodes.a_LdNetwork_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_VariableStatement_S0_A1_S0: {
					node = Enter((CytaRel.Nodes.a_VariableStatement_S0_A1_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_VariableStatement_S0: {
					PerCederberg.Grammatica.Runtime.Production n = (PerCederberg.Grammatica.Runtime.Production) node;
					bool matched = true;
					// Alternatives 0 to 2 each have their own class. Any other index goes to the
					// generic p_VariableStatement_S0 hook.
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
				case (int) ABBSTConstants.Tok_A_AssignmentStatement_S0: {
					node = Enter((CytaRel.Nodes.a_AssignmentStatement_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_FbInvocation_S0_S0: {
					node = Enter((CytaRel.Nodes.a_FbInvocation_S0_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_FbInvocation_S0: {
					node = Enter((CytaRel.Nodes.a_FbInvocation_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_IfStatement_S0: {
					node = Enter((CytaRel.Nodes.a_IfStatement_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_CaseStatement_S0: {
					node = Enter((CytaRel.Nodes.a_CaseStatement_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_CaseStatement_S1: {
					node = Enter((CytaRel.Nodes.a_CaseStatement_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_CaseList_S0: {
					node = Enter((CytaRel.Nodes.a_CaseList_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_CaseListElement_A0_S0: {
					node = Enter((CytaRel.Nodes.p_CaseListElement_A0_S0) node);
					break;
			}
			case (int) ABBSTConstants.Tok_A_CaseListElement_A0_S1: {
					node = Enter((CytaRel.Nodes.a_CaseListElement_A2_S1) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_CaseListElement_A1_S0: {
					node = Enter((CytaRel.Nodes.p_CaseListElement_A1_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_CaseListElement_A1_S1: {
					node = Enter((CytaRel.Nodes.a_CaseListElement_A2_S1) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_CaseListElement_A2_S0: {
					node = Enter((CytaRel.Nodes.p_CaseListElement_A2_S0) node);
					break;
			}
				case (int) ABBSTConstants.Tok_A_CaseListElement_A2_S1: {
					node = Enter((CytaRel.Nodes.a_CaseListElement_A2_S1) node);
					break;
			}
				case (int) ABBSTConstants.Tok_P_CaseListElement_A3_S0: {
					node = Enter((CytaRel.Nodes.p_CaseListElement_A3_S0) node);
					break;
			}
			case (int) ABBSTConstants.Tok_A_ForList_S0: {
				 node = Enter((CytaRel.Nodes.a_ForList_S0) node);
				break;
			}
		}
	}
}
}
