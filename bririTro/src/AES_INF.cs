/*
 * Builds and verifies time-stamped tokens carried in SEC_REQ, using its own key string.
 * GetSECObject puts the current time as a 13-digit stamp in keyStone and its encrypted, Base64
 * form in key. It also resets the SQL and result fields. GetSECCheck decrypts key and passes the
 * request only if the result equals keyStone and lies within five minutes of the local clock.
 * Decryption errors are caught and become an empty string, which the check treats as a rejection.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace bririTro
{
    /// <summary>
    ///  Static Value Index
    /// </summary>
    public static class AES_INF
    {
        /// <summary>
        ///  Hidden Key
        /// </summary>
        private static string strKeyFileHidden = "YOUR_INF_KEY_16B";

        /// <summary>
        ///  Key Stone
        /// </summary>
        private static string xDate;

        /// <summary>
        /// Static 키를 만들어 sec 오브젝트 반환
        /// </summary>
        /// <returns></returns>
        public static SEC_REQ GetSECObject()
        {
            // The stamp has no year. At 09:41:05.300 on 2 July it reads 0509300070241, and the
            // same value overwrites the shared static xDate.
            xDate = String.Format("{0:ssHHfffMMddmm}", DateTime.Now);
            SEC_REQ inf = new SEC_REQ();
            inf.keyStone = xDate;
            inf.key = AES_encrypt(xDate);
            // These defaults leave no field null on a fresh request and start RTN_CODE at -1.
            inf.SQL = "";
            inf.RTN_CODE = -1;
            inf.RTN_DATATABLE_STRING = "";
            inf.RTN_MESSAGE = "";
            return inf;
        }

        /// <summary>
        /// 매개변수 키파일의 복호화하여 원래의 키값과 비교, 키스톤의 시각이 지금에서 5분 안인지 확인 (연도가 없어 해가 바뀔 때는 앞뒤 해로도 봄)
        /// true : 일치
        /// false : 불일치 또는 오래된 키
        /// </summary>
        /// <param name="paramCheck"></param>
        /// <returns></returns>
        public static bool GetSECCheck(SEC_REQ paramCheck)
        {
            bool rtn = false;
            // A null key, malformed Base64 or a mismatched key all come back as an empty string
            // here. A null paramCheck throws instead.
            string decValue = AES_decrypt(paramCheck.key);
            DateTime stamp;

            // TryParseExact fills in the current year. Trying the year before and after covers a
            // stamp from late 31 Dec checked just after midnight, and the reverse case. The
            // absolute difference lets the sender's clock run up to five minutes ahead or behind.
            if (!String.IsNullOrEmpty(decValue) && decValue == paramCheck.keyStone
                && DateTime.TryParseExact(decValue, "ssHHfffMMddmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out stamp)
                && new[] { -1, 0, 1 }.Any(y => Math.Abs((stamp.AddYears(y) - DateTime.Now).TotalMinutes) <= 5))
            {
                rtn = true;
            }
            return rtn;
        }

        /// <summary>
        ///  AES 대칭키 암호화
        /// </summary>
        /// <param name="Input"></param>
        /// <returns></returns>
        public static string AES_encrypt(string Input)
        {

            string EncryptionKey = AES_INF.strKeyFileHidden;
            RijndaelManaged RijndaelCipher = new RijndaelManaged();
            RijndaelCipher.KeySize = 256;
            RijndaelCipher.BlockSize = 128;
            RijndaelCipher.Mode = CipherMode.CBC;
            RijndaelCipher.Padding = PaddingMode.PKCS7;

            // This assignment sets KeySize from the key's byte length. It therefore overrides the
            // 256 above and throws unless the UTF-8 string is 16, 24 or 32 bytes.
            RijndaelCipher.Key = Encoding.UTF8.GetBytes(EncryptionKey);

            //입력버퍼값(16바이트 배열)
            RijndaelCipher.IV = new byte[16];

            ICryptoTransform Transform = RijndaelCipher.CreateEncryptor(RijndaelCipher.Key, RijndaelCipher.IV);

            byte[] encrypted = null;

            using (System.IO.MemoryStream msEncrypt = new System.IO.MemoryStream())
            {
                // The CryptoStream must be disposed before ToArray, because disposal flushes the
                // last padded block into msEncrypt.
                using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, Transform, CryptoStreamMode.Write))
                {
                    // GetBytes throws on a null Input, and this method lets that exception
                    // propagate.
                    byte[] toEncrypt = Encoding.UTF8.GetBytes(Input);
                    csEncrypt.Write(toEncrypt, 0, toEncrypt.Length);
                }

                 encrypted = msEncrypt.ToArray();
            }
            string result = Convert.ToBase64String(encrypted);

            return result;

        }

        /// <summary>
        /// AES 대칭키 복호화
        /// </summary>
        /// <param name="Input"></param>
        /// <returns></returns>
        public static string AES_decrypt(string Input)
        {
            string result = "";
            string EncryptionKey = AES_INF.strKeyFileHidden;

            try
            {
                RijndaelManaged RijndaelCipher = new RijndaelManaged();
                RijndaelCipher.KeySize = 256;
                RijndaelCipher.BlockSize = 128;
                RijndaelCipher.Mode = CipherMode.CBC;
                RijndaelCipher.Padding = PaddingMode.PKCS7;
                // These settings mirror AES_encrypt. Any difference makes the padding check fail,
                // which the catch turns into an empty string.
                RijndaelCipher.Key = System.Text.Encoding.UTF8.GetBytes(EncryptionKey);
                RijndaelCipher.IV = new byte[16];

                ICryptoTransform Decryptor = RijndaelCipher.CreateDecryptor();

                byte[] fromEncrypt = null;
                using (System.IO.MemoryStream msEncrypt = new System.IO.MemoryStream())
                {
                    using (CryptoStream csDecryptor = new CryptoStream(msEncrypt, Decryptor, CryptoStreamMode.Write))
                    {
                        // Bad Base64 throws a FormatException here, and the catch below handles
                        // it.
                        byte[] cipherTextString = System.Convert.FromBase64String(Input);

                        csDecryptor.Write(cipherTextString, 0, cipherTextString.Length);
                    }

                    fromEncrypt = msEncrypt.ToArray();
                }
                result = Encoding.UTF8.GetString(fromEncrypt);

            }
            catch
            {
                // All errors collapse to an empty string, which GetSECCheck rejects through its
                // IsNullOrEmpty test.
                result = "";
            }
      
            return result;

        }
    }
}//end class
