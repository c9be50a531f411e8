using System;
using System.Collections.Generic;
using PerCederberg.Grammatica.Runtime;
using CytaRel.Nodes;

namespace CytaRel {
	public class TypeAnnotator : TrackingAnalyzer {

		private ConditionalTransformer transform;

		public Dictionary<string,POUTableElement> globalSymbolTable = null;

		private AnalyzerHelper analyzerHelper = null;

		public TypeAnnotator(Parser parser, Collector collector, ConditionalTransformer transform, IProgressReporter progressReporter, string progressMessage) : base (progressReporter, progressMessage) {
			Parser = parser;
			this.transform = transform;
			globalSymbolTable = collector.globalSymbolTable;
			// re-bind to the transformer's messages: Note: messages is only available after
			// the prepass was run, which is always done by the prepass() within its
			// constructor. Thus we can use messages only after the constructor was completed.
			messages = transform.messages;
			analyzerHelper = new AnalyzerHelper(this);
		}

		public TypeAnnotator(Parser parser, Collector collector, ConditionalTransformer transform) {
			Parser = parser;
			this.transform = transform;
			globalSymbolTable = collector.globalSymbolTable;
			// re-bind to the transformer's messages: Note: messages is only available after
			// the prepass was run, which is always done by the prepass() within its
			// constructor. Thus we can use messages only after the constructor was completed.
			messages = transform.messages;
			analyzerHelper = new AnalyzerHelper(this);
		}


		public override INode Analyze(INode node) {

			// The pass depends on the transformer having finished, since its messages and the
			// shape of the tree come from that run. It refuses to start otherwise instead of
			// producing partial annotations.
			if (transform == null || transform.Done == false)
				throw new Exception("TypeAnnotator can't run without an FBDToSTTransformer having successfully run before");
			return base.Analyze(node);
		}


		// annotate all literals with their type specs

		public override t_Integer Exit(t_Integer node)
		{
			node.AddValue(analyzerHelper.MakeTypeSpec("__ANY_INT"));
			return base.Exit (node);
		}

		public override t_BinaryInteger Exit(t_BinaryInteger node)
		{
			node.AddValue(analyzerHelper.MakeTypeSpec("__ANY_INT"));
			return base.Exit (node);
		}

		public override t_OctalInteger Exit(t_OctalInteger node)
		{
			node.AddValue(analyzerHelper.MakeTypeSpec("__ANY_INT"));
			return base.Exit (node);
		}

		public override t_HexInteger Exit(t_HexInteger node)
		{
			node.AddValue(analyzerHelper.MakeTypeSpec("__ANY_INT"));
			return base.Exit (node);
		}

		public override t_DoubleByteCharacterString Exit(t_DoubleByteCharacterString node)
		{
			node.AddValue(analyzerHelper.MakeTypeSpec("WSTRING"));
			return base.Exit (node);
		}

		public override t_SingleByteCharacterString Exit(t_SingleByteCharacterString node)
		{
			node.AddValue(analyzerHelper.MakeTypeSpec("STRING"));
			return base.Exit (node);
		}

		public override t_Duration Exit(t_Duration node)
		{
			node.AddValue(analyzerHelper.MakeTypeSpec("TIME"));
			return base.Exit (node);
		}

		public override t_TimeOfDay Exit(t_TimeOfDay node)
		{
			node.AddValue(analyzerHelper.MakeTypeSpec("TOD"));
			return base.Exit (node);
		}

		public override t_Date Exit(t_Date node)
		{
			node.AddValue(analyzerHelper.MakeTypeSpec("DATE"));
			return base.Exit (node);
		}

		public override t_DateAndTime Exit(t_DateAndTime node)
		{
			node.AddValue(analyzerHelper.MakeTypeSpec("DT"));
			return base.Exit (node);
		}

		public override t_StringFalse Exit(t_StringFalse node)
		{
			node.AddValue(analyzerHelper.MakeTypeSpec("BOOL"));
			return base.Exit (node);
		}

		public override t_StringTrue Exit(t_StringTrue node)
		{
			node.AddValue(analyzerHelper.MakeTypeSpec("BOOL"));
			return base.Exit (node);
		}

		public override i_BooleanLiteral Exit(a_BooleanLiteral_A0 node)
		{
			node.AddValue(analyzerHelper.MakeTypeSpec("BOOL"));
			return base.Exit (node);
		}

		public override i_BooleanLiteral Exit(a_BooleanLiteral_A1 node)
		{
			node.AddValue(analyzerHelper.MakeTypeSpec("BOOL"));
			return base.Exit (node);
		}

