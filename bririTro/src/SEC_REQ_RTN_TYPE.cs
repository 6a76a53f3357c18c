/*
 * Lists six value kinds, a data table and five scalar types, numbered from zero.
 */
using bririTro.iMCSINFToolkitWEBAPI_SOAP;

namespace bririTro
{
    public enum SEC_REQ_RTN_TYPE
    {
        DATA_TABLE,
        INTEGER,
        STRING,
        DECIMAL,
        BOOL,
        DATETIME
    }

}
