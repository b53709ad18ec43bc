/*
 * Static helpers for building and splitting delimited text. SetComma appends one field to a
 * growing list. The SplitForCSV overloads cut a string into fields, keeping delimiters that fall
 * inside double quotes and optionally trimming fields and stripping their quotes.
 * SELRIVANComboBoxEdit uses the pair to write and read its item list.
 */
using System;
using System.Collections;

namespace SELRIVAN.Commons.BrilaNor.Common
{
    internal class SELRIVANControlCommon
    {
        #region Public Property

        public static int MAXAUTOTOOLTIP_LENGTH = 100;

        #endregion

        #region CSV

        public static string SetComma(string content, string content2)
        {
            return SetComma(content, content2, 0);
        }

        /// <summary>
        /// Adds a comma and spaceCount spaces only when content already has text, then appends
        /// content2; null or empty content gives content2 alone. SetComma with "a" and "b" (quotes
        /// included) and a spaceCount of 1 gives "a", "b".
        /// </summary>
        public static string SetComma(string content, string content2, int spaceCount)
        {
            if (!String.IsNullOrEmpty(content))
            {
                content += ",";

                if (spaceCount > 0)
                {
                    for (int i = 0; i < spaceCount; i++)
                    {
                        content += " ";
                    }
                }
            }
            else
            {
                content = String.Empty;
            }

            content += content2;

            return content;
        }

        /// <summary>
        /// Splits on commas, trimming fields and stripping their quotes, without case folding.
        /// </summary>
        public static string[] SplitConmaCSV(string contents)
        {
            return SplitForCSV(contents, ',');
        }

        /// <summary>
        /// CSV Split
        /// </summary>
        /// <param name="str">string</param>
        /// <param name="delimiter">char</param>
        /// <returns>string[]</returns>
        public static string[] SplitForCSV(string str, char delimiter)
        {
            return SplitForCSV(str, delimiter.ToString(), false, true);
        }

        public static string[] SplitForCSV(string str, string delimiter, bool ignoreCapsCase, bool deleteQuote)
        {
            return SplitForCSV(str, delimiter, ignoreCapsCase, deleteQuote, true);
        }

        /// <summary>
        /// Scans one character at a time: a double quote toggles quoted mode, and a delimiter
        /// outside quotes ends a field, so "a,b",c gives a,b and c. A delimiter longer than one
        /// character counts only with a quote, space, tab, CR, LF or the string edge on both sides:
        /// "x AND y" splits, "BAND" does not. A null str throws ArgumentNullException, and an empty
        /// str gives one empty field.
        /// </summary>
        public static string[] SplitForCSV(string str, string delimiter, bool ignoreCapsCase, bool deleteQuote, bool trimSpace)
        {
            if (str == null)
            {
                throw new ArgumentNullException("str");
            }
            int beginIndex = 0;
            int strLenth = str.Length;
            int delimiterBeginIndex = 0;
            char currentCharacter = '\0';
            string delimiterString = String.Empty;
            int delimiterLength = delimiter.Length;
            bool fieldIsQuoted = false;
            ArrayList tokens = new ArrayList();
            char toProvePreviousCharacter = '\0';
            char toProveNextCharacter = '\0';
            string javeHasPreviousChar = "\" \t\r\n\0";

            for (; beginIndex < strLenth; beginIndex++)
            {
                currentCharacter = str[beginIndex];
                delimiterString = (str.Length >= (beginIndex + delimiterLength)) ? str.Substring(beginIndex, delimiterLength) : str[beginIndex].ToString();
                toProvePreviousCharacter = beginIndex > 0 ? str[beginIndex - 1] : '\0';
                toProveNextCharacter = (beginIndex + delimiterLength) < strLenth ? str[beginIndex + delimiterLength] : '\0';
                bool toProvePreviousCharacterExist = false;
                bool toProvePreviousCharacterNotExist = false;

                foreach (char toProveChar in javeHasPreviousChar)//是否有空格，雙引號
                {
                    if (toProvePreviousCharacter == toProveChar)
                    {
                        toProvePreviousCharacterExist = true;
                    }
                    if (toProveNextCharacter == toProveChar)
                    {
                        toProvePreviousCharacterNotExist = true;
                    }
                }

                #region Conditions
                // With ignoreCapsCase, both sides are upper-cased, so "and" in the text matches a
                // delimiter of "AND".
                if (ignoreCapsCase)
                {
                    delimiterString = delimiterString.ToUpper();
                    delimiter = delimiter.ToUpper();
                }

                if (!fieldIsQuoted && delimiterString == delimiter)
                {
                    if (delimiterLength == 1 || (delimiterLength > 1 && toProvePreviousCharacterExist != false && toProvePreviousCharacterNotExist != false))
                    {
                        string token = str.Substring(delimiterBeginIndex, beginIndex - delimiterBeginIndex);

                        if (trimSpace)
                        {
                            token = token.Trim();
                        }

                        // Quotes come off only when the field, after any trimming, both starts and
                        // ends with one.
                        if (deleteQuote && (token.StartsWith("\"")) && (token.EndsWith("\"")))
                        {
                            token = token.Substring(1, token.Length - 2);
                        }
                        tokens.Add(token);

                        delimiterBeginIndex = beginIndex + delimiterLength;
                    }
                }
                else if (currentCharacter == '\"')
                {
                    fieldIsQuoted = !fieldIsQuoted;
                }
                #endregion
                // scan next char
            }

            // delimiterString still holds the last scanned character, so text ending in a
            // one-character delimiter ends with an empty field: "a," gives a and an empty field.
            if (delimiterString == delimiter)
            {
                tokens.Add("");
            }
            else
            {
                string token = str.Substring(delimiterBeginIndex, beginIndex - delimiterBeginIndex);

                if (trimSpace)
                {
                    token = token.Trim();
                }

                // The length check leaves a field that is a single quote character as it is, since
                // that field both starts and ends with a quote.
                if (deleteQuote && (token.StartsWith("\"")) && (token.EndsWith("\"")) && (token.Length >= 2))
                {
                    token = token.Substring(1, token.Length - 2);
                }
                tokens.Add(token);
            }

            return (string[])tokens.ToArray(typeof(string));
        }

        #endregion
    }
}
