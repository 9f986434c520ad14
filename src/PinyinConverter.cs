/*
 * Keeps a static table of the twenty pinyin initial consonants, filled by a private initializer,
 * next to the public entry point that turns Chinese text into pinyin with a length limit and an
 * initial-source flag.
 */
using System;
using System.Collections.Generic;

namespace PinyinTools
{
    public partial class PinyinConverter
    {
        // 记录每个字的声母
        public static String[] Initials;
        static bool initialized = false;
        static Dictionary<Int32, String[]> pinyinTable;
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
            return "";
        }
    }
}
