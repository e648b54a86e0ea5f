/*
 * Checks three autocomplete snippets, built as frm_main builds them: when each is offered for the
 * typed text and what it puts in place.
 */
using Xunit;

namespace DRABELIO.Tests
{
    public class EditorTests
    {
        [Fact]
        public void SnippetsOfferAndInsertTheirText()
        {
            // The patterns and texts frm_main.BuildAutocompleteMenu gives them.
            InsertSpaceSnippet spaces = new InsertSpaceSnippet(@"^(\w+)([=<>!:]+)(\w+)$");
            Assert.True(spaces.IsShown("x<=10", ""));
            Assert.Equal("x <= 10", spaces.GetTextForReplace("x<=10"));
            // No word follows the operator, so the pattern's third group cannot match.
            Assert.False(spaces.IsShown("x<=", ""));

            DeclarationSnippet declaration = new DeclarationSnippet("int ^ = 0;");
            Assert.True(declaration.IsShown("in", "    "));
            Assert.True(declaration.IsShown("in", "for("));
            // Offered after indentation or an open for(, not after an assignment.
            Assert.False(declaration.IsShown("in", "x = "));

            InsertEnterSnippet enter = new InsertEnterSnippet();
            Assert.True(enter.IsShown("Label_3:", ""));
            Assert.Equal("Label_3:\r\n", enter.GetTextForReplace("Label_3:"));
        }
    }
}
