namespace NORSATIX.Isor.Integration.ESB.LOA_00016
{
	/// <summary>
	/// Zprávy služby LOA_00016_ChgOverdraftAccount.
	/// </summary>
	public class ChgOverdraftAccountRequest
	{
	}

	public class chgOverdraftAccountResponse
	{
	}
}
