using System;
using System.Collections.Generic;

namespace CytaRel
{
    /// <summary>
    /// a problem with a source code file
    /// </summary>
    public abstract class Problem
    {
        /// <summary>
        /// Catalogue of every known problem, keyed by id such as "E0110a" or "W0090c". It is filled
        /// once by the static constructor and read by lookup afterwards.
        /// </summary>
        public static Dictionary<string, Problem> problems = new Dictionary<string, Problem>();
        
        /// <summary>
        /// a system error is an error with the analyzer code: not enough memory, not found etc.
        /// </summary>
        /// <param name="title">
        /// a short title that can be used as the name of the error
        /// </param>
        /// <param name="ruleNumber">number of referred rule, 0 if none applicable</param>
        /// <param name="description">
        /// a full sentence explaining the issue
        /// </param> 
        private static void createSystemError(int ruleNumber, string title, string description)
        {
            SystemError p = new SystemError(ruleNumber, title, description);
            addProblem(p);
        }

        /// <summary>
        /// An error as defined by the DRAVEVIO-Guidelines.
        /// </summary>
        /// <param name="title">
        /// a short title that can be used as the name of the error
        /// </param>
        /// <param name="ruleNumber">number of referred rule, 0 if none applicable</param>
        /// <param name="subRule"></param>
        /// <param name="description">
        /// a full sentence explaining the issue
        /// </param> 
        private static void createError(int ruleNumber, string subRule, string title, string description)
        {
            Error p = new Error(ruleNumber, subRule, title, description);
            addProblem(p);
        }

        private static void createError(int ruleNumber, string title, string description)
        {
            Error p = new Error(ruleNumber, title, description);
            addProblem(p);
        }

        /// <summary>
        /// an warning is the result if there is not enough information to detect, for sure, whether an error has occurred
        /// a detected violation against a recommendation can also count as a warning 
        /// e. g. a potential illegal access to an index
        /// </summary>
        /// <param name="title">
        /// a short title that can be used as the name of the error
        /// </param>
        /// <param name="ruleNumber">number of referred rule, 0 if none applicable</param>
        /// <param name="description">
        /// a full sentence explaining the issue
        /// </param> 
        private static void createWarning(int ruleNumber, string title, string description)
        {
            Warning p = new Warning(ruleNumber, title, description);
            addProblem(p);
        }
        private static void createWarning(int ruleNumber, string subRule, string title, string description)
        {
            Warning p = new Warning(ruleNumber, subRule, title, description);
            addProblem(p);
        }
        private static void createManual(int ruleNumber, string title, string description)
        {
            Manual p = new Manual(ruleNumber, title, description);
            addProblem(p);
        }
        private static void createManual(int ruleNumber, string subRule, string title, string description)
        {
            Manual p = new Manual(ruleNumber, subRule, title, description);
            addProblem(p);
        }
        private static void createRemark(int ruleNumber, string title, string description)
        {
            Remark p = new Remark(ruleNumber, title, description);
            addProblem(p);
        }

        /// <summary>
        /// Ids must be unique across the whole catalogue. A repeated id throws, so it surfaces
        /// while the type is being initialised instead of one entry silently replacing another.
        /// </summary>
        private static void addProblem(Problem problem)
        {
            // The id combines the kind prefix, the zero-padded rule number and the sub-rule. Error
            // 110 "a" and Warning 110 "a" therefore do not collide, but two Error 110 entries with
            // the same sub-rule would.
            if (problems.ContainsKey(problem.id))
                throw new Exception("Duplicate problem id " + problem.id);
            problems[problem.id] = problem;
        }
        /// <summary>
        /// is this problem reported?
        /// </summary>
        public bool enabled = true;

