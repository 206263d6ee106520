namespace NORSATIX.Isor.Integration.Interfaces {
    using NORSATIX.Isor.Integration.TIFCommunication;
    using System;
    
    
    /// <summary>
    /// Obsahuje definici integračních metod rozhraní P11100 - ISAS - Applikační vrstva | Samoobsluha
    /// </summary>
    public class P11125 : IntegrationInterfaceObjectBase {
        
        /// <summary>
        /// SAL_00011_UploadApplication
        /// Registrace výsledku klasifikace osoby pro uplatnění žádosti v ESS
        /// Výchozí soubor: Intesam_ESB_-_SAL_00011_-_AZ_24.07.2019_OPR.doc
        /// Režim implementace: DIRECT
        /// </summary>
        /// <param name="cultureString">token kultury</param>
        /// <param name="request">objekt request pro webovou službu SAL_00011</param>
        /// <param name="result">textový řetězec pro reporting chyby</param>
        /// <param name="response">objekt response z webové služby SAL_00011</param>
        /// <returns>zda se operace povedla či ne</returns>
        public static bool SAL_00011_UploadApplication(string cultureString, Integration.ESB.SAL_00011.uploadApplicationRequest request, ref string result, out Integration.ESB.SAL_00011.uploadApplicationResponse response) {
            bool retVal = false;
            response = null;
            // Reset before the lookup, so any text left in result after the early return came from
            // GetCommunicationObject alone.
            result = string.Empty;

            // The ESS configuration key selects the endpoint. The method code ties this call to
            // SAL_00011 and must match the request and response types given as generic arguments.
            CommunicationObject<Integration.ESB.SAL_00011.uploadApplicationRequest, Integration.ESB.SAL_00011.uploadApplicationResponse> co = GetCommunicationObject
<Integration.ESB.SAL_00011.uploadApplicationRequest, Integration.ESB.SAL_00011.uploadApplicationResponse>(cultureString, request, TIFServicesConfigurationManager.TifConfigurationKey_ESS
, ApplicationServiceMethodCodes.SAL_00011_UploadApplication, ref result);

            // GetCommunicationObject can write an error text into result through ref, so when it
            // yields no object the method returns false and leaves that text in result for the
            // caller.
            if (object.ReferenceEquals(co, null)) { return retVal; }
            
            // kod implementace integrace
            int sw = 0;
            
            // The lambda below cannot capture ref or out parameters, so it writes into these
            // locals. They are copied to response and result only after HandleResponse returns.
            Integration.ESB.SAL_00011.uploadApplicationResponse responseLoc = null;
            string resultLoc = null;

            // zpracování odpovědi
            InterfaceResponseHelper.HandleResponse<Integration.ESB.SAL_00011.uploadApplicationRequest, Integration.ESB.SAL_00011.uploadApplicationResponse>(sw, co, () => {
                switch (sw) {
                    case 0:
                        // In mode 0, a missing response object gives false plus a message rather
                        // than true with a null response.
                        if (!object.ReferenceEquals(co.ResponseData, null)) {
                            responseLoc=co.ResponseData;

                            // návratová hodnota
                            retVal=true;
                        } else {
                            // The format string has no placeholders, so the empty argument array
                            // leaves the text as it is.
                            resultLoc=string.Format("! Objekt odpovědi je nedefinovaný.", new object[0]);
                        } 
                        break;
                    // Modes 1 and 2 report success without copying the response, so response stays
                    // null even when true is returned.
                    case 1:
                    case 2:
                        // návratová hodnota
                        retVal=true;
                        break;
                    default:
                        // Any sw value other than 0, 1 or 2 throws inside the lambda. A new mode
                        // needs its own case here.
                        throw new Exception("Nepodporovaný switch");
                } //switch
            }, ref resultLoc);

            response=responseLoc;
            // This overwrites whatever GetCommunicationObject put in result. After a successful
            // call result is null unless the helper filled resultLoc, so callers should check for
            // null as well as for empty.
            result=resultLoc;
            return retVal;
        } //SAL_00011UploadApplication
        
        
    } //P11125
    
    /// <summary>
    /// Obsahuje definici integračních metod rozhraní P11137 - ISAS - Applikační vrstva | Samoobsluha
    /// </summary>
    public class P11137 : IntegrationInterfaceObjectBase {
        
        /// <summary>
        /// SAL_00009_GetOpportunityListSearch
        /// Vyhledání seznamu otevřených leadů pro daného klienta
        /// Výchozí soubor: Intesam_ESB_-_SAL_00009_-_AZ_28.08.2019_OPR.doc
        /// Režim implementace: DIRECT
        /// </summary>
        /// <param name="cultureString">token kultury</param>
        /// <param name="request">objekt request pro webovou službu SAL_00009</param>
        /// <param name="result">textový řetězec pro reporting chyby</param>
        /// <param name="response">objekt response z webové služby SAL_00009</param>
        /// <returns>zda se operace povedla či ne</returns>
        public static bool SAL_00009_GetOpportunityListSearch(string cultureString, Integration.ESB.SAL_00009.getOpportunityListSearchRequest request, ref string result, out Integration.ESB.SAL_00009.getOpportunityListSearchResponse response) {
            bool retVal = false;
            response = null;
            result = string.Empty;

            CommunicationObject<Integration.ESB.SAL_00009.getOpportunityListSearchRequest, Integration.ESB.SAL_00009.getOpportunityListSearchResponse> co = GetCommunicationObject
<Integration.ESB.SAL_00009.getOpportunityListSearchRequest, Integration.ESB.SAL_00009.getOpportunityListSearchResponse>(cultureString, request, TIFServicesConfigurationManager.TifConfigurationKey_ESS
, ApplicationServiceMethodCodes.SAL_00009_GetOpportunityListSearch, ref result);

            // No communication object gives false, with the reason left in result by
            // GetCommunicationObject.
            if (object.ReferenceEquals(co, null)) { return retVal; }
            
            // kod implementace integrace
            int sw = 0;
            
            Integration.ESB.SAL_00009.getOpportunityListSearchResponse responseLoc = null;
            string resultLoc = null;

            // zpracování odpovědi
            InterfaceResponseHelper.HandleResponse<Integration.ESB.SAL_00009.getOpportunityListSearchRequest, Integration.ESB.SAL_00009.getOpportunityListSearchResponse>(sw, co, () => {
                switch (sw) {
                    case 0:
                    case 1:
                    case 2:
                        // None of the three modes checks ResponseData for null, so true can come
                        // back with a null response. Callers must check response before reading
                        // the opportunity list.
                        responseLoc=co.ResponseData;

                        // návratová hodnota
                        retVal=true;
                        break;
                    default:
                        throw new Exception("Nepodporovaný switch");
                } //switch
            }, ref resultLoc);

            response=responseLoc;
            // result ends up null rather than empty when nothing was reported.
            result=resultLoc;
            return retVal;
        } //SAL_00009GetOpportunityListSearch
        
        
    } //P11137
    
    /// <summary>
    /// Obsahuje definici integračních metod rozhraní P10047 - TIS - Provoz - Vytvoření kontokorentu a limitu úvěru - část BR
    /// </summary>
    public class P10047 : IntegrationInterfaceObjectBase {
        
        /// <summary>
        /// LOA_00012_CrtDrawdown
        /// Založení kontokorentu a sankčního limitu na kontokorent
        /// Výchozí soubor: T - TIS -P10047 -Vytvoření kontokorentu a limitu úvěru - část BR..doc
        /// Režim implementace: DIRECT
        /// </summary>
        /// <param name="cultureString">token kultury</param>
        /// <param name="request">objekt request pro webovou službu LOA_00012</param>
        /// <param name="result">textový řetězec pro reporting chyby</param>
        /// <returns>zda se operace povedla či ne</returns>
        public static bool LOA_00012_CrtDrawdown(string cultureString, Integration.ESB.LOA_00012.crtDrawdownRequest request, ref string result) {
            // result is not cleared here, so a caller's earlier text stays in it until
            // GetCommunicationObject or the final assignment changes it.
            bool retVal = false;

            // Uses the ODM configuration key, unlike the ESS key of the SAL services above.
            CommunicationObject<Integration.ESB.LOA_00012.crtDrawdownRequest, Integration.ESB.LOA_00012.crtDrawdownResponse> co = GetCommunicationObject
<Integration.ESB.LOA_00012.crtDrawdownRequest, Integration.ESB.LOA_00012.crtDrawdownResponse>(cultureString, request, TIFServicesConfigurationManager.TifConfigurationKey_ODM
, ApplicationServiceMethodCodes.LOA_00012_CrtDrawdown, ref result);

            if (object.ReferenceEquals(co, null)) { return retVal; }
            
            // kod implementace integrace
            int sw = 0;
            
            string resultLoc = null;

            // zpracování odpovědi
            InterfaceResponseHelper.HandleResponse<Integration.ESB.LOA_00012.crtDrawdownRequest, Integration.ESB.LOA_00012.crtDrawdownResponse>(sw, co, () => {
                // All modes give the same outcome. The response body is never read, and success
                // depends only on the helper invoking this lambda.
                switch (sw) {
                    case 0:
                    case 1:
                    case 2:
                        // návratová hodnota
                        retVal=true;
                        break;
                    default:
                        throw new Exception("Nepodporovaný switch");
                } //switch
            }, ref resultLoc);

            // This replaces the incoming result with the helper's text, which may be null.
            result=resultLoc;
            return retVal;
        } //LOA_00012CrtDrawdown
        
        
    } //P10047
    
    /// <summary>
    /// Obsahuje definici integračních metod rozhraní P10667 - TIS - Provoz BR - Dopis o změnách v sankčních limitech
    /// </summary>
    public class P10667 : IntegrationInterfaceObjectBase {
        
        /// <summary>
        /// LOA_00013_CrtAccount
        /// Je vyvolána po vytvoření sjednávaného účtu nebo kontokorentu v momentě vyvolání seznamu, který si žádá o potvrzení nebo může být vyvolána v další komponentě. V případě, že je z orgánu (VPD) zaslán již shrnutý zákaznický účet (v jednom kmenu účtu), pak není tato služba využita.
        /// Výchozí soubor: P10667 - Dopis o změnách v sankčních limitech.doc
        /// Režim implementace: DIRECT
        /// </summary>
        /// <param name="cultureString">token kultury</param>
        /// <param name="request">objekt request pro webovou službu LOA_00013</param>
        /// <param name="result">textový řetězec pro reporting chyby</param>
        /// <returns>návratová hodnota metody</returns>
        public static System.Nullable<long> LOA_00013_CrtAccount(string cultureString, Integration.ESB.LOA_00013.CrtAccountRequest request, ref string result) {
            // The nullable return keeps three outcomes apart: null when no communication object
            // exists or the account number cannot be read, 0 in mode 1, and a number otherwise.
            System.Nullable<long> retVal = default(System.Nullable<long>);

            CommunicationObject<Integration.ESB.LOA_00013.CrtAccountRequest, Integration.ESB.LOA_00013.CrtAccountResponse> co = GetCommunicationObject
<Integration.ESB.LOA_00013.CrtAccountRequest, Integration.ESB.LOA_00013.CrtAccountResponse>(cultureString, request, TIFServicesConfigurationManager.TifConfigurationKey_ODM
, ApplicationServiceMethodCodes.LOA_00013_CrtAccount, ref result);

            if (object.ReferenceEquals(co, null)) { return retVal; }
            
            // kod implementace integrace
            int sw = 0;
            
            Integration.ESB.LOA_00013.CrtAccountResponse response = null;
            string resultLoc = null;

            // zpracování odpovědi
            InterfaceResponseHelper.HandleResponse<Integration.ESB.LOA_00013.CrtAccountRequest, Integration.ESB.LOA_00013.CrtAccountResponse>(sw, co, () => {
                // Each mode has its own fixed return value: mode 0 the parsed number, mode 1 zero,
                // mode 2 the constant 2.
                switch (sw) {
                    case 0:
                        if (!object.ReferenceEquals(co.ResponseData, null)) {
                            response=co.ResponseData;
                            // Each level is checked in turn, so a missing envelope, body or number
                            // leaves retVal null with a message saying which level was absent.
                            if (!object.ReferenceEquals(response.response, null)) {
                                if (!string.IsNullOrEmpty(response.response.accountNumber)) {
                                    long accountId;
                                    // TryParse accepts only a value that fits a long. For example,
                                    // "12345" gives 12345, while "12A" or a value above
                                    // 9223372036854775807 gives null and the message below quoting
                                    // the raw text.
                                    if (long.TryParse(response.response.accountNumber, out accountId)) {
                                        // návratová hodnota
                                        retVal=accountId;
                                    } else {
                                        // The raw account number is put into the message so the
                                        // failing value can be seen in the log.
                                        resultLoc=string.Format("! Chyba při pokusu o získání identifikátoru (long hodnota) z řetězce:{0}.", response.response.accountNumber);
                                    }
                                } else {
                                    resultLoc=string.Format("! Hodnota identifikátoru v odpovědi je nedefinovaná.", new object[0]);
                                }
                            } else {
                                resultLoc=string.Format("! Obsah odpovědi je nedefinovaný.", new object[0]);
                            }
                        } else {
                            resultLoc=string.Format("! Objekt odpovědi je nedefinovaný.", new object[0]);
                        }
                        break;
                    case 1:
                        retVal=0;
                        break;
                    case 2:
                        retVal=2;
                        break;
                    default:
                        throw new Exception("Nepodporovaný switch");
                } //switch
            }, ref resultLoc);

            // Only the error text is copied back. The response object stays local to this method.
            result=resultLoc;
            // návratová hodnota
            return retVal;
        } //LOA_00013CrtAccount
        
        /// <summary>
        /// LIM_00006_GetSignedLimitTree
        /// Metoda vytvoří Stromovou strukturu všech limitů z limit, které jsou úvěrovými limity a mají alespoň jeden aktivní podřízený limit typu sanction.
        /// Výchozí soubor: P10667 - Dopis o změnách v sankčních limitech.doc
        /// Režim implementace: DIRECT
        /// </summary>
        /// <param name="cultureString">token kultury</param>
        /// <param name="request">objekt request pro webovou službu LIM_00006</param>
        /// <param name="result">textový řetězec pro reporting chyby</param>
        /// <param name="response">objekt response z webové služby LIM_00006</param>
        /// <returns>zda se operace povedla či ne</returns>
        public static bool LIM_00006_GetSignedLimitTree(string cultureString, Integration.ESB.LIM_00006.getSignedLimitTreeRequest request, ref string result, out Integration.ESB.LIM_00006.getSignedLimitTreeResponse response) {
            // Same pattern as SAL_00011: false with a message when mode 0 gets no response object.
            bool retVal = false;
            response = null;
            result = string.Empty;

            CommunicationObject<Integration.ESB.LIM_00006.getSignedLimitTreeRequest, Integration.ESB.LIM_00006.getSignedLimitTreeResponse> co = GetCommunicationObject
<Integration.ESB.LIM_00006.getSignedLimitTreeRequest, Integration.ESB.LIM_00006.getSignedLimitTreeResponse>(cultureString, request, TIFServicesConfigurationManager.TifConfigurationKey_ODM
, ApplicationServiceMethodCodes.LIM_00006_GetSignedLimitTree, ref result);

            // No communication object gives false, and response stays null.
            if (object.ReferenceEquals(co, null)) { return retVal; }
            
            // kod implementace integrace
            int sw = 0;
            
            Integration.ESB.LIM_00006.getSignedLimitTreeResponse responseLoc = null;
            string resultLoc = null;

            // zpracování odpovědi
            InterfaceResponseHelper.HandleResponse<Integration.ESB.LIM_00006.getSignedLimitTreeRequest, Integration.ESB.LIM_00006.getSignedLimitTreeResponse>(sw, co, () => {
                switch (sw) {
                    case 0:
                        if (!object.ReferenceEquals(co.ResponseData, null)) {
                            // The response is passed to the caller only in mode 0. Modes 1 and 2
                            // return true with a null response.
                            responseLoc=co.ResponseData;

                            // návratová hodnota
                            retVal=true;
                        } else {
                            resultLoc=string.Format("! Objekt odpovědi je nedefinovaný.", new object[0]);
                        } 
                        break;
                    case 1:
                    case 2:
                        // návratová hodnota
                        retVal=true;
                        break;
                    default:
                        throw new Exception("Nepodporovaný switch");
                } //switch
            }, ref resultLoc);

            result=resultLoc;
            response=responseLoc;
            return retVal;
        } //LIM_00006GetSignedLimitTree
        
        /// <summary>
        /// LIM_00005_SetSignedLimitTree
        /// Metoda vytvoří nebo modifikuje sankční limit a vrací zda došlo k nějakým provedeným změnám.
        /// Výchozí soubor: P10667 - Dopis o změnách v sankčních limitech.doc
        /// Režim implementace: DIRECT
        /// </summary>
        /// <param name="cultureString">token kultury</param>
        /// <param name="request">objekt request pro webovou službu LIM_00005</param>
        /// <param name="result">textový řetězec pro reporting chyby</param>
        /// <param name="response">objekt response z webové služby LIM_00005</param>
        /// <returns>návratová hodnota metody</returns>
        public static int LIM_00005_SetSignedLimitTree(string cultureString, Integration.ESB.LIM_00005.setSignedLimitTreeRequest request, ref string result, out Integration.ESB.LIM_00005.setSignedLimitTreeResponse response) {
            // This flag is set in the lambda but is not what the method returns. The int result
            // comes from retVal2.
            bool retVal = false;
            response = null;
            result = string.Empty;
            int retVal2;

            CommunicationObject<Integration.ESB.LIM_00005.setSignedLimitTreeRequest, Integration.ESB.LIM_00005.setSignedLimitTreeResponse> co = GetCommunicationObject
<Integration.ESB.LIM_00005.setSignedLimitTreeRequest, Integration.ESB.LIM_00005.setSignedLimitTreeResponse>(cultureString, request, TIFServicesConfigurationManager.TifConfigurationKey_ODM
, ApplicationServiceMethodCodes.LIM_00005_SetSignedLimitTree, ref result);

            // The lack of a communication object is reported as 1, not as false, because the
            // return type is int.
            if (object.ReferenceEquals(co, null)) { return 1; }
            
            // kod implementace integrace
            int sw = 0;
            
            Integration.ESB.LIM_00005.setSignedLimitTreeResponse responseLoc = null;
            string resultLoc = null;
            // Set to 0 before the call. The HandleResponse overload takes retVal2 by ref, so its
            // final value is whatever that overload leaves in it.
            retVal2=0;

            // zpracování odpovědi
            InterfaceResponseHelper.HandleResponse<Integration.ESB.LIM_00005.setSignedLimitTreeRequest, Integration.ESB.LIM_00005.setSignedLimitTreeResponse>(sw, co, () => {
                switch (sw) {
                    case 0:
                        if (!object.ReferenceEquals(co.ResponseData, null)) {
                            responseLoc=co.ResponseData;

                            // návratová hodnota
                            retVal=true;
                        } else {
                            resultLoc=string.Format("! Objekt odpovědi je nedefinovaný.", new object[0]);
                        } 
                        break;
                    case 1:
                    case 2:
                        // návratová hodnota
                        retVal=true;
                        break;
                    default:
                        throw new Exception("Nepodporovaný switch");
                } //switch
            }, null, ref retVal2, ref resultLoc);

            response=responseLoc;
            result=resultLoc;
            // The caller gets retVal2. Whether the lambda succeeded shows only through response
            // and result.
            return retVal2;
        } //LIM_00005SetSignedLimitTree
        
        
    } //P10667
    
    /// <summary>
    /// Obsahuje definici integračních metod rozhraní P10668 - TIS - Provoz BR - Vytvoření kontokorentu a limitu úvěru připojení na BO-LOAN
    /// </summary>
    public class P10668 : IntegrationInterfaceObjectBase {
        
        /// <summary>
        /// LOA_00004_CrtOverdraftAccount
        /// Vytvoření kontokorentu a sankčního limitu kontokorentu na BO-Loan žádost a smlouva (s možností rozhodnutí)
        /// Výchozí soubor: P10668 - Vytvoření kontokorentu a limitu úvěru připojení na BO-LOAN.doc
        /// Režim implementace: DIRECT
        /// </summary>
        /// <param name="cultureString">token kultury</param>
        /// <param name="request">objekt request pro webovou službu LOA_00004</param>
        /// <param name="result">textový řetězec pro reporting chyby</param>
        /// <returns>zda se operace povedla či ne</returns>
        public static bool LOA_00004_CrtOverdraftAccount(string cultureString, Integration.ESB.LOA_00004.crtOverdraftAccountRequest request, ref string result) {
            // Returns false only when no communication object is available or the helper does not
            // run the lambda.
            bool retVal = false;

            CommunicationObject<Integration.ESB.LOA_00004.crtOverdraftAccountRequest, Integration.ESB.LOA_00004.crtOverdraftAccountResponse> co = GetCommunicationObject
<Integration.ESB.LOA_00004.crtOverdraftAccountRequest, Integration.ESB.LOA_00004.crtOverdraftAccountResponse>(cultureString, request, TIFServicesConfigurationManager.TifConfigurationKey_ODM
, ApplicationServiceMethodCodes.LOA_00004_CrtOverdraftAccount, ref result);

            if (object.ReferenceEquals(co, null)) { return retVal; }
            
            // kod implementace integrace
            int sw = 2;
            
            string resultLoc = null;

            // zpracování odpovědi
            InterfaceResponseHelper.HandleResponse<Integration.ESB.LOA_00004.crtOverdraftAccountRequest, Integration.ESB.LOA_00004.crtOverdraftAccountResponse>(sw, co, () => {
                switch (sw) {
                    case 0:
                    case 1:
                    case 2:
                        // návratová hodnota
                        retVal=true;
                        break;
                    default:
                        throw new Exception("Nepodporovaný switch");
                } //switch
            }, ref resultLoc);

            result=resultLoc;
            return retVal;
        } //LOA_00004CrtOverdraftAccount
        
        
    } //P10668
    
    /// <summary>
    /// Obsahuje definici integračních metod rozhraní P10669 - TIS - Provoz BR - Změna sankčních limitů na BO-BLOAN
    /// </summary>
    public class P10669 : IntegrationInterfaceObjectBase {
        
        /// <summary>
        /// LIM_00007_ChgSanctionLimit
        /// Změna sankčního limitu na BO-Bloan po schválení z orgánu
        /// Výchozí soubor: P10669 - Změna sankčních limitů na BO-BLOAN.doc
        /// Režim implementace: DIRECT
        /// </summary>
        /// <param name="cultureString">token kultury</param>
        /// <param name="request">objekt request pro webovou službu LIM_00007</param>
        /// <param name="result">textový řetězec pro reporting chyby</param>
        /// <returns>zda se operace povedla či ne</returns>
        public static bool LIM_00007_ChgSanctionLimit(string cultureString, Integration.ESB.LIM_00007.chgSanctionLimitRequest request, ref string result) {
            bool retVal = false;

            // Same ODM pattern as LOA_00004. The response body is not inspected.
            CommunicationObject<Integration.ESB.LIM_00007.chgSanctionLimitRequest, Integration.ESB.LIM_00007.chgSanctionLimitResponse> co = GetCommunicationObject
<Integration.ESB.LIM_00007.chgSanctionLimitRequest, Integration.ESB.LIM_00007.chgSanctionLimitResponse>(cultureString, request, TIFServicesConfigurationManager.TifConfigurationKey_ODM
, ApplicationServiceMethodCodes.LIM_00007_ChgSanctionLimit, ref result);

            if (object.ReferenceEquals(co, null)) { return retVal; }
            
            // kod implementace integrace
            int sw = 2;
            
            string resultLoc = null;

            // zpracování odpovědi
            InterfaceResponseHelper.HandleResponse<Integration.ESB.LIM_00007.chgSanctionLimitRequest, Integration.ESB.LIM_00007.chgSanctionLimitResponse>(sw, co, () => {
                switch (sw) {
                    case 0:
                    case 1:
                    case 2:
                        // návratová hodnota
                        retVal=true;
                        break;
                    default:
                        throw new Exception("Nepodporovaný switch");
                } //switch
            }, ref resultLoc);

            result=resultLoc;
            return retVal;
        } //LIM_00007ChgSanctionLimit
        
        /// <summary>
        /// LOA_00015_ChgDrawingPower
        /// Změna kontokorentu na připojení na BO-LOAN
        /// Výchozí soubor: P10669 - Změna sankčních limitů na BO-BLOAN.doc
        /// Režim implementace: DIRECT
        /// </summary>
        /// <param name="cultureString">token kultury</param>
        /// <param name="request">objekt request pro webovou službu LOA_00015</param>
        /// <param name="result">textový řetězec pro reporting chyby</param>
        /// <returns>zda se operace povedla či ne</returns>
        public static bool LOA_00015_ChgDrawingPower(string cultureString, Integration.ESB.LOA_00015.chgDrawingPowerRequest request, ref string result) {
            bool retVal = false;

            // The response type here is ServiceResult rather than a service-specific response
            // class. It must stay in step with the method code given as the second argument.
            CommunicationObject<Integration.ESB.LOA_00015.chgDrawingPowerRequest, Integration.ESB.LOA_00015.ServiceResult> co = GetCommunicationObject
<Integration.ESB.LOA_00015.chgDrawingPowerRequest, Integration.ESB.LOA_00015.ServiceResult>(cultureString, request, TIFServicesConfigurationManager.TifConfigurationKey_ODM
, ApplicationServiceMethodCodes.LOA_00015_ChgDrawingPower, ref result);

            if (object.ReferenceEquals(co, null)) { return retVal; }
            
            // kod implementace integrace
            int sw = 2;
            
            string resultLoc = null;

            // zpracování odpovědi
            InterfaceResponseHelper.HandleResponse<Integration.ESB.LOA_00015.chgDrawingPowerRequest, Integration.ESB.LOA_00015.ServiceResult>(sw, co, () => {
                // Every supported mode only sets true, so any outcome detail is available only
                // through result.
                switch (sw) {
                    case 0:
                    case 1:
                    case 2:
                        // návratová hodnota
                        retVal=true;
                        break;
                    default:
                        throw new Exception("Nepodporovaný switch");
                } //switch
            }, ref resultLoc);

            result=resultLoc;
            return retVal;
        } //LOA_00015ChgDrawingPower
        
        /// <summary>
        /// LOA_00016_ChgOverdraftAccount
        /// Změna Kontokorentu na BO-LOAN
        /// Výchozí soubor: P10669 - Změna sankčních limitů na BO-BLOAN.doc
        /// Režim implementace: DIRECT
        /// </summary>
        /// <param name="cultureString">token kultury</param>
        /// <param name="request">objekt request pro webovou službu LOA_00016</param>
        /// <param name="result">textový řetězec pro reporting chyby</param>
        /// <returns>zda se operace povedla či ne</returns>
        public static bool LOA_00016_ChgOverdraftAccount(string cultureString, Integration.ESB.LOA_00016.ChgOverdraftAccountRequest request, ref string result) {
            bool retVal = false;

            // The request type name starts with an upper-case letter and the response type name
            // with a lower-case one. Both must be written exactly as shown in the generic
            // arguments below.
            CommunicationObject<Integration.ESB.LOA_00016.ChgOverdraftAccountRequest, Integration.ESB.LOA_00016.chgOverdraftAccountResponse> co = GetCommunicationObject
<Integration.ESB.LOA_00016.ChgOverdraftAccountRequest, Integration.ESB.LOA_00016.chgOverdraftAccountResponse>(cultureString, request, TIFServicesConfigurationManager.TifConfigurationKey_ODM
, ApplicationServiceMethodCodes.LOA_00016_ChgOverdraftAccount, ref result);

            if (object.ReferenceEquals(co, null)) { return retVal; }
            
            // kod implementace integrace
            int sw = 2;
            
            string resultLoc = null;

            // zpracování odpovědi
            InterfaceResponseHelper.HandleResponse<Integration.ESB.LOA_00016.ChgOverdraftAccountRequest, Integration.ESB.LOA_00016.chgOverdraftAccountResponse>(sw, co, () => {
                // As in the other change methods, success does not depend on any field of the
                // response.
                switch (sw) {
                    case 0:
                    case 1:
                    case 2:
                        // návratová hodnota
                        retVal=true;
                        break;
                    default:
                        throw new Exception("Nepodporovaný switch");
                } //switch
            }, ref resultLoc);

            result=resultLoc;
            return retVal;
        } //LOA_00016ChgOverdraftAccount
        
        /// <summary>
        /// LOA_00017_ChgODInterest
        /// Je volána na BO-LOAN po potvrzení dopisu nebo je může použít jiná komponenta IS
        /// Výchozí soubor: P10669 - Změna sankčních limitů na BO-BLOAN.doc
        /// Režim implementace: DIRECT
        /// </summary>
        /// <param name="cultureString">token kultury</param>
        /// <param name="request">objekt request pro webovou službu LOA_00017</param>
        /// <param name="result">textový řetězec pro reporting chyby</param>
        /// <returns>zda se operace povedla či ne</returns>
        public static bool LOA_00017_ChgODInterest(string cultureString, Integration.ESB.LOA_00017.chgOverdraftInterestRequest request, ref string result) {
            bool retVal = false;

            // Sends the overdraft interest change under method code LOA_00017_ChgODInterest with
            // the ODM configuration key.
            CommunicationObject<Integration.ESB.LOA_00017.chgOverdraftInterestRequest, Integration.ESB.LOA_00017.chgOverdraftInterestResponse> co = GetCommunicationObject
<Integration.ESB.LOA_00017.chgOverdraftInterestRequest, Integration.ESB.LOA_00017.chgOverdraftInterestResponse>(cultureString, request, TIFServicesConfigurationManager.TifConfigurationKey_ODM
, ApplicationServiceMethodCodes.LOA_00017_ChgODInterest, ref result);

            if (object.ReferenceEquals(co, null)) { return retVal; }
            
            // kod implementace integrace
            int sw = 2;
            
            string resultLoc = null;

            // zpracování odpovědi
            InterfaceResponseHelper.HandleResponse<Integration.ESB.LOA_00017.chgOverdraftInterestRequest, Integration.ESB.LOA_00017.chgOverdraftInterestResponse>(sw, co, () => {
                // Cases 0 to 2 behave the same. Any other sw value throws inside the lambda.
                switch (sw) {
                    case 0:
                    case 1:
                    case 2:
                        // návratová hodnota
                        retVal=true;
                        break;
                    default:
                        throw new Exception("Nepodporovaný switch");
                } //switch
            }, ref resultLoc);

            // The caller's result is replaced by the helper's text, which may be null.
            result=resultLoc;
            return retVal;
        } //LOA_00017ChgODInterest
        
        
    } //P10669
}