		public override i_IntegerLiteral Exit(a_IntegerLiteral node)
		{
			string image = node.IntegerTypePrefix.Image;

			// The prefix image ends in "#", for example "INT#", so dropping the last character
			// leaves the type name "INT".
			image = image.Substring(0, image.Length - 1);		// strip off the "#"
			node.AddValue(analyzerHelper.MakeTypeSpec(image));
			return base.Exit (node);
		}

		public override i_RealLiteral Exit(p_RealLiteral node)
		{
			node.AddValue(analyzerHelper.MakeTypeSpec("__ANY_REAL"));
			return base.Exit (node);
		}

		public override t_RealLiteral1 Exit(t_RealLiteral1 node)
		{
			node.AddValue(analyzerHelper.MakeTypeSpec("__ANY_REAL"));
			return base.Exit (node);
		}

		public override t_RealLiteral2 Exit(t_RealLiteral2 node)
		{
			node.AddValue(analyzerHelper.MakeTypeSpec("__ANY_REAL"));
			return base.Exit (node);
		}

		public override t_RealLiteral3 Exit(t_RealLiteral3 node)
		{
			node.AddValue(analyzerHelper.MakeTypeSpec("__ANY_REAL"));
			return base.Exit (node);
		}

		public override i_BitStringLiteral Exit(a_BitStringLiteral node)
		{
			string image = node.BitStringTypePrefix.Image;
			
			// As for integer literals, "BYTE#" becomes "BYTE".
			image = image.Substring(0, image.Length - 1);		// strip off the "#"
			node.AddValue(analyzerHelper.MakeTypeSpec(image));
			return base.Exit (node);
		}

		// annotate unassigned input nodes with a dummy type

		public override t_UnassignedInput Exit(t_UnassignedInput node)
		{
			node.AddValue(analyzerHelper.MakeTypeSpec("(no type)"));
			return base.Exit (node);
		}

		// annotate unnamed input nodes with a dummy type

		public override t_UnnamedInput Exit(t_UnnamedInput node)
		{
			node.AddValue(analyzerHelper.MakeTypeSpec("(no type)"));
			return base.Exit (node);
		}

		public override t_Identifier Exit(t_Identifier node) {

			// n.b. we DO NOT want to literally mechanically annotate all t_Identifier nodes!
			// It's only required in type declarations and var declarations.

			if ((inVarDecl == true) || (inTypeDecl == true)) {

				// n.b. this is getting the data from the symbol table so we get the reference
				// to the canonical rendition of the type spec, otherwise we wind up ending up with
				// dueling copies

				if (((node.Parent is a_VarDeclaration_S0) == true) ||
					((node.Parent is a_StructureElementInitialization) == true) && (node.Parent[0] != node))
					node.AddValue(GetTypeSpec(node.Image.ToLower()));
			}
			return base.Exit (node);
		}

		// this is a terminal symbol that we only need to add a type to because of ARRAY constants.

		public override i_InitialElement Exit(a_InitialElement_A0 node)
		{
			INode subNode = node.Constant;
			// An array constant element takes the last type added to its constant, so the element
			// matches the literal's own annotation.
			node.AddValue(subNode.Values[subNode.Values.Count - 1]);
			return base.Exit (node);
		}

		// NODE TYPING RULES FOLLOW

		public override i_SymbolicVariable Exit(a_SymbolicVariable node) {

			string image = node.Identifier.Image.ToLower();

			if (inTypeDecl) {

				// the declared type of variables inside a STRUCT is given not under the variable
				// node itself, but under the enclosing a_VarDeclaration node

				i_TypeSpec typeSpec;

				// A variable directly in a declaration finds its a_VarDeclaration two levels up.
				// One listed among several names finds it three levels up.
				if (node.Parent.Parent is a_VarDeclaration)
					typeSpec = (node.Parent.Parent as a_VarDeclaration).TypeSpec;
				else
					typeSpec = ((a_VarDeclaration)(node.Parent.Parent.Parent)).TypeSpec;
				// The declared type is passed through GetEvalTypeSpec before annotation so the
				// node receives the evaluated form rather than the raw declaration.
				typeSpec = analyzerHelper.GetEvalTypeSpec(node, typeSpec);
				node.AddValue(typeSpec);
			}
				// temporary variables that are being assigned to get typed later on, from the
				// expression or parameter they are assigned to
			else if ((image.StartsWith("_tmp") == false) ||
				     (((node.Parent is a_VariableStatement == false) ||
				       ((node.Parent as a_VariableStatement).Variable != node)) &&
				      ((node.Parent is a_ParamAssignment_A2 == false) ||
				       ((node.Parent as a_ParamAssignment_A2).Variable != node)))) {

				i_TypeSpec typeSpec = GetTypeSpec(image);
				typeSpec = analyzerHelper.GetEvalTypeSpec(node, typeSpec);
				node.AddValue(typeSpec);
			}
			return base.Exit (node);
		}