        /// <summary>
        /// Runs once, before the first use of Problem. A duplicate id throws here, and the type
        /// then fails to initialise with TypeInitializationException.
        /// </summary>
        static Problem()
        {

            createSystemError(1, "Warnings are disabled", "It is not safe to ignore warnings.");
            createSystemError(2, "Some errors or warnings are disabled", "It is not safe to ignore any error or warning.");


            createSystemError(3, "No such message number", "Please report.");
            createSystemError(4, "Unexpected input", "Please report.");

            createSystemError(5, "Library definition for library {0} not found at {1}",
                "Please supply a library definition file (see help for instructions.)");

            createSystemError(6, "No definition found for symbol {0} - did you export without library references?",
                "Please check that all library references are exported.");

            createSystemError(7, "Duplicate definition.", "Please report.");
            // The count in this text is read from ABBSTAnalyzer when the catalogue is built, so it
            // is fixed at that moment.
            createSystemError(8, "More than " + ABBSTAnalyzer.MAX_NO_OF_MESSAGES + " messages.",
                "Please fix the issues to see more messages.");


            #region Rules
            //PLC_PRG may only consist of calls to other POUs, action calls and assignments
            createError(10, "The only kinds of statement allowed in PLC_PRG are calls to function blocks, calls to actions, and assignments of simple expressions (literals, constants, variables, function return values.)",
"Move any logic processing into a function block.");

            //Variables of a PROGRAM must be local, except for inputs and outputs
            createError(20, "a", "Names of in/out parameters must start with IO_... .", "Rename the parameter accordingly.");


            //Global variables other than inputs and outputs must be named accordingly
            createError(30, "a", "Names of global variables other than inputs and outputs must start with G_... , or GS_... if they are safety related.",
                "Rename the variable accordingly.");

            
            //Local variables other than inputs and outputs must not be named accordingly
            createError(30, "b", "Names of local variables must not start with G_... or GS_... .", "Rename the variable accordingly.");

            //Global variables used must be declared using VAR_EXTERNAL
            createError(40, "Global variables used must be declared using VAR_EXTERNAL ({0}).",
                "Declare this variable in a VAR_EXTERNAL block.");

            //There must be at most one variable block of any class and with any set of modifiers per program organization unit
            createError(80, "Only one declaration block of the same class and with the same set of modifiers is allowed per POU.",
                "Merge declaration blocks of the same class and with the same set of modifiers into one.");

            //Only one variable must be declared per line
            createError(90, "a", "Each variable has to be declared on its own line.", "Split and distribute variable declarations to their own lines.");


            //Each variable in a variable list must be declared separately
            createError(90, "b", "Each variable has to be declared separately.", "Split and distribute variable declarations to their own lines.");

            //It is not allowed to use direct addresses in the body of a POU
            createError(100, "Use of direct addresses is not allowed in the body of a POU.",
                "Declare a VAR_GLOBAL variable and use this variable instead");


            createError(110, "a", "Names of inputs must start with I_... , or with IS_... if they are safety related.",
                "Rename the variable accordingly.");

            createError(110, "b", "Names of local variables must not start with I_... or IS_... .", "Rename the variable accordingly.");

            createError(110, "c", "Names of outputs must start with O_... , or with OS_... if they are safety related.",
                "Rename the variable accordingly.");

            createError(110, "d", "Names of local variables must not start with O_... or OS_... .", "Rename the variable accordingly.");

            createError(110, "e", "Safety inputs and outputs (other than generated ones) must reside in a single global variable list of their own.",
                "Move all safety inputs and outputs to a single global variable list of their own.");

            createError(110, "f", "Non-safety inputs and outputs (other than generated ones) must reside in a single global variable list of their own.",
                "Move all non-safety inputs and outputs to a single global variable list of their own.");


            //Explicit assignment of variables to addresses
            createError(120, "It is not allowed to explicitly assign variables to memory addresses.",
                "Remove the address assignment. Addresses are assigned automatically.");


            createError(130, "It is not allowed to assign more than one variable to the same address.",
                "If you need both word access and bit access, declare only the word variable and use bit access on that variable.");


            createError(140, "Explicit assignment of variables to addresses is only allowed in global variable lists.",
                "Assign global variables to the affected addresses, then use these global variables instead.");


            //Real comparisons
            createError(150, "a", "It is not allowed to compare real numbers for equality or inequality, other than to prevent invalid operations like division by zero.",
                "Replace (in)equality comparison with a single value by comparison with a suitable range of values.");

            createError(150, "c", "It is not allowed to use this operation without checking for an invalid argument value before.",
                "Use a simple comparison to check the argument before use: For division and MOD, it must be non-zero; for LOG and LN, it must be positive; for SQRT, it must be non-negative. There must be no other assignment between the check and the use of the argument, especially not an assignment to the argument variable itself. When programming in LD, use the comparison operators provided in the Comparisons library.");


            //Index check
            createError(160, "a", "It is not allowed to access an array without checking the index against the array bounds before.",
                "Check the index variable against the array bounds after the last assignment and before accessing the array. There must be no other assignment between the check and the use of the index variable, especially not an assignment to the index variable itself. When programming in LD, use the comparison operators provided in the Comparisons library.");
            

            //Pointers may only be assigned to pointer values returned by standard library functions from address-taking operators
            createError(170, "a", "It is not allowed to assign to a pointer any value other than the return value of a call to ADR, BITADR, or ADRINST.",
                "Use ADR, BITADR, or ADRINST to determine the value to be assigned to the pointer.");

            createError(170, "c", "Pointer is dereferenced possibly without having been set before.",
                "Assign an address value to the pointer unconditionally in each cycle before using it.");


            //Direct complex type declarations are not allowed
            createError(180, "Direct complex type declarations in variable lists are not allowed.",
                "Define a TYPE first, then declare the variable to be of that type.");

            //Local POU variables may be written to only from within the respective POU
            createError(191, "a", "It is not allowed to write to local variables (temporary or state variables) of POUs from outside.",
                "Write to the local variable via a parameter of a call to the POU, or use a global variable instead (only valid for programs).");

            //Input parameters of a function block must be assigned
            createError(200, "All input parameters of a function block must be assigned to in a call.",
                "Assign a suitable value to all input parameters of the function block.");


            //Only three levels of parentheses are allowed
            createError(210, "Not more than three levels of parentheses are allowed in an expression.",
                "Assign suitable partial results to temporary variables and use these to calculate the final value. Or, split the expression into suitable partial results and operate on these.");

            //Only ten operands and ten operators are allowed per expression
            createError(220, "a", "Not more than ten operands are allowed in an expression.",
                "Assign suitable partial results to temporary variables and use these to calculate the final value.");
            createError(220, "b", "Not more than ten operators are allowed in an expression.",
                "Assign suitable partial results to temporary variables and use these to calculate the final value.");


            //Only variables, constants and literals are allowed as array indices
            createError(230, "Only variables except array accesses, constants (VAR CONSTANT,) or literals are allowed as array index.",
                "Factor out the index calculation, assign to a temporary variable, and use that variable to access the array.");


            //Only variables and constants are allowed as parameters in function/FB calls
            createError(240, "Only single variables or constants (VAR CONSTANT) are allowed as parameters in a call to a POU.",
                "Factor out the calculation, assign to a temporary variable, and use that variable to call the POU.");

            //Only one assignment is allowed per statement
            createError(250, "Only one assignment is allowed per statement.",
                "Split assignments over multiple statements.");

            createError(251, "Only one statement is allowed per line.",
                "Put each statement on its own line.");

            //Implicit type conversion (defined in the next rule) is not allowed
            createError(260, "Implicit type conversion is not allowed ({0}).",
                "Use applicable explicit type conversion functions. For literals, you may also use applicable type prefixes; e. g., WORD#... et. al. for bit-string types.");

            //Try not to use operators from more than two layers per expression
            createError(270, "Use of operators from more than two precedence levels is not allowed without parentheses.",
                "Insert parentheses where appropriate.");

            //INDEXOF must not be used
            createError(290, "It is not allowed to use INDEXOF.",
                "Do not use INDEXOF.");

            createError(312, "Two crossing forward jumps are not allowed to be in non-canonical form. IMPORTANT: The presence of this error message might prevent the detection of other rule violations.",
                "(Re-)move any networks between the second jump and the target of the first jump.");

            createError(313, "A backward jump is not allowed to cross a forward jump. IMPORTANT: The presence of this error message might prevent the detection of other rule violations.",
                "Rearrange jumps and/or networks such that the jumps do not cross.");

            //POUs may not grow too big
            createError(345, "POUs are not allowed to contain more than 500 lines of code.",
                "Split the POU.");

            createError(346, "A source line is not allowed to contain more than 150 characters.", "Factor out some calculation, assign to a temporary variable, and use that variable to complete the statement.");


            // Variables that are shared between cyclic programs
            createError(350, "Variables other than inputs and outputs that are written to in only one program must be declared local to that program.",
                "This global variable is written to in only one program. Declare it local to that program.");

            //Outputs may be written in only one POU
            createError(360, "a", "It is not allowed to write more than once to an output.",
                "Use a temporary variable to hold intermediate results, then write to the output at the last point.");


            //Functions and function blocks may not access program variables
            createError(370, "It is not allowed to access global variables, including inputs and outputs, from functions or function blocks.",
                "Introduce an input or output parameter and assign the global variable to/from that parameter.");

            //Non-safety POUs may not call safety POUs
            createError(380, "A non-safety POU is not allowed to call a safety POU.",
                "Implement the non-safety POU as a safety POU.");

            //Safety POUs may not call non-safety POUs, except for those from the standard libraries
            createError(390, "Other than POUs from standard libraries, a safety POU is not allowed to call a non-safety POU.",
                "Implement the non-safety POU as a safety POU.");

            //Safety-related variables must be declared in the safety variable lists generated by ASDT, and not vice versa
            createError(400, "Global variable lists for safety variables cannot contain definitions of non-safety variables.",
                "Move non-safety variables to a variable list for non-safety variables.");

            createError(410, "Global variable lists for non-safety variables cannot contain definitions of safety variables.",
                "Move safety variables to a variable list for safety variables.");

            //Safety POUs may not write to variables not listed as safety-related
            createError(430, "A safety POU is not allowed to write to a non-safety variable.",
                "Implement a non-safety POU to read from safety variables and to write to the non-safety variable.");

            // The number 20 is also used by Error 20 "a". The ids differ only by the W/E prefix,
            // so both can coexist.
            createWarning(20, "b", "Use of VAR_IN_OUT is not recommended.", "Use a suitably named pair of VAR_INPUT and VAR_OUTPUT instead.");

            //It is recommended to not use literals except in declarations
            createWarning(50, "It is recommended to not use literals in the body of a POU.",
                "Declare a VAR CONSTANT or VAR_GLOBAL CONSTANT variable and use that variable instead.");

            //Each variable in a variable list should be documented with a comment in the same line
            createWarning(90, "c", "The comment accompanying this declaration is deemed too short.",
                "Please supply a comment that is at least 10 (non-whitespace) characters long.");
            createWarning(90, "d", "There is no comment accompanying this declaration.",
                "Add a comment that explains the meaning of this declaration.");

            //Use of formal I/O parameters is recommended
            createWarning(190, "It is recommended to not access program and function block parameters outside the parameter list.",
                "Assign to/from the parameters in the parameter list when calling the program/function block.");

            //Try not to use floating-point values
            createWarning(280, "It is recommended to not use real functions.",
                "Try to do without real functions.");

            //Don't write to state variables more than once
            createWarning(340, "a", "It is recommended to not write more than once to a state variable (a variable declared in a VAR block.)",
                "Factor all code writing to a state variable to one place. Use temporary variables to store intermediate results.");

            //It is possible to indicate the need for retaining values across power failures
            createManual(60, "Use of RETAIN demands explicit test cases for the power-down situation.",
                "Checklist item: Verify that test cases have been specified for the power-down situation.");

            //It is possible to indicate the need for - as well as the absence of - individual initialization at start-up
            createManual(70, "Use of PERSISTENT or %R demands explicit test cases for each state that is possible during initialization.",
                "Checklist item: Verify that test cases have been specified for each state that is possible during initialization.");

            // This shares its title with Error 150 "a". Only the kind and the resolution text
            // differ, since this one asks for a manual proof.
            createManual(150, "b", "It is not allowed to compare real numbers for equality or inequality, other than to prevent invalid operations like division by zero.",
                "Checklist item: Complex expressions cannot be automatically checked. Verify that this comparison is only used to prevent an invalid operation. Include this proof in the manual compliance report.");

            createManual(150, "d", "With pointers to the argument taken, cannot check that this operation is used only after checking for an invalid argument value before.",
                "Checklist item: Check the argument value manually after the last assignment and before the operation that may fail: For division and MOD, it must be non-zero; for LOG and LN, it must be positive; for SQRT, it must be non-negative. Include this proof in the manual compliance report.");

            createManual(160, "b", "With pointers to the index taken, cannot check that the array is accessed only after checking the index against the array bounds before.",
                "Checklist item: Check the index manually against the array bounds after the last assignment and before accessing the array. Include this proof in the manual compliance report.");

            createManual(191, "b", "With pointers, cannot check that local variables (temporary or state variables) of POUs are not written to from outside.",
    "Checklist item: Manually check that this local variable is not written to from outside. Include this proof in the manual compliance report.");

            createManual(285, "When using MUX or SEL, make sure that branches not executed are really meant not to be executed.",
                "Checklist item: Only one branch of a MUX or SEL is executed in each cycle. Make sure that the other branches are really meant not to be executed. Include this proof in the manual compliance report.");
            
            createManual(300, "When using WHILE, manual proof of loop termination is required.",
                "Checklist item: It must be shown that this WHILE loop always terminates. Include this proof in the manual compliance report.");

            createManual(310, "When using REPEAT, manual proof of loop termination is required.",
                "Checklist item: It must be shown that this REPEAT loop always terminates. Include this proof in the manual compliance report.");

            createManual(311, "When using backward jumps, manual proof of loop termination is required.",
                "Checklist item: A jump backwards constitutes a loop. It must be shown that this loop always terminates. Include this proof in the manual compliance report.");

            createManual(320, "When using EXIT, manual proof of correctness of the loop logic is required.",
                "Checklist item: It must be shown that using EXIT doesn't terminate this loop prematurely. Include this proof in the manual compliance report.");

            createManual(330, "When using RETURN, manual proof of correctness of the subprogram's logic is required.",
                "Checklist item: It must be shown that using RETURN doesn't terminate this subprogram prematurely. Include this proof in the manual compliance report.");

            createManual(340, "b", "With pointers, cannot check that this state variable (a variable declared in a VAR block) is written to more than once. Manual check is required.",
                "Checklist item: It must be shown that this state variable (a variable declared in a VAR block) is written to only once. Include this proof in the manual compliance report.");

            createManual(360, "b", "With pointers, cannot check that this output is written to only once. Manual proof is required.",
                "Checklist item: It must be shown that this output is written to only once. Include this proof in the manual compliance report.");


            // Inform the reader of details
            createRemark(1, "Previous occurrence", "This is the location where the same thing occurred before." );

            createRemark(2, "Other occurrence", "This is the location where something similar occurred before." );

            // Rule number 9999 is the largest number that PadLeft(4) keeps at four digits, giving
            // "R9999".
            createRemark(9999, "not allowed", "You are not allowed to do this");

            #endregion Rules

        }
        /// <summary>
        /// The sub-rule is appended verbatim to the number, so pass "" rather than null when there
        /// is none. Null also concatenates as empty, but "" is what the derived constructors use.
        /// </summary>
        public Problem(int ruleNumber, string subRule, string title, string description)
        {
            this.ruleNumber = ruleNumber;
            this.subRule = subRule;
            this.text = title;
            this.resolution = description;
        }
        public int ruleNumber;
        public string subRule;
        public string text;
        public string resolution;
        /// <summary>
        /// Each subclass adds its own one-letter prefix to number, and addProblem uses the result
        /// as the catalogue key.
        /// </summary>
        public abstract string id { get; }
        public override string ToString()
        {
            // Prints something like "Error 0150a: <text>". The level enum value comes first, then
            // the padded number.
            return level + " " + number + ": " + text;
        }

