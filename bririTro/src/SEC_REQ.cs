/*
 * A property bag for one secured request: two key strings, the SQL text, and return slots for a
 * code, a type, a message and one value per result type.
 */
using System;

namespace bririTro
{
   /// <summary>
    /// request SOAP xml 양식 독립출력처리
    /// </summary>
    public class SEC_REQ
    {
        public string key { get; set; }              // 보안키
        public string keyStone { get; set; }         // 보안키 제 2의 방식 , Lv4



        public string SQL { get; set; }
        public int RTN_CODE { get; set; }
        public SEC_REQ_RTN_TYPE? RTN_TYPE { get; set; }
        public string RTN_MESSAGE { get; set; }
        public string RTN_DATATABLE_STRING { get; set; }
        public int RTN_INTEGER { get; set; }
        public string RTN_STRING { get; set; }
        public decimal RTN_DECIMAL { get; set; }
        public Boolean RTN_BOOL { get; set; }
        public DateTime? RTN_DATETIME { get; set; }
    }
}
