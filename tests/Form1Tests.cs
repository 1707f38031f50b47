/*
 * Tests drive Form1 as a user would: Convert builds a form, shows it, types into the input box,
 * clicks a button found by name and reads the result box. ToSimp and ToTrad only choose which
 * button Convert clicks. The tests cover the window's caption and labels, mapping in both
 * directions, unchanged plain and empty text, and characters stored as surrogate pairs.
 */
using System.Windows.Forms;
using Xunit;

namespace TraditionalAndSimplifiedChineseConvertor.Tests
{
    public class Form1Tests
    {
        // 像用户一样：打开窗口，输入文字，点击按钮，读出结果
        private static string Convert(string text, string buttonName)
        {
            using (Form1 form = new Form1())
            {
                // The form must be shown, because PerformClick raises Click only when the button
                // can be selected, which needs it visible.
                form.Show();
                // Find with false searches only the form's direct children; a missing name makes
                // [0] throw.
                form.Controls.Find("textBoxIniString", false)[0].Text = text;
                ((Button)form.Controls.Find(buttonName, false)[0]).PerformClick();
                return form.Controls.Find("textBoxResult", false)[0].Text;
            }
        }

        private static string ToSimp(string text)
        {
            return Convert(text, "buttonToSimp");
        }

        private static string ToTrad(string text)
        {
            return Convert(text, "buttonToTrad");
        }

        [Fact]
        public void WindowOpensWithTitleAndControls()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                Assert.Equal("简繁转换", form.Text);
                Assert.Equal("转为简体", form.Controls.Find("buttonToSimp", false)[0].Text);
                Assert.Equal("转为繁体", form.Controls.Find("buttonToTrad", false)[0].Text);
                Assert.True(((TextBox)form.Controls.Find("textBoxResult", false)[0]).ReadOnly);
                Assert.Single(form.Controls.Find("textBoxIniString", false));
            }
        }

        [Fact]
        public void ToSimpConvertsTypedText()
        {
            Assert.Equal("汉字简体转换", ToSimp("漢字簡體轉換"));
        }

        [Fact]
        public void ToTradConvertsCharactersThatNeedNoPhrase()
        {
            Assert.Equal("漢字簡體", ToTrad("汉字简体"));
        }

        [Fact]
        public void ValueListingSeveralCodePointsTakesTheFirst()
        {
            // 发 alone gives 發, while inside 头发 the expected result is 髮.
            Assert.Equal("發", ToTrad("发"));
        }

        [Theory]
        [InlineData("Hello, World! 123.")]
        [InlineData("")]
        public void NonChineseTextComesBackUnchanged(string text)
        {
            Assert.Equal(text, ToSimp(text));
            Assert.Equal(text, ToTrad(text));
        }

        /// <summary>
        /// 面包 becomes 麵包 but 方面 and 面对面 keep 面, so the result depends on the neighbouring
        /// characters.
        /// </summary>
        [Theory]
        [InlineData("我们同学后来只有一个面包", "我們同學後來只有一個麵包")]
        [InlineData("方面", "方面")]
        [InlineData("以后头发", "以後頭髮")]
        [InlineData("头", "頭")]
        [InlineData("面对面", "面對面")]
        public void ToTradUsesPhraseTableFirst(string simp, string trad)
        {
            Assert.Equal(trad, ToTrad(simp));
        }

        [Fact]
        public void CharactersOutsideTheBmpConvertBothWays()
        {
            // Each of these characters takes two UTF-16 units, so conversion must treat the pair
            // as one character.
            Assert.Equal("𡞵", ToTrad("㛟"));
            Assert.Equal("㛟", ToSimp("𡞵"));
            // The letters around the pair check that it is replaced as one unit and its neighbours
            // are kept.
            Assert.Equal("a㛟b", ToSimp("a𡞵b"));
            // A two-unit character can come back as a single unit, so the output can be shorter
            // than the input.
            Assert.Equal("a儣b", ToTrad("a𠆲b"));
        }
    }
}
