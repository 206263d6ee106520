using NORSATIX.Isor.Integration.ESB;
using NORSATIX.Isor.Integration.ESB.TIF_00001_GetStatus;
using NORSATIX.Isor.Integration.TIFCommunication;

namespace NORSATIX.Isor.Integration.Interfaces
{
	/// <summary>
	/// Reachability check with no business logic. The target service is chosen by the caller
	/// through confKey instead of a fixed key.
	/// </summary>
	public class GetStatus : IntegrationInterfaceObjectBase
	{
		#region TIF_00001 komunikace s ESB (TIF_00001_GetStatus)

		/// <summary>
		///  Metoda určená pro kontrolu dosažitelnosti koncové služby. Metoda nemá na koncové službě navázanou žádnou obchodní logiku a slouží pouze k ověření stavu volané služby a k distribuci aktuálních informací o aktivní komunikaci směrem od uživatelské aplikace.
		/// </summary>
		///<param name="cultureString">The culture string.</param>
		///<param name="confKey">Konfigurační klíč volané služby.</param>
		/// <param name="request">Operace comGetStatus  - požadavek</param>
		/// <param name="result">Výsledek zpracování.</param>
		/// <param name="response">Operace comGetStatus - odpověď</param>
		/// <returns>
		/// true - proběhlo zpracování
		/// false - neproběhlo zpracování
		/// </returns>
		public static bool TIF_00001_GetStatus(string cultureString, string confKey, comGetStatusRequest request, ref string result, out comGetStatusResponse response)
		{
			var retVal = false;
			response = null;
			// Reset before the call, so on a failed GetCommunicationObject only its message is
			// left in result.
			result = string.Empty;
			string resultLoc;

			CommunicationObject<comGetStatusRequest, comGetStatusResponse> co;
			// Uses the caller-supplied confKey, so an unknown key surfaces here as a false return
			// with a null response.
			if (null == (co = GetCommunicationObject<comGetStatusRequest, comGetStatusResponse>(cultureString, request, confKey, ApplicationServiceMethodCodes.TIF_00001_GetStatus, ref result)))
				return retVal;

			var sw = 0;
			comGetStatusResponse responseLoc = null;
			InterfaceResponseHelper.HandleResponse(sw, co, () =>
			{
				switch (sw)
				{
					// All three outcomes share one branch. Even a fatal or error reply returns its
					// response data, because the point is to observe the service state, not to
					// validate the payload.
					case ResponseFatal:
					case ResponseError:
					case ResponseOk:
						responseLoc = co.ResponseData;
						retVal = true;
						break;
					default:
						throw new System.Exception("Nepodporovaný switch");
				}

			}, out resultLoc);

			response = responseLoc;

			// Text produced by HandleResponse replaces the cleared value.
			result = resultLoc;


			return retVal;
		}

		#endregion
	}
}
