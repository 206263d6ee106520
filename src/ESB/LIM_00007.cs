namespace NORSATIX.Isor.Integration.ESB.LIM_00007
{
	/// <summary>
	/// Zprávy služby LIM_00007_ChgSanctionLimit.
	/// </summary>
	public class chgSanctionLimitRequest
	{
	}

	public class chgSanctionLimitResponse
	{
	}
}
