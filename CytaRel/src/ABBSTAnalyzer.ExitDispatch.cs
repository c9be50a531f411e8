/*
 * Routes every node the parse leaves through one dispatcher, which picks a type-specific Exit
 * overload from the node's numeric Id. Exit switches on node.Id, casts node to the class tied to
 * that Id, calls the overload for that class and returns that overload's result in place of the
 * original node. For some Ids the node is also cast to Production, and the index of its
 * Alternative within its Pattern picks a narrower overload, with a general overload as the
 * fallback. Ids that match no case leave the node as it came in. The method reads and writes no
 * fields, so each call depends only on the node passed.
 */
using PerCederberg.Grammatica.Runtime;
using CytaRel;
using CytaRel.Nodes;


namespace CytaRel {
	/**
	 * A Grammatica generated analyzer class. The general Exit method
	 * gets called for all grammar nodes and passes each node on to
	 * the specific method for its node type.
	 */
	public abstract partial class  ABBSTAnalyzer : Analyzer {
		/**
		 * Receives notification when leaving a node. This is the most
		 * general exit method, and it will be called for all node
		 * types.
		 *
		 * @param node the node being left
		 *
		 * @return the node returned by the specific exit method
		 */
		override public INode Exit(INode node) {
			// Dispatch rests on node.Id alone. Nothing checks the runtime type before a cast, so a
			// node whose Id names a class it is not an instance of makes the cast throw
			// InvalidCastException instead of reaching any overload. Each case replaces node with
			// what its overload returned. The switch has no default, so an Id with no case falls
			// straight through to the return.
			switch (node.Id) {
				// Ids from 1001 to 1168 map to t_-prefixed classes. For example, a node with Id
				// 1001 is cast to t_CommentStart and Exit(t_CommentStart) runs. That call's
				// result, converted back to INode, becomes the value this method returns.
				case 1001 : 
					// The compile-time type of the cast is what selects the overload. Passing node
					// uncast would bind to Exit(INode) again and recurse without end, so every
					// case keeps a cast on its argument.
					node = (INode) Exit((t_CommentStart) node);
					// C# forbids running from one section into the next, so each case must end in
					// break. Dropping one is a compile error, not a silent chain into the
					// following handler.
					break;
				case 1002 : 
					node = (INode) Exit((t_SimpleCommentContents) node);
					break;
				case 1003 : 
					node = (INode) Exit((t_NestedCommentContents) node);
					break;
				case 1004 : 
					node = (INode) Exit((t_CommentEnd) node);
					break;
				case 1005 : 
					node = (INode) Exit((t_PragmaStart) node);
					break;
				case 1006 : 
					node = (INode) Exit((t_PragmaEnd) node);
					break;
				case 1007 : 
					node = (INode) Exit((t_FbdStart) node);
					break;
				case 1008 : 
					node = (INode) Exit((t_LdStart) node);
					break;
				case 1009 : 
					node = (INode) Exit((t_CfcStart) node);
					break;
				case 1010 : 
					node = (INode) Exit((t_UnnamedInput) node);
					break;
				case 1011 : 
					node = (INode) Exit((t_UnassignedInput) node);
					break;
				case 1012 : 
					node = (INode) Exit((t_VisualisationStart) node);
					break;
				case 1013 : 
					node = (INode) Exit((t_VisualisationEnd) node);
					break;
				case 1014 : 
					node = (INode) Exit((t_AlarmconfigStart) node);
					break;
				case 1015 : 
					node = (INode) Exit((t_AlarmconfigEnd) node);
					break;
				case 1016 : 
					node = (INode) Exit((t_LibraryStart) node);
					break;
				case 1017 : 
					node = (INode) Exit((t_LibraryFilename) node);
					break;
				case 1018 : 
					node = (INode) Exit((t_LibraryEnd) node);
					break;
				case 1019 : 
					node = (INode) Exit((t_PlcconfigStart) node);
					break;
				case 1020 : 
					node = (INode) Exit((t_PlcconfigEnd) node);
					break;
				case 1021 : 
					node = (INode) Exit((t_ResourceStart) node);
					break;
				case 1022 : 
					node = (INode) Exit((t_ResourceContents) node);
					break;
				case 1023 : 
					node = (INode) Exit((t_ResourceEnd) node);
					break;
				case 1024 : 
					node = (INode) Exit((t_WorkspaceStart) node);
					break;
				case 1025 : 
					node = (INode) Exit((t_WorkspaceEnd) node);
					break;
				case 1026 : 
					node = (INode) Exit((t_MacroStart) node);
					break;
				case 1027 : 
					node = (INode) Exit((t_MacroEnd) node);
					break;
				// The Id sequence skips from 1027 to 1030. A node carrying 1028 or 1029 matches no
				// case, so no overload sees it and it is returned exactly as passed in.
				case 1030 : 
					node = (INode) Exit((t_IntegerTypePrefix) node);
					break;
				case 1031 : 
					// Assigning the result to node, rather than returning it on the spot, lets
					// every section end in break and share the single return after the switch.
					node = (INode) Exit((t_Integer) node);
					break;
				case 1032 : 
					node = (INode) Exit((t_BinaryInteger) node);
					break;
				case 1033 : 
					node = (INode) Exit((t_OctalInteger) node);
					break;
				case 1034 : 
					node = (INode) Exit((t_HexInteger) node);
					break;
				case 1035 : 
					node = (INode) Exit((t_RealLiteral1) node);
					break;
				case 1036 : 
					node = (INode) Exit((t_RealLiteral2) node);
					break;
				case 1037 : 
					node = (INode) Exit((t_RealLiteral3) node);
					break;
				case 1038 : 
					node = (INode) Exit((t_BitStringTypePrefix) node);
					break;
				case 1039 : 
					node = (INode) Exit((t_SingleByteCharacterString) node);
					break;
				case 1040 : 
					node = (INode) Exit((t_DoubleByteCharacterString) node);
					break;
				case 1041 : 
					node = (INode) Exit((t_Duration) node);
					break;
				case 1042 : 
					node = (INode) Exit((t_TimeOfDay) node);
					break;
				case 1043 : 
					node = (INode) Exit((t_Date) node);
					break;
				case 1044 : 
					node = (INode) Exit((t_DateAndTime) node);
					break;
				case 1045 : 
					node = (INode) Exit((t_DirectVariable) node);
					break;
				case 1046 : 
					node = (INode) Exit((t_IncomplAddress) node);
					break;
				case 1047 : 
					node = (INode) Exit((t_Dot) node);
					break;
				case 1048 : 
					node = (INode) Exit((t_Hash) node);
					break;
				case 1049 : 
					node = (INode) Exit((t_Plus) node);
					break;
				case 1050 : 
					node = (INode) Exit((t_Minus) node);
					break;
				case 1051 : 
					node = (INode) Exit((t_Colon) node);
					break;
				case 1052 : 
					node = (INode) Exit((t_Lparen) node);
					break;
				case 1053 : 
					node = (INode) Exit((t_Rparen) node);
					break;
				case 1054 : 
					node = (INode) Exit((t_Lbracket) node);
					break;
				case 1055 : 
					node = (INode) Exit((t_Rbracket) node);
					break;
				case 1056 : 
					node = (INode) Exit((t_Comma) node);
					break;
				case 1057 : 
					node = (INode) Exit((t_Semicolon) node);
					break;
				case 1058 : 
					node = (INode) Exit((t_Ampersand) node);
					break;
				case 1059 : 
					node = (INode) Exit((t_Equal) node);
					break;
				case 1060 : 
					node = (INode) Exit((t_Less) node);
					break;
				case 1061 : 
					node = (INode) Exit((t_Greater) node);
					break;
				case 1062 : 
					node = (INode) Exit((t_Asterisk) node);
					break;
				case 1063 : 
					node = (INode) Exit((t_Slash) node);
					break;
				case 1064 : 
					node = (INode) Exit((t_Deref) node);
					break;
				case 1065 : 
					node = (INode) Exit((t_Dollar) node);
					break;
				case 1066 : 
					node = (INode) Exit((t_Exclamation) node);
					break;
				case 1067 : 
					node = (INode) Exit((t_Backslash) node);
					break;
				case 1068 : 
					node = (INode) Exit((t_CommercialAt) node);
					break;
				case 1069 : 
					node = (INode) Exit((t_SingleQuote) node);
					break;
				case 1070 : 
					node = (INode) Exit((t_Range) node);
					break;
				case 1071 : 
					node = (INode) Exit((t_Assign) node);
					break;
				case 1072 : 
					node = (INode) Exit((t_Lsoreq) node);
					break;
				case 1073 : 
					node = (INode) Exit((t_Groreq) node);
					break;
				case 1074 : 
					node = (INode) Exit((t_Noteq) node);
					break;
				case 1075 : 
					node = (INode) Exit((t_Implies) node);
					break;
				case 1076 : 
					node = (INode) Exit((t_Power) node);
					break;
				// Case order carries no meaning, because the switch compares node.Id against
				// constant labels. Moving a section does not change which overload an Id reaches,
				// but adding a second section with an existing label would not compile.
				case 1077 : 
					node = (INode) Exit((t_StringAction) node);
					break;
				case 1078 : 
					node = (INode) Exit((t_StringAnd) node);
					break;
				case 1079 : 
					node = (INode) Exit((t_StringArray) node);
					break;
				case 1080 : 
					node = (INode) Exit((t_StringAt) node);
					break;
				case 1081 : 
					node = (INode) Exit((t_StringBoolType) node);
					break;
				case 1082 : 
					node = (INode) Exit((t_StringBy) node);
					break;
				case 1083 : 
					node = (INode) Exit((t_StringCase) node);
					break;
				case 1084 : 
					node = (INode) Exit((t_StringConstant) node);
					break;
				case 1085 : 
					node = (INode) Exit((t_StringDo) node);
					break;
				case 1086 : 
					node = (INode) Exit((t_StringElse) node);
					break;
				case 1087 : 
					node = (INode) Exit((t_StringElsif) node);
					break;
				case 1088 : 
					node = (INode) Exit((t_StringEndAction) node);
					break;
				case 1089 : 
					node = (INode) Exit((t_StringEndCase) node);
					break;
				case 1090 : 
					node = (INode) Exit((t_StringEndFor) node);
					break;
				case 1091 : 
					node = (INode) Exit((t_StringEndFunction) node);
					break;
				case 1092 : 
					node = (INode) Exit((t_StringEndFunctionBlock) node);
					break;
				case 1093 : 
					node = (INode) Exit((t_StringEndIf) node);
					break;
				case 1094 : 
					node = (INode) Exit((t_StringEndProgram) node);
					break;
				case 1095 : 
					node = (INode) Exit((t_StringEndRepeat) node);
					break;
				case 1096 : 
					node = (INode) Exit((t_StringEndStruct) node);
					break;
				case 1097 : 
					node = (INode) Exit((t_StringEndType) node);
					break;
				case 1098 : 
					node = (INode) Exit((t_StringEndVar) node);
					break;
				case 1099 : 
					node = (INode) Exit((t_StringEndWhile) node);
					break;
				case 1100 : 
					node = (INode) Exit((t_StringExit) node);
					break;
				case 1101 : 
					node = (INode) Exit((t_StringFalse) node);
					break;
				case 1102 : 
					node = (INode) Exit((t_StringFor) node);
					break;
				case 1103 : 
					node = (INode) Exit((t_StringFunction) node);
					break;
				case 1104 : 
					node = (INode) Exit((t_StringFunctionBlockNoUnderscore) node);
					break;
				case 1105 : 
					node = (INode) Exit((t_StringFunctionBlock) node);
					break;
				case 1106 : 
					node = (INode) Exit((t_StringFEdge) node);
					break;
				case 1107 : 
					node = (INode) Exit((t_StringIf) node);
					break;
				case 1108 : 
					node = (INode) Exit((t_StringMod) node);
					break;
				case 1109 : 
					node = (INode) Exit((t_StringNonRetain) node);
					break;
				case 1110 : 
					node = (INode) Exit((t_StringNot) node);
					break;
				case 1111 : 
					node = (INode) Exit((t_StringOf) node);
					break;
				case 1112 : 
					node = (INode) Exit((t_StringOr) node);
					break;
				case 1113 : 
					node = (INode) Exit((t_StringPersistent) node);
					break;
				case 1114 : 
					node = (INode) Exit((t_StringPointer) node);
					break;
				case 1115 : 
					node = (INode) Exit((t_StringProgram) node);
					break;
				case 1116 : 
					node = (INode) Exit((t_StringReadOnly) node);
					break;
				case 1117 : 
					node = (INode) Exit((t_StringReadWrite) node);
					break;
				case 1118 : 
					node = (INode) Exit((t_StringRepeat) node);
					break;
				case 1119 : 
					node = (INode) Exit((t_StringRetain) node);
					break;
				case 1120 : 
					node = (INode) Exit((t_StringReturn) node);
					break;
				case 1121 : 
					node = (INode) Exit((t_StringREdge) node);
					break;
				case 1122 : 
					node = (INode) Exit((t_StringString) node);
					break;
				case 1123 : 
					node = (INode) Exit((t_StringStruct) node);
					break;
				case 1124 : 
					node = (INode) Exit((t_StringThen) node);
					break;
				case 1125 : 
					node = (INode) Exit((t_StringTo) node);
					break;
				case 1126 : 
					node = (INode) Exit((t_StringTrue) node);
					break;
				case 1127 : 
					node = (INode) Exit((t_StringType) node);
					break;
				case 1128 : 
					node = (INode) Exit((t_StringUntil) node);
					break;
				case 1129 : 
					node = (INode) Exit((t_StringVar) node);
					break;
				case 1130 : 
					node = (INode) Exit((t_StringVarConfig) node);
					break;
				case 1131 : 
					node = (INode) Exit((t_StringVarExternal) node);
					break;
				case 1132 : 
					node = (INode) Exit((t_StringVarGlobal) node);
					break;
				case 1133 : 
					node = (INode) Exit((t_StringVarInput) node);
					break;
				case 1134 : 
					node = (INode) Exit((t_StringVarInOut) node);
					break;
				case 1135 : 
					node = (INode) Exit((t_StringVarOutput) node);
					break;
				case 1136 : 
					node = (INode) Exit((t_StringVarTemp) node);
					break;
				case 1137 : 
					node = (INode) Exit((t_StringWhile) node);
					break;
				case 1138 : 
					node = (INode) Exit((t_StringWstring) node);
					break;
				case 1139 : 
					node = (INode) Exit((t_StringXor) node);
					break;
				case 1140 : 
					node = (INode) Exit((t_StringNetworks) node);
					break;
				case 1141 : 
					node = (INode) Exit((t_StringNetwork) node);
					break;
				case 1142 : 
					node = (INode) Exit((t_StringComment) node);
					break;
				case 1143 : 
					node = (INode) Exit((t_StringEndComment) node);
					break;
				case 1144 : 
					node = (INode) Exit((t_StringOperand) node);
					break;
				case 1145 : 
					node = (INode) Exit((t_StringExpression) node);
					break;
				case 1146 : 
					node = (INode) Exit((t_StringPositiv) node);
					break;
				case 1147 : 
					node = (INode) Exit((t_StringNegativ) node);
					break;
				case 1148 : 
					node = (INode) Exit((t_StringJump) node);
					break;
				case 1149 : 
					node = (INode) Exit((t_StringAssign) node);
					break;
				case 1150 : 
					node = (INode) Exit((t_StringRet) node);
					break;
				case 1151 : 
					node = (INode) Exit((t_StringFbdFunction) node);
					break;
				case 1152 : 
					node = (INode) Exit((t_StringFbdFunctionblock) node);
					break;
				case 1153 : 
					node = (INode) Exit((t_StringOperator) node);
					break;
				case 1154 : 
					node = (INode) Exit((t_StringBoxExpr) node);
					break;
				case 1155 : 
					node = (INode) Exit((t_StringEnabled) node);
					break;
				case 1156 : 
					node = (INode) Exit((t_StringOutputs) node);
					break;
				case 1157 : 
					node = (INode) Exit((t_StringOutput) node);
					break;
				case 1158 : 
					node = (INode) Exit((t_StringSet) node);
					break;
				case 1159 : 
					node = (INode) Exit((t_StringNoSet) node);
					break;
				case 1160 : 
					node = (INode) Exit((t_StringLdAssign) node);
					break;
				case 1161 : 
					node = (INode) Exit((t_StringLdContact) node);
					break;
				case 1162 : 
					node = (INode) Exit((t_StringLdAnd) node);
					break;
				case 1163 : 
					node = (INode) Exit((t_StringLdOr) node);
					break;
				case 1164 : 
					node = (INode) Exit((t_StringLdOperator) node);
					break;
				case 1165 : 
					node = (INode) Exit((t_StringEnablelist) node);
					break;
				case 1166 : 
					node = (INode) Exit((t_StringEnablelistEnd) node);
					break;
				case 1167 : 
					node = (INode) Exit((t_ElementaryTypeName) node);
					break;
				// Id 1168, cast to t_Identifier, is the highest Id in this range. The next case
				// jumps to 2001, so any Id from 1169 to 2000 has no case and passes through
				// unchanged.
				case 1168 : 
					node = (INode) Exit((t_Identifier) node);
					break;
				// Ids from 2001 to 2110 map to a_- or p_-prefixed classes; for example, Id 2001 is
				// cast to a_Start. Most cases here call one overload directly, like those above.
				// The cases that first cast to Production instead choose among several overloads
				// for the same Id.
				case 2001 : 
					node = (INode) Exit((a_Start) node);
					break;
				case 2002 : 
					node = (INode) Exit((p_TopLevelElement) node);
					break;
				case 2003 : 
					node = (INode) Exit((a_LibraryDeclaration) node);
					break;
				case 2004 : 
					// Id 2004 is resolved in two steps. The node is cast to Production so its
					// Pattern and Alternative can be read. The flag starts true on the assumption
					// that one of the listed indexes will match.
					Production prod_Pragma = (Production) node;
					// All sections of one switch share a single scope for local declarations. Each
					// case therefore names its Production variable and flag after its own
					// production, and reusing prod_Pragma or found_p_Pragma_alt in another section
					// would not compile.
					bool found_p_Pragma_alt = true;
					// The index returned for the node's Alternative decides the target: index 0
					// reaches the a_Pragma_A0 overload and index 1 the a_Pragma_A1 overload. The
					// node is then cast to that alternative's class, so it must be an instance of
					// it.
					switch (prod_Pragma.Pattern.GetAlternativeIndex(prod_Pragma.Alternative)) {
						case 0 : 
							node = (INode) Exit((a_Pragma_A0) node);
							break;
						case 1 : 
							node = (INode) Exit((a_Pragma_A1) node);
							break;
						// Any index other than the listed ones clears the flag instead of calling
						// an overload here.
						default : 
							found_p_Pragma_alt = false;
							break;
					}

					// The flag ensures one overload per node: an alternative-specific one when the
					// index matched, otherwise the general p_Pragma overload. For example, index 1
					// calls a_Pragma_A1 and skips this block, while index 2 ends up here.
					if (!found_p_Pragma_alt) {
						node = (INode) Exit((p_Pragma) node);
					}

					break;
				case 2005 : 
					node = (INode) Exit((a_PragmaAttribute) node);
					break;
				case 2006 : 
					node = (INode) Exit((a_GlobalVarLists) node);
					break;
				case 2007 : 
					node = (INode) Exit((p_Constant) node);
					break;
				case 2008 : 
					node = (INode) Exit((p_NumericLiteral) node);
					break;
				case 2009 : 
					node = (INode) Exit((a_IntegerLiteral) node);
					break;
				case 2010 : 
					node = (INode) Exit((p_RealLiteral) node);
					break;
				case 2011 : 
					node = (INode) Exit((a_BitStringLiteral) node);
					break;
				case 2012 : 
					// Same two-step dispatch as Id 2004. Index 0 goes to a_BooleanLiteral_A0,
					// index 1 goes to a_BooleanLiteral_A1, and any other index falls back to
					// p_BooleanLiteral.
					Production prod_BooleanLiteral = (Production) node;
					bool found_p_BooleanLiteral_alt = true;
					switch (prod_BooleanLiteral.Pattern.GetAlternativeIndex(prod_BooleanLiteral.Alternative)) {
						case 0 : 
							node = (INode) Exit((a_BooleanLiteral_A0) node);
							break;
						case 1 : 
							node = (INode) Exit((a_BooleanLiteral_A1) node);
							break;
						default : 
							found_p_BooleanLiteral_alt = false;
							break;
					}

					if (!found_p_BooleanLiteral_alt) {
						node = (INode) Exit((p_BooleanLiteral) node);
					}

					break;
				case 2013 : 
					node = (INode) Exit((p_CharacterString) node);
					break;
				case 2014 : 
					node = (INode) Exit((p_TimeLiteral) node);
					break;
				case 2015 : 
					node = (INode) Exit((p_DataTypeName) node);
					break;
				case 2016 : 
					node = (INode) Exit((a_DataTypeDeclaration) node);
					break;
				case 2017 : 
					node = (INode) Exit((a_TypeDeclaration) node);
					break;
				case 2018 : 
					node = (INode) Exit((p_TypeSpec) node);
					break;
				case 2019 : 
					node = (INode) Exit((p_SimpleSpecification) node);
					break;
				case 2020 : 
					node = (INode) Exit((a_SubrangeSpecification) node);
					break;
				case 2021 : 
					node = (INode) Exit((a_Subrange) node);
					break;
				case 2022 : 
					node = (INode) Exit((a_RangeEnd) node);
					break;
				case 2023 : 
					node = (INode) Exit((a_EnumeratedSpecification) node);
					break;
				case 2024 : 
					node = (INode) Exit((p_EnumeratedValue) node);
					break;
				case 2025 : 
					node = (INode) Exit((a_ArraySpecification) node);
					break;
				case 2026 : 
					node = (INode) Exit((a_StructureSpecification) node);
					break;
				case 2027 : 
					node = (INode) Exit((a_StringSpecification) node);
					break;
				case 2028 : 
					node = (INode) Exit((a_PointerSpecification) node);
					break;
				case 2029 : 
					node = (INode) Exit((a_ArrayInitialization) node);
					break;
				case 2030 : 
					// Only index 1 has its own overload for Id 2030. Index 0, like any other
					// value, clears the flag and the node goes to p_ArrayInitialElements, so that
					// overload receives every alternative except the one at index 1.
					Production prod_ArrayInitialElements = (Production) node;
					bool found_p_ArrayInitialElements_alt = true;
					switch (prod_ArrayInitialElements.Pattern.GetAlternativeIndex(prod_ArrayInitialElements.Alternative)) {
						case 1 : 
							node = (INode) Exit((a_ArrayInitialElements_A1) node);
							break;
						default : 
							found_p_ArrayInitialElements_alt = false;
							break;
					}

					// With the flag cleared, node still holds the original Production, because the
					// default assigns nothing to it. The cast to p_ArrayInitialElements therefore
					// applies to the very object whose index was tested.
					if (!found_p_ArrayInitialElements_alt) {
						node = (INode) Exit((p_ArrayInitialElements) node);
					}

					break;
				case 2031 : 
					// For Id 2031 only index 0 is singled out. A node at index 1 is handed to
					// p_InitialElement instead of an alternative-specific overload.
					Production prod_InitialElement = (Production) node;
					bool found_p_InitialElement_alt = true;
					switch (prod_InitialElement.Pattern.GetAlternativeIndex(prod_InitialElement.Alternative)) {
						case 0 : 
							node = (INode) Exit((a_InitialElement_A0) node);
							break;
						default : 
							found_p_InitialElement_alt = false;
							break;
					}

					if (!found_p_InitialElement_alt) {
						node = (INode) Exit((p_InitialElement) node);
					}

					break;
				case 2032 : 
					node = (INode) Exit((a_StructureInitialization) node);
					break;
				case 2033 : 
					node = (INode) Exit((a_StructureElementInitialization) node);
					break;
				case 2034 : 
					node = (INode) Exit((p_Variable) node);
					break;
				case 2035 : 
					node = (INode) Exit((a_SymbolicVariable) node);
					break;
				case 2036 : 
					node = (INode) Exit((a_SubscriptList) node);
					break;
				case 2037 : 
					node = (INode) Exit((p_Subscript) node);
					break;
				case 2038 : 
					node = (INode) Exit((p_FieldSelector) node);
					break;
				case 2039 : 
					node = (INode) Exit((a_VarDeclarations) node);
					break;
				case 2040 : 
					node = (INode) Exit((p_VarClass) node);
					break;
				case 2041 : 
					node = (INode) Exit((p_VarOptions) node);
					break;
				case 2042 : 
					node = (INode) Exit((a_VarDeclaration) node);
					break;
				case 2043 : 
					node = (INode) Exit((a_VarList) node);
					break;
				case 2044 : 
					node = (INode) Exit((a_VarListElem) node);
					break;
				case 2045 : 
					node = (INode) Exit((a_FunctionDeclaration) node);
					break;
				case 2046 : 
					node = (INode) Exit((p_FunctionBody) node);
					break;
				case 2047 : 
					node = (INode) Exit((a_InstructionList) node);
					break;
				case 2048 : 
					// Id 2048 splits indexes 0 and 1 into a_IlStatement_A0 and a_IlStatement_A1.
					// The general p_IlStatement overload is reached only when the index is
					// neither.
					Production prod_IlStatement = (Production) node;
					bool found_p_IlStatement_alt = true;
					switch (prod_IlStatement.Pattern.GetAlternativeIndex(prod_IlStatement.Alternative)) {
						case 0 : 
							node = (INode) Exit((a_IlStatement_A0) node);
							break;
						case 1 : 
							node = (INode) Exit((a_IlStatement_A1) node);
							break;
						default : 
							found_p_IlStatement_alt = false;
							break;
					}

					if (!found_p_IlStatement_alt) {
						node = (INode) Exit((p_IlStatement) node);
					}

					break;
				case 2049 : 
					node = (INode) Exit((a_FunctionBlockDeclaration) node);
					break;
				case 2050 : 
					node = (INode) Exit((p_FunctionBlockBody) node);
					break;
				case 2051 : 
					node = (INode) Exit((a_ProgramDeclaration) node);
					break;
				case 2052 : 
					node = (INode) Exit((a_ActionDeclaration) node);
					break;
				case 2053 : 
					node = (INode) Exit((a_Expression) node);
					break;
				case 2054 : 
					node = (INode) Exit((a_XorExpression) node);
					break;
				case 2055 : 
					node = (INode) Exit((a_AndExpression) node);
					break;
				case 2056 : 
					node = (INode) Exit((a_Comparison) node);
					break;
				case 2057 : 
					node = (INode) Exit((a_EquExpression) node);
					break;
				case 2058 : 
					node = (INode) Exit((p_ComparisonOperator) node);
					break;
				case 2059 : 
					node = (INode) Exit((a_AddExpression) node);
					break;
				case 2060 : 
					node = (INode) Exit((p_AddOperator) node);
					break;
				case 2061 : 
					node = (INode) Exit((a_Term) node);
					break;
				case 2062 : 
					node = (INode) Exit((p_MultiplyOperator) node);
					break;
				case 2063 : 
					node = (INode) Exit((a_UnaryExpression) node);
					break;
				case 2064 : 
					node = (INode) Exit((p_UnaryOperator) node);
					break;
				case 2065 : 
					// For Id 2065 the specific overloads start at index 2. A node at index 0 or 1
					// clears the flag and is passed to p_PrimaryExpression, while index 3 goes to
					// a_PrimaryExpression_A3.
					Production prod_PrimaryExpression = (Production) node;
					bool found_p_PrimaryExpression_alt = true;
					switch (prod_PrimaryExpression.Pattern.GetAlternativeIndex(prod_PrimaryExpression.Alternative)) {
						case 2 : 
							node = (INode) Exit((a_PrimaryExpression_A2) node);
							break;
						case 3 : 
							node = (INode) Exit((a_PrimaryExpression_A3) node);
							break;
						default : 
							found_p_PrimaryExpression_alt = false;
							break;
					}

					if (!found_p_PrimaryExpression_alt) {
						// At index 2 the a_PrimaryExpression_A2 overload runs and its result
						// replaces node before this test. Because the flag stayed true, that
						// possibly replaced node is never cast to p_PrimaryExpression.
						node = (INode) Exit((p_PrimaryExpression) node);
					}

					break;
				case 2066 : 
					node = (INode) Exit((a_FunctionBlockDiagram) node);
					break;
				case 2067 : 
					node = (INode) Exit((a_FbdNetwork) node);
					break;
				case 2068 : 
					node = (INode) Exit((p_FbdInput) node);
					break;
				case 2069 : 
					node = (INode) Exit((a_FbdOperand) node);
					break;
				case 2070 : 
					node = (INode) Exit((p_FbdBox) node);
					break;
				case 2071 : 
					node = (INode) Exit((a_FbdOperator) node);
					break;
				case 2072 : 
					node = (INode) Exit((a_FbdFunction) node);
					break;
				case 2073 : 
					node = (INode) Exit((a_FbdFunctionBlock) node);
					break;
				case 2074 : 
					node = (INode) Exit((a_FbdBoxTail) node);
					break;
				case 2075 : 
					node = (INode) Exit((p_FbdTypeName) node);
					break;
				case 2076 : 
					node = (INode) Exit((a_FbdOutputs) node);
					break;
				case 2077 : 
					node = (INode) Exit((a_FbdAssign) node);
					break;
				case 2078 : 
					node = (INode) Exit((a_FbdOutput) node);
					break;
				case 2079 : 
					node = (INode) Exit((a_FbdJump) node);
					break;
				case 2080 : 
					node = (INode) Exit((a_FbdReturn) node);
					break;
				case 2081 : 
					node = (INode) Exit((a_FbdExpressionTag) node);
					break;
				case 2082 : 
					node = (INode) Exit((a_LadderDiagram) node);
					break;
				case 2083 : 
					node = (INode) Exit((a_LdNetwork) node);
					break;
				case 2084 : 
					node = (INode) Exit((a_LdAssign) node);
					break;
				case 2085 : 
					node = (INode) Exit((p_LdInput) node);
					break;
				case 2086 : 
					node = (INode) Exit((a_LdContact) node);
					break;
				case 2087 : 
					node = (INode) Exit((a_LdAnd) node);
					break;
				case 2088 : 
					node = (INode) Exit((a_LdOr) node);
					break;
				case 2089 : 
					node = (INode) Exit((a_LdOperator) node);
					break;
				case 2090 : 
					node = (INode) Exit((a_LdEnables) node);
					break;
				case 2091 : 
					node = (INode) Exit((a_LdJump) node);
					break;
				case 2092 : 
					node = (INode) Exit((a_LdReturn) node);
					break;
				case 2093 : 
					node = (INode) Exit((a_StatementList) node);
					break;
				case 2094 : 
					// Id 2094 lists indexes 1, 2 and 3. Tracing index 0: no case matches, the
					// default sets found_p_Statement_alt to false, and the block below calls the
					// p_Statement overload. Index 2 would instead call a_Statement_A2 and skip
					// that block.
					Production prod_Statement = (Production) node;
					bool found_p_Statement_alt = true;
					switch (prod_Statement.Pattern.GetAlternativeIndex(prod_Statement.Alternative)) {
						case 1 : 
							node = (INode) Exit((a_Statement_A1) node);
							break;
						case 2 : 
							node = (INode) Exit((a_Statement_A2) node);
							break;
						case 3 : 
							node = (INode) Exit((a_Statement_A3) node);
							break;
						default : 
							found_p_Statement_alt = false;
							break;
					}

					if (!found_p_Statement_alt) {
						// Every value not listed above reaches this call, whether index 0 or a
						// larger index, since the default covers them all.
						node = (INode) Exit((p_Statement) node);
					}

					break;
				case 2095 : 
					node = (INode) Exit((a_VariableStatement) node);
					break;
				case 2096 : 
					node = (INode) Exit((a_AssignmentStatement) node);
					break;
				case 2097 : 
					node = (INode) Exit((a_FbInvocation) node);
					break;
				case 2098 : 
					// Id 2098 handles indexes 1 and 2 individually. Index 0, and any index not
					// listed, reaches p_ParamAssignment.
					Production prod_ParamAssignment = (Production) node;
					bool found_p_ParamAssignment_alt = true;
					switch (prod_ParamAssignment.Pattern.GetAlternativeIndex(prod_ParamAssignment.Alternative)) {
						case 1 : 
							node = (INode) Exit((a_ParamAssignment_A1) node);
							break;
						case 2 : 
							node = (INode) Exit((a_ParamAssignment_A2) node);
							break;
						default : 
							found_p_ParamAssignment_alt = false;
							break;
					}

					if (!found_p_ParamAssignment_alt) {
						node = (INode) Exit((p_ParamAssignment) node);
					}

					break;
				case 2099 : 
					node = (INode) Exit((p_SelectionStatement) node);
					break;
				case 2100 : 
					node = (INode) Exit((a_IfStatement) node);
					break;
				case 2101 : 
					node = (INode) Exit((a_CaseStatement) node);
					break;
				case 2102 : 
					node = (INode) Exit((a_CaseElement) node);
					break;
				case 2103 : 
					node = (INode) Exit((a_CaseList) node);
					break;
				case 2104 : 
					// Id 2104 has an overload for each of indexes 0 through 3, so
					// p_CaseListElement runs only for an index outside that set.
					Production prod_CaseListElement = (Production) node;
					bool found_p_CaseListElement_alt = true;
					switch (prod_CaseListElement.Pattern.GetAlternativeIndex(prod_CaseListElement.Alternative)) {
						case 0 : 
							node = (INode) Exit((a_CaseListElement_A0) node);
							break;
						case 1 : 
							node = (INode) Exit((a_CaseListElement_A1) node);
							break;
						case 2 : 
							node = (INode) Exit((a_CaseListElement_A2) node);
							break;
						case 3 : 
							node = (INode) Exit((a_CaseListElement_A3) node);
							break;
						default : 
							found_p_CaseListElement_alt = false;
							break;
					}

					if (!found_p_CaseListElement_alt) {
						// Reached only for an index outside 0 to 3. Node is still the original
						// Production here, because the inner switch assigns it only in a matched
						// case.
						node = (INode) Exit((p_CaseListElement) node);
					}

					break;
				case 2105 : 
					node = (INode) Exit((p_IterationStatement) node);
					break;
				case 2106 : 
					node = (INode) Exit((a_ForStatement) node);
					break;
				case 2107 : 
					node = (INode) Exit((a_ForList) node);
					break;
				case 2108 : 
					node = (INode) Exit((a_WhileStatement) node);
					break;
				case 2109 : 
					node = (INode) Exit((a_RepeatStatement) node);
					break;
				case 2110 : 
					node = (INode) Exit((p_ExitStatement) node);
					break;
				// Ids from 3001 to 3070 map to classes whose names end in _S0, _S1 or similar
				// suffixes. In this range several Ids lead to the same overload, so a handler here
				// may receive nodes from more than one Id.
				case 3001 : 
					// Id 3001 is cast to p_Pragma_A1_S0 and handed straight to its overload. No
					// alternative lookup applies, even though the class name mentions an
					// alternative.
					node = (INode) Exit((p_Pragma_A1_S0) node);
					break;
				case 3002 : 
					node = (INode) Exit((p_IntegerLiteral_S0) node);
					break;
				case 3003 : 
					node = (INode) Exit((p_BitStringLiteral_S0) node);
					break;
				case 3004 : 
					// Ids 3004 and 3005 reach separate classes, p_BooleanLiteral_A0_S0 and
					// p_BooleanLiteral_A1_S0, each through a plain cast with no index check.
					node = (INode) Exit((p_BooleanLiteral_A0_S0) node);
					break;
				case 3005 : 
					node = (INode) Exit((p_BooleanLiteral_A1_S0) node);
					break;
				case 3006 : 
					node = (INode) Exit((a_VarDeclaration_S0) node);
					break;
				case 3007 : 
					node = (INode) Exit((p_SubrangeSpecification_S0) node);
					break;
				case 3008 : 
					node = (INode) Exit((p_Subrange_S0) node);
					break;
				case 3009 : 
					// Id 3009 gives each of indexes 0 to 3 its own overload, a_Subrange_S1_A0
					// through a_Subrange_S1_A3. Only other indexes reach p_Subrange_S1.
					Production prod_Subrange_S1 = (Production) node;
					bool found_p_Subrange_S1_alt = true;
					switch (prod_Subrange_S1.Pattern.GetAlternativeIndex(prod_Subrange_S1.Alternative)) {
						case 0 : 
							node = (INode) Exit((a_Subrange_S1_A0) node);
							break;
						case 1 : 
							node = (INode) Exit((a_Subrange_S1_A1) node);
							break;
						case 2 : 
							node = (INode) Exit((a_Subrange_S1_A2) node);
							break;
						case 3 : 
							node = (INode) Exit((a_Subrange_S1_A3) node);
							break;
						default : 
							found_p_Subrange_S1_alt = false;
							break;
					}

					if (!found_p_Subrange_S1_alt) {
						node = (INode) Exit((p_Subrange_S1) node);
					}

					break;
				case 3010 : 
					node = (INode) Exit((p_RangeEnd_S0) node);
					break;
				case 3011 : 
					node = (INode) Exit((p_RangeEnd_S1) node);
					break;
				case 3012 : 
					node = (INode) Exit((a_EnumeratedSpecification_S1_S0) node);
					break;
				// Id 3013 calls the same overload as Id 3012, so nodes with either Id must be
				// a_EnumeratedSpecification_S1_S0 instances for the cast to succeed. Its parameter
				// type alone cannot tell the two Ids apart.
				case 3013 : 
					node = (INode) Exit((a_EnumeratedSpecification_S1_S0) node);
					break;
				case 3014 : 
					node = (INode) Exit((a_EnumeratedSpecification_S1) node);
					break;
				case 3015 : 
					node = (INode) Exit((a_ArraySpecification_S0) node);
					break;
				case 3016 : 
					node = (INode) Exit((a_VarDeclarations_S0) node);
					break;
				case 3017 : 
					node = (INode) Exit((p_StringSpecification_S0) node);
					break;
				case 3018 : 
					node = (INode) Exit((p_StringSpecification_S1_S0) node);
					break;
				case 3019 : 
					node = (INode) Exit((p_StringSpecification_S1_S1) node);
					break;
				case 3020 : 
					node = (INode) Exit((a_StringSpecification_S1) node);
					break;
				case 3021 : 
					node = (INode) Exit((a_ArrayInitialization_S0) node);
					break;
				case 3022 : 
					node = (INode) Exit((p_InitialElement_A0_S0) node);
					break;
				case 3023 : 
					node = (INode) Exit((a_StructureInitialization_S0_S0) node);
					break;
				case 3024 : 
					node = (INode) Exit((a_StructureInitialization_S0) node);
					break;
				case 3025 : 
					// Id 3025 singles out index 1 only. Index 0, or any other index, is passed to
					// p_SymbolicVariable_S0_S0.
					Production prod_SymbolicVariable_S0_S0 = (Production) node;
					bool found_p_SymbolicVariable_S0_S0_alt = true;
					switch (prod_SymbolicVariable_S0_S0.Pattern.GetAlternativeIndex(prod_SymbolicVariable_S0_S0.Alternative)) {
						case 1 : 
							node = (INode) Exit((a_SymbolicVariable_S0_S0_A1) node);
							break;
						default : 
							found_p_SymbolicVariable_S0_S0_alt = false;
							break;
					}

					if (!found_p_SymbolicVariable_S0_S0_alt) {
						node = (INode) Exit((p_SymbolicVariable_S0_S0) node);
					}

					break;
				case 3026 : 
					node = (INode) Exit((a_SymbolicVariable_S0) node);
					break;
				case 3027 : 
					node = (INode) Exit((a_SymbolicVariable_S1) node);
					break;
				case 3028 : 
					node = (INode) Exit((a_SubscriptList_S0) node);
					break;
				case 3029 : 
					// Id 3029 calls the a_VarDeclarations_S0 overload that Id 3016 also calls. Id
					// 3030 below likewise calls the overload used for Id 3006.
					node = (INode) Exit((a_VarDeclarations_S0) node);
					break;
				case 3030 : 
					node = (INode) Exit((a_VarDeclaration_S0) node);
					break;
				case 3031 : 
					node = (INode) Exit((a_VarList_S0) node);
					break;
				case 3032 : 
					node = (INode) Exit((p_VarListElem_S0_S0) node);
					break;
				case 3033 : 
					node = (INode) Exit((a_VarListElem_S0) node);
					break;
				case 3034 : 
					node = (INode) Exit((p_FunctionBlockDeclaration_S0) node);
					break;
				case 3035 : 
					node = (INode) Exit((a_Expression_S0) node);
					break;
				case 3036 : 
					node = (INode) Exit((a_XorExpression_S0) node);
					break;
				case 3037 : 
					node = (INode) Exit((p_AndExpression_S0_S0) node);
					break;
				case 3038 : 
					node = (INode) Exit((a_AndExpression_S0) node);
					break;
				case 3039 : 
					node = (INode) Exit((p_Comparison_S0_S0) node);
					break;
				case 3040 : 
					node = (INode) Exit((a_Comparison_S0) node);
					break;
				case 3041 : 
					node = (INode) Exit((a_EquExpression_S0) node);
					break;
				case 3042 : 
					node = (INode) Exit((a_AddExpression_S0) node);
					break;
				case 3043 : 
					node = (INode) Exit((a_Term_S0) node);
					break;
				case 3044 : 
					// Ids 3044 and 3046 use two different classes, p_PrimaryExpression_A3_S0 and
					// a_PrimaryExpression_A3_S1, each reached by a single direct cast.
					node = (INode) Exit((p_PrimaryExpression_A3_S0) node);
					break;
				case 3045 : 
					node = (INode) Exit((a_FbInvocation_S0_S0) node);
					break;
				case 3046 : 
					node = (INode) Exit((a_PrimaryExpression_A3_S1) node);
					break;
				case 3047 : 
					node = (INode) Exit((a_LdNetwork_S0) node);
					break;
				case 3048 : 
					node = (INode) Exit((p_FbdOutput_S0) node);
					break;
				case 3049 : 
					node = (INode) Exit((p_FbdOutput_S1) node);
					break;
				case 3050 : 
					node = (INode) Exit((p_FbdOutput_S2) node);
					break;
				case 3051 : 
					node = (INode) Exit((p_FbdExpressionTag_S0) node);
					break;
				case 3052 : 
					node = (INode) Exit((a_LadderDiagram_S0) node);
					break;
				case 3053 : 
					// Id 3053 shares the a_LdNetwork_S0 overload with Id 3047. The cast does not
					// change the object, so the handler can still read node.Id to tell the two
					// apart.
					node = (INode) Exit((a_LdNetwork_S0) node);
					break;
				case 3054 : 
					node = (INode) Exit((a_VariableStatement_S0_A1_S0) node);
					break;
				case 3055 : 
					// Id 3055 maps indexes 0, 1 and 2 to a_VariableStatement_S0_A0, _A1 and _A2.
					// p_VariableStatement_S0 receives the node only when the index is none of
					// these.
					Production prod_VariableStatement_S0 = (Production) node;
					bool found_p_VariableStatement_S0_alt = true;
					switch (prod_VariableStatement_S0.Pattern.GetAlternativeIndex(prod_VariableStatement_S0.Alternative)) {
						case 0 : 
							node = (INode) Exit((a_VariableStatement_S0_A0) node);
							break;
						case 1 : 
							node = (INode) Exit((a_VariableStatement_S0_A1) node);
							break;
						case 2 : 
							node = (INode) Exit((a_VariableStatement_S0_A2) node);
							break;
						default : 
							found_p_VariableStatement_S0_alt = false;
							break;
					}

					// If a case in the inner switch matched, node already holds that alternative
					// overload's result. This block is then skipped, and the outer break carries
					// that result to the return.
					if (!found_p_VariableStatement_S0_alt) {
						node = (INode) Exit((p_VariableStatement_S0) node);
					}

					break;
				case 3056 : 
					node = (INode) Exit((a_AssignmentStatement_S0) node);
					break;
				case 3057 : 
					// Id 3057 calls the same a_FbInvocation_S0_S0 overload as Id 3045.
					node = (INode) Exit((a_FbInvocation_S0_S0) node);
					break;
				case 3058 : 
					node = (INode) Exit((a_FbInvocation_S0) node);
					break;
				case 3059 : 
					node = (INode) Exit((a_IfStatement_S0) node);
					break;
				case 3060 : 
					node = (INode) Exit((a_CaseStatement_S0) node);
					break;
				case 3061 : 
					// Id 3061 calls the same a_CaseStatement_S0 overload as Id 3060.
					node = (INode) Exit((a_CaseStatement_S0) node);
					break;
				case 3062 : 
					node = (INode) Exit((a_CaseList_S0) node);
					break;
				case 3063 : 
					node = (INode) Exit((p_CaseListElement_A0_S0) node);
					break;
				case 3064 : 
					// Ids 3064, 3066 and 3068 all call the a_CaseListElement_A2_S1 overload, so it
					// receives nodes of three different Ids.
					node = (INode) Exit((a_CaseListElement_A2_S1) node);
					break;
				case 3065 : 
					node = (INode) Exit((p_CaseListElement_A1_S0) node);
					break;
				case 3066 : 
					node = (INode) Exit((a_CaseListElement_A2_S1) node);
					break;
				case 3067 : 
					node = (INode) Exit((p_CaseListElement_A2_S0) node);
					break;
				case 3068 : 
					node = (INode) Exit((a_CaseListElement_A2_S1) node);
					break;
				case 3069 : 
					node = (INode) Exit((p_CaseListElement_A3_S0) node);
					break;
				case 3070 : 
					// Id 3070 is the last case, so any higher Id has no case and passes through
					// unchanged.
					node = (INode) Exit((a_ForList_S0) node);
					break;
			}

			// Returns the original node when no case matched, and otherwise the value the chosen
			// overload produced. That value may be a different node, or null if the overload
			// returned null, since nothing here checks or replaces it.
			return node;
		}
	}
}
