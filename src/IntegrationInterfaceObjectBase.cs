/*
 * Base class for the integration classes, holding the result codes for bus exchanges and helpers
 * that build a CommunicationObject and serialize its request. GetXmlRequest calls
 * GetCommunicationObject. On success it replaces the ref result text with the serialized request;
 * on failure the same string carries the error text instead.
 */
using System;

using NORSATIX.Isor.Integration.TIFCommunication;

namespace NORSATIX.Isor.Integration.Interfaces
{
	public class IntegrationInterfaceObjectBase
	{
		/// <summary>
		/// Kódy výsledku výměny se sběrnicí (InterfaceResponseHelper).
		/// </summary>
		public const int ResponseOk = 0;
		public const int ResponseError = 1;
		public const int ResponseFatal = 2;

		/// <summary>
		/// Returns true with the serialized request in result, or false with result holding the
		/// reason.
		/// </summary>
		public static bool GetXmlRequest<TRequest, TResponse>(string cultureString, TRequest request, string moduleConfigurationKey, string methodConfigurationKey, ref string result)
		{
			CommunicationObject<TRequest, TResponse> communicationObject;
			if (!ReferenceEquals((communicationObject = GetCommunicationObject<TRequest, TResponse>(cultureString, request, moduleConfigurationKey, methodConfigurationKey, ref result)), null))
			{
				result = communicationObject.Serialize();
				return true;
			}
			return false;
		}

		protected static CommunicationObject<TRequest, TResponse> GetCommunicationObject<TRequest, TResponse>(string cultureString, TRequest request, string moduleConfigurationKey, string methodConfigurationKey, ref string result)
		{
			if (ReferenceEquals(request, null))
			{
				// A message already in result is kept, and the default text is written only when
				// result is empty.
				if (String.IsNullOrEmpty(result))
				{
					result = String.Format("Request (typ = {0}) není definován.", typeof(TRequest).FullName);
				}
				return null;
			}
			CommunicationObject<TRequest, TResponse> retVal = null;

			try
			{
				retVal = new CommunicationObject<TRequest, TResponse>(moduleConfigurationKey, methodConfigurationKey, request, cultureString);
				result = String.Empty;

				return retVal;
			}
			catch (Exception exc)
			{
				// Instead of throwing, the whole exception text, stack trace included, is returned
				// in result.
				result = exc.ToString();
			}
			return null;
		}
	}
}
