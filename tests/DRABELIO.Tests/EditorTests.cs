using FastColoredTextBoxNS;
using Xunit;

namespace DRABELIO.Tests
{
    public class EditorTests
    {
        [Fact]
        public void GeneratedCodeIsIndentedByItsBraces()
        {
            // As frm_main.AutoIndentTextCode does after the code is rebuilt from the blocks.
            FastColoredTextBox txt_code = new FastColoredTextBox();
            txt_code.Text = "int main(){\r\nLabel_0:\r\nwhile(1){\r\nif(x == TRUE){ \r\n\r\n  end();\r\n}\r\n}\r\n}\r\n";
            for (int i = 0; i < txt_code.Lines.Count; i++)
                txt_code.DoAutoIndent(i);

            Assert.Equal("int main(){\r\n    Label_0:\r\n    while(1){\r\n        if(x == TRUE){ \r\n\r\n            end();\r\n        }\r\n    }\r\n}\r\n", txt_code.Text);
        }

        [Fact]
        public void SnippetsOfferAndInsertTheirText()
        {
            // The patterns and texts frm_main.BuildAutocompleteMenu gives them.
            InsertSpaceSnippet spaces = new InsertSpaceSnippet(@"^(\w+)([=<>!:]+)(\w+)$");
            Assert.True(spaces.IsShown("x<=10", ""));
            Assert.Equal("x <= 10", spaces.GetTextForReplace("x<=10"));
            Assert.False(spaces.IsShown("x<=", ""));

            DeclarationSnippet declaration = new DeclarationSnippet("int ^ = 0;");
            Assert.True(declaration.IsShown("in", "    "));
            Assert.True(declaration.IsShown("in", "for("));
            Assert.False(declaration.IsShown("in", "x = "));

            InsertEnterSnippet enter = new InsertEnterSnippet();
            Assert.True(enter.IsShown("Label_3:", ""));
            Assert.Equal("Label_3:\r\n", enter.GetTextForReplace("Label_3:"));
        }
    }
}