		public override t_DirectVariable Exit(t_DirectVariable node) {

			if (node.Values.Count == 0) {

				// this is presumably a POU I/O block that we haven't been able to type
				// because its target is being wired out and thus we can't compute a local
				// type for it. In any case flag the directvariable node with an
				// invalid type.

				node.AddValue(analyzerHelper.MakeTypeSpec("(no type)"));
				return base.Exit (node);
			}

			// if this DirectVariable is in a graphical part it had better have been
			// wrapped in a BoundNode object.

			IODetails details = (IODetails)node.Values[inGraphicalPart == true ? 1 : 0];
			string typeSpec = AnalyzerHelper.NO_TYPE_NAME;

			// Only sizes 1, 8, 16 and 32 bits map to BOOL, BYTE, WORD and DWORD respectively; any
			// other size (an L address, reported as S0004 by the Collector) stays untyped.
			switch (details.size)
			{
				case 1: typeSpec = "BOOL";
				break;

				case 8: typeSpec = "BYTE";
				break;

				case 16: typeSpec = "WORD";
				break;

				case 32: typeSpec = "DWORD";
				break;
			}

			node.AddValue(analyzerHelper.MakeTypeSpec(typeSpec));					
			return base.Exit (node);
		}

		public override t_IncomplAddress Exit(t_IncomplAddress node) {

			// an incomplete address can't be typed here, so flag it with an invalid type.

			node.AddValue(analyzerHelper.MakeTypeSpec("(no type)"));					
			return base.Exit (node);
		}

		public override i_Expression Exit(a_Expression node) {

			// ASSUMPTION: an Expression consists of a list of XORExpressions, but we
			// only care about the last one, since it defines the value of the
			// expression we're examining. AND gets higher priority than XOR
			// (as per the Grammar)

			INode subNode = node.XorExpression;
			// The last value added to the subexpression is its current type, so it is copied up as
			// this node's type.
			node.AddValue(subNode.Values[subNode.Values.Count - 1]);
			return base.Exit (node);
		}

		public override i_XorExpression Exit(a_XorExpression node) {

			// ASSUMPTION: an XorExpression consists of a list of AndExpressions, but we
			// only care about the last one, since it defines the value of the
			// expression we're examining. 

			INode subNode = node.AndExpression;
			node.AddValue(subNode.Values[subNode.Values.Count - 1]);
			return base.Exit (node);
		}

		public override i_AndExpression Exit(a_AndExpression node) {

			// ASSUMPTION: an AndExpression consists of a list of Comparisons, but we
			// only care about the last one, since it defines the value of the
			// expression we're examining. 

			INode subNode = node.Comparison;
			node.AddValue(subNode.Values[subNode.Values.Count - 1]);
			return base.Exit (node);
		}

		public override i_Comparison Exit(a_Comparison node) {
			node.AddValue(analyzerHelper.MakeTypeSpec("BOOL"));
			return base.Exit (node);
		}

		public override i_EquExpression Exit(a_EquExpression node) {
			node.AddValue(analyzerHelper.MakeTypeSpec("BOOL"));
			return base.Exit (node);
		}

		public override i_AddExpression Exit(a_AddExpression node) {

			// according to spec, this node is supposed to have a flat list of operands, regardless
			// of binding precedence. Which contradicts the grammar, which is
			// ExprN1: ExprN1 Op1 ExprN2 |
			//		   ExprN2

			// ASSUMPTION: an AddExpression consists of a list of Terms, but we
			// only care about the last one, since it defines the value of the
			// expression we're examining. This changes if one of the subexpressions
			// has type TIME_OF_DAY or DATE (in which case that subexpression takes over
			// its type).

			INode subNode = node.Term;

			// Child 0 is the first Term. Each later child holds an operator at [0] and its operand
			// at [1], so the scan starts at 1. The first TOD/TIME_OF_DAY/DATE/DT operand wins. For
			// example, a + b + t, where t is TOD, is typed TOD, while a + b with two INTs takes
			// the type of b.
			for (int i = 1; i < node.Count; i++) {

				i_Expression expr = (i_Expression)node[i][1];

				// the (adjusted) type of the expression is saved at the last added node's position
				// in the type spec child.

				i_TypeSpec typeSpec = (i_TypeSpec)expr.Values[expr.Values.Count - 1];

				if ((typeSpec is t_ElementaryTypeName) == true) {
					if (((typeSpec as t_ElementaryTypeName).Image == "TIME_OF_DAY") ||
						((typeSpec as t_ElementaryTypeName).Image == "TOD") ||
						((typeSpec as t_ElementaryTypeName).Image == "DATE") ||
						((typeSpec as t_ElementaryTypeName).Image == "DT")) {

						subNode = expr;
						break;
					}
				}
			}

			node.AddValue(subNode.Values[subNode.Values.Count - 1]);
			return base.Exit (node);
		}

