/*
 * Converts an amount written with digits into Polish words followed by "zł" and a grosze fraction
 * over 100, such as "1 234,5" becoming "tysiąc dwieście trzydzieści cztery zł 50/100". The whole
 * and fractional parts are split first, then the whole part is spelled out in up to two
 * three-digit groups, thousands then units.
 */
using System;

namespace pos
{

    static class slownie
    {
        /// <summary>
        /// Expects digits before any separator, since a string with none there makes
        /// Convert.ToInt32 throw FormatException on the empty result.
        /// </summary>
        public static string Change(string text)
        {
            // Ends up holding the spaces-stripped integer part, then is reused for the spelled-out
            // words.
            string result = "";
            // Holds the two grosze digits, or stays empty when the input has no separator.
            string text2 = "";    
            int lenght = 0;    
         
            for(int i = 0; i < text.Length; i++)
            {
                // Only the first comma or dot matters: the grosze come from the last two
                // characters of the whole string and the loop stops, so nothing after the
                // separator reaches the integer part.
                if (text[i] == ',' || text[i] == '.')
                {
                    // A single digit after the separator is a tenths value, so "12,5" yields
                    // grosze "50", not "05".
                    if (text[text.Length - 2] == ',' || text[text.Length - 2] == '.')
                    {
                        text2 += text[text.Length - 1];
                        text2 += "0";
                        break;
                    }
                    else
                    {
                        text2 += text[text.Length - 2];
                        text2 += text[text.Length - 1];
                        break;
                    }                   
                }               
                // Spaces are dropped so thousands written as "1 234" still parse as one number.
                if (text[i] != ' ')
                {
                    result += text[i];
                }             
            }

            // Any remaining non-digit characters are removed before conversion.
            text = System.Text.RegularExpressions.Regex.Replace(result, @"\D", "");       
            int the_number = Convert.ToInt32(text);

            result = "";

            // Only exactly one million gets "milion"; both passes then add nothing, because its
            // groups 1000 and 0 have zero digits in every place tested.
            if (the_number == 1000000)
            {
                result += "milion ";
            }

            // Starting at 1 adds a thousands pass before the units pass; below 1000 only the units
            // pass runs.
            if (the_number >= 1000)
            {
                lenght = 1;
            }
            else
            {
                lenght = 2;
            }

            for (int j = lenght; j <= 2; j++)
            {
                int the_number_mod;
                // The thousands pass works on the_number / 1000, e.g. 22 for 22500; the units pass
                // uses the full number and relies on % 1000 and % 100 to see only its last three
                // digits.
                if (j == 1)
                {
                    the_number_mod = the_number / 1000;
                }
                else
                {
                    the_number_mod = the_number;
                }
                if (the_number_mod % 1000 >= 100 && the_number_mod % 1000 < 200) result += "sto ";
                if (the_number_mod % 1000 >= 200 && the_number_mod % 1000 < 300) result += "dwieście ";
                if (the_number_mod % 1000 >= 300 && the_number_mod % 1000 < 400) result += "trzysta ";
                if (the_number_mod % 1000 >= 400 && the_number_mod % 1000 < 500) result += "czterysta ";
                if (the_number_mod % 1000 >= 500 && the_number_mod % 1000 < 600) result += "pięćset ";
                if (the_number_mod % 1000 >= 600 && the_number_mod % 1000 < 700) result += "sześćset ";
                if (the_number_mod % 1000 >= 700 && the_number_mod % 1000 < 800) result += "siedemset ";
                if (the_number_mod % 1000 >= 800 && the_number_mod % 1000 < 900) result += "osiemset ";
                if (the_number_mod % 1000 >= 900 && the_number_mod % 1000 < 1000) result += "dziewięćset ";

                // Ten is the only teen-range value with its own word here; 11 to 19 are matched
                // separately below, and other tens fall through to the ranges that follow.
                if (the_number_mod % 100 == 10) result += "dziesięć ";

                if (the_number_mod % 100 >= 20 && the_number_mod % 100 < 30) result += "dwadzieścia ";
                if (the_number_mod % 100 >= 30 && the_number_mod % 100 < 40) result += "trzydzieści ";
                if (the_number_mod % 100 >= 40 && the_number_mod % 100 < 50) result += "czterdzieści ";
                if (the_number_mod % 100 >= 50 && the_number_mod % 100 < 60) result += "pięćdziesiąt ";
                if (the_number_mod % 100 >= 60 && the_number_mod % 100 < 70) result += "sześćdziesiąt ";
                if (the_number_mod % 100 >= 70 && the_number_mod % 100 < 80) result += "siedemdziesiąt ";
                if (the_number_mod % 100 >= 80 && the_number_mod % 100 < 90) result += "osiemdziesiąt ";
                if (the_number_mod % 100 >= 90 && the_number_mod % 100 < 100) result += "dziewięćdziesiąt ";

                // Teens replace the ones digit word; the ones checks below exclude 11 to 19 for
                // the same reason.
                if (the_number_mod % 100 == 11)
                {
                    result += "jedenaście ";
                }

                if (the_number_mod % 100 == 12)
                {
                    result += "dwanaście ";
                }

                if (the_number_mod % 100 == 13)
                {
                    result += "trzynaście ";
                }

                if (the_number_mod % 100 == 14)
                {
                    result += "czternaście ";
                }

                if (the_number_mod % 100 == 15)
                {
                    result += "piętnaście ";
                }

                if (the_number_mod % 100 == 16)
                {
                    result += "szesnaście ";
                }

                if (the_number_mod % 100 == 17)
                {
                    result += "siedemnaście ";
                }

                if (the_number_mod % 100 == 18)
                {
                    result += "osiemnaście ";
                }

                if (the_number_mod % 100 == 19)
                {
                    result += "dziewiętnaście ";
                }

                // "jeden" is skipped in the thousands pass only for a group of exactly 1, so 1000
                // reads "tysiąc" rather than "jeden tysiąc".
                if (j == 2 || the_number_mod != 1)
                {
                    if (the_number_mod % 10 == 1 && !(the_number_mod % 100 == 11)) result += "jeden ";
                }

                if (the_number_mod % 10 == 2 && !(the_number_mod % 100 == 12)) result += "dwa ";
                if (the_number_mod % 10 == 3 && !(the_number_mod % 100 == 13)) result += "trzy ";
                if (the_number_mod % 10 == 4 && !(the_number_mod % 100 == 14)) result += "cztery ";
                if (the_number_mod % 10 == 5 && !(the_number_mod % 100 == 15)) result += "pięć ";
                if (the_number_mod % 10 == 6 && !(the_number_mod % 100 == 16)) result += "sześć ";
                if (the_number_mod % 10 == 7 && !(the_number_mod % 100 == 17)) result += "siedem ";
                if (the_number_mod % 10 == 8 && !(the_number_mod % 100 == 18)) result += "osiem ";
                if (the_number_mod % 10 == 9 && !(the_number_mod % 100 == 19)) result += "dziewięć ";

                // Chooses the Polish plural of "thousand": 2, 3 or 4 as last digit, but not 12 to
                // 14, take "tysiące" (22000 gives "dwadzieścia dwa tysiące"); exactly 1 takes
                // "tysiąc"; the rest, like 5 or 12, take "tysięcy".
                if (j == 1 && !(the_number == 1000000))
                {
                    if ((the_number_mod % 10 >= 2 && the_number_mod % 10 <= 4) && (the_number_mod % 100 < 12 || the_number_mod % 100 > 14))
                    {
                        result += "tysiące ";
                    }
                    else if (the_number_mod == 1)
                    {
                        result += "tysiąc ";
                    }
                    else
                    {
                        result += "tysięcy ";
                    }                  
                }            
            }
            
            result += "zł ";
            string txt;
            // Without a separator the fraction defaults to "00/100"; otherwise the grosze digits
            // precede "/100".
            if (text2 == "")
            {
                txt = "00/100";
            } else {
                txt = "/100";
}
            return result + text2 + txt;
        }


    }
}
