/*
 * Builds the symbol table for a program and the libraries it names, and turns direct-address text
 * into IODetails values on the tree. Analyze(node, appPath) first loads each declared library plus
 * the standard one. Each library file is parsed, compacted, cloned and linked, and then walked by
 * this same collector with isInLibrary set, so its entries are marked as library symbols. During
 * each walk, type declarations, POUs, actions, variables and enumeration values go into
 * globalSymbolTable or into a type's or POU's local table, chosen by the traversal state. Address
 * nodes are tagged on exit, and variable declarations then copy those tags onto their symbols.
 */
using System;
using System.IO;
using System.Collections.Generic;
using PerCederberg.Grammatica.Runtime;
using CytaRel.Nodes;
using CytaRel;

namespace CytaRel {

    public class Collector : TrackingAnalyzer {
        private BaseClonerLinker clonerLinker;
        private Compactor compactor;
       
        /// <summary>
        /// Keyed by lowercased names. Each entry has its own localSymbols table holding struct
        /// members or POU locals.
        /// </summary>
        public Dictionary<string, POUTableElement> globalSymbolTable;
        /// <summary>
        /// Passed to every EnterSymbol call so entries from library files are flagged; set only
        /// while a library tree is walked.
        /// </summary>
        private bool isInLibrary;
        
        /// <summary>
        /// Never reset, so anonymous type names stay distinct across the main program and all
        /// libraries handled by one instance.
        /// </summary>
        private int anonCount;
                
        public Collector(Parser parser, Compactor compactor, BaseClonerLinker clonerLinker, IProgressReporter progressReporter, string progressMessage) 
            : base(progressReporter, progressMessage) { 
            this.Parser = parser;
            this.compactor = compactor;
            this.clonerLinker = clonerLinker;
            globalSymbolTable = new Dictionary<string, POUTableElement>();
            messages = clonerLinker.messages;
        }

        public Collector(Parser parser, Compactor compactor, BaseClonerLinker clonerLinker) {
            this.Parser = parser;
            this.compactor = compactor;
            this.clonerLinker = clonerLinker;
            globalSymbolTable = new Dictionary<string, POUTableElement>();
            messages = clonerLinker.messages;
        }
        
        public override INode Analyze(INode node) {
            if (clonerLinker == null || !clonerLinker.Done) {
                throw new Exception("Collector can't run without a ClonerLinker having successfully run before");
            }
            return base.Analyze (node);
        }
        
        /// <summary>
        /// Parses the file and runs it through clonerLinker.AnalyzeLibrary, which compacts, clones
        /// and links it. It then calls base.Analyze directly, so the ClonerLinker Done check is
        /// skipped here.
        /// </summary>
        public void AnalyzeLibrary(string path) {
            isInLibrary = true;
            StreamReader streamReader = File.OpenText(path);
            Parser.GetTokenizer().Reset(streamReader);
            INode node = Parser.Parse((int) ABBSTConstants.START);
            node = clonerLinker.AnalyzeLibrary(node);
            node = base.Analyze(node);
            isInLibrary = false;
        }
        
        /// <summary>
        /// The main tree must already be parsed, because each LoadLibrary resets the shared
        /// parser's tokenizer to a library file. Libraries are walked before the main tree, so
        /// their symbols are in globalSymbolTable before any program name can clash with them.
        /// </summary>
        public INode Analyze (INode node, string appPath) {
            string line;
            foreach (Production n in node.ChildrenWith((int) ABBSTConstants.LIBRARY_DECLARATION)) {              
                // Child 1 of a library declaration is a token whose image is the whole library
                // line, in the same shape as the literal below.
                line = ((Token)(((Node)n).GetChildAt(1))).GetImage ();                
                LoadLibrary(appPath, line);
                
            }
            LoadLibrary(appPath, "iec61131-3 standard.lib dummy_date dummy_time"); // Always add the dummy version, to include Ton, TP etc
            return base.Analyze (node);
        }
        
