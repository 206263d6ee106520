namespace NORSATIX.Isor.Integration.ESB.SAL_00009
{
	/// <summary>
	/// Zprávy služby SAL_00009_GetOpportunityListSearch.
	/// </summary>
	public class getOpportunityListSearchRequest
	{
	}

	public class getOpportunityListSearchResponse
	{
	}
}
