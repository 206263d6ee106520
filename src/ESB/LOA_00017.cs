namespace NORSATIX.Isor.Integration.ESB.LOA_00017
{
	/// <summary>
	/// Zprávy služby LOA_00017_ChgODInterest.
	/// </summary>
	public class chgOverdraftInterestRequest
	{
	}

	public class chgOverdraftInterestResponse
	{
	}
}