		public override i_Term Exit(a_Term node) {

			// according to spec, this node is supposed to have a flat list of operands, regardless
			// of binding precedence. Which contradicts the grammar, which is
			// TermN1: TermN1 Op2 TermN2 |
			//		   TermN2

			// ASSUMPTION: a Term consists of a list of UnaryExpressions, but we
			// only care about the last one, since it defines the value of the
			// expression we're examining. This changes if one of the subexpressions
			// has type TIME (in which case that subexpression takes over
			// its type).

			INode subNode = node.UnaryExpression;

			// Same layout as AddExpression. The first TIME operand among the later children
			// decides the type, so 3 * t, where t is TIME, is typed TIME.
			for (int i = 1; i < node.Count; i++) {

				i_Expression expr = (i_Expression)node[i][1];

				// the (adjusted) type of the expression is saved at the last added node's position
				// in the type spec child.

				i_TypeSpec typeSpec = (i_TypeSpec)expr.Values[expr.Values.Count - 1];

				if (((typeSpec is t_ElementaryTypeName) == true) && ((typeSpec as t_ElementaryTypeName).Image == "TIME")){
					subNode = expr;
					break;
				}
			}

			node.AddValue(subNode.Values[subNode.Values.Count - 1]);
			return base.Exit (node);
		}

		public override i_UnaryExpression Exit(a_UnaryExpression node) {
			INode subNode = node.PrimaryExpression;
			node.AddValue(subNode.Values[subNode.Values.Count - 1]);
			return base.Exit (node);
		}

		public override i_PrimaryExpression Exit(a_PrimaryExpression_A2 node) {
			node.AddValue(node.Expression.Values[node.Expression.Values.Count - 1]);
			return base.Exit (node);
		}

		public override i_PrimaryExpression Exit(a_PrimaryExpression_A3 node) {

			if (node.PrimaryExpression_A3_S0 is t_Identifier) {

				t_Identifier node1 = (t_Identifier)node.PrimaryExpression_A3_S0;
				string container = node1.Image.ToLower();
				i_TypeSpec returnType = GetTypeSpec(container);		// this returns the appropriate i_TypeSpec node

				// A "__pointer" return type is rebuilt as POINTER TO <referenced type>. The
				// referenced type is cloned so that the new production does not take over a node
				// that already belongs to the variable's own type spec.
				if ((returnType is Token) && ((returnType as Token).Image.ToLower() == "__pointer")) {

					a_PointerSpecification typeSpec = (a_PointerSpecification)analyzerHelper.MakeProduction(ABBSTConstants.POINTER_SPECIFICATION);

					typeSpec.SetSingleElement(0, analyzerHelper.MakeToken(ABBSTConstants.STRING_POINTER, "POINTER"));
					typeSpec.SetSingleElement(1, analyzerHelper.MakeToken(ABBSTConstants.STRING_TO, "TO"));
					typeSpec.SetSingleElement(2, GetRefdTypeSpec(node, returnType).Clone());

					returnType = typeSpec;
				}

				// library blocks may declare a generic return type (__SAME_AS_ARG_1,
				// __SAME_AS_ARG_1_MIN_REAL, __SAME_AS_ARG_2) that is replaced here by the
				// type of the relevant argument.

				returnType = SubstituteLibraryGenericReturnType(returnType, node);

				node.AddValue(returnType);

				// annotate the ParamAssignment_A1 and ParamAssignment_A2 t_Identifier nodes
				// (which are parameter names)

				foreach (i_ParamAssignment paramAssignment in ((Extended_a_PrimaryExpression_A3)node).AllParamAssignments) {

					if (paramAssignment is a_ParamAssignment_A1)
					{
						t_Identifier node2 = ((a_ParamAssignment_A1)paramAssignment).Identifier;
						string paramName = node2.Image.ToLower();

						node2.AddValue(GetTypeSpec(container, paramName));
					}
					else if (paramAssignment is a_ParamAssignment_A2)
					{
						t_Identifier node2 = ((a_ParamAssignment_A2)paramAssignment).Identifier;
						string paramName = node2.Image.ToLower();

						// need to Get _In_Var type decl from symbol table. This points us to the
						// program code type spec.

						node2.AddValue(GetTypeSpec(container, paramName));
					}
				}
			}

				// CASE: the parse node here is an elementary type name, which was added by the typeconversion
				// transformer to convert an argument from one type to another.

			else if (node.PrimaryExpression_A3_S0 is t_ElementaryTypeName) {

				t_ElementaryTypeName typeSpec = (t_ElementaryTypeName)node.PrimaryExpression_A3_S0;
				node.AddValue(typeSpec);
			}
			return base.Exit (node);
		}

