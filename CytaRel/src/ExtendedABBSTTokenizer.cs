/*
 * Wraps the generated ABBST tokenizer so that the parser only receives the tokens it should parse.
 * Each Next call pulls raw tokens one at a time. It runs a per-line length check on each one and
 * then drops or keeps it based on its pattern id. Comment blocks and non-parseable regions are
 * tracked across calls in fields, and certain patterns are switched on or off as those regions
 * open and close. Callers simply call Next repeatedly until it returns null.
 */
using System;
using PerCederberg.Grammatica.Runtime;
using System.IO;
using CytaRel.Nodes;

namespace CytaRel
{
    /// <summary>
    /// Pattern ids 1002, 1003, 1004, 1006 and 1017 start disabled and are enabled only by the state
    /// transitions in Next.
    /// </summary>
    public class ExtendedABBSTTokenizer : ABBSTTokenizer
    {
        /// <summary>
        /// Chooses between the counted nested-comment handling and the flat handling in Next. The
        /// two branches toggle different patterns, so change this only while no comment is open.
        /// </summary>
        private bool doesNestedComments = false;
        //Added to support removal of parsing of commented code when not using nested comments
        //i.e. Leaving all tokenizing turned off when inside a comment that spans lines
        private bool inComment = false;
        /// <summary>
        /// Depth of open comments, and only used when nested comments are on. For example, two
        /// openers and one closer leave it at 1, so tokens are still discarded.
        /// </summary>
        private int commentNesting = 0;
        /// <summary>
        /// While true, any token not matched by a region marker below is discarded, and the
        /// line-length check is skipped.
        /// </summary>
        private bool inNonParseable = false;

        /// <summary>
        /// Passes straight through to the base implementation.
        /// </summary>
        public Token NewToken(TokenPattern pattern, String image, int line, int column)
        {
            return base.NewToken(pattern, image, line, column);
        }

        /**
         * Creates a new ExtendedABBSTTokenizer based on the specified input stream.
         *
         * @param input          the input stream to use
         */
        public ExtendedABBSTTokenizer(TextReader input)
            : base(input)
        {
            // Disabled here so these patterns can only match after an opener re-enables them.
            SetPatternEnabled(1002, false);
            SetPatternEnabled(1003, false);
            SetPatternEnabled(1004, false);
            SetPatternEnabled(1006, false);
            SetPatternEnabled(1017, false);
            DoesNestedComments = false;
        }
        /// <summary>
        /// Indicates if the comment parsing allow nested comments
        /// </summary>
        public bool DoesNestedComments
        {
            get { return doesNestedComments; }
            set { doesNestedComments = value; }
        }

