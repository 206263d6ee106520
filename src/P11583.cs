/*
 * Calls the SAL_00012 account-plan detail operation with the ESS configuration key and passes its
 * response data back through an out parameter. result is cleared first, and a null communication
 * object returns false with GetCommunicationObject's text in result. Otherwise HandleResponse runs
 * the lambda, after which the response and the outcome text are copied out.
 */
using NORSATIX.Isor.Integration.ESB;
using NORSATIX.Isor.Integration.ESB.SAL_00012;
using NORSATIX.Isor.Integration.TIFCommunication;

namespace NORSATIX.Isor.Integration.Interfaces
{
	/// <summary>
	/// Interface pro aktivní operaci AccountPlanGetDetailedList (SAL_00012).
	/// </summary>
	public class P11583 : IntegrationInterfaceObjectBase
	{
		#region SAL_00012 Plán účtů Koloniál - Detail (SAL_00012_AccountPlanGetDetailedList)

		public static bool SAL_00012_AccountPlanGetDetailedList(string cultureString, accountPlanGetDetailedListRequest request, ref string result, out accountPlanGetDetailedListResponse response)
		{
			var retVal = false;
			response = null;
			result = string.Empty;
			string resultLoc;

			CommunicationObject<accountPlanGetDetailedListRequest, accountPlanGetDetailedListResponse> co;
			if (null == (co = GetCommunicationObject<accountPlanGetDetailedListRequest, accountPlanGetDetailedListResponse>(cultureString, request, TIFServicesConfigurationManager.TifConfigurationKey_ESS, ApplicationServiceMethodCodes.SAL_00012_AccountPlanGetDetailedList, ref result)))
				return retVal;

			// Being a constant, sw makes the lambda's switch take the same branch on every call.
			const int sw = 0;
			accountPlanGetDetailedListResponse responseLoc = null;

			InterfaceResponseHelper.HandleResponse(sw, co, () =>
			{
				switch (sw)
				{
					// All three status branches keep co.ResponseData and return true, so callers
					// must read result and the response itself to tell the outcomes apart.
					case ResponseFatal:
						responseLoc = co.ResponseData;
						retVal = true;
						break;
					case ResponseError:
						responseLoc = co.ResponseData;
						retVal = true;
						break;
					case ResponseOk:
						responseLoc = co.ResponseData;
						retVal = true;
						break;
					default:
						throw new System.Exception(@"Nepodporovaný switch");
				}
			}, out resultLoc);

			response = responseLoc;
			result = resultLoc;
			return retVal;
		}

		#endregion

	}
}