		// n.b. here we are potentially changing the returnType if it has a value that we need to evaluate.

		// AT PRESENT THIS ONLY WORKS FOR FNS THAT DECLARE SAME_AS_ARG_1 or SAME_AS_ARG_2!!!

		public i_TypeSpec SubstituteLibraryGenericReturnType(i_TypeSpec returnType, a_PrimaryExpression_A3 node) {

			if (returnType is t_Identifier) {

				Extended_a_PrimaryExpression_A3 extNode = (Extended_a_PrimaryExpression_A3)node;
				string value = (returnType as t_Identifier).Image;

				// For example, a "__SAME_AS_ARG_1_MIN_REAL" block called with an INT argument
				// yields REAL, with LREAL it stays LREAL, and with no arguments the generic
				// identifier is returned unchanged.
				if (value == "__SAME_AS_ARG_1" || value == "__SAME_AS_ARG_1_MIN_REAL") {

					// this will be the first parameter assignment in the call's assignment list.

					if (extNode.AllParamAssignments.Count > 0) {

						i_ParamAssignment paramAssignment = extNode.AllParamAssignments[0];

						i_Expression expr = null;

						if (paramAssignment is i_Expression)
							expr = (paramAssignment as i_Expression);
						else if (paramAssignment is a_ParamAssignment_A1)
							expr = ((a_ParamAssignment_A1)paramAssignment).Expression;

						// get the type of the first arg

						returnType = (i_TypeSpec)expr.Values[expr.Values.Count - 1];

						// if we're in the MIN_REAL case then return the argument's type, unless it's
						// not REAL or LREAL, in which case return REAL.

						if (value == "__SAME_AS_ARG_1_MIN_REAL" && ((returnType is t_ElementaryTypeName) == false ||
							((returnType as t_ElementaryTypeName).Image != "REAL" && (returnType as t_ElementaryTypeName).Image != "LREAL"))) {
							returnType = analyzerHelper.MakeTypeSpec("REAL"); ;
						}
					}
				}
				else if (value == "__SAME_AS_ARG_2" && extNode.AllParamAssignments.Count > 1) {

					// this will be the second parameter assignment in the call's assignment list.

					i_ParamAssignment paramAssignment = extNode.AllParamAssignments[1];

					i_Expression expr = null;

					if (paramAssignment is i_Expression)
						expr = (paramAssignment as i_Expression);
					else if (paramAssignment is a_ParamAssignment_A1)
						expr = ((a_ParamAssignment_A1)paramAssignment).Expression;

					returnType = (i_TypeSpec)expr.Values[expr.Values.Count - 1];
				}
			}
			return returnType;
		}

		public override i_FbInvocation Exit(a_FbInvocation node)
		{
			// The invocation is expected two levels below a VariableStatement. The instance
			// variable's type name, lowercased, is the container under which parameter names are
			// looked up.
			i_Variable varNode = ((a_VariableStatement)node.Parent.Parent).Variable;

			// In a graphical part the type sits at index 1 of the variable's values, otherwise at
			// index 0.
			i_TypeSpec varType = (i_TypeSpec)varNode.Values[inGraphicalPart == true ? 1 : 0];
			string container = ((Token)varType).GetImage().ToLower();

			if (node.FbInvocation_S0 != null) {

				foreach (i_ParamAssignment paramAssignment in ((Extended_a_FbInvocation)node).AllParamAssignments) {

					if (paramAssignment is a_ParamAssignment_A1)
					{
						t_Identifier node2 = ((a_ParamAssignment_A1)paramAssignment).Identifier;
						string paramName = node2.Image.ToLower();

						// we need to use ExpandTypeSpec here because references to structure types won't
						// otherwise resolve to their base type.

						node2.AddValue(ExpandTypeSpec(GetTypeSpec(container, paramName)));
					}
					else if (paramAssignment is a_ParamAssignment_A2)
					{
						t_Identifier node2 = ((a_ParamAssignment_A2)paramAssignment).Identifier;
						string paramName = node2.Image.ToLower();

						// need to Get _In_Var type decl from symbol table. This points us to the
						// program code type spec, expanded to its base type as for ParamAssignment_A1.

						node2.AddValue(ExpandTypeSpec(GetTypeSpec(container, paramName)));

						// This must run after the AddValue above, because TypeTemporaries reads
						// the last value on the parameter identifier as the temporary's type.
						TypeTemporaries(((a_ParamAssignment_A2)paramAssignment));
					}
				}
			}
			return base.Exit (node);
		}

