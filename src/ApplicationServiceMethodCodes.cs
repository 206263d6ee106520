/*
 * Holds the string keys that name each bus method an integration call targets, and each value is
 * identical to its field name. A key is passed as the method configuration key when a
 * CommunicationObject is built, as CheckCadastre and EntContract do, so its text must stay as it
 * is.
 */
namespace NORSATIX.Isor.Integration.Interfaces
{
	/// <summary>
	/// Kody pro volané aplikační služby (application service method bus adressing codes)
	/// </summary>
	public class ApplicationServiceMethodCodes
	{
		public static readonly string LOA_00012_CrtDrawdown = "LOA_00012_CrtDrawdown";

		public static readonly string LOA_00013_CrtAccount = "LOA_00013_CrtAccount";
		public static readonly string LOA_00004_CrtOverdraftAccount = "LOA_00004_CrtOverdraftAccount";
		public static readonly string LIM_00007_ChgSanctionLimit = "LIM_00007_ChgSanctionLimit";
		public static readonly string LOA_00015_ChgDrawingPower = "LOA_00015_ChgDrawingPower";
		public static readonly string LOA_00016_ChgOverdraftAccount = "LOA_00016_ChgOverdraftAccount";
		public static readonly string LOA_00017_ChgODInterest = "LOA_00017_ChgODInterest";
		public static readonly string LOA_00010_GetInterestRateDetails = "LOA_00010_GetInterestRateDetails";

		public static readonly string CTL_00001_CrtCollateral = "CTL_00001_CrtCollateral";

		public static readonly string LIM_00005_SetSignedLimitTree = "LIM_00005_SetSignedLimitTree";
		public static readonly string LIM_00006_GetSignedLimitTree = "LIM_00006_GetSignedLimitTree";

		public static readonly string SAL_00009_GetOpportunityListSearch = "SAL_00009_GetOpportunityListSearch";
		public static readonly string SAL_00011_UploadApplication = "SAL_00011_UploadApplication";

		public static readonly string SAL_00012_AccountPlanGetDetailedList = "SAL_00012_AccountPlanGetDetailedList";

		public static readonly string TIF_00001_GetStatus = "TIF_00001_GetStatus";
		
		/// <summary>
		/// Used by EntRegister_CheckCadastre together with the TifConfigurationKey_RCB module key.
		/// </summary>
		public static readonly string IFR_00010_EntRegister_CheckCadastre_1_0 = "IFR_00010_EntRegister_CheckCadastre_1_0";

		/// <summary>
		/// Used by EntContract_Update together with the TifConfigurationKey_MS module key.
		/// </summary>
		public static readonly string CUS_00043_EntContract_Update_1_0 = "CUS_00043_EntContract_Update_1_0";
	}
}
