/*
 * Defines the records a symbol table stores. Each entry keeps its lookup key, the parse-tree node
 * behind it, a type name and type node, a SymbolKind and a library flag. POUTableElement adds a
 * dictionary of local symbols, one per entry. IOTag carries a type string, and IODetails adds a
 * module name, size and bit offset. Every field is public, so any code can change an entry after
 * construction.
 */
using System.Collections.Generic;
using CytaRel.Nodes;
using PerCederberg.Grammatica.Runtime;

namespace CytaRel
{
    public class SymbolTableElement
    {
        public string key;
        public Node symbol;
        public string typeName;
        public i_TypeSpec typeSpec;
        public SymbolKind kind;
        public bool isFromLibrary;

        public SymbolTableElement(string key, Node symbol, string typeName, i_TypeSpec typeSpec, SymbolKind kind, bool isFromLibrary)
        {
            this.key = key;
            this.symbol = symbol;
            this.typeName = typeName;
            this.typeSpec = typeSpec;
            this.kind = kind;
            this.isFromLibrary = isFromLibrary;
        }

        /// <summary>
        /// Overload chosen for a_StructureSpecification arguments. It stores the value in the same
        /// i_TypeSpec field, so both constructors leave the entry in the same state.
        /// </summary>
        public SymbolTableElement(string key, Node symbol, string typeName, a_StructureSpecification typeSpec, SymbolKind kind, bool isFromLibrary)
        {
            this.key = key;
            this.symbol = symbol;
            this.typeName = typeName;
            this.typeSpec = typeSpec;
            this.kind = kind;
            this.isFromLibrary = isFromLibrary;
        }
    }

    public class POUTableElement : SymbolTableElement
    {
        /// <summary>
        /// Starts empty for every instance. Dictionary.Add throws on a duplicate key, while
        /// assigning through the indexer replaces the existing entry.
        /// </summary>
        public Dictionary<string, SymbolTableElement> localSymbols = new Dictionary<string, SymbolTableElement>();

        public POUTableElement(string key, Node symbol, string typeName, i_TypeSpec typeSpec, SymbolKind kind, bool isFromLibrary)
            : base(key, symbol, typeName, typeSpec, kind, isFromLibrary)
        { }
        public POUTableElement(string key, Node symbol, string typeName, a_StructureSpecification typeSpec, SymbolKind kind, bool isFromLibrary)
            : base(key, symbol, typeName, typeSpec, kind, isFromLibrary)
        { }
    }

    public class IOTag
    {
        /// <summary>
        /// The empty default is overwritten by the only constructor with its argument as given.
        /// </summary>
        public string type = "";

        public IOTag(string type)
        {
            this.type = type;
        }
    }

    public class IODetails : IOTag
    {
        public int size;
        public int bitOffset;
        public string module = "";

        /// <summary>
        /// Values are stored exactly as passed, with no range or null checks.
        /// </summary>
        public IODetails(string type, string module, int size, int bitOffset): base(type)
        {
            this.module = module;
            this.size = size;
            this.bitOffset = bitOffset;
        }
    }
}
