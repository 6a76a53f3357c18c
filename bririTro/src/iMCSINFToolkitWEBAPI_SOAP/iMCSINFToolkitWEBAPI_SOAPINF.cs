namespace bririTro.iMCSINFToolkitWEBAPI_SOAP {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINF")]
    public interface iMCSINFToolkitWEBAPI_SOAPINF {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/GetServerMainVersion", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/GetServerMainVersionResponse")]
        string GetServerMainVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/GetServerMainVersion", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/GetServerMainVersionResponse")]
        System.Threading.Tasks.Task<string> GetServerMainVersionAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/GetServerSDKVersion", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/GetServerSDKVersionResponse")]
        string GetServerSDKVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/GetServerSDKVersion", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/GetServerSDKVersionResponse")]
        System.Threading.Tasks.Task<string> GetServerSDKVersionAsync();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/GetLanguageList", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/GetLanguageListResponse")]
        System.Data.DataTable GetLanguageList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/GetLanguageList", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/GetLanguageListResponse")]
        System.Threading.Tasks.Task<System.Data.DataTable> GetLanguageListAsync();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_WebServiceCheck", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_WebServiceCheckResponse")]
        bool iMCS_WebServiceCheck();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_WebServiceCheck", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_WebServiceCheckResponse")]
        System.Threading.Tasks.Task<bool> iMCS_WebServiceCheckAsync();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_LOGIN_Check", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_LOGIN_CheckResponse")]
        int iMCS_LOGIN_Check(string strUserId, string strPassword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_LOGIN_Check", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_LOGIN_CheckResponse")]
        System.Threading.Tasks.Task<int> iMCS_LOGIN_CheckAsync(string strUserId, string strPassword);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_LOGIN_Check2", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_LOGIN_Check2Response")]
        int iMCS_LOGIN_Check2(string strUserId, string strPassword, string paramIP);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_LOGIN_Check2", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_LOGIN_Check2Response")]
        System.Threading.Tasks.Task<int> iMCS_LOGIN_Check2Async(string strUserId, string strPassword, string paramIP);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_LOGIN_History", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_LOGIN_HistoryResponse")]
        bool iMCS_LOGIN_History(string strUserId, string strIP, string strHostName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_LOGIN_History", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_LOGIN_HistoryResponse")]
        System.Threading.Tasks.Task<bool> iMCS_LOGIN_HistoryAsync(string strUserId, string strIP, string strHostName);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_LOGOut_History", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_LOGOut_HistoryResponse")]
        bool iMCS_LOGOut_History(string strUserId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_LOGOut_History", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_LOGOut_HistoryResponse")]
        System.Threading.Tasks.Task<bool> iMCS_LOGOut_HistoryAsync(string strUserId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_ID_Usable", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_ID_UsableResponse")]
        int iMCS_ID_Usable(string strUserId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_ID_Usable", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_ID_UsableResponse")]
        System.Threading.Tasks.Task<int> iMCS_ID_UsableAsync(string strUserId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_UserInfo_Get", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_UserInfo_GetResponse")]
        TB_COM_USER iMCS_UserInfo_Get(SEC_MODEL paramSEC, string strUserId, string strCustomerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_UserInfo_Get", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_UserInfo_GetResponse")]
        System.Threading.Tasks.Task<TB_COM_USER> iMCS_UserInfo_GetAsync(SEC_MODEL paramSEC, string strUserId, string strCustomerId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_CodeInfo_Get", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_CodeInfo_GetResponse")]
        COMMON_CODE[] iMCS_CodeInfo_Get(string strLangCd, string strGroupCd);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_CodeInfo_Get", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_CodeInfo_GetResponse")]
        System.Threading.Tasks.Task<COMMON_CODE[]> iMCS_CodeInfo_GetAsync(string strLangCd, string strGroupCd);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/GetFullMenu", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/GetFullMenuResponse")]
        MULTI_MENU_FULL[] GetFullMenu(string strAuthCd, string strLangCd, string strCustomerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/GetFullMenu", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/GetFullMenuResponse")]
        System.Threading.Tasks.Task<MULTI_MENU_FULL[]> GetFullMenuAsync(string strAuthCd, string strLangCd, string strCustomerId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/GetFullLanguageDictionary", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/GetFullLanguageDictionaryResponse")]
        MULTI_LANG_FULL[] GetFullLanguageDictionary();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/GetFullLanguageDictionary", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/GetFullLanguageDictionaryResponse")]
        System.Threading.Tasks.Task<MULTI_LANG_FULL[]> GetFullLanguageDictionaryAsync();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/GetCustomerId", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/GetCustomerIdResponse")]
        string GetCustomerId(string paramCustomerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/GetCustomerId", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/GetCustomerIdResponse")]
        System.Threading.Tasks.Task<string> GetCustomerIdAsync(string paramCustomerId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/UserRegRequestWeb", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/UserRegRequestWebResponse")]
        int UserRegRequestWeb(string paramUserId, string paramPassWord, string paramUserName, string paramTelOff, string paramTelMobile, string paramEMail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/UserRegRequestWeb", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/UserRegRequestWebResponse")]
        System.Threading.Tasks.Task<int> UserRegRequestWebAsync(string paramUserId, string paramPassWord, string paramUserName, string paramTelOff, string paramTelMobile, string paramEMail);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_CodeInfo_Datatable", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_CodeInfo_DatatableResponse")]
        System.Data.DataTable iMCS_CodeInfo_Datatable(string strLangCd, string strGroupCd, bool blankYn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_CodeInfo_Datatable", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_CodeInfo_DatatableResponse")]
        System.Threading.Tasks.Task<System.Data.DataTable> iMCS_CodeInfo_DatatableAsync(string strLangCd, string strGroupCd, bool blankYn);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_CodeInfoGroup_Datatable", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_CodeInfoGroup_DatatableResponse")]
        System.Data.DataTable iMCS_CodeInfoGroup_Datatable(string strLangCd, bool nameOrder);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_CodeInfoGroup_Datatable", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/iMCS_CodeInfoGroup_DatatableResponse")]
        System.Threading.Tasks.Task<System.Data.DataTable> iMCS_CodeInfoGroup_DatatableAsync(string strLangCd, bool nameOrder);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBDirectDataTableQuery", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBDirectDataTableQueryResponse")]
        System.Data.DataTable DBDirectDataTableQuery(SEC_MODEL paramSEC, string paramSql);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBDirectDataTableQuery", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBDirectDataTableQueryResponse")]
        System.Threading.Tasks.Task<System.Data.DataTable> DBDirectDataTableQueryAsync(SEC_MODEL paramSEC, string paramSql);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBDirectExcuteQuery", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBDirectExcuteQueryResponse")]
        int DBDirectExcuteQuery(SEC_MODEL paramSEC, string paramSql);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBDirectExcuteQuery", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBDirectExcuteQueryResponse")]
        System.Threading.Tasks.Task<int> DBDirectExcuteQueryAsync(SEC_MODEL paramSEC, string paramSql);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBDirectExcuteScalarInt", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBDirectExcuteScalarIntResponse")]
        int DBDirectExcuteScalarInt(SEC_MODEL paramSEC, string paramSql);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBDirectExcuteScalarInt", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBDirectExcuteScalarIntResponse")]
        System.Threading.Tasks.Task<int> DBDirectExcuteScalarIntAsync(SEC_MODEL paramSEC, string paramSql);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBDirectExcuteScalarString", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBDirectExcuteScalarStringResponse")]
        string DBDirectExcuteScalarString(SEC_MODEL paramSEC, string paramSql);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBDirectExcuteScalarString", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBDirectExcuteScalarStringResponse")]
        System.Threading.Tasks.Task<string> DBDirectExcuteScalarStringAsync(SEC_MODEL paramSEC, string paramSql);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBDirectExcute_Tran", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBDirectExcute_TranResponse")]
        int DBDirectExcute_Tran(SEC_MODEL paramSEC, string paramSql);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBDirectExcute_Tran", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBDirectExcute_TranResponse")]
        System.Threading.Tasks.Task<int> DBDirectExcute_TranAsync(SEC_MODEL paramSEC, string paramSql);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/CommonNumbering", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/CommonNumberingResponse")]
        string CommonNumbering(string paramPrefix);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/CommonNumbering", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/CommonNumberingResponse")]
        System.Threading.Tasks.Task<string> CommonNumberingAsync(string paramPrefix);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/CommonNumberingDT", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/CommonNumberingDTResponse")]
        string CommonNumberingDT(string paramPrefix, string paramYYYYMMDD);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/CommonNumberingDT", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/CommonNumberingDTResponse")]
        System.Threading.Tasks.Task<string> CommonNumberingDTAsync(string paramPrefix, string paramYYYYMMDD);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/CommonNumberingSimple", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/CommonNumberingSimpleResponse")]
        string CommonNumberingSimple(string paramPrefix);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/CommonNumberingSimple", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/CommonNumberingSimpleResponse")]
        System.Threading.Tasks.Task<string> CommonNumberingSimpleAsync(string paramPrefix);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/LANG_DIC_INSERT", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/LANG_DIC_INSERTResponse")]
        void LANG_DIC_INSERT(string paramDIC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/LANG_DIC_INSERT", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/LANG_DIC_INSERTResponse")]
        System.Threading.Tasks.Task LANG_DIC_INSERTAsync(string paramDIC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBQuerySelect", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBQuerySelectResponse")]
        RTNSQL DBQuerySelect(SEC_MODEL paramSEC, string paramSql);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBQuerySelect", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBQuerySelectResponse")]
        System.Threading.Tasks.Task<RTNSQL> DBQuerySelectAsync(SEC_MODEL paramSEC, string paramSql);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBQueryExcute", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBQueryExcuteResponse")]
        RTNSQL DBQueryExcute(SEC_MODEL paramSEC, string paramSql);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBQueryExcute", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBQueryExcuteResponse")]
        System.Threading.Tasks.Task<RTNSQL> DBQueryExcuteAsync(SEC_MODEL paramSEC, string paramSql);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBQueryExcuteTransaction", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBQueryExcuteTransactionResponse")]
        RTNSQL DBQueryExcuteTransaction(SEC_MODEL paramSEC, string paramSql);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBQueryExcuteTransaction", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBQueryExcuteTransactionResponse")]
        System.Threading.Tasks.Task<RTNSQL> DBQueryExcuteTransactionAsync(SEC_MODEL paramSEC, string paramSql);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBDatabaseBackupManual", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBDatabaseBackupManualResponse")]
        int DBDatabaseBackupManual(SEC_MODEL paramSEC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBDatabaseBackupManual", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBDatabaseBackupManualResponse")]
        System.Threading.Tasks.Task<int> DBDatabaseBackupManualAsync(SEC_MODEL paramSEC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBDirectFomulaDec", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBDirectFomulaDecResponse")]
        decimal DBDirectFomulaDec(string paramSql);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBDirectFomulaDec", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBDirectFomulaDecResponse")]
        System.Threading.Tasks.Task<decimal> DBDirectFomulaDecAsync(string paramSql);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBDirectFomulaInt", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBDirectFomulaIntResponse")]
        int DBDirectFomulaInt(string paramSql);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBDirectFomulaInt", ReplyAction="http://tempuri.org/iMCSINFToolkitWEBAPI_SOAPINF/DBDirectFomulaIntResponse")]
        System.Threading.Tasks.Task<int> DBDirectFomulaIntAsync(string paramSql);
    }
}
