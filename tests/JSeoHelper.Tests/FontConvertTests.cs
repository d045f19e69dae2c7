/*
 * Checks FontConvert's static conversions on short inputs: simplified to traditional and back
 * through its character table, look-alike substitution, pinyin in full or as initials, and
 * half-width to full-width and back.
 */
using JSeoHelper.Utils;
using Xunit;

namespace JSeoHelper.Tests
{
    public class FontConvertTests
    {
        [Theory]
        [InlineData("简体中文转换", "簡體中文轉換")]
        [InlineData("头发后来干了", "頭發後來幹了")] // one-to-many: the first (most common) form
        [InlineData("回A😀", "回A😀")] // 回 stays, characters outside the table stay
        public void ToTChinese_UsesTable(string s, string t)
        {
            Assert.Equal(t, FontConvert.ToTChinese(s));
        }

        [Theory]
        [InlineData("簡體中文轉換", "简体中文转换")]
        [InlineData("髮發迴乾", "发发回干")] // many-to-one
        [InlineData("ab", "ab")]
        public void ToSChinese_UsesTable(string t, string s)
        {
            Assert.Equal(s, FontConvert.ToSChinese(t));
        }

        [Fact]
        public void ToFXZ_ReplacesLookAlikesOnly()
        {
            // Only characters that have a look-alike change: 时 and 开 are replaced, while 光 and 心
            // stay.
            Assert.Equal("時光幵心", FontConvert.ToFXZ("时光开心"));
        }

        [Theory]
        [InlineData("中文转换", true, "ZhongWenZhuanHuan")]
        [InlineData("中文转换", false, "ZWZH")]
        [InlineData("绿a1簡", true, "Lva1簡")] // 簡 is not in the table
        public void Convert_ToPinyin(string s, bool isFull, string py)
        {
            Assert.Equal(py, FontConvert.Convert(s, isFull));
        }

        [Theory]
        [InlineData("Ab 1!~中", "Ａｂ　１！～中")]
        public void ToSBC_And_ToDBC(string half, string full)
        {
            Assert.Equal(full, FontConvert.ToSBC(half));
            Assert.Equal(half, FontConvert.ToDBC(full));
        }
    }
}
