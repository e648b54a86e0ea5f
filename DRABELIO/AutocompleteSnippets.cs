using System.Text.RegularExpressions;
using FastColoredTextBoxNS;

namespace DRABELIO
{
    /// <summary>
    /// A declaration, e.g. "int ^;" with '^' where the name goes. It is offered only where a
    /// statement can start: at the start of a line or after '{', '(' or ';'.
    /// </summary>
    public class DeclarationSnippet : SnippetAutocompleteItem
    {
        public DeclarationSnippet(string snippet) : base(snippet)
        {
        }

        public override bool IsShown(string fragment, string textBefore)
        {
            return Regex.IsMatch(textBefore, @"(^|[{(;])\s*$") && base.IsShown(fragment, textBefore);
        }
    }

    /// <summary>
    /// Offered when the fragment matches the pattern. The fragment is replaced by the pattern's
    /// groups with one space between them, so "x<=10" becomes "x <= 10".
    /// </summary>
    public class InsertSpaceSnippet : AutocompleteItem
    {
        private readonly Regex regex;

        /// <summary>
        /// A name followed by an operator run: "x<=" becomes "x <= ". The empty third group gives
        /// the space after the operator.
        /// </summary>
        public InsertSpaceSnippet() : this(@"^(\w+)([=<>!]+)()$")
        {
        }

        public InsertSpaceSnippet(string regexPattern)
        {
            regex = new Regex(regexPattern);
        }

        public override bool IsShown(string fragment, string textBefore)
        {
            return regex.IsMatch(fragment);
        }

        public override string GetTextForReplace(string fragment)
        {
            Match match = regex.Match(fragment);
            string[] parts = new string[match.Groups.Count - 1];
            for (int i = 1; i < match.Groups.Count; i++)
                parts[i - 1] = match.Groups[i].Value;
            return string.Join(" ", parts);
        }
    }

    /// <summary>
    /// Offered when the fragment is a label, e.g. "Label_3:". It ends the line after the label, as
    /// the generated code puts each label on a line of its own.
    /// </summary>
    public class InsertEnterSnippet : AutocompleteItem
    {
        public override bool IsShown(string fragment, string textBefore)
        {
            return Regex.IsMatch(fragment, @"^\w+:$");
        }

        public override string GetTextForReplace(string fragment)
        {
            return fragment + "\r\n";
        }
    }
}