        /// <summary>
        /// Drops the last two space-separated words, then any folder part. The line therefore needs
        /// at least two spaces. For "iec61131-3 standard.lib dummy_date dummy_time" this gives
        /// "iec61131-3 standard.lib", and the file looked up is appPath + "\Library
        /// definitions\iec61131-3 standard.libdef". A missing file only reports S0005, with the
        /// trimmed line and the path.
        /// </summary>
        private void LoadLibrary(string appPath, string libLine) {
            libLine = libLine.Substring(0, libLine.LastIndexOf(' '));
            libLine = libLine.Substring(0, libLine.LastIndexOf(' '));
            int i = libLine.LastIndexOf("\\");
            string file = i < 0 ? libLine : libLine.Substring(i+1);
            file = appPath + "\\Library definitions\\" + file.ToLower() + "def";

            if (File.Exists(file)) {
                isInLibrary = true;
                StreamReader streamReader = File.OpenText(file);
                Parser.GetTokenizer ().Reset (streamReader);
                // The previous enabled state is saved and restored, so suppressing E0346 affects
                // only this library parse.
                bool e0346Enabled = Problem.problems["E0346"].enabled;
                Problem.problems["E0346"].enabled = false; // turn off library versions of this error (can occur multiple times)                
                INode newNode = Parser.Parse ((int) ABBSTConstants.START);
                Problem.problems["E0346"].enabled = e0346Enabled;
                // Unlike AnalyzeLibrary, this path runs compactor and clonerLinker separately and
                // then calls the checking Analyze override.
                newNode = compactor.Analyze (newNode);
                clonerLinker.Analyze (newNode);
                // The progress text is extended with the library name only for this walk and put
                // back afterwards.
                string savedProgressMessage = progressHelper.progressMessage;
                progressHelper.progressMessage = savedProgressMessage + " from library \"" + libLine.ToLower() + "\"";
                newNode = Analyze (newNode);
                progressHelper.progressMessage = savedProgressMessage;
                isInLibrary = false;
            } else {
                addUniqueMessage("S0005", new Object[] {libLine, file});
            }            
        }
        
        /// <summary>
        /// inPOU is cleared around EnterSymbol so the POU itself lands in the global table and not
        /// in its own local table. A program is typed by its own name. A function is typed from its
        /// return TypeSpec, and any other POU gets a null type name, because its typeSpec stays
        /// null.
        /// </summary>
        public override void EnterPOU (Production node) {
            base.EnterPOU(node);
            i_TypeSpec typeSpec = null;
            if (node is a_FunctionDeclaration) {
                typeSpec = ((a_FunctionDeclaration)node).TypeSpec;
            }
            inPOU = false;
            if (node is a_ProgramDeclaration) {
                EnterSymbol(lastPOUName, node, lastPOUName, ((a_ProgramDeclaration)node).Identifier, SymbolKind.POU, isInLibrary);
            } else {
                EnterSymbol(lastPOUName, node, null, typeSpec, SymbolKind.POU, isInLibrary);
            }
            inPOU = true;
        }
        
        /// <summary>
        /// Actions are entered with no type, in whatever scope is current when the action is met.
        /// </summary>
        public override i_ActionDeclaration Enter (a_ActionDeclaration node) {
            string image = node.Identifier.Image.ToLower();
            EnterSymbol(image, node, null, null, SymbolKind.Action, isInLibrary);
            return base.Enter (node);
        }        
        
        public override i_VarDeclaration Exit (a_VarDeclaration node) {
            a_SymbolicVariable varElem;
            // First pass: a plain symbolic variable is used directly, while a mapped element
            // contributes its inner variable. Either way the same variable node is tagged and
            // entered.
            foreach(i_VarListElem n in ((Extended_a_VarList) node.VarListDirect).AllVarListElems) {                
                if (n is a_SymbolicVariable) {
                    varElem = (a_SymbolicVariable) n;
                } else {
                    varElem = ((a_VarListElem) n).SymbolicVariableDirect;
                }
                // For generated variables, the IOTag takes its name from the enclosing global
                // variable list, three parents up.
                if (inGeneratedVariables) {                    
                    varElem.Values.Add(new IOTag(((a_GlobalVarLists) node.Parent.Parent.Parent).Identifier.Image));
                }
                if (varElem.SymbolicVariable_S0List.Count == 0) {
                    string image = varElem.Identifier.Image.ToLower();
                    EnterSymbol(image, varElem, null, node.TypeSpec, SymbolKind.Variable, isInLibrary);
                }                
            }

            // Second pass: only mapped elements carry an address. Their IODetails is read from
            // Values[0] of the address node, which the direct-variable and incomplete-address
            // exits added when those child nodes were exited.
            foreach (i_VarListElem n in ((Extended_a_VarList) node.VarListDirect).AllVarListElems) {
                if ((n is a_VarListElem)) {
                    a_VarListElem mappedElem = (a_VarListElem)n;
                    string image = mappedElem.SymbolicVariableDirect.Identifier.Image.ToLower();
                    INode address = mappedElem.VarListElem_S0Direct.VarListElem_S0_S0;
                    IODetails details = (IODetails)address.Values[0];                    
                    if (inTypeDecl && inStructDecl) {
                        globalSymbolTable[lastTypeDeclName].localSymbols[image].symbol.AddValue(details);
                    } else if (!inPOU && !inStructDecl) {
                        if (globalSymbolTable.ContainsKey(image) && globalSymbolTable[image].kind == SymbolKind.Variable) {
                            globalSymbolTable[image].symbol.AddValue(details);
                        }
                    } else {
                        globalSymbolTable[lastPOUName].localSymbols[image].symbol.AddValue(details);
                    }
                }
            }
            
            return base.Exit (node);
        }
                
