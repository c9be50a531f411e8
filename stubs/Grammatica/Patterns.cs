// This project's replacement for the Grammatica parser runtime, written from the project's callers
// (CytaRel, SCAGUI). Not derived from any published source.

using System;
using System.Collections.Generic;

namespace PerCederberg.Grammatica.Runtime
{
    /// <summary>
    /// A token pattern: literal text (STRING) or a regular expression (REGEXP).
    /// </summary>
    public class TokenPattern
    {
        public enum PatternType
        {
            STRING,
            REGEXP
        }

        private readonly int id;
        private readonly string name;
        private readonly PatternType type;
        private readonly string pattern;

        public TokenPattern(int id, string name, PatternType type, string pattern)
        {
            this.id = id;
            this.name = name;
            this.type = type;
            this.pattern = pattern;
        }

        public int Id
        {
            get { return id; }
        }

        public string Name
        {
            get { return name; }
        }

        public PatternType Type
        {
            get { return type; }
        }

        public string Pattern
        {
            get { return pattern; }
        }

        /// <summary>
        /// Tokens of an ignored pattern are not returned by Tokenizer.Next().
        /// </summary>
        public bool Ignore { get; set; }

        /// <summary>
        /// An error pattern: set ErrorMessage to make one (Next() then throws INVALID_TOKEN).
        /// </summary>
        public bool Error
        {
            get { return ErrorMessage != null; }
        }

        public string ErrorMessage { get; set; }

        public override string ToString()
        {
            return (name ?? id.ToString()) + " (" + id + "): " + type + " " + pattern;
        }
    }

    /// <summary>
    /// A production pattern: an ordered list of alternatives.
    /// </summary>
    public class ProductionPattern
    {
        private readonly int id;
        private readonly string name;
        private readonly List<ProductionPatternAlternative> alternatives = new List<ProductionPatternAlternative>();

        public ProductionPattern(int id, string name)
        {
            this.id = id;
            this.name = name;
        }

        public int Id
        {
            get { return id; }
        }

        public string Name
        {
            get { return name; }
        }

        public int AlternativeCount
        {
            get { return alternatives.Count; }
        }

        public ProductionPatternAlternative this[int index]
        {
            get { return alternatives[index]; }
        }

        public ProductionPatternAlternative GetAlternative(int index)
        {
            return alternatives[index];
        }

        /// <summary>
        /// 0-based position of alt in this pattern, -1 if it is not one of its alternatives.
        /// </summary>
        public int GetAlternativeIndex(ProductionPatternAlternative alt)
        {
            if (alt != null && alt.Pattern == this && alt.Index >= 0)
            {
                return alt.Index;
            }
            return alternatives.IndexOf(alt);
        }

        public void AddAlternative(ProductionPatternAlternative alt)
        {
            if (alt == null)
            {
                throw new ArgumentNullException("alt");
            }
            if (alt.Pattern != null)
            {
                throw new InvalidOperationException("alternative already belongs to pattern " + alt.Pattern.Id);
            }
            alt.Pattern = this;
            alt.Index = alternatives.Count;
            alternatives.Add(alt);
        }

        internal List<ProductionPatternAlternative> Alternatives
        {
            get { return alternatives; }
        }

        public override string ToString()
        {
            return (name ?? "Production") + "(" + id + ")";
        }
    }

    /// <summary>
    /// One alternative of a production pattern: an ordered list of elements (token or production
    /// id with a min and max count; max -1 = unbounded).
    /// </summary>
    public class ProductionPatternAlternative
    {
        private readonly List<ProductionPatternElement> elements = new List<ProductionPatternElement>();

        public ProductionPatternAlternative()
        {
            Index = -1;
        }

        public ProductionPattern Pattern { get; internal set; }

        internal int Index { get; set; }

        public int ElementCount
        {
            get { return elements.Count; }
        }

        internal List<ProductionPatternElement> Elements
        {
            get { return elements; }
        }

        public void AddToken(int id, int min, int max)
        {
            elements.Add(new ProductionPatternElement(true, id, min, max));
        }

        public void AddProduction(int id, int min, int max)
        {
            elements.Add(new ProductionPatternElement(false, id, min, max));
        }

        /// <summary>
        /// True when the alternative is exactly one element that occurs exactly once: the node is
        /// a pure wrapper whose only child can take its place.
        /// </summary>
        public bool IsSingleElement()
        {
            return elements.Count == 1 && elements[0].Min == 1 && elements[0].Max == 1;
        }

        public override string ToString()
        {
            return (Pattern == null ? "?" : Pattern.ToString()) + " alternative " + Index;
        }
    }

    /// <summary>
    /// An element of an alternative.
    /// </summary>
    internal sealed class ProductionPatternElement
    {
        public readonly bool IsToken;
        public readonly int Id;
        public readonly int Min;
        public readonly int Max; // int.MaxValue = unbounded

        public ProductionPatternElement(bool isToken, int id, int min, int max)
        {
            if (min < 0)
            {
                throw new ArgumentOutOfRangeException("min");
            }
            if (max < 0)
            {
                max = int.MaxValue;
            }
            if (max < min || max == 0)
            {
                throw new ArgumentOutOfRangeException("max");
            }
            IsToken = isToken;
            Id = id;
            Min = min;
            Max = max;
        }
    }
}