		public override i_TypeDeclaration Exit(a_TypeDeclaration node)
		{
			// we can't get the declared type of the identifier as it's itself defined
			// in a typeSpec in terms of another existing type. So we need to resort
			// to examining the symbol table.

			node.Identifier.Values.Add(globalSymbolTable[node.Identifier.Image.ToLower()].typeSpec);

			return base.Exit(node);
		}

		public override i_StructureElementInitialization Enter(a_StructureElementInitialization node)
		{
			// The base Enter runs first so tracking state is updated before the parents are
			// inspected.
			i_StructureElementInitialization retval = base.Enter(node);

			// find the _StructureInitialization node that holds this _StructureElementInitialization;
			// it sits up to three levels above it.

			a_StructureInitialization node1;

			if (node.Parent is a_StructureInitialization) {
				node1 = (a_StructureInitialization)node.Parent;
			}
			else if (node.Parent.Parent is a_StructureInitialization) {
				node1 = (a_StructureInitialization)node.Parent.Parent;
			}
			else {
				node1 = (a_StructureInitialization)node.Parent.Parent.Parent;
			}

			i_TypeSpec varSpec = null;

			// get the typespec for the var decl or type decl we are originally defining, stripping
			// off any (possibly multidimensional) ARRAY ... OF wrappers.

			if (node1.Parent.Parent is a_TypeDeclaration) {
				varSpec = ((a_TypeDeclaration)node1.Parent.Parent).TypeSpec;

				// Array wrappers are stripped down to the element type. For example, ARRAY[1..2]
				// OF ARRAY[1..3] OF S leaves S.
				while (varSpec is a_ArraySpecification)
					varSpec = ((a_ArraySpecification)varSpec).TypeSpec;
			}
			else if (node1.Parent.Parent is a_VarDeclaration) {
				varSpec = ((a_VarDeclaration)node1.Parent.Parent).TypeSpec;

				while (varSpec is a_ArraySpecification)
					varSpec = ((a_ArraySpecification)varSpec).TypeSpec;
			}
			else {

				// With no declaration above, the initializer is treated as an array initializer
				// unless an enclosing structure element says otherwise.
				bool isArrayAssignment = true;

				if (node1.Parent is a_StructureElementInitialization) {

					// a nested initialization is only an array initialization if the enclosing
					// element was typed as an array

					a_StructureElementInitialization seiNode = (a_StructureElementInitialization)node1.Parent;
					t_Identifier identifier = seiNode.Identifier;
					varSpec = (i_TypeSpec)identifier.Values[identifier.Values.Count - 1];

					if (!(varSpec is a_ArraySpecification))
						isArrayAssignment = false;
				}

				if (isArrayAssignment) {

					i_ArrayInitialization node2;

					if (node1.Parent is a_ArrayInitialization)
						node2 = (i_ArrayInitialization)node1.Parent;
					else if (node1.Parent.Parent is a_ArrayInitialization)
						node2 = (i_ArrayInitialization)node1.Parent.Parent;
					else if (node1.Parent.Parent.Parent is a_ArrayInitialization)
						node2 = (i_ArrayInitialization)node1.Parent.Parent.Parent;
					else if (node1.Parent is a_ArrayInitialElements_A1)
						node2 = (i_ArrayInitialization)node1.Parent;

						// everything else gets used as is.
					else
						node2 = node1;

					// get the array spec of the original declared array, and from it the element type

					if (node2.Parent.Parent is a_TypeDeclaration) {

						a_TypeDeclaration typDecl = (a_TypeDeclaration)node2.Parent.Parent;
						i_TypeSpec arraySpec = typDecl.TypeSpec;
						arraySpec = ExpandTypeSpec(arraySpec);
						varSpec = ((a_ArraySpecification)arraySpec).TypeSpec;

					} else if (node2.Parent.Parent is a_VarDeclaration) {

						a_VarDeclaration varDecl = (a_VarDeclaration)node2.Parent.Parent;
						i_TypeSpec arraySpec = varDecl.TypeSpec;
						arraySpec = ExpandTypeSpec(arraySpec);
						varSpec = ((a_ArraySpecification)arraySpec).TypeSpec;

					} else {

						// this is an array constant declared by the programmer in the program code.
						a_StructureElementInitialization seiNode = (a_StructureElementInitialization)node2.Parent;
						t_Identifier identifier = seiNode.Identifier;
						i_TypeSpec arraySpec = (i_TypeSpec)identifier.Values[identifier.Values.Count - 1];
						arraySpec = ExpandTypeSpec(arraySpec);
						varSpec = ((a_ArraySpecification)arraySpec).TypeSpec;
					}
				}
			}

			// if the element type is a named type, look up the type of the structure element
			// being initialized within that (base) type.

			i_TypeSpec varSpecExpanded = varSpec;

			t_Identifier id = node.Identifier;

			if (varSpec is t_Identifier) {
				string typeName = (varSpec as t_Identifier).Image.ToLower();
				// GetBaseTypeName yields null when the name is not a type. The lookup below then
				// finds no container and the element gets "(no type)".
				typeName = GetBaseTypeName(typeName);
				varSpecExpanded = GetTypeSpec(typeName, id.Image.ToLower());
			}

			// Added with Values.Add, as in the type declaration case, so the structure element's
			// identifier carries the member's declared type for the t_Identifier exit.
			id.Values.Add(varSpecExpanded);

			return retval;
		}

