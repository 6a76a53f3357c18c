/*
 * Turns a numeric string into its Korean reading for amounts. NumberToKorean truncates the value
 * to an int and splits it into 억 (10^8), 만 (10^4) and unit groups. It hands each group of at most
 * four digits to NumberToKoreanSmall, which spells the digits with the place words 십, 백 and 천. The
 * group readings are then joined with no spaces.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace bririTro
{
    public static class PRICE_REPLACE
    {
        /// <summary>
        /// Convert.ToDecimal throws on non-numeric text, and Decimal.ToInt32 drops the fraction and
        /// throws OverflowException outside int range. The largest accepted value is therefore
        /// 2147483647, read as 21억 4748만 3647.
        /// </summary>
        public static string NumberToKorean(string param)
        {
            List<string> items = new List<string>();
            int num = Decimal.ToInt32(Convert.ToDecimal(param));

            if (num >= 100000000)  // 1억 이상
            {
                int hundredMillions = num / 100000000;
                // This is the middle 만 group. For 123456789, hundredMillions is 1, num / 10000 is
                // 12345, minus 10000 gives 2345, and units is 6789, so the result is
                // 일억이천삼백사십오만육천칠백팔십구.
                int tenThousands = (num / 10000) - (hundredMillions * 10000);
                int units = num % 10000;

                items.Add(NumberToKoreanSmall(hundredMillions.ToString()));
                items.Add("억");
                // Empty groups are skipped entirely, so 100000000 becomes just 일억.
                if (tenThousands > 0)
                {
                    items.Add(NumberToKoreanSmall(tenThousands.ToString()));
                    items.Add("만");
                }
                if (units > 0)
                {
                    items.Add(NumberToKoreanSmall(units.ToString()));
                }
            }
            else if (num >= 10000)      // 1만 이상 - 1억 미만
            {
                int tenThousands = num / 10000;
                int units = num % 10000;
                if (tenThousands > 0)
                {
                    items.Add(NumberToKoreanSmall(tenThousands.ToString()));
                    items.Add("만");
                }
                if (units > 0)
                {
                    items.Add(NumberToKoreanSmall(units.ToString()));
                }
            }
            else if (num >= 1)  // 1만 미만
            {
                items.Add(NumberToKoreanSmall(num.ToString()));
            }
            else if (num == 0 || num < 1)  // 0
            {
                items.Add("영");
            }


            StringBuilder sb = new StringBuilder();
            foreach (string item in items)
            {
                sb.Append(item);
            }

            return sb.ToString();
        }
        /// <summary>
        /// Reads one group of up to four digits. digit starts at the string length and counts down,
        /// so it gives each character's place: 4 adds 천, 3 adds 백, 2 adds 십, and 1 adds nothing. A
        /// '0' sets ignoreIndex so that neither a numeral nor a place word is emitted; for 2005 the
        /// output is 이천오.
        /// </summary>
        private static string NumberToKoreanSmall(string param)
        {
            List<string> items = new List<string>();
            int digit = param.Length;
            bool ignoreIndex = false;

            foreach (char item in param)
            {
                switch (item)
                {
                    case '1':
                        items.Add("일");
                        break;
                    case '2':
                        items.Add("이");
                        break;
                    case '3':
                        items.Add("삼");
                        break;
                    case '4':
                        items.Add("사");
                        break;
                    case '5':
                        items.Add("오");
                        break;
                    case '6':
                        items.Add("육");
                        break;
                    case '7':
                        items.Add("칠");
                        break;
                    case '8':
                        items.Add("팔");
                        break;
                    case '9':
                        items.Add("구");
                        break;
                    default:
                        ignoreIndex = true;
                        break;
                }

                if (ignoreIndex == false)
                {
                    switch (digit)
                    {
                        case 2:
                            items.Add("십");
                            break;
                        case 3:
                            items.Add("백");
                            break;
                        case 4:
                            items.Add("천");
                            break;
                    }
                }
                digit--;
                // Reset so that a skipped zero does not suppress the next digit's place word.
                ignoreIndex = false;
            }

            StringBuilder sb = new StringBuilder();
            foreach (string item in items)
            {
                sb.Append(item);
            }

            return sb.ToString();
        }


    }
}
