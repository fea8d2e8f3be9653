/*
 * Validates characters typed into a name field. OnNameValidator returns the added character when
 * it falls in the Chinese ranges or punctuation list, is an ASCII digit or is an ASCII letter, and
 * returns '\0' otherwise. The text and charIndex parameters are never read, so the result depends
 * only on the added character.
 */
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;

public class GameInputFilter
{
    public static char OnNameValidator(string text, int charIndex, char addedChar)
    {
        if (IsCH(text, charIndex, addedChar) || IsNumber(text, charIndex, addedChar) || IsAlphabet(text, charIndex, addedChar))
        {
            return addedChar;
        }
        else
        {
            return '\0';
        }
    }
    /// <summary>
    /// Tests a fixed table of Unicode ranges and single code points. It includes the CJK Unified
    /// Ideographs block that starts at 0x4E00, further ideograph ranges and a set of punctuation
    /// marks.
    /// </summary>
    private static bool IsCH(string text, int charIndex, char addedChar)
    {
        return
        (addedChar >= 0x4E00 && addedChar <= 0x9FA5) ||
            (addedChar >= 0x9FA6 && addedChar <= 0x9FCB) ||
            (addedChar >= 0x3400 && addedChar <= 0x4DB5) ||
            (addedChar >= 0x20000 && addedChar <= 0x2A6D6) ||
            (addedChar >= 0x2A700 && addedChar <= 0x2B734) ||
            (addedChar >= 0x2B740 && addedChar <= 0x2B81D) ||
            (addedChar >= 0x2E80 && addedChar <= 0x2EF3) ||
            (addedChar >= 0xF900 && addedChar <= 0xFAD9) ||
            (addedChar >= 0x2F800 && addedChar <= 0x2FA1D) ||
            (addedChar >= 0xE815 && addedChar <= 0xE86F) ||
            (addedChar >= 0xE400 && addedChar <= 0xE5E8) ||
            (addedChar >= 0xE600 && addedChar <= 0xE6CF) ||
            (addedChar >= 0x31C0 && addedChar <= 0x31E3) ||
            (addedChar >= 0x2FF0 && addedChar <= 0x2FFB) ||
            (addedChar >= 0x3105 && addedChar <= 0x3120) ||
            (addedChar >= 0x31A0 && addedChar <= 0x31BA) ||
            (addedChar == 0x2006 || addedChar == 0x3002 || addedChar == 0xFF1F || addedChar == 0xFF01 || addedChar == 0xFF0C || addedChar == 0x3001 || addedChar == 0xFF1A || addedChar == 0xFF1B) ||
            (addedChar >= 0x300C && addedChar <= 0x300F) ||
            (addedChar == 0x2018 || addedChar == 0x2019 || addedChar == 0x201C || addedChar == 0x201D || addedChar == 0xFF08 || addedChar == 0x3014 || addedChar == 0x3015 || addedChar == 0x3010 || addedChar == 0x3011 || addedChar == 0x2014 || addedChar == 0x2026 || addedChar == 0x2013 || addedChar == 0xFF0E || addedChar == 0x300A || addedChar == 0x300B || addedChar == 0x3008 || addedChar == 0x3009) ||
            (addedChar == 0xFF09);
    }
    private static bool IsNumber(string text, int charIndex, char addedChar)
    {
        // Only ASCII '0' to '9' pass. Full-width digits are in none of the ranges tested above, so
        // they are rejected.
        return (addedChar >= '0') && (addedChar <= '9');
    }
    private static bool IsAlphabet(string text, int charIndex, char addedChar)
    {
        // && binds tighter than ||, so the lowercase and uppercase ranges are tested separately.
        return (addedChar >= 'a') && (addedChar <= 'z') ||
            (addedChar >= 'A') && (addedChar <= 'Z');
    }
};
