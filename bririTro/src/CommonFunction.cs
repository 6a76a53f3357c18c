/*
 * Collects shared helpers for the forms. Tolerant converters turn arbitrary values into numbers,
 * strings, SQL-quoted text and LIKE patterns, and fall back to defaults instead of throwing. Null
 * guards and double-buffered panels sit alongside them. RestCall issues HTTP GETs against the
 * logged-in user's REST base URL and deserializes JSON price lists into the CALLETO classes.
 * ErrorLogger writes text to the Downloads folder. PhoneFormatter reduces input to digits and
 * inserts dashes based on prefix and length.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using bririTro.Properties;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace bririTro
{
    /// <summary>
    /// 자료형 값에 대해 강제 변환
    /// </summary>
    public static class ConvertX
    {
        /// <summary>
        /// Every ConvertX number parser first formats val with {0}, so null becomes an empty
        /// string, then calls TryParse in the current culture and returns 0 on failure. For
        /// example, ToDecimal of 1.5 is 1.5, but ToInt32 of 1.5 is 0 because integer parsing
        /// rejects a fraction.
        /// </summary>
        public static decimal ToDecimal(object val)
        {
            decimal res;
            if (decimal.TryParse(string.Format("{0}", val), out res)) return res;
            return 0;
        }
        public static Int64 ToInt64(object val)
        {
            Int64 res;
            if (Int64.TryParse(string.Format("{0}", val), out res)) return res;
            return 0;
        }
        public static int ToInt32(object val)
        {
            int res;
            if (int.TryParse(string.Format("{0}", val), out res)) return res;
            return 0;
        }
        public static Int16 ToInt16(object val)
        {
            Int16 res;
            // Values outside -32768 to 32767 fail to parse and return 0, as overflow does in the
            // other integer converters.
            if (Int16.TryParse(string.Format("{0}", val), out res)) return res;
            return 0;
        }
        public static double ToDouble(object val)
        {
            double res;
            if (double.TryParse(string.Format("{0}", val), out res)) return res;
            return 0;
        }
        /// <summary>
        /// bool.TryParse accepts only True or False, in any letter case and with surrounding
        /// spaces, so 1, Y and 0 all return false.
        /// </summary>
        public static bool ToBoolean(object val)
        {
            bool res;
            if (bool.TryParse(string.Format("{0}", val), out res)) return res;
            return false;
        }
        public static float ToSingle(object val)
        {
            float res;
            if (float.TryParse(string.Format("{0}", val), out res)) return res;
            return 0;
        }
        /// <summary>
        /// Single quotes are doubled so the text can sit inside a SQL string literal: O'Neil
        /// becomes O''Neil. A null val gives an empty string.
        /// </summary>
        public static string ToString(object val)
        {
            string res = "";
            try
            {

                res = string.Format("{0}", val);
                res = res.Replace("'", "''");

            }
            catch (Exception)
            {
                res = "";
            }
            return res;
        }
        /// <summary>
        /// Quotes are doubled before trimming, so only outer whitespace is removed and inner spaces
        /// remain.
        /// </summary>
        public static string ToStringTrim(object val)
        {
            string res = "";
            try
            {

                res = string.Format("{0}", val);
                res = res.Replace("'", "''");
                res = res.Trim();

            }
            catch (Exception)
            {
                res = "";
            }
            return res;
        }
        /// <summary>
        /// Doubles quotes, then maps full-width ASCII forms and the ideographic space to their
        /// half-width equivalents, leaving all other characters untouched.
        /// </summary>
        public static string ToStringWidth(object val)
        {
            string res = "";
            try
            {
                res = string.Format("{0}", val);
                res = res.Replace("'", "''");
            }
            catch (Exception)
            {
                res = "";
            }
            // 변환된 결과를 저장할 StringBuilder
            StringBuilder resultBuilder = new StringBuilder();
            // 문자열을 한 글자씩 처리
            foreach (char c in res)
            {
                // 전각 문자를 반각으로 변환
                if (c >= '\uff01' && c <= '\uff5e') // 전각 ASCII 문자 범위
                {
                    // Full-width forms sit at a fixed offset from ASCII. U+FF21 minus U+FF00 is
                    // 0x21, and adding the space 0x20 gives 0x41, the letter A.
                    resultBuilder.Append((char)(c - '\uff00' + ' '));
                }
                else if (c == '\u3000') // 전각 공백
                {
                    resultBuilder.Append(' ');
                }
                else
                {
                    resultBuilder.Append(c); // 일반 문자는 그대로 사용
                }
            }
            return resultBuilder.ToString();
        }
        /// <summary>
        /// A DateTime comes back as eight digits in year-month-day order, and null yields an empty
        /// string. A string, which is not IFormattable, is returned unchanged because the format is
        /// ignored.
        /// </summary>
        public static string ToDatetimeString(object val)
        {
            string res = "";
            try
            {

                if (val == null)
                {
                    res = "";
                }
                res = string.Format("{0:yyyyMMdd}", val);

            }
            catch (Exception)
            {
                res = "";
            }
            return res;
        }
        /// <summary>
        /// Gives exactly the same output as ToDatetimeString.
        /// </summary>
        public static string ToDatetimeString8(object val)
        {
            string res = "";
            try
            {

                if (val == null)
                {
                    res = "";
                }
                res = string.Format("{0:yyyyMMdd}", val);

            }
            catch (Exception)
            {
                res = "";
            }
            return res;
        }
        /// <summary>
        /// Builds a LIKE pattern matching the words in order anywhere in the text: quotes are
        /// doubled and each space becomes a wildcard, so ab cd becomes %ab%cd%.
        /// </summary>
        public static string ConditionSpace(object val)
        {
            string res = "";
            try
            {

                res = string.Format("{0}", val);
                res = "%" + res.Replace("'", "''").Replace(" ", "%") + "%";
            }
            catch (Exception)
            {
                res = "";
            }
            return res;
        }
        /// <summary>
        /// Anchored to the start: ab cd becomes ab%cd%, so only values beginning with ab match.
        /// </summary>
        public static string ConditionStart(object val)
        {
            string res = "";
            try
            {

                res = string.Format("{0}", val);
                res = res.Replace("'", "''").Replace(" ", "%") + "%";
            }
            catch (Exception)
            {
                res = "";
            }
            return res;
        }
        /// <summary>
        /// Identical to ConditionSpace: ab cd becomes %ab%cd%.
        /// </summary>
        public static string ConditionContain(object val)
        {
            string res = "";
            try
            {

                res = string.Format("{0}", val);
                res = "%" + res.Replace("'", "''").Replace(" ", "%") + "%";
            }
            catch (Exception)
            {
                res = "";
            }
            return res;
        }
        /// <summary>
        /// Existing CRLF pairs first turn into CR CR LF, and the second Replace folds them back.
        /// For example, a\r\nb\nc ends as a\r\nb\r\nc, with every break in CRLF form.
        /// </summary>
        public static string replaceNewline(object val)
        {
            string res = "";
            try
            {
                res = string.Format("{0}", val);
                res = res.Replace("'", "''")
                         .Replace("\n", "\r\n")
                         .Replace("\r\r\n", "\r\n");
            }
            catch (Exception)
            {
                res = "";
            }
            return res;
        }
    }

    /// <summary>
    /// 0, 1 값에 대해 강제 변환
    /// </summary>
    public static class FUNC_DEC
    {
        /// <summary>
        /// DEC0 and DEC1 differ only in the fallback. DEC1 returns 1 when parsing fails, so DEC1 of
        /// an empty string is 1, while DEC1 of 0 still parses to 0.
        /// </summary>
        public static decimal DEC0(object val)
        {
            decimal res;

            if (decimal.TryParse(string.Format("{0}", val), out res)) return res;
            return decimal.Zero;
        }
        public static decimal DEC1(object val)
        {
            decimal res;
            if (decimal.TryParse(string.Format("{0}", val), out res)) return res;
                return decimal.One;
        }
    }

    public static class FUNC_STRING
    {
        /// <summary>
        /// Same quote doubling as ConvertX.ToString, but without its try block.
        /// </summary>
        public static string replace(object val) { return string.Format("{0}", val).Replace("'", "''"); }
        public static string replaceCondition(string val) { return replace(val); }
        public static string replaceConditionContain(string val) { return ConvertX.ConditionContain(val); }
        public static string replaceUpper(string val) { return replace(val).ToUpper(); }
        /// <summary>
        /// Both null and DBNull.Value map to an empty string; anything else uses its own ToString.
        /// </summary>
        public static string nullToEmpty(object val) { return val == null || val == DBNull.Value ? "" : val.ToString(); }
        /// <summary>
        /// Collapses CRLF to LF and then expands every LF back to CRLF, so input with mixed line
        /// breaks ends uniformly in CRLF.
        /// </summary>
        public static string replaceNewline(string val) { return nullToEmpty(val).Replace("\r\n", "\n").Replace("\n", "\r\n"); }
        /// <summary>
        /// Strips thousands separators and outer spaces, then returns the cleaned text if it parses
        /// as a decimal, otherwise the default as text. For example, 1,234 gives 1234, and abc with
        /// default 0 gives 0.
        /// </summary>
        public static string replaceStringNumeric(string val, int defaultValue)
        {
            string res = nullToEmpty(val).Replace(",", "").Trim();
            decimal d;
            return decimal.TryParse(res, out d) ? res : defaultValue.ToString();
        }
    }

    /// <summary>
    /// NULL 값에 대한 기본값 지정
    /// </summary>
    public static class DEFENCE_NULL
    {
        /// <summary>
        /// null and empty text both return an empty string; any other text is returned as is.
        /// </summary>
        public static string _string(string ptext) { if (ptext == null || ptext.Equals(DBNull.Value) || ptext.Length.Equals(0)) { return ""; } else { return ptext; } }
        /// <summary>
        /// Goes through decimal so that both numeric strings and boxed numbers work.
        /// decimal.ToInt32 truncates toward zero, so 3.7 becomes 3, and non-numeric text throws.
        /// </summary>
        public static int? _int(object pint) { if (pint == null || pint.Equals(DBNull.Value)) { return null; } else { return decimal.ToInt32(Convert.ToDecimal(pint)); } }
        /// <summary>
        /// The value is cast directly, so anything other than null, DBNull or a boxed DateTime
        /// throws InvalidCastException.
        /// </summary>
        public static DateTime? _dt(object pdt) { if (pdt == null || pdt.Equals(DBNull.Value)) { return null; } else { return (DateTime)pdt; } }

       

        public static string _dtFORstring(string pdt)
        {
            if (pdt == null || pdt.Equals(DBNull.Value) || pdt.Length.Equals(0))
            {
                return "";
            }
            else
            {
                // Parsing follows the current culture and throws FormatException on text that is
                // not a date; a successful parse is always returned as yyyy-MM-dd.
                DateTime _date = Convert.ToDateTime( pdt);
                return string.Format("{0:yyyy-MM-dd}", _date);
            }
        }
    }

    /// <summary>
    /// 깜빡임 방지용 더블 버퍼 패널
    /// </summary>
    public class DoubleBufferPanel :Panel
    {

        /// <summary>
        /// DoubleBuffer paints into an off-screen buffer, AllPaintingInWmPaint skips the separate
        /// background erase, and UserPaint lets the control draw itself. UpdateStyles applies these
        /// styles to the window that already exists.
        /// </summary>
        public DoubleBufferPanel()
        {
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.UpdateStyles();
        }
    }

    /// <summary>
    /// 깜빡임 방지용 더블 버퍼 테이블 패널
    /// </summary>
    public class DoubleBufferTablePanel : TableLayoutPanel
    {

        /// <summary>
        /// Applies the same three styles as DoubleBufferPanel, here to a TableLayoutPanel.
        /// </summary>
        public DoubleBufferTablePanel()
        {
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.UpdateStyles();
        }
    }

    /// <summary>
    /// Restcall
    /// </summary>
    public class RestCall
    {
        // 클래스 레벨에서 선언
        public iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER userInfo;
        /// <summary>
        /// Every request URL starts with this user's SERVICE_URL_REST, and api/ is appended
        /// directly, so that value must end with a slash.
        /// </summary>
        public RestCall(iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER paramUserInfo)
        {
            this.userInfo = paramUserInfo;
        }

        /// <summary>
        /// Each Calleto call creates its own HttpClient, builds a path with one segment per code,
        /// requires a success status and deserializes a JSON array. Any failure, such as a null
        /// argument, a network error, a non-success status or bad JSON, returns null rather than an
        /// empty list, so callers must check for null.
        /// </summary>
        public async Task<List<CALLETO_ITEM_PRICE>> GetCalletoItemPrice(string pS_CD, string pITEM_CD)
        {
            var rtn = new List<CALLETO_ITEM_PRICE>();
            var client = new HttpClient();

            try
            {
                // Empty codes become XXX so every path segment has text; an empty segment would
                // leave // in the URL.
                if (pS_CD== "")
                {
                    pS_CD = "XXX";
                }
                if(pITEM_CD == "")
                {
                    pITEM_CD = "XXX";
                }

                // Each code passes through ReplaceSlash so a slash or dot inside it cannot split
                // or end the path segment.
                var response = await client.GetAsync(userInfo.SERVICE_URL_REST + "api/GetCalletoItemPrice/" + ReplaceSlash(pS_CD) + "/" + ReplaceSlash(pITEM_CD));
                response.EnsureSuccessStatusCode();
                string rtnString = await response.Content.ReadAsStringAsync();
                // A JSON body of null also deserializes to null here.
                rtn = (List<CALLETO_ITEM_PRICE>)JsonConvert.DeserializeObject(rtnString, typeof(List<CALLETO_ITEM_PRICE>));
            }
            catch (Exception)
            {
                rtn = null;
            }
            client.Dispose();
            return rtn;
        }

        public async Task<List<CALLETO_REPAIR_PRICE>> GetCalletoRepairPrice(string pSHIP_CD, string pL_CD, string pM_CD, string pS_CD)
        {
            var rtn = new List<CALLETO_REPAIR_PRICE>();
            var client = new HttpClient();

            try
            {
                if (pSHIP_CD == "")
                {
                    pSHIP_CD = "XXX";
                }
                if (pL_CD == "")
                {
                    pL_CD = "XXX";
                }
                if (pM_CD == "")
                {
                    pM_CD = "XXX";
                }
                if (pS_CD == "")
                {
                    pS_CD = "XXX";
                }

                // Segments follow parameter order, so the server route must expect the same order.
                var response = await client.GetAsync(userInfo.SERVICE_URL_REST + "api/GetCalletoRepairPrice/" + ReplaceSlash(pSHIP_CD) + "/" + ReplaceSlash(pL_CD) + "/" + ReplaceSlash(pM_CD) + "/" + ReplaceSlash(pS_CD));
                response.EnsureSuccessStatusCode();
                string rtnString = await response.Content.ReadAsStringAsync();
                rtn = (List<CALLETO_REPAIR_PRICE>)JsonConvert.DeserializeObject(rtnString, typeof(List<CALLETO_REPAIR_PRICE>));
            }
            catch (Exception)
            {
                rtn = null;
            }
            client.Dispose();
            return rtn;
        }

        public async Task<List<CALLETO_TRIP_PRICE>> GetCalletoTripPrice(string pSHIP_CD, string pL_CD, string pM_CD, string pS_CD, string pDEPT_CD, string pADR)
        {
            var rtn = new List<CALLETO_TRIP_PRICE>();
            var client = new HttpClient();

            try
            {
                if (pSHIP_CD == "")
                {
                    pSHIP_CD = "XXX";
                }
                if (pL_CD == "")
                {
                    pL_CD = "XXX";
                }
                if (pM_CD == "")
                {
                    pM_CD = "XXX";
                }
                if (pS_CD == "")
                {
                    pS_CD = "XXX";
                }

                // Only the four code arguments get the XXX fallback. pDEPT_CD and pADR go in after
                // ReplaceSlash alone, and a null one throws inside the try, so the method returns
                // null.
                var response = await client.GetAsync(userInfo.SERVICE_URL_REST + "api/GetCalletoTripPrice/" + ReplaceSlash(pSHIP_CD) + "/" + ReplaceSlash(pL_CD) + "/" + ReplaceSlash(pM_CD)
                                                         + "/" + ReplaceSlash(pS_CD) + "/" + ReplaceSlash(pDEPT_CD) + "/" + ReplaceSlash(pADR));
                response.EnsureSuccessStatusCode();
                string rtnString = await response.Content.ReadAsStringAsync();
                rtn = (List<CALLETO_TRIP_PRICE>)JsonConvert.DeserializeObject(rtnString, typeof(List<CALLETO_TRIP_PRICE>));
            }
            catch (Exception)
            {
                rtn = null;
            }
            client.Dispose();
            return rtn;
        }

        public async Task<List<CALLETO_URGENT_PRICE>> GetCalletoUrgentPrice(string pDEPT_CD, string pItemGRP)
        {
            var rtn = new List<CALLETO_URGENT_PRICE>();
            var client = new HttpClient();

            try
            {
                // Both values go into the query string as given, with no ReplaceSlash, escaping or
                // XXX fallback. A null argument is concatenated as nothing.
                var response = await client.GetAsync(userInfo.SERVICE_URL_REST + "api/GetCalletoUrgentPrice?pDEPT_CD=" + pDEPT_CD
                                                         + "&pItemGRP=" + pItemGRP);
                response.EnsureSuccessStatusCode();
                string rtnString = await response.Content.ReadAsStringAsync();
                rtn = (List<CALLETO_URGENT_PRICE>)JsonConvert.DeserializeObject(rtnString, typeof(List<CALLETO_URGENT_PRICE>));
            }
            catch (Exception)
            {
                rtn = null;
            }
            client.Dispose();
            return rtn;
        }

        /// <summary>
        /// Swaps / for ® and . for ©, so A/B.1 becomes A®B©1. Null text throws
        /// NullReferenceException, which the callers' try blocks turn into a null result.
        /// </summary>
        private string ReplaceSlash(string text)
        {
            return text.Replace("/", "®").Replace(".", "©");
        }

    }

    /// <summary>
    /// 에러로그 출력
    /// </summary>
    public class ErrorLogger
    {
        public ErrorLogger()
        {

        }

        /// <summary>
        /// 메시지를 다운로드 폴더의 파일로 저장
        /// </summary>
        /// <param name="paramMessage"></param>
        public void ClipString( string paramMessage, bool paramDownload)
        {
            try
            {
                // Nothing is written unless paramDownload is true. The file name carries the
                // current second and the writer opens in append mode, so two calls within the same
                // second append to one file. Any exception, including a missing Downloads path, is
                // swallowed.
                if (paramDownload)
                {
                    StreamWriter log = new StreamWriter(
                        Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads),
                                    string.Format("SQL_{0:yyyyMMdd_HHmmss}" + ".txt", DateTime.Now)), true);
                    log.WriteLine(string.Format("/******* {0:yyMMdd HH:mm:ss} ClipString Start *********/ ", DateTime.Now));
                    log.WriteLine("");
                    log.WriteLine((paramMessage ?? ""));
                    log.WriteLine("");
                    log.WriteLine(string.Format("/******* {0:yyMMdd HH:mm:ss} ClipString End *********/ ", DateTime.Now));
                    log.Flush();
                    log.Close();
                    log = null;
                }
            }
            catch (Exception)
            {

            }
        }
    }

    /// <summary>
    /// 텍스트 박스에 전화번호 서식 지정
    /// </summary>
    public static class PhoneFormatter
    {
        /// <summary>
        /// Formats the box text, then moves the caret to the end because assigning Text resets the
        /// selection. Reformatting already formatted text strips the dashes and yields the same
        /// string, so a call from a TextChanged handler settles after one extra pass.
        /// </summary>
        public static void PHONE_NO_FORMAT(TextBox paramTextBox)
        {
            if (String.IsNullOrEmpty(paramTextBox.Text)) return;
            string txtPhoneNo = FormatPhoneNumber(paramTextBox.Text);

            try
            {
                paramTextBox.Text = txtPhoneNo;
                paramTextBox.SelectionStart = paramTextBox.TextLength;  // 커서를 텍스트의 끝으로 설정
            }
            catch
            {
                // If assigning the formatted text throws, the box falls back to its digits only.
                string numericOnly = new string(paramTextBox.Text.Where(c => char.IsDigit(c)).ToArray());
                paramTextBox.Text = numericOnly;
                paramTextBox.SelectionStart = paramTextBox.TextLength;
            }
        }

        /// <summary>
        /// Same flow as the TextBox overload, for a DevExpress TextEdit.
        /// </summary>
        public static void PHONE_NO_FORMAT(DevExpress.XtraEditors.TextEdit paramTextEdit)
        {
            if (String.IsNullOrEmpty(paramTextEdit.Text)) return;
            string txtPhoneNo = FormatPhoneNumber(paramTextEdit.Text);

            try
            {
                paramTextEdit.Text = txtPhoneNo;
                paramTextEdit.SelectionStart = paramTextEdit.Text.Length;  // 커서를 텍스트의 끝으로 설정
            }
            catch
            {
                string numericOnly = new string(paramTextEdit.Text.Where(c => char.IsDigit(c)).ToArray());
                paramTextEdit.Text = numericOnly;
                paramTextEdit.SelectionStart = paramTextEdit.Text.Length;
            }
        }

        private static string FormatPhoneNumber(string phoneText)
        {
            // 숫자만 남기기
            string numericOnly = new string(phoneText.Where(c => char.IsDigit(c)).ToArray());

            // 서식 지정
            if (numericOnly.StartsWith("02")) // 서울 지역번호
            {
                // With the 02 prefix, 9 digits split 2-3-4, 10 digits split 2-4-4, and 8 digits
                // split 2-3-3, as in 02-123-456. Any other length comes back as bare digits.
                return numericOnly.Length == 9
                    ? numericOnly.Substring(0, 2) + "-" + numericOnly.Substring(2, 3) + "-" + numericOnly.Substring(5)
                    : numericOnly.Length == 10
                        ? numericOnly.Substring(0, 2) + "-" + numericOnly.Substring(2, 4) + "-" + numericOnly.Substring(6)
                        : numericOnly.Length == 8
                            ? numericOnly.Substring(0, 2) + "-" + numericOnly.Substring(2, 3) + "-" + numericOnly.Substring(5)
                            : numericOnly;
            }
            else if (IsValidPrefix(numericOnly)) // 앞 3자리 지역번호/식별번호 검증 (xxx-xxx-xxxx, xxx-xxxx-xxxx)
            {
                // With a known three-digit prefix, 10 digits split 3-3-4 and 11 split 3-4-4, so
                // 01012345678 becomes 010-1234-5678. Other lengths stay bare digits.
                return numericOnly.Length == 10
                    ? numericOnly.Substring(0, 3) + "-" + numericOnly.Substring(3, 3) + "-" + numericOnly.Substring(6)
                    : numericOnly.Length == 11
                        ? numericOnly.Substring(0, 3) + "-" + numericOnly.Substring(3, 4) + "-" + numericOnly.Substring(7)
                        : numericOnly;
            }
            else // 지역번호 누락 (xxx-xxxx, xxxx-xxxx만 허용, 그 외는 원본 숫자만 출력)
            {
                // Without a recognised prefix, 7 digits split 3-4 as 123-4567 and 8 split 4-4 as
                // 1234-5678. Anything else stays bare digits.
                return numericOnly.Length == 7
                    ? numericOnly.Substring(0, 3) + "-" + numericOnly.Substring(3)
                    : numericOnly.Length == 8
                        ? numericOnly.Substring(0, 4) + "-" + numericOnly.Substring(4)
                        : numericOnly;
            }
        }

        // 반환값만 있는 버전 (ComboBox 등 사용)
        public static string PHONE_NO_FORMAT_TEXT(string text)
        {
            // null and empty input are returned unchanged, so a null stays null.
            if (string.IsNullOrEmpty(text)) return text;
            string formatted;

            try
            {
                formatted = FormatPhoneNumber(text);
            }
            catch
            {
                // If formatting throws, the text is reduced to its digits without dashes.
                formatted = new string(text.Where(char.IsDigit).ToArray());
            }

            return formatted;
        }

        /// <summary>
        /// Only the first three characters are compared with the two prefix lists. 02 is not in
        /// them because FormatPhoneNumber handles it before calling here. Input shorter than three
        /// characters is rejected before Substring could throw.
        /// </summary>
        public static bool IsValidPrefix(string number)
        {
            if (number.Length < 3) return false; // 너무 짧으면 무시

            string prefix = number.Substring(0, 3); // 앞 3자리 체크
            string[] validCodes = { "051", "053", "032", "062", "042", "052", "044", "031", "033", "043", "041", "063", "054", "055", "061", "064" };
            string[] validCodes2 = { "010", "011", "012", "013", "015", "016", "017", "018", "019", "060", "070", "080" };

            return validCodes.Contains(prefix) || validCodes2.Contains(prefix);
        }
    }

    /// <summary>
    /// JsonConvert fills these properties by matching JSON field names, and any field it cannot
    /// match keeps its default value.
    /// </summary>
    public class CALLETO_ITEM_PRICE
    {
        public string ITEM_CD { get; set; }
        public string PRICE_FG { get; set; }
        public decimal PRICE_UM { get; set; }
    }

    public class CALLETO_REPAIR_PRICE
    {
        public string L_CD { get; set; }
        public string M_CD { get; set; }
        public string S_CD { get; set; }
        public string PRICE_FG { get; set; }
        public decimal PRICE_UM { get; set; }
    }

    public class CALLETO_TRIP_PRICE
    {
        public string L_CD { get; set; }
        public string M_CD { get; set; }
        public string S_CD { get; set; }
        public string PRICE_FG { get; set; }
        public decimal PRICE_UM { get; set; }
    }

    public class CALLETO_URGENT_PRICE
    {
        public string DEPT_CD { get; set; }
        public string ITEMGRP_S_CD { get; set; }
        public string PRICE_FG { get; set; }
        public decimal YUSANG_AM { get; set; }
    }

    public class CBO_TYPE
    {
        public string Value { get; set; }
        public string Text { get; set; }
        public string Remaks { get; set; }
        public string ParentCd { get; set; }
        public string ChildCd { get; set; }
    }
}
