namespace bririTro.iMCSINFToolkitWEBAPI_SOAP {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class iMCSINFToolkitWEBAPI_SOAPINFClient : System.ServiceModel.ClientBase<iMCSINFToolkitWEBAPI_SOAPINF>, iMCSINFToolkitWEBAPI_SOAPINF {
        
        public iMCSINFToolkitWEBAPI_SOAPINFClient() {
        }
        
        public iMCSINFToolkitWEBAPI_SOAPINFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public iMCSINFToolkitWEBAPI_SOAPINFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public iMCSINFToolkitWEBAPI_SOAPINFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public iMCSINFToolkitWEBAPI_SOAPINFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public string GetServerMainVersion() {
            return base.Channel.GetServerMainVersion();
        }

        public System.Threading.Tasks.Task<string> GetServerMainVersionAsync() {
            return base.Channel.GetServerMainVersionAsync();
        }
        
        public string GetServerSDKVersion() {
            return base.Channel.GetServerSDKVersion();
        }

        public System.Threading.Tasks.Task<string> GetServerSDKVersionAsync() {
            return base.Channel.GetServerSDKVersionAsync();
        }
        
        public System.Data.DataTable GetLanguageList() {
            return base.Channel.GetLanguageList();
        }

        public System.Threading.Tasks.Task<System.Data.DataTable> GetLanguageListAsync() {
            return base.Channel.GetLanguageListAsync();
        }
        
        public bool iMCS_WebServiceCheck() {
            return base.Channel.iMCS_WebServiceCheck();
        }

        public System.Threading.Tasks.Task<bool> iMCS_WebServiceCheckAsync() {
            return base.Channel.iMCS_WebServiceCheckAsync();
        }
        
        public int iMCS_LOGIN_Check(string strUserId, string strPassword) {
            return base.Channel.iMCS_LOGIN_Check(strUserId, strPassword);
        }

        public System.Threading.Tasks.Task<int> iMCS_LOGIN_CheckAsync(string strUserId, string strPassword) {
            return base.Channel.iMCS_LOGIN_CheckAsync(strUserId, strPassword);
        }
        
        public int iMCS_LOGIN_Check2(string strUserId, string strPassword, string paramIP) {
            return base.Channel.iMCS_LOGIN_Check2(strUserId, strPassword, paramIP);
        }

        public System.Threading.Tasks.Task<int> iMCS_LOGIN_Check2Async(string strUserId, string strPassword, string paramIP) {
            return base.Channel.iMCS_LOGIN_Check2Async(strUserId, strPassword, paramIP);
        }
        
        public bool iMCS_LOGIN_History(string strUserId, string strIP, string strHostName) {
            return base.Channel.iMCS_LOGIN_History(strUserId, strIP, strHostName);
        }

        public System.Threading.Tasks.Task<bool> iMCS_LOGIN_HistoryAsync(string strUserId, string strIP, string strHostName) {
            return base.Channel.iMCS_LOGIN_HistoryAsync(strUserId, strIP, strHostName);
        }
        
        public bool iMCS_LOGOut_History(string strUserId) {
            return base.Channel.iMCS_LOGOut_History(strUserId);
        }

        public System.Threading.Tasks.Task<bool> iMCS_LOGOut_HistoryAsync(string strUserId) {
            return base.Channel.iMCS_LOGOut_HistoryAsync(strUserId);
        }
        
        public int iMCS_ID_Usable(string strUserId) {
            return base.Channel.iMCS_ID_Usable(strUserId);
        }

        public System.Threading.Tasks.Task<int> iMCS_ID_UsableAsync(string strUserId) {
            return base.Channel.iMCS_ID_UsableAsync(strUserId);
        }
        
        public TB_COM_USER iMCS_UserInfo_Get(SEC_MODEL paramSEC, string strUserId, string strCustomerId) {
            return base.Channel.iMCS_UserInfo_Get(paramSEC, strUserId, strCustomerId);
        }

        public System.Threading.Tasks.Task<TB_COM_USER> iMCS_UserInfo_GetAsync(SEC_MODEL paramSEC, string strUserId, string strCustomerId) {
            return base.Channel.iMCS_UserInfo_GetAsync(paramSEC, strUserId, strCustomerId);
        }
        
        public COMMON_CODE[] iMCS_CodeInfo_Get(string strLangCd, string strGroupCd) {
            return base.Channel.iMCS_CodeInfo_Get(strLangCd, strGroupCd);
        }

