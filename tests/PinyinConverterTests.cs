/*
 * Xunit facts checking ToPinyin output for Chinese text, mixed text and extra arguments.
 */
using PinyinTools;
using Xunit;

public class PinyinConverterTests
{
    [Fact]
    public void ReadingTable()
    {
        Assert.Equal("zhhrmghg", PinyinConverter.ToPinyin("中华人民共和国"));
        Assert.Equal("zhh", PinyinConverter.ToPinyin("中华人民共和国", 2));
        // Non-Chinese characters such as "A" and "1" come through unchanged in the result.
        Assert.Equal("Aaq1", PinyinConverter.ToPinyin("A安全1"));
    }

    [Fact]
    public void CharacterTable()
    {
        Assert.Equal("chchzh亍", PinyinConverter.ToPinyin("长城中亍", 0, false));
    }
}