		public override i_AssignmentStatement Exit(a_AssignmentStatement node)
		{
			// If this ST block assigns a value to a temporary variable, then we retype it as
			// the type of the expression, both in the symbol table and on the variable node.

			a_VariableStatement parent = (a_VariableStatement)node.Parent.Parent;

			if (parent.Variable is a_SymbolicVariable) {

				a_SymbolicVariable symbVar = (a_SymbolicVariable)parent.Variable;

				// This test is case-sensitive on the original image, and the symbol table lookup
				// below also uses the unlowered image as key.
				if (symbVar.Identifier.Image.StartsWith("_tmp")) {

					i_TypeSpec typeSpec = (i_TypeSpec)node.Expression.Values[node.Expression.Values.Count - 1];

					// update the node type in the symbol table.

					SymbolTableElement child = globalSymbolTable[lastPOUName].localSymbols[symbVar.Identifier.Image];
					// The symbol table entry is changed in place, so later lookups of this
					// temporary in the same POU see the expression's type.
					child.typeSpec = typeSpec;

					// typeName is only refreshed for token types; for a structured type spec the
					// previous typeName stays.
					if (typeSpec is Token)
						child.typeName = (typeSpec as Token).Image.ToLower();

					symbVar.AddValue(typeSpec);
				}
			}
			return base.Exit (node);
		}

		// n.b. all this method does is type a temporary that is assigned to a library block
		// parameter with the parameter's type, so that later on the correct type of library
		// block arguments can be obtained.

		public void TypeTemporaries(a_ParamAssignment_A2 node)
		{
			if (node.Variable is a_SymbolicVariable) {

				a_SymbolicVariable symbVar = (a_SymbolicVariable)node.Variable;

				if (symbVar.Identifier.Image.StartsWith("_tmp")) {

					// the identifier child is the parameter name, i.e. the parameter of the library
					// block being invoked that is having a temporary assigned to it

					i_TypeSpec typeSpec = (i_TypeSpec)node.Identifier.Values[node.Identifier.Values.Count - 1];

					// update the node type in the symbol table for the temporary

					SymbolTableElement child = globalSymbolTable[lastPOUName].localSymbols[symbVar.Identifier.Image];
					child.typeSpec = typeSpec;

					if (typeSpec is Token)
						child.typeName = (typeSpec as Token).Image.ToLower();

					symbVar.AddValue(typeSpec);
				}
			}
		}

		// keep getting base types until we have the underlying one, in other words the one
		// that collector substitutes in for the SymbolTableElement.

		private i_TypeSpec ExpandTypeSpec(i_TypeSpec typeSpec)
		{
			string typeName = null;

			if (typeSpec is t_Identifier)
				typeName = (typeSpec as Token).Image.ToLower();

			// This follows an alias chain until a non-identifier spec or a name that is not a
			// declared type. For example, with T1 : T2 and T2 : ARRAY[0..3] OF INT, expanding T1
			// yields the ARRAY spec.
			while (typeSpec is t_Identifier && globalSymbolTable.ContainsKey(typeName) == true && globalSymbolTable[typeName].kind == SymbolKind.Type) {

				typeSpec = globalSymbolTable[typeName].typeSpec;

				if (typeSpec is t_Identifier)
					typeName = (typeSpec as Token).Image.ToLower();
			}
			return typeSpec;
		}