        /// <summary>
        /// Example: rule 30 with sub-rule "b" gives "0030b". Rule numbers of five or more digits
        /// are not padded or cut, so ordering them as text breaks.
        /// </summary>
        public string number { get { return ruleNumber.ToString().PadLeft(4, '0') + subRule; } }
        public abstract Severity level { get; }
        /// <summary>
        /// This is the default for kinds that do not override it; Remark shows black on white.
        /// </summary>
        virtual public System.Drawing.Color foreground { get { return System.Drawing.Color.Black; } }
        virtual public System.Drawing.Color background { get { return System.Drawing.Color.White; } }

    }
    /// <summary>
    /// Something that the user must solve for the tool to work.
    /// </summary>
    public class Error : Problem
    {
        public Error(int ruleNumber, string title, string description)
            : base(ruleNumber, "", title, description)
        {
        }
        public Error(int ruleNumber, string subRule, string title, string description )
            : base(ruleNumber, subRule, title, description)
        {
        }

        public override string id { get { return "E" + number; } }
        public override Severity level { get { return Severity.Error; } }

        public override System.Drawing.Color foreground { get { return System.Drawing.Color.Red; } }
    }
    /// <summary>
    /// Something that indicated a bug in the analyzer code
    /// </summary>
    public class SystemError : Error
    {
        /// <summary>
        /// A system error never has a sub-rule, so its id is always "S" followed by the four-digit
        /// number.
        /// </summary>
        public SystemError(int ruleNumber, string title, string description)
            : base(ruleNumber, "", title, description)
        {
        }
        /// <summary>
        /// This overrides the Error level, even though SystemError still derives from Error and
        /// shows red.
        /// </summary>
        public override CytaRel.Severity level { get { return Severity.System_Error; } }
        /// <summary>
        /// The "S" prefix keeps system error ids apart from rule errors that share a number, for
        /// example S0001 and E0001.
        /// </summary>
        public override string id { get { return "S" + number; } }
    }
    /// <summary>
    /// Something advisable to solve, but not strictly required.
    /// </summary>
    public class Warning : Problem
    {
        public Warning(int ruleNumber, string title, string description)
            : base(ruleNumber, "", title, description)
        {
        }
        public Warning(int ruleNumber, string subRule, string title, string description)
            : base(ruleNumber, subRule, title, description)
        {
        }
        public override string id { get { return "W" + number; } }
        public override Severity level { get { return Severity.Warning; } }

