/*
 * Evaluates parse-tree nodes of integer expressions to long values during analysis. The public
 * GetIntegerLiteral dispatches on the node's runtime type to private overloads. Unary expressions
 * and signed initial elements apply signs. Constants are unwrapped to a literal token whose text
 * Parse converts. Identifiers are looked up in the current POU's local symbols and then in the
 * global table, and resolve either to enumeration members, whose value comes from walking the enum
 * declaration, or to initialized constant variables, whose initializer is evaluated recursively;
 * unsupported nodes, literals or symbols throw.
 */
using System;
using System.Collections.Generic;
using CytaRel.Nodes;
using PerCederberg.Grammatica.Runtime;

namespace CytaRel
{
    /// <summary>
    /// Holds the symbol tables needed to resolve named constants; both are set once in the
    /// constructor, so an instance evaluates expressions in the scope of a single POU.
    /// </summary>
    public class IntegerParser
    {
        /// <summary>
        /// Global scope, whose POU entries also carry localSymbols; ResolveSymbol looks names up
        /// lowercased, so entries only match when their keys are lowercase.
        /// </summary>
        private Dictionary<String, POUTableElement> globalSymbolTable;

        /// <summary>
        /// POU whose local symbols are searched before the global ones; null skips the local
        /// search. When not null it must be a key of globalSymbolTable, since ResolveSymbol indexes
        /// the dictionary directly and a missing key throws KeyNotFoundException.
        /// </summary>
        private String lastPOUName;

        public IntegerParser(Dictionary<String, POUTableElement> globalSymbolTable, String lastPOUName)
        {
            this.globalSymbolTable = globalSymbolTable;
            this.lastPOUName = lastPOUName;
        }
        /// <summary>
        /// Converts a number between 0 and 16 base.
        /// </summary>
        /// 
        /// <param name="input">The input string</param>
        /// <param name="radix">The base to convert from</param>
        /// 
        public long Parse(long radix, String input)
        {
            // Empty input leaves this at 0, which is returned unchanged.
            long number = 0;
            char digit;

            long localnumber;
            foreach (char temp_loopvar_digit in input)
            {
                digit = temp_loopvar_digit;
                localnumber = 0;
                // Letters a to f map to 10 to 15 in either case; any other character, including an
                // underscore or a sign, throws FormatException, so callers must strip separators
                // and apply signs themselves.
                if ('0' <= digit && digit <= '9')
                {
                    localnumber = digit - '0';
                }
                else if ('a' <= digit && digit <= 'f')
                {
                    localnumber = digit - 'a' + 10;
                }
                else if ('A' <= digit && digit <= 'F')
                {
                    localnumber = digit - 'A' + 10;
                }
                else
                {
                    throw new FormatException();
                }

                // A digit that is valid in hex but not in the given radix, such as '8' with radix
                // 8, is rejected as well.
                if (localnumber >= radix)
                {
                    throw new FormatException();
                }
                // Digits are consumed most significant first: with radix 16 and "1F", number goes
                // 0, then 1, then 16*1+15 = 31.
                number = radix * number + localnumber;
            }

            return number;
        }

