/*
 * Declares virtual Enter and Exit callbacks for one node type at a time on an abstract analyzer
 * built on the Grammatica runtime's Analyzer base class. The node types cover section start and
 * end markers, number, string and time literals, direct variables, punctuation, operators and
 * several String-prefixed tokens. Each method passes its node to DefaultEnter or DefaultExit and
 * casts the result back to the node's own type. The class therefore does nothing type-specific
 * until a concrete subclass overrides an overload. The members shown hold no fields and share no
 * state.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel {
    /**
     * <remarks>
     *   A class providing callback methods for the
     *   ABBSTParser parser.
     *   
     *   Custom actions may be implemented by overriding
     *   the superclass methods if needed.
     * </remarks>
     */
    public abstract partial class ABBSTAnalyzer : Analyzer {
	
	/// <summary>
	/// Enter and Exit are overloads, and the compiler picks one from the compile-time type of the
	/// argument. A call made with a variable typed as a general node never reaches this overload,
	/// even when the object is a t_VisualisationEnd at run time.
	/// </summary>
	public virtual Nodes.t_VisualisationEnd Enter(Nodes.t_VisualisationEnd node) {
	    // The cast restores the specific type that the signature promises. If DefaultEnter hands
	    // back an object of another type, the cast throws InvalidCastException; a null result
	    // passes through the cast as null.
	    return (Nodes.t_VisualisationEnd)DefaultEnter(node);
	}

	/// <summary>
	/// Exit is a separate virtual method from Enter. A subclass that overrides only Enter for this
	/// type still goes through DefaultExit when the node is exited.
	/// </summary>
	public virtual Nodes.t_VisualisationEnd Exit(Nodes.t_VisualisationEnd node) {
	    // Whatever DefaultExit returns becomes the result here. An override can return a different
	    // instance, as long as it is a t_VisualisationEnd, and the caller receives that instance
	    // in place of the incoming node.
	    return (Nodes.t_VisualisationEnd)DefaultExit(node);
	}

	/// <summary>
	/// To change behaviour for a token, a subclass declares "public override" with exactly this
	/// parameter type. A method with the same name but a different node type adds a new overload
	/// instead of replacing this one.
	/// </summary>
	public virtual Nodes.t_AlarmconfigStart Enter(Nodes.t_AlarmconfigStart node) {
	    return (Nodes.t_AlarmconfigStart)DefaultEnter(node);
	}

	/// <summary>
	/// Inside an override, calling base.Exit(node) keeps the default path, DefaultExit plus the
	/// cast. Extra work can then be placed before or after it without duplicating the delegation.
	/// </summary>
	public virtual Nodes.t_AlarmconfigStart Exit(Nodes.t_AlarmconfigStart node) {
	    return (Nodes.t_AlarmconfigStart)DefaultExit(node);
	}

	public virtual Nodes.t_AlarmconfigEnd Enter(Nodes.t_AlarmconfigEnd node) {
	    return (Nodes.t_AlarmconfigEnd)DefaultEnter(node);
	}

	public virtual Nodes.t_AlarmconfigEnd Exit(Nodes.t_AlarmconfigEnd node) {
	    return (Nodes.t_AlarmconfigEnd)DefaultExit(node);
	}

	/// <summary>
	/// The Start and End tokens of a section have independent overloads. Logic that begins on
	/// LibraryStart and must finish on LibraryEnd has to override both, since nothing here connects
	/// the two calls.
	/// </summary>
	public virtual Nodes.t_LibraryStart Enter(Nodes.t_LibraryStart node) {
	    return (Nodes.t_LibraryStart)DefaultEnter(node);
	}

	public virtual Nodes.t_LibraryStart Exit(Nodes.t_LibraryStart node) {
	    return (Nodes.t_LibraryStart)DefaultExit(node);
	}

	/// <summary>
	/// LibraryFilename gets its own overload pair, like the other tokens. Overriding the Library
	/// start or end callbacks has no effect on how this node is handled.
	/// </summary>
	public virtual Nodes.t_LibraryFilename Enter(Nodes.t_LibraryFilename node) {
	    return (Nodes.t_LibraryFilename)DefaultEnter(node);
	}

	public virtual Nodes.t_LibraryFilename Exit(Nodes.t_LibraryFilename node) {
	    return (Nodes.t_LibraryFilename)DefaultExit(node);
	}

	public virtual Nodes.t_LibraryEnd Enter(Nodes.t_LibraryEnd node) {
	    return (Nodes.t_LibraryEnd)DefaultEnter(node);
	}

	public virtual Nodes.t_LibraryEnd Exit(Nodes.t_LibraryEnd node) {
	    return (Nodes.t_LibraryEnd)DefaultExit(node);
	}

	/// <summary>
	/// Like the other section-marker overloads, this one returns the same type it receives. A
	/// caller can therefore use the result as a t_PlcconfigStart without casting again.
	/// </summary>
	public virtual Nodes.t_PlcconfigStart Enter(Nodes.t_PlcconfigStart node) {
	    return (Nodes.t_PlcconfigStart)DefaultEnter(node);
	}

	public virtual Nodes.t_PlcconfigStart Exit(Nodes.t_PlcconfigStart node) {
	    return (Nodes.t_PlcconfigStart)DefaultExit(node);
	}

	public virtual Nodes.t_PlcconfigEnd Enter(Nodes.t_PlcconfigEnd node) {
	    return (Nodes.t_PlcconfigEnd)DefaultEnter(node);
	}

	public virtual Nodes.t_PlcconfigEnd Exit(Nodes.t_PlcconfigEnd node) {
	    return (Nodes.t_PlcconfigEnd)DefaultExit(node);
	}

	public virtual Nodes.t_ResourceStart Enter(Nodes.t_ResourceStart node) {
	    return (Nodes.t_ResourceStart)DefaultEnter(node);
	}

	public virtual Nodes.t_ResourceStart Exit(Nodes.t_ResourceStart node) {
	    return (Nodes.t_ResourceStart)DefaultExit(node);
	}

	/// <summary>
	/// ResourceContents is a distinct node type from ResourceStart and ResourceEnd. An override
	/// written for either marker does not run for it.
	/// </summary>
	public virtual Nodes.t_ResourceContents Enter(Nodes.t_ResourceContents node) {
	    return (Nodes.t_ResourceContents)DefaultEnter(node);
	}

	public virtual Nodes.t_ResourceContents Exit(Nodes.t_ResourceContents node) {
	    return (Nodes.t_ResourceContents)DefaultExit(node);
	}

	public virtual Nodes.t_ResourceEnd Enter(Nodes.t_ResourceEnd node) {
	    return (Nodes.t_ResourceEnd)DefaultEnter(node);
	}

	public virtual Nodes.t_ResourceEnd Exit(Nodes.t_ResourceEnd node) {
	    return (Nodes.t_ResourceEnd)DefaultExit(node);
	}

	/// <summary>
	/// Because these methods are virtual, the call runs the most-derived override of the overload
	/// the compiler picked. Two subclasses can handle WorkspaceStart differently while callers use
	/// the same call.
	/// </summary>
	public virtual Nodes.t_WorkspaceStart Enter(Nodes.t_WorkspaceStart node) {
	    return (Nodes.t_WorkspaceStart)DefaultEnter(node);
	}

	public virtual Nodes.t_WorkspaceStart Exit(Nodes.t_WorkspaceStart node) {
	    return (Nodes.t_WorkspaceStart)DefaultExit(node);
	}

	public virtual Nodes.t_WorkspaceEnd Enter(Nodes.t_WorkspaceEnd node) {
	    return (Nodes.t_WorkspaceEnd)DefaultEnter(node);
	}

	public virtual Nodes.t_WorkspaceEnd Exit(Nodes.t_WorkspaceEnd node) {
	    return (Nodes.t_WorkspaceEnd)DefaultExit(node);
	}

	public virtual Nodes.t_MacroStart Enter(Nodes.t_MacroStart node) {
	    return (Nodes.t_MacroStart)DefaultEnter(node);
	}

	public virtual Nodes.t_MacroStart Exit(Nodes.t_MacroStart node) {
	    return (Nodes.t_MacroStart)DefaultExit(node);
	}

	public virtual Nodes.t_MacroEnd Enter(Nodes.t_MacroEnd node) {
	    return (Nodes.t_MacroEnd)DefaultEnter(node);
	}

	public virtual Nodes.t_MacroEnd Exit(Nodes.t_MacroEnd node) {
	    return (Nodes.t_MacroEnd)DefaultExit(node);
	}

	/// <summary>
	/// The type-prefix token has its own pair, separate from the integer value tokens that follow.
	/// Handling a prefixed literal may need overrides on both the prefix and the value node types.
	/// </summary>
	public virtual Nodes.t_IntegerTypePrefix Enter(Nodes.t_IntegerTypePrefix node) {
	    return (Nodes.t_IntegerTypePrefix)DefaultEnter(node);
	}

	public virtual Nodes.t_IntegerTypePrefix Exit(Nodes.t_IntegerTypePrefix node) {
	    return (Nodes.t_IntegerTypePrefix)DefaultExit(node);
	}

	/// <summary>
	/// An override of Enter(t_Integer) does not cover t_BinaryInteger, t_OctalInteger or
	/// t_HexInteger arguments. Each of those binds to its own exact-match overload, so handling
	/// every integer form means overriding all four.
	/// </summary>
	public virtual Nodes.t_Integer Enter(Nodes.t_Integer node) {
	    return (Nodes.t_Integer)DefaultEnter(node);
	}

	public virtual Nodes.t_Integer Exit(Nodes.t_Integer node) {
	    return (Nodes.t_Integer)DefaultExit(node);
	}

	/// <summary>
	/// Same delegation as t_Integer: the node goes to DefaultEnter and the result is cast back to
	/// t_BinaryInteger. A replacement returned by an override must be a t_BinaryInteger, or the
	/// code does not compile.
	/// </summary>
	public virtual Nodes.t_BinaryInteger Enter(Nodes.t_BinaryInteger node) {
	    return (Nodes.t_BinaryInteger)DefaultEnter(node);
	}

	public virtual Nodes.t_BinaryInteger Exit(Nodes.t_BinaryInteger node) {
	    return (Nodes.t_BinaryInteger)DefaultExit(node);
	}

	public virtual Nodes.t_OctalInteger Enter(Nodes.t_OctalInteger node) {
	    return (Nodes.t_OctalInteger)DefaultEnter(node);
	}

	public virtual Nodes.t_OctalInteger Exit(Nodes.t_OctalInteger node) {
	    return (Nodes.t_OctalInteger)DefaultExit(node);
	}

	public virtual Nodes.t_HexInteger Enter(Nodes.t_HexInteger node) {
	    return (Nodes.t_HexInteger)DefaultEnter(node);
	}

	public virtual Nodes.t_HexInteger Exit(Nodes.t_HexInteger node) {
	    return (Nodes.t_HexInteger)DefaultExit(node);
	}

	/// <summary>
	/// t_RealLiteral1, t_RealLiteral2 and t_RealLiteral3 are three separate types with three
	/// separate overload pairs. Treating all real literals alike means overriding all six methods
	/// or routing them to one shared helper.
	/// </summary>
	public virtual Nodes.t_RealLiteral1 Enter(Nodes.t_RealLiteral1 node) {
	    return (Nodes.t_RealLiteral1)DefaultEnter(node);
	}

	public virtual Nodes.t_RealLiteral1 Exit(Nodes.t_RealLiteral1 node) {
	    return (Nodes.t_RealLiteral1)DefaultExit(node);
	}

	public virtual Nodes.t_RealLiteral2 Enter(Nodes.t_RealLiteral2 node) {
	    return (Nodes.t_RealLiteral2)DefaultEnter(node);
	}

	public virtual Nodes.t_RealLiteral2 Exit(Nodes.t_RealLiteral2 node) {
	    return (Nodes.t_RealLiteral2)DefaultExit(node);
	}

	public virtual Nodes.t_RealLiteral3 Enter(Nodes.t_RealLiteral3 node) {
	    return (Nodes.t_RealLiteral3)DefaultEnter(node);
	}

	public virtual Nodes.t_RealLiteral3 Exit(Nodes.t_RealLiteral3 node) {
	    return (Nodes.t_RealLiteral3)DefaultExit(node);
	}

	/// <summary>
	/// The bit-string prefix has its own pair, just as the integer prefix does. The two prefix
	/// callbacks do not call each other or share any code beyond DefaultEnter and DefaultExit.
	/// </summary>
	public virtual Nodes.t_BitStringTypePrefix Enter(Nodes.t_BitStringTypePrefix node) {
	    return (Nodes.t_BitStringTypePrefix)DefaultEnter(node);
	}

	public virtual Nodes.t_BitStringTypePrefix Exit(Nodes.t_BitStringTypePrefix node) {
	    return (Nodes.t_BitStringTypePrefix)DefaultExit(node);
	}

	/// <summary>
	/// The single-byte and double-byte string tokens are handled by separate overloads. An override
	/// for one string form leaves the other on the default path.
	/// </summary>
	public virtual Nodes.t_SingleByteCharacterString Enter(Nodes.t_SingleByteCharacterString node) {
	    return (Nodes.t_SingleByteCharacterString)DefaultEnter(node);
	}

	public virtual Nodes.t_SingleByteCharacterString Exit(Nodes.t_SingleByteCharacterString node) {
	    return (Nodes.t_SingleByteCharacterString)DefaultExit(node);
	}

	public virtual Nodes.t_DoubleByteCharacterString Enter(Nodes.t_DoubleByteCharacterString node) {
	    return (Nodes.t_DoubleByteCharacterString)DefaultEnter(node);
	}

	public virtual Nodes.t_DoubleByteCharacterString Exit(Nodes.t_DoubleByteCharacterString node) {
	    return (Nodes.t_DoubleByteCharacterString)DefaultExit(node);
	}

	/// <summary>
	/// Duration, TimeOfDay, Date and DateAndTime each have their own pair. Logic common to all
	/// time-related literals has to be hooked into each type separately.
	/// </summary>
	public virtual Nodes.t_Duration Enter(Nodes.t_Duration node) {
	    return (Nodes.t_Duration)DefaultEnter(node);
	}

	public virtual Nodes.t_Duration Exit(Nodes.t_Duration node) {
	    return (Nodes.t_Duration)DefaultExit(node);
	}

	public virtual Nodes.t_TimeOfDay Enter(Nodes.t_TimeOfDay node) {
	    return (Nodes.t_TimeOfDay)DefaultEnter(node);
	}

	public virtual Nodes.t_TimeOfDay Exit(Nodes.t_TimeOfDay node) {
	    return (Nodes.t_TimeOfDay)DefaultExit(node);
	}

	public virtual Nodes.t_Date Enter(Nodes.t_Date node) {
	    return (Nodes.t_Date)DefaultEnter(node);
	}

	public virtual Nodes.t_Date Exit(Nodes.t_Date node) {
	    return (Nodes.t_Date)DefaultExit(node);
	}

	public virtual Nodes.t_DateAndTime Enter(Nodes.t_DateAndTime node) {
	    return (Nodes.t_DateAndTime)DefaultEnter(node);
	}

	public virtual Nodes.t_DateAndTime Exit(Nodes.t_DateAndTime node) {
	    return (Nodes.t_DateAndTime)DefaultExit(node);
	}

	/// <summary>
	/// DirectVariable and IncomplAddress are different node types. An override of one is not
	/// reached for the other, because the argument's exact type picks the overload.
	/// </summary>
	public virtual Nodes.t_DirectVariable Enter(Nodes.t_DirectVariable node) {
	    return (Nodes.t_DirectVariable)DefaultEnter(node);
	}

	public virtual Nodes.t_DirectVariable Exit(Nodes.t_DirectVariable node) {
	    return (Nodes.t_DirectVariable)DefaultExit(node);
	}

	public virtual Nodes.t_IncomplAddress Enter(Nodes.t_IncomplAddress node) {
	    return (Nodes.t_IncomplAddress)DefaultEnter(node);
	}

	public virtual Nodes.t_IncomplAddress Exit(Nodes.t_IncomplAddress node) {
	    return (Nodes.t_IncomplAddress)DefaultExit(node);
	}

	/// <summary>
	/// From here the overloads cover single punctuation and operator tokens. They follow the same
	/// pattern: hand the node to the default, cast the result back, return it.
	/// </summary>
	public virtual Nodes.t_Dot Enter(Nodes.t_Dot node) {
	    return (Nodes.t_Dot)DefaultEnter(node);
	}

	public virtual Nodes.t_Dot Exit(Nodes.t_Dot node) {
	    return (Nodes.t_Dot)DefaultExit(node);
	}

	public virtual Nodes.t_Hash Enter(Nodes.t_Hash node) {
	    return (Nodes.t_Hash)DefaultEnter(node);
	}

	public virtual Nodes.t_Hash Exit(Nodes.t_Hash node) {
	    return (Nodes.t_Hash)DefaultExit(node);
	}

	/// <summary>
	/// Plus and Minus have separate overloads. Code that reacts to either sign needs an override on
	/// both, each with its exact parameter type.
	/// </summary>
	public virtual Nodes.t_Plus Enter(Nodes.t_Plus node) {
	    return (Nodes.t_Plus)DefaultEnter(node);
	}

	public virtual Nodes.t_Plus Exit(Nodes.t_Plus node) {
	    return (Nodes.t_Plus)DefaultExit(node);
	}

	public virtual Nodes.t_Minus Enter(Nodes.t_Minus node) {
	    return (Nodes.t_Minus)DefaultEnter(node);
	}

	public virtual Nodes.t_Minus Exit(Nodes.t_Minus node) {
	    return (Nodes.t_Minus)DefaultExit(node);
	}

	public virtual Nodes.t_Colon Enter(Nodes.t_Colon node) {
	    return (Nodes.t_Colon)DefaultEnter(node);
	}

	public virtual Nodes.t_Colon Exit(Nodes.t_Colon node) {
	    return (Nodes.t_Colon)DefaultExit(node);
	}

	/// <summary>
	/// The opening and closing bracket tokens are independent callbacks. Any depth counting that an
	/// override adds must be kept consistent across the Lparen, Rparen, Lbracket and Rbracket
	/// methods it touches.
	/// </summary>
	public virtual Nodes.t_Lparen Enter(Nodes.t_Lparen node) {
	    return (Nodes.t_Lparen)DefaultEnter(node);
	}

	public virtual Nodes.t_Lparen Exit(Nodes.t_Lparen node) {
	    return (Nodes.t_Lparen)DefaultExit(node);
	}

	public virtual Nodes.t_Rparen Enter(Nodes.t_Rparen node) {
	    return (Nodes.t_Rparen)DefaultEnter(node);
	}

	public virtual Nodes.t_Rparen Exit(Nodes.t_Rparen node) {
	    return (Nodes.t_Rparen)DefaultExit(node);
	}

	public virtual Nodes.t_Lbracket Enter(Nodes.t_Lbracket node) {
	    return (Nodes.t_Lbracket)DefaultEnter(node);
	}

	public virtual Nodes.t_Lbracket Exit(Nodes.t_Lbracket node) {
	    return (Nodes.t_Lbracket)DefaultExit(node);
	}

	public virtual Nodes.t_Rbracket Enter(Nodes.t_Rbracket node) {
	    return (Nodes.t_Rbracket)DefaultEnter(node);
	}

	public virtual Nodes.t_Rbracket Exit(Nodes.t_Rbracket node) {
	    return (Nodes.t_Rbracket)DefaultExit(node);
	}

	public virtual Nodes.t_Comma Enter(Nodes.t_Comma node) {
	    return (Nodes.t_Comma)DefaultEnter(node);
	}

	public virtual Nodes.t_Comma Exit(Nodes.t_Comma node) {
	    return (Nodes.t_Comma)DefaultExit(node);
	}

	public virtual Nodes.t_Semicolon Enter(Nodes.t_Semicolon node) {
	    return (Nodes.t_Semicolon)DefaultEnter(node);
	}

	public virtual Nodes.t_Semicolon Exit(Nodes.t_Semicolon node) {
	    return (Nodes.t_Semicolon)DefaultExit(node);
	}

	public virtual Nodes.t_Ampersand Enter(Nodes.t_Ampersand node) {
	    return (Nodes.t_Ampersand)DefaultEnter(node);
	}

	public virtual Nodes.t_Ampersand Exit(Nodes.t_Ampersand node) {
	    return (Nodes.t_Ampersand)DefaultExit(node);
	}

	/// <summary>
	/// Equal, Less and Greater are single-token overloads. Multi-character comparison tokens such
	/// as Lsoreq, Groreq and Noteq have their own overloads further down, and these do not run for
	/// them.
	/// </summary>
	public virtual Nodes.t_Equal Enter(Nodes.t_Equal node) {
	    return (Nodes.t_Equal)DefaultEnter(node);
	}

	public virtual Nodes.t_Equal Exit(Nodes.t_Equal node) {
	    return (Nodes.t_Equal)DefaultExit(node);
	}

	public virtual Nodes.t_Less Enter(Nodes.t_Less node) {
	    return (Nodes.t_Less)DefaultEnter(node);
	}

	public virtual Nodes.t_Less Exit(Nodes.t_Less node) {
	    return (Nodes.t_Less)DefaultExit(node);
	}

	public virtual Nodes.t_Greater Enter(Nodes.t_Greater node) {
	    return (Nodes.t_Greater)DefaultEnter(node);
	}

	public virtual Nodes.t_Greater Exit(Nodes.t_Greater node) {
	    return (Nodes.t_Greater)DefaultExit(node);
	}

	public virtual Nodes.t_Asterisk Enter(Nodes.t_Asterisk node) {
	    return (Nodes.t_Asterisk)DefaultEnter(node);
	}

	public virtual Nodes.t_Asterisk Exit(Nodes.t_Asterisk node) {
	    return (Nodes.t_Asterisk)DefaultExit(node);
	}

	public virtual Nodes.t_Slash Enter(Nodes.t_Slash node) {
	    return (Nodes.t_Slash)DefaultEnter(node);
	}

	public virtual Nodes.t_Slash Exit(Nodes.t_Slash node) {
	    return (Nodes.t_Slash)DefaultExit(node);
	}

	/// <summary>
	/// Deref follows the same delegation as the other single tokens. Overriding Enter here changes
	/// nothing about Exit for t_Deref, which still goes through DefaultExit.
	/// </summary>
	public virtual Nodes.t_Deref Enter(Nodes.t_Deref node) {
	    return (Nodes.t_Deref)DefaultEnter(node);
	}

	public virtual Nodes.t_Deref Exit(Nodes.t_Deref node) {
	    return (Nodes.t_Deref)DefaultExit(node);
	}

	public virtual Nodes.t_Dollar Enter(Nodes.t_Dollar node) {
	    return (Nodes.t_Dollar)DefaultEnter(node);
	}

	public virtual Nodes.t_Dollar Exit(Nodes.t_Dollar node) {
	    return (Nodes.t_Dollar)DefaultExit(node);
	}

	public virtual Nodes.t_Exclamation Enter(Nodes.t_Exclamation node) {
	    return (Nodes.t_Exclamation)DefaultEnter(node);
	}

	public virtual Nodes.t_Exclamation Exit(Nodes.t_Exclamation node) {
	    return (Nodes.t_Exclamation)DefaultExit(node);
	}

	public virtual Nodes.t_Backslash Enter(Nodes.t_Backslash node) {
	    return (Nodes.t_Backslash)DefaultEnter(node);
	}

	public virtual Nodes.t_Backslash Exit(Nodes.t_Backslash node) {
	    return (Nodes.t_Backslash)DefaultExit(node);
	}

	public virtual Nodes.t_CommercialAt Enter(Nodes.t_CommercialAt node) {
	    return (Nodes.t_CommercialAt)DefaultEnter(node);
	}

	public virtual Nodes.t_CommercialAt Exit(Nodes.t_CommercialAt node) {
	    return (Nodes.t_CommercialAt)DefaultExit(node);
	}

	public virtual Nodes.t_SingleQuote Enter(Nodes.t_SingleQuote node) {
	    return (Nodes.t_SingleQuote)DefaultEnter(node);
	}

	public virtual Nodes.t_SingleQuote Exit(Nodes.t_SingleQuote node) {
	    return (Nodes.t_SingleQuote)DefaultExit(node);
	}

	/// <summary>
	/// Range and Assign each get a pair of their own. Overrides for the single-token overloads
	/// above are not reached for these node types.
	/// </summary>
	public virtual Nodes.t_Range Enter(Nodes.t_Range node) {
	    return (Nodes.t_Range)DefaultEnter(node);
	}

	public virtual Nodes.t_Range Exit(Nodes.t_Range node) {
	    return (Nodes.t_Range)DefaultExit(node);
	}

	public virtual Nodes.t_Assign Enter(Nodes.t_Assign node) {
	    return (Nodes.t_Assign)DefaultEnter(node);
	}

	public virtual Nodes.t_Assign Exit(Nodes.t_Assign node) {
	    return (Nodes.t_Assign)DefaultExit(node);
	}

	/// <summary>
	/// Lsoreq, Groreq and Noteq are distinct from Less, Greater and Equal. A subclass that handles
	/// comparisons has to cover both groups if it wants both forms.
	/// </summary>
	public virtual Nodes.t_Lsoreq Enter(Nodes.t_Lsoreq node) {
	    return (Nodes.t_Lsoreq)DefaultEnter(node);
	}

	public virtual Nodes.t_Lsoreq Exit(Nodes.t_Lsoreq node) {
	    return (Nodes.t_Lsoreq)DefaultExit(node);
	}

	public virtual Nodes.t_Groreq Enter(Nodes.t_Groreq node) {
	    return (Nodes.t_Groreq)DefaultEnter(node);
	}

	public virtual Nodes.t_Groreq Exit(Nodes.t_Groreq node) {
	    return (Nodes.t_Groreq)DefaultExit(node);
	}

	public virtual Nodes.t_Noteq Enter(Nodes.t_Noteq node) {
	    return (Nodes.t_Noteq)DefaultEnter(node);
	}

	public virtual Nodes.t_Noteq Exit(Nodes.t_Noteq node) {
	    return (Nodes.t_Noteq)DefaultExit(node);
	}

	public virtual Nodes.t_Implies Enter(Nodes.t_Implies node) {
	    return (Nodes.t_Implies)DefaultEnter(node);
	}

	public virtual Nodes.t_Implies Exit(Nodes.t_Implies node) {
	    return (Nodes.t_Implies)DefaultExit(node);
	}

	/// <summary>
	/// With Implies, Power is the last operator overload before the String-prefixed tokens. Its
	/// Enter and Exit follow the same cast-back pattern.
	/// </summary>
	public virtual Nodes.t_Power Enter(Nodes.t_Power node) {
	    return (Nodes.t_Power)DefaultEnter(node);
	}

	public virtual Nodes.t_Power Exit(Nodes.t_Power node) {
	    return (Nodes.t_Power)DefaultExit(node);
	}

	/// <summary>
	/// The String-prefixed tokens each have their own overloads. An override for t_StringAction is
	/// not reached by t_StringAnd, t_StringArray or t_StringAt nodes.
	/// </summary>
	public virtual Nodes.t_StringAction Enter(Nodes.t_StringAction node) {
	    return (Nodes.t_StringAction)DefaultEnter(node);
	}

	public virtual Nodes.t_StringAction Exit(Nodes.t_StringAction node) {
	    return (Nodes.t_StringAction)DefaultExit(node);
	}

	public virtual Nodes.t_StringAnd Enter(Nodes.t_StringAnd node) {
	    return (Nodes.t_StringAnd)DefaultEnter(node);
	}

	public virtual Nodes.t_StringAnd Exit(Nodes.t_StringAnd node) {
	    return (Nodes.t_StringAnd)DefaultExit(node);
	}

	public virtual Nodes.t_StringArray Enter(Nodes.t_StringArray node) {
	    return (Nodes.t_StringArray)DefaultEnter(node);
	}

	public virtual Nodes.t_StringArray Exit(Nodes.t_StringArray node) {
	    return (Nodes.t_StringArray)DefaultExit(node);
	}

	/// <summary>
	/// Enter for t_StringAt passes the node to DefaultEnter and casts the result to t_StringAt.
	/// Overriding it with base.Enter(node) inside keeps that default.
	/// </summary>
	public virtual Nodes.t_StringAt Enter(Nodes.t_StringAt node) {
	    // As elsewhere, a DefaultEnter result of the wrong type makes this cast throw
	    // InvalidCastException.
	    return (Nodes.t_StringAt)DefaultEnter(node);
	}
    }
}