        public override i_EnumeratedSpecification Exit (a_EnumeratedSpecification node) {
            string enumName = null;
            if (inTypeDecl) {
                // Only an enumeration declared straight as a named type takes that name; nested or
                // inline enumerations get a generated anonymous name.
                if (node.Parent is a_TypeDeclaration) {
                    enumName = ((a_TypeDeclaration) node.Parent).Identifier.Image.ToLower();
                } else {
                    enumName = MakeTypeName();
                }
            } else {
                enumName = MakeTypeName();
            }
            foreach(i_EnumeratedValue n in ((Extended_a_EnumeratedSpecification) node).AllEnumeratedValues) {
                string image = ((t_Identifier) n).GetImage().ToLower();
                // Each value is entered under the enumeration's type name, with the enumeration
                // node as its typeSpec.
                EnterSymbol(image, (Node) n, enumName, node, SymbolKind.Enum, isInLibrary);
            }
            return base.Exit (node);
        }

        /// <summary>
        /// The scope is chosen by parser state. Struct members go under the current type, globals
        /// under the global table, and everything else under the current POU. A duplicate name in a
        /// scope is kept out. It is reported once and referenced back to the entry that already holds the name.
        /// </summary>
        private void EnterSymbol(string image, Node symbol, string typeName, i_TypeSpec typeSpec, SymbolKind kind, bool isFromLibrary) {
            // An explicit typeName wins; otherwise one is derived from typeSpec, which can itself
            // return null. In the struct and POU branches the table entry for lastTypeDeclName or
            // lastPOUName must already exist, or the indexer throws.
            typeName = (typeName == null) ? GetOrMakeTypeName(typeSpec) : typeName;
            if (inTypeDecl && inStructDecl) {
                if (!globalSymbolTable[lastTypeDeclName].localSymbols.ContainsKey(image)) {
                    SymbolTableElement newSymbol = new SymbolTableElement(image, symbol, typeName, typeSpec, kind, isFromLibrary);
                    globalSymbolTable[lastTypeDeclName].localSymbols.Add(image, newSymbol);
                } else {
                    addUniqueMessage("S0007", symbol);
                    addReference("R0001", globalSymbolTable[lastTypeDeclName].localSymbols[image].symbol, "S0007", symbol);
                }
            } else if (!inPOU) {
                if (!globalSymbolTable.ContainsKey(image)) {
                    globalSymbolTable.Add(image, new POUTableElement(image, symbol, typeName, typeSpec, kind, isFromLibrary));
                } else {
                    addUniqueMessage("S0007", symbol);
                    addReference("R0001", globalSymbolTable[image].symbol, "S0007", symbol);
                }                
            } else {
                if (!globalSymbolTable[lastPOUName].localSymbols.ContainsKey(image)) {
                    SymbolTableElement newSymbol = new SymbolTableElement(image, symbol, typeName, typeSpec, kind, isFromLibrary);
                    globalSymbolTable[lastPOUName].localSymbols.Add(image, newSymbol);
                } else {
                    addUniqueMessage("S0007", symbol);
                    addReference("R0001", globalSymbolTable[lastPOUName].localSymbols[image].symbol, "S0007", symbol);
                }                                
            }
        }
                       
