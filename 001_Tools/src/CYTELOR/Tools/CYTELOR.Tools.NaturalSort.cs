using System;

namespace CYTELOR.Tools
{
    [Serializable]
    /// <summary>
    /// summary of the sorting method:
    /// leading white-space is ignored
    /// quote marks and apostrophes are ignored
    /// numbers inside strings are sorted numerically
    /// leading zeros are ignored 
    /// leading negative characters (-) are taken into account
    /// </summary>
    public class NaturalSort
    {
        public static int iNatCompare(string s1, string s2)
        {
            // If the strings are exactly the same return zero
            if (s1 == s2) return 0;
            if (s1 == null) return -1;
            if (s2 == null) return 1;

            // switch one char at the same time
            // if not equal a difference is found, 
            // set to '0' if sort should igore zeros.
            // if a char is a digit a number match starts
            //        determine the end of the matching numbers
            //        compare the numbers - if different compare char by char,
            //                              if still different compare diff match lengths
            int p1 = 0;
            int p2 = 0;
            char c1, c2;
            int l1 = s1.Length;
            int l2 = s2.Length;

            if (l1 == 0 && l2 == 0) return 0;
            if (l1 == 0) return -1;
            if (l2 == 0) return 1;

            // A dash only counts as a minus sign at position 0 and directly before a digit, e.g.
            // "-5".
            bool bDash1 = (l1 > 1 && s1[0] == '-' && char.IsDigit(s1[1]));
            bool bDash2 = (l2 > 1 && s2[0] == '-' && char.IsDigit(s2[1]));
            int result = 0;

            do
            {
                int p1end = 0;
                int p2end = 0;
                //walk to next char
                while (" '\"".IndexOf(s1[p1 + p1end]) != -1)
                {
                    if (p1 + p1end >= l1 - 1)
                        break;
                    p1end++;
                }
                while (" '\"".IndexOf(s2[p2 + p2end]) != -1)
                {
                    if (p2 + p2end >= l2 - 1)
                        break;
                    p2end++;
                }
                if (result == 0)
                    result = p1end - p2end;
                if (result == 0 && p1end == p2end)
                {
                    for (int i = 0; i < p1end; i++)
                    {
                        int value = s1[p1+i].CompareTo(s2[p2+i]);
                        if (value != 0)
                        {
                            result = value;
                            break;
                        }
                    }
                }

                p1 += p1end;
                p2 += p2end;

                c1 = s1[p1];
                c2 = s2[p2];

                // check for digits in both strings
                // if none - compare chars - if different, exit
                bool num1 = (Char.IsDigit(c1) || p1 == 0 & bDash1);
                bool num2 = (Char.IsDigit(c2) || p2 == 0 & bDash2);

                if (!num1 || !num2)
                {
                    if (p1 == 0 & bDash1) c1 = '0';
                    if (p2 == 0 & bDash2) c2 = '0';
                    // Non-numeric chars compare by current culture ignoring case; the ordinal
                    // check below only breaks ties.
                    int valueCheckForNumbers = string.Compare(c1.ToString(), c2.ToString(), StringComparison.CurrentCultureIgnoreCase);
                    if (valueCheckForNumbers != 0)
                        return valueCheckForNumbers;
                    if (result == 0 && c1 < c2)
                        result = -1;
                    if (result == 0 && c1 > c2)
                        result = 1;
                }
                else
                {
                    // get the end of the number match
                    int pe1 = p1 + 1;
                    while (pe1 < l1 && Char.IsDigit(s1[pe1]))
                        pe1++;
                    pe1--;
                    int pe2 = p2 + 1;
                    while (pe2 < l2 && Char.IsDigit(s2[pe2]))
                        pe2++;
                    pe2--;

                    // match end pointers
                    int i1 = pe1;
                    int i2 = pe2;

                    int zeroCount1, zeroCount2;
                    zeroCount1 = zeroCount2 = 0;

                    // a leading negative sign reverses the digit comparison
                    int iMultibly = (p1 == 0 && (bDash1 || bDash2)) ? -1 : 1;
                    int iMatchResult = 0;

                    do
                    {
                        // Digits are compared right to left, padding the shorter number with '0',
                        // so "007" and "7" compare equal digit-wise.
                        c1 = (i1 >= 0) ? s1[i1] : '0';
                        c2 = (i2 >= 0) ? s2[i2] : '0';
                        if (i1 < p1 || c1 == '-')
                            c1 = '0';
                        if (i2 < p2 || c2 == '-')
                            c2 = '0';

                        // compare
                        int iCompare = c1.CompareTo(c2);
                        if (iCompare != 0)
                        {
                            // Later iterations reach more significant digits and overwrite earlier
                            // ones, so the highest differing digit wins.
                            iMatchResult = iCompare;
                            iMatchResult *= iMultibly;
                        }

                        // count leading zeros (the padding of the shorter number does not count)
                        if (c1 == '0' && i1 >= p1)
                            zeroCount1++;
                        else
                            zeroCount1 = 0;

                        if (c2 == '0' && i2 >= p2)
                            zeroCount2++;
                        else
                            zeroCount2 = 0;

                        i1--;
                        i2--;
                    }
                    while (i1 >= p1 || i2 >= p2);

                    // Exactly one negative number: it sorts first regardless of magnitude.
                    if (iMultibly == -1 && (bDash1 ^ bDash2))
                    {
                        if (bDash1)
                            return -1;
                        else
                            return 1;
                    }

                    if (iMatchResult != 0)
                    {
                        return iMatchResult;
                    }

                    // Equal numbers with more leading zeros sort first, e.g. "007" before "7", as
                    // a tie-breaker only.
                    if (result == 0 && zeroCount1 > zeroCount2)
                        result = -1;
                    if (result == 0 && zeroCount1 < zeroCount2)
                        result = 1;
                    p1 = pe1;
                    p2 = pe2;
                }
                // advance to next char
                p1++;
                p2++;

            } while ((p1 < l1) && (p2 < l2));

            // When one string runs out, the longer one sorts after.
            if (p1 < l1)
            {
                return 1;
            }
            if (p2 < l2)
            {
                return -1;
            }

            return result;
        }
    }
}