        /// <summary>
        /// Returns true only when the symbol's declaration block lists a t_StringConstant option
        /// and the declaration has an initializer. A NullReferenceException during the lookup
        /// counts as not constant, for example when the type spec's parent is not an
        /// a_VarDeclaration and the as-cast yields null.
        /// </summary>
        public static Boolean IsConstantVariable(SymbolTableElement node)
        {
            try
            {
                a_VarDeclaration varDeclaration = node.typeSpec.Parent as a_VarDeclaration;
                a_VarDeclarations varClass = RulesAnalyzer.GetVarDeclarations(node.symbol);
                Boolean isConstant = varClass.VarOptionsList.Exists(x => x is t_StringConstant);
                Boolean isInitialized = varDeclaration.VarDeclaration_S0Direct != null;
                if (!isConstant || !isInitialized)
                {
                    return false;
                }
            }
            catch (NullReferenceException)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The casts select the private overloads at compile time, so the order of the type tests
        /// decides which handler a node matching several tests gets. A symbolic variable is
        /// evaluated through its Identifier. Unmatched types throw with the node's type name.
        /// </summary>
        public long GetIntegerLiteral(i_Expression node)
        {
            if (node is a_UnaryExpression)
            {
                return GetIntegerLiteral((a_UnaryExpression)node);
            }
            else if (node is a_InitialElement_A0)
            {
                return GetIntegerLiteral((a_InitialElement_A0)node);
            }
            else if (node is i_Constant)
            {
                return GetIntegerLiteral((i_Constant)node);
            }
            else if (node is t_Identifier)
            {
                return GetIntegerLiteral((t_Identifier)node);
            }
            else if (node is a_SymbolicVariable)
            {
                return GetIntegerLiteral(((a_SymbolicVariable)node).Identifier);
            }
            String errorMessage = String.Format("GetIntegerLiteral unknown type {0}", node.GetType());
            throw new Exception(errorMessage);
        }

        private long GetIntegerLiteral(a_UnaryExpression node)
        {
            // Each t_Minus flips the sign and other operators leave it alone, so two minus
            // operators cancel: two minus signs before 5 give 5.
            long isMinusFactor = 1;
            foreach (i_UnaryOperator p_unaryOp in node.UnaryOperatorList)
            {
                if (p_unaryOp is t_Minus)
                {
                    isMinusFactor = -1 * isMinusFactor;
                }
            }

            return isMinusFactor * GetIntegerLiteral((i_Expression)node.PrimaryExpression);
        }

        /// <summary>
        /// Accepts only signed initial elements and plain constants; other initial-element kinds
        /// throw.
        /// </summary>
        private long GetIntegerLiteral(i_InitialElement node)
        {
            if (node is a_InitialElement_A0)
            {
                return GetIntegerLiteral((a_InitialElement_A0)node);
            }
            else if (node is i_Constant)
            {
                return GetIntegerLiteral((i_Constant)node);
            }
            String errorMessage = String.Format("GetIntegerLiteral unknown type {0}", node.GetType());
            throw new Exception(errorMessage);
        }

        /// <summary>
        /// The constant is negated only when the optional sign child is a t_Minus; a plus sign or
        /// no sign keeps the value.
        /// </summary>
        private long GetIntegerLiteral(a_InitialElement_A0 node)
        {
            long isMinusFactor = -1;
            long value = GetIntegerLiteral(node.Constant);

            if (node.InitialElement_A0_S0 is t_Minus)
            {
                return isMinusFactor * value;
            }

            return value;
        }

        private long GetIntegerLiteral(i_Constant node)
        {
            INode p_literal = ExtractLiteralFromConstant(node);
            String value = null;
            long @base = 10;
            // Based literals have the form base#digits, so "16#FF" splits into base 16 and digits
            // "FF", which Parse turns into 255.
            if (p_literal is t_BinaryInteger || p_literal is t_OctalInteger || p_literal is t_HexInteger)
            {
                String[] values = ((Token)p_literal).Image.Split(char.Parse("#"));
                @base = long.Parse(values[0]);
                value = values[1];
            }
            else if (p_literal is t_Integer)
            {
                value = ((Token)p_literal).Image;
            }
            else
            {
                String errorMessage = String.Format("GetIntegerLiteral unknown literal type {0}", p_literal.GetType());
                throw new Exception(errorMessage);
            }

            // Underscore separators are removed first: "2#1010_1010" becomes "10101010", which
            // parses to 170.
            return Parse(@base, value.Replace("_", ""));
        }

        /// <summary>
        /// Unwraps bit-string and integer literal wrappers to their inner token; any other constant
        /// is returned as is, and the caller's type test then rejects it with an error.
        /// </summary>
        private static INode ExtractLiteralFromConstant(i_Constant node)
        {
            INode p_literal;
            if (node is a_BitStringLiteral)
            {
                p_literal = ((a_BitStringLiteral)node).BitStringLiteral_S0;
            }
            else if (node is a_IntegerLiteral)
            {
                p_literal = ((a_IntegerLiteral)node).IntegerLiteral_S0;
            }
            else
            {
                p_literal = node;
            }

            return p_literal;
        }

        private long GetIntegerLiteral(t_Identifier node)
        {
            SymbolTableElement p_symbolicVariable = ResolveSymbol(node);
            // An unresolved name is an error, not a default of zero.
            if (p_symbolicVariable == null)
            {
                String errorMessage = String.Format("GetIntegerLiteral symbol not found {0}", node.ToTokenString());
                throw new Exception(errorMessage);
            }
            
            // POUTableElement entries may be enum members or global constants; any other symbol is
            // treated as a constant variable.
            if (p_symbolicVariable is POUTableElement)
            {
                return GetIntegerLiteralFromGlobalSymbols((POUTableElement)p_symbolicVariable);
            }
            else
            {
                return GetIntegerLiteralFromConstantVar(p_symbolicVariable);
            }
        }

        private SymbolTableElement ResolveSymbol(t_Identifier node)
        {
            // Names match case-insensitively, and a local symbol of lastPOUName shadows a global
            // symbol with the same name.
            String token = node.Image.ToLower();
            if((lastPOUName != null) && (globalSymbolTable[lastPOUName].localSymbols.ContainsKey(token)))
            {
                return globalSymbolTable[lastPOUName].localSymbols[token];
            }
            else if(globalSymbolTable.ContainsKey(token))
            {
                return globalSymbolTable[token];
            }

            return null;
        }

        private long GetIntegerLiteralFromConstantVar(SymbolTableElement node)
        {
            // The initializer is evaluated as an expression, so a constant may be defined through
            // other constants or enum members.
            a_VarDeclaration p_varDeclaration = (a_VarDeclaration)node.typeSpec.Parent;
            if (!IsConstantVariable(node))
            {
                String errorMessage = String.Format("GetIntegerLiteral symbol is not constant or has not been initialized {0}", node.ToString());
                throw new Exception(errorMessage);
            }

            return GetIntegerLiteral((i_Expression)p_varDeclaration.VarDeclaration_S0Direct.ArrayInitialization);
        }

        /// <summary>
        /// Returns an enumeration member's value or a global constant variable's value; any other
        /// kind of global symbol throws.
        /// </summary>
        private long GetIntegerLiteralFromGlobalSymbols(POUTableElement globalSymbol)
        {
            i_TypeSpec typeSpec = globalSymbol.typeSpec;
            long value = 0;

            if (typeSpec is a_EnumeratedSpecification)
            {
                value = 0;

                String variableName = ((t_Identifier)globalSymbol.symbol).Image.ToLower();

                a_EnumeratedSpecification enumType = (a_EnumeratedSpecification)typeSpec;
                // The first member takes its explicit initializer, or 0 when it has none.
                if (enumType.EnumeratedSpecification_S0 == null)
                {
                    value = 0;
                }
                else
                {
                    value = GetIntegerLiteral(enumType.EnumeratedSpecification_S0Direct.InitialElement);
                }

                if (((t_Identifier)enumType.EnumeratedValue).Image.ToLower() == variableName)
                {
                    return value;
                }

                // Each later member without an initializer is the previous value plus one, and an
                // explicit initializer resets the count: for members A, B initialized to 5, and C,
                // the values are 0, 5 and 6.
                foreach (a_EnumeratedSpecification_S1 enumValue in enumType.EnumeratedSpecification_S1List)
                {
                    if (enumValue.EnumeratedSpecification_S1_S0 == null)
                    {
                        value++;
                    }
                    else
                    {
                        value = GetIntegerLiteral(enumValue.EnumeratedSpecification_S1_S0Direct.InitialElement);
                    }

                    if (((t_Identifier)enumValue.EnumeratedValue).Image.ToLower() == variableName)
                    {
                        return value;
                    }
                }

                // Reached when no member of the enum has the symbol's name.
                String errorMessage = String.Format("GetIntegerLiteralFromGlobalSymbols unhandled enum value {0}", variableName);
                throw new Exception(errorMessage);
            }
            else if(globalSymbol.symbol is Extended_a_SymbolicVariable)
            {
                return GetIntegerLiteralFromConstantVar(globalSymbol);
            }
            else
            {
                String errorMessage = String.Format("GetIntegerLiteralFromGlobalSymbols unhandled type of {0}", globalSymbol.symbol);
                throw new Exception(errorMessage);
            }

        }
    }
}