        /// <summary>
        /// Extended the original scan to handle comments
        /// </summary>
        /// <returns>scanned token</returns>
        public override Token Next()
        {
            Token t = null;

            do
            {
                t = NextToken();
                // Linking happens before any filtering, so the Previous chain also includes tokens
                // that are later dropped. The line-length check below walks this chain.
                if (UseTokenList && t != null)
                {
                    t.Previous = previousToken;
                    previousToken = t;
                }

                // This is tested before the token's own id is handled, so a marker that ends a
                // non-parseable region is itself not length-checked.
                if (t != null && !inNonParseable)
                {
                    int lineNo = t.StartLine;
                    int prevNewlineIndex = -1;
                    int newlineIndex;
                    do
                    {
                        // Run test for each line
                        newlineIndex = t.Image.IndexOfAny(new char[] { '\n', '\r' }, prevNewlineIndex + 1);
                        int lineLength;
                        if (newlineIndex >= 0)
                        {
                            if (prevNewlineIndex == -1) // First line
                            {
                                // The first line also counts the columns before the token starts.
                                // For a token at column 140 with a newline at index 15, that gives
                                // 139 + 15 = 154.
                                lineLength = t.StartColumn - 1 + newlineIndex;
                            }
                            else // Lines within a multiline token
                            {
                                // The distance between consecutive newlines includes one newline
                                // character. Newlines at indexes 10 and 40 give 30.
                                lineLength = newlineIndex - prevNewlineIndex;
                            }
                        }
                        else // last line or single-line token
                        {
                            // With no further newline, the token's end column is taken as the
                            // length of its last line.
                            lineLength = t.EndColumn;
                        }
                        if (lineLength > 150)
                        {
                            // A line is exempt when the token two or three places back is a
                            // t_StringComment.
                            Token secondPrevious = t.Previous != null ? t.Previous.Previous : null;
                            Token thirdPrevious = secondPrevious != null ? secondPrevious.Previous : null;
                            if (!(secondPrevious is t_StringComment) && !(thirdPrevious is t_StringComment))
                            {
                                ABBSTAnalyzer an = (ABBSTAnalyzer)Parser.GetAnalyzer();
                                an.addUniqueLineMessage("E0346", lineNo, t);
                                // Stops after the first over-long line, so each token reports
                                // E0346 at most once.
                                break; // Break from innermost do-while
                            }
                        }
                        prevNewlineIndex = newlineIndex;

                        // Some admin for Line number stuff before next loop
                        if (prevNewlineIndex >= 0)
                        {
                            lineNo++;
                            newlineIndex = t.Image.IndexOfAny(new char[] { '\n', '\r' }, prevNewlineIndex + 1);
                            // An adjacent newline of a different character is consumed as part of
                            // the same line break. \r\n counts once, but \n\n counts twice.
                            if (newlineIndex == prevNewlineIndex + 1 && t.Image[newlineIndex] != t.Image[prevNewlineIndex])
                            {
                                // If the newlines are given by a pair of two different newline characters (\r\n or \n\r),
                                // which are regarded as one newline, skip the newline in the count.
                                prevNewlineIndex++;
                            }
                        }
                    }
                    while (prevNewlineIndex >= 0);
                }

                // Modified slightly from the original to return null tokens.
                if (t == null)
                {
                    // A null from NextToken is returned as is, before any pattern or state checks.
                    return null;
                }

                // Handle pattern errors
                if (t.Pattern.Error)
                {
                    throw new ParseException(
                        ParseException.ErrorType.INVALID_TOKEN,
                        t.Pattern.ErrorMessage,
                        t.StartLine,
                        t.StartColumn);
                }

                // Handle ignored patterns
                if (t.Pattern.Ignore)
                {
                    // A null token makes the outer loop read the next one.
                    t = null;
                }

                // Handle comments
                else if (t.Id == 1001)
                {
                    // In nested mode, patterns 1003 and 1004 are enabled only at the outermost
                    // opener, and deeper openers just raise the count.
                    if (DoesNestedComments)
                    {
                        if (commentNesting == 0)
                        {
                            SetPatternEnabled(1003, true);
                            SetPatternEnabled(1004, true);
                            inComment = true;
                        }
                        commentNesting++;
                        inComment = true;
                    }
                    else
                    {
                        // In flat mode, 1001 is disabled until 1004 appears, so a second opener
                        // inside a comment is not counted.
                        SetPatternEnabled(1001, false);
                        SetPatternEnabled(1002, true);
                        SetPatternEnabled(1004, true);
                        inComment = true;
                    }
                    inComment = true;
                    t = null;
                }
                else if (t.Id == 1004)
                {
                    if (DoesNestedComments)
                    {
                        // The patterns are disabled again only when the count returns to zero.
                        commentNesting--;
                        if (commentNesting == 0)
                        {
                            SetPatternEnabled(1003, false);
                            SetPatternEnabled(1004, false);
                            inComment = false;
                        }
                    }
                    else
                    {
                        SetPatternEnabled(1001, true);
                        SetPatternEnabled(1002, false);
                        SetPatternEnabled(1004, false);
                        inComment = false;
                    }
                    t = null;
                }
                else if (inComment)
                {
                    // This check comes before every region marker below, so those markers have no
                    // effect inside a comment.
                    t = null;
                }
                // Begin stringcomment
                else if (t.Id == 1009)
                {
                    // The opener is replaced by a synthetic semicolon dated to the start of the
                    // next line, so the parser still sees a statement end.
                    inNonParseable = true;
                    TokenPattern semicolonPattern = new TokenPattern(1057, null, TokenPattern.PatternType.STRING, ";");
                    t = new t_Semicolon(semicolonPattern, ";", t.StartLine + 1, 1);
                }
                // End stringcomment
                else if (t.Id == 1092)
                {
                    // Ids 1092, 1091 and 1094 end the region and are still passed on to the
                    // parser.
                    inNonParseable = false;
                }
                else if (t.Id == 1091)
                {
                    inNonParseable = false;
                }
                else if (t.Id == 1094)
                {
                    inNonParseable = false;
                }
                else if (t.Id == 1012)
                {
                    inNonParseable = true;
                    t = null;
                }
                else if (t.Id == 1013)
                {
                    inNonParseable = false;
                    t = null;
                }
                else if (t.Id == 1014)
                {
                    inNonParseable = true;
                    t = null;
                }
                else if (t.Id == 1015)
                {
                    inNonParseable = false;
                    t = null;
                }

                else if (t.Id == 1016)
                {
                    // 1017 can only match after a 1016 token has been seen.
                    SetPatternEnabled(1017, true);
                }
                else if (t.Id == 1017)
                {
                    // 1017 disables itself after one match, opens a region, and is still returned.
                    SetPatternEnabled(1017, false);
                    inNonParseable = true;
                }
                else if (t.Id == 1018)
                {
                    inNonParseable = false;
                    t = null;
                }
                else if (t.Id == 1019)
                {
                    inNonParseable = true;
                    t = null;
                }
                else if (t.Id == 1020)
                {
                    inNonParseable = false;
                    t = null;
                }
                else if (t.Id == 1021)
                {
                    inNonParseable = true;
                    t = null;
                }
                else if (t.Id == 1023)
                {
                    inNonParseable = false;
                    t = null;
                }
                else if (t.Id == 1024)
                {
                    inNonParseable = true;
                    t = null;
                }
                else if (t.Id == 1025)
                {
                    inNonParseable = false;
                    t = null;
                }
                else if (t.Id == 1026)
                {
                    inNonParseable = true;
                    t = null;
                }
                else if (t.Id == 1027)
                {
                    inNonParseable = false;
                    t = null;
                }
                // Remove "stuff on the same line"
                else if (inNonParseable)
                {
                    // Because this comes after the marker cases, region-ending markers are still
                    // recognised while their contents are discarded.
                    t = null;
                }
                else if (t.Id == 1005)
                {
                    // The 1005/1006 pair is checked after the non-parseable test, so it is ignored
                    // inside such regions.
                    SetPatternEnabled(1006, true);
                }
                else if (t.Id == 1006)
                {
                    SetPatternEnabled(1006, false);
                }
            } while (t == null); // Read on if no token was found

            // The first token to survive all the filtering.
            return t;
        }
    }
}