        public override t_DirectVariable Exit(t_DirectVariable node) {
            string key = node.GetImage();
            // Underscores are removed before matching, so "%IX1_0.3" is read as "%IX10.3".
            key = System.Text.RegularExpressions.Regex.Replace(key, "_", "");
            System.Text.RegularExpressions.MatchCollection matches = System.Text.RegularExpressions.Regex.Matches(key,
                "%([IQMR])([XBWDL]?)(([0-9]+\\.)*)([0-9]+)");
            // The pattern has five capture groups, so Groups.Count is six on every match and the
            // test turns on the match count.
            if (matches.Count != 1 || matches[0].Groups.Count != 6) {
                addUniqueMessage("S0004", node);
            }
            
            string ioArea = matches[0].Groups[1].Value;
            string ioSize = "X";
            if (matches[0].Groups[2].Value.Length > 0) {
                ioSize = matches[0].Groups[2].Value;
            }
            // An L size reports S0004 and leaves bitSize 0. With bitSize 0, loc works out to 0
            // whatever the number.
            int bitSize = 0;
            switch (ioSize) {
                case "X": bitSize = 1; break;
                case "B": bitSize = 8; break;
                case "W": bitSize = 16; break;
                case "D": bitSize = 32; break;
                case "L": addUniqueMessage("S0004", node); break;
                default: break;
            }
            
            // Bit addresses are matched again with a required trailing ".bit" part. Groups 1 to 5
            // keep their meaning, and group 6 is the bit index.
            if (bitSize == 1) {
                matches = System.Text.RegularExpressions.Regex.Matches(key,
                    "%([IQMR])([XBWDL]?)(([0-9]+\\.)*)([0-9]+)\\.([0-9]+)");
                if (matches.Count != 1 || matches[0].Groups.Count != 7) {
                addUniqueMessage("S0004", node);
                node.AddValue(new IODetails(ioArea, "", 0, 0));
                return base.Exit (node);
                }
            }
                                
            string locationString = "";
            if (matches[0].Groups[3].Value.Length > 0) {
                locationString = matches[0].Groups[3].Value; 
            }
            
            string location = matches[0].Groups[5].Value;
            // Bit addresses count in bytes of 8 plus the bit; other sizes count in units of their
            // width. "%IX1.2.3" gives locationString "1.", location 2 and bit 3, so loc = 8*2+3 =
            // 19. "%QW4" gives loc = 16*4 = 64.
            int loc = ((bitSize == 1) ? 8 : bitSize) * int.Parse(location);
            if (bitSize == 1) {
                string bitLocation = matches[0].Groups[6].Value;
                loc += int.Parse(bitLocation);
            }            
            node.AddValue(new IODetails(ioArea, locationString, bitSize, loc));            
            return base.Exit (node);
        }
        
        public override t_IncomplAddress Exit(t_IncomplAddress node) {
            string key = node.GetImage();
            key = System.Text.RegularExpressions.Regex.Replace(key, "_", "");
            // Only the area letter is taken; the details carry an empty location and zero size and
            // offset.
            System.Text.RegularExpressions.MatchCollection matches = System.Text.RegularExpressions.Regex.Matches(key, "%([IQMR])");
            if (matches.Count != 1) {
                addUniqueMessage("S0004", node);
            }
            string ioArea = matches[0].Groups[1].Value;
            node.AddValue(new IODetails(ioArea, "", 0, 0));            
            return base.Exit (node);
        }
        
        /// <summary>
        /// The base Enter runs first, so the type symbol is entered with the state it sets up. The
        /// type is recorded under its own name as its type name.
        /// </summary>
        public override i_TypeDeclaration Enter (a_TypeDeclaration node) {
            i_TypeDeclaration retval = base.Enter (node);
            string image = node.Identifier.Image.ToLower();
            EnterSymbol(image, node, image, node.TypeSpec, SymbolKind.Type, isInLibrary);
            return retval;
        }
        
        /// <summary>
        /// Each call yields a new name such as "###AnonymousType1", then "###AnonymousType2".
        /// </summary>
        private string MakeTypeName() {
            ++anonCount;
            return "###AnonymousType" + anonCount;
        }
        
        private string GetOrMakeTypeName(i_TypeSpec typeSpec) {
            if (typeSpec == null) {
                return null;
            }
            // Named and elementary types give their lowercased image; any other simple
            // specification yields null.
            if (typeSpec is i_SimpleSpecification) {
                if (typeSpec is t_Identifier) {
                    return ((t_Identifier) typeSpec).Image.ToLower();
                } else if (typeSpec is t_ElementaryTypeName) {
                    return ((t_ElementaryTypeName) typeSpec).Image.ToLower();
                } else {
                    return null;
                }
            }
            if (typeSpec is a_StringSpecification) {
                i_StringSpecification_S0 stringSpec = ((a_StringSpecification) typeSpec).StringSpecification_S0;
                string name = null;
                if (stringSpec is t_StringString) {
                    name = ((t_StringString) stringSpec).Image.ToLower();
                } else if (stringSpec is t_StringWstring) {
                    name = ((t_StringWstring) stringSpec).Image.ToLower();
                }
                return name;            
            }
            // Every other specification gets a fresh anonymous name, so two textually identical
            // inline types still get different type names.
            return MakeTypeName();
        }
    }
}
