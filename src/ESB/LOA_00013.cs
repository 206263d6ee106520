/*
 * Message shapes for account creation, where accountNumber comes back as text that the caller
 * parses into a number; for example "987" becomes 987.
 */
namespace NORSATIX.Isor.Integration.ESB.LOA_00013
{
	/// <summary>
	/// Zprávy služby LOA_00013_CrtAccount.
	/// </summary>
	public class CrtAccountRequest
	{
	}

	public class CrtAccountResponse
	{
		public CrtAccountResponseResponse response;
	}

	public class CrtAccountResponseResponse
	{
		public string accountNumber;
	}
}
