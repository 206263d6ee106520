/*
 * Calls the CTL_00001 collateral-creation operation with the ODM configuration key and turns its
 * reply into a long? identifier. A null communication object ends the call at once, returning null
 * with whatever text GetCommunicationObject left in result. Otherwise
 * InterfaceResponseHelper.HandleResponse runs a lambda that picks a return value by status, and
 * resultLoc is then copied into result.
 */
using System;
using NORSATIX.Isor.Integration.ESB;
using NORSATIX.Isor.Integration.ESB.CTL_00001;
using NORSATIX.Isor.Integration.TIFCommunication;


namespace NORSATIX.Isor.Integration.Interfaces
{
	/// <summary>
	/// Interface pro aktivní operaci CrtCollateral (CTL_00001).
	/// </summary>
	public class P10836: IntegrationInterfaceObjectBase
	{
		#region CTV02 Zajištění - Založ (CTL_00001_CrtCollateral)

		/// <summary>
		///  Založí zajištění.
		/// </summary>
		///<param name="cultureString">The culture string.</param>
		/// <param name="request">Operace CrtCollateral - požadavek</param>
		/// <param name="result">Výsledek zpracování.</param>
		/// <returns>
		/// long? - Null - při obsluze došlo k chybě.
		/// long? - Hodnota -  identifikátor založeného zajištění.
		/// </returns>
		public static long? CTL_00001_CrtCollateral(string cultureString, crtCollateralRequest request, ref string result)
		{
			// Stays null when the communication object cannot be created or the reply holds no
			// parsable identifier.
			Int64? retVal = null;
			CommunicationObject<crtCollateralRequest, crtCollateralResponse> co;

			if (null == (co = GetCommunicationObject<crtCollateralRequest, crtCollateralResponse>(cultureString, request, TIFServicesConfigurationManager.TifConfigurationKey_ODM, ApplicationServiceMethodCodes.CTL_00001_CrtCollateral, ref result)))
				return retVal;

			var sw = 0;
			crtCollateralResponse response = null;
			string resultLoc = null;

			InterfaceResponseHelper.HandleResponse(sw, co, () =>
			{
				switch (sw)
				{
					case ResponseFatal:
						retVal = ResponseFatal;
						break;
					case ResponseError:
						retVal = ResponseError;
						break;
					case ResponseOk:
						// Each level from the reply object down to collateralId is checked in
						// turn; a missing level leaves retVal null and writes its own message to
						// resultLoc.
						if (null != co.ResponseData)
						{
							response = co.ResponseData;
							if (null != response.response)
							{
								if (!string.IsNullOrEmpty(response.response.collateralId))
								{
									Int64 i;
									// "12345" yields 12345; "12a", or a number outside the Int64
									// range, fails and is quoted in the message.
									if (Int64.TryParse(response.response.collateralId, out i))
									{
										retVal = i;
										break;
									}
									resultLoc = string.Format(@"! Chyba při pokusu o získání identifikátoru (long hodnota) z řetězce:{0}.", response.response.collateralId);
									break;
								}
								resultLoc = string.Format(@"! Hodnota identifikátoru v odpovědi je nedefinovaná.");
								break;
							}
							resultLoc = string.Format(@"! Obsah odpovědi je nedefinovaný.");
							break;
						}
						resultLoc = string.Format(@"! Objekt odpovědi je nedefinovaný.");
						break;
					default:
						throw new Exception("Nepodporovaný switch");
				}

			}, out resultLoc);

			// resultLoc is written both inside the lambda and as the out argument of
			// HandleResponse, so result holds whichever write came last.
			result = resultLoc;
			return retVal;
		}


		#endregion

	}
}
