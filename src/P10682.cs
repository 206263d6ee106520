using NORSATIX.Isor.Integration.ESB;
using NORSATIX.Isor.Integration.ESB.LOA_00010;
using NORSATIX.Isor.Integration.TIFCommunication;

namespace NORSATIX.Isor.Integration.Interfaces
{
	/// <summary>
	/// Interface pro aktivní operaci GetInterestRateDetails (LOA_00010).
	/// </summary>
	public class P10682 : IntegrationInterfaceObjectBase
	{
		#region LOA_00010_GetInterestRateDetails

		/// <summary>
		///  Získá podrobné sazební detaily
		/// </summary>
		///<param name="cultureString">The culture string.</param>
		/// <param name="request">Operace getInterestRateDetails - požadavek</param>
		/// <param name="result">Výsledek zpracování.</param>
		/// <param name="response">Operace getInterestRateDetails - odpověď</param>
		/// <returns>
		/// true - proběhlo zpracování
		/// false - neproběhlo zpracování
		/// </returns>
		public static bool LOA_00010_GetInterestRateDetails(string cultureString, getInterestRateDetailsRequest request, ref string result, out getInterestRateDetailsResponse response)
		{
			// Stays false only when no communication object is obtained. Any handled outcome,
			// including fatal and error, returns true.
			var retVal = false;
			response = null;

			CommunicationObject<getInterestRateDetailsRequest, getInterestRateDetailsResponse> co;
			// On failure GetCommunicationObject writes its message into result, and the method
			// returns false with a null response.
			if (null == (co = GetCommunicationObject<getInterestRateDetailsRequest, getInterestRateDetailsResponse>(cultureString, request, TIFServicesConfigurationManager.TifConfigurationKey_ODM, ApplicationServiceMethodCodes.LOA_00010_GetInterestRateDetails, ref result)))
				return retVal;

			getInterestRateDetailsResponse responseLoc = null;

			var sw = 0;
			// sw is passed by value. The switch reads the captured local, which holds whatever sw
			// contains when the callback runs.
			InterfaceResponseHelper.HandleResponse(sw, co, () =>
			{
				switch (sw)
				{
					// Fatal and error still report that processing ran, but leave response null.
					// Only the OK branch hands data back.
					case ResponseFatal:
						retVal = true;
						break;
					case ResponseError:
						retVal = true;
						break;
					case ResponseOk:
						responseLoc = co.ResponseData;
						retVal = true;
						break;
					default:
						throw new System.Exception("Nepodporovaný switch");
				}
			}, out result);

			// Copied after HandleResponse so the out parameter is assigned on every path that
			// reaches here.
			response = responseLoc;
			return retVal;
		}

		#endregion
	}
}
