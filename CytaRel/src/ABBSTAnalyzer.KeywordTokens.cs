/*
 * Gives each of a long series of node types from the Nodes namespace its own overridable enter
 * hook, exit hook or both, so that a subclass of ABBSTAnalyzer can act on one node type by
 * overriding just that overload. Each hook passes its node to DefaultEnter or DefaultExit and
 * casts whatever comes back to the node's own type, so callers get a typed result without casting
 * it themselves. The overloads differ only in parameter type, so C# picks one by the compile-time
 * type of the argument: the caller must hold the node as its concrete type to reach the matching
 * hook.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel {
    //
    // Base for all context analyzers.
    //
    public abstract partial class ABBSTAnalyzer : Analyzer {

        //
        // Enter and exit methods for each node type
        //
		public virtual Nodes.t_StringAt Exit(Nodes.t_StringAt node) {
			// The explicit cast means a DefaultExit result of some other node type throws
			// InvalidCastException here. A null result passes through as null, so the caller must
			// handle null.
			return (Nodes.t_StringAt)DefaultExit(node);
		}

		/// <summary>
		/// An override of this method in a subclass replaces the enter step for t_StringBoolType
		/// nodes only. If the override still wants the default result, it can call
		/// base.Enter(node).
		/// </summary>
		public virtual Nodes.t_StringBoolType Enter(Nodes.t_StringBoolType node) {
			return (Nodes.t_StringBoolType)DefaultEnter(node);
		}
		/// <summary>
		/// The Exit overload is a separate virtual method from the Enter above it, so overriding
		/// one leaves the other on its default path.
		/// </summary>
		public virtual Nodes.t_StringBoolType Exit(Nodes.t_StringBoolType node) {
			return (Nodes.t_StringBoolType)DefaultExit(node);
		}

		/// <summary>
		/// If DefaultEnter returns the node it was given, the cast succeeds because that object
		/// already has this type. The caller then gets back the same reference it passed in.
		/// </summary>
		public virtual Nodes.t_StringBy Enter(Nodes.t_StringBy node) {
			return (Nodes.t_StringBy)DefaultEnter(node);
		}
		public virtual Nodes.t_StringBy Exit(Nodes.t_StringBy node) {
			return (Nodes.t_StringBy)DefaultExit(node);
		}

		/// <summary>
		/// Whatever this method returns is the value the caller receives. A subclass that returns a
		/// different t_StringCase object therefore hands that object onward in place of the
		/// original.
		/// </summary>
		public virtual Nodes.t_StringCase Enter(Nodes.t_StringCase node) {
			return (Nodes.t_StringCase)DefaultEnter(node);
		}
		public virtual Nodes.t_StringCase Exit(Nodes.t_StringCase node) {
			return (Nodes.t_StringCase)DefaultExit(node);
		}

		/// <summary>
		/// Nothing here checks node for null. Whatever DefaultEnter does with a null argument is
		/// what happens here.
		/// </summary>
		public virtual Nodes.t_StringConstant Enter(Nodes.t_StringConstant node) {
			return (Nodes.t_StringConstant)DefaultEnter(node);
		}
		public virtual Nodes.t_StringConstant Exit(Nodes.t_StringConstant node) {
			return (Nodes.t_StringConstant)DefaultExit(node);
		}

		/// <summary>
		/// These methods are virtual and not sealed, so a class deriving from a subclass that
		/// already overrides this hook can override it again.
		/// </summary>
		public virtual Nodes.t_StringDo Enter(Nodes.t_StringDo node) {
			return (Nodes.t_StringDo)DefaultEnter(node);
		}
		public virtual Nodes.t_StringDo Exit(Nodes.t_StringDo node) {
			return (Nodes.t_StringDo)DefaultExit(node);
		}

		/// <summary>
		/// The cast is checked at runtime on each call, so a wrong-typed DefaultEnter result fails
		/// at the call for this node rather than at compile time.
		/// </summary>
		public virtual Nodes.t_StringElse Enter(Nodes.t_StringElse node) {
			return (Nodes.t_StringElse)DefaultEnter(node);
		}
		public virtual Nodes.t_StringElse Exit(Nodes.t_StringElse node) {
			return (Nodes.t_StringElse)DefaultExit(node);
		}

		/// <summary>
		/// t_StringElsif and t_StringElse are different parameter types. Overriding the
		/// t_StringElse hooks therefore does not change how t_StringElsif nodes are handled.
		/// </summary>
		public virtual Nodes.t_StringElsif Enter(Nodes.t_StringElsif node) {
			return (Nodes.t_StringElsif)DefaultEnter(node);
		}
		public virtual Nodes.t_StringElsif Exit(Nodes.t_StringElsif node) {
			return (Nodes.t_StringElsif)DefaultExit(node);
		}

		/// <summary>
		/// The pattern repeats unchanged: call the default, then cast back. Any per-type behaviour
		/// has to come from an override in a subclass, not from this class.
		/// </summary>
		public virtual Nodes.t_StringEndAction Enter(Nodes.t_StringEndAction node) {
			return (Nodes.t_StringEndAction)DefaultEnter(node);
		}
		public virtual Nodes.t_StringEndAction Exit(Nodes.t_StringEndAction node) {
			return (Nodes.t_StringEndAction)DefaultExit(node);
		}

		/// <summary>
		/// t_StringEndCase is a different type from t_StringCase, so code that acts on both needs
		/// overrides of both overloads.
		/// </summary>
		public virtual Nodes.t_StringEndCase Enter(Nodes.t_StringEndCase node) {
			return (Nodes.t_StringEndCase)DefaultEnter(node);
		}
		public virtual Nodes.t_StringEndCase Exit(Nodes.t_StringEndCase node) {
			return (Nodes.t_StringEndCase)DefaultExit(node);
		}

		/// <summary>
		/// The Enter and Exit pair for t_StringEndFor can be overridden one at a time. A subclass
		/// interested only in the exit step can leave this Enter as it is.
		/// </summary>
		public virtual Nodes.t_StringEndFor Enter(Nodes.t_StringEndFor node) {
			return (Nodes.t_StringEndFor)DefaultEnter(node);
		}
		public virtual Nodes.t_StringEndFor Exit(Nodes.t_StringEndFor node) {
			return (Nodes.t_StringEndFor)DefaultExit(node);
		}

		/// <summary>
		/// When a call passes a node typed as a base class, overload resolution may bind to a less
		/// specific overload or fail to compile. This overload is reached only when the argument's
		/// static type is t_StringEndFunction or a type derived from it.
		/// </summary>
		public virtual Nodes.t_StringEndFunction Enter(Nodes.t_StringEndFunction node) {
			return (Nodes.t_StringEndFunction)DefaultEnter(node);
		}
		public virtual Nodes.t_StringEndFunction Exit(Nodes.t_StringEndFunction node) {
			return (Nodes.t_StringEndFunction)DefaultExit(node);
		}

		/// <summary>
		/// t_StringEndFunctionBlock has its own overload, separate from the t_StringEndFunction
		/// hooks above. Handling both node types needs overrides of both.
		/// </summary>
		public virtual Nodes.t_StringEndFunctionBlock Enter(Nodes.t_StringEndFunctionBlock node) {
			return (Nodes.t_StringEndFunctionBlock)DefaultEnter(node);
		}
		public virtual Nodes.t_StringEndFunctionBlock Exit(Nodes.t_StringEndFunctionBlock node) {
			return (Nodes.t_StringEndFunctionBlock)DefaultExit(node);
		}

		/// <summary>
		/// The returned value is cast from DefaultEnter's result, not taken from node directly. A
		/// default that substitutes an object of the same type is honoured here.
		/// </summary>
		public virtual Nodes.t_StringEndIf Enter(Nodes.t_StringEndIf node) {
			return (Nodes.t_StringEndIf)DefaultEnter(node);
		}
		public virtual Nodes.t_StringEndIf Exit(Nodes.t_StringEndIf node) {
			return (Nodes.t_StringEndIf)DefaultExit(node);
		}

		/// <summary>
		/// Because the method is public, outside code can call it directly as well as through the
		/// analyzer, and it gets the same default-then-cast behaviour.
		/// </summary>
		public virtual Nodes.t_StringEndProgram Enter(Nodes.t_StringEndProgram node) {
			return (Nodes.t_StringEndProgram)DefaultEnter(node);
		}
		public virtual Nodes.t_StringEndProgram Exit(Nodes.t_StringEndProgram node) {
			return (Nodes.t_StringEndProgram)DefaultExit(node);
		}

		/// <summary>
		/// t_StringEndRepeat pairs by name with t_StringRepeat further down, but the two are
		/// distinct overloads and do not call each other.
		/// </summary>
		public virtual Nodes.t_StringEndRepeat Enter(Nodes.t_StringEndRepeat node) {
			return (Nodes.t_StringEndRepeat)DefaultEnter(node);
		}
		public virtual Nodes.t_StringEndRepeat Exit(Nodes.t_StringEndRepeat node) {
			return (Nodes.t_StringEndRepeat)DefaultExit(node);
		}

		/// <summary>
		/// Each Enter method returns its own parameter type, so an override must keep that return
		/// type and the same parameter type to replace it.
		/// </summary>
		public virtual Nodes.t_StringEndStruct Enter(Nodes.t_StringEndStruct node) {
			return (Nodes.t_StringEndStruct)DefaultEnter(node);
		}
		public virtual Nodes.t_StringEndStruct Exit(Nodes.t_StringEndStruct node) {
			return (Nodes.t_StringEndStruct)DefaultExit(node);
		}

		public virtual Nodes.t_StringEndType Enter(Nodes.t_StringEndType node) {
			return (Nodes.t_StringEndType)DefaultEnter(node);
		}
		public virtual Nodes.t_StringEndType Exit(Nodes.t_StringEndType node) {
			return (Nodes.t_StringEndType)DefaultExit(node);
		}

		/// <summary>
		/// t_StringEndVar is separate from each t_StringVar-prefixed type handled near the end of
		/// the class. Overriding any of those leaves this pair on its default path.
		/// </summary>
		public virtual Nodes.t_StringEndVar Enter(Nodes.t_StringEndVar node) {
			return (Nodes.t_StringEndVar)DefaultEnter(node);
		}
		public virtual Nodes.t_StringEndVar Exit(Nodes.t_StringEndVar node) {
			return (Nodes.t_StringEndVar)DefaultExit(node);
		}

		public virtual Nodes.t_StringEndWhile Enter(Nodes.t_StringEndWhile node) {
			return (Nodes.t_StringEndWhile)DefaultEnter(node);
		}
		public virtual Nodes.t_StringEndWhile Exit(Nodes.t_StringEndWhile node) {
			return (Nodes.t_StringEndWhile)DefaultExit(node);
		}

		/// <summary>
		/// This overload is named Enter, as the rest are; t_StringExit is only the node type. The
		/// pair below it is the Exit hook for that type.
		/// </summary>
		public virtual Nodes.t_StringExit Enter(Nodes.t_StringExit node) {
			return (Nodes.t_StringExit)DefaultEnter(node);
		}
		public virtual Nodes.t_StringExit Exit(Nodes.t_StringExit node) {
			return (Nodes.t_StringExit)DefaultExit(node);
		}

		/// <summary>
		/// t_StringFalse and t_StringTrue have separate hooks. A subclass that treats both the same
		/// way needs to override both overloads.
		/// </summary>
		public virtual Nodes.t_StringFalse Enter(Nodes.t_StringFalse node) {
			return (Nodes.t_StringFalse)DefaultEnter(node);
		}
		public virtual Nodes.t_StringFalse Exit(Nodes.t_StringFalse node) {
			return (Nodes.t_StringFalse)DefaultExit(node);
		}

		public virtual Nodes.t_StringFor Enter(Nodes.t_StringFor node) {
			return (Nodes.t_StringFor)DefaultEnter(node);
		}
		public virtual Nodes.t_StringFor Exit(Nodes.t_StringFor node) {
			return (Nodes.t_StringFor)DefaultExit(node);
		}

		/// <summary>
		/// t_StringFunction is its own type, so overriding these hooks does not change the
		/// t_StringFunctionBlock or t_StringEndFunction overloads.
		/// </summary>
		public virtual Nodes.t_StringFunction Enter(Nodes.t_StringFunction node) {
			return (Nodes.t_StringFunction)DefaultEnter(node);
		}
		public virtual Nodes.t_StringFunction Exit(Nodes.t_StringFunction node) {
			return (Nodes.t_StringFunction)DefaultExit(node);
		}

		/// <summary>
		/// t_StringFunctionBlockNoUnderscore and t_StringFunctionBlock are separate overloads.
		/// Covering both node types means overriding both.
		/// </summary>
		public virtual Nodes.t_StringFunctionBlockNoUnderscore Enter(Nodes.t_StringFunctionBlockNoUnderscore node) {
			return (Nodes.t_StringFunctionBlockNoUnderscore)DefaultEnter(node);
		}
		public virtual Nodes.t_StringFunctionBlockNoUnderscore Exit(Nodes.t_StringFunctionBlockNoUnderscore node) {
			return (Nodes.t_StringFunctionBlockNoUnderscore)DefaultExit(node);
		}

		public virtual Nodes.t_StringFunctionBlock Enter(Nodes.t_StringFunctionBlock node) {
			return (Nodes.t_StringFunctionBlock)DefaultEnter(node);
		}
		public virtual Nodes.t_StringFunctionBlock Exit(Nodes.t_StringFunctionBlock node) {
			return (Nodes.t_StringFunctionBlock)DefaultExit(node);
		}

		public virtual Nodes.t_StringFEdge Enter(Nodes.t_StringFEdge node) {
			return (Nodes.t_StringFEdge)DefaultEnter(node);
		}
		public virtual Nodes.t_StringFEdge Exit(Nodes.t_StringFEdge node) {
			return (Nodes.t_StringFEdge)DefaultExit(node);
		}

		/// <summary>
		/// If an override returns null, the caller receives null from this Enter. Downstream code
		/// that uses the result would then have no node to work with.
		/// </summary>
		public virtual Nodes.t_StringIf Enter(Nodes.t_StringIf node) {
			return (Nodes.t_StringIf)DefaultEnter(node);
		}
		public virtual Nodes.t_StringIf Exit(Nodes.t_StringIf node) {
			return (Nodes.t_StringIf)DefaultExit(node);
		}

		public virtual Nodes.t_StringMod Enter(Nodes.t_StringMod node) {
			return (Nodes.t_StringMod)DefaultEnter(node);
		}
		public virtual Nodes.t_StringMod Exit(Nodes.t_StringMod node) {
			return (Nodes.t_StringMod)DefaultExit(node);
		}

		/// <summary>
		/// t_StringNonRetain and t_StringRetain, further down, are independent overloads. An
		/// override of one has no effect on the other.
		/// </summary>
		public virtual Nodes.t_StringNonRetain Enter(Nodes.t_StringNonRetain node) {
			return (Nodes.t_StringNonRetain)DefaultEnter(node);
		}
		public virtual Nodes.t_StringNonRetain Exit(Nodes.t_StringNonRetain node) {
			return (Nodes.t_StringNonRetain)DefaultExit(node);
		}

		public virtual Nodes.t_StringNot Enter(Nodes.t_StringNot node) {
			return (Nodes.t_StringNot)DefaultEnter(node);
		}
		public virtual Nodes.t_StringNot Exit(Nodes.t_StringNot node) {
			return (Nodes.t_StringNot)DefaultExit(node);
		}

		public virtual Nodes.t_StringOf Enter(Nodes.t_StringOf node) {
			return (Nodes.t_StringOf)DefaultEnter(node);
		}
		public virtual Nodes.t_StringOf Exit(Nodes.t_StringOf node) {
			return (Nodes.t_StringOf)DefaultExit(node);
		}

		/// <summary>
		/// The t_StringOr, t_StringXor and t_StringNot hooks are unrelated overloads spread through
		/// the class. Overriding one does not affect the others.
		/// </summary>
		public virtual Nodes.t_StringOr Enter(Nodes.t_StringOr node) {
			return (Nodes.t_StringOr)DefaultEnter(node);
		}
		public virtual Nodes.t_StringOr Exit(Nodes.t_StringOr node) {
			return (Nodes.t_StringOr)DefaultExit(node);
		}

		public virtual Nodes.t_StringPersistent Enter(Nodes.t_StringPersistent node) {
			return (Nodes.t_StringPersistent)DefaultEnter(node);
		}
		public virtual Nodes.t_StringPersistent Exit(Nodes.t_StringPersistent node) {
			return (Nodes.t_StringPersistent)DefaultExit(node);
		}

		public virtual Nodes.t_StringPointer Enter(Nodes.t_StringPointer node) {
			return (Nodes.t_StringPointer)DefaultEnter(node);
		}
		public virtual Nodes.t_StringPointer Exit(Nodes.t_StringPointer node) {
			return (Nodes.t_StringPointer)DefaultExit(node);
		}

		public virtual Nodes.t_StringProgram Enter(Nodes.t_StringProgram node) {
			return (Nodes.t_StringProgram)DefaultEnter(node);
		}
		public virtual Nodes.t_StringProgram Exit(Nodes.t_StringProgram node) {
			return (Nodes.t_StringProgram)DefaultExit(node);
		}

		/// <summary>
		/// The t_StringReadOnly and t_StringReadWrite hooks are separate. Each keeps the default
		/// behaviour until a subclass overrides it.
		/// </summary>
		public virtual Nodes.t_StringReadOnly Enter(Nodes.t_StringReadOnly node) {
			return (Nodes.t_StringReadOnly)DefaultEnter(node);
		}
		public virtual Nodes.t_StringReadOnly Exit(Nodes.t_StringReadOnly node) {
			return (Nodes.t_StringReadOnly)DefaultExit(node);
		}

		public virtual Nodes.t_StringReadWrite Enter(Nodes.t_StringReadWrite node) {
			return (Nodes.t_StringReadWrite)DefaultEnter(node);
		}
		public virtual Nodes.t_StringReadWrite Exit(Nodes.t_StringReadWrite node) {
			return (Nodes.t_StringReadWrite)DefaultExit(node);
		}

		public virtual Nodes.t_StringRepeat Enter(Nodes.t_StringRepeat node) {
			return (Nodes.t_StringRepeat)DefaultEnter(node);
		}
		public virtual Nodes.t_StringRepeat Exit(Nodes.t_StringRepeat node) {
			return (Nodes.t_StringRepeat)DefaultExit(node);
		}

		public virtual Nodes.t_StringRetain Enter(Nodes.t_StringRetain node) {
			return (Nodes.t_StringRetain)DefaultEnter(node);
		}
		public virtual Nodes.t_StringRetain Exit(Nodes.t_StringRetain node) {
			return (Nodes.t_StringRetain)DefaultExit(node);
		}

		public virtual Nodes.t_StringReturn Enter(Nodes.t_StringReturn node) {
			return (Nodes.t_StringReturn)DefaultEnter(node);
		}
		public virtual Nodes.t_StringReturn Exit(Nodes.t_StringReturn node) {
			return (Nodes.t_StringReturn)DefaultExit(node);
		}

		/// <summary>
		/// t_StringREdge and t_StringFEdge, higher up, have separate overloads, so each needs its
		/// own override if both are to be handled.
		/// </summary>
		public virtual Nodes.t_StringREdge Enter(Nodes.t_StringREdge node) {
			return (Nodes.t_StringREdge)DefaultEnter(node);
		}
		public virtual Nodes.t_StringREdge Exit(Nodes.t_StringREdge node) {
			return (Nodes.t_StringREdge)DefaultExit(node);
		}

		/// <summary>
		/// t_StringString and t_StringWstring, further down, are distinct parameter types. A call
		/// with one never binds to the other's hook.
		/// </summary>
		public virtual Nodes.t_StringString Enter(Nodes.t_StringString node) {
			return (Nodes.t_StringString)DefaultEnter(node);
		}
		public virtual Nodes.t_StringString Exit(Nodes.t_StringString node) {
			return (Nodes.t_StringString)DefaultExit(node);
		}

		public virtual Nodes.t_StringStruct Enter(Nodes.t_StringStruct node) {
			return (Nodes.t_StringStruct)DefaultEnter(node);
		}
		public virtual Nodes.t_StringStruct Exit(Nodes.t_StringStruct node) {
			return (Nodes.t_StringStruct)DefaultExit(node);
		}

		public virtual Nodes.t_StringThen Enter(Nodes.t_StringThen node) {
			return (Nodes.t_StringThen)DefaultEnter(node);
		}
		public virtual Nodes.t_StringThen Exit(Nodes.t_StringThen node) {
			return (Nodes.t_StringThen)DefaultExit(node);
		}

		public virtual Nodes.t_StringTo Enter(Nodes.t_StringTo node) {
			return (Nodes.t_StringTo)DefaultEnter(node);
		}
		public virtual Nodes.t_StringTo Exit(Nodes.t_StringTo node) {
			return (Nodes.t_StringTo)DefaultExit(node);
		}

		public virtual Nodes.t_StringTrue Enter(Nodes.t_StringTrue node) {
			return (Nodes.t_StringTrue)DefaultEnter(node);
		}
		public virtual Nodes.t_StringTrue Exit(Nodes.t_StringTrue node) {
			return (Nodes.t_StringTrue)DefaultExit(node);
		}

		public virtual Nodes.t_StringType Enter(Nodes.t_StringType node) {
			return (Nodes.t_StringType)DefaultEnter(node);
		}
		public virtual Nodes.t_StringType Exit(Nodes.t_StringType node) {
			return (Nodes.t_StringType)DefaultExit(node);
		}

		public virtual Nodes.t_StringUntil Enter(Nodes.t_StringUntil node) {
			return (Nodes.t_StringUntil)DefaultEnter(node);
		}
		public virtual Nodes.t_StringUntil Exit(Nodes.t_StringUntil node) {
			return (Nodes.t_StringUntil)DefaultExit(node);
		}

		/// <summary>
		/// t_StringVar and the t_StringVar-prefixed types that follow, such as t_StringVarInput or
		/// t_StringVarTemp, each have their own overloads. Overriding this pair handles only
		/// arguments statically typed as t_StringVar or as a type derived from it.
		/// </summary>
		public virtual Nodes.t_StringVar Enter(Nodes.t_StringVar node) {
			return (Nodes.t_StringVar)DefaultEnter(node);
		}
		public virtual Nodes.t_StringVar Exit(Nodes.t_StringVar node) {
			return (Nodes.t_StringVar)DefaultExit(node);
		}

		public virtual Nodes.t_StringVarConfig Enter(Nodes.t_StringVarConfig node) {
			return (Nodes.t_StringVarConfig)DefaultEnter(node);
		}
		public virtual Nodes.t_StringVarConfig Exit(Nodes.t_StringVarConfig node) {
			return (Nodes.t_StringVarConfig)DefaultExit(node);
		}

		public virtual Nodes.t_StringVarExternal Enter(Nodes.t_StringVarExternal node) {
			return (Nodes.t_StringVarExternal)DefaultEnter(node);
		}
		public virtual Nodes.t_StringVarExternal Exit(Nodes.t_StringVarExternal node) {
			return (Nodes.t_StringVarExternal)DefaultExit(node);
		}

		public virtual Nodes.t_StringVarGlobal Enter(Nodes.t_StringVarGlobal node) {
			return (Nodes.t_StringVarGlobal)DefaultEnter(node);
		}
		public virtual Nodes.t_StringVarGlobal Exit(Nodes.t_StringVarGlobal node) {
			return (Nodes.t_StringVarGlobal)DefaultExit(node);
		}

		/// <summary>
		/// The Var-prefixed hooks from here to t_StringVarTemp are independent of one another. A
		/// subclass has to override each one it wants to handle.
		/// </summary>
		public virtual Nodes.t_StringVarInput Enter(Nodes.t_StringVarInput node) {
			return (Nodes.t_StringVarInput)DefaultEnter(node);
		}
		public virtual Nodes.t_StringVarInput Exit(Nodes.t_StringVarInput node) {
			return (Nodes.t_StringVarInput)DefaultExit(node);
		}

		public virtual Nodes.t_StringVarInOut Enter(Nodes.t_StringVarInOut node) {
			return (Nodes.t_StringVarInOut)DefaultEnter(node);
		}
		public virtual Nodes.t_StringVarInOut Exit(Nodes.t_StringVarInOut node) {
			return (Nodes.t_StringVarInOut)DefaultExit(node);
		}

		public virtual Nodes.t_StringVarOutput Enter(Nodes.t_StringVarOutput node) {
			return (Nodes.t_StringVarOutput)DefaultEnter(node);
		}
		public virtual Nodes.t_StringVarOutput Exit(Nodes.t_StringVarOutput node) {
			return (Nodes.t_StringVarOutput)DefaultExit(node);
		}

		public virtual Nodes.t_StringVarTemp Enter(Nodes.t_StringVarTemp node) {
			return (Nodes.t_StringVarTemp)DefaultEnter(node);
		}
		public virtual Nodes.t_StringVarTemp Exit(Nodes.t_StringVarTemp node) {
			return (Nodes.t_StringVarTemp)DefaultExit(node);
		}

		public virtual Nodes.t_StringWhile Enter(Nodes.t_StringWhile node) {
			return (Nodes.t_StringWhile)DefaultEnter(node);
		}
		public virtual Nodes.t_StringWhile Exit(Nodes.t_StringWhile node) {
			return (Nodes.t_StringWhile)DefaultExit(node);
		}

		public virtual Nodes.t_StringWstring Enter(Nodes.t_StringWstring node) {
			return (Nodes.t_StringWstring)DefaultEnter(node);
		}
		public virtual Nodes.t_StringWstring Exit(Nodes.t_StringWstring node) {
			return (Nodes.t_StringWstring)DefaultExit(node);
		}

		public virtual Nodes.t_StringXor Enter(Nodes.t_StringXor node) {
			return (Nodes.t_StringXor)DefaultEnter(node);
		}
		public virtual Nodes.t_StringXor Exit(Nodes.t_StringXor node) {
			return (Nodes.t_StringXor)DefaultExit(node);
		}

		/// <summary>
		/// t_StringNetworks and t_StringNetwork are different types with separate overloads, even
		/// though their names differ only in the final letter.
		/// </summary>
		public virtual Nodes.t_StringNetworks Enter(Nodes.t_StringNetworks node) {
			return (Nodes.t_StringNetworks)DefaultEnter(node);
		}
		public virtual Nodes.t_StringNetworks Exit(Nodes.t_StringNetworks node) {
			return (Nodes.t_StringNetworks)DefaultExit(node);
		}

		public virtual Nodes.t_StringNetwork Enter(Nodes.t_StringNetwork node) {
			return (Nodes.t_StringNetwork)DefaultEnter(node);
		}
		public virtual Nodes.t_StringNetwork Exit(Nodes.t_StringNetwork node) {
			return (Nodes.t_StringNetwork)DefaultExit(node);
		}

		/// <summary>
		/// t_StringComment and t_StringEndComment have separate hooks, so an override that acts on
		/// both needs both overloads.
		/// </summary>
		public virtual Nodes.t_StringComment Enter(Nodes.t_StringComment node) {
			return (Nodes.t_StringComment)DefaultEnter(node);
		}
		public virtual Nodes.t_StringComment Exit(Nodes.t_StringComment node) {
			return (Nodes.t_StringComment)DefaultExit(node);
		}

		public virtual Nodes.t_StringEndComment Enter(Nodes.t_StringEndComment node) {
			return (Nodes.t_StringEndComment)DefaultEnter(node);
		}
		public virtual Nodes.t_StringEndComment Exit(Nodes.t_StringEndComment node) {
			return (Nodes.t_StringEndComment)DefaultExit(node);
		}

		/// <summary>
		/// This pair follows the same default-then-cast pattern. An override that returns a
		/// different t_StringOperand object hands it to the caller in place of the original.
		/// </summary>
		public virtual Nodes.t_StringOperand Enter(Nodes.t_StringOperand node) {
			return (Nodes.t_StringOperand)DefaultEnter(node);
		}
		public virtual Nodes.t_StringOperand Exit(Nodes.t_StringOperand node) {
			return (Nodes.t_StringOperand)DefaultExit(node);
		}

		/// <summary>
		/// This Enter for t_StringExpression works like the others: the DefaultEnter result is cast
		/// back, so a null result comes back as null and a result of another type throws
		/// InvalidCastException.
		/// </summary>
		public virtual Nodes.t_StringExpression Enter(Nodes.t_StringExpression node) {
			return (Nodes.t_StringExpression)DefaultEnter(node);
		}

    }
}
