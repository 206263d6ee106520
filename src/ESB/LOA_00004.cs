namespace NORSATIX.Isor.Integration.ESB.LOA_00004
{
	/// <summary>
	/// Zprávy služby LOA_00004_CrtOverdraftAccount.
	/// </summary>
	public class crtOverdraftAccountRequest
	{
	}

	public class crtOverdraftAccountResponse
	{
	}
}