        public System.Threading.Tasks.Task<COMMON_CODE[]> iMCS_CodeInfo_GetAsync(string strLangCd, string strGroupCd) {
            return base.Channel.iMCS_CodeInfo_GetAsync(strLangCd, strGroupCd);
        }
        
        public MULTI_MENU_FULL[] GetFullMenu(string strAuthCd, string strLangCd, string strCustomerId) {
            return base.Channel.GetFullMenu(strAuthCd, strLangCd, strCustomerId);
        }

        public System.Threading.Tasks.Task<MULTI_MENU_FULL[]> GetFullMenuAsync(string strAuthCd, string strLangCd, string strCustomerId) {
            return base.Channel.GetFullMenuAsync(strAuthCd, strLangCd, strCustomerId);
        }
        
        public MULTI_LANG_FULL[] GetFullLanguageDictionary() {
            return base.Channel.GetFullLanguageDictionary();
        }

        public System.Threading.Tasks.Task<MULTI_LANG_FULL[]> GetFullLanguageDictionaryAsync() {
            return base.Channel.GetFullLanguageDictionaryAsync();
        }
        
        public string GetCustomerId(string paramCustomerId) {
            return base.Channel.GetCustomerId(paramCustomerId);
        }

        public System.Threading.Tasks.Task<string> GetCustomerIdAsync(string paramCustomerId) {
            return base.Channel.GetCustomerIdAsync(paramCustomerId);
        }
        
        public int UserRegRequestWeb(string paramUserId, string paramPassWord, string paramUserName, string paramTelOff, string paramTelMobile, string paramEMail) {
            return base.Channel.UserRegRequestWeb(paramUserId, paramPassWord, paramUserName, paramTelOff, paramTelMobile, paramEMail);
        }

        public System.Threading.Tasks.Task<int> UserRegRequestWebAsync(string paramUserId, string paramPassWord, string paramUserName, string paramTelOff, string paramTelMobile, string paramEMail) {
            return base.Channel.UserRegRequestWebAsync(paramUserId, paramPassWord, paramUserName, paramTelOff, paramTelMobile, paramEMail);
        }
        
        public System.Data.DataTable iMCS_CodeInfo_Datatable(string strLangCd, string strGroupCd, bool blankYn) {
            return base.Channel.iMCS_CodeInfo_Datatable(strLangCd, strGroupCd, blankYn);
        }

        public System.Threading.Tasks.Task<System.Data.DataTable> iMCS_CodeInfo_DatatableAsync(string strLangCd, string strGroupCd, bool blankYn) {
            return base.Channel.iMCS_CodeInfo_DatatableAsync(strLangCd, strGroupCd, blankYn);
        }
        
        public System.Data.DataTable iMCS_CodeInfoGroup_Datatable(string strLangCd, bool nameOrder) {
            return base.Channel.iMCS_CodeInfoGroup_Datatable(strLangCd, nameOrder);
        }

        public System.Threading.Tasks.Task<System.Data.DataTable> iMCS_CodeInfoGroup_DatatableAsync(string strLangCd, bool nameOrder) {
            return base.Channel.iMCS_CodeInfoGroup_DatatableAsync(strLangCd, nameOrder);
        }
        
        public System.Data.DataTable DBDirectDataTableQuery(SEC_MODEL paramSEC, string paramSql) {
            return base.Channel.DBDirectDataTableQuery(paramSEC, paramSql);
        }

        public System.Threading.Tasks.Task<System.Data.DataTable> DBDirectDataTableQueryAsync(SEC_MODEL paramSEC, string paramSql) {
            return base.Channel.DBDirectDataTableQueryAsync(paramSEC, paramSql);
        }
        
        public int DBDirectExcuteQuery(SEC_MODEL paramSEC, string paramSql) {
            return base.Channel.DBDirectExcuteQuery(paramSEC, paramSql);
        }

        public System.Threading.Tasks.Task<int> DBDirectExcuteQueryAsync(SEC_MODEL paramSEC, string paramSql) {
            return base.Channel.DBDirectExcuteQueryAsync(paramSEC, paramSql);
        }
        
        public int DBDirectExcuteScalarInt(SEC_MODEL paramSEC, string paramSql) {
            return base.Channel.DBDirectExcuteScalarInt(paramSEC, paramSql);
        }

        public System.Threading.Tasks.Task<int> DBDirectExcuteScalarIntAsync(SEC_MODEL paramSEC, string paramSql) {
            return base.Channel.DBDirectExcuteScalarIntAsync(paramSEC, paramSql);
        }
        
