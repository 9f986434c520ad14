/*
 * Keeps a static table of the twenty pinyin initial consonants, filled by a private initializer,
 * next to the public entry point that turns Chinese text into pinyin with a length limit and an
 * initial-source flag.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ICU4N.Text;

namespace PinyinTools
{
    public partial class PinyinConverter
    {
        // 记录每个字的声母
        public static String[] Initials;
        static bool initialized = false;
        static Dictionary<Int32, String[]> pinyinTable;
        // 字库表: GB2312一级汉字按拼音排序, 每段的起始编码及其声母
        static Int32[] gbCodes = { 0xB0A1, 0xB0C5, 0xB2C1, 0xB2E5, 0xB4C3, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7, 0xBFA6, 0xC0AC, 0xC2E8, 0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xC9AF, 0xCBB9, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1, 0xD4FA, 0xD7C8 };
        static String[] gbInitials = { "a", "b", "c", "ch", "c", "d", "e", "f", "g", "h", "j", "k", "l", "m", "n", "o", "p", "q", "r", "s", "sh", "s", "t", "w", "x", "y", "z", "zh", "z" };
        static Encoding gb2312;
        // <Summary>
        // 初始化静态成员变量
        private static void Initialize()
        {
            // Initials stays null until this runs, and each call replaces it with a new array of
            // exactly 20 entries, indices 0 to 19.
            Initials = new String[20];

            // The three two-letter initials take indices 0 to 2, so a search in index order meets
            // "zh" before the single letter "z" at index 17.
            Initials[0] = "ch";
            Initials[1] = "sh";
            Initials[2] = "zh";

            Initials[3] = "b";
            Initials[4] = "p";
            Initials[5] = "m";
            Initials[6] = "n";
            Initials[7] = "l";
            Initials[8] = "d";
            Initials[9] = "t";
            Initials[10] = "g";
            Initials[11] = "k";
            Initials[12] = "h";
            Initials[13] = "j";
            Initials[14] = "q";
            Initials[15] = "x";
            Initials[16] = "r";
            Initials[17] = "z";
            Initials[18] = "c";
            Initials[19] = "s";

            // 读音表: 常用汉字的读音
            pinyinTable = new Dictionary<Int32, String[]>();
            Transliterator hanLatin = Transliterator.GetInstance("Han-Latin; Latin-ASCII");
            for (Int32 code = 0x4E00; code <= 0x9FA5; code++)
            {
                pinyinTable[code] = new String[] { hanLatin.Transliterate(((Char)code).ToString()) };
            }
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            gb2312 = Encoding.GetEncoding("gb2312");
            initialized = true;
        }

        // <Summary>
        // 中文转拼音
        // </summary>
        // <param name="hzString">中文</param>
        // <param name="nLen">转换前几个(0或不设置时为全部)</param>
        // <param name="bSound">声母是否转换(默认为true用读音表转换，传入false时从字库表转换)</param>
        // <returns>拼音</returns>
        public static String ToPinyin(String hzString, int nLen = 0, bool bSound = true)
        {
            if (!initialized)
            {
                Initialize();
            }
            if (nLen <= 0 || nLen > hzString.Length)
            {
                nLen = hzString.Length;
            }
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < nLen; i++)
            {
                String pinyin = null;
                String[] sounds;
                if (!bSound)
                {
                    Byte[] gb = gb2312.GetBytes(hzString.Substring(i, 1));
                    Int32 code = gb.Length == 2 ? gb[0] << 8 | gb[1] : 0;
                    Int32 n = Array.FindLastIndex(gbCodes, c => c <= code);
                    if (n >= 0 && code <= 0xD7F9)
                    {
                        pinyin = gbInitials[n];
                    }
                }
                else if (pinyinTable.TryGetValue(hzString[i], out sounds))
                {
                    pinyin = sounds[0];
                }
                if (pinyin == null)
                {
                    result.Append(hzString[i]);
                    continue;
                }
                // 按下标顺序找声母, 没有声母时取首字母
                String initial = Array.Find(Initials, s => pinyin.StartsWith(s));
                result.Append(initial ?? pinyin.Substring(0, 1));
            }
            return result.ToString();
        }
    }
}
