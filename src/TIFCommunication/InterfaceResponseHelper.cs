using System;

using NORSATIX.Isor.Integration.Interfaces;

namespace NORSATIX.Isor.Integration.TIFCommunication
{
	/// <summary>
	/// Provede výměnu se sběrnicí a podle výsledku zavolá obsluhu odpovědi. sw patří volajícímu.
	/// </summary>
	public static class InterfaceResponseHelper
	{
		/// <summary>
		/// On OK invokes onResponse; on error or fatal writes the description into result.
		/// </summary>
		public static void HandleResponse<TRequest, TResponse>(int sw, CommunicationObject<TRequest, TResponse> co, Action onResponse, ref string result)
		{
			var outcome = IntegrationInterfaceObjectBase.ResponseOk;
			HandleResponse(sw, co, onResponse, null, ref outcome, ref result);
		}

		/// <summary>
		/// Assigns result first (empty on OK, the description otherwise), then on OK invokes
		/// onResponse, so text that it writes into the same variable stays.
		/// </summary>
		public static void HandleResponse(int sw, CommunicationObject co, Action onResponse, out string result)
		{
			if (co.Exchange(out result) == IntegrationInterfaceObjectBase.ResponseOk)
			{
				onResponse();
			}
		}

		/// <summary>
		/// result takes the outcome code. On OK invokes onOk; on error writes the description and
		/// invokes onError with the parsed error body in ResponseData; on fatal writes the
		/// description only.
		/// </summary>
		public static void HandleResponse<TRequest, TResponse>(int sw, CommunicationObject<TRequest, TResponse> co, Action onOk, Action onError, ref int result, ref string resultDescription)
		{
			string description;
			result = co.Exchange(out description);
			if (result == IntegrationInterfaceObjectBase.ResponseOk)
			{
				onOk();
				return;
			}
			resultDescription = description;
			if (result == IntegrationInterfaceObjectBase.ResponseError && onError != null)
			{
				onError();
			}
		}
	}
}