		private string GetBaseTypeName(string typeName)
		{
			if (globalSymbolTable.ContainsKey(typeName) == false || globalSymbolTable[typeName].kind != SymbolKind.Type)
				return null;

			// Like ExpandTypeSpec, but returns the last type name in the chain instead of its
			// spec, so members can be looked up under the base structure's name.
			while (globalSymbolTable.ContainsKey(typeName) == true && globalSymbolTable[typeName].kind == SymbolKind.Type && globalSymbolTable[typeName].typeSpec is t_Identifier) {
				typeName = (globalSymbolTable[typeName].typeSpec as Token).Image.ToLower();
			}

			return typeName;
		}

		private i_TypeSpec GetRefdTypeSpec(i_Expression node, i_TypeSpec typeSpec)
		{
			// Only "__POINTER" exactly, uppercase, is handled here, while the caller compares a
			// lowercased image.
			if (typeSpec is t_Identifier && (typeSpec as Token).Image == "__POINTER")
			{
				if (node is a_PrimaryExpression_A3)
				{
					a_PrimaryExpression_A3 node1 = (a_PrimaryExpression_A3)node;

					if (node1.PrimaryExpression_A3_S0 is t_Identifier) {

						string image = (node1.PrimaryExpression_A3_S0 as t_Identifier).Image;

						// n.b. for ADRINST we return the current POU's symbol rather than the
						// variable's type spec, as we do in the ADR/BITADR cases.

						if (image == "ADR") {
							i_Variable variable = (i_Variable)node1.PrimaryExpression_A3_S1;
							return ExpandTypeSpec((i_TypeSpec)variable.Values[variable.Values.Count - 1]);
						}

						// ADRINST points to the current POU instance, so its target is the POU's
						// symbol rather than a variable type.
						if (image == "ADRINST")
							return (i_TypeSpec)globalSymbolTable[lastPOUName].symbol;

						if (image == "BITADR") {
							i_Variable variable = (i_Variable)node1.PrimaryExpression_A3_S1;
							return ExpandTypeSpec((i_TypeSpec)variable.Values[variable.Values.Count - 1]);
						}
					}
				}
				return null;
			}
			else if (typeSpec is a_PointerSpecification) {
				return ExpandTypeSpec(((a_PointerSpecification)typeSpec).TypeSpec);
			}
			return null;
		}

		private SymbolTableElement GetSymbolTableElement(string container, string image)
		{
			// look the name up among the local variables of the container POU first, then
			// among the globals. Returns null if the container is unknown.

			SymbolTableElement retval = null;

			// A local symbol of the container shadows a global of the same name. With a null or
			// unknown container nothing is found, even for globals.
			if (container != null && globalSymbolTable.ContainsKey(container) == true) {

				if (globalSymbolTable[container].localSymbols.ContainsKey(image) == true)
					retval = globalSymbolTable[container].localSymbols[image];
				else if (globalSymbolTable.ContainsKey(image) == true)
					retval = globalSymbolTable[image];
			}
			return retval;
		}

		private SymbolTableElement GetSymbolTableElement(string image)
		{
			// look the name up among the local variables of the current POU first, then
			// among the globals.
			//
			// note that this might unhelpfully return null if the search fails.

			SymbolTableElement retVal = null;

			// When no POU is being tracked, only globals are searched.
			if (lastPOUName != null && globalSymbolTable[lastPOUName].localSymbols.ContainsKey(image) == true)
				retVal = globalSymbolTable[lastPOUName].localSymbols[image];
			else if (globalSymbolTable.ContainsKey(image) == true)
				retVal = globalSymbolTable[image];
			return retVal;
		}

		private Node GetSymbol(string image)
		{
			SymbolTableElement tableElement = GetSymbolTableElement(image);

			// if unable to find the symboltableelement for some reason; return nothing.

			return tableElement != null ? tableElement.symbol : null;
		}

		private string GetTypeName(string image)
		{
			SymbolTableElement tableElement = GetSymbolTableElement(image);

			// if unable to find the symboltableelement for some reason; return nothing.

			return tableElement != null ? tableElement.typeName : "";
		}

		private i_TypeSpec GetTypeSpec(string image)
		{
			SymbolTableElement tableElement = GetSymbolTableElement(image);

			// if unable to find the symboltableelement for some reason; return a dummy type.

			return tableElement != null ? tableElement.typeSpec : analyzerHelper.MakeTypeSpec("(no type)");

		}

		private i_TypeSpec GetTypeSpec(string container, string image)
		{
			SymbolTableElement tableElement = GetSymbolTableElement(container, image);

			// if unable to find the symboltableelement for some reason; return a dummy type.

			return tableElement != null ? tableElement.typeSpec : analyzerHelper.MakeTypeSpec("(no type)");

		}
	}
}
