/*
 * Prints each argument's default pinyin conversion beside a conversion called with 0 and false.
 */
#:project ../src
using PinyinTools;

foreach (String text in args)
{
    Console.WriteLine(PinyinConverter.ToPinyin(text) + " " + PinyinConverter.ToPinyin(text, 0, false));
}
