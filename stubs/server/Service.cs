// Stand-in (server): the client's own SOAP contract implemented over PostgreSQL; only the operations the program calls do work.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using bririTro;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using Npgsql;

namespace velveViaServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class Service : iMCSINFToolkitWEBAPI_SOAPINF
    {
        static string Setting(string k) => ConfigurationManager.AppSettings[k] ?? "";
        static Exception Unsupported(string op) => new FaultException(op + " is not provided by the server stand-in");

        static void Sec(SEC_MODEL s)
        {
            if (s == null || s.key == null || !AES_IMCS.GetSECCheck(s)) throw new FaultException("SEC_MODEL key is not valid");
        }

        static T Q<T>(string sql, Func<NpgsqlDataReader, T> read, params object[] args)
        {
            return Batch.Tran((c, tx) =>
            {
                using (var cmd = new NpgsqlCommand(sql, c, tx))
                {
                    for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("p" + i, args[i] ?? DBNull.Value);
                    using (var rd = cmd.ExecuteReader()) return read(rd);
                }
            });
        }
        static string S(NpgsqlDataReader r, string col) { int i = r.GetOrdinal(col); return r.IsDBNull(i) ? null : Convert.ToString(r.GetValue(i)); }

        RTNSQL Rtn(SEC_MODEL sec, string sql)
        {
            var r = new RTNSQL { RTN_SQL_ORG = sql };
            var pg = new StringBuilder();
            try
            {
                Sec(sec);
                var b = Batch.Run(sql, pg);
                r.RTN_CODE = 1; r.RTN_MESSAGE = "OK";
                r.RTN_DATATABLE = b.Last ?? new DataTable("Table");
            }
            catch (Exception ex)
            {
                r.RTN_CODE = -1; r.RTN_MESSAGE = ex is FaultException ? ex.Message : (ex as PostgresException)?.MessageText ?? ex.Message;
                r.RTN_DETAIL = ex.Message + "\n" + pg;
                Console.WriteLine("SQL error: " + ex.Message + "\n" + sql);
            }
            return r;
        }

        static Batch Direct(SEC_MODEL sec, string sql)
        {
            Sec(sec);
            var pg = new StringBuilder();
            try { return Batch.Run(sql, pg); }
            catch (Exception ex) { Console.WriteLine("SQL error: " + ex.Message + "\n" + sql); throw new FaultException(ex.Message + "\n" + pg); }
        }

        public RTNSQL DBQuerySelect(SEC_MODEL paramSEC, string paramSql) => Rtn(paramSEC, paramSql);
        public RTNSQL DBQueryExcute(SEC_MODEL paramSEC, string paramSql) => Rtn(paramSEC, paramSql);
        public RTNSQL DBQueryExcuteTransaction(SEC_MODEL paramSEC, string paramSql) => Rtn(paramSEC, paramSql);
        public DataTable DBDirectDataTableQuery(SEC_MODEL paramSEC, string paramSql) => Direct(paramSEC, paramSql).Last ?? new DataTable("Table");
        public int DBDirectExcuteQuery(SEC_MODEL paramSEC, string paramSql) => Direct(paramSEC, paramSql).Affected;
        public int DBDirectExcute_Tran(SEC_MODEL paramSEC, string paramSql) => Direct(paramSEC, paramSql).Affected;
        public int DBDirectExcuteScalarInt(SEC_MODEL paramSEC, string paramSql) { var t = Direct(paramSEC, paramSql).Last; return t == null || t.Rows.Count == 0 || t.Rows[0][0] == DBNull.Value ? 0 : Convert.ToInt32(t.Rows[0][0]); }
        public string DBDirectExcuteScalarString(SEC_MODEL paramSEC, string paramSql) { var t = Direct(paramSEC, paramSql).Last; return t == null || t.Rows.Count == 0 ? null : Convert.ToString(t.Rows[0][0]); }

        public string GetServerMainVersion() => Setting("SERVER_MAIN_VERSION");

        // 1 = ok, 0 = wrong password, -1 = unknown user, -2 = not approved (SIGN_YN), -3 = not valid (VALID_YN)
        public int iMCS_LOGIN_Check(string strUserId, string strPassword) =>
            Q("SELECT pwdcompare(@p1, PASSWD) AS OK, SIGN_YN, VALID_YN FROM TB_IMCS_USER WHERE RESNO = @p0", r =>
            {
                if (!r.Read()) return -1;
                if (S(r, "valid_yn") != "Y") return -3;
                if (S(r, "sign_yn") != "Y") return -2;
                return Convert.ToInt32(r.GetValue(0)) == 1 ? 1 : 0;
            }, strUserId ?? "", strPassword ?? "");
        public int iMCS_LOGIN_Check2(string strUserId, string strPassword, string paramIP) => iMCS_LOGIN_Check(strUserId, strPassword);

        public int iMCS_ID_Usable(string strUserId) => Q("SELECT COUNT(*) FROM TB_IMCS_USER WHERE RESNO = @p0", r => { r.Read(); return r.GetInt64(0) > 0 ? 1 : 0; }, strUserId ?? "");

        public bool iMCS_LOGIN_History(string strUserId, string strIP, string strHostName) =>
            Q("INSERT INTO TB_STANDIN_LOGIN_HISTORY (RESNO, IP_ADDRESS, HOST_NM, LOGIN_DT) VALUES (@p0, @p1, @p2, localtimestamp);" +
              "UPDATE TB_IMCS_USER SET LASTLOG_TIME = localtimestamp, LOGIN_TIMES = COALESCE(LOGIN_TIMES, 0) + 1 WHERE RESNO = @p0", r => true, strUserId, strIP, strHostName);

        public bool iMCS_LOGOut_History(string strUserId) =>
            Q("UPDATE TB_STANDIN_LOGIN_HISTORY SET LOGOUT_DT = localtimestamp WHERE IDID = (SELECT MAX(IDID) FROM TB_STANDIN_LOGIN_HISTORY WHERE RESNO = @p0 AND LOGOUT_DT IS NULL)", r => true, strUserId);

        public TB_COM_USER iMCS_UserInfo_Get(SEC_MODEL paramSEC, string strUserId, string strCustomerId)
        {
            Sec(paramSEC);
            string to = OperationContext.Current?.IncomingMessageHeaders?.To?.ToString() ?? "";
            int cut = to.IndexOf("/", to.IndexOf("//") + 2);
            string site = cut > 0 ? to.Substring(0, cut) : to;
            return Q("SELECT U.RESNO, U.USER_NM, COALESCE(NULLIF(R.DEPT_CD, ''), U.DEPT_CD) AS DEPT_CD, COALESCE(D.DEPT_NM, U.DEPT_NM) AS DEPT_NM, U.AUTH_CD, U.USER_LANGUAGE," +
                     " U.COM_CD, U.COM_NM, U.EMAIL_ADDR, U.TEL_HP, U.TEL_OFF FROM TB_IMCS_USER U LEFT JOIN TB_IMCS_USER_REF R ON R.RESNO = U.RESNO" +
                     " LEFT JOIN AS_BASE_DEPT D ON D.DEPT_CD = COALESCE(NULLIF(R.DEPT_CD, ''), U.DEPT_CD) WHERE U.RESNO = @p0", r =>
            {
                if (!r.Read()) return null;
                return new TB_COM_USER
                {
                    RESNO = S(r, "resno"), USER_NM = S(r, "user_nm"), DEPT_CD = S(r, "dept_cd"), DEPT_NM = S(r, "dept_nm"), AUTH_CD = S(r, "auth_cd"),
                    USER_LANGUAGE = string.IsNullOrEmpty(S(r, "user_language")) ? "KR" : S(r, "user_language"), CO_CD = S(r, "com_cd"), CO_NM = S(r, "com_nm"),
                    EMAIL_ADDR = S(r, "email_addr"), MOBILE_NO = S(r, "tel_hp"), PHONE_NO = S(r, "tel_off"), CUSTOMER_ID = strCustomerId,
                    INFDB_NAME = Setting("INFDB_NAME"), RefWebSiteURL = Setting("ERPDB_NAME"),
                    SERVICE_URL_SOAP = to, SERVICE_URL_REST = site + "/velveViaWEBAPI_REST/",
                };
            }, strUserId ?? "");
        }

        public MULTI_MENU_FULL[] GetFullMenu(string strAuthCd, string strLangCd, string strCustomerId)
        {
            string lang = new[] { "EN", "CN", "VT" }.Contains((strLangCd ?? "").ToUpperInvariant()) ? strLangCd.ToUpperInvariant() : "KR";
            return Q("SELECT M.* FROM TB_IMCS_SYS_MENU M WHERE @p0 = 'AU00' OR EXISTS (SELECT 1 FROM TB_IMCS_SYS_MENU_GRP G WHERE G.MENU_ID = M.MENU_ID AND G.GRP_ID = @p0 AND G.CRUD = 'Y')" +
                     " ORDER BY M.MENU_ID, M.SEQ", r =>
            {
                var l = new List<MULTI_MENU_FULL>();
                while (r.Read())
                    l.Add(new MULTI_MENU_FULL
                    {
                        ID = Convert.ToInt32(r["id"]), MENU_ID = S(r, "menu_id"), LEVEL = S(r, "level"), SEQ = S(r, "seq"),
                        MENUNM = S(r, "menu_nm_" + lang.ToLowerInvariant()) ?? S(r, "menu_nm_kr"), MENUNM_KR = S(r, "menu_nm_kr"), MENUNM_EN = S(r, "menu_nm_en"),
                        MENUNM_CN = S(r, "menu_nm_cn"), MENUNM_VT = S(r, "menu_nm_vt"), SRC = S(r, "src"), ACTION_TYPE = S(r, "action_type"),
                        EXECUTE_CD = S(r, "execute_cd"), GRP_ID = strAuthCd, SYS_PARAM = S(r, "sys_param"), SYS_PARAM_EXCUTE = S(r, "sys_param_excute"),
                    });
                return l.ToArray();
            }, strAuthCd ?? "");
        }

        // Numbers from TB_IMCS_NUMBER_RULE, kept ahead of the numbers already stored in the table each prefix numbers.
        static readonly Dictionary<string, string[]> Used = new Dictionary<string, string[]>
        {
            ["AR"] = new[] { "AS_RCP", "RCP_NB" }, ["IN"] = new[] { "AS_INV_IN_H", "IN_NB" }, ["OT"] = new[] { "AS_INV_OUT_H", "OUT_NB" },
            ["MG"] = new[] { "AS_INV_MV_H", "MV_NB" }, ["MM"] = new[] { "AS_REQ_PART_MOVE", "MV_NB" }, ["MV"] = new[] { "AS_REQ_PART_H", "REQ_NB" },
            ["MR"] = new[] { "AS_REQ_PART_H", "REQ_NB" }, ["CHK"] = new[] { "UTIL_CHECK_CONTRACT", "CONTRACT_NB" }, ["CHKR"] = new[] { "UTIL_CHECK_RESULT", "CHECK_NB" },
        };

        public string CommonNumbering(string paramPrefix) => CommonNumberingDT(paramPrefix, DateTime.Now.ToString("yyyyMMdd"));

        public string CommonNumberingDT(string paramPrefix, string paramYYYYMMDD)
        {
            DateTime d = DateTime.ParseExact(paramYYYYMMDD, "yyyyMMdd", null);
            return Batch.Tran((c, tx) =>
            {
                string head; int width;
                using (var cmd = new NpgsqlCommand("SELECT COALESCE(NULLIF(PRE_FIX_SHOW, ''), PRE_FIX), COALESCE(DELI_01, ''), COALESCE(DT_TYPE, ''), COALESCE(DELI_02, ''), COALESCE(SERIAL_COUNT, 3) FROM TB_IMCS_NUMBER_RULE WHERE PRE_FIX = @p FOR UPDATE", c, tx))
                {
                    cmd.Parameters.AddWithValue("p", paramPrefix ?? "");
                    using (var r = cmd.ExecuteReader())
                    {
                        if (!r.Read()) return "";
                        string fmt = r.GetString(2).ToUpperInvariant().Replace("YYYY", "yyyy").Replace("YY", "yy").Replace("DD", "dd");
                        head = r.GetString(0) + r.GetString(1) + (fmt == "" ? "" : d.ToString(fmt)) + r.GetString(3); width = Convert.ToInt32(r.GetValue(4));
                    }
                }
                string sql = "SELECT COALESCE(MAX(LAST_NO), 0) FROM TB_STANDIN_NUMBER WHERE HEAD = @h";
                if (Used.TryGetValue(paramPrefix, out var u))
                    sql = $"SELECT GREATEST(({sql}), COALESCE((SELECT MAX(CAST(SUBSTRING({u[1]} FROM {head.Length + 1}) AS bigint)) FROM {u[0]} WHERE {u[1]} LIKE @h || '%' AND SUBSTRING({u[1]} FROM {head.Length + 1}) ~ '^[0-9]+$'), 0))";
                long next;
                using (var cmd = new NpgsqlCommand(sql, c, tx)) { cmd.Parameters.AddWithValue("h", head); next = Convert.ToInt64(cmd.ExecuteScalar()) + 1; }
                using (var cmd = new NpgsqlCommand("INSERT INTO TB_STANDIN_NUMBER (HEAD, LAST_NO) VALUES (@h, @n) ON CONFLICT (HEAD) DO UPDATE SET LAST_NO = @n", c, tx))
                { cmd.Parameters.AddWithValue("h", head); cmd.Parameters.AddWithValue("n", next); cmd.ExecuteNonQuery(); }
                return head + next.ToString().PadLeft(width, '0');
            });
        }

        public string CommonNumberingSimple(string paramPrefix) =>
            Q("UPDATE TB_IMCS_NUMBERING_SIMPLE SET LAST_COUNT = COALESCE(LAST_COUNT, 0) + 1 WHERE PRE_FIX = @p0" +
              " RETURNING COALESCE(NULLIF(PRE_FIX_SHOW, ''), PRE_FIX) || COALESCE(DELI, '') || lpad(CAST(CAST(LAST_COUNT AS bigint) AS text), CAST(COALESCE(SERIAL_COUNT, 5) AS int), '0')",
              r => r.Read() ? r.GetString(0) : "", paramPrefix ?? "");

        /// <summary>
        /// From here through DBDirectFomulaInt each operation throws a FaultException naming itself
        /// in this stub, and their Async forms below fail the same way, while the program's server
        /// implements them as part of its contract.
        /// </summary>
        public string GetServerSDKVersion() => throw Unsupported("GetServerSDKVersion");
        public DataTable GetLanguageList() => throw Unsupported("GetLanguageList");
        public bool iMCS_WebServiceCheck() => throw Unsupported("iMCS_WebServiceCheck");
        public COMMON_CODE[] iMCS_CodeInfo_Get(string strLangCd, string strGroupCd) => throw Unsupported("iMCS_CodeInfo_Get");
        public MULTI_LANG_FULL[] GetFullLanguageDictionary() => throw Unsupported("GetFullLanguageDictionary");
        public string GetCustomerId(string paramCustomerId) => throw Unsupported("GetCustomerId");
        public int UserRegRequestWeb(string a, string b, string c, string d, string e, string f) => throw Unsupported("UserRegRequestWeb");
        public DataTable iMCS_CodeInfo_Datatable(string strLangCd, string strGroupCd, bool blankYn) => throw Unsupported("iMCS_CodeInfo_Datatable");
        public DataTable iMCS_CodeInfoGroup_Datatable(string strLangCd, bool nameOrder) => throw Unsupported("iMCS_CodeInfoGroup_Datatable");
        public void LANG_DIC_INSERT(string paramDIC) => throw Unsupported("LANG_DIC_INSERT");
        public int DBDatabaseBackupManual(SEC_MODEL paramSEC) => throw Unsupported("DBDatabaseBackupManual");
        public decimal DBDirectFomulaDec(string paramSql) => throw Unsupported("DBDirectFomulaDec");
        public int DBDirectFomulaInt(string paramSql) => throw Unsupported("DBDirectFomulaInt");

        public Task<string> GetServerMainVersionAsync() => Task.FromResult(GetServerMainVersion());
        public Task<string> GetServerSDKVersionAsync() => Task.FromResult(GetServerSDKVersion());
        public Task<DataTable> GetLanguageListAsync() => Task.FromResult(GetLanguageList());
        public Task<bool> iMCS_WebServiceCheckAsync() => Task.FromResult(iMCS_WebServiceCheck());
        public Task<int> iMCS_LOGIN_CheckAsync(string a, string b) => Task.FromResult(iMCS_LOGIN_Check(a, b));
        public Task<int> iMCS_LOGIN_Check2Async(string a, string b, string c) => Task.FromResult(iMCS_LOGIN_Check2(a, b, c));
        public Task<bool> iMCS_LOGIN_HistoryAsync(string a, string b, string c) => Task.FromResult(iMCS_LOGIN_History(a, b, c));
        public Task<bool> iMCS_LOGOut_HistoryAsync(string a) => Task.FromResult(iMCS_LOGOut_History(a));
        public Task<int> iMCS_ID_UsableAsync(string a) => Task.FromResult(iMCS_ID_Usable(a));
        public Task<TB_COM_USER> iMCS_UserInfo_GetAsync(SEC_MODEL s, string a, string b) => Task.FromResult(iMCS_UserInfo_Get(s, a, b));
        public Task<COMMON_CODE[]> iMCS_CodeInfo_GetAsync(string a, string b) => Task.FromResult(iMCS_CodeInfo_Get(a, b));
        public Task<MULTI_MENU_FULL[]> GetFullMenuAsync(string a, string b, string c) => Task.FromResult(GetFullMenu(a, b, c));
        public Task<MULTI_LANG_FULL[]> GetFullLanguageDictionaryAsync() => Task.FromResult(GetFullLanguageDictionary());
        public Task<string> GetCustomerIdAsync(string a) => Task.FromResult(GetCustomerId(a));
        public Task<int> UserRegRequestWebAsync(string a, string b, string c, string d, string e, string f) => Task.FromResult(UserRegRequestWeb(a, b, c, d, e, f));
        public Task<DataTable> iMCS_CodeInfo_DatatableAsync(string a, string b, bool c) => Task.FromResult(iMCS_CodeInfo_Datatable(a, b, c));
        public Task<DataTable> iMCS_CodeInfoGroup_DatatableAsync(string a, bool b) => Task.FromResult(iMCS_CodeInfoGroup_Datatable(a, b));
        public Task<DataTable> DBDirectDataTableQueryAsync(SEC_MODEL s, string q) => Task.FromResult(DBDirectDataTableQuery(s, q));
        public Task<int> DBDirectExcuteQueryAsync(SEC_MODEL s, string q) => Task.FromResult(DBDirectExcuteQuery(s, q));
        public Task<int> DBDirectExcuteScalarIntAsync(SEC_MODEL s, string q) => Task.FromResult(DBDirectExcuteScalarInt(s, q));
        public Task<string> DBDirectExcuteScalarStringAsync(SEC_MODEL s, string q) => Task.FromResult(DBDirectExcuteScalarString(s, q));
        public Task<int> DBDirectExcute_TranAsync(SEC_MODEL s, string q) => Task.FromResult(DBDirectExcute_Tran(s, q));
        public Task<string> CommonNumberingAsync(string a) => Task.FromResult(CommonNumbering(a));
        public Task<string> CommonNumberingDTAsync(string a, string b) => Task.FromResult(CommonNumberingDT(a, b));
        public Task<string> CommonNumberingSimpleAsync(string a) => Task.FromResult(CommonNumberingSimple(a));
        public Task LANG_DIC_INSERTAsync(string a) => Task.Run(() => LANG_DIC_INSERT(a));
        public Task<RTNSQL> DBQuerySelectAsync(SEC_MODEL s, string q) => Task.FromResult(DBQuerySelect(s, q));
        public Task<RTNSQL> DBQueryExcuteAsync(SEC_MODEL s, string q) => Task.FromResult(DBQueryExcute(s, q));
        public Task<RTNSQL> DBQueryExcuteTransactionAsync(SEC_MODEL s, string q) => Task.FromResult(DBQueryExcuteTransaction(s, q));
        public Task<int> DBDatabaseBackupManualAsync(SEC_MODEL s) => Task.FromResult(DBDatabaseBackupManual(s));
        public Task<decimal> DBDirectFomulaDecAsync(string q) => Task.FromResult(DBDirectFomulaDec(q));
        public Task<int> DBDirectFomulaIntAsync(string q) => Task.FromResult(DBDirectFomulaInt(q));
    }
}