        public string DBDirectExcuteScalarString(SEC_MODEL paramSEC, string paramSql) {
            return base.Channel.DBDirectExcuteScalarString(paramSEC, paramSql);
        }

        public System.Threading.Tasks.Task<string> DBDirectExcuteScalarStringAsync(SEC_MODEL paramSEC, string paramSql) {
            return base.Channel.DBDirectExcuteScalarStringAsync(paramSEC, paramSql);
        }
        
        public int DBDirectExcute_Tran(SEC_MODEL paramSEC, string paramSql) {
            return base.Channel.DBDirectExcute_Tran(paramSEC, paramSql);
        }

        public System.Threading.Tasks.Task<int> DBDirectExcute_TranAsync(SEC_MODEL paramSEC, string paramSql) {
            return base.Channel.DBDirectExcute_TranAsync(paramSEC, paramSql);
        }
        
        public string CommonNumbering(string paramPrefix) {
            return base.Channel.CommonNumbering(paramPrefix);
        }

        public System.Threading.Tasks.Task<string> CommonNumberingAsync(string paramPrefix) {
            return base.Channel.CommonNumberingAsync(paramPrefix);
        }
        
        public string CommonNumberingDT(string paramPrefix, string paramYYYYMMDD) {
            return base.Channel.CommonNumberingDT(paramPrefix, paramYYYYMMDD);
        }

        public System.Threading.Tasks.Task<string> CommonNumberingDTAsync(string paramPrefix, string paramYYYYMMDD) {
            return base.Channel.CommonNumberingDTAsync(paramPrefix, paramYYYYMMDD);
        }
        
        public string CommonNumberingSimple(string paramPrefix) {
            return base.Channel.CommonNumberingSimple(paramPrefix);
        }

        public System.Threading.Tasks.Task<string> CommonNumberingSimpleAsync(string paramPrefix) {
            return base.Channel.CommonNumberingSimpleAsync(paramPrefix);
        }
        
        public void LANG_DIC_INSERT(string paramDIC) {
            base.Channel.LANG_DIC_INSERT(paramDIC);
        }

        public System.Threading.Tasks.Task LANG_DIC_INSERTAsync(string paramDIC) {
            return base.Channel.LANG_DIC_INSERTAsync(paramDIC);
        }
        
        public RTNSQL DBQuerySelect(SEC_MODEL paramSEC, string paramSql) {
            return base.Channel.DBQuerySelect(paramSEC, paramSql);
        }

        public System.Threading.Tasks.Task<RTNSQL> DBQuerySelectAsync(SEC_MODEL paramSEC, string paramSql) {
            return base.Channel.DBQuerySelectAsync(paramSEC, paramSql);
        }
        
        public RTNSQL DBQueryExcute(SEC_MODEL paramSEC, string paramSql) {
            return base.Channel.DBQueryExcute(paramSEC, paramSql);
        }

        public System.Threading.Tasks.Task<RTNSQL> DBQueryExcuteAsync(SEC_MODEL paramSEC, string paramSql) {
            return base.Channel.DBQueryExcuteAsync(paramSEC, paramSql);
        }
        
        public RTNSQL DBQueryExcuteTransaction(SEC_MODEL paramSEC, string paramSql) {
            return base.Channel.DBQueryExcuteTransaction(paramSEC, paramSql);
        }

        public System.Threading.Tasks.Task<RTNSQL> DBQueryExcuteTransactionAsync(SEC_MODEL paramSEC, string paramSql) {
            return base.Channel.DBQueryExcuteTransactionAsync(paramSEC, paramSql);
        }
        
        public int DBDatabaseBackupManual(SEC_MODEL paramSEC) {
            return base.Channel.DBDatabaseBackupManual(paramSEC);
        }

        public System.Threading.Tasks.Task<int> DBDatabaseBackupManualAsync(SEC_MODEL paramSEC) {
            return base.Channel.DBDatabaseBackupManualAsync(paramSEC);
        }
        
        public decimal DBDirectFomulaDec(string paramSql) {
            return base.Channel.DBDirectFomulaDec(paramSql);
        }

        public System.Threading.Tasks.Task<decimal> DBDirectFomulaDecAsync(string paramSql) {
            return base.Channel.DBDirectFomulaDecAsync(paramSql);
        }
        
        public int DBDirectFomulaInt(string paramSql) {
            return base.Channel.DBDirectFomulaInt(paramSql);
        }

        public System.Threading.Tasks.Task<int> DBDirectFomulaIntAsync(string paramSql) {
            return base.Channel.DBDirectFomulaIntAsync(paramSql);
        }
    }
}