        /// <summary>
        /// This is an orange tone, since none of the named System.Drawing colours is used here.
        /// </summary>
        public override System.Drawing.Color foreground { get { return System.Drawing.Color.FromArgb(255, 155, 20); } }
    }

    /// <summary>
    /// A point that must be explained by the analyser user.
    /// </summary>
    public class Manual : Problem
    {
        public Manual(int ruleNumber, string title, string description)
            : base(ruleNumber, "", title, description)
        {
        }
        public Manual(int ruleNumber, string subRule, string title, string description)
            : base(ruleNumber, subRule, title, description)
        {
        }
        public override string id { get { return "M" + number; } }
        public override Severity level { get { return Severity.Manual; } }

        public override System.Drawing.Color foreground { get { return System.Drawing.Color.Blue; } }
    }
    /// <summary>
    /// Informational text used to clarify errors, warnings and manual stuff
    /// </summary>
    public class Remark : Problem
    {
        public Remark(int ruleNumber, string title, string description)
            : base(ruleNumber, "", title, description)
        {
        }
        public Remark(int ruleNumber, string subRule, string title, string description)
            : base(ruleNumber, subRule, title, description)
        {
        }
        public override string id { get { return "R" + number; } }
        public override Severity level { get { return Severity.Remark; } }
    }
}
